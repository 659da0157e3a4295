using System.Windows.Forms;

namespace V4
{
    public partial class UIprefs : Form
    {
        public TextBox textBoxWatchDir = new TextBox(), textBoxLogDir = new TextBox(), textBoxChapterList = new TextBox(), textBoxCRF = new TextBox(); public CheckBox checkBoxOverwrite = new CheckBox(), checkBoxMPV = new CheckBox(), checkBoxCBR = new CheckBox(), checkBoxSettings = new CheckBox(), checkBoxChptMin = new CheckBox(), checkBoxChptList = new CheckBox(); public RadioButton radioButton4 = new RadioButton(), radioButton5 = new RadioButton(), radioButton6 = new RadioButton(), radioButton7 = new RadioButton(), radioButton8 = new RadioButton();
        public UIprefs()
        {
        }
    }
}
