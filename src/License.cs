using System.Windows.Forms;

namespace V4
{
    public partial class License : Form
    {
        
        public License()
        {
        }
    }
}
