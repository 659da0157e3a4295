using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace V4
{
    partial class mainUI
    {
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem clearSelectionsToolStripMenuItem;
        private ToolStripMenuItem renderBatchToolStripMenuItem;
        private ToolStripMenuItem enterLicenseKeyToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem13;

        private void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.label21 = new Label();
            this.labelX = new Label();
            this.pictureBox1 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.label9 = new Label();
            this.label1NumClips = new Label();
            this.labelReady = new Label();
            this.label2 = new Label();
            this.labelPID = new Label();
            this.panel2 = new Panel();
            this.panel4 = new Panel();
            this.listView1 = new CustomListView();
            this.panelVScroll = new Panel();
            this.label14 = new Label();
            this.labelRez1 = new Label();
            this.label20 = new Label();
            this.labelFPS1 = new Label();
            this.labelI = new Label();
            this.label27 = new Label();
            this.labelDur = new Label();
            this.label26 = new Label();
            this.labelNumFrames = new Label();
            this.label12 = new Label();
            this.labelinCodec = new Label();
            this.label13 = new Label();
            this.labelInAudio = new Label();
            this.labelFileName = new Label();
            this.label3 = new Label();
            this.textBoxRootDir = new TextBox();
            this.checkBoxDelete = new CheckBox();
            this.checkBoxLoadPreview = new CheckBox();
            this.button10 = new Button();
            this.label44 = new Label();
            this.splitContainer1 = new SplitContainer();
            this.pictureBoxColor = new PictureBox();
            this.label5 = new Label();
            this.textBoxHSL = new TextBox();
            this.label6 = new Label();
            this.textBoxHue = new TextBox();
            this.label8 = new Label();
            this.labelAspect = new Label();
            this.button8 = new Button();
            this.label7 = new Label();
            this.button5 = new Button();
            this.label24 = new Label();
            this.panelMIDI = new Panel();
            this.boxMIDIIn = new ComboBox();
            this.label15 = new Label();
            this.textBoxIP = new TextBox();
            this.button11 = new Button();
            this.labelIn = new Label();
            this.labelOut = new Label();
            this.QT1 = new AxQTOControlLib.AxQTControl();
            this.trackBar1 = new CustomTrackBar();
            this.pictureBox2 = new PictureBox();
            this.label11 = new Label();
            this.panelBottom = new Panel();
            this.button2 = new Button();
            this.button1 = new Button();
            this.buttonPlay = new Button();
            this.button3 = new Button();
            this.checkBoxLoop = new CheckBox();
            this.checkBoxMute = new CheckBox();
            this.label10 = new Label();
            this.labelDown = new Label();
            this.labelVolLevel = new Label();
            this.labelUp = new Label();
            this.textBoxHour = new TextBox();
            this.label30 = new Label();
            this.textBoxMin = new TextBox();
            this.label31 = new Label();
            this.textBoxSec = new TextBox();
            this.labelTCChar = new Label();
            this.textBoxFrames = new TextBox();
            this.TCFrame = new PictureBox();
            this.labelCurrTime = new Label();
            this.label33 = new Label();
            this.textBoxFrameNum = new TextBox();
            this.buttonIn = new Button();
            this.labelMarkIn = new Label();
            this.labelInTC = new Label();
            this.buttonOut = new Button();
            this.labelMarkOut = new Label();
            this.labelOutTC = new Label();
            this.label4 = new Label();
            this.labelSliceTime = new Label();
            this.button6 = new Button();
            this.labelPlus = new Label();
            this.button7 = new Button();
            this.buttonConvert = new Button();
            this.panelPreview = new Panel();
            this.label16 = new Label();
            this.splitContainer2 = new SplitContainer();
            this.labelLog = new Label();
            this.button4 = new Button();
            this.buttonSnap = new Button();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.removeSelectedFromListToolStripMenuItem = new ToolStripMenuItem();
            this.clearListToolStripMenuItem = new ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new ToolStripMenuItem();
            this.clearSelectionsToolStripMenuItem = new ToolStripMenuItem();
            this.viewClipInfoToolStripMenuItem = new ToolStripMenuItem();
            this.eXIFDataToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.renderBatchToolStripMenuItem = new ToolStripMenuItem();
            this.enterLicenseKeyToolStripMenuItem = new ToolStripMenuItem();
            this.aboutHDAWUToolStripMenuItem = new ToolStripMenuItem();
            this.contextMenuStripDAR = new ContextMenuStrip(this.components);
            this.toolStripMenuItem13 = new ToolStripMenuItem();
            this.toolStripMenuItem14 = new ToolStripMenuItem();
            this.toolStripMenuItem16 = new ToolStripMenuItem();
            this.toolStripMenuItem70 = new ToolStripMenuItem();
            this.toolStripMenuItem19 = new ToolStripMenuItem();
            this.toolStripMenuItem64 = new ToolStripMenuItem();
            this.toolStripMenuItem41 = new ToolStripMenuItem();
            this.toolStripMenuItem82 = new ToolStripMenuItem();
            this.contextMenuStripMIDI = new ContextMenuStrip(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.openFileDialog1 = new OpenFileDialog();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.timerMPlay = new Timer(this.components);
            this.timerColors = new Timer(this.components);
            this.timerPause = new Timer(this.components);
            this.timerHidePlus = new Timer(this.components);
            this.timerOSC = new Timer(this.components);
            this.timerLED = new Timer(this.components);
            this.timerOSCRelease = new Timer(this.components);
            this.backgroundWorkerWrapClip = new BackgroundWorker();
            this.bwConvert = new BackgroundWorker();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelMIDI.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelPreview.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStripDAR.SuspendLayout();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 9F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Text = "V4 Cutting Tool";
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Cursor = Cursors.Hand;
            this.label21.Location = new Point(350, 4);
            this.label21.Name = "label21";
            this.label21.Text = "_";
            this.toolTip1.SetToolTip(this.label21, "Minimise");
            this.label21.Click += new System.EventHandler(this.label21_Click);
            this.label21.MouseEnter += new System.EventHandler(this.label21_MouseEnter);
            this.label21.MouseLeave += new System.EventHandler(this.label21_MouseLeave);
            //
            // labelX
            //
            this.labelX.AutoSize = true;
            this.labelX.Cursor = Cursors.Hand;
            this.labelX.Location = new Point(372, 6);
            this.labelX.Name = "labelX";
            this.labelX.Text = "X";
            this.toolTip1.SetToolTip(this.labelX, "Close");
            this.labelX.Click += new System.EventHandler(this.label19_Click);
            this.labelX.MouseEnter += new System.EventHandler(this.labelX_MouseEnter);
            this.labelX.MouseLeave += new System.EventHandler(this.labelX_MouseLeave);
            //
            // pictureBox1
            //
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Location = new Point(8, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(26, 26);
            this.toolTip1.SetToolTip(this.pictureBox1, "Open Media Files");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            //
            // pictureBox3
            //
            this.pictureBox3.Location = new Point(366, 34);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(20, 20);
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new Point(42, 36);
            this.label9.Name = "label9";
            this.label9.Text = "Clips:";
            //
            // label1NumClips
            //
            this.label1NumClips.AutoSize = true;
            this.label1NumClips.ForeColor = Color.White;
            this.label1NumClips.Location = new Point(84, 36);
            this.label1NumClips.Name = "label1NumClips";
            this.label1NumClips.Text = "0";
            //
            // labelReady
            //
            this.labelReady.AutoSize = true;
            this.labelReady.ForeColor = Color.DimGray;
            this.labelReady.Location = new Point(120, 36);
            this.labelReady.Name = "labelReady";
            this.labelReady.Text = "Ready";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new Point(262, 36);
            this.label2.Name = "label2";
            this.label2.Text = "PID";
            //
            // labelPID
            //
            this.labelPID.AutoSize = true;
            this.labelPID.Location = new Point(292, 36);
            this.labelPID.Name = "labelPID";
            this.labelPID.Text = "-";
            //
            // panel2
            //
            this.panel2.BackColor = Color.FromArgb(20, 20, 25);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panelVScroll);
            this.panel2.Location = new Point(4, 62);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(388, 300);
            //
            // panel4
            //
            this.panel4.Controls.Add(this.listView1);
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(372, 300);
            //
            // listView1
            //
            this.listView1.AllowDrop = true;
            this.listView1.BackColor = Color.FromArgb(30, 30, 35);
            this.listView1.BorderStyle = BorderStyle.None;
            this.listView1.ContextMenuStrip = this.contextMenuStrip2;
            this.listView1.ForeColor = Color.DarkGray;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.OwnerDraw = true;
            this.listView1.Size = new Size(372, 300);
            this.listView1.View = View.Details;
            this.listView1.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(this.listView1_DrawColumnHeader);
            this.listView1.DrawItem += new DrawListViewItemEventHandler(this.listView1_DrawItem);
            this.listView1.DrawSubItem += new DrawListViewSubItemEventHandler(this.listView1_DrawSubItem);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.DragDrop += new DragEventHandler(this.listView1_DragDrop);
            this.listView1.DragEnter += new DragEventHandler(this.listView1_DragEnter);
            this.listView1.DragOver += new DragEventHandler(this.listView1_DragOver);
            this.listView1.Resize += new System.EventHandler(this.listView1_Resize_1);
            //
            // panelVScroll
            //
            this.panelVScroll.BackColor = Color.FromArgb(50, 50, 55);
            this.panelVScroll.Location = new Point(374, 0);
            this.panelVScroll.Name = "panelVScroll";
            this.panelVScroll.Size = new Size(14, 300);
            this.panelVScroll.MouseDown += new MouseEventHandler(this.panelVScroll_MouseDown);
            this.panelVScroll.MouseEnter += new System.EventHandler(this.panelVScroll_MouseEnter);
            this.panelVScroll.MouseMove += new MouseEventHandler(this.panelVScroll_MouseMove);
            this.panelVScroll.MouseUp += new MouseEventHandler(this.panelVScroll_MouseUp);
            //
            // clip information: captions at X 8, values at X 110
            //
            this.label14.AutoSize = true;
            this.label14.Location = new Point(8, 370);
            this.label14.Name = "label14";
            this.label14.Text = "Resolution";
            this.labelRez1.AutoSize = true;
            this.labelRez1.ForeColor = Color.White;
            this.labelRez1.Location = new Point(110, 370);
            this.labelRez1.Name = "labelRez1";
            this.labelRez1.Text = "-";
            this.label20.AutoSize = true;
            this.label20.Location = new Point(8, 388);
            this.label20.Name = "label20";
            this.label20.Text = "Frame Rate";
            this.labelFPS1.AutoSize = true;
            this.labelFPS1.ForeColor = Color.White;
            this.labelFPS1.Location = new Point(110, 388);
            this.labelFPS1.Name = "labelFPS1";
            this.labelFPS1.Text = "-";
            this.labelI.AutoSize = true;
            this.labelI.ForeColor = Color.OrangeRed;
            this.labelI.Location = new Point(200, 388);
            this.labelI.Name = "labelI";
            this.labelI.Text = "interlaced";
            this.labelI.Visible = false;
            this.label27.AutoSize = true;
            this.label27.Location = new Point(8, 406);
            this.label27.Name = "label27";
            this.label27.Text = "Duration";
            this.labelDur.AutoSize = true;
            this.labelDur.ForeColor = Color.White;
            this.labelDur.Location = new Point(110, 406);
            this.labelDur.Name = "labelDur";
            this.labelDur.Text = "-";
            this.label26.AutoSize = true;
            this.label26.Location = new Point(8, 424);
            this.label26.Name = "label26";
            this.label26.Text = "Frames";
            this.labelNumFrames.AutoSize = true;
            this.labelNumFrames.ForeColor = Color.White;
            this.labelNumFrames.Location = new Point(110, 424);
            this.labelNumFrames.Name = "labelNumFrames";
            this.labelNumFrames.Text = "-";
            this.label12.AutoSize = true;
            this.label12.Location = new Point(8, 442);
            this.label12.Name = "label12";
            this.label12.Text = "Video";
            this.labelinCodec.AutoSize = true;
            this.labelinCodec.ForeColor = Color.White;
            this.labelinCodec.Location = new Point(110, 442);
            this.labelinCodec.Name = "labelinCodec";
            this.labelinCodec.Text = "-";
            this.label13.AutoSize = true;
            this.label13.Location = new Point(8, 460);
            this.label13.Name = "label13";
            this.label13.Text = "Audio";
            this.labelInAudio.AutoSize = true;
            this.labelInAudio.ForeColor = Color.White;
            this.labelInAudio.Location = new Point(110, 460);
            this.labelInAudio.Name = "labelInAudio";
            this.labelInAudio.Text = "-";
            //
            // labelFileName
            //
            this.labelFileName.AutoEllipsis = true;
            this.labelFileName.ForeColor = Color.DarkOrange;
            this.labelFileName.Location = new Point(8, 482);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new Size(384, 16);
            this.labelFileName.MouseDown += new MouseEventHandler(this.labelFileName_MouseDown);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new Point(8, 508);
            this.label3.Name = "label3";
            this.label3.Text = "Wrap Folder";
            this.label3.DoubleClick += new System.EventHandler(this.label3_DoubleClick);
            //
            // textBoxRootDir
            //
            this.textBoxRootDir.BackColor = Color.FromArgb(30, 30, 35);
            this.textBoxRootDir.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxRootDir.Cursor = Cursors.Hand;
            this.textBoxRootDir.ForeColor = Color.DarkGray;
            this.textBoxRootDir.Location = new Point(100, 505);
            this.textBoxRootDir.Name = "textBoxRootDir";
            this.textBoxRootDir.ReadOnly = true;
            this.textBoxRootDir.Size = new Size(288, 20);
            this.textBoxRootDir.Click += new System.EventHandler(this.textBoxRootDir_Click);
            //
            // checkBoxDelete
            //
            this.checkBoxDelete.AutoSize = true;
            this.checkBoxDelete.Location = new Point(8, 532);
            this.checkBoxDelete.Name = "checkBoxDelete";
            this.checkBoxDelete.Text = "Delete temp files";
            this.checkBoxDelete.CheckedChanged += new System.EventHandler(this.checkBoxDelete_CheckedChanged);
            //
            // checkBoxLoadPreview
            //
            this.checkBoxLoadPreview.AutoSize = true;
            this.checkBoxLoadPreview.Checked = true;
            this.checkBoxLoadPreview.Location = new Point(170, 532);
            this.checkBoxLoadPreview.Name = "checkBoxLoadPreview";
            this.checkBoxLoadPreview.Text = "Load preview into player";
            //
            // button10
            //
            this.button10.FlatStyle = FlatStyle.Flat;
            this.button10.Location = new Point(8, 556);
            this.button10.Name = "button10";
            this.button10.Size = new Size(100, 24);
            this.button10.Text = "Rewrap List";
            this.toolTip1.SetToolTip(this.button10, "Rewrap every clip of the list into the wrap folder as MOV");
            this.button10.Click += new System.EventHandler(this.button10_Click_1);
            //
            // label44
            //
            this.label44.AutoSize = true;
            this.label44.Cursor = Cursors.Hand;
            this.label44.Location = new Point(114, 561);
            this.label44.Name = "label44";
            this.label44.Text = "Stop";
            this.label44.Click += new System.EventHandler(this.label44_Click);
            this.label44.MouseEnter += new System.EventHandler(this.label44_MouseEnter);
            this.label44.MouseLeave += new System.EventHandler(this.label44_MouseLeave);
            //
            // splitContainer1 (conform and rewrap progress: Panel1 grows to 80 px)
            //
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(160, 560);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.BackColor = Color.FromArgb(255, 128, 0);
            this.splitContainer1.Panel1MinSize = 0;
            this.splitContainer1.Panel2.BackColor = Color.FromArgb(40, 40, 45);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new Size(84, 16);
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.Panel1.SizeChanged += new System.EventHandler(this.splitContainer1_Panel1_SizeChanged);
            //
            // pictureBoxColor
            //
            this.pictureBoxColor.BackColor = Color.FromArgb(50, 50, 55);
            this.pictureBoxColor.Location = new Point(8, 590);
            this.pictureBoxColor.Name = "pictureBoxColor";
            this.pictureBoxColor.Size = new Size(36, 42);
            //
            // label5, textBoxHSL (RGB under the cursor), label6, textBoxHue (its HSL)
            //
            this.label5.AutoSize = true;
            this.label5.Location = new Point(52, 593);
            this.label5.Name = "label5";
            this.label5.Text = "RGB";
            this.textBoxHSL.BackColor = Color.FromArgb(30, 30, 35);
            this.textBoxHSL.BorderStyle = BorderStyle.None;
            this.textBoxHSL.ForeColor = Color.DarkGray;
            this.textBoxHSL.Location = new Point(90, 593);
            this.textBoxHSL.Name = "textBoxHSL";
            this.textBoxHSL.ReadOnly = true;
            this.textBoxHSL.Size = new Size(298, 16);
            this.textBoxHSL.MouseDown += new MouseEventHandler(this.textBoxHSL_MouseDown);
            this.label6.AutoSize = true;
            this.label6.Location = new Point(52, 615);
            this.label6.Name = "label6";
            this.label6.Text = "HSL";
            this.textBoxHue.BackColor = Color.FromArgb(30, 30, 35);
            this.textBoxHue.BorderStyle = BorderStyle.None;
            this.textBoxHue.ForeColor = Color.DarkGray;
            this.textBoxHue.Location = new Point(90, 615);
            this.textBoxHue.Name = "textBoxHue";
            this.textBoxHue.ReadOnly = true;
            this.textBoxHue.Size = new Size(298, 16);
            this.textBoxHue.MouseDown += new MouseEventHandler(this.textBoxHue_MouseDown);
            //
            // label8, labelAspect, button8 (aspect masks)
            //
            this.label8.AutoSize = true;
            this.label8.Location = new Point(8, 646);
            this.label8.Name = "label8";
            this.label8.Text = "Aspect";
            this.labelAspect.AutoSize = true;
            this.labelAspect.Cursor = Cursors.Hand;
            this.labelAspect.ForeColor = Color.DarkOrange;
            this.labelAspect.Location = new Point(70, 646);
            this.labelAspect.Name = "labelAspect";
            this.labelAspect.Text = "N/A";
            this.labelAspect.Click += new System.EventHandler(this.labelAspect_Click);
            this.button8.FlatStyle = FlatStyle.Flat;
            this.button8.Location = new Point(120, 642);
            this.button8.Name = "button8";
            this.button8.Size = new Size(70, 24);
            this.button8.Text = "Masks";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            //
            // label7 (opens the MIDI panel; a double-click takes the aspect mask off), button5, label24
            //
            this.label7.AutoSize = true;
            this.label7.Cursor = Cursors.Hand;
            this.label7.Location = new Point(8, 677);
            this.label7.Name = "label7";
            this.label7.Text = "MIDI / OSC Setup";
            this.toolTip1.SetToolTip(this.label7, "Click: MIDI and OSC setup. Double-click: take the aspect mask off");
            this.label7.Click += new System.EventHandler(this.label7_Click);
            this.label7.MouseDoubleClick += new MouseEventHandler(this.label7_MouseDoubleClick);
            this.button5.FlatStyle = FlatStyle.Flat;
            this.button5.Location = new Point(140, 672);
            this.button5.Name = "button5";
            this.button5.Size = new Size(60, 24);
            this.button5.Text = "MIDI";
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            this.label24.AutoSize = true;
            this.label24.Location = new Point(210, 677);
            this.label24.Name = "label24";
            this.label24.Text = "MIDI";
            //
            // panelMIDI
            //
            this.panelMIDI.BackColor = Color.FromArgb(40, 40, 45);
            this.panelMIDI.Controls.Add(this.boxMIDIIn);
            this.panelMIDI.Controls.Add(this.label15);
            this.panelMIDI.Controls.Add(this.textBoxIP);
            this.panelMIDI.Controls.Add(this.button11);
            this.panelMIDI.Location = new Point(8, 700);
            this.panelMIDI.Name = "panelMIDI";
            this.panelMIDI.Size = new Size(384, 56);
            this.panelMIDI.Visible = false;
            this.boxMIDIIn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.boxMIDIIn.Location = new Point(4, 4);
            this.boxMIDIIn.Name = "boxMIDIIn";
            this.boxMIDIIn.Size = new Size(250, 21);
            this.boxMIDIIn.SelectedIndexChanged += new System.EventHandler(this.boxMIDIIn_SelectedIndexChanged);
            this.label15.AutoSize = true;
            this.label15.Location = new Point(4, 34);
            this.label15.Name = "label15";
            this.label15.Text = "OSC IP";
            this.textBoxIP.BackColor = Color.FromArgb(30, 30, 35);
            this.textBoxIP.ForeColor = Color.DarkGray;
            this.textBoxIP.Location = new Point(60, 31);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new Size(194, 20);
            this.textBoxIP.KeyUp += new KeyEventHandler(this.textBoxIP_KeyUp);
            this.textBoxIP.TextChanged += new System.EventHandler(this.textBoxIP_TextChanged);
            this.button11.FlatStyle = FlatStyle.Flat;
            this.button11.Location = new Point(264, 29);
            this.button11.Name = "button11";
            this.button11.Size = new Size(50, 24);
            this.button11.Text = "OK";
            this.button11.Click += new System.EventHandler(this.button11_Click_1);
            //
            // labelIn, labelOut: the marks above the track bar (loadClip and the mark code move them)
            //
            this.labelIn.AutoSize = true;
            this.labelIn.Cursor = Cursors.Hand;
            this.labelIn.ForeColor = Color.LimeGreen;
            this.labelIn.Location = new Point(402, 586);
            this.labelIn.Name = "labelIn";
            this.labelIn.Text = "[";
            this.toolTip1.SetToolTip(this.labelIn, "Go to the in mark");
            this.labelIn.Click += new System.EventHandler(this.labelIn_Click);
            this.labelOut.AutoSize = true;
            this.labelOut.Cursor = Cursors.Hand;
            this.labelOut.ForeColor = Color.OrangeRed;
            this.labelOut.Location = new Point(1400, 586);
            this.labelOut.Name = "labelOut";
            this.labelOut.Text = "]";
            this.toolTip1.SetToolTip(this.labelOut, "Go to the out mark");
            this.labelOut.Click += new System.EventHandler(this.labelOut_Click);
            //
            // QT1: a 1020 px wide player; setAspect and label7 move it
            //
            this.QT1.Location = new Point(397, 2);
            this.QT1.Name = "QT1";
            this.QT1.Size = new Size(1020, 574);
            this.QT1.Sizing = QTOControlLib.QTSizingModeEnum.qtMovieFitsControlMaintainAspectRatio;
            this.QT1.MouseMoveEvent += new AxQTOControlLib._IQTControlEvents_MouseMoveEventHandler(this.QT1_MouseMoveEvent);
            this.QT1.Leave += new System.EventHandler(this.QT1_Leave);
            //
            // trackBar1 (movie time units)
            //
            this.trackBar1.BackColor = Color.FromArgb(25, 25, 30);
            this.trackBar1.Location = new Point(392, 600);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new Size(1030, 45);
            this.trackBar1.TickStyle = TickStyle.None;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            this.trackBar1.MouseUp += new MouseEventHandler(this.trackBar1_MouseUp);
            //
            // pictureBox2, label11: in the mask bar above the player (mainUI_Resize moves them)
            //
            this.pictureBox2.Location = new Point(437, 52);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(72, 60);
            this.label11.AutoSize = true;
            this.label11.Location = new Point(516, 77);
            this.label11.Name = "label11";
            this.label11.Text = "V4 Cutting Tool";
            //
            // panelBottom: transport, marks, timecode, preview and snapshot
            //
            this.panelBottom.Controls.Add(this.button2);
            this.panelBottom.Controls.Add(this.button1);
            this.panelBottom.Controls.Add(this.buttonPlay);
            this.panelBottom.Controls.Add(this.button3);
            this.panelBottom.Controls.Add(this.checkBoxLoop);
            this.panelBottom.Controls.Add(this.checkBoxMute);
            this.panelBottom.Controls.Add(this.label10);
            this.panelBottom.Controls.Add(this.labelDown);
            this.panelBottom.Controls.Add(this.labelVolLevel);
            this.panelBottom.Controls.Add(this.labelUp);
            this.panelBottom.Controls.Add(this.textBoxHour);
            this.panelBottom.Controls.Add(this.label30);
            this.panelBottom.Controls.Add(this.textBoxMin);
            this.panelBottom.Controls.Add(this.label31);
            this.panelBottom.Controls.Add(this.textBoxSec);
            this.panelBottom.Controls.Add(this.labelTCChar);
            this.panelBottom.Controls.Add(this.textBoxFrames);
            this.panelBottom.Controls.Add(this.TCFrame);
            this.panelBottom.Controls.Add(this.labelCurrTime);
            this.panelBottom.Controls.Add(this.label33);
            this.panelBottom.Controls.Add(this.textBoxFrameNum);
            this.panelBottom.Controls.Add(this.buttonIn);
            this.panelBottom.Controls.Add(this.labelMarkIn);
            this.panelBottom.Controls.Add(this.labelInTC);
            this.panelBottom.Controls.Add(this.buttonOut);
            this.panelBottom.Controls.Add(this.labelMarkOut);
            this.panelBottom.Controls.Add(this.labelOutTC);
            this.panelBottom.Controls.Add(this.label4);
            this.panelBottom.Controls.Add(this.labelSliceTime);
            this.panelBottom.Controls.Add(this.button6);
            this.panelBottom.Controls.Add(this.labelPlus);
            this.panelBottom.Controls.Add(this.button7);
            this.panelBottom.Controls.Add(this.buttonConvert);
            this.panelBottom.Controls.Add(this.panelPreview);
            this.panelBottom.Controls.Add(this.buttonSnap);
            this.panelBottom.Location = new Point(392, 646);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(1037, 114);
            this.panelBottom.MouseEnter += new System.EventHandler(this.panelBottom_MouseEnter);
            //
            // transport: previous frame, reverse, play/pause, next frame, loop, mute, volume
            //
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Location = new Point(8, 4);
            this.button2.Name = "button2";
            this.button2.Size = new Size(56, 26);
            this.button2.Text = "<|";
            this.toolTip1.SetToolTip(this.button2, "Previous frame");
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(68, 4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(56, 26);
            this.button1.Text = "<";
            this.toolTip1.SetToolTip(this.button1, "Play reverse / pause");
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            this.buttonPlay.FlatStyle = FlatStyle.Flat;
            this.buttonPlay.Location = new Point(128, 4);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new Size(56, 26);
            this.buttonPlay.Text = ">";
            this.toolTip1.SetToolTip(this.buttonPlay, "Play / pause");
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Location = new Point(188, 4);
            this.button3.Name = "button3";
            this.button3.Size = new Size(56, 26);
            this.button3.Text = "|>";
            this.toolTip1.SetToolTip(this.button3, "Next frame");
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.checkBoxLoop.Appearance = Appearance.Button;
            this.checkBoxLoop.BackgroundImageLayout = ImageLayout.Zoom;
            this.checkBoxLoop.FlatStyle = FlatStyle.Flat;
            this.checkBoxLoop.Location = new Point(256, 4);
            this.checkBoxLoop.Name = "checkBoxLoop";
            this.checkBoxLoop.Size = new Size(56, 26);
            this.checkBoxLoop.Text = "Loop";
            this.checkBoxLoop.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBoxLoop.CheckedChanged += new System.EventHandler(this.checkBoxLoop_CheckedChanged);
            this.checkBoxMute.Appearance = Appearance.Button;
            this.checkBoxMute.BackgroundImageLayout = ImageLayout.Zoom;
            this.checkBoxMute.FlatStyle = FlatStyle.Flat;
            this.checkBoxMute.Location = new Point(316, 4);
            this.checkBoxMute.Name = "checkBoxMute";
            this.checkBoxMute.Size = new Size(56, 26);
            this.checkBoxMute.Text = "Mute";
            this.checkBoxMute.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBoxMute.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged_1);
            this.label10.AutoSize = true;
            this.label10.Location = new Point(384, 10);
            this.label10.Name = "label10";
            this.label10.Text = "Vol";
            this.labelDown.Cursor = Cursors.Hand;
            this.labelDown.Location = new Point(412, 6);
            this.labelDown.Name = "labelDown";
            this.labelDown.Size = new Size(20, 22);
            this.labelDown.Text = "-";
            this.labelDown.TextAlign = ContentAlignment.MiddleCenter;
            this.labelDown.Click += new System.EventHandler(this.labelDown_Click);
            this.labelDown.MouseEnter += new System.EventHandler(this.labelDown_MouseEnter);
            this.labelDown.MouseLeave += new System.EventHandler(this.labelDown_MouseLeave);
            this.labelVolLevel.Location = new Point(434, 6);
            this.labelVolLevel.Name = "labelVolLevel";
            this.labelVolLevel.Size = new Size(22, 22);
            this.labelVolLevel.Text = "1";
            this.labelVolLevel.TextAlign = ContentAlignment.MiddleCenter;
            this.labelUp.Cursor = Cursors.Hand;
            this.labelUp.Location = new Point(458, 6);
            this.labelUp.Name = "labelUp";
            this.labelUp.Size = new Size(20, 22);
            this.labelUp.Text = "+";
            this.labelUp.TextAlign = ContentAlignment.MiddleCenter;
            this.labelUp.Click += new System.EventHandler(this.labelUp_Click);
            this.labelUp.MouseEnter += new System.EventHandler(this.labelUp_MouseEnter);
            this.labelUp.MouseLeave += new System.EventHandler(this.labelUp_MouseLeave);
            //
            // timecode boxes HH:MM:SS:FF over TCFrame, the time in seconds and the frame number
            //
            this.textBoxHour.BackColor = Color.Black;
            this.textBoxHour.BorderStyle = BorderStyle.None;
            this.textBoxHour.Font = new Font("Courier New", 12F, FontStyle.Bold);
            this.textBoxHour.ForeColor = Color.DarkOrange;
            this.textBoxHour.Location = new Point(572, 8);
            this.textBoxHour.Name = "textBoxHour";
            this.textBoxHour.Size = new Size(26, 19);
            this.textBoxHour.Text = "00";
            this.label30.AutoSize = true;
            this.label30.BackColor = Color.Black;
            this.label30.Location = new Point(600, 10);
            this.label30.Name = "label30";
            this.label30.Text = ":";
            this.textBoxMin.BackColor = Color.Black;
            this.textBoxMin.BorderStyle = BorderStyle.None;
            this.textBoxMin.Font = new Font("Courier New", 12F, FontStyle.Bold);
            this.textBoxMin.ForeColor = Color.DarkOrange;
            this.textBoxMin.Location = new Point(612, 8);
            this.textBoxMin.Name = "textBoxMin";
            this.textBoxMin.Size = new Size(26, 19);
            this.textBoxMin.Text = "00";
            this.label31.AutoSize = true;
            this.label31.BackColor = Color.Black;
            this.label31.Location = new Point(640, 10);
            this.label31.Name = "label31";
            this.label31.Text = ":";
            this.textBoxSec.BackColor = Color.Black;
            this.textBoxSec.BorderStyle = BorderStyle.None;
            this.textBoxSec.Font = new Font("Courier New", 12F, FontStyle.Bold);
            this.textBoxSec.ForeColor = Color.DarkOrange;
            this.textBoxSec.Location = new Point(652, 8);
            this.textBoxSec.Name = "textBoxSec";
            this.textBoxSec.Size = new Size(26, 19);
            this.textBoxSec.Text = "00";
            this.labelTCChar.AutoSize = true;
            this.labelTCChar.BackColor = Color.Black;
            this.labelTCChar.Location = new Point(680, 10);
            this.labelTCChar.Name = "labelTCChar";
            this.labelTCChar.Text = ":";
            this.textBoxFrames.BackColor = Color.Black;
            this.textBoxFrames.BorderStyle = BorderStyle.None;
            this.textBoxFrames.Font = new Font("Courier New", 12F, FontStyle.Bold);
            this.textBoxFrames.ForeColor = Color.DarkOrange;
            this.textBoxFrames.Location = new Point(692, 8);
            this.textBoxFrames.Name = "textBoxFrames";
            this.textBoxFrames.Size = new Size(26, 19);
            this.textBoxFrames.Text = "00";
            this.TCFrame.BackColor = Color.Black;
            this.TCFrame.Location = new Point(562, 2);
            this.TCFrame.Name = "TCFrame";
            this.TCFrame.Size = new Size(166, 30);
            this.labelCurrTime.AutoSize = true;
            this.labelCurrTime.ForeColor = Color.White;
            this.labelCurrTime.Location = new Point(740, 10);
            this.labelCurrTime.Name = "labelCurrTime";
            this.labelCurrTime.Text = "0.00";
            this.label33.AutoSize = true;
            this.label33.Location = new Point(820, 10);
            this.label33.Name = "label33";
            this.label33.Text = "Frame";
            this.textBoxFrameNum.BackColor = Color.FromArgb(30, 30, 35);
            this.textBoxFrameNum.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxFrameNum.ForeColor = Color.DarkGray;
            this.textBoxFrameNum.Location = new Point(866, 7);
            this.textBoxFrameNum.Name = "textBoxFrameNum";
            this.textBoxFrameNum.ReadOnly = true;
            this.textBoxFrameNum.Size = new Size(80, 20);
            //
            // marks: in, out, marked length, add cut, EDL window
            //
            this.buttonIn.FlatStyle = FlatStyle.Flat;
            this.buttonIn.Location = new Point(8, 40);
            this.buttonIn.Name = "buttonIn";
            this.buttonIn.Size = new Size(70, 26);
            this.buttonIn.Text = "Mark In";
            this.buttonIn.Click += new System.EventHandler(this.buttonIn_Click);
            this.labelMarkIn.AutoSize = true;
            this.labelMarkIn.ForeColor = Color.LimeGreen;
            this.labelMarkIn.Location = new Point(84, 46);
            this.labelMarkIn.Name = "labelMarkIn";
            this.labelMarkIn.Text = "0";
            this.labelInTC.AutoSize = true;
            this.labelInTC.Location = new Point(140, 46);
            this.labelInTC.Name = "labelInTC";
            this.labelInTC.Text = "00:00:00:00";
            this.buttonOut.FlatStyle = FlatStyle.Flat;
            this.buttonOut.Location = new Point(240, 40);
            this.buttonOut.Name = "buttonOut";
            this.buttonOut.Size = new Size(70, 26);
            this.buttonOut.Text = "Mark Out";
            this.buttonOut.Click += new System.EventHandler(this.buttonOut_Click);
            this.labelMarkOut.AutoSize = true;
            this.labelMarkOut.ForeColor = Color.OrangeRed;
            this.labelMarkOut.Location = new Point(316, 46);
            this.labelMarkOut.Name = "labelMarkOut";
            this.labelMarkOut.Text = "0";
            this.labelOutTC.AutoSize = true;
            this.labelOutTC.Location = new Point(372, 46);
            this.labelOutTC.Name = "labelOutTC";
            this.labelOutTC.Text = "00:00:00:00";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(472, 46);
            this.label4.Name = "label4";
            this.label4.Text = "Length";
            this.labelSliceTime.AutoSize = true;
            this.labelSliceTime.ForeColor = Color.White;
            this.labelSliceTime.Location = new Point(520, 46);
            this.labelSliceTime.Name = "labelSliceTime";
            this.labelSliceTime.Text = "00:00:00:00";
            this.button6.FlatStyle = FlatStyle.Flat;
            this.button6.Location = new Point(620, 40);
            this.button6.Name = "button6";
            this.button6.Size = new Size(80, 26);
            this.button6.Text = "Add Cut";
            this.toolTip1.SetToolTip(this.button6, "Add the marked range to the EDL (key P)");
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.labelPlus.AutoSize = true;
            this.labelPlus.ForeColor = Color.LimeGreen;
            this.labelPlus.Location = new Point(704, 46);
            this.labelPlus.Name = "labelPlus";
            this.labelPlus.Text = "+1";
            this.labelPlus.Visible = false;
            this.button7.FlatStyle = FlatStyle.Flat;
            this.button7.Location = new Point(730, 40);
            this.button7.Name = "button7";
            this.button7.Size = new Size(60, 26);
            this.button7.Text = "EDL";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            //
            // buttonConvert (preview of the marked range), panelPreview (its progress), buttonSnap
            //
            this.buttonConvert.FlatStyle = FlatStyle.Flat;
            this.buttonConvert.Location = new Point(8, 76);
            this.buttonConvert.Name = "buttonConvert";
            this.buttonConvert.Size = new Size(80, 26);
            this.buttonConvert.Text = "Preview";
            this.buttonConvert.Click += new System.EventHandler(this.buttonConvert_Click);
            this.panelPreview.Controls.Add(this.label16);
            this.panelPreview.Controls.Add(this.splitContainer2);
            this.panelPreview.Controls.Add(this.labelLog);
            this.panelPreview.Controls.Add(this.button4);
            this.panelPreview.Location = new Point(94, 76);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new Size(420, 26);
            this.panelPreview.Visible = false;
            this.label16.AutoSize = true;
            this.label16.Location = new Point(0, 6);
            this.label16.Name = "label16";
            this.label16.Text = "Rendering preview";
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new Point(124, 5);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.BackColor = Color.DarkOrange;
            this.splitContainer2.Panel1MinSize = 0;
            this.splitContainer2.Panel2.BackColor = Color.FromArgb(40, 40, 45);
            this.splitContainer2.Panel2MinSize = 0;
            this.splitContainer2.Size = new Size(84, 16);
            this.splitContainer2.SplitterWidth = 1;
            this.labelLog.AutoSize = true;
            this.labelLog.Location = new Point(214, 6);
            this.labelLog.Name = "labelLog";
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.Location = new Point(356, 0);
            this.button4.Name = "button4";
            this.button4.Size = new Size(60, 26);
            this.button4.Text = "Cancel";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.buttonSnap.FlatStyle = FlatStyle.Flat;
            this.buttonSnap.Location = new Point(520, 76);
            this.buttonSnap.Name = "buttonSnap";
            this.buttonSnap.Size = new Size(100, 26);
            this.buttonSnap.Text = "Snapshot TIFF";
            this.buttonSnap.Click += new System.EventHandler(this.buttonSnap_Click);
            //
            // contextMenuStrip2 (the clip list and the window)
            //
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem2,
            this.removeSelectedFromListToolStripMenuItem,
            this.clearListToolStripMenuItem,
            this.selectAllToolStripMenuItem,
            this.clearSelectionsToolStripMenuItem,
            this.viewClipInfoToolStripMenuItem,
            this.eXIFDataToolStripMenuItem,
            this.toolStripMenuItem8,
            this.toolStripMenuItem4,
            this.toolStripMenuItem1,
            this.toolStripMenuItem5,
            this.toolStripMenuItem3,
            this.renderBatchToolStripMenuItem,
            this.enterLicenseKeyToolStripMenuItem,
            this.aboutHDAWUToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Open Media Files...";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            this.removeSelectedFromListToolStripMenuItem.Name = "removeSelectedFromListToolStripMenuItem";
            this.removeSelectedFromListToolStripMenuItem.Text = "Remove Selected from List";
            this.removeSelectedFromListToolStripMenuItem.Click += new System.EventHandler(this.removeSelectedFromListToolStripMenuItem_Click);
            this.clearListToolStripMenuItem.Name = "clearListToolStripMenuItem";
            this.clearListToolStripMenuItem.Text = "Clear List";
            this.clearListToolStripMenuItem.Click += new System.EventHandler(this.clearListToolStripMenuItem_Click);
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            this.clearSelectionsToolStripMenuItem.Name = "clearSelectionsToolStripMenuItem";
            this.clearSelectionsToolStripMenuItem.Text = "Clear Selections";
            this.clearSelectionsToolStripMenuItem.Click += new System.EventHandler(this.clearSelectionsToolStripMenuItem_Click);
            this.viewClipInfoToolStripMenuItem.Name = "viewClipInfoToolStripMenuItem";
            this.viewClipInfoToolStripMenuItem.Text = "View Clip Info";
            this.viewClipInfoToolStripMenuItem.Click += new System.EventHandler(this.viewClipInfoToolStripMenuItem_Click);
            this.eXIFDataToolStripMenuItem.Name = "eXIFDataToolStripMenuItem";
            this.eXIFDataToolStripMenuItem.Text = "EXIF Data";
            this.eXIFDataToolStripMenuItem.Click += new System.EventHandler(this.eXIFDataToolStripMenuItem_Click);
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Text = "Video Scopes";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "Lens Correction";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "DeShaker";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "Rewrap List to MOV";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "Preferences";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            this.renderBatchToolStripMenuItem.Name = "renderBatchToolStripMenuItem";
            this.renderBatchToolStripMenuItem.Text = "Render Batch";
            this.renderBatchToolStripMenuItem.Click += new System.EventHandler(this.renderBatchToolStripMenuItem_Click);
            this.enterLicenseKeyToolStripMenuItem.Name = "enterLicenseKeyToolStripMenuItem";
            this.enterLicenseKeyToolStripMenuItem.Text = "Enter License Key";
            this.enterLicenseKeyToolStripMenuItem.Click += new System.EventHandler(this.enterLicenseKeyToolStripMenuItem_Click);
            this.aboutHDAWUToolStripMenuItem.Name = "aboutHDAWUToolStripMenuItem";
            this.aboutHDAWUToolStripMenuItem.Text = "Close";
            this.aboutHDAWUToolStripMenuItem.Click += new System.EventHandler(this.aboutHDAWUToolStripMenuItem_Click);
            //
            // contextMenuStripDAR (aspect masks)
            //
            this.contextMenuStripDAR.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem16,
            this.toolStripMenuItem70,
            this.toolStripMenuItem19,
            this.toolStripMenuItem64,
            this.toolStripMenuItem41,
            this.toolStripMenuItem82});
            this.contextMenuStripDAR.Name = "contextMenuStripDAR";
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Text = "4:3";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Text = "16:9";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Text = "1.85:1";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            this.toolStripMenuItem70.Name = "toolStripMenuItem70";
            this.toolStripMenuItem70.Text = "1.896:1";
            this.toolStripMenuItem70.Click += new System.EventHandler(this.toolStripMenuItem70_Click);
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Text = "2.35:1";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            this.toolStripMenuItem64.Name = "toolStripMenuItem64";
            this.toolStripMenuItem64.Text = "2.36:1";
            this.toolStripMenuItem64.Click += new System.EventHandler(this.toolStripMenuItem64_Click);
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            this.toolStripMenuItem41.Text = "2.39:1";
            this.toolStripMenuItem41.Click += new System.EventHandler(this.toolStripMenuItem41_Click);
            this.toolStripMenuItem82.Name = "toolStripMenuItem82";
            this.toolStripMenuItem82.Text = "2.85:1";
            this.toolStripMenuItem82.Click += new System.EventHandler(this.toolStripMenuItem82_Click);
            this.contextMenuStripMIDI.Name = "contextMenuStripMIDI";
            //
            // toolTip1
            //
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.Draw += new DrawToolTipEventHandler(this.toolTip1_Draw);
            //
            // timers
            //
            this.timerMPlay.Interval = 100;
            this.timerMPlay.Tick += new System.EventHandler(this.timerMPlay_Tick);
            this.timerColors.Interval = 20;
            this.timerColors.Tick += new System.EventHandler(this.timerColors_Tick);
            this.timerPause.Interval = 500;
            this.timerPause.Tick += new System.EventHandler(this.timerPause_Tick);
            this.timerHidePlus.Interval = 1000;
            this.timerHidePlus.Tick += new System.EventHandler(this.timerHidePlus_Tick);
            this.timerOSC.Interval = 250;
            this.timerOSC.Tick += new System.EventHandler(this.timerOSC_Tick);
            this.timerLED.Interval = 300;
            this.timerLED.Tick += new System.EventHandler(this.timerLED_Tick);
            this.timerOSCRelease.Interval = 500;
            this.timerOSCRelease.Tick += new System.EventHandler(this.timerOSCRelease_Tick);
            //
            // backgroundWorkerWrapClip (preview render), bwConvert (rewrap of the list; cancelled by label44)
            //
            this.backgroundWorkerWrapClip.DoWork += new DoWorkEventHandler(this.backgroundWorkerWrapClip_DoWork);
            this.backgroundWorkerWrapClip.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerWrapClip_RunWorkerCompleted);
            this.bwConvert.WorkerSupportsCancellation = true;
            this.bwConvert.DoWork += new DoWorkEventHandler(this.bwConvert_DoWork);
            this.bwConvert.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwConvert_RunWorkerCompleted);
            //
            // mainUI
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(25, 25, 30);
            this.ClientSize = new Size(1429, 760);
            this.ContextMenuStrip = this.contextMenuStrip2;
            this.Controls.Add(this.labelIn);
            this.Controls.Add(this.labelOut);
            this.Controls.Add(this.QT1);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.labelX);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label1NumClips);
            this.Controls.Add(this.labelReady);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelPID);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.labelRez1);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.labelFPS1);
            this.Controls.Add(this.labelI);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.labelDur);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.labelNumFrames);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.labelinCodec);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.labelInAudio);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxRootDir);
            this.Controls.Add(this.checkBoxDelete);
            this.Controls.Add(this.checkBoxLoadPreview);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pictureBoxColor);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxHSL);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxHue);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.labelAspect);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.panelMIDI);
            this.Font = new Font("Verdana", 8.25F);
            this.ForeColor = Color.DarkGray;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "mainUI";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cutting Tool";
            this.Load += new System.EventHandler(this.mainUI_Load);
            this.KeyDown += new KeyEventHandler(this.mainUI_KeyDown);
            this.MouseDown += new MouseEventHandler(this.mainUI_MouseDown);
            this.Resize += new System.EventHandler(this.mainUI_Resize);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panelMIDI.ResumeLayout(false);
            this.panelMIDI.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelPreview.ResumeLayout(false);
            this.panelPreview.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStripDAR.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
