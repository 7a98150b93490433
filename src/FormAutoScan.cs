/*
 * A small dialog edits two millisecond times (wait and hold) and an enable flag, which live in the
 * parent's buffer parent.dev as 16-bit words at offsets 20 and 22 and as bit 0x200 of the word at
 * offset 24. setData fills the form from a received buffer. timeValidate commits textbox edits
 * into wt and ht, and showMod compares the form with parent.dev to put an asterisk in the title.
 * STORE copies the form into parent.dev through getData and calls parent.comParamsWrite. The title
 * reads STORING until resStore reports the outcome, then clrTimer restores the plain title after 2
 * seconds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using System.IO.Ports;

namespace p25recv_tuner
{
	/// <summary>
	/// Autoscan settings form.
	/// </summary>
	public class FormAutoScan : Form
	{
		/// <summary>
		/// Owner of the parameter buffer dev and of the getUInt16, putUInt16, compAlign and
		/// comParamsWrite calls used throughout.
		/// </summary>
		p25recvForm parent;
		
		// gui color
		Color mainColor;
		
		// clear status timer, 2 seconds
		private System.Timers.Timer clrTimer;
		
		/// <summary>
		/// True from a successful comParamsWrite until resStore, discEvt or setData; while set,
		/// showMod leaves the title alone and further STORE clicks are ignored.
		/// </summary>
		bool storing;
		
		/// <summary>
		/// Last committed wait and hold values; timeValidate keeps them within 100..65535, and 100
		/// matches the textboxes' initial text.
		/// </summary>
		ushort wt = 100;
		ushort ht = 100;
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.Panel panelHT;
		private System.Windows.Forms.TextBox textBoxHT;
		private System.Windows.Forms.Panel panelWT;
		private System.Windows.Forms.TextBox textBoxWT;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBoxClose;
		private System.Windows.Forms.CheckBox checkBoxOk;
		private System.Windows.Forms.CheckBox checkBoxAsEna;
		private System.Windows.Forms.Label labelAsEna;

		private System.Windows.Forms.ToolTip toolTip;
		
		/// <summary>
		/// Builds only the controls; parent and mainColor stay unset, so methods that touch parent
		/// need the two-argument constructor.
		/// </summary>
		public FormAutoScan()
		{
			InitializeComponent();
		}
		
		public FormAutoScan(p25recvForm p, Color col)
		{
			InitializeComponent();
			
			mainColor = col;
			parent = p;
			
			// The 3-pixel inset leaves room for the three-line border that FormAutoScan_Paint
			// draws at offsets 0, 1 and 2.
			panelMain.Top = panelMain.Left = 3;
			panelMain.Width = this.ClientRectangle.Width- 6;
			panelMain.Height = this.ClientRectangle.Height - 6;
			
			parent.compAlign(panelWT, textBoxWT, 2,0);
			parent.compAlign(panelHT, textBoxHT, 2,0);
			
			textBoxWT.Text = wt.ToString();
			textBoxHT.Text = ht.ToString();
			
			// Seeds parent.dev with the defaults so isMod reports no change until setData loads
			// real values.
			parent.putUInt16(parent.dev, 20, wt);
			parent.putUInt16(parent.dev, 22, ht);
			
			clrTimer = new System.Timers.Timer();
			clrTimer.Elapsed += new ElapsedEventHandler(clrTimer_Elapsed);
			// Raises Elapsed on the form's UI thread, so clrTimer_Elapsed can set Text directly.
			clrTimer.SynchronizingObject = this;
			clrTimer.Interval = 2000;
		}
		
		// get data from form to param buffer
		public void getData()
		{
			// ena
			ushort flags = parent.getUInt16(parent.dev, 24);
			// 0xfdff is the complement of 0x200, so only the enable bit is cleared and the other
			// bits of word 24 survive, e.g. 0x0203 unchecked becomes 0x0003.
			if(checkBoxAsEna.Checked)
				flags |= 0x200;
			else
				flags &= 0xfdff;
			
			// The times come from wt and ht, not from the textboxes, so only text already
			// committed by timeValidate is written.
			parent.putUInt16(parent.dev, 20, wt);
			parent.putUInt16(parent.dev, 22, ht);
			parent.putUInt16(parent.dev, 24, flags);
		}
		
		// set gui from param
		public void setData(byte[] data)
		{
			// ena
			ushort flags = parent.getUInt16(data, 24);
			if((flags & 0x200) == 0x200)
				checkBoxAsEna.Checked = true;
			else
				checkBoxAsEna.Checked = false;
			
			//wait time
			wt = parent.getUInt16(data, 20);
			textBoxWT.Text = wt.ToString();
			
			//hold time
			ht = parent.getUInt16(data, 22);
			textBoxHT.Text = ht.ToString();
			
			// Loading fresh data cancels any pending status reset and any storing state.
			clrTimer.Enabled = false;
			this.Text = "AUTOSCAN";
			storing = false;
		}
		
		// check if modified
		bool isMod()
		{
			// Compares against parent.dev, not against the buffer last passed to setData.
			ushort flags = parent.getUInt16(parent.dev, 24);
			
			if(wt != parent.getUInt16(parent.dev, 20))
				return true;
			
			if(ht != parent.getUInt16(parent.dev, 22))
				return true;
			
			// The two checks cover a mismatch of the enable bit in either direction.
			if(checkBoxAsEna.Checked && (flags & 0x200) != 0x200)
				return true;
			
			if(!checkBoxAsEna.Checked && (flags & 0x200) == 0x200)
				return true;
			
			return false;
		}
		
		// show modified state
		void showMod()
		{
			// Keeps the STORING text visible until resStore replaces it.
			if(storing)
				return;
			
			if(isMod())
				this.Text = "AUTOSCAN *";
			else
				this.Text = "AUTOSCAN";
		}
		
		// panel painter
		void panelMain_Paint(object sender, PaintEventArgs e)
		{
			// get sender's graphics
			Panel p = (Panel)sender;
			Graphics panelMainGraphics = e.Graphics;
		
			// color
			SolidBrush bkBrush = new SolidBrush(mainColor);
			
			// cover panel's area
			panelMainGraphics.FillRectangle(bkBrush, p.ClientRectangle);
			
			// shade
			Pen shadowPen1 = new Pen(Color.FromArgb(mainColor.R * 3 / 4, mainColor.G * 3 / 4, mainColor.B * 3 / 4));
			Pen shadowPen2 = new Pen(Color.FromArgb(mainColor.R * 3 / 7, mainColor.G * 3 / 7, mainColor.B * 3 / 7));
			Pen shinePen = new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2));
			Pen shinePen2 = new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2));
			
			// Left and top edges use darker shades (3/4 and 3/7) and right and bottom edges use
			// brighter ones (3/2 and 2), giving a sunken look; e.g. R=100 gives 75, 42, 150 and
			// 200.
			panelMainGraphics.DrawLine(shadowPen1,0,0,0,p.Height - 1);
			panelMainGraphics.DrawLine(shadowPen2,1,1,1,p.Height - 2);
			panelMainGraphics.DrawLine(shadowPen1,0,0,p.Width - 1,0);
			panelMainGraphics.DrawLine(shadowPen2,1,1,p.Width - 2,1);
			panelMainGraphics.DrawLine(shinePen,p.Width - 1,0,p.Width - 1,p.Height - 1);
			panelMainGraphics.DrawLine(shinePen2,p.Width - 2,1,p.Width - 2,p.Height - 2);
			panelMainGraphics.DrawLine(shinePen,0,p.Height - 1,p.Width - 1,p.Height - 1);
			panelMainGraphics.DrawLine(shinePen2,1,p.Height - 2,p.Width - 2,p.Height - 2);
		}
		
		// form painter
		void FormAutoScan_Paint(object sender, PaintEventArgs e)
		{
			// get sender's graphics
			Graphics fg = e.Graphics;
			Form f = (Form)sender;
			Rectangle r = f.ClientRectangle;
			
			// The form border is three lines per edge, lighter (+50) on top and left and darker
			// (−40) on bottom and right; e.g. R=100 gives 150 and 60.
			fg.FillRectangle(new SolidBrush(mainColor), f.ClientRectangle);
			
			// shade
			fg.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50)),0,0,0,r.Height - 1);
			fg.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50)),1,1,1,r.Height - 2);
			fg.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50)),2,2,2,r.Height - 3);
			fg.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50)),0,0,r.Width - 1, 0);
			fg.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50)),1,1,r.Width - 2, 1);
			fg.DrawLine(new Pen(Color.FromArgb(mainColor.R + 50, mainColor.G + 50, mainColor.B + 50)),2,2,r.Width - 3, 2);
			
			// shine
			fg.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40)),r.Width - 1,0,r.Width - 1,r.Height - 1);
			fg.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40)),r.Width - 2,1,r.Width - 2,r.Height - 2);
			fg.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40)),r.Width - 3,2,r.Width - 3,r.Height - 3);
			fg.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40)),0,r.Height - 1,r.Width - 1, r.Height - 1);
			fg.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40)),1,r.Height - 2,r.Width - 2, r.Height - 2);
			fg.DrawLine(new Pen(Color.FromArgb(mainColor.R - 40, mainColor.G - 40, mainColor.B - 40)),2,r.Height - 3,r.Width - 3, r.Height - 3);
		}
		
		// button
		void checkBox_Paint(object sender, PaintEventArgs e)
		{
			// get sender's graphics
			CheckBox c = (CheckBox)sender;
			Graphics cg = e.Graphics;
		
			SolidBrush textBrush = new SolidBrush(Color.Lime);
			Brush bkBrush = new SolidBrush(mainColor);
			
			Font font = new Font("Arial", 8f, FontStyle.Bold);
			SizeF size = cg.MeasureString( c.Text, font);
			Rectangle r = c.ClientRectangle;
			
			// cover panel's area
			cg.FillRectangle(bkBrush, c.ClientRectangle);
			
			// A checked box draws its text one pixel right and down and swaps dark and light
			// edges, so it looks pressed; e.g. width 55 and text width 41 put the text at x=9 when
			// checked and x=8 when not.
			if(c.Checked)
			{
				cg.DrawString(c.Text, font, textBrush, (c.Width - size.Width) / 2 + 2, (c.Height - size.Height) / 2 + 1);
				
				// shade
				cg.DrawLine(new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2)),1,1,1, c.Height - 1);
				
				cg.DrawLine(new Pen(Color.FromArgb(mainColor.R / 2, mainColor.G / 2, mainColor.B / 2)),1,1,c.Width - 1, 1);
				
				// shine
				cg.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2)),c.Width - 1,1,c.Width - 1, c.Height - 1);
				
				cg.DrawLine(new Pen(Color.FromArgb(mainColor.R * 3 / 2, mainColor.G * 3 / 2, mainColor.B * 3 / 2)),1,c.Height - 1,c.Width - 1, c.Height - 1);
			}
			else
			{
				cg.DrawString(c.Text, font, textBrush, (c.Width - size.Width) / 2 + 1, (c.Height - size.Height) / 2 + 0);
				
				// shade
				cg.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2)),1,1,1, c.Height - 1);
				
				cg.DrawLine(new Pen(Color.FromArgb(mainColor.R * 2, mainColor.G * 2, mainColor.B * 2)),1,1,c.Width - 1, 1);
				
				// shine
				cg.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4)),c.Width - 1,1,c.Width - 1, c.Height - 1);
				
				cg.DrawLine(new Pen(Color.FromArgb(mainColor.R / 4, mainColor.G / 4, mainColor.B / 4)),1,c.Height - 1,c.Width - 1, c.Height - 1);
			}
		}
		
		// time input validator
		// delay received in ms
		void timeValidate(TextBox tb)
		{
			// Blank text restores the stored value and does not call showMod.
			if(tb.Text == "")
			{
				// blank textbox
				// reload current value to text
				if(tb == textBoxWT)
					tb.Text = wt.ToString();
				else if(tb == textBoxHT)
					tb.Text = ht.ToString();
			}
			else
			{
				//extract long
				int k;
				// A failed parse leaves k at 0, which the clamp raises to 100. With MaxLength 5
				// and digit-only keys the largest entry is 99999, clamped to 65535; e.g. "50"
				// becomes 100 and "70000" becomes 65535.
				int.TryParse(tb.Text, out k);
				
				if(k < 100)
					k = 100;
				
				if(k > 65535)
					k = 65535;
				
				// store
				if(tb == textBoxWT)
					wt = (ushort)k;
				else if(tb == textBoxHT)
					ht = (ushort)k;
				
				// convert back to text
				tb.Text = k.ToString();
				
				showMod();
			}
		}
		
		// textboxes keypress
		void textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox t = (TextBox)sender;
			
			// Only digits and control keys such as Backspace and Enter reach the textbox.
			if(!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				e.Handled = true; 
			}
			else
			{
				// textbox validator
				if(e.KeyChar == '\r')
				{
					// Marking Enter handled stops the multiline textbox from inserting a line
					// break, and Enter commits the value.
					e.Handled = true; 
					timeValidate(t);
				}
			}
		}
		
		// textboxes leave
		void textBox_Leave(object sender, EventArgs e)
		{
			TextBox t = (TextBox)sender;
			// Leaving a textbox commits its value just as Enter does.
			timeValidate(t);
		}
		
		// checkbox state changed
		void checkBoxAsEna_CheckStateChanged(object sender, System.EventArgs e)
		{
			showMod();
		}
				
		// response from host after storing
		public void resStore(bool res)
		{
			// Shows the result of the write started by STORE and starts the 2-second reset of the
			// title.
			if(res)
			{
				this.Text = "AUTOSCAN (SUCCESS)";
			}
			else
			{
				this.Text = "AUTOSCAN (ERROR)";
			}
			
			clrTimer.Enabled = true;
			
			storing = false;
		}
		
		// device disconnected
		public void discEvt()
		{
			this.Text = "AUTOSCAN";
			clrTimer.Enabled = false;
			storing = false;
		}
		
		// checkbox clicked
		void checkBox_MouseDown(object sender, MouseEventArgs e)
		{
			// The checkboxes act as momentary buttons: MouseDown sets Checked for the pressed look
			// in checkBox_Paint and MouseUp clears it. STORE and CLOSE clear it at once here as
			// well.
			CheckBox cb = (CheckBox)sender;
			
			// mouse down
			cb.Checked = true;
			
			if(cb == checkBoxOk)
			{
				cb.Checked = false;
				
				// Ignores repeated STORE clicks while a reply to an earlier write is pending.
				if(storing == false)
				{
					getData();
					
					// getData must run first so parent.dev holds the form's values before the
					// write.
					bool ret = parent.comParamsWrite();
					
					// On success the title stays at STORING with the timer off until resStore; on
					// failure the error text is cleared by the timer after 2 seconds.
					if(ret)
					{
						this.Text = "AUTOSCAN (STORING...)";
						clrTimer.Enabled = false;
						storing = true;
					}
					else
					{
						this.Text = "AUTOSCAN (ERROR)";
						clrTimer.Enabled = true;
					}
				}
			}
			else if(cb == checkBoxClose)
			{
				cb.Checked = false;
				Close();
			}
		}
		
		// checkbox unclicked
		void checkBox_MouseUp(object sender, MouseEventArgs e)
		{
			CheckBox cb = (CheckBox)sender;
			// mouse up
			cb.Checked = false;
		}
		
		void clrTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			// Disabling the timer makes it one-shot; otherwise it would reset the title every 2
			// seconds.
			clrTimer.Enabled = false;
			
			this.Text = "AUTOSCAN";
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Sets up the layout and wires the custom painters, KeyPress and Leave validation on both
		/// textboxes, and MouseDown and MouseUp on STORE and CLOSE. The enable checkbox gets no
		/// mouse handlers, so it toggles normally and its CheckStateChanged calls showMod. panelWT
		/// and panelHT reuse panelMain_Paint for their sunken frames.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panelMain = new System.Windows.Forms.Panel();
			this.checkBoxAsEna = new System.Windows.Forms.CheckBox();
			this.labelAsEna = new System.Windows.Forms.Label();
			this.checkBoxClose = new System.Windows.Forms.CheckBox();
			this.checkBoxOk = new System.Windows.Forms.CheckBox();
			this.panelHT = new System.Windows.Forms.Panel();
			this.textBoxHT = new System.Windows.Forms.TextBox();
			this.panelWT = new System.Windows.Forms.Panel();
			this.textBoxWT = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.panelMain.SuspendLayout();
			this.panelHT.SuspendLayout();
			this.panelWT.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.checkBoxAsEna);
			this.panelMain.Controls.Add(this.labelAsEna);
			this.panelMain.Controls.Add(this.checkBoxClose);
			this.panelMain.Controls.Add(this.checkBoxOk);
			this.panelMain.Controls.Add(this.panelHT);
			this.panelMain.Controls.Add(this.panelWT);
			this.panelMain.Controls.Add(this.label1);
			this.panelMain.Controls.Add(this.label2);
			this.panelMain.Location = new System.Drawing.Point(2, 2);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(194, 106);
			this.panelMain.TabIndex = 0;
			this.panelMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
			// 
			// checkBoxAsEna
			// 
			this.checkBoxAsEna.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxAsEna.Location = new System.Drawing.Point(135, 51);
			this.checkBoxAsEna.Name = "checkBoxAsEna";
			this.checkBoxAsEna.Size = new System.Drawing.Size(19, 19);
			this.checkBoxAsEna.TabIndex = 20;
			this.checkBoxAsEna.Text = "X";
			this.checkBoxAsEna.UseVisualStyleBackColor = true;
			this.checkBoxAsEna.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
			this.checkBoxAsEna.CheckStateChanged += new System.EventHandler(this.checkBoxAsEna_CheckStateChanged);
			// 
			// labelAsEna
			// 
			this.labelAsEna.BackColor = System.Drawing.Color.DimGray;
			this.labelAsEna.ForeColor = System.Drawing.Color.Gold;
			this.labelAsEna.Location = new System.Drawing.Point(10, 54);
			this.labelAsEna.Name = "labelAsEna";
			this.labelAsEna.Size = new System.Drawing.Size(120, 13);
			this.labelAsEna.TabIndex = 19;
			this.labelAsEna.Text = "AUTOSCAN ENABLE";
			// 
			// checkBoxClose
			// 
			this.checkBoxClose.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxClose.Location = new System.Drawing.Point(75, 75);
			this.checkBoxClose.Name = "checkBoxClose";
			this.checkBoxClose.Size = new System.Drawing.Size(55, 20);
			this.checkBoxClose.TabIndex = 16;
			this.checkBoxClose.Text = "CLOSE";
			this.toolTip.SetToolTip(this.checkBoxClose, "Close the form");
			this.checkBoxClose.UseVisualStyleBackColor = true;
			this.checkBoxClose.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
			this.checkBoxClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
			this.checkBoxClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
			// 
			// checkBoxOk
			// 
			this.checkBoxOk.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxOk.Location = new System.Drawing.Point(10, 75);
			this.checkBoxOk.Name = "checkBoxOk";
			this.checkBoxOk.Size = new System.Drawing.Size(55, 20);
			this.checkBoxOk.TabIndex = 15;
			this.checkBoxOk.Text = "STORE";
			this.toolTip.SetToolTip(this.checkBoxOk, "Store autoscan settings");
			this.checkBoxOk.UseVisualStyleBackColor = true;
			this.checkBoxOk.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
			this.checkBoxOk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
			this.checkBoxOk.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
			// 
			// panelHT
			// 
			this.panelHT.Controls.Add(this.textBoxHT);
			this.panelHT.Location = new System.Drawing.Point(135, 29);
			this.panelHT.Name = "panelHT";
			this.panelHT.Size = new System.Drawing.Size(50, 19);
			this.panelHT.TabIndex = 13;
			this.panelHT.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
			// 
			// textBoxHT
			// 
			this.textBoxHT.BackColor = System.Drawing.Color.Black;
			this.textBoxHT.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBoxHT.ForeColor = System.Drawing.Color.Lime;
			this.textBoxHT.Location = new System.Drawing.Point(2, 2);
			this.textBoxHT.MaxLength = 5;
			this.textBoxHT.Multiline = true;
			this.textBoxHT.Name = "textBoxHT";
			this.textBoxHT.Size = new System.Drawing.Size(46, 15);
			this.textBoxHT.TabIndex = 2;
			this.textBoxHT.Text = "100";
			this.textBoxHT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxHT.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBoxHT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// panelWT
			// 
			this.panelWT.Controls.Add(this.textBoxWT);
			this.panelWT.Location = new System.Drawing.Point(135, 7);
			this.panelWT.Name = "panelWT";
			this.panelWT.Size = new System.Drawing.Size(50, 19);
			this.panelWT.TabIndex = 14;
			this.panelWT.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
			// 
			// textBoxWT
			// 
			this.textBoxWT.BackColor = System.Drawing.Color.Black;
			this.textBoxWT.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxWT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.textBoxWT.ForeColor = System.Drawing.Color.Lime;
			this.textBoxWT.Location = new System.Drawing.Point(2, 2);
			this.textBoxWT.MaxLength = 5;
			this.textBoxWT.Multiline = true;
			this.textBoxWT.Name = "textBoxWT";
			this.textBoxWT.Size = new System.Drawing.Size(46, 15);
			this.textBoxWT.TabIndex = 2;
			this.textBoxWT.Text = "100";
			this.textBoxWT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxWT.Leave += new System.EventHandler(this.textBox_Leave);
			this.textBoxWT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.DimGray;
			this.label1.ForeColor = System.Drawing.Color.Gold;
			this.label1.Location = new System.Drawing.Point(10, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "HOLD TIME (ms)";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.DimGray;
			this.label2.ForeColor = System.Drawing.Color.Gold;
			this.label2.Location = new System.Drawing.Point(10, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "WAIT TIME (ms)";
			// 
			// FormAutoScan
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(201, 112);
			this.Controls.Add(this.panelMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAutoScan";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "AUTOSCAN";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormAutoScan_Paint);
			this.panelMain.ResumeLayout(false);
			this.panelHT.ResumeLayout(false);
			this.panelHT.PerformLayout();
			this.panelWT.ResumeLayout(false);
			this.panelWT.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
