/*
 * Drives the Z focus drive window that the main window opens, through its controls as a user
 * would, and then checks the shared ZStage singleton's position, speed, escape state, zero offset
 * and range limits. ChildWindow finds child forms in frmMain's private static fields by
 * reflection. It opens them by pressing skin buttons or calling handlers on the window thread
 * through the fixture, and polls for results that arrive later. All tests share one main window
 * and one ZStage, so each test sets its starting position through Open, and tests that move the
 * zero or the logical range put them back.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MisaRo;
using TorraTix.Common;
using TorraTix.Wrapper;
using Xunit;
using static TorraTix.Tests.MisaRoTestUtil;

namespace TorraTix.Tests
{
    /// <summary>The windows the main window opens: reached, pressed and answered as a user does.</summary>
    internal static class ChildWindow
    {
        /// <summary>A child window the main window keeps in one of its static fields.</summary>
        public static T Of<T>(string field)
        {
            // Type.GetField returns null for an unknown name, so a mistyped field fails here with
            // a NullReferenceException; GetValue takes null because the field is static.
            return (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        /// <summary>A left click: press and release.</summary>
        public static void Press(Control control)
        {
            // The down and then the up both go to the same point (5,5), in the order a real click
            // delivers them.
            Mouse(control, "MouseDown", 5, 5);
            Mouse(control, "MouseUp", 5, 5);
        }

        /// <summary>
        /// Runs an action on the window's thread; if it shows a message box, answers it with
        /// <paramref name="answer"/>. Returns the box's text, or null when none was shown.
        /// </summary>
        public static string Answer(MainWindowFixture fx, Action action, DialogResult answer = DialogResult.OK)
        {
            // answer.ToString() hands over the enum name, such as "OK" or "Yes"; disposing the
            // answerer ends its answering once the action has run.
            using (var answerer = new Answerer(answer.ToString()))
            {
                fx.Ui(action);
                // Seen is read under a lock on itself; LastOrDefault returns the last box's text,
                // or null when no box appeared.
                lock (answerer.Seen) return answerer.Seen.LastOrDefault();
            }
        }

        /// <summary>Opens a stage window with its skin button on the main window, closing it first if it is open.</summary>
        public static T OpenBySkin<T>(MainWindowFixture fx, string field, string skin) where T : Form
        {
            var form = Of<T>(field);
            fx.Ui(() =>
            {
                // A visible window is first closed by the same skin button, so the second press
                // always opens it fresh.
                if (form.Visible)
                {
                    Press(MainWindowFixture.Field<SkinControl>(fx.Main, skin));
                }
                Press(MainWindowFixture.Field<SkinControl>(fx.Main, skin));
            });
            Assert.True(fx.Ui(() => form.Visible));
            return form;
        }

        /// <summary>Opens a window with a button handler of the main window.</summary>
        public static T OpenByButton<T>(MainWindowFixture fx, string field, string handler) where T : Form
        {
            var form = Of<T>(field);
            // The handler gets a null sender and EventArgs.Empty, as the designer wiring would
            // pass for a plain click.
            fx.Ui(() => MainWindowFixture.Handler(fx.Main, handler, null, EventArgs.Empty));
            Assert.True(fx.Ui(() => form.Visible));
            return form;
        }

        /// <summary>Runs a text box's Validating handler as leaving the box does; true when it keeps the focus.</summary>
        public static bool Leave(MainWindowFixture fx, Form form, string box, string text, out string message)
        {
            // The event args are made outside the lambda so that Cancel, which the handler sets,
            // can be read once Answer returns.
            var e = new System.ComponentModel.CancelEventArgs();
            message = Answer(fx, () =>
            {
                var textBox = MainWindowFixture.Field<TextBox>(form, box);
                textBox.Text = text;
                form.ActiveControl = null;
                MainWindowFixture.Handler(form, box + "_Validating", textBox, e);
            });
            return e.Cancel;
        }

        /// <summary>Waits until the main window's worker or the device's messages have brought the condition about.</summary>
        public static void WaitFor(MainWindowFixture fx, Func<bool> condition)
        {
            // The condition is checked before each settle, at most 60 rounds of Settle(50). The
            // loop gives up silently, so callers assert afterwards.
            for (int i = 0; i < 60 && !condition(); i++)
            {
                fx.Settle(50);
            }
        }

        /// <summary>Puts the zero reset back at <paramref name="origin"/> in relative display and Z at 1000.</summary>
        public static void ResetZeroTo(MainWindowFixture fx, double origin)
        {
            ZStage z = ZStage.Instance;
            z.IsAbsolute = 0;
            // In relative display, physical Z is ZOffset plus Position. With ZOffset 2500 and
            // origin 1000, Position becomes -1500, which is physical 1000, and SetZReset then
            // makes that point the zero, so ZOffset becomes 1000.
            z.Position = origin - z.ZOffset;
            z.SetZReset();
            WaitFor(fx, () => Math.Abs(z.ZOffset - origin) < 0.001);
            z.Position = 1000;
            fx.Settle();
        }
    }

    /// <summary>
    /// The xUnit collection shares one MainWindowFixture, and tests in it run one after another.
    /// </summary>
    [Collection("MainWindow")]
    public class ZStageWindowTests
    {
        readonly MainWindowFixture fx;
        readonly ZStage z = ZStage.Instance;

        public ZStageWindowTests(MainWindowFixture fx) { this.fx = fx; }

        /// <summary>Opens Z Focus Drive with the main window's Z skin button, at relative Z <paramref name="at"/>.</summary>
        frmZStage Open(double at)
        {
            // The logical range is widened to the full physical range first, so each test starts
            // free of limits an earlier test left.
            SolreZoControl.SetZDriveRangeLog(z.RangePhysLower, z.RangePhysUpper);
            z.Position = at;
            fx.Settle();
            return ChildWindow.OpenBySkin<frmZStage>(fx, "poFrmZFocusDrive", "skinZStage");
        }

        static T F<T>(object form, string name) => MainWindowFixture.Field<T>(form, name);

        [Fact]
        public void JogsAndMovesBySlider()
        {
            var form = Open(1000);
            // Index 1 is read back below as z.Speed == 1.
            fx.Ui(() => F<ComboBox>(form, "cboStageSpeed").SelectedIndex = 1);

            fx.Ui(() => ChildWindow.Press(F<SkinControl>(form, "skinUpCoarse")));
            // A coarse step is 20 steps and a fine step 4: with Step 0.1, Z goes from 1000 to 1002
            // and then to 1001.6.
            Assert.Equal(1000 + 20 * z.Step, z.Position, 3);
            fx.Ui(() => ChildWindow.Press(F<SkinControl>(form, "skinDownFine")));
            Assert.Equal(1000 + 16 * z.Step, z.Position, 3);
            Assert.Equal(1, z.Speed);

            var slider = F<VerticalTrackBar>(form, "sliderZ");
            fx.Ui(() =>
            {
                slider.Value = 2500;
                // Setting Value only moves the thumb; the MouseUp on the inner pnlBar commits the
                // move, which finishes later, hence the WaitFor.
                MisaRoTestUtil.On(F<Control>(slider, "pnlBar"), "MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0));
            });
            ChildWindow.WaitFor(fx, () => Math.Abs(z.Position - slider.Value) < 0.001);
            Assert.Equal(slider.Value, z.Position, 3);
            // The box shows the position with three decimals and a "um" suffix, for example
            // "2500.000um".
            Assert.Equal(string.Format("{0:0.000}um", z.Position), fx.Ui(() => F<TextBox>(form, "txtUpperLimit").Text));
        }

        [Fact]
        public void EscapesAndRefocuses()
        {
            var form = Open(1200);
            var escape = F<CheckBox>(form, "chkEscape");

            fx.Ui(() => escape.Checked = true);
            // Escaping finishes later; the check box's caption turning to "ReFocus" marks it done.
            ChildWindow.WaitFor(fx, () => fx.Ui(() => escape.Text) == "ReFocus");
            Assert.True(z.IsEscaped);
            Assert.True(fx.Ui(() => F<Panel>(form, "pnlButtons").Enabled));

            fx.Ui(() => escape.Checked = false);
            ChildWindow.WaitFor(fx, () => fx.Ui(() => escape.Text) == "Escape");
            Assert.False(z.IsEscaped);
            // Refocusing returns to the position held before the escape.
            Assert.Equal(1200, z.Position, 3);
        }

        [Fact]
        public void ZeroResetsThenShowsAbsolute()
        {
            var form = Open(1500);
            // The zero before the test is saved so the finally block can restore it.
            double origin = z.ZOffset;
            var slider = F<VerticalTrackBar>(form, "sliderZ");
            try
            {
                fx.Ui(() => MainWindowFixture.Handler(form, "btnReset_Click", null, EventArgs.Empty));
                // Resetting at relative 1500 raises ZOffset by 1500, so the same point now reads
                // 0.
                ChildWindow.WaitFor(fx, () => Math.Abs(z.ZOffset - origin - 1500) < 0.001);
                Assert.Equal(0, z.Position, 3);
                // The relative slider spans up to physical upper minus offset: upper 10000 with
                // offset 1500 gives 8500.
                Assert.Equal(z.RangePhysUpper - z.ZOffset, fx.Ui(() => slider.Maximum), 3);

                fx.Ui(() => MainWindowFixture.Handler(form, "btnAbs_Click", null, EventArgs.Empty));
                fx.Settle();
                Assert.Equal(1, z.IsAbsolute);
                Assert.Equal(z.RangePhysUpper, fx.Ui(() => slider.Maximum), 3);
                // In absolute display the same point reads as the old zero plus 1500.
                Assert.Equal(origin + 1500, z.Position, 3);
                Assert.Equal(string.Format("{0:0.000}um", origin + 1500), fx.Ui(() => F<TextBox>(form, "txtUpperLimit").Text));
            }
            finally
            {
                ChildWindow.ResetZeroTo(fx, origin);
            }
        }

        [Fact]
        public void RangeViewKeepsOrRestoresTheMarkersAndMemoryStoresTheLowerLimit()
        {
            var form = Open(1000);
            var slider = F<VerticalTrackBar>(form, "sliderZ");
            var range = F<CheckBox>(form, "chkRange");
            double upper = fx.Ui(() => slider.ValueMax);

            // Dragging the upper marker in range view shows OK and Cancel; Cancel puts the marker
            // back.
            fx.Ui(() => { range.Checked = true; slider.ValueMax = 8000; });
            Assert.True(fx.Ui(() => F<Panel>(form, "pnlOKCancel").Visible));
            fx.Ui(() => MainWindowFixture.Handler(form, "btnCancel_Click", null, EventArgs.Empty));
            Assert.Equal(upper, fx.Ui(() => slider.ValueMax), 3);

            // OK keeps the marker at 8000 and leaves range view.
            fx.Ui(() => { range.Checked = true; slider.ValueMax = 8000; MainWindowFixture.Handler(form, "btnOK_Click", null, EventArgs.Empty); });
            Assert.False(fx.Ui(() => range.Checked));
            Assert.Equal(8000, fx.Ui(() => slider.ValueMax), 3);
            Assert.Equal(z.RangePhysUpper, z.RangeLogUpper, 3);   // the view only: nothing sent

            fx.Ui(() => { range.Checked = true; MainWindowFixture.Handler(form, "btnReset_Click", null, EventArgs.Empty); range.Checked = false; });
            // Reset in range view puts the upper marker back at the relative physical upper limit.
            Assert.Equal(z.RangePhysUpper - z.ZOffset, fx.Ui(() => slider.ValueMax), 3);

            fx.Ui(() => MainWindowFixture.Handler(form, "btnMemory_Click", null, EventArgs.Empty));
            // Memory stores the current relative position, 1000, as the logical lower limit.
            Assert.Equal(1000, z.RangeLogLower, 3);
            // The full range is restored so later tests don't start inside this limit.
            SolreZoControl.SetZDriveRangeLog(z.RangePhysLower, z.RangePhysUpper);
        }
    }
}
