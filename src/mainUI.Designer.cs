namespace V4
{
    partial class mainUI
    {
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearSelectionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renderBatchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enterLicenseKeyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1NumClips = new System.Windows.Forms.Label();
            this.labelReady = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelPID = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.listView1 = new CustomListView();
            this.panelVScroll = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.labelRez1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelFPS1 = new System.Windows.Forms.Label();
            this.labelI = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.labelDur = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.labelNumFrames = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelinCodec = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labelInAudio = new System.Windows.Forms.Label();
            this.labelFileName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxRootDir = new System.Windows.Forms.TextBox();
            this.checkBoxDelete = new System.Windows.Forms.CheckBox();
            this.checkBoxLoadPreview = new System.Windows.Forms.CheckBox();
            this.button10 = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBoxColor = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxHSL = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxHue = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.labelAspect = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.panelMIDI = new System.Windows.Forms.Panel();
            this.boxMIDIIn = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.button11 = new System.Windows.Forms.Button();
            this.labelIn = new System.Windows.Forms.Label();
            this.labelOut = new System.Windows.Forms.Label();
            this.QT1 = new AxQTOControlLib.AxQTControl();
            this.trackBar1 = new CustomTrackBar();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonPlay = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.checkBoxLoop = new System.Windows.Forms.CheckBox();
            this.checkBoxMute = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.labelDown = new System.Windows.Forms.Label();
            this.labelVolLevel = new System.Windows.Forms.Label();
            this.labelUp = new System.Windows.Forms.Label();
            this.textBoxHour = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBoxMin = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxSec = new System.Windows.Forms.TextBox();
            this.labelTCChar = new System.Windows.Forms.Label();
            this.textBoxFrames = new System.Windows.Forms.TextBox();
            this.TCFrame = new System.Windows.Forms.PictureBox();
            this.labelCurrTime = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxFrameNum = new System.Windows.Forms.TextBox();
            this.buttonIn = new System.Windows.Forms.Button();
            this.labelMarkIn = new System.Windows.Forms.Label();
            this.labelInTC = new System.Windows.Forms.Label();
            this.buttonOut = new System.Windows.Forms.Button();
            this.labelMarkOut = new System.Windows.Forms.Label();
            this.labelOutTC = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelSliceTime = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.labelPlus = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.buttonConvert = new System.Windows.Forms.Button();
            this.panelPreview = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.labelLog = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.buttonSnap = new System.Windows.Forms.Button();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSelectedFromListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSelectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewClipInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eXIFDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.renderBatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enterLicenseKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutHDAWUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripDAR = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem70 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem64 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem82 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripMIDI = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timerMPlay = new System.Windows.Forms.Timer(this.components);
            this.timerColors = new System.Windows.Forms.Timer(this.components);
            this.timerPause = new System.Windows.Forms.Timer(this.components);
            this.timerHidePlus = new System.Windows.Forms.Timer(this.components);
            this.timerOSC = new System.Windows.Forms.Timer(this.components);
            this.timerLED = new System.Windows.Forms.Timer(this.components);
            this.timerOSCRelease = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerWrapClip = new System.ComponentModel.BackgroundWorker();
            this.bwConvert = new System.ComponentModel.BackgroundWorker();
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
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Text = "V4 Cutting Tool";
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label21.Location = new System.Drawing.Point(350, 4);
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
            this.labelX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelX.Location = new System.Drawing.Point(372, 6);
            this.labelX.Name = "labelX";
            this.labelX.Text = "X";
            this.toolTip1.SetToolTip(this.labelX, "Close");
            this.labelX.Click += new System.EventHandler(this.label19_Click);
            this.labelX.MouseEnter += new System.EventHandler(this.labelX_MouseEnter);
            this.labelX.MouseLeave += new System.EventHandler(this.labelX_MouseLeave);
            //
            // pictureBox1
            //
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(8, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 26);
            this.toolTip1.SetToolTip(this.pictureBox1, "Open Media Files");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            //
            // pictureBox3
            //
            this.pictureBox3.Location = new System.Drawing.Point(366, 34);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(42, 36);
            this.label9.Name = "label9";
            this.label9.Text = "Clips:";
            //
            // label1NumClips
            //
            this.label1NumClips.AutoSize = true;
            this.label1NumClips.ForeColor = System.Drawing.Color.White;
            this.label1NumClips.Location = new System.Drawing.Point(84, 36);
            this.label1NumClips.Name = "label1NumClips";
            this.label1NumClips.Text = "0";
            //
            // labelReady
            //
            this.labelReady.AutoSize = true;
            this.labelReady.ForeColor = System.Drawing.Color.DimGray;
            this.labelReady.Location = new System.Drawing.Point(120, 36);
            this.labelReady.Name = "labelReady";
            this.labelReady.Text = "Ready";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(262, 36);
            this.label2.Name = "label2";
            this.label2.Text = "PID";
            //
            // labelPID
            //
            this.labelPID.AutoSize = true;
            this.labelPID.Location = new System.Drawing.Point(292, 36);
            this.labelPID.Name = "labelPID";
            this.labelPID.Text = "-";
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.Color.FromArgb(20, 20, 25);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panelVScroll);
            this.panel2.Location = new System.Drawing.Point(4, 62);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(388, 300);
            //
            // panel4
            //
            this.panel4.Controls.Add(this.listView1);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(372, 300);
            //
            // listView1
            //
            this.listView1.AllowDrop = true;
            this.listView1.BackColor = System.Drawing.Color.FromArgb(30, 30, 35);
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.ContextMenuStrip = this.contextMenuStrip2;
            this.listView1.ForeColor = System.Drawing.Color.DarkGray;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.OwnerDraw = true;
            this.listView1.Size = new System.Drawing.Size(372, 300);
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listView1_DrawColumnHeader);
            this.listView1.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listView1_DrawItem);
            this.listView1.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listView1_DrawSubItem);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
            this.listView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView1_DragEnter);
            this.listView1.DragOver += new System.Windows.Forms.DragEventHandler(this.listView1_DragOver);
            this.listView1.Resize += new System.EventHandler(this.listView1_Resize_1);
            //
            // panelVScroll
            //
            this.panelVScroll.BackColor = System.Drawing.Color.FromArgb(50, 50, 55);
            this.panelVScroll.Location = new System.Drawing.Point(374, 0);
            this.panelVScroll.Name = "panelVScroll";
            this.panelVScroll.Size = new System.Drawing.Size(14, 300);
            this.panelVScroll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelVScroll_MouseDown);
            this.panelVScroll.MouseEnter += new System.EventHandler(this.panelVScroll_MouseEnter);
            this.panelVScroll.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelVScroll_MouseMove);
            this.panelVScroll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelVScroll_MouseUp);
            //
            // clip information: captions at X 8, values at X 110
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 370);
            this.label14.Name = "label14";
            this.label14.Text = "Resolution";
            this.labelRez1.AutoSize = true;
            this.labelRez1.ForeColor = System.Drawing.Color.White;
            this.labelRez1.Location = new System.Drawing.Point(110, 370);
            this.labelRez1.Name = "labelRez1";
            this.labelRez1.Text = "-";
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 388);
            this.label20.Name = "label20";
            this.label20.Text = "Frame Rate";
            this.labelFPS1.AutoSize = true;
            this.labelFPS1.ForeColor = System.Drawing.Color.White;
            this.labelFPS1.Location = new System.Drawing.Point(110, 388);
            this.labelFPS1.Name = "labelFPS1";
            this.labelFPS1.Text = "-";
            this.labelI.AutoSize = true;
            this.labelI.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelI.Location = new System.Drawing.Point(200, 388);
            this.labelI.Name = "labelI";
            this.labelI.Text = "interlaced";
            this.labelI.Visible = false;
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 406);
            this.label27.Name = "label27";
            this.label27.Text = "Duration";
            this.labelDur.AutoSize = true;
            this.labelDur.ForeColor = System.Drawing.Color.White;
            this.labelDur.Location = new System.Drawing.Point(110, 406);
            this.labelDur.Name = "labelDur";
            this.labelDur.Text = "-";
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 424);
            this.label26.Name = "label26";
            this.label26.Text = "Frames";
            this.labelNumFrames.AutoSize = true;
            this.labelNumFrames.ForeColor = System.Drawing.Color.White;
            this.labelNumFrames.Location = new System.Drawing.Point(110, 424);
            this.labelNumFrames.Name = "labelNumFrames";
            this.labelNumFrames.Text = "-";
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 442);
            this.label12.Name = "label12";
            this.label12.Text = "Video";
            this.labelinCodec.AutoSize = true;
            this.labelinCodec.ForeColor = System.Drawing.Color.White;
            this.labelinCodec.Location = new System.Drawing.Point(110, 442);
            this.labelinCodec.Name = "labelinCodec";
            this.labelinCodec.Text = "-";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 460);
            this.label13.Name = "label13";
            this.label13.Text = "Audio";
            this.labelInAudio.AutoSize = true;
            this.labelInAudio.ForeColor = System.Drawing.Color.White;
            this.labelInAudio.Location = new System.Drawing.Point(110, 460);
            this.labelInAudio.Name = "labelInAudio";
            this.labelInAudio.Text = "-";
            //
            // labelFileName
            //
            this.labelFileName.AutoEllipsis = true;
            this.labelFileName.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelFileName.Location = new System.Drawing.Point(8, 482);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(384, 16);
            this.labelFileName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelFileName_MouseDown);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 508);
            this.label3.Name = "label3";
            this.label3.Text = "Wrap Folder";
            this.label3.DoubleClick += new System.EventHandler(this.label3_DoubleClick);
            //
            // textBoxRootDir
            //
            this.textBoxRootDir.BackColor = System.Drawing.Color.FromArgb(30, 30, 35);
            this.textBoxRootDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRootDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxRootDir.ForeColor = System.Drawing.Color.DarkGray;
            this.textBoxRootDir.Location = new System.Drawing.Point(100, 505);
            this.textBoxRootDir.Name = "textBoxRootDir";
            this.textBoxRootDir.ReadOnly = true;
            this.textBoxRootDir.Size = new System.Drawing.Size(288, 20);
            this.textBoxRootDir.Click += new System.EventHandler(this.textBoxRootDir_Click);
            //
            // checkBoxDelete
            //
            this.checkBoxDelete.AutoSize = true;
            this.checkBoxDelete.Location = new System.Drawing.Point(8, 532);
            this.checkBoxDelete.Name = "checkBoxDelete";
            this.checkBoxDelete.Text = "Delete temp files";
            this.checkBoxDelete.CheckedChanged += new System.EventHandler(this.checkBoxDelete_CheckedChanged);
            //
            // checkBoxLoadPreview
            //
            this.checkBoxLoadPreview.AutoSize = true;
            this.checkBoxLoadPreview.Checked = true;
            this.checkBoxLoadPreview.Location = new System.Drawing.Point(170, 532);
            this.checkBoxLoadPreview.Name = "checkBoxLoadPreview";
            this.checkBoxLoadPreview.Text = "Load preview into player";
            //
            // button10
            //
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Location = new System.Drawing.Point(8, 556);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(100, 24);
            this.button10.Text = "Rewrap List";
            this.toolTip1.SetToolTip(this.button10, "Rewrap every clip of the list into the wrap folder as MOV");
            this.button10.Click += new System.EventHandler(this.button10_Click_1);
            //
            // label44
            //
            this.label44.AutoSize = true;
            this.label44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label44.Location = new System.Drawing.Point(114, 561);
            this.label44.Name = "label44";
            this.label44.Text = "Stop";
            this.label44.Click += new System.EventHandler(this.label44_Click);
            this.label44.MouseEnter += new System.EventHandler(this.label44_MouseEnter);
            this.label44.MouseLeave += new System.EventHandler(this.label44_MouseLeave);
            //
            // splitContainer1 (conform and rewrap progress: Panel1 grows to 80 px)
            //
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(160, 560);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.splitContainer1.Panel1MinSize = 0;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(40, 40, 45);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(84, 16);
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.Panel1.SizeChanged += new System.EventHandler(this.splitContainer1_Panel1_SizeChanged);
            //
            // pictureBoxColor
            //
            this.pictureBoxColor.BackColor = System.Drawing.Color.FromArgb(50, 50, 55);
            this.pictureBoxColor.Location = new System.Drawing.Point(8, 590);
            this.pictureBoxColor.Name = "pictureBoxColor";
            this.pictureBoxColor.Size = new System.Drawing.Size(36, 42);
            //
            // label5, textBoxHSL (RGB under the cursor), label6, textBoxHue (its HSL)
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(52, 593);
            this.label5.Name = "label5";
            this.label5.Text = "RGB";
            this.textBoxHSL.BackColor = System.Drawing.Color.FromArgb(30, 30, 35);
            this.textBoxHSL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxHSL.ForeColor = System.Drawing.Color.DarkGray;
            this.textBoxHSL.Location = new System.Drawing.Point(90, 593);
            this.textBoxHSL.Name = "textBoxHSL";
            this.textBoxHSL.ReadOnly = true;
            this.textBoxHSL.Size = new System.Drawing.Size(298, 16);
            this.textBoxHSL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxHSL_MouseDown);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(52, 615);
            this.label6.Name = "label6";
            this.label6.Text = "HSL";
            this.textBoxHue.BackColor = System.Drawing.Color.FromArgb(30, 30, 35);
            this.textBoxHue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxHue.ForeColor = System.Drawing.Color.DarkGray;
            this.textBoxHue.Location = new System.Drawing.Point(90, 615);
            this.textBoxHue.Name = "textBoxHue";
            this.textBoxHue.ReadOnly = true;
            this.textBoxHue.Size = new System.Drawing.Size(298, 16);
            this.textBoxHue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxHue_MouseDown);
            //
            // label8, labelAspect, button8 (aspect masks)
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 646);
            this.label8.Name = "label8";
            this.label8.Text = "Aspect";
            this.labelAspect.AutoSize = true;
            this.labelAspect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAspect.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelAspect.Location = new System.Drawing.Point(70, 646);
            this.labelAspect.Name = "labelAspect";
            this.labelAspect.Text = "N/A";
            this.labelAspect.Click += new System.EventHandler(this.labelAspect_Click);
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(120, 642);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(70, 24);
            this.button8.Text = "Masks";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            //
            // label7 (opens the MIDI panel; a double-click takes the aspect mask off), button5, label24
            //
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Location = new System.Drawing.Point(8, 677);
            this.label7.Name = "label7";
            this.label7.Text = "MIDI / OSC Setup";
            this.toolTip1.SetToolTip(this.label7, "Click: MIDI and OSC setup. Double-click: take the aspect mask off");
            this.label7.Click += new System.EventHandler(this.label7_Click);
            this.label7.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label7_MouseDoubleClick);
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(140, 672);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(60, 24);
            this.button5.Text = "MIDI";
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(210, 677);
            this.label24.Name = "label24";
            this.label24.Text = "MIDI";
            //
            // panelMIDI
            //
            this.panelMIDI.BackColor = System.Drawing.Color.FromArgb(40, 40, 45);
            this.panelMIDI.Controls.Add(this.boxMIDIIn);
            this.panelMIDI.Controls.Add(this.label15);
            this.panelMIDI.Controls.Add(this.textBoxIP);
            this.panelMIDI.Controls.Add(this.button11);
            this.panelMIDI.Location = new System.Drawing.Point(8, 700);
            this.panelMIDI.Name = "panelMIDI";
            this.panelMIDI.Size = new System.Drawing.Size(384, 56);
            this.panelMIDI.Visible = false;
            this.boxMIDIIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.boxMIDIIn.Location = new System.Drawing.Point(4, 4);
            this.boxMIDIIn.Name = "boxMIDIIn";
            this.boxMIDIIn.Size = new System.Drawing.Size(250, 21);
            this.boxMIDIIn.SelectedIndexChanged += new System.EventHandler(this.boxMIDIIn_SelectedIndexChanged);
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 34);
            this.label15.Name = "label15";
            this.label15.Text = "OSC IP";
            this.textBoxIP.BackColor = System.Drawing.Color.FromArgb(30, 30, 35);
            this.textBoxIP.ForeColor = System.Drawing.Color.DarkGray;
            this.textBoxIP.Location = new System.Drawing.Point(60, 31);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(194, 20);
            this.textBoxIP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxIP_KeyUp);
            this.textBoxIP.TextChanged += new System.EventHandler(this.textBoxIP_TextChanged);
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Location = new System.Drawing.Point(264, 29);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(50, 24);
            this.button11.Text = "OK";
            this.button11.Click += new System.EventHandler(this.button11_Click_1);
            //
            // labelIn, labelOut: the marks above the track bar (loadClip and the mark code move them)
            //
            this.labelIn.AutoSize = true;
            this.labelIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelIn.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelIn.Location = new System.Drawing.Point(402, 586);
            this.labelIn.Name = "labelIn";
            this.labelIn.Text = "[";
            this.toolTip1.SetToolTip(this.labelIn, "Go to the in mark");
            this.labelIn.Click += new System.EventHandler(this.labelIn_Click);
            this.labelOut.AutoSize = true;
            this.labelOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelOut.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelOut.Location = new System.Drawing.Point(1400, 586);
            this.labelOut.Name = "labelOut";
            this.labelOut.Text = "]";
            this.toolTip1.SetToolTip(this.labelOut, "Go to the out mark");
            this.labelOut.Click += new System.EventHandler(this.labelOut_Click);
            //
            // QT1: a 1020 px wide player; setAspect and label7 move it
            //
            this.QT1.Location = new System.Drawing.Point(397, 2);
            this.QT1.Name = "QT1";
            this.QT1.Size = new System.Drawing.Size(1020, 574);
            this.QT1.Sizing = QTOControlLib.QTSizingModeEnum.qtMovieFitsControlMaintainAspectRatio;
            this.QT1.MouseMoveEvent += new AxQTOControlLib._IQTControlEvents_MouseMoveEventHandler(this.QT1_MouseMoveEvent);
            this.QT1.Leave += new System.EventHandler(this.QT1_Leave);
            //
            // trackBar1 (movie time units)
            //
            this.trackBar1.BackColor = System.Drawing.Color.FromArgb(25, 25, 30);
            this.trackBar1.Location = new System.Drawing.Point(392, 600);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(1030, 45);
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            this.trackBar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar1_MouseUp);
            //
            // pictureBox2, label11: in the mask bar above the player (mainUI_Resize moves them)
            //
            this.pictureBox2.Location = new System.Drawing.Point(437, 52);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(72, 60);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(516, 77);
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
            this.panelBottom.Location = new System.Drawing.Point(392, 646);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1037, 114);
            this.panelBottom.MouseEnter += new System.EventHandler(this.panelBottom_MouseEnter);
            //
            // transport: previous frame, reverse, play/pause, next frame, loop, mute, volume
            //
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(8, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(56, 26);
            this.button2.Text = "<|";
            this.toolTip1.SetToolTip(this.button2, "Previous frame");
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(68, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(56, 26);
            this.button1.Text = "<";
            this.toolTip1.SetToolTip(this.button1, "Play reverse / pause");
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            this.buttonPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPlay.Location = new System.Drawing.Point(128, 4);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(56, 26);
            this.buttonPlay.Text = ">";
            this.toolTip1.SetToolTip(this.buttonPlay, "Play / pause");
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Location = new System.Drawing.Point(188, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(56, 26);
            this.button3.Text = "|>";
            this.toolTip1.SetToolTip(this.button3, "Next frame");
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.checkBoxLoop.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxLoop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.checkBoxLoop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxLoop.Location = new System.Drawing.Point(256, 4);
            this.checkBoxLoop.Name = "checkBoxLoop";
            this.checkBoxLoop.Size = new System.Drawing.Size(56, 26);
            this.checkBoxLoop.Text = "Loop";
            this.checkBoxLoop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxLoop.CheckedChanged += new System.EventHandler(this.checkBoxLoop_CheckedChanged);
            this.checkBoxMute.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxMute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.checkBoxMute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxMute.Location = new System.Drawing.Point(316, 4);
            this.checkBoxMute.Name = "checkBoxMute";
            this.checkBoxMute.Size = new System.Drawing.Size(56, 26);
            this.checkBoxMute.Text = "Mute";
            this.checkBoxMute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxMute.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged_1);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(384, 10);
            this.label10.Name = "label10";
            this.label10.Text = "Vol";
            this.labelDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelDown.Location = new System.Drawing.Point(412, 6);
            this.labelDown.Name = "labelDown";
            this.labelDown.Size = new System.Drawing.Size(20, 22);
            this.labelDown.Text = "-";
            this.labelDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDown.Click += new System.EventHandler(this.labelDown_Click);
            this.labelDown.MouseEnter += new System.EventHandler(this.labelDown_MouseEnter);
            this.labelDown.MouseLeave += new System.EventHandler(this.labelDown_MouseLeave);
            this.labelVolLevel.Location = new System.Drawing.Point(434, 6);
            this.labelVolLevel.Name = "labelVolLevel";
            this.labelVolLevel.Size = new System.Drawing.Size(22, 22);
            this.labelVolLevel.Text = "1";
            this.labelVolLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelUp.Location = new System.Drawing.Point(458, 6);
            this.labelUp.Name = "labelUp";
            this.labelUp.Size = new System.Drawing.Size(20, 22);
            this.labelUp.Text = "+";
            this.labelUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelUp.Click += new System.EventHandler(this.labelUp_Click);
            this.labelUp.MouseEnter += new System.EventHandler(this.labelUp_MouseEnter);
            this.labelUp.MouseLeave += new System.EventHandler(this.labelUp_MouseLeave);
            //
            // timecode boxes HH:MM:SS:FF over TCFrame, the time in seconds and the frame number
            //
            this.textBoxHour.BackColor = System.Drawing.Color.Black;
            this.textBoxHour.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxHour.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.textBoxHour.ForeColor = System.Drawing.Color.DarkOrange;
            this.textBoxHour.Location = new System.Drawing.Point(572, 8);
            this.textBoxHour.Name = "textBoxHour";
            this.textBoxHour.Size = new System.Drawing.Size(26, 19);
            this.textBoxHour.Text = "00";
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(600, 10);
            this.label30.Name = "label30";
            this.label30.Text = ":";
            this.textBoxMin.BackColor = System.Drawing.Color.Black;
            this.textBoxMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxMin.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.textBoxMin.ForeColor = System.Drawing.Color.DarkOrange;
            this.textBoxMin.Location = new System.Drawing.Point(612, 8);
            this.textBoxMin.Name = "textBoxMin";
            this.textBoxMin.Size = new System.Drawing.Size(26, 19);
            this.textBoxMin.Text = "00";
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(640, 10);
            this.label31.Name = "label31";
            this.label31.Text = ":";
            this.textBoxSec.BackColor = System.Drawing.Color.Black;
            this.textBoxSec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSec.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.textBoxSec.ForeColor = System.Drawing.Color.DarkOrange;
            this.textBoxSec.Location = new System.Drawing.Point(652, 8);
            this.textBoxSec.Name = "textBoxSec";
            this.textBoxSec.Size = new System.Drawing.Size(26, 19);
            this.textBoxSec.Text = "00";
            this.labelTCChar.AutoSize = true;
            this.labelTCChar.BackColor = System.Drawing.Color.Black;
            this.labelTCChar.Location = new System.Drawing.Point(680, 10);
            this.labelTCChar.Name = "labelTCChar";
            this.labelTCChar.Text = ":";
            this.textBoxFrames.BackColor = System.Drawing.Color.Black;
            this.textBoxFrames.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxFrames.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.textBoxFrames.ForeColor = System.Drawing.Color.DarkOrange;
            this.textBoxFrames.Location = new System.Drawing.Point(692, 8);
            this.textBoxFrames.Name = "textBoxFrames";
            this.textBoxFrames.Size = new System.Drawing.Size(26, 19);
            this.textBoxFrames.Text = "00";
            this.TCFrame.BackColor = System.Drawing.Color.Black;
            this.TCFrame.Location = new System.Drawing.Point(562, 2);
            this.TCFrame.Name = "TCFrame";
            this.TCFrame.Size = new System.Drawing.Size(166, 30);
            this.labelCurrTime.AutoSize = true;
            this.labelCurrTime.ForeColor = System.Drawing.Color.White;
            this.labelCurrTime.Location = new System.Drawing.Point(740, 10);
            this.labelCurrTime.Name = "labelCurrTime";
            this.labelCurrTime.Text = "0.00";
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(820, 10);
            this.label33.Name = "label33";
            this.label33.Text = "Frame";
            this.textBoxFrameNum.BackColor = System.Drawing.Color.FromArgb(30, 30, 35);
            this.textBoxFrameNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFrameNum.ForeColor = System.Drawing.Color.DarkGray;
            this.textBoxFrameNum.Location = new System.Drawing.Point(866, 7);
            this.textBoxFrameNum.Name = "textBoxFrameNum";
            this.textBoxFrameNum.ReadOnly = true;
            this.textBoxFrameNum.Size = new System.Drawing.Size(80, 20);
            //
            // marks: in, out, marked length, add cut, EDL window
            //
            this.buttonIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIn.Location = new System.Drawing.Point(8, 40);
            this.buttonIn.Name = "buttonIn";
            this.buttonIn.Size = new System.Drawing.Size(70, 26);
            this.buttonIn.Text = "Mark In";
            this.buttonIn.Click += new System.EventHandler(this.buttonIn_Click);
            this.labelMarkIn.AutoSize = true;
            this.labelMarkIn.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelMarkIn.Location = new System.Drawing.Point(84, 46);
            this.labelMarkIn.Name = "labelMarkIn";
            this.labelMarkIn.Text = "0";
            this.labelInTC.AutoSize = true;
            this.labelInTC.Location = new System.Drawing.Point(140, 46);
            this.labelInTC.Name = "labelInTC";
            this.labelInTC.Text = "00:00:00:00";
            this.buttonOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOut.Location = new System.Drawing.Point(240, 40);
            this.buttonOut.Name = "buttonOut";
            this.buttonOut.Size = new System.Drawing.Size(70, 26);
            this.buttonOut.Text = "Mark Out";
            this.buttonOut.Click += new System.EventHandler(this.buttonOut_Click);
            this.labelMarkOut.AutoSize = true;
            this.labelMarkOut.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelMarkOut.Location = new System.Drawing.Point(316, 46);
            this.labelMarkOut.Name = "labelMarkOut";
            this.labelMarkOut.Text = "0";
            this.labelOutTC.AutoSize = true;
            this.labelOutTC.Location = new System.Drawing.Point(372, 46);
            this.labelOutTC.Name = "labelOutTC";
            this.labelOutTC.Text = "00:00:00:00";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(472, 46);
            this.label4.Name = "label4";
            this.label4.Text = "Length";
            this.labelSliceTime.AutoSize = true;
            this.labelSliceTime.ForeColor = System.Drawing.Color.White;
            this.labelSliceTime.Location = new System.Drawing.Point(520, 46);
            this.labelSliceTime.Name = "labelSliceTime";
            this.labelSliceTime.Text = "00:00:00:00";
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Location = new System.Drawing.Point(620, 40);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(80, 26);
            this.button6.Text = "Add Cut";
            this.toolTip1.SetToolTip(this.button6, "Add the marked range to the EDL (key P)");
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.labelPlus.AutoSize = true;
            this.labelPlus.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelPlus.Location = new System.Drawing.Point(704, 46);
            this.labelPlus.Name = "labelPlus";
            this.labelPlus.Text = "+1";
            this.labelPlus.Visible = false;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Location = new System.Drawing.Point(730, 40);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(60, 26);
            this.button7.Text = "EDL";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            //
            // buttonConvert (preview of the marked range), panelPreview (its progress), buttonSnap
            //
            this.buttonConvert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConvert.Location = new System.Drawing.Point(8, 76);
            this.buttonConvert.Name = "buttonConvert";
            this.buttonConvert.Size = new System.Drawing.Size(80, 26);
            this.buttonConvert.Text = "Preview";
            this.buttonConvert.Click += new System.EventHandler(this.buttonConvert_Click);
            this.panelPreview.Controls.Add(this.label16);
            this.panelPreview.Controls.Add(this.splitContainer2);
            this.panelPreview.Controls.Add(this.labelLog);
            this.panelPreview.Controls.Add(this.button4);
            this.panelPreview.Location = new System.Drawing.Point(94, 76);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(420, 26);
            this.panelPreview.Visible = false;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(0, 6);
            this.label16.Name = "label16";
            this.label16.Text = "Rendering preview";
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(124, 5);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.DarkOrange;
            this.splitContainer2.Panel1MinSize = 0;
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.FromArgb(40, 40, 45);
            this.splitContainer2.Panel2MinSize = 0;
            this.splitContainer2.Size = new System.Drawing.Size(84, 16);
            this.splitContainer2.SplitterWidth = 1;
            this.labelLog.AutoSize = true;
            this.labelLog.Location = new System.Drawing.Point(214, 6);
            this.labelLog.Name = "labelLog";
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(356, 0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(60, 26);
            this.button4.Text = "Cancel";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.buttonSnap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSnap.Location = new System.Drawing.Point(520, 76);
            this.buttonSnap.Name = "buttonSnap";
            this.buttonSnap.Size = new System.Drawing.Size(100, 26);
            this.buttonSnap.Text = "Snapshot TIFF";
            this.buttonSnap.Click += new System.EventHandler(this.buttonSnap_Click);
            //
            // contextMenuStrip2 (the clip list and the window)
            //
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.contextMenuStripDAR.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.toolTip1.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip1_Draw);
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
            this.backgroundWorkerWrapClip.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerWrapClip_DoWork);
            this.backgroundWorkerWrapClip.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerWrapClip_RunWorkerCompleted);
            this.bwConvert.WorkerSupportsCancellation = true;
            this.bwConvert.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwConvert_DoWork);
            this.bwConvert.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwConvert_RunWorkerCompleted);
            //
            // mainUI
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(25, 25, 30);
            this.ClientSize = new System.Drawing.Size(1429, 760);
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
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ForeColor = System.Drawing.Color.DarkGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "mainUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cutting Tool";
            this.Load += new System.EventHandler(this.mainUI_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainUI_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainUI_MouseDown);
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
