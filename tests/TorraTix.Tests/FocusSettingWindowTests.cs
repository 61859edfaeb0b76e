/*
 * Drives the focus setting window through the main window's fixture. Each test puts Z and its
 * logical range in a known state, reopens the shared window with its main-window button, then sets
 * controls and calls their handlers on the UI thread by reflection. Work the window hands off ends
 * later, so WaitFor or Settle sits between a step and its check. The objective, position, zero
 * offset or send delegate a test changes is put back in a finally block.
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
    [Collection("MainWindow")]
    public class FocusSettingWindowTests
    {
        readonly MainWindowFixture fx;
        readonly ZStage z = ZStage.Instance;
        readonly Objective objective = Objective.Instance;

        public FocusSettingWindowTests(MainWindowFixture fx) { this.fx = fx; }

        static T F<T>(object form, string name) => MainWindowFixture.Field<T>(form, name);

        frmFocusSetting Open()
        {
            // Logical Z limits go back to the physical range, so that limits left by another test
            // cannot stop the move to 1000.
            SolreZoControl.SetZDriveRangeLog(z.RangePhysLower, z.RangePhysUpper);
            z.Position = 1000;
            fx.Settle();
            // The window is a shared child that a second press of its button hides, so it is
            // hidden first and the press always shows it.
            fx.Ui(() => ChildWindow.Of<Form>("poFrmFocusSetting").Hide());
            return ChildWindow.OpenByButton<frmFocusSetting>(fx, "poFrmFocusSetting", "btnFocus_Click");
        }

        void Choose(frmFocusSetting form, int n)
        {
            // Checking the radio starts the objective change, which ends later; WaitFor polls
            // until the turret reports the chosen position.
            fx.Ui(() => F<RadioButton>(form, "rdtItem" + n).Checked = true);
            ChildWindow.WaitFor(fx, () => objective.Position == n);
            Assert.Equal(n, objective.Position);
        }

        void Press(frmFocusSetting form, string button) =>
            fx.Ui(() => MainWindowFixture.Handler(form, button + "_Click", F<Control>(form, button), EventArgs.Empty));

        [Fact]
        public void SwitchesObjectiveAndStoresOrResetsItsFocusPosition()
        {
            var form = Open();
            // Only radios up to the turret's upper position are shown, so a seventh stays hidden.
            Assert.True(fx.Ui(() => F<RadioButton>(form, "rdtItem" + objective.RangePhysUpper).Visible));
            Assert.False(fx.Ui(() => F<RadioButton>(form, "rdtItem7").Visible));
            try
            {
                Choose(form, 2);
                Press(form, "btnMemory");
                // ReadSafetyPos is zero-based: index 1 holds the focus stored for objective 2, and
                // index 2 the one for objective 3.
                Assert.NotEqual(0, objective.ReadSafetyPos()[1]);
                Choose(form, 3);
                Press(form, "btnMemory");
                Choose(form, 1);
                fx.Settle();
                Assert.Equal(Color.FromArgb(0, 139, 139), fx.Ui(() => F<RadioButton>(form, "rdtItem2").BackColor));

                Choose(form, 2);
                // Reset clears only the chosen objective 2 and leaves 3's entry; All Reset then
                // clears that too, and item 3 takes the plain colour again.
                Press(form, "btnReset");
                Assert.Equal(0, objective.ReadSafetyPos()[1]);
                Assert.NotEqual(0, objective.ReadSafetyPos()[2]);
                Press(form, "btnAllReset");
                Assert.Equal(0, objective.ReadSafetyPos()[2]);
                Assert.Equal(Color.FromArgb(0x1F, 0x28, 0x47), fx.Ui(() => F<RadioButton>(form, "rdtItem3").BackColor));
            }
            finally
            {
                Choose(form, 1);
            }
        }

        [Fact]
        public void JogsAndSendsOneMovePerSliderClick()
        {
            var form = Open();
            fx.Ui(() => ChildWindow.Press(F<SkinControl>(form, "skinUpFine")));
            // One press of fine up moves Z four steps, from 1000 to 1000 + 4 × Step.
            Assert.Equal(1000 + 4 * z.Step, z.Position, 3);

            int sent = 0;
            // The window's send delegate is wrapped to count the moves it hands to the main
            // window's worker; finally puts the original back.
            frmChildBase.frmMain_SetbgWorker worker = fx.Main.SetbgWorker;
            form.frmMainSetbgWorker = m => { sent++; worker(m); };
            var slider = F<VerticalTrackBar>(form, "sliderZ");
            try
            {
                fx.Ui(() =>
                {
                    slider.Value = 2000;
                    // The mouse up on the slider's bar panel commits the value, and the test
                    // requires exactly one move for it.
                    MisaRoTestUtil.On(F<Control>(slider, "pnlBar"), "MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0));
                });
                ChildWindow.WaitFor(fx, () => Math.Abs(z.Position - 2000) < 0.001);
                Assert.Equal(1, sent);
                Assert.Equal(2000, z.Position, 3);
                Assert.Equal("2000.000um", fx.Ui(() => F<TextBox>(form, "txtFocus").Text));
            }
            finally
            {
                form.frmMainSetbgWorker = worker;
                z.Position = 1000;
            }
        }

        /// <summary>Opening shows the present Z, moved while the window was hidden; in absolute display after a zero reset, once.</summary>
        [Fact]
        public void OpensOnThePresentZ()
        {
            Open();
            fx.Ui(() => ChildWindow.Of<Form>("poFrmFocusSetting").Hide());
            z.Position = 1234.5;
            var form = ChildWindow.OpenByButton<frmFocusSetting>(fx, "poFrmFocusSetting", "btnFocus_Click");
            Assert.Equal("1234.500um", fx.Ui(() => F<TextBox>(form, "txtFocus").Text));

            // SetZReset makes the present Z the new zero, so the offset grows by 1234.5 once the
            // worker is done; in absolute display the reopened slider then shows origin + 1234.5.
            double origin = z.ZOffset;
            try
            {
                z.SetZReset();
                ChildWindow.WaitFor(fx, () => Math.Abs(z.ZOffset - origin - 1234.5) < 0.001);
                z.IsAbsolute = 1;
                fx.Ui(() => form.Hide());
                form = ChildWindow.OpenByButton<frmFocusSetting>(fx, "poFrmFocusSetting", "btnFocus_Click");
                Assert.Equal(origin + 1234.5, fx.Ui(() => F<VerticalTrackBar>(form, "sliderZ").Value), 3);
            }
            finally
            {
                ChildWindow.ResetZeroTo(fx, origin);
            }
        }

        [Fact]
        public void RangeViewOnlyMovesTheMarkers()
        {
            var form = Open();
            var slider = F<VerticalTrackBar>(form, "sliderZ");
            var range = F<CheckBox>(form, "chkRange");
            double upper = fx.Ui(() => slider.ValueMax);

            fx.Ui(() => { range.Checked = true; slider.ValueMax = 6000; });
            Assert.True(fx.Ui(() => F<Control>(form, "btnRangeReset").Visible));
            Press(form, "btnCancel");
            Assert.Equal(upper, fx.Ui(() => slider.ValueMax), 3);

            fx.Ui(() => { range.Checked = true; slider.ValueMax = 6000; });
            Press(form, "btnRangeReset");
            // Range Reset gives the slider the physical upper limit less the zero offset, and OK
            // leaves the range view.
            Assert.Equal(z.RangePhysUpper - z.ZOffset, fx.Ui(() => slider.ValueMax), 3);
            Press(form, "btnOK");
            Assert.False(fx.Ui(() => range.Checked));
            Assert.Equal(z.RangePhysUpper, z.RangeLogUpper, 3);   // nothing sent
        }
    }
}
