using System;
using System.IO;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Shows what a tool (ffprobe, mediainfo, exiftool) wrote about one clip.
    /// </summary>
    public partial class FormClipInfo : Form
    {
        public FormClipInfo(string text, string file)
        {
            InitializeComponent();
            Text = "Clip Info - " + Path.GetFileName(file);
            // The tools on Linux end lines with \n alone, which a Windows text box does not break on.
            textBoxInfo.Text = text?.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
