using System;
using System.Windows.Forms;

namespace TorraTix {
    partial class frmFocusSetting {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFocusSetting));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlOKCancel = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblObjective = new System.Windows.Forms.Label();
            this.txtFocus = new MisaRo.ExTextBox();
            this.lblOperatRange = new System.Windows.Forms.Label();
            this.chkRange = new System.Windows.Forms.CheckBox();
            this.pnlObjective = new System.Windows.Forms.Panel();
            this.rdtItem7 = new System.Windows.Forms.RadioButton();
            this.rdtItem6 = new System.Windows.Forms.RadioButton();
            this.rdtItem5 = new System.Windows.Forms.RadioButton();
            this.rdtItem4 = new System.Windows.Forms.RadioButton();
            this.rdtItem3 = new System.Windows.Forms.RadioButton();
            this.rdtItem2 = new System.Windows.Forms.RadioButton();
            this.rdtItem1 = new System.Windows.Forms.RadioButton();
            this.sliderZ = new MisaRo.VerticalTrackBar();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.skinDownCoarse = new TorraTix.Common.SkinControl(this.components);
            this.skinDownFine = new TorraTix.Common.SkinControl(this.components);
            this.skinUpFine = new TorraTix.Common.SkinControl(this.components);
            this.skinUpCoarse = new TorraTix.Common.SkinControl(this.components);
            this.btnAllReset = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnEscape = new System.Windows.Forms.Button();
            this.btnMemory = new System.Windows.Forms.Button();
            this.btnRangeReset = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlOKCancel.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlObjective.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sliderZ)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinDownCoarse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinDownFine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinUpFine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinUpCoarse)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(24)))), ((int)(((byte)(56)))));
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.pnlOKCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 275);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(513, 43);
            this.pnlBottom.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.FlatAppearance.BorderSize = 2;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.LightGray;
            this.btnClose.Location = new System.Drawing.Point(408, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlOKCancel
            // 
            this.pnlOKCancel.Controls.Add(this.btnCancel);
            this.pnlOKCancel.Controls.Add(this.btnOK);
            this.pnlOKCancel.Location = new System.Drawing.Point(296, 0);
            this.pnlOKCancel.Name = "pnlOKCancel";
            this.pnlOKCancel.Size = new System.Drawing.Size(200, 41);
            this.pnlOKCancel.TabIndex = 1;
            this.pnlOKCancel.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatAppearance.BorderSize = 2;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9F);
            this.btnCancel.ForeColor = System.Drawing.Color.LightGray;
            this.btnCancel.Location = new System.Drawing.Point(112, 8);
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
            this.btnOK.Location = new System.Drawing.Point(11, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(74)))), ((int)(((byte)(100)))));
            this.pnlTop.Controls.Add(this.lblObjective);
            this.pnlTop.Controls.Add(this.txtFocus);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(513, 58);
            this.pnlTop.TabIndex = 1;
            // 
            // lblObjective
            // 
            this.lblObjective.AutoSize = true;
            this.lblObjective.Font = new System.Drawing.Font("Arial", 9F);
            this.lblObjective.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblObjective.Location = new System.Drawing.Point(300, 34);
            this.lblObjective.Name = "lblObjective";
            this.lblObjective.Size = new System.Drawing.Size(57, 15);
            this.lblObjective.TabIndex = 1;
            this.lblObjective.Text = "Objective";
            // 
            // txtFocus
            // 
            this.txtFocus.AcceptExtendChars = "";
            this.txtFocus.AcceptsAlpha = true;
            this.txtFocus.AcceptsDigit = true;
            this.txtFocus.AcceptsFull = true;
            this.txtFocus.AcceptsHalfKana = true;
            this.txtFocus.AcceptsSpace = true;
            this.txtFocus.AcceptsSymbol = true;
            this.txtFocus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtFocus.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtFocus.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtFocus.FocusColor = System.Drawing.Color.Empty;
            this.txtFocus.Font = new System.Drawing.Font("Arial", 9F);
            this.txtFocus.ForeColor = System.Drawing.Color.Silver;
            this.txtFocus.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.IS_NOEDIT;
            this.txtFocus.Location = new System.Drawing.Point(53, 21);
            this.txtFocus.MaxByteLength = 0;
            this.txtFocus.Name = "txtFocus";
            this.txtFocus.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
            this.txtFocus.PadChar = '0';
            this.txtFocus.PadEnabled = false;
            this.txtFocus.Selectable = false;
            this.txtFocus.SelectionEnabled = false;
            this.txtFocus.ShortcutsEnabled = false;
            this.txtFocus.Size = new System.Drawing.Size(119, 21);
            this.txtFocus.TabIndex = 0;
            // 
            // lblOperatRange
            // 
            this.lblOperatRange.AutoSize = true;
            this.lblOperatRange.Font = new System.Drawing.Font("Arial", 9F);
            this.lblOperatRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblOperatRange.Location = new System.Drawing.Point(12, 72);
            this.lblOperatRange.Name = "lblOperatRange";
            this.lblOperatRange.Size = new System.Drawing.Size(101, 15);
            this.lblOperatRange.TabIndex = 2;
            this.lblOperatRange.Text = "Operating Range";
            // 
            // chkRange
            // 
            this.chkRange.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRange.AutoSize = true;
            this.chkRange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRange.Font = new System.Drawing.Font("Arial", 9F);
            this.chkRange.ForeColor = System.Drawing.SystemColors.MenuBar;
            this.chkRange.Location = new System.Drawing.Point(115, 65);
            this.chkRange.Name = "chkRange";
            this.chkRange.Size = new System.Drawing.Size(54, 25);
            this.chkRange.TabIndex = 4;
            this.chkRange.Text = "Range";
            this.chkRange.UseVisualStyleBackColor = true;
            this.chkRange.CheckedChanged += new System.EventHandler(this.chkRange_CheckedChanged);
            // 
            // pnlObjective
            // 
            this.pnlObjective.Controls.Add(this.rdtItem7);
            this.pnlObjective.Controls.Add(this.rdtItem6);
            this.pnlObjective.Controls.Add(this.rdtItem5);
            this.pnlObjective.Controls.Add(this.rdtItem4);
            this.pnlObjective.Controls.Add(this.rdtItem3);
            this.pnlObjective.Controls.Add(this.rdtItem2);
            this.pnlObjective.Controls.Add(this.rdtItem1);
            this.pnlObjective.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlObjective.Location = new System.Drawing.Point(288, 58);
            this.pnlObjective.Name = "pnlObjective";
            this.pnlObjective.Size = new System.Drawing.Size(225, 217);
            this.pnlObjective.TabIndex = 5;
            // 
            // rdtItem7
            // 
            this.rdtItem7.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdtItem7.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(139)))), ((int)(((byte)(0)))));
            this.rdtItem7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdtItem7.Font = new System.Drawing.Font("Arial", 9F);
            this.rdtItem7.ForeColor = System.Drawing.Color.LightGray;
            this.rdtItem7.Location = new System.Drawing.Point(10, 174);
            this.rdtItem7.Name = "rdtItem7";
            this.rdtItem7.Size = new System.Drawing.Size(200, 24);
            this.rdtItem7.TabIndex = 6;
            this.rdtItem7.Text = "7 ： 1000 um";
            this.rdtItem7.UseVisualStyleBackColor = true;
            this.rdtItem7.CheckedChanged += new System.EventHandler(this.rdtItem7_CheckedChanged);
            // 
            // rdtItem6
            // 
            this.rdtItem6.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdtItem6.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(139)))), ((int)(((byte)(0)))));
            this.rdtItem6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdtItem6.Font = new System.Drawing.Font("Arial", 9F);
            this.rdtItem6.ForeColor = System.Drawing.Color.LightGray;
            this.rdtItem6.Location = new System.Drawing.Point(10, 147);
            this.rdtItem6.Name = "rdtItem6";
            this.rdtItem6.Size = new System.Drawing.Size(200, 24);
            this.rdtItem6.TabIndex = 5;
            this.rdtItem6.Text = "6 ： 1000 um";
            this.rdtItem6.UseVisualStyleBackColor = true;
            this.rdtItem6.CheckedChanged += new System.EventHandler(this.rdtItem6_CheckedChanged);
            // 
            // rdtItem5
            // 
            this.rdtItem5.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdtItem5.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(139)))), ((int)(((byte)(0)))));
            this.rdtItem5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdtItem5.Font = new System.Drawing.Font("Arial", 9F);
            this.rdtItem5.ForeColor = System.Drawing.Color.LightGray;
            this.rdtItem5.Location = new System.Drawing.Point(10, 120);
            this.rdtItem5.Name = "rdtItem5";
            this.rdtItem5.Size = new System.Drawing.Size(200, 24);
            this.rdtItem5.TabIndex = 4;
            this.rdtItem5.Text = "5 ： 1000 um";
            this.rdtItem5.UseVisualStyleBackColor = true;
            this.rdtItem5.CheckedChanged += new System.EventHandler(this.rdtItem5_CheckedChanged);
            // 
            // rdtItem4
            // 
            this.rdtItem4.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdtItem4.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(139)))), ((int)(((byte)(0)))));
            this.rdtItem4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdtItem4.Font = new System.Drawing.Font("Arial", 9F);
            this.rdtItem4.ForeColor = System.Drawing.Color.LightGray;
            this.rdtItem4.Location = new System.Drawing.Point(10, 93);
            this.rdtItem4.Name = "rdtItem4";
            this.rdtItem4.Size = new System.Drawing.Size(200, 24);
            this.rdtItem4.TabIndex = 3;
            this.rdtItem4.Text = "4 ： 1000 um";
            this.rdtItem4.UseVisualStyleBackColor = true;
            this.rdtItem4.CheckedChanged += new System.EventHandler(this.rdtItem4_CheckedChanged);
            // 
            // rdtItem3
            // 
            this.rdtItem3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdtItem3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(139)))), ((int)(((byte)(0)))));
            this.rdtItem3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdtItem3.Font = new System.Drawing.Font("Arial", 9F);
            this.rdtItem3.ForeColor = System.Drawing.Color.LightGray;
            this.rdtItem3.Location = new System.Drawing.Point(10, 66);
            this.rdtItem3.Name = "rdtItem3";
            this.rdtItem3.Size = new System.Drawing.Size(200, 24);
            this.rdtItem3.TabIndex = 2;
            this.rdtItem3.Text = "3 ： 1000 um";
            this.rdtItem3.UseVisualStyleBackColor = true;
            this.rdtItem3.CheckedChanged += new System.EventHandler(this.rdtItem3_CheckedChanged);
            // 
            // rdtItem2
            // 
            this.rdtItem2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdtItem2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(139)))), ((int)(((byte)(0)))));
            this.rdtItem2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdtItem2.Font = new System.Drawing.Font("Arial", 9F);
            this.rdtItem2.ForeColor = System.Drawing.Color.LightGray;
            this.rdtItem2.Location = new System.Drawing.Point(10, 39);
            this.rdtItem2.Name = "rdtItem2";
            this.rdtItem2.Size = new System.Drawing.Size(200, 24);
            this.rdtItem2.TabIndex = 1;
            this.rdtItem2.Text = "2 ： 1000 um";
            this.rdtItem2.UseVisualStyleBackColor = true;
            this.rdtItem2.CheckedChanged += new System.EventHandler(this.rdtItem2_CheckedChanged);
            // 
            // rdtItem1
            // 
            this.rdtItem1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdtItem1.Checked = true;
            this.rdtItem1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(139)))), ((int)(((byte)(0)))));
            this.rdtItem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdtItem1.Font = new System.Drawing.Font("Arial", 9F);
            this.rdtItem1.ForeColor = System.Drawing.Color.LightGray;
            this.rdtItem1.Location = new System.Drawing.Point(10, 12);
            this.rdtItem1.Name = "rdtItem1";
            this.rdtItem1.Size = new System.Drawing.Size(200, 24);
            this.rdtItem1.TabIndex = 0;
            this.rdtItem1.TabStop = true;
            this.rdtItem1.Text = "1 ： 1000 um";
            this.rdtItem1.UseVisualStyleBackColor = true;
            this.rdtItem1.CheckedChanged += new System.EventHandler(this.rdtItem1_CheckedChanged);
            // 
            // sliderZ
            // 
            this.sliderZ.BackColor = System.Drawing.Color.Transparent;
            this.sliderZ.DispMarker = true;
            this.sliderZ.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.sliderZ.ForeColor = System.Drawing.Color.Silver;
            this.sliderZ.LabelFont = new System.Drawing.Font("Arial", 9F);
            this.sliderZ.LabelFormat = "0.000";
            this.sliderZ.LargeChange = 100D;
            this.sliderZ.LimitSliderColor = System.Drawing.Color.SlateBlue;
            this.sliderZ.Location = new System.Drawing.Point(1, 93);
            this.sliderZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sliderZ.Maximum = 2000D;
            this.sliderZ.Minimum = 0D;
            this.sliderZ.Name = "sliderZ";
            this.sliderZ.NeedCheckNowValue = true;
            this.sliderZ.Size = new System.Drawing.Size(165, 168);
            this.sliderZ.SliderAlignment = MisaRo.VerticalTrackBar.Alignment.TickTopLeft;
            this.sliderZ.SliderColor = System.Drawing.Color.LightGray;
            this.sliderZ.SmallChange = 10D;
            this.sliderZ.TabIndex = 14;
            this.sliderZ.TrackBarAlignment = MisaRo.VerticalTrackBar.Alignment.TickTopLeft;
            this.sliderZ.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.sliderZ.TrackBarForeColor = System.Drawing.Color.Silver;
            this.sliderZ.TrackBarMode = MisaRo.VerticalTrackBar.Mode.NSet;
            this.sliderZ.Value = 100D;
            this.sliderZ.ValueMax = 1000D;
            this.sliderZ.ValueMin = -1000D;
            this.sliderZ.VisibleValue = true;
            this.sliderZ.MouseUpDown += new MisaRo.VerticalTrackBar.MouseUpDownEventHandler(this.sliderFocus_MouseUpDown);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.skinDownCoarse);
            this.pnlButtons.Controls.Add(this.skinDownFine);
            this.pnlButtons.Controls.Add(this.skinUpFine);
            this.pnlButtons.Controls.Add(this.skinUpCoarse);
            this.pnlButtons.Controls.Add(this.btnAllReset);
            this.pnlButtons.Controls.Add(this.btnReset);
            this.pnlButtons.Controls.Add(this.btnEscape);
            this.pnlButtons.Controls.Add(this.btnMemory);
            this.pnlButtons.Location = new System.Drawing.Point(168, 93);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(116, 182);
            this.pnlButtons.TabIndex = 15;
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
            this.skinDownCoarse.Location = new System.Drawing.Point(8, 124);
            this.skinDownCoarse.MaskImage = null;
            this.skinDownCoarse.Name = "skinDownCoarse";
            this.skinDownCoarse.NormalImage = global::TorraTix.Properties.Resources.Arrow_down2_a;
            this.skinDownCoarse.Size = new System.Drawing.Size(18, 18);
            this.skinDownCoarse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.skinDownCoarse.TabIndex = 72;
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
            this.skinDownFine.Location = new System.Drawing.Point(8, 100);
            this.skinDownFine.MaskImage = null;
            this.skinDownFine.Name = "skinDownFine";
            this.skinDownFine.NormalImage = global::TorraTix.Properties.Resources.Arrow_down1_a;
            this.skinDownFine.Size = new System.Drawing.Size(18, 18);
            this.skinDownFine.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.skinDownFine.TabIndex = 71;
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
            this.skinUpFine.Location = new System.Drawing.Point(8, 52);
            this.skinUpFine.MaskImage = null;
            this.skinUpFine.Name = "skinUpFine";
            this.skinUpFine.NormalImage = global::TorraTix.Properties.Resources.Arrow_up1_a;
            this.skinUpFine.Size = new System.Drawing.Size(18, 18);
            this.skinUpFine.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.skinUpFine.TabIndex = 70;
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
            this.skinUpCoarse.Location = new System.Drawing.Point(8, 28);
            this.skinUpCoarse.MaskImage = null;
            this.skinUpCoarse.Name = "skinUpCoarse";
            this.skinUpCoarse.NormalImage = global::TorraTix.Properties.Resources.Arrow_up2_a;
            this.skinUpCoarse.Size = new System.Drawing.Size(18, 18);
            this.skinUpCoarse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.skinUpCoarse.TabIndex = 69;
            this.skinUpCoarse.TabStop = false;
            // 
            // btnAllReset
            // 
            this.btnAllReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.btnAllReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllReset.Font = new System.Drawing.Font("Arial", 9F);
            this.btnAllReset.ForeColor = System.Drawing.Color.LightGray;
            this.btnAllReset.Location = new System.Drawing.Point(39, 126);
            this.btnAllReset.Name = "btnAllReset";
            this.btnAllReset.Size = new System.Drawing.Size(70, 24);
            this.btnAllReset.TabIndex = 17;
            this.btnAllReset.Text = "All Reset";
            this.btnAllReset.UseVisualStyleBackColor = false;
            this.btnAllReset.Click += new System.EventHandler(this.btnAllReset_Click);
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Font = new System.Drawing.Font("Arial", 9F);
            this.btnReset.ForeColor = System.Drawing.Color.LightGray;
            this.btnReset.Location = new System.Drawing.Point(39, 99);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(70, 24);
            this.btnReset.TabIndex = 16;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnEscape
            // 
            this.btnEscape.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEscape.Font = new System.Drawing.Font("Arial", 9F);
            this.btnEscape.ForeColor = System.Drawing.Color.LightGray;
            this.btnEscape.Location = new System.Drawing.Point(39, 54);
            this.btnEscape.Name = "btnEscape";
            this.btnEscape.Size = new System.Drawing.Size(70, 24);
            this.btnEscape.TabIndex = 15;
            this.btnEscape.Text = "Escape";
            this.btnEscape.UseVisualStyleBackColor = true;
            this.btnEscape.Visible = false;
            this.btnEscape.Click += new System.EventHandler(this.btnEscape_Click);
            // 
            // btnMemory
            // 
            this.btnMemory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMemory.Font = new System.Drawing.Font("Arial", 9F);
            this.btnMemory.ForeColor = System.Drawing.Color.LightGray;
            this.btnMemory.Location = new System.Drawing.Point(39, 13);
            this.btnMemory.Name = "btnMemory";
            this.btnMemory.Size = new System.Drawing.Size(70, 24);
            this.btnMemory.TabIndex = 14;
            this.btnMemory.Text = "Memory";
            this.btnMemory.UseVisualStyleBackColor = true;
            this.btnMemory.Click += new System.EventHandler(this.btnMemory_Click);
            // 
            // btnRangeReset
            // 
            this.btnRangeReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.btnRangeReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeReset.Font = new System.Drawing.Font("Arial", 9F);
            this.btnRangeReset.ForeColor = System.Drawing.Color.LightGray;
            this.btnRangeReset.Location = new System.Drawing.Point(207, 106);
            this.btnRangeReset.Name = "btnRangeReset";
            this.btnRangeReset.Size = new System.Drawing.Size(70, 24);
            this.btnRangeReset.TabIndex = 31;
            this.btnRangeReset.Text = "Reset";
            this.btnRangeReset.UseVisualStyleBackColor = false;
            this.btnRangeReset.Visible = false;
            this.btnRangeReset.Click += new System.EventHandler(this.btnRangeReset_Click);
            // 
            // frmFocusSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.ClientSize = new System.Drawing.Size(513, 318);
            this.Controls.Add(this.sliderZ);
            this.Controls.Add(this.btnRangeReset);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlObjective);
            this.Controls.Add(this.chkRange);
            this.Controls.Add(this.lblOperatRange);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFocusSetting";
            this.Text = "Focus Setting";
            this.VisibleChanged += new System.EventHandler(this.frmFocusSetting_VisibleChanged);
            this.Controls.SetChildIndex(this.pictMain, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.lblOperatRange, 0);
            this.Controls.SetChildIndex(this.chkRange, 0);
            this.Controls.SetChildIndex(this.pnlObjective, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.btnRangeReset, 0);
            this.Controls.SetChildIndex(this.sliderZ, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlOKCancel.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlObjective.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sliderZ)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinDownCoarse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinDownFine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinUpFine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinUpCoarse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Only the designer-created components go in this container; Dispose releases it, so the
        /// four SkinControl instances built with it are freed with the form rather than tracked one
        /// by one.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblObjective;
        private MisaRo.ExTextBox txtFocus;
        private System.Windows.Forms.Label lblOperatRange;
        private System.Windows.Forms.CheckBox chkRange;
        private System.Windows.Forms.Panel pnlObjective;
        private System.Windows.Forms.RadioButton rdtItem1;
        private System.Windows.Forms.RadioButton rdtItem7;
        private System.Windows.Forms.RadioButton rdtItem6;
        private System.Windows.Forms.RadioButton rdtItem5;
        private System.Windows.Forms.RadioButton rdtItem4;
        private System.Windows.Forms.RadioButton rdtItem3;
        private System.Windows.Forms.RadioButton rdtItem2;
        /// <summary>
        /// Maximum/Minimum set the scale shown and ValueMax/ValueMin set the operating-range
        /// markers; the designer values are overwritten by ReConstructControlSetting at
        /// construction.
        /// </summary>
        private MisaRo.VerticalTrackBar sliderZ;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnAllReset;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnEscape;
        private System.Windows.Forms.Button btnMemory;
        private System.Windows.Forms.Panel pnlOKCancel;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private TorraTix.Common.SkinControl skinDownCoarse;
        private TorraTix.Common.SkinControl skinDownFine;
        private TorraTix.Common.SkinControl skinUpFine;
        private TorraTix.Common.SkinControl skinUpCoarse;
        private System.Windows.Forms.Button btnRangeReset;
    }
}
