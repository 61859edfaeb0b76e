/*
 * Exercises the XY stage window by calling its private handlers and reading its fields by name on
 * the UI thread. It covers map clicks, escape and return, memory slots kept in settings, and typed
 * display limits. Each test places the stage with Open, fires buttons through Click and polls
 * positions with ChildWindow.WaitFor until a move completes. The stages and settings are shared
 * singletons, so each test restores the position, clears the slots or resets the range before it
 * ends.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MisaRo;
using TorraTix.Properties;
using TorraTix.Wrapper;
using Xunit;
using static TorraTix.Tests.MisaRoTestUtil;

namespace TorraTix.Tests
{
    /// <summary>
    /// Tests in this xUnit collection share one MainWindowFixture and never run in parallel with
    /// each other.
    /// </summary>
    [Collection("MainWindow")]
    public class XYStageWindowTests
    {
        readonly MainWindowFixture fx;
        /// <summary>
        /// One SetXYPosition call on x sets both axes, and y reports the new Y position.
        /// </summary>
        readonly XStage x = XStage.Instance;
        readonly YStage y = YStage.Instance;

        public XYStageWindowTests(MainWindowFixture fx) { this.fx = fx; }

        frmXYStage Open(double atX, double atY)
        {
            // Positions the stage before the window exists, so the window starts from a known
            // place.
            x.SetXYPosition(atX, atY);
            fx.Settle();
            return ChildWindow.OpenBySkin<frmXYStage>(fx, "poFrmXYStage", "skinXYStage");
        }

        static T F<T>(object form, string name) => MainWindowFixture.Field<T>(form, name);

        /// <summary>
        /// Calls the handler named after the button, so "btnMove" runs btnMove_Click with that
        /// button as sender.
        /// </summary>
        static void Click(Form form, string button) => MainWindowFixture.Handler(form, button + "_Click", F<Control>(form, button), EventArgs.Empty);

        [Fact]
        public void MapClickMovesAndEscapeReturns()
        {
            var form = Open(0, 0);
            var map = F<StageCtrl>(form, "stageXY");
            var stage = F<Control>(map, "pnlStage");

            fx.Ui(() => Mouse(stage, "MouseClick", 40, 60));
            // The stage moves over time, so this polls until stage X is within 1 of the X value
            // the map took from the click.
            ChildWindow.WaitFor(fx, () => Math.Abs(x.Position - fx.Ui(() => map.XValue)) < 1);
            Assert.Equal(fx.Ui(() => map.XValue), x.Position, 0);
            Assert.Equal(fx.Ui(() => map.YValue), y.Position, 0);
            // The stage started at 0, so a nonzero X shows that the click moved it.
            Assert.NotEqual(0, x.Position, 0);
            // The position box shows three decimals and a unit, so 12.5 reads "12.500um".
            Assert.Equal(string.Format("{0:0.000}um", x.Position), fx.Ui(() => F<TextBox>(form, "txtXPos").Text));
            double atX = x.Position;

            var escape = F<CheckBox>(form, "chkEscape");
            fx.Ui(() => escape.Checked = true);
            ChildWindow.WaitFor(fx, () => fx.Ui(() => escape.Text) == "Return");
            Assert.True(x.IsEscaped);
            fx.Ui(() => Mouse(stage, "MouseClick", 90, 90));   // ignored while escaped
            fx.Ui(() => escape.Checked = false);
            ChildWindow.WaitFor(fx, () => fx.Ui(() => escape.Text) == "Escape");
            Assert.False(x.IsEscaped);
            // Compared to one decimal place: returning brings X back to where it was before
            // escaping, and the click made while escaped never ran.
            Assert.Equal(atX, x.Position, 1);
            // Returns to the origin for later tests on the shared stage.
            x.SetXYPosition(0, 0);
        }

        [Fact]
        public void MemorisesPositionsKeepsThemForTheNextStartAndGoesBack()
        {
            var form = Open(-3000, 2000);
            var grid = F<DataGridView>(form, "dgvMemory");
            try
            {
                // With only row 2 selected, the current position is stored in slot 2 as
                // three-decimal strings, and column 1 of the grid shows X.
                fx.Ui(() => { grid.ClearSelection(); grid.Rows[2].Selected = true; Click(form, "btnMemory"); });
                Assert.Equal("-3000.000", Settings.Default.PositionXList[2]);
                Assert.Equal("2000.000", Settings.Default.PositionYList[2]);
                Assert.Equal("-3000.000", fx.Ui(() => grid[1, 2].Value));

                // a window made at the next start reads the slot back as a marker on the map
                var next = fx.Ui(() => new frmXYStage());
                // GetMemory returns a nullable point, and the new window builds it from the saved
                // settings.
                Assert.Equal(-3000, fx.Ui(() => F<StageCtrl>(next, "stageXY").GetMemory(2)).Value.X, 1);
                fx.Ui(() => next.Dispose());

                x.SetXYPosition(500, 500);
                fx.Ui(() => { grid.ClearSelection(); grid.Rows[2].Selected = true; Click(form, "btnMove"); });
                // Waits until X is within 0.1 of -3000.
                ChildWindow.WaitFor(fx, () => Math.Abs(x.Position + 3000) < 0.1);
                Assert.Equal(-3000, x.Position, 1);
                Assert.Equal(2000, y.Position, 1);

                // an empty slot neither moves nor takes an edit
                fx.Ui(() => { grid.ClearSelection(); grid.Rows[3].Selected = true; Click(form, "btnMove"); });
                fx.Settle();
                Assert.Equal(-3000, x.Position, 1);
                // Column 1 of row 3, the empty slot.
                var edit = new DataGridViewCellCancelEventArgs(1, 3);
                fx.Ui(() => MainWindowFixture.Handler(form, "dgvMemory_CellBeginEdit", grid, edit));
                Assert.True(edit.Cancel);

                fx.Ui(() => { grid.ClearSelection(); grid.Rows[2].Selected = true; Click(form, "btnClear"); });
                Assert.Equal("", Settings.Default.PositionXList[2]);
                // Clearing a slot empties its setting and removes its marker, so GetMemory gives
                // null.
                Assert.Null(fx.Ui(() => F<StageCtrl>(form, "stageXY").GetMemory(2)));
            }
            finally
            {
                // Clears every slot, so the saved settings do not carry over to later runs.
                fx.Ui(() => Click(form, "btnAllClear"));
                x.SetXYPosition(0, 0);
            }
            Assert.All(Settings.Default.PositionXList.Cast<string>(), s => Assert.Equal("", s));
        }

        [Fact]
        public void DisplayRangeTakesTypedLimitsWithinThePhysicalRange()
        {
            var form = Open(0, 0);
            var map = F<StageCtrl>(form, "stageXY");
            string message;
            fx.Ui(() => F<Control>(form, "dgvMemory").Focus());   // not on Reset or Close, which skip the checks
            try
            {
                // Leave returns true when the typed value is refused, and message holds any dialog
                // text. 20000 is accepted and shown as "20000.000um".
                Assert.False(ChildWindow.Leave(fx, form, "txtXMax", "20000", out message));
                Assert.Null(message);
                Assert.Equal(20000, fx.Ui(() => map.XRangeMax), 3);
                Assert.Equal("20000.000um", fx.Ui(() => F<TextBox>(form, "txtXMax").Text));

                Assert.True(ChildWindow.Leave(fx, form, "txtXMax", "60000", out message));
                Assert.Equal("Out of range.\nThe range is from " + x.RangePhysLower + " to " + x.RangePhysUpper + ".", message);
                // The minimum may not equal the maximum, so 20000 against the accepted maximum of
                // 20000 is refused.
                Assert.True(ChildWindow.Leave(fx, form, "txtXMin", "20000", out message));
                Assert.Equal("Range X Max = Range X Min.", message);
                Assert.False(ChildWindow.Leave(fx, form, "txtYMax", "10000", out message));
                Assert.True(ChildWindow.Leave(fx, form, "txtYMin", "10010", out message));
                Assert.Equal("Range Y Max < Range Y Min.", message);
                // Text that is not a number is refused without a message.
                Assert.True(ChildWindow.Leave(fx, form, "txtYMax", "12a", out message));
                Assert.Null(message);

                var key = new KeyPressEventArgs('a');
                // Letter keys are swallowed, so they never reach the box.
                fx.Ui(() => MainWindowFixture.Handler(form, "txtXMax_KeyPress", F<TextBox>(form, "txtXMax"), key));
                Assert.True(key.Handled);
            }
            finally
            {
                // Reset restores the full physical range, which the checks below confirm.
                fx.Ui(() => Click(form, "btnReset"));
            }
            Assert.Equal(x.RangePhysUpper, fx.Ui(() => map.XRangeMax), 3);
            Assert.Equal(y.RangePhysLower, fx.Ui(() => map.YRangeMin), 3);
        }
    }
}
