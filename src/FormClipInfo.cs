using System.Windows.Forms;

namespace V4
{
    public partial class FormClipInfo : Form
    {
        
        public FormClipInfo(string text, string file)
        {
        }
    }
}
