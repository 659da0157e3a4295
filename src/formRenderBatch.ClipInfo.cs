/*
 * Probes a source clip with ffmpeg, fills the batch form with what it reports, renders a small
 * preview frame, and handles the form's codec, crop, scale and output-folder controls. getClipInfo
 * drives the flow. It calls listViewInfo, which runs ffmpeg -i and scans its stderr token by token
 * into shared fields and labels. It then turns duration and frame rate into a frame count, builds
 * an optional LUT/curves filter chain, and writes a 480x270 scopes.tif into tmpDirRoot that
 * becomes the thumbnail. Timecode lives in the hours, minutes, seconds and frames fields, which
 * listViewInfo and noTC fill and updateTC copies into the text boxes. Most menu handlers just set
 * label text, some followed by setOptions, while buttonConvert_Click uses the button caption as
 * run state and calls setRootDir before startConvert starts the background worker.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Security.Permissions;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions; 
using System.Globalization;
using System.Management;
using NAudio.Wave;

namespace V4
{
public partial class formRenderBatch : System.Windows.Forms.Form, IMessageFilter
{
        /// <summary>
        /// Fills the info labels and timecode fields from ffmpeg's stream report; getClipInfo calls
        /// it first and then reads labelDur and labelFPS1 from it.
        /// </summary>
        public void listViewInfo()
        {
            // Reset per call so that a clip without a timecode token falls through to noTC, even
            // if the previous clip had one.
            hasTimecode = 0;
            label422.Text = "4:2:0 source";

            // With only an input and no output, ffmpeg prints the stream description to stderr and
            // exits, which is all this needs.
            argz = "-threads 4 -hide_banner -i \"" + origFile + "\"";
            Process p = new Process();
            p.StartInfo.FileName = ffmpegVer;
            p.StartInfo.Arguments = argz;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.StartInfo.RedirectStandardError = true;
            p.Start();
            // stderr is read to the end before WaitForExit so a full pipe can't block ffmpeg while
            // this thread waits.
            error = p.StandardError.ReadToEnd();
            p.WaitForExit();
            p.Close();

            // Tokens are whitespace-separated, so a report fragment such as "yuv420p(tv, bt709),"
            // arrives as the separate tokens "yuv420p(tv" and "bt709),".
            string[] words = Regex.Split(error, @"\s+");
            int i = 0;

            // Defaults are set before the scan, and any later matching token overwrites them:
            // 8-bit BT.709 limited range unless the report says otherwise.
            XAVC = 0;
            labelMatrix.Text = "bt709";

            labelLumaRange.Text = "16-235";
            // Copies numFrames as it stands before getClipInfo recomputes it for this clip.
            totalFramesAdded = numFrames;

            for (; i < words.Length; i++)
            {
                // Commas are dropped, and slashes and parentheses become spaces, so "yuv420p(tv"
                // becomes "yuv420p tv"; that is why every pattern below is bounded by (^|\s) and
                // (\s|$) rather than ^ and $.
                words[i] = Regex.Replace(words[i], ",", "");
                words[i] = Regex.Replace(words[i], "/", " ");
                words[i] = Regex.Replace(words[i], "\\(", " ");
                words[i] = Regex.Replace(words[i], "\\)", " ");

                // Example: "1920x1080," is cleaned to "1920x1080" and split on 'x' into "1920" and
                // "1080".
                if (Regex.IsMatch(words[i], @"(^|\s)(\d+)x(\d+)(\s|$)"))//Resolution
                {
                    resolution = words[i];
                    string[] whRez = Regex.Split(words[i], "x");
                    labelRez1.Text = words[i];
                    // The source size goes into the width and height boxes only while no scale
                    // preset is chosen, so a picked preset survives a re-probe.
                    if (labelScale.Text == "N/A")
                    {
                        textBoxWidth.Text = whRez[0];
                        textBoxHeight.Text = whRez[1];
                    }
                }
                if (Regex.IsMatch(words[i], @"(^|\s)Width(\s|$)"))//Resolution
                {
                    // The value is taken two tokens on, skipping the separator token between the
                    // key and its value.
                    textBoxWidth.Text = words[i + 2];
                }

                if (Regex.IsMatch(words[i], @"(^|\s)Height(\s|$)"))//Resolution
                {
                    textBoxHeight.Text = words[i + 2];
                }

                if (Regex.IsMatch(words[i], @"(^|\s)Duration:(\s|$)"))//Duration
                {
                    // The next token has not been cleaned by this loop yet, so its trailing comma
                    // is removed here: "00:01:02.50," becomes "00:01:02.50".
                    duration = Regex.Replace(words[i + 1], ",", "");
                    labelDur.Text = duration;
                }
                if (Regex.IsMatch(words[i], @"(^|\s)pc(\s|$)")) { labelLumaRange.Text = "0-255"; }//Luma Range

                if (Regex.IsMatch(words[i], @"(^|\s)bt470bg(\s|$)")) { labelMatrix.Text = "bt470bg"; }//Yuv Matrix
                if (Regex.IsMatch(words[i], @"(^|\s)smpte170m(\s|$)")) { labelMatrix.Text = "smpte170m"; }//Yuv Matrix

                // A user-assigned timecode is never overwritten by the probed one.
                if (Regex.IsMatch(words[i], @"(^|\s)timecode(\s|$)") && labelTC.Text != "User Assigned")//Neither Blackmagic or Panasonic
                {
                    // The value sits two tokens after "timecode", past the ':' separator token.
                    TC = words[i + 2];
                    hasTimecode = 1;
                    
                    // After removing the separators, an HH:MM:SS:FF or HH:MM:SS;FF value leaves
                    // exactly eight digits, which the Remove calls below need.
                    TC = Regex.Replace(TC, ":", "");
                    TC = Regex.Replace(TC, ";", "");
                    // Example: "10:20:30;15" becomes "10203015", giving hours "10", minutes "20",
                    // seconds "30" and frames "15".
                    hours = TC.Remove(2, 6);
                    minutes = TC.Remove(4, 4);
                    minutes = minutes.Remove(0, 2);
                    seconds = TC.Remove(6, 2);
                    seconds = seconds.Remove(0, 4);
                    frames = TC.Remove(0, 6);
                    updateTC();
                }

                // Runs for each token until a timecode is found, so the boxes hold derived or
                // zeroed values if the report has none.
                if (hasTimecode == 0 && labelTC.Text != "User Assigned") { noTC(); }
                

                // Each of the interlace tokens below sets the flag and shows labelI; only
                // "Progressive" clears the flag again, and the last matching token wins.
                if (Regex.IsMatch(words[i], @"(^|\s)top(\s|$)"))//Interlace
                {
                    interlaced = 1;
                    labelI.Visible = true;
                }

                if (Regex.IsMatch(words[i], @"(^|\s)bottom(\s|$)"))//Interlace
                {
                    interlaced = 1;
                    labelI.Visible = true;
                }

                if (Regex.IsMatch(words[i], @"(^|\s)Top(\s|$)"))//Interlace
                {
                    interlaced = 1;
                    labelI.Visible = true;
                }

                if (Regex.IsMatch(words[i], @"(^|\s)Bottom(\s|$)"))//Interlace
                {
                    interlaced = 1;
                    labelI.Visible = true;
                }

                if (Regex.IsMatch(words[i], @"(^|\s)fps(\s|$)"))//FPS
                {
                    // The frame rate is the token before "fps", for example "29.97"; if parsing
                    // fails, frameRate keeps its old value.
                    fps = words[i - 1];
                    labelFPS1.Text = fps;
                    try { frameRate = Double.Parse(words[i - 1], CultureInfo.InvariantCulture); } catch { }
                    // Only an exact 29.97 selects ';' as the timecode separator; every other rate
                    // gets ':'.
                    if (frameRate == 29.97) { labelTCChar.Text = ";"; }
                    else { labelTCChar.Text = ":"; }
                }

                if (Regex.IsMatch(words[i], @"(^|\s)Audio:(\s|$)"))
                {
                    // The token after "Audio:" is the codec name, such as "aac" or "pcm_s24le".
                    audioFormat = words[i + 1];
                    labelInAudio.Text = audioFormat;
                }
                if (Regex.IsMatch(words[i], @"(^|\s)XAVC(\s|$)"))
                {
                    XAVC = 1;
                }
                if (Regex.IsMatch(words[i], @"(^|\s)Video:(\s|$)"))
                {
                    // The codec name is saved here and only written to labelinCodec after the
                    // loop, when it is known whether an XAVC token appeared anywhere.
                    videoFormat = words[i + 1];
                }
                if (Regex.IsMatch(words[i], @"(^|\s)channels(\s|$)") || Regex.IsMatch(words[i], @"(^|\s)Channels(\s|$)") || Regex.IsMatch(words[i], @"(^|\s)Channel(s)(\s|$)"))
                {
                    // The channel count is the token before "channels"; a count of exactly 16 sets
                    // hyperdeck, and any other count clears it.
                    if (Regex.IsMatch(words[i - 1], @"(^|\s)16(\s|$)"))//if 16 channels
                    {
                        hyperdeck = 1;
                    }
                    else { hyperdeck = 0; }
                    labelChannels.Text = words[i - 1];
                }
                if (Regex.IsMatch(words[i], @"(^|\s)stereo(\s|$)") || Regex.IsMatch(words[i], @"(^|\s)Stereo(\s|$)"))//if stereo channels
                {
                    labelChannels.Text = "2";
                }

                // These checks run in order on each token, so a later pixel-format token can
                // replace the codec-based 4:2:2 guess, for example with 4:4:4 from yuv444p10le.
                if (Regex.IsMatch(words[i], @"(^|\s)prores(\s|$)")) { label422.Text = "4:2:2 source"; label422.Visible = true; }
                if (Regex.IsMatch(words[i], @"(^|\s)dnxhd(\s|$)")) { label422.Text = "4:2:2 source"; label422.Visible = true; }
                if (Regex.IsMatch(words[i], @"(^|\s)yuva444p10le(\s|$)")) { label422.Text = "4:4:4 source"; label422.Visible = true; }
                if (Regex.IsMatch(words[i], @"(^|\s)yuv444p10le(\s|$)")) { label422.Text = "4:4:4 source"; label422.Visible = true; }
                if (Regex.IsMatch(words[i], @"(^|\s)yuv444p10(\s|$)")) { label422.Text = "4:4:4 source"; label422.Visible = true; }
                if (Regex.IsMatch(words[i], @"(^|\s)yuv422p10le(\s|$)")) { label422.Text = "4:2:2 source"; label422.Visible = true; }
                if (Regex.IsMatch(words[i], @"(^|\s)yuv422p10(\s|$)")) { label422.Text = "4:2:2 source"; label422.Visible = true; }
                if (Regex.IsMatch(words[i], @"(^|\s)yuv422p(\s|$)")) { label422.Text = "4:2:2 source"; label422.Visible = true; }
                // The yuvj patterns have no trailing boundary, so any token that starts with that
                // name matches.
                if (Regex.IsMatch(words[i], @"(^|\s)yuvj422p")) { label422.Text = "4:2:2 source"; label422.Visible = true; }
                if (Regex.IsMatch(words[i], @"(^|\s)yuvj444p")) { label422.Text = "4:4:4 source"; label422.Visible = true; }

                if (Regex.IsMatch(words[i], @"field_order=tt"))//Interlace
                {
                    interlaced = 1;
                    labelI.Visible = true;
                }

                if (Regex.IsMatch(words[i], @"field_order=tb"))//Interlace
                {
                    interlaced = 1;
                    labelI.Visible = true;
                }

                if (Regex.IsMatch(words[i], @"(^|\s)Interlaced(\s|$)"))//Interlace
                {
                    interlaced = 1;
                    labelI.Visible = true;
                }

                if (Regex.IsMatch(words[i], @"(^|\s)Progressive(\s|$)"))//Interlace
                {
                    interlaced = 0;
                }

                try
                {
                    FileInfo f = new FileInfo(origFile);
                    // Whole megabytes come from two integer divisions: 5,000,000 bytes gives 4882
                    // KB and then 4, so "4Mb".
                    long s1 = f.Length / 1024 / 1024;
                    fileSize = s1.ToString() + "Mb";
                }
                catch { }
            }
            if (XAVC == 1) { labelinCodec.Text = videoFormat + " XAVC"; }
            else { labelinCodec.Text = videoFormat; }
        }
            /// <summary>
            /// Refreshes everything shown for the current clip: probe data, frame count, preview
            /// thumbnail and timecode boxes.
            /// </summary>
            private void getClipInfo()
            {
                listViewInfo();

                string[] durationArray;
                string fpsStr = "";
                double frameRate = 0;
                double durHours;
                double durMin;
                double durSecs;
                try
                {
                    // Example: duration "00:01:02.50" at "25" fps gives (0*3600 + 1*60 + 2.5) * 25
                    // = 1562.5 frames, and Math.Round's default to-even rounding makes that 1562.
                    durationArray = Regex.Split(labelDur.Text, ":");
                    fpsStr = Regex.Replace(labelFPS1.Text, "fps", "");
                    frameRate = Double.Parse(fpsStr, CultureInfo.InvariantCulture);
                    durHours = Double.Parse(durationArray[0], CultureInfo.InvariantCulture);
                    durMin = Double.Parse(durationArray[1], CultureInfo.InvariantCulture);
                    durSecs = Double.Parse(durationArray[2], CultureInfo.InvariantCulture);
                    numFrames = Math.Round(((durHours * 60 * 60 + durMin * 60 + durSecs) * frameRate), 0);
                    labelNumFrames.Text = numFrames.ToString();
                }
                catch { }

            // The old thumbnail is removed first; if ffmpeg then writes nothing, the Load below
            // throws, the error is swallowed, and the picture box keeps its current image.
            if (File.Exists(tmpDirRoot + "\\scopes.tif")) { try { File.Delete(tmpDirRoot + "\\scopes.tif"); } catch { } }

            // File specs are read only for a user-assigned timecode when the batch-wide checkbox
            // is off.
            if (labelTC.Text == "User Assigned" && checkBoxAll.Checked == false && labelTC.Text != "Zero All")
            {
                getFileSpecs(0);
            }

            getArgz();
            // The chain is rebuilt from scratch on each call, so a LUT or curve cleared by a
            // double-click drops out of the preview.
            filterString = "";
            filterNum = 0;
            if (!File.Exists(lutName) || labelLUT.Text == "N/A")
            {
                LUT = "";
            }
            if (labelLUT.Text != "N/A" && File.Exists(lutName))
            {
                // The drive prefix such as "C:" is dropped (nothing on a Unix root). Backslashes become slashes,
                // because ffmpeg's filter syntax treats ':' and '\' specially inside the filter
                // string.
                Xpose = lutName.Remove(0, Path.GetPathRoot(lutName).Length - 1);
                // Example: "C:\luts\look.cube" has the root "C:\" of length 3, so Remove(0, 2)
                // leaves "\luts\look.cube", and this line turns it into "/luts/look.cube".
                Xpose = Regex.Replace(Xpose, @"\\", "/");
                LUT = "lut3d=file='" + Xpose + "'";
                // LUT and curve are joined into one -vf chain: the first filter opens the quoted
                // chain, each later one adds a comma, and the line before argz closes the quote.
                // argz puts the chain after the 480x270 scale in its one -vf option.
                if (filterNum == 0) { filterString = " -vf \""; }
                else { filterString += ","; }
                filterNum++;
                filterString += LUT;
            }

            if (!File.Exists(curveName) || labelCurve.Text == "N/A")
            {
                CURVE = "";
            }
            if (labelCurve.Text != "N/A" && File.Exists(curveName))
            {
                // Same path conversion as for the LUT above.
                Xpose = curveName.Remove(0, Path.GetPathRoot(curveName).Length - 1);
                Xpose = Regex.Replace(Xpose, @"\\", "/");
                CURVE = "curves=psfile='" + Xpose + "'";
                if (filterNum == 0) { filterString = " -vf \""; }
                else { filterString += ","; }
                filterNum++;
                filterString += CURVE;
            }
            if (filterNum != 0) { filterString += "\""; }
            //frameRange
            argz = "-threads 4 -ss 0 -i \"" + origFile + "\" " + "-vf \"scale=width=480:height=270:in_range=full:out_range=mpeg" + (filterNum == 0 ? "\"" : filterString.Replace(" -vf \"", ",")) + " -frames:v 1 -pix_fmt rgb24 -y \"" + tmpDirRoot + "\\scopes.tif\"";
            Process p = new Process();
            p.StartInfo.FileName = ffmpegVer;
            p.StartInfo.Arguments = argz;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.StartInfo.RedirectStandardError = true;
            p.Start();
            error = p.StandardError.ReadToEnd();
            p.WaitForExit();
            p.Close();

            try
            {
                // Backslashes become the platform separator so the path also resolves where that
                // separator is '/'.
                pictureBoxThumb.Load((tmpDirRoot + @"\scopes.tif").Replace('\\', Path.DirectorySeparatorChar));
                pictureBoxThumb.Invalidate();
            }
            catch { }

            // Batch-wide or zeroed timecode modes keep the boxes as they are.
            if (checkBoxAll.Checked == true) { return; }
            if (labelTC.Text == "Zero All") { return; }

            // Together these branches call noTC in every case except a Passthrough clip that has
            // its own timecode, which keeps the probed values.
            if (hasTimecode == 0) { noTC(); }
            else if (labelTC.Text != "Passthrough") { noTC(); }
        }
        /// <summary>
        /// Copies the four shared timecode fields into their text boxes; callers set the fields
        /// first.
        /// </summary>
        public void updateTC()
        {
            textBoxHour.Text = hours;
            textBoxMin.Text = minutes;
            textBoxSec.Text = seconds;
            textBoxFrames.Text = frames;
        }
        /// <summary>
        /// Fills the timecode fields for the current mode and then pushes them to the boxes; in
        /// other modes, such as "User Assigned", it only re-pushes the current fields.
        /// </summary>
        private void noTC()
        {
            if (labelTC.Text == "Derived")
            {
                try
                {
                    FileInfo f = new FileInfo(origFile);
                    long s1 = f.Length / 1024 / 1024;
                    fileSize = s1.ToString() + "Mb";
                    // Derived timecode is the file's last-write time of day, with frames fixed at
                    // "00".
                    if (hasTimecode == 0)
                    {
                        hours = (f.LastWriteTime.Hour).ToString();
                        // Values under ten are padded to two digits: 9 becomes "09".
                        if (Int32.Parse(hours) < 10) { hours = "0" + f.LastWriteTime.Hour.ToString(); }
                        minutes = (f.LastWriteTime.Minute).ToString();
                        if (Int32.Parse(minutes) < 10) { minutes = "0" + f.LastWriteTime.Minute.ToString(); }
                        seconds = (f.LastWriteTime.Second).ToString();
                        if (Int32.Parse(seconds) < 10) { seconds = "0" + f.LastWriteTime.Second.ToString(); }
                        frames = "00";
                    }
                }
                catch { }
            }
            // Passthrough reaches this branch only when the clip has no timecode of its own, so it
            // falls back to zero.
            if (labelTC.Text == "Zero All" || labelTC.Text == "Passthrough")
            {
                hours = "00";
                minutes = "00";
                seconds = "00";
                frames = "00";
            }
            updateTC();
        }



        private void labelCodec_Click(object sender, EventArgs e)
        {
            // The menu opens just under the label's bottom-left corner, converted from label
            // coordinates to screen coordinates.
            Label templb = (Label)sender;
            Point screenPoint = new Point(0, templb.Height);
            screenPoint = templb.PointToScreen(screenPoint);
            contextMenuStripCodec.Show(screenPoint);
        }

        private void labelCrop_Click(object sender, EventArgs e)
        {
            Label templb = (Label)sender;
            Point screenPoint = new Point(0, templb.Height);
            screenPoint = templb.PointToScreen(screenPoint);
            contextMenuStripCrops.Show(screenPoint);
        }

        private void labelScale_Click(object sender, EventArgs e)
        {
            Label templb = (Label)sender;
            Point screenPoint = new Point(0, templb.Height);
            screenPoint = templb.PointToScreen(screenPoint);
            contextMenuStripScales.Show(screenPoint);
        }

        private void labelLUT_Click(object sender, EventArgs e)
        {
            // getLUTCurve gets 1 from the LUT label and 0 from the curve label.
            getLUTCurve(1);
        }

        private void labelCurve_Click(object sender, EventArgs e)
        {
            getLUTCurve(0);
        }

        private void label4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Clearing the curve and re-running getClipInfo rebuilds the preview without it.
            labelCurve.Text = "N/A";
            getClipInfo();
        }

        private void label6_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same as for the curve: clears the LUT and rebuilds the preview without it.
            labelLUT.Text = "N/A";
            getClipInfo();
        }

        private void label7_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            labelCrop.Text = "N/A";
        }

        private void label5_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void label3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click resets the codec to MP4 and hides the profile label.
            labelCodec.Text = "MP4";
            labelProfile.Visible = false;
        }

        /// <summary>
        /// sender must be a Label or the cast throws; the hover handlers pass their own label
        /// rather than the event sender.
        /// </summary>
        private void goBright(object sender)
        {
            Label thisLabel = (Label)sender;
            thisLabel.ForeColor = System.Drawing.Color.DodgerBlue;
        }

        private void goDim(object sender)
        {
            Label thisLabel = (Label)sender;
            thisLabel.ForeColor = System.Drawing.Color.OrangeRed;
        }

        private void labelCodec_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelCodec);
        }

        private void labelCodec_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelCodec);
        }
        private void labelColorSpace_MouseEnter(object sender, EventArgs e)
        {
        }

        private void labelColorSpace_MouseLeave(object sender, EventArgs e)
        {
        }

        private void labelCrop_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelCrop);
        }

        private void labelCrop_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelCrop);
        }

        private void labelScale_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelScale);
        }

        private void labelScale_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelScale);
        }

        private void labelLUT_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelLUT);
        }

        private void labelLUT_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelLUT);
        }

        private void labelCurve_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelCurve);
        }

        private void labelCurve_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelCurve);
        }
        private void labelAspect_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelAspect);
        }

        private void labelAspect_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelAspect);
        }

        private void labelAcodec_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelAcodec);
        }

        private void labelAcodec_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelAcodec);
        }

        private void labelProfile_MouseEnter(object sender, EventArgs e)
        {
            goBright(labelProfile);
        }

        private void labelProfile_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelProfile);
        }

        private void toolStripMenuItem33_Click(object sender, EventArgs e)//H.264 8-bit yuv420P
        {
            labelCodec.Text = "H.264";
            // The spaces on both sides let the option be joined into a command line without
            // further padding.
            pix_fmt = " -pix_fmt yuv420p ";
            // Codec and profile labels are set before setOptions is called.
            labelProfile.Text = "main";
            labelProfile.Visible = true;
            setOptions();
        }

        private void h265444ToolStripMenuItem_Click(object sender, EventArgs e)//H.265 high444
        {
            labelCodec.Text = "H.265";
            setOptions();
        }

        private void toolStripMenuItem36_Click(object sender, EventArgs e)//MP4/AAC 192k
        {
            labelCodec.Text = "MP4";
            setOptions();
        }

        private void toolStripMenuItem37_Click(object sender, EventArgs e)//MJPEG
        {
            labelCodec.Text = "MJPEG";
            setOptions();
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)//ProRes 4:2:2 HQ
        {
            labelCodec.Text = "ProRes";
            labelProfile.Text = "4:2:2 HQ";
            labelProfile.Visible = true;
            setOptions();
        }

        private void toolStripMenuItem35_Click(object sender, EventArgs e)//DNxHD
        {
            labelCodec.Text = "DNxHD";
            labelProfile.Text = "4:2:2 HQ10";
            labelProfile.Visible = true;
            setOptions();
        }

        private void vP8WEBMToolStripMenuItem_Click(object sender, EventArgs e)//VP8 Webm
        {
            labelCodec.Text = "VP8/WEBM";
            setOptions();
        }

        private void wrapToMOVToolStripMenuItem_Click(object sender, EventArgs e)//Passthrough to mov
        {
            labelCodec.Text = "MOV Wrap";
            setOptions();
        }

        private void toolStripMenuItem38_Click(object sender, EventArgs e)//QT RLE
        {
            labelCodec.Text = "QT RLE";
            setOptions();
        }

        private void k444DownScaleToolStripMenuItem_Click(object sender, EventArgs e)//Downscale passthrough.Mov
        {
            labelCodec.Text = "4K-HD";
            setOptions();
        }

        private void matroskaMKVToolStripMenuItem_Click(object sender, EventArgs e)//Passthrough to mkv
        {
            labelCodec.Text = "MKV Wrap";
            setOptions();
        }

        private void srripAudioOnlyToolStripMenuItem_Click(object sender, EventArgs e)//audio only
        {
            labelCodec.Text = "Audio Only";
            setOptions();
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            labelCrop.Text = "16x9";
        }

        private void toolStripMenuItem47_Click(object sender, EventArgs e)
        {
            labelCrop.Text = "1.85:1";
        }

        private void toolStripMenuItem48_Click(object sender, EventArgs e)
        {
            labelCrop.Text = "2.35:1";
        }

        private void toolStripMenuItem66_Click(object sender, EventArgs e)
        {
            labelCrop.Text = "2.36:1";
        }

        private void toolStripMenuItem49_Click(object sender, EventArgs e)
        {
            labelCrop.Text = "2.39:1";
        }

        private void dCI2KToHDToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            labelCrop.Text = "2K-HD";
        }

        private void dCI4KToUHDToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            labelCrop.Text = "4K-UHD";
        }

        private void toolStripMenuItem52_Click(object sender, EventArgs e)//4096x2160
        {
            // Presets also fill the width and height boxes, and the non-"N/A" label stops
            // listViewInfo from replacing them with the source size.
            labelScale.Text = "4096x2160";
            textBoxWidth.Text = "4096";
            textBoxHeight.Text = "2160";
        }

        private void toolStripMenuItem53_Click(object sender, EventArgs e)//3840x2160
        {
            labelScale.Text = "3840x2160";
            textBoxWidth.Text = "3840";
            textBoxHeight.Text = "2160";
        }

        private void toolStripMenuItem54_Click(object sender, EventArgs e)//2048x1080
        {
            labelScale.Text = "2048x1080";
            textBoxWidth.Text = "2048";
            textBoxHeight.Text = "1080";
        }

        private void toolStripMenuItem55_Click(object sender, EventArgs e)//1920x1080
        {
            labelScale.Text = "1920x1080";
            textBoxWidth.Text = "1920";
            textBoxHeight.Text = "1080";
        }

        private void toolStripMenuItem56_Click(object sender, EventArgs e)//1280x720
        {
            labelScale.Text = "1280x720";
            textBoxWidth.Text = "1280";
            textBoxHeight.Text = "720";
        }

        private void customSizeToolStripMenuItem_Click(object sender, EventArgs e)//Custom
        {
            panelRez.Visible = true;
            // The width box is emptied and focused so the user can type a size; the height box
            // keeps its value.
            textBoxWidth.Text = "";
            textBoxWidth.Visible = true;
            textBoxWidth.Focus();
            labelScale.Text = "Custom";
        }

        /// <summary>
        /// Only digit keys and Backspace get through. Pasted text is not filtered.
        /// </summary>
        private void textBoxWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Regex.IsMatch(e.KeyChar.ToString(), @"\d+") == false && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-Backspace filter as the width box; setting Handled drops every other key.
        /// </summary>
        private void textBoxHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Regex.IsMatch(e.KeyChar.ToString(), @"\d+") == false && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void textBoxBitrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Regex.IsMatch(e.KeyChar.ToString(), @"\d+") == false && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void textBoxCRF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Regex.IsMatch(e.KeyChar.ToString(), @"\d+") == false && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void buttonConvert_Click(object sender, EventArgs e)
        {
            // The guards run in order: an empty list, a visible warning panel, or a missing output
            // folder each stop the click.
            if (listView1.Items.Count == 0) { return; }
            if (panelWarning.Visible == true) { return; }
            if (!Directory.Exists(textBoxRootDir.Text)) {
                MessageBox.Show("please select valid output directory...");
                buttonConvert.Text = "Render Batch!";
                return; 
            }
            // The caption doubles as run state: while it reads "Cancel", a click only shows the
            // message panel and does not start a second render.
            if (buttonConvert.Text == "Cancel") { panelMessage.Visible = true; return; }
            // setRootDir runs before startConvert so renderDir is set and created before the
            // worker starts.
            if (buttonConvert.Text != "Cancel") { buttonConvert.Text = "Cancel"; labelConvertStatus.Visible = true; setRootDir(); startConvert(); }
        }

        private void startConvert()
        {
            // RunWorkerAsync throws if the worker is already running, so a busy worker makes this
            // call return early.
            if (bwConvert.IsBusy) { return; }

            threads = int.Parse(labelThreads.Text);
            splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128, 000);
            splitContainer1.SplitterDistance = 0;
            splitContainer1.Visible = true;
            startTime = DateTime.Now;
            lensTool.pictureBoxLock.Visible = true;
            // The form is set up (thread count, start time, collapsed split panel) before the
            // worker starts.
            bwConvert.RunWorkerAsync();
        }
            /// <summary>
            /// Works out renderDir from rootDir, the prefix box and the codec, and creates the
            /// folder.
            /// </summary>
            private void setRootDir()
            {
                if (checkBoxSubDir.Checked == true) { renderDir = rootDir + "\\" + textBoxPrefix.Text; }
                else { renderDir = rootDir; }

                // && binds tighter than ||, so this reads (subfolder and empty prefix) or
                // (subfolder and placeholder prefix); in both cases sessionID becomes the folder
                // name and is written back to the prefix box.
                if (checkBoxSubDir.Checked == true && textBoxPrefix.Text == "" || checkBoxSubDir.Checked == true && textBoxPrefix.Text == "<project name>")
                {
                    renderDir = rootDir + "\\" + sessionID;
                    textBoxPrefix.Text = sessionID;
                }
                // PNG, DPX and TIFF output goes to a per-clip folder rootDir\prefix\shortFileName,
                // whatever the subfolder checkbox says.
                if (labelCodec.Text == "PNG" || labelCodec.Text == "DPX" || labelCodec.Text == "TIFF") { renderDir = rootDir + "\\" + textBoxPrefix.Text + "\\" + shortFileName; }

                // CreateDirectory also creates any missing parent folders; a failure is swallowed
                // and renderDir is left unchanged.
                if (!System.IO.Directory.Exists(renderDir)) { try { System.IO.Directory.CreateDirectory(renderDir); } catch { } }
            }






    }
}
