using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static V4.Tests.Reflect;

namespace V4.Tests
{
    // Batch renders through the main window's own worker, with the outside tools of stubs/tools
    // beside the program (ffmpeg64.exe hands on to Debian's ffmpeg; bmxtranswrap.exe, raw2bmx.exe
    // and tsMuxeR.exe do their work with ffmpeg). Each renders a 1 s clip and checks the output
    // with ffprobe.
    public class RenderTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "v4render-" + Guid.NewGuid().ToString("N"));
        public RenderTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static void Call(object o, string name) => o.GetType().GetMethod(name, Any).Invoke(o, new object[] { null, EventArgs.Empty });

        static string Run(string exe, string args)
        {
            var p = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true });
            string o = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return o;
        }

        // "video codec,audio codec,seconds" of a file's first streams, as ffprobe reports them.
        static string Probe(string file)
        {
            Func<string, string> q = e => (Run("ffprobe", "-v error -of default=nw=1:nk=1 " + e + " \"" + file + "\"") + "\n").Split('\n')[0];
            double s;
            double.TryParse(q("-show_entries format=duration"), NumberStyles.Float, CultureInfo.InvariantCulture, out s);
            return q("-select_streams v:0 -show_entries stream=codec_name") + "," + q("-select_streams a:0 -show_entries stream=codec_name") + "," + s.ToString("0.0", CultureInfo.InvariantCulture);
        }

        // Opens the main window as a user would leave it: the output folder chosen (what the
        // folder picker leaves), a clip dropped on the queue, then the menu items in picks clicked.
        static formRenderBatch Open(string dir, params string[] picks) => Open(dir, "clip.mov", "-f lavfi -i testsrc=size=320x240:rate=25 -f lavfi -i sine -t 1 -c:v libx264 -pix_fmt yuv420p -c:a aac -ac 2", picks);

        // The same with a clip of that name made by those ffmpeg arguments.
        static formRenderBatch Open(string dir, string name, string make, string[] picks)
        {
            string clip = Path.Combine(dir, name), outDir = Path.Combine(dir, "out");
            Directory.CreateDirectory(outDir);
            Run("ffmpeg", "-v error -y " + make + " \"" + clip + "\"");
            var f = new formRenderBatch();
            f.Show();
            f.textBoxRootDir.Text = outDir;
            f.rootDir = outDir;
            var drop = new DataObject(DataFormats.FileDrop, new[] { clip });
            f.GetType().GetMethod("listView1_DragDrop", Any).Invoke(f, new object[] { null, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
            foreach (string text in picks) Pick(f, text);
            return f;
        }

        // Clicks the item of that text in the codec, audio or Blu-ray menu.
        static void Pick(formRenderBatch f, string text)
        {
            var items = new Stack<ToolStripItem>();
            foreach (string menu in new[] { "contextMenuStripCodec", "contextMenuStripAudio", "contextMenuStripBD" })
                foreach (ToolStripItem i in Get<ContextMenuStrip>(f, menu).Items) items.Push(i);
            while (items.Count > 0)
            {
                if (!(items.Pop() is ToolStripMenuItem i)) continue;
                if (i.Text == text && !i.HasDropDownItems) { i.PerformClick(); return; }
                foreach (ToolStripItem c in i.DropDownItems) items.Push(c);
            }
            throw new Exception("no menu item " + text);
        }

        // Presses Render Batch! and waits for the batch end, which runs on this thread between
        // DoEvents calls as under Application.Run.
        static void Render(formRenderBatch f)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Call(f, "buttonConvert_Click");
            Pump(() => Get<Label>(f, "labelLog").Text == "Done!" || Get<Label>(f, "labelLog").Text.StartsWith("Failed"), 180);
            Assert.Equal("Done!", Get<Label>(f, "labelLog").Text);
        }

        // Pumps the window's messages, as Application.Run does, until done or the time is up.
        static void Pump(Func<bool> done, int seconds)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(50); }
        }

        // Watch Folder: each clip copied into the watched folder is rendered as its own batch and
        // moved into processed, and the window goes back to watching; the straggler pass that
        // follows a batch leaves the processed clips alone.
        [Fact]
        public void WatchFolderRendersEachBatchAndKeepsWatching() => UI.Run(() =>
        {
            string watch = Path.Combine(dir, "watch"), outDir = Path.Combine(dir, "out");
            Directory.CreateDirectory(watch);
            Directory.CreateDirectory(outDir);
            var f = new formRenderBatch();
            f.Show();
            f.textBoxRootDir.Text = f.rootDir = outDir;
            f.watchDir = watch;
            // A processed clip queued again is rendered again rather than asked about.
            f.UIPrefs.checkBoxOverwrite.Checked = true;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var log = Get<Label>(f, "labelLog");
            Get<CheckBox>(f, "checkBoxWatch").Checked = true;
            foreach (string name in new[] { "a", "b" })
            {
                string clip = Path.Combine(dir, name + ".mov");
                Run("ffmpeg", "-v error -y -f lavfi -i testsrc=size=320x240:rate=25 -f lavfi -i sine -t 1 -c:v libx264 -pix_fmt yuv420p -c:a aac \"" + clip + "\"");
                File.Copy(clip, Path.Combine(watch, name + ".mov"));
                Pump(() => File.Exists(Path.Combine(watch, "processed", name + ".mov")) && log.Text == "Watching", 60);
                Assert.Equal("Watching", log.Text);
                Assert.Equal("h264,aac,1.0", Probe(Path.Combine(outDir, name + ".mp4")));
            }
            DateTime written = File.GetLastWriteTime(Path.Combine(outDir, "a.mp4"));
            Pump(() => false, 8);
            Pump(() => !Get<System.ComponentModel.BackgroundWorker>(f, "bwConvert").IsBusy, 60);
            Assert.Equal(written, File.GetLastWriteTime(Path.Combine(outDir, "a.mp4")));
            Assert.Equal("Watching", log.Text);
            Assert.True(Get<CheckBox>(f, "checkBoxWatch").Checked);
        });

        // The watcher's delayed start with no valid output folder says so and starts no batch.
        [Fact]
        public void WatchedClipsWaitForAValidOutputFolder() => UI.Run(() =>
        {
            var f = new formRenderBatch();
            f.Show();
            f.textBoxRootDir.Text = Path.Combine(dir, "missing");
            var answer = new System.Windows.Forms.Timer { Interval = 300, Enabled = true };
            answer.Tick += (s, e) =>
            {
                foreach (Form o in Application.OpenForms)
                    if (o.Modal) { answer.Stop(); o.Close(); return; }
            };
            Call(f, "timerDelay_Tick");
            Assert.False(Get<System.ComponentModel.BackgroundWorker>(f, "bwConvert").IsBusy);
        });

        // One ffmpeg run per clip: a delivery codec, an intermediate, a wrap and audio only.
        [Theory]
        [InlineData("H.264", "clip.mp4", "h264,aac,1.0")]
        [InlineData("ProRes", "clip.mov", "prores,pcm_s16le,1.0")]
        [InlineData("MOV Wrap", "clip.mov", "h264,aac,1.0")]
        [InlineData("Audio Only|48k 24-bit", "clip.wav", ",pcm_s24le,1.0")]
        public void EncodeRendersTheClip(string picks, string output, string expect) => UI.Run(() =>
        {
            var f = Open(dir, picks.Split('|'));
            Render(f);
            Assert.Equal(expect, Probe(Path.Combine(dir, "out", output)));
            f.Close();
        });

        // PNG frames go to <root>\<prefix>\<clip>\, and a second ffmpeg run writes the chosen
        // 44.1 kHz audio beside them without waiting for it.
        [Fact]
        public void ImageSequenceWritesEveryFrameAndTheAudio() => UI.Run(() =>
        {
            var f = Open(dir, "PNG", "44k 16-bit");
            Render(f);
            string seq = Path.Combine(dir, "out", f.textBoxPrefix.Text, "clip");
            Assert.Equal(25, Directory.GetFiles(seq, "clip*.png").Length);
            Assert.Equal("png", Probe(Path.Combine(seq, "clip00000001.png")).Split(',')[0]);
            var end = DateTime.Now.AddSeconds(30);
            while (!File.Exists(Path.Combine(seq, "audio.wav")) && DateTime.Now < end) Thread.Sleep(100);
            Thread.Sleep(1000);
            Assert.Equal(",pcm_s16le,1.0", Probe(Path.Combine(seq, "audio.wav")));
            Assert.Equal("44100", Run("ffprobe", "-v error -show_entries stream=sample_rate -of default=nw=1:nk=1 \"" + Path.Combine(seq, "audio.wav") + "\"").Trim());
            f.Close();
        });

        // GIF keeps the chosen crop: 320x240 cut to 2.35:1 is 320x136.
        [Fact]
        public void GifKeepsTheChosenFilters() => UI.Run(() =>
        {
            var f = Open(dir, "GIF");
            Get<ToolStripMenuItem>(f, "toolStripMenuItem48").PerformClick();
            Render(f);
            Assert.Equal("320,136", Run("ffprobe", "-v error -show_entries stream=width,height -of csv=p=0 \"" + Path.Combine(dir, "out", "clip.gif") + "\"").Trim());
            f.Close();
        });

        // The six-channel split delays both rear channels by 20 ms against the front pair.
        [Fact]
        public void SixChannelSplitDelaysBothRearChannels() => UI.Run(() =>
        {
            var f = Open(dir, "clip.mov", "-f lavfi -i sine -t 1 -ac 2 -c:a pcm_s16le", new[] { "6 Channel" });
            Render(f);
            string split = Path.Combine(dir, "out", "clip");
            Func<string, double> seconds = name => { double d; double.TryParse(Run("ffprobe", "-v error -show_entries format=duration -of default=nw=1:nk=1 \"" + Path.Combine(split, name) + "\""), NumberStyles.Float, CultureInfo.InvariantCulture, out d); return d; };
            var end = DateTime.Now.AddSeconds(30);
            while (seconds("rf.wav") == 0 && DateTime.Now < end) Thread.Sleep(200);
            Thread.Sleep(1000);
            Assert.Equal(seconds("lr.wav"), seconds("rr.wav"));
            Assert.True(seconds("rr.wav") > seconds("rf.wav"));
            f.Close();
        });

        // An OP1a source rewrapped as OP-Atom with the prefix box left at its placeholder, which
        // becomes the tape name.
        [Fact]
        public void OP1aSourceRewrapsWithThePlaceholderTape() => UI.Run(() =>
        {
            var f = Open(dir, "clip.mxf", "-f lavfi -i testsrc=size=1920x1080:rate=25 -f lavfi -i sine=sample_rate=48000 -t 1 -c:v dnxhd -b:v 36M -pix_fmt yuv422p -c:a pcm_s16le", new[] { "OP1a in" });
            Render(f);
            Assert.Equal("dnxhd,,1.0", Probe(Path.Combine(dir, "out", "clip_v1.mxf")));
            f.Close();
        });

        // MXF through the bmx stand-ins: MPEG MXF rewraps ffmpeg's tmp.mxf as OP1a with
        // bmxtranswrap; the OP Atom codecs encode raw essence and a wav, which raw2bmx wraps as
        // <clip>_v1.mxf and one mono <clip>_aN.mxf per channel; XDCAM's encode carries -intra.
        [Theory]
        [InlineData("MPEG MXF", "clip.mxf", "dnxhd,pcm_s16le,1.0")]
        [InlineData("OP Atom DNxHD", "clip_v1.mxf", "dnxhd,,1.0")]
        [InlineData("OP Atom XDCAM", "clip_v1.mxf", "mpeg2video,,1.0")]
        public void MxfWrapsThroughBmx(string codec, string output, string expect) => UI.Run(() =>
        {
            var f = Open(dir, codec);
            Render(f);
            string outDir = Path.Combine(dir, "out");
            Assert.Equal(expect, Probe(Path.Combine(outDir, output)));
            if (codec != "MPEG MXF")
            {
                Assert.Equal(",pcm_s16le,1.0", Probe(Path.Combine(outDir, "clip_a2.mxf")));
                Assert.False(File.Exists(Path.Combine(outDir, "clip.dnx")));
            }
            else Assert.False(File.Exists(Path.Combine(outDir, "tmp.mxf")));
            f.Close();
        });

        // The Blu-ray preset encodes the video, extracts the audio, writes bluray.meta and has
        // tsMuxeR mux both into the disc folder named after the clip.
        [Fact]
        public void BluRayDiscMuxesVideoAndAudio() => UI.Run(() =>
        {
            var f = Open(dir, "BluRay Disc");
            Call(f, "button4_Click");
            Assert.Equal("BluRay Disc", f.labelCodec.Text);
            Render(f);
            Assert.Equal("h264,aac,1.0", Probe(Path.Combine(dir, "out", "clip", "BDMV", "STREAM", "00000.m2ts")));
            f.Close();
        });
    }
}
