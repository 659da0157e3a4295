using System.Windows.Forms;

namespace V4
{
    public partial class Splash : Form
    {
        
        public Splash()
        {
        }
    }
}
