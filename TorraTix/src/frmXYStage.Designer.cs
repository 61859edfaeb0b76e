namespace TorraTix
{
	partial class frmXYStage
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

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXYStage));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlYReset = new System.Windows.Forms.Panel();
			this.lblYRangeMax = new System.Windows.Forms.Label();
			this.lblYRangeMin = new System.Windows.Forms.Label();
			this.lblY = new System.Windows.Forms.Label();
			this.pnlXReset = new System.Windows.Forms.Panel();
			this.lblXRangeMin = new System.Windows.Forms.Label();
			this.lblXRangeMax = new System.Windows.Forms.Label();
			this.lblX = new System.Windows.Forms.Label();
			this.pnlMemory = new System.Windows.Forms.Panel();
			this.pnlMemoryList = new System.Windows.Forms.Panel();
			this.dgvMemory = new System.Windows.Forms.DataGridView();
			this.clmnColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlMemoryMid = new System.Windows.Forms.Panel();
			this.lblMemory = new System.Windows.Forms.Label();
			this.lblOperatRange = new System.Windows.Forms.Label();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pictIcon = new System.Windows.Forms.PictureBox();
			this.lblYPos = new System.Windows.Forms.Label();
			this.lblXPos = new System.Windows.Forms.Label();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.pnlOKCancel = new System.Windows.Forms.Panel();
			this.bgMoveWorker = new System.ComponentModel.BackgroundWorker();
			this.bgEscapeWorker = new System.ComponentModel.BackgroundWorker();
			this.txtYMax = new MisaRo.ExTextBox();
			this.txtYMin = new MisaRo.ExTextBox();
			this.txtXMin = new MisaRo.ExTextBox();
			this.txtXMax = new MisaRo.ExTextBox();
			this.btnReset = new MisaRo.ExButton(this.components);
			this.cboStageSpeed = new MisaRo.CSCombBox();
			this.chkEscape = new MisaRo.ExCheckBox(this.components);
			this.btnMove = new MisaRo.ExButton(this.components);
			this.btnClear = new MisaRo.ExButton(this.components);
			this.btnMemory = new MisaRo.ExButton(this.components);
			this.btnAllClear = new MisaRo.ExButton(this.components);
			this.chkRange = new MisaRo.ExCheckBox(this.components);
			this.stageXY = new MisaRo.StageCtrl();
			this.btnAbs = new MisaRo.ExButton(this.components);
			this.txtYPos = new MisaRo.ExTextBox();
			this.txtXPos = new MisaRo.ExTextBox();
			this.btnClose = new MisaRo.ExButton(this.components);
			this.btnCancel = new MisaRo.ExButton(this.components);
			this.btnOK = new MisaRo.ExButton(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			this.pnlYReset.SuspendLayout();
			this.pnlXReset.SuspendLayout();
			this.pnlMemory.SuspendLayout();
			this.pnlMemoryList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvMemory)).BeginInit();
			this.pnlMemoryMid.SuspendLayout();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictIcon)).BeginInit();
			this.pnlBottom.SuspendLayout();
			this.pnlOKCancel.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
			this.pnlMain.Controls.Add(this.pnlYReset);
			this.pnlMain.Controls.Add(this.pnlXReset);
			this.pnlMain.Controls.Add(this.btnReset);
			this.pnlMain.Controls.Add(this.cboStageSpeed);
			this.pnlMain.Controls.Add(this.chkEscape);
			this.pnlMain.Controls.Add(this.pnlMemory);
			this.pnlMain.Controls.Add(this.lblOperatRange);
			this.pnlMain.Controls.Add(this.chkRange);
			this.pnlMain.Controls.Add(this.stageXY);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 52);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(681, 332);
			this.pnlMain.TabIndex = 9;
			// 
			// pnlYReset
			// 
			this.pnlYReset.Controls.Add(this.txtYMax);
			this.pnlYReset.Controls.Add(this.lblYRangeMax);
			this.pnlYReset.Controls.Add(this.txtYMin);
			this.pnlYReset.Controls.Add(this.lblYRangeMin);
			this.pnlYReset.Controls.Add(this.lblY);
			this.pnlYReset.Location = new System.Drawing.Point(7, 40);
			this.pnlYReset.Name = "pnlYReset";
			this.pnlYReset.Size = new System.Drawing.Size(116, 203);
			this.pnlYReset.TabIndex = 41;
			// 
			// lblYRangeMax
			// 
			this.lblYRangeMax.AutoSize = true;
			this.lblYRangeMax.BackColor = System.Drawing.Color.Transparent;
			this.lblYRangeMax.Font = new System.Drawing.Font("Arial", 9F);
			this.lblYRangeMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lblYRangeMax.Location = new System.Drawing.Point(44, 4);
			this.lblYRangeMax.Name = "lblYRangeMax";
			this.lblYRangeMax.Size = new System.Drawing.Size(68, 15);
			this.lblYRangeMax.TabIndex = 21;
			this.lblYRangeMax.Text = "Range Max";
			this.lblYRangeMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblYRangeMin
			// 
			this.lblYRangeMin.AutoSize = true;
			this.lblYRangeMin.BackColor = System.Drawing.Color.Transparent;
			this.lblYRangeMin.Font = new System.Drawing.Font("Arial", 9F);
			this.lblYRangeMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lblYRangeMin.Location = new System.Drawing.Point(47, 183);
			this.lblYRangeMin.Name = "lblYRangeMin";
			this.lblYRangeMin.Size = new System.Drawing.Size(66, 15);
			this.lblYRangeMin.TabIndex = 39;
			this.lblYRangeMin.Text = "Range Min";
			this.lblYRangeMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblY
			// 
			this.lblY.AutoSize = true;
			this.lblY.BackColor = System.Drawing.Color.Transparent;
			this.lblY.Font = new System.Drawing.Font("Arial", 9F);
			this.lblY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lblY.Location = new System.Drawing.Point(92, 98);
			this.lblY.Name = "lblY";
			this.lblY.Size = new System.Drawing.Size(14, 15);
			this.lblY.TabIndex = 10;
			this.lblY.Text = "Y";
			this.lblY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlXReset
			// 
			this.pnlXReset.Controls.Add(this.txtXMin);
			this.pnlXReset.Controls.Add(this.lblXRangeMin);
			this.pnlXReset.Controls.Add(this.lblXRangeMax);
			this.pnlXReset.Controls.Add(this.txtXMax);
			this.pnlXReset.Controls.Add(this.lblX);
			this.pnlXReset.Location = new System.Drawing.Point(91, 246);
			this.pnlXReset.Name = "pnlXReset";
			this.pnlXReset.Size = new System.Drawing.Size(244, 45);
			this.pnlXReset.TabIndex = 40;
			// 
			// lblXRangeMin
			// 
			this.lblXRangeMin.AutoSize = true;
			this.lblXRangeMin.BackColor = System.Drawing.Color.Transparent;
			this.lblXRangeMin.Font = new System.Drawing.Font("Arial", 9F);
			this.lblXRangeMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lblXRangeMin.Location = new System.Drawing.Point(3, 28);
			this.lblXRangeMin.Name = "lblXRangeMin";
			this.lblXRangeMin.Size = new System.Drawing.Size(66, 15);
			this.lblXRangeMin.TabIndex = 20;
			this.lblXRangeMin.Text = "Range Min";
			this.lblXRangeMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblXRangeMax
			// 
			this.lblXRangeMax.AutoSize = true;
			this.lblXRangeMax.BackColor = System.Drawing.Color.Transparent;
			this.lblXRangeMax.Font = new System.Drawing.Font("Arial", 9F);
			this.lblXRangeMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lblXRangeMax.Location = new System.Drawing.Point(170, 26);
			this.lblXRangeMax.Name = "lblXRangeMax";
			this.lblXRangeMax.Size = new System.Drawing.Size(68, 15);
			this.lblXRangeMax.TabIndex = 19;
			this.lblXRangeMax.Text = "Range Max";
			this.lblXRangeMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblX
			// 
			this.lblX.AutoSize = true;
			this.lblX.BackColor = System.Drawing.Color.Transparent;
			this.lblX.Font = new System.Drawing.Font("Arial", 9F);
			this.lblX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lblX.Location = new System.Drawing.Point(118, 16);
			this.lblX.Name = "lblX";
			this.lblX.Size = new System.Drawing.Size(14, 15);
			this.lblX.TabIndex = 14;
			this.lblX.Text = "X";
			this.lblX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlMemory
			// 
			this.pnlMemory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlMemory.Controls.Add(this.pnlMemoryList);
			this.pnlMemory.Controls.Add(this.pnlMemoryMid);
			this.pnlMemory.Controls.Add(this.lblMemory);
			this.pnlMemory.Location = new System.Drawing.Point(341, 19);
			this.pnlMemory.Name = "pnlMemory";
			this.pnlMemory.Size = new System.Drawing.Size(328, 269);
			this.pnlMemory.TabIndex = 19;
			// 
			// pnlMemoryList
			// 
			this.pnlMemoryList.Controls.Add(this.dgvMemory);
			this.pnlMemoryList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMemoryList.Location = new System.Drawing.Point(0, 55);
			this.pnlMemoryList.Name = "pnlMemoryList";
			this.pnlMemoryList.Size = new System.Drawing.Size(324, 210);
			this.pnlMemoryList.TabIndex = 21;
			// 
			// dgvMemory
			// 
			this.dgvMemory.AllowUserToAddRows = false;
			this.dgvMemory.AllowUserToDeleteRows = false;
			this.dgvMemory.AllowUserToResizeColumns = false;
			this.dgvMemory.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvMemory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvMemory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvMemory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvMemory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvMemory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvMemory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmnColor});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvMemory.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvMemory.Location = new System.Drawing.Point(0, 0);
			this.dgvMemory.MultiSelect = false;
			this.dgvMemory.Name = "dgvMemory";
			this.dgvMemory.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvMemory.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvMemory.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvMemory.RowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvMemory.RowTemplate.Height = 21;
			this.dgvMemory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvMemory.Size = new System.Drawing.Size(262, 210);
			this.dgvMemory.TabIndex = 20;
			this.dgvMemory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMemory_CellValueChanged);
			this.dgvMemory.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvMemory_CellBeginEdit);
			this.dgvMemory.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvMemory_CellPainting);
			// 
			// clmnColor
			// 
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.clmnColor.DefaultCellStyle = dataGridViewCellStyle6;
			this.clmnColor.FillWeight = 30F;
			this.clmnColor.HeaderText = "";
			this.clmnColor.Name = "clmnColor";
			this.clmnColor.ReadOnly = true;
			this.clmnColor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.clmnColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// pnlMemoryMid
			// 
			this.pnlMemoryMid.Controls.Add(this.btnMove);
			this.pnlMemoryMid.Controls.Add(this.btnClear);
			this.pnlMemoryMid.Controls.Add(this.btnMemory);
			this.pnlMemoryMid.Controls.Add(this.btnAllClear);
			this.pnlMemoryMid.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMemoryMid.Location = new System.Drawing.Point(0, 19);
			this.pnlMemoryMid.Name = "pnlMemoryMid";
			this.pnlMemoryMid.Size = new System.Drawing.Size(324, 36);
			this.pnlMemoryMid.TabIndex = 22;
			// 
			// lblMemory
			// 
			this.lblMemory.BackColor = System.Drawing.Color.LightGray;
			this.lblMemory.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblMemory.Font = new System.Drawing.Font("Arial", 9F);
			this.lblMemory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
			this.lblMemory.Location = new System.Drawing.Point(0, 0);
			this.lblMemory.Name = "lblMemory";
			this.lblMemory.Size = new System.Drawing.Size(324, 19);
			this.lblMemory.TabIndex = 18;
			this.lblMemory.Text = "Memory";
			this.lblMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblOperatRange
			// 
			this.lblOperatRange.AutoSize = true;
			this.lblOperatRange.Font = new System.Drawing.Font("Arial", 9F);
			this.lblOperatRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lblOperatRange.Location = new System.Drawing.Point(12, 18);
			this.lblOperatRange.Name = "lblOperatRange";
			this.lblOperatRange.Size = new System.Drawing.Size(101, 15);
			this.lblOperatRange.TabIndex = 5;
			this.lblOperatRange.Text = "Operating Range";
			this.lblOperatRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblOperatRange.Visible = false;
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(74)))), ((int)(((byte)(100)))));
			this.pnlTop.Controls.Add(this.pictIcon);
			this.pnlTop.Controls.Add(this.btnAbs);
			this.pnlTop.Controls.Add(this.txtYPos);
			this.pnlTop.Controls.Add(this.lblYPos);
			this.pnlTop.Controls.Add(this.txtXPos);
			this.pnlTop.Controls.Add(this.lblXPos);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(681, 52);
			this.pnlTop.TabIndex = 8;
			// 
			// pictIcon
			// 
			this.pictIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictIcon.Image")));
			this.pictIcon.Location = new System.Drawing.Point(14, 20);
			this.pictIcon.Name = "pictIcon";
			this.pictIcon.Size = new System.Drawing.Size(22, 22);
			this.pictIcon.TabIndex = 25;
			this.pictIcon.TabStop = false;
			// 
			// lblYPos
			// 
			this.lblYPos.AutoSize = true;
			this.lblYPos.BackColor = System.Drawing.Color.Transparent;
			this.lblYPos.Font = new System.Drawing.Font("Arial", 8F);
			this.lblYPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lblYPos.Location = new System.Drawing.Point(195, 27);
			this.lblYPos.Name = "lblYPos";
			this.lblYPos.Size = new System.Drawing.Size(21, 14);
			this.lblYPos.TabIndex = 8;
			this.lblYPos.Text = "Y：";
			this.lblYPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblXPos
			// 
			this.lblXPos.AutoSize = true;
			this.lblXPos.BackColor = System.Drawing.Color.Transparent;
			this.lblXPos.Font = new System.Drawing.Font("Arial", 8F);
			this.lblXPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lblXPos.Location = new System.Drawing.Point(44, 27);
			this.lblXPos.Name = "lblXPos";
			this.lblXPos.Size = new System.Drawing.Size(20, 14);
			this.lblXPos.TabIndex = 6;
			this.lblXPos.Text = "X：";
			this.lblXPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(24)))), ((int)(((byte)(56)))));
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.btnClose);
			this.pnlBottom.Controls.Add(this.pnlOKCancel);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 384);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(681, 44);
			this.pnlBottom.TabIndex = 7;
			// 
			// pnlOKCancel
			// 
			this.pnlOKCancel.Controls.Add(this.btnCancel);
			this.pnlOKCancel.Controls.Add(this.btnOK);
			this.pnlOKCancel.Location = new System.Drawing.Point(451, 3);
			this.pnlOKCancel.Name = "pnlOKCancel";
			this.pnlOKCancel.Size = new System.Drawing.Size(200, 41);
			this.pnlOKCancel.TabIndex = 30;
			this.pnlOKCancel.Visible = false;
			// 
			// bgMoveWorker
			// 
			this.bgMoveWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgMoveWorker_DoWork);
			this.bgMoveWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgMoveWorker_RunWorkerCompleted);
			// 
			// bgEscapeWorker
			// 
			this.bgEscapeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgEscapeWorker_DoWork);
			this.bgEscapeWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgMoveWorker_RunWorkerCompleted);
			// 
			// txtYMax
			// 
			this.txtYMax.AcceptExtendChars = "";
			this.txtYMax.AcceptsAlpha = true;
			this.txtYMax.AcceptsDigit = true;
			this.txtYMax.AcceptsFull = true;
			this.txtYMax.AcceptsHalfKana = true;
			this.txtYMax.AcceptsSpace = true;
			this.txtYMax.AcceptsSymbol = true;
			this.txtYMax.BackColor = System.Drawing.Color.White;
			this.txtYMax.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtYMax.DisableBackColor = System.Drawing.SystemColors.ControlDark;
			this.txtYMax.FocusColor = System.Drawing.Color.White;
			this.txtYMax.Font = new System.Drawing.Font("Arial", 9F);
			this.txtYMax.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtYMax.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.Tab;
			this.txtYMax.Location = new System.Drawing.Point(23, 22);
			this.txtYMax.MaxByteLength = 0;
			this.txtYMax.Name = "txtYMax";
			this.txtYMax.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Right;
			this.txtYMax.PadChar = '0';
			this.txtYMax.PadEnabled = false;
			this.txtYMax.Selectable = true;
			this.txtYMax.SelectionEnabled = false;
			this.txtYMax.ShortcutsEnabled = false;
			this.txtYMax.Size = new System.Drawing.Size(90, 21);
			this.txtYMax.TabIndex = 18;
			this.txtYMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYMax_KeyPress);
			this.txtYMax.Enter += new System.EventHandler(this.txtYMax_Enter);
			this.txtYMax.Validating += new System.ComponentModel.CancelEventHandler(this.txtYMax_Validating);
			// 
			// txtYMin
			// 
			this.txtYMin.AcceptExtendChars = "";
			this.txtYMin.AcceptsAlpha = true;
			this.txtYMin.AcceptsDigit = true;
			this.txtYMin.AcceptsFull = true;
			this.txtYMin.AcceptsHalfKana = true;
			this.txtYMin.AcceptsSpace = true;
			this.txtYMin.AcceptsSymbol = true;
			this.txtYMin.BackColor = System.Drawing.Color.White;
			this.txtYMin.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtYMin.DisableBackColor = System.Drawing.SystemColors.ControlDark;
			this.txtYMin.FocusColor = System.Drawing.Color.White;
			this.txtYMin.Font = new System.Drawing.Font("Arial", 9F);
			this.txtYMin.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtYMin.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.Tab;
			this.txtYMin.Location = new System.Drawing.Point(23, 159);
			this.txtYMin.MaxByteLength = 0;
			this.txtYMin.Name = "txtYMin";
			this.txtYMin.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Right;
			this.txtYMin.PadChar = '0';
			this.txtYMin.PadEnabled = false;
			this.txtYMin.Selectable = true;
			this.txtYMin.SelectionEnabled = false;
			this.txtYMin.ShortcutsEnabled = false;
			this.txtYMin.Size = new System.Drawing.Size(90, 21);
			this.txtYMin.TabIndex = 19;
			this.txtYMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYMin_KeyPress);
			this.txtYMin.Enter += new System.EventHandler(this.txtYMin_Enter);
			this.txtYMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtYMin_Validating);
			// 
			// txtXMin
			// 
			this.txtXMin.AcceptExtendChars = "";
			this.txtXMin.AcceptsAlpha = true;
			this.txtXMin.AcceptsDigit = true;
			this.txtXMin.AcceptsFull = true;
			this.txtXMin.AcceptsHalfKana = true;
			this.txtXMin.AcceptsSpace = true;
			this.txtXMin.AcceptsSymbol = true;
			this.txtXMin.BackColor = System.Drawing.Color.White;
			this.txtXMin.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtXMin.DisableBackColor = System.Drawing.SystemColors.ControlDark;
			this.txtXMin.FocusColor = System.Drawing.Color.White;
			this.txtXMin.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtXMin.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtXMin.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.Tab;
			this.txtXMin.Location = new System.Drawing.Point(3, 3);
			this.txtXMin.MaxByteLength = 0;
			this.txtXMin.Name = "txtXMin";
			this.txtXMin.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Right;
			this.txtXMin.PadChar = '0';
			this.txtXMin.PadEnabled = false;
			this.txtXMin.Selectable = true;
			this.txtXMin.SelectionEnabled = false;
			this.txtXMin.ShortcutsEnabled = false;
			this.txtXMin.Size = new System.Drawing.Size(90, 21);
			this.txtXMin.TabIndex = 17;
			this.txtXMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtXMin_KeyPress);
			this.txtXMin.Enter += new System.EventHandler(this.txtXMin_Enter);
			this.txtXMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtXMin_Validating);
			// 
			// txtXMax
			// 
			this.txtXMax.AcceptExtendChars = "";
			this.txtXMax.AcceptsAlpha = true;
			this.txtXMax.AcceptsDigit = true;
			this.txtXMax.AcceptsFull = true;
			this.txtXMax.AcceptsHalfKana = true;
			this.txtXMax.AcceptsSpace = true;
			this.txtXMax.AcceptsSymbol = true;
			this.txtXMax.BackColor = System.Drawing.Color.White;
			this.txtXMax.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtXMax.DisableBackColor = System.Drawing.SystemColors.ControlDark;
			this.txtXMax.FocusColor = System.Drawing.Color.White;
			this.txtXMax.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtXMax.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtXMax.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.Tab;
			this.txtXMax.Location = new System.Drawing.Point(149, 3);
			this.txtXMax.MaxByteLength = 0;
			this.txtXMax.Name = "txtXMax";
			this.txtXMax.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Right;
			this.txtXMax.PadChar = '0';
			this.txtXMax.PadEnabled = false;
			this.txtXMax.Selectable = true;
			this.txtXMax.SelectionEnabled = false;
			this.txtXMax.ShortcutsEnabled = false;
			this.txtXMax.Size = new System.Drawing.Size(90, 21);
			this.txtXMax.TabIndex = 18;
			this.txtXMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtXMax_KeyPress);
			this.txtXMax.Enter += new System.EventHandler(this.txtXMax_Enter);
			this.txtXMax.Validating += new System.ComponentModel.CancelEventHandler(this.txtXMax_Validating);
			// 
			// btnReset
			// 
			this.btnReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
			this.btnReset.DisableBackColor = System.Drawing.SystemColors.Control;
			this.btnReset.DisableForeColor = System.Drawing.SystemColors.ControlText;
			this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReset.Font = new System.Drawing.Font("Arial", 9F);
			this.btnReset.ForeColor = System.Drawing.Color.LightGray;
			this.btnReset.Location = new System.Drawing.Point(245, 297);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(90, 24);
			this.btnReset.TabIndex = 38;
			this.btnReset.Text = "Range Reset";
			this.btnReset.UseVisualStyleBackColor = false;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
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
			this.cboStageSpeed.Location = new System.Drawing.Point(7, 299);
			this.cboStageSpeed.MaxDropDownItems = 10;
			this.cboStageSpeed.Name = "cboStageSpeed";
			this.cboStageSpeed.SelBackColor = System.Drawing.Color.Silver;
			this.cboStageSpeed.SelForeColor = System.Drawing.SystemColors.WindowText;
			this.cboStageSpeed.Size = new System.Drawing.Size(110, 21);
			this.cboStageSpeed.TabIndex = 37;
			// 
			// chkEscape
			// 
			this.chkEscape.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkEscape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
			this.chkEscape.DisableBackColor = System.Drawing.SystemColors.Control;
			this.chkEscape.DisableForeColor = System.Drawing.SystemColors.ControlText;
			this.chkEscape.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkEscape.Font = new System.Drawing.Font("Arial", 9F);
			this.chkEscape.ForeColor = System.Drawing.Color.Silver;
			this.chkEscape.Location = new System.Drawing.Point(155, 297);
			this.chkEscape.Name = "chkEscape";
			this.chkEscape.Size = new System.Drawing.Size(80, 24);
			this.chkEscape.TabIndex = 22;
			this.chkEscape.Text = "Escape";
			this.chkEscape.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkEscape.UseVisualStyleBackColor = true;
			this.chkEscape.CheckedChanged += new System.EventHandler(this.chkEscape_CheckedChanged);
			// 
			// btnMove
			// 
			this.btnMove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
			this.btnMove.DisableBackColor = System.Drawing.SystemColors.Control;
			this.btnMove.DisableForeColor = System.Drawing.SystemColors.ControlText;
			this.btnMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMove.Font = new System.Drawing.Font("Arial", 9F);
			this.btnMove.ForeColor = System.Drawing.Color.Silver;
			this.btnMove.Location = new System.Drawing.Point(80, 7);
			this.btnMove.Name = "btnMove";
			this.btnMove.Size = new System.Drawing.Size(67, 24);
			this.btnMove.TabIndex = 22;
			this.btnMove.Text = "Move";
			this.btnMove.UseVisualStyleBackColor = true;
			this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
			// 
			// btnClear
			// 
			this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
			this.btnClear.DisableBackColor = System.Drawing.SystemColors.Control;
			this.btnClear.DisableForeColor = System.Drawing.SystemColors.ControlText;
			this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClear.Font = new System.Drawing.Font("Arial", 9F);
			this.btnClear.ForeColor = System.Drawing.Color.LightGray;
			this.btnClear.Location = new System.Drawing.Point(174, 7);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(64, 24);
			this.btnClear.TabIndex = 21;
			this.btnClear.Text = "Clear";
			this.btnClear.UseVisualStyleBackColor = false;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnMemory
			// 
			this.btnMemory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
			this.btnMemory.DisableBackColor = System.Drawing.Color.DarkGray;
			this.btnMemory.DisableForeColor = System.Drawing.Color.Silver;
			this.btnMemory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMemory.Font = new System.Drawing.Font("Arial", 9F);
			this.btnMemory.ForeColor = System.Drawing.Color.LightGray;
			this.btnMemory.Location = new System.Drawing.Point(7, 7);
			this.btnMemory.Name = "btnMemory";
			this.btnMemory.Size = new System.Drawing.Size(67, 24);
			this.btnMemory.TabIndex = 20;
			this.btnMemory.Text = "Memory";
			this.btnMemory.UseVisualStyleBackColor = false;
			this.btnMemory.Click += new System.EventHandler(this.btnMemory_Click);
			// 
			// btnAllClear
			// 
			this.btnAllClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
			this.btnAllClear.DisableBackColor = System.Drawing.SystemColors.Control;
			this.btnAllClear.DisableForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAllClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAllClear.Font = new System.Drawing.Font("Arial", 9F);
			this.btnAllClear.ForeColor = System.Drawing.Color.LightGray;
			this.btnAllClear.Location = new System.Drawing.Point(251, 7);
			this.btnAllClear.Name = "btnAllClear";
			this.btnAllClear.Size = new System.Drawing.Size(64, 24);
			this.btnAllClear.TabIndex = 19;
			this.btnAllClear.Text = "All Clear";
			this.btnAllClear.UseVisualStyleBackColor = false;
			this.btnAllClear.Click += new System.EventHandler(this.btnAllClear_Click);
			// 
			// chkRange
			// 
			this.chkRange.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkRange.AutoSize = true;
			this.chkRange.DisableBackColor = System.Drawing.SystemColors.Control;
			this.chkRange.DisableForeColor = System.Drawing.SystemColors.ControlText;
			this.chkRange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkRange.Font = new System.Drawing.Font("Arial", 8F);
			this.chkRange.ForeColor = System.Drawing.SystemColors.MenuBar;
			this.chkRange.Location = new System.Drawing.Point(123, 13);
			this.chkRange.Name = "chkRange";
			this.chkRange.Size = new System.Drawing.Size(48, 24);
			this.chkRange.TabIndex = 6;
			this.chkRange.Text = "Range";
			this.chkRange.UseVisualStyleBackColor = true;
			this.chkRange.Visible = false;
			this.chkRange.CheckedChanged += new System.EventHandler(this.chkRange_CheckedChanged);
			// 
			// stageXY
			// 
			this.stageXY.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.stageXY.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.stageXY.ForeColor = System.Drawing.Color.Silver;
			this.stageXY.Location = new System.Drawing.Point(11, 13);
			this.stageXY.Name = "stageXY";
			this.stageXY.Size = new System.Drawing.Size(325, 302);
			this.stageXY.StageBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(20)))), ((int)(((byte)(55)))));
			this.stageXY.StageMode = MisaRo.StageCtrl.Mode.MOVE;
			this.stageXY.TabIndex = 21;
			this.stageXY.VisibleValueLine = true;
			this.stageXY.XMaximum = 34000D;
			this.stageXY.XMinimum = -34000D;
			this.stageXY.XRangeMax = 34000D;
			this.stageXY.XRangeMin = -34000D;
			this.stageXY.XRangeValueColor = System.Drawing.Color.Blue;
			this.stageXY.XValue = 0D;
			this.stageXY.XValueColor = System.Drawing.Color.Red;
			this.stageXY.YMaximum = 27000D;
			this.stageXY.YMinimum = -27000D;
			this.stageXY.YRangeMax = 27000D;
			this.stageXY.YRangeMin = -27000D;
			this.stageXY.YValue = 0D;
			// 
			// btnAbs
			// 
			this.btnAbs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
			this.btnAbs.DisableBackColor = System.Drawing.SystemColors.Control;
			this.btnAbs.DisableForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAbs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAbs.Font = new System.Drawing.Font("Arial", 9F);
			this.btnAbs.ForeColor = System.Drawing.Color.LightGray;
			this.btnAbs.Location = new System.Drawing.Point(361, 21);
			this.btnAbs.Name = "btnAbs";
			this.btnAbs.Size = new System.Drawing.Size(41, 24);
			this.btnAbs.TabIndex = 23;
			this.btnAbs.Text = "Abs";
			this.btnAbs.UseVisualStyleBackColor = false;
			this.btnAbs.Visible = false;
			this.btnAbs.Click += new System.EventHandler(this.btnAbs_Click);
			// 
			// txtYPos
			// 
			this.txtYPos.AcceptExtendChars = "";
			this.txtYPos.AcceptsAlpha = true;
			this.txtYPos.AcceptsDigit = true;
			this.txtYPos.AcceptsFull = true;
			this.txtYPos.AcceptsHalfKana = true;
			this.txtYPos.AcceptsSpace = true;
			this.txtYPos.AcceptsSymbol = true;
			this.txtYPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
			this.txtYPos.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtYPos.DisableBackColor = System.Drawing.SystemColors.ControlDark;
			this.txtYPos.FocusColor = System.Drawing.Color.Silver;
			this.txtYPos.Font = new System.Drawing.Font("Arial", 9F);
			this.txtYPos.ForeColor = System.Drawing.Color.Silver;
			this.txtYPos.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.Tab;
			this.txtYPos.Location = new System.Drawing.Point(221, 21);
			this.txtYPos.MaxByteLength = 0;
			this.txtYPos.Name = "txtYPos";
			this.txtYPos.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Right;
			this.txtYPos.PadChar = '0';
			this.txtYPos.PadEnabled = false;
			this.txtYPos.Selectable = false;
			this.txtYPos.SelectionEnabled = false;
			this.txtYPos.ShortcutsEnabled = false;
			this.txtYPos.Size = new System.Drawing.Size(110, 21);
			this.txtYPos.TabIndex = 7;
			// 
			// txtXPos
			// 
			this.txtXPos.AcceptExtendChars = "";
			this.txtXPos.AcceptsAlpha = true;
			this.txtXPos.AcceptsDigit = true;
			this.txtXPos.AcceptsFull = true;
			this.txtXPos.AcceptsHalfKana = true;
			this.txtXPos.AcceptsSpace = true;
			this.txtXPos.AcceptsSymbol = true;
			this.txtXPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
			this.txtXPos.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtXPos.DisableBackColor = System.Drawing.SystemColors.ControlDark;
			this.txtXPos.FocusColor = System.Drawing.Color.Silver;
			this.txtXPos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtXPos.ForeColor = System.Drawing.Color.Silver;
			this.txtXPos.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.Tab;
			this.txtXPos.Location = new System.Drawing.Point(70, 21);
			this.txtXPos.MaxByteLength = 0;
			this.txtXPos.Name = "txtXPos";
			this.txtXPos.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Right;
			this.txtXPos.PadChar = '0';
			this.txtXPos.PadEnabled = false;
			this.txtXPos.Selectable = false;
			this.txtXPos.SelectionEnabled = false;
			this.txtXPos.ShortcutsEnabled = false;
			this.txtXPos.Size = new System.Drawing.Size(110, 21);
			this.txtXPos.TabIndex = 0;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DisableBackColor = System.Drawing.SystemColors.Control;
			this.btnClose.DisableForeColor = System.Drawing.SystemColors.ControlText;
			this.btnClose.FlatAppearance.BorderSize = 2;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClose.ForeColor = System.Drawing.Color.LightGray;
			this.btnClose.Location = new System.Drawing.Point(550, 11);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 24);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DisableBackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.DisableForeColor = System.Drawing.SystemColors.ControlText;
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
			this.btnOK.DisableBackColor = System.Drawing.SystemColors.Control;
			this.btnOK.DisableForeColor = System.Drawing.SystemColors.ControlText;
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
			// frmXYStage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(681, 428);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmXYStage";
			this.Text = "XY Stage";
			this.Load += new System.EventHandler(this.frmXYStage_Load);
			this.VisibleChanged += new System.EventHandler(this.frmXYStage_VisibleChanged);
			this.Controls.SetChildIndex(this.pictMain, 0);
			this.Controls.SetChildIndex(this.pnlBottom, 0);
			this.Controls.SetChildIndex(this.pnlTop, 0);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.pictMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.pnlYReset.ResumeLayout(false);
			this.pnlYReset.PerformLayout();
			this.pnlXReset.ResumeLayout(false);
			this.pnlXReset.PerformLayout();
			this.pnlMemory.ResumeLayout(false);
			this.pnlMemoryList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvMemory)).EndInit();
			this.pnlMemoryMid.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictIcon)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.pnlOKCancel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pnlMain;
		private MisaRo.ExCheckBox chkRange;
		private System.Windows.Forms.Label lblOperatRange;
		private System.Windows.Forms.Panel pnlTop;
		private MisaRo.ExTextBox txtYPos;
		private System.Windows.Forms.Label lblYPos;
		private MisaRo.ExTextBox txtXPos;
		private System.Windows.Forms.Label lblXPos;
		private System.Windows.Forms.Panel pnlBottom;
		private MisaRo.ExButton btnClose;
		private MisaRo.ExButton btnAbs;
		private System.Windows.Forms.Label lblX;
		private System.Windows.Forms.Label lblY;
		private System.Windows.Forms.Panel pnlMemory;
		private System.Windows.Forms.Label lblMemory;
		private MisaRo.ExButton btnMemory;
		private MisaRo.ExButton btnAllClear;
		private System.Windows.Forms.Panel pnlMemoryList;
		private System.Windows.Forms.DataGridView dgvMemory;
		private System.Windows.Forms.Panel pnlMemoryMid;
		private MisaRo.ExButton btnClear;
		private System.Windows.Forms.PictureBox pictIcon;
		private MisaRo.StageCtrl stageXY;
		private System.Windows.Forms.Panel pnlOKCancel;
		private MisaRo.ExButton btnCancel;
		private MisaRo.ExButton btnOK;
		private MisaRo.ExCheckBox chkEscape;
		private MisaRo.CSCombBox cboStageSpeed;
		private MisaRo.ExTextBox txtXMin;
		private MisaRo.ExTextBox txtXMax;
		private MisaRo.ExTextBox txtYMin;
		private MisaRo.ExTextBox txtYMax;
		private MisaRo.ExButton btnReset;
		private System.Windows.Forms.Label lblXRangeMin;
		private System.Windows.Forms.Label lblXRangeMax;
		private System.Windows.Forms.Label lblYRangeMin;
		private System.Windows.Forms.Label lblYRangeMax;
		private System.Windows.Forms.Panel pnlYReset;
		private System.Windows.Forms.Panel pnlXReset;
		private MisaRo.ExButton btnMove;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmnColor;
		private System.ComponentModel.BackgroundWorker bgMoveWorker;
		private System.ComponentModel.BackgroundWorker bgEscapeWorker;
	}
}
