namespace MisaRo
{
    partial class StageCtrl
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StageCtrl));
            this.pnlStage = new System.Windows.Forms.Panel();
            this.pnlMaskRight = new System.Windows.Forms.Panel();
            this.pnlMaskTop = new System.Windows.Forms.Panel();
            this.pnlMaskLeft = new System.Windows.Forms.Panel();
            this.pnlMaskBottom = new System.Windows.Forms.Panel();
            this.pnlXValue = new System.Windows.Forms.Panel();
            this.pnlXValueMax = new System.Windows.Forms.Panel();
            this.pnlYValue = new System.Windows.Forms.Panel();
            this.pnlXValueMin = new System.Windows.Forms.Panel();
            this.pnlYValueMin = new System.Windows.Forms.Panel();
            this.pnlYValueMax = new System.Windows.Forms.Panel();
            this.pnlBack = new System.Windows.Forms.Panel();
            this.sliderXRange = new HorizontalTrackBar();
            this.sliderYRange = new VerticalTrackBar();
            this.pnlStage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sliderXRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderYRange)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlStage
            // 
            this.pnlStage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlStage.BackgroundImage")));
            this.pnlStage.Controls.Add(this.pnlMaskRight);
            this.pnlStage.Controls.Add(this.pnlMaskTop);
            this.pnlStage.Controls.Add(this.pnlMaskLeft);
            this.pnlStage.Controls.Add(this.pnlMaskBottom);
            this.pnlStage.Controls.Add(this.pnlXValue);
            this.pnlStage.Controls.Add(this.pnlXValueMax);
            this.pnlStage.Controls.Add(this.pnlYValue);
            this.pnlStage.Controls.Add(this.pnlXValueMin);
            this.pnlStage.Controls.Add(this.pnlYValueMin);
            this.pnlStage.Controls.Add(this.pnlYValueMax);
            this.pnlStage.Location = new System.Drawing.Point(117, 41);
            this.pnlStage.Name = "pnlStage";
            this.pnlStage.Size = new System.Drawing.Size(185, 185);
            this.pnlStage.TabIndex = 2;
            this.pnlStage.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlStage_Paint);
            this.pnlStage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlStage_MouseClick);
            // 
            // pnlMaskRight
            // 
            this.pnlMaskRight.Location = new System.Drawing.Point(157, 0);
            this.pnlMaskRight.Name = "pnlMaskRight";
            this.pnlMaskRight.Size = new System.Drawing.Size(185, 185);
            this.pnlMaskRight.TabIndex = 5;
            // 
            // pnlMaskTop
            // 
            this.pnlMaskTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.pnlMaskTop.Location = new System.Drawing.Point(0, 0);
            this.pnlMaskTop.Name = "pnlMaskTop";
            this.pnlMaskTop.Size = new System.Drawing.Size(185, 0);
            this.pnlMaskTop.TabIndex = 7;
            // 
            // pnlMaskLeft
            // 
            this.pnlMaskLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlMaskLeft.Name = "pnlMaskLeft";
            this.pnlMaskLeft.Size = new System.Drawing.Size(0, 185);
            this.pnlMaskLeft.TabIndex = 7;
            // 
            // pnlMaskBottom
            // 
            this.pnlMaskBottom.Location = new System.Drawing.Point(0, 165);
            this.pnlMaskBottom.Name = "pnlMaskBottom";
            this.pnlMaskBottom.Size = new System.Drawing.Size(185, 185);
            this.pnlMaskBottom.TabIndex = 6;
            // 
            // pnlXValue
            // 
            this.pnlXValue.BackColor = System.Drawing.Color.Red;
            this.pnlXValue.Location = new System.Drawing.Point(133, 0);
            this.pnlXValue.Name = "pnlXValue";
            this.pnlXValue.Size = new System.Drawing.Size(1, 200);
            this.pnlXValue.TabIndex = 9;
            this.pnlXValue.Visible = false;
            // 
            // pnlXValueMax
            // 
            this.pnlXValueMax.BackColor = System.Drawing.Color.Red;
            this.pnlXValueMax.Location = new System.Drawing.Point(101, 0);
            this.pnlXValueMax.Name = "pnlXValueMax";
            this.pnlXValueMax.Size = new System.Drawing.Size(2, 200);
            this.pnlXValueMax.TabIndex = 7;
            // 
            // pnlYValue
            // 
            this.pnlYValue.BackColor = System.Drawing.Color.Red;
            this.pnlYValue.Location = new System.Drawing.Point(0, 65);
            this.pnlYValue.Name = "pnlYValue";
            this.pnlYValue.Size = new System.Drawing.Size(200, 1);
            this.pnlYValue.TabIndex = 8;
            this.pnlYValue.Visible = false;
            // 
            // pnlXValueMin
            // 
            this.pnlXValueMin.BackColor = System.Drawing.Color.Red;
            this.pnlXValueMin.Location = new System.Drawing.Point(24, 0);
            this.pnlXValueMin.Name = "pnlXValueMin";
            this.pnlXValueMin.Size = new System.Drawing.Size(2, 200);
            this.pnlXValueMin.TabIndex = 6;
            // 
            // pnlYValueMin
            // 
            this.pnlYValueMin.BackColor = System.Drawing.Color.Red;
            this.pnlYValueMin.Location = new System.Drawing.Point(0, 175);
            this.pnlYValueMin.Name = "pnlYValueMin";
            this.pnlYValueMin.Size = new System.Drawing.Size(200, 2);
            this.pnlYValueMin.TabIndex = 5;
            // 
            // pnlYValueMax
            // 
            this.pnlYValueMax.BackColor = System.Drawing.Color.Red;
            this.pnlYValueMax.Location = new System.Drawing.Point(0, 24);
            this.pnlYValueMax.Name = "pnlYValueMax";
            this.pnlYValueMax.Size = new System.Drawing.Size(200, 2);
            this.pnlYValueMax.TabIndex = 4;
            // 
            // pnlBack
            // 
            this.pnlBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(50)))), ((int)(((byte)(85)))));
            this.pnlBack.Location = new System.Drawing.Point(117, 41);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(185, 185);
            this.pnlBack.TabIndex = 5;
            // 
            // sliderXRange
            // 
            this.sliderXRange.DispMarker = false;
            this.sliderXRange.LargeChange = 0D;
            this.sliderXRange.LimitSliderColor = System.Drawing.Color.SlateBlue;
            this.sliderXRange.Location = new System.Drawing.Point(55, 228);
            this.sliderXRange.Maximum = 390000D;
            this.sliderXRange.Minimum = 0D;
            this.sliderXRange.Name = "sliderXRange";
            this.sliderXRange.NeedCheckNowValue = false;
            this.sliderXRange.Size = new System.Drawing.Size(304, 62);
            this.sliderXRange.SliderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.sliderXRange.SmallChange = 0D;
            this.sliderXRange.TabIndex = 4;
            this.sliderXRange.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.sliderXRange.TrackBarForeColor = System.Drawing.Color.Black;
            this.sliderXRange.TrackBarMode = HorizontalTrackBar.Mode.RangeSetting;
            this.sliderXRange.Value = 0D;
            this.sliderXRange.ValueMax = 390000D;
            this.sliderXRange.ValueMin = 0D;
            this.sliderXRange.VisibleValue = true;
            this.sliderXRange.LimitValueChanged += new HorizontalTrackBar.LimitValueChangedEventHandler(this.sliderXRange_LimitValueChanged);
            // 
            // sliderYRange
            // 
            this.sliderYRange.BackColor = System.Drawing.Color.Transparent;
            this.sliderYRange.DispMarker = false;
            this.sliderYRange.LargeChange = 0D;
            this.sliderYRange.LimitSliderColor = System.Drawing.Color.SlateBlue;
            this.sliderYRange.Location = new System.Drawing.Point(2, 16);
            this.sliderYRange.Maximum = 130000D;
            this.sliderYRange.Minimum = 0D;
            this.sliderYRange.Name = "sliderYRange";
            this.sliderYRange.NeedCheckNowValue = false;
            this.sliderYRange.Size = new System.Drawing.Size(126, 230);
            this.sliderYRange.SliderAlignment = VerticalTrackBar.Alignment.Left;
            this.sliderYRange.SliderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.sliderYRange.SmallChange = 0D;
            this.sliderYRange.TabIndex = 3;
            this.sliderYRange.TrackBarAlignment = VerticalTrackBar.Alignment.Right;
            this.sliderYRange.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.sliderYRange.TrackBarForeColor = System.Drawing.Color.Black;
            this.sliderYRange.TrackBarMode = VerticalTrackBar.Mode.RangeSetting;
            this.sliderYRange.Value = 0D;
            this.sliderYRange.ValueMax = 80000D;
            this.sliderYRange.ValueMin = 0D;
            this.sliderYRange.VisibleValue = true;
            this.sliderYRange.LimitValueChanged += new VerticalTrackBar.LimitValueChangedEventHandler(this.sliderYRange_LimitValueChanged);
            // 
            // StageCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.Controls.Add(this.pnlStage);
            this.Controls.Add(this.sliderXRange);
            this.Controls.Add(this.sliderYRange);
            this.Controls.Add(this.pnlBack);
            this.Name = "StageCtrl";
            this.Size = new System.Drawing.Size(361, 294);
            this.Load += new System.EventHandler(this.StageCtrl_Load);
            this.pnlStage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sliderXRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderYRange)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlStage;
        private System.Windows.Forms.Panel pnlXValueMax;
        private System.Windows.Forms.Panel pnlXValueMin;
        private System.Windows.Forms.Panel pnlYValueMin;
        private System.Windows.Forms.Panel pnlYValueMax;
        private System.Windows.Forms.Panel pnlXValue;
        private System.Windows.Forms.Panel pnlYValue;
        private VerticalTrackBar sliderYRange;
        private HorizontalTrackBar sliderXRange;
        private System.Windows.Forms.Panel pnlMaskTop;
        private System.Windows.Forms.Panel pnlMaskLeft;
        private System.Windows.Forms.Panel pnlMaskBottom;
        private System.Windows.Forms.Panel pnlMaskRight;
        private System.Windows.Forms.Panel pnlBack;
    }
}
