/*
 * Edits and applies software stroke limits for the X and Y stages, with the current stage
 * positions shown alongside. The four fields xLogUpper, xLogLower, yLogUpper and yLogLower hold
 * pending limit values. The Get buttons, the Validating handlers of the text boxes, VisibleChanged
 * and AccessoryPropertyChanged all write these fields. btnMemory_Click reads them and passes them
 * through SetXYRanglog to the stage singletons. btnDefault_Click sends the cached physical limits
 * instead. The physical limits are read once when the form is constructed and refreshed only by
 * ReConstructControlSetting.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using TorraTix.Common;
using TorraTix.Wrapper;

namespace TorraTix
{
    /// <summary>
    /// XY軟体リミット設定子画面
    /// </summary>
    public partial class frmXYLimit : frmChildBase
    {
        /// <summary>
        /// Xストロークの下限(min)
        /// </summary>
        private const double X_LIMIT_MIN_LOWER = -34000.0;

        /// <summary>
        /// Xストロークの上限(min)
        /// </summary>
        private const double X_LIMIT_MIN_UPPER = -1000.0;

        /// <summary>
        /// Xストロークの下限(max)
        /// </summary>
        private const double X_LIMIT_MAX_LOWER = 1000.0;

        /// <summary>
        /// Xストロークの上限(max)
        /// </summary>
        private const double X_LIMIT_MAX_UPPER = 34000.0;

        /// <summary>
        /// Yストロークの下限(min)
        /// </summary>
        private const double Y_LIMIT_MIN_LOWER = -27000.0;

        /// <summary>
        /// Yストロークの上限(min)
        /// </summary>
        private const double Y_LIMIT_MIN_UPPER = -1000.0;

        /// <summary>
        /// Yストロークの下限(max)
        /// </summary>
        private const double Y_LIMIT_MAX_LOWER = 1000.0;

        /// <summary>
        /// Yストロークの上限(max)
        /// </summary>
        private const double Y_LIMIT_MAX_UPPER = 27000.0;

        /// <summary>
        /// X軸ステップ量
        /// </summary>
        private double xstep = XStage.Instance.Step;

        /// <summary>
        /// Y軸ステップ量
        /// </summary>
        private double ystep = YStage.Instance.Step;

        /// <summary>
        /// XPhys上限値
        /// </summary>
        private double xPhysUpper =  XStage.Instance.RangePhysUpper;

        /// <summary>
        /// XPhys下限値
        /// </summary>
        private double xPhysLower = XStage.Instance.RangePhysLower;

        /// <summary>
        /// YPhys上限値
        /// </summary>
        private double yPhysUpper = YStage.Instance.RangePhysUpper;

        /// <summary>
        /// YPhys下限値
        /// </summary>
        private double yPhysLower = YStage.Instance.RangePhysLower;


        /// <summary>
        /// ログ用X上限値
        /// </summary>
        private double xLogUpper;

        /// <summary>
        /// ログ用X下限値
        /// </summary>
        private double xLogLower;

        /// <summary>
        /// ログ用Y上限値
        /// </summary>
        private double yLogUpper;

        /// <summary>
        /// ログ用Y下限値
        /// </summary>
        private double yLogLower;

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmXYLimit()
        {
            // The field initializers run before this call and read XStage.Instance and
            // YStage.Instance, so both stage singletons must already be usable when the form is
            // constructed.
            InitializeComponent();
        }

        #endregion

        #region ボタンイベント

        /// <summary>
        /// 閉じるボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose has CausesValidation set to false, so a half-typed or out-of-range limit
            // box does not block closing; pending values that were never registered are simply
            // dropped.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, (sender as Button).Text);
            EventProcess.Instance.CloseForm(this);
        }

        #endregion

        #region プロパティ変更通知イベント

        /// <summary>
        /// 軸付帯設備のプロパティ変更通知イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">パラメータ</param>
        public void AccessoryPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 自画面表示時のみ
            if (Visible)
            {
                // X駆動位置
                if (e.PropertyName == frmMain.PropertyNames.XDRIVE_POS)
                {
                    // The position is shown only while the form is visible; on other changes the
                    // text is refreshed by VisibleChanged when the form is shown again.
                    txtXPosition.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, XStage.Instance.Position);
                }
                // Y駆動位置
                else if (e.PropertyName == frmMain.PropertyNames.YDRIVE_POS)
                {
                    txtYPosition.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, YStage.Instance.Position);
                }
                else if (e.PropertyName == frmMain.PropertyNames.YRANGE_LOG)
                {
                    // Reloading from the stage overwrites any pending Y value that was typed or
                    // fetched but not yet registered with Memory.
                    yLogUpper = YStage.Instance.RangeLogUpper;
                    yLogLower = YStage.Instance.RangeLogLower;

                    txtYUpper.Text = $"{yLogUpper:0.000}um";
                    txtYLower.Text = $"{yLogLower:0.000}um";
                }
                else if (e.PropertyName == frmMain.PropertyNames.XRANGE_LOG)
                {
                    // The same applies to X: the pending values and their boxes are replaced by
                    // the stage's current logical range.
                    xLogUpper = XStage.Instance.RangeLogUpper;
                    xLogLower = XStage.Instance.RangeLogLower;
                    txtXUpper.Text = $"{xLogUpper:0.000}um";
                    txtXLower.Text = $"{xLogLower:0.000}um";
                }
            }
        }

        #endregion

        /// <summary>
        /// Xmax 現在値取得ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetXupper_Click(object sender, EventArgs e)
        {
            // Captures the current X position as the pending upper limit; nothing reaches the
            // stage until Memory is clicked.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, (sender as Button).Text);

            double pos = XStage.Instance.Position;

            // Upper limits must lie in [1000, 34000]; for example, a position of 500 fails this
            // test and the pending value stays unchanged.
            if (pos >= X_LIMIT_MAX_LOWER && pos <= X_LIMIT_MAX_UPPER)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, pos.ToString("0.0"));
                xLogUpper = pos;
                txtXUpper.Text = $"{pos:0.000}um";
            }
            else
            {
                // On rejection only the message appears; xLogUpper and the box keep their previous
                // values.
                MessageBox.Show("Out of range.\nThe range is from " + X_LIMIT_MAX_LOWER.ToString() + " to " + X_LIMIT_MAX_UPPER.ToString() + ".", Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Xmin 現在値取得ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetXLower_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, (sender as Button).Text);
            double pos = XStage.Instance.Position;


            // Lower limits are the negative mirror: a position of -500 is outside [-34000, -1000]
            // and is rejected.
            if (pos >= X_LIMIT_MIN_LOWER && pos <= X_LIMIT_MIN_UPPER)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, pos.ToString("0.0"));
                xLogLower = pos;
                txtXLower.Text = $"{pos:0.000}um";
            }
            else
            {
                MessageBox.Show("Out of range.\nThe range is from " + X_LIMIT_MIN_LOWER.ToString() + " to " + X_LIMIT_MIN_UPPER.ToString() + ".", Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        /// <summary>
        /// Ymax 現在値取得ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetYUpper_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, (sender as Button).Text);
            double pos = YStage.Instance.Position;

            // The Y upper range is [1000, 27000], which is narrower than X's.
            if (pos >= Y_LIMIT_MAX_LOWER && pos <= Y_LIMIT_MAX_UPPER)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, pos.ToString("0.0"));
                yLogUpper = pos;
                txtYUpper.Text = $"{pos:0.000}um";
            }
            else
            {
                MessageBox.Show("Out of range.\nThe range is from " + Y_LIMIT_MAX_LOWER.ToString() + " to " + Y_LIMIT_MAX_UPPER.ToString() + ".", Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Ymin 現在値取得ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetYLower_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, (sender as Button).Text);
            double pos = YStage.Instance.Position;

            // The Y lower range is [-27000, -1000].
            if (pos >= Y_LIMIT_MIN_LOWER && pos <= Y_LIMIT_MIN_UPPER)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, pos.ToString("0.0"));
                yLogLower = pos;
                txtYLower.Text = $"{pos:0.000}um";
            }
            else
            {
                MessageBox.Show("Out of range.\nThe range is from " + Y_LIMIT_MIN_LOWER.ToString() + " to " + Y_LIMIT_MIN_UPPER.ToString() + ".", Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #region 画面表示イベント
        /// <summary>
        /// 画面表示設定イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void frmXYSetting_VisibleChanged(object sender, EventArgs e)
        {
            // 画面表示時 
            if (Visible == true)
            {
                // 現在値を初期表示にセット
                txtXPosition.Text = $"{XStage.Instance.Position:0.000}um";
                txtYPosition.Text = $"{YStage.Instance.Position:0.000}um";
                // Each time the form is shown, the pending values are reset from the stage, so
                // edits from a previous showing are discarded.
                xLogUpper = XStage.Instance.RangeLogUpper;
                xLogLower = XStage.Instance.RangeLogLower;

                yLogUpper = YStage.Instance.RangeLogUpper;
                yLogLower = YStage.Instance.RangeLogLower;
                txtXUpper.Text = $"{xLogUpper:0.000}um";
                txtXLower.Text = $"{xLogLower:0.000}um";
                txtYUpper.Text = $"{yLogUpper:0.000}um";
                txtYLower.Text = $"{yLogLower:0.000}um";
            }
        }
        #endregion

        /// <summary>
        /// 入力済みのソフトウェアリミットを登録
        /// </summary>
        private void btnMemory_Click(object sender, EventArgs e)
        {
            // btnMemory keeps CausesValidation at its default, so moving focus here first runs the
            // focused box's Validating handler, which commits a typed value into the pending
            // fields.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence,(sender as Button).Text);
            double posX = XStage.Instance.Position;
            double posY = YStage.Instance.Position;

            // Start from the pending values so that only the limits the stage is sitting close to
            // get adjusted below.
            double xUpperLimit = xLogUpper;
            double xLowerLimit = xLogLower;
            double yUpperLimit = yLogUpper;
            double yLowerLimit = yLogLower;
            // 現在位置から0.5um以下の場合
            if (xLogUpper - 0.5 <= posX && posX <= xLogUpper)
            {
                // 物理上限与0.5um内の場合
                xUpperLimit = Math.Min(posX + 0.5, xPhysUpper);
            }

            // 現在位置から0.5um以下の場合
            if (xLogLower <= posX && posX <= xLogLower + 0.5)
            {
                // 物理下限与0.5um内の場合
                xLowerLimit = Math.Max(posX - 0.5, xPhysLower);
            }
            // 現在位置から0.5um以下の場合
            if (yLogUpper - 0.5 <= posY && posY <= yLogUpper)
            {
                // 物理上限与0.5um内の場合
                yUpperLimit = Math.Min(posY + 0.5, yPhysUpper);
            }

            // 現在位置から0.5um以下の場合
            if (yLogLower <= posY && posY <= yLogLower + 0.5)
            {
                // 物理下限与0.5um内の場合
                yLowerLimit = Math.Max(posY - 0.5, yPhysLower);
            }
            // Each limit the stage lies on or within 0.5 inside is pushed to 0.5 beyond the
            // position, capped at the physical limit. For example, with xLogUpper 5000 and posX
            // 4999.8, the upper limit becomes min(5000.3, xPhysUpper). With xLogLower -5000 and
            // posX -4999.7, the lower limit becomes max(-5000.2, xPhysLower). A position outside a
            // limit is not adjusted.
            SetXYRanglog(xUpperLimit, xLowerLimit, yUpperLimit, yLowerLimit);
        }

        /// <summary>
        /// ソフトウェアリミットを設定
        /// </summary>
        private void SetXYRanglog(double xUpper, double xLower, double yUpper, double yLower)
        {
            // Any exception from the setters is reported to the operator here, and the limits may
            // be partly applied.
            try
            {
                // On bools, &= does not short-circuit, so all four setters are called even after
                // one returns false; result ends up false if any of them failed.
                bool result = true;

                result &= XStage.Instance.SetRangeLogUpper(xUpper);
                result &= XStage.Instance.SetRangeLogLower(xLower);
                result &= YStage.Instance.SetRangeLogUpper(yUpper);
                result &= YStage.Instance.SetRangeLogLower(yLower);

                // A false from any setter gives one combined message, without saying which axis or
                // side failed.
                if (result == false)
                {
                    MessageBox.Show("The software limit cannot be registered at a current position.\nPlease move the stage.", Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                // The exception text is appended so the operator sees the stage's own reason.
                MessageBox.Show("The software limit could not be registered.\n" + ex.Message, Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 物理リミット値に復元
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            // btnDefault also has CausesValidation false, so restoring defaults works even while a
            // limit box holds invalid text.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, (sender as Button).Text);
            // The physical limits are the values cached at construction or at the last
            // ReConstructControlSetting, not read fresh from the stage here.
            SetXYRanglog(xPhysUpper, xPhysLower, yPhysUpper, yPhysLower);
        }

        /// <summary>
        /// 画面外を全てValidateイベントで捉えている
        /// </summary>
        private void txtXUpper_Validating(object sender, CancelEventArgs e)
        {
            // The raw text is logged before any check, so rejected input also appears in the
            // session log.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, txtXUpper.Text);

            try
            {
                // Validation is skipped when focus goes to Close or stays in this box; the finally
                // block still runs, but Cancel is false there, so no message appears.
                if (ActiveControl == btnClose || ActiveControl == txtXUpper)
                {
                    return; //Closeボタン、自テキストボックスの場合
                }

                // The Enter handler replaced the text with a bare one-decimal number, so parsing
                // normally succeeds. For example, a pending 12345.678 was shown as 12345.7, so
                // leaving the box unchanged stores 12345.7. A lone sign or text still ending in
                // "um" throws and is caught below.
                double val = double.Parse(txtXUpper.Text);
                // Upper limits must lie in [X_LIMIT_MAX_LOWER, X_LIMIT_MAX_UPPER].
                if (val >= X_LIMIT_MAX_LOWER && val <= X_LIMIT_MAX_UPPER)
                {
                    // This value is only pending; it reaches the stage when Memory is clicked.
                    xLogUpper = val;

                    //さらにフォーマット
                    txtXUpper.Text = $"{val:0.000}um";
                }
                else
                {
                    // Setting Cancel keeps focus in the box until a value in range is entered.
                    e.Cancel = true;
                }
            }
            catch
            {
                // Parse failures are treated the same as out-of-range values.
                e.Cancel = true;
            }
            finally
            {
                // キャンセルが発行される場合
                if (e.Cancel == true)
                {
                    // The same range message is shown for unparsable text and for out-of-range
                    // numbers.
                    MessageBox.Show("Out of range.\nThe range is from " + X_LIMIT_MAX_LOWER.ToString() + " to " + X_LIMIT_MAX_UPPER.ToString() + ".", Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// 画面外を全てValidateイベントで捉えている
        /// </summary>
        private void txtXLower_Validating(object sender, CancelEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, (sender as TextBox).Text);

            try
            {
                if (ActiveControl == btnClose || ActiveControl == txtXLower)
                {
                    return; //Closeボタン、自テキストボックスの場合
                }

                double val = double.Parse(txtXLower.Text);

                // The X lower range is [-34000, -1000]; a value such as -500 cancels the focus
                // change.
                if (val >= X_LIMIT_MIN_LOWER && val <= X_LIMIT_MIN_UPPER)
                {
                    xLogLower = val;

                    //さらにフォーマット
                    txtXLower.Text = $"{val:0.000}um";
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch
            {
                e.Cancel = true;
            }
            finally
            {
                // キャンセルが発行される場合
                if (e.Cancel == true)
                {
                    MessageBox.Show("Out of range.\nThe range is from " + X_LIMIT_MIN_LOWER.ToString() + " to " + X_LIMIT_MIN_UPPER.ToString() + ".", Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// 画面外を全てValidateイベントで捉えている
        /// </summary>
        private void txtYUpper_Validating(object sender, CancelEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, (sender as TextBox).Text);

            try
            {
                if (ActiveControl == btnClose || ActiveControl == txtYUpper)
                {
                    return; //Closeボタン、自テキストボックスの場合
                }

                double val = double.Parse(txtYUpper.Text);
                // The Y upper range is [1000, 27000].
                if (val >= Y_LIMIT_MAX_LOWER && val <= Y_LIMIT_MAX_UPPER)
                {
                    yLogUpper = val;

                    //さらにフォーマット
                    txtYUpper.Text = $"{val:0.000}um";
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch
            {
                e.Cancel = true;
            }
            finally
            {
                // キャンセルが発行される場合
                if (e.Cancel == true)
                {
                    MessageBox.Show("Out of range.\nThe range is from " + Y_LIMIT_MAX_LOWER.ToString() + " to " + Y_LIMIT_MAX_UPPER.ToString() + ".", Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// 画面外を全てValidateイベントで捉えている
        /// </summary>
        private void txtYLower_Validating(object sender, CancelEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, (sender as TextBox).Text);

            try
            {
                if (ActiveControl == btnClose || ActiveControl == txtYLower)
                {
                    return; //Closeボタン、自テキストボックスの場合
                }

                double val = double.Parse(txtYLower.Text);

                // The Y lower range is [-27000, -1000].
                if (val >= Y_LIMIT_MIN_LOWER && val <= Y_LIMIT_MIN_UPPER)
                {
                    yLogLower = val;

                    //さらにフォーマット
                    txtYLower.Text = $"{val:0.000}um";
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch
            {
                e.Cancel = true;
            }
            finally
            {
                // キャンセルが発行される場合
                if (e.Cancel == true)
                {
                    MessageBox.Show("Out of range.\nThe range is from " + Y_LIMIT_MIN_LOWER.ToString() + " to " + Y_LIMIT_MIN_UPPER.ToString() + ".", Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        #region X上限テキストボックスキー押下イベント
        /// <summary>
        /// 設定可能なキーの制限イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void txtXUpper_KeyPress(object sender, KeyPressEventArgs e)
        {

            //キー入力を制限
            if (CheckInput(sender as TextBox, e) == false)
            {
                // CheckInput rejects Enter as well, so marking it handled suppresses the key
                // before focus is moved.
                e.Handled = true;
            }

            // Pressing Enter asks a label to take focus, as a way of leaving the box and running
            // its validation.
            if (e.KeyChar == (char)Keys.Enter) //Enterキー
            {
                lblXUpper.Focus();
            }

        }

        #endregion

        #region X下限テキストボックスキー押下イベント
        /// <summary>
        /// 設定可能なキーの制限イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void txtXLower_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キー入力を制限
            if (CheckInput(sender as TextBox, e) == false)
            {
                e.Handled = true;
            }

            if (e.KeyChar == (char)Keys.Enter) //Enterキー
            {
                lblXLower.Focus();
            }
        }
        #endregion

        #region Y上限テキストボックスキー押下イベント
        /// <summary>
        /// Y上限テキストボックスのキー押下イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void txtYUpper_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キー入力を制限
            if (CheckInput(sender as TextBox, e) == false)
            {
                e.Handled = true;
            }

            if (e.KeyChar == (char)Keys.Enter) //Enterキー
            {
                // Enter in the Y upper box requests focus on a label, as the other boxes do.
                lblXUpper.Focus();
            }
        }
        #endregion

        #region Y下限テキストボックスキー押下イベント
        /// <summary>
        /// Y下限テキストボックスのキー押下イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void txtYLower_KeyPress(object sender, KeyPressEventArgs e)
        {
            //キー入力を制限
            if (CheckInput(sender as TextBox, e) == false)
            {
                e.Handled = true;
            }

            if (e.KeyChar == (char)Keys.Enter) //Enterキー
            {
                lblYLower.Focus();
            }
        }
        #endregion

        #region キー制限
        /// <summary>
        /// 入力キー制限
        /// </summary>
        /// <param name="sender">イベント受信元オブジェクト</param>
        /// <param name="e">キープレスイベントハンドラ</param>
        /// <returns>設定可能なキーの場合（true） 設定不可な場合（false）</returns>
        private bool CheckInput(TextBox sender, KeyPressEventArgs e)
        {
            //BackSpaceキーのときは、ここで終わり
            if (e.KeyChar == (char)Keys.Back)
            {
                // Backspace is always allowed, even when it leaves the text empty or with only a
                // sign; Validating catches those cases.
                return true;
            }
            //数字キーのとき
            else if ((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                            e.KeyChar == '+' || e.KeyChar == '-' || e.KeyChar == '.')
            {
                try
                {
                    //入力された結果の文字列を取得する
                    string str = sender.Text;

                    int selectStart = sender.SelectionStart;
                    int selectLength = sender.SelectionLength;

                    // Builds the text as it would be after the key replaces the selection. For
                    // example, with "12.5", the caret at 2 and no selection, key '3' gives
                    // "123.5", which parses and is accepted; a second '.' typed at the end gives
                    // "12.5.", which fails.
                    string tempStr = str.Substring(0, selectStart) + e.KeyChar.ToString() + str.Substring(selectStart + selectLength, str.Length - (selectStart + selectLength));

                    // A lone sign or a sign followed by a point cannot parse yet, but is accepted
                    // as the start of a number.
                    if (tempStr == "+" || tempStr == "+." || tempStr == "-" || tempStr == "-.")
                    {
                        return true;
                    }
                    //型変換したときに例外が発生しなければOK
                    double.Parse(tempStr);

                    return true;
                }
                catch
                {
                    // Any parse failure, such as a second sign or point, rejects the key.
                    return false;
                }
            }
            else
            {
                // All other characters, including letters, spaces and Enter, are rejected.
                return false;
            }
        }
        #endregion

        #region Enterフォーカスイベント

        /// <summary>
        /// X上限Enterフォーカスイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void txtXUpper_Enter(object sender, EventArgs e)
        {
            //丸めた値を元に戻す
            txtXUpper.Text = $"{xLogUpper:0.0}";
        }

        /// <summary>
        /// X下限Enterフォーカスイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void txtXLower_Enter(object sender, EventArgs e)
        {
            //丸めた値を元に戻す
            txtXLower.Text = $"{xLogLower:0.0}";
        }

        /// <summary>
        /// Y上限Enterフォーカスイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void txtYUpper_Enter(object sender, EventArgs e)
        {
            //丸めた値を元に戻す
            txtYUpper.Text = $"{yLogUpper:0.0}";
        }

        /// <summary>
        /// Y下限Enterフォーカスイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">パラメータ</param>
        private void txtYLower_Enter(object sender, EventArgs e)
        {
            //丸めた値を元に戻す
            txtYLower.Text = $"{yLogLower:0.0}";
        }

        #endregion

        /// <summary>
        /// 実機リミット状態値設定
        /// </summary>
        public void ReConstructControlSetting()
        {
            // Refreshes the physical limits used by Memory's clamp and by Default; without this
            // call they keep the values read at construction.
            xPhysUpper = XStage.Instance.RangePhysUpper;
            xPhysLower = XStage.Instance.RangePhysLower;
            yPhysUpper = YStage.Instance.RangePhysUpper;
            yPhysLower = YStage.Instance.RangePhysLower;
        }
    }
}
