namespace V4
{
    partial class UIprefs
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox textBoxWatchDir;
        public System.Windows.Forms.TextBox textBoxLogDir;
        public System.Windows.Forms.TextBox textBoxChapterList;
        public System.Windows.Forms.TextBox textBoxCRF;
        public System.Windows.Forms.CheckBox checkBoxOverwrite;
        public System.Windows.Forms.CheckBox checkBoxMPV;
        public System.Windows.Forms.CheckBox checkBoxCBR;
        public System.Windows.Forms.CheckBox checkBoxSettings;
        public System.Windows.Forms.CheckBox checkBoxChptMin;
        public System.Windows.Forms.CheckBox checkBoxChptList;
        public System.Windows.Forms.RadioButton radioButton4;
        public System.Windows.Forms.RadioButton radioButton5;
        public System.Windows.Forms.RadioButton radioButton6;
        public System.Windows.Forms.RadioButton radioButton7;
        public System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.Button buttonClose;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxWatchDir = new System.Windows.Forms.TextBox();
            this.textBoxLogDir = new System.Windows.Forms.TextBox();
            this.textBoxChapterList = new System.Windows.Forms.TextBox();
            this.textBoxCRF = new System.Windows.Forms.TextBox();
            this.checkBoxOverwrite = new System.Windows.Forms.CheckBox();
            this.checkBoxMPV = new System.Windows.Forms.CheckBox();
            this.checkBoxCBR = new System.Windows.Forms.CheckBox();
            this.checkBoxSettings = new System.Windows.Forms.CheckBox();
            this.checkBoxChptMin = new System.Windows.Forms.CheckBox();
            this.checkBoxChptList = new System.Windows.Forms.CheckBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Watch folder";
            // 
            // textBoxWatchDir
            // 
            this.textBoxWatchDir.BackColor = System.Drawing.Color.FromArgb(25, 25, 30);
            this.textBoxWatchDir.ForeColor = System.Drawing.Color.DarkGray;
            this.textBoxWatchDir.Location = new System.Drawing.Point(140, 12);
            this.textBoxWatchDir.Name = "textBoxWatchDir";
            this.textBoxWatchDir.ReadOnly = true;
            this.textBoxWatchDir.Size = new System.Drawing.Size(330, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Log folder";
            // 
            // textBoxLogDir
            // 
            this.textBoxLogDir.BackColor = System.Drawing.Color.FromArgb(25, 25, 30);
            this.textBoxLogDir.ForeColor = System.Drawing.Color.White;
            this.textBoxLogDir.Location = new System.Drawing.Point(140, 42);
            this.textBoxLogDir.Name = "textBoxLogDir";
            this.textBoxLogDir.Size = new System.Drawing.Size(330, 21);
            // 
            // checkBoxOverwrite
            // 
            this.checkBoxOverwrite.AutoSize = true;
            this.checkBoxOverwrite.Location = new System.Drawing.Point(15, 75);
            this.checkBoxOverwrite.Name = "checkBoxOverwrite";
            this.checkBoxOverwrite.Text = "Overwrite existing files without asking";
            // 
            // checkBoxMPV
            // 
            this.checkBoxMPV.AutoSize = true;
            this.checkBoxMPV.Location = new System.Drawing.Point(15, 100);
            this.checkBoxMPV.Name = "checkBoxMPV";
            this.checkBoxMPV.Text = "Double-click plays the clip in ffplay";
            // 
            // checkBoxSettings
            // 
            this.checkBoxSettings.AutoSize = true;
            this.checkBoxSettings.Location = new System.Drawing.Point(15, 125);
            this.checkBoxSettings.Name = "checkBoxSettings";
            this.checkBoxSettings.Text = "Keep the codec settings for the next session";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkOrange;
            this.label3.Location = new System.Drawing.Point(12, 160);
            this.label3.Name = "label3";
            this.label3.Text = "Blu-ray and AVCHD discs";
            // 
            // checkBoxCBR
            // 
            this.checkBoxCBR.AutoSize = true;
            this.checkBoxCBR.Location = new System.Drawing.Point(15, 185);
            this.checkBoxCBR.Name = "checkBoxCBR";
            this.checkBoxCBR.Text = "Constant bit rate";
            // 
            // checkBoxChptMin
            // 
            this.checkBoxChptMin.AutoSize = true;
            this.checkBoxChptMin.Location = new System.Drawing.Point(15, 210);
            this.checkBoxChptMin.Name = "checkBoxChptMin";
            this.checkBoxChptMin.Text = "Chapter every";
            // 
            // textBoxCRF
            // 
            this.textBoxCRF.BackColor = System.Drawing.Color.FromArgb(25, 25, 30);
            this.textBoxCRF.ForeColor = System.Drawing.Color.White;
            this.textBoxCRF.Location = new System.Drawing.Point(140, 208);
            this.textBoxCRF.Name = "textBoxCRF";
            this.textBoxCRF.Size = new System.Drawing.Size(40, 21);
            this.textBoxCRF.Text = "5";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(186, 211);
            this.label4.Name = "label4";
            this.label4.Text = "minutes";
            // 
            // checkBoxChptList
            // 
            this.checkBoxChptList.AutoSize = true;
            this.checkBoxChptList.Location = new System.Drawing.Point(15, 235);
            this.checkBoxChptList.Name = "checkBoxChptList";
            this.checkBoxChptList.Text = "Chapter list file";
            // 
            // textBoxChapterList
            // 
            this.textBoxChapterList.BackColor = System.Drawing.Color.FromArgb(25, 25, 30);
            this.textBoxChapterList.ForeColor = System.Drawing.Color.White;
            this.textBoxChapterList.Location = new System.Drawing.Point(140, 233);
            this.textBoxChapterList.Name = "textBoxChapterList";
            this.textBoxChapterList.Size = new System.Drawing.Size(330, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 265);
            this.label5.Name = "label5";
            this.label5.Text = "Disc frame rate";
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(140, 263);
            this.radioButton4.Size = new System.Drawing.Size(70, 20);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Text = "23.976";
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(215, 263);
            this.radioButton5.Size = new System.Drawing.Size(50, 20);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Text = "25";
            // 
            // radioButton6
            // 
            this.radioButton6.Location = new System.Drawing.Point(270, 263);
            this.radioButton6.Size = new System.Drawing.Size(50, 20);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Text = "30";
            // 
            // radioButton7
            // 
            this.radioButton7.Location = new System.Drawing.Point(325, 263);
            this.radioButton7.Size = new System.Drawing.Size(50, 20);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Text = "50";
            // 
            // radioButton8
            // 
            this.radioButton8.Location = new System.Drawing.Point(380, 263);
            this.radioButton8.Size = new System.Drawing.Size(70, 20);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Text = "59.94";
            // 
            // buttonClose
            // 
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Location = new System.Drawing.Point(395, 300);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 26);
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // UIprefs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(50, 50, 55);
            this.ClientSize = new System.Drawing.Size(484, 338);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxWatchDir);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxLogDir);
            this.Controls.Add(this.checkBoxOverwrite);
            this.Controls.Add(this.checkBoxMPV);
            this.Controls.Add(this.checkBoxSettings);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkBoxCBR);
            this.Controls.Add(this.checkBoxChptMin);
            this.Controls.Add(this.textBoxCRF);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBoxChptList);
            this.Controls.Add(this.textBoxChapterList);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.radioButton5);
            this.Controls.Add(this.radioButton6);
            this.Controls.Add(this.radioButton7);
            this.Controls.Add(this.radioButton8);
            this.Controls.Add(this.buttonClose);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ForeColor = System.Drawing.Color.DarkGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "UIprefs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preferences";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UIprefs_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
