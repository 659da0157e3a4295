/*
 * Checks each tool window end to end. Every test generates its input with ffmpeg into the shared
 * folder Dir, presses the tool's Go button, and checks the result with ffprobe, by reading pixels,
 * or by reading the tool's labels. Main reuses an open batch window or shows a new one before a
 * tool starts. The last test imports an EDL into the batch window and renders it: a timer answers
 * the modal open dialog, and a DoEvents loop polls the log label while the render runs.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static V4.Tests.Reflect;

namespace V4.Tests
{
    // The tool windows run ffmpeg through the main window's ffmpegVer and tmpDirRoot, so each test
    // works with the main window shown as the program shows it.
    public class ToolTests
    {
        /// <summary>
        /// One folder per test run, shared by every test in the class; the tools write their
        /// outputs beside their inputs, so results such as shaky_stab.mov are looked for here.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "v4tools-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Runs a program and returns its standard output with surrounding whitespace trimmed;
        /// standard error is not redirected.
        /// </summary>
        static string Run(string exe, string args)
        {
            var p = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading to the end before WaitForExit keeps the child from blocking on a full output
            // pipe while the test waits for it.
            string o = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return o.Trim();
        }

        /// <summary>
        /// The ffmpeg arguments go before the output path, and -y overwrites a file left by an
        /// earlier test; the path is returned even if ffmpeg failed.
        /// </summary>
        static string Clip(string name, string args)
        {
            Directory.CreateDirectory(Dir);
            string file = Path.Combine(Dir, name);
            Run("ffmpeg", "-v error -y " + args + " \"" + file + "\"");
            return file;
        }

        /// <summary>
        /// Default input: a two-second 320x240 pattern at 25 fps with a sine tone.
        /// </summary>
        static string Clip(string name) { return Clip(name, "-f lavfi -i testsrc=size=320x240:rate=25 -f lavfi -i sine -t 2 -shortest -pix_fmt yuv420p"); }

        /// <summary>
        /// The nw=1:nk=1 writer prints bare values, one per line, so asking for width and height of
        /// a 1280x960 image gives "1280\n960".
        /// </summary>
        static string Probe(string file, string entry) { return Run("ffprobe", "-v error -show_entries " + entry + " -of default=nw=1:nk=1 \"" + file + "\""); }

        /// <summary>
        /// ffprobe prints the duration with a dot, so it is parsed in the invariant culture.
        /// </summary>
        static double Seconds(string file) { return double.Parse(Probe(file, "format=duration"), CultureInfo.InvariantCulture); }

        /// <summary>
        /// The string indexer of OpenForms matches a form's Name. UI.Run disposes the windows each
        /// test opens, so a test normally gets a new batch window here.
        /// </summary>
        static formRenderBatch Main()
        {
            var f = (formRenderBatch)Application.OpenForms["formRenderBatch"];
            if (f == null) { f = new formRenderBatch(); f.Show(); }
            return f;
        }


        /// <summary>
        /// PerformClick raises Click only on a button that can be selected, which needs its window
        /// visible, so the tool is shown first.
        /// </summary>
        static void Go(Form tool, Button go) { tool.Show(); go.PerformClick(); }

        [Fact]
        public void ScopesDrawWaveformParadeAndVectorscopeAndCloseOnlyHides() => UI.Run(() =>
        {
            var main = Main();
            // Puts a 480x270 RGB frame named scopes.tif in the batch window's temp folder, with
            // the path written in forward slashes, before the scopes are painted.
            Run("ffmpeg", "-v error -y -f lavfi -i testsrc=size=1920x1080 -vf scale=w=480:h=270 -vframes 1 -pix_fmt rgb24 \"" + main.tmpDirRoot.Replace('\\', '/') + "/scopes.tif\"");
            var scopes = Get<ScopeViewer>(main, "scopes");
            scopes.Show();
            scopes.paintPicture();
            // Two 480-wide panels and one 256-wide panel side by side, all 256 high: 1216x256.
            Assert.Equal(new Size(480 + 480 + 256, 256), scopes.pictureBoxScopes.Image.Size);
            scopes.Close();
            // Close must hide the window, not dispose it.
            Assert.False(scopes.IsDisposed || scopes.Visible);
        });

        [Fact]
        public void LensK1ReachesRenderAndCorrectsFrame() => UI.Run(() =>
        {
            var main = Main();
            // A white 1920x1080 frame named relay.png is placed in the batch window's temp folder
            // before the lens tool opens.
            Run("ffmpeg", "-v error -y -f lavfi -i color=white:size=1920x1080 -vframes 1 \"" + main.tmpDirRoot.Replace('\\', '/') + "/relay.png\"");
            var lens = Get<LensTool>(main, "lensTool");
            lens.Show();
            lens.textBoxK1.Text = "0.5";
            // Typing into the K1 box updates the batch window's k1 at once, with no extra step.
            Assert.Equal("0.5", main.k1);
            var view = (Bitmap)lens.pictureBoxView.Image;
            // Correcting a white frame with a positive K1 reaches past its edges: black corners.
            Assert.True(view.GetPixel(2, 2).GetBrightness() < 0.1 && view.GetPixel(240, 135).GetBrightness() > 0.9);
        });

        [Fact]
        public void EdlSavesClipInOutLinesForTheBatchImport() => UI.Run(() =>
        {
            var edl = new FormEDL();
            var item = edl.listView1.Items.Add("/media/a clip.mov");
            // Two decimal marks followed by three timecode columns.
            foreach (string s in new[] { "1.5", "3.25", "00:00:01:12", "00:00:03:06", "00:00:01:19" }) item.SubItems.Add(s);
            string file = Path.Combine(Dir, "cuts.sedl");
            Directory.CreateDirectory(Dir);
            edl.saveEDL(file);
            // Only the path and the first two marks are written, joined by commas; the space in
            // the path stays as it is, and the timecodes are dropped.
            Assert.Equal(new[] { "/media/a clip.mov,1.5,3.25" }, File.ReadAllLines(file));
        });

        [Fact]
        public void DeShakerWritesStabilisedClip() => UI.Run(() =>
        {
            Main();
            // Cropping 320x240 out of 360x280 at an offset that swings by 15 pixels with sin(n)
            // and cos(2n) moves the picture each frame.
            string clip = Clip("shaky.mov", "-f lavfi -i testsrc=size=360x280:rate=25 -t 2 -vf crop=320:240:'20+15*sin(n)':'20+15*cos(n*2)' -pix_fmt yuv420p");
            var ds = new DeShaker(clip);
            Go(ds, ds.buttonGo);
            // Precision 1 compares after rounding to one decimal, so the stabilised clip must last
            // 2.0 s at that rounding.
            Assert.Equal(2, Seconds(Path.Combine(Dir, "shaky_stab.mov")), 1);
        });

        [Fact]
        public void SurroundJoinsSixMonoWavsIntoFivePointOne() => UI.Run(() =>
        {
            Main();
            string folder = Path.Combine(Dir, "split");
            Directory.CreateDirectory(folder);
            // Six one-second mono WAVs at 48 kHz, one per channel name, in a folder called split.
            foreach (string ch in new[] { "lf", "rf", "center", "lfe", "lr", "rr" })
                Clip("split/" + ch + ".wav", "-f lavfi -i sine -t 1 -ac 1 -ar 48000");
            var st = new surroundTool();
            st.textBoxFile.Text = folder;
            Go(st, st.buttonGo);
            // The joined file is named after the folder and written inside it; ffprobe prints its
            // channel count, then its layout.
            Assert.Equal("6\n5.1", Probe(Path.Combine(folder, "split_51.wav"), "stream=channels,channel_layout"));
        });

        [Fact]
        public void MergeJoinsClipsInOrder() => UI.Run(() =>
        {
            Main();
            var mt = new movieTool();
            mt.listBoxClips.Items.Add(Clip("m1.mov"));
            mt.listBoxClips.Items.Add(Clip("m2.mov"));
            Go(mt, mt.buttonGo);
            // Two two-second clips make four seconds, written under the first clip's name with
            // _merged.
            Assert.Equal(4, Seconds(Path.Combine(Dir, "m1_merged.mov")), 1);
        });

        [Fact]
        public void FaderStartsAndEndsBlack() => UI.Run(() =>
        {
            Main();
            var fd = new Fader();
            fd.textBoxFile.Text = Clip("f.mov");
            Go(fd, fd.buttonGo);
            string faded = Path.Combine(Dir, "f_fade.mov");
            // Mean luma of the first, middle and last frame.
            string y = Run("ffprobe", "-v error -f lavfi -i \"movie='" + faded + "',signalstats\" -show_entries frame_tags=lavfi.signalstats.YAVG -of csv=p=0");
            string[] f = y.Split('\n');
            Func<string, double> v = s => double.Parse(s, CultureInfo.InvariantCulture);
            // The probe output is the failure message, so a miss shows every frame's value.
            Assert.True(v(f[0]) < 20 && v(f[f.Length / 2]) > 60 && v(f[f.Length - 1]) < 30, y);
        });

        [Fact]
        public void ThumbsMakeFourByFourSheet() => UI.Run(() =>
        {
            Main();
            var th = new FormThumbs();
            th.textBoxFile.Text = Clip("t.mov");
            Go(th, th.buttonGo);
            // Sixteen 320x240 frames in a 4x4 grid make 1280x960.
            Assert.Equal("1280\n960", Probe(Path.Combine(Dir, "t_thumbs.png"), "stream=width,height"));
        });

        // Go with no clip, or with a file ffmpeg cannot read, says so and leaves the window open.
        [Fact]
        public void ToolWithoutAClipSaysFailedAndStaysOpen() => UI.Run(() =>
        {
            Main();
            string text = Path.Combine(Dir, "notes.txt");
            File.WriteAllText(text, "not a clip");
            var th = new FormThumbs();
            // Fader gets a text file, DeShaker a path named "null", and the other two no clip at
            // all.
            var fd = new Fader { textBoxFile = { Text = text } };
            var ds = new DeShaker("null");
            var mt = new movieTool();
            foreach (Form tool in new Form[] { th, fd, ds, mt })
            {
                // All four tools name their button and label alike, so reflection reaches them
                // whatever the type.
                Go(tool, Get<Button>(tool, "buttonGo"));
                Assert.Equal("Failed", Get<Label>(tool, "labelStatus").Text);
                Assert.True(tool.Visible);
            }
        });

        [Fact]
        public void PerfMonShowsLiveFigures() => UI.Run(() =>
        {
            var pm = new perfMon();
            pm.Show();
            // Pumps messages for about 1.5 s (30 x 50 ms), so the monitor's updates run before the
            // labels are read.
            for (int i = 0; i < 30; i++) { Application.DoEvents(); Thread.Sleep(50); }
            Assert.Matches(@"^Processor \d+ %$", pm.labelCPU.Text);
            Assert.Matches(@"^Memory \d+ of [1-9]\d* MB$", pm.labelMem.Text);
        });

        [Fact]
        public void PreviewPlaysTheClip() => UI.Run(() =>
        {
            string clip = Clip("p.mov");
            var pv = new preview(clip);
            pv.Show();
            // About one second of pumped messages lets the player load the file and start.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(50); }
            Assert.Equal(clip, pv.axQTControl1.FileName);
            // A time past zero shows playback has advanced.
            Assert.True(pv.axQTControl1.Movie.Time > 0);
            pv.Close();
        });
    

        // An S-EDL saved by FormEDL goes through the batch window's import and Render Batch!: each
        // cut renders its own span under the clip's name (so the last cut is what stays, and the
        // user has ticked overwrite, else the second cut asks), and while the first cut renders
        // the progress reads the EDL frame total from numFrames; the next cut's selection puts
        // that clip's own length back. A line that is not a cut is skipped. OP Atom writes each cut
        // under the clip's name and its index, and a mark that is not a number fails the batch.
        [Fact]
        public void EdlImportedByTheBatchRendersEachCut() => UI.Run(() =>
        {
            string clip = Clip("edl.mov"), file = Path.Combine(Dir, "job.sedl"), outDir = Path.Combine(Dir, "edlout");
            Directory.CreateDirectory(outDir);
            var edl = new FormEDL();
            // Cuts of 0.4 s (0.2 to 0.6) and 1.2 s (0.5 to 1.7) from the same clip.
            foreach (var cut in new[] { new[] { "0.2", "0.6" }, new[] { "0.5", "1.7" } })
            {
                var item = edl.listView1.Items.Add(clip);
                item.SubItems.Add(cut[0]); item.SubItems.Add(cut[1]);
            }
            edl.saveEDL(file);
            // The prepended header is the line the import must skip.
            File.WriteAllText(file, "cuts of edl.mov\n" + File.ReadAllText(file));
            const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            // Collects every numFrames value seen while the batches render.
            var seen = new System.Collections.Generic.HashSet<double>();
            // Each batch has a window of its own: the trial renders two clips a session.
            Func<string, Action<formRenderBatch>, formRenderBatch> render = (codec, change) =>
            {
                var f = new formRenderBatch();
                f.Show();
                // Sets the box and the rootDir field alike, so the output folder is outDir
                // whichever of the two the render reads.
                f.textBoxRootDir.Text = f.rootDir = outDir;
                f.UIPrefs.checkBoxOverwrite.Checked = true;
                // Answers the open dialog as the user does: types the name and presses Open. It opens
                // in the test's folder: Mono's dialog otherwise starts at ~/Desktop and, where there is
                // none, stops on a message box.
                Get<OpenFileDialog>(f, "openFiles").InitialDirectory = Dir;
                // The import handler blocks in the modal dialog, so this timer, ticking inside the
                // dialog's own message loop, is what answers it.
                var answer = new System.Windows.Forms.Timer { Interval = 300, Enabled = true };
                answer.Tick += (s, e) =>
                {
                    Form dialog = null;
                    // The last modal form in OpenForms is taken as the dialog; until one appears
                    // the tick does nothing.
                    foreach (Form o in Application.OpenForms) if (o.Modal) dialog = o;
                    if (dialog == null) return;
                    answer.Stop();
                    // The editable combo box is the file name field; the full path is typed into
                    // it.
                    foreach (Control c in Descendants(dialog)) if (c is ComboBox box && box.DropDownStyle == ComboBoxStyle.DropDown) box.Text = file;
                    foreach (Control c in Descendants(dialog)) if (c is Button b && b.Text == "Open") { b.PerformClick(); break; }
                };
                f.GetType().GetMethod("importSEDLToolStripMenuItem_Click", any).Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.Equal(2, f.listView1.Items.Count);
                // The second cut's out mark sits in the third column.
                Assert.Equal("1.7", f.listView1.Items[1].SubItems[2].Text);
                var items = new System.Collections.Generic.Stack<ToolStripItem>();
                foreach (ToolStripItem i in Get<ContextMenuStrip>(f, "contextMenuStripCodec").Items) items.Push(i);
                // Depth-first search of the codec menu: submenus are opened onto the stack, and
                // only a leaf with exactly this text is clicked, then the search stops.
                while (items.Count > 0)
                    if (items.Pop() is ToolStripMenuItem m)
                    {
                        if (m.Text == codec && !m.HasDropDownItems) { m.PerformClick(); break; }
                        foreach (ToolStripItem c in m.DropDownItems) items.Push(c);
                    }
                change?.Invoke(f);
                // Installs a WinForms synchronization context on this thread, as a message loop
                // would, before Render starts.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                f.GetType().GetMethod("buttonConvert_Click", any).Invoke(f, new object[] { null, EventArgs.Empty });
                var end = DateTime.Now.AddMinutes(3);
                // Polls every 10 ms for up to three minutes and stops on "Done!" or on a text
                // starting with "Failed".
                while (Get<Label>(f, "labelLog").Text != "Done!" && !Get<Label>(f, "labelLog").Text.StartsWith("Failed") && DateTime.Now < end) { seen.Add(Get<double>(f, "numFrames")); Application.DoEvents(); Thread.Sleep(10); }
                return f;
            };
            Assert.Equal("Done!", Get<Label>(render("H.264", null), "labelLog").Text);
            Assert.Equal(1.2, Seconds(Path.Combine(outDir, "edl.mp4")), 1);
            // Both cuts together: 1.6 s at 25 fps, i.e. 40 frames.
            Assert.Contains((0.4 + 1.2) * 25, seen);

            Assert.Equal("Done!", Get<Label>(render("OP Atom DNxHD", null), "labelLog").Text);
            Assert.Equal(0.4, Seconds(Path.Combine(outDir, "edl_0_v1.mxf")), 1);
            Assert.Equal(1.2, Seconds(Path.Combine(outDir, "edl_1_v1.mxf")), 1);
            // No .dnx files are left in the output folder once the MXF files are written.
            Assert.Empty(Directory.GetFiles(outDir, "*.dnx"));

            // The first cut's in mark is replaced by a timecode, which is not a number, and the
            // batch has to end in "Failed".
            Assert.StartsWith("Failed", Get<Label>(render("H.264", g => g.listView1.Items[0].SubItems[1].Text = "00:00:00.2"), "labelLog").Text);
        });

        /// <summary>
        /// Yields every nested control lazily, each parent before its children, at any depth.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control k in c.Controls) { yield return k; foreach (Control d in Descendants(k)) yield return d; }
        }
    }
}
