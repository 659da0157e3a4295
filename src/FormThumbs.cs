using System.Windows.Forms;

namespace V4
{
    public partial class FormThumbs : Form
    {
        
        public FormThumbs()
        {
        }
    }
}
