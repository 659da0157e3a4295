using System;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// The program's name and the version that the batch window holds in ver.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
        }

        private void AboutBox1_Load(object sender, EventArgs e)
        {
            labelVersion.Text = "Version " + ((formRenderBatch)Application.OpenForms["formRenderBatch"]).ver;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
