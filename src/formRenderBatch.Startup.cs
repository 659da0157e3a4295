/*
 * Main batch window of the transcoder: it draws a borderless, dark-themed form and restores the
 * user's settings at load. The constructor registers the form as an application-wide message
 * filter, so PreFilterMessage sees every wheel message before any control does. WndProc and
 * panel1_MouseDown let the window be dragged and resized without a border. formRenderBatch_Load
 * does its startup steps in order: encoder check, working folders, session log, saved preferences
 * and the licence check. Selecting a queued clip sets origFile, which getClipInfo and getFileSpecs
 * then read.
 */
namespace V4
{
	using System;
	using System.Diagnostics;
	using System.Windows.Forms;

	using System.IO;
	using System.Text;
	using System.Drawing;

	using System.Resources;

	using Microsoft.Win32;


	using System.Collections.Generic;

	using System.Text.RegularExpressions;
	using System.Management;

	using System.Data.Odbc;

	using MySql.Data.MySqlClient;


	using NAudio.Wave;

	using System.Net.Mail;

	using System.IO.Compression;
	using System.Security.Cryptography;

	partial class formRenderBatch : Form, IMessageFilter
	{
		/// <summary>
		/// Windows message and hit-test codes used by WndProc and PreFilterMessage to answer the
		/// system in place of a real title bar.
		/// </summary>
		private const int WM_NCHITTEST = 0x84;
		private const int WM_MOUSEWHEEL = 0x20A;
		private const int HTCAPTION = 2;
		private const int HTBOTTOMRIGHT = 17;

		private OpenFileDialog openFiles = new OpenFileDialog();
		private ScopeViewer scopes = new ScopeViewer();
		private DateTime startTime = new DateTime();
		Point mouseDown = new Point();
		private Splash splash = new Splash();
		movieTool movieTool = new movieTool();
		public UIprefs UIPrefs = new UIprefs();

		public Fader fader = new Fader();
		private LensTool lensTool = new LensTool();
		private SQL sql = new SQL();
		private notes notes = new notes();
		private Tips tips = new Tips();
		private firstRun first = new firstRun();

    public formRenderBatch()
		{
			InitializeComponent();

			// The splash is owned by this form, so it stays above the form while loading runs;
			// timerSplash is enabled in formRenderBatch_Load.
			splash.Show(this);
			listView1.MouseWheel += new MouseEventHandler(listView1_MouseWheel);

			// Registering here makes PreFilterMessage run for every message the application
			// dispatches, not only those aimed at this form.
			Application.AddMessageFilter(this);

			StartPosition = FormStartPosition.CenterScreen;
		}

		// borderless window: caption drag and bottom-right resize grip
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_NCHITTEST)
			{
				// LParam packs screen coordinates: the low 16 bits are X and the high bits are Y,
				// both signed, which must be turned into client coordinates before they are
				// compared with the form's size.
				Point pos = new Point((short)(m.LParam.ToInt32() & 0xffff), m.LParam.ToInt32() >> 16);
				pos = PointToClient(pos);

				// Any point above cCaption is reported as a title bar, so Windows itself moves the
				// window when it is dragged there.
				if (pos.Y < cCaption)
				{
					m.Result = new IntPtr(HTCAPTION);
					return;
				}

				// A 16-pixel square in the bottom-right corner reports HTBOTTOMRIGHT, which gives
				// the borderless form a resize grip.
				if (pos.X >= ClientSize.Width - 16 && pos.Y >= ClientSize.Height - 16)
				{
					m.Result = new IntPtr(HTBOTTOMRIGHT);
					return;
				}
			}

