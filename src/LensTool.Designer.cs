namespace V4
{
    partial class LensTool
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
            this.pictureBoxOrig = new System.Windows.Forms.PictureBox();
            this.pictureBoxView = new System.Windows.Forms.PictureBox();
            this.pictureBoxLock = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxK1 = new System.Windows.Forms.TextBox();
            this.textBoxK2 = new System.Windows.Forms.TextBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.checkBoxVig = new System.Windows.Forms.CheckBox();
            this.checkBoxExport = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLock)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxOrig
            // 
            this.pictureBoxOrig.BackColor = System.Drawing.Color.Black;
            this.pictureBoxOrig.Location = new System.Drawing.Point(10, 10);
            this.pictureBoxOrig.Name = "pictureBoxOrig";
            this.pictureBoxOrig.Size = new System.Drawing.Size(480, 270);
            this.pictureBoxOrig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxOrig.TabIndex = 0;
            this.pictureBoxOrig.TabStop = false;
            this.pictureBoxOrig.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxOrig_Paint);
            // 
            // pictureBoxView
            // 
            this.pictureBoxView.BackColor = System.Drawing.Color.Black;
            this.pictureBoxView.Location = new System.Drawing.Point(500, 10);
            this.pictureBoxView.Name = "pictureBoxView";
            this.pictureBoxView.Size = new System.Drawing.Size(480, 270);
            this.pictureBoxView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxView.TabIndex = 1;
            this.pictureBoxView.TabStop = false;
            // 
            // pictureBoxLock
            // 
            this.pictureBoxLock.Location = new System.Drawing.Point(10, 290);
            this.pictureBoxLock.Name = "pictureBoxLock";
            this.pictureBoxLock.Size = new System.Drawing.Size(970, 60);
            this.pictureBoxLock.TabIndex = 2;
            this.pictureBoxLock.TabStop = false;
            this.pictureBoxLock.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gainsboro;
            this.label1.Location = new System.Drawing.Point(10, 296);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "K1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Gainsboro;
            this.label2.Location = new System.Drawing.Point(10, 326);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "K2";
            // 
            // textBoxK1
            // 
            this.textBoxK1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(25)))), ((int)(((byte)(30)))));
            this.textBoxK1.ForeColor = System.Drawing.Color.DarkOrange;
            this.textBoxK1.Location = new System.Drawing.Point(40, 293);
            this.textBoxK1.Name = "textBoxK1";
            this.textBoxK1.Size = new System.Drawing.Size(70, 21);
            this.textBoxK1.TabIndex = 5;
            this.textBoxK1.Text = "-0.227";
            this.textBoxK1.TextChanged += new System.EventHandler(this.textBoxK_TextChanged);
            // 
            // textBoxK2
            // 
            this.textBoxK2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(25)))), ((int)(((byte)(30)))));
            this.textBoxK2.ForeColor = System.Drawing.Color.DarkOrange;
            this.textBoxK2.Location = new System.Drawing.Point(40, 323);
            this.textBoxK2.Name = "textBoxK2";
            this.textBoxK2.Size = new System.Drawing.Size(70, 21);
            this.textBoxK2.TabIndex = 6;
            this.textBoxK2.Text = "-0.022";
            this.textBoxK2.TextChanged += new System.EventHandler(this.textBoxK_TextChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = System.Drawing.Color.Gainsboro;
            this.radioButton2.Location = new System.Drawing.Point(130, 294);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(200, 18);
            this.radioButton2.TabIndex = 7;
            this.radioButton2.Text = "Standard profile (forward)";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.ForeColor = System.Drawing.Color.Gainsboro;
            this.radioButton3.Location = new System.Drawing.Point(130, 324);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(200, 18);
            this.radioButton3.TabIndex = 8;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Lens correction";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.ForeColor = System.Drawing.Color.Gainsboro;
            this.radioButton4.Location = new System.Drawing.Point(360, 294);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(220, 18);
            this.radioButton4.TabIndex = 9;
            this.radioButton4.Text = "Correction + vignette PI/8";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.ForeColor = System.Drawing.Color.Gainsboro;
            this.radioButton5.Location = new System.Drawing.Point(360, 324);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(220, 18);
            this.radioButton5.TabIndex = 10;
            this.radioButton5.Text = "Correction + vignette PI/4";
            // 
            // checkBoxVig
            // 
            this.checkBoxVig.AutoSize = true;
            this.checkBoxVig.ForeColor = System.Drawing.Color.Gainsboro;
            this.checkBoxVig.Location = new System.Drawing.Point(620, 294);
            this.checkBoxVig.Name = "checkBoxVig";
            this.checkBoxVig.Size = new System.Drawing.Size(200, 18);
            this.checkBoxVig.TabIndex = 11;
            this.checkBoxVig.Text = "Vignette after correction";
            // 
            // checkBoxExport
            // 
            this.checkBoxExport.AutoSize = true;
            this.checkBoxExport.ForeColor = System.Drawing.Color.DarkOrange;
            this.checkBoxExport.Location = new System.Drawing.Point(620, 324);
            this.checkBoxExport.Name = "checkBoxExport";
            this.checkBoxExport.Size = new System.Drawing.Size(200, 18);
            this.checkBoxExport.TabIndex = 12;
            this.checkBoxExport.Text = "Apply to render";
            this.checkBoxExport.Enabled = false;
            // 
            // LensTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(55)))));
            this.ClientSize = new System.Drawing.Size(990, 360);
            this.Controls.Add(this.pictureBoxLock);
            this.Controls.Add(this.pictureBoxOrig);
            this.Controls.Add(this.pictureBoxView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxK1);
            this.Controls.Add(this.textBoxK2);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.radioButton5);
            this.Controls.Add(this.checkBoxVig);
            this.Controls.Add(this.checkBoxExport);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LensTool";
            this.Text = "Lens Correction";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LensTool_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBoxK1;
        public System.Windows.Forms.TextBox textBoxK2;
        public System.Windows.Forms.RadioButton radioButton2;
        public System.Windows.Forms.RadioButton radioButton3;
        public System.Windows.Forms.RadioButton radioButton4;
        public System.Windows.Forms.RadioButton radioButton5;
        public System.Windows.Forms.CheckBox checkBoxVig;
        public System.Windows.Forms.CheckBox checkBoxExport;
        public System.Windows.Forms.PictureBox pictureBoxOrig;
        public System.Windows.Forms.PictureBox pictureBoxView;
        public System.Windows.Forms.PictureBox pictureBoxLock;
    }
}
