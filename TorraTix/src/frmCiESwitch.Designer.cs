namespace TorraTix
{
    partial class frmCiESwitch
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCiESwitch));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pctMicroscopeImage = new System.Windows.Forms.PictureBox();
            this.pnlLeftBottom = new System.Windows.Forms.Panel();
            this.btnReadAllSWFunc = new System.Windows.Forms.Button();
            this.cboToggle = new MisaRo.CSCombBox();
            this.lblToggleEnable = new System.Windows.Forms.Label();
            this.pnlFace = new System.Windows.Forms.Panel();
            this.rbtRight = new System.Windows.Forms.RadioButton();
            this.rbtLeft = new System.Windows.Forms.RadioButton();
            this.pnlImage = new System.Windows.Forms.Panel();
            this.txtSWID3 = new MisaRo.ExTextBox();
            this.txtSWID2 = new MisaRo.ExTextBox();
            this.txtSWID1 = new MisaRo.ExTextBox();
            this.pnlCiRight = new System.Windows.Forms.Panel();
            this.pnlCiLeft = new System.Windows.Forms.Panel();
            this.dgvLeftSetting = new MisaRo.CSDataGridView();
            this.dgvRightSetting = new MisaRo.CSDataGridView();
            this.Right_SWID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Right_Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Right_Function = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Right_Switch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Right_Enable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Left_SWID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Left_Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Left_Function = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Left_Switch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Left_Enable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctMicroscopeImage)).BeginInit();
            this.pnlLeftBottom.SuspendLayout();
            this.pnlFace.SuspendLayout();
            this.pnlImage.SuspendLayout();
            this.pnlCiRight.SuspendLayout();
            this.pnlCiLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRightSetting)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(16, 24, 56);
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnSend);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 425);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(594, 43);
            this.pnlBottom.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.FlatAppearance.BorderSize = 2;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.LightGray;
            this.btnClose.Location = new System.Drawing.Point(503, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 24);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.FlatAppearance.BorderSize = 2;
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.ForeColor = System.Drawing.Color.LightGray;
            this.btnSend.Location = new System.Drawing.Point(355, 11);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(89, 24);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(16, 24, 56);
            this.pnlLeft.Controls.Add(this.pctMicroscopeImage);
            this.pnlLeft.Controls.Add(this.pnlLeftBottom);
            this.pnlLeft.Controls.Add(this.pnlFace);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(134, 425);
            this.pnlLeft.TabIndex = 8;
            // 
            // pctMicroscopeImage
            // 
            this.pctMicroscopeImage.Location = new System.Drawing.Point(15, 112);
            this.pctMicroscopeImage.Name = "pctMicroscopeImage";
            this.pctMicroscopeImage.Size = new System.Drawing.Size(95, 100);
            this.pctMicroscopeImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctMicroscopeImage.TabIndex = 8;
            this.pctMicroscopeImage.TabStop = false;
            // 
            // pnlLeftBottom
            // 
            this.pnlLeftBottom.BackColor = System.Drawing.Color.FromArgb(31, 40, 71);
            this.pnlLeftBottom.Controls.Add(this.btnReadAllSWFunc);
            this.pnlLeftBottom.Controls.Add(this.cboToggle);
            this.pnlLeftBottom.Controls.Add(this.lblToggleEnable);
            this.pnlLeftBottom.Location = new System.Drawing.Point(0, 216);
            this.pnlLeftBottom.Name = "pnlLeftBottom";
            this.pnlLeftBottom.Size = new System.Drawing.Size(128, 199);
            this.pnlLeftBottom.TabIndex = 7;
            // 
            // btnReadAllSWFunc
            // 
            this.btnReadAllSWFunc.FlatAppearance.BorderSize = 2;
            this.btnReadAllSWFunc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadAllSWFunc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadAllSWFunc.ForeColor = System.Drawing.Color.LightGray;
            this.btnReadAllSWFunc.Location = new System.Drawing.Point(3, 139);
            this.btnReadAllSWFunc.Name = "btnReadAllSWFunc";
            this.btnReadAllSWFunc.Size = new System.Drawing.Size(120, 24);
            this.btnReadAllSWFunc.TabIndex = 21;
            this.btnReadAllSWFunc.Text = "Read all SW Func.";
            this.btnReadAllSWFunc.UseVisualStyleBackColor = true;
            this.btnReadAllSWFunc.Click += new System.EventHandler(this.btnReadAllSWFunc_Click);
            // 
            // cboToggle
            // 
            this.cboToggle.ArrowBody = false;
            this.cboToggle.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboToggle.BackColor = System.Drawing.Color.FromArgb(1, 0, 33);
            this.cboToggle.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.cboToggle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboToggle.DropDownHeight = 320;
            this.cboToggle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToggle.Font = new System.Drawing.Font("Arial", 9F);
            this.cboToggle.ForeColor = System.Drawing.Color.Silver;
            this.cboToggle.FormattingEnabled = true;
            this.cboToggle.IntegralHeight = false;
            this.cboToggle.KeyEnable = false;
            this.cboToggle.Location = new System.Drawing.Point(3, 35);
            this.cboToggle.Name = "cboToggle";
            this.cboToggle.SelBackColor = System.Drawing.Color.Silver;
            this.cboToggle.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboToggle.Size = new System.Drawing.Size(120, 22);
            this.cboToggle.TabIndex = 4;
            this.cboToggle.SelectionChangeCommitted += new System.EventHandler(this.cboToggle_SelectionChangeCommitted);
            // 
            // lblToggleEnable
            // 
            this.lblToggleEnable.AutoSize = true;
            this.lblToggleEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToggleEnable.ForeColor = System.Drawing.Color.Silver;
            this.lblToggleEnable.Location = new System.Drawing.Point(12, 17);
            this.lblToggleEnable.Name = "lblToggleEnable";
            this.lblToggleEnable.Size = new System.Drawing.Size(80, 15);
            this.lblToggleEnable.TabIndex = 3;
            this.lblToggleEnable.Text = "Toggle  Mode";
            this.lblToggleEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFace
            // 
            this.pnlFace.BackColor = System.Drawing.Color.FromArgb(31, 40, 71);
            this.pnlFace.Controls.Add(this.rbtRight);
            this.pnlFace.Controls.Add(this.rbtLeft);
            this.pnlFace.Location = new System.Drawing.Point(0, 0);
            this.pnlFace.Name = "pnlFace";
            this.pnlFace.Size = new System.Drawing.Size(128, 106);
            this.pnlFace.TabIndex = 6;
            // 
            // rbtRight
            // 
            this.rbtRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtRight.Checked = true;
            this.rbtRight.FlatAppearance.BorderSize = 2;
            this.rbtRight.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(229, 139, 0);
            this.rbtRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtRight.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtRight.ForeColor = System.Drawing.Color.LightGray;
            this.rbtRight.Location = new System.Drawing.Point(3, 12);
            this.rbtRight.Name = "rbtRight";
            this.rbtRight.Size = new System.Drawing.Size(120, 26);
            this.rbtRight.TabIndex = 6;
            this.rbtRight.TabStop = true;
            this.rbtRight.Text = "Right";
            this.rbtRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtRight.UseVisualStyleBackColor = true;
            this.rbtRight.CheckedChanged += new System.EventHandler(this.rbtRight_CheckedChanged);
            // 
            // rbtLeft
            // 
            this.rbtLeft.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtLeft.FlatAppearance.BorderSize = 2;
            this.rbtLeft.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(229, 139, 0);
            this.rbtLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtLeft.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtLeft.ForeColor = System.Drawing.Color.LightGray;
            this.rbtLeft.Location = new System.Drawing.Point(3, 72);
            this.rbtLeft.Name = "rbtLeft";
            this.rbtLeft.Size = new System.Drawing.Size(120, 26);
            this.rbtLeft.TabIndex = 8;
            this.rbtLeft.Text = "Left";
            this.rbtLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtLeft.UseVisualStyleBackColor = true;
            this.rbtLeft.CheckedChanged += new System.EventHandler(this.rbtLeft_CheckedChanged);
            // 
            // pnlImage
            // 
            this.pnlImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlImage.Controls.Add(this.txtSWID3);
            this.pnlImage.Controls.Add(this.txtSWID2);
            this.pnlImage.Controls.Add(this.txtSWID1);
            this.pnlImage.Location = new System.Drawing.Point(140, 12);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Size = new System.Drawing.Size(447, 161);
            this.pnlImage.TabIndex = 9;
            // 
            // txtSWID3
            // 
            this.txtSWID3.AcceptExtendChars = "";
            this.txtSWID3.AcceptsAlpha = true;
            this.txtSWID3.AcceptsDigit = true;
            this.txtSWID3.AcceptsFull = true;
            this.txtSWID3.AcceptsHalfKana = true;
            this.txtSWID3.AcceptsSpace = true;
            this.txtSWID3.AcceptsSymbol = true;
            this.txtSWID3.BackColor = System.Drawing.Color.FromArgb(35, 50, 85);
            this.txtSWID3.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID3.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID3.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID3.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID3.GetFocusMotion = default(MisaRo.FormedTextBox.ForcusGetMotion);
            this.txtSWID3.Location = new System.Drawing.Point(53, 29);
            this.txtSWID3.MaxByteLength = 0;
            this.txtSWID3.Name = "txtSWID3";
            this.txtSWID3.PadAlign = default(MisaRo.FormedTextBox.PadAlignConstants);
            this.txtSWID3.PadChar = '0';
            this.txtSWID3.PadEnabled = false;
            this.txtSWID3.ReadOnly = true;
            this.txtSWID3.Selectable = false;
            this.txtSWID3.SelectionEnabled = false;
            this.txtSWID3.ShortcutsEnabled = false;
            this.txtSWID3.Size = new System.Drawing.Size(20, 21);
            this.txtSWID3.TabIndex = 2;
            this.txtSWID3.Text = "3";
            this.txtSWID3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSWID2
            // 
            this.txtSWID2.AcceptExtendChars = "";
            this.txtSWID2.AcceptsAlpha = true;
            this.txtSWID2.AcceptsDigit = true;
            this.txtSWID2.AcceptsFull = true;
            this.txtSWID2.AcceptsHalfKana = true;
            this.txtSWID2.AcceptsSpace = true;
            this.txtSWID2.AcceptsSymbol = true;
            this.txtSWID2.BackColor = System.Drawing.Color.FromArgb(35, 50, 85);
            this.txtSWID2.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID2.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID2.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID2.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID2.GetFocusMotion = default(MisaRo.FormedTextBox.ForcusGetMotion);
            this.txtSWID2.Location = new System.Drawing.Point(26, 47);
            this.txtSWID2.MaxByteLength = 0;
            this.txtSWID2.Name = "txtSWID2";
            this.txtSWID2.PadAlign = default(MisaRo.FormedTextBox.PadAlignConstants);
            this.txtSWID2.PadChar = '0';
            this.txtSWID2.PadEnabled = false;
            this.txtSWID2.ReadOnly = true;
            this.txtSWID2.Selectable = false;
            this.txtSWID2.SelectionEnabled = false;
            this.txtSWID2.ShortcutsEnabled = false;
            this.txtSWID2.Size = new System.Drawing.Size(20, 21);
            this.txtSWID2.TabIndex = 1;
            this.txtSWID2.Text = "2";
            this.txtSWID2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSWID1
            // 
            this.txtSWID1.AcceptExtendChars = "";
            this.txtSWID1.AcceptsAlpha = true;
            this.txtSWID1.AcceptsDigit = true;
            this.txtSWID1.AcceptsFull = true;
            this.txtSWID1.AcceptsHalfKana = true;
            this.txtSWID1.AcceptsSpace = true;
            this.txtSWID1.AcceptsSymbol = true;
            this.txtSWID1.BackColor = System.Drawing.Color.FromArgb(35, 50, 85);
            this.txtSWID1.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID1.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID1.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID1.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID1.GetFocusMotion = default(MisaRo.FormedTextBox.ForcusGetMotion);
            this.txtSWID1.Location = new System.Drawing.Point(3, 3);
            this.txtSWID1.MaxByteLength = 0;
            this.txtSWID1.Name = "txtSWID1";
            this.txtSWID1.PadAlign = default(MisaRo.FormedTextBox.PadAlignConstants);
            this.txtSWID1.PadChar = '0';
            this.txtSWID1.PadEnabled = false;
            this.txtSWID1.ReadOnly = true;
            this.txtSWID1.Selectable = false;
            this.txtSWID1.SelectionEnabled = false;
            this.txtSWID1.ShortcutsEnabled = false;
            this.txtSWID1.Size = new System.Drawing.Size(20, 21);
            this.txtSWID1.TabIndex = 0;
            this.txtSWID1.Text = "1";
            this.txtSWID1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlCiRight
            // 
            this.pnlCiRight.Controls.Add(this.pnlCiLeft);
            this.pnlCiRight.Controls.Add(this.dgvRightSetting);
            this.pnlCiRight.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlCiRight.Location = new System.Drawing.Point(140, 179);
            this.pnlCiRight.Name = "pnlCiRight";
            this.pnlCiRight.Size = new System.Drawing.Size(453, 246);
            this.pnlCiRight.TabIndex = 14;
            // 
            // pnlCiLeft
            // 
            this.pnlCiLeft.Controls.Add(this.dgvLeftSetting);
            this.pnlCiLeft.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlCiLeft.Location = new System.Drawing.Point(46, 54);
            this.pnlCiLeft.Name = "pnlCiLeft";
            this.pnlCiLeft.Size = new System.Drawing.Size(447, 212);
            this.pnlCiLeft.TabIndex = 14;
            // 
            // dgvLeftSetting
            // 
            this.dgvLeftSetting.AllowUserToAddRows = false;
            this.dgvLeftSetting.AllowUserToDeleteRows = false;
            this.dgvLeftSetting.AllowUserToResizeColumns = false;
            this.dgvLeftSetting.AllowUserToResizeRows = false;
            this.dgvLeftSetting.CausesValidation = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftSetting.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLeftSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLeftSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Left_SWID,
            this.Left_Category,
            this.Left_Function,
            this.Left_Switch,
            this.Left_Enable});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLeftSetting.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLeftSetting.Font = new System.Drawing.Font("Arial", 9F);
            this.dgvLeftSetting.Location = new System.Drawing.Point(0, 0);
            this.dgvLeftSetting.MultiSelect = false;
            this.dgvLeftSetting.Name = "dgvLeftSetting";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftSetting.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLeftSetting.RowHeadersVisible = false;
            this.dgvLeftSetting.RowTemplate.Height = 21;
            this.dgvLeftSetting.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvLeftSetting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeftSetting.ShowEditingIcon = false;
            this.dgvLeftSetting.Size = new System.Drawing.Size(447, 212);
            this.dgvLeftSetting.TabIndex = 11;
            this.dgvLeftSetting.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLeftSetting_CellValueChanged);
            this.dgvLeftSetting.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvLeftSetting_CurrentCellDirtyStateChanged);
            this.dgvLeftSetting.SelectionChanged += new System.EventHandler(this.dgvLeftSetting_SelectionChanged);
            // 
            // dgvRightSetting
            // 
            this.dgvRightSetting.AllowUserToAddRows = false;
            this.dgvRightSetting.AllowUserToDeleteRows = false;
            this.dgvRightSetting.AllowUserToResizeColumns = false;
            this.dgvRightSetting.AllowUserToResizeRows = false;
            this.dgvRightSetting.CausesValidation = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRightSetting.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRightSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRightSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Right_SWID,
            this.Right_Category,
            this.Right_Function,
            this.Right_Switch,
            this.Right_Enable});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRightSetting.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRightSetting.Font = new System.Drawing.Font("Arial", 9F);
            this.dgvRightSetting.Location = new System.Drawing.Point(0, 0);
            this.dgvRightSetting.MultiSelect = false;
            this.dgvRightSetting.Name = "dgvRightSetting";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRightSetting.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRightSetting.RowHeadersVisible = false;
            this.dgvRightSetting.RowTemplate.Height = 21;
            this.dgvRightSetting.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRightSetting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRightSetting.ShowEditingIcon = false;
            this.dgvRightSetting.Size = new System.Drawing.Size(447, 212);
            this.dgvRightSetting.TabIndex = 10;
            this.dgvRightSetting.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRightSetting_CellValueChanged);
            this.dgvRightSetting.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvRightSetting_CurrentCellDirtyStateChanged);
            this.dgvRightSetting.SelectionChanged += new System.EventHandler(this.dgvRightSetting_SelectionChanged);
            // 
            // Right_SWID
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F);
            this.Right_SWID.DefaultCellStyle = dataGridViewCellStyle7;
            this.Right_SWID.HeaderText = "ID";
            this.Right_SWID.Name = "Right_SWID";
            this.Right_SWID.ReadOnly = true;
            this.Right_SWID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Right_SWID.Width = 40;
            // 
            // Right_Category
            // 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9F);
            this.Right_Category.DefaultCellStyle = dataGridViewCellStyle8;
            this.Right_Category.FillWeight = 120F;
            this.Right_Category.HeaderText = "Category";
            this.Right_Category.Name = "Right_Category";
            this.Right_Category.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Right_Category.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Right_Category.Width = 120;
            // 
            // Right_Function
            // 
            this.Right_Function.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 9F);
            this.Right_Function.DefaultCellStyle = dataGridViewCellStyle9;
            this.Right_Function.FillWeight = 110F;
            this.Right_Function.HeaderText = "Function";
            this.Right_Function.Name = "Right_Function";
            this.Right_Function.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Right_Function.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Right_Switch
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 9F);
            this.Right_Switch.DefaultCellStyle = dataGridViewCellStyle10;
            this.Right_Switch.FillWeight = 95F;
            this.Right_Switch.HeaderText = "Switch Type";
            this.Right_Switch.Name = "Right_Switch";
            this.Right_Switch.ReadOnly = true;
            this.Right_Switch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Right_Switch.Width = 95;
            // 
            // Right_Enable
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle11.NullValue = false;
            this.Right_Enable.DefaultCellStyle = dataGridViewCellStyle11;
            this.Right_Enable.HeaderText = "Enable";
            this.Right_Enable.Name = "Right_Enable";
            // 
            // Left_SWID
            // 
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 9F);
            this.Left_SWID.DefaultCellStyle = dataGridViewCellStyle12;
            this.Left_SWID.HeaderText = "ID";
            this.Left_SWID.Name = "Left_SWID";
            this.Left_SWID.ReadOnly = true;
            this.Left_SWID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Left_SWID.Width = 40;
            // 
            // Left_Category
            // 
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 9F);
            this.Left_Category.DefaultCellStyle = dataGridViewCellStyle13;
            this.Left_Category.FillWeight = 120F;
            this.Left_Category.HeaderText = "Category";
            this.Left_Category.Name = "Left_Category";
            this.Left_Category.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Left_Category.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Left_Category.Width = 120;
            // 
            // Left_Function
            // 
            this.Left_Function.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 9F);
            this.Left_Function.DefaultCellStyle = dataGridViewCellStyle14;
            this.Left_Function.HeaderText = "Function";
            this.Left_Function.Name = "Left_Function";
            this.Left_Function.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Left_Function.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Left_Switch
            // 
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 9F);
            this.Left_Switch.DefaultCellStyle = dataGridViewCellStyle15;
            this.Left_Switch.HeaderText = "Switch Type";
            this.Left_Switch.Name = "Left_Switch";
            this.Left_Switch.ReadOnly = true;
            this.Left_Switch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Left_Enable
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle16.NullValue = false;
            this.Left_Enable.DefaultCellStyle = dataGridViewCellStyle16;
            this.Left_Enable.HeaderText = "Enable";
            this.Left_Enable.Name = "Left_Enable";
            this.Left_Enable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // frmCiESwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 468);
            this.Controls.Add(this.pnlCiRight);
            this.Controls.Add(this.pnlImage);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCiESwitch";
            this.Text = "Ci Switch";
            this.Load += new System.EventHandler(this.frmCiESwitch_Load);
            this.VisibleChanged += new System.EventHandler(this.frmCiESwitch_VisibleChanged);
            this.Controls.SetChildIndex(this.pictMain, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            this.Controls.SetChildIndex(this.pnlImage, 0);
            this.Controls.SetChildIndex(this.pnlCiRight, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctMicroscopeImage)).EndInit();
            this.pnlLeftBottom.ResumeLayout(false);
            this.pnlLeftBottom.PerformLayout();
            this.pnlFace.ResumeLayout(false);
            this.pnlImage.ResumeLayout(false);
            this.pnlImage.PerformLayout();
            this.pnlCiRight.ResumeLayout(false);
            this.pnlCiLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRightSetting)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.PictureBox pctMicroscopeImage;
        private System.Windows.Forms.Panel pnlLeftBottom;
        private MisaRo.CSCombBox cboToggle;
        private System.Windows.Forms.Label lblToggleEnable;
        private System.Windows.Forms.Panel pnlFace;
        private System.Windows.Forms.RadioButton rbtLeft;
        private System.Windows.Forms.RadioButton rbtRight;
        private System.Windows.Forms.Panel pnlImage;
        private MisaRo.ExTextBox txtSWID3;
        private MisaRo.ExTextBox txtSWID2;
        private MisaRo.ExTextBox txtSWID1;
        private System.Windows.Forms.Panel pnlCiRight;
        private MisaRo.CSDataGridView dgvRightSetting;
        private System.Windows.Forms.Panel pnlCiLeft;
        private MisaRo.CSDataGridView dgvLeftSetting;
        private System.Windows.Forms.DataGridViewTextBoxColumn Right_SWID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Right_Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Right_Function;
        private System.Windows.Forms.DataGridViewTextBoxColumn Right_Switch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Right_Enable;
        private System.Windows.Forms.Button btnReadAllSWFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Left_SWID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Left_Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Left_Function;
        private System.Windows.Forms.DataGridViewTextBoxColumn Left_Switch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Left_Enable;
    }
}
