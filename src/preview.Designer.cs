namespace V4
{
    partial class preview
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.axQTControl1 = new AxQTOControlLib.AxQTControl();
            this.SuspendLayout();
            // 
            // axQTControl1
            // 
            this.axQTControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axQTControl1.Location = new System.Drawing.Point(0, 0);
            this.axQTControl1.Name = "axQTControl1";
            this.axQTControl1.Size = new System.Drawing.Size(640, 360);
            this.axQTControl1.Sizing = QTOControlLib.QTSizingModeEnum.qtMovieFitsControlMaintainAspectRatio;
            this.axQTControl1.TabIndex = 0;
            // 
            // preview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(55)))));
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.axQTControl1);
            this.Name = "preview";
            this.Text = "Preview";
            this.Shown += new System.EventHandler(this.preview_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.preview_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        public AxQTOControlLib.AxQTControl axQTControl1;
    }
}
