/*
 * Gives the rest of the program one shared FieldStop instance for reading and setting the field
 * stop, with every property calling into SolreZoControl on each access and caching nothing. Each
 * call's result code is checked: zero logs the values at debug level, any other code logs the code
 * at error level, and the getter still returns whatever the output variable holds. Numeric values
 * are rounded to two decimals, ties away from zero, both when read and before being sent by the
 * Position setter. Mount status is read from SystemSetting, while the preset flag depends on the
 * current Objective position, and registering a preset also reads the LightPath and OpticalZoom
 * positions.
 */
using TorraTix.Common;
using System;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// FieldStop.
    /// </summary>
    class FieldStop : AccessoryBase
    {
        /// <summary>
        /// FieldStop.
        /// </summary>
        internal static FieldStop Instance { get { return poInstance; } }
        /// <summary>
        /// FieldStop instance.
        /// </summary>
        private static readonly FieldStop poInstance = new FieldStop();

        /// <summary>
        /// Receives the Max value of field stop physically.
        /// </summary>
        public double RangePhysUpper
        {
            get
            {             
                // These zero starting values are what the property returns when the call fails,
                // because a failure is only logged.
                double dLower = 0.0d;
                double dUpper = 0.0d;
                // A single call returns both ends of the range, and RangePhysLower makes the same
                // call, so reading both properties queries the device twice.
                int iRet = SolreZoControl.GetDIAFieldStopRangePhys(out dLower, out dUpper);
                // Failures raise no exception, so a caller cannot tell a failed call from a real
                // upper bound of 0.0.
                if (0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "GetDIAFieldStopRangePhys Lower:" + dLower.ToString()
                                                                + " Upper:" + dUpper.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "GetDIAFieldStopRangePhys Result:" + iRet.ToString());
                }
                // With AwayFromZero, ties round outward: 2.125 becomes 2.13 and -2.125 becomes
                // -2.13, where ToEven would give 2.12.
                return Math.Round(dUpper, 2, MidpointRounding.AwayFromZero);
            }
        }
        /// <summary>
        /// Receives the Min value of Field stop physically.
        /// </summary>
        public double RangePhysLower
        {
            get
            {
                double dLower = 0.0d;
                double dUpper = 0.0d;
                int iRet = SolreZoControl.GetDIAFieldStopRangePhys(out dLower, out dUpper);
                if (0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "GetDIAFieldStopRangePhys Lower:" + dLower.ToString()
                                                                + " Upper:" + dUpper.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "GetDIAFieldStopRangePhys Result:" + iRet.ToString());
                }
                // Uses the same two-decimal, away-from-zero rounding as RangePhysUpper, applied to
                // the lower end.
                return Math.Round(dLower, 2, MidpointRounding.AwayFromZero);
            }
        }
        /// <summary>
        /// Gets and sets the Position of field stop using by method GetDIAFieldStop and SetDIAFieldStop.
        /// </summary>
        /// <remarks>SetDIAFieldStop may return following values.</remarks>
        /// <code>
        /// 1. Success                              :0
        /// 2. Accept error                         :-10011
        /// 3. Unauthorized operation error         :-11001
        /// 4. Serial communication does not start  :-11005
        /// 5. No response                          :-11011
        /// 6. Read/Write time out                  :-11019
        /// 7. Accessory not connected              :-13014
        /// 8. NR error                             :-13015
        /// 9. Difference value error               :-13016
        /// </code>
        public double Position
        {
            get
            {
                double Value = 0;
                // If the call fails, Value keeps its initial 0 and the getter returns 0.0 after
                // writing the error log.
                int iRet = SolreZoControl.GetDIAFieldStop(out Value);
                if (0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "GetDIAFieldStop Position:" + Value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "GetDIAFieldStop Result:" + iRet.ToString());
                }
                return Math.Round(Value, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                // The rounded value is what the device receives, e.g. 2.125 is sent as 2.13, while
                // both log lines below print the unrounded value.
                int iRet = SolreZoControl.SetDIAFieldStop(Math.Round(value, 2, MidpointRounding.AwayFromZero));
                // Only a zero result counts as success; any failure is logged and nothing is
                // thrown to the caller.
                if (0 != iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "SetDIAFieldStop Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "SetDIAFieldStop Result:" + iRet.ToString() + " Value:" + value.ToString());                    
                }
            }
        }
        /// <summary>
        /// Receives the level of field stop step size physically.
        /// </summary>
        public double Step
        {
            get
            {
                double StepNum = 0;
                // The step size is read fresh on every access and rounded like the position, so a
                // step of 0.125 is reported as 0.13.
                int iRet = SolreZoControl.GetFieldStopSteps(out StepNum);
                if (0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "GetFieldStopSteps Step:" + StepNum.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "GetFieldStopSteps Result:" + iRet.ToString());
                }
                return Math.Round(StepNum, 2, MidpointRounding.AwayFromZero);
            }
        }
        /// <summary>
        /// Gets whether FieldStop was mounted as a accessary.
        /// This value is depends on SystemSetting.
        /// </summary>
        public bool IsMounted
        {
            get
            {
                // Mount status comes from SystemSetting's configuration, looked up by the
                // FieldStop entry of AccessoryName, not from a device call.
                return SystemSetting.Instance.GetMountStatus(
                    SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.FieldStop]);
            }
        }

        /// <summary>
        /// Gets and sets whether FieldStop Preset position is enable with objective lens position.
        /// </summary>
        public bool IsPresetEnable
        {
            get
            {
                // The preset flag is queried for the current nosepiece position, so the same
                // property can read differently after the objective changes.
                int iNosepiecePosition = Objective.Instance.Position;
                int PresetEnable = 0;
                int iRet = SolreZoControl.GetDIAFieldStopPresetEnable(iNosepiecePosition, out PresetEnable);
                if (0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "GetDIAFieldStopPresetEnable IsEnable:" + PresetEnable.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "GetDIAFieldStopPresetEnable Result:" + iRet.ToString());
                }

                bool bRet;
                // Any nonzero flag counts as enabled; after a failed call the flag stays 0 and the
                // property reads as disabled.
                if (PresetEnable == 0)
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
                // The assigned value is not used, so setting either true or false registers a
                // preset for the current nosepiece, light path and zoom positions.
                int iNosepiecePosition = Objective.Instance.Position;
                int iLightPathIndex = (int)LightPath.Instance.Position;
                double dZoomPosition = OpticalZoom.Instance.Position;
                // The arguments go in the order light path index, zoom position, nosepiece
                // position, which is not the order the values are read above.
                int iRet = SolreZoControl.PresetDIAFieldStop(iLightPathIndex, dZoomPosition, iNosepiecePosition);
                if (0 == iRet)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "PresetDIAFieldStop LightPathIndex:" + iLightPathIndex.ToString()
                                                                + " OptZoom:" + dZoomPosition.ToString()
                                                                + " Nosepiece:" + iNosepiecePosition.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                        "PresetDIAFieldStop Result:" + iRet.ToString()
                                                                + " LightPathIndex:" + iLightPathIndex.ToString()
                                                                + " OptZoom:" + dZoomPosition.ToString()
                                                                + " Nosepiece:" + iNosepiecePosition.ToString());
                }
            }
        }
    }
}
