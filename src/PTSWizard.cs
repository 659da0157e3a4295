/*
 * Shows a borderless dialog where the user picks one of three retiming modes and a target. It
 * previews the clip's length and frame count before and after the change, then writes the choice
 * into the open formRenderBatch form. Each mode handler does the same things in order: recolours
 * the three mode labels, rewrites the texts of the target buttons, shows either panel3 or panel4,
 * loads a tip file and calls calcSpecs. Which panel is visible, together with radioButton8.Text,
 * is the only record of the current mode, and calcSpecs and button3_Click both read it. Commit
 * maps the checked button to a trackbar position and checkbox states on formRenderBatch; Cancel
 * resets those.
 */
namespace V4
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class PTSWizard : Form
    {
        /// <summary>
        /// Windows message for a mouse press outside the client area; with HT_CAPTION as wParam,
        /// Windows treats the press as a press on the title bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xa1;
        public const int HT_CAPTION = 2;
        private const int cGrip = 16;
        private const int cCaption = 25;
        private IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelB;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label labelA;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.Label labelX;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label labelC;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The panel3 group: radioButton4 to 6 pick a target rate, while 7 and 8 hold either speed
        /// factors or frame rates depending on the mode, because the mode handlers rewrite their
        /// Text.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton8;
        public System.Windows.Forms.RadioButton radioButton7;
        public System.Windows.Forms.RadioButton radioButton1;
        public System.Windows.Forms.RadioButton radioButton2;
        public System.Windows.Forms.RadioButton radioButton3;
        public System.Windows.Forms.RadioButton radioButton6;
        public System.Windows.Forms.RadioButton radioButton5;
        public System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelC1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelO1;
        private System.Windows.Forms.Label labelC2;
        private System.Windows.Forms.Label labelO2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Win32 SendMessage, called by the MouseDown handlers with this form's handle to start a
        /// window drag.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        public PTSWizard()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The "x" label is the close button because the form has no border; closing here leaves
        /// formRenderBatch as it was, unlike Cancel, which resets it.
        /// </summary>
        private void labelX_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Selects mode A (speed change). labelA gets the highlight colour and the other two labels
        /// are dimmed.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.labelA.ForeColor = Color.Gainsboro;
            this.labelB.ForeColor = Color.DimGray;
            this.labelC.ForeColor = Color.DimGray;
            this.label5.Text = "Converted Clip - No Audio";
            // Mode A uses radioButton7 and 8 as speed factors. calcSpecs tells mode A from mode B
            // only by radioButton8.Text, so these texts must be set before calcSpecs runs.
            this.radioButton7.Text = "10x";
            this.radioButton8.Text = "20x";
            this.panel3.Visible = true;
            this.panel4.Visible = false;
            // If the tip file is missing, readTips throws and calcSpecs is not reached, so the
            // preview keeps its old values.
            this.readTips("sw1.txt");
            this.calcSpecs();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.labelA.ForeColor = Color.DimGray;
            this.labelB.ForeColor = Color.Gainsboro;
            this.labelC.ForeColor = Color.DimGray;
            this.label5.Text = "Converted Clip With Audio";
            // This text is only a placeholder: calcSpecs overwrites labelC1 whenever a panel3
            // button is checked.
            this.labelC1.Text = "1 minute long @ 60 FPS";
            // Setting radioButton8.Text to "60 fps" is what marks mode B, both for calcSpecs and
            // for button3_Click.
            this.radioButton7.Text = "50 fps";
            this.radioButton8.Text = "60 fps";
            this.panel3.Visible = true;
            this.panel4.Visible = false;
            this.readTips("sw2.txt");
            this.calcSpecs();
        }

        /// <summary>
        /// Selects mode C. panel4's three buttons form their own radio group because they sit in a
        /// different container from panel3. radioButton7 and 8 keep their texts, but with panel3
        /// hidden both calcSpecs and button3_Click ignore them.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            this.labelA.ForeColor = Color.DimGray;
            this.labelB.ForeColor = Color.DimGray;
            this.labelC.ForeColor = Color.Gainsboro;
            this.label5.Text = "Converted Clip With Audio";
            this.labelO1.Text = "1 minute long @ 60 FPS";
            this.labelC1.Text = "1 minute long @ 29.97 FPS";
            this.panel3.Visible = false;
            this.panel4.Visible = true;
            this.readTips("sw3.txt");
            this.calcSpecs();
        }

        /// <summary>
        /// Same body as pictureBox1_Click, so the icon and its caption select the same mode; change
        /// both together.
        /// </summary>
        private void labelA_Click(object sender, EventArgs e)
        {
            this.labelA.ForeColor = Color.Gainsboro;
            this.labelB.ForeColor = Color.DimGray;
            this.labelC.ForeColor = Color.DimGray;
            this.label5.Text = "Converted Clip - No Audio";
            this.radioButton7.Text = "10x";
            this.radioButton8.Text = "20x";
            this.panel3.Visible = true;
            this.panel4.Visible = false;
            this.readTips("sw1.txt");
            this.calcSpecs();
        }

        /// <summary>
        /// Same body as pictureBox2_Click; keep the two in step.
        /// </summary>
        private void labelB_Click(object sender, EventArgs e)
        {
            this.labelA.ForeColor = Color.DimGray;
            this.labelB.ForeColor = Color.Gainsboro;
            this.labelC.ForeColor = Color.DimGray;
            this.label5.Text = "Converted Clip With Audio";
            this.labelC1.Text = "1 minute long @ 60 FPS";
            this.radioButton7.Text = "50 fps";
            this.radioButton8.Text = "60 fps";
            this.panel3.Visible = true;
            this.panel4.Visible = false;
            this.readTips("sw2.txt");
            this.calcSpecs();
        }

        /// <summary>
        /// Same body as pictureBox3_Click; keep the two in step.
        /// </summary>
        private void labelC_Click(object sender, EventArgs e)
        {
            this.labelA.ForeColor = Color.DimGray;
            this.labelB.ForeColor = Color.DimGray;
            this.labelC.ForeColor = Color.Gainsboro;
            this.label5.Text = "Converted Clip With Audio";
            this.labelO1.Text = "1 minute long @ 60 FPS";
            this.labelC1.Text = "1 minute long @ 29.97 FPS";
            this.panel3.Visible = false;
            this.panel4.Visible = true;
            this.readTips("sw3.txt");
            this.calcSpecs();
        }

        /// <summary>
        /// Clears the box first so the previous mode's tips do not stay. The relative path "tips\"
        /// is resolved against the process's current working directory. Each line is appended with
        /// Environment.NewLine, so the multiline box breaks lines whatever line endings the file
        /// uses. A missing file or folder makes File.OpenText throw, and the exception reaches the
        /// click handler that called this.
        /// </summary>
        private void readTips(string tipFile)
        {
            this.textBox1.Clear();
            using (StreamReader r = File.OpenText("tips\\" + tipFile))
            {
                string readLine;
                while ((readLine = r.ReadLine()) != null)
                {
                    this.textBox1.AppendText(readLine);
                    this.textBox1.AppendText(Environment.NewLine);
                }
            }
        }

        private void PTSWizard_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hover feedback for the close label; MouseLeave restores DarkGray.
        /// </summary>
        private void labelX_MouseEnter(object sender, EventArgs e)
        {
            this.labelX.ForeColor = Color.OrangeRed;
        }

        private void labelX_MouseLeave(object sender, EventArgs e)
        {
            this.labelX.ForeColor = Color.DarkGray;
        }

        /// <summary>
        /// Cancel puts the batch form back to neutral: trackbar position 4, all three retiming
        /// checkboxes off, and "Normal Speed" shown. Application.OpenForms returns null when no
        /// form has that name, so this needs formRenderBatch to be open or the member access
        /// throws.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ((formRenderBatch)Application.OpenForms["formRenderBatch"]).trackBar1.Value = 4;
            ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxResample.Checked = false;
            ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxPTSAudio.Checked = false;
            ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxFPS.Checked = false;
            ((formRenderBatch)Application.OpenForms["formRenderBatch"]).labelFactor.Text = "Normal Speed";
            base.Close();
        }


        private void button3_Click(object sender, EventArgs e)
        {
            // Stays 0 if no button in the visible group is checked.
            int trackPosition = 0;
            // After any mode handler only one of panel3 and panel4 is visible, so only one branch
            // runs. Before any mode is clicked, panel3 is the visible one, matching mode A.
            if (this.panel3.Visible)
            {

                // panel3 map: radioButton4 → 1, radioButton5 → 2, radioButton6 → 5, radioButton7 →
                // 6, radioButton8 → 7. The first three turn checkBoxFPS on; the last two turn it
                // off. All five clear Resample and PTSAudio.
                if (this.radioButton4.Checked)
                {
                    trackPosition = 1;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxFPS.Checked = true;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxResample.Checked = false;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxPTSAudio.Checked = false;
                }
                if (this.radioButton5.Checked)
                {
                    trackPosition = 2;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxFPS.Checked = true;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxResample.Checked = false;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxPTSAudio.Checked = false;
                }
                if (this.radioButton6.Checked)
                {
                    trackPosition = 5;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxFPS.Checked = true;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxResample.Checked = false;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxPTSAudio.Checked = false;
                }
                if (this.radioButton7.Checked)
                {
                    trackPosition = 6;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxFPS.Checked = false;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxResample.Checked = false;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxPTSAudio.Checked = false;
                }
                if (this.radioButton8.Checked)
                {
                    trackPosition = 7;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxFPS.Checked = false;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxResample.Checked = false;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxPTSAudio.Checked = false;
                }
                // In mode B every target also turns PTSAudio on, overriding the false set above,
                // so this test must come after the button checks.
                if (this.radioButton8.Text == "60 fps")
                {
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxPTSAudio.Checked = true;
                }
            }
            // panel4 map: radioButton3 → 1, radioButton2 → 2, radioButton1 → 3. Only Resample is
            // set; FPS and PTSAudio keep whatever values the batch form already had.
            if (this.panel4.Visible)
            {
                if (this.radioButton3.Checked)
                {
                    trackPosition = 1;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxResample.Checked = true;
                }
                if (this.radioButton2.Checked)
                {
                    trackPosition = 2;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxResample.Checked = true;
                }
                if (this.radioButton1.Checked)
                {
                    trackPosition = 3;
                    ((formRenderBatch)Application.OpenForms["formRenderBatch"]).checkBoxResample.Checked = true;
                }
            }
            // calcSpecs only refreshes this form's labels. The trackbar is then set before
            // getTbVal is called, so that call sees the new position.
            this.calcSpecs();
            ((formRenderBatch)Application.OpenForms["formRenderBatch"]).trackBar1.Value = trackPosition;
            ((formRenderBatch)Application.OpenForms["formRenderBatch"]).getTbVal();
            base.Close();
        }

        /// <summary>
        /// Fills the preview labels from fixed tables that assume a one-minute source: 60 fps (3600
        /// frames) for panel3, and 24 or 25 fps for panel4. If several buttons were somehow
        /// checked, the last matching block would win.
        /// </summary>
        private void calcSpecs()
        {
            if (this.panel3.Visible)
            {
                // Mode B keeps the duration: 60 s × 24 fps = 1440 frames. Mode A keeps all 3600
                // frames: 3600 / 24 = 150 s = 2.5 minutes.
                if (this.radioButton4.Checked)
                {
                    if (this.radioButton8.Text == "60 fps")
                    {
                        this.labelO1.Text = "1 minute long @ 60 fps";
                        this.labelC1.Text = "1 minute long @ 24 fps";
                        this.labelC2.Text = "1440 frames total";
                        this.labelO2.Text = "3600 frames total";
                    }
                    else
                    {
                        this.labelO1.Text = "1 minute long @ 60 fps";
                        this.labelC1.Text = "2.5 minutes long @ 24 fps";
                        this.labelC2.Text = "3600 frames total";
                        this.labelO2.Text = "3600 frames total";
                    }
                }
                // Same rule at 25 fps: 60 × 25 = 1500 frames, or 3600 / 25 = 144 s = 2.4 minutes.
                if (this.radioButton5.Checked)
                {
                    if (this.radioButton8.Text == "60 fps")
                    {
                        this.labelO1.Text = "1 minute long @ 60 fps";
                        this.labelC1.Text = "1 minute long @ 25 fps";
                        this.labelC2.Text = "1500 frames total";
                        this.labelO2.Text = "3600 frames total";
                    }
                    else
                    {
                        this.labelO1.Text = "1 minute long @ 60 fps";
                        this.labelC1.Text = "2.4 minutes long @ 25 fps";
                        this.labelC2.Text = "3600 frames total";
                        this.labelO2.Text = "3600 frames total";
                    }
                }
                // At 30 fps: 60 × 30 = 1800 frames, or 3600 / 30 = 120 s = 2.0 minutes.
                if (this.radioButton6.Checked)
                {
                    if (this.radioButton8.Text == "60 fps")
                    {
                        this.labelO1.Text = "1 minute long @ 60 fps";
                        this.labelC1.Text = "1 minute long @ 30 fps";
                        this.labelC2.Text = "1800 frames total";
                        this.labelO2.Text = "3600 frames total";
                    }
                    else
                    {
                        this.labelO1.Text = "1 minute long @ 60 fps";
                        this.labelC1.Text = "2.0 minutes long @ 30 fps";
                        this.labelC2.Text = "3600 frames total";
                        this.labelO2.Text = "3600 frames total";
                    }
                }
                // Mode B reads this as 50 fps: 60 × 50 = 3000 frames. Mode A reads it as 10x: 3600
                // / 10 = 360 frames, and 360 / 60 = 6 s.
                if (this.radioButton7.Checked)
                {
                    if (this.radioButton8.Text == "60 fps")
                    {
                        this.labelO1.Text = "1 minute long @ 60 fps";
                        this.labelC1.Text = "1 minute long @ 50 fps";
                        this.labelC2.Text = "3000 frames total";
                        this.labelO2.Text = "3600 frames total";
                    }
                    else
                    {
                        this.labelO1.Text = "1 minute long @ 60 fps";
                        this.labelC1.Text = "6.0 seconds long @ 60 fps";
                        this.labelC2.Text = "360 frames total";
                        this.labelO2.Text = "3600 frames total";
                    }
                }
                // Mode B reads this as 60 fps, so nothing changes. Mode A reads it as 20x: 3600 /
                // 20 = 180 frames, and 180 / 60 = 3 s.
                if (this.radioButton8.Checked)
                {
                    if (this.radioButton8.Text == "60 fps")
                    {
                        this.labelO1.Text = "1 minute long @ 60 fps";
                        this.labelC1.Text = "1 minute long @ 60 fps";
                        this.labelC2.Text = "3600 frames total";
                        this.labelO2.Text = "3600 frames total";
                    }
                    else
                    {
                        this.labelO1.Text = "1 minute long @ 60 fps";
                        this.labelC1.Text = "3.0 seconds long @ 60 fps";
                        this.labelC2.Text = "180 frames total";
                        this.labelO2.Text = "3600 frames total";
                    }
                }
            }
            // Mode C keeps the frame count and changes the duration. For example, 1500 / 23.976 ≈
            // 62.563 s, 1440 / 25 = 57.6 s, and 1440 / 29.97 ≈ 48.05 s, which is shown as 48.
            if (this.panel4.Visible)
            {
                if (this.radioButton3.Checked)
                {
                    this.labelO1.Text = "60 seconds long @ 25 fps";
                    this.labelC1.Text = "62.563 seconds long @ 23.976 fps";
                    this.labelC2.Text = "1500 frames total";
                    this.labelO2.Text = "1500 frames total";
                }
                if (this.radioButton2.Checked)
                {
                    this.labelO1.Text = "60 seconds long @ 24 fps";
                    this.labelC1.Text = "57.6 seconds long @ 25 fps";
                    this.labelC2.Text = "1440 frames total";
                    this.labelO2.Text = "1440 frames total";
                }
                if (this.radioButton1.Checked)
                {
                    this.labelO1.Text = "60 seconds long @ 24 fps";
                    this.labelC1.Text = "48 seconds long @ 29.97 fps";
                    this.labelC2.Text = "1440 frames total";
                    this.labelO2.Text = "1440 frames total";
                }
            }
        }

        /// <summary>
        /// A radio change raises CheckedChanged on both the button losing the check and the button
        /// gaining it, so calcSpecs runs twice. It reads only the current state, so both runs give
        /// the same labels.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            this.calcSpecs();
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            this.calcSpecs();
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            this.calcSpecs();
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            this.calcSpecs();
        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            this.calcSpecs();
        }

        /// <summary>
        /// The form has no border, so a left press is turned into a title-bar press to let Windows
        /// drag the window. ReleaseCapture drops the capture the control took on mouse down;
        /// otherwise the system move does not start. The panel and title label handlers repeat this
        /// because they cover the form and receive the press instead.
        /// </summary>
        private void PTSWizard_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(base.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(base.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(base.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void label12_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(base.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// The panel4 buttons refresh the preview the same way as the panel3 ones.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            this.calcSpecs();
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            this.calcSpecs();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.calcSpecs();
        }

        /// <summary>
        /// Hover highlight on the mode icons; MouseLeave restores Transparent so the panel
        /// background shows through.
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox1.BackColor = Color.DarkOrange;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox1.BackColor = Color.Transparent;
        }

        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox2.BackColor = Color.DarkOrange;
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox2.BackColor = Color.Transparent;
        }

        private void pictureBox3_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox3.BackColor = Color.DarkOrange;
        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox3.BackColor = Color.Transparent;
        }

        /// <summary>
        /// InitializeComponent does not assign components, so unless other code sets it, only
        /// base.Dispose runs here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. panel1 holds the tip box, the result labels, panel3 and both
        /// buttons, and panel2 holds the three icons, their labels and panel4. Layout stays
        /// suspended while properties are set. The defaults match mode A: labelA highlighted,
        /// radioButton4 and radioButton3 checked, panel4 hidden, and labels showing the 24 fps
        /// speed preview.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PTSWizard));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.labelC2 = new System.Windows.Forms.Label();
            this.labelO2 = new System.Windows.Forms.Label();
            this.labelC1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelO1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.labelC = new System.Windows.Forms.Label();
            this.labelB = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelA = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)this.pictureBox3).BeginInit();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.panel1.BackColor = Color.FromArgb(25, 25, 30);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.labelC2);
            this.panel1.Controls.Add(this.labelO2);
            this.panel1.Controls.Add(this.labelC1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.labelO1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Location = new Point(6, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(908, 237);
            this.panel1.TabIndex = 1443;
            this.panel1.MouseDown += new MouseEventHandler(this.panel1_MouseDown);
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(672, 10);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(147, 14);
            this.label3.TabIndex = 1589;
            this.label3.Text = "Results of Modification";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(298, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 14);
            this.label1.TabIndex = 1588;
            this.label1.Text = "Description";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.button1.AutoSize = true;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.ForeColor = Color.DarkGray;
            this.button1.Location = new Point(816, 201);
            this.button1.Name = "button1";
            this.button1.Size = new Size(72, 26);
            this.button1.TabIndex = 1587;
            this.button1.Text = "Cancel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button3.AutoSize = true;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.ForeColor = Color.DarkGray;
            this.button3.Location = new Point(676, 201);
            this.button3.Name = "button3";
            this.button3.Size = new Size(134, 26);
            this.button3.TabIndex = 1586;
            this.button3.Text = "Commit Selections";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.panel3.Controls.Add(this.radioButton4);
            this.panel3.Controls.Add(this.radioButton5);
            this.panel3.Controls.Add(this.radioButton6);
            this.panel3.Controls.Add(this.radioButton7);
            this.panel3.Controls.Add(this.radioButton8);
            this.panel3.Location = new Point(297, 201);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(313, 27);
            this.panel3.TabIndex = 1544;
            this.radioButton4.Appearance = Appearance.Button;
            this.radioButton4.BackColor = Color.FromArgb(90, 90, 100);
            this.radioButton4.Checked = true;
            this.radioButton4.FlatAppearance.BorderColor = Color.Black;
            this.radioButton4.FlatAppearance.CheckedBackColor = Color.Firebrick;
            this.radioButton4.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
            this.radioButton4.FlatAppearance.MouseOverBackColor = Color.OrangeRed;
            this.radioButton4.FlatStyle = FlatStyle.Flat;
            this.radioButton4.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButton4.ForeColor = Color.White;
            this.radioButton4.Location = new Point(3, 0);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(62, 24);
            this.radioButton4.TabIndex = 1546;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "24 fps";
            this.radioButton4.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton4.UseVisualStyleBackColor = false;
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
            this.radioButton5.Appearance = Appearance.Button;
            this.radioButton5.BackColor = Color.FromArgb(90, 90, 100);
            this.radioButton5.FlatAppearance.BorderColor = Color.Black;
            this.radioButton5.FlatAppearance.CheckedBackColor = Color.Firebrick;
            this.radioButton5.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
            this.radioButton5.FlatAppearance.MouseOverBackColor = Color.OrangeRed;
            this.radioButton5.FlatStyle = FlatStyle.Flat;
            this.radioButton5.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButton5.ForeColor = Color.White;
            this.radioButton5.Location = new Point(64, 0);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new Size(62, 24);
            this.radioButton5.TabIndex = 1547;
            this.radioButton5.Text = "25 fps";
            this.radioButton5.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton5.UseVisualStyleBackColor = false;
            this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
            this.radioButton6.Appearance = Appearance.Button;
            this.radioButton6.BackColor = Color.FromArgb(90, 90, 100);
            this.radioButton6.FlatAppearance.BorderColor = Color.Black;
            this.radioButton6.FlatAppearance.CheckedBackColor = Color.Firebrick;
            this.radioButton6.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
            this.radioButton6.FlatAppearance.MouseOverBackColor = Color.OrangeRed;
            this.radioButton6.FlatStyle = FlatStyle.Flat;
            this.radioButton6.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButton6.ForeColor = Color.White;
            this.radioButton6.Location = new Point(125, 0);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new Size(62, 24);
            this.radioButton6.TabIndex = 1548;
            this.radioButton6.Text = "30 fps";
            this.radioButton6.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton6.UseVisualStyleBackColor = false;
            this.radioButton6.CheckedChanged += new EventHandler(this.radioButton6_CheckedChanged);
            this.radioButton7.Appearance = Appearance.Button;
            this.radioButton7.BackColor = Color.FromArgb(90, 90, 100);
            this.radioButton7.FlatAppearance.BorderColor = Color.Black;
            this.radioButton7.FlatAppearance.CheckedBackColor = Color.Firebrick;
            this.radioButton7.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
            this.radioButton7.FlatAppearance.MouseOverBackColor = Color.OrangeRed;
            this.radioButton7.FlatStyle = FlatStyle.Flat;
            this.radioButton7.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButton7.ForeColor = Color.White;
            this.radioButton7.Location = new Point(186, 0);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new Size(62, 24);
            this.radioButton7.TabIndex = 1549;
            this.radioButton7.Text = "10x";
            this.radioButton7.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton7.UseVisualStyleBackColor = false;
            this.radioButton7.CheckedChanged += new EventHandler(this.radioButton7_CheckedChanged);
            this.radioButton8.Appearance = Appearance.Button;
            this.radioButton8.BackColor = Color.FromArgb(90, 90, 100);
            this.radioButton8.FlatAppearance.BorderColor = Color.Black;
            this.radioButton8.FlatAppearance.CheckedBackColor = Color.Firebrick;
            this.radioButton8.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
            this.radioButton8.FlatAppearance.MouseOverBackColor = Color.OrangeRed;
            this.radioButton8.FlatStyle = FlatStyle.Flat;
            this.radioButton8.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButton8.ForeColor = Color.White;
            this.radioButton8.Location = new Point(247, 0);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new Size(62, 24);
            this.radioButton8.TabIndex = 1550;
            this.radioButton8.Text = "20x";
            this.radioButton8.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton8.UseVisualStyleBackColor = false;
            this.radioButton8.CheckedChanged += new EventHandler(this.radioButton8_CheckedChanged);
            this.labelC2.AutoSize = true;
            this.labelC2.BackColor = Color.Transparent;
            this.labelC2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelC2.ForeColor = Color.DarkGray;
            this.labelC2.Location = new Point(673, 170);
            this.labelC2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelC2.Name = "labelC2";
            this.labelC2.Size = new Size(123, 14);
            this.labelC2.TabIndex = 1561;
            this.labelC2.Text = "3600 Frames Total";
            this.labelC2.TextAlign = ContentAlignment.MiddleLeft;
            this.labelO2.AutoSize = true;
            this.labelO2.BackColor = Color.Transparent;
            this.labelO2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelO2.ForeColor = Color.DarkGray;
            this.labelO2.Location = new Point(673, 83);
            this.labelO2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelO2.Name = "labelO2";
            this.labelO2.Size = new Size(123, 14);
            this.labelO2.TabIndex = 1560;
            this.labelO2.Text = "3600 Frames Total";
            this.labelO2.TextAlign = ContentAlignment.MiddleLeft;
            this.labelC1.AutoSize = true;
            this.labelC1.BackColor = Color.Transparent;
            this.labelC1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelC1.ForeColor = Color.DarkGray;
            this.labelC1.Location = new Point(673, 147);
            this.labelC1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelC1.Name = "labelC1";
            this.labelC1.Size = new Size(175, 14);
            this.labelC1.TabIndex = 1559;
            this.labelC1.Text = "2.5 minutes long @ 24 FPS";
            this.labelC1.TextAlign = ContentAlignment.MiddleLeft;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.DarkOrange;
            this.label5.Location = new Point(673, 124);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(169, 14);
            this.label5.TabIndex = 1558;
            this.label5.Text = "Converted Clip - No Audio";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.labelO1.AutoSize = true;
            this.labelO1.BackColor = Color.Transparent;
            this.labelO1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelO1.ForeColor = Color.DarkGray;
            this.labelO1.Location = new Point(673, 61);
            this.labelO1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelO1.Name = "labelO1";
            this.labelO1.Size = new Size(156, 14);
            this.labelO1.TabIndex = 1557;
            this.labelO1.Text = "1 minute long @ 60 FPS";
            this.labelO1.TextAlign = ContentAlignment.MiddleLeft;
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.DarkOrange;
            this.label4.Location = new Point(673, 39);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(197, 14);
            this.label4.TabIndex = 1556;
            this.label4.Text = "Original  Video Clip With Audio";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(5, 10);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(268, 14);
            this.label2.TabIndex = 1552;
            this.label2.Text = "Click An Icon for Description and to Select";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.labelC);
            this.panel2.Controls.Add(this.labelB);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.labelA);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Location = new Point(8, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(282, 196);
            this.panel2.TabIndex = 1543;
            this.panel2.MouseDown += new MouseEventHandler(this.panel2_MouseDown);
            this.panel4.Controls.Add(this.radioButton1);
            this.panel4.Controls.Add(this.radioButton2);
            this.panel4.Controls.Add(this.radioButton3);
            this.panel4.Location = new Point(20, 167);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(240, 29);
            this.panel4.TabIndex = 1544;
            this.panel4.Visible = false;
            this.radioButton1.Appearance = Appearance.Button;
            this.radioButton1.BackColor = Color.FromArgb(90, 90, 100);
            this.radioButton1.FlatAppearance.BorderColor = Color.Black;
            this.radioButton1.FlatAppearance.CheckedBackColor = Color.Firebrick;
            this.radioButton1.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
            this.radioButton1.FlatAppearance.MouseOverBackColor = Color.OrangeRed;
            this.radioButton1.FlatStyle = FlatStyle.Flat;
            this.radioButton1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButton1.ForeColor = Color.White;
            this.radioButton1.Location = new Point(159, 1);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(79, 24);
            this.radioButton1.TabIndex = 1551;
            this.radioButton1.Text = "29.97 fps";
            this.radioButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton2.Appearance = Appearance.Button;
            this.radioButton2.BackColor = Color.FromArgb(90, 90, 100);
            this.radioButton2.FlatAppearance.BorderColor = Color.Black;
            this.radioButton2.FlatAppearance.CheckedBackColor = Color.Firebrick;
            this.radioButton2.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
            this.radioButton2.FlatAppearance.MouseOverBackColor = Color.OrangeRed;
            this.radioButton2.FlatStyle = FlatStyle.Flat;
            this.radioButton2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButton2.ForeColor = Color.White;
            this.radioButton2.Location = new Point(80, 1);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(79, 24);
            this.radioButton2.TabIndex = 1550;
            this.radioButton2.Text = "25 fps";
            this.radioButton2.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton2.UseVisualStyleBackColor = false;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            this.radioButton3.Appearance = Appearance.Button;
            this.radioButton3.BackColor = Color.FromArgb(90, 90, 100);
            this.radioButton3.Checked = true;
            this.radioButton3.FlatAppearance.BorderColor = Color.Black;
            this.radioButton3.FlatAppearance.CheckedBackColor = Color.Firebrick;
            this.radioButton3.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
            this.radioButton3.FlatAppearance.MouseOverBackColor = Color.OrangeRed;
            this.radioButton3.FlatStyle = FlatStyle.Flat;
            this.radioButton3.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButton3.ForeColor = Color.White;
            this.radioButton3.Location = new Point(1, 1);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(79, 24);
            this.radioButton3.TabIndex = 1549;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "23.976 fps";
            this.radioButton3.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton3.UseVisualStyleBackColor = false;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            this.pictureBox3.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = (Image) resources.GetObject("pictureBox3.Image");
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new Point(13, 115);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(36, 36);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 1545;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.MouseLeave += new EventHandler(this.pictureBox3_MouseLeave);
            this.pictureBox3.Click += new EventHandler(this.pictureBox3_Click);
            this.pictureBox3.MouseEnter += new EventHandler(this.pictureBox3_MouseEnter);
            this.labelC.AutoSize = true;
            this.labelC.BackColor = Color.Transparent;
            this.labelC.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelC.ForeColor = Color.DimGray;
            this.labelC.Location = new Point(54, 120);
            this.labelC.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelC.Name = "labelC";
            this.labelC.Size = new Size(206, 28);
            this.labelC.TabIndex = 1544;
            this.labelC.Text = "Change Frame Rate fps\r\nwith speed change - with audio";
            this.labelC.TextAlign = ContentAlignment.MiddleLeft;
            this.labelC.Click += new EventHandler(this.labelC_Click);
            this.labelB.AutoSize = true;
            this.labelB.BackColor = Color.Transparent;
            this.labelB.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelB.ForeColor = Color.DimGray;
            this.labelB.Location = new Point(54, 69);
            this.labelB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelB.Name = "labelB";
            this.labelB.Size = new Size(227, 28);
            this.labelB.TabIndex = 1542;
            this.labelB.Text = "Change Frame Rate fps\r\nwithout speed change - with audio";
            this.labelB.TextAlign = ContentAlignment.MiddleLeft;
            this.labelB.Click += new EventHandler(this.labelB_Click);
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = (Image) resources.GetObject("pictureBox2.Image");
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new Point(15, 65);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(32, 32);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 1543;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseLeave += new EventHandler(this.pictureBox2_MouseLeave);
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new EventHandler(this.pictureBox2_MouseEnter);
            this.labelA.AutoSize = true;
            this.labelA.BackColor = Color.Transparent;
            this.labelA.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelA.ForeColor = Color.Gainsboro;
            this.labelA.Location = new Point(54, 20);
            this.labelA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelA.Name = "labelA";
            this.labelA.Size = new Size(214, 28);
            this.labelA.TabIndex = 1540;
            this.labelA.Text = "Modify Playback Speed\r\nSlow Motion or Time Lapse Effect\r\n";
            this.labelA.TextAlign = ContentAlignment.MiddleLeft;
            this.labelA.Click += new EventHandler(this.labelA_Click);
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = (Image) resources.GetObject("pictureBox1.Image");
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(14, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(33, 34);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1541;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseLeave += new EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new EventHandler(this.pictureBox1_MouseEnter);
            this.textBox1.BackColor = Color.FromArgb(25, 25, 30);
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.CausesValidation = false;
            this.textBox1.Cursor = Cursors.Default;
            this.textBox1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBox1.ForeColor = Color.DarkGray;
            this.textBox1.Location = new Point(296, 39);
            this.textBox1.Margin = new System.Windows.Forms.Padding(8);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(348, 147);
            this.textBox1.TabIndex = 1;
            this.textBox1.TabStop = false;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            this.label12.AccessibleName = "7";
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label12.ForeColor = Color.DarkGray;
            this.label12.Location = new Point(370, 2);
            this.label12.Name = "label12";
            this.label12.Size = new Size(181, 13);
            this.label12.TabIndex = 1542;
            this.label12.Text = "Speed and Frame Rate Wizard";
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            this.label12.MouseDown += new MouseEventHandler(this.label12_MouseDown);
            this.labelX.AutoSize = true;
            this.labelX.BackColor = Color.Transparent;
            this.labelX.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelX.ForeColor = Color.DarkGray;
            this.labelX.Location = new Point(904, 1);
            this.labelX.Name = "labelX";
            this.labelX.Size = new Size(14, 14);
            this.labelX.TabIndex = 1543;
            this.labelX.Text = "x";
            this.labelX.TextAlign = ContentAlignment.TopCenter;
            this.labelX.MouseLeave += new EventHandler(this.labelX_MouseLeave);
            this.labelX.Click += new EventHandler(this.labelX_Click);
            this.labelX.MouseEnter += new EventHandler(this.labelX_MouseEnter);
            this.AutoScaleDimensions = new SizeF(7f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(50, 50, 55);
            base.ClientSize = new Size(920, 260);
            base.Controls.Add(this.labelX);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.label12);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "PTSWizard";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PTSWizard";
            base.Load += new EventHandler(this.PTSWizard_Load);
            base.MouseDown += new MouseEventHandler(this.PTSWizard_MouseDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox3).EndInit();
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
            ldr.t.load_resources(this);
        }
    }
}
