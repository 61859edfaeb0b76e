/*
 * Holds the main form's button handlers and the routines that sync the accessory panels with the
 * device singletons. Click handlers either open or close sub-forms through EventProcess, or write
 * a control's state into a device's Instance and then flag the form for repaint.
 * SetAccessoryControlVisible takes a bitmask of accessory flags. For each set bit it shows or
 * hides a panel according to the device's IsMounted state, and for a mounted device it fetches
 * status and calls a Set* helper that fills combo lists, spinner ranges and text. Combo selections
 * are set to Position - 1, so device positions are read as 1-based, and SetLightPath is shared by
 * the click handler and the refresh path.
 */
using TorraTix.Common;
using Const = TorraTix.Common.Const;
using TorraTix.Wrapper;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MisaRo;

namespace TorraTix
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Picks the window by microscope type: Ni_U uses poFrmRemoteSwitch and every other type
		/// uses poFrmErgoSwitch. A hidden window is shown only if its settings were read, and
		/// otherwise an error box appears. A window that is already visible is restored and
		/// focused.
		/// </summary>
		private void btnErgo_Click(object sender, EventArgs e)
		{
            SystemSetting.MicroscopeType microscopeType = SystemSetting.Instance.GetMicroscopeType();
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Ergo");
            if (microscopeType == SystemSetting.MicroscopeType.Ni_U)
			{
				if (!poFrmRemoteSwitch.Visible)
				{
					if (!poFrmRemoteSwitch.Visible)
					{
						// The toggle mode is requested while the window is still hidden, before
						// the settings-read check decides whether to show it.
						ToggleMgr.Instance.NiControl_GetToggleMode();
					}
					if (poFrmRemoteSwitch.ReadSettingsSuccess)
					{
						poFrmRemoteSwitch.Visible = true;
						poFrmRemoteSwitch.BringToFront();
						return;
					}
					MessageBox.Show(this, "Setting Files cannot be read.", TorraTix.Properties.Resources.Caption_Error, MessageBoxButtons.OK);
					return;
				}
				else
				{
					// Resetting WindowState restores a minimized window before Activate gives it
					// focus.
					poFrmRemoteSwitch.WindowState = FormWindowState.Normal;
					poFrmRemoteSwitch.Activate();
				}
			}
			else if (!poFrmErgoSwitch.Visible)
			{
				// In this branch the toggle-mode request is skipped while poFrmNiSwitch is
				// visible, whatever the state of the ergo window.
				if (!poFrmNiSwitch.Visible)
				{
					ToggleMgr.Instance.NiControl_GetToggleMode();
				}
				// Both the shared swData ergo settings and the window's own settings must have
				// loaded; if either failed, the window stays hidden and the error box is shown.
				if (swData.ReadErgoSettingsSuccess && poFrmErgoSwitch.ReadSettingsSuccess)
				{
					poFrmErgoSwitch.Visible = true;
					poFrmErgoSwitch.BringToFront();
					return;
				}
				MessageBox.Show(this, "Setting Files cannot be read.", TorraTix.Properties.Resources.Caption_Error, MessageBoxButtons.OK);
			}
			else
			{
				poFrmErgoSwitch.WindowState = FormWindowState.Normal;
				poFrmErgoSwitch.Activate();
			}
		}

		/// <summary>
		/// Toggles the custom colour panel. The controls are refreshed from the current light-path
		/// pattern only on the hidden-to-visible change, so closing the panel does nothing else.
		/// </summary>
		private void btnCustomColor_Click(object sender, EventArgs e)
		{
            if (pnlCustomColor.Visible == false)
			{
                string pattern = LightPath.Instance.GetLightPathPattern();
                frmCustomColor.UpdateControlSetting(pattern);
            }
			pnlCustomColor.Visible = !pnlCustomColor.Visible;
		}

		private void btnLog_Click(object sender, EventArgs e)
		{
			string msg = "Do you get event log of TorraTix ?";
			// No is the default button (Button2). On Yes the log file path is handed to notepad
			// and the process is not waited on.
			if (MessageBox.Show(this, msg, "Event Log", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				Process.Start("notepad.exe", LogOutput.Instance.GetFullPath());
			}
		}

		private void btnVer_Click(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Ver");
			EventProcess.Instance.ShowSubForm(poFrmVersion);
		}

		private void btnProfile_Click(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Profile");
			EventProcess.Instance.ShowSubForm(poFrmProfile);
		}

		/// <summary>
		/// Toggles a stage sub-form: a visible form is closed and a hidden one is shown. Button
		/// values other than ZFocus and XYStage are ignored.
		/// </summary>
		private void ChangeChildFormVisible(frmMain.Buttons oSelectButton)
		{
			switch (oSelectButton)
			{
			case frmMain.Buttons.ZFocus:
				if (poFrmZFocusDrive.Visible)
				{
					EventProcess.Instance.CloseForm(poFrmZFocusDrive);
					return;
				}
				EventProcess.Instance.ShowSubForm(poFrmZFocusDrive);
				return;
			case frmMain.Buttons.XYStage:
				if (poFrmXYStage.Visible)
				{
					EventProcess.Instance.CloseForm(poFrmXYStage);
					return;
				}
				EventProcess.Instance.ShowSubForm(poFrmXYStage);
				break;
			default:
				return;
			}
		}

		/// <summary>
		/// Shared click handler for skin controls. The exact-type test means only SkinControl and
		/// SkinButton3Status senders pass, and subclasses of either are ignored. The key ID is
		/// logged and then selects which device property receives the control's state.
		/// </summary>
		private void OnButtonClick(object sender)
		{
			if (sender.GetType() != typeof(SkinControl) && sender.GetType() != typeof(SkinButton3Status))
			{
				return;
			}
			SkinControl view = (SkinControl)sender;
			int iKeyID = view.KeyID;
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "keyID:" + iKeyID.ToString());
			switch (iKeyID)
			{
			// Shutter keys come in pairs. The plain key reads the skin button's Checked state, the
			// Comp key reads the shutter component's IsOpen(), and both write the same device
			// property.
			case keyidFL1Shutter:
                TurretFilter.Instance.FL1IsOpen = skinFL1Shutter.Checked;
				break;
			case keyidFL1ShutterComp:
                TurretFilter.Instance.FL1IsOpen = shtCompFL1.IsOpen();
				break;
			case keyidFL2Shutter:
                TurretFilter.Instance.FL2IsOpen = skinFL2Shutter.Checked;
				break;
			case keyidFL2ShutterComp:
                TurretFilter.Instance.FL2IsOpen = shtCompFL2.IsOpen();
				break;
			// The Z and XY keys show or close their sub-form to match the clicked view's Checked
			// state.
			case keyidZFocus:
				if (view.Checked)
				{
					EventProcess.Instance.ShowSubForm(poFrmZFocusDrive);
				}
				else
				{
					EventProcess.Instance.CloseForm(poFrmZFocusDrive);
				}
				break;
			case keyidXYStage:
				if (view.Checked)
				{
					EventProcess.Instance.ShowSubForm(poFrmXYStage);
				}
				else
				{
					EventProcess.Instance.CloseForm(poFrmXYStage);
				}
				break;
			case keyidAllShutter:
                EPIShutter.Instance.IsShutterAll = pctDummy_EPIAll.Checked;
				break;
			case keyidEPIShutter:
                EPIShutter.Instance.IsOpen = pctDummy_EPIShutter.Checked;
				break;
			case keyidEPIShutterComp:
                EPIShutter.Instance.IsOpen = shtCompEPI.IsOpen();
				break;
			case keyidIntensilightShutter:
                Intensilight.Instance.IsOpen = skinIntensilight.Checked;
				break;
			case keyidDIAShutter:
                DIAShutter.Instance.IsOpen = pctDummy_DIAShutter.Checked;
				break;
			case keyidDIAShutterComp:
                DIAShutter.Instance.IsOpen = shtCompDIA.IsOpen();
				break;
			// The DIALamp and DIALampLight keys are two buttons for one lamp. Each sets IsOn,
			// copies its state onto the other button, enables the lamp spinner only while the lamp
			// is on, and then refreshes the light-path display.
			case keyidDIALamp:
				if (skinDIAon.Checked)
				{
                    DIALamp.Instance.IsOn = true;
					spnLamp.Enabled = true;
					skinDIALamp.Checked = true;
				}
				else
				{
                    DIALamp.Instance.IsOn = false;
					spnLamp.Enabled = false;
					skinDIALamp.Checked = false;
				}
				SetLightPath();
				break;
			case keyidDIAControl:
                DIALamp.Instance.IsControled = skinDIActrl.Checked;
				break;
			case keyidDIALampLight:
				if (skinDIALamp.Checked)
				{
                    DIALamp.Instance.IsOn = true;
					skinDIAon.Checked = true;
					spnLamp.Enabled = true;
				}
				else
				{
                    DIALamp.Instance.IsOn = false;
					skinDIAon.Checked = false;
					spnLamp.Enabled = false;
				}
				SetLightPath();
				break;
			case keyidEPILampLight:
				SetLightPath();
				break;
			case keyidManualLight:
				SetLightPath();
				break;
			// Each light-path key sets the position first, so SetLightPath then checks the
			// matching button and shows the new path name.
			case keyidBino:
                LightPath.Instance.Position = Const.LightPath.Bino;
				SetLightPath();
				break;
			case keyidFront:
                LightPath.Instance.Position = Const.LightPath.Front;
				SetLightPath();
				break;
			case keyidRear:
                LightPath.Instance.Position = Const.LightPath.Rear;
				SetLightPath();
				break;
			// The zoom key resets the zoom position to 1.0 whatever the button's state.
			case keyidZoom:
                OpticalZoom.Instance.Position = 1.0;
				break;
			case keyidPhote:
                // The photo state is written and then the button is disabled within this handler.
                DIALamp.Instance.IsPhoto = skinPhoto.Checked;
				skinPhoto.Enabled = false;
				break;
			// The preset keys only ever set IsPresetEnable to true; nothing in this handler clears
			// it.
			case keyidASPreset:
                ApertureStop.Instance.IsPresetEnable = true;
				break;
			case keyidFSPreset:
                FieldStop.Instance.IsPresetEnable = true;
				break;
			case keyidNDPreset:
                NDFilter.Instance.IsPresetEnable = true;
				break;
			// Maps the three-state button to a speed: status 0 gives speed 1, status 1 gives speed
			// 0 and status 2 gives speed 2. Any other status leaves the speed unchanged. The Y and
			// Z keys use the same mapping.
			case keyidXspeed:
				if (skinXSpeed.ButtonStatus == 0)
				{
					XStage.Instance.Speed = 1;
				}
				else if (skinXSpeed.ButtonStatus == 1)
				{
                    XStage.Instance.Speed = 0;
				}
				else if (skinXSpeed.ButtonStatus == 2)
				{
                    XStage.Instance.Speed = 2;
				}
				break;
			case keyidYspeed:
				if (skinYSpeed.ButtonStatus == 0)
				{
					YStage.Instance.Speed = 1;
				}
				else if (skinYSpeed.ButtonStatus == 1)
				{
                    YStage.Instance.Speed = 0;
				}
				else if (skinYSpeed.ButtonStatus == 2)
				{
                    YStage.Instance.Speed = 2;
				}
				break;
			case keyidZspeed:
				if (skinZSpeed.ButtonStatus == 0)
				{
					ZStage.Instance.Speed = 1;
				}
				else if (skinZSpeed.ButtonStatus == 1)
				{
                    ZStage.Instance.Speed = 0;
				}
				else if (skinZSpeed.ButtonStatus == 2)
				{
                    ZStage.Instance.Speed = 2;
				}
				break;
			case keyidHanenoke:
				// The Hanenoke state is only sent when that condenser is mounted. The value sent
				// is the button's Checked state.
				if (Condenser.Instance.HanenenokeIsMounted)
				{
                    Condenser.Instance.IsHanenoke = skinHanenoke.Checked;
				}
				break;
			default:
				break;
			}
			// The flag is set for every key, including unmatched ones, before the form is queued
			// for repaint.
			this.m_Invalidate = true;
			base.Invalidate();
		}

		/// <summary>
		/// Opens a colour dialog with the custom-colour section expanded and starting at nowColor.
		/// It returns the chosen colour on OK and nowColor unchanged on cancel, and the dialog is
		/// disposed by the using block.
		/// </summary>
		private Color SetLightColor(Color nowColor)
		{
			Color retColor = nowColor;
			using (ColorDialog dialog = new ColorDialog())
			{
				dialog.Color = nowColor;
				dialog.FullOpen = true;
				dialog.AnyColor = true;
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					retColor = dialog.Color;
				}
			}
			return retColor;
		}

		/// <summary>
		/// When a Z or XY stage sub-form hides, the toggle runs and the matching toolbar button is
		/// unchecked. Any other frmChildBase except frmSetup is closed through CloseForm, and any
		/// other sender is ignored.
		/// </summary>
		private void OnFormHide(object sender, EventArgs e)
		{
			if (sender is frmZStage)
			{
				ChangeChildFormVisible(frmMain.Buttons.ZFocus);
				skinZStage.Checked = false;
				return;
			}
			if (sender is frmXYStage)
			{
				ChangeChildFormVisible(frmMain.Buttons.XYStage);
				skinXYStage.Checked = false;
				return;
			}
			if (!(sender is frmSetup) && sender is frmChildBase)
			{
				EventProcess.Instance.CloseForm(sender as Form);
			}
		}

		private void SetAllAccessoryControlVisible()
		{
			// ulong.MaxValue has every bit set, so every accessory block below runs.
			this.SetAccessoryControlVisible(ulong.MaxValue);
		}

		/// <summary>
		/// Each block tests one mask bit and refreshes one accessory. SuspendLayout and
		/// ResumeLayout wrap the whole batch so layout runs once. The EPI-all panel, the link
		/// checkboxes and the capture-interlock panel at the end are evaluated whatever the mask.
		/// </summary>
		private void SetAccessoryControlVisible(ulong mask)
		{
			this.SuspendLayout();
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_LIGHTPATH) != 0UL)
			{
				// The light-path panel is shown in both branches; only the path sub-panel depends
				// on the light path being mounted or auto.
				if (!LightPath.Instance.IsMounted && !LightPath.Instance.IsAuto)
				{
					this.pnlLightPath.Visible = true;
					this.pnlPath.Visible = false;
				}
				else
				{
					this.pnlLightPath.Visible = true;
					this.pnlPath.Visible = true;
					this.chkPathLink.Checked = LightPath.Instance.IsLink;
					this.SetLightPath();
				}
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_TURRET1) != 0UL)
			{
                (this.cboFL1).Enabled = true;
				this.shtCompFL1.State = ShutterComponent.ShutterState.UnMount;
				if (!TurretFilter.Instance.FL1IsMounted)
				{
					this.pnlFL1.Visible = false;
				}
				else
				{
					this.pnlFL1.Visible = true;
					// Status is fetched from the device before SetFilter1 reads FL1Position to
					// select the combo item.
					TurretFilter.Instance.ReceiveFL1Status();
					this.SetFilter1();
					if (TurretFilter.Instance.FL1IsAuto)
					{
						if (TurretFilter.Instance.FL1IsOpen)
						{
							this.shtCompFL1.State = ShutterComponent.ShutterState.Open;
						}
						else
						{
							this.shtCompFL1.State = ShutterComponent.ShutterState.Close;
						}
						this.skinFL1Shutter.Visible = true;
						this.skinFL1Shutter.Checked = TurretFilter.Instance.FL1IsOpen;
					}
					else
					{
						this.cboFL1.Enabled = false;
						this.skinFL1Shutter.Visible = false;
					}
				}
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_TURRET2) != 0UL)
			{
				this.cboFL2.Enabled = true;
				this.shtCompFL2.State = ShutterComponent.ShutterState.UnMount;
				if (!TurretFilter.Instance.FL2IsMounted)
				{
					this.pnlFL2.Visible = false;
				}
				else
				{
					this.pnlFL2.Visible = true;
					TurretFilter.Instance.ReceiveFL2Status();
					this.SetFilter2();
					if (TurretFilter.Instance.FL2IsAuto)
					{
						if (TurretFilter.Instance.FL2IsOpen)
						{
							this.shtCompFL2.State = ShutterComponent.ShutterState.Open;
						}
						else
						{
							this.shtCompFL2.State = ShutterComponent.ShutterState.Close;
						}
						this.skinFL2Shutter.Visible = true;
						this.skinFL2Shutter.Checked = TurretFilter.Instance.FL2IsOpen;
					}
					else
					{
						this.cboFL2.Enabled = false;
						this.skinFL2Shutter.Visible = false;
					}
				}
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_FILTERWHEEL_BAR) != 0UL)
			{
				if (!BarrierFilterWheel.Instance.IsMounted)
				{
					this.pnlBarrier.Visible = false;
				}
				else
				{
					BarrierFilterWheel.Instance.GetStatus();
					this.SetBarrier();
					this.pnlBarrier.Visible = true;
				}
				// The barrier panel takes pnlFL2's location whether or not the barrier wheel is
				// mounted.
				this.pnlBarrier.Location = this.pnlFL2.Location;
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_NOSEPIECE) != 0UL)
			{
				// The objective combo's Enabled state follows IsAuto alone, set before and
				// independent of the mounted check.
				bool objChanger = Objective.Instance.IsAuto;
				this.cboObj.Enabled = objChanger;
				if (!Objective.Instance.IsMounted)
				{
					this.pnlObjective.Visible = false;
					this.chkObjLink.Enabled = false;
				}
				else
				{
					this.pnlObjective.Visible = true;
					this.chkObjLink.Enabled = true;
					Objective.Instance.GetStatus();
					this.chkObjLink.Checked = Objective.Instance.IsLink;
					this.SetObjective();
				}
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_CONDENSER) != 0UL)
			{
				if (!Condenser.Instance.IsMounted)
				{
					this.pnlCondenser.Visible = false;
					this.pnlHanenoke.Visible = false;
				}
				else
				{
					Condenser.Instance.GetStatus();
					this.SetCondenser();
					// When the condenser is mounted, exactly one of pnlCondenser and pnlHanenoke
					// is visible. The Hanenoke variant also syncs its button and the background
					// image.
					if (!Condenser.Instance.HanenenokeIsMounted)
					{
						this.pnlCondenser.Visible = true;
						this.pnlHanenoke.Visible = false;
					}
					else
					{
						this.pnlCondenser.Visible = false;
						this.pnlHanenoke.Visible = true;

						this.skinHanenoke.Checked = Condenser.Instance.IsHanenoke;
						this.UpdateMicroscopeImageForBackgoround();
					}
				}
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_APERTURESTOP) != 0UL)
			{
				if (!ApertureStop.Instance.IsMounted)
				{
					this.pnlApertureStop.Visible = false;
				}
				else
				{
					this.SetASStatus();
					this.pnlApertureStop.Visible = true;
				}
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_DIAFIELDSTOP) != 0UL)
			{
				if (!FieldStop.Instance.IsMounted)
				{
					this.pnlFS.Visible = false;
				}
				else
				{
					this.SetFSStatus();
					this.pnlFS.Visible = true;
				}
			}
			// Runs if either Z bit is set, and shows the focus panel if either the Z stage or the
			// Z objective is mounted.
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_ZOBJECTIVESTAGE) != 0UL || (mask & SolreZoControl.MIC_ACCESSORY_MASK_ZSTAGE) != 0UL)
			{
				if (!ZStage.Instance.ZStageIsMounted && !ZStage.Instance.ZObjectiveIsMounted)
				{
					this.pnlZFocus.Visible = false;
				}
				else
				{
					this.SetZStage();
					this.pnlZFocus.Visible = true;
				}
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_XYSTAGE) != 0UL)
			{
				// The XY panel needs both X and Y mounted; either one missing hides it.
				if (!XStage.Instance.IsMounted || !YStage.Instance.IsMounted)
				{
					this.pnlXYStage.Visible = false;
				}
				else
				{
					this.SetXYStage();
					this.pnlXYStage.Visible = true;
				}
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_OPTZOOM) != 0UL)
			{
				if (!OpticalZoom.Instance.IsMounted)
				{
					this.pnlOpticalZoom.Visible = false;
				}
				else
				{
					this.SetZoom();
					this.pnlOpticalZoom.Visible = true;
				}
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_FILTERWHEEL_EXC) != 0UL)
			{
				if (!ExciterFilterWheel.Instance.IsMounted)
				{
					this.pnlExciter.Visible = false;
				}
				else
				{
					ExciterFilterWheel.Instance.GetStatus();
					this.SetExciter();
					this.pnlExciter.Visible = true;
				}
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_SHUTTER_EPI) != 0UL)
			{
				if (!EPIShutter.Instance.IsMounted)
				{
					this.pnlEPIShutter.Visible = false;
					this.shtCompEPI.State = ShutterComponent.ShutterState.UnMount;
				}
				else
				{
					this.pctDummy_EPIShutter.Checked = EPIShutter.Instance.IsOpen;
					this.shtCompEPI.SetShutterState(EPIShutter.Instance.IsOpen);
					this.pnlEPIShutter.Visible = true;
					// A mounted EPI shutter also shows the EPI-all panel, but the check after the
					// mask blocks decides that panel's final state.
					this.pnlEPIAllShutter.Visible = true;
				}
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_INTENSILIGHT) != 0UL)
			{
				// The intensity list is reloaded before the mounted check, so the combo is
				// refilled even when unmounted; only the selection depends on mounting.
				this.SetIntensilight();
				if (!Intensilight.Instance.IsMounted)
				{
					this.pnlIntensilightND.Visible = false;
				}
				else
				{
					this.pnlIntensilightND.Visible = true;
				}
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_DIALAMP) != 0UL)
			{
				if (!DIALamp.Instance.IsMounted)
				{
					this.pnlDIALamp.Visible = false;
				}
				else
				{
					this.pnlDIALamp.Visible = true;
					this.SetDiaLamp();
				}
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_SHUTTER_DIA) != 0UL)
			{
				if (!DIAShutter.Instance.IsMounted)
				{
					this.pnlDIAShutter.Visible = false;
					this.shtCompDIA.State = ShutterComponent.ShutterState.UnMount;
				}
				else
				{
					this.pctDummy_DIAShutter.Checked = DIAShutter.Instance.IsOpen;
					this.shtCompDIA.SetShutterState(DIAShutter.Instance.IsOpen);
					this.pnlDIAShutter.Visible = true;
				}
			}
			if ((mask & SolreZoControl.MIC_ACCESSORY_MASK_NDFILTER) != 0UL)
			{
				if (!NDFilter.Instance.IsMounted)
				{
					this.pnlNDWheel.Visible = false;
				}
				else
				{
					this.SetNDWheelStatus();
					this.pnlNDWheel.Visible = true;
				}
			}
			// Not gated by the mask: the EPI-all panel is visible if any of the EPI shutter, the
			// FL1 turret or the Intensilight is mounted.
			if (!EPIShutter.Instance.IsMounted && !TurretFilter.Instance.FL1IsMounted && !Intensilight.Instance.IsMounted)
			{
				this.pnlEPIAllShutter.Visible = false;
			}
			else
			{
				this.pnlEPIAllShutter.Visible = true;
				this.pctDummy_EPIAll.Checked = EPIShutter.Instance.IsShutterAll;

			}

			// The three link checkboxes are shown only on Ni_E with a mounted objective and are
			// hidden on every other type.
			bool isLinkVisible = false;
			
			SystemSetting.MicroscopeType microscopeType = SystemSetting.Instance.GetMicroscopeType();
			
			if (microscopeType == SystemSetting.MicroscopeType.Ni_E)
			{
				
				isLinkVisible = Objective.Instance.IsMounted;
			}
			
			this.chkObjLink.Visible = isLinkVisible;
			this.chkPathLink.Visible = isLinkVisible;
			this.chkZoomLink.Visible = isLinkVisible;


			if (microscopeType == SystemSetting.MicroscopeType.Ni_E)
			{
				// The non-short-circuit | reads all three getters. The panel shows if either
				// turret or the light path is auto.
				this.pnlCaptureInterlock.Visible = (TurretFilter.Instance.FL1IsAuto | TurretFilter.Instance.FL2IsAuto | LightPath.Instance.IsAuto);
			}
			else
			{
				this.pnlCaptureInterlock.Visible = false;
			}
			this.ResumeLayout();
		}

		/// <summary>
		/// Positions are shown in um to three decimals, for example 1234.5 becomes "1234.500um".
		/// Spinner bounds come from the RangeLog limits and the step from Step.
		/// </summary>
		private void SetXYStage()
		{
			this.txtXStage.Text = string.Format("{0:0.000}um", XStage.Instance.Position);
			this.txtYStage.Text = string.Format("{0:0.000}um", YStage.Instance.Position);
			this.spnXStage.Maximum = XStage.Instance.RangeLogUpper;
			this.spnXStage.Minimum = XStage.Instance.RangeLogLower;
			this.spnXStage.Value = XStage.Instance.Position;
			this.spnXStage.ChangeValue = XStage.Instance.Step;
			this.spnYStage.Maximum = YStage.Instance.RangeLogUpper;
			this.spnYStage.Minimum = YStage.Instance.RangeLogLower;
			this.spnYStage.Value = YStage.Instance.Position;
			this.spnYStage.ChangeValue = YStage.Instance.Step;
		}

		private void SetZStage()
		{
			this.txtZFocus.Text = string.Format("{0:0.000}um", ZStage.Instance.Position);
			this.spnZFocus.Maximum = ZStage.Instance.RangeLogUpper;
			this.spnZFocus.Minimum = ZStage.Instance.RangeLogLower;
			this.spnZFocus.Value = ZStage.Instance.Position;
			this.spnZFocus.ChangeValue = ZStage.Instance.Step;
		}

		/// <summary>
		/// Rebuilds the nosepiece list and then selects Position - 1, so position 3 selects item 2.
		/// The preset buttons are re-evaluated afterwards.
		/// </summary>
		private void SetObjective()
		{
			this.cboObj.Items.Clear();
            this.cboObj.Items.AddRange(Objective.Instance.GetNosepieceDispName());
			if (Objective.Instance.IsMounted)
			{
                (this.cboObj).SelectedIndex = Objective.Instance.Position - 1;
			}
			this.EnablePresetsButton();
		}

		/// <summary>
		/// The same 1-based mapping applies: the list is rebuilt first and FL1Position picks the
		/// item. An unmounted turret leaves the combo with no selection set here.
		/// </summary>
		private void SetFilter1()
		{
			this.cboFL1.Items.Clear();
			this.cboFL1.Items.AddRange(TurretFilter.Instance.GetFL1NameListWithIndex());
			if (TurretFilter.Instance.FL1IsMounted)
			{
                (this.cboFL1).SelectedIndex = TurretFilter.Instance.FL1Position - 1;
			}
		}

		/// <summary>
		/// Same pattern as SetFilter1, using the second turret's list and FL2Position.
		/// </summary>
		private void SetFilter2()
		{
			this.cboFL2.Items.Clear();
			this.cboFL2.Items.AddRange(TurretFilter.Instance.GetFL2NameListWithIndex());
			if (TurretFilter.Instance.FL2IsMounted)
			{
                (this.cboFL2).SelectedIndex = TurretFilter.Instance.FL2Position - 1;
			}
		}

		/// <summary>
		/// Rebuilds the exciter list and selects Position - 1 only when the wheel is mounted.
		/// </summary>
		private void SetExciter()
		{
			this.cboEX.Items.Clear();
			this.cboEX.Items.AddRange(ExciterFilterWheel.Instance.GetNameListWithIndex());
			if (ExciterFilterWheel.Instance.IsMounted)
			{
                (this.cboEX).SelectedIndex = ExciterFilterWheel.Instance.Position - 1;
			}
		}

		/// <summary>
		/// Rebuilds the barrier list and selects Position - 1 only when the wheel is mounted.
		/// </summary>
		private void SetBarrier()
		{
			this.cboBA.Items.Clear();
			this.cboBA.Items.AddRange(BarrierFilterWheel.Instance.GetNameListWithIndex());
			if (BarrierFilterWheel.Instance.IsMounted)
			{
                (this.cboBA).SelectedIndex = BarrierFilterWheel.Instance.Position - 1;
			}
		}

		/// <summary>
		/// Rebuilds the condenser list and selects Position - 1 only when the condenser is mounted.
		/// </summary>
		private void SetCondenser()
		{
			this.cboCondenser.Items.Clear();
			this.cboCondenser.Items.AddRange(Condenser.Instance.GetNameListWithIndex());
			if (Condenser.Instance.IsMounted)
			{
                (this.cboCondenser).SelectedIndex = Condenser.Instance.Position - 1;
			}
		}

		/// <summary>
		/// Unlike the stages, the zoom spinner uses the RangePhys limits. The text has one decimal,
		/// so 2 becomes "2.0x".
		/// </summary>
		private void SetZoom()
		{
			this.spnZoom.Maximum = OpticalZoom.Instance.RangePhysUpper;
			this.spnZoom.Minimum = OpticalZoom.Instance.RangePhysLower;
			this.spnZoom.Value = OpticalZoom.Instance.Position;
			this.spnZoom.ChangeValue = OpticalZoom.Instance.Step;
			this.txtZoom.Text = string.Format("{0:0.0}x", OpticalZoom.Instance.Position);
            this.chkZoomLink.Checked = OpticalZoom.Instance.IsLink;
        }

		private void SetIntensilight()
		{
			this.cboINTS_ND.Items.Clear();
			this.cboINTS_ND.Items.AddRange(Intensilight.Instance.GetINTSQuantityListWithIndex());
			if (Intensilight.Instance.IsMounted)
			{
                (this.cboINTS_ND).SelectedIndex = Intensilight.Instance.Position - 1;
			}
		}

		/// <summary>
		/// Button and text updates are skipped in sleep mode, but the repaint flag is set either
		/// way. A position outside the three cases leaves the buttons unchanged and still updates
		/// the path name.
		/// </summary>
		private void SetLightPath()
		{
			if (!NiControls.Instance.IsSleepMode)
			{
				switch (LightPath.Instance.Position)
				{
				case Const.LightPath.Front:
					this.skinFront.Checked = true;
					break;
				case Const.LightPath.Bino:
					this.skinBino.Checked = true;
					break;
				case Const.LightPath.Rear:
					this.skinRear.Checked = true;
					break;
				}
				this.txtPath.Text = LightPath.Instance.GetLightPathName();
			}
			this.m_Invalidate = true;
		}
	}
}
