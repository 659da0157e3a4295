using System;
using System.IO;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Folder picker of the batch window. OK writes the chosen folder into watchDir when
    /// watchMode is 1, or into textBoxRootDir when it is 0; any other way out leaves cancel at 1.
    /// </summary>
    public partial class DirectoryView : Form
    {
        public int cancel = 1;
        private formRenderBatch main = (formRenderBatch)Application.OpenForms["formRenderBatch"];

        public DirectoryView()
        {
            InitializeComponent();
            textBoxPath.Text = main.watchMode == 1 ? main.watchDir : main.textBoxRootDir.Text;
            foreach (string drive in Directory.GetLogicalDrives())
            {
                addNode(treeView1.Nodes, drive, drive);
            }
        }

        // Each folder gets one empty child so it shows as expandable; its real subfolders are read
        // when it is first opened.
        private void addNode(TreeNodeCollection nodes, string text, string path)
        {
            TreeNode node = nodes.Add(text);
            node.Tag = path;
            node.Nodes.Add("");
        }

        private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Nodes.Count != 1 || e.Node.Nodes[0].Tag != null) return;
            e.Node.Nodes.Clear();
            try
            {
                string[] dirs = Directory.GetDirectories((string)e.Node.Tag);
                Array.Sort(dirs);
                foreach (string dir in dirs)
                {
                    addNode(e.Node.Nodes, Path.GetFileName(dir), dir);
                }
            }
            catch { }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            textBoxPath.Text = (string)e.Node.Tag;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(textBoxPath.Text)) return;
            if (main.watchMode == 1)
                main.watchDir = textBoxPath.Text;
            else
                main.textBoxRootDir.Text = textBoxPath.Text;
            cancel = 0;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
