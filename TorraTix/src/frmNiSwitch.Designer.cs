namespace TorraTix
{
    partial class frmNiSwitch
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNiSwitch));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.pnlFace = new System.Windows.Forms.Panel();
            this.rbtLeft = new System.Windows.Forms.RadioButton();
            this.rbtFront = new System.Windows.Forms.RadioButton();
            this.rbtRight = new System.Windows.Forms.RadioButton();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pctNiImage = new System.Windows.Forms.PictureBox();
            this.pnlLeftBottom = new System.Windows.Forms.Panel();
            this.btnReadAllSWFunc = new System.Windows.Forms.Button();
            this.btnReadSWFunc = new System.Windows.Forms.Button();
            this.btnDefaultAll = new System.Windows.Forms.Button();
            this.cboToggle = new MisaRo.CSCombBox();
            this.btnUndo = new System.Windows.Forms.Button();
            this.lblToggleEnable = new System.Windows.Forms.Label();
            this.btnDefault = new System.Windows.Forms.Button();
            this.pnlImage = new System.Windows.Forms.Panel();
            this.txtSWID14 = new MisaRo.ExTextBox();
            this.txtSWID13 = new MisaRo.ExTextBox();
            this.txtSWID12 = new MisaRo.ExTextBox();
            this.txtSWID11 = new MisaRo.ExTextBox();
            this.txtSWID10 = new MisaRo.ExTextBox();
            this.txtSWID9 = new MisaRo.ExTextBox();
            this.txtSWID8 = new MisaRo.ExTextBox();
            this.txtSWID7 = new MisaRo.ExTextBox();
            this.txtSWID6 = new MisaRo.ExTextBox();
            this.txtSWID5 = new MisaRo.ExTextBox();
            this.txtSWID4 = new MisaRo.ExTextBox();
            this.txtSWID3 = new MisaRo.ExTextBox();
            this.txtSWID2 = new MisaRo.ExTextBox();
            this.txtSWID1 = new MisaRo.ExTextBox();
            this.pnlNiFront = new System.Windows.Forms.Panel();
            this.ebtnFront = new MisaRo.EnableButton();
            this.lblFrontEnable = new System.Windows.Forms.Label();
            this.dgvFrontSetting = new MisaRo.CSDataGridView();
            this.pnlNiRight = new System.Windows.Forms.Panel();
            this.lblRightEnable = new System.Windows.Forms.Label();
            this.ebtnRight = new MisaRo.EnableButton();
            this.dgvRightSetting = new MisaRo.CSDataGridView();
            this.pnlNiLeft = new System.Windows.Forms.Panel();
            this.lblLeftEnable = new System.Windows.Forms.Label();
            this.dgvLeftSetting = new MisaRo.CSDataGridView();
            this.ebtnLeft = new MisaRo.EnableButton();
            this.Front_SWID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Front_Category = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Front_Function = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Front_Switch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Right_SWID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Right_Category = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Right_Function = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Right_Switch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Left_SWID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Left_Category = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Left_Function = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Left_Switch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlFace.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctNiImage)).BeginInit();
            this.pnlLeftBottom.SuspendLayout();
            this.pnlImage.SuspendLayout();
            this.pnlNiFront.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ebtnFront)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFrontSetting)).BeginInit();
            this.pnlNiRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ebtnRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRightSetting)).BeginInit();
            this.pnlNiLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ebtnLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // pictMain
            // 
            this.pictMain.BackColor = System.Drawing.Color.White;
            this.pictMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(24)))), ((int)(((byte)(56)))));
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnSend);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 529);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(594, 43);
            this.pnlBottom.TabIndex = 5;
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
            // pnlFace
            // 
            this.pnlFace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.pnlFace.Controls.Add(this.rbtLeft);
            this.pnlFace.Controls.Add(this.rbtFront);
            this.pnlFace.Controls.Add(this.rbtRight);
            this.pnlFace.Location = new System.Drawing.Point(0, 0);
            this.pnlFace.Name = "pnlFace";
            this.pnlFace.Size = new System.Drawing.Size(128, 106);
            this.pnlFace.TabIndex = 6;
            // 
            // rbtLeft
            // 
            this.rbtLeft.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtLeft.FlatAppearance.BorderSize = 2;
            this.rbtLeft.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(139)))), ((int)(((byte)(0)))));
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
            // rbtFront
            // 
            this.rbtFront.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtFront.Checked = true;
            this.rbtFront.FlatAppearance.BorderSize = 2;
            this.rbtFront.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(139)))), ((int)(((byte)(0)))));
            this.rbtFront.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtFront.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbtFront.ForeColor = System.Drawing.Color.LightGray;
            this.rbtFront.Location = new System.Drawing.Point(3, 42);
            this.rbtFront.Name = "rbtFront";
            this.rbtFront.Size = new System.Drawing.Size(120, 26);
            this.rbtFront.TabIndex = 7;
            this.rbtFront.TabStop = true;
            this.rbtFront.Text = "Front";
            this.rbtFront.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtFront.UseVisualStyleBackColor = true;
            this.rbtFront.CheckedChanged += new System.EventHandler(this.rbtFront_CheckedChanged);
            // 
            // rbtRight
            // 
            this.rbtRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtRight.FlatAppearance.BorderSize = 2;
            this.rbtRight.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(139)))), ((int)(((byte)(0)))));
            this.rbtRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtRight.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtRight.ForeColor = System.Drawing.Color.LightGray;
            this.rbtRight.Location = new System.Drawing.Point(3, 12);
            this.rbtRight.Name = "rbtRight";
            this.rbtRight.Size = new System.Drawing.Size(120, 26);
            this.rbtRight.TabIndex = 6;
            this.rbtRight.Text = "Right";
            this.rbtRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtRight.UseVisualStyleBackColor = true;
            this.rbtRight.CheckedChanged += new System.EventHandler(this.rbtRight_CheckedChanged);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(24)))), ((int)(((byte)(56)))));
            this.pnlLeft.Controls.Add(this.pctNiImage);
            this.pnlLeft.Controls.Add(this.pnlLeftBottom);
            this.pnlLeft.Controls.Add(this.pnlFace);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(134, 529);
            this.pnlLeft.TabIndex = 7;
            // 
            // pctNiImage
            // 
            this.pctNiImage.Location = new System.Drawing.Point(15, 108);
            this.pctNiImage.Name = "pctNiImage";
            this.pctNiImage.Size = new System.Drawing.Size(95, 105);
            this.pctNiImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctNiImage.TabIndex = 8;
            this.pctNiImage.TabStop = false;
            // 
            // pnlLeftBottom
            // 
            this.pnlLeftBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.pnlLeftBottom.Controls.Add(this.btnReadAllSWFunc);
            this.pnlLeftBottom.Controls.Add(this.btnReadSWFunc);
            this.pnlLeftBottom.Controls.Add(this.btnDefaultAll);
            this.pnlLeftBottom.Controls.Add(this.cboToggle);
            this.pnlLeftBottom.Controls.Add(this.btnUndo);
            this.pnlLeftBottom.Controls.Add(this.lblToggleEnable);
            this.pnlLeftBottom.Controls.Add(this.btnDefault);
            this.pnlLeftBottom.Location = new System.Drawing.Point(0, 216);
            this.pnlLeftBottom.Name = "pnlLeftBottom";
            this.pnlLeftBottom.Size = new System.Drawing.Size(128, 277);
            this.pnlLeftBottom.TabIndex = 7;
            // 
            // btnReadAllSWFunc
            // 
            this.btnReadAllSWFunc.FlatAppearance.BorderSize = 2;
            this.btnReadAllSWFunc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadAllSWFunc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadAllSWFunc.ForeColor = System.Drawing.Color.LightGray;
            this.btnReadAllSWFunc.Location = new System.Drawing.Point(3, 238);
            this.btnReadAllSWFunc.Name = "btnReadAllSWFunc";
            this.btnReadAllSWFunc.Size = new System.Drawing.Size(120, 24);
            this.btnReadAllSWFunc.TabIndex = 6;
            this.btnReadAllSWFunc.Text = "Read all SW Func.";
            this.btnReadAllSWFunc.UseVisualStyleBackColor = true;
            this.btnReadAllSWFunc.Click += new System.EventHandler(this.btnReadAllSWFunc_Click);
            // 
            // btnReadSWFunc
            // 
            this.btnReadSWFunc.FlatAppearance.BorderSize = 2;
            this.btnReadSWFunc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadSWFunc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadSWFunc.ForeColor = System.Drawing.Color.LightGray;
            this.btnReadSWFunc.Location = new System.Drawing.Point(3, 208);
            this.btnReadSWFunc.Name = "btnReadSWFunc";
            this.btnReadSWFunc.Size = new System.Drawing.Size(120, 24);
            this.btnReadSWFunc.TabIndex = 5;
            this.btnReadSWFunc.Text = "Read SW Func.";
            this.btnReadSWFunc.UseVisualStyleBackColor = true;
            this.btnReadSWFunc.Click += new System.EventHandler(this.btnReadSWFunc_Click);
            // 
            // btnDefaultAll
            // 
            this.btnDefaultAll.FlatAppearance.BorderSize = 2;
            this.btnDefaultAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefaultAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDefaultAll.ForeColor = System.Drawing.Color.LightGray;
            this.btnDefaultAll.Location = new System.Drawing.Point(3, 161);
            this.btnDefaultAll.Name = "btnDefaultAll";
            this.btnDefaultAll.Size = new System.Drawing.Size(120, 24);
            this.btnDefaultAll.TabIndex = 0;
            this.btnDefaultAll.Text = "All default";
            this.btnDefaultAll.UseVisualStyleBackColor = true;
            this.btnDefaultAll.Click += new System.EventHandler(this.btnDefaultAll_Click);
            // 
            // cboToggle
            // 
            this.cboToggle.ArrowBody = false;
            this.cboToggle.ArrowColor = System.Drawing.Color.LightSlateGray;
            this.cboToggle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(0)))), ((int)(((byte)(33)))));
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
            // btnUndo
            // 
            this.btnUndo.FlatAppearance.BorderSize = 2;
            this.btnUndo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUndo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUndo.ForeColor = System.Drawing.Color.LightGray;
            this.btnUndo.Location = new System.Drawing.Point(3, 92);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(120, 24);
            this.btnUndo.TabIndex = 1;
            this.btnUndo.Text = "Undo";
            this.btnUndo.UseVisualStyleBackColor = true;
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // lblToggleEnable
            // 
            this.lblToggleEnable.AutoSize = true;
            this.lblToggleEnable.BackColor = System.Drawing.Color.Transparent;
            this.lblToggleEnable.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblToggleEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblToggleEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToggleEnable.ForeColor = System.Drawing.Color.Silver;
            this.lblToggleEnable.Location = new System.Drawing.Point(12, 17);
            this.lblToggleEnable.Name = "lblToggleEnable";
            this.lblToggleEnable.Size = new System.Drawing.Size(77, 15);
            this.lblToggleEnable.TabIndex = 3;
            this.lblToggleEnable.Text = "Toggle Mode";
            this.lblToggleEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDefault
            // 
            this.btnDefault.FlatAppearance.BorderSize = 2;
            this.btnDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefault.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDefault.ForeColor = System.Drawing.Color.LightGray;
            this.btnDefault.Location = new System.Drawing.Point(3, 131);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(120, 24);
            this.btnDefault.TabIndex = 1;
            this.btnDefault.Text = "default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // pnlImage
            // 
            this.pnlImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlImage.Controls.Add(this.txtSWID14);
            this.pnlImage.Controls.Add(this.txtSWID13);
            this.pnlImage.Controls.Add(this.txtSWID12);
            this.pnlImage.Controls.Add(this.txtSWID11);
            this.pnlImage.Controls.Add(this.txtSWID10);
            this.pnlImage.Controls.Add(this.txtSWID9);
            this.pnlImage.Controls.Add(this.txtSWID8);
            this.pnlImage.Controls.Add(this.txtSWID7);
            this.pnlImage.Controls.Add(this.txtSWID6);
            this.pnlImage.Controls.Add(this.txtSWID5);
            this.pnlImage.Controls.Add(this.txtSWID4);
            this.pnlImage.Controls.Add(this.txtSWID3);
            this.pnlImage.Controls.Add(this.txtSWID2);
            this.pnlImage.Controls.Add(this.txtSWID1);
            this.pnlImage.Location = new System.Drawing.Point(140, 12);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Size = new System.Drawing.Size(448, 174);
            this.pnlImage.TabIndex = 8;
            // 
            // txtSWID14
            // 
            this.txtSWID14.AcceptExtendChars = "";
            this.txtSWID14.AcceptsAlpha = true;
            this.txtSWID14.AcceptsDigit = true;
            this.txtSWID14.AcceptsFull = true;
            this.txtSWID14.AcceptsHalfKana = true;
            this.txtSWID14.AcceptsSpace = true;
            this.txtSWID14.AcceptsSymbol = true;
            this.txtSWID14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID14.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID14.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID14.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID14.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID14.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NONE;
            this.txtSWID14.Location = new System.Drawing.Point(124, 99);
            this.txtSWID14.MaxByteLength = 0;
            this.txtSWID14.Name = "txtSWID14";
            this.txtSWID14.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.RIGHT;
            this.txtSWID14.PadChar = '0';
            this.txtSWID14.PadEnabled = false;
            this.txtSWID14.ReadOnly = true;
            this.txtSWID14.Selectable = false;
            this.txtSWID14.SelectionEnabled = false;
            this.txtSWID14.ShortcutsEnabled = false;
            this.txtSWID14.Size = new System.Drawing.Size(20, 21);
            this.txtSWID14.TabIndex = 13;
            this.txtSWID14.Text = "14";
            this.txtSWID14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSWID14.Visible = false;
            // 
            // txtSWID13
            // 
            this.txtSWID13.AcceptExtendChars = "";
            this.txtSWID13.AcceptsAlpha = true;
            this.txtSWID13.AcceptsDigit = true;
            this.txtSWID13.AcceptsFull = true;
            this.txtSWID13.AcceptsHalfKana = true;
            this.txtSWID13.AcceptsSpace = true;
            this.txtSWID13.AcceptsSymbol = true;
            this.txtSWID13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID13.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID13.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID13.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID13.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID13.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NONE;
            this.txtSWID13.Location = new System.Drawing.Point(80, 91);
            this.txtSWID13.MaxByteLength = 0;
            this.txtSWID13.Name = "txtSWID13";
            this.txtSWID13.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.RIGHT;
            this.txtSWID13.PadChar = '0';
            this.txtSWID13.PadEnabled = false;
            this.txtSWID13.ReadOnly = true;
            this.txtSWID13.Selectable = false;
            this.txtSWID13.SelectionEnabled = false;
            this.txtSWID13.ShortcutsEnabled = false;
            this.txtSWID13.Size = new System.Drawing.Size(20, 21);
            this.txtSWID13.TabIndex = 12;
            this.txtSWID13.Text = "13";
            this.txtSWID13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSWID13.Visible = false;
            // 
            // txtSWID12
            // 
            this.txtSWID12.AcceptExtendChars = "";
            this.txtSWID12.AcceptsAlpha = true;
            this.txtSWID12.AcceptsDigit = true;
            this.txtSWID12.AcceptsFull = true;
            this.txtSWID12.AcceptsHalfKana = true;
            this.txtSWID12.AcceptsSpace = true;
            this.txtSWID12.AcceptsSymbol = true;
            this.txtSWID12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID12.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID12.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID12.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID12.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID12.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NONE;
            this.txtSWID12.Location = new System.Drawing.Point(53, 91);
            this.txtSWID12.MaxByteLength = 0;
            this.txtSWID12.Name = "txtSWID12";
            this.txtSWID12.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.RIGHT;
            this.txtSWID12.PadChar = '0';
            this.txtSWID12.PadEnabled = false;
            this.txtSWID12.ReadOnly = true;
            this.txtSWID12.Selectable = false;
            this.txtSWID12.SelectionEnabled = false;
            this.txtSWID12.ShortcutsEnabled = false;
            this.txtSWID12.Size = new System.Drawing.Size(20, 21);
            this.txtSWID12.TabIndex = 11;
            this.txtSWID12.Text = "12";
            this.txtSWID12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSWID12.Visible = false;
            // 
            // txtSWID11
            // 
            this.txtSWID11.AcceptExtendChars = "";
            this.txtSWID11.AcceptsAlpha = true;
            this.txtSWID11.AcceptsDigit = true;
            this.txtSWID11.AcceptsFull = true;
            this.txtSWID11.AcceptsHalfKana = true;
            this.txtSWID11.AcceptsSpace = true;
            this.txtSWID11.AcceptsSymbol = true;
            this.txtSWID11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID11.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID11.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID11.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID11.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID11.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NONE;
            this.txtSWID11.Location = new System.Drawing.Point(26, 91);
            this.txtSWID11.MaxByteLength = 0;
            this.txtSWID11.Name = "txtSWID11";
            this.txtSWID11.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.RIGHT;
            this.txtSWID11.PadChar = '0';
            this.txtSWID11.PadEnabled = false;
            this.txtSWID11.ReadOnly = true;
            this.txtSWID11.Selectable = false;
            this.txtSWID11.SelectionEnabled = false;
            this.txtSWID11.ShortcutsEnabled = false;
            this.txtSWID11.Size = new System.Drawing.Size(20, 21);
            this.txtSWID11.TabIndex = 10;
            this.txtSWID11.Text = "11";
            this.txtSWID11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSWID11.Visible = false;
            // 
            // txtSWID10
            // 
            this.txtSWID10.AcceptExtendChars = "";
            this.txtSWID10.AcceptsAlpha = true;
            this.txtSWID10.AcceptsDigit = true;
            this.txtSWID10.AcceptsFull = true;
            this.txtSWID10.AcceptsHalfKana = true;
            this.txtSWID10.AcceptsSpace = true;
            this.txtSWID10.AcceptsSymbol = true;
            this.txtSWID10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID10.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID10.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID10.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID10.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID10.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NONE;
            this.txtSWID10.Location = new System.Drawing.Point(3, 91);
            this.txtSWID10.MaxByteLength = 0;
            this.txtSWID10.Name = "txtSWID10";
            this.txtSWID10.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.RIGHT;
            this.txtSWID10.PadChar = '0';
            this.txtSWID10.PadEnabled = false;
            this.txtSWID10.ReadOnly = true;
            this.txtSWID10.Selectable = false;
            this.txtSWID10.SelectionEnabled = false;
            this.txtSWID10.ShortcutsEnabled = false;
            this.txtSWID10.Size = new System.Drawing.Size(20, 21);
            this.txtSWID10.TabIndex = 9;
            this.txtSWID10.Text = "10";
            this.txtSWID10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSWID10.Visible = false;
            // 
            // txtSWID9
            // 
            this.txtSWID9.AcceptExtendChars = "";
            this.txtSWID9.AcceptsAlpha = true;
            this.txtSWID9.AcceptsDigit = true;
            this.txtSWID9.AcceptsFull = true;
            this.txtSWID9.AcceptsHalfKana = true;
            this.txtSWID9.AcceptsSpace = true;
            this.txtSWID9.AcceptsSymbol = true;
            this.txtSWID9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID9.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID9.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID9.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID9.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID9.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NONE;
            this.txtSWID9.Location = new System.Drawing.Point(222, 32);
            this.txtSWID9.MaxByteLength = 0;
            this.txtSWID9.Name = "txtSWID9";
            this.txtSWID9.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.RIGHT;
            this.txtSWID9.PadChar = '0';
            this.txtSWID9.PadEnabled = false;
            this.txtSWID9.ReadOnly = true;
            this.txtSWID9.Selectable = false;
            this.txtSWID9.SelectionEnabled = false;
            this.txtSWID9.ShortcutsEnabled = false;
            this.txtSWID9.Size = new System.Drawing.Size(20, 21);
            this.txtSWID9.TabIndex = 8;
            this.txtSWID9.Text = "9";
            this.txtSWID9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSWID9.Visible = false;
            // 
            // txtSWID8
            // 
            this.txtSWID8.AcceptExtendChars = "";
            this.txtSWID8.AcceptsAlpha = true;
            this.txtSWID8.AcceptsDigit = true;
            this.txtSWID8.AcceptsFull = true;
            this.txtSWID8.AcceptsHalfKana = true;
            this.txtSWID8.AcceptsSpace = true;
            this.txtSWID8.AcceptsSymbol = true;
            this.txtSWID8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID8.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID8.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID8.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID8.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID8.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NONE;
            this.txtSWID8.Location = new System.Drawing.Point(175, 29);
            this.txtSWID8.MaxByteLength = 0;
            this.txtSWID8.Name = "txtSWID8";
            this.txtSWID8.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.RIGHT;
            this.txtSWID8.PadChar = '0';
            this.txtSWID8.PadEnabled = false;
            this.txtSWID8.ReadOnly = true;
            this.txtSWID8.Selectable = false;
            this.txtSWID8.SelectionEnabled = false;
            this.txtSWID8.ShortcutsEnabled = false;
            this.txtSWID8.Size = new System.Drawing.Size(20, 21);
            this.txtSWID8.TabIndex = 7;
            this.txtSWID8.Text = "8";
            this.txtSWID8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSWID8.Visible = false;
            // 
            // txtSWID7
            // 
            this.txtSWID7.AcceptExtendChars = "";
            this.txtSWID7.AcceptsAlpha = true;
            this.txtSWID7.AcceptsDigit = true;
            this.txtSWID7.AcceptsFull = true;
            this.txtSWID7.AcceptsHalfKana = true;
            this.txtSWID7.AcceptsSpace = true;
            this.txtSWID7.AcceptsSymbol = true;
            this.txtSWID7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID7.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID7.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID7.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID7.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID7.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NONE;
            this.txtSWID7.Location = new System.Drawing.Point(148, 29);
            this.txtSWID7.MaxByteLength = 0;
            this.txtSWID7.Name = "txtSWID7";
            this.txtSWID7.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.RIGHT;
            this.txtSWID7.PadChar = '0';
            this.txtSWID7.PadEnabled = false;
            this.txtSWID7.ReadOnly = true;
            this.txtSWID7.Selectable = false;
            this.txtSWID7.SelectionEnabled = false;
            this.txtSWID7.ShortcutsEnabled = false;
            this.txtSWID7.Size = new System.Drawing.Size(20, 21);
            this.txtSWID7.TabIndex = 6;
            this.txtSWID7.Text = "7";
            this.txtSWID7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSWID7.Visible = false;
            // 
            // txtSWID6
            // 
            this.txtSWID6.AcceptExtendChars = "";
            this.txtSWID6.AcceptsAlpha = true;
            this.txtSWID6.AcceptsDigit = true;
            this.txtSWID6.AcceptsFull = true;
            this.txtSWID6.AcceptsHalfKana = true;
            this.txtSWID6.AcceptsSpace = true;
            this.txtSWID6.AcceptsSymbol = true;
            this.txtSWID6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID6.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID6.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID6.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID6.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID6.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NONE;
            this.txtSWID6.Location = new System.Drawing.Point(121, 37);
            this.txtSWID6.MaxByteLength = 0;
            this.txtSWID6.Name = "txtSWID6";
            this.txtSWID6.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.RIGHT;
            this.txtSWID6.PadChar = '0';
            this.txtSWID6.PadEnabled = false;
            this.txtSWID6.ReadOnly = true;
            this.txtSWID6.Selectable = false;
            this.txtSWID6.SelectionEnabled = false;
            this.txtSWID6.ShortcutsEnabled = false;
            this.txtSWID6.Size = new System.Drawing.Size(20, 21);
            this.txtSWID6.TabIndex = 5;
            this.txtSWID6.Text = "6";
            this.txtSWID6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSWID6.Visible = false;
            // 
            // txtSWID5
            // 
            this.txtSWID5.AcceptExtendChars = "";
            this.txtSWID5.AcceptsAlpha = true;
            this.txtSWID5.AcceptsDigit = true;
            this.txtSWID5.AcceptsFull = true;
            this.txtSWID5.AcceptsHalfKana = true;
            this.txtSWID5.AcceptsSpace = true;
            this.txtSWID5.AcceptsSymbol = true;
            this.txtSWID5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID5.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID5.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID5.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID5.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID5.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NONE;
            this.txtSWID5.Location = new System.Drawing.Point(99, 59);
            this.txtSWID5.MaxByteLength = 0;
            this.txtSWID5.Name = "txtSWID5";
            this.txtSWID5.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.RIGHT;
            this.txtSWID5.PadChar = '0';
            this.txtSWID5.PadEnabled = false;
            this.txtSWID5.ReadOnly = true;
            this.txtSWID5.Selectable = false;
            this.txtSWID5.SelectionEnabled = false;
            this.txtSWID5.ShortcutsEnabled = false;
            this.txtSWID5.Size = new System.Drawing.Size(20, 21);
            this.txtSWID5.TabIndex = 4;
            this.txtSWID5.Text = "5";
            this.txtSWID5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSWID5.Visible = false;
            // 
            // txtSWID4
            // 
            this.txtSWID4.AcceptExtendChars = "";
            this.txtSWID4.AcceptsAlpha = true;
            this.txtSWID4.AcceptsDigit = true;
            this.txtSWID4.AcceptsFull = true;
            this.txtSWID4.AcceptsHalfKana = true;
            this.txtSWID4.AcceptsSpace = true;
            this.txtSWID4.AcceptsSymbol = true;
            this.txtSWID4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID4.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID4.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID4.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID4.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID4.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NONE;
            this.txtSWID4.Location = new System.Drawing.Point(72, 37);
            this.txtSWID4.MaxByteLength = 0;
            this.txtSWID4.Name = "txtSWID4";
            this.txtSWID4.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.RIGHT;
            this.txtSWID4.PadChar = '0';
            this.txtSWID4.PadEnabled = false;
            this.txtSWID4.ReadOnly = true;
            this.txtSWID4.Selectable = false;
            this.txtSWID4.SelectionEnabled = false;
            this.txtSWID4.ShortcutsEnabled = false;
            this.txtSWID4.Size = new System.Drawing.Size(20, 21);
            this.txtSWID4.TabIndex = 3;
            this.txtSWID4.Text = "4";
            this.txtSWID4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSWID4.Visible = false;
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
            this.txtSWID3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID3.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID3.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID3.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID3.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID3.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NONE;
            this.txtSWID3.Location = new System.Drawing.Point(53, 29);
            this.txtSWID3.MaxByteLength = 0;
            this.txtSWID3.Name = "txtSWID3";
            this.txtSWID3.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.RIGHT;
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
            this.txtSWID3.Visible = false;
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
            this.txtSWID2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID2.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID2.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID2.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID2.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID2.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NONE;
            this.txtSWID2.Location = new System.Drawing.Point(26, 47);
            this.txtSWID2.MaxByteLength = 0;
            this.txtSWID2.Name = "txtSWID2";
            this.txtSWID2.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.RIGHT;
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
            this.txtSWID2.Visible = false;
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
            this.txtSWID1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID1.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID1.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID1.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID1.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID1.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NONE;
            this.txtSWID1.Location = new System.Drawing.Point(3, 3);
            this.txtSWID1.MaxByteLength = 0;
            this.txtSWID1.Name = "txtSWID1";
            this.txtSWID1.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.RIGHT;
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
            this.txtSWID1.Visible = false;
            // 
            // pnlNiFront
            // 
            this.pnlNiFront.Controls.Add(this.ebtnFront);
            this.pnlNiFront.Controls.Add(this.lblFrontEnable);
            this.pnlNiFront.Controls.Add(this.dgvFrontSetting);
            this.pnlNiFront.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlNiFront.Location = new System.Drawing.Point(140, 192);
            this.pnlNiFront.Name = "pnlNiFront";
            this.pnlNiFront.Size = new System.Drawing.Size(448, 337);
            this.pnlNiFront.TabIndex = 10;
            // 
            // ebtnFront
            // 
            this.ebtnFront.Appearance = System.Windows.Forms.Appearance.Button;
            this.ebtnFront.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.ebtnFront.Checked = true;
            this.ebtnFront.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ebtnFront.CheckStateType = System.Windows.Forms.CheckState.Checked;
            this.ebtnFront.CustomOffText = "";
            this.ebtnFront.CustomOnText = "";
            this.ebtnFront.FlatAppearance.BorderSize = 2;
            this.ebtnFront.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(139)))), ((int)(((byte)(0)))));
            this.ebtnFront.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ebtnFront.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ebtnFront.ForeColor = System.Drawing.Color.Silver;
            this.ebtnFront.IsOnOffButton = true;
            this.ebtnFront.Location = new System.Drawing.Point(373, 36);
            this.ebtnFront.Name = "ebtnFront";
            this.ebtnFront.Size = new System.Drawing.Size(70, 24);
            this.ebtnFront.TabIndex = 10;
            this.ebtnFront.Text = "ON";
            this.ebtnFront.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ebtnFront.UseVisualStyleBackColor = false;
            // 
            // lblFrontEnable
            // 
            this.lblFrontEnable.AutoSize = true;
            this.lblFrontEnable.BackColor = System.Drawing.Color.Transparent;
            this.lblFrontEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrontEnable.ForeColor = System.Drawing.Color.Silver;
            this.lblFrontEnable.Location = new System.Drawing.Point(373, 18);
            this.lblFrontEnable.Name = "lblFrontEnable";
            this.lblFrontEnable.Size = new System.Drawing.Size(46, 15);
            this.lblFrontEnable.TabIndex = 12;
            this.lblFrontEnable.Text = "Enable";
            // 
            // dgvFrontSetting
            // 
            this.dgvFrontSetting.AllowUserToAddRows = false;
            this.dgvFrontSetting.AllowUserToDeleteRows = false;
            this.dgvFrontSetting.AllowUserToResizeColumns = false;
            this.dgvFrontSetting.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFrontSetting.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvFrontSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFrontSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Front_SWID,
            this.Front_Category,
            this.Front_Function,
            this.Front_Switch});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFrontSetting.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvFrontSetting.Font = new System.Drawing.Font("Arial", 9F);
            this.dgvFrontSetting.Location = new System.Drawing.Point(0, 0);
            this.dgvFrontSetting.MultiSelect = false;
            this.dgvFrontSetting.Name = "dgvFrontSetting";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFrontSetting.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvFrontSetting.RowHeadersVisible = false;
            this.dgvFrontSetting.RowTemplate.Height = 21;
            this.dgvFrontSetting.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvFrontSetting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFrontSetting.ShowEditingIcon = false;
            this.dgvFrontSetting.Size = new System.Drawing.Size(367, 316);
            this.dgvFrontSetting.TabIndex = 9;
            this.dgvFrontSetting.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFrontSetting_CellValueChanged);
            this.dgvFrontSetting.Leave += new System.EventHandler(this.dgvFrontSetting_Leave);
            this.dgvFrontSetting.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvFrontSetting_CurrentCellDirtyStateChanged);
            this.dgvFrontSetting.SelectionChanged += new System.EventHandler(this.DataGridView_SelectionChanged);
            // 
            // pnlNiRight
            // 
            this.pnlNiRight.Controls.Add(this.lblRightEnable);
            this.pnlNiRight.Controls.Add(this.ebtnRight);
            this.pnlNiRight.Controls.Add(this.dgvRightSetting);
            this.pnlNiRight.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlNiRight.Location = new System.Drawing.Point(8, 8);
            this.pnlNiRight.Name = "pnlNiRight";
            this.pnlNiRight.Size = new System.Drawing.Size(460, 212);
            this.pnlNiRight.TabIndex = 11;
            // 
            // lblRightEnable
            // 
            this.lblRightEnable.AutoSize = true;
            this.lblRightEnable.BackColor = System.Drawing.Color.Transparent;
            this.lblRightEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightEnable.ForeColor = System.Drawing.Color.Silver;
            this.lblRightEnable.Location = new System.Drawing.Point(373, 18);
            this.lblRightEnable.Name = "lblRightEnable";
            this.lblRightEnable.Size = new System.Drawing.Size(46, 15);
            this.lblRightEnable.TabIndex = 13;
            this.lblRightEnable.Text = "Enable";
            // 
            // ebtnRight
            // 
            this.ebtnRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.ebtnRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.ebtnRight.Checked = true;
            this.ebtnRight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ebtnRight.CheckStateType = System.Windows.Forms.CheckState.Checked;
            this.ebtnRight.CustomOffText = "";
            this.ebtnRight.CustomOnText = "";
            this.ebtnRight.FlatAppearance.BorderSize = 2;
            this.ebtnRight.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(139)))), ((int)(((byte)(0)))));
            this.ebtnRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ebtnRight.Font = new System.Drawing.Font("Arial", 9F);
            this.ebtnRight.ForeColor = System.Drawing.Color.Silver;
            this.ebtnRight.IsOnOffButton = true;
            this.ebtnRight.Location = new System.Drawing.Point(373, 36);
            this.ebtnRight.Name = "ebtnRight";
            this.ebtnRight.Size = new System.Drawing.Size(70, 24);
            this.ebtnRight.TabIndex = 10;
            this.ebtnRight.Text = "ON";
            this.ebtnRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ebtnRight.UseVisualStyleBackColor = false;
            // 
            // dgvRightSetting
            // 
            this.dgvRightSetting.AllowUserToAddRows = false;
            this.dgvRightSetting.AllowUserToDeleteRows = false;
            this.dgvRightSetting.AllowUserToResizeColumns = false;
            this.dgvRightSetting.AllowUserToResizeRows = false;
            this.dgvRightSetting.CausesValidation = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRightSetting.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvRightSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRightSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Right_SWID,
            this.Right_Category,
            this.Right_Function,
            this.Right_Switch});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRightSetting.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvRightSetting.Font = new System.Drawing.Font("Arial", 9F);
            this.dgvRightSetting.Location = new System.Drawing.Point(0, 0);
            this.dgvRightSetting.MultiSelect = false;
            this.dgvRightSetting.Name = "dgvRightSetting";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRightSetting.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvRightSetting.RowHeadersVisible = false;
            this.dgvRightSetting.RowTemplate.Height = 21;
            this.dgvRightSetting.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRightSetting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRightSetting.ShowEditingIcon = false;
            this.dgvRightSetting.Size = new System.Drawing.Size(367, 316);
            this.dgvRightSetting.TabIndex = 10;
            this.dgvRightSetting.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRightSetting_CellValueChanged);
            this.dgvRightSetting.Leave += new System.EventHandler(this.dgvRightSetting_Leave);
            this.dgvRightSetting.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvRightSetting_CurrentCellDirtyStateChanged);
            this.dgvRightSetting.SelectionChanged += new System.EventHandler(this.DataGridView_SelectionChanged);
            // 
            // pnlNiLeft
            // 
            this.pnlNiLeft.Controls.Add(this.lblLeftEnable);
            this.pnlNiLeft.Controls.Add(this.dgvLeftSetting);
            this.pnlNiLeft.Controls.Add(this.ebtnLeft);
            this.pnlNiLeft.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlNiLeft.Location = new System.Drawing.Point(8, 8);
            this.pnlNiLeft.Name = "pnlNiLeft";
            this.pnlNiLeft.Size = new System.Drawing.Size(460, 212);
            this.pnlNiLeft.TabIndex = 11;
            // 
            // lblLeftEnable
            // 
            this.lblLeftEnable.AutoSize = true;
            this.lblLeftEnable.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftEnable.ForeColor = System.Drawing.Color.Silver;
            this.lblLeftEnable.Location = new System.Drawing.Point(373, 18);
            this.lblLeftEnable.Name = "lblLeftEnable";
            this.lblLeftEnable.Size = new System.Drawing.Size(46, 15);
            this.lblLeftEnable.TabIndex = 14;
            this.lblLeftEnable.Text = "Enable";
            // 
            // dgvLeftSetting
            // 
            this.dgvLeftSetting.AllowUserToAddRows = false;
            this.dgvLeftSetting.AllowUserToDeleteRows = false;
            this.dgvLeftSetting.AllowUserToResizeColumns = false;
            this.dgvLeftSetting.AllowUserToResizeRows = false;
            this.dgvLeftSetting.CausesValidation = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftSetting.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvLeftSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLeftSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Left_SWID,
            this.Left_Category,
            this.Left_Function,
            this.Left_Switch});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLeftSetting.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvLeftSetting.Font = new System.Drawing.Font("Arial", 9F);
            this.dgvLeftSetting.Location = new System.Drawing.Point(0, 0);
            this.dgvLeftSetting.MultiSelect = false;
            this.dgvLeftSetting.Name = "dgvLeftSetting";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeftSetting.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvLeftSetting.RowHeadersVisible = false;
            this.dgvLeftSetting.RowTemplate.Height = 21;
            this.dgvLeftSetting.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvLeftSetting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeftSetting.ShowEditingIcon = false;
            this.dgvLeftSetting.Size = new System.Drawing.Size(367, 316);
            this.dgvLeftSetting.TabIndex = 11;
            this.dgvLeftSetting.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLeftSetting_CellValueChanged);
            this.dgvLeftSetting.Leave += new System.EventHandler(this.dgvLeftSetting_Leave);
            this.dgvLeftSetting.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvLeftSetting_CurrentCellDirtyStateChanged);
            this.dgvLeftSetting.SelectionChanged += new System.EventHandler(this.DataGridView_SelectionChanged);
            // 
            // ebtnLeft
            // 
            this.ebtnLeft.Appearance = System.Windows.Forms.Appearance.Button;
            this.ebtnLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.ebtnLeft.Checked = true;
            this.ebtnLeft.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ebtnLeft.CheckStateType = System.Windows.Forms.CheckState.Checked;
            this.ebtnLeft.CustomOffText = "";
            this.ebtnLeft.CustomOnText = "";
            this.ebtnLeft.FlatAppearance.BorderSize = 2;
            this.ebtnLeft.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(139)))), ((int)(((byte)(0)))));
            this.ebtnLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ebtnLeft.Font = new System.Drawing.Font("Arial", 9F);
            this.ebtnLeft.ForeColor = System.Drawing.Color.Silver;
            this.ebtnLeft.IsOnOffButton = true;
            this.ebtnLeft.Location = new System.Drawing.Point(373, 36);
            this.ebtnLeft.Name = "ebtnLeft";
            this.ebtnLeft.Size = new System.Drawing.Size(70, 24);
            this.ebtnLeft.TabIndex = 10;
            this.ebtnLeft.Text = "ON";
            this.ebtnLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ebtnLeft.UseVisualStyleBackColor = false;
            // 
            // Front_SWID
            // 
            this.Front_SWID.HeaderText = "ID";
            this.Front_SWID.Name = "Front_SWID";
            this.Front_SWID.ReadOnly = true;
            this.Front_SWID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Front_SWID.Width = 40;
            // 
            // Front_Category
            // 
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Front_Category.DefaultCellStyle = dataGridViewCellStyle16;
            this.Front_Category.FillWeight = 120F;
            this.Front_Category.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Front_Category.HeaderText = "Category";
            this.Front_Category.Name = "Front_Category";
            this.Front_Category.Width = 120;
            // 
            // Front_Function
            // 
            this.Front_Function.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Front_Function.FillWeight = 110F;
            this.Front_Function.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Front_Function.HeaderText = "Function";
            this.Front_Function.Name = "Front_Function";
            // 
            // Front_Switch
            // 
            this.Front_Switch.FillWeight = 95F;
            this.Front_Switch.HeaderText = "Switch Type";
            this.Front_Switch.Name = "Front_Switch";
            this.Front_Switch.ReadOnly = true;
            this.Front_Switch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Front_Switch.Width = 95;
            // 
            // Right_SWID
            // 
            this.Right_SWID.HeaderText = "ID";
            this.Right_SWID.Name = "Right_SWID";
            this.Right_SWID.ReadOnly = true;
            this.Right_SWID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Right_SWID.Width = 40;
            // 
            // Right_Category
            // 
            this.Right_Category.FillWeight = 120F;
            this.Right_Category.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Right_Category.HeaderText = "Category";
            this.Right_Category.Name = "Right_Category";
            this.Right_Category.Width = 120;
            // 
            // Right_Function
            // 
            this.Right_Function.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Right_Function.FillWeight = 110F;
            this.Right_Function.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Right_Function.HeaderText = "Function";
            this.Right_Function.Name = "Right_Function";
            // 
            // Right_Switch
            // 
            this.Right_Switch.FillWeight = 95F;
            this.Right_Switch.HeaderText = "Switch Type";
            this.Right_Switch.Name = "Right_Switch";
            this.Right_Switch.ReadOnly = true;
            this.Right_Switch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Right_Switch.Width = 95;
            // 
            // Left_SWID
            // 
            this.Left_SWID.HeaderText = "ID";
            this.Left_SWID.Name = "Left_SWID";
            this.Left_SWID.ReadOnly = true;
            this.Left_SWID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Left_SWID.Width = 40;
            // 
            // Left_Category
            // 
            this.Left_Category.FillWeight = 120F;
            this.Left_Category.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Left_Category.HeaderText = "Category";
            this.Left_Category.Name = "Left_Category";
            this.Left_Category.Width = 120;
            // 
            // Left_Function
            // 
            this.Left_Function.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Left_Function.FillWeight = 110F;
            this.Left_Function.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Left_Function.HeaderText = "Function";
            this.Left_Function.Name = "Left_Function";
            // 
            // Left_Switch
            // 
            this.Left_Switch.FillWeight = 95F;
            this.Left_Switch.HeaderText = "Switch Type";
            this.Left_Switch.Name = "Left_Switch";
            this.Left_Switch.ReadOnly = true;
            this.Left_Switch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Left_Switch.Width = 95;
            // 
            // frmNiSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 572);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlImage);
            this.Controls.Add(this.pnlNiFront);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNiSwitch";
            this.Text = "Ni Switch";
            this.Load += new System.EventHandler(this.frmNiSwitchForm_Load);
            this.VisibleChanged += new System.EventHandler(this.frmNiSwitch_VisibleChanged);
            this.Controls.SetChildIndex(this.pnlNiFront, 0);
            this.Controls.SetChildIndex(this.pnlImage, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            this.Controls.SetChildIndex(this.pictMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlFace.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctNiImage)).EndInit();
            this.pnlLeftBottom.ResumeLayout(false);
            this.pnlLeftBottom.PerformLayout();
            this.pnlImage.ResumeLayout(false);
            this.pnlImage.PerformLayout();
            this.pnlNiFront.ResumeLayout(false);
            this.pnlNiFront.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ebtnFront)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFrontSetting)).EndInit();
            this.pnlNiRight.ResumeLayout(false);
            this.pnlNiRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ebtnRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRightSetting)).EndInit();
            this.pnlNiLeft.ResumeLayout(false);
            this.pnlNiLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeftSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ebtnLeft)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Panel pnlFace;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlLeftBottom;
        private System.Windows.Forms.Button btnDefaultAll;
        private System.Windows.Forms.Panel pnlImage;
        private System.Windows.Forms.RadioButton rbtLeft;
        private System.Windows.Forms.RadioButton rbtFront;
        private System.Windows.Forms.RadioButton rbtRight;
        private MisaRo.CSDataGridView dgvFrontSetting;
        private MisaRo.CSDataGridView dgvRightSetting;
        private MisaRo.CSDataGridView dgvLeftSetting;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnUndo;
        private System.Windows.Forms.Panel pnlNiFront;
        private MisaRo.EnableButton ebtnFront;
        private System.Windows.Forms.Label lblFrontEnable;
        private System.Windows.Forms.Panel pnlNiRight;
        private MisaRo.EnableButton ebtnRight;
        private System.Windows.Forms.Panel pnlNiLeft;
        private MisaRo.EnableButton ebtnLeft;
        private System.Windows.Forms.Label lblToggleEnable;
        private MisaRo.CSCombBox cboToggle;
        private System.Windows.Forms.PictureBox pctNiImage;
        private MisaRo.ExTextBox txtSWID1;
        private MisaRo.ExTextBox txtSWID2;
        private MisaRo.ExTextBox txtSWID3;
        private MisaRo.ExTextBox txtSWID4;
        private MisaRo.ExTextBox txtSWID5;
        private MisaRo.ExTextBox txtSWID6;
        private MisaRo.ExTextBox txtSWID7;
        private MisaRo.ExTextBox txtSWID8;
        private MisaRo.ExTextBox txtSWID9;
        private MisaRo.ExTextBox txtSWID10;
        private MisaRo.ExTextBox txtSWID11;
        private MisaRo.ExTextBox txtSWID12;
        private MisaRo.ExTextBox txtSWID13;
        private MisaRo.ExTextBox txtSWID14;
        private System.Windows.Forms.Label lblRightEnable;
        private System.Windows.Forms.Label lblLeftEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn Front_SWID;
        private System.Windows.Forms.DataGridViewComboBoxColumn Front_Category;
        private System.Windows.Forms.DataGridViewComboBoxColumn Front_Function;
        private System.Windows.Forms.DataGridViewTextBoxColumn Front_Switch;
        private System.Windows.Forms.DataGridViewTextBoxColumn Right_SWID;
        private System.Windows.Forms.DataGridViewComboBoxColumn Right_Category;
        private System.Windows.Forms.DataGridViewComboBoxColumn Right_Function;
        private System.Windows.Forms.DataGridViewTextBoxColumn Right_Switch;
        private System.Windows.Forms.DataGridViewTextBoxColumn Left_SWID;
        private System.Windows.Forms.DataGridViewComboBoxColumn Left_Category;
        private System.Windows.Forms.DataGridViewComboBoxColumn Left_Function;
        private System.Windows.Forms.DataGridViewTextBoxColumn Left_Switch;
        private System.Windows.Forms.Button btnReadAllSWFunc;
        private System.Windows.Forms.Button btnReadSWFunc;
    }
}
