using System;
using System.IO;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Media Merge Tool: joins the listed clips, in order, into &lt;first clip&gt;_merged beside the
    /// first one (ffmpeg's concat, streams copied, so the clips must share their formats). One
    /// instance is reused, so closing only hides it.
    /// </summary>
    public partial class movieTool : Form
    {
        public movieTool()
        {
            InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                listBoxClips.Items.AddRange(openFileDialog1.FileNames);
            }
        }

        private void buttonGo_Click(object sender, EventArgs e)
        {
            if (listBoxClips.Items.Count == 0)
            {
                labelStatus.Text = "Failed";
                return;
            }
            string first = (string)listBoxClips.Items[0];
            string outFile = Path.GetDirectoryName(first) + "\\" + Path.GetFileNameWithoutExtension(first) + "_merged" + Path.GetExtension(first);
            string list = ToolRun.Main.tmpDirRoot + "\\merge.txt";
            using (StreamWriter w = new StreamWriter(list))
            {
                foreach (string clip in listBoxClips.Items)
                {
                    w.WriteLine("file '" + clip.Replace("\\", "/") + "'");
                }
            }
            bool ok = ToolRun.ffmpeg("-f concat -safe 0 -i \"" + list + "\" -c copy -y \"" + outFile + "\"", out _);
            labelStatus.Text = ok ? "Done: " + outFile : "Failed";
        }

        private void movieTool_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
