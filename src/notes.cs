using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// A window the batch window creates and never shows.
    /// </summary>
    public partial class notes : Form
    {
        public notes()
        {
            InitializeComponent();
        }
    }
}
