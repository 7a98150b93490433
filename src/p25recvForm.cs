using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;

namespace p25recv_tuner
{
    public partial class p25recvForm : Form
    {
        /***********************************************************************
        Receiver commands. Frames as ComPort.uspSend builds them, values big-endian; every reply
        carries the code of its request.
        code request payload                          reply payload
        0    -                                        status: [0..3] band low Hz, [4..7] band high
                                                      Hz, [8..11] frequency Hz, [12] air interface,
                                                      [13] memory, [14] flags (bit 0 receiving)
        1    -                                        parameters, dev[0..171]
        2    parameters, dev[0..171]                  [0] 1 stored, 0 refused
        3    [0] block                                [0] block, [1..1000] dev[172 + 1000 * block..]
        4    [0] block, [1..1000] as in 3             [0] block, [1] 1 stored, 0 refused
        5    key block, 138 bytes                     [0] 1 stored, 0 refused
        6    [0] memory, [1] mode (0 scanning)        status, as 0
        7    [0..3] frequency Hz, [4..5] wait in 10 ms, [6] air interface (0xff goes before DMR)
                                                      [0] air interface, [1] flags (bit 0 found,
                                                      bit 1 CC/BS, bit 2 skip the other air
                                                      interfaces here), [2..3] address, [4] level
                                                      dBm (signed, optional); only [0..1] when not
                                                      found
        8    [0..3] frequency Hz, [4] air interface   status, as 0
        ***********************************************************************/
        const byte CMD_STATUS = 0;
        const byte CMD_PARAMS_READ = 1;
        const byte CMD_PARAMS_WRITE = 2;
        const byte CMD_MEM_READ = 3;
        const byte CMD_MEM_WRITE = 4;
        const byte CMD_KEYS_WRITE = 5;
        const byte CMD_MEM_SELECT = 6;
        const byte CMD_SCAN = 7;
        const byte CMD_SET_FREQ = 8;
        public const int PARAMS_SIZE = 172;
        const int MEM_BLOCK_SIZE = 1000;
        /// <summary>
        /// 6 blocks of 1000 bytes give 6000 bytes, which is exactly MEM_NUM 150 memories of 40
        /// bytes.
        /// </summary>
        const int MEM_BLOCKS = 6;
        public const int MEM_NUM = 150;

        // Air interface names by code, as the recall list shows them.
        public static readonly string[] aiNames = { "P25", "DMR", "DMR TS1", "DMR TS2", "S.FUSION", "NXDN 4800", "NXDN 9600" };

        // receiver image: parameters, then MEM_NUM memories of 40 bytes
        public byte[] dev = new byte[PARAMS_SIZE + MEM_BLOCK_SIZE * MEM_BLOCKS];
        // band limits and tuned frequency in Hz, from the status
        public uint minFreq, maxFreq, curFreq;
        public byte ai;
        public byte curMem;
        // 1 while MemScanForm scans
        public int state;
        // memory block being read or sent
        public int mem2read;

        public StoreFreqForm sfForm;
        public RecFreqForm recFreqForm;
        smeter smeterForm;
        FormAutoScan autoScanForm;
        Decrypt decryptForm;
        ScanForm scanForm;
        MemScanForm memScanForm;

        ComPort comPort;
        /// <summary>
        /// Every painter derives its shades from this color, and Color.FromArgb throws outside
        /// 0..255. The panel and button frames double each channel, and the form border subtracts
        /// 40, so each channel must stay within 40..127. DimGray (105) gives 210 and 65.
        /// </summary>
        Color mainColor = Color.DimGray;
        bool connected;
        bool bandKnown;
        bool receiving;

        public p25recvForm()
        {
            InitializeComponent();

            // The 3 px inset leaves form_Paint's 3 px border visible. 334 x 142 minus 6 gives the
            // 328 x 136 panel.
            panelMain.Top = panelMain.Left = 3;
            panelMain.Width = this.ClientRectangle.Width - 6;
            panelMain.Height = this.ClientRectangle.Height - 6;

            // A margin of 2 keeps the text box inside panel_Paint's 2 px frame. panelFreq at 308 x
            // 32 gives a text box of 304 x 28.
            compAlign(panelFreq, textBoxFreq, 2, 0);
            compAlign(panelAi, textBoxAi, 2, 0);
            compAlign(panelMem, textBoxMem, 2, 0);
            compAlign(panelRx, textBoxRx, 2, 0);

            showStatus();
        }

