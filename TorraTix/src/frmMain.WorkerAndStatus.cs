/*
 * Runs a queue of device commands on a BackgroundWorker, and reads the mounted microscope parts
 * back into the main form's controls. SetbgWorker adds a MessageParam to _QueueList under
 * lockObject and starts bgWorker if it is idle. bgWorker_DoWork takes messages off the queue one
 * at a time, decides whether a progress dialog is needed, and applies the change to the device
 * singletons. Progress reports with a true state open frmProgress, and reports with false or run
 * completion close it. Paint redraws the light-path image only when m_Invalidate is set, and
 * keyboard hold, deactivation and child-window enabling keep stage vector motion and dialogs
 * consistent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;

using MisaRo;
using TorraTix.Wrapper;
using TorraTix.Common;

namespace TorraTix
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// [Link] ZOOM button state change event
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkZoomLink_CheckedChanged(object sender, EventArgs e)
        {
            // Logs the new check state before it is applied, so the session log shows the change
            // even if setting IsLink throws.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Checked:" + chkZoomLink.Checked.ToString());
            // The check box only mirrors the OpticalZoom link flag; ShowLinkChecked then updates
            // the control's look from the same Checked value.
            TorraTix.Wrapper.OpticalZoom.Instance.IsLink = chkZoomLink.Checked;
            ShowLinkChecked(chkZoomLink);
        }

        /// <summary>
        /// [Change] Capture Interlock Function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCaptureInterlock_CheckedChanged(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Checked:" + chkCaptureInterlock.Checked.ToString());
            // Same pattern as the zoom link: the check state is written straight into the
            // CaptureInterlock singleton's IsLink.
            CaptureInterlock.Instance.IsLink = chkCaptureInterlock.Checked;
            ShowLinkChecked(chkCaptureInterlock);
        }

        /// <summary>
        /// set message(bgworker)
        /// </summary>
        public void SetbgWorker(MessageParam message)
        {
            try
            {
                // The enqueue is guarded by lockObject because bgWorker_DoWork dequeues under the
                // same lock on the worker thread.
                Monitor.Enter(this.lockObject);
                _QueueList.Enqueue(message);
                Monitor.Exit(this.lockObject);
                // Only one run is started at a time; if the worker is already busy, its while loop
                // picks up this message when it next checks the queue count.
                if (!bgWorker.IsBusy)
                {
                    bgWorker.RunWorkerAsync();
                }
            }
            catch (SystemException ex)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.ToString());
            }
        }
        /// <summary>
        /// set message(onl one parameter)
        /// </summary>
        public void SetbgWorker(short pMessageId, double pParam)
        {
            // Convenience overload that wraps a message id and one value into a MessageParam and
            // queues it through the main overload.
            this.SetbgWorker(new MessageParam(pMessageId, pParam));
        }
        /// <summary>
        /// Two-value overload, used where a message carries a pair such as the X and Y targets read
        /// back in DoWork for XYStagePosition.
        /// </summary>
        public void SetbgWorker(short pMessageId, double pParam1, double pParam2)
        {
            this.SetbgWorker(new MessageParam(pMessageId, pParam1, pParam2));
        }
        /// <summary>
        /// bgworker do work event
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker reports progress back through this instance, so the form's
            // ProgressChanged handler can open or close the progress dialog.
            BackgroundWorker worker = sender as BackgroundWorker;

            int MsgId = 0;
            double dParam = 0;
            double dParam2 = 0;
            try
            {
                // Drains the queue until it is empty or cancellation is requested; a message
                // queued while this loop runs is handled in the same run.
                while (this._QueueList.Count > 0)
                {
                    // Cancellation is checked before each dequeue, so a message already being
                    // applied is finished first.
                    if (worker.CancellationPending)
                    {
                        break;
                    }
                    // Dequeue takes the same lock that SetbgWorker uses for Enqueue.
                    Monitor.Enter(this.lockObject);
                    MessageParam msg = this._QueueList.Dequeue();
                    Monitor.Exit(this.lockObject);

                    MsgId = msg.MsgId;
                    dParam = msg.Param1;

                    // needInterlock decides whether the progress dialog is shown while this
                    // message is applied; each branch below sets it or ends the run.
                    bool needInterlock = false;
                    // For OBJ_TO_LOWER the incoming parameter is replaced by the target position.
                    // With RangePhysLower 1 and RangePhysUpper 6, position 6 wraps to 1 and
                    // position 3 gives 4.
                    if (MsgId == Const.Message.OBJ_TO_LOWER)
                    {
                        if(Objective.Instance.Position == Objective.Instance.RangePhysUpper)
                        {
                            dParam = Objective.Instance.RangePhysLower;
                        }
                        else
                        {
                            dParam = Objective.Instance.Position + 1;
                        }
                    }
                    else if (MsgId == Const.Message.OBJ_TO_UPPER)
                    {
                        // OBJ_TO_UPPER steps the other way: with range 1 to 6, position 1 wraps to
                        // 6 and position 4 gives 3.
                        if (Objective.Instance.Position == Objective.Instance.RangePhysLower)
                        {
                            dParam = Objective.Instance.RangePhysUpper;
                        }
                        else
                        {
                            dParam = Objective.Instance.Position - 1;
                        }
                    }

                    // All three objective messages need a mounted objective and a target inside
                    // the physical range. Otherwise the method returns, which ends this worker run
                    // with any remaining messages left in the queue.
                    if ((MsgId == Const.Message.OBJ_POS)
                        || (MsgId == Const.Message.OBJ_TO_LOWER)
                        || (MsgId == Const.Message.OBJ_TO_UPPER))
                    {
                        if (Objective.Instance.IsMounted)
                        {
                            if ((dParam < Objective.Instance.RangePhysLower) || (Objective.Instance.RangePhysUpper < dParam))
                            {
                                return;
                            }
                            // Scans every position in the range, passing i - 1 to
                            // ReadSafetyEnable, so a range of 1 to 6 reads indexes 0 to 5. The
                            // first enabled entry is enough to require the progress dialog.
                            for (int i = Objective.Instance.RangePhysLower; i <= Objective.Instance.RangePhysUpper; i++)
                            {
                                if (Objective.Instance.ReadSafetyEnable(i - 1))
                                {
                                    needInterlock = true;
                                    break;
                                }
                            }
                            // Focus setting being enabled also forces the dialog, even when no
                            // safety entry was set.
                            if (Objective.Instance.IsFocusSettingEnable)
                            {
                                needInterlock = true;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (MsgId == Const.Message.XStageEscape)
                    {
                        // Stage escape and XY moves require the stage hardware to be mounted;
                        // unmounted hardware ends the run by returning.
                        if (XStage.Instance.IsMounted == true)
                        {
                            needInterlock = true;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (MsgId == Const.Message.XYStagePosition)
                    {
                        // An XY move needs both axes mounted; having only one of them counts as
                        // unmounted here.
                        if ((XStage.Instance.IsMounted == true) && (YStage.Instance.IsMounted == true))
                        {
                            needInterlock = true;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (MsgId == Const.Message.ZStageEscape)
                    {
                        // Z escape proceeds if either the Z stage or the Z objective drive is
                        // mounted.
                        if ((ZStage.Instance.ZStageIsMounted == true) || (ZStage.Instance.ZObjectiveIsMounted == true))
                        {
                            needInterlock = true;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (MsgId == Const.Message.INTERLOCK)
                    {
                        // INTERLOCK shows the dialog only on the Ni_E microscope type; on other
                        // types the interlock still runs, but without the dialog.
                        if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ni_E)
                        {
                            needInterlock = true;
                        }
                    }
                    else
                    {
                        // Any other message id, such as a plain X, Y or Z position, always shows
                        // the dialog.
                        needInterlock = true;
                    }


                    // Reports progress with the bool as UserState; bgWorker_ProgressChanged opens
                    // frmProgress for true and closes it for false.
                    worker.ReportProgress(0, needInterlock);

                    // The device action comes after the dialog report. X position, XY position and
                    // X escape are handled in this chain, and the Y, Z and objective ids in the
                    // chain below.
                    if (MsgId == Const.Message.XStagePosition)
                    {
                        XStage.Instance.Position = dParam;
                    }
                    else if (MsgId == Const.Message.XYStagePosition)
                    {
                        // The XY case reads both values from the message again rather than using
                        // dParam, which the objective branches above may have rewritten.
                        dParam = msg.Param1;
                        dParam2 = msg.Param2;
                        XStage.Instance.SetXYPosition(dParam, dParam2);
                    }
                    else if (MsgId == Const.Message.XStageEscape)
                    {
                        // Escape messages treat any nonzero parameter as escaped and 0 as
                        // returned.
                        XStage.Instance.IsEscaped = (dParam == 0 ? false : true);
                    }

                    // Separate if-chain from the X block above; the ids are distinct, so at most
                    // one action from both chains runs for a message.
                    if (MsgId == Const.Message.YStagePosition)
                    {
                        YStage.Instance.Position = dParam;
                    }
                    else if (MsgId == Const.Message.ZStagePosition)
                    {
                        ZStage.Instance.Position = dParam;
                    }
                    else if (MsgId == Const.Message.ZStageEscape)
                    {
                        ZStage.Instance.IsEscaped = (dParam == 0 ? false : true);
                    }
                    else if (MsgId == Const.Message.OBJ_POS)
                    {
                        Objective.Instance.Position = (int)dParam;
                    }
                    else if (MsgId == Const.Message.OBJ_TO_LOWER)
                    {
                        Objective.Instance.Clockwise();
                    }
                    else if (MsgId == Const.Message.OBJ_TO_UPPER)
                    {
                        Objective.Instance.CounterClockwise();
                    }
                    else if (MsgId == Const.Message.INTERLOCK)
                    {
                        ModeInterlock.Instance.RunInterlock((int)dParam);
                    }

                    // Always reports false after the action, so the dialog opened for this message
                    // is closed before the next one.
                    worker.ReportProgress(100, false);
                    // Pauses 100 ms after each message before the queue count is checked again.
                    Thread.Sleep(100);
                }
            }
            catch (SystemException)
            {
                Monitor.Exit(this.lockObject);
            }
        }

        /// <summary>
        /// form shown evet
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Layout is suspended while the device panels are made transparent, so the form
            // redraws once on ResumeLayout instead of once per panel.
            this.SuspendLayout();
            this.pnlPath.BackColor = Color.Transparent;
            this.pnlObjective.BackColor = Color.Transparent;
            this.pnlFL1.BackColor = Color.Transparent;
            this.pnlFL2.BackColor = Color.Transparent;
            this.pnlApertureStop.BackColor = Color.Transparent;
            this.pnlFS.BackColor = Color.Transparent;
            this.pnlCondenser.BackColor = Color.Transparent;
            this.pnlBarrier.BackColor = Color.Transparent;
            this.pnlOpticalZoom.BackColor = Color.Transparent;
            this.pnlExciter.BackColor = Color.Transparent;
            this.pnlEPIAllShutter.BackColor = Color.Transparent;
            this.pnlNDWheel.BackColor = Color.Transparent;
            this.pnlDIALamp.BackColor = Color.Transparent;
            this.pnlDIAShutter.BackColor = Color.Transparent;
            this.pnlEPIShutter.BackColor = Color.Transparent;

            this.ResumeLayout();
        }

        /// <summary>
        /// [Read Status] button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadStatus_Click(object sender, EventArgs e)
        {
            // The wait cursor is set here and reset at the end of UpdateStatus, after the read has
            // run on the UI thread.
            this.Cursor = Cursors.WaitCursor;
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "*** Read Status Start ***");
            // use thread for workaround (read status slowly) (windows7)
            System.Threading.Thread readStatusThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.ReadStatus));
            // The helper thread is STA, as COM-based components called from it expect.
            readStatusThread.SetApartmentState(ApartmentState.STA);
            readStatusThread.Start(); // status reading start
        }

        /// <summary>
        /// [Read Status] optical parts read trhead start
        /// </summary>
        private void ReadStatus()
        {
            // ReadStatus does no device work on its own thread; Invoke marshals UpdateStatus onto
            // the UI thread and blocks the helper thread until it finishes.
            this.Invoke(new MethodInvoker(delegate ()
            {
                UpdateStatus();
            }));
        }

        /// <summary>
        /// [Read Status] optical parts setup
        /// </summary>
        private void UpdateStatus()
        {
            // Refreshes the control library's internal data and settings before any device's
            // status is read, so the mounted flags checked below are current.
            SolreZoControl.UpdateInternalData();
            // The returned microscope type is not used here; the call is made for its effect
            // before ReadDB.
            SystemSetting.Instance.GetMicroscopeType();
            SystemSetting.Instance.ReadDB();

            // Read Status & Show Current DIA (Light Path)
            if (LightPath.Instance.IsMounted || LightPath.Instance.IsAuto)
            {
                this.chkPathLink.Checked = LightPath.Instance.IsLink;
                this.SetLightPath();
            }
            
            // Each device is queried only when mounted. A turret's shutter controls are updated
            // only when that turret is also in auto mode.
            if (TurretFilter.Instance.FL1IsMounted)
            {
                TurretFilter.Instance.ReceiveFL1Status();
                this.SetFilter1();
                //turret 1 shutter
                if (TurretFilter.Instance.FL1IsAuto == true)
                {
                    // The shutter component and the skin check box are both driven from FL1IsOpen,
                    // so they always show the same state.
                    if (TurretFilter.Instance.FL1IsOpen)
                    {
                        shtCompFL1.State = ShutterComponent.ShutterState.Open;
                    }
                    else
                    {
                        shtCompFL1.State = ShutterComponent.ShutterState.Close;
                    }
                    this.skinFL1Shutter.Checked = TurretFilter.Instance.FL1IsOpen;
                }
            }

            if (TurretFilter.Instance.FL2IsMounted)
            {
                TurretFilter.Instance.ReceiveFL2Status();
                this.SetFilter2();
                //turret 2 shutter
                if (TurretFilter.Instance.FL2IsAuto == true)
                {
                    if (TurretFilter.Instance.FL2IsOpen)
                    {
                        shtCompFL2.State = ShutterComponent.ShutterState.Open;
                    }
                    else
                    {
                        shtCompFL2.State = ShutterComponent.ShutterState.Close;
                    }
                    this.skinFL2Shutter.Checked = TurretFilter.Instance.FL2IsOpen;
                }
            }

            if (BarrierFilterWheel.Instance.IsMounted)
            {
                BarrierFilterWheel.Instance.GetStatus();
                this.SetBarrier();
            }

            if (Objective.Instance.IsMounted)
            {
                chkObjLink.Enabled = true;
                Objective.Instance.GetStatus();
                chkObjLink.Checked = Objective.Instance.IsLink;
                this.SetObjective();
            }

            if (Condenser.Instance.IsMounted)
            {
                Condenser.Instance.GetStatus();
                this.SetCondenser();
                // The Hanenoke state is shown only when that condenser part is mounted, and the
                // background microscope image is then rebuilt to match it.
                if (Condenser.Instance.HanenenokeIsMounted)
                {
                    this.skinHanenoke.Checked = Condenser.Instance.IsHanenoke;
                    UpdateMicroscopeImageForBackgoround();
                }
            }

            if (ApertureStop.Instance.IsMounted)
            {
                this.SetASStatus();
            }

            if (FieldStop.Instance.IsMounted)
            {
                this.SetFSStatus();
            }

            // The Z controls are updated if either Z drive is mounted, and the XY controls if
            // either axis is mounted.
            if ((ZStage.Instance.ZStageIsMounted) || (ZStage.Instance.ZObjectiveIsMounted))
            {
                this.SetZStage();
            }

            if ((XStage.Instance.IsMounted) || (YStage.Instance.IsMounted))
            {
                this.SetXYStage();
            }

            if (TorraTix.Wrapper.OpticalZoom.Instance.IsMounted)
            {
                this.SetZoom();
            }

            if (ExciterFilterWheel.Instance.IsMounted)
            {
                ExciterFilterWheel.Instance.GetStatus();
                this.SetExciter();
            }

            if (EPIShutter.Instance.IsMounted)
            {
                pctDummy_EPIShutter.Checked = EPIShutter.Instance.IsOpen;
                shtCompEPI.SetShutterState(EPIShutter.Instance.IsOpen);
            }

            if (Intensilight.Instance.IsMounted)
            {
                this.SetIntensilight();
            }

            if (DIALamp.Instance.IsMounted)
            {
                this.SetDiaLamp();
            }

            if (DIAShutter.Instance.IsMounted)
            {
                pctDummy_DIAShutter.Checked = DIAShutter.Instance.IsOpen;
            }

            if (NDFilter.Instance.IsMounted)
            {
                this.SetNDWheelStatus();
            }

            // EPI all shutter panel visible
            if (EPIShutter.Instance.IsMounted || TurretFilter.Instance.FL1IsMounted || Intensilight.Instance.IsMounted)
            {
                // The combined EPI shutter panel appears when any of the EPI shutter, turret 1 or
                // the Intensilight is mounted, and is hidden otherwise.
                this.pnlEPIAllShutter.Visible = true;
            }
            else
            {
                this.pnlEPIAllShutter.Visible = false;
            }

            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "*** Read Status End ***");
            // Restores the cursor set in btnReadStatus_Click, marking the end of the status read.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// update button visiblity
        /// </summary>
        private void VisiblePresetsButton()
        {
            // The three preset buttons share one visibility, which needs the light path, objective
            // and condenser all mounted.
            bool visible = false;

            if (LightPath.Instance.IsMounted &&
                Objective.Instance.IsMounted &&
                Condenser.Instance.IsMounted)
            {
                visible = true;
            }

            this.skinASPreset.Visible = visible; // for [AS]
            this.skinNDPreset.Visible = visible; // for {ND]
            this.skinDIAPreset.Visible = visible; // for [DIA]
        }

        /// <summary>
        /// checks for enable presets button
        /// </summary>
        private void EnablePresetsButton()
        {
            // Both flags start false, so if any of the three devices is unmounted, all preset
            // buttons end disabled.
            bool asPresetEnabled = false;
            bool ndDiaPresetEnabled = false;

            if (LightPath.Instance.IsMounted &&
                Objective.Instance.IsMounted &&
                Condenser.Instance.IsMounted)
            {
                double objective_na = -1;
                int objective_mag = -1;
                // If the current NA or magnification cannot be read, the method returns early and
                // leaves the buttons' Enabled and Checked state unchanged.
                if (Objective.Instance.GetCurrentNosepieceNA(ref objective_na) == false) { return; }
                if (Objective.Instance.GetCurrentNosepieceMag(ref objective_mag) == false) { return; }

                // A negative NA or magnification keeps every preset disabled; both values start at
                // -1 so an unset read fails this test.
                if ((objective_na >= 0) && (objective_mag >= 0))
                {
                    // AS preset needs only valid objective data. ND and DIA presets also need a
                    // light path other than Rear, unless the optical zoom is mounted; for example,
                    // Rear with no zoom enables AS only.
                    if ((LightPath.Instance.Position != Const.LightPath.Rear) ||
                        (TorraTix.Wrapper.OpticalZoom.Instance.IsMounted))
                    {
                        ndDiaPresetEnabled = true;
                    }

                    asPresetEnabled = true;
                }
            }

            skinASPreset.Enabled = asPresetEnabled; //[AS]
            skinNDPreset.Enabled = ndDiaPresetEnabled; //{ND]
            skinDIAPreset.Enabled = ndDiaPresetEnabled; //[DIA]
            // Every enabled preset is left unchecked after this check; disabled ones keep whatever
            // Checked state they had.
            if (skinASPreset.Enabled && skinASPreset.Checked)
            {
                skinASPreset.Checked = false;
            }
            if (skinNDPreset.Enabled && skinNDPreset.Checked)
            {
                skinNDPreset.Checked = false;
            }
            if (skinDIAPreset.Enabled && skinDIAPreset.Checked)
            {
                skinDIAPreset.Checked = false;
            }
        }

        /// <summary>
        /// [Calc] ToolTip open on thread
        /// </summary>
        private void ProgressShow()
        {
            // ShowDialog is modal, so ProgressShow does not return until ProgressHide closes the
            // form held in poFrmProgress.
            poFrmProgress = new frmProgress();
            poFrmProgress.ShowDialog();
        }

        private void ProgressHide()
        {
            // Safe to call when no dialog is open; the field is cleared either way so the next
            // show creates a new form.
            if (poFrmProgress != null)
            {
                poFrmProgress.Close();
            }
            poFrmProgress = null;
        }

        /// <summary>
        /// bgworker progress changed event
        /// </summary>
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only bool states are sent by DoWork; true opens the progress dialog and false closes
            // it.
            if (e.UserState != null)
            {
                if ((bool)e.UserState)
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        ProgressShow();
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        ProgressHide();
                    }));
                }
            }
        }

        /// <summary>
        /// bgworker completed event
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closes any dialog left open when the run ends, including runs that stopped by
            // returning early from DoWork.
            this.Invoke(new MethodInvoker(delegate ()
            {
                ProgressHide();
            }));
        }

        /// <summary>
        /// custom color changed event
        /// </summary>
        private void rbtCustomColor_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked button acts, so one switch between the two radio buttons
            // updates the custom color form once.
            if (rbtCustomColor.Checked == true)
            {
                if (this.frmCustomColor != null)
                {
                    this.frmCustomColor.IsCustomColor = true;
                    this.frmCustomColor.Refresh();
                }
                // Setting m_Invalidate is what lets frmMain_Paint redraw the light path;
                // Invalidate alone would leave Paint returning early.
                this.m_Invalidate = true;
                this.Invalidate();
            }
        }

        /// <summary>
        /// system color changed event
        /// </summary>
        private void rbtSystemColor_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtSystemColor.Checked == true)
            {
                if (this.frmCustomColor != null)
                {
                    this.frmCustomColor.IsCustomColor = false;
                    this.frmCustomColor.Refresh();
                }
                this.m_Invalidate = true;
                this.Invalidate();
            }
        }

        /// <summary>
        /// keydown newst key function
        /// </summary>
        private void KeyFncTimer_Tick(object sender, EventArgs e)
        {
            // For Z, X and Y moves, PRESS is sent once per hold, and _keyHoldDown blocks repeats
            // on later ticks. Every other job is sent again on every tick.
            if ((this._keyDownJobId == KeyFuncMgr.JobIdItem.Z_UP) || (this._keyDownJobId == KeyFuncMgr.JobIdItem.Z_DOWN) ||
                (this._keyDownJobId == KeyFuncMgr.JobIdItem.X_UP) || (this._keyDownJobId == KeyFuncMgr.JobIdItem.X_DOWN) ||
                (this._keyDownJobId == KeyFuncMgr.JobIdItem.Y_UP) || (this._keyDownJobId == KeyFuncMgr.JobIdItem.Y_DOWN))
            {
                if (this._keyHoldDown == false)
                {
                    KeyFuncMgr.Instance.RunFunc((int)KeyFuncMgr.KeyFuncItem.PRESS, (int)_keyDownJobId);
                    this._keyHoldDown = true;
                }
            }
            else
            {
                // Non-motion jobs also set _keyHoldDown, but AbortKeyHoldFunction aborts a vector
                // only for the Z, X and Y jobs.
                KeyFuncMgr.Instance.RunFunc((int)KeyFuncMgr.KeyFuncItem.PRESS, (int)_keyDownJobId);
                this._keyHoldDown = true;
            }
        }

        /// <summary>
        /// FORM HIDE EVET
        /// </summary>
        private void frmMain_Deactivate(object sender, EventArgs e)
        {
            // focus drive vector abordt
            if (VectorRunFlg)
            {
                // Releases the held spin controls before the flag is cleared and the vector moves
                // are aborted.
                this.spnZFocus.HoldRelease();
                this.spnXStage.HoldRelease();
                this.spnYStage.HoldRelease();

                // The vector is aborted only on the stages that are mounted; the Y stage's motion
                // is stopped through the X stage's AbortVector.
                VectorRunFlg = false;
                if (ZStage.Instance.ZStageIsMounted)
                {
                    ZStage.Instance.AbortVector();
                }
                if (XStage.Instance.IsMounted)
                {
                    XStage.Instance.AbortVector();
                }
            }

            // as/fs vector abort
            this.spnAS.HoldRelease();
            // The AS, FS, lamp, ND and zoom spin holds are released on every deactivation, whether
            // or not a focus vector was running.
            this.spnFS.HoldRelease();
            this.spnLamp.HoldRelease();
            this.spnND.HoldRelease();
            this.spnZoom.HoldRelease();

            // Stops keyboard-held motion too, then clears the remembered key and job so the next
            // activation starts with no key held.
            AbortKeyHoldFunction();

            this._downKeyData = Keys.None;
            this._keyDownJobId = KeyFuncMgr.JobIdItem.NULL;
        }

        /// <summary>
        /// abort key hold function (stop timer and vector movement)
        /// </summary>
        private void AbortKeyHoldFunction()
        {
            // Has effect only while the key timer runs; once stopped, a motion vector is aborted
            // only if the hold had actually sent PRESS.
            if (KeyFncTimer.Enabled)
            {
                KeyFncTimer.Enabled = false;
                if (_keyHoldDown)
                {
                    if ((_keyDownJobId == KeyFuncMgr.JobIdItem.Z_UP) || (_keyDownJobId == KeyFuncMgr.JobIdItem.Z_DOWN))
                    {
                        ZStage.Instance.AbortVector();
                    }
                    else if ((_keyDownJobId == KeyFuncMgr.JobIdItem.X_UP) || (_keyDownJobId == KeyFuncMgr.JobIdItem.X_DOWN) ||
                             (_keyDownJobId == KeyFuncMgr.JobIdItem.Y_UP) || (_keyDownJobId == KeyFuncMgr.JobIdItem.Y_DOWN))
                    {
                        // Y jobs abort through XStage, matching the Deactivate handler, which also
                        // stops XY motion through XStage alone.
                        XStage.Instance.AbortVector();
                    }
                    _keyHoldDown = false;
                }
            }
        }

        /// <summary>
        /// FORM PAINT EVENT
        /// </summary>
        private void frmMain_Paint(object sender, PaintEventArgs e)
        {
            // Redraws only after something has set m_Invalidate. An ordinary repaint with the flag
            // clear draws nothing extra, which keeps the stored BackgroundImage as it is.
            if (this.m_MicroscopeImage == null || m_Invalidate == false)
            {
                return;
            }

            // Light path colors are recalculated first; with system colors selected and the custom
            // color panel shown, that panel is refreshed from the new values.
            PathColorManager.Instance.CalcSystemLightPathColor();
            if (rbtSystemColor.Checked == true && this.pnlCustomColor.Visible == true)
            {
                this.frmCustomColor.UpdateDatas();
                this.frmCustomColor.Refresh();
            }
            // The flag is cleared before drawing, so later Paint events skip the redraw until the
            // next frmMain_Update or color change.
            this.m_Invalidate = false;

            // create background transparency bitmap
            Bitmap backgroundImage = new Bitmap(this.BackgroundImage.Width, this.BackgroundImage.Height);
            using (Graphics grphcs = Graphics.FromImage(backgroundImage))
            {
                var ptLocation = pnlMicroscope.Location;
                // The microscope image is drawn at pnlMicroscope's position, so the work bitmap
                // uses form coordinates.
                grphcs.DrawImageUnscaled(m_MicroscopeImage, ptLocation.X, ptLocation.Y);

                // Both two-element arrays start at {330, 855} and are passed by ref, so the
                // drawing methods can replace them with the values that reach the sample.
                var lampWaveLength = new[] { 330, 855 };
                var sourceWaveLength = new[] { 330, 855 };

                var lampReachesSample = DrawLampToSampleLightPath(grphcs, ref lampWaveLength);
                var sourceReachesSample = DrawLightSourceToSampleLightPath(grphcs, ref sourceWaveLength);
                // The sample-to-port path is drawn only if some light reaches the sample. When the
                // lamp and the light source both do, the lamp's values are used.
                if (lampReachesSample != 0 || sourceReachesSample != 0)
                {
                    var sampleWaveLength = lampReachesSample != 0 ? lampWaveLength : sourceWaveLength;
                    DrawSampleToPortLightPath(grphcs, sampleWaveLength);
                }

                // draw optical path
                Rectangle cloneRect = new Rectangle(pnlMicroscope.Location.X, pnlMicroscope.Location.Y, pnlMicroscope.Width, pnlMicroscope.Height);
                // Only the microscope rectangle is copied into BackgroundImage, so the drawn path
                // stays in place for later repaints without redrawing.
                using (Graphics backgroundGraphics = Graphics.FromImage(this.BackgroundImage))
                {
                    backgroundGraphics.DrawImageUnscaledAndClipped(backgroundImage.Clone(cloneRect, backgroundImage.PixelFormat), cloneRect);
                }
                // The same region is drawn to the screen now, since this event's graphics would
                // otherwise show the old background.
                e.Graphics.DrawImageUnscaledAndClipped(backgroundImage.Clone(cloneRect, backgroundImage.PixelFormat), cloneRect);
            }

            // Only the work bitmap is disposed here; the two bitmaps returned by Clone are not.
            backgroundImage.Dispose();
            this.ResumeLayout();
        }


        /// <summary>
        /// Enable child window.
        /// </summary>
        public void frmMain_Enable(bool enable)
        {
            // The main form is enabled or disabled first, then each child window that exists and
            // is visible.
            this.Enabled = enable;

            this.SuspendLayout();

            // Hidden or never-created child windows are skipped, so one created later keeps its
            // default Enabled state.
            if ((poFrmCiESwitch != null)            && (poFrmCiESwitch.Visible))            poFrmCiESwitch.Enabled = enable;
            if ((poFrmErgoSwitch != null)           && (poFrmErgoSwitch.Visible))           poFrmErgoSwitch.Enabled = enable;
            if ((poFrmFocusSetting != null)         && (poFrmFocusSetting.Visible))         poFrmFocusSetting.Enabled = enable;
            if ((poFrmNiSwitch != null)             && (poFrmNiSwitch.Visible))             poFrmNiSwitch.Enabled = enable;
            if ((poFrmProfile != null)              && (poFrmProfile.Visible))              poFrmProfile.Enabled = enable;
            if ((poFrmRemoteSwitch != null)         && (poFrmRemoteSwitch.Visible))         poFrmRemoteSwitch.Enabled = enable;
            if ((poFrmSetup != null)                && (poFrmSetup.Visible))                poFrmSetup.Enabled = enable;
            if ((poFrmVersion != null)              && (poFrmVersion.Visible))              poFrmVersion.Enabled = enable;
            if ((poFrmXYSetting != null)            && (poFrmXYSetting.Visible))            poFrmXYSetting.Enabled = enable;
            if ((poFrmXYStage != null)              && (poFrmXYStage.Visible))              poFrmXYStage.Enabled = enable;
            if ((poFrmZFocusDrive != null)          && (poFrmZFocusDrive.Visible))          poFrmZFocusDrive.Enabled = enable;
            if ((poFrmZLimitSetting != null)        && (poFrmZLimitSetting.Visible))        poFrmZLimitSetting.Enabled = enable;

            this.ResumeLayout();
        }

        private void frmMain_Update()
        {
            // Sets the flag that frmMain_Paint needs before it will redraw the light path, then
            // requests a repaint.
            m_Invalidate = true;
            this.Invalidate();
        }

        public void frmMain_UpdateDatas()
        {
            // The interlock is told whether the DIA lamp is mounted before the form and the
            // profile window refresh their DIA lamp controls from the current light path setting.
            ModeInterlock.Instance.DIALampChanged(NiControls.Instance.DiaLampMounted);
            UpdateDiaLampControl(LightPath.Instance.MicDIASetting);
            if (poFrmProfile != null)
            {
                poFrmProfile.UpdateDiaLampControl();
            }
        }


        /// <summary>
        /// custom color panel visible changed event
        /// </summary>
        private void pnlCustomColor_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the panel selects custom colors and loads the current light path pattern
            // into PathColorManager for editing.
            if (this.pnlCustomColor.Visible == true)
            {
                this.rbtCustomColor.Checked = true;
                this.frmCustomColor.IsCustomColor = this.rbtCustomColor.Checked;
                string lightPathPattern = LightPath.Instance.GetLightPathPattern();
                PathColorManager.Instance.SetLightPathPattern(lightPathPattern);
            }

            // cboObj is toggled on each visibility change, while the four filter panels are set
            // directly from Visible, so they are disabled while the custom color panel is shown.
            this.cboObj.Enabled = !this.cboObj.Enabled;
            this.pnlFL1.Enabled = !this.pnlCustomColor.Visible;
            this.pnlFL2.Enabled = !this.pnlCustomColor.Visible;
            this.pnlBarrier.Enabled = !this.pnlCustomColor.Visible;
            this.pnlExciter.Enabled = !this.pnlCustomColor.Visible;
        }
        [UIPermission(SecurityAction.LinkDemand, Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F10 is normally handled as a dialog key and would not reach KeyDown; it is passed to
            // frmMain_KeyDown here, and returning true marks it handled.
            if (keyData == Keys.F10)
            {
                frmMain_KeyDown(this, new KeyEventArgs(keyData));
                return true;
            }
            // All other keys get the default dialog-key handling.
            return base.ProcessDialogKey(keyData);
        }
        private void frmMain_Activated(object sender, EventArgs e)
        {
            // Each activation also brings this form to the front of its z-order.
            this.BringToFront();
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, not from the finalizer
            // path, where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
