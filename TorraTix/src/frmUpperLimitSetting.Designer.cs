namespace TorraTix
{
    partial class frmUpperLimitSetting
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

        /// <summary> 
        /// Ë®≠Ë®àÂ∑•ÂÖ∑„Çµ„Éù„Éº„Éà„Å´ÂøÖË¶Å„Å™„É°„ÇΩ„ÉÉ„Éâ„Åß„Åô„ÄÇ„Åì„ÅÆ„É°„ÇΩ„ÉÉ„Éâ„ÅÆÂÜÖÂÆπ„Çí 
        /// „Ç≥„Éº„Éâ „Ç®„Éá„Ç£„Çø„ÅßÂ§âÊõ¥„Åó„Å™„ÅÑ„Åß„Åè„Å†„Åï„ÅÑ„ÄÇ
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpperLimitSetting));
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.pnlOKCancel = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.lblRotationLimit = new System.Windows.Forms.Label();
			this.chkRotationEnable = new MisaRo.EnableButton();
			this.txtUpperLimit = new MisaRo.ExTextBox();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.cboStageSpeed = new MisaRo.CSCombBox();
			this.exTxtLimit = new MisaRo.ExTextBox();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.skinDownCoarse = new TorraTix.Common.SkinControl(this.components);
			this.skinDownFine = new TorraTix.Common.SkinControl(this.components);
			this.skinUpFine = new TorraTix.Common.SkinControl(this.components);
			this.skinUpCoarse = new TorraTix.Common.SkinControl(this.components);
			this.btnDefault = new System.Windows.Forms.Button();
			this.btnMemory = new System.Windows.Forms.Button();
			this.chkRange = new System.Windows.Forms.CheckBox();
			this.lblOperatRange = new System.Windows.Forms.Label();
			this.btnReset = new System.Windows.Forms.Button();
			this.pctIcon = new System.Windows.Forms.PictureBox();
			this.sliderZ = new MisaRo.VerticalTrackBar();
			((System.ComponentModel.ISupportInitialize)(this.pictMain)).BeginInit();
			this.pnlBottom.SuspendLayout();
			this.pnlOKCancel.SuspendLayout();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkRotationEnable)).BeginInit();
			this.pnlMain.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinDownCoarse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.skinDownFine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.skinUpFine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.skinUpCoarse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pctIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sliderZ)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(16, 24, 56);
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.pnlOKCancel);
			this.pnlBottom.Controls.Add(this.btnClose);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 270);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(283, 43);
			this.pnlBottom.TabIndex = 1;
			// 
			// pnlOKCancel
			// 
			this.pnlOKCancel.Controls.Add(this.btnCancel);
			this.pnlOKCancel.Controls.Add(this.btnOK);
			this.pnlOKCancel.Location = new System.Drawing.Point(82, 0);
			this.pnlOKCancel.Name = "pnlOKCancel";
			this.pnlOKCancel.Size = new System.Drawing.Size(200, 41);
			this.pnlOKCancel.TabIndex = 28;
			this.pnlOKCancel.Visible = false;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.FlatAppearance.BorderSize = 2;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.Color.LightGray;
			this.btnCancel.Location = new System.Drawing.Point(99, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.FlatAppearance.BorderSize = 2;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.ForeColor = System.Drawing.Color.LightGray;
			this.btnOK.Location = new System.Drawing.Point(13, 8);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 25);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.FlatAppearance.BorderSize = 2;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClose.ForeColor = System.Drawing.Color.LightGray;
			this.btnClose.Location = new System.Drawing.Point(181, 8);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 25);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.Color.FromArgb(62, 74, 100);
			this.pnlTop.Controls.Add(this.lblRotationLimit);
			this.pnlTop.Controls.Add(this.chkRotationEnable);
			this.pnlTop.Controls.Add(this.txtUpperLimit);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(283, 58);
			this.pnlTop.TabIndex = 2;
			// 
			// lblRotationLimit
			// 
			this.lblRotationLimit.AutoSize = true;
			this.lblRotationLimit.Font = new System.Drawing.Font("Arial", 9F);
			this.lblRotationLimit.ForeColor = System.Drawing.Color.Silver;
			this.lblRotationLimit.Location = new System.Drawing.Point(180, 9);
			this.lblRotationLimit.Name = "lblRotationLimit";
			this.lblRotationLimit.Size = new System.Drawing.Size(81, 15);
			this.lblRotationLimit.TabIndex = 65;
			this.lblRotationLimit.Text = "Rotation Stop";
			this.lblRotationLimit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// chkRotationEnable
			// 
			this.chkRotationEnable.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkRotationEnable.CheckStateType = System.Windows.Forms.CheckState.Checked;
			this.chkRotationEnable.CustomOffText = "";
			this.chkRotationEnable.CustomOnText = "";
			this.chkRotationEnable.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.chkRotationEnable.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(229, 139, 0);
			this.chkRotationEnable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkRotationEnable.Font = new System.Drawing.Font("Arial", 9F);
			this.chkRotationEnable.ForeColor = System.Drawing.Color.Silver;
			this.chkRotationEnable.IsOnOffButton = true;
			this.chkRotationEnable.Location = new System.Drawing.Point(182, 27);
			this.chkRotationEnable.Name = "chkRotationEnable";
			this.chkRotationEnable.Size = new System.Drawing.Size(43, 24);
			this.chkRotationEnable.TabIndex = 66;
			this.chkRotationEnable.Text = "OFF";
			this.chkRotationEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkRotationEnable.UseVisualStyleBackColor = true;
			this.chkRotationEnable.Click += new System.EventHandler(this.chkRotationEnable_Click);
			// 
			// txtUpperLimit
			// 
			this.txtUpperLimit.AcceptExtendChars = "";
			this.txtUpperLimit.AcceptsAlpha = true;
			this.txtUpperLimit.AcceptsDigit = true;
			this.txtUpperLimit.AcceptsFull = true;
			this.txtUpperLimit.AcceptsHalfKana = true;
			this.txtUpperLimit.AcceptsSpace = true;
			this.txtUpperLimit.AcceptsSymbol = true;
			this.txtUpperLimit.BackColor = System.Drawing.Color.FromArgb(35, 50, 85);
			this.txtUpperLimit.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtUpperLimit.DisableBackColor = System.Drawing.SystemColors.ControlDark;
			this.txtUpperLimit.FocusColor = System.Drawing.Color.Empty;
			this.txtUpperLimit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtUpperLimit.ForeColor = System.Drawing.Color.Silver;
			this.txtUpperLimit.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.MathType;
			this.txtUpperLimit.Location = new System.Drawing.Point(45, 21);
			this.txtUpperLimit.MaxByteLength = 0;
			this.txtUpperLimit.Name = "txtUpperLimit";
			this.txtUpperLimit.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
			this.txtUpperLimit.PadChar = '0';
			this.txtUpperLimit.PadEnabled = false;
			this.txtUpperLimit.Selectable = false;
			this.txtUpperLimit.SelectionEnabled = false;
			this.txtUpperLimit.ShortcutsEnabled = false;
			this.txtUpperLimit.Size = new System.Drawing.Size(119, 22);
			this.txtUpperLimit.TabIndex = 0;
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.FromArgb(31, 40, 71);
			this.pnlMain.Controls.Add(this.cboStageSpeed);
			this.pnlMain.Controls.Add(this.exTxtLimit);
			this.pnlMain.Controls.Add(this.pnlButtons);
			this.pnlMain.Controls.Add(this.chkRange);
			this.pnlMain.Controls.Add(this.lblOperatRange);
			this.pnlMain.Controls.Add(this.btnReset);
			this.pnlMain.Controls.Add(this.pctIcon);
			this.pnlMain.Controls.Add(this.sliderZ);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 58);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(283, 212);
			this.pnlMain.TabIndex = 3;
			// 
			// cboStageSpeed
			// 
			this.cboStageSpeed.ArrowBody = false;
			this.cboStageSpeed.ArrowColor = System.Drawing.Color.LightSlateGray;
			this.cboStageSpeed.BackColor = System.Drawing.Color.FromArgb(35, 50, 85);
			this.cboStageSpeed.DisableBackColor = System.Drawing.SystemColors.ControlDark;
			this.cboStageSpeed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboStageSpeed.DropDownHeight = 150;
			this.cboStageSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStageSpeed.Font = new System.Drawing.Font("Arial", 9F);
			this.cboStageSpeed.ForeColor = System.Drawing.Color.Silver;
			this.cboStageSpeed.FormattingEnabled = true;
			this.cboStageSpeed.IntegralHeight = false;
			this.cboStageSpeed.ItemHeight = 15;
			this.cboStageSpeed.KeyEnable = false;
			this.cboStageSpeed.Location = new System.Drawing.Point(3, 185);
			this.cboStageSpeed.MaxDropDownItems = 10;
			this.cboStageSpeed.Name = "cboStageSpeed";
			this.cboStageSpeed.SelBackColor = System.Drawing.Color.Silver;
			this.cboStageSpeed.SelForeColor = System.Drawing.SystemColors.WindowText;
			this.cboStageSpeed.Size = new System.Drawing.Size(110, 21);
			this.cboStageSpeed.TabIndex = 64;
			// 
			// exTxtLimit
			// 
			this.exTxtLimit.AcceptExtendChars = "";
			this.exTxtLimit.AcceptsAlpha = true;
			this.exTxtLimit.AcceptsDigit = true;
			this.exTxtLimit.AcceptsFull = true;
			this.exTxtLimit.AcceptsHalfKana = true;
			this.exTxtLimit.AcceptsSpace = true;
			this.exTxtLimit.AcceptsSymbol = true;
			this.exTxtLimit.BackColor = System.Drawing.Color.FromArgb(31, 40, 71);
			this.exTxtLimit.Cursor = System.Windows.Forms.Cursors.Default;
			this.exTxtLimit.DisableBackColor = System.Drawing.SystemColors.ControlDark;
			this.exTxtLimit.FocusColor = System.Drawing.Color.Empty;
			this.exTxtLimit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.exTxtLimit.ForeColor = System.Drawing.SystemColors.MenuBar;
			this.exTxtLimit.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.MathType;
			this.exTxtLimit.Location = new System.Drawing.Point(175, 185);
			this.exTxtLimit.MaxByteLength = 0;
			this.exTxtLimit.Name = "exTxtLimit";
			this.exTxtLimit.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
			this.exTxtLimit.PadChar = '0';
			this.exTxtLimit.PadEnabled = false;
			this.exTxtLimit.ReadOnly = true;
			this.exTxtLimit.Selectable = false;
			this.exTxtLimit.SelectionEnabled = false;
			this.exTxtLimit.ShortcutsEnabled = false;
			this.exTxtLimit.Size = new System.Drawing.Size(96, 21);
			this.exTxtLimit.TabIndex = 63;
			this.exTxtLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.skinDownCoarse);
			this.pnlButtons.Controls.Add(this.skinDownFine);
			this.pnlButtons.Controls.Add(this.skinUpFine);
			this.pnlButtons.Controls.Add(this.skinUpCoarse);
			this.pnlButtons.Controls.Add(this.btnDefault);
			this.pnlButtons.Controls.Add(this.btnMemory);
			this.pnlButtons.Location = new System.Drawing.Point(163, 35);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(116, 144);
			this.pnlButtons.TabIndex = 27;
			// 
			// skinDownCoarse
			// 
			this.skinDownCoarse.BackgroundImage = global::TorraTix.Properties.Resources.Arrow_down2_b;
			this.skinDownCoarse.CauseValidate = false;
			this.skinDownCoarse.Checked = false;
			this.skinDownCoarse.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
			this.skinDownCoarse.EnableImage = null;
			this.skinDownCoarse.Image = global::TorraTix.Properties.Resources.Arrow_down2_a;
			this.skinDownCoarse.KeyID = 4;
			this.skinDownCoarse.Location = new System.Drawing.Point(4, 111);
			this.skinDownCoarse.MaskImage = null;
			this.skinDownCoarse.Name = "skinDownCoarse";
			this.skinDownCoarse.NormalImage = global::TorraTix.Properties.Resources.Arrow_down2_a;
			this.skinDownCoarse.Size = new System.Drawing.Size(18, 18);
			this.skinDownCoarse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.skinDownCoarse.TabIndex = 68;
			this.skinDownCoarse.TabStop = false;
			this.skinDownCoarse.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// skinDownFine
			// 
			this.skinDownFine.BackgroundImage = global::TorraTix.Properties.Resources.Arrow_down1_b;
			this.skinDownFine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.skinDownFine.CauseValidate = false;
			this.skinDownFine.Checked = false;
			this.skinDownFine.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
			this.skinDownFine.EnableImage = null;
			this.skinDownFine.Image = global::TorraTix.Properties.Resources.Arrow_down1_a;
			this.skinDownFine.KeyID = 3;
			this.skinDownFine.Location = new System.Drawing.Point(4, 87);
			this.skinDownFine.MaskImage = null;
			this.skinDownFine.Name = "skinDownFine";
			this.skinDownFine.NormalImage = global::TorraTix.Properties.Resources.Arrow_down1_a;
			this.skinDownFine.Size = new System.Drawing.Size(18, 18);
			this.skinDownFine.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.skinDownFine.TabIndex = 67;
			this.skinDownFine.TabStop = false;
			this.skinDownFine.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// skinUpFine
			// 
			this.skinUpFine.BackgroundImage = global::TorraTix.Properties.Resources.Arrow_up1_b;
			this.skinUpFine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.skinUpFine.CauseValidate = false;
			this.skinUpFine.Checked = false;
			this.skinUpFine.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
			this.skinUpFine.EnableImage = null;
			this.skinUpFine.Image = global::TorraTix.Properties.Resources.Arrow_up1_a;
			this.skinUpFine.KeyID = 2;
			this.skinUpFine.Location = new System.Drawing.Point(4, 39);
			this.skinUpFine.MaskImage = null;
			this.skinUpFine.Name = "skinUpFine";
			this.skinUpFine.NormalImage = global::TorraTix.Properties.Resources.Arrow_up1_a;
			this.skinUpFine.Size = new System.Drawing.Size(18, 18);
			this.skinUpFine.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.skinUpFine.TabIndex = 66;
			this.skinUpFine.TabStop = false;
			this.skinUpFine.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// skinUpCoarse
			// 
			this.skinUpCoarse.BackgroundImage = global::TorraTix.Properties.Resources.Arrow_up2_b;
			this.skinUpCoarse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.skinUpCoarse.CauseValidate = false;
			this.skinUpCoarse.Checked = false;
			this.skinUpCoarse.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
			this.skinUpCoarse.EnableImage = null;
			this.skinUpCoarse.Image = global::TorraTix.Properties.Resources.Arrow_up2_a;
			this.skinUpCoarse.KeyID = 1;
			this.skinUpCoarse.Location = new System.Drawing.Point(4, 15);
			this.skinUpCoarse.MaskImage = null;
			this.skinUpCoarse.Name = "skinUpCoarse";
			this.skinUpCoarse.NormalImage = global::TorraTix.Properties.Resources.Arrow_up2_a;
			this.skinUpCoarse.Size = new System.Drawing.Size(18, 18);
			this.skinUpCoarse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.skinUpCoarse.TabIndex = 65;
			this.skinUpCoarse.TabStop = false;
			this.skinUpCoarse.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// btnDefault
			// 
			this.btnDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDefault.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDefault.ForeColor = System.Drawing.Color.LightGray;
			this.btnDefault.Location = new System.Drawing.Point(31, 47);
			this.btnDefault.Name = "btnDefault";
			this.btnDefault.Size = new System.Drawing.Size(80, 24);
			this.btnDefault.TabIndex = 64;
			this.btnDefault.Text = "default";
			this.btnDefault.UseVisualStyleBackColor = true;
			this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
			// 
			// btnMemory
			// 
			this.btnMemory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMemory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMemory.ForeColor = System.Drawing.Color.LightGray;
			this.btnMemory.Location = new System.Drawing.Point(31, 7);
			this.btnMemory.Name = "btnMemory";
			this.btnMemory.Size = new System.Drawing.Size(80, 24);
			this.btnMemory.TabIndex = 63;
			this.btnMemory.Text = "Memory";
			this.btnMemory.UseVisualStyleBackColor = true;
			this.btnMemory.Click += new System.EventHandler(this.btnMemory_Click);
			// 
			// chkRange
			// 
			this.chkRange.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkRange.AutoSize = true;
			this.chkRange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkRange.Font = new System.Drawing.Font("Arial", 9F);
			this.chkRange.ForeColor = System.Drawing.SystemColors.MenuBar;
			this.chkRange.Location = new System.Drawing.Point(115, 7);
			this.chkRange.Name = "chkRange";
			this.chkRange.Size = new System.Drawing.Size(54, 25);
			this.chkRange.TabIndex = 6;
			this.chkRange.Text = "Range";
			this.chkRange.UseVisualStyleBackColor = true;
			this.chkRange.CheckedChanged += new System.EventHandler(this.chkRange_CheckedChanged);
			// 
			// lblOperatRange
			// 
			this.lblOperatRange.AutoSize = true;
			this.lblOperatRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOperatRange.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.lblOperatRange.Location = new System.Drawing.Point(12, 14);
			this.lblOperatRange.Name = "lblOperatRange";
			this.lblOperatRange.Size = new System.Drawing.Size(101, 15);
			this.lblOperatRange.TabIndex = 5;
			this.lblOperatRange.Text = "Operating Range";
			// 
			// btnReset
			// 
			this.btnReset.BackColor = System.Drawing.Color.FromArgb(31, 40, 71);
			this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReset.Font = new System.Drawing.Font("Arial", 9F);
			this.btnReset.ForeColor = System.Drawing.Color.LightGray;
			this.btnReset.Location = new System.Drawing.Point(182, 42);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(80, 24);
			this.btnReset.TabIndex = 62;
			this.btnReset.Text = "Reset";
			this.btnReset.UseVisualStyleBackColor = false;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// pctIcon
			// 
			this.pctIcon.Location = new System.Drawing.Point(14, 93);
			this.pctIcon.Name = "pctIcon";
			this.pctIcon.Size = new System.Drawing.Size(38, 38);
			this.pctIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pctIcon.TabIndex = 25;
			this.pctIcon.TabStop = false;
			// 
			// sliderZ
			// 
			this.sliderZ.BackColor = System.Drawing.Color.Transparent;
			this.sliderZ.DispMarker = true;
			this.sliderZ.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.sliderZ.ForeColor = System.Drawing.Color.Silver;
			this.sliderZ.LabelFont = new System.Drawing.Font("Arial", 9F);
			this.sliderZ.LabelFormat = "0.000";
			this.sliderZ.LargeChange = 0D;
			this.sliderZ.LimitSliderColor = System.Drawing.Color.SlateBlue;
			this.sliderZ.Location = new System.Drawing.Point(9, 23);
			this.sliderZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.sliderZ.Maximum = 1234567890D;
			this.sliderZ.Minimum = -2000D;
			this.sliderZ.Name = "sliderZ";
			this.sliderZ.NeedCheckNowValue = true;
			this.sliderZ.Size = new System.Drawing.Size(164, 174);
			this.sliderZ.SliderAlignment = MisaRo.VerticalTrackBar.Alignment.Horizontal;
			this.sliderZ.SliderColor = System.Drawing.Color.LightGray;
			this.sliderZ.SmallChange = 0D;
			this.sliderZ.TabIndex = 26;
			this.sliderZ.TrackBarAlignment = MisaRo.VerticalTrackBar.Alignment.Horizontal;
			this.sliderZ.TrackBarColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.sliderZ.TrackBarForeColor = System.Drawing.Color.Silver;
			this.sliderZ.TrackBarMode = MisaRo.VerticalTrackBar.Mode.NormalMode;
			this.sliderZ.Value = 100D;
			this.sliderZ.ValueMax = 10000D;
			this.sliderZ.ValueMin = -10000D;
			this.sliderZ.VisibleValue = false;
			this.sliderZ.ZDirectionValue = 0;
			this.sliderZ.MouseUpDown += new MisaRo.VerticalTrackBar.MouseUpDownEventHandler(this.sliderZ_MouseUpDown);
			// 
			// frmUpperLimitSetting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(283, 313);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmUpperLimitSetting";
			this.Text = "Limit Setting";
			this.Load += new System.EventHandler(this.frmUpperLimitSetting_Load);
			this.VisibleChanged += new System.EventHandler(this.frmUpperLimitSetting_VisibleChanged);
			this.Controls.SetChildIndex(this.pictMain, 0);
			this.Controls.SetChildIndex(this.pnlBottom, 0);
			this.Controls.SetChildIndex(this.pnlTop, 0);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.pictMain)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.pnlOKCancel.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkRotationEnable)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.pnlButtons.ResumeLayout(false);
			this.pnlButtons.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinDownCoarse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.skinDownFine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.skinUpFine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.skinUpCoarse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pctIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sliderZ)).EndInit();
			this.ResumeLayout(false);

        }
		
		#region Èùû Designer ÈÖçÁΩÆ
        private MisaRo.EnableButton chkRotationEnable;
        private System.Windows.Forms.Label lblRotationLimit;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnMemory;

        private TorraTix.Common.SkinControl skinDownCoarse;
        private TorraTix.Common.SkinControl skinDownFine;
        private TorraTix.Common.SkinControl skinUpFine;
        private TorraTix.Common.SkinControl skinUpCoarse;

        private MisaRo.ExTextBox exTxtLimit;
		#endregion

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlTop;
        private MisaRo.ExTextBox txtUpperLimit;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblOperatRange;
        private MisaRo.VerticalTrackBar sliderZ;
        private System.Windows.Forms.PictureBox pctIcon;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Panel pnlOKCancel;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox chkRange;
        private System.Windows.Forms.Button btnReset;
        private MisaRo.CSCombBox cboStageSpeed;
    }
}
