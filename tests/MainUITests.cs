/*
 * Tests of the cutting tool are driven end to end: clips are made with ffmpeg in a temp folder,
 * dropped on its list by calling its drag-drop handler, and conformed into a wrap folder. Each
 * test builds a fresh main window and tool on the UI thread through `Test`. Controls are worked
 * through `PerformClick` or by raising their protected `On` handlers. Timed behaviour is waited
 * out with `Pump` or `Wait`, which keep the message loop running. Results are checked against
 * label texts, the player's movie time in ticks (2500 per second for the 25 fps clips) and
 * ffprobe's reading of written files.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static V4.Tests.Reflect;

namespace V4.Tests
{
    // The cutting tool as the main window opens it, with clips made by ffmpeg and its wrap folder
    // in a temp folder. Its tools (ffmpeg64.exe, ffprobe.exe, ...) lie beside the test assembly.
    public class MainUITests : IDisposable
    {
        /// <summary>
        /// Binding flags that reach private handlers and fields as well as public ones.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// One folder name per test class, with the wrap folder inside it; the constructor and
        /// `Dispose` create and delete it around each test.
        /// </summary>
        static readonly string Clips = Path.Combine(Path.GetTempPath(), "v4cut-" + Guid.NewGuid().ToString("N")), Dir = Path.Combine(Clips, "wrap");
        formRenderBatch main;
        mainUI ui;

        public MainUITests() { Directory.CreateDirectory(Dir); }

        /// <summary>
        /// Deletes the clips, the wrap copies and any renders together.
        /// </summary>
        public void Dispose() { Directory.Delete(Clips, true); }

        // Runs the test on the UI thread with the main window shown and the cutting tool opened on it.
        void Test(Action body) => UI.Run(() =>
        {
            // The main window is shown before the wrap folder is set, and the tool opened
            // afterwards finds this window.
            main = new formRenderBatch();
            main.Show();
            main.wrapDir = Dir;
            // Installs a Windows Forms context on this thread before the tool exists, so anything
            // posted through `SynchronizationContext.Current` runs on this thread's message loop,
            // which `Pump` and `Wait` keep turning.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Points the tool's address box at the loopback address.
            ui = new mainUI { textBoxIP = { Text = "127.0.0.1" } };
            ui.Show();
            body();
        });

        /// <summary>
        /// Buttons and menu items have `PerformClick`; anything else, such as a label, gets its
        /// `OnClick` raised directly.
        /// </summary>
        void Click(string name) { var c = Get<object>(ui, name); if (c is Button b) b.PerformClick(); else if (c is ToolStripItem m) m.PerformClick(); else Raise(c, "OnClick", EventArgs.Empty); }
        /// <summary>
        /// Finds the protected handler whose single parameter matches the event args' type and
        /// invokes it, as if the event came from Windows.
        /// </summary>
        static void Raise(object c, string on, EventArgs e) => c.GetType().GetMethod(on, All, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        string Text(string name) => Get<Control>(ui, name).Text;
        /// <summary>
        /// Keeps the message loop running for `ms` milliseconds, so timers and posted work can run
        /// meanwhile.
        /// </summary>
        static void Pump(int ms) { var end = DateTime.Now.AddMilliseconds(ms); while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); } }
        /// <summary>
        /// Polls for up to 60 s, then asserts the condition once more, so a timeout fails the test
        /// instead of passing silently.
        /// </summary>
        static void Wait(Func<bool> done) { var end = DateTime.Now.AddSeconds(60); while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(50); } Assert.True(done()); }

        static string Run(string exe, string args)
        {
            // Only standard output is captured; ffmpeg and ffprobe print their errors to the
            // console.
            var p = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true });
            string o = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return o.Trim();
        }

        // A 2 s clip at 25 fps: .mov with AAC plays as it is, other containers are conformed first.
        static string Clip(string name, string codecs = "-c:v libx264 -pix_fmt yuv420p -c:a aac")
        {
            // A six-hex-digit prefix keeps names unique while the chosen name's extension picks
            // the container.
            string file = Path.Combine(Clips, Guid.NewGuid().ToString("N").Substring(0, 6) + name);
            // Two video sources are mixed with a sine tone; `-t 2` and `-shortest` cut both to 2
            // s, that is 50 frames at 25 fps.
            Run("ffmpeg", "-v error -f lavfi -i testsrc2=size=320x180:rate=25 -f lavfi -i sine -t 2 -shortest " + codecs + " \"" + file + "\"");
            return file;
        }

        /// <summary>
        /// Parsed with the invariant culture, because ffprobe always writes a decimal point.
        /// </summary>
        static double Seconds(string file) => double.Parse(Run("ffprobe", "-v error -show_entries format=duration -of default=nw=1:nk=1 \"" + file + "\""), CultureInfo.InvariantCulture);

        // Drops the files on the list and selects the first dropped one, as the user does.
        void Load(params string[] files)
        {
            // The count before the drop is the index of the first row the drop adds.
            int row = ui.listView1.Items.Count;
            // Drops from position 0,0 with Copy as the effect, as a drag from a file manager
            // would.
            var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy);
            typeof(mainUI).GetMethod("listView1_DragDrop", All).Invoke(ui, new object[] { ui.listView1, drop });
            ui.listView1.Items[row].Selected = true;
            // Gives the probe, the conform and the player time to finish before the test reads
            // them.
            Pump(700);
        }

        /// <summary>
        /// Setting `Value` raises no scroll event, so `OnScroll` is raised to run the tool's scrub
        /// handler.
        /// </summary>
        void Scrub(int time) { ui.trackBar1.Value = time; Raise(ui.trackBar1, "OnScroll", EventArgs.Empty); }

        // Selects one row alone, as a click does; its clip loads at once.
        void Pick(int row) { ui.listView1.SelectedItems.Clear(); ui.listView1.Items[row].Selected = true; }

        // The conformed copy that the tool names for a source clip.
        string Copy(string clip) => (string)Call(ui, "wrapFile", clip);

        // Answers the next message box with OK.
        static void Dismiss()
        {
            var t = new System.Windows.Forms.Timer { Interval = 200, Enabled = true };
            // Each tick looks for a modal form and closes the first one it finds; disposing the
            // timer first keeps it from answering a later dialog.
            t.Tick += (s, e) => { var d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal); if (d != null) { t.Dispose(); d.Close(); } };
        }

        /// <summary>
        /// The tool builds paths with backslashes, so they are turned into forward slashes before
        /// ffprobe receives them.
        /// </summary>
        static string Dims(string file) => Run("ffprobe", "-v error -select_streams v:0 -show_entries stream=width,height -of csv=s=x:p=0 \"" + file.Replace('\\', '/') + "\"");

        [Fact]
        public void DroppedClipIsProbedConformedIntoWrapFolderAndLoaded() => Test(() =>
        {
            string avi = Clip("a.avi", "-c:v mpeg4 -c:a pcm_s16le");
            // The text file is not media, so only the clip gets a row.
            Load(avi, Path.Combine(Clips, "notes.txt"));
            Assert.Single(ui.listView1.Items);
            string wrapped = Copy(avi);
            Assert.StartsWith(Dir + "\\" + Path.GetFileNameWithoutExtension(avi), wrapped);
            Assert.True(File.Exists(wrapped));
            Assert.Equal(wrapped, Text("labelFileName"));
            // 2 s at 25 fps gives 50 frames and an out mark at 2; an AVI is conformed before it
            // plays, so its copy is the loaded file.
            Assert.Equal(new[] { "320x180", "25", "00:00:02.00", "50", "mpeg4", "pcm_s16le", "Ready to Play!", "2" },
                new[] { "labelRez1", "labelFPS1", "labelDur", "labelNumFrames", "labelinCodec", "labelInAudio", "labelReady", "labelMarkOut" }.Select(Text));
            Assert.Equal(wrapped, ui.QT1.FileName);
            // The scrub bar runs in movie ticks: 2 s at 2500 ticks per second gives 5000.
            Assert.Equal(ui.QT1.Movie.Duration, ui.trackBar1.Maximum);
            // A clip of the same name from another folder plays its own copy.
            string other = Path.Combine(Directory.CreateDirectory(Path.Combine(Clips, "other")).FullName, Path.GetFileName(avi));
            // The same file name in a different folder must get its own copy; the 160x90 size
            // proves which copy was loaded.
            File.Move(Clip("s.avi", "-s 160x90 -c:v mpeg4 -c:a pcm_s16le"), other);
            Load(other);
            Pick(1);
            Assert.Equal("160x90", Dims(ui.QT1.FileName));
        });

        [Fact]
        public void EachClipLoadedAfterAnotherShowsOnlyItsOwnTimecodeAudioAndScopeFrame() => Test(() =>
        {
            // The first clip carries a 1-hour start timecode; the second is a solid blue frame
            // with no audio.
            string tc = Clip("t.mov", "-timecode 01:00:00:00 -c:v libx264 -pix_fmt yuv420p -c:a aac"), blue = Clip("u.mp4", "-vf drawbox=c=blue:t=fill -an -c:v libx264 -pix_fmt yuv420p");
            Load(tc, blue);
            Assert.Equal("01", Text("textBoxHour"));
            Pick(1);
            // The hour must fall back to 00, so the earlier clip's timecode does not carry over.
            Assert.Equal("00", Text("textBoxHour"));
            Assert.Equal(Copy(blue), ui.QT1.FileName);
            // The scope still is 480x270, so these pixels sample near two corners and at the
            // centre; each must be blue.
            using (var bm = new Bitmap(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "V4", "scopes.tif")))
                Assert.All(new[] { bm.GetPixel(10, 10), bm.GetPixel(240, 135), bm.GetPixel(470, 260) }, c => Assert.True(c.B > 150 && c.R < 100 && c.G < 100));
        });

        [Fact]
        public void FailedConformIsShownAndAMissingFileLeavesTheListUsable() => Test(() =>
        {
            // The two MOV files play as they are; the VP8/Vorbis WebM is expected to fail its
            // conform.
            string a = Clip("a.mov"), b = Clip("b.mov"), webm = Clip("w.webm", "-c:v libvpx -c:a libvorbis");
            Load(a, b, webm);
            Pick(2);
            // A failed conform must leave no copy and must not become the player's file.
            Assert.Equal("Conform failed", Text("labelReady"));
            Assert.False(File.Exists(Copy(webm)));
            Assert.NotEqual(Copy(webm), ui.QT1.FileName);
            // A missing clip above the loaded one is removed; the rows below stay selectable.
            File.Delete(a);
            // Picking a deleted file brings up a message; `Dismiss` answers it before the pick
            // blocks.
            Dismiss();
            Pick(0);
            // The missing clip's row is removed, leaving the other two.
            Assert.Equal(2, ui.listView1.Items.Count);
            // After the removal, row 0 is the second clip.
            Pick(0);
            Assert.Equal(b, Text("labelFileName"));
        });

        [Fact]
        public void HourLongClipTimecodesCarryMinutesIntoHours() => Test(() =>
        {
            string clip = Path.Combine(Clips, "long.mov");
            // 3725 s is 1 h 2 min 5 s; the tiny frame and the ultrafast preset keep the encode
            // short.
            Run("ffmpeg", "-v error -f lavfi -i color=s=32x18:r=25 -t 3725 -c:v libx264 -preset ultrafast \"" + clip + "\"");
            Load(clip);
            Assert.StartsWith("01:02:05:", Text("labelOutTC"));
            // 10 s is 25000 ticks at 2500 ticks per second.
            Scrub(10 * 2500);
            ui.buttonOut.PerformClick();
            // An in mark past the out mark puts the out mark back at the end.
            Scrub(3700 * 2500);
            ui.buttonIn.PerformClick();
            Assert.Equal(new[] { "01:02:05:00", "01:01:40:00" }, new[] { Text("labelOutTC"), Text("labelInTC") });
        });

        [Fact]
        public void TransportPlaysPausesReversesStepsAndScrubs() => Test(() =>
        {
            Load(Clip("b.mov"));
            Click("buttonPlay");
            // Playing must move the time past 0.2 s.
            Wait(() => double.Parse(Text("labelCurrTime"), CultureInfo.InvariantCulture) > 0.2);
            Click("buttonPlay");
            // A second press pauses, and the time must then hold for 300 ms.
            int paused = ui.QT1.Movie.Time;
            Pump(300);
            Assert.Equal(paused, ui.QT1.Movie.Time);
            // `button1` plays backwards, so the time must fall below the paused point.
            Click("button1");
            Wait(() => ui.QT1.Movie.Time < paused);
            Click("button1");
            // 2500 ticks is 1 s, which is frame 25 at 25 fps.
            Scrub(2500);
            Assert.Equal(new[] { "1", "25" }, new[] { Text("labelCurrTime"), Text("textBoxFrameNum") });
            // One frame is 100 ticks, so a step forward gives 2600 ticks, that is 1 s and 1 frame.
            Click("button3");
            Assert.Equal(2600, ui.QT1.Movie.Time);
            Assert.Equal("00:00:01:01", string.Join(":", new[] { "textBoxHour", "textBoxMin", "textBoxSec", "textBoxFrames" }.Select(Text)));
            // A step back returns to 2500.
            Click("button2");
            Assert.Equal(2500, ui.QT1.Movie.Time);
        });

        [Fact]
        public void LoopKeepsPlayingPastTheEndAndVolumeAndMuteSetThePlayer() => Test(() =>
        {
            Load(Clip("b.mov"));
            ui.checkBoxMute.Checked = true;
            // Muting sets the player's volume to 0.
            Assert.Equal(0, ui.QT1.Movie.AudioVolume);
            ui.checkBoxMute.Checked = false;
            Click("labelUp");
            Click("labelUp");
            Click("labelDown");
            // Two steps up and one down leave the level at 2.
            Assert.Equal("2", Text("labelVolLevel"));
            Assert.Equal(2, ui.QT1.Movie.AudioVolume);
            // Without the loop box the movie stops at its end.
            Scrub(4000);
            Click("buttonPlay");
            Pump(800);
            Assert.True(ui.QT1.Movie.Time == 5000 && !ui.timerMPlay.Enabled);
            ui.checkBoxLoop.Checked = true;
            // From 4800, 800 ms runs past the end, so with looping on the time wraps round below
            // 4800 and play goes on.
            Scrub(4800);
            Click("buttonPlay");
            Pump(800);
            Assert.True(ui.QT1.Movie.Time < 4800 && ui.timerMPlay.Enabled);
        });

        [Fact]
        public void MarksGoToMarksAndCutsFillTheEdl() => Test(() =>
        {
            string clip = Clip("b.mov");
            Load(clip);
            // 1250 and 3750 ticks are 0.5 s and 1.5 s, which makes a 1 s slice.
            Scrub(1250);
            ui.buttonIn.PerformClick();
            Scrub(3750);
            ui.buttonOut.PerformClick();
            Assert.Equal(new[] { "0.5", "1.5", "00:00:01:00" }, new[] { Text("labelMarkIn"), Text("labelMarkOut"), Text("labelSliceTime") });
            // Clicking a mark label moves the player to that mark.
            Click("labelIn");
            Assert.Equal(1250, ui.QT1.Movie.Time);
            Click("labelOut");
            Assert.Equal(3750, ui.QT1.Movie.Time);
            // `button6` and the P key each add a cut, so the EDL holds two rows.
            ui.button6.PerformClick();
            Raise(ui, "OnKeyDown", new KeyEventArgs(Keys.P));
            var edl = Get<FormEDL>(ui, "EDL").listView1.Items.Cast<ListViewItem>().ToList();
            Assert.Equal(2, edl.Count);
            // A row holds the source path, the in and out marks in seconds, both timecodes and the
            // slice length.
            Assert.Equal(new[] { clip, "0.5", "1.5", Text("labelInTC"), Text("labelOutTC"), "00:00:01:00" }, edl[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        });

        [Fact]
        public void RewrapWritesEveryClipIntoTheWrapFolder() => Test(() =>
        {
            string a = Clip("a.mp4"), b = Clip("b.mpg", "-c:v mpeg2video -c:a mp2");
            Load(a, b);
            ui.button10.PerformClick();
            // The rewrap runs on a background worker, so the test waits until it is no longer
            // busy.
            Wait(() => !Get<System.ComponentModel.BackgroundWorker>(ui, "bwConvert").IsBusy);
            foreach (var f in new[] { a, b })
                Assert.Equal(2, Seconds(Copy(f).Replace('\\', '/')), 1);
        });

        [Fact]
        public void PreviewRendersTheMarkedRangeAndLoadsIt() => Test(() =>
        {
            Load(Clip("b.mov"));
            // With the in mark at 0.5 s and the out mark at the end, the range is 1.5 s.
            Scrub(1250);
            ui.buttonIn.PerformClick();
            ui.buttonConvert.PerformClick();
            Wait(() => Text("labelFileName") == Dir + "\\preview.mov");
            Assert.Equal(1.5, Seconds(Path.Combine(Dir, "preview.mov")), 1);
            // 1.5 s at 25 fps is 37.5 frames, which `Math.Round` makes 38.
            Assert.Equal(Math.Round(1.5 * 25), Get<double>(ui, "numFrames"));
            // ffprobe prints only the codec name; the preview comes back as ProRes.
            Assert.Equal("prores", Run("ffprobe", "-v error -show_entries stream=codec_name -of default=nw=1:nk=1 \"" + Path.Combine(Dir, "preview.mov") + "\""));
        });

        [Fact]
        public void SnapshotSavesTheFrameAsTiff() => Test(() =>
        {
            Load(Clip("b.mov"));
            string tif = Path.Combine(Dir, "snap.tif");
            // Answers the save dialog as the user does: types the name and presses Save.
            var answer = new System.Windows.Forms.Timer { Interval = 300, Enabled = true };
            answer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                answer.Stop();
                Control[] all = Descendants(dialog).ToArray();
                // The file-name box is found by its suggested name, which starts with "Frame-".
                all.OfType<ComboBox>().First(c => c.Text.StartsWith("Frame-")).Text = tif;
                all.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            };
            ui.buttonSnap.PerformClick();
            // The saved frame is 1920x1080 even though the clip is 320x180.
            using (var img = Image.FromFile(tif)) Assert.Equal(new Size(1920, 1080), img.Size);
        });

        /// <summary>
        /// Yields every nested control depth first, so the dialog's inner boxes and buttons can be
        /// found.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Descendants(k)));

        [Fact]
        public void ScopesWriteTheStillThatTheColourPickerReads() => Test(() =>
        {
            Load(Clip("b.mov"));
            Click("toolStripMenuItem8");
            string still = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "V4", "scopes.tif");
            Click("toolStripMenuItem14");
            // The player is 1020x574, so the point 510,287 is its centre, which maps to pixel
            // 240,135 of the 480x270 still.
            Cursor.Position = ui.QT1.PointToScreen(new Point(510, 287));
            // Moving the real cursor alone raises no event, so the player's mouse-move handler is
            // raised at the same point.
            Raise(ui.QT1, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 510, 287, 0));
            using (var bm = new Bitmap(still))
            {
                Assert.Equal(new Size(480, 270), bm.Size);
                Color c = bm.GetPixel(240, 135);
                // The colour box must show the still's RGB at the mapped point.
                Assert.Equal("R : " + c.R + " G : " + c.G + " B : " + c.B, Text("textBoxHSL"));
            }
        });

        [Fact]
        public void AspectMasksResizeThePlayerAndDoubleClickTakesThemOff() => Test(() =>
        {
            Click("toolStripMenuItem19");
            // With the mask on, the player's top moves down by 140 and its height shrinks by 140,
            // so its bottom edge stays at 576.
            Assert.Equal(new Rectangle(397, 142, 1020, 434), ui.QT1.Bounds);
            Raise(Get<Label>(ui, "label7"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            // A double click on `label7` restores the full 574-pixel height and clears the aspect
            // label.
            Assert.Equal(new Rectangle(397, 2, 1020, 574), ui.QT1.Bounds);
            Assert.Equal("N/A", Text("labelAspect"));
        });

        [Fact]
        public void ClipInfoAndExifOpenWindowsWithTheToolsReports() => Test(() =>
        {
            Load(Clip("b.mov"));
            int open = Application.OpenForms.OfType<FormClipInfo>().Count();
            Click("viewClipInfoToolStripMenuItem");
            // Each report's text passes through the tool's `error` field, which is checked for a
            // heading from that report.
            Assert.Contains("Complete name", Get<string>(ui, "error"));
            Click("eXIFDataToolStripMenuItem");
            Assert.Contains("File Name", Get<string>(ui, "error"));
            // Each report opens its own window, so two more are open than before.
            Assert.Equal(open + 2, Application.OpenForms.OfType<FormClipInfo>().Count());
        });

        [Fact]
        public void LensCorrectionGetsTheCurrentFrame() => Test(() =>
        {
            Load(Clip("b.mov"));
            Click("toolStripMenuItem4");
            // The lens tool's original picture is a full 1920x1080 frame.
            Assert.Equal(new Size(1920, 1080), Get<LensTool>(ui, "lensTool").pictureBoxOrig.Image.Size);
        });
    }
}
