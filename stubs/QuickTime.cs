// Stand-in for the QuickTime ActiveX player control (AxQTOControlLib.AxQTControl, the QTOControlLib
// sizing enum and the QTOLibrary movie) that the cutting tool (mainUI QT1) and the preview window
// use. No renderer: the control draws a plain frame with the file name and the movie time. The movie
// takes its length and rate from the file through ffprobe and its time moves while it plays.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace QTOLibrary
{
    public class QTMovie
    {
        public int Duration, TimeScale = 600;
        public float AudioVolume = 1;
        public bool Loop, KeysEnabled;
        double start, rate;
        readonly Stopwatch clock = new Stopwatch();

        public QTMovie(string file = null)
        {
            if (file == null) return;
            // TimeScale counts ticks per second: 100 per frame for whole rates (25 fps: 2500), the
            // rate's numerator otherwise (29.97 fps: 30000). Duration is the length in those ticks.
            var p = Process.Start(new ProcessStartInfo("ffprobe", "-v quiet -select_streams v:0 -show_entries stream=r_frame_rate:format=duration -of default=nw=1 \"" + file.Replace('\\', '/') + "\"") { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true });
            double seconds = 0;
            foreach (string line in p.StandardOutput.ReadToEnd().Split('\n'))
            {
                string[] kv = line.Trim().Split('=', '/');
                if (kv[0] == "r_frame_rate" && kv.Length == 3 && int.TryParse(kv[1], out int num) && num > 0) TimeScale = kv[2] == "1" ? num * 100 : num;
                else if (kv[0] == "duration") double.TryParse(kv[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds);
            }
            p.WaitForExit();
            Duration = (int)Math.Round(seconds * TimeScale);
        }

        public int Time
        {
            get
            {
                double t = start + rate * clock.Elapsed.TotalSeconds * TimeScale;
                if ((rate > 0 && t >= Duration) || (rate < 0 && t <= 0))
                {
                    // At an end the movie wraps round when it loops and otherwise stops there.
                    if (Loop && Duration > 0) return (int)((t % Duration + Duration) % Duration);
                    start = Math.Max(0, Math.Min(Duration, t)); rate = 0; clock.Reset();
                    return (int)start;
                }
                return (int)t;
            }
            set { start = Math.Max(0, Math.Min(Duration, value)); clock.Restart(); }
        }

        public void Play(double rate) { start = Time; this.rate = rate; clock.Restart(); }
        public void Pause() { start = Time; rate = 0; clock.Reset(); }
        public void Stop() => Pause();
        public void Disconnect() => Pause();
    }
}

namespace QTOControlLib
{
    public enum QTSizingModeEnum { qtMovieFitsControl, qtMovieFitsControlMaintainAspectRatio }
}

namespace AxQTOControlLib
{
    public class _IQTControlEvents_MouseMoveEvent { public int x, y; }
    public delegate void _IQTControlEvents_MouseMoveEventHandler(object sender, _IQTControlEvents_MouseMoveEvent e);

    public class AxQTControl : Control
    {
        string fileName;
        int shownTime;
        readonly Timer repaint = new Timer { Interval = 200 };
        public QTOLibrary.QTMovie Movie = new QTOLibrary.QTMovie();
        public QTOControlLib.QTSizingModeEnum Sizing;
        public event _IQTControlEvents_MouseMoveEventHandler MouseMoveEvent;

        public AxQTControl()
        {
            BackColor = Color.Black;
            ForeColor = Color.DimGray;
            repaint.Tick += (s, e) => { if (Movie.Time != shownTime) Invalidate(); };
            repaint.Start();
        }

        public string FileName
        {
            get => fileName;
            set { fileName = value; Movie = new QTOLibrary.QTMovie(value); Invalidate(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) repaint.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            shownTime = Movie.Time;
            e.Graphics.DrawRectangle(Pens.DimGray, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, fileName + "\n" + ((double)shownTime / Movie.TimeScale).ToString("0.00") + " / " + ((double)Movie.Duration / Movie.TimeScale).ToString("0.00") + " s", Font, ClientRectangle, ForeColor);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MouseMoveEvent?.Invoke(this, new _IQTControlEvents_MouseMoveEvent { x = e.X, y = e.Y });
        }
    }
}
