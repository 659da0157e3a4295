using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// Pops up beside the cursor when the enlarged thumbnail is dragged past its right or left
    /// edge: a handle for the clip itself, which drags the source file (origFile of the batch
    /// window) into another program or folder, as Ctrl+drag on the thumbnail does. Any press on
    /// it ends with it closed.
    /// </summary>
    public partial class thumbLink : Form
    {
        private string file;

        public thumbLink(string side)
        {
            InitializeComponent();
            file = ((formRenderBatch)Application.OpenForms["formRenderBatch"]).origFile;
            labelFile.Text = Path.GetFileName(file);
            Point p = Cursor.Position;
            Location = new Point(side == "left" ? p.X - Width - 8 : p.X + 8, p.Y - Height / 2);
        }

        private void thumbLink_MouseDown(object sender, MouseEventArgs e)
        {
            DoDragDrop(new DataObject(DataFormats.FileDrop, new string[] { file }), DragDropEffects.Copy);
            Close();
        }
    }
}
