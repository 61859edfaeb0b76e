/*
 * Shows and edits microscope settings, with the set of controls chosen by the microscope type that
 * SystemSetting reports. UpdateControlSetting decides which group boxes are visible and where they
 * sit, and UpdateDatas fills the combo lists and loads current values from the Wrapper singletons.
 * SetControlData and GetControlData copy values between the controls and a SetupFile, and Regist
 * writes the control values back to the wrappers. Each method reads the type again, and its
 * Ci_Lplus branch handles only that type's own groups and returns early. ObjDefInfo records where
 * the DIA lamp label and combo first sat, so that a layout pass can undo the Ni_U move before the
 * next one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TorraTix
{
    public partial class frmSetupMicroscope : Form
    {
        /// <summary>
        /// Set by txtEchoModeTime_Validating when focus moves to the "Receive" or "Exit" control,
        /// in place of running the range check.
        /// </summary>
        public Control ValidatingControl
        {
            get
            {
                return validatingControl;
            }
            set
            {
                validatingControl = value;
            }
        }
        /// <summary>
        /// Stays null until the validating handler assigns it, and nothing in this class resets it.
        /// </summary>
        private Control validatingControl = null;

        /// <summary>
        /// Holds the original parent and location of lblDiaLamp and cboDiaLamp, captured on the
        /// first UpdateControlSetting call.
        /// </summary>
        private List<ObjDefInfo> _DefObject = new List<ObjDefInfo>();

        public frmSetupMicroscope()
        {
            // InitializeComponent must run first, because InitControlSetting uses cboSafetySet and
            // grpDiaLampSetting, which it creates.
            InitializeComponent();
            InitControlSetting();
        }

        /// <summary>
        /// 初期設定を行う
        /// </summary>
        public void InitControlSetting()
        {
            // コンボボッククスの初期化
            this.cboSafetySet.Items.Clear();
            // Clearing first keeps repeated calls from duplicating entries. The item order must
            // match the positions in Objective.EscapeSettingPosition, which UpdateDatas and Regist
            // use as SelectedIndex directly.
            this.cboSafetySet.Items.AddRange(Common.Const.SafetyName.ToArray());
            // Hidden by default, and only the Ni_U layout in UpdateControlSetting shows it.
            this.grpDiaLampSetting.Visible = false;
        }

        /// <summary>
        /// コントロール情報を更新する
        /// </summary>
        public void UpdateDatas()
        {
            // Reads live device state, unlike SetControlData, which reads a SetupFile.
            var type = Wrapper.SystemSetting.Instance.GetMicroscopeType();

            // High CRI LED 対応時のみ有効
            bool isHighCriLedSupported = Wrapper.SystemSetting.Instance.IsSupportHighCRILED;
            // When High CRI LED is not supported, the combo is also forced to its first item
            // further down.
            this.cboDiaLamp.Enabled = isHighCriLedSupported;

            // Ci_Lplus fills only its own groups and returns, so none of the lamp, Z knob,
            // capture, turret or remote code below runs for it.
            if (type == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
            {
                // イメージスイッチ
                Wrapper.CiSwitch.Instance.GetCiSwitchEnable();
                // The switch value is inverted: 0 means enabled and shows as checked, and Regist
                // writes 0 back when the box is checked.
                this.chkSWEnable.Checked = (Wrapper.CiSwitch.Instance.GetCiSwitchEnable(0) == 0) ? true : false;

                // 輝度つまみの有効・無効
                this.chkKnobEnable.Checked = (Wrapper.DIALamp.Instance.Handle == 0) ? false : true;

                // オペレーションパネルの有効・無効
                this.chkDisplayEnable.Checked = (Wrapper.NiControls.Instance.LcdLightEnable == 0) ? false : true;

                // 輝度値記憶機能の有効・無効
                this.chkLightIntensityManagementEnable.Checked = (Wrapper.DIALamp.Instance.IsManagement == 0) ? false : true;

                // 自動消灯機能の有効・無効
                this.chkEchoModeEnable.Checked = (Wrapper.NiControls.Instance.EcoModeEnable == 0) ? false : true;
                // Shown as decimal text. GetControlData and Regist parse it back with
                // Convert.ToInt32.
                this.txtEchoModeTime.Text = Convert.ToString(Wrapper.NiControls.Instance.EcoModeTime);
                return;
            }
            else if (type == Wrapper.SystemSetting.MicroscopeType.Ni_E)
            {
                // コントロール情報の読み込み
                this.cboDisplay.Items.Clear();
                // Items are refilled on each call, so the stored MainDisplay must be a valid
                // position in DisplayList, or setting SelectedIndex throws
                // ArgumentOutOfRangeException.
                this.cboDisplay.Items.AddRange(Common.Const.DisplayList.ToArray());
                this.cboDisplay.SelectedIndex = Wrapper.NiControls.Instance.MainDisplay;
                this.chkBuzzer.Checked = (Wrapper.NiControls.Instance.MainBuzzer == 0) ? false : true;

                this.cboPowerPattern.Items.Clear();
                this.cboPowerPattern.Items.AddRange(Common.Const.DisplayPatternList.ToArray());
                int index = Wrapper.NiControls.Instance.MainPowerPattern;
                if (index < 0 || index >= Common.Const.DisplayPatternDataList.Count)
                {
                    // For example, a stored value of 7 against a four-entry data list logs "Over
                    // DisplayIndex:7".
                    Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence, "Over DisplayIndex:" + index.ToString());
                    this.cboPowerPattern.SelectedIndex = 0;
                }
                else
                {
                    // The combo shows DisplayPatternList, but the selection is found by the
                    // matching DisplayPatternDataList entry at the stored position. Values outside
                    // the list are logged and fall back to the first entry.
                    this.cboPowerPattern.SelectedItem = Common.Const.DisplayPatternDataList[index];
                }
                // Relies on the items that InitControlSetting loaded from SafetyName.
                this.cboSafetySet.SelectedIndex = Wrapper.Objective.Instance.EscapeSettingPosition;
            }

            // halogenとcriledで切替
            if (isHighCriLedSupported)
            {
                // DiaLampMounted is used as a position in the designer's two items, where 0 is
                // "Halogen" and 1 is "High CRI LED".
                this.cboDiaLamp.SelectedIndex = Wrapper.NiControls.Instance.DiaLampMounted;
            }
            else
            {
                this.cboDiaLamp.SelectedIndex = 0;
            }

            // Runs for every type except Ci_Lplus.
            this.chkNiZKnobEnable.Checked = (Wrapper.NiControls.Instance.MainZKobEnable == 0) ? false : true;

            // The output list is rebuilt on each call. SetControlData does not refill it, so
            // UpdateDatas must have run before SetControlData for these selections to work.
            this.cboOutputPath.Items.Clear();
            int captureSetting = Wrapper.NiControls.Instance.CaptureSetting;

            if ((type == Wrapper.SystemSetting.MicroscopeType.Ci_E) || (type == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus))
            {
                this.cboOutputPath.Items.AddRange(Common.Const.OutputPathListForCi.ToArray());
                // CaptureSetting is a position in the full OutputPathList. Its string is selected
                // among the shorter Ci list, so the stored number and the combo position can
                // differ.
                this.cboOutputPath.SelectedItem = Common.Const.OutputPathList[captureSetting];
            }
            else if (type == Wrapper.SystemSetting.MicroscopeType.Ni_U)
            {
                this.cboOutputPath.Items.AddRange(Common.Const.OutputPathListForNiU.ToArray());
                this.cboOutputPath.SelectedItem = Common.Const.OutputPathList[captureSetting];
            }
            else
            {
                this.cboOutputPath.Items.AddRange(Common.Const.OutputPathListForNiE.ToArray());
                // For Ni_E the stored value is used directly as a position in
                // OutputPathListForNiE.
                this.cboOutputPath.SelectedIndex = captureSetting;
            }

            // Turret speeds are loaded only for the Ni types, and Ni_U fills only the first turret
            // because its second row is hidden.
            if ((type != Wrapper.SystemSetting.MicroscopeType.Ci_E) && (type != Wrapper.SystemSetting.MicroscopeType.Ci_Lplus))
            {
                this.cmbTurret1.Items.Clear();
                this.cmbTurret1.Items.AddRange(Common.Const.FLSpeedList.ToArray());
                this.cmbTurret1.SelectedIndex = Wrapper.TurretFilter.Instance.FL1Speed;

                if (type != Wrapper.SystemSetting.MicroscopeType.Ni_U)
                {
                    this.cmbTurret2.Items.Clear();
                    this.cmbTurret2.Items.AddRange(Common.Const.FLSpeedList.ToArray());
                    this.cmbTurret2.SelectedIndex = Wrapper.TurretFilter.Instance.FL2Speed;
                }
            }

            // Only Ci_E reaches this block, since Ci_Lplus returned earlier. When no remote switch
            // is mounted, the button keeps whatever state it had.
            if ((type == Wrapper.SystemSetting.MicroscopeType.Ci_E) || (type == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus))
            {
                if (Wrapper.RemoteSwitch.Instance.IsMounted)
                {
                    // Inverted like the Ci switch: RemoteEnable 0 shows as checked.
                    this.chkRemoteEnable.Checked = (Wrapper.NiControls.Instance.RemoteEnable == 0) ? true : false;
                }
            }
        }

        /// <summary>
        /// フォームのデータを取得する
        /// </summary>
        /// <param name="data">データ格納場所</param>
        public void GetControlData(ref Wrapper.SetupFile data)
        {
            // Copies control state into the caller's SetupFile. Fields that do not apply to the
            // current type are left as they were.
            var type = Wrapper.SystemSetting.Instance.GetMicroscopeType();
            if (type == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
            {
                data.SWEnable = this.chkSWEnable.Checked;
                data.DialampHandleEnable = this.chkKnobEnable.Checked;
                data.LcdLightEnable = this.chkDisplayEnable.Checked;
                data.DialampManagementEnable = this.chkLightIntensityManagementEnable.Checked;
                data.EcoModeEnable = this.chkEchoModeEnable.Checked;
                // Convert.ToInt32 throws FormatException for empty or non-numeric text.
                data.EcoModeTime = Convert.ToInt32(this.txtEchoModeTime.Text);
            }
            else
            {
                data.MainDisplay = this.cboDisplay.SelectedIndex;
                // Convert.ToInt32 on a bool gives 1 for true and 0 for false.
                data.MainDispBuzzer = Convert.ToInt32(this.chkBuzzer.Checked);
                // Always stored as -1 by this form.
                data.MainDispPattern = -1;
                // Stores the combo position, which SetControlData later applies back with
                // SelectedIndex.
                data.MainPowerPattern = this.cboPowerPattern.SelectedIndex;
                data.MainZKobEnable = Convert.ToInt32(this.chkNiZKnobEnable.Checked);
                data.DiaLampMounted = this.cboDiaLamp.SelectedIndex;
                int tmpIndex = this.cboOutputPath.SelectedIndex;

                // Ni_E以外ならindexをずらす
                if (type != Wrapper.SystemSetting.MicroscopeType.Ni_E)
                {
                    // index 2 は 3 として扱う
                    tmpIndex = (tmpIndex == 2) ? 3 : tmpIndex;
                }
                // For the non-Ni_E types, the value is converted so that it indexes the full
                // OutputPathList, which is how UpdateDatas, SetControlData and Regist read it.
                // Positions 0 and 1 pass through unchanged.
                data.CaptureSetting = tmpIndex;

                // それぞれの装置のみ に必要
                data.Turret1Speed = this.cmbTurret1.SelectedIndex;
                // Copied for every non-Ci_Lplus type, whether or not the turret combos are shown
                // or filled.
                data.Turret2Speed = this.cmbTurret2.SelectedIndex;

                if (type == Wrapper.SystemSetting.MicroscopeType.Ci_E)
                {
                    if (Wrapper.RemoteSwitch.Instance.IsMounted)
                    {
                        // Skipped when no remote switch is mounted, so the file keeps its previous
                        // RemoteEnable.
                        data.RemoteEnable = this.chkRemoteEnable.Checked;
                    }
                }
                else if (type == Wrapper.SystemSetting.MicroscopeType.Ni_E)
                {
                    // Only Ni_E stores the escape distance.
                    data.SafetySetting = this.cboSafetySet.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// ファイルの読み込みデータをフォームにセットする
        /// </summary>
        /// <param name="data">データ取得場所</param>
        public void SetControlData(ref Wrapper.SetupFile data)
        {
            // microscopeの設定
            var type = Wrapper.SystemSetting.Instance.GetMicroscopeType();

            // halogen or criled
            bool isHighCriLedSupported = Wrapper.SystemSetting.Instance.IsSupportHighCRILED;
            // Same rule as in UpdateDatas: without High CRI LED support the combo is disabled and
            // set to its first item below.
            this.cboDiaLamp.Enabled = isHighCriLedSupported;

            if (type == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
            {
                this.chkSWEnable.Checked = data.SWEnable;
                this.chkKnobEnable.Checked = data.DialampHandleEnable;
                this.chkDisplayEnable.Checked = data.LcdLightEnable;
                this.chkLightIntensityManagementEnable.Checked = data.DialampManagementEnable;
                this.chkEchoModeEnable.Checked = data.EcoModeEnable;
                this.txtEchoModeTime.Text = Convert.ToString(data.EcoModeTime);
                // Ci_Lplus reads only its own six fields and returns.
                return;
            }
            else
            {
                if (type == Wrapper.SystemSetting.MicroscopeType.Ni_E)
                {
                    // Sets positions in lists that UpdateDatas filled, so UpdateDatas must have
                    // run for Ni_E before these assignments.
                    this.cboDisplay.SelectedIndex = data.MainDisplay;
                    this.chkBuzzer.Checked = (data.MainDispBuzzer == 0) ? false : true;
                    // Selected by position here. UpdateDatas instead selects the matching
                    // DisplayPatternDataList entry.
                    this.cboPowerPattern.SelectedIndex = data.MainPowerPattern;
                    this.cboSafetySet.SelectedIndex = data.SafetySetting;
                }
            }

            // 共通
            if (isHighCriLedSupported)
            {
                this.cboDiaLamp.SelectedIndex = data.DiaLampMounted;
            }
            else
            {
                this.cboDiaLamp.SelectedIndex = 0;
            }

            // Any nonzero value turns the Z knob button on.
            this.chkNiZKnobEnable.Checked = (data.MainZKobEnable == 0) ? false : true;

            int captureSetting = data.CaptureSetting;

            if ((type == Wrapper.SystemSetting.MicroscopeType.Ci_E) || (type == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus))
            {
                // For Ci_E, looks up the string at CaptureSetting in the full OutputPathList,
                // matching the conversion in GetControlData.
                this.cboOutputPath.SelectedItem = Common.Const.OutputPathList[captureSetting];
            }
            else if (type == Wrapper.SystemSetting.MicroscopeType.Ni_U)
            {
                this.cboOutputPath.SelectedItem = Common.Const.OutputPathList[captureSetting];
            }
            else
            {
                // Ni_E uses the stored number as the combo position directly.
                this.cboOutputPath.SelectedIndex = captureSetting;
            }

            if ((type != Wrapper.SystemSetting.MicroscopeType.Ci_E) && (type != Wrapper.SystemSetting.MicroscopeType.Ci_Lplus))
            {
                // Ni_U and Ni_E restore turret 1, and only Ni_E restores turret 2.
                this.cmbTurret1.SelectedIndex = data.Turret1Speed;
                if (type == Wrapper.SystemSetting.MicroscopeType.Ni_E)
                {
                    this.cmbTurret2.SelectedIndex = data.Turret2Speed;
                }
            }

            if (type == Wrapper.SystemSetting.MicroscopeType.Ci_E)
            {
                if (Wrapper.RemoteSwitch.Instance.IsMounted)
                {
                    this.chkRemoteEnable.Checked = data.RemoteEnable;
                }
            }
        }

        /// <summary>
        /// 登録
        /// </summary>
        public void Regist()
        {
            // microscopeの設定
            var type = Wrapper.SystemSetting.Instance.GetMicroscopeType();
            if (type == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
            {
                // Checked writes 0, the same inverted mapping that UpdateDatas reads.
                Wrapper.CiSwitch.Instance.SetSwitchEnable(0, ((this.chkSWEnable.Checked) ? 0 : 1));
            }

            // イメージスイッチ
            if (type == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
            {
                // Called only after the switch 0 value above has been set.
                Wrapper.CiSwitch.Instance.SetCiSwitchEnable();
            }

            // 輝度つまみの有効・無効
            if (type == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
            {
                Wrapper.DIALamp.Instance.Handle = (this.chkKnobEnable.Checked) ? 1 : 0;
            }

            // オペレーションパネルの有効・無効
            if (type == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
            {
                Wrapper.NiControls.Instance.LcdLightEnable = (this.chkDisplayEnable.Checked) ? 1 : 0;
            }

            // 輝度値記憶機能の有効・無効
            if (type == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
            {
                Wrapper.DIALamp.Instance.IsManagement = (this.chkLightIntensityManagementEnable.Checked) ? 1 : 0;
            }

            // 自動消灯機能の有効・無効
            if (type == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
            {
                Wrapper.NiControls.Instance.EcoModeEnable = (this.chkEchoModeEnable.Checked) ? 1 : 0;
                // Throws FormatException on text that does not parse. The 1 to 60 range is
                // enforced only when the Validating handler actually runs its check.
                Wrapper.NiControls.Instance.EcoModeTime = Convert.ToInt32(this.txtEchoModeTime.Text);
                // Ci_Lplus writes nothing further.
                return;
            }

            if (type == Wrapper.SystemSetting.MicroscopeType.Ni_E)
            {
                Wrapper.NiControls.Instance.MainDisplay = this.cboDisplay.SelectedIndex;
                Wrapper.NiControls.Instance.MainBuzzer = Convert.ToInt32(this.chkBuzzer.Checked);
                // Inverse of the UpdateDatas lookup: the combo text is turned into its position in
                // DisplayPatternDataList, which is -1 if the text is not there.
                Wrapper.NiControls.Instance.MainPowerPattern = Common.Const.DisplayPatternDataList.IndexOf(this.cboPowerPattern.Text);
                Wrapper.NiControls.Instance.DiaLampMounted = this.cboDiaLamp.SelectedIndex;
                Wrapper.NiControls.Instance.MainZKobEnable = Convert.ToInt32(this.chkNiZKnobEnable.Checked);
                Wrapper.Objective.Instance.EscapeSettingPosition = this.cboSafetySet.SelectedIndex;
            }

            // halogen or criled
            if (type == Wrapper.SystemSetting.MicroscopeType.Ni_U)
            {
                // Ni_U writes only the lamp type from that group, because its DIA lamp controls
                // sit in grpDiaLampSetting.
                Wrapper.NiControls.Instance.DiaLampMounted = this.cboDiaLamp.SelectedIndex;
            }

            if (type == Wrapper.SystemSetting.MicroscopeType.Ni_E)
            {
                // Ni_E stores the combo position as is.
                Wrapper.NiControls.Instance.CaptureSetting = this.cboOutputPath.SelectedIndex;
            }
            else
            {
                // Other types store the selected text's position in the full OutputPathList, so
                // the value matches what UpdateDatas and SetControlData look up. This needs a
                // selection, since a null SelectedItem throws here.
                Wrapper.NiControls.Instance.CaptureSetting = Common.Const.OutputPathList.IndexOf(this.cboOutputPath.SelectedItem.ToString());
            }

            // Turretドライブに関して
            // あるものだけ設定
            if ((type != Wrapper.SystemSetting.MicroscopeType.Ci_E) && (type != Wrapper.SystemSetting.MicroscopeType.Ci_Lplus))
            {
                // A speed is written only for a turret that is both mounted and automatic, so a
                // combo value is ignored otherwise.
                if (Wrapper.TurretFilter.Instance.FL1IsMounted && Wrapper.TurretFilter.Instance.FL1IsAuto)
                {
                    Wrapper.TurretFilter.Instance.FL1Speed = this.cmbTurret1.SelectedIndex;
                }
                if (type == Wrapper.SystemSetting.MicroscopeType.Ni_E)
                {
                    if (Wrapper.TurretFilter.Instance.FL2IsMounted && Wrapper.TurretFilter.Instance.FL2IsAuto)
                    {
                        Wrapper.TurretFilter.Instance.FL2Speed = this.cmbTurret2.SelectedIndex;
                    }
                }
            }

            // リモートスイッチ
            if (Wrapper.SystemSetting.Instance.GetMicroscopeType() == Wrapper.SystemSetting.MicroscopeType.Ci_E)
            {
                if (Wrapper.RemoteSwitch.Instance.IsMounted)
                {
                    // Inverted mapping: checked writes 0.
                    Wrapper.NiControls.Instance.RemoteEnable = (this.chkRemoteEnable.Checked) ? 0 : 1;
                }
            }
        }

        /// <summary>
        /// Shows, hides and places the group boxes for the current type. It can be called
        /// repeatedly, because the DIA lamp move is undone at the start and the Ci_Lplus offset
        /// becomes zero once the groups are in place.
        /// </summary>
        public void UpdateControlSetting()
        {
            Wrapper.SystemSetting.MicroscopeType selecttype = Wrapper.SystemSetting.Instance.GetMicroscopeType();

            // halogen or criled
            bool isHighCriLedSupported = Wrapper.SystemSetting.Instance.IsSupportHighCRILED;
            this.cboDiaLamp.Enabled = isHighCriLedSupported;

            #region DIALamp表示切替
            // The first call records the designer placement. Later calls put both controls back
            // first, so repeated Ni_U passes do not move them into the lamp group again or shift
            // them further.
            if (_DefObject.Count == 0)
            {
                _DefObject.Add(new ObjDefInfo(lblDiaLamp));
                _DefObject.Add(new ObjDefInfo(cboDiaLamp));
            }
            else
            {
                foreach (var def in _DefObject)
                {
                    def.Restore();
                }
            }
            #endregion

            if (selecttype == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
            {
                // The offset is the Ci_Lplus group's position minus grpMicroscope's. With designer
                // values it is (288,3) minus (18,9), giving (270,-6), so the three Ci_Lplus groups
                // shift to (18,9), (18,97) and (18,164). On a later call the offset is (0,0).
                var ofs = System.Drawing.Point.Subtract(grpMicroscope_Ci_Lplus.Location, new System.Drawing.Size(grpMicroscope.Location));
                grpMicroscope_Ci_Lplus.Location = System.Drawing.Point.Subtract(grpMicroscope_Ci_Lplus.Location, (System.Drawing.Size)ofs);
                grpLightIntensityManagement.Location = System.Drawing.Point.Subtract(grpLightIntensityManagement.Location, (System.Drawing.Size)ofs);
                grpEchoMode.Location = System.Drawing.Point.Subtract(grpEchoMode.Location, (System.Drawing.Size)ofs);

                grpMicroscope_Ci_Lplus.Visible = true;
                grpLightIntensityManagement.Visible = true;
                grpEchoMode.Visible = true;
                grpMicroscope.Visible = false;
                grpCapture.Visible = false;
                grpZKnob.Visible = false;
                grpTurretFilter.Visible = false;
                // Placed at grpMicroscope's position even though it is hidden for this type.
                grpRemote.Location = new System.Drawing.Point(grpMicroscope.Location.X, grpMicroscope.Location.Y);
                grpRemote.Visible = false;
                lblSafety.Visible = false;
                cboSafetySet.Visible = false;
                grpDiaLampSetting.Visible = false;
            }
            else if (selecttype == Wrapper.SystemSetting.MicroscopeType.Ci_E)
            {
                grpMicroscope_Ci_Lplus.Visible = false;
                grpLightIntensityManagement.Visible = false;
                grpEchoMode.Visible = false;
                grpMicroscope.Visible = false;
                grpCapture.Visible = true;
                grpZKnob.Visible = false;
                grpTurretFilter.Visible = false;
                grpRemote.Location = new System.Drawing.Point(grpMicroscope.Location.X, grpMicroscope.Location.Y);
                // The remote group is shown only when a remote switch is mounted.
                grpRemote.Visible = Wrapper.RemoteSwitch.Instance.IsMounted;
                lblSafety.Visible = false;
                cboSafetySet.Visible = false;
                grpDiaLampSetting.Visible = false;
            }
            else if (selecttype == Wrapper.SystemSetting.MicroscopeType.Ni_U)
            {
                grpMicroscope_Ci_Lplus.Visible = false;
                grpLightIntensityManagement.Visible = false;
                grpEchoMode.Visible = false;
                #region DIALamp表示切替
                // Niでは Grp移動
                cboDiaLamp.Parent.Controls.Remove(this.lblDiaLamp);
                cboDiaLamp.Parent.Controls.Remove(this.cboDiaLamp);
                this.grpDiaLampSetting.Controls.Add(this.lblDiaLamp);
                this.grpDiaLampSetting.Controls.Add(this.cboDiaLamp);
                this.grpDiaLampSetting.Location = new System.Drawing.Point(grpMicroscope.Location.X, grpMicroscope.Location.Y);
                this.grpDiaLampSetting.Visible = true;

                // 移動
                var myofs = lblDiaLamp.Left - grpMicroscope.Left;
                lblDiaLamp.Left -= myofs;
                cboDiaLamp.Left -= myofs;
                lblDiaLamp.Top += 2;
                cboDiaLamp.Top += 2;
                #endregion
                grpMicroscope.Visible = false;
                grpCapture.Visible = true;
                grpZKnob.Visible = false;
                // Ni_U has a single turret, so the second row stays hidden.
                label2.Visible = false;
                lblSafety.Visible = false;
                cboSafetySet.Visible = false;
                cmbTurret2.Visible = false;
                grpRemote.Location = new System.Drawing.Point(grpMicroscope.Location.X, grpMicroscope.Location.Y);
                grpRemote.Visible = false;
                // The turret group is shown only when turret 1 is automatic.
                grpTurretFilter.Visible = Wrapper.TurretFilter.Instance.FL1IsAuto;
            }
            else
            {
                grpMicroscope_Ci_Lplus.Visible = false;
                grpLightIntensityManagement.Visible = false;
                grpEchoMode.Visible = false;
                grpMicroscope.Visible = true;
                grpCapture.Visible = true;
                grpZKnob.Visible = true;
                grpRemote.Visible = false;
                lblSafety.Visible = true;
                cboSafetySet.Visible = true;
                grpDiaLampSetting.Visible = false;


                // Every other type, Ni_E included, shows each turret row only when that turret is
                // automatic, and hides the group when neither is.
                bool FL2 = Wrapper.TurretFilter.Instance.FL2IsAuto;
                bool FL1 = Wrapper.TurretFilter.Instance.FL1IsAuto;
                grpTurretFilter.Visible = (FL2 || FL1);
                cmbTurret1.Visible = FL1;
                label1.Visible = FL1;
                label2.Visible = FL2;
                cmbTurret2.Visible = FL2;
            }
        }

        // バリデートイベント
        private void txtEchoModeTime_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The entered text is logged on every Validating event, before any check.
            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.SessionSentence, this.txtEchoModeTime.Text);
            try
            {
                // フォーカスが移動していない場合はバリデートを行わない
                if (this.ActiveControl == this.txtEchoModeTime)
                {
                    // Focus has not left the box, so the check is skipped and the event is not
                    // cancelled.
                    return;
                }

                // Asks the top-level form, because focus may be outside this form. Any exception
                // here, such as a missing top-level form, lands in the catch below and cancels the
                // event.
                var focusedControl = ((Form)this.TopLevelControl).ActiveControl;

                if (focusedControl.Text == "Receive" || focusedControl.Text == "Exit")
                {
                    // Moving to a "Receive" or "Exit" control skips the range check and records
                    // the box instead.
                    validatingControl = this.txtEchoModeTime;
                }
                else
                {
                    // Int32.Parse throws on empty or non-numeric text, and the catch then cancels
                    // without a message. With MaxLength 2 the text has at most two characters.
                    int value = Int32.Parse(this.txtEchoModeTime.Text);
                    //値の検査
                    if (value < 1 || 60 < value)
                    {
                        //エラーメッセージを表示する
                        MessageBox.Show("Out of range.\nThe range is from " + 1.ToString() + " to " + 60.ToString() + ".",
                            TorraTix.Properties.Resources.Caption_Error, MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        //イベントハンドラがフォーカスを移動するのをキャンセルする
                        e.Cancel = true;
                    }
                }
            }
            catch
            {
                // Any failure keeps focus in the box.
                e.Cancel = true;
            }
        }


        #region コントロール配置の保存・復元
        /// <summary>
        /// Records one control's parent and location, so that Restore can put the control back into
        /// that parent at that position.
        /// </summary>
        private class ObjDefInfo
        {
            private Control control = null;
            private Control parent = null;
            private System.Drawing.Point location = new System.Drawing.Point();

            public ObjDefInfo(Control ctl)
            {
                Save(ctl);
            }

            public void Save(Control ctl)
            {
                control = ctl;
                // The parent is null if the control has no parent yet, and Restore then does
                // nothing.
                parent = control.Parent;
                location = control.Location;
            }

            public void Restore()
            {
                if (parent != null)
                {
                    // The control leaves its current parent and rejoins the saved one. The
                    // location is set afterwards because it is relative to the saved parent.
                    control.Parent.Controls.Remove(control);
                    parent.Controls.Add(control);
                    control.Location = location;
                }
            }
        }
        #endregion
    }
}
