using System;
using System.IO;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// The cut list mainUI fills (clip, in s, out s, in TC, out TC, duration). Save writes it as
    /// the "clip,in,out" lines of an S-EDL, which the batch window's S-EDL import renders.
    /// </summary>
    public partial class FormEDL : Form
    {
        public FormEDL()
        {
            InitializeComponent();
        }

        public void saveEDL(string file)
        {
            using (StreamWriter w = new StreamWriter(file))
            {
                foreach (ListViewItem item in listView1.Items)
                {
                    w.WriteLine(item.Text + "," + item.SubItems[1].Text + "," + item.SubItems[2].Text);
                }
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                saveEDL(saveFileDialog1.FileName);
            }
        }

        private void FormEDL_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
