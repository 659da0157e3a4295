using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static V4.Tests.Reflect;

namespace V4.Tests
{
    // The plain slips of the first commit: each test goes through the handlers the user reaches.
    public class SlipTests
    {

        static void Click(formRenderBatch f, string item) => Get<ToolStripMenuItem>(f, item).PerformClick();

        static string Clip(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "v4slip" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string clip = Path.Combine(dir, name);
            Process.Start(new ProcessStartInfo("ffmpeg", "-loglevel error -y -f lavfi -i testsrc=size=320x240:rate=25 -f lavfi -i sine -t 2 -c:v libx264 -pix_fmt yuv420p -c:a aac \"" + clip + "\"") { UseShellExecute = false }).WaitForExit();
            return clip;
        }

        static formRenderBatch WithClip(string clip)
        {
            var f = new formRenderBatch { ffmpegVer = "ffmpeg", origFile = clip };
            f.tmpDirRoot = Path.GetDirectoryName(clip);
            Call(f, "getClipInfo");
            return f;
        }

        // Slider step 3 (4/5 speed) gives ffmpeg a setpts filter, not an empty one.
        [Fact]
        public void FourFifthsSpeedStepBuildsItsFilter() => UI.Run(() =>
        {
            var f = new formRenderBatch();
            f.trackBar1.Value = 3;
            f.getTbVal();
            Assert.Equal("4/5 Speed", f.labelFactor.Text);
            Call(f, "getPTS");
            Assert.Contains("setpts=(1/.8)*PTS", Get<string>(f, "filterString"));
        });

        // The argument strings of getArgz: DCI crop, lens filters, reel metadata, and the LUT by its full path.
        [Fact]
        public void GetArgzJoinsCropLensAndMetadata() => UI.Run(() =>
        {
            var f = WithClip(Clip("a.mov"));
            Click(f, "dCI2KToHDToolStripMenuItem1");
            // The lens mark is found in the program's folder when it is started from another one.
            string start = Environment.CurrentDirectory;
            Environment.CurrentDirectory = f.tmpDirRoot;
            try { Get<CheckBox>(f, "checkBoxCorr").Checked = true; }
            finally { Environment.CurrentDirectory = start; }
            var lens = Get<Form>(f, "lensTool");
            ((RadioButton)lens.GetType().GetField("radioButton4").GetValue(lens)).Checked = true;
            ((CheckBox)lens.GetType().GetField("checkBoxVig").GetValue(lens)).Checked = true;
            Get<CheckBox>(f, "checkBoxCopyright").Checked = true;
            Get<TextBox>(f, "textBoxCopyright").Text = "me";
            f.lutName = Path.Combine(f.tmpDirRoot, "a.cube");
            File.WriteAllText(f.lutName, "LUT_3D_SIZE 2\n0 0 0\n1 0 0\n0 1 0\n1 1 0\n0 0 1\n1 0 1\n0 1 1\n1 1 1\n");
            Get<Label>(f, "labelLUT").Text = "a.cube";
            Call(f, "getArgz");
            string filters = Get<string>(f, "filterString"), argz = Get<string>(f, "argz");
            Assert.Contains(",crop=1920:1080:0:64", filters);
            Assert.Contains("lut3d=file='" + f.lutName + "'", filters);
            Assert.Contains("lenscorrection=k1=" + f.k1 + ":k2=" + f.k2 + ",vignette=PI/8:mode=backward", filters);
            Assert.DoesNotContain("+ mode", filters);
            Assert.StartsWith(" -metadata:s:v:0 reel_name=", Get<string>(f, "metaData"));
            Assert.DoesNotContain("\"-metadata", argz);
            // The preview frame takes the LUT after its 480x270 scale, in the one -vf option.
            Call(f, "getClipInfo");
            Assert.Contains("out_range=mpeg,lut3d=file='" + f.lutName + "'\" -frames:v 1", Get<string>(f, "argz"));
        });

