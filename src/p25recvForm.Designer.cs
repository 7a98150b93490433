namespace p25recv_tuner
{
    partial class p25recvForm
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
            this.panelFreq = new System.Windows.Forms.Panel();
            this.textBoxFreq = new System.Windows.Forms.TextBox();
            this.panelAi = new System.Windows.Forms.Panel();
            this.textBoxAi = new System.Windows.Forms.TextBox();
            this.panelMem = new System.Windows.Forms.Panel();
            this.textBoxMem = new System.Windows.Forms.TextBox();
            this.panelRx = new System.Windows.Forms.Panel();
            this.textBoxRx = new System.Windows.Forms.TextBox();
            this.checkBoxSearch = new System.Windows.Forms.CheckBox();
            this.checkBoxMemScan = new System.Windows.Forms.CheckBox();
            this.checkBoxRecall = new System.Windows.Forms.CheckBox();
            this.checkBoxRf = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoScan = new System.Windows.Forms.CheckBox();
            this.checkBoxDecrypt = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain.SuspendLayout();
            this.panelFreq.SuspendLayout();
            this.panelAi.SuspendLayout();
            this.panelMem.SuspendLayout();
            this.panelRx.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelFreq);
            this.panelMain.Controls.Add(this.panelAi);
            this.panelMain.Controls.Add(this.panelMem);
            this.panelMain.Controls.Add(this.panelRx);
            this.panelMain.Controls.Add(this.checkBoxSearch);
            this.panelMain.Controls.Add(this.checkBoxMemScan);
            this.panelMain.Controls.Add(this.checkBoxRecall);
            this.panelMain.Controls.Add(this.checkBoxRf);
            this.panelMain.Controls.Add(this.checkBoxAutoScan);
            this.panelMain.Controls.Add(this.checkBoxDecrypt);
            this.panelMain.Location = new System.Drawing.Point(3, 3);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(328, 136);
            this.panelMain.TabIndex = 0;
            this.panelMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // panelFreq
            // 
            this.panelFreq.Controls.Add(this.textBoxFreq);
            this.panelFreq.Location = new System.Drawing.Point(10, 10);
            this.panelFreq.Name = "panelFreq";
            this.panelFreq.Size = new System.Drawing.Size(308, 32);
            this.panelFreq.TabIndex = 1;
            this.panelFreq.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // textBoxFreq
            // 
            this.textBoxFreq.BackColor = System.Drawing.Color.Black;
            this.textBoxFreq.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxFreq.ForeColor = System.Drawing.Color.Lime;
            this.textBoxFreq.Location = new System.Drawing.Point(2, 2);
            this.textBoxFreq.Multiline = true;
            this.textBoxFreq.Name = "textBoxFreq";
            this.textBoxFreq.ReadOnly = true;
            this.textBoxFreq.Size = new System.Drawing.Size(304, 28);
            this.textBoxFreq.TabIndex = 0;
            this.textBoxFreq.TabStop = false;
            this.textBoxFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelAi
            // 
            this.panelAi.Controls.Add(this.textBoxAi);
            this.panelAi.Location = new System.Drawing.Point(10, 48);
            this.panelAi.Name = "panelAi";
            this.panelAi.Size = new System.Drawing.Size(120, 19);
            this.panelAi.TabIndex = 2;
            this.panelAi.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // textBoxAi
            // 
            this.textBoxAi.BackColor = System.Drawing.Color.Black;
            this.textBoxAi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxAi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxAi.ForeColor = System.Drawing.Color.Lime;
            this.textBoxAi.Location = new System.Drawing.Point(2, 2);
            this.textBoxAi.Multiline = true;
            this.textBoxAi.Name = "textBoxAi";
            this.textBoxAi.ReadOnly = true;
            this.textBoxAi.Size = new System.Drawing.Size(116, 15);
            this.textBoxAi.TabIndex = 0;
            this.textBoxAi.TabStop = false;
            this.textBoxAi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.textBoxAi, "Air interface");
            // 
            // panelMem
            // 
            this.panelMem.Controls.Add(this.textBoxMem);
            this.panelMem.Location = new System.Drawing.Point(136, 48);
            this.panelMem.Name = "panelMem";
            this.panelMem.Size = new System.Drawing.Size(100, 19);
            this.panelMem.TabIndex = 3;
            this.panelMem.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // textBoxMem
            // 
            this.textBoxMem.BackColor = System.Drawing.Color.Black;
            this.textBoxMem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxMem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxMem.ForeColor = System.Drawing.Color.Lime;
            this.textBoxMem.Location = new System.Drawing.Point(2, 2);
            this.textBoxMem.Multiline = true;
            this.textBoxMem.Name = "textBoxMem";
            this.textBoxMem.ReadOnly = true;
            this.textBoxMem.Size = new System.Drawing.Size(96, 15);
            this.textBoxMem.TabIndex = 0;
            this.textBoxMem.TabStop = false;
            this.textBoxMem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.textBoxMem, "Memory");
            // 
            // panelRx
            // 
            this.panelRx.Controls.Add(this.textBoxRx);
            this.panelRx.Location = new System.Drawing.Point(242, 48);
            this.panelRx.Name = "panelRx";
            this.panelRx.Size = new System.Drawing.Size(76, 19);
            this.panelRx.TabIndex = 4;
            this.panelRx.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            // 
            // textBoxRx
            // 
            this.textBoxRx.BackColor = System.Drawing.Color.Black;
            this.textBoxRx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxRx.ForeColor = System.Drawing.Color.ForestGreen;
            this.textBoxRx.Location = new System.Drawing.Point(2, 2);
            this.textBoxRx.Multiline = true;
            this.textBoxRx.Name = "textBoxRx";
            this.textBoxRx.ReadOnly = true;
            this.textBoxRx.Size = new System.Drawing.Size(72, 15);
            this.textBoxRx.TabIndex = 0;
            this.textBoxRx.TabStop = false;
            this.textBoxRx.Text = "RX";
            this.textBoxRx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.textBoxRx, "Signal received");
            // 
            // checkBoxSearch
            // 
            this.checkBoxSearch.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxSearch.Location = new System.Drawing.Point(10, 76);
            this.checkBoxSearch.Name = "checkBoxSearch";
            this.checkBoxSearch.Size = new System.Drawing.Size(100, 22);
            this.checkBoxSearch.TabIndex = 5;
            this.checkBoxSearch.Text = "SEARCH";
            this.toolTip.SetToolTip(this.checkBoxSearch, "Search for channels");
            this.checkBoxSearch.UseVisualStyleBackColor = true;
            this.checkBoxSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
            this.checkBoxSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
            this.checkBoxSearch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
            // 
            // checkBoxMemScan
            // 
            this.checkBoxMemScan.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxMemScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxMemScan.Location = new System.Drawing.Point(114, 76);
            this.checkBoxMemScan.Name = "checkBoxMemScan";
            this.checkBoxMemScan.Size = new System.Drawing.Size(100, 22);
            this.checkBoxMemScan.TabIndex = 6;
            this.checkBoxMemScan.Text = "MEMORY SCAN";
            this.toolTip.SetToolTip(this.checkBoxMemScan, "Scan the memories");
            this.checkBoxMemScan.UseVisualStyleBackColor = true;
            this.checkBoxMemScan.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
            this.checkBoxMemScan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
            this.checkBoxMemScan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
            // 
            // checkBoxRecall
            // 
            this.checkBoxRecall.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxRecall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxRecall.Location = new System.Drawing.Point(218, 76);
            this.checkBoxRecall.Name = "checkBoxRecall";
            this.checkBoxRecall.Size = new System.Drawing.Size(100, 22);
            this.checkBoxRecall.TabIndex = 7;
            this.checkBoxRecall.Text = "RECALL";
            this.toolTip.SetToolTip(this.checkBoxRecall, "Memory list");
            this.checkBoxRecall.UseVisualStyleBackColor = true;
            this.checkBoxRecall.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
            this.checkBoxRecall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
            this.checkBoxRecall.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
            // 
            // checkBoxRf
            // 
            this.checkBoxRf.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxRf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxRf.Location = new System.Drawing.Point(10, 104);
            this.checkBoxRf.Name = "checkBoxRf";
            this.checkBoxRf.Size = new System.Drawing.Size(100, 22);
            this.checkBoxRf.TabIndex = 8;
            this.checkBoxRf.Text = "RF SETTINGS";
            this.toolTip.SetToolTip(this.checkBoxRf, "S-meter, attenuator, noise floor");
            this.checkBoxRf.UseVisualStyleBackColor = true;
            this.checkBoxRf.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
            this.checkBoxRf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
            this.checkBoxRf.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
            // 
            // checkBoxAutoScan
            // 
            this.checkBoxAutoScan.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxAutoScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxAutoScan.Location = new System.Drawing.Point(114, 104);
            this.checkBoxAutoScan.Name = "checkBoxAutoScan";
            this.checkBoxAutoScan.Size = new System.Drawing.Size(100, 22);
            this.checkBoxAutoScan.TabIndex = 9;
            this.checkBoxAutoScan.Text = "AUTOSCAN";
            this.toolTip.SetToolTip(this.checkBoxAutoScan, "Autoscan settings");
            this.checkBoxAutoScan.UseVisualStyleBackColor = true;
            this.checkBoxAutoScan.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
            this.checkBoxAutoScan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
            this.checkBoxAutoScan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
            // 
            // checkBoxDecrypt
            // 
            this.checkBoxDecrypt.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxDecrypt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxDecrypt.Location = new System.Drawing.Point(218, 104);
            this.checkBoxDecrypt.Name = "checkBoxDecrypt";
            this.checkBoxDecrypt.Size = new System.Drawing.Size(100, 22);
            this.checkBoxDecrypt.TabIndex = 10;
            this.checkBoxDecrypt.Text = "DECRYPT";
            this.toolTip.SetToolTip(this.checkBoxDecrypt, "Decryption keys");
            this.checkBoxDecrypt.UseVisualStyleBackColor = true;
            this.checkBoxDecrypt.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBox_Paint);
            this.checkBoxDecrypt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
            this.checkBoxDecrypt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
            // 
            // p25recvForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 142);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "p25recvForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "P25 RECEIVER TUNER";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.p25recvForm_FormClosing);
            this.Shown += new System.EventHandler(this.p25recvForm_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.form_Paint);
            this.panelMain.ResumeLayout(false);
            this.panelFreq.ResumeLayout(false);
            this.panelFreq.PerformLayout();
            this.panelAi.ResumeLayout(false);
            this.panelAi.PerformLayout();
            this.panelMem.ResumeLayout(false);
            this.panelMem.PerformLayout();
            this.panelRx.ResumeLayout(false);
            this.panelRx.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelFreq;
        private System.Windows.Forms.TextBox textBoxFreq;
        private System.Windows.Forms.Panel panelAi;
        private System.Windows.Forms.TextBox textBoxAi;
        private System.Windows.Forms.Panel panelMem;
        private System.Windows.Forms.TextBox textBoxMem;
        private System.Windows.Forms.Panel panelRx;
        private System.Windows.Forms.TextBox textBoxRx;
        private System.Windows.Forms.CheckBox checkBoxSearch;
        private System.Windows.Forms.CheckBox checkBoxMemScan;
        private System.Windows.Forms.CheckBox checkBoxRecall;
        private System.Windows.Forms.CheckBox checkBoxRf;
        private System.Windows.Forms.CheckBox checkBoxAutoScan;
        private System.Windows.Forms.CheckBox checkBoxDecrypt;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
