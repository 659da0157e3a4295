namespace V4
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class SQL
    {
        private IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBoxServer;
        public System.Windows.Forms.TextBox textBoxDatabase;
        public System.Windows.Forms.TextBox textBoxUser;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button buttonConnect;
        public System.Windows.Forms.CheckBox checkBoxShowSQL;
        public System.Windows.Forms.Label labelStatus;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxServer = new System.Windows.Forms.TextBox();
            this.textBoxDatabase = new System.Windows.Forms.TextBox();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.checkBoxShowSQL = new System.Windows.Forms.CheckBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.FromArgb(0x19, 0x19, 30);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.textBoxServer);
            this.panel1.Controls.Add(this.textBoxDatabase);
            this.panel1.Controls.Add(this.textBoxUser);
            this.panel1.Controls.Add(this.textBoxPassword);
            this.panel1.Controls.Add(this.buttonConnect);
            this.panel1.Controls.Add(this.checkBoxShowSQL);
            this.panel1.Location = new Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x14a, 0xa8);
            this.panel1.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.DarkGray;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2e, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Server";
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.DarkGray;
            this.label2.Location = new Point(12, 0x2b);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x3e, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Database";
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.DarkGray;
            this.label3.Location = new Point(12, 0x47);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x22, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "User";
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.DarkGray;
            this.label4.Location = new Point(12, 0x63);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x41, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Password";
            this.textBoxServer.BackColor = Color.FromArgb(50, 50, 0x37);
            this.textBoxServer.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxServer.ForeColor = Color.White;
            this.textBoxServer.Location = new Point(0x5a, 12);
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.Size = new Size(0xe4, 20);
            this.textBoxServer.TabIndex = 1;
            this.textBoxDatabase.BackColor = Color.FromArgb(50, 50, 0x37);
            this.textBoxDatabase.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxDatabase.ForeColor = Color.White;
            this.textBoxDatabase.Location = new Point(0x5a, 0x28);
            this.textBoxDatabase.Name = "textBoxDatabase";
            this.textBoxDatabase.Size = new Size(0xe4, 20);
            this.textBoxDatabase.TabIndex = 2;
            this.textBoxUser.BackColor = Color.FromArgb(50, 50, 0x37);
            this.textBoxUser.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUser.ForeColor = Color.White;
            this.textBoxUser.Location = new Point(0x5a, 0x44);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new Size(0xe4, 20);
            this.textBoxUser.TabIndex = 3;
            this.textBoxPassword.BackColor = Color.FromArgb(50, 50, 0x37);
            this.textBoxPassword.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPassword.ForeColor = Color.White;
            this.textBoxPassword.Location = new Point(0x5a, 0x60);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new Size(0xe4, 20);
            this.textBoxPassword.TabIndex = 4;
            this.textBoxPassword.UseSystemPasswordChar = true;
            this.buttonConnect.FlatStyle = FlatStyle.Flat;
            this.buttonConnect.ForeColor = Color.DarkGray;
            this.buttonConnect.Location = new Point(0xf6, 0x80);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new Size(0x48, 0x1a);
            this.buttonConnect.TabIndex = 5;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            this.checkBoxShowSQL.AutoSize = true;
            this.checkBoxShowSQL.ForeColor = Color.DarkGray;
            this.checkBoxShowSQL.Location = new Point(12, 0x85);
            this.checkBoxShowSQL.Name = "checkBoxShowSQL";
            this.checkBoxShowSQL.Size = new Size(0x9c, 0x11);
            this.checkBoxShowSQL.TabIndex = 6;
            this.checkBoxShowSQL.Text = "Don't show at startup";
            this.checkBoxShowSQL.UseVisualStyleBackColor = true;
            this.labelStatus.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelStatus.ForeColor = Color.DarkOrange;
            this.labelStatus.Location = new Point(6, 0xb2);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(0x14a, 0x2a);
            this.labelStatus.TabIndex = 7;
            this.labelStatus.Text = "Not connected";
            this.AcceptButton = this.buttonConnect;
            this.AutoScaleDimensions = new SizeF(7f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(50, 50, 0x37);
            base.ClientSize = new Size(0x156, 0xe0);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.labelStatus);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "SQL";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MySQL Login";
            base.FormClosing += new FormClosingEventHandler(this.SQL_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
