/*
 * Drives a batch render from a list of media clips: a background worker walks the list view,
 * builds an encoder command line per clip, runs external tools (the ffmpeg build in ffmpegVer,
 * bmxtranswrap, tsMuxeR) and waits for each one before moving on. Instance fields such as
 * origFile, shortFileName, argz, filterString, fps and index are shared between the worker, the
 * helpers it calls and UI handlers, so they must be set in order before each tool is started.
 * Encoder stderr is parsed line by line to drive the frame counter and progress splitter. When the
 * worker finishes, a completion handler resets the UI and, when connected, writes one summary row
 * per batch to MySQL. A one-second timer keeps the clip count, elapsed time and free disk space
 * current.
 */
namespace V4
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Management;
    using System.Net.NetworkInformation;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class formRenderBatch : Form, IMessageFilter
    {
        /// <summary>
        /// Appends a timing filter for the frame rate or speed chosen in labelFactor to
        /// filterString and sets fps to match; several branches can append, so this must run after
        /// any earlier filters have set filterNum. When checkBoxResample is ticked for 23.976, 25
        /// or 29.97, the filter becomes a -filter_complex graph that also stretches audio with
        /// atempo and sets audioMap to map the labelled [v] and [a] outputs.
        /// </summary>
        private void getPTS()
        {
            double audioTempo = 0.0;
            // Opens a new -vf chain when no filter exists yet (filterNum 0), otherwise adds a
            // comma separator; skipped when audio PTS or resample is on, because those paths build
            // their own graph.
            if (!this.checkBoxPTSAudio.Checked && !this.checkBoxResample.Checked)
            {
                if (this.filterNum == 0)
                {
                    this.filterString = " -vf \"";
                }
                else
                {
                    this.filterString = this.filterString + ",";
                }
                this.filterNum++;
            }
            // setpts=N/(rate*TB) stamps frame N at N/rate seconds, so every frame is kept and only
            // its timing changes; the speed entries further down instead scale the existing
            // timestamps.
            if (this.labelFactor.Text == "23.976 FPS")
            {
                if (!this.checkBoxPTSAudio.Checked && !this.checkBoxResample.Checked)
                {
                    this.filterString = this.filterString + "setpts=N/(23.976*TB)";
                }
                this.fps = "23.976";
                if (this.checkBoxResample.Checked)
                {
                    // Strips the " -vf " prefix so any filters already gathered can be spliced
                    // into the [0:v] branch of the complex graph.
                    this.filterString = Regex.Replace(this.filterString, " -vf ", "");
                    if (this.filterNum > 0)
                    {
                        this.filterString = this.filterString + ",";
                    }
                    // Audio tempo factor is target rate over source rate; for example, a 29.97
                    // source gives 23.976 / 29.97 ≈ 0.8, so the audio is slowed to the same length
                    // as the retimed video. labelFPS1 must hold a plain number or double.Parse
                    // throws. Both numbers are read and written with a decimal point whatever the
                    // system locale, as ffmpeg's filter graph needs.
                    audioTempo = 23.976 / double.Parse(this.labelFPS1.Text, System.Globalization.CultureInfo.InvariantCulture);
                    this.filterString = " -filter_complex \"[0:v] " + this.filterString + "setpts=N/(23.976*TB)\"[v];[0:a]atempo=" + audioTempo.ToString(System.Globalization.CultureInfo.InvariantCulture) + "[a] ";
                    this.audioMap = " -map [v] -map [a] ";
                }
            }
            if (this.labelFactor.Text == "24 FPS")
            {
                if (!this.checkBoxPTSAudio.Checked)
                {
                    this.filterString = this.filterString + "setpts=N/(24*TB)";
                }
                this.fps = "24";
            }
            if (this.labelFactor.Text == "25 FPS")
            {
                if (!this.checkBoxPTSAudio.Checked && !this.checkBoxResample.Checked)
                {
                    this.filterString = this.filterString + "setpts=N/(25*TB)";
                }
                this.fps = "25";
                // At 25 the resample graph replaces filterString entirely rather than extending
                // it, so earlier -vf filters are dropped; for a 23.976 source the factor is 25 /
                // 23.976 ≈ 1.043.
                if (this.checkBoxResample.Checked)
                {
                    audioTempo = 25.0 / double.Parse(this.labelFPS1.Text, System.Globalization.CultureInfo.InvariantCulture);
                    this.filterString = " -filter_complex \"[0:v]setpts=N/(25*TB)[v];[0:a]atempo=" + audioTempo.ToString(System.Globalization.CultureInfo.InvariantCulture) + "[a] ";
                    this.audioMap = " -map [v] -map [a] ";
                }
            }
            if (this.labelFactor.Text == "29.97 FPS")
            {
                if (!this.checkBoxPTSAudio.Checked && !this.checkBoxResample.Checked)
                {
                    this.filterString = this.filterString + "setpts=N/(29.97*TB)";
                }
                this.fps = "29.97";
                if (this.checkBoxResample.Checked)
                {
                    audioTempo = 29.97 / double.Parse(this.labelFPS1.Text, System.Globalization.CultureInfo.InvariantCulture);
                    this.filterString = " -r 29.97 -filter_complex \"[0:v]setpts=N/(29.97*TB)[v];[0:a]atempo=" + audioTempo.ToString(System.Globalization.CultureInfo.InvariantCulture) + "[a] ";
                    this.audioMap = " -map [v] -map [a] ";
                }
            }
            if (this.labelFactor.Text == "30 FPS")
            {
                if (!this.checkBoxPTSAudio.Checked)
                {
                    this.filterString = this.filterString + "setpts=N/(30*TB)";
                }
                this.fps = "30";
            }
            if (this.labelFactor.Text == "50 FPS")
            {
                if (!this.checkBoxPTSAudio.Checked)
                {
                    this.filterString = this.filterString + "setpts=N/(50*TB)";
                }
                this.fps = "50";
            }
            if (this.labelFactor.Text == "60 FPS")
            {
                if (!this.checkBoxPTSAudio.Checked)
                {
                    this.filterString = this.filterString + "setpts=N/(60*TB)";
                }
                this.fps = "60";
            }
            // Speed entries multiply presentation timestamps: for example, 1/.5 doubles each
            // timestamp, so playback takes twice as long, while 1/2 halves it. Each of them sets
            // fps to 60.
            if (this.labelFactor.Text == "1/2 Speed")
            {
                if (!this.checkBoxPTSAudio.Checked)
                {
                    this.filterString = this.filterString + "setpts=(1/.5)*PTS";
                }
                this.fps = "60";
            }
            if (this.labelFactor.Text == "3/4 Speed")
            {
                if (!this.checkBoxPTSAudio.Checked)
                {
                    this.filterString = this.filterString + "setpts=(1/.75)*PTS";
                }
                this.fps = "60";
            }
            if (this.labelFactor.Text == "4/5 Speed")
            {
                if (!this.checkBoxPTSAudio.Checked)
                {
                    this.filterString = this.filterString + "setpts=(1/.8)*PTS";
                }
                this.fps = "60";
            }
            if (this.labelFactor.Text == "2x Speed")
            {
                if (!this.checkBoxPTSAudio.Checked)
                {
                    this.filterString = this.filterString + "setpts=(1/2)*PTS";
                }
                this.fps = "60";
            }
            if (this.labelFactor.Text == "10x Speed")
            {
                if (!this.checkBoxPTSAudio.Checked)
                {
                    this.filterString = this.filterString + "setpts=(1/10)*PTS";
                }
                this.fps = "60";
            }
            if (this.labelFactor.Text == "20x Speed")
            {
                if (!this.checkBoxPTSAudio.Checked)
                {
                    this.filterString = this.filterString + "setpts=(1/20)*PTS";
                }
                this.fps = "60";
            }
            if (this.labelFactor.Text == "1/4 Speed")
            {
                if (!this.checkBoxPTSAudio.Checked)
                {
                    this.filterString = this.filterString + "setpts=(1/.25)*PTS";
                }
                this.fps = "60";
            }
            // Leaves filterString empty rather than null so later string concatenation into the
            // argument list is predictable.
            if (!this.checkBoxPTSAudio.Checked && (this.filterString == null))
            {
                this.filterString = "";
            }
        }

        /// <summary>
        /// Runs the whole batch on the worker thread, one list item per pass. index is the shared
        /// cursor: it is pushed past lCount to stop early (trial limit, Clip Welder) and pulled
        /// back one in watch mode because the processed item is removed from the list. Any
        /// exception ends the loop, and RunWorkerCompleted reports the batch as failed.
        /// </summary>
        private void bwConvert_DoWork(object sender, DoWorkEventArgs e)
        {
            Point point;
            string outputBase;
            int row;
            double edlSeconds;
            double inPoint;
            double outPoint;
            Process process;
            string m2tsFile;
            string aacFile;
            string discMode;
            string chapterOption;
            string bitrateMode;
            TextWriter metaWriter;
            // Turns off the cross-thread check so this worker can read and set form controls
            // directly; the steps that paint or show a window marshal through Invoke.
            Control.CheckForIllegalCrossThreadCalls = false;
            // lCount is captured once, so items added to the list after the batch starts are not
            // counted by this loop.
            this.index = 0;
            this.lCount = this.listView1.Items.Count;
            try
            {
                while (this.index < this.lCount)
                {
                    this.red = 256;
                    this.blue = 0;
                    // Moves the list up 17 pixels for each clip so the current one scrolls toward
                    // the top; in watch mode the list keeps its place because items are removed
                    // instead.
                    point = new Point {
                        X = 0,
                        Y = this.listView1.Location.Y - 17
                    };
                    if (!this.checkBoxWatch.Checked)
                    {
                        this.listView1.Location = point;
                    }
                    this.listView1.Focus();
                    this.listView1.SelectedIndices.Clear();
                    if (this.listView1.Items.Count == 0)
                    {
                        break;
                    }
                    // The current item is selected and its text taken as the source path, so
                    // helpers that read the selection or origFile see this clip. The selection
                    // handler loads the clip's details and thumbnail, so it runs on the UI thread.
                    this.Invoke(new MethodInvoker(() => this.listView1.Items[this.index].Selected = true));
                    this.origFile = this.listView1.Items[this.index].Text;
                    this.shortFileName = Path.GetFileNameWithoutExtension(this.origFile);
                    outputBase = this.renderDir + @"\" + this.shortFileName;
                    this.setRootDir();
                    row = 0;
                    edlSeconds = 0.0;
                    // For an EDL list, on the first pass only, the frame total is the sum of (out
                    // − in) over all rows times frameRate; for example, rows 0–10 and 5–20 at 25
                    // fps give 25 s × 25 = 625 frames. Both sub-items must parse as numbers.
                    if ((this.isEDL == 1) && (this.index == 0))
                    {
                        foreach (ListViewItem item in this.listView1.Items)
                        {
                            if (this.listView1.Items[row].SubItems[1].Text != null)
                            {
                                inPoint = double.Parse(this.listView1.Items[row].SubItems[1].Text);
                                outPoint = double.Parse(this.listView1.Items[row].SubItems[2].Text);
                                edlSeconds += outPoint - inPoint;
                                row++;
                            }
                        }
                        this.numFrames = Math.Round(edlSeconds * this.frameRate, 0);
                        this.labelNumFrames.Text = this.numFrames.ToString();
                    }
                    // An existing output under any of the four container extensions triggers the
                    // prompt unless overwrite is preset; answering No stops the entire batch, not
                    // just this clip. The prompt is shown on the UI thread.
                    if (File.Exists(outputBase + ".mov") || File.Exists(outputBase + ".mxf") || File.Exists(outputBase + ".AVI") || File.Exists(outputBase + ".mp4"))
                    {
                        if (!UIPrefs.checkBoxOverwrite.Checked && ((DialogResult)this.Invoke(new Func<DialogResult>(() => MessageBox.Show("File exists in target directory - overwrite?", "Confirm Overwrite", MessageBoxButtons.YesNo, MessageBoxIcon.Question))) == DialogResult.No))
                        {
                            break;
                        }
                    }
                    // getArgz must run before the process is started, because it fills argz, which
                    // every branch below reads.
                    this.getArgz();
                    // Codecs in the OP Atom family, OP1a in and Apollo skip this generic encoder
                    // run and are handled by doAtom or doApollo below.
                    if (this.labelCodec.Text != "OP Atom DNxHD" && this.labelCodec.Text != "OP Atom 4k" && this.labelCodec.Text != "OP Atom XDCAM" && this.labelCodec.Text != "OP Atom Intra" && this.labelCodec.Text != "OP1a in" && this.labelCodec.Text != "Apollo")
                    {
                        process = new Process();
                        process.StartInfo.FileName = this.ffmpegVer;
                        process.StartInfo.Arguments = this.argz;
                        process.StartInfo.UseShellExecute = false;
                        process.StartInfo.CreateNoWindow = true;
                        process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        process.StartInfo.RedirectStandardError = true;
                        process.StartInfo.RedirectStandardOutput = true;
                        // Progress arrives on stderr; ErrorHandler is attached before Start and
                        // reading begins right after, so no early lines are missed.
                        process.ErrorDataReceived += new DataReceivedEventHandler(this.ErrorHandler);
                        process.Start();
                        process.BeginErrorReadLine();
                        // Priority can only be set once the process has started, since it applies
                        // to the live process handle.
                        if (this.checkBoxPriority.Checked)
                        {
                            process.PriorityClass = ProcessPriorityClass.High;
                        }
                        else
                        {
                            process.PriorityClass = ProcessPriorityClass.BelowNormal;
                        }
                        this.PID = process.Id;
                        this.Invoke(new MethodInvoker(() => this.labelPID.Text = this.PID.ToString()));
                        // Blocks the worker until the encoder exits, which keeps clips strictly
                        // one at a time; PID is left for timerSeconds_Tick to look up.
                        process.WaitForExit();
                        process.Close();
                    }
                    if (this.labelCodec.Text == "OP Atom DNxHD" || this.labelCodec.Text == "OP Atom 4k" || this.labelCodec.Text == "OP Atom XDCAM" || this.labelCodec.Text == "OP Atom Intra" || this.labelCodec.Text == "OP1a in")
                    {
                        this.doAtom();
                    }
                    if (this.labelCodec.Text == "MPEG MXF")
                    {
                        this.labelLog.Text = "wrapping video essence";
                        // Rewraps renderDir\tmp.mxf into an OP1a file named after the clip; the
                        // temporary file is deleted afterwards and a failed delete is ignored.
                        this.argz = "-o  \"" + this.renderDir + @"\" + this.shortFileName + ".mxf\" -t op1a  \"" + this.renderDir + @"\tmp.mxf""";
                        process = new Process();
                        process.StartInfo.FileName = "bmxtranswrap.exe";
                        process.StartInfo.Arguments = this.argz;
                        process.StartInfo.UseShellExecute = false;
                        process.StartInfo.CreateNoWindow = true;
                        process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        process.StartInfo.RedirectStandardError = true;
                        process.Start();
                        // Reading stderr to the end before WaitForExit keeps the child from
                        // stalling on a full pipe buffer; the text lands in error and is not
                        // otherwise checked.
                        this.error = process.StandardError.ReadToEnd();
                        process.WaitForExit();
                        process.Close();
                        if (File.Exists(this.renderDir + @"\tmp.mxf"))
                        {
                            try
                            {
                                File.Delete(this.renderDir + @"\tmp.mxf");
                            }
                            catch
                            {
                            }
                        }
                    }
                    // Image-sequence codecs get a second ffmpeg run that extracts only the audio
                    // (-vn) into renderDir\audio with an extension chosen from the audio label,
                    // for example ".wav" for the PCM options.
                    if (this.labelAcodec.Text != "No Audio")
                    {
                        if (this.labelCodec.Text == "PNG" || this.labelCodec.Text == "DPX" || this.labelCodec.Text == "TIFF")
                        {
                            if (this.labelAcodec.Text == "44k 16-bit")
                            {
                                this.acodec = " -acodec pcm_s16le -ar 44100";
                                this.movie = ".wav";
                            }
                            if (this.labelAcodec.Text == "44k 24-bit")
                            {
                                this.acodec = " -acodec pcm_s24le -ar 44100";
                                this.movie = ".wav";
                            }
                            if (this.labelAcodec.Text == "48k 16-bit")
                            {
                                this.acodec = " -acodec pcm_s16le -ar 48000";
                                this.movie = ".wav";
                            }
                            if (this.labelAcodec.Text == "48k 24-bit")
                            {
                                this.acodec = " -acodec pcm_s24le -ar 48000";
                                this.movie = ".wav";
                            }
                            if (this.labelAcodec.Text == "No Audio")
                            {
                                this.acodec = " -an";
                                this.labelInAudio.Text = "N/A";
                            }
                            if (this.labelAcodec.Text == "Copy")
                            {
                                this.acodec = " -acodec copy ";
                                // With Copy the extension is the input audio label, so that label
                                // must be a usable file extension.
                                this.movie = "." + this.labelInAudio.Text;
                            }
                            if (this.labelAcodec.Text == "aac")
                            {
                                this.acodec = " -acodec aac ";
                                this.movie = ".aac";
                            }
                            if (this.labelAcodec.Text == "alac")
                            {
                                this.acodec = " -acodec alac -strict experimental ";
                                this.movie = ".m4a";
                            }
                            // Threads are fixed at 4 here rather than taken from threads.
                            this.argz = "-threads 4 -i \"" + this.origFile + "\" -vn " + this.acodec + " -y \"" + this.renderDir + @"\audio" + this.movie + "\"";
                            this.doProcess(this.ffmpegVer, 0);
                        }
                    }
                    // thisFile must be set before doApollo runs, since it is passed only through
                    // this field.
                    if (this.labelCodec.Text == "Apollo")
                    {
                        this.thisFile = this.origFile;
                        this.doApollo();
                    }
                    this.index++;
                    // When license differs from z and watch mode is off, the batch ends after the
                    // second clip by pushing index past lCount.
                    if (((this.license != this.z) && !this.checkBoxWatch.Checked) && (this.index == 2))
                    {
                        this.index = this.lCount + 1;
                    }
                    // Clip Welder handles the whole list in one pass, so the loop is ended after
                    // the first item.
                    if (this.labelCodec.Text == "Clip Welder")
                    {
                        this.index = this.listView1.Items.Count + 2;
                        return;
                    }
                    else
                    {
                        if ((this.labelCodec.Text == "BluRay Disc") || (this.labelCodec.Text == "AVCHD Disc"))
                        {
                            // Disc authoring first extracts the clip's audio to shortFileName.aac
                            // with the selected audio codec, next to the .m2ts whose name is built
                            // below.
                            this.argz = "-threads " + this.threads + " -i \"" + this.origFile + "\" -vn " + this.acodec + " -y \"" + this.renderDir + @"\" + this.shortFileName + ".aac\"";
                            this.doProcess(this.ffmpegVer, 1);
                            m2tsFile = this.renderDir + @"\" + this.shortFileName + ".m2ts";
                            aacFile = this.renderDir + @"\" + this.shortFileName + ".aac";
                            discMode = "--blu-ray";
                            if (this.labelCodec.Text == "AVCHD Disc")
                            {
                                discMode = "--avchd";
                            }
                            // Chapter options: the auto-chapter interval is read from
                            // UIPrefs.textBoxCRF; a ticked chapter list overrides it, and if that
                            // list file is missing, no chapter option is passed at all.
                            chapterOption = "";
                            if (UIPrefs.checkBoxChptMin.Checked)
                            {
                                chapterOption = " --auto-chapters=" + UIPrefs.textBoxCRF.Text;
                            }
                            if (UIPrefs.checkBoxChptList.Checked)
                            {
                                if (!File.Exists(UIPrefs.textBoxChapterList.Text))
                                {
                                    chapterOption = "";
                                }
                                else
                                {
                                    chapterOption = " --custom-chapters=\"" + UIPrefs.textBoxChapterList.Text + "\"";
                                }
                            }
                            bitrateMode = " --vbr ";
                            if (UIPrefs.checkBoxCBR.Checked)
                            {
                                bitrateMode = " --cbr --bitrate=40000.000 ";
                            }
                            // The preference radio buttons override the fps chosen by getPTS for
                            // the disc stream; with none ticked, fps keeps whatever value it
                            // already had.
                            if (UIPrefs.radioButton4.Checked)
                            {
                                this.fps = "23.976";
                            }
                            if (UIPrefs.radioButton5.Checked)
                            {
                                this.fps = "25";
                            }
                            if (UIPrefs.radioButton6.Checked)
                            {
                                this.fps = "30";
                            }
                            if (UIPrefs.radioButton7.Checked)
                            {
                                this.fps = "50";
                            }
                            if (UIPrefs.radioButton8.Checked)
                            {
                                this.fps = "59.9401";
                            }
                            try
                            {
                                // Writes the tsMuxeR meta file, with one MUXOPT line, one H.264
                                // video track and one AAC track. A write failure is swallowed, and
                                // tsMuxeR then runs against whatever meta file is on disk.
                                metaWriter = new StreamWriter(this.renderDir + @"\bluray.meta");
                                metaWriter.WriteLine("MUXOPT --no-pcr-on-video-pid --new-audio-pes " + discMode + bitrateMode + chapterOption + " --vbv-len=500 \nV_MPEG4/ISO/AVC, \"" + m2tsFile + "\", fps=" + this.fps + ", insertSEI, contSPS, track=256 \nA_AAC, \"" + aacFile + "\"\n");
                                metaWriter.Close();
                            }
                            catch
                            {
                            }
                            // tsMuxeR is given the meta file and an output path with no extension,
                            // under renderDir.
                            this.argz = "\"" + this.renderDir + @"\bluray.meta"" """ + this.renderDir + @"\" + this.shortFileName + "\"";
                            this.doProcess("tsMuxeR.exe", 1);
                        }
                        // Trial limit in watch mode: once the list has shrunk by two items,
                        // watching and the straggler timer are switched off on the UI thread and
                        // the loop ends.
                        if ((this.license != this.z) && (this.checkBoxWatch.Checked && (this.listView1.Items.Count == (this.lCount - 2))))
                        {
                            this.index = this.lCount + 1;
                            this.Invoke(new MethodInvoker(() =>
                            {
                                this.checkBoxWatch.Checked = false;
                                this.timerStragglers.Enabled = false;
                            }));
                        }
                        // In watch mode the finished item is removed and index is decremented to
                        // cancel the increment above, so the next pass reads the new first item.
                        // The source file is then moved into the processed subfolder; if that
                        // folder is missing or the name already exists there, the move throws and
                        // the outer catch ends the batch. The removal repaints the list, so it runs
                        // on the UI thread.
                        if (this.checkBoxWatch.Checked)
                        {
                            this.Invoke(new MethodInvoker(this.removeSelected));
                            this.index--;
                            string destFileName = this.watchDir + @"\processed\" + Path.GetFileName(this.origFile);
                            File.Move(this.origFile, destFileName);
                        }
                    }
                }
            }
            catch
            {
                // The error ends the batch and reaches bwConvert_RunWorkerCompleted as e.Error.
                throw;
            }
        }

        /// <summary>
        /// Handles each stderr line from the encoder on a thread-pool thread: it appends the line
        /// to the job log, then parses ffmpeg's progress line into the frame label and progress
        /// splitter. The log file is opened and closed for every line, so a write failure loses
        /// only that line.
        /// </summary>
        private void ErrorHandler(object sendingProcess, DataReceivedEventArgs outLine)
        {
            if (outLine.Data != null)
            {
                try
                {
                    StreamWriter writer = File.AppendText(this.logFileDir + @"\" + this.logFileName);
                    writer.WriteLine(outLine.Data + "\n");
                    writer.Close();
                }
                catch
                {
                }
                // Replacing '=' with spaces evens out "frame=  120" and "frame=120", so a
                // whitespace split puts the frame count at index 1 and the fps value at index 3,
                // for example "frame 120 fps 30 q …".
                string input = Regex.Replace(outLine.Data, "=", " ");
                if (Regex.IsMatch(outLine.Data, @"(^|\s)fps=(\s|$)") || Regex.IsMatch(input, @"(^|\s)fps(\s|$)"))
                {
                    string[] fields = Regex.Split(input, @"\s+");
                    string fpsText = Regex.Replace(fields[3], "=", "");
                    fpsText = "fps " + fpsText;
                    // The label and the progress splitter are set on the UI thread, which paints
                    // them; once the window is gone, BeginInvoke throws and the line is dropped.
                    try
                    {
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            try
                            {
                                string frameText = Regex.Replace(fields[0], "=", "");
                                this.thisFrame = fields[1];
                                frameText = "Frame " + fields[1];
                                this.labelLog.Text = frameText + " " + fpsText;
                                double frame = double.Parse(this.thisFrame);
                                // Progress width is 80 × frame / numFrames; for example, frame 120 of
                                // 1200 gives 80 / (1200 / 120) = 8. A zero frame divides to infinity,
                                // and the cast and splitter errors are absorbed by the catch.
                                double progress = 80.0 / (this.numFrames / frame);
                                this.splitContainer1.SplitterDistance = (int)progress;
                            }
                            catch
                            {
                            }
                        }));
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Clearing watchMode before the dialog opens marks this as a render-root pick rather than
        /// a watch-folder pick.
        /// </summary>
        private void textBoxRootDir_Click(object sender, EventArgs e)
        {
            this.watchMode = 0;
            this.getRootDir();
        }

        /// <summary>
        /// Shows the folder picker modally, then takes whatever textBoxRootDir holds once the
        /// dialog closes as rootDir, and mirrors it in the tooltip for long paths.
        /// </summary>
        public void getRootDir()
        {
            DirectoryView view = new DirectoryView();
            view.ShowDialog();
            this.rootDir = this.textBoxRootDir.Text;
            this.toolTip1.SetToolTip(this.textBoxRootDir, this.rootDir);
        }

        /// <summary>
        /// Clears the placeholder on the first click only; any other text is left untouched.
        /// </summary>
        private void textBoxPrefix_Click(object sender, EventArgs e)
        {
            if (this.textBoxPrefix.Text == "<project name>")
            {
                this.textBoxPrefix.Text = "";
            }
        }

        /// <summary>
        /// Blocks Enter and Space so the prefix cannot contain spaces or trigger a default button.
        /// </summary>
        private void textBoxPrefix_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            if ((keyCode == Keys.Return) || (keyCode == Keys.Space))
            {
                e.SuppressKeyPress = true;
            }
        }

        private void splitContainer1_Panel1_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// At a splitter distance above 40 (half of the 80-wide bar) the colour timer takes over;
        /// below that, the bar is painted a fixed orange.
        /// </summary>
        private void splitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {
            if (this.splitContainer1.SplitterDistance > 40)
            {
                this.timerColors.Enabled = true;
            }
            else
            {
                this.splitContainer1.Panel1.BackColor = Color.FromArgb(255, 255, 128, 0);
            }
        }

        private void formRenderBatch_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user choose a 3D LUT (lut == 1) or a Photoshop curve (any other value) and
        /// copies it into LUTAppRoot, so filters can use a path with no spaces outside the file
        /// name. The label and tooltip show only the file name, and getClipInfo is rerun to refresh
        /// the preview.
        /// </summary>
        public void getLUTCurve(int lut)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = false;
            if (lut == 1)
            {
                dialog.Title = "Select 3d LUT...";
                dialog.Filter = "3D LUT | *.cube;| All Files | *.*";
            }
            else
            {
                dialog.Title = "Select Photoshop Curve....";
                dialog.Filter = "Photoshop Curve | *.acv;| All Files | *.*";
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (lut == 1)
                {
                    this.lutName = this.LUTAppRoot + @"\" + Path.GetFileName(dialog.FileName);
                    this.argz = "/c copy /b \"" + dialog.FileName + "\" \"" + this.lutName + "\"";
                    this.labelLUT.Text = Path.GetFileName(dialog.FileName);
                    this.toolTip1.SetToolTip(this.labelLUT, Path.GetFileName(dialog.FileName));
                }
                else
                {
                    this.curveName = this.LUTAppRoot + @"\" + Path.GetFileName(dialog.FileName);
                    this.argz = "/c copy /b \"" + dialog.FileName + "\" \"" + this.curveName + "\"";
                    this.labelCurve.Text = Path.GetFileName(dialog.FileName);
                    this.toolTip1.SetToolTip(this.labelCurve, Path.GetFileName(dialog.FileName));
                }
                // The copy runs through cmd copy /b (binary) and blocks until it finishes, so the
                // file is in place before getClipInfo runs.
                Process process = new Process();
                process.StartInfo.FileName = "cmd.exe";
                process.StartInfo.Arguments = this.argz;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.StartInfo.RedirectStandardError = true;
                process.Start();
                this.error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                process.Close();
                this.getClipInfo();
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.getFiles();
        }

        /// <summary>
        /// Replaces the list with clips chosen in a multi-select dialog, reading each clip's
        /// duration while adding it. A cancelled dialog changes nothing except the thumbnail reset,
        /// the seconds timer and the scopes window's topmost state.
        /// </summary>
        public void getFiles()
        {
            this.isEDL = 0;
            Point point = new Point();
            this.timerSeconds.Enabled = true;
            // Restores the thumbnail to its 160×90 size and default position through Invoke.
            base.Invoke(new MethodInvoker(delegate ()
            {
                this.pictureBoxThumb.Width = 160;
                this.pictureBoxThumb.Height = 90;
                point.X = 203;
                point.Y = 48;
                this.pictureBoxThumb.Location = point;
            }));
            // The scopes window is lowered while the dialog is open and raised again only if its
            // checkBoxTop is ticked and the dialog returned OK.
            this.scopes.TopMost = false;
            this.openFiles.Filter = "Media Files | *.mts;*.mov;*.m2t;*.m2ts;*.mp4;*.avi;*.mxf;*.flv;*.webm;*.wav;*.ac3;*.aac;*.alac;*.opus;*.m4a| All Files | *.*";
            this.openFiles.Multiselect = true;
            if (Directory.Exists(this.initOpenDir))
            {
                this.openFiles.InitialDirectory = this.initOpenDir;
            }
            if (this.openFiles.ShowDialog() == DialogResult.OK)
            {
                // The progress panel counts one step per chosen file.
                this.dialogProgress.Maximum = this.openFiles.FileNames.Count<string>();
                this.dialogProgress.Value = 0;
                this.panel6.Visible = true;
                this.panel6.Refresh();
                Cursor.Current = Cursors.WaitCursor;
                this.filePath = this.openFiles.FileName;
                this.initOpenDir = Path.GetDirectoryName(this.openFiles.FileName);
                this.listView1.BackgroundImage = null;
                this.listView1.View = View.Details;
                this.listView1.Items.Clear();
                this.listView1.Columns.Clear();
                this.listView1.Columns.Add("Media Clips", 500);
                this.listView1.Columns.Add("Duration", -2);
                int index = 0;
                point.X = 0;
                point.Y = 0;
                this.listView1.Location = point;
                // origFile must be set before listViewInfo runs, because that helper reads it and
                // leaves the result in duration, which is then stored in the row's second column.
                foreach (string fileName in this.openFiles.FileNames)
                {
                    this.origFile = fileName;
                    this.listViewInfo();
                    this.listView1.Items.Add(fileName, 0);
                    this.listView1.Items[index].SubItems.Add(this.duration);
                    // The list grows 50 pixels per clip; bwConvert_DoWork later shifts it upward
                    // as clips are processed.
                    this.listView1.Height += 50;
                    this.dialogProgress.Value++;
                    index++;
                }
                if (this.listView1.Items.Count != 0)
                {
                    this.listView1.Items[0].Selected = true;
                }
                this.label1NumClips.Text = this.listView1.Items.Count.ToString();
                this.lastItem = 0;
                if (this.scopes.checkBoxTop.Checked)
                {
                    this.scopes.TopMost = true;
                }
                Cursor.Current = Cursors.Default;
                this.panel6.Visible = false;
            }
        }

        /// <summary>
        /// Releasing mouse capture and sending WM_NCLBUTTONDOWN with HTCAPTION (2) makes Windows
        /// treat the drag as a title-bar drag, so this area moves the window. The same pattern is
        /// used on the thumbnail and job-info panel.
        /// </summary>
        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(base.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void pictureBoxThumb_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(base.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void panelJobInfo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(base.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void enterLicenseKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            License license = new License();
            license.ShowDialog();
        }

        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows details for the selected clip, or for the last origFile if nothing is selected.
        /// The prefix text "wrn_diags_info" switches from mediainfo on stdout to ffprobe stream
        /// data on stderr. If the tool fails to start, the form opens with the error message.
        /// </summary>
        private void viewClipInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.listView1.Items.Count != 0)
            {
                if (this.listView1.SelectedItems.Count > 0)
                {
                    this.origFile = this.listView1.SelectedItems[0].Text;
                }
                try
                {
                    Process process = new Process();
                    if (this.textBoxPrefix.Text == "wrn_diags_info")
                    {
                        process.StartInfo.FileName = "ffprobe.exe";
                        process.StartInfo.Arguments = " -hide_banner -show_streams -i \"" + this.origFile + "\"";
                        process.StartInfo.RedirectStandardError = true;
                        process.StartInfo.UseShellExecute = false;
                        process.StartInfo.CreateNoWindow = true;
                        process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        process.EnableRaisingEvents = true;
                        process.Start();
                        this.error = process.StandardError.ReadToEnd();
                    }
                    else
                    {
                        process.StartInfo.FileName = "mediainfo.exe";
                        process.StartInfo.Arguments = " -i \"" + this.origFile + "\" -pretty";
                        process.StartInfo.RedirectStandardOutput = true;
                        process.StartInfo.UseShellExecute = false;
                        process.StartInfo.CreateNoWindow = true;
                        process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        process.EnableRaisingEvents = true;
                        process.Start();
                        this.error = process.StandardOutput.ReadToEnd();
                    }
                    process.WaitForExit();
                }
                catch (Exception ex)
                {
                    this.error = ex.Message;
                }
                new FormClipInfo(this.error, this.origFile).Show();
            }
        }

        /// <summary>
        /// Runs exiftool on the selected clip and shows its stdout in the same info form; as above,
        /// a start failure shows the error message.
        /// </summary>
        private void eXIFDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.listView1.Items.Count != 0)
            {
                if (this.listView1.SelectedItems.Count > 0)
                {
                    this.origFile = this.listView1.SelectedItems[0].Text;
                }
                try
                {
                    Process process = new Process();
                    process.StartInfo.FileName = "exiftool.exe";
                    process.StartInfo.Arguments = "\"" + this.origFile + "\"";
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.EnableRaisingEvents = true;
                    process.Start();
                    this.error = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                }
                catch (Exception ex)
                {
                    this.error = ex.Message;
                }
                new FormClipInfo(this.error, this.origFile).Show();
            }
        }

        private void clearListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.listView1.Items.Clear();
            this.listView1.Columns.Clear();
        }

        private void removeSelectedFromListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.removeSelected();
        }

        /// <summary>
        /// Removes every item whose text is OrangeRed, which is the marking this method relies on
        /// for removal. row tracks the position in the shrinking list and is stepped back after
        /// each removal, so it lines up with the next item.
        /// </summary>
        private void removeSelected()
        {
            int row = 0;
            foreach (ListViewItem item in this.listView1.Items)
            {
                if (this.listView1.Items[row].ForeColor == Color.OrangeRed)
                {
                    this.listView1.Items.Remove(item);
                    this.pictureBoxThumb.Image = null;
                    this.pictureBoxThumb.Invalidate();
                    row--;
                }
                row++;
            }
            this.clearInfo();
            this.label1NumClips.Text = this.listView1.Items.Count.ToString();
        }

        /// <summary>
        /// Resets the clip detail labels to their empty placeholders and hides labelI.
        /// </summary>
        private void clearInfo()
        {
            this.labelRez1.Text = this.labelFPS1.Text = this.labelDur.Text = "|";
            this.labelNumFrames.Text = "0";
            this.labelinCodec.Text = "|";
            this.label1NumClips.Text = "0";
            this.labelMatrix.Text = this.labelInAudio.Text = this.labelChannels.Text = this.labelLumaRange.Text = "";
            this.labelI.Visible = false;
        }

        private void clearSelectionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.listView1.SelectedItems.Clear();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.listView1.Items)
            {
                item.Selected = true;
            }
        }

        private void aboutHDAWUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// When license differs from z, a warning panel is shown instead of the browser; otherwise
        /// the browser opens with IpAddr preset.
        /// </summary>
        private void mediaBrowserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.license != this.z)
            {
                this.labelWarning.Text = "This feature not enabled in trial version";
                this.panelWarning.Visible = true;
            }
            else
            {
                new mainUI { textBoxIP = { Text = this.IpAddr } }.Show();
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends, whether it finished normally or was stopped
        /// by the worker's catch. It restores the progress widgets and list position, and in watch
        /// mode re-arms the straggler timer instead of reporting completion.
        /// </summary>
        private void bwConvert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.labelConvertStatus.Visible = false;
            this.splitContainer1.Visible = false;
            this.lensTool.pictureBoxLock.Visible = false;
            if (this.checkBoxWatch.Checked)
            {
                this.timerStragglers.Enabled = true;
                this.labelLog.Text = "Watching";
            }
            else
            {
                this.buttonConvert.Text = "Render Batch!";
                this.labelLog.Text = (e.Error == null) ? "Done!" : "Failed: " + e.Error.Message;
                this.notifyIcon1.ShowBalloonTip(10000, "V4 status update", (e.Error == null) ? "batch render complete" : "batch render failed", ToolTipIcon.Info);
            }
            this.labelPID.Text = "PID";
            // index above 2 means the trial limit cut the batch short, so the user is told why.
            if ((this.license != this.z) && (this.index > 2))
            {
                this.labelWarning.Text = "Only 2 conversions per trial session";
                this.panelWarning.Visible = true;
            }
            Point point = new Point {
                X = 0,
                Y = 0
            };
            this.listView1.Location = point;
            // Logging happens only when the SQL form reports "Connected!", and it writes one
            // xcodes row per batch that captures the UI settings, not one row per clip. Values are
            // bound as parameters, and any failure shows a message box without stopping anything.
            if (this.sql.labelStatus.Text == "Connected!")
            {
                try
                {
                    // H is the 24-hour clock, with no zero padding.
                    string format = "yyyy-M-d-H-m-s";
                    string sessionDate = DateTime.Now.ToString(format);
                    string burnFont = "";
                    if (this.checkBoxBurn.Checked)
                    {
                        burnFont = this.labelFont.Text;
                    }
                    string startTimecode = this.textBoxHour.Text + ":" + this.textBoxMin.Text + ":" + this.textBoxSec.Text + ":" + this.textBoxFrames.Text;
                    // GetFullPath throws on an empty or invalid path, which lands in the catch and
                    // shows the SQL error message.
                    string outputDir = Path.GetFullPath(this.textBoxRootDir.Text);
                    string logDir = Path.GetFullPath(UIPrefs.textBoxLogDir.Text);
                    MySqlCommand command = this.sql.connect.CreateCommand();
                    this.sndString = "INSERT INTO xcodes (sessiondate, vcodec, acodec, vprofile, vquality, vburn, 3dlut, pscurve, tcmode, timecode, aspect, crop, deinterlace, rescale, copyright, reelname, outputdir, logfile, logdir) VALUES(@sessiondate, @vcodec, @acodec, @vprofile, @vquality, @vburn, @lut3d, @pscurve, @tcmode, @timecode, @aspect, @crop, @deinterlace, @rescale, @copyright, @reelname, @outputdir, @logfile, @logdir)";
                    command.CommandText = this.sndString;
                    command.Parameters.AddWithValue("@sessiondate", sessionDate);
                    command.Parameters.AddWithValue("@vcodec", this.labelCodec.Text);
                    command.Parameters.AddWithValue("@acodec", this.labelAcodec.Text);
                    command.Parameters.AddWithValue("@vprofile", this.labelProfile.Text);
                    command.Parameters.AddWithValue("@vquality", this.textBoxCRF.Text);
                    command.Parameters.AddWithValue("@vburn", burnFont);
                    command.Parameters.AddWithValue("@lut3d", this.labelLUT.Text);
                    command.Parameters.AddWithValue("@pscurve", this.labelCurve.Text);
                    command.Parameters.AddWithValue("@tcmode", this.labelTC.Text);
                    command.Parameters.AddWithValue("@timecode", startTimecode);
                    command.Parameters.AddWithValue("@aspect", this.labelAspect.Text);
                    command.Parameters.AddWithValue("@crop", this.labelCrop.Text);
                    command.Parameters.AddWithValue("@deinterlace", this.labelDeinterlace.Text);
                    command.Parameters.AddWithValue("@rescale", this.labelScale.Text);
                    command.Parameters.AddWithValue("@copyright", this.textBoxCopyright.Text);
                    command.Parameters.AddWithValue("@reelname", this.textBoxPrefix.Text);
                    command.Parameters.AddWithValue("@outputdir", outputDir);
                    command.Parameters.AddWithValue("@logfile", this.logFileName);
                    command.Parameters.AddWithValue("@logdir", logDir);
                    command.ExecuteNonQuery();
                }
                catch
                {
                    MessageBox.Show("Problem with mysql query...");
                }
            }
        }

        /// <summary>
        /// Fires once per second while clips are loaded: it blinks the status label, updates
        /// elapsed time while the encoder process is alive, clears the detail labels when the list
        /// is empty and refreshes free space on the output drive.
        /// </summary>
        private void timerSeconds_Tick(object sender, EventArgs e)
        {
            this.label1NumClips.Text = this.listView1.Items.Count.ToString();
            if (this.labelConvertStatus.ForeColor == Color.White)
            {
                this.labelConvertStatus.ForeColor = Color.Black;
            }
            else
            {
                this.labelConvertStatus.ForeColor = Color.White;
            }
            // Elapsed time shows only while a running process still has the stored PID, measured
            // from startTime, for example "0h 3m 12s".
            foreach (Process process in Process.GetProcesses())
            {
                if (process.Id == this.PID)
                {
                    TimeSpan span = DateTime.Now - this.startTime;
                    this.labelTime.Text = span.Hours + "h " + span.Minutes + "m " + span.Seconds + "s";
                }
            }
            if (this.listView1.Items.Count == 0)
            {
                this.pictureBoxThumb.Image = null;
                this.pictureBoxThumb.Invalidate();
                this.clearInfo();
            }
            // The drive whose root matches the output folder's root supplies the free-space
            // figure; nothing is updated if the folder does not exist.
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (Directory.Exists(this.textBoxRootDir.Text))
                {
                    string pathRoot = Path.GetPathRoot(this.textBoxRootDir.Text);
                    if (drive.IsReady && (drive.Name == pathRoot))
                    {
                        // Integer division by 2^30 happens in long arithmetic before the
                        // conversion, so the value is whole gibibytes with the remainder dropped;
                        // for example, 53,687,091,200 bytes gives 50.
                        double freeGiB = drive.TotalFreeSpace / 1073741824L;
                        this.labelSpace.Text = freeGiB.ToString() + "G Free";
                    }
                }
            }
        }
    }
}
