/*
 * Computes and draws the microscope light path on the main form as coloured polylines.
 * DrawSampleToPortLightPath reads the LightPath and TurretFilter singletons to decide which FL1
 * and FL2 turret segments are lit. It builds a list of LightPathLine objects whose points already
 * include the pnlMicroscope offset, appends the segment for the selected port to the last line,
 * and hands each line to DrawLightLine. DrawLampToSampleLightPath draws the DIA lamp segment in
 * pnlMicroscope coordinates, lets DrawLightLine add the panel offset, and reports whether light
 * reaches the sample. Both methods take each line's colour from PathColorManager, system or custom
 * depending on rbtSystemColor.
 */
using TorraTix.Common;
using TorraTix.Wrapper;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace TorraTix
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the path from the sample upward through the FL1 and FL2 turrets to the selected
		/// port, then draws it; the method always returns 0. The path is a chain of segments, each
		/// starting at the y where the previous one stopped. Points already carry
		/// pnlMicroscope.Left/Top, so DrawLightLine is given zero offsets.
		/// </summary>
		private int DrawSampleToPortLightPath(Graphics g, int[] inWaveLength)
		{
			// Holds the segments in drawing order; the port switch further down extends whichever
			// line is last in this list.
			List<TorraTix.Wrapper.LightPathLine> lightPathLines = new List<TorraTix.Wrapper.LightPathLine>();
			// Every vertical axis point sits at panel x 141 + axisShiftX = 137; with
			// pnlMicroscope.Left 20 that becomes form x 157.
			int axisShiftX = -4;
			// Vertical shift of the port end points, as pnlLightPath moves: 0 for TwoSteps, 33 for
			// OneStep or 66 for None. For example, with None the Bino turn sits at panel y 64 + 66 = 130.
			int portShiftY = 0;
			// Any setting other than OneStep or None keeps portShiftY at 0.
			if (TorraTix.Wrapper.LightPath.Instance.MicMainSetting == TorraTix.Wrapper.LightPath.enMicMainSetting.OneStep)
			{
				portShiftY = 33;
			}
			else if (TorraTix.Wrapper.LightPath.Instance.MicMainSetting == TorraTix.Wrapper.LightPath.enMicMainSetting.None)
			{
				portShiftY = 66;
			}
			int pathY = 0;
			if ((TorraTix.Wrapper.LightPath.Instance.MicFL1Setting & TorraTix.Wrapper.LightPath.enMicFLSetting.Intensilight) == TorraTix.Wrapper.LightPath.enMicFLSetting.Intensilight || (TorraTix.Wrapper.LightPath.Instance.MicFL2Setting & TorraTix.Wrapper.LightPath.enMicFLSetting.Intensilight) == TorraTix.Wrapper.LightPath.enMicFLSetting.Intensilight)
			{
				pathY = this.skinIntensilightLamp.Location.Y + this.skinIntensilightLamp.Height / 2;
			}
			else if ((TorraTix.Wrapper.LightPath.Instance.MicFL1Setting & TorraTix.Wrapper.LightPath.enMicFLSetting.Lamp) == TorraTix.Wrapper.LightPath.enMicFLSetting.Lamp || (TorraTix.Wrapper.LightPath.Instance.MicFL2Setting & TorraTix.Wrapper.LightPath.enMicFLSetting.Lamp) == TorraTix.Wrapper.LightPath.enMicFLSetting.Lamp)
			{
				pathY = this.pnlEPILampLight.Location.Y + this.pnlEPILampLight.Height / 2;
			}
			// The sample-to-up segment; whichever branch below runs adds its points, so it is
			// always the first entry in lightPathLines.
			TorraTix.Wrapper.LightPathLine lightPathLine = new TorraTix.Wrapper.LightPathLine();
			if (this.rbtSystemColor.Checked)
			{
				lightPathLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.Sample_to_Up);
			}
			else
			{
				lightPathLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.Sample_to_Up);
			}
			// Panel y 214 is the sample level where the first segment of both fluorescence
			// branches starts; the final else branch writes the same value directly.
			pathY = 214 + this.pnlMicroscope.Top;
			// FL2 has the Intensilight or Lamp flag. The path passes both dichroics, each placed
			// at three quarters of its picture's height. Only MicFL2Setting is tested in this
			// condition, so a source on FL1 alone falls through to the next branch.
			if ((TorraTix.Wrapper.LightPath.Instance.MicFL2Setting & TorraTix.Wrapper.LightPath.enMicFLSetting.Intensilight) == TorraTix.Wrapper.LightPath.enMicFLSetting.Intensilight || (TorraTix.Wrapper.LightPath.Instance.MicFL2Setting & TorraTix.Wrapper.LightPath.enMicFLSetting.Lamp) == TorraTix.Wrapper.LightPath.enMicFLSetting.Lamp)
			{
				lightPathLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
				// Integer division runs first: a height of 40 gives 40 / 4 * 3 = 30, so the FL1
				// dichroic sits 30 px below pctColorFL1.Top.
				pathY = this.pctColorFL1.Top + this.pctColorFL1.Height / 4 * 3;
				lightPathLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
				lightPathLines.Add(lightPathLine);
				// With the Camera flag on FL1, two horizontal lines leave the FL1 dichroic to the
				// right at the same y. The second of them ends at the shutter or runs on to form x
				// 600.
				if ((TorraTix.Wrapper.LightPath.Instance.MicFL1Setting & TorraTix.Wrapper.LightPath.enMicFLSetting.Camera) != 0)
				{
					TorraTix.Wrapper.LightPathLine fl1DichroicToRightLine = new TorraTix.Wrapper.LightPathLine();
					if (this.rbtSystemColor.Checked)
					{
						fl1DichroicToRightLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL1Dichroic_to_Right);
					}
					else
					{
						fl1DichroicToRightLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL1Dichroic_to_Right);
					}
					fl1DichroicToRightLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
					// The dichroic line stops at pctColorFL1.Right, which is where the exciter
					// line starts.
					fl1DichroicToRightLine.posList.Add(new Point(this.pctColorFL1.Right, pathY));
					lightPathLines.Add(fl1DichroicToRightLine);
					TorraTix.Wrapper.LightPathLine exciterToRightLine = new TorraTix.Wrapper.LightPathLine();
					if (this.rbtSystemColor.Checked)
					{
						exciterToRightLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.Exciter_to_Right);
					}
					else
					{
						exciterToRightLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.Exciter_to_Right);
					}
					exciterToRightLine.posList.Add(new Point(this.pctColorFL1.Right, pathY));
					bool passesShutter = false;
					int shutterLeft = this.skinCtrlFL1Shutter.Left;
					if (TorraTix.Wrapper.TurretFilter.Instance.FL1IsMounted)
					{
						// Reduced, the test is open or not auto. A mounted shutter blocks only
						// while it is closed in auto mode, and an unmounted one never blocks.
						passesShutter = ((TorraTix.Wrapper.TurretFilter.Instance.FL1IsMounted && TorraTix.Wrapper.TurretFilter.Instance.FL1IsOpen) || !(TorraTix.Wrapper.TurretFilter.Instance.FL1IsMounted && TorraTix.Wrapper.TurretFilter.Instance.FL1IsAuto));
					}
					else
					{
						passesShutter = true;
					}
					if (!passesShutter)
					{
						// Blocked light stops at the left edge of the shutter control.
						exciterToRightLine.posList.Add(new Point(shutterLeft, pathY));
					}
					else
					{
						exciterToRightLine.posList.Add(new Point(600, pathY));
					}
					lightPathLines.Add(exciterToRightLine);
				}
				// From here the segments climb: FL1 dichroic to FL1 top, then FL1 barrier to the
				// FL2 dichroic, then FL2 dichroic to FL2 top.
				TorraTix.Wrapper.LightPathLine fl1DichroicToUpLine = new TorraTix.Wrapper.LightPathLine();
				if (this.rbtSystemColor.Checked)
				{
					fl1DichroicToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL1Dichroic_to_Up);
				}
				else
				{
					fl1DichroicToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL1Dichroic_to_Up);
				}
				fl1DichroicToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
				pathY = this.pctColorFL1.Top;
				fl1DichroicToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
				lightPathLines.Add(fl1DichroicToUpLine);
				TorraTix.Wrapper.LightPathLine fl1BarrierToUpLine = new TorraTix.Wrapper.LightPathLine();
				if (this.rbtSystemColor.Checked)
				{
					fl1BarrierToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL1Barrier_to_Up);
				}
				else
				{
					fl1BarrierToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL1Barrier_to_Up);
				}
				fl1BarrierToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
				// Each segment starts where the previous one ended, so pathY has to be updated
				// between the two points of a segment.
				pathY = this.pctColorFL2.Top + this.pctColorFL2.Height / 4 * 3;
				fl1BarrierToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
				lightPathLines.Add(fl1BarrierToUpLine);
				TorraTix.Wrapper.LightPathLine fl2DichroicToUpLine = new TorraTix.Wrapper.LightPathLine();
				if (this.rbtSystemColor.Checked)
				{
					fl2DichroicToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL2Dichroic_to_Up);
				}
				else
				{
					fl2DichroicToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL2Dichroic_to_Up);
				}
				fl2DichroicToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
				pathY = this.pctColorFL2.Top;
				fl2DichroicToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
				lightPathLines.Add(fl2DichroicToUpLine);
				TorraTix.Wrapper.LightPathLine fl2BarrierToUpLine = new TorraTix.Wrapper.LightPathLine();
				if (this.rbtSystemColor.Checked)
				{
					fl2BarrierToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL2Barrier_to_Up);
				}
				else
				{
					fl2BarrierToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL2Barrier_to_Up);
				}
				// This line gets a single point at the FL2 top. Because it is the last line added,
				// the port switch below appends the rest of its points.
				fl2BarrierToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, this.pctColorFL2.Top));
				lightPathLines.Add(fl2BarrierToUpLine);
			}
			else if ((TorraTix.Wrapper.LightPath.Instance.MicFL1Setting & TorraTix.Wrapper.LightPath.enMicFLSetting.Intensilight) == TorraTix.Wrapper.LightPath.enMicFLSetting.Intensilight || (TorraTix.Wrapper.LightPath.Instance.MicFL1Setting & TorraTix.Wrapper.LightPath.enMicFLSetting.Lamp) == TorraTix.Wrapper.LightPath.enMicFLSetting.Lamp)
			{
				lightPathLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
				// Example: a height of 40 gives 40 / 3 = 13, times 2 is 26, plus 3 is 29 px below
				// pctColorFL1.Top.
				pathY = this.pctColorFL1.Top + this.pctColorFL1.Height / 3 * 2 + 3;
				lightPathLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
				lightPathLines.Add(lightPathLine);
				TorraTix.Wrapper.LightPathLine fl1DichroicToUpLine = new TorraTix.Wrapper.LightPathLine();
				if (this.rbtSystemColor.Checked)
				{
					fl1DichroicToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL1Dichroic_to_Up);
				}
				else
				{
					fl1DichroicToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL1Dichroic_to_Up);
				}
				fl1DichroicToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
				pathY = this.pctColorFL1.Top;
				fl1DichroicToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
				lightPathLines.Add(fl1DichroicToUpLine);
				// This is an exact comparison, so only an FL2 setting with no flags at all leaves
				// a single-point FL1 barrier line for the port switch to extend.
				if (TorraTix.Wrapper.LightPath.Instance.MicFL2Setting == TorraTix.Wrapper.LightPath.enMicFLSetting.None)
				{
					TorraTix.Wrapper.LightPathLine fl1BarrierToUpLine = new TorraTix.Wrapper.LightPathLine();
					if (this.rbtSystemColor.Checked)
					{
						fl1BarrierToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL1Barrier_to_Up);
					}
					else
					{
						fl1BarrierToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL1Barrier_to_Up);
					}
					fl1BarrierToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, this.pctColorFL1.Top));
					lightPathLines.Add(fl1BarrierToUpLine);
				}
				else if ((TorraTix.Wrapper.LightPath.Instance.MicFL2Setting & TorraTix.Wrapper.LightPath.enMicFLSetting.Barrier) != 0)
				{
					TorraTix.Wrapper.LightPathLine fl1BarrierToUpLine = new TorraTix.Wrapper.LightPathLine();
					if (this.rbtSystemColor.Checked)
					{
						fl1BarrierToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL1Barrier_to_Up);
					}
					else
					{
						fl1BarrierToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL1Barrier_to_Up);
					}
					fl1BarrierToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
					fl1BarrierToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, this.pctColorFL2.Top));
					lightPathLines.Add(fl1BarrierToUpLine);
					TorraTix.Wrapper.LightPathLine barrierToUpLine = new TorraTix.Wrapper.LightPathLine();
					if (this.rbtSystemColor.Checked)
					{
						barrierToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.Barrier_to_Up);
					}
					else
					{
						barrierToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.Barrier_to_Up);
					}
					barrierToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, this.pctColorFL2.Top));
					lightPathLines.Add(barrierToUpLine);
				}
				else
				{
					// Otherwise FL2 is drawn as a dichroic stage at two thirds of its height plus
					// 3. It has its own optional camera branch and FL2 shutter, laid out like the
					// FL1 camera branch above.
					TorraTix.Wrapper.LightPathLine fl1BarrierToUpLine = new TorraTix.Wrapper.LightPathLine();
					if (this.rbtSystemColor.Checked)
					{
						fl1BarrierToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL1Barrier_to_Up);
					}
					else
					{
						fl1BarrierToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL1Barrier_to_Up);
					}
					fl1BarrierToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, this.pctColorFL1.Top));
					pathY = this.pctColorFL2.Top + this.pctColorFL2.Height / 3 * 2 + 3;
					fl1BarrierToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
					lightPathLines.Add(fl1BarrierToUpLine);
					// The camera branch leaves at the FL2 dichroic level computed just above, so
					// pathY must not change before these two lines are built.
					if ((TorraTix.Wrapper.LightPath.Instance.MicFL2Setting & TorraTix.Wrapper.LightPath.enMicFLSetting.Camera) != 0)
					{
						TorraTix.Wrapper.LightPathLine fl2DichroicToRightLine = new TorraTix.Wrapper.LightPathLine();
						if (this.rbtSystemColor.Checked)
						{
							fl2DichroicToRightLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL2Dichroic_to_Right);
						}
						else
						{
							fl2DichroicToRightLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL2Dichroic_to_Right);
						}
						fl2DichroicToRightLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
						fl2DichroicToRightLine.posList.Add(new Point(this.pctColorFL2.Right, pathY));
						lightPathLines.Add(fl2DichroicToRightLine);
						TorraTix.Wrapper.LightPathLine exciterToRightLine = new TorraTix.Wrapper.LightPathLine();
						if (this.rbtSystemColor.Checked)
						{
							exciterToRightLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.Exciter_to_Right);
						}
						else
						{
							exciterToRightLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.Exciter_to_Right);
						}
						exciterToRightLine.posList.Add(new Point(this.pctColorFL2.Right, pathY));
						bool passesShutter = false;
						int shutterLeft = this.skinCtrlFL2Shutter.Left;
						if (TorraTix.Wrapper.TurretFilter.Instance.FL2IsMounted)
						{
							// This is the same rule as for FL1, using the FL2 shutter state, and
							// it stops at the FL2 shutter control.
							passesShutter = ((TorraTix.Wrapper.TurretFilter.Instance.FL2IsMounted && TorraTix.Wrapper.TurretFilter.Instance.FL2IsOpen) || !(TorraTix.Wrapper.TurretFilter.Instance.FL2IsMounted && TorraTix.Wrapper.TurretFilter.Instance.FL2IsAuto));
						}
						else
						{
							passesShutter = true;
						}
						if (!passesShutter)
						{
							exciterToRightLine.posList.Add(new Point(shutterLeft, pathY));
						}
						else
						{
							exciterToRightLine.posList.Add(new Point(600, pathY));
						}
						lightPathLines.Add(exciterToRightLine);
					}
					TorraTix.Wrapper.LightPathLine fl2DichroicToUpLine = new TorraTix.Wrapper.LightPathLine();
					if (this.rbtSystemColor.Checked)
					{
						fl2DichroicToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL2Dichroic_to_Up);
					}
					else
					{
						fl2DichroicToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL2Dichroic_to_Up);
					}
					fl2DichroicToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
					pathY = this.pctColorFL2.Top;
					fl2DichroicToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, pathY));
					lightPathLines.Add(fl2DichroicToUpLine);
					TorraTix.Wrapper.LightPathLine fl2BarrierToUpLine = new TorraTix.Wrapper.LightPathLine();
					if (this.rbtSystemColor.Checked)
					{
						fl2BarrierToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.FL2Barrier_to_Up);
					}
					else
					{
						fl2BarrierToUpLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.FL2Barrier_to_Up);
					}
					// This is a single point again; the port switch completes the line.
					fl2BarrierToUpLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, this.pctColorFL2.Top));
					lightPathLines.Add(fl2BarrierToUpLine);
				}
			}
			else
			{
				// With no fluorescence source, one straight segment runs from panel y 214 up to
				// the port turn at 64 + portShiftY.
				lightPathLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, 214 + this.pnlMicroscope.Top));
				lightPathLine.posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, 64 + portShiftY + this.pnlMicroscope.Top));
				lightPathLines.Add(lightPathLine);
			}
			// Every branch above adds at least one line, so this index is never below 0. The port
			// points go onto the last line so that the drawn path continues from its end.
			int lightPathLineIndex = lightPathLines.Count - 1;
			// A LightPathType that matches none of the cases adds nothing, so the last line keeps
			// only the points set above.
			switch (TorraTix.Wrapper.LightPath.Instance.LightPathType)
			{
			case TorraTix.Common.Const.LightPath.Bino:
				// The first point repeats the turn at 64 + portShiftY, so the line still reaches it when
				// the last line ended higher or lower, for example at the FL2 top.
				lightPathLines[lightPathLineIndex].posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, 64 + portShiftY + this.pnlMicroscope.Top));
				// From the turn, the path goes left to panel x 54, then diagonally up-left to x
				// 15, 20 px higher. With OneStep, for example, it runs from y 97 to (15, 77).
				lightPathLines[lightPathLineIndex].posList.Add(new Point(54 + this.pnlMicroscope.Left, 64 + portShiftY + this.pnlMicroscope.Top));
				lightPathLines[lightPathLineIndex].posList.Add(new Point(15 + this.pnlMicroscope.Left, 44 + portShiftY + this.pnlMicroscope.Top));
				break;
			case TorraTix.Common.Const.LightPath.Front:
				lightPathLines[lightPathLineIndex].posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, 64 + portShiftY + this.pnlMicroscope.Top));
				// Straight up to panel y 4 + portShiftY.
				lightPathLines[lightPathLineIndex].posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, 4 + portShiftY + this.pnlMicroscope.Top));
				break;
			case TorraTix.Common.Const.LightPath.Rear:
				// Rear also repeats the turn point, then rises 18 px along the axis to y 46 +
				// portShiftY.
				lightPathLines[lightPathLineIndex].posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, 64 + portShiftY + this.pnlMicroscope.Top));
				lightPathLines[lightPathLineIndex].posList.Add(new Point(141 + axisShiftX + this.pnlMicroscope.Left, 46 + portShiftY + this.pnlMicroscope.Top));
				// Jogs right at y 46 + portShiftY to panel x 223, then up to y 4 + portShiftY.
				lightPathLines[lightPathLineIndex].posList.Add(new Point(223 + this.pnlMicroscope.Left, 46 + portShiftY + this.pnlMicroscope.Top));
				lightPathLines[lightPathLineIndex].posList.Add(new Point(223 + this.pnlMicroscope.Left, 4 + portShiftY + this.pnlMicroscope.Top));
				break;
			}
			foreach (TorraTix.Wrapper.LightPathLine item in lightPathLines)
			{
				// Points are already in form coordinates, so the offsets passed here are 0, 0.
				this.DrawLightLine(g, item.Color, item.posList, 0, 0);
			}
			return 0;
		}

		/// <summary>
		/// Draws the DIA lamp segment toward the sample. It returns 1 when the light reaches the
		/// sample, and 0 when the lamp is off or the DIA shutter blocks it. Unlike the method
		/// above, it works in pnlMicroscope coordinates and passes pnlMicroscope.Left/Top to
		/// DrawLightLine as the offset.
		/// </summary>
		private int DrawLampToSampleLightPath(Graphics g, ref int[] transWaveLength)
		{
			// With the lamp unchecked, nothing is drawn and transWaveLength is left untouched.
			if (!this.skinDIALamp.Checked)
			{
				return 0;
			}
			// This is the centre of pnlDIALampLight relative to pnlMicroscope: Right 100, Width 30
			// and Left 20 give x = 100 - 15 - 20 = 65.
			int x = this.pnlDIALampLight.Right - this.pnlDIALampLight.Width / 2 - this.pnlMicroscope.Left;
			int y = this.pnlDIALampLight.Top + this.pnlDIALampLight.Height / 2 - this.pnlMicroscope.Top;
			int reachesSample = 0;
			TorraTix.Wrapper.LightPathLine lightPathLine = new TorraTix.Wrapper.LightPathLine();
			if (this.rbtSystemColor.Checked)
			{
				lightPathLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetSystemColor(PathColorManager.enLightPathType.DIALamp_to_Sample);
			}
			else
			{
				lightPathLine.Color = TorraTix.Wrapper.PathColorManager.Instance.GetCustomColor(PathColorManager.enLightPathType.DIALamp_to_Sample);
			}
			lightPathLine.posList.Add(new Point(x, y));
			bool isMounted = TorraTix.Wrapper.DIAShutter.Instance.IsMounted;
			// This reduces to not mounted or open, so light passes unless a mounted shutter is
			// closed.
			if (!isMounted || (isMounted && TorraTix.Wrapper.DIAShutter.Instance.IsOpen))
			{
				// The line runs horizontally to the axis at panel x 141, then vertically to the
				// sample at panel y 226.
				lightPathLine.posList.Add(new Point(141, y));
				lightPathLine.posList.Add(new Point(141, 226));
				reachesSample = 1;
			}
			else
			{
				// The shutter edge is converted to panel coordinates like the other points, so the
				// line stops at the control.
				int shutterLeft = this.skinCtrlDIAShutter.Left - this.pnlMicroscope.Left;
				lightPathLine.posList.Add(new Point(shutterLeft, y));
			}
			this.DrawLightLine(g, lightPathLine.Color, lightPathLine.posList, this.pnlMicroscope.Left, this.pnlMicroscope.Top);
			// These values are written whenever the lamp is checked, whether or not the shutter
			// passes the light. The caller's array needs at least two elements, or this throws
			// IndexOutOfRangeException.
			transWaveLength[0] = 330;
			transWaveLength[1] = 855;
			return reachesSample;
		}
	}
}
