/*
 * Keeps the main form's accessory controls in step with the microscope device singletons. The
 * Set...Status methods and SetDiaLamp load a control's range, step and current value from one
 * device instance. AccessoryPropertyChanged handles change notifications: it branches on the
 * property name, reads the current state from the matching singleton rather than from the event
 * arguments, and updates combo boxes, spin controls, toggles and shutter components. A fixed set
 * of names then marks the form for repaint. SetFilterButton places and shows the filter cube
 * pictures, the exciter panel and the shutter components over the microscope panel, using two
 * light-path setting flags.
 */
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TorraTix.Common;
using TorraTix.Properties;
using TorraTix.Wrapper;

namespace TorraTix
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Builds the whole DIA lamp group from DIALamp in one pass. Maximum and Minimum are
		/// assigned before Value, so the value goes into the device's range rather than whatever
		/// range the spin control held before.
		/// </summary>
		private void SetDiaLamp()
		{
			// GetPhoto runs before IsPhoto is read further down, so the photo toggle is set after
			// the device has been queried.
			DIALamp.Instance.GetPhoto();
			spnLamp.Maximum = DIALamp.Instance.RangePhysUpper;
			spnLamp.Minimum = DIALamp.Instance.RangePhysLower;
			// The spin control starts disabled here and is re-enabled below only by the control
			// and lamp-on checks.
			spnLamp.Enabled = false;
			spnLamp.Value = DIALamp.Instance.Value;
			spnLamp.ChangeValue = DIALamp.Instance.Step;
			// The control toggle is hidden only for the Ci_Lplus microscope type. Its Checked
			// state is still set below, and the other controls still follow it whether or not it
			// is visible.
			if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_Lplus)
			{
				skinDIActrl.Visible = false;
			}
			else
			{
				skinDIActrl.Visible = true;
			}
			skinDIActrl.Checked = DIALamp.Instance.IsControled;
			bool isOn = DIALamp.Instance.IsOn;
			// The on switch and lamp toggle can be used only while the lamp is under control.
			skinDIAon.Enabled = skinDIActrl.Checked;
			skinDIALamp.Enabled = skinDIActrl.Checked;
			skinDIAon.Checked = isOn;
			skinDIALamp.Checked = isOn;
			skinPhoto.Checked = DIALamp.Instance.IsPhoto;
			spnLamp.Enabled = skinDIActrl.Checked;
			// Resulting states: controlled and on enables both the spin and the photo toggle.
			// Controlled and off disables both. Not controlled leaves the spin disabled from the
			// line above and disables the photo toggle.
			if (skinDIActrl.Checked)
			{
				skinPhoto.Enabled = isOn;
				spnLamp.Enabled = isOn;
			}
			else
			{
				skinPhoto.Enabled = false;
			}
		}

		/// <summary>
		/// Text shows the position with one decimal and an "x" suffix; a position of 2 gives
		/// "2.0x".
		/// </summary>
		private void SetZoomStatus()
		{
			spnZoom.Maximum = OpticalZoom.Instance.RangePhysUpper;
			spnZoom.Minimum = OpticalZoom.Instance.RangePhysLower;
			spnZoom.Value = OpticalZoom.Instance.Position;
			spnZoom.ChangeValue = OpticalZoom.Instance.Step;
			txtZoom.Text = string.Format("{0:0.0}x", OpticalZoom.Instance.Position);
		}

		/// <summary>
		/// Same pattern as the zoom, with an "mm" suffix; a position of 3 gives "3.0mm".
		/// </summary>
		private void SetASStatus()
		{
			spnAS.Maximum = ApertureStop.Instance.RangePhysUpper;
			spnAS.Minimum = ApertureStop.Instance.RangePhysLower;
			spnAS.Value = ApertureStop.Instance.Position;
			spnAS.ChangeValue = ApertureStop.Instance.Step;
			txtAS.Text = string.Format("{0:0.0}mm", ApertureStop.Instance.Position);
		}

		/// <summary>
		/// Field stop mirrors the aperture stop, reading FieldStop and using the same "mm" format.
		/// </summary>
		private void SetFSStatus()
		{
			spnFS.Maximum = FieldStop.Instance.RangePhysUpper;
			spnFS.Minimum = FieldStop.Instance.RangePhysLower;
			spnFS.Value = FieldStop.Instance.Position;
			spnFS.ChangeValue = FieldStop.Instance.Step;
			txtFS.Text = string.Format("{0:0.0}mm", FieldStop.Instance.Position);
		}

		/// <summary>
		/// Reads NDFilter.Value rather than a position and shows it as a percentage; 25 gives
		/// "25.0%".
		/// </summary>
		private void SetNDWheelStatus()
		{
			spnND.Maximum = NDFilter.Instance.RangePhysUpper;
			spnND.Minimum = NDFilter.Instance.RangePhysLower;
			spnND.Value = NDFilter.Instance.Value;
			spnND.ChangeValue = NDFilter.Instance.Step;
			txtND.Text = string.Format("{0:0.0}%", NDFilter.Instance.Value);
		}

		/// <summary>
		/// Only the first matching name in the else-if chain is handled, so each notification
		/// updates one group of controls. The repaint checks at the end then run for every name.
		/// </summary>
		private void AccessoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == frmMain.PropertyNames.XDRIVE_POS)
			{
				// The text is built from the spin control's value after assignment, not from the
				// device, so it shows what the control holds; 12.5 gives "12.500um".
				spnXStage.Value = XStage.Instance.Position;
				txtXStage.Text = string.Format("{0:0.000}um", spnXStage.Value);
			}
			else if (e.PropertyName == frmMain.PropertyNames.YDRIVE_POS)
			{
				spnYStage.Value = YStage.Instance.Position;
				txtYStage.Text = string.Format("{0:0.000}um", spnYStage.Value);
			}
			else if (e.PropertyName == frmMain.PropertyNames.ZDRIVE_POS)
			{
				spnZFocus.Value = ZStage.Instance.Position;
				txtZFocus.Text = string.Format("{0:0.000}um", spnZFocus.Value);
			}
			else if (e.PropertyName == frmMain.PropertyNames.XYESCAPE)
			{
				// Either escape notification stops any function held by a key.
				AbortKeyHoldFunction();
			}
			else if (e.PropertyName == frmMain.PropertyNames.ZESCAPE)
			{
				AbortKeyHoldFunction();
			}
			else if (e.PropertyName == frmMain.PropertyNames.NOSEPIECE_POS)
			{
				// Device positions are 1-based and combo indices 0-based, so position 1 selects
				// index 0. The same offset applies to every combo box below.
				cboObj.SelectedIndex = Objective.Instance.Position - 1;
				EnablePresetsButton();
			}
			else if (e.PropertyName == frmMain.PropertyNames.TURRET1_POS)
			{
				cboFL1.SelectedIndex = TurretFilter.Instance.FL1Position - 1;
			}
			else if (e.PropertyName == frmMain.PropertyNames.TURRET1_SHUTTER)
			{
				// When the turret is mounted, the checkbox and shutter component both follow the
				// open state. When it is not, only the component changes, to UnMount, and the
				// checkbox keeps its last value.
				if (TurretFilter.Instance.FL1IsMounted)
				{
					skinFL1Shutter.Checked = TurretFilter.Instance.FL1IsOpen;
					this.shtCompFL1.SetShutterState(TurretFilter.Instance.FL1IsOpen);
				}
				else
				{
					this.shtCompFL1.State = ShutterComponent.ShutterState.UnMount;
				}
			}
			else if (e.PropertyName == frmMain.PropertyNames.TURRET2_POS)
			{
				cboFL2.SelectedIndex = TurretFilter.Instance.FL2Position - 1;
			}
			else if (e.PropertyName == frmMain.PropertyNames.TURRET2_SHUTTER)
			{
				if (TurretFilter.Instance.FL2IsMounted)
				{
					skinFL2Shutter.Checked = TurretFilter.Instance.FL2IsOpen;
					this.shtCompFL2.SetShutterState(TurretFilter.Instance.FL2IsOpen);
				}
				else
				{
					this.shtCompFL2.State = ShutterComponent.ShutterState.UnMount;
				}
			}
			else if (e.PropertyName == frmMain.PropertyNames.CONDENSER_POS)
			{
				// With Hanenoke mounted, the condenser position is shown as a toggle plus a
				// background image refresh. Otherwise it is shown as a combo selection.
				if (Condenser.Instance.HanenenokeIsMounted)
				{
					skinHanenoke.Checked = Condenser.Instance.IsHanenoke;
					UpdateMicroscopeImageForBackgoround();
				}
				else
				{
					cboCondenser.SelectedIndex = Condenser.Instance.Position - 1;
				}
			}
			else if (e.PropertyName == frmMain.PropertyNames.EXWHEEL_POS)
			{
				cboEX.SelectedIndex = ExciterFilterWheel.Instance.Position - 1;
			}
			else if (e.PropertyName == frmMain.PropertyNames.BAWHEEL_POS)
			{
				cboBA.SelectedIndex = BarrierFilterWheel.Instance.Position - 1;
			}
			else if (e.PropertyName == frmMain.PropertyNames.LIGHTPATH_POS)
			{
				SetLightPath();
				EnablePresetsButton();
			}
			else if (e.PropertyName == frmMain.PropertyNames.EPI_SHUTTER)
			{
				pctDummy_EPIShutter.Checked = EPIShutter.Instance.IsOpen;
				if (EPIShutter.Instance.IsMounted)
				{
					this.shtCompEPI.SetShutterState(EPIShutter.Instance.IsOpen);
				}
				else
				{
					this.shtCompEPI.State = ShutterComponent.ShutterState.UnMount;
				}
			}
			else if (e.PropertyName == frmMain.PropertyNames.DIA_SHUTTER)
			{
				pctDummy_DIAShutter.Checked = DIAShutter.Instance.IsOpen;
				if (DIAShutter.Instance.IsMounted)
				{
					this.shtCompDIA.SetShutterState(DIAShutter.Instance.IsOpen);
				}
				else
				{
					this.shtCompDIA.State = ShutterComponent.ShutterState.UnMount;
				}
			}
			else if (e.PropertyName == frmMain.PropertyNames.DIALAMP_POS)
			{
				// The spin value and photo toggle follow the lamp only while it is controlled and
				// on. The photo toggle is unchecked on every position change whatever the state.
				if (DIALamp.Instance.IsControled && DIALamp.Instance.IsOn)
				{
					spnLamp.Value = DIALamp.Instance.Value;
					skinPhoto.Enabled = true;
				}
				skinPhoto.Checked = false;
			}
			else if (e.PropertyName == frmMain.PropertyNames.DIALAMP_SWITCH)
			{
				// Lamp on: the spin and photo toggle are enabled only if the lamp is controlled,
				// and the spin value is refreshed only then. Lamp off: both are disabled.
				// SetLightPath runs in both cases.
				skinDIAon.Checked = DIALamp.Instance.IsOn;
				if (skinDIAon.Checked)
				{
					bool isControled = DIALamp.Instance.IsControled;
					spnLamp.Enabled = isControled;
					if (isControled)
					{
						spnLamp.Value = DIALamp.Instance.Value;
					}
					skinPhoto.Enabled = isControled;
					skinDIALamp.Checked = true;
				}
				else
				{
					skinPhoto.Enabled = false;
					spnLamp.Enabled = false;
					skinDIALamp.Checked = false;
				}
				SetLightPath();
			}
			else if (e.PropertyName == frmMain.PropertyNames.DIALAMP_CTRL)
			{
				// Unlike SetDiaLamp, the photo toggle here is enabled only when the lamp is on and
				// photo is not already checked.
				skinDIActrl.Checked = DIALamp.Instance.IsControled;
				bool isOn = DIALamp.Instance.IsOn;
				skinDIAon.Checked = isOn;
				skinDIALamp.Checked = isOn;
				if (skinDIActrl.Checked)
				{
					skinDIAon.Enabled = true;
					skinDIALamp.Enabled = true;
					spnLamp.Enabled = isOn;
					skinPhoto.Checked = DIALamp.Instance.IsPhoto;
					skinPhoto.Enabled = isOn && !skinPhoto.Checked;
				}
				else
				{
					skinDIAon.Enabled = false;
					skinPhoto.Enabled = false;
					skinDIALamp.Enabled = false;
					spnLamp.Enabled = false;
				}
				SetLightPath();
			}
			else if (e.PropertyName == frmMain.PropertyNames.DIALAMP_PHOTO)
			{
				// The device is queried again before IsPhoto is read, because this notification is
				// about that value.
				DIALamp.Instance.GetPhoto();
				skinPhoto.Checked = DIALamp.Instance.IsPhoto;
				// The spin is re-enabled only when the lamp is controlled and on; otherwise its
				// enabled state is left as it was.
				if (DIALamp.Instance.IsControled && DIALamp.Instance.IsOn)
				{
					spnLamp.Enabled = true;
					spnLamp.Value = spnLamp.Value;
				}
			}
			else if (e.PropertyName == frmMain.PropertyNames.INTENSILIGHT_POS)
			{
				// An unmounted Intensilight leaves the combo unchanged and only logs an error
				// line.
				if (Intensilight.Instance.IsMounted)
				{
					cboINTS_ND.SelectedIndex = Intensilight.Instance.Position - 1;
				}
				else
				{
					LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Intensilight is unmounted.");
				}
			}
			else if (e.PropertyName == frmMain.PropertyNames.INTENSILIGHT_SHUTTER)
			{
				skinIntensilight.Checked = Intensilight.Instance.IsOpen;
			}
			else if (e.PropertyName == frmMain.PropertyNames.OPTZOOM_POS)
			{
				spnZoom.Value = OpticalZoom.Instance.Position;
				txtZoom.Text = string.Format("{0:0.0}x", spnZoom.Value);
			}
			else if (e.PropertyName == frmMain.PropertyNames.DIAFIELDSTOP_POS)
			{
				spnFS.Value = FieldStop.Instance.Position;
				txtFS.Text = string.Format("{0:0.0}mm", spnFS.Value);
			}
			else if (e.PropertyName == frmMain.PropertyNames.APERTURESTOP_POS)
			{
				spnAS.Value = ApertureStop.Instance.Position;
				txtAS.Text = string.Format("{0:0.0}mm", spnAS.Value);
			}
			else if (e.PropertyName == frmMain.PropertyNames.NDFILTER_POS)
			{
				spnND.Value = NDFilter.Instance.Value;
				txtND.Text = string.Format("{0:0.0}%", spnND.Value);
			}
			else if (e.PropertyName == frmMain.PropertyNames.ZSPEED)
			{
				// Speed values 0 and 2 swap when mapped to the button status, and any other value
				// passes through: speed 0 gives status 2, 2 gives 0, 1 gives 1. A key-held
				// function is aborted only if the status actually changed.
				int speed = ZStage.Instance.Speed;
				int buttonStatus = skinZSpeed.ButtonStatus;
				if (speed == 0)
				{
					skinZSpeed.ButtonStatus = 2;
				}
				else if (speed == 2)
				{
					skinZSpeed.ButtonStatus = 0;
				}
				else
				{
					skinZSpeed.ButtonStatus = speed;
				}
				if (buttonStatus != skinZSpeed.ButtonStatus)
				{
					AbortKeyHoldFunction();
				}
			}
			else if (e.PropertyName == frmMain.PropertyNames.XSPEED)
			{
				// Same 0/2 swap and abort-on-change rule as the Z speed, for the X stage.
				int speed = XStage.Instance.Speed;
				int buttonStatus = skinXSpeed.ButtonStatus;
				if (speed == 0)
				{
					skinXSpeed.ButtonStatus = 2;
				}
				else if (speed == 2)
				{
					skinXSpeed.ButtonStatus = 0;
				}
				else
				{
					skinXSpeed.ButtonStatus = speed;
				}
				if (buttonStatus != skinXSpeed.ButtonStatus)
				{
					AbortKeyHoldFunction();
				}
			}
			else if (e.PropertyName == frmMain.PropertyNames.YSPEED)
			{
				// Same 0/2 swap and abort-on-change rule, for the Y stage.
				int speed = YStage.Instance.Speed;
				int buttonStatus = skinYSpeed.ButtonStatus;
				if (speed == 0)
				{
					skinYSpeed.ButtonStatus = 2;
				}
				else if (speed == 2)
				{
					skinYSpeed.ButtonStatus = 0;
				}
				else
				{
					skinYSpeed.ButtonStatus = speed;
				}
				if (buttonStatus != skinYSpeed.ButtonStatus)
				{
					AbortKeyHoldFunction();
				}
			}
			else if (e.PropertyName == frmMain.PropertyNames.NOSEPIECE_DATA)
			{
				// Each DATA notification first refreshes the device's status and then rebuilds its
				// controls, so the Set... method reads fresh data.
				Objective.Instance.GetStatus();
				SetObjective();
			}
			else if (e.PropertyName == frmMain.PropertyNames.TURRET1_DATA)
			{
				TurretFilter.Instance.ReceiveFL1Status();
				SetFilter1();
			}
			else if (e.PropertyName == frmMain.PropertyNames.TURRET2_DATA)
			{
				TurretFilter.Instance.ReceiveFL2Status();
				SetFilter2();
			}
			else if (e.PropertyName == frmMain.PropertyNames.CONDENSER_DATA)
			{
				Condenser.Instance.GetStatus();
				SetCondenser();
			}
			else if (e.PropertyName == frmMain.PropertyNames.EXWHEEL_DATA)
			{
				ExciterFilterWheel.Instance.GetStatus();
				SetExciter();
			}
			else if (e.PropertyName == frmMain.PropertyNames.BAWHEEL_DATA)
			{
				BarrierFilterWheel.Instance.GetStatus();
				SetBarrier();
			}
			else if (e.PropertyName == frmMain.PropertyNames.SLEEP_ENABLE)
			{
				CheckSleepState();
			}
			else if (e.PropertyName == frmMain.PropertyNames.NOSEPIECE_LINK_ENABLE)
			{
				chkObjLink.Checked = Objective.Instance.IsLink;
			}
			else if (e.PropertyName == frmMain.PropertyNames.LIGHTPATH_LINK_ENABLE)
			{
				chkPathLink.Checked = LightPath.Instance.IsLink;
			}
			else if (e.PropertyName == frmMain.PropertyNames.OPTZOOM_LINK_ENABLE)
			{
				chkZoomLink.Checked = OpticalZoom.Instance.IsLink;
			}
			else if (e.PropertyName == frmMain.PropertyNames.CAPTUER_LINK_ENABLE)
			{
				chkCaptureInterlock.Checked = CaptureInterlock.Instance.IsLink;
			}
			else if (e.PropertyName == frmMain.PropertyNames.INTERLOCK_MODE1)
			{
				// Each mode button refreshes the interlock status and then reads its name and
				// enabled flag by zero-based index. MODE1 uses index 0, up to MODE8 at index 7.
				ModeInterlock.Instance.ReceiveStatus();
				btnMode1.Text = ModeInterlock.Instance.GetName(0);
				btnMode1.Enabled = ModeInterlock.Instance.GetEnable(0);
			}
			else if (e.PropertyName == frmMain.PropertyNames.INTERLOCK_MODE2)
			{
				ModeInterlock.Instance.ReceiveStatus();
				btnMode2.Text = ModeInterlock.Instance.GetName(1);
				btnMode2.Enabled = ModeInterlock.Instance.GetEnable(1);
			}
			else if (e.PropertyName == frmMain.PropertyNames.INTERLOCK_MODE3)
			{
				ModeInterlock.Instance.ReceiveStatus();
				btnMode3.Text = ModeInterlock.Instance.GetName(2);
				btnMode3.Enabled = ModeInterlock.Instance.GetEnable(2);
			}
			else if (e.PropertyName == frmMain.PropertyNames.INTERLOCK_MODE4)
			{
				ModeInterlock.Instance.ReceiveStatus();
				btnMode4.Text = ModeInterlock.Instance.GetName(3);
				btnMode4.Enabled = ModeInterlock.Instance.GetEnable(3);
			}
			else if (e.PropertyName == frmMain.PropertyNames.INTERLOCK_MODE5)
			{
				ModeInterlock.Instance.ReceiveStatus();
				btnMode5.Text = ModeInterlock.Instance.GetName(4);
				btnMode5.Enabled = ModeInterlock.Instance.GetEnable(4);
			}
			else if (e.PropertyName == frmMain.PropertyNames.INTERLOCK_MODE6)
			{
				ModeInterlock.Instance.ReceiveStatus();
				btnMode6.Text = ModeInterlock.Instance.GetName(5);
				btnMode6.Enabled = ModeInterlock.Instance.GetEnable(5);
			}
			else if (e.PropertyName == frmMain.PropertyNames.INTERLOCK_MODE7)
			{
				ModeInterlock.Instance.ReceiveStatus();
				btnMode7.Text = ModeInterlock.Instance.GetName(6);
				btnMode7.Enabled = ModeInterlock.Instance.GetEnable(6);
			}
			else if (e.PropertyName == frmMain.PropertyNames.INTERLOCK_MODE8)
			{
				ModeInterlock.Instance.ReceiveStatus();
				btnMode8.Text = ModeInterlock.Instance.GetName(7);
				btnMode8.Enabled = ModeInterlock.Instance.GetEnable(7);
			}
			else if (e.PropertyName != frmMain.PropertyNames.ECHO_MODE && e.PropertyName != frmMain.PropertyNames.DEVICE_STATUS && e.PropertyName != frmMain.PropertyNames.LIGHT_INTENSITY_MANAGEMENT && e.PropertyName != frmMain.PropertyNames.REVO_INTENSITY)
			{
				// ECHO_MODE, DEVICE_STATUS, LIGHT_INTENSITY_MANAGEMENT and REVO_INTENSITY are
				// excluded above, so they cause no update here. Hitting either stage limit clears
				// VectorRunFlg.
				if (e.PropertyName == frmMain.PropertyNames.XYSTAGE_LIMIT)
				{
					this.VectorRunFlg = false;
				}
				else if (e.PropertyName == frmMain.PropertyNames.ZSTAGE_LIMIT)
				{
					this.VectorRunFlg = false;
				}
				else if (e.PropertyName == frmMain.PropertyNames.ERGO_HELP)
				{
					// If the Ergo switch form is hidden, it is shown, and the toggle mode is
					// fetched first only when the Ni switch form is also hidden. If it is already
					// visible, it is just brought to front.
					if (!poFrmErgoSwitch.Visible)
					{
						if (!poFrmNiSwitch.Visible)
						{
							ToggleMgr.Instance.NiControl_GetToggleMode();
						}
						EventProcess.Instance.ShowSubForm(poFrmErgoSwitch);
					}
					else
					{
						poFrmErgoSwitch.BringToFront();
					}
				}
				else if (e.PropertyName == frmMain.PropertyNames.EPI_SHUTTER_ALL)
				{
					pctDummy_EPIAll.Checked = EPIShutter.Instance.IsShutterAll;
				}
			}
			// These names all change the light-path drawing. They set m_Invalidate, request a
			// repaint and return, so the condenser check below never runs for them.
			if (e.PropertyName == frmMain.PropertyNames.TURRET1_POS || e.PropertyName == frmMain.PropertyNames.TURRET1_SHUTTER || e.PropertyName == frmMain.PropertyNames.TURRET2_DATA || e.PropertyName == frmMain.PropertyNames.TURRET2_POS || e.PropertyName == frmMain.PropertyNames.TURRET2_SHUTTER || e.PropertyName == frmMain.PropertyNames.TURRET1_DATA || e.PropertyName == frmMain.PropertyNames.EXWHEEL_POS || e.PropertyName == frmMain.PropertyNames.EXWHEEL_DATA || e.PropertyName == frmMain.PropertyNames.BAWHEEL_POS || e.PropertyName == frmMain.PropertyNames.BAWHEEL_DATA || e.PropertyName == frmMain.PropertyNames.LIGHTPATH_POS || e.PropertyName == frmMain.PropertyNames.EPI_SHUTTER || e.PropertyName == frmMain.PropertyNames.DIA_SHUTTER || e.PropertyName == frmMain.PropertyNames.EPI_SHUTTER_ALL || e.PropertyName == frmMain.PropertyNames.DIALAMP_CTRL || e.PropertyName == frmMain.PropertyNames.DIALAMP_PHOTO || e.PropertyName == frmMain.PropertyNames.DIALAMP_SWITCH || e.PropertyName == frmMain.PropertyNames.INTENSILIGHT_SHUTTER)
			{
				this.m_Invalidate = true;
				Invalidate();
				return;
			}
			// A condenser position change repaints only when Hanenoke is mounted; other names get
			// no repaint from this method.
			if (e.PropertyName == frmMain.PropertyNames.CONDENSER_POS && Condenser.Instance.HanenenokeIsMounted)
			{
				this.m_Invalidate = true;
				Invalidate();
			}
		}

		/// <summary>
		/// Everything is hidden first, then only what the two flags ask for is shown again. Any
		/// overlay not matched by a flag stays hidden. pctColorExciter is only ever made visible
		/// here, never hidden.
		/// </summary>
		private void SetFilterButton(LightPath.enMicFLSetting micFL1Setting, LightPath.enMicFLSetting micFL2Setting)
		{
			pnlColorExciter.Visible = false;
			pctColorFL1.Visible = false;
			pctColorFL2.Visible = false;
			if ((micFL1Setting & LightPath.enMicFLSetting.Exciter) != 0)
			{
				// The exciter panel is placed in form coordinates: panel offset plus the setting
				// picture's offset plus a fixed offset. For example, panel Left 10 and picture
				// Left 40 give X = 72.
				int left = pnlMicroscope.Left + pctFL1Setting.Left;
				int top = pnlMicroscope.Top + pctFL1Setting.Top;
				pnlColorExciter.Visible = true;
				pctColorExciter.Visible = true;
				pnlColorExciter.Location = new Point(22 + left, 66 + top);
			}
			// If both settings carry the Exciter bit, this FL2 placement runs second and wins; its
			// Y offset is 68 instead of 66.
			if ((micFL2Setting & LightPath.enMicFLSetting.Exciter) != 0)
			{
				int left = pnlMicroscope.Left + pctFL2Setting.Left;
				int top = pnlMicroscope.Top + pctFL2Setting.Top;
				pnlColorExciter.Visible = true;
				pctColorExciter.Visible = true;
				pnlColorExciter.Location = new Point(22 + left, 68 + top);
			}
			// Any nonzero FL1 setting shows the FL1 cube at a fixed offset from the microscope
			// panel. The shutter component shows Open or Close only when the turret is both
			// mounted and auto; otherwise it shows UnMount.
			if (micFL1Setting != 0)
			{
				int left = pnlMicroscope.Left;
				int top = pnlMicroscope.Top;
				pctColorFL1.Visible = true;
				pctColorFL1.Location = new Point(131 + left, 119 + top);
				if (TurretFilter.Instance.FL1IsMounted & TurretFilter.Instance.FL1IsAuto)
				{
					shtCompFL1.State = (TurretFilter.Instance.FL1IsOpen ? ShutterComponent.ShutterState.Open : ShutterComponent.ShutterState.Close);
				}
				else
				{
					this.shtCompFL1.State = ShutterComponent.ShutterState.UnMount;
				}
				// The shutter sits 30 px right of the cube's right edge and 8 px below its top. A
				// cube at Left 141 with Width 40 puts it at X 211.
				int shutterLeft = pctColorFL1.Left + pctColorFL1.Width + 30;
				int shutterTop = pctColorFL1.Top + 8;
				this.shtCompFL1.SetLocation(new Point(shutterLeft, shutterTop));
			}
			else
			{
				this.shtCompFL1.State = ShutterComponent.ShutterState.UnMount;
			}
			if (micFL2Setting != 0)
			{
				int left = pnlMicroscope.Left;
				int top = pnlMicroscope.Top;
				// The FL2 cube uses the same X as FL1 but sits 35 px higher (84 against 119).
				pctColorFL2.Location = new Point(131 + left, 84 + top);
				pctColorFL2.Visible = true;
				// The Barrier bit selects the barrier-only cube image; otherwise the combined
				// image is used. Fuchsia is then made transparent on whichever bitmap was
				// assigned.
				if ((micFL2Setting & LightPath.enMicFLSetting.Barrier) != 0)
				{
					pctColorFL2.Image = Resources.Cube_Ba;
				}
				else
				{
					pctColorFL2.Image = Resources.Cube_Ba_Ex_Dm;
				}
				((Bitmap)pctColorFL2.Image).MakeTransparent(Color.Fuchsia);
				// Same mounted-and-auto rule as FL1, for the second turret's shutter component.
				if (TurretFilter.Instance.FL2IsMounted & TurretFilter.Instance.FL2IsAuto)
				{
					shtCompFL2.State = (TurretFilter.Instance.FL2IsOpen ? ShutterComponent.ShutterState.Open : ShutterComponent.ShutterState.Close);
				}
				else
				{
					this.shtCompFL2.State = ShutterComponent.ShutterState.UnMount;
				}
				int shutterLeft = pctColorFL2.Left + pctColorFL2.Width + 30;
				int shutterTop = pctColorFL2.Top + 8;
				this.shtCompFL2.SetLocation(new Point(shutterLeft, shutterTop));
			}
			else
			{
				this.shtCompFL2.State = ShutterComponent.ShutterState.UnMount;
			}
			// Only the four listed combined values set shutterOffset. Any other value with the
			// shutter bit leaves it at (0, 0), so the shutter is drawn at the base offset.
			if ((micFL1Setting & LightPath.enMicFLSetting.Shutter) != 0)
			{
				Point shutterOffset = new Point(0, 0);
				// For example, Shutter_Lamp adds (22, 69) to the setting picture's position in
				// form coordinates. The EX_ variants shift it about 50 px further right.
				switch (micFL1Setting)
				{
				case LightPath.enMicFLSetting.Shutter_Lamp:
					shutterOffset.X = 22;
					shutterOffset.Y = 69;
					break;
				case LightPath.enMicFLSetting.EX_Shutter_Lamp:
					shutterOffset.X = 72;
					shutterOffset.Y = 69;
					break;
				case LightPath.enMicFLSetting.Shutter_Intensilight:
					shutterOffset.X = 20;
					shutterOffset.Y = 68;
					break;
				case LightPath.enMicFLSetting.EX_Shutter_Intensilight:
					shutterOffset.X = 69;
					shutterOffset.Y = 72;
					break;
				}
				// The EPI shutter component takes its state from EPIShutter here, not from the
				// turret shutters.
				this.shtCompEPI.SetShutterState(EPIShutter.Instance.IsOpen);
				int left = pnlMicroscope.Left + pctFL1Setting.Left;
				int top = pnlMicroscope.Top + pctFL1Setting.Top;
				this.shtCompEPI.SetLocation(new Point(shutterOffset.X + left, shutterOffset.Y + top));
			}
			// The FL2 offsets use the same X values as FL1, with Y about 39 px smaller. If both
			// settings carry the Shutter bit, this block runs second and its position wins.
			if ((micFL2Setting & LightPath.enMicFLSetting.Shutter) != 0)
			{
				Point shutterOffset = new Point(0, 0);
				switch (micFL2Setting)
				{
				case LightPath.enMicFLSetting.Shutter_Lamp:
					shutterOffset.X = 22;
					shutterOffset.Y = 30;
					break;
				case LightPath.enMicFLSetting.EX_Shutter_Lamp:
					shutterOffset.X = 72;
					shutterOffset.Y = 30;
					break;
				case LightPath.enMicFLSetting.Shutter_Intensilight:
					shutterOffset.X = 20;
					shutterOffset.Y = 29;
					break;
				case LightPath.enMicFLSetting.EX_Shutter_Intensilight:
					shutterOffset.X = 69;
					shutterOffset.Y = 33;
					break;
				}
				this.shtCompEPI.SetShutterState(EPIShutter.Instance.IsOpen);
				int left = pnlMicroscope.Left + pctFL1Setting.Left;
				int top = pnlMicroscope.Top + pctFL1Setting.Top;
				this.shtCompEPI.SetLocation(new Point(shutterOffset.X + left, shutterOffset.Y + top));
			}
		}
	}
}
