using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// A 4x4 sheet of thumbnails spread evenly over a clip, written to &lt;clip&gt;_thumbs.png beside
    /// it and shown here.
    /// </summary>
    public partial class FormThumbs : Form
    {
        public FormThumbs()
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
            string outFile = Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + "_thumbs.png";
            // 16 frames over the clip's length fill the 4x4 tile.
            string rate = (16 / ToolRun.duration(file)).ToString(CultureInfo.InvariantCulture);
            bool ok = ToolRun.ffmpeg("-i \"" + file + "\" -vf fps=" + rate + ",scale=320:-2,tile=4x4 -frames:v 1 -y \"" + outFile + "\"", out _);
            pictureBoxSheet.Image = ok ? ToolRun.load(outFile) : null;
            labelStatus.Text = ok ? "Done: " + outFile : "Failed";
        }
    }
}
