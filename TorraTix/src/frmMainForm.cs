/*
 * Event handlers of the main microscope-control window turn mouse, keyboard, combo-box and list
 * actions into device commands. The four spin handlers share MoveUpDown: a "Mouse_Down" event
 * fixes the direction, and later events move the lamp, zoom, field stop or aperture stop by one or
 * more Step units in that direction. Key handling is split between KeyDown and KeyUp through the
 * fields KeyCodeIndex, JudgeFunc, _downKeyData, _keyDownJobId, _keyHoldDown and KeyFncTimer;
 * KeyDown records the pressed key and may start a 500 ms timer, and KeyUp runs, aborts or posts
 * the matching job. Double-clicking the machine list reopens the device and rebuilds the forms
 * behind a splash window.
 */
using MisaRo;
using TorraTix.Common;
using TorraTix.Models;
using TorraTix.Wrapper;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using static TorraTix.Wrapper.LightPath;
using static TorraTix.Wrapper.SystemSetting;
using static TorraTix.Wrapper.KeyFuncMgr;
using Microsoft.Win32;
using System.Collections.Specialized;
using TorraTix.Properties;

namespace TorraTix
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Direction comes from comparing the spin value with the lamp value at "Mouse_Down".
		/// "Mouse_Up" applies one step, five Steps on Ci_E. Any other property name applies a
		/// bigger jump: 105 Steps on Ci_E, otherwise 5. It is clamped to the physical limit on the
		/// side of travel. Example: Value 100, Step 1, upper limit 120, direction +1 on Ci_E gives
		/// 100 + 105 = 205, which is clamped to 120.
		/// </summary>
		private void spnLamp_MouseChanged(object sender, PropertyChangedEventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "PropertyName:" + e.PropertyName);

			if (e.PropertyName == "Mouse_Down")
			{
				// A spin value below the lamp's current value means the user pressed the down
				// arrow, so the direction is -1; an equal or higher value gives +1.
				if (spnLamp.Value < DIALamp.Instance.Value)
				{
					this.MoveUpDown = -1;
				}
				else
				{
					this.MoveUpDown = 1;
				}
			}
			else if (e.PropertyName == "Mouse_Up")
			{
				int r;
				if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_E) {
					r = 5 * DIALamp.Instance.Step * this.MoveUpDown;
				} else {
					r = DIALamp.Instance.Step * this.MoveUpDown;
				}
				// This single step is written without a range check in this method.
				DIALamp.Instance.Value = DIALamp.Instance.Value + r;
			}
			else
			{
				int r;
				if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_E) {
					r = 105 * DIALamp.Instance.Step * this.MoveUpDown;
				} else {
					r = 5 * DIALamp.Instance.Step * this.MoveUpDown;
				}
				int v = DIALamp.Instance.Value + r;
				if (this.MoveUpDown == 1)
				{
					// Only the limit in the direction of travel is checked; a downward move is
					// never compared with RangePhysUpper, and an upward move never with
					// RangePhysLower.
					if (DIALamp.Instance.RangePhysUpper < v)
					{
						v = DIALamp.Instance.RangePhysUpper;
					}
				}
				else
				{
					if (DIALamp.Instance.RangePhysLower > v)
					{
						v = DIALamp.Instance.RangePhysLower;
					}
				}
				DIALamp.Instance.Value = v;
			}
		}

		/// <summary>
		/// "Mouse_Up" moves the zoom one Step and any other event moves it 2 Steps, and both are
		/// clamped to the physical range on the side of travel. Example: Position 3.0, Step 0.5,
		/// upper 3.2, direction +1: one Step gives 3.5, clamped to 3.2.
		/// </summary>
		private void spnZoom_MouseChanged(object sender, PropertyChangedEventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "PropertyName:" + e.PropertyName);

			if (e.PropertyName == "Mouse_Down")
			{
				// Direction is fixed at "Mouse_Down" and reused by the following events until the
				// next press.
				if (spnZoom.Value < OpticalZoom.Instance.Position)
				{
					this.MoveUpDown = -1;
				}
				else
				{
					this.MoveUpDown = 1;
				}
			}
			else if (e.PropertyName == "Mouse_Up")
			{
				double r = OpticalZoom.Instance.Step * this.MoveUpDown;
				double st = OpticalZoom.Instance.Position + r;
				if (this.MoveUpDown == 1)
				{
					if (OpticalZoom.Instance.RangePhysUpper < st)
					{
						st = OpticalZoom.Instance.RangePhysUpper;
					}
				}
				else
				{
					if (OpticalZoom.Instance.RangePhysLower > st)
					{
						st = OpticalZoom.Instance.RangePhysLower;
					}
				}
				OpticalZoom.Instance.Position = st;
			}
			else
			{
				double r = 2 * OpticalZoom.Instance.Step * this.MoveUpDown;
				double st = OpticalZoom.Instance.Position + r;
				if (this.MoveUpDown == 1)
				{
					if (OpticalZoom.Instance.RangePhysUpper < st)
					{
						st = OpticalZoom.Instance.RangePhysUpper;
					}
				}
				else
				{
					if (OpticalZoom.Instance.RangePhysLower > st)
					{
						st = OpticalZoom.Instance.RangePhysLower;
					}
				}
				OpticalZoom.Instance.Position = st;
			}
		}

		/// <summary>
		/// Same pattern for the field stop. "Mouse_Up" adds one Step with no clamping. Any other
		/// event adds 5 Steps, clamped on the side of travel.
		/// </summary>
		private void spnFS_MouseChanged(object sender, PropertyChangedEventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "PropertyName:" + e.PropertyName);

			if (e.PropertyName == "Mouse_Down")
			{
				if (spnFS.Value < FieldStop.Instance.Position)
				{
					this.MoveUpDown = -1;
				}
				else
				{
					this.MoveUpDown = 1;
				}
			}
			else if (e.PropertyName == "Mouse_Up")
			{
				double r = FieldStop.Instance.Step * this.MoveUpDown;
				FieldStop.Instance.Position = FieldStop.Instance.Position + r;
			}
			else
			{
				double r = 5 * FieldStop.Instance.Step * this.MoveUpDown;
				double st = FieldStop.Instance.Position + r;
				if (this.MoveUpDown == 1)
				{
					if (FieldStop.Instance.RangePhysUpper < st)
					{
						st = FieldStop.Instance.RangePhysUpper;
					}
				}
				else
				{
					if (FieldStop.Instance.RangePhysLower > st)
					{
						st = FieldStop.Instance.RangePhysLower;
					}
				}
				FieldStop.Instance.Position = st;
			}
		}

		/// <summary>
		/// Same pattern for the aperture stop: one Step unclamped on "Mouse_Up", otherwise 5 Steps
		/// clamped to the physical range.
		/// </summary>
		private void spnAS_MouseChanged(object sender, PropertyChangedEventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "PropertyName:" + e.PropertyName);

			if (e.PropertyName == "Mouse_Down")
			{
				if (spnAS.Value < ApertureStop.Instance.Position)
				{
					this.MoveUpDown = -1;
				}
				else
				{
					this.MoveUpDown = 1;
				}
			}
			else if (e.PropertyName == "Mouse_Up")
			{
				double r = ApertureStop.Instance.Step * this.MoveUpDown;
				ApertureStop.Instance.Position = ApertureStop.Instance.Position + r;
			}
			else
			{
				double r = 5 * ApertureStop.Instance.Step * this.MoveUpDown;
				double st = ApertureStop.Instance.Position + r;
				if (this.MoveUpDown == 1)
				{
					if (ApertureStop.Instance.RangePhysUpper < st)
					{
						st = ApertureStop.Instance.RangePhysUpper;
					}
				}
				else
				{
					if (ApertureStop.Instance.RangePhysLower > st)
					{
						st = ApertureStop.Instance.RangePhysLower;
					}
				}
				ApertureStop.Instance.Position = st;
			}
		}

		/// <summary>
		/// Combo indices are 0-based and device positions are 1-based. With no selection
		/// SelectedIndex is -1, giving 0, which the guard skips. Unlike the other combos, the
		/// objective change is posted to the background worker as OBJ_POS instead of being set
		/// directly.
		/// </summary>
		private void cboObj_SelectionChangeCommitted(object sender, EventArgs e)
		{
			int selectIndex = this.cboObj.SelectedIndex + 1;
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Index:" + selectIndex.ToString());

			if (selectIndex > 0)
			{
				SetbgWorker(Const.Message.OBJ_POS, selectIndex);
			}
		}

		/// <summary>
		/// Selecting item n sets FL2 turret position n+1; a missing selection gives 0 and is
		/// ignored.
		/// </summary>
		private void cboFL2_SelectionChangeCommitted(object sender, EventArgs e)
		{
			int selectIndex = this.cboFL2.SelectedIndex + 1;
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Index:" + selectIndex.ToString());

			if (selectIndex > 0)
			{
				TurretFilter.Instance.FL2Position = selectIndex;
			}
		}

		private void cboFL1_SelectionChangeCommitted(object sender, EventArgs e)
		{
			int selectIndex = this.cboFL1.SelectedIndex + 1;
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Index:" + selectIndex.ToString());

			if (selectIndex > 0)
			{
				TurretFilter.Instance.FL1Position = selectIndex;
			}
		}

		/// <summary>
		/// Same 1-based mapping as the other combos, applied straight to the condenser position.
		/// </summary>
		private void cboCondenser_SelectionChangeCommitted(object sender, EventArgs e)
		{
			int selectIndex = this.cboCondenser.SelectedIndex + 1;
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Index:" + selectIndex.ToString());

			if (selectIndex > 0)
			{
				Condenser.Instance.Position = selectIndex;
			}
		}

		private void cboEX_SelectionChangeCommitted(object sender, EventArgs e)
		{
			int selectIndex = this.cboEX.SelectedIndex + 1;
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Index:" + selectIndex.ToString());

			if (selectIndex > 0)
			{
				ExciterFilterWheel.Instance.Position = selectIndex;
			}
		}

		private void cboINTS_ND_SelectionChangeCommitted(object sender, EventArgs e)
		{
			int selectIndex = this.cboINTS_ND.SelectedIndex + 1;
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Index:" + selectIndex.ToString());

			if (selectIndex > 0)
			{
				Intensilight.Instance.Position = selectIndex;
			}
		}

		private void cboBA_SelectionChangeCommitted(object sender, EventArgs e)
		{
			int selectIndex = this.cboBA.SelectedIndex + 1;
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Index:" + selectIndex.ToString());

			if (selectIndex > 0)
			{
				BarrierFilterWheel.Instance.Position = selectIndex;
			}
		}

		private void cboObj_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Maps a key to a KeyCode index, asks KeyFuncMgr what kind of function it has, and
		/// remembers the key and its job until KeyUp. Continuous jobs start a 500 ms timer so KeyUp
		/// can tell a tap from a hold.
		/// </summary>
		private void frmMain_KeyDown(object sender, KeyEventArgs e)
		{
			if (!this.Enabled)
			{
				return;
			}

			Control activeCtrl = ActiveControl;
			// The type test is exact, so only a CSCombBox itself is checked. While its drop-down
			// is open, keys are left to the list.
			if (activeCtrl != null && activeCtrl.GetType() == typeof(CSCombBox))
			{
				CSCombBox cbox = (CSCombBox)activeCtrl;
				if (cbox.VisibleDropDownList)
				{
					return;
				}
			}

			// KeyData includes modifier bits, so only the bare key matches: Shift+PageUp, for
			// example, falls to -1 and is ignored.
			if (e.KeyData == Keys.PageUp)
			{
				KeyCodeIndex = (int)KeyCode.KEY_Z_UP;

			}
			else if (e.KeyData == Keys.PageDown)
			{
				KeyCodeIndex = (int)KeyCode.KEY_Z_DOWN;

			}
			else if (e.KeyData == Keys.Up)
			{
				// Up maps to KEY_Y_DOWN and Down to KEY_Y_UP; the Y direction is the reverse of
				// the arrow's name.
				KeyCodeIndex = (int)KeyCode.KEY_Y_DOWN;

			}
			else if (e.KeyData == Keys.Down)
			{
				KeyCodeIndex = (int)KeyCode.KEY_Y_UP;

			}
			else if (e.KeyData == Keys.Left)
			{
				KeyCodeIndex = (int)KeyCode.KEY_X_DOWN;

			}
			else if (e.KeyData == Keys.Right)
			{
				KeyCodeIndex = (int)KeyCode.KEY_X_UP;

			}
			else if (e.KeyData == Keys.Home)
			{
				KeyCodeIndex = (int)KeyCode.KEY_Z_ESC_RET;

			}
			else if (e.KeyData == Keys.End)
			{
				KeyCodeIndex = (int)KeyCode.KEY_XY_ESC_RET;

			}
			else if (e.KeyData == Keys.F5)
			{
				KeyCodeIndex = (int)KeyCode.KEY_REV_OBJ;
			}
			else if (e.KeyData == Keys.F6)
			{
				KeyCodeIndex = (int)KeyCode.KEY_REV_POS_CW;
			}
			else if (e.KeyData == Keys.F7)
			{
				KeyCodeIndex = (int)KeyCode.KEY_REV_POS_CCW;
			}
			else if (e.KeyData == Keys.F8)
			{
				// F8 and F11 take their index from KeyFuncItem, not from KeyCode like the other
				// keys.
				KeyCodeIndex = (int)KeyFuncItem.F8;
			}
			else if (e.KeyData == Keys.F9)
			{
				KeyCodeIndex = (int)KeyCode.KEY_ATTE;
			}
			else if (e.KeyData == Keys.F10)
			{
				KeyCodeIndex = (int)KeyCode.KEY_DIA_AIS;
			}
			else if (e.KeyData == Keys.F11)
			{
				KeyCodeIndex = (int)KeyFuncItem.F11;
			}
			else if (e.KeyData == Keys.F12)
			{
				KeyCodeIndex = (int)KeyCode.KEY_REAR;
			}
			else
			{
				KeyCodeIndex = -1;
			}

			if (KeyCodeIndex == -1)
			{
				return;
			}

			if (VectorRunFlg) {
				return;
			}

			// A result of 0 means no function is assigned to this key, so the press is ignored.
			JudgeFunc = KeyFuncMgr.Instance.CheckFunc(KeyCodeIndex);
			if (JudgeFunc == 0)
			{
				return;
			}

			// Repeated key-down events for a key already held return here, so the timer is not
			// restarted by auto-repeat.
			if (this._downKeyData == e.KeyData)
			{
				return;
			}

			// A timer still running belongs to a different key pressed earlier. It is stopped, and
			// if that key had become a hold, its stage vector is aborted. Z jobs abort ZStage, and
			// both X and Y jobs abort XStage.
			if (this.KeyFncTimer.Enabled)
			{
				this.KeyFncTimer.Enabled = false;

				if (this._keyHoldDown)
				{
					if (this._keyDownJobId == JobIdItem.Z_UP || this._keyDownJobId == JobIdItem.Z_DOWN)
					{
						ZStage.Instance.AbortVector();
					}
					else if (
						this._keyDownJobId == JobIdItem.X_UP ||
						this._keyDownJobId == JobIdItem.X_DOWN ||
						this._keyDownJobId == JobIdItem.Y_UP ||
						this._keyDownJobId == JobIdItem.Y_DOWN)
					{
						XStage.Instance.AbortVector();
					}

					this._keyHoldDown = false;
				}
			}

			this.poKeyFuncList = KeyFuncMgr.Instance.RefKeyFuncList();

			this._downKeyData = e.KeyData;
			// The job comes from KeyFuncMgr's current list, indexed by the same KeyCodeIndex
			// passed to CheckFunc.
			this._keyDownJobId = (JobIdItem)this.poKeyFuncList[KeyCodeIndex];

			bool bStartWaitForKeyup = false;
			// MOVE_CONT waits for key-up only for the six X, Y and Z jobs; RNG_CONT always waits;
			// ONCE jobs start no timer and act on key-up.
			if (JudgeFunc == (int)KeyFuncMgr.JudgeFuncItem.MOVE_CONT)
			{
				if (this._keyDownJobId == JobIdItem.Z_UP || this._keyDownJobId == JobIdItem.Z_DOWN)
				{
					bStartWaitForKeyup = true;
				}
				else if (this._keyDownJobId == JobIdItem.X_UP || this._keyDownJobId == JobIdItem.X_DOWN)
				{
					bStartWaitForKeyup = true;
				}
				else if (this._keyDownJobId == JobIdItem.Y_UP || this._keyDownJobId == JobIdItem.Y_DOWN)
				{
					bStartWaitForKeyup = true;
				}
			}
			else if (JudgeFunc == (int)KeyFuncMgr.JudgeFuncItem.RNG_CONT)
			{
				bStartWaitForKeyup = true;
			}

			if (bStartWaitForKeyup)
			{
				this._keyHoldDown = false;

				// The hold flag starts false for each new press, and the timer is armed for 500
				// ms.
				this.KeyFncTimer.Interval = 500;
				this.KeyFncTimer.Enabled = true;
			}

		}

		private void frmMain_KeyUp(object sender, KeyEventArgs e)
		{
			// _downKeyData is cleared only when its own key is released, so a key-up for any other
			// key, such as a modifier, does nothing here.
			if (this._downKeyData != Keys.None)
			{
				if (this._downKeyData == e.KeyData)
				{
					// The judge is looked up again from the stored key, not taken from JudgeFunc,
					// which a later key-down may have changed.
					int keyFuncItem = KeyFuncMgr.Instance.GetKeyFuncItem(this._downKeyData);
					int nJudgeFunc = KeyFuncMgr.Instance.CheckFunc(keyFuncItem);

					if (nJudgeFunc == (int)KeyFuncMgr.JudgeFuncItem.MOVE_CONT)
					{
						// For an axis move, the timer is stopped first. If the key had become a
						// hold, the running vector move is aborted; otherwise RunFunc is called
						// once with 0 for this job.
						if (this._keyDownJobId == JobIdItem.Z_UP || this._keyDownJobId == JobIdItem.Z_DOWN)
						{
							this.KeyFncTimer.Enabled = false;
							if (this._keyHoldDown)
							{
								ZStage.Instance.AbortVector();
							}
							else
							{
								KeyFuncMgr.Instance.RunFunc(0, (int)this._keyDownJobId);
							}
						}
						else if (
							this._keyDownJobId == JobIdItem.X_UP ||
							this._keyDownJobId == JobIdItem.X_DOWN ||
							this._keyDownJobId == JobIdItem.Y_UP ||
							this._keyDownJobId == JobIdItem.Y_DOWN)
						{
							this.KeyFncTimer.Enabled = false;
							if (this._keyHoldDown)
							{
								XStage.Instance.AbortVector();
							}
							else
							{
								KeyFuncMgr.Instance.RunFunc(0, (int)this._keyDownJobId);
							}
						}
						else
						{
							// A MOVE_CONT job outside the six axis jobs runs once and leaves the
							// timer alone.
							KeyFuncMgr.Instance.RunFunc(0, (int)this._keyDownJobId);
						}
					}
					else if (nJudgeFunc == ((int)KeyFuncMgr.JudgeFuncItem.RNG_CONT))
					{
						// A held RNG_CONT key runs nothing on release; a short tap runs the job
						// once. In both cases the timer stops.
						if (!this._keyHoldDown)
						{
							KeyFuncMgr.Instance.RunFunc(0, (int)this._keyDownJobId);
						}

						this.KeyFncTimer.Enabled = false;
					}
					else if (nJudgeFunc == ((int)KeyFuncMgr.JudgeFuncItem.ONCE))
					{
						// ONCE jobs are posted to the background worker. REVO_CW sends
						// OBJ_TO_LOWER and REVO_CCW sends OBJ_TO_UPPER; REVO_n sends OBJ_POS with
						// n.
						if (this._keyDownJobId == JobIdItem.REVO_CW)
						{
							SetbgWorker(Const.Message.OBJ_TO_LOWER, 0);
						}
						else if (this._keyDownJobId == JobIdItem.REVO_CCW)
						{
							SetbgWorker(Const.Message.OBJ_TO_UPPER, 0);
						}
						else if (this._keyDownJobId == JobIdItem.REVO_1)
						{
							SetbgWorker(Const.Message.OBJ_POS, 1);
						}
						else if (this._keyDownJobId == JobIdItem.REVO_2)
						{
							SetbgWorker(Const.Message.OBJ_POS, 2);
						}
						else if (this._keyDownJobId == JobIdItem.REVO_3)
						{
							SetbgWorker(Const.Message.OBJ_POS, 3);
						}
						else if (this._keyDownJobId == JobIdItem.REVO_4)
						{
							SetbgWorker(Const.Message.OBJ_POS, 4);
						}
						else if (this._keyDownJobId == JobIdItem.REVO_5)
						{
							SetbgWorker(Const.Message.OBJ_POS, 5);
						}
						else if (this._keyDownJobId == JobIdItem.REVO_6)
						{
							SetbgWorker(Const.Message.OBJ_POS, 6);
						}
						else if (this._keyDownJobId == JobIdItem.REVO_7)
						{
							SetbgWorker(Const.Message.OBJ_POS, 7);
						}
						else if (this._keyDownJobId == JobIdItem.RECALL_1)
						{
							// A recall is posted only when ModeInterlock reports that mode as
							// enabled; otherwise the key does nothing.
							if (ModeInterlock.Instance.GetEnable(ModeInterlock.ModeIDRecall.Recall1))
							{
								SetbgWorker(Const.Message.INTERLOCK, 1);
							}
						}
						else if (this._keyDownJobId == JobIdItem.RECALL_2)
						{
							if (ModeInterlock.Instance.GetEnable(ModeInterlock.ModeIDRecall.Recall2))
							{
								SetbgWorker(Const.Message.INTERLOCK, 2);
							}
						}
						else if (this._keyDownJobId == JobIdItem.RECALL_3)
						{
							if (ModeInterlock.Instance.GetEnable(ModeInterlock.ModeIDRecall.Recall3))
							{
								SetbgWorker(Const.Message.INTERLOCK, 3);
							}
						}
						else if (this._keyDownJobId == JobIdItem.RECALL_4)
						{
							if (ModeInterlock.Instance.GetEnable(ModeInterlock.ModeIDRecall.Recall4))
							{
								SetbgWorker(Const.Message.INTERLOCK, 4);
							}
						}
						else if (this._keyDownJobId == JobIdItem.RECALL_5)
						{
							if (ModeInterlock.Instance.GetEnable(ModeInterlock.ModeIDRecall.Recall5))
							{
								SetbgWorker(Const.Message.INTERLOCK, 5);
							}
						}
						else if (this._keyDownJobId == JobIdItem.RECALL_6)
						{
							if (ModeInterlock.Instance.GetEnable(ModeInterlock.ModeIDRecall.Recall6))
							{
								SetbgWorker(Const.Message.INTERLOCK, 6);
							}
						}
						else if (this._keyDownJobId == JobIdItem.RECALL_7)
						{
							if (ModeInterlock.Instance.GetEnable(ModeInterlock.ModeIDRecall.Recall7))
							{
								SetbgWorker(Const.Message.INTERLOCK, 7);
							}
						}
						else if (this._keyDownJobId == JobIdItem.RECALL_8)
						{
							if (ModeInterlock.Instance.GetEnable(ModeInterlock.ModeIDRecall.Recall8))
							{
								SetbgWorker(Const.Message.INTERLOCK, 8);
							}
						}
						else if (this._keyDownJobId == JobIdItem.Z_ESC_RET)
						{
							// Toggles: if the Z stage is escaped, 0 is sent, otherwise 1.
							int messageId = Const.Message.ZStageEscape;
							int escape;
							if (ZStage.Instance.IsEscaped)
							{
								escape = 0;
							}
							else
							{
								escape = 1;
							}
							SetbgWorker((short)messageId, escape);
						}
						else
						{
							// Every other ONCE job lands here and toggles the XY escape the same
							// way, from XStage.IsEscaped.
							int messageId = Const.Message.XStageEscape;
							int escape;
							if (XStage.Instance.IsEscaped)
							{
								escape = 0;
							}
							else
							{
								escape = 1;
							}
							SetbgWorker((short)messageId, escape);
						}
					}

					// Cleared for every judge value, even one not handled above, so the next press
					// of this key passes the repeat check in KeyDown.
					this._downKeyData = Keys.None;
				}
			}

			// This check runs on every key-up, separately from the block above. XOR removes the
			// three modifier bits when all are set. Example: Home|Alt|Shift|Control XOR
			// Alt|Shift|Control gives Home. The e.Alt, e.Control and e.Shift tests then require
			// all three held, so only Ctrl+Alt+Shift+Home matches.
			if ((e.KeyData ^ (Keys.Alt | Keys.Shift | Keys.Control)) == Keys.Home && e.Alt && e.Control && e.Shift)
			{
				if (MessageBox.Show(this, "Initializing all data.", "Setup", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Initilize");

					// Child forms are closed before the preset call, and the worker is stopped
					// before the application exits. Cancelling the first box leaves everything
					// unchanged.
					CloseAllChildForm();

					SystemSetting.Instance.IsPreset();

					if (MessageBox.Show(this, "Please turn off the power supply of the microscope.", "Setup", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
					{
						StopWorker();
						Application.Exit();
					}
				}
			}
		}

		private void lstMachine_KeyDown(object sender, KeyEventArgs e)
		{
			// Marking the arrow keys handled stops the list from changing selection with them.
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
			{
				e.Handled = true;
			}
		}

		private void lstMachine_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// The list is 0-based and DeviceIndex is 1-based; double-clicking the device already
			// open does nothing.
			int selectIndex = this.lstMachine.SelectedIndex + 1;
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Index:" + selectIndex.ToString());

			if (SystemSetting.Instance.DeviceIndex != selectIndex)
			{
				// The default button is No. Answering No puts the list selection back on the open
				// device.
				if (MessageBox.Show(this, "Change " + this.lstMachine.SelectedItem.ToString() + " ?", "change Device ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					this.Visible = false;
					CloseAllChildForm();

					// With these two handlers detached, they do not run during the reconnection
					// below.
					ValueChanged -= new PropertyChangedEventHandler(AccessoryPropertyChanged);
					LightPath.Instance.OnUpdateMicSetting -= new LightPath.delegateUpdateMicSetting(UpdateMicSettingImage);

					frmNewSplash splash = new frmNewSplash();
					// ShowDialog blocks, so the splash runs on its own STA thread, which Windows
					// Forms needs. It is a background thread so it cannot keep the process alive.
					Thread newWindowthread = new Thread(
						new ThreadStart(() =>
						{
							splash.ShowDialog();
						})
					);
					newWindowthread.SetApartmentState(ApartmentState.STA);
					newWindowthread.IsBackground = true;
					newWindowthread.Start();
					splash.UpdateStatusMessage("Connecting Microscope");

					if (SystemSetting.Instance.OpenMicroScope(selectIndex))
					{
						// Ci_E and Ci_Lplus get the fixed pattern PATH_PATTER1, whose four codes
						// are saved and applied. Other types let the user choose the light path in
						// a modal dialog. Both store the accessory mask.
						if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_E || SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_Lplus)
						{
							Settings.Default.ConnectedAccesoryMask = SystemSetting.Instance.ConnnectedAccesoryMask;
							Settings.Default.LigthPathPattern = PATH_PATTER1;
							enLightPathCode[] enPattern = lightPathPatternDict[PATH_PATTER1];
							LightPath.Instance.SetLightPathSetting(enPattern[0], enPattern[1], enPattern[2], enPattern[3]);
						}
						else
						{
							Settings.Default.ConnectedAccesoryMask = SystemSetting.Instance.ConnnectedAccesoryMask;
							// Owned by the splash so that it shows above it, as at start.
							using (frmLightPathSetting frmLigthPathSetting = new frmLightPathSetting())
							{
								frmLigthPathSetting.ShowDialog(splash);
							}
						}
						// Null position lists become empty collections so that later code can use
						// them.
						if (Settings.Default.PositionXList == null)
						{
							Settings.Default.PositionXList = new StringCollection();
						}

						if (Settings.Default.PositionYList == null)
						{
							Settings.Default.PositionYList = new StringCollection();
						}

						Console.WriteLine(String.Format("###ReadDB Start###"));
						splash.UpdateStatusMessage("Read Microscope DataBase");
						SystemSetting.Instance.ReadDB();
						splash.UpdateStatusMessage("Check Microscope Accessory");
						// Ci_E and Ci_Lplus skip the mode interlock status; every type reads the
						// capture interlock status.
						if (SystemSetting.Instance.GetMicroscopeType() != SystemSetting.MicroscopeType.Ci_E && SystemSetting.Instance.GetMicroscopeType() != SystemSetting.MicroscopeType.Ci_Lplus)
						{
							ModeInterlock.Instance.ReceiveStatus();
						}
						CaptureInterlock.Instance.ReceiveStatus();
						// If either the Z stage or the Z objective is mounted, the Z and XY
						// setting forms rebuild their controls for the new device.
						if (ZStage.Instance.ZStageIsMounted | ZStage.Instance.ZObjectiveIsMounted)
						{
							ZStage.Instance.ReConstructControl();
							poFrmZLimitSetting.ReConstructControlSetting();
							poFrmFocusSetting.ReConstructControlSetting();
							poFrmZFocusDrive.ReConstructControlSetting();
							poFrmXYSetting.ReConstructControlSetting();
							poFrmXYStage.ReConstructControlSetting();
							poFrmProfile.ReConstructControlSetting();
						}
						poFrmSetup.UpdateControlSetting();

						//Set KeyFuncMgr..
						KeyFuncMgr.Instance.Init();

						splash.UpdateStatusMessage("Form Initializing");
						Initializing();

						splash.SplashClose();

						// The form comes back as it was hidden and is activated, so it is in front
						// once the splash has closed.
						base.Show();
						base.Activate();
					}
					else
					{
						// Failing to open the chosen device ends the application while the main
						// form is still hidden.
						MessageBox.Show(this, "failed to open the device", "open result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						StopWorker();
						Application.Exit();
					}
				}
				else
				{
					// The selection goes back to the device that stays open.
					this.lstMachine.SelectedIndex = SystemSetting.Instance.DeviceIndex - 1;
				}
			}
		}

		#region Private method
		/// <summary>
		/// Close Child Forms
		/// </summary>
		private static void CloseAllChildForm()
		{
			// The same set of child forms is closed both by the reset shortcut and by a device
			// change. Each is passed to EventProcess, one at a time.
			EventProcess.Instance.CloseForm(poFrmFocusSetting);
			EventProcess.Instance.CloseForm(poFrmZLimitSetting);
			EventProcess.Instance.CloseForm(poFrmXYSetting);
			EventProcess.Instance.CloseForm(poFrmNiSwitch);
			EventProcess.Instance.CloseForm(poFrmCiESwitch);
			EventProcess.Instance.CloseForm(poFrmErgoSwitch);
			EventProcess.Instance.CloseForm(poFrmVersion);
			EventProcess.Instance.CloseForm(poFrmProfile);
			EventProcess.Instance.CloseForm(poFrmZFocusDrive);
			EventProcess.Instance.CloseForm(poFrmXYStage);
			EventProcess.Instance.CloseForm(poFrmSetup);
			EventProcess.Instance.CloseForm(poFrmRemoteSwitch);
		}
		#endregion

		private void cboObj_MouseEnter(object sender, EventArgs e)
		{
		}

		private void chkObjLink_MouseEnter(object sender, EventArgs e)
		{
		}

		private void chkPathLink_MouseEnter(object sender, EventArgs e)
		{
		}

		private void chkZoomLink_MouseEnter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The link flag follows the box. Its colour is then redrawn to match, and the objective
		/// link below works the same way.
		/// </summary>
		private void chkPathLink_CheckedChanged(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Checked:" + this.chkPathLink.Checked.ToString());

			LightPath.Instance.IsLink = this.chkPathLink.Checked;
			ShowLinkChecked(this.chkPathLink);
		}

		private void chkObjLink_CheckedChanged(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Checked:" + this.chkObjLink.Checked.ToString());

			Objective.Instance.IsLink = this.chkObjLink.Checked;
			ShowLinkChecked(this.chkObjLink);
		}

		/// <summary>
		/// Mono does not draw FlatAppearance.CheckedBackColor, so a Link box takes it as its back
		/// colour while checked and has the window's background colour otherwise.
		/// </summary>
		private static void ShowLinkChecked(CheckBox link)
		{
			link.BackColor = link.Checked ? link.FlatAppearance.CheckedBackColor : Const.BACKGROUND_COLOR;
		}
	}
}
