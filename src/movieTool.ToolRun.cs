using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace V4
{
    /// <summary>
    /// What the tool windows share: the main window's ffmpeg build (ffmpegVer) and temp folder
    /// (tmpDirRoot), one ffmpeg run, a clip's length, and an image read without locking its file.
    /// </summary>
    internal static class ToolRun
    {
        public static formRenderBatch Main { get { return (formRenderBatch)Application.OpenForms["formRenderBatch"]; } }

        /// <summary>Runs ffmpeg with argz and waits for it; true when it exits with 0. log gets its stderr.</summary>
        public static bool ffmpeg(string argz, out string log)
        {
            Process p = new Process();
            p.StartInfo.FileName = Main.ffmpegVer;
            p.StartInfo.Arguments = argz;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.StartInfo.RedirectStandardError = true;
            p.Start();
            log = p.StandardError.ReadToEnd();
            p.WaitForExit();
            bool ok = p.ExitCode == 0;
            p.Close();
            return ok;
        }

        /// <summary>Seconds from the "Duration: hh:mm:ss.ss" line ffmpeg prints for the file; 0 when
        /// ffmpeg cannot read it, so the run that follows fails.</summary>
        public static double duration(string file)
        {
            string log;
            ffmpeg("-i \"" + file + "\"", out log);
            Match m = Regex.Match(log, @"Duration: (\d+):(\d+):([\d.]+)");
            if (!m.Success)
            {
                return 0;
            }
            return int.Parse(m.Groups[1].Value) * 3600 + int.Parse(m.Groups[2].Value) * 60 + double.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture);
        }

        public static Image load(string file)
        {
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
        }
    }
}
