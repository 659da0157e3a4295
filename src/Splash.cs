using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Shown by the batch window's constructor while loading runs; timerSplash_Tick closes it.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
        }
    }
}
