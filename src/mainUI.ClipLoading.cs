/*
 * Loads media clips into the editing form and gets each one ready for playback and marking.
 * getFiles fills listView1, and selecting a row calls loadClip. loadClip runs getClipInfo, which
 * parses ffprobe output into the codec, timecode, frame-rate and audio labels. It then runs
 * getScopeImage, which writes one scaled frame for the scopes. A source that is not .MOV and has
 * neither aac nor alac audio is first conformed by doProcess into a .mov in wrapDir, then opened
 * in QT1. Play, Pause and the two play buttons share playStatus. The mark methods turn movie time
 * into seconds with TimeScale and place the in and out labels along the track bar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using System.Drawing.Imaging;
using System.Reflection;
using System.Media;
using System.Management;
using System.Xml.Linq;
using NAudio.Midi;
using System.Globalization;

using QTOLibrary;
using QTOControlLib;

using SharpOSC;

namespace V4
{
	public partial class mainUI : Form, IMessageFilter
	{
		/// <summary>
		/// 0x20A is WM_MOUSEWHEEL, whose LParam holds the cursor's screen position with X in the
		/// low word and Y in the high word. While listView1 has been moved below Y 1, the wheel
		/// message goes to whichever form control is under the cursor, and returning true stops
		/// normal delivery to the focused one.
		/// </summary>
		public bool PreFilterMessage(ref Message m) {
			if (m.Msg == 0x20A) {
				Point screenPoint = new Point((int)m.LParam & 0xFFFF, (int)m.LParam >> 0x10);
				IntPtr hWnd = WindowFromPoint(screenPoint);
				if (hWnd != IntPtr.Zero && hWnd != m.HWnd && Control.FromHandle(hWnd) != null) {
					if (listView1.Location.Y > 1) {
						SendMessage(hWnd, m.Msg, m.WParam, m.LParam);
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// These match the 480x270 size that getScopeImage scales the scope frame to.
		/// </summary>
		private Bitmap bmpW = new Bitmap(480, 270);
		private Bitmap bmpP = new Bitmap(480, 270);
		private Bitmap bmpV = new Bitmap(480, 270);
		private Point lumaOld = new Point();
		private Point unscaled_p = new Point();
		/// <summary>
		/// Low alpha (32 for the colour brushes, 64 for white) lets overlapping strokes build up
		/// brightness.
		/// </summary>
		private SolidBrush brushR = new SolidBrush(Color.FromArgb(32, 220, 40, 20));
		private SolidBrush brushG = new SolidBrush(Color.FromArgb(32, 140, 220, 140));
		private SolidBrush brushB = new SolidBrush(Color.FromArgb(32, 40, 120, 255));
		private SolidBrush brushW = new SolidBrush(Color.FromArgb(64, 255, 255, 255));
		private SolidBrush brushO = new SolidBrush(Color.Peru);

		private StringBuilder buildVals = new StringBuilder();
		private StringBuilder buildR = new StringBuilder();
		private StringBuilder buildG = new StringBuilder();
		private StringBuilder buildB = new StringBuilder();

		private OpenFileDialog openFiles = new OpenFileDialog();

		ScopeViewer scopes = new ScopeViewer();
		LensTool lensTool = new LensTool();

		Point loc = new Point();

		FormEDL EDL = new FormEDL();

		#region mainUI_Load
		/// <summary>
		/// A failed InitializeComponent, such as when the movie control cannot be created, shows a
		/// message and closes the form. Registering as a message filter lets PreFilterMessage see
		/// wheel messages for the whole application.
		/// </summary>
		public mainUI()
		{

			try
			{
				InitializeComponent();
			}
			catch
			{
				MessageBox.Show("Please install Quicktime to run the Cutting Tool");
				this.Close();
			}

			listView1.MouseWheel += new MouseEventHandler(listView1_MouseWheel);
			Application.AddMessageFilter(this);


		}

		/// <summary>
		/// Settings are read from the open formRenderBatch form. If that form is not in
		/// Application.OpenForms, the cast yields null and reading wrapDir throws.
		/// </summary>
		private void mainUI_Load(object sender, EventArgs e)
		{

			ver = "1.0.00";

			AppDir = Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
			//  Startup Image in Quicktime Control
			try
			{
				QT1.FileName = Application.StartupPath + "\\black.png";
				QT1.Invalidate();
			}
			catch
			{
				MessageBox.Show("Please install Quicktime before proceeding!");
				Application.Exit();
			}
			// Create log file
			logFileDir = AppDir + "\\V4\\logs";
			tmpDirRoot = AppDir + "\\V4";
			try
			{
				DateTime dt = DateTime.Now;
				// The name is stamped to the second, so two starts within one second share a file
				// name and FileMode.Create overwrites the first. Any failure, such as a missing
				// logs folder, is ignored and no log is written.
				string dts = dt.ToString("yyyyMMddHHmmss");
				logFileName = "V4" + dts + ".log";
				var logStream = File.Open(logFileDir + "\\" + logFileName, FileMode.Create, FileAccess.Write);
				var logWriter = new StreamWriter(logStream, Encoding.UTF8);
				logWriter.WriteLine("V4 " + DateTime.Now + " " + ver + "\n\n");
				logWriter.WriteLine("");
				logWriter.Close();
			}
			catch
			{
			}
			// Set LUT DIR
			LUTAppRoot = AppDir + "\\V4\\LUTs";
			// Init style for context menu
			// Hide the EDL
			lastItem = 0;
			this.contextMenuStrip2.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			this.contextMenuStripDAR.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			this.EDL.Hide();
			// Double buffer the file list
			Extensions.DoubleBuffered(listView1, true);
			listView1.BackgroundImage = null;
			listView1.View = View.Details;
			this.wrapDir = ((formRenderBatch)Application.OpenForms["formRenderBatch"]).wrapDir;
			textBoxRootDir.Text = wrapDir;

			splitContainer1.SplitterDistance = 0;
			splitContainer2.SplitterDistance = 0;

			Extensions.DoubleBuffered(trackBar1, true);

			if (((formRenderBatch)Application.OpenForms["formRenderBatch"]).deleteTempFiles == 1)
			{
				checkBoxDelete.Checked = true;
			}
			else
			{
				checkBoxDelete.Checked = false;
			}
			this.label1NumClips.Text = listView1.Items.Count.ToString();
			frameNum = 0;
			this.textBoxFrameNum.Text = frameNum.ToString();
			//  Initialize listView1 
			this.listView1.Items.Clear();
			this.listView1.Columns.Clear();

			// Columns are added only when origFile already exists, so an empty list has no columns
			// until getFiles runs.
			if (File.Exists(origFile))
			{
				listView1.Columns.Add("Media Clips", 364);
				listView1.Columns.Add("", -2);
				listView1.Items.Add(origFile);
			}
			ffmpegV = ((formRenderBatch)Application.OpenForms["formRenderBatch"]).ffmpegVer;
			VolLev = 1;
			labelVolLevel.Text = VolLev.ToString();
			// Devices are listed in index order, the same order GetMIDIInDevices returns, so a
			// combo index is a device index.
			for (int dev = 0; dev < MidiIn.NumberOfDevices; dev++)
			{
				boxMIDIIn.Items.Add(MidiIn.DeviceInfo(dev).ProductName);
			}
			try
			{
				// With no MIDI devices, setting index 0 throws and the box is left with nothing
				// selected.
				boxMIDIIn.SelectedIndex = 0;
			}
			catch
			{

			}

			volVal = 0;
			ADDR = textBoxIP.Text;
            	scrollVal = 10;

		}

		#endregion
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == 0x84)
			{  // Trap WM_NCHITTEST
				// The hit-test point arrives in screen coordinates and is converted to client
				// coordinates. For example, if cGrip were 16 on an 800x600 client, any point with
				// X at least 784 and Y at least 584 would report the resize corner.
				var pos = this.PointToClient(new Point((int)(m.LParam.ToInt64() & 0xffff), (int)((m.LParam.ToInt64() & 0xffff0000L) >> 16)));
				var clientSize = this.ClientSize;

				if (pos.X >= clientSize.Width - cGrip && pos.Y >= clientSize.Height - cGrip && clientSize.Height >= cGrip)
				{
					m.Result = (IntPtr)(this.IsMirrored ? 16 : 17);          // HTBOTTOMLEFT : HTBOTTOMRIGHT  10 : 11
					return;
				}
			}
			base.WndProc(ref m);
		}


		public string[] GetMIDIInDevices()
		{
			String[] deviceName = new String[MidiIn.NumberOfDevices];
			for (int dev = 0; dev < MidiIn.NumberOfDevices; dev++)
				deviceName[dev] = MidiIn.DeviceInfo(dev).ProductName;

			return deviceName;
		}

		#region getFiles
		/// <summary>
		/// The list is reset to Y 0 before loading. filePath takes the first chosen file. Each file
		/// adds 50 px of height so the wheel handler can move the taller control up to show later
		/// rows.
		/// </summary>
		private void getFiles()
		{
			openFiles.Filter = "Media Files | *.mts;*.mov;*.m2t;*.m2ts;*.mp4;*.avi;*.mxf;*.flv;*.webm| All Files | *.*";
			openFiles.Multiselect = true;
			if (openFiles.ShowDialog() == DialogResult.OK)
			{
				Point p;
				p = new Point();
				p.X = 0;
				p.Y = 0;
				this.listView1.Location = p;

				this.filePath = openFiles.FileName;
				listView1.Items.Clear();
				listView1.Columns.Clear();
				listView1.Columns.Add("Media Clips", 364);
				listView1.Columns.Add("", -2);
				foreach (string file in openFiles.FileNames)
				{
					listView1.Items.Add(file);
					listView1.Height = listView1.Height + 50;
				}
				lastItem = 0;
				this.label1NumClips.Text = listView1.Items.Count.ToString();
				frameNum = 0;
				this.textBoxFrameNum.Text = frameNum.ToString();

				// Invoke runs the black placeholder load on the UI thread, replacing whatever clip
				// was showing.
				this.Invoke((MethodInvoker)delegate
				{
					QT1.FileName = Application.StartupPath + "\\black.png";
					QT1.Invalidate();
				});
			}
		}
		#endregion
		/// <summary>
		/// Scrolling moves the whole listView1 control by 120 px per wheel step instead of
		/// scrolling its rows. An upward step is refused once Y is above -50. Tracing it, -170 goes
		/// to -50, and the next step is refused. From -60 a step goes to 60, which puts Y above 1
		/// and makes PreFilterMessage forward wheel messages. Downward steps have no bound.
		/// </summary>
		private void listView1_MouseWheel(object sender, MouseEventArgs e)
		{
			Point p;
			if (e.Delta != 0)
			{
				if (e.Delta > 0)
				{
					if (listView1.Location.Y > -50) return;
					p = new Point();
					p.X = 0;
					p.Y = listView1.Location.Y + 120;
					this.listView1.Location = p;
				}
				else if (e.Delta < 0)
				{
					p = new Point();
					p.X = 0;
					p.Y = listView1.Location.Y - 120;
					this.listView1.Location = p;
				}
			}
		}
		#region Menu Options
		//  Application menus
		private void openMediaFilesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			getFiles();
		}

		#endregion

		private void crawlList()
		{
			int i = 0;
			int cnt = listView1.Items.Count;
			// Only a counter advances. Because this is a do-while, the body runs once even when
			// the list is empty.
			do
			{
				i = i + 1;
			}
			while (i < cnt);

		}
		// Mouse drag to move app
		private void panel1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				ReleaseCapture();
				// Sending WM_NCLBUTTONDOWN with HT_CAPTION after releasing capture lets
				// Windows drag the form as if by its title bar.
				SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
			}
		}

		private void label19_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void splitContainer1_Panel1_Resize(object sender, EventArgs e)
		{
		}

		private void splitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
		{
			// A splitter at 40 px or less turns the panel solid orange. A wider one hands
			// colouring to timerColors.
			if (splitContainer1.SplitterDistance <= 40)
			{
				splitContainer1.Panel1.BackColor = Color.FromArgb(255, 255, 128, 0);
			}
			else
			{
				timerColors.Enabled = true;
			}
		}

		private void listView1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
		{
			using (StringFormat strFormat = new StringFormat())
			using (Font font = new Font("Segoe UI", 8))
			using (SolidBrush brush = new SolidBrush(Color.White))
			{
				// The header text is drawn white at a fixed Y of 6, 2 px right of the column edge.
				// No background is painted here.
				e.Graphics.DrawString(e.Header.Text,
				font,
				brush,
				e.Bounds.X + 2, 6);
			}
		}

		private void listView1_DrawItem(object sender, DrawListViewItemEventArgs e)
		{
			e.DrawDefault = false;

			Color color = Color.FromArgb(20, 20, 25);
			Color colSelect = Color.FromArgb(30, 30, 35);

			// Odd rows and even rows each take a fixed dark grey.
			// Set only on a change: under Mono each set repaints the list, which raises this event again.
			Color rowColor = (e.ItemIndex % 2 == 1) ? Color.FromArgb(255, color.R, color.G, color.B) : Color.FromArgb(255, colSelect.R, colSelect.G, colSelect.B);
			if (e.Item.BackColor != rowColor) e.Item.BackColor = rowColor;

			// This makes sub-items take the row colour set above when listView1_DrawSubItem paints
			// them.
			e.Item.UseItemStyleForSubItems = true;
		}

		private void listView1_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
		{
			e.DrawBackground();
			e.DrawText();
		}

		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Right-clicks are ignored so that opening the context menu does not reload a clip.
			// Multi-row selections are ignored as well.
			if (Control.MouseButtons == MouseButtons.Right) return;
			if (listView1.SelectedIndices.Count != 1) return;
			int selectedRow = listView1.SelectedIndices[0];
			if (selectedRow >= 0)
			{
				origFile = listView1.Items[selectedRow].Text;
			}
			// A missing file is dropped from the list. lastItem moves up with the rows below it, so
			// it stays a valid index.
			if (!File.Exists(origFile))
			{
				MessageBox.Show("File not found - removing...");
				listView1.Items[selectedRow].Remove();
				if (selectedRow <= lastItem && lastItem > 0) lastItem--;
				return;
			}
			// The previously loaded row turns grey and the new one orange-red, so only one row is
			// highlighted. lastItem then records which row that is.
			listView1.Items[lastItem].ForeColor = Color.DarkGray;
			listView1.Items[selectedRow].ForeColor = Color.OrangeRed;
			lastItem = selectedRow;
			this.loadClip();
		}

		private void loadClip()
		{
			// offSet and Xoffset shift positions that were laid out for a 1424 px wide window.
			offSet = this.Width - 1424;
			inputExt = Path.GetExtension(origFile).ToUpper();
			trackBar1.Visible = false;
			QT1.Movie.Disconnect();
			QT1.FileName = Application.StartupPath + "\\black.png";
			QT1.Invalidate();
			playStatus = 0;
			red = 256;
			blue = 0;
			labelInTC.Text = "00:00:00:00";
			labelOutTC.Text = "00:00:00:00";
			labelSliceTime.Text = "0.00";
			movieDuration = 0;
			if (lastItem > listView1.Items.Count) lastItem = 0;
			this.labelReady.ForeColor = Color.DimGray;
			Point p;
			p = new Point();
			// The in label goes back to the track start at X 402 and the out label to the track
			// end at X 1400, both on row Y 586.
			p.X = 402 + Xoffset;
			p.Y = 586;
			this.labelIn.Location = p;
			p.X = 1400 + Xoffset;
			p.Y = 586;
			this.labelOut.Location = p;

			// getClipInfo must run first, because it fills labelInAudio, which the conform test
			// below reads. The scope frame is taken from the file that labelFileName names.
			this.getClipInfo();
			labelFileName.Text = origFile;
			this.getScopeImage();
			paintPicture();
			splitContainer1.Panel1.BackColor = Color.FromArgb(255, 255, 128, 0);
			splitContainer1.SplitterDistance = 0;
			splitContainer1.Visible = true;
			//if it is an xdcam or another container wrap it first on the fly
			if (labelInAudio.Text != "aac" && labelInAudio.Text != "alac" && Path.GetExtension(origFile).ToUpper() != ".MOV")
			{
				if (Path.GetExtension(origFile).ToUpper() != ".MOV")
				{
					labelReady.Text = "Conforming";
					// The conformed copy is named after the source file and its folder (wrapFile).
					// Once it exists in wrapDir it is reused. A failed conform leaves its message
					// shown and opens no copy.
					if (!File.Exists(wrapFile(origFile)))
					{
						if (!doProcess()) return;
						// After a successful doProcess, origFile already names the conformed copy,
						// so this opens the .mov, not the source.
						QT1.FileName = origFile;
					}
					else
					{
						QT1.FileName = wrapFile(origFile);
					}
					QT1.Invalidate();
					labelMarkIn.Text = "0.00";
					QT1.Movie.Time = 0;
					labelReady.ForeColor = Color.DarkOrange;
					labelReady.Text = "Ready to Play!";
					// Duration is in TimeScale units, so for example 60000 units at a TimeScale of
					// 600 gives 100 seconds, shown rounded to three places.
					movieDuration = (double)QT1.Movie.Duration / (double)QT1.Movie.TimeScale;
					labelMarkOut.Text = Math.Round(movieDuration, 3).ToString();
				}
			}
			else
			{
				labelReady.ForeColor = Color.DarkOrange;
				labelReady.Text = "Ready to Play!";
			}
			// The volume label is parsed as an integer and used as the movie's audio volume.
			QT1.Movie.AudioVolume = (float)int.Parse(labelVolLevel.Text);
			trackBar1.Maximum = QT1.Movie.Duration;
			trackBar1.Value = 0;
			labelFileName.Text = origFile;

			splitContainer1.Visible = false;
			// calcLastFrame runs after the movie is loaded so it sees the new duration. Its out
			// timecode is then copied into the slice label.
			calcLastFrame();
			labelSliceTime.Text = labelOutTC.Text;
			timerPause.Enabled = true;
		}

		/// <summary>
		/// MXF sources are re-encoded to DNxHD at 145 Mb/s with 16-bit PCM audio at 48 kHz. Other
		/// sources have their streams copied unchanged into a .mov. -y overwrites an earlier
		/// partial copy. WaitForExit blocks the UI thread for the whole conversion, while stderr
		/// lines reach ErrorHandler asynchronously.
		/// </summary>
		private bool doProcess()
		{
			if (Path.GetExtension(origFile).ToUpper() == ".MXF")
			{
				argz = "-threads 4 -i \"" + origFile + "\" -c:v dnxhd -b:v 145M -c:a pcm_s16le -ar 48000 -shortest -y \"" + wrapFile(origFile) + "\"";
			}
			else
			{
				argz = "-threads 4 -i \"" + origFile + "\" -c:v copy -c:a copy -shortest -y \"" + wrapFile(origFile) + "\"";
			}
			bool conformed = false;
			try
			{
				Process wrapper = new Process();
				wrapper.StartInfo.FileName = ffmpegV;
				wrapper.StartInfo.Arguments = argz;
				wrapper.StartInfo.UseShellExecute = false;
				wrapper.StartInfo.CreateNoWindow = true;
				wrapper.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				wrapper.StartInfo.RedirectStandardError = true;
				wrapper.ErrorDataReceived += new DataReceivedEventHandler(ErrorHandler);
				wrapper.Start();
				PID = wrapper.Id;
				labelPID.Text = PID.ToString();
				wrapper.BeginErrorReadLine();
				wrapper.WaitForExit();
				conformed = wrapper.ExitCode == 0;
				wrapper.Close();
				// origFile is repointed to the .mov only when the converter ran and succeeded.
				if (conformed) origFile = wrapFile(origFile);
			}
			catch
			{

			}
			splitContainer1.Visible = false;
			if (!conformed)
			{
				// A missing or failed converter leaves no copy to play. What it wrote is removed,
				// so the next load conforms again rather than reusing it.
				try { File.Delete(wrapFile(origFile)); } catch { }
				labelReady.ForeColor = Color.OrangeRed;
				labelReady.Text = "Conform failed";
				return false;
			}
			labelReady.ForeColor = Color.LightSeaGreen;
			labelReady.Text = "Ready to Play!";
			return true;
		}

		// The conformed copy of a source in wrapDir: its base name and a key of its folder, so
		// sources of one name in different folders each get a copy of their own.
		private string wrapFile(string source)
		{
			// For example, D:\clips\A001.mxf becomes wrapDir\A001_ followed by the folder string's
			// hash as eight uppercase hex digits, then .mov. A negative hash also prints as eight
			// digits.
			return wrapDir + "\\" + Path.GetFileNameWithoutExtension(source) + "_" + Path.GetDirectoryName(source).GetHashCode().ToString("X8") + ".mov";
		}

		/// <summary>
		/// The duration here is read through trackBar1.Maximum, which has just been set to the
		/// movie's Duration, so it equals Duration divided by TimeScale.
		/// </summary>
		private void doStatus()
		{
			labelReady.ForeColor = Color.LightSeaGreen;
			labelReady.Text = "Ready to Play!";
			QT1.FileName = origFile;
			QT1.Invalidate();
			labelMarkIn.Text = "0.00";
			QT1.Movie.Time = 0;
			splitContainer1.Visible = false;
			trackBar1.Maximum = QT1.Movie.Duration;
			movieDuration = (double)trackBar1.Maximum / (double)QT1.Movie.TimeScale;
			labelMarkOut.Text = Math.Round(movieDuration, 3).ToString();
		}

		/// <summary>
		/// The frame counter resets to 0. If a conformed copy already exists, the method returns
		/// early and loadClip opens that copy instead.
		/// </summary>
		private void paintPicture()
		{
			frameNum = 0;
			textBoxFrameNum.Text = frameNum.ToString();
			if (File.Exists(wrapFile(origFile))) return;
			this.getScopeImage();
			// A source that still needs conforming shows only the black placeholder here. XAVC
			// sources return without being opened directly.
			if (labelInAudio.Text != "aac" && labelInAudio.Text != "alac" && Path.GetExtension(origFile).ToUpper() != ".MOV")
			{
				QT1.FileName = Application.StartupPath + "\\black.png";
				QT1.Invalidate();
				QT1.Movie.Time = 0;
			}
			else
			{
				if (XAVC == 1) return;
				try
				{
					QT1.FileName = origFile;
					QT1.Invalidate();
					QT1.Movie.Time = 0;
					trackBar1.Maximum = QT1.Movie.Duration;
					trackBar1.Value = 0;
					movieDuration = (double)trackBar1.Maximum / (double)QT1.Movie.TimeScale;
					labelMarkOut.Text = Math.Round(movieDuration, 3).ToString();
				}
				catch
				{
				}
				labelMarkIn.Text = "0.00";
				// This block runs even when the load above failed, so the in mark and track bar
				// are reset in either case. It also enables keyboard control of the movie.
				try
				{
					trackBar1.Maximum = QT1.Movie.Duration;
					trackBar1.Value = 0;
					movieDuration = (double)trackBar1.Maximum / (double)QT1.Movie.TimeScale;
					labelMarkOut.Text = Math.Round(movieDuration, 3).ToString();
					QT1.Movie.KeysEnabled = true;
				}
				catch
				{
				}
			}
		}

		private void getClipInfo()
		{
			// Responsible for getting format, size and TC
			//ffmpeg.exe or ffprobe.exe -hide_banner -i file.ext
			argz = "-threads 4 -hide_banner -i \"" + origFile + "\"";
			Process con = new Process();
			con.StartInfo.FileName = "ffprobe.exe";
			con.StartInfo.Arguments = argz;
			con.StartInfo.UseShellExecute = false;
			con.StartInfo.CreateNoWindow = true;
			con.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
			con.StartInfo.RedirectStandardError = true;
			con.Start();
			error = con.StandardError.ReadToEnd();
			con.WaitForExit();
			con.Close();
			//parse the results
			string[] ffOut = Regex.Split(error, @"\s+");
			int i = 0;
			XAVC = 0;
			// What the report may not name (timecode, interlace, audio) starts unset for each clip.
			hasTimecode = 0;
			labelI.Visible = false;
			labelInAudio.Text = "-";
			while (i < ffOut.Length)
			{
				ffOut[i] = Regex.Replace(ffOut[i], ",", "");
				if (Regex.IsMatch(ffOut[i], @"(^|\s)(\d+)x(\d+)(\s|$)"))
				{
					resolution = ffOut[i];
					labelRez1.Text = ffOut[i];
				}
				if (Regex.IsMatch(ffOut[i], @"(^|\s)Duration:(\s|$)"))
				{
					duration = Regex.Replace(ffOut[i + 1], ",", "");
					labelDur.Text = duration;
				}
				if (Regex.IsMatch(ffOut[i], @"(^|\s)timecode(\s|$)"))
				{
					// The line reads as timecode, a colon, then the value, hence i + 2. For
					// example, 01:02:03;04 strips to 01020304, which cuts into hours 01, minutes
					// 02, seconds 03 and frames 04.
					TC = ffOut[i + 2];
					hasTimecode = 1;
					TC = Regex.Replace(TC, ":", "");
					TC = Regex.Replace(TC, ";", "");
					hours = TC.Remove(2, 6);
					minutes = TC.Remove(4, 4);
					minutes = minutes.Remove(0, 2);
					seconds = TC.Remove(6, 2);
					seconds = seconds.Remove(0, 4);
					frames = TC.Remove(0, 6);
					this.updateTC();
				}
				// Until a timecode token is seen, every token resets the fields to 00. Once one is
				// found, hasTimecode keeps later tokens from clearing it.
				if (hasTimecode == 0)
				{
					hours = "00";
					minutes = "00";
					seconds = "00";
					frames = "00";
					this.updateTC();
				}
				//  Check to see if interlaced
				if (Regex.IsMatch(ffOut[i], @"(^|\s)tff(\s|$)"))
				{
					labelI.Visible = true;
				}
				if (Regex.IsMatch(ffOut[i], @"(^|\s)bff(\s|$)"))
				{
					labelI.Visible = true;
				}
				if (Regex.IsMatch(ffOut[i], @"(^|\s)fps(\s|$)"))
				{
					// The rate is the token before "fps", for example 29.97. An unparsable rate
					// leaves frameRate as it was.
					fps = ffOut[i - 1];
					labelFPS1.Text = fps;
					try
					{
						frameRate = double.Parse(ffOut[i - 1], CultureInfo.InvariantCulture); 
					}
					catch
					{ }
				}
				if (Regex.IsMatch(ffOut[i], @"(^|\s)Audio:(\s|$)"))
				{
					audioFormat = ffOut[i + 1];
					labelInAudio.Text = audioFormat;
				}
				if (Regex.IsMatch(ffOut[i], @"(^|\s)XAVC(\s|$)"))
				{
					XAVC = 1;
				}
				if (Regex.IsMatch(ffOut[i], @"(^|\s)Video:(\s|$)"))
				{
					videoFormat = ffOut[i + 1];
				}
				//  Check for 16 channel AAC audio
				if (Regex.IsMatch(ffOut[i], @"(^|\s)channels(\s|$)") || Regex.IsMatch(ffOut[i], @"(^|\s)Channels(\s|$)"))
				{
					// The count is the token before "channels". Exactly 16 sets hyperdeck to 1,
					// and any other count sets it to 0.
					if (Regex.IsMatch(ffOut[i - 1], @"(^|\s)16(\s|$)"))
					{
						hyperdeck = 1;
					}
					else
					{
						hyperdeck = 0;
					}
				}
				i = i + 1;
				//check file size
				try
				{
					FileInfo fi = new FileInfo(origFile);
					// Integer division floors the size, so 157,286,400 bytes becomes 150Mb.
					long flen = (fi.Length / 1024) / 1024;
					fileSize = flen.ToString() + "Mb";
				}
				catch
				{ }
			}
			if (XAVC == 1)
			{
				labelinCodec.Text = videoFormat + " XAVC";
			}
			else
			{
				labelinCodec.Text = videoFormat;
			}
			try
			{
				// For example, a duration of 00:01:40.04 at 29.97 gives (0 + 60 + 40.04) × 29.97 =
				// 2998.1988, which rounds to 2998 frames. Any parse failure leaves numFrames
				// unchanged.
				string[] strSplit = Regex.Split(labelDur.Text, ":");
				string frate = Regex.Replace(this.labelFPS1.Text, @"fps", "");
				double fps2 = double.Parse(frate, CultureInfo.InvariantCulture);
				double hrs = double.Parse(strSplit[0], CultureInfo.InvariantCulture);
				double mns = double.Parse(strSplit[1], CultureInfo.InvariantCulture);
				double scs = double.Parse(strSplit[2], CultureInfo.InvariantCulture);
				numFrames = Math.Round((((hrs * 60) * 60) + (mns * 60) + scs) * fps2);
				labelNumFrames.Text = numFrames.ToString();
			}
			catch
			{ }
		}

		public void updateTC()
		{
			this.textBoxHour.Text = hours;
			this.textBoxMin.Text = minutes;
			this.textBoxSec.Text = seconds;
			this.textBoxFrames.Text = frames;
		}

		private void noTC()
		{
			hours = "00";
			minutes = "00";
			seconds = "00";
			frames = "00";
			this.updateTC();
		}


		// P L A Y  quicktime movie
		// Loop is set before the movie starts, so a start just before the end loops too.
		public void Play()
		{
			try
			{
				// A rate of 1 plays forward at normal speed.
				QT1.Movie.Loop = checkBoxLoop.Checked;
				QT1.Movie.Play(1);
			}
			catch
			{ }
		}
		// P A U S E  quicktime movie
		public void Pause()
		{
			try
			{
				QT1.Movie.Pause();
			}
			catch
			{
				return;
			}
			double t;
			// The frame number is seconds times frameRate, truncated. For example, 10 s at 25 fps
			// gives frame 250, and that frame is then grabbed for the scopes.
			t = (double)QT1.Movie.Time / (double)QT1.Movie.TimeScale;
			frameNum = (int)Math.Abs((t * frameRate));
			this.textBoxFrameNum.Text = frameNum.ToString();
			this.getScopeImage();
		}

		private void getScopeImage()
		{
			if (!File.Exists(labelFileName.Text))
			{
				QT1.FileName = Application.StartupPath + "\\black.png";
				QT1.Invalidate();
			}
			else
			{
				// Seek time is frame divided by rate. The comma swap turns a comma decimal such as
				// 4,004 into 4.004, which ffmpeg accepts.
				seekTime = (frameNum / frameRate).ToString();
				seekTime = Regex.Replace(seekTime, @",", ".");
				string meta = "";
				string ext = Path.GetExtension(labelFileName.Text).ToUpper();
				// Full range is mapped to TV range for every source. The BT.709 to BT.601 matrix
				// change applies to all sources except MXF and M2V. The single frame overwrites
				// scopes.tif in tmpDirRoot.
				meta = ":in_range=pc:out_range=tv";
				if (ext != ".MXF" && ext != ".M2V")
				{
					meta = ":in_color_matrix=bt709:out_color_matrix=bt601" + meta;
				}
				argz = "-threads 4 -ss " + seekTime + " -i \"" + labelFileName.Text + "\" -vf scale=w=480:h=270" + meta + " -vframes 1 -pix_fmt rgb24  -y \"" + tmpDirRoot + "\\scopes.tif\"";
				Process scopesi = new Process();
				scopesi.StartInfo.FileName = ffmpegV;
				scopesi.StartInfo.Arguments = argz;
				scopesi.StartInfo.UseShellExecute = false;
				scopesi.StartInfo.CreateNoWindow = true;
				scopesi.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				scopesi.Start();
				scopesi.WaitForExit();
				scopesi.Close();
				timerPause.Enabled = true;
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
		}

		private void panelJobInfo_Paint(object sender, PaintEventArgs e)
		{

		}

		private void buttonPlay_Click(object sender, EventArgs e)
		{
			// playStatus 1 means playing. A second press pauses, stops timerMPlay and refreshes
			// the frame number and scopes through Pause.
			if (playStatus == 1)
			{
				this.Pause();
				timerMPlay.Enabled = false;
				playStatus = 0;
				return;
			}
			else
			{
				this.Play();
				timerMPlay.Enabled = true;
				try 
				{
					if (checkBoxMute.Checked)
					{
						QT1.Movie.AudioVolume = 0;
					}
					else
					{
						QT1.Movie.AudioVolume = (float)int.Parse(labelVolLevel.Text); 
					}
				}
				catch
				{
					return;
				}
				playStatus = 1;
				return;
			}
		}

		private void button1_Click_1(object sender, EventArgs e)
		{
			if (playStatus == 1)
			{
				this.Pause();
				timerMPlay.Enabled = false;
				playStatus = 0;
				return;
			}
			else
			{
				try
				{
					timerMPlay.Enabled = true;
					// A rate of -1 plays backward at normal speed. Otherwise this matches
					// buttonPlay_Click.
					QT1.Movie.Play(-1);
					if (checkBoxMute.Checked)
					{
						QT1.Movie.AudioVolume = 0;
					}
					else
					{
						QT1.Movie.AudioVolume =  (float)int.Parse(labelVolLevel.Text);
					}
				}
				catch
				{
					return;
				}
				playStatus = 1;
				return;
			}
		}

        	private void buttonIn_Click(object sender, EventArgs e)
        	{
        		doInMark();
        	}

		public void doInMark()
		{
			Point p;
			p = new Point();
			try
			{
				double inTime = (double)QT1.Movie.Time / (double)QT1.Movie.TimeScale;
				// An in mark past the current out mark resets the out mark to the clip end and
				// moves its label back to X 1400 plus the widened window's offset.
				if (inTime > double.Parse(labelMarkOut.Text))
				{
					p.X = 1400 + Xoffset;
					p.Y = 586;
					this.labelOut.Location = p;
					labelMarkOut.Text = Math.Round(movieDuration, 3).ToString();
					// The extent pass leaves the boxes at 0, so the playhead pass that the in timecode
					// below reads comes after it.
					doTimecode("extent");
					doTimecode("tbPos");
				}
				labelMarkIn.Text = Math.Round(inTime, 3).ToString();
				labelCurrTime.Text = labelMarkIn.Text;
				double val = trackBar1.Value;
				double max = trackBar1.Maximum;
				// The marker spreads the track bar range over 1000 px starting at X 400. For
				// example, a Maximum of 60000 and a Value of 30000 give 1000 / 60000 per unit and
				// markerX of about 500.02, which puts the label at X 900 plus Xoffset.
				double pixelsPerUnit = 1000f / max;
				double markerX = (val * pixelsPerUnit) + pixelsPerUnit;
				p = this.labelIn.Location;
				p.X = (int)markerX + 400 + Xoffset;
				this.labelIn.Location = p;
			}
			catch
			{
				return;
			}
			// The in timecode is read from the boxes last filled by doTimecode. A failure in the
			// try block returns before this line, leaving the old label.
			labelInTC.Text = textBoxHour.Text + ":" + textBoxMin.Text + ":" + textBoxSec.Text + ":" + textBoxFrames.Text;
			this.calcSliceTime();
		}

		private void buttonOut_Click(object sender, EventArgs e)
		{
			doOutMark();
		}

		public void doOutMark()
		{
			try
			{
				double outTime = (double)QT1.Movie.Time / (double)QT1.Movie.TimeScale;
				// An out point earlier than the in point is refused with a message. The out time
				// is stored unrounded, unlike the in mark.
				if (outTime < double.Parse(labelMarkIn.Text))
				{
					MessageBox.Show("Please set out point later than in point!");
					return;
				}
				Point p;
				p = new Point();
				labelMarkOut.Text = outTime.ToString();
				labelCurrTime.Text = labelMarkOut.Text;
				double val = trackBar1.Value;
				double max = trackBar1.Maximum;
				// The same placement as the in marker but over 1001 px, so for the same Value the
				// out label lands one pixel or less to the right of where the in label would.
				double pixelsPerUnit = 1001f / max;
				double markerX = (val * pixelsPerUnit) + pixelsPerUnit;
				p.Y = 586;
				p.X = (int)markerX + 400 + Xoffset;
				this.labelOut.Location = p;
			}
			catch
			{
				return;
			}
			labelOutTC.Text = textBoxHour.Text + ":" + textBoxMin.Text + ":" + textBoxSec.Text + ":" + textBoxFrames.Text;
			this.calcSliceTime();
		}
	}
}
