using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Video scopes of the 480x270 frame both windows write to tmpDirRoot\scopes.tif: luma
    /// waveform, RGB parade and vectorscope side by side, drawn by ffmpeg. One instance is reused,
    /// so closing only hides it.
    /// </summary>
    public partial class ScopeViewer : Form
    {
        public ScopeViewer()
        {
            InitializeComponent();
        }

        public void paintPicture()
        {
            string tmp = ToolRun.Main.tmpDirRoot;
            bool ok = ToolRun.ffmpeg("-i \"" + tmp + "\\scopes.tif\" -filter_complex \"[0]split=3[a][b][c];"
                + "[a]format=yuv444p,waveform=c=1:i=0.1:g=green,format=rgb24,scale=480:256[w];"
                + "[b]format=gbrp,waveform=d=parade:c=7:i=0.3,format=rgb24,scale=480:256[p];"
                + "[c]format=yuv444p,vectorscope=m=color3:g=green,format=rgb24,scale=256:256[v];"
                + "[w][p][v]hstack=3\" -frames:v 1 -y \"" + tmp + "\\scopesView.png\"", out _);
            pictureBoxScopes.Image = ok ? ToolRun.load(tmp + "\\scopesView.png") : null;
        }

        private void checkBoxTop_CheckedChanged(object sender, System.EventArgs e)
        {
            TopMost = checkBoxTop.Checked;
        }

        private void ScopeViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
