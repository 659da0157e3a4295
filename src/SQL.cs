namespace V4
{
    using System;
    using System.Windows.Forms;
    using MySql.Data.MySqlClient;

    /// <summary>
    /// MySQL login window. Once labelStatus reads "Connected!", the batch window writes one row
    /// per finished batch into table xcodes through connect. The password is never saved.
    /// </summary>
    public partial class SQL : Form
    {
        public MySqlConnection connect;

        public SQL()
        {
            this.InitializeComponent();
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = this.textBoxServer.Text;
            builder.Database = this.textBoxDatabase.Text;
            builder.UserID = this.textBoxUser.Text;
            builder.Password = this.textBoxPassword.Text;
            try
            {
                if (this.connect != null)
                {
                    this.connect.Close();
                }
                this.connect = new MySqlConnection(builder.ConnectionString);
                this.connect.Open();
                this.labelStatus.Text = "Connected!";
            }
            catch (Exception ex)
            {
                this.labelStatus.Text = ex.Message;
            }
        }

        // The batch window keeps one instance and shows it again from its menu, so a user's
        // close only hides it.
        private void SQL_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                base.Hide();
            }
        }
    }
}
