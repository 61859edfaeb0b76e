using System.Drawing;
using MisaRo;

namespace TorraTix
{
    partial class frmProfile
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfile));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnSave = new MisaRo.ExButton(this.components);
            this.btnLoad = new MisaRo.ExButton(this.components);
            this.btnClose = new MisaRo.ExButton(this.components);
            this.pageProfile8 = new System.Windows.Forms.TabPage();
            this.pageProfile7 = new System.Windows.Forms.TabPage();
            this.pageProfile6 = new System.Windows.Forms.TabPage();
            this.pageProfile5 = new System.Windows.Forms.TabPage();
            this.pageProfile4 = new System.Windows.Forms.TabPage();
            this.pageProfile3 = new System.Windows.Forms.TabPage();
            this.pageProfile2 = new System.Windows.Forms.TabPage();
            this.pageProfile1 = new System.Windows.Forms.TabPage();
            this.tabProfile = new System.Windows.Forms.TabControl();
            this.pnlProfile = new System.Windows.Forms.Panel();
            this.btnDownloadProfile = new MisaRo.ExButton(this.components);
            this.btnProfileSend = new MisaRo.ExButton(this.components);
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.btnReceive = new MisaRo.ExButton(this.components);
            this.pnlProfile1Name = new System.Windows.Forms.Panel();
            this.txtProfileName = new MisaRo.ExTextBox();
            this.lblProfile1Name = new System.Windows.Forms.Label();
            this.pnlProfileItems = new System.Windows.Forms.Panel();
            this.btnSelectAll = new MisaRo.ExButton(this.components);
            this.pnlIntensilight = new System.Windows.Forms.Panel();
            this.lblIntensilightShutter = new System.Windows.Forms.Label();
            this.skinControl2 = new System.Windows.Forms.PictureBox();
            this.chkIntensiligthShutterEnable = new System.Windows.Forms.CheckBox();
            this.chkIntensilightNDEnable = new System.Windows.Forms.CheckBox();
            this.lblIntensilightND = new System.Windows.Forms.Label();
            this.pctIntensilight = new System.Windows.Forms.PictureBox();
            this.cboIntensilightShutter = new MisaRo.CSCombBox();
            this.cboIntensilightND = new MisaRo.CSCombBox();
            this.pnlOpticalZoom = new System.Windows.Forms.Panel();
            this.spnZoom = new MisaRo.SpinButton();
            this.txtZoom = new MisaRo.ExTextBox();
            this.chkOpticalZoomEnable = new System.Windows.Forms.CheckBox();
            this.lblOpticalZoom = new System.Windows.Forms.Label();
            this.pctZoom = new System.Windows.Forms.PictureBox();
            this.pnlDIALamp = new System.Windows.Forms.Panel();
            this.spnDIAIntensity = new MisaRo.SpinButton();
            this.txtDIAIntensity = new MisaRo.ExTextBox();
            this.skinPhoto = new TorraTix.Common.SkinControl(this.components);
            this.lblDIAIntensity = new System.Windows.Forms.Label();
            this.chkDIAIntensityEnable = new System.Windows.Forms.CheckBox();
            this.chkDIALampEnable = new System.Windows.Forms.CheckBox();
            this.lblDIALamp = new System.Windows.Forms.Label();
            this.pctDIALamp = new System.Windows.Forms.PictureBox();
            this.cboDIALampSwitch = new MisaRo.CSCombBox();
            this.pnlBarrier = new System.Windows.Forms.Panel();
            this.chkBarrierEnable = new System.Windows.Forms.CheckBox();
            this.lblBarrier = new System.Windows.Forms.Label();
            this.pctBarrier = new System.Windows.Forms.PictureBox();
            this.cboBarrier = new MisaRo.CSCombBox();
            this.pnlDIAShutter = new System.Windows.Forms.Panel();
            this.chkDIAShutterEnable = new System.Windows.Forms.CheckBox();
            this.lblDIAShutter = new System.Windows.Forms.Label();
            this.pctDIAShutter = new System.Windows.Forms.PictureBox();
            this.cboDIAShutter = new MisaRo.CSCombBox();
            this.pnlZStage = new System.Windows.Forms.Panel();
            this.skinZStage = new TorraTix.Common.SkinControl(this.components);
            this.chkZFocusEnable = new System.Windows.Forms.CheckBox();
            this.lblZFocus = new System.Windows.Forms.Label();
            this.pctZFocus = new System.Windows.Forms.PictureBox();
            this.txtZFocus = new MisaRo.ExTextBox();
            this.labelZStageUnit = new System.Windows.Forms.Label();
            this.pnlEPIShutter = new System.Windows.Forms.Panel();
            this.chkEPIShutterEnable = new System.Windows.Forms.CheckBox();
            this.lblEPIShutter = new System.Windows.Forms.Label();
            this.pctEPIShutter = new System.Windows.Forms.PictureBox();
            this.cboEPIShutter = new MisaRo.CSCombBox();
            this.pnlExciter = new System.Windows.Forms.Panel();
            this.chkExciterEnable = new System.Windows.Forms.CheckBox();
            this.lblExciter = new System.Windows.Forms.Label();
            this.pctExciter = new System.Windows.Forms.PictureBox();
            this.cboExciter = new MisaRo.CSCombBox();
            this.pnlFL1 = new System.Windows.Forms.Panel();
            this.lblFL1Shutter = new System.Windows.Forms.Label();
            this.pctFL1Shutter = new System.Windows.Forms.PictureBox();
            this.chkFLShutterEnable = new System.Windows.Forms.CheckBox();
            this.chkFLEnable = new System.Windows.Forms.CheckBox();
            this.lblTurretFilter1 = new System.Windows.Forms.Label();
            this.pctFL = new System.Windows.Forms.PictureBox();
            this.cboFL1 = new MisaRo.CSCombBox();
            this.cboFL1Shutter = new MisaRo.CSCombBox();
            this.pnlFL2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.chkFL2ShutterEnable = new System.Windows.Forms.CheckBox();
            this.chkFL2Enable = new System.Windows.Forms.CheckBox();
            this.pctFL2Shutter = new System.Windows.Forms.PictureBox();
            this.lblTurretFilter2 = new System.Windows.Forms.Label();
            this.pctFL2 = new System.Windows.Forms.PictureBox();
            this.cboFL2 = new MisaRo.CSCombBox();
            this.cboFL2Shutter = new MisaRo.CSCombBox();
            this.pnlNDWheel = new System.Windows.Forms.Panel();
            this.spnND = new MisaRo.SpinButton();
            this.txtND = new MisaRo.ExTextBox();
            this.chkNDWheelEnable = new System.Windows.Forms.CheckBox();
            this.lblNDWheel = new System.Windows.Forms.Label();
            this.pctND = new System.Windows.Forms.PictureBox();
            this.pnlFieldStop = new System.Windows.Forms.Panel();
            this.spnFS = new MisaRo.SpinButton();
            this.txtFS = new MisaRo.ExTextBox();
            this.chkFieldStopEnable = new System.Windows.Forms.CheckBox();
            this.lblFieldStop = new System.Windows.Forms.Label();
            this.pctFS = new System.Windows.Forms.PictureBox();
            this.pnlApertureStop = new System.Windows.Forms.Panel();
            this.spnAS = new MisaRo.SpinButton();
            this.txtAS = new MisaRo.ExTextBox();
            this.chkApertureStopEnable = new System.Windows.Forms.CheckBox();
            this.lblApertureStop = new System.Windows.Forms.Label();
            this.pctAS = new System.Windows.Forms.PictureBox();
            this.pnlCondener = new System.Windows.Forms.Panel();
            this.chkCondenserEnable = new System.Windows.Forms.CheckBox();
            this.lblCondenser = new System.Windows.Forms.Label();
            this.pctCondenser = new System.Windows.Forms.PictureBox();
            this.cboCondenser = new MisaRo.CSCombBox();
            this.pnlLightPath = new System.Windows.Forms.Panel();
            this.chkPathEnable = new System.Windows.Forms.CheckBox();
            this.lblPath = new System.Windows.Forms.Label();
            this.cboLightPath = new MisaRo.CSCombBox();
            this.pctPath = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.tabProfile.SuspendLayout();
            this.pnlProfile.SuspendLayout();
            this.pnlProfile1Name.SuspendLayout();
            this.pnlProfileItems.SuspendLayout();
            this.pnlIntensilight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctIntensilight)).BeginInit();
            this.pnlOpticalZoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctZoom)).BeginInit();
            this.pnlDIALamp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDIALamp)).BeginInit();
            this.pnlBarrier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBarrier)).BeginInit();
            this.pnlDIAShutter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDIAShutter)).BeginInit();
            this.pnlZStage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinZStage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctZFocus)).BeginInit();
            this.pnlEPIShutter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctEPIShutter)).BeginInit();
            this.pnlExciter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctExciter)).BeginInit();
            this.pnlFL1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL1Shutter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL)).BeginInit();
            this.pnlFL2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL2Shutter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL2)).BeginInit();
            this.pnlNDWheel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctND)).BeginInit();
            this.pnlFieldStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFS)).BeginInit();
            this.pnlApertureStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctAS)).BeginInit();
            this.pnlCondener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCondenser)).BeginInit();
            this.pnlLightPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctPath)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(24)))), ((int)(((byte)(56)))));
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Controls.Add(this.btnLoad);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 462);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(526, 43);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DisableBackColor = System.Drawing.SystemColors.Control;
            this.btnSave.DisableForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave.FlatAppearance.BorderSize = 2;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSave.ForeColor = System.Drawing.Color.LightGray;
            this.btnSave.Location = new System.Drawing.Point(104, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.DisableBackColor = System.Drawing.SystemColors.Control;
            this.btnLoad.DisableForeColor = System.Drawing.SystemColors.ControlText;
            this.btnLoad.FlatAppearance.BorderSize = 2;
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad.Font = new System.Drawing.Font("Arial", 9F);
            this.btnLoad.ForeColor = System.Drawing.Color.LightGray;
            this.btnLoad.Location = new System.Drawing.Point(11, 6);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(80, 26);
            this.btnLoad.TabIndex = 0;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DisableBackColor = System.Drawing.SystemColors.Control;
            this.btnClose.DisableForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClose.FlatAppearance.BorderSize = 2;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.LightGray;
            this.btnClose.Location = new System.Drawing.Point(414, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pageProfile8
            // 
            this.pageProfile8.BackColor = System.Drawing.Color.Transparent;
            this.pageProfile8.Location = new System.Drawing.Point(4, 24);
            this.pageProfile8.Name = "pageProfile8";
            this.pageProfile8.Padding = new System.Windows.Forms.Padding(3);
            this.pageProfile8.Size = new System.Drawing.Size(518, 477);
            this.pageProfile8.TabIndex = 7;
            this.pageProfile8.Text = "BF 10x";
            // 
            // pageProfile7
            // 
            this.pageProfile7.BackColor = System.Drawing.Color.Transparent;
            this.pageProfile7.Location = new System.Drawing.Point(4, 24);
            this.pageProfile7.Name = "pageProfile7";
            this.pageProfile7.Padding = new System.Windows.Forms.Padding(3);
            this.pageProfile7.Size = new System.Drawing.Size(518, 477);
            this.pageProfile7.TabIndex = 6;
            this.pageProfile7.Text = "BF 10x";
            // 
            // pageProfile6
            // 
            this.pageProfile6.BackColor = System.Drawing.Color.Transparent;
            this.pageProfile6.Location = new System.Drawing.Point(4, 24);
            this.pageProfile6.Name = "pageProfile6";
            this.pageProfile6.Padding = new System.Windows.Forms.Padding(3);
            this.pageProfile6.Size = new System.Drawing.Size(518, 477);
            this.pageProfile6.TabIndex = 5;
            this.pageProfile6.Text = "BF 10x";
            // 
            // pageProfile5
            // 
            this.pageProfile5.BackColor = System.Drawing.Color.Transparent;
            this.pageProfile5.Location = new System.Drawing.Point(4, 24);
            this.pageProfile5.Name = "pageProfile5";
            this.pageProfile5.Padding = new System.Windows.Forms.Padding(3);
            this.pageProfile5.Size = new System.Drawing.Size(518, 477);
            this.pageProfile5.TabIndex = 4;
            this.pageProfile5.Text = "BF 10x";
            // 
            // pageProfile4
            // 
            this.pageProfile4.BackColor = System.Drawing.Color.Transparent;
            this.pageProfile4.Location = new System.Drawing.Point(4, 24);
            this.pageProfile4.Name = "pageProfile4";
            this.pageProfile4.Padding = new System.Windows.Forms.Padding(3);
            this.pageProfile4.Size = new System.Drawing.Size(518, 477);
            this.pageProfile4.TabIndex = 3;
            this.pageProfile4.Text = "BF 10x";
            // 
            // pageProfile3
            // 
            this.pageProfile3.BackColor = System.Drawing.Color.Transparent;
            this.pageProfile3.Location = new System.Drawing.Point(4, 24);
            this.pageProfile3.Name = "pageProfile3";
            this.pageProfile3.Padding = new System.Windows.Forms.Padding(3);
            this.pageProfile3.Size = new System.Drawing.Size(518, 477);
            this.pageProfile3.TabIndex = 2;
            this.pageProfile3.Text = "BF 10x";
            // 
            // pageProfile2
            // 
            this.pageProfile2.BackColor = System.Drawing.Color.Transparent;
            this.pageProfile2.Location = new System.Drawing.Point(4, 24);
            this.pageProfile2.Name = "pageProfile2";
            this.pageProfile2.Padding = new System.Windows.Forms.Padding(3);
            this.pageProfile2.Size = new System.Drawing.Size(518, 477);
            this.pageProfile2.TabIndex = 1;
            this.pageProfile2.Text = "BF 10x";
            // 
            // pageProfile1
            // 
            this.pageProfile1.BackColor = System.Drawing.Color.Transparent;
            this.pageProfile1.Location = new System.Drawing.Point(4, 24);
            this.pageProfile1.Name = "pageProfile1";
            this.pageProfile1.Padding = new System.Windows.Forms.Padding(3);
            this.pageProfile1.Size = new System.Drawing.Size(518, 477);
            this.pageProfile1.TabIndex = 0;
            this.pageProfile1.Text = "BF 10x";
            // 
            // tabProfile
            // 
            this.tabProfile.Controls.Add(this.pageProfile1);
            this.tabProfile.Controls.Add(this.pageProfile2);
            this.tabProfile.Controls.Add(this.pageProfile3);
            this.tabProfile.Controls.Add(this.pageProfile4);
            this.tabProfile.Controls.Add(this.pageProfile5);
            this.tabProfile.Controls.Add(this.pageProfile6);
            this.tabProfile.Controls.Add(this.pageProfile7);
            this.tabProfile.Controls.Add(this.pageProfile8);
            this.tabProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabProfile.Font = new System.Drawing.Font("Arial", 9F);
            this.tabProfile.Location = new System.Drawing.Point(0, 0);
            this.tabProfile.Name = "tabProfile";
            this.tabProfile.SelectedIndex = 0;
            this.tabProfile.Size = new System.Drawing.Size(526, 505);
            this.tabProfile.TabIndex = 0;
            this.tabProfile.TabIndexChanged += new System.EventHandler(this.tabProfile_TabIndexChanged);
            this.tabProfile.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabProfile_Deselecting);
            this.tabProfile.SelectedIndexChanged += new System.EventHandler(this.tabProfile_SelectedIndexChanged);
            // 
            // pnlProfile
            // 
            this.pnlProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.pnlProfile.Controls.Add(this.btnDownloadProfile);
            this.pnlProfile.Controls.Add(this.btnProfileSend);
            this.pnlProfile.Controls.Add(this.chkAll);
            this.pnlProfile.Controls.Add(this.btnReceive);
            this.pnlProfile.Controls.Add(this.pnlProfile1Name);
            this.pnlProfile.Controls.Add(this.pnlProfileItems);
            this.pnlProfile.Location = new System.Drawing.Point(7, 25);
            this.pnlProfile.Name = "pnlProfile";
            this.pnlProfile.Size = new System.Drawing.Size(514, 438);
            this.pnlProfile.TabIndex = 1;
            // 
            // btnDownloadProfile
            // 
            this.btnDownloadProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(24)))), ((int)(((byte)(56)))));
            this.btnDownloadProfile.DisableBackColor = System.Drawing.SystemColors.Control;
            this.btnDownloadProfile.DisableForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDownloadProfile.FlatAppearance.BorderSize = 2;
            this.btnDownloadProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownloadProfile.Font = new System.Drawing.Font("Arial", 9F);
            this.btnDownloadProfile.ForeColor = System.Drawing.Color.LightGray;
            this.btnDownloadProfile.Location = new System.Drawing.Point(284, 407);
            this.btnDownloadProfile.Name = "btnDownloadProfile";
            this.btnDownloadProfile.Size = new System.Drawing.Size(118, 26);
            this.btnDownloadProfile.TabIndex = 5;
            this.btnDownloadProfile.Text = "Download Profile";
            this.btnDownloadProfile.UseVisualStyleBackColor = false;
            this.btnDownloadProfile.Click += new System.EventHandler(this.btnDownloadProfile_Click);
            // 
            // btnProfileSend
            // 
            this.btnProfileSend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(24)))), ((int)(((byte)(56)))));
            this.btnProfileSend.DisableBackColor = System.Drawing.SystemColors.Control;
            this.btnProfileSend.DisableForeColor = System.Drawing.SystemColors.ControlText;
            this.btnProfileSend.FlatAppearance.BorderSize = 2;
            this.btnProfileSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProfileSend.Font = new System.Drawing.Font("Arial", 9F);
            this.btnProfileSend.ForeColor = System.Drawing.Color.LightGray;
            this.btnProfileSend.Location = new System.Drawing.Point(408, 407);
            this.btnProfileSend.Name = "btnProfileSend";
            this.btnProfileSend.Size = new System.Drawing.Size(80, 26);
            this.btnProfileSend.TabIndex = 3;
            this.btnProfileSend.Text = "Send";
            this.btnProfileSend.UseVisualStyleBackColor = false;
            this.btnProfileSend.Click += new System.EventHandler(this.btnProfileSend_Click);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Font = new System.Drawing.Font("Arial", 9F);
            this.chkAll.ForeColor = System.Drawing.Color.White;
            this.chkAll.Location = new System.Drawing.Point(231, 410);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(47, 19);
            this.chkAll.TabIndex = 4;
            this.chkAll.Text = "ALL";
            this.chkAll.UseVisualStyleBackColor = true;
            // 
            // btnReceive
            // 
            this.btnReceive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(24)))), ((int)(((byte)(56)))));
            this.btnReceive.DisableBackColor = System.Drawing.SystemColors.Control;
            this.btnReceive.DisableForeColor = System.Drawing.SystemColors.ControlText;
            this.btnReceive.FlatAppearance.BorderSize = 2;
            this.btnReceive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReceive.Font = new System.Drawing.Font("Arial", 9F);
            this.btnReceive.ForeColor = System.Drawing.Color.LightGray;
            this.btnReceive.Location = new System.Drawing.Point(392, 6);
            this.btnReceive.Name = "btnReceive";
            this.btnReceive.Size = new System.Drawing.Size(91, 26);
            this.btnReceive.TabIndex = 1;
            this.btnReceive.Text = "Receive";
            this.btnReceive.UseVisualStyleBackColor = false;
            this.btnReceive.Click += new System.EventHandler(this.btnReceive_Click);
            // 
            // pnlProfile1Name
            // 
            this.pnlProfile1Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(74)))), ((int)(((byte)(100)))));
            this.pnlProfile1Name.Controls.Add(this.txtProfileName);
            this.pnlProfile1Name.Controls.Add(this.lblProfile1Name);
            this.pnlProfile1Name.Location = new System.Drawing.Point(26, 5);
            this.pnlProfile1Name.Name = "pnlProfile1Name";
            this.pnlProfile1Name.Size = new System.Drawing.Size(197, 30);
            this.pnlProfile1Name.TabIndex = 0;
            // 
            // txtProfileName
            // 
            this.txtProfileName.AcceptExtendChars = "";
            this.txtProfileName.AcceptsAlpha = true;
            this.txtProfileName.AcceptsDigit = true;
            this.txtProfileName.AcceptsFull = true;
            this.txtProfileName.AcceptsHalfKana = true;
            this.txtProfileName.AcceptsSpace = true;
            this.txtProfileName.AcceptsSymbol = true;
            this.txtProfileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtProfileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfileName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtProfileName.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtProfileName.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtProfileName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProfileName.ForeColor = System.Drawing.Color.Silver;
            this.txtProfileName.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.Center;
            this.txtProfileName.Location = new System.Drawing.Point(91, 5);
            this.txtProfileName.MaxByteLength = 0;
            this.txtProfileName.MaxLength = 4;
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
            this.txtProfileName.PadChar = '0';
            this.txtProfileName.PadEnabled = false;
            this.txtProfileName.Selectable = true;
            this.txtProfileName.SelectionEnabled = false;
            this.txtProfileName.ShortcutsEnabled = false;
            this.txtProfileName.Size = new System.Drawing.Size(98, 21);
            this.txtProfileName.TabIndex = 0;
            this.txtProfileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProfileName_KeyPress);
            // 
            // lblProfile1Name
            // 
            this.lblProfile1Name.AutoSize = true;
            this.lblProfile1Name.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfile1Name.ForeColor = System.Drawing.Color.LightGray;
            this.lblProfile1Name.Location = new System.Drawing.Point(9, 8);
            this.lblProfile1Name.Name = "lblProfile1Name";
            this.lblProfile1Name.Size = new System.Drawing.Size(79, 15);
            this.lblProfile1Name.TabIndex = 0;
            this.lblProfile1Name.Text = "Profile Name";
            // 
            // pnlProfileItems
            // 
            this.pnlProfileItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
            this.pnlProfileItems.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlProfileItems.Controls.Add(this.btnSelectAll);
            this.pnlProfileItems.Controls.Add(this.pnlIntensilight);
            this.pnlProfileItems.Controls.Add(this.pnlOpticalZoom);
            this.pnlProfileItems.Controls.Add(this.pnlDIALamp);
            this.pnlProfileItems.Controls.Add(this.pnlBarrier);
            this.pnlProfileItems.Controls.Add(this.pnlDIAShutter);
            this.pnlProfileItems.Controls.Add(this.pnlZStage);
            this.pnlProfileItems.Controls.Add(this.pnlEPIShutter);
            this.pnlProfileItems.Controls.Add(this.pnlExciter);
            this.pnlProfileItems.Controls.Add(this.pnlFL1);
            this.pnlProfileItems.Controls.Add(this.pnlFL2);
            this.pnlProfileItems.Controls.Add(this.pnlNDWheel);
            this.pnlProfileItems.Controls.Add(this.pnlFieldStop);
            this.pnlProfileItems.Controls.Add(this.pnlApertureStop);
            this.pnlProfileItems.Controls.Add(this.pnlCondener);
            this.pnlProfileItems.Controls.Add(this.pnlLightPath);
            this.pnlProfileItems.Location = new System.Drawing.Point(26, 41);
            this.pnlProfileItems.Name = "pnlProfileItems";
            this.pnlProfileItems.Size = new System.Drawing.Size(473, 363);
            this.pnlProfileItems.TabIndex = 2;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(24)))), ((int)(((byte)(56)))));
            this.btnSelectAll.DisableBackColor = System.Drawing.SystemColors.Control;
            this.btnSelectAll.DisableForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSelectAll.FlatAppearance.BorderSize = 2;
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectAll.Font = new System.Drawing.Font("Arial", 9F);
            this.btnSelectAll.ForeColor = System.Drawing.Color.LightGray;
            this.btnSelectAll.Location = new System.Drawing.Point(364, 12);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(91, 26);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "UnSelect All";
            this.btnSelectAll.UseVisualStyleBackColor = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // pnlIntensilight
            // 
            this.pnlIntensilight.Controls.Add(this.lblIntensilightShutter);
            this.pnlIntensilight.Controls.Add(this.skinControl2);
            this.pnlIntensilight.Controls.Add(this.chkIntensiligthShutterEnable);
            this.pnlIntensilight.Controls.Add(this.chkIntensilightNDEnable);
            this.pnlIntensilight.Controls.Add(this.lblIntensilightND);
            this.pnlIntensilight.Controls.Add(this.pctIntensilight);
            this.pnlIntensilight.Controls.Add(this.cboIntensilightShutter);
            this.pnlIntensilight.Controls.Add(this.cboIntensilightND);
            this.pnlIntensilight.Location = new System.Drawing.Point(159, 309);
            this.pnlIntensilight.Name = "pnlIntensilight";
            this.pnlIntensilight.Size = new System.Drawing.Size(306, 45);
            this.pnlIntensilight.TabIndex = 63;
            // 
            // lblIntensilightShutter
            // 
            this.lblIntensilightShutter.AutoSize = true;
            this.lblIntensilightShutter.BackColor = System.Drawing.Color.Transparent;
            this.lblIntensilightShutter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntensilightShutter.ForeColor = System.Drawing.Color.Silver;
            this.lblIntensilightShutter.Location = new System.Drawing.Point(183, 3);
            this.lblIntensilightShutter.Name = "lblIntensilightShutter";
            this.lblIntensilightShutter.Size = new System.Drawing.Size(46, 15);
            this.lblIntensilightShutter.TabIndex = 56;
            this.lblIntensilightShutter.Text = "Shutter";
            // 
            // skinControl2
            // 
            this.skinControl2.Image = ((System.Drawing.Image)(resources.GetObject("skinControl2.Image")));
            this.skinControl2.Location = new System.Drawing.Point(3, 3);
            this.skinControl2.Name = "skinControl2";
            this.skinControl2.Size = new System.Drawing.Size(23, 19);
            this.skinControl2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.skinControl2.TabIndex = 55;
            this.skinControl2.TabStop = false;
            // 
            // chkIntensiligthShutterEnable
            // 
            this.chkIntensiligthShutterEnable.AutoSize = true;
            this.chkIntensiligthShutterEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkIntensiligthShutterEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkIntensiligthShutterEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkIntensiligthShutterEnable.Location = new System.Drawing.Point(282, 22);
            this.chkIntensiligthShutterEnable.Name = "chkIntensiligthShutterEnable";
            this.chkIntensiligthShutterEnable.Size = new System.Drawing.Size(15, 14);
            this.chkIntensiligthShutterEnable.TabIndex = 54;
            this.chkIntensiligthShutterEnable.UseVisualStyleBackColor = false;
            // 
            // chkIntensilightNDEnable
            // 
            this.chkIntensilightNDEnable.AutoSize = true;
            this.chkIntensilightNDEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkIntensilightNDEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkIntensilightNDEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkIntensilightNDEnable.Location = new System.Drawing.Point(126, 22);
            this.chkIntensilightNDEnable.Name = "chkIntensilightNDEnable";
            this.chkIntensilightNDEnable.Size = new System.Drawing.Size(15, 14);
            this.chkIntensilightNDEnable.TabIndex = 53;
            this.chkIntensilightNDEnable.UseVisualStyleBackColor = false;
            // 
            // lblIntensilightND
            // 
            this.lblIntensilightND.AutoSize = true;
            this.lblIntensilightND.BackColor = System.Drawing.Color.Transparent;
            this.lblIntensilightND.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntensilightND.ForeColor = System.Drawing.Color.Silver;
            this.lblIntensilightND.Location = new System.Drawing.Point(28, 3);
            this.lblIntensilightND.Name = "lblIntensilightND";
            this.lblIntensilightND.Size = new System.Drawing.Size(85, 15);
            this.lblIntensilightND.TabIndex = 50;
            this.lblIntensilightND.Text = "IntensilightND";
            // 
            // pctIntensilight
            // 
            this.pctIntensilight.Image = ((System.Drawing.Image)(resources.GetObject("pctIntensilight.Image")));
            this.pctIntensilight.Location = new System.Drawing.Point(159, 3);
            this.pctIntensilight.Name = "pctIntensilight";
            this.pctIntensilight.Size = new System.Drawing.Size(21, 21);
            this.pctIntensilight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctIntensilight.TabIndex = 28;
            this.pctIntensilight.TabStop = false;
            // 
            // cboIntensilightShutter
            // 
            this.cboIntensilightShutter.ArrowBody = true;
            this.cboIntensilightShutter.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboIntensilightShutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboIntensilightShutter.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboIntensilightShutter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboIntensilightShutter.DropDownHeight = 150;
            this.cboIntensilightShutter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIntensilightShutter.Font = new System.Drawing.Font("Arial", 9F);
            this.cboIntensilightShutter.ForeColor = System.Drawing.Color.Silver;
            this.cboIntensilightShutter.FormattingEnabled = true;
            this.cboIntensilightShutter.IntegralHeight = false;
            this.cboIntensilightShutter.ItemHeight = 15;
            this.cboIntensilightShutter.KeyEnable = false;
            this.cboIntensilightShutter.Location = new System.Drawing.Point(186, 18);
            this.cboIntensilightShutter.MaxDropDownItems = 10;
            this.cboIntensilightShutter.Name = "cboIntensilightShutter";
            this.cboIntensilightShutter.SelBackColor = System.Drawing.Color.Silver;
            this.cboIntensilightShutter.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboIntensilightShutter.Size = new System.Drawing.Size(90, 21);
            this.cboIntensilightShutter.TabIndex = 14;
            // 
            // cboIntensilightND
            // 
            this.cboIntensilightND.ArrowBody = true;
            this.cboIntensilightND.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboIntensilightND.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboIntensilightND.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboIntensilightND.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboIntensilightND.DropDownHeight = 150;
            this.cboIntensilightND.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIntensilightND.Font = new System.Drawing.Font("Arial", 9F);
            this.cboIntensilightND.ForeColor = System.Drawing.Color.Silver;
            this.cboIntensilightND.FormattingEnabled = true;
            this.cboIntensilightND.IntegralHeight = false;
            this.cboIntensilightND.ItemHeight = 15;
            this.cboIntensilightND.KeyEnable = false;
            this.cboIntensilightND.Location = new System.Drawing.Point(30, 18);
            this.cboIntensilightND.MaxDropDownItems = 10;
            this.cboIntensilightND.Name = "cboIntensilightND";
            this.cboIntensilightND.SelBackColor = System.Drawing.Color.Silver;
            this.cboIntensilightND.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboIntensilightND.Size = new System.Drawing.Size(90, 21);
            this.cboIntensilightND.TabIndex = 15;
            // 
            // pnlOpticalZoom
            // 
            this.pnlOpticalZoom.Controls.Add(this.spnZoom);
            this.pnlOpticalZoom.Controls.Add(this.txtZoom);
            this.pnlOpticalZoom.Controls.Add(this.chkOpticalZoomEnable);
            this.pnlOpticalZoom.Controls.Add(this.lblOpticalZoom);
            this.pnlOpticalZoom.Controls.Add(this.pctZoom);
            this.pnlOpticalZoom.Location = new System.Drawing.Point(3, 309);
            this.pnlOpticalZoom.Name = "pnlOpticalZoom";
            this.pnlOpticalZoom.Size = new System.Drawing.Size(150, 45);
            this.pnlOpticalZoom.TabIndex = 62;
            // 
            // spnZoom
            // 
            this.spnZoom.ArrowColor = System.Drawing.Color.Silver;
            this.spnZoom.BackColor = System.Drawing.Color.Transparent;
            this.spnZoom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.spnZoom.causesValidation = true;
            this.spnZoom.ChangeValue = 1D;
            this.spnZoom.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.spnZoom.Location = new System.Drawing.Point(99, 21);
            this.spnZoom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnZoom.Maximum = 10D;
            this.spnZoom.Minimum = 0D;
            this.spnZoom.Name = "spnZoom";
            this.spnZoom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spnZoom.Size = new System.Drawing.Size(28, 17);
            this.spnZoom.TabIndex = 189;
            this.spnZoom.TabStop = false;
            this.spnZoom.TimerInterval = 500;
            this.spnZoom.Value = 0D;
            this.spnZoom.MouseChanged += new System.ComponentModel.PropertyChangedEventHandler(this.spnZoom_MouseChanged);
            // 
            // txtZoom
            // 
            this.txtZoom.AcceptExtendChars = "";
            this.txtZoom.AcceptsAlpha = true;
            this.txtZoom.AcceptsDigit = true;
            this.txtZoom.AcceptsFull = true;
            this.txtZoom.AcceptsHalfKana = true;
            this.txtZoom.AcceptsSpace = true;
            this.txtZoom.AcceptsSymbol = true;
            this.txtZoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtZoom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZoom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtZoom.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtZoom.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtZoom.Font = new System.Drawing.Font("Arial", 9F);
            this.txtZoom.ForeColor = System.Drawing.Color.Silver;
            this.txtZoom.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.Center;
            this.txtZoom.Location = new System.Drawing.Point(30, 18);
            this.txtZoom.MaxByteLength = 0;
            this.txtZoom.Name = "txtZoom";
            this.txtZoom.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
            this.txtZoom.PadChar = '0';
            this.txtZoom.PadEnabled = false;
            this.txtZoom.Selectable = true;
            this.txtZoom.SelectionEnabled = false;
            this.txtZoom.ShortcutsEnabled = false;
            this.txtZoom.Size = new System.Drawing.Size(61, 21);
            this.txtZoom.TabIndex = 188;
            this.txtZoom.TabStop = false;
            this.txtZoom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtZoom_KeyDown);
            this.txtZoom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZoom_KeyPress);
            this.txtZoom.Enter += new System.EventHandler(this.txtZoom_Enter);
            this.txtZoom.Validating += new System.ComponentModel.CancelEventHandler(this.txtZoom_Validating);
            // 
            // chkOpticalZoomEnable
            // 
            this.chkOpticalZoomEnable.AutoSize = true;
            this.chkOpticalZoomEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkOpticalZoomEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkOpticalZoomEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkOpticalZoomEnable.Location = new System.Drawing.Point(126, 22);
            this.chkOpticalZoomEnable.Name = "chkOpticalZoomEnable";
            this.chkOpticalZoomEnable.Size = new System.Drawing.Size(15, 14);
            this.chkOpticalZoomEnable.TabIndex = 52;
            this.chkOpticalZoomEnable.UseVisualStyleBackColor = false;
            // 
            // lblOpticalZoom
            // 
            this.lblOpticalZoom.AutoSize = true;
            this.lblOpticalZoom.BackColor = System.Drawing.Color.Transparent;
            this.lblOpticalZoom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpticalZoom.ForeColor = System.Drawing.Color.Silver;
            this.lblOpticalZoom.Location = new System.Drawing.Point(28, 3);
            this.lblOpticalZoom.Name = "lblOpticalZoom";
            this.lblOpticalZoom.Size = new System.Drawing.Size(80, 15);
            this.lblOpticalZoom.TabIndex = 50;
            this.lblOpticalZoom.Text = "Optical Zoom";
            // 
            // pctZoom
            // 
            this.pctZoom.Image = ((System.Drawing.Image)(resources.GetObject("pctZoom.Image")));
            this.pctZoom.Location = new System.Drawing.Point(3, 3);
            this.pctZoom.Name = "pctZoom";
            this.pctZoom.Size = new System.Drawing.Size(21, 21);
            this.pctZoom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctZoom.TabIndex = 24;
            this.pctZoom.TabStop = false;
            // 
            // pnlDIALamp
            // 
            this.pnlDIALamp.Controls.Add(this.spnDIAIntensity);
            this.pnlDIALamp.Controls.Add(this.txtDIAIntensity);
            this.pnlDIALamp.Controls.Add(this.skinPhoto);
            this.pnlDIALamp.Controls.Add(this.lblDIAIntensity);
            this.pnlDIALamp.Controls.Add(this.chkDIAIntensityEnable);
            this.pnlDIALamp.Controls.Add(this.chkDIALampEnable);
            this.pnlDIALamp.Controls.Add(this.lblDIALamp);
            this.pnlDIALamp.Controls.Add(this.pctDIALamp);
            this.pnlDIALamp.Controls.Add(this.cboDIALampSwitch);
            this.pnlDIALamp.Location = new System.Drawing.Point(159, 258);
            this.pnlDIALamp.Name = "pnlDIALamp";
            this.pnlDIALamp.Size = new System.Drawing.Size(306, 45);
            this.pnlDIALamp.TabIndex = 61;
            // 
            // spnDIAIntensity
            // 
            this.spnDIAIntensity.ArrowColor = System.Drawing.Color.Silver;
            this.spnDIAIntensity.BackColor = System.Drawing.Color.Transparent;
            this.spnDIAIntensity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.spnDIAIntensity.causesValidation = true;
            this.spnDIAIntensity.ChangeValue = 1D;
            this.spnDIAIntensity.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.spnDIAIntensity.Location = new System.Drawing.Point(255, 21);
            this.spnDIAIntensity.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnDIAIntensity.Maximum = 10D;
            this.spnDIAIntensity.Minimum = 0D;
            this.spnDIAIntensity.Name = "spnDIAIntensity";
            this.spnDIAIntensity.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spnDIAIntensity.Size = new System.Drawing.Size(28, 17);
            this.spnDIAIntensity.TabIndex = 187;
            this.spnDIAIntensity.TabStop = false;
            this.spnDIAIntensity.TimerInterval = 500;
            this.spnDIAIntensity.Value = 0D;
            this.spnDIAIntensity.MouseChanged += new System.ComponentModel.PropertyChangedEventHandler(this.spnDIAIntensity_MouseChanged);
            // 
            // txtDIAIntensity
            // 
            this.txtDIAIntensity.AcceptExtendChars = "";
            this.txtDIAIntensity.AcceptsAlpha = true;
            this.txtDIAIntensity.AcceptsDigit = true;
            this.txtDIAIntensity.AcceptsFull = true;
            this.txtDIAIntensity.AcceptsHalfKana = true;
            this.txtDIAIntensity.AcceptsSpace = true;
            this.txtDIAIntensity.AcceptsSymbol = true;
            this.txtDIAIntensity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtDIAIntensity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDIAIntensity.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDIAIntensity.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtDIAIntensity.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtDIAIntensity.Font = new System.Drawing.Font("Arial", 9F);
            this.txtDIAIntensity.ForeColor = System.Drawing.Color.Silver;
            this.txtDIAIntensity.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.Center;
            this.txtDIAIntensity.Location = new System.Drawing.Point(192, 17);
            this.txtDIAIntensity.MaxByteLength = 0;
            this.txtDIAIntensity.Name = "txtDIAIntensity";
            this.txtDIAIntensity.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
            this.txtDIAIntensity.PadChar = '0';
            this.txtDIAIntensity.PadEnabled = false;
            this.txtDIAIntensity.Selectable = true;
            this.txtDIAIntensity.SelectionEnabled = false;
            this.txtDIAIntensity.ShortcutsEnabled = false;
            this.txtDIAIntensity.Size = new System.Drawing.Size(58, 21);
            this.txtDIAIntensity.TabIndex = 66;
            this.txtDIAIntensity.TabStop = false;
            this.txtDIAIntensity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDIAIntensity_KeyDown);
            this.txtDIAIntensity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDIAIntensity_KeyPress);
            this.txtDIAIntensity.Enter += new System.EventHandler(this.txtDIAIntensity_Enter);
            this.txtDIAIntensity.Validating += new System.ComponentModel.CancelEventHandler(this.txtDIAIntensity_Validating);
            // 
            // skinPhoto
            // 
            this.skinPhoto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPhoto.BackgroundImage")));
            this.skinPhoto.CauseValidate = false;
            this.skinPhoto.Checked = false;
            this.skinPhoto.ControlType = TorraTix.Common.CmdKey.enControlType.CheckBox;
            this.skinPhoto.EnableImage = null;
            this.skinPhoto.Image = ((System.Drawing.Image)(resources.GetObject("skinPhoto.Image")));
            this.skinPhoto.KeyID = 51;
            this.skinPhoto.Location = new System.Drawing.Point(144, 5);
            this.skinPhoto.MaskImage = null;
            this.skinPhoto.Name = "skinPhoto";
            this.skinPhoto.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinPhoto.NormalImage")));
            this.skinPhoto.Size = new System.Drawing.Size(43, 21);
            this.skinPhoto.TabIndex = 186;
            this.skinPhoto.TabStop = false;
            this.skinPhoto.TransparentColor = System.Drawing.Color.Fuchsia;
            this.skinPhoto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.skinPhoto_MouseDown);
            // 
            // lblDIAIntensity
            // 
            this.lblDIAIntensity.AutoSize = true;
            this.lblDIAIntensity.BackColor = System.Drawing.Color.Transparent;
            this.lblDIAIntensity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIAIntensity.ForeColor = System.Drawing.Color.Silver;
            this.lblDIAIntensity.Location = new System.Drawing.Point(189, 3);
            this.lblDIAIntensity.Name = "lblDIAIntensity";
            this.lblDIAIntensity.Size = new System.Drawing.Size(52, 15);
            this.lblDIAIntensity.TabIndex = 57;
            this.lblDIAIntensity.Text = "Intensity";
            // 
            // chkDIAIntensityEnable
            // 
            this.chkDIAIntensityEnable.AutoSize = true;
            this.chkDIAIntensityEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkDIAIntensityEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkDIAIntensityEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkDIAIntensityEnable.Location = new System.Drawing.Point(282, 22);
            this.chkDIAIntensityEnable.Name = "chkDIAIntensityEnable";
            this.chkDIAIntensityEnable.Size = new System.Drawing.Size(15, 14);
            this.chkDIAIntensityEnable.TabIndex = 53;
            this.chkDIAIntensityEnable.UseVisualStyleBackColor = false;
            // 
            // chkDIALampEnable
            // 
            this.chkDIALampEnable.AutoSize = true;
            this.chkDIALampEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkDIALampEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkDIALampEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkDIALampEnable.Location = new System.Drawing.Point(125, 22);
            this.chkDIALampEnable.Name = "chkDIALampEnable";
            this.chkDIALampEnable.Size = new System.Drawing.Size(15, 14);
            this.chkDIALampEnable.TabIndex = 52;
            this.chkDIALampEnable.UseVisualStyleBackColor = false;
            // 
            // lblDIALamp
            // 
            this.lblDIALamp.AutoSize = true;
            this.lblDIALamp.BackColor = System.Drawing.Color.Transparent;
            this.lblDIALamp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIALamp.ForeColor = System.Drawing.Color.Silver;
            this.lblDIALamp.Location = new System.Drawing.Point(28, 3);
            this.lblDIALamp.Name = "lblDIALamp";
            this.lblDIALamp.Size = new System.Drawing.Size(60, 15);
            this.lblDIALamp.TabIndex = 49;
            this.lblDIALamp.Text = "DIA Lamp";
            // 
            // pctDIALamp
            // 
            this.pctDIALamp.Image = ((System.Drawing.Image)(resources.GetObject("pctDIALamp.Image")));
            this.pctDIALamp.Location = new System.Drawing.Point(3, 3);
            this.pctDIALamp.Name = "pctDIALamp";
            this.pctDIALamp.Size = new System.Drawing.Size(21, 21);
            this.pctDIALamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctDIALamp.TabIndex = 26;
            this.pctDIALamp.TabStop = false;
            // 
            // cboDIALampSwitch
            // 
            this.cboDIALampSwitch.ArrowBody = true;
            this.cboDIALampSwitch.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboDIALampSwitch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboDIALampSwitch.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboDIALampSwitch.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDIALampSwitch.DropDownHeight = 150;
            this.cboDIALampSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDIALampSwitch.Font = new System.Drawing.Font("Arial", 9F);
            this.cboDIALampSwitch.ForeColor = System.Drawing.Color.Silver;
            this.cboDIALampSwitch.FormattingEnabled = true;
            this.cboDIALampSwitch.IntegralHeight = false;
            this.cboDIALampSwitch.ItemHeight = 15;
            this.cboDIALampSwitch.KeyEnable = false;
            this.cboDIALampSwitch.Location = new System.Drawing.Point(29, 18);
            this.cboDIALampSwitch.MaxDropDownItems = 10;
            this.cboDIALampSwitch.Name = "cboDIALampSwitch";
            this.cboDIALampSwitch.SelBackColor = System.Drawing.Color.Silver;
            this.cboDIALampSwitch.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDIALampSwitch.Size = new System.Drawing.Size(90, 21);
            this.cboDIALampSwitch.TabIndex = 12;
            // 
            // pnlBarrier
            // 
            this.pnlBarrier.Controls.Add(this.chkBarrierEnable);
            this.pnlBarrier.Controls.Add(this.lblBarrier);
            this.pnlBarrier.Controls.Add(this.pctBarrier);
            this.pnlBarrier.Controls.Add(this.cboBarrier);
            this.pnlBarrier.Location = new System.Drawing.Point(315, 108);
            this.pnlBarrier.Name = "pnlBarrier";
            this.pnlBarrier.Size = new System.Drawing.Size(150, 45);
            this.pnlBarrier.TabIndex = 55;
            // 
            // chkBarrierEnable
            // 
            this.chkBarrierEnable.AutoSize = true;
            this.chkBarrierEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkBarrierEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBarrierEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkBarrierEnable.Location = new System.Drawing.Point(126, 22);
            this.chkBarrierEnable.Name = "chkBarrierEnable";
            this.chkBarrierEnable.Size = new System.Drawing.Size(15, 14);
            this.chkBarrierEnable.TabIndex = 47;
            this.chkBarrierEnable.UseVisualStyleBackColor = false;
            // 
            // lblBarrier
            // 
            this.lblBarrier.AutoSize = true;
            this.lblBarrier.BackColor = System.Drawing.Color.Transparent;
            this.lblBarrier.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBarrier.ForeColor = System.Drawing.Color.Silver;
            this.lblBarrier.Location = new System.Drawing.Point(28, 3);
            this.lblBarrier.Name = "lblBarrier";
            this.lblBarrier.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblBarrier.Size = new System.Drawing.Size(59, 15);
            this.lblBarrier.TabIndex = 18;
            this.lblBarrier.Text = "BA Wheel";
            // 
            // pctBarrier
            // 
            this.pctBarrier.Image = ((System.Drawing.Image)(resources.GetObject("pctBarrier.Image")));
            this.pctBarrier.Location = new System.Drawing.Point(3, 3);
            this.pctBarrier.Name = "pctBarrier";
            this.pctBarrier.Size = new System.Drawing.Size(22, 22);
            this.pctBarrier.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctBarrier.TabIndex = 12;
            this.pctBarrier.TabStop = false;
            // 
            // cboBarrier
            // 
            this.cboBarrier.ArrowBody = true;
            this.cboBarrier.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboBarrier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboBarrier.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboBarrier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBarrier.DropDownHeight = 150;
            this.cboBarrier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBarrier.Font = new System.Drawing.Font("Arial", 9F);
            this.cboBarrier.ForeColor = System.Drawing.Color.Silver;
            this.cboBarrier.FormattingEnabled = true;
            this.cboBarrier.IntegralHeight = false;
            this.cboBarrier.ItemHeight = 15;
            this.cboBarrier.KeyEnable = false;
            this.cboBarrier.Location = new System.Drawing.Point(30, 18);
            this.cboBarrier.MaxDropDownItems = 10;
            this.cboBarrier.Name = "cboBarrier";
            this.cboBarrier.SelBackColor = System.Drawing.Color.Silver;
            this.cboBarrier.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboBarrier.Size = new System.Drawing.Size(90, 21);
            this.cboBarrier.TabIndex = 17;
            // 
            // pnlDIAShutter
            // 
            this.pnlDIAShutter.Controls.Add(this.chkDIAShutterEnable);
            this.pnlDIAShutter.Controls.Add(this.lblDIAShutter);
            this.pnlDIAShutter.Controls.Add(this.pctDIAShutter);
            this.pnlDIAShutter.Controls.Add(this.cboDIAShutter);
            this.pnlDIAShutter.Location = new System.Drawing.Point(3, 258);
            this.pnlDIAShutter.Name = "pnlDIAShutter";
            this.pnlDIAShutter.Size = new System.Drawing.Size(150, 45);
            this.pnlDIAShutter.TabIndex = 60;
            // 
            // chkDIAShutterEnable
            // 
            this.chkDIAShutterEnable.AutoSize = true;
            this.chkDIAShutterEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkDIAShutterEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkDIAShutterEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkDIAShutterEnable.Location = new System.Drawing.Point(126, 22);
            this.chkDIAShutterEnable.Name = "chkDIAShutterEnable";
            this.chkDIAShutterEnable.Size = new System.Drawing.Size(15, 14);
            this.chkDIAShutterEnable.TabIndex = 51;
            this.chkDIAShutterEnable.UseVisualStyleBackColor = false;
            // 
            // lblDIAShutter
            // 
            this.lblDIAShutter.AutoSize = true;
            this.lblDIAShutter.BackColor = System.Drawing.Color.Transparent;
            this.lblDIAShutter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIAShutter.ForeColor = System.Drawing.Color.Silver;
            this.lblDIAShutter.Location = new System.Drawing.Point(28, 3);
            this.lblDIAShutter.Name = "lblDIAShutter";
            this.lblDIAShutter.Size = new System.Drawing.Size(67, 15);
            this.lblDIAShutter.TabIndex = 48;
            this.lblDIAShutter.Text = "DIA Shutter";
            // 
            // pctDIAShutter
            // 
            this.pctDIAShutter.Image = ((System.Drawing.Image)(resources.GetObject("pctDIAShutter.Image")));
            this.pctDIAShutter.Location = new System.Drawing.Point(3, 3);
            this.pctDIAShutter.Name = "pctDIAShutter";
            this.pctDIAShutter.Size = new System.Drawing.Size(21, 21);
            this.pctDIAShutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctDIAShutter.TabIndex = 32;
            this.pctDIAShutter.TabStop = false;
            // 
            // cboDIAShutter
            // 
            this.cboDIAShutter.ArrowBody = true;
            this.cboDIAShutter.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboDIAShutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboDIAShutter.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboDIAShutter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDIAShutter.DropDownHeight = 150;
            this.cboDIAShutter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDIAShutter.Font = new System.Drawing.Font("Arial", 9F);
            this.cboDIAShutter.ForeColor = System.Drawing.Color.Silver;
            this.cboDIAShutter.FormattingEnabled = true;
            this.cboDIAShutter.IntegralHeight = false;
            this.cboDIAShutter.ItemHeight = 15;
            this.cboDIAShutter.KeyEnable = false;
            this.cboDIAShutter.Location = new System.Drawing.Point(30, 18);
            this.cboDIAShutter.MaxDropDownItems = 10;
            this.cboDIAShutter.Name = "cboDIAShutter";
            this.cboDIAShutter.SelBackColor = System.Drawing.Color.Silver;
            this.cboDIAShutter.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDIAShutter.Size = new System.Drawing.Size(90, 21);
            this.cboDIAShutter.TabIndex = 7;
            // 
            // pnlZStage
            // 
            this.pnlZStage.Controls.Add(this.skinZStage);
            this.pnlZStage.Controls.Add(this.chkZFocusEnable);
            this.pnlZStage.Controls.Add(this.lblZFocus);
            this.pnlZStage.Controls.Add(this.pctZFocus);
            this.pnlZStage.Controls.Add(this.txtZFocus);
            this.pnlZStage.Controls.Add(this.labelZStageUnit);
            this.pnlZStage.Location = new System.Drawing.Point(159, 207);
            this.pnlZStage.Name = "pnlZStage";
            this.pnlZStage.Size = new System.Drawing.Size(187, 45);
            this.pnlZStage.TabIndex = 59;
            // 
            // skinZStage
            // 
            this.skinZStage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(129)))), ((int)(((byte)(81)))));
            this.skinZStage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinZStage.BackgroundImage")));
            this.skinZStage.CauseValidate = false;
            this.skinZStage.Checked = false;
            this.skinZStage.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinZStage.EnableImage = null;
            this.skinZStage.Image = ((System.Drawing.Image)(resources.GetObject("skinZStage.Image")));
            this.skinZStage.KeyID = 4;
            this.skinZStage.Location = new System.Drawing.Point(3, 3);
            this.skinZStage.MaskImage = null;
            this.skinZStage.Name = "skinZStage";
            this.skinZStage.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinZStage.NormalImage")));
            this.skinZStage.Size = new System.Drawing.Size(21, 21);
            this.skinZStage.TabIndex = 159;
            this.skinZStage.TabStop = false;
            this.skinZStage.TransparentColor = System.Drawing.Color.Fuchsia;
            this.skinZStage.Click += new System.EventHandler(this.skinZStage_Click);
            // 
            // chkZFocusEnable
            // 
            this.chkZFocusEnable.AutoSize = true;
            this.chkZFocusEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkZFocusEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkZFocusEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkZFocusEnable.Location = new System.Drawing.Point(147, 22);
            this.chkZFocusEnable.Name = "chkZFocusEnable";
            this.chkZFocusEnable.Size = new System.Drawing.Size(15, 14);
            this.chkZFocusEnable.TabIndex = 52;
            this.chkZFocusEnable.UseVisualStyleBackColor = false;
            // 
            // lblZFocus
            // 
            this.lblZFocus.AutoSize = true;
            this.lblZFocus.BackColor = System.Drawing.Color.Transparent;
            this.lblZFocus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZFocus.ForeColor = System.Drawing.Color.Silver;
            this.lblZFocus.Location = new System.Drawing.Point(28, 3);
            this.lblZFocus.Name = "lblZFocus";
            this.lblZFocus.Size = new System.Drawing.Size(51, 15);
            this.lblZFocus.TabIndex = 46;
            this.lblZFocus.Text = "Z Focus";
            // 
            // pctZFocus
            // 
            this.pctZFocus.Image = ((System.Drawing.Image)(resources.GetObject("pctZFocus.Image")));
            this.pctZFocus.Location = new System.Drawing.Point(3, 3);
            this.pctZFocus.Name = "pctZFocus";
            this.pctZFocus.Size = new System.Drawing.Size(21, 21);
            this.pctZFocus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctZFocus.TabIndex = 34;
            this.pctZFocus.TabStop = false;
            // 
            // txtZFocus
            // 
            this.txtZFocus.AcceptExtendChars = "";
            this.txtZFocus.AcceptsAlpha = true;
            this.txtZFocus.AcceptsDigit = true;
            this.txtZFocus.AcceptsFull = true;
            this.txtZFocus.AcceptsHalfKana = true;
            this.txtZFocus.AcceptsSpace = true;
            this.txtZFocus.AcceptsSymbol = true;
            this.txtZFocus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtZFocus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZFocus.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtZFocus.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtZFocus.FocusColor = System.Drawing.Color.Empty;
            this.txtZFocus.Font = new System.Drawing.Font("Arial", 9F);
            this.txtZFocus.ForeColor = System.Drawing.Color.Silver;
            this.txtZFocus.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.Center;
            this.txtZFocus.Location = new System.Drawing.Point(28, 19);
            this.txtZFocus.MaxByteLength = 0;
            this.txtZFocus.Name = "txtZFocus";
            this.txtZFocus.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
            this.txtZFocus.PadChar = '0';
            this.txtZFocus.PadEnabled = false;
            this.txtZFocus.Selectable = false;
            this.txtZFocus.SelectionEnabled = false;
            this.txtZFocus.ShortcutsEnabled = false;
            this.txtZFocus.Size = new System.Drawing.Size(90, 21);
            this.txtZFocus.TabIndex = 11;
            this.txtZFocus.TabStop = false;
            // 
            // labelZStageUnit
            // 
            this.labelZStageUnit.AutoSize = true;
            this.labelZStageUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelZStageUnit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelZStageUnit.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.labelZStageUnit.Location = new System.Drawing.Point(119, 21);
            this.labelZStageUnit.Name = "labelZStageUnit";
            this.labelZStageUnit.Size = new System.Drawing.Size(25, 15);
            this.labelZStageUnit.TabIndex = 45;
            this.labelZStageUnit.Text = "um";
            this.labelZStageUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlEPIShutter
            // 
            this.pnlEPIShutter.Controls.Add(this.chkEPIShutterEnable);
            this.pnlEPIShutter.Controls.Add(this.lblEPIShutter);
            this.pnlEPIShutter.Controls.Add(this.pctEPIShutter);
            this.pnlEPIShutter.Controls.Add(this.cboEPIShutter);
            this.pnlEPIShutter.Location = new System.Drawing.Point(3, 207);
            this.pnlEPIShutter.Name = "pnlEPIShutter";
            this.pnlEPIShutter.Size = new System.Drawing.Size(150, 45);
            this.pnlEPIShutter.TabIndex = 58;
            // 
            // chkEPIShutterEnable
            // 
            this.chkEPIShutterEnable.AutoSize = true;
            this.chkEPIShutterEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkEPIShutterEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEPIShutterEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkEPIShutterEnable.Location = new System.Drawing.Point(126, 22);
            this.chkEPIShutterEnable.Name = "chkEPIShutterEnable";
            this.chkEPIShutterEnable.Size = new System.Drawing.Size(15, 14);
            this.chkEPIShutterEnable.TabIndex = 52;
            this.chkEPIShutterEnable.UseVisualStyleBackColor = false;
            // 
            // lblEPIShutter
            // 
            this.lblEPIShutter.AutoSize = true;
            this.lblEPIShutter.BackColor = System.Drawing.Color.Transparent;
            this.lblEPIShutter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEPIShutter.ForeColor = System.Drawing.Color.Silver;
            this.lblEPIShutter.Location = new System.Drawing.Point(28, 3);
            this.lblEPIShutter.Name = "lblEPIShutter";
            this.lblEPIShutter.Size = new System.Drawing.Size(68, 15);
            this.lblEPIShutter.TabIndex = 47;
            this.lblEPIShutter.Text = "EPI Shutter";
            // 
            // pctEPIShutter
            // 
            this.pctEPIShutter.Image = ((System.Drawing.Image)(resources.GetObject("pctEPIShutter.Image")));
            this.pctEPIShutter.Location = new System.Drawing.Point(3, 3);
            this.pctEPIShutter.Name = "pctEPIShutter";
            this.pctEPIShutter.Size = new System.Drawing.Size(21, 21);
            this.pctEPIShutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctEPIShutter.TabIndex = 37;
            this.pctEPIShutter.TabStop = false;
            // 
            // cboEPIShutter
            // 
            this.cboEPIShutter.ArrowBody = true;
            this.cboEPIShutter.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboEPIShutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboEPIShutter.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboEPIShutter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEPIShutter.DropDownHeight = 150;
            this.cboEPIShutter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEPIShutter.Font = new System.Drawing.Font("Arial", 9F);
            this.cboEPIShutter.ForeColor = System.Drawing.Color.Silver;
            this.cboEPIShutter.FormattingEnabled = true;
            this.cboEPIShutter.IntegralHeight = false;
            this.cboEPIShutter.ItemHeight = 15;
            this.cboEPIShutter.KeyEnable = false;
            this.cboEPIShutter.Location = new System.Drawing.Point(30, 18);
            this.cboEPIShutter.MaxDropDownItems = 10;
            this.cboEPIShutter.Name = "cboEPIShutter";
            this.cboEPIShutter.SelBackColor = System.Drawing.Color.Silver;
            this.cboEPIShutter.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboEPIShutter.Size = new System.Drawing.Size(90, 21);
            this.cboEPIShutter.TabIndex = 6;
            // 
            // pnlExciter
            // 
            this.pnlExciter.Controls.Add(this.chkExciterEnable);
            this.pnlExciter.Controls.Add(this.lblExciter);
            this.pnlExciter.Controls.Add(this.pctExciter);
            this.pnlExciter.Controls.Add(this.cboExciter);
            this.pnlExciter.Location = new System.Drawing.Point(315, 159);
            this.pnlExciter.Name = "pnlExciter";
            this.pnlExciter.Size = new System.Drawing.Size(150, 45);
            this.pnlExciter.TabIndex = 57;
            // 
            // chkExciterEnable
            // 
            this.chkExciterEnable.AutoSize = true;
            this.chkExciterEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkExciterEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkExciterEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkExciterEnable.Location = new System.Drawing.Point(126, 22);
            this.chkExciterEnable.Name = "chkExciterEnable";
            this.chkExciterEnable.Size = new System.Drawing.Size(15, 14);
            this.chkExciterEnable.TabIndex = 52;
            this.chkExciterEnable.UseVisualStyleBackColor = false;
            // 
            // lblExciter
            // 
            this.lblExciter.AutoSize = true;
            this.lblExciter.BackColor = System.Drawing.Color.Transparent;
            this.lblExciter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExciter.ForeColor = System.Drawing.Color.Silver;
            this.lblExciter.Location = new System.Drawing.Point(28, 3);
            this.lblExciter.Name = "lblExciter";
            this.lblExciter.Size = new System.Drawing.Size(60, 15);
            this.lblExciter.TabIndex = 19;
            this.lblExciter.Text = "EX Wheel";
            // 
            // pctExciter
            // 
            this.pctExciter.Image = ((System.Drawing.Image)(resources.GetObject("pctExciter.Image")));
            this.pctExciter.Location = new System.Drawing.Point(3, 3);
            this.pctExciter.Name = "pctExciter";
            this.pctExciter.Size = new System.Drawing.Size(21, 21);
            this.pctExciter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctExciter.TabIndex = 17;
            this.pctExciter.TabStop = false;
            // 
            // cboExciter
            // 
            this.cboExciter.ArrowBody = true;
            this.cboExciter.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboExciter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboExciter.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboExciter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboExciter.DropDownHeight = 150;
            this.cboExciter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExciter.Font = new System.Drawing.Font("Arial", 9F);
            this.cboExciter.ForeColor = System.Drawing.Color.Silver;
            this.cboExciter.FormattingEnabled = true;
            this.cboExciter.IntegralHeight = false;
            this.cboExciter.ItemHeight = 15;
            this.cboExciter.KeyEnable = false;
            this.cboExciter.Location = new System.Drawing.Point(30, 18);
            this.cboExciter.MaxDropDownItems = 10;
            this.cboExciter.Name = "cboExciter";
            this.cboExciter.SelBackColor = System.Drawing.Color.Silver;
            this.cboExciter.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboExciter.Size = new System.Drawing.Size(90, 21);
            this.cboExciter.TabIndex = 18;
            // 
            // pnlFL1
            // 
            this.pnlFL1.Controls.Add(this.lblFL1Shutter);
            this.pnlFL1.Controls.Add(this.pctFL1Shutter);
            this.pnlFL1.Controls.Add(this.chkFLShutterEnable);
            this.pnlFL1.Controls.Add(this.chkFLEnable);
            this.pnlFL1.Controls.Add(this.lblTurretFilter1);
            this.pnlFL1.Controls.Add(this.pctFL);
            this.pnlFL1.Controls.Add(this.cboFL1);
            this.pnlFL1.Controls.Add(this.cboFL1Shutter);
            this.pnlFL1.Location = new System.Drawing.Point(3, 159);
            this.pnlFL1.Name = "pnlFL1";
            this.pnlFL1.Size = new System.Drawing.Size(306, 45);
            this.pnlFL1.TabIndex = 56;
            // 
            // lblFL1Shutter
            // 
            this.lblFL1Shutter.AutoSize = true;
            this.lblFL1Shutter.BackColor = System.Drawing.Color.Transparent;
            this.lblFL1Shutter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFL1Shutter.ForeColor = System.Drawing.Color.Silver;
            this.lblFL1Shutter.Location = new System.Drawing.Point(181, 3);
            this.lblFL1Shutter.Name = "lblFL1Shutter";
            this.lblFL1Shutter.Size = new System.Drawing.Size(46, 15);
            this.lblFL1Shutter.TabIndex = 57;
            this.lblFL1Shutter.Text = "Shutter";
            // 
            // pctFL1Shutter
            // 
            this.pctFL1Shutter.Image = ((System.Drawing.Image)(resources.GetObject("pctFL1Shutter.Image")));
            this.pctFL1Shutter.Location = new System.Drawing.Point(160, 3);
            this.pctFL1Shutter.Name = "pctFL1Shutter";
            this.pctFL1Shutter.Size = new System.Drawing.Size(21, 21);
            this.pctFL1Shutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctFL1Shutter.TabIndex = 52;
            this.pctFL1Shutter.TabStop = false;
            // 
            // chkFLShutterEnable
            // 
            this.chkFLShutterEnable.AutoSize = true;
            this.chkFLShutterEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkFLShutterEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkFLShutterEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkFLShutterEnable.Location = new System.Drawing.Point(282, 22);
            this.chkFLShutterEnable.Name = "chkFLShutterEnable";
            this.chkFLShutterEnable.Size = new System.Drawing.Size(15, 14);
            this.chkFLShutterEnable.TabIndex = 51;
            this.chkFLShutterEnable.UseVisualStyleBackColor = false;
            // 
            // chkFLEnable
            // 
            this.chkFLEnable.AutoSize = true;
            this.chkFLEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkFLEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkFLEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkFLEnable.Location = new System.Drawing.Point(126, 22);
            this.chkFLEnable.Name = "chkFLEnable";
            this.chkFLEnable.Size = new System.Drawing.Size(15, 14);
            this.chkFLEnable.TabIndex = 50;
            this.chkFLEnable.UseVisualStyleBackColor = false;
            // 
            // lblTurretFilter1
            // 
            this.lblTurretFilter1.AutoSize = true;
            this.lblTurretFilter1.BackColor = System.Drawing.Color.Transparent;
            this.lblTurretFilter1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTurretFilter1.ForeColor = System.Drawing.Color.Silver;
            this.lblTurretFilter1.Location = new System.Drawing.Point(28, 3);
            this.lblTurretFilter1.Name = "lblTurretFilter1";
            this.lblTurretFilter1.Size = new System.Drawing.Size(69, 15);
            this.lblTurretFilter1.TabIndex = 20;
            this.lblTurretFilter1.Text = "Filter Turret";
            // 
            // pctFL
            // 
            this.pctFL.Image = ((System.Drawing.Image)(resources.GetObject("pctFL.Image")));
            this.pctFL.Location = new System.Drawing.Point(3, 3);
            this.pctFL.Name = "pctFL";
            this.pctFL.Size = new System.Drawing.Size(21, 21);
            this.pctFL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctFL.TabIndex = 15;
            this.pctFL.TabStop = false;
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
            this.cboFL1.Location = new System.Drawing.Point(30, 18);
            this.cboFL1.MaxDropDownItems = 10;
            this.cboFL1.Name = "cboFL1";
            this.cboFL1.SelBackColor = System.Drawing.Color.Silver;
            this.cboFL1.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFL1.Size = new System.Drawing.Size(90, 21);
            this.cboFL1.TabIndex = 4;
            // 
            // cboFL1Shutter
            // 
            this.cboFL1Shutter.ArrowBody = true;
            this.cboFL1Shutter.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboFL1Shutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboFL1Shutter.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboFL1Shutter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFL1Shutter.DropDownHeight = 150;
            this.cboFL1Shutter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFL1Shutter.Font = new System.Drawing.Font("Arial", 9F);
            this.cboFL1Shutter.ForeColor = System.Drawing.Color.Silver;
            this.cboFL1Shutter.FormattingEnabled = true;
            this.cboFL1Shutter.IntegralHeight = false;
            this.cboFL1Shutter.ItemHeight = 15;
            this.cboFL1Shutter.KeyEnable = false;
            this.cboFL1Shutter.Location = new System.Drawing.Point(186, 18);
            this.cboFL1Shutter.MaxDropDownItems = 10;
            this.cboFL1Shutter.Name = "cboFL1Shutter";
            this.cboFL1Shutter.SelBackColor = System.Drawing.Color.Silver;
            this.cboFL1Shutter.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFL1Shutter.Size = new System.Drawing.Size(90, 21);
            this.cboFL1Shutter.TabIndex = 5;
            // 
            // pnlFL2
            // 
            this.pnlFL2.Controls.Add(this.label2);
            this.pnlFL2.Controls.Add(this.chkFL2ShutterEnable);
            this.pnlFL2.Controls.Add(this.chkFL2Enable);
            this.pnlFL2.Controls.Add(this.pctFL2Shutter);
            this.pnlFL2.Controls.Add(this.lblTurretFilter2);
            this.pnlFL2.Controls.Add(this.pctFL2);
            this.pnlFL2.Controls.Add(this.cboFL2);
            this.pnlFL2.Controls.Add(this.cboFL2Shutter);
            this.pnlFL2.Location = new System.Drawing.Point(3, 108);
            this.pnlFL2.Name = "pnlFL2";
            this.pnlFL2.Size = new System.Drawing.Size(306, 45);
            this.pnlFL2.TabIndex = 54;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(181, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 15);
            this.label2.TabIndex = 57;
            this.label2.Text = "Shutter";
            // 
            // chkFL2ShutterEnable
            // 
            this.chkFL2ShutterEnable.AutoSize = true;
            this.chkFL2ShutterEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkFL2ShutterEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkFL2ShutterEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkFL2ShutterEnable.Location = new System.Drawing.Point(282, 22);
            this.chkFL2ShutterEnable.Name = "chkFL2ShutterEnable";
            this.chkFL2ShutterEnable.Size = new System.Drawing.Size(15, 14);
            this.chkFL2ShutterEnable.TabIndex = 50;
            this.chkFL2ShutterEnable.UseVisualStyleBackColor = false;
            // 
            // chkFL2Enable
            // 
            this.chkFL2Enable.AutoSize = true;
            this.chkFL2Enable.BackColor = System.Drawing.Color.Transparent;
            this.chkFL2Enable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkFL2Enable.ForeColor = System.Drawing.Color.Silver;
            this.chkFL2Enable.Location = new System.Drawing.Point(126, 22);
            this.chkFL2Enable.Name = "chkFL2Enable";
            this.chkFL2Enable.Size = new System.Drawing.Size(15, 14);
            this.chkFL2Enable.TabIndex = 49;
            this.chkFL2Enable.UseVisualStyleBackColor = false;
            // 
            // pctFL2Shutter
            // 
            this.pctFL2Shutter.Image = ((System.Drawing.Image)(resources.GetObject("pctFL2Shutter.Image")));
            this.pctFL2Shutter.Location = new System.Drawing.Point(160, 3);
            this.pctFL2Shutter.Name = "pctFL2Shutter";
            this.pctFL2Shutter.Size = new System.Drawing.Size(21, 21);
            this.pctFL2Shutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctFL2Shutter.TabIndex = 20;
            this.pctFL2Shutter.TabStop = false;
            // 
            // lblTurretFilter2
            // 
            this.lblTurretFilter2.AutoSize = true;
            this.lblTurretFilter2.BackColor = System.Drawing.Color.Transparent;
            this.lblTurretFilter2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTurretFilter2.ForeColor = System.Drawing.Color.Silver;
            this.lblTurretFilter2.Location = new System.Drawing.Point(30, 3);
            this.lblTurretFilter2.Name = "lblTurretFilter2";
            this.lblTurretFilter2.Size = new System.Drawing.Size(79, 15);
            this.lblTurretFilter2.TabIndex = 19;
            this.lblTurretFilter2.Text = "Filter Turret 2";
            // 
            // pctFL2
            // 
            this.pctFL2.Image = ((System.Drawing.Image)(resources.GetObject("pctFL2.Image")));
            this.pctFL2.Location = new System.Drawing.Point(3, 3);
            this.pctFL2.Name = "pctFL2";
            this.pctFL2.Size = new System.Drawing.Size(21, 21);
            this.pctFL2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctFL2.TabIndex = 10;
            this.pctFL2.TabStop = false;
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
            this.cboFL2.Location = new System.Drawing.Point(30, 18);
            this.cboFL2.MaxDropDownItems = 10;
            this.cboFL2.Name = "cboFL2";
            this.cboFL2.SelBackColor = System.Drawing.Color.Silver;
            this.cboFL2.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFL2.Size = new System.Drawing.Size(90, 21);
            this.cboFL2.TabIndex = 2;
            // 
            // cboFL2Shutter
            // 
            this.cboFL2Shutter.ArrowBody = true;
            this.cboFL2Shutter.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboFL2Shutter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboFL2Shutter.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboFL2Shutter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFL2Shutter.DropDownHeight = 150;
            this.cboFL2Shutter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFL2Shutter.Font = new System.Drawing.Font("Arial", 9F);
            this.cboFL2Shutter.ForeColor = System.Drawing.Color.Silver;
            this.cboFL2Shutter.FormattingEnabled = true;
            this.cboFL2Shutter.IntegralHeight = false;
            this.cboFL2Shutter.ItemHeight = 15;
            this.cboFL2Shutter.KeyEnable = false;
            this.cboFL2Shutter.Location = new System.Drawing.Point(186, 18);
            this.cboFL2Shutter.MaxDropDownItems = 10;
            this.cboFL2Shutter.Name = "cboFL2Shutter";
            this.cboFL2Shutter.SelBackColor = System.Drawing.Color.Silver;
            this.cboFL2Shutter.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFL2Shutter.Size = new System.Drawing.Size(90, 21);
            this.cboFL2Shutter.TabIndex = 3;
            // 
            // pnlNDWheel
            // 
            this.pnlNDWheel.Controls.Add(this.spnND);
            this.pnlNDWheel.Controls.Add(this.txtND);
            this.pnlNDWheel.Controls.Add(this.chkNDWheelEnable);
            this.pnlNDWheel.Controls.Add(this.lblNDWheel);
            this.pnlNDWheel.Controls.Add(this.pctND);
            this.pnlNDWheel.Location = new System.Drawing.Point(315, 57);
            this.pnlNDWheel.Name = "pnlNDWheel";
            this.pnlNDWheel.Size = new System.Drawing.Size(150, 45);
            this.pnlNDWheel.TabIndex = 53;
            // 
            // spnND
            // 
            this.spnND.ArrowColor = System.Drawing.Color.Silver;
            this.spnND.BackColor = System.Drawing.Color.Transparent;
            this.spnND.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.spnND.causesValidation = true;
            this.spnND.ChangeValue = 1D;
            this.spnND.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.spnND.Location = new System.Drawing.Point(99, 21);
            this.spnND.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnND.Maximum = 10D;
            this.spnND.Minimum = 0D;
            this.spnND.Name = "spnND";
            this.spnND.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spnND.Size = new System.Drawing.Size(28, 17);
            this.spnND.TabIndex = 163;
            this.spnND.TabStop = false;
            this.spnND.TimerInterval = 500;
            this.spnND.Value = 0D;
            this.spnND.MouseChanged += new System.ComponentModel.PropertyChangedEventHandler(this.spnND_MouseChanged);
            // 
            // txtND
            // 
            this.txtND.AcceptExtendChars = "";
            this.txtND.AcceptsAlpha = true;
            this.txtND.AcceptsDigit = true;
            this.txtND.AcceptsFull = true;
            this.txtND.AcceptsHalfKana = true;
            this.txtND.AcceptsSpace = true;
            this.txtND.AcceptsSymbol = true;
            this.txtND.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtND.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtND.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtND.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtND.Font = new System.Drawing.Font("Arial", 9F);
            this.txtND.ForeColor = System.Drawing.Color.Silver;
            this.txtND.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.Center;
            this.txtND.Location = new System.Drawing.Point(34, 18);
            this.txtND.MaxByteLength = 0;
            this.txtND.Name = "txtND";
            this.txtND.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
            this.txtND.PadChar = '0';
            this.txtND.PadEnabled = false;
            this.txtND.Selectable = true;
            this.txtND.SelectionEnabled = false;
            this.txtND.ShortcutsEnabled = false;
            this.txtND.Size = new System.Drawing.Size(61, 21);
            this.txtND.TabIndex = 66;
            this.txtND.TabStop = false;
            this.txtND.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtND_KeyDown);
            this.txtND.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtND_KeyPress);
            this.txtND.Enter += new System.EventHandler(this.txtND_Enter);
            this.txtND.Validating += new System.ComponentModel.CancelEventHandler(this.txtND_Validating);
            // 
            // chkNDWheelEnable
            // 
            this.chkNDWheelEnable.AutoSize = true;
            this.chkNDWheelEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkNDWheelEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkNDWheelEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkNDWheelEnable.Location = new System.Drawing.Point(126, 22);
            this.chkNDWheelEnable.Name = "chkNDWheelEnable";
            this.chkNDWheelEnable.Size = new System.Drawing.Size(15, 14);
            this.chkNDWheelEnable.TabIndex = 46;
            this.chkNDWheelEnable.UseVisualStyleBackColor = false;
            // 
            // lblNDWheel
            // 
            this.lblNDWheel.AutoSize = true;
            this.lblNDWheel.BackColor = System.Drawing.Color.Transparent;
            this.lblNDWheel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNDWheel.ForeColor = System.Drawing.Color.Silver;
            this.lblNDWheel.Location = new System.Drawing.Point(28, 3);
            this.lblNDWheel.Name = "lblNDWheel";
            this.lblNDWheel.Size = new System.Drawing.Size(55, 15);
            this.lblNDWheel.TabIndex = 45;
            this.lblNDWheel.Text = "ND Filter";
            // 
            // pctND
            // 
            this.pctND.Image = ((System.Drawing.Image)(resources.GetObject("pctND.Image")));
            this.pctND.Location = new System.Drawing.Point(3, 3);
            this.pctND.Name = "pctND";
            this.pctND.Size = new System.Drawing.Size(21, 21);
            this.pctND.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctND.TabIndex = 8;
            this.pctND.TabStop = false;
            // 
            // pnlFieldStop
            // 
            this.pnlFieldStop.Controls.Add(this.spnFS);
            this.pnlFieldStop.Controls.Add(this.txtFS);
            this.pnlFieldStop.Controls.Add(this.chkFieldStopEnable);
            this.pnlFieldStop.Controls.Add(this.lblFieldStop);
            this.pnlFieldStop.Controls.Add(this.pctFS);
            this.pnlFieldStop.Location = new System.Drawing.Point(159, 57);
            this.pnlFieldStop.Name = "pnlFieldStop";
            this.pnlFieldStop.Size = new System.Drawing.Size(150, 45);
            this.pnlFieldStop.TabIndex = 52;
            // 
            // spnFS
            // 
            this.spnFS.ArrowColor = System.Drawing.Color.Silver;
            this.spnFS.BackColor = System.Drawing.Color.Transparent;
            this.spnFS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.spnFS.causesValidation = true;
            this.spnFS.ChangeValue = 1D;
            this.spnFS.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.spnFS.Location = new System.Drawing.Point(97, 21);
            this.spnFS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnFS.Maximum = 10D;
            this.spnFS.Minimum = 0D;
            this.spnFS.Name = "spnFS";
            this.spnFS.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spnFS.Size = new System.Drawing.Size(28, 17);
            this.spnFS.TabIndex = 163;
            this.spnFS.TabStop = false;
            this.spnFS.TimerInterval = 500;
            this.spnFS.Value = 0D;
            this.spnFS.MouseChanged += new System.ComponentModel.PropertyChangedEventHandler(this.spnFS_MouseChanged);
            // 
            // txtFS
            // 
            this.txtFS.AcceptExtendChars = "";
            this.txtFS.AcceptsAlpha = true;
            this.txtFS.AcceptsDigit = true;
            this.txtFS.AcceptsFull = true;
            this.txtFS.AcceptsHalfKana = true;
            this.txtFS.AcceptsSpace = true;
            this.txtFS.AcceptsSymbol = true;
            this.txtFS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtFS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFS.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtFS.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtFS.Font = new System.Drawing.Font("Arial", 9F);
            this.txtFS.ForeColor = System.Drawing.Color.Silver;
            this.txtFS.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.Center;
            this.txtFS.Location = new System.Drawing.Point(31, 18);
            this.txtFS.MaxByteLength = 0;
            this.txtFS.MaxLength = 4;
            this.txtFS.Name = "txtFS";
            this.txtFS.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
            this.txtFS.PadChar = '0';
            this.txtFS.PadEnabled = false;
            this.txtFS.Selectable = true;
            this.txtFS.SelectionEnabled = false;
            this.txtFS.ShortcutsEnabled = false;
            this.txtFS.Size = new System.Drawing.Size(64, 21);
            this.txtFS.TabIndex = 66;
            this.txtFS.TabStop = false;
            this.txtFS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFS_KeyDown);
            this.txtFS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFS_KeyPress);
            this.txtFS.Enter += new System.EventHandler(this.txtFS_Enter);
            this.txtFS.Validating += new System.ComponentModel.CancelEventHandler(this.txtFS_Validating);
            // 
            // chkFieldStopEnable
            // 
            this.chkFieldStopEnable.AutoSize = true;
            this.chkFieldStopEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkFieldStopEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkFieldStopEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkFieldStopEnable.Location = new System.Drawing.Point(126, 22);
            this.chkFieldStopEnable.Name = "chkFieldStopEnable";
            this.chkFieldStopEnable.Size = new System.Drawing.Size(15, 14);
            this.chkFieldStopEnable.TabIndex = 47;
            this.chkFieldStopEnable.UseVisualStyleBackColor = false;
            // 
            // lblFieldStop
            // 
            this.lblFieldStop.AutoSize = true;
            this.lblFieldStop.BackColor = System.Drawing.Color.Transparent;
            this.lblFieldStop.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFieldStop.ForeColor = System.Drawing.Color.Silver;
            this.lblFieldStop.Location = new System.Drawing.Point(28, 3);
            this.lblFieldStop.Name = "lblFieldStop";
            this.lblFieldStop.Size = new System.Drawing.Size(83, 15);
            this.lblFieldStop.TabIndex = 46;
            this.lblFieldStop.Text = "DIA Field Stop";
            // 
            // pctFS
            // 
            this.pctFS.Image = ((System.Drawing.Image)(resources.GetObject("pctFS.Image")));
            this.pctFS.Location = new System.Drawing.Point(3, 3);
            this.pctFS.Name = "pctFS";
            this.pctFS.Size = new System.Drawing.Size(22, 22);
            this.pctFS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctFS.TabIndex = 6;
            this.pctFS.TabStop = false;
            // 
            // pnlApertureStop
            // 
            this.pnlApertureStop.Controls.Add(this.spnAS);
            this.pnlApertureStop.Controls.Add(this.txtAS);
            this.pnlApertureStop.Controls.Add(this.chkApertureStopEnable);
            this.pnlApertureStop.Controls.Add(this.lblApertureStop);
            this.pnlApertureStop.Controls.Add(this.pctAS);
            this.pnlApertureStop.Location = new System.Drawing.Point(3, 57);
            this.pnlApertureStop.Name = "pnlApertureStop";
            this.pnlApertureStop.Size = new System.Drawing.Size(150, 45);
            this.pnlApertureStop.TabIndex = 51;
            // 
            // spnAS
            // 
            this.spnAS.ArrowColor = System.Drawing.Color.Silver;
            this.spnAS.BackColor = System.Drawing.Color.Transparent;
            this.spnAS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.spnAS.causesValidation = true;
            this.spnAS.ChangeValue = 1D;
            this.spnAS.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.spnAS.Location = new System.Drawing.Point(97, 21);
            this.spnAS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnAS.Maximum = 10D;
            this.spnAS.Minimum = 0D;
            this.spnAS.Name = "spnAS";
            this.spnAS.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spnAS.Size = new System.Drawing.Size(28, 17);
            this.spnAS.TabIndex = 163;
            this.spnAS.TabStop = false;
            this.spnAS.TimerInterval = 500;
            this.spnAS.Value = 0D;
            this.spnAS.MouseChanged += new System.ComponentModel.PropertyChangedEventHandler(this.spnAS_MouseChanged);
            // 
            // txtAS
            // 
            this.txtAS.AcceptExtendChars = "";
            this.txtAS.AcceptsAlpha = true;
            this.txtAS.AcceptsDigit = true;
            this.txtAS.AcceptsFull = true;
            this.txtAS.AcceptsHalfKana = true;
            this.txtAS.AcceptsSpace = true;
            this.txtAS.AcceptsSymbol = true;
            this.txtAS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtAS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAS.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtAS.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtAS.Font = new System.Drawing.Font("Arial", 9F);
            this.txtAS.ForeColor = System.Drawing.Color.Silver;
            this.txtAS.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.Center;
            this.txtAS.Location = new System.Drawing.Point(31, 18);
            this.txtAS.MaxByteLength = 0;
            this.txtAS.MaxLength = 4;
            this.txtAS.Name = "txtAS";
            this.txtAS.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
            this.txtAS.PadChar = '0';
            this.txtAS.PadEnabled = false;
            this.txtAS.Selectable = true;
            this.txtAS.SelectionEnabled = false;
            this.txtAS.ShortcutsEnabled = false;
            this.txtAS.Size = new System.Drawing.Size(60, 21);
            this.txtAS.TabIndex = 65;
            this.txtAS.TabStop = false;
            this.txtAS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAS_KeyDown);
            this.txtAS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAS_KeyPress);
            this.txtAS.Enter += new System.EventHandler(this.txtAS_Enter);
            this.txtAS.Validating += new System.ComponentModel.CancelEventHandler(this.txtAS_Validating);
            // 
            // chkApertureStopEnable
            // 
            this.chkApertureStopEnable.AutoSize = true;
            this.chkApertureStopEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkApertureStopEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkApertureStopEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkApertureStopEnable.Location = new System.Drawing.Point(126, 22);
            this.chkApertureStopEnable.Name = "chkApertureStopEnable";
            this.chkApertureStopEnable.Size = new System.Drawing.Size(15, 14);
            this.chkApertureStopEnable.TabIndex = 48;
            this.chkApertureStopEnable.UseVisualStyleBackColor = false;
            // 
            // lblApertureStop
            // 
            this.lblApertureStop.AutoSize = true;
            this.lblApertureStop.BackColor = System.Drawing.Color.Transparent;
            this.lblApertureStop.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApertureStop.ForeColor = System.Drawing.Color.Silver;
            this.lblApertureStop.Location = new System.Drawing.Point(28, 3);
            this.lblApertureStop.Name = "lblApertureStop";
            this.lblApertureStop.Size = new System.Drawing.Size(81, 15);
            this.lblApertureStop.TabIndex = 47;
            this.lblApertureStop.Text = "Aperture Stop";
            // 
            // pctAS
            // 
            this.pctAS.Image = ((System.Drawing.Image)(resources.GetObject("pctAS.Image")));
            this.pctAS.Location = new System.Drawing.Point(3, 3);
            this.pctAS.Name = "pctAS";
            this.pctAS.Size = new System.Drawing.Size(22, 22);
            this.pctAS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctAS.TabIndex = 4;
            this.pctAS.TabStop = false;
            // 
            // pnlCondener
            // 
            this.pnlCondener.Controls.Add(this.chkCondenserEnable);
            this.pnlCondener.Controls.Add(this.lblCondenser);
            this.pnlCondener.Controls.Add(this.pctCondenser);
            this.pnlCondener.Controls.Add(this.cboCondenser);
            this.pnlCondener.Location = new System.Drawing.Point(159, 9);
            this.pnlCondener.Name = "pnlCondener";
            this.pnlCondener.Size = new System.Drawing.Size(150, 45);
            this.pnlCondener.TabIndex = 50;
            // 
            // chkCondenserEnable
            // 
            this.chkCondenserEnable.AutoSize = true;
            this.chkCondenserEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkCondenserEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkCondenserEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkCondenserEnable.Location = new System.Drawing.Point(126, 21);
            this.chkCondenserEnable.Name = "chkCondenserEnable";
            this.chkCondenserEnable.Size = new System.Drawing.Size(15, 14);
            this.chkCondenserEnable.TabIndex = 11;
            this.chkCondenserEnable.UseVisualStyleBackColor = false;
            // 
            // lblCondenser
            // 
            this.lblCondenser.AutoSize = true;
            this.lblCondenser.BackColor = System.Drawing.Color.Transparent;
            this.lblCondenser.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCondenser.ForeColor = System.Drawing.Color.Silver;
            this.lblCondenser.Location = new System.Drawing.Point(28, 3);
            this.lblCondenser.Name = "lblCondenser";
            this.lblCondenser.Size = new System.Drawing.Size(69, 15);
            this.lblCondenser.TabIndex = 10;
            this.lblCondenser.Text = tag_Condenser;
            // 
            // pctCondenser
            // 
            this.pctCondenser.Image = ((System.Drawing.Image)(resources.GetObject("pctCondenser.Image")));
            this.pctCondenser.Location = new System.Drawing.Point(3, 3);
            this.pctCondenser.Name = "pctCondenser";
            this.pctCondenser.Size = new System.Drawing.Size(22, 22);
            this.pctCondenser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctCondenser.TabIndex = 2;
            this.pctCondenser.TabStop = false;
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
            this.cboCondenser.Location = new System.Drawing.Point(30, 18);
            this.cboCondenser.MaxDropDownItems = 10;
            this.cboCondenser.Name = "cboCondenser";
            this.cboCondenser.SelBackColor = System.Drawing.Color.Silver;
            this.cboCondenser.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCondenser.Size = new System.Drawing.Size(90, 21);
            this.cboCondenser.TabIndex = 9;
            // 
            // pnlLightPath
            // 
            this.pnlLightPath.Controls.Add(this.chkPathEnable);
            this.pnlLightPath.Controls.Add(this.lblPath);
            this.pnlLightPath.Controls.Add(this.cboLightPath);
            this.pnlLightPath.Controls.Add(this.pctPath);
            this.pnlLightPath.Location = new System.Drawing.Point(3, 8);
            this.pnlLightPath.Name = "pnlLightPath";
            this.pnlLightPath.Size = new System.Drawing.Size(150, 45);
            this.pnlLightPath.TabIndex = 49;
            // 
            // chkPathEnable
            // 
            this.chkPathEnable.AutoSize = true;
            this.chkPathEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkPathEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPathEnable.ForeColor = System.Drawing.Color.Silver;
            this.chkPathEnable.Location = new System.Drawing.Point(126, 22);
            this.chkPathEnable.Name = "chkPathEnable";
            this.chkPathEnable.Size = new System.Drawing.Size(15, 14);
            this.chkPathEnable.TabIndex = 2;
            this.chkPathEnable.UseVisualStyleBackColor = false;
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.BackColor = System.Drawing.Color.Transparent;
            this.lblPath.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPath.ForeColor = System.Drawing.Color.Silver;
            this.lblPath.Location = new System.Drawing.Point(28, 3);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(32, 15);
            this.lblPath.TabIndex = 1;
            this.lblPath.Text = "Path";
            // 
            // cboLightPath
            // 
            this.cboLightPath.ArrowBody = true;
            this.cboLightPath.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboLightPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.cboLightPath.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboLightPath.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLightPath.DropDownHeight = 150;
            this.cboLightPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLightPath.Font = new System.Drawing.Font("Arial", 9F);
            this.cboLightPath.ForeColor = System.Drawing.Color.Silver;
            this.cboLightPath.FormattingEnabled = true;
            this.cboLightPath.IntegralHeight = false;
            this.cboLightPath.ItemHeight = 15;
            this.cboLightPath.Items.AddRange(new object[] {
            "Not Move",
            "Binocular",
            "Front P",
            "Rear P"});
            this.cboLightPath.KeyEnable = false;
            this.cboLightPath.Location = new System.Drawing.Point(30, 18);
            this.cboLightPath.MaxDropDownItems = 10;
            this.cboLightPath.Name = "cboLightPath";
            this.cboLightPath.SelBackColor = System.Drawing.Color.Silver;
            this.cboLightPath.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLightPath.Size = new System.Drawing.Size(90, 21);
            this.cboLightPath.TabIndex = 0;
            // 
            // pctPath
            // 
            this.pctPath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctPath.BackgroundImage")));
            this.pctPath.Image = ((System.Drawing.Image)(resources.GetObject("pctPath.Image")));
            this.pctPath.Location = new System.Drawing.Point(3, 3);
            this.pctPath.Name = "pctPath";
            this.pctPath.Size = new System.Drawing.Size(21, 21);
            this.pctPath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctPath.TabIndex = 0;
            this.pctPath.TabStop = false;
            // 
            // frmProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(526, 505);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlProfile);
            this.Controls.Add(this.tabProfile);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmProfile";
            this.Text = "Profile";
            this.Load += new System.EventHandler(this.frmProfile_Load);
            this.VisibleChanged += new System.EventHandler(this.frmProfile_VisibleChanged);
            this.Controls.SetChildIndex(this.pictMain, 0);
            this.Controls.SetChildIndex(this.tabProfile, 0);
            this.Controls.SetChildIndex(this.pnlProfile, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.tabProfile.ResumeLayout(false);
            this.pnlProfile.ResumeLayout(false);
            this.pnlProfile.PerformLayout();
            this.pnlProfile1Name.ResumeLayout(false);
            this.pnlProfile1Name.PerformLayout();
            this.pnlProfileItems.ResumeLayout(false);
            this.pnlIntensilight.ResumeLayout(false);
            this.pnlIntensilight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctIntensilight)).EndInit();
            this.pnlOpticalZoom.ResumeLayout(false);
            this.pnlOpticalZoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctZoom)).EndInit();
            this.pnlDIALamp.ResumeLayout(false);
            this.pnlDIALamp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctDIALamp)).EndInit();
            this.pnlBarrier.ResumeLayout(false);
            this.pnlBarrier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBarrier)).EndInit();
            this.pnlDIAShutter.ResumeLayout(false);
            this.pnlDIAShutter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDIAShutter)).EndInit();
            this.pnlZStage.ResumeLayout(false);
            this.pnlZStage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinZStage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctZFocus)).EndInit();
            this.pnlEPIShutter.ResumeLayout(false);
            this.pnlEPIShutter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctEPIShutter)).EndInit();
            this.pnlExciter.ResumeLayout(false);
            this.pnlExciter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctExciter)).EndInit();
            this.pnlFL1.ResumeLayout(false);
            this.pnlFL1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL1Shutter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL)).EndInit();
            this.pnlFL2.ResumeLayout(false);
            this.pnlFL2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL2Shutter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL2)).EndInit();
            this.pnlNDWheel.ResumeLayout(false);
            this.pnlNDWheel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctND)).EndInit();
            this.pnlFieldStop.ResumeLayout(false);
            this.pnlFieldStop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFS)).EndInit();
            this.pnlApertureStop.ResumeLayout(false);
            this.pnlApertureStop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctAS)).EndInit();
            this.pnlCondener.ResumeLayout(false);
            this.pnlCondener.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCondenser)).EndInit();
            this.pnlLightPath.ResumeLayout(false);
            this.pnlLightPath.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctPath)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBottom;
        private ExButton btnSave;
        private ExButton btnLoad;
        private ExButton btnClose;
        private System.Windows.Forms.TabPage pageProfile8;
        private System.Windows.Forms.TabPage pageProfile7;
        private System.Windows.Forms.TabPage pageProfile6;
        private System.Windows.Forms.TabPage pageProfile5;
        private System.Windows.Forms.TabPage pageProfile4;
        private System.Windows.Forms.TabPage pageProfile3;
        private System.Windows.Forms.TabPage pageProfile2;
        private System.Windows.Forms.TabPage pageProfile1;
        private System.Windows.Forms.TabControl tabProfile;
        private System.Windows.Forms.Panel pnlProfile;
        private ExButton btnDownloadProfile;
        private ExButton btnProfileSend;
        private System.Windows.Forms.CheckBox chkAll;
        private ExButton btnReceive;
        private System.Windows.Forms.Panel pnlProfile1Name;
        private ExTextBox txtProfileName;
        private System.Windows.Forms.Label lblProfile1Name;
        private System.Windows.Forms.Panel pnlProfileItems;
        private ExButton btnSelectAll;
        private System.Windows.Forms.Panel pnlIntensilight;
        private System.Windows.Forms.Label lblIntensilightShutter;
        private System.Windows.Forms.PictureBox skinControl2;
        private System.Windows.Forms.CheckBox chkIntensiligthShutterEnable;
        private System.Windows.Forms.CheckBox chkIntensilightNDEnable;
        private System.Windows.Forms.Label lblIntensilightND;
        private System.Windows.Forms.PictureBox pctIntensilight;
        private CSCombBox cboIntensilightShutter;
        private CSCombBox cboIntensilightND;
        private System.Windows.Forms.Panel pnlOpticalZoom;
        private SpinButton spnZoom;
        private ExTextBox txtZoom;
        private System.Windows.Forms.CheckBox chkOpticalZoomEnable;
        private System.Windows.Forms.Label lblOpticalZoom;
        private System.Windows.Forms.PictureBox pctZoom;
        private System.Windows.Forms.Panel pnlDIALamp;
        private System.Windows.Forms.Label lblDIAIntensity;
        private System.Windows.Forms.Panel pnlBarrier;
        private System.Windows.Forms.CheckBox chkBarrierEnable;
        private System.Windows.Forms.Label lblBarrier;
        private System.Windows.Forms.PictureBox pctBarrier;
        private CSCombBox cboBarrier;
        private System.Windows.Forms.Panel pnlDIAShutter;
        private System.Windows.Forms.CheckBox chkDIAShutterEnable;
        private System.Windows.Forms.Label lblDIAShutter;
        private System.Windows.Forms.PictureBox pctDIAShutter;
        private CSCombBox cboDIAShutter;
        private System.Windows.Forms.Panel pnlZStage;
        private System.Windows.Forms.CheckBox chkZFocusEnable;
        private System.Windows.Forms.Label lblZFocus;
        private System.Windows.Forms.PictureBox pctZFocus;
        private ExTextBox txtZFocus;
        private System.Windows.Forms.Label labelZStageUnit;
        private System.Windows.Forms.Panel pnlEPIShutter;
        private System.Windows.Forms.CheckBox chkEPIShutterEnable;
        private System.Windows.Forms.Label lblEPIShutter;
        private System.Windows.Forms.PictureBox pctEPIShutter;
        private CSCombBox cboEPIShutter;
        private System.Windows.Forms.Panel pnlExciter;
        private System.Windows.Forms.CheckBox chkExciterEnable;
        private System.Windows.Forms.Label lblExciter;
        private System.Windows.Forms.PictureBox pctExciter;
        private CSCombBox cboExciter;
        private System.Windows.Forms.Panel pnlFL1;
        private System.Windows.Forms.Label lblFL1Shutter;
        private System.Windows.Forms.PictureBox pctFL1Shutter;
        private System.Windows.Forms.CheckBox chkFLShutterEnable;
        private System.Windows.Forms.CheckBox chkFLEnable;
        private System.Windows.Forms.Label lblTurretFilter1;
        private System.Windows.Forms.PictureBox pctFL;
        private CSCombBox cboFL1;
        private CSCombBox cboFL1Shutter;
        private System.Windows.Forms.Panel pnlFL2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkFL2ShutterEnable;
        private System.Windows.Forms.CheckBox chkFL2Enable;
        private System.Windows.Forms.PictureBox pctFL2Shutter;
        private System.Windows.Forms.Label lblTurretFilter2;
        private System.Windows.Forms.PictureBox pctFL2;
        private CSCombBox cboFL2;
        private CSCombBox cboFL2Shutter;
        private System.Windows.Forms.Panel pnlNDWheel;
        private SpinButton spnND;
        private ExTextBox txtND;
        private System.Windows.Forms.CheckBox chkNDWheelEnable;
        private System.Windows.Forms.Label lblNDWheel;
        private System.Windows.Forms.PictureBox pctND;
        private System.Windows.Forms.Panel pnlFieldStop;
        private SpinButton spnFS;
        private ExTextBox txtFS;
        private System.Windows.Forms.CheckBox chkFieldStopEnable;
        private System.Windows.Forms.Label lblFieldStop;
        private System.Windows.Forms.PictureBox pctFS;
        private System.Windows.Forms.Panel pnlApertureStop;
        private SpinButton spnAS;
        private ExTextBox txtAS;
        private System.Windows.Forms.CheckBox chkApertureStopEnable;
        private System.Windows.Forms.Label lblApertureStop;
        private System.Windows.Forms.PictureBox pctAS;
        private System.Windows.Forms.Panel pnlCondener;
        private System.Windows.Forms.CheckBox chkCondenserEnable;
        private System.Windows.Forms.Label lblCondenser;
        private System.Windows.Forms.PictureBox pctCondenser;
        private CSCombBox cboCondenser;
        private System.Windows.Forms.Panel pnlLightPath;
        private System.Windows.Forms.CheckBox chkPathEnable;
        private System.Windows.Forms.Label lblPath;
        private CSCombBox cboLightPath;
        private System.Windows.Forms.PictureBox pctPath;
        private Common.SkinControl skinPhoto;
        private SpinButton spnDIAIntensity;
        private ExTextBox txtDIAIntensity;
        private System.Windows.Forms.CheckBox chkDIAIntensityEnable;
        private System.Windows.Forms.CheckBox chkDIALampEnable;
        private System.Windows.Forms.Label lblDIALamp;
        private System.Windows.Forms.PictureBox pctDIALamp;
        private CSCombBox cboDIALampSwitch;
        private Common.SkinControl skinZStage;
    }
}
