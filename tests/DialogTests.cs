/*
 * Tests of the main window's own dialogs (preferences, speed wizard, folder picker, licence and
 * about box) are driven through their controls, and their effect is read back on the batch window.
 * Each test opens a fresh `formRenderBatch` first, because the dialogs reach that window through
 * `Application.OpenForms` rather than being handed it. Private members are read, set and called by
 * reflection through the static `Reflect` helpers.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static V4.Tests.Reflect;

namespace V4.Tests
{
    /// <summary>
    /// The main window's own dialogs, each doing its part through the batch window that opens it.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Lets reflection reach private and static members as well as public ones, such as the
        /// settings class's `Default`.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Searches every nested level; if no control has that name, indexing the empty result
        /// throws `IndexOutOfRangeException`.
        /// </summary>
        static T Find<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true)[0];

        /// <summary>
        /// Reaches the settings singleton by reflection, whatever its access, so the tests can
        /// reset and reload it.
        /// </summary>
        static object Settings() => typeof(formRenderBatch).Assembly.GetType("V4.Properties.Settings").GetProperty("Default", Any).GetValue(null);

        // A main window left open by a failed test would be the one the dialogs find, so any
        // still open is dropped first.
        static formRenderBatch Open()
        {
            // `ToList()` takes a copy first, because disposing a form removes it from `OpenForms`
            // while the loop runs.
            foreach (formRenderBatch old in Application.OpenForms.OfType<formRenderBatch>().ToList()) old.Dispose();
            formRenderBatch f = new formRenderBatch();
            f.Show();
            // Lets the window's load and show handlers finish before a test reads its controls.
            Application.DoEvents();
            return f;
        }

        static string TempDir()
        {
            // Eight hex digits of a new GUID keep each folder apart from those of earlier runs.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "v4dlg" + Guid.NewGuid().ToString("N").Substring(0, 8))).FullName;
        }

        // Opens the tree from its root down to dir, as a user would, selects it and presses OK or
        // Cancel.
        static DirectoryView Pick(string dir, string button)
        {
            DirectoryView dv = new DirectoryView();
            dv.Show();
            TreeView tree = Find<TreeView>(dv, "treeView1");
            // The walk starts at the root node; splitting on '/' leaves an empty first part for a
            // rooted path, and that part is skipped.
            TreeNode node = tree.Nodes[0];
            foreach (string part in dir.Split('/').Where(p => p != ""))
            {
                // Each level is expanded before its children are searched, as the user opens it;
                // `First` throws if no child has the part's name.
                node.Expand();
                node = node.Nodes.Cast<TreeNode>().First(n => n.Text == part);
            }
            tree.SelectedNode = node;
            Find<Button>(dv, button).PerformClick();
            return dv;
        }

        [Fact]
        public void PreferencesSavedAtCloseAreRestoredAtTheNextStart() => UI.Run(() =>
        {
            // Clears any values saved by earlier runs, so only what this test sets can come back.
            Call(Settings(), "Reset");
            string logs = TempDir();
            formRenderBatch f = Open();
            f.UIPrefs.checkBoxOverwrite.Checked = true;
            f.UIPrefs.checkBoxCBR.Checked = true;
            f.UIPrefs.textBoxLogDir.Text = logs;
            Get<Tips>(f, "tips").checkBoxShow.Checked = false;
            f.Close();

            // Rereads the stored values, as the next start of the program would.
            Call(Settings(), "Reload");
            formRenderBatch g = Open();
            Assert.True(g.UIPrefs.checkBoxOverwrite.Checked);
            Assert.True(g.UIPrefs.checkBoxCBR.Checked);
            // Boxes the test never ticked must come back unticked.
            Assert.False(g.UIPrefs.checkBoxMPV.Checked);
            Assert.False(g.UIPrefs.checkBoxSettings.Checked);
            Assert.Equal(logs, g.UIPrefs.textBoxLogDir.Text);
            // Clearing the tips window's show box is what keeps it hidden at the next start.
            Assert.False(Get<Tips>(g, "tips").Visible);
            g.Close();
        });

        [Fact]
        public void PreferencesClosedByTheUserAreHiddenForReuse() => UI.Run(() =>
        {
            formRenderBatch f = Open();
            f.UIPrefs.Show(f);
            // The close is expected to hide the preferences window rather than dispose it, so the
            // same instance can be shown again.
            f.UIPrefs.Close();
            Assert.False(f.UIPrefs.IsDisposed);
            Assert.False(f.UIPrefs.Visible);
            f.UIPrefs.Show(f);
            Assert.True(f.UIPrefs.Visible);
            f.Close();
        });

        [Fact]
        public void WizardSpeedChoiceReachesTheMainWindowAndItsFilter() => UI.Run(() =>
        {
            formRenderBatch f = Open();
            PTSWizard w = new PTSWizard();
            w.Show();
            w.radioButton7.Checked = true;
            // `button3` applies the wizard's choice to the main window.
            Find<Button>(w, "button3").PerformClick();

            Assert.Equal(6, f.trackBar1.Value);
            Assert.Equal("10x Speed", f.labelFactor.Text);
            Call(f, "getPTS");
            Assert.Contains("setpts=(1/10)*PTS", Get<string>(f, "filterString"));
            Assert.Equal("60", Get<string>(f, "fps"));
            f.Close();
        });

        // Frame-rate conversion chosen after a speed choice: resampling and FPS on, PTS audio off,
        // and the audio tempo written with a decimal point where the locale uses a comma.
        [Fact]
        public void WizardFrameRateConversionAfterASpeedChoiceResamplesTheAudio() => UI.Run(() =>
        {
            formRenderBatch f = Open();
            // With a 25 fps source, the conversion below targets 23.976.
            f.labelFPS1.Text = "25";
            PTSWizard w = new PTSWizard();
            w.Show();
            w.radioButton7.Checked = true;
            Find<Button>(w, "button3").PerformClick();
            w = new PTSWizard();
            w.Show();
            Call(w, "pictureBox3_Click", null, EventArgs.Empty);
            w.radioButton3.Checked = true;
            Find<Button>(w, "button3").PerformClick();

            Assert.Equal("23.976 FPS", f.labelFactor.Text);
            // Resample and FPS are ticked and PTS audio is cleared, in that order.
            Assert.Equal(new[] { true, true, false }, new[] { f.checkBoxResample.Checked, f.checkBoxFPS.Checked, f.checkBoxPTSAudio.Checked });
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // German formatting writes decimals with a comma, so this checks that the filter text
            // does not depend on the locale.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            // Empties the filter text, so only this `getPTS` call's output is checked.
            Set(f, "filterString", "");
            try { Call(f, "getPTS"); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            // The audio tempo is 23.976 / 25 = 0.95904, written with a point.
            Assert.Contains("[0:a]atempo=0.95904[a]", Get<string>(f, "filterString"));
            f.Close();
        });

        [Fact]
        public void FolderPickedGoesToTheWatchFolderOrTheRenderFolder() => UI.Run(() =>
        {
            string watch = TempDir(), render = TempDir();
            formRenderBatch f = Open();
            // Mode 1 sends the picked folder to `watchDir`; mode 0 sends it to the render-folder
            // box.
            f.watchMode = 1;
            Assert.Equal(0, Pick(watch, "buttonOK").cancel);
            Assert.Equal(watch, f.watchDir);

            f.watchMode = 0;
            Assert.Equal(0, Pick(render, "buttonOK").cancel);
            Assert.Equal(render, f.textBoxRootDir.Text);
            // A pick in render mode must leave the earlier watch folder alone.
            Assert.Equal(watch, f.watchDir);
            f.Close();
        });

        [Fact]
        public void CancelledFolderPickLeavesTheWatchFolder() => UI.Run(() =>
        {
            formRenderBatch f = Open();
            f.watchMode = 1;
            f.watchDir = "kept";
            // Cancel sets the dialog's `cancel` to 1, where OK leaves it at 0.
            Assert.Equal(1, Pick(TempDir(), "buttonCancel").cancel);
            Assert.Equal("kept", f.watchDir);
            f.Close();
        });

        [Fact]
        public void TypedLicenceKeyIsStoredAndTheCheckStillRefusesIt() => UI.Run(() =>
        {
            formRenderBatch f = Open();
            License lic = new License();
            lic.Show();
            Find<TextBox>(lic, "textBoxKey").Text = "123456789";
            Find<Button>(lic, "buttonOK").PerformClick();

            // The typed digits are stored as a long on the main window.
            Assert.Equal(123456789L, f.license);
            Assert.NotEqual(f.z, f.license);
            // A key that does not match `z` still gets the trial warning from a gated menu item.
            Call(f, "mediaBrowserToolStripMenuItem_Click", f, EventArgs.Empty);
            Assert.Equal("This feature not enabled in trial version", Get<Label>(f, "labelWarning").Text);
            f.Close();
        });

        [Fact]
        public void AboutShowsTheVersionTheMainWindowHolds() => UI.Run(() =>
        {
            formRenderBatch f = Open();
            AboutBox1 ab = new AboutBox1();
            ab.Show();
            // The about box takes its text from the open main window.
            Assert.Equal("Version 4.5.11", Find<Label>(ab, "labelVersion").Text);
            ab.Close();
            f.Close();
        });
    }
}
