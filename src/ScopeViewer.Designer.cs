namespace V4
{
    partial class ScopeViewer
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
            this.labelFileName = new System.Windows.Forms.Label();
            this.checkBoxTop = new System.Windows.Forms.CheckBox();
            this.pictureBoxScopes = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScopes)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFileName
            // 
            this.labelFileName.AutoEllipsis = true;
            this.labelFileName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFileName.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelFileName.Location = new System.Drawing.Point(8, 6);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(1000, 16);
            this.labelFileName.TabIndex = 0;
            this.labelFileName.Text = "No clip";
            // 
            // checkBoxTop
            // 
            this.checkBoxTop.AutoSize = true;
            this.checkBoxTop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTop.ForeColor = System.Drawing.Color.DarkOrange;
            this.checkBoxTop.Location = new System.Drawing.Point(1100, 4);
            this.checkBoxTop.Name = "checkBoxTop";
            this.checkBoxTop.Size = new System.Drawing.Size(110, 18);
            this.checkBoxTop.TabIndex = 1;
            this.checkBoxTop.Text = "Keep on top";
            this.checkBoxTop.UseVisualStyleBackColor = false;
            this.checkBoxTop.CheckedChanged += new System.EventHandler(this.checkBoxTop_CheckedChanged);
            // 
            // pictureBoxScopes
            // 
            this.pictureBoxScopes.BackColor = System.Drawing.Color.Black;
            this.pictureBoxScopes.Location = new System.Drawing.Point(0, 28);
            this.pictureBoxScopes.Name = "pictureBoxScopes";
            this.pictureBoxScopes.Size = new System.Drawing.Size(1216, 256);
            this.pictureBoxScopes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxScopes.TabIndex = 2;
            this.pictureBoxScopes.TabStop = false;
            // 
            // ScopeViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(55)))));
            this.ClientSize = new System.Drawing.Size(1216, 284);
            this.Controls.Add(this.pictureBoxScopes);
            this.Controls.Add(this.checkBoxTop);
            this.Controls.Add(this.labelFileName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ScopeViewer";
            this.Text = "Scopes: Waveform, RGB Parade, Vectorscope";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScopeViewer_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScopes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label labelFileName;
        public System.Windows.Forms.CheckBox checkBoxTop;
        public System.Windows.Forms.PictureBox pictureBoxScopes;
    }
}
