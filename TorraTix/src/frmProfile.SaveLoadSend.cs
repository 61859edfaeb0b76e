/*
 * Moves interlock-mode settings between the profile screen's controls and the ModeInterlock
 * singleton, with the selected tab index as the mode index. Edits reach memory through
 * SetControlDataToMemory when a tab is being left or before sending. Memory is copied back into
 * the controls by SetMemoryDataToControl and then SetMemoryEnableDataToControl when a tab is
 * selected or a file is loaded. When the form becomes visible it receives every mode, renames the
 * tabs and disables the panels of absent devices, leaving their check boxes usable. The save and
 * load dialogs are bracketed by delegate_Enable(false) and delegate_Enable(true), and the text-box
 * validators parse a unit-suffixed number into the matching spinner.
 */
using TorraTix.Common;
using TorraTix.Wrapper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TorraTix.Properties;

namespace TorraTix
{
    public partial class frmProfile : frmChildBase
    {
        /// <summary>Mode Interlock：コントロール値をメモリに保存</summary>
        private void SetControlDataToMemory(int modeIndex)
        {
            // For each device the position is written only when that device is mounted or
            // automatic, but its enable flag is written every time, so check box states are kept
            // even for absent hardware. A thrown exception ends the sequence: items already
            // written stay stored, and later items are not written.
            try
            {
                // PJと共通化して、[1,8]と[0,7]でシステムとやり取りする
                ModeInterlock.Instance.SetName(modeIndex, this.txtProfileName.Text);
                // The mode name is stored before any device item, so it is kept even if a later
                // step throws.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Regist Name");
                // Needs both mounted and automatic, the same condition ReceiveAllProfileData uses
                // to enable pnlLightPath.
                if (LightPath.Instance.IsMounted && LightPath.Instance.IsAuto)
                {
                    // If no entry is selected, SelectedIndex is -1 and the stored position becomes
                    // 0.
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.LightPath, this.cboLightPath.SelectedIndex + 1); // PJと共通化して、[1,8]と[0,7]でシステムとやり取りする
                }
                // The enable flag is written whether or not the position above was.
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.LightPath, this.chkPathEnable.Checked);

