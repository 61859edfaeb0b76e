/*
 * Exposes the ND filter through one shared instance. Each device property calls SolreZoControl
 * directly on every access, logs the return code, and returns the reading rounded to two decimals.
 * Device reads return a value whether or not the call succeeded, so the log is the only record of
 * a failure. Mount status comes from SystemSetting rather than the device. The preset property
 * ties the filter to the current state of the Objective, OpticalZoom and LightPath singletons, so
 * those must be readable before it is used.
 */
using System;

using TorraTix.Common;

namespace TorraTix.Wrapper 
{
    /// <summary>
    /// Singleton wrapper over the ND filter calls of SolreZoControl; every read and write is logged
    /// as a debug line on success or an error line on failure.
    /// </summary>
    class NDFilter: AccessoryBase
    {
        /// <summary>
        /// Created once during type initialization from the static field at the end of the class;
        /// the private constructor stops callers from making another.
        /// </summary>
        internal static NDFilter Instance
        {
            get { return poInstance; }
        }

        public bool IsMounted
        {
            get 
            {
                // Mount status is looked up by name: the NDFilter enum member indexes
                // SystemSetting's accessory-name table, and that name goes to GetMountStatus. No
                // device call happens here.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.NDFilter]);
            }
        }

        public double Value
        {
            get
            {
                double fPosition;
                // The reading is rounded and returned whether or not this call succeeded; only the
                // log tells the two cases apart.
                int iRet = SolreZoControl.GetNDFilter(out fPosition);

                if (iRet == ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetNDFilter Value:" + fPosition.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetNDFilter Result:" + iRet.ToString());
                }
                // Rounds to two decimals with ties going away from zero: 0.125 becomes 0.13 and
                // -0.125 becomes -0.13, where the default to-even rounding would give 0.12 and
                // -0.12.
                return Math.Round(fPosition, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                // The value is rounded the same way before it is sent, so 0.125 is written as
                // 0.13, while both log lines show the unrounded value the caller passed.
                int iRet = SolreZoControl.SetNDFilter(Math.Round(value, 2, MidpointRounding.AwayFromZero));

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetNDFilter Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetNDFilter Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }

        public double RangePhysUpper
        {
            get
            {
                double upper, lower;
                // One call fills both limits, lower first and upper second in the out parameters,
                // so reading RangePhysUpper and then RangePhysLower makes two device calls.
                int iRet = SolreZoControl.GetNDFilterRangePhys(out lower, out upper);

                if (iRet == ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetNDFilterRangePhys Upper:" + upper.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetNDFilterRangePhys Result:" + iRet.ToString());
                }
                return Math.Round(upper, 2, MidpointRounding.AwayFromZero);
            }

        }

        public double RangePhysLower
        {
            get
            {
                double upper, lower;
                // Same call as RangePhysUpper; only the lower limit is kept and rounded.
                int iRet = SolreZoControl.GetNDFilterRangePhys(out lower, out upper);

                if (iRet == ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetNDFilterRangePhys Lower:" + lower.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetNDFilterRangePhys Result:" + iRet.ToString());
                }
                return Math.Round(lower, 2, MidpointRounding.AwayFromZero);
            }
        }

        public double Step
        {
            get
            {
                double fStep;
                // The step size is rounded like the other readings, so a step finer than 0.005,
                // such as 0.004, comes back as 0.
                int iRet = SolreZoControl.GetNDFilterSteps(out fStep);

                if (iRet == ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetNDFilterSteps XStep:" + fStep.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetNDFilterSteps Result:" + iRet.ToString());
                }
                return Math.Round(fStep, 2, MidpointRounding.AwayFromZero);
            }
        }


        public bool IsPresetEnable
        {
            get
            {
                // The enable flag is queried for whichever objective position is current at the
                // moment of the read.
                int Position = Objective.Instance.Position;

                int iEnable = 0;
                int iRet = SolreZoControl.GetNDFilterPresetEnable(Position, out iEnable);

                if (iRet == ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetNDFilterPresetEnable Enable:" + iEnable.ToString() +
                        " Position:" + Position.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetNDFilterPresetEnable Result:" + iRet.ToString());
                }

                bool bRet;

                // Any nonzero flag counts as enabled, and only 0 means disabled.
                if (iEnable == 0)
                {
                    bRet = false;
                }
                else
                {
                    bRet = true;
                }

                return bRet;
            }
            set
            {
                // The assigned value is not read: any assignment, true or false, asks the device
                // to preset the ND filter for the current light path, optical zoom and objective
                // position, passed in that argument order.
                int Position = Objective.Instance.Position;
                double OptZoom = OpticalZoom.Instance.Position;
                // LightPath's position is cast to int because PresetNDFilter takes the light path
                // as an int.
                int nLight = (int)LightPath.Instance.Position;
                int iRet = SolreZoControl.PresetNDFilter(nLight, OptZoom, Position);

                if (iRet == ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "PresetNDFilter LightPath:" + nLight.ToString() +
                        " OptZoom:" + OptZoom.ToString() +
                        " Nosepiece:" + Position.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "PresetNDFilter Result:" + iRet.ToString() + 
                        " LightPath:" + nLight.ToString() +
                        " OptZoom:" + OptZoom.ToString() +
                        " Nosepiece:" + Position.ToString());
                }
            }
        }


        private NDFilter() { }

        private static readonly NDFilter poInstance = new NDFilter();
    }
}
