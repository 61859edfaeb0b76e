/*
 * Gives the user control over the Z position of the stage held by ZStage.Instance, through a
 * vertical slider, four arrow buttons, an escape toggle and a range-editing mode. The constructor
 * must run InitializeComponent before InitializeControlParam and ReConstructControlSetting,
 * because both touch the designer's controls. User input either writes ZStage.Instance directly
 * (Speed, SetRelative, SetZReset, IsAbsolute) or is posted as a MessageParam through
 * delegate_SetbgWorker. Results come back through ZStage_PropertyChanged, which moves the slider
 * and text box. The slider's Maximum, Minimum, ValueMax and ValueMin are rebuilt from
 * RangePhysUpper, RangePhysLower and ZOffset in several places, so those four must be kept
 * consistent whenever one path changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MisaRo;
using TorraTix.Common;
using TorraTix.Properties;
using TorraTix.Wrapper;

namespace TorraTix
{
    /// <summary>
    /// Z焦点調整フォーム
    /// </summary>
    public partial class frmZStage : frmChildBase
    {
        // スキンコントロールのキーID
        private const int keyidUpCorase = 1;
        /// <summary>
        /// Each KeyID matches the KeyID set on one SkinControl in the designer, and
        /// OnSkinControl_MouseDown compares against these to pick a direction and step size.
        /// </summary>
        private const int keyidUpFine = 2;
        private const int keyidDownFine = 3;
        private const int keyidDownCoarse = 4;

        /// <summary>
        /// データ通知マスクのメッセージID定数
        /// </summary>
        private const Int32 MSGID_MIC_DATA_MASK = 0x9000;

        /// <summary>
        /// 専用通知マスクのメッセージID定数
        /// </summary>
        private const Int32 MSGID_MIC_DEDICATED_MASK = 0xA000;

        /// <summary>
        /// The two message masks below are passed to delegate_DummySendWndProc in pairs with the
        /// message IDs above. Each pair is sent after the slider bounds change.
        /// </summary>
        private const ulong MSGID_MIC_DATA_MASK_ZPOSITION = 0x0000000000000001;  // Z位置
        private const ulong MSGID_MIC_DEDICATED_MASK_ZABS = 0x0000000000000001;  // Z絶対値

        // 範囲設定開始時の上限値・下限値
        private double tmpLimitUpper;
        /// <summary>
        /// Saved by chkRange_CheckedChanged when range mode starts, and written back by
        /// btnCancel_Click so Cancel undoes any limit edits.
        /// </summary>
        private double tmpLimitLower;

        public frmZStage()
        {
            // Must run first, because the two calls below read and change designer-created
            // controls.
            InitializeComponent();

            // 各コントロールの初期設定
            this.InitializeControlParam();

            //Z位置を取得し再設定
            this.ReConstructControlSetting();
        }

        /// <summary>
        /// フォーム表示イベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void frmZFocusDrive_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 各コントロールの初期設定
        /// </summary>
        private void InitializeControlParam()
        {
            // Starts in single-value mode. chkRange switches it to DoubleRangeSelect and back.
            sliderZ.TrackBarMode = VerticalTrackBar.Mode.Normal;

            // pnlOnRange is moved onto pnlNormal's spot so both panels share one place, then
            // hidden.
            pnlOnRange.Location = pnlNormal.Location;
            pnlOnRange.Visible = false;

            // Fires when the user presses or releases the slider and sends the slider's value as a
            // move target.
            sliderZ.MouseUpDown += new VerticalTrackBar.MouseUpDownEventHandler(sliderZ_MouseUpDown);

            // All four arrow buttons share one handler pair, which tells them apart by KeyID.
            skinUpCoarse.MouseDown += new MouseEventHandler(OnSkinControl_MouseDown);
            skinUpCoarse.MouseUp += new MouseEventHandler(OnSkinControl_MouseUp);

            skinUpFine.MouseDown += new MouseEventHandler(OnSkinControl_MouseDown);
            skinUpFine.MouseUp += new MouseEventHandler(OnSkinControl_MouseUp);

            skinDownFine.MouseDown += new MouseEventHandler(OnSkinControl_MouseDown);
            skinDownFine.MouseUp += new MouseEventHandler(OnSkinControl_MouseUp);

            skinDownCoarse.MouseDown += new MouseEventHandler(OnSkinControl_MouseDown);
            skinDownCoarse.MouseUp += new MouseEventHandler(OnSkinControl_MouseUp);

            cboStageSpeed.Items.Clear();
            // SelectedIndex is written straight into ZStage.Instance.Speed and read back from it,
            // so the order of SpeedList must match the speed codes ZStage uses.
            cboStageSpeed.Items.AddRange(TorraTix.Common.Const.SpeedList.ToArray());
        }

        /// <summary>
        /// フォームクローズイベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Close");

            // Hides the form through the base class instead of closing it, so the form and its
            // event wiring stay alive for the next time it is shown.
            OnFormHide(EventArgs.Empty);
        }

        /// <summary>
        /// チェックボックスチェンジイベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void chkRange_CheckedChanged(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Range:" + this.chkRange.Checked.ToString());

            // Entering range mode hides every control that moves the stage and shows OK/Cancel, so
            // limits can be edited without sending moves.
            if (this.chkRange.Checked == true)
            {
                this.chkEscape.Visible = false;
                this.pnlButtons.Visible = false;
                this.cboStageSpeed.Visible = false;
                this.pnlOKCancel.Visible = true;
                this.lblOperatRange.Visible = false;
                this.chkRange.Visible = false;

                this.btnReset.Text = "Reset";

                this.sliderZ.TrackBarMode = VerticalTrackBar.Mode.DoubleRangeSelect;

                // Snapshot the current limits before any drag in DoubleRangeSelect mode changes
                // them.
                tmpLimitLower = this.sliderZ.ValueMin;
                tmpLimitUpper = this.sliderZ.ValueMax;
            }
            else
            {
                // Leaving range mode, by OK, Cancel or unchecking, restores the normal controls.
                // The limits keep whatever values the slider has at that moment.
                this.chkEscape.Visible = true;
                this.pnlButtons.Visible = true;
                this.cboStageSpeed.Visible = true;
                this.pnlOKCancel.Visible = false;
                this.lblOperatRange.Visible = true;
                this.chkRange.Visible = true;

                this.btnReset.Text = "0 Reset";

                this.sliderZ.TrackBarMode = VerticalTrackBar.Mode.Normal;
            }
        }

        /// <summary>
        /// リセットボタン押下イベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Range:" + this.chkRange.Checked.ToString());

            // In range mode this button only resets the slider limits. Outside range mode it asks
            // the stage to reset its zero point.
            if (this.chkRange.Checked == true)
            {
                if (ZStage.Instance.IsAbsolute == 1)
                {
                    this.sliderZ.ValueMax = ZStage.Instance.RangePhysUpper;
                    this.sliderZ.ValueMin = ZStage.Instance.RangePhysLower;
                }
                else
                {
                    // In relative mode the limits are shifted by ZOffset. Example: RangePhysUpper
                    // 10000, RangePhysLower -2000 and ZOffset 500 give ValueMax 9500 and ValueMin
                    // -2500.
                    this.sliderZ.ValueMax = ZStage.Instance.RangePhysUpper - ZStage.Instance.ZOffset;
                    this.sliderZ.ValueMin = ZStage.Instance.RangePhysLower - ZStage.Instance.ZOffset;
                }
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Max:" + this.sliderZ.ValueMax.ToString() + "Min:" + this.sliderZ.ValueMin.ToString());
            }
            else
            {
                // The slider bounds for the new offset are set later in ZStage_PropertyChanged
                // when the ZRESET notification arrives.
                ZStage.Instance.SetZReset();
            }
        }

        /// <summary>
        /// 絶対値制御ボタン押下イベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void btnAbs_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Absolute:" + ZStage.Instance.IsAbsolute.ToString());

            // Acts only when IsAbsolute is 0, switching to absolute mode. A click while already
            // absolute only logs.
            if (ZStage.Instance.IsAbsolute == 0)
            {
                ZStage.Instance.IsAbsolute = 1;
                // In absolute mode the raw physical range is used with no ZOffset shift, unlike
                // ReConstructControlSetting.
                this.sliderZ.Maximum = ZStage.Instance.RangePhysUpper;
                this.sliderZ.Minimum = ZStage.Instance.RangePhysLower;
                this.sliderZ.ValueMax = ZStage.Instance.RangePhysUpper;
                this.sliderZ.ValueMin = ZStage.Instance.RangePhysLower;

                if(delegate_DummySendWndProc == null)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_DummySendWndProc is null");
                }
                // Sends the dedicated-mask pair first and the data-mask pair second, after the
                // slider bounds are updated.
                delegate_DummySendWndProc(MSGID_MIC_DEDICATED_MASK, MSGID_MIC_DEDICATED_MASK_ZABS);
                delegate_DummySendWndProc(MSGID_MIC_DATA_MASK, MSGID_MIC_DATA_MASK_ZPOSITION);
            }
        }

        /// <summary>
        /// プロパティチェンジベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">パラメータ</param>
        public void ZStage_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Notifications are ignored while hidden. frmZFocusDrive_VisibleChanged resyncs
            // position and escape state when the form is shown again, which covers missed updates.
            if (this.Visible == false)
            {
                return;
            }

            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "PropertyName:" + e.PropertyName);

            if (e.PropertyName == frmMain.PropertyNames.ZDRIVE_POS)
            {
                Double position = ZStage.Instance.Position;
                this.sliderZ.Value = position;
                // The text box is formatted from the same value given to the slider, so both
                // always show the reported position.
                this.txtUpperLimit.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, position);
            }
            else if (e.PropertyName == frmMain.PropertyNames.ZESCAPE)
            {
                // Setting Checked raises chkEscape_CheckedChanged. Because IsEscaped now equals
                // Checked, that handler takes its else branch and does not send another request.
                this.chkEscape.Checked = ZStage.Instance.IsEscaped;
                if (ZStage.Instance.IsEscaped == true)
                {
                    chkEscape.Text = "ReFocus";
                }
                else
                {
                    chkEscape.Text = "Escape";
                }
                // Undoes the wait cursor and the disabled controls that chkEscape_CheckedChanged
                // set while the escape request was running.
                this.Cursor = Cursors.Default;       // カーソルを元に戻す
                this.chkEscape.Enabled = true;
                this.pnlButtons.Enabled = true;
            }
            else if (e.PropertyName == frmMain.PropertyNames.ZRESET)
            {
                // After a zero reset the slider range and limits are rebuilt relative to the new
                // ZOffset, as ReConstructControlSetting does.
                this.sliderZ.Maximum = ZStage.Instance.RangePhysUpper - ZStage.Instance.ZOffset;
                this.sliderZ.Minimum = ZStage.Instance.RangePhysLower - ZStage.Instance.ZOffset;
                this.sliderZ.ValueMax = ZStage.Instance.RangePhysUpper - ZStage.Instance.ZOffset;
                this.sliderZ.ValueMin = ZStage.Instance.RangePhysLower - ZStage.Instance.ZOffset;
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "OFFSET:" + ZStage.Instance.ZOffset.ToString());

                if (delegate_DummySendWndProc == null)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_DummySendWndProc is null");
                }
                delegate_DummySendWndProc(MSGID_MIC_DATA_MASK, MSGID_MIC_DATA_MASK_ZPOSITION);
            }
        }

        /// <summary>
        /// Escapeチェックイベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void chkEscape_CheckedChanged(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Escape:" + this.chkEscape.Checked.ToString());

            bool bState = ZStage.Instance.IsEscaped;
            // A request is sent only when the box differs from the stage's state. Programmatic
            // syncs that set Checked to IsEscaped end in the else branch and just re-enable the
            // box.
            if (bState != this.chkEscape.Checked)
            {
                // The button and arrow panel stay disabled until the ZESCAPE notification in
                // ZStage_PropertyChanged turns them back on.
                this.Cursor = Cursors.WaitCursor;       // カーソルを砂時計に
                this.chkEscape.Enabled = false;

                if (delegate_SetbgWorker == null)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_SetbgWorker is null");
                    return;
                }
                // The request value is 1 to escape and 0 to refocus, taken from the new check
                // state.
                delegate_SetbgWorker(new MessageParam((short)frmMain.ZDRVMSGType.SetZEscape, (this.chkEscape.Checked == false) ? 0 : 1));

                this.pnlButtons.Enabled = false;
            }
            else
            {
                this.chkEscape.Enabled = true;
            }
        }

        /// <summary>
        /// OKボタンクリックイベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "OK");

            // Unchecking runs the leave-range branch of chkRange_CheckedChanged and keeps the
            // edited limits as they are.
            this.chkRange.Checked = false;
        }

        /// <summary>
        /// キャンセルボタンクリックイベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Cancel");

            // Unchecking first and restoring after means the saved limits are reapplied once the
            // slider is back in Normal mode.
            this.chkRange.Checked = false;
            this.sliderZ.ValueMin = tmpLimitLower;
            this.sliderZ.ValueMax = tmpLimitUpper;
        }

        /// <summary>
        /// スキンコントロールマウスダウンイベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void OnSkinControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // An exact type match is required, so a control derived from SkinControl is ignored
            // here.
            if (sender.GetType() != typeof(SkinControl))
            {
                return;
            }

            // ステージユニットの速度設定
            ZStage.Instance.Speed = this.cboStageSpeed.SelectedIndex;

            SkinControl skin = (SkinControl)sender;
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "KeyID:" + skin.KeyID.ToString());

            /* Objectiveの場合は判定にMSB判定を行う  ステージ*/
            ZStage.Instance.ObjectiveZDirection();
            sliderZ.ZDirectionValue = ZStage.Instance.IsZDirection;
                           
            // When IsZDirection is 1 the signs flip: Up moves negative and Down moves positive.
            // Example: Step 0.5 gives Up coarse -10, Up fine -2, Down fine +2 and Down coarse +10.
            if (ZStage.Instance.IsZDirection == 1)                  // GUI反転
            {
                if (keyidUpCorase == skin.KeyID)
                {
                    Double step = ZStage.Instance.Step * 20.0 * -1.0; // Upは負
                    ZStage.Instance.SetRelative(step);
                }
                else if (keyidUpFine == skin.KeyID)
                {
                    Double step = ZStage.Instance.Step * 4.0 * -1.0;  // Upは負
                    ZStage.Instance.SetRelative(step);
                }
                else if (keyidDownFine == skin.KeyID)
                {
                    Double step = ZStage.Instance.Step * 4.0;
                    ZStage.Instance.SetRelative(step);
                }
                else if (keyidDownCoarse == skin.KeyID)
                {
                    Double step = ZStage.Instance.Step * 20.0;
                    ZStage.Instance.SetRelative(step);
                }

                
            }
            else    // 通常  // ステージ側はUPがGUIで+方向  MSBの設定で反転させる　ボタンの表示はUP表示とする
            {
                // Normal direction: Up is positive. Coarse is 20 steps and fine is 4 steps, so
                // Step 0.5 gives +10, +2, -2 and -10 for the four buttons.
                if (keyidUpCorase == skin.KeyID)
                {
                    Double step = ZStage.Instance.Step * 20.0;
                    ZStage.Instance.SetRelative(step);
                }
                else if (keyidUpFine == skin.KeyID)
                {
                    Double step = ZStage.Instance.Step * 4.0;
                    ZStage.Instance.SetRelative(step);
                }
                else if (keyidDownFine == skin.KeyID)
                {
                    Double step = ZStage.Instance.Step * 4.0 * -1.0;   // Downは負
                    ZStage.Instance.SetRelative(step);
                }
                else if (keyidDownCoarse == skin.KeyID)
                {
                    Double step = ZStage.Instance.Step * 20.0 * -1.0;    // Downは負
                    ZStage.Instance.SetRelative(step);
                }
            }
        }

        /// <summary>
        /// スキンコントロールマウスアップイベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void OnSkinControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (sender.GetType() != typeof(SkinControl))
            {
                return;
            }
        }

        /// <summary>
        /// フォーム表示状態変更イベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void frmZFocusDrive_VisibleChanged(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Visible:" + this.Visible.ToString());

            if (this.Visible == true)
            {
                //現在位置を同期する
                this.sliderZ.Value = ZStage.Instance.Position;
                // Formatted from the slider's Value after assignment, so any clamping the slider
                // applies to the position shows in the text box.
                this.txtUpperLimit.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, this.sliderZ.Value);

                // Cleared first, so the icon stays empty when neither a stage nor an objective is
                // reported mounted. The stage takes priority if both are.
                this.pctIcon.Image = null;
                if (ZStage.Instance.ZStageIsMounted == true)
                {
                    this.pctIcon.Image = Resources.ZDrive_stage;
                }
                else if (ZStage.Instance.ZObjectiveIsMounted == true)
                {
                    this.pctIcon.Image = Resources.ZDrive_objective;
                }
                // Restores the combo to the stored speed, matching the value
                // OnSkinControl_MouseDown and sliderZ_MouseUpDown write back.
                cboStageSpeed.SelectedIndex = ZStage.Instance.Speed;

                if (ZStage.Instance.IsEscaped == true)
                {
                    chkEscape.Text = "ReFocus";
                    // Setting Checked here raises chkEscape_CheckedChanged, which finds the state
                    // unchanged and only re-enables the box.
                    chkEscape.Checked = true;
                }
                else
                {
                    chkEscape.Text = "Escape";
                    chkEscape.Checked = false;
                }
            }
        }

        /// <summary>
        /// スライダマウスアップダウンイベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void sliderZ_MouseUpDown(object sender, EventArgs e)
        {
            Double position = sliderZ.Value;
            // In absolute mode the slider shows physical coordinates, so ZOffset is subtracted to
            // give the relative target. Example: slider 1200 and ZOffset 200 send 1000.
            if(ZStage.Instance.IsAbsolute == 1)
            {
                position -= ZStage.Instance.ZOffset;
            }

            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Position:" + position.ToString());

            if (delegate_SetbgWorker == null)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_SetbgWorker is null");
                return;
            }

            // ステージユニットの速度設定
            ZStage.Instance.Speed = cboStageSpeed.SelectedIndex;
            delegate_SetbgWorker(new MessageParam((short)frmMain.ZDRVMSGType.SetZPosition, position));
        }

        /// <summary>
        /// Memoryボタンクリックイベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void btnMemory_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Memory");

            // Stores the slider's single current value as the lower limit. The button starts
            // hidden and sits in pnlOnRange, which InitializeControlParam hides.
            ZStage.Instance.RangeLogLower = sliderZ.Value;
        }

        //Z位置を取得し再設定
        public void ReConstructControlSetting()
        {
            /* Objectiveの場合は判定にMSB判定を行う  ステージ*/
            ZStage.Instance.ObjectiveZDirection();
            // Direction is refreshed before the bounds are set, so the slider uses the current
            // orientation.
            sliderZ.ZDirectionValue = ZStage.Instance.IsZDirection;


            // Range and limits are both set to the offset-shifted physical range, so range
            // selection starts at the full span. SmallChange uses one stage Step.
            this.sliderZ.Maximum = ZStage.Instance.RangePhysUpper - ZStage.Instance.ZOffset;
            this.sliderZ.Minimum = ZStage.Instance.RangePhysLower - ZStage.Instance.ZOffset;
            this.sliderZ.ValueMax = ZStage.Instance.RangePhysUpper - ZStage.Instance.ZOffset;
            this.sliderZ.ValueMin = ZStage.Instance.RangePhysLower - ZStage.Instance.ZOffset;
            this.sliderZ.SmallChange = ZStage.Instance.Step;
        }
    }
}
