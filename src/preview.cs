using System.Windows.Forms;

namespace V4
{
    public partial class preview : Form
    {
        
        public preview(string file)
        {
        }
    }
}
