using System.Windows.Forms;

namespace V4
{
    public partial class Tips : Form
    {
        public CheckBox checkBoxShow = new CheckBox();
        public Tips()
        {
        }
    }
}
