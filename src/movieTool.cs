using System.Windows.Forms;

namespace V4
{
    public partial class movieTool : Form
    {
        
        public movieTool()
        {
        }
    }
}
