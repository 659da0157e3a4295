using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Fades a clip's picture and sound in over its first second and out over its last, into
    /// &lt;clip&gt;_fade.mov beside it. One instance is reused, so closing only hides it.
    /// </summary>
    public partial class Fader : Form
    {
        public Fader()
        {
            InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxFile.Text = openFileDialog1.FileName;
            }
        }

        private void buttonGo_Click(object sender, EventArgs e)
        {
            string file = textBoxFile.Text;
            if (!File.Exists(file))
            {
                labelStatus.Text = "Failed";
                return;
            }
            string outFile = Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + "_fade.mov";
            string st = (ToolRun.duration(file) - 1).ToString(CultureInfo.InvariantCulture);
            bool ok = ToolRun.ffmpeg("-i \"" + file + "\" -vf fade=t=in:d=1,fade=t=out:st=" + st + ":d=1 -af afade=t=in:d=1,afade=t=out:st=" + st + ":d=1 -c:v libx264 -crf 18 -y \"" + outFile + "\"", out _);
            labelStatus.Text = ok ? "Done: " + outFile : "Failed";
        }

        private void Fader_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
