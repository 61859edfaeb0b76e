namespace TorraTix
{
    partial class frmXYLimit
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXYLimit));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnGetYLower = new System.Windows.Forms.Button();
            this.btnMemory = new System.Windows.Forms.Button();
            this.btnGetYUpper = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnGetXLower = new System.Windows.Forms.Button();
            this.btnGetXupper = new System.Windows.Forms.Button();
            this.pnlLimit = new System.Windows.Forms.Panel();
            this.lblXUpper = new System.Windows.Forms.Label();
            this.lblYLower = new System.Windows.Forms.Label();
            this.lblYUpper = new System.Windows.Forms.Label();
            this.lblXLower = new System.Windows.Forms.Label();
            this.txtYUpper = new MisaRo.ExTextBox();
            this.txtYLower = new MisaRo.ExTextBox();
            this.txtXUpper = new MisaRo.ExTextBox();
            this.txtXLower = new MisaRo.ExTextBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pictIcon = new System.Windows.Forms.PictureBox();
            this.txtYPosition = new MisaRo.ExTextBox();
            this.lblY = new System.Windows.Forms.Label();
            this.txtXPosition = new MisaRo.ExTextBox();
            this.lblX = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlLimit.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictIcon)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(31, 40, 71);
            this.pnlMain.Controls.Add(this.btnGetYLower);
            this.pnlMain.Controls.Add(this.btnMemory);
            this.pnlMain.Controls.Add(this.btnGetYUpper);
            this.pnlMain.Controls.Add(this.btnDefault);
            this.pnlMain.Controls.Add(this.btnGetXLower);
            this.pnlMain.Controls.Add(this.btnGetXupper);
            this.pnlMain.Controls.Add(this.pnlLimit);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 52);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(304, 183);
            this.pnlMain.TabIndex = 1;
            // 
            // btnGetYLower
            // 
            this.btnGetYLower.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetYLower.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGetYLower.ForeColor = System.Drawing.Color.LightGray;
            this.btnGetYLower.Location = new System.Drawing.Point(25, 141);
            this.btnGetYLower.Name = "btnGetYLower";
            this.btnGetYLower.Size = new System.Drawing.Size(39, 24);
            this.btnGetYLower.TabIndex = 3;
            this.btnGetYLower.Text = "Get";
            this.btnGetYLower.UseVisualStyleBackColor = true;
            this.btnGetYLower.Click += new System.EventHandler(this.btnSetYLower_Click);
            // 
            // btnMemory
            // 
            this.btnMemory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMemory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMemory.ForeColor = System.Drawing.Color.LightGray;
            this.btnMemory.Location = new System.Drawing.Point(162, 13);
            this.btnMemory.Name = "btnMemory";
            this.btnMemory.Size = new System.Drawing.Size(80, 24);
            this.btnMemory.TabIndex = 1;
            this.btnMemory.Text = "Memory";
            this.btnMemory.UseVisualStyleBackColor = true;
            this.btnMemory.Click += new System.EventHandler(this.btnMemory_Click);
            // 
            // btnGetYUpper
            // 
            this.btnGetYUpper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetYUpper.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGetYUpper.ForeColor = System.Drawing.Color.LightGray;
            this.btnGetYUpper.Location = new System.Drawing.Point(25, 115);
            this.btnGetYUpper.Name = "btnGetYUpper";
            this.btnGetYUpper.Size = new System.Drawing.Size(39, 24);
            this.btnGetYUpper.TabIndex = 2;
            this.btnGetYUpper.Text = "Get";
            this.btnGetYUpper.UseVisualStyleBackColor = true;
            this.btnGetYUpper.Click += new System.EventHandler(this.btnSetYUpper_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.CausesValidation = false;
            this.btnDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefault.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDefault.ForeColor = System.Drawing.Color.LightGray;
            this.btnDefault.Location = new System.Drawing.Point(76, 13);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(80, 24);
            this.btnDefault.TabIndex = 0;
            this.btnDefault.Text = "default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnGetXLower
            // 
            this.btnGetXLower.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetXLower.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGetXLower.ForeColor = System.Drawing.Color.LightGray;
            this.btnGetXLower.Location = new System.Drawing.Point(25, 77);
            this.btnGetXLower.Name = "btnGetXLower";
            this.btnGetXLower.Size = new System.Drawing.Size(39, 24);
            this.btnGetXLower.TabIndex = 1;
            this.btnGetXLower.Text = "Get";
            this.btnGetXLower.UseVisualStyleBackColor = true;
            this.btnGetXLower.Click += new System.EventHandler(this.btnSetXLower_Click);
            // 
            // btnGetXupper
            // 
            this.btnGetXupper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetXupper.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGetXupper.ForeColor = System.Drawing.Color.LightGray;
            this.btnGetXupper.Location = new System.Drawing.Point(25, 50);
            this.btnGetXupper.Name = "btnGetXupper";
            this.btnGetXupper.Size = new System.Drawing.Size(39, 24);
            this.btnGetXupper.TabIndex = 0;
            this.btnGetXupper.Text = "Get";
            this.btnGetXupper.UseVisualStyleBackColor = true;
            this.btnGetXupper.Click += new System.EventHandler(this.btnSetXupper_Click);
            // 
            // pnlLimit
            // 
            this.pnlLimit.Controls.Add(this.lblXUpper);
            this.pnlLimit.Controls.Add(this.lblYLower);
            this.pnlLimit.Controls.Add(this.lblYUpper);
            this.pnlLimit.Controls.Add(this.lblXLower);
            this.pnlLimit.Controls.Add(this.txtYUpper);
            this.pnlLimit.Controls.Add(this.txtYLower);
            this.pnlLimit.Controls.Add(this.txtXUpper);
            this.pnlLimit.Controls.Add(this.txtXLower);
            this.pnlLimit.Location = new System.Drawing.Point(76, 43);
            this.pnlLimit.Name = "pnlLimit";
            this.pnlLimit.Size = new System.Drawing.Size(196, 134);
            this.pnlLimit.TabIndex = 4;
            // 
            // lblXUpper
            // 
            this.lblXUpper.AutoSize = true;
            this.lblXUpper.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXUpper.ForeColor = System.Drawing.Color.LightGray;
            this.lblXUpper.Location = new System.Drawing.Point(3, 13);
            this.lblXUpper.Name = "lblXUpper";
            this.lblXUpper.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblXUpper.Size = new System.Drawing.Size(44, 15);
            this.lblXUpper.TabIndex = 0;
            this.lblXUpper.Text = "XMax : ";
            // 
            // lblYLower
            // 
            this.lblYLower.AutoSize = true;
            this.lblYLower.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYLower.ForeColor = System.Drawing.Color.LightGray;
            this.lblYLower.Location = new System.Drawing.Point(3, 102);
            this.lblYLower.Name = "lblYLower";
            this.lblYLower.Size = new System.Drawing.Size(42, 15);
            this.lblYLower.TabIndex = 6;
            this.lblYLower.Text = "YMin : ";
            // 
            // lblYUpper
            // 
            this.lblYUpper.AutoSize = true;
            this.lblYUpper.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYUpper.ForeColor = System.Drawing.Color.LightGray;
            this.lblYUpper.Location = new System.Drawing.Point(3, 77);
            this.lblYUpper.Name = "lblYUpper";
            this.lblYUpper.Size = new System.Drawing.Size(44, 15);
            this.lblYUpper.TabIndex = 4;
            this.lblYUpper.Text = "YMax : ";
            // 
            // lblXLower
            // 
            this.lblXLower.AutoSize = true;
            this.lblXLower.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXLower.ForeColor = System.Drawing.Color.LightGray;
            this.lblXLower.Location = new System.Drawing.Point(3, 38);
            this.lblXLower.Name = "lblXLower";
            this.lblXLower.Size = new System.Drawing.Size(42, 15);
            this.lblXLower.TabIndex = 2;
            this.lblXLower.Text = "XMin : ";
            // 
            // txtYUpper
            // 
            this.txtYUpper.AcceptExtendChars = "";
            this.txtYUpper.AcceptsAlpha = true;
            this.txtYUpper.AcceptsDigit = true;
            this.txtYUpper.AcceptsFull = true;
            this.txtYUpper.AcceptsHalfKana = true;
            this.txtYUpper.AcceptsSpace = true;
            this.txtYUpper.AcceptsSymbol = true;
            this.txtYUpper.BackColor = System.Drawing.Color.White;
            this.txtYUpper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYUpper.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtYUpper.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtYUpper.FocusColor = System.Drawing.Color.White;
            this.txtYUpper.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYUpper.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtYUpper.GetFocusMotion = default(MisaRo.FormedTextBox.ForcusGetMotion);
            this.txtYUpper.Location = new System.Drawing.Point(63, 73);
            this.txtYUpper.MaxByteLength = 0;
            this.txtYUpper.MaxLength = 8;
            this.txtYUpper.Name = "txtYUpper";
            this.txtYUpper.PadAlign = default(MisaRo.FormedTextBox.PadAlignConstants);
            this.txtYUpper.PadChar = '0';
            this.txtYUpper.PadEnabled = false;
            this.txtYUpper.Selectable = true;
            this.txtYUpper.SelectionEnabled = false;
            this.txtYUpper.Size = new System.Drawing.Size(122, 21);
            this.txtYUpper.TabIndex = 5;
            this.txtYUpper.TabStop = false;
            this.txtYUpper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYUpper_KeyPress);
            this.txtYUpper.Enter += new System.EventHandler(this.txtYUpper_Enter);
            this.txtYUpper.Validating += new System.ComponentModel.CancelEventHandler(this.txtYUpper_Validating);
            // 
            // txtYLower
            // 
            this.txtYLower.AcceptExtendChars = "";
            this.txtYLower.AcceptsAlpha = true;
            this.txtYLower.AcceptsDigit = true;
            this.txtYLower.AcceptsFull = true;
            this.txtYLower.AcceptsHalfKana = true;
            this.txtYLower.AcceptsSpace = true;
            this.txtYLower.AcceptsSymbol = true;
            this.txtYLower.BackColor = System.Drawing.Color.White;
            this.txtYLower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYLower.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtYLower.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtYLower.FocusColor = System.Drawing.Color.White;
            this.txtYLower.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYLower.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtYLower.GetFocusMotion = default(MisaRo.FormedTextBox.ForcusGetMotion);
            this.txtYLower.Location = new System.Drawing.Point(63, 98);
            this.txtYLower.MaxByteLength = 0;
            this.txtYLower.MaxLength = 8;
            this.txtYLower.Name = "txtYLower";
            this.txtYLower.PadAlign = default(MisaRo.FormedTextBox.PadAlignConstants);
            this.txtYLower.PadChar = '0';
            this.txtYLower.PadEnabled = false;
            this.txtYLower.Selectable = true;
            this.txtYLower.SelectionEnabled = false;
            this.txtYLower.Size = new System.Drawing.Size(122, 21);
            this.txtYLower.TabIndex = 7;
            this.txtYLower.TabStop = false;
            this.txtYLower.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYLower_KeyPress);
            this.txtYLower.Enter += new System.EventHandler(this.txtYLower_Enter);
            this.txtYLower.Validating += new System.ComponentModel.CancelEventHandler(this.txtYLower_Validating);
            // 
            // txtXUpper
            // 
            this.txtXUpper.AcceptExtendChars = "";
            this.txtXUpper.AcceptsAlpha = true;
            this.txtXUpper.AcceptsDigit = true;
            this.txtXUpper.AcceptsFull = true;
            this.txtXUpper.AcceptsHalfKana = true;
            this.txtXUpper.AcceptsSpace = true;
            this.txtXUpper.AcceptsSymbol = true;
            this.txtXUpper.BackColor = System.Drawing.Color.White;
            this.txtXUpper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtXUpper.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtXUpper.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtXUpper.FocusColor = System.Drawing.Color.White;
            this.txtXUpper.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXUpper.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtXUpper.GetFocusMotion = default(MisaRo.FormedTextBox.ForcusGetMotion);
            this.txtXUpper.Location = new System.Drawing.Point(63, 9);
            this.txtXUpper.MaxByteLength = 0;
            this.txtXUpper.MaxLength = 8;
            this.txtXUpper.Name = "txtXUpper";
            this.txtXUpper.PadAlign = default(MisaRo.FormedTextBox.PadAlignConstants);
            this.txtXUpper.PadChar = '0';
            this.txtXUpper.PadEnabled = false;
            this.txtXUpper.Selectable = true;
            this.txtXUpper.SelectionEnabled = false;
            this.txtXUpper.Size = new System.Drawing.Size(122, 21);
            this.txtXUpper.TabIndex = 1;
            this.txtXUpper.TabStop = false;
            this.txtXUpper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtXUpper_KeyPress);
            this.txtXUpper.Enter += new System.EventHandler(this.txtXUpper_Enter);
            this.txtXUpper.Validating += new System.ComponentModel.CancelEventHandler(this.txtXUpper_Validating);
            // 
            // txtXLower
            // 
            this.txtXLower.AcceptExtendChars = "";
            this.txtXLower.AcceptsAlpha = true;
            this.txtXLower.AcceptsDigit = true;
            this.txtXLower.AcceptsFull = true;
            this.txtXLower.AcceptsHalfKana = true;
            this.txtXLower.AcceptsSpace = true;
            this.txtXLower.AcceptsSymbol = true;
            this.txtXLower.BackColor = System.Drawing.Color.White;
            this.txtXLower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtXLower.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtXLower.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtXLower.FocusColor = System.Drawing.Color.White;
            this.txtXLower.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXLower.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtXLower.GetFocusMotion = default(MisaRo.FormedTextBox.ForcusGetMotion);
            this.txtXLower.Location = new System.Drawing.Point(63, 34);
            this.txtXLower.MaxByteLength = 0;
            this.txtXLower.MaxLength = 8;
            this.txtXLower.Name = "txtXLower";
            this.txtXLower.PadAlign = default(MisaRo.FormedTextBox.PadAlignConstants);
            this.txtXLower.PadChar = '0';
            this.txtXLower.PadEnabled = false;
            this.txtXLower.Selectable = true;
            this.txtXLower.SelectionEnabled = false;
            this.txtXLower.Size = new System.Drawing.Size(122, 21);
            this.txtXLower.TabIndex = 3;
            this.txtXLower.TabStop = false;
            this.txtXLower.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtXLower_KeyPress);
            this.txtXLower.Enter += new System.EventHandler(this.txtXLower_Enter);
            this.txtXLower.Validating += new System.ComponentModel.CancelEventHandler(this.txtXLower_Validating);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(62, 74, 100);
            this.pnlTop.Controls.Add(this.pictIcon);
            this.pnlTop.Controls.Add(this.txtYPosition);
            this.pnlTop.Controls.Add(this.lblY);
            this.pnlTop.Controls.Add(this.txtXPosition);
            this.pnlTop.Controls.Add(this.lblX);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(304, 52);
            this.pnlTop.TabIndex = 0;
            // 
            // pictIcon
            // 
            this.pictIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictIcon.Image")));
            this.pictIcon.Location = new System.Drawing.Point(12, 15);
            this.pictIcon.Name = "pictIcon";
            this.pictIcon.Size = new System.Drawing.Size(22, 22);
            this.pictIcon.TabIndex = 24;
            this.pictIcon.TabStop = false;
            // 
            // txtYPosition
            // 
            this.txtYPosition.AcceptExtendChars = "";
            this.txtYPosition.AcceptsAlpha = true;
            this.txtYPosition.AcceptsDigit = true;
            this.txtYPosition.AcceptsFull = true;
            this.txtYPosition.AcceptsHalfKana = true;
            this.txtYPosition.AcceptsSpace = true;
            this.txtYPosition.AcceptsSymbol = true;
            this.txtYPosition.BackColor = System.Drawing.Color.FromArgb(35, 50, 85);
            this.txtYPosition.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtYPosition.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtYPosition.FocusColor = System.Drawing.Color.Silver;
            this.txtYPosition.Font = new System.Drawing.Font("Arial", 9F);
            this.txtYPosition.ForeColor = System.Drawing.Color.Silver;
            this.txtYPosition.GetFocusMotion = default(MisaRo.FormedTextBox.ForcusGetMotion);
            this.txtYPosition.Location = new System.Drawing.Point(195, 16);
            this.txtYPosition.MaxByteLength = 0;
            this.txtYPosition.Name = "txtYPosition";
            this.txtYPosition.PadAlign = default(MisaRo.FormedTextBox.PadAlignConstants);
            this.txtYPosition.PadChar = '0';
            this.txtYPosition.PadEnabled = false;
            this.txtYPosition.ReadOnly = true;
            this.txtYPosition.Selectable = false;
            this.txtYPosition.SelectionEnabled = false;
            this.txtYPosition.Size = new System.Drawing.Size(100, 21);
            this.txtYPosition.TabIndex = 3;
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.BackColor = System.Drawing.Color.Transparent;
            this.lblY.Font = new System.Drawing.Font("Arial", 8F);
            this.lblY.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblY.Location = new System.Drawing.Point(168, 20);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(21, 14);
            this.lblY.TabIndex = 2;
            this.lblY.Text = "Y：";
            this.lblY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtXPosition
            // 
            this.txtXPosition.AcceptExtendChars = "";
            this.txtXPosition.AcceptsAlpha = true;
            this.txtXPosition.AcceptsDigit = true;
            this.txtXPosition.AcceptsFull = true;
            this.txtXPosition.AcceptsHalfKana = true;
            this.txtXPosition.AcceptsSpace = true;
            this.txtXPosition.AcceptsSymbol = true;
            this.txtXPosition.BackColor = System.Drawing.Color.FromArgb(35, 50, 85);
            this.txtXPosition.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtXPosition.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtXPosition.FocusColor = System.Drawing.Color.Silver;
            this.txtXPosition.Font = new System.Drawing.Font("Arial", 9F);
            this.txtXPosition.ForeColor = System.Drawing.Color.Silver;
            this.txtXPosition.GetFocusMotion = default(MisaRo.FormedTextBox.ForcusGetMotion);
            this.txtXPosition.Location = new System.Drawing.Point(62, 16);
            this.txtXPosition.MaxByteLength = 0;
            this.txtXPosition.Name = "txtXPosition";
            this.txtXPosition.PadAlign = default(MisaRo.FormedTextBox.PadAlignConstants);
            this.txtXPosition.PadChar = '0';
            this.txtXPosition.PadEnabled = false;
            this.txtXPosition.ReadOnly = true;
            this.txtXPosition.Selectable = false;
            this.txtXPosition.SelectionEnabled = false;
            this.txtXPosition.Size = new System.Drawing.Size(100, 21);
            this.txtXPosition.TabIndex = 1;
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.BackColor = System.Drawing.Color.Transparent;
            this.lblX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblX.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblX.Location = new System.Drawing.Point(40, 18);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(20, 15);
            this.lblX.TabIndex = 0;
            this.lblX.Text = "X：";
            this.lblX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(16, 24, 56);
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 235);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(304, 40);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.CausesValidation = false;
            this.btnClose.FlatAppearance.BorderSize = 2;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.LightGray;
            this.btnClose.Location = new System.Drawing.Point(204, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmXYLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 275);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmXYLimit";
            this.Text = "XY Limit";
            this.VisibleChanged += new System.EventHandler(this.frmXYSetting_VisibleChanged);
            this.Controls.SetChildIndex(this.pictMain, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlLimit.ResumeLayout(false);
            this.pnlLimit.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictIcon)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private MisaRo.ExTextBox txtXPosition;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblX;
        private MisaRo.ExTextBox txtYPosition;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Panel pnlLimit;
        private System.Windows.Forms.Label lblXUpper;
        private System.Windows.Forms.Label lblYLower;
        private System.Windows.Forms.Label lblYUpper;
        private System.Windows.Forms.Label lblXLower;
        private MisaRo.ExTextBox txtYUpper;
        private MisaRo.ExTextBox txtYLower;
        private MisaRo.ExTextBox txtXUpper;
        private MisaRo.ExTextBox txtXLower;
        private System.Windows.Forms.Button btnMemory;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.PictureBox pictIcon;
        private System.Windows.Forms.Button btnGetYLower;
        private System.Windows.Forms.Button btnGetYUpper;
        private System.Windows.Forms.Button btnGetXLower;
        private System.Windows.Forms.Button btnGetXupper;
    }
}
