/*
 * Declares the fields and native imports of a borderless main form that plays media clips, takes
 * MIDI input and registers itself as an application message filter. The fields hold the
 * designer-created controls, timers and background workers, plus loose playback state such as
 * timecode parts, frame rate, frame counts and directory paths, all starting at their C# defaults
 * unless set here. The user32 imports cover window dragging, window moves and finding the window
 * under a screen point. Dispose releases the component container and unregisters the message
 * filter before handing off to the base Form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;
using NAudio.CoreAudioApi;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using QTOControlLib;
using AxQTOControlLib;
using NAudio.Midi;
using SharpOSC;
using MySqlX.XDevAPI;
using System.Drawing.Drawing2D;

namespace V4
{
    public partial class mainUI : Form, IMessageFilter
    {
        /// <summary>
        /// When WM_NCLBUTTONDOWN (0xA1) is sent to a window with HT_CAPTION (2) as wParam, Windows
        /// treats the press as a click on the title bar and starts its own move loop, so a form
        /// without a caption can still be dragged.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        private const int cGrip = 16;
        private const int cCaption = 25;

        bool monitoring = false;

        /// <summary>
        /// NAudio MIDI input device; being a reference field it stays null until assigned, so any
        /// use of it needs a null check.
        /// </summary>
        public MidiIn midiIn;
        private string ver;
        /// <summary>
        /// Container for designer components; Dispose frees it only when it is non-null, because a
        /// form built without such components leaves it null.
        /// </summary>
        private IContainer components;
        private Panel panelBottom;
        private Button button3;
        private Button buttonPlay;
        private Button button1;
        public Label labelCurrTime;
        private Button button2;
        public Label labelMarkOut;
        public Button buttonOut;
        public Label labelMarkIn;
        public Button buttonIn;
        public AxQTControl QT1;
        public TrackBar trackBar1;
        public Label labelSliceTime;
        public Label labelOutTC;
        public Label labelInTC;
        public TextBox textBoxHour;
        private Label label30;
        private Label label31;
        private Label labelTCChar;
        public TextBox textBoxMin;
        public TextBox textBoxFrames;
        public TextBox textBoxSec;
        private PictureBox TCFrame;
        public ListView listView1;
        public Label labelX;
        private Label label21;
        private SplitContainer splitContainer1;
        public Label labelRez1;
        private Label label9;
        private Label label1NumClips;
        private Label labelFileName;
        public Label labelFPS1;
        private Label label12;
        private Label labelI;
        public Label labelNumFrames;
        private Label label26;
        public Label labelDur;
        public Label labelOut;
        public Label labelIn;
        public Timer timerMPlay;
        public CheckBox checkBoxLoop;
        private Label label27;
        private Label label20;
        private Label label14;
        private BackgroundWorker backgroundWorkerWrapClip;
        private Label label4;
        private Label label3;
        public TextBox textBoxRootDir;
        public Button buttonConvert;
        private OpenFileDialog openFileDialog1;
        private Label label16;
        private Panel panelPreview;
        public Button button4;
        private PictureBox pictureBox1;
        internal ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem viewClipInfoToolStripMenuItem;
        private ToolStripMenuItem eXIFDataToolStripMenuItem;
        private ToolStripMenuItem removeSelectedFromListToolStripMenuItem;
        private ToolStripMenuItem clearListToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem aboutHDAWUToolStripMenuItem;
        private SplitContainer splitContainer2;
        private ToolTip toolTip1;
        private Label label1;
        private Panel panel4;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label label2;
        private Label labelReady;
        private Label label33;
        public TextBox textBoxFrameNum;
        private Label labelLog;
        private Panel panel2;
        private Panel panelVScroll;
        private CheckBox checkBoxLoadPreview;
        private Timer timerColors;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem3;
        public CheckBox checkBoxDelete;
        public Button buttonSnap;
        public PictureBox pictureBoxColor;
        private Label label5;
        public TextBox textBoxHSL;
        private Label label6;
        public TextBox textBoxHue;
        private Label label8;
        private Timer timerPause;
        private Label label10;
        private ToolStripMenuItem toolStripMenuItem4;
        public Label labelAspect;
        private ContextMenuStrip contextMenuStripDAR;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem70;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem64;
        private ToolStripMenuItem toolStripMenuItem41;
        private ToolStripMenuItem toolStripMenuItem82;
        private Label label11;
        private PictureBox pictureBox2;
        public Label label44;
        private Label labelPID;
        private Label label13;
        private Label labelInAudio;
        private Label labelinCodec;
        private ToolStripMenuItem toolStripMenuItem5;
        private BackgroundWorker bwConvert;
        public Button button6;
        public Button button7;
        public Button button8;
        private Timer timerHidePlus;
        private Label labelPlus;
        public CheckBox checkBoxMute;
        private ComboBox boxMIDIIn;
        private Button button5;
        private Label label24;
        private ContextMenuStrip contextMenuStripMIDI;
        private Label label7;
        private Label labelDown;
        private Label labelUp;
        public Button button10;
        private Timer timerOSC;
        private Timer timerLED;
        private Panel panelMIDI;
        public TextBox textBoxIP;
        private Label label15;
        private Button button11;
        private Timer timerOSCRelease;
        private Label labelVolLevel;
        private PictureBox pictureBox3;
        /// <summary>
        /// This field and MIDIInDevice further down differ only in letter case, so C# treats them
        /// as two separate integers that can hold different values.
        /// </summary>
        int midiInDevice;
        int inside;
        Bitmap bmp;
        Graphics a;
        Graphics pde;
        Graphics vsp;
        Rectangle drawRegion;
        Point origin;
        int dotPos;
        double Luma;
        /// <summary>
        /// Only offSet and a few other numeric fields get an explicit starting value; the rest
        /// begin at 0, false or null by language default.
        /// </summary>
        int offSet = 0;
        int Xoffset;
        public string rootDir;
        public string renderDir;
        public string wrapDir;
        private string origFile;
        private string thumbFile;
        private string argz;
        private string filePath;
        private string inputExt;
        public string tmpDirRoot;
        public string LUTAppRoot;
        public long z;
        string AppDir;
        private string logFileName;
        private string resolution;
        private string duration;
        private string error;
        private int hasTimecode;
        private string TC;
        public string hours;
        public string minutes;
        public string seconds;
        public string frames;
        private string fileSize;
        private string fps;
        private string thisFrame;
        private string audioFormat;
        private string videoFormat;
        private string seekTime;
        private string lastFrame;
        private double movieDuration;
        private double numFrames;
        public double frameRate;
        private double position;
        double frameNum;
        private string ffmpegV;
        private double aspect;
        public string lutName;
        public string curveName;
        public string uniqueID;
        public string logFileDir;
        public string ADDR;
        public int listCounter;
        int hyperdeck = 0;
        int XAVC = 0;
        public int threads;
        int lastItem;
        int red;
        int blue;
        int PID;
        /// <summary>
        /// Public and initialised to 0, so other classes can read or set the playback state
        /// directly.
        /// </summary>
        public int playStatus = 0;
        public int doAudio;
        System.Windows.Forms.Control activeControl;
        Point previousLocation;
        int VolLev;
        int MIDIInDevice;

        int volVal;
        int scrollVal;

        /// <summary>
        /// Managed alias for user32 SendMessage with int parameters, matching the WM_NCLBUTTONDOWN
        /// and HT_CAPTION constants; the marshaller passes the ints through unchanged as message
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Releases the mouse capture the form took on button press; without it a following
        /// WM_NCLBUTTONDOWN would not start the system move loop, because the form would still own
        /// the mouse.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// SetLastError = true makes the marshaller save the Win32 error code, so after a false
        /// return Marshal.GetLastWin32Error gives the reason for the failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "MoveWindow", SetLastError = true)]
        internal static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        /// <summary>
        /// Returns the handle of the window at a screen point; System.Drawing.Point has the same
        /// two-int layout as the Win32 POINT, so it can be passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr WindowFromPoint(System.Drawing.Point pnt);

        /// <summary>
        /// A second SendMessage overload with IntPtr wParam and lParam; C# picks it whenever IntPtr
        /// arguments are passed, which keeps pointer-sized values intact in a 64-bit process.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);
        /// <summary>
        /// Standard dispose pattern: disposing is true on an explicit Dispose call and false from a
        /// finalizer, and managed objects are touched only in the true case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The wheel filter that the constructor added goes with the form.
            if (disposing)
            {
                // Without this, the application message loop would keep calling this form's
                // message filter after the form is gone, and the filter list would keep the form
                // reachable.
                Application.RemoveMessageFilter(this);
            }
            // Called last so Form can destroy its window handle and child controls only after this
            // class has finished its own cleanup.
            base.Dispose(disposing);
        }
    }
}
