using System;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Licence key entry. OK stores the typed number in the batch window's license; the load and
    /// the feature gates compare that with z, and FormClosing saves it. Nothing here checks it.
    /// </summary>
    public partial class License : Form
    {
        public License()
        {
            InitializeComponent();
        }

        // Text that is not a number stores 0, which never matches.
        private void buttonOK_Click(object sender, EventArgs e)
        {
            long key;
            long.TryParse(textBoxKey.Text.Trim(), out key);
            ((formRenderBatch)Application.OpenForms["formRenderBatch"]).license = key;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
