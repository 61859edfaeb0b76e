/*
 * Pins down the limits and refusals the MisaRo controls keep: values stored outside their range,
 * presses and drags that are ignored, steps and positions that clamp, and clicks that report
 * without changing values. The tests use the same MisaRoTestUtil helpers and event recorders as
 * the control tests and check both the final properties and which events did or did not fire.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MisaRo;
using Xunit;
using static TorraTix.Tests.MisaRoTestUtil;

namespace TorraTix.Tests
{
    /// <summary>The rules and refusals the MisaRo library controls rest on.</summary>
    public class MisaRoRuleTests
    {
        [Fact]
        public void SpinButton_StoresValuesUnclamped_AndIgnoresPressesOnGreyedTransparentOrDisabledArrows()
        {
            var spin = new SpinButton { Minimum = 0, Maximum = 2, ChangeValue = 1 };
            var mouse = new List<string>();
            spin.MouseChanged += (s, e) => mouse.Add(e.PropertyName);
            var up = Part<PictureBox>(spin, "pctUpBtn");
            var down = Part<PictureBox>(spin, "pctDownBtn");

            // Value is not clamped when assigned: 5 is kept though Maximum is 2.
            spin.Value = 5;
            Mouse(up, "MouseDown", 7, 5);       // greyed: past Maximum
            Mouse(down, "MouseDown", 0, 0);     // transparent corner
            spin.Enabled = false;
            Mouse(down, "MouseDown", 7, 4);
            // None of the three presses changed the value or raised a mouse event.
            Assert.Equal(5, spin.Value);
            Assert.Empty(mouse);

            spin.Enabled = true;
            Mouse(down, "MouseDown", 7, 4);
            spin.HoldRelease();                 // the release never reached the arrow
            Mouse(down, "MouseUp", 7, 4);
            // Across press, HoldRelease and release the value moves exactly one step, 5 to 4, and
            // only Mouse_Down is recorded, so the MouseUp after HoldRelease raises nothing.
            Assert.Equal(4, spin.Value);
            Assert.Equal(new[] { "Mouse_Down" }, mouse);

            // a press that reaches Maximum starts no repeat that would step past it
            spin.Value = 1;
            Mouse(up, "MouseDown", 7, 5);
            // Checked right after the press, before any MouseUp could stop the timer.
            Assert.False(Part<Timer>(spin, "timer1").Enabled);
            Mouse(up, "MouseUp", 7, 5);
            Assert.Equal(2, spin.Value);
        }

        [Fact]
        public void VerticalTrackBar_StepsStopAtTheRange_ValuesSetDuringADragAreDropped_GetValueClamps()
        {
            // Value 95 sits 5 below ValueMax with SmallChange 10, and LargeChange 300 exceeds the
            // whole range, so both steps must clamp.
            var bar = new VerticalTrackBar { Maximum = 100, Minimum = 0, ValueMax = 100, ValueMin = 0, Value = 95, SmallChange = 10, LargeChange = 300 };
            int events = 0;
            bar.ValueChanged += (s, e) => events++;

            bar.SmallIncreaseValue();
            Assert.Equal(100, bar.Value);
            bar.SmallIncreaseValue();           // already at ValueMax: no step, no event
            bar.LargeDecreaseValue();
            // The large decrease of 300 from 100 stops at ValueMin, 0.
            Assert.Equal(0, bar.Value);
            // Two events: the step to 100 and the step to 0.
            Assert.Equal(2, events);

            var now = Part<PictureBox>(bar, "pctSliderNow");
            Mouse(now, "MouseDown", 4, 4);
            // A value set in code while the current-value slider is held is discarded, so Value is
            // still 0 after the release.
            bar.Value = 50;
            Mouse(now, "MouseUp", 4, 4);
            Assert.Equal(0, bar.Value);

            var track = Part<Panel>(bar, "pnlBar");
            // GetValue takes a y position: far above the track clamps to ValueMax, 100, and far
            // below to ValueMin, 0.
            Assert.Equal(new[] { 100d, 0 }, new[] { bar.GetValue(-1000), bar.GetValue(1000) });
            bar.ValueMin = 100;                 // no usable range: the raw rate
            // With ValueMin equal to ValueMax, the midpoint of the track returns the position rate
            // 0.5 rather than a value on the scale.
            Assert.Equal(0.5, bar.GetValue(track.Top + track.Height / 2.0), 6);
        }

        [Fact]
        public void VerticalTrackBar_LimitHandlesStopAtTheCurrentValueMarker_AndZDirectionPutsValueMinOnTop()
        {
            var bar = new VerticalTrackBar { Maximum = 100, Minimum = 0, ValueMax = 100, ValueMin = 0, Value = 50 };
            var track = Part<Panel>(bar, "pnlBar");
            var max = Part<PictureBox>(bar, "pctSliderMax");
            bar.TrackBarMode = VerticalTrackBar.Mode.RangeSetting;

            // Three quarters of the height down would put ValueMax near 25, below the marker at
            // 50, so the drag is refused and ValueMax stays 100.
            Drag(max, 0, track.Height * 3 / 4);   // past the marker at 50
            Assert.Equal(100, bar.ValueMax);
            bar.NeedCheckNowValue = false;
            // With the check off the same drag goes through: 100 - 100 * 3 / 4 = 25, with two
            // units of rounding allowed.
            Drag(max, 0, track.Height * 3 / 4);
            Assert.InRange(bar.ValueMax, 23, 27);

            bar.TrackBarMode = VerticalTrackBar.Mode.Normal;
            // ValueMax goes back to 100 so the click below maps over the full 0..100 range.
            bar.ValueMax = 100;
            bar.ZDirectionValue = 1;
            Mouse(track, "MouseDown", 3, track.Height / 4);
            // With ZDirectionValue 1 the top is ValueMin, so a quarter down gives about 25 instead
            // of 75.
            Assert.Equal(100.0 * (track.Height / 4) / track.Height, bar.Value, 6);
        }

        [Fact]
        public void FormedTextBox_ExtendCharsAndThePadCharGetIn_EmptyTextIsNotPadded()
        {
            var box = new FormedTextBox { AcceptsAlpha = false, AcceptsSymbol = false, AcceptExtendChars = "x" };
            using (Show(box))
            {
                // The extend char 'x' gets in though letters are off; 'y' and the symbol '-' do
                // not.
                Type(box, "1xy-");
                Assert.Equal("1x", box.Text);
                box.PadEnabled = true;
                box.PadChar = '-';
                // Once padding is enabled, the pad char '-' is accepted though symbols are still
                // off.
                Type(box, "-");
                Assert.Equal("1x-", box.Text);

                box.MaxLength = 5;
                box.Text = "";
                // Pad leaves empty text empty rather than filling it to MaxLength, 5.
                box.Pad();
                Assert.Equal("", box.Text);
            }
        }

        [Fact]
        public void StageCtrl_OnlyALeftClickWithTheValueLineShownSetsValues()
        {
            var stage = new StageCtrl();
            using (Show(stage))
            {
                var pnl = Part<Panel>(stage, "pnlStage");
                int clicks = 0;
                stage.StageClick += (s, e) => clicks++;
                // The starting values are kept to compare against after both clicks.
                double x = stage.XValue, y = stage.YValue;

                Mouse(pnl, "MouseClick", 40, 30, MouseButtons.Right);
                stage.VisibleValueLine = false;
                Mouse(pnl, "MouseClick", 40, 30);

                // Neither the right click nor the left click with the value line hidden changed
                // XValue or YValue.
                Assert.Equal(new[] { x, y }, new[] { stage.XValue, stage.YValue });
                // StageClick still fired for both clicks.
                Assert.Equal(2, clicks);
                // A slot that was never written reads as null.
                Assert.Null(stage.GetMemory(7));
            }
        }
    }
}
