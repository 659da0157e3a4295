using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace V4.Tests
{
    // Needs the MariaDB that .ci/mariadb.sh starts; V4_DB_SERVER, V4_DB_NAME, V4_DB_USER and
    // V4_DB_PASS override its defaults.
    public class SqlTests
    {
        /// <summary>
        /// The null-coalescing operator replaces only an unset variable; one set to an empty string
        /// is used as it is.
        /// </summary>
        static string Env(string name, string def) { return Environment.GetEnvironmentVariable(name) ?? def; }
        /// <summary>
        /// Read once, when the class is first used, and shared by the login window's fields and by
        /// the direct connection in Rows, so both reach the same database.
        /// </summary>
        static readonly string Server = Env("V4_DB_SERVER", "localhost"), Db = Env("V4_DB_NAME", "v4"),
            User = Env("V4_DB_USER", "v4"), Pass = Env("V4_DB_PASS", "v4pass");

        /// <summary>
        /// Finds public and non-public instance fields alike; a field name that does not exist
        /// makes GetField return null, and the call then throws NullReferenceException.
        /// </summary>
        static object Get(object o, string name) { return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o); }
        /// <summary>
        /// Looks only among non-public instance methods and passes the (sender, EventArgs) pair a
        /// form event handler takes; an exception thrown by the handler arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        static void Call(object o, string name) { o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty }); }

        // Logs in through the window's own Connect handler.
        static void Connect(SQL sql, string pass)
        {
            // The server, database and user boxes are reachable directly, but the password box
            // only through reflection.
            sql.textBoxServer.Text = Server; sql.textBoxDatabase.Text = Db; sql.textBoxUser.Text = User;
            ((TextBox)Get(sql, "textBoxPassword")).Text = pass;
            // The outcome of the login shows only in the window's labelStatus, which the tests
            // read afterwards.
            Call(sql, "buttonConnect_Click");
        }

        // Renders one short clip as a batch through the Render button and waits for the batch end.
        static void RunBatch(formRenderBatch f, string copyright)
        {
            // A folder of its own for each batch keeps the clip and the rendered output of one
            // test apart from those of any other.
            string dir = Path.Combine(Path.GetTempPath(), "v4sql-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string clip = Path.Combine(dir, "clip.mov");
            // A one-second 320x240 test pattern with a sine tone; -shortest stops at the shorter
            // input, and the folder is new, so ffmpeg never asks before overwriting.
            Process.Start(new ProcessStartInfo("ffmpeg", "-v error -f lavfi -i testsrc=size=320x240:rate=25 -f lavfi -i sine -t 1 -shortest \"" + clip + "\"") { UseShellExecute = false }).WaitForExit();
            string outDir = Path.Combine(dir, "out");
            Directory.CreateDirectory(outDir);
            ((TextBox)Get(f, "textBoxRootDir")).Text = outDir;
            ((UIprefs)Get(f, "UIPrefs")).textBoxLogDir.Text = dir;
            ((TextBox)Get(f, "textBoxCopyright")).Text = copyright;
            ((ListView)Get(f, "listView1")).Items.Add(clip, 0).SubItems.Add("00:00:01");
            // The batch starts and ends inside a message loop, as under Application.Run.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A context with no main form: Application.Run below pumps messages until a tick calls
            // ExitThread.
            var ctx = new ApplicationContext();
            // This timer ticks on this thread inside that loop, every 200 ms.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // After two minutes the loop ends even without "Done!", and the assertion after
            // Application.Run then reports whatever the log label shows.
            var end = DateTime.Now.AddMinutes(2);
            bool started = false;
            timer.Tick += (s, e) =>
            {
                // The first tick starts the render from inside the running loop; each later tick
                // polls the log label.
                if (!started) { started = true; Call(f, "buttonConvert_Click"); }
                else if (((Label)Get(f, "labelLog")).Text == "Done!" || DateTime.Now > end) { timer.Stop(); ctx.ExitThread(); }
            };
            timer.Start();
            Application.Run(ctx);
            // A batch that failed or timed out leaves another text in labelLog, so the test fails
            // here.
            Assert.Equal("Done!", ((Label)Get(f, "labelLog")).Text);
        }

        static int Rows(string copyright, out string vcodec, out string outputdir)
        {
            vcodec = outputdir = null;
            // Built from the same values the login window received.
            using (var c = new MySqlConnection("server=" + Server + ";database=" + Db + ";uid=" + User + ";pwd=" + Pass))
            {
                c.Open();
                var cmd = new MySqlCommand("SELECT vcodec, outputdir FROM xcodes WHERE copyright = @c", c);
                cmd.Parameters.AddWithValue("@c", copyright);
                int n = 0;
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) { n++; vcodec = r.GetString(0); outputdir = r.GetString(1); }
                return n;
            }
        }

        [Fact]
        public void ConnectedBatchLogsOneRowWithItsSettings() => UI.Run(() =>
        {
            var f = new formRenderBatch();
            f.Show();
            var sql = (SQL)Get(f, "sql");
            // Logs in before the batch, so the render has an open connection to write its row.
            Connect(sql, Pass);
            Assert.Equal("Connected!", sql.labelStatus.Text);
            string tag = "sqltest " + Guid.NewGuid().ToString("N");
            RunBatch(f, tag);
            string vcodec, outputdir;
            // Exactly one row: the single clip's batch is logged once.
            Assert.Equal(1, Rows(tag, out vcodec, out outputdir));
            Assert.Equal(((Label)Get(f, "labelCodec")).Text, vcodec);
            // Both sides are compared as full paths.
            Assert.Equal(Path.GetFullPath(((TextBox)Get(f, "textBoxRootDir")).Text), outputdir);
            f.Close();
        });

        [Fact]
        public void WrongPasswordLeavesNoLoginAndTheBatchStillEnds() => UI.Run(() =>
        {
            var f = new formRenderBatch();
            f.Show();
            var sql = (SQL)Get(f, "sql");
            // The suffix makes the password wrong while server, database and user stay valid.
            Connect(sql, Pass + "-wrong");
            Assert.NotEqual("Connected!", sql.labelStatus.Text);
            // A refused login leaves the server's access-denied message in the status label.
            Assert.Contains("denied", sql.labelStatus.Text);
            string tag = "sqltest " + Guid.NewGuid().ToString("N");
            RunBatch(f, tag);
            string vcodec, outputdir;
            // No row with this tag: with no login, nothing was written to the table, yet RunBatch
            // has already asserted "Done!".
            Assert.Equal(0, Rows(tag, out vcodec, out outputdir));
            f.Close();
        });

        // The batch window keeps one SQL window and shows it again from its menu, so closing
        // it must hide, not dispose.
        [Fact]
        public void ClosedLoginWindowOpensAgainFromTheMenu() => UI.Run(() =>
        {
            var f = new formRenderBatch();
            f.Show();
            var sql = (SQL)Get(f, "sql");
            // Shown with the batch window as its owner, as the program's menu shows it.
            sql.Show(f);
            sql.Close();
            Assert.False(sql.IsDisposed);
            Assert.False(sql.Visible);
            // The same instance has to become visible again; a disposed one could not.
            Call(f, "mySQLLoginToolStripMenuItem_Click");
            Assert.True(sql.Visible);
            f.Close();
        });
    }
}
