namespace TorraTix
{
    partial class frmZStage
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZStage));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cboStageSpeed = new MisaRo.CSCombBox();
            this.chkRange = new System.Windows.Forms.CheckBox();
            this.lblOperatRange = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.skinDownCoarse = new TorraTix.Common.SkinControl(this.components);
            this.skinDownFine = new TorraTix.Common.SkinControl(this.components);
            this.skinUpFine = new TorraTix.Common.SkinControl(this.components);
            this.skinUpCoarse = new TorraTix.Common.SkinControl(this.components);
            this.pctIcon = new System.Windows.Forms.PictureBox();
            this.sliderZ = new MisaRo.VerticalTrackBar();
            this.pnlNormal = new System.Windows.Forms.Panel();
            this.chkEscape = new MisaRo.ExCheckBox(this.components);
            this.btnReset = new System.Windows.Forms.Button();
            this.pnlOnRange = new System.Windows.Forms.Panel();
            this.btnMemory = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pictIcon = new System.Windows.Forms.PictureBox();
            this.btnAbs = new System.Windows.Forms.Button();
            this.txtUpperLimit = new MisaRo.ExTextBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlOKCancel = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinDownCoarse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinDownFine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinUpFine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinUpCoarse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderZ)).BeginInit();
            this.pnlNormal.SuspendLayout();
            this.pnlOnRange.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictIcon)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlOKCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.pnlMain.Controls.Add(this.cboStageSpeed);
            this.pnlMain.Controls.Add(this.chkRange);
            this.pnlMain.Controls.Add(this.lblOperatRange);
            this.pnlMain.Controls.Add(this.pnlButtons);
            this.pnlMain.Controls.Add(this.pctIcon);
            this.pnlMain.Controls.Add(this.sliderZ);
            this.pnlMain.Controls.Add(this.pnlNormal);
            this.pnlMain.Controls.Add(this.pnlOnRange);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 58);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(296, 215);
            this.pnlMain.TabIndex = 6;
            // 
            // cboStageSpeed
            // 
            this.cboStageSpeed.ArrowBody = false;
            this.cboStageSpeed.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboStageSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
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
            this.cboStageSpeed.Location = new System.Drawing.Point(8, 187);
            this.cboStageSpeed.MaxDropDownItems = 10;
            this.cboStageSpeed.Name = "cboStageSpeed";
            this.cboStageSpeed.SelBackColor = System.Drawing.Color.Silver;
            this.cboStageSpeed.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboStageSpeed.Size = new System.Drawing.Size(110, 21);
            this.cboStageSpeed.TabIndex = 38;
            // 
            // chkRange
            // 
            this.chkRange.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRange.AutoSize = true;
            this.chkRange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRange.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRange.ForeColor = System.Drawing.SystemColors.MenuBar;
            this.chkRange.Location = new System.Drawing.Point(144, 9);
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
            this.lblOperatRange.Font = new System.Drawing.Font("Arial", 9F);
            this.lblOperatRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblOperatRange.Location = new System.Drawing.Point(12, 12);
            this.lblOperatRange.Name = "lblOperatRange";
            this.lblOperatRange.Size = new System.Drawing.Size(101, 15);
            this.lblOperatRange.TabIndex = 5;
            this.lblOperatRange.Text = "Operating Range";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.skinDownCoarse);
            this.pnlButtons.Controls.Add(this.skinDownFine);
            this.pnlButtons.Controls.Add(this.skinUpFine);
            this.pnlButtons.Controls.Add(this.skinUpCoarse);
            this.pnlButtons.Location = new System.Drawing.Point(158, 44);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(29, 138);
            this.pnlButtons.TabIndex = 28;
            // 
            // skinDownCoarse
            // 
            this.skinDownCoarse.BackgroundImage = global::TorraTix.Properties.Resources.Arrow_down2_b;
            this.skinDownCoarse.CauseValidate = true;
            this.skinDownCoarse.Checked = false;
            this.skinDownCoarse.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinDownCoarse.EnableImage = null;
            this.skinDownCoarse.Image = global::TorraTix.Properties.Resources.Arrow_down2_a;
            this.skinDownCoarse.KeyID = 4;
            this.skinDownCoarse.Location = new System.Drawing.Point(6, 102);
            this.skinDownCoarse.MaskImage = null;
            this.skinDownCoarse.Name = "skinDownCoarse";
            this.skinDownCoarse.NormalImage = global::TorraTix.Properties.Resources.Arrow_down2_a;
            this.skinDownCoarse.Size = new System.Drawing.Size(18, 18);
            this.skinDownCoarse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.skinDownCoarse.TabIndex = 3;
            this.skinDownCoarse.TabStop = false;
            // 
            // skinDownFine
            // 
            this.skinDownFine.BackgroundImage = global::TorraTix.Properties.Resources.Arrow_down1_b;
            this.skinDownFine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinDownFine.CauseValidate = true;
            this.skinDownFine.Checked = false;
            this.skinDownFine.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinDownFine.EnableImage = null;
            this.skinDownFine.Image = global::TorraTix.Properties.Resources.Arrow_down1_a;
            this.skinDownFine.KeyID = 3;
            this.skinDownFine.Location = new System.Drawing.Point(6, 78);
            this.skinDownFine.MaskImage = null;
            this.skinDownFine.Name = "skinDownFine";
            this.skinDownFine.NormalImage = global::TorraTix.Properties.Resources.Arrow_down1_a;
            this.skinDownFine.Size = new System.Drawing.Size(18, 18);
            this.skinDownFine.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.skinDownFine.TabIndex = 2;
            this.skinDownFine.TabStop = false;
            // 
            // skinUpFine
            // 
            this.skinUpFine.BackgroundImage = global::TorraTix.Properties.Resources.Arrow_up1_b;
            this.skinUpFine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinUpFine.CauseValidate = true;
            this.skinUpFine.Checked = false;
            this.skinUpFine.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinUpFine.EnableImage = null;
            this.skinUpFine.Image = global::TorraTix.Properties.Resources.Arrow_up1_a;
            this.skinUpFine.KeyID = 2;
            this.skinUpFine.Location = new System.Drawing.Point(6, 30);
            this.skinUpFine.MaskImage = null;
            this.skinUpFine.Name = "skinUpFine";
            this.skinUpFine.NormalImage = global::TorraTix.Properties.Resources.Arrow_up1_a;
            this.skinUpFine.Size = new System.Drawing.Size(18, 18);
            this.skinUpFine.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.skinUpFine.TabIndex = 1;
            this.skinUpFine.TabStop = false;
            // 
            // skinUpCoarse
            // 
            this.skinUpCoarse.BackgroundImage = global::TorraTix.Properties.Resources.Arrow_up2_b;
            this.skinUpCoarse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinUpCoarse.CauseValidate = true;
            this.skinUpCoarse.Checked = false;
            this.skinUpCoarse.ControlType = TorraTix.Common.CmdKey.enControlType.Button;
            this.skinUpCoarse.EnableImage = null;
            this.skinUpCoarse.Image = global::TorraTix.Properties.Resources.Arrow_up2_a;
            this.skinUpCoarse.KeyID = 1;
            this.skinUpCoarse.Location = new System.Drawing.Point(6, 6);
            this.skinUpCoarse.MaskImage = null;
            this.skinUpCoarse.Name = "skinUpCoarse";
            this.skinUpCoarse.NormalImage = global::TorraTix.Properties.Resources.Arrow_up2_a;
            this.skinUpCoarse.Size = new System.Drawing.Size(18, 18);
            this.skinUpCoarse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.skinUpCoarse.TabIndex = 0;
            this.skinUpCoarse.TabStop = false;
            // 
            // pctIcon
            // 
            this.pctIcon.Image = global::TorraTix.Properties.Resources.ZDrive_stage;
            this.pctIcon.Location = new System.Drawing.Point(23, 91);
            this.pctIcon.Name = "pctIcon";
            this.pctIcon.Size = new System.Drawing.Size(38, 38);
            this.pctIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctIcon.TabIndex = 24;
            this.pctIcon.TabStop = false;
            // 
            // sliderZ
            // 
            this.sliderZ.BackColor = System.Drawing.Color.Transparent;
            this.sliderZ.DispMarker = true;
            this.sliderZ.Font = new System.Drawing.Font("Arial", 7F);
            this.sliderZ.ForeColor = System.Drawing.Color.Silver;
            this.sliderZ.LabelFont = new System.Drawing.Font("Arial", 9F);
            this.sliderZ.LabelFormat = "0.000";
            this.sliderZ.LargeChange = 0D;
            this.sliderZ.LimitSliderColor = System.Drawing.Color.SlateBlue;
            this.sliderZ.Location = new System.Drawing.Point(8, 24);
            this.sliderZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sliderZ.Maximum = 10000D;
            this.sliderZ.Minimum = -2000D;
            this.sliderZ.Name = "sliderZ";
            this.sliderZ.NeedCheckNowValue = true;
            this.sliderZ.Size = new System.Drawing.Size(164, 175);
            this.sliderZ.SliderAlignment = MisaRo.VerticalTrackBar.Alignment.Right;
            this.sliderZ.SliderColor = System.Drawing.Color.LightGray;
            this.sliderZ.SmallChange = 0D;
            this.sliderZ.TabIndex = 25;
            this.sliderZ.TrackBarAlignment = MisaRo.VerticalTrackBar.Alignment.Right;
            this.sliderZ.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.sliderZ.TrackBarForeColor = System.Drawing.Color.Silver;
            this.sliderZ.TrackBarMode = MisaRo.VerticalTrackBar.Mode.Normal;
            this.sliderZ.Value = 100D;
            this.sliderZ.ValueMax = 12345D;
            this.sliderZ.ValueMin = -12345D;
            this.sliderZ.VisibleValue = false;
            // 
            // pnlNormal
            // 
            this.pnlNormal.Controls.Add(this.chkEscape);
            this.pnlNormal.Controls.Add(this.btnReset);
            this.pnlNormal.Location = new System.Drawing.Point(194, 44);
            this.pnlNormal.Name = "pnlNormal";
            this.pnlNormal.Size = new System.Drawing.Size(96, 76);
            this.pnlNormal.TabIndex = 22;
            // 
            // chkEscape
            // 
            this.chkEscape.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkEscape.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.chkEscape.DisableForeColor = System.Drawing.Color.LightGray;
            this.chkEscape.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkEscape.Font = new System.Drawing.Font("Arial", 9F);
            this.chkEscape.ForeColor = System.Drawing.Color.Silver;
            this.chkEscape.Location = new System.Drawing.Point(7, 47);
            this.chkEscape.Name = "chkEscape";
            this.chkEscape.Size = new System.Drawing.Size(80, 24);
            this.chkEscape.TabIndex = 26;
            this.chkEscape.Text = "Escape";
            this.chkEscape.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEscape.UseVisualStyleBackColor = true;
            this.chkEscape.CheckedChanged += new System.EventHandler(this.chkEscape_CheckedChanged);
            // 
            // btnReset
            // 
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Font = new System.Drawing.Font("Arial", 9F);
            this.btnReset.ForeColor = System.Drawing.Color.LightGray;
            this.btnReset.Location = new System.Drawing.Point(7, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(80, 24);
            this.btnReset.TabIndex = 19;
            this.btnReset.Text = "0 Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // pnlOnRange
            // 
            this.pnlOnRange.Controls.Add(this.btnMemory);
            this.pnlOnRange.Location = new System.Drawing.Point(194, 135);
            this.pnlOnRange.Name = "pnlOnRange";
            this.pnlOnRange.Size = new System.Drawing.Size(96, 34);
            this.pnlOnRange.TabIndex = 23;
            // 
            // btnMemory
            // 
            this.btnMemory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMemory.Font = new System.Drawing.Font("Arial", 9F);
            this.btnMemory.ForeColor = System.Drawing.Color.LightGray;
            this.btnMemory.Location = new System.Drawing.Point(7, 3);
            this.btnMemory.Name = "btnMemory";
            this.btnMemory.Size = new System.Drawing.Size(80, 24);
            this.btnMemory.TabIndex = 19;
            this.btnMemory.Text = "Memory";
            this.btnMemory.UseVisualStyleBackColor = true;
            this.btnMemory.Visible = false;
            this.btnMemory.Click += new System.EventHandler(this.btnMemory_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(74)))), ((int)(((byte)(100)))));
            this.pnlTop.Controls.Add(this.pictIcon);
            this.pnlTop.Controls.Add(this.btnAbs);
            this.pnlTop.Controls.Add(this.txtUpperLimit);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(296, 58);
            this.pnlTop.TabIndex = 5;
            // 
            // pictIcon
            // 
            this.pictIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictIcon.Image")));
            this.pictIcon.Location = new System.Drawing.Point(14, 20);
            this.pictIcon.Name = "pictIcon";
            this.pictIcon.Size = new System.Drawing.Size(22, 22);
            this.pictIcon.TabIndex = 23;
            this.pictIcon.TabStop = false;
            // 
            // btnAbs
            // 
            this.btnAbs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.btnAbs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbs.Font = new System.Drawing.Font("Arial", 9F);
            this.btnAbs.ForeColor = System.Drawing.Color.LightGray;
            this.btnAbs.Location = new System.Drawing.Point(188, 21);
            this.btnAbs.Name = "btnAbs";
            this.btnAbs.Size = new System.Drawing.Size(41, 24);
            this.btnAbs.TabIndex = 22;
            this.btnAbs.Text = "Abs";
            this.btnAbs.UseVisualStyleBackColor = false;
            this.btnAbs.Click += new System.EventHandler(this.btnAbs_Click);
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
            this.txtUpperLimit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtUpperLimit.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtUpperLimit.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtUpperLimit.FocusColor = System.Drawing.Color.Empty;
            this.txtUpperLimit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUpperLimit.ForeColor = System.Drawing.Color.Silver;
            this.txtUpperLimit.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.SelectAll;
            this.txtUpperLimit.Location = new System.Drawing.Point(42, 21);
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
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(24)))), ((int)(((byte)(56)))));
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.pnlOKCancel);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 273);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(296, 43);
            this.pnlBottom.TabIndex = 4;
            // 
            // pnlOKCancel
            // 
            this.pnlOKCancel.Controls.Add(this.btnCancel);
            this.pnlOKCancel.Controls.Add(this.btnOK);
            this.pnlOKCancel.Location = new System.Drawing.Point(95, -1);
            this.pnlOKCancel.Name = "pnlOKCancel";
            this.pnlOKCancel.Size = new System.Drawing.Size(200, 41);
            this.pnlOKCancel.TabIndex = 29;
            this.pnlOKCancel.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatAppearance.BorderSize = 2;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9F);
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
            this.btnOK.Font = new System.Drawing.Font("Arial", 9F);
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
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.LightGray;
            this.btnClose.Location = new System.Drawing.Point(194, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmZStage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 316);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmZStage";
            this.Text = "Z Focus Drive";
            this.Load += new System.EventHandler(this.frmZFocusDrive_Load);
            this.VisibleChanged += new System.EventHandler(this.frmZFocusDrive_VisibleChanged);
            this.Controls.SetChildIndex(this.pictMain, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).EndInit();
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
            this.pnlNormal.ResumeLayout(false);
            this.pnlOnRange.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictIcon)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlOKCancel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.CheckBox chkRange;
        private System.Windows.Forms.Label lblOperatRange;
        private System.Windows.Forms.Panel pnlTop;
        private MisaRo.ExTextBox txtUpperLimit;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAbs;
        private System.Windows.Forms.Panel pnlNormal;
        private System.Windows.Forms.Panel pnlOnRange;
        private System.Windows.Forms.Button btnMemory;
        private System.Windows.Forms.PictureBox pctIcon;
        private System.Windows.Forms.PictureBox pictIcon;
        private MisaRo.VerticalTrackBar sliderZ;
        private MisaRo.ExCheckBox chkEscape;
        private System.Windows.Forms.Panel pnlOKCancel;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel pnlButtons;
        private TorraTix.Common.SkinControl skinUpFine;
        private TorraTix.Common.SkinControl skinUpCoarse;
        private TorraTix.Common.SkinControl skinDownCoarse;
        private TorraTix.Common.SkinControl skinDownFine;
        private MisaRo.CSCombBox cboStageSpeed;
    }
}
