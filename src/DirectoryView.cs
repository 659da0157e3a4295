using System.Windows.Forms;

namespace V4
{
    public partial class DirectoryView : Form
    {
        public int cancel;
        public DirectoryView()
        {
        }
    }
}
