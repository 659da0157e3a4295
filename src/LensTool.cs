using System.Windows.Forms;

namespace V4
{
    public partial class LensTool : Form
    {
        public TextBox textBoxK1 = new TextBox(), textBoxK2 = new TextBox(); public RadioButton radioButton2 = new RadioButton(), radioButton3 = new RadioButton(), radioButton4 = new RadioButton(), radioButton5 = new RadioButton(); public CheckBox checkBoxVig = new CheckBox(), checkBoxExport = new CheckBox(); public PictureBox pictureBoxOrig = new PictureBox(), pictureBoxView = new PictureBox(), pictureBoxLock = new PictureBox();
        public LensTool()
        {
        }
    }
}
