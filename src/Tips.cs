using System;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Quick start. checkBoxShow is saved as QuickStart when the batch window closes and decides
    /// whether this shows at the next start. The one instance is reused, so closing hides it.
    /// </summary>
    public partial class Tips : Form
    {
        public Tips()
        {
            InitializeComponent();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void Tips_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
