using System.Windows.Forms;

namespace V4
{
    public partial class ScopeViewer : Form
    {
        public Label labelFileName = new Label(); public CheckBox checkBoxTop = new CheckBox(); public void paintPicture() { }
        public ScopeViewer()
        {
        }
    }
}
