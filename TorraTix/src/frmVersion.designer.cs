namespace TorraTix
{
  partial class frmVersion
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVersion));
      this.btnOK = new System.Windows.Forms.Button();
      this.lblCopyright = new System.Windows.Forms.Label();
      this.pnlBottom = new System.Windows.Forms.Panel();
      this.lblDescription = new System.Windows.Forms.Label();
      this.lblVersion = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.lblFirmWareVer = new System.Windows.Forms.Label();
      this.pictImage = new System.Windows.Forms.PictureBox();
      this.lblSDK = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.pictMain)).BeginInit();
      this.pnlBottom.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictImage)).BeginInit();
      this.SuspendLayout();
      // 
      // pictMain
      // 
      this.pictMain.Location = new System.Drawing.Point(245, 349);
      this.pictMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pictMain.Size = new System.Drawing.Size(44, 35);
      // 
      // btnOK
      // 
      this.btnOK.Font = new System.Drawing.Font("Arial", 8F);
      this.btnOK.Location = new System.Drawing.Point(297, 24);
      this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 27);
      this.btnOK.TabIndex = 1;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // lblCopyright
      // 
      this.lblCopyright.AutoSize = true;
      this.lblCopyright.Font = new System.Drawing.Font("Arial", 8F);
      this.lblCopyright.Location = new System.Drawing.Point(89, 21);
      this.lblCopyright.Name = "lblCopyright";
      this.lblCopyright.Size = new System.Drawing.Size(56, 14);
      this.lblCopyright.TabIndex = 0;
      this.lblCopyright.Text = "CopyRight";
      this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnlBottom
      // 
      this.pnlBottom.Controls.Add(this.btnOK);
      this.pnlBottom.Controls.Add(this.lblCopyright);
      this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBottom.Location = new System.Drawing.Point(0, 245);
      this.pnlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pnlBottom.Name = "pnlBottom";
      this.pnlBottom.Size = new System.Drawing.Size(384, 65);
      this.pnlBottom.TabIndex = 0;
      // 
      // lblDescription
      // 
      this.lblDescription.AutoSize = true;
      this.lblDescription.Location = new System.Drawing.Point(108, 10);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size(156, 14);
      this.lblDescription.TabIndex = 3;
      this.lblDescription.Text = "ここにExeの説明が表示されます";
      // 
      // lblVersion
      // 
      this.lblVersion.AutoSize = true;
      this.lblVersion.Font = new System.Drawing.Font("Arial", 8F);
      this.lblVersion.Location = new System.Drawing.Point(149, 41);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size(120, 14);
      this.lblVersion.TabIndex = 2;
      this.lblVersion.Text = "TorraTix Version : V";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Arial", 8F);
      this.label1.Location = new System.Drawing.Point(204, 100);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(88, 42);
      this.label1.TabIndex = 5;
      this.label1.Text = "Ni-E\r\n    CPU1:Vxxxx\r\n    FPGA1:Vxxxx";
      // 
      // lblFirmWareVer
      // 
      this.lblFirmWareVer.AutoSize = true;
      this.lblFirmWareVer.Font = new System.Drawing.Font("Arial", 8F);
      this.lblFirmWareVer.Location = new System.Drawing.Point(119, 85);
      this.lblFirmWareVer.Name = "lblFirmWareVer";
      this.lblFirmWareVer.Size = new System.Drawing.Size(93, 14);
      this.lblFirmWareVer.TabIndex = 4;
      this.lblFirmWareVer.Text = "Firmware Version";
      // 
      // pictImage
      // 
      this.pictImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.pictImage.Image = global::TorraTix.Properties.Resources.Ni_Right;
      this.pictImage.Location = new System.Drawing.Point(5, 5);
      this.pictImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.pictImage.Name = "pictImage";
      this.pictImage.Size = new System.Drawing.Size(97, 107);
      this.pictImage.TabIndex = 1;
      this.pictImage.TabStop = false;
      // 
      // lblSDK
      // 
      this.lblSDK.AutoSize = true;
      this.lblSDK.Font = new System.Drawing.Font("Arial", 8F);
      this.lblSDK.Location = new System.Drawing.Point(175, 62);
      this.lblSDK.Name = "lblSDK";
      this.lblSDK.Size = new System.Drawing.Size(86, 14);
      this.lblSDK.TabIndex = 6;
      this.lblSDK.Text = "NiSDK Version : ";
      // 
      // frmVersion
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(384, 310);
      this.Controls.Add(this.lblSDK);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.lblFirmWareVer);
      this.Controls.Add(this.lblDescription);
      this.Controls.Add(this.lblVersion);
      this.Controls.Add(this.pictImage);
      this.Controls.Add(this.pnlBottom);
      this.Font = new System.Drawing.Font("Arial", 8F);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "frmVersion";
      this.Text = "Version";
      this.Load += new System.EventHandler(this.VersionForm_Load);
      this.VisibleChanged += new System.EventHandler(this.frmVersion_VisibleChanged);
      this.Controls.SetChildIndex(this.pnlBottom, 0);
      this.Controls.SetChildIndex(this.pictImage, 0);
      this.Controls.SetChildIndex(this.lblVersion, 0);
      this.Controls.SetChildIndex(this.lblDescription, 0);
      this.Controls.SetChildIndex(this.lblFirmWareVer, 0);
      this.Controls.SetChildIndex(this.label1, 0);
      this.Controls.SetChildIndex(this.pictMain, 0);
      this.Controls.SetChildIndex(this.lblSDK, 0);
      ((System.ComponentModel.ISupportInitialize)(this.pictMain)).EndInit();
      this.pnlBottom.ResumeLayout(false);
      this.pnlBottom.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictImage)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Label lblCopyright;
    private System.Windows.Forms.Panel pnlBottom;
    private System.Windows.Forms.Label lblDescription;
    private System.Windows.Forms.Label lblVersion;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lblFirmWareVer;
    private System.Windows.Forms.PictureBox pictImage;
    private System.Windows.Forms.Label lblSDK;
  }
}
