/*
 * Implements a horizontal track bar control whose current-value slider and two limit sliders are
 * picture boxes laid over a bar panel. Minimum and Maximum bound the limit sliders, while ValueMin
 * and ValueMax bound the current value. GetLocationFromValue maps a value onto the bar width, and
 * SetSliderPosition maps a pixel position back to a value. A drag runs MouseDown, MouseMove and
 * MouseUp in that order: MouseDown sets pbSelectedSlider, which stops the value setters from
 * re-snapping sliders until MouseUp clears it. TrackBarMode switches between showing the current
 * slider and showing the limit sliders with a marker, and ReplaseColor recolours slider images in
 * place.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace MisaRo
{
    public partial class HorizontalTrackBar : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Keys for the two slider bitmaps in imageList1. They must match the names given with
        /// SetKeyName in InitializeComponent, because the constructor and ReplaseColor look the
        /// images up by these strings.
        /// </summary>
        public class ImageListKey
        {
            /// <summary>スライダ画像のImageList登録Key</summary>
            public const string Slider = "Slider.bmp";
            /// <summary>限界値スライダ画像のImageList登録Key</summary>
            public const string SliderLimit = "SliderLimit.bmp";
        }

        /// <summary>表示モード</summary>
        public enum Mode
        {
            /// <summary>ノーマルモード</summary>
            Normal,
            /// <summary>範囲設定モード</summary>
            RangeSetting
        }

        /// <summary>コントロール状態変更用デリゲート</summary>
        private delegate void DelegateChangeControlStatus();

        /// <summary>上下限値変更イベントのデリゲート</summary>
        public delegate void LimitValueChangedEventHandler(object sender, EventArgs e);

        /// <summary>現在値変更イベントのデリゲート</summary>
        public delegate void ValueChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Step size for SmallIncreaseValue and SmallDecreaseValue. It is stored as given, with no
        /// range check, and has no effect on dragging.
        /// </summary>
        [Description("スライダが移動するポジションの数を設定します")]
        [Category("Original")]
        public double SmallChange
        {
            get
            {
                return this.pdSmallChange;
            }
            set
            {
                this.pdSmallChange = value;
            }
        }

        /// <summary>
        /// Step size for LargeIncreaseValue and LargeDecreaseValue, stored without validation.
        /// </summary>
        [Description("スライダが移動するポジションの数を設定します")]
        [Category("Original")]
        public double LargeChange
        {
            get
            {
                return this.pdLargeChange;
            }
            set
            {
                this.pdLargeChange = value;
            }
        }

        /// <summary>
        /// Returns the horizontal centre of the upper limit slider rather than its left edge. The
        /// half width uses integer division, so a slider at X 148 with width 9 reports X 152.
        /// </summary>
        [Description("上限値スライダのLocationを取得します")]
        public Point SliderMaxLocation
        {
            get
            {
                Point loResult = this.pctSliderMax.Location;
                loResult.X += (this.pctSliderMax.Width / 2);
                return loResult;
            }
        }

        /// <summary>
        /// Centre of the lower limit slider, computed the same way as SliderMaxLocation: a slider
        /// at X 69 with width 9 gives 73.
        /// </summary>
        [Description("下限値スライダのLocationを取得します")]
        public Point SliderMinLocation
        {
            get
            {
                Point loResult = this.pctSliderMin.Location;
                loResult.X += (this.pctSliderMin.Width / 2);
                return loResult;
            }
        }

        /// <summary>
        /// Read only by CheckMoveLimit in RangeSetting mode. When true, a limit slider may not be
        /// dragged onto or past the marker's centre.
        /// </summary>
        [Description("限界値スライダを動かす際、現在値との比較判定を行うか設定します")]
        [Category("Original")]
        public bool NeedCheckNowValue
        {
            set
            {
                this.pbNeedCheckNowValue = value;
            }
            get
            {
                return this.pbNeedCheckNowValue;
            }
        }

        /// <summary>
        /// Shows or hides the marker at once, whatever the current mode. ChangeMode later reads
        /// this flag again to decide whether to place and show the marker.
        /// </summary>
        [Description("レンジ設定モード時の現在値マーカー表示有無を設定します")]
        [Category("Original")]
        public bool DispMarker
        {
            set
            {
                this.pbDispMarker = value;
                this.pnlMarker.Visible = this.pbDispMarker;
            }
            get
            {
                return this.pbDispMarker;
            }
        }

        /// <summary>
        /// The setter always calls ChangeMode, even when the mode is unchanged, so assigning the
        /// same mode again re-applies visibility, label text and slider placement.
        /// </summary>
        [Description("TrackBarのモードを切り替えます")]
        [Category("Original")]
        public Mode TrackBarMode
        {
            get
            {
                return this.poMode;
            }
            set
            {
                this.poMode = value;
                this.ChangeMode();
            }
        }

        /// <summary>
        /// The setter only stores the value and writes it into lblMax, in either mode. It does not
        /// move the limit sliders, which pick up the new scale at the next SetSliderPos call.
        /// </summary>
        [Description("トラックバー上のスライダ位置の最大値です")]
        [Category("Original")]
        public double Maximum
        {
            get
            {
                return this.pdMaximum;
            }
            set
            {
                this.pdMaximum = value;
                this.lblMax.Text = this.pdMaximum.ToString();
            }
        }

        /// <summary>
        /// Mirror of Maximum for the lower bound. It updates lblMin but does not reposition
        /// sliders.
        /// </summary>
        [Description("トラックバー上のスライダ位置の最小値です")]
        [Category("Original")]
        public double Minimum
        {
            get
            {
                return this.pdMinimum;
            }
            set
            {
                this.pdMinimum = value;
                this.lblMin.Text = this.pdMinimum.ToString();
            }
        }

        /// <summary>
        /// Changing ValueMax changes the scale for the current slider as well as the position of
        /// the upper limit slider. For that reason SetSliderPos places all three sliders, except
        /// during a drag.
        /// </summary>
        [Description("上限スライダの位置です")]
        [Category("Original")]
        public double ValueMax
        {
            get
            {
                return this.pdValueMax;
            }
            set
            {
                this.pdValueMax = value;
                this.lblRangeMax.Text = this.pdValueMax.ToString();

                // 初期化中でなく、スライダを手動で移動していない場合
                if (!this.pbSelectedSlider)
                {
                    this.SetSliderPos();
                }
            }
        }

        /// <summary>
        /// Mirror of ValueMax for the lower limit. It also rescales the current slider, because the
        /// current value is mapped between ValueMin and ValueMax.
        /// </summary>
        [Description("下限スライダの位置です")]
        [Category("Original")]
        public double ValueMin
        {
            get
            {
                return this.pdValueMin;
            }
            set
            {
                this.pdValueMin = value;
                this.lblRangeMin.Text = this.pdValueMin.ToString();

                // 初期化中でなく、スライダを手動で移動していない場合
                if (!this.pbSelectedSlider)
                {
                    this.SetSliderPos();
                }
            }
        }

        /// <summary>
        /// No clamping is done here: a value outside ValueMin to ValueMax is stored as given and
        /// places the slider off the range. Assigning Value never raises ValueChanged; only slider
        /// moves, the step methods and ResetValue/AbsValue raise it.
        /// </summary>
        [Description("現在値スライダの位置です")]
        [Category("Original")]
        public double Value
        {
            get
            {
                return this.pdValue;
            }
            set
            {
                // 初期化中の場合
                if (this.pbInitializing)
                {
                    // Between BeginInit and EndInit the value is only stored. EndInit assigns it
                    // again so that the slider is placed once initialisation ends.
                    this.pdValue = value;
                }
                else
                {
                    this.pdValue = value;

                    // 初期化中でなく、スライダを手動で移動していない場合
                    if (!this.pbSelectedSlider)
                    {
                        this.SetSliderPos();
                    }
                }
            }
        }

        /// <summary>
        /// Recolours the bar panels and, in all three slider images, replaces the colour last
        /// painted for the bar (poOverTrackBarColor) with the new one. It then records the new
        /// colour so that the next change knows which pixels to replace.
        /// </summary>
        [Description("トラックバーの色を設定します")]
        [Category("Original")]
        public System.Drawing.Color TrackBarColor
        {
            set
            {
                this.poTrackBarColor = value;
                this.pnlBar.BackColor = this.poTrackBarColor;
                this.pnlBarTop.BackColor = this.poTrackBarColor;
                this.pnlBarBottom.BackColor = this.poTrackBarColor;
                this.ReplaseColor(this.pctSliderNow, ImageListKey.Slider,
                    this.poOverTrackBarColor, this.poTrackBarColor);
                this.ReplaseColor(this.pctSliderMax, ImageListKey.SliderLimit,
                    this.poOverTrackBarColor, this.poTrackBarColor);
                this.ReplaseColor(this.pctSliderMin, ImageListKey.SliderLimit,
                    this.poOverTrackBarColor, this.poTrackBarColor);
                // Without this update, the next colour change would look for the old colour, find
                // no pixels of it, and leave the slider images unchanged.
                this.poOverTrackBarColor = this.poTrackBarColor;
            }
            get
            {
                return this.poTrackBarColor;
            }
        }

        /// <summary>
        /// Applies one label colour to all four value captions. ChangeMode sets the two range
        /// labels to system colours in RangeSetting mode and back to this colour in Normal mode.
        /// </summary>
        [Description("トラックバーの最大・最小値キャプションの色を設定します")]
        [Category("Original")]
        public System.Drawing.Color TrackBarForeColor
        {
            set
            {
                this.poTrackBarLabelColor = value;
                this.lblMax.ForeColor = this.poTrackBarLabelColor;
                this.lblMin.ForeColor = this.poTrackBarLabelColor;
                this.lblRangeMax.ForeColor = this.poTrackBarLabelColor;
                this.lblRangeMin.ForeColor = this.poTrackBarLabelColor;
            }
            get
            {
                return this.poTrackBarLabelColor;
            }
        }

        /// <summary>
        /// Replaces the previous slider colour with the new one only in the current-value slider
        /// image. Refresh repaints the picture box, because its Image reference stays the same
        /// object.
        /// </summary>
        [Description("現在値スライダの色を設定します")]
        [Category("Original")]
        public System.Drawing.Color SliderColor
        {
            set
            {
                this.ReplaseColor(this.pctSliderNow, ImageListKey.Slider,
                    this.poSliderColor, value);
                this.pctSliderNow.Refresh();
                this.poSliderColor = value;
            }
            get
            {
                return this.poSliderColor;
            }
        }

        /// <summary>
        /// Both limit sliders share one image key, so each call re-registers the SliderLimit entry
        /// in imageList1. The field is updated only after both images have been remapped from the
        /// old colour.
        /// </summary>
        [Description("限界値スライダの色を設定します")]
        [Category("Original")]
        public System.Drawing.Color LimitSliderColor
        {
            set
            {
                this.ReplaseColor(this.pctSliderMax, ImageListKey.SliderLimit,
                    this.poLimitSliderColor, value);
                this.ReplaseColor(this.pctSliderMin, ImageListKey.SliderLimit,
                    this.poLimitSliderColor, value);
                this.poLimitSliderColor = value;
            }
            get
            {
                return this.poLimitSliderColor;
            }
        }

        /// <summary>
        /// Affects only the outer captions lblMax and lblMin. The range captions below the bar stay
        /// visible.
        /// </summary>
        [Description("値が表示されるコントロールを表示するか設定します")]
        [Category("Original")]
        public bool VisibleValue
        {
            get
            {
                return this.pbVisibleValue;
            }
            set
            {
                this.pbVisibleValue = value;
                this.SetVisibleValue();
            }
        }

        #region field
        // デフォルト値代入
        private Color poTrackBarColor = Color.FromArgb(128, 128, 255);
        /// <summary>
        /// Default colours. They are also the "old" colours that the first SliderColor or
        /// LimitSliderColor change looks for in the images.
        /// </summary>
        private Color poTrackBarLabelColor = Color.Black;
        private Color poSliderColor = Color.FromArgb(255, 255, 255);
        private Color poLimitSliderColor = Color.White;
        /// <summary>
        /// Name of the slider picked up by the last MouseDown, or empty when no drag is in
        /// progress. MouseMove ignores events from any other picture box.
        /// </summary>
        private string pStrSelectedSliderName = string.Empty;
        private bool pbNeedCheckNowValue = true;
        private bool pbDispMarker = true;
        /// <summary>
        /// Backing flags for NeedCheckNowValue, DispMarker and VisibleValue. All three default to
        /// true.
        /// </summary>
        private bool pbVisibleValue = true;

        // 値フィールド
        private double pdMaximum, pdMinimum, pdValueMax, pdValueMin, pdValue,
            pdSmallChange, pdLargeChange;

        // TrackBarの表示モードを表すフィールド
        private Mode poMode;

        // スライダを手動で移動しているかを表すフィールド
        private bool pbSelectedSlider;

        // マウスドラッグ中のスライダの移動距離を算出するためのフィールド
        private int piXPosStart;

        // 値変更時に発生するイベント
        private ValueChangedEventHandler poValueChangedEventHander;
        /// <summary>
        /// Backing delegates for the ValueChanged and LimitValueChanged events, managed through the
        /// explicit add and remove accessors.
        /// </summary>
        private LimitValueChangedEventHandler poLimitValueChangedEventHandler;
        /// <summary>
        /// Total offset subtracted by ResetValue calls since the last AbsValue. AbsValue adds it
        /// back and sets it to zero.
        /// </summary>
        private double pdDiffValue;
        /// <summary>
        /// Colour in the slider images that stands for the bar colour. It starts as yellow, so the
        /// constructor's first remap turns yellow pixels into the bar colour.
        /// </summary>
        private Color poOverTrackBarColor = Color.Yellow;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HorizontalTrackBar()
        {
            // The designer must run first: the picture boxes and imageList1 used below are created
            // there.
            this.InitializeComponent();

            // Each picture box gets its own clone, so that recolouring one slider by drawing into
            // its image leaves the other sliders and the list entry untouched.
            this.pctSliderNow.Image = this.imageList1.Images[ImageListKey.Slider].Clone() as System.Drawing.Image;
            this.pctSliderMax.Image = this.imageList1.Images[ImageListKey.SliderLimit].Clone() as System.Drawing.Image;
            this.pctSliderMin.Image = this.imageList1.Images[ImageListKey.SliderLimit].Clone() as System.Drawing.Image;
            // Each copy is rotated 90 degrees and flipped on X before display. Recolouring later
            // draws into the rotated copy.
            this.pctSliderNow.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipX);
            this.pctSliderMax.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipX);
            this.pctSliderMin.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipX);

            // Turns the yellow placeholder pixels into the default bar colour. Afterwards
            // poOverTrackBarColor records the bar colour, so later TrackBarColor changes replace
            // the right pixels.
            this.ReplaseColor(this.pctSliderNow, ImageListKey.Slider, this.poOverTrackBarColor, this.poTrackBarColor);
            this.ReplaseColor(this.pctSliderMax, ImageListKey.SliderLimit, this.poOverTrackBarColor, this.poTrackBarColor);
            this.ReplaseColor(this.pctSliderMin, ImageListKey.SliderLimit, this.poOverTrackBarColor, this.poTrackBarColor);
            this.poOverTrackBarColor = this.poTrackBarColor;

            // The Resize handler works from the difference to the last known size. The baseline is
            // taken here, after the designer has set the size, and the handler is attached only
            // afterwards, so the designer's own sizing is never treated as a resize.
            this.poThisSize = this.Size;
            this.Resize += this.HorizontalTrackBar_Resize;

            // トラックバー内のイベント追加 ------------------------------------
            this.pnlBar.MouseDown += this.TrackBar_MouseDown;

            // All three sliders share the same drag handlers. The handlers tell the sliders apart
            // by sender and by Name.
            this.pctSliderNow.MouseDown += this.pictSlider_MouseDown;
            this.pctSliderNow.MouseMove += this.pictSlider_MouseMove;
            this.pctSliderNow.MouseUp += this.pictSlider_MouseUp;

            this.pctSliderMax.MouseDown += this.pictSlider_MouseDown;
            this.pctSliderMax.MouseMove += this.pictSlider_MouseMove;
            this.pctSliderMax.MouseUp += this.pictSlider_MouseUp;

            this.pctSliderMin.MouseDown += this.pictSlider_MouseDown;
            this.pctSliderMin.MouseMove += this.pictSlider_MouseMove;
            this.pctSliderMin.MouseUp += this.pictSlider_MouseUp;
        }

        #region event


        #region tracker bar event
        /// <summary>
        /// ロードイベント
        /// </summary>
        private void HorizontalTrackBar_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// トラックバー上でのクリックイベント
        /// </summary>
        /// <remarks>ノーマルモード時にスライダを移動する</remarks>
        private void TrackBar_MouseDown(object sender, MouseEventArgs e)
        {
            // 現在値スライダを移動
            if (e.Button == MouseButtons.Left && this.TrackBarMode == Mode.Normal)
            {
                // e.X is relative to pnlBar, so the bar's left edge is added back, and half the
                // slider width is subtracted to centre the slider on the click. Example: bar X 63,
                // click at e.X 50, slider width 9 gives 63 + 50 - 4 = 109, a centre of 113 and a
                // rate of 0.5.
                Point loNewSliderLocation = this.pnlBar.Location;
                loNewSliderLocation.Y = this.pctSliderNow.Location.Y;
                loNewSliderLocation.X += (e.X - (this.pctSliderNow.Width / 2));
                // pbSelectedSlider is false here, so the Value setter reached through
                // SetSliderPosition calls SetSliderPos and re-snaps the slider to the clamped
                // value.
                this.SetSliderPosition(this.pctSliderNow, loNewSliderLocation);
            }
        }

        /// <summary>
        /// スライダーのMouseDownイベントです
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictSlider_MouseDown(object sender, MouseEventArgs e)
        {
            // 型チェック
            PictureBox loSender = sender as PictureBox;
            // Only picture boxes can be dragged. Any other sender is ignored.
            if (loSender == null)
            {
                return;
            }

            // 左ボタン押下以外は処理しない
            if (e.Button != MouseButtons.Left)
            {
                // A drag starts only with the left button, so other buttons leave pbSelectedSlider
                // and the recorded name unchanged.
                return;
            }

            // 手動でスライダを動かす
            this.pbSelectedSlider = true;

            // クリックしたマウスのスクリーン座標を、トラックバー上の座標に変換する
            this.piXPosStart = this.pnlTrackBar.PointToClient((loSender.PointToScreen(new Point(e.X, e.Y)))).X;

            // 動かしたいスライダの名称を保持
            this.pStrSelectedSliderName = loSender.Name;
            // piXPosStart is in pnlTrackBar coordinates, the same space as the slider Location
            // values. MouseMove can therefore add mouse deltas straight to a slider's X.
            return;
        }

        /// <summary>
        /// スライダ上でマウスが動いた時に発生するイベントです
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictSlider_MouseMove(object sender, MouseEventArgs e)
        {
            // 型チェック
            PictureBox loSender = sender as PictureBox;
            if (loSender == null)
            {
                return;
            }

            // MouseMove can arrive at a picture box that is not the one pressed. This check keeps
            // a drag bound to the slider picked up in MouseDown.
            if (loSender.Name != this.pStrSelectedSliderName)
            {
                return;
            }

            // スライダが手動で動かされている場合
            if (this.pbSelectedSlider == true)
            {
                // 左ボタン押下以外は処理しない
                if (e.Button != MouseButtons.Left)
                {
                    // The left button is no longer held, for example because it was released
                    // without a MouseUp reaching this slider, so the drag ends here.
                    this.pbSelectedSlider = false;
                    return;
                }

                // 情報取得
                // マウスのスクリーン座標を、トラックバー上の座標に変換する
                Point loLocation = this.pnlTrackBar.PointToClient((loSender.PointToScreen(new Point(e.X, e.Y))));

                // スライダがどれだけ動いたか移動距離算出
                int liMoveLength = loLocation.X - this.piXPosStart;

                // 移動限度を超えていたら処理を抜ける
                if (!this.CheckMoveLimit(loSender, liMoveLength))
                {
                    // The start point is left unchanged when a move is refused. The next delta is
                    // then measured from the last accepted position, so the slider follows again
                    // once the mouse comes back within the limits.
                    return;
                }

                // 変更を保存
                this.piXPosStart = loLocation.X;
                // The slider moves by the same delta as the mouse, which keeps the point where it
                // was grabbed under the cursor.
                loLocation = new Point(loSender.Location.X + liMoveLength, loSender.Location.Y);

                // スライダの移動した距離と方向をもとに位置を移動する
                this.SetSliderPosition(loSender, loLocation);
            }

            return;
        }

        /// <summary>
        /// スライダー上でマウスアップした時に発生するイベントです
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictSlider_MouseUp(object sender, MouseEventArgs e)
        {
            // 型チェック
            if (!(sender is PictureBox))
            {
                return;
            }

            this.pbSelectedSlider = false;
            this.pStrSelectedSliderName = string.Empty;
            return;
        }
        #endregion
        #region external event
        /// <summary>
        /// 値の更新を受け取ったら実行されるイベント
        /// </summary>
        [Description("現在値が更新されたら発生するイベントです")]
        [Category("Original")]
        public event ValueChangedEventHandler ValueChanged
        {
            add
            {
                // Explicit accessors store handlers in poValueChangedEventHander. OnValueChanged
                // invokes that field.
                this.poValueChangedEventHander += value;
            }
            remove
            {
                this.poValueChangedEventHander -= value;
            }
        }

        /// <summary>ValueChangedイベント実行メソッドです</summary>
        private void OnValueChanged(EventArgs e)
        {
            // イベント先がNULLでない場合のみ実行する
            if (this.poValueChangedEventHander != null)
            {
                // Raised with this control as sender, after the new value has already been stored.
                this.poValueChangedEventHander(this, e);
            }
            return;
        }

        [Description("クライアントが設定する上下限値が更新されたら発生するイベントです")]
        [Category("Original")]
        public event LimitValueChangedEventHandler LimitValueChanged
        {
            add
            {
                // Stores handlers for LimitValueChanged in poLimitValueChangedEventHandler.
                // OnLimitValueChanged invokes that field.
                this.poLimitValueChangedEventHandler += value;
            }
            remove
            {
                this.poLimitValueChangedEventHandler -= value;
            }
        }

        /// <summary>LimitValueChangedイベント実行メソッドです</summary>
        protected void OnLimitValueChanged(EventArgs e)
        {
            // イベント先がNULLでない場合のみ実行する
            if (this.poLimitValueChangedEventHandler != null)
            {
                // Raised after ValueMax or ValueMin has been updated, and by ResetValue and
                // AbsValue.
                this.poLimitValueChangedEventHandler(this, e);
            }
            return;
        }
        #endregion

        #endregion

        #region method
        /// <summary>
        /// Converts an X coordinate in pnlTrackBar space into a current value between ValueMin and
        /// ValueMax. Example: bar at X 63 with width 100, adXPos 113 gives rate 0.5, and with
        /// ValueMin 0 and ValueMax 200 the result is 100.
        /// </summary>
        public double GetValue(double adXPos)
        {
            // トラックバー上のスライダのrate算出
            double ldValue = 0;
            // The rate is not bounded: positions left of the bar give a negative rate and
            // positions right of it give more than 1. The clamping below handles those cases.
            double ldRate = this.CalcRate(adXPos - this.pnlBar.Location.X);

            // 0~330000
            if (this.pdValueMax > this.pdValueMin)
            {
                // Results outside the limit range are pulled back to the nearer limit. A click far
                // past the right end therefore returns exactly ValueMax.
                ldValue = ((this.pdValueMax - this.pdValueMin) * ldRate) + this.pdValueMin;

                if (ldValue < this.pdValueMin)
                {
                    ldValue = this.pdValueMin;
                }
                else if (this.pdValueMax < ldValue)
                {
                    ldValue = this.pdValueMax;
                }
            }
            // 330000~0
            else
            {
                // When ValueMax is not greater than ValueMin, the raw rate is returned instead of
                // a value.
                ldValue = ldRate;
            }

            return ldValue;
        }

        /// <summary>
        /// 値をトラックバー上のX座標に変換して返します
        /// </summary>
        /// <param name="value">変換したい値</param>
        /// <returns>変換した値</returns>
        public int ConvertValueToPoint(double value)
        {
            // Returns the bar X for a value, not a slider's left edge, because no half width is
            // subtracted. Adding 0.5 before the int cast rounds non-negative results to the
            // nearest pixel: value 50 in 0 to 200 on bar X 63 with width 100 gives 88.5, which
            // becomes 88.
            return (int)(((value - pdValueMin) / (pdValueMax - pdValueMin) * pnlBar.Width) + pnlBar.Location.X + 0.5);
        }

        /// <summary>
        /// 値に対応するトラックバー上の位置を返します
        /// </summary>
        /// <param name="adValue"></param>
        /// <returns></returns>
        public Point GetLocationXByValue(double adValue)
        {
            // Passing a slider width of 0 makes GetLocationFromValue return the point on the bar
            // itself, at the Y of the current slider.
            return this.GetLocationFromValue(adValue, this.pdValueMax, this.pdValueMin, this.pctSliderNow.Location.Y, 0);
        }

        /// <summary>
        /// スモールチェンジ変化量分、値を増やします
        /// </summary>
        public void SmallIncreaseValue()
        {
            // Moves the value up by SmallChange, stopping at ValueMax, and raises ValueChanged
            // when a step is taken.
            this.IncreaseValue(pdSmallChange);
        }

        /// <summary>
        /// スモールチェンジ変化量分、値を減らします
        /// </summary>
        public void SmallDecreaseValue()
        {
            // Moves the value down by SmallChange, stopping at ValueMin.
            this.DecreaseValue(pdSmallChange);
        }

        /// <summary>
        /// ラージチェンジ変化量分、値を増やします
        /// </summary>
        public void LargeIncreaseValue()
        {
            // Same as SmallIncreaseValue but uses LargeChange as the step.
            this.IncreaseValue(pdLargeChange);
        }

        /// <summary>
        /// ラージチェンジ変化量分、値を減らします
        /// </summary>
        public void LargeDecreaseValue()
        {
            // Same as SmallDecreaseValue but uses LargeChange as the step.
            this.DecreaseValue(pdLargeChange);
        }

        /// <summary>
        /// 限界値を0からのレンジに指定します
        /// </summary>
        public void ResetValue()
        {
            // Shifts every bound by the current value so that the current value becomes 0, and
            // adds the shift to pdDiffValue. Example: Value 100, ValueMax 300, ValueMin -50 become
            // 0, 200 and -150, with pdDiffValue 100. Repeated calls keep adding up in pdDiffValue.
            this.pdDiffValue += this.pdValue;
            this.pdValueMax -= this.pdValue;
            this.pdMaximum -= this.pdValue;
            this.pdValueMin -= this.pdValue;
            this.pdMinimum -= this.pdValue;
            this.pdValue -= this.pdValue;

            // The sliders are not moved. A uniform shift leaves every (value - min) / (max - min)
            // ratio unchanged, so their pixel positions stay correct and only the labels need new
            // text.
            this.UpdateDispString();

            // イベント発生
            this.OnLimitValueChanged(EventArgs.Empty);
            this.OnValueChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Undoes all ResetValue shifts since the last call by adding pdDiffValue back to each
        /// value, then clears it. Continuing the example, 0, 200 and -150 return to 100, 300 and
        /// -50.
        /// </summary>
        public void AbsValue()
        {
            this.pdMaximum += this.pdDiffValue;
            this.pdValueMax += this.pdDiffValue;
            this.pdMinimum += this.pdDiffValue;
            this.pdValueMin += this.pdDiffValue;
            this.pdValue += this.pdDiffValue;

            // Clearing the offset means that a second AbsValue call without a new ResetValue
            // changes nothing.
            this.pdDiffValue = 0;

            this.UpdateDispString();

            // イベント発生
            this.OnLimitValueChanged(EventArgs.Empty);
            this.OnValueChanged(EventArgs.Empty);
        }
        #endregion

        #region private method
        /// <summary>
        /// Applies pbVisibleValue to the outer captions only. The range captions in pnlDispValue
        /// are not affected.
        /// </summary>
        private void SetVisibleValue()
        {
            if (this.pbVisibleValue)
            {
                this.lblMax.Visible = true;
                this.lblMin.Visible = true;
            }
            else
            {
                this.lblMax.Visible = false;
                this.lblMin.Visible = false;
            }
        }

        /// <summary>モードを切り替え時に実行するメソッドです</summary>
        private void ChangeMode()
        {
            // 呼び出し先が別スレッドの場合は、メインスレッドで呼ぶ
            if (this.InvokeRequired)
            {
                // Control properties must be changed on the thread that created the control. Calls
                // from other threads are therefore re-run on that thread through Invoke, which
                // blocks until it finishes.
                this.Invoke(new DelegateChangeControlStatus(ChangeMode));
                return;
            }

            // モード別で必要な処理が異なる
            switch (this.poMode)
            {
                // Normal mode shows only the current slider. The outer captions then show the
                // limit range, because that is the span the current slider covers.
                case Mode.Normal:
                    this.pctSliderMax.Visible = false;
                    this.pctSliderMin.Visible = false;
                    this.pctSliderNow.Visible = true;
                    this.lblMax.Text = this.lblRangeMax.Text;
                    this.lblMin.Text = this.lblRangeMin.Text;
                    this.lblRangeMax.BackColor = this.BackColor;
                    this.lblRangeMin.BackColor = this.BackColor;
                    this.lblRangeMax.ForeColor = this.poTrackBarLabelColor;
                    this.lblRangeMin.ForeColor = this.poTrackBarLabelColor;
                    this.pnlMarker.Visible = false;

                    // 位置取得
                    this.pctSliderNow.Location = this.GetLocationFromValue(this.pdValue, this.pdValueMax,
                        this.pdValueMin, this.pctSliderNow.Location.Y, this.pctSliderNow.Width);

                    // The current slider is re-placed from pdValue, since the mode may have been
                    // switched while its position was stale.
                    break;
                // RangeSetting hides the current slider and shows the two limit sliders. The outer
                // captions show Minimum and Maximum, the span those sliders cover.
                case Mode.RangeSetting:
                    this.pctSliderNow.Visible = false;
                    this.pctSliderMax.Visible = true;
                    this.pctSliderMin.Visible = true;
                    this.lblMax.Text = this.pdMaximum.ToString();
                    this.lblMin.Text = this.pdMinimum.ToString();

                    // マーカー表示
                    if (this.pbDispMarker)
                    {
                        // 現在値のレート算出
                        double ldNowValueRate = (this.pdValue - this.pdValueMin) / (this.pdValueMax - this.pdValueMin);
                        // The marker is placed at the same relative position between the limit
                        // slider centres that Value has between ValueMin and ValueMax. Example:
                        // centres 73.5 and 152.5 with rate 0.25 give 93.25; minus half of a 4 px
                        // marker this is 91.25, drawn at 91.
                        double ldSliderMaxLoc = this.pctSliderMax.Location.X + this.pctSliderMax.Width / 2d;
                        double ldSliderMinLoc = this.pctSliderMin.Location.X + this.pctSliderMin.Width / 2d;
                        double ldMarkerX = ldSliderMinLoc + ((ldSliderMaxLoc - ldSliderMinLoc) * ldNowValueRate)
                            - this.pnlMarker.Width / 2d;

                        // マーカー位置セット
                        Point loMarkerLoc = new Point((int)Math.Round(ldMarkerX, MidpointRounding.AwayFromZero),
                            this.pnlMarker.Location.Y);
                        // The marker is placed only here. Dragging a limit slider afterwards does
                        // not move it, so CheckMoveLimit compares against this stored position.
                        this.pnlMarker.Location = loMarkerLoc;
                        this.pnlMarker.Visible = true;
                    }
                    else
                    {
                        this.pnlMarker.Visible = false;
                    }
                    // In range mode the range captions use window colours, so that they stand out
                    // from the control background.
                    this.lblRangeMax.BackColor = SystemColors.Window;
                    this.lblRangeMin.BackColor = SystemColors.Window;
                    this.lblRangeMax.ForeColor = SystemColors.WindowText;
                    this.lblRangeMin.ForeColor = SystemColors.WindowText;
                    break;
            }
        }

        /// <summary>スライダーを値の位置にセットします</summary>
        private void SetSliderPos()
        {
            // 現在値スライダ
            this.pctSliderNow.Location = this.GetLocationFromValue
                (this.pdValue, this.pdValueMax, this.pdValueMin, this.pctSliderNow.Location.Y, this.pctSliderNow.Width);

            // 上下限値スライダ
            this.pctSliderMax.Location = this.GetLocationFromValue
                (this.pdValueMax, this.pdMaximum, this.pdMinimum, this.pctSliderMax.Location.Y, this.pctSliderMax.Width);
            // Both limit sliders are scaled against Minimum and Maximum, while the current slider
            // above is scaled against ValueMin and ValueMax.
            this.pctSliderMin.Location = this.GetLocationFromValue
                (this.pdValueMin, this.pdMaximum, this.pdMinimum, this.pctSliderMin.Location.Y, this.pctSliderMin.Width);
        }

        /// <summary>
        /// スライダーがバーの何%辺りの位置にいるか算出します
        /// </summary>
        /// <param name="aoTargetSlider">算出対象のスライダ</param>
        /// <returns>バーの何%辺りの位置にいるか</returns>
        private double GetSliderPositionRate(PictureBox aoTargetSlider)
        {
            // Uses the slider's centre, with integer half width, relative to the bar's left edge:
            // 0 means the centre is at the bar start and 1 means it is at the bar end.
            return this.CalcRate(aoTargetSlider.Location.X + (aoTargetSlider.Width / 2) - this.pnlBar.Location.X);
        }

        /// <summary>
        /// バー上の指定X座標が何%辺りの位置にあるか算出します
        /// </summary>
        /// <param name="adXPos">X座標</param>
        /// <returns>バーの何%辺りの位置にいるか</returns>
        private double CalcRate(double adXPos)
        {
            // Divides by the bar width. The result is not clamped to the range 0 to 1.
            return (adXPos / this.pnlBar.Width);
        }

        /// <summary>スライダの移動範囲が制限範囲を超えていないかチェックします</summary>
        /// <param name="aoTargetSlider">移動範囲をチェックするスライダ</param>
        /// <param name="aiMoveLength">チェックしたい移動量</param>
        /// <returns>移動してよいかどうか</returns>
        private bool CheckMoveLimit(PictureBox aoTargetSlider, int aiMoveLength)
        {
            // 移動してよいかどうか
            bool lbResult = true;

            // 動かしたいスライダの座標から、スライダの中央までの幅を取得する
            int liSliderWidthHalf;
            if (aiMoveLength < 0)
            {
                // The half width is rounded differently by direction. For width 9 it is 5 when
                // moving left and 4 when moving right, so the centre tested is the pixel closer to
                // the direction of travel.
                liSliderWidthHalf = (int)Math.Round(aoTargetSlider.Width / 2d, MidpointRounding.AwayFromZero);
            }
            else
            {
                liSliderWidthHalf = aoTargetSlider.Width / 2;
            }

            // The bar test allows the centre to reach the right end exactly but not the left end,
            // because the left comparison uses <=.
            Point loSliderMoveCheck = new Point(aoTargetSlider.Location.X + liSliderWidthHalf, aoTargetSlider.Location.Y);

            // 移動領域の最大最小値チェック
            if ((loSliderMoveCheck.X + aiMoveLength) <= this.pnlBar.Location.X ||
                this.pnlBar.Location.X + this.pnlBar.Width < loSliderMoveCheck.X + aiMoveLength)
            {
                // 移動領域外の場合
                lbResult = false;
            }

            // レンジ設定モードの場合、現在値を超えて限界値スライダを設定させない
            if (this.TrackBarMode == Mode.RangeSetting)
            {
                // 上限値スライダ
                if (aoTargetSlider == this.pctSliderMax)
                {
                    // 移動先を算出
                    double ldSliderMaxLocationMoveSaki = this.pctSliderMax.Location.X + (this.pctSliderMax.Width / 2d) + aiMoveLength;

                    // 現在値マーカーの判定
                    if (this.pbNeedCheckNowValue)
                    {
                        // The upper limit slider may not move its centre onto or left of the
                        // marker's centre, so the upper limit always stays above the marked
                        // current value.
                        if (ldSliderMaxLocationMoveSaki <= this.pnlMarker.Location.X + (this.pnlMarker.Width / 2d))
                        {
                            // 移動先が現在値マーカーを通り過ぎた場合は、移動させない
                            lbResult = false;
                            // Returns at once, so the check against the lower slider is skipped.
                            // The outcome would be false either way.
                            return lbResult;
                        }
                    }

                    // 下限値スライダの判定
                    if (ldSliderMaxLocationMoveSaki <= this.pctSliderMin.Location.X + this.pctSliderMin.Width)
                    {
                        // 移動先が下限値スライダの右側を通り過ぎた場合は、移動させない
                        lbResult = false;
                    }
                }
                // 下限値スライダ
                else if (aoTargetSlider == this.pctSliderMin)
                {
                    // 移動先を算出
                    double ldSliderMinLocationMoveSaki = this.pctSliderMin.Location.X + (this.pctSliderMin.Width / 2d) + aiMoveLength;

                    // 現在値マーカーの判定
                    if (this.pbNeedCheckNowValue)
                    {
                        // The lower limit slider may not move its centre onto or right of the
                        // marker's centre.
                        if ((this.pnlMarker.Location.X + (this.pnlMarker.Width / 2d)) <= ldSliderMinLocationMoveSaki)
                        {
                            // 移動先が現在値マーカーを通り過ぎた場合は、移動させない
                            lbResult = false;
                            // Returns early, as in the upper-slider branch, because the result is
                            // already false.
                            return lbResult;
                        }
                    }

                    // 上限値スライダの判定
                    if (this.pctSliderMax.Location.X <= ldSliderMinLocationMoveSaki)
                    {
                        // 移動先が上限値スライダの左側を通り過ぎた場合は、移動させない
                        lbResult = false;
                    }
                }
            }

            // A move outside the bar has already set the result to false. The mode checks can only
            // set it to false too, never back to true.
            return lbResult;
        }

        /// <summary>
        /// 手動移動またはプログラムから値を操作された時にスライダの位置をセットします
        /// </summary>
        /// <param name="aoTargetSlider">セットするスライダ</param>
        /// <param name="aoLocation">スライダの左上の場所</param>
        private void SetSliderPosition(PictureBox aoTargetSlider, Point aoLocation)
        {
            // 新しい位置にスライダの場所を変更する
            aoTargetSlider.Location = aoLocation;

            // トラックバー上のスライダのrate算出
            double ldRate = this.GetSliderPositionRate(aoTargetSlider);

            // ドラッグ後の位置から値を算出
            // 現在値
            if (aoTargetSlider == this.pctSliderNow)
            {
                // 0~330000
                double ldValue = ((this.pdValueMax - this.pdValueMin) * ldRate) + this.pdValueMin;

                // The current value is clamped to the limit range on both sides. A slider dropped
                // at the bar edge therefore reports exactly ValueMin or ValueMax.
                if (ldValue < this.pdValueMin)
                {
                    ldValue = this.pdValueMin;
                }
                else if (this.pdValueMax < ldValue)
                {
                    ldValue = this.pdValueMax;
                }

                // During a drag pbSelectedSlider is true, so the setter leaves the slider at its
                // pixel position. From a bar click it re-places the slider from the clamped value.
                this.Value = ldValue;
                // The event is raised only after the property holds the new value, so handlers
                // that read Value see the result of this move.
                this.OnValueChanged(EventArgs.Empty);
            }
            // 上下限値スライダ
            else if (aoTargetSlider == this.pctSliderMax)
            {
                // 0~330000
                double ldValue = ((this.pdMaximum - this.pdMinimum) * ldRate) + this.pdMinimum;

                // The upper limit is capped only at Maximum. CheckMoveLimit is what keeps it above
                // the lower slider and the marker.
                if (this.pdMaximum < ldValue)
                {
                    ldValue = this.pdMaximum;
                }

                // The setter also writes the new value into lblRangeMax and, when no drag is
                // active, places all sliders again.
                this.ValueMax = ldValue;
                this.OnLimitValueChanged(EventArgs.Empty);
            }
            else if (aoTargetSlider == this.pctSliderMin)
            {
                // The lower limit value uses the same Minimum to Maximum scale as the upper
                // slider, and is floored only at Minimum.
                double ldValue = ((this.pdMaximum - this.pdMinimum) * ldRate) + this.pdMinimum;

                if (ldValue < this.pdMinimum)
                {
                    ldValue = this.pdMinimum;
                }

                // The setter writes lblRangeMin. Because ValueMin also scales the current slider,
                // the current slider moves too when this runs outside a drag.
                this.ValueMin = ldValue;
                this.OnLimitValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>値の位置をX座標に変換する</summary>
        /// <param name="adValue">変換したい値</param>
        /// <param name="adMax">値の最大値</param>
        /// <param name="adMin">値の最小値</param>
        /// <param name="yPos">XになるためのY座標</param>
        /// <param name="adSliderWidth">変換後の位置を中央に調整するため、スライダの幅</param>
        /// <returns>変換後のポイント</returns>
        private Point GetLocationFromValue(double adValue, double adMax, double adMin, int yPos,
            double adSliderWidth)
        {
            // The rate is the value's position within the range from adMin to adMax. Example:
            // value 50 in 0 to 200 is 0.25.
            double ldRate = (adValue - adMin) / (adMax - adMin);
            // Subtracting half the slider width turns the bar point into a left edge, so the
            // slider's centre sits at the value. Example: bar X 63, width 100, rate 0.25, slider
            // width 9 gives 83.5.
            double ldLocationX = this.pnlBar.Location.X + (this.pnlBar.Width * ldRate) - (adSliderWidth / 2d);
            // Midpoints round away from zero, so 83.5 becomes 84.
            return new Point((int)Math.Round(ldLocationX, MidpointRounding.AwayFromZero), yPos);
        }

        /// <summary>
        /// スライダ画像の色を変更するメソッド
        /// </summary>
        /// <param name="aoPictBox">ピクチャボックス</param>
        /// <param name="astrImageKey">画像ファイル登録文字列Key</param>
        /// <param name="aoSelectedColor">画像から変更したい色</param>
        /// <param name="aoNewColor">変更後の色</param>
        private void ReplaseColor(PictureBox aoPictBox, string astrImageKey,
            Color aoSelectedColor, Color aoNewColor)
        {
            // 画像の取得
            Image loImage = aoPictBox.Image;

            // カラーマップを作成する
            ColorMap[] loMap = { new ColorMap(), new ColorMap() };
            // Only the first map entry is filled in, with the pixel colour to replace and its
            // replacement.
            loMap[0].OldColor = aoSelectedColor;
            loMap[0].NewColor = aoNewColor;

            // imageAttributesを作成する
            ImageAttributes loImageAtt = new System.Drawing.Imaging.ImageAttributes();
            // With the remap table set, the draw below changes only pixels that exactly match
            // aoSelectedColor.
            loImageAtt.SetRemapTable(loMap);

            // 画像を描画する
            using (Graphics loGraphics = Graphics.FromImage(loImage))
            {
                Rectangle loRect = new Rectangle(0, 0, loImage.Width, loImage.Height);
                // The image is drawn onto itself through the remap attributes, which recolours it
                // in place. The picture box's own bitmap object is changed and not replaced.
                loGraphics.DrawImage(loImage, loRect, 0, 0,
                    loImage.Width, loImage.Height, System.Drawing.GraphicsUnit.Pixel, loImageAtt);

                // The image is assigned back to the picture box. The same object may still need an
                // explicit Refresh to repaint, as SliderColor does.
                aoPictBox.Image = loImage;

                // The list entry under this key is disposed and the recoloured image is added
                // under the same key.
                this.imageList1.Images[astrImageKey].Dispose();
                this.imageList1.Images.Add(astrImageKey, loImage);
            }
        }

        /// <summary>値を増やすメソッドです</summary>
        private void IncreaseValue(double adValue)
        {
            // 最大値の場合は処理しない
            if (this.pdValueMax <= this.pdValue)
            {
                // When the value is already at or above ValueMax, nothing happens and no event is
                // raised.
                return;
            }

            double ldIncreaseValue = this.pdValue + adValue;
            if (this.pdValueMax < ldIncreaseValue)
            {
                // The step is cut short at the limit. Example: value 95, ValueMax 100, step 10
                // gives 105, which is clamped to 100.
                ldIncreaseValue = this.pdValueMax;
            }

            // The Value setter places the slider, unless a drag is in progress, and ValueChanged
            // is raised afterwards.
            this.Value = ldIncreaseValue;
            this.OnValueChanged(EventArgs.Empty);
        }

        /// <summary>値を減らすメソッドです</summary>
        private void DecreaseValue(double adValue)
        {
            // 最小値以下になる場合は処理しない
            if (this.pdValue <= this.pdValueMin)
            {
                // When the value is already at or below ValueMin, nothing happens and no event is
                // raised.
                return;
            }

            double ldDecreaseValue = this.pdValue - adValue;
            if (ldDecreaseValue < this.pdValueMin)
            {
                // The step is cut short at ValueMin. Example: value 3, ValueMin 0, step 10 gives
                // -7, which is clamped to 0.
                ldDecreaseValue = this.pdValueMin;
            }

            this.Value = ldDecreaseValue;
            this.OnValueChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 画面表示用の文字列を更新します
        /// </summary>
        private void UpdateDispString()
        {
            // Writes all four bounds into their captions. In Normal mode this replaces the range
            // values that ChangeMode had put into lblMax and lblMin.
            this.lblMax.Text = this.pdMaximum.ToString();
            this.lblMin.Text = this.pdMinimum.ToString();
            this.lblRangeMax.Text = this.pdValueMax.ToString();
            this.lblRangeMin.Text = this.pdValueMin.ToString();
        }
        #endregion

        /// <summary>ウィンドウメッセージを処理するメソッド</summary>
        protected override void WndProc(ref Message m)
        {
            // Passes every message to the base handler unchanged.
            base.WndProc(ref m);
        }

        /// <summary>
        /// トラックバーのサイズを伸ばす際にコントロールの文字の位置などを伸ばした分動かします
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HorizontalTrackBar_Resize(object sender, EventArgs e)
        {
            // Subtracting sizes gives the change since the last resize. Example: widening from 225
            // to 325 gives +100, so the bar grows from 100 to 200 and the right-hand items move
            // 100 px right. Height changes are not applied to any child control.
            Size loResizeSize = this.Size - this.poThisSize;

            // 横幅を伸ばす；
            // トラックバーの横幅を伸ばし、及び上下限値・現在値表示コントロールを、横幅を伸ばした分右に動かす
            this.pnlBar.Width += loResizeSize.Width;
            // Only the items at the right end move. The left cap, lblMin and lblRangeMin keep
            // their positions.
            this.pnlBarTop.Location = new Point(this.pnlBarTop.Location.X + loResizeSize.Width, this.pnlBarTop.Location.Y);
            this.lblRangeMax.Location = new Point(this.lblRangeMax.Location.X + loResizeSize.Width, this.lblRangeMax.Location.Y);
            this.lblMax.Location = new Point(this.lblMax.Location.X + loResizeSize.Width, this.lblMax.Location.Y);

            // Storing the new size makes the next resize apply only its own difference, not the
            // total change since construction.
            this.poThisSize = this.Size;
        }

        #region ISupportInitializeインターフェース実装
        /// <summary>Valueの値を変更する際に呼ぶメソッド。これ以降のValue値の値を変更の影響を受けません。</summary>
        public void BeginInit()
        {
            // While this flag is set, the Value setter only stores the value and does not place
            // the slider.
            this.pbInitializing = true;
        }

        /// <summary>Valueの値を変更する際に呼ぶメソッド。一度呼んだ後はValue値の値を変更しても、以前通りの動作に戻ります。</summary>
        public void EndInit()
        {
            this.pbInitializing = false;
            // Assigning the stored value again, now that the flag is clear, runs SetSliderPos,
            // unless a drag is active, so the slider matches the value set during initialisation.
            this.Value = this.pdValue;
        }
        #endregion

        // 初期化中かどうか
        // 目的：Valueの値を変更した時に、スライダの位置を自動で補正するかどうか
        private bool pbInitializing = false;
        /// <summary>
        /// Size at the last resize or at construction. HorizontalTrackBar_Resize computes its width
        /// change from it.
        /// </summary>
        private Size poThisSize = Size.Empty;
    }
}
