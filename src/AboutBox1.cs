using System.Windows.Forms;

namespace V4
{
    public partial class AboutBox1 : Form
    {
        
        public AboutBox1()
        {
        }
    }
}
