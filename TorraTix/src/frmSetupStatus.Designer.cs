namespace TorraTix
{
    partial class frmSetupStatus
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.rpSysName = new System.Windows.Forms.GroupBox();
            this.txtSysInfo = new MisaRo.ExTextBox();
            this.txtSysName = new MisaRo.ExTextBox();
            this.lblSystemName = new System.Windows.Forms.Label();
            this.pnlStatus.SuspendLayout();
            this.rpSysName.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.rpSysName);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatus.Location = new System.Drawing.Point(0, 0);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(522, 334);
            this.pnlStatus.TabIndex = 3;
            // 
            // rpSysName
            // 
            this.rpSysName.Controls.Add(this.txtSysInfo);
            this.rpSysName.Controls.Add(this.txtSysName);
            this.rpSysName.Controls.Add(this.lblSystemName);
            this.rpSysName.Location = new System.Drawing.Point(18, 9);
            this.rpSysName.Name = "rpSysName";
            this.rpSysName.Size = new System.Drawing.Size(476, 313);
            this.rpSysName.TabIndex = 1;
            this.rpSysName.TabStop = false;
            // 
            // txtSysInfo
            // 
            this.txtSysInfo.AcceptExtendChars = "";
            this.txtSysInfo.AcceptsAlpha = false;
            this.txtSysInfo.AcceptsDigit = false;
            this.txtSysInfo.AcceptsFull = false;
            this.txtSysInfo.AcceptsHalfKana = false;
            this.txtSysInfo.AcceptsSpace = false;
            this.txtSysInfo.AcceptsSymbol = false;
            this.txtSysInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSysInfo.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSysInfo.FocusColor = System.Drawing.Color.Empty;
            this.txtSysInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysInfo.GetFocusMotion = default(MisaRo.FormedTextBox.ForcusGetMotion);
            this.txtSysInfo.Location = new System.Drawing.Point(14, 44);
            this.txtSysInfo.MaxByteLength = 0;
            this.txtSysInfo.Multiline = true;
            this.txtSysInfo.Name = "txtSysInfo";
            this.txtSysInfo.PadAlign = default(MisaRo.FormedTextBox.PadAlignConstants);
            this.txtSysInfo.PadChar = '0';
            this.txtSysInfo.PadEnabled = false;
            this.txtSysInfo.ReadOnly = true;
            this.txtSysInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSysInfo.Selectable = false;
            this.txtSysInfo.SelectionEnabled = false;
            this.txtSysInfo.Size = new System.Drawing.Size(445, 252);
            this.txtSysInfo.TabIndex = 2;
            // 
            // txtSysName
            // 
            this.txtSysName.AcceptExtendChars = "";
            this.txtSysName.AcceptsAlpha = true;
            this.txtSysName.AcceptsDigit = true;
            this.txtSysName.AcceptsFull = false;
            this.txtSysName.AcceptsHalfKana = false;
            this.txtSysName.AcceptsSpace = false;
            this.txtSysName.AcceptsSymbol = false;
            this.txtSysName.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtSysName.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtSysName.FocusColor = System.Drawing.Color.Empty;
            this.txtSysName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysName.GetFocusMotion = default(MisaRo.FormedTextBox.ForcusGetMotion);
            this.txtSysName.Location = new System.Drawing.Point(138, 12);
            this.txtSysName.MaxByteLength = 0;
            this.txtSysName.Name = "txtSysName";
            this.txtSysName.PadAlign = default(MisaRo.FormedTextBox.PadAlignConstants);
            this.txtSysName.PadChar = '0';
            this.txtSysName.PadEnabled = false;
            this.txtSysName.ReadOnly = true;
            this.txtSysName.Selectable = false;
            this.txtSysName.SelectionEnabled = false;
            this.txtSysName.Size = new System.Drawing.Size(169, 26);
            this.txtSysName.TabIndex = 1;
            // 
            // lblSystemName
            // 
            this.lblSystemName.AutoSize = true;
            this.lblSystemName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemName.Location = new System.Drawing.Point(11, 15);
            this.lblSystemName.Name = "lblSystemName";
            this.lblSystemName.Size = new System.Drawing.Size(111, 18);
            this.lblSystemName.TabIndex = 0;
            this.lblSystemName.Text = "System name :";
            // 
            // frmSetupStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupStatus";
            this.Text = "frmSetupSystemStatus";
            this.pnlStatus.ResumeLayout(false);
            this.rpSysName.ResumeLayout(false);
            this.rpSysName.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.GroupBox rpSysName;
        private MisaRo.ExTextBox txtSysInfo;
        private MisaRo.ExTextBox txtSysName;
        private System.Windows.Forms.Label lblSystemName;
    }
}