                if (Condenser.Instance.IsMounted)
                {
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.Condenser, this.cboCondenser.SelectedIndex + 1); // PJと共通化して、[1,8]と[0,7]でシステムとやり取りする
                }
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.Condenser, this.chkCondenserEnable.Checked);

                if (ApertureStop.Instance.IsMounted)
                {
                    // Spinner values are stored as they are, with no index shift.
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.ApertureStop, this.spnAS.Value);
                }
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.ApertureStop, this.chkApertureStopEnable.Checked);

                if (FieldStop.Instance.IsMounted)
                {
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.FieldStop, this.spnFS.Value);
                }
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.FieldStop, this.chkFieldStopEnable.Checked);

                if (NDFilter.Instance.IsMounted)
                {
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.ND, this.spnND.Value);
                }
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.ND, this.chkNDWheelEnable.Checked);

                // FL(Cube)
                if (TurretFilter.Instance.FL1IsAuto)
                {
                    // FL1 is gated on the automatic flag rather than a mounted flag, matching how
                    // pnlFL1 is enabled.
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.FL1Turret, this.cboFL1.SelectedIndex + 1); // PJと共通化して、[1,8]と[0,7]でシステムとやり取りする
                }
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.FL1Turret, this.chkFLEnable.Checked);

                // FL1 Turret
                if (TurretFilter.Instance.FL1ShutterIsMounted)
                {
                    // Shutter selections are stored without the +1 shift, so the first entry is
                    // stored as 0, unlike the turret positions.
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.FL1TurretShutter, this.cboFL1Shutter.SelectedIndex);
                }
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.FL1TurretShutter, this.chkFLShutterEnable.Checked);

                // FL2
                if (TurretFilter.Instance.FL2IsAuto)
                {
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.FL2Turret, this.cboFL2.SelectedIndex + 1); // PJと共通化して、[1,8]と[0,7]でシステムとやり取りする
                }
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.FL2Turret, this.chkFL2Enable.Checked);

                // FL2 Turret
                if (TurretFilter.Instance.FL2ShutterIsMounted)
                {
                    // Stored without the +1 shift, like the FL1 shutter.
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.FL2TurretShutter, this.cboFL2Shutter.SelectedIndex);
                }
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.FL2TurretShutter, this.chkFL2ShutterEnable.Checked);

                if (BarrierFilterWheel.Instance.IsMounted)
                {
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.Barrier, this.cboBarrier.SelectedIndex + 1); // PJと共通化して、[1,8]と[0,7]でシステムとやり取りする
                }
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.Barrier, this.chkBarrierEnable.Checked);

                if (ExciterFilterWheel.Instance.IsMounted)
                {
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.Exciter, this.cboExciter.SelectedIndex + 1); // PJと共通化して、[1,8]と[0,7]でシステムとやり取りする
                }
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.Exciter, this.chkExciterEnable.Checked);

                if (EPIShutter.Instance.IsMounted)
                {
                    // EPI and DIA shutters map onto the BellerioShutter1 and BellerioShutter2 items;
                    // that pairing must match how the values are read back into the controls.
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.BellerioShutter1, this.cboEPIShutter.SelectedIndex);
                }
                // The enable flag is written even when the EPI shutter is absent.
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.BellerioShutter1, this.chkEPIShutterEnable.Checked);

                if (DIAShutter.Instance.IsMounted)
                {
                    // Stored without the +1 shift, like the EPI shutter.
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.BellerioShutter2, this.cboDIAShutter.SelectedIndex);
                }
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.BellerioShutter2, this.chkDIAShutterEnable.Checked);

                // Either a stage or an objective Z drive is enough to store the focus value.
                if (ZStage.Instance.ZStageIsMounted || ZStage.Instance.ZObjectiveIsMounted)
                {
                    // Text that does not parse as a number throws here. The catch below reports
                    // it, and every item after ZFocus is left unwritten.
                    double value = double.Parse(txtZFocus.Text);

                    // 相対の場合は、オフセット分加算
                    if (ZStage.Instance.IsAbsolute == 0)
                    {
                        // In relative mode the stored value is absolute: text 10.0 with ZOffset
                        // 250.0 stores 260.0. skinZStage_Click adds the offset the same way.
                        value += ZStage.Instance.ZOffset;
                    }
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.ZFocus, value);
                }
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.ZFocus, this.chkZFocusEnable.Checked);

                // DIA Lamp Intensity
                if (DIALamp.Instance.IsMounted)
                {
                    // The lamp switch selection is stored without the +1 shift.
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.DIALampSwitch, this.cboDIALampSwitch.SelectedIndex);

                    // When the intensity text equals item_Photo, the lamp's PhotoVoltage is stored
                    // instead of the spinner value.
                    if (txtDIAIntensity.Text.CompareTo(item_Photo) == 0)
                    {
                        ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.DIALampIntensity, DIALamp.Instance.PhotoVoltage);
                    }
                    else
                    {
                        ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.DIALampIntensity, this.spnDIAIntensity.Value);
                    }
                }
                // The switch and the intensity have separate enable flags, both written whether or
                // not the lamp is mounted.
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.DIALampSwitch, this.chkDIALampEnable.Checked);
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.DIALampIntensity, this.chkDIAIntensityEnable.Checked);

                if (OpticalZoom.Instance.IsMounted)
                {
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.OpticalZoom, this.spnZoom.Value);
                }
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.OpticalZoom, this.chkOpticalZoomEnable.Checked);

                if (Intensilight.Instance.IsMounted)
                {
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.IntensiLightShutter, this.cboIntensilightShutter.SelectedIndex);
                    // Here the shutter is stored unshifted, but the ND selection is shifted by +1.
                    ModeInterlock.Instance.SetAdr(modeIndex, ModeInterlock.InterLockItem.IntensiLightND, this.cboIntensilightND.SelectedIndex + 1); // (下のIntensi ND)PJと共通化して、[1,8]と[0,7]でシステムとやり取りする。
                }
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.IntensiLightND, this.chkIntensilightNDEnable.Checked);
                ModeInterlock.Instance.SetEnable(modeIndex, ModeInterlock.InterLockItem.IntensiLightShutter, this.chkIntensiligthShutterEnable.Checked);
            }
            catch (Exception ex)
            {
                // The error is only shown and not rethrown, so a caller such as
                // btnProfileSend_Click carries on to registration after this returns.
                MessageBox.Show(ex.Message);
                return;
            }
        } // SetControlDataToMemory


        /// <summary>保存ボタン</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);
            // Cleared first so that a cancelled dialog leaves it null and the save below is
            // skipped.
            fileSavePath = null;
            // ファイルダイアログ
            if (delegate_Enable == null) // エラーログ出力
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_Enable is null");
            }
            // Other tabs stay blocked while the dialog is open and are released at the
            // delegate_Enable(true) call below.
            this.delegate_Enable(false);// 他タブを操作不可にする

            try
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "XML file(*.xml)|*.xml";
                    dlg.Title = "Please select preserving ahead.";
                    dlg.RestoreDirectory = true;
                    // The dialog asks before it replaces an existing file of the same name.
                    dlg.OverwritePrompt = true;// 同名ファイルが存在しているとき

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The path is taken only on OK; Cancel leaves it null.
                        fileSavePath = dlg.FileName;
                    }
                }
                if (delegate_Enable == null) // エラーログ出力
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_Enable is null");
                }
                // Tabs are released before the file is written, so the save itself runs with them
                // enabled.
                this.delegate_Enable(true);// 他タブを操作不可にしたのを解除する

                // ファイルに保存
                if (fileSavePath != null)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "FilePath:" + fileSavePath);
                    // The completion message below appears only if this call returns without
                    // throwing; an exception goes to the catch instead.
                    SaveProfileSettings(fileSavePath);
                    MessageBox.Show(this, "File save completed.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    //今は、保存しか無くて、保存が成功してたら、必ずOKメッセージボックスでた
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }

        /// <summary>ファイルダイアログ情報設定</summary>
        private void SaveFileDialogShow()
        {
            // Uses the same filter and prompts as btnSave_Click but is owned by this form. It does
            // not clear fileSavePath first, so Cancel leaves the previous path in place.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "XML file(*.xml)|*.xml";
            dlg.Title = "Please select preserving ahead.";
            dlg.RestoreDirectory = true;
            dlg.OverwritePrompt = true;// 同名ファイルが存在しているとき

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                fileSavePath = dlg.FileName;
            }
        }


        /// <summary>読込ボタン</summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The log entry records the button's caption.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);

            //リトラスレッドの無効化 (エラーログ追加) 
            if(delegate_Enable == null)
            {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_Enable is null");
            }
            // Other tabs stay blocked for the whole load; they are released after the try/catch,
            // which swallows exceptions, so the release runs in every case.
            this.delegate_Enable(false);
            try
            {
                // Reset so that a cancelled dialog skips the load.
                fileLoadPath = null;

                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    // An empty FileName opens the dialog with no preset name.
                    dlg.FileName = "";
                    dlg.Filter = "xml file(*.xml)|*.xml";
                    dlg.Title = "Please select reading ahead.";
                    dlg.AddExtension = true;
                    dlg.Multiselect = false;

                    // ダイアログを表示する
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        fileLoadPath = dlg.FileName;
                    }
                }

                if (fileLoadPath != null)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "FilePath:" + fileLoadPath);

                    // On success only the current tab's controls are refreshed; other modes are
                    // shown when their tab is next selected.
                    if (ReadProfileSettings(fileLoadPath))
                    {
                        // Values are applied first and their enable flags second, the same order
                        // the tab handlers use.
                        SetMemoryDataToControl(this.tabProfile.SelectedIndex);
                        SetMemoryEnableDataToControl(this.tabProfile.SelectedIndex);
                        MessageBox.Show(this, "Loaded Data", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // ファイルのロードが正常にできたことを確認するダイアログを出す。
                    }
                    else
                    {
                        // A false result from ReadProfileSettings gets its own error box;
                        // exceptions go to the catch below.
                        MessageBox.Show(this, "Failed Load File", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            //リトラスレッドの有効化 (エラーログ追加)
            if (delegate_Enable == null)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_Enable is null");
            }
            // Reached on success, failure, cancel and caught exceptions alike.
            this.delegate_Enable(true);
        }



        #region イベント

        /// <summary>
        /// Backspace is let through first. Otherwise only ASCII digits and letters, space and the
        /// characters / * + - % &amp; ( ) . are accepted, so '_' or 'é' is dropped.
        /// </summary>
        private void txtProfileName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // CommonIniAccessorで使われている文字のみを許可
            if (e.KeyChar == (char)Keys.Back)
            {
                return;
            }
            if ((e.KeyChar >= '0' && e.KeyChar <= '9')
                || (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                || (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                || e.KeyChar == '/'
                || e.KeyChar == '*'
                || e.KeyChar == '+'
                || e.KeyChar == '-'
                || e.KeyChar == ' '
                || e.KeyChar == '%'
                || e.KeyChar == '&'
                || e.KeyChar == '('
                || e.KeyChar == ')'
                || e.KeyChar == '.')
            {
                // 受け入れる文字がtrue
            }
            else
            {
                // Marking the key handled keeps the character out of the text box.
                e.Handled = true;
            }
        }


        /// <summary>
        /// Both tab handlers reload the newly selected mode's values and then its enable flags.
        /// </summary>
        private void tabProfile_TabIndexChanged(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "SelectedIndex:" + this.tabProfile.SelectedIndex.ToString());
            // At this point SelectedIndex is already the new tab; the old tab's values were stored
            // in tabProfile_Deselecting.
            int index = this.tabProfile.SelectedIndex;

            SetMemoryDataToControl(index);
            SetMemoryEnableDataToControl(index);
        }

        private void tabProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does the same reload as tabProfile_TabIndexChanged.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "SelectedIndex:" + this.tabProfile.SelectedIndex.ToString());
            int index = this.tabProfile.SelectedIndex;
            SetMemoryDataToControl(index);
            SetMemoryEnableDataToControl(index);
        }

        private void frmProfile_VisibleChanged(object sender, EventArgs e)
        {
            // Runs only when the form is shown, not when it is hidden.
            if (this.Visible)
            {
                // Fresh device data is received before the Select All caption is decided from the
                // current check boxes.
                ReceiveAllProfileData();
                if (IsSelectedAllItem())
                {
                    this.btnSelectAll.Text = "UnSelect All";
                }
                else
                {
                    this.btnSelectAll.Text = "Select All";
                }
            }
        }
        #endregion


        /// <summary> ポジション情報の受け取りと、画面への反映を行う。</summary>
        /// <param name="modeIndex"></param>
        private void ReceiveProfileData(int modeIndex)
        {
            // データ受け取り
            ModeInterlock.Instance.ReceiveStatus(modeIndex);

            // データ設定
            tabProfile.TabPages[modeIndex].Text = ModeInterlock.Instance.GetName(modeIndex);
            // The tab named is modeIndex, but the controls are refreshed for whichever tab is
            // selected, which can be a different mode.
            int index = tabProfile.SelectedIndex;
            txtProfileName.Text = tabProfile.TabPages[index].Text;
            SetMemoryDataToControl(index);
            SetMemoryEnableDataToControl(index);
        }

        /// <summary>Mode Interlock：ポジション情報の受け取りと、画面への反映を行う。</summary>
        private void ReceiveAllProfileData()
        {
            // データ受け取り
            ModeInterlock.Instance.ReceiveStatus();

            // データ設定
            for (int i = 0; i < ModeInterlock.MAX_NUM_OF_MODE; i++)
            {
                // There must be at least MAX_NUM_OF_MODE tab pages, or TabPages[i] throws.
                tabProfile.TabPages[i].Text = ModeInterlock.Instance.GetName(i);
            }

            int index = tabProfile.SelectedIndex;
            // The name box shows the selected tab's name, which was just refreshed above.
            txtProfileName.Text = tabProfile.TabPages[index].Text;

            // The DIA lamp controls are updated before the enable flags are applied.
            UpdateDiaLampControl();

            SetMemoryEnableDataToControl(index);
            
            // 機器がない場合は、Closeボタンとチェックボックス以外は非活性
            List<Type> typeList = new List<Type>();
            // Check boxes are excluded, so enable flags stay editable for absent devices;
            // SetControlDataToMemory stores those flags unconditionally.
            typeList.Add(typeof(CheckBox));
            // Each condition here matches the guard that SetControlDataToMemory uses for the same
            // device.
            EnablePanelControls(ref pnlLightPath, LightPath.Instance.IsMounted && LightPath.Instance.IsAuto, typeList);
            EnablePanelControls(ref pnlCondener, Condenser.Instance.IsMounted, typeList);
            EnablePanelControls(ref pnlApertureStop, ApertureStop.Instance.IsMounted, typeList);
            EnablePanelControls(ref pnlFieldStop, FieldStop.Instance.IsMounted, typeList);
            EnablePanelControls(ref pnlFL2, TurretFilter.Instance.FL2IsAuto, typeList);
            EnablePanelControls(ref pnlFL1, TurretFilter.Instance.FL1IsAuto, typeList);
            EnablePanelControls(ref pnlBarrier, BarrierFilterWheel.Instance.IsMounted, typeList);
            EnablePanelControls(ref pnlExciter, ExciterFilterWheel.Instance.IsMounted, typeList);
            EnablePanelControls(ref pnlEPIShutter, EPIShutter.Instance.IsMounted, typeList);
            EnablePanelControls(ref pnlDIAShutter, DIAShutter.Instance.IsMounted, typeList);
            EnablePanelControls(ref this.pnlZStage, ZStage.Instance.ZStageIsMounted || ZStage.Instance.ZObjectiveIsMounted, typeList);
            EnablePanelControls(ref this.pnlDIALamp, DIALamp.Instance.IsMounted, typeList);
            EnablePanelControls(ref pnlOpticalZoom, OpticalZoom.Instance.IsMounted, typeList);
            EnablePanelControls(ref pnlIntensilight, Intensilight.Instance.IsMounted, typeList);
            EnablePanelControls(ref pnlNDWheel, NDFilter.Instance.IsMounted, typeList);
        }

        /// <summary>設定NOT対象欄(tipList)以外をすべてenable設定に変更</summary>
        /// <param name="panel">対象Panel</param>
        /// <param name="enable">enable設定値</param>
        /// <param name="exclusionTypeList">設定対象外リスト</param>
        private void EnablePanelControls(ref Panel panel, bool enable, List<Type> exclusionTypeList)
        {
            // Only the panel's direct children are visited; controls nested in a child container
            // follow that container's Enabled state.
            foreach (var control in panel.Controls.OfType<Control>())
            {
                bool enableFlag = true;

                foreach (var type in exclusionTypeList)
                {
                    // The type must match exactly, so a subclass of an excluded type is still
                    // enabled or disabled.
                    if (control.GetType() == type)
                    {
                        enableFlag = false;
                        break;
                    }
                }

                if (enableFlag)
                {
                    // Excluded controls keep whatever Enabled state they already had.
                    control.Enabled = enable;
                }
            }
        }

        /// <summary>
        /// Deselecting fires before the selection changes, so SelectedIndex still names the tab
        /// being left. Its edits are stored before SelectedIndexChanged loads the next tab.
        /// </summary>
        private void tabProfile_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // 切り替え直前のTabIndexを保持する。
            int index = tabProfile.SelectedIndex;

            // 変更通知したコントロールの値をメモリに保存する
            SetControlDataToMemory(index);
        }

        private void btnProfileSend_Click(object sender, EventArgs e)
        {
            // 送信ボタンクリック時のログ
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);

            // 選択中のコントロールの値をメモリに保存する
            int index = tabProfile.SelectedIndex;
            // The visible tab's latest edits are stored first so that they are included in what is
            // registered.
            SetControlDataToMemory(index);

            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "SendOK");

            // ブロック(チェック付)を送信する
            if (chkAll.Checked)
            {
                if (ModeInterlock.Instance.Regist())
                {
                    MessageBox.Show(this, "Register Mode All completed.", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(this, "Setting Failed.", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // すべてのブロック名をタブに表示する
                for (int i = 0; i < ModeInterlock.MAX_NUM_OF_MODE; i++)
                {
                    // Every tab is renamed from ModeInterlock after an all-mode registration.
                    tabProfile.TabPages[i].Text = ModeInterlock.Instance.GetName(i);
                }
            }
            // ブロック(単体)を送信する
            else
            {
                // ブロック設定要求
                if (ModeInterlock.Instance.Regist(index))
                {
                    // The message uses a 1-based number: tab index 0 is reported as "Mode 1".
                    MessageBox.Show(this, "Register Mode " + (index + 1).ToString() + " completed.", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(this, "Setting Failed.", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // フォーカスのあるボタンのブロック名をタブに表示する
                tabProfile.TabPages[index].Text = ModeInterlock.Instance.GetName(index);
            }
        }

        // 再読み込みボタン
        private void skinZStage_Click(object sender, EventArgs e)
        {
            // Copies the current Z position into the selected mode's ZFocus without going through
            // SetControlDataToMemory.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, tag_ZStage);


            // The text box is filled with the raw position before the mounted check below.
            double position = ZStage.Instance.Position;

            SetZFocusText(position);
            // The non-short-circuit | evaluates both mounted flags; the result is the same as with
            // ||.
            if (ZStage.Instance.ZStageIsMounted | ZStage.Instance.ZObjectiveIsMounted)
            {
                double value = ZStage.Instance.Position;

                // 位置をテキストボックスに表示
                SetZFocusText(value);

                // 相対の場合は、オフセット分加算
                if (ZStage.Instance.IsAbsolute == 0)
                {
                    // The text shows the raw position while the stored value is offset: position
                    // 5.0 with ZOffset 100.0 stores 105.0.
                    value += ZStage.Instance.ZOffset;
                }

                // 選択中のコントロールの値をメモリに保存する
                int index = tabProfile.SelectedIndex;
                // Written to the selected mode only, and the enable flag is left unchanged.
                ModeInterlock.Instance.SetAdr(index, ModeInterlock.InterLockItem.ZFocus, value);
            }
        }


        #region バリデーション

        /// <summary>
        /// The check is skipped while focus stays on txtAS or moves to btnClose. Otherwise the text
        /// is parsed, range-checked against spnAS, and rounded to one decimal into the text, the
        /// spinner and spnASPos.
        /// </summary>
        private void txtAS_Validating(object sender, CancelEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, txtAS.Text);

            try
            {
                // タブ・クローズ操作でのバリデート処理無効
                if (this.ActiveControl == this.txtAS ||
                    this.ActiveControl == this.btnClose)
                    return;

                // The "mm" suffix is removed before parsing; other parse errors reach the bare
                // catch and cancel with no message.
                double val = double.Parse(txtAS.Text.Replace("mm", "").Trim());

                // The range is checked before rounding, so with a maximum of 10 the input 10.04 is
                // refused even though it would round to 10.0.
                if (spnAS.Minimum <= val &&
                    val <= spnAS.Maximum)
                {
                    // Input 3.14 becomes 3.1. The ".0" pattern drops the leading zero, so 0.04
                    // becomes ".0" before it is wrapped by FORMAT_STOP_WITH_UNIT.
                    this.txtAS.Text = string.Format(Const.FORMAT_STOP_WITH_UNIT, Math.Round(val, 1).ToString(".0"));
                    spnAS.Value = Math.Round(val, 1);
                    this.spnASPos = Math.Round(val, 1);
                }
                else
                {
                    MessageBox.Show("Out of range.\nThe range is from " + spnAS.Minimum.ToString() +
                        " to " + spnAS.Maximum.ToString() + ".",
                        Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Cancelling keeps focus in the text box until a value in range is entered.
                    e.Cancel = true;
                }
            }
            catch
            {
                // Parse failures cancel the same way but show no message.
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Works like txtAS_Validating, but for the field stop, using spnFS and spnFSPos.
        /// </summary>
        private void txtFS_Validating(object sender, CancelEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, txtFS.Text);


            try
            {
                // タブ・クローズ操作でのバリデート処理無効
                if (this.ActiveControl == this.txtFS ||
                    this.ActiveControl == this.btnClose)
                    return;

                // The "mm" suffix is removed before parsing, as for the aperture stop.
                double val = double.Parse(txtFS.Text.Replace("mm", "").Trim());

                if (spnFS.Minimum <= val &&
                    val <= spnFS.Maximum)
                {
                    // Rounded to one decimal: 2.46 is shown as 2.5 and also stored in spnFS and
                    // spnFSPos.
                    this.txtFS.Text = string.Format(Const.FORMAT_STOP_WITH_UNIT, Math.Round(val, 1).ToString(".0"));
                    spnFS.Value = Math.Round(val, 1);
                    this.spnFSPos = Math.Round(val, 1);
                }
                else
                {
                    MessageBox.Show("Out of range.\nThe range is from " + spnFS.Minimum.ToString() +
                        " to " + spnFS.Maximum.ToString() + ".",
                        Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // An out-of-range value keeps focus in the box.
                    e.Cancel = true;
                }
            }
            catch
            {
                // Parse failures cancel with no message.
                e.Cancel = true;
            }
        }

        
        /// <summary>
        /// Works like the stop validators, but strips a "%" suffix and formats with FORMAT_PERSENT.
        /// </summary>
        private void txtND_Validating(object sender, CancelEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, txtND.Text);

            try
            {
                // タブ・クローズ操作でのバリデート処理無効
                if (this.ActiveControl == this.txtND ||
                    this.ActiveControl == this.btnClose)
                    return;

                // Input "45.27 %" parses to 45.27 and is shown as 45.3.
                double val = double.Parse(txtND.Text.Replace("%", "").Trim());

                if (spnND.Minimum <= val &&
                    val <= spnND.Maximum)
                {
                    this.txtND.Text = string.Format(Const.FORMAT_PERSENT, Math.Round(val, 1).ToString(".0"));
                    spnND.Value = Math.Round(val, 1);
                    // spnNDPos receives the same rounded value as the spinner.
                    this.spnNDPos = Math.Round(val, 1);
                }
                else
                {
                    MessageBox.Show("Out of range.\nThe range is from " + spnND.Minimum.ToString() +
                        " to " + spnND.Maximum.ToString() + ".",
                        Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // An out-of-range value keeps focus in the box.
                    e.Cancel = true;
                }
            }
            catch
            {
                // Parse failures cancel with no message.
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Works like the other validators, but strips an "x" suffix and formats with FORMAT_SCALE.
        /// </summary>
        private void txtZoom_Validating(object sender, CancelEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, txtZoom.Text);

            try
            {
                // タブ・クローズ操作でのバリデート処理無効
                if (this.ActiveControl == this.txtZoom ||
                    this.ActiveControl == this.btnClose)
                    return;

                // Only the character "x" is removed; text such as "2.0X" fails to parse and is
                // cancelled silently.
                double val = double.Parse(txtZoom.Text.Replace("x", "").Trim());

                if (spnZoom.Minimum <= val &&
                    val <= spnZoom.Maximum)
                {
                    this.txtZoom.Text = string.Format(Const.FORMAT_SCALE, Math.Round(val, 1).ToString(".0"));
                    spnZoom.Value = Math.Round(val, 1);
                    // spnZoomPos receives the same rounded value as spnZoom.
                    this.spnZoomPos = Math.Round(val, 1);
                }
                else
                {
                    MessageBox.Show("Out of range.\nThe range is from " + spnZoom.Minimum.ToString() +
                        " to " + spnZoom.Maximum.ToString() + ".",
                        Resources.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // An out-of-range value keeps focus in the box.
                    e.Cancel = true;
                }
            }
            catch
            {
                // Parse failures cancel with no message.
                e.Cancel = true;
            }
        }

        #endregion
    }
}
