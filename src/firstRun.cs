using System.Windows.Forms;

namespace V4
{
    public partial class firstRun : Form
    {
        
        public firstRun()
        {
        }
    }
}
