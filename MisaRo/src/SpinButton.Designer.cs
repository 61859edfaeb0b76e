namespace MisaRo

{

  partial class SpinButton

  {

    /// <summary>必要なデザイナ変数です。</summary>

    private System.ComponentModel.IContainer components = null;



    /// <summary>使用中のリソースをすべてクリーンアップします。</summary>

    /// <param name="disposing">マネージリソースが破棄される場合 true</param>

    protected override void Dispose(bool disposing)

    {

      if (disposing && (components != null))

      {

        components.Dispose();

      }

      base.Dispose(disposing);

    }



    #region コンポーネント デザイナで生成されたコード



    private void InitializeComponent()

    {

      this.components = new System.ComponentModel.Container();

      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpinButton));

      this.pctUpBtn = new System.Windows.Forms.PictureBox();

      this.pctDownBtn = new System.Windows.Forms.PictureBox();

      this.timer1 = new System.Windows.Forms.Timer(this.components);

      ((System.ComponentModel.ISupportInitialize)(this.pctUpBtn)).BeginInit();

      ((System.ComponentModel.ISupportInitialize)(this.pctDownBtn)).BeginInit();

      this.SuspendLayout();

      // 

      // pctUpBtn

      // 

      this.pctUpBtn.BackColor = System.Drawing.Color.Transparent;

      this.pctUpBtn.Dock = System.Windows.Forms.DockStyle.Top;

      this.pctUpBtn.Image = ((System.Drawing.Image)(resources.GetObject("pctUpBtn.Image")));

      this.pctUpBtn.Location = new System.Drawing.Point(0, 0);

      this.pctUpBtn.Name = "pctUpBtn";

      this.pctUpBtn.Size = new System.Drawing.Size(14, 10);

      this.pctUpBtn.TabIndex = 0;

      this.pctUpBtn.TabStop = false;

      // 

      // pctDownBtn

      // 

      this.pctDownBtn.BackColor = System.Drawing.Color.Transparent;

      this.pctDownBtn.Dock = System.Windows.Forms.DockStyle.Bottom;

      this.pctDownBtn.Image = ((System.Drawing.Image)(resources.GetObject("pctDownBtn.Image")));

      this.pctDownBtn.Location = new System.Drawing.Point(0, 13);

      this.pctDownBtn.Name = "pctDownBtn";

      this.pctDownBtn.Size = new System.Drawing.Size(14, 11);

      this.pctDownBtn.TabIndex = 1;

      this.pctDownBtn.TabStop = false;

      // 

      // timer1

      // 

      this.timer1.Interval = 500;

      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

      // 

      // SpinButton

      // 

      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);

      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;

      this.Controls.Add(this.pctDownBtn);

      this.Controls.Add(this.pctUpBtn);

      this.Name = "SpinButton";

      this.Size = new System.Drawing.Size(14, 24);

      this.Load += new System.EventHandler(this.SpinButton_Load);

      ((System.ComponentModel.ISupportInitialize)(this.pctUpBtn)).EndInit();

      ((System.ComponentModel.ISupportInitialize)(this.pctDownBtn)).EndInit();

      this.ResumeLayout(false);

    }



    #endregion



    private System.Windows.Forms.PictureBox pctUpBtn;

    private System.Windows.Forms.PictureBox pctDownBtn;

    private System.Windows.Forms.Timer timer1;

  }

}
