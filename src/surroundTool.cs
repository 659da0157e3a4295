using System;
using System.IO;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Joins the six mono WAVs of the batch's "6 Channel" split (lf, rf, center, lfe, lr, rr in
    /// one folder) back into one 5.1 WAV, &lt;folder&gt;_51.wav, in that folder.
    /// </summary>
    public partial class surroundTool : Form
    {
        public surroundTool()
        {
            InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxFile.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void buttonGo_Click(object sender, EventArgs e)
        {
            string dir = textBoxFile.Text;
            string outFile = dir + "\\" + Path.GetFileName(dir) + "_51.wav";
            string argz = "";
            foreach (string ch in new string[] { "lf", "rf", "center", "lfe", "lr", "rr" })
            {
                argz += "-i \"" + dir + "\\" + ch + ".wav\" ";
            }
            bool ok = ToolRun.ffmpeg(argz + "-filter_complex \"join=inputs=6:channel_layout=5.1:map=0.0-FL|1.0-FR|2.0-FC|3.0-LFE|4.0-BL|5.0-BR\" -c:a pcm_s16le -y \"" + outFile + "\"", out _);
            labelStatus.Text = ok ? "Done: " + outFile : "Failed";
        }
    }
}