        // A 4x3 crop cuts the sides of a 16:9 frame; the DNxHD letterbox reads "16x9" and "2.39:1"
        // as ratios, also where the decimal separator is a comma.
        [Fact]
        public void CropAndLetterboxFitTheFrameInAnyLocale() => UI.Run(() =>
        {
            var f = WithClip(Clip("a.mov"));
            Get<TextBox>(f, "textBoxWidth").Text = "1920";
            Get<TextBox>(f, "textBoxHeight").Text = "1080";
            Get<Label>(f, "labelCrop").Text = "4x3";
            Call(f, "getArgz");
            Assert.Contains("scale=w=1920:h=1080,crop=1440:1080:240:0", Get<string>(f, "filterString"));
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Click(f, "toolStripMenuItem35");
                Click(f, "toolStripMenuItem27");
                Call(f, "getArgz");
                Assert.Contains("pad=width=1920:height=1080:x=0:y=0:", Get<string>(f, "filterString"));
                Click(f, "toolStripMenuItem49");
                Call(f, "getArgz");
                Assert.Contains("pad=width=1920:height=1357:x=0:y=138.5:", Get<string>(f, "filterString"));
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        });

        // The audio menu's "Copy" reaches the audio-only switch of getArgz.
        [Fact]
        public void CopyAudioOfAnAudioOnlyClipIsAStreamCopy() => UI.Run(() =>
        {
            var f = WithClip(Clip("a.mov"));
            Click(f, "copySourceToolStripMenuItem");
            f.labelNumFrames.Text = "0";
            Call(f, "getArgz");
            Assert.Contains("-c:a copy", Get<string>(f, "acodec"));
        });

        // The codec menus whose labels setOptions must recognise.
        [Theory]
        [InlineData("oPAtom4kToolStripMenuItem", "labelColorSpace", "YUV 4:2:2 8-bit")]
        [InlineData("srripAudioOnlyToolStripMenuItem", "labelColorSpace", "N/A")]
        public void CodecMenuChoiceIsKnownToSetOptions(string item, string label, string expected) => UI.Run(() =>
        {
            var f = new formRenderBatch();
            Click(f, item);
            Assert.Equal(expected, Get<Label>(f, label).Text);
        });

        // Dropping two clips onto the queue lists both.
        [Fact]
        public void DroppedClipsJoinTheQueue() => UI.Run(() =>
        {
            string a = Clip("a.mov"), b = Clip("b.mp4");
            var f = new formRenderBatch { ffmpegVer = "ffmpeg" };
            f.CreateControl();
            var data = new DataObject(DataFormats.FileDrop, new[] { a, b, Path.ChangeExtension(a, ".txt") });
            Call(f, "listView1_DragDrop", f.listView1, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy));
            Assert.Equal(2, f.listView1.Items.Count);
            Assert.Equal(b, f.listView1.Items[1].Text);
            Assert.Equal("00:00:02.00", f.listView1.Items[1].SubItems[1].Text);
        });

        // A user-assigned start of 01:00:00:00 plus 1 h 1 min 40 s of clips before the second clip.
        [Fact]
        public void StartTimecodeAddsHoursMinutesAndSeconds() => UI.Run(() =>
        {
            string clip = Clip("a.mov");
            var f = new formRenderBatch { ffmpegVer = "ffmpeg", tmpDirRoot = Path.GetDirectoryName(clip) };
            Assert.NotEqual(IntPtr.Zero, f.listView1.Handle);
            f.listView1.Items.Add(clip);
            f.listView1.Items.Add(clip).Selected = true;
            Set(f, "frameRate", 25.0);
            Set(f, "totalFramesAdded", 3700.0 * 25);
            f.textBoxHour.Text = "01"; f.textBoxMin.Text = "00"; f.textBoxSec.Text = "00"; f.textBoxFrames.Text = "00";
            Call(f, "adjustTC");
            Assert.Equal(new[] { 2, 1, 40, 0 }, new[] { f.textBoxHour, f.textBoxMin, f.textBoxSec, f.textBoxFrames }.Select(t => int.Parse(t.Text)).ToArray());
        });
    }
}
