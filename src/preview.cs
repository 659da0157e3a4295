using System;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Plays a clip in the player control from the start; closing stops it.
    /// </summary>
    public partial class preview : Form
    {
        public preview(string file)
        {
            InitializeComponent();
            Text = file;
            axQTControl1.FileName = file;
        }

        private void preview_Shown(object sender, EventArgs e)
        {
            axQTControl1.Movie.Play(1);
        }

        private void preview_FormClosing(object sender, FormClosingEventArgs e)
        {
            axQTControl1.Movie.Stop();
        }
    }
}
