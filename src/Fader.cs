using System.Windows.Forms;

namespace V4
{
    public partial class Fader : Form
    {
        
        public Fader()
        {
        }
    }
}
