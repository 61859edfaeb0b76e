/*
 * Runs the Focus Setting window. It shows the Z stage position on a vertical slider and steps Z
 * with four arrow controls. It also selects one of up to seven objectives, stores or clears
 * per-objective safety positions, and edits the slider's operating limits in a separate Range
 * mode. Values are read from the Wrapper.ZStage and Wrapper.Objective singletons, and commands go
 * out through delegate_SetbgWorker as MessageParam objects. Device changes come back through
 * ZStage_PropertyChanged, which raises propertyChange so that radio buttons it checks do not send
 * their command back. Range mode saves the current limits on entry so Cancel can put them back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using MisaRo;
using TorraTix.Common;

namespace TorraTix {
    public partial class frmFocusSetting : frmChildBase {
        #region #############  定数定義  ##########################

        /// <summary>
        /// These values must match the KeyID each SkinControl gets in the designer (1 up coarse, 2
        /// up fine, 3 down fine, 4 down coarse); the mouse handler compares KeyID against these
        /// names.
        /// </summary>
        private const int keyidUpCorase = 1;
        private const int keyidUpFine = 2;
        private const int keyidDownFine = 3;
        private const int keyidDownCoarse = 4;

        //送信コマンド番号
        private const short commandNosepiece = Const.Message.OBJ_POS;
        /// <summary>
        /// commandZStage goes with an offset-corrected target position from
        /// sliderFocus_MouseUpDown, while commandNosepiece goes with a 1-based objective number as
        /// a double.
        /// </summary>
        private const short commandZStage = Const.Message.ZStagePosition;

        #endregion

        #region #############  メンバ変数  ##########################

        //操作前の保存変数
        private double FocusMin;
        /// <summary>
        /// Both values are written only when Range mode turns on in chkRange_CheckedChanged, and
        /// read only by btnCancel_Click to undo slider limit edits.
        /// </summary>
        private double FocusMax;

        /// <summary>
        /// Stays true for the length of ZStage_PropertyChanged. Radio buttons whose Checked is set
        /// during a device notification therefore skip sending a nosepiece command back to the
        /// device.
        /// </summary>
        private bool propertyChange = false;

        #endregion

        #region #############  コンストラクタ  ######################

        /// <summary>
        /// The order matters: InitializeComponent creates the controls, InitializeControlParam
        /// forces normal mode and wires the arrow events, and ReConstructControlSetting reads the
        /// stage. This means the Wrapper singletons must be usable when the form is constructed.
        /// </summary>
        public frmFocusSetting() {
            InitializeComponent();

            InitializeControlParam();

            //コントロールの設定は可能な限りこのメソッドで制御してください。
            ReConstructControlSetting();

        }

        #endregion

        #region #############  イベント実装  ########################

        /// <summary>
        /// 画面終了ボタン Click designerで設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e) {
            // btnClose is hidden while Range mode is on, so this runs only from normal mode.
            Common.EventProcess.Instance.CloseForm(this);
        }


        #endregion

        #region #############  オーバーライド  ######################


        /// <summary>
        /// components owns the four SkinControls, because the designer constructs them with
        /// this.components, so disposing it releases them too.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region #############  メソッド  ############################

        private void InitializeControlParam() {
            sliderZ.TrackBarMode = VerticalTrackBar.Mode.NSet;

            chkRange.Checked = false;       //false で画面を閉じてもたまにTrue の場合があるため対策

            // CheckedChanged fires only when the value actually changes. If chkRange was already
            // false, the assignment above raises nothing, so the handler is called directly to
            // apply the normal-mode layout.
            chkRange_CheckedChanged(chkRange, EventArgs.Empty); //対象chkRange 以外でもよい CheckBox でも値を設定するため

            //各ボタンのイベント
            skinUpCoarse.MouseDown += OnSkinControl_MouseDown;
            // All four arrow controls share one pair of handlers, which tell them apart only by
            // KeyID. A new arrow control needs a matching KeyID and constant.
            skinUpCoarse.MouseUp += OnSkinControl_MouseUp;
            skinUpFine.MouseDown += OnSkinControl_MouseDown;
            skinUpFine.MouseUp += OnSkinControl_MouseUp;
            skinDownFine.MouseDown += OnSkinControl_MouseDown;
            skinDownFine.MouseUp += OnSkinControl_MouseUp;
            skinDownCoarse.MouseDown += OnSkinControl_MouseDown;
            skinDownCoarse.MouseUp += OnSkinControl_MouseUp;


        }


        /// <summary>
        /// frmSet画面初期化
        /// </summary>
        public void ReConstructControlSetting() {

            //基準位置を取得する
            (Wrapper.ZStage.Instance).ObjectiveZDirection();

            //Z軸運転方向指示
            sliderZ.ZDirectionValue = (Wrapper.ZStage.Instance).IsZDirection;

            //現在表示位置  絶対値と相対値で値範囲を変更する
            sliderZ.Maximum = ((Wrapper.ZStage.Instance).RangePhysUpper) - ((Wrapper.ZStage.Instance).ZOffset);
            // Maximum and Minimum are the physical range shifted by ZOffset, putting the slider
            // scale relative to the offset. For example, RangePhysLower 0 and ZOffset 250 give
            // Minimum -250.
            sliderZ.Minimum = ((Wrapper.ZStage.Instance).RangePhysLower) - ((Wrapper.ZStage.Instance).ZOffset);

            //刻み幅
            sliderZ.SmallChange = (Wrapper.ZStage.Instance).Step;

            //対物の稼働範囲を指定
            sliderZ.ValueMax = ((Wrapper.ZStage.Instance).RangeLogUpper) - ((Wrapper.ZStage.Instance).ZOffset);
            // ValueMax and ValueMin are the operating limits inside the slider's extent. They come
            // from the logical range with the same ZOffset shift, so they share a scale with
            // Maximum and Minimum.
            sliderZ.ValueMin = ((Wrapper.ZStage.Instance).RangeLogLower) - ((Wrapper.ZStage.Instance).ZOffset);

            //Z 軸の現在位置を取得(トラックバー表示用)
            sliderZ.Value = (Wrapper.ZStage.Instance).Position;

            // Three decimals plus a "um" suffix, so a slider value of 12.5 is shown as "12.500um".
            txtFocus.Text = string.Format("{0:0.000}um", sliderZ.Value);

            // Array index i stands for objective number i + 1, and every method that builds this
            // array relies on that order.
            RadioButton[] rdoObjective = { rdtItem1, rdtItem2, rdtItem3, rdtItem4, rdtItem5, rdtItem6, rdtItem7 };

            //全てのラジオボタ例を非表示に
            foreach (var rd in rdoObjective) {
                // Everything is hidden first, so after a repeat call the number of visible buttons
                // equals the new N.
                rd.Visible = false;
            }

            // N is used as the objective count. An N of 0 leaves every button hidden, and the
            // array holds seven buttons, so the loop reaches indexes 0 to N - 1 only while N is 7
            // or less.
            int N = Wrapper.Objective.Instance.RangePhysUpper;

            //対物数分のみ表示
            for (int i = 0; i < N; i++) {
                //表示可能対物数標記
                rdoObjective[i].Visible = true;
            }

        }


        /// <summary>
        /// 操作範囲を更新する時にチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkRange_CheckedChanged(object sender, EventArgs e) {
            // Range mode swaps the arrow panel and Close for OK/Cancel and the range Reset, and
            // puts the slider in Rangeing mode so the limits can be dragged. chkRange hides
            // itself, so only OK or Cancel can leave this mode.
            if (chkRange.Checked) {
                pnlOKCancel.Visible = true;
                lblOperatRange.Visible = false;
                chkRange.Visible = false;

                pnlButtons.Visible = false;

                sliderZ.TrackBarMode = VerticalTrackBar.Mode.Rangeing;
                sliderZ.VisibleValue = true;

                btnRangeReset.Visible = true;

                btnCancel.Visible = true;
                btnClose.Visible = false;

                //保存
                FocusMax = sliderZ.ValueMax;
                FocusMin = sliderZ.ValueMin;

            }
            else {
                // Normal mode brings back the arrows, Close and the Range toggle, and hides the
                // slider's value label.
                pnlOKCancel.Visible = false;
                pnlButtons.Visible = true;
                lblOperatRange.Visible = true;
                chkRange.Visible = true;

                sliderZ.TrackBarMode = VerticalTrackBar.Mode.NSet;
                sliderZ.VisibleValue = false;

                btnRangeReset.Visible = false;

                btnCancel.Visible = false;
                btnClose.Visible = true;
            }
        }


        #region #############  Notify Property Change (共通)  ##########

        /// <summary>
        /// デバイス通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ZStage_PropertyChanged(object sender, PropertyChangedEventArgs e) {

            //ラジオボタ系イベント時リターンイベント用
            propertyChange = true;

            //forcus 移動通知

            if (this.Visible) {
                // Notifications only touch the screen while the form is visible. Property names
                // not listed here are ignored.
                if (e.PropertyName == frmMain.PropertyNames.ZDRIVE_POS) {
                    sliderZ.Value = (Wrapper.ZStage.Instance).Position;
                    txtFocus.Text = string.Format("{0:0.000}um", sliderZ.Value);

                }

                //Escape 画面では何もしない
                else if (e.PropertyName == frmMain.PropertyNames.ZESCAPE) {
                }
                //Reset
                else if (e.PropertyName == frmMain.PropertyNames.ZRESET) {
                    //リセット動作となると　相対値　に戻る

                    //現在表示位置
                    sliderZ.Maximum = ((Wrapper.ZStage.Instance).RangePhysUpper) - ((Wrapper.ZStage.Instance).ZOffset);
                    // After a reset, both the slider extent and its limits become the physical
                    // range minus ZOffset, so the limits widen to the full relative extent.
                    sliderZ.Minimum = ((Wrapper.ZStage.Instance).RangePhysLower) - ((Wrapper.ZStage.Instance).ZOffset);

                    //対物の稼働範囲を指定
                    sliderZ.ValueMax = ((Wrapper.ZStage.Instance).RangePhysUpper) - ((Wrapper.ZStage.Instance).ZOffset);
                    sliderZ.ValueMin = ((Wrapper.ZStage.Instance).RangePhysLower) - ((Wrapper.ZStage.Instance).ZOffset);
                }
                // Z ABS コマンド
                else if (e.PropertyName == frmMain.PropertyNames.ZABS) {

                    //現在表示位置
                    sliderZ.Maximum = (Wrapper.ZStage.Instance).RangePhysUpper;
                    // In absolute mode the raw physical range is used with no ZOffset subtraction,
                    // which moves the whole slider scale to absolute values.
                    sliderZ.Minimum = (Wrapper.ZStage.Instance).RangePhysLower;

                    //対物の稼働範囲を指定
                    sliderZ.ValueMax = (Wrapper.ZStage.Instance).RangePhysUpper;
                    sliderZ.ValueMin = (Wrapper.ZStage.Instance).RangePhysLower;
                }

                // NOW　LOG　を読込み画面に反映
                else if (e.PropertyName == frmMain.PropertyNames.ZRANGE_LOG) {
                    // The logical range is applied as received, with no ZOffset subtraction.
                    sliderZ.ValueMax = (Wrapper.ZStage.Instance).RangeLogUpper;
                    sliderZ.ValueMin = (Wrapper.ZStage.Instance).RangeLogLower;
                }

                // 対物データ変更時に対物名称を再取得して画面に反映
                else if (e.PropertyName == frmMain.PropertyNames.NOSEPIECE_DATA) {

                    RadioButton[] rdoObjective = { rdtItem1, rdtItem2, rdtItem3, rdtItem4, rdtItem5, rdtItem6, rdtItem7 };

                    int N = Wrapper.Objective.Instance.RangePhysUpper;

                    // 対物名称取得
                    string[] _nameData = Wrapper.Objective.Instance.GetNosepieceDispName();

                    //対物数分のみ表示
                    for (int i = 0; i < N; i++) {
                        // _nameData must have at least N entries, because each visible button
                        // takes the name at the same index.
                        rdoObjective[i].Text = _nameData[i];
                    }

                    // ChengeButtonColor may set Checked on a radio button. propertyChange is still
                    // true at that point, so that radio's handler sends nothing.
                    ChengeButtonColor();

                }

                // 対物ポジション　情報確認
                // 処理内容 ボタン表示色を現在設定位置を判定し切り替える
                else if (e.PropertyName == frmMain.PropertyNames.NOSEPIECE_POS) {

                    ChengeButtonColor();
                }
            }
            // This is cleared whether or not the form was visible, so user clicks afterwards send
            // commands again.
            propertyChange = false;
        }

        #endregion


        #region UIコントロールのイベント


        /// <summary>
        /// Range Reset時の戻りを設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e) {
            // The limits saved on entry to Range mode are restored first, and then unchecking
            // chkRange returns the layout to normal mode.
            sliderZ.ValueMax = FocusMax;
            sliderZ.ValueMin = FocusMin;

            chkRange.Checked = false;
        }


        private void btnOK_Click(object sender, EventArgs e) {
            // OK keeps whatever limits the slider now holds; it only leaves Range mode.
            chkRange.Checked = false;
        }

        /// <summary>
        /// Names, colours and position are refreshed every time the form becomes visible.
        /// propertyChange is false here, so if ChengeButtonColor changes which radio is checked,
        /// that radio's handler sends its objective number through delegate_SetbgWorker.
        /// </summary>
        private void frmFocusSetting_VisibleChanged(object sender, EventArgs e) {
            //Visible
            if (this.Visible) {
                RadioButton[] rdoObjective = { rdtItem1, rdtItem2, rdtItem3, rdtItem4, rdtItem5, rdtItem6, rdtItem7 };

                // 対物名称取得
                string[] _nameData = Wrapper.Objective.Instance.GetNosepieceDispName();

                int N = Wrapper.Objective.Instance.RangePhysUpper;

                for (int i = 0; i < N; i++) {
                    rdoObjective[i].Text = _nameData[i];
                }

                ChengeButtonColor();

                // Position already has ZOffset added when IsAbsolute is 1 (absolute display); the
                // reverse subtraction is in sliderFocus_MouseUpDown.
                //Z 軸の現在位置を取得(トラックバー表示用)
                sliderZ.Value = (Wrapper.ZStage.Instance).Position;
                txtFocus.Text = string.Format("{0:0.000}um", sliderZ.Value);
            }
        }

        /// <summary>
        /// 記憶ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMemory_Click(object sender, EventArgs e) {

            RadioButton[] rdoObjective = { rdtItem1, rdtItem2, rdtItem3, rdtItem4, rdtItem5, rdtItem6, rdtItem7 };

            int N = Wrapper.Objective.Instance.RangePhysUpper;

            // The checked radio only gates the call. SetSafetyPos takes no argument, so the
            // objective it stores for is decided inside Wrapper.Objective. If no visible radio is
            // checked, nothing is stored, but the colours are still refreshed.
            for (int i = 1; i <= N; i++) {
                if (rdoObjective[i - 1].Checked) {
                    Wrapper.Objective.Instance.SetSafetyPos();
                    break;
                }
            }

            //現在値更新
            ChengeButtonColor();
        }

        private void btnEscape_Click(object sender, EventArgs e) {
            // The button's caption picks the direction: "Escape" sets IsEscaped, and any other
            // text clears it. In this class Enabled is set only here, to false.
            if (btnEscape.Text == "Escape") {

                (Wrapper.ZStage.Instance).IsEscaped = true;
            }
            else {

                (Wrapper.ZStage.Instance).IsEscaped = false;
            }
            btnEscape.Enabled = false;

        }

        private void btnReset_Click(object sender, EventArgs e) {
            RadioButton[] rdoObjective = { rdtItem1, rdtItem2, rdtItem3, rdtItem4, rdtItem5, rdtItem6, rdtItem7 };

            int N = Wrapper.Objective.Instance.RangePhysUpper;

            for (int i = 1; i <= N; i++) {
                if (rdoObjective[i - 1].Checked) {
                    // The same gating as btnMemory_Click applies: at most one ResetSafetyPos call,
                    // made only when a visible radio is checked.
                    Wrapper.Objective.Instance.ResetSafetyPos();

                    break;
                }
            }

            ChengeButtonColor();
        }

        private void btnAllReset_Click(object sender, EventArgs e) {
            // Clears every stored safety position with no check on the selected objective, then
            // recolours the buttons.
            Wrapper.Objective.Instance.ResetAllSafetyPos();

            ChengeButtonColor();
        }

        private void rdtItem1_CheckedChanged(object sender, EventArgs e) {
            // CheckedChanged fires for both the radio being cleared and the one being set. Testing
            // Checked keeps only the newly selected one, and propertyChange blocks echoes from
            // device notifications.
            if (rdtItem1.Checked && (!propertyChange)) {
                // A null delegate is logged and nothing is sent.
                if (delegate_SetbgWorker == null) { LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_SetbgWorker is null"); return; }
                this.delegate_SetbgWorker(new MessageParam(commandNosepiece, 1d));
            }
        }

        /// <summary>
        /// Same pattern as rdtItem1_CheckedChanged, sending objective 2.
        /// </summary>
        private void rdtItem2_CheckedChanged(object sender, EventArgs e) {
            if (rdtItem2.Checked && (!propertyChange)) {
                if (delegate_SetbgWorker == null) { LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_SetbgWorker is null"); return; }
                this.delegate_SetbgWorker(new MessageParam(commandNosepiece, 2d));
            }
        }

        /// <summary>
        /// Same pattern, sending objective 3.
        /// </summary>
        private void rdtItem3_CheckedChanged(object sender, EventArgs e) {
            if (rdtItem3.Checked && (!propertyChange)) {
                if (delegate_SetbgWorker == null) { LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_SetbgWorker is null"); return; }
                this.delegate_SetbgWorker(new MessageParam(commandNosepiece, 3d));
            }
        }

        /// <summary>
        /// Same pattern, sending objective 4.
        /// </summary>
        private void rdtItem4_CheckedChanged(object sender, EventArgs e) {
            if (rdtItem4.Checked && (!propertyChange)) {
                if (delegate_SetbgWorker == null) { LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_SetbgWorker is null"); return; }
                this.delegate_SetbgWorker(new MessageParam(commandNosepiece, 4d));
            }
        }

        /// <summary>
        /// Same pattern, sending objective 5.
        /// </summary>
        private void rdtItem5_CheckedChanged(object sender, EventArgs e) {
            if (rdtItem5.Checked && (!propertyChange)) {
                if (delegate_SetbgWorker == null) { LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_SetbgWorker is null"); return; }
                this.delegate_SetbgWorker(new MessageParam(commandNosepiece, 5d));
            }
        }

        /// <summary>
        /// Same pattern, sending objective 6.
        /// </summary>
        private void rdtItem6_CheckedChanged(object sender, EventArgs e) {
            if (rdtItem6.Checked && (!propertyChange)) {
                if (delegate_SetbgWorker == null) { LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_SetbgWorker is null"); return; }
                this.delegate_SetbgWorker(new MessageParam(commandNosepiece, 6d));
            }
        }

        /// <summary>
        /// Same pattern, sending objective 7.
        /// </summary>
        private void rdtItem7_CheckedChanged(object sender, EventArgs e) {
            if (rdtItem7.Checked && (!propertyChange)) {
                if (delegate_SetbgWorker == null) { LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_SetbgWorker is null"); return; }
                this.delegate_SetbgWorker(new MessageParam(commandNosepiece, 7d));
            }
        }


        private void sliderFocus_MouseUpDown(object sender, EventArgs e) {
            // The slider shows absolute values when IsAbsolute is 1, so ZOffset is taken off
            // before sending. For example, slider 1200 with ZOffset 200 sends 1000.
            double zposition = sliderZ.Value;

            //絶対値の場合は　スもセットのインスタンスフォーカス位置に変更
            if ((Wrapper.ZStage.Instance).IsAbsolute == 1) {
                zposition -= (Wrapper.ZStage.Instance).ZOffset;
            }

            if (delegate_SetbgWorker == null) { LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_SetbgWorker is null"); return; }
            this.delegate_SetbgWorker(new MessageParam(commandZStage, zposition));
        }

        #region 対物位置ボタン

        /// <summary>
        /// ボタン表示色を現在設定位置を判定し切り替える 
        /// </summary>
        private void ChengeButtonColor() {

            // Each button's colour comes from the safety-position entry at its index: 0 gives the
            // form's own background colour, and any other value gives teal to mark a stored
            // position.
            RadioButton[] btnObjective = { rdtItem1, rdtItem2, rdtItem3, rdtItem4, rdtItem5, rdtItem6, rdtItem7 };

            //対物設定を意味する安全位置情報を読み出す
            int[] _safetypos = Wrapper.Objective.Instance.ReadSafetyPos();

            // index walks the same order as btnObjective, so _safetypos needs at least seven
            // entries.
            int index = 0;

            //選択準備用 UI アイテム　全てのボタンを走査する
            foreach (var button in btnObjective) {

                //位置情報データが 0 の場合は現動作ボタン
                if (_safetypos[index] == 0) {
                    button.BackColor = Color.FromArgb(0x1F, 0x28, 0x47);
                }

                //対物設定を意味する位置情報データが 0 以外の場合は設定記憶ボタン
                else {
                    button.BackColor = Color.FromArgb(0, 139, 139);
                }

                //　対物定義番号
                index++;
            }


            //現在設定位置を取得
            int _objectivePosition = Wrapper.Objective.Instance.Position;
            // A position of 0 or less leaves the colours from the loop and checks nothing. A
            // positive position highlights that button and checks it, which raises its
            // CheckedChanged.
            if (_objectivePosition > 0) {

                //各画面ボタンの設定を行う　配列から参照するため位置から-1
                btnObjective[_objectivePosition - 1].BackColor = Color.FromArgb(101, 117, 173);

                //ラジオボタンの表示切り替え
                btnObjective[_objectivePosition - 1].Checked = true;
            }
        }
        #endregion



        #region <<UpDown Timer Event[SkinControl同期]>>

        private void timer1_Tick(object sender, EventArgs e) {
        }

        #endregion

        #region スキンコントロールのイベント



        /// <summary>
        /// Z 軸ドライブマウスイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSkinControl_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) { return; }
            // The exact type is compared, so a subclass of SkinControl would be ignored here.
            if (sender.GetType() != typeof(SkinControl)) { return; }

            SkinControl skinControl = (SkinControl)sender;

            //基準位置を取得する
            (Wrapper.ZStage.Instance).ObjectiveZDirection();
            // The direction is read again on every press. When IsZDirection is 1 the Up keys give
            // negative moves, and otherwise positive ones. Coarse moves are 20 × Step and fine
            // moves 4 × Step, so a Step of 1 gives 20 and 4.
            sliderZ.ZDirectionValue = (Wrapper.ZStage.Instance).IsZDirection;

            //正位置の場合
            if ((Wrapper.ZStage.Instance).IsZDirection == 1) {
                // 粗上動作(マイナス－100um)
                if (keyidUpCorase == skinControl.KeyID) {
                    (Wrapper.ZStage.Instance).SetRelative((Wrapper.ZStage.Instance).Step * 20 * -1);
                }
                // 細上(マイナス－10um)
                else if (keyidUpFine == skinControl.KeyID) {
                    (Wrapper.ZStage.Instance).SetRelative((Wrapper.ZStage.Instance).Step * 4 * -1);
                }
                // 細下動作(プラス＋10um)
                else if (keyidDownFine == skinControl.KeyID) {
                    (Wrapper.ZStage.Instance).SetRelative((Wrapper.ZStage.Instance).Step * 4);
                }
                // 粗下動作(プラス＋100um)
                else if (keyidDownCoarse == skinControl.KeyID) {
                    (Wrapper.ZStage.Instance).SetRelative((Wrapper.ZStage.Instance).Step * 20);
                }
            }
            //逆位置の場合
            else {
                // 粗上動作(プラス＋100um)
                if (keyidUpCorase == skinControl.KeyID) {
                    (Wrapper.ZStage.Instance).SetRelative((Wrapper.ZStage.Instance).Step * 20);
                }
                // 細上(プラス＋10um)
                else if (keyidUpFine == skinControl.KeyID) {
                    (Wrapper.ZStage.Instance).SetRelative((Wrapper.ZStage.Instance).Step * 4);
                }
                // 細下動作(マイナス－10um)
                else if (keyidDownFine == skinControl.KeyID) {
                    (Wrapper.ZStage.Instance).SetRelative((Wrapper.ZStage.Instance).Step * 4 * -1);
                }
                // 粗下動作(マイナス－100um)
                else if (keyidDownCoarse == skinControl.KeyID) {
                    (Wrapper.ZStage.Instance).SetRelative((Wrapper.ZStage.Instance).Step * 20 * -1);
                }
            }
        }

        /// <summary>
        /// スキンコントロールのマウスイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSkinControl_MouseUp(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) { return; }
            // Motion is sent on MouseDown only; MouseUp repeats the same checks and does nothing
            // else.
            if (sender.GetType() != typeof(SkinControl)) { return; }
        }

        #endregion



        private void btnRangeReset_Click(object sender, EventArgs e) {
            // This widens the limits to the full physical range on the scale the slider is using:
            // raw values when IsAbsolute is 1, and otherwise shifted by ZOffset. Range mode stays
            // on, so Cancel can still restore the saved limits.
            if ((Wrapper.ZStage.Instance).IsAbsolute == 1) {
                sliderZ.ValueMax = Wrapper.ZStage.Instance.RangePhysUpper;
                sliderZ.ValueMin = Wrapper.ZStage.Instance.RangePhysLower;
            }
            else {
                sliderZ.ValueMax = ((Wrapper.ZStage.Instance).RangePhysUpper) - ((Wrapper.ZStage.Instance).ZOffset);
                sliderZ.ValueMin = ((Wrapper.ZStage.Instance).RangePhysLower) - ((Wrapper.ZStage.Instance).ZOffset);
            }
        }

        #endregion

        #endregion
    }

}
