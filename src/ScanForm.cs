/*
 * Scans a frequency range on a connected receiver through the parent form, trying each selected
 * air interface at every step and collecting the answers into a channel list. startSearch freezes
 * working copies of the range, step and wait time, sends the first comScan and arms a timeout.
 * Each reply in devData, or each timeout in scanTimer_Elapsed, moves first to the next interface,
 * then to the next frequency, and calls doScan until the end of the range, or loops. The list can
 * be logged to a semicolon-separated file and copied into the parent's dev buffer for storing.
 * Range, step and wait time persist in the registry.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace p25recv_tuner
{
	public class ScanForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.CheckBox checkBoxClose;
		private System.Windows.Forms.CheckBox checkBoxScan;
		private System.Windows.Forms.Panel panelSF;
		private System.Windows.Forms.TextBox textBoxStartFreq;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panelEF;
		private System.Windows.Forms.TextBox textBoxEndFreq;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panelStep;
		private System.Windows.Forms.TextBox textBoxStep;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panelList;
		private System.Windows.Forms.Label labelComment;
		private System.Windows.Forms.Label labelAi;
		private System.Windows.Forms.Label labelFreq;
		private System.Windows.Forms.Label labelNo;
		private System.Windows.Forms.ListView listViewMem;
		private System.Windows.Forms.ColumnHeader columnHeaderNo;
		private System.Windows.Forms.ColumnHeader columnHeaderFreq;
		private System.Windows.Forms.ColumnHeader columnHeaderAi;
		private System.Windows.Forms.ColumnHeader columnHeaderCom;
		private System.Windows.Forms.Panel panelWT;
		private System.Windows.Forms.TextBox textBoxTime;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox checkBoxStore;
		private System.Windows.Forms.Panel panelProgress;
		private System.Windows.Forms.TextBox textBoxProgress;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.CheckBox checkBoxLoop;
		private System.Windows.Forms.CheckBox checkBoxDel;
		private System.Windows.Forms.CheckBox checkBoxSysFus;
		private System.Windows.Forms.Label labelSystemFusion;
		private System.Windows.Forms.CheckBox checkBoxDmr;
		private System.Windows.Forms.Label labelDmr;
		private System.Windows.Forms.CheckBox checkBoxP25;
		private System.Windows.Forms.Label labelP25;
		private System.Windows.Forms.CheckBox checkBoxLog;
		private System.Windows.Forms.SaveFileDialog saveFileDialogLog;
		private System.Windows.Forms.CheckBox checkBoxNXDN;
		private System.Windows.Forms.Label labelNXDN;
		private System.Windows.Forms.CheckBox checkBoxScanTrack;
		private System.Windows.Forms.Label labelScanTrack;

		// Variables
		private p25recvForm parent;
		/// <summary>
		/// Base colour for all custom painting. Bevel shades are made by scaling or offsetting its
		/// R, G and B channels.
		/// </summary>
		private Color mainColor;
		private bool scanning;
		private bool storing;
		private bool logging;
		/// <summary>
		/// Number of rows in the list, which is also the number given to the next row. addItem
		/// stops adding at p25recvForm.MEM_NUM.
		/// </summary>
		private int num_items;
		/// <summary>
		/// sfr, efr, step and wt are the edited settings in Hz, Hz and ms. The c-prefixed copies
		/// are taken in startSearch so that edits made during a scan do not affect it. curf is the
		/// frequency being tried. cwt is wt in tens of ms, rounded: 800 gives 80.
		/// </summary>
		private int sfr, efr, csfr, cefr, step, wt, cwt, curf, cstep;
		/// <summary>
		/// Tuning in effect before the search. stopSearch sends it back to the device.
		/// </summary>
		private uint saveFreq;
		/// <summary>
		/// Answer timeout. If it fires before devData arrives, the current try is abandoned.
		/// </summary>
		private System.Timers.Timer scanTimer;
		private System.IO.StreamWriter log_file;
		/// <summary>
		/// Interface codes to try at each frequency, filled by aiList. At most six of the 16 bytes
		/// are used.
		/// </summary>
		private byte[] ai_list;
		/// <summary>
		/// ai_max is the count of codes in ai_list. ai_cur is the index of the next code to send
		/// and is post-incremented on every comScan.
		/// </summary>
		private int ai_max;
		private int ai_cur;
		private byte saveAi;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. All panels share panelMain_Paint and all buttons share
		/// checkBox_Paint. P25 and scan/track start checked. The frequency, step and time texts set
		/// here are replaced in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panelMain = new System.Windows.Forms.Panel();
			this.checkBoxNXDN = new System.Windows.Forms.CheckBox();
			this.labelNXDN = new System.Windows.Forms.Label();
			this.checkBoxSysFus = new System.Windows.Forms.CheckBox();
			this.labelSystemFusion = new System.Windows.Forms.Label();
			this.checkBoxDmr = new System.Windows.Forms.CheckBox();
			this.labelDmr = new System.Windows.Forms.Label();
			this.checkBoxP25 = new System.Windows.Forms.CheckBox();
			this.labelP25 = new System.Windows.Forms.Label();
			this.panelList = new System.Windows.Forms.Panel();
			this.labelComment = new System.Windows.Forms.Label();
			this.labelAi = new System.Windows.Forms.Label();
			this.labelFreq = new System.Windows.Forms.Label();
			this.labelNo = new System.Windows.Forms.Label();
			this.listViewMem = new System.Windows.Forms.ListView();
			this.columnHeaderNo = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderFreq = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderAi = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderCom = new System.Windows.Forms.ColumnHeader();
			this.panelWT = new System.Windows.Forms.Panel();
			this.textBoxTime = new System.Windows.Forms.TextBox();
			this.panelStep = new System.Windows.Forms.Panel();
			this.textBoxStep = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.panelEF = new System.Windows.Forms.Panel();
			this.textBoxEndFreq = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panelProgress = new System.Windows.Forms.Panel();
			this.textBoxProgress = new System.Windows.Forms.TextBox();
			this.panelSF = new System.Windows.Forms.Panel();
			this.textBoxStartFreq = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBoxScan = new System.Windows.Forms.CheckBox();
			this.checkBoxStore = new System.Windows.Forms.CheckBox();
			this.checkBoxDel = new System.Windows.Forms.CheckBox();
			this.checkBoxLoop = new System.Windows.Forms.CheckBox();
			this.checkBoxLog = new System.Windows.Forms.CheckBox();
			this.checkBoxClose = new System.Windows.Forms.CheckBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.saveFileDialogLog = new System.Windows.Forms.SaveFileDialog();
			this.labelScanTrack = new System.Windows.Forms.Label();
			this.checkBoxScanTrack = new System.Windows.Forms.CheckBox();
			this.panelMain.SuspendLayout();
			this.panelList.SuspendLayout();
			this.panelWT.SuspendLayout();
			this.panelStep.SuspendLayout();
			this.panelEF.SuspendLayout();
			this.panelProgress.SuspendLayout();
			this.panelSF.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.checkBoxNXDN);
			this.panelMain.Controls.Add(this.labelNXDN);
			this.panelMain.Controls.Add(this.checkBoxSysFus);
			this.panelMain.Controls.Add(this.labelSystemFusion);
			this.panelMain.Controls.Add(this.checkBoxDmr);
			this.panelMain.Controls.Add(this.labelDmr);
			this.panelMain.Controls.Add(this.checkBoxScanTrack);
			this.panelMain.Controls.Add(this.labelScanTrack);
			this.panelMain.Controls.Add(this.checkBoxP25);
			this.panelMain.Controls.Add(this.labelP25);
			this.panelMain.Controls.Add(this.panelList);
			this.panelMain.Controls.Add(this.panelWT);
			this.panelMain.Controls.Add(this.panelStep);
			this.panelMain.Controls.Add(this.label4);
			this.panelMain.Controls.Add(this.label5);
			this.panelMain.Controls.Add(this.label3);
			this.panelMain.Controls.Add(this.panelEF);
			this.panelMain.Controls.Add(this.label1);
			this.panelMain.Controls.Add(this.panelProgress);
			this.panelMain.Controls.Add(this.panelSF);
			this.panelMain.Controls.Add(this.label2);
			this.panelMain.Controls.Add(this.checkBoxScan);
			this.panelMain.Controls.Add(this.checkBoxStore);
			this.panelMain.Controls.Add(this.checkBoxDel);
			this.panelMain.Controls.Add(this.checkBoxLoop);
			this.panelMain.Controls.Add(this.checkBoxLog);
			this.panelMain.Controls.Add(this.checkBoxClose);
			this.panelMain.Location = new System.Drawing.Point(3, 3);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(461, 322);
			this.panelMain.TabIndex = 0;
			this.panelMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
			// 
			// checkBoxNXDN
			// 
			this.checkBoxNXDN.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxNXDN.Location = new System.Drawing.Point(432, 238);
			this.checkBoxNXDN.Name = "checkBoxNXDN";
			this.checkBoxNXDN.Size = new System.Drawing.Size(19, 19);
			this.checkBoxNXDN.TabIndex = 38;
			this.checkBoxNXDN.Text = "X";
			this.checkBoxNXDN.UseVisualStyleBackColor = true;
			this.checkBoxNXDN.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
			// 
			// labelNXDN
			// 
			this.labelNXDN.BackColor = System.Drawing.Color.DimGray;
			this.labelNXDN.ForeColor = System.Drawing.Color.Gold;
			this.labelNXDN.Location = new System.Drawing.Point(346, 241);
			this.labelNXDN.Name = "labelNXDN";
			this.labelNXDN.Size = new System.Drawing.Size(80, 13);
			this.labelNXDN.TabIndex = 37;
			this.labelNXDN.Text = "NXDN";
			// 
			// checkBoxSysFus
			// 
			this.checkBoxSysFus.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxSysFus.Location = new System.Drawing.Point(321, 238);
			this.checkBoxSysFus.Name = "checkBoxSysFus";
			this.checkBoxSysFus.Size = new System.Drawing.Size(19, 19);
			this.checkBoxSysFus.TabIndex = 38;
			this.checkBoxSysFus.Text = "X";
			this.checkBoxSysFus.UseVisualStyleBackColor = true;
			this.checkBoxSysFus.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
			// 
			// labelSystemFusion
			// 
			this.labelSystemFusion.BackColor = System.Drawing.Color.DimGray;
			this.labelSystemFusion.ForeColor = System.Drawing.Color.Gold;
			this.labelSystemFusion.Location = new System.Drawing.Point(248, 241);
			this.labelSystemFusion.Name = "labelSystemFusion";
			this.labelSystemFusion.Size = new System.Drawing.Size(67, 13);
			this.labelSystemFusion.TabIndex = 37;
			this.labelSystemFusion.Text = "S.FUSION";
			// 
			// checkBoxDmr
			// 
			this.checkBoxDmr.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxDmr.Location = new System.Drawing.Point(223, 238);
			this.checkBoxDmr.Name = "checkBoxDmr";
			this.checkBoxDmr.Size = new System.Drawing.Size(19, 19);
			this.checkBoxDmr.TabIndex = 38;
			this.checkBoxDmr.Text = "X";
			this.checkBoxDmr.UseVisualStyleBackColor = true;
			this.checkBoxDmr.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
			// 
			// labelDmr
			// 
			this.labelDmr.BackColor = System.Drawing.Color.DimGray;
			this.labelDmr.ForeColor = System.Drawing.Color.Gold;
			this.labelDmr.Location = new System.Drawing.Point(134, 241);
			this.labelDmr.Name = "labelDmr";
			this.labelDmr.Size = new System.Drawing.Size(83, 13);
			this.labelDmr.TabIndex = 37;
			this.labelDmr.Text = "DMR";
			// 
			// checkBoxP25
			// 
			this.checkBoxP25.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxP25.Checked = true;
			this.checkBoxP25.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxP25.Location = new System.Drawing.Point(109, 238);
			this.checkBoxP25.Name = "checkBoxP25";
			this.checkBoxP25.Size = new System.Drawing.Size(19, 19);
			this.checkBoxP25.TabIndex = 38;
			this.checkBoxP25.Text = "X";
			this.checkBoxP25.UseVisualStyleBackColor = true;
			this.checkBoxP25.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
			// 
			// labelP25
			// 
			this.labelP25.BackColor = System.Drawing.Color.DimGray;
			this.labelP25.ForeColor = System.Drawing.Color.Gold;
			this.labelP25.Location = new System.Drawing.Point(10, 241);
			this.labelP25.Name = "labelP25";
			this.labelP25.Size = new System.Drawing.Size(92, 13);
			this.labelP25.TabIndex = 37;
			this.labelP25.Text = "P25";
			// 
			// panelList
			// 
			this.panelList.Controls.Add(this.labelComment);
			this.panelList.Controls.Add(this.labelAi);
			this.panelList.Controls.Add(this.labelFreq);
			this.panelList.Controls.Add(this.labelNo);
			this.panelList.Controls.Add(this.listViewMem);
			this.panelList.Location = new System.Drawing.Point(10, 10);
			this.panelList.Name = "panelList";
			this.panelList.Size = new System.Drawing.Size(440, 149);
			this.panelList.TabIndex = 9;
			this.panelList.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
			// 
			// labelComment
			// 
			this.labelComment.BackColor = System.Drawing.Color.Black;
			this.labelComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			this.labelComment.ForeColor = System.Drawing.Color.Gold;
			this.labelComment.Location = new System.Drawing.Point(191, 2);
			this.labelComment.Name = "labelComment";
			this.labelComment.Size = new System.Drawing.Size(247, 18);
			this.labelComment.TabIndex = 2;
			this.labelComment.Text = "Comments";
			// 
			// labelAi
			// 
			this.labelAi.BackColor = System.Drawing.Color.Black;
			this.labelAi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			this.labelAi.ForeColor = System.Drawing.Color.Gold;
			this.labelAi.Location = new System.Drawing.Point(118, 2);
			this.labelAi.Name = "labelAi";
			this.labelAi.Size = new System.Drawing.Size(74, 18);
			this.labelAi.TabIndex = 2;
			this.labelAi.Text = "Air interface";
			// 
			// labelFreq
			// 
			this.labelFreq.BackColor = System.Drawing.Color.Black;
			this.labelFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			this.labelFreq.ForeColor = System.Drawing.Color.Gold;
			this.labelFreq.Location = new System.Drawing.Point(22, 2);
			this.labelFreq.Name = "labelFreq";
			this.labelFreq.Size = new System.Drawing.Size(101, 18);
			this.labelFreq.TabIndex = 2;
			this.labelFreq.Text = "Frequency, MHz";
			// 
			// labelNo
			// 
			this.labelNo.BackColor = System.Drawing.Color.Black;
			this.labelNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			this.labelNo.ForeColor = System.Drawing.Color.Gold;
			this.labelNo.Location = new System.Drawing.Point(2, 2);
			this.labelNo.Name = "labelNo";
			this.labelNo.Size = new System.Drawing.Size(28, 18);
			this.labelNo.TabIndex = 2;
			this.labelNo.Text = "No.";
			// 
			// listViewMem
			// 
			this.listViewMem.BackColor = System.Drawing.Color.Black;
			this.listViewMem.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewMem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeaderNo,
				this.columnHeaderFreq,
				this.columnHeaderAi,
				this.columnHeaderCom});
			this.listViewMem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			this.listViewMem.ForeColor = System.Drawing.Color.Lime;
			this.listViewMem.FullRowSelect = true;
			this.listViewMem.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewMem.LabelEdit = true;
			this.listViewMem.Location = new System.Drawing.Point(2, 19);
			this.listViewMem.Name = "listViewMem";
			this.listViewMem.ShowItemToolTips = true;
			this.listViewMem.Size = new System.Drawing.Size(436, 128);
			this.listViewMem.TabIndex = 1;
			this.listViewMem.UseCompatibleStateImageBehavior = false;
			this.listViewMem.View = System.Windows.Forms.View.Details;
			this.listViewMem.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listViewMem_AfterLabelEdit);
			this.listViewMem.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listViewMem_BeforeLabelEdit);
			this.listViewMem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewMem_KeyDown);
			// 
			// columnHeaderNo
			// 
			this.columnHeaderNo.Text = "No.";
			this.columnHeaderNo.Width = 30;
			// 
			// columnHeaderFreq
			// 
			this.columnHeaderFreq.Text = "Frequency";
			this.columnHeaderFreq.Width = 100;
			// 
			// columnHeaderAi
			// 
			this.columnHeaderAi.Text = "AI";
			this.columnHeaderAi.Width = 80;
			// 
			// columnHeaderCom
			// 
			this.columnHeaderCom.Text = "Comments";
			this.columnHeaderCom.Width = 200;
			// 
			// panelWT
			// 
			this.panelWT.Controls.Add(this.textBoxTime);
			this.panelWT.Location = new System.Drawing.Point(109, 169);
			this.panelWT.Name = "panelWT";
			this.panelWT.Size = new System.Drawing.Size(60, 19);
			this.panelWT.TabIndex = 8;
			this.panelWT.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
			// 
			// textBoxTime
			// 
			this.textBoxTime.BackColor = System.Drawing.Color.Black;
			this.textBoxTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBoxTime.ForeColor = System.Drawing.Color.Lime;
			this.textBoxTime.Location = new System.Drawing.Point(2, 2);
			this.textBoxTime.MaxLength = 5;
			this.textBoxTime.Multiline = true;
			this.textBoxTime.Name = "textBoxTime";
			this.textBoxTime.Size = new System.Drawing.Size(56, 15);
			this.textBoxTime.TabIndex = 2;
			this.textBoxTime.Text = "800";
			this.textBoxTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxTime.Leave += new System.EventHandler(this.textBoxTime_Leave);
			this.textBoxTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTime_KeyPress);
			// 
			// panelStep
			// 
			this.panelStep.Controls.Add(this.textBoxStep);
			this.panelStep.Location = new System.Drawing.Point(109, 191);
			this.panelStep.Name = "panelStep";
			this.panelStep.Size = new System.Drawing.Size(60, 19);
			this.panelStep.TabIndex = 8;
			this.panelStep.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
			// 
			// textBoxStep
			// 
			this.textBoxStep.BackColor = System.Drawing.Color.Black;
			this.textBoxStep.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBoxStep.ForeColor = System.Drawing.Color.Lime;
			this.textBoxStep.Location = new System.Drawing.Point(2, 2);
			this.textBoxStep.MaxLength = 6;
			this.textBoxStep.Multiline = true;
			this.textBoxStep.Name = "textBoxStep";
			this.textBoxStep.Size = new System.Drawing.Size(56, 15);
			this.textBoxStep.TabIndex = 2;
			this.textBoxStep.Text = "12500";
			this.textBoxStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxStep.Leave += new System.EventHandler(this.textBoxStep_Leave);
			this.textBoxStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxStep_KeyPress);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.DimGray;
			this.label4.ForeColor = System.Drawing.Color.Gold;
			this.label4.Location = new System.Drawing.Point(10, 172);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(92, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "WAIT TIME (ms)";
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.DimGray;
			this.label5.ForeColor = System.Drawing.Color.Gold;
			this.label5.Location = new System.Drawing.Point(10, 217);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(92, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "PROGRESS";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.DimGray;
			this.label3.ForeColor = System.Drawing.Color.Gold;
			this.label3.Location = new System.Drawing.Point(10, 194);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(92, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "STEP (Hz)";
			// 
			// panelEF
			// 
			this.panelEF.Controls.Add(this.textBoxEndFreq);
			this.panelEF.Location = new System.Drawing.Point(366, 191);
			this.panelEF.Name = "panelEF";
			this.panelEF.Size = new System.Drawing.Size(84, 19);
			this.panelEF.TabIndex = 8;
			this.panelEF.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
			// 
			// textBoxEndFreq
			// 
			this.textBoxEndFreq.BackColor = System.Drawing.Color.Black;
			this.textBoxEndFreq.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxEndFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBoxEndFreq.ForeColor = System.Drawing.Color.Lime;
			this.textBoxEndFreq.Location = new System.Drawing.Point(2, 2);
			this.textBoxEndFreq.MaxLength = 10;
			this.textBoxEndFreq.Multiline = true;
			this.textBoxEndFreq.Name = "textBoxEndFreq";
			this.textBoxEndFreq.Size = new System.Drawing.Size(80, 15);
			this.textBoxEndFreq.TabIndex = 2;
			this.textBoxEndFreq.Text = "451,000000";
			this.textBoxEndFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxEndFreq.Leave += new System.EventHandler(this.textBoxFreq_Leave);
			this.textBoxEndFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFreq_KeyPress);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.DimGray;
			this.label1.ForeColor = System.Drawing.Color.Gold;
			this.label1.Location = new System.Drawing.Point(176, 194);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(184, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "ENDING FREQUENCY (MHz)";
			// 
			// panelProgress
			// 
			this.panelProgress.Controls.Add(this.textBoxProgress);
			this.panelProgress.Location = new System.Drawing.Point(109, 214);
			this.panelProgress.Name = "panelProgress";
			this.panelProgress.Size = new System.Drawing.Size(341, 19);
			this.panelProgress.TabIndex = 8;
			this.panelProgress.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
			// 
			// textBoxProgress
			// 
			this.textBoxProgress.BackColor = System.Drawing.Color.Black;
			this.textBoxProgress.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBoxProgress.ForeColor = System.Drawing.Color.Lime;
			this.textBoxProgress.Location = new System.Drawing.Point(2, 2);
			this.textBoxProgress.Multiline = true;
			this.textBoxProgress.Name = "textBoxProgress";
			this.textBoxProgress.ReadOnly = true;
			this.textBoxProgress.Size = new System.Drawing.Size(337, 15);
			this.textBoxProgress.TabIndex = 2;
			// 
			// panelSF
			// 
			this.panelSF.Controls.Add(this.textBoxStartFreq);
			this.panelSF.Location = new System.Drawing.Point(366, 169);
			this.panelSF.Name = "panelSF";
			this.panelSF.Size = new System.Drawing.Size(84, 19);
			this.panelSF.TabIndex = 8;
			this.panelSF.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
			// 
			// textBoxStartFreq
			// 
			this.textBoxStartFreq.BackColor = System.Drawing.Color.Black;
			this.textBoxStartFreq.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxStartFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBoxStartFreq.ForeColor = System.Drawing.Color.Lime;
			this.textBoxStartFreq.Location = new System.Drawing.Point(2, 2);
			this.textBoxStartFreq.MaxLength = 10;
			this.textBoxStartFreq.Multiline = true;
			this.textBoxStartFreq.Name = "textBoxStartFreq";
			this.textBoxStartFreq.Size = new System.Drawing.Size(80, 15);
			this.textBoxStartFreq.TabIndex = 2;
			this.textBoxStartFreq.Text = "450,000000";
			this.textBoxStartFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxStartFreq.Leave += new System.EventHandler(this.textBoxFreq_Leave);
			this.textBoxStartFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFreq_KeyPress);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.DimGray;
			this.label2.ForeColor = System.Drawing.Color.Gold;
			this.label2.Location = new System.Drawing.Point(176, 172);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(184, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "STARTING FREQUENCY (MHz)";
			// 
			// checkBoxScan
			// 
			this.checkBoxScan.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxScan.Location = new System.Drawing.Point(10, 289);
			this.checkBoxScan.Name = "checkBoxScan";
			this.checkBoxScan.Size = new System.Drawing.Size(92, 20);
			this.checkBoxScan.TabIndex = 1;
			this.checkBoxScan.Text = "START";
			this.toolTip.SetToolTip(this.checkBoxScan, "Start/Stop searching");
			this.checkBoxScan.UseVisualStyleBackColor = true;
			this.checkBoxScan.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
			this.checkBoxScan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
			this.checkBoxScan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
			// 
			// checkBoxStore
			// 
			this.checkBoxStore.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxStore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxStore.Location = new System.Drawing.Point(109, 289);
			this.checkBoxStore.Name = "checkBoxStore";
			this.checkBoxStore.Size = new System.Drawing.Size(55, 20);
			this.checkBoxStore.TabIndex = 1;
			this.checkBoxStore.Text = "STORE";
			this.toolTip.SetToolTip(this.checkBoxStore, "Store in memory");
			this.checkBoxStore.UseVisualStyleBackColor = true;
			this.checkBoxStore.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
			this.checkBoxStore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
			this.checkBoxStore.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
			// 
			// checkBoxDel
			// 
			this.checkBoxDel.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxDel.Location = new System.Drawing.Point(334, 289);
			this.checkBoxDel.Name = "checkBoxDel";
			this.checkBoxDel.Size = new System.Drawing.Size(55, 20);
			this.checkBoxDel.TabIndex = 1;
			this.checkBoxDel.Text = "DELETE";
			this.toolTip.SetToolTip(this.checkBoxDel, "Delete selected channels");
			this.checkBoxDel.UseVisualStyleBackColor = true;
			this.checkBoxDel.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
			this.checkBoxDel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
			this.checkBoxDel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
			// 
			// checkBoxLoop
			// 
			this.checkBoxLoop.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxLoop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxLoop.Location = new System.Drawing.Point(395, 289);
			this.checkBoxLoop.Name = "checkBoxLoop";
			this.checkBoxLoop.Size = new System.Drawing.Size(55, 20);
			this.checkBoxLoop.TabIndex = 1;
			this.checkBoxLoop.Text = "LOOP";
			this.toolTip.SetToolTip(this.checkBoxLoop, "Loop search");
			this.checkBoxLoop.UseVisualStyleBackColor = true;
			this.checkBoxLoop.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
			// 
			// checkBoxLog
			// 
			this.checkBoxLog.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxLog.Location = new System.Drawing.Point(232, 289);
			this.checkBoxLog.Name = "checkBoxLog";
			this.checkBoxLog.Size = new System.Drawing.Size(96, 20);
			this.checkBoxLog.TabIndex = 1;
			this.checkBoxLog.Text = "LOG START";
			this.toolTip.SetToolTip(this.checkBoxLog, "Start/Stop search logging");
			this.checkBoxLog.UseVisualStyleBackColor = true;
			this.checkBoxLog.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
			this.checkBoxLog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
			this.checkBoxLog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
			// 
			// checkBoxClose
			// 
			this.checkBoxClose.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxClose.Location = new System.Drawing.Point(171, 289);
			this.checkBoxClose.Name = "checkBoxClose";
			this.checkBoxClose.Size = new System.Drawing.Size(55, 20);
			this.checkBoxClose.TabIndex = 1;
			this.checkBoxClose.Text = "CLOSE";
			this.toolTip.SetToolTip(this.checkBoxClose, "Close search");
			this.checkBoxClose.UseVisualStyleBackColor = true;
			this.checkBoxClose.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
			this.checkBoxClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
			this.checkBoxClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
			// 
			// saveFileDialogLog
			// 
			this.saveFileDialogLog.Filter = "log files (*.csv)|*.csv|All files (*.*)|*.*";
			// 
			// labelScanTrack
			// 
			this.labelScanTrack.BackColor = System.Drawing.Color.DimGray;
			this.labelScanTrack.ForeColor = System.Drawing.Color.Gold;
			this.labelScanTrack.Location = new System.Drawing.Point(10, 265);
			this.labelScanTrack.Name = "labelScanTrack";
			this.labelScanTrack.Size = new System.Drawing.Size(207, 13);
			this.labelScanTrack.TabIndex = 37;
			this.labelScanTrack.Text = "SET SCAN/TRACK TO YES ON STORE";
			// 
			// checkBoxScanTrack
			// 
			this.checkBoxScanTrack.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxScanTrack.Checked = true;
			this.checkBoxScanTrack.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxScanTrack.Location = new System.Drawing.Point(223, 262);
			this.checkBoxScanTrack.Name = "checkBoxScanTrack";
			this.checkBoxScanTrack.Size = new System.Drawing.Size(19, 19);
			this.checkBoxScanTrack.TabIndex = 38;
			this.checkBoxScanTrack.Text = "X";
			this.checkBoxScanTrack.UseVisualStyleBackColor = true;
			this.checkBoxScanTrack.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
			// 
			// ScanForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(465, 327);
			this.Controls.Add(this.panelMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ScanForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SEARCH";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ScanForm_Paint);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScanForm_FormClosing);
			this.panelMain.ResumeLayout(false);
			this.panelList.ResumeLayout(false);
			this.panelWT.ResumeLayout(false);
			this.panelWT.PerformLayout();
			this.panelStep.ResumeLayout(false);
			this.panelStep.PerformLayout();
			this.panelEF.ResumeLayout(false);
			this.panelEF.PerformLayout();
			this.panelProgress.ResumeLayout(false);
			this.panelProgress.PerformLayout();
			this.panelSF.ResumeLayout(false);
			this.panelSF.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Builds only the layout. parent and mainColor stay unset.
		/// </summary>
		public ScanForm()
		{
			InitializeComponent();
		}
		
		public ScanForm(p25recvForm p, Color col)
		{
			InitializeComponent();
			// Main color
			mainColor = col;
			parent = p;
			// Main panel
			panelMain.Top = panelMain.Left = 3;
			// The main panel fills the client area minus a 3-pixel margin on each side.
			panelMain.Width = this.ClientRectangle.Width - 6;
			panelMain.Height = this.ClientRectangle.Height - 6;
			// List panel
			listViewMem.Top = labelNo.Height + 2;
			listViewMem.Left = 2;
			listViewMem.Width = panelList.Width - 4;
			listViewMem.Height = panelList.Height - labelNo.Height - 4;
			labelNo.Left = 2;
			labelNo.Top = 2;
			labelFreq.Top = labelAi.Top = labelComment.Top = 2;
			// Header labels are sized to the list columns: 30, 100 and 80+5. The comment label
			// takes the rest: 436 - 215 = 221 with the designer sizes.
			labelNo.Width = listViewMem.Columns[0].Width;
			labelFreq.Width = listViewMem.Columns[1].Width;
			labelFreq.Left = labelNo.Left + labelNo.Width;
			labelAi.Width = listViewMem.Columns[2].Width + 5;
			labelAi.Left = labelFreq.Left + labelFreq.Width;
			labelComment.Left = labelAi.Left + labelAi.Width;
			labelComment.Width = listViewMem.Width - (labelNo.Width + labelFreq.Width + labelAi.Width);
			// Text edit align
			parent.compAlign(panelWT, textBoxTime, 2, 0);
			parent.compAlign(panelStep, textBoxStep, 2, 0);
			parent.compAlign(panelSF, textBoxStartFreq, 2, 0);
			parent.compAlign(panelEF, textBoxEndFreq, 2, 0);
			parent.compAlign(panelProgress, textBoxProgress, 2, 0);
			
			// Range defaults to the device limits reported by the parent. Step and wait time come
			// from the designer texts (12500 Hz, 800 ms). The registry values below then override
			// all four.
			ai_list = new byte[16];
			sfr = (int)parent.minFreq;
			efr = (int)parent.maxFreq;
			// N6 shows MHz with six decimals in the current culture. For example, 450000000 Hz
			// becomes 450 followed by six zero decimals.
			textBoxStartFreq.Text = ((decimal)sfr / 1000000).ToString("N6");
			textBoxEndFreq.Text = ((decimal)efr / 1000000).ToString("N6");
			int.TryParse(textBoxStep.Text, out step);
			int.TryParse(textBoxTime.Text, out wt);
			scanning = false;
			num_items = 0;
			
			storing = false;
		
			// For each setting, a missing registry value is created from the current value, while
			// an existing one is loaded through the setter so field and text stay in step.
			if(parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "ssfrq") == null)
				parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "ssfrq", getSFrq());
			else
				setSFrq((int)parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "ssfrq"));
			if(parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "sefrq") == null)
				parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "sefrq", getEFrq());
			else
				setEFrq((int)parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "sefrq"));
			if(parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "sstep") == null)
				parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "sstep", getStep());
			else
				setStep((int)parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "sstep"));
			if(parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "swt") == null)
				parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "swt", getWt());
			else
				setWt((int)parent.regGetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "swt"));
			// Timer
			scanTimer = new System.Timers.Timer();
			// With SynchronizingObject set, Elapsed is marshalled onto the UI thread. That lets
			// the handler touch controls and share state with devData without locking.
			scanTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.scanTimer_Elapsed);
			// Synchronize timer object with progress tetBox
			scanTimer.SynchronizingObject = textBoxProgress;
		}

		/// <summary>
		/// Compares the hundreds-of-MHz digit of the end frequency with those of the device limits.
		/// For example, limits of 136 and 174 MHz give 1 and 1, while an end of 451 MHz gives 4.
		/// Since 4 matches neither, the range is reset to the device limits and saved. Only efr is
		/// checked.
		/// </summary>
		public void deviceConnEvt()
		{
			// Check if different device type connected
			int mn, mx, ml;
			mn = (int)parent.minFreq/100000000;
			mx = (int)parent.maxFreq/100000000;
			ml = efr/100000000;
			if((ml != mn) && (ml != mx))
			{
				// Save configuration
				setSFrq((int)parent.minFreq);
				setEFrq((int)parent.maxFreq);
				parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "ssfrq", sfr);
				parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "sefrq", efr);
			}
		}
		
		/// <summary>
		/// Each setter updates both the field and its text box. Each getter returns the field.
		/// </summary>
		public void setSFrq(int v) { sfr = v; textBoxStartFreq.Text = ((decimal)v / 1000000).ToString("N6"); }
		public int getSFrq() { return sfr; }
		public void setEFrq(int v) { efr = v; textBoxEndFreq.Text = ((decimal)v / 1000000).ToString("N6"); }
		public int getEFrq() { return efr; }
		public void setStep(int v) { step = v; textBoxStep.Text = v.ToString(); }
		public int getStep() { return step; }
		public void setWt(int v) { wt = v; textBoxTime.Text = v.ToString(); }
		public int getWt() { return wt; }

		/// <summary>
		/// Shared by the main panel and all sub-panels. Fills the panel with mainColor and draws a
		/// two-pixel sunken bevel: darker top and left (x3/4, x3/7), lighter bottom and right
		/// (x3/2, x2). Color.FromArgb throws ArgumentException for any channel above 255, so
		/// doubling needs every channel of mainColor at 127 or below.
		/// </summary>
		private void panelMain_Paint(object sender, PaintEventArgs e)
		{
			Panel p = (System.Windows.Forms.Panel)sender;
			Graphics gr = e.Graphics;
			Rectangle r = p.ClientRectangle;
			
			Brush br = new SolidBrush(mainColor);
			gr.FillRectangle(br, r);
			// Main Upper Left D
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 4, mainColor.G * 3 / 4, mainColor.B * 3 / 4), 1), 0, 0, 0, r.Height - 1);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 7, mainColor.G * 3 / 7, mainColor.B * 3 / 7), 1), 1, 1, 1, r.Height - 2);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 4, mainColor.G * 3 / 4, mainColor.B * 3 / 4), 1), 0, 0, r.Width - 1, 0);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 7, mainColor.G * 3 / 7, mainColor.B * 3 / 7), 1), 1, 1, r.Width - 2, 1);
			//Main Lower Right D
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), r.Width - 1, 0, r.Width - 1, r.Height - 1);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), r.Width - 2, 1, r.Width - 2, r.Height - 2);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), 0, r.Height - 1, r.Width - 1, r.Height - 1);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, r.Height - 2, r.Width - 2, r.Height - 2);
		}
		
		/// <summary>
		/// Raised three-pixel frame around the form: +50 on the top and left, -40 on the bottom and
		/// right. FromArgb needs each channel of mainColor between 40 and 205.
		/// </summary>
		private void ScanForm_Paint(object sender, PaintEventArgs e)
		{
			Graphics gr = e.Graphics;
			Form p = (System.Windows.Forms.Form)sender;
			Rectangle r = p.ClientRectangle;
			
			gr.FillRectangle(new SolidBrush(mainColor), p.ClientRectangle);
			// Upper Left D
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 0, 0, 0, r.Height - 1);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 1, 1, 1, r.Height - 2);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 2, 2, 2, r.Height - 3);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 0, 0, r.Width - 1, 0);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 1, 1, r.Width - 2, 1);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50), 1), 2, 2, r.Width - 3, 2);
			// Lower Right D
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), r.Width - 1, 0, r.Width - 1, r.Height - 1);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), r.Width - 2, 1, r.Width - 2, r.Height - 2);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), r.Width - 3, 2, r.Width - 3, r.Height - 3);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), 0, r.Height - 1, r.Width - 1, r.Height - 1);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), 1, r.Height - 2, r.Width - 2, r.Height - 2);
			gr.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40), 1), 2, r.Height - 3, r.Width - 3, r.Height - 3);
		}
		
		/// <summary>
		/// Draws each check box as a flat button. When checked, the text moves one pixel right and
		/// down and the bevel is inverted, so it looks pressed.
		/// </summary>
		private void checkBox_Paint(object sender, PaintEventArgs e)
		{
			CheckBox cb = (System.Windows.Forms.CheckBox)sender;
			Graphics gr = e.Graphics;
			Rectangle r = cb.ClientRectangle;
			SolidBrush tBrush = new SolidBrush(Color.Lime);
			Brush br = new SolidBrush(mainColor);
			Font fnt = new Font("Arial", 8, FontStyle.Bold);
			SizeF len = gr.MeasureString(cb.Text, fnt);
			
			gr.FillRectangle(br, cb.ClientRectangle);
			if (cb.Checked)
			{
				gr.DrawString(cb.Text, fnt, tBrush, (cb.Width - len.Width) / 2 + 2, (cb.Height - len.Height) / 2 + 1);
				// Upper Left D
				gr.DrawLine(new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2), 1), 1, 1, 1, cb.Height - 1);
				gr.DrawLine(new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2), 1), 1, 1, cb.Width - 1, 1);
				// Bottom Right D
				gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), cb.Width - 1, 1, cb.Width - 1, cb.Height - 1);
				gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2), 1), 1, cb.Height - 1, cb.Width - 1, cb.Height - 1);
			}
			else
			{
				gr.DrawString(cb.Text, fnt, tBrush, ((cb.Width - len.Width) / 2) + 1, (cb.Height - len.Height) / 2 + 0);
				// Upper Left D
				gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, 1, 1, cb.Height - 1);
				gr.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2), 1), 1, 1, cb.Width - 1, 1);
				// Bottom Right D
				gr.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4), 1), cb.Width - 1, 1, cb.Width - 1, cb.Height - 1);
				gr.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4), 1), 1, cb.Height - 1, cb.Width - 1, cb.Height - 1);
			}
		}
		
		/// <summary>
		/// Dispatches on the sender's identity. Checked is cleared first, and again in
		/// checkBox_MouseUp, for each button that has these mouse handlers.
		/// </summary>
		private void checkBox_MouseDown(object sender, MouseEventArgs e)
		{
			CheckBox cb = (System.Windows.Forms.CheckBox)sender;
			
			cb.Checked = false;
			if (cb == checkBoxScan)
			{
				// Search
				if (!scanning)
					startSearch();
				else
					stopSearch();
				return;
			}
			if (cb == checkBoxStore)
			{
				// Store in device memory
				if (scanning || storing || num_items == 0) return;
				startStore();
				return;
			}
			if (cb == checkBoxDel)
			{
				// Delete selected channel
				if (scanning || storing) return;
				delSelected();
				return;
			}
			if (cb == checkBoxLog)
			{
				// Search log
				if (logging)
				{
					System.DateTime dt = System.DateTime.Now;
					string s;
					s = "Log stop: " + dt.ToString();
					checkBoxLog.Text = "LOG START";
					log2file(s);
					log_file.Close();
					logging = false;
					return;
				}
				if (saveFileDialogLog.ShowDialog() == DialogResult.OK)
				{
					try
					{
						// If the file cannot be opened, the exception is swallowed and logging
						// stays false. logging is set before log2file is called so that the start
						// and header lines are written.
						log_file = new System.IO.StreamWriter(saveFileDialogLog.FileName);
		            	System.DateTime dt = System.DateTime.Now;
		            	string s;
						s = "Log start: " + dt.ToString();
			            checkBoxLog.Text = "LOG STOP";
						logging = true;
				        log2file(s);
						log2file("No.;Frequency (MHz);Air interface;Comments");
					}
					catch (System.Exception) { }
				}
				return;
			}
			if (cb == checkBoxClose)
			{
				// Close form
				this.Close();
				return;
			}
			if (cb == checkBoxLoop)
			{
				// Loop search
				cb.Checked = true;
				return;
			}
		}

		private void checkBox_MouseUp(object sender, MouseEventArgs e)
		{
			CheckBox cb = (System.Windows.Forms.CheckBox)sender;
			cb.Checked = false;
		}

		/// <summary>
		/// Public counterpart of the log-stop branch in checkBox_MouseDown. It closes the file if
		/// one is open.
		/// </summary>
		public void evtClosing()
		{
			// Logging
			if (logging)
			{
				System.DateTime dt = System.DateTime.Now;
				string s;
				s = "Log stop: " + dt.ToString();
				checkBoxLog.Text = "LOG START";
				log2file(s);
				log_file.Close();
				logging = false;
			}
		}
		
		/// <summary>
		/// Flushes after every line so the file holds every written line even if Close is never
		/// reached. Write errors are ignored.
		/// </summary>
		private void log2file(string s)
		{
			// Logging
			if (logging)
			{
				try
				{
					log_file.WriteLine(s);
					log_file.Flush();
				}
				catch (System.Exception)
				{
				}
			}
		}

		/// <summary>
		/// Appends a found channel unless the list is full or the channel is a duplicate. At the
		/// same time it builds a log line of quoted fields separated by semicolons: number,
		/// frequency, interface label and comment.
		/// </summary>
		private void addItem(int freq, byte ai, string comm)
		{
			// Add new line to list
			ListViewItem item;
			string tc, cc, fs;
			string s = "";
			string aiss;
			byte aic;
			decimal df;
			
			if (num_items >= p25recvForm.MEM_NUM) return;
			// Check if already exist in list
			for (int i = 0; i < listViewMem.Items.Count; i++)
			{
				fs = listViewMem.Items[i].SubItems[1].Text;
				// Parses the displayed MHz text back to Hz, so 451.0125 MHz becomes 451012500.
				// That value is compared with freq.
				df = Math.Round(parent.str2freq(fs) * 1000000);
				aiss = listViewMem.Items[i].SubItems[2].Text;
				if (aiss == "P25") aic = 0;
				else if (aiss == "DMR") aic = 1;
				else if (aiss == "S.FUSION") aic = 4;
				else if (aiss == "NXDN 4800") aic = 5;
				else if (aiss == "NXDN 9600") aic = 6;
				else aic = 100;
				// A duplicate is a row with the same frequency in Hz, the same air interface code
				// and the same text before the first comma (all of it without one), which is the
				// address. Signal level and flags are ignored. Unknown labels map to 100, which
				// never matches a device code.
				cc = comm.Split(',')[0];
				tc = listViewMem.Items[i].SubItems[3].Text;
				tc = tc.Split(',')[0];
				if (((int)df == freq) && (ai == aic) && (tc == cc)) return;
			}
			
			// The new row's number is the incremented count, so numbering stays 1..n as long as
			// recalcItem runs after deletions.
			num_items++;
			item = listViewMem.Items.Add(num_items.ToString());
			s += "\"" + num_items.ToString() + "\";";
			df = (decimal)freq / 1000000;
			item.SubItems.Add(df.ToString("N6"));
			s += "\"" + parent.str2freq(item.SubItems[1].Text) + "\";";
			// Code 0 is labelled P25, and 4, 5 and 6 have their own labels. Every other code,
			// including 1, is labelled DMR.
			if(ai == 0) item.SubItems.Add("P25");
			else if(ai == 4) item.SubItems.Add("S.FUSION");
			else if(ai == 5) item.SubItems.Add("NXDN 4800");
			else if(ai == 6) item.SubItems.Add("NXDN 9600");
			else item.SubItems.Add("DMR");
			s += "\"" + item.SubItems[2].Text + "\";";
			item.SubItems.Add(comm);
			s += "\"" + item.SubItems[3].Text + "\";";
			// Scrolls so the newest row is visible.
			listViewMem.EnsureVisible(listViewMem.Items.Count - 1);
			// Logging
			log2file(s);
		}

		/// <summary>
		/// Builds the try order and resets ai_cur. With every box checked, ai_list holds 0, 0xff,
		/// 1, 4, 5, 6 and ai_max is 6, so each frequency is tried up to six times.
		/// </summary>
		private void aiList()
		{
			ai_max = ai_cur = 0;
			if (checkBoxP25.Checked) ai_list[ai_max++] = 0;
			if (checkBoxDmr.Checked)
			{
				ai_list[ai_max++] = 0xff;	// (short)-1
				ai_list[ai_max++] = 1;		// DMR
			}
			if (checkBoxSysFus.Checked) ai_list[ai_max++] = 4;
			if (checkBoxNXDN.Checked)
			{
				ai_list[ai_max++] = 5;		// 4800
				ai_list[ai_max++] = 6;		// 9600
			}
		}
		
		/// <summary>
		/// Reverse of the labels in addItem. An unknown label maps to 0 here, whereas addItem's
		/// duplicate check uses 100.
		/// </summary>
		private byte aiCode(string ais)
		{
			byte ai = 0;
			// Air interface code
			if (ais == "P25") ai = 0;
			else if (ais == "DMR") ai = 1;
			else if (ais == "S.FUSION") ai = 4;
			else if (ais == "NXDN 4800") ai = 5;
			else if (ais == "NXDN 9600") ai = 6;
			return ai;
		}
		
		/// <summary>
		/// Writes one row into a 40-byte slot of parent.dev, chosen by the number in the row's
		/// first column: off = No*40 + PARAMS_SIZE. Bytes 0-15 hold the description, 16 the
		/// interface code, 17 the scan/track flag, and 18-19 are zero. Bytes 20 onward hold the
		/// frequency in Hz, clamped to the device limits. The return value is the offset cast to
		/// byte, its low 8 bits.
		/// </summary>
		private byte getItem(int item)
		{
			// Transfer one line to device
			ListViewItem li;
			int off;
			decimal freq;
			
			li = listViewMem.Items[item];
			int.TryParse(li.SubItems[0].Text, out off);
			off = off * 40 + p25recvForm.PARAMS_SIZE;
			parent.dev[off + 16] = aiCode(li.SubItems[2].Text);
			if(checkBoxScanTrack.Checked)
				parent.dev[off + 17] = 1;
			else
				parent.dev[off + 17] = 0;
			parent.dev[off + 18] = 0;	// Only TG
			parent.dev[off + 19] = 0;
			// Frequency
			freq = Math.Round(parent.str2freq(li.SubItems[1].Text) * 1000000);
			if (freq > parent.maxFreq) freq = parent.maxFreq;
			if (freq < parent.minFreq) freq = parent.minFreq;
			parent.putUInt32(parent.dev, off + 20, (uint)freq);
			// Description
			string s = li.SubItems[3].Text;
			parent.memset(parent.dev, off, 0x00, 16);
			parent.putStr(parent.dev, off, s.Length, s);
			return (byte)off;
		}

		/// <summary>
		/// Same slot layout as getItem, but the slot is chosen by list position, so the first row
		/// goes to off = PARAMS_SIZE. For example, index 2 gives off = PARAMS_SIZE+80, with the
		/// code at +96 and the frequency at +100.
		/// </summary>
		private void getItems()
		{
			// Transfer all lines to device
			ListViewItem li;
			int off;
			decimal freq;

			for (int i = 0; i < listViewMem.Items.Count; i++)
			{
				li = listViewMem.Items[i];
				off = i * 40 + p25recvForm.PARAMS_SIZE;
				parent.dev[off + 16] = aiCode(li.SubItems[2].Text);
				if(checkBoxScanTrack.Checked)
					parent.dev[off + 17] = 1;
				else
					parent.dev[off + 17] = 0;
				parent.dev[off + 18] = 0;	// Only TG
				parent.dev[off + 19] = 0;
				// Frequency
				freq = Math.Round(parent.str2freq(li.SubItems[1].Text) * 1000000);
				if (freq > parent.maxFreq) freq = parent.maxFreq;
				if (freq < parent.minFreq) freq = parent.minFreq;
				parent.putUInt32(parent.dev, off + 20, (uint)freq);
				// Description
				string s = li.SubItems[3].Text;
				// Clears the 16 description bytes first so a shorter text leaves zeros behind it.
				// The text is cut at 16 characters.
				parent.memset(parent.dev, off, 0x00, 16);
				parent.putStr(parent.dev, off, Math.Min(s.Length, 16), s);
			}
		}
		
		/// <summary>
		/// Percent done = (curf-csfr)/(cefr-csfr)*100, rounded. For example, a 450-451 MHz range
		/// with curf at 450.25 MHz gives 25%. It is forced to 100 for a one-point range or when the
		/// next step would pass the end.
		/// </summary>
		private void printStatus()
		{
			// Print search progress to status bar
			string s = "";
			string sc;
			int prc;
			decimal num = curf - csfr;
			if (cefr == csfr)
				prc = 100;
			else
				prc = (int)Math.Round(num / (cefr - csfr) * 100);
			if ((curf + cstep) > cefr)
				prc = 100;
			sc = curf.ToString();
			// Puts a comma after the first three digits of the Hz value, so 450250000 reads
			// "450,250000 MHz".
			s = s + sc.Substring(0, 3) + "," + sc.Substring(3, sc.Length - 3) + " MHz";
			s += " (" + prc.ToString() + "%)";
			textBoxProgress.Text = s;
		}
        
		private void delSelected()
		{
			// Delete selected channel(s) in channel list
			int nd = listViewMem.SelectedIndices.Count;
			if ((nd == 0) || scanning || storing) return;
			// indexes to array
			int[] ss = new int[nd];
			for (int i = 0; i < nd; i++)
				ss[i] = listViewMem.SelectedIndices[i];
			for (int i = nd - 1; i >= 0; i--)
				listViewMem.Items.RemoveAt(ss[i]);
			recalcItem();
		}
		
		/// <summary>
		/// Renumbers the rows 1..n and resyncs num_items, so the next addItem continues the
		/// sequence.
		/// </summary>
		private void recalcItem()
		{
			// Recalc NUM fields in channel list
			num_items = listViewMem.Items.Count;
			if(num_items == 0) return;
			for (int i = 0; i < num_items; i++)
				listViewMem.Items[i].SubItems[0].Text = (i + 1).ToString();
		}
		
		private void doScan()
		{
			// Send package to device to search
			bool ret;
			// Sends the next interface code for curf. The timeout allows the device's wait time
			// plus 3000 ms: 800 ms gives 3800 ms.
			ret = parent.comScan((uint)curf, (ushort)cwt, ai_list[ai_cur++]);
			if (ret)
			{
				printStatus();
				timerScanStart(wt + 3000);
			}
			else
			{
				// Not connected
				stopSearch();
				textBoxProgress.Text = "NOT CONNECTED";
			}
		}

		// Device data handler
		public void devData(byte[] data)
		{
			string ss = "";
			ushort v;
			sbyte vs;
			
			// The timer is stopped before the scanning check, so a late reply also cancels a
			// pending timeout.
			timerScanStop();
			if (!scanning) return;
			// data[0] is the interface code and data[1] holds flags: bit 0 means found, bit 1
			// means CC or BS, bit 2 means skip the rest. Bytes 2-3 are a 16-bit value, shown as
			// three hex digits for code 0 and in decimal otherwise. The optional byte 4 is a
			// signed dBm level: 0xB0 gives -80 dBm.
			if ((data[1] & 0x01) == 0x01)
			{
				v = parent.getUInt16(data, 2);
				if (data[0] == 0) ss += v.ToString("X3");
				else ss += v.ToString();
				if (data.Length > 4)
				{
					vs = (sbyte)data[4];
					ss += "," + vs.ToString() + " dBm";
				}
				if (data[0] == 0)
				{
					// SU address
					if ((data[1] & 0x02) == 0x02) ss += ",CC";
				}
				else
				{
					// DMR address
					if ((data[1] & 0x02) == 0x02) ss += ",BS";
					else ss += ",MS";
				}
				addItem(curf, data[0], ss);
			}
			
			// Bit 2 skips the remaining interfaces at this frequency.
			if((data[1] & 0x04) == 0x04)
				ai_cur = ai_max;
			
			if (ai_cur < ai_max)
			{
				doScan();
				return;
			}
			// Steps to the next frequency. The end is inclusive, so 450 to 451 MHz in 12500 Hz
			// steps tries 81 frequencies. The LOOP box is read live, so it can be changed
			// mid-scan.
			ai_cur = 0;
			curf += cstep;
			if (curf <= cefr)
			{
				doScan();
				return;
			}
			if (checkBoxLoop.Checked)
			{
				// Again
				curf = csfr;
				doScan();
				return;
			}
			else
			{
				// Stop and done
				stopSearch();
				textBoxProgress.Text = "DONE! (FOUND " + num_items.ToString() + " CHANNELS)";
				return;
			}
		}

		// Device store memory event handler
		public void devStore()
		{
			// Ignored unless a store started by startStore is pending.
			if (!storing) return;
			stopStore();
			textBoxProgress.Text = "STORING DONE!";
		}
		
		/// <summary>
		/// Ends both operations. The text is set last because stopSearch and stopStore clear it.
		/// </summary>
		public void devDisc()
		{
			// Stop store
			stopStore();
			// Stop scan
			stopSearch();
			textBoxProgress.Text = "NOT CONNECTED";
		}

		/// <summary>
		/// Validates the range, saves all four settings to the registry, and builds the interface
		/// list before touching the list view, so a rejected start keeps the previous results.
		/// </summary>
		private void startSearch()
		{
			// Start new search
			bool result;
			if (sfr > efr)
			{
				textBoxProgress.Text = "INVALID RANGE";
				return;
			}
			// Stop store
			stopStore();
			parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "ssfrq", getSFrq());
			parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "sefrq", getEFrq());
			parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "sstep", getStep());
			parent.regSetValue("SOFTWARE\\Ham Radio Works\\ADCR25", "swt", getWt());
			aiList();
			if (ai_max == 0)
			{
				textBoxProgress.Text = "AIR INTERFACES NOT SELECTED";
				return;
			}
			num_items = 0;
			listViewMem.Items.Clear();
			curf = csfr = sfr;
			cefr = efr;
			cstep = step;
			// Working copies are frozen here. cwt is wt rounded to tens of ms: (800+5)/10 = 80.
			cwt = (wt + 5)/10;
			// Save current frequency
			saveFreq = parent.curFreq;
			saveAi = parent.ai;
			result = parent.comScan((uint)curf, (ushort)cwt, ai_list[ai_cur++]);
			if (result)
			{
				printStatus();
				// scanning is set only after a successful send, so a failed start leaves the form
				// idle.
				scanning = true;
				checkBoxScan.Text = "STOP";
				timerScanStart(wt + 3000);
			}
			else
			{
				// Not connected
				textBoxProgress.Text = "NOT CONNECTED";
			}
		}
		
		/// <summary>
		/// The device is retuned only if a scan was running. The progress text is always cleared,
		/// so callers write their message afterwards.
		/// </summary>
		private void stopSearch()
		{
			// Stop search
			if (scanning)
			{
				timerScanStop();
				checkBoxScan.Text = "START";
				// Restore frequency
				parent.comSetFreq(saveFreq, saveAi);
				scanning = false;
			}
			textBoxProgress.Text = "";
		}

		/// <summary>
		/// Copies every row into parent.dev, resets mem2read and sends memory from block 0.
		/// Completion is reported through devStore.
		/// </summary>
		private void startStore()
		{
			bool ret;
			getItems();
			parent.mem2read = 0;
			ret = parent.comMemSend(0);
			if (ret)
			{
				textBoxProgress.Text = "STORING MEMORY...";
				storing = true;
			}
			else
				textBoxProgress.Text = "NOT CONNECTED";
		}

		private void stopStore()
		{
			if (storing)
				storing = false;
			textBoxProgress.Text = "";
		}

		/// <summary>
		/// Brings the typed MHz value into the device range by powers of ten. With limits of
		/// 136-174 MHz, "15" becomes 150, "1500" becomes 150, and "45" becomes 450, which is above
		/// the limit, so it resets to 136. Each reset lands on a bound, so both loops end. The
		/// result is stored in Hz, truncated.
		/// </summary>
		private void validFreq(TextBox tb)
		{
			decimal v;
			decimal minF = (decimal)(parent.minFreq / 1000000);
			decimal maxF = (decimal)(parent.maxFreq / 1000000);
			v = parent.str2freq(tb.Text);
			// An emptied box gets its current value back: 0 would never reach the range below.
			if (tb.Text == "")
				v = (decimal)((tb == textBoxStartFreq) ? sfr : efr) / 1000000;
			while (v < minF)
			{
				v = v * 10;
				if (v > maxF) v = minF;
			}
			while (v > maxF)
			{
				v = v / 10;
				if (v < minF) v = maxF;
			}
			tb.Text = v.ToString("N6");
			if (tb == textBoxStartFreq)
				sfr = (int)(v * 1000000);
			else
				efr = (int)(v * 1000000);
		}
		
		/// <summary>
		/// Allows digits, control keys and one decimal separator ('.' or ','), which cannot come
		/// first. A leading '0' is refused.
		/// </summary>
		private void textBoxFreq_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox tb = (TextBox)sender;
			int i;
			if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ','))
			{
				// Digits only
				e.Handled = true;
				return;
			}
			if ((e.KeyChar == '0') && (tb.SelectionStart == 0))
			{
				// Not 0 at start
				e.Handled = true;
				return;
			}
			if (e.KeyChar == ',')
			{
				if ((tb.Text == "") || (tb.Text.IndexOf(',') > -1) || (tb.Text.IndexOf('.') > -1))
				{
					// Only one , allowed (no at start)
					e.Handled = true;
					return;
				}
			}
			if (e.KeyChar == '.')
			{
				if ((tb.Text == "") || (tb.Text.IndexOf(',') > -1) || (tb.Text.IndexOf('.') > -1))
				{
					// Only one . allowed (no at start)
					e.Handled = true;
					return;
				}
			}
			// When the box already holds 10 characters, the typed key replaces the character after
			// the caret and the caret moves on.
			if ((tb.Text.Length == 10) && !char.IsControl(e.KeyChar) && (tb.SelectionLength == 0) && (tb.SelectionStart < 10))
			{
				// Overwrite mode
				string s = tb.Text;
				i = tb.SelectionStart;
				tb.Text = s.Substring(0, i) + e.KeyChar + s.Substring(i + 1, s.Length - i - 1);
				tb.SelectionStart = i + 1;
				return;
			}
			// Enter validates. Handled keeps the key out of the multiline box.
			if (e.KeyChar == '\r')
			{
				// Validity
				validFreq(tb);
				e.Handled = true;
				return;
			}
		}

		private void textBoxFreq_Leave(object sender, EventArgs e)
		{
			TextBox tb = (TextBox)sender;
			// Validity
			validFreq(tb);
		}

		/// <summary>
		/// Digits only, with no leading zero. Enter applies the value with a floor of 800 ms. Text
		/// that does not parse is replaced by the previous wt.
		/// </summary>
		private void textBoxTime_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox tb = (TextBox)sender;
			int tint;
			
			if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
			{
				// Digits only
				e.Handled = true;
				return;
			}
			if ((e.KeyChar == '0') && (tb.SelectionStart == 0))
			{
				// Not 0 at start
				e.Handled = true;
				return;
			}
			if (e.KeyChar == '\r')
			{
				if (int.TryParse(tb.Text, out tint))
				{
					if (tint < 800) tint = 800;
					wt = tint;
				}
				tb.Text = wt.ToString();
				e.Handled = true;
				return;
			}
		}

		private void textBoxTime_Leave(object sender, EventArgs e)
		{
			TextBox tb = (TextBox)sender;
			int tint;
			if (int.TryParse(tb.Text, out tint))
			{
				if (tint < 800) tint = 800;
				wt = tint;
			}
			tb.Text = wt.ToString();
		}

		/// <summary>
		/// Same filtering as the time box, but without a minimum.
		/// </summary>
		private void textBoxStep_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox tb = (TextBox)sender;
			int tint;
			
			if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
			{
				// Digits only
				e.Handled = true;
				return;
			}
			if ((e.KeyChar == '0') && (tb.SelectionStart == 0))
			{
				// Not 0 at start
				e.Handled = true;
				return;
			}
			if (e.KeyChar == '\r')
			{
				if (int.TryParse(tb.Text, out tint))
					step = tint;
				tb.Text = step.ToString();
				e.Handled = true;
				return;
			}
		}

		private void textBoxStep_Leave(object sender, EventArgs e)
		{
			TextBox tb = (TextBox)sender;
			int tint;
			if (int.TryParse(tb.Text, out tint))
				step = tint;
			tb.Text = step.ToString();
		}
		
		/// <summary>
		/// Stops before setting Interval, so every start begins a full new period.
		/// </summary>
		private void timerScanStart(int interv)
		{
			// Start waiting answer timer
			timerScanStop();
			scanTimer.Interval = interv;
			scanTimer.Enabled = true;
		}

		private void timerScanStop()
		{
			// Stop waiting answer timer
			scanTimer.Enabled = false;
		}
		
		/// <summary>
		/// Timeout with no answer: nothing is recorded and the scan advances exactly as devData
		/// does after a reply.
		/// </summary>
		private void scanTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{			
			// Scan timer elapsed
			timerScanStop();
			if(ai_cur < ai_max)
			{
				// Again another air interface
				doScan();
				return;
			}
			ai_cur = 0;
			curf += cstep;
			if (curf <= cefr)
			{
				doScan();
				return;
			}
			if (checkBoxLoop.Checked)
			{
				// Again
				curf = csfr;
				doScan();
				return;
			}
			else
			{
				// Stop and done
				stopSearch();
				textBoxProgress.Text = "DONE! (FOUND " + num_items.ToString() + " CHANNELS)";
				return;
			}
		}
		
		/// <summary>
		/// Stopping the search here restores the tuning that was saved in startSearch.
		/// </summary>
		private void ScanForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			timerScanStop();
			stopSearch();
		}
		
		private void listViewMem_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				delSelected();
				e.Handled = true;
				return;
			}
		}

		private void listViewMem_BeforeLabelEdit(object sender, LabelEditEventArgs e)
		{
		}

		/// <summary>
		/// Only the number column can be edited. An entry is accepted only if it is an integer from
		/// 1 to MEM_NUM, and a cancelled edit gives a null label, which fails TryParse. getItem
		/// uses this number to pick the memory slot.
		/// </summary>
		private void listViewMem_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			int ii;
			string s = e.Label;
			e.CancelEdit = false;
			if (int.TryParse(s, out ii))
			{
				// int
				if ((ii < 1) || (ii > p25recvForm.MEM_NUM))
					e.CancelEdit = true;
			}
			else e.CancelEdit = true;
		}
	}
}