			base.WndProc(ref m);
		}

		// forward mouse wheel to the control under the cursor
		public bool PreFilterMessage(ref Message m)
		{
			if (m.Msg == WM_MOUSEWHEEL)
			{
				Point pos = new Point((short)(m.LParam.ToInt32() & 0xffff), m.LParam.ToInt32() >> 16);
				// The wheel message goes to the focused window; looking up the window under the
				// cursor lets the control being pointed at scroll instead.
				IntPtr hWnd = WindowFromPoint(pos);

				if (hWnd != IntPtr.Zero && hWnd != m.HWnd && Control.FromHandle(hWnd) != null)
				{
					// The message is forwarded and swallowed only while listView1 sits below its
					// top (Y > 1); otherwise false is returned, so normal dispatch and
					// listView1_MouseWheel handle it.
					if (listView1.Location.Y > 1)
					{
						SendMessage(hWnd, m.Msg, m.WParam, m.LParam);
						return true;
					}
				}
			}

			return false;
		}

		private void panel1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Releasing capture and then sending a non-client button-down with hit code 2
				// (caption) makes Windows start a window drag from the panel.
				ReleaseCapture();
				SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
			}
		}
		private void label19_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void formRenderBatch_Load(object sender, EventArgs e)
		{

			// UpdateSettings stays true only in a fresh settings store, so Upgrade copies the
			// previous values once; clearing the flag and saving stops it from running again.
			if (V4.Properties.Settings.Default.UpdateSettings)
			{
				V4.Properties.Settings.Default.Upgrade();
				V4.Properties.Settings.Default.UpdateSettings = false;
				V4.Properties.Settings.Default.Save();
			}

			timerSplash.Enabled = true;

			ffmpegVer="ffmpeg64.exe";
			label58.Text="64-bit";
			// If ffmpeg64.exe is missing or cannot start, Start throws and the 32-bit build is
			// chosen; WaitForExit holds the load until the version run ends.
			try
			{
				Process exeProcess = new Process();
				exeProcess.StartInfo.FileName = Application.StartupPath + "\\ffmpeg64.exe";
				exeProcess.StartInfo.Arguments = "-version";
				exeProcess.StartInfo.UseShellExecute = false;
				exeProcess.StartInfo.CreateNoWindow = true;
				exeProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				exeProcess.Start();
				exeProcess.WaitForExit();

			}
			catch
			{
				ffmpegVer="ffmpeg32.exe";
				label58.Text="32-bit";
			}

			AppDir = Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
			ver = "4.5.11" ;

			if (!Directory.Exists(AppDir + "\\V4"))
			{
				try
				{
					DirectoryInfo myDir = Directory.CreateDirectory(AppDir + "\\V4");

				}
				catch (Exception myException)
				{
					MessageBox.Show(myException.ToString());
				}
			}

			tmpDirRoot = AppDir + "\\V4";

			// delete temp files

			try
			{
				// Leftover stills from earlier sessions are removed; errors such as a missing
				// folder are ignored so loading goes on.
				Array.ForEach(Directory.GetFiles(tmpDirRoot, "*.tif", SearchOption.TopDirectoryOnly), path => File.Delete(path));
			}
			catch { }

			try
			{
				Array.ForEach(Directory.GetFiles(tmpDirRoot, "*.jpg", SearchOption.TopDirectoryOnly), path => File.Delete(path));
			}
			catch { }

			if (!Directory.Exists(AppDir + "\\V4\\LUTs"))
			{
				try
				{
					DirectoryInfo myDir = Directory.CreateDirectory(AppDir + "\\V4\\LUTs");

				}
				catch (Exception myException)
				{
					MessageBox.Show(myException.ToString());
				}
			}

			if (!Directory.Exists(AppDir + "\\V4\\logss"))
			{
				try
				{
					DirectoryInfo myDir = Directory.CreateDirectory(AppDir + "\\V4\\logs");

				}
				catch (Exception myException)
				{
					MessageBox.Show(myException.ToString());
				}
			}


			LUTAppRoot = AppDir + "\\V4\\LUTs";

			// rootDir is set again from settings below, and the text box changes only when that
			// saved folder still exists.
			rootDir = textBoxRootDir.Text;
			logFileDir = AppDir + "\\V4\\logs";

			try
			{
				// The session ID has one-second resolution, so two starts within the same second
				// get the same log name, and FileMode.Create truncates the earlier file.
				sessionID = DateTime.Now.ToString("yyyyMMddHHmmss");
				logFileName = "V4"+sessionID+".log";
				FileStream fileStream = File.Open(logFileDir + "\\" + logFileName, FileMode.Create, FileAccess.Write);
				StreamWriter logWriter = new StreamWriter(fileStream, System.Text.Encoding.UTF8);

				logWriter.WriteLine("V4 " + DateTime.Now + " " + ver + "\n\n");
				logWriter.WriteLine("");
				logWriter.Close();
			}
			catch
			{

			}

			textBoxCopyright.Text = V4.Properties.Settings.Default.copyright;

			rootDir = V4.Properties.Settings.Default.rootDir;
			deleteTempFiles = V4.Properties.Settings.Default.deleteTempFiles;

			if(Directory.Exists(rootDir))
			{
				textBoxRootDir.Text=rootDir;
			}

			// Every context menu gets the same custom colour table, so all menus share the dark
			// theme.
			contextMenuStrip2.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripCodec.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripScales.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripCrops.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripDAR.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripLogDir.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripTimeCode.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripDir.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripAudio.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripDir.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripInterlaced.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripYouTube.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripVimeo.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripBD.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripDNxHD.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripProRes.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripAvid.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripProfile.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
			contextMenuStripTrayIcon.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());

			fontSize = "48";
			dispFont = "fonts/Arial.ttf";

			showSQL = V4.Properties.Settings.Default.showSQL;
			// When showSQL is 0, the SQL form opens with its checkbox cleared.
			if (showSQL == 0)
			{
				sql.checkBoxShowSQL.Checked=false;
				sql.Show(this);
      }

			if (Directory.Exists(V4.Properties.Settings.Default.wrapDir))
			{
				wrapDir = V4.Properties.Settings.Default.wrapDir;
			}
			else
			{
				wrapDir = tmpDirRoot;
			}

			threads = V4.Properties.Settings.Default.threads;
			labelThreads.Text = threads.ToString();

			license = V4.Properties.Settings.Default.license;


			// For each processor, the processor ID and the C: volume serial are joined into
			// uniqueID; with several processors the last one wins, and a WMI failure is shown and
			// skipped.
			ManagementObjectSearcher mos = new ManagementObjectSearcher("select * from Win32_Processor");

			foreach (ManagementObject mo in mos.Get())
			{
				try
				{
					// get processor id

					string cpuInfo = (string)mo["ProcessorId"].ToString();
					string diskid = "C";

					ManagementObject dsk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + diskid + @":""");

					dsk.Get();
					string volumeSerial = dsk["VolumeSerialNumber"].ToString();

					uniqueID = cpuInfo + volumeSerial;
				}

				catch (Exception myException)
				{
					MessageBox.Show(myException.ToString());
				}

			}

			string input1 = uniqueID;
			// Everything except digits and dots is stripped, the rest is parsed as a long, and the
			// result is scaled by ((num*5)+5)*792 to get the value the stored licence must equal.
			string result = Regex.Replace(input1, "[^.0-9]", "");


			long num;
			long.TryParse(result,out num);
			z = ((num*5)+5) * 792;

			labelTitle.Text = "Convert V4";

			// A mismatch puts the title into trial mode and opens the first-run form; the rest of
			// loading still runs.
			if (license != z)
			{
				labelTitle.Text = "Convert V4 - Trial Mode";
				first.Show(this);
			}
			else
			{
				labelTitle.Text = "Convert V4";
			}

			Extensions.DoubleBuffered(listView1, true);


			if (Directory.Exists(V4.Properties.Settings.Default.watchDir))
			{
				watchDir = V4.Properties.Settings.Default.watchDir;
				UIPrefs.textBoxWatchDir.Text = watchDir;
			}

			contextMenuStripAudio.Enabled=false;

			// defaults from settings..

			overwrite = V4.Properties.Settings.Default.overwrite;
			// Settings keep these flags as integers; only 1 counts as checked, and any other value
			// clears the box.
			if (overwrite == 1)
			{
				UIPrefs.checkBoxOverwrite.Checked=true;
			}
			else
			{
				UIPrefs.checkBoxOverwrite.Checked=false;
			}

			mpv = V4.Properties.Settings.Default.mpv;
			if (mpv == 1)
			{
				UIPrefs.checkBoxMPV.Checked=true;
			}
			else
			{
				UIPrefs.checkBoxMPV.Checked=false;
			}

			cbr = V4.Properties.Settings.Default.cbr;
			if (cbr == 1)
			{
				UIPrefs.checkBoxCBR.Checked=true;
			}
			else
			{
				UIPrefs.checkBoxCBR.Checked=false;
			}

			retainSettings = V4.Properties.Settings.Default.retainSettings;
			if (retainSettings == 1)
			{
				UIPrefs.checkBoxSettings.Checked=true;
			}
			else
			{
				UIPrefs.checkBoxSettings.Checked=false;
			}

			// setOptions runs once with the current labels and again after codec, profile, quality
			// and font have been restored, so the second run sees the restored values.
			setOptions();

			if(UIPrefs.checkBoxSettings.Checked)
			{

				if (V4.Properties.Settings.Default.vcodec != "")
				{
					labelCodec.Text = V4.Properties.Settings.Default.vcodec;
				}

				if (V4.Properties.Settings.Default.vprofile != "")
				{
					labelProfile.Text = V4.Properties.Settings.Default.vprofile;
				}

				if (V4.Properties.Settings.Default.vquality != "")
				{
					textBoxCRF.Text = V4.Properties.Settings.Default.vquality;
				}

				if (V4.Properties.Settings.Default.vburn != "")
				{
					labelFont.Text = V4.Properties.Settings.Default.vburn;
				}

				setOptions();

				if (V4.Properties.Settings.Default.acodec != "")
				{
					labelAcodec.Text = V4.Properties.Settings.Default.acodec;
				}

				// "User Assigned" is never restored from settings; it and an empty value both fall
				// back to "Derived".
				if (V4.Properties.Settings.Default.tcmode != "" && V4.Properties.Settings.Default.tcmode != "User Assigned")
				{
					labelTC.Text = V4.Properties.Settings.Default.tcmode;
				}
				else
				{
					labelTC.Text = "Derived";
				}

				// All bitrate boxes are cleared first, so at most one is checked; a stored value
				// other than the four known strings leaves none checked, and "448k" maps to
				// checkBox933k.
				checkBox128k.Checked=false;
				checkBox192k.Checked=false;
				checkBox384k.Checked=false;
				checkBox933k.Checked=false;


				if (V4.Properties.Settings.Default.AACbitrate != "")
				{
					if(V4.Properties.Settings.Default.AACbitrate=="128k")
					{
					checkBox128k.Checked=true;
					}
					if(V4.Properties.Settings.Default.AACbitrate=="192k")
					{
					checkBox192k.Checked=true;
					}
					if(V4.Properties.Settings.Default.AACbitrate=="384k")
					{
					checkBox384k.Checked=true;
					}
					if(V4.Properties.Settings.Default.AACbitrate=="448k")
					{
					checkBox933k.Checked=true;
					}
				}
				else
				{
					checkBox192k.Checked=true;
					// AACbitrate is set here only when no bitrate was saved; a restored bitrate
					// only ticks its checkbox.
					AACbitrate="192k";

				}

				if (V4.Properties.Settings.Default.aspect != "")
				{
					labelAspect.Text = V4.Properties.Settings.Default.aspect;
				}

				if (V4.Properties.Settings.Default.crop != "")
				{
					labelCrop.Text = V4.Properties.Settings.Default.crop;
				}

				if (V4.Properties.Settings.Default.deinterlace != "")
				{
					labelDeinterlace.Text = V4.Properties.Settings.Default.deinterlace;
				}

				// The stored rescale value is blanked in memory on every start; nothing here saves
				// that change.
				V4.Properties.Settings.Default.rescale="";

				// Only these codecs show a profile label, and only these take a CRF quality value.
				if (labelCodec.Text == "ProRes" || labelCodec.Text == "H.264" || labelCodec.Text == "DNxHD")
				{
					labelProfile.Visible = true;
				}

				if (labelCodec.Text == "H.264" || labelCodec.Text == "H.265" || labelCodec.Text == "MP4")
				{
					textBoxCRF.Enabled=true;
				}
				else
				{
					textBoxCRF.Enabled=false;
				}

			}
			else
			{
				checkBox192k.Checked=true;
				AACbitrate="192k";
			}


			if (V4.Properties.Settings.Default.priority == 1)
			{
				checkBoxPriority.Checked = true;
			}
			else
			{
				checkBoxPriority.Checked = false;
			}

			subDir = V4.Properties.Settings.Default.subDir;
			if (subDir == 1)
			{
				checkBoxSubDir.Checked = true;
			}
			else
			{
				checkBoxSubDir.Checked = false;
			}

			// A saved log folder replaces the default only if it still exists; the session log
			// itself was already written to the default folder.
			if (Directory.Exists(V4.Properties.Settings.Default.logDir))

			{
				logFileDir = V4.Properties.Settings.Default.logDir;
			}

			UIPrefs.textBoxLogDir.Text = logFileDir;

			#region DB settings

			// The server name decides whether any connection fields are filled; database name and
			// user are copied only alongside it.
			if (V4.Properties.Settings.Default.dbaseServer != "")
			{
				sql.textBoxServer.Text = V4.Properties.Settings.Default.dbaseServer;
				sql.textBoxDatabase.Text = V4.Properties.Settings.Default.dbaseName;
				sql.textBoxUser.Text = V4.Properties.Settings.Default.dbaseUser;
			}

			#endregion

			if (V4.Properties.Settings.Default.QuickStart)
			{
				tips.checkBoxShow.Checked = true;
			}
			else
			{
				tips.checkBoxShow.Checked = false;
			}

			if (tips.checkBoxShow.Checked)
			{
				tips.Show(this);
			}

			#region scope inits

			// The thumbnail is fixed at 390×219, close to 16:9, just inside the panel.
			pictureBoxThumb.Width = 390;
			pictureBoxThumb.Height = 219;
			pictureBoxThumb.Location = new Point(1,11);
			running=0;

			listView1.AllowDrop = true;

			watchMode=0;
			initOpenDir = V4.Properties.Settings.Default.initOpenDir;

			try
			{
				Array.ForEach(Directory.GetFiles(tmpDirRoot,"*.png", SearchOption.TopDirectoryOnly), path => File.Delete(path));
			}
			catch { }

				k1 = lensTool.textBoxK1.Text;
				k2 = lensTool.textBoxK2.Text;

				 IpAddr = V4.Properties.Settings.Default.IpAddr;

			#endregion
		 }

		void listView1_MouseWheel(object sender, MouseEventArgs e)
		{
			// Only the sign of Delta counts: each wheel event moves the list by a fixed 120
			// pixels, whatever the notch size.
			if(e.Delta==0)
			{
				return;
			}

			if(e.Delta > 0)
			{
				// Scrolling up stops once Y is above -50; for example, from -290 two steps give
				// -170 and then -50, a third gives 70, and after that the handler returns.
				// Scrolling down has no limit.
				if (listView1.Location.Y > -50)
				{
					return;
				}

				Point newPoint = new Point();
				newPoint.X=0;
				newPoint.Y= listView1.Location.Y + 120;
				listView1.Location=newPoint;
			}
			else
			{
				Point newPoint = new Point();
				newPoint.X=0;
				newPoint.Y=listView1.Location.Y - 120;
				listView1.Location=newPoint;
			}

		}

		void listView1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
		{

			using (StringFormat sf = new StringFormat())
			{
			// Only the header text is painted, in dark grey at a fixed 6-pixel top offset; no
			// header background is drawn.
			using (Font font = new Font("Segoe UI" , 8))
			e.Graphics.DrawString(e.Header.Text, font, Brushes.DarkGray, e.Bounds.X+2, 6);
			}

		}

		void listView1_DrawItem(object sender, DrawListViewItemEventArgs e)
		{
			e.DrawDefault = false;
			Color oddColor = Color.FromArgb(20, 20, 25);
			Color evenColor = Color.FromArgb(30, 30, 35);
			// Rows alternate by index: odd rows such as index 3 get (20,20,25), and even rows get
			// (30,30,35).
			// Set only on a change: under Mono each set repaints the list, which raises this event again.
			Color rowColor = e.ItemIndex % 2 == 1 ? Color.FromArgb(255, oddColor.R, oddColor.G, oddColor.B) : Color.FromArgb(255, evenColor.R, evenColor.G, evenColor.B);
			if (e.Item.BackColor != rowColor) e.Item.BackColor = rowColor;
			e.Item.UseItemStyleForSubItems = true;
			e.DrawBackground();
		}

		void listView1_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
		{
			e.DrawText();
		}
		#region clip info / file specs
		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A right-click also changes the selection; returning here stops the context menu from
			// reloading clip info.
			if (MouseButtons == MouseButtons.Right)
			{
				return;
			}

			if(listView1.SelectedIndices.Count!=1)
			{
				return;
			}

			int indexNums = listView1.SelectedIndices[0];

			if (indexNums >= 0)
			{
				origFile = listView1.Items[indexNums].Text;
			}

			inputExt = Path.GetExtension(origFile).ToUpper();

			labelI.Visible = false;

			if (!File.Exists(origFile))
			{
				// A queued file that has disappeared is dropped from the list, and nothing else is
				// loaded for it.
				MessageBox.Show("File not found - removing...");
				listView1.Items[indexNums].Remove();

				return;
			}

			// lastItem can point past the end after rows are removed, so it is reset to 0 before
			// it is used as an index.
			if (lastItem > listView1.Items.Count - 1)
			{
				lastItem = 0;
			}

			// The previous row goes back to grey and the new one turns orange-red, so only one row
			// is highlighted.
			listView1.Items[lastItem].ForeColor = Color.DarkGray;
			listView1.Items[indexNums].ForeColor = Color.OrangeRed;
			lastItem = indexNums;

			totalFramesAdded = 0;

			getClipInfo();

			// Image-sequence extensions go to getFileSpecs with op 3, which returns at once; other
			// files call it only when timecode is not "User Assigned".
			if (Path.GetExtension(origFile).ToUpper() == ".DPX" || Path.GetExtension(origFile).ToUpper() == ".TIF" || Path.GetExtension(origFile).ToUpper() == ".PNG" || Path.GetExtension(origFile).ToUpper() == ".EXR" )
			{
				getFileSpecs(3);
			}
			else if (labelTC.Text != "User Assigned")
			{
				getFileSpecs(0);
			}

			if (scopes.Visible)
			{
				scopes.paintPicture();
			}

		}

		private void getFileSpecs(int op)
		{

			// getFileSpecs does nothing for image sequences (op 3), when checkBoxAll is ticked, in
			// "Zero All" timecode mode, or when origFile no longer exists.
			if(op == 3)
			{
				return;
			}

			if (checkBoxAll.Checked)
			{
				return;
			}

			if (labelTC.Text == "Zero All")
			{
				return;
			}

			if (!System.IO.File.Exists(origFile))
			{
				return;
			}

			if (labelTC.Text == "User Assigned")
			{

				// Duration is refreshed before calcOffset runs, and both run only in "User
				// Assigned" timecode mode.
				updateDuration();
				calcOffset();

			}

		}

		#endregion
	}
}
