using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Lens correction: the frame mainUI writes to tmpDirRoot\relay.png is shown as it is and
    /// through ffmpeg's lenscorrection with K1/K2. K1/K2 and the mode go to the main window's
    /// render (getArgz). Closing only hides the window.
    /// </summary>
    public partial class LensTool : Form
    {
        private Image shown;

        public LensTool()
        {
            InitializeComponent();
            Bitmap b = new Bitmap(pictureBoxLock.Width, pictureBoxLock.Height);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.FromArgb(25, 25, 30));
                g.DrawString("Locked while rendering", Font, Brushes.DarkOrange, 8, 8);
            }
            pictureBoxLock.Image = b;
        }

        /// <summary>Runs lenscorrection with K1/K2 on relay.png and shows the result.</summary>
        private void showCorrected()
        {
            string tmp = ToolRun.Main.tmpDirRoot;
            if (!File.Exists(tmp + "\\relay.png"))
            {
                return;
            }
            bool ok = ToolRun.ffmpeg("-i \"" + tmp + "\\relay.png\" -vf lenscorrection=k1=" + textBoxK1.Text + ":k2=" + textBoxK2.Text + ",scale=480:270 -y \"" + tmp + "\\lensView.png\"", out _);
            pictureBoxView.Image = ok ? ToolRun.load(tmp + "\\lensView.png") : null;
        }

        private void textBoxK_TextChanged(object sender, EventArgs e)
        {
            ToolRun.Main.k1 = textBoxK1.Text;
            ToolRun.Main.k2 = textBoxK2.Text;
            showCorrected();
        }

        // mainUI loads each new frame into pictureBoxOrig: a frame not yet corrected is corrected
        // once it is painted.
        private void pictureBoxOrig_Paint(object sender, PaintEventArgs e)
        {
            if (pictureBoxOrig.Image != null && pictureBoxOrig.Image != shown)
            {
                shown = pictureBoxOrig.Image;
                BeginInvoke((MethodInvoker)showCorrected);
            }
        }

        private void LensTool_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
