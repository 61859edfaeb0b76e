/*
 * Drives the MisaRo controls the way the screens do. Each test builds a control, subscribes
 * counters or lists to its events, reaches named inner parts with Part, and feeds them mouse, key
 * or window messages through the MisaRoTestUtil helpers. Controls that need to be on screen are
 * wrapped in Show, whose result is disposed at the end of the using block. Assertions check both
 * the resulting property values and the exact order or count of the events raised.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MisaRo;
using Xunit;
using static TorraTix.Tests.MisaRoTestUtil;

namespace TorraTix.Tests
{
    /// <summary>The MisaRo library controls, used as the screens use them.</summary>
    public class MisaRoControlTests
    {
        [Fact]
        public void SpinButton_ArrowPressesStepValueByChangeValueUpToTheLimit()
        {
            // Value starts one step below Maximum, so the first up press reaches the limit and the
            // second finds the arrow greyed.
            var spin = new SpinButton { Minimum = 0, Maximum = 2, ChangeValue = 1, Value = 1 };
            var values = new List<string>();
            var mouse = new List<string>();
            spin.ValueChanged += (s, e) => values.Add(e.PropertyName);
            spin.MouseChanged += (s, e) => mouse.Add(e.PropertyName);
            var up = Part<PictureBox>(spin, "pctUpBtn");
            var down = Part<PictureBox>(spin, "pctDownBtn");

            // (7,5) on the up arrow and (7,4) on the down arrow are points inside the arrow
            // images; the rule tests show that a press on a transparent corner is ignored.
            Mouse(up, "MouseDown", 7, 5);
            Mouse(up, "MouseUp", 7, 5);
            Assert.Equal(2, spin.Value);
            Mouse(up, "MouseDown", 7, 5);   // greyed at Maximum
            Mouse(up, "MouseUp", 7, 5);
            Assert.Equal(2, spin.Value);
            Mouse(down, "MouseDown", 7, 4);
            Mouse(down, "MouseUp", 7, 4);

            Assert.Equal(1, spin.Value);
            // Exactly two Value events, for 1 to 2 and 2 to 1: the greyed press at Maximum changed
            // nothing.
            Assert.Equal(new[] { "Value", "Value" }, values);
            // The greyed press also raised no Mouse_Down or Mouse_Up, so only the first up press
            // and the down press are recorded.
            Assert.Equal(new[] { "Mouse_Down", "Mouse_Up", "Mouse_Down", "Mouse_Up" }, mouse);
        }

        [Fact]
        public void VerticalTrackBar_BarClickSetsValue_LimitHandlesSetTheRange_ResetAndAbsShiftTheScale()
        {
            // ValueMin..ValueMax (50..150) is narrower than Minimum..Maximum (0..200), which lets
            // the test tell apart a bar click, mapped across the limits, from a handle drag, which
            // moves on the full scale.
            var bar = new VerticalTrackBar { Maximum = 200, Minimum = 0, ValueMax = 150, ValueMin = 50, Value = 100 };
            int valueEvents = 0, limitEvents = 0;
            bar.ValueChanged += (s, e) => valueEvents++;
            bar.LimitValueChanged += (s, e) => limitEvents++;

            var track = Part<Panel>(bar, "pnlBar");
            int y = track.Height / 4;                                  // a quarter down the bar (top is ValueMax)
            Mouse(track, "MouseDown", 3, y);
            double value = bar.Value;
            // The click maps linearly from ValueMax at the top to ValueMin at the bottom: with a
            // 200-pixel track, y = 50 gives 150 - 100 * 50 / 200 = 125.
            Assert.Equal(150 - 100.0 * y / track.Height, value, 6);

            bar.TrackBarMode = VerticalTrackBar.Mode.RangeSetting;
            Drag(Part<PictureBox>(bar, "pctSliderMax"), 0, -10);     // 10 pixels up, on the 0..200 scale
            double valueMax = bar.ValueMax;
            // One pixel of rounding either way is allowed; with a 200-pixel track each pixel is 1
            // unit, so ValueMax should land near 160.
            Assert.InRange(valueMax, 150 + 9 * 200.0 / track.Height, 150 + 11 * 200.0 / track.Height);

            // ResetValue makes the current value the zero point: every value and limit drops by
            // value and Offset records it, so with value 125 and valueMax 160 the six read 0, 35,
            // -75, 75, -125 and 125.
            bar.ResetValue();
            Assert.Equal(new[] { 0, valueMax - value, 50 - value, 200 - value, -value, value },
                new[] { bar.Value, bar.ValueMax, bar.ValueMin, bar.Maximum, bar.Minimum, bar.Offset });
            // AbsValue adds Offset back, restoring the absolute numbers and setting Offset to 0.
            bar.AbsValue();
            Assert.Equal(new[] { value, valueMax, 50, 200, 0, 0 },
                new[] { bar.Value, bar.ValueMax, bar.ValueMin, bar.Maximum, bar.Minimum, bar.Offset });
            // The counts expect one ValueChanged each for the click, ResetValue and AbsValue, and
            // one LimitValueChanged each for the drag and the two shifts.
            Assert.Equal(3, valueEvents);
            Assert.Equal(3, limitEvents);
        }

        [Fact]
        public void HorizontalTrackBar_BarClickSetsValue_LimitHandlesSetTheRange_ResetAndAbsShiftTheScale()
        {
            var bar = new HorizontalTrackBar { Maximum = 1000, Minimum = 0, ValueMax = 800, ValueMin = 200, Value = 500 };
            int valueEvents = 0, limitEvents = 0;
            bar.ValueChanged += (s, e) => valueEvents++;
            bar.LimitValueChanged += (s, e) => limitEvents++;

            var track = Part<Panel>(bar, "pnlBar");
            int x = track.Width * 3 / 10;                              // 30 % along the bar
            Mouse(track, "MouseDown", x, 3);
            double value = bar.Value;
            // Horizontally the mapping runs from ValueMin at the left to ValueMax at the right:
            // with a 200-pixel track, x = 60 gives 200 + 600 * 60 / 200 = 380.
            Assert.Equal(200 + 600.0 * x / track.Width, value, 6);

            bar.TrackBarMode = HorizontalTrackBar.Mode.RangeSetting;
            Drag(Part<PictureBox>(bar, "pctSliderMin"), 10, 0);      // 10 pixels right, on the 0..1000 scale
            double valueMin = bar.ValueMin;
            // Dragging the ValueMin handle right raises ValueMin; with a 200-pixel track each
            // pixel is 5 units, so it should land near 250, within a pixel of rounding.
            Assert.InRange(valueMin, 200 + 9 * 1000.0 / track.Width, 200 + 11 * 1000.0 / track.Width);

            bar.ResetValue();
            // Only Value and the two limits are checked after the shift; with value 380 and
            // valueMin 250 they become 0, 420 and -130.
            Assert.Equal(new[] { 0, 800 - value, valueMin - value }, new[] { bar.Value, bar.ValueMax, bar.ValueMin });
            bar.AbsValue();
            Assert.Equal(new[] { value, 800, valueMin }, new[] { bar.Value, bar.ValueMax, bar.ValueMin });
            Assert.Equal(3, valueEvents);
            Assert.Equal(3, limitEvents);
        }

        [Fact]
        public void StageCtrl_ClickGivesStageValues_SetPositionDrawsTheCross_MemoryPointsSetAndClear()
        {
            var stage = new StageCtrl();
            using (Show(stage))
            {
                var pnl = Part<Panel>(stage, "pnlStage");
                var clicks = new List<Point>();
                stage.StageClick += (s, e) => clicks.Add(e.Location);

                Mouse(pnl, "MouseClick", 40, 30);
                // GetAddressAtSelectedPoint converts the same pixel the click used, so XValue and
                // YValue after the click must match it to one decimal place.
                PointF at = stage.GetAddressAtSelectedPoint(new Point(40, 30));
                Assert.Equal(at.X, stage.XValue, 1);
                Assert.Equal(at.Y, stage.YValue, 1);
                Mouse(pnl, "MouseClick", 80, 60);
                Assert.True(stage.XValue > at.X && stage.YValue < at.Y);   // right is larger X, down is smaller Y
                // StageClick passes the pixel location, not the stage values, in click order.
                Assert.Equal(new[] { new Point(40, 30), new Point(80, 60) }, clicks);

                // SetPosition at the first click's stage values should draw the cross back at
                // about pixel (40,30).
                stage.SetPosition(at.X, at.Y);
                var bmp = new Bitmap(pnl.Width, pnl.Height);
                pnl.DrawToBitmap(bmp, new Rectangle(Point.Empty, pnl.Size));
                // Scanning row 5 and column 5 for red finds the cross's vertical and horizontal
                // lines; Single fails if a line is missing, wider than one pixel, or another red
                // pixel lies on that row or column.
                int crossX = Enumerable.Range(0, pnl.Width).Single(x => bmp.GetPixel(x, 5).ToArgb() == Color.Red.ToArgb());
                int crossY = Enumerable.Range(0, pnl.Height).Single(y => bmp.GetPixel(5, y).ToArgb() == Color.Red.ToArgb());
                // One pixel either way absorbs rounding between stage values and pixels.
                Assert.InRange(crossX, 39, 41);
                Assert.InRange(crossY, 29, 31);

                // Memory slots are indexed, and writing slot 1 twice keeps only the later point.
                stage.MemoryPoint(new PointF(1000, 2000), 0);
                stage.MemoryPoint(new PointF(3000, 4000), 1);
                stage.MemoryPoint(new PointF(5000, 6000), 1);
                Assert.Equal(new PointF(5000, 6000), stage.GetMemory(1));
                // MemoryClear empties just the given slot, MemoryAllClear empties all of them, and
                // an empty slot reads as null.
                stage.MemoryClear(0);
                Assert.Null(stage.GetMemory(0));
                Assert.NotNull(stage.GetMemory(1));
                stage.MemoryAllClear();
                Assert.Null(stage.GetMemory(1));
            }
        }

        [Fact]
        public void KeyFuncCtrl_RaisesItsEventsOnlyWhenTheUserCommitsACategoryOrFunction()
        {
            var row = new KeyFuncCtrl { RowHeaderText = "Page Up" };
            row.Category.Items.AddRange(new object[] { "Z", "XY" });
            row.Function.Items.AddRange(new object[] { "Up", "Down" });
            var seen = new List<string>();
            // Each handler records whether the sender is the row itself rather than its inner
            // list, which the expected "True" entries require.
            row.CategorySelectedIndexChanged += (s, e) => seen.Add("category " + (s == row));
            row.FunctionSelectedIndexChanged += (s, e) => seen.Add("function " + (s == row));

            row.Category.SelectedIndex = 1;
            row.Function.SelectedIndex = 1;
            // Setting SelectedIndex from code raises neither row event.
            Assert.Empty(seen);
            // Only SelectionChangeCommitted, the user's commit, is passed on as the row's event.
            On(row.Category, "SelectionChangeCommitted", EventArgs.Empty);
            On(row.Function, "SelectionChangeCommitted", EventArgs.Empty);

            Assert.Equal(new[] { "category True", "function True" }, seen);
        }

        [Fact]
        public void FormedTextBox_LetsInOnlyTheAcceptedCharacterClasses_UpToMaxByteLength_AndPads()
        {
            // Digit, space and half-width kana keep their defaults, which the first result shows
            // are accepted.
            var box = new FormedTextBox { AcceptsAlpha = false, AcceptsSymbol = false, AcceptsFull = false };
            using (Show(box))
            {
                Type(box, "a1 -\uff71\u5168");          // alpha, digit, space, symbol, half-width kana, full-width
                Assert.Equal("1 \uff71", box.Text);
                box.Text = "";
                box.AcceptsAlpha = box.AcceptsSymbol = box.AcceptsFull = true;
                box.AcceptsDigit = box.AcceptsSpace = box.AcceptsHalfKana = false;
                Type(box, "a1 -\uff71\u5168");
                // With the accepted classes swapped, only the letter, the symbol and the
                // full-width character get in.
                Assert.Equal("a-\u5168", box.Text);

                box.Text = "";
                box.MaxByteLength = 3;
                // Each of these ASCII letters counts as one byte, so the fourth is refused.
                Type(box, "abcd");
                Assert.Equal("abc", box.Text);

                box.PadEnabled = true;
                box.MaxLength = 5;
                box.Text = "12";
                // Pad fills to MaxLength, 5, putting the default '0' before the text;
                // MaxByteLength, still 3, does not limit the padded result.
                box.Pad();
                Assert.Equal("00012", box.Text);
                // Right alignment puts the fill after the text instead.
                box.PadAlign = FormedTextBox.PadAlignConstants.Right;
                box.Text = "12";
                box.Pad();
                Assert.Equal("12000", box.Text);
            }
        }

        [Fact]
        public void ExTextBox_ReadOnlyBoxIsNotSelectable_AndDropsClicksAndFocus()
        {
            var box = new ExTextBox();
            using (Show(box))
            {
                int downs = 0, focus = 0;
                box.MouseDown += (s, e) => downs++;
                box.GotFocus += (s, e) => focus++;

                box.ReadOnly = true;
                Send(box, 0x0008, 0);   // WM_KILLFOCUS
                Send(box, 0x0201, 0);   // WM_LBUTTONDOWN
                Send(box, 0x0007, 0);   // WM_SETFOCUS
                // While ReadOnly, the box reports itself not selectable, and the mouse-down and
                // set-focus messages never reach the MouseDown or GotFocus handlers.
                Assert.False(box.Selectable);
                Assert.Equal(new[] { 0, 0 }, new[] { downs, focus });

                box.ReadOnly = false;
                Send(box, 0x0008, 0);   // WM_KILLFOCUS
                Send(box, 0x0201, 0);
                Send(box, 0x0007, 0);
                Assert.True(box.Selectable);
                // Once editable again, the same messages reach each handler once.
                Assert.Equal(new[] { 1, 1 }, new[] { downs, focus });
            }
        }
    }
}
