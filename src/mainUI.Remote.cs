/*
 * This partial form class lets a MIDI controller and an OSC remote drive the clip player. NAudio
 * MIDI messages are turned into transport, in/out marking, slice adding, list navigation, mute,
 * loop and jog-step changes, and each one is marshalled to the UI thread. Timers use SharpOSC to
 * send UDP datagrams to port 5220 at the address in textBoxIP, mirroring the timecode, the in/out
 * labels, the volume and the scroll-step LEDs. The handlers share form state: playStatus (0
 * paused, 1 playing), VolLev, scrollVal, origFile, lastItem and volVal. volVal is 1 while a
 * pitch-wheel message is being handled, which stops timerOSC_Tick from sending the volume rotary.
 * The file also covers the volume buttons, drag-and-drop of video files into the clip list and
 * starting the background conversion.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using AxQTOControlLib;
using System.IO;
using QTOLibrary;
using QTOControlLib;
using System.Media;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using MySql.Data.MySqlClient;
using System.Resources;
using System.Diagnostics.SymbolStore;
using NAudio;
using NAudio.Midi;
using SharpOSC;
using System.Management;

namespace V4
{
    public partial class mainUI : System.Windows.Forms.Form, IMessageFilter
    {

        private class CustomTrackBar : TrackBar
        {
            /// <summary>
            /// Control.DoubleBuffered is protected, so a subclass is needed to switch it on for the
            /// slider. Double buffering cuts flicker when the value is redrawn often.
            /// </summary>
            public CustomTrackBar()
            {
                this.DoubleBuffered = true;
                Application.EnableVisualStyles();
            }
        }


        private class CustomListView : ListView
        {
            /// <summary>
            /// Subclassed for the same reason as CustomTrackBar: it exposes the protected
            /// DoubleBuffered on the clip ListView.
            /// </summary>
            public CustomListView()
            {
                this.DoubleBuffered = true;
                Application.EnableVisualStyles();
            }
        }

        /* define a custom ColorTable for ContextMenuStrip */
        class ContextMenuColorTable : ProfessionalColorTable
        {
            public ContextMenuColorTable()
            {
                // Turning off system colors lets the palette below stand. Borders, the strip
                // gradient and the selected gradient are black, and item borders and selected
                // items are WhiteSmoke.
                UseSystemColors = false;
            }

            public override Color MenuBorder
            {
                get { return Color.Black; }
            }

            public override Color MenuItemBorder
            {
                get { return Color.WhiteSmoke; }
            }

            public override Color MenuItemSelected
            {
                get { return Color.WhiteSmoke; }
            }

            public override Color MenuItemSelectedGradientBegin
            {
                get { return Color.Black; }
            }

            public override Color MenuItemSelectedGradientEnd
            {
                get { return Color.Black; }
            }

            public override Color MenuStripGradientBegin
            {
                get { return Color.Black; }
            }

            public override Color MenuStripGradientEnd
            {
                get { return Color.Black; }
            }
        }

        /// <summary>
        /// MIDI callback that maps controller messages to player actions. It arrives off the UI
        /// thread, so every branch marshals its control writes through Invoke.
        /// </summary>
        public void midiIn_MessageReceived(object sender, MidiInMessageEventArgs e)
        {
            // A message gets past these guards only if it has an event, is not Sysex, and
            // labelFileName holds the path of a file that exists. Otherwise every message is
            // dropped without an action or a timecode refresh.
            if (e.MidiEvent == null)
            {
                return;
            }
            if (e.MidiEvent != null)
            {
                if (e.MidiEvent.CommandCode == MidiCommandCode.Sysex)
                {
                    return;
                }
            }
            if (!File.Exists(labelFileName.Text))
            {
                return;
            }
            // The pitch wheel acts as jog and volume control. It is ignored during playback
            // (playStatus 1), or when origFile no longer exists or the clip list is empty. These
            // early returns also skip the timecode refresh at the end.
            if (e.MidiEvent.CommandCode == MidiCommandCode.PitchWheelChange)
            {
                if (playStatus == 1)
                {
                    return;
                }
                if (!File.Exists(origFile) || listView1.Items.Count == 0)
                {
                    return;
                }
                // This turns off the WinForms cross-thread exception for the whole process, not
                // just this handler. The label and slider writes below run on the UI thread.
                Control.CheckForIllegalCrossThreadCalls = false;
                this.Invoke((MethodInvoker)delegate()
                {
                    PitchWheelChangeEvent pitchChange = (PitchWheelChangeEvent)e.MidiEvent;
                    label24.Text = pitchChange.Pitch.ToString();
                    try
                    {
                        // Pitch 10 steps forward and pitch 5 steps back by scrollVal units of the
                        // movie timescale. Example: scrollVal 100 and slider at 2400 gives 2500.
                        // If the step passes the slider's Minimum or Maximum, the setter throws.
                        // The outer catch then skips the seek and the volume change.
                        if (pitchChange.Pitch == 10)
                        {
                            trackBar1.Value += scrollVal;
                        }
                        if (pitchChange.Pitch == 5)
                        {
                            trackBar1.Value -= scrollVal;
                        }
                        // timerMPlay is stopped on every pitch message, including messages that
                        // only change the volume.
                        timerMPlay.Enabled = false;
                        try
                        {
                            // Seconds are the slider value divided by the movie TimeScale, rounded
                            // to 2 places. The movie itself is seeked with the raw slider value.
                            // Example: value 1200 and TimeScale 600 give 2.00 s. With a frameRate
                            // of 25, frameNum is then |2.00 × 25| = 50.
                            Double currTimeValue = Math.Round((Double)trackBar1.Value / QT1.Movie.TimeScale, 2);
                            QT1.Movie.Time = trackBar1.Value;
                            labelCurrTime.Text = currTimeValue.ToString();
                            frameNum = (int)Math.Abs(currTimeValue * frameRate);
                            textBoxFrameNum.Text = frameNum.ToString();
                        }
                        catch
                        {
                        }
                        // volVal stays 1 for the rest of this delegate, so an OSC tick running
                        // meanwhile does not echo the volume rotary. It is reset to 0 after the
                        // catch.
                        volVal = 1;
                        // Pitch 30 raises the movie volume and VolLev by one while VolLev is below
                        // 11. Pitch 20 lowers both while VolLev is above 0. A failing volume write
                        // leaves VolLev and the label unchanged.
                        if (pitchChange.Pitch == 30)
                        {
                            try
                            {
                                if (VolLev < 11)
                                {
                                    QT1.Movie.AudioVolume += 1;
                                    VolLev++;
                                    labelVolLevel.Text = VolLev.ToString();
                                }
                            }
                            catch
                            {
                            }
                        }
                        if (pitchChange.Pitch == 20 && VolLev > 0)
                        {
                            try
                            {
                                QT1.Movie.AudioVolume -= 1;
                                VolLev--;
                                labelVolLevel.Text = VolLev.ToString();
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                    label24.Text = "MIDI";
                    volVal = 0;
                });

            } // End PitchWheelChange
            // Control changes on channels 1 to 3 only show the controller value in label24. Other
            // channels do nothing, and no player action is taken.
            if (e.MidiEvent.CommandCode == MidiCommandCode.ControlChange)
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                
                this.Invoke((MethodInvoker)delegate()
                {
                    ControlChangeEvent cchg = (ControlChangeEvent)e.MidiEvent;
                    if (cchg.Channel == 1)
                    {
                        label24.Text = cchg.ControllerValue.ToString();
                    }
                    if (cchg.Channel == 2)
                    {
                        label24.Text = cchg.ControllerValue.ToString();
                    }
                    if (cchg.Channel == 3)
                    {
                        label24.Text = cchg.ControllerValue.ToString();
                    }
                });
                
            } // End ControlChange

            // Patch changes only display the patch number.
            if (e.MidiEvent.CommandCode == MidiCommandCode.PatchChange)
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                this.Invoke((MethodInvoker)delegate()
                {
                    PatchChangeEvent pchg = (PatchChangeEvent)e.MidiEvent;
                    label24.Text = pchg.Patch.ToString();
                });
                
            } // End PatchChange

            // Each NoteOn first shows its note name, then runs the branch whose name matches.
            // Names are compared exactly as NAudio formats them, e.g. "C#1". Each Invoke blocks
            // until the UI thread has run the delegate.
            if (e.MidiEvent.CommandCode == MidiCommandCode.NoteOn)
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                
                try
                {
                    NoteOnEvent nevent = (NoteOnEvent)e.MidiEvent;
                    this.Invoke((MethodInvoker)delegate() { label24.Text = nevent.NoteName; });
                    {
                        // G1 toggles forward playback. From paused it plays and starts timerMPlay.
                        // The volume is set to 0 if mute is checked, or otherwise parsed from
                        // labelVolLevel. playStatus becomes 1 only if that volume write succeeds.
                        if (nevent.NoteName == "G1")
                        {
                            if (playStatus == 0)
                            {
                                this.Invoke((MethodInvoker)delegate()
                                {
                                    Play();
                                    timerMPlay.Enabled = true;
                                    try
                                    {
                                        if (checkBoxMute.Checked == true)
                                        {
                                            QT1.Movie.AudioVolume = 0;
                                        }
                                        else
                                        {
                                            QT1.Movie.AudioVolume = int.Parse(labelVolLevel.Text);
                                        }
                                    }
                                    catch
                                    {
                                        return;
                                    }
                                    playStatus = 1;
                                    label24.Text = "MIDI";
                                });
                            }
                            else
                            {
                                this.Invoke((MethodInvoker)delegate()
                                {
                                    Pause();
                                    timerMPlay.Enabled = false;
                                    playStatus = 0;
                                    label24.Text = "MIDI";
                                });
                            }
                        }

                        // F1 works like G1 but plays at rate -1, i.e. backwards. Pressing either
                        // note while playing pauses, whatever the direction.
                        if (nevent.NoteName == "F1")
                        {
                            if (playStatus == 0)
                            {
                                this.Invoke((MethodInvoker)delegate()
                                {
                                    timerMPlay.Enabled = true;
                                    try
                                    {
                                        QT1.Movie.Play(-1); // reverse
                                        if (checkBoxMute.Checked == true)
                                        {
                                            QT1.Movie.AudioVolume = 0;
                                        }
                                        else
                                        {
                                            QT1.Movie.AudioVolume = int.Parse(labelVolLevel.Text);
                                        }
                                    }
                                    catch
                                    {
                                        return;
                                    }
                                    playStatus = 1;
                                    label24.Text = "MIDI";
                                });
                            }
                            else
                            {
                                this.Invoke((MethodInvoker)delegate()
                                {
                                    Pause();
                                    timerMPlay.Enabled = false;
                                    playStatus = 0;
                                    label24.Text = "MIDI";
                                });
                            }
                        }

                        // A1 and E1 set the out and in marks at the current position.
                        if (nevent.NoteName == "A1") // slice out
                        {
                            
                            this.Invoke((MethodInvoker)delegate()
                            {
                                doOutMark();
                                label24.Text = "MIDI";
                            });
                        }

                        if (nevent.NoteName == "E1") // slice in
                        {
                            
                            this.Invoke((MethodInvoker)delegate()
                            {
                                doInMark();
                                label24.Text = "MIDI";
                            });
                        }

                        // B1 adds the marked slice, then lights led1 on the OSC remote. timerLED
                        // is enabled so its next tick turns the LED off again.
                        if (nevent.NoteName == "B1") // add slice
                        {
                            
                            this.Invoke((MethodInvoker)delegate()
                            {
                                addCut();
                                label24.Text = "MIDI";
                                try
                                {
                                    OscMessage message = new OscMessage("/1/led1", 1);
                                    UDPSender ledSender = new UDPSender(textBoxIP.Text, 5220);
                                    ledSender.Send(message);
                                    timerLED.Enabled = true;
                                }
                                catch
                                {
                                }
                            });
                        }

                        if (nevent.NoteName == "C1") // prev
                        {
                            
                            this.Invoke((MethodInvoker)delegate()
                            {
                                Prev();
                                label24.Text = "MIDI";
                            });
                        }
                        if (nevent.NoteName == "D1") // next
                        {
                            this.Invoke((MethodInvoker)delegate()
                            {
                                Next();
                            });
                        }
                        if (nevent.NoteName == "C#1") // loop
                        {
                            this.Invoke((MethodInvoker)delegate()
                            {
                                checkBoxLoop.Checked = !checkBoxLoop.Checked;
                            });
                        }
                        if (nevent.NoteName == "D#1") // mute
                        {
                            this.Invoke((MethodInvoker)delegate()
                            {
                                checkBoxMute.Checked = !checkBoxMute.Checked;
                            });
                        }
                        if (nevent.NoteName == "F#1") // act up
                        {
                            this.Invoke((MethodInvoker)delegate()
                            {
                                try
                                {
                                    int i = listView1.Items.IndexOf(listView1.SelectedItems[0]);
                                    // Moves the selection one row down and makes that clip
                                    // current. On the last row nothing moves.
                                    if (i < listView1.Items.Count - 1)
                                    {
                                        listView1.Items[i].ForeColor = System.Drawing.Color.DarkGray;
                                        listView1.Items[i].Selected = false;
                                        listView1.Items[i + 1].Selected = true;

                                        listView1.Items[i + 1].ForeColor = System.Drawing.Color.OrangeRed;
                                        origFile = listView1.Items[i + 1].Text;
                                        lastItem = (i + 1);
                                        Point pos = new Point();
                                        pos.X = 0;
                                        // The list control itself is moved 17 pixels up, together
                                        // with the row change, and its X is reset to 0.
                                        pos.Y = listView1.Location.Y - 17;
                                        listView1.Location = pos;
                                    }
                                }
                                catch
                                {
                                }
                            });
                        }
                        if (nevent.NoteName == "E2") // act dn
                        {
                            this.Invoke((MethodInvoker)delegate()
                            {
                                try
                                {
                                    // If no row is selected, SelectedItems[0] throws and the catch
                                    // makes this note do nothing. The same holds for F#1.
                                    int i = listView1.Items.IndexOf(listView1.SelectedItems[0]);
                                    if (i > 0)
                                    {
                                        listView1.Items[i].ForeColor = System.Drawing.Color.DarkGray;
                                        listView1.Items[i].Selected = false;
                                        listView1.Items[i - 1].Selected = true;

                                        listView1.Items[i - 1].ForeColor = System.Drawing.Color.OrangeRed;
                                        origFile = listView1.Items[i - 1].Text;
                                        // lastItem is the new row, as in the down-row branch.
                                        lastItem = (i - 1);
                                        Point pos = new Point();
                                        pos.X = 0;
                                        // Mirror of the F#1 branch: the selection moves one row
                                        // up, and the list control moves 17 pixels down. On the
                                        // first row nothing moves.
                                        pos.Y = listView1.Location.Y + 17;
                                        listView1.Location = pos;
                                    }
                                }
                                catch
                                {
                                }
                            });
                        }
                        
                        if (nevent.NoteName == "G#1") // topmost
                        {
                            this.Invoke((MethodInvoker)delegate()
                            {
                                // Setting TopMost on and straight off raises the window above
                                // others without leaving it pinned on top.
                                this.TopMost = true;
                                this.TopMost = false;
                            });
                        }
                        if (nevent.NoteName == "C2") // goto inpoint
                        {

                            this.Invoke((MethodInvoker)delegate()
                            {
                                gotoIn();
                            });
                        }
                        if (nevent.NoteName == "D2") // goto outpoint
                        {

                            this.Invoke((MethodInvoker)delegate()
                            {
                                gotoOut();
                            });
                        }
                        if (nevent.NoteName == "F2") // preview
                        {
                            this.Invoke((MethodInvoker)delegate()
                            {
                                doPreview();
                            });
                        }
                        if (nevent.NoteName == "G2") // launch scopes
                        {
                            this.Invoke((MethodInvoker)delegate()
                            {
                                // The scopes window gets the selected clip's name if there is a
                                // selection. It is shown, and its image fetched and painted, only
                                // when it is hidden. Pressing G2 while it is open only updates the
                                // name.
                                try
                                {
                                    scopes.labelFileName.Text = listView1.SelectedItems[0].Text;
                                }
                                catch
                                {
                                }
                                if (scopes.Visible == false)
                                {
                                    scopes.Show();
                                    getScopeImage();
                                    scopes.paintPicture();
                                }
                            });
                        }
                        // A2, B2 and C3 set the jog step to 100, 1000 or 10 timescale units.
                        // timerOSC_Tick also reads this step to choose the LEDs.
                        if (nevent.NoteName == "A2") // make scroll 100
                        {
                            this.Invoke((MethodInvoker)delegate()
                            {
                                scrollVal = 100;
                            });
                        }
                        if (nevent.NoteName == "B2") // make scroll 1000
                        {
                            this.Invoke((MethodInvoker)delegate()
                            {
                                scrollVal = 1000;
                            });
                        }
                        if (nevent.NoteName == "C3") // make scroll 10
                        {
                            this.Invoke((MethodInvoker)delegate()
                            {
                                scrollVal = 10;
                            });
                        }
                    }
                }
                catch
                {
                }
            }
            // Any message that passes the guards at the top ends with a timecode refresh from the
            // slider position. This includes control, patch and unmapped notes.
            this.Invoke((MethodInvoker)delegate() { doTimecode("tbPos"); });
        }

        private void checkBoxMidi_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void label24_Click(object sender, EventArgs e)
        {

        }

        private void button9_Click(object sender, EventArgs e)
        {
            
        }

        private void label7_Click(object sender, EventArgs e)
        {
            // Clicking label7 shows or hides the MIDI/OSC settings panel.
            if (panelMIDI.Visible == false)
            {
                panelMIDI.Visible = true;
            }
            else
            {
                panelMIDI.Visible = false;
            }
        }

        private void labelUp_Click(object sender, EventArgs e)
        {
            // The guard reads the movie's own volume, not VolLev, so the button stops once the
            // movie reports 10. VolLev and its label change only if the movie write succeeds.
            if (QT1.Movie.AudioVolume < 10)
            {
                try
                {
                    
                    QT1.Movie.AudioVolume += 1;
                    VolLev++;
                    labelVolLevel.Text = VolLev.ToString();
                }
                catch
                {
                }
            }
            
        }

        private void labelDown_Click(object sender, EventArgs e)
        {
            // Lowers by one while the movie volume is above 0, keeping VolLev and the label in
            // step.
            if (QT1.Movie.AudioVolume > 0)
            {
                try
                {
                    
                    QT1.Movie.AudioVolume -= 1;
                    VolLev--;
                    labelVolLevel.Text = VolLev.ToString();
                }
                catch
                {
                }
            }
        }

        private void labelUp_MouseEnter(object sender, EventArgs e)
        {
            // Hover feedback for the volume labels: DarkOrange on enter, Transparent on leave.
            labelUp.BackColor = Color.DarkOrange;
        }

        private void labelUp_MouseLeave(object sender, EventArgs e)
        {
            labelUp.BackColor = Color.Transparent;
        }

        private void labelDown_MouseEnter(object sender, EventArgs e)
        {
            labelDown.BackColor = Color.DarkOrange;
        }

        private void labelDown_MouseLeave(object sender, EventArgs e)
        {
            labelDown.BackColor = Color.Transparent;
        }

        private void pictureBoxConform_Click(object sender, EventArgs e)
        {
            
        }

        private void button10_Click_1(object sender, EventArgs e)
        {
            // Conversion runs on bwConvert only when the list has clips. Clicks while the worker
            // is busy are ignored, not queued.
            if (listView1.Items.Count == 0)
            {
                return;
            }
            else
            {
                if (bwConvert.IsBusy != true)
                {
                    bwConvert.RunWorkerAsync();
                }
                else
                {
                    return;
                }
            }
        }

        private void timerOSC_Tick(object sender, EventArgs e)
        {
            // Remote timecode is the four boxes joined with colons, e.g. "01:02:03:04", with no
            // padding or checks.
            string tc = (textBoxHour.Text + ":" + textBoxMin.Text + ":" + textBoxSec.Text + ":" + textBoxFrames.Text);
            try
            {
                OscMessage messageDur = new OscMessage("/1/label29", labelSliceTime.Text);
                UDPSender senderDur = new UDPSender(textBoxIP.Text, 5220);
                OscMessage messageEnd = new OscMessage("/1/label28", labelOutTC.Text);
                OscMessage messageTime = new OscMessage("/1/label31", tc);
                OscMessage messageBeg = new OscMessage("/1/label27", labelInTC.Text);
                // labelVolLevel is parsed before anything is sent. If it is not an integer, the
                // catch drops the whole tick's messages.
                OscMessage messageVol = new OscMessage("/1/rotary1", int.Parse(labelVolLevel.Text));
                // The defaults (1, 0, 1) apply when scrollVal is none of 10, 100 or 1000. Each
                // known step lights its own LED, and a step of 1000 sends the value 2 to led3.
                int led10 = 1;
                int led100 = 0;
                int led1000 = 1;
                if (scrollVal == 10)
                {
                    led10 = 1;
                    led100 = 0;
                    led1000 = 0;
                }
                if (scrollVal == 100)
                {
                    led10 = 0;
                    led100 = 1;
                    led1000 = 0;
                }
                if (scrollVal == 1000)
                {
                    led10 = 0;
                    led100 = 0;
                    led1000 = 2;
                }
                OscMessage messageLed10 = new OscMessage("/1/led4", led10);
                OscMessage messageLed100 = new OscMessage("/1/led2", led100);
                OscMessage messageLed1000 = new OscMessage("/1/led3", led1000);
                
                senderDur.Send(messageDur);
                senderDur.Send(messageEnd);
                senderDur.Send(messageTime);
                senderDur.Send(messageBeg);
                
                // The volume rotary is sent only while volVal is 0, so it is not echoed while a
                // pitch-wheel volume change is in progress.
                if (volVal == 0)
                {
                    senderDur.Send(messageVol);
                }

                senderDur.Send(messageLed10);
                senderDur.Send(messageLed100);
                senderDur.Send(messageLed1000);
                
            }
            catch
            {
            }
        }

        private void timerLED_Tick(object sender, EventArgs e)
        {
            try
            {
                // One-shot timer: it clears led1, lit by the B1 slice note, and then disables
                // itself even if the send failed.
                OscMessage messageLed = new OscMessage("/1/led1", 0);
                UDPSender ledSender = new UDPSender(textBoxIP.Text, 5220);
                ledSender.Send(messageLed);
            }
            catch
            {
            }
            timerLED.Enabled = false;
        }

        private void button11_Click_1(object sender, EventArgs e)
        {
            panelMIDI.Visible = false;
        }

        private void timerOSCRelease_Tick(object sender, EventArgs e)
        {
            // One-shot timer: it restores the movie volume from labelVolLevel, clears volVal and
            // switches itself off.
            QT1.Movie.AudioVolume = int.Parse(labelVolLevel.Text);
            volVal = 0;
            timerOSCRelease.Enabled = false;
        }

        private void textBoxIP_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the address box closes the settings panel.
            if (e.KeyCode == Keys.Return)
            {
                panelMIDI.Visible = false;
            }
        }

        private void textBoxIP_TextChanged(object sender, EventArgs e)
        {
            // ADDR mirrors every edit of the address box. The OSC senders in this file read
            // textBoxIP directly.
            ADDR = textBoxIP.Text;
        }

        private void listView1_DragDrop(object sender, DragEventArgs e)
        {
            var docPath = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            // rowIndex starts at the current count, so it indexes each newly added row. Example:
            // with 2 clips listed, the first accepted file is row 2 and the next is row 3.
            int rowIndex = listView1.Items.Count;

            /* empty list? add column headers */
            if (listView1.Items.Count == 0)
            {
                // Headers are rebuilt only for an empty list. Width -2 sizes the second column to
                // fill the rest of the control.
                listView1.Columns.Clear();
                listView1.Columns.Add("Media Clips", 364);
                listView1.Columns.Add("", -2);
            }

            foreach (var doc in docPath)
            {
                String incExt;
                // The extension is compared in upper case, so ".mp4" and ".MP4" both pass. Paths
                // with no extension give an empty string and are skipped. The loaded clip
                // (origFile) stays as it is.
                incExt = Path.GetExtension(doc).ToUpper();
                if (incExt == ".MTS" || incExt == ".MOV" || incExt == ".M2V" || incExt == ".FLV" || incExt == ".WEBM" || incExt == ".MP4" || incExt == ".M2T" ||
                    incExt == ".M2TS" || incExt == ".MXF" || incExt == ".WMV" || incExt == ".MPG" || incExt == ".M4V" || incExt == ".AVI")
                {
                    this.Invoke((MethodInvoker)delegate()
                    {
                        listView1.Items.Add(doc);
                        // Every file accepted in one drop gets the same duration field value as
                        // its second column.
                        listView1.Items[rowIndex].SubItems.Add(duration);
                    });
                    // The list grows 50 pixels for each accepted file. Rejected files add no
                    // height and no row.
                    listView1.Height = listView1.Height + 50;
                    rowIndex++;
                }
            }
        }

        private void listView1_DragEnter(object sender, DragEventArgs e)
        {
            // File drops get the All effect and other data gets None. DragOver then sets Copy on
            // every move, whatever the data.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }

        private void listView1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }
    }
}
