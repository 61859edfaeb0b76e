/*
 * Lets the user set a software travel limit for whichever Z drive is mounted: the Z stage, or the
 * objective Z drive if no Z stage is present. The constructor wires the arrow buttons and fills
 * the speed list, then calls ReConstructControlSetting. That method picks IsZStage, the range a
 * limit may be memorized in, and the slider bounds, all of which the later handlers read. Arrow
 * buttons jog the drive by relative steps, and releasing the slider posts an absolute move through
 * delegate_SetbgWorker. Memory and default write one logical range bound into ZStage.Instance,
 * while ZStage_PropertyChanged and VisibleChanged copy the stage position and limit back into the
 * slider and text boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Data.OleDb;

using MisaRo;
using TorraTix.Common;
using TorraTix.Wrapper;
using TorraTix.Module;
using TorraTix.Properties;

namespace TorraTix
{
	public partial class frmUpperLimitSetting : frmChildBase
	{
		// =============
		// CmdKeyFlag
		// =============
        const Int32 keyidUpCorase = 1;
        /// <summary>
        /// These IDs must equal the KeyID values given to the arrow SkinControls (up coarse 1, up
        /// fine 2, down fine 3, down coarse 4). OnSkinControl_MouseDown picks the jog step by
        /// matching KeyID against them, so an arrow with any other KeyID does not move the stage.
        /// </summary>
        const Int32 keyidUpFine = 2;
        const Int32 keyidDownFine = 3;
        const Int32 keyidDownCoarse = 4;

		// =============
		// Members
		// =============
        private Double LIMIT_Z_UPPER = 2000.0;
        /// <summary>
        /// Built-in memorize ranges: 250 to 2000 for the Z stage and -2000 to -250 for the
        /// objective Z. ReConstructControlSetting uses them only when ZStage reports an empty
        /// settable range.
        /// </summary>
        private Double LIMIT_Z_LOWER = 250.0;
        private Double LIMIT_OBJZ_UPPER = -250.0;
        private Double LIMIT_OBJZ_LOWER = -2000.0;
        // orize:実際のリミットからLIMIT_OFFSET分だけ内側にある。
        // 設定値はorizeの位置になり、リミットセット時にLIMIT_OFFSET分外側の値をステージに設定する
        private Double LIMIT_OFFSET = 0.5;
		
		/// <summary>
		/// True when the Z stage is mounted and false for the objective Z. Together with
		/// IsZDirection it decides whether the lower or the upper logical bound is the one shown
		/// and written.
		/// </summary>
		private Boolean IsZStage = false;
		
        // range in which a limit can be memorized
		private Double LimitUpper, LimitLower;
        // limit storage when the range button is pressed
        private Double tmpLimitUpper, tmpLimitLower;

		#region „Ç≥„É≥„Çπ„Éà„É©„ÇØ„Çø
		/// <summary>
		/// InitializeComponent must run first because the next two calls read and subscribe to the
		/// controls it creates.
		/// </summary>
		public frmUpperLimitSetting()
		{
			InitializeComponent();

			InitializeControlParam();

            //------------------------------
            // The update of form control 
            //------------------------------
            ReConstructControlSetting();
		}
		#endregion


        /// <summary>
        /// Both arrow events go to one shared pair of handlers, which tell the buttons apart by
        /// KeyID rather than by sender.
        /// </summary>
        private void InitializeControlParam()
        {
            //------------------------------
            // Event Assign
            //------------------------------
            this.skinUpCoarse.MouseDown += new MouseEventHandler(OnSkinControl_MouseDown);
            this.skinUpCoarse.MouseUp += new MouseEventHandler(OnSkinControl_MouseUp);

            this.skinUpFine.MouseDown += new MouseEventHandler(OnSkinControl_MouseDown);
            this.skinUpFine.MouseUp += new MouseEventHandler(OnSkinControl_MouseUp);

            this.skinDownFine.MouseDown += new MouseEventHandler(OnSkinControl_MouseDown);
            this.skinDownFine.MouseUp += new MouseEventHandler(OnSkinControl_MouseUp);

            this.skinDownCoarse.MouseDown += new MouseEventHandler(OnSkinControl_MouseDown);
            this.skinDownCoarse.MouseUp += new MouseEventHandler(OnSkinControl_MouseUp);

            //------------------------------
            // Combo box of stage speed
            //------------------------------
            this.cboStageSpeed.Items.Clear();
            // The selected index is later written straight into ZStage.Instance.Speed, so the
            // order of Const.SpeedList has to match the stage's speed numbering.
            this.cboStageSpeed.Items.AddRange(Const.SpeedList.ToArray());
        }

        private void frmUpperLimitSetting_Load(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Logs the action and leaves closing to EventProcess instead of calling Close on the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
			LogOutput.Instance.LogOut( LogOutput.LogCategory.SessionSentence, "Close");

			// Close form
			EventProcess.Instance.CloseForm(this);
		}

#region ÂÖ¨ÈñãÈñ¢Êï∞

		/// <summary>
		/// chkRange_CheckedChanged
		/// </summary>
		/// -------------------------------------------------
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkRange_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Range stores the slider's current limit markers and switches the slider to
            // limit mode. It also hides the Range button, so only OK or Cancel can clear it, and
            // both do so by setting Checked to false, which runs the else branch here.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "chkRange:" + chkRange.Checked.ToString());
        
            if (chkRange.Checked)
            {
                // limit strage
                this.tmpLimitLower = this.sliderZ.ValueMin;
                this.tmpLimitUpper = this.sliderZ.ValueMax;
                
                // The stored values are taken before the mode switch, so Cancel can restore the
                // markers as they were before any dragging in limit mode.
                this.sliderZ.TrackBarMode = VerticalTrackBar.Mode.LimitMode;
                this.pnlButtons.Visible = false;
                this.lblOperatRange.Visible = false;
                this.chkRange.Visible = false;
                this.pnlOKCancel.Visible = true;
            }
            else
            {
                this.sliderZ.TrackBarMode = VerticalTrackBar.Mode.NormalMode;
                this.pnlButtons.Visible = true;
                this.lblOperatRange.Visible = true;
                this.chkRange.Visible = true;
                this.pnlOKCancel.Visible = false;
            }
        }

        /// <summary>
        /// ZStage_PropertyChanged
        /// </summary>
        /// -------------------------------------------------
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ZStage_PropertyChanged(Object sender, PropertyChangedEventArgs e)
		{
			// Runs only while the form is shown. After it is shown again, VisibleChanged does a
			// fresh read of the position.
			if ( Visible == true)
			{
				LogOutput.Instance.LogOut( LogOutput.LogCategory.DebugSentence, "PropertyName:" + e.PropertyName);
				
				if( e.PropertyName == frmMain.PropertyNames.ZDRIVE_POS)
				{
					
					Double position;
					// With IsAbsolute == 1 the raw Position is shown; otherwise ZOffset is added.
					// For example, Position 100 with ZOffset 20 shows 120.
					if( ZStage.Instance.IsAbsolute == 1)
					{
						position = ZStage.Instance.Position;
					}
					else
					{
						position = ZStage.Instance.Position + ZStage.Instance.ZOffset;
					}
					
					this.sliderZ.Value = position;
					this.txtUpperLimit.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT,position);
				}
				else if( e.PropertyName == frmMain.PropertyNames.ZRANGE_LOG)
				{
					// Shows the same bound that ReConstructControlSetting shows. With direction 1
					// the Z stage shows RangeLogLower and the objective Z shows RangeLogUpper;
					// with any other direction the two are swapped.
					if( ZStage.Instance.IsZDirection == 1 )
					{
						if( IsZStage == true)
						{
							exTxtLimit.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT,ZStage.Instance.RangeLogLower);
						}
						else
						{
							exTxtLimit.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT,ZStage.Instance.RangeLogUpper);
						}
					}
					// Z Down
					else
					{
						if( IsZStage == true)
						{
							exTxtLimit.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT,ZStage.Instance.RangeLogUpper);
						}
						else
						{
							exTxtLimit.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT,ZStage.Instance.RangeLogLower);
						}
					}
				}
			}
		}
		#endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "OK");

            // OK only leaves range mode, so the markers dragged in limit mode stay on the slider.
            chkRange.Checked = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Cancel");

            // Clearing the box first runs chkRange_CheckedChanged and returns the slider to normal
            // mode; the next lines then put back the markers saved on entry.
            chkRange.Checked = false;

            // limit restoration
            this.sliderZ.ValueMin = this.tmpLimitLower;
            this.sliderZ.ValueMax = this.tmpLimitUpper;
        }

        /// <summary>
        /// Writes the physical end of the travel range as the logical limit, so the limit is pushed
        /// to the hardware end on the side chosen by drive type and direction.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
			// The direction is refreshed before it is read below, and the slider is told of it so
			// both use the same orientation.
			ZStage.Instance.ObjectiveZDirection();
            this.sliderZ.ZDirectionValue = ZStage.Instance.IsZDirection;
            
            // Move limit
            Double position;
            // The bound read here is the physical bound of the same side that the next block
            // writes. For example, a Z stage with direction 1 copies RangePhysLower into
            // RangeLogLower.
            if (ZStage.Instance.IsZDirection == 1)
            {
                if (IsZStage == true)
                {
                    position = ZStage.Instance.RangePhysLower;
                }
                else
                {
                    position = ZStage.Instance.RangePhysUpper;
                }
            }
            else
            {
                if (IsZStage == true)
                {
                    position = ZStage.Instance.RangePhysUpper;
                }
                else
                {
                    position = ZStage.Instance.RangePhysLower;
                }
            }

            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Position:" + position.ToString());
            
            Boolean result;
            if (ZStage.Instance.IsZDirection == 1)
            {
                if (IsZStage == true)
                {
                    result = ZStage.Instance.SetRangeLogLower(position);
                }
                else
                {
                    result = ZStage.Instance.SetRangeLogUpper(position);
                }
            }
            else
            {
                if (IsZStage == true)
                {
                    result = ZStage.Instance.SetRangeLogUpper(position);
                }
                else
                {
                    result = ZStage.Instance.SetRangeLogLower(position);
                }
            }

            // A false result from the setter leaves the previous limit in place, and the user only
            // gets this warning.
            if (result == false)
            {
                MessageBox.Show("The software limit cannot be registered at a current position.\nPlease move the Z Drive."
                    , Resources.Caption_Error
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Warning
                    );
            }
        }

        /// <summary>
        /// Fires when the slider is released and asks for an absolute move to the slider position.
        /// </summary>
        private void sliderZ_MouseUpDown(object sender, EventArgs e)
        {
            Double position = this.sliderZ.Value;
            // Both branches subtract ZOffset. For example, a slider at 120 with ZOffset 20
            // requests an absolute position of 100.
            if (ZStage.Instance.IsAbsolute == 1)
            {
                position -= ZStage.Instance.ZOffset;
            }
            else
            {
                position -= ZStage.Instance.ZOffset;
            }
			
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Position:" + position.ToString());

            // The speed is applied before the move message is posted, so the move uses the speed
            // currently selected in the combo box.
            ZStage.Instance.Speed = cboStageSpeed.SelectedIndex;

            // Check Event Set?
            if( delegate_SetbgWorker == null )
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_SetbgWorker is null");
                return;
            }
            // The move is not run here. It is handed to delegate_SetbgWorker as a
            // MESSAGE_OBJZ_ABSOLUTE message, and if that delegate is null the move is only logged
            // and dropped.
            MessageParam message = new MessageParam((Int16)MessageParamKind.MESSAGE_OBJZ_ABSOLUTE, position);
            delegate_SetbgWorker(message);
        }
		
		/// <summary>
		/// Memorizes the slider position as the software limit, after checking it lies inside
		/// LimitLower to LimitUpper (both ends included).
		/// </summary>
		private void btnMemory_Click(object sender, EventArgs e)
        {
            Double position = this.sliderZ.Value;
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "value:" + position.ToString());
            
            ZStage.Instance.ObjectiveZDirection();
            this.sliderZ.ZDirectionValue = ZStage.Instance.IsZDirection;

            // These come from ReConstructControlSetting. If neither drive was mounted there, they
            // keep their defaults of 0 and 0, so only position 0 passes the check.
            Double physLower = this.LimitLower;
            Double physUpper = this.LimitUpper;

            // check if the position is written with the range that can be set.
            if (position >= physLower && position <= physUpper)
            {
                // The position is moved by LIMIT_OFFSET away from the usable range before it is
                // stored. For example, a Z stage with direction 1 and the slider at 1000 stores
                // 999.5 as RangeLogLower, while the objective Z with direction 1 at -1000 stores
                // -999.5 as RangeLogUpper.
                Boolean result;
                if (IsZStage == true)
                {
                    if (ZStage.Instance.IsZDirection == 1)
                    {
                        position -= LIMIT_OFFSET;
                        result = ZStage.Instance.SetRangeLogLower(position);
                    }
                    else
                    {
                        position += LIMIT_OFFSET;
                        result = ZStage.Instance.SetRangeLogUpper(position);
                    }
                }
                else
                {
                    if (ZStage.Instance.IsZDirection == 1)
                    {
                        position += LIMIT_OFFSET;
                        result = ZStage.Instance.SetRangeLogUpper(position);
                    }
                    else
                    {
                        position -= LIMIT_OFFSET;
                        result = ZStage.Instance.SetRangeLogLower(position);
                    }
                }

                if (result == true)
                {
                    this.exTxtLimit.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, position);
                    // The highlight shows that a limit was memorized in this session.
                    // VisibleChanged returns it to the normal colour when the form is hidden.
                    this.exTxtLimit.BackColor = Color.FromArgb(Const.BUTTON_SET_R, Const.BUTTON_SET_G, Const.BUTTON_SET_B);
                }
                else
                {
                    MessageBox.Show("The software limit cannot be registered at a current position.\nPlease move the Z Drive."
                        , Resources.Caption_Error
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning
                        );
                }
            }
            else
            {
                // The message shows the bounds already shifted by LIMIT_OFFSET, for example 249.5
                // to 1999.5 for a Z stage using the built-in range.
                MessageBox.Show("Out of range.\nThe range is from " + physLower.ToString() + " to " + physUpper.ToString() + "."
                    , Resources.Caption_Error
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Warning
                    );
            }
        }

        /// <summary>
        /// Jogs the drive once for each left-button press. Holding the button does not repeat the
        /// move.
        /// </summary>
        private void OnSkinControl_MouseDown(Object sender, MouseEventArgs e)
        {
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			
			// This is an exact type comparison, so a class derived from SkinControl is ignored as
			// well.
			if (sender.GetType() != typeof(SkinControl))
			{
				return;
			}
			
            ZStage.Instance.Speed = cboStageSpeed.SelectedIndex;

			Int32 key = ((SkinControl)sender).KeyID;
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "KeyID:" + key.ToString());
            
            ZStage.Instance.ObjectiveZDirection();
            this.sliderZ.ZDirectionValue = ZStage.Instance.IsZDirection;

            // With direction 1, "up" means a negative move. For example, Step 0.5 gives -10 for up
            // coarse (×20) and +2 for down fine (×4). With any other direction the signs are
            // reversed.
            if (ZStage.Instance.IsZDirection == 1)
            {
                if (keyidUpCorase == key)
                {
                    Double value = ZStage.Instance.Step * 20.0 * -1.0;
                    ZStage.Instance.SetRelative(value);
                }
                else if (keyidUpFine == key)
                {
                    Double value = ZStage.Instance.Step * 4.0 * -1.0;
                    ZStage.Instance.SetRelative(value);
                }
                else if (keyidDownFine == key)
                {
                    Double value = ZStage.Instance.Step * 4.0;
                    ZStage.Instance.SetRelative(value);
                }
                else if (keyidDownCoarse == key)
                {
                    Double value = ZStage.Instance.Step * 20.0;
                    ZStage.Instance.SetRelative(value);
                }
            }
            else
            {
                if (keyidUpCorase == key)
                {
                    Double value = ZStage.Instance.Step * 20.0;
                    ZStage.Instance.SetRelative(value);
                }
                else if (keyidUpFine == key)
                {
                    Double value = ZStage.Instance.Step * 4.0;
                    ZStage.Instance.SetRelative(value);
                }
                else if (keyidDownFine == key)
                {
                    Double value = ZStage.Instance.Step * 4.0 * -1.0;
                    ZStage.Instance.SetRelative(value);
                }
                else if (keyidDownCoarse == key)
                {
                    Double value = ZStage.Instance.Step * 20.0 * -1.0;
                    ZStage.Instance.SetRelative(value);
                }
            }
        }
		/// <summary>
		/// Only filters the button and sender type and takes no action, because the jog was already
		/// sent on MouseDown.
		/// </summary>
		private void OnSkinControl_MouseUp(Object sender, MouseEventArgs e)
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
        /// On show, the speed, slider and position text are refreshed from the stage. On hide, only
        /// the memorize highlight is cleared.
        /// </summary>
        private void frmUpperLimitSetting_VisibleChanged(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Visible");
            
            if (this.Visible == true)
            {
                // In the case of AutoObjective
                if (Objective.Instance.IsAuto == true)
                {
                    // The rotation switch is only synced for an auto objective, which matches
                    // ReConstructControlSetting showing the switch only in that case.
                    chkRotationEnable.Checked = Objective.Instance.IsRotationLimitEnable;
                }

				// ZStage.Instance.Speed is used directly as a combo index, so it must fall within
				// the Const.SpeedList entries loaded in InitializeControlParam.
				cboStageSpeed.SelectedIndex = ZStage.Instance.Speed;

                // update slider
				Double position;
				// The same absolute-or-offset rule as in ZStage_PropertyChanged, so both ways of
				// updating the slider show the same value.
				if( ZStage.Instance.IsAbsolute == 1)
				{
					position = ZStage.Instance.Position;
				}
				else
				{
					position = ZStage.Instance.Position + ZStage.Instance.ZOffset;
				}
                this.sliderZ.Value = position;
                this.txtUpperLimit.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, this.sliderZ.Value);
            }
            else
            {
                this.exTxtLimit.BackColor = Color.FromArgb(Const.BUTTON_NORMAL_R, Const.BUTTON_NORMAL_G, Const.BUTTON_NORMAL_B);
            }
        }

        /// <summary>
        /// Public so it can be called again after the hardware setup changes. It recomputes
        /// IsZStage, the memorize range and the slider bounds that the other handlers rely on.
        /// </summary>
        public void ReConstructControlSetting()
        {
            ZStage.Instance.ObjectiveZDirection();
            this.sliderZ.ZDirectionValue = ZStage.Instance.IsZDirection;

            // Mounted z stage
            if (ZStage.Instance.ZStageIsMounted == true)
            {
                // If both drives are mounted, this branch wins and the form works on the Z stage.
                // If neither is mounted, IsZStage and the limit fields keep their earlier values.
                IsZStage = true;
                exTxtLimit.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, (ZStage.Instance.IsZDirection == 1 ? ZStage.Instance.RangeLogLower : ZStage.Instance.RangeLogUpper));
                // LIMIT_OFFSET is subtracted from both ends, giving 249.5 to 1999.5.
                LimitLower = LIMIT_Z_LOWER - LIMIT_OFFSET;
                LimitUpper = LIMIT_Z_UPPER - LIMIT_OFFSET;
            }
            // Mounted objective z stage
            else if (ZStage.Instance.ZObjectiveIsMounted == true)
            {
                IsZStage = false;
                if (ZStage.Instance.IsZDirection == 1)
                {
                    exTxtLimit.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, (ZStage.Instance.RangeLogUpper));
                }
                else
                {
                    exTxtLimit.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, (ZStage.Instance.RangeLogLower));
                }
                // LIMIT_OFFSET is added to both ends, giving -1999.5 to -249.5.
                LimitLower = LIMIT_OBJZ_LOWER + LIMIT_OFFSET;
                LimitUpper = LIMIT_OBJZ_UPPER + LIMIT_OFFSET;
            }

            Double limitLower = ZStage.Instance.SettableRangeLogLower;
            Double limitUpper = ZStage.Instance.SettableRangeLogUpper;

            // Equal bounds mean ZStage gives no settable range, so the built-in values above are
            // kept. Otherwise both ends are shifted down by LIMIT_OFFSET for either drive, for
            // example 300 to 1800 becomes 299.5 to 1799.5.
            if (limitLower != limitUpper)
            {
                LimitLower = limitLower;
                LimitUpper = limitUpper;
                LimitLower -= LIMIT_OFFSET;
                LimitUpper -= LIMIT_OFFSET;
            }
            
            Boolean isAuto = Objective.Instance.IsAuto;
            // The rotation stop controls are shown only for an auto objective.
            this.lblRotationLimit.Visible = isAuto;
            this.chkRotationEnable.Visible = isAuto;

            // update trackbar
            if ((ZStage.Instance.ZStageIsMounted | ZStage.Instance.ZObjectiveIsMounted) == true)
            {
                // The slider track and both limit markers are set to the full physical travel, and
                // the value is set to Position plus ZOffset without the IsAbsolute check made
                // elsewhere.
                sliderZ.Maximum = ZStage.Instance.RangePhysUpper;
                sliderZ.Minimum = ZStage.Instance.RangePhysLower;
                sliderZ.ValueMax = ZStage.Instance.RangePhysUpper;
                sliderZ.ValueMin = ZStage.Instance.RangePhysLower;
                sliderZ.Value = ZStage.Instance.Position + ZStage.Instance.ZOffset;
                this.txtUpperLimit.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, this.sliderZ.Value);
            }
        }

        private void chkRotationEnable_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Rotation");

            // The switch state is passed straight to Objective, and VisibleChanged reads it back
            // when the form is shown again.
            Objective.Instance.IsRotationLimitEnable = this.chkRotationEnable.Checked;
        }

        /// <summary>
        /// Puts the slider track and markers back to the physical travel range without changing any
        /// limit stored in ZStage.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Reset");

            sliderZ.Maximum = ZStage.Instance.RangePhysUpper;
            sliderZ.Minimum = ZStage.Instance.RangePhysLower;
            sliderZ.ValueMax = ZStage.Instance.RangePhysUpper;
            sliderZ.ValueMin = ZStage.Instance.RangePhysLower;
        }

    }
}
