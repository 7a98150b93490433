namespace p25recv_tuner
{
    partial class MemScanForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelHT = new System.Windows.Forms.Panel();
            this.textBoxHT = new System.Windows.Forms.TextBox();
            this.panelWT = new System.Windows.Forms.Panel();
            this.textBoxWT = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelComment = new System.Windows.Forms.Panel();
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.checkBoxSkip = new System.Windows.Forms.CheckBox();
            this.checkBoxClose = new System.Windows.Forms.CheckBox();
            this.checkBoxOk = new System.Windows.Forms.CheckBox();
            this.toolTipMs = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain.SuspendLayout();
            this.panelHT.SuspendLayout();
            this.panelWT.SuspendLayout();
            this.panelComment.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelHT);
            this.panelMain.Controls.Add(this.panelWT);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Controls.Add(this.panelComment);
            this.panelMain.Controls.Add(this.checkBoxSkip);
            this.panelMain.Controls.Add(this.checkBoxClose);
            this.panelMain.Controls.Add(this.checkBoxOk);
            this.panelMain.Location = new System.Drawing.Point(3, 3);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(165, 109);
            this.panelMain.TabIndex = 0;
            this.panelMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
            // 
            // panelHT
            // 
            this.panelHT.Controls.Add(this.textBoxHT);
            this.panelHT.Location = new System.Drawing.Point(107, 30);
            this.panelHT.Name = "panelHT";
            this.panelHT.Size = new System.Drawing.Size(50, 19);
            this.panelHT.TabIndex = 10;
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
            this.textBoxHT.Text = "1000";
            this.textBoxHT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxHT.Leave += new System.EventHandler(this.textBoxHT_Leave);
            this.textBoxHT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxHT_KeyPress);
            // 
            // panelWT
            // 
            this.panelWT.Controls.Add(this.textBoxWT);
            this.panelWT.Location = new System.Drawing.Point(107, 8);
            this.panelWT.Name = "panelWT";
            this.panelWT.Size = new System.Drawing.Size(50, 19);
            this.panelWT.TabIndex = 10;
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
            this.textBoxWT.Text = "500";
            this.textBoxWT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxWT.Leave += new System.EventHandler(this.textBoxWT_Leave);
            this.textBoxWT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxWT_KeyPress);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DimGray;
            this.label1.ForeColor = System.Drawing.Color.Gold;
            this.label1.Location = new System.Drawing.Point(8, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "HOLD TIME (ms)";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DimGray;
            this.label2.ForeColor = System.Drawing.Color.Gold;
            this.label2.Location = new System.Drawing.Point(8, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "WAIT TIME (ms)";
            // 
            // panelComment
            // 
            this.panelComment.Controls.Add(this.textBoxComment);
            this.panelComment.Location = new System.Drawing.Point(8, 55);
            this.panelComment.Name = "panelComment";
            this.panelComment.Size = new System.Drawing.Size(149, 19);
            this.panelComment.TabIndex = 8;
            this.panelComment.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
            // 
            // textBoxComment
            // 
            this.textBoxComment.BackColor = System.Drawing.Color.Black;
            this.textBoxComment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxComment.ForeColor = System.Drawing.Color.ForestGreen;
            this.textBoxComment.Location = new System.Drawing.Point(2, 2);
            this.textBoxComment.MaxLength = 32;
            this.textBoxComment.Multiline = true;
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.ReadOnly = true;
            this.textBoxComment.Size = new System.Drawing.Size(145, 15);
            this.textBoxComment.TabIndex = 1;
            // 
            // checkBoxSkip
            // 
            this.checkBoxSkip.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxSkip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxSkip.Location = new System.Drawing.Point(63, 80);
            this.checkBoxSkip.Name = "checkBoxSkip";
            this.checkBoxSkip.Size = new System.Drawing.Size(39, 20);
            this.checkBoxSkip.TabIndex = 3;
            this.checkBoxSkip.Text = "SKIP";
            this.toolTipMs.SetToolTip(this.checkBoxSkip, "Skip current channel");
            this.checkBoxSkip.UseVisualStyleBackColor = true;
            this.checkBoxSkip.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxOk_Paint);
            this.checkBoxSkip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBoxOk_MouseDown);
            this.checkBoxSkip.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBoxOk_MouseUp);
            // 
            // checkBoxClose
            // 
            this.checkBoxClose.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxClose.Location = new System.Drawing.Point(107, 80);
            this.checkBoxClose.Name = "checkBoxClose";
            this.checkBoxClose.Size = new System.Drawing.Size(50, 20);
            this.checkBoxClose.TabIndex = 3;
            this.checkBoxClose.Text = "CLOSE";
            this.toolTipMs.SetToolTip(this.checkBoxClose, "Close scanning");
            this.checkBoxClose.UseVisualStyleBackColor = true;
            this.checkBoxClose.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxOk_Paint);
            this.checkBoxClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBoxOk_MouseDown);
            this.checkBoxClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBoxOk_MouseUp);
            // 
            // checkBoxOk
            // 
            this.checkBoxOk.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxOk.Location = new System.Drawing.Point(8, 80);
            this.checkBoxOk.Name = "checkBoxOk";
            this.checkBoxOk.Size = new System.Drawing.Size(50, 20);
            this.checkBoxOk.TabIndex = 2;
            this.checkBoxOk.Text = "START";
            this.toolTipMs.SetToolTip(this.checkBoxOk, "Start/Stop scanning");
            this.checkBoxOk.UseVisualStyleBackColor = true;
            this.checkBoxOk.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxOk_Paint);
            this.checkBoxOk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBoxOk_MouseDown);
            this.checkBoxOk.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBoxOk_MouseUp);
            // 
            // MemScanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(170, 115);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemScanForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MEMORY SCANNING";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.memScanForm_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MemScanForm_FormClosing);
            this.panelMain.ResumeLayout(false);
            this.panelHT.ResumeLayout(false);
            this.panelHT.PerformLayout();
            this.panelWT.ResumeLayout(false);
            this.panelWT.PerformLayout();
            this.panelComment.ResumeLayout(false);
            this.panelComment.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.CheckBox checkBoxClose;
        private System.Windows.Forms.CheckBox checkBoxOk;
        private System.Windows.Forms.Panel panelComment;
        private System.Windows.Forms.TextBox textBoxComment;
        private System.Windows.Forms.Panel panelWT;
        private System.Windows.Forms.TextBox textBoxWT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelHT;
        private System.Windows.Forms.TextBox textBoxHT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxSkip;
        private System.Windows.Forms.ToolTip toolTipMs;
    }
}
