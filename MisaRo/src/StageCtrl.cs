/*
 * Draws an XY stage panel between a horizontal and a vertical track bar and converts between stage
 * pixels and the values those bars represent. A left click on the stage is mapped through the bars
 * into X and Y values. SetPosition maps values back into a crosshair point, which the Paint
 * handler draws. Range lines on the stage follow the bars' min and max knobs. In Normal mode the
 * bars are hidden, the mask panels are sized from those lines, and markers stored in poMemory are
 * painted as coloured dots. On Load the control briefly switches to RangeSetting to place the
 * range lines, so the Normal-mode mask sizing that follows reads lines already in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MisaRo
{
    public partial class StageCtrl : UserControl
    {
        #region 列挙
        /// <summary>
        /// ステージコントロールのモードを表す列挙体
        /// </summary>
        public enum Mode { Normal, RangeSetting, MOVE = Normal, RANGE = RangeSetting }
        #endregion // 列挙

        #region 内部変数
        private Color poForeColor = SystemColors.WindowText;
        private Color poStageBackColor = SystemColors.Control;
        private bool pbVisibleValueLine = true;
        private StageCtrl.Mode poMode;
        /// <summary>
        /// Last values given to SetPosition. The range-property setters replay them so the
        /// crosshair is recomputed after a limit changes.
        /// </summary>
        private double currentXPos;
        private double currentYPos;
        /// <summary>
        /// Crosshair position in pnlStage client pixels, read by DrawFillEllipse. Only SetPosition
        /// changes it.
        /// </summary>
        private Point poClickPoint = new Point(1, 1);
        /// <summary>
        /// Stored markers keyed by a caller-chosen ID. The key also selects the dot colour from
        /// poColorList, so IDs 0 to 19 each have a palette entry.
        /// </summary>
        private Dictionary<int, PointF> poMemory = new Dictionary<int, PointF>();
        private Size poPointSize = new Size(4, 4);
        /// <summary>
        /// Marker palette indexed directly by memory ID. GetMarkerColorList hands out copies of it.
        /// </summary>
        private readonly List<Color> poColorList = new List<Color>
        {
            Color.Red, Color.Green, Color.Aqua, Color.Yellow, Color.Brown, Color.Goldenrod, Color.Silver
            , Color.Magenta, Color.Pink, Color.LimeGreen, Color.MediumPurple, Color.Orange, Color.SkyBlue
            , Color.LightGoldenrodYellow, Color.Tomato, Color.LightPink, Color.YellowGreen, Color.Cyan, Color.Sienna, Color.Salmon
        };
        /// <summary>
        /// Crosshair colour used in RangeSetting mode; in Normal mode DrawFillEllipse swaps to
        /// xValueColor. A new colour shows only on the next repaint of the stage.
        /// </summary>
        private Color xRangeValueColor = Color.Blue;
        private Color xValueColor = Color.Red;

        #endregion // 内部変数

        #region イベント定義

        /// <summary>
        /// ステージをクリックしたときに発生するイベント
        /// </summary>
        [Description("ステージをクリックしたときに発生するイベントです"), Category("Original")]
        public event MouseEventHandler StageClick
        {
            // Subscribers attach straight to pnlStage.MouseClick. Their event arguments therefore
            // carry stage-local coordinates, and they run alongside pnlStage_MouseClick.
            add { this.pnlStage.MouseClick += value; }
            remove { this.pnlStage.MouseClick -= value; }
        }

        /// <summary>
        /// Y座標トラックバーの値が変化したときに発生するイベント
        /// </summary>
        [Description("Y座標トラックバーの値が変化したときに発生するイベントです"), Category("Original")]
        public event VerticalTrackBar.ValueChangedEventHandler VerticalTrackBarValueChanged
        {
            add { sliderYRange.ValueChanged += value; }
            remove { sliderYRange.ValueChanged -= value; }
        }

        /// <summary>
        /// Y座標トラックバーの値が変化したときに発生するイベント
        /// </summary>
        [Description("Y座標トラックバーの値が変化したときに発生するイベントです"), Category("Original")]
        public event VerticalTrackBar.LimitValueChangedEventHandler VerticalTrackBarLimitValueChanged
        {
            add { sliderYRange.LimitValueChanged += value; }
            remove { sliderYRange.LimitValueChanged -= value; }
        }

        /// <summary>
        /// X座標トラックバーの値が変化したときに発生するイベント
        /// </summary>
        [Description("X座標トラックバーの値が変化したときに発生するイベントです"), Category("Original")]
        public event HorizontalTrackBar.ValueChangedEventHandler HorizontalTrackBarValueChanged
        {
            add { sliderXRange.ValueChanged += value; }
            remove { sliderXRange.ValueChanged -= value; }
        }

        /// <summary>
        /// X座標トラックバーの値が変化したときに発生するイベント
        /// </summary>
        [Description("X座標トラックバーの値が変化したときに発生するイベントです"), Category("Original")]
        public event HorizontalTrackBar.LimitValueChangedEventHandler HorizontalTrackBarLimitValueChanged
        {
            add { sliderXRange.LimitValueChanged += value; }
            remove { sliderXRange.LimitValueChanged -= value; }
        }

        #endregion // イベント定義

        #region プロパティ
        /// <summary>
        /// 前景色を取得または設定する
        /// </summary>
        public new Color ForeColor
        {
            // Returns the cached field rather than base.ForeColor. The setter keeps both in step
            // and pushes the colour into the text of both track bars.
            get => poForeColor;
            set
            {
                base.ForeColor = value;
                poForeColor = value;
                sliderXRange.TrackBarForeColor = poForeColor;
                sliderYRange.TrackBarForeColor = poForeColor;
            }
        }

        /// <summary>
        /// XYステージの背景色
        /// </summary>
        [Description("XYステージの背景色を設定します"), Category("Original")]
        public Color StageBackColor
        {
            get => poStageBackColor;
            set
            {
                // Only the four mask panels take this colour; pnlBack and pnlStage keep their own.
                poStageBackColor = value;
                pnlMaskBottom.BackColor = poStageBackColor;
                pnlMaskLeft.BackColor = poStageBackColor;
                pnlMaskRight.BackColor = poStageBackColor;
                pnlMaskTop.BackColor = poStageBackColor;
            }
        }

        /// <summary>
        /// Xの最大値
        /// </summary>
        [Description("X座標の最大値を設定します"), Category("Original")]
        public double XMaximum
        {
            get => sliderXRange.Maximum;
            set => sliderXRange.Maximum = value;
        }

        /// <summary>
        /// Xの最小値
        /// </summary>
        [Description("X座標の最小値を設定します"), Category("Original")]
        public double XMinimum
        {
            get => sliderXRange.Minimum;
            set => sliderXRange.Minimum = value;
        }

        /// <summary>
        /// Yの最大値
        /// </summary>
        [Description("Y座標の最大値を設定します"), Category("Original")]
        public double YMaximum
        {
            get => sliderYRange.Maximum;
            set => sliderYRange.Maximum = value;
        }

        /// <summary>
        /// Yの最小値
        /// </summary>
        [Description("Y座標の最小値を設定します"), Category("Original")]
        public double YMinimum
        {
            get => sliderYRange.Minimum;
            set => sliderYRange.Minimum = value;
        }

        /// <summary>
        /// Yのレンジ最大値
        /// </summary>
        [Description("Y座標の上限値を設定します"), Category("Original")]
        public double YRangeMax
        {
            get => sliderYRange.ValueMax;
            set
            {
                // Replaying the stored position converts it again through the updated bar, so the
                // crosshair pixel stays in step with the new limit. The other three range setters
                // do the same.
                sliderYRange.ValueMax = value;
                SetPosition(currentXPos, currentYPos);
            }
        }

        /// <summary>
        /// Yのレンジ最小値
        /// </summary>
        [Description("Y座標の下限値を設定します"), Category("Original")]
        public double YRangeMin
        {
            get => sliderYRange.ValueMin;
            set
            {
                sliderYRange.ValueMin = value;
                SetPosition(currentXPos, currentYPos);
            }
        }

        /// <summary>
        /// Xのレンジ最大値
        /// </summary>
        [Description("X座標の上限値を設定します"), Category("Original")]
        public double XRangeMax
        {
            get => sliderXRange.ValueMax;
            set
            {
                sliderXRange.ValueMax = value;
                SetPosition(currentXPos, currentYPos);
            }
        }

        /// <summary>
        /// Xのレンジ最小値
        /// </summary>
        [Description("X座標の下限値を設定します"), Category("Original")]
        public double XRangeMin
        {
            get => sliderXRange.ValueMin;
            set
            {
                sliderXRange.ValueMin = value;
                SetPosition(currentXPos, currentYPos);
            }
        }

        /// <summary>
        /// Xの設定値
        /// </summary>
        [Description("X座標の現在値を設定します"), Category("Original")]
        public double XValue
        {
            get => sliderXRange.Value;
            set => sliderXRange.Value = value;
        }

        /// <summary>
        /// Yの設定値
        /// </summary>
        [Description("Y座標の現在値を設定します"), Category("Original")]
        public double YValue
        {
            get => sliderYRange.Value;
            set => sliderYRange.Value = value;
        }

        /// <summary>
        /// コントロールのモード
        /// </summary>
        [Description("コントロールのモードを設定します"), Category("Original")]
        public StageCtrl.Mode StageMode
        {
            get => poMode;
            set
            {
                poMode = value;
                // ChangeMode re-applies visibility for the new mode and repaints, so assigning the
                // current mode again repeats that work.
                ChangeMode();
            }
        }

        /// <summary>
        /// ステージ上のクリックした箇所を示すラインの表示有無
        /// </summary>
        [Description("現在位置を示すラインの表示有無を設定します"), Category("Original")]
        public bool VisibleValueLine
        {
            get => this.pbVisibleValueLine;
            set
            {
                // Repaints so DrawFillEllipse adds or drops the crosshair at once.
                pbVisibleValueLine = value;
                pnlStage.Refresh();
            }
        }

        /// <summary>
        /// Xレンジを指定するラインの色
        /// </summary>
        [Description("レンジを描画する線の色"), Category("Original")]
        public Color XRangeValueColor
        {
            get => this.xRangeValueColor;
            set => this.xRangeValueColor = value;
        }

        /// <summary>
        /// Xの現在値を指定するラインの色
        /// </summary>
        [Description("現在値を描画する線の色"), Category("Original")]
        public Color XValueColor
        {
            get => this.xValueColor;
            set => this.xValueColor = value;
        }
        #endregion // プロパティ

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StageCtrl()
        {
            this.InitializeComponent();
        }
        #endregion
        #region イベントハンドラ

        /// <summary>
        /// 画面ロード時のイベント
        /// </summary>
        private void StageCtrl_Load(object sender, EventArgs e)
        {
            InitializeControlParam();
        }

        /// <summary>
        /// ステージクリック時のイベント
        /// </summary>
        private void pnlStage_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks set values. Other buttons still reach StageClick subscribers,
            // because they attach to the same panel event.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            //ヴァリューラインが表示されていないとき、処理をスキップする
            if (this.VisibleValueLine)
            {
                // The clicked pixel becomes bar values. poClickPoint is not touched here; it moves
                // only when SetPosition is called.
                PointF position = this.GetAddressAtSelectedPoint(e.Location);
                this.sliderXRange.Value = position.X;
                this.sliderYRange.Value = position.Y;
            }
        }

        /// <summary>
        /// ステージの描画をするイベント
        /// コントロール再描画時に毎回呼ばれる
        /// </summary>
        private void pnlStage_Paint(object sender, PaintEventArgs e)
        {
            // Every repaint redraws the markers and the crosshair from stored state, so a change
            // to poMemory, poMode or poClickPoint needs a Refresh before it shows.
            this.DrawFillEllipse(e.Graphics);
        }

        /// <summary>
        /// Yレンジ変化時のイベント
        /// </summary>
        private void sliderYRange_LimitValueChanged(object sender, EventArgs e)
        {
            // Keeps the horizontal min and max lines aligned with the vertical bar's knobs
            // whenever a limit moves.
            this.SetYRangeLine();
        }

        /// <summary>
        /// Xレンジ変化時のイベント
        /// </summary>
        private void sliderXRange_LimitValueChanged(object sender, EventArgs e)
        {
            this.SetXRangeLine();
        }
        #endregion // イベントハンドラ

        #region パブリックメソッド
        /// <summary>
        /// 保存されたマーカーの座標を取得する
        /// </summary>
        /// <param name="index">マーカー座標を保存した際の識別ID</param>
        /// <returns>保存された座標</returns>
        public PointF? GetMemory(int index)
        {
            PointF? point = null;

            // Returns null for an unknown ID instead of throwing, so callers check HasValue.
            if (poMemory.ContainsKey(index))
            {
                point = poMemory[index];
            }

            return point;
        }

        /// <summary>
        /// 指定された画面座標に対応する、値を取得する
        /// </summary>
        /// <param name="position">画面上の位置</param>
        /// <returns></returns>
        public PointF GetAddressAtSelectedPoint(Point position)
        {
            // Shifts a stage-local pixel into each bar's own coordinates by the offset between the
            // panel's location and the bar's location. Each bar is shifted only along its own
            // axis. With the designer layout, a click at (10, 20) gives x = 10 + (117 - 55) = 72
            // and y = 20 + (41 - 16) = 45.
            int x = position.X + (pnlStage.Location.X - sliderXRange.Location.X);
            int y = position.Y + (pnlStage.Location.Y - sliderYRange.Location.Y);

            // Each bar turns its own pixel into a value, and the result is narrowed to float for
            // PointF.
            double valueX = sliderXRange.GetValue(x);
            double valueY = sliderYRange.GetValue(y);

            return new PointF((float)valueX, (float)valueY);
        }

        /// <summary>
        /// カーソル位置をセットする処理
        /// </summary>
        /// <param name="x">Xの値</param>
        /// <param name="y">Yの値</param>
        public void SetPosition(double x, double y)
        {
            // Stored before conversion so the range setters can replay this call.
            this.currentXPos = x;
            this.currentYPos = y;

            int valueXpoint = this.sliderXRange.ConvertValueToPoint(x);
            int valueYpoint = this.sliderYRange.ConvertValueToPoint(y);

            // Reverses the shift in GetAddressAtSelectedPoint. With the designer layout, an X bar
            // pixel of 72 becomes stage pixel 72 - (117 - 55) = 10.
            this.poClickPoint.X = valueXpoint - (this.pnlStage.Location.X - this.sliderXRange.Location.X);
            this.poClickPoint.Y = valueYpoint - (this.pnlStage.Location.Y - this.sliderYRange.Location.Y);

            this.pnlStage.Refresh();
        }

        /// <summary>
        /// マーカーの座標と紐づくID
        /// </summary>
        /// <param name="aoPoint">マーカーの位置</param>
        /// <param name="aiMemoryIndex">保存された値を取得するときに使用する</param>
        public void MemoryPoint(PointF aoPoint, int aiMemoryIndex)
        {
            // A repeated ID overwrites the earlier point, so each ID holds at most one marker.
            if (poMemory.ContainsKey(aiMemoryIndex))
            {
                poMemory[aiMemoryIndex] = aoPoint;
            }
            else
            {
                poMemory.Add(aiMemoryIndex, aoPoint);
            }

            pnlStage.Refresh();
        }

        /// <summary>
        /// メモリを削除する
        /// </summary>
        /// <param name="aiMemoryIndex">指定されたID</param>
        public void MemoryClear(int aiMemoryIndex)
        {
            // An unknown ID is ignored and causes no repaint.
            if (poMemory.ContainsKey(aiMemoryIndex))
            {
                poMemory.Remove(aiMemoryIndex);
                pnlStage.Refresh();
            }
        }

        /// <summary>
        /// 指定されたマーカーを全て削除する
        /// </summary>
        public void MemoryAllClear()
        {
            poMemory.Clear();
            pnlStage.Refresh();
        }

        /// <summary>
        /// マーカーの描画に使用する色のリストを返す。
        /// </summary>
        /// <returns></returns>
        public List<Color> GetMarkerColorList()
        {
            // Returns a new list so callers cannot change the palette used for drawing.
            return new List<Color>(poColorList);
        }

        /// <summary>
        /// Y座標の値をリセットする.
        /// </summary>
        public void ResetYValue()
        {
            this.sliderYRange.ResetValue();
        }

        /// <summary>
        /// X座標の値をリセットする.
        /// </summary>
        public void ResetXValue()
        {
            this.sliderXRange.ResetValue();
        }

        /// <summary>
        /// 座標の値のリミッタ値を有効にする.
        /// </summary>
        public void AbsValue()
        {
            this.sliderXRange.AbsValue();
            this.sliderYRange.AbsValue();
        }

        /// <summary>
        /// ステージを再描画する
        /// </summary>
        public void RefreshStage()
        {
            // Lets callers repaint after changing state that does not repaint by itself, such as
            // the two line colours.
            this.pnlStage.Refresh();
        }
        #endregion // パブリックメソッド

        #region プライベートメソッド

        /// <summary>
        /// モード切替時の動作
        /// </summary>
        private void ChangeMode()
        {
            // The aliases MOVE and RANGE share values with Normal and RangeSetting, so they fall
            // into these same cases.
            switch (poMode)
            {
                // Normal hides the bars and the range lines, then sizes the masks from the current
                // range-line positions. The masks themselves stay hidden here.
                case Mode.Normal:
                    this.SetRangeLineVisible(false);
                    this.SetTrackBarVisible(false);
                    this.SetMaskPanelVisible(false);
                    this.SetMaskPanelPosition();

                    break;

                // Shows the range lines and recolours the current-value panels. Hides the masks so
                // the whole stage is visible while limits are adjusted.
                case Mode.RangeSetting:
                    this.SetRangeLineVisible(true);
                    this.SetTrackBarVisible(true);
                    this.SetMaskPanelVisible(false);

                    // トラックバーのモードを指定範囲変更モードにする。
                    this.sliderXRange.TrackBarMode = HorizontalTrackBar.Mode.RangeSetting;
                    this.sliderYRange.TrackBarMode = VerticalTrackBar.Mode.RangeSetting;
                    break;

                default:
                    break;
            }

            //描画ののちに、描画　再描画設定をしても、上手く再描画されないことがあった。
            this.pnlStage.Refresh();
        }

        /// <summary>
        /// コントロールの初期状態を調整する.
        /// </summary>
        private void InitializeControlParam()
        {
            // Remembers the mode so it can be restored after the range lines are placed.
            Mode beforeChangeMode = this.poMode;
            //レンジ調整モードに変更し、範囲調整線を画面外から中に移動する
            this.StageMode = Mode.RangeSetting;
            // The lines are placed while the bars are visible in RangeSetting mode. Restoring the
            // earlier mode then runs ChangeMode again, and for Normal its mask sizing reads these
            // fresh positions.
            this.SetXRangeLine();
            this.SetYRangeLine();
            this.StageMode = beforeChangeMode;
        }

        /// <summary>
        /// レンジラインの表示有無を指定する。
        /// </summary>
        /// <param name="abVisible">trueのときに表示する</param>
        private void SetRangeLineVisible(bool abVisible)
        {
            // Range lines and current-value colouring work in opposition. Showing the range lines
            // passes false here, which recolours the current-value panels blue instead of red.
            this.SetNowValueLineVisible(!abVisible);

            this.pnlXValueMax.Visible = abVisible;
            this.pnlXValueMin.Visible = abVisible;
            this.pnlYValueMax.Visible = abVisible;
            this.pnlYValueMin.Visible = abVisible;
        }

        /// <summary>
        /// 現在値ラインの表示有無を指定する。
        /// </summary>
        /// <param name="abVisible">trueのときに表示する</param>
        private void SetNowValueLineVisible(bool abVisible)
        {
            //ステージ上のクリックした箇所を表す設定がONのとき
            if (this.VisibleValueLine)
            {
                //色は、ステージの色が赤色の時と重複しかけているためいい感じに見える色に変える
                if (abVisible)
                {
                    this.pnlXValue.BackColor = Color.Red;
                    this.pnlYValue.BackColor = Color.Red;
                }
                else
                {
                    this.pnlXValue.BackColor = Color.Blue;
                    this.pnlYValue.BackColor = Color.Blue;
                }
            }
            else
            {
                // With the option off, both panels are hidden whatever abVisible says.
                this.pnlXValue.Visible = false;
                this.pnlYValue.Visible = false;
            }
        }

        /// <summary>
        /// トラックバーの表示有無を指定する。
        /// </summary>
        /// <param name="abVisible">trueのときに表示する</param>
        private void SetTrackBarVisible(bool abVisible)
        {
            this.sliderXRange.Visible = abVisible;
            this.sliderYRange.Visible = abVisible;
        }

        /// <summary>
        /// 周辺のマスクパネルの表示有無を指定する。
        /// </summary>
        /// <param name="abVisible">trueのときに表示する</param>
        private void SetMaskPanelVisible(bool abVisible)
        {
            this.pnlMaskTop.Visible = abVisible;
            this.pnlMaskBottom.Visible = abVisible;
            this.pnlMaskLeft.Visible = abVisible;
            this.pnlMaskRight.Visible = abVisible;
        }

        /// <summary>
        /// Xステージの範囲線を調整する.
        /// </summary>
        private void SetXRangeLine()
        {
            // The knob location is in bar coordinates. Converting through screen coordinates turns
            // it into pnlStage client coordinates, however the controls are nested.
            Point maxPosition = this.sliderXRange.PointToScreen(this.sliderXRange.SliderMaxLocation);
            maxPosition = this.pnlStage.PointToClient(maxPosition);
            // Only X follows the knob. Keeping the line's own Y leaves the vertical line spanning
            // the stage height.
            maxPosition.Y = this.pnlXValueMax.Location.Y;
            this.pnlXValueMax.Location = maxPosition;

            Point minPosition = this.sliderXRange.PointToScreen(this.sliderXRange.SliderMinLocation);
            minPosition = this.pnlStage.PointToClient(minPosition);
            minPosition.Y = this.pnlXValueMin.Location.Y;
            this.pnlXValueMin.Location = minPosition;
        }

        /// <summary>
        /// ステージの範囲線を調整する.
        /// </summary>
        private void SetYRangeLine()
        {
            // Same conversion as SetXRangeLine, but X is kept instead. The horizontal lines stay
            // full width, and only their Y follows the vertical bar's knobs.
            Point maxPosition = this.sliderYRange.PointToScreen(this.sliderYRange.SliderMaxLocation);
            maxPosition = this.pnlStage.PointToClient(maxPosition);
            maxPosition.X = this.pnlYValueMax.Location.X;
            this.pnlYValueMax.Location = maxPosition;

            Point minPosition = this.sliderYRange.PointToScreen(this.sliderYRange.SliderMinLocation);
            minPosition = this.pnlStage.PointToClient(minPosition);
            minPosition.X = this.pnlYValueMin.Location.X;
            this.pnlYValueMin.Location = minPosition;
        }

        /// <summary>
        /// マスクパネルの大きさと位置を設定して、暗幕表示にする.
        /// </summary>
        private void SetMaskPanelPosition()
        {
            // The top mask reaches from the stage top down to the max Y line, and the left mask
            // from the left edge to the min X line. The bottom mask starts at the min Y line, and
            // the right mask starts one pixel past the max X line.
            this.pnlMaskTop.Height = this.pnlYValueMax.Location.Y;
            this.pnlMaskBottom.Location = new Point(this.pnlMaskBottom.Location.X + 1, this.pnlYValueMin.Location.Y);
            this.pnlMaskLeft.Width = this.pnlXValueMin.Location.X;
            this.pnlMaskRight.Location = new Point(this.pnlXValueMax.Location.X + 1, this.pnlMaskRight.Location.Y);
        }

        /// <summary>
        /// 指定位置に円の図を描画する
        /// </summary>
        /// <param name="g">描画に使用するGraphics</param>
        private void DrawFillEllipse(Graphics g)
        {
            // ※スキャン系等について値がかわると描画エラーが発生するためTry-catch

            try
            {
                //線の色を退避しておく
                Color beforeLineColor = this.xRangeValueColor;

                // 通常モードのときはマーカーを描画する。
                if (this.poMode == Mode.Normal)
                {
                    using (Pen outlinePen = new Pen(Color.Black))
                    {
                        // Markers are drawn only in Normal mode. Each marker's X and Y are placed
                        // separately through the two bars and then combined into one dot.
                        foreach (KeyValuePair<int, PointF> plot in this.poMemory)
                        {
                            // 描画位置の計算をする
                            Point positionX = this.sliderXRange.GetLocationXByValue(plot.Value.X);
                            // Each bar returns a point in its own coordinates. Only the X of the
                            // first point and the Y of the second are used below.
                            Point positionY = this.sliderYRange.GetLocationYByValue(plot.Value.Y);

                            // ステージ基準の座標に変更する。
                            positionX = this.sliderXRange.PointToScreen(positionX);
                            positionY = this.sliderYRange.PointToScreen(positionY);

                            // コントロール基準の座標に変更する。
                            positionX = this.pnlStage.PointToClient(positionX);
                            // The fill below indexes poColorList by marker ID. An ID outside its
                            // 20 entries throws, the catch at the end absorbs the exception, and
                            // later markers and the crosshair are then not drawn for that repaint.
                            positionY = this.pnlStage.PointToClient(positionY);

                            // 配列のindex指定で色を抽出する
                            g.FillEllipse(new SolidBrush(this.poColorList[plot.Key]),
                                positionX.X - poPointSize.Width / 2,
                                positionY.Y - poPointSize.Height / 2,
                                poPointSize.Width,
                                poPointSize.Height);
                            // Fill and outline share one rectangle centred on the point. With the
                            // 4 by 4 size and a centre of (50, 80), the rectangle starts at (48,
                            // 78).
                            g.DrawEllipse(outlinePen,
                                positionX.X - poPointSize.Width / 2,
                                positionY.Y - poPointSize.Height / 2,
                                poPointSize.Width,
                                poPointSize.Height);

                        }
                    }

                    // After drawing the markers, Normal mode switches the crosshair to
                    // xValueColor; RangeSetting keeps xRangeValueColor.
                    beforeLineColor = this.xValueColor;
                }

                //ステージ上のクリックした箇所を表す
                if (this.VisibleValueLine)
                {
                    using (Pen pen = new Pen(beforeLineColor))
                    {
                        // Two full-length segments through poClickPoint: a vertical one at its X
                        // and a horizontal one at its Y, each running edge to edge across the
                        // panel.
                        List<Point> lines = new List<Point>
                        {
                            new Point(poClickPoint.X, 0),
                            new Point(poClickPoint.X, this.pnlStage.Height),
                            new Point(0, poClickPoint.Y),
                            new Point(this.pnlStage.Width, poClickPoint.Y)
                        };

                        //壁に指した線
                        g.DrawLine(pen, lines[0], lines[1]);
                        g.DrawLine(pen, lines[2], lines[3]);
                    }
                } 
            }
            catch (Exception)
            {

            }
        }
        #endregion // プライベートメソッド
    }
}
