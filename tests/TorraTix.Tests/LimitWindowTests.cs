/*
 * Drives the XY Limit and Z Limit windows from the main window's fixture. Each test sets the
 * logical ranges back to the physical ones, moves the stage, reopens the shared window with its
 * button and calls handlers on the UI thread by reflection. The checks read the logical ranges on
 * the stage singletons, which a registered limit changes, and the texts and messages the windows
 * show. Message boxes are answered through ChildWindow.Answer and Leave, and the tests compare the
 * text they return. Tests that register a limit put the physical one back at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MisaRo;
using TorraTix.Common;
using TorraTix.Wrapper;
using Xunit;

namespace TorraTix.Tests
{
    /// <summary>XY Limit and Z Limit, opened from the Setting tab.</summary>
    [Collection("MainWindow")]
    public class LimitWindowTests
    {
        readonly MainWindowFixture fx;
        readonly XStage x = XStage.Instance;
        readonly YStage y = YStage.Instance;
        readonly ZStage z = ZStage.Instance;

        public LimitWindowTests(MainWindowFixture fx) { this.fx = fx; }

        static T F<T>(object form, string name) => MainWindowFixture.Field<T>(form, name);

        /// <summary>
        /// Pass handler when the method's name differs from the control's, as the Get buttons run
        /// btnSet…_Click.
        /// </summary>
        static void Click(Form form, string button, string handler = null) =>
            MainWindowFixture.Handler(form, (handler ?? button) + "_Click", F<Control>(form, button), EventArgs.Empty);

        frmXYLimit OpenXY(double atX, double atY)
        {
            // Logical limits go back to the physical ones before the move, so no earlier limit can
            // hold the stage back.
            SolreZoControl.SetXYStage_XRangeLog(x.RangePhysLower, x.RangePhysUpper);
            SolreZoControl.SetXYStage_YRangeLog(y.RangePhysLower, y.RangePhysUpper);
            x.SetXYPosition(atX, atY);
            fx.Settle();
            fx.Ui(() => ChildWindow.Of<Form>("poFrmXYSetting").Hide());
            return ChildWindow.OpenByButton<frmXYLimit>(fx, "poFrmXYSetting", "btnXYSet_Click");
        }

        frmUpperLimitSetting OpenZ(double at)
        {
            SolreZoControl.SetZDriveRangeLog(z.RangePhysLower, z.RangePhysUpper);
            z.Position = at;
            fx.Settle();
            fx.Ui(() => ChildWindow.Of<Form>("poFrmZLimitSetting").Hide());
            return ChildWindow.OpenByButton<frmUpperLimitSetting>(fx, "poFrmZLimitSetting", "btnZUpper_Click");
        }

        [Fact]
        public void XYLimitsTakeTheStagePositionOrTypedValuesAndGoBackToThePhysicalOnes()
        {
            var form = OpenXY(-5000, 3000);
            string message;
            // The Get buttons copy the stage position into the texts: X lower becomes -5000 and Y
            // upper becomes 3000.
            fx.Ui(() => { Click(form, "btnGetXLower", "btnSetXLower"); Click(form, "btnGetYUpper", "btnSetYUpper"); });
            Assert.Equal("-5000.000um", fx.Ui(() => F<TextBox>(form, "txtXLower").Text));
            // A typed 20000 lies inside the X upper range, so leaving the box shows no message.
            Assert.False(ChildWindow.Leave(fx, form, "txtXUpper", "20000", out message));
            Assert.Null(message);

            fx.Ui(() => Click(form, "btnMemory"));
            // Memory sends the typed X upper as it is, but a limit taken from the stage goes half
            // a micron beyond it; Y lower, left alone, keeps its physical value.
            Assert.Equal(20000, x.RangeLogUpper, 3);
            Assert.Equal(-5000.5, x.RangeLogLower, 3);     // half a micron outside the stage
            Assert.Equal(3000.5, y.RangeLogUpper, 3);
            Assert.Equal(y.RangePhysLower, y.RangeLogLower, 3);
            fx.Settle();
            Assert.Equal("-5000.500um", fx.Ui(() => F<TextBox>(form, "txtXLower").Text));

            fx.Ui(() => Click(form, "btnDefault"));
            Assert.Equal(x.RangePhysUpper, x.RangeLogUpper, 3);
            Assert.Equal(x.RangePhysLower, x.RangeLogLower, 3);
            Assert.Equal(y.RangePhysUpper, y.RangeLogUpper, 3);
        }

        [Fact]
        public void XYLimitOutsideItsRangeOrRefusedByTheStageIsReported()
        {
            var form = OpenXY(-5000, 3000);
            string message;
            // At X -5000 the stage position lies outside the X upper's range of 1000 to 34000, so
            // Get reports it.
            message = ChildWindow.Answer(fx, () => Click(form, "btnGetXupper", "btnSetXupper"));
            Assert.Equal("Out of range.\nThe range is from 1000 to 34000.", message);
            Assert.True(ChildWindow.Leave(fx, form, "txtYLower", "-500", out message));
            Assert.Equal("Out of range.\nThe range is from -27000 to -1000.", message);
            Assert.True(ChildWindow.Leave(fx, form, "txtXUpper", "2x", out message));
            Assert.Equal("Out of range.\nThe range is from 1000 to 34000.", message);

            // a limit the stage refuses, as one beyond its travel
            typeof(frmXYLimit).GetField("xLogUpper", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, x.RangePhysUpper + 1);
            // Memory sends the field's value, so the stage's refusal comes back as this message;
            // Default then puts the limits back.
            message = ChildWindow.Answer(fx, () => Click(form, "btnMemory"));
            Assert.Equal("The software limit cannot be registered at a current position.\nPlease move the stage.", message);
            fx.Ui(() => Click(form, "btnDefault"));
        }

        [Fact]
        public void ZLimitJogsDrivesAndRegistersTheUpperLimitAtTheSlider()
        {
            var form = OpenZ(1000);
            var slider = F<VerticalTrackBar>(form, "sliderZ");
            var limit = F<TextBox>(form, "exTxtLimit");

            // One press of coarse up moves Z twenty steps, from 1000 to 1000 + 20 × Step.
            fx.Ui(() => ChildWindow.Press(F<SkinControl>(form, "skinUpCoarse")));
            Assert.Equal(1000 + 20 * z.Step, z.Position, 3);
            fx.Ui(() =>
            {
                slider.Value = 1500;
                // The mouse up on the slider's bar panel commits its value, and Z reaches 1500
                // only later, hence the wait.
                MisaRoTestUtil.On(F<Control>(slider, "pnlBar"), "MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0));
            });
            ChildWindow.WaitFor(fx, () => Math.Abs(z.Position - 1500) < 0.001);
            Assert.Equal(1500, z.Position, 3);

            fx.Ui(() => Click(form, "btnMemory"));
            // Memory registers the slider value plus half a micron: 1500 becomes 1500.5, shown
            // with three decimals in the same colour the focus window gives a stored position.
            Assert.Equal(1500.5, z.RangeLogUpper, 3);
            Assert.Equal("1500.500um", fx.Ui(() => limit.Text));
            Assert.Equal(Color.FromArgb(0, 139, 139), fx.Ui(() => limit.BackColor));

            fx.Ui(() => Click(form, "btnDefault"));
            Assert.Equal(z.RangePhysUpper, z.RangeLogUpper, 3);
            fx.Settle();
            Assert.Equal(string.Format("{0:0.000}um", z.RangePhysUpper), fx.Ui(() => limit.Text));
            z.Position = 1000;
        }

        [Fact]
        public void ZLimitOutsideTheSettableRangeOrBelowTheLowerLimitIsReported()
        {
            var form = OpenZ(1000);
            var slider = F<VerticalTrackBar>(form, "sliderZ");
            fx.Ui(() => slider.Value = z.RangePhysUpper);
            string message = ChildWindow.Answer(fx, () => Click(form, "btnMemory"));
            // With the slider at the physical top, Memory reports it; the range in the message is
            // the settable range less half a micron at each end.
            Assert.Equal("Out of range.\nThe range is from " + (z.SettableRangeLogLower - 0.5) + " to " + (z.SettableRangeLogUpper - 0.5) + ".", message);

            // With the lower limit at 2000, a slider at 1000 lies below it, so the upper limit is
            // refused and stays at the physical top.
            SolreZoControl.SetZDriveRangeLog(2000, z.RangePhysUpper);
            Assert.Equal(2000, z.RangeLogLower, 3);
            fx.Ui(() => slider.Value = 1000);
            message = ChildWindow.Answer(fx, () => Click(form, "btnMemory"));
            Assert.Equal("The software limit cannot be registered at a current position.\nPlease move the Z Drive.", message);
            Assert.Equal(z.RangePhysUpper, z.RangeLogUpper, 3);
            SolreZoControl.SetZDriveRangeLog(z.RangePhysLower, z.RangePhysUpper);
            z.Position = 1000;
        }

        [Fact]
        public void ZLimitSwitchesTheRotationStopAndShowsTheRangeOnly()
        {
            var form = OpenZ(1000);
            var rotation = F<CheckBox>(form, "chkRotationEnable");
            bool before = Objective.Instance.IsRotationLimitEnable;
            Assert.True(fx.Ui(() => rotation.Visible));
            // Setting Checked from code does not raise Click, so the click handler is called after
            // it to push the state to the objective; the second pair puts it back.
            fx.Ui(() => { rotation.Checked = !before; Click(form, "chkRotationEnable"); });
            Assert.Equal(!before, Objective.Instance.IsRotationLimitEnable);
            fx.Ui(() => { rotation.Checked = before; Click(form, "chkRotationEnable"); });
            Assert.Equal(before, Objective.Instance.IsRotationLimitEnable);

            var slider = F<VerticalTrackBar>(form, "sliderZ");
            var range = F<CheckBox>(form, "chkRange");
            // In range view, Cancel drops the typed 5000 for the physical top, OK keeps it on the
            // slider only, and Reset followed by OK returns to the physical top.
            fx.Ui(() => { range.Checked = true; slider.ValueMax = 5000; Click(form, "btnCancel"); });
            Assert.Equal(z.RangePhysUpper, fx.Ui(() => slider.ValueMax), 3);
            fx.Ui(() => { range.Checked = true; slider.ValueMax = 5000; Click(form, "btnOK"); });
            Assert.Equal(5000, fx.Ui(() => slider.ValueMax), 3);
            Assert.Equal(z.RangePhysUpper, z.RangeLogUpper, 3);   // the view only: nothing sent
            fx.Ui(() => { range.Checked = true; Click(form, "btnReset"); Click(form, "btnOK"); });
            Assert.Equal(z.RangePhysUpper, fx.Ui(() => slider.ValueMax), 3);
        }
    }
}
