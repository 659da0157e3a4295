/*
 * Handles the render form's clicks, menus, drags and closing by writing choices into labels and
 * fields that the rest of the form reads later. Most menu handlers set a label's text, such as
 * codec, profile, colour space, aspect, audio or timecode mode, and some also set a matching field
 * or call a helper. Dropped files and imported S-EDL lines fill listView1, and a drag panel
 * scrolls it by moving the list itself. A running render is tracked through PID and the bwConvert
 * worker, and the cancel button stops both. On closing, the checkbox states are first turned into
 * 0/1 fields and then everything is copied into the application settings and saved.
 */
using System;
using System.Net.NetworkInformation;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

using V4;

namespace V4
{
    public partial class formRenderBatch : Form, IMessageFilter
    {
        #region UI
        private void textBoxPrefix_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the prefix box acts like a click on Convert; Select(0, 0) then
            // puts the caret at the start with nothing selected.
            Keys key = e.KeyCode;
            if (key == Keys.Enter)
            {
                buttonConvert.PerformClick();
                textBoxPrefix.Select(0, 0);
            }
        }
        private void contextMenuStripDir_Opening(object sender, CancelEventArgs e)
        {

        }
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            try
            {
                // The folder path is handed to the shell as typed; an empty or missing path
                // throws, and the exception is swallowed so nothing visible happens.
                Process.Start(textBoxRootDir.Text);
            }
            catch { }
        }
        private void toolStripMenuItem46_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(logFileDir);
            }
            catch { }

        }
        private void labelAspect_Click(object sender, EventArgs e)
        {
            // Converting (0, Height) from label coordinates to screen coordinates gives the
            // label's bottom-left corner, so the menu drops down right under the label; labelTC,
            // labelAcodec and labelProfile use the same pattern.
            Label lab = (Label)sender;
            Point p = new Point(0, lab.Height);
            p = lab.PointToScreen(p);
            contextMenuStripDAR.Show(p);
        }
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            // Each aspect item writes a display form to the label and a shorter form to the aspect
            // field: 4:3 and 16:9 are stored unchanged, while x:1 ratios drop the ":1" (label
            // "1.85:1", field "1.85"). The ffplay preview reads the label, not this field.
            labelAspect.Text = "4:3";
            aspect = "4:3";
        }
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            labelAspect.Text = "16:9";
            aspect = "16:9";
        }
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            labelAspect.Text = "1.85:1";
            aspect = "1.85";
        }
        private void toolStripMenuItem70_Click(object sender, EventArgs e)
        {
            labelAspect.Text = "1.896:1";
            aspect = "1.896";
        }
        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            labelAspect.Text = "2.35:1";
            aspect = "2.35";
        }
        private void toolStripMenuItem64_Click(object sender, EventArgs e)
        {
            labelAspect.Text = "2.36:1";
            aspect = "2.36";
        }
        private void toolStripMenuItem41_Click(object sender, EventArgs e)
        {
            labelAspect.Text = "2.39:1";
            aspect = "2.39";
        }
        private void labelX_MouseEnter(object sender, EventArgs e)
        {
            labelX.ForeColor = Color.OrangeRed;
        }
        private void labelX_MouseLeave(object sender, EventArgs e)
        {
            labelX.ForeColor = Color.DarkGray;
        }
        private void panelJobInfo_Paint(object sender, PaintEventArgs e)
        {

        }
        private void timerColors_Tick(object sender, EventArgs e)
        {
            // Each tick adds 4 to blue and sets red to its complement, with green fixed at 128.
            // For example, blue 100 becomes 104 and red becomes 151, so the panel shifts from red
            // toward blue. The timer turns itself off once blue reaches 255 or red drops to 4 or
            // below.
            if (blue < 255 && red > 4)
            {
                blue++;
                blue++;
                blue++;
                blue++;
                red = 255 - blue;
                splitContainer1.Panel1.BackColor = Color.FromArgb(255, red, 128, blue);
            }
            else
            {
                timerColors.Enabled = false;
            }
        }
        private void splitContainer1_SizeChanged(object sender, EventArgs e)
        {
        }
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }
        private void panelVScroll_MouseDown(object sender, MouseEventArgs e)
        {

            // Remembering the pressed panel and the press point arms MouseMove; MouseUp disarms it
            // by clearing activeControl.
            activeControl = sender as Control;
            previousLocation = e.Location;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }
        private void panelVScroll_MouseEnter(object sender, EventArgs e)
        {
            panelVScroll.Cursor = Cursors.SizeNS;
        }
        private void panelVScroll_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves only count while the same control that received MouseDown is being dragged.
            if (activeControl == null || activeControl != sender)
                return;

            var currentLocation = e.Location;
            // previousLocation is not updated during the drag, so Y works out to 2 × e.Y − press
            // Y, measured from the original press.
            currentLocation.Offset(0, e.Location.Y - previousLocation.Y);
            if (currentLocation.Y > 0)
            {
                Point ptop = new Point();
                ptop.X = 0;
                // The list's top is set to −(Y × item count / 50) using integer division; Y = 100
                // with 20 items gives −40 px. Y below zero snaps the list back to the top, and Y
                // exactly zero leaves it where it is.
                ptop.Y = -(currentLocation.Y * listView1.Items.Count / 50);
                listView1.Location = ptop;
            }
            if (currentLocation.Y < 0)
            {
                Point ptop = new Point();
                ptop.X = 0;
                ptop.Y = 0;
                listView1.Location = ptop;
            }
        }
        private void panelVScroll_MouseUp(object sender, MouseEventArgs e)
        {
            activeControl = null;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        private void labelTC_Click(object sender, EventArgs e)
        {
            Label lab = (Label)sender;
            Point p = new Point(0, lab.Height);
            p = lab.PointToScreen(p);
            contextMenuStripTimeCode.Show(p);
        }
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            labelTC.Text = "Passthrough";
            // Passthrough and Derived just record the mode in labelTC and refresh the clip info.
            getClipInfo();
        }
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            labelTC.Text = "Derived";
            getClipInfo();
        }
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            labelTC.Text = "User Assigned";
            // User Assigned only shows the start-timecode panel; the values take effect when
            // buttonSetStartTC_Click applies them.
            panelStartTC.Visible = true;
        }
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Zero All clears checkBoxAll before setting the mode and refreshing the clip info.
            checkBoxAll.Checked = false;
            labelTC.Text = "Zero All";
            getClipInfo();
        }


        private void panelSource_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing mouse capture and sending WM_NCLBUTTONDOWN with HT_CAPTION makes
                // Windows treat a left press on this panel as a press on the title bar, so
                // dragging the panel moves the borderless form.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        private void panelMods_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        private void labelPkill_Click(object sender, EventArgs e)
        {
            try
            {
                // If PID no longer names a running process, GetProcessById throws, the catch
                // swallows it, and labelPID keeps its old text; the label resets only after a
                // successful kill.
                Process p = Process.GetProcessById(PID);
                p.Kill();
                labelPID.Text = "PID";
            }
            catch
            {

            }
        }
        private void labelPkill_MouseEnter(object sender, EventArgs e)
        {
            labelPkill.ForeColor = Color.OrangeRed;
        }
        private void labelPkill_MouseLeave(object sender, EventArgs e)
        {
            labelPkill.ForeColor = Color.DarkGray;
        }

        private void buttonSetStartTC_Click(object sender, EventArgs e)
        {
            // Each timecode field joins two single-digit controls as strings, so tc1 = 0 and tc2 =
            // 1 give hours "01". updateTC runs after all four fields are set.
            hours = tc1.Value.ToString() + tc2.Value.ToString();
            minutes = tc3.Value.ToString() + tc4.Value.ToString();
            seconds = tc5.Value.ToString() + tc6.Value.ToString();
            frames = tc7.Value.ToString() + tc8.Value.ToString();
            updateTC();
            panelStartTC.Visible = false;
        }
        private void label10_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking this label clears scaling by resetting labelScale to N/A and
            // emptying both size boxes.
            labelScale.Text = "N/A";
            textBoxWidth.Text = "";
            textBoxHeight.Text = "";
        }
        private void label24_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking restores the quality box to "3".
            textBoxCRF.Text = "3";
        }
        private void label2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the label is reset here; the aspect field keeps the last menu value.
            labelAspect.Text = "N/A";
        }
        private void textBoxWidth_TextChanged(object sender, EventArgs e)
        {

        }
        private void labelAcodec_Click(object sender, EventArgs e)
        {
            Label lab = (Label)sender;
            Point p = new Point(0, lab.Height);
            p = lab.PointToScreen(p);
            contextMenuStripAudio.Show(p);
        }
        private void listView1_MouseMove(object sender, MouseEventArgs e)
        {

        }
        private void panelMods_Paint(object sender, PaintEventArgs e)
        {

        }
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // With the MPV preference on, the selected clip plays in ffplay; otherwise it opens
            // through the shell's file association.
            if (UIPrefs.checkBoxMPV.Checked)
            {
                origFile = listView1.SelectedItems[0].Text;
                // With aspect "16:9" this produces " -vf setdar=dar='16:9/1'", and N/A replaces it
                // with a single space so no filter is passed.
                string scale = " -vf setdar=dar='" + labelAspect.Text + "/1'";
                if (labelAspect.Text == "N/A")
                {
                    scale = " ";
                }
                string xtn = Path.GetExtension(origFile);
                string iopts = "";

                // MXF input is matched without regard to case and has "-f mxf" appended to force
                // that demuxer.
                if (xtn.ToUpper() == ".MXF")
                {
                    iopts = " -f mxf ";
                }
                string res = " -x 1280 -y 720"; 
                // The arguments are stored in the shared argz field. ffplay opens a 1280×720
                // window, plays the clip four times, drops late frames and disables audio.
                argz = "-threads auto -i \"" + origFile + "\"" + res + scale + " -infbuf -loop 4 -framedrop -an " + iopts;
                Process p = new Process();
                p.StartInfo.FileName = "ffplay.exe";
                p.StartInfo.Arguments = argz;
                // With shell execution off, ffplay.exe must be found in the working directory or
                // on the PATH.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.Start();
                // Close releases the handle only; the player keeps running independently.
                p.Close();
            }
            else
            {
                try
                {
                    Process.Start(listView1.SelectedItems[0].Text);
                }
                catch { }
            }
        }
        private void labelProfile_Click(object sender, EventArgs e)
        {
            Label lab = (Label)sender;
            Point p = new Point(0, lab.Height);
            p = lab.PointToScreen(p);

            // The profile menu shown depends on the codec label; for any codec other than these
            // four, clicking does nothing.
            if (labelCodec.Text == "H.264")
            {
                contextMenuStripProfile.Show(p);
            }
            if (labelCodec.Text == "ProRes")
            {
                contextMenuStripProRes.Show(p);
            }
            if (labelCodec.Text == "DNxHD")
            {
                contextMenuStripDNxHD.Show(p);
            }
            if (labelCodec.Text == "Apollo")
            {
                contextMenuStripApollo.Show(p);
            }
        }
        private void highToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // H.264 profile choices write the profile name straight into labelProfile; the handler
            // named high422ToolStripMenuItem sets "main" and high444ToolStripMenuItem sets
            // "baseline".
            labelProfile.Text = "high";
        }
        private void toolStripMenuItem65_Click(object sender, EventArgs e)
        {
            labelProfile.Text = "high422";
        }
        private void toolStripMenuItem67_Click(object sender, EventArgs e)
        {
            labelProfile.Text = "high444";
        }
        private void high422ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelProfile.Text = "main";
        }
        private void high444ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelProfile.Text = "baseline";
        }
        #region prores
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            // Each ProRes item sets colour space and profile together; "4:2:2 STD" and "4:2:2
            // Proxy" each appear with both 8-bit and 10-bit colour spaces, so the profile label
            // alone does not identify the choice.
            labelColorSpace.Text = "YUV 4:2:2 10-bit";
            labelProfile.Text = "4:2:2 HQ10";
        }
        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            labelColorSpace.Text = "YUV 4:2:2 8-bit";
            labelProfile.Text = "4:2:2 HQ8";
        }
        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            labelColorSpace.Text = "YUV 4:2:2 8-bit";
            labelProfile.Text = "4:2:2 STD";
        }
        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            labelColorSpace.Text = "YUV 4:2:2 8-bit";
            labelProfile.Text = "4:2:2 Proxy";
        }
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            labelColorSpace.Text = "YUV 4:4:4 10-bit";
            labelProfile.Text = "4:4:4 HQ";
        }
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            labelColorSpace.Text = "YUV 4:2:2 10-bit";
            labelProfile.Text = "4:2:2 HQ";
        }
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            labelColorSpace.Text = "YUV 4:2:2 10-bit";
            labelProfile.Text = "4:2:2 STD";
        }
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            labelColorSpace.Text = "YUV 4:2:2 10-bit";
            labelProfile.Text = "4:2:2 LT";
        }
        private void proxyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelColorSpace.Text = "YUV 4:2:2 10-bit";
            labelProfile.Text = "4:2:2 Proxy";
        }
        #endregion
        private void button1_Click(object sender, EventArgs e)
        {
            panelMessage.Visible = false;
        }
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Stopping a render first kills the external process, ignoring failure if it has
                // already exited.
                Process p = Process.GetProcessById(PID);
                p.Kill();
            }
            catch { }

            // CancelAsync only raises CancellationPending; the worker has to notice it and stop.
            bwConvert.CancelAsync();
            // index is pushed past the last list position (Count + 1, so 11 for 10 items).
            index = listView1.Items.Count + 1;

            // The UI then returns to its idle state: the button text is restored, status and
            // progress panels are hidden, folder watching and the straggler timer are turned off,
            // and the log label is reset.
            buttonConvert.Text = "Render Batch!";
            labelConvertStatus.Visible = false;
            panelMessage.Visible = false;
            splitContainer1.Visible = false;
            checkBoxWatch.Checked = false;
            timerStragglers.Enabled = false;
            labelLog.Text = "|";
        }
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 ab = new AboutBox1();
            // The about box is modal, so the form waits until it is closed.
            ab.ShowDialog();
        }
        private void labelTC_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelTC);
        }
        private void labelTC_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelTC);
        }
        private void timerSplash_Tick(object sender, EventArgs e)
        {
            // The splash timer fires once: it closes the splash and disables itself so it does not
            // fire again.
            splash.Close();
            try
            {
                // The GIF is loaded by relative path from the working directory; if it is missing
                // the exception is swallowed and the thumbnail stays unchanged.
                pictureBoxThumb.Image = Image.FromFile("introSeq1.gif");
                pictureBoxThumb.Invalidate();
            }
            catch { }

            timerSplash.Enabled = false;
            // If the first-run window is showing, it is kept above other windows.
            if (first.Visible)
            {
                first.TopMost = true;
            }
        }
        private void listView1_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; anything else shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }
        private void listView1_DragDrop(object sender, DragEventArgs e)
        {
            // Only files with a recognised video extension are added to the list, count toward the
            // progress bar and grow the list height. Other dropped files are skipped.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            // The thumbnail is reset to 160×90 at a fixed position before the list is filled.
            timerSeconds.Enabled = true;
            pictureBoxThumb.Width = 160;
            pictureBoxThumb.Height = 90;
            Point loc = new Point(203, 48);
            pictureBoxThumb.Location = loc;
            int numDirFiles = listView1.Items.Count;
            // The progress maximum counts every dropped file, but Value grows only for accepted
            // files, so the bar stops short when some files are skipped.
            dialogProgress.Maximum = files.Length;
            dialogProgress.Value = 0;
            panel6.Visible = true;
            panel6.Refresh();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            {
                // Columns are rebuilt only when the list is empty, so later drops add to the
                // existing list.
                if (listView1.Items.Count == 0)
                {
                    listView1.Columns.Clear();
                    listView1.Columns.Add("Media Clips", 500);
                    listView1.Columns.Add("Duration", -2);
                }
            }
            foreach (String file in files)
            {
                // origFile is set to the current file before listViewInfo runs, and duration is
                // read after it, so each row's Duration column shows duration as it stands after
                // that call.
                origFile = file;
                {
                    String xtn2 = System.IO.Path.GetExtension(origFile).ToUpper();
                    // The extension is upper-cased before comparing, so matching ignores case
                    // against these 13 video types.
                    if (xtn2 == ".MTS" || xtn2 == ".MOV" || xtn2 == ".M2V" || xtn2 == ".FLV"
                        || xtn2 == ".WEBM" || xtn2 == ".MP4" || xtn2 == ".M2T" || xtn2 == ".M2TS" || xtn2 == ".MXF"
                        || xtn2 == ".WMV" || xtn2 == ".MPG" || xtn2 == ".M4V" || xtn2 == ".AVI")
                    {
                        // The handler already runs on the UI thread, so Invoke runs the delegate
                        // synchronously for each file.
                        this.Invoke(new MethodInvoker(delegate ()
                       {
                           listViewInfo();
                           listView1.Items.Add(file, 0).SubItems.Add(duration);
                           // Each added clip makes the list 50 px taller, which the drag-scroll
                           // panel relies on.
                           listView1.Height = listView1.Height + 50;
                           numDirFiles++;
                           dialogProgress.Value += 1;
                       }
                   ));
                    }
                }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            panel6.Visible = false;
            if (listView1.Items.Count != 0)
            {
                // The first clip is selected so that a later double-click or action has a current
                // item.
                listView1.Items[0].Selected = true;
            }
            label1NumClips.Text = listView1.Items.Count.ToString();
        }
        private void listView1_DragOver(object sender, DragEventArgs e)
        {
            // While dragging over the list the cursor always shows Copy, whatever is being
            // dragged.
            e.Effect = DragDropEffects.Copy;
        }
        private void matroskaMKVToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }
        private void transportStreamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Choosing a transport stream sets the codec label and an 8-bit 4:2:2 colour space.
            labelCodec.Text = "TS Stream";
            labelColorSpace.Text = "YUV 4:2:2 8-bit";
        }
        private void formRenderBatch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The SQL display preference is stored as 1 or 0.
            if (sql.checkBoxShowSQL.Checked)
            {
                Properties.Settings.Default.showSQL = 1;
            }
            else
            {
                Properties.Settings.Default.showSQL = 0;
            }
            // The tray icon is hidden before it is disposed so it does not stay in the
            // notification area after exit.
            notifyIcon1.Visible = false;
            notifyIcon1.Icon = null;
            notifyIcon1.Dispose();

            // Checkbox states are converted to 0/1 fields here because the settings writes below
            // read those fields.
            if (UIPrefs.checkBoxOverwrite.Checked)
            {
                overwrite = 1;
            }
            else overwrite = 0;

            if (UIPrefs.checkBoxMPV.Checked)
            {
                mpv = 1;
            }
            else mpv = 0;

            if (UIPrefs.checkBoxCBR.Checked)
            {
                cbr = 1;
            }
            else cbr = 0;

            if (UIPrefs.checkBoxSettings.Checked)
            {
                retainSettings = 1;
            }
            else retainSettings = 0;

            if (checkBoxSubDir.Checked)
            {
                subDir = 1;
            }
            else subDir = 0;

            if (deleteTempFiles == 1)
            {
                try
                {
                    // GetFiles lists only the top level of tmpDirRoot, so subfolders are left
                    // alone, and the first file that fails to delete stops the rest.
                    Array.ForEach(Directory.GetFiles(tmpDirRoot), path => File.Delete(path));
                }
                catch { }
            }

            if (tips.checkBoxShow.Checked)
            {
                QuickStart = true;
            }
            else
            {
                QuickStart = false;
            }

            Properties.Settings.Default.IpAddr = IpAddr;
            Properties.Settings.Default.watchDir = watchDir;

            Properties.Settings.Default.initOpenDir = initOpenDir;
            Properties.Settings.Default.QuickStart = QuickStart;
            Properties.Settings.Default.retainSettings = retainSettings;
            // A "Clip Welder" codec is saved as "MP4", so it is not restored on the next start.
            if (labelCodec.Text != "Clip Welder")
            {
                Properties.Settings.Default.vcodec = labelCodec.Text;
            }
            else
                Properties.Settings.Default.vcodec = "MP4";
            Properties.Settings.Default.acodec = labelAcodec.Text;
            Properties.Settings.Default.vprofile = labelProfile.Text;
            Properties.Settings.Default.vquality = textBoxCRF.Text;
            Properties.Settings.Default.vburn = labelFont.Text;
            Properties.Settings.Default.tcmode = labelTC.Text;
            Properties.Settings.Default.AACbitrate = AACbitrate;
            Properties.Settings.Default.timecode = timecode;
            Properties.Settings.Default.aspect = labelAspect.Text;
            Properties.Settings.Default.crop = labelCrop.Text;

            Properties.Settings.Default.deinterlace = labelDeinterlace.Text;
            // rescale is always saved empty, whatever the size boxes hold.
            Properties.Settings.Default.rescale = "";

            Properties.Settings.Default.deleteTempFiles = deleteTempFiles;
            Properties.Settings.Default.copyright = textBoxCopyright.Text;
            Properties.Settings.Default.rootDir = textBoxRootDir.Text;
            Properties.Settings.Default.license = license;
            Properties.Settings.Default.threads = int.Parse(labelThreads.Text);

            Properties.Settings.Default.wrapDir = wrapDir;
            Properties.Settings.Default.overwrite = overwrite;
            Properties.Settings.Default.mpv = mpv;
            Properties.Settings.Default.cbr = cbr;
            Properties.Settings.Default.subDir = subDir;

            Properties.Settings.Default.dbaseServer = sql.textBoxServer.Text;
            Properties.Settings.Default.dbaseName = sql.textBoxDatabase.Text;
            Properties.Settings.Default.dbaseUser = sql.textBoxUser.Text;
            Properties.Settings.Default.logDir = UIPrefs.textBoxLogDir.Text;

            if (checkBoxPriority.Checked)
            {
                Properties.Settings.Default.priority = 1;

            }
            else
            {
                Properties.Settings.Default.priority = 0;
            }
            // Nothing set above persists until Save runs at the end.
            Properties.Settings.Default.Save();

        }
        private void oP1aMXFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MPEG MXF fixes the colour space and profile and hides the profile label, so this
            // codec offers no profile choice; setOptions runs after the labels are set.
            labelCodec.Text = "MPEG MXF";
            labelColorSpace.Text = "YUV 4:2:2 8-bit";
            labelProfile.Text = "4:2:2 HQ";
            labelProfile.Visible = false;
            setOptions();
        }
        private void importSEDLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFiles.Filter = "S-EDL files |*.sedl;";
            openFiles.Multiselect = false;
            if (openFiles.ShowDialog() == DialogResult.OK)
            {
                pictureBoxThumb.Width = 160;
                pictureBoxThumb.Height = 90;
                Point loc = new Point(203, 48);
                pictureBoxThumb.Location = loc;
                // isEDL and EDLName record the import for other code; Clear removes columns as
                // well as items, so the three EDL columns are rebuilt.
                isEDL = 1;
                EDLName = openFiles.FileName;
                listView1.Clear();
                listView1.Columns.Add("Media Clip", 460);
                listView1.Columns.Add("In Mark", 80);
                listView1.Columns.Add("Out Mark", -2);
                int i = 0;
                string line;
                StreamReader file = new StreamReader(EDLName);
                while ((line = file.ReadLine()) != null)
                {

                    try
                    {
                        // Each line is split on commas and its first three fields become clip, In
                        // and Out, so "clip.mov,10,20" gives a row with In 10 and Out 20. Extra
                        // fields are ignored.
                        string[] bits = Regex.Split(line, @",");
                        // A line with fewer than three fields throws while the columns are being
                        // read, before anything is added, so it is skipped without leaving a
                        // partial row.
                        string col1 = bits[0];
                        string col2 = bits[1];
                        string col3 = bits[2];
                        listView1.Items.Add(col1, 0);
                        listView1.Items[i].SubItems.Add(col2);
                        listView1.Items[i].SubItems.Add(col3);
                    }
                    catch { }
                    // The counter follows the item count, so a skipped line does not shift the
                    // rows that follow it.
                    i = listView1.Items.Count;
                }
                file.Close();
                label1NumClips.Text = listView1.Items.Count.ToString();
            }
        }
        private void pictureBoxThumb_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }
        private void label21_Click(object sender, EventArgs e)
        {
            // Minimising also hides the form icon.
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.ShowIcon = false;
        }
        private void label21_MouseEnter(object sender, EventArgs e)
        {
            label21.ForeColor = Color.DodgerBlue;
        }
        private void label21_MouseLeave(object sender, EventArgs e)
        {
            label21.ForeColor = Color.DarkGray;
        }
        private void toolStripMenuItem40_Click(object sender, EventArgs e)
        {
            // Audio choices only set labelAcodec, which other code reads and which is saved as
            // acodec when the form closes.
            labelAcodec.Text = "44k 16-bit";
        }
        private void toolStripMenuItem42_Click(object sender, EventArgs e)
        {
            labelAcodec.Text = "44k 24-bit";
        }
        private void toolStripMenuItem43_Click(object sender, EventArgs e)
        {
            labelAcodec.Text = "48k 16-bit";
        }
        private void toolStripMenuItem44_Click(object sender, EventArgs e)
        {
            labelAcodec.Text = "48k 24-bit";
        }
        private void copySourceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelAcodec.Text = "Copy";
        }
        private void alacLosslessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelAcodec.Text = "alac";
        }
        private void noAudioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelAcodec.Text = "No Audio";
        }
        #endregion
    }
}
