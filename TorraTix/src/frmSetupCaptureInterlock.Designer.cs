namespace TorraTix {
    partial class frmSetupCaptureInterlock {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlCaptureInterlock = new System.Windows.Forms.Panel();
            this.grpCapture = new System.Windows.Forms.GroupBox();
            this.pnlFL2 = new System.Windows.Forms.Panel();
            this.lblFL2 = new System.Windows.Forms.Label();
            this.chkFL2 = new MisaRo.EnableButton();
            this.cmbFL2 = new System.Windows.Forms.ComboBox();
            this.pnlFL1 = new System.Windows.Forms.Panel();
            this.lblFL1 = new System.Windows.Forms.Label();
            this.chkFL1 = new MisaRo.EnableButton();
            this.cmbFL1 = new System.Windows.Forms.ComboBox();
            this.pnlPath = new System.Windows.Forms.Panel();
            this.lblPath = new System.Windows.Forms.Label();
            this.cmbPath = new System.Windows.Forms.ComboBox();
            this.chkPath = new MisaRo.EnableButton();
            this.pnlCaptureInterlock.SuspendLayout();
            this.grpCapture.SuspendLayout();
            this.pnlFL2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFL2)).BeginInit();
            this.pnlFL1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFL1)).BeginInit();
            this.pnlPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPath)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCaptureInterlock
            // 
            this.pnlCaptureInterlock.Controls.Add(this.grpCapture);
            this.pnlCaptureInterlock.Location = new System.Drawing.Point(0, 0);
            this.pnlCaptureInterlock.Name = "pnlCaptureInterlock";
            this.pnlCaptureInterlock.Size = new System.Drawing.Size(522, 334);
            this.pnlCaptureInterlock.TabIndex = 0;
            // 
            // grpCapture
            // 
            this.grpCapture.Controls.Add(this.pnlFL2);
            this.grpCapture.Controls.Add(this.pnlFL1);
            this.grpCapture.Controls.Add(this.pnlPath);
            this.grpCapture.Location = new System.Drawing.Point(12, 12);
            this.grpCapture.Name = "grpCapture";
            this.grpCapture.Size = new System.Drawing.Size(244, 288);
            this.grpCapture.TabIndex = 0;
            this.grpCapture.TabStop = false;
            this.grpCapture.Text = "Capture";
            // 
            // pnlFL2
            // 
            this.pnlFL2.Controls.Add(this.lblFL2);
            this.pnlFL2.Controls.Add(this.chkFL2);
            this.pnlFL2.Controls.Add(this.cmbFL2);
            this.pnlFL2.Location = new System.Drawing.Point(29, 168);
            this.pnlFL2.Name = "pnlFL2";
            this.pnlFL2.Size = new System.Drawing.Size(193, 69);
            this.pnlFL2.TabIndex = 11;
            // 
            // lblFL2
            // 
            this.lblFL2.AutoSize = true;
            this.lblFL2.Font = new System.Drawing.Font("Arial", 9F);
            this.lblFL2.Location = new System.Drawing.Point(12, 10);
            this.lblFL2.Name = "lblFL2";
            this.lblFL2.Size = new System.Drawing.Size(76, 15);
            this.lblFL2.TabIndex = 5;
            this.lblFL2.Text = "Filter Turret2";
            // 
            // chkFL2
            // 
            this.chkFL2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFL2.AutoSize = true;
            this.chkFL2.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkFL2.CustomOffText = "";
            this.chkFL2.CustomOnText = "";
            this.chkFL2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkFL2.Font = new System.Drawing.Font("Arial", 9F);
            this.chkFL2.IsOnOffButton = true;
            this.chkFL2.Location = new System.Drawing.Point(15, 28);
            this.chkFL2.Name = "chkFL2";
            this.chkFL2.Size = new System.Drawing.Size(40, 25);
            this.chkFL2.TabIndex = 7;
            this.chkFL2.Text = "OFF";
            this.chkFL2.UseVisualStyleBackColor = true;
            // 
            // cmbFL2
            // 
            this.cmbFL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFL2.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbFL2.FormattingEnabled = true;
            this.cmbFL2.Location = new System.Drawing.Point(61, 32);
            this.cmbFL2.Name = "cmbFL2";
            this.cmbFL2.Size = new System.Drawing.Size(121, 23);
            this.cmbFL2.TabIndex = 8;
            // 
            // pnlFL1
            // 
            this.pnlFL1.Controls.Add(this.lblFL1);
            this.pnlFL1.Controls.Add(this.chkFL1);
            this.pnlFL1.Controls.Add(this.cmbFL1);
            this.pnlFL1.Location = new System.Drawing.Point(29, 93);
            this.pnlFL1.Name = "pnlFL1";
            this.pnlFL1.Size = new System.Drawing.Size(193, 69);
            this.pnlFL1.TabIndex = 10;
            // 
            // lblFL1
            // 
            this.lblFL1.AutoSize = true;
            this.lblFL1.Font = new System.Drawing.Font("Arial", 9F);
            this.lblFL1.Location = new System.Drawing.Point(12, 10);
            this.lblFL1.Name = "lblFL1";
            this.lblFL1.Size = new System.Drawing.Size(69, 15);
            this.lblFL1.TabIndex = 3;
            this.lblFL1.Text = "Filter Turret";
            // 
            // chkFL1
            // 
            this.chkFL1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFL1.AutoSize = true;
            this.chkFL1.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkFL1.CustomOffText = "";
            this.chkFL1.CustomOnText = "";
            this.chkFL1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkFL1.Font = new System.Drawing.Font("Arial", 9F);
            this.chkFL1.IsOnOffButton = true;
            this.chkFL1.Location = new System.Drawing.Point(15, 28);
            this.chkFL1.Name = "chkFL1";
            this.chkFL1.Size = new System.Drawing.Size(40, 25);
            this.chkFL1.TabIndex = 6;
            this.chkFL1.Text = "OFF";
            this.chkFL1.UseVisualStyleBackColor = true;
            // 
            // cmbFL1
            // 
            this.cmbFL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFL1.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbFL1.FormattingEnabled = true;
            this.cmbFL1.Location = new System.Drawing.Point(61, 32);
            this.cmbFL1.Name = "cmbFL1";
            this.cmbFL1.Size = new System.Drawing.Size(121, 23);
            this.cmbFL1.TabIndex = 4;
            // 
            // pnlPath
            // 
            this.pnlPath.Controls.Add(this.lblPath);
            this.pnlPath.Controls.Add(this.cmbPath);
            this.pnlPath.Controls.Add(this.chkPath);
            this.pnlPath.Location = new System.Drawing.Point(29, 18);
            this.pnlPath.Name = "pnlPath";
            this.pnlPath.Size = new System.Drawing.Size(193, 69);
            this.pnlPath.TabIndex = 9;
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPath.Location = new System.Drawing.Point(12, 10);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(32, 15);
            this.lblPath.TabIndex = 0;
            this.lblPath.Text = "Path";
            // 
            // cmbPath
            // 
            this.cmbPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPath.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbPath.FormattingEnabled = true;
            this.cmbPath.Location = new System.Drawing.Point(61, 35);
            this.cmbPath.Name = "cmbPath";
            this.cmbPath.Size = new System.Drawing.Size(121, 23);
            this.cmbPath.TabIndex = 2;
            // 
            // chkPath
            // 
            this.chkPath.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkPath.AutoSize = true;
            this.chkPath.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkPath.CustomOffText = "";
            this.chkPath.CustomOnText = "";
            this.chkPath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkPath.Font = new System.Drawing.Font("Arial", 9F);
            this.chkPath.IsOnOffButton = true;
            this.chkPath.Location = new System.Drawing.Point(15, 33);
            this.chkPath.Name = "chkPath";
            this.chkPath.Size = new System.Drawing.Size(40, 25);
            this.chkPath.TabIndex = 1;
            this.chkPath.Text = "OFF";
            this.chkPath.UseVisualStyleBackColor = true;
            // 
            // frmSetupCaptureInterlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlCaptureInterlock);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupCaptureInterlock";
            this.Text = "frmSetupCapture";
            this.pnlCaptureInterlock.ResumeLayout(false);
            this.grpCapture.ResumeLayout(false);
            this.pnlFL2.ResumeLayout(false);
            this.pnlFL2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFL2)).EndInit();
            this.pnlFL1.ResumeLayout(false);
            this.pnlFL1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFL1)).EndInit();
            this.pnlPath.ResumeLayout(false);
            this.pnlPath.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPath)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCaptureInterlock;
        private System.Windows.Forms.GroupBox grpCapture;
        private System.Windows.Forms.Label lblPath;
        private MisaRo.EnableButton chkPath;
        private System.Windows.Forms.ComboBox cmbPath;
        private System.Windows.Forms.Label lblFL1;
        private System.Windows.Forms.Label lblFL2;
        private System.Windows.Forms.ComboBox cmbFL1;
        private System.Windows.Forms.ComboBox cmbFL2;
        private MisaRo.EnableButton chkFL2;
        private MisaRo.EnableButton chkFL1;
        private System.Windows.Forms.Panel pnlPath;
        private System.Windows.Forms.Panel pnlFL2;
        private System.Windows.Forms.Panel pnlFL1;
    }
}
