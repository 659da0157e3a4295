using System.Windows.Forms;

namespace V4
{
    public partial class DeShaker : Form
    {
        
        public DeShaker(string file)
        {
        }
    }
}
