/*
 * Defines the handlers of a key-entry dialog: custom bevel painting for the form, its panel and
 * its push-button check boxes, plus validation and packing of three kinds of key. P25 and DMR text
 * boxes are filtered per keystroke, then validated on Enter or on leaving the box; validation
 * clamps each value, keeps it in a field and saves it to the registry. The NXDN boxes are
 * validated the same way, and regUpdNxdn is called after each change. When Store is pressed,
 * getData reads the P25 and DMR fields and all sixty-four NXDN text boxes into a 138-byte block
 * and passes it to parent.comKeysWrite. The storing flag and the window title track whether a
 * write has been started or was refused.
 */
namespace p25recv_tuner {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Globalization;

    public partial class Decrypt : System.Windows.Forms.Form {
        /// <summary>
        /// Fills the panel with mainColor and draws a two-pixel frame: darker lines (3/4 and 3/7 of
        /// each channel) on the top and left, and brighter lines (3/2 and 2 times) on the bottom
        /// and right, so the panel looks sunken.
        /// </summary>
        private void panelMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            Panel       sndr = (Panel)sender;
            Graphics    grfx = e.Graphics;
            Brush       brsh = new SolidBrush(mainColor);

            grfx.FillRectangle(brsh, sndr.ClientRectangle);
            // The outer pixel ring uses the milder shade and the inner ring, one pixel in, the
            // stronger one, which gives the bevel depth.
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 4, mainColor.G * 3 / 4, mainColor.B * 3 / 4), 1), 0, 0, 0, sndr.Height - 1);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 7, mainColor.G * 3 / 7, mainColor.B * 3 / 7), 1), 1, 1, 1, sndr.Height - 2);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 4, mainColor.G * 3 / 4, mainColor.B * 3 / 4), 1), 0, 0, sndr.Width - 1, 0);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 7, mainColor.G * 3 / 7, mainColor.B * 3 / 7), 1), 1, 1, sndr.Width - 2, 1);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), sndr.Width - 1, 0, sndr.Width - 1, sndr.Height - 1);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), sndr.Width - 2, 1, sndr.Width - 2, sndr.Height - 2);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), 0, sndr.Height - 1, sndr.Width - 1, sndr.Height - 1);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, sndr.Height - 2, sndr.Width - 2, sndr.Height - 2);
        }

        /// <summary>
        /// Draws a check box as a flat button. Unchecked means raised: bright top and left edges,
        /// dark bottom and right edges. Checked means pressed: the edge shades are swapped and the
        /// label shifts one pixel right and one down.
        /// </summary>
        private void checkBoxButt_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            CheckBox        sndr = (CheckBox)sender;
            Graphics        grfx = e.Graphics;
            SolidBrush      brsh0 = new SolidBrush(Color.Lime);
            Brush           brsh1 = new SolidBrush(mainColor);
            Font            font = new Font("Arial", 8, FontStyle.Bold);
            // The label is centred from its measured size; with a 60 by 20 box and a 40 by 12
            // string, the unchecked text starts at (11, 4).
            SizeF           strSize = grfx.MeasureString(sndr.Text, font);
            Rectangle       clntRect = sndr.ClientRectangle;

            grfx.FillRectangle(brsh1, sndr.ClientRectangle);
            if (!sndr.Checked) {
                grfx.DrawString(sndr.Text, font, brsh0, (sndr.Width - strSize.Width) / 2f + 1, (sndr.Height - strSize.Height) / 2f + 0);
                grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, 1, 1, sndr.Height - 1);
                grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, 1, sndr.Width - 1, 1);
                grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4), 1), sndr.Width - 1, 1, sndr.Width - 1, sndr.Height - 1);
                grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4), 1), 1, sndr.Height - 1, sndr.Width - 1, sndr.Height - 1);
            } else {
                grfx.DrawString(sndr.Text, font, brsh0, (sndr.Width - strSize.Width) / 2f + 2, (sndr.Height - strSize.Height) / 2f + 1);
                grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2), 1), 1, 1, 1, sndr.Height - 1);
                grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2), 1), 1, 1, sndr.Width - 1, 1);
                grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), sndr.Width - 1, 1, sndr.Width - 1, sndr.Height - 1);
                grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), 1, sndr.Height - 1, sndr.Width - 1, sndr.Height - 1);
            }
        }

        /// <summary>
        /// Writes sixty-four NXDN key values into buff at idx through idx + 127, two bytes per text
        /// box in box order, low byte first. Box n goes to idx + 2n, so a box reading "300"
        /// (0x012C) stores 0x2C and then 0x01. The caller must supply at least idx + 128 bytes.
        /// </summary>
        private void getDataNxdn(byte[] buff, int idx) {
            ushort          m;

            // If the text is not a valid ushort (empty, non-numeric or above 65535), TryParse sets
            // m to 0, so that slot becomes two zero bytes.
            ushort.TryParse(textBoxNxdnKey0.Text, out m);
            buff[idx + 0] = (byte)m;
            buff[idx + 1] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey1.Text, out m);
            buff[idx + 2] = (byte)m;
            buff[idx + 3] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey2.Text, out m);
            buff[idx + 4] = (byte)m;
            buff[idx + 5] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey3.Text, out m);
            buff[idx + 6] = (byte)m;
            buff[idx + 7] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey4.Text, out m);
            buff[idx + 8] = (byte)m;
            buff[idx + 9] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey5.Text, out m);
            buff[idx + 10] = (byte)m;
            buff[idx + 11] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey6.Text, out m);
            buff[idx + 12] = (byte)m;
            buff[idx + 13] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey7.Text, out m);
            buff[idx + 14] = (byte)m;
            buff[idx + 15] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey8.Text, out m);
            buff[idx + 16] = (byte)m;
            buff[idx + 17] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey9.Text, out m);
            buff[idx + 18] = (byte)m;
            buff[idx + 19] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey10.Text, out m);
            buff[idx + 20] = (byte)m;
            buff[idx + 21] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey11.Text, out m);
            buff[idx + 22] = (byte)m;
            buff[idx + 23] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey12.Text, out m);
            buff[idx + 24] = (byte)m;
            buff[idx + 25] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey13.Text, out m);
            buff[idx + 26] = (byte)m;
            buff[idx + 27] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey14.Text, out m);
            buff[idx + 28] = (byte)m;
            buff[idx + 29] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey15.Text, out m);
            buff[idx + 30] = (byte)m;
            buff[idx + 31] = (byte)(m >> 8);

            // Boxes 16 to 31 fill offsets 32 to 63, in the same layout as the first group.
            ushort.TryParse(textBoxNxdnKey16.Text, out m);
            buff[idx + 32] = (byte)m;
            buff[idx + 33] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey17.Text, out m);
            buff[idx + 34] = (byte)m;
            buff[idx + 35] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey18.Text, out m);
            buff[idx + 36] = (byte)m;
            buff[idx + 37] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey19.Text, out m);
            buff[idx + 38] = (byte)m;
            buff[idx + 39] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey20.Text, out m);
            buff[idx + 40] = (byte)m;
            buff[idx + 41] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey21.Text, out m);
            buff[idx + 42] = (byte)m;
            buff[idx + 43] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey22.Text, out m);
            buff[idx + 44] = (byte)m;
            buff[idx + 45] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey23.Text, out m);
            buff[idx + 46] = (byte)m;
            buff[idx + 47] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey24.Text, out m);
            buff[idx + 48] = (byte)m;
            buff[idx + 49] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey25.Text, out m);
            buff[idx + 50] = (byte)m;
            buff[idx + 51] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey26.Text, out m);
            buff[idx + 52] = (byte)m;
            buff[idx + 53] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey27.Text, out m);
            buff[idx + 54] = (byte)m;
            buff[idx + 55] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey28.Text, out m);
            buff[idx + 56] = (byte)m;
            buff[idx + 57] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey29.Text, out m);
            buff[idx + 58] = (byte)m;
            buff[idx + 59] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey30.Text, out m);
            buff[idx + 60] = (byte)m;
            buff[idx + 61] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey31.Text, out m);
            buff[idx + 62] = (byte)m;
            buff[idx + 63] = (byte)(m >> 8);

            // Boxes 32 to 47 fill offsets 64 to 95.
            ushort.TryParse(textBoxNxdnKey32.Text, out m);
            buff[idx + 64] = (byte)m;
            buff[idx + 65] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey33.Text, out m);
            buff[idx + 66] = (byte)m;
            buff[idx + 67] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey34.Text, out m);
            buff[idx + 68] = (byte)m;
            buff[idx + 69] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey35.Text, out m);
            buff[idx + 70] = (byte)m;
            buff[idx + 71] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey36.Text, out m);
            buff[idx + 72] = (byte)m;
            buff[idx + 73] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey37.Text, out m);
            buff[idx + 74] = (byte)m;
            buff[idx + 75] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey38.Text, out m);
            buff[idx + 76] = (byte)m;
            buff[idx + 77] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey39.Text, out m);
            buff[idx + 78] = (byte)m;
            buff[idx + 79] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey40.Text, out m);
            buff[idx + 80] = (byte)m;
            buff[idx + 81] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey41.Text, out m);
            buff[idx + 82] = (byte)m;
            buff[idx + 83] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey42.Text, out m);
            buff[idx + 84] = (byte)m;
            buff[idx + 85] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey43.Text, out m);
            buff[idx + 86] = (byte)m;
            buff[idx + 87] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey44.Text, out m);
            buff[idx + 88] = (byte)m;
            buff[idx + 89] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey45.Text, out m);
            buff[idx + 90] = (byte)m;
            buff[idx + 91] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey46.Text, out m);
            buff[idx + 92] = (byte)m;
            buff[idx + 93] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey47.Text, out m);
            buff[idx + 94] = (byte)m;
            buff[idx + 95] = (byte)(m >> 8);

            // Boxes 48 to 63 fill offsets 96 to 127, which ends the NXDN area at idx + 127.
            ushort.TryParse(textBoxNxdnKey48.Text, out m);
            buff[idx + 96] = (byte)m;
            buff[idx + 97] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey49.Text, out m);
            buff[idx + 98] = (byte)m;
            buff[idx + 99] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey50.Text, out m);
            buff[idx + 100] = (byte)m;
            buff[idx + 101] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey51.Text, out m);
            buff[idx + 102] = (byte)m;
            buff[idx + 103] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey52.Text, out m);
            buff[idx + 104] = (byte)m;
            buff[idx + 105] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey53.Text, out m);
            buff[idx + 106] = (byte)m;
            buff[idx + 107] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey54.Text, out m);
            buff[idx + 108] = (byte)m;
            buff[idx + 109] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey55.Text, out m);
            buff[idx + 110] = (byte)m;
            buff[idx + 111] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey56.Text, out m);
            buff[idx + 112] = (byte)m;
            buff[idx + 113] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey57.Text, out m);
            buff[idx + 114] = (byte)m;
            buff[idx + 115] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey58.Text, out m);
            buff[idx + 116] = (byte)m;
            buff[idx + 117] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey59.Text, out m);
            buff[idx + 118] = (byte)m;
            buff[idx + 119] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey60.Text, out m);
            buff[idx + 120] = (byte)m;
            buff[idx + 121] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey61.Text, out m);
            buff[idx + 122] = (byte)m;
            buff[idx + 123] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey62.Text, out m);
            buff[idx + 124] = (byte)m;
            buff[idx + 125] = (byte)(m >> 8);
            ushort.TryParse(textBoxNxdnKey63.Text, out m);
            buff[idx + 126] = (byte)m;
            buff[idx + 127] = (byte)(m >> 8);
        }

        /// <summary>
        /// Builds the 138-byte block that Store sends. Bytes 0 to 6 hold the P25 key, low byte
        /// first. Byte 7 stays zero. Bytes 8 to 135 hold the NXDN keys, byte 136 holds the DMR key
        /// and byte 137 is zero.
        /// </summary>
        private byte [] getData() {
            byte[]  data = new byte[138];
            int     i;

            // Shifts by 0, 8, ... 48 bits, so a p25Key of 0x123456 gives data[0]=0x56,
            // data[1]=0x34, data[2]=0x12 and zeros in bytes 3 to 6. The validation clamp keeps the
            // key small enough for these seven bytes.
            for (i = 0; i < 7; i++)
                data[i] = (byte)(p25Key >> (i * 8));

            // Starting at 8 puts the 128 NXDN bytes at offsets 8 to 135, just before the DMR byte.
            getDataNxdn(data, 8);

            data[136] = dmrKey;
            // The array is already zero-filled on creation, so this only makes the last byte
            // explicit.
            data[137] = 0;

            return data;
        }

        /// <summary>
        /// Acts on press rather than on click. Store sends the key block to the parent, and Close
        /// closes the dialog. Each button is unchecked first so it paints as raised again.
        /// </summary>
        private void checkBoxButt_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            CheckBox        sndr = (CheckBox)sender;

            if (sndr == checkBoxStore) {
                sndr.Checked = false;

                // A write has already been accepted, so later Store presses are ignored while
                // storing is set.
                if (storing)
                    return;

                // A false result shows the error in the title and starts clrTimer. A true result
                // shows the storing state, stops the timer and sets storing to block repeat
                // writes.
                if (!parent.comKeysWrite(getData())) {
                    this.Text = "DECRYPT (ERROR)";
                    clrTimer.Enabled = true;
                } else {
                    this.Text = "DECRYPT (STORING...)";
                    clrTimer.Enabled = false;
                    storing = true;
                }
            } else if (sndr == checkBoxClose) {
                sndr.Checked = false;
                Close();
            }
        }

        /// <summary>
        /// Unchecks the button when the mouse is released, so it never stays in the pressed look.
        /// </summary>
        private void checkBoxButt_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            CheckBox        sndr = (CheckBox)sender;

            sndr.Checked = false;
        }

        private void Decrypt_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            Graphics        grfx = e.Graphics;
            System.Windows.Forms.Form sndr = (System.Windows.Forms.Form)sender;
            Rectangle clntRect = sndr.ClientRectangle;

            grfx.FillRectangle(new SolidBrush(mainColor), sndr.ClientRectangle);
            // Three lines per edge are drawn, each one pixel further in and one pixel shorter at
            // each end, so the bands meet at the corners.
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 0, 0, 0, clntRect.Height - 1);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 1, 1, 1, clntRect.Height - 2);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 2, 2, 2, clntRect.Height - 3);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 0, 0, clntRect.Width - 1, 0);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 1, 1, clntRect.Width - 2, 1);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 2, 2, clntRect.Width - 3, 2);  
            // The darker right and bottom lines are drawn after the light ones, so they cover the
            // top-right and bottom-left corner pixels.
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), clntRect.Width - 1, 0, clntRect.Width - 1, clntRect.Height - 1);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), clntRect.Width - 2, 1, clntRect.Width - 2, clntRect.Height - 2);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), clntRect.Width - 3, 2, clntRect.Width - 3, clntRect.Height - 3);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), 0, clntRect.Height - 1, clntRect.Width - 1, clntRect.Height - 1);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), 1, clntRect.Height - 2, clntRect.Width - 2, clntRect.Height - 2);
            grfx.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), 2, clntRect.Height - 3, clntRect.Width - 3, clntRect.Height - 3);
        }

        /// <summary>
        /// Validates an NXDN box. Empty text brings back the value saved when the box got focus.
        /// Otherwise the number is clamped to 0..32767 and written back in canonical form, and
        /// regUpdNxdn is called.
        /// </summary>
        private void nxdnKeyValidate(TextBox tb) {
            uint    tmp;

            // The empty case returns early, so regUpdNxdn is not called and nothing is saved for
            // an untouched restore.
            if (tb.Text == "") {
                tb.Text = nxdnKey;
                return;
            }

            // Text that does not parse as uint leaves tmp at 0. "40000" becomes 32767, and "0007"
            // is written back as "7".
            UInt32.TryParse(tb.Text, out tmp);
            if (tmp > 32767)
                tmp = 32767;
            tb.Text = tmp.ToString();

            regUpdNxdn();
        }

        /// <summary>
        /// Accepts only digits and control keys such as Backspace. Enter validates the box on the
        /// spot.
        /// </summary>
        private void textBoxNxdnKey_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
                e.Handled = true;
                return;
            }

            // Marking Enter as handled stops the key from reaching the single-line box; validation
            // then runs without waiting for focus to leave.
            if (e.KeyChar == 13) {
                TextBox  sndr = (TextBox)sender;

                e.Handled = true;
                nxdnKeyValidate(sndr);
            }
        }

        /// <summary>
        /// Validates whatever was typed when focus moves away, so edits finished without Enter are
        /// clamped too.
        /// </summary>
        private void textBoxNxdnKey_Leave(object sender, System.EventArgs e) {
            TextBox sndr = (TextBox)sender;

            nxdnKeyValidate(sndr);
        }

        /// <summary>
        /// Saves the box text on entry so that nxdnKeyValidate can restore it if the box is left
        /// empty.
        /// </summary>
        private void textBoxNxdnKey_Enter(object sender, System.EventArgs e) {
            TextBox     sndr = (TextBox)sender;
            nxdnKey = sndr.Text;
        }

        /// <summary>
        /// Validates the P25 key as hex. Empty text is refilled from p25Key without saving.
        /// Otherwise the value is clamped, stored in p25Key, shown in uppercase hex without leading
        /// zeros, and saved under the "keyp25" registry value.
        /// </summary>
        private void p25KeyValidate(TextBox tb) {
            ulong       tmpKey;

            if (tb.Text == "") {
                tb.Text = p25Key.ToString("X");
                return;
            }

            // Parse failure, including more than 16 hex digits, which overflows ulong, leaves
            // tmpKey at 0, and that 0 is then stored and saved.
            UInt64.TryParse(tb.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out tmpKey);
            // The limit has 14 hex digits, so the key always fits the seven bytes getData packs.
            if (tmpKey > 0x7fffffffffffff)
                tmpKey = 0x7fffffffffffff;
            p25Key = tmpKey;

            tb.Text = tmpKey.ToString("X");
            // The saved text is the normalised hex string, so "00ab" is saved as "AB".
            parent.regSetValue(@"SOFTWARE\Ham Radio Works\ADCR25", "keyp25", tb.Text);
        }

        /// <summary>
        /// Filters P25 keystrokes to hex digits and control keys. Lowercase a to f are turned into
        /// uppercase first.
        /// </summary>
        private void textBoxP25Key_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            // Clearing bit 0x20 turns 'a' (0x61) into 'A' (0x41); this is valid only within the a
            // to f range checked here.
            if (e.KeyChar >= 'a' && e.KeyChar <= 'f')
                e.KeyChar = (char)(e.KeyChar ^ 0x20);

            // Any other letter or symbol, g or G for example, is dropped by marking the key
            // handled.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
                if (e.KeyChar < 'A' || e.KeyChar > 'F') {
                    e.Handled = true;
                    return;
                }
            }

            // Enter validates at once and is not passed on to the text box.
            if (e.KeyChar == 13) {
                TextBox sndr = (TextBox)sender;

                e.Handled = true;
                p25KeyValidate(sndr);
            }
        }

        /// <summary>
        /// Validates the P25 text when focus leaves, on the same path as Enter.
        /// </summary>
        private void textBoxP25Key_Leave(object sender, System.EventArgs e) {
            TextBox sndr = (TextBox)sender;

            p25KeyValidate(sndr);
        }

        /// <summary>
        /// Validates the DMR key as a decimal number from 0 to 255. Empty text is refilled from
        /// dmrKey without saving. Otherwise the value is clamped, stored and saved under the
        /// "keydmr" registry value.
        /// </summary>
        private void dmrKeyValidate(TextBox tb) {
            uint    tmp;

            if (tb.Text == "") {
                tb.Text = dmrKey.ToString();
                return;
            }

            // Non-numeric or uint-overflowing text leaves tmp at 0; "300" is clamped to 255.
            UInt32.TryParse(tb.Text, out tmp);
            if (tmp > 255)
                tmp = 255;
            // The clamp comes first, so the byte cast cannot wrap; without it, 300 would become
            // 44.
            dmrKey = (byte)tmp;
            tb.Text = tmp.ToString();
            parent.regSetValue(@"SOFTWARE\Ham Radio Works\ADCR25", "keydmr", tb.Text);
        }

        /// <summary>
        /// Same digit-only filter as the NXDN boxes; Enter validates the DMR key right away.
        /// </summary>
        private void textBoxDmr_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
                e.Handled = true;
                return;
            }

            if (e.KeyChar == 13) {
                TextBox  sndr = (TextBox)sender;

                e.Handled = true;
                dmrKeyValidate(sndr);
            }
        }

        /// <summary>
        /// Validates the DMR text when focus leaves the box.
        /// </summary>
        private void textBoxDmr_Leave(object sender, System.EventArgs e) {
            TextBox sndr = (TextBox)sender;

            dmrKeyValidate(sndr);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only managed disposal frees the designer's components container; the base Form then
            // disposes the window itself.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
