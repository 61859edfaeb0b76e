/*
 * Sets up the main Windows Forms window: it builds the designer controls, gives every skinned
 * control and shutter component a mouse-down handler, and records where the light-path panel
 * starts. The fields hold integer key IDs, Ni and Ci layout coordinates, and bit masks for testing
 * message IDs. Key-press state lives in instance fields, while the sub-form references are static
 * and so shared by every frmMain. The constructor must run InitializeComponent before
 * ControlSettingsForSkin and the pnlLightPath read, because both use the created controls.
 * StopWorker only asks the background worker to cancel.
 */
using System.Drawing;
using System.Windows.Forms;
using TorraTix.Common;
using System.Collections.Generic;
using System.ComponentModel;
using TorraTix.Wrapper;
using MisaRo;
using System.Threading;
using System.Linq;
using Size = System.Drawing.Size;

namespace TorraTix
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Integer key identifiers, each a distinct compile-time constant. They are not contiguous:
        /// the values jump, for example 7 to 11 and 62 to 88.
        /// </summary>
        private const int keyidFL1Shutter = 2;
        private const int keyidFL2Shutter = 3;
        private const int keyidZFocus = 4;
        private const int keyidXYStage = 5;
        private const int keyidAllShutter = 7;
        private const int keyidNDWheel = 11;
        private const int keyidEPIShutter = 14;
        private const int keyidIntensilightShutter = 17;
        private const int keyidDIAShutter = 19;
        private const int keyidDIALamp = 20;
        private const int keyidDIAControl = 21;
        private const int keyidDIALampLight = 25;
        private const int keyidEPILampLight = 26;
        private const int keyidManualLight = 27;
        private const int keyidBino = 30;
        private const int keyidFront = 31;
        private const int keyidRear = 32;
        private const int keyidZoom = 50;
        private const int keyidPhote = 51;
        private const int keyidASPreset = 52;
        private const int keyidFSPreset = 53;
        private const int keyidNDPreset = 54;
        private const int keyidXspeed = 60;
        private const int keyidYspeed = 61;
        private const int keyidZspeed = 62;
        private const int keyidHanenoke = 88;
        /// <summary>
        /// Each "Comp" ID is its base ID plus 1000. For example, keyidFL1ShutterComp 1002 =
        /// keyidFL1Shutter 2 + 1000, and keyidDIAShutterComp 1019 = keyidDIAShutter 19 + 1000.
        /// </summary>
        private const int keyidFL1ShutterComp		= 1002;
        private const int keyidFL2ShutterComp		= 1003;
        private const int keyidEPIShutterComp		= 1014;
        private const int keyidDIAShutterComp		= 1019;

        /// <summary>
        /// These sub-form references are static, so one set is shared across all frmMain instances
        /// and outlives any single window. As static reference fields they start as null until
        /// something assigns them.
        /// </summary>
        private static frmFocusSetting poFrmFocusSetting;
        private static frmUpperLimitSetting poFrmZLimitSetting;
        private static frmXYLimit poFrmXYSetting;
        private static frmNiSwitch poFrmNiSwitch;
        private static frmCiESwitch poFrmCiESwitch;
        private static frmErgoSwitch poFrmErgoSwitch;
        private static frmVersion poFrmVersion;
        private static frmZStage poFrmZFocusDrive;
        private static frmXYStage poFrmXYStage;
        private static frmProfile poFrmProfile;
        private static frmSetup poFrmSetup;
        private static frmRemoteSwitch poFrmRemoteSwitch;
        private static frmProgress poFrmProgress;

        private int MoveUpDown;
        private bool VectorRunFlg = false;
        private int JudgeFunc = 0;

        /// <summary>
        /// Key-press state starts in its idle values: no key (Keys.None), the NULL job ID and no
        /// hold-down.
        /// </summary>
        private Keys _downKeyData = Keys.None;
        private Wrapper.KeyFuncMgr.JobIdItem _keyDownJobId = Wrapper.KeyFuncMgr.JobIdItem.NULL;
        private bool _keyHoldDown = false;
        /// <summary>
        /// A fixed location of x 0, y 188 in the parent's coordinates. Because it is readonly, it
        /// cannot be reassigned after construction.
        /// </summary>
        private readonly Point poSubButtonLocation = new Point(0, 188);
        /// <summary>
        /// Starts at -1, which lies below any valid list index. Code that uses it as an index must
        /// check for this value first.
        /// </summary>
        int KeyCodeIndex = -1;
        /// <summary>
        /// Both lists start empty with each new form. PressedKeyNumber holds int values, and
        /// poKeyFuncList holds uint values.
        /// </summary>
        List<int> PressedKeyNumber = new List<int>();
        List<uint> poKeyFuncList = new List<uint>();

        #region Layout - Control's Size and Location - Property (Microscope Main Window)
        //----------------------------------------
        // FormMain Size
        //----------------------------------------
        // Ni
        const int FORMWIDTH_Ni = 834;
        // Ci
        const int FORMWIDTH_Ci = 720;
        //----------------------------------------

        //----------------------------------------
        // Picture Location
        //----------------------------------------
        // Ni
        const int IMAGELOCATION_X_Ni = 320;
        /// <summary>
        /// Ni places the image 20 pixels further right than Ci (320 versus 300), and both share Y
        /// 145. The form widths differ by 114 (834 versus 720).
        /// </summary>
        const int IMAGELOCATION_Y_Ni = 145;
        // Ci
        const int IMAGELOCATION_X_Ci = 300;
        const int IMAGELOCATION_Y_Ci = 145;
        //----------------------------------------

        //----------------------------------------
        // DIA Lamp Off / Dimming Control Location
        //---------------------------------------- 
        // Ni
        const int DIALAMPCTRLLOCATION_X_Ni = 638;
        /// <summary>
        /// The Ni and Ci positions differ by 20 in X (638 versus 618), the same shift as the image,
        /// but by 50 in Y (359 versus 409).
        /// </summary>
        const int DIALAMPCTRLLOCATION_Y_Ni = 359;
        // Ci
        const int DIALAMPCTRLLOCATION_X_Ci = 618;
        const int DIALAMPCTRLLOCATION_Y_Ci = 409;
        //----------------------------------------

        //----------------------------------------
        // Manual / Intensilight Location
        //----------------------------------------
        const int MANUALINTENSILIGHTLOCATION_X_Ni = 740;
        /// <summary>
        /// The manual/Intensilight X differs by 120 between Ni (740) and Ci (620), while Y stays at
        /// 190 for both.
        /// </summary>
        const int MANUALINTENSILIGHTLOCATION_X_Ci = 620;
        const int MANUALINTENSILIGHTLOCATION_Y_Ni = 190;
        const int MANUALINTENSILIGHTLOCATION_Y_Ci = 190;
        //----------------------------------------

        //----------------------------------------
        // LighpPath Controll Location
        //---------------------------------------- 
        // Ni
        const int LIGHTPATHCTRLLOCATION_X_Ni = 345;
        /// <summary>
        /// Both light-path X values sit 25 to the right of their image X: Ni 320 + 25 = 345 and Ci
        /// 300 + 25 = 325.
        /// </summary>
        const int LIGHTPATHCTRLLOCATION_Y_Ni = 106;
        // Ci
        const int LIGHTPATHCTRLLOCATION_X_Ci = 325;
        //----------------------------------------
        #endregion

        private SwitchData swData;

        /// <summary>
        /// Copied in the constructor from pnlLightPath's location just after InitializeComponent,
        /// so it keeps the panel's starting position.
        /// </summary>
        Point lightPathLocation;
        const int LIGHTPATH_CONTROL_LOCATION_OFFSET = 33;
        Bitmap m_MicroscopeImage;

        #region Controls

        /// <summary>
        /// The constructor reads pnlLightPath and the four ShutterComponent fields straight after
        /// InitializeComponent. Those controls must already exist at that point, or the reads throw
        /// NullReferenceException.
        /// </summary>
        private IContainer components;
        private CheckBox chkPathLink;
        private ExTextBox txtPath;
        private Panel pnlXYStage;
        private ExTextBox txtYStage;
        private ExTextBox txtXStage;
        private CheckBox chkObjLink;
        private ExTextBox txtFS;
        private ExTextBox txtAS;
        private ExTextBox txtZoom;
        private CheckBox chkZoomLink;
        private ExTextBox txtND;
        private Panel pnlLeft;
        private Panel pnlSetting;
        private Button btnErgo;
        private Button btnMicroscope;
        private Button btnXYSet;
        private Button btnZUpper;
        private Button btnFocus;
        private Button btnSetup;
        private Panel pnlCustom;
        private Button btnMode8;
        private Button btnMode7;
        private Button btnMode6;
        private Button btnMode5;
        private Button btnMode4;
        private Button btnMode3;
        private Button btnMode2;
        private Button btnMode1;
        private Button btnProfile;
        private Panel pnlInfomation;
        private Button btnVer;
        private Button btnLog;
        private Panel pnlMainBtn;
        private Panel pnlConnection;
        private Button btnReadStatus;
        private Panel pnlSubButton;
        private ListBox lstMachine;
        private Panel pnlPath;
        private Panel pnlFS;
        private Panel pnlApertureStop;
        private Panel pnlObjective;
        private Panel pnlOpticalZoom;
        private Label lblZoom;
        private CheckBox chkSleepMode;
        private SpinButton spnZFocus;
        private ExTextBox txtZFocus;
        private SpinButton spnXStage;
        private SpinButton spnYStage;
        private Panel pnlZFocus;
        private SpinButton spnAS;
        private SpinButton spnFS;
        private SpinButton spnLamp;
        private SpinButton spnND;
        private SpinButton spnZoom;
        private Panel pnlDIALamp;
        private Panel pnlNDWheel;
        private RadioButton rbtCustom;
        private RadioButton rbtInformation;
        private RadioButton rbtSetting;
        private RadioButton rbtConnection;
        private Panel panel9;
        private CSCombBox cboINTS_ND;
        private CSCombBox cboEX;
        private CSCombBox cboCondenser;
        private CSCombBox cboFL2;
        private CSCombBox cboFL1;
        private CSCombBox cboBA;
        private CSCombBox cboObj;
        private Label lblName;
        private Button btnExit;
        private Panel pnlMicroscope;
        private PictureBox pctFL1Setting;
        private PictureBox pctMicroscope;
        private PictureBox pctLightPath_icon;
        private Label labelLighpath;
        private Panel pnlBarrier;
        private Label lblBarrier;
        private PictureBox pctBarrier_icon;
        private Panel pnlFL1;
        private PictureBox pctFL1_icon;
        private Label labelFL1;
        private Panel pnlFL2;
        private PictureBox pctFL2_icon;
        private Panel pnlExciter;
        private Label labelFL2;
        private Panel pnlCondenser;
        private PictureBox pctObjective_icon;
        private Label lblObjective;
        private PictureBox pctCondenser_icon;
        private Label labelCondenser;
        private Label lblDIAFieldStop;
        private PictureBox pctDIAFieldStop_icon;
        private Label lblApertureStop;
        private PictureBox pctApertureStop_icon;
        private SkinControl skinFL2Shutter;
        private SkinControl skinFL1Shutter;
        private SkinControl skinZStage;
        private Label labelZFocus;
        private SkinControl skinXYStage;
        private Label lblXYStage;
        private Label labelOpticalZoom;
        private SkinControl pctDummy_Zoom;
        private Panel pnlIntensilightND;
        private Panel pnlDIAShutter;
        private Label labelExciter;
        private PictureBox pctExciter_icon;
        private SkinControl skinIntensilight;
        private PictureBox pctIntensilight_icon;
        private Label labelIntensilightND;
        private Panel pnlEPIShutter;
        private Label labelEPIShutter;
        private SkinControl pctDummy_EPIShutter;
        private SkinControl skinDIActrl;
        private SkinControl skinDIAon;
        private Label labelDIALamp;
        private Label labelDIAShutter;
        private SkinControl pctDummy_DIAShutter;
        private Label labelNDWheel;
        private SkinControl pctDummy_EPIAll;
        private Panel pnlEPIAllShutter;
        private Panel pnlLightPath;
        private SkinControl skinRear;
        private SkinControl skinBino;
        private SkinControl skinFront;
        private SkinControl skinDIALamp;
        private SkinControl skinEPILamp;
        private Panel pnlEPILampLight;
        private Panel pnlDIALampLight;
        private SkinControl skinPhoto;
        private SkinControl skinNDPreset;
        private SkinControl skinDIAPreset;
        private SkinControl skinASPreset;
        private SkinControl pctFL2Setting;
        private SkinControl pctDIASetting;
        private SkinButton3Status skinZSpeed;
        private SkinButton3Status skinYSpeed;
        private SkinButton3Status skinXSpeed;
        private Panel pnlColorExciter;
        private SkinControl pctColorExciter;
        private SkinControl skinCtrlDIAShutter;
        private SkinControl skinCtrlEPIShutter;
        private SkinControl skinCtrlFL1Shutter;
        private SkinControl skinCtrlFL2Shutter;
        private PictureBox pctImageLogo;
        private PictureBox skinIntensilightLamp;
        private SkinControl skinCtrlDIAShutterOpen;
        private SkinControl skinCtrlEPIShutterOpen;
        private SkinControl skinCtrlFL2ShutterOpen;
        private SkinControl skinCtrlFL1ShutterOpen;
        private ShutterComponent shtCompFL1;
        private ShutterComponent shtCompFL2;
        private ShutterComponent shtCompEPI;
        private ShutterComponent shtCompDIA;
        private Panel pnlHanenoke;
        private SkinControl skinHanenoke;
        private PictureBox pctHanenoke_icon;
        private Label lblHanenoke;
        private PictureBox pctNDWheel;
        private BackgroundWorker bgWorker;
        private RadioButton rbtCustomColor;
        private RadioButton rbtSystemColor;
        private System.Windows.Forms.Timer KeyFncTimer;
        private Button btnCustomColor;
        private Panel pnlCustomColor;
        private Panel pnlCaptureInterlock;
        private CheckBox chkCaptureInterlock;
        private Label lblCaptureInterlock;
        private PictureBox pctCaptureInterlock;
        private Panel pnlManualLight;
        private SkinControl skinManualLight;
        private PictureBox pctColorFL1;
        private PictureBox pctColorFL2;
        private GroupBox grpLightpathColor;
        private VerticalTrackBar sliderZ;

        #endregion

        #region Message ID. Mask.

        /// <summary>
        /// These five category masks step by 0x1000, from 0x8000 to 0xC000. Each one pairs with one
        /// group of ulong bit masks below.
        /// </summary>
        private const int MSGID_MIC_METADATA_MASK = 0x8000;
        private const int MSGID_MIC_DATA_MASK = 0x9000;
        private const int MSGID_MIC_DEDICATED_MASK = 0xA000;
        private const int MSGID_MIC_ACCESORY_MASK = 0xB000;//ACCESORY ステータス
        private const int MSGID_MIC_GENERAL_MASK = 0xC000;

        //Metadata
        private const ulong MSGID_MIC_METADATA_MASK_NOSEPIECE = 0x1;
        /// <summary>
        /// Every metadata mask is a single bit. CUSTOM_OPTICS, 0x10000000000, is bit 40, which
        /// needs the ulong type.
        /// </summary>
        private const ulong MSGID_MIC_METADATA_MASK_TURRET1FILTER = 0x2;
        private const ulong MSGID_MIC_METADATA_MASK_TURRET2FILTER = 0x4;
        private const ulong MSGID_MIC_METADATA_MASK_CONDENSER = 0x8;
        private const ulong MSGID_MIC_METADATA_MASK_EXC_FILTERWHEEL = 0x10;
        private const ulong MSGID_MIC_METADATA_MASK_BAR_FILTERWHEEL = 0x20;
        private const ulong MSGID_MIC_METADATA_MASK_XYSTAGE_XRANGELOG = 0x400;
        private const ulong MSGID_MIC_METADATA_MASK_XYSTAGE_YRANGELOG = 0x800;
        private const ulong MSGID_MIC_METADATA_MASK_ZDRIVE_RANGELOG = 0x1000;
        private const ulong MSGID_MIC_METADATA_MASK_CUSTOM_OPTICS = 0x10000000000;


        //Data
        private const ulong MSGID_MIC_DATA_MASK_ZPOSITION = 0x1;
        /// <summary>
        /// Each data mask from ZPOSITION to YESCAPE is a single bit, running from bit 0 up to bit
        /// 34 (0x400000000).
        /// </summary>
        private const ulong MSGID_MIC_DATA_MASK_XPOSITION = 0x2;
        private const ulong MSGID_MIC_DATA_MASK_YPOSITION = 0x4;
        private const ulong MSGID_MIC_DATA_MASK_NOSEPIECE = 0x20;
        private const ulong MSGID_MIC_DATA_MASK_TURRET1POS = 0x40;
        private const ulong MSGID_MIC_DATA_MASK_TURRET1SHUTTER = 0x80;
        private const ulong MSGID_MIC_DATA_MASK_TURRET2POS = 0x100;
        private const ulong MSGID_MIC_DATA_MASK_TURRET2SHUTTER = 0x200;
        private const ulong MSGID_MIC_DATA_MASK_CONDENSER = 0x400;
        private const ulong MSGID_MIC_DATA_MASK_FILTERWHEEL_EXC = 0x800;
        private const ulong MSGID_MIC_DATA_MASK_FILTERWHEEL_BARRIER = 0x1000;
        private const ulong MSGID_MIC_DATA_MASK_LIGHTPATH = 0x2000;
        private const ulong MSGID_MIC_DATA_MASK_SHUTTER_EPI = 0x8000;
        private const ulong MSGID_MIC_DATA_MASK_SHUTTER_DIA = 0x00010000;
        private const ulong MSGID_MIC_DATA_MASK_DIALAMP_VOLTAGE = 0x00040000;
        private const ulong MSGID_MIC_DATA_MASK_DIALAMP_SWITCH = 0x00080000;
        private const ulong MSGID_MIC_DATA_MASK_DIALAMP_CTRLMODE = 0x00100000;
        private const ulong MSGID_MIC_DATA_MASK_INTENSILIGHT_POS = 0x00200000;
        private const ulong MSGID_MIC_DATA_MASK_INTENSILIGHT_SHUTTER = 0x00400000;
        private const ulong MSGID_MIC_DATA_MASK_OPTZOOM = 0x20000000;
        private const ulong MSGID_MIC_DATA_MASK_DIAFIELDSTOP = 0x40000000;
        private const ulong MSGID_MIC_DATA_MASK_APERTURESTOP = 0x80000000;
        private const ulong MSGID_MIC_DATA_MASK_NDFILTER = 0x100000000;
        private const ulong MSGID_MIC_DATA_MASK_ZESCAPE = 0x200000000;
        private const ulong MSGID_MIC_DATA_MASK_XYESCAPE = 0x400000000;
        /// <summary>
        /// The speed masks set bit 60 (0x1000000000000000) on top of the low bits 1, 2 and 4. Those
        /// low bits are the same ones used by ZPOSITION, XPOSITION and YPOSITION. For example,
        /// ZSPEED &amp; ZPOSITION equals 0x1, so only bit 60 tells the two apart.
        /// </summary>
        private const ulong MSGID_MIC_DATA_MASK_ZSPEED = 0x1000000000000001;
        private const ulong MSGID_MIC_DATA_MASK_XSPEED = 0x1000000000000002;
        private const ulong MSGID_MIC_DATA_MASK_YSPEED = 0x1000000000000004;

        //Dedicated
        private const ulong MSGID_MIC_DEDICATED_MASK_SLEEP = 0x00010000;
        /// <summary>
        /// The dedicated masks from SLEEP (bit 16) up through REVO_INTENSITY (bit 36) are single
        /// bits.
        /// </summary>
        private const ulong MSGID_MIC_DEDICATED_MASK_NOSEPIECE = 0x00020000;
        private const ulong MSGID_MIC_DEDICATED_MASK_LIGHTPATH = 0x00040000;
        private const ulong MSGID_MIC_DEDICATED_MASK_OPTZOOM = 0x00080000;
        private const ulong MSGID_MIC_DEDICATED_MASK_CAPTURE = 0x00100000;
        private const ulong MSGID_MIC_DEDICATED_MASK_PHOTO = 0x00200000;
        private const ulong MSGID_MIC_DEDICATED_MASK_SHUTTER = 0x00800000;
        private const ulong MSGID_MIC_DEDICATED_MASK_ZRESET = 0x01000000;
        /// <summary>
        /// ZABS uses bit 0, well below the other dedicated masks, which begin at bit 16.
        /// </summary>
        private const ulong MSGID_MIC_DEDICATED_MASK_ZABS = 1;
        /// <summary>
        /// MODE1 through MODE8 are eight consecutive bits, from bit 25 (0x02000000) to bit 32
        /// (0x100000000). MODE8 therefore needs more than 32 bits.
        /// </summary>
        private const ulong MSGID_MIC_DEDICATED_MASK_MODE1 = 0x02000000;
        private const ulong MSGID_MIC_DEDICATED_MASK_MODE2 = 0x04000000;
        private const ulong MSGID_MIC_DEDICATED_MASK_MODE3 = 0x08000000;
        private const ulong MSGID_MIC_DEDICATED_MASK_MODE4 = 0x10000000;
        private const ulong MSGID_MIC_DEDICATED_MASK_MODE5 = 0x20000000;
        private const ulong MSGID_MIC_DEDICATED_MASK_MODE6 = 0x40000000;
        private const ulong MSGID_MIC_DEDICATED_MASK_MODE7 = 0x80000000;
        private const ulong MSGID_MIC_DEDICATED_MASK_MODE8 = 0x100000000;

        private const ulong MSGID_MIC_DEDICATED_MASK_ECHO_MODE = 0x200000000;
        private const ulong MSGID_MIC_DEDICATED_MASK_DEVICE_STATUS = 0x400000000;
        private const ulong MSGID_MIC_DEDICATED_MASK_LIGHT_INTENSITY_MANAGEMENT = 0x800000000;
        private const ulong MSGID_MIC_DEDICATED_MASK_REVO_INTENSITY = 0x1000000000;

        //General
        //XYステージとZステージのリミット解除
        private const ulong MSGID_MIC_GENERAL_MASK_XYSTAGE_LIMIT = 0x400;
        /// <summary>
        /// Like the other general masks, ZSTAGE_LIMIT 0x1000, ERGO_HELP 0x2000 and EPISHUTTERALL
        /// 0x4000 are each a single bit.
        /// </summary>
        private const ulong MSGID_MIC_GENERAL_MASK_ZSTAGE_LIMIT = 0x1000;
        private const ulong MSGID_MIC_GENERAL_MASK_ERGO_HELP = 0x2000;
        private const ulong MSGID_MIC_GENERAL_MASK_EPISHUTTERALL = 0x4000;

        #endregion

        /// <summary>
        /// Starts as null, so any code that raises it must check for null first.
        /// </summary>
        protected PropertyChangedEventHandler poValueChangedEventHander = null;

        public frmMain()
        {
            // The font is assigned before InitializeComponent, so it is already in place when the
            // controls are created and added.
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            InitializeComponent();

            // This needs the panels and shutter components that InitializeComponent has just
            // created.
            ControlSettingsForSkin();
            // The wait cursor is set here and is not reset anywhere in this constructor.
            this.Cursor = Cursors.WaitCursor;
            lightPathLocation = new Point(pnlLightPath.Location.X, pnlLightPath.Location.Y);

            // Field initializers run before this constructor body, so _QueueList already exists
            // here and Clear cannot meet null.
            _QueueList.Clear();
        }


        /// <summary>
        /// CancelAsync only sets CancellationPending. The worker stops only if its DoWork code
        /// checks that flag. The call also throws InvalidOperationException when
        /// WorkerSupportsCancellation is false.
        /// </summary>
        private void StopWorker()
        {
            // When the worker is idle, nothing happens, so calling this repeatedly or before any
            // run is harmless.
            if (bgWorker.IsBusy)
            {
                bgWorker.CancelAsync();
            }
        }

        /// <summary>
        /// Starts as an empty 0 by 0 size.
        /// </summary>
        Size formSize = new Size(0, 0);
        /// <summary>
        /// set skin control's event for Mouse Down
        /// </summary>
        private void ControlSettingsForSkin()
        {
            // OfType does not recurse. Only panels placed directly on the form are visited, and
            // within them only their direct SkinControl children, so a SkinControl nested deeper
            // gets no handler here.
            foreach (Panel pnl in this.Controls.OfType<Panel>())
            {
                // Each call adds another handler. Running this method twice would make one press
                // call OnButtonClick twice.
                foreach (SkinControl skinControl in pnl.Controls.OfType<SkinControl>())
                {
                    skinControl.MouseDown += new MouseEventHandler(OnSkinControl_MouseClick);
                }
            }

            // for shutter
            shtCompFL1.AddMouseDownEvent(OnSkinControl_MouseClick);
            // ShutterComponent controls receive the same handler through AddMouseDownEvent rather
            // than the panel loop, so a press on them also reaches OnButtonClick.
            shtCompFL2.AddMouseDownEvent(OnSkinControl_MouseClick);
            shtCompDIA.AddMouseDownEvent(OnSkinControl_MouseClick);
            shtCompEPI.AddMouseDownEvent(OnSkinControl_MouseClick);
        }

        /// <summary>
        /// not notify 'lower resolution' on Control
        /// </summary>
        bool m_Invalidate = true;
        /// <summary>
        /// A frmMainCustomColor instance is created by the field initializer, once for each
        /// frmMain, before the constructor body runs.
        /// </summary>
        frmMainCustomColor frmCustomColor = new frmMainCustomColor();

        /// <summary>
        /// Two fixed RGB colours: 242,232,143 for selected text and 175,184,200 for default text.
        /// </summary>
        Color selectedTextColor = Color.FromArgb(242, 232, 143);
        Color defaultTextColor = Color.FromArgb(175, 184, 200);

        /// <summary>
        /// This is attached to MouseDown, so it fires when the button is pressed, not on release.
        /// The original sender is passed on to OnButtonClick.
        /// </summary>
        private void OnSkinControl_MouseClick(object sender, MouseEventArgs e)
        {
            // Right and middle presses are ignored, so only the left button reaches OnButtonClick.
            if (e.Button == MouseButtons.Left)
            {
                OnButtonClick(sender);
            }
        }

        /// <summary>
        /// Lock to access 'frmMain.cs'
        /// </summary>
        private object lockObject = new object();

        /// <summary>
        /// Queue&lt;T&gt; is not thread-safe, so any access from more than one thread has to be
        /// serialised by the caller.
        /// </summary>
        Queue<MessageParam> _QueueList = new Queue<MessageParam>();
        /// <summary>
        /// This is a second lock object, separate from lockObject. Locking one of them does not
        /// block code that locks the other.
        /// </summary>
        private object syncObject = new object();
    }
}
