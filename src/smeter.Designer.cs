namespace p25recv_tuner
{
    partial class smeter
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
            this.panelAtt = new System.Windows.Forms.Panel();
            this.textBoxAtt = new System.Windows.Forms.TextBox();
            this.checkBoxAttDown = new System.Windows.Forms.CheckBox();
            this.checkBoxAttUp = new System.Windows.Forms.CheckBox();
            this.panelNoiseFloor = new System.Windows.Forms.Panel();
            this.textBoxNoiseFloor = new System.Windows.Forms.TextBox();
            this.panelSM = new System.Windows.Forms.Panel();
            this.textBoxSmeter = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelOffset = new System.Windows.Forms.Label();
            this.checkBoxSmeterCancel = new System.Windows.Forms.CheckBox();
            this.checkBoxSmeterOk = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain.SuspendLayout();
            this.panelAtt.SuspendLayout();
            this.panelNoiseFloor.SuspendLayout();
            this.panelSM.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelAtt);
            this.panelMain.Controls.Add(this.panelNoiseFloor);
            this.panelMain.Controls.Add(this.panelSM);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Controls.Add(this.labelOffset);
            this.panelMain.Controls.Add(this.checkBoxSmeterCancel);
            this.panelMain.Controls.Add(this.checkBoxSmeterOk);
            this.panelMain.Location = new System.Drawing.Point(2, 2);
            this.panelMain.Margin = new System.Windows.Forms.Padding(2);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(208, 115);
            this.panelMain.TabIndex = 0;
            this.panelMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
            // 
            // panelAtt
            // 
            this.panelAtt.Controls.Add(this.textBoxAtt);
            this.panelAtt.Controls.Add(this.checkBoxAttDown);
            this.panelAtt.Controls.Add(this.checkBoxAttUp);
            this.panelAtt.Location = new System.Drawing.Point(127, 52);
            this.panelAtt.Name = "panelAtt";
            this.panelAtt.Size = new System.Drawing.Size(70, 19);
            this.panelAtt.TabIndex = 7;
            this.panelAtt.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
            // 
            // textBoxAtt
            // 
            this.textBoxAtt.BackColor = System.Drawing.Color.Black;
            this.textBoxAtt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxAtt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxAtt.ForeColor = System.Drawing.Color.Lime;
            this.textBoxAtt.Location = new System.Drawing.Point(2, 2);
            this.textBoxAtt.MaxLength = 5;
            this.textBoxAtt.Multiline = true;
            this.textBoxAtt.Name = "textBoxAtt";
            this.textBoxAtt.ReadOnly = true;
            this.textBoxAtt.Size = new System.Drawing.Size(50, 15);
            this.textBoxAtt.TabIndex = 2;
            this.textBoxAtt.Text = "0 dB";
            this.textBoxAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxAttDown
            // 
            this.checkBoxAttDown.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxAttDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxAttDown.Location = new System.Drawing.Point(52, 9);
            this.checkBoxAttDown.Name = "checkBoxAttDown";
            this.checkBoxAttDown.Size = new System.Drawing.Size(16, 7);
            this.checkBoxAttDown.TabIndex = 13;
            this.checkBoxAttDown.UseVisualStyleBackColor = true;
            this.checkBoxAttDown.Paint += new System.Windows.Forms.PaintEventHandler(this.arrowdownthin_paint);
            this.checkBoxAttDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
            this.checkBoxAttDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
            // 
            // checkBoxAttUp
            // 
            this.checkBoxAttUp.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxAttUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxAttUp.Location = new System.Drawing.Point(52, 2);
            this.checkBoxAttUp.Name = "checkBoxAttUp";
            this.checkBoxAttUp.Size = new System.Drawing.Size(16, 7);
            this.checkBoxAttUp.TabIndex = 10;
            this.checkBoxAttUp.UseVisualStyleBackColor = true;
            this.checkBoxAttUp.Paint += new System.Windows.Forms.PaintEventHandler(this.arrowupthin_paint);
            this.checkBoxAttUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseDown);
            this.checkBoxAttUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseUp);
            // 
            // panelNoiseFloor
            // 
            this.panelNoiseFloor.Controls.Add(this.textBoxNoiseFloor);
            this.panelNoiseFloor.Location = new System.Drawing.Point(127, 30);
            this.panelNoiseFloor.Margin = new System.Windows.Forms.Padding(2);
            this.panelNoiseFloor.Name = "panelNoiseFloor";
            this.panelNoiseFloor.Size = new System.Drawing.Size(70, 19);
            this.panelNoiseFloor.TabIndex = 3;
            this.panelNoiseFloor.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
            // 
            // textBoxNoiseFloor
            // 
            this.textBoxNoiseFloor.BackColor = System.Drawing.Color.Black;
            this.textBoxNoiseFloor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNoiseFloor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxNoiseFloor.ForeColor = System.Drawing.Color.Lime;
            this.textBoxNoiseFloor.Location = new System.Drawing.Point(2, 2);
            this.textBoxNoiseFloor.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxNoiseFloor.MaxLength = 4;
            this.textBoxNoiseFloor.Multiline = true;
            this.textBoxNoiseFloor.Name = "textBoxNoiseFloor";
            this.textBoxNoiseFloor.Size = new System.Drawing.Size(66, 15);
            this.textBoxNoiseFloor.TabIndex = 1;
            this.textBoxNoiseFloor.Text = "0";
            this.textBoxNoiseFloor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNoiseFloor.Leave += new System.EventHandler(this.textBoxNoiseFloor_Leave);
            this.textBoxNoiseFloor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNoiseFloor_KeyPress);
            // 
            // panelSM
            // 
            this.panelSM.Controls.Add(this.textBoxSmeter);
            this.panelSM.Location = new System.Drawing.Point(127, 8);
            this.panelSM.Margin = new System.Windows.Forms.Padding(2);
            this.panelSM.Name = "panelSM";
            this.panelSM.Size = new System.Drawing.Size(70, 19);
            this.panelSM.TabIndex = 3;
            this.panelSM.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMain_Paint);
            // 
            // textBoxSmeter
            // 
            this.textBoxSmeter.BackColor = System.Drawing.Color.Black;
            this.textBoxSmeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSmeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxSmeter.ForeColor = System.Drawing.Color.Lime;
            this.textBoxSmeter.Location = new System.Drawing.Point(2, 2);
            this.textBoxSmeter.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxSmeter.MaxLength = 3;
            this.textBoxSmeter.Multiline = true;
            this.textBoxSmeter.Name = "textBoxSmeter";
            this.textBoxSmeter.Size = new System.Drawing.Size(66, 15);
            this.textBoxSmeter.TabIndex = 1;
            this.textBoxSmeter.Text = "0";
            this.textBoxSmeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSmeter.Leave += new System.EventHandler(this.textBoxSmeter_Leave);
            this.textBoxSmeter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSmeter_KeyPress);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DimGray;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.Color.Gold;
            this.label1.Location = new System.Drawing.Point(10, 55);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "RF GAIN";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DimGray;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.Color.Gold;
            this.label2.Location = new System.Drawing.Point(10, 32);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "NOISE FLOOR, dBm";
            // 
            // labelOffset
            // 
            this.labelOffset.BackColor = System.Drawing.Color.DimGray;
            this.labelOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelOffset.ForeColor = System.Drawing.Color.Gold;
            this.labelOffset.Location = new System.Drawing.Point(10, 10);
            this.labelOffset.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelOffset.Name = "labelOffset";
            this.labelOffset.Size = new System.Drawing.Size(110, 14);
            this.labelOffset.TabIndex = 2;
            this.labelOffset.Text = "S-METER OFFSET";
            // 
            // checkBoxSmeterCancel
            // 
            this.checkBoxSmeterCancel.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxSmeterCancel.Location = new System.Drawing.Point(64, 79);
            this.checkBoxSmeterCancel.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxSmeterCancel.Name = "checkBoxSmeterCancel";
            this.checkBoxSmeterCancel.Size = new System.Drawing.Size(48, 22);
            this.checkBoxSmeterCancel.TabIndex = 0;
            this.checkBoxSmeterCancel.Text = "CLOSE";
            this.toolTip.SetToolTip(this.checkBoxSmeterCancel, "Close form");
            this.checkBoxSmeterCancel.UseVisualStyleBackColor = true;
            this.checkBoxSmeterCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxSmeterSet_Paint);
            this.checkBoxSmeterCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBoxSmeterSet_MouseDown);
            this.checkBoxSmeterCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBoxSmeterSet_MouseUp);
            // 
            // checkBoxSmeterOk
            // 
            this.checkBoxSmeterOk.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxSmeterOk.Location = new System.Drawing.Point(9, 79);
            this.checkBoxSmeterOk.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxSmeterOk.Name = "checkBoxSmeterOk";
            this.checkBoxSmeterOk.Size = new System.Drawing.Size(48, 22);
            this.checkBoxSmeterOk.TabIndex = 0;
            this.checkBoxSmeterOk.Text = "STORE";
            this.toolTip.SetToolTip(this.checkBoxSmeterOk, "Store settings");
            this.checkBoxSmeterOk.UseVisualStyleBackColor = true;
            this.checkBoxSmeterOk.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxSmeterSet_Paint);
            this.checkBoxSmeterOk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBoxSmeterSet_MouseDown);
            this.checkBoxSmeterOk.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBoxSmeterSet_MouseUp);
            // 
            // smeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 118);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "smeter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RF SETTINGS";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.smeter_Paint);
            this.panelMain.ResumeLayout(false);
            this.panelAtt.ResumeLayout(false);
            this.panelAtt.PerformLayout();
            this.panelNoiseFloor.ResumeLayout(false);
            this.panelNoiseFloor.PerformLayout();
            this.panelSM.ResumeLayout(false);
            this.panelSM.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.CheckBox checkBoxSmeterOk;
        private System.Windows.Forms.TextBox textBoxSmeter;
        private System.Windows.Forms.CheckBox checkBoxSmeterCancel;
        private System.Windows.Forms.Panel panelSM;
        private System.Windows.Forms.Label labelOffset;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelAtt;
        private System.Windows.Forms.TextBox textBoxAtt;
        private System.Windows.Forms.CheckBox checkBoxAttDown;
        private System.Windows.Forms.CheckBox checkBoxAttUp;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panelNoiseFloor;
        private System.Windows.Forms.TextBox textBoxNoiseFloor;
        private System.Windows.Forms.Label label2;
    }
}
