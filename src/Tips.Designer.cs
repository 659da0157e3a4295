namespace V4
{
    partial class Tips
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.CheckBox checkBoxShow;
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBoxShow = new System.Windows.Forms.CheckBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(25, 25, 30);
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.ForeColor = System.Drawing.Color.Gainsboro;
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(456, 190);
            this.textBox1.TabStop = false;
            this.textBox1.Text = "Quick Start\r\n\r\n1. Add clips to the list: drag them in, or open them from the menu.\r\n2. Click the codec to choose the output format, then set profile, quality and audio.\r\n3. Click the render folder box to choose where the converted clips go.\r\n4. Click Render Batch! to convert every clip in the list.\r\n\r\nWatch: tick Watch to convert each clip copied into the watch folder.\r\nSpeed: the Speed and Frame Rate Wizard sets slow motion, time lapse or a new frame rate.\r\nHold Ctrl and drag the thumbnail to drop the clip into another program.";
            // 
            // checkBoxShow
            // 
            this.checkBoxShow.AutoSize = true;
            this.checkBoxShow.Checked = true;
            this.checkBoxShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShow.Location = new System.Drawing.Point(12, 215);
            this.checkBoxShow.Name = "checkBoxShow";
            this.checkBoxShow.Text = "Show at start";
            // 
            // buttonClose
            // 
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Location = new System.Drawing.Point(393, 210);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 26);
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // Tips
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(50, 50, 55);
            this.ClientSize = new System.Drawing.Size(480, 248);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.checkBoxShow);
            this.Controls.Add(this.buttonClose);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ForeColor = System.Drawing.Color.DarkGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Tips";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quick Start";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Tips_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
