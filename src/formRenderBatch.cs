/*
 * Declares the state of the main batch-conversion window: Win32 imports and constants for moving
 * and hit-testing the borderless form, the controls, menus, timers, workers and folder watcher it
 * holds, and the many plain fields that carry clip details, output choices and command-line pieces
 * between its handlers. All of this is shared instance state with no locking, so it is meant to be
 * touched from the UI thread. Every control reference starts null and is usable only after it has
 * been assigned. The class also implements IMessageFilter, so an instance can be registered to see
 * window messages before they are dispatched. The Dispose override releases the component
 * container and then always hands off to the base Form.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;
using System.Diagnostics.Eventing.Reader;
using System.Net.Sockets;
using System.Security.Policy;
using System.Dynamic;
using AxQTOControlLib;
using MySql.Data.MySqlClient;

namespace V4
{
    public partial class formRenderBatch : Form, IMessageFilter
    {
        /// <summary>
        /// Win32 message for a left-button press in a window's non-client area. Sent together with
        /// HT_CAPTION, it tells Windows that the press landed on the title bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Hit-test code for the caption area. Passed as the wParam of WM_NCLBUTTONDOWN, it makes
        /// Windows run its own move loop, the usual way to drag a form that has no standard title
        /// bar.
        /// </summary>
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// Int-typed binding of user32 SendMessage, public so other classes can call it. Its int
        /// wParam and lParam are wide enough for small message constants such as the two above.
        /// </summary>
        [DllImportAttribute("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Frees the mouse capture the form takes on a button press. In the usual drag pattern it
        /// is called before the caption message, because the system move loop does not start while
        /// the form still holds the capture.
        /// </summary>
        [DllImportAttribute("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// SetLastError is true, so after a false return Marshal.GetLastWin32Error gives the error
        /// code. X and Y set the new position, nWidth and nHeight the new size, and bRepaint asks
        /// for an immediate redraw.
        /// </summary>
        [DllImportAttribute("user32.dll", EntryPoint = "MoveWindow", SetLastError = true)]
        internal static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);
        /// <summary>
        /// Returns the handle of the window under a screen point. System.Drawing.Point has two int
        /// fields in the same order as the Win32 POINT, so it can be passed by value without
        /// conversion.
        /// </summary>
        [DllImportAttribute("user32.dll", EntryPoint = "WindowFromPoint")]
        private static extern IntPtr WindowFromPoint(Point pnt);
        /// <summary>
        /// A second binding of the same SendMessage export, overloaded by parameter types. IntPtr
        /// arguments and result are pointer-sized, so handles and pointers pass intact in both
        /// 32-bit and 64-bit processes, and the compiler picks this overload whenever IntPtr values
        /// are given.
        /// </summary>
        [DllImportAttribute("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        const int cGrip = 16;      // Grip size
        const int cCaption = 25;   // Caption bar height;

        /// <summary>
        /// Holds components for disposal. It stays null until it is assigned, which is why Dispose
        /// checks it before use.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Control fields. Public ones, such as textBoxPrefix, can be read and changed from any
        /// class that holds the form; private ones only from inside this form.
        /// </summary>
        private Label label34;
        public TextBox textBoxPrefix;
        private Label label4;
        private Label label2;
        private PictureBox pictureBox3;
        private Label labelConvertStatus;
        public Label labelPID;
        private Label labelCurve;
        private Panel panelRez;
        private TextBox textBoxWidth;
        private Label labelH;
        private Label labelW;
        private TextBox textBoxHeight;
        private TextBox textBoxCRF;
        private Label labelPS;
        private Label label24;
        private Label label1;
        private Label label6;
        private Label labelLUT;
        public TextBox textBoxRootDir;
        private Label label17;
        private TextBox textBoxCopyright;
        public TextBox textBoxHour;
        private Label label30;
        private Label label8;
        private Label label31;
        private Label labelTCChar;
        private Label labelTime;
        public TextBox textBoxMin;
        private Label label11;
        public TextBox textBoxFrames;
        private Label label10;
        public TextBox textBoxSec;
        private PictureBox TCFrame;
        private Label label7;
        private Label labelCrop;
        private Label label5;
        private Label labelColorSpace;
        private Label label3;
        private Panel panel1;
        public Button buttonConvert;
        private Panel panel5;
        private TextBox textBoxThreads;
        private Label labelThreads;
        public Label labelPkill;
        private Label labelLog;
        private Label label36;
        public Label labelX;
        private Label label21;
        /// <summary>
        /// Each context menu owns its ToolStripMenuItem entries. The item fields only give direct
        /// access to single entries, and what an entry offers comes from its text, not from its
        /// field name.
        /// </summary>
        private ContextMenuStrip contextMenuStripCrops;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripMenuItem toolStripMenuItem47;
        private ToolStripMenuItem toolStripMenuItem48;
        private ToolStripMenuItem toolStripMenuItem66;
        private ToolStripMenuItem toolStripMenuItem49;
        private ToolStripMenuItem dCI2KToHDToolStripMenuItem1;
        private ToolStripMenuItem dCI4KToUHDToolStripMenuItem1;
        private ContextMenuStrip contextMenuStripCodec;
        private ToolStripMenuItem toolStripMenuItem33;
        private ToolStripMenuItem h265444ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem36;
        private ToolStripMenuItem toolStripMenuItem37;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem35;
        private ToolStripMenuItem oP1aMXFToolStripMenuItem;
        private ToolStripMenuItem vP8WEBMToolStripMenuItem;
        private ToolStripMenuItem wrapToMOVToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem38;
        private ToolStripMenuItem k444DownScaleToolStripMenuItem;
        private ToolStripMenuItem matroskaMKVToolStripMenuItem;
        private ToolStripMenuItem srripAudioOnlyToolStripMenuItem;
        private ContextMenuStrip contextMenuStripScales;
        private ToolStripMenuItem toolStripMenuItem52;
        private ToolStripMenuItem toolStripMenuItem53;
        private ToolStripMenuItem toolStripMenuItem54;
        private ToolStripMenuItem toolStripMenuItem55;
        private ToolStripMenuItem toolStripMenuItem56;
        private ToolStripMenuItem customSizeToolStripMenuItem;
        private FolderBrowserDialog folderBrowserDialog1;
        private ContextMenuStrip contextMenuStripDir;
        private ToolStripMenuItem toolStripMenuItem12;
        /// <summary>
        /// DoWork runs on a pool thread and must not touch controls. ProgressChanged and
        /// RunWorkerCompleted are raised through the synchronization context of the thread that
        /// started the worker, so when that is the UI thread their handlers may update the form.
        /// </summary>
        private BackgroundWorker bwConvert;
        private SplitContainer splitContainer1;
        internal ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem62;
        private ToolStripMenuItem mediaBrowserToolStripMenuItem;
        private ToolStripMenuItem importSEDLToolStripMenuItem;
        private ToolStripMenuItem viewClipInfoToolStripMenuItem;
        private ToolStripMenuItem eXIFDataToolStripMenuItem;
        private ToolStripMenuItem removeSelectedFromListToolStripMenuItem;
        private ToolStripMenuItem clearListToolStripMenuItem;
        private ToolStripMenuItem enterLicenseKeyToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem aboutHDAWUToolStripMenuItem;
        private ContextMenuStrip contextMenuStripDAR;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem70;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem64;
        private ToolStripMenuItem toolStripMenuItem41;
        public NotifyIcon notifyIcon1;
        private Panel panelPTS;
        private ImageList imageList1;
        /// <summary>
        /// Fully qualified because System.Threading, imported above, also defines a Timer, so the
        /// short name would be ambiguous. The WinForms timer raises Tick on the UI thread, so its
        /// handler may update controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timerSeconds;
        private ContextMenuStrip contextMenuStripLogDir;
        private ToolStripMenuItem toolStripMenuItem46;
        private Label label15;
        private Label label18;
        private Label labelTC;
        private Label label23;
        private CheckBox checkBoxCopyright;
        /// <summary>
        /// Qualified for the same reason as timerSeconds, as are timerSplash, timerDelay and
        /// timerStragglers below.
        /// </summary>
        private System.Windows.Forms.Timer timerColors;
        private CheckBox checkBoxBurn;
        /// <summary>
        /// Public queue list, so items can be added, read or removed from outside this class as
        /// well as from inside it.
        /// </summary>
        public ListView listView1;
        private Panel panel2;
        private Panel panelVScroll;
        private Panel panelMods;
        private ContextMenuStrip contextMenuStripTimeCode;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private FontDialog fontDialog1;
        private ContextMenuStrip contextMenuStripAudio;
        private ToolStripMenuItem toolStripMenuItem40;
        private ToolStripMenuItem toolStripMenuItem42;
        private ToolStripMenuItem toolStripMenuItem43;
        private ToolStripMenuItem toolStripMenuItem44;
        private ToolStripMenuItem noAudioToolStripMenuItem;
        private ToolStripMenuItem copySourceToolStripMenuItem;
        private Label label25;
        private RadioButton radioButton8;
        private RadioButton radioButton7;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private ContextMenuStrip contextMenuStripProRes;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem proxyToolStripMenuItem;
        private ContextMenuStrip contextMenuStripDNxHD;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        private ContextMenuStrip contextMenuStripProfile;
        private ToolStripMenuItem highToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem65;
        private ToolStripMenuItem toolStripMenuItem67;
        private ToolStripMenuItem high422ToolStripMenuItem;
        private ToolStripMenuItem high444ToolStripMenuItem;
        private Panel panelMessage;
        private Label label41;
        public Button button2;
        public Button button1;
        private Label label42;
        private ToolStripMenuItem alacLosslessToolStripMenuItem;
        private System.Windows.Forms.Timer timerSplash;
        private ToolStripMenuItem transportStreamToolStripMenuItem;
        private Label labelFont;
        private FontDialog fontDialog2;
        private Label labelDeinterlace;
        private Label label28;
        private ContextMenuStrip contextMenuStripInterlaced;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripMenuItem telecineToolStripMenuItem;
        private Panel panelPresets;
        private PictureBox pictureBox2;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private Label labelPreset;
        private ContextMenuStrip contextMenuStripVimeo;
        private ToolStripMenuItem toolStripMenuItem34;
        private ToolStripMenuItem toolStripMenuItem45;
        private ToolStripMenuItem toolStripMenuItem50;
        private ContextMenuStrip contextMenuStripYouTube;
        private ToolStripMenuItem toolStripMenuItem51;
        private ToolStripMenuItem toolStripMenuItem57;
        private ToolStripMenuItem toolStripMenuItem58;
        private Button button4;
        private ContextMenuStrip contextMenuStripBD;
        private ToolStripMenuItem toolStripMenuItem59;
        private ToolStripMenuItem toolStripMenuItem60;
        private ToolStripMenuItem toolStripMenuItem61;
        private ToolStripMenuItem dNxHRHQToolStripMenuItem;
        private ToolStripMenuItem dNxHRSQToolStripMenuItem;
        private ToolStripMenuItem dNxHRLBToolStripMenuItem;
        private Panel panelSource;
        private Label label13;
        private Label label43;
        private Label labelMatrix;
        private Label labelLumaRange;
        private Label labelI;
        public Label labelinCodec;
        private Label label12;
        public Label labelFPS1;
        public Label labelRez1;
        private Label labelChannels;
        private Label label16;
        private Label label29;
        private Label label26;
        public Label labelNumFrames;
        public Label label422;
        public Label labelDur;
        private Label label20;
        private PictureBox pictureBox1;
        private Label label27;
        private Label label9;
        private Label label14;
        private Label label1NumClips;
        private ImageList imageList2;
        private ContextMenuStrip contextMenuStripAvid;
        private ToolStripMenuItem toolStripMenuItem68;
        private ToolStripMenuItem toolStripMenuItem69;
        private ToolStripMenuItem toolStripMenuItem71;
        private ToolStripMenuItem oP1aMXFToolStripMenuItem1;
        private ToolStripMenuItem oPAtomMXFToolStripMenuItem;
        private ContextMenuStrip contextMenuStripTrayIcon;
        private ToolStripMenuItem toolStripMenuItem72;
        public Label label44;
        private ToolStripMenuItem reformanceMonitorToolStripMenuItem;
        private ToolStripMenuItem audioSurroundToolToolStripMenuItem;
        private ToolStripMenuItem stabilizerToolStripMenuItem;
        private PictureBox pictureBoxThumb;
        /// <summary>
        /// Each BackgroundWorker tracks only its own run. IsBusy on one says nothing about the
        /// others, so two or more of them can run at once if they are all started.
        /// </summary>
        private BackgroundWorker bwAtom;
        private ToolStripMenuItem channelSurroundChannelsToolStripMenuItem;
        private BackgroundWorker bw2;
        private BackgroundWorker bw3;
        private BackgroundWorker bw4;
        private ToolStripMenuItem toolStripMenuItem73;
        private Panel panelWarning;
        private Label label46;
        private Label labelWarning;
        public Button button6;
        private ToolStripMenuItem animatedGIFToolStripMenuItem;
        private ToolStripMenuItem mediaMergeToolToolStripMenuItem;
        private ToolStripMenuItem oPAtomXDCAMToolStripMenuItem;
        private PictureBox pictureBox7;
        private ToolStripMenuItem preferencesToolStripMenuItem;
        private Panel panelStartTC;
        public Label label45;
        private CheckBox checkBoxAll;
        private Button button3;
        private Label label19;
        private Label label35;
        private Label label37;
        private Label label38;
        /// <summary>
        /// Eight separate NumericUpDown boxes, each limited to its own Minimum and Maximum. They
        /// are declared from tc8 down to tc1, so code must refer to them by name rather than by
        /// declaration order.
        /// </summary>
        private NumericUpDown tc8;
        private NumericUpDown tc7;
        private NumericUpDown tc6;
        private NumericUpDown tc5;
        private NumericUpDown tc4;
        private NumericUpDown tc3;
        private NumericUpDown tc2;
        private NumericUpDown tc1;
        private Button buttonSetStartTC;
        private Label label39;
        private CheckBox checkBoxSubDir;
        private ToolStripMenuItem mySQLLoginToolStripMenuItem;
        private Panel panelAAC;
        private CheckBox checkBox128k;
        private Label label50;
        private CheckBox checkBox933k;
        private Label label49;
        private CheckBox checkBox384k;
        private Label label48;
        private CheckBox checkBox192k;
        private Label label47;
        private Label label51;
        public Label label52;
        private Label label53;
        private ToolStripMenuItem toolStripMenuItem8;
        private CheckBox checkBox1;
        private Label label54;
        public Label labelTitle;
        private CheckBox checkBoxPriority;
        private Label label40;
        private ToolStripMenuItem toolStripMenuItem75;
        public Label labelAspect;
        private ContextMenuStrip contextMenuStripApollo;
        private ToolStripMenuItem toolStripMenuItem76;
        private ToolStripMenuItem toolStripMenuItem77;
        private ToolStripMenuItem toolStripMenuItem78;
        public Label labelInAudio;
        public Label labelProfile;
        public Label labelAcodec;
        public Label labelScale;
        public Label labelCodec;
        private ToolStripMenuItem toolStripMenuItem79;
        private ToolStripMenuItem toolStripMenuItem80;
        private Panel panelUpdate;
        public Button buttonDL;
        private Label labelUpdate;
        public Button button5;
        private Label label56;
        private Panel panel3;
        private Label labelLapse;
        private Label labelSlow;
        private Panel panel4;
        private Label label33;
        private PictureBox pictureBox4;
        private Label label32;
        private Label label22;
        public Label labelMOS;
        private ToolStripMenuItem toolStripMenuItem81;
        public TrackBar trackBar1;
        public Label labelFactor;
        public CheckBox checkBoxFPS;
        public CheckBox checkBoxResample;
        public CheckBox checkBoxPTSAudio;
        private CheckBox checkBoxWatch;
        /// <summary>
        /// FileSystemWatcher raises its events on a pool thread unless SynchronizingObject is set.
        /// Whether its handlers may touch controls directly depends on that setting.
        /// </summary>
        private FileSystemWatcher Watcher;
        public Label labelWatch;
        public ToolTip toolTip1;
        private System.Windows.Forms.Timer timerDelay;
        private PictureBox pictureBox8;
        private System.Windows.Forms.Timer timerStragglers;
        private ToolStripMenuItem restoreMainInterfaceToolStripMenuItem;
        private Label labelSpace;
        private ToolStripMenuItem toolStripMenuItem82;
        private ToolStripMenuItem toolStripMenuItem83;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private ToolStripMenuItem toolStripMenuItem84;
        private ToolStripMenuItem toolStripMenuItem85;
        private ToolStripMenuItem imageSequencesToolStripMenuItem;
        private ToolStripMenuItem pNGSequenceToolStripMenuItem;
        private ToolStripMenuItem dPXSequenceToolStripMenuItem;
        private ToolStripMenuItem tIFFSequenceToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem pOAtomXDCAMToolStripMenuItem;
        private ToolStripMenuItem oPAtomDNxHDToolStripMenuItem1;
        private ToolStripMenuItem oP1aWrapToOPAtomToolStripMenuItem;
        private Button buttonDown;
        private Button buttonUP;
        private Label label55;
        private Label label57;
        private Label label58;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripMenuItem toolStripMenuItem25;
        public PictureBox pictureBoxCorr;
        public CheckBox checkBoxCorr;
        private Panel panel6;
        private Label dialogMessage;
        private ProgressBar dialogProgress;

        /// <summary>
        /// Starts null, so no control is tracked until one is assigned. previousLocation below is a
        /// Point struct: it starts at (0, 0) and holds a copy of a position, not a reference to
        /// one.
        /// </summary>
        Control activeControl = null;
        Point previousLocation;

        /// <summary>
        /// String state for the current clip, the output settings and command-line pieces.
        /// Unassigned strings are null, not empty. Concatenation treats null as nothing, so "-i " +
        /// null gives "-i ", but calling a method such as Trim on a null field throws
        /// NullReferenceException.
        /// </summary>
        public string ffmpegVer;
        private string dispFont;
        private string fontSize;
        private string timecode;
        private string metaData;
        private string Xpose;
        private string logFileName;
        private string renderDir;
        public string origFile;
        /// <summary>
        /// argz and argz1 to argz4 are independent fields. Assigning one leaves the others holding
        /// whatever they held before, so a value set for an earlier clip stays in place until it is
        /// overwritten.
        /// </summary>
        private string argz;
        private string error;
        private string filePath;
        private string inputExt;
        public string tmpDirRoot;
        public string LUTAppRoot;
        private string AppDir;
        private string resolution;
        private string duration;
        /// <summary>
        /// hasTimecode is an int and starts at 0, while the timecode text itself goes in the
        /// separate TC string.
        /// </summary>
        private int hasTimecode;
        private string TC;
        /// <summary>
        /// hours, minutes, seconds and frames are strings, so any arithmetic on them needs parsing
        /// first. int.Parse throws on null or "", while int.TryParse returns false and gives 0.
        /// </summary>
        public string hours;
        public string minutes;
        public string seconds;
        public string frames;
        private string fileSize;
        private string fps;
        private string shortFileName;
        private string audioFormat;
        private string videoFormat;
        public string lutName;
        public string curveName;
        public string uniqueID;
        public string logFileDir;
        private string LUT;
        private string CURVE;
        private string vcodec;
        private string acodec;
        private string pix_fmt;
        private string movie;
        private string filterString;
        public string rootDir;
        private string thisFrame;
        public string ver;
        private string CRF;
        private string bitrate;
        private string aspect;
        private string EDLName;
        private string OPFrameRate;
        private string OPFPS;
        private string DNxBR;
        private string argz1;
        private string argz2;
        private string argz3;
        private string argz4;
        private string audioMap;
        private string lumaRange;
        private string essence;
        private string sndString;
        private string targetDir;
        private string tcmode;
        private string AACbitrate;
        private string dbaseName;
        private string dbaseUser;
        private string dbaseServer;
        private string audioCmd;
        private string thisFile;
        private string initOpenDir;
        public string watchDir;
        private string dupFile;
        private string sessionID;
        public string k1;
        public string k2;
        private string IpAddr;

        /// <summary>
        /// Integer flags and counters. Each int field starts at 0, so every flag reads as 0 until
        /// its first assignment.
        /// </summary>
        public int watchMode;
        public int listCounter;
        private int hyperdeck;
        private int XAVC;
        public int threads;
        private int PID;
        private int lastItem;
        private int filterNum;
        private int red;
        private int blue;
        private int interlaced;
        private int index;
        private int isEDL;
        private int moved;
        public int deleteTempFiles;
        /// <summary>
        /// wrapDir sits among the int flags but is a string, so it starts null rather than 0.
        /// </summary>
        public string wrapDir;
        public int overwrite;
        public int mpv;
        public int cbr;
        public int subDir;
        private int showSQL;
        private int retainSettings;
        private int running;        
        /// <summary>
        /// QuickStart is the only bool here; the other on/off settings are kept as ints.
        /// </summary>
        private bool QuickStart;
        private int startTimer;
        private int lCount;
        /// <summary>
        /// Clip measurements held as doubles, all 0 until set. Double division by zero does not
        /// throw: 250 frames over a frameRate of 0 gives PositiveInfinity, and 0 over 0 gives NaN.
        /// A ratio taken before these are filled in therefore yields those values instead of an
        /// exception.
        /// </summary>
        private double numFrames;
        private double frameRate;
        private double width;
        private double height;
        /// <summary>
        /// A running double total: adding 250 twice gives 500. Unlike an int it never wraps past
        /// 2,147,483,647; at very large values it only loses precision.
        /// </summary>
        private double totalFramesAdded;

        /// <summary>
        /// frmrt is a public frame-rate double kept apart from the private frameRate. Setting one
        /// leaves the other unchanged.
        /// </summary>
        public double frmrt;
        /// <summary>
        /// license is a 64-bit long starting at 0, so values beyond the int limit of 2,147,483,647
        /// fit without overflow.
        /// </summary>
        public long license;
        public long z;

        #region DISPOSE

        /// <summary>
        /// Called with disposing true from Dispose() or Close, and with false from the finalizer.
        /// The component container is released only when disposing is true, because during
        /// finalization other managed objects may already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes every component registered with the container, in addition to the child
                // controls that the base Form disposes.
                components.Dispose();
            }
            // Always reached, even when components is null or disposing is false, so the base Form
            // still frees its window handle and child controls.
            base.Dispose(disposing);
        }
        #endregion
    }
}