        /// <summary>
        /// ComPort marshals its timer onto this form, so it is made once the window is up: under
        /// Mono the form takes its thread only after Load. The dialogs use ComPort's byte helpers
        /// through this form, so they follow it.
        /// </summary>
        private void p25recvForm_Shown(object sender, EventArgs e)
        {
            comPort = new ComPort(this);

            smeterForm = new smeter(this, mainColor);
            autoScanForm = new FormAutoScan(this, mainColor);
            decryptForm = new Decrypt(this, mainColor);
            scanForm = new ScanForm(this, mainColor);
            memScanForm = new MemScanForm(this, mainColor);
            recFreqForm = new RecFreqForm(this, mainColor);
            sfForm = new StoreFreqForm(this, mainColor);

            recFreqForm.setItems();
        }

        private void p25recvForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            comPort.stopPortMonitor();
            comPort.portClose();
            scanForm.evtClosing();
        }

        //----------------------------------------------------------------------
        // helpers for the dialogs

        /// <summary>
        /// Puts the text box inside its panel at margin on every side, leaving right pixels free
        /// on the right for buttons.
        /// </summary>
        public void compAlign(Panel p, TextBox t, int margin, int right)
        {
            t.Left = t.Top = margin;
            t.Width = p.Width - 2 * margin - right;
            t.Height = p.Height - 2 * margin;
        }

