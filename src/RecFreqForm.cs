/*
 * Shows the memory channels held in the parent form's device buffer as a list, one row per
 * channel, and lets the user open the parent's editor form for a selected channel. The constructor
 * sizes the panels and lines up the header labels with the list view's columns. setItems builds
 * every row from the buffer, and the two setItem overloads rewrite one existing row, so setItems
 * must run before either. The paint handlers draw the form, the panels and both buttons in colours
 * derived from one base colour. EDIT or a double-click passes the selected row index to the
 * parent's sfForm and shows it modally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace p25recv_tuner {
	public class RecFreqForm : Form {
		/// <summary>
		/// Owns toolTip1, so disposing it in Dispose also releases the tooltip.
		/// </summary>
		private IContainer components;
		private Panel panelMain;
		private CheckBox checkBoxEdit;

		private Panel panelList;
		private ListView listViewMem;
		private ColumnHeader columnHeaderNo;
		private ColumnHeader columnHeaderFreq;
		private ColumnHeader columnHeaderAi;
		private Label labelNo;
		private Label labelComment;
		private Label labelAi;
		private Label labelFreq;
		private Label labelScan;
		private ColumnHeader columnHeaderScan;
		private ColumnHeader columnHeaderCom;
		private CheckBox checkBoxClose;
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.panelMain = new System.Windows.Forms.Panel();
			this.panelList = new System.Windows.Forms.Panel();
			this.labelScan = new System.Windows.Forms.Label();
			this.labelComment = new System.Windows.Forms.Label();
			this.labelAi = new System.Windows.Forms.Label();
			this.labelFreq = new System.Windows.Forms.Label();
			this.labelNo = new System.Windows.Forms.Label();
			this.listViewMem = new System.Windows.Forms.ListView();
			this.columnHeaderNo = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderFreq = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderAi = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderScan = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderCom = new System.Windows.Forms.ColumnHeader();
			this.checkBoxClose = new System.Windows.Forms.CheckBox();
			this.checkBoxEdit = new System.Windows.Forms.CheckBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panelMain.SuspendLayout();
			this.panelList.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.panelList);
			this.panelMain.Controls.Add(this.checkBoxClose);
			this.panelMain.Controls.Add(this.checkBoxEdit);
			this.panelMain.Location = new System.Drawing.Point(3, 3);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(547, 296);
			this.panelMain.TabIndex = 0;
			this.panelMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
			// 
			// panelList
			// 
			this.panelList.Controls.Add(this.labelScan);
			this.panelList.Controls.Add(this.labelComment);
			this.panelList.Controls.Add(this.labelAi);
			this.panelList.Controls.Add(this.labelFreq);
			this.panelList.Controls.Add(this.labelNo);
			this.panelList.Controls.Add(this.listViewMem);
			this.panelList.Location = new System.Drawing.Point(10, 10);
			this.panelList.Name = "panelList";
			this.panelList.Size = new System.Drawing.Size(526, 248);
			this.panelList.TabIndex = 2;
			this.panelList.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
			// 
			// labelScan
			// 
			this.labelScan.BackColor = System.Drawing.Color.Black;
			this.labelScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			this.labelScan.ForeColor = System.Drawing.Color.Gold;
			this.labelScan.Location = new System.Drawing.Point(177, 2);
			this.labelScan.Name = "labelScan";
			this.labelScan.Size = new System.Drawing.Size(81, 18);
			this.labelScan.TabIndex = 2;
			this.labelScan.Text = "Scan/Track";
			// 
			// labelComment
			// 
			this.labelComment.BackColor = System.Drawing.Color.Black;
			this.labelComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			this.labelComment.ForeColor = System.Drawing.Color.Gold;
			this.labelComment.Location = new System.Drawing.Point(254, 2);
			this.labelComment.Name = "labelComment";
			this.labelComment.Size = new System.Drawing.Size(269, 18);
			this.labelComment.TabIndex = 2;
			this.labelComment.Text = "Comments";
			// 
			// labelAi
			// 
			this.labelAi.BackColor = System.Drawing.Color.Black;
			this.labelAi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			this.labelAi.ForeColor = System.Drawing.Color.Gold;
			this.labelAi.Location = new System.Drawing.Point(102, 2);
			this.labelAi.Name = "labelAi";
			this.labelAi.Size = new System.Drawing.Size(77, 18);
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
			this.labelFreq.Size = new System.Drawing.Size(82, 18);
			this.labelFreq.TabIndex = 2;
			this.labelFreq.Text = "Frequency (MHz)";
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
									this.columnHeaderScan,
									this.columnHeaderCom});
			this.listViewMem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
			this.listViewMem.ForeColor = System.Drawing.Color.Lime;
			this.listViewMem.FullRowSelect = true;
			this.listViewMem.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewMem.Location = new System.Drawing.Point(2, 20);
			this.listViewMem.MultiSelect = false;
			this.listViewMem.Name = "listViewMem";
			this.listViewMem.ShowItemToolTips = true;
			this.listViewMem.Size = new System.Drawing.Size(521, 225);
			this.listViewMem.TabIndex = 1;
			this.listViewMem.UseCompatibleStateImageBehavior = false;
			this.listViewMem.View = System.Windows.Forms.View.Details;
			this.listViewMem.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewMem_MouseDoubleClick);
			// 
			// columnHeaderNo
			// 
			this.columnHeaderNo.Text = "No.";
			this.columnHeaderNo.Width = 30;
			// 
			// columnHeaderFreq
			// 
			this.columnHeaderFreq.Text = "Frequency";
			this.columnHeaderFreq.Width = 110;
			// 
			// columnHeaderAi
			// 
			this.columnHeaderAi.Text = "AI";
			this.columnHeaderAi.Width = 90;
			// 
			// columnHeaderScan
			// 
			this.columnHeaderScan.Text = "Scan lockout";
			this.columnHeaderScan.Width = 80;
			// 
			// columnHeaderCom
			// 
			this.columnHeaderCom.Text = "Comments";
			this.columnHeaderCom.Width = 180;
			// 
			// checkBoxClose
			// 
			this.checkBoxClose.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxClose.Location = new System.Drawing.Point(76, 264);
			this.checkBoxClose.Name = "checkBoxClose";
			this.checkBoxClose.Size = new System.Drawing.Size(60, 24);
			this.checkBoxClose.TabIndex = 0;
			this.checkBoxClose.Text = "CLOSE";
			this.toolTip1.SetToolTip(this.checkBoxClose, "Close form");
			this.checkBoxClose.UseVisualStyleBackColor = true;
			this.checkBoxClose.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxEdit_Paint);
			this.checkBoxClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBoxEdit_MouseDown);
			this.checkBoxClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBoxEdit_MouseUp);
			// 
			// checkBoxEdit
			// 
			this.checkBoxEdit.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxEdit.Location = new System.Drawing.Point(10, 264);
			this.checkBoxEdit.Name = "checkBoxEdit";
			this.checkBoxEdit.Size = new System.Drawing.Size(60, 24);
			this.checkBoxEdit.TabIndex = 0;
			this.checkBoxEdit.Text = "EDIT";
			this.toolTip1.SetToolTip(this.checkBoxEdit, "Edit memory");
			this.checkBoxEdit.UseVisualStyleBackColor = true;
			this.checkBoxEdit.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxEdit_Paint);
			this.checkBoxEdit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBoxEdit_MouseDown);
			this.checkBoxEdit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBoxEdit_MouseUp);
			// 
			// RecFreqForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(551, 303);
			this.Controls.Add(this.panelMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RecFreqForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "RECALL FREQUENCY";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.RecFreqForm_Paint);
			this.Shown += new System.EventHandler(this.RecFreqForm_Shown);
			this.panelMain.ResumeLayout(false);
			this.panelList.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Source of the channel buffer, the byte readers and the editor form; with the
		/// parameterless constructor it stays null, and setItems and the click handlers then throw
		/// on first access.
		/// </summary>
		private p25recvForm parent = null; //親フォームのクラス。
		/// <summary>
		/// Base colour for every paint handler in this form; only the two-argument constructor sets
		/// it.
		/// </summary>
		private Color mainColor;
		private ToolTip toolTip1;

		public RecFreqForm() {
			InitializeComponent();
		}
		/// <summary>
		/// Lays each header label over its list column by chaining Left = previous Left + previous
		/// Width. With the designer sizes: No at 2, width 30; Freq at 32, width 110; Ai at 142,
		/// width 95; Scan at 237, width 85; Comment at 322. It takes the rest of the 522-pixel list
		/// width, 202 pixels.
		/// </summary>
		public RecFreqForm(p25recvForm p, Color col) {
			InitializeComponent();
			
			mainColor = col;

			parent = p;	//親フォーム情報を得る
			panelMain.Top = panelMain.Left = 3;
			// Keeps a 3-pixel margin on every side, which leaves room for the form border that
			// RecFreqForm_Paint draws 3 pixels wide.
			panelMain.Width = this.ClientRectangle.Width - 6;
			panelMain.Height = this.ClientRectangle.Height - 6;

			labelNo.Top = labelNo.Left = 2;
			labelFreq.Top = labelAi.Top = labelScan.Top = labelComment.Top = 2;
			// Leaves the top 18-pixel label row plus 4 pixels of margin: 248 - 18 - 4 = 226 high.
			listViewMem.Height = panelList.Height - labelNo.Height - 4;
			listViewMem.Width = panelList.Width - 4;
			labelNo.Width = listViewMem.Columns[0].Width;
			labelFreq.Width = listViewMem.Columns[1].Width;
			labelFreq.Left = labelNo.Left + labelNo.Width;
			labelAi.Width = listViewMem.Columns[2].Width + 5;
			labelAi.Left = labelFreq.Left + labelFreq.Width;
			labelScan.Width = listViewMem.Columns[3].Width + 5;
			labelScan.Left =labelAi.Left + labelAi.Width;
			labelComment.Left = labelScan.Left + labelScan.Width;
			labelComment.Width = listViewMem.Width - (labelNo.Width + labelFreq.Width + labelAi.Width + labelScan.Width);
		}

		/// <summary>
		/// Rebuilds the whole list from scratch, so earlier rows and their selection are lost. Each
		/// channel is a 40-byte record starting at PARAMS_SIZE + i*40. Bytes 0–15 are the comment,
		/// byte 16 is the air-interface code, byte 17 is the lockout flag, and a UInt32 at offset
		/// 20 holds the frequency. Rows are numbered from 1.
		/// </summary>
		public void setItems() {
			ListViewItem lvi;
			int p = p25recvForm.PARAMS_SIZE;
			listViewMem.Items.Clear();
			for(int i = 0; i < p25recvForm.MEM_NUM; i ++) {
				lvi = listViewMem.Items.Add((i+1).ToString());
				// The stored value is in millionths of the shown MHz value, e.g. 446006250 becomes
				// 446.006250 with six decimals from "N6".
				decimal freq = (decimal)parent.getUInt32(parent.dev, p + i*40 + 20) / 1000000;
				lvi.SubItems.Add(freq.ToString("N6"));
				byte aif = parent.dev[p + i*40 + 16];
				// Codes 0 to 6 each have a name; any other byte shows "???" rather than failing.
				if(aif == 0) {
					 lvi.SubItems.Add("P25");
				} else if(aif == 1) {
					lvi.SubItems.Add("DMR");
				} else if(aif == 2) {
					lvi.SubItems.Add("DMR TS1");
				} else if(aif == 3) {
					lvi.SubItems.Add("DMR TS2");
				} else if(aif == 4) {
					lvi.SubItems.Add("S.FUSION");
				} else if(aif == 5) {
					lvi.SubItems.Add("NXDN 4800");
				} else if(aif == 6) {
					lvi.SubItems.Add("NXDN 9600");
				} else {
					lvi.SubItems.Add("???");
				}
				// Any nonzero byte counts as locked out.
				if(parent.dev[p + i*40 + 17] == 0) {
					lvi.SubItems.Add("NO");
				} else {
					lvi.SubItems.Add("YES");
				}
				lvi.SubItems.Add(parent.getStr(parent.dev, p + i*40, 16));
			}
		}
		
		/// <summary>
		/// Refreshes row num in place from the same 40-byte record layout. The row must already
		/// exist, or the Items indexer throws. SubItems 1–4 follow the column order Frequency, AI,
		/// Scan lockout, Comments.
		/// </summary>
		public void setItem(int num) {
			int p = p25recvForm.PARAMS_SIZE + num*40;
			ListViewItem lvi = listViewMem.Items[num];
			decimal freq = (decimal)parent.getUInt32(parent.dev, p + 20) / 1000000;
			lvi.SubItems[1].Text = freq.ToString("N6");
			byte aif = parent.dev[p + 16];
			if(aif == 0) {
				lvi.SubItems[2].Text = "P25";
			} else if(aif == 1) {
				lvi.SubItems[2].Text = "DMR";
			} else if(aif == 2) {
				lvi.SubItems[2].Text = "DMR TS1";
			} else if(aif == 3) {
				lvi.SubItems[2].Text = "DMR TS2";
			} else if(aif == 4) {
				lvi.SubItems[2].Text = "S.FUSION";
			} else if(aif == 5) {
				lvi.SubItems[2].Text = "NXDN 4800";
			} else if(aif == 6) {
				lvi.SubItems[2].Text = "NXDN 9600";
			} else {
				lvi.SubItems[2].Text = "???";
			}
			if(parent.dev[p + 17] == 0) {
				lvi.SubItems[3].Text = "NO";
			} else {
				lvi.SubItems[3].Text = "YES";
			}
			lvi.SubItems[4].Text = parent.getStr(parent.dev, p, 16);
		}

		/// <summary>
		/// Shows the given values directly instead of reading the device buffer. freq uses the same
		/// millionths-of-MHz unit as the buffer, and row num must already exist.
		/// </summary>
		public void setItem(byte[] data, int idx, int num, int freq, byte aif, byte scan, string str) {
			ListViewItem lvi = listViewMem.Items[num];
			decimal f = (decimal)freq / 1000000;
			lvi.SubItems[1].Text = f.ToString("N6");
			if(aif == 0) {
				lvi.SubItems[2].Text = "P25";
			} else if(aif == 1) {
				lvi.SubItems[2].Text = "DMR";
			} else if(aif == 2) {
				lvi.SubItems[2].Text = "DMR TS1";
			} else if(aif == 3) {
				lvi.SubItems[2].Text = "DMR TS2";
			} else if(aif == 4) {
				lvi.SubItems[2].Text = "S.FUSION";
			} else if(aif == 5) {
				lvi.SubItems[2].Text = "NXDN 4800";
			} else if(aif == 6) {
				lvi.SubItems[2].Text = "NXDN 9600";
			} else {
				lvi.SubItems[2].Text = "???";
			}
			if(scan == 0) {
				lvi.SubItems[3].Text = "NO";
			} else {
				lvi.SubItems[3].Text = "YES";
			}
			lvi.SubItems[4].Text = str;
		}

		private void RecFreqForm_Shown(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Shared by panelMain and panelList. Draws a two-pixel sunken bevel: darker top and left,
		/// brighter bottom and right. For base colour (60,80,100), the left lines are (45,60,75)
		/// outside and (25,34,42) inside, and the right lines are (90,120,150) outside and
		/// (120,160,200) inside.
		/// </summary>
		private void panelMain_Paint(object sender, PaintEventArgs e) {
			
			Panel panel = (Panel)sender;
			Graphics dc = e.Graphics;
			Brush sb = new SolidBrush(mainColor);

			dc.FillRectangle(sb, panel.ClientRectangle);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 /4, mainColor.G * 3 /4, mainColor.B * 3 /4)), 0, 0, 0, panel.Height - 1);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 /7, mainColor.G * 3 /7, mainColor.B * 3 /7)), 1, 1, 1, panel.Height - 2);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 /4, mainColor.G * 3 /4, mainColor.B * 3 /4)), 0, 0, panel.Width - 1, 0);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 /7, mainColor.G * 3 /7, mainColor.B * 3 /7)), 1, 1, panel.Width - 2, 1);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 /2, mainColor.G * 3 /2, mainColor.B * 3 /2)), panel.Width - 1, 0, panel.Width - 1, panel.Height - 1);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2)), panel.Width - 2, 1, panel.Width - 2, panel.Height - 2);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 /2, mainColor.G * 3 /2, mainColor.B * 3 /2)), 0, panel.Height - 1, panel.Width - 1, panel.Height - 1);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2)), 1, panel.Height - 2, panel.Width - 2, panel.Height - 2);
		}

		/// <summary>
		/// Draws a three-pixel raised frame around the client area. Each top and left line is the
		/// base colour plus 50 per channel, and each bottom and right line is the base colour minus
		/// 40.
		/// </summary>
		private void RecFreqForm_Paint(object sender, PaintEventArgs e) {
			Graphics dc = e.Graphics;
			Form fm = (Form)sender;
			Rectangle rectClient = fm.ClientRectangle;
			
			dc.FillRectangle(new SolidBrush(mainColor), fm.ClientRectangle);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50)), 0, 0, 0, rectClient.Height - 1);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50)), 1, 1, 1, rectClient.Height - 2);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50)), 2, 2, 2, rectClient.Height - 3);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50)), 0, 0, rectClient.Width - 1, 0);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50)), 1, 1, rectClient.Width - 2, 1);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50)), 2, 2, rectClient.Width - 3, 2);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40)), rectClient.Width - 1, 0, rectClient.Width - 1, rectClient.Height - 1);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40)), rectClient.Width - 2, 1, rectClient.Width - 2, rectClient.Height - 2);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40)), rectClient.Width - 3, 2, rectClient.Width - 3, rectClient.Height - 3);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40)), 0, rectClient.Height - 1, rectClient.Width - 1, rectClient.Height - 1);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40)), 1, rectClient.Height - 2, rectClient.Width - 2, rectClient.Height - 2);
			dc.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40)), 2, rectClient.Height - 3, rectClient.Width - 3, rectClient.Height - 3);
		}
		
		/// <summary>
		/// Shared by both buttons and replaces their whole face. The text is centred using its
		/// measured size. When checked, the text shifts one pixel right and down, and the bevel
		/// goes dark top-left and bright bottom-right so the button looks pressed. When unchecked,
		/// the bevel is the other way round.
		/// </summary>
		private void checkBoxEdit_Paint(object sender, PaintEventArgs e) {
			
			CheckBox chk = (CheckBox)sender;
			//チェックボックスの情報を得る
			Graphics g = e.Graphics;
			SolidBrush sb1 = new SolidBrush(Color.Lime);
			Brush sb2 = new SolidBrush(mainColor);
			Font sf = new Font("Arial", 8, FontStyle.Bold); //文字のフォントと大きさ
			SizeF sfsize = g.MeasureString(chk.Text, sf); //テキストの矩形の大きさの取得
			Rectangle rect = chk.ClientRectangle;
			
			g.FillRectangle(sb2, chk.ClientRectangle);
			if(chk.Checked) {
				g.DrawString(chk.Text, sf, sb1, (chk.Width - sfsize.Width) / 2 + 2, (chk.Height - sfsize.Height) / 2 + 1);
				//押された時の描画
				g.DrawLine(new Pen(Color.FromArgb(mainColor.R/2, mainColor.G/2, mainColor.B/2)), 1, 1, 1, chk.Height - 1);
				g.DrawLine(new Pen(Color.FromArgb(mainColor.R/2, mainColor.G/2, mainColor.B/2)), 1, 1, chk.Width - 1, 1);
				g.DrawLine(new Pen(Color.FromArgb(mainColor.R*3/2, mainColor.G*3/2, mainColor.B*3/2)), chk.Width - 1, 1, chk.Width - 1, chk.Height - 1);
				g.DrawLine(new Pen(Color.FromArgb(mainColor.R*3/2, mainColor.G*3/2, mainColor.B*3/2)), 1, chk.Height - 1, chk.Width - 1, chk.Height - 1);
			} else {
				//チェックボックスにテキストを描画
				g.DrawString(chk.Text, sf, sb1, (chk.Width - sfsize.Width) / 2 + 1, (chk.Height - sfsize.Height) / 2 + 0);
				//押されていない時の描画
				g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2)), 1, 1, 1, chk.Height - 1);
				g.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2)), 1, 1, chk.Width - 1, 1);
				g.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4)), chk.Width - 1, 1, chk.Width - 1, chk.Height - 1);
				g.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4)), 1, chk.Height - 1, chk.Width - 1, chk.Height - 1);
			}
		}

		/// <summary>
		/// Runs on press rather than release. Every branch clears Checked before acting so the
		/// button is drawn raised again. MultiSelect is off, so SelectedIndices[0] is the only
		/// selected row. With no row selected, EDIT closes this dialog just as CLOSE does.
		/// </summary>
		private void checkBoxEdit_MouseDown(object sender, MouseEventArgs e) {
			CheckBox chk = (CheckBox)sender;
			chk.Checked = true;
			if(chk == checkBoxEdit) {
				chk.Checked = false;
				if(listViewMem.SelectedItems.Count > 0) {
					// setData must come before ShowDialog so the editor opens on the chosen
					// channel.
					parent.sfForm.setData(listViewMem.SelectedIndices[0]);
					parent.sfForm.ShowDialog();
				} else {
					this.Close();
				}
			} else if(chk == checkBoxClose){
				chk.Checked = false;
				this.Close();
			}
		}

		/// <summary>
		/// Clears the pressed look in case the press did not reach a branch that reset it.
		/// </summary>
		private void checkBoxEdit_MouseUp(object sender, MouseEventArgs e) {
			CheckBox chk = (CheckBox)sender;
			chk.Checked = false;
		}

		/// <summary>
		/// Same action as EDIT, but a double-click with nothing selected does nothing instead of
		/// closing.
		/// </summary>
		private void listViewMem_MouseDoubleClick(object sender, MouseEventArgs e) {
			if(listViewMem.SelectedItems.Count > 0) {
				parent.sfForm.setData(listViewMem.SelectedIndices[0]);
				parent.sfForm.ShowDialog();
			}
		}
	}
}
