using System.Windows.Forms;

namespace MisaRo
{
    partial class HorizontalTrackBar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel pnlDispValue;
        private Label lblRangeMin;
        private Label lblRangeMax;
        private PictureBox pctSliderMax;
        private Panel pnlTrackBar;
        private PictureBox pctSliderMin;
        private PictureBox pctSliderNow;
        private Panel pnlMarker;
        private Panel pnlBar;
        private Panel pnlBarBottom;
        private Panel pnlBarTop;
        private Label lblMax;
        private Label lblMin;
        private ImageList imageList1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HorizontalTrackBar));
            this.pnlDispValue = new System.Windows.Forms.Panel();
            this.lblRangeMin = new System.Windows.Forms.Label();
            this.lblRangeMax = new System.Windows.Forms.Label();
            this.pctSliderMax = new System.Windows.Forms.PictureBox();
            this.pnlTrackBar = new System.Windows.Forms.Panel();
            this.pnlMarker = new System.Windows.Forms.Panel();
            this.pctSliderMin = new System.Windows.Forms.PictureBox();
            this.pctSliderNow = new System.Windows.Forms.PictureBox();
            this.pnlBar = new System.Windows.Forms.Panel();
            this.pnlBarBottom = new System.Windows.Forms.Panel();
            this.pnlBarTop = new System.Windows.Forms.Panel();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlDispValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctSliderMax)).BeginInit();
            this.pnlTrackBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctSliderMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSliderNow)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDispValue
            // 
            this.pnlDispValue.Controls.Add(this.lblRangeMin);
            this.pnlDispValue.Controls.Add(this.lblRangeMax);
            this.pnlDispValue.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDispValue.Location = new System.Drawing.Point(0, 39);
            this.pnlDispValue.Name = "pnlDispValue";
            this.pnlDispValue.Size = new System.Drawing.Size(225, 23);
            this.pnlDispValue.TabIndex = 10;
            // 
            // lblRangeMin
            // 
            this.lblRangeMin.BackColor = System.Drawing.SystemColors.Control;
            this.lblRangeMin.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRangeMin.Location = new System.Drawing.Point(55, 5);
            this.lblRangeMin.Name = "lblRangeMin";
            this.lblRangeMin.Size = new System.Drawing.Size(49, 14);
            this.lblRangeMin.TabIndex = 6;
            this.lblRangeMin.Text = "-15000";
            // 
            // lblRangeMax
            // 
            this.lblRangeMax.BackColor = System.Drawing.SystemColors.Control;
            this.lblRangeMax.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRangeMax.Location = new System.Drawing.Point(119, 5);
            this.lblRangeMax.Name = "lblRangeMax";
            this.lblRangeMax.Size = new System.Drawing.Size(49, 14);
            this.lblRangeMax.TabIndex = 5;
            this.lblRangeMax.Text = "5000";
            this.lblRangeMax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pctSliderMax
            // 
            this.pctSliderMax.BackColor = System.Drawing.Color.Transparent;
            this.pctSliderMax.Location = new System.Drawing.Point(148, 16);
            this.pctSliderMax.Name = "pctSliderMax";
            this.pctSliderMax.Size = new System.Drawing.Size(9, 21);
            this.pctSliderMax.TabIndex = 12;
            this.pctSliderMax.TabStop = false;
            // 
            // pnlTrackBar
            // 
            this.pnlTrackBar.Controls.Add(this.pctSliderMax);
            this.pnlTrackBar.Controls.Add(this.pnlMarker);
            this.pnlTrackBar.Controls.Add(this.pctSliderMin);
            this.pnlTrackBar.Controls.Add(this.pctSliderNow);
            this.pnlTrackBar.Controls.Add(this.pnlBar);
            this.pnlTrackBar.Controls.Add(this.pnlBarBottom);
            this.pnlTrackBar.Controls.Add(this.pnlBarTop);
            this.pnlTrackBar.Controls.Add(this.lblMax);
            this.pnlTrackBar.Controls.Add(this.lblMin);
            this.pnlTrackBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTrackBar.Location = new System.Drawing.Point(0, 0);
            this.pnlTrackBar.Name = "pnlTrackBar";
            this.pnlTrackBar.Size = new System.Drawing.Size(225, 42);
            this.pnlTrackBar.TabIndex = 9;
            // 
            // pnlMarker
            // 
            this.pnlMarker.BackColor = System.Drawing.Color.Red;
            this.pnlMarker.Location = new System.Drawing.Point(95, 13);
            this.pnlMarker.Name = "pnlMarker";
            this.pnlMarker.Size = new System.Drawing.Size(4, 7);
            this.pnlMarker.TabIndex = 7;
            // 
            // pctSliderMin
            // 
            this.pctSliderMin.BackColor = System.Drawing.Color.Transparent;
            this.pctSliderMin.Location = new System.Drawing.Point(69, 16);
            this.pctSliderMin.Name = "pctSliderMin";
            this.pctSliderMin.Size = new System.Drawing.Size(9, 21);
            this.pctSliderMin.TabIndex = 11;
            this.pctSliderMin.TabStop = false;
            // 
            // pctSliderNow
            // 
            this.pctSliderNow.BackColor = System.Drawing.Color.Transparent;
            this.pctSliderNow.Location = new System.Drawing.Point(108, 16);
            this.pctSliderNow.Name = "pctSliderNow";
            this.pctSliderNow.Size = new System.Drawing.Size(9, 21);
            this.pctSliderNow.TabIndex = 10;
            this.pctSliderNow.TabStop = false;
            // 
            // pnlBar
            // 
            this.pnlBar.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlBar.Location = new System.Drawing.Point(63, 13);
            this.pnlBar.Name = "pnlBar";
            this.pnlBar.Size = new System.Drawing.Size(100, 7);
            this.pnlBar.TabIndex = 9;
            // 
            // pnlBarBottom
            // 
            this.pnlBarBottom.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlBarBottom.Location = new System.Drawing.Point(58, 3);
            this.pnlBarBottom.Name = "pnlBarBottom";
            this.pnlBarBottom.Size = new System.Drawing.Size(5, 26);
            this.pnlBarBottom.TabIndex = 6;
            // 
            // pnlBarTop
            // 
            this.pnlBarTop.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlBarTop.Location = new System.Drawing.Point(163, 3);
            this.pnlBarTop.Name = "pnlBarTop";
            this.pnlBarTop.Size = new System.Drawing.Size(5, 26);
            this.pnlBarTop.TabIndex = 5;
            // 
            // lblMax
            // 
            this.lblMax.Font = new System.Drawing.Font("Arial", 9F);
            this.lblMax.Location = new System.Drawing.Point(174, 19);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(49, 14);
            this.lblMax.TabIndex = 1;
            this.lblMax.Text = "390000";
            // 
            // lblMin
            // 
            this.lblMin.Font = new System.Drawing.Font("Arial", 9F);
            this.lblMin.Location = new System.Drawing.Point(8, 19);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(49, 14);
            this.lblMin.TabIndex = 2;
            this.lblMin.Text = "390000";
            this.lblMin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Slider.bmp");
            this.imageList1.Images.SetKeyName(1, "SliderLimit.bmp");
            // 
            // HorizontalTrackBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDispValue);
            this.Controls.Add(this.pnlTrackBar);
            this.Name = "HorizontalTrackBar";
            this.Size = new System.Drawing.Size(225, 62);
            this.Load += new System.EventHandler(this.HorizontalTrackBar_Load);
            this.pnlDispValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctSliderMax)).EndInit();
            this.pnlTrackBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctSliderMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSliderNow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
