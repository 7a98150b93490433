/*
 * Holds the RF settings dialog's working copies of three device parameters, loads them from a
 * received byte array, and writes them back into the parent's dev array before a store. The title
 * bar reports state: a trailing asterisk when the working values differ from parent.dev, then
 * STORING, SUCCESS or ERROR around a write, and clrTimer returns it to the plain or modified title
 * two seconds after a result. The storing flag holds off that title refresh until resStore,
 * discEvt or setData clears it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace p25recv_tuner
{
    public partial class smeter : Form
    {
        //constructors
        public smeter(){
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the themed dialog. clrTimer is created disabled and is only started after a
        /// store result. SynchronizingObject makes its Elapsed run on this form's UI thread, so the
        /// handler can set Text.
        /// </summary>
        public smeter(p25recvForm p, Color col) {
            InitializeComponent();

            mainColor = col;

            parent = p;

            panelMain.Top = panelMain.Left = 3;
            textBoxAtt.Top = textBoxAtt.Left = 2;
            panelMain.Width = this.ClientRectangle.Width - 6;
            panelMain.Height = this.ClientRectangle.Height - 6;

            parent.compAlign(panelSM, textBoxSmeter, 2, 0);
            parent.compAlign(panelNoiseFloor, textBoxNoiseFloor, 2, 0);
            parent.compAlign(panelAtt, textBoxAtt, 2, checkBoxAttUp.Width);

            offset = att = 0;

            clrTimer = new System.Timers.Timer();
            clrTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.clrTimer_Elapsed);
            clrTimer.SynchronizingObject = this;
            clrTimer.Interval = 2000;
        }

        //main funcs
        public void setData(byte[] data) {
            // Byte 26 is signed: a noise floor of -90 arrives as 166, and the sbyte cast turns it
            // back into -90. getData reverses this with a byte cast.
            nf = (sbyte)data[26];

            offset = data[1];
            att = data[3];

            textBoxSmeter.Text = offset.ToString();
            textBoxAtt.Text = att2str(att);
            textBoxNoiseFloor.Text = nf.ToString();

            clrTimer.Enabled = false;
            storing = false;

            showMod();
        }

        public void getData() {
            parent.dev[26] = (byte)nf;
            parent.dev[1] = offset;
            parent.dev[3] = att;
        }

        /// <summary>
        /// Steps 0 to 5 are 6 dB each. Any other value, including the top step 6 that attUp allows,
        /// shows -39 dB.
        /// </summary>
        private string att2str(byte a) {
            string res;
            if (a == 0) res = "0 dB";
            else if (a == 1) res = "-6 dB";
            else if (a == 2) res = "-12 dB";
            else if (a == 3) res = "-18 dB";
            else if (a == 4) res = "-24 dB";
            else if (a == 5) res = "-30 dB";
            else res = "-39 dB";
            return res;
        }

        private void attUp() {
            if (att < 6) {
                att++;
                textBoxAtt.Text = att2str(att);
                showMod();
            }
        }

        private void attDown() {
            if (att > 0) {
                att--;
                textBoxAtt.Text = att2str(att);
                showMod();
            }
        }

        private void showMod() {
            if (storing) return;

            if (!isMod())
                this.Text = "RF SETTINGS";
            else
                this.Text = "RF SETTINGS *";
        }

        private bool isMod() {
            if (parent.dev[26] != (byte)nf) return true;
            if (parent.dev[1] != offset) return true;
            if (parent.dev[3] != att) return true;
            return false;
        }

        public void resStore(bool res) {
            if (!storing) return;

            if (res)
                this.Text = "RF SETTINGS (SUCCESS)";
            else
                this.Text = "RF SETTINGS (ERROR)";

            clrTimer.Enabled = true;

            storing = false;
        }

        public void discEvt() {
            clrTimer.Enabled = false;
            storing = false;
            showMod();
        }
    }
}
