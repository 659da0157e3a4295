/*
 * Implements part of the batch render form: it launches the ffmpegVer encoder with prepared
 * argument strings, drives the speed and frame-rate controls, records codec and profile menu
 * choices, picks the AAC bitrate, checks online for a newer version and batches files from a watch
 * folder. Most menu handlers write a choice into a label such as labelCodec or labelProfile and
 * then call setOptions. trackBar1, checkBoxPTSAudio, checkBoxResample and checkBoxFPS feed
 * getTbVal, which sets labelFactor and labelMOS; the checkbox handlers change each other's state,
 * so their events fire inside one another. In watch mode, checkBoxWatch_CheckedChanged enables
 * Watcher, Watcher_Changed adds matching files to listView1 and arms timerDelay, and
 * timerDelay_Tick starts the conversion through startConvert. The PID recorded by encodeArgz1 is
 * how checkBoxWatch_CheckedChanged tells whether an encode is still running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using System.Linq;
using System.Text.RegularExpressions;
using System.Management;
using System.Security.Cryptography;
using System.Media;
using MySql.Data.MySqlClient;
using NAudio.Codecs;
using AxQTOControlLib;
using Microsoft.Win32;
using System.Resources;

namespace V4
{
    public partial class formRenderBatch : Form
    {

        #region Encode Functions

        /// <summary>
        /// Runs ffmpegVer with argz1 and blocks until the encoder exits. Because of WaitForExit,
        /// calling this on the UI thread would freeze the form for the whole encode. Any exception,
        /// for example a missing executable, is swallowed, so the caller gets no sign of failure.
        /// </summary>
        private void encodeArgz1()
        {

            try
            {
                Process p = new Process();

                p.StartInfo.FileName = ffmpegVer;
                p.StartInfo.Arguments = argz1;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // The handler is attached and stderr redirected before Start; stdout is not
                // redirected, so ErrorHandler is the only consumer of the encoder's output.
                p.ErrorDataReceived += new DataReceivedEventHandler(ErrorHandler);
                p.StartInfo.RedirectStandardError = true;
                p.Start();

                // PID is kept so checkBoxWatch_CheckedChanged can tell whether this encoder is
                // still running. The label is set on the UI thread.
                PID = p.Id;
                this.Invoke(new MethodInvoker(() => labelPID.Text = PID.ToString()));

                // Asynchronous reading can only begin after Start. It also keeps draining stderr
                // while WaitForExit waits, so the encoder does not stall on a full stderr pipe.
                p.BeginErrorReadLine();
                p.WaitForExit();
                // Close releases the Process object after the encoder has exited. labelPID and PID
                // keep the old id, which checkBoxWatch_CheckedChanged later looks for in the live
                // process list.
                p.Close();
            }
            catch { }

        }

        /// <summary>
        /// A value other than "aac" in labelAcodec stops label17_MouseClick from opening panelAAC.
        /// </summary>
        private void channelSurroundChannelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelAcodec.Text = "6 Channel";
        }

        /// <summary>
        /// Starts ffmpegVer with argz2 and closes the Process handle at once without waiting. The
        /// worker therefore finishes while the encoder keeps running on its own, with no output
        /// read and no PID recorded.
        /// </summary>
        private void bw2_DoWork_1(object sender, DoWorkEventArgs e)
        {

            try
            {
                Process p = new Process();

                p.StartInfo.FileName = ffmpegVer;
                p.StartInfo.Arguments = argz2;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.Start();
                p.Close();
            }

            catch { }
        }

        /// <summary>
        /// Same launch pattern as bw2_DoWork_1, using argz3.
        /// </summary>
        private void bw3_DoWork_1(object sender, DoWorkEventArgs e)
        {
            try
            {
                Process p = new Process();

                p.StartInfo.FileName = ffmpegVer;
                p.StartInfo.Arguments = argz3;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.Start();
                p.Close();

            }
            catch { }
        }

        /// <summary>
        /// Same launch pattern as bw2_DoWork_1, using argz4.
        /// </summary>
        private void bw4_DoWork_1(object sender, DoWorkEventArgs e)
        {
            try
            {
                Process p = new Process();

                p.StartInfo.FileName = ffmpegVer;
                p.StartInfo.Arguments = argz4;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.Start();
                p.Close();

            }
            catch { }
        }




        /// <summary>
        /// "aac" is the exact text label17_MouseClick checks before it shows the AAC bitrate panel.
        /// </summary>
        private void toolStripMenuItem73_Click(object sender, EventArgs e)
        {
            labelAcodec.Text = "aac";




        }




        #endregion

        private void label17_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// PTS audio and resample are exclusive modes, and both force FPS labelling on and reset
        /// the speed to normal; turning either off attempts to drop FPS labelling again.
        /// </summary>
        private void checkBoxPTSAudio_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBoxPTSAudio.Checked)
            {

                // Assigning trackBar1.Value in code does not raise Scroll, so labelFactor is set
                // here directly and getTbVal is called at the end.
                trackBar1.Value = 4;
                labelFactor.Text = "Normal Speed";
                // Clearing resample runs its unchecked branch, which tries to clear FPS
                // (checkBoxFPS_CheckedChanged puts it back because PTS is already checked) and
                // shows labelMOS. The two lines that follow then leave FPS on and labelMOS hidden,
                // so this order matters.
                checkBoxResample.Checked = false;
                checkBoxFPS.Checked = true;
                labelMOS.Visible = false;

            }


            else
            {
                trackBar1.Value = 4;
                labelFactor.Text = "Normal Speed";
                // If checkBoxResample is still checked, checkBoxFPS_CheckedChanged sets FPS back
                // to true, so FPS labelling only turns off when neither mode is on.
                checkBoxFPS.Checked = false;
                labelMOS.Visible = true;

            }

            // trackBar1 is 4 at this point, so getTbVal ends by hiding labelMOS and writing
            // "Normal Speed", whichever branch ran above.
            getTbVal();
        }

        private void label17_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the X coordinate of the press is stored in mouseDown.
        /// </summary>
        private void textBoxCRF_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown.X = e.Location.X;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When resample is turned on and labelFPS1 parses above 30, panelWarning is shown and the
        /// handler returns before any reset, leaving the box checked; button6_Click then unchecks
        /// it. For example, "59.94" gives the warning, while "25" or "29.97" go on to the reset.
        /// </summary>
        private void checkBoxResample_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBoxResample.Checked)
            {
                try
                {
                    // Invariant culture makes "29.97" parse with a dot on any system locale. A
                    // label that does not parse throws, the catch ignores it, and resample goes
                    // ahead as if the rate were low.
                    if (double.Parse(labelFPS1.Text, System.Globalization.CultureInfo.InvariantCulture) > 30)
                    {
                        panelWarning.Visible = true;
                        return;
                    }
                }
                catch { }

                trackBar1.Value = 4;
                labelFactor.Text = "Normal Speed";
                // Clearing PTS audio runs its unchecked branch, which also calls getTbVal; the
                // lines after it make sure FPS stays on and labelMOS stays hidden.
                checkBoxPTSAudio.Checked = false;
                checkBoxFPS.Checked = true;
                labelMOS.Visible = false;

            }


            else
            {
                // Unlike checkBoxPTSAudio_CheckedChanged, this branch does not call getTbVal, so
                // labelMOS stays visible after resample is turned off.
                trackBar1.Value = 4;
                labelFactor.Text = "Normal Speed";
                checkBoxFPS.Checked = false;
                labelMOS.Visible = true;

            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// panelWarning serves both the frame-rate warning and the trial messages. Dismissing it
        /// always clears resample, which runs that box's unchecked branch, and the application
        /// exits only when the label holds exactly the session-limit text.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            checkBoxResample.Checked = false;
            panelWarning.Visible = false;
            if (labelWarning.Text == "Only 2 conversions per trial session")
            {
                Application.Exit();
            }



        }



        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            setOptions();
        }

        private void panelPTS_Paint(object sender, PaintEventArgs e)
        {

        }



        /// <summary>
        /// Closing the start-timecode panel sets labelTC to "Derived".
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            panelStartTC.Visible = false;
            labelTC.Text = "Derived";
        }



        private void archiveToolToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Codec menu handlers like this one write the choice into labelCodec and then call
        /// setOptions so the rest of the option controls follow it.
        /// </summary>
        private void animatedGIFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "GIF";
            setOptions();
        }

        private void mediaMergeToolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When license differs from z, the shared warning panel is shown with the trial text
            // and the tool is not opened.
            if (license!=z)
            {
                labelWarning.Text = "This feature not enabled in trial version";
                panelWarning.Visible = true;
                return;
            }
        
            // The Visible check means a second click does not call Show again on a form that is
            // already open.
            if (!movieTool.Visible)
            {
                movieTool.Show();
            }

        }

        private void oPAtomXDCAMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelPreset.Text = "OP Atom XDCAM";
        }

        /// <summary>
        /// The point (0, Height) is the picture box's bottom-left corner in client coordinates.
        /// PointToScreen converts it so contextMenuStripBD opens directly below the box.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            PictureBox b = (PictureBox)sender;
            Point pos = new Point(0, b.Height);
            pos = b.PointToScreen(pos);
            contextMenuStripBD.Show(pos);

        }

        /// <summary>
        /// The hover images load by relative path, so they resolve against the working directory. A
        /// missing file leaves the current image in place; a replaced image is disposed.
        /// </summary>
        private void pictureBox7_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The new image is assigned before the old one is disposed, so the control never
                // holds a disposed image.
                Image old = pictureBox7.Image;
                pictureBox7.Image = Image.FromFile("Blu-rayDiscOver.png");
                if (old != null) old.Dispose();
            }
            catch { }
        }

        private void pictureBox7_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                Image old = pictureBox7.Image;
                // Restores the normal image, with the same assign-then-dispose order as
                // pictureBox7_MouseEnter.
                pictureBox7.Image = Image.FromFile("Blu-rayDisc.png");
                if (old != null) old.Dispose();
            }
            catch { }

        }

        private void preferencesToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // UIPrefs is shown owned by this form and only when it is not already visible.
            if (!UIPrefs.Visible)
                UIPrefs.Show(this);


        }

        /// <summary>
        /// Only recentres the form on the screen; size and layout are left unchanged.
        /// </summary>
        public void resetGUI()
        {
            CenterToScreen();
        }

        /// <summary>
        /// Shows an empty textBoxThreads over the label for typing; textBoxThreads_KeyUp copies the
        /// entry back when Enter is pressed.
        /// </summary>
        private void labelThreads_Click(object sender, EventArgs e)
        {
            textBoxThreads.Text = "";
            textBoxThreads.Visible = true;
            textBoxThreads.Focus();
        }

        private void textBoxThreads_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key character is tested on its own, so the pattern amounts to a single-digit
            // check. Any other character, Backspace included, is marked handled and never reaches
            // the box.
            if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "\\d+"))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Enter commits the entry: text such as "8" becomes labelThreads' text, while an empty box
        /// leaves the label unchanged. The box is hidden in both cases.
        /// </summary>
        private void textBoxThreads_KeyUp(object sender, KeyEventArgs e)
        {
            Keys keyData = e.KeyCode;
            if (keyData == Keys.Enter)
            {

                if (textBoxThreads.Text != "")
                {
                    labelThreads.Text = textBoxThreads.Text;
                }
                textBoxThreads.Visible = false;

            }
        }

        private void mySQLLoginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // sql is shown owned by this form, and a second click while it is open does nothing.
            if (sql.Visible)
            {
                return;
            }
            sql.Show(this);
        }

        private void label48_Click_1(object sender, EventArgs e)
        {

        }

        private void label52_Click(object sender, EventArgs e)
        {
            // This label closes the AAC bitrate panel; the two hover handlers below only recolour
            // it.
            panelAAC.Visible = false;
        }

        private void label52_MouseEnter(object sender, EventArgs e)
        {
            label52.ForeColor = Color.OrangeRed;
        }

        private void label52_MouseLeave(object sender, EventArgs e)
        {
            label52.ForeColor = Color.DarkGray;
        }

        private void label17_MouseClick(object sender, MouseEventArgs e)
        {
            // The bitrate panel opens only when labelAcodec reads exactly "aac".
            if (labelAcodec.Text == "aac")
            {
                panelAAC.Visible = true;
            }
        }

        /// <summary>
        /// The four bitrate boxes act as a radio group: checking one clears the other three, whose
        /// handlers then do nothing because they only act when checked. Unchecking the current box
        /// clears nothing, so AACbitrate keeps its last value even when no box is checked.
        /// </summary>
        private void checkBox128k_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox128k.Checked)
            {
                checkBox192k.Checked = false;
                checkBox384k.Checked = false;
                checkBox933k.Checked = false;
                AACbitrate = "128k";
            }
        }

        private void checkBox192k_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox192k.Checked)
            {
                checkBox128k.Checked = false;
                checkBox384k.Checked = false;
                checkBox933k.Checked = false;
                AACbitrate = "192k";
            }
        }

        private void checkBox384k_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox384k.Checked)
            {
                checkBox192k.Checked = false;
                checkBox128k.Checked = false;
                checkBox933k.Checked = false;
                AACbitrate = "384k";
            }
        }

        private void checkBox933k_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox933k.Checked)
            {
                checkBox192k.Checked = false;
                checkBox384k.Checked = false;
                checkBox128k.Checked = false;
                AACbitrate = "448k";
            }
        }

        private void toolStripMenuItem8_Click_1(object sender, EventArgs e)
        {
            // BringToFront runs first so the panel is drawn above any overlapping controls once it
            // is made visible.
            panelPresets.BringToFront();
            panelPresets.Visible = true;
        }

        /// <summary>
        /// Both guards must pass: origFile must exist on disk and a thumbnail must be loaded.
        /// </summary>
        private void pictureBoxThumb_MouseMove_1(object sender, MouseEventArgs e)
        {
            if (!File.Exists(origFile)) return;
            if (pictureBoxThumb.Image == null) return;

            // moved works as a one-time latch: after one thumbLink is shown on either side, no
            // other is shown until toolStripMenuItem83_Click resets moved to 0. The "right" case
            // needs the pointer past X 395 and the "left" case needs a negative X.
            if (e.Location.X > 395 && moved == 0)
            {
                thumbLink ttip = new thumbLink("right");
                if (!ttip.Visible)
                {
                    ttip.Show();
                }
                moved += 1;
            }

            if (e.Location.X < 0 && moved == 0)
            {
                thumbLink ttip = new thumbLink("left");
                if (!ttip.Visible)
                {
                    ttip.Show();
                }
                moved += 1;
            }
        }

        /// <summary>
        /// Holding Ctrl and dragging with the left button exports the selected items' Text values,
        /// which Watcher_Changed fills with full paths, as a FileDrop copy to other applications.
        /// </summary>
        private void listView1_MouseMove_2(object sender, MouseEventArgs e)
        {
            if ((ModifierKeys & Keys.Control) == Keys.Control)
            {

                // AllowDrop is off during the drag so listView1 does not accept its own drop.
                // DoDragDrop blocks until the drag ends, and the line after it turns dropping back
                // on.
                listView1.AllowDrop = false;
                List<string> paths = new List<string>();
                if (e.Button == MouseButtons.Left)
                {
                    for (int m = 0; m <= listView1.SelectedItems.Count - 1; m++)
                    {
                        paths.Add(listView1.SelectedItems[m].Text);
                    }
                    listView1.DoDragDrop(new DataObject(DataFormats.FileDrop, paths.ToArray()), DragDropEffects.Copy);
                }

                listView1.AllowDrop = true;

            }


        }

        private void toolStripMenuItem75_Click(object sender, EventArgs e)
        {

        }

        private void contextMenuStripLogDir_Opening(object sender, CancelEventArgs e)
        {

        }

        private void toolStripMenuItem75_Click_1(object sender, EventArgs e)
        {
            // Apollo starts on the "Unwrap" profile, which doApollo treats as stream copy.
            labelCodec.Text = "Apollo";
            labelProfile.Text = "Unwrap";
            labelProfile.Visible = true;
            setOptions();
        }

        private void b1_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void b2_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void b1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Splits one input into five .mov files suffixed _A, _B, _C, _D and _QSLS. Output n takes
        /// audio stream n and video stream n, for n from 0 to 4.
        /// </summary>
        private void doApollo()
        {
            // filterString is cleared first so a burn-in filter from an earlier file is not reused
            // when checkBoxBurn is off.
            filterString = "";
            // Any profile text other than "ProRes STD" or "Proxy", "Unwrap" included, keeps stream
            // copy. Those two select ProRes profile 1 or 0, both 4:2:2 10-bit.
            string apolloProf = "copy ";
            if (labelProfile.Text == "ProRes STD")
            {
                apolloProf = "prores -profile:v 1 -pix_fmt yuv422p10le ";
            }

            if (labelProfile.Text == "Proxy")
            {
                apolloProf = "prores -profile:v 0 -pix_fmt yuv422p10le ";
            }

            if (checkBoxBurn.Checked)
            {
                // Burns a timecode centred horizontally ((w-tw)/2) and two line heights above the
                // bottom (h-2*lh). The colons are backslash-escaped for the filter parser, and
                // labelTCChar supplies the last separator; for example hours "01", minutes "00",
                // seconds "00", separator ";" and frames "12" give 01\:00\:00\;12.
                filterString = " -vf \"drawtext=fontfile='" + dispFont + "':timecode='" + hours + "\\:" + minutes + "\\:" + seconds + "\\" + labelTCChar.Text + frames + "':rate=" + fps + ":x=(w-tw)/2:y=h-(2*lh):fontcolor=white:fontsize=" + fontSize + "\"";

            }

            // argz is a shared field that doProcess is given no copy of, so each output's
            // arguments must be assigned immediately before its doProcess call. -y overwrites any
            // existing file of the same name in renderDir.
            argz = "-threads " + threads + " -i \"" + thisFile + "\"" + timecode + metaData + filterString + " -c:v " + apolloProf + " -c:a copy -map 0:a:0 -map 0:v:0 -y \"" + renderDir + "\\" + shortFileName + "_A.mov\"";

            doProcess(ffmpegVer, 1);
            argz = "-threads " + threads + " -i \"" + thisFile + "\"" + timecode + metaData + filterString + " -c:v " + apolloProf + " -c:a copy -map 0:a:1 -map 0:v:1 -y \"" + renderDir + "\\" + shortFileName + "_B.mov\"";
            doProcess(ffmpegVer, 1);
            argz = "-threads " + threads + " -i \"" + thisFile + "\"" + timecode + metaData + filterString + " -c:v " + apolloProf + " -c:a copy -map 0:a:2 -map 0:v:2 -y \"" + renderDir + "\\" + shortFileName + "_C.mov\"";
            doProcess(ffmpegVer, 1);
            argz = "-threads " + threads + " -i \"" + thisFile + "\"" + timecode + metaData + filterString + " -c:v " + apolloProf + " -c:a copy -map 0:a:3 -map 0:v:3 -y \"" + renderDir + "\\" + shortFileName + "_D.mov\"";
            doProcess(ffmpegVer, 1);
            argz = "-threads " + threads + " -i \"" + thisFile + "\"" + timecode + metaData + filterString + " -c:v " + apolloProf + " -c:a copy -map 0:a:4 -map 0:v:4 -y \"" + renderDir + "\\" + shortFileName + "_QSLS.mov\"";
            doProcess(ffmpegVer, 1);
        }

        private void toolStripMenuItem76_Click(object sender, EventArgs e)
        {
            labelProfile.Text = "Unwrap";
            setOptions();
        }

        /// <summary>
        /// Selecting either ProRes profile enables checkBoxBurn; choosing "Unwrap" does not disable
        /// it.
        /// </summary>
        private void toolStripMenuItem77_Click(object sender, EventArgs e)
        {
            labelProfile.Text = "ProRes STD";
            checkBoxBurn.Enabled = true;
            setOptions();
        }

        private void toolStripMenuItem78_Click(object sender, EventArgs e)
        {
            labelProfile.Text = "Proxy";
            checkBoxBurn.Enabled = true;
            setOptions();
        }

        private void contextMenuStripApollo_Opening(object sender, CancelEventArgs e)
        {

        }

        private void toolStripMenuItem79_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem79_Click_1(object sender, EventArgs e)
        {
            // tips is shown owned by this form, and a click while it is open does nothing.
            if (tips.Visible) return;
            tips.Show(this);
        }

        /// <summary>
        /// Fetches the published version text synchronously on the UI thread, so the form waits
        /// until the request finishes. Any failure inside the try, including an HTTP error status
        /// (GetResponse throws on those), is reported as a missing connection.
        /// </summary>
        private void toolStripMenuItem80_Click(object sender, EventArgs e)
        {

            WebRequest request = WebRequest.Create("http://vendor.example/currVersion/version.txt");

            try
            {
                using (WebResponse response = request.GetResponse())
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        using (StreamReader sr = new StreamReader(stream))
                        {
                            string newVer = sr.ReadToEnd();
                            // Trailing CR and LF are removed before the compare, so "4.2\r\n" from
                            // the server matches a ver of "4.2".
                            newVer = newVer.TrimEnd(new char[] { '\r', '\n' });
                            // The compare is exact string equality, so any difference, even an
                            // older number on the server, is offered as an update.
                            if (newVer == ver)
                            {
                                labelUpdate.Text = "Software version is up-to-date!";
                                buttonDL.Enabled = false;
                                button5.Text = "Okay";
                                panelUpdate.Visible = true;
                            }
                            else
                            {
                                labelUpdate.Text = "New update version " + newVer + " available!";
                                buttonDL.Enabled = true;
                                button5.Text = "Maybe Later";
                                panelUpdate.Visible = true;
                            }
                        }
                    }
                }
            }


            catch
            {
                MessageBox.Show("No internet connection available");
            }
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            panelUpdate.Visible = false;
        }

        /// <summary>
        /// Opens the license form page through the shell's default handler. The Win32Exception
        /// branch shows a message only for that one error code, so other codes are caught and
        /// dropped silently. panelUpdate is hidden whether or not the page opened.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            string target = "http://vendor.example/forms/V4-LicenseForm.html";

            try
            {
                System.Diagnostics.Process.Start(target);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show(noBrowser.Message);
            }
            catch (System.Exception other)
            {
                MessageBox.Show(other.Message);
            }

            panelUpdate.Visible = false;




        }

        /// <summary>
        /// AVC-Intra 100 comes with a fixed profile label, which is made visible before setOptions
        /// runs.
        /// </summary>
        private void toolStripMenuItem81_Click_1(object sender, EventArgs e)
        {
            labelCodec.Text = "AVC-Intra 100";
            labelProfile.Text = "4:2:2 HQ";
            labelProfile.Visible = true;
            setOptions();
        }

        private void toolStripMenuItem82_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "OP Atom YUVU";
            setOptions();
        }

        private void toolStripMenuItem82_Click_1(object sender, EventArgs e)
        {
            labelCodec.Text = "OP Atom 4k";
            setOptions();
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releasing capture and posting WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the
        /// press as one on a title bar, so dragging this label moves the window.
        /// </summary>
        private void labelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps trackBar1 positions 0 to 7 to labelFactor text: with FPS checked it shows a target
        /// rate (23.976, 24, 25, 29.97, normal, 30, 50, 60); without it, a speed factor (1/4, 1/2,
        /// 3/4, 4/5, normal, 2x, 10x, 20x). labelMOS is shown for non-normal speeds unless resample
        /// or PTS audio is on. Values outside 0 to 7 change nothing.
        /// </summary>
        public void getTbVal()
        {
            if (trackBar1.Value == 0)
            {
                if (checkBoxFPS.Checked)
                    labelFactor.Text = "23.976 FPS";
                else
                    labelFactor.Text = "1/4 Speed";

                if (!checkBoxResample.Checked && !checkBoxPTSAudio.Checked)
                    labelMOS.Visible = true;



            }

            if (trackBar1.Value == 1)
            {
                if (checkBoxFPS.Checked)
                    labelFactor.Text = "24 FPS";

                else
                    labelFactor.Text = "1/2 Speed";

                if (!checkBoxResample.Checked && !checkBoxPTSAudio.Checked)
                    labelMOS.Visible = true;



            }

            // The checks run in order, so these resample blocks overwrite the plain ones. For
            // position 1 with resample and FPS, "24 FPS" becomes "23.976 FPS"; without FPS, "1/2
            // Speed" stays but labelMOS is hidden.
            if (trackBar1.Value == 1 && checkBoxResample.Checked)
            {
                if (checkBoxFPS.Checked)
                    labelFactor.Text = "23.976 FPS";

                labelMOS.Visible = false;



            }

            if (trackBar1.Value == 2)
            {
                if (checkBoxFPS.Checked)
                    labelFactor.Text = "25 FPS";
                else
                    labelFactor.Text = "3/4 Speed";
                if (!checkBoxResample.Checked && !checkBoxPTSAudio.Checked)
                    labelMOS.Visible = true;



            }

            if (trackBar1.Value == 3)
            {

                if (checkBoxFPS.Checked)
                    labelFactor.Text = "29.97 FPS";
                else
                    labelFactor.Text = "4/5 Speed";

                if (!checkBoxResample.Checked && !checkBoxPTSAudio.Checked)
                    labelMOS.Visible = true;
            }

            if (trackBar1.Value == 4)
            {
                labelFactor.Text = "Normal Speed";
                labelMOS.Visible = false;

            }

            if (trackBar1.Value == 5)
            {
                if (checkBoxFPS.Checked)
                    labelFactor.Text = "30 FPS";

                else

                    labelFactor.Text = "2x Speed";

                if (!checkBoxResample.Checked && !checkBoxPTSAudio.Checked)
                    labelMOS.Visible = true;

            }

            // For position 5 with resample and FPS checked, the block above writes "30 FPS" and
            // this one replaces it with "Normal Speed" and hides labelMOS.
            if (trackBar1.Value == 5 && checkBoxResample.Checked)
            {
                labelFactor.Text = "Normal Speed";
                labelMOS.Visible = false;

            }

            if (trackBar1.Value == 6)
            {
                if (checkBoxFPS.Checked)
                    labelFactor.Text = "50 FPS";
                else
                    labelFactor.Text = "10x Speed";

                if (!checkBoxResample.Checked && !checkBoxPTSAudio.Checked)
                    labelMOS.Visible = true;

            }

            if (trackBar1.Value == 6 && checkBoxResample.Checked)
            {
                labelFactor.Text = "Normal Speed";
                labelMOS.Visible = false;


            }

            // At position 7 labelMOS is always hidden. With both PTS audio and resample checked
            // this block runs first, and the next block then overwrites it with "Normal Speed".
            if ((trackBar1.Value == 7 && !checkBoxResample.Checked) || (trackBar1.Value == 7 && checkBoxPTSAudio.Checked))
            {
                if (checkBoxFPS.Checked)
                    labelFactor.Text = "60 FPS";
                else
                    labelFactor.Text = "20x Speed";
                labelMOS.Visible = false;

            }

            if (trackBar1.Value == 7 && checkBoxResample.Checked)
            {
                labelFactor.Text = "Normal Speed";
                labelMOS.Visible = false;

            }

        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Scroll fires only for user moves, so code that sets trackBar1.Value has to call
            // getTbVal itself.
            getTbVal();
        }




        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void checkBoxFPS_CheckedChanged(object sender, EventArgs e)
        {
            // While PTS audio or resample is on, unchecking FPS is undone at once. The re-check
            // raises this handler again, which sets the same value without raising another event
            // and returns, so getTbVal does not run.
            if (checkBoxPTSAudio.Checked || checkBoxResample.Checked)
            {
                checkBoxFPS.Checked = true;
                return;
            }

            getTbVal();
        }

        private void toolStripMenuItem82_Click_2(object sender, EventArgs e)
        {
            labelCodec.Text = "OP Atom Intra";
            setOptions();
        }

        private void toolStripMenuItem81_Click(object sender, EventArgs e)
        {
            // A new PTSWizard is created for each click and shown modally, so the form waits until
            // it closes.
            PTSWizard pw = new PTSWizard();
            pw.ShowDialog();
        }

        private void labelWatch_Click(object sender, EventArgs e)
        {
            // watchMode is set before the dialog opens; setWatchDir itself does not read it.
            watchMode = 1;
            setWatchDir();
        }

        /// <summary>
        /// Lets the user pick a folder in DirectoryView and aims Watcher at watchDir. This method
        /// never assigns watchDir itself but reads it after the dialog closes. It does not turn
        /// event raising on; checkBoxWatch_CheckedChanged does that.
        /// </summary>
        private void setWatchDir()
        {
            DirectoryView dv = new DirectoryView();
            dv.ShowDialog();
            if (dv.cancel == 1) return;

            toolTip1.SetToolTip(labelWatch, watchDir);
            UIPrefs.textBoxWatchDir.Text = watchDir;
            Watcher.Path = watchDir;
            Watcher.Filter = "*.*";
            // Only LastWrite changes raise events, so renames and deletes are ignored, and the
            // "*.*" filter leaves extension filtering to Watcher_Changed.
            Watcher.NotifyFilter = (NotifyFilters.LastWrite);
        }

        /// <summary>
        /// Matched against the lowercased extension including its dot, so ".MOV" matches but a file
        /// with no extension never does.
        /// </summary>
        readonly List<string> extensions = new List<string> { ".mov", ".mp4", ".mkv", ".avi", ".mxf", ".ts", ".3gp", ".vob", ".flv", ".wmv", ".wav", ".aif", ".aifc", ".aiff", ".mts", ".m2ts", ".mpg", ".m2t" };

        /// <summary>
        /// Stops the straggler scan, adds a matching file to the media pool and arms timerDelay so
        /// the conversion starts from timerDelay_Tick rather than from the event itself.
        /// </summary>
        private void Watcher_Changed(object sender, FileSystemEventArgs e)
        {
            timerStragglers.Enabled = false;

            var extension = (Path.GetExtension(e.FullPath) ?? string.Empty).ToLower();
            if (extensions.Any(extension.Equals))
            {
                // One write often raises several Changed events for the same file, so a path equal
                // to the previous event's is skipped. Only the last path is remembered: events for
                // a.mov, a.mov, b.mov add two items.
                if (dupFile != e.FullPath)
                {
                    listView1.Items.Add(e.FullPath, 0);
                    // The list grows 50 pixels per added item, and lCount counts additions rather
                    // than items currently in the list.
                    listView1.Height += 50;
                    lCount += 1;
                }
                dupFile = e.FullPath;
            }
            timerDelay.Enabled = true;
        }


        private void timerDelay_Tick(object sender, EventArgs e)
        {

            // Without a valid output folder nothing starts, the convert button is reset and the
            // timer is stopped, so new watcher events must arm it again.
            if (!Directory.Exists(textBoxRootDir.Text))
            {
                MessageBox.Show("please select valid output directory...");
                buttonConvert.Text = "Render Batch!";
                timerDelay.Enabled = false;
                return;
            }
            startConvert();
            labelLog.Text = "Adding new media";
            // The timer is disabled after startConvert returns, so each arming produces one
            // conversion start.
            timerDelay.Enabled = false;




        }

        private void checkBoxWatch_CheckedChanged(object sender, EventArgs e)
        {
            // Turning watch mode on clears the media pool. If the encoder PID recorded by
            // encodeArgz1 is still in the process list, the user must confirm first; a labelPID
            // still reading "PID" is treated as no encoder ever launched.
            if (checkBoxWatch.Checked)
            {
                running = 0;
                Process[] pr = Process.GetProcesses();

                //Now check the process list
                foreach (Process prs in pr)
                {
                    if (prs.Id == PID && labelPID.Text != "PID")
                    {
                        running = 1;
                        if (MessageBox.Show("This operation will clear the Media Pool - continue?", "Confirm Clearing", System.Windows.Forms.MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.No)
                        {
                            // Unchecking here re-enters this handler through its else branch,
                            // which turns the watcher off before the return.
                            checkBoxWatch.Checked = false;
                            return;
                        }
                    }
                }

                listView1.Items.Clear();
                listView1.Columns.Clear();
                // A width of -2 sizes the second column to fit its header text.
                listView1.Columns.Add("Media Clips", 530);
                listView1.Columns.Add("", -2);
                setRootDir();
                // If the stored watch folder is gone, the folder dialog is opened before the
                // watcher is enabled.
                if (!Directory.Exists(watchDir))
                {
                    watchMode = 1;
                    setWatchDir();
                }

                buttonConvert.Text = "Cancel";
                try
                {
                    // Setting Path or enabling events throws for a folder that cannot be watched;
                    // the box is then unchecked, which runs the off branch.
                    Watcher.Path = watchDir;
                    Watcher.EnableRaisingEvents = true;


                }
                catch
                {
                    checkBoxWatch.Checked = false;
                    return;
                }

                // A "processed" subfolder is created if missing; a failure to create it is ignored
                // and watching still starts.
                if (!Directory.Exists(watchDir + "\\processed"))
                {
                    try
                    {
                        Directory.CreateDirectory(watchDir + "\\processed");
                    }
                    catch
                    { }

                }



                labelLog.Text = "Watching";
            }
            else
            {

                // A batch still running in bwConvert keeps the button's "Cancel" text; otherwise
                // it goes back to "Render Batch!".
                if (!bwConvert.IsBusy)
                {
                    buttonConvert.Text = "Render Batch!";
                }
                Watcher.EnableRaisingEvents = false;
                timerStragglers.Enabled = false;
                labelLog.Text = "|";
            }
        }

        /// <summary>
        /// A one-shot pass that runs queueWatchedFile on every file under watchDir, including
        /// subfolders, so files that raised no watcher event are still picked up.
        /// </summary>
        private void timerStragglers_Tick(object sender, EventArgs e)
        {
            try
            {

                // GetFiles builds the full file list before any file is queued. Any exception,
                // whether from a missing watchDir or from queueWatchedFile, ends the pass at that
                // point.
                Array.ForEach(Directory.GetFiles(watchDir, "*.*", SearchOption.AllDirectories), queueWatchedFile);
            }
            catch { }
            timerStragglers.Enabled = false;

        }










        private void toolStripMenuItem72_Click(object sender, EventArgs e)
        {
             if (!UIPrefs.Visible)
                UIPrefs.Show(this);
        }

        private void restoreMainInterfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
             WindowState = FormWindowState.Normal;
        }

        private void toolStripMenuItem82_Click_3(object sender, EventArgs e)
        {
            // The display text and the aspect value are set together so the two stay in step.
            labelAspect.Text = "2.85:1";
            aspect = "2.85";
        }

        /// <summary>
        /// Resets the thumbnail to 160x90 at (203, 48), clears moved so pictureBoxThumb_MouseMove
        /// can show a thumbLink again, removes the image, and then asks for a new watch folder.
        /// </summary>
        private void toolStripMenuItem83_Click(object sender, EventArgs e)
        {
            pictureBoxThumb.Width = 160;
            pictureBoxThumb.Height = 90;
            Point thumbLoc = new Point();
            thumbLoc.X = 203;
            thumbLoc.Y = 48;
            pictureBoxThumb.Location = thumbLoc;
            moved = 0;
            pictureBoxThumb.Image = null;
            watchMode = 1;
            setWatchDir();
        }

        private void label39_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem84_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "Raw Video";
            setOptions();
        }

        private void toolStripMenuItem85_Click(object sender, EventArgs e)
        {
            
                // Clip Welder is gated the same way as the other trial-limited tools: when license
                // differs from z, only the warning is shown.
                if (license != z)
                {
                    labelWarning.Text = "This feature not enabled in trial version";
                    panelWarning.Visible = true;
                    return;
                }
                labelCodec.Text = "Clip Welder";
                // Clip Welder sets the colour space to "copy" before setOptions runs.
                labelColorSpace.Text = "copy";
                setOptions();
           
        }

        private void pNGSequenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "PNG";
            setOptions();
        }

        private void dPXSequenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "DPX";
            setOptions();
        }

        private void tIFFSequenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "TIFF";
            setOptions();
        }

        private void pOAtomXDCAMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "OP Atom XDCAM";
            setOptions();
        }

        private void oPAtomDNxHDToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "OP Atom DNxHD";
            setOptions();
        }

        /// <summary>
        /// Sets the codec label to "OP1a in" and refreshes the options through setOptions.
        /// </summary>
        private void oP1aWrapToOPAtomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "OP1a in";
            setOptions();
        }

        private void panel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves the first selected item up one place; other selected items stay where they are.
        /// The item is removed before it is inserted because a ListViewItem cannot sit in a list
        /// twice, and an item already at index 0 is left alone.
        /// </summary>
        private void buttonUP_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count <= 0)
                return;

            var selectedIndex = listView1.SelectedItems[0].Index;
            var selectedItem = listView1.SelectedItems[0];
            if (selectedIndex > 0)
            {
                listView1.Items.Remove(listView1.Items[selectedIndex]);
                listView1.Items.Insert(selectedIndex - 1, selectedItem);
            }

        }

        /// <summary>
        /// Moves the first selected item down one place. With three items and index 1 selected,
        /// removal leaves two, and Insert at 2 puts it last; the last item itself does not move.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count <= 0)
                return;
            var selectedIndex = listView1.SelectedItems[0].Index;
            var selectedItem = listView1.SelectedItems[0];
            if (selectedIndex != listView1.Items.Count - 1)
            {
                listView1.Items.Remove(listView1.Items[selectedIndex]);
                listView1.Items.Insert(selectedIndex + 1, selectedItem);
            }
        }

        private void buttonUP_MouseEnter(object sender, EventArgs e)
        {

        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            PTSWizard pw = new PTSWizard();
            pw.ShowDialog();
        }

        private void pictureBox4_MouseEnter(object sender, EventArgs e)
        {
            pictureBox4.BackColor = Color.Coral;
        }

        private void pictureBox4_MouseLeave(object sender, EventArgs e)
        {
            pictureBox4.BackColor = Color.Transparent;
        }

        private void pictureBox3_MouseEnter(object sender, EventArgs e)
        {
            pictureBox3.BackColor = Color.Coral;
        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {
            pictureBox3.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Runs only when toolTip1 is owner-drawn, and draws the default background and text
        /// without any custom styling.
        /// </summary>
        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawText();
        }

        private void pictureBox8_MouseEnter(object sender, EventArgs e)
        {
            pictureBox8.BackColor = Color.Coral;
        }

        private void pictureBox8_MouseLeave(object sender, EventArgs e)
        {
            pictureBox8.BackColor = Color.Transparent;
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
            watchMode = 1;
            setWatchDir();
        }

        private void toolStripMenuItem24_Click_1(object sender, EventArgs e)
        {
            // The fader tool is gated by the same license check as the merge tool and is opened
            // only once while it is visible.
            if (license != z)
            {
                labelWarning.Text = "This feature not enabled in trial version";
                panelWarning.Visible = true;
                return;
            }
            if (!fader.Visible)
            {
                fader.Show();
            }
        }






        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            // Only the crop label text changes here; no crop value is stored, unlike the aspect
            // handler, which also sets aspect.
            labelCrop.Text = "2.85:1";
        }

        /// <summary>
        /// Sets codec and colour-space labels without calling setOptions, unlike the other codec
        /// handlers.
        /// </summary>
        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "DVCPro 100";
            labelColorSpace.Text = "YUV 4:2:2 10-bit";
        }

        private void toolStripMenuItem26_Click_1(object sender, EventArgs e)
        {
            // lensTool is shown without an owner, and only when it is not already visible.
            if (!lensTool.Visible)
                lensTool.Show();
        }

        private void pictureBox11_MouseEnter(object sender, EventArgs e)
        {

        }

        private void pictureBox11_MouseLeave(object sender, EventArgs e)
        {

        }

        private void pictureBoxCorr_MouseEnter(object sender, EventArgs e)
        {

        }

        private void pictureBoxCorr_MouseLeave(object sender, EventArgs e)
        {

        }

        private void pictureBoxCorr_Click(object sender, EventArgs e)
        {

        }



    }
}