        /// <summary>
        /// Value name under HKEY_CURRENT_USER\key; null when absent.
        /// </summary>
        public object regGetValue(string key, string name)
        {
            // Any registry error is reported as null, the same as an absent value.
            try
            {
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
                {
                    if (k == null) return null;
                    return k.GetValue(name);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// An int is stored as a DWORD and read back as an int, a string as a string.
        /// </summary>
        public void regSetValue(string key, string name, object value)
        {
            // A failed write is ignored, and the value is simply not saved.
            try
            {
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(key))
                {
                    k.SetValue(name, value);
                }
            }
            catch (Exception)
            {
            }
        }

        public ushort getUInt16(byte[] buf, int idx)
        {
            return comPort.getUInt16(buf, idx);
        }

        public void putUInt16(byte[] buf, int idx, ushort v)
        {
            comPort.putUInt16(buf, idx, v);
        }

        public uint getUInt32(byte[] buf, int idx)
        {
            // The high word is at idx. Bytes 12 34 56 78 give 0x12345678.
            return ((uint)getUInt16(buf, idx) << 16) + getUInt16(buf, idx + 2);
        }

        public void putUInt32(byte[] buf, int idx, uint v)
        {
            putUInt16(buf, idx, (ushort)(v >> 16));
            putUInt16(buf, idx + 2, (ushort)v);
        }

        /// <summary>
        /// One byte per character; the text ends at the first NUL or after len bytes.
        /// </summary>
        public string getStr(byte[] buf, int off, int len)
        {
            string s = "";
            for (int i = 0; i < len && buf[off + i] != 0; i++)
                s += (char)buf[off + i];
            return s;
        }

        public void putStr(byte[] buf, int off, int len, string s)
        {
            // The text is cut at len bytes and each character keeps only its low 8 bits. No NUL is
            // written, so a shorter text leaves the old bytes after it; clear the field first, for
            // example with memset, when the text may be shorter than what it holds.
            for (int i = 0; i < len && i < s.Length; i++)
                buf[off + i] = (byte)s[i];
        }

        public void memset(byte[] buf, int off, byte v, int len)
        {
            for (int i = 0; i < len; i++)
                buf[off + i] = v;
        }

        /// <summary>
        /// MHz text with '.' or ',' as the decimal mark, as N6 prints it in any culture; 0 when it
        /// does not parse.
        /// </summary>
        public decimal str2freq(string s)
        {
            decimal v;
            // TryParse leaves v at 0 on failure. Signs and group separators are not allowed, so
            // "-1" and "1,234.5" both give 0, while "851,0125" gives 851.0125.
            decimal.TryParse(s.Replace(',', '.'), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out v);
            return v;
        }

        //----------------------------------------------------------------------
        // receiver commands; each returns false when nothing could be sent

        private bool comSend(byte code, byte[] data)
        {
            // A null data sends a frame with a zero-length payload.
            return comPort.uspSend(data, (ushort)(data == null ? 0 : data.Length), code);
        }

        public bool comParamsWrite()
        {
            byte[] data = new byte[PARAMS_SIZE];
            // Only the parameter part of dev is sent; memories go by CMD_MEM_WRITE.
            Array.Copy(dev, data, PARAMS_SIZE);
            return comSend(CMD_PARAMS_WRITE, data);
        }

        public bool comKeysWrite(byte[] keys)
        {
            return comSend(CMD_KEYS_WRITE, keys);
        }

        public bool comMemSelect(byte mem, int mode)
        {
            return comSend(CMD_MEM_SELECT, new byte[] { mem, (byte)mode });
        }

        public bool comScan(uint freq, ushort wait, byte aif)
        {
            // The layout is frequency in [0..3], wait in [4..5] and air interface in [6], as in
            // the command table.
            byte[] data = new byte[7];
            putUInt32(data, 0, freq);
            putUInt16(data, 4, wait);
            data[6] = aif;
            return comSend(CMD_SCAN, data);
        }

        public bool comSetFreq(uint freq, byte aif)
        {
            byte[] data = new byte[5];
            putUInt32(data, 0, freq);
            data[4] = aif;
            return comSend(CMD_SET_FREQ, data);
        }

        public bool comMemSend(int block)
        {
            // Byte 0 carries the block number, and the block's 1000 bytes follow it.
            byte[] data = new byte[MEM_BLOCK_SIZE + 1];
            data[0] = (byte)block;
            // The block must be 0..5. Block 5 copies dev[5172..6171], the last byte of dev, and a
            // higher block makes Array.Copy throw.
            Array.Copy(dev, PARAMS_SIZE + MEM_BLOCK_SIZE * block, data, 1, MEM_BLOCK_SIZE);
            return comSend(CMD_MEM_WRITE, data);
        }

        private bool comMemRead(int block)
        {
            return comSend(CMD_MEM_READ, new byte[] { (byte)block });
        }

        //----------------------------------------------------------------------
        // ComPort events

        public void comConn()
        {
            connected = true;
            bandKnown = false;
            // Only the parameters are asked for here; their reply starts the memory reads. The
            // display stays at "NOT CONNECTED" until a status arrives.
            comSend(CMD_PARAMS_READ, null);
        }

        public void comDisc()
        {
            connected = false;
            receiving = false;
            showStatus();

            smeterForm.discEvt();
            autoScanForm.discEvt();
            scanForm.devDisc();
            // A store still waiting for its reply is reported as failed.
            decryptForm.resStore(false);
            sfForm.resStore(false);
        }

        /// <summary>
        /// data is ComPort's receive buffer, which the next frame overwrites, so the payload is
        /// copied out first.
        /// </summary>
        public void comDataRdy(byte code, byte[] data, ushort len)
        {
            byte[] d = new byte[len];
            Array.Copy(data, d, len);

            switch (code)
            {
                case CMD_STATUS:
                case CMD_MEM_SELECT:
                case CMD_SET_FREQ:
                    // statusRdy reads bytes 0..14, so a shorter status is ignored.
                    if (len >= 15) statusRdy(d);
                    break;

                case CMD_PARAMS_READ:
                    if (len != PARAMS_SIZE) break;
                    Array.Copy(d, dev, PARAMS_SIZE);
                    smeterForm.setData(dev);
                    autoScanForm.setData(dev);
                    // The parameter reply starts the memory read chain at block 0.
                    mem2read = 0;
                    comMemRead(0);
                    break;

                case CMD_PARAMS_WRITE:
                    // An empty reply counts as a refusal.
                    smeterForm.resStore(len > 0 && d[0] != 0);
                    autoScanForm.resStore(len > 0 && d[0] != 0);
                    break;

                case CMD_MEM_READ:
                    // A short reply, or one for a block other than the one asked for, is dropped
                    // and no further read is requested, so the read chain ends there.
                    if (len != MEM_BLOCK_SIZE + 1 || d[0] != mem2read) break;
                    Array.Copy(d, 1, dev, PARAMS_SIZE + MEM_BLOCK_SIZE * mem2read, MEM_BLOCK_SIZE);
                    // Each accepted block requests the next, so blocks 0..5 arrive in order and
                    // the memory list is refreshed only once, after the last one.
                    if (++mem2read < MEM_BLOCKS)
                        comMemRead(mem2read);
                    else
                        showMemories();
                    break;

                case CMD_MEM_WRITE:
                    // The write chain shares mem2read with the read chain, so only one of them can
                    // run at a time. A reply is matched against the block last sent.
                    if (len < 2 || d[0] != mem2read) break;
                    // A refused block reports failure and stops the chain; later blocks are not
                    // sent.
                    if (d[1] == 0)
                    {
                        sfForm.resStore(false);
                        break;
                    }
                    // An acknowledged block sends the next, up to block MEM_BLOCKS - 1.
                    if (++mem2read < MEM_BLOCKS)
                    {
                        comMemSend(mem2read);
                        break;
                    }
                    showMemories();
                    // devStore and a successful result come only after every block is
                    // acknowledged.
                    scanForm.devStore();
                    sfForm.resStore(true);
                    break;

                case CMD_KEYS_WRITE:
                    decryptForm.resStore(len > 0 && d[0] != 0);
                    break;

                case CMD_SCAN:
                    // A "not found" reply carries only bytes 0..1, so two bytes are enough.
                    if (len >= 2) scanForm.devData(d);
                    break;
            }
        }

        private void statusRdy(byte[] d)
        {
            minFreq = getUInt32(d, 0);
            maxFreq = getUInt32(d, 4);
            curFreq = getUInt32(d, 8);
            ai = d[12];
            curMem = d[13];
            // Bit 0 of the flags byte is the receive flag.
            bool rx = (d[14] & 0x01) == 0x01;

            // comConn clears bandKnown, so deviceConnEvt runs once per connection, on the first
            // status.
            if (!bandKnown)
            {
                bandKnown = true;
                scanForm.deviceConnEvt();
            }

            // A memory scan holds while a signal is received and for its hold time after that.
            if (memScanForm.isScanning())
            {
                // exitRxMode fires only on the falling edge, which means the previous status had
                // the receive flag and this one does not. It relies on receiving still holding the
                // previous value here.
                if (rx)
                    memScanForm.enterRxMode();
                else if (receiving)
                    memScanForm.exitRxMode();
            }
            // This must come after the scan check above, which compares against the previous
            // status.
            receiving = rx;

            showStatus();
        }

        private void showMemories()
        {
            for (int i = 0; i < MEM_NUM; i++)
                recFreqForm.setItem(i);
        }

        private void showStatus()
        {
            if (!connected || !bandKnown)
            {
                textBoxFreq.Text = "NOT CONNECTED";
                textBoxAi.Text = "";
                textBoxMem.Text = "";
                textBoxRx.ForeColor = Color.ForestGreen;
                return;
            }

            // For example, 851012500 Hz prints as "851.012500 MHz", with the decimal mark of the
            // current culture.
            textBoxFreq.Text = ((decimal)curFreq / 1000000).ToString("N6") + " MHz";
            // A code beyond the table shows "???".
            textBoxAi.Text = (ai < aiNames.Length) ? aiNames[ai] : "???";
            // curMem is 0-based, so memory 0 shows as "MEM 1".
            textBoxMem.Text = "MEM " + (curMem + 1).ToString();
            textBoxRx.ForeColor = receiving ? Color.Lime : Color.ForestGreen;
        }

        //----------------------------------------------------------------------
        // buttons

        private void checkBox_MouseDown(object sender, MouseEventArgs e)
        {
            CheckBox cb = (CheckBox)sender;

            // The buttons open their dialog on press, so the pressed look is dropped at once.
            cb.Checked = false;

            if (cb == checkBoxSearch)
                scanForm.ShowDialog(this);
            else if (cb == checkBoxMemScan)
                memScanForm.ShowDialog(this);
            else if (cb == checkBoxRecall)
                recFreqForm.ShowDialog(this);
            else if (cb == checkBoxRf)
                smeterForm.ShowDialog(this);
            else if (cb == checkBoxAutoScan)
                autoScanForm.ShowDialog(this);
            else if (cb == checkBoxDecrypt)
                decryptForm.ShowDialog(this);
        }

        private void checkBox_MouseUp(object sender, MouseEventArgs e)
        {
            CheckBox cb = (CheckBox)sender;

            cb.Checked = false;
        }

        //----------------------------------------------------------------------
        // painters, shared with StoreFreqForm

        /// <summary>
        /// Raised 3 px border: lighter on the top and left, darker on the bottom and right.
        /// </summary>
        public void form_Paint(object sender, PaintEventArgs e)
        {
            Form f = (Form)sender;
            Graphics g = e.Graphics;
            Rectangle r = f.ClientRectangle;
            Pen light = new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1);
            Pen dark = new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1);

