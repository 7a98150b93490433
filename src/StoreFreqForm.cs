/*
 * Edits one memory record inside the parent form's receiver image `dev`. setData reads record idx
 * at PARAMS_SIZE + idx * 40: a 16-byte comment at offset 0, the air interface code at 16, the scan
 * flag at 17 and the frequency in Hz as a 32-bit value at 20. store clamps the frequency, writes
 * the record back, updates the recall list through recFreqForm.setItem and sends the memories with
 * comMemSend. The receiver's answer comes back through resStore. A 2-second timer then returns the
 * title to the plain memory name.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;

namespace p25recv_tuner
{
	/// <summary>
	/// Memory editor: one memory's frequency, air interface, scan/track flag and comment.
	/// </summary>
	public class StoreFreqForm : Form
	{
		p25recvForm parent;
		Color mainColor;

		// clear status timer, 2 seconds
		System.Timers.Timer clrTimer;

		/// <summary>
		/// Set between a successful comMemSend and resStore; it blocks a second STORE and makes
		/// resStore ignore answers it did not ask for.
		/// </summary>
		bool storing;

		// memory being edited (0..149) and the title naming it
		int index;
		string title = "MEMORY";

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.Label labelFreq;
		private System.Windows.Forms.Panel panelFreq;
		private System.Windows.Forms.TextBox textBoxFreq;
		private System.Windows.Forms.Label labelAi;
		private System.Windows.Forms.ComboBox comboBoxAi;
		private System.Windows.Forms.Label labelScan;
		private System.Windows.Forms.CheckBox checkBoxScan;
		private System.Windows.Forms.Label labelComment;
		private System.Windows.Forms.Panel panelComment;
		private System.Windows.Forms.TextBox textBoxComment;
		private System.Windows.Forms.CheckBox checkBoxStore;
		private System.Windows.Forms.CheckBox checkBoxClose;
		private System.Windows.Forms.ToolTip toolTip;

		public StoreFreqForm(p25recvForm p, Color col)
		{
			InitializeComponent();

			mainColor = col;
			parent = p;

			panelMain.Top = panelMain.Left = 3;
			panelMain.Width = this.ClientRectangle.Width - 6;
			panelMain.Height = this.ClientRectangle.Height - 6;

			parent.compAlign(panelFreq, textBoxFreq, 2, 0);
			parent.compAlign(panelComment, textBoxComment, 2, 0);

			comboBoxAi.Items.AddRange(p25recvForm.aiNames);

			// drawn like the main window
			this.Paint += new PaintEventHandler(parent.form_Paint);
			panelMain.Paint += new PaintEventHandler(parent.panel_Paint);
			panelFreq.Paint += new PaintEventHandler(parent.panel_Paint);
			panelComment.Paint += new PaintEventHandler(parent.panel_Paint);
			checkBoxScan.Paint += new PaintEventHandler(parent.checkBox_Paint);
			checkBoxStore.Paint += new PaintEventHandler(parent.checkBox_Paint);
			checkBoxClose.Paint += new PaintEventHandler(parent.checkBox_Paint);

			clrTimer = new System.Timers.Timer();
			clrTimer.Elapsed += new ElapsedEventHandler(clrTimer_Elapsed);
			// Raises Elapsed on the form's UI thread, so the handler can set Text directly.
			clrTimer.SynchronizingObject = this;
			clrTimer.Interval = 2000;
		}

		/// <summary>
		/// Loads memory idx from the receiver image; a pending store is forgotten.
		/// </summary>
		public void setData(int idx)
		{
			// Each record is 40 bytes after the parameter block, so idx 2 starts at PARAMS_SIZE +
			// 80.
			int off = p25recvForm.PARAMS_SIZE + idx * 40;
			byte aif = parent.dev[off + 16];

			index = idx;
			// The stored value is in Hz and is shown in MHz with six decimals, so 851012500 reads
			// as 851.012500 with en-US formatting.
			textBoxFreq.Text = ((decimal)parent.getUInt32(parent.dev, off + 20) / 1000000).ToString("N6");
			// An unknown code shows no name and is kept on STORE.
			comboBoxAi.SelectedIndex = (aif < comboBoxAi.Items.Count) ? aif : -1;
			checkBoxScan.Checked = (parent.dev[off + 17] != 0);
			textBoxComment.Text = parent.getStr(parent.dev, off, 16);

			clrTimer.Enabled = false;
			storing = false;
			title = "MEMORY " + (idx + 1).ToString();
			this.Text = title;
		}

		/// <summary>
		/// Writes the record into the image in the layout ScanForm.getItems writes, then sends the
		/// memories.
		/// </summary>
		private void store()
		{
			int off = p25recvForm.PARAMS_SIZE + index * 40;
			decimal freq;
			byte aif, scan;
			string s = textBoxComment.Text;

			freqValidate();
			// freqValidate first rewrites the box with the clamped value, which is then turned
			// back into Hz and rounded to a whole number, e.g. 851.0125 becomes 851012500.
			freq = Math.Round(parent.str2freq(textBoxFreq.Text) * 1000000);
			// With no selection (an unknown code loaded by setData), the byte already in the image
			// is written back unchanged.
			aif = (comboBoxAi.SelectedIndex < 0) ? parent.dev[off + 16] : (byte)comboBoxAi.SelectedIndex;
			scan = (byte)(checkBoxScan.Checked ? 1 : 0);

			parent.dev[off + 16] = aif;
			parent.dev[off + 17] = scan;
			parent.dev[off + 18] = 0;
			parent.dev[off + 19] = 0;
			parent.putUInt32(parent.dev, off + 20, (uint)freq);
			// Clearing all 16 bytes first means a shorter comment leaves none of the old comment's
			// trailing characters behind.
			parent.memset(parent.dev, off, 0x00, 16);
			parent.putStr(parent.dev, off, 16, s);
			parent.recFreqForm.setItem(parent.dev, off, index, (int)freq, aif, scan, s);

			parent.mem2read = 0;
			// If the send cannot start, ERROR is shown and the timer clears it after 2 seconds;
			// storing stays false, so STORE can be pressed again.
			if (parent.comMemSend(0))
			{
				this.Text = title + " (STORING...)";
				clrTimer.Enabled = false;
				storing = true;
			}
			else
			{
				this.Text = title + " (ERROR)";
				clrTimer.Enabled = true;
			}
		}

		// response from the receiver once every block is stored, or false when it failed
		public void resStore(bool res)
		{
			// A setData call during a store clears storing, so a late answer is dropped here.
			if (!storing) return;

			if (res)
				this.Text = title + " (SUCCESS)";
			else
				this.Text = title + " (ERROR)";

			clrTimer.Enabled = true;
			storing = false;
		}

		/// <summary>
		/// Keeps the frequency within the receiver's band.
		/// </summary>
		private void freqValidate()
		{
			decimal v = parent.str2freq(textBoxFreq.Text);
			decimal minF = (decimal)parent.minFreq / 1000000;
			decimal maxF = (decimal)parent.maxFreq / 1000000;

			if (v > maxF) v = maxF;
			if (v < minF) v = minF;
			textBoxFreq.Text = v.ToString("N6");
		}

		private void textBoxFreq_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits, control keys, '.' and ',' get through; both separators are accepted and
			// are left for str2freq to parse.
			if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ','))
			{
				e.Handled = true;
				return;
			}
			// Enter is a control character, so it passes the filter above and is swallowed here
			// after the value is clamped.
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				freqValidate();
			}
		}

		private void textBoxFreq_Leave(object sender, EventArgs e)
		{
			freqValidate();
		}

		private void checkBox_MouseDown(object sender, MouseEventArgs e)
		{
			CheckBox cb = (CheckBox)sender;

			// Clearing Checked on both mouse down and mouse up makes these checkboxes act as
			// momentary buttons instead of toggles.
			cb.Checked = false;
			if (cb == checkBoxStore)
			{
				if (!storing) store();
			}
			else if (cb == checkBoxClose)
			{
				this.Close();
			}
		}

		private void checkBox_MouseUp(object sender, MouseEventArgs e)
		{
			CheckBox cb = (CheckBox)sender;

			cb.Checked = false;
		}

		private void clrTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			// Turning the timer off makes each status message clear only once.
			clrTimer.Enabled = false;
			this.Text = title;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panelMain = new System.Windows.Forms.Panel();
			this.labelFreq = new System.Windows.Forms.Label();
			this.panelFreq = new System.Windows.Forms.Panel();
			this.textBoxFreq = new System.Windows.Forms.TextBox();
			this.labelAi = new System.Windows.Forms.Label();
			this.comboBoxAi = new System.Windows.Forms.ComboBox();
			this.labelScan = new System.Windows.Forms.Label();
			this.checkBoxScan = new System.Windows.Forms.CheckBox();
			this.labelComment = new System.Windows.Forms.Label();
			this.panelComment = new System.Windows.Forms.Panel();
			this.textBoxComment = new System.Windows.Forms.TextBox();
			this.checkBoxStore = new System.Windows.Forms.CheckBox();
			this.checkBoxClose = new System.Windows.Forms.CheckBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.panelMain.SuspendLayout();
			this.panelFreq.SuspendLayout();
			this.panelComment.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.labelFreq);
			this.panelMain.Controls.Add(this.panelFreq);
			this.panelMain.Controls.Add(this.labelAi);
			this.panelMain.Controls.Add(this.comboBoxAi);
			this.panelMain.Controls.Add(this.labelScan);
			this.panelMain.Controls.Add(this.checkBoxScan);
			this.panelMain.Controls.Add(this.labelComment);
			this.panelMain.Controls.Add(this.panelComment);
			this.panelMain.Controls.Add(this.checkBoxStore);
			this.panelMain.Controls.Add(this.checkBoxClose);
			this.panelMain.Location = new System.Drawing.Point(3, 3);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(254, 134);
			this.panelMain.TabIndex = 0;
			// 
			// labelFreq
			// 
			this.labelFreq.BackColor = System.Drawing.Color.DimGray;
			this.labelFreq.ForeColor = System.Drawing.Color.Gold;
			this.labelFreq.Location = new System.Drawing.Point(10, 13);
			this.labelFreq.Name = "labelFreq";
			this.labelFreq.Size = new System.Drawing.Size(100, 13);
			this.labelFreq.TabIndex = 10;
			this.labelFreq.Text = "FREQUENCY (MHz)";
			// 
			// panelFreq
			// 
			this.panelFreq.Controls.Add(this.textBoxFreq);
			this.panelFreq.Location = new System.Drawing.Point(114, 10);
			this.panelFreq.Name = "panelFreq";
			this.panelFreq.Size = new System.Drawing.Size(130, 19);
			this.panelFreq.TabIndex = 1;
			// 
			// textBoxFreq
			// 
			this.textBoxFreq.BackColor = System.Drawing.Color.Black;
			this.textBoxFreq.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBoxFreq.ForeColor = System.Drawing.Color.Lime;
			this.textBoxFreq.Location = new System.Drawing.Point(2, 2);
			this.textBoxFreq.MaxLength = 10;
			this.textBoxFreq.Multiline = true;
			this.textBoxFreq.Name = "textBoxFreq";
			this.textBoxFreq.Size = new System.Drawing.Size(126, 15);
			this.textBoxFreq.TabIndex = 0;
			this.textBoxFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxFreq.Leave += new System.EventHandler(this.textBoxFreq_Leave);
			this.textBoxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFreq_KeyPress);
			// 
			// labelAi
			// 
			this.labelAi.BackColor = System.Drawing.Color.DimGray;
			this.labelAi.ForeColor = System.Drawing.Color.Gold;
			this.labelAi.Location = new System.Drawing.Point(10, 38);
			this.labelAi.Name = "labelAi";
			this.labelAi.Size = new System.Drawing.Size(100, 13);
			this.labelAi.TabIndex = 11;
			this.labelAi.Text = "AIR INTERFACE";
			// 
			// comboBoxAi
			// 
			this.comboBoxAi.BackColor = System.Drawing.Color.Black;
			this.comboBoxAi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxAi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.comboBoxAi.ForeColor = System.Drawing.Color.Lime;
			this.comboBoxAi.Location = new System.Drawing.Point(114, 34);
			this.comboBoxAi.Name = "comboBoxAi";
			this.comboBoxAi.Size = new System.Drawing.Size(130, 21);
			this.comboBoxAi.TabIndex = 2;
			// 
			// labelScan
			// 
			this.labelScan.BackColor = System.Drawing.Color.DimGray;
			this.labelScan.ForeColor = System.Drawing.Color.Gold;
			this.labelScan.Location = new System.Drawing.Point(10, 63);
			this.labelScan.Name = "labelScan";
			this.labelScan.Size = new System.Drawing.Size(100, 13);
			this.labelScan.TabIndex = 12;
			this.labelScan.Text = "SCAN/TRACK";
			// 
			// checkBoxScan
			// 
			this.checkBoxScan.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxScan.Location = new System.Drawing.Point(114, 60);
			this.checkBoxScan.Name = "checkBoxScan";
			this.checkBoxScan.Size = new System.Drawing.Size(19, 19);
			this.checkBoxScan.TabIndex = 3;
			this.checkBoxScan.Text = "X";
			this.toolTip.SetToolTip(this.checkBoxScan, "Scan/track this memory");
			this.checkBoxScan.UseVisualStyleBackColor = true;
			// 
			// labelComment
			// 
			this.labelComment.BackColor = System.Drawing.Color.DimGray;
			this.labelComment.ForeColor = System.Drawing.Color.Gold;
			this.labelComment.Location = new System.Drawing.Point(10, 87);
			this.labelComment.Name = "labelComment";
			this.labelComment.Size = new System.Drawing.Size(100, 13);
			this.labelComment.TabIndex = 13;
			this.labelComment.Text = "COMMENT";
			// 
			// panelComment
			// 
			this.panelComment.Controls.Add(this.textBoxComment);
			this.panelComment.Location = new System.Drawing.Point(114, 84);
			this.panelComment.Name = "panelComment";
			this.panelComment.Size = new System.Drawing.Size(130, 19);
			this.panelComment.TabIndex = 4;
			// 
			// textBoxComment
			// 
			this.textBoxComment.BackColor = System.Drawing.Color.Black;
			this.textBoxComment.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBoxComment.ForeColor = System.Drawing.Color.Lime;
			this.textBoxComment.Location = new System.Drawing.Point(2, 2);
			this.textBoxComment.MaxLength = 16;
			this.textBoxComment.Name = "textBoxComment";
			this.textBoxComment.Size = new System.Drawing.Size(126, 15);
			this.textBoxComment.TabIndex = 0;
			// 
			// checkBoxStore
			// 
			this.checkBoxStore.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxStore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxStore.Location = new System.Drawing.Point(10, 108);
			this.checkBoxStore.Name = "checkBoxStore";
			this.checkBoxStore.Size = new System.Drawing.Size(55, 20);
			this.checkBoxStore.TabIndex = 5;
			this.checkBoxStore.Text = "STORE";
			this.toolTip.SetToolTip(this.checkBoxStore, "Store in memory");
			this.checkBoxStore.UseVisualStyleBackColor = true;
			this.checkBoxStore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
			this.checkBoxStore.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
			// 
			// checkBoxClose
			// 
			this.checkBoxClose.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxClose.Location = new System.Drawing.Point(75, 108);
			this.checkBoxClose.Name = "checkBoxClose";
			this.checkBoxClose.Size = new System.Drawing.Size(55, 20);
			this.checkBoxClose.TabIndex = 6;
			this.checkBoxClose.Text = "CLOSE";
			this.toolTip.SetToolTip(this.checkBoxClose, "Close form");
			this.checkBoxClose.UseVisualStyleBackColor = true;
			this.checkBoxClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
			this.checkBoxClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
			// 
			// StoreFreqForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(260, 140);
			this.Controls.Add(this.panelMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StoreFreqForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "MEMORY";
			this.panelMain.ResumeLayout(false);
			this.panelFreq.ResumeLayout(false);
			this.panelFreq.PerformLayout();
			this.panelComment.ResumeLayout(false);
			this.panelComment.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
