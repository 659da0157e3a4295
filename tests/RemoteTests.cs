/*
 * Tests of the cutting tool window (mainUI), shown over the main render window, through its two
 * remote paths. For OSC, the private timer handler is invoked while a loopback UDP socket on the
 * tool's port decodes the datagrams it sends. For MIDI, a clip made by ffmpeg is loaded and MIDI
 * is switched on. Note-on bytes are then written to the midi-in pipe, and a message loop is pumped
 * until the window's state changes. Each test runs Open, then its steps, then Close in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace V4.Tests
{
    // The cutting tool's remote control: OSC to the tablet on UDP 5220, notes from the virtual
    // MIDI device (stubs/winmm) fed through the pipe midi-in beside the program.
    public class RemoteTests : IDisposable
    {
        /// <summary>
        /// A unique temporary folder per test instance; the GUID "N" format gives 32 hex digits
        /// with no dashes.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "v4remote" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The folder exists only if Clip ran, so tests without a clip skip the delete.
        /// </summary>
        public void Dispose() { if (Directory.Exists(dir)) Directory.Delete(dir, true); }

        /// <summary>
        /// Reads a public or private instance field by name; GetField returns null for an unknown
        /// name, so a typo throws NullReferenceException.
        /// </summary>
        static object F(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Only non-public instance handlers taking (sender, EventArgs) match; sender is passed as
        /// null.
        /// </summary>
        static void Call(object o, string name) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

        // Runs a message loop, as Application.Run does, until done or 20 s have passed.
        static void Wait(Func<bool> done)
        {
            var ctx = new ApplicationContext();
            var end = DateTime.Now.AddSeconds(20);
            using (var timer = new Timer { Interval = 50 })
            {
                // Checks every 50 ms, and ExitThread makes Application.Run return on success or at
                // the deadline.
                timer.Tick += (s, e) => { if (done() || DateTime.Now > end) { timer.Stop(); ctx.ExitThread(); } };
                timer.Start();
                Application.Run(ctx);
            }
            // Checks again after the loop so a timeout fails the test.
            Assert.True(done());
        }

        // Reads the OSC 1.0 messages of one tick: padded address, padded type tags, one argument.
        static List<(string, object)> Receive(UdpClient udp, int count)
        {
            var got = new List<(string, object)>();
            var from = new IPEndPoint(IPAddress.Any, 0);
            for (int n = 0; n < count; n++)
            {
                byte[] d = udp.Receive(ref from);
                int p = 0;
                // Reads a zero-terminated ASCII string, then moves p to the next multiple of 4
                // past the terminator: "/1/led4" ends at 7, so p = (7+4)&~3 = 8.
                string Str() { int e = Array.IndexOf(d, (byte)0, p); string s = Encoding.ASCII.GetString(d, p, e - p); p = (e + 4) & ~3; return s; }
                string address = Str(), tags = Str();
                // A ",i" tag means a big-endian 32-bit integer, swapped to host order; any other
                // tag is read as a padded string.
                object arg = tags == ",i" ? (object)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(d, p)) : Str();
                if (tags == ",i") p += 4;
                // The whole datagram must be consumed, so an extra argument or wrong padding
                // fails.
                Assert.Equal(d.Length, p);
                got.Add((address, arg));
            }
            return got;
        }

        /// <summary>
        /// Binds loopback 5220 before the tick sends, so datagrams queue; the 5 s timeout makes a
        /// missing one throw instead of hanging.
        /// </summary>
        static UdpClient Listener() => new UdpClient(new IPEndPoint(IPAddress.Loopback, 5220)) { Client = { ReceiveTimeout = 5000 } };

        // The main window (one stays open across the tests), then the cutting tool on it as the
        // media browser menu opens it.
        static mainUI Open()
        {
            var main = (formRenderBatch)Application.OpenForms["formRenderBatch"];
            if (main == null) { main = new formRenderBatch(); main.Show(); }
            // The tablet address is loopback so the OSC reaches Listener.
            var ui = new mainUI { textBoxIP = { Text = "127.0.0.1" } };
            ui.Show();
            return ui;
        }

        static void Close(mainUI ui)
        {
            // While midiIn is set, the button that switched MIDI on is pressed again before
            // disposing.
            if (ui.midiIn != null) ((Button)F(ui, "button5")).PerformClick();
            ui.Dispose();
        }

        string Clip()
        {
            Directory.CreateDirectory(dir);
            string clip = Path.Combine(dir, "clip.mov");
            // Needs ffmpeg on the PATH; makes a 2 s 320x240 25 fps test pattern with sine audio,
            // and -y overwrites.
            Process.Start(new ProcessStartInfo("ffmpeg", "-v error -y -f lavfi -i testsrc=size=320x240:rate=25 -f lavfi -i sine -t 2 -c:v libx264 -pix_fmt yuv420p -c:a aac \"" + clip + "\"") { UseShellExecute = false }).WaitForExit();
            return clip;
        }

        // Loads the clip by selecting it in the list, as the user does, and switches MIDI on.
        void LoadAndMidiOn(mainUI ui)
        {
            string clip = Clip();
            ui.listView1.Items.Add(clip);
            ui.listView1.Items[0].Selected = true;
            // Loading happens through the message loop, so this waits until the label shows the
            // path.
            Wait(() => ((Label)F(ui, "labelFileName")).Text == clip);
            ((Button)F(ui, "button5")).PerformClick();
            Assert.NotNull(ui.midiIn);
        }

        static void Note(int number)
        {
            // The pipe is opened per note; 0x90 is note-on on channel 1 and 0x7f is velocity 127.
            using (var fifo = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "midi-in"), FileMode.Open, FileAccess.Write))
                fifo.Write(new byte[] { 0x90, (byte)number, 0x7f }, 0, 3);
        }

        [Fact]
        public void TimerTickSendsLabelsAndLedsToTheTablet() => UI.Run(() =>
        {
            var ui = Open();
            try
            {
                // Hour, minutes, seconds and frames combine into label31's "00:01:02:12".
                ui.textBoxHour.Text = "00";
                ((TextBox)F(ui, "textBoxMin")).Text = "01";
                ((TextBox)F(ui, "textBoxSec")).Text = "02";
                ((TextBox)F(ui, "textBoxFrames")).Text = "12";
                ((Label)F(ui, "labelInTC")).Text = "00:00:01:00";
                ((Label)F(ui, "labelOutTC")).Text = "00:00:03:00";
                ((Label)F(ui, "labelSliceTime")).Text = "2.00";
                using (var udp = Listener())
                {
                    Call(ui, "timerOSC_Tick");
                    Assert.Equal(new List<(string, object)> {
                        ("/1/label29", "2.00"), ("/1/label28", "00:00:03:00"), ("/1/label31", "00:01:02:12"),
                        ("/1/label27", "00:00:01:00"), ("/1/rotary1", 1), ("/1/led4", 1), ("/1/led2", 0), ("/1/led3", 0) },
                        Receive(udp, 8));
                }
            }
            finally { Close(ui); }
        });

        // NAudio names note 12n+k after octave n: G1 = 19 plays/pauses, D1 = 14 steps a frame,
        // E1 = 16 marks in.
        [Fact]
        public void MidiNotesPlayStepAndMarkIn() => UI.Run(() =>
        {
            var ui = Open();
            try
            {
                LoadAndMidiOn(ui);
                Note(19);
                Wait(() => ui.playStatus == 1);
                Note(19);
                Wait(() => ui.playStatus == 0);
                int before = ui.trackBar1.Value;
                Note(14);
                Wait(() => ui.trackBar1.Value > before);
                Note(16);
                // The mark is the slider value divided by the movie time scale, rounded to 3
                // places; for example, 3 at a scale of 1000 gives "0.003".
                string mark = Math.Round((double)ui.trackBar1.Value / ui.QT1.Movie.TimeScale, 3).ToString();
                Wait(() => ui.labelMarkIn.Text == mark);
            }
            finally { Close(ui); }
        });

        // B2 (35) sets the 1000-unit scroll step, whose LED the tick lights with the value 2.
        [Fact]
        public void ScrollStepNoteLightsItsLed() => UI.Run(() =>
        {
            var ui = Open();
            try
            {
                LoadAndMidiOn(ui);
                Note(35);
                // The note is handled through the loop, so this waits for the field to change.
                Wait(() => (int)F(ui, "scrollVal") == 1000);
                using (var udp = Listener())
                {
                    Call(ui, "timerOSC_Tick");
                    var got = Receive(udp, 8);
                    // The last three of the eight messages are the LEDs, after four labels and the
                    // rotary.
                    Assert.Equal(new[] { ("/1/led4", (object)0), ("/1/led2", 0), ("/1/led3", 2) }, got.GetRange(5, 3));
                }
            }
            finally { Close(ui); }
        });
    }
}
