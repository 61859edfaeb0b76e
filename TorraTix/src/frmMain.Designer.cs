namespace TorraTix
{
    partial class frmMain
    {
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCustomColor = new System.Windows.Forms.Panel();
            this.skinCtrlFL1ShutterOpen = new TorraTix.Common.SkinControl(this.components);
            this.skinCtrlFL1Shutter = new TorraTix.Common.SkinControl(this.components);
            this.skinCtrlFL2ShutterOpen = new TorraTix.Common.SkinControl(this.components);
            this.skinCtrlFL2Shutter = new TorraTix.Common.SkinControl(this.components);
            this.skinCtrlEPIShutterOpen = new TorraTix.Common.SkinControl(this.components);
            this.skinCtrlEPIShutter = new TorraTix.Common.SkinControl(this.components);
            this.skinCtrlDIAShutterOpen = new TorraTix.Common.SkinControl(this.components);
            this.skinCtrlDIAShutter = new TorraTix.Common.SkinControl(this.components);
            this.pctColorFL1 = new System.Windows.Forms.PictureBox();
            this.pctColorFL2 = new System.Windows.Forms.PictureBox();
            this.pnlColorExciter = new System.Windows.Forms.Panel();
            this.pctColorExciter = new TorraTix.Common.SkinControl(this.components);
            this.skinIntensilightLamp = new System.Windows.Forms.PictureBox();
            this.pnlEPILampLight = new System.Windows.Forms.Panel();
            this.skinEPILamp = new TorraTix.Common.SkinControl(this.components);
            this.pnlDIALampLight = new System.Windows.Forms.Panel();
            this.skinDIALamp = new TorraTix.Common.SkinControl(this.components);
            this.pnlLightPath = new System.Windows.Forms.Panel();
            this.skinBino = new TorraTix.Common.SkinControl(this.components);
            this.skinFront = new TorraTix.Common.SkinControl(this.components);
            this.skinRear = new TorraTix.Common.SkinControl(this.components);
            this.pnlMicroscope = new System.Windows.Forms.Panel();
            this.pctMicroscope = new System.Windows.Forms.PictureBox();
            this.pctFL2Setting = new TorraTix.Common.SkinControl(this.components);
            this.pctFL1Setting = new System.Windows.Forms.PictureBox();
            this.pctDIASetting = new TorraTix.Common.SkinControl(this.components);
            this.pnlPath = new System.Windows.Forms.Panel();
            this.pctLightPath_icon = new System.Windows.Forms.PictureBox();
            this.labelLighpath = new System.Windows.Forms.Label();
            this.txtPath = new MisaRo.ExTextBox();
            this.chkPathLink = new System.Windows.Forms.CheckBox();
            this.pnlObjective = new System.Windows.Forms.Panel();
            this.pctObjective_icon = new System.Windows.Forms.PictureBox();
            this.lblObjective = new System.Windows.Forms.Label();
            this.cboObj = new MisaRo.CSCombBox();
            this.chkObjLink = new System.Windows.Forms.CheckBox();
            this.pnlFL2 = new System.Windows.Forms.Panel();
            this.pctFL2_icon = new System.Windows.Forms.PictureBox();
            this.labelFL2 = new System.Windows.Forms.Label();
            this.cboFL2 = new MisaRo.CSCombBox();
            this.skinFL2Shutter = new TorraTix.Common.SkinControl(this.components);
            this.pnlBarrier = new System.Windows.Forms.Panel();
            this.pctBarrier_icon = new System.Windows.Forms.PictureBox();
            this.lblBarrier = new System.Windows.Forms.Label();
            this.cboBA = new MisaRo.CSCombBox();
            this.pnlFL1 = new System.Windows.Forms.Panel();
            this.pctFL1_icon = new System.Windows.Forms.PictureBox();
            this.labelFL1 = new System.Windows.Forms.Label();
            this.cboFL1 = new MisaRo.CSCombBox();
            this.skinFL1Shutter = new TorraTix.Common.SkinControl(this.components);
            this.pnlExciter = new System.Windows.Forms.Panel();
            this.pctExciter_icon = new System.Windows.Forms.PictureBox();
            this.labelExciter = new System.Windows.Forms.Label();
            this.cboEX = new MisaRo.CSCombBox();
            this.pnlIntensilightND = new System.Windows.Forms.Panel();
            this.pctIntensilight_icon = new System.Windows.Forms.PictureBox();
            this.labelIntensilightND = new System.Windows.Forms.Label();
            this.cboINTS_ND = new MisaRo.CSCombBox();
            this.skinIntensilight = new TorraTix.Common.SkinControl(this.components);
            this.pnlEPIShutter = new System.Windows.Forms.Panel();
            this.labelEPIShutter = new System.Windows.Forms.Label();
            this.pctDummy_EPIShutter = new TorraTix.Common.SkinControl(this.components);
            this.pnlEPIAllShutter = new System.Windows.Forms.Panel();
            this.pctDummy_EPIAll = new TorraTix.Common.SkinControl(this.components);
            this.pnlCondenser = new System.Windows.Forms.Panel();
            this.pctCondenser_icon = new System.Windows.Forms.PictureBox();
            this.labelCondenser = new System.Windows.Forms.Label();
            this.cboCondenser = new MisaRo.CSCombBox();
            this.pnlApertureStop = new System.Windows.Forms.Panel();
            this.pctApertureStop_icon = new System.Windows.Forms.PictureBox();
            this.lblApertureStop = new System.Windows.Forms.Label();
            this.txtAS = new MisaRo.ExTextBox();
            this.spnAS = new MisaRo.SpinButton();
            this.skinASPreset = new TorraTix.Common.SkinControl(this.components);
            this.pnlFS = new System.Windows.Forms.Panel();
            this.pctDIAFieldStop_icon = new System.Windows.Forms.PictureBox();
            this.lblDIAFieldStop = new System.Windows.Forms.Label();
            this.txtFS = new MisaRo.ExTextBox();
            this.spnFS = new MisaRo.SpinButton();
            this.skinDIAPreset = new TorraTix.Common.SkinControl(this.components);
            this.pnlCaptureInterlock = new System.Windows.Forms.Panel();
            this.pctCaptureInterlock = new System.Windows.Forms.PictureBox();
            this.lblCaptureInterlock = new System.Windows.Forms.Label();
            this.chkCaptureInterlock = new System.Windows.Forms.CheckBox();
            this.pnlZFocus = new System.Windows.Forms.Panel();
            this.labelZFocus = new System.Windows.Forms.Label();
            this.skinZStage = new TorraTix.Common.SkinControl(this.components);
            this.txtZFocus = new MisaRo.ExTextBox();
            this.spnZFocus = new MisaRo.SpinButton();
            this.skinZSpeed = new TorraTix.Common.SkinButton3Status(this.components);
            this.sliderZ = new MisaRo.VerticalTrackBar();
            this.pnlXYStage = new System.Windows.Forms.Panel();
            this.lblXYStage = new System.Windows.Forms.Label();
            this.skinXYStage = new TorraTix.Common.SkinControl(this.components);
            this.txtXStage = new MisaRo.ExTextBox();
            this.txtYStage = new MisaRo.ExTextBox();
            this.spnXStage = new MisaRo.SpinButton();
            this.skinXSpeed = new TorraTix.Common.SkinButton3Status(this.components);
            this.spnYStage = new MisaRo.SpinButton();
            this.skinYSpeed = new TorraTix.Common.SkinButton3Status(this.components);
            this.pnlManualLight = new System.Windows.Forms.Panel();
            this.skinManualLight = new TorraTix.Common.SkinControl(this.components);
            this.pnlOpticalZoom = new System.Windows.Forms.Panel();
            this.labelOpticalZoom = new System.Windows.Forms.Label();
            this.chkZoomLink = new System.Windows.Forms.CheckBox();
            this.pctDummy_Zoom = new TorraTix.Common.SkinControl(this.components);
            this.lblZoom = new System.Windows.Forms.Label();
            this.txtZoom = new MisaRo.ExTextBox();
            this.spnZoom = new MisaRo.SpinButton();
            this.pnlNDWheel = new System.Windows.Forms.Panel();
            this.pctNDWheel = new System.Windows.Forms.PictureBox();
            this.labelNDWheel = new System.Windows.Forms.Label();
            this.txtND = new MisaRo.ExTextBox();
            this.spnND = new MisaRo.SpinButton();
            this.skinNDPreset = new TorraTix.Common.SkinControl(this.components);
            this.pnlDIALamp = new System.Windows.Forms.Panel();
            this.labelDIALamp = new System.Windows.Forms.Label();
            this.skinDIAon = new TorraTix.Common.SkinControl(this.components);
            this.skinDIActrl = new TorraTix.Common.SkinControl(this.components);
            this.spnLamp = new MisaRo.SpinButton();
            this.skinPhoto = new TorraTix.Common.SkinControl(this.components);
            this.pnlDIAShutter = new System.Windows.Forms.Panel();
            this.labelDIAShutter = new System.Windows.Forms.Label();
            this.pctDummy_DIAShutter = new TorraTix.Common.SkinControl(this.components);
            this.pnlHanenoke = new System.Windows.Forms.Panel();
            this.pctHanenoke_icon = new System.Windows.Forms.PictureBox();
            this.lblHanenoke = new System.Windows.Forms.Label();
            this.skinHanenoke = new TorraTix.Common.SkinControl(this.components);
            this.pctImageLogo = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlMainBtn = new System.Windows.Forms.Panel();
            this.rbtConnection = new System.Windows.Forms.RadioButton();
            this.rbtSetting = new System.Windows.Forms.RadioButton();
            this.rbtInformation = new System.Windows.Forms.RadioButton();
            this.rbtCustom = new System.Windows.Forms.RadioButton();
            this.pnlSubButton = new System.Windows.Forms.Panel();
            this.pnlConnection = new System.Windows.Forms.Panel();
            this.lstMachine = new System.Windows.Forms.ListBox();
            this.btnReadStatus = new System.Windows.Forms.Button();
            this.pnlSetting = new System.Windows.Forms.Panel();
            this.btnSetup = new System.Windows.Forms.Button();
            this.btnFocus = new System.Windows.Forms.Button();
            this.btnZUpper = new System.Windows.Forms.Button();
            this.btnXYSet = new System.Windows.Forms.Button();
            this.btnMicroscope = new System.Windows.Forms.Button();
            this.btnErgo = new System.Windows.Forms.Button();
            this.chkSleepMode = new System.Windows.Forms.CheckBox();
            this.grpLightpathColor = new System.Windows.Forms.GroupBox();
            this.rbtSystemColor = new System.Windows.Forms.RadioButton();
            this.rbtCustomColor = new System.Windows.Forms.RadioButton();
            this.btnCustomColor = new System.Windows.Forms.Button();
            this.pnlInfomation = new System.Windows.Forms.Panel();
            this.btnLog = new System.Windows.Forms.Button();
            this.btnVer = new System.Windows.Forms.Button();
            this.pnlCustom = new System.Windows.Forms.Panel();
            this.btnProfile = new System.Windows.Forms.Button();
            this.btnMode1 = new System.Windows.Forms.Button();
            this.btnMode2 = new System.Windows.Forms.Button();
            this.btnMode3 = new System.Windows.Forms.Button();
            this.btnMode4 = new System.Windows.Forms.Button();
            this.btnMode5 = new System.Windows.Forms.Button();
            this.btnMode6 = new System.Windows.Forms.Button();
            this.btnMode7 = new System.Windows.Forms.Button();
            this.btnMode8 = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.shtCompFL1 = new TorraTix.Common.ShutterComponent(this.components);
            this.shtCompFL2 = new TorraTix.Common.ShutterComponent(this.components);
            this.shtCompEPI = new TorraTix.Common.ShutterComponent(this.components);
            this.shtCompDIA = new TorraTix.Common.ShutterComponent(this.components);
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.KeyFncTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlCustomColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlFL1ShutterOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlFL1Shutter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlFL2ShutterOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlFL2Shutter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlEPIShutterOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlEPIShutter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlDIAShutterOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlDIAShutter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctColorFL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctColorFL2)).BeginInit();
            this.pnlColorExciter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctColorExciter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinIntensilightLamp)).BeginInit();
            this.pnlEPILampLight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinEPILamp)).BeginInit();
            this.pnlDIALampLight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinDIALamp)).BeginInit();
            this.pnlLightPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinBino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinFront)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinRear)).BeginInit();
            this.pnlMicroscope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctMicroscope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL2Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL1Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDIASetting)).BeginInit();
            this.pnlPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLightPath_icon)).BeginInit();
            this.pnlObjective.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctObjective_icon)).BeginInit();
            this.pnlFL2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL2_icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinFL2Shutter)).BeginInit();
            this.pnlBarrier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBarrier_icon)).BeginInit();
            this.pnlFL1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL1_icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinFL1Shutter)).BeginInit();
            this.pnlExciter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctExciter_icon)).BeginInit();
            this.pnlIntensilightND.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctIntensilight_icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinIntensilight)).BeginInit();
            this.pnlEPIShutter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDummy_EPIShutter)).BeginInit();
            this.pnlEPIAllShutter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDummy_EPIAll)).BeginInit();
            this.pnlCondenser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCondenser_icon)).BeginInit();
            this.pnlApertureStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctApertureStop_icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinASPreset)).BeginInit();
            this.pnlFS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDIAFieldStop_icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinDIAPreset)).BeginInit();
            this.pnlCaptureInterlock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCaptureInterlock)).BeginInit();
            this.pnlZFocus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinZStage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinZSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderZ)).BeginInit();
            this.pnlXYStage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinXYStage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinXSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinYSpeed)).BeginInit();
            this.pnlManualLight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinManualLight)).BeginInit();
            this.pnlOpticalZoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDummy_Zoom)).BeginInit();
            this.pnlNDWheel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctNDWheel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinNDPreset)).BeginInit();
            this.pnlDIALamp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinDIAon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinDIActrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPhoto)).BeginInit();
            this.pnlDIAShutter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDummy_DIAShutter)).BeginInit();
            this.pnlHanenoke.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctHanenoke_icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinHanenoke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctImageLogo)).BeginInit();
            this.panel9.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlMainBtn.SuspendLayout();
            this.pnlSubButton.SuspendLayout();
            this.pnlConnection.SuspendLayout();
            this.pnlSetting.SuspendLayout();
            this.grpLightpathColor.SuspendLayout();
            this.pnlInfomation.SuspendLayout();
            this.pnlCustom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCustomColor
            // 
            this.pnlCustomColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.pnlCustomColor.Location = new System.Drawing.Point(164, 64);
            this.pnlCustomColor.Name = "pnlCustomColor";
            this.pnlCustomColor.Size = new System.Drawing.Size(220, 465);
            this.pnlCustomColor.TabIndex = 0;
            this.pnlCustomColor.Visible = false;
            this.pnlCustomColor.VisibleChanged += new System.EventHandler(this.pnlCustomColor_VisibleChanged);
            // 
            // skinCtrlFL1ShutterOpen
            // 
            this.skinCtrlFL1ShutterOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinCtrlFL1ShutterOpen.BackgroundImage = global::TorraTix.Properties.Resources.FL_Shutter1_open_b;
            this.skinCtrlFL1ShutterOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinCtrlFL1ShutterOpen.CauseValidate = false;
            this.skinCtrlFL1ShutterOpen.Checked = false;
            this.skinCtrlFL1ShutterOpen.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinCtrlFL1ShutterOpen.EnableImage = global::TorraTix.Properties.Resources.FL_Shutter1_open_c;
            this.skinCtrlFL1ShutterOpen.Image = global::TorraTix.Properties.Resources.FL_Shutter1_open_a;
            this.skinCtrlFL1ShutterOpen.KeyID = 1002;
            this.skinCtrlFL1ShutterOpen.Location = new System.Drawing.Point(525, 252);
            this.skinCtrlFL1ShutterOpen.MaskImage = null;
            this.skinCtrlFL1ShutterOpen.Name = "skinCtrlFL1ShutterOpen";
            this.skinCtrlFL1ShutterOpen.NormalImage = global::TorraTix.Properties.Resources.FL_Shutter1_open_a;
            this.skinCtrlFL1ShutterOpen.Size = new System.Drawing.Size(20, 20);
            this.skinCtrlFL1ShutterOpen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinCtrlFL1ShutterOpen.TabIndex = 1;
            this.skinCtrlFL1ShutterOpen.TabStop = false;
            this.skinCtrlFL1ShutterOpen.TransparentColor = System.Drawing.Color.Fuchsia;
            this.skinCtrlFL1ShutterOpen.Visible = false;
            // 
            // skinCtrlFL1Shutter
            // 
            this.skinCtrlFL1Shutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinCtrlFL1Shutter.BackgroundImage = global::TorraTix.Properties.Resources.FL_Shutter1_b;
            this.skinCtrlFL1Shutter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinCtrlFL1Shutter.CauseValidate = false;
            this.skinCtrlFL1Shutter.Checked = false;
            this.skinCtrlFL1Shutter.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinCtrlFL1Shutter.EnableImage = global::TorraTix.Properties.Resources.FL_Shutter1_c;
            this.skinCtrlFL1Shutter.Image = global::TorraTix.Properties.Resources.FL_Shutter1_a;
            this.skinCtrlFL1Shutter.KeyID = 1002;
            this.skinCtrlFL1Shutter.Location = new System.Drawing.Point(505, 272);
            this.skinCtrlFL1Shutter.MaskImage = null;
            this.skinCtrlFL1Shutter.Name = "skinCtrlFL1Shutter";
            this.skinCtrlFL1Shutter.NormalImage = global::TorraTix.Properties.Resources.FL_Shutter1_a;
            this.skinCtrlFL1Shutter.Size = new System.Drawing.Size(20, 20);
            this.skinCtrlFL1Shutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinCtrlFL1Shutter.TabIndex = 2;
            this.skinCtrlFL1Shutter.TabStop = false;
            this.skinCtrlFL1Shutter.TransparentColor = System.Drawing.Color.Fuchsia;
            this.skinCtrlFL1Shutter.Visible = false;
            // 
            // skinCtrlFL2ShutterOpen
            // 
            this.skinCtrlFL2ShutterOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinCtrlFL2ShutterOpen.BackgroundImage = global::TorraTix.Properties.Resources.FL_Shutter2_open_b;
            this.skinCtrlFL2ShutterOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinCtrlFL2ShutterOpen.CauseValidate = false;
            this.skinCtrlFL2ShutterOpen.Checked = false;
            this.skinCtrlFL2ShutterOpen.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinCtrlFL2ShutterOpen.EnableImage = global::TorraTix.Properties.Resources.FL_Shutter2_open_c;
            this.skinCtrlFL2ShutterOpen.Image = global::TorraTix.Properties.Resources.FL_Shutter2_open_a;
            this.skinCtrlFL2ShutterOpen.KeyID = 1003;
            this.skinCtrlFL2ShutterOpen.Location = new System.Drawing.Point(525, 217);
            this.skinCtrlFL2ShutterOpen.MaskImage = null;
            this.skinCtrlFL2ShutterOpen.Name = "skinCtrlFL2ShutterOpen";
            this.skinCtrlFL2ShutterOpen.NormalImage = global::TorraTix.Properties.Resources.FL_Shutter2_open_a;
            this.skinCtrlFL2ShutterOpen.Size = new System.Drawing.Size(20, 20);
            this.skinCtrlFL2ShutterOpen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinCtrlFL2ShutterOpen.TabIndex = 3;
            this.skinCtrlFL2ShutterOpen.TabStop = false;
            this.skinCtrlFL2ShutterOpen.TransparentColor = System.Drawing.Color.Fuchsia;
            this.skinCtrlFL2ShutterOpen.Visible = false;
            // 
            // skinCtrlFL2Shutter
            // 
            this.skinCtrlFL2Shutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinCtrlFL2Shutter.BackgroundImage = global::TorraTix.Properties.Resources.FL_Shutter2_b;
            this.skinCtrlFL2Shutter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinCtrlFL2Shutter.CauseValidate = false;
            this.skinCtrlFL2Shutter.Checked = false;
            this.skinCtrlFL2Shutter.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinCtrlFL2Shutter.EnableImage = global::TorraTix.Properties.Resources.FL_Shutter2_c;
            this.skinCtrlFL2Shutter.Image = global::TorraTix.Properties.Resources.FL_Shutter2_a;
            this.skinCtrlFL2Shutter.KeyID = 1003;
            this.skinCtrlFL2Shutter.Location = new System.Drawing.Point(505, 237);
            this.skinCtrlFL2Shutter.MaskImage = null;
            this.skinCtrlFL2Shutter.Name = "skinCtrlFL2Shutter";
            this.skinCtrlFL2Shutter.NormalImage = global::TorraTix.Properties.Resources.FL_Shutter2_a;
            this.skinCtrlFL2Shutter.Size = new System.Drawing.Size(20, 20);
            this.skinCtrlFL2Shutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinCtrlFL2Shutter.TabIndex = 4;
            this.skinCtrlFL2Shutter.TabStop = false;
            this.skinCtrlFL2Shutter.TransparentColor = System.Drawing.Color.Fuchsia;
            this.skinCtrlFL2Shutter.Visible = false;
            // 
            // skinCtrlEPIShutterOpen
            // 
            this.skinCtrlEPIShutterOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinCtrlEPIShutterOpen.BackgroundImage = global::TorraTix.Properties.Resources.EPI_Shutter_open_b;
            this.skinCtrlEPIShutterOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinCtrlEPIShutterOpen.CauseValidate = false;
            this.skinCtrlEPIShutterOpen.Checked = false;
            this.skinCtrlEPIShutterOpen.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinCtrlEPIShutterOpen.EnableImage = global::TorraTix.Properties.Resources.EPI_Shutter_open_c;
            this.skinCtrlEPIShutterOpen.Image = global::TorraTix.Properties.Resources.EPI_Shutter_open_a;
            this.skinCtrlEPIShutterOpen.KeyID = 1014;
            this.skinCtrlEPIShutterOpen.Location = new System.Drawing.Point(412, 268);
            this.skinCtrlEPIShutterOpen.MaskImage = null;
            this.skinCtrlEPIShutterOpen.Name = "skinCtrlEPIShutterOpen";
            this.skinCtrlEPIShutterOpen.NormalImage = global::TorraTix.Properties.Resources.EPI_Shutter_open_a;
            this.skinCtrlEPIShutterOpen.Size = new System.Drawing.Size(20, 20);
            this.skinCtrlEPIShutterOpen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinCtrlEPIShutterOpen.TabIndex = 5;
            this.skinCtrlEPIShutterOpen.TabStop = false;
            this.skinCtrlEPIShutterOpen.TransparentColor = System.Drawing.Color.Fuchsia;
            this.skinCtrlEPIShutterOpen.Visible = false;
            // 
            // skinCtrlEPIShutter
            // 
            this.skinCtrlEPIShutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinCtrlEPIShutter.BackgroundImage = global::TorraTix.Properties.Resources.EPI_Shutter_b;
            this.skinCtrlEPIShutter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinCtrlEPIShutter.CauseValidate = false;
            this.skinCtrlEPIShutter.Checked = false;
            this.skinCtrlEPIShutter.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinCtrlEPIShutter.EnableImage = global::TorraTix.Properties.Resources.EPI_Shutter_c;
            this.skinCtrlEPIShutter.Image = global::TorraTix.Properties.Resources.EPI_Shutter_a;
            this.skinCtrlEPIShutter.KeyID = 1014;
            this.skinCtrlEPIShutter.Location = new System.Drawing.Point(392, 288);
            this.skinCtrlEPIShutter.MaskImage = null;
            this.skinCtrlEPIShutter.Name = "skinCtrlEPIShutter";
            this.skinCtrlEPIShutter.NormalImage = global::TorraTix.Properties.Resources.EPI_Shutter_a;
            this.skinCtrlEPIShutter.Size = new System.Drawing.Size(20, 20);
            this.skinCtrlEPIShutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinCtrlEPIShutter.TabIndex = 6;
            this.skinCtrlEPIShutter.TabStop = false;
            this.skinCtrlEPIShutter.TransparentColor = System.Drawing.Color.Fuchsia;
            this.skinCtrlEPIShutter.Visible = false;
            // 
            // skinCtrlDIAShutterOpen
            // 
            this.skinCtrlDIAShutterOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinCtrlDIAShutterOpen.BackgroundImage = global::TorraTix.Properties.Resources.DIA_Shutter_open_b;
            this.skinCtrlDIAShutterOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinCtrlDIAShutterOpen.CauseValidate = false;
            this.skinCtrlDIAShutterOpen.Checked = false;
            this.skinCtrlDIAShutterOpen.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinCtrlDIAShutterOpen.EnableImage = global::TorraTix.Properties.Resources.DIA_Shutter_open_c;
            this.skinCtrlDIAShutterOpen.Image = global::TorraTix.Properties.Resources.DIA_Shutter_open_a;
            this.skinCtrlDIAShutterOpen.KeyID = 1019;
            this.skinCtrlDIAShutterOpen.Location = new System.Drawing.Point(488, 435);
            this.skinCtrlDIAShutterOpen.MaskImage = null;
            this.skinCtrlDIAShutterOpen.Name = "skinCtrlDIAShutterOpen";
            this.skinCtrlDIAShutterOpen.NormalImage = global::TorraTix.Properties.Resources.DIA_Shutter_open_a;
            this.skinCtrlDIAShutterOpen.Size = new System.Drawing.Size(20, 20);
            this.skinCtrlDIAShutterOpen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinCtrlDIAShutterOpen.TabIndex = 7;
            this.skinCtrlDIAShutterOpen.TabStop = false;
            this.skinCtrlDIAShutterOpen.TransparentColor = System.Drawing.Color.Fuchsia;
            this.skinCtrlDIAShutterOpen.Visible = false;
            // 
            // skinCtrlDIAShutter
            // 
            this.skinCtrlDIAShutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinCtrlDIAShutter.BackgroundImage = global::TorraTix.Properties.Resources.DIA_Shutter_b;
            this.skinCtrlDIAShutter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinCtrlDIAShutter.CauseValidate = false;
            this.skinCtrlDIAShutter.Checked = false;
            this.skinCtrlDIAShutter.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinCtrlDIAShutter.EnableImage = global::TorraTix.Properties.Resources.DIA_Shutter_c;
            this.skinCtrlDIAShutter.Image = global::TorraTix.Properties.Resources.DIA_Shutter_a;
            this.skinCtrlDIAShutter.KeyID = 1019;
            this.skinCtrlDIAShutter.Location = new System.Drawing.Point(468, 455);
            this.skinCtrlDIAShutter.MaskImage = null;
            this.skinCtrlDIAShutter.Name = "skinCtrlDIAShutter";
            this.skinCtrlDIAShutter.NormalImage = global::TorraTix.Properties.Resources.DIA_Shutter_a;
            this.skinCtrlDIAShutter.Size = new System.Drawing.Size(20, 20);
            this.skinCtrlDIAShutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinCtrlDIAShutter.TabIndex = 8;
            this.skinCtrlDIAShutter.TabStop = false;
            this.skinCtrlDIAShutter.TransparentColor = System.Drawing.Color.Fuchsia;
            this.skinCtrlDIAShutter.Visible = false;
            // 
            // pctColorFL1
            // 
            this.pctColorFL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.pctColorFL1.Image = global::TorraTix.Properties.Resources.Cube_Ba_Ex_Dm;
            this.pctColorFL1.Location = new System.Drawing.Point(451, 264);
            this.pctColorFL1.Name = "pctColorFL1";
            this.pctColorFL1.Size = new System.Drawing.Size(24, 32);
            this.pctColorFL1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctColorFL1.TabIndex = 9;
            this.pctColorFL1.TabStop = false;
            // 
            // pctColorFL2
            // 
            this.pctColorFL2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.pctColorFL2.Image = global::TorraTix.Properties.Resources.Cube_Ba_Ex_Dm;
            this.pctColorFL2.Location = new System.Drawing.Point(451, 229);
            this.pctColorFL2.Name = "pctColorFL2";
            this.pctColorFL2.Size = new System.Drawing.Size(24, 32);
            this.pctColorFL2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctColorFL2.TabIndex = 10;
            this.pctColorFL2.TabStop = false;
            // 
            // pnlColorExciter
            // 
            this.pnlColorExciter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.pnlColorExciter.Controls.Add(this.pctColorExciter);
            this.pnlColorExciter.Location = new System.Drawing.Point(342, 285);
            this.pnlColorExciter.Name = "pnlColorExciter";
            this.pnlColorExciter.Size = new System.Drawing.Size(12, 24);
            this.pnlColorExciter.TabIndex = 11;
            // 
            // pctColorExciter
            // 
            this.pctColorExciter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.pctColorExciter.BackgroundImage = global::TorraTix.Properties.Resources.Filter_vertical;
            this.pctColorExciter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctColorExciter.CauseValidate = false;
            this.pctColorExciter.Checked = false;
            this.pctColorExciter.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.pctColorExciter.EnableImage = null;
            this.pctColorExciter.Image = global::TorraTix.Properties.Resources.Filter_vertical;
            this.pctColorExciter.KeyID = 13;
            this.pctColorExciter.Location = new System.Drawing.Point(0, 0);
            this.pctColorExciter.MaskImage = null;
            this.pctColorExciter.Name = "pctColorExciter";
            this.pctColorExciter.NormalImage = global::TorraTix.Properties.Resources.Filter_vertical;
            this.pctColorExciter.Size = new System.Drawing.Size(12, 24);
            this.pctColorExciter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctColorExciter.TabIndex = 0;
            this.pctColorExciter.TabStop = false;
            this.pctColorExciter.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // skinIntensilightLamp
            // 
            this.skinIntensilightLamp.BackColor = System.Drawing.Color.Transparent;
            this.skinIntensilightLamp.Location = new System.Drawing.Point(346, 277);
            this.skinIntensilightLamp.Name = "skinIntensilightLamp";
            this.skinIntensilightLamp.Size = new System.Drawing.Size(24, 24);
            this.skinIntensilightLamp.TabIndex = 12;
            this.skinIntensilightLamp.TabStop = false;
            // 
            // pnlEPILampLight
            // 
            this.pnlEPILampLight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.pnlEPILampLight.Controls.Add(this.skinEPILamp);
            this.pnlEPILampLight.Location = new System.Drawing.Point(346, 277);
            this.pnlEPILampLight.Name = "pnlEPILampLight";
            this.pnlEPILampLight.Size = new System.Drawing.Size(24, 24);
            this.pnlEPILampLight.TabIndex = 13;
            // 
            // skinEPILamp
            // 
            this.skinEPILamp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinEPILamp.BackgroundImage = global::TorraTix.Properties.Resources.Lamp_b;
            this.skinEPILamp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinEPILamp.CauseValidate = false;
            this.skinEPILamp.Checked = false;
            this.skinEPILamp.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.skinEPILamp.EnableImage = null;
            this.skinEPILamp.Image = global::TorraTix.Properties.Resources.Lamp_a;
            this.skinEPILamp.KeyID = 26;
            this.skinEPILamp.Location = new System.Drawing.Point(0, 0);
            this.skinEPILamp.MaskImage = null;
            this.skinEPILamp.Name = "skinEPILamp";
            this.skinEPILamp.NormalImage = global::TorraTix.Properties.Resources.Lamp_a;
            this.skinEPILamp.Size = new System.Drawing.Size(24, 24);
            this.skinEPILamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinEPILamp.TabIndex = 0;
            this.skinEPILamp.TabStop = false;
            this.skinEPILamp.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlDIALampLight
            // 
            this.pnlDIALampLight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.pnlDIALampLight.Controls.Add(this.skinDIALamp);
            this.pnlDIALampLight.Location = new System.Drawing.Point(444, 438);
            this.pnlDIALampLight.Name = "pnlDIALampLight";
            this.pnlDIALampLight.Size = new System.Drawing.Size(24, 24);
            this.pnlDIALampLight.TabIndex = 14;
            // 
            // skinDIALamp
            // 
            this.skinDIALamp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinDIALamp.BackgroundImage = global::TorraTix.Properties.Resources.DIA_Lamp_b;
            this.skinDIALamp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinDIALamp.CauseValidate = false;
            this.skinDIALamp.Checked = false;
            this.skinDIALamp.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.skinDIALamp.EnableImage = null;
            this.skinDIALamp.Image = global::TorraTix.Properties.Resources.DIA_Lamp_a;
            this.skinDIALamp.KeyID = 25;
            this.skinDIALamp.Location = new System.Drawing.Point(0, 0);
            this.skinDIALamp.MaskImage = null;
            this.skinDIALamp.Name = "skinDIALamp";
            this.skinDIALamp.NormalImage = global::TorraTix.Properties.Resources.DIA_Lamp_a;
            this.skinDIALamp.Size = new System.Drawing.Size(24, 24);
            this.skinDIALamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinDIALamp.TabIndex = 0;
            this.skinDIALamp.TabStop = false;
            this.skinDIALamp.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlLightPath
            // 
            this.pnlLightPath.Controls.Add(this.skinBino);
            this.pnlLightPath.Controls.Add(this.skinFront);
            this.pnlLightPath.Controls.Add(this.skinRear);
            this.pnlLightPath.Location = new System.Drawing.Point(345, 106);
            this.pnlLightPath.Name = "pnlLightPath";
            this.pnlLightPath.Size = new System.Drawing.Size(146, 28);
            this.pnlLightPath.TabIndex = 15;
            // 
            // skinBino
            // 
            this.skinBino.BackgroundImage = global::TorraTix.Properties.Resources.Path1_b;
            this.skinBino.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinBino.CauseValidate = false;
            this.skinBino.Checked = false;
            this.skinBino.ControlType = TorraTix.Common.CmdKey.enControlType.RadioButton;
            this.skinBino.EnableImage = global::TorraTix.Properties.Resources.Path1_c;
            this.skinBino.Image = global::TorraTix.Properties.Resources.Path1_a;
            this.skinBino.KeyID = 30;
            this.skinBino.Location = new System.Drawing.Point(0, 0);
            this.skinBino.MaskImage = null;
            this.skinBino.Name = "skinBino";
            this.skinBino.NormalImage = global::TorraTix.Properties.Resources.Path1_a;
            this.skinBino.Size = new System.Drawing.Size(46, 28);
            this.skinBino.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinBino.TabIndex = 0;
            this.skinBino.TabStop = false;
            this.skinBino.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // skinFront
            // 
            this.skinFront.BackgroundImage = global::TorraTix.Properties.Resources.Path2_b;
            this.skinFront.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinFront.CauseValidate = false;
            this.skinFront.Checked = false;
            this.skinFront.ControlType = TorraTix.Common.CmdKey.enControlType.RadioButton;
            this.skinFront.EnableImage = global::TorraTix.Properties.Resources.Path2_c;
            this.skinFront.Image = global::TorraTix.Properties.Resources.Path2_a;
            this.skinFront.KeyID = 31;
            this.skinFront.Location = new System.Drawing.Point(50, 0);
            this.skinFront.MaskImage = null;
            this.skinFront.Name = "skinFront";
            this.skinFront.NormalImage = global::TorraTix.Properties.Resources.Path2_a;
            this.skinFront.Size = new System.Drawing.Size(46, 28);
            this.skinFront.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinFront.TabIndex = 1;
            this.skinFront.TabStop = false;
            this.skinFront.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // skinRear
            // 
            this.skinRear.BackgroundImage = global::TorraTix.Properties.Resources.Path3_b;
            this.skinRear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinRear.CauseValidate = false;
            this.skinRear.Checked = false;
            this.skinRear.ControlType = TorraTix.Common.CmdKey.enControlType.RadioButton;
            this.skinRear.EnableImage = global::TorraTix.Properties.Resources.Path3_c;
            this.skinRear.Image = global::TorraTix.Properties.Resources.Path3_a;
            this.skinRear.KeyID = 32;
            this.skinRear.Location = new System.Drawing.Point(100, 0);
            this.skinRear.MaskImage = null;
            this.skinRear.Name = "skinRear";
            this.skinRear.NormalImage = global::TorraTix.Properties.Resources.Path3_a;
            this.skinRear.Size = new System.Drawing.Size(46, 28);
            this.skinRear.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinRear.TabIndex = 2;
            this.skinRear.TabStop = false;
            this.skinRear.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlMicroscope
            // 
            this.pnlMicroscope.BackColor = System.Drawing.Color.Transparent;
            this.pnlMicroscope.Controls.Add(this.pctMicroscope);
            this.pnlMicroscope.Controls.Add(this.pctFL2Setting);
            this.pnlMicroscope.Controls.Add(this.pctFL1Setting);
            this.pnlMicroscope.Controls.Add(this.pctDIASetting);
            this.pnlMicroscope.Location = new System.Drawing.Point(320, 145);
            this.pnlMicroscope.Name = "pnlMicroscope";
            this.pnlMicroscope.Size = new System.Drawing.Size(290, 340);
            this.pnlMicroscope.TabIndex = 16;
            // 
            // pctMicroscope
            // 
            this.pctMicroscope.BackColor = System.Drawing.Color.Transparent;
            this.pctMicroscope.Location = new System.Drawing.Point(0, 0);
            this.pctMicroscope.Name = "pctMicroscope";
            this.pctMicroscope.Size = new System.Drawing.Size(290, 340);
            this.pctMicroscope.TabIndex = 0;
            this.pctMicroscope.TabStop = false;
            this.pctMicroscope.Visible = false;
            // 
            // pctFL2Setting
            // 
            this.pctFL2Setting.BackColor = System.Drawing.Color.Transparent;
            this.pctFL2Setting.BackgroundImage = null;
            this.pctFL2Setting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctFL2Setting.CauseValidate = false;
            this.pctFL2Setting.Checked = false;
            this.pctFL2Setting.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.pctFL2Setting.EnableImage = null;
            this.pctFL2Setting.Image = null;
            this.pctFL2Setting.KeyID = 0;
            this.pctFL2Setting.Location = new System.Drawing.Point(0, 28);
            this.pctFL2Setting.MaskImage = null;
            this.pctFL2Setting.Name = "pctFL2Setting";
            this.pctFL2Setting.NormalImage = null;
            this.pctFL2Setting.Size = new System.Drawing.Size(150, 80);
            this.pctFL2Setting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctFL2Setting.TabIndex = 1;
            this.pctFL2Setting.TabStop = false;
            this.pctFL2Setting.TransparentColor = System.Drawing.Color.Fuchsia;
            this.pctFL2Setting.Visible = false;
            // 
            // pctFL1Setting
            // 
            this.pctFL1Setting.BackColor = System.Drawing.Color.Transparent;
            this.pctFL1Setting.Location = new System.Drawing.Point(0, 74);
            this.pctFL1Setting.Name = "pctFL1Setting";
            this.pctFL1Setting.Size = new System.Drawing.Size(150, 80);
            this.pctFL1Setting.TabIndex = 2;
            this.pctFL1Setting.TabStop = false;
            this.pctFL1Setting.Visible = false;
            // 
            // pctDIASetting
            // 
            this.pctDIASetting.BackColor = System.Drawing.Color.Transparent;
            this.pctDIASetting.BackgroundImage = null;
            this.pctDIASetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctDIASetting.CauseValidate = false;
            this.pctDIASetting.Checked = false;
            this.pctDIASetting.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.pctDIASetting.EnableImage = null;
            this.pctDIASetting.Image = null;
            this.pctDIASetting.KeyID = 0;
            this.pctDIASetting.Location = new System.Drawing.Point(100, 250);
            this.pctDIASetting.MaskImage = null;
            this.pctDIASetting.Name = "pctDIASetting";
            this.pctDIASetting.NormalImage = null;
            this.pctDIASetting.Size = new System.Drawing.Size(150, 80);
            this.pctDIASetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctDIASetting.TabIndex = 3;
            this.pctDIASetting.TabStop = false;
            this.pctDIASetting.TransparentColor = System.Drawing.Color.Fuchsia;
            this.pctDIASetting.Visible = false;
            // 
            // pnlPath
            // 
            this.pnlPath.Controls.Add(this.pctLightPath_icon);
            this.pnlPath.Controls.Add(this.labelLighpath);
            this.pnlPath.Controls.Add(this.txtPath);
            this.pnlPath.Controls.Add(this.chkPathLink);
            this.pnlPath.Location = new System.Drawing.Point(164, 64);
            this.pnlPath.Name = "pnlPath";
            this.pnlPath.Size = new System.Drawing.Size(150, 45);
            this.pnlPath.TabIndex = 17;
            // 
            // pctLightPath_icon
            // 
            this.pctLightPath_icon.Image = global::TorraTix.Properties.Resources.icon_LightPath;
            this.pctLightPath_icon.Location = new System.Drawing.Point(3, 3);
            this.pctLightPath_icon.Name = "pctLightPath_icon";
            this.pctLightPath_icon.Size = new System.Drawing.Size(21, 21);
            this.pctLightPath_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctLightPath_icon.TabIndex = 0;
            this.pctLightPath_icon.TabStop = false;
            // 
            // labelLighpath
            // 
            this.labelLighpath.AutoSize = true;
            this.labelLighpath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.labelLighpath.Font = new System.Drawing.Font("Arial", 9F);
            this.labelLighpath.ForeColor = System.Drawing.Color.Silver;
            this.labelLighpath.Location = new System.Drawing.Point(28, 5);
            this.labelLighpath.Name = "labelLighpath";
            this.labelLighpath.Size = new System.Drawing.Size(70, 15);
            this.labelLighpath.TabIndex = 1;
            this.labelLighpath.Text = "Light Path";
            // 
            // txtPath
            // 
            this.txtPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPath.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtPath.Font = new System.Drawing.Font("Arial", 9F);
            this.txtPath.ForeColor = System.Drawing.Color.Silver;
            this.txtPath.Location = new System.Drawing.Point(30, 20);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.ShortcutsEnabled = false;
            this.txtPath.Size = new System.Drawing.Size(80, 21);
            this.txtPath.TabIndex = 2;
            this.txtPath.TabStop = false;
            this.txtPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPathLink
            // 
            this.chkPathLink.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkPathLink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.chkPathLink.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkPathLink.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(90)))), ((int)(((byte)(140)))));
            this.chkPathLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPathLink.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPathLink.ForeColor = System.Drawing.Color.Silver;
            this.chkPathLink.Location = new System.Drawing.Point(112, 19);
            this.chkPathLink.Name = "chkPathLink";
            this.chkPathLink.Size = new System.Drawing.Size(36, 22);
            this.chkPathLink.TabIndex = 3;
            this.chkPathLink.TabStop = false;
            this.chkPathLink.Text = "Link";
            this.chkPathLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkPathLink.UseVisualStyleBackColor = false;
            this.chkPathLink.CheckedChanged += new System.EventHandler(this.chkPathLink_CheckedChanged);
            this.chkPathLink.MouseEnter += new System.EventHandler(this.chkPathLink_MouseEnter);
            // 
            // pnlObjective
            // 
            this.pnlObjective.Controls.Add(this.pctObjective_icon);
            this.pnlObjective.Controls.Add(this.lblObjective);
            this.pnlObjective.Controls.Add(this.cboObj);
            this.pnlObjective.Controls.Add(this.chkObjLink);
            this.pnlObjective.Location = new System.Drawing.Point(164, 110);
            this.pnlObjective.Name = "pnlObjective";
            this.pnlObjective.Size = new System.Drawing.Size(150, 45);
            this.pnlObjective.TabIndex = 18;
            // 
            // pctObjective_icon
            // 
            this.pctObjective_icon.Image = global::TorraTix.Properties.Resources.icon_Objective;
            this.pctObjective_icon.Location = new System.Drawing.Point(3, 3);
            this.pctObjective_icon.Name = "pctObjective_icon";
            this.pctObjective_icon.Size = new System.Drawing.Size(21, 21);
            this.pctObjective_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctObjective_icon.TabIndex = 0;
            this.pctObjective_icon.TabStop = false;
            // 
            // lblObjective
            // 
            this.lblObjective.AutoSize = true;
            this.lblObjective.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.lblObjective.Font = new System.Drawing.Font("Arial", 9F);
            this.lblObjective.ForeColor = System.Drawing.Color.Silver;
            this.lblObjective.Location = new System.Drawing.Point(28, 5);
            this.lblObjective.Name = "lblObjective";
            this.lblObjective.Size = new System.Drawing.Size(63, 15);
            this.lblObjective.TabIndex = 1;
            this.lblObjective.Text = "Objective";
            // 
            // cboObj
            // 
            this.cboObj.ArrowBody = true;
            this.cboObj.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboObj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboObj.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboObj.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboObj.DropDownHeight = 150;
            this.cboObj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObj.Font = new System.Drawing.Font("Arial", 9F);
            this.cboObj.ForeColor = System.Drawing.Color.Silver;
            this.cboObj.FormattingEnabled = true;
            this.cboObj.IntegralHeight = false;
            this.cboObj.ItemHeight = 15;
            this.cboObj.KeyEnable = false;
            this.cboObj.Location = new System.Drawing.Point(30, 20);
            this.cboObj.MaxDropDownItems = 10;
            this.cboObj.Name = "cboObj";
            this.cboObj.SelBackColor = System.Drawing.Color.Silver;
            this.cboObj.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboObj.Size = new System.Drawing.Size(80, 21);
            this.cboObj.TabIndex = 2;
            this.cboObj.SelectedIndexChanged += new System.EventHandler(this.cboObj_SelectedIndexChanged);
            this.cboObj.SelectionChangeCommitted += new System.EventHandler(this.cboObj_SelectionChangeCommitted);
            this.cboObj.MouseEnter += new System.EventHandler(this.cboObj_MouseEnter);
            // 
            // chkObjLink
            // 
            this.chkObjLink.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkObjLink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.chkObjLink.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkObjLink.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(90)))), ((int)(((byte)(140)))));
            this.chkObjLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkObjLink.Font = new System.Drawing.Font("Arial", 9F);
            this.chkObjLink.ForeColor = System.Drawing.Color.Silver;
            this.chkObjLink.Location = new System.Drawing.Point(112, 19);
            this.chkObjLink.Name = "chkObjLink";
            this.chkObjLink.Size = new System.Drawing.Size(36, 22);
            this.chkObjLink.TabIndex = 3;
            this.chkObjLink.TabStop = false;
            this.chkObjLink.Text = "Link";
            this.chkObjLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkObjLink.UseVisualStyleBackColor = false;
            this.chkObjLink.CheckedChanged += new System.EventHandler(this.chkObjLink_CheckedChanged);
            this.chkObjLink.MouseEnter += new System.EventHandler(this.chkObjLink_MouseEnter);
            // 
            // pnlFL2
            // 
            this.pnlFL2.Controls.Add(this.pctFL2_icon);
            this.pnlFL2.Controls.Add(this.labelFL2);
            this.pnlFL2.Controls.Add(this.cboFL2);
            this.pnlFL2.Controls.Add(this.skinFL2Shutter);
            this.pnlFL2.Location = new System.Drawing.Point(164, 156);
            this.pnlFL2.Name = "pnlFL2";
            this.pnlFL2.Size = new System.Drawing.Size(150, 45);
            this.pnlFL2.TabIndex = 19;
            // 
            // pctFL2_icon
            // 
            this.pctFL2_icon.Image = global::TorraTix.Properties.Resources.icon_FilterTurret;
            this.pctFL2_icon.Location = new System.Drawing.Point(3, 3);
            this.pctFL2_icon.Name = "pctFL2_icon";
            this.pctFL2_icon.Size = new System.Drawing.Size(21, 21);
            this.pctFL2_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctFL2_icon.TabIndex = 0;
            this.pctFL2_icon.TabStop = false;
            // 
            // labelFL2
            // 
            this.labelFL2.AutoSize = true;
            this.labelFL2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.labelFL2.Font = new System.Drawing.Font("Arial", 9F);
            this.labelFL2.ForeColor = System.Drawing.Color.Silver;
            this.labelFL2.Location = new System.Drawing.Point(28, 5);
            this.labelFL2.Name = "labelFL2";
            this.labelFL2.Size = new System.Drawing.Size(77, 15);
            this.labelFL2.TabIndex = 1;
            this.labelFL2.Text = "FL Turret 2";
            // 
            // cboFL2
            // 
            this.cboFL2.ArrowBody = true;
            this.cboFL2.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboFL2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboFL2.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboFL2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFL2.DropDownHeight = 150;
            this.cboFL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFL2.Font = new System.Drawing.Font("Arial", 9F);
            this.cboFL2.ForeColor = System.Drawing.Color.Silver;
            this.cboFL2.FormattingEnabled = true;
            this.cboFL2.IntegralHeight = false;
            this.cboFL2.ItemHeight = 15;
            this.cboFL2.KeyEnable = false;
            this.cboFL2.Location = new System.Drawing.Point(30, 20);
            this.cboFL2.MaxDropDownItems = 10;
            this.cboFL2.Name = "cboFL2";
            this.cboFL2.SelBackColor = System.Drawing.Color.Silver;
            this.cboFL2.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFL2.Size = new System.Drawing.Size(80, 21);
            this.cboFL2.TabIndex = 2;
            this.cboFL2.SelectionChangeCommitted += new System.EventHandler(this.cboFL2_SelectionChangeCommitted);
            // 
            // skinFL2Shutter
            // 
            this.skinFL2Shutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinFL2Shutter.BackgroundImage = global::TorraTix.Properties.Resources.Shutter_open;
            this.skinFL2Shutter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinFL2Shutter.CauseValidate = false;
            this.skinFL2Shutter.Checked = false;
            this.skinFL2Shutter.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.skinFL2Shutter.EnableImage = null;
            this.skinFL2Shutter.Image = global::TorraTix.Properties.Resources.Shutter;
            this.skinFL2Shutter.KeyID = 3;
            this.skinFL2Shutter.Location = new System.Drawing.Point(116, 18);
            this.skinFL2Shutter.MaskImage = null;
            this.skinFL2Shutter.Name = "skinFL2Shutter";
            this.skinFL2Shutter.NormalImage = global::TorraTix.Properties.Resources.Shutter;
            this.skinFL2Shutter.Size = new System.Drawing.Size(26, 26);
            this.skinFL2Shutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinFL2Shutter.TabIndex = 3;
            this.skinFL2Shutter.TabStop = false;
            this.skinFL2Shutter.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlBarrier
            // 
            this.pnlBarrier.Controls.Add(this.pctBarrier_icon);
            this.pnlBarrier.Controls.Add(this.lblBarrier);
            this.pnlBarrier.Controls.Add(this.cboBA);
            this.pnlBarrier.Location = new System.Drawing.Point(164, 156);
            this.pnlBarrier.Name = "pnlBarrier";
            this.pnlBarrier.Size = new System.Drawing.Size(150, 45);
            this.pnlBarrier.TabIndex = 20;
            // 
            // pctBarrier_icon
            // 
            this.pctBarrier_icon.Image = global::TorraTix.Properties.Resources.icon_BarrierFilter;
            this.pctBarrier_icon.Location = new System.Drawing.Point(3, 3);
            this.pctBarrier_icon.Name = "pctBarrier_icon";
            this.pctBarrier_icon.Size = new System.Drawing.Size(21, 21);
            this.pctBarrier_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctBarrier_icon.TabIndex = 0;
            this.pctBarrier_icon.TabStop = false;
            // 
            // lblBarrier
            // 
            this.lblBarrier.AutoSize = true;
            this.lblBarrier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.lblBarrier.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBarrier.ForeColor = System.Drawing.Color.Silver;
            this.lblBarrier.Location = new System.Drawing.Point(28, 5);
            this.lblBarrier.Name = "lblBarrier";
            this.lblBarrier.Size = new System.Drawing.Size(56, 15);
            this.lblBarrier.TabIndex = 1;
            this.lblBarrier.Text = "BA Wheel";
            // 
            // cboBA
            // 
            this.cboBA.ArrowBody = true;
            this.cboBA.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboBA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboBA.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboBA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBA.DropDownHeight = 150;
            this.cboBA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBA.Font = new System.Drawing.Font("Arial", 9F);
            this.cboBA.ForeColor = System.Drawing.Color.Silver;
            this.cboBA.FormattingEnabled = true;
            this.cboBA.IntegralHeight = false;
            this.cboBA.ItemHeight = 15;
            this.cboBA.KeyEnable = false;
            this.cboBA.Location = new System.Drawing.Point(30, 20);
            this.cboBA.MaxDropDownItems = 10;
            this.cboBA.Name = "cboBA";
            this.cboBA.SelBackColor = System.Drawing.Color.Silver;
            this.cboBA.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboBA.Size = new System.Drawing.Size(110, 21);
            this.cboBA.TabIndex = 2;
            this.cboBA.SelectionChangeCommitted += new System.EventHandler(this.cboBA_SelectionChangeCommitted);
            // 
            // pnlFL1
            // 
            this.pnlFL1.Controls.Add(this.pctFL1_icon);
            this.pnlFL1.Controls.Add(this.labelFL1);
            this.pnlFL1.Controls.Add(this.cboFL1);
            this.pnlFL1.Controls.Add(this.skinFL1Shutter);
            this.pnlFL1.Location = new System.Drawing.Point(164, 202);
            this.pnlFL1.Name = "pnlFL1";
            this.pnlFL1.Size = new System.Drawing.Size(150, 45);
            this.pnlFL1.TabIndex = 21;
            // 
            // pctFL1_icon
            // 
            this.pctFL1_icon.Image = global::TorraTix.Properties.Resources.icon_FilterTurret;
            this.pctFL1_icon.Location = new System.Drawing.Point(3, 3);
            this.pctFL1_icon.Name = "pctFL1_icon";
            this.pctFL1_icon.Size = new System.Drawing.Size(21, 21);
            this.pctFL1_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctFL1_icon.TabIndex = 0;
            this.pctFL1_icon.TabStop = false;
            // 
            // labelFL1
            // 
            this.labelFL1.AutoSize = true;
            this.labelFL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.labelFL1.Font = new System.Drawing.Font("Arial", 9F);
            this.labelFL1.ForeColor = System.Drawing.Color.Silver;
            this.labelFL1.Location = new System.Drawing.Point(28, 5);
            this.labelFL1.Name = "labelFL1";
            this.labelFL1.Size = new System.Drawing.Size(77, 15);
            this.labelFL1.TabIndex = 1;
            this.labelFL1.Text = "FL Turret 1";
            // 
            // cboFL1
            // 
            this.cboFL1.ArrowBody = true;
            this.cboFL1.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboFL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboFL1.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboFL1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFL1.DropDownHeight = 150;
            this.cboFL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFL1.Font = new System.Drawing.Font("Arial", 9F);
            this.cboFL1.ForeColor = System.Drawing.Color.Silver;
            this.cboFL1.FormattingEnabled = true;
            this.cboFL1.IntegralHeight = false;
            this.cboFL1.ItemHeight = 15;
            this.cboFL1.KeyEnable = false;
            this.cboFL1.Location = new System.Drawing.Point(30, 20);
            this.cboFL1.MaxDropDownItems = 10;
            this.cboFL1.Name = "cboFL1";
            this.cboFL1.SelBackColor = System.Drawing.Color.Silver;
            this.cboFL1.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFL1.Size = new System.Drawing.Size(80, 21);
            this.cboFL1.TabIndex = 2;
            this.cboFL1.SelectionChangeCommitted += new System.EventHandler(this.cboFL1_SelectionChangeCommitted);
            // 
            // skinFL1Shutter
            // 
            this.skinFL1Shutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinFL1Shutter.BackgroundImage = global::TorraTix.Properties.Resources.Shutter_open;
            this.skinFL1Shutter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinFL1Shutter.CauseValidate = false;
            this.skinFL1Shutter.Checked = false;
            this.skinFL1Shutter.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.skinFL1Shutter.EnableImage = null;
            this.skinFL1Shutter.Image = global::TorraTix.Properties.Resources.Shutter;
            this.skinFL1Shutter.KeyID = 2;
            this.skinFL1Shutter.Location = new System.Drawing.Point(116, 18);
            this.skinFL1Shutter.MaskImage = null;
            this.skinFL1Shutter.Name = "skinFL1Shutter";
            this.skinFL1Shutter.NormalImage = global::TorraTix.Properties.Resources.Shutter;
            this.skinFL1Shutter.Size = new System.Drawing.Size(26, 26);
            this.skinFL1Shutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinFL1Shutter.TabIndex = 3;
            this.skinFL1Shutter.TabStop = false;
            this.skinFL1Shutter.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlExciter
            // 
            this.pnlExciter.Controls.Add(this.pctExciter_icon);
            this.pnlExciter.Controls.Add(this.labelExciter);
            this.pnlExciter.Controls.Add(this.cboEX);
            this.pnlExciter.Location = new System.Drawing.Point(164, 248);
            this.pnlExciter.Name = "pnlExciter";
            this.pnlExciter.Size = new System.Drawing.Size(150, 45);
            this.pnlExciter.TabIndex = 22;
            // 
            // pctExciter_icon
            // 
            this.pctExciter_icon.Image = global::TorraTix.Properties.Resources.icon_ExciterFilter;
            this.pctExciter_icon.Location = new System.Drawing.Point(3, 3);
            this.pctExciter_icon.Name = "pctExciter_icon";
            this.pctExciter_icon.Size = new System.Drawing.Size(21, 21);
            this.pctExciter_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctExciter_icon.TabIndex = 0;
            this.pctExciter_icon.TabStop = false;
            // 
            // labelExciter
            // 
            this.labelExciter.AutoSize = true;
            this.labelExciter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.labelExciter.Font = new System.Drawing.Font("Arial", 9F);
            this.labelExciter.ForeColor = System.Drawing.Color.Silver;
            this.labelExciter.Location = new System.Drawing.Point(28, 5);
            this.labelExciter.Name = "labelExciter";
            this.labelExciter.Size = new System.Drawing.Size(56, 15);
            this.labelExciter.TabIndex = 1;
            this.labelExciter.Text = "EX Wheel";
            // 
            // cboEX
            // 
            this.cboEX.ArrowBody = true;
            this.cboEX.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboEX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboEX.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboEX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEX.DropDownHeight = 150;
            this.cboEX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEX.Font = new System.Drawing.Font("Arial", 9F);
            this.cboEX.ForeColor = System.Drawing.Color.Silver;
            this.cboEX.FormattingEnabled = true;
            this.cboEX.IntegralHeight = false;
            this.cboEX.ItemHeight = 15;
            this.cboEX.KeyEnable = false;
            this.cboEX.Location = new System.Drawing.Point(30, 20);
            this.cboEX.MaxDropDownItems = 10;
            this.cboEX.Name = "cboEX";
            this.cboEX.SelBackColor = System.Drawing.Color.Silver;
            this.cboEX.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboEX.Size = new System.Drawing.Size(110, 21);
            this.cboEX.TabIndex = 2;
            this.cboEX.SelectionChangeCommitted += new System.EventHandler(this.cboEX_SelectionChangeCommitted);
            // 
            // pnlIntensilightND
            // 
            this.pnlIntensilightND.Controls.Add(this.pctIntensilight_icon);
            this.pnlIntensilightND.Controls.Add(this.labelIntensilightND);
            this.pnlIntensilightND.Controls.Add(this.cboINTS_ND);
            this.pnlIntensilightND.Controls.Add(this.skinIntensilight);
            this.pnlIntensilightND.Location = new System.Drawing.Point(164, 294);
            this.pnlIntensilightND.Name = "pnlIntensilightND";
            this.pnlIntensilightND.Size = new System.Drawing.Size(150, 45);
            this.pnlIntensilightND.TabIndex = 23;
            // 
            // pctIntensilight_icon
            // 
            this.pctIntensilight_icon.Image = global::TorraTix.Properties.Resources.icon_IntensilightND;
            this.pctIntensilight_icon.Location = new System.Drawing.Point(3, 3);
            this.pctIntensilight_icon.Name = "pctIntensilight_icon";
            this.pctIntensilight_icon.Size = new System.Drawing.Size(21, 21);
            this.pctIntensilight_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctIntensilight_icon.TabIndex = 0;
            this.pctIntensilight_icon.TabStop = false;
            // 
            // labelIntensilightND
            // 
            this.labelIntensilightND.AutoSize = true;
            this.labelIntensilightND.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.labelIntensilightND.Font = new System.Drawing.Font("Arial", 9F);
            this.labelIntensilightND.ForeColor = System.Drawing.Color.Silver;
            this.labelIntensilightND.Location = new System.Drawing.Point(28, 5);
            this.labelIntensilightND.Name = "labelIntensilightND";
            this.labelIntensilightND.Size = new System.Drawing.Size(105, 15);
            this.labelIntensilightND.TabIndex = 1;
            this.labelIntensilightND.Text = "Intensilight ND";
            // 
            // cboINTS_ND
            // 
            this.cboINTS_ND.ArrowBody = true;
            this.cboINTS_ND.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboINTS_ND.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboINTS_ND.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboINTS_ND.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboINTS_ND.DropDownHeight = 150;
            this.cboINTS_ND.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboINTS_ND.Font = new System.Drawing.Font("Arial", 9F);
            this.cboINTS_ND.ForeColor = System.Drawing.Color.Silver;
            this.cboINTS_ND.FormattingEnabled = true;
            this.cboINTS_ND.IntegralHeight = false;
            this.cboINTS_ND.ItemHeight = 15;
            this.cboINTS_ND.KeyEnable = false;
            this.cboINTS_ND.Location = new System.Drawing.Point(30, 20);
            this.cboINTS_ND.MaxDropDownItems = 10;
            this.cboINTS_ND.Name = "cboINTS_ND";
            this.cboINTS_ND.SelBackColor = System.Drawing.Color.Silver;
            this.cboINTS_ND.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboINTS_ND.Size = new System.Drawing.Size(80, 21);
            this.cboINTS_ND.TabIndex = 2;
            this.cboINTS_ND.SelectionChangeCommitted += new System.EventHandler(this.cboINTS_ND_SelectionChangeCommitted);
            // 
            // skinIntensilight
            // 
            this.skinIntensilight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinIntensilight.BackgroundImage = global::TorraTix.Properties.Resources.Intensilight_Shutter_open_a;
            this.skinIntensilight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinIntensilight.CauseValidate = false;
            this.skinIntensilight.Checked = false;
            this.skinIntensilight.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.skinIntensilight.EnableImage = null;
            this.skinIntensilight.Image = global::TorraTix.Properties.Resources.Intensilight_Shutter_a;
            this.skinIntensilight.KeyID = 17;
            this.skinIntensilight.Location = new System.Drawing.Point(116, 18);
            this.skinIntensilight.MaskImage = null;
            this.skinIntensilight.Name = "skinIntensilight";
            this.skinIntensilight.NormalImage = global::TorraTix.Properties.Resources.Intensilight_Shutter_a;
            this.skinIntensilight.Size = new System.Drawing.Size(26, 26);
            this.skinIntensilight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinIntensilight.TabIndex = 3;
            this.skinIntensilight.TabStop = false;
            this.skinIntensilight.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlEPIShutter
            // 
            this.pnlEPIShutter.Controls.Add(this.labelEPIShutter);
            this.pnlEPIShutter.Controls.Add(this.pctDummy_EPIShutter);
            this.pnlEPIShutter.Location = new System.Drawing.Point(164, 340);
            this.pnlEPIShutter.Name = "pnlEPIShutter";
            this.pnlEPIShutter.Size = new System.Drawing.Size(75, 45);
            this.pnlEPIShutter.TabIndex = 24;
            // 
            // labelEPIShutter
            // 
            this.labelEPIShutter.AutoSize = true;
            this.labelEPIShutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.labelEPIShutter.Font = new System.Drawing.Font("Arial", 9F);
            this.labelEPIShutter.ForeColor = System.Drawing.Color.Silver;
            this.labelEPIShutter.Location = new System.Drawing.Point(3, 3);
            this.labelEPIShutter.Name = "labelEPIShutter";
            this.labelEPIShutter.Size = new System.Drawing.Size(77, 15);
            this.labelEPIShutter.TabIndex = 0;
            this.labelEPIShutter.Text = "EPI Shutter";
            // 
            // pctDummy_EPIShutter
            // 
            this.pctDummy_EPIShutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.pctDummy_EPIShutter.BackgroundImage = global::TorraTix.Properties.Resources.EPI_Shutter_open_a;
            this.pctDummy_EPIShutter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctDummy_EPIShutter.CauseValidate = false;
            this.pctDummy_EPIShutter.Checked = false;
            this.pctDummy_EPIShutter.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.pctDummy_EPIShutter.EnableImage = global::TorraTix.Properties.Resources.EPI_Shutter_c;
            this.pctDummy_EPIShutter.Image = global::TorraTix.Properties.Resources.EPI_Shutter_a;
            this.pctDummy_EPIShutter.KeyID = 14;
            this.pctDummy_EPIShutter.Location = new System.Drawing.Point(23, 19);
            this.pctDummy_EPIShutter.MaskImage = null;
            this.pctDummy_EPIShutter.Name = "pctDummy_EPIShutter";
            this.pctDummy_EPIShutter.NormalImage = global::TorraTix.Properties.Resources.EPI_Shutter_a;
            this.pctDummy_EPIShutter.Size = new System.Drawing.Size(28, 24);
            this.pctDummy_EPIShutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctDummy_EPIShutter.TabIndex = 1;
            this.pctDummy_EPIShutter.TabStop = false;
            this.pctDummy_EPIShutter.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlEPIAllShutter
            // 
            this.pnlEPIAllShutter.Controls.Add(this.pctDummy_EPIAll);
            this.pnlEPIAllShutter.Location = new System.Drawing.Point(239, 340);
            this.pnlEPIAllShutter.Name = "pnlEPIAllShutter";
            this.pnlEPIAllShutter.Size = new System.Drawing.Size(75, 45);
            this.pnlEPIAllShutter.TabIndex = 25;
            // 
            // pctDummy_EPIAll
            // 
            this.pctDummy_EPIAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.pctDummy_EPIAll.BackgroundImage = global::TorraTix.Properties.Resources.EPI_Shutter_All_open_a;
            this.pctDummy_EPIAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctDummy_EPIAll.CauseValidate = false;
            this.pctDummy_EPIAll.Checked = false;
            this.pctDummy_EPIAll.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.pctDummy_EPIAll.EnableImage = global::TorraTix.Properties.Resources.EPI_All_Shutter_c;
            this.pctDummy_EPIAll.Image = global::TorraTix.Properties.Resources.EPI_All_Shutter_a;
            this.pctDummy_EPIAll.KeyID = 7;
            this.pctDummy_EPIAll.Location = new System.Drawing.Point(18, 10);
            this.pctDummy_EPIAll.MaskImage = null;
            this.pctDummy_EPIAll.Name = "pctDummy_EPIAll";
            this.pctDummy_EPIAll.NormalImage = global::TorraTix.Properties.Resources.EPI_All_Shutter_a;
            this.pctDummy_EPIAll.Size = new System.Drawing.Size(40, 26);
            this.pctDummy_EPIAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctDummy_EPIAll.TabIndex = 0;
            this.pctDummy_EPIAll.TabStop = false;
            this.pctDummy_EPIAll.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlCondenser
            // 
            this.pnlCondenser.Controls.Add(this.pctCondenser_icon);
            this.pnlCondenser.Controls.Add(this.labelCondenser);
            this.pnlCondenser.Controls.Add(this.cboCondenser);
            this.pnlCondenser.Location = new System.Drawing.Point(164, 386);
            this.pnlCondenser.Name = "pnlCondenser";
            this.pnlCondenser.Size = new System.Drawing.Size(150, 45);
            this.pnlCondenser.TabIndex = 26;
            // 
            // pctCondenser_icon
            // 
            this.pctCondenser_icon.Image = global::TorraTix.Properties.Resources.icon_CondenserCasette;
            this.pctCondenser_icon.Location = new System.Drawing.Point(3, 3);
            this.pctCondenser_icon.Name = "pctCondenser_icon";
            this.pctCondenser_icon.Size = new System.Drawing.Size(21, 21);
            this.pctCondenser_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctCondenser_icon.TabIndex = 0;
            this.pctCondenser_icon.TabStop = false;
            // 
            // labelCondenser
            // 
            this.labelCondenser.AutoSize = true;
            this.labelCondenser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.labelCondenser.Font = new System.Drawing.Font("Arial", 9F);
            this.labelCondenser.ForeColor = System.Drawing.Color.Silver;
            this.labelCondenser.Location = new System.Drawing.Point(28, 5);
            this.labelCondenser.Name = "labelCondenser";
            this.labelCondenser.Size = new System.Drawing.Size(63, 15);
            this.labelCondenser.TabIndex = 1;
            this.labelCondenser.Text = "Condenser";
            // 
            // cboCondenser
            // 
            this.cboCondenser.ArrowBody = true;
            this.cboCondenser.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboCondenser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboCondenser.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboCondenser.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCondenser.DropDownHeight = 150;
            this.cboCondenser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCondenser.Font = new System.Drawing.Font("Arial", 9F);
            this.cboCondenser.ForeColor = System.Drawing.Color.Silver;
            this.cboCondenser.FormattingEnabled = true;
            this.cboCondenser.IntegralHeight = false;
            this.cboCondenser.ItemHeight = 15;
            this.cboCondenser.KeyEnable = false;
            this.cboCondenser.Location = new System.Drawing.Point(30, 20);
            this.cboCondenser.MaxDropDownItems = 10;
            this.cboCondenser.Name = "cboCondenser";
            this.cboCondenser.SelBackColor = System.Drawing.Color.Silver;
            this.cboCondenser.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCondenser.Size = new System.Drawing.Size(110, 21);
            this.cboCondenser.TabIndex = 2;
            this.cboCondenser.SelectionChangeCommitted += new System.EventHandler(this.cboCondenser_SelectionChangeCommitted);
            // 
            // pnlApertureStop
            // 
            this.pnlApertureStop.Controls.Add(this.pctApertureStop_icon);
            this.pnlApertureStop.Controls.Add(this.lblApertureStop);
            this.pnlApertureStop.Controls.Add(this.txtAS);
            this.pnlApertureStop.Controls.Add(this.spnAS);
            this.pnlApertureStop.Controls.Add(this.skinASPreset);
            this.pnlApertureStop.Location = new System.Drawing.Point(164, 432);
            this.pnlApertureStop.Name = "pnlApertureStop";
            this.pnlApertureStop.Size = new System.Drawing.Size(150, 45);
            this.pnlApertureStop.TabIndex = 27;
            // 
            // pctApertureStop_icon
            // 
            this.pctApertureStop_icon.Image = global::TorraTix.Properties.Resources.icon_ApertureStop;
            this.pctApertureStop_icon.Location = new System.Drawing.Point(3, 3);
            this.pctApertureStop_icon.Name = "pctApertureStop_icon";
            this.pctApertureStop_icon.Size = new System.Drawing.Size(21, 21);
            this.pctApertureStop_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctApertureStop_icon.TabIndex = 0;
            this.pctApertureStop_icon.TabStop = false;
            // 
            // lblApertureStop
            // 
            this.lblApertureStop.AutoSize = true;
            this.lblApertureStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.lblApertureStop.Font = new System.Drawing.Font("Arial", 9F);
            this.lblApertureStop.ForeColor = System.Drawing.Color.Silver;
            this.lblApertureStop.Location = new System.Drawing.Point(28, 5);
            this.lblApertureStop.Name = "lblApertureStop";
            this.lblApertureStop.Size = new System.Drawing.Size(91, 15);
            this.lblApertureStop.TabIndex = 1;
            this.lblApertureStop.Text = "Aperture Stop";
            // 
            // txtAS
            // 
            this.txtAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtAS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAS.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtAS.Font = new System.Drawing.Font("Arial", 9F);
            this.txtAS.ForeColor = System.Drawing.Color.Silver;
            this.txtAS.Location = new System.Drawing.Point(30, 20);
            this.txtAS.Name = "txtAS";
            this.txtAS.ReadOnly = true;
            this.txtAS.ShortcutsEnabled = false;
            this.txtAS.Size = new System.Drawing.Size(60, 21);
            this.txtAS.TabIndex = 2;
            this.txtAS.TabStop = false;
            this.txtAS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // spnAS
            // 
            this.spnAS.ArrowColor = System.Drawing.Color.Silver;
            this.spnAS.BackColor = System.Drawing.Color.Transparent;
            this.spnAS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.spnAS.causesValidation = true;
            this.spnAS.ChangeValue = 1D;
            this.spnAS.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.spnAS.Location = new System.Drawing.Point(93, 22);
            this.spnAS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnAS.Maximum = 10D;
            this.spnAS.Minimum = 0D;
            this.spnAS.Name = "spnAS";
            this.spnAS.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spnAS.Size = new System.Drawing.Size(28, 17);
            this.spnAS.TabIndex = 3;
            this.spnAS.TabStop = false;
            this.spnAS.TimerInterval = 500;
            this.spnAS.Value = 0D;
            this.spnAS.MouseChanged += new System.ComponentModel.PropertyChangedEventHandler(this.spnAS_MouseChanged);
            // 
            // skinASPreset
            // 
            this.skinASPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinASPreset.BackgroundImage = global::TorraTix.Properties.Resources.Preset_b;
            this.skinASPreset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinASPreset.CauseValidate = false;
            this.skinASPreset.Checked = false;
            this.skinASPreset.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinASPreset.EnableImage = global::TorraTix.Properties.Resources.Preset_c;
            this.skinASPreset.Image = global::TorraTix.Properties.Resources.Preset_a;
            this.skinASPreset.KeyID = 52;
            this.skinASPreset.Location = new System.Drawing.Point(124, 18);
            this.skinASPreset.MaskImage = null;
            this.skinASPreset.Name = "skinASPreset";
            this.skinASPreset.NormalImage = global::TorraTix.Properties.Resources.Preset_a;
            this.skinASPreset.Size = new System.Drawing.Size(24, 24);
            this.skinASPreset.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinASPreset.TabIndex = 4;
            this.skinASPreset.TabStop = false;
            this.skinASPreset.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlFS
            // 
            this.pnlFS.Controls.Add(this.pctDIAFieldStop_icon);
            this.pnlFS.Controls.Add(this.lblDIAFieldStop);
            this.pnlFS.Controls.Add(this.txtFS);
            this.pnlFS.Controls.Add(this.spnFS);
            this.pnlFS.Controls.Add(this.skinDIAPreset);
            this.pnlFS.Location = new System.Drawing.Point(164, 478);
            this.pnlFS.Name = "pnlFS";
            this.pnlFS.Size = new System.Drawing.Size(150, 45);
            this.pnlFS.TabIndex = 28;
            // 
            // pctDIAFieldStop_icon
            // 
            this.pctDIAFieldStop_icon.Image = global::TorraTix.Properties.Resources.icon_DIAFieldStop;
            this.pctDIAFieldStop_icon.Location = new System.Drawing.Point(3, 3);
            this.pctDIAFieldStop_icon.Name = "pctDIAFieldStop_icon";
            this.pctDIAFieldStop_icon.Size = new System.Drawing.Size(21, 21);
            this.pctDIAFieldStop_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctDIAFieldStop_icon.TabIndex = 0;
            this.pctDIAFieldStop_icon.TabStop = false;
            // 
            // lblDIAFieldStop
            // 
            this.lblDIAFieldStop.AutoSize = true;
            this.lblDIAFieldStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.lblDIAFieldStop.Font = new System.Drawing.Font("Arial", 9F);
            this.lblDIAFieldStop.ForeColor = System.Drawing.Color.Silver;
            this.lblDIAFieldStop.Location = new System.Drawing.Point(28, 5);
            this.lblDIAFieldStop.Name = "lblDIAFieldStop";
            this.lblDIAFieldStop.Size = new System.Drawing.Size(70, 15);
            this.lblDIAFieldStop.TabIndex = 1;
            this.lblDIAFieldStop.Text = "Field Stop";
            // 
            // txtFS
            // 
            this.txtFS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtFS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFS.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtFS.Font = new System.Drawing.Font("Arial", 9F);
            this.txtFS.ForeColor = System.Drawing.Color.Silver;
            this.txtFS.Location = new System.Drawing.Point(30, 20);
            this.txtFS.Name = "txtFS";
            this.txtFS.ReadOnly = true;
            this.txtFS.ShortcutsEnabled = false;
            this.txtFS.Size = new System.Drawing.Size(60, 21);
            this.txtFS.TabIndex = 2;
            this.txtFS.TabStop = false;
            this.txtFS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // spnFS
            // 
            this.spnFS.ArrowColor = System.Drawing.Color.Silver;
            this.spnFS.BackColor = System.Drawing.Color.Transparent;
            this.spnFS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.spnFS.causesValidation = true;
            this.spnFS.ChangeValue = 1D;
            this.spnFS.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.spnFS.Location = new System.Drawing.Point(93, 22);
            this.spnFS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnFS.Maximum = 10D;
            this.spnFS.Minimum = 0D;
            this.spnFS.Name = "spnFS";
            this.spnFS.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spnFS.Size = new System.Drawing.Size(28, 17);
            this.spnFS.TabIndex = 3;
            this.spnFS.TabStop = false;
            this.spnFS.TimerInterval = 500;
            this.spnFS.Value = 0D;
            this.spnFS.MouseChanged += new System.ComponentModel.PropertyChangedEventHandler(this.spnFS_MouseChanged);
            // 
            // skinDIAPreset
            // 
            this.skinDIAPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinDIAPreset.BackgroundImage = global::TorraTix.Properties.Resources.Preset_b;
            this.skinDIAPreset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinDIAPreset.CauseValidate = false;
            this.skinDIAPreset.Checked = false;
            this.skinDIAPreset.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinDIAPreset.EnableImage = global::TorraTix.Properties.Resources.Preset_c;
            this.skinDIAPreset.Image = global::TorraTix.Properties.Resources.Preset_a;
            this.skinDIAPreset.KeyID = 53;
            this.skinDIAPreset.Location = new System.Drawing.Point(124, 18);
            this.skinDIAPreset.MaskImage = null;
            this.skinDIAPreset.Name = "skinDIAPreset";
            this.skinDIAPreset.NormalImage = global::TorraTix.Properties.Resources.Preset_a;
            this.skinDIAPreset.Size = new System.Drawing.Size(24, 24);
            this.skinDIAPreset.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinDIAPreset.TabIndex = 4;
            this.skinDIAPreset.TabStop = false;
            this.skinDIAPreset.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlCaptureInterlock
            // 
            this.pnlCaptureInterlock.Controls.Add(this.pctCaptureInterlock);
            this.pnlCaptureInterlock.Controls.Add(this.lblCaptureInterlock);
            this.pnlCaptureInterlock.Controls.Add(this.chkCaptureInterlock);
            this.pnlCaptureInterlock.Location = new System.Drawing.Point(164, 524);
            this.pnlCaptureInterlock.Name = "pnlCaptureInterlock";
            this.pnlCaptureInterlock.Size = new System.Drawing.Size(150, 45);
            this.pnlCaptureInterlock.TabIndex = 29;
            // 
            // pctCaptureInterlock
            // 
            this.pctCaptureInterlock.Image = global::TorraTix.Properties.Resources.icon_Capture;
            this.pctCaptureInterlock.Location = new System.Drawing.Point(3, 3);
            this.pctCaptureInterlock.Name = "pctCaptureInterlock";
            this.pctCaptureInterlock.Size = new System.Drawing.Size(21, 21);
            this.pctCaptureInterlock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctCaptureInterlock.TabIndex = 0;
            this.pctCaptureInterlock.TabStop = false;
            // 
            // lblCaptureInterlock
            // 
            this.lblCaptureInterlock.AutoSize = true;
            this.lblCaptureInterlock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.lblCaptureInterlock.Font = new System.Drawing.Font("Arial", 9F);
            this.lblCaptureInterlock.ForeColor = System.Drawing.Color.Silver;
            this.lblCaptureInterlock.Location = new System.Drawing.Point(28, 5);
            this.lblCaptureInterlock.Name = "lblCaptureInterlock";
            this.lblCaptureInterlock.Size = new System.Drawing.Size(119, 15);
            this.lblCaptureInterlock.TabIndex = 1;
            this.lblCaptureInterlock.Text = "Capture Interlock";
            // 
            // chkCaptureInterlock
            // 
            this.chkCaptureInterlock.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkCaptureInterlock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.chkCaptureInterlock.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkCaptureInterlock.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(90)))), ((int)(((byte)(140)))));
            this.chkCaptureInterlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCaptureInterlock.Font = new System.Drawing.Font("Arial", 9F);
            this.chkCaptureInterlock.ForeColor = System.Drawing.Color.Silver;
            this.chkCaptureInterlock.Location = new System.Drawing.Point(30, 19);
            this.chkCaptureInterlock.Name = "chkCaptureInterlock";
            this.chkCaptureInterlock.Size = new System.Drawing.Size(50, 22);
            this.chkCaptureInterlock.TabIndex = 2;
            this.chkCaptureInterlock.TabStop = false;
            this.chkCaptureInterlock.Text = "Link";
            this.chkCaptureInterlock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCaptureInterlock.UseVisualStyleBackColor = false;
            this.chkCaptureInterlock.CheckedChanged += new System.EventHandler(this.chkCaptureInterlock_CheckedChanged);
            // 
            // pnlZFocus
            // 
            this.pnlZFocus.Controls.Add(this.labelZFocus);
            this.pnlZFocus.Controls.Add(this.skinZStage);
            this.pnlZFocus.Controls.Add(this.txtZFocus);
            this.pnlZFocus.Controls.Add(this.spnZFocus);
            this.pnlZFocus.Controls.Add(this.skinZSpeed);
            this.pnlZFocus.Controls.Add(this.sliderZ);
            this.pnlZFocus.Location = new System.Drawing.Point(622, 64);
            this.pnlZFocus.Name = "pnlZFocus";
            this.pnlZFocus.Size = new System.Drawing.Size(200, 56);
            this.pnlZFocus.TabIndex = 30;
            // 
            // labelZFocus
            // 
            this.labelZFocus.AutoSize = true;
            this.labelZFocus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.labelZFocus.Font = new System.Drawing.Font("Arial", 9F);
            this.labelZFocus.ForeColor = System.Drawing.Color.Silver;
            this.labelZFocus.Location = new System.Drawing.Point(3, 3);
            this.labelZFocus.Name = "labelZFocus";
            this.labelZFocus.Size = new System.Drawing.Size(49, 15);
            this.labelZFocus.TabIndex = 0;
            this.labelZFocus.Text = "Z Focus";
            // 
            // skinZStage
            // 
            this.skinZStage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinZStage.BackgroundImage = global::TorraTix.Properties.Resources.Z_focus_b;
            this.skinZStage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinZStage.CauseValidate = false;
            this.skinZStage.Checked = false;
            this.skinZStage.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.skinZStage.EnableImage = null;
            this.skinZStage.Image = global::TorraTix.Properties.Resources.Z_focus_a;
            this.skinZStage.KeyID = 4;
            this.skinZStage.Location = new System.Drawing.Point(3, 22);
            this.skinZStage.MaskImage = null;
            this.skinZStage.Name = "skinZStage";
            this.skinZStage.NormalImage = global::TorraTix.Properties.Resources.Z_focus_a;
            this.skinZStage.Size = new System.Drawing.Size(28, 28);
            this.skinZStage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinZStage.TabIndex = 1;
            this.skinZStage.TabStop = false;
            this.skinZStage.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // txtZFocus
            // 
            this.txtZFocus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtZFocus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZFocus.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtZFocus.Font = new System.Drawing.Font("Arial", 9F);
            this.txtZFocus.ForeColor = System.Drawing.Color.Silver;
            this.txtZFocus.Location = new System.Drawing.Point(36, 25);
            this.txtZFocus.Name = "txtZFocus";
            this.txtZFocus.ReadOnly = true;
            this.txtZFocus.ShortcutsEnabled = false;
            this.txtZFocus.Size = new System.Drawing.Size(90, 21);
            this.txtZFocus.TabIndex = 2;
            this.txtZFocus.TabStop = false;
            this.txtZFocus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // spnZFocus
            // 
            this.spnZFocus.ArrowColor = System.Drawing.Color.Silver;
            this.spnZFocus.BackColor = System.Drawing.Color.Transparent;
            this.spnZFocus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.spnZFocus.causesValidation = true;
            this.spnZFocus.ChangeValue = 1D;
            this.spnZFocus.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.spnZFocus.Location = new System.Drawing.Point(131, 22);
            this.spnZFocus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnZFocus.Maximum = 10D;
            this.spnZFocus.Minimum = 0D;
            this.spnZFocus.Name = "spnZFocus";
            this.spnZFocus.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.spnZFocus.Size = new System.Drawing.Size(17, 28);
            this.spnZFocus.TabIndex = 3;
            this.spnZFocus.TabStop = false;
            this.spnZFocus.TimerInterval = 500;
            this.spnZFocus.Value = 0D;
            this.spnZFocus.MouseChanged += new System.ComponentModel.PropertyChangedEventHandler(this.spnZFocus_MouseChanged);
            // 
            // skinZSpeed
            // 
            this.skinZSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinZSpeed.BackgroundImage = global::TorraTix.Properties.Resources.Z_speed1_b;
            this.skinZSpeed.BackgroundImage1 = global::TorraTix.Properties.Resources.Z_speed1_b;
            this.skinZSpeed.BackgroundImage2 = global::TorraTix.Properties.Resources.Z_speed2_b;
            this.skinZSpeed.BackgroundImage3 = global::TorraTix.Properties.Resources.Z_speed3_b;
            this.skinZSpeed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinZSpeed.ButtonStatus = 0;
            this.skinZSpeed.CauseValidate = false;
            this.skinZSpeed.Checked = false;
            this.skinZSpeed.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinZSpeed.EnableImage = null;
            this.skinZSpeed.Image = global::TorraTix.Properties.Resources.Z_speed1_a;
            this.skinZSpeed.KeyID = 62;
            this.skinZSpeed.Location = new System.Drawing.Point(154, 24);
            this.skinZSpeed.MaskImage = null;
            this.skinZSpeed.Name = "skinZSpeed";
            this.skinZSpeed.NormalImage = global::TorraTix.Properties.Resources.Z_speed1_a;
            this.skinZSpeed.NormalImage1 = global::TorraTix.Properties.Resources.Z_speed1_a;
            this.skinZSpeed.NormalImage2 = global::TorraTix.Properties.Resources.Z_speed2_a;
            this.skinZSpeed.NormalImage3 = global::TorraTix.Properties.Resources.Z_speed3_a;
            this.skinZSpeed.Size = new System.Drawing.Size(24, 24);
            this.skinZSpeed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinZSpeed.TabIndex = 4;
            this.skinZSpeed.TabStop = false;
            this.skinZSpeed.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // sliderZ
            // 
            this.sliderZ.BackColor = System.Drawing.Color.Transparent;
            this.sliderZ.DispMarker = false;
            this.sliderZ.Font = new System.Drawing.Font("Arial", 7F);
            this.sliderZ.ForeColor = System.Drawing.Color.Silver;
            this.sliderZ.LargeChange = 0D;
            this.sliderZ.Location = new System.Drawing.Point(182, 4);
            this.sliderZ.Maximum = 10000D;
            this.sliderZ.Minimum = -2000D;
            this.sliderZ.Name = "sliderZ";
            this.sliderZ.Size = new System.Drawing.Size(14, 48);
            this.sliderZ.SmallChange = 0D;
            this.sliderZ.TabIndex = 5;
            this.sliderZ.TabStop = false;
            this.sliderZ.Value = 0D;
            this.sliderZ.Visible = false;
            this.sliderZ.VisibleValue = false;
            // 
            // pnlXYStage
            // 
            this.pnlXYStage.Controls.Add(this.lblXYStage);
            this.pnlXYStage.Controls.Add(this.skinXYStage);
            this.pnlXYStage.Controls.Add(this.txtXStage);
            this.pnlXYStage.Controls.Add(this.txtYStage);
            this.pnlXYStage.Controls.Add(this.spnXStage);
            this.pnlXYStage.Controls.Add(this.skinXSpeed);
            this.pnlXYStage.Controls.Add(this.spnYStage);
            this.pnlXYStage.Controls.Add(this.skinYSpeed);
            this.pnlXYStage.Location = new System.Drawing.Point(622, 120);
            this.pnlXYStage.Name = "pnlXYStage";
            this.pnlXYStage.Size = new System.Drawing.Size(200, 68);
            this.pnlXYStage.TabIndex = 31;
            // 
            // lblXYStage
            // 
            this.lblXYStage.AutoSize = true;
            this.lblXYStage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.lblXYStage.Font = new System.Drawing.Font("Arial", 9F);
            this.lblXYStage.ForeColor = System.Drawing.Color.Silver;
            this.lblXYStage.Location = new System.Drawing.Point(3, 3);
            this.lblXYStage.Name = "lblXYStage";
            this.lblXYStage.Size = new System.Drawing.Size(56, 15);
            this.lblXYStage.TabIndex = 0;
            this.lblXYStage.Text = "XY Stage";
            // 
            // skinXYStage
            // 
            this.skinXYStage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinXYStage.BackgroundImage = global::TorraTix.Properties.Resources.XY_Stage_b;
            this.skinXYStage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinXYStage.CauseValidate = false;
            this.skinXYStage.Checked = false;
            this.skinXYStage.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.skinXYStage.EnableImage = null;
            this.skinXYStage.Image = global::TorraTix.Properties.Resources.XY_Stage_a;
            this.skinXYStage.KeyID = 5;
            this.skinXYStage.Location = new System.Drawing.Point(3, 22);
            this.skinXYStage.MaskImage = null;
            this.skinXYStage.Name = "skinXYStage";
            this.skinXYStage.NormalImage = global::TorraTix.Properties.Resources.XY_Stage_a;
            this.skinXYStage.Size = new System.Drawing.Size(28, 28);
            this.skinXYStage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinXYStage.TabIndex = 1;
            this.skinXYStage.TabStop = false;
            this.skinXYStage.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // txtXStage
            // 
            this.txtXStage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtXStage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtXStage.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtXStage.Font = new System.Drawing.Font("Arial", 9F);
            this.txtXStage.ForeColor = System.Drawing.Color.Silver;
            this.txtXStage.Location = new System.Drawing.Point(36, 20);
            this.txtXStage.Name = "txtXStage";
            this.txtXStage.ReadOnly = true;
            this.txtXStage.ShortcutsEnabled = false;
            this.txtXStage.Size = new System.Drawing.Size(90, 21);
            this.txtXStage.TabIndex = 2;
            this.txtXStage.TabStop = false;
            this.txtXStage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtYStage
            // 
            this.txtYStage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtYStage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYStage.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtYStage.Font = new System.Drawing.Font("Arial", 9F);
            this.txtYStage.ForeColor = System.Drawing.Color.Silver;
            this.txtYStage.Location = new System.Drawing.Point(36, 43);
            this.txtYStage.Name = "txtYStage";
            this.txtYStage.ReadOnly = true;
            this.txtYStage.ShortcutsEnabled = false;
            this.txtYStage.Size = new System.Drawing.Size(90, 21);
            this.txtYStage.TabIndex = 3;
            this.txtYStage.TabStop = false;
            this.txtYStage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // spnXStage
            // 
            this.spnXStage.ArrowColor = System.Drawing.Color.Silver;
            this.spnXStage.BackColor = System.Drawing.Color.Transparent;
            this.spnXStage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.spnXStage.causesValidation = true;
            this.spnXStage.ChangeValue = 1D;
            this.spnXStage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.spnXStage.Location = new System.Drawing.Point(131, 22);
            this.spnXStage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnXStage.Maximum = 10D;
            this.spnXStage.Minimum = 0D;
            this.spnXStage.Name = "spnXStage";
            this.spnXStage.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spnXStage.Size = new System.Drawing.Size(28, 17);
            this.spnXStage.TabIndex = 4;
            this.spnXStage.TabStop = false;
            this.spnXStage.TimerInterval = 500;
            this.spnXStage.Value = 0D;
            this.spnXStage.MouseChanged += new System.ComponentModel.PropertyChangedEventHandler(this.spnXStage_MouseChanged);
            // 
            // skinXSpeed
            // 
            this.skinXSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinXSpeed.BackgroundImage = global::TorraTix.Properties.Resources.X_speed1_b;
            this.skinXSpeed.BackgroundImage1 = global::TorraTix.Properties.Resources.X_speed1_b;
            this.skinXSpeed.BackgroundImage2 = global::TorraTix.Properties.Resources.X_speed2_b;
            this.skinXSpeed.BackgroundImage3 = global::TorraTix.Properties.Resources.X_speed3_b;
            this.skinXSpeed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinXSpeed.ButtonStatus = 0;
            this.skinXSpeed.CauseValidate = false;
            this.skinXSpeed.Checked = false;
            this.skinXSpeed.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinXSpeed.EnableImage = null;
            this.skinXSpeed.Image = global::TorraTix.Properties.Resources.X_speed1_a;
            this.skinXSpeed.KeyID = 60;
            this.skinXSpeed.Location = new System.Drawing.Point(164, 19);
            this.skinXSpeed.MaskImage = null;
            this.skinXSpeed.Name = "skinXSpeed";
            this.skinXSpeed.NormalImage = global::TorraTix.Properties.Resources.X_speed1_a;
            this.skinXSpeed.NormalImage1 = global::TorraTix.Properties.Resources.X_speed1_a;
            this.skinXSpeed.NormalImage2 = global::TorraTix.Properties.Resources.X_speed2_a;
            this.skinXSpeed.NormalImage3 = global::TorraTix.Properties.Resources.X_speed3_a;
            this.skinXSpeed.Size = new System.Drawing.Size(24, 24);
            this.skinXSpeed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinXSpeed.TabIndex = 5;
            this.skinXSpeed.TabStop = false;
            this.skinXSpeed.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // spnYStage
            // 
            this.spnYStage.ArrowColor = System.Drawing.Color.Silver;
            this.spnYStage.BackColor = System.Drawing.Color.Transparent;
            this.spnYStage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.spnYStage.causesValidation = true;
            this.spnYStage.ChangeValue = 1D;
            this.spnYStage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.spnYStage.Location = new System.Drawing.Point(136, 40);
            this.spnYStage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnYStage.Maximum = 10D;
            this.spnYStage.Minimum = 0D;
            this.spnYStage.Name = "spnYStage";
            this.spnYStage.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.spnYStage.Size = new System.Drawing.Size(17, 28);
            this.spnYStage.TabIndex = 6;
            this.spnYStage.TabStop = false;
            this.spnYStage.TimerInterval = 500;
            this.spnYStage.Value = 0D;
            this.spnYStage.MouseChanged += new System.ComponentModel.PropertyChangedEventHandler(this.spnYStage_MouseChanged);
            // 
            // skinYSpeed
            // 
            this.skinYSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinYSpeed.BackgroundImage = global::TorraTix.Properties.Resources.Y_speed1_b;
            this.skinYSpeed.BackgroundImage1 = global::TorraTix.Properties.Resources.Y_speed1_b;
            this.skinYSpeed.BackgroundImage2 = global::TorraTix.Properties.Resources.Y_speed2_b;
            this.skinYSpeed.BackgroundImage3 = global::TorraTix.Properties.Resources.Y_speed3_b;
            this.skinYSpeed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinYSpeed.ButtonStatus = 0;
            this.skinYSpeed.CauseValidate = false;
            this.skinYSpeed.Checked = false;
            this.skinYSpeed.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinYSpeed.EnableImage = null;
            this.skinYSpeed.Image = global::TorraTix.Properties.Resources.Y_speed1_a;
            this.skinYSpeed.KeyID = 61;
            this.skinYSpeed.Location = new System.Drawing.Point(164, 43);
            this.skinYSpeed.MaskImage = null;
            this.skinYSpeed.Name = "skinYSpeed";
            this.skinYSpeed.NormalImage = global::TorraTix.Properties.Resources.Y_speed1_a;
            this.skinYSpeed.NormalImage1 = global::TorraTix.Properties.Resources.Y_speed1_a;
            this.skinYSpeed.NormalImage2 = global::TorraTix.Properties.Resources.Y_speed2_a;
            this.skinYSpeed.NormalImage3 = global::TorraTix.Properties.Resources.Y_speed3_a;
            this.skinYSpeed.Size = new System.Drawing.Size(24, 24);
            this.skinYSpeed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinYSpeed.TabIndex = 7;
            this.skinYSpeed.TabStop = false;
            this.skinYSpeed.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlManualLight
            // 
            this.pnlManualLight.Controls.Add(this.skinManualLight);
            this.pnlManualLight.Location = new System.Drawing.Point(740, 190);
            this.pnlManualLight.Name = "pnlManualLight";
            this.pnlManualLight.Size = new System.Drawing.Size(80, 40);
            this.pnlManualLight.TabIndex = 32;
            // 
            // skinManualLight
            // 
            this.skinManualLight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinManualLight.BackgroundImage = global::TorraTix.Properties.Resources.Lamp_b;
            this.skinManualLight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinManualLight.CauseValidate = false;
            this.skinManualLight.Checked = false;
            this.skinManualLight.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.skinManualLight.EnableImage = null;
            this.skinManualLight.Image = global::TorraTix.Properties.Resources.Lamp_a;
            this.skinManualLight.KeyID = 27;
            this.skinManualLight.Location = new System.Drawing.Point(26, 4);
            this.skinManualLight.MaskImage = null;
            this.skinManualLight.Name = "skinManualLight";
            this.skinManualLight.NormalImage = global::TorraTix.Properties.Resources.Lamp_a;
            this.skinManualLight.Size = new System.Drawing.Size(30, 30);
            this.skinManualLight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinManualLight.TabIndex = 0;
            this.skinManualLight.TabStop = false;
            this.skinManualLight.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlOpticalZoom
            // 
            this.pnlOpticalZoom.Controls.Add(this.labelOpticalZoom);
            this.pnlOpticalZoom.Controls.Add(this.chkZoomLink);
            this.pnlOpticalZoom.Controls.Add(this.pctDummy_Zoom);
            this.pnlOpticalZoom.Controls.Add(this.lblZoom);
            this.pnlOpticalZoom.Controls.Add(this.txtZoom);
            this.pnlOpticalZoom.Controls.Add(this.spnZoom);
            this.pnlOpticalZoom.Location = new System.Drawing.Point(622, 196);
            this.pnlOpticalZoom.Name = "pnlOpticalZoom";
            this.pnlOpticalZoom.Size = new System.Drawing.Size(114, 48);
            this.pnlOpticalZoom.TabIndex = 33;
            // 
            // labelOpticalZoom
            // 
            this.labelOpticalZoom.AutoSize = true;
            this.labelOpticalZoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.labelOpticalZoom.Font = new System.Drawing.Font("Arial", 9F);
            this.labelOpticalZoom.ForeColor = System.Drawing.Color.Silver;
            this.labelOpticalZoom.Location = new System.Drawing.Point(3, 3);
            this.labelOpticalZoom.Name = "labelOpticalZoom";
            this.labelOpticalZoom.Size = new System.Drawing.Size(28, 15);
            this.labelOpticalZoom.TabIndex = 0;
            this.labelOpticalZoom.Text = "Zoom";
            // 
            // chkZoomLink
            // 
            this.chkZoomLink.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkZoomLink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.chkZoomLink.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkZoomLink.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(90)))), ((int)(((byte)(140)))));
            this.chkZoomLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkZoomLink.Font = new System.Drawing.Font("Arial", 9F);
            this.chkZoomLink.ForeColor = System.Drawing.Color.Silver;
            this.chkZoomLink.Location = new System.Drawing.Point(76, 0);
            this.chkZoomLink.Name = "chkZoomLink";
            this.chkZoomLink.Size = new System.Drawing.Size(36, 19);
            this.chkZoomLink.TabIndex = 1;
            this.chkZoomLink.TabStop = false;
            this.chkZoomLink.Text = "Link";
            this.chkZoomLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZoomLink.UseVisualStyleBackColor = false;
            this.chkZoomLink.CheckedChanged += new System.EventHandler(this.chkZoomLink_CheckedChanged);
            this.chkZoomLink.MouseEnter += new System.EventHandler(this.chkZoomLink_MouseEnter);
            // 
            // pctDummy_Zoom
            // 
            this.pctDummy_Zoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.pctDummy_Zoom.BackgroundImage = global::TorraTix.Properties.Resources.Zoom1_b;
            this.pctDummy_Zoom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctDummy_Zoom.CauseValidate = false;
            this.pctDummy_Zoom.Checked = false;
            this.pctDummy_Zoom.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.pctDummy_Zoom.EnableImage = global::TorraTix.Properties.Resources.Zoom1_c;
            this.pctDummy_Zoom.Image = global::TorraTix.Properties.Resources.Zoom1_a;
            this.pctDummy_Zoom.KeyID = 50;
            this.pctDummy_Zoom.Location = new System.Drawing.Point(3, 22);
            this.pctDummy_Zoom.MaskImage = null;
            this.pctDummy_Zoom.Name = "pctDummy_Zoom";
            this.pctDummy_Zoom.NormalImage = global::TorraTix.Properties.Resources.Zoom1_a;
            this.pctDummy_Zoom.Size = new System.Drawing.Size(22, 22);
            this.pctDummy_Zoom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctDummy_Zoom.TabIndex = 2;
            this.pctDummy_Zoom.TabStop = false;
            this.pctDummy_Zoom.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // lblZoom
            // 
            this.lblZoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.lblZoom.Font = new System.Drawing.Font("Arial", 9F);
            this.lblZoom.ForeColor = System.Drawing.Color.Silver;
            this.lblZoom.Location = new System.Drawing.Point(25, 26);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(18, 15);
            this.lblZoom.TabIndex = 3;
            this.lblZoom.Text = "1x";
            // 
            // txtZoom
            // 
            this.txtZoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtZoom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZoom.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtZoom.Font = new System.Drawing.Font("Arial", 9F);
            this.txtZoom.ForeColor = System.Drawing.Color.Silver;
            this.txtZoom.Location = new System.Drawing.Point(44, 22);
            this.txtZoom.Name = "txtZoom";
            this.txtZoom.ReadOnly = true;
            this.txtZoom.ShortcutsEnabled = false;
            this.txtZoom.Size = new System.Drawing.Size(40, 21);
            this.txtZoom.TabIndex = 4;
            this.txtZoom.TabStop = false;
            this.txtZoom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // spnZoom
            // 
            this.spnZoom.ArrowColor = System.Drawing.Color.Silver;
            this.spnZoom.BackColor = System.Drawing.Color.Transparent;
            this.spnZoom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.spnZoom.causesValidation = true;
            this.spnZoom.ChangeValue = 1D;
            this.spnZoom.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.spnZoom.Location = new System.Drawing.Point(86, 24);
            this.spnZoom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnZoom.Maximum = 10D;
            this.spnZoom.Minimum = 0D;
            this.spnZoom.Name = "spnZoom";
            this.spnZoom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spnZoom.Size = new System.Drawing.Size(28, 17);
            this.spnZoom.TabIndex = 5;
            this.spnZoom.TabStop = false;
            this.spnZoom.TimerInterval = 500;
            this.spnZoom.Value = 0D;
            this.spnZoom.MouseChanged += new System.ComponentModel.PropertyChangedEventHandler(this.spnZoom_MouseChanged);
            // 
            // pnlNDWheel
            // 
            this.pnlNDWheel.Controls.Add(this.pctNDWheel);
            this.pnlNDWheel.Controls.Add(this.labelNDWheel);
            this.pnlNDWheel.Controls.Add(this.txtND);
            this.pnlNDWheel.Controls.Add(this.spnND);
            this.pnlNDWheel.Controls.Add(this.skinNDPreset);
            this.pnlNDWheel.Location = new System.Drawing.Point(622, 250);
            this.pnlNDWheel.Name = "pnlNDWheel";
            this.pnlNDWheel.Size = new System.Drawing.Size(200, 45);
            this.pnlNDWheel.TabIndex = 34;
            // 
            // pctNDWheel
            // 
            this.pctNDWheel.Image = global::TorraTix.Properties.Resources.icon_ND_Wheel;
            this.pctNDWheel.Location = new System.Drawing.Point(3, 3);
            this.pctNDWheel.Name = "pctNDWheel";
            this.pctNDWheel.Size = new System.Drawing.Size(21, 21);
            this.pctNDWheel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctNDWheel.TabIndex = 0;
            this.pctNDWheel.TabStop = false;
            // 
            // labelNDWheel
            // 
            this.labelNDWheel.AutoSize = true;
            this.labelNDWheel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.labelNDWheel.Font = new System.Drawing.Font("Arial", 9F);
            this.labelNDWheel.ForeColor = System.Drawing.Color.Silver;
            this.labelNDWheel.Location = new System.Drawing.Point(28, 5);
            this.labelNDWheel.Name = "labelNDWheel";
            this.labelNDWheel.Size = new System.Drawing.Size(63, 15);
            this.labelNDWheel.TabIndex = 1;
            this.labelNDWheel.Text = "ND Filter";
            // 
            // txtND
            // 
            this.txtND.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtND.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtND.Font = new System.Drawing.Font("Arial", 9F);
            this.txtND.ForeColor = System.Drawing.Color.Silver;
            this.txtND.Location = new System.Drawing.Point(30, 20);
            this.txtND.Name = "txtND";
            this.txtND.ReadOnly = true;
            this.txtND.ShortcutsEnabled = false;
            this.txtND.Size = new System.Drawing.Size(60, 21);
            this.txtND.TabIndex = 2;
            this.txtND.TabStop = false;
            this.txtND.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // spnND
            // 
            this.spnND.ArrowColor = System.Drawing.Color.Silver;
            this.spnND.BackColor = System.Drawing.Color.Transparent;
            this.spnND.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.spnND.causesValidation = true;
            this.spnND.ChangeValue = 1D;
            this.spnND.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.spnND.Location = new System.Drawing.Point(93, 22);
            this.spnND.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnND.Maximum = 10D;
            this.spnND.Minimum = 0D;
            this.spnND.Name = "spnND";
            this.spnND.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spnND.Size = new System.Drawing.Size(28, 17);
            this.spnND.TabIndex = 3;
            this.spnND.TabStop = false;
            this.spnND.TimerInterval = 500;
            this.spnND.Value = 0D;
            this.spnND.MouseChanged += new System.ComponentModel.PropertyChangedEventHandler(this.spnND_MouseChanged);
            // 
            // skinNDPreset
            // 
            this.skinNDPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinNDPreset.BackgroundImage = global::TorraTix.Properties.Resources.Preset_b;
            this.skinNDPreset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinNDPreset.CauseValidate = false;
            this.skinNDPreset.Checked = false;
            this.skinNDPreset.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinNDPreset.EnableImage = global::TorraTix.Properties.Resources.Preset_c;
            this.skinNDPreset.Image = global::TorraTix.Properties.Resources.Preset_a;
            this.skinNDPreset.KeyID = 54;
            this.skinNDPreset.Location = new System.Drawing.Point(124, 18);
            this.skinNDPreset.MaskImage = null;
            this.skinNDPreset.Name = "skinNDPreset";
            this.skinNDPreset.NormalImage = global::TorraTix.Properties.Resources.Preset_a;
            this.skinNDPreset.Size = new System.Drawing.Size(24, 24);
            this.skinNDPreset.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinNDPreset.TabIndex = 4;
            this.skinNDPreset.TabStop = false;
            this.skinNDPreset.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlDIALamp
            // 
            this.pnlDIALamp.Controls.Add(this.labelDIALamp);
            this.pnlDIALamp.Controls.Add(this.skinDIAon);
            this.pnlDIALamp.Controls.Add(this.skinDIActrl);
            this.pnlDIALamp.Controls.Add(this.spnLamp);
            this.pnlDIALamp.Controls.Add(this.skinPhoto);
            this.pnlDIALamp.Location = new System.Drawing.Point(638, 359);
            this.pnlDIALamp.Name = "pnlDIALamp";
            this.pnlDIALamp.Size = new System.Drawing.Size(96, 72);
            this.pnlDIALamp.TabIndex = 35;
            // 
            // labelDIALamp
            // 
            this.labelDIALamp.AutoSize = true;
            this.labelDIALamp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.labelDIALamp.Font = new System.Drawing.Font("Arial", 9F);
            this.labelDIALamp.ForeColor = System.Drawing.Color.Silver;
            this.labelDIALamp.Location = new System.Drawing.Point(3, 3);
            this.labelDIALamp.Name = "labelDIALamp";
            this.labelDIALamp.Size = new System.Drawing.Size(56, 15);
            this.labelDIALamp.TabIndex = 0;
            this.labelDIALamp.Text = "DIA Lamp";
            // 
            // skinDIAon
            // 
            this.skinDIAon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinDIAon.BackgroundImage = global::TorraTix.Properties.Resources.DIA_Lamp_on_b;
            this.skinDIAon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinDIAon.CauseValidate = false;
            this.skinDIAon.Checked = false;
            this.skinDIAon.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.skinDIAon.EnableImage = null;
            this.skinDIAon.Image = global::TorraTix.Properties.Resources.DIA_Lamp_on_a;
            this.skinDIAon.KeyID = 20;
            this.skinDIAon.Location = new System.Drawing.Point(3, 20);
            this.skinDIAon.MaskImage = null;
            this.skinDIAon.Name = "skinDIAon";
            this.skinDIAon.NormalImage = global::TorraTix.Properties.Resources.DIA_Lamp_on_a;
            this.skinDIAon.Size = new System.Drawing.Size(28, 24);
            this.skinDIAon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinDIAon.TabIndex = 1;
            this.skinDIAon.TabStop = false;
            this.skinDIAon.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // skinDIActrl
            // 
            this.skinDIActrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinDIActrl.BackgroundImage = global::TorraTix.Properties.Resources.DIA_Lamp_CTRL1_b;
            this.skinDIActrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinDIActrl.CauseValidate = false;
            this.skinDIActrl.Checked = false;
            this.skinDIActrl.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.skinDIActrl.EnableImage = null;
            this.skinDIActrl.Image = global::TorraTix.Properties.Resources.DIA_Lamp_CTRL1_a;
            this.skinDIActrl.KeyID = 21;
            this.skinDIActrl.Location = new System.Drawing.Point(33, 20);
            this.skinDIActrl.MaskImage = null;
            this.skinDIActrl.Name = "skinDIActrl";
            this.skinDIActrl.NormalImage = global::TorraTix.Properties.Resources.DIA_Lamp_CTRL1_a;
            this.skinDIActrl.Size = new System.Drawing.Size(28, 24);
            this.skinDIActrl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinDIActrl.TabIndex = 2;
            this.skinDIActrl.TabStop = false;
            this.skinDIActrl.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // spnLamp
            // 
            this.spnLamp.ArrowColor = System.Drawing.Color.Silver;
            this.spnLamp.BackColor = System.Drawing.Color.Transparent;
            this.spnLamp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.spnLamp.causesValidation = true;
            this.spnLamp.ChangeValue = 1D;
            this.spnLamp.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.spnLamp.Location = new System.Drawing.Point(64, 24);
            this.spnLamp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnLamp.Maximum = 10D;
            this.spnLamp.Minimum = 0D;
            this.spnLamp.Name = "spnLamp";
            this.spnLamp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spnLamp.Size = new System.Drawing.Size(28, 17);
            this.spnLamp.TabIndex = 3;
            this.spnLamp.TabStop = false;
            this.spnLamp.TimerInterval = 500;
            this.spnLamp.Value = 0D;
            this.spnLamp.MouseChanged += new System.ComponentModel.PropertyChangedEventHandler(this.spnLamp_MouseChanged);
            // 
            // skinPhoto
            // 
            this.skinPhoto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinPhoto.BackgroundImage = global::TorraTix.Properties.Resources.Photo_b;
            this.skinPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinPhoto.CauseValidate = false;
            this.skinPhoto.Checked = false;
            this.skinPhoto.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.skinPhoto.EnableImage = null;
            this.skinPhoto.Image = global::TorraTix.Properties.Resources.Photo_a;
            this.skinPhoto.KeyID = 51;
            this.skinPhoto.Location = new System.Drawing.Point(3, 47);
            this.skinPhoto.MaskImage = null;
            this.skinPhoto.Name = "skinPhoto";
            this.skinPhoto.NormalImage = global::TorraTix.Properties.Resources.Photo_a;
            this.skinPhoto.Size = new System.Drawing.Size(43, 21);
            this.skinPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinPhoto.TabIndex = 4;
            this.skinPhoto.TabStop = false;
            this.skinPhoto.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlDIAShutter
            // 
            this.pnlDIAShutter.Controls.Add(this.labelDIAShutter);
            this.pnlDIAShutter.Controls.Add(this.pctDummy_DIAShutter);
            this.pnlDIAShutter.Location = new System.Drawing.Point(622, 436);
            this.pnlDIAShutter.Name = "pnlDIAShutter";
            this.pnlDIAShutter.Size = new System.Drawing.Size(100, 45);
            this.pnlDIAShutter.TabIndex = 36;
            // 
            // labelDIAShutter
            // 
            this.labelDIAShutter.AutoSize = true;
            this.labelDIAShutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.labelDIAShutter.Font = new System.Drawing.Font("Arial", 9F);
            this.labelDIAShutter.ForeColor = System.Drawing.Color.Silver;
            this.labelDIAShutter.Location = new System.Drawing.Point(3, 3);
            this.labelDIAShutter.Name = "labelDIAShutter";
            this.labelDIAShutter.Size = new System.Drawing.Size(77, 15);
            this.labelDIAShutter.TabIndex = 0;
            this.labelDIAShutter.Text = "DIA Shutter";
            // 
            // pctDummy_DIAShutter
            // 
            this.pctDummy_DIAShutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.pctDummy_DIAShutter.BackgroundImage = global::TorraTix.Properties.Resources.DIA_Shutter_open_a;
            this.pctDummy_DIAShutter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctDummy_DIAShutter.CauseValidate = false;
            this.pctDummy_DIAShutter.Checked = false;
            this.pctDummy_DIAShutter.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.pctDummy_DIAShutter.EnableImage = global::TorraTix.Properties.Resources.DIA_Shutter_c;
            this.pctDummy_DIAShutter.Image = global::TorraTix.Properties.Resources.DIA_Shutter_a;
            this.pctDummy_DIAShutter.KeyID = 19;
            this.pctDummy_DIAShutter.Location = new System.Drawing.Point(23, 19);
            this.pctDummy_DIAShutter.MaskImage = null;
            this.pctDummy_DIAShutter.Name = "pctDummy_DIAShutter";
            this.pctDummy_DIAShutter.NormalImage = global::TorraTix.Properties.Resources.DIA_Shutter_a;
            this.pctDummy_DIAShutter.Size = new System.Drawing.Size(28, 24);
            this.pctDummy_DIAShutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctDummy_DIAShutter.TabIndex = 1;
            this.pctDummy_DIAShutter.TabStop = false;
            this.pctDummy_DIAShutter.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pnlHanenoke
            // 
            this.pnlHanenoke.Controls.Add(this.pctHanenoke_icon);
            this.pnlHanenoke.Controls.Add(this.lblHanenoke);
            this.pnlHanenoke.Controls.Add(this.skinHanenoke);
            this.pnlHanenoke.Location = new System.Drawing.Point(320, 490);
            this.pnlHanenoke.Name = "pnlHanenoke";
            this.pnlHanenoke.Size = new System.Drawing.Size(150, 45);
            this.pnlHanenoke.TabIndex = 37;
            // 
            // pctHanenoke_icon
            // 
            this.pctHanenoke_icon.Image = global::TorraTix.Properties.Resources.icon_CondenserCasette;
            this.pctHanenoke_icon.Location = new System.Drawing.Point(3, 3);
            this.pctHanenoke_icon.Name = "pctHanenoke_icon";
            this.pctHanenoke_icon.Size = new System.Drawing.Size(21, 21);
            this.pctHanenoke_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctHanenoke_icon.TabIndex = 0;
            this.pctHanenoke_icon.TabStop = false;
            // 
            // lblHanenoke
            // 
            this.lblHanenoke.AutoSize = true;
            this.lblHanenoke.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.lblHanenoke.Font = new System.Drawing.Font("Arial", 9F);
            this.lblHanenoke.ForeColor = System.Drawing.Color.Silver;
            this.lblHanenoke.Location = new System.Drawing.Point(28, 5);
            this.lblHanenoke.Name = "lblHanenoke";
            this.lblHanenoke.Size = new System.Drawing.Size(98, 15);
            this.lblHanenoke.TabIndex = 1;
            this.lblHanenoke.Text = "Condenser Lens";
            // 
            // skinHanenoke
            // 
            this.skinHanenoke.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.skinHanenoke.BackgroundImage = global::TorraTix.Properties.Resources.Condenser_Top_Lense2_a;
            this.skinHanenoke.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinHanenoke.CauseValidate = false;
            this.skinHanenoke.Checked = false;
            this.skinHanenoke.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.skinHanenoke.EnableImage = null;
            this.skinHanenoke.Image = global::TorraTix.Properties.Resources.Condenser_Top_Lense1_a;
            this.skinHanenoke.KeyID = 88;
            this.skinHanenoke.Location = new System.Drawing.Point(30, 19);
            this.skinHanenoke.MaskImage = null;
            this.skinHanenoke.Name = "skinHanenoke";
            this.skinHanenoke.NormalImage = global::TorraTix.Properties.Resources.Condenser_Top_Lense1_a;
            this.skinHanenoke.Size = new System.Drawing.Size(40, 24);
            this.skinHanenoke.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.skinHanenoke.TabIndex = 2;
            this.skinHanenoke.TabStop = false;
            this.skinHanenoke.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // pctImageLogo
            // 
            this.pctImageLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.pctImageLogo.Image = global::TorraTix.Properties.Resources.logo;
            this.pctImageLogo.Location = new System.Drawing.Point(700, 6);
            this.pctImageLogo.Name = "pctImageLogo";
            this.pctImageLogo.Size = new System.Drawing.Size(120, 32);
            this.pctImageLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctImageLogo.TabIndex = 38;
            this.pctImageLogo.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.lblName.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.Silver;
            this.lblName.Location = new System.Drawing.Point(380, 14);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(310, 22);
            this.lblName.TabIndex = 39;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel9
            // 
            this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(70)))), ((int)(((byte)(110)))));
            this.panel9.Location = new System.Drawing.Point(164, 58);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(658, 2);
            this.panel9.TabIndex = 40;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.pnlLeft.Controls.Add(this.pnlMainBtn);
            this.pnlLeft.Controls.Add(this.pnlSubButton);
            this.pnlLeft.Controls.Add(this.btnExit);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(160, 572);
            this.pnlLeft.TabIndex = 41;
            // 
            // pnlMainBtn
            // 
            this.pnlMainBtn.Controls.Add(this.rbtConnection);
            this.pnlMainBtn.Controls.Add(this.rbtSetting);
            this.pnlMainBtn.Controls.Add(this.rbtInformation);
            this.pnlMainBtn.Controls.Add(this.rbtCustom);
            this.pnlMainBtn.Location = new System.Drawing.Point(0, 0);
            this.pnlMainBtn.Name = "pnlMainBtn";
            this.pnlMainBtn.Size = new System.Drawing.Size(160, 188);
            this.pnlMainBtn.TabIndex = 0;
            // 
            // rbtConnection
            // 
            this.rbtConnection.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtConnection.BackColor = System.Drawing.Color.Transparent;
            this.rbtConnection.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.rbtConnection.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(70)))), ((int)(((byte)(115)))));
            this.rbtConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtConnection.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rbtConnection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(184)))), ((int)(((byte)(200)))));
            this.rbtConnection.Location = new System.Drawing.Point(6, 6);
            this.rbtConnection.Name = "rbtConnection";
            this.rbtConnection.Size = new System.Drawing.Size(148, 40);
            this.rbtConnection.TabIndex = 0;
            this.rbtConnection.Text = "Connection";
            this.rbtConnection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtConnection.UseVisualStyleBackColor = false;
            this.rbtConnection.CheckedChanged += new System.EventHandler(this.rbtConnection_CheckedChanged);
            // 
            // rbtSetting
            // 
            this.rbtSetting.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtSetting.BackColor = System.Drawing.Color.Transparent;
            this.rbtSetting.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.rbtSetting.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(70)))), ((int)(((byte)(115)))));
            this.rbtSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rbtSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(184)))), ((int)(((byte)(200)))));
            this.rbtSetting.Location = new System.Drawing.Point(6, 50);
            this.rbtSetting.Name = "rbtSetting";
            this.rbtSetting.Size = new System.Drawing.Size(148, 40);
            this.rbtSetting.TabIndex = 1;
            this.rbtSetting.Text = "Setting";
            this.rbtSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtSetting.UseVisualStyleBackColor = false;
            this.rbtSetting.CheckedChanged += new System.EventHandler(this.rbtSetting_CheckedChanged);
            // 
            // rbtInformation
            // 
            this.rbtInformation.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtInformation.BackColor = System.Drawing.Color.Transparent;
            this.rbtInformation.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.rbtInformation.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(70)))), ((int)(((byte)(115)))));
            this.rbtInformation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtInformation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rbtInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(184)))), ((int)(((byte)(200)))));
            this.rbtInformation.Location = new System.Drawing.Point(6, 94);
            this.rbtInformation.Name = "rbtInformation";
            this.rbtInformation.Size = new System.Drawing.Size(148, 40);
            this.rbtInformation.TabIndex = 2;
            this.rbtInformation.Text = "Information";
            this.rbtInformation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtInformation.UseVisualStyleBackColor = false;
            this.rbtInformation.CheckedChanged += new System.EventHandler(this.rbtInformation_CheckedChanged);
            // 
            // rbtCustom
            // 
            this.rbtCustom.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtCustom.BackColor = System.Drawing.Color.Transparent;
            this.rbtCustom.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.rbtCustom.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(70)))), ((int)(((byte)(115)))));
            this.rbtCustom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtCustom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.rbtCustom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(184)))), ((int)(((byte)(200)))));
            this.rbtCustom.Location = new System.Drawing.Point(6, 138);
            this.rbtCustom.Name = "rbtCustom";
            this.rbtCustom.Size = new System.Drawing.Size(148, 40);
            this.rbtCustom.TabIndex = 3;
            this.rbtCustom.Text = "Custom\r\nObservation";
            this.rbtCustom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtCustom.UseVisualStyleBackColor = false;
            this.rbtCustom.CheckedChanged += new System.EventHandler(this.rbtCustom_CheckedChanged);
            // 
            // pnlSubButton
            // 
            this.pnlSubButton.Controls.Add(this.pnlConnection);
            this.pnlSubButton.Controls.Add(this.pnlSetting);
            this.pnlSubButton.Controls.Add(this.pnlInfomation);
            this.pnlSubButton.Controls.Add(this.pnlCustom);
            this.pnlSubButton.Location = new System.Drawing.Point(0, 190);
            this.pnlSubButton.Name = "pnlSubButton";
            this.pnlSubButton.Size = new System.Drawing.Size(160, 338);
            this.pnlSubButton.TabIndex = 1;
            // 
            // pnlConnection
            // 
            this.pnlConnection.Controls.Add(this.lstMachine);
            this.pnlConnection.Controls.Add(this.btnReadStatus);
            this.pnlConnection.Location = new System.Drawing.Point(0, 0);
            this.pnlConnection.Name = "pnlConnection";
            this.pnlConnection.Size = new System.Drawing.Size(160, 338);
            this.pnlConnection.TabIndex = 0;
            // 
            // lstMachine
            // 
            this.lstMachine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.lstMachine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstMachine.Font = new System.Drawing.Font("Arial", 9F);
            this.lstMachine.ForeColor = System.Drawing.Color.Silver;
            this.lstMachine.FormattingEnabled = true;
            this.lstMachine.IntegralHeight = false;
            this.lstMachine.ItemHeight = 15;
            this.lstMachine.Location = new System.Drawing.Point(6, 6);
            this.lstMachine.Name = "lstMachine";
            this.lstMachine.Size = new System.Drawing.Size(148, 150);
            this.lstMachine.TabIndex = 0;
            this.lstMachine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstMachine_KeyDown);
            this.lstMachine.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstMachine_MouseDoubleClick);
            // 
            // btnReadStatus
            // 
            this.btnReadStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnReadStatus.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnReadStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadStatus.Font = new System.Drawing.Font("Arial", 9F);
            this.btnReadStatus.ForeColor = System.Drawing.Color.LightGray;
            this.btnReadStatus.Location = new System.Drawing.Point(6, 162);
            this.btnReadStatus.Name = "btnReadStatus";
            this.btnReadStatus.Size = new System.Drawing.Size(148, 30);
            this.btnReadStatus.TabIndex = 2;
            this.btnReadStatus.Text = "Read Status";
            this.btnReadStatus.UseVisualStyleBackColor = false;
            this.btnReadStatus.Click += new System.EventHandler(this.btnReadStatus_Click);
            // 
            // pnlSetting
            // 
            this.pnlSetting.Controls.Add(this.btnSetup);
            this.pnlSetting.Controls.Add(this.btnFocus);
            this.pnlSetting.Controls.Add(this.btnZUpper);
            this.pnlSetting.Controls.Add(this.btnXYSet);
            this.pnlSetting.Controls.Add(this.btnMicroscope);
            this.pnlSetting.Controls.Add(this.btnErgo);
            this.pnlSetting.Controls.Add(this.chkSleepMode);
            this.pnlSetting.Controls.Add(this.grpLightpathColor);
            this.pnlSetting.Location = new System.Drawing.Point(0, 0);
            this.pnlSetting.Name = "pnlSetting";
            this.pnlSetting.Size = new System.Drawing.Size(160, 338);
            this.pnlSetting.TabIndex = 1;
            // 
            // btnSetup
            // 
            this.btnSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnSetup.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSetup.ForeColor = System.Drawing.Color.LightGray;
            this.btnSetup.Location = new System.Drawing.Point(6, 6);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(148, 30);
            this.btnSetup.TabIndex = 0;
            this.btnSetup.Text = "Setup";
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnFocus
            // 
            this.btnFocus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnFocus.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnFocus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFocus.Font = new System.Drawing.Font("Arial", 9F);
            this.btnFocus.ForeColor = System.Drawing.Color.LightGray;
            this.btnFocus.Location = new System.Drawing.Point(6, 40);
            this.btnFocus.Name = "btnFocus";
            this.btnFocus.Size = new System.Drawing.Size(148, 30);
            this.btnFocus.TabIndex = 1;
            this.btnFocus.Text = "Focus Setting";
            this.btnFocus.UseVisualStyleBackColor = false;
            this.btnFocus.Click += new System.EventHandler(this.btnFocus_Click);
            // 
            // btnZUpper
            // 
            this.btnZUpper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnZUpper.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnZUpper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZUpper.Font = new System.Drawing.Font("Arial", 9F);
            this.btnZUpper.ForeColor = System.Drawing.Color.LightGray;
            this.btnZUpper.Location = new System.Drawing.Point(6, 74);
            this.btnZUpper.Name = "btnZUpper";
            this.btnZUpper.Size = new System.Drawing.Size(148, 30);
            this.btnZUpper.TabIndex = 2;
            this.btnZUpper.Text = "Z Limit";
            this.btnZUpper.UseVisualStyleBackColor = false;
            this.btnZUpper.Click += new System.EventHandler(this.btnZUpper_Click);
            // 
            // btnXYSet
            // 
            this.btnXYSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnXYSet.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnXYSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXYSet.Font = new System.Drawing.Font("Arial", 9F);
            this.btnXYSet.ForeColor = System.Drawing.Color.LightGray;
            this.btnXYSet.Location = new System.Drawing.Point(6, 108);
            this.btnXYSet.Name = "btnXYSet";
            this.btnXYSet.Size = new System.Drawing.Size(148, 30);
            this.btnXYSet.TabIndex = 3;
            this.btnXYSet.Text = "XY Limit";
            this.btnXYSet.UseVisualStyleBackColor = false;
            this.btnXYSet.Click += new System.EventHandler(this.btnXYSet_Click);
            // 
            // btnMicroscope
            // 
            this.btnMicroscope.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnMicroscope.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnMicroscope.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMicroscope.Font = new System.Drawing.Font("Arial", 9F);
            this.btnMicroscope.ForeColor = System.Drawing.Color.LightGray;
            this.btnMicroscope.Location = new System.Drawing.Point(6, 142);
            this.btnMicroscope.Name = "btnMicroscope";
            this.btnMicroscope.Size = new System.Drawing.Size(148, 30);
            this.btnMicroscope.TabIndex = 4;
            this.btnMicroscope.Text = "Ni Switch";
            this.btnMicroscope.UseVisualStyleBackColor = false;
            this.btnMicroscope.Click += new System.EventHandler(this.btnMicroscope_Click);
            // 
            // btnErgo
            // 
            this.btnErgo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnErgo.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnErgo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnErgo.Font = new System.Drawing.Font("Arial", 9F);
            this.btnErgo.ForeColor = System.Drawing.Color.LightGray;
            this.btnErgo.Location = new System.Drawing.Point(6, 176);
            this.btnErgo.Name = "btnErgo";
            this.btnErgo.Size = new System.Drawing.Size(148, 30);
            this.btnErgo.TabIndex = 5;
            this.btnErgo.Text = "Ergo Switch";
            this.btnErgo.UseVisualStyleBackColor = false;
            this.btnErgo.Click += new System.EventHandler(this.btnErgo_Click);
            // 
            // chkSleepMode
            // 
            this.chkSleepMode.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSleepMode.BackColor = System.Drawing.Color.Transparent;
            this.chkSleepMode.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkSleepMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(90)))), ((int)(((byte)(140)))));
            this.chkSleepMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSleepMode.Font = new System.Drawing.Font("Arial", 9F);
            this.chkSleepMode.ForeColor = System.Drawing.Color.Silver;
            this.chkSleepMode.Location = new System.Drawing.Point(6, 212);
            this.chkSleepMode.Name = "chkSleepMode";
            this.chkSleepMode.Size = new System.Drawing.Size(148, 26);
            this.chkSleepMode.TabIndex = 6;
            this.chkSleepMode.TabStop = false;
            this.chkSleepMode.Text = "Sleep Mode";
            this.chkSleepMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSleepMode.UseVisualStyleBackColor = false;
            this.chkSleepMode.CheckedChanged += new System.EventHandler(this.chkSleepMode_CheckedChanged);
            // 
            // grpLightpathColor
            // 
            this.grpLightpathColor.Controls.Add(this.rbtSystemColor);
            this.grpLightpathColor.Controls.Add(this.rbtCustomColor);
            this.grpLightpathColor.Controls.Add(this.btnCustomColor);
            this.grpLightpathColor.Font = new System.Drawing.Font("Arial", 9F);
            this.grpLightpathColor.ForeColor = System.Drawing.Color.Silver;
            this.grpLightpathColor.Location = new System.Drawing.Point(6, 244);
            this.grpLightpathColor.Name = "grpLightpathColor";
            this.grpLightpathColor.Size = new System.Drawing.Size(148, 88);
            this.grpLightpathColor.TabIndex = 7;
            this.grpLightpathColor.TabStop = false;
            this.grpLightpathColor.Text = "Light Path Color";
            // 
            // rbtSystemColor
            // 
            this.rbtSystemColor.BackColor = System.Drawing.Color.Transparent;
            this.rbtSystemColor.Checked = true;
            this.rbtSystemColor.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtSystemColor.ForeColor = System.Drawing.Color.Silver;
            this.rbtSystemColor.Location = new System.Drawing.Point(10, 18);
            this.rbtSystemColor.Name = "rbtSystemColor";
            this.rbtSystemColor.Size = new System.Drawing.Size(128, 20);
            this.rbtSystemColor.TabIndex = 0;
            this.rbtSystemColor.TabStop = true;
            this.rbtSystemColor.Text = "System Color";
            this.rbtSystemColor.UseVisualStyleBackColor = false;
            this.rbtSystemColor.CheckedChanged += new System.EventHandler(this.rbtSystemColor_CheckedChanged);
            // 
            // rbtCustomColor
            // 
            this.rbtCustomColor.BackColor = System.Drawing.Color.Transparent;
            this.rbtCustomColor.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtCustomColor.ForeColor = System.Drawing.Color.Silver;
            this.rbtCustomColor.Location = new System.Drawing.Point(10, 38);
            this.rbtCustomColor.Name = "rbtCustomColor";
            this.rbtCustomColor.Size = new System.Drawing.Size(128, 20);
            this.rbtCustomColor.TabIndex = 1;
            this.rbtCustomColor.Text = "Custom Color";
            this.rbtCustomColor.UseVisualStyleBackColor = false;
            this.rbtCustomColor.CheckedChanged += new System.EventHandler(this.rbtCustomColor_CheckedChanged);
            // 
            // btnCustomColor
            // 
            this.btnCustomColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnCustomColor.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnCustomColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCustomColor.Font = new System.Drawing.Font("Arial", 9F);
            this.btnCustomColor.ForeColor = System.Drawing.Color.LightGray;
            this.btnCustomColor.Location = new System.Drawing.Point(10, 59);
            this.btnCustomColor.Name = "btnCustomColor";
            this.btnCustomColor.Size = new System.Drawing.Size(128, 24);
            this.btnCustomColor.TabIndex = 2;
            this.btnCustomColor.Text = "Edit Colors";
            this.btnCustomColor.UseVisualStyleBackColor = false;
            this.btnCustomColor.Click += new System.EventHandler(this.btnCustomColor_Click);
            // 
            // pnlInfomation
            // 
            this.pnlInfomation.Controls.Add(this.btnLog);
            this.pnlInfomation.Controls.Add(this.btnVer);
            this.pnlInfomation.Location = new System.Drawing.Point(0, 0);
            this.pnlInfomation.Name = "pnlInfomation";
            this.pnlInfomation.Size = new System.Drawing.Size(160, 338);
            this.pnlInfomation.TabIndex = 2;
            // 
            // btnLog
            // 
            this.btnLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnLog.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLog.Font = new System.Drawing.Font("Arial", 9F);
            this.btnLog.ForeColor = System.Drawing.Color.LightGray;
            this.btnLog.Location = new System.Drawing.Point(6, 6);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(148, 30);
            this.btnLog.TabIndex = 0;
            this.btnLog.Text = "Event Log";
            this.btnLog.UseVisualStyleBackColor = false;
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // btnVer
            // 
            this.btnVer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnVer.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnVer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVer.Font = new System.Drawing.Font("Arial", 9F);
            this.btnVer.ForeColor = System.Drawing.Color.LightGray;
            this.btnVer.Location = new System.Drawing.Point(6, 40);
            this.btnVer.Name = "btnVer";
            this.btnVer.Size = new System.Drawing.Size(148, 30);
            this.btnVer.TabIndex = 1;
            this.btnVer.Text = "Version";
            this.btnVer.UseVisualStyleBackColor = false;
            this.btnVer.Click += new System.EventHandler(this.btnVer_Click);
            // 
            // pnlCustom
            // 
            this.pnlCustom.Controls.Add(this.btnProfile);
            this.pnlCustom.Controls.Add(this.btnMode1);
            this.pnlCustom.Controls.Add(this.btnMode2);
            this.pnlCustom.Controls.Add(this.btnMode3);
            this.pnlCustom.Controls.Add(this.btnMode4);
            this.pnlCustom.Controls.Add(this.btnMode5);
            this.pnlCustom.Controls.Add(this.btnMode6);
            this.pnlCustom.Controls.Add(this.btnMode7);
            this.pnlCustom.Controls.Add(this.btnMode8);
            this.pnlCustom.Location = new System.Drawing.Point(0, 0);
            this.pnlCustom.Name = "pnlCustom";
            this.pnlCustom.Size = new System.Drawing.Size(160, 338);
            this.pnlCustom.TabIndex = 3;
            // 
            // btnProfile
            // 
            this.btnProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnProfile.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProfile.Font = new System.Drawing.Font("Arial", 9F);
            this.btnProfile.ForeColor = System.Drawing.Color.LightGray;
            this.btnProfile.Location = new System.Drawing.Point(6, 6);
            this.btnProfile.Name = "btnProfile";
            this.btnProfile.Size = new System.Drawing.Size(148, 30);
            this.btnProfile.TabIndex = 0;
            this.btnProfile.Text = "Profile";
            this.btnProfile.UseVisualStyleBackColor = false;
            this.btnProfile.Click += new System.EventHandler(this.btnProfile_Click);
            // 
            // btnMode1
            // 
            this.btnMode1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnMode1.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnMode1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMode1.Font = new System.Drawing.Font("Arial", 9F);
            this.btnMode1.ForeColor = System.Drawing.Color.LightGray;
            this.btnMode1.Location = new System.Drawing.Point(6, 42);
            this.btnMode1.Name = "btnMode1";
            this.btnMode1.Size = new System.Drawing.Size(148, 32);
            this.btnMode1.TabIndex = 1;
            this.btnMode1.Text = "Mode 1";
            this.btnMode1.UseVisualStyleBackColor = false;
            this.btnMode1.Click += new System.EventHandler(this.btnMode1_Click);
            // 
            // btnMode2
            // 
            this.btnMode2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnMode2.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnMode2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMode2.Font = new System.Drawing.Font("Arial", 9F);
            this.btnMode2.ForeColor = System.Drawing.Color.LightGray;
            this.btnMode2.Location = new System.Drawing.Point(6, 78);
            this.btnMode2.Name = "btnMode2";
            this.btnMode2.Size = new System.Drawing.Size(148, 32);
            this.btnMode2.TabIndex = 2;
            this.btnMode2.Text = "Mode 2";
            this.btnMode2.UseVisualStyleBackColor = false;
            this.btnMode2.Click += new System.EventHandler(this.btnMode2_Click);
            // 
            // btnMode3
            // 
            this.btnMode3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnMode3.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnMode3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMode3.Font = new System.Drawing.Font("Arial", 9F);
            this.btnMode3.ForeColor = System.Drawing.Color.LightGray;
            this.btnMode3.Location = new System.Drawing.Point(6, 114);
            this.btnMode3.Name = "btnMode3";
            this.btnMode3.Size = new System.Drawing.Size(148, 32);
            this.btnMode3.TabIndex = 3;
            this.btnMode3.Text = "Mode 3";
            this.btnMode3.UseVisualStyleBackColor = false;
            this.btnMode3.Click += new System.EventHandler(this.btnMode3_Click);
            // 
            // btnMode4
            // 
            this.btnMode4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnMode4.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnMode4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMode4.Font = new System.Drawing.Font("Arial", 9F);
            this.btnMode4.ForeColor = System.Drawing.Color.LightGray;
            this.btnMode4.Location = new System.Drawing.Point(6, 150);
            this.btnMode4.Name = "btnMode4";
            this.btnMode4.Size = new System.Drawing.Size(148, 32);
            this.btnMode4.TabIndex = 4;
            this.btnMode4.Text = "Mode 4";
            this.btnMode4.UseVisualStyleBackColor = false;
            this.btnMode4.Click += new System.EventHandler(this.btnMode4_Click);
            // 
            // btnMode5
            // 
            this.btnMode5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnMode5.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnMode5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMode5.Font = new System.Drawing.Font("Arial", 9F);
            this.btnMode5.ForeColor = System.Drawing.Color.LightGray;
            this.btnMode5.Location = new System.Drawing.Point(6, 186);
            this.btnMode5.Name = "btnMode5";
            this.btnMode5.Size = new System.Drawing.Size(148, 32);
            this.btnMode5.TabIndex = 5;
            this.btnMode5.Text = "Mode 5";
            this.btnMode5.UseVisualStyleBackColor = false;
            this.btnMode5.Click += new System.EventHandler(this.btnMode5_Click);
            // 
            // btnMode6
            // 
            this.btnMode6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnMode6.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnMode6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMode6.Font = new System.Drawing.Font("Arial", 9F);
            this.btnMode6.ForeColor = System.Drawing.Color.LightGray;
            this.btnMode6.Location = new System.Drawing.Point(6, 222);
            this.btnMode6.Name = "btnMode6";
            this.btnMode6.Size = new System.Drawing.Size(148, 32);
            this.btnMode6.TabIndex = 6;
            this.btnMode6.Text = "Mode 6";
            this.btnMode6.UseVisualStyleBackColor = false;
            this.btnMode6.Click += new System.EventHandler(this.btnMode6_Click);
            // 
            // btnMode7
            // 
            this.btnMode7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnMode7.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnMode7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMode7.Font = new System.Drawing.Font("Arial", 9F);
            this.btnMode7.ForeColor = System.Drawing.Color.LightGray;
            this.btnMode7.Location = new System.Drawing.Point(6, 258);
            this.btnMode7.Name = "btnMode7";
            this.btnMode7.Size = new System.Drawing.Size(148, 32);
            this.btnMode7.TabIndex = 7;
            this.btnMode7.Text = "Mode 7";
            this.btnMode7.UseVisualStyleBackColor = false;
            this.btnMode7.Click += new System.EventHandler(this.btnMode7_Click);
            // 
            // btnMode8
            // 
            this.btnMode8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnMode8.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnMode8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMode8.Font = new System.Drawing.Font("Arial", 9F);
            this.btnMode8.ForeColor = System.Drawing.Color.LightGray;
            this.btnMode8.Location = new System.Drawing.Point(6, 294);
            this.btnMode8.Name = "btnMode8";
            this.btnMode8.Size = new System.Drawing.Size(148, 32);
            this.btnMode8.TabIndex = 8;
            this.btnMode8.Text = "Mode 8";
            this.btnMode8.UseVisualStyleBackColor = false;
            this.btnMode8.Click += new System.EventHandler(this.btnMode8_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9F);
            this.btnExit.ForeColor = System.Drawing.Color.LightGray;
            this.btnExit.Location = new System.Drawing.Point(6, 534);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(148, 32);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // shtCompFL1
            // 
            this.shtCompFL1.CloseControl = this.skinCtrlFL1Shutter;
            this.shtCompFL1.KeyID = 1002;
            this.shtCompFL1.OpenControl = this.skinCtrlFL1ShutterOpen;
            this.shtCompFL1.State = TorraTix.Common.ShutterComponent.ShutterState.UnMount;
            this.shtCompFL1.Visible = true;
            // 
            // shtCompFL2
            // 
            this.shtCompFL2.CloseControl = this.skinCtrlFL2Shutter;
            this.shtCompFL2.KeyID = 1003;
            this.shtCompFL2.OpenControl = this.skinCtrlFL2ShutterOpen;
            this.shtCompFL2.State = TorraTix.Common.ShutterComponent.ShutterState.UnMount;
            this.shtCompFL2.Visible = true;
            // 
            // shtCompEPI
            // 
            this.shtCompEPI.CloseControl = this.skinCtrlEPIShutter;
            this.shtCompEPI.KeyID = 1014;
            this.shtCompEPI.OpenControl = this.skinCtrlEPIShutterOpen;
            this.shtCompEPI.State = TorraTix.Common.ShutterComponent.ShutterState.UnMount;
            this.shtCompEPI.Visible = true;
            // 
            // shtCompDIA
            // 
            this.shtCompDIA.CloseControl = this.skinCtrlDIAShutter;
            this.shtCompDIA.KeyID = 1019;
            this.shtCompDIA.OpenControl = this.skinCtrlDIAShutterOpen;
            this.shtCompDIA.State = TorraTix.Common.ShutterComponent.ShutterState.UnMount;
            this.shtCompDIA.Visible = true;
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.WorkerSupportsCancellation = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // KeyFncTimer
            // 
            this.KeyFncTimer.Interval = 500;
            this.KeyFncTimer.Tick += new System.EventHandler(this.KeyFncTimer_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(828, 572);
            this.Controls.Add(this.pnlCustomColor);
            this.Controls.Add(this.skinCtrlFL1ShutterOpen);
            this.Controls.Add(this.skinCtrlFL1Shutter);
            this.Controls.Add(this.skinCtrlFL2ShutterOpen);
            this.Controls.Add(this.skinCtrlFL2Shutter);
            this.Controls.Add(this.skinCtrlEPIShutterOpen);
            this.Controls.Add(this.skinCtrlEPIShutter);
            this.Controls.Add(this.skinCtrlDIAShutterOpen);
            this.Controls.Add(this.skinCtrlDIAShutter);
            this.Controls.Add(this.pctColorFL1);
            this.Controls.Add(this.pctColorFL2);
            this.Controls.Add(this.pnlColorExciter);
            this.Controls.Add(this.skinIntensilightLamp);
            this.Controls.Add(this.pnlEPILampLight);
            this.Controls.Add(this.pnlDIALampLight);
            this.Controls.Add(this.pnlLightPath);
            this.Controls.Add(this.pnlMicroscope);
            this.Controls.Add(this.pnlPath);
            this.Controls.Add(this.pnlObjective);
            this.Controls.Add(this.pnlFL2);
            this.Controls.Add(this.pnlBarrier);
            this.Controls.Add(this.pnlFL1);
            this.Controls.Add(this.pnlExciter);
            this.Controls.Add(this.pnlIntensilightND);
            this.Controls.Add(this.pnlEPIShutter);
            this.Controls.Add(this.pnlEPIAllShutter);
            this.Controls.Add(this.pnlCondenser);
            this.Controls.Add(this.pnlApertureStop);
            this.Controls.Add(this.pnlFS);
            this.Controls.Add(this.pnlCaptureInterlock);
            this.Controls.Add(this.pnlZFocus);
            this.Controls.Add(this.pnlXYStage);
            this.Controls.Add(this.pnlManualLight);
            this.Controls.Add(this.pnlOpticalZoom);
            this.Controls.Add(this.pnlNDWheel);
            this.Controls.Add(this.pnlDIALamp);
            this.Controls.Add(this.pnlDIAShutter);
            this.Controls.Add(this.pnlHanenoke);
            this.Controls.Add(this.pctImageLogo);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.pnlLeft);
            this.ForeColor = System.Drawing.Color.Silver;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TorraTix";
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.Deactivate += new System.EventHandler(this.frmMain_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMain_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
            this.pnlCustomColor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlFL1ShutterOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlFL1Shutter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlFL2ShutterOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlFL2Shutter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlEPIShutterOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlEPIShutter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlDIAShutterOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinCtrlDIAShutter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctColorFL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctColorFL2)).EndInit();
            this.pnlColorExciter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctColorExciter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinIntensilightLamp)).EndInit();
            this.pnlEPILampLight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinEPILamp)).EndInit();
            this.pnlDIALampLight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinDIALamp)).EndInit();
            this.pnlLightPath.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinBino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinFront)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinRear)).EndInit();
            this.pnlMicroscope.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctMicroscope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL2Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL1Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDIASetting)).EndInit();
            this.pnlPath.ResumeLayout(false);
            this.pnlPath.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLightPath_icon)).EndInit();
            this.pnlObjective.ResumeLayout(false);
            this.pnlObjective.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctObjective_icon)).EndInit();
            this.pnlFL2.ResumeLayout(false);
            this.pnlFL2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL2_icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinFL2Shutter)).EndInit();
            this.pnlBarrier.ResumeLayout(false);
            this.pnlBarrier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBarrier_icon)).EndInit();
            this.pnlFL1.ResumeLayout(false);
            this.pnlFL1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL1_icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinFL1Shutter)).EndInit();
            this.pnlExciter.ResumeLayout(false);
            this.pnlExciter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctExciter_icon)).EndInit();
            this.pnlIntensilightND.ResumeLayout(false);
            this.pnlIntensilightND.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctIntensilight_icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinIntensilight)).EndInit();
            this.pnlEPIShutter.ResumeLayout(false);
            this.pnlEPIShutter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDummy_EPIShutter)).EndInit();
            this.pnlEPIAllShutter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctDummy_EPIAll)).EndInit();
            this.pnlCondenser.ResumeLayout(false);
            this.pnlCondenser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCondenser_icon)).EndInit();
            this.pnlApertureStop.ResumeLayout(false);
            this.pnlApertureStop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctApertureStop_icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinASPreset)).EndInit();
            this.pnlFS.ResumeLayout(false);
            this.pnlFS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDIAFieldStop_icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinDIAPreset)).EndInit();
            this.pnlCaptureInterlock.ResumeLayout(false);
            this.pnlCaptureInterlock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCaptureInterlock)).EndInit();
            this.pnlZFocus.ResumeLayout(false);
            this.pnlZFocus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinZStage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinZSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderZ)).EndInit();
            this.pnlXYStage.ResumeLayout(false);
            this.pnlXYStage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinXYStage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinXSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinYSpeed)).EndInit();
            this.pnlManualLight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinManualLight)).EndInit();
            this.pnlOpticalZoom.ResumeLayout(false);
            this.pnlOpticalZoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDummy_Zoom)).EndInit();
            this.pnlNDWheel.ResumeLayout(false);
            this.pnlNDWheel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctNDWheel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinNDPreset)).EndInit();
            this.pnlDIALamp.ResumeLayout(false);
            this.pnlDIALamp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinDIAon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinDIActrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPhoto)).EndInit();
            this.pnlDIAShutter.ResumeLayout(false);
            this.pnlDIAShutter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDummy_DIAShutter)).EndInit();
            this.pnlHanenoke.ResumeLayout(false);
            this.pnlHanenoke.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctHanenoke_icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinHanenoke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctImageLogo)).EndInit();
            this.panel9.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlMainBtn.ResumeLayout(false);
            this.pnlMainBtn.PerformLayout();
            this.pnlSubButton.ResumeLayout(false);
            this.pnlConnection.ResumeLayout(false);
            this.pnlSetting.ResumeLayout(false);
            this.pnlSetting.PerformLayout();
            this.grpLightpathColor.ResumeLayout(false);
            this.grpLightpathColor.PerformLayout();
            this.pnlInfomation.ResumeLayout(false);
            this.pnlCustom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
