/*
 * Grabs single frames from the loaded clip with an external ffmpeg process, builds a clip's out
 * timecode from its in point and length, and reads back the colour of the scopes image under the
 * cursor. Menu handlers set the player's display aspect by resizing and placing the QT1 control,
 * using the horizontal offset that the resize handler keeps. A background worker rewraps queued
 * clips in turn. Fields carry state between handlers: seekTime holds the frame position, argz the
 * ffmpeg arguments, and PID the recorded ffmpeg process, which the stop label kills before
 * cancelling the worker. Other handlers drag the window by its client area, toggle mute, loop and
 * MIDI input, and open tool windows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Collections.Concurrent;
using System.IO;
using NAudio.MediaFoundation;
using System.Management;
using NAudio;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using System.Security.Policy;

using System.Net.NetworkInformation;
using SharpOSC;
using NAudio.Midi;


namespace V4
{
        public partial class mainUI : Form, IMessageFilter
        {

        /// <summary>
        /// Asks for a save path and, if confirmed, has ffmpeg write the frame at seekTime from the
        /// file named in labelFileName as a 1920x1080 RGB image. The .tif extension chosen in the
        /// dialog selects TIFF output. The call blocks the UI thread until ffmpeg exits.
        /// </summary>
        private void grabTiffImage()
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "TIFF Image (.tif)|*.tif";

            // frameNum only names the saved file; the seek position passed to the encoder is seekTime.
            frameNum = (trackBar1.Value) / frameRate * .01;

            // Example: trackBar1.Value 5000 at 25 fps gives 5000 / 25 * .01 = 2, so the suggested
            // name is Frame-2.
            savefile.FileName = "Frame-" + frameNum;
            DialogResult result = savefile.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // An empty position is sent as 0 so the -ss argument stays valid.
                if (string.IsNullOrEmpty(seekTime))
                {
                    seekTime = "0";
                }
                // Placing -ss before -i makes ffmpeg seek the input before decoding. -vframes 1
                // stops after one frame, and -y overwrites without asking, since the save dialog
                // has already handled overwriting.
                argz = "-threads 4 -ss " + seekTime + " -i \"" + labelFileName.Text + "\" -vf scale=w=1920:h=1080 -vframes 1 -pix_fmt rgb24  -y \"" + savefile.FileName + "\"";
                Process proc = new Process();
                proc.StartInfo.FileName = ffmpegV;
                proc.StartInfo.Arguments = argz;
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.CreateNoWindow = true;
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                proc.StartInfo.RedirectStandardError = true;
                proc.Start();

                // The process id is kept in PID and shown, so the stop label can kill this ffmpeg
                // run.
                PID = proc.Id;
                labelPID.Text = PID.ToString();

                // Standard error is redirected, so it is drained to the end before waiting;
                // waiting first could stall once ffmpeg's log fills the pipe buffer.
                proc.StandardError.ReadToEnd();

                proc.WaitForExit();
                proc.Close();
            }
        }

        /// <summary>
        /// Builds the out timecode as the in point (hours, minutes, seconds, frames strings) plus
        /// the clip length of numFrames at frameRate. Example at 25 fps with 250 frames: clipSeconds = 10
        /// s, so minit = 0, hrs = 0, secs = 10, and framesOut = ceil(250 - 10*25) = 0 leftover frames.
        /// </summary>
        void calcLastFrame( )
        {
            double clipSeconds = (numFrames) / frameRate;
            double framesOut = (numFrames);

            // Minutes are taken modulo 60 because whole hours are counted separately. Example:
            // 3725 s gives hrs 1, minit 2 and secs 3725 - 3600 - 120 = 5.
            double minit = Math.Truncate(clipSeconds / 60) % 60;
            double hrs = Math.Truncate(clipSeconds / 3600);
            double secs = Math.Truncate(clipSeconds - ((hrs * 60 * 60) + (minit * 60)));

           // framesOut keeps only the frames left over after whole seconds. Ceiling rounds fractional
           // rates up to a whole frame.
           framesOut = Math.Ceiling(framesOut - ((hrs * 60 * 60) + (minit * 60) + secs) * frameRate);

            // hours, minutes and seconds hold the in point and are parsed outside the try. A
            // non-numeric value in any of them throws out of the method before labelOutTC changes.
            hrs = hrs + double.Parse(hours, CultureInfo.InvariantCulture);
            minit = minit + double.Parse(minutes, CultureInfo.InvariantCulture);
            secs = secs + double.Parse(seconds, CultureInfo.InvariantCulture);
            
                // Adds the in point's frame count plus one. If frames does not parse, the leftover
                // frames drop to 0 and frames is reset to "0" for later parses.
                try
                {
                   framesOut = framesOut + double.Parse(frames, System.Globalization.CultureInfo.InvariantCulture) + 1;
                }
                catch
                {
                    framesOut = 0;
                    frames = "0";
                }

            // Carries run once per unit, from frames up to hours. Example at 25 fps: 0 leftover
            // frames plus in frame 24 plus 1 gives 25, which becomes frame 0 and one more second.
            if (framesOut > frameRate || framesOut == frameRate)
            {
                framesOut = framesOut - frameRate;
                secs++;
            }
            // Seconds can reach at most 59 + 59 + 1 = 119, so one subtraction of 60 brings them
            // back under 60; minutes follow the same bound.
            if (secs > 59)
            {
                secs = secs - 60;
                minit++;
            }

            if (minit > 59)
            {
                minit = minit - 60;
                hrs++;
            }
            // Hours wrap past 23, so an out point beyond midnight restarts at 00.
            if (hrs > 23)
            {
                hrs = hrs-24;
            }

            string h;

            // Each field is zero-padded to two digits: values under 10 get a leading "0", so 7
            // becomes "07", and values of 10 or more are written as they are.
            double hhs = System.Math.Floor(hrs);
            h = "0" + hhs;

            if (hrs < 10)
            {
                h = "0" + System.Math.Abs(hrs);
            }
            if (hrs > 10 || hrs == 10)
            {
                hhs = System.Math.Floor(hrs);
                h = (hhs).ToString();
            }

            string m;

            double mms = System.Math.Floor(minit);
            m = "0" + mms;
            if (minit < 10)
            {
                m = "0" + System.Math.Floor(minit);
            }

            if (minit > 10 || minit == 10)
            {
                mms = System.Math.Floor(minit);
                m = (mms).ToString();
            }

            string s;

            double sms = System.Math.Floor(secs);
            s = "0" + sms;

            if (secs < 10)
            {
                s = "0" + System.Math.Floor(secs);
            }

            if (secs > 10 || secs == 10)
            {
                sms = System.Math.Floor(secs);
                s = (sms).ToString();
            }

            string f;
            double fms = System.Math.Floor(framesOut);
            // Frames use the same padding: framesOut 3 gives "03" and 12 gives "12".
            f = "0" + fms;

            if (framesOut > 10 || framesOut == 10)
            {
                double fs = System.Math.Floor(framesOut);
                f = (fs).ToString();
            }

            lastFrame = h + ":" + m + ":" + s + ":" + f;
        
            labelOutTC.Text = lastFrame;

        }

        
        /// <summary>
        /// Maps the cursor over QT1 to a pixel of the 480x270 scopes.tif image in the temp folder.
        /// It then shows that pixel's RGB values, its HSL values and a colour swatch.
        /// </summary>
        public void getRGB()
        {
            try
            {
                Point p = QT1.PointToClient(Cursor.Position);

                int imgW = 480;
                int imgH = 270;

                int cntrW = QT1.Width;
                int cntrH = QT1.Height;

                // The image is taken to fill the control's width, and its scaled height leaves
                // equal bars above and below; offY is one bar. Example: a 960x574 control gives
                // scale 2, imgH2 540 and offY 17, so cursor (100, 117) reads pixel (50, 50).
                float scale = (float)cntrW / (float)imgW;

                float imgH2 = imgH * scale;

                float offY = Math.Abs(cntrH - imgH2) / 2;

    unscaled_p.X = (int)((p.X) / scale);
               unscaled_p.Y = (int)((p.Y - offY) / scale);

                Color c;
                // The bitmap is opened and disposed on each move, so scopes.tif is not held locked
                // when it is written again. A cursor on the bars or outside the image gives
                // coordinates GetPixel rejects, and the empty catch leaves the previous readout
                // showing.
                using (Bitmap bm = new Bitmap((tmpDirRoot + "\\scopes.tif").Replace('\\', Path.DirectorySeparatorChar)))
                    c = bm.GetPixel(unscaled_p.X, unscaled_p.Y);

                textBoxHSL.Text = "R : " + c.R + " G : " + c.G + " B : " + c.B;

                pictureBoxColor.BackColor = c;

                Color hslc = Color.FromArgb(c.R, c.G, c.B);
                // GetHue returns degrees from 0 to 360, while GetSaturation and GetBrightness
                // return 0 to 1, so those two are shown as percentages. GetBrightness gives HSL
                // lightness.
                float hue = hslc.GetHue();
                float sat = hslc.GetSaturation();
                float brightness = hslc.GetBrightness();
                textBoxHue.Text = "H " + Math.Round(hue, 2).ToString() + " S " + Math.Round(sat * 100, 2).ToString() + " L " + Math.Round(brightness * 100, 2).ToString();


            }
            catch
            {

            }
        }

      
        private void QT1_MouseMoveEvent(object sender, AxQTOControlLib._IQTControlEvents_MouseMoveEvent e)
        {
            // getRGB's mapping assumes a 16:9 picture, so the readout runs only while that aspect
            // is chosen.
            if (labelAspect.Text == "16:9")
            {
                getRGB();
            }
        }

        private void labelFileName_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing mouse capture and sending a non-client press on the caption makes
                // Windows move the window as if its title bar were being dragged.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void QT1_Enter(object sender, EventArgs e)
        {
           
        }

        private void QT1_Leave(object sender, EventArgs e)
        {
           inside = 0;
        }

        private void textBoxHSL_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Uses the same caption drag, so the window can also be moved from this text box.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void textBoxHue_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Uses the same caption drag again, for the hue text box.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void panelBottom_MouseEnter(object sender, EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.Default;
            // Moving from the player to the bottom panel resets the cursor and greys the swatch.
            pictureBoxColor.BackColor = Color.FromArgb(255, 50, 50, 55);
        }

        /// <summary>
        /// Refreshes and repaints the scopes, shows the track bar again, then disables itself, so
        /// each time the timer is enabled it runs once.
        /// </summary>
        private void timerPause_Tick(object sender, EventArgs e)
        {
            getScopeImage();
            scopes.paintPicture();

            trackBar1.Visible = true;
            trackBar1.Invalidate();
            timerPause.Enabled = false;
        }
   
        private void mainUI_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Uses the same caption drag, so the window moves when its own background is
                // pressed.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

   
        private void label10_Click(object sender, EventArgs e)
        {

        }

    
        private void labelReady_Click(object sender, EventArgs e)
        {

        }

   

        private void aboutHDAWUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

  
        /// <summary>
        /// Grabs the frame at seekTime as relay.png in the temp folder, loads it into the lens tool
        /// and shows that window if it is hidden. Nothing happens when origFile does not exist.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (!File.Exists(origFile))
            {
                return;
            }
            
            if (string.IsNullOrEmpty(seekTime))
            {
                seekTime = "0";
            }

            // The lens tool's pictures are cleared and the old relay.png is deleted first, so a
            // frame from an earlier grab is not loaded again. A failed delete is ignored.
            lensTool.pictureBoxOrig.Image = null;
            lensTool.pictureBoxView.Image = null;
            
            lensTool.pictureBoxOrig.Invalidate();
            lensTool.pictureBoxView.Invalidate();

            try
            {
                File.Delete(tmpDirRoot + "\\relay.png");
            }
            catch
            {
            }
            argz = "-threads 4 -ss " + seekTime + " -i \"" + labelFileName.Text + "\" -vf scale=w=1920:h=1080 -vframes 1 -pix_fmt rgb24  -y \"" + tmpDirRoot + "\\relay.png\"";
            
            Process proc = new Process();
            proc.StartInfo.FileName = ffmpegV;
            proc.StartInfo.Arguments = argz;
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = true;
            proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

            // Standard error is not redirected here, so there is no log to drain before the wait.
            // PID is not updated for this run.
            proc.Start();
            proc.WaitForExit();
            proc.Close();
            
            // Backslashes are turned into the platform separator before loading.
            lensTool.pictureBoxOrig.Load((tmpDirRoot + "\\relay.png").Replace('\\', Path.DirectorySeparatorChar));

            if (lensTool.Visible == false)
            {
                lensTool.Show();
        }
}
        private void labelAspect_Click(object sender, EventArgs e)
        {
            // Opens the aspect menu just below the clicked label by converting the label's
            // bottom-left corner to screen coordinates.
            Label label = (Label)sender;
            Point pt = new Point(0, label.Height);
            pt = label.PointToScreen(pt);
            contextMenuStripDAR.Show(pt);
        }

        /// <summary>
        /// Each aspect item stores the label text, the ratio setAspect divides by and a top
        /// position in loc.Y, then calls setAspect.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            labelAspect.Text = "4:3";
            aspect = 1.333;
            loc.Y = 2;
            setAspect();

        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            labelAspect.Text = "16:9";
            aspect = 1.777;
            loc.Y = 2;
            setAspect();
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            labelAspect.Text = "1.85:1";
            aspect = 1.85;
            loc.Y = 25;
            setAspect();
        }

        private void toolStripMenuItem70_Click(object sender, EventArgs e)
        {
            labelAspect.Text = "1.896:1";
            aspect = 1.896;
            loc.Y = 38;
            
            setAspect();
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            labelAspect.Text = "2.35:1";
            aspect = 2.35;
            loc.Y = 142;
            setAspect();
        }

        private void toolStripMenuItem64_Click(object sender, EventArgs e)
        {
            labelAspect.Text = "2.36:1";
            aspect = 2.36;
            loc.Y = 144;
            setAspect();
        }

        private void toolStripMenuItem41_Click(object sender, EventArgs e)
        {
            labelAspect.Text = "2.39:1";
            aspect = 2.39;
            loc.Y = 149;
            setAspect();
        }

        private void toolStripMenuItem82_Click(object sender, EventArgs e)
        {
            labelAspect.Text = "2.85:1";
            aspect = 2.85;
            loc.Y = 218;
            QT1.Sizing = QTOControlLib.QTSizingModeEnum.qtMovieFitsControl;
            setAspect();
        }

        /// <summary>
        /// Sets QT1's height to 1020 divided by the ratio and moves it to x 397 plus Xoffset, at
        /// loc.Y. Example: 2.35 gives 1020 / 2.35 = 434.04, which rounds to 434 pixels; 1.777 gives
        /// 574.
        /// </summary>
        public void setAspect()
        {

            QT1.Sizing = QTOControlLib.QTSizingModeEnum.qtMovieFitsControl;

            QT1.Height = (int)Math.Round((1020 / aspect), 0);

            // Xoffset comes from mainUI_Resize, so the player follows the window's width once an
            // aspect is applied.
            loc.X = 397+Xoffset;
            QT1.Location = loc;
        }

        /// <summary>
        /// Double-clicking clears the chosen aspect. QT1 returns to 574 pixels high, the 16:9
        /// height, at y 2, and the movie keeps its own aspect inside the control.
        /// </summary>
        private void label7_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            labelAspect.Text = "N/A";
            QT1.Height = 574;
            loc.X = 397 + Xoffset;
            loc.Y = 2;
            QT1.Location = loc;
            QT1.Sizing = QTOControlLib.QTSizingModeEnum.qtMovieFitsControlMaintainAspectRatio;
        }

        /// <summary>
        /// Kills the ffmpeg run whose id is in PID, ignoring the error if it has already exited,
        /// then asks the batch worker to stop. The worker checks for that request only after the
        /// clip it is working on.
        /// </summary>
        private void label44_Click(object sender, EventArgs e)
        {
            try
            {
                Process p = Process.GetProcessById(PID);
                p.Kill();
            }
            catch
            {
            }

            bwConvert.CancelAsync();
        }

       
        private void checkBoxLoop_CheckedChanged(object sender, EventArgs e)
        {
            // The image being replaced is freed, with its handle and its file.
            Image old = checkBoxLoop.BackgroundImage;
            // Unchecked shows loopsm.png and checked shows loopsm1.png, both read from the working
            // directory.
            if (checkBoxLoop.Checked == false)
            {
                checkBoxLoop.BackgroundImage = Image.FromFile("loopsm.png");
            }
            else
            {
                checkBoxLoop.BackgroundImage = Image.FromFile("loopsm1.png");

            }
            if (old != null) old.Dispose();
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
       
            // The batch starts only when clips are queued and the worker is idle; RunWorkerAsync
            // throws if the worker is still busy.
            if (listView1.Items.Count == 0)
            {
                return;
            }

            if (bwConvert.IsBusy)
            {
                return;
            }

            bwConvert.RunWorkerAsync();
        }

        /// <summary>
        /// Rewraps every queued clip into wrapDir as the MOV that loadClip reuses (wrapFile),
        /// overwriting with -y. Cancellation is checked only after a clip finishes.
        /// </summary>
        private void bwConvert_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker thread reads the list's count directly, so the cross-thread check is
            // turned off; moving, selecting and labelling controls run on the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            int i = 0;
        
            if (listView1.Items.Count == 0)
            {
                return;
            }

            try
            {
                while (i < listView1.Items.Count)
                {
                    // Invoke runs this on the UI thread and waits for it, so i is read before the
                    // loop increments it. Each clip shifts the list up 17 pixels and selects that
                    // clip; RunWorkerCompleted moves the list back to 0.
                    this.Invoke((MethodInvoker)delegate
                    {
                        Point p = new Point();
                        p.X = 0;
                        p.Y = listView1.Location.Y - 17;
                        listView1.Location = p;
                        listView1.Focus();
                        listView1.SelectedIndices.Clear();
                        listView1.Items[i].Selected = true;
                        origFile = listView1.Items[i].Text;
                    });
                    // The copy is named here, as the user may load another clip while it is written.
                    string copy = wrapFile(origFile);

                   // MXF sources are re-encoded to DNxHD at 145 Mb/s with 16-bit PCM audio at 48
                   // kHz. Other sources have both streams copied unchanged. -shortest ends the
                   // output with its shortest stream.
                   if (Path.GetExtension(origFile).ToUpper() == ".MXF")
                    {
                        argz = "-threads 4 -i \"" + origFile + "\" -c:v dnxhd -b:v 145M -c:a pcm_s16le -ar 48000 -shortest -y \"" + copy + "\"";
                    }
                    else
                {
                        argz = "-threads 4 -i \"" + origFile + "\" -c:v copy -c:a copy -shortest -y \"" + copy + "\"";
                    }
                    Process proc = new Process();
                        proc.StartInfo.FileName = ffmpegV;
                        proc.StartInfo.Arguments = argz;
                        proc.StartInfo.UseShellExecute = false;
                        proc.StartInfo.CreateNoWindow = true;
                        proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        proc.StartInfo.RedirectStandardError = true;
                        proc.StartInfo.RedirectStandardOutput = true;

                        // ffmpeg's log lines reach ErrorHandler asynchronously, once
                        // BeginErrorReadLine starts the read.
                        proc.ErrorDataReceived += new DataReceivedEventHandler(ErrorHandler);

                        proc.Start();
                        proc.BeginErrorReadLine();

                        PID = proc.Id;

                        // The label is updated through Invoke because this code runs on the worker
                        // thread.
                        this.Invoke((MethodInvoker)delegate { labelPID.Text = PID.ToString(); });

                        proc.WaitForExit();
                        // A failed rewrap leaves no copy behind, so loadClip conforms the clip
                        // itself and shows the failure rather than opening a broken copy.
                        if (proc.ExitCode != 0) File.Delete(copy);
                        proc.Close();

                        // Setting e.Cancel marks the run as cancelled for RunWorkerCompleted.
                        if (bwConvert.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        i++;
                    }
                }
                catch (Exception ex)
                {
                    // A failure ends the batch; the user is told where and why.
                    this.Invoke((MethodInvoker)delegate { MessageBox.Show("Rewrap stopped at " + origFile + ": " + ex.Message); });
                }

        }

        /// <summary>
        /// Runs on the UI thread after the batch ends, whether it finished or was cancelled, and
        /// undoes the 17-pixel shifts by putting the list back at the top.
        /// </summary>
        private void bwConvert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Point p = new Point();
            p.X = 0;
            p.Y = 0;
            listView1.Location = p;
        }

        private void mainUI_Resize(object sender, EventArgs e)
        {
            // This local loc hides the field of the same name, so the player position that
            // setAspect uses is not changed here.
            Point loc = new Point();

            // pictureBox2 stays 992 pixels left of the right edge, and label11 sits 79 pixels
            // right of it at y 77.
            loc.X = Width - 992;
            loc.Y = 52;

            pictureBox2.Location = loc;

            loc.X = loc.X + 79;
            loc.Y = 77;

            label11.Location = loc;

            // Xoffset is 0 at a width of 1429, which puts QT1 at x 397. It takes effect only when
            // setAspect or label7_MouseDoubleClick next places the player.
            Xoffset = Width - 1429;

            listView1.Refresh();
        }

      
        private void button6_Click(object sender, EventArgs e)
        {
            addCut();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Shows the EDL window only when it is hidden.
            if (EDL.Visible == false)
            {
                EDL.Show();
            }
        }

        private void button7_MouseEnter(object sender, EventArgs e)
        {
        }

    
  


        private void button8_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            Point pt = new Point(0, button.Height);
            pt = button.PointToScreen(pt);
            contextMenuStripDAR.Show(pt);
        }

        /// <summary>
        /// Hides labelPlus and disables itself, so each time the timer is enabled it runs once.
        /// </summary>
        private void timerHidePlus_Tick(object sender, EventArgs e)
        {
            labelPlus.Visible = false;
            timerHidePlus.Enabled = false;
        }

      

        private void trackBar1_MouseLeave(object sender, EventArgs e)
        {
      
        }

        private void button10_MouseEnter(object sender, EventArgs e)
        {

        }
        private void checkBox1_CheckedChanged_1(object sender, EventArgs e)
        {
          
            // Muting sets the movie volume to 0 and hides the up and down volume labels; unmuting
            // restores the level from labelVolLevel. Errors from the player or from parsing the
            // level are ignored, and the button image changes anyway.
            if (checkBoxMute.Checked == true)
            {
                try
                {
                    QT1.Movie.AudioVolume = 0;
                }
                catch
                {
                    
                }

                checkBoxMute.BackgroundImage = Image.FromFile("NoVol.png");
                labelUp.Visible = false;
                labelDown.Visible = false;
            }
            else
            {

                try{
                    QT1.Movie.AudioVolume = Int32.Parse(labelVolLevel.Text);
                }
                catch
                {

                }
                checkBoxMute.BackgroundImage = Image.FromFile("volume.png");

                labelUp.Visible = true;
                labelDown.Visible = true;
            }
        }

  
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            // Draws the tooltip with its default background and text.
            e.DrawBackground();
            e.DrawText();
        }

        private void button11_Click(object sender, EventArgs e)
        {

        }

        private void button10_Click(object sender, EventArgs e)
        {

        }



  

        

        private void button5_Click(object sender, EventArgs e)
        {

        }

     
        private void label44_MouseEnter(object sender, EventArgs e)
        {
            label44.ForeColor = Color.OrangeRed;
        }

        private void label44_MouseLeave(object sender, EventArgs e)
        {
            label44.ForeColor = Color.DarkGray;
        }

    

        private void labelOut_Click(object sender, EventArgs e)
        {
            gotoOut();
        }

        private void labelIn_Click(object sender, EventArgs e)
        {
            gotoIn();
        }


 
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            getFiles();
        }

        /// <summary>
        /// Highlights the button in orange while the cursor is over it; leaving restores a
        /// transparent background.
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.BackColor = Color.DarkOrange;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Toggles MIDI input and hides the MIDI panel either way. An open device is stopped,
        /// reset, disposed and cleared, and timerOSC is turned off; otherwise device MIDIInDevice
        /// is opened and started.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {


            panelMIDI.Visible = false;

            if (midiIn != null)
            {
                
                midiIn.Stop();
                midiIn.Reset();
                midiIn.Dispose();
                midiIn = null;

                button5.BackgroundImage = Image.FromFile("midiOff.png");
                timerOSC.Enabled = false;
                return;
            }

            if (midiIn == null)
            {
                
                // If opening the device throws, the method returns with the button image and
                // timerOSC unchanged, and no handler is attached.
                try
                {
                    midiIn = new MidiIn(MIDIInDevice);
                    midiIn.MessageReceived += midiIn_MessageReceived;
                }
                catch
                {
                    return;
                }
            }
      
                // Once input starts, incoming messages raise midiIn_MessageReceived; timerOSC runs
                // only while input is open.
                midiIn.Start();
                monitoring = true;

            button5.BackgroundImage = Image.FromFile("midi.png");
                timerOSC.Enabled = true;
            
          

        }
        /// <summary>
        /// The chosen index is used the next time input is opened; a device that is already open is
        /// not switched.
        /// </summary>
        private void boxMIDIIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            MIDIInDevice = boxMIDIIn.SelectedIndex;
        }

    }
}
