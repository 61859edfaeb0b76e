/*
 * Keeps five numeric text boxes in step with their paired spin buttons and handles a few other
 * buttons on the profile form. When a text box gets focus, it shows its spin button's value. Each
 * keystroke is filtered by CheckInput. Pressing Enter moves focus to the spin button. Validating
 * only applies typed values for the DIA box. Each MouseChanged handler uses two fields per spin
 * button, a stored last position (spnASPos, etc.) and a direction (ASMoveUpDown, etc.): Mouse_Down
 * sets the direction, every other property change steps and clamps the value, and Mouse_Up writes
 * the final text. The Photo check locks or unlocks the DIA input, and the rest covers download,
 * select-all toggling, Z focus display and disposal.
 */
using MisaRo;
using TorraTix.Common;
using TorraTix.Wrapper;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TorraTix
{
	/// <summary>
	/// YF設定画面(Profile)
	/// </summary>
    public partial class frmProfile : frmChildBase
    {
        /// <summary>
        /// IntellgenceTextBox Validating
        /// </summary>
        private void txtDIAIntensity_Validating(object sender, CancelEventArgs e)
        {
            // The raw text is logged before any check, so rejected entries are logged too.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, txtDIAIntensity.Text);
            try
            {
                // While focus stays on the box itself, nothing is parsed or range-checked and the
                // text is left as typed.
                if (this.ActiveControl == txtDIAIntensity)//PhotoにチェックがあるのにtxtDIAIntensityにフォーカスするのを防止
                {
                    return;
                }
                if (this.ActiveControl == btnClose)//Closeボタン押下時にValidatingが発生してCloseがキャンセルになるのを防止
                {
                    return;
                }

                // double.Parse uses the current culture and throws on an empty box or on partial
                // text that CheckInput lets through, such as "-" or "+.". The catch below then
                // cancels without showing a message.
                double value = double.Parse(txtDIAIntensity.Text);
                // Both bounds are inclusive and are checked before rounding. For example, if
                // Maximum were 100, then 100.04 would be rejected even though it rounds to 100.0.
                if (spnDIAIntensity.Minimum <= value && value <= spnDIAIntensity.Maximum)
                {
                    // Math.Round uses round-half-to-even. The ".0" pattern already produces the
                    // string, and the composite format just inserts it. For example, 3.46 gives
                    // "3.5", and 0.5 gives ".5" because the pattern has no integer digit.
                    txtDIAIntensity.Text = string.Format("{0:0.0}", Math.Round(value, 1).ToString(".0"));
                    // The spin value and spnDIAPos are set together, so the next Mouse_Down
                    // compares against this typed value rather than an older position.
                    spnDIAIntensity.Value = Math.Round(value, 1);
                    spnDIAPos = Math.Round(value, 1);
                }
                else
                {
                    // The limits in the message come from the spin button itself, and cancelling
                    // keeps focus in the box until the value is fixed.
                    MessageBox.Show("Out of range." + "\n"
                        + "The range is" + " from " + spnDIAIntensity.Minimum.ToString() + " to " + spnDIAIntensity.Maximum.ToString() + ".",
                        Properties.Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
            }
            catch
            {
                // Any exception from parsing or from assigning the spin value cancels validation
                // silently, keeping focus in the box.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// ASTextBox Enter
        /// </summary>
        private void txtAS_Enter(object sender, EventArgs e)
        {
            // The box shows the spin value as a plain number without the unit format used
            // elsewhere. Selecting all lets the first keystroke replace it, since CheckInput
            // builds the new text by replacing the selection.
            txtAS.Text = spnAS.Value.ToString();
            txtAS.SelectAll();
        }

        /// <summary>
        /// FSTextBox Enter
        /// </summary>
        private void txtFS_Enter(object sender, EventArgs e)
        {
            // Same as the AS box: plain spin value, fully selected so typing replaces it.
            txtFS.Text = spnFS.Value.ToString();
            txtFS.SelectAll();
        }

        /// <summary>
        /// NDTextBox Enter
        /// </summary>
        private void txtND_Enter(object sender, EventArgs e)
        {
            // Same scheme; the percent format shown after spinning is dropped while editing.
            txtND.Text = spnND.Value.ToString();
            txtND.SelectAll();
        }

        /// <summary>
        /// ZoomTextBox Enter
        /// </summary>
        private void txtZoom_Enter(object sender, EventArgs e)
        {
            // Same scheme; the scale format is dropped while editing.
            txtZoom.Text = spnZoom.Value.ToString();
            txtZoom.SelectAll();
        }

        /// <summary>
        /// DIATextBox Enter
        /// </summary>
        private void txtDIAIntensity_Enter(object sender, EventArgs e)
        {
            // Same scheme for the DIA box, whose Validating later rounds and applies the typed
            // value.
            txtDIAIntensity.Text = spnDIAIntensity.Value.ToString();
            txtDIAIntensity.SelectAll();
        }

        /// <summary>
        /// ASTextBox KeyPress
        /// </summary>
        private void txtAS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled stops the TextBox from inserting a character that CheckInput
            // rejects.
            if (!CheckInput(sender, e))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// FSTextBox KeyPress
        /// </summary>
        private void txtFS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same keystroke filter as the AS box.
            if (!CheckInput(sender, e))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// NDTextBox KeyPress
        /// </summary>
        private void txtND_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same keystroke filter as the AS box.
            if (!CheckInput(sender, e))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// ZoomTextBox KeyPress
        /// </summary>
        private void txtZoom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same keystroke filter as the AS box.
            if (!CheckInput(sender, e))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// DIATextBox KeyPress
        /// </summary>
        private void txtDIAIntensity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same keystroke filter; Validating checks the final value later.
            if (!CheckInput(sender, e))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// ASTextBox KeyDown
        /// </summary>
        private void txtAS_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData matches Enter only with no modifier keys held. Moving focus away raises the
            // box's Validating event, which for the DIA box applies the typed value.
            if (e.KeyData == Keys.Enter)
            {
                spnAS.Focus();
            }
        }

        /// <summary>
        /// FSTextBox KeyDown
        /// </summary>
        private void txtFS_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter hands focus to the paired spin button, as for the AS box.
            if (e.KeyData == Keys.Enter)
            {
                spnFS.Focus();
            }
        }

        /// <summary>
        /// NDTextBox KeyDown
        /// </summary>
        private void txtND_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter hands focus to the paired spin button, as for the AS box.
            if (e.KeyData == Keys.Enter)
            {
                spnND.Focus();
            }
        }

        /// <summary>
        /// ZoomTextBox KeyDown
        /// </summary>
        private void txtZoom_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter hands focus to the paired spin button, as for the AS box.
            if (e.KeyData == Keys.Enter)
            {
                spnZoom.Focus();
            }
        }

        /// <summary>
        /// DIATextBox KeyDown
        /// </summary>
        private void txtDIAIntensity_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter hands focus to the spin button, which triggers the DIA box's Validating.
            if (e.KeyData == Keys.Enter)
            {
                spnDIAIntensity.Focus();
            }
        }

        /// <summary>
        /// 数値入力チェック
        /// </summary>
        /// <param name="sender">イベントオブジェクト</param>
        /// <param name="e">イベント引数</param>
        /// <returns>数値の場合はtrue、以外はfalse</returns>
        private bool CheckInput(object sender, KeyPressEventArgs e)
        {
            // Backspace is always allowed, even when the remaining text would not parse.
            if (e.KeyChar == '\b')
            {
                return true;
            }
            // Only digits, '+', '-' and '.' are considered; every other character, including
            // letters such as 'e', is rejected.
            if((e.KeyChar >= '0' && e.KeyChar <= '9') ||
                 (e.KeyChar == '+') || (e.KeyChar == '-') || (e.KeyChar == '.'))
            {
                try
                {
                    TextBox source = (TextBox)sender;
                    String original = source.Text;
                    int selectionStart = source.SelectionStart;
                    int selectionLength = source.SelectionLength;
                    // Builds the text as it would be after the key replaces the current selection.
                    // For example, "12.5" with the caret at 2 and nothing selected, typing '3',
                    // gives "12" + "3" + ".5" = "123.5".
                    String currentTextAfterKeyPress
                        = original.Substring(0, selectionStart) + e.KeyChar + original.Substring(selectionStart + selectionLength, original.Length - (selectionStart + selectionLength));

                    // Sign-only prefixes would make double.Parse throw, so they are accepted here
                    // to let "-.5" be typed step by step. A lone "." is not listed and fails to
                    // parse, so it is rejected.
                    if (currentTextAfterKeyPress == "+" || currentTextAfterKeyPress == "+." ||
                        currentTextAfterKeyPress == "-" || currentTextAfterKeyPress == "-.")
                    {
                        return true;
                    }
                    // The parsed value is discarded; only whether parsing throws decides the
                    // result, using the current culture.
                    double.Parse(currentTextAfterKeyPress);
                    return true;
                }
                catch
                {
                    // Any exception, including a sender that is not a TextBox, rejects the key.
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// ASSpinButton MouseChanged
        /// </summary>
        private void spnAS_MouseChanged(object sender, PropertyChangedEventArgs e)
        {
            // The property name is logged for every event, including each repeat step.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "PropertyName:" + e.PropertyName);
            // "Mouse_Down" and "Mouse_Up" are matched exactly; every other property name counts as
            // one repeat step in the direction chosen at Mouse_Down.
            switch (e.PropertyName)
            {
                case "Mouse_Down":
                    // Direction comes from whether the spin value has already moved below the
                    // stored position. For example, position 5.0 and value 4.9 gives -1; an equal
                    // or higher value gives +1.
                    if (spnAS.Value < spnASPos)
                    {
                        this.ASMoveUpDown = -1;
                    }
                    else
                    {
                        this.ASMoveUpDown = 1;
                    }
                    break;
                case "Mouse_Up":
                    // On release, the text shows the final value with its unit, and the position
                    // is reset so the next press compares against it.
                    txtAS.Text = string.Format(Const.FORMAT_STOP_WITH_UNIT, spnAS.Value);
                    spnASPos = spnAS.Value;
                    break;
                default:
                    // Each repeat moves four device steps. For example, with Step 0.1 and
                    // direction -1, the change is -0.4, so 2.2 becomes 1.8 before clamping.
                    double value = ApertureStop.Instance.Step * 4 * ASMoveUpDown;
                    double newValue = spnAS.Value + value;
                    // Only the bound in the direction of travel is checked, against the device's
                    // physical range rather than the spin button's own limits.
                    if (ASMoveUpDown == 1)
                    {
                        if (ApertureStop.Instance.RangePhysUpper < newValue)
                        {
                            newValue = ApertureStop.Instance.RangePhysUpper;
                        }
                    }
                    else
                    {
                        if (ApertureStop.Instance.RangePhysLower > newValue)
                        {
                            newValue = ApertureStop.Instance.RangePhysLower;
                        }
                    }
                    spnAS.Value = newValue;
                    txtAS.Text = string.Format(Const.FORMAT_STOP_WITH_UNIT, spnAS.Value);
                    // The position is updated after each step so that later comparisons track the
                    // moving value.
                    spnASPos = spnAS.Value;
                    break;
            }
        }

        /// <summary>
        /// FSSpinButton MouseChanged
        /// </summary>
        private void spnFS_MouseChanged(object sender, PropertyChangedEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "PropertyName:" + e.PropertyName);
            switch (e.PropertyName)
            {
                case "Mouse_Down":
                    // Same direction rule as the AS spin button, using spnFSPos.
                    if (spnFS.Value < spnFSPos)
                    {
                        this.FSMoveUpDown = -1;
                    }
                    else
                    {
                        this.FSMoveUpDown = 1;
                    }
                    break;
                case "Mouse_Up":
                    txtFS.Text = string.Format(Const.FORMAT_STOP_WITH_UNIT, spnFS.Value);
                    spnFSPos = spnFS.Value;
                    break;
                default:
                    // Four FieldStop steps per repeat, clamped to the FieldStop physical range.
                    double value = FieldStop.Instance.Step * 4 * FSMoveUpDown;
                    double newValue = spnFS.Value + value;
                    if (FSMoveUpDown == 1)
                    {
                        if (FieldStop.Instance.RangePhysUpper < newValue)
                        {
                            newValue = FieldStop.Instance.RangePhysUpper;
                        }
                    }
                    else
                    {
                        if (FieldStop.Instance.RangePhysLower > newValue)
                        {
                            newValue = FieldStop.Instance.RangePhysLower;
                        }
                    }
                    spnFS.Value = newValue;
                    txtFS.Text = string.Format(Const.FORMAT_STOP_WITH_UNIT, spnFS.Value);
                    spnFSPos = spnFS.Value;
                    break;
            }
        }

        /// <summary>
        /// NDSpinButton MouseChanged
        /// </summary>
        private void spnND_MouseChanged(object sender, PropertyChangedEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "PropertyName:" + e.PropertyName);
            switch (e.PropertyName)
            {
                case "Mouse_Down":
                    // Same direction rule, using spnNDPos.
                    if (spnND.Value < spnNDPos)
                    {
                        this.NDMoveUpDown = -1;
                    }
                    else
                    {
                        this.NDMoveUpDown = 1;
                    }
                    break;
                case "Mouse_Up":
                    // The ND value is shown with the percent format rather than a stop unit.
                    txtND.Text = string.Format(Const.FORMAT_PERSENT, spnND.Value);
                    spnNDPos = spnND.Value;
                    break;
                default:
                    // Four NDFilter steps per repeat, clamped to the NDFilter physical range.
                    double value = NDFilter.Instance.Step * 4 * NDMoveUpDown;
                    double newValue = spnND.Value + value;
                    if (NDMoveUpDown == 1)
                    {
                        if (NDFilter.Instance.RangePhysUpper < newValue)
                        {
                            newValue = NDFilter.Instance.RangePhysUpper;
                        }
                    }
                    else
                    {
                        if (NDFilter.Instance.RangePhysLower > newValue)
                        {
                            newValue = NDFilter.Instance.RangePhysLower;
                        }
                    }
                    spnND.Value = newValue;
                    txtND.Text = string.Format(Const.FORMAT_PERSENT, spnND.Value);
                    spnNDPos = spnND.Value;
                    break;
            }
        }

        /// <summary>
		/// ZoomSpinButton MouseChanged
		/// </summary>
        private void spnZoom_MouseChanged(object sender, PropertyChangedEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "PropertyName:" + e.PropertyName);
            switch (e.PropertyName)
            {
                case "Mouse_Down":
                    // Same direction rule, using spnZoomPos.
                    if(spnZoom.Value < spnZoomPos)
                    {
                        this.ZoomMoveUpDown = -1;
                    }
                    else
                    {
                        this.ZoomMoveUpDown = 1;
                    }
                    break;
                case "Mouse_Up":
                    // The zoom value is shown with the scale format.
                    txtZoom.Text = string.Format(Const.FORMAT_SCALE, spnZoom.Value);
                    spnZoomPos = spnZoom.Value;
                    break;
                default:
                    // Four OpticalZoom steps per repeat, clamped to the OpticalZoom physical
                    // range.
                    double value = OpticalZoom.Instance.Step * 4 * ZoomMoveUpDown;
                    double newValue = spnZoom.Value + value;
                    if(ZoomMoveUpDown == 1)
                    {
                        if (OpticalZoom.Instance.RangePhysUpper < newValue)
                        {
                            newValue = OpticalZoom.Instance.RangePhysUpper;
                        }
                    }
                    else
                    {
                        if(OpticalZoom.Instance.RangePhysLower > newValue)
                        {
                            newValue = OpticalZoom.Instance.RangePhysLower;
                        }
                    }
                    spnZoom.Value = newValue;
                    txtZoom.Text = string.Format(Const.FORMAT_SCALE, spnZoom.Value);
                    spnZoomPos = spnZoom.Value;
                    break;
            }
        }

        /// <summary>
		/// DIASpinButton MouseChanged
		/// </summary>
        private void spnDIAIntensity_MouseChanged(object sender, PropertyChangedEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "PropertyName:" + e.PropertyName);
            // If the DIA, AS, ND or Zoom text box has focus, focus is moved to this spin button
            // first. That raises the box's Validating before the value is stepped.
            if (IsFocusedTxt())
            {
                spnDIAIntensity.Focus();
            }
            switch (e.PropertyName)
            {
                case "Mouse_Down":
                    if (spnDIAIntensity.Value < spnDIAPos)
                    {
                        this.DIAMoveUpDown = -1;
                    }
                    else
                    {
                        this.DIAMoveUpDown = 1;
                    }
                    break;
                case "Mouse_Up":
                    // One decimal, matching the format the DIA Validating handler writes.
                    txtDIAIntensity.Text = string.Format("{0:0.0}", spnDIAIntensity.Value);
                    spnDIAPos = spnDIAIntensity.Value;
                    break;
                default:
                    // Four DIALamp steps per repeat, clamped to the DIALamp physical range.
                    double value = DIALamp.Instance.Step * 4 * DIAMoveUpDown;
                    double newValue = spnDIAIntensity.Value + value;
                    if (DIAMoveUpDown == 1)
                    {
                        if (DIALamp.Instance.RangePhysUpper < newValue)
                        {
                            newValue = DIALamp.Instance.RangePhysUpper;
                        }
                    }
                    else
                    {
                        if (DIALamp.Instance.RangePhysLower > newValue)
                        {
                            newValue = DIALamp.Instance.RangePhysLower;
                        }
                    }
                    spnDIAIntensity.Value = newValue;
                    txtDIAIntensity.Text = string.Format("{0:0.0}", spnDIAIntensity.Value);
                    spnDIAPos = spnDIAIntensity.Value;
                    break;
            }
        }

        /// <summary>
        /// SpinButtonにフォーカスがあるか判定する 
        /// </summary>
        private bool IsFocusedSpn()
        {
            // The non-short-circuit | reads every Focused property, but the result equals ||. It
            // covers the DIA, AS, ND and Zoom spin buttons.
            return spnDIAIntensity.Focused | spnAS.Focused | spnND.Focused | spnZoom.Focused;
        }

        /// <summary>
        /// TextBoxにフォーカスがあるか判定する 
        /// </summary>
        private bool IsFocusedTxt()
        {
            // Covers the DIA, AS, ND and Zoom text boxes, the same set as IsFocusedSpn.
            return txtDIAIntensity.Focused | txtAS.Focused | txtND.Focused | txtZoom.Focused;
        }

        /// <summary>
        /// Photoボタンクリック
        /// </summary>
        private void skinPhoto_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the mouse button and the check state as seen at the moment of the press.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "MouseButton:" + e.Button.ToString() + ", Photo Checked:" + skinPhoto.Checked.ToString());
            if (skinPhoto.Checked)//チェック有の場合
            {
                // Focus moves to the Photo control before the text is replaced. If the DIA box
                // held focus, its Validating runs on the typed number first.
                skinPhoto.Focus();
                this.txtDIAIntensity.ReadOnly = true;//入力禁止処理
                // While locked, the box shows item_Photo instead of a number, and the spin button
                // is disabled so it cannot change the value.
                txtDIAIntensity.Text = item_Photo;
                this.spnDIAIntensity.Enabled = false;
            }
            else//チェック無の場合
            {
                this.txtDIAIntensity.ReadOnly = false;//入力許可処理
                // The number is restored from the spin value, since the box text was replaced by
                // item_Photo.
                txtDIAIntensity.Text = string.Format("{0:0.0}", spnDIAIntensity.Value);
                this.spnDIAIntensity.Enabled = true;
            }
        }

		/// <summary>
		/// 再設定処理
		/// </summary>
		public void ReConstructControlSetting()
		{
			// Public entry point; its only action is calling SetData.
			this.SetData();
		}

        /// <summary>
		/// Downloadボタンクリック
		/// </summary>
        private void btnDownloadProfile_Click(object sender, EventArgs e)
        {
            // Answering No aborts before any data is requested.
            if (MessageBox.Show(this,
                Properties.Resources.Message_Comfirm,
                Properties.Resources.Caption_Information,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Information) == DialogResult.No)
            {
                return;
            }

            // With chkAll checked, every profile is received; otherwise only the one for the
            // selected tab.
            if (chkAll.Checked)
            {
                ReceiveAllProfileData();
            }
            else
            {
                // The zero-based index of the selected tab is passed unchanged as the profile
                // index.
                int selectIndex = this.tabProfile.SelectedIndex;
                ReceiveProfileData(selectIndex);
            }
        }

        /// <summary>
        /// すべての項目にチェックが入っているか判定する
        /// </summary>
        private bool IsSelectedAllItem()
        {
            // An empty itemEnableList counts as fully selected and returns true.
            foreach (var item in itemEnableList)
            {
                if (!item.Checked)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Selectボタン
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Works as a toggle. If any box is unchecked, all are checked; if all are already
            // checked, all are cleared. For example, three boxes with one unchecked all become
            // checked.
            bool isUnCheckExist = false;
            foreach (var checkbox in itemEnableList)
            {
                if (!checkbox.Checked)
                {
                    isUnCheckExist = true;
                    break;
                }
            }

            // With an empty list, isUnCheckExist stays false and there is nothing to set.
            foreach (var checkBox in itemEnableList)
            {
                checkBox.Checked = isUnCheckExist;
            }
        }

        /// <summary>
        /// Zフォーカス値を指定フォーマットでテキストに出力 
        /// </summary>
        /// <param name="value"></param>
        private void SetZFocusText(double value)
        {
            // The value is rounded to three places, then padded to three decimals. For example,
            // 1.23456 gives "1.235" and 2 gives "2.000".
            txtZFocus.Text = string.Format("{0:0.000}", Math.Round(value, 3));
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、それ以外は false</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, not from a finalizer;
            // the base class then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
