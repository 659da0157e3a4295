using System.Windows.Forms;

namespace V4
{
    public partial class perfMon : Form
    {
        
        public perfMon()
        {
        }
    }
}
