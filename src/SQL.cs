using System.Windows.Forms;

namespace V4
{
    public partial class SQL : Form
    {
        public TextBox textBoxServer = new TextBox(), textBoxDatabase = new TextBox(), textBoxUser = new TextBox(); public CheckBox checkBoxShowSQL = new CheckBox(); public Label labelStatus = new Label(); public MySql.Data.MySqlClient.MySqlConnection connect;
        public SQL()
        {
        }
    }
}
