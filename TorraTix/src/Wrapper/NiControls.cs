/*
 * Gives the program one shared instance for reading and writing the controller's display, buzzer,
 * knob, lamp, capture, remote, sleep, LCD light and eco settings. Nearly every property passes an
 * int straight through a matching SolreZoControl get or set call and logs the return code. Nothing
 * is cached or range-checked, so each access is a device round trip. Outcomes reach the caller
 * only through the log: setters return nothing, and getters return the out value even after a
 * failed call, except DiaLampMounted, which replaces it. MainZKobSpeed and ErgoZKnobSpeed share
 * one device setting, and IsSleepMode's getter depends on the microscope type.
 */
using System;

using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// Singleton wrapper over the controller options of SolreZoControl; each property reads or
    /// writes the device directly and logs the outcome, with no caching.
    /// </summary>
    class NiControls
    {
        /// <summary>
        /// Returns the instance built at type initialization from the static field at the end of
        /// the class.
        /// </summary>
        public static NiControls Instance
        {
            get { return poInstance; }
        }


        /// <summary>
        /// Private so that Instance is the only way in.
        /// </summary>
        private NiControls() { }

        #region ErgoBuzzer
        /// <summary>
        /// Ergo unit buzzer level as a raw code from 0 to 3. It uses the same code set as
        /// MainBuzzer but is read and written through its own SolreZoControl calls.
        /// </summary>
        public int ErgoBuzzerEnable
        {
            get
            {
                // Buzzer ON/OFF (0:OFF 1:low 2:middle 3:high)
                int iBuzzerEnable;

                // On failure the level returned is whatever the call left in the out parameter,
                // and the caller can't tell it from a real reading.
                int iRet = SolreZoControl.GetErgoBuzzer(out iBuzzerEnable);

                // ReturnCode.ReturnSucceed is the only success value checked; any other return
                // code takes the error branch and is logged as a number.
                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetErgoBuzzer Position:" + iBuzzerEnable.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetErgoBuzzer Result:" + iRet.ToString());
                }

                return iBuzzerEnable;
            }
            set
            {
                // The value goes to the device unchecked. A failed write is logged at error level
                // with the attempted value, and the property keeps no copy, so the next read shows
                // what the device actually holds.
                int iRet = SolreZoControl.SetErgoBuzzer(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetErgoBuzzer Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetErgoBuzzer Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion

        #region ErgoDisplay
        /// <summary>
        /// Ergo display mode code, 0 to 2 as listed in the getter.
        /// </summary>
        public int ErgoDisplay
        {
            get
            {
                // 0: Off
                // 1: Outline
                // 2: Message
                int iErgoDisp;

                // The code is never converted, so a value outside 0 to 2 coming from the device
                // reaches the caller as it is.
                int iRet = SolreZoControl.GetErgoDisplay(out iErgoDisp);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetErgoDisplay Value:" + iErgoDisp.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetErgoDisplay Result:" + iRet.ToString());
                }

                return iErgoDisp;
            }
            set
            {
                // Like the other setters it reports nothing about success; a caller that needs to
                // confirm a write must read the property back.
                int iRet = SolreZoControl.SetErgoDisplay(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetErgoDisplay Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetErgoDisplay Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion

        #region MainDisplay
        /// <summary>
        /// Raw state code of the main display; the meanings live only in the getter's comment and
        /// nothing here maps them to an enum.
        /// </summary>
        public int MainDisplay
        {
            get
            {
                // 0: All OFF
                // 1: All ON
                // 2: Sub-display only
                int iState;

                // Every read goes to the device afresh, so reading this in a loop costs one device
                // call per iteration.
                int iRet = SolreZoControl.GetMainDisplay(out iState);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetMainDisplay Enable:" + iState.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetMainDisplay Result:" + iRet.ToString());
                }

                return iState;
            }
            set
            {
                // A failed write logs only the attempted value at error level; the return code
                // itself is written only on success.
                int iRet = SolreZoControl.SetMainDisplay(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetMainDisplay Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetMainDisplay Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion

        #region MainDisplayPattern
        /// <summary>
        /// Pattern code for the main display, read and written through its own calls, separate from
        /// MainDisplay's state.
        /// </summary>
        public int MainDisplayPattern
        {
            get
            {
                // 0: Normal_1
                // 1: Normal_2
                // 2: IDP
                int iPattern;

                int iRet = SolreZoControl.GetMainDisplayPattern(out iPattern);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetMainDisplayPattern Enable:" + iPattern.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetMainDisplayPattern Result:" + iRet.ToString());
                }

                return iPattern;
            }
            set
            {
                // Nothing keeps the value within 0 to 2 before it reaches the device. The device's
                // return code is the only guard, and a rejection shows up only in the error log.
                int iRet = SolreZoControl.SetMainDisplayPattern(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetMainDisplayPattern Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetMainDisplayPattern Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion

        #region MainBuzzer
        /// <summary>
        /// Main unit buzzer level, the same 0 to 3 code set as ErgoBuzzerEnable but read and
        /// written through GetMainBuzzer and SetMainBuzzer.
        /// </summary>
        public int MainBuzzer
        {
            get
            {
                // Buzzer ON/OFF (0:OFF 1:low 2:middle 3:high)
                int iBuzzerPosition;

                int iRet = SolreZoControl.GetMainBuzzer(out iBuzzerPosition);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetMainBuzzer Position:" + iBuzzerPosition.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetMainBuzzer Result:" + iRet.ToString());
                }

                return iBuzzerPosition;
            }
            set
            {
                // Writing 0 selects the OFF code for this buzzer only; the Ergo buzzer is set
                // through a different call.
                int iRet = SolreZoControl.SetMainBuzzer(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetMainBuzzer Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetMainBuzzer Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion

        #region MainPowerPattern
        /// <summary>
        /// Code from 0 to 4 choosing one of four brightness levels or Solid, per the getter's list.
        /// </summary>
        public int MainPowerPattern
        {
            get
            {
                // 0: Brightness_1
                // 1: Brightness_2
                // 2: Brightness_3
                // 3: Brightness_4
                // 4: Solid
                int iDim;

                int iRet = SolreZoControl.GetMainPowerPattern(out iDim);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetMainPowerPattern Position:" + iDim.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetMainPowerPattern Result:" + iRet.ToString());
                }

                return iDim;
            }
            set
            {
                // The code is sent as given, for example 4 for Solid; a value outside 0 to 4 is
                // not caught here.
                int iRet = SolreZoControl.SetMainPowerPattern(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetMainPowerPattern Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetMainPowerPattern Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion

        #region MainZKnobEnable
        /// <summary>
        /// Main unit Z knob range mode (0 fine, 1 large, 2 auto), the same code set as
        /// ErgoZKnobEnable but going through the Main calls.
        /// </summary>
        public int MainZKobEnable
        {
            get
            {
                // 0: Fine Range Only
                // 1: Large Range Only
                // 2: Auto
                int iMode;

                int iRet = SolreZoControl.GetMainZKnobEnable(out iMode);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetMainZKnobEnable Position:" + iMode.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetMainZKnobEnable Result:" + iRet.ToString());
                }

                return iMode;
            }
            set
            {
                // Writes only the main unit's Z knob range mode; ErgoZKnobEnable goes through
                // SetErgoZKnobEnable, a separate call.
                int iRet = SolreZoControl.SetMainZKnobEnable(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetMainZKnobEnable Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetMainZKnobEnable Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion

        #region MainZKnobSpeed
        /// <summary>
        /// Z knob speed mode for the main unit. It calls GetZKnobSpeed and SetZKnobSpeed, the same
        /// pair as ErgoZKnobSpeed, so both properties read and write one device setting, and
        /// writing either changes what the other returns.
        /// </summary>
        public int MainZKobSpeed
        {
            get
            {
                // 0: Through rapid gear multiplier control
                // 1: By the operation of the rotation speed of Z-Knob
                int iMode;

                int iRet = SolreZoControl.GetZKnobSpeed(out iMode);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetZKnobSpeed Position:" + iMode.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetZKnobSpeed Result:" + iRet.ToString());
                }

                return iMode;
            }
            set
            {
                // Shares this device write with ErgoZKnobSpeed's setter, and the log lines from
                // both are identical, so the log cannot show which property made the write.
                int iRet = SolreZoControl.SetZKnobSpeed(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetZKnobSpeed Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetZKnobSpeed Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion

        #region DiaLampMounted
        /// <summary>
        /// Dia lamp mount code, 0 meaning not mounted and 1 or 2 naming a lamp type.
        /// </summary>
        public int DiaLampMounted
        {
            get
            {
                // 0: Not Mounted
                // 1: 50L
                // 2: 150XL
                int iDiaInfo = 0;
                int iRet = SolreZoControl.GetDiaLampMounted(out iDiaInfo);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetDiaLampMounted Position:" + iDiaInfo.ToString());
                }
                else
                {
                    // Unlike the other getters, a failed read is forced to 0, so a communication
                    // failure reads as Not Mounted rather than as an arbitrary code.
                    iDiaInfo = 0;
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetDiaLampMounted Result:" + iRet.ToString());
                }

                return iDiaInfo;
            }
            set
            {
                // Writes the mount code to the device; as elsewhere, only the log records whether
                // it took.
                int iRet = SolreZoControl.SetDiaLampMounted(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetDiaLampMounted Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetDiaLampMounted Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion

        #region CaptureSetting
        /// <summary>
        /// Capture on or off as 0 or 1, carried by the device's DSC output calls. The property name
        /// and the call names differ, so search the log for GetDSCOutput and SetDSCOutput.
        /// </summary>
        public int CaptureSetting
        {
            get
            {
                // 0: OFF
                // 1: ON
                int iDSCOutput = 0;
                // A failed read returns whatever the out parameter then holds, not a forced 0 as
                // in DiaLampMounted.
                int iRet = SolreZoControl.GetDSCOutput(out iDSCOutput);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetDSCOutput Position:" + iDSCOutput.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetDSCOutput Result:" + iRet.ToString());
                }

                return iDSCOutput;
            }
            set
            {
                int iRet = SolreZoControl.SetDSCOutput(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetDSCOutput Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetDSCOutput Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion

        #region ErgoXKnobSpeed
        /// <summary>
        /// Ergo X knob speed mode, 0 fixed or 1 variable, through GetXKnobSpeed and SetXKnobSpeed.
        /// X, Y and Z each have their own property, but only Z shares its calls with a Main
        /// property.
        /// </summary>
        public int ErgoXKnobSpeed
        {
            get
            {
                // 0: FIX MODE 
                // 1: VARI  MODE
                int iMode = 0;
                int iRet = SolreZoControl.GetXKnobSpeed(out iMode);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetXKnobSpeed Position:" + iMode.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetXKnobSpeed Result:" + iRet.ToString());
                }

                return iMode;
            }
            set
            {
                int iRet = SolreZoControl.SetXKnobSpeed(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetXKnobSpeed Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetXKnobSpeed Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion
        #region ErgoYKnobSpeed
        /// <summary>
        /// Y axis counterpart of ErgoXKnobSpeed, using GetYKnobSpeed and SetYKnobSpeed.
        /// </summary>
        public int ErgoYKnobSpeed
        {
            get
            {
                // 0: FIX MODE 
                // 1: VARI  MODE
                int iMode = 0;
                int iRet = SolreZoControl.GetYKnobSpeed(out iMode);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetYKnobSpeed Position:" + iMode.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetYKnobSpeed Result:" + iRet.ToString());
                }

                return iMode;
            }
            set
            {
                // Changes only the Y axis mode; X and Z are written through their own calls.
                int iRet = SolreZoControl.SetYKnobSpeed(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetYKnobSpeed Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetYKnobSpeed Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion
        #region ErgoZKnobSpeed
        /// <summary>
        /// Z axis speed mode through GetZKnobSpeed and SetZKnobSpeed, the same pair MainZKobSpeed
        /// uses, so both properties read and write a single device setting.
        /// </summary>
        public int ErgoZKnobSpeed
        {
            get
            {
                // 0: FIX MODE 
                // 1: VARI  MODE
                int iMode = 0;
                int iRet = SolreZoControl.GetZKnobSpeed(out iMode);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetZKnobSpeed Position:" + iMode.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetZKnobSpeed Result:" + iRet.ToString());
                }

                return iMode;
            }
            set
            {
                // Also changes what MainZKobSpeed reads, since both setters call SetZKnobSpeed.
                int iRet = SolreZoControl.SetZKnobSpeed(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetZKnobSpeed Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetZKnobSpeed Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion

        #region ErgoXKnobEnable
        /// <summary>
        /// Ergo X knob operation mode: 0 fixed speed, 1 variable, 2 three-speed. It is distinct
        /// from ErgoXKnobSpeed, which goes through its own calls and has only two codes.
        /// </summary>
        public int ErgoXKnobEnable
        {
            get
            {
                // 0: Fixed-speed operation
                // 1 : Variable-speed operation
                // 2 : Three-speed operation
                int iMode;

                int iRet = SolreZoControl.GetErgoXKnobEnable(out iMode);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetErgoXKnobEnable Position:" + iMode.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetErgoXKnobEnable Result:" + iRet.ToString());
                }

                return iMode;
            }
            set
            {
                int iRet = SolreZoControl.SetErgoXKnobEnable(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetErgoXKnobEnable Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetErgoXKnobEnable Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion
        #region ErgoYKnobEnable
        /// <summary>
        /// Y axis counterpart of ErgoXKnobEnable, with the same three codes.
        /// </summary>
        public int ErgoYKnobEnable
        {
            get
            {
                // 0: Fixed-speed operation
                // 1 : Variable-speed operation
                // 2 : Three-speed operation
                int iMode;

                int iRet = SolreZoControl.GetErgoYKnobEnable(out iMode);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetErgoYKnobEnable Position:" + iMode.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetErgoYKnobEnable Result:" + iRet.ToString());
                }

                return iMode;
            }
            set
            {
                int iRet = SolreZoControl.SetErgoYKnobEnable(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetErgoYKnobEnable Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetErgoYKnobEnable Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion
        #region ErgoZKnobEnable
        /// <summary>
        /// Ergo Z knob range mode (0 fine, 1 large, 2 auto), the Ergo counterpart of
        /// MainZKobEnable. Unlike the two Z speed properties, these two use separate device calls.
        /// </summary>
        public int ErgoZKnobEnable
        {
            get
            {
                // 0: Fine Range Only
                // 1: Large Range Only
                // 2: Auto
                int iMode;

                int iRet = SolreZoControl.GetErgoZKnobEnable(out iMode);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetErgoZKnobEnable Position:" + iMode.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetErgoZKnobEnable Result:" + iRet.ToString());
                }

                return iMode;
            }
            set
            {
                // Writes only the Ergo side; the Main range mode is set through
                // SetMainZKnobEnable.
                int iRet = SolreZoControl.SetErgoZKnobEnable(value);

                if (iRet != ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetErgoZKnobEnable Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetErgoZKnobEnable Result:" + iRet.ToString() + " Value:" + value.ToString());
                }
            }
        }
        #endregion

        #region RemoteEnable
        /// <summary>
        /// Remote switch enable, 0 off by default or 1 on. Here and in LcdLightEnable,
        /// EcoModeEnable and EcoModeTime, failures are logged under the debug category rather than
        /// error, so a log filtered to errors will not show them.
        /// </summary>
        public int RemoteEnable
        {
            get
            {
                // 0: OFF (Default)
                // 1: ON
                int result;
                // The out value becomes the return value even when the call fails.
                int iRet = SolreZoControl.GetRemoteSwitchEnable(out result);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetRemoteSwitchEnable iOutEnable:" + result.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetRemoteSwitchEnable Result:" + iRet.ToString());
                }

                return result;
            }
            set
            {
                // On success the debug line records the written value; on failure it records only
                // the return code, not the value that was attempted.
                int iRet = SolreZoControl.SetRemoteSwitchEnable(value);

                if (iRet == ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetRemoteSwitchEnable iOutEnable:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetRemoteSwitchEnable Result:" + iRet.ToString());
                }
            }
        }
        #endregion

        #region IsSleepMode
        /// <summary>
        /// Sleep mode as a bool. The getter asks the device only when SystemSetting reports an Ni_E
        /// microscope, and for any other type it returns false without a device call or log line.
        /// The setter always sends the request.
        /// </summary>
        public bool IsSleepMode
        {
            get
            {
                // 0: OFF (Default)
                // 1: ON
                int result = 0;

                if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ni_E)
                {
                    // This is the only device read in the class that is guarded by the microscope
                    // type.
                    int iRet = SolreZoControl.GetSleepMode(out result);

                    if (iRet == ReturnCode.ReturnSucceed) //return code success
                    {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                            "GetSleepMode Enable:" + result.ToString());
                    }
                    else
                    {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                            "GetSleepMode Result:" + iRet.ToString());
                    }
                }

                // Only exactly 1 counts as on; any other code gives false.
                if (result == 1)
                    return true;
                else
                    return false;
            }
            set
            {
                // True is sent as 1 and false as 0, matching the code the getter checks for.
                int iRet = SolreZoControl.SetSleepMode(value == true ? 1 : 0);

                if (iRet == ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetSleepMode Enable:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetSleepMode Result:" + iRet.ToString());
                }
            }
        }
        #endregion

        #region LcdLightEnable
        /// <summary>
        /// LCD light switch, 0 off by default or 1 on, passed through as an int; failures are
        /// logged at debug level.
        /// </summary>
        public int LcdLightEnable
        {
            get
            {
                // 0: OFF (Default)
                // 1: ON
                int result;
                int iRet = SolreZoControl.GetLcdLight(out result);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetLcdLight iOutEnable:" + result.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetLcdLight Result:" + iRet.ToString());
                }

                return result;
            }
            set
            {
                // Success and failure differ only in which message is logged; the caller gets no
                // indication either way.
                int iRet = SolreZoControl.SetLcdLight(value);

                if (iRet == ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetLcdLight iOutEnable:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetLcdLight Result:" + iRet.ToString());
                }
            }
        }
        #endregion

        #region EcoModeEnable
        /// <summary>
        /// Eco mode switch, 0 off by default or 1 on, read and written as a raw int.
        /// </summary>
        public int EcoModeEnable
        {
            get
            {
                // 0: oFF (Default)
                // 1: ON
                int result;
                // The value comes back unchanged, so a code other than 0 or 1 from the device is
                // returned as it is.
                int iRet = SolreZoControl.GetEcoModeEnable(out result);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetEcoModeEnable iOutEnable:" + result.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetEcoModeEnable Result:" + iRet.ToString());
                }

                return result;
            }
            set
            {
                // A failed write records only the return code, so the attempted value does not
                // appear in the log.
                int iRet = SolreZoControl.SetEcoModeEnable(value);

                if (iRet == ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetEcoModeEnable iOutEnable:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetEcoModeEnable Result:" + iRet.ToString());
                }
            }
        }
        #endregion

        #region EcoModeTime
        /// <summary>
        /// Eco mode delay in minutes. The listed codes are 5, 10 and 20, with 5 as the default, and
        /// other values are passed on unchecked.
        /// </summary>
        public int EcoModeTime
        {
            get
            {
                // 5 : (Default) Remote Switch OFF. ? 5 min elapsed
                // 10 : Remote Switch OFF. ? 10 min elapsed
                // 20 : Remote Switch OFF. ? 20 min elapsed
                int result;
                // The log lines from this getter carry the GetEcoModeEnable label, so in the log
                // they look the same as EcoModeEnable reads.
                int iRet = SolreZoControl.GetEcoModeTime(out result);

                if (iRet == ReturnCode.ReturnSucceed) //return code success
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetEcoModeEnable iOutEnable:" + result.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetEcoModeEnable Result:" + iRet.ToString());
                }

                return result;
            }
            set
            {
                // Written through SetEcoModeTime; success logs the minutes sent, and failure logs
                // only the return code.
                int iRet = SolreZoControl.SetEcoModeTime(value);

                if (iRet == ReturnCode.ReturnSucceed)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetEcoModeTime iOutTime:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetEcoModeTime Result:" + iRet.ToString());
                }
            }
        }
        #endregion

        /// <summary>
        /// Created during type initialization; all callers share this one instance, and with it
        /// every device call made through the class.
        /// </summary>
        private static readonly NiControls poInstance = new NiControls();

    }
}
