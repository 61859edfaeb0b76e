/*
 * Captures the current state of each mounted microscope device into the mode slot for the selected
 * profile tab, then repaints the form's controls from that stored slot. The ModeInterlock
 * singleton holds this state, keyed by tabProfile.SelectedIndex, and is shared by every method
 * here. Z focus is stored with ZStage.ZOffset added when the stage is not absolute, and the offset
 * is taken off again before display. The form redraws its controls when a lamp type's mount state
 * changes and when a Z reset or absolute-mode notification arrives, but only while the form is
 * visible.
 */
namespace TorraTix
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using MisaRo;
	using TorraTix.Common;
	using TorraTix.Properties;
	using TorraTix.Wrapper;

	public partial class frmProfile : frmChildBase
	{
		#region イベント
		/// <summary>
		/// Writes the live device positions into the selected mode slot after the user confirms,
		/// then reloads the controls from that slot so the form shows what was actually stored.
		/// </summary>
		private void btnReceive_Click(object sender, EventArgs e)
		{
			// Logs the clicked control's caption as a session entry before the confirmation
			// prompt, so a cancelled press is logged too.
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text);

			// Answering No returns before anything is written, so the stored mode stays unchanged.
			if (MessageBox.Show(this, Resources.Message_Comfirm, Resources.Caption_Information, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.No) { return; }

			try
			{
				// The tab index selects which mode slot every SetAdr call below writes to.
				int i = tabProfile.SelectedIndex;

				ModeInterlock.Instance.SetName(i, txtProfileName.Text);

				// Only devices that are mounted or on automatic control are captured, so items for
				// absent devices keep whatever values the slot already held.
				if (LightPath.Instance.IsMounted && LightPath.Instance.IsAuto)
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.LightPath, (int)LightPath.Instance.Position);
				if (Condenser.Instance.IsMounted)
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.Condenser, Condenser.Instance.Position);
				if (ApertureStop.Instance.IsMounted)
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.ApertureStop, ApertureStop.Instance.Position);
				if (FieldStop.Instance.IsMounted)
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.FieldStop, FieldStop.Instance.Position);
				if (TurretFilter.Instance.FL1IsAuto)
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.FL1Turret, TurretFilter.Instance.FL1Position);
				// Shutter states are stored as 1 for open and 0 for closed, and the reload uses
				// that number directly as a combo box index.
				if (TurretFilter.Instance.FL1ShutterIsMounted)
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.FL1TurretShutter, TurretFilter.Instance.FL1IsOpen ? 1 : 0);
				if (TurretFilter.Instance.FL2IsAuto)
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.FL2Turret, TurretFilter.Instance.FL2Position);
				if (TurretFilter.Instance.FL2ShutterIsMounted)
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.FL2TurretShutter, TurretFilter.Instance.FL2IsOpen ? 1 : 0);
				if (BarrierFilterWheel.Instance.IsMounted)
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.Barrier, BarrierFilterWheel.Instance.Position);
				if (ExciterFilterWheel.Instance.IsMounted)
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.Exciter, ExciterFilterWheel.Instance.Position);
				if (EPIShutter.Instance.IsMounted)
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.BellerioShutter1, EPIShutter.Instance.IsOpen ? 1 : 0);
				if (DIAShutter.Instance.IsMounted)
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.BellerioShutter2, DIAShutter.Instance.IsOpen ? 1 : 0);
				if (ZStage.Instance.ZStageIsMounted || ZStage.Instance.ZObjectiveIsMounted)
				{
					double zpos = ZStage.Instance.Position;
					// In non-absolute mode the offset is added before storing. For example,
					// Position 100 with ZOffset 25 is stored as 125, and SetMemoryDataToControl
					// subtracts 25 to show 100 again.
					if (ZStage.Instance.IsAbsolute == 0)
					{
						zpos += ZStage.Instance.ZOffset;
					}
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.ZFocus, zpos);
				}
				if (DIALamp.Instance.IsMounted)
				{
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.DIALampSwitch, DIALamp.Instance.IsOn ? 1 : 0);
					// In photo mode the lamp's PhotoVoltage is stored as the intensity, and the
					// reload recognises photo mode by comparing against this same value.
					if (DIALamp.Instance.IsPhoto)
						ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.DIALampIntensity, DIALamp.Instance.PhotoVoltage);
					else
						ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.DIALampIntensity, DIALamp.Instance.Value);
				}
				if (OpticalZoom.Instance.IsMounted)
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.OpticalZoom, OpticalZoom.Instance.Position);
				if (Intensilight.Instance.IsMounted)
				{
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.IntensiLightShutter, Intensilight.Instance.IsOpen ? 1 : 0);
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.IntensiLightND, Intensilight.Instance.Position);
				}
				if (NDFilter.Instance.IsMounted)
					ModeInterlock.Instance.SetAdr(i, ModeInterlock.InterLockItem.ND, NDFilter.Instance.Value);

				// Rereading the slot shows the stored values rather than the live ones, including
				// the Z offset being removed again.
				SetMemoryDataToControl(i);
			}
			catch (Exception ex)
			{
				// Any exception ends the capture early, and items already written by earlier
				// SetAdr calls stay in the slot.
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region メソッド
		/// <summary>
		/// メモリ上に記憶したモード設定をそれぞれのコントロールにセットする処理。
		/// </summary>
		/// <param name="modeIndex">セットしたいモードのインデックス。</param>
		private void SetMemoryDataToControl(int modeIndex)
		{
			try
			{
				// Reads every item first and then applies only the ones whose device is mounted or
				// automatic, so values for absent devices are read but ignored.
				txtProfileName.Text = ModeInterlock.Instance.GetName(modeIndex);

				double conden = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.Condenser);
				double fl1Auto = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.FL1Turret);
				double fl1Shutter = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.FL1TurretShutter);
				double fl2Auto = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.FL2Turret);
				double fl2Shutter = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.FL2TurretShutter);
				double ex = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.Exciter);
				double bar = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.Barrier);
				double port = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.LightPath);
				double zf = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.ZFocus);
				double epiShut = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.BellerioShutter1);
				double diaShut = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.BellerioShutter2);
				double diaSw = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.DIALampSwitch);
				double intenShut = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.IntensiLightShutter);

				double diaInt = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.DIALampIntensity);
				double intenND = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.IntensiLightND);

				double apertureStop = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.ApertureStop);
				double fieldStop = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.FieldStop);
				double zoom = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.OpticalZoom);
				double nd = ModeInterlock.Instance.GetAdr(modeIndex, ModeInterlock.InterLockItem.ND);

				// When the lamp type reported by NiControls is mounted, a stored photo marker is
				// turned into intensity 0 before the lamp block below compares against
				// PhotoVoltage.
				if (NiControls.Instance.DiaLampMounted != 0 && diaInt == DIALamp.Instance.PhotoVoltage)
				{
					diaInt = 0d;
				}
				if (Condenser.Instance.IsMounted)
					cboCondenser.SelectedIndex = (int)(conden - 1);
				if (TurretFilter.Instance.FL1IsAuto)
					cboFL1.SelectedIndex = (int)(fl1Auto - 1);
				if (TurretFilter.Instance.FL1ShutterIsMounted)
					cboFL1Shutter.SelectedIndex = (int)fl1Shutter;
				if (TurretFilter.Instance.FL2IsAuto)
					cboFL2.SelectedIndex = (int)(fl2Auto - 1);
				if(TurretFilter.Instance.FL2ShutterIsMounted)
					cboFL2Shutter.SelectedIndex = (int)fl2Shutter;
				if (ExciterFilterWheel.Instance.IsMounted)
					cboExciter.SelectedIndex = (int)(ex - 1);
				if (BarrierFilterWheel.Instance.IsMounted)
					cboBarrier.SelectedIndex = (int)(bar - 1);
				if (LightPath.Instance.IsAuto)
					cboLightPath.SelectedIndex = (int)(port - 1);
				if (ZStage.Instance.ZStageIsMounted | ZStage.Instance.ZObjectiveIsMounted)
				{
					if (ZStage.Instance.IsAbsolute == 0)
					{
						// This reverses the offset added on capture, and only in non-absolute
						// mode, which matches the rule used when storing.
						zf -= ZStage.Instance.ZOffset;
					}
					SetZFocusText(zf);
				}
				if (EPIShutter.Instance.IsMounted)
					cboEPIShutter.SelectedIndex = (int)epiShut;
				if (DIAShutter.Instance.IsMounted)
					cboDIAShutter.SelectedIndex = (int)diaShut;
				if (DIALamp.Instance.IsMounted)
				{
					cboDIALampSwitch.SelectedIndex = (int)diaSw;
					// A value equal to PhotoVoltage means photo mode, so the text shows item_Photo
					// and the spinner and text box are locked.
					if (diaInt == DIALamp.Instance.PhotoVoltage)
					{
						txtDIAIntensity.Text = item_Photo;
						spnDIAIntensity.Enabled = false;
						txtDIAIntensity.ReadOnly = true;
						skinPhoto.Checked = true;
					}
					else
					{
						spnDIAIntensity.Enabled = true;
						// The numeric intensity also goes into spnDIAPos next to the spinner, and
						// the same pattern is repeated below for AS, FS, zoom and ND.
						spnDIAIntensity.Value = diaInt;
						txtDIAIntensity.Text = string.Format("{0:0.0}", diaInt);
						spnDIAPos = diaInt;
						skinPhoto.Checked = false;
						txtDIAIntensity.ReadOnly = false;
					}
				}
				if (Intensilight.Instance.IsMounted)
				{
					cboIntensilightShutter.SelectedIndex = (int)intenShut;
					// The cast happens before the subtraction, so a stored ND position 2 selects
					// index 1.
					cboIntensilightND.SelectedIndex = (int)intenND - 1;
				}
				if (ApertureStop.Instance.IsMounted)
				{
					spnAS.Value = apertureStop;
					txtAS.Text = string.Format(Const.FORMAT_STOP_WITH_UNIT, apertureStop);
					spnASPos = apertureStop;
				}
				if (FieldStop.Instance.IsMounted)
				{
					spnFS.Value = fieldStop;
					txtFS.Text = string.Format(Const.FORMAT_STOP_WITH_UNIT, fieldStop);
					spnFSPos = fieldStop;
				}
				if (OpticalZoom.Instance.IsMounted)
				{
					spnZoom.Value = zoom;
					txtZoom.Text = string.Format(Const.FORMAT_SCALE, zoom);
					spnZoomPos = zoom;
				}
				if (NDFilter.Instance.IsMounted)
				{
					spnND.Value = nd;
					txtND.Text = string.Format(Const.FORMAT_PERSENT, nd);
					spnNDPos = nd;
				}

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// DIAランプ機器のマウント状況に応じて、フォトの有無（有効無効切り替え）コントロールに反映する。
		/// </summary>
		public void UpdateDiaLampControl()
		{
			// Skips all work while the form is hidden, so the controls are refreshed only when
			// they can be seen.
			if (!base.Visible) { return; }

			// A non-zero DiaLampMounted hides the photo checkbox and clears it, then the whole
			// slot is redrawn so the intensity controls match.
			bool isDiaLampTypeMounted = 0 != NiControls.Instance.DiaLampMounted;

			skinPhoto.Visible = !isDiaLampTypeMounted;

			if (isDiaLampTypeMounted)
			{
				skinPhoto.Checked = false;
			}

			SetMemoryDataToControl(tabProfile.SelectedIndex);
		}

		/// <summary>
		/// メモリ上に記憶したモード設定の有効無効情報をそれぞれのコントロールにセットする処理。
		/// </summary>
		/// <param name="modeIndex">セットしたい有効情報のインデックス。</param>
		private void SetMemoryEnableDataToControl(int modeIndex)
		{
			// Each checkbox shows the slot's per-item enable flag, and this happens for every item
			// whether or not its device is mounted.
			try
			{
				chkCondenserEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.Condenser);
				chkFLEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.FL1Turret);
				chkFLShutterEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.FL1TurretShutter);
				chkFL2Enable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.FL2Turret);
				chkFL2ShutterEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.FL2TurretShutter);
				chkExciterEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.Exciter);
				chkBarrierEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.Barrier);
				chkPathEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.LightPath);
				chkZFocusEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.ZFocus);
				chkEPIShutterEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.BellerioShutter1);
				chkDIAShutterEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.BellerioShutter2);
				chkDIALampEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.DIALampSwitch);
				chkIntensiligthShutterEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.IntensiLightShutter);
				chkDIAIntensityEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.DIALampIntensity);
				chkIntensilightNDEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.IntensiLightND);
				chkApertureStopEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.ApertureStop);
				chkFieldStopEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.FieldStop);
				chkOpticalZoomEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.OpticalZoom);
				chkNDWheelEnable.Checked = ModeInterlock.Instance.GetEnable(modeIndex, ModeInterlock.InterLockItem.ND);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Redraws the Z focus text for the selected slot when the Z stage reports a reset or a
		/// switch to absolute mode, and ignores all notifications while the form is hidden.
		/// </summary>
		public void ZStage_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (this.Visible)
			{
				if (e.PropertyName == frmMain.PropertyNames.ZRESET &&(ZStage.Instance.ZStageIsMounted | ZStage.Instance.ZObjectiveIsMounted))
				{
					int i = this.tabProfile.SelectedIndex;
					double zf = ModeInterlock.Instance.GetAdr(i, ModeInterlock.InterLockItem.ZFocus);
					// Logs the raw stored value and the current offset before they are combined,
					// which lets a reset's effect be traced.
					LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,"ZRESET ZPOS:"+zf.ToString() + " OFFSET:"+ ZStage.Instance.ZOffset.ToString());
					// After a reset the offset is subtracted every time, without the IsAbsolute
					// check that SetMemoryDataToControl uses.
					zf -= ZStage.Instance.ZOffset;
					SetZFocusText(zf);
				}
				if (e.PropertyName == frmMain.PropertyNames.ZABS && (ZStage.Instance.ZStageIsMounted | ZStage.Instance.ZObjectiveIsMounted))
				{
					int i = this.tabProfile.SelectedIndex;
					double zf = ModeInterlock.Instance.GetAdr(i, ModeInterlock.InterLockItem.ZFocus);
					// In absolute mode the stored value is shown as is, with no offset taken off.
					SetZFocusText(zf);
				}

			}
		}
		#endregion
	}
}
