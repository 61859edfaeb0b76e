namespace TorraTix
{
    partial class frmRemoteSwitch
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRemoteSwitch));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlLeftBottom = new System.Windows.Forms.Panel();
            this.btnReadSWFunc = new System.Windows.Forms.Button();
            this.cboToggle = new MisaRo.CSCombBox();
            this.lblToggleEnable = new System.Windows.Forms.Label();
            this.txtSWID10 = new MisaRo.ExTextBox();
            this.txtSWID9 = new MisaRo.ExTextBox();
            this.txtSWID8 = new MisaRo.ExTextBox();
            this.txtSWID7 = new MisaRo.ExTextBox();
            this.txtSWID6 = new MisaRo.ExTextBox();
            this.pnlImage = new System.Windows.Forms.Panel();
            this.txtSWID5 = new MisaRo.ExTextBox();
            this.txtSWID4 = new MisaRo.ExTextBox();
            this.txtSWID3 = new MisaRo.ExTextBox();
            this.txtSWID2 = new MisaRo.ExTextBox();
            this.txtSWID1 = new MisaRo.ExTextBox();
            this.pnlSwitch = new System.Windows.Forms.Panel();
            this.lblEnable = new System.Windows.Forms.Label();
            this.ebtnEnable = new MisaRo.EnableButton();
            this.dgvRemoteSetting = new MisaRo.CSDataGridView();
            this.Front_SWID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Front_Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Front_Function = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Front_Switch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlLeftBottom.SuspendLayout();
            this.pnlImage.SuspendLayout();
            this.pnlSwitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ebtnEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemoteSetting)).BeginInit();
            this.SuspendLayout();
            // 
            // pictMain
            // 
            this.pictMain.Location = new System.Drawing.Point(148, 216);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(24)))), ((int)(((byte)(56)))));
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnSend);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 510);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(594, 51);
            this.pnlBottom.TabIndex = 9;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.FlatAppearance.BorderSize = 2;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.LightGray;
            this.btnClose.Location = new System.Drawing.Point(505, 11);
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
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(24)))), ((int)(((byte)(56)))));
            this.pnlLeft.Controls.Add(this.pnlLeftBottom);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(134, 510);
            this.pnlLeft.TabIndex = 10;
            // 
            // pnlLeftBottom
            // 
            this.pnlLeftBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.pnlLeftBottom.Controls.Add(this.btnReadSWFunc);
            this.pnlLeftBottom.Controls.Add(this.cboToggle);
            this.pnlLeftBottom.Controls.Add(this.lblToggleEnable);
            this.pnlLeftBottom.Location = new System.Drawing.Point(0, 201);
            this.pnlLeftBottom.Name = "pnlLeftBottom";
            this.pnlLeftBottom.Size = new System.Drawing.Size(128, 199);
            this.pnlLeftBottom.TabIndex = 7;
            // 
            // btnReadSWFunc
            // 
            this.btnReadSWFunc.FlatAppearance.BorderSize = 2;
            this.btnReadSWFunc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadSWFunc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadSWFunc.ForeColor = System.Drawing.Color.LightGray;
            this.btnReadSWFunc.Location = new System.Drawing.Point(3, 161);
            this.btnReadSWFunc.Name = "btnReadSWFunc";
            this.btnReadSWFunc.Size = new System.Drawing.Size(120, 24);
            this.btnReadSWFunc.TabIndex = 6;
            this.btnReadSWFunc.Text = "Read SW Func.";
            this.btnReadSWFunc.UseVisualStyleBackColor = true;
            this.btnReadSWFunc.Click += new System.EventHandler(this.btnReadSWFunc_Click);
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
            this.cboToggle.Location = new System.Drawing.Point(3, 51);
            this.cboToggle.Name = "cboToggle";
            this.cboToggle.SelBackColor = System.Drawing.Color.Silver;
            this.cboToggle.SelForeColor = System.Drawing.SystemColors.WindowText;
            this.cboToggle.Size = new System.Drawing.Size(120, 22);
            this.cboToggle.TabIndex = 4;
            this.cboToggle.SelectionChangeCommitted += new System.EventHandler(this.cboToggle_SelectionChangeCommitted);
            // 
            // lblToggleEnable
            // 
            this.lblToggleEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToggleEnable.AutoSize = true;
            this.lblToggleEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToggleEnable.ForeColor = System.Drawing.Color.Silver;
            this.lblToggleEnable.Location = new System.Drawing.Point(12, 30);
            this.lblToggleEnable.Margin = new System.Windows.Forms.Padding(3);
            this.lblToggleEnable.Name = "lblToggleEnable";
            this.lblToggleEnable.Size = new System.Drawing.Size(77, 15);
            this.lblToggleEnable.TabIndex = 3;
            this.lblToggleEnable.Text = "Toggle Mode";
            this.lblToggleEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.txtSWID10.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.None;
            this.txtSWID10.Location = new System.Drawing.Point(3, 91);
            this.txtSWID10.MaxByteLength = 0;
            this.txtSWID10.Name = "txtSWID10";
            this.txtSWID10.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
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
            this.txtSWID9.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.None;
            this.txtSWID9.Location = new System.Drawing.Point(222, 32);
            this.txtSWID9.MaxByteLength = 0;
            this.txtSWID9.Name = "txtSWID9";
            this.txtSWID9.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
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
            this.txtSWID8.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.None;
            this.txtSWID8.Location = new System.Drawing.Point(175, 29);
            this.txtSWID8.MaxByteLength = 0;
            this.txtSWID8.Name = "txtSWID8";
            this.txtSWID8.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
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
            this.txtSWID7.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.None;
            this.txtSWID7.Location = new System.Drawing.Point(148, 29);
            this.txtSWID7.MaxByteLength = 0;
            this.txtSWID7.Name = "txtSWID7";
            this.txtSWID7.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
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
            this.txtSWID6.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.None;
            this.txtSWID6.Location = new System.Drawing.Point(121, 37);
            this.txtSWID6.MaxByteLength = 0;
            this.txtSWID6.Name = "txtSWID6";
            this.txtSWID6.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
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
            // 
            // pnlImage
            // 
            this.pnlImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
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
            this.pnlImage.Size = new System.Drawing.Size(449, 170);
            this.pnlImage.TabIndex = 11;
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
            this.txtSWID5.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.None;
            this.txtSWID5.Location = new System.Drawing.Point(99, 59);
            this.txtSWID5.MaxByteLength = 0;
            this.txtSWID5.Name = "txtSWID5";
            this.txtSWID5.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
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
            this.txtSWID4.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.None;
            this.txtSWID4.Location = new System.Drawing.Point(72, 37);
            this.txtSWID4.MaxByteLength = 0;
            this.txtSWID4.Name = "txtSWID4";
            this.txtSWID4.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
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
            this.txtSWID3.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.None;
            this.txtSWID3.Location = new System.Drawing.Point(53, 29);
            this.txtSWID3.MaxByteLength = 0;
            this.txtSWID3.Name = "txtSWID3";
            this.txtSWID3.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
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
            this.txtSWID2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID2.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID2.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID2.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID2.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID2.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.None;
            this.txtSWID2.Location = new System.Drawing.Point(26, 47);
            this.txtSWID2.MaxByteLength = 0;
            this.txtSWID2.Name = "txtSWID2";
            this.txtSWID2.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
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
            this.txtSWID1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.txtSWID1.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSWID1.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSWID1.FocusColor = System.Drawing.Color.Empty;
            this.txtSWID1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWID1.ForeColor = System.Drawing.Color.Silver;
            this.txtSWID1.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.None;
            this.txtSWID1.Location = new System.Drawing.Point(3, 3);
            this.txtSWID1.MaxByteLength = 0;
            this.txtSWID1.Name = "txtSWID1";
            this.txtSWID1.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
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
            // pnlSwitch
            // 
            this.pnlSwitch.Controls.Add(this.lblEnable);
            this.pnlSwitch.Controls.Add(this.ebtnEnable);
            this.pnlSwitch.Controls.Add(this.dgvRemoteSetting);
            this.pnlSwitch.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlSwitch.Location = new System.Drawing.Point(140, 188);
            this.pnlSwitch.Name = "pnlSwitch";
            this.pnlSwitch.Size = new System.Drawing.Size(449, 322);
            this.pnlSwitch.TabIndex = 12;
            // 
            // lblEnable
            // 
            this.lblEnable.AutoSize = true;
            this.lblEnable.BackColor = System.Drawing.Color.Transparent;
            this.lblEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnable.ForeColor = System.Drawing.Color.Silver;
            this.lblEnable.Location = new System.Drawing.Point(373, 18);
            this.lblEnable.Name = "lblEnable";
            this.lblEnable.Size = new System.Drawing.Size(46, 15);
            this.lblEnable.TabIndex = 13;
            this.lblEnable.Text = "Enable";
            // 
            // ebtnEnable
            // 
            this.ebtnEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.ebtnEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.ebtnEnable.Checked = true;
            this.ebtnEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ebtnEnable.CheckStateType = System.Windows.Forms.CheckState.Checked;
            this.ebtnEnable.CustomOffText = "";
            this.ebtnEnable.CustomOnText = "";
            this.ebtnEnable.FlatAppearance.BorderSize = 2;
            this.ebtnEnable.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(139)))), ((int)(((byte)(0)))));
            this.ebtnEnable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ebtnEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ebtnEnable.ForeColor = System.Drawing.Color.Silver;
            this.ebtnEnable.IsOnOffButton = true;
            this.ebtnEnable.Location = new System.Drawing.Point(373, 36);
            this.ebtnEnable.Name = "ebtnEnable";
            this.ebtnEnable.Size = new System.Drawing.Size(70, 24);
            this.ebtnEnable.TabIndex = 10;
            this.ebtnEnable.Text = "ON";
            this.ebtnEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ebtnEnable.UseVisualStyleBackColor = false;
            // 
            // dgvRemoteSetting
            // 
            this.dgvRemoteSetting.AllowUserToAddRows = false;
            this.dgvRemoteSetting.AllowUserToDeleteRows = false;
            this.dgvRemoteSetting.AllowUserToResizeColumns = false;
            this.dgvRemoteSetting.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRemoteSetting.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRemoteSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRemoteSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Front_SWID,
            this.Front_Category,
            this.Front_Function,
            this.Front_Switch});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRemoteSetting.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRemoteSetting.Font = new System.Drawing.Font("Arial", 9F);
            this.dgvRemoteSetting.Location = new System.Drawing.Point(0, 0);
            this.dgvRemoteSetting.MultiSelect = false;
            this.dgvRemoteSetting.Name = "dgvRemoteSetting";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRemoteSetting.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRemoteSetting.RowHeadersVisible = false;
            this.dgvRemoteSetting.RowTemplate.Height = 21;
            this.dgvRemoteSetting.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRemoteSetting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRemoteSetting.ShowEditingIcon = false;
            this.dgvRemoteSetting.Size = new System.Drawing.Size(367, 316);
            this.dgvRemoteSetting.TabIndex = 9;
            this.dgvRemoteSetting.SelectionChanged += new System.EventHandler(this.dgvRemoteSetting_SelectionChanged);
            // 
            // Front_SWID
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Front_SWID.DefaultCellStyle = dataGridViewCellStyle4;
            this.Front_SWID.HeaderText = "ID";
            this.Front_SWID.Name = "Front_SWID";
            this.Front_SWID.ReadOnly = true;
            this.Front_SWID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Front_SWID.Width = 40;
            // 
            // Front_Category
            // 
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F);
            this.Front_Category.DefaultCellStyle = dataGridViewCellStyle5;
            this.Front_Category.FillWeight = 120F;
            this.Front_Category.HeaderText = "Category";
            this.Front_Category.Name = "Front_Category";
            this.Front_Category.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Front_Category.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Front_Category.Width = 120;
            // 
            // Front_Function
            // 
            this.Front_Function.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9F);
            this.Front_Function.DefaultCellStyle = dataGridViewCellStyle6;
            this.Front_Function.FillWeight = 110F;
            this.Front_Function.HeaderText = "Function";
            this.Front_Function.Name = "Front_Function";
            this.Front_Function.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Front_Function.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Front_Switch
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F);
            this.Front_Switch.DefaultCellStyle = dataGridViewCellStyle7;
            this.Front_Switch.FillWeight = 95F;
            this.Front_Switch.HeaderText = "Switch Type";
            this.Front_Switch.Name = "Front_Switch";
            this.Front_Switch.ReadOnly = true;
            this.Front_Switch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Front_Switch.Width = 95;
            // 
            // frmRemoteSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 561);
            this.Controls.Add(this.pnlSwitch);
            this.Controls.Add(this.pnlImage);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRemoteSwitch";
            this.Text = "Remote Switch";
            this.Load += new System.EventHandler(this.frmRemoteSwitch_Load);
            this.VisibleChanged += new System.EventHandler(this.frmRemoteSwitch_VisibleChanged);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.pictMain, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            this.Controls.SetChildIndex(this.pnlImage, 0);
            this.Controls.SetChildIndex(this.pnlSwitch, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeftBottom.ResumeLayout(false);
            this.pnlLeftBottom.PerformLayout();
            this.pnlImage.ResumeLayout(false);
            this.pnlImage.PerformLayout();
            this.pnlSwitch.ResumeLayout(false);
            this.pnlSwitch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ebtnEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemoteSetting)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlLeftBottom;
        private MisaRo.CSCombBox cboToggle;
        private System.Windows.Forms.Label lblToggleEnable;
        private MisaRo.ExTextBox txtSWID10;
        private MisaRo.ExTextBox txtSWID9;
        private MisaRo.ExTextBox txtSWID8;
        private MisaRo.ExTextBox txtSWID7;
        private MisaRo.ExTextBox txtSWID6;
        private System.Windows.Forms.Panel pnlImage;
        private MisaRo.ExTextBox txtSWID5;
        private MisaRo.ExTextBox txtSWID4;
        private MisaRo.ExTextBox txtSWID3;
        private MisaRo.ExTextBox txtSWID2;
        private MisaRo.ExTextBox txtSWID1;
        private System.Windows.Forms.Panel pnlSwitch;
        private MisaRo.EnableButton ebtnEnable;
        private MisaRo.CSDataGridView dgvRemoteSetting;
        private System.Windows.Forms.Label lblEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn Front_SWID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Front_Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn Front_Function;
        private System.Windows.Forms.DataGridViewTextBoxColumn Front_Switch;
        private System.Windows.Forms.Button btnReadSWFunc;
    }
}
