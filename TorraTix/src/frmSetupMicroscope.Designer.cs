namespace TorraTix
{
    partial class frmSetupMicroscope
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.pnlSetNi = new System.Windows.Forms.Panel();
            this.grpMicroscope_Ci_Lplus = new System.Windows.Forms.GroupBox();
            this.chkDisplayEnable = new MisaRo.EnableButton();
            this.label5 = new System.Windows.Forms.Label();
            this.chkKnobEnable = new MisaRo.EnableButton();
            this.label4 = new System.Windows.Forms.Label();
            this.chkSWEnable = new MisaRo.EnableButton();
            this.label3 = new System.Windows.Forms.Label();
            this.grpEchoMode = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chkEchoModeEnable = new MisaRo.EnableButton();
            this.label7 = new System.Windows.Forms.Label();
            this.txtEchoModeTime = new MisaRo.ExTextBox();
            this.grpLightIntensityManagement = new System.Windows.Forms.GroupBox();
            this.chkLightIntensityManagementEnable = new MisaRo.EnableButton();
            this.label8 = new System.Windows.Forms.Label();
            this.grpRemote = new System.Windows.Forms.GroupBox();
            this.chkRemoteEnable = new MisaRo.EnableButton();
            this.lblRemoteEnable = new System.Windows.Forms.Label();
            this.grpTurretFilter = new System.Windows.Forms.GroupBox();
            this.cmbTurret2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTurret1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpCapture = new System.Windows.Forms.GroupBox();
            this.cboOutputPath = new System.Windows.Forms.ComboBox();
            this.lblCaptureOut = new System.Windows.Forms.Label();
            this.grpZKnob = new System.Windows.Forms.GroupBox();
            this.cboSafetySet = new System.Windows.Forms.ComboBox();
            this.lblSafety = new System.Windows.Forms.Label();
            this.chkNiZKnobEnable = new MisaRo.EnableButton();
            this.lblZKnobEnable = new System.Windows.Forms.Label();
            this.grpMicroscope = new System.Windows.Forms.GroupBox();
            this.chkBuzzer = new MisaRo.EnableButton();
            this.lblBuzzer = new System.Windows.Forms.Label();
            this.cboPowerPattern = new System.Windows.Forms.ComboBox();
            this.lblPowerPattern = new System.Windows.Forms.Label();
            this.cboDiaLamp = new System.Windows.Forms.ComboBox();
            this.lblDiaLamp = new System.Windows.Forms.Label();
            this.cboDisplay = new System.Windows.Forms.ComboBox();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.grpDiaLampSetting = new System.Windows.Forms.GroupBox();
            this.pnlSetNi.SuspendLayout();
            this.grpMicroscope_Ci_Lplus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKnobEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSWEnable)).BeginInit();
            this.grpEchoMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEchoModeEnable)).BeginInit();
            this.grpLightIntensityManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLightIntensityManagementEnable)).BeginInit();
            this.grpRemote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoteEnable)).BeginInit();
            this.grpTurretFilter.SuspendLayout();
            this.grpCapture.SuspendLayout();
            this.grpZKnob.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNiZKnobEnable)).BeginInit();
            this.grpMicroscope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBuzzer)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSetNi
            // 
            this.pnlSetNi.Controls.Add(this.grpDiaLampSetting);
            this.pnlSetNi.Controls.Add(this.grpMicroscope_Ci_Lplus);
            this.pnlSetNi.Controls.Add(this.grpEchoMode);
            this.pnlSetNi.Controls.Add(this.grpLightIntensityManagement);
            this.pnlSetNi.Controls.Add(this.grpRemote);
            this.pnlSetNi.Controls.Add(this.grpTurretFilter);
            this.pnlSetNi.Controls.Add(this.grpCapture);
            this.pnlSetNi.Controls.Add(this.grpZKnob);
            this.pnlSetNi.Controls.Add(this.grpMicroscope);
            this.pnlSetNi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSetNi.Location = new System.Drawing.Point(0, 0);
            this.pnlSetNi.Name = "pnlSetNi";
            this.pnlSetNi.Size = new System.Drawing.Size(522, 334);
            this.pnlSetNi.TabIndex = 2;
            // 
            // grpMicroscope_Ci_Lplus
            // 
            this.grpMicroscope_Ci_Lplus.Controls.Add(this.chkDisplayEnable);
            this.grpMicroscope_Ci_Lplus.Controls.Add(this.label5);
            this.grpMicroscope_Ci_Lplus.Controls.Add(this.chkKnobEnable);
            this.grpMicroscope_Ci_Lplus.Controls.Add(this.label4);
            this.grpMicroscope_Ci_Lplus.Controls.Add(this.chkSWEnable);
            this.grpMicroscope_Ci_Lplus.Controls.Add(this.label3);
            this.grpMicroscope_Ci_Lplus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMicroscope_Ci_Lplus.Location = new System.Drawing.Point(288, 3);
            this.grpMicroscope_Ci_Lplus.Name = "grpMicroscope_Ci_Lplus";
            this.grpMicroscope_Ci_Lplus.Size = new System.Drawing.Size(476, 82);
            this.grpMicroscope_Ci_Lplus.TabIndex = 9;
            this.grpMicroscope_Ci_Lplus.TabStop = false;
            this.grpMicroscope_Ci_Lplus.Text = "Microscope Setting";
            // 
            // chkDisplayEnable
            // 
            this.chkDisplayEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkDisplayEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkDisplayEnable.CustomOffText = "";
            this.chkDisplayEnable.CustomOnText = "";
            this.chkDisplayEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkDisplayEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkDisplayEnable.IsOnOffButton = true;
            this.chkDisplayEnable.Location = new System.Drawing.Point(97, 51);
            this.chkDisplayEnable.Name = "chkDisplayEnable";
            this.chkDisplayEnable.Size = new System.Drawing.Size(58, 24);
            this.chkDisplayEnable.TabIndex = 12;
            this.chkDisplayEnable.Text = "OFF";
            this.chkDisplayEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDisplayEnable.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 15);
            this.label5.TabIndex = 11;
            this.label5.Text = "Display :";
            // 
            // chkKnobEnable
            // 
            this.chkKnobEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkKnobEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkKnobEnable.CustomOffText = "";
            this.chkKnobEnable.CustomOnText = "";
            this.chkKnobEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkKnobEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkKnobEnable.IsOnOffButton = true;
            this.chkKnobEnable.Location = new System.Drawing.Point(387, 21);
            this.chkKnobEnable.Name = "chkKnobEnable";
            this.chkKnobEnable.Size = new System.Drawing.Size(58, 24);
            this.chkKnobEnable.TabIndex = 10;
            this.chkKnobEnable.Text = "OFF";
            this.chkKnobEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkKnobEnable.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(198, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(184, 15);
            this.label4.TabIndex = 9;
            this.label4.Text = "Brightness control knob enable :";
            // 
            // chkSWEnable
            // 
            this.chkSWEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSWEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkSWEnable.CustomOffText = "";
            this.chkSWEnable.CustomOnText = "";
            this.chkSWEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkSWEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkSWEnable.IsOnOffButton = true;
            this.chkSWEnable.Location = new System.Drawing.Point(97, 21);
            this.chkSWEnable.Name = "chkSWEnable";
            this.chkSWEnable.Size = new System.Drawing.Size(58, 24);
            this.chkSWEnable.TabIndex = 8;
            this.chkSWEnable.Text = "OFF";
            this.chkSWEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSWEnable.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "SW Enable :";
            // 
            // grpEchoMode
            // 
            this.grpEchoMode.Controls.Add(this.label6);
            this.grpEchoMode.Controls.Add(this.label9);
            this.grpEchoMode.Controls.Add(this.chkEchoModeEnable);
            this.grpEchoMode.Controls.Add(this.label7);
            this.grpEchoMode.Controls.Add(this.txtEchoModeTime);
            this.grpEchoMode.Font = new System.Drawing.Font("Arial", 9F);
            this.grpEchoMode.Location = new System.Drawing.Point(288, 158);
            this.grpEchoMode.Name = "grpEchoMode";
            this.grpEchoMode.Size = new System.Drawing.Size(475, 61);
            this.grpEchoMode.TabIndex = 12;
            this.grpEchoMode.TabStop = false;
            this.grpEchoMode.Text = "ECO Mode";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(198, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 15);
            this.label6.TabIndex = 11;
            this.label6.Text = "Time :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(300, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 15);
            this.label9.TabIndex = 12;
            this.label9.Text = "min";
            // 
            // chkEchoModeEnable
            // 
            this.chkEchoModeEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkEchoModeEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkEchoModeEnable.CustomOffText = "";
            this.chkEchoModeEnable.CustomOnText = "";
            this.chkEchoModeEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkEchoModeEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEchoModeEnable.IsOnOffButton = true;
            this.chkEchoModeEnable.Location = new System.Drawing.Point(97, 26);
            this.chkEchoModeEnable.Name = "chkEchoModeEnable";
            this.chkEchoModeEnable.Size = new System.Drawing.Size(58, 24);
            this.chkEchoModeEnable.TabIndex = 10;
            this.chkEchoModeEnable.Text = "OFF";
            this.chkEchoModeEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEchoModeEnable.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 15);
            this.label7.TabIndex = 10;
            this.label7.Text = "Enable :";
            // 
            // txtEchoModeTime
            // 
            this.txtEchoModeTime.AcceptExtendChars = "";
            this.txtEchoModeTime.AcceptsAlpha = false;
            this.txtEchoModeTime.AcceptsDigit = true;
            this.txtEchoModeTime.AcceptsFull = false;
            this.txtEchoModeTime.AcceptsHalfKana = false;
            this.txtEchoModeTime.AcceptsSpace = false;
            this.txtEchoModeTime.AcceptsSymbol = false;
            this.txtEchoModeTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEchoModeTime.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtEchoModeTime.FocusColor = System.Drawing.Color.Empty;
            this.txtEchoModeTime.GetFocusMotion = default(MisaRo.FormedTextBox.ForcusGetMotion);
            this.txtEchoModeTime.Location = new System.Drawing.Point(245, 28);
            this.txtEchoModeTime.MaxByteLength = 0;
            this.txtEchoModeTime.MaxLength = 2;
            this.txtEchoModeTime.Name = "txtEchoModeTime";
            this.txtEchoModeTime.PadAlign = default(MisaRo.FormedTextBox.PadAlignConstants);
            this.txtEchoModeTime.PadChar = '0';
            this.txtEchoModeTime.PadEnabled = false;
            this.txtEchoModeTime.Selectable = true;
            this.txtEchoModeTime.SelectionEnabled = false;
            this.txtEchoModeTime.ShortcutsEnabled = false;
            this.txtEchoModeTime.Size = new System.Drawing.Size(49, 21);
            this.txtEchoModeTime.TabIndex = 11;
            this.txtEchoModeTime.Validating += new System.ComponentModel.CancelEventHandler(this.txtEchoModeTime_Validating);
            // 
            // grpLightIntensityManagement
            // 
            this.grpLightIntensityManagement.Controls.Add(this.chkLightIntensityManagementEnable);
            this.grpLightIntensityManagement.Controls.Add(this.label8);
            this.grpLightIntensityManagement.Font = new System.Drawing.Font("Arial", 9F);
            this.grpLightIntensityManagement.Location = new System.Drawing.Point(288, 91);
            this.grpLightIntensityManagement.Name = "grpLightIntensityManagement";
            this.grpLightIntensityManagement.Size = new System.Drawing.Size(475, 61);
            this.grpLightIntensityManagement.TabIndex = 11;
            this.grpLightIntensityManagement.TabStop = false;
            this.grpLightIntensityManagement.Text = "Light Intensity Management";
            // 
            // chkLightIntensityManagementEnable
            // 
            this.chkLightIntensityManagementEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLightIntensityManagementEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkLightIntensityManagementEnable.CustomOffText = "";
            this.chkLightIntensityManagementEnable.CustomOnText = "";
            this.chkLightIntensityManagementEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkLightIntensityManagementEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkLightIntensityManagementEnable.IsOnOffButton = true;
            this.chkLightIntensityManagementEnable.Location = new System.Drawing.Point(97, 25);
            this.chkLightIntensityManagementEnable.Name = "chkLightIntensityManagementEnable";
            this.chkLightIntensityManagementEnable.Size = new System.Drawing.Size(58, 24);
            this.chkLightIntensityManagementEnable.TabIndex = 9;
            this.chkLightIntensityManagementEnable.Text = "OFF";
            this.chkLightIntensityManagementEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLightIntensityManagementEnable.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "Enable :";
            // 
            // grpRemote
            // 
            this.grpRemote.Controls.Add(this.chkRemoteEnable);
            this.grpRemote.Controls.Add(this.lblRemoteEnable);
            this.grpRemote.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpRemote.Location = new System.Drawing.Point(242, 95);
            this.grpRemote.Name = "grpRemote";
            this.grpRemote.Size = new System.Drawing.Size(476, 55);
            this.grpRemote.TabIndex = 10;
            this.grpRemote.TabStop = false;
            this.grpRemote.Text = "Remote Setting";
            // 
            // chkRemoteEnable
            // 
            this.chkRemoteEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRemoteEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkRemoteEnable.CustomOffText = "";
            this.chkRemoteEnable.CustomOnText = "";
            this.chkRemoteEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkRemoteEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRemoteEnable.IsOnOffButton = true;
            this.chkRemoteEnable.Location = new System.Drawing.Point(129, 21);
            this.chkRemoteEnable.Name = "chkRemoteEnable";
            this.chkRemoteEnable.Size = new System.Drawing.Size(58, 24);
            this.chkRemoteEnable.TabIndex = 9;
            this.chkRemoteEnable.Text = "OFF";
            this.chkRemoteEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkRemoteEnable.UseVisualStyleBackColor = true;
            // 
            // lblRemoteEnable
            // 
            this.lblRemoteEnable.AutoSize = true;
            this.lblRemoteEnable.Location = new System.Drawing.Point(24, 26);
            this.lblRemoteEnable.Name = "lblRemoteEnable";
            this.lblRemoteEnable.Size = new System.Drawing.Size(99, 15);
            this.lblRemoteEnable.TabIndex = 0;
            this.lblRemoteEnable.Text = "Remote Enable :";
            // 
            // grpTurretFilter
            // 
            this.grpTurretFilter.Controls.Add(this.cmbTurret2);
            this.grpTurretFilter.Controls.Add(this.label2);
            this.grpTurretFilter.Controls.Add(this.cmbTurret1);
            this.grpTurretFilter.Controls.Add(this.label1);
            this.grpTurretFilter.Font = new System.Drawing.Font("Arial", 9F);
            this.grpTurretFilter.Location = new System.Drawing.Point(19, 225);
            this.grpTurretFilter.Name = "grpTurretFilter";
            this.grpTurretFilter.Size = new System.Drawing.Size(475, 97);
            this.grpTurretFilter.TabIndex = 3;
            this.grpTurretFilter.TabStop = false;
            this.grpTurretFilter.Text = "FL Turret drive speed";
            // 
            // cmbTurret2
            // 
            this.cmbTurret2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTurret2.FormattingEnabled = true;
            this.cmbTurret2.Items.AddRange(new object[] {
            "No Output",
            "DSC1",
            "DSC2",
            "USB"});
            this.cmbTurret2.Location = new System.Drawing.Point(135, 59);
            this.cmbTurret2.Name = "cmbTurret2";
            this.cmbTurret2.Size = new System.Drawing.Size(91, 23);
            this.cmbTurret2.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "Filter Turret2 :";
            // 
            // cmbTurret1
            // 
            this.cmbTurret1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTurret1.FormattingEnabled = true;
            this.cmbTurret1.Items.AddRange(new object[] {
            "No Output",
            "DSC1",
            "DSC2",
            "USB"});
            this.cmbTurret1.Location = new System.Drawing.Point(135, 28);
            this.cmbTurret1.Name = "cmbTurret1";
            this.cmbTurret1.Size = new System.Drawing.Size(91, 23);
            this.cmbTurret1.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Filter Turret :";
            // 
            // grpCapture
            // 
            this.grpCapture.Controls.Add(this.cboOutputPath);
            this.grpCapture.Controls.Add(this.lblCaptureOut);
            this.grpCapture.Font = new System.Drawing.Font("Arial", 9F);
            this.grpCapture.Location = new System.Drawing.Point(19, 97);
            this.grpCapture.Name = "grpCapture";
            this.grpCapture.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grpCapture.Size = new System.Drawing.Size(475, 55);
            this.grpCapture.TabIndex = 2;
            this.grpCapture.TabStop = false;
            this.grpCapture.Text = "Capture button Setting";
            // 
            // cboOutputPath
            // 
            this.cboOutputPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputPath.FormattingEnabled = true;
            this.cboOutputPath.Items.AddRange(new object[] {
            "No Output",
            "DSC1",
            "DSC2",
            "USB"});
            this.cboOutputPath.Location = new System.Drawing.Point(101, 23);
            this.cboOutputPath.Name = "cboOutputPath";
            this.cboOutputPath.Size = new System.Drawing.Size(91, 23);
            this.cboOutputPath.TabIndex = 8;
            // 
            // lblCaptureOut
            // 
            this.lblCaptureOut.AutoSize = true;
            this.lblCaptureOut.Location = new System.Drawing.Point(19, 26);
            this.lblCaptureOut.Name = "lblCaptureOut";
            this.lblCaptureOut.Size = new System.Drawing.Size(80, 15);
            this.lblCaptureOut.TabIndex = 2;
            this.lblCaptureOut.Text = "Output Path : ";
            // 
            // grpZKnob
            // 
            this.grpZKnob.Controls.Add(this.cboSafetySet);
            this.grpZKnob.Controls.Add(this.lblSafety);
            this.grpZKnob.Controls.Add(this.chkNiZKnobEnable);
            this.grpZKnob.Controls.Add(this.lblZKnobEnable);
            this.grpZKnob.Font = new System.Drawing.Font("Arial", 9F);
            this.grpZKnob.Location = new System.Drawing.Point(19, 158);
            this.grpZKnob.Name = "grpZKnob";
            this.grpZKnob.Size = new System.Drawing.Size(475, 61);
            this.grpZKnob.TabIndex = 1;
            this.grpZKnob.TabStop = false;
            this.grpZKnob.Text = "Z Drive Setting";
            // 
            // cboSafetySet
            // 
            this.cboSafetySet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafetySet.Font = new System.Drawing.Font("Arial", 9F);
            this.cboSafetySet.FormattingEnabled = true;
            this.cboSafetySet.Location = new System.Drawing.Point(302, 27);
            this.cboSafetySet.Name = "cboSafetySet";
            this.cboSafetySet.Size = new System.Drawing.Size(121, 23);
            this.cboSafetySet.TabIndex = 62;
            // 
            // lblSafety
            // 
            this.lblSafety.AutoSize = true;
            this.lblSafety.Location = new System.Drawing.Point(197, 30);
            this.lblSafety.Name = "lblSafety";
            this.lblSafety.Size = new System.Drawing.Size(107, 15);
            this.lblSafety.TabIndex = 61;
            this.lblSafety.Text = "Escape Distance :";
            // 
            // chkNiZKnobEnable
            // 
            this.chkNiZKnobEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkNiZKnobEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkNiZKnobEnable.CustomOffText = "";
            this.chkNiZKnobEnable.CustomOnText = "";
            this.chkNiZKnobEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkNiZKnobEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkNiZKnobEnable.IsOnOffButton = true;
            this.chkNiZKnobEnable.Location = new System.Drawing.Point(111, 25);
            this.chkNiZKnobEnable.Name = "chkNiZKnobEnable";
            this.chkNiZKnobEnable.Size = new System.Drawing.Size(58, 24);
            this.chkNiZKnobEnable.TabIndex = 9;
            this.chkNiZKnobEnable.Text = "OFF";
            this.chkNiZKnobEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkNiZKnobEnable.UseVisualStyleBackColor = true;
            // 
            // lblZKnobEnable
            // 
            this.lblZKnobEnable.AutoSize = true;
            this.lblZKnobEnable.Location = new System.Drawing.Point(21, 30);
            this.lblZKnobEnable.Name = "lblZKnobEnable";
            this.lblZKnobEnable.Size = new System.Drawing.Size(84, 15);
            this.lblZKnobEnable.TabIndex = 0;
            this.lblZKnobEnable.Text = "Knob Enable :";
            // 
            // grpMicroscope
            // 
            this.grpMicroscope.Controls.Add(this.chkBuzzer);
            this.grpMicroscope.Controls.Add(this.lblBuzzer);
            this.grpMicroscope.Controls.Add(this.cboPowerPattern);
            this.grpMicroscope.Controls.Add(this.lblPowerPattern);
            this.grpMicroscope.Controls.Add(this.cboDiaLamp);
            this.grpMicroscope.Controls.Add(this.lblDiaLamp);
            this.grpMicroscope.Controls.Add(this.cboDisplay);
            this.grpMicroscope.Controls.Add(this.lblDisplay);
            this.grpMicroscope.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMicroscope.Location = new System.Drawing.Point(18, 9);
            this.grpMicroscope.Name = "grpMicroscope";
            this.grpMicroscope.Size = new System.Drawing.Size(476, 82);
            this.grpMicroscope.TabIndex = 0;
            this.grpMicroscope.TabStop = false;
            this.grpMicroscope.Text = "Microscope Setting";
            // 
            // chkBuzzer
            // 
            this.chkBuzzer.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBuzzer.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkBuzzer.CustomOffText = "";
            this.chkBuzzer.CustomOnText = "";
            this.chkBuzzer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkBuzzer.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBuzzer.IsOnOffButton = true;
            this.chkBuzzer.Location = new System.Drawing.Point(304, 47);
            this.chkBuzzer.Name = "chkBuzzer";
            this.chkBuzzer.Size = new System.Drawing.Size(58, 24);
            this.chkBuzzer.TabIndex = 8;
            this.chkBuzzer.Text = "OFF";
            this.chkBuzzer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBuzzer.UseVisualStyleBackColor = true;
            // 
            // lblBuzzer
            // 
            this.lblBuzzer.AutoSize = true;
            this.lblBuzzer.Location = new System.Drawing.Point(253, 53);
            this.lblBuzzer.Name = "lblBuzzer";
            this.lblBuzzer.Size = new System.Drawing.Size(49, 15);
            this.lblBuzzer.TabIndex = 6;
            this.lblBuzzer.Text = "Buzzer :";
            // 
            // cboPowerPattern
            // 
            this.cboPowerPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerPattern.FormattingEnabled = true;
            this.cboPowerPattern.Location = new System.Drawing.Point(101, 50);
            this.cboPowerPattern.Name = "cboPowerPattern";
            this.cboPowerPattern.Size = new System.Drawing.Size(91, 23);
            this.cboPowerPattern.TabIndex = 5;
            // 
            // lblPowerPattern
            // 
            this.lblPowerPattern.AutoSize = true;
            this.lblPowerPattern.Location = new System.Drawing.Point(3, 56);
            this.lblPowerPattern.Name = "lblPowerPattern";
            this.lblPowerPattern.Size = new System.Drawing.Size(96, 15);
            this.lblPowerPattern.TabIndex = 4;
            this.lblPowerPattern.Text = "Display Pattern :";
            // 
            // cboDiaLamp
            // 
            this.cboDiaLamp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiaLamp.FormattingEnabled = true;
            this.cboDiaLamp.Items.AddRange(new object[] {
            "Halogen",
            "High CRI LED"});
            this.cboDiaLamp.Location = new System.Drawing.Point(304, 15);
            this.cboDiaLamp.Name = "cboDiaLamp";
            this.cboDiaLamp.Size = new System.Drawing.Size(145, 23);
            this.cboDiaLamp.TabIndex = 3;
            // 
            // lblDiaLamp
            // 
            this.lblDiaLamp.AutoSize = true;
            this.lblDiaLamp.Location = new System.Drawing.Point(237, 20);
            this.lblDiaLamp.Name = "lblDiaLamp";
            this.lblDiaLamp.Size = new System.Drawing.Size(66, 15);
            this.lblDiaLamp.TabIndex = 2;
            this.lblDiaLamp.Text = "DIA Lamp :";
            // 
            // cboDisplay
            // 
            this.cboDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDisplay.FormattingEnabled = true;
            this.cboDisplay.Location = new System.Drawing.Point(101, 15);
            this.cboDisplay.Name = "cboDisplay";
            this.cboDisplay.Size = new System.Drawing.Size(91, 23);
            this.cboDisplay.TabIndex = 1;
            // 
            // lblDisplay
            // 
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Location = new System.Drawing.Point(45, 20);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(57, 15);
            this.lblDisplay.TabIndex = 0;
            this.lblDisplay.Text = "Display : ";
            this.lblDisplay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grpDiaLampSetting
            // 
            this.grpDiaLampSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDiaLampSetting.Location = new System.Drawing.Point(269, 3);
            this.grpDiaLampSetting.Name = "grpDiaLampSetting";
            this.grpDiaLampSetting.Size = new System.Drawing.Size(476, 52);
            this.grpDiaLampSetting.TabIndex = 13;
            this.grpDiaLampSetting.TabStop = false;
            this.grpDiaLampSetting.Text = "DIA Lamp Setting";
            // 
            // frmSetupMicroscope
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlSetNi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupMicroscope";
            this.Text = "frmSetupMicroscope";
            this.pnlSetNi.ResumeLayout(false);
            this.grpMicroscope_Ci_Lplus.ResumeLayout(false);
            this.grpMicroscope_Ci_Lplus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKnobEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSWEnable)).EndInit();
            this.grpEchoMode.ResumeLayout(false);
            this.grpEchoMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEchoModeEnable)).EndInit();
            this.grpLightIntensityManagement.ResumeLayout(false);
            this.grpLightIntensityManagement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLightIntensityManagementEnable)).EndInit();
            this.grpRemote.ResumeLayout(false);
            this.grpRemote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoteEnable)).EndInit();
            this.grpTurretFilter.ResumeLayout(false);
            this.grpTurretFilter.PerformLayout();
            this.grpCapture.ResumeLayout(false);
            this.grpCapture.PerformLayout();
            this.grpZKnob.ResumeLayout(false);
            this.grpZKnob.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNiZKnobEnable)).EndInit();
            this.grpMicroscope.ResumeLayout(false);
            this.grpMicroscope.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBuzzer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlSetNi;
        private System.Windows.Forms.GroupBox grpCapture;
        private System.Windows.Forms.ComboBox cboOutputPath;
        private System.Windows.Forms.Label lblCaptureOut;
        private System.Windows.Forms.GroupBox grpZKnob;
        private MisaRo.EnableButton chkNiZKnobEnable;
        private System.Windows.Forms.Label lblZKnobEnable;
        private System.Windows.Forms.GroupBox grpMicroscope;
        private MisaRo.EnableButton chkBuzzer;
        private System.Windows.Forms.Label lblBuzzer;
        private System.Windows.Forms.ComboBox cboPowerPattern;
        private System.Windows.Forms.Label lblPowerPattern;
        private System.Windows.Forms.ComboBox cboDiaLamp;
        private System.Windows.Forms.Label lblDiaLamp;
        private System.Windows.Forms.ComboBox cboDisplay;
        private System.Windows.Forms.Label lblDisplay;
        private System.Windows.Forms.GroupBox grpTurretFilter;
        private System.Windows.Forms.ComboBox cmbTurret2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTurret1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpRemote;
        private MisaRo.EnableButton chkRemoteEnable;
        private System.Windows.Forms.Label lblRemoteEnable;
        private System.Windows.Forms.ComboBox cboSafetySet;
        private System.Windows.Forms.Label lblSafety;
        private System.Windows.Forms.GroupBox grpMicroscope_Ci_Lplus;
        private MisaRo.EnableButton chkDisplayEnable;
        private System.Windows.Forms.Label label5;
        private MisaRo.EnableButton chkKnobEnable;
        private System.Windows.Forms.Label label4;
        private MisaRo.EnableButton chkSWEnable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpLightIntensityManagement;
        private MisaRo.EnableButton chkLightIntensityManagementEnable;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox grpEchoMode;
        private MisaRo.EnableButton chkEchoModeEnable;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private MisaRo.ExTextBox txtEchoModeTime;
        private System.Windows.Forms.GroupBox grpDiaLampSetting;
    }
}
