/*
 * Implements a vertical track bar as a WinForms user control that shows either one current-value
 * slider (normal mode) or an upper and a lower limit slider plus a current-value marker
 * (range-setting mode). Values map linearly onto the Y extent of the inner bar panel, with the top
 * of the bar standing for the larger value, and piObjectiveZDirection == 1 reverses that mapping
 * throughout. Property setters and the increase/decrease methods push values to slider positions
 * through SetSliderPos or ChangeMode. Mouse drags go the other way: CheckMoveLimit vets a move,
 * and SetSliderPosition turns the new location back into a value and raises ValueChanged or
 * LimitValueChanged. The pbSelectedSlider flag, shared by the mouse handlers and the setters,
 * stops setters from repositioning sliders while a drag is in progress.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

#region 追加

using System.ComponentModel;
using System.Windows.Forms;

#endregion 追加

namespace MisaRo
{
	/// <summary>
	/// 縦方向のトラックバー
	/// 現在値スライダ、または上下限値スライダ（範囲設定モード）を表示します
	/// </summary>
    public class VerticalTrackBar : UserControl,ISupportInitialize
    {
        /// <summary>
        /// Keys of the two slider bitmaps in imageList1; InitializeComponent assigns these same
        /// names, and ReplaseColor stores recoloured bitmaps back under them.
        /// </summary>
        public class ImageListKey
        {
            /// <summary>
            /// スライダー
            /// </summary>
            public const string Slider = "Slider.bmp";

            /// <summary>
            /// スライダー（範囲指定モード）
            /// </summary>
            public const string SliderLimit = "SliderLimit.bmp";
        }

        /// <summary>
        /// 位置
        /// </summary>
        public enum Alignment : int
        {
            /// <summary>
            /// TickTopLeft and Horizontal below are aliases equal to Left and Right, so every
            /// switch on Alignment handles them through the Left and Right cases.
            /// </summary>
            Left = 0,
            Right = 1,
            // 画面で使われている別名
            TickTopLeft = Left,
            Horizontal = Right,
        }

        /// <summary>
        /// トラックバーモード
        /// </summary>
        public enum Mode : int
        {
            /// <summary>通常モード</summary>
            Normal = 0,
            /// <summary>範囲設定モード</summary>
            RangeSetting = 1,
            // 画面で使われている別名
            NormalMode = Normal,
            /// <summary>
            /// All aliases collapse onto the two real values, so comparisons such as TrackBarMode
            /// == Mode.Normal also match NSet and NormalMode.
            /// </summary>
            NSet = Normal,
            LimitMode = RangeSetting,
            Rangeing = RangeSetting,
            DoubleRangeSelect = RangeSetting,
        }

        /// <summary>
        /// Parameterless delegate used with Control.Invoke to re-run the UI-updating methods on the
        /// control's own thread.
        /// </summary>
        private delegate void DelegateChangeControlStatus();
        /// <summary>
        /// These delegate types share EventHandler's signature; the control always raises them with
        /// itself as sender and EventArgs.Empty.
        /// </summary>
        public delegate void ValueChangedEventHandler(object sender, EventArgs e);
        public delegate void LimitValueChangedEventHandler(object sender, EventArgs e);
        public delegate void MouseUpDownEventHandler(object sender, EventArgs e);

        #region 変数 -------------------
        /// <summary>
        /// Full scale of the bar for the limit sliders; pctSliderMax and pctSliderMin are
        /// positioned relative to Maximum and Minimum.
        /// </summary>
        private double pdMaximum;
        private double pdMinimum;
        /// <summary>
        /// Upper and lower limit values; they also form the scale that the current-value slider is
        /// positioned and clamped against.
        /// </summary>
        private double pdValueMax;
        private double pdValueMin;
        /// <summary>
        /// Current value, written directly by drags and by ResetValue/AbsValue, otherwise through
        /// the Value setter.
        /// </summary>
        private double pdValue;

        /// <summary>
        /// Step sizes added or subtracted by the Small/Large Increase/Decrease methods.
        /// </summary>
        private double pdSmallChange;
        private double pdLargeChange;

        /// <summary>トラックバーカラー</summary>        
        private Color poTrackBarColor = Color.FromArgb(128, 128, 255);

        /// <summary>トラックバーラベルの文字の色</summary>
        private Color poTrackBarLabelColor = System.Drawing.Color.Black;

        /// <summary>スライダの色</summary>
        private Color poSliderColor = System.Drawing.Color.FromArgb(255, 255, 255);

        /// <summary>スライダ（範囲）色</summary>
        private Color poLimitSliderColor = Color.White;

        /// <summary>トラックバー飛び出し色</summary>
        private Color poOverTrackBarColor = Color.Yellow;

        /// <summary>トラックバーの位置</summary>
        private Alignment poAlignment;

        /// <summary>
        /// トラックバーモード
        /// </summary>
        private VerticalTrackBar.Mode poMode = Mode.Normal;

        /// <summary>
        /// True from a left press on a slider until release; while set, the Value setter ignores
        /// input and the ValueMax/ValueMin setters skip repositioning.
        /// </summary>
        private bool pbSelectedSlider = false;
        /// <summary>
        /// Name of the PictureBox that was pressed, so move events from a different slider are
        /// ignored.
        /// </summary>
        private string pStrSelectedSliderName = string.Empty;
        /// <summary>
        /// Cursor Y in this control's client coordinates at the last accepted drag step; the next
        /// move is measured from here.
        /// </summary>
        private int piYPosStart;

        /// <summary>スライダ座標判定のオフセット値</summary>
        private double pdDiffValue = 0;

        /// <summary>
        /// When true, range-mode drags also stop at the current-value marker, so a limit cannot
        /// pass the current value.
        /// </summary>
        private bool pbNeedCheckNowValue = true;
        private bool pbDispMarker = true;

        /// <summary>
        /// 目的座標値の単調減少特性
        /// </summary>
        private int piObjectiveZDirection;        

        //スライダの位置
        private Alignment poSliderAlignment = Alignment.Right;

        //値表示ラベルの表示有無
        private bool pbVisibleValue = true;

        /// <summary>
        /// Label font and numeric format string used by LabelFont and UpdateDispString.
        /// </summary>
        private Font labelFont = Control.DefaultFont;
        private string labelFormat = "0.000";
        
        //値が変更した時に発生します
        private ValueChangedEventHandler poValueChangedEventHander;

        //上下限値が変更した時に発生します
        private LimitValueChangedEventHandler poLimitValueChangedEventHandler;

        //マウスクリックしたときに発生します
        private MouseUpDownEventHandler poMouseUpDownEventHandler;
        /// <summary>
        /// Set between BeginInit and EndInit to postpone slider positioning while designer code
        /// assigns properties in arbitrary order.
        /// </summary>
        private bool pbInitializing = false;
        /// <summary>
        /// Control size at the last resize, used to compute the height delta applied to the inner
        /// panels.
        /// </summary>
        private Size poThisSize = Size.Empty;

        /// <summary>
        /// Child controls built by InitializeComponent; the value-to-pixel maths uses pnlBar's
        /// Location.Y and Height as the track extent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlDispValue;
        private System.Windows.Forms.Panel pnlTrackBar;
        private System.Windows.Forms.Panel pnlBarTop;
        private System.Windows.Forms.Panel pnlBarBottom;
        private System.Windows.Forms.Panel pnlMarker;
        private System.Windows.Forms.Panel pnlBar;
        private System.Windows.Forms.PictureBox pctSliderNow;
        private System.Windows.Forms.PictureBox pctSliderMin;
        private System.Windows.Forms.PictureBox pctSliderMax;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblRangeMin;
        private System.Windows.Forms.Label lblRangeMax;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblMin;
        #endregion    
        #region プロパティ -------------------

        #region 設定
        /// <summary>
        /// スライダが移動するポジションの数を設定します
        /// </summary>
        [Description("スライダが移動するポジションの数を設定します")]
        [Category("Original")]
        public double SmallChange
        {
            // Stored only; used when SmallIncreaseValue or SmallDecreaseValue runs.
            set { pdSmallChange = value; }
            get { return pdSmallChange; }
        }

        /// <summary>
        /// スライダが移動するポジションの数を設定します
        /// </summary>
        [Description("スライダが移動するポジションの数を設定します")]
        [Category("Original")]
        public double LargeChange
        {
            // Stored only; used by LargeIncreaseValue and LargeDecreaseValue.
            set { pdLargeChange = value; }
            get { return pdLargeChange; }
        }

        /// <summary>
        /// スライダの位置を設定します
        /// </summary>
        [Description("スライダの位置を設定します")]
        [Category("Original")]
        public Alignment SliderAlignment
        {
            // SetSliderAlignment must run before the field changes, because it compares the new
            // value with poSliderAlignment to decide whether to flip the slider images.
            set
            {
                SetSliderAlignment(value);
                poSliderAlignment = value;
            }
            get
            {
                return poSliderAlignment;
            }
        }

        /// <summary>
        /// 上限値スライダのLocationを取得します
        /// </summary>
        [Description("上限値スライダのLocationを取得します")]
        [Category("Original")]
        public Point SliderMaxLocation
        {
            // Returns the Y of the slider's centre, which is the point that actually maps to
            // ValueMax. For example, Location (37,22) with height 9 gives (37,26).
            get
            {
                // 髭をスライダの中央に設定しておく
                Point loLoc = pctSliderMax.Location;
                loLoc.Y += pctSliderMax.Height / 2;
                return loLoc;
            }
        }

        /// <summary>
        /// 下限値スライダのLocationを取得します
        /// </summary>
        [Description("下限値スライダのLocationを取得します")]
        [Category("Original")]
        public Point SliderMinLocation
        {
            // Same centre adjustment as SliderMaxLocation; integer division makes a height of 9
            // add 4.
            get
            {
                // 髭をスライダの中央に設定しておく
                Point loLoc = pctSliderMin.Location;
                loLoc.Y += pctSliderMin.Height / 2;
                return loLoc;
            }
        }

        /// <summary>
        /// 限界値スライダを動かす際、現在値との比較判定を行うか設定します
        /// </summary>
        [Description("限界値スライダを動かす際、現在値との比較判定を行うか設定します")]
        [Category("Original")]
        public bool NeedCheckNowValue
        {
            get { return pbNeedCheckNowValue; }
            set { pbNeedCheckNowValue = value; }
        }

        /// <summary>
        /// レンジ設定モード時の現在値マーカー表示有無を設定します
        /// </summary>
        [Description("レンジ設定モード時の現在値マーカー表示有無を設定します")]
        [Category("Original")]
        public bool DispMarker
        {
            get { return pbDispMarker; }
            // The marker's visibility is updated immediately, marshalled to the UI thread if
            // needed.
            set { pbDispMarker = value; SetMarkerVisible(); }
        }
        
        /// <summary>
        /// TrackBarのモードを切り替えます
        /// </summary>
        [Description("TrackBarのモードを切り替えます")]
        [Category("Original")]
        public Mode TrackBarMode
        {
            get
            {
                return poMode;
            }
            set
            {
                // The field is stored first, because ChangeMode reads poMode to decide what to
                // show.
                poMode = value;
                ChangeMode();
            }
        }
        #endregion
        #region 値設定
        /// <summary>
        /// トラックバー上のスライダ位置の最大値です
        /// </summary>
        [Description("トラックバー上のスライダ位置の最大値です")]
        [Category("Original")]
        public double Maximum
        {
            // Only the labels are refreshed; sliders keep their pixel positions until SetSliderPos
            // or ChangeMode runs.
            set
            {
                pdMaximum = value;
                UpdateDispString();
            }
            get
            {
                return pdMaximum;
            }
        }
		
        /// <summary>
        /// トラックバー上のスライダ位置の最小値です
        /// </summary>
        [Description("トラックバー上のスライダ位置の最小値です")]
        [Category("Original")]
        public double Minimum
        {
            set
            {
                pdMinimum = value;
                UpdateDispString();
            }
            get
            {
                return pdMinimum;
            }
        }

        /// <summary>
        /// 上限スライダの位置です
        /// </summary>
        [Description("上限スライダの位置です")]
        [Category("Original")]
        public double ValueMax
        {
            // When this is called from a limit-slider drag, pbSelectedSlider is true, so the
            // dragged slider is not snapped back to a rounded computed position.
            set
            {
                pdValueMax = value;
                UpdateDispString();
                // 選択した次のスライダはマウスで動かしている
                if (pbSelectedSlider == false)
                    SetSliderPos();
            }
            get
            {
                return pdValueMax;
            }
        }

        /// <summary>
        /// 下限スライダの位置です
        /// </summary>
        [Description("下限スライダの位置です")]
        [Category("Original")]
        public double ValueMin
        {
            set
            {
                pdValueMin = value;
                UpdateDispString();
                // 選択した次のスライダはマウスで動かしている
                if (pbSelectedSlider == false)
                    SetSliderPos();
            }
            get
            {
                return pdValueMin;
            }
        }

        /// <summary>
        /// 現在値スライダの位置です
        /// </summary>
        [Description("現在値スライダの位置です")]
        [Category("Original")]
        public double Value
        {
            // Assignments during a drag are dropped entirely, including those made by
            // IncreaseValue and DecreaseValue.
            set
            {
                if (pbSelectedSlider == true)
                    // 選択した次のスライダはマウスで動かしているので、
                    // プロパティで値を設定しない
                    return;

                pdValue = value;

                // During initialisation only the field is stored; EndInit re-applies the value to
                // position the slider.
                if (!pbInitializing)
                {
                    SetSliderPos();
                }
            }
            get
            {
                return pdValue;
            }
        }
        #endregion

        #region 外観
        /// <summary>
        /// トラックバーの色を設定します
        /// </summary>
        [Description("トラックバーの色を設定します")]
        [Category("Original")]
        public Color TrackBarColor
        {
            // Slider bitmaps carry the bar colour in some pixels. Pixels equal to the previous bar
            // colour (poOverTrackBarColor) are remapped to the new one, and then that field is
            // advanced so the next change finds them again.
            set
            {
                poTrackBarColor = value;

                pnlBar.BackColor = poTrackBarColor;
                pnlBarTop.BackColor = poTrackBarColor;
                pnlBarBottom.BackColor = poTrackBarColor;
                ReplaseColor(pctSliderNow, ImageListKey.Slider, poOverTrackBarColor, poTrackBarColor);
                ReplaseColor(pctSliderMax, ImageListKey.SliderLimit, poOverTrackBarColor, poTrackBarColor);
                ReplaseColor(pctSliderMin, ImageListKey.SliderLimit, poOverTrackBarColor, poTrackBarColor);
                poOverTrackBarColor = poTrackBarColor;
            }
            get
            {
                return poTrackBarColor;
            }
        }

        /// <summary>
        /// トラックバーの最大・最小値キャプションの色を設定します
        /// </summary>
        [Description("トラックバーの最大・最小値キャプションの色を設定します")]
        [Category("Original")]
        public Color TrackBarForeColor
        {
            // The same colour is applied to all four labels, both the full-scale and the range
            // labels.
            set
            {
                poTrackBarLabelColor = value;

                lblMax.ForeColor = poTrackBarLabelColor;
                lblMin.ForeColor = poTrackBarLabelColor;
                lblRangeMax.ForeColor = poTrackBarLabelColor;
                lblRangeMin.ForeColor = poTrackBarLabelColor;
            }
            get
            {
                return poTrackBarLabelColor;
            }
        }

        /// <summary>
        /// TrackBarの位置を設定します
        /// </summary>
        [Description("TrackBarの位置を設定します")]
        [Category("Original")]
        public Alignment TrackBarAlignment
        {
            // Docks the track panel and aligns the range labels, switching to the UI thread if
            // needed.
            set
            {
                poAlignment = value;
                SetTrackBarAlignment();
            }
            get
            {
                return poAlignment;
            }
        }

        /// <summary>
        /// 現在値スライダの色を設定します
        /// </summary>
        [Description("現在値スライダの色を設定します")]
        [Category("Original")]
        public Color SliderColor
        {
            // ReplaseColor recolours only exact matches of the previous slider colour, so
            // poSliderColor is updated only after the remap.
            set
            {
                ReplaseColor(pctSliderNow, ImageListKey.Slider, poSliderColor, value);
                pctSliderNow.Refresh();
                poSliderColor = value;
            }
            get
            {
                return poSliderColor;
            }
        }

        /// <summary>
        /// 限界値スライダの色を設定します
        /// </summary>
        [Description("限界値スライダの色を設定します")]
        [Category("Original")]
        public Color LimitSliderColor
        {
            // Both limit sliders use the same colour, so they are recoloured from the one stored
            // old colour before it is replaced.
            set
            {
                ReplaseColor(pctSliderMax, ImageListKey.SliderLimit, poLimitSliderColor, value);
                ReplaseColor(pctSliderMin, ImageListKey.SliderLimit, poLimitSliderColor, value);
                poLimitSliderColor = value;
            }
            get
            {
                return poLimitSliderColor;
            }
        }

        /// <summary>
        /// 値が表示されるコントロールを表示するか設定します
        /// </summary>
        [Description("値が表示されるコントロールを表示するか設定します")]
        [Category("Original")]
        public bool VisibleValue
        {
            // Affects only the full-scale labels lblMax and lblMin; the range labels stay visible.
            set
            {
                pbVisibleValue = value;
                SetVisibleValue();
            }
            get
            {
                return pbVisibleValue;
            }
        }

        /// <summary>
        /// 1 switches every value/position conversion and label assignment to the reversed
        /// direction. Setting it does not reposition sliders or refresh labels by itself.
        /// </summary>
        public int ZDirectionValue
        {
            get { return piObjectiveZDirection; }
            set { piObjectiveZDirection = value; }
        }

        /// <summary>
        /// ラベルのフォント
        /// </summary>
        [Description("ラベルのフォント")]
        [Category("Original")]
        public Font LabelFont
        {
            // Applied to all four labels immediately; the stored field is what the getter returns.
            get { return labelFont; }
            set 
            { 
                // プロパティ値を内部で保持しているフィールドに設定
                this.labelFont = value;

                // 関連したプロパティが持っている値を設定（ラベル）
                this.lblMax.Font = value;
                this.lblMin.Font = value;
                this.lblRangeMax.Font = value;
                this.lblRangeMin.Font = value;
            }
        }

        /// <summary>
        /// ラベルテキストのフォーマット
        /// </summary>
        [Description("ラベルテキストのフォーマット")]
        [Category("Original")]
        public string LabelFormat
        {
            // Composite format item used by UpdateDispString, e.g. "0.000" gives 2.5 → "2.500". It
            // takes effect on the next label refresh.
            get { return labelFormat; }
            set
            {
                // プロパティ値を内部で保持しているフィールドに設定
                this.labelFormat = value;
            }
        }
        #endregion

        /// <summary>
        /// 座標値の差分
        /// </summary>
        public double Offset
        {
            // Total amount subtracted by ResetValue calls since the last AbsValue; AbsValue adds
            // it back and clears it.
            get 
            { 
                return pdDiffValue;
            }
        }

        #endregion

        #region コンストラクタ ---------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VerticalTrackBar()
            : base()
        {

            //フォント
            this.Font = new Font("MS UI Gothic", 9);
			
            // Each PictureBox gets its own clone, because ReplaseColor and RotateFlip modify the
            // assigned image in place and the slider images must not share one bitmap.
            InitializeComponent();            
            pctSliderNow.Image = (Image)imageList1.Images[ImageListKey.Slider].Clone();
            pctSliderMax.Image = (Image)imageList1.Images[ImageListKey.SliderLimit].Clone();
            pctSliderMin.Image = (Image)imageList1.Images[ImageListKey.SliderLimit].Clone();            
            // At construction poOverTrackBarColor still holds its initial Yellow, so those pixels
            // in the bitmaps are remapped to the bar colour; afterwards the bar colour becomes the
            // colour to replace.
            ReplaseColor(pctSliderNow, ImageListKey.Slider, poOverTrackBarColor, poTrackBarColor);
            ReplaseColor(pctSliderMax, ImageListKey.SliderLimit, poOverTrackBarColor, poTrackBarColor);
            ReplaseColor(pctSliderMin, ImageListKey.SliderLimit, poOverTrackBarColor, poTrackBarColor);
            poOverTrackBarColor = poTrackBarColor;

            // Baseline for VerticalTrackBar_Resize, which applies only the difference from this
            // size to the inner panels.
            poThisSize = this.Size;
            // デフォルトのサイズのままデザイナ上で配置して、実行してみると
            // サイズが変わるので、サイズ変更時にControlの各サイズを
            // 一時的なサイズの差を使って変更するようにしておく。
            this.Resize += VerticalTrackBar_Resize;

			// マウスイベント関連
            pnlBar.MouseDown += new MouseEventHandler(TrackBar_MouseDown);
            // Clicks on the bar itself move the current slider (MouseDown) and report MouseUpDown
            // (MouseUp).
            pnlBar.MouseUp += new MouseEventHandler(TrackBar_MouseUp);

            // All three sliders share the same drag handlers; pStrSelectedSliderName tells them
            // apart. pctSliderNow also has pctSliderNow_MouseUp attached in InitializeComponent.
            pctSliderNow.MouseDown += new MouseEventHandler(PictSlider_MouseDown);
            pctSliderNow.MouseMove += new MouseEventHandler(PictSlider_MouseMove);
            pctSliderNow.MouseUp += new MouseEventHandler(PictSlider_MouseUp);

            pctSliderMax.MouseDown += new MouseEventHandler(PictSlider_MouseDown);
            pctSliderMax.MouseMove += new MouseEventHandler(PictSlider_MouseMove);
            pctSliderMax.MouseUp += new MouseEventHandler(PictSlider_MouseUp);

            pctSliderMin.MouseDown += new MouseEventHandler(PictSlider_MouseDown);
            pctSliderMin.MouseMove += new MouseEventHandler(PictSlider_MouseMove);
            pctSliderMin.MouseUp += new MouseEventHandler(PictSlider_MouseUp);
        }
        #endregion

        #region マウス操作 --------------------------
        private void VerticalTrackBar_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// トラックバー上でマウスボタンを離したときの処理
        /// </summary>
        private void TrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the left button counts; other buttons neither move anything nor raise events.
            if (e.Button != MouseButtons.Left)
                return;

            // In range-setting mode a release on the bar raises nothing.
            if (TrackBarMode != Mode.RangeSetting)
                OnMouseUpDown(EventArgs.Empty);
        }

        /// <summary>
        /// トラックバー上でマウスボタンを押したときの処理
        /// クリック位置へ現在値スライダを移動します
        /// </summary>
        private void TrackBar_MouseDown(object sender, MouseEventArgs e)
        {
            // Only in normal mode does a click reposition a slider; in range mode bar clicks are
            // ignored.
            if (e.Button != MouseButtons.Left)
                return;

            if (TrackBarMode == Mode.Normal)
            {
                // e.Y is relative to pnlBar, so adding the bar's Y gives a control coordinate.
                // Subtracting half the slider height centres the slider on the click. For example,
                // with the bar at Y 26, a click at e.Y 50 and slider height 9, the top is at 72
                // and the centre at 76, which is a rate of 0.5. This path does not go through
                // CheckMoveLimit.
                Point loLocation = pnlBar.Location;
                loLocation.X = pctSliderNow.Location.X;
                loLocation.Y += e.Y - pctSliderNow.Height / 2;
                SetSliderPosition(pctSliderNow, loLocation);
            }
        }

        /// <summary>
        /// スライダ上でマウスボタンを押したときの処理
        /// </summary>
        private void PictSlider_MouseDown(object sender, MouseEventArgs e)
        {
            // Only PictureBox senders can be sliders; anything else is ignored.
            PictureBox loSlider = sender as PictureBox;
            if (loSlider == null)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            pbSelectedSlider = true;
            // The press point is converted to this control's coordinates, because e.Y is relative
            // to the slider, which itself moves during the drag.
            piYPosStart = this.PointToClient(loSlider.PointToScreen(new Point(e.X, e.Y))).Y;
            pStrSelectedSliderName = loSlider.Name;
        }

        /// <summary>
        /// スライダをドラッグしたときの処理
        /// </summary>
        private void PictSlider_MouseMove(object sender, MouseEventArgs e)
        {
            PictureBox loSlider = sender as PictureBox;
            if (loSlider == null)
                return;

            // Move events from a slider other than the one pressed are ignored.
            if (loSlider.Name != pStrSelectedSliderName)
                return;

            if (pbSelectedSlider)
            {
                // If the left button is no longer held (for example, it was released outside the
                // slider), the drag ends here.
                if (e.Button != MouseButtons.Left)
                {
                    pbSelectedSlider = false;
                    return;
                }

                Point loPoint = this.PointToClient(loSlider.PointToScreen(new Point(e.X, e.Y)));
                // Vertical movement since the last accepted step, in control pixels; positive
                // means downward.
                int liMoveLength = loPoint.Y - piYPosStart;

                // 限界値判定
                if (!CheckMoveLimit(loSlider, liMoveLength))
                    return;

                // The start point advances only when a step is accepted. A rejected step therefore
                // leaves the base unchanged, and the slider catches up once the cursor comes back
                // into range.
                piYPosStart = loPoint.Y;
                loPoint = new Point(loSlider.Location.X, loSlider.Location.Y + liMoveLength);
                SetSliderPosition(loSlider, loPoint);
            }
        }

        /// <summary>
        /// スライダ上でマウスボタンを離したときの処理
        /// </summary>
        private void PictSlider_MouseUp(object sender, MouseEventArgs e)
        {
            // Any slider release ends the drag and clears the selected name.
            if (!(sender is PictureBox))
                return;

            pbSelectedSlider = false;
            pStrSelectedSliderName = string.Empty;
        }
        #endregion

        #region イベント関係 --------------------------
        /// <summary>
        /// 現在値が更新されたら発生するイベントです
        /// </summary>
        [Description("現在値が更新されたら発生するイベントです")]
        [Category("Original")]
        public event ValueChangedEventHandler ValueChanged
        {
            // Custom accessors keep handlers in a private field; OnValueChanged invokes them
            // synchronously on the calling thread.
            add { poValueChangedEventHander += value; }
            remove { poValueChangedEventHander -= value; }
        }

        private void OnValueChanged(EventArgs e)
        {
            if (poValueChangedEventHander != null)
                poValueChangedEventHander(this, e);
        }

        /// <summary>
        /// クライアントが設定する上下限値が更新されたら発生するイベントです
        /// </summary>
        [Description("クライアントが設定する上下限値が更新されたら発生するイベントです")]
        [Category("Original")]
        public event LimitValueChangedEventHandler LimitValueChanged
        {
            // Raised after limit-slider drags and after ResetValue/AbsValue.
            add { poLimitValueChangedEventHandler += value; }
            remove { poLimitValueChangedEventHandler -= value; }
        }

        private void OnLimitValueChanged(EventArgs e)
        {
            if (poLimitValueChangedEventHandler != null)
                poLimitValueChangedEventHandler(this, e);
        }


        /// <summary>
        /// トラックバーや現在値スライダでマウスボタンを離したら発生するイベントです
        /// </summary>
        [Description("クライアントが設定する上下限値が更新されたら発生するイベントです")]
        [Category("Original")]
        public event MouseUpDownEventHandler MouseUpDown
        {
            // Raised from bar releases in normal mode and from releases on the current-value
            // slider.
            add { poMouseUpDownEventHandler += value; }
            remove { poMouseUpDownEventHandler -= value; }
        }

        private void OnMouseUpDown(EventArgs e)
        {
            if (poMouseUpDownEventHandler != null)
                poMouseUpDownEventHandler(this, e);
        }
        #endregion


        #region イベント ----------------------------

        /// <summary>
        /// 指定した位置の値を取得します
        /// </summary>
        /// <param name="adYPos">コントロール座標の値</param>
        /// <returns></returns>
        public double GetValue(double adYPos)
        {
            // Converts a control Y into a value on the ValueMin..ValueMax scale, with the top of
            // the bar meaning ValueMax. For example, with the bar at Y 26 and height 100, adYPos
            // 51 gives a rate of 0.25, and ValueMin 0 with ValueMax 10 gives 7.5. The result is
            // clamped to the range. This method does not consult piObjectiveZDirection.
            double ldRetValue = 0;
            double ldRate = CalcRate(adYPos - pnlBar.Location.Y);

            // With an empty or inverted range, the raw fraction down the bar is returned instead
            // of a value.
            if (pdValueMax <= pdValueMin)
            {
                ldRetValue = ldRate;
            }
            else
            {

                ldRetValue = (1d - ldRate) * (pdValueMax - pdValueMin)
                        + pdValueMin;

                if (ldRetValue < pdValueMin)
                    ldRetValue = pdValueMin;
                else if (pdValueMax < ldRetValue)
                    ldRetValue = pdValueMax;
            }
            return ldRetValue;
        }

		/// <summary>
		/// 値をポイントに変換します。0:上位置、pnlBar.Height:下位置
		/// </summary>
		public int ConvertValueToPoint(double value)
		{
			// Inverse of GetValue without clamping. For example, value 7.5 on 0..10 with the bar
			// at Y 26 and height 100 gives 0.25 × 100 + 26 + 0.5 = 51.5, which truncates to 51.
			// The + 0.5 makes the int cast round positive results.
			return (int)((1d - (value - pdValueMin) / (pdValueMax - pdValueMin)) * pnlBar.Height + pnlBar.Location.Y + 0.5);
		}

        /// <summary>
        /// 座標値から描画上の位置を取得します
        /// </summary>
        /// <param name="adValue"></param>
        /// <returns></returns>
        public Point GetLocationYByValue(double adValue)
        {
            // Passing a slider height of 0 returns the bar point for the value itself, not the
            // top-left corner of a slider centred on it.
            return this.GetLocationFromValue(adValue, pdValueMax, pdValueMin
                , pctSliderNow.Location.X, 0d);
        }
        #region 値の増減
        public void SmallIncreaseValue()
        {
            // These four all delegate to IncreaseValue/DecreaseValue, which clamp to
            // ValueMin..ValueMax and raise ValueChanged.
            IncreaseValue(this.pdSmallChange);
        }
        public void SmallDecreaseValue()
        {
            DecreaseValue(this.pdSmallChange);
        }
        public void LargeIncreaseValue()
        {
            IncreaseValue(this.pdLargeChange);
        }
        public void LargeDecreaseValue()
        {
            DecreaseValue(this.pdLargeChange);
        }

        /// <summary>
        /// 設定している値を相対的にクリアして、0にします。
        /// </summary>
        public void ResetValue()
        {
            // オフセット分として加算
            this.pdDiffValue += this.pdValue;

            // 各値を移動させた差の分だけ移動させる
            this.pdValueMax -= this.pdValue;
            // Shifts every value by the current value so the current value becomes 0 while the
            // distances stay the same. For example, Value 3, ValueMax 8, ValueMin 2, Maximum 10,
            // Minimum 0 become 0, 5, -1, 7, -3, and Offset grows by 3. Slider positions are not
            // recomputed here; only labels and events are updated.
            this.pdMaximum -= this.pdValue;

            this.pdValueMin -= this.pdValue;
            this.pdMinimum -= this.pdValue;
            
            this.pdValue -= this.pdValue;
            
            // 下限上限のリセットと座標値の変更に伴う、表示、イベントを行う
            this.UpdateDispString();
            this.OnLimitValueChanged(EventArgs.Empty);
            this.OnValueChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 設定している値を絶対値としてもどします。
        /// ResetValue()で戻らない場合但し0で戻る値の位置以外
        /// </summary>
        public void AbsValue()
        {
            // 各値をもどすための差の分だけ移動させる
            this.pdMaximum += this.pdDiffValue;
            // Adds back the accumulated offset. Continuing the ResetValue example, an offset of 3
            // turns 5/-1/7/-3 back into 8/2/10/0, and Value becomes whatever it was moved to plus
            // 3.
            this.pdValueMax += this.pdDiffValue;

            this.pdMinimum += this.pdDiffValue;
            this.pdValueMin += this.pdDiffValue;

            this.pdValue += this.pdDiffValue;

            // 差のリセット
            this.pdDiffValue = 0;


            // 下限上限のリセットと座標値の変更に伴う、表示、イベントを行う
            this.UpdateDispString();
            this.OnLimitValueChanged(EventArgs.Empty);
            this.OnValueChanged(EventArgs.Empty);
        }
        #endregion 値の増減

        #region 非表示メソッド ------------------
        /// <summary>
        /// 表示値コントロールを表示/非表示するように設定します
        /// </summary>
        private void SetVisibleValue()
        {
            // Shows or hides the full-scale labels together according to VisibleValue.
            if (this.pbVisibleValue)
            {
                lblMax.Visible = true;
                lblMin.Visible = true;
            }
            else
            {
                lblMax.Visible = false;
                lblMin.Visible = false;
            }
        }
        #endregion

		#region UIスレッド
		/// <summary>
		/// モードに合わせて表示内容を更新する
		/// </summary>
		private void ChangeMode()
		{
			// Property setters may run on a worker thread, so the method re-enters itself on the
			// UI thread through Invoke and returns.
			if (this.InvokeRequired)
			{
				this.Invoke(new DelegateChangeControlStatus(this.ChangeMode));
				return;
			}

			switch (poMode)
			{
				// 通常モード
				case Mode.Normal:
					// Normal mode: the limit sliders and the marker are hidden. The full-scale
					// labels take the text of the range labels, because the current slider's scale
					// is ValueMin..ValueMax.
					pctSliderMax.Visible = false;
					pctSliderMin.Visible = false;
					pctSliderNow.Visible = true;
					lblMax.Text = lblRangeMax.Text;
					lblMin.Text = lblRangeMin.Text;
					pnlMarker.Visible = false;
					// Recomputes the current slider on the ValueMin..ValueMax scale, since it may
					// have been hidden while values changed.
					pctSliderNow.Location = GetLocationFromValue(
						   pdValue
						   , pdValueMax
						   , pdValueMin
						   , pctSliderNow.Location.X, pctSliderNow.Height);
					break;
				// 範囲設定モード
				case Mode.RangeSetting:
					pctSliderNow.Visible = false;
					pctSliderMax.Visible = true;
					pctSliderMin.Visible = true;

					// Restores the full-scale labels that normal mode overwrote with range text.
					UpdateDispString();
					if (pbDispMarker)
					{
							// 比率計算
							double rate = (pdValue - pdValueMin) / (pdValueMax - pdValueMin);
							double max = pctSliderMax.Location.Y + pctSliderMax.Height / 2.0;
							double min = pctSliderMin.Location.Y + pctSliderMin.Height / 2.0;

							double ldMarkerY = max + (min - max) * (1 - rate) - (pnlMarker.Height / 2.0);
							Point loc = new Point(pnlMarker.Location.X, (int)Math.Round(ldMarkerY, MidpointRounding.AwayFromZero));
							pnlMarker.Location = loc;
							pnlMarker.Visible = true;
					}                    
					else
					{
						pnlMarker.Visible = false;
					}
					break;
			}
		}

		/// <summary>
		/// TrackBarの位置を設定する
		/// </summary>
		private void SetTrackBarAlignment()
		{
			// Same UI-thread marshalling as ChangeMode.
			if (this.InvokeRequired)
			{
				this.Invoke(new DelegateChangeControlStatus(this.SetTrackBarAlignment));
				return;
			}

			switch (poAlignment)
			{
				// Left and Right are the only values; the alias members fall into these cases.
				case Alignment.Left:
					pnlTrackBar.Dock = DockStyle.Left;
					lblRangeMax.TextAlign = ContentAlignment.TopLeft;
					lblRangeMin.TextAlign = ContentAlignment.TopLeft;
					break;
				case Alignment.Right:
					pnlTrackBar.Dock = DockStyle.Right;
					lblRangeMax.TextAlign = ContentAlignment.TopRight;
					lblRangeMin.TextAlign = ContentAlignment.TopRight;
					break;
			}
		}

		/// <summary>
		/// スライダの位置を設定する
		/// 
		/// 別スレッドから呼ばれた場合はクロススレッドアクセスとならないよう
		/// UIスレッドで実行する。
		/// </summary>
		private void SetSliderPos()
		{
			// Same UI-thread marshalling as ChangeMode.
			if (this.InvokeRequired)
			{
				this.Invoke(new DelegateChangeControlStatus(this.SetSliderPos));
				return;
			}

			//値を取得して、ポジションを設定する
			pctSliderNow.Location = GetLocationFromValue(pdValue
				, pdValueMax
				, pdValueMin
				, pctSliderNow.Location.X, pctSliderNow.Height);
			// The limit sliders are scaled against the full Minimum..Maximum range, while the
			// current slider above is scaled against ValueMin..ValueMax.
			pctSliderMax.Location = GetLocationFromValue(pdValueMax
				, pdMaximum
				, pdMinimum
				, pctSliderMax.Location.X, pctSliderMax.Height);
			pctSliderMin.Location = GetLocationFromValue(pdValueMin
				, pdMaximum
				, pdMinimum
				, pctSliderMin.Location.X, pctSliderMin.Height);

            // In normal mode the current slider is hidden when the value lies more than 0.5
            // outside the limits. For example, with ValueMin 0, a value of -0.4 stays visible but
            // -0.6 hides the slider.
            if (TrackBarMode == Mode.Normal)
            {
                if (pdValue < pdValueMin - 0.5 || pdValueMax + 0.5 < pdValue)
                {
                    pctSliderNow.Visible = false;
                }
                else
                {
                    pctSliderNow.Visible = true;
                }
            }
        }

        /// <summary>
        /// スライダの位置を設定します
        /// </summary>
        /// <param name="aoAlignment">左寄せ、右寄せ</param>
        private void SetSliderAlignment(Alignment aoAlignment)
        {
            // Computes one shared X for all three sliders relative to the bar's horizontal centre.
            // For example, with bar X 34, width 7 and slider width 21: Left gives 34 + 4 − 21 =
            // 17, so the slider's right edge meets the centre; Right gives 34 + 3 = 37, so its
            // left edge does, which matches the designer X of 37.
            int liXPos = pnlBar.Location.X;

            switch (aoAlignment)
            {
                case Alignment.Left:
                    liXPos += (int)Math.Round(pnlBar.Width / 2.0, MidpointRounding.AwayFromZero);
                    liXPos -= pctSliderNow.Width;
                    break;
                case Alignment.Right:
                    liXPos += pnlBar.Width / 2;
                    break;
            }

            // 位置が変更する場合
            if (poSliderAlignment != aoAlignment)
            {
                // Each side change rotates the bitmaps 180° in place, so they point the other way.
                // The comparison with the stored alignment prevents a double flip when the same
                // side is assigned again.
                pctSliderNow.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipNone);
                pctSliderMax.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipNone);
                pctSliderMin.Image.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipNone);
            }

            pctSliderNow.Location = new Point(liXPos, pctSliderNow.Location.Y);
            pctSliderMax.Location = new Point(liXPos, pctSliderMax.Location.Y);
            pctSliderMin.Location = new Point(liXPos, pctSliderMin.Location.Y);
        }

		/// <summary>
		/// マーカーの表示有無を更新する
		/// </summary>
		private void SetMarkerVisible()
		{
			// Same UI-thread marshalling as ChangeMode. It sets only visibility, whatever the
			// current mode.
			if (this.InvokeRequired)
			{
				this.Invoke(new DelegateChangeControlStatus(this.SetMarkerVisible));
				return;
			}

			if (pbDispMarker)
			{
				pnlMarker.Visible = true;
			}
			else
			{
				pnlMarker.Visible = false;
			}
		}
		#endregion

		/// <summary>
        /// トラックバー上のスライダの座標比率を計算します
        /// </summary>
        /// <param name="aoTargetSlider"></param>
        /// <returns></returns>
        private double GetSliderPositionRate(PictureBox aoTargetSlider)
        {
            // Uses the slider's centre, with integer half height, measured from the bar top. For
            // example, top 72, height 9 and bar Y 26 give (72 + 4 − 26) / 100 = 0.5.
            return CalcRate(aoTargetSlider.Location.Y + aoTargetSlider.Height / 2 - pnlBar.Location.Y);
        }

        private double CalcRate(double adYPos)
        {
            // Fraction down the bar: 0 at the top, 1 at the bottom. It is not clamped, so points
            // outside the bar give values below 0 or above 1.
            return adYPos / pnlBar.Height;
        }

        /// <summary>
        /// スライダを動かす領域の限界値判定を行います
        /// </summary>
        /// <param name="aoTargetSlider"></param>
        /// <param name="aiMoveLength"></param>
        /// <returns></returns>
        private bool CheckMoveLimit(PictureBox aoTargetSlider, int aiMoveLength)
        {
            // Returns false to reject a drag step of aiMoveLength pixels for the given slider;
            // nothing is moved here.
            bool lbRetFlag = true;

            // The half height rounds up when moving up and down when moving down. For example, a
            // height of 9 uses 5 going up and 4 going down.
            int liSliderHeightHalf;

            // 髭の長さを移動分ずらす
            if (aiMoveLength < 0)
                // 上端側なので切り上げ
                liSliderHeightHalf = (int)Math.Round(aoTargetSlider.Height / 2.0, MidpointRounding.AwayFromZero);
            else
                // 下端側なので切り下げ
                liSliderHeightHalf = aoTargetSlider.Height / 2;
            // After the move, the centre must stay strictly below the bar top and no lower than
            // the bar bottom, so the rate in SetSliderPosition stays within (0, 1].
            Point loMovedLocation = new Point(aoTargetSlider.Location.X, aoTargetSlider.Location.Y + liSliderHeightHalf);

            // 限界値判断
            if ((loMovedLocation.Y + aiMoveLength <= pnlBar.Location.Y) ||
                (pnlBar.Location.Y + pnlBar.Height < loMovedLocation.Y + aiMoveLength))
                lbRetFlag = false;


            // In range mode the limit sliders also may not cross each other or, when
            // NeedCheckNowValue is set, the marker centre.
            if (TrackBarMode == Mode.RangeSetting)
            {
                if (piObjectiveZDirection == 1)
                {
                    // With the reversed direction, the Max slider sits below and the Min slider
                    // above. The checks therefore mirror the normal branch: Max may not rise to
                    // the marker or to the Min slider's bottom edge.
                    double ldMinY = pctSliderMin.Location.Y + pctSliderMin.Height / 2.0 + aiMoveLength;
                    double ldMaxY = pctSliderMax.Location.Y + pctSliderMax.Height / 2.0 + aiMoveLength;
                    // 上側スライダ
                    if (aoTargetSlider == pctSliderMax)
                    {
                        if (pbNeedCheckNowValue
                            && ldMaxY <= pnlMarker.Location.Y + pnlMarker.Height / 2.0)
                        {
                            lbRetFlag = false;
                        }
                        else if (ldMaxY <= pctSliderMin.Location.Y + pctSliderMin.Height)
                            lbRetFlag = false;
                    }
                    // 下側スライダ
                    else if (aoTargetSlider == pctSliderMin)
                    {
                        // The reversed-direction Min slider may not drop to the marker centre or
                        // to the Max slider's top edge.
                        if (pbNeedCheckNowValue
                            && pnlMarker.Location.Y + pnlMarker.Height / 2.0 <= ldMinY)
                        {
                            lbRetFlag = false;
                        }
                        else if (pctSliderMax.Location.Y <= ldMinY)
                            lbRetFlag = false;
                    }
                }
                else
                {
                    // 上側スライダ
                    if (aoTargetSlider == pctSliderMax)
                    {
                        // Normal direction: the Max slider is the upper one, so its moved centre
                        // must stay above the marker centre and above the Min slider's top edge.
                        double ldMaxY = pctSliderMax.Location.Y + pctSliderMax.Height / 2.0 + aiMoveLength;
                        if (pbNeedCheckNowValue
                            && pnlMarker.Location.Y + pnlMarker.Height / 2.0 <= ldMaxY)
                        {
                            lbRetFlag = false;
                        }
                        else if (pctSliderMin.Location.Y <= ldMaxY)
                            lbRetFlag = false;
                    }
                    // 下側スライダ
                    else if (aoTargetSlider == pctSliderMin)
                    {
                        // The lower Min slider's moved centre must stay below the marker centre
                        // and below the Max slider's bottom edge.
                        double ldMinY = pctSliderMin.Location.Y + pctSliderMin.Height / 2.0 + aiMoveLength;
                        if (pbNeedCheckNowValue
                            && ldMinY <= pnlMarker.Location.Y + pnlMarker.Height / 2.0)
                        {
                            lbRetFlag = false;
                        }
                        else if (ldMinY <= pctSliderMax.Location.Y + pctSliderMax.Height)
                            lbRetFlag = false;
                    }
                }
            }

            return lbRetFlag;
        }

        /// <summary>
        /// スライダの位置を設定します
        /// </summary>
        /// <param name="aoTargetSlider"></param>
        /// <param name="aoLocation"></param>
        private void SetSliderPosition(PictureBox aoTargetSlider, Point aoLocation)
        {
            // 位置を設定
            aoTargetSlider.Location = aoLocation;
            // Location is set first, because the rate is read back from the slider's new position.
            double ldRate = GetSliderPositionRate(aoTargetSlider);

            if (aoTargetSlider == pctSliderNow)
            {
                double ldValue;
                // Converts the rate into a value. For example, a rate of 0.25 on ValueMin
                // 0..ValueMax 10 gives 7.5 normally and 2.5 with direction 1. The result is then
                // clamped to the limits.
                if (piObjectiveZDirection == 1)
                {
                    ldValue = (1 - ldRate) * (pdValueMin - pdValueMax) + pdValueMax;
                }
                else
                {
                    ldValue = (1 - ldRate) * (pdValueMax - pdValueMin) + pdValueMin;
                }
                if (ldValue < pdValueMin)
                    ldValue = pdValueMin;
                else if (pdValueMax < ldValue)
                    ldValue = pdValueMax;

                // フィールドに設定する
                pdValue = ldValue;
                
                // pdValue is written directly instead of through Value, because the Value setter
                // ignores assignments during a drag.
                this.OnValueChanged(EventArgs.Empty);
            }
            else if (aoTargetSlider == pctSliderMax)
            {
                // Same conversion on the full Minimum..Maximum scale. Only the upper bound is
                // clamped here; drags arrive only after CheckMoveLimit has kept the centre on the
                // bar.
                double ldValue;
                // 単調増加モード
                if (piObjectiveZDirection == 1)
                {
                    ldValue = pdMaximum - (pdMaximum - pdMinimum) * (1 - ldRate);
                }
                else
                {
                    ldValue = (1 - ldRate) * (pdMaximum - pdMinimum) + pdMinimum;
                }
                if (pdMaximum < ldValue)
                    ldValue = pdMaximum;

                // Goes through the setter to refresh labels; SetSliderPos is skipped because
                // pbSelectedSlider is true during drags.
                ValueMax = ldValue;

                // 値が変わったのでイベントを実行する
                this.OnLimitValueChanged(EventArgs.Empty);
            }
            else if (aoTargetSlider == pctSliderMin)
            {
                // Mirror of the Max case, clamped only at Minimum. For example, a rate of 0.8 on
                // 0..100 gives 20 normally and 80 with direction 1.
                double ldValue;
                // 単調増加モード
                if (piObjectiveZDirection == 1)
                {
                    ldValue = (1 - ldRate) * (pdMinimum - pdMaximum) + pdMaximum;
                }

                else
                {
                    ldValue = (1 - ldRate) * (pdMaximum - pdMinimum) + pdMinimum;                    
                }
                
                if (ldValue < pdMinimum)
                    ldValue = pdMinimum;
                ValueMin = ldValue;

                // 値が変わったのでイベントを実行する
                this.OnLimitValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// 値から計算して、ポジションを取得します
        /// </summary>
        /// <param name="adValue">値</param>
        /// <param name="adMax">最大値</param>
        /// <param name="adMin">最小値</param>
        /// <param name="xPos">X座標</param>
        /// <param name="adSliderHeight">スライダの長さ</param>
        /// <returns></returns>
        private Point GetLocationFromValue(double adValue, double adMax, double adMin,
            int xPos, double adSliderHeight)
        {
            // Inverse of SetSliderPosition. It returns the top-left point that centres a slider of
            // the given height on the value. For example, 7.5 on 0..10 with the bar at Y 26,
            // height 100 and slider height 9 gives 26 + 25 − 4.5 = 46.5, which rounds away from
            // zero to 47.
            double ldRate;

            // 単調増加設定か。
            if (piObjectiveZDirection == 1)
            {
                // i) 減少/パルスの場合
                ldRate = (adValue - adMax) / (adMin - adMax);
            }
            else
            {
                // ii) 増加/負/AEの場合
                ldRate = (adValue - adMin) / (adMax - adMin);
            }

            double ldYPos = pnlBar.Location.Y
                + pnlBar.Height * (1.0 - ldRate) - adSliderHeight / 2.0;

            return new Point(xPos, (int)Math.Round(ldYPos, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// 指定したPictureBoxの色を変更
        /// </summary>
        /// <param name="aoPictBox"></param>
        /// <param name="astrImageKey"></param>
        /// <param name="aoSelectedColor"></param>
        /// <param name="aoNewColor"></param>
        private void ReplaseColor(PictureBox aoPictBox, string astrImageKey, Color aoSelectedColor, Color aoNewColor)
        {
            // 指定した色を置き換えた画像を作る
            Image currentImage = aoPictBox.Image;
            
            // Builds a colour remap table that ImageAttributes applies while the image is redrawn
            // onto itself. Only map[0] is configured, and only pixels exactly equal to
            // aoSelectedColor are replaced, which is why callers pass the colour last written into
            // the image.
            ColorMap[] map = new ColorMap[]
            {
                new ColorMap(), 
                new ColorMap()                
            };
            map[0].OldColor = aoSelectedColor;
            map[0].NewColor = aoNewColor;
            
            ImageAttributes attr = new ImageAttributes();
            attr.SetRemapTable(map);

            // 新しい色を反映したImageを生成
            using (Graphics g = Graphics.FromImage(currentImage))
            {
                // The image is drawn onto its own Graphics with the remap applied, so the change
                // happens in place in the PictureBox's bitmap.
                Rectangle rect = new Rectangle(0, 0, currentImage.Width, currentImage.Height);
                g.DrawImage(currentImage, rect, 0, 0, currentImage.Width, currentImage.Height,
                    GraphicsUnit.Pixel, attr);

                // リソースでため込むのは時間がかかるのでしない
                aoPictBox.Image = currentImage;

                // 内部のImageListに変更した色で更新しておく
                imageList1.Images[astrImageKey].Dispose();
                // The recoloured bitmap is then stored in imageList1 under the same key.
                imageList1.Images.Add(astrImageKey, currentImage);
            }
        }

        /// <summary>
        /// 値を一つ増加させます
        /// </summary>
        private void IncreaseValue(double adValue)
        {
            // Already at or above ValueMax: nothing changes and no event is raised. Otherwise the
            // step is clamped. For example, Value 9.5 plus a step of 1 with ValueMax 10 gives 10.
            if (pdValueMax <= pdValue)
                return;

            double ldVal = pdValue + adValue;
            if (pdValueMax < ldVal)
                ldVal = pdValueMax;

            // The Value setter repositions the slider unless initialising or dragging;
            // ValueChanged is then raised here, since setting Value alone does not raise it.
            Value = ldVal;
            OnValueChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 値を一つ減少させます
        /// </summary>
        private void DecreaseValue(double adValue)
        {
            // Mirror of IncreaseValue: no-op at or below ValueMin, otherwise the step is clamped
            // at ValueMin.
            if (pdValue <= pdValueMin)
                return;

            double ldVal = pdValue - adValue;
            if (ldVal < pdValueMin)
                ldVal = pdValueMin;

            Value = ldVal;
            OnValueChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 表示文字列を更新
        /// </summary>
        private void UpdateDispString()
        {
            // Builds a composite format such as "{0:0.000}" from LabelFormat. If formatting
            // throws, all four labels fall back to the "#.0" format.
            try
            {
                string strfmt = "{0:" + labelFormat + "}";
                // With the reversed direction, the top labels show the smaller ends (Minimum,
                // ValueMin) and the bottom labels the larger ones, matching the reversed slider
                // mapping.
                if (piObjectiveZDirection == 1)
                {
                    lblMax.Text = string.Format(strfmt, pdMinimum);
                    lblMin.Text = string.Format(strfmt, pdMaximum);
                    lblRangeMax.Text = string.Format(strfmt, pdValueMin);
                    lblRangeMin.Text = string.Format(strfmt, pdValueMax);
                }
                else
                {
                    lblMax.Text = string.Format(strfmt, pdMaximum);
                    lblMin.Text = string.Format(strfmt, pdMinimum);
                    lblRangeMax.Text = string.Format(strfmt, pdValueMax);
                    lblRangeMin.Text = string.Format(strfmt, pdValueMin);
                }
            }
            catch
            {
                lblMax.Text = pdMaximum.ToString("#.0");
                lblMin.Text = pdMinimum.ToString("#.0");
                lblRangeMax.Text = pdValueMax.ToString("#.0");
                lblRangeMin.Text = pdValueMin.ToString("#.0");
            }
        }
        
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);
        }
        
        /// <summary>
        /// サイズ変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VerticalTrackBar_Resize(object sender, EventArgs e)
        {
            // Only the height delta is applied. The bar grows and the bottom cap and lower labels
            // move down by the same amount. For example, growing from 151 to 201 makes pnlBar 150
            // tall and moves pnlBarBottom from Y 126 to 176. Width changes are ignored.
            Size loDiffSize = this.Size - poThisSize;

            // jika pada designer size dan location masih pada nilai default
            // saat form di show, maka pada baris ini akan terdapat perbedaan sizenya
			pnlBar.Height += loDiffSize.Height;
			pnlBarBottom.Location = new Point(pnlBarBottom.Location.X, pnlBarBottom.Location.Y + loDiffSize.Height);
			lblRangeMin.Location = new Point(lblRangeMin.Location.X, lblRangeMin.Location.Y + loDiffSize.Height);
			lblMin.Location = new Point(lblMin.Location.X, lblMin.Location.Y + loDiffSize.Height);

            // Recorded so the next resize applies only the new increment.
            poThisSize = this.Size;
        }

        public void BeginInit()
        {
            // ISupportInitialize hook: while set, Value assignments only store the field.
            pbInitializing = true;
        }

        public void EndInit()
        {
            pbInitializing = false;

            // Re-assigns the stored value through the setter so the slider is positioned once,
            // after every property is in place.
            this.Value = pdValue;
        }

        /// <summary>
        /// This handler is attached to pctSliderNow along with PictSlider_MouseUp, so a release on
        /// the current slider also raises MouseUpDown.
        /// </summary>
        private void pctSliderNow_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUpDown(EventArgs.Empty);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container (which holds imageList1) only on explicit
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// Designer layout that the arithmetic depends on. The bar is at (34,26) with height 100
        /// between 5-pixel caps, each slider is 21×9 at X 37, the marker is 7×4, and the control is
        /// 178×151, which also seeds poThisSize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerticalTrackBar));
            this.pnlDispValue = new System.Windows.Forms.Panel();
            this.lblRangeMin = new System.Windows.Forms.Label();
            this.lblRangeMax = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.pnlTrackBar = new System.Windows.Forms.Panel();
            this.pctSliderMax = new System.Windows.Forms.PictureBox();
            this.pctSliderMin = new System.Windows.Forms.PictureBox();
            this.pctSliderNow = new System.Windows.Forms.PictureBox();
            this.pnlMarker = new System.Windows.Forms.Panel();
            this.pnlBar = new System.Windows.Forms.Panel();
            this.pnlBarBottom = new System.Windows.Forms.Panel();
            this.pnlBarTop = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlDispValue.SuspendLayout();
            this.pnlTrackBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctSliderMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSliderMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSliderNow)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDispValue
            // 
            this.pnlDispValue.Controls.Add(this.lblRangeMin);
            this.pnlDispValue.Controls.Add(this.lblRangeMax);
            this.pnlDispValue.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDispValue.Location = new System.Drawing.Point(89, 0);
            this.pnlDispValue.Name = "pnlDispValue";
            this.pnlDispValue.Size = new System.Drawing.Size(89, 151);
            this.pnlDispValue.TabIndex = 8;
            // 
            // lblRangeMin
            // 
            this.lblRangeMin.Font = new System.Drawing.Font("Arial", 9F);
            this.lblRangeMin.Location = new System.Drawing.Point(2, 116);
            this.lblRangeMin.Name = "lblRangeMin";
            this.lblRangeMin.Size = new System.Drawing.Size(85, 15);
            this.lblRangeMin.TabIndex = 10;
            this.lblRangeMin.Text = "12345678901";
            this.lblRangeMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRangeMax
            // 
            this.lblRangeMax.Font = new System.Drawing.Font("Arial", 9F);
            this.lblRangeMax.Location = new System.Drawing.Point(2, 22);
            this.lblRangeMax.Name = "lblRangeMax";
            this.lblRangeMax.Size = new System.Drawing.Size(85, 15);
            this.lblRangeMax.TabIndex = 9;
            this.lblRangeMax.Text = "12345678901";
            this.lblRangeMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMax
            // 
            this.lblMax.Font = new System.Drawing.Font("Arial", 9F);
            this.lblMax.Location = new System.Drawing.Point(3, 5);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(85, 15);
            this.lblMax.TabIndex = 1;
            this.lblMax.Text = "12345678901";
            this.lblMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMin
            // 
            this.lblMin.Font = new System.Drawing.Font("Arial", 9F);
            this.lblMin.Location = new System.Drawing.Point(2, 133);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(85, 15);
            this.lblMin.TabIndex = 2;
            this.lblMin.Text = "12345678901";
            this.lblMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlTrackBar
            // 
            this.pnlTrackBar.Controls.Add(this.pctSliderMax);
            this.pnlTrackBar.Controls.Add(this.pctSliderMin);
            this.pnlTrackBar.Controls.Add(this.pctSliderNow);
            this.pnlTrackBar.Controls.Add(this.pnlMarker);
            this.pnlTrackBar.Controls.Add(this.pnlBar);
            this.pnlTrackBar.Controls.Add(this.pnlBarBottom);
            this.pnlTrackBar.Controls.Add(this.pnlBarTop);
            this.pnlTrackBar.Controls.Add(this.lblMax);
            this.pnlTrackBar.Controls.Add(this.lblMin);
            this.pnlTrackBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTrackBar.Location = new System.Drawing.Point(0, 0);
            this.pnlTrackBar.Name = "pnlTrackBar";
            this.pnlTrackBar.Size = new System.Drawing.Size(89, 151);
            this.pnlTrackBar.TabIndex = 7;
            // 
            // pctSliderMax
            // 
            this.pctSliderMax.BackColor = System.Drawing.Color.Transparent;
            this.pctSliderMax.Location = new System.Drawing.Point(37, 22);
            this.pctSliderMax.Name = "pctSliderMax";
            this.pctSliderMax.Size = new System.Drawing.Size(21, 9);
            this.pctSliderMax.TabIndex = 12;
            this.pctSliderMax.TabStop = false;
            // 
            // pctSliderMin
            // 
            this.pctSliderMin.BackColor = System.Drawing.Color.Transparent;
            this.pctSliderMin.Location = new System.Drawing.Point(37, 114);
            this.pctSliderMin.Name = "pctSliderMin";
            this.pctSliderMin.Size = new System.Drawing.Size(21, 9);
            this.pctSliderMin.TabIndex = 11;
            this.pctSliderMin.TabStop = false;
            // 
            // pctSliderNow
            // 
            this.pctSliderNow.BackColor = System.Drawing.Color.Transparent;
            this.pctSliderNow.Location = new System.Drawing.Point(37, 63);
            this.pctSliderNow.Name = "pctSliderNow";
            this.pctSliderNow.Size = new System.Drawing.Size(21, 9);
            this.pctSliderNow.TabIndex = 10;
            this.pctSliderNow.TabStop = false;
            this.pctSliderNow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pctSliderNow_MouseUp);
            // 
            // pnlMarker
            // 
            this.pnlMarker.BackColor = System.Drawing.Color.Red;
            this.pnlMarker.Location = new System.Drawing.Point(34, 85);
            this.pnlMarker.Name = "pnlMarker";
            this.pnlMarker.Size = new System.Drawing.Size(7, 4);
            this.pnlMarker.TabIndex = 7;
            // 
            // pnlBar
            // 
            this.pnlBar.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlBar.Location = new System.Drawing.Point(34, 26);
            this.pnlBar.Name = "pnlBar";
            this.pnlBar.Size = new System.Drawing.Size(7, 100);
            this.pnlBar.TabIndex = 9;
            // 
            // pnlBarBottom
            // 
            this.pnlBarBottom.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlBarBottom.Location = new System.Drawing.Point(25, 126);
            this.pnlBarBottom.Name = "pnlBarBottom";
            this.pnlBarBottom.Size = new System.Drawing.Size(26, 5);
            this.pnlBarBottom.TabIndex = 6;
            // 
            // pnlBarTop
            // 
            this.pnlBarTop.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlBarTop.Location = new System.Drawing.Point(25, 21);
            this.pnlBarTop.Name = "pnlBarTop";
            this.pnlBarTop.Size = new System.Drawing.Size(26, 5);
            this.pnlBarTop.TabIndex = 5;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Slider.bmp");
            this.imageList1.Images.SetKeyName(1, "SliderLimit.bmp");
            // 
            // VerticalTrackBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlDispValue);
            this.Controls.Add(this.pnlTrackBar);
            this.Name = "VerticalTrackBar";
            this.Size = new System.Drawing.Size(178, 151);
            this.Load += new System.EventHandler(this.VerticalTrackBar_Load);
            this.pnlDispValue.ResumeLayout(false);
            this.pnlTrackBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctSliderMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSliderMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSliderNow)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
