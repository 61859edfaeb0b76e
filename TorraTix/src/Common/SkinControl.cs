/*
 * A PictureBox that acts as a skinned button, check box or radio button depending on ControlType.
 * The pressed or checked state lives in checkStatus. While it is true the foreground Image is
 * removed so only the background shows; otherwise NormalImage is shown. Left mouse presses and
 * releases set checkStatus by control type and call UpdateControlStatus, which for a checked radio
 * button unchecks every other SkinControl on the same parent. Enabling and disabling switch
 * between NormalImage and the image set through EnableImage. Assigned bitmaps have
 * TransparentColor turned transparent when they are set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.ComponentModel;

namespace TorraTix.Common
{
    public class SkinControl : PictureBox
    {
        private CmdKey.enControlType controlType;
        [Category("スキン"),
        Description("Skin Button Type")]
        public CmdKey.enControlType ControlType
        {
            get { return controlType; }
            set { controlType = value; }
        }
        private int keyID;
        [Category("スキン"),
        Description("Key ID")]
        public int KeyID
        {
            get { return keyID; }
            set { keyID = value; }
        }
        /// <summary>
        /// Set this before assigning images, because they are made transparent when assigned, not
        /// when drawn.
        /// </summary>
        private Color transparentColor = Color.Fuchsia;
        [Category("スキン"),
        Description("TransparentColor")]
        public Color TransparentColor
        {
            get { return transparentColor; }
            set { transparentColor = value; }
        }
        /// <summary>
        /// Filled through EnableImage and shown by SetEnable while the control is disabled.
        /// </summary>
        private Image disabledImage;
        [Category("スキン"),
        Description("Enable Image")]
        public Image EnableImage
        {
            get
            {
                return disabledImage;
            }
            set
            {
                disabledImage = value;
                if (disabledImage != null)
                {
                    ((Bitmap)disabledImage).MakeTransparent(transparentColor);
                }
            }
        }
        private Image maskImage;
        [Category("スキン"),
        Description("Mask Image")]
        public Image MaskImage
        {
            get { return maskImage; }
            set { maskImage = value; }
        }
        private Image normalImage;
        [Category("スキン"),
        Description("Normal Image")]
        public Image NormalImage
        {
            get { return normalImage; }
            set
            {
                normalImage = value;
                if (normalImage != null)
                {
                    ((Bitmap)normalImage).MakeTransparent(transparentColor);
                }
            }
        }
        private bool causesValidation;
        [Category("スキン"),
        Description("CauseValidate")]
        public bool CauseValidate
        {
            get { return causesValidation; }
            set { causesValidation = value; }
        }
        public override Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
                if (base.BackgroundImage != null)
                {
                    ((Bitmap)BackgroundImage).MakeTransparent(transparentColor);
                }
            }
        }

        /// <summary>
        /// True while a Button is held down or while a CheckBox or RadioButton is checked;
        /// protected so SkinButton3Status can read it.
        /// </summary>
        protected bool checkStatus = false;
        private System.ComponentModel.IContainer components;
        public bool Checked
        {
            get { return checkStatus; }
            set
            {
                // For a CheckBox an unchanged value is ignored; other types redraw on every
                // assignment, including the Checked = false that radio buttons push to their
                // siblings.
                if (controlType == CmdKey.enControlType.CheckBox)
                {
                    if (checkStatus != value)
                    {
                        checkStatus = value;
                        UpdateControlStatus();
                    }
                }
                else
                {
                    checkStatus = value;
                    UpdateControlStatus();
                }
            }
        }
        public SkinControl()
        {
            InitializeComponent();
            // ｺﾝﾄﾛｰﾙを薄い色にする時の残留を防ぐためにﾀﾞﾌﾞﾙﾊﾞｯﾌｧﾘﾝｸﾞをONにする
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            // レイアウトの改善
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>SkinControl の新しいインスタンスを初期化する。</summary>
        /// <param name="container">コントロールを含む IContainer</param>
        /// <remarks>Windows フォーム デザイナのサポートに必要です。</remarks>
        public SkinControl(IContainer container)
        {
            // Windows フォーム デザイナのサポートに必要
            container.Add(this);

            InitializeComponent();
            // ｺﾝﾄﾛｰﾙを薄い色にする時の残留を防ぐためにﾀﾞﾌﾞﾙﾊﾞｯﾌｧﾘﾝｸﾞをONにする
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            // レイアウトの改善
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // With CauseValidate on, a press first moves focus here, and the press is dropped when
            // Focus returns false, so no MouseDown handler runs.
            if (causesValidation)
            {
                if (!Focus())
                    return;
            }
            base.OnMouseDown(e);
        }

        protected void SkinControl_MouseDown(object sender, MouseEventArgs e)
        {
            // CtrlがKeyPadにあたるため、とりあえず左ボタンだけのイベント有効とする。
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Mask範囲クリックのみ有効とする
            if (!HitTest())
            {
                return;
            }

            // Button and RadioButton become pressed or checked; a CheckBox flips, so two presses
            // bring it back to where it started.
            switch (controlType)
            {
                case CmdKey.enControlType.Button:
                    checkStatus = true;
                    break;
                case CmdKey.enControlType.CheckBox:
                    this.checkStatus = !checkStatus;
                    break;
                case CmdKey.enControlType.RadioButton:
                    checkStatus = true;
                    break;
                default:
                    break;
            }
            UpdateControlStatus();
        }
        private bool HitTest()
        {
            return true;
        }

        protected void SkinControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // Only a Button is released on mouse up; check boxes and radio buttons keep the value
            // set on press.
            switch (controlType)
            {
                case CmdKey.enControlType.CheckBox:
                case CmdKey.enControlType.RadioButton:
                    break;
                case CmdKey.enControlType.Button:
                    checkStatus = false;
                    UpdateControlStatus();
                    break;
                default:
                    break;
            }
        }

        protected void SkinControl_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.Hand;
        }

        protected void SkinControl_MouseLeave(object sender, EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.Arrow;
        }

        protected void UpdateControlStatus()
        {
            // This runs even before the control is created, so the right picture is in place at
            // creation; the parent walk below needs a created control with a parent.
            this.Image = (checkStatus) ? null : normalImage;

            if (!Created)
            {
                return;
            }
            switch (controlType)
            {
                case CmdKey.enControlType.RadioButton:
                    if (checkStatus)
                    {
                        // Clears every other SkinControl directly on the same parent, whatever its
                        // ControlType: with radio controls A, B and C on one panel, pressing B
                        // sets A and C to unchecked.
                        foreach (SkinControl obj in Parent.Controls.OfType<SkinControl>())
                        {
                            if (!Equals(obj))
                            {
                                obj.Checked = false;
                            }
                        }
                    }
                    this.Refresh();
                    break;
                case CmdKey.enControlType.CheckBox:
                case CmdKey.enControlType.Button:
                default:
                    this.Refresh();
                    break;
            }
        }

        private void SkinControl_EnabledChanged(object sender, EventArgs e)
        {
            // Changes made before creation are applied by OnCreateControl instead.
            if (!Created)
            {
                return;
            }

            SetEnable();
        }
        private void SetEnable()
        {
            if (this.Enabled)
            {
                if (normalImage != null)
                {
                    this.Image = normalImage;
                }
                // A checked or held control still shows no foreground image when enabled, matching
                // UpdateControlStatus.
                if (checkStatus == true)
                {
                    this.Image = null;
                }
            }
            else
            {
                // Without a disabled image the current picture stays while disabled.
                if (disabledImage != null)
                {
                    this.Image = disabledImage;
                }
            }
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            SetEnable();
        }

        private void SkinControl_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (BackgroundImage != null)
            {
                ((Bitmap)BackgroundImage).MakeTransparent(transparentColor);
            }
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
            // SkinControl
            // 
            this.MouseLeave += new System.EventHandler(this.SkinControl_MouseLeave);
            this.BackgroundImageChanged += new System.EventHandler(this.SkinControl_BackgroundImageChanged);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinControl_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SkinControl_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SkinControl_MouseUp);
            this.EnabledChanged += new System.EventHandler(this.SkinControl_EnabledChanged);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
