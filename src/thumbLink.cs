using System.Windows.Forms;

namespace V4
{
    public partial class thumbLink : Form
    {
        
        public thumbLink(string side)
        {
        }
    }
}
