using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static V4.Tests.Reflect;

namespace V4.Tests
{
    public class StartTests
    {
        // The queue's columns follow the window's width, however many resize events lead there.
        [Fact]
        public void QueueColumnsFollowTheWindowWidth() => UI.Run(() =>
        {
            var f = new formRenderBatch();
            f.Show();
            foreach (int width in new[] { 1200, 1250, 1200 }) { f.Width = width; Application.DoEvents(); }
            Assert.Equal(new[] { 480 + 200, 100 + 170 }, new[] { f.listView1.Columns[0].Width, f.listView1.Columns[1].Width });
        });

        // The main window as the program builds it: ProRes picked from the codec menu, a clip
        // selected (getClipInfo reads it with ffmpeg and shows its frame), then the ffmpeg arguments
        // of the batch.
        [Fact]
        public void ProResFromCodecMenuReachesTheFfmpegArguments() => UI.Run(() =>
        {
            string dir = Path.Combine(Path.GetTempPath(), "v4start" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string clip = Path.Combine(dir, "clip.mov");
            Process.Start(new ProcessStartInfo("ffmpeg", "-loglevel error -y -f lavfi -i testsrc=size=320x240:rate=25 -f lavfi -i sine -t 2 -c:v libx264 -pix_fmt yuv420p -c:a aac \"" + clip + "\"") { UseShellExecute = false }).WaitForExit();

            var f = new formRenderBatch();
            f.Show();
            Get<ToolStripMenuItem>(f, "toolStripMenuItem20").PerformClick();
            Assert.Equal("ProRes", f.labelCodec.Text);
            Assert.Equal("4:2:2 HQ", f.labelProfile.Text);

            f.origFile = clip;
            Call(f, "getClipInfo");
            Assert.NotNull(Get<PictureBox>(f, "pictureBoxThumb").Image);
            Call(f, "getArgz");
            string argz = Get<string>(f, "argz");
            Assert.Contains("-i \"" + clip + "\"", argz);
            Assert.Contains(" -r 25 ", argz);
            Assert.Contains("-c:v prores -profile:v 3", argz);
            Assert.Contains("-pix_fmt yuv422p10le", argz);
            Assert.Contains("-c:a pcm_s16le -ar 48000", argz);
            Assert.EndsWith("clip.mov\"", argz);
            Directory.Delete(dir, true);
        });
    }
}
