using System.Windows.Forms;

namespace V4
{
    public partial class surroundTool : Form
    {
        
        public surroundTool()
        {
        }
    }
}
