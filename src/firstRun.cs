using System;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Notice shown at load while the stored licence does not match: the copy runs as a trial.
    /// </summary>
    public partial class firstRun : Form
    {
        public firstRun()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
