/*
 * Draws the illumination path from the selected fluorescence light source toward the sample as
 * glowing polylines. It also keeps the shutter controls and background image in step with light
 * path changes, and handles sleep mode, presets, closing the form, the mode buttons and the
 * spinners that jog the X, Y and Z stages and the ND filter. DrawLightSourceToSampleLightPath
 * builds a list of LightPathLine segments and passes each one to DrawLightLine; its return value
 * tells the caller whether the path got past the filter turret. The stage spinner handlers share
 * MoveUpDown and VectorRunFlg. Mouse_Down fixes the direction, any other notification starts
 * continuous vector motion once, and Mouse_Up either ends that motion or makes a single step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorraTix.Common;
using TorraTix.Wrapper;
using System.Resources;

namespace TorraTix
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns 0 when nothing is drawn or the path stops at a shutter, and 1 when the path
        /// passes the turret and continues down toward the sample.
        /// </summary>
        private int DrawLightSourceToSampleLightPath(Graphics g, ref int[] transWaveLength)
        {
            int start_x;
            int start_y;
            LightPath.enMicFLSetting Lightsetting;

            List<LightPathLine> LightPathLineList = new List<LightPathLine>();

            // Every early return below leaves this at 0, so callers see "not past the barrier"
            // whenever no path is drawn.
            int BarrierRightSide = 0;
            // The Intensilight is tested before the lamp, so it wins when both sources are flagged
            // in the FL1 or FL2 settings.
            if (((LightPath.Instance.MicFL1Setting & LightPath.enMicFLSetting.Intensilight) != 0) || ((LightPath.Instance.MicFL2Setting & LightPath.enMicFLSetting.Intensilight) != 0))
            {
                // Nothing is drawn unless the Intensilight is mounted and switched on, or the
                // manual light checkbox is ticked.
                if (!(Intensilight.Instance.IsMounted && Intensilight.Instance.IsOn) && !skinManualLight.Checked)
                {
                    return BarrierRightSide;
                }
                // The path starts at the centre of the lamp icon; for example, an icon at (100,
                // 40) of size 20x10 gives a start of (110, 45).
                start_x = skinIntensilightLamp.Location.X + skinIntensilightLamp.Width / 2;
                start_y = skinIntensilightLamp.Location.Y + skinIntensilightLamp.Height / 2;
                Lightsetting = LightPath.enMicFLSetting.Intensilight;
            }
            else if (((LightPath.Instance.MicFL1Setting & LightPath.enMicFLSetting.Lamp) != 0) || ((LightPath.Instance.MicFL2Setting & LightPath.enMicFLSetting.Lamp) != 0))
            {
                // The EPI lamp path is drawn only when its button is both visible and checked.
                if (!skinEPILamp.Visible || !skinEPILamp.Checked)
                    return BarrierRightSide;
                start_x = pnlEPILampLight.Location.X + pnlEPILampLight.Width / 2;
                start_y = pnlEPILampLight.Location.Y + pnlEPILampLight.Height / 2;
                Lightsetting = LightPath.enMicFLSetting.Lamp;
            }
            else
            {
                // No source is flagged in either FL setting, so there is no path to draw.
                return BarrierRightSide;
            }

            // This margin is added to the fixed x offset inside pnlMicroscope for every vertical
            // segment, so all the drops share one x.
            int LineMargin = 4;
            LightPathLine LightPathLine = new LightPathLine();
            // Each segment takes its colour from the system palette or the custom palette,
            // depending on which colour radio button is checked; the same choice is repeated for
            // every segment below.
            if (rbtSystemColor.Checked)
                LightPathLine.Color = PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.LightSource_to_Left);
            else
                LightPathLine.Color = PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.LightSource_to_Left);

            // Every path begins at the source centre computed above.
            LightPathLine.posList.Add(new Point(start_x, start_y));

            // A mounted, closed EPI shutter stops the light at the shutter's left edge, and this
            // single segment is the whole path.
            if (EPIShutter.Instance.IsMounted && !EPIShutter.Instance.IsOpen)
            {
                LightPathLine.posList.Add(new Point(skinCtrlEPIShutter.Left, start_y));
                LightPathLineList.Add(LightPathLine);
            }
            else
            {
                // IsThiltExcitorFlg is true when light passes the selected turret: it is not
                // mounted, or it is mounted and either open or not in auto mode. For example, FL1
                // mounted, closed and auto gives false, so the path stops at that turret's
                // shutter.
                bool IsThiltExcitorFlg = false;
                int shutterLeft = 0;

                // FL1 is used when its setting contains the chosen source, otherwise FL2; if both
                // contain it, FL1 is chosen here.
                if ((LightPath.Instance.MicFL1Setting & Lightsetting) != 0)
                {
                    shutterLeft = skinCtrlFL1Shutter.Left;
                    if (TurretFilter.Instance.FL1IsMounted)
                        IsThiltExcitorFlg = (TurretFilter.Instance.FL1IsMounted && (TurretFilter.Instance.FL1IsOpen || !TurretFilter.Instance.FL1IsAuto)) ? true : false;
                    else
                        IsThiltExcitorFlg = true;
                }
                else
                {
                    shutterLeft = skinCtrlFL2Shutter.Left;
                    if (TurretFilter.Instance.FL2IsMounted)
                        IsThiltExcitorFlg = (TurretFilter.Instance.FL2IsMounted && (TurretFilter.Instance.FL2IsOpen || !TurretFilter.Instance.FL2IsAuto)) ? true : false;
                    else
                        IsThiltExcitorFlg = true;
                }
                // With an exciter wheel mounted, the path splits into a source-to-exciter segment
                // and an exciter-onward segment that has its own colour.
                if (ExciterFilterWheel.Instance.IsMounted)
                {
                    LightPathLine.posList.Add(new Point(pnlColorExciter.Left, start_y));
                    LightPathLineList.Add(LightPathLine);

                    int EXPosition = ExciterFilterWheel.Instance.Position;

                    LightPathLine exciterLine = new LightPathLine();
                    if (rbtSystemColor.Checked)
                        exciterLine.Color = PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.Exciter_to_Left);
                    else
                        exciterLine.Color = PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.Exciter_to_Left);
                    // The exciter segment ends at the turret shutter when light is blocked, or
                    // runs on to the right edge of pctColorFL1 and marks the barrier as passed.
                    if (!IsThiltExcitorFlg)
                    {
                        exciterLine.posList.Add(new System.Drawing.Point(pnlColorExciter.Left, start_y));
                        exciterLine.posList.Add(new System.Drawing.Point(shutterLeft, start_y));
                    }
                    else
                    {
                        exciterLine.posList.Add(new System.Drawing.Point(pnlColorExciter.Left, start_y));
                        exciterLine.posList.Add(new System.Drawing.Point(pctColorFL1.Right, start_y));
                        BarrierRightSide = 1;
                    }
                    LightPathLineList.Add(exciterLine);
                }
                else
                {
                    // Without an exciter wheel, the first segment is extended instead of adding a
                    // second one, with the same blocked and passed cases.
                    if (!IsThiltExcitorFlg)
                    {
                        LightPathLine.posList.Add(new Point(shutterLeft, start_y));
                    }
                    else
                    {
                        LightPathLine.posList.Add(new System.Drawing.Point(pctColorFL1.Right, start_y));
                        BarrierRightSide = 1;
                    }
                    LightPathLineList.Add(LightPathLine);

                }
                // The vertical drop toward the sample is drawn only when light got past the
                // turret.
                if (BarrierRightSide == 1)
                {


                    // FL2 is tested first here, so a source in FL2 drops through the FL2 dichroic
                    // and then the FL1 barrier before reaching the sample point.
                    if ((LightPath.Instance.MicFL2Setting & Lightsetting) != 0)
                    {
                        LightPathLine fl2ExciterToLeftLine = new LightPathLine();
                        if (rbtSystemColor.Checked)
                            fl2ExciterToLeftLine.Color = PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL2Exciter_to_Left);
                        else
                            fl2ExciterToLeftLine.Color = PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL2Exciter_to_Left);
                        fl2ExciterToLeftLine.posList.Add(new Point(pctColorFL1.Right, start_y));
                        fl2ExciterToLeftLine.posList.Add(new Point(pnlMicroscope.Left + 141 + LineMargin, start_y));
                        LightPathLineList.Add(fl2ExciterToLeftLine);

                        LightPathLine fl2DichroicToDownLine = new LightPathLine();
                        if (rbtSystemColor.Checked)
                            fl2DichroicToDownLine.Color = PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL2Dichroic_to_Down);
                        else
                            fl2DichroicToDownLine.Color = PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL2Dichroic_to_Down);
                        fl2DichroicToDownLine.posList.Add(new System.Drawing.Point(pnlMicroscope.Left + 141 + LineMargin, start_y));
                        // start_y is moved so that the next segment starts exactly where this one
                        // ends; the segments join end to end.
                        start_y = pctColorFL1.Top;
                        fl2DichroicToDownLine.posList.Add(new Point(pnlMicroscope.Left + 141 + LineMargin, start_y));
                        LightPathLineList.Add(fl2DichroicToDownLine);

                        LightPathLine fl1BarrierToDownLine = new LightPathLine();
                        if (rbtSystemColor.Checked)
                            fl1BarrierToDownLine.Color = PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL1Barrier_to_Down);
                        else
                            fl1BarrierToDownLine.Color = PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL1Barrier_to_Down);
                        fl1BarrierToDownLine.posList.Add(new Point(pnlMicroscope.Left + 141 + LineMargin, start_y));
                        // The FL1 barrier segment ends at the vertical centre of pctColorFL1,
                        // where the FL1 dichroic segment then begins.
                        start_y = pctColorFL1.Top + pctColorFL1.Height / 2;
                        fl1BarrierToDownLine.posList.Add(new Point(pnlMicroscope.Left + 141 + LineMargin, start_y));
                        LightPathLineList.Add(fl1BarrierToDownLine);


                        LightPathLine fl1DichroicToDownLine = new LightPathLine();
                        if (rbtSystemColor.Checked)
                            fl1DichroicToDownLine.Color = PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL1Dichroic_to_Down);
                        else
                            fl1DichroicToDownLine.Color = PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL1Dichroic_to_Down);
                        fl1DichroicToDownLine.posList.Add(new Point(pnlMicroscope.Left + 141 + LineMargin, start_y));
                        // The final point sits a fixed offset below the top of pnlMicroscope.
                        fl1DichroicToDownLine.posList.Add(new Point(pnlMicroscope.Left + 141 + LineMargin, pnlMicroscope.Top + 214));
                        LightPathLineList.Add(fl1DichroicToDownLine);
                    }
                    else if ((LightPath.Instance.MicFL1Setting & Lightsetting) != 0)
                    {
                        // Only FL1 holds the source here, so the path goes left from the turret
                        // and straight down through the FL1 dichroic.
                        LightPathLine fl1ExciterToLeftLine = new LightPathLine();
                        if (rbtSystemColor.Checked)
                            fl1ExciterToLeftLine.Color = PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL1Exciter_to_Left);
                        else
                            fl1ExciterToLeftLine.Color = PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL1Exciter_to_Left);
                        fl1ExciterToLeftLine.posList.Add(new Point(pctColorFL1.Right, start_y));
                        fl1ExciterToLeftLine.posList.Add(new Point(pnlMicroscope.Left + 141 + LineMargin, start_y));
                        LightPathLineList.Add(fl1ExciterToLeftLine);

                        LightPathLine fl1DichroicToDownLine = new LightPathLine();
                        if (rbtSystemColor.Checked)
                            fl1DichroicToDownLine.Color = PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL1Dichroic_to_Down);
                        else
                            fl1DichroicToDownLine.Color = PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL1Dichroic_to_Down);
                        fl1DichroicToDownLine.posList.Add(new System.Drawing.Point(pnlMicroscope.Left + 141 + LineMargin, start_y));
                        fl1DichroicToDownLine.posList.Add(new System.Drawing.Point(pnlMicroscope.Left + 141 + LineMargin, pnlMicroscope.Top + 214));
                        LightPathLineList.Add(fl1DichroicToDownLine);
                    }
                }
            }


            // Segments are drawn in the order they were added, so later segments are painted over
            // earlier ones where they overlap.
            foreach (LightPathLine line in LightPathLineList)
            {
                 DrawLightLine(g, line.Color, line.posList, 0, 0);

            }


            return BarrierRightSide;
        }
        /// <summary>
        /// Draws a soft glow by stroking the same polyline five times with wider and fainter pens,
        /// shifted by the given offsets. Lists with fewer than two points are skipped, because a
        /// polyline needs at least two points.
        /// </summary>
        private void DrawLightLine(Graphics g, Color lightColor, List<Point> posList, int offsetx, int offsety)
        {
            if (posList.Count > 1)
            {
                // The alpha falls from 128 to 16 while the width grows from 2 to 10, so the centre
                // of the line looks brightest.
                Pen lpenHL = new Pen(Color.FromArgb(128, lightColor), 2.0f);
                Pen lpenML = new Pen(Color.FromArgb(64, lightColor), 4.0f);
                Pen lpenHC = new Pen(Color.FromArgb(32, lightColor), 6.0f);
                Pen lpenMC = new Pen(Color.FromArgb(32, lightColor), 8.0f);
                Pen lpenLC = new Pen(Color.FromArgb(16, lightColor), 10.0f);
                // Offsets are added while copying the points into an array, which leaves the
                // caller's list unchanged.
                Point[] pointsList = new Point[posList.Count];

                int i = 0;
                foreach (Point po in posList)
                {
                    pointsList[i].X = po.X + offsetx;
                    pointsList[i].Y = po.Y + offsety;
                    i++;
                }
                // The narrowest pen is drawn first, so each wider translucent stroke is layered
                // over it.
                g.DrawLines(lpenHL, pointsList);
                g.DrawLines(lpenML, pointsList);
                g.DrawLines(lpenHC, pointsList);
                g.DrawLines(lpenMC, pointsList);
                g.DrawLines(lpenLC, pointsList);
                lpenHL.Dispose();
                lpenML.Dispose();
                lpenHC.Dispose();
                lpenMC.Dispose();
                lpenLC.Dispose();
            }
        }

        /// <summary>
        /// Copies three source images into three target bitmaps at the same offset by rendering
        /// them through a temporary PictureBox with DrawToBitmap. Afterwards only targetDown has
        /// its default transparent colour made transparent.
        /// </summary>
        private void MargeSkinBitmap(Bitmap targetNormal, Bitmap targetDown, Bitmap targetColor, Bitmap imgNormal, Bitmap imgDown, Bitmap imgColor, Point offset)
        {
            PictureBox temp = new PictureBox();

            temp.Image = imgNormal;
            temp.DrawToBitmap(targetNormal, new Rectangle(offset.X, offset.Y, imgNormal.Width, imgNormal.Height));
            temp.Image = imgDown;
            temp.DrawToBitmap(targetDown, new Rectangle(offset.X, offset.Y, imgDown.Width, imgDown.Height));
            temp.Image = imgColor;
            temp.DrawToBitmap(targetColor, new Rectangle(offset.X, offset.Y, imgColor.Width, imgColor.Height));
            targetDown.MakeTransparent();
           
        }

        private void chkSleepMode_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box maps to mode 1 and an unchecked box to mode 0.
            int mode = chkSleepMode.Checked ? 1 : 0;
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "SleepMode:" + mode.ToString());
            int res = SolreZoControl.SetSleepMode(mode);
            // A result of 0 is logged as a debug line and any other result as an error; the
            // checkbox is not reverted on error.
            if (res == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Sleep Mode = " + mode.ToString() + " result = " + res.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Sleep Mode = " + mode.ToString() + " result = " + res.ToString());
            }
            return;
        }

        /// <summary>
        /// Enables the controls while awake and disables them while asleep, moves the sleep
        /// checkbox to match, and closes the focus setting and profile forms in both states.
        /// </summary>
        private void SetSleepModeStetus(bool isSleep)
        {
            bool isEn = !isSleep;

            pnlLightPath.Enabled = isEn;
            pnlPath.Enabled = isEn;
            pnlFL1.Enabled = isEn;
            pnlFL2.Enabled = isEn;
            pnlBarrier.Enabled = isEn;
            pnlObjective.Enabled = isEn;
            pnlCondenser.Enabled = isEn;
            pnlApertureStop.Enabled = isEn;

            pnlOpticalZoom.Enabled = isEn;
            pnlExciter.Enabled = isEn;

            pnlNDWheel.Enabled = isEn;

            pnlEPIShutter.Enabled = isEn;
            pnlDIAShutter.Enabled = isEn;
            pnlEPIAllShutter.Enabled = isEn;

            shtCompFL1.SetEnabled(isEn);
            shtCompFL2.SetEnabled(isEn);
            shtCompEPI.SetEnabled(isEn);
            shtCompDIA.SetEnabled(isEn);
            // Setting Checked to a different value raises CheckedChanged, which sends the sleep
            // mode to the device again through chkSleepMode_CheckedChanged.
            chkSleepMode.Checked = isSleep; 
 
            btnFocus.Enabled = isEn;
            // rbtCustom is left untouched on Ci_E and Ci_Lplus, the same microscope types for
            // which UpdateMicSettingImage skips the colour controls.
            if ((SystemSetting.Instance.GetMicroscopeType() != SystemSetting.MicroscopeType.Ci_E) &&
                (SystemSetting.Instance.GetMicroscopeType() != SystemSetting.MicroscopeType.Ci_Lplus))
            {
                rbtCustom.Enabled = isEn;
            }

            EventProcess.Instance.CloseForm(poFrmFocusSetting);
            EventProcess.Instance.CloseForm(poFrmProfile);
        }

        /// <summary>
        /// Only sets the preset flag on ApertureStop. Both preset buttons log the same "Preset"
        /// text, so the log does not show which one was pressed.
        /// </summary>
        private void btnPresetAS_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Preset");
            ApertureStop.Instance.IsPresetEnable = true;
        }

        /// <summary>
        /// Same as the aperture stop preset, but sets the flag on FieldStop.
        /// </summary>
        private void btnPresetFS_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Preset");

            FieldStop.Instance.IsPresetEnable = true;
        }

        /// <summary>
        /// Redraws the background from the current LightPath settings, not from values passed in,
        /// which suits callers that hold no settings of their own.
        /// </summary>
        private void UpdateMicroscopeImageForBackgoround()
        {
            LightPath.enMicMainSetting micMain = LightPath.Instance.MicMainSetting;
            LightPath.enMicFLSetting micFL1 = LightPath.Instance.MicFL1Setting;
            LightPath.enMicFLSetting micFL2 = LightPath.Instance.MicFL2Setting;
            LightPath.enMicDIASetting micDIA = LightPath.Instance.MicDIASetting;

            DrawMicroscopeImageForBackground(micMain, micFL1, micFL2, micDIA);


        }


        /// <summary>
        /// Rebuilds the whole microscope view for a new light path setting. Layout is suspended
        /// around the visibility changes, then the background, buttons and lamp control are
        /// updated, the path pattern is pushed to the colour manager, and a repaint is queued.
        /// </summary>
        private void UpdateMicSettingImage(LightPath.enMicMainSetting micMainSetting, LightPath.enMicFLSetting micFL1Setting, LightPath.enMicFLSetting micFL2Setting, LightPath.enMicDIASetting micDIASetting)
        {
            this.SuspendLayout();
            

            // The EPI shutter control is hidden only when an EPI shutter is mounted and the main
            // path has no FL step.
            if (EPIShutter.Instance.IsMounted && (micMainSetting == LightPath.enMicMainSetting.None))
            {
                shtCompEPI.Visible = false;
            }
            else
            {
                shtCompEPI.Visible = true;
            }

            // The FL1 shutter control is hidden under the same rule as the EPI control, but keyed
            // on the FL1 turret being mounted.
            if (TurretFilter.Instance.FL1IsMounted && (micMainSetting == LightPath.enMicMainSetting.None))
            {
                shtCompFL1.Visible = false;
            }
            else
            {
                shtCompFL1.Visible = true;
            }

            // The FL2 shutter control is hidden when FL2 is mounted and the main setting is
            // anything other than TwoSteps, for example None.
            if (TurretFilter.Instance.FL2IsMounted && (micMainSetting != LightPath.enMicMainSetting.TwoSteps))
            {
                shtCompFL2.Visible = false;
            }
            else
            {
                shtCompFL2.Visible = true;
            }

            DrawMicroscopeImageForBackground(micMainSetting, micFL1Setting, micFL2Setting, micDIASetting);
            SetDiaAndEpiButton(micFL1Setting, micFL2Setting, micDIASetting);
            SetFilterButton(micFL1Setting, micFL2Setting);
            UpdateDiaLampControl(micDIASetting);
            // The pattern string is read after the buttons are updated and goes both to the colour
            // manager and to the custom colour form if it is open.
            string lightPathPattern = LightPath.Instance.GetLightPathPattern();
            PathColorManager.Instance.SetLightPathPattern(lightPathPattern);
            if ((SystemSetting.Instance.GetMicroscopeType() != SystemSetting.MicroscopeType.Ci_E) && (SystemSetting.Instance.GetMicroscopeType() != SystemSetting.MicroscopeType.Ci_Lplus))
                UpdateLightPathColorControl();
            // The custom colour form is refreshed only when it has been created and is currently
            // visible.
            if (frmCustomColor != null && frmCustomColor.Visible == true)
                frmCustomColor.UpdateControlSetting(lightPathPattern);

            this.ResumeLayout();
            // The flag is set before Invalidate, so it is already true when the queued repaint
            // runs.
            m_Invalidate = true;
            Invalidate();
            

        }




        /// <summary>
        /// "Exit" is logged on every close attempt, including ones the user cancels.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Exit");
            // Only a user-initiated close asks for confirmation; other close reasons proceed
            // without saving custom colours or calling StopWorker in this handler.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancel is the default button, so pressing Enter keeps the application open.
                DialogResult res = MessageBox.Show(this, "Exit Control?\r\nPush OK to exit.", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (res == DialogResult.OK)
                {
                    // Custom colours are saved before the worker is stopped and the application
                    // exits.
                    PathColorManager.Instance.SaveCustomColor();
                    StopWorker();
                    Application.Exit();
                    return;
                }

                // Any answer other than OK cancels the close.
                e.Cancel = true;
            }
        }



        /// <summary>
        /// Passes the mode index straight to ModeInterlock.RunInterlock.
        /// </summary>
        private void ChangeMode(int index)
        {
            ModeInterlock.Instance.RunInterlock(index);
        }

        #region Mode Button
        /// <summary>
        /// Each mode button logs its name and hands an INTERLOCK message with its number, 1 to 8,
        /// to SetbgWorker, rather than calling ChangeMode here.
        /// </summary>
        private void btnMode1_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Mode1");
            SetbgWorker(Const.Message.INTERLOCK, 1);
        }

        private void btnMode2_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Mode2");
            SetbgWorker(Const.Message.INTERLOCK, 2);
        }

        private void btnMode3_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Mode3");
            SetbgWorker(Const.Message.INTERLOCK, 3);
        }

        private void btnMode4_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Mode4");
            SetbgWorker(Const.Message.INTERLOCK, 4);
        }

        private void btnMode5_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Mode5");
            SetbgWorker(Const.Message.INTERLOCK, 5);
        }

        private void btnMode6_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Mode6");
            SetbgWorker(Const.Message.INTERLOCK, 6);
        }

        private void btnMode7_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Mode7");
            SetbgWorker(Const.Message.INTERLOCK, 7);
        }

        private void btnMode8_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Mode8");
            SetbgWorker(Const.Message.INTERLOCK, 8);
        }

        /// <summary>
        /// Handles one spinner press cycle for the Y stage. Mouse_Down sets the direction, any
        /// other notification starts Y vector motion once, and Mouse_Up ends it.
        /// </summary>
        private void spnYStage_MouseChanged(object sender, PropertyChangedEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "PropertyName:"+e.PropertyName);
            if (e.PropertyName == "Mouse_Down")
            {
                // A spinner value below the current stage position means moving toward lower
                // positions, so the direction is -1; a value equal to or above it gives +1.
                if (spnYStage.Value < YStage.Instance.Position)
                {
                    MoveUpDown = -1;
                }
                else
                {
                    MoveUpDown = 1;
                }
            }
            else if (e.PropertyName == "Mouse_Up")
            {
                // When a held press started vector motion, release calls AbortVector and clears
                // the flag instead of stepping.
                if (VectorRunFlg == true)
                {
                    XStage.Instance.AbortVector();
                    VectorRunFlg = false;
                }
                else
                {
                    // A short click moves by one step in the chosen direction; for example, Step
                    // 10 with direction -1 gives SetRelative(-10).
                    double dset = YStage.Instance.Step * MoveUpDown;
                    YStage.Instance.SetRelative(dset);
                }
            }
            else
            {
                // The flag makes sure vector motion starts only once while the button is held; any
                // key-hold motion is stopped first, and mask 2 applies the Y speed button.
                if (VectorRunFlg == false)
                {
                    this.AbortKeyHoldFunction();

                    VectorRunFlg = true;
                    SetSpeed_XYZ(2);
                    YStage.Instance.SetVector(MoveUpDown);
                }
            }
        }

        /// <summary>
        /// Same press cycle as the Y handler, applied to the X stage, with speed mask 1.
        /// </summary>
        private void spnXStage_MouseChanged(object sender, PropertyChangedEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "PropertyName:" + e.PropertyName);
            if (e.PropertyName == "Mouse_Down")
            {
                if (spnXStage.Value < XStage.Instance.Position)
                {
                    MoveUpDown = -1;
                }
                else
                {
                    MoveUpDown = 1;
                }
            }
            else if (e.PropertyName == "Mouse_Up")
            {
                if (VectorRunFlg == true)
                {
                    XStage.Instance.AbortVector();
                    VectorRunFlg = false;
                }
                else
                {
                    double dset = XStage.Instance.Step * MoveUpDown;
                    XStage.Instance.SetRelative(dset);
                }
            }
            else
            {
                if (VectorRunFlg == false)
                {
                    this.AbortKeyHoldFunction();

                    VectorRunFlg = true;
                    SetSpeed_XYZ(1);
                    XStage.Instance.SetVector(MoveUpDown);
                }
            }
        }

        /// <summary>
        /// Same press cycle for the Z focus, except that the direction depends on the objective's Z
        /// direction.
        /// </summary>
        private void spnZFocus_MouseChanged(object sender, PropertyChangedEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "PropertyName:" + e.PropertyName);
            if (e.PropertyName == "Mouse_Down")
            {
                // The Z direction is refreshed and passed to the slider before it is used to
                // choose the sign.
                ZStage.Instance.ObjectiveZDirection();
                sliderZ.ZDirectionValue = ZStage.Instance.IsZDirection;
                // When IsZDirection is 1 the sign is inverted: a spinner value below the position
                // gives +1 instead of -1.
                if (ZStage.Instance.IsZDirection == 1)
                {
                    if (spnZFocus.Value < ZStage.Instance.Position)
                    {
                        MoveUpDown = 1;
                    }
                    else
                    {
                        MoveUpDown = -1;
                    }
                }
                else
                {
                    if (spnZFocus.Value < ZStage.Instance.Position)
                    {
                        MoveUpDown = -1;
                    }
                    else
                    {
                        MoveUpDown = 1;
                    }
                }
            }
            else if (e.PropertyName == "Mouse_Up")
            {
                if (VectorRunFlg == true)
                {
                    ZStage.Instance.AbortVector();
                    VectorRunFlg = false;
                }
                else
                {
                    double dset = ZStage.Instance.Step * MoveUpDown;
                    ZStage.Instance.SetRelative(dset);
                }
            }
            else
            {
                if (VectorRunFlg == false)
                {
                    this.AbortKeyHoldFunction();

                    VectorRunFlg = true;
                    // Mask 4 applies only the Z speed button before vector motion starts.
                    SetSpeed_XYZ(4);
                    ZStage.Instance.SetVector(MoveUpDown);
                }
            }
        }

        /// <summary>
        /// nType is a bit mask, with 1 for X, 2 for Y and 4 for Z; for example, 3 updates both X
        /// and Y. Button status 0, 1 and 2 map to speeds 2, 1 and 0, and any other status leaves
        /// the speed unchanged.
        /// </summary>
        private void SetSpeed_XYZ(int nType)
        {
            if ((nType & 1) == 1)
            {
                if (skinXSpeed.ButtonStatus == 0)
                    XStage.Instance.Speed = 2;
                else if (skinXSpeed.ButtonStatus == 1)
                    XStage.Instance.Speed = 1;
                else if (skinXSpeed.ButtonStatus == 2)
                    XStage.Instance.Speed = 0;
            }
            if ((nType & 2) == 2)
            {
                if (skinYSpeed.ButtonStatus == 0)
                    YStage.Instance.Speed = 2;
                else if (skinYSpeed.ButtonStatus == 1)
                    YStage.Instance.Speed = 1;
                else if (skinYSpeed.ButtonStatus == 2)
                    YStage.Instance.Speed = 0;
            }
            if ((nType & 4) == 4)
            {
                if (skinZSpeed.ButtonStatus == 0)
                    ZStage.Instance.Speed = 2;
                else if (skinZSpeed.ButtonStatus == 1)
                    ZStage.Instance.Speed = 1;
                else if (skinZSpeed.ButtonStatus == 2)
                    ZStage.Instance.Speed = 0;
            }
        }

        /// <summary>
        /// Moves the ND filter with no vector motion. Mouse_Up makes one single step, and every
        /// other notification after Mouse_Down makes a jump ten times larger, clamped to the
        /// physical range.
        /// </summary>
        private void spnND_MouseChanged(object sender, PropertyChangedEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "PropertyName:" + e.PropertyName);
            if (e.PropertyName == "Mouse_Down")
            {
                if (spnND.Value < NDFilter.Instance.Value)
                {
                    MoveUpDown = -1;
                }
                else
                {
                    MoveUpDown = 1;
                }
            }
            else if (e.PropertyName == "Mouse_Up")
            {
                // This single step is not clamped to the range.
                double dset = NDFilter.Instance.Step * MoveUpDown;
                NDFilter.Instance.Value  = NDFilter.Instance.Value  +dset;
            }
            else
            {
                // Example: Value 5, Step 0.1 and direction +1 give a next value of 6, which
                // becomes 5.5 if RangePhysUpper is 5.5.
                double dset = 10 * NDFilter.Instance.Step * MoveUpDown;
                double nextValue = NDFilter.Instance.Value + dset;
                // Only the bound in the direction of travel is checked.
                if (MoveUpDown == 1)
                {
                    if (NDFilter.Instance.RangePhysUpper < nextValue)
                    {
                        nextValue = NDFilter.Instance.RangePhysUpper;
                    }
                }
                else
                {
                    if (NDFilter.Instance.RangePhysLower > nextValue)
                    {
                        nextValue = NDFilter.Instance.RangePhysLower;
                    }
                }
                NDFilter.Instance.Value = nextValue;
            }

        }
        #endregion
    }
}
