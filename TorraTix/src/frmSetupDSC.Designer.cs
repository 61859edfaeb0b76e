namespace TorraTix
{
    partial class frmSetupDSC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlSetDSC = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDSCPosition = new System.Windows.Forms.Label();
            this.lblDSCMaker = new System.Windows.Forms.Label();
            this.cboDSC2Pos = new System.Windows.Forms.ComboBox();
            this.cboDSC1Pos = new System.Windows.Forms.ComboBox();
            this.cboDSC2 = new System.Windows.Forms.ComboBox();
            this.lblDSC2 = new System.Windows.Forms.Label();
            this.cboDSC1 = new System.Windows.Forms.ComboBox();
            this.lblDSC1 = new System.Windows.Forms.Label();
            this.grpShutter = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboDIAShutterPort = new System.Windows.Forms.ComboBox();
            this.lblShutter2 = new System.Windows.Forms.Label();
            this.cboEPIShutterPort = new System.Windows.Forms.ComboBox();
            this.lblShutter1 = new System.Windows.Forms.Label();
            this.pnlSetDSC.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpShutter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSetDSC
            // 
            this.pnlSetDSC.Controls.Add(this.groupBox1);
            this.pnlSetDSC.Controls.Add(this.grpShutter);
            this.pnlSetDSC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSetDSC.Location = new System.Drawing.Point(0, 0);
            this.pnlSetDSC.Name = "pnlSetDSC";
            this.pnlSetDSC.Size = new System.Drawing.Size(522, 334);
            this.pnlSetDSC.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblDSCPosition);
            this.groupBox1.Controls.Add(this.lblDSCMaker);
            this.groupBox1.Controls.Add(this.cboDSC2Pos);
            this.groupBox1.Controls.Add(this.cboDSC1Pos);
            this.groupBox1.Controls.Add(this.cboDSC2);
            this.groupBox1.Controls.Add(this.lblDSC2);
            this.groupBox1.Controls.Add(this.cboDSC1);
            this.groupBox1.Controls.Add(this.lblDSC1);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(18, 115);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(476, 107);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DSC";
            // 
            // lblDSCPosition
            // 
            this.lblDSCPosition.AutoSize = true;
            this.lblDSCPosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDSCPosition.Location = new System.Drawing.Point(286, 21);
            this.lblDSCPosition.Name = "lblDSCPosition";
            this.lblDSCPosition.Size = new System.Drawing.Size(32, 15);
            this.lblDSCPosition.TabIndex = 7;
            this.lblDSCPosition.Text = "Type";
            // 
            // lblDSCMaker
            // 
            this.lblDSCMaker.AutoSize = true;
            this.lblDSCMaker.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDSCMaker.Location = new System.Drawing.Point(138, 21);
            this.lblDSCMaker.Name = "lblDSCMaker";
            this.lblDSCMaker.Size = new System.Drawing.Size(40, 15);
            this.lblDSCMaker.TabIndex = 6;
            this.lblDSCMaker.Text = "Brand";
            // 
            // cboDSC2Pos
            // 
            this.cboDSC2Pos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDSC2Pos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDSC2Pos.FormattingEnabled = true;
            this.cboDSC2Pos.Location = new System.Drawing.Point(255, 72);
            this.cboDSC2Pos.Name = "cboDSC2Pos";
            this.cboDSC2Pos.Size = new System.Drawing.Size(121, 23);
            this.cboDSC2Pos.TabIndex = 5;
            // 
            // cboDSC1Pos
            // 
            this.cboDSC1Pos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDSC1Pos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDSC1Pos.FormattingEnabled = true;
            this.cboDSC1Pos.Location = new System.Drawing.Point(255, 36);
            this.cboDSC1Pos.Name = "cboDSC1Pos";
            this.cboDSC1Pos.Size = new System.Drawing.Size(121, 23);
            this.cboDSC1Pos.TabIndex = 4;
            // 
            // cboDSC2
            // 
            this.cboDSC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDSC2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDSC2.FormattingEnabled = true;
            this.cboDSC2.Location = new System.Drawing.Point(108, 72);
            this.cboDSC2.Name = "cboDSC2";
            this.cboDSC2.Size = new System.Drawing.Size(121, 23);
            this.cboDSC2.TabIndex = 3;
            // 
            // lblDSC2
            // 
            this.lblDSC2.AutoSize = true;
            this.lblDSC2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDSC2.Location = new System.Drawing.Point(43, 75);
            this.lblDSC2.Name = "lblDSC2";
            this.lblDSC2.Size = new System.Drawing.Size(52, 15);
            this.lblDSC2.TabIndex = 2;
            this.lblDSC2.Text = "DSC 2 : ";
            // 
            // cboDSC1
            // 
            this.cboDSC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDSC1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDSC1.FormattingEnabled = true;
            this.cboDSC1.Location = new System.Drawing.Point(108, 36);
            this.cboDSC1.Name = "cboDSC1";
            this.cboDSC1.Size = new System.Drawing.Size(121, 23);
            this.cboDSC1.TabIndex = 1;
            // 
            // lblDSC1
            // 
            this.lblDSC1.AutoSize = true;
            this.lblDSC1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDSC1.Location = new System.Drawing.Point(43, 39);
            this.lblDSC1.Name = "lblDSC1";
            this.lblDSC1.Size = new System.Drawing.Size(52, 15);
            this.lblDSC1.TabIndex = 0;
            this.lblDSC1.Text = "DSC 1 : ";
            // 
            // grpShutter
            // 
            this.grpShutter.Controls.Add(this.label7);
            this.grpShutter.Controls.Add(this.cboDIAShutterPort);
            this.grpShutter.Controls.Add(this.lblShutter2);
            this.grpShutter.Controls.Add(this.cboEPIShutterPort);
            this.grpShutter.Controls.Add(this.lblShutter1);
            this.grpShutter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpShutter.Location = new System.Drawing.Point(18, 9);
            this.grpShutter.Name = "grpShutter";
            this.grpShutter.Size = new System.Drawing.Size(476, 100);
            this.grpShutter.TabIndex = 0;
            this.grpShutter.TabStop = false;
            this.grpShutter.Text = "Shutter";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(138, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 15);
            this.label7.TabIndex = 8;
            this.label7.Text = "Type";
            // 
            // cboDIAShutterPort
            // 
            this.cboDIAShutterPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDIAShutterPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDIAShutterPort.FormattingEnabled = true;
            this.cboDIAShutterPort.Location = new System.Drawing.Point(108, 69);
            this.cboDIAShutterPort.Name = "cboDIAShutterPort";
            this.cboDIAShutterPort.Size = new System.Drawing.Size(121, 23);
            this.cboDIAShutterPort.TabIndex = 3;
            this.cboDIAShutterPort.SelectedIndexChanged += new System.EventHandler(this.cboDIAShutterPort_SelectedIndexChanged);
            // 
            // lblShutter2
            // 
            this.lblShutter2.AutoSize = true;
            this.lblShutter2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShutter2.Location = new System.Drawing.Point(9, 72);
            this.lblShutter2.Name = "lblShutter2";
            this.lblShutter2.Size = new System.Drawing.Size(101, 15);
            this.lblShutter2.TabIndex = 2;
            this.lblShutter2.Text = "DIA Shutter Port : ";
            // 
            // cboEPIShutterPort
            // 
            this.cboEPIShutterPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEPIShutterPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEPIShutterPort.FormattingEnabled = true;
            this.cboEPIShutterPort.Location = new System.Drawing.Point(108, 33);
            this.cboEPIShutterPort.Name = "cboEPIShutterPort";
            this.cboEPIShutterPort.Size = new System.Drawing.Size(121, 23);
            this.cboEPIShutterPort.TabIndex = 1;
            this.cboEPIShutterPort.SelectedIndexChanged += new System.EventHandler(this.cboEPIShutterPort_SelectedIndexChanged);
            // 
            // lblShutter1
            // 
            this.lblShutter1.AutoSize = true;
            this.lblShutter1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShutter1.Location = new System.Drawing.Point(9, 36);
            this.lblShutter1.Name = "lblShutter1";
            this.lblShutter1.Size = new System.Drawing.Size(102, 15);
            this.lblShutter1.TabIndex = 0;
            this.lblShutter1.Text = "EPI Shutter Port : ";
            // 
            // frmSetupDSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlSetDSC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupDSC";
            this.Text = "frmSetupControl";
            this.pnlSetDSC.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpShutter.ResumeLayout(false);
            this.grpShutter.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlSetDSC;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblDSCPosition;
        private System.Windows.Forms.Label lblDSCMaker;
        private System.Windows.Forms.ComboBox cboDSC2Pos;
        private System.Windows.Forms.ComboBox cboDSC1Pos;
        private System.Windows.Forms.ComboBox cboDSC2;
        private System.Windows.Forms.Label lblDSC2;
        private System.Windows.Forms.ComboBox cboDSC1;
        private System.Windows.Forms.Label lblDSC1;
        private System.Windows.Forms.GroupBox grpShutter;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboDIAShutterPort;
        private System.Windows.Forms.Label lblShutter2;
        private System.Windows.Forms.ComboBox cboEPIShutterPort;
        private System.Windows.Forms.Label lblShutter1;
    }
}
