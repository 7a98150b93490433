/*
 * Draws the RF settings dialog's custom look and handles its input. The paint handlers fill each
 * surface with mainColor and draw bevels in scaled shades of it: lighter on top and left for
 * raised parts, and the reverse for sunken or pressed ones. Mouse handlers drive the attenuation
 * steps and the STORE and CLOSE buttons. Key and leave handlers on the two text boxes filter
 * typing and commit clamped values into offset and nf. Each change ends in showMod, so the title
 * tracks whether the working values differ from the parent's device array.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace p25recv_tuner
{
    public partial class smeter : Form
    {
        /// <summary>
        /// Paints the form background as a raised frame three pixels wide. The top and left edges
        /// use mainColor brightened by 50 per channel, and the bottom and right edges use it
        /// darkened by 40.
        /// </summary>
        private void smeter_Paint(object sender, PaintEventArgs e) {
            Form smet = (Form)sender;
            Graphics g = e.Graphics;
            Rectangle r = smet.ClientRectangle;
            Color c = mainColor;

            g.FillRectangle(new SolidBrush(mainColor), smet.ClientRectangle);

            g.DrawLine(new Pen(Color.FromArgb(c.R + 50, c.G + 50, c.B + 50), 1), 0, 0, 0, r.Height - 1);
            g.DrawLine(new Pen(Color.FromArgb(c.R + 50, c.G + 50, c.B + 50), 1), 1, 1, 1, r.Height - 2);
            g.DrawLine(new Pen(Color.FromArgb(c.R + 50, c.G + 50, c.B + 50), 1), 2, 2, 2, r.Height - 3);
            g.DrawLine(new Pen(Color.FromArgb(c.R + 50, c.G + 50, c.B + 50), 1), 0, 0, r.Width - 1, 0);
            g.DrawLine(new Pen(Color.FromArgb(c.R + 50, c.G + 50, c.B + 50), 1), 1, 1, r.Width - 2, 1);
            g.DrawLine(new Pen(Color.FromArgb(c.R + 50, c.G + 50, c.B + 50), 1), 2, 2, r.Width - 3, 2);
            g.DrawLine(new Pen(Color.FromArgb(c.R - 40, c.G - 40, c.B - 40), 1), r.Width - 1, 0, r.Width - 1, r.Height - 1);
            g.DrawLine(new Pen(Color.FromArgb(c.R - 40, c.G - 40, c.B - 40), 1), r.Width - 2, 1, r.Width - 2, r.Height - 2);
            g.DrawLine(new Pen(Color.FromArgb(c.R - 40, c.G - 40, c.B - 40), 1), r.Width - 3, 2, r.Width - 3, r.Height - 3);
            g.DrawLine(new Pen(Color.FromArgb(c.R - 40, c.G - 40, c.B - 40), 1), 0, r.Height - 1, r.Width - 1, r.Height - 1);
            g.DrawLine(new Pen(Color.FromArgb(c.R - 40, c.G - 40, c.B - 40), 1), 1, r.Height - 2, r.Width - 2, r.Height - 2);
            g.DrawLine(new Pen(Color.FromArgb(c.R - 40, c.G - 40, c.B - 40), 1), 2, r.Height - 3, r.Width - 3, r.Height - 3);
        }

        /// <summary>
        /// Shared by panelMain and the three value panels, this draws a two-pixel sunken edge. Top
        /// and left use 3/4 and 3/7 of mainColor, bottom and right use 3/2 and twice it, so a
        /// channel of 80 gives 60, 34, 120 and 160.
        /// </summary>
        private void panelMain_Paint(object sender, PaintEventArgs e) {
            Panel pm = (Panel)sender;
            Graphics g = e.Graphics;
            Brush sb = new SolidBrush(mainColor);

            g.FillRectangle(sb, pm.ClientRectangle);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 4, mainColor.G * 3 / 4, mainColor.B * 3 / 4), 1), 0, 0, 0, pm.Height - 1);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 7, mainColor.G * 3 / 7, mainColor.B * 3 / 7), 1), 1, 1, 1, pm.Height - 2);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 4, mainColor.G * 3 / 4, mainColor.B * 3 / 4), 1), 0, 0, pm.Width - 1, 0);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 7, mainColor.G * 3 / 7, mainColor.B * 3 / 7), 1), 1, 1, pm.Width - 2, 1);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), pm.Width - 1, 0, pm.Width - 1, pm.Height - 1);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), pm.Width - 2, 1, pm.Width - 2, pm.Height - 2);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), 0, pm.Height - 1, pm.Width - 1, pm.Height - 1);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, pm.Height - 2, pm.Width - 2, pm.Height - 2);

        }

        /// <summary>
        /// Draws the small down-arrow button with a triangle pointing down. When Checked, the bevel
        /// is inverted to look pressed and the triangle moves one pixel right and down.
        /// </summary>
        private void arrowdownthin_paint(object sender, PaintEventArgs e) {
            CheckBox cb = (CheckBox)sender;
            Graphics g = e.Graphics;
            Point[] points = new Point[3];
            SolidBrush sb = new SolidBrush(Color.Lime);
            Brush b = new SolidBrush(mainColor);

            g.FillRectangle(b, cb.ClientRectangle);

            if (cb.Checked) {
                // For the 16 by 7 button, this gives the triangle (6,3), (13,3), (9,7) when
                // pressed, against (5,2), (12,2), (8,6) at rest below.
                points[0].X = cb.Width / 2 - 3 + 1;
                points[0].Y = 3;
                points[1].X = cb.Width / 2 + 3 + 1 + 1;
                points[1].Y = 3;
                points[2].X = cb.Width / 2 + 1;
                points[2].Y = cb.Height - 1 + 1;

                g.DrawLine(new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2), 1), 1, 1, 1, cb.Height - 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2), 1), 1, 1, cb.Width - 1, 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), cb.Width - 1, 1, cb.Width - 1, cb.Height - 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), 1, cb.Height - 1, cb.Width - 1, cb.Height - 1);
            }
            else {
                points[0].X = cb.Width / 2 - 3;
                points[0].Y = 2;
                points[1].X = cb.Width / 2 + 3 + 1;
                points[1].Y = 2;
                points[2].X = cb.Width / 2;
                points[2].Y = cb.Height - 1;

                g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, 1, 1, cb.Height - 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, 1, cb.Width - 1, 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4), 1), cb.Width - 1, 1, cb.Width - 1, cb.Height - 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4), 1), 1, cb.Height - 1, cb.Width - 1, cb.Height - 1);
            }

            g.FillPolygon(sb, points);
        }

        /// <summary>
        /// Uses the same scheme with the triangle pointing up. At rest on a 16 by 7 button its
        /// corners are (4,6) and (12,6), with the apex at (8,1).
        /// </summary>
        private void arrowupthin_paint(object sender, PaintEventArgs e) {
            CheckBox cb = (CheckBox)sender;
            Graphics g = e.Graphics;
            Point[] points = new Point[3];
            SolidBrush sb = new SolidBrush(Color.Lime);
            Brush b = new SolidBrush(mainColor);

            g.FillRectangle(b, cb.ClientRectangle);

            if (cb.Checked) {
                points[0].X = cb.Width / 2 - 4 + 1;
                points[0].Y = cb.Height - 1 + 1;
                points[1].X = cb.Width / 2 + 3 + 1 + 1;
                points[1].Y = cb.Height - 1 + 1;
                points[2].X = cb.Width / 2 + 1;
                points[2].Y = 2;

                g.DrawLine(new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2), 1), 1, 1, 1, cb.Height - 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2), 1), 1, 1, cb.Width - 1, 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), cb.Width - 1, 1, cb.Width - 1, cb.Height - 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), 1, cb.Height - 1, cb.Width - 1, cb.Height - 1);
            }
            else {
                points[0].X = cb.Width / 2 - 4;
                points[0].Y = cb.Height - 1;
                points[1].X = cb.Width / 2 + 3 + 1;
                points[1].Y = cb.Height - 1;
                points[2].X = cb.Width / 2;
                points[2].Y = 1;

                g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, 1, 1, cb.Height - 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, 1, cb.Width - 1, 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4), 1), cb.Width - 1, 1, cb.Width - 1, cb.Height - 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4), 1), 1, cb.Height - 1, cb.Width - 1, cb.Height - 1);
            }

            g.FillPolygon(sb, points);
        }

        /// <summary>
        /// Checked is set to show the pressed look until MouseUp clears it. The down arrow raises
        /// the attenuation step, which lowers the displayed gain, for example from 0 dB to -6 dB;
        /// the up arrow lowers the step. Each arrow stops at its end of the 0 to 6 range.
        /// </summary>
        private void checkBox_MouseDown(object sender, MouseEventArgs e) {
            CheckBox cb = (CheckBox)sender;

            cb.Checked = true;

            if (cb == checkBoxAttDown) {
                attUp();
            } else if (cb == checkBoxAttUp) {
                attDown();
            }
        }

        private void checkBox_MouseUp(object sender, MouseEventArgs e) {
            CheckBox cb = (CheckBox)sender;

            cb.Checked = false;
        }

        private void checkBoxSmeterSet_MouseDown(object sender, MouseEventArgs e) {
            CheckBox cb = (CheckBox)sender;

            cb.Checked = true;

            if (cb == checkBoxSmeterOk) {
                cb.Checked = false;

                // A second press is ignored while a store is still waiting for resStore.
                if (storing) return;

                // getData copies the working values into parent.dev before comParamsWrite is
                // called, so afterwards isMod finds no difference and the asterisk goes away.
                getData();
                bool res = parent.comParamsWrite();

                // When the write is accepted, storing stays set and blocks showMod until resStore
                // reports the outcome. When it is refused, the error title stays up until clrTimer
                // fires two seconds later and restores the normal title.
                if (res) {
                    this.Text = "RF SETTINGS (STORING)";
                    clrTimer.Enabled = false;
                    storing = true;
                }
                else {
                    this.Text = "RF SETTINGS (ERROR)";
                    clrTimer.Enabled = true;
                }
            }
            else if (cb == checkBoxSmeterCancel) {
                cb.Checked = false;
                this.Close();
            }
        }

        private void checkBoxSmeterSet_MouseUp(object sender, MouseEventArgs e) {
            CheckBox cb = (CheckBox)sender;

            cb.Checked = false;
        }

        /// <summary>
        /// Paints STORE and CLOSE with their own text centred in bold Arial. The pressed state
        /// shifts the text one pixel right and down and swaps the bevel shades, matching the arrow
        /// buttons.
        /// </summary>
        private void checkBoxSmeterSet_Paint(object sender, PaintEventArgs e) {
            CheckBox cb = (CheckBox)sender;
            Graphics g = e.Graphics;
            SolidBrush sb = new SolidBrush(Color.Lime);
            Brush bbg = new SolidBrush(mainColor);
            Font f = new Font("Arial", 8, FontStyle.Bold);
            SizeF sf = g.MeasureString(cb.Text, f);
            Rectangle r = cb.ClientRectangle;

            g.FillRectangle(bbg, cb.ClientRectangle);

            if (cb.Checked) {
                g.DrawString(cb.Text, f, sb, (cb.Width - sf.Width) / 2 + 2, (cb.Height - sf.Height) / 2 + 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2), 1), 1, 1, 1, cb.Height - 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2), 1), 1, 1, cb.Width - 1, 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), cb.Width - 1, 1, cb.Width - 1, cb.Height - 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), 1, cb.Height - 1, cb.Width - 1, cb.Height - 1);
            }
            else {
                g.DrawString(cb.Text, f, sb, (cb.Width - sf.Width) / 2 + 1, (cb.Height - sf.Height) / 2 + 0);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, 1, 1, cb.Height - 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, 1, cb.Width - 1, 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4), 1), cb.Width - 1, 1, cb.Width - 1, cb.Height - 1);
                g.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4), 1), 1, cb.Height - 1, cb.Width - 1, cb.Height - 1);
            }
        }

        /// <summary>
        /// Commits the offset box. An empty box falls back to the current offset, and text that
        /// does not parse leaves i at 0. Values above 127 are clamped, so 300 becomes 127. The box
        /// is then rewritten with the stored value, so it shows exactly what was kept.
        /// </summary>
        private void smeterValidate(TextBox tb) {
            int i;

            if (tb.Text == "") {
                tb.Text = offset.ToString();
                return;
            }

            int.TryParse(tb.Text, out i);

            if (i > 127) i = 127;

            offset = (byte)i;

            tb.Text = i.ToString();

            showMod();
        }

        /// <summary>
        /// Only digits and control keys such as Backspace reach the box. Enter is consumed so the
        /// multiline box gets no line break, and it commits the value at once instead of waiting
        /// for focus to leave.
        /// </summary>
        private void textBoxSmeter_KeyPress(object sender, KeyPressEventArgs e) {
            TextBox tb = (TextBox)sender;

            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar)) {
                e.Handled = true;
                return;
            }

            if (e.KeyChar == '\r') {
                e.Handled = true;
                smeterValidate(tb);
                return;
            }
        }

        /// <summary>
        /// Leaving the box commits whatever was typed, so a value is not lost when focus moves away
        /// without Enter.
        /// </summary>
        private void textBoxSmeter_Leave(object sender, EventArgs e) {
            TextBox tb = (TextBox)sender;

            smeterValidate(tb);
        }

        /// <summary>
        /// Runs on the UI thread through SynchronizingObject. It fires once, since it disables
        /// itself, and replaces a result title with the plain or asterisk title.
        /// </summary>
        private void clrTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
            clrTimer.Enabled = false;

            showMod();
        }

        /// <summary>
        /// mainColor themes every paint handler. parent owns the dev array that isMod compares
        /// against and getData writes.
        /// </summary>
        private Color mainColor;
        private p25recvForm parent;
        private System.Timers.Timer clrTimer;
        /// <summary>
        /// Set only between an accepted comParamsWrite and a later resStore, discEvt or setData.
        /// While it is set, showMod leaves the title alone.
        /// </summary>
        private bool storing;

        /// <summary>
        /// These are the working copies edited by this dialog. offset is 0 to 127 after validation,
        /// att steps through 0 to 6 via the arrows, and nf is a noise floor in dBm from -127 to
        /// 127, kept as int.
        /// </summary>
        private byte offset;
        private byte att;
        private int nf;

        /// <summary>
        /// Commits the noise floor box like smeterValidate, but clamps to -127..127 so the value
        /// fits the signed byte written to dev[26]; -200 becomes -127. A lone "-" fails to parse
        /// and commits 0.
        /// </summary>
        private void nfValidate(TextBox tb) {
            int i;

            if (tb.Text == "") {
                tb.Text = nf.ToString();
                return;
            }

            int.TryParse(tb.Text, out i);

            if (i > 127) i = 127;
            if (i < -127) i = -127;

            nf = i;

            tb.Text = i.ToString();

            showMod();
        }

        /// <summary>
        /// Allows digits, control keys and a single minus sign, and the minus only when the box is
        /// empty or the caret is at the start. So "-85" can be typed but "8-5" cannot.
        /// </summary>
        private void textBoxNoiseFloor_KeyPress(object sender, KeyPressEventArgs e) {
            TextBox tb = (TextBox)sender;

            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '-')) {
                e.Handled = true;
                return;
            }

            if ((e.KeyChar == '-') && (tb.Text != "") && (tb.SelectionStart != 0)) {
                e.Handled = true;
                return;
            }

            if ((e.KeyChar == '-') && tb.Text.IndexOf('-') > -1) {
                e.Handled = true;
                return;
            }

            if (e.KeyChar == '\r') {
                e.Handled = true;
                nfValidate(tb);
                return;
            }

        }

        private void textBoxNoiseFloor_Leave(object sender, EventArgs e) {
            TextBox tb = (TextBox)sender;

            nfValidate(tb);
        }

    }
}
