/*
 * Handles part of the batch render form's interface: the lens-correction toggle, the picture box
 * that opens file selection, a codec menu choice, list column sizing, queueing files found in the
 * watch folder, and two custom menu color tables. The lens checkbox state is copied into
 * lensTool.checkBoxExport, so the two controls stay in step. Watched files that pass the folder
 * and extension tests are added to listView1, and startConvert is then called. The two
 * ProfessionalColorTable subclasses return fixed colors for a ToolStripProfessionalRenderer
 * instead of system colors.
 */
namespace V4
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using V4.Properties;
    using System.Drawing;

    public partial class formRenderBatch : Form, IMessageFilter
    {
        /// <summary>
        /// A ListView with DoubleBuffered set, which cuts flicker when rows and column widths
        /// change. Application.EnableVisualStyles runs again each time an instance is built.
        /// </summary>
        private class CustomListView : ListView
        {
            public CustomListView()
            {
                this.DoubleBuffered = true;
                Application.EnableVisualStyles();
            }
        }

        /// <summary>
        /// Both branches copy the new state into lensTool.checkBoxExport and swap between the
        /// colour and mono lens images. Invalidate forces the picture box to repaint straight away.
        /// </summary>
        private void checkBoxCorr_CheckedChanged(object sender, EventArgs e)
        {
            
                if (checkBoxCorr.Checked == true)
                {
                    lensTool.checkBoxExport.Checked = true;
                    // The image is loaded from the program's folder, whatever the working directory.
                    pictureBoxCorr.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lens.png"));
                    pictureBoxCorr.Invalidate();
                }
                else
                {
                    lensTool.checkBoxExport.Checked = false;
                    pictureBoxCorr.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lensMono.png"));
                    pictureBoxCorr.Invalidate();
                }
            

        }


        /// <summary>
        /// The picture box acts as a button: a click starts file selection through getFiles.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            getFiles();
        }

        /// <summary>
        /// The hover highlight stays on until MouseLeave resets the background to Transparent.
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.BackColor = Color.DarkOrange;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.BackColor = Color.Transparent;
        }



        /// <summary>
        /// The label is set before setOptions runs, so the new codec name is already on screen when
        /// the options are applied.
        /// </summary>
        private void oPAtom4kToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelCodec.Text = "OP Atom 4k";
            setOptions();
        }

        private void formRenderBatch_Resize(object sender, EventArgs e)
        {
        }

        private void listView1_Resize_1(object sender, EventArgs e)
        {
            // Both column widths follow the form width against a base of 1000 pixels. For a
            // 1200-pixel form, column 0 becomes 680 and column 1 becomes 100 + 170.
            int clipsExtra = this.Width - 1000;
            int durationExtra = this.Width - 1030;
            // Any exception is swallowed, for example when the list has fewer than two columns,
            // and the list is still refreshed.
            try
            {
                listView1.Columns[0].Width = 480 + clipsExtra;
                listView1.Columns[1].Width = 100 + durationExtra;
            }
            catch { }

            listView1.Refresh();
        }

        /// <summary>
        /// A width of -2 makes WinForms size the column to its content, and the last column also
        /// fills the remaining width. The item count is read from listView1, not from lv, and the
        /// whole step is skipped when that list is empty.
        /// </summary>
        private void SizeLastColumn(ListView lv)
        {
            try
            {
                 if (listView1.Items.Count > 0)
                {
                    lv.Columns[1].Width = -2;
                }
            listView1.Refresh();
             }
            catch { }
        }

        private void formRenderBatch_ResizeEnd(object sender, EventArgs e)
        {
        }

        private void queueWatchedFile(string path)
        {
            // Output written to the watch folder's "processed" subfolder is skipped, so converted
            // files are never queued again. Only the file's immediate parent is compared, so files
            // in deeper subfolders still pass; the separator is the one GetFiles puts in paths.
            if (Path.GetDirectoryName(path) != (watchDir + "\\processed").Replace('\\', Path.DirectorySeparatorChar))
            {
                // A missing extension becomes an empty string. The value is lowercased, so it only
                // matches entries in extensions that are also lowercase.
                var extension = (Path.GetExtension(path) ?? string.Empty).ToLower();
                if (extensions.Any(extension.Equals))
                {
                    // The full path is the item text, and 0 is its image index.
                    listView1.Items.Add(path, 0);
                }
                // startConvert is called for every file outside the processed folder, even when
                // its extension did not match and nothing was queued.
                startConvert();
            }
        }

        /// <summary>
        /// Opened once, read-only, when the class is first used. OpenSubKey returns null if the key
        /// does not exist.
        /// </summary>
        private static RegistryKey fontsKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Fonts");

        private class MenuColorTable : ProfessionalColorTable
        {
            public MenuColorTable()
            {
                // With system colors off, the renderer uses the overridden values below.
                UseSystemColors = false;
            }

            public override Color MenuBorder
            {
                get
                {
                    return Color.Black;
                }
            }

            public override Color MenuItemBorder
            {
                get
                {
                    return Color.WhiteSmoke;
                }
            }

            public override Color MenuItemSelected
            {
                get
                {
                    return Color.WhiteSmoke;
                }
            }

            /// <summary>
            /// Begin and end are the same color, so the selection gradient draws as flat black.
            /// </summary>
            public override Color MenuItemSelectedGradientBegin
            {
                get
                {
                    return Color.Black;
                }
            }

            public override Color MenuItemSelectedGradientEnd
            {
                get
                {
                    return Color.Black;
                }
            }

            public override Color MenuStripGradientBegin
            {
                get
                {
                    return Color.Black;
                }
            }

            public override Color MenuStripGradientEnd
            {
                get
                {
                    return Color.Black;
                }
            }

        }


        /// <summary>
        /// Returns the same color for each property as MenuColorTable. Because it is a separate
        /// type, context menus can be restyled without changing the main menu.
        /// </summary>
        private class ContextMenuColorTable : ProfessionalColorTable
        {
            public ContextMenuColorTable()
            {
                UseSystemColors = false;
            }

            public override Color MenuBorder
            {
                get
                {
                    return Color.Black;
                }
            }

            public override Color MenuItemBorder
            {
                get
                {
                    return Color.WhiteSmoke;
                }
            }

            public override Color MenuItemSelected
            {
                get
                {
                    return Color.WhiteSmoke;
                }
            }

            public override Color MenuItemSelectedGradientBegin
            {
                get
                {
                    return Color.Black;
                }
            }

            public override Color MenuItemSelectedGradientEnd
            {
                get
                {
                    return Color.Black;
                }
            }

            /// <summary>
            /// This pair is also identical, so the strip background is a solid black.
            /// </summary>
            public override Color MenuStripGradientBegin
            {
                get
                {
                    return Color.Black;
                }
            }

            public override Color MenuStripGradientEnd
            {
                get
                {
                    return Color.Black;
                }
            }

        }



    }
}
