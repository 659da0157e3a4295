/*
 * Event handlers and helpers for a batch-render form. Hover handlers recolor labels or swap button
 * images, and click handlers drop context menus just under the clicked control. Preset menus only
 * write labelPreset; button4 then copies it into the codec and profile labels and calls
 * setOptions. updateDuration, calcOffset and adjustTC turn clip durations into frame counts and
 * add them to the start-timecode boxes. doAtom assembles command lines in the shared argz field,
 * and doProcess runs each one, so argz must be set before every doProcess call.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Diagnostics;
using System;
using System.Drawing;
using System.IO;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using SharpOSC;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Management;
using System.IO.MemoryMappedFiles;
using MySql.Data.MySqlClient;
using QTOControlLib;
using NAudio.Wave;
using System.Management.Instrumentation;



namespace V4
{
	public partial class formRenderBatch:Form, IMessageFilter

	{
        #region FORM EVENTS
        /// <summary>
        /// The CRF box turns DodgerBlue on hover and the leave handler sets it back to OrangeRed,
        /// so a change to the resting color has to be made in both handlers.
        /// </summary>
        private void textBoxCRF_MouseEnter(object sender, EventArgs e)
        {
            textBoxCRF.ForeColor = Color.DodgerBlue;
        }

        private void textBoxCRF_MouseLeave(object sender, EventArgs e)
        {
            textBoxCRF.ForeColor = Color.OrangeRed;
        }

        /// <summary>
        /// Looks fontName up in fontsKey and returns its value as a string. The empty string passed
        /// to GetValue is the fallback for a name with no entry, and a value that is not a string
        /// comes back as null through the as cast.
        /// </summary>
        public static string GetFontFile(string fontName)
        {
            return fontsKey.GetValue(fontName, string.Empty) as string;
        }

        private void labelFont_Click(object sender, EventArgs e)
        {
            // Allow the user to select a font.
            DialogResult result = fontDialog1.ShowDialog();

            // If the OK button has been pressed,
            // show the file of the selected font.
            if (result == DialogResult.OK)
            {
                // The lookup key is the family name plus " (TrueType)", so a font whose key has no
                // entry hits the early return and leaves dispFont and the label unchanged.
                System.Drawing.Font selectedFont = fontDialog1.Font;

                if (GetFontFile(selectedFont.Name + " (TrueType)") == "")
                {
                    return;
                }
                // For a stored value of "arial.ttf" at 12 points, dispFont becomes
                // "/Windows/Fonts/arial.ttf" and the label reads "arial.ttf 12pt".
                dispFont = "/Windows/Fonts/" + GetFontFile(selectedFont.Name + " (TrueType)");
                labelFont.Text = GetFontFile(selectedFont.Name + " (TrueType)") + " " + selectedFont.Size + "pt";
            }
        }

        private void labelDeinterlace_MouseEnter(object sender, EventArgs e)
        {
            // goBright and goDim are used as a pair for hover feedback on the option labels, here
            // and for labelFont further down.
            goBright(labelDeinterlace);
        }

        private void labelDeinterlace_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelDeinterlace);
        }

        private void label28_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on label28 clears the interlace choice back to "N/A", the same text
            // the menu items overwrite.
            labelDeinterlace.Text = "N/A";
        }

        private void labelDeinterlace_Click(object sender, EventArgs e)
        {
            Label l = (Label)sender;
            // The point (0, Height) is the label's bottom-left corner in its own coordinates.
            // PointToScreen converts it to screen coordinates, so the menu opens directly under
            // the label. The picture-box menus below are placed the same way.
            System.Drawing.Point location = new System.Drawing.Point(0, l.Height);
            location = l.PointToScreen(location);
            contextMenuStripInterlaced.Show(location);
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            // The interlace menu items store their choice only as the text of labelDeinterlace:
            // "De-Interlace", "-tff", "-bff" or "Telecine".
            labelDeinterlace.Text = "De-Interlace";
        }

        private void toolStripMenuItem22_Click_1(object sender, EventArgs e)
        {
            labelDeinterlace.Text = "-tff";
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            labelDeinterlace.Text = "-bff";
        }


        private void telecineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelDeinterlace.Text = "Telecine";
        }




        private void pictureBox6_MouseEnter(object sender, EventArgs e)
        {
            // PictureBox.Load resolves the relative file name against the current directory. A
            // missing or unreadable image is swallowed by the empty catch, so the previous image
            // stays.
            try { pictureBox6.Load("VO.png"); }
            catch { }
        }

        private void pictureBox6_MouseLeave(object sender, EventArgs e)
        {
            try { pictureBox6.Load("V1.png"); }
            catch { }
        }

        private void pictureBox6_MouseDown(object sender, MouseEventArgs e)
        {
            // Each picture button has three states: an over image on enter, a down image on press,
            // and its resting image on leave and on release.
            try { pictureBox6.Load("VD.png"); }
            catch { }
        }

        private void pictureBox3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void label48_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            try { pictureBox2.Load("youtubeU.png"); }
            catch { }
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            try { pictureBox2.Load("youtube1.png"); }
            catch { }
        }

        private void pictureBox2_MouseDown(object sender, MouseEventArgs e)
        {
            try { pictureBox2.Load("youtubeD.png"); }
            catch { }
        }

        private void pictureBox5_MouseEnter(object sender, EventArgs e)
        {
            try { pictureBox5.Load("avidLogoOv.png"); }
            catch { }
        }

        private void pictureBox5_MouseLeave(object sender, EventArgs e)
        {
            try { pictureBox5.Load("avidLogo.png"); }
            catch { }
        }

        private void pictureBox5_MouseDown(object sender, MouseEventArgs e)
        {
            try { pictureBox5.Load("avidLogoDown.png"); }
            catch { }
        }

        private void pictureBox5_MouseUp(object sender, MouseEventArgs e)
        {
            // Mouse-up loads the same image as mouse-leave, so the button returns to its resting
            // look after a click even while the pointer is still over it.
            try { pictureBox5.Load("avidLogo.png"); }
            catch { }
        }

        private void pictureBox2_MouseUp(object sender, MouseEventArgs e)
        {
            try { pictureBox2.Load("youtube1.png"); }
            catch { }
        }

        private void pictureBox6_MouseUp(object sender, MouseEventArgs e)
        {
            try { pictureBox6.Load("V1.png"); }
            catch { }
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            // Same placement as the interlace label: the menu opens at the bottom-left corner of
            // the clicked picture box, converted to screen coordinates.
            PictureBox l = (PictureBox)sender;
            System.Drawing.Point location = new System.Drawing.Point(0, l.Height);
            location = l.PointToScreen(location);
            contextMenuStripVimeo.Show(location);
        }

        private void contextMenuStripVimeo_Opening(object sender, CancelEventArgs e)
        {
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            PictureBox l = (PictureBox)sender;
            System.Drawing.Point location = new System.Drawing.Point(0, l.Height);
            location = l.PointToScreen(location);
            contextMenuStripYouTube.Show(location);
        }

        private void toolStripMenuItem34_Click(object sender, EventArgs e)
        {
            // Preset menu items only record the choice in labelPreset. Nothing is applied until
            // button4 is clicked.
            labelPreset.Text = "Vimeo 4K";
        }

        private void toolStripMenuItem45_Click(object sender, EventArgs e)
        {
            labelPreset.Text = "Vimeo 1080p";
        }

        private void toolStripMenuItem50_Click(object sender, EventArgs e)
        {
            labelPreset.Text = "Vimeo 720p";
        }

        private void toolStripMenuItem51_Click(object sender, EventArgs e)
        {
            labelPreset.Text = "YouTube 4K";
        }

        private void toolStripMenuItem57_Click(object sender, EventArgs e)
        {
            labelPreset.Text = "YouTube 1080p";
        }

        private void toolStripMenuItem58_Click(object sender, EventArgs e)
        {
            labelPreset.Text = "YouTube 720p";
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            PictureBox l = (PictureBox)sender;
            System.Drawing.Point location = new System.Drawing.Point(0, l.Height);
            location = l.PointToScreen(location);
            contextMenuStripAvid.Show(location);
        }

        private void button5_Click(object sender, EventArgs e)
        {
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Applies the chosen preset. The first space-separated word decides the route.
            // Regex.Split on an empty string still yields one empty element, so s[0] is always
            // present.
            string[] s;

            s = Regex.Split(labelPreset.Text, " ");
            // A non-DNxHR preset such as "YouTube 1080p" becomes the codec label itself and the
            // profile is cleared. labelProfile's visibility is left as it was.
            if(s[0] != "DNxHR")
            {
                labelCodec.Text = labelPreset.Text;
                labelProfile.Text = "";
            }
            // A DNxHR preset such as "DNxHR HQ" sets the codec to "DNxHD", copies the full preset
            // text into the profile and makes the profile label visible.
            if(s[0] == "DNxHR")
            {
                labelCodec.Text = "DNxHD";
                labelProfile.Text = labelPreset.Text;
                labelProfile.Visible = true;
            }
                // setOptions runs only after both labels are written, so it reads the new codec
                // and profile. Hiding the panel last closes it once the preset is in effect.
                setOptions();
            panelPresets.Visible = false;
        }

        private void toolStripMenuItem59_Click(object sender, EventArgs e)
        {
            labelPreset.Text = "BluRay Disc";
        }

        private void toolStripMenuItem60_Click(object sender, EventArgs e)
        {
            labelPreset.Text = "AVCHD Disc";
        }

        private void toolStripMenuItem61_Click(object sender, EventArgs e)
        {
            labelPreset.Text = "BluRay .MTS";
        }

        private void dNxHRHQXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The profile menu items write labelProfile directly and bypass labelPreset and
            // button4. Both the HQX handlers set the same text.
            labelProfile.Text = "DNxHR HQX";
        }

        private void dNxHRHQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelProfile.Text = "DNxHR HQ";
        }

        private void dNxHRSQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelProfile.Text = "DNxHR SQ";
        }

        private void dNxHRLBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelProfile.Text = "DNxHR LB";
        }

        private void dNxHRHQXToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            labelProfile.Text = "DNxHR HQX";
        }

        private void toolStripMenuItem68_Click(object sender, EventArgs e)
        {
            // The DNxHR preset items write labelPreset, so button4 later routes them through the
            // DNxHR branch that sets the codec to "DNxHD".
            labelPreset.Text = "DNxHR HQ";
        }

        private void toolStripMenuItem69_Click(object sender, EventArgs e)
        {
            labelPreset.Text = "DNxHR SQ";
        }

        private void toolStripMenuItem71_Click(object sender, EventArgs e)
        {
            
        }

        private void oP1aMXFToolStripMenuItem1_Click(object sender, EventArgs e)
        {
          
        }

        private void oPAtomMXFToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }
        #endregion FORM ACTIONS



        #region MOUSE

        private void pictureBoxThumb_MouseMove(object sender, MouseEventArgs e)
        {
         }

        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
            }
        

        private void listView1_MouseMove_1(object sender, MouseEventArgs e)
        {
           
        }



        private void listView1_MouseUp(object sender, MouseEventArgs e)
        {
          }

        private void label44_Click(object sender, EventArgs e)
        {
            // Closing the presets panel here does not apply labelPreset; only button4 copies it
            // into the codec labels.
            panelPresets.Visible = false;
        }

        private void label44_MouseEnter(object sender, EventArgs e)
        {
            label44.ForeColor = Color.OrangeRed;
        }

        private void label44_MouseLeave(object sender, EventArgs e)
        {
            label44.ForeColor = Color.DarkGray;
        }

        private void reformanceMonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show(this) makes this form the owner of the performance window, which then stays
            // above it, and the call returns without waiting.
            perfMon p = new perfMon();
            p.Show(this);
        }

        private void toolStripMenuItem71_Click_1(object sender, EventArgs e)
        {
            labelPreset.Text = "DNxHR LB";
        }

        private void oP1aMXFToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            // These two presets carry MXF names into labelPreset. After button4 they become codec
            // labels; "OP Atom DNxHD" is one of the codec texts doAtom branches on.
            labelPreset.Text = "MPEG MXF";
        }

        private void oPAtomMXFToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            labelPreset.Text = "OP Atom DNxHD";
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Every radio button re-runs setOptions. CheckedChanged fires for the button being
            // cleared as well as the one being set, so a switch within a group calls setOptions
            // twice.
            setOptions();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            setOptions();
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            setOptions();
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            setOptions();
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            setOptions();
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            setOptions();
        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            setOptions();
        }
 
        private void radioButton14_CheckedChanged(object sender, EventArgs e)
        {
            setOptions();
        }

        private void radioButton13_CheckedChanged(object sender, EventArgs e)
        {
            setOptions();
        }

        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {
            setOptions();
        }

        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            setOptions();
        }

        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            setOptions();
        }

        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            setOptions();
        }

        private void radioButton15_CheckedChanged(object sender, EventArgs e)
        {
            setOptions();
        }

        private void contextMenuStripAvid_Opening(object sender, CancelEventArgs e)
        {
         }

        private void labelFont_MouseEnter(object sender, EventArgs e)
        {
            // Hovering the font label uses the same goBright and goDim pair as the interlace
            // label.
            goBright(labelFont);
        }

        private void labelFont_MouseLeave(object sender, EventArgs e)
        {
            goDim(labelFont);
        }

        private void textBoxCRF_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging with the left button held maps the pointer's X position in pixels straight
            // to a CRF value. For example, X = 17 writes "17".
            if (e.Button == MouseButtons.Left)
            {
                // Positions from 1 to 30 are used as they are, anything right of 31 clamps to
                // "30", and a drag past the left edge clamps to "1".
                if (e.X < 31 && e.X > 0)
                    textBoxCRF.Text = e.X.ToString();
                if (e.X > 31)
                    textBoxCRF.Text = "30";
                if (e.X < 0)
                    textBoxCRF.Text = "1";
            }
            // Selecting a zero-length range at the start puts the caret back at the beginning, so
            // the rewritten text does not stay highlighted while dragging.
            textBoxCRF.Select(0, 0);
        }

        public void updateDuration()
        {
            // When the list has items, the next line expects at least one selected item, because
            // SelectedIndices[0] is read outside the try.
            if (listView1.Items.Count != 0)
            {
                int selected = listView1.SelectedIndices[0];
                try
                {
                    // labelDur is expected as "hh:mm:ss" and labelFPS1 as a number, optionally
                    // with an "fps" suffix that is stripped. Parsing uses the invariant culture,
                    // so the decimal separator must be a dot.
                    string[] d = Regex.Split(labelDur.Text, ":");
                    string rate = Regex.Replace(labelFPS1.Text, "fps", "");
                    frmrt = Double.Parse(rate, CultureInfo.InvariantCulture);
                    double h = Double.Parse(d[0], CultureInfo.InvariantCulture);
                    double m = Double.Parse(d[1], CultureInfo.InvariantCulture);
                    double s = Double.Parse(d[2], CultureInfo.InvariantCulture);
                    // For example, "00:01:30" at 25 fps gives (0 + 60 + 30) × 25 = 2250 frames.
                    // Any parse failure is swallowed, leaving labelNumFrames as it was.
                    numFrames = Math.Round((h * 60 * 60 + m * 60 + s) * frmrt, 0);
                    labelNumFrames.Text = numFrames.ToString();
                }
                catch { }
            }
        }

        /// <summary>
        /// Computes how many frames the selected clip's start timecode should be shifted by and
        /// hands that to adjustTC. The shift comes from column 1 of the row above the selection, or
        /// of the first row when the first row is selected.
        /// </summary>
        private void calcOffset()
        {
            if (listView1.SelectedIndices[0] != 0)
                //if the first clip is not selected, get the duration of previous clip
            {
                duration = listView1.Items[listView1.SelectedIndices[0] - 1].SubItems[1].Text;
            }
            else
            {
                //in this case, the first clip is selected, so no need to adjust timecode
                //so use preset values
                duration = listView1.Items[0].SubItems[1].Text;
            }
            if (duration != null)
            {
                string[] t;
                string sec, min, hour;
                double frames, seconds, minutes, hours;


                // The duration text must hold at least three ":"-separated parts, or the indexing
                // below throws. Parsing here uses the current culture.
                t = Regex.Split(duration, ":");
                hour = t[0];
                min = t[1];
                sec = t[2];
                // fps converts the duration into frames here, while adjustTC converts back with
                // frameRate. The split comes out even only when both fields hold the same rate.
                frames = Double.Parse(fps);
                seconds = (Double.Parse(sec));
                minutes = (Double.Parse(min));
                hours = (Double.Parse(hour));

                minutes = minutes * 60;
                hours = hours * 60 * 60;

                // For example, "00:00:10" with fps "25" gives 25 × 10 = 250 frames.
                totalFramesAdded = frames * (seconds + minutes + hours);
                Math.Round(totalFramesAdded);

                adjustTC();
            }
        }

        /// <summary>
        /// Splits totalFramesAdded into hours, minutes, seconds and frames, adds them to the values
        /// already in the timecode boxes, carries overflow upward, and writes the two-digit results
        /// back into the boxes.
        /// </summary>
        private void adjustTC()
        {
            double FF, Hrs, Mins, Secs, Framez, F, fr;
            int iSecs, iMins, iHrs;

            // fr is the rounded rate used only for the frame carry, so 29.97 carries at 30 frames.
            fr = Math.Round(frameRate);
            
            FF = totalFramesAdded / frameRate;

            // Convert.ToInt32 rounds to the nearest integer rather than truncating. With frameRate
            // 25 and 2240 frames, FF is 89.6, which gives 0 hours, 1 minute (from 90 / 60) and 30
            // seconds (29.6 rounded up).
            iHrs = Convert.ToInt32(FF / 60) / 60;
            iMins = Convert.ToInt32(FF) / 60 - (iHrs * 60);
            iSecs = Convert.ToInt32(FF - (iHrs * 3600) - (iMins * 60));

            Framez = totalFramesAdded - ((iHrs * 60 * 60 * frameRate) + (iMins * 60 * frameRate) + (iSecs * frameRate));
            // In that 2240-frame example the subtraction gives 2240 − (1500 + 750) = −10, and this
            // clamp turns it into 0 frames.
            if (Framez < 0)
                Framez = 0;

            // The boxes must already hold numbers. The added offset builds on whatever timecode
            // the previous call left there.
            Hrs = Double.Parse(textBoxHour.Text);
            Mins = Double.Parse(textBoxMin.Text);
            Secs = Double.Parse(textBoxSec.Text);
            F = Double.Parse(textBoxFrames.Text);

            Hrs = Hrs + iHrs;
            Mins = Mins + iMins;
            Secs = Secs + iSecs;
            F = F + Framez;

            int iFrames = Convert.ToInt32(F);

            // The carry happens once frames reach fr. It is applied once, so it covers at most one
            // second of overflow.
            if (iFrames >= (Convert.ToInt32(fr)))
            {
                iFrames = iFrames - Convert.ToInt32(fr);
                Secs++;
            }
            // Seconds and minutes carry at most one unit each, by subtracting 60 once.
            if (Secs > 59)
            {
                Secs = Secs - 60;
                Mins++;
            }

            if (Mins > 59)
            {
                Mins = Mins - 60;
                Hrs++;
            }

            // Past 23 the hours reset to 0 rather than subtracting 24.
            if (Hrs > 23)
            {
                Hrs = 0;
            }

            // Values below 10 get a leading zero, so 5 becomes "05". Int32.Parse requires each
            // value to be a whole number at this point.
            hours = Hrs.ToString();
            if (Int32.Parse(hours) < 10) hours = "0" + Hrs.ToString();

            minutes = Mins.ToString();
            if (Int32.Parse(minutes) < 10) minutes = "0" + Mins.ToString();

            seconds = Secs.ToString();
            if (Int32.Parse(seconds) < 10) seconds = "0" + Secs.ToString();

            frames = iFrames.ToString();
            if (Int32.Parse(frames) < 10) frames = "0" + iFrames.ToString();

            // For the first row the computed values are discarded. The timecode is built from the
            // tc1–tc8 controls, two per field, so tc1 = 0 and tc2 = 1 give hours "01".
            if (listView1.SelectedIndices[0] == 0)
            {
                hours = tc1.Value.ToString() + tc2.Value.ToString();
                minutes = tc3.Value.ToString() + tc4.Value.ToString();
                seconds = tc5.Value.ToString() + tc6.Value.ToString();
                frames = tc7.Value.ToString() + tc8.Value.ToString();
            }

            // Writing the result back makes the next call add its offset on top of this one.
            textBoxHour.Text = hours;
            textBoxMin.Text = minutes;
            textBoxSec.Text = seconds;
            textBoxFrames.Text = frames;

        }

        private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void checkBoxZeros_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void label45_Click(object sender, EventArgs e)
        {
            // label45 hides the start-timecode panel; its hover handlers use the same
            // OrangeRed/DarkGray pair as label44.
            panelStartTC.Visible = false;
        }

        private void label45_MouseEnter(object sender, EventArgs e)
        {
            label45.ForeColor = Color.OrangeRed;
        }

        private void label45_MouseLeave(object sender, EventArgs e)
        {
            label45.ForeColor = Color.DarkGray;
        }

        private void toolStripMenuItem62_Click(object sender, EventArgs e)
        {
            FormThumbs t = new FormThumbs();
            t.Show();
        }

        private void stabilizerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The stabilizer window is constructed with the literal string "null" and shown
            // without an owner.
            DeShaker ds = new DeShaker("null");
            ds.Show();
        }

        private void audioSurroundToolToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // When license differs from z, the warning panel is shown and the surround tool is not
            // opened.
            if (license != z)
            {

                labelWarning.Text = "This feature not enabled in trial version";
                panelWarning.Visible = true;
                return;
            }
            
            surroundTool st = new surroundTool();
            st.Show();
        }

        private void labelPS_Click(object sender, EventArgs e)
        {
            // BringToFront comes before showing the panel so that it is drawn above the sibling
            // controls it overlaps. The preset picture box opens the same panel.
            panelPresets.BringToFront();
            panelPresets.Visible = true;
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            panelPresets.BringToFront();
            panelPresets.Visible = true;
        }

        private void labelPS_MouseEnter(object sender, EventArgs e)
        {
            labelPS.ForeColor = Color.DodgerBlue;
        }

        private void labelPS_MouseLeave(object sender, EventArgs e)
        {
            labelPS.ForeColor = Color.DarkGray;
        }

        /// <summary>
        /// Produces MXF output for origFile. It picks rate, bitrate and pixel format from labelFPS1
        /// and labelRez1, the wrapper essence flag from labelCodec, and a -vf chain for the LUT,
        /// the curve and resizing. It then either rewraps with bmxtranswrap or runs the encoder
        /// twice (WAV, then raw video) and wraps both with raw2bmx. Each stage is logged, and
        /// doProcess waits for it to finish before the next stage starts.
        /// </summary>
        private void doAtom()
        {
            // OPFrameRate is passed to raw2bmx as -f and OPFPS to the encoder as -r. The rate
            // checks are independent ifs, so a rate not listed leaves these fields as an earlier
            // call set them.
            if (labelFPS1.Text == "23.98" || labelFPS1.Text == "23.976")
            {
                OPFrameRate = "23976";
                OPFPS = "23.976";
                DNxBR = "175M";
                pix_fmt = "yuv422p10";
                if (labelRez1.Text == "1280x720")
                {
                    DNxBR = "90M";
                    pix_fmt = " yuv422p";
                }
            }
            if (labelFPS1.Text == "24")
            {
                // At 24 fps the XDCAM codec is wrapped and encoded as 23.976, while other codecs
                // keep 24.
                if (labelCodec.Text != "OP Atom XDCAM")
                {
                    OPFrameRate = "24";
                    OPFPS = "24";
                }
                else
                {
                    OPFrameRate = "23976";
                    OPFPS = "23.976";
                }
                DNxBR = "175M";
                pix_fmt = "yuv422p10";
                if (labelRez1.Text == "1280x720")
                {
                    DNxBR = "90M";
                    pix_fmt = " yuv422p";
                }
            }

            if (labelFPS1.Text == "25")
            {
                OPFrameRate = "25";
                OPFPS = "25";
                DNxBR = "120M";
                pix_fmt = "yuv422p";
                if (labelRez1.Text == "1280x720")
                {
                    DNxBR = "90M";
                    pix_fmt = " yuv422p";
                }
            }

            // 30 gets the same settings as 29.97 but without the 1280x720 bitrate change.
            if (labelFPS1.Text == "30")
            {
                OPFrameRate = "2997";
                OPFPS = "30000/1001";
                DNxBR = "145M";
                pix_fmt = "yuv422p";
            }

            if (labelFPS1.Text == "29.97")
            {
                OPFrameRate = "2997";
                OPFPS = "30000/1001";
                DNxBR = "145M";
                pix_fmt = "yuv422p";
                if (labelRez1.Text == "1280x720")
                {
                    DNxBR = "90M";
                }
            }
            if (labelFPS1.Text == "50")
            {
                // 50 maps to 25, and 60 or 59.94 map to 30000/1001, so these inputs are re-encoded
                // through -r at half their rate.
                OPFrameRate = "25";
                OPFPS = "25";
                DNxBR = "120M";
                pix_fmt = "yuv422p";
                if (labelRez1.Text == "1280x720")
                {
                    DNxBR = "90M";
                    pix_fmt = " yuv422p";
                }
            }

            if (labelFPS1.Text == "60" || labelFPS1.Text == "59.94")
            {
                OPFrameRate = "2997";
                OPFPS = "30000/1001";
                DNxBR = "145M";
                pix_fmt = "yuv422p";
            }

            // The shared timecode field holds an encoder-style "-timecode " option. Stripping the
            // prefix leaves the bare value, which is placed after -y in the wrapper commands.
            string tc = Regex.Replace(timecode, @"-timecode ", "");
            string tempName = Path.GetFileNameWithoutExtension(origFile);

            // For EDL jobs the index is appended to the name, so several clips from one source get
            // distinct output names, and each encode takes only the cut's span, as getArgz does.
            string span = "";
            if (isEDL == 1)
            {
                tempName = tempName + "_" + index.ToString();
                // For example, a row with column 1 "12.5" and column 2 "20" gives " -ss 12.5 -t
                // 7.5".
                span = " -ss " + listView1.Items[index].SubItems[1].Text + " -t " + (Double.Parse(listView1.Items[index].SubItems[2].Text) - Double.Parse(listView1.Items[index].SubItems[1].Text)).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            // Frez is narrowed at the next size check to either 1280x720 or 1920x1080.
            string Frez = labelRez1.Text;
            // essence is the input-type flag given to raw2bmx. Later assignments win, so
            // interlaced 1080 and 720p override the progressive choice. A codec that matches none
            // of these keeps the value from an earlier call.
            if (labelCodec.Text == "OP Atom 4k")
                essence = " --unc_3840 ";
            if (labelCodec.Text == "OP Atom XDCAM")
            {
                essence = " --mpeg2lg ";
                if (labelI.Visible && labelRez1.Text == "1920x1080")
                {
                    essence = " --mpeg2lg_422p_hl_1080i ";
                }
                if (labelRez1.Text == "1280x720")
                {
                    essence = " --mpeg2lg_422p_hl_720p ";
                }
            }
            if (labelCodec.Text == "OP Atom DNxHD")
            {
                // The DNxHD flag follows pix_fmt as set by the rate table: "yuv422p" or
                // "yuv422p10" select the two progressive 1080 flags.
                if (pix_fmt == "yuv422p") essence = " --vc3_1080p_1237 ";
                if (pix_fmt == "yuv422p10") essence = " --vc3_1080p_1235 ";
                if (labelI.Visible && labelRez1.Text == "1920x1080")
                {
                    essence = " --vc3_1080i_1242 ";
                }
                if (labelRez1.Text == "1280x720")
                {
                    essence = " --vc3_720p_1252 ";
                }
            }
            if (labelCodec.Text == "OP1a in")
                essence = " --avid_alpha_1080p ";


            // Every other size is encoded at 1920x1080 through -s. For example, 2704x1440 becomes
            // 1920x1080, with the scale-and-pad filter below fitting the picture.
            if (Frez != "1280x720")
            {
                Frez = "1920x1080";
            }

            movie = ".mxf";

            // The chain is rebuilt on each call. The first filter opens ` -vf "`, each later one
            // is joined with a comma, and the quote is closed after the last. A LUT plus a curve
            // gives -vf "lut3d=…,curves=…".
            filterString = "";
            filterNum = 0;

            // LUT is emptied whenever its file is missing or no LUT is selected, so a value from a
            // previous call cannot leak in.
            if (!File.Exists(lutName) || labelLUT.Text == "N/A")
            {
                LUT = ""; 
            }

            // The LUT filter is added only when a LUT is chosen and its file exists.
            if (labelLUT.Text != "N/A" && File.Exists(lutName))
            {
                // The drive prefix (the drive letter and colon of a path like "C:\x\y.cube"; nothing on a
                // Unix root) is dropped, and the backslashes become
                // forward slashes so the path can sit inside the filter argument.
                Xpose = lutName.Remove(0, Path.GetPathRoot(lutName).Length - 1); 
                Xpose = Regex.Replace(Xpose, @"\\", "/");
                // For "C:\luts\a.cube" the root "C:\" is 3 characters long. Removing 2 characters
                // and converting the slashes gives "/luts/a.cube", so the filter reads
                // lut3d=file='/luts/a.cube'.
                LUT = "lut3d=file='" + Xpose + "'";
                if (filterNum == 0) filterString = @" -vf """;
                else filterString += ",";
                filterNum++; filterString += LUT;
            }

            if (!File.Exists(curveName) || labelCurve.Text == "N/A")
            {
              CURVE = "";
            }

            // The curve filter is built the same way as the LUT filter and follows it in the chain
            // when both are present.
            if (labelCurve.Text != "N/A" && File.Exists(curveName))
            {
                Xpose = curveName.Remove(0, Path.GetPathRoot(curveName).Length - 1);
                Xpose = Regex.Replace(Xpose, @"\\", "/");
                CURVE = "curves=psfile='" + Xpose + "'";
                if (filterNum == 0) filterString = @" -vf """;
                else filterString += ",";
                filterNum++;
                filterString += CURVE;
            }

            if (labelRez1.Text == "4096x2160") //crop 4096x2160
            {
                // Both 4096x2160 and 2048x1080 are scaled to 1920x1012 and padded with 34 black
                // rows above and below (34 + 1012 + 34 = 1080), with the display aspect set to
                // 16:9.
                if (filterNum == 0) filterString = @" -vf """;
                else filterString += ",";
                filterNum++;
                filterString += "scale=1920:1012,pad=1920:1080:0:34:black,setdar=dar='16:9/1' ";

            }

            if (labelRez1.Text == "2048x1080") //crop 2048x1080
            {
                if (filterNum == 0) filterString = @" -vf """;
                else filterString += ",";
                filterNum++;
                filterString += "scale=1920:1012,pad=1920:1080:0:34:black,setdar=dar='16:9/1' ";
            }

            if (labelRez1.Text == "2704x1440") //crop 2704x1440
            {
                // 2704x1440 is scaled to 1920x1022 and padded by 29 rows above and below (29 +
                // 1022 + 29 = 1080).
                if (filterNum == 0) filterString = @" -vf """;
                else filterString += ",";
                filterNum++;
                filterString += "scale=1920:1022,pad=1920:1080:0:29:black,setdar=dar='16:9/1' ";

            }



            // The closing quote is added only when at least one filter opened the -vf argument, so
            // an empty chain contributes nothing to the command.
            if (filterNum != 0)
            {
                filterString += @"""";

            }

            setRootDir();

            // getDir is passed to the wrappers as --project. A source at a drive root has a
            // directory with no Parent, and that directory gets one more backslash before it is
            // quoted.
            string getDir = Path.GetDirectoryName(origFile);
            DirectoryInfo dir;
            dir = new DirectoryInfo(getDir);

            if (dir.Parent == null)
            {
                getDir = getDir + "\\";

            }

            if (labelCodec.Text == "OP1a in")
            {
                // An "OP1a in" source skips encoding and goes through one bmxtranswrap run. It
                // writes to renderDir under the clip's base name and uses the prefix box as the
                // tape name.
                argz = "-t avid -o " + " \"" + renderDir + "\\" + tempName + "\"" + " -y " + tc + " --project " + " \"" + getDir + "\"" + " --clip  \"" + tempName + "\"" + " --tape \"" + textBoxPrefix.Text + "\" " + " \"" + origFile + "\"";
                try
                {
                    // Every log write is wrapped in an empty catch, so a log file that cannot be
                    // opened never stops the render.
                    StreamWriter ws = File.AppendText(logFileDir + "\\" + logFileName);
                    ws.WriteLine("\n mxf in - wrap directly to mxf\n");
                    ws.Close();
                }
                catch { }
                doProcess("bmxtranswrap.exe", 1);

                labelLog.Text = "done...";
            }

            if (labelCodec.Text != "OP1a in")
            {

                // Stage one extracts audio only, as 16-bit PCM at 48 kHz in two channels, to
                // tempName.wav in renderDir. It uses the same span and -r as the video stage so
                // the two line up.
                argz = "-threads " + threads + " -i" + " \"" + origFile + "\"" + span + " -r " + OPFPS + " -vn -acodec pcm_s16le -ar 48000 -ac 2 -y" + " \"" + renderDir + "\\" + tempName + ".wav" + "\"";
                try
                {
                    StreamWriter ws = File.AppendText(logFileDir + "\\" + logFileName);
                    ws.WriteLine("\n stage one - create wav file \n");
                    ws.WriteLine("\n " + argz + "\n");
                    ws.Close();
                }
                catch { }

                // Waiting for the WAV encode to exit means the File.Exists check further down sees
                // the finished result of this stage.
                doProcess(ffmpegVer, 1);

                string interlaced = "";
                // The interlaced DCT flag is inserted only into the DNxHD command line.
                if (labelI.Visible) interlaced = " -flags:v +ildct ";

                if (labelCodec.Text == "OP Atom DNxHD")
                {
                    // Every raw-video command writes tempName.dnx whatever the codec, and raw2bmx
                    // reads that file back using the essence flag chosen above.
                    argz = "-threads " + threads + " -i" + " \"" + origFile + "\"" + span + " -r " + OPFPS + " -s " + Frez + interlaced + filterString + " -c:v dnxhd -b:v " + DNxBR + " -pix_fmt " + pix_fmt + " -f rawvideo -an -y" + " \"" + renderDir + "\\" + tempName + ".dnx" + "\"";
                }
                if (labelCodec.Text == "OP Atom XDCAM")
                {
                    argz = "-threads " + threads + " -i" + " \"" + origFile + "\"" + span + " -r " + OPFPS + " -s " + Frez + filterString + " -c:v mpeg2video -b:v 50M -q:v 1 -qmin 1 -pix_fmt yuv422p -intra -f rawvideo -y" + " \"" + renderDir + "\\" + tempName + ".dnx" + "\"";
                }
                if (labelCodec.Text == "OP Atom XDCAM35")
                {
                    argz = "-threads " + threads + " -i" + " \"" + origFile + "\"" + span + " -r " + OPFPS + " -s " + Frez + filterString + " -c:v mpeg2video -b:v 50M -q:v 1 -qmin 1 -pix_fmt yuv422p -intra -f rawvideo -y" + " \"" + renderDir + "\\" + tempName + ".dnx" + "\"";
                }
                if (labelCodec.Text == "OP Atom 4k")
                {
                    argz = "-threads " + threads + " -i" + " \"" + origFile + "\"" + span + " -r " + OPFPS + filterString + " -c:v rawvideo -f rawvideo -pix_fmt uyvy422 -y" + " \"" + renderDir + "\\" + tempName + ".dnx" + "\"";
                }

                try
                {
                    StreamWriter ws = File.AppendText(logFileDir + "\\" + logFileName);
                    ws.WriteLine("\n stage two - create raw video \n");
                    ws.WriteLine("\n " + argz + "\n");
                    ws.Close();
                }
                catch { }


                doProcess(ffmpegVer, 1);

                string tp = textBoxPrefix.Text;
                // The placeholder "<project name>" in the prefix box is replaced by the clip's
                // base name as the tape name.
                if (textBoxPrefix.Text == "<project name>") tp = tempName;
                labelLog.Text = "wrapping video essence";
                // If stage one left no WAV, only the video essence is wrapped. Otherwise the WAV
                // is added with --wave.
                if (!File.Exists(renderDir + "\\" + tempName + ".wav"))
                {
                    argz = "-t avid --project " + " \"" + getDir + "\"" + " -f " + OPFrameRate + " -o " + " \"" + renderDir + "\\" + tempName + "\"" + " --clip  \"" + tempName + "\"" + " -y " + tc + " --tape \"" + tp + "\"" + essence + " \"" + renderDir + "\\" + tempName + ".dnx" + "\"";
                    try
                    {
                        StreamWriter ws = File.AppendText(logFileDir + "\\" + logFileName);
                        ws.WriteLine("\n no wav file created \n");
                        ws.WriteLine("\n " + argz + "\n");
                        ws.Close();
                    }
                    catch { }
                }
                else
                {
                    argz = "-t avid --project " + " \"" + getDir + "\"" + " -f " + OPFrameRate + " -o " + " \"" + renderDir + "\\" + tempName + "\"" + " --clip " + " \"" + tempName + "\"" + " -y " + tc + " --tape \"" + tp + "\"" + essence + " \"" + renderDir + "\\" + tempName + ".dnx" + "\" --wave " + " \"" + renderDir + "\\" + tempName + ".wav" + "\"";
                    try
                    {
                        StreamWriter ws = File.AppendText(logFileDir + "\\" + logFileName);
                        ws.WriteLine("\n created wav file " + renderDir + "\\" + tempName + ".wav" + "\n");
                        ws.WriteLine("\n " + argz + "\n");
                        ws.Close();
                    }
                    catch { }
                }
                // Typing "wrn_diags_argz" in the prefix box shows the final wrapper command in a
                // message box, but only when bwConvert is not running.
                if (textBoxPrefix.Text == "wrn_diags_argz" && !bwConvert.IsBusy)
                {
                    System.Windows.Forms.MessageBox.Show(argz);
                }

                doProcess("raw2bmx.exe", 1);

            }
            // Cleanup runs only when raw2bmx produced tempName_v1.mxf; otherwise the intermediate
            // files are kept.
            if (File.Exists(renderDir + "\\" + tempName + "_v1.mxf"))
            {
                try
                {
                    File.Delete(renderDir + "\\" + tempName + ".dnx");
                }
                catch { }
                // File.Delete does not throw for a file that does not exist, so a video-only job
                // reaches this line without error.
                File.Delete(renderDir + "\\" + tempName + ".wav");
            }
            labelLog.Text = "done...";
        }

        /// <summary>
        /// Runs exeFile with the argz value that is current at the time of the call, hidden and
        /// without a shell, and streams standard error to ErrorHandler. With wait4Exit equal to 1
        /// it blocks until the process exits; any other value returns at once. Start failures, such
        /// as a missing executable, are swallowed, so the caller moves on to its next stage.
        /// </summary>
        private void doProcess(string exeFile, int wait4Exit)
        {
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = exeFile;
                process.StartInfo.Arguments = argz;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.StartInfo.LoadUserProfile = true;
                // The handler is attached and RedirectStandardError set before Start.
                // BeginErrorReadLine is called only after Start, because asynchronous reading
                // needs a running process.
                process.ErrorDataReceived += new DataReceivedEventHandler(ErrorHandler);
                process.StartInfo.RedirectStandardError = true;
                process.Start();
                // PID holds only the most recent process started here; each call overwrites it.
                // The label is set on the UI thread, as most calls come from the batch worker.
                PID = process.Id;
                // Invoke blocks the calling thread until the UI thread has updated the label.
                this.Invoke(new MethodInvoker(() => labelPID.Text = PID.ToString()));
                process.BeginErrorReadLine();
                if (wait4Exit == 1)
                {
                    process.WaitForExit();
                    process.Close();
                }

            }
            catch { }
        }


        private void bwAtom_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void pictureBoxThumb_MouseDown_2(object sender, MouseEventArgs e)
        {
            // Nothing happens without a thumbnail. Ctrl+press starts a copy drag of origFile as a
            // file drop; a plain press enlarges the thumbnail.
            if (pictureBoxThumb.Image == null) return;
            var words = new List<string>();

            bool pressingCtrl = (ModifierKeys & Keys.Control) == Keys.Control;
            if (pressingCtrl)
            {
                words.Add(origFile);
                pictureBoxThumb.DoDragDrop(new DataObject(DataFormats.FileDrop, words.ToArray()), DragDropEffects.Copy);
                return;
            }
            // The enlarged size 390×219 and the normal size 160×90 are both close to 16:9. The
            // mouse-up handler restores the small size and its position.
            pictureBoxThumb.Width = 390;
            pictureBoxThumb.Height = 219;
            pictureBoxThumb.Location = new System.Drawing.Point(1, 11);
            moved = 0;
        }

        private void pictureBoxThumb_MouseUp(object sender, MouseEventArgs e)
        {
            // This handler also runs after a plain press, undoing the enlargement from mouse-down
            // and resetting moved the same way.
            pictureBoxThumb.Width = 160;
            pictureBoxThumb.Height = 90;
            pictureBoxThumb.Location = new System.Drawing.Point(203, 48);
            moved = 0;
        }
        #endregion MOUSE

        #region OTHER FUNCTIONS
        private void SurChannels()
        {

        }
        #endregion OTHER FUNCTIONS

    }
}
