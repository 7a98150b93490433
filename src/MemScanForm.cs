/*
 * Runs a memory-channel scan for the parent receiver form. It walks the 40-byte memory records in
 * parent.dev that follow PARAMS_SIZE, selects each record whose byte 17 equals 1 through
 * parent.comMemSelect, and moves on when a timer expires. startScanning picks the first such
 * record and arms the timer with the wait time; each Elapsed tick and each SKIP press calls
 * newScan for the next one, with mem_idx as the shared cursor that getChan advances and printState
 * reads back. The public enterRxMode and exitRxMode pause the timer and resume it with the hold
 * time. The rest paints bevelled borders in mainColor and commits the two millisecond fields with
 * their minimums.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;


namespace p25recv_tuner
{
    public partial class MemScanForm : Form
    {
        /// <summary>
        /// Owner form whose dev buffer, curMem, state and comMemSelect the scan reads and drives;
        /// only the second constructor sets it, and every scan and paint path that touches parent
        /// dereferences it.
        /// </summary>
        private p25recvForm parent;
        /// <summary>
        /// Base colour for every painted surface; the paint handlers derive shades with
        /// Color.FromArgb, which throws for components outside 0..255, so R, G and B must stay
        /// between 40 (the form's -40 shade) and 127 (the doubled shades).
        /// </summary>
        private Color mainColor = new Color();

        /// <summary>
        /// Committed value from the hold field; ht is the copy taken at startScanning, so edits
        /// during a scan apply only from the next start.
        /// </summary>
        private int hold_time;
        private int ht;

        /// <summary>
        /// Committed value from the wait field; wt is its per-scan copy, frozen the same way as ht.
        /// </summary>
        private int wait_time;
        private int wt;

        /// <summary>
        /// Cursor into the memory records; after getChan it points one past the record just
        /// selected, wrapping to 0 after the last.
        /// </summary>
        private int mem_idx;

        /// <summary>
        /// True while a scan is active; stopScanning and exitRxMode act only when it is set.
        /// </summary>
        private bool scanning;
        private byte saveChan;

        private System.Timers.Timer scanTimer;

        public MemScanForm()
        {
            InitializeComponent();
        }

        public MemScanForm(p25recvForm p, Color col)
        {
            InitializeComponent();

            mainColor = col;

            parent = p;

            // adjust main and controls panels:
            panelMain.Top = 3;
            panelMain.Left = 3;
            // The 3-pixel inset on each side leaves room for the 3-pixel bevel drawn by
            // memScanForm_Paint.
            panelMain.Width = this.ClientRectangle.Width - 2 * 3;
            panelMain.Height = this.ClientRectangle.Height - 2 * 3;

            parent.compAlign(panelWT, textBoxWT, 2, 0);
            parent.compAlign(panelHT, textBoxHT, 2, 0);
            parent.compAlign(panelComment, textBoxComment, 2, 0);

            // Parses the designer defaults "500" and "1000"; these are not clamped here but
            // already meet the 400 and 100 minimums. A failed parse leaves the value 0.
            Int32.TryParse(textBoxWT.Text, out wait_time);
            Int32.TryParse(textBoxHT.Text, out hold_time);

            // stop scanning at startup:
            scanning = false;

            scanTimer = new System.Timers.Timer();
            scanTimer.Elapsed += new ElapsedEventHandler(scanTimer_Elapsed);
            // With the form as SynchronizingObject, Elapsed is raised on the UI thread, so
            // scanTimer_Elapsed can update controls directly. The timer stays off until
            // timerScanStart.
            scanTimer.SynchronizingObject = this;
        }

        // memory access for given mem_idx, going up in memories:
        private uint getFreq()
        {
            // Searches forward from mem_idx, wrapping, through at most MEM_NUM records for one
            // whose byte 17 is 1 and returns the 32-bit value at byte 20 of that record, the value
            // printState shows in MHz; returns 0 when none is flagged.
            uint frq = 0;
            byte chk;

            int j;

            for (j = 0; j < p25recvForm.MEM_NUM; j++)
            {
                // Record k starts at PARAMS_SIZE + 40 * k, so for record 2 the flag is read at
                // PARAMS_SIZE + 97.
                chk = parent.dev[p25recvForm.PARAMS_SIZE + 40 * mem_idx + 17];
                if (chk == 1)
                {
                    frq = parent.getUInt32(parent.dev, p25recvForm.PARAMS_SIZE + 40 * mem_idx + 20);

                    mem_idx++;
                    if (mem_idx < p25recvForm.MEM_NUM)
                        break;
                    else
                    {
                        mem_idx = 0;
                        break;
                    }
                }
                else
                {
                    mem_idx++;

                    if (mem_idx >= p25recvForm.MEM_NUM) { mem_idx = 0; }
                }
            }

            return frq;
        }

        /// <summary>
        /// Same search as getFreq, returning the index instead: with mem_idx 3, record 3 unflagged
        /// and record 4 flagged, it returns 4 and leaves mem_idx at 5. After a full pass with no
        /// flagged record it returns 255 and mem_idx is back where it began.
        /// </summary>
        private byte getChan() // used for scanning on memory recall
        {
            byte ch = 255;
            byte chk;

            int j;

            for (j = 0; j < p25recvForm.MEM_NUM; j++)
            {
                chk = parent.dev[p25recvForm.PARAMS_SIZE + 40 * mem_idx + 17];
                if (chk == 1)
                {
                    ch = (byte)(mem_idx);

                    mem_idx++;
                    if (mem_idx < p25recvForm.MEM_NUM)
                        break;
                    else
                    {
                        mem_idx = 0;
                        break;
                    }
                }
                else
                {
                    mem_idx++;

                    if (mem_idx >= p25recvForm.MEM_NUM) { mem_idx = 0; }
                }
            }

            return ch;
        }

        /// <summary>
        /// Returns 0 when the next flagged record is accepted by comMemSelect, 1 when no record is
        /// flagged (comMemSelect is then not called), and 2 when comMemSelect returns false;
        /// startScanning, the SKIP branch and the timer handler branch on these codes.
        /// </summary>
        private byte newScan()
        {
            byte ch = getChan();

            if (ch == 255)
                return 1; // finished scan
            
            bool r = parent.comMemSelect(ch, 0); // forced scanning memChan
            if (r)
            {
                return 0; // OK - memory has TSBK lock
            }
            else
                return 2; // device not connected
        }

        private string printState()
        {
            // mem_idx already points past the record newScan selected, so step back one, wrapping:
            // mem_idx 0 means the last record, MEM_NUM - 1.
            int j = (mem_idx == 0) ? p25recvForm.MEM_NUM - 1 : mem_idx - 1;
            uint frq = parent.getUInt32(parent.dev, p25recvForm.PARAMS_SIZE + 40 * j + 20);
            // Example: j = 4 with a stored value of 851012500 gives "#05 (851.012500 MHz)" under a
            // culture using '.' as decimal separator; the index is shown 1-based with two digits.
            string str = "#" + (j + 1).ToString("D2") + " (" + ((decimal)frq / 1000000).ToString("N6") + " MHz)";

            return str;
        }

        private void timerScanStart(int interv)
        {
            // Stopping before re-enabling restarts the countdown from zero with the new interval,
            // so each newly selected channel gets its full period.
            timerScanStop();
            scanTimer.Interval = interv;
            scanTimer.Enabled = true; // Start the timer
        }

        private void timerScanStop()
        {
            scanTimer.Enabled = false; // Stop the timer
        }

        private bool timerScanRunning()
        {
            return scanTimer.Enabled;
        }

        public bool isScanning()
        {
            return scanning;
        }

        private void startScanning()
        {
            // setup scan params:
            mem_idx = 0;

            // Freezes the current times for the whole scan; the search starts at record 0 because
            // mem_idx was just reset.
            ht = hold_time;
            wt = wait_time;

            byte r = newScan();

            if (r == 0)
            {
                textBoxComment.Text = printState();

                timerScanStart(wt);

                checkBoxOk.Text = "STOP";

                // parent.state is 1 only while a scan runs; stopScanning and the failure paths of
                // the timer and SKIP set it back to 0.
                parent.state = 1;

                scanning = true;

                // Taken after the first channel has been selected by newScan.
                saveChan = parent.curMem;
            }
            else if (r == 1) // finished scan
            {
                // A failed start leaves scanning false and the timer off, so the next START press
                // tries a fresh scan.
                textBoxComment.Text = "NO SCAN LOCK";

                checkBoxOk.Text = "START";
            }
            else if (r == 2) // device not connected
            {
                textBoxComment.Text = "NOT CONNECTED";

                checkBoxOk.Text = "START";
            }
        }

        private void stopScanning()
        {
            // Acting only on an active scan lets both the STOP press and FormClosing call this
            // without effect when idle.
            if (scanning)
            {
                timerScanStop();

                textBoxComment.Text = "";

                checkBoxOk.Text = "START";

                // Undoes the Lime colour set by enterRxMode.
                textBoxComment.ForeColor = Color.ForestGreen;

                parent.state = 0;

                scanning = false;
            }
        }

        /// <summary>
        /// Fills the client area and draws three nested one-pixel rings: top and left 50 brighter
        /// per component, bottom and right 40 darker.
        /// </summary>
        private void memScanForm_Paint(object sender, PaintEventArgs e)
        {
            Graphics gr = e.Graphics;
            Form f = ((Form)sender);
            Rectangle rect = f.ClientRectangle;

            gr.FillRectangle(new SolidBrush(mainColor), f.ClientRectangle);

            // draw borders:
            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 0, 0, 0, rect.Height - 1); // light
            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 1, 1, 1, rect.Height - 2);
            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 2, 2, 2, rect.Height - 3);

            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 0, 0, rect.Width - 1, 0); // light
            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 1, 1, rect.Width - 2, 1);
            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 2, 2, rect.Width - 3, 2);

            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), rect.Width - 1, 0, rect.Width - 1, rect.Height - 1); // dark
            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), rect.Width - 2, 1, rect.Width - 2, rect.Height - 2);
            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), rect.Width - 3, 2, rect.Width - 3, rect.Height - 3);

            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), 0, rect.Height - 1, rect.Width - 1, rect.Height - 1); // dark
            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), 1, rect.Height - 2, rect.Width - 2, rect.Height - 2);
            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), 2, rect.Height - 3, rect.Width - 3, rect.Height - 3);
        }

        /// <summary>
        /// Shared by panelMain and the three frames around the text boxes. Draws a two-pixel frame
        /// whose top and left use darker shades (3/4, then 3/7 of mainColor) and bottom and right
        /// brighter ones (3/2, then 2 times), giving a sunken look.
        /// </summary>
        private void panelMain_Paint(object sender, PaintEventArgs e)
        {
            Panel p = ((Panel)sender);
            Graphics gr = e.Graphics;
            Brush b_main = new SolidBrush(mainColor);

            gr.FillRectangle(b_main, p.ClientRectangle);

            // draw borders:
            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 4, mainColor.G * 3 / 4, mainColor.B * 3 / 4), 1), 0, 0, 0, p.Height - 1); // light
            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 7, mainColor.G * 3 / 7, mainColor.B * 3 / 7), 1), 1, 1, 1, p.Height - 2);

            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 4, mainColor.G * 3 / 4, mainColor.B * 3 / 4), 1), 0, 0, p.Width - 1, 0); // light
            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 7, mainColor.G * 3 / 7, mainColor.B * 3 / 7), 1), 1, 1, p.Width - 2, 1);

            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), p.Width - 1, 0, p.Width - 1, p.Height - 1); // dark
            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), p.Width - 2, 1, p.Width - 2, p.Height - 2);

            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), 0, p.Height - 1, p.Width - 1, p.Height - 1); // dark
            gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, p.Height - 2, p.Width - 2, p.Height - 2);
        }

        /// <summary>
        /// Owner-draws the START/STOP, SKIP and CLOSE buttons; text is centred from MeasureString.
        /// Checked draws the pressed face, with text shifted one pixel right and down, half-bright
        /// top and left and brighter bottom and right; unchecked swaps to doubled top and left and
        /// quarter-bright bottom and right.
        /// </summary>
        private void checkBoxOk_Paint(object sender, PaintEventArgs e)
        {
            CheckBox c = ((CheckBox)sender);

            Graphics gr = e.Graphics;
            SolidBrush b_text = new SolidBrush(Color.Lime);
            Brush b_main = new SolidBrush(mainColor);
            Font f = new Font("Arial", 8, FontStyle.Bold);
            SizeF strSize = gr.MeasureString(c.Text, f);

            Rectangle rect = c.ClientRectangle;

            gr.FillRectangle(b_main, c.ClientRectangle);

            if (c.Checked == true) // clicked
            {
                // draw string:
                gr.DrawString(c.Text, f, b_text, (c.Width - strSize.Width) / 2 + 2, (c.Height - strSize.Height) / 2 + 1);

                // draw borders:
                gr.DrawLine(new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2), 1), 1, 1, 1, c.Height - 1); // dark
                gr.DrawLine(new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2), 1), 1, 1, c.Width - 1, 1);

                gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), c.Width - 1, 1, c.Width - 1, c.Height - 1); // light
                gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), 1, c.Height - 1, c.Width - 1, c.Height - 1);
            }
            else // released
            {
                // draw string:
                gr.DrawString(c.Text, f, b_text, (c.Width - strSize.Width) / 2 + 1, (c.Height - strSize.Height) / 2 + 0);

                // draw borders:
                gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, 1, 1, c.Height - 1); // light
                gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, 1, c.Width - 1, 1);

                gr.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4), 1), c.Width - 1, 1, c.Width - 1, c.Height - 1); // dark
                gr.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4), 1), 1, c.Height - 1, c.Width - 1, c.Height - 1);
            }
        }

        /// <summary>
        /// Acts on mouse press, for any mouse button. Checked shows the pressed face until MouseUp
        /// clears it; the START/STOP and CLOSE branches clear it at once before acting.
        /// </summary>
        private void checkBoxOk_MouseDown(object sender, MouseEventArgs e)
        {
            CheckBox c = ((CheckBox)sender);
            c.Checked = true;

            if (c == checkBoxOk)
            {
                c.Checked = false;

                if (!scanning)
                    startScanning();
                else
                {
                    stopScanning();
                }
            }
            else if (c == checkBoxSkip)
            {
                // Leaves the current channel before its period runs out: stop the timer, select
                // the next flagged record and restart the full wait; ignored when no scan is
                // running.
                if (scanning)
                {
                    timerScanStop();
                    byte r = newScan();
                    if (r == 0)
                    {
                        textBoxComment.Text = printState();
                        timerScanStart(wt);
                        checkBoxOk.Text = "STOP";
                    }
                    else if (r == 2) // device not connected
                    {
                        textBoxComment.Text = "NOT CONNECTED";
                        checkBoxOk.Text = "START";
                        // A failed select ends the scan with the timer already stopped, like the
                        // timer handler's path.
                        parent.state = 0;
                        scanning = false;
                    }
                }
            }
            else if (c == checkBoxClose)
            {
                c.Checked = false;
                // Close raises FormClosing, which ends any active scan.
                this.Close();
            }
        }

        private void checkBoxOk_MouseUp(object sender, MouseEventArgs e)
        {
            CheckBox c = ((CheckBox)sender);

            c.Checked = false;
        }

        private void MemScanForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the timer so it cannot fire after closing and returns parent.state to 0.
            stopScanning();
        }

        /// <summary>
        /// Holds the scan on the current channel by stopping the timer; scanning stays true so
        /// exitRxMode can resume. Lime text marks this held state.
        /// </summary>
        public void enterRxMode()
        {
            timerScanStop();

            textBoxComment.ForeColor = Color.Lime;
        }

        public void exitRxMode()
        {
            if (scanning)
            {
                // Resumes with the hold time ht instead of wt, so the channel is kept ht ms before
                // the scan moves on.
                timerScanStart(ht);

                textBoxComment.ForeColor = Color.ForestGreen;
            }
        }

        /// <summary>
        /// Lets only digits and control keys through, refuses '0' at the start to avoid a leading
        /// zero, and commits on Enter. Example: "250" then Enter is raised to 400 and shown as 400;
        /// an empty field fails TryParse and the last committed value is written back. MaxLength 5
        /// caps input at 99999.
        /// </summary>
        private void textBoxWT_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = ((TextBox)sender);

            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }

            if ((e.KeyChar == '0') && (t.SelectionStart == 0))
            {
                e.Handled = true;
                return;
            }

            if (e.KeyChar == '\r')
            {
                int w;
                bool r = Int32.TryParse(t.Text, out w);

                if (r == true)
                {
                    if (w < 400) { w = 400; }
                    wait_time = w;
                }

                t.Text = wait_time.ToString();
                // Marking Enter handled keeps the multiline box from inserting a line break.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same commit as Enter, so leaving the field also clamps and rewrites it.
        /// </summary>
        private void textBoxWT_Leave(object sender, EventArgs e)
        {
            TextBox t = ((TextBox)sender);
            int w;

            bool r = Int32.TryParse(t.Text, out w);
            if (r == true)
            {
                if (w < 400) { w = 400; }
                wait_time = w;
            }

            t.Text = wait_time.ToString();
        }

        /// <summary>
        /// Same rules as the wait field with a 100 ms minimum: "50" then Enter becomes 100.
        /// </summary>
        private void textBoxHT_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = ((TextBox)sender);

            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }

            if ((e.KeyChar == '0') && (t.SelectionStart == 0))
            {
                e.Handled = true;
                return;
            }

            if (e.KeyChar == '\r')
            {
                int h;
                bool r = Int32.TryParse(t.Text, out h);

                if (r == true)
                {
                    if (h < 100) { h = 100; }
                    hold_time = h;
                }

                t.Text = hold_time.ToString();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same commit as Enter in the hold field, with the 100 ms minimum.
        /// </summary>
        private void textBoxHT_Leave(object sender, EventArgs e)
        {
            TextBox t = ((TextBox)sender);
            int h;

            bool r = Int32.TryParse(t.Text, out h);
            if (r == true)
            {
                if (h < 100) { h = 100; }
                hold_time = h;
            }

            t.Text = hold_time.ToString();
        }

        /// <summary>
        /// Runs on the UI thread when the current channel's wait (wt), or hold (ht) after
        /// exitRxMode, has run out, and moves the scan to the next flagged record.
        /// </summary>
        private void scanTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerScanStop();

            // Scanning is cleared first and set again only when the next channel is selected. On
            // result 1 or 2 the scan ends with the timer stopped and parent.state back at 0.
            scanning = false;

            byte r = newScan();

            if (r == 0)
            {
                textBoxComment.Text = printState();

                // parent.state stays 1 from startScanning, so only the display and timer need
                // refreshing here.
                timerScanStart(wt);

                checkBoxOk.Text = "STOP";

                scanning = true;
            }
            else if (r == 1) // finished scan
            {
                textBoxComment.Text = "NO SCAN LOCK";

                checkBoxOk.Text = "START";

                parent.state = 0;
            }
            else if (r == 2) // device not connected
            {
                textBoxComment.Text = "NOT CONNECTED";

                checkBoxOk.Text = "START";

                parent.state = 0;
            }
        }
    }
}
