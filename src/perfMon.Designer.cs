namespace V4
{
    partial class perfMon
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
            this.components = new System.ComponentModel.Container();
            this.labelCPU = new System.Windows.Forms.Label();
            this.progressBarCPU = new System.Windows.Forms.ProgressBar();
            this.labelMem = new System.Windows.Forms.Label();
            this.progressBarMem = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelCPU
            // 
            this.labelCPU.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelCPU.Location = new System.Drawing.Point(10, 10);
            this.labelCPU.Name = "labelCPU";
            this.labelCPU.Size = new System.Drawing.Size(280, 16);
            this.labelCPU.TabIndex = 0;
            this.labelCPU.Text = "Processor";
            // 
            // progressBarCPU
            // 
            this.progressBarCPU.ForeColor = System.Drawing.Color.DarkOrange;
            this.progressBarCPU.Location = new System.Drawing.Point(10, 30);
            this.progressBarCPU.Name = "progressBarCPU";
            this.progressBarCPU.Size = new System.Drawing.Size(280, 18);
            this.progressBarCPU.TabIndex = 1;
            // 
            // labelMem
            // 
            this.labelMem.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelMem.Location = new System.Drawing.Point(10, 60);
            this.labelMem.Name = "labelMem";
            this.labelMem.Size = new System.Drawing.Size(280, 16);
            this.labelMem.TabIndex = 2;
            this.labelMem.Text = "Memory";
            // 
            // progressBarMem
            // 
            this.progressBarMem.ForeColor = System.Drawing.Color.DarkOrange;
            this.progressBarMem.Location = new System.Drawing.Point(10, 80);
            this.progressBarMem.Name = "progressBarMem";
            this.progressBarMem.Size = new System.Drawing.Size(280, 18);
            this.progressBarMem.TabIndex = 3;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // perfMon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(55)))));
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.Controls.Add(this.progressBarMem);
            this.Controls.Add(this.labelMem);
            this.Controls.Add(this.progressBarCPU);
            this.Controls.Add(this.labelCPU);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "perfMon";
            this.Text = "Performance Monitor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.perfMon_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label labelCPU;
        private System.Windows.Forms.ProgressBar progressBarCPU;
        public System.Windows.Forms.Label labelMem;
        private System.Windows.Forms.ProgressBar progressBarMem;
        private System.Windows.Forms.Timer timer1;
    }
}
