using System.Windows.Forms;

namespace V4
{
    public partial class FormEDL : Form
    {
        public ListView listView1 = new ListView();
        public FormEDL()
        {
        }
    }
}
