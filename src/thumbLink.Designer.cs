namespace V4
{
    partial class thumbLink
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelFile;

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
            this.labelFile = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.DarkOrange;
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 16);
            this.label1.Text = "Drag from here to drop the clip";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.thumbLink_MouseDown);
            // 
            // labelFile
            // 
            this.labelFile.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelFile.Location = new System.Drawing.Point(6, 26);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(208, 16);
            this.labelFile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.thumbLink_MouseDown);
            // 
            // thumbLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(25, 25, 30);
            this.ClientSize = new System.Drawing.Size(220, 48);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelFile);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "thumbLink";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "thumbLink";
            this.TopMost = true;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.thumbLink_MouseDown);
            this.ResumeLayout(false);
        }
    }
}
