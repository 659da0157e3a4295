/*
 * Runs a movie player form: a poll timer copies the player's time into a trackbar, a time label
 * and a frame box, while trackbar drags, frame-step buttons and jumps to the in/out marks move the
 * player. doTimecode turns those positions into hh:mm:ss:ff text in shared boxes and labels, and
 * calcSliceTime shows the length between the marks. The marks are held as seconds in labelMarkIn
 * and labelMarkOut, which addCut copies into the EDL list and doPreview turns into encoder
 * arguments in argz. A background worker then runs the encoder, its stderr lines move a splitter
 * as progress, and on completion the preview is loaded or opened in its own window. Other handlers
 * show clip info from external tools, edit the clip list, drag the borderless window and pass
 * settings to the open formRenderBatch.
 */
namespace V4
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Security.Principal;
  using System.Windows.Forms;
  using System.IO;
  using System.Diagnostics;
  using System.Management;
  using MySql.Data.MySqlClient;
  using System.Text.RegularExpressions;
  using NAudio.Wave;
  using System.Drawing.Imaging;
  using System.Drawing.Drawing2D;
  using SharpOSC;
  using System.Net.Sockets;
  using System.IO.Pipes;
  using Microsoft.Win32;

  public partial class mainUI : Form, IMessageFilter
  {
    

    private void timerMPlay_Tick(object sender, EventArgs e)
    {
      try
      {
        // At the last position without looping, the movie stops, the poll timer turns off and the
        // play button plays again. Before that point Loop follows the loop box, so a movie
        // without it stops at its end rather than starting over.
        if (trackBar1.Value == trackBar1.Maximum)
        {
          // Only this branch stops playback; with the loop box checked the movie keeps running
          // past the end.
          if (!checkBoxLoop.Checked)
          {
            QT1.Movie.Loop = false;
            QT1.Movie.Stop();
            timerMPlay.Enabled = false;
            playStatus = 0;
          }
        }
        else
        {
          QT1.Movie.Loop = checkBoxLoop.Checked;
        }
      }
      catch { }
      
        
      
      try
      {
        // The bar takes the player's time in movie time units, so Maximum must cover the movie's
        // duration; if the assignment throws, the method returns before any label changes.
        trackBar1.Value = QT1.Movie.Time;
      }
      catch { return; }
      // Time divided by TimeScale gives seconds, e.g. 1500 units at a scale of 600 is 2.5 s; the
      // label rounds to 2 places while doTimecode rounds to 3.
      double thisTimeSec = Math.Round((double)QT1.Movie.Time / (double)QT1.Movie.TimeScale, 2);
      labelCurrTime.Text = thisTimeSec.ToString();
      position = thisTimeSec;
      doTimecode("tbPos");
      double timeSeconds = ((double)QT1.Movie.Time / QT1.Movie.TimeScale);
      // Frame number is seconds times frameRate, truncated: 2.5 s at 24 fps gives frame 60.
      frameNum = (int)Math.Abs(timeSeconds * frameRate);
      textBoxFrameNum.Text = frameNum.ToString();
    }

    private void trackBar1_MouseDown(object sender, MouseEventArgs e)
    {
    }

    private void trackBar1_MouseUp(object sender, MouseEventArgs e)
    {
      doTimecode("tbPos");
    }

    private void trackBar1_Scroll(object sender, EventArgs e)
    {
      // With the poll timer off, its tick no longer writes the player's time back into the bar
      // during a drag; it stays off until something enables it again.
      timerMPlay.Enabled = false;
      try
      {
        // The bar value is already in movie time units, so it is written straight to the player
        // and only divided by TimeScale for the seconds label.
        double positionSeconds = Math.Round((double)trackBar1.Value / QT1.Movie.TimeScale, 2);
        QT1.Movie.Time = trackBar1.Value;
        labelCurrTime.Text = positionSeconds.ToString();
        frameNum = (int)(Math.Abs(positionSeconds * frameRate));
        textBoxFrameNum.Text = frameNum.ToString();
      }
      catch
      {
      }
      // The scope image is refreshed only when a source file exists, the clip list has items and
      // the scopes window is showing.
      if (!File.Exists(origFile))
      {
        return;
      }
      if (listView1.Items.Count == 0)
      {
        return;
      }
      if (scopes.Visible)
      {
        getScopeImage();
      }
    }

    private void buttonUP_Click(object sender, EventArgs e)
    {
      gotoIn();
    }
    

    private void buttonDown_Click(object sender, EventArgs e)
    {
      gotoOut();
    }

    public void gotoIn()
    {
      try
      {
        // labelMarkIn holds seconds; if it does not parse, the outer catch skips the seek but the
        // timecode boxes are still redrawn below.
        double thisMark = double.Parse(labelMarkIn.Text);

        try
        {
          QT1.Movie.Pause();
          playStatus = 0;
          // Seconds are scaled to movie time units, e.g. 2.5 s at a scale of 600 gives 1500; the
          // cast to int drops any fraction.
          double thisTime = Math.Round((thisMark * QT1.Movie.TimeScale), 2);
          QT1.Movie.Time = (int)thisTime;
          // The bar is read back from the player so it matches the time the player accepted.
          trackBar1.Value = QT1.Movie.Time;
        }
        catch
        {
        }
      }
      catch
      {
      }
      doTimecode("tbPos");
    }

    public void gotoOut()
    {
      try
      {
        double thisMark = double.Parse(labelMarkOut.Text);
        try
        {
          QT1.Movie.Pause();
          playStatus = 0;
          // Unlike gotoIn there is no rounding here; the int cast alone truncates the scaled time.
          double thisTime = thisMark * QT1.Movie.TimeScale;
          QT1.Movie.Time = (int)thisTime;
          trackBar1.Value = QT1.Movie.Time;
        }
        catch
        {
        }
      }
      catch
      {
      }
      doTimecode("tbPos");
    }

    /// <summary>
    /// Runs the encoder with argz on a worker thread. The cross-thread check is turned off; the
    /// PID label and the stderr handler's progress are set on the UI thread through BeginInvoke.
    /// </summary>
    private void backgroundWorkerWrapClip_DoWork(object sender, DoWorkEventArgs e)
    {
      CheckForIllegalCrossThreadCalls = false;
      Process p = new Process();
      p.StartInfo.FileName = ffmpegV;
      p.StartInfo.Arguments = argz;
      p.StartInfo.UseShellExecute = false;
      p.StartInfo.CreateNoWindow = true;
      p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
      p.StartInfo.RedirectStandardError = true;
      p.ErrorDataReceived += new DataReceivedEventHandler(ErrorHandlerWrap);
      p.Start();

      // The process id is kept so button4 can kill the encoder later; the label is set through
      // BeginInvoke because this runs on the worker thread.
      PID = p.Id;
      this.BeginInvoke((MethodInvoker)delegate { labelPID.Text = PID.ToString(); });

      // Async reading of stderr starts only after Start, and WaitForExit keeps the worker busy
      // until the encoder ends, after which RunWorkerCompleted runs.
      p.BeginErrorReadLine();
      p.WaitForExit();
      p.Close();
    }

    private void ErrorHandlerWrap(object sendingProcess, DataReceivedEventArgs outLine)
    {
      // thisFrame is reset on every line, so a line without stats leaves it at "0".
      thisFrame = "0";
      if (outLine.Data != null)
      {
        //regular expression to replace the key=value in the stats= output
        string thisOut = Regex.Replace(outLine.Data, "=", " ");


        // The first test matches a standalone "fps=" token, the second matches "fps" after "="
        // became a space, which also covers "fps=30" written without a space.
        if (Regex.IsMatch(outLine.Data, @"(^|\s)fps=(\s|$)") || (Regex.IsMatch(thisOut, @"(^|\s)fps(\s|$)")))
        {
          // After the "=" swap a stats line such as "frame=  120 fps= 30 ..." splits into frame,
          // 120, fps, 30, so index 1 is the frame count and index 3 the rate.
          string[] nextWord = Regex.Split(thisOut, @"\s+");
          string finalrate = Regex.Replace(nextWord[3], "=", "");
          finalrate = "fps " + finalrate;


          try
          {
            //purge frame and size bits to make final output
            string purge = Regex.Replace(nextWord[0], "=", "");
            thisFrame = nextWord[1];
            purge = "frame " + nextWord[1];


           
            //split bar with the result
            double thisFrameNum = double.Parse(thisFrame);
            // This equals 80 * frame / numFrames, so the splitter runs from 0 to 80 as the encode
            // goes: frame 120 of 240 gives 40, and frame 0 gives 0.
            double percentComplete = 80 / (numFrames / thisFrameNum);
            // The splitter and the log label are set on the UI thread, which paints them.
            this.BeginInvoke((MethodInvoker)delegate
            {
              try
              {
                splitContainer2.SplitterDistance = (int)(percentComplete);

                //print log result to label
                labelLog.Text = purge + "    " + finalrate;
              }
              catch { }
            });


          }
          //catch the number format exception of bad purge
          catch { }
        }
      }
    }


    /// <summary>
    /// Parses the same stats lines as ErrorHandlerWrap but moves splitContainer1 and writes no log
    /// text.
    /// </summary>
    private void ErrorHandler(object sendingProcess, DataReceivedEventArgs outLine)
    {
      CheckForIllegalCrossThreadCalls = false;
      thisFrame = "0";
      if (outLine.Data != null)
      {
        //regular expression to replace the key=value in the stats= output
        string thisOut = Regex.Replace(outLine.Data, "=", " ");


        if (Regex.IsMatch(outLine.Data, @"(^|\s)fps=(\s|$)") || (Regex.IsMatch(thisOut, @"(^|\s)fps(\s|$)")))
        {
          string[] nextWord = Regex.Split(thisOut, @"\s+");
          string finalrate = Regex.Replace(nextWord[3], "=", "");
          finalrate = "fps " + finalrate;


          thisFrame = nextWord[1];
          string purge = "frame " + nextWord[1];

          // numFrames must already be set by the caller that started the encode, as doPreview
          // does, for the ratio to mean progress.
          double thisFrameNum = double.Parse(thisFrame);
          double percentComplete = 80 / (numFrames / thisFrameNum);

          // The splitter is set on the UI thread, which paints it.
          try
          {
            this.BeginInvoke((MethodInvoker)delegate { try { splitContainer1.SplitterDistance = (int)(percentComplete); } catch { } });
          }
          catch { };

          

        }
      }
    }

    private void addCutToolStripMenuItem_Click(object sender, EventArgs e)
    {
      
    }

    /// <summary>
    /// Converts a playhead or clip extent into hh:mm:ss:ff text in the timecode boxes. "fullClip",
    /// "extent" and "outMark" use outSeconds and set labelOutTC; "fullClip" and "inMark" also
    /// set labelInTC. "noTC" resets the boxes to 00 and sets the out mark to the full duration. Any
    /// other value runs only the playhead pass.
    /// </summary>
    public void doTimecode(String operation)
    {
      // Both times start at 0, so a pass whose time was not set by the operation formats zero plus
      // the stored offsets.
      double timeInSeconds = 0;
      double outSeconds = 0;
      double framesOut, secondsOut, minutesOut, hoursOut;
      if (operation == "fullClip")
      {
        timeInSeconds = 0;
        try
        {
          outSeconds = Math.Round((double)trackBar1.Maximum / QT1.Movie.TimeScale, 3);
        }
        catch { };

      }

      if (operation == "extent")
      {
        
        try
        {
          outSeconds = Math.Round((double)trackBar1.Maximum / QT1.Movie.TimeScale, 3);
        }
        catch { };
      }

      if (operation == "tbPos")
      {
        try
        {
          timeInSeconds = Math.Round(((double)trackBar1.Value / QT1.Movie.TimeScale), 3);
        }
        catch { };
      }

      if (operation == "inMark")
      {
        try
        {
          timeInSeconds = 0;
          
        }
        catch { };
      }

      if (operation == "outMark")
      {
        try
        {
          outSeconds = Math.Round((double)trackBar1.Value / QT1.Movie.TimeScale, 3);
        }
        catch { };

      }


      if (operation == "noTC")
      {
        try
        {
          // The full duration in seconds comes from the bar's Maximum in movie time units, e.g.
          // 72000 at a scale of 600 is 120 s.
          position = Math.Round((double)trackBar1.Maximum / QT1.Movie.TimeScale, 3);
          movieDuration = ((double)trackBar1.Maximum / QT1.Movie.TimeScale);
          // labelMarkOut must be set before calcSliceTime, which reads both marks from the labels.
          labelMarkOut.Text = Math.Round(movieDuration, 3).ToString();
          textBoxHour.Text = "00";
          textBoxMin.Text = "00";
          textBoxSec.Text = "00";
          textBoxFrames.Text = "00";
          calcSliceTime();
          labelInTC.Text = "00:00:00:00";
         
        }
        catch { };
      }
      else
      {
        // This out pass writes the shared boxes, and labelOutTC is built from them before the
        // playhead pass below overwrites the same boxes.
        if ((operation == "outMark") || (operation == "fullClip") || (operation == "extent"))
        {

          try
          {
            // Dividing by frameRate gives back outSeconds; e.g. 3725.5 s at 25 fps gives 1 h, 2
            // min, 5 s and floor(93137.5 - 3725 * 25) = 12 frames, so 01:02:05:12.
            framesOut = outSeconds * frameRate;
            secondsOut = framesOut / frameRate;
            minutesOut = Math.Truncate(secondsOut / 60) % 60;
            hoursOut = Math.Truncate(secondsOut / 3600);
            secondsOut = Math.Truncate(secondsOut - ((hoursOut * 60 * 60) + (minutesOut * 60)));
            framesOut = Math.Floor(framesOut - ((hoursOut * 60 * 60) + (minutesOut * 60) + (secondsOut)) * frameRate);
          }
          catch { return; };

          try
          {
            double totalFrames = framesOut;

            // Carries only one second's worth of frames. A count of frameRate or more is a whole
            // second.
            if (totalFrames >= frameRate)
            {
              secondsOut = secondsOut + 1;
              totalFrames = totalFrames - frameRate;
            }

            if (totalFrames < 10)
            {
              textBoxFrames.Text = "0" + Math.Floor(totalFrames).ToString();
            }
            else
            {
              textBoxFrames.Text = Math.Floor(totalFrames).ToString();
            }

            // The text in seconds, minutes and hours is added as an offset to each part; if any of
            // it does not parse, the catch leaves the remaining boxes as they were.
            double totalSeconds = double.Parse(seconds) + secondsOut;

            // A carry moves only 60 seconds into the minutes, e.g. 45 + 20 gives 5 and one more
            // minute.
            if (totalSeconds > 59)
            {
              totalSeconds = totalSeconds - 60;
              minutesOut = minutesOut + 1;
            }

            // Values below 10 get a leading zero, so 5 shows as "05".
            if (totalSeconds < 10)
            {
              textBoxSec.Text = "0" + totalSeconds.ToString();
            }
            else
            {
              textBoxSec.Text = totalSeconds.ToString();
            }


            double totalMinutes = double.Parse(minutes) + minutesOut;

            if (totalMinutes > 59)
            {
              totalMinutes = totalMinutes - 60;
              hoursOut = hoursOut + 1;

              // Hours wrap past 23 to 0 only when a minute carry happens.
              if (hoursOut > 23)
              {
                hoursOut = 0;
              }
            }

            if (totalMinutes < 10)
            {
              textBoxMin.Text = "0" + totalMinutes.ToString();
            }
            else
            {
              textBoxMin.Text = totalMinutes.ToString();
            }


            double totalHours = double.Parse(hours) + hoursOut;

            if (totalHours < 10)
            {
              textBoxHour.Text = "0" + totalHours.ToString();
            }
            else
            {
              textBoxHour.Text = totalHours.ToString();

            }
          }
          catch
          {

          }

          labelOutTC.Text = textBoxHour.Text + ":" + textBoxMin.Text + ":" + textBoxSec.Text + ":" + textBoxFrames.Text;
        }

        // The playhead pass uses timeInSeconds, which only "tbPos" sets from the bar; the other
        // operations leave it at 0 here.
        try
        {
          framesOut = timeInSeconds * frameRate;
          secondsOut = framesOut / frameRate;
          minutesOut = Math.Truncate(secondsOut / 60) % 60;
          hoursOut = Math.Truncate(secondsOut / 3600);
          secondsOut = Math.Truncate(secondsOut - ((hoursOut * 60 * 60) + (minutesOut * 60)));
          framesOut = Math.Floor(framesOut - ((hoursOut * 60 * 60) + (minutesOut * 60) + (secondsOut)) * frameRate);
        }
        catch { return; };
        try
        {
          // Unlike the out pass, this pass also adds the text in frames as an offset before the
          // carry.
          double totalFrames = double.Parse(frames) + framesOut;

          if (totalFrames >= frameRate)
          {
            secondsOut = secondsOut + 1;
            totalFrames = totalFrames - frameRate;
          }

          if (totalFrames < 10)
          {
            textBoxFrames.Text = "0" + Math.Floor(totalFrames).ToString();
          }
          else
          {
            textBoxFrames.Text = Math.Floor(totalFrames).ToString();
          }


          double totalSeconds = double.Parse(seconds) + secondsOut;

          if (totalSeconds > 59)
          {
            totalSeconds = totalSeconds - 60;
            minutesOut = minutesOut + 1;
          }

          if (totalSeconds < 10)
          {
            textBoxSec.Text = "0" + totalSeconds.ToString();
          }
          else
          {
            textBoxSec.Text = totalSeconds.ToString();
          }


          double totalMinutes = double.Parse(minutes) + minutesOut;

          if (totalMinutes > 59)
          {
            totalMinutes = totalMinutes - 60;
            hoursOut = hoursOut + 1;

            if (hoursOut > 23)
            {
              hoursOut = 0;
            }
          }

          if (totalMinutes < 10)
          {
            textBoxMin.Text = "0" + totalMinutes.ToString();
          }
          else
          {
            textBoxMin.Text = totalMinutes.ToString();
          }


          double totalHours = double.Parse(hours) + hoursOut;

          if (totalHours < 10)
          {
            textBoxHour.Text = "0" + totalHours.ToString();
          }
          else
          {
            textBoxHour.Text = totalHours.ToString();

          }
        }
        catch
        {

        }


          // For "fullClip" and "inMark" the in timecode is taken from the boxes as the playhead
          // pass left them.
          if ((operation == "fullClip") || (operation == "inMark"))
          {
            labelInTC.Text = textBoxHour.Text + ":" + textBoxMin.Text + ":" + textBoxSec.Text + ":" + textBoxFrames.Text;
          }
      }
    }

    private void calcSliceTime()
    {
      // Both marks are seconds in the labels; a label that does not parse throws out of this
      // method to its caller.
      double sliceSeconds = double.Parse(labelMarkOut.Text) - double.Parse(labelMarkIn.Text);
      string hrz = "00";
      string minz = "00";
      string secz = "00";
      string framez = "00";

      // framesOut / frameRate gives back the seconds, so secondsOut equals sliceSeconds.
      double framesOut = sliceSeconds * frameRate;
      double secondsOut = framesOut / frameRate;
      double secondsPart = 0;
      double minutesOut=0;
      double hoursOut = 0;
      double framesPart = 0;

      
      
      // Hours are set from 3600 s on.
      if (secondsOut >= 3600) hoursOut = secondsOut / 3600;
      // For 75.5 s at 25 fps: minutes (75.5 / 60) % 60 = 1.26, seconds 75.5 % 60 = 15.5, and
      // frames 0.5 * 25 = 12.5, shown as 00:01:15:12.
      if (secondsOut > 59)
      {
        minutesOut = (secondsOut / 60) % 60;
        secondsPart = (secondsOut % 60);
      }

      if (secondsOut <= 59)
      {
        secondsPart = (secondsOut);
      }
      
      // Frames come from the fractional part of the seconds times frameRate.
      framesPart = (secondsPart % 1) * (frameRate);
      
      
      hrz = Math.Floor(hoursOut).ToString();
      minz = Math.Floor(minutesOut).ToString();
      secz = Math.Floor(secondsPart).ToString();
      framez = Math.Floor(framesPart).ToString();

      // Math.Floor(...).ToString() never yields "00", so every part below 10 gets a leading zero,
      // e.g. hours 0 becomes "00".
      if (hoursOut < 10 && hrz != "00")
      {
        hrz = "0" + hrz;
      }
      if (minutesOut < 10 && minz != "00")
      {
        minz = "0" + minz;
      }
      if (secondsPart < 10 && secz != "00")
      {
        secz = "0" + secz;
      }
      if (framesPart < 10 && framez != "00")
      {
        framez = "0" + framez;
      }

      labelSliceTime.Text = hrz + ":" + minz + ":" + secz + ":" + framez;
    }

    private void addCut()
    {

      // An out mark of "0" counts as not set; otherwise the in mark must be strictly earlier than
      // the out mark.
      if (labelMarkOut.Text == "0")
      {
        MessageBox.Show("Please set out point first!");
        return;
      }

      if (double.Parse(labelMarkIn.Text) < double.Parse(labelMarkOut.Text))
      {
        if (File.Exists(origFile) && listView1.SelectedItems.Count != 0)
        {
          if (!EDL.Visible)
          {
            EDL.Show();
          }
          // listCounter serves as the index of the new row, so it has to equal the EDL list's item
          // count before this Add.
          EDL.listView1.Items.Add(listView1.SelectedItems[0].Text);
          EDL.listView1.Items[listCounter].SubItems.Add(labelMarkIn.Text);
          EDL.listView1.Items[listCounter].SubItems.Add(labelMarkOut.Text);
          EDL.listView1.Items[listCounter].SubItems.Add(labelInTC.Text);
          EDL.listView1.Items[listCounter].SubItems.Add(labelOutTC.Text);
          EDL.listView1.Items[listCounter].SubItems.Add(labelSliceTime.Text);
          listCounter = listCounter + 1;
        }
        // The plus label is shown whenever the marks are in order, whether or not a row was added,
        // and timerHidePlus is left to hide it.
        labelPlus.Visible = true;
        timerHidePlus.Enabled = true;
      }
      else
      {
        MessageBox.Show("Please set out point later than in point!");
      }
    }


    private void openSedlToolStripMenuItem_Click(object sender, EventArgs e)
    {
    }

    private void goBright(object sender)
    {

      Label l = (Label)sender;
      l.ForeColor = Color.White;

    }

    private void goDim(object sender)
    {
      Label l = (Label)sender;
      l.ForeColor = Color.DimGray;
    }
    
    private void panelJobInfo_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        // Releasing the mouse capture and sending a caption click lets Windows move the form as if
        // its title bar were dragged.
        ReleaseCapture();
        SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
      }
    }


    private void listView1_Resize(object sender, EventArgs e)
    {
    }


    private void panelVol_Paint(object sender, PaintEventArgs e)
    {

    }

    private void trackBarVolume_Scroll(object sender, EventArgs e)
    {

    }
    

    private void clearListToolStripMenuItem_Click(object sender, EventArgs e)
    {
      listView1.Items.Clear();
      // lastItem is reset with the list, and the player is pointed at a black image so no clip
      // stays on screen.
      lastItem = 0;
      this.Invoke(new MethodInvoker(() =>
      {
        QT1.FileName = Application.StartupPath + "\\black.png";
        QT1.Invalidate();
      }));
      if (File.Exists(tmpDirRoot + "\\scopes.tif"))
      {
        try
        {
          // A cached scope image is removed along with the list; a failed delete is ignored.
          File.Delete(tmpDirRoot + "\\scopes.tif");
        }
        catch { }
      }
    }

    private void removeSelectedFromListToolStripMenuItem_Click(object sender, EventArgs e)
    {
      foreach (ListViewItem item in listView1.SelectedItems)
      {
        listView1.Items.Remove(item);
    
        // lastItem goes down by one per removed item and stays at 0 or above.
        if (lastItem > 0)
        lastItem = lastItem - 1;
      }
      label1NumClips.Text = listView1.Items.Count.ToString();

    }

    private void clearSelectionsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      listView1.SelectedItems.Clear();
    }

    private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
    {
      foreach (ListViewItem item in listView1.Items)
      {
        item.Selected = true;
      }
    }

    private void eXIFDataToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (listView1.SelectedItems.Count > 0)
      {
        // The first selected item becomes origFile; with nothing selected the previous origFile is
        // used.
        origFile = listView1.SelectedItems[0].Text;
      }
      try
      {
        Process p = new Process();
        p.StartInfo.FileName = "exiftool.exe";
        p.StartInfo.Arguments = "\"" + origFile + "\"";
        p.StartInfo.UseShellExecute = false;
        p.StartInfo.CreateNoWindow = true;
        p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
        p.StartInfo.RedirectStandardOutput = true;
        p.EnableRaisingEvents = true;
        p.Start();
        // All of stdout is read before WaitForExit, and the text is kept in error, which the info
        // form then shows.
        error = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        p.Close();
      }
      catch { }

      FormClipInfo clipInfo = new FormClipInfo(error, origFile);
      clipInfo.Show();
    }
    
    private void viewClipInfoToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (listView1.SelectedItems.Count > 0)
      {
        origFile = listView1.SelectedItems[0].Text;
      }
      try
      {
        Process p = new Process();
        p.StartInfo.FileName = "mediainfo.exe";
        // Same flow as the EXIF item, but with mediainfo and its pretty report of the file.
        p.StartInfo.Arguments = " -i \"" + origFile + "\" -pretty";
        p.StartInfo.UseShellExecute = false;
        p.StartInfo.CreateNoWindow = true;
        p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
        p.StartInfo.RedirectStandardOutput = true;
        p.EnableRaisingEvents = true;
        p.Start();
        error = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        p.Close();
      }
      catch { }

      FormClipInfo clipInfo = new FormClipInfo(error, origFile);
      clipInfo.Show();
    }

    private void currentMediaOnlyToolStripMenuItem_Click(object sender, EventArgs e)
    {

    }

    private void mainUI_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void toolStripMenuItem8_Click(object sender, EventArgs e)
    {
      try
      {
        // With no selection the index throws and the label keeps its old text.
        scopes.labelFileName.Text = listView1.SelectedItems[0].Text;
      }
      catch { };

      // The window is shown, filled and painted only when it is hidden; an open scopes window is
      // left as it is.
      if (!scopes.Visible)
      {
        scopes.Show();
        getScopeImage();
        scopes.paintPicture();
      }

    }

    private void enterLicenseKeyToolStripMenuItem_Click(object sender, EventArgs e)
    {
      License licKey = new License();
      licKey.Show(this);
    }

    private void renderBatchToolStripMenuItem_Click(object sender, EventArgs e)
    {
      formRenderBatch rB = new formRenderBatch();
      rB.Show();
    }

    private void labelColorSpace_Click(object sender, EventArgs e)
    {

    }

    private void textBoxWidth_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Blocks every key that is not a digit or Backspace.
      if (!Regex.IsMatch(e.KeyChar.ToString(), @"\d+") && e.KeyChar != '\b')
      {
        e.Handled = true;
      }
    }

    private void textBoxHeight_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!Regex.IsMatch(e.KeyChar.ToString(), @"\d+") && e.KeyChar != '\b')
      {
        e.Handled = true;
      }
    }

    private void textBoxBitrate_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!Regex.IsMatch(e.KeyChar.ToString(), @"\d+") && e.KeyChar != '\b')
      {
        e.Handled = true;
      }
    }

    private void textBoxCRF_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!Regex.IsMatch(e.KeyChar.ToString(), @"\d+") && e.KeyChar != '\b')
      {
        e.Handled = true;
      }
    }

    private void panel1_Paint(object sender, PaintEventArgs e)
    {
      
    }

    private void listView1_Resize_1(object sender, EventArgs e)
    {
      // The widths follow the form width: at 1401 pixels column 0 is 480, and at 1500 it is 579.
      int splitFull = this.Width - 1401;
      int splitFull2 = this.Width - 1429 ;
      
      try
      {
        listView1.Columns[0].Width = 480 + splitFull;
        // Column 1 adds the offset to its current width, so each resize adds again, e.g. +71 per
        // call at a width of 1500.
        listView1.Columns[1].Width = listView1.Columns[1].Width + splitFull2;
      }
      catch{ };

      listView1.Refresh();
        
    }

    private void SizeLastColumn(ListView lv)
    {
      try
      {
        if (listView1.Items.Count != 0)
        {
          // A width of -2 makes a ListView column size to its header; for the last column it fills
          // the remaining width.
          lv.Columns[lv.Columns.Count - 1].Width = -2;
        }
      }
      catch { }
    }

    private void labelX_MouseEnter(object sender, EventArgs e)
    {
      labelX.ForeColor = Color.OrangeRed;
    }

    private void labelX_MouseLeave(object sender, EventArgs e)
    { 
      labelX.ForeColor = Color.DarkGray;
    }

    private void panelVScroll_MouseEnter(object sender, EventArgs e)
    {
      panelVScroll.Cursor = Cursors.SizeNS;
    }

    private void panelVScroll_MouseDown(object sender, MouseEventArgs e)
    {
      // The pressed control and the start point mark a drag; MouseMove does nothing while
      // activeControl is null.
      activeControl = sender as Control;
      previousLocation = e.Location;
      Cursor = Cursors.Hand;
    }

    private void panelVScroll_MouseUp(object sender, MouseEventArgs e)
    {
      activeControl = null;
      Cursor = Cursors.Default;
    }

    private void panelVScroll_MouseMove(object sender, MouseEventArgs e)
    {
      if (activeControl == null) return;
      if (activeControl != sender) return;
      

      Point pointLocation = e.Location;
      // The offset adds the move again, so Y becomes 2 * current minus start: from 10 to 30 gives
      // 50.
      pointLocation.Offset(0, e.Location.Y - previousLocation.Y);

      if (pointLocation.Y > -1)
      {
        Point LVLoc = new Point();
        LVLoc.X = 0;
        // The list is moved up in proportion to its item count: Y 50 with 100 items places it at
        // -100, using integer division.
        LVLoc.Y = -(pointLocation.Y* listView1.Items.Count/50);
        listView1.Location = LVLoc;
      }

      // Y below -1 puts the list back at the top; Y equal to -1 changes nothing.
      if (pointLocation.Y < -1)
      {
        Point LVLoc = new Point();
        LVLoc.X = 0;
        LVLoc.Y = 0;
        listView1.Location = LVLoc;
      }

    }

    private void toolStripMenuItem2_Click(object sender, EventArgs e)
    {
      getFiles();
    }

    private void panel3_Paint(object sender, PaintEventArgs e)
    {

    }

    private void label2_Click(object sender, EventArgs e)
    {

    }

    private void label1_Click(object sender, EventArgs e)
    {

    }

    private void backgroundWorkerWrapClip_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // The progress splitter and preview panels are reset whatever the encode's outcome.
      splitContainer2.SplitterDistance = 0;
      panelPreview.Visible = false;
      splitContainer1.Visible = false;
      // Value is set to 0 before Maximum changes so it is in range for a shorter preview.
      trackBar1.Value = 0;

      if (checkBoxLoadPreview.Checked)
      {
      labelReady.ForeColor = Color.LightSeaGreen;
      labelReady.Text = "Ready to Play!";

      if (File.Exists(wrapDir + "\\preview.mov"))
      {

        QT1.FileName = wrapDir + "\\preview.mov";
        QT1.Invalidate();
        QT1.Movie.Time = 0;
        // The bar's range becomes the preview's duration in movie time units, so the poll timer
        // and seeks work on the new file.
        trackBar1.Maximum = QT1.Movie.Duration;
        trackBar1.Value = 0;
        labelFileName.Text = wrapDir + "\\preview.mov";
      }
      }
      else
      {
        // Without the load box checked the source file is opened in a separate preview window
        // instead.
        preview previewWin = new preview(origFile);
        previewWin.Show(this);
      }
    }

    private void timerColors_Tick(object sender, EventArgs e)
    {
      
        // Fades the panel from red to blue in steps of 4 per tick. red is kept at 255 - blue, and
        // the timer stops once blue reaches 255 or red reaches 4.
        if (blue < 255 && red > 4)
        {

          blue = blue + 1;
          blue = blue + 1;
          blue = blue + 1;
          blue = blue + 1;

          red = 255 - blue;

          splitContainer1.Panel1.BackColor = Color.FromArgb(255, red, 128, blue);
        }
        else
        {
          timerColors.Enabled = false;
        } 
      
      
    }

    private void textBoxRootDir_Click(object sender, EventArgs e)
    {
      folderBrowserDialog1.Description = "Select Temp Directory";
      DialogResult result = folderBrowserDialog1.ShowDialog();
      if (result == DialogResult.OK)
      {
        // The new folder is also passed to the open formRenderBatch, which must be open for the
        // lookup by name to return it.
        wrapDir = folderBrowserDialog1.SelectedPath;
        textBoxRootDir.Text = wrapDir;
        toolTip1.SetToolTip(textBoxRootDir, wrapDir);

        (Application.OpenForms["formRenderBatch"] as formRenderBatch).wrapDir = textBoxRootDir.Text;
      }


    }

    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void buttonConvert_Click(object sender, EventArgs e)
    {
      doPreview();
    }

    private void doPreview()
    {
      if (!File.Exists(origFile))
      {
        return;
      }
      if (listView1.Items.Count == 0)
      {
        return;
      }

      

      
      // The in point is written with the invariant culture so the encoder always gets a "."
      // decimal, e.g. "12.5 ".
      string inPt = double.Parse(labelMarkIn.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + " ";
      double start = double.Parse(labelMarkIn.Text);
      double end = double.Parse(labelMarkOut.Text);
      double duration = end - start;
      // numFrames feeds the progress ratio in ErrorHandlerWrap: in 10 s, out 14 s at 25 fps gives
      // 100 frames.
      numFrames = (Math.Round(duration * double.Parse(labelFPS1.Text, System.Globalization.CultureInfo.InvariantCulture), 0));
      
     
      // -ss before -i seeks the input to the in point, -t keeps the mark length, and the clip goes
      // to ProRes 4:2:2 10-bit with audio and data dropped and preview.mov overwritten.
      argz = "-threads " + threads
      + " -ss " + inPt
      + " -i \"" + origFile + "\" "
      + "-t " + duration.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
      + "-c:v prores -profile:v 0 -pix_fmt yuv422p10le "
      + "-an -dn -y \"" + wrapDir + "\\preview.mov\"";


      splitContainer1.SplitterDistance = 0;
      panelPreview.Visible = true;
      // RunWorkerAsync runs backgroundWorkerWrapClip_DoWork, which reads argz and starts the
      // encoder.
      backgroundWorkerWrapClip.RunWorkerAsync();

    }

    private void button4_Click(object sender, EventArgs e)
    {
      try
      {
        // The id comes from DoWork; a process that has already ended makes the lookup throw, which
        // the catch swallows.
        Process process = Process.GetProcessById(PID);
        process.Kill();
      }
      catch { }
      panelPreview.Visible = false;
    }

    private void panel3_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        ReleaseCapture();
        SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
      }
    }

    

    private void panel1_MouseDown_1(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        ReleaseCapture();
        SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
      }
    }

    public void Prev()
    {
      if (trackBar1.Value != 0)
      {
        if (playStatus == 0)
        {
          timerMPlay.Enabled = false;
          try
          {
            // One frame is TimeScale / frameRate time units, truncated: 600 / 24 is 25, 600 /
            // 29.97 is 20; a step below 0, e.g. from 10, throws and the bar stays.
            trackBar1.Value = trackBar1.Value - (int)(QT1.Movie.TimeScale / (frameRate));
            QT1.Movie.Time = trackBar1.Value;
            double positionSeconds = Math.Round((double)trackBar1.Value / QT1.Movie.TimeScale, 2);
            labelCurrTime.Text = positionSeconds.ToString();
          }
          catch
          {
          }
        }
        // The scope image is refreshed even while playing, when the step itself is skipped.
        getScopeImage();
      }
    }

    public void Next()
    {
      if (trackBar1.Value != trackBar1.Maximum)
      {
        if (playStatus == 0)
        {
          timerMPlay.Enabled = false;
          try
          {
            // Steps forward by one frame in time units; a step past Maximum throws and is ignored.
            trackBar1.Value = trackBar1.Value + (int)(QT1.Movie.TimeScale / (frameRate));
            QT1.Movie.Time = trackBar1.Value;
            double positionSeconds = Math.Round((double)trackBar1.Value / QT1.Movie.TimeScale, 2);
            labelCurrTime.Text = positionSeconds.ToString();
          }
          catch
          {
          }
        }
        getScopeImage();
      }
    }

    private void button2_Click(object sender, EventArgs e)
    {
      Prev();
      doTimecode("tbPos");
    }

    private void button3_Click(object sender, EventArgs e)
    {
      Next();
      doTimecode("tbPos");
    }

    private void mainUI_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Space)
      {
        // Space toggles only the poll timer that follows the player; it does not start or stop the
        // movie itself.
        if (timerMPlay.Enabled)
        {
          timerMPlay.Enabled = false;
        }
        else
        {
          timerMPlay.Enabled = true;
        }
      }

      // P or NumPad0 adds the current marks as a cut, the same as addCut's checks allow.
      if (e.KeyCode == Keys.P || e.KeyCode == Keys.NumPad0)
      {
        addCut();
      }
    }
    
    private void toolStripMenuItem1_Click(object sender, EventArgs e)
    {
      DeShaker Deshake = new DeShaker(origFile);
      Deshake.Show();
    }

    private void toolStripMenuItem3_Click(object sender, EventArgs e)
    {
      ((formRenderBatch)Application.OpenForms["formRenderBatch"]).UIPrefs.Show(this);
    }

    private void label21_Click(object sender, EventArgs e)
    {
      this.WindowState = FormWindowState.Minimized;
    }

    private void label21_MouseEnter(object sender, EventArgs e)
    {
      label21.ForeColor = Color.DodgerBlue;
    }

    private void label21_MouseLeave(object sender, EventArgs e)
    {
      label21.ForeColor = Color.DarkGray;
    }

    private void checkBoxDelete_CheckedChanged(object sender, EventArgs e)
    {
      // The flag is stored as 1 or 0 on the open formRenderBatch.
      if (checkBoxDelete.Checked)
      {
      (  Application.OpenForms["formRenderBatch"] as formRenderBatch).deleteTempFiles = 1;

      }
      else
      {
      (Application.OpenForms["formRenderBatch"] as formRenderBatch).deleteTempFiles = 0;

      }
    }

    private void label3_DoubleClick(object sender, EventArgs e)
    {
      // Only the text changes back to the prompt; wrapDir keeps its value.
      textBoxRootDir.Text = "< click to setup temp directory >";
    }

    private void textBoxRootDir_TextChanged(object sender, EventArgs e)
    {

    }

    private void buttonSnap_Click(object sender, EventArgs e)
    {
      // A still is grabbed only when the source file exists and the clip list has items.
      if (!File.Exists(origFile))
      {
        return;
      }
      if (listView1.Items.Count == 0)
      {
        return;
      }

      grabTiffImage();
    }
  }
}
