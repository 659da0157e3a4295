using System;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Preferences of the batch window. Its boxes are read where they are used and saved by
    /// formRenderBatch_FormClosing; formRenderBatch_Load puts the saved values back. Both windows
    /// show the one instance, so closing it only hides it.
    /// </summary>
    public partial class UIprefs : Form
    {
        public UIprefs()
        {
            InitializeComponent();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Hide();
        }

        // Only the user's close is turned into a hide; a close of the owner or of the program
        // goes through, or it would be held open.
        private void UIprefs_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
