/*
 * Moves the Z and XY stages around the middle of their soft limits. It checks absolute and
 * relative moves, escape and return to the former position, a zero reset that shifts the origin
 * rather than the stage, and limit setters that refuse values beyond the physical range. Positions
 * are compared to three decimals. Limits and origin are restored at the end because the singletons
 * are shared.
 */
using TorraTix.Wrapper;
using Xunit;

namespace TorraTix.Tests
{
    [Collection("Device")]
    public class WrapperStageTests
    {
        [Fact]
        public void Z_MovesEscapesAndReturns()
        {
            var z = ZStage.Instance;
            double start = (z.RangeLogLower + z.RangeLogUpper) / 2;

            z.Position = start;
            Assert.Equal(start, z.Position, 3);
            z.SetRelative(10);
            Assert.Equal(start + 10, z.Position, 3);

            // Escaping and returning must bring Z back to start + 10.
            z.IsEscaped = true;
            Assert.True(z.IsEscaped);
            z.IsEscaped = false;
            Assert.False(z.IsEscaped);
            Assert.Equal(start + 10, z.Position, 3);
        }

        [Fact]
        public void Z_ZeroResetKeepsTheAbsolutePositionAsOffset()
        {
            var z = ZStage.Instance;
            z.Position = (z.RangeLogLower + z.RangeLogUpper) / 2;
            // With IsAbsolute at 1, Position reads the absolute value, and ZOffset holds the
            // current origin.
            z.IsAbsolute = 1;
            double absolute = z.Position;
            double origin = z.ZOffset;

            // After the reset, Position must read 0; switching IsAbsolute to 1 again must show the
            // unchanged absolute value.
            z.SetZReset();
            z.ZReset();
            Assert.Equal(0, z.Position, 3);
            z.IsAbsolute = 1;
            Assert.Equal(absolute, z.Position, 3);

            // back to the former origin
            z.IsAbsolute = 0;
            // For example, with a former origin of 0 and a new offset of 500, the stage goes to
            // relative -500, which is absolute 0, and resetting there makes ZOffset 0 again.
            z.Position = origin - z.ZOffset;
            z.SetZReset();
            z.ZReset();
            Assert.Equal(origin, z.ZOffset, 3);
        }

        [Fact]
        public void Z_SoftLimitInsidePhysicalRangeIsKeptAndOutsideRefused()
        {
            var z = ZStage.Instance;
            double upper = z.RangeLogUpper;

            // One unit past the physical upper end must be refused, and the old limit kept.
            Assert.False(z.SetRangeLogUpper(z.RangePhysUpper + 1));
            Assert.Equal(upper, z.RangeLogUpper, 3);
            Assert.True(z.SetRangeLogUpper(upper - 100));
            Assert.Equal(upper - 100, z.RangeLogUpper, 3);
            // a lower limit set just before is sent again with the upper one
            double lower = z.RangeLogLower;
            Assert.True(z.SetRangeLogLower(lower + 100));
            Assert.True(z.SetRangeLogUpper(upper - 50));
            Assert.Equal(lower + 100, z.RangeLogLower, 3);
            // The limits are restored through the properties so later tests start from the
            // original range.
            z.RangeLogLower = lower;
            z.RangeLogUpper = upper;
        }

        [Fact]
        public void XY_MovesEscapesAndRefusesALimitOutsideTheStage()
        {
            var x = XStage.Instance;
            var y = YStage.Instance;
            double cx = (x.RangeLogLower + x.RangeLogUpper) / 2, cy = (y.RangeLogLower + y.RangeLogUpper) / 2;

            // SetXYPosition called on X must move both axes.
            x.SetXYPosition(cx, cy);
            Assert.Equal(cx, x.Position, 3);
            Assert.Equal(cy, y.Position, 3);
            x.SetRelative(5);
            y.SetRelative(-5);
            Assert.Equal(cx + 5, x.Position, 3);
            Assert.Equal(cy - 5, y.Position, 3);

            x.IsEscaped = true;
            Assert.True(x.IsEscaped);
            x.IsEscaped = false;
            Assert.Equal(cx + 5, x.Position, 3);

            // Both limit setters must refuse a value one unit outside the physical range.
            Assert.False(x.SetRangeLogUpper(x.RangePhysUpper + 1));
            Assert.False(y.SetRangeLogLower(y.RangePhysLower - 1));
        }
    }
}
