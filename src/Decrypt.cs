/*
 * Builds part of a Windows Forms dialog with entry boxes for decryption keys: one P25 key, one DMR
 * key and 64 NXDN keys numbered 0 to 63, each text box inside its own panel. The constructor that
 * takes a parent form and a color keeps both and fits the main panel inside the client area with a
 * three-pixel border. It then passes each key panel and its text box to the parent's compAlign and
 * calls regInit. Last, it builds a two-second timer whose Elapsed events run on the form's thread;
 * the timer is created here but not started.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace p25recv_tuner
{
    public partial class Decrypt : Form
    {

        /* Constructor for the Decrypt window */
        public Decrypt()
        {
            // Only builds the controls. The parent form, the color and the timer that the other
            // constructor sets up keep their default values on this path.
            InitializeComponent();
        }

        /// <summary>
        /// Set only by the two-argument constructor, before any compAlign call, because every
        /// alignment step goes through it.
        /// </summary>
        p25recvForm parent;         // parent handle
        Color mainColor;            // Display foreground (text) color
        string nxdnKey;             // Text of the NXDN key box on entry, put back when the box is left empty
        /// <summary>
        /// Being a ulong, it holds at most 64 bits of key.
        /// </summary>
        ulong p25Key;                 // A place to store the decryption key to use for P25 communications
        /// <summary>
        /// A single byte, so it holds values 0 to 255 only.
        /// </summary>
        byte dmrKey;
        bool storing;               // Set while a key store waits for the receiver's answer
        /// <summary>
        /// Built with SynchronizingObject set to this form, so its handler runs on the form's
        /// thread. It stays disabled until something enables it.
        /// </summary>
        System.Timers.Timer clrTimer;          // Field update timer

        IContainer components;
        /// <summary>
        /// Each key text box has a panel of its own, and each pair is aligned as a unit in the
        /// constructor. The P25 pair comes first here.
        /// </summary>
        Panel panelP25Key;
        TextBox textBoxP25Key;
        /// <summary>
        /// NXDN key panels and boxes run from 0 to 63 and are declared out of numeric order. The
        /// constructor aligns them in order from 0 to 63.
        /// </summary>
        Panel panelNxdnKey0;
        TextBox textBoxNxdnKey0;
        Label labelP25Key;
        Label labelNXDNKeys0;
        CheckBox checkBoxClose;
        CheckBox checkBoxStore;
        /// <summary>
        /// Sized in the constructor from the client area rather than taken from the designer size.
        /// </summary>
        Panel panelMain;
        /// <summary>
        /// The DMR box follows the same panel-plus-text-box pattern as the P25 and NXDN keys.
        /// </summary>
        Label labelDMR;
        Panel panelDmr;
        TextBox textBoxDmr;
        Panel panelNxdnKey2;
        TextBox textBoxNxdnKey2;
        Panel panelNxdnKey1;
        TextBox textBoxNxdnKey1;
        Panel panelNxdnKey3;
        TextBox textBoxNxdnKey3;
        Panel panelNxdnKey7;
        TextBox textBoxNxdnKey7;
        Panel panelNxdnKey6;
        TextBox textBoxNxdnKey6;
        Panel panelNxdnKey5;
        TextBox textBoxNxdnKey5;
        Panel panelNxdnKey4;
        TextBox textBoxNxdnKey4;
        Panel panelNxdnKey63;
        TextBox textBoxNxdnKey63;
        Panel panelNxdnKey62;
        TextBox textBoxNxdnKey62;
        Panel panelNxdnKey31;
        TextBox textBoxNxdnKey31;
        Panel panelNxdnKey47;
        TextBox textBoxNxdnKey47;
        Panel panelNxdnKey30;
        TextBox textBoxNxdnKey30;
        Panel panelNxdnKey55;
        TextBox textBoxNxdnKey55;
        Panel panelNxdnKey15;
        TextBox textBoxNxdnKey15;
        Panel panelNxdnKey46;
        TextBox textBoxNxdnKey46;
        Panel panelNxdnKey23;
        TextBox textBoxNxdnKey23;
        Panel panelNxdnKey59;
        TextBox textBoxNxdnKey59;
        Panel panelNxdnKey14;
        TextBox textBoxNxdnKey14;
        Panel panelNxdnKey39;
        TextBox textBoxNxdnKey39;
        Panel panelNxdnKey27;
        TextBox textBoxNxdnKey27;
        Panel panelNxdnKey54;
        TextBox textBoxNxdnKey54;
        Panel panelNxdnKey43;
        TextBox textBoxNxdnKey43;
        Panel panelNxdnKey22;
        TextBox textBoxNxdnKey22;
        Panel panelNxdnKey61;
        TextBox textBoxNxdnKey61;
        Panel panelNxdnKey11;
        TextBox textBoxNxdnKey11;
        Panel panelNxdnKey38;
        TextBox textBoxNxdnKey38;
        Panel panelNxdnKey29;
        TextBox textBoxNxdnKey29;
        Panel panelNxdnKey51;
        TextBox textBoxNxdnKey51;
        Panel panelNxdnKey45;
        TextBox textBoxNxdnKey45;
        Panel panelNxdnKey19;
        TextBox textBoxNxdnKey19;
        Panel panelNxdnKey58;
        TextBox textBoxNxdnKey58;
        Panel panelNxdnKey13;
        TextBox textBoxNxdnKey13;
        Panel panelNxdnKey35;
        TextBox textBoxNxdnKey35;
        Panel panelNxdnKey26;
        TextBox textBoxNxdnKey26;
        Panel panelNxdnKey53;
        TextBox textBoxNxdnKey53;
        Panel panelNxdnKey42;
        TextBox textBoxNxdnKey42;
        Panel panelNxdnKey21;
        TextBox textBoxNxdnKey21;
        Panel panelNxdnKey60;
        TextBox textBoxNxdnKey60;
        Panel panelNxdnKey10;
        TextBox textBoxNxdnKey10;
        Panel panelNxdnKey37;
        TextBox textBoxNxdnKey37;
        Panel panelNxdnKey28;
        TextBox textBoxNxdnKey28;
        Panel panelNxdnKey50;
        TextBox textBoxNxdnKey50;
        Panel panelNxdnKey44;
        TextBox textBoxNxdnKey44;
        Panel panelNxdnKey18;
        TextBox textBoxNxdnKey18;
        Panel panelNxdnKey57;
        TextBox textBoxNxdnKey57;
        Panel panelNxdnKey12;
        TextBox textBoxNxdnKey12;
        Panel panelNxdnKey34;
        TextBox textBoxNxdnKey34;
        Panel panelNxdnKey25;
        TextBox textBoxNxdnKey25;
        Panel panelNxdnKey52;
        TextBox textBoxNxdnKey52;
        Panel panelNxdnKey41;
        TextBox textBoxNxdnKey41;
        Panel panelNxdnKey20;
        TextBox textBoxNxdnKey20;
        Panel panelNxdnKey56;
        TextBox textBoxNxdnKey56;
        Panel panelNxdnKey9;
        TextBox textBoxNxdnKey9;
        Panel panelNxdnKey36;
        TextBox textBoxNxdnKey36;
        Panel panelNxdnKey24;
        TextBox textBoxNxdnKey24;
        Panel panelNxdnKey49;
        TextBox textBoxNxdnKey49;
        Panel panelNxdnKey40;
        TextBox textBoxNxdnKey40;
        Panel panelNxdnKey17;
        TextBox textBoxNxdnKey17;
        Panel panelNxdnKey48;
        TextBox textBoxNxdnKey48;
        Panel panelNxdnKey8;
        TextBox textBoxNxdnKey8;
        Panel panelNxdnKey33;
        TextBox textBoxNxdnKey33;
        Panel panelNxdnKey16;
        TextBox textBoxNxdnKey16;
        Panel panelNxdnKey32;
        TextBox textBoxNxdnKey32;
        /// <summary>
        /// Labels exist only for NXDN indices that are multiples of eight (0, 8, 16 … 56), eight
        /// labels in all.
        /// </summary>
        Label labelNXDNKeys8;
        Label labelNXDNKeys16;
        Label labelNXDNKeys32;
        Label labelNXDNKeys24;
        Label labelNXDNKeys56;
        Label labelNXDNKeys48;
        Label labelNXDNKeys40;

        /* Constructor for the Decrypt window */
        public Decrypt(p25recvForm p, Color col)
        {
            // Must run first: the sizing and alignment below read controls and client size that
            // are only there after the controls are built.
            InitializeComponent();

            // Only stored here. Nothing in this constructor applies the color to a control.
            this.mainColor = col;

            // Assigned before the compAlign calls below, which all go through this reference;
            // moving it after them would leave it null at that point.
            this.parent = p;

            // The chained assignment sets Top and Left both to 3. Subtracting 6 from each client
            // dimension leaves the same 3-pixel gap on the right and bottom. For a 400 by 300
            // client area, the panel sits at (3, 3) and measures 394 by 294.
            this.panelMain.Top = this.panelMain.Left = 3;
            this.panelMain.Width = this.ClientRectangle.Width - 6;
            this.panelMain.Height = this.ClientRectangle.Height - 6;

            // Each pair gets the same arguments, 2 and 0: first NXDN keys 0 through 63, then the
            // P25 box and the DMR box. Any key box added later needs its own call here to be
            // aligned like the rest.
            this.parent.compAlign(this.panelNxdnKey0, this.textBoxNxdnKey0, 2, 0);
            this.parent.compAlign(this.panelNxdnKey1, this.textBoxNxdnKey1, 2, 0);
            this.parent.compAlign(this.panelNxdnKey2, this.textBoxNxdnKey2, 2, 0);
            this.parent.compAlign(this.panelNxdnKey3, this.textBoxNxdnKey3, 2, 0);
            this.parent.compAlign(this.panelNxdnKey4, this.textBoxNxdnKey4, 2, 0);
            this.parent.compAlign(this.panelNxdnKey5, this.textBoxNxdnKey5, 2, 0);
            this.parent.compAlign(this.panelNxdnKey6, this.textBoxNxdnKey6, 2, 0);
            this.parent.compAlign(this.panelNxdnKey7, this.textBoxNxdnKey7, 2, 0);
            this.parent.compAlign(this.panelNxdnKey8, this.textBoxNxdnKey8, 2, 0);
            this.parent.compAlign(this.panelNxdnKey9, this.textBoxNxdnKey9, 2, 0);
            this.parent.compAlign(this.panelNxdnKey10, this.textBoxNxdnKey10, 2, 0);
            this.parent.compAlign(this.panelNxdnKey11, this.textBoxNxdnKey11, 2, 0);
            this.parent.compAlign(this.panelNxdnKey12, this.textBoxNxdnKey12, 2, 0);
            this.parent.compAlign(this.panelNxdnKey13, this.textBoxNxdnKey13, 2, 0);
            this.parent.compAlign(this.panelNxdnKey14, this.textBoxNxdnKey14, 2, 0);
            this.parent.compAlign(this.panelNxdnKey15, this.textBoxNxdnKey15, 2, 0);
            this.parent.compAlign(this.panelNxdnKey16, this.textBoxNxdnKey16, 2, 0);
            this.parent.compAlign(this.panelNxdnKey17, this.textBoxNxdnKey17, 2, 0);
            this.parent.compAlign(this.panelNxdnKey18, this.textBoxNxdnKey18, 2, 0);
            this.parent.compAlign(this.panelNxdnKey19, this.textBoxNxdnKey19, 2, 0);
            this.parent.compAlign(this.panelNxdnKey20, this.textBoxNxdnKey20, 2, 0);
            this.parent.compAlign(this.panelNxdnKey21, this.textBoxNxdnKey21, 2, 0);
            this.parent.compAlign(this.panelNxdnKey22, this.textBoxNxdnKey22, 2, 0);
            this.parent.compAlign(this.panelNxdnKey23, this.textBoxNxdnKey23, 2, 0);
            this.parent.compAlign(this.panelNxdnKey24, this.textBoxNxdnKey24, 2, 0);
            this.parent.compAlign(this.panelNxdnKey25, this.textBoxNxdnKey25, 2, 0);
            this.parent.compAlign(this.panelNxdnKey26, this.textBoxNxdnKey26, 2, 0);
            this.parent.compAlign(this.panelNxdnKey27, this.textBoxNxdnKey27, 2, 0);
            this.parent.compAlign(this.panelNxdnKey28, this.textBoxNxdnKey28, 2, 0);
            this.parent.compAlign(this.panelNxdnKey29, this.textBoxNxdnKey29, 2, 0);
            this.parent.compAlign(this.panelNxdnKey30, this.textBoxNxdnKey30, 2, 0);
            this.parent.compAlign(this.panelNxdnKey31, this.textBoxNxdnKey31, 2, 0);
            this.parent.compAlign(this.panelNxdnKey32, this.textBoxNxdnKey32, 2, 0);
            this.parent.compAlign(this.panelNxdnKey33, this.textBoxNxdnKey33, 2, 0);
            this.parent.compAlign(this.panelNxdnKey34, this.textBoxNxdnKey34, 2, 0);
            this.parent.compAlign(this.panelNxdnKey35, this.textBoxNxdnKey35, 2, 0);
            this.parent.compAlign(this.panelNxdnKey36, this.textBoxNxdnKey36, 2, 0);
            this.parent.compAlign(this.panelNxdnKey37, this.textBoxNxdnKey37, 2, 0);
            this.parent.compAlign(this.panelNxdnKey38, this.textBoxNxdnKey38, 2, 0);
            this.parent.compAlign(this.panelNxdnKey39, this.textBoxNxdnKey39, 2, 0);
            this.parent.compAlign(this.panelNxdnKey40, this.textBoxNxdnKey40, 2, 0);
            this.parent.compAlign(this.panelNxdnKey41, this.textBoxNxdnKey41, 2, 0);
            this.parent.compAlign(this.panelNxdnKey42, this.textBoxNxdnKey42, 2, 0);
            this.parent.compAlign(this.panelNxdnKey43, this.textBoxNxdnKey43, 2, 0);
            this.parent.compAlign(this.panelNxdnKey44, this.textBoxNxdnKey44, 2, 0);
            this.parent.compAlign(this.panelNxdnKey45, this.textBoxNxdnKey45, 2, 0);
            this.parent.compAlign(this.panelNxdnKey46, this.textBoxNxdnKey46, 2, 0);
            this.parent.compAlign(this.panelNxdnKey47, this.textBoxNxdnKey47, 2, 0);
            this.parent.compAlign(this.panelNxdnKey48, this.textBoxNxdnKey48, 2, 0);
            this.parent.compAlign(this.panelNxdnKey49, this.textBoxNxdnKey49, 2, 0);
            this.parent.compAlign(this.panelNxdnKey50, this.textBoxNxdnKey50, 2, 0);
            this.parent.compAlign(this.panelNxdnKey51, this.textBoxNxdnKey51, 2, 0);
            this.parent.compAlign(this.panelNxdnKey52, this.textBoxNxdnKey52, 2, 0);
            this.parent.compAlign(this.panelNxdnKey53, this.textBoxNxdnKey53, 2, 0);
            this.parent.compAlign(this.panelNxdnKey54, this.textBoxNxdnKey54, 2, 0);
            this.parent.compAlign(this.panelNxdnKey55, this.textBoxNxdnKey55, 2, 0);
            this.parent.compAlign(this.panelNxdnKey56, this.textBoxNxdnKey56, 2, 0);
            this.parent.compAlign(this.panelNxdnKey57, this.textBoxNxdnKey57, 2, 0);
            this.parent.compAlign(this.panelNxdnKey58, this.textBoxNxdnKey58, 2, 0);
            this.parent.compAlign(this.panelNxdnKey59, this.textBoxNxdnKey59, 2, 0);
            this.parent.compAlign(this.panelNxdnKey60, this.textBoxNxdnKey60, 2, 0);
            this.parent.compAlign(this.panelNxdnKey61, this.textBoxNxdnKey61, 2, 0);
            this.parent.compAlign(this.panelNxdnKey62, this.textBoxNxdnKey62, 2, 0);
            this.parent.compAlign(this.panelNxdnKey63, this.textBoxNxdnKey63, 2, 0);
            this.parent.compAlign(this.panelP25Key, this.textBoxP25Key, 2, 0);
            this.parent.compAlign(this.panelDmr, this.textBoxDmr, 2, 0);

            // Runs after every box has been aligned and before the timer exists, so nothing it
            // does can be raced by a timer tick.
            regInit();

            // Window field updater
            clrTimer = new System.Timers.Timer();
            // The handler is attached before Interval is set. Because the timer is not enabled, no
            // tick can fire in between.
            clrTimer.Elapsed += new System.Timers.ElapsedEventHandler(clrTimer_Elapsed);
            // Setting SynchronizingObject makes the timer marshal Elapsed through the form's
            // ISynchronizeInvoke onto the UI thread. Without it, Elapsed would fire on a
            // thread-pool thread, where touching the text boxes is not allowed.
            clrTimer.SynchronizingObject = this;
            // The interval is 2000 milliseconds. With AutoReset left at its default of true, the
            // timer fires every two seconds once started, not just once.
            clrTimer.Interval = 2000;
        }
    }
}