            g.FillRectangle(new SolidBrush(mainColor), r);
            for (int i = 0; i < 3; i++)
            {
                // Each pass draws one ring, moving 1 px inward, for the 3 px bevel.
                g.DrawLine(light, i, i, i, r.Height - 1 - i);
                g.DrawLine(light, i, i, r.Width - 1 - i, i);
                g.DrawLine(dark, r.Width - 1 - i, i, r.Width - 1 - i, r.Height - 1 - i);
                g.DrawLine(dark, i, r.Height - 1 - i, r.Width - 1 - i, r.Height - 1 - i);
            }
        }

        /// <summary>
        /// Sunken 2 px frame: dark on the top and left, light on the bottom and right.
        /// </summary>
        public void panel_Paint(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            Graphics g = e.Graphics;

            g.FillRectangle(new SolidBrush(mainColor), p.ClientRectangle);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 4, mainColor.G * 3 / 4, mainColor.B * 3 / 4), 1), 0, 0, 0, p.Height - 1);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 7, mainColor.G * 3 / 7, mainColor.B * 3 / 7), 1), 1, 1, 1, p.Height - 2);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 4, mainColor.G * 3 / 4, mainColor.B * 3 / 4), 1), 0, 0, p.Width - 1, 0);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 7, mainColor.G * 3 / 7, mainColor.B * 3 / 7), 1), 1, 1, p.Width - 2, 1);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), p.Width - 1, 0, p.Width - 1, p.Height - 1);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), p.Width - 2, 1, p.Width - 2, p.Height - 2);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), 0, p.Height - 1, p.Width - 1, p.Height - 1);
            g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, p.Height - 2, p.Width - 2, p.Height - 2);
        }

        /// <summary>
        /// Raised button; pressed (Checked) it turns sunken and the text moves 1 px right and down.
        /// </summary>
        public void checkBox_Paint(object sender, PaintEventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            Graphics g = e.Graphics;
            Font f = new Font("Arial", 8, FontStyle.Bold);
            SizeF sf = g.MeasureString(cb.Text, f);
            // When pressed, the text and frame colors shift by 1 px.
            int d = cb.Checked ? 1 : 0;
            Pen shade, shine;

            if (cb.Checked)
            {
                shade = new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2), 1);
                shine = new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1);
            }
            else
            {
                shade = new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1);
                shine = new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4), 1);
            }

            g.FillRectangle(new SolidBrush(mainColor), cb.ClientRectangle);
            // The text is centered, with a further 1 px to the right.
            g.DrawString(cb.Text, f, new SolidBrush(Color.Lime), (cb.Width - sf.Width) / 2 + 1 + d, (cb.Height - sf.Height) / 2 + d);
            g.DrawLine(shade, 1, 1, 1, cb.Height - 1);
            g.DrawLine(shade, 1, 1, cb.Width - 1, 1);
            g.DrawLine(shine, cb.Width - 1, 1, cb.Width - 1, cb.Height - 1);
            g.DrawLine(shine, 1, cb.Height - 1, cb.Width - 1, cb.Height - 1);
        }
    }
}
