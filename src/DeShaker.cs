using System;
using System.IO;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Stabilises a clip with ffmpeg's vidstabdetect and vidstabtransform into &lt;clip&gt;_stab.mov
    /// beside it. "null" means no clip was chosen yet: the user picks one.
    /// </summary>
    public partial class DeShaker : Form
    {
        public DeShaker(string file)
        {
            InitializeComponent();
            if (file != "null")
            {
                textBoxFile.Text = file;
            }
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
            string outFile = Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + "_stab.mov";
            // The filter option takes the transforms file with forward slashes.
            string trf = (ToolRun.Main.tmpDirRoot + "\\transforms.trf").Replace("\\", "/");
            labelStatus.Text = "Stabilising...";
            labelStatus.Refresh();
            bool ok = ToolRun.ffmpeg("-i \"" + file + "\" -vf vidstabdetect=result='" + trf + "' -f null -", out _)
                && ToolRun.ffmpeg("-i \"" + file + "\" -vf vidstabtransform=input='" + trf + "' -c:v libx264 -crf 18 -c:a copy -y \"" + outFile + "\"", out _);
            labelStatus.Text = ok ? "Done: " + outFile : "Failed";
        }
    }
}
