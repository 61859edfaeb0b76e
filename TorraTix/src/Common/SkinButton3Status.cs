/*
 * A skin button with three looks, chosen by ButtonStatus as an index into parallel arrays of
 * normal and background images. Setting the status redraws at once unless the button is held down
 * (checkStatus inherited from SkinControl). On left mouse release the base button handling runs
 * first and then the current status images are applied, so a status change made while pressed
 * shows on release. The numbered image properties expose the array slots to the designer.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace TorraTix.Common
{
    public class SkinButton3Status : SkinControl
    {
        /// <summary>
        /// Used as an index into both three-slot arrays, so only 0, 1 and 2 are valid; any other
        /// value makes UpdateButtonImage throw IndexOutOfRangeException.
        /// </summary>
        private int buttonStatus = 0;
        /// <summary>
        /// Slot n-1 backs NormalImageN and BackgroundImageN; filling a slot does not redraw until a
        /// status is next applied.
        /// </summary>
        private Bitmap[] normalImageList = new Bitmap[3];
        private Bitmap[] backgroundImageList = new Bitmap[3];
        private System.ComponentModel.IContainer components;

        [Category("スキン"),
        Description("Normal Image Type 1")]
        public Bitmap NormalImage1
        {
            get { return normalImageList[0]; }
            set { normalImageList[0] = value; }
        }
        [Category("スキン"),
        Description("Background Image Type 1")]
        public Bitmap BackgroundImage1
        {
            get { return backgroundImageList[0]; }
            set { backgroundImageList[0] = value; }
        }

        [Category("スキン"),
        Description("Normal Image Type 2")]
        public Bitmap NormalImage2
        {
            get { return normalImageList[1]; }
            set { normalImageList[1] = value; }
        }
        [Category("スキン"),
        Description("Background Image Type 2")]
        public Bitmap BackgroundImage2
        {
            get { return backgroundImageList[1]; }
            set { backgroundImageList[1] = value; }
        }
        [Category("スキン"),
        Description("Normal Image Type 3")]
        public Bitmap NormalImage3
        {
            get { return normalImageList[2]; }
            set { normalImageList[2] = value; }
        }
        [Category("スキン"),
        Description("Background Image Type 3")]
        public Bitmap BackgroundImage3
        {
            get { return backgroundImageList[2]; }
            set { backgroundImageList[2] = value; }
        }
        public int ButtonStatus
        {
            get { return buttonStatus; }
            set
            {
                buttonStatus = value;
                // While the button is held down the picture is left alone; the mouse-up handler
                // applies the new status.
                if (checkStatus == false)
                {
                    UpdateButtonImage();
                }
            }
        }
        public SkinButton3Status()
        {
            // Makes SkinControl treat presses as a push button: pressed while held, released on
            // mouse up.
            ControlType = CmdKey.enControlType.Button;

            InitializeComponent();
        }

        /// <summary>SkinButton3Status の新しいインスタンスを初期化する。</summary>
        /// <param name="container">コントロールを含む IContainer</param>
        /// <remarks>Windows フォーム デザイナのサポートに必要です。</remarks>
        public SkinButton3Status(IContainer container)
        {
            // Windows フォーム デザイナのサポートに必要
            container.Add(this);

            InitializeComponent();
        }


        private void SkinButton3Status_MouseUp(object sender, MouseEventArgs e)
        {
            // Right and middle clicks neither release the button nor change its picture.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // The base handling clears checkStatus and puts NormalImage back first; the status
            // images are then applied on top.
            SkinControl_MouseUp(sender, e);

            UpdateButtonImage();
        }
        private void UpdateButtonImage()
        {
            // NormalImage is the picture SkinControl puts back on enable, so it follows the status.
            NormalImage = normalImageList[buttonStatus];
            Image = normalImageList[buttonStatus];
            // This goes through SkinControl's BackgroundImage override, which turns
            // TransparentColor transparent in that bitmap itself.
            BackgroundImage = backgroundImageList[buttonStatus];
        }




        #region コンポーネント デザイナで生成されたコード

        /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 (true) 、破棄されない場合はfalseです。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで変更しないでください。</summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SkinButton3Status
            // 
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SkinButton3Status_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
