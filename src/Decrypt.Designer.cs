using System.Drawing;
using System.Windows.Forms;

namespace p25recv_tuner
{
	public partial class Decrypt : Form
	{
		/// <summary>
		/// Builds 64 NXDN boxes; all share one set of Leave/KeyPress/Enter handlers.
		/// </summary>
		private void InitializeComponent()
		{
			panelP25Key = new System.Windows.Forms.Panel();
			textBoxP25Key = new System.Windows.Forms.TextBox();
			panelNxdnKey0 = new System.Windows.Forms.Panel();
			textBoxNxdnKey0 = new System.Windows.Forms.TextBox();
			labelP25Key = new System.Windows.Forms.Label();
			labelNXDNKeys0 = new System.Windows.Forms.Label();
			checkBoxClose = new System.Windows.Forms.CheckBox();
			checkBoxStore = new System.Windows.Forms.CheckBox();
			panelMain = new System.Windows.Forms.Panel();
			labelDMR = new System.Windows.Forms.Label();
			labelNXDNKeys56 = new System.Windows.Forms.Label();
			labelNXDNKeys48 = new System.Windows.Forms.Label();
			labelNXDNKeys40 = new System.Windows.Forms.Label();
			labelNXDNKeys32 = new System.Windows.Forms.Label();
			labelNXDNKeys24 = new System.Windows.Forms.Label();
			labelNXDNKeys16 = new System.Windows.Forms.Label();
			labelNXDNKeys8 = new System.Windows.Forms.Label();
			panelDmr = new System.Windows.Forms.Panel();
			textBoxDmr = new System.Windows.Forms.TextBox();
			panelNxdnKey63 = new System.Windows.Forms.Panel();
			textBoxNxdnKey63 = new System.Windows.Forms.TextBox();
			panelNxdnKey62 = new System.Windows.Forms.Panel();
			textBoxNxdnKey62 = new System.Windows.Forms.TextBox();
			panelNxdnKey31 = new System.Windows.Forms.Panel();
			textBoxNxdnKey31 = new System.Windows.Forms.TextBox();
			panelNxdnKey47 = new System.Windows.Forms.Panel();
			textBoxNxdnKey47 = new System.Windows.Forms.TextBox();
			panelNxdnKey30 = new System.Windows.Forms.Panel();
			textBoxNxdnKey30 = new System.Windows.Forms.TextBox();
			panelNxdnKey55 = new System.Windows.Forms.Panel();
			textBoxNxdnKey55 = new System.Windows.Forms.TextBox();
			panelNxdnKey15 = new System.Windows.Forms.Panel();
			textBoxNxdnKey15 = new System.Windows.Forms.TextBox();
			panelNxdnKey46 = new System.Windows.Forms.Panel();
			textBoxNxdnKey46 = new System.Windows.Forms.TextBox();
			panelNxdnKey23 = new System.Windows.Forms.Panel();
			textBoxNxdnKey23 = new System.Windows.Forms.TextBox();
			panelNxdnKey59 = new System.Windows.Forms.Panel();
			textBoxNxdnKey59 = new System.Windows.Forms.TextBox();
			panelNxdnKey14 = new System.Windows.Forms.Panel();
			textBoxNxdnKey14 = new System.Windows.Forms.TextBox();
			panelNxdnKey39 = new System.Windows.Forms.Panel();
			textBoxNxdnKey39 = new System.Windows.Forms.TextBox();
			panelNxdnKey27 = new System.Windows.Forms.Panel();
			textBoxNxdnKey27 = new System.Windows.Forms.TextBox();
			panelNxdnKey54 = new System.Windows.Forms.Panel();
			textBoxNxdnKey54 = new System.Windows.Forms.TextBox();
			panelNxdnKey7 = new System.Windows.Forms.Panel();
			textBoxNxdnKey7 = new System.Windows.Forms.TextBox();
			panelNxdnKey43 = new System.Windows.Forms.Panel();
			textBoxNxdnKey43 = new System.Windows.Forms.TextBox();
			panelNxdnKey22 = new System.Windows.Forms.Panel();
			textBoxNxdnKey22 = new System.Windows.Forms.TextBox();
			panelNxdnKey61 = new System.Windows.Forms.Panel();
			textBoxNxdnKey61 = new System.Windows.Forms.TextBox();
			panelNxdnKey11 = new System.Windows.Forms.Panel();
			textBoxNxdnKey11 = new System.Windows.Forms.TextBox();
			panelNxdnKey38 = new System.Windows.Forms.Panel();
			textBoxNxdnKey38 = new System.Windows.Forms.TextBox();
			panelNxdnKey29 = new System.Windows.Forms.Panel();
			textBoxNxdnKey29 = new System.Windows.Forms.TextBox();
			panelNxdnKey51 = new System.Windows.Forms.Panel();
			textBoxNxdnKey51 = new System.Windows.Forms.TextBox();
			panelNxdnKey6 = new System.Windows.Forms.Panel();
			textBoxNxdnKey6 = new System.Windows.Forms.TextBox();
			panelNxdnKey45 = new System.Windows.Forms.Panel();
			textBoxNxdnKey45 = new System.Windows.Forms.TextBox();
			panelNxdnKey19 = new System.Windows.Forms.Panel();
			textBoxNxdnKey19 = new System.Windows.Forms.TextBox();
			panelNxdnKey58 = new System.Windows.Forms.Panel();
			textBoxNxdnKey58 = new System.Windows.Forms.TextBox();
			panelNxdnKey13 = new System.Windows.Forms.Panel();
			textBoxNxdnKey13 = new System.Windows.Forms.TextBox();
			panelNxdnKey35 = new System.Windows.Forms.Panel();
			textBoxNxdnKey35 = new System.Windows.Forms.TextBox();
			panelNxdnKey26 = new System.Windows.Forms.Panel();
			textBoxNxdnKey26 = new System.Windows.Forms.TextBox();
			panelNxdnKey53 = new System.Windows.Forms.Panel();
			textBoxNxdnKey53 = new System.Windows.Forms.TextBox();
			panelNxdnKey3 = new System.Windows.Forms.Panel();
			textBoxNxdnKey3 = new System.Windows.Forms.TextBox();
			panelNxdnKey42 = new System.Windows.Forms.Panel();
			textBoxNxdnKey42 = new System.Windows.Forms.TextBox();
			panelNxdnKey21 = new System.Windows.Forms.Panel();
			textBoxNxdnKey21 = new System.Windows.Forms.TextBox();
			panelNxdnKey60 = new System.Windows.Forms.Panel();
			textBoxNxdnKey60 = new System.Windows.Forms.TextBox();
			panelNxdnKey10 = new System.Windows.Forms.Panel();
			textBoxNxdnKey10 = new System.Windows.Forms.TextBox();
			panelNxdnKey37 = new System.Windows.Forms.Panel();
			textBoxNxdnKey37 = new System.Windows.Forms.TextBox();
			panelNxdnKey28 = new System.Windows.Forms.Panel();
			textBoxNxdnKey28 = new System.Windows.Forms.TextBox();
			panelNxdnKey50 = new System.Windows.Forms.Panel();
			textBoxNxdnKey50 = new System.Windows.Forms.TextBox();
			panelNxdnKey5 = new System.Windows.Forms.Panel();
			textBoxNxdnKey5 = new System.Windows.Forms.TextBox();
			panelNxdnKey44 = new System.Windows.Forms.Panel();
			textBoxNxdnKey44 = new System.Windows.Forms.TextBox();
			panelNxdnKey18 = new System.Windows.Forms.Panel();
			textBoxNxdnKey18 = new System.Windows.Forms.TextBox();
			panelNxdnKey57 = new System.Windows.Forms.Panel();
			textBoxNxdnKey57 = new System.Windows.Forms.TextBox();
			panelNxdnKey12 = new System.Windows.Forms.Panel();
			textBoxNxdnKey12 = new System.Windows.Forms.TextBox();
			panelNxdnKey34 = new System.Windows.Forms.Panel();
			textBoxNxdnKey34 = new System.Windows.Forms.TextBox();
			panelNxdnKey25 = new System.Windows.Forms.Panel();
			textBoxNxdnKey25 = new System.Windows.Forms.TextBox();
			panelNxdnKey52 = new System.Windows.Forms.Panel();
			textBoxNxdnKey52 = new System.Windows.Forms.TextBox();
			panelNxdnKey2 = new System.Windows.Forms.Panel();
			textBoxNxdnKey2 = new System.Windows.Forms.TextBox();
			panelNxdnKey41 = new System.Windows.Forms.Panel();
			textBoxNxdnKey41 = new System.Windows.Forms.TextBox();
			panelNxdnKey20 = new System.Windows.Forms.Panel();
			textBoxNxdnKey20 = new System.Windows.Forms.TextBox();
			panelNxdnKey56 = new System.Windows.Forms.Panel();
			textBoxNxdnKey56 = new System.Windows.Forms.TextBox();
			panelNxdnKey9 = new System.Windows.Forms.Panel();
			textBoxNxdnKey9 = new System.Windows.Forms.TextBox();
			panelNxdnKey36 = new System.Windows.Forms.Panel();
			textBoxNxdnKey36 = new System.Windows.Forms.TextBox();
			panelNxdnKey24 = new System.Windows.Forms.Panel();
			textBoxNxdnKey24 = new System.Windows.Forms.TextBox();
			panelNxdnKey49 = new System.Windows.Forms.Panel();
			textBoxNxdnKey49 = new System.Windows.Forms.TextBox();
			panelNxdnKey4 = new System.Windows.Forms.Panel();
			textBoxNxdnKey4 = new System.Windows.Forms.TextBox();
			panelNxdnKey40 = new System.Windows.Forms.Panel();
			textBoxNxdnKey40 = new System.Windows.Forms.TextBox();
			panelNxdnKey17 = new System.Windows.Forms.Panel();
			textBoxNxdnKey17 = new System.Windows.Forms.TextBox();
			panelNxdnKey48 = new System.Windows.Forms.Panel();
			textBoxNxdnKey48 = new System.Windows.Forms.TextBox();
			panelNxdnKey8 = new System.Windows.Forms.Panel();
			textBoxNxdnKey8 = new System.Windows.Forms.TextBox();
			panelNxdnKey33 = new System.Windows.Forms.Panel();
			textBoxNxdnKey33 = new System.Windows.Forms.TextBox();
			panelNxdnKey16 = new System.Windows.Forms.Panel();
			textBoxNxdnKey16 = new System.Windows.Forms.TextBox();
			panelNxdnKey32 = new System.Windows.Forms.Panel();
			textBoxNxdnKey32 = new System.Windows.Forms.TextBox();
			panelNxdnKey1 = new System.Windows.Forms.Panel();
			textBoxNxdnKey1 = new System.Windows.Forms.TextBox();
			panelP25Key.SuspendLayout();
			panelNxdnKey0.SuspendLayout();
			panelMain.SuspendLayout();
			panelDmr.SuspendLayout();
			panelNxdnKey63.SuspendLayout();
			panelNxdnKey62.SuspendLayout();
			panelNxdnKey31.SuspendLayout();
			panelNxdnKey47.SuspendLayout();
			panelNxdnKey30.SuspendLayout();
			panelNxdnKey55.SuspendLayout();
			panelNxdnKey15.SuspendLayout();
			panelNxdnKey46.SuspendLayout();
			panelNxdnKey23.SuspendLayout();
			panelNxdnKey59.SuspendLayout();
			panelNxdnKey14.SuspendLayout();
			panelNxdnKey39.SuspendLayout();
			panelNxdnKey27.SuspendLayout();
			panelNxdnKey54.SuspendLayout();
			panelNxdnKey7.SuspendLayout();
			panelNxdnKey43.SuspendLayout();
			panelNxdnKey22.SuspendLayout();
			panelNxdnKey61.SuspendLayout();
			panelNxdnKey11.SuspendLayout();
			panelNxdnKey38.SuspendLayout();
			panelNxdnKey29.SuspendLayout();
			panelNxdnKey51.SuspendLayout();
			panelNxdnKey6.SuspendLayout();
			panelNxdnKey45.SuspendLayout();
			panelNxdnKey19.SuspendLayout();
			panelNxdnKey58.SuspendLayout();
			panelNxdnKey13.SuspendLayout();
			panelNxdnKey35.SuspendLayout();
			panelNxdnKey26.SuspendLayout();
			panelNxdnKey53.SuspendLayout();
			panelNxdnKey3.SuspendLayout();
			panelNxdnKey42.SuspendLayout();
			panelNxdnKey21.SuspendLayout();
			panelNxdnKey60.SuspendLayout();
			panelNxdnKey10.SuspendLayout();
			panelNxdnKey37.SuspendLayout();
			panelNxdnKey28.SuspendLayout();
			panelNxdnKey50.SuspendLayout();
			panelNxdnKey5.SuspendLayout();
			panelNxdnKey44.SuspendLayout();
			panelNxdnKey18.SuspendLayout();
			panelNxdnKey57.SuspendLayout();
			panelNxdnKey12.SuspendLayout();
			panelNxdnKey34.SuspendLayout();
			panelNxdnKey25.SuspendLayout();
			panelNxdnKey52.SuspendLayout();
			panelNxdnKey2.SuspendLayout();
			panelNxdnKey41.SuspendLayout();
			panelNxdnKey20.SuspendLayout();
			panelNxdnKey56.SuspendLayout();
			panelNxdnKey9.SuspendLayout();
			panelNxdnKey36.SuspendLayout();
			panelNxdnKey24.SuspendLayout();
			panelNxdnKey49.SuspendLayout();
			panelNxdnKey4.SuspendLayout();
			panelNxdnKey40.SuspendLayout();
			panelNxdnKey17.SuspendLayout();
			panelNxdnKey48.SuspendLayout();
			panelNxdnKey8.SuspendLayout();
			panelNxdnKey33.SuspendLayout();
			panelNxdnKey16.SuspendLayout();
			panelNxdnKey32.SuspendLayout();
			panelNxdnKey1.SuspendLayout();
			SuspendLayout();
			// 
			// panelP25Key
			// 
			panelP25Key.Controls.Add(textBoxP25Key);
			panelP25Key.Location = new System.Drawing.Point(217, 8);
			panelP25Key.Name = "panelP25Key";
			panelP25Key.Size = new System.Drawing.Size(182, 19);
			panelP25Key.TabIndex = 19;
			panelP25Key.Paint += panelMain_Paint;
			// 
			// textBoxP25Key
			// 
			textBoxP25Key.BackColor = Color.Black;
			textBoxP25Key.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxP25Key.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxP25Key.ForeColor = System.Drawing.Color.Lime;
			textBoxP25Key.Location = new System.Drawing.Point(2, 2);
			textBoxP25Key.MaxLength = 14;
			textBoxP25Key.Multiline = true;
			textBoxP25Key.Name = "textBoxP25Key";
			textBoxP25Key.Size = new System.Drawing.Size(178, 15);
			textBoxP25Key.TabIndex = 0;
			textBoxP25Key.Text = "0";
			textBoxP25Key.Leave += textBoxP25Key_Leave;
			textBoxP25Key.KeyPress += textBoxP25Key_KeyPress;
			// 
			// panelNxdnKey0
			// 
			panelNxdnKey0.Controls.Add(textBoxNxdnKey0);
			panelNxdnKey0.Location = new System.Drawing.Point(217, 29);
			panelNxdnKey0.Name = "panelNxdnKey0";
			panelNxdnKey0.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey0.TabIndex = 20;
			panelNxdnKey0.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey0
			// 
			textBoxNxdnKey0.BackColor = Color.Black;
			textBoxNxdnKey0.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey0.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey0.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey0.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey0.MaxLength = 5;
			textBoxNxdnKey0.Multiline = true;
			textBoxNxdnKey0.Name = "textBoxNxdnKey0";
			textBoxNxdnKey0.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey0.TabIndex = 0;
			textBoxNxdnKey0.Text = "0";
			textBoxNxdnKey0.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey0.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey0.Enter += textBoxNxdnKey_Enter;
			// 
			// labelP25Key
			// 
			labelP25Key.BackColor = System.Drawing.Color.DimGray;
			labelP25Key.ForeColor = System.Drawing.Color.Gold;
			labelP25Key.Location = new System.Drawing.Point(11, 11);
			labelP25Key.Name = "labelP25Key";
			labelP25Key.Size = new System.Drawing.Size(200, 13);
			labelP25Key.TabIndex = 17;
			labelP25Key.Text = "P25 KEY (55 BITS HEX)";
			// 
			// labelNXDNKeys0
			// 
			labelNXDNKeys0.BackColor = System.Drawing.Color.DimGray;
			labelNXDNKeys0.ForeColor = System.Drawing.Color.Gold;
			labelNXDNKeys0.Location = new System.Drawing.Point(11, 32);
			labelNXDNKeys0.Name = "labelNXDNKeys0";
			labelNXDNKeys0.Size = new System.Drawing.Size(200, 13);
			labelNXDNKeys0.TabIndex = 18;
			labelNXDNKeys0.Text = "NXDN  KEYS 00-07 (15 BITS DECIMAL)";
			// 
			// checkBoxClose
			// 
			checkBoxClose.Appearance = System.Windows.Forms.Appearance.Button;
			checkBoxClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBoxClose.Location = new System.Drawing.Point(77, 221);
			checkBoxClose.Name = "checkBoxClose";
			checkBoxClose.Size = new System.Drawing.Size(60, 20);
			checkBoxClose.TabIndex = 22;
			checkBoxClose.Text = "CLOSE";
			checkBoxClose.UseVisualStyleBackColor = true;
			checkBoxClose.Paint += checkBoxButt_Paint;
			checkBoxClose.MouseDown += checkBoxButt_MouseDown;
			checkBoxClose.MouseUp += checkBoxButt_MouseUp;
			// 
			// checkBoxStore
			// 
			checkBoxStore.Appearance = System.Windows.Forms.Appearance.Button;
			checkBoxStore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBoxStore.Location = new System.Drawing.Point(11, 221);
			checkBoxStore.Name = "checkBoxStore";
			checkBoxStore.Size = new System.Drawing.Size(60, 20);
			checkBoxStore.TabIndex = 21;
			checkBoxStore.Text = "STORE";
			checkBoxStore.UseVisualStyleBackColor = true;
			checkBoxStore.Paint += checkBoxButt_Paint;
			checkBoxStore.MouseDown += checkBoxButt_MouseDown;
			checkBoxStore.MouseUp += checkBoxButt_MouseUp;
			// 
			// panelMain
			// 
			panelMain.Controls.Add(labelDMR);
			panelMain.Controls.Add(labelNXDNKeys56);
			panelMain.Controls.Add(labelNXDNKeys48);
			panelMain.Controls.Add(labelNXDNKeys40);
			panelMain.Controls.Add(labelNXDNKeys32);
			panelMain.Controls.Add(labelNXDNKeys24);
			panelMain.Controls.Add(labelNXDNKeys16);
			panelMain.Controls.Add(labelNXDNKeys8);
			panelMain.Controls.Add(labelNXDNKeys0);
			panelMain.Controls.Add(checkBoxClose);
			panelMain.Controls.Add(labelP25Key);
			panelMain.Controls.Add(panelDmr);
			panelMain.Controls.Add(checkBoxStore);
			panelMain.Controls.Add(panelNxdnKey63);
			panelMain.Controls.Add(panelNxdnKey62);
			panelMain.Controls.Add(panelNxdnKey31);
			panelMain.Controls.Add(panelNxdnKey47);
			panelMain.Controls.Add(panelNxdnKey30);
			panelMain.Controls.Add(panelNxdnKey55);
			panelMain.Controls.Add(panelNxdnKey15);
			panelMain.Controls.Add(panelNxdnKey46);
			panelMain.Controls.Add(panelNxdnKey23);
			panelMain.Controls.Add(panelNxdnKey59);
			panelMain.Controls.Add(panelNxdnKey14);
			panelMain.Controls.Add(panelNxdnKey39);
			panelMain.Controls.Add(panelNxdnKey27);
			panelMain.Controls.Add(panelNxdnKey54);
			panelMain.Controls.Add(panelNxdnKey7);
			panelMain.Controls.Add(panelNxdnKey43);
			panelMain.Controls.Add(panelNxdnKey22);
			panelMain.Controls.Add(panelNxdnKey61);
			panelMain.Controls.Add(panelNxdnKey11);
			panelMain.Controls.Add(panelNxdnKey38);
			panelMain.Controls.Add(panelNxdnKey29);
			panelMain.Controls.Add(panelNxdnKey51);
			panelMain.Controls.Add(panelNxdnKey6);
			panelMain.Controls.Add(panelNxdnKey45);
			panelMain.Controls.Add(panelNxdnKey19);
			panelMain.Controls.Add(panelNxdnKey58);
			panelMain.Controls.Add(panelNxdnKey13);
			panelMain.Controls.Add(panelNxdnKey35);
			panelMain.Controls.Add(panelNxdnKey26);
			panelMain.Controls.Add(panelNxdnKey53);
			panelMain.Controls.Add(panelNxdnKey3);
			panelMain.Controls.Add(panelNxdnKey42);
			panelMain.Controls.Add(panelNxdnKey21);
			panelMain.Controls.Add(panelNxdnKey60);
			panelMain.Controls.Add(panelNxdnKey10);
			panelMain.Controls.Add(panelNxdnKey37);
			panelMain.Controls.Add(panelNxdnKey28);
			panelMain.Controls.Add(panelNxdnKey50);
			panelMain.Controls.Add(panelNxdnKey5);
			panelMain.Controls.Add(panelNxdnKey44);
			panelMain.Controls.Add(panelNxdnKey18);
			panelMain.Controls.Add(panelNxdnKey57);
			panelMain.Controls.Add(panelNxdnKey12);
			panelMain.Controls.Add(panelNxdnKey34);
			panelMain.Controls.Add(panelNxdnKey25);
			panelMain.Controls.Add(panelNxdnKey52);
			panelMain.Controls.Add(panelNxdnKey2);
			panelMain.Controls.Add(panelNxdnKey41);
			panelMain.Controls.Add(panelNxdnKey20);
			panelMain.Controls.Add(panelNxdnKey56);
			panelMain.Controls.Add(panelNxdnKey9);
			panelMain.Controls.Add(panelNxdnKey36);
			panelMain.Controls.Add(panelNxdnKey24);
			panelMain.Controls.Add(panelNxdnKey49);
			panelMain.Controls.Add(panelNxdnKey4);
			panelMain.Controls.Add(panelNxdnKey40);
			panelMain.Controls.Add(panelNxdnKey17);
			panelMain.Controls.Add(panelNxdnKey48);
			panelMain.Controls.Add(panelNxdnKey8);
			panelMain.Controls.Add(panelNxdnKey33);
			panelMain.Controls.Add(panelNxdnKey16);
			panelMain.Controls.Add(panelNxdnKey32);
			panelMain.Controls.Add(panelNxdnKey1);
			panelMain.Controls.Add(panelNxdnKey0);
			panelMain.Controls.Add(panelP25Key);
			panelMain.Location = new System.Drawing.Point(1, 1);
			panelMain.Name = "panelMain";
			panelMain.Size = new System.Drawing.Size(597, 255);
			panelMain.TabIndex = 23;
			panelMain.Paint += panelMain_Paint;
			// 
			// labelDMR
			// 
			labelDMR.BackColor = System.Drawing.Color.DimGray;
			labelDMR.ForeColor = System.Drawing.Color.Gold;
			labelDMR.Location = new System.Drawing.Point(11, 200);
			labelDMR.Name = "labelDMR";
			labelDMR.Size = new System.Drawing.Size(200, 13);
			labelDMR.TabIndex = 18;
			labelDMR.Text = "DMR DEFAULT KEY (8 BITS DECIMAL)";
			// 
			// labelNXDNKeys56
			// 
			labelNXDNKeys56.BackColor = System.Drawing.Color.DimGray;
			labelNXDNKeys56.ForeColor = System.Drawing.Color.Gold;
			labelNXDNKeys56.Location = new System.Drawing.Point(11, 180);
			labelNXDNKeys56.Name = "labelNXDNKeys56";
			labelNXDNKeys56.Size = new System.Drawing.Size(200, 13);
			labelNXDNKeys56.TabIndex = 18;
			labelNXDNKeys56.Text = "NXDN KEYS 56-63 (15 BITS DECIMAL)";
			// 
			// labelNXDNKeys48
			// 
			labelNXDNKeys48.BackColor = System.Drawing.Color.DimGray;
			labelNXDNKeys48.ForeColor = System.Drawing.Color.Gold;
			labelNXDNKeys48.Location = new System.Drawing.Point(11, 158);
			labelNXDNKeys48.Name = "labelNXDNKeys48";
			labelNXDNKeys48.Size = new System.Drawing.Size(200, 13);
			labelNXDNKeys48.TabIndex = 18;
			labelNXDNKeys48.Text = "NXDN KEYS 48-55 (15 BITS DECIMAL)";
			// 
			// labelNXDNKeys40
			// 
			labelNXDNKeys40.BackColor = System.Drawing.Color.DimGray;
			labelNXDNKeys40.ForeColor = System.Drawing.Color.Gold;
			labelNXDNKeys40.Location = new System.Drawing.Point(11, 137);
			labelNXDNKeys40.Name = "labelNXDNKeys40";
			labelNXDNKeys40.Size = new System.Drawing.Size(200, 13);
			labelNXDNKeys40.TabIndex = 18;
			labelNXDNKeys40.Text = "NXDN KEYS 40-47 (15 BITS DECIMAL)";
			// 
			// labelNXDNKeys32
			// 
			labelNXDNKeys32.BackColor = System.Drawing.Color.DimGray;
			labelNXDNKeys32.ForeColor = System.Drawing.Color.Gold;
			labelNXDNKeys32.Location = new System.Drawing.Point(11, 116);
			labelNXDNKeys32.Name = "labelNXDNKeys32";
			labelNXDNKeys32.Size = new System.Drawing.Size(200, 13);
			labelNXDNKeys32.TabIndex = 18;
			labelNXDNKeys32.Text = "NXDN KEYS 32-39 (15 BITS DECIMAL)";
			// 
			// labelNXDNKeys24
			// 
			labelNXDNKeys24.BackColor = System.Drawing.Color.DimGray;
			labelNXDNKeys24.ForeColor = System.Drawing.Color.Gold;
			labelNXDNKeys24.Location = new System.Drawing.Point(11, 95);
			labelNXDNKeys24.Name = "labelNXDNKeys24";
			labelNXDNKeys24.Size = new System.Drawing.Size(200, 13);
			labelNXDNKeys24.TabIndex = 18;
			labelNXDNKeys24.Text = "NXDN KEYS 24-31 (15 BITS DECIMAL)";
			// 
			// labelNXDNKeys16
			// 
			labelNXDNKeys16.BackColor = System.Drawing.Color.DimGray;
			labelNXDNKeys16.ForeColor = System.Drawing.Color.Gold;
			labelNXDNKeys16.Location = new System.Drawing.Point(11, 74);
			labelNXDNKeys16.Name = "labelNXDNKeys16";
			labelNXDNKeys16.Size = new System.Drawing.Size(200, 13);
			labelNXDNKeys16.TabIndex = 18;
			labelNXDNKeys16.Text = "NXDN KEYS 16-23 (15 BITS DECIMAL)";
			// 
			// labelNXDNKeys8
			// 
			labelNXDNKeys8.BackColor = System.Drawing.Color.DimGray;
			labelNXDNKeys8.ForeColor = System.Drawing.Color.Gold;
			labelNXDNKeys8.Location = new System.Drawing.Point(11, 53);
			labelNXDNKeys8.Name = "labelNXDNKeys8";
			labelNXDNKeys8.Size = new System.Drawing.Size(200, 13);
			labelNXDNKeys8.TabIndex = 18;
			labelNXDNKeys8.Text = "NXDN  KEYS 08-15 (15 BITS DECIMAL)";
			// 
			// panelDmr
			// 
			panelDmr.Controls.Add(textBoxDmr);
			panelDmr.Location = new System.Drawing.Point(216, 197);
			panelDmr.Name = "panelDmr";
			panelDmr.Size = new System.Drawing.Size(45, 19);
			panelDmr.TabIndex = 20;
			panelDmr.Paint += panelMain_Paint;
			// 
			// textBoxDmr
			// 
			textBoxDmr.BackColor = Color.Black;
			textBoxDmr.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxDmr.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxDmr.ForeColor = System.Drawing.Color.Lime;
			textBoxDmr.Location = new System.Drawing.Point(2, 2);
			textBoxDmr.MaxLength = 3;
			textBoxDmr.Multiline = true;
			textBoxDmr.Name = "textBoxDmr";
			textBoxDmr.Size = new System.Drawing.Size(41, 15);
			textBoxDmr.TabIndex = 0;
			textBoxDmr.Text = "0";
			textBoxDmr.Leave += textBoxDmr_Leave;
			textBoxDmr.KeyPress += textBoxDmr_KeyPress;
			// 
			// panelNxdnKey63
			// 
			panelNxdnKey63.Controls.Add(textBoxNxdnKey63);
			panelNxdnKey63.Location = new System.Drawing.Point(539, 176);
			panelNxdnKey63.Name = "panelNxdnKey63";
			panelNxdnKey63.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey63.TabIndex = 20;
			panelNxdnKey63.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey63
			// 
			textBoxNxdnKey63.BackColor = Color.Black;
			textBoxNxdnKey63.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey63.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey63.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey63.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey63.MaxLength = 5;
			textBoxNxdnKey63.Multiline = true;
			textBoxNxdnKey63.Name = "textBoxNxdnKey63";
			textBoxNxdnKey63.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey63.TabIndex = 0;
			textBoxNxdnKey63.Text = "0";
			textBoxNxdnKey63.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey63.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey63.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey62
			// 
			panelNxdnKey62.Controls.Add(textBoxNxdnKey62);
			panelNxdnKey62.Location = new System.Drawing.Point(493, 176);
			panelNxdnKey62.Name = "panelNxdnKey62";
			panelNxdnKey62.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey62.TabIndex = 20;
			panelNxdnKey62.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey62
			// 
			textBoxNxdnKey62.BackColor = Color.Black;
			textBoxNxdnKey62.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey62.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey62.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey62.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey62.MaxLength = 5;
			textBoxNxdnKey62.Multiline = true;
			textBoxNxdnKey62.Name = "textBoxNxdnKey62";
			textBoxNxdnKey62.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey62.TabIndex = 0;
			textBoxNxdnKey62.Text = "0";
			textBoxNxdnKey62.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey62.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey62.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey31
			// 
			panelNxdnKey31.Controls.Add(textBoxNxdnKey31);
			panelNxdnKey31.Location = new System.Drawing.Point(539, 92);
			panelNxdnKey31.Name = "panelNxdnKey31";
			panelNxdnKey31.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey31.TabIndex = 20;
			panelNxdnKey31.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey31
			// 
			textBoxNxdnKey31.BackColor = Color.Black;
			textBoxNxdnKey31.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey31.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey31.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey31.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey31.MaxLength = 5;
			textBoxNxdnKey31.Multiline = true;
			textBoxNxdnKey31.Name = "textBoxNxdnKey31";
			textBoxNxdnKey31.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey31.TabIndex = 0;
			textBoxNxdnKey31.Text = "0";
			textBoxNxdnKey31.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey31.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey31.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey47
			// 
			panelNxdnKey47.Controls.Add(textBoxNxdnKey47);
			panelNxdnKey47.Location = new System.Drawing.Point(539, 134);
			panelNxdnKey47.Name = "panelNxdnKey47";
			panelNxdnKey47.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey47.TabIndex = 20;
			panelNxdnKey47.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey47
			// 
			textBoxNxdnKey47.BackColor = Color.Black;
			textBoxNxdnKey47.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey47.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey47.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey47.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey47.MaxLength = 5;
			textBoxNxdnKey47.Multiline = true;
			textBoxNxdnKey47.Name = "textBoxNxdnKey47";
			textBoxNxdnKey47.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey47.TabIndex = 0;
			textBoxNxdnKey47.Text = "0";
			textBoxNxdnKey47.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey47.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey47.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey30
			// 
			panelNxdnKey30.Controls.Add(textBoxNxdnKey30);
			panelNxdnKey30.Location = new System.Drawing.Point(493, 92);
			panelNxdnKey30.Name = "panelNxdnKey30";
			panelNxdnKey30.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey30.TabIndex = 20;
			panelNxdnKey30.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey30
			// 
			textBoxNxdnKey30.BackColor = Color.Black;
			textBoxNxdnKey30.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey30.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey30.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey30.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey30.MaxLength = 5;
			textBoxNxdnKey30.Multiline = true;
			textBoxNxdnKey30.Name = "textBoxNxdnKey30";
			textBoxNxdnKey30.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey30.TabIndex = 0;
			textBoxNxdnKey30.Text = "0";
			textBoxNxdnKey30.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey30.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey30.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey55
			// 
			panelNxdnKey55.Controls.Add(textBoxNxdnKey55);
			panelNxdnKey55.Location = new System.Drawing.Point(539, 155);
			panelNxdnKey55.Name = "panelNxdnKey55";
			panelNxdnKey55.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey55.TabIndex = 20;
			panelNxdnKey55.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey55
			// 
			textBoxNxdnKey55.BackColor = Color.Black;
			textBoxNxdnKey55.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey55.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey55.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey55.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey55.MaxLength = 5;
			textBoxNxdnKey55.Multiline = true;
			textBoxNxdnKey55.Name = "textBoxNxdnKey55";
			textBoxNxdnKey55.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey55.TabIndex = 0;
			textBoxNxdnKey55.Text = "0";
			textBoxNxdnKey55.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey55.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey55.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey15
			// 
			panelNxdnKey15.Controls.Add(textBoxNxdnKey15);
			panelNxdnKey15.Location = new System.Drawing.Point(539, 50);
			panelNxdnKey15.Name = "panelNxdnKey15";
			panelNxdnKey15.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey15.TabIndex = 20;
			panelNxdnKey15.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey15
			// 
			textBoxNxdnKey15.BackColor = Color.Black;
			textBoxNxdnKey15.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey15.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey15.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey15.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey15.MaxLength = 5;
			textBoxNxdnKey15.Multiline = true;
			textBoxNxdnKey15.Name = "textBoxNxdnKey15";
			textBoxNxdnKey15.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey15.TabIndex = 0;
			textBoxNxdnKey15.Text = "0";
			textBoxNxdnKey15.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey15.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey15.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey46
			// 
			panelNxdnKey46.Controls.Add(textBoxNxdnKey46);
			panelNxdnKey46.Location = new System.Drawing.Point(493, 134);
			panelNxdnKey46.Name = "panelNxdnKey46";
			panelNxdnKey46.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey46.TabIndex = 20;
			panelNxdnKey46.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey46
			// 
			textBoxNxdnKey46.BackColor = Color.Black;
			textBoxNxdnKey46.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey46.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey46.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey46.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey46.MaxLength = 5;
			textBoxNxdnKey46.Multiline = true;
			textBoxNxdnKey46.Name = "textBoxNxdnKey46";
			textBoxNxdnKey46.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey46.TabIndex = 0;
			textBoxNxdnKey46.Text = "0";
			textBoxNxdnKey46.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey46.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey46.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey23
			// 
			panelNxdnKey23.Controls.Add(textBoxNxdnKey23);
			panelNxdnKey23.Location = new System.Drawing.Point(539, 71);
			panelNxdnKey23.Name = "panelNxdnKey23";
			panelNxdnKey23.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey23.TabIndex = 20;
			panelNxdnKey23.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey23
			// 
			textBoxNxdnKey23.BackColor = Color.Black;
			textBoxNxdnKey23.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey23.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey23.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey23.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey23.MaxLength = 5;
			textBoxNxdnKey23.Multiline = true;
			textBoxNxdnKey23.Name = "textBoxNxdnKey23";
			textBoxNxdnKey23.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey23.TabIndex = 0;
			textBoxNxdnKey23.Text = "0";
			textBoxNxdnKey23.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey23.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey23.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey59
			// 
			panelNxdnKey59.Controls.Add(textBoxNxdnKey59);
			panelNxdnKey59.Location = new System.Drawing.Point(355, 176);
			panelNxdnKey59.Name = "panelNxdnKey59";
			panelNxdnKey59.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey59.TabIndex = 20;
			panelNxdnKey59.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey59
			// 
			textBoxNxdnKey59.BackColor = Color.Black;
			textBoxNxdnKey59.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey59.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey59.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey59.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey59.MaxLength = 5;
			textBoxNxdnKey59.Multiline = true;
			textBoxNxdnKey59.Name = "textBoxNxdnKey59";
			textBoxNxdnKey59.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey59.TabIndex = 0;
			textBoxNxdnKey59.Text = "0";
			textBoxNxdnKey59.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey59.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey59.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey14
			// 
			panelNxdnKey14.Controls.Add(textBoxNxdnKey14);
			panelNxdnKey14.Location = new System.Drawing.Point(493, 50);
			panelNxdnKey14.Name = "panelNxdnKey14";
			panelNxdnKey14.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey14.TabIndex = 20;
			panelNxdnKey14.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey14
			// 
			textBoxNxdnKey14.BackColor = Color.Black;
			textBoxNxdnKey14.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey14.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey14.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey14.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey14.MaxLength = 5;
			textBoxNxdnKey14.Multiline = true;
			textBoxNxdnKey14.Name = "textBoxNxdnKey14";
			textBoxNxdnKey14.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey14.TabIndex = 0;
			textBoxNxdnKey14.Text = "0";
			textBoxNxdnKey14.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey14.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey14.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey39
			// 
			panelNxdnKey39.Controls.Add(textBoxNxdnKey39);
			panelNxdnKey39.Location = new System.Drawing.Point(539, 113);
			panelNxdnKey39.Name = "panelNxdnKey39";
			panelNxdnKey39.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey39.TabIndex = 20;
			panelNxdnKey39.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey39
			// 
			textBoxNxdnKey39.BackColor = Color.Black;
			textBoxNxdnKey39.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey39.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey39.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey39.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey39.MaxLength = 5;
			textBoxNxdnKey39.Multiline = true;
			textBoxNxdnKey39.Name = "textBoxNxdnKey39";
			textBoxNxdnKey39.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey39.TabIndex = 0;
			textBoxNxdnKey39.Text = "0";
			textBoxNxdnKey39.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey39.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey39.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey27
			// 
			panelNxdnKey27.Controls.Add(textBoxNxdnKey27);
			panelNxdnKey27.Location = new System.Drawing.Point(355, 92);
			panelNxdnKey27.Name = "panelNxdnKey27";
			panelNxdnKey27.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey27.TabIndex = 20;
			panelNxdnKey27.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey27
			// 
			textBoxNxdnKey27.BackColor = Color.Black;
			textBoxNxdnKey27.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey27.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey27.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey27.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey27.MaxLength = 5;
			textBoxNxdnKey27.Multiline = true;
			textBoxNxdnKey27.Name = "textBoxNxdnKey27";
			textBoxNxdnKey27.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey27.TabIndex = 0;
			textBoxNxdnKey27.Text = "0";
			textBoxNxdnKey27.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey27.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey27.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey54
			// 
			panelNxdnKey54.Controls.Add(textBoxNxdnKey54);
			panelNxdnKey54.Location = new System.Drawing.Point(493, 155);
			panelNxdnKey54.Name = "panelNxdnKey54";
			panelNxdnKey54.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey54.TabIndex = 20;
			panelNxdnKey54.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey54
			// 
			textBoxNxdnKey54.BackColor = Color.Black;
			textBoxNxdnKey54.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey54.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey54.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey54.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey54.MaxLength = 5;
			textBoxNxdnKey54.Multiline = true;
			textBoxNxdnKey54.Name = "textBoxNxdnKey54";
			textBoxNxdnKey54.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey54.TabIndex = 0;
			textBoxNxdnKey54.Text = "0";
			textBoxNxdnKey54.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey54.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey54.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey7
			// 
			panelNxdnKey7.Controls.Add(textBoxNxdnKey7);
			panelNxdnKey7.Location = new System.Drawing.Point(539, 29);
			panelNxdnKey7.Name = "panelNxdnKey7";
			panelNxdnKey7.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey7.TabIndex = 20;
			panelNxdnKey7.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey7
			// 
			textBoxNxdnKey7.BackColor = Color.Black;
			textBoxNxdnKey7.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey7.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey7.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey7.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey7.MaxLength = 5;
			textBoxNxdnKey7.Multiline = true;
			textBoxNxdnKey7.Name = "textBoxNxdnKey7";
			textBoxNxdnKey7.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey7.TabIndex = 0;
			textBoxNxdnKey7.Text = "0";
			textBoxNxdnKey7.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey7.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey7.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey43
			// 
			panelNxdnKey43.Controls.Add(textBoxNxdnKey43);
			panelNxdnKey43.Location = new System.Drawing.Point(355, 134);
			panelNxdnKey43.Name = "panelNxdnKey43";
			panelNxdnKey43.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey43.TabIndex = 20;
			panelNxdnKey43.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey43
			// 
			textBoxNxdnKey43.BackColor = Color.Black;
			textBoxNxdnKey43.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey43.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey43.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey43.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey43.MaxLength = 5;
			textBoxNxdnKey43.Multiline = true;
			textBoxNxdnKey43.Name = "textBoxNxdnKey43";
			textBoxNxdnKey43.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey43.TabIndex = 0;
			textBoxNxdnKey43.Text = "0";
			textBoxNxdnKey43.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey43.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey43.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey22
			// 
			panelNxdnKey22.Controls.Add(textBoxNxdnKey22);
			panelNxdnKey22.Location = new System.Drawing.Point(493, 71);
			panelNxdnKey22.Name = "panelNxdnKey22";
			panelNxdnKey22.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey22.TabIndex = 20;
			panelNxdnKey22.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey22
			// 
			textBoxNxdnKey22.BackColor = Color.Black;
			textBoxNxdnKey22.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey22.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey22.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey22.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey22.MaxLength = 5;
			textBoxNxdnKey22.Multiline = true;
			textBoxNxdnKey22.Name = "textBoxNxdnKey22";
			textBoxNxdnKey22.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey22.TabIndex = 0;
			textBoxNxdnKey22.Text = "0";
			textBoxNxdnKey22.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey22.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey22.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey61
			// 
			panelNxdnKey61.Controls.Add(textBoxNxdnKey61);
			panelNxdnKey61.Location = new System.Drawing.Point(447, 176);
			panelNxdnKey61.Name = "panelNxdnKey61";
			panelNxdnKey61.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey61.TabIndex = 20;
			panelNxdnKey61.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey61
			// 
			textBoxNxdnKey61.BackColor = Color.Black;
			textBoxNxdnKey61.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey61.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey61.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey61.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey61.MaxLength = 5;
			textBoxNxdnKey61.Multiline = true;
			textBoxNxdnKey61.Name = "textBoxNxdnKey61";
			textBoxNxdnKey61.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey61.TabIndex = 0;
			textBoxNxdnKey61.Text = "0";
			textBoxNxdnKey61.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey61.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey61.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey11
			// 
			panelNxdnKey11.Controls.Add(textBoxNxdnKey11);
			panelNxdnKey11.Location = new System.Drawing.Point(355, 50);
			panelNxdnKey11.Name = "panelNxdnKey11";
			panelNxdnKey11.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey11.TabIndex = 20;
			panelNxdnKey11.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey11
			// 
			textBoxNxdnKey11.BackColor = Color.Black;
			textBoxNxdnKey11.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey11.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey11.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey11.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey11.MaxLength = 5;
			textBoxNxdnKey11.Multiline = true;
			textBoxNxdnKey11.Name = "textBoxNxdnKey11";
			textBoxNxdnKey11.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey11.TabIndex = 0;
			textBoxNxdnKey11.Text = "0";
			textBoxNxdnKey11.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey11.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey11.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey38
			// 
			panelNxdnKey38.Controls.Add(textBoxNxdnKey38);
			panelNxdnKey38.Location = new System.Drawing.Point(493, 113);
			panelNxdnKey38.Name = "panelNxdnKey38";
			panelNxdnKey38.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey38.TabIndex = 20;
			panelNxdnKey38.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey38
			// 
			textBoxNxdnKey38.BackColor = Color.Black;
			textBoxNxdnKey38.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey38.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey38.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey38.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey38.MaxLength = 5;
			textBoxNxdnKey38.Multiline = true;
			textBoxNxdnKey38.Name = "textBoxNxdnKey38";
			textBoxNxdnKey38.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey38.TabIndex = 0;
			textBoxNxdnKey38.Text = "0";
			textBoxNxdnKey38.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey38.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey38.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey29
			// 
			panelNxdnKey29.Controls.Add(textBoxNxdnKey29);
			panelNxdnKey29.Location = new System.Drawing.Point(447, 92);
			panelNxdnKey29.Name = "panelNxdnKey29";
			panelNxdnKey29.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey29.TabIndex = 20;
			panelNxdnKey29.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey29
			// 
			textBoxNxdnKey29.BackColor = Color.Black;
			textBoxNxdnKey29.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey29.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey29.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey29.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey29.MaxLength = 5;
			textBoxNxdnKey29.Multiline = true;
			textBoxNxdnKey29.Name = "textBoxNxdnKey29";
			textBoxNxdnKey29.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey29.TabIndex = 0;
			textBoxNxdnKey29.Text = "0";
			textBoxNxdnKey29.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey29.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey29.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey51
			// 
			panelNxdnKey51.Controls.Add(textBoxNxdnKey51);
			panelNxdnKey51.Location = new System.Drawing.Point(355, 155);
			panelNxdnKey51.Name = "panelNxdnKey51";
			panelNxdnKey51.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey51.TabIndex = 20;
			panelNxdnKey51.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey51
			// 
			textBoxNxdnKey51.BackColor = Color.Black;
			textBoxNxdnKey51.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey51.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey51.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey51.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey51.MaxLength = 5;
			textBoxNxdnKey51.Multiline = true;
			textBoxNxdnKey51.Name = "textBoxNxdnKey51";
			textBoxNxdnKey51.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey51.TabIndex = 0;
			textBoxNxdnKey51.Text = "0";
			textBoxNxdnKey51.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey51.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey51.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey6
			// 
			panelNxdnKey6.Controls.Add(textBoxNxdnKey6);
			panelNxdnKey6.Location = new System.Drawing.Point(493, 29);
			panelNxdnKey6.Name = "panelNxdnKey6";
			panelNxdnKey6.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey6.TabIndex = 20;
			panelNxdnKey6.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey6
			// 
			textBoxNxdnKey6.BackColor = Color.Black;
			textBoxNxdnKey6.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey6.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey6.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey6.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey6.MaxLength = 5;
			textBoxNxdnKey6.Multiline = true;
			textBoxNxdnKey6.Name = "textBoxNxdnKey6";
			textBoxNxdnKey6.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey6.TabIndex = 0;
			textBoxNxdnKey6.Text = "0";
			textBoxNxdnKey6.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey6.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey6.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey45
			// 
			panelNxdnKey45.Controls.Add(textBoxNxdnKey45);
			panelNxdnKey45.Location = new System.Drawing.Point(447, 134);
			panelNxdnKey45.Name = "panelNxdnKey45";
			panelNxdnKey45.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey45.TabIndex = 20;
			panelNxdnKey45.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey45
			// 
			textBoxNxdnKey45.BackColor = Color.Black;
			textBoxNxdnKey45.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey45.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey45.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey45.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey45.MaxLength = 5;
			textBoxNxdnKey45.Multiline = true;
			textBoxNxdnKey45.Name = "textBoxNxdnKey45";
			textBoxNxdnKey45.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey45.TabIndex = 0;
			textBoxNxdnKey45.Text = "0";
			textBoxNxdnKey45.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey45.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey45.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey19
			// 
			panelNxdnKey19.Controls.Add(textBoxNxdnKey19);
			panelNxdnKey19.Location = new System.Drawing.Point(355, 71);
			panelNxdnKey19.Name = "panelNxdnKey19";
			panelNxdnKey19.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey19.TabIndex = 20;
			panelNxdnKey19.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey19
			// 
			textBoxNxdnKey19.BackColor = Color.Black;
			textBoxNxdnKey19.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey19.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey19.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey19.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey19.MaxLength = 5;
			textBoxNxdnKey19.Multiline = true;
			textBoxNxdnKey19.Name = "textBoxNxdnKey19";
			textBoxNxdnKey19.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey19.TabIndex = 0;
			textBoxNxdnKey19.Text = "0";
			textBoxNxdnKey19.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey19.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey19.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey58
			// 
			panelNxdnKey58.Controls.Add(textBoxNxdnKey58);
			panelNxdnKey58.Location = new System.Drawing.Point(309, 176);
			panelNxdnKey58.Name = "panelNxdnKey58";
			panelNxdnKey58.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey58.TabIndex = 20;
			panelNxdnKey58.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey58
			// 
			textBoxNxdnKey58.BackColor = Color.Black;
			textBoxNxdnKey58.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey58.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey58.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey58.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey58.MaxLength = 5;
			textBoxNxdnKey58.Multiline = true;
			textBoxNxdnKey58.Name = "textBoxNxdnKey58";
			textBoxNxdnKey58.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey58.TabIndex = 0;
			textBoxNxdnKey58.Text = "0";
			textBoxNxdnKey58.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey58.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey58.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey13
			// 
			panelNxdnKey13.Controls.Add(textBoxNxdnKey13);
			panelNxdnKey13.Location = new System.Drawing.Point(447, 50);
			panelNxdnKey13.Name = "panelNxdnKey13";
			panelNxdnKey13.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey13.TabIndex = 20;
			panelNxdnKey13.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey13
			// 
			textBoxNxdnKey13.BackColor = Color.Black;
			textBoxNxdnKey13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey13.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey13.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey13.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey13.MaxLength = 5;
			textBoxNxdnKey13.Multiline = true;
			textBoxNxdnKey13.Name = "textBoxNxdnKey13";
			textBoxNxdnKey13.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey13.TabIndex = 0;
			textBoxNxdnKey13.Text = "0";
			textBoxNxdnKey13.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey13.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey13.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey35
			// 
			panelNxdnKey35.Controls.Add(textBoxNxdnKey35);
			panelNxdnKey35.Location = new System.Drawing.Point(355, 113);
			panelNxdnKey35.Name = "panelNxdnKey35";
			panelNxdnKey35.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey35.TabIndex = 20;
			panelNxdnKey35.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey35
			// 
			textBoxNxdnKey35.BackColor = Color.Black;
			textBoxNxdnKey35.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey35.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey35.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey35.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey35.MaxLength = 5;
			textBoxNxdnKey35.Multiline = true;
			textBoxNxdnKey35.Name = "textBoxNxdnKey35";
			textBoxNxdnKey35.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey35.TabIndex = 0;
			textBoxNxdnKey35.Text = "0";
			textBoxNxdnKey35.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey35.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey35.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey26
			// 
			panelNxdnKey26.Controls.Add(textBoxNxdnKey26);
			panelNxdnKey26.Location = new System.Drawing.Point(309, 92);
			panelNxdnKey26.Name = "panelNxdnKey26";
			panelNxdnKey26.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey26.TabIndex = 20;
			panelNxdnKey26.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey26
			// 
			textBoxNxdnKey26.BackColor = Color.Black;
			textBoxNxdnKey26.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey26.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey26.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey26.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey26.MaxLength = 5;
			textBoxNxdnKey26.Multiline = true;
			textBoxNxdnKey26.Name = "textBoxNxdnKey26";
			textBoxNxdnKey26.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey26.TabIndex = 0;
			textBoxNxdnKey26.Text = "0";
			textBoxNxdnKey26.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey26.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey26.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey53
			// 
			panelNxdnKey53.Controls.Add(textBoxNxdnKey53);
			panelNxdnKey53.Location = new System.Drawing.Point(447, 155);
			panelNxdnKey53.Name = "panelNxdnKey53";
			panelNxdnKey53.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey53.TabIndex = 20;
			panelNxdnKey53.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey53
			// 
			textBoxNxdnKey53.BackColor = Color.Black;
			textBoxNxdnKey53.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey53.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey53.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey53.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey53.MaxLength = 5;
			textBoxNxdnKey53.Multiline = true;
			textBoxNxdnKey53.Name = "textBoxNxdnKey53";
			textBoxNxdnKey53.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey53.TabIndex = 0;
			textBoxNxdnKey53.Text = "0";
			textBoxNxdnKey53.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey53.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey53.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey3
			// 
			panelNxdnKey3.Controls.Add(textBoxNxdnKey3);
			panelNxdnKey3.Location = new System.Drawing.Point(355, 29);
			panelNxdnKey3.Name = "panelNxdnKey3";
			panelNxdnKey3.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey3.TabIndex = 20;
			panelNxdnKey3.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey3
			// 
			textBoxNxdnKey3.BackColor = Color.Black;
			textBoxNxdnKey3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey3.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey3.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey3.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey3.MaxLength = 5;
			textBoxNxdnKey3.Multiline = true;
			textBoxNxdnKey3.Name = "textBoxNxdnKey3";
			textBoxNxdnKey3.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey3.TabIndex = 0;
			textBoxNxdnKey3.Text = "0";
			textBoxNxdnKey3.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey3.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey3.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey42
			// 
			panelNxdnKey42.Controls.Add(textBoxNxdnKey42);
			panelNxdnKey42.Location = new System.Drawing.Point(309, 134);
			panelNxdnKey42.Name = "panelNxdnKey42";
			panelNxdnKey42.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey42.TabIndex = 20;
			panelNxdnKey42.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey42
			// 
			textBoxNxdnKey42.BackColor = Color.Black;
			textBoxNxdnKey42.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey42.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey42.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey42.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey42.MaxLength = 5;
			textBoxNxdnKey42.Multiline = true;
			textBoxNxdnKey42.Name = "textBoxNxdnKey42";
			textBoxNxdnKey42.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey42.TabIndex = 0;
			textBoxNxdnKey42.Text = "0";
			textBoxNxdnKey42.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey42.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey42.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey21
			// 
			panelNxdnKey21.Controls.Add(textBoxNxdnKey21);
			panelNxdnKey21.Location = new System.Drawing.Point(447, 71);
			panelNxdnKey21.Name = "panelNxdnKey21";
			panelNxdnKey21.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey21.TabIndex = 20;
			panelNxdnKey21.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey21
			// 
			textBoxNxdnKey21.BackColor = Color.Black;
			textBoxNxdnKey21.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey21.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey21.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey21.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey21.MaxLength = 5;
			textBoxNxdnKey21.Multiline = true;
			textBoxNxdnKey21.Name = "textBoxNxdnKey21";
			textBoxNxdnKey21.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey21.TabIndex = 0;
			textBoxNxdnKey21.Text = "0";
			textBoxNxdnKey21.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey21.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey21.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey60
			// 
			panelNxdnKey60.Controls.Add(textBoxNxdnKey60);
			panelNxdnKey60.Location = new System.Drawing.Point(401, 176);
			panelNxdnKey60.Name = "panelNxdnKey60";
			panelNxdnKey60.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey60.TabIndex = 20;
			panelNxdnKey60.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey60
			// 
			textBoxNxdnKey60.BackColor = Color.Black;
			textBoxNxdnKey60.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey60.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey60.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey60.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey60.MaxLength = 5;
			textBoxNxdnKey60.Multiline = true;
			textBoxNxdnKey60.Name = "textBoxNxdnKey60";
			textBoxNxdnKey60.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey60.TabIndex = 0;
			textBoxNxdnKey60.Text = "0";
			textBoxNxdnKey60.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey60.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey60.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey10
			// 
			panelNxdnKey10.Controls.Add(textBoxNxdnKey10);
			panelNxdnKey10.Location = new System.Drawing.Point(309, 50);
			panelNxdnKey10.Name = "panelNxdnKey10";
			panelNxdnKey10.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey10.TabIndex = 20;
			panelNxdnKey10.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey10
			// 
			textBoxNxdnKey10.BackColor = Color.Black;
			textBoxNxdnKey10.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey10.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey10.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey10.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey10.MaxLength = 5;
			textBoxNxdnKey10.Multiline = true;
			textBoxNxdnKey10.Name = "textBoxNxdnKey10";
			textBoxNxdnKey10.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey10.TabIndex = 0;
			textBoxNxdnKey10.Text = "0";
			textBoxNxdnKey10.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey10.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey10.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey37
			// 
			panelNxdnKey37.Controls.Add(textBoxNxdnKey37);
			panelNxdnKey37.Location = new System.Drawing.Point(447, 113);
			panelNxdnKey37.Name = "panelNxdnKey37";
			panelNxdnKey37.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey37.TabIndex = 20;
			panelNxdnKey37.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey37
			// 
			textBoxNxdnKey37.BackColor = Color.Black;
			textBoxNxdnKey37.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey37.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey37.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey37.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey37.MaxLength = 5;
			textBoxNxdnKey37.Multiline = true;
			textBoxNxdnKey37.Name = "textBoxNxdnKey37";
			textBoxNxdnKey37.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey37.TabIndex = 0;
			textBoxNxdnKey37.Text = "0";
			textBoxNxdnKey37.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey37.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey37.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey28
			// 
			panelNxdnKey28.Controls.Add(textBoxNxdnKey28);
			panelNxdnKey28.Location = new System.Drawing.Point(401, 92);
			panelNxdnKey28.Name = "panelNxdnKey28";
			panelNxdnKey28.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey28.TabIndex = 20;
			panelNxdnKey28.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey28
			// 
			textBoxNxdnKey28.BackColor = Color.Black;
			textBoxNxdnKey28.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey28.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey28.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey28.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey28.MaxLength = 5;
			textBoxNxdnKey28.Multiline = true;
			textBoxNxdnKey28.Name = "textBoxNxdnKey28";
			textBoxNxdnKey28.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey28.TabIndex = 0;
			textBoxNxdnKey28.Text = "0";
			textBoxNxdnKey28.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey28.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey28.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey50
			// 
			panelNxdnKey50.Controls.Add(textBoxNxdnKey50);
			panelNxdnKey50.Location = new System.Drawing.Point(309, 155);
			panelNxdnKey50.Name = "panelNxdnKey50";
			panelNxdnKey50.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey50.TabIndex = 20;
			panelNxdnKey50.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey50
			// 
			textBoxNxdnKey50.BackColor = Color.Black;
			textBoxNxdnKey50.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey50.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey50.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey50.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey50.MaxLength = 5;
			textBoxNxdnKey50.Multiline = true;
			textBoxNxdnKey50.Name = "textBoxNxdnKey50";
			textBoxNxdnKey50.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey50.TabIndex = 0;
			textBoxNxdnKey50.Text = "0";
			textBoxNxdnKey50.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey50.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey50.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey5
			// 
			panelNxdnKey5.Controls.Add(textBoxNxdnKey5);
			panelNxdnKey5.Location = new System.Drawing.Point(447, 29);
			panelNxdnKey5.Name = "panelNxdnKey5";
			panelNxdnKey5.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey5.TabIndex = 20;
			panelNxdnKey5.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey5
			// 
			textBoxNxdnKey5.BackColor = Color.Black;
			textBoxNxdnKey5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey5.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey5.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey5.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey5.MaxLength = 5;
			textBoxNxdnKey5.Multiline = true;
			textBoxNxdnKey5.Name = "textBoxNxdnKey5";
			textBoxNxdnKey5.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey5.TabIndex = 0;
			textBoxNxdnKey5.Text = "0";
			textBoxNxdnKey5.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey5.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey5.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey44
			// 
			panelNxdnKey44.Controls.Add(textBoxNxdnKey44);
			panelNxdnKey44.Location = new System.Drawing.Point(401, 134);
			panelNxdnKey44.Name = "panelNxdnKey44";
			panelNxdnKey44.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey44.TabIndex = 20;
			panelNxdnKey44.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey44
			// 
			textBoxNxdnKey44.BackColor = Color.Black;
			textBoxNxdnKey44.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey44.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey44.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey44.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey44.MaxLength = 5;
			textBoxNxdnKey44.Multiline = true;
			textBoxNxdnKey44.Name = "textBoxNxdnKey44";
			textBoxNxdnKey44.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey44.TabIndex = 0;
			textBoxNxdnKey44.Text = "0";
			textBoxNxdnKey44.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey44.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey44.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey18
			// 
			panelNxdnKey18.Controls.Add(textBoxNxdnKey18);
			panelNxdnKey18.Location = new System.Drawing.Point(309, 71);
			panelNxdnKey18.Name = "panelNxdnKey18";
			panelNxdnKey18.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey18.TabIndex = 20;
			panelNxdnKey18.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey18
			// 
			textBoxNxdnKey18.BackColor = Color.Black;
			textBoxNxdnKey18.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey18.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey18.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey18.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey18.MaxLength = 5;
			textBoxNxdnKey18.Multiline = true;
			textBoxNxdnKey18.Name = "textBoxNxdnKey18";
			textBoxNxdnKey18.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey18.TabIndex = 0;
			textBoxNxdnKey18.Text = "0";
			textBoxNxdnKey18.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey18.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey18.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey57
			// 
			panelNxdnKey57.Controls.Add(textBoxNxdnKey57);
			panelNxdnKey57.Location = new System.Drawing.Point(263, 176);
			panelNxdnKey57.Name = "panelNxdnKey57";
			panelNxdnKey57.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey57.TabIndex = 20;
			panelNxdnKey57.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey57
			// 
			textBoxNxdnKey57.BackColor = Color.Black;
			textBoxNxdnKey57.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey57.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey57.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey57.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey57.MaxLength = 5;
			textBoxNxdnKey57.Multiline = true;
			textBoxNxdnKey57.Name = "textBoxNxdnKey57";
			textBoxNxdnKey57.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey57.TabIndex = 0;
			textBoxNxdnKey57.Text = "0";
			textBoxNxdnKey57.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey57.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey57.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey12
			// 
			panelNxdnKey12.Controls.Add(textBoxNxdnKey12);
			panelNxdnKey12.Location = new System.Drawing.Point(401, 50);
			panelNxdnKey12.Name = "panelNxdnKey12";
			panelNxdnKey12.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey12.TabIndex = 20;
			panelNxdnKey12.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey12
			// 
			textBoxNxdnKey12.BackColor = Color.Black;
			textBoxNxdnKey12.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey12.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey12.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey12.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey12.MaxLength = 5;
			textBoxNxdnKey12.Multiline = true;
			textBoxNxdnKey12.Name = "textBoxNxdnKey12";
			textBoxNxdnKey12.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey12.TabIndex = 0;
			textBoxNxdnKey12.Text = "0";
			textBoxNxdnKey12.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey12.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey12.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey34
			// 
			panelNxdnKey34.Controls.Add(textBoxNxdnKey34);
			panelNxdnKey34.Location = new System.Drawing.Point(309, 113);
			panelNxdnKey34.Name = "panelNxdnKey34";
			panelNxdnKey34.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey34.TabIndex = 20;
			panelNxdnKey34.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey34
			// 
			textBoxNxdnKey34.BackColor = Color.Black;
			textBoxNxdnKey34.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey34.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey34.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey34.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey34.MaxLength = 5;
			textBoxNxdnKey34.Multiline = true;
			textBoxNxdnKey34.Name = "textBoxNxdnKey34";
			textBoxNxdnKey34.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey34.TabIndex = 0;
			textBoxNxdnKey34.Text = "0";
			textBoxNxdnKey34.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey34.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey34.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey25
			// 
			panelNxdnKey25.Controls.Add(textBoxNxdnKey25);
			panelNxdnKey25.Location = new System.Drawing.Point(263, 92);
			panelNxdnKey25.Name = "panelNxdnKey25";
			panelNxdnKey25.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey25.TabIndex = 20;
			panelNxdnKey25.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey25
			// 
			textBoxNxdnKey25.BackColor = Color.Black;
			textBoxNxdnKey25.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey25.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey25.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey25.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey25.MaxLength = 5;
			textBoxNxdnKey25.Multiline = true;
			textBoxNxdnKey25.Name = "textBoxNxdnKey25";
			textBoxNxdnKey25.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey25.TabIndex = 0;
			textBoxNxdnKey25.Text = "0";
			textBoxNxdnKey25.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey25.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey25.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey52
			// 
			panelNxdnKey52.Controls.Add(textBoxNxdnKey52);
			panelNxdnKey52.Location = new System.Drawing.Point(401, 155);
			panelNxdnKey52.Name = "panelNxdnKey52";
			panelNxdnKey52.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey52.TabIndex = 20;
			panelNxdnKey52.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey52
			// 
			textBoxNxdnKey52.BackColor = Color.Black;
			textBoxNxdnKey52.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey52.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey52.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey52.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey52.MaxLength = 5;
			textBoxNxdnKey52.Multiline = true;
			textBoxNxdnKey52.Name = "textBoxNxdnKey52";
			textBoxNxdnKey52.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey52.TabIndex = 0;
			textBoxNxdnKey52.Text = "0";
			textBoxNxdnKey52.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey52.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey52.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey2
			// 
			panelNxdnKey2.Controls.Add(textBoxNxdnKey2);
			panelNxdnKey2.Location = new System.Drawing.Point(309, 29);
			panelNxdnKey2.Name = "panelNxdnKey2";
			panelNxdnKey2.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey2.TabIndex = 20;
			panelNxdnKey2.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey2
			// 
			textBoxNxdnKey2.BackColor = Color.Black;
			textBoxNxdnKey2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey2.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey2.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey2.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey2.MaxLength = 5;
			textBoxNxdnKey2.Multiline = true;
			textBoxNxdnKey2.Name = "textBoxNxdnKey2";
			textBoxNxdnKey2.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey2.TabIndex = 0;
			textBoxNxdnKey2.Text = "0";
			textBoxNxdnKey2.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey2.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey2.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey41
			// 
			panelNxdnKey41.Controls.Add(textBoxNxdnKey41);
			panelNxdnKey41.Location = new System.Drawing.Point(263, 134);
			panelNxdnKey41.Name = "panelNxdnKey41";
			panelNxdnKey41.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey41.TabIndex = 20;
			panelNxdnKey41.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey41
			// 
			textBoxNxdnKey41.BackColor = Color.Black;
			textBoxNxdnKey41.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey41.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey41.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey41.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey41.MaxLength = 5;
			textBoxNxdnKey41.Multiline = true;
			textBoxNxdnKey41.Name = "textBoxNxdnKey41";
			textBoxNxdnKey41.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey41.TabIndex = 0;
			textBoxNxdnKey41.Text = "0";
			textBoxNxdnKey41.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey41.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey41.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey20
			// 
			panelNxdnKey20.Controls.Add(textBoxNxdnKey20);
			panelNxdnKey20.Location = new System.Drawing.Point(401, 71);
			panelNxdnKey20.Name = "panelNxdnKey20";
			panelNxdnKey20.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey20.TabIndex = 20;
			panelNxdnKey20.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey20
			// 
			textBoxNxdnKey20.BackColor = Color.Black;
			textBoxNxdnKey20.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey20.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey20.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey20.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey20.MaxLength = 5;
			textBoxNxdnKey20.Multiline = true;
			textBoxNxdnKey20.Name = "textBoxNxdnKey20";
			textBoxNxdnKey20.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey20.TabIndex = 0;
			textBoxNxdnKey20.Text = "0";
			textBoxNxdnKey20.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey20.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey20.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey56
			// 
			panelNxdnKey56.Controls.Add(textBoxNxdnKey56);
			panelNxdnKey56.Location = new System.Drawing.Point(217, 176);
			panelNxdnKey56.Name = "panelNxdnKey56";
			panelNxdnKey56.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey56.TabIndex = 20;
			panelNxdnKey56.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey56
			// 
			textBoxNxdnKey56.BackColor = Color.Black;
			textBoxNxdnKey56.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey56.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey56.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey56.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey56.MaxLength = 5;
			textBoxNxdnKey56.Multiline = true;
			textBoxNxdnKey56.Name = "textBoxNxdnKey56";
			textBoxNxdnKey56.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey56.TabIndex = 0;
			textBoxNxdnKey56.Text = "0";
			textBoxNxdnKey56.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey56.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey56.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey9
			// 
			panelNxdnKey9.Controls.Add(textBoxNxdnKey9);
			panelNxdnKey9.Location = new System.Drawing.Point(263, 50);
			panelNxdnKey9.Name = "panelNxdnKey9";
			panelNxdnKey9.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey9.TabIndex = 20;
			panelNxdnKey9.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey9
			// 
			textBoxNxdnKey9.BackColor = Color.Black;
			textBoxNxdnKey9.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey9.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey9.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey9.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey9.MaxLength = 5;
			textBoxNxdnKey9.Multiline = true;
			textBoxNxdnKey9.Name = "textBoxNxdnKey9";
			textBoxNxdnKey9.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey9.TabIndex = 0;
			textBoxNxdnKey9.Text = "0";
			textBoxNxdnKey9.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey9.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey9.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey36
			// 
			panelNxdnKey36.Controls.Add(textBoxNxdnKey36);
			panelNxdnKey36.Location = new System.Drawing.Point(401, 113);
			panelNxdnKey36.Name = "panelNxdnKey36";
			panelNxdnKey36.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey36.TabIndex = 20;
			panelNxdnKey36.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey36
			// 
			textBoxNxdnKey36.BackColor = Color.Black;
			textBoxNxdnKey36.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey36.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey36.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey36.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey36.MaxLength = 5;
			textBoxNxdnKey36.Multiline = true;
			textBoxNxdnKey36.Name = "textBoxNxdnKey36";
			textBoxNxdnKey36.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey36.TabIndex = 0;
			textBoxNxdnKey36.Text = "0";
			textBoxNxdnKey36.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey36.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey36.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey24
			// 
			panelNxdnKey24.Controls.Add(textBoxNxdnKey24);
			panelNxdnKey24.Location = new System.Drawing.Point(217, 92);
			panelNxdnKey24.Name = "panelNxdnKey24";
			panelNxdnKey24.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey24.TabIndex = 20;
			panelNxdnKey24.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey24
			// 
			textBoxNxdnKey24.BackColor = Color.Black;
			textBoxNxdnKey24.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey24.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey24.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey24.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey24.MaxLength = 5;
			textBoxNxdnKey24.Multiline = true;
			textBoxNxdnKey24.Name = "textBoxNxdnKey24";
			textBoxNxdnKey24.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey24.TabIndex = 0;
			textBoxNxdnKey24.Text = "0";
			textBoxNxdnKey24.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey24.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey24.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey49
			// 
			panelNxdnKey49.Controls.Add(textBoxNxdnKey49);
			panelNxdnKey49.Location = new System.Drawing.Point(263, 155);
			panelNxdnKey49.Name = "panelNxdnKey49";
			panelNxdnKey49.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey49.TabIndex = 20;
			panelNxdnKey49.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey49
			// 
			textBoxNxdnKey49.BackColor = Color.Black;
			textBoxNxdnKey49.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey49.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey49.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey49.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey49.MaxLength = 5;
			textBoxNxdnKey49.Multiline = true;
			textBoxNxdnKey49.Name = "textBoxNxdnKey49";
			textBoxNxdnKey49.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey49.TabIndex = 0;
			textBoxNxdnKey49.Text = "0";
			textBoxNxdnKey49.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey49.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey49.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey4
			// 
			panelNxdnKey4.Controls.Add(textBoxNxdnKey4);
			panelNxdnKey4.Location = new System.Drawing.Point(401, 29);
			panelNxdnKey4.Name = "panelNxdnKey4";
			panelNxdnKey4.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey4.TabIndex = 20;
			panelNxdnKey4.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey4
			// 
			textBoxNxdnKey4.BackColor = Color.Black;
			textBoxNxdnKey4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey4.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey4.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey4.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey4.MaxLength = 5;
			textBoxNxdnKey4.Multiline = true;
			textBoxNxdnKey4.Name = "textBoxNxdnKey4";
			textBoxNxdnKey4.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey4.TabIndex = 0;
			textBoxNxdnKey4.Text = "0";
			textBoxNxdnKey4.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey4.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey4.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey40
			// 
			panelNxdnKey40.Controls.Add(textBoxNxdnKey40);
			panelNxdnKey40.Location = new System.Drawing.Point(217, 134);
			panelNxdnKey40.Name = "panelNxdnKey40";
			panelNxdnKey40.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey40.TabIndex = 20;
			panelNxdnKey40.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey40
			// 
			textBoxNxdnKey40.BackColor = Color.Black;
			textBoxNxdnKey40.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey40.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey40.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey40.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey40.MaxLength = 5;
			textBoxNxdnKey40.Multiline = true;
			textBoxNxdnKey40.Name = "textBoxNxdnKey40";
			textBoxNxdnKey40.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey40.TabIndex = 0;
			textBoxNxdnKey40.Text = "0";
			textBoxNxdnKey40.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey40.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey40.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey17
			// 
			panelNxdnKey17.Controls.Add(textBoxNxdnKey17);
			panelNxdnKey17.Location = new System.Drawing.Point(263, 71);
			panelNxdnKey17.Name = "panelNxdnKey17";
			panelNxdnKey17.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey17.TabIndex = 20;
			panelNxdnKey17.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey17
			// 
			textBoxNxdnKey17.BackColor = Color.Black;
			textBoxNxdnKey17.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey17.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey17.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey17.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey17.MaxLength = 5;
			textBoxNxdnKey17.Multiline = true;
			textBoxNxdnKey17.Name = "textBoxNxdnKey17";
			textBoxNxdnKey17.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey17.TabIndex = 0;
			textBoxNxdnKey17.Text = "0";
			textBoxNxdnKey17.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey17.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey17.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey48
			// 
			panelNxdnKey48.Controls.Add(textBoxNxdnKey48);
			panelNxdnKey48.Location = new System.Drawing.Point(217, 155);
			panelNxdnKey48.Name = "panelNxdnKey48";
			panelNxdnKey48.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey48.TabIndex = 20;
			panelNxdnKey48.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey48
			// 
			textBoxNxdnKey48.BackColor = Color.Black;
			textBoxNxdnKey48.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey48.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey48.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey48.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey48.MaxLength = 5;
			textBoxNxdnKey48.Multiline = true;
			textBoxNxdnKey48.Name = "textBoxNxdnKey48";
			textBoxNxdnKey48.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey48.TabIndex = 0;
			textBoxNxdnKey48.Text = "0";
			textBoxNxdnKey48.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey48.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey48.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey8
			// 
			panelNxdnKey8.Controls.Add(textBoxNxdnKey8);
			panelNxdnKey8.Location = new System.Drawing.Point(217, 50);
			panelNxdnKey8.Name = "panelNxdnKey8";
			panelNxdnKey8.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey8.TabIndex = 20;
			panelNxdnKey8.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey8
			// 
			textBoxNxdnKey8.BackColor = Color.Black;
			textBoxNxdnKey8.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey8.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey8.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey8.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey8.MaxLength = 5;
			textBoxNxdnKey8.Multiline = true;
			textBoxNxdnKey8.Name = "textBoxNxdnKey8";
			textBoxNxdnKey8.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey8.TabIndex = 0;
			textBoxNxdnKey8.Text = "0";
			textBoxNxdnKey8.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey8.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey8.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey33
			// 
			panelNxdnKey33.Controls.Add(textBoxNxdnKey33);
			panelNxdnKey33.Location = new System.Drawing.Point(263, 113);
			panelNxdnKey33.Name = "panelNxdnKey33";
			panelNxdnKey33.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey33.TabIndex = 20;
			panelNxdnKey33.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey33
			// 
			textBoxNxdnKey33.BackColor = Color.Black;
			textBoxNxdnKey33.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey33.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey33.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey33.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey33.MaxLength = 5;
			textBoxNxdnKey33.Multiline = true;
			textBoxNxdnKey33.Name = "textBoxNxdnKey33";
			textBoxNxdnKey33.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey33.TabIndex = 0;
			textBoxNxdnKey33.Text = "0";
			textBoxNxdnKey33.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey33.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey33.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey16
			// 
			panelNxdnKey16.Controls.Add(textBoxNxdnKey16);
			panelNxdnKey16.Location = new System.Drawing.Point(217, 71);
			panelNxdnKey16.Name = "panelNxdnKey16";
			panelNxdnKey16.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey16.TabIndex = 20;
			panelNxdnKey16.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey16
			// 
			textBoxNxdnKey16.BackColor = Color.Black;
			textBoxNxdnKey16.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey16.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey16.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey16.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey16.MaxLength = 5;
			textBoxNxdnKey16.Multiline = true;
			textBoxNxdnKey16.Name = "textBoxNxdnKey16";
			textBoxNxdnKey16.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey16.TabIndex = 0;
			textBoxNxdnKey16.Text = "0";
			textBoxNxdnKey16.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey16.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey16.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey32
			// 
			panelNxdnKey32.Controls.Add(textBoxNxdnKey32);
			panelNxdnKey32.Location = new System.Drawing.Point(217, 113);
			panelNxdnKey32.Name = "panelNxdnKey32";
			panelNxdnKey32.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey32.TabIndex = 20;
			panelNxdnKey32.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey32
			// 
			textBoxNxdnKey32.BackColor = Color.Black;
			textBoxNxdnKey32.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey32.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey32.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey32.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey32.MaxLength = 5;
			textBoxNxdnKey32.Multiline = true;
			textBoxNxdnKey32.Name = "textBoxNxdnKey32";
			textBoxNxdnKey32.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey32.TabIndex = 0;
			textBoxNxdnKey32.Text = "0";
			textBoxNxdnKey32.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey32.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey32.Enter += textBoxNxdnKey_Enter;
			// 
			// panelNxdnKey1
			// 
			panelNxdnKey1.Controls.Add(textBoxNxdnKey1);
			panelNxdnKey1.Location = new System.Drawing.Point(263, 29);
			panelNxdnKey1.Name = "panelNxdnKey1";
			panelNxdnKey1.Size = new System.Drawing.Size(44, 19);
			panelNxdnKey1.TabIndex = 20;
			panelNxdnKey1.Paint += panelMain_Paint;
			// 
			// textBoxNxdnKey1
			// 
			textBoxNxdnKey1.BackColor = Color.Black;
			textBoxNxdnKey1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBoxNxdnKey1.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			textBoxNxdnKey1.ForeColor = System.Drawing.Color.Lime;
			textBoxNxdnKey1.Location = new System.Drawing.Point(2, 2);
			textBoxNxdnKey1.MaxLength = 5;
			textBoxNxdnKey1.Multiline = true;
			textBoxNxdnKey1.Name = "textBoxNxdnKey1";
			textBoxNxdnKey1.Size = new System.Drawing.Size(40, 15);
			textBoxNxdnKey1.TabIndex = 0;
			textBoxNxdnKey1.Text = "0";
			textBoxNxdnKey1.Leave += textBoxNxdnKey_Leave;
			textBoxNxdnKey1.KeyPress += textBoxNxdnKey_KeyPress;
			textBoxNxdnKey1.Enter += textBoxNxdnKey_Enter;
			// 
			// Decrypt
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(599, 257);
			Controls.Add(panelMain);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Decrypt";
			ShowIcon = false;
			ShowInTaskbar = false;
			SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterParent;
			Text = "DECRYPT";
			Paint += Decrypt_Paint;
			panelP25Key.ResumeLayout(false);
			panelP25Key.PerformLayout();
			panelNxdnKey0.ResumeLayout(false);
			panelNxdnKey0.PerformLayout();
			panelMain.ResumeLayout(false);
			panelDmr.ResumeLayout(false);
			panelDmr.PerformLayout();
			panelNxdnKey63.ResumeLayout(false);
			panelNxdnKey63.PerformLayout();
			panelNxdnKey62.ResumeLayout(false);
			panelNxdnKey62.PerformLayout();
			panelNxdnKey31.ResumeLayout(false);
			panelNxdnKey31.PerformLayout();
			panelNxdnKey47.ResumeLayout(false);
			panelNxdnKey47.PerformLayout();
			panelNxdnKey30.ResumeLayout(false);
			panelNxdnKey30.PerformLayout();
			panelNxdnKey55.ResumeLayout(false);
			panelNxdnKey55.PerformLayout();
			panelNxdnKey15.ResumeLayout(false);
			panelNxdnKey15.PerformLayout();
			panelNxdnKey46.ResumeLayout(false);
			panelNxdnKey46.PerformLayout();
			panelNxdnKey23.ResumeLayout(false);
			panelNxdnKey23.PerformLayout();
			panelNxdnKey59.ResumeLayout(false);
			panelNxdnKey59.PerformLayout();
			panelNxdnKey14.ResumeLayout(false);
			panelNxdnKey14.PerformLayout();
			panelNxdnKey39.ResumeLayout(false);
			panelNxdnKey39.PerformLayout();
			panelNxdnKey27.ResumeLayout(false);
			panelNxdnKey27.PerformLayout();
			panelNxdnKey54.ResumeLayout(false);
			panelNxdnKey54.PerformLayout();
			panelNxdnKey7.ResumeLayout(false);
			panelNxdnKey7.PerformLayout();
			panelNxdnKey43.ResumeLayout(false);
			panelNxdnKey43.PerformLayout();
			panelNxdnKey22.ResumeLayout(false);
			panelNxdnKey22.PerformLayout();
			panelNxdnKey61.ResumeLayout(false);
			panelNxdnKey61.PerformLayout();
			panelNxdnKey11.ResumeLayout(false);
			panelNxdnKey11.PerformLayout();
			panelNxdnKey38.ResumeLayout(false);
			panelNxdnKey38.PerformLayout();
			panelNxdnKey29.ResumeLayout(false);
			panelNxdnKey29.PerformLayout();
			panelNxdnKey51.ResumeLayout(false);
			panelNxdnKey51.PerformLayout();
			panelNxdnKey6.ResumeLayout(false);
			panelNxdnKey6.PerformLayout();
			panelNxdnKey45.ResumeLayout(false);
			panelNxdnKey45.PerformLayout();
			panelNxdnKey19.ResumeLayout(false);
			panelNxdnKey19.PerformLayout();
			panelNxdnKey58.ResumeLayout(false);
			panelNxdnKey58.PerformLayout();
			panelNxdnKey13.ResumeLayout(false);
			panelNxdnKey13.PerformLayout();
			panelNxdnKey35.ResumeLayout(false);
			panelNxdnKey35.PerformLayout();
			panelNxdnKey26.ResumeLayout(false);
			panelNxdnKey26.PerformLayout();
			panelNxdnKey53.ResumeLayout(false);
			panelNxdnKey53.PerformLayout();
			panelNxdnKey3.ResumeLayout(false);
			panelNxdnKey3.PerformLayout();
			panelNxdnKey42.ResumeLayout(false);
			panelNxdnKey42.PerformLayout();
			panelNxdnKey21.ResumeLayout(false);
			panelNxdnKey21.PerformLayout();
			panelNxdnKey60.ResumeLayout(false);
			panelNxdnKey60.PerformLayout();
			panelNxdnKey10.ResumeLayout(false);
			panelNxdnKey10.PerformLayout();
			panelNxdnKey37.ResumeLayout(false);
			panelNxdnKey37.PerformLayout();
			panelNxdnKey28.ResumeLayout(false);
			panelNxdnKey28.PerformLayout();
			panelNxdnKey50.ResumeLayout(false);
			panelNxdnKey50.PerformLayout();
			panelNxdnKey5.ResumeLayout(false);
			panelNxdnKey5.PerformLayout();
			panelNxdnKey44.ResumeLayout(false);
			panelNxdnKey44.PerformLayout();
			panelNxdnKey18.ResumeLayout(false);
			panelNxdnKey18.PerformLayout();
			panelNxdnKey57.ResumeLayout(false);
			panelNxdnKey57.PerformLayout();
			panelNxdnKey12.ResumeLayout(false);
			panelNxdnKey12.PerformLayout();
			panelNxdnKey34.ResumeLayout(false);
			panelNxdnKey34.PerformLayout();
			panelNxdnKey25.ResumeLayout(false);
			panelNxdnKey25.PerformLayout();
			panelNxdnKey52.ResumeLayout(false);
			panelNxdnKey52.PerformLayout();
			panelNxdnKey2.ResumeLayout(false);
			panelNxdnKey2.PerformLayout();
			panelNxdnKey41.ResumeLayout(false);
			panelNxdnKey41.PerformLayout();
			panelNxdnKey20.ResumeLayout(false);
			panelNxdnKey20.PerformLayout();
			panelNxdnKey56.ResumeLayout(false);
			panelNxdnKey56.PerformLayout();
			panelNxdnKey9.ResumeLayout(false);
			panelNxdnKey9.PerformLayout();
			panelNxdnKey36.ResumeLayout(false);
			panelNxdnKey36.PerformLayout();
			panelNxdnKey24.ResumeLayout(false);
			panelNxdnKey24.PerformLayout();
			panelNxdnKey49.ResumeLayout(false);
			panelNxdnKey49.PerformLayout();
			panelNxdnKey4.ResumeLayout(false);
			panelNxdnKey4.PerformLayout();
			panelNxdnKey40.ResumeLayout(false);
			panelNxdnKey40.PerformLayout();
			panelNxdnKey17.ResumeLayout(false);
			panelNxdnKey17.PerformLayout();
			panelNxdnKey48.ResumeLayout(false);
			panelNxdnKey48.PerformLayout();
			panelNxdnKey8.ResumeLayout(false);
			panelNxdnKey8.PerformLayout();
			panelNxdnKey33.ResumeLayout(false);
			panelNxdnKey33.PerformLayout();
			panelNxdnKey16.ResumeLayout(false);
			panelNxdnKey16.PerformLayout();
			panelNxdnKey32.ResumeLayout(false);
			panelNxdnKey32.PerformLayout();
			panelNxdnKey1.ResumeLayout(false);
			panelNxdnKey1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
