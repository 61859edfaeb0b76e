/*
 * Value type grouping enable flags for several interlocked settings, with an Int32 position for
 * every setting except the Z focus and knob flags.
 */
using System;

namespace TorraTix.Wrapper
{
    public struct RevoInterlockType
    {
        public bool ZFocusEnable;
        public bool KnobEnable;
        public bool ApertureEnable;
        public Int32 AperturePos;
        public bool CondenserEnable;
        public Int32 CondenserPos;
        public bool FieldStopEnable;
        public Int32 FieldStopPos;
        public bool NDEnable;
        public Int32 NDPos;
    }
}
