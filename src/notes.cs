using System.Windows.Forms;

namespace V4
{
    public partial class notes : Form
    {
        
        public notes()
        {
        }
    }
}
