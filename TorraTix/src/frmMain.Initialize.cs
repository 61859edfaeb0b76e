/*
 * Sets up the main form for whichever microscope model the system settings report, then wires up
 * its child windows, navigation panels and key handling. Initializing reads the model once and
 * uses it for three things: which buttons appear and what they say, whether the narrow Ci layout
 * or the Ni layout is used, and whether sleep state is read from the device. It loads the switch
 * list into swData before CreateChildFormInstance runs, because the Ni and Ergo switch forms are
 * built from that object. After that, the radio buttons on the left swap the sub-button panel, and
 * the setup, focus, Z limit, XY and switch buttons show child forms that are created once and
 * reused.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using Common = TorraTix.Common;
using Wrapper = TorraTix.Wrapper;

namespace TorraTix
{
    /// <summary>メインフォーム</summary>
	/// <remarks>メインフォーム</remarks>
	public partial class frmMain : Form
	{
        #region メンバメソッド

        /// <summary>接続機種に合わせて画面を初期化する。</summary>
        public void Initializing()
        {
            // The model is read once here, so the button, layout and sleep-mode steps below all
            // act on the same value.
            Wrapper.SystemSetting.MicroscopeType mType = Wrapper.SystemSetting.Instance.GetMicroscopeType();

            //--- 機種ごとのボタン表示を設定する。
            if (mType == Wrapper.SystemSetting.MicroscopeType.Ni_E)
            {
                // Only Ni_E shows the sleep checkbox, and only Ni_E can show the focus, Z limit,
                // XY and link controls; each one still depends on what the wrapper reports as
                // mounted or automatic.
                chkSleepMode.Visible = true;
                btnMicroscope.Text = "Ni Switch";
                btnMicroscope.Visible = true;
                btnErgo.Visible = Wrapper.ErgoSwitch.Instance.IsMounted;
                btnErgo.Text = "Ergo Switch";
                // The three link checkboxes share a single mount check on the objective, so they
                // always appear or hide together.
                bool objMounted = Wrapper.Objective.Instance.IsMounted;
                btnFocus.Visible = Wrapper.Objective.Instance.IsAuto;
                chkObjLink.Visible = objMounted;
                chkPathLink.Visible = objMounted;
                chkZoomLink.Visible = objMounted;
                btnZUpper.Visible = true;
                // Z Limit is offered when either a Z objective drive or a Z stage is mounted; if
                // neither is, the button made visible just above is hidden again.
                if (Wrapper.ZStage.Instance.ZObjectiveIsMounted || Wrapper.ZStage.Instance.ZStageIsMounted)
                {
                    btnZUpper.Text = "Z Limit";
                }
                else
                {
                    btnZUpper.Visible = false;
                }
                btnXYSet.Visible = Wrapper.XStage.Instance.IsMounted;
            }
            else
            {
                // All other models first hide the Ni_E-only controls and then set the switch
                // buttons per model. A model that matches none of the three checks below keeps
                // whatever text and visibility btnMicroscope and btnErgo already had.
                chkSleepMode.Visible = false;
                btnFocus.Visible = false;
                btnZUpper.Visible = false;
                btnXYSet.Visible = false;
                chkObjLink.Visible = false;
                chkPathLink.Visible = false;
                chkZoomLink.Visible = false;
                if (mType == Wrapper.SystemSetting.MicroscopeType.Ni_U)
                {
                    btnMicroscope.Text = "Ni Switch";
                    btnMicroscope.Visible = false;
                    // On Ni_U, btnErgo is reused for the remote switch and shown only when that
                    // device is mounted; btnMicroscope keeps its Ni label but stays hidden.
                    btnErgo.Visible = Wrapper.RemoteSwitch.Instance.IsMounted;
                    btnErgo.Text = "Remote Switch";
                }
                else if (mType == Wrapper.SystemSetting.MicroscopeType.Ci_E)
                {
                    btnMicroscope.Text = "Ci Switch";
                    btnMicroscope.Visible = true;
                    btnErgo.Visible = false;
                }
                else if (mType == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus)
                {
                    btnMicroscope.Text = "Ci Switch";
                    btnMicroscope.Visible = false;
                    btnErgo.Visible = false;
                }
            }

            //--- 機種ごとのレイアウトを設定する。
            this.SuspendLayout();
            // The old width is kept so the logo and name label can be moved by the amount the form
            // width changes. For example, going from 900 to 700 pixels wide moves both 200 pixels
            // left, and a wider target gives a negative difference that moves them right.
            int oldWidth = this.Size.Width;
            // Ci_E and Ci_Lplus share the narrow layout; every other model, including Ni_U, takes
            // the Ni layout in the else branch.
            if (mType == Wrapper.SystemSetting.MicroscopeType.Ci_Lplus || mType == Wrapper.SystemSetting.MicroscopeType.Ci_E)
            {
                this.Size = new Size(FORMWIDTH_Ci, this.Size.Height);
                pnlMicroscope.Location = new Point(IMAGELOCATION_X_Ci, IMAGELOCATION_Y_Ci);
                pctImageLogo.Location = new Point(pctImageLogo.Location.X - (oldWidth - FORMWIDTH_Ci), pctImageLogo.Location.Y);
                lblName.Location = new Point(lblName.Location.X - (oldWidth - FORMWIDTH_Ci), lblName.Location.Y);
                pnlDIALamp.Location = new Point(DIALAMPCTRLLOCATION_X_Ci, DIALAMPCTRLLOCATION_Y_Ci);
                pnlManualLight.Location = new Point(MANUALINTENSILIGHTLOCATION_X_Ci, MANUALINTENSILIGHTLOCATION_Y_Ci);
                pnlHanenoke.Location = new Point(IMAGELOCATION_X_Ci, pnlHanenoke.Location.Y);
                // On Ci models custom observation cannot be chosen: its radio button is disabled
                // and blanked, and the photo and rear toggles are hidden. Custom colour is forced
                // and system colour is greyed out without checking the light path pattern.
                rbtCustom.Enabled = false;
                rbtCustom.Text = "";
                skinPhoto.Visible = false;
                skinRear.Visible = false;
                pnlLightPath.Location = new Point(LIGHTPATHCTRLLOCATION_X_Ci, LIGHTPATHCTRLLOCATION_Y_Ni);
                rbtCustomColor.Checked = true;
                rbtSystemColor.Enabled = false;
                rbtSystemColor.ForeColor = Color.DimGray;
            }
            else
            {
                // The Ni branch restores what the Ci branch disables, then fills mode names, DIA
                // lamp controls and the colour choice from live device state. skinPhoto is not set
                // here because UpdateDiaLampControl decides its visibility.
                this.Size = new Size(FORMWIDTH_Ni, this.Size.Height);
                pnlMicroscope.Location = new Point(IMAGELOCATION_X_Ni, IMAGELOCATION_Y_Ni);
                pctImageLogo.Location = new Point(pctImageLogo.Location.X - (oldWidth - FORMWIDTH_Ni), pctImageLogo.Location.Y);
                lblName.Location = new Point(lblName.Location.X - (oldWidth - FORMWIDTH_Ni), lblName.Location.Y);
                pnlDIALamp.Location = new Point(DIALAMPCTRLLOCATION_X_Ni, DIALAMPCTRLLOCATION_Y_Ni);
                pnlManualLight.Location = new Point(MANUALINTENSILIGHTLOCATION_X_Ni, MANUALINTENSILIGHTLOCATION_Y_Ni);
                rbtCustom.Enabled = true;
                rbtCustom.Text = "Custom" + Environment.NewLine + "Observation";
                skinRear.Visible = true;
                pnlLightPath.Location = new Point(LIGHTPATHCTRLLOCATION_X_Ni, LIGHTPATHCTRLLOCATION_Y_Ni);
                UpdateModeName();
                UpdateDiaLampControl(Wrapper.LightPath.Instance.MicDIASetting);
                UpdateLightPathColorControl();
            }
            this.ResumeLayout();

            // A background image that is already assigned is kept; the FL1 image is only used when
            // none is set.
            if (this.BackgroundImage == null)
            {
                this.BackgroundImage = TorraTix.Properties.Resources.MainBackgroundImage_FL1;
            }

            //--- スイッチ情報を読み込む。
            swData = new SwitchData();
            // A failed read is only logged. Initialisation carries on, and swData is still handed
            // to the switch forms; btnMicroscope_Click checks ReadSettingsSuccess before showing
            // the Ni switch form.
            if (!swData.readSwitchList())
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence, "SwitchData Read Error.");
            }

            // This call has to come after swData is created, because the Ni and Ergo switch forms
            // receive it in their constructors.
            CreateChildFormInstance();

            // An empty saved pattern is logged but does not stop initialisation; the image update
            // below still uses the live light path settings.
            if (TorraTix.Properties.Settings.Default.LigthPathPattern == string.Empty)
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence, "LightPath Pattern Unknown.");
            }
            // The images are drawn once from the current settings. The same method is then
            // subscribed, so later light path changes redraw them.
            UpdateMicSettingImage(Wrapper.LightPath.Instance.MicMainSetting, Wrapper.LightPath.Instance.MicFL1Setting, Wrapper.LightPath.Instance.MicFL2Setting, Wrapper.LightPath.Instance.MicDIASetting);
            Wrapper.LightPath.Instance.OnUpdateMicSetting += new Wrapper.LightPath.delegateUpdateMicSetting(UpdateMicSettingImage);

            //--- 機種リストを設定する。
            lstMachine.Items.Clear();
            lstMachine.Items.AddRange(Wrapper.SystemSetting.Instance.GetDeviceList());
            if (lstMachine.Items.Count > 0)
            {
                // DeviceIndex is one-based, so a value of 1 selects the first list entry. The
                // count check above skips selection on an empty list.
                lstMachine.SelectedIndex = Wrapper.SystemSetting.Instance.DeviceIndex - 1;
            }

            // AccessoryPropertyChanged joins the child form handlers that CreateChildFormInstance
            // has already attached to this form's ValueChanged event.
            this.ValueChanged += new PropertyChangedEventHandler(AccessoryPropertyChanged);
            lblName.Text = Wrapper.SystemSetting.Instance.ProgramName;
            SetAllAccessoryControlVisible();
            VisiblePresetsButton();

            // Only Ni_E reads sleep state from the device; for other models the sleep status is
            // set to off directly.
            if (mType == Wrapper.SystemSetting.MicroscopeType.Ni_E)
            {
                CheckSleepState();
            }
            else
            {
                SetSleepModeStetus(false);
            }
            this.Cursor = Cursors.Default;

            //--- カスタムカラー画面をパネルに組み込む。
            frmCustomColor.frmMainUpdate = new frmChildBase.frmMain_Update(frmMain_Update);
            // The custom colour form gets callbacks into this form and is embedded as a child of
            // pnlCustomColor. TopLevel has to be false before a form can be added to a panel's
            // Controls.
            frmCustomColor.frmMainEnable = new frmChildBase.frmMain_Enable(frmMain_Enable);
            // The colour manager receives the current light path pattern from the light path
            // wrapper before the colour form is shown.
            Wrapper.PathColorManager.Instance.SetLightPathPattern(Wrapper.LightPath.Instance.GetLightPathPattern());
            frmCustomColor.TopLevel = false;
            frmCustomColor.Visible = true;
            pnlCustomColor.Size = new Size(220, 465);
            pnlCustomColor.Controls.Add(frmCustomColor);
            // The colour form's custom flag mirrors the current check state of the custom
            // observation radio button.
            frmCustomColor.IsCustomColor = rbtCustom.Checked;
            ((Bitmap)pctColorFL1.Image).MakeTransparent(Color.Fuchsia);
            ((Bitmap)pctColorFL2.Image).MakeTransparent(Color.Fuchsia);

            //--- ステージ速度を初期化する。
            Wrapper.XStage.Instance.Speed = 1;
            // Every call resets each stage axis to speed 1, whatever speed it had before.
            Wrapper.YStage.Instance.Speed = 1;
            Wrapper.ZStage.Instance.Speed = 1;
            // Speed 1 shows state 1; a device already at speed 1 reports no change to set it.
            skinXSpeed.ButtonStatus = 1;
            skinYSpeed.ButtonStatus = 1;
            skinZSpeed.ButtonStatus = 1;
        }

        // DIAランプ関連コントロールの表示を更新
        private void UpdateDiaLampControl(Wrapper.LightPath.enMicDIASetting micDIASetting)
        {
            // DiaLampMounted is an integer flag, and any nonzero value counts as mounted. When the
            // lamp is mounted, the photo toggle is hidden and also unchecked.
            bool diaLampMounted = Wrapper.NiControls.Instance.DiaLampMounted != 0;
            skinPhoto.Visible = !diaLampMounted;
            if (diaLampMounted)
            {
                skinPhoto.Checked = false;
            }
            // The shutter control and component are reset to hidden and unmounted first, so they
            // stay that way whenever the setting lacks the Shutter bit.
            skinCtrlDIAShutter.Visible = false;
            shtCompDIA.State = Common.ShutterComponent.ShutterState.UnMount;

            // micDIASetting is a set of bits. The shutter is placed only when the Shutter bit is
            // on, and the NDWheel bit chooses its offset from the DIA picture: (48, 60) with the
            // wheel and (21, 55) without.
            if ((micDIASetting & Wrapper.LightPath.enMicDIASetting.Shutter) != 0)
            {
                Point offset = new Point(0, 0);
                if ((micDIASetting & Wrapper.LightPath.enMicDIASetting.NDWheel) != 0)
                {
                    offset.X = 48;
                    offset.Y = 60;
                }
                else
                {
                    offset.X = 21;
                    offset.Y = 55;
                }
                // The position is in form coordinates: panel origin, plus the picture's origin
                // inside the panel, plus the offset. For example, a panel at (10, 20), a picture
                // at (100, 200) and the wheel offset give (158, 280).
                int baseX = pnlMicroscope.Left + pctDIASetting.Left;
                int baseY = pnlMicroscope.Top + pctDIASetting.Top;
                // Open or closed state is read only from a mounted shutter. Otherwise the
                // component keeps the UnMount state set above, but SetLocation still moves it.
                if (Wrapper.DIAShutter.Instance.IsMounted)
                {
                    shtCompDIA.SetShutterState(Wrapper.DIAShutter.Instance.IsOpen);
                }
                shtCompDIA.SetLocation(new Point(offset.X + baseX, offset.Y + baseY));
            }
        }

        // 光路パターンに応じてカラー選択を更新
        private void UpdateLightPathColorControl()
        {
            // Patterns are checked from fewest to most required filters: pattern 1 always forces
            // custom colour, patterns 2 to 5 need FL1, and patterns 6 to 11 need both FL1 and FL2.
            // Each forced case returns early. Any other pattern, or a pattern whose filters are
            // all mounted, falls through and enables system colour.
            string pattern = Wrapper.LightPath.Instance.GetLightPathPattern();
            if (pattern == Wrapper.LightPath.PATH_PATTER1)
            {
                rbtSystemColor.Enabled = false;
                rbtSystemColor.ForeColor = Color.DimGray;
                rbtCustomColor.Checked = true;
                return;
            }
            if (pattern == Wrapper.LightPath.PATH_PATTER2 || pattern == Wrapper.LightPath.PATH_PATTER3)
            {
                if (!Wrapper.TurretFilter.Instance.FL1IsMounted)
                {
                    rbtSystemColor.Enabled = false;
                    rbtSystemColor.ForeColor = Color.DimGray;
                    rbtCustomColor.Checked = true;
                    return;
                }
            }
            if (pattern == Wrapper.LightPath.PATH_PATTER4 || pattern == Wrapper.LightPath.PATH_PATTER5)
            {
                if (!Wrapper.TurretFilter.Instance.FL1IsMounted)
                {
                    rbtSystemColor.Enabled = false;
                    rbtSystemColor.ForeColor = Color.DimGray;
                    rbtCustomColor.Checked = true;
                    return;
                }
            }
            if (pattern == Wrapper.LightPath.PATH_PATTER6 || pattern == Wrapper.LightPath.PATH_PATTER7 || pattern == Wrapper.LightPath.PATH_PATTER8 || pattern == Wrapper.LightPath.PATH_PATTER9 || pattern == Wrapper.LightPath.PATH_PATTER10 || pattern == Wrapper.LightPath.PATH_PATTER11)
            {
                if (!Wrapper.TurretFilter.Instance.FL1IsMounted || !Wrapper.TurretFilter.Instance.FL2IsMounted)
                {
                    rbtSystemColor.Enabled = false;
                    rbtSystemColor.ForeColor = Color.DimGray;
                    rbtCustomColor.Checked = true;
                    return;
                }
            }
            // Enabling system colour does not check it, so whichever colour radio button was
            // already selected stays selected.
            rbtSystemColor.Enabled = true;
            rbtSystemColor.ForeColor = Color.Silver;
        }

        // スリープモードの状態を取得して反映
        private void CheckSleepState()
        {
            // GetSleepMode returns a status code and passes the mode back through its out
            // parameter. A status of zero counts as success, and a mode of 1 means sleeping. Any
            // other status is logged as an error and leaves the sleep display as it was.
            int sleepMode;
            int result = Common.SolreZoControl.GetSleepMode(out sleepMode);
            string message = string.Format("Sleep Mode = {0}, result = {1}", sleepMode, result);
            if (result == 0)
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence, message);
                SetSleepModeStetus(sleepMode == 1);
                return;
            }
            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence, message);
        }
        
		/// <summary>
		/// Each panel inside the sub-button area is docked to fill it, so all of them occupy the
		/// same space. SetPanelVisible is then called with null as the panel to show. The window
		/// handle is passed to SolreZoControl, and every navigation and action control gets the
		/// shared key handler.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			//--- サブボタンをサブパネルにフィットさせる
			foreach (Panel panel in pnlSubButton.Controls.OfType<Panel>())
			{
				panel.Parent = pnlSubButton;
				panel.Dock = DockStyle.Fill;
			}

			//--- サブボタン表示する。
			Common.EventProcess.Instance.SetPanelVisible(null, pnlSubButton);

			//--- ハンドラを設定する。
			Common.SolreZoControl.SetWindowHandle(this.Handle);

            // All of these controls share one PreviewKeyDown handler, so keys such as the arrows
            // reach the control as input instead of moving focus between controls.
            rbtConnection.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            rbtSetting.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            rbtInformation.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            rbtCustom.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnReadStatus.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            chkSleepMode.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnSetup.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnFocus.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnZUpper.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnXYSet.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            rbtSystemColor.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            rbtCustomColor.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnMicroscope.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnErgo.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnCustomColor.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnLog.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnVer.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnProfile.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnMode1.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnMode2.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnMode3.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnMode4.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnMode5.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnMode6.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnMode7.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
            btnMode8.PreviewKeyDown += new PreviewKeyDownEventHandler(controls_PreviewKeyDown);
        }

        private void controls_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // F10 keeps its normal handling; every other key is marked as an input key for the
            // sending control.
            if (e.KeyCode == Keys.F10)
                return;
            e.IsInputKey = true;

        }


        // Mode xボタンのテキストを表示
        private void UpdateModeName()
        {
            // Indexes 0 to 7 map to Mode1 to Mode8. Any exception skips every step after the
            // failing call. For example, a failure in GetName(3) leaves the text of Mode4 to Mode8
            // and the enabled state of all eight buttons unchanged.
            try
            {
                btnMode1.Text = Wrapper.ModeInterlock.Instance.GetName(0);
                btnMode2.Text = Wrapper.ModeInterlock.Instance.GetName(1);
                btnMode3.Text = Wrapper.ModeInterlock.Instance.GetName(2);
                btnMode4.Text = Wrapper.ModeInterlock.Instance.GetName(3);
                btnMode5.Text = Wrapper.ModeInterlock.Instance.GetName(4);
                btnMode6.Text = Wrapper.ModeInterlock.Instance.GetName(5);
                btnMode7.Text = Wrapper.ModeInterlock.Instance.GetName(6);
                btnMode8.Text = Wrapper.ModeInterlock.Instance.GetName(7);
                btnMode1.Enabled = Wrapper.ModeInterlock.Instance.GetEnable(0);
                btnMode2.Enabled = Wrapper.ModeInterlock.Instance.GetEnable(1);
                btnMode3.Enabled = Wrapper.ModeInterlock.Instance.GetEnable(2);
                btnMode4.Enabled = Wrapper.ModeInterlock.Instance.GetEnable(3);
                btnMode5.Enabled = Wrapper.ModeInterlock.Instance.GetEnable(4);
                btnMode6.Enabled = Wrapper.ModeInterlock.Instance.GetEnable(5);
                btnMode7.Enabled = Wrapper.ModeInterlock.Instance.GetEnable(6);
                btnMode8.Enabled = Wrapper.ModeInterlock.Instance.GetEnable(7);
            }
            catch { };
        }

        /// <summary>子フォームのインスタンスを生成する。</summary>
        private void CreateChildFormInstance()
        {
            // Each child form is created only when its field is null, so repeated calls keep the
            // existing instances. Every form reports hiding through OnFormHide. Forms that need
            // them get callbacks for the background worker, for enabling this form or for other
            // main-form actions, and several subscribe to ValueChanged to receive property
            // changes.
            if (poFrmFocusSetting == null )
            {
                poFrmFocusSetting = new frmFocusSetting();
                poFrmFocusSetting.FormHide += new frmChildBase.FormHideEventHandler(OnFormHide);
                poFrmFocusSetting.frmMainSetbgWorker = new frmChildBase.frmMain_SetbgWorker(SetbgWorker);
                this.ValueChanged += new PropertyChangedEventHandler(poFrmFocusSetting.ZStage_PropertyChanged);
            }
            if (poFrmZLimitSetting == null)
            {
                poFrmZLimitSetting = new frmUpperLimitSetting();
                poFrmZLimitSetting.FormHide += new frmChildBase.FormHideEventHandler(OnFormHide);
                poFrmZLimitSetting.frmMainSetbgWorker = new frmChildBase.frmMain_SetbgWorker(SetbgWorker);
                this.ValueChanged += new PropertyChangedEventHandler(poFrmZLimitSetting.ZStage_PropertyChanged);
            }
            if (poFrmXYSetting == null)
            {
                poFrmXYSetting = new frmXYLimit();
                poFrmXYSetting.FormHide += new frmChildBase.FormHideEventHandler(OnFormHide);
                this.ValueChanged += new PropertyChangedEventHandler(poFrmXYSetting.AccessoryPropertyChanged);
            }
            if (poFrmNiSwitch == null)
            {
                // swData must already exist here, since both the Ni and Ergo switch forms take it
                // through their constructors.
                poFrmNiSwitch = new frmNiSwitch(swData);
                poFrmNiSwitch.FormHide += new frmChildBase.FormHideEventHandler(OnFormHide);
            }
            if (poFrmCiESwitch == null)
            {
                poFrmCiESwitch = new frmCiESwitch();
                poFrmCiESwitch.FormHide += new frmChildBase.FormHideEventHandler(OnFormHide);
            }
            if (poFrmErgoSwitch == null)
            {
                poFrmErgoSwitch = new frmErgoSwitch(swData);
                poFrmErgoSwitch.FormHide += new frmChildBase.FormHideEventHandler(OnFormHide);
            }
            if (poFrmVersion == null)
            {
                poFrmVersion = new frmVersion();
                poFrmVersion.FormHide += new frmChildBase.FormHideEventHandler(OnFormHide);
            }
            if (poFrmProfile == null)
            {
                poFrmProfile = new frmProfile();
                poFrmProfile.FormHide += new frmChildBase.FormHideEventHandler(OnFormHide);
                poFrmProfile.frmMainEnable = new frmChildBase.frmMain_Enable(this.frmMain_Enable);
                this.ValueChanged += new PropertyChangedEventHandler(poFrmProfile.ZStage_PropertyChanged);
            }
            if (poFrmZFocusDrive == null)
            {
                poFrmZFocusDrive = new frmZStage();
                poFrmZFocusDrive.FormHide += new frmChildBase.FormHideEventHandler(OnFormHide);
                poFrmZFocusDrive.Visible = false;
                poFrmZFocusDrive.frmMainSetbgWorker = new frmChildBase.frmMain_SetbgWorker(SetbgWorker);
                poFrmZFocusDrive.frmMainDummySendWndProc = new frmChildBase.frmMain_DummySendWndProc(DummySendWndProc);
                this.ValueChanged += new PropertyChangedEventHandler(poFrmZFocusDrive.ZStage_PropertyChanged);
            }
            // The toolbar toggles mirror whether the Z and XY stage forms are visible. A newly
            // created Z form is hidden just above, so its toggle starts unchecked.
            this.skinZStage.Checked = poFrmZFocusDrive.Visible;
            if (poFrmXYStage == null)
            {
                poFrmXYStage = new frmXYStage();
                poFrmXYStage.FormHide += new frmChildBase.FormHideEventHandler(OnFormHide);
                poFrmXYStage.frmMainSetbgWorker = new frmChildBase.frmMain_SetbgWorker(SetbgWorker);
                this.ValueChanged += new PropertyChangedEventHandler(poFrmXYStage.AccessoryPropertyChanged);
            }
            this.skinXYStage.Checked = poFrmXYStage.Visible;
            if (poFrmSetup == null)
            {
                poFrmSetup = new frmSetup();
                poFrmSetup.FormHide += new frmChildBase.FormHideEventHandler(OnFormHide);
                // Setup gets this form's Activate method plus enable and data-refresh callbacks,
                // but no ValueChanged subscription.
                poFrmSetup.frmMainActivate = new frmChildBase.frmMain_Activate(this.Activate);
                poFrmSetup.frmMainEnable = new frmChildBase.frmMain_Enable(this.frmMain_Enable);
                poFrmSetup.frmMainUpdateDatas = new frmChildBase.frmMain_UpdateDatas(frmMain_UpdateDatas);

            }
            if (poFrmRemoteSwitch == null)
            {
                poFrmRemoteSwitch = new frmRemoteSwitch();
                poFrmRemoteSwitch.FormHide += new frmChildBase.FormHideEventHandler(OnFormHide);
            }
        }

        // 終了ボタン
        private void btnExit_Click(object sender, System.EventArgs e)
		{
			// The exit click is logged before the prompt, so cancelled exits are logged as well.
			Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.SessionSentence, "Exit");

			// Cancel is the default button, so pressing Enter alone does not exit. On OK, custom
			// colours are saved, the worker thread is stopped, and then Application.Exit closes
			// the forms.
			if (System.Windows.Forms.MessageBox.Show(this,
				"Exit Control?" + "\r\n" +
				"Push OK to exit.",
				System.Windows.Forms.Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
			{
                Wrapper.PathColorManager.Instance.SaveCustomColor();

				//--- スレッドを停まらす。
				StopWorker();

				//--- アプリケーションを閉じる。
				System.Windows.Forms.Application.Exit();
			}
		}

		// 接続リソースの操作
		private void rbtConnection_CheckedChanged(object sender, System.EventArgs e)
		{
			// The four navigation radio handlers follow one pattern: the checked button takes
			// selectedTextColor and shows its sub-panel, and the unchecked one returns to
			// defaultTextColor. This one also resets the machine list to the one-based DeviceIndex
			// each time it is selected.
			if (this.rbtConnection.Checked == true)
			{
				//--- 色を変えて
				this.rbtConnection.ForeColor = this.selectedTextColor;
				//--- 対応するサブパネルの表示する。
				Common.EventProcess.Instance.SetPanelVisible(this.pnlConnection, this.pnlSubButton);
				//--- 機種リストボックスのカレントをハードに合致する機種にする。
				this.lstMachine.SelectedIndex = Wrapper.SystemSetting.Instance.DeviceIndex - 1;
			}
			else
			{
				//--- 色を元に戻す。
				this.rbtConnection.ForeColor = this.defaultTextColor;
			}
		}

		// 各種調整値の操作
		private void rbtSetting_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.rbtSetting.Checked == true)
			{
				//--- 色を変えて
				this.rbtSetting.ForeColor = this.selectedTextColor;
				//--- 対応するサブパネルの表示する。
				Common.EventProcess.Instance.SetPanelVisible(this.pnlSetting, this.pnlSubButton);
			}
			else
			{
				//--- 色を元に戻す。
				this.rbtSetting.ForeColor = this.defaultTextColor;
			}
		}

		// 各種情報の操作
		private void rbtInformation_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.rbtInformation.Checked == true)
			{
				//--- 色を変えて
				this.rbtInformation.ForeColor = this.selectedTextColor;
				//--- 対応するサブパネルの表示する。
				Common.EventProcess.Instance.SetPanelVisible(this.pnlInfomation, this.pnlSubButton);
			}
			else
			{
				//--- 色を元に戻す。
				this.rbtInformation.ForeColor = this.defaultTextColor;
			}
		}

        // カスタム観察の操作
        private void rbtCustom_CheckedChanged(object sender, System.EventArgs e)
        {
            // Custom observation can only be reached on the Ni layout, because Initializing
            // disables rbtCustom for Ci models.
            if (this.rbtCustom.Checked == true)
            {
                //--- 色を変えて
                this.rbtCustom.ForeColor = this.selectedTextColor;
                //--- 対応するサブパネルの表示する。
                Common.EventProcess.Instance.SetPanelVisible(this.pnlCustom, this.pnlSubButton);
            }
            else
            {
                //--- 色を元に戻す。
                this.rbtCustom.ForeColor = this.defaultTextColor;
            }
        }

		// リソースセットアップボタンが押された。
		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			// Setup is made visible and brought forward only when it is hidden. In both cases it
			// is restored from minimised or maximised and activated, so a second click focuses the
			// window that is already open.
			Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.SessionSentence, "Setup");

			//--- フォームを表示する。
			if (poFrmSetup.Visible == false)
			{
				poFrmSetup.Visible = true;
                poFrmSetup.BringToFront();
			}
			//--- 最大化/最小化状態の解除して
			poFrmSetup.WindowState = FormWindowState.Normal;
			//--- アクティブにする。
			poFrmSetup.Activate();
		}

        // フォーカス設定ツールボタンが押された。
        private void btnFocus_Click(object sender, System.EventArgs e)
        {
            // The focus, Z limit and XY forms are shown through EventProcess.ShowSubForm rather
            // than by setting Visible directly, unlike the setup and switch forms.
            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.SessionSentence, "Focus");

            //--- フォームを表示する。
            Common.EventProcess.Instance.ShowSubForm(poFrmFocusSetting);
        }

        // Zアッパーリミットボタンが押された。
        private void btnZUpper_Click(object sender, System.EventArgs e)
        {
            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.SessionSentence, "ZUpper");

            //--- フォームを表示する。
            Common.EventProcess.Instance.ShowSubForm(poFrmZLimitSetting);
        }

        // XYセットボタン押下
        private void btnXYSet_Click(object sender, EventArgs e)
        {
            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.SessionSentence, "XYSet");

            // フォームを表示
            Common.EventProcess.Instance.ShowSubForm(poFrmXYSetting);
        }

        // スイッチボタン
        private void btnMicroscope_Click(object sender, System.EventArgs e)
        {
            // The model is read again at click time: Ci_E opens the Ci E switch form, and every
            // other model opens the Ni switch form.
            Wrapper.SystemSetting.MicroscopeType mType = Wrapper.SystemSetting.Instance.GetMicroscopeType();

            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.SessionSentence, "Switch");

            if (mType == Wrapper.SystemSetting.MicroscopeType.Ci_E)
            {
                //--- フォームを表示する。
                if (poFrmCiESwitch.Visible == false)
                {
                    if (poFrmCiESwitch.Visible == false)
                    {
                        // NiControlGetToggleModeをコールする
                        Wrapper.ToggleMgr.Instance.NiControl_GetToggleMode();
                    }

                    // The form is shown only if its own settings were read; otherwise an error box
                    // appears and the form stays hidden.
                    if (poFrmCiESwitch.ReadSettingsSuccess == true)
                    {
                        poFrmCiESwitch.Visible = true;
                        poFrmCiESwitch.BringToFront();
                    }
                    else
                    {
                        MessageBox.Show(this, "Setting Files cannot be read.", TorraTix.Properties.Resources.Caption_Error, MessageBoxButtons.OK);
                    }
                }
                else
                {
                    //--- 最大化/最小化状態の解除して
                    poFrmCiESwitch.WindowState = FormWindowState.Normal;
                    //--- アクティブにする。
                    poFrmCiESwitch.Activate();
                }
            }
            else
            {
                //--- フォームを表示する。
                if (poFrmNiSwitch.Visible == false)
                {
                    // The toggle mode is requested from the device only while the Ergo switch form
                    // is hidden.
                    if (poFrmErgoSwitch.Visible == false)
                    {
                        // NiControlGetToggleModeをコールする
                        Wrapper.ToggleMgr.Instance.NiControl_GetToggleMode();
                    }

                    // The Ni switch form needs both the shared swData and its own settings to have
                    // been read successfully before it is shown.
                    if (swData.ReadSettingsSuccess && poFrmNiSwitch.ReadSettingsSuccess)
                    {
                        poFrmNiSwitch.Visible = true;
                        poFrmNiSwitch.BringToFront();
                    }
                    else
                    {
                        MessageBox.Show(this, "Setting Files cannot be read.", TorraTix.Properties.Resources.Caption_Error, MessageBoxButtons.OK);
                    }
                }
                else
                {
                    //--- 最大化/最小化状態の解除して
                    poFrmNiSwitch.WindowState = FormWindowState.Normal;
                    //--- アクティブにする。
                    poFrmNiSwitch.Activate();
                }
            }
        }

        #endregion
	}
}
