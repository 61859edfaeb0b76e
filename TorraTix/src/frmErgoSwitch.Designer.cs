namespace TorraTix
{
    partial class frmErgoSwitch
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlLeftBottom = new System.Windows.Forms.Panel();
            this.btnReadSWFunc = new System.Windows.Forms.Button();
            this.cboToggle = new MisaRo.CSCombBox();
            this.btnUndo = new System.Windows.Forms.Button();
            this.lblToggleEnable = new System.Windows.Forms.Label();
            this.btnDefault = new System.Windows.Forms.Button();
            this.pnlImage = new System.Windows.Forms.Panel();
            this.dgvErgoSetting = new MisaRo.CSDataGridView();
            this.Ergo_SWID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ergo_Category = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Ergo_Function = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Ergo_Switch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ergo_Enable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlLeftBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErgoSetting)).BeginInit();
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
            this.pnlBottom.Location = new System.Drawing.Point(0, 409);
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
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(24)))), ((int)(((byte)(56)))));
            this.pnlLeft.Controls.Add(this.pnlLeftBottom);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(134, 409);
            this.pnlLeft.TabIndex = 7;
            // 
            // pnlLeftBottom
            // 
            this.pnlLeftBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.pnlLeftBottom.Controls.Add(this.btnReadSWFunc);
            this.pnlLeftBottom.Controls.Add(this.cboToggle);
            this.pnlLeftBottom.Controls.Add(this.btnUndo);
            this.pnlLeftBottom.Controls.Add(this.lblToggleEnable);
            this.pnlLeftBottom.Controls.Add(this.btnDefault);
            this.pnlLeftBottom.Location = new System.Drawing.Point(0, 12);
            this.pnlLeftBottom.Name = "pnlLeftBottom";
            this.pnlLeftBottom.Size = new System.Drawing.Size(128, 230);
            this.pnlLeftBottom.TabIndex = 7;
            // 
            // btnReadSWFunc
            // 
            this.btnReadSWFunc.FlatAppearance.BorderSize = 2;
            this.btnReadSWFunc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadSWFunc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadSWFunc.ForeColor = System.Drawing.Color.LightGray;
            this.btnReadSWFunc.Location = new System.Drawing.Point(3, 194);
            this.btnReadSWFunc.Name = "btnReadSWFunc";
            this.btnReadSWFunc.Size = new System.Drawing.Size(120, 24);
            this.btnReadSWFunc.TabIndex = 5;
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
            this.btnDefault.TabIndex = 2;
            this.btnDefault.Text = "default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // pnlImage
            // 
            this.pnlImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlImage.Location = new System.Drawing.Point(140, 12);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Size = new System.Drawing.Size(448, 174);
            this.pnlImage.TabIndex = 8;
            // 
            // dgvErgoSetting
            // 
            this.dgvErgoSetting.AllowUserToAddRows = false;
            this.dgvErgoSetting.AllowUserToDeleteRows = false;
            this.dgvErgoSetting.AllowUserToResizeColumns = false;
            this.dgvErgoSetting.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvErgoSetting.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvErgoSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvErgoSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ergo_SWID,
            this.Ergo_Category,
            this.Ergo_Function,
            this.Ergo_Switch,
            this.Ergo_Enable});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvErgoSetting.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvErgoSetting.Font = new System.Drawing.Font("Arial", 9F);
            this.dgvErgoSetting.Location = new System.Drawing.Point(140, 192);
            this.dgvErgoSetting.MultiSelect = false;
            this.dgvErgoSetting.Name = "dgvErgoSetting";
            this.dgvErgoSetting.RowHeadersVisible = false;
            this.dgvErgoSetting.RowTemplate.Height = 21;
            this.dgvErgoSetting.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvErgoSetting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvErgoSetting.ShowEditingIcon = false;
            this.dgvErgoSetting.Size = new System.Drawing.Size(448, 211);
            this.dgvErgoSetting.TabIndex = 9;
            this.dgvErgoSetting.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvErgoSetting_CellValueChanged);
            this.dgvErgoSetting.Leave += new System.EventHandler(this.dgvErgoSetting_Leave);
            this.dgvErgoSetting.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvErgoSetting_CurrentCellDirtyStateChanged);
            this.dgvErgoSetting.SelectionChanged += new System.EventHandler(this.dgvErgoSetting_SelectionChanged);
            // 
            // Ergo_SWID
            // 
            this.Ergo_SWID.HeaderText = "ID";
            this.Ergo_SWID.Name = "Ergo_SWID";
            this.Ergo_SWID.ReadOnly = true;
            this.Ergo_SWID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ergo_SWID.Width = 40;
            // 
            // Ergo_Category
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ergo_Category.DefaultCellStyle = dataGridViewCellStyle3;
            this.Ergo_Category.FillWeight = 120F;
            this.Ergo_Category.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ergo_Category.HeaderText = "Category";
            this.Ergo_Category.Name = "Ergo_Category";
            this.Ergo_Category.Width = 120;
            // 
            // Ergo_Function
            // 
            this.Ergo_Function.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Ergo_Function.FillWeight = 110F;
            this.Ergo_Function.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ergo_Function.HeaderText = "Function";
            this.Ergo_Function.Name = "Ergo_Function";
            // 
            // Ergo_Switch
            // 
            this.Ergo_Switch.FillWeight = 95F;
            this.Ergo_Switch.HeaderText = "Switch Type";
            this.Ergo_Switch.Name = "Ergo_Switch";
            this.Ergo_Switch.ReadOnly = true;
            this.Ergo_Switch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ergo_Switch.Width = 95;
            // 
            // Ergo_Enable
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle4.NullValue = false;
            this.Ergo_Enable.DefaultCellStyle = dataGridViewCellStyle4;
            this.Ergo_Enable.HeaderText = "Enable";
            this.Ergo_Enable.Name = "Ergo_Enable";
            this.Ergo_Enable.Width = 60;
            // 
            // frmErgoSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 452);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlImage);
            this.Controls.Add(this.dgvErgoSetting);
            this.Name = "frmErgoSwitch";
            this.Text = "Ergo Switch";
            this.Load += new System.EventHandler(this.frmErgoSwitch_Load);
            this.VisibleChanged += new System.EventHandler(this.frmErgoSwitch_VisibleChanged);
            this.Controls.SetChildIndex(this.dgvErgoSetting, 0);
            this.Controls.SetChildIndex(this.pnlImage, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            this.Controls.SetChildIndex(this.pictMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeftBottom.ResumeLayout(false);
            this.pnlLeftBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErgoSetting)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlLeftBottom;
        private System.Windows.Forms.Panel pnlImage;
        private MisaRo.CSDataGridView dgvErgoSetting;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnUndo;
        private System.Windows.Forms.Label lblToggleEnable;
        private MisaRo.CSCombBox cboToggle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ergo_SWID;
        private System.Windows.Forms.DataGridViewComboBoxColumn Ergo_Category;
        private System.Windows.Forms.DataGridViewComboBoxColumn Ergo_Function;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ergo_Switch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Ergo_Enable;
        private System.Windows.Forms.Button btnReadSWFunc;
    }
}
