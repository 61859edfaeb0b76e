using TorraTix.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// Manage the mode interlock settings.
    /// </summary>
    class ModeInterlock
    {
        /// <summary>
        /// An ID that represents the mode interlock function of the optical components currently configured.
        /// </summary>
        public enum InterLockItem
        {
            Condenser,
            FL1Turret,
            FL1TurretShutter,
            FL2Turret,
            FL2TurretShutter,
            Exciter,
            Barrier,
            LightPath,
            /// <summary>
            /// ZFocus is position 8; the Z offset adjustments on index 8 in the read and write
            /// methods depend on this ordering.
            /// </summary>
            ZFocus,
            BellerioShutter1,
            BellerioShutter2,
            DIALampSwitch,
            IntensiLightShutter,
            DIALampIntensity,
            IntensiLightND,
            ApertureStop,
            FieldStop,
            OpticalZoom,
            ND,
            /// <summary>
            /// This is the count of items, not an item; it equals MAX_NUM_OF_INTERLOCK_ITEM, which
            /// sizes every buffer below. Adding an item means changing both.
            /// </summary>
            NUM_OF_INTERLOCK_ITEM
        }
        /// <summary>
        /// The maximum number of modes in the mode interlock function.
        /// </summary>
        public const int MAX_NUM_OF_MODE = 8;
        // Number of items that can be interlocked in each mode of the mode interlock function.
        public const int MAX_NUM_OF_INTERLOCK_ITEM = 19;
        /// <summary>
        /// Mode indexes of the recall jobs, as GetEnable(int) takes them (0-based; RunInterlock
        /// takes the mode number, one higher).
        /// </summary>
        public static class ModeIDRecall
        {
            public const int Recall1 = 0;
            public const int Recall2 = 1;
            public const int Recall3 = 2;
            public const int Recall4 = 3;
            public const int Recall5 = 4;
            public const int Recall6 = 5;
            public const int Recall7 = 6;
            public const int Recall8 = 7;
        }

        /// <summary>
        /// Gets the instance of ModeInterlock class.
        /// </summary>
        public static ModeInterlock Instance
        {
            get { return poInstance; }
        }
        /// <summary>
        /// ModeInterlock instance.
        /// </summary>
        private static readonly ModeInterlock poInstance = new ModeInterlock();

        /// <summary>
        /// The 19 items for the mode interlock function: a list used to obtain/register the set values.
        /// </summary>        
        private List<string> poNameList = new List<string>();
        /// <summary>
        /// Enable the interlock (mode interlock) function.
        /// </summary>
        private List<int>[] poEnableList = new List<int>[MAX_NUM_OF_MODE];
        /// <summary>
        /// Search for addresses corresponding to the 19 items for the mode interlock function. 
        /// </summary>
        private List<double>[] poAdrList = new List<double>[MAX_NUM_OF_MODE];

        /// <summary>
        /// Initializes a new instance of ModeInterlock class.
        /// </summary>
        private ModeInterlock()
        {
            // Set each value per mode to the initial value.
            for (int iModeIndex = 0; iModeIndex < MAX_NUM_OF_MODE; iModeIndex++)
            {
                // Fills the name list with one empty name per mode so it can be indexed 0 to 7.
                // The value lists start empty until the first read.
                poNameList.Add(String.Empty);
                poAdrList[iModeIndex] = new List<double>();
                poEnableList[iModeIndex] = new List<int>();
            }
        }

        /// <summary>
        /// [Mode interlock] Optimizes integral value of DIA lamp and Mode interlock settings information.
        /// </summary>
        /// <param name="iMoutedMode">Mouted mode index.</param>
        public void DIALampChanged(int iMoutedMode)
        {
            // A mode index of 0 means nothing to do, and the method returns without touching the
            // controller.
            if (iMoutedMode == 0)
            {
                return;
            }

            // Works on a new private instance, so the singleton's cached lists are not changed.
            // Any mode whose stored DIA lamp intensity equals the current PhotoVoltage gets it set
            // to 0 and written back.
            ModeInterlock freshInterlock = new ModeInterlock();
            freshInterlock.ReceiveStatus();
            for (int index = 0; index < MAX_NUM_OF_MODE; index++)
            {
                // An exact double comparison; a value that differs even slightly is not reset.
                if (freshInterlock.GetAdr(index, InterLockItem.DIALampIntensity) == DIALamp.Instance.PhotoVoltage)
                {
                    freshInterlock.SetAdr(index, InterLockItem.DIALampIntensity, 0);
                    freshInterlock.WriteAdrInterlock(index);
                }
            }
            
        }
        /// <summary>
        /// Reads the mode interlock settings.
        /// </summary>
        private void ReadEnableInterlock()
        {
            // Get the interlock function enable setting for all modes sequentially.
            for (int iModeIndex = 0; iModeIndex < MAX_NUM_OF_MODE; iModeIndex++)
            {
                ReadEnableInterlock(iModeIndex);
            }
        }

        /// <summary>
        /// Reads the mode interlock settings.
        /// </summary>      
        private void ReadEnableInterlock(int modeIndex)
        {

            // An unmanaged buffer for 19 ints; it must be freed on every return path.
            IntPtr ptrEnable = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(int)) * MAX_NUM_OF_INTERLOCK_ITEM);
            // Obtains the specified mode interlock settings.
            int iRes = SolreZoControl.GetModeInterlockItemEnable(modeIndex + 1, MAX_NUM_OF_INTERLOCK_ITEM, ptrEnable);
            if (0 != iRes)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetModeInterlockItemEnable Result:" + iRes.ToString());
                Marshal.FreeHGlobal(ptrEnable); 
                // On failure the cached list for this mode is left as it was, possibly empty, and
                // later indexing into it will throw.
                return;
            }
            int[] iEnable = new int[MAX_NUM_OF_INTERLOCK_ITEM];
            Marshal.Copy(ptrEnable, iEnable, 0, MAX_NUM_OF_INTERLOCK_ITEM);
            // The list is replaced only after a successful read.
            poEnableList[modeIndex].Clear();
            poEnableList[modeIndex].AddRange(iEnable);

            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetModeInterlockItemEnable Result:" + iRes.ToString());
            string log = "";
            for (int iCount = 0; iCount < MAX_NUM_OF_INTERLOCK_ITEM; iCount++)
            {
                var result = (InterLockItem)iCount;
                log += string.Format(result.ToString() + ":" + iEnable[iCount].ToString() + " ");
            }
            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, log);
            Marshal.FreeHGlobal(ptrEnable);
            return;
        }
        /// <summary>
        /// Writes the mode interlock settings.
        /// </summary>
        /// <param name="modeIndex">The mode number to be obtained.</param>
        /// <returns>Success:true Failure:false</returns>
        private bool WriteEnableInterlock(int modeIndex)
        {
            bool bIsSuccess = true;

            // Requires a prior successful read so the list holds 19 entries. If it is empty,
            // iAcceptRes[0] throws, and if it is shorter, the Copy throws.
            int[] iAcceptRes = poEnableList[modeIndex].ToArray();
            IntPtr ptrAcceptRes = Marshal.AllocHGlobal((Marshal.SizeOf(iAcceptRes[0])) * MAX_NUM_OF_INTERLOCK_ITEM);
            Marshal.Copy(iAcceptRes, 0, ptrAcceptRes, MAX_NUM_OF_INTERLOCK_ITEM);

            string log = "";
            for (int iCount = 0; iCount < MAX_NUM_OF_INTERLOCK_ITEM; iCount++)
            {
                var result = (InterLockItem)iCount;
                log += string.Format(result.ToString() + ":" + iAcceptRes[iCount].ToString() + " ");
            }
            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, log);

            // Sets the specified mode interlock settings.
            int iRes = SolreZoControl.SetModeInterlockItemEnable(modeIndex + 1, MAX_NUM_OF_INTERLOCK_ITEM, ptrAcceptRes);
            if (0 != iRes)
            {
                bIsSuccess = false;
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetModeInterlockItemEnable Result:" + iRes.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetModeInterlockItemEnable Result:" + iRes.ToString());
            }

            Marshal.FreeHGlobal(ptrAcceptRes);            
            return bIsSuccess;
        }
        /// <summary>
        /// Searches for address corresponging to the 19 items for the mode interlock function.
        /// </summary>
        /// <param name="NameOnlyFlg">Get Name only</param>
        private void ReadAdrInterlock(bool NameOnlyFlg)
        {
            // Get the interlock function address for all modes sequentially.
            for (int iModeIndex = 0; iModeIndex < MAX_NUM_OF_MODE; iModeIndex++)
            {
                ReadAdrInterlock(iModeIndex, NameOnlyFlg);
            }
        }
        /// <summary>
        /// Searches for address corresponging to the 19 items for the mode interlock function.
        /// </summary>
        /// <param name="modeIndex">The mode number to be obtained.</param>
        /// <param name="NameOnlyFlg">Get Name only</param>
        /// <returns>Success:true Failure:false</returns>
        private bool ReadAdrInterlock(int modeIndex, bool NameOnlyFlg)
        {
            bool bIsSuccess = true;

            // The mode name buffer holds 5 characters, which matches the length argument passed to
            // the controller.
            StringBuilder strbModeName = new StringBuilder(5);

            double[] dbValue = new double[MAX_NUM_OF_INTERLOCK_ITEM];
            IntPtr ptrAdr = Marshal.AllocHGlobal(Marshal.SizeOf(dbValue[0]) * MAX_NUM_OF_INTERLOCK_ITEM);

            strbModeName.Length = 0;
            // Obtains the specified mode interlock settings.
            int iRes = SolreZoControl.GetModeInterlockItem(modeIndex + 1, 5, strbModeName, MAX_NUM_OF_INTERLOCK_ITEM, ptrAdr);
            // The buffer is copied even when the call failed, but the copied values are used only
            // on success.
            Marshal.Copy(ptrAdr, dbValue, 0, MAX_NUM_OF_INTERLOCK_ITEM);
            if (0 != iRes)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetModeInterlockItemEnable Result:" + iRes.ToString());
                bIsSuccess = false;
            }        
            else
            {
                string log = "";
                for (int iCount = 0; iCount < MAX_NUM_OF_INTERLOCK_ITEM; iCount++)
                {
                    var result = (InterLockItem)iCount;
                    log += string.Format(result.ToString() + ":" + dbValue[iCount].ToString() + " ");
                }
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetModeInterlockItemEnable" + log + "Result:" + iRes.ToString());

                if (!NameOnlyFlg)
                {
                    poAdrList[modeIndex].Clear();
                    poAdrList[modeIndex].AddRange(dbValue);
                    // Index 8 (ZFocus) is stored with ZStage.ZOffset added. WriteAdrInterlock
                    // subtracts the same offset, so the cached value is in offset coordinates.
                    poAdrList[modeIndex][(int)InterLockItem.ZFocus] = poAdrList[modeIndex][(int)InterLockItem.ZFocus] + ZStage.Instance.ZOffset;
                }
              }            
            Marshal.FreeHGlobal(ptrAdr);

            // The name is updated even after a failed read, using whatever the controller left in
            // the buffer.
            if (strbModeName.Length != 0)
            {
                poNameList[modeIndex] = strbModeName.ToString();
            }
            else
            {
                poNameList[modeIndex] = string.Empty;
            }

            return bIsSuccess;
        }

        /// <summary>
        /// Registers the address corresponging to the 19 items for the mode interlock function.
        /// </summary>
        /// <param name="modeIndex">The mode number to be obtained.</param>
        /// <returns>Success:true Failure:false</returns>
        private bool WriteAdrInterlock(int modeIndex)
        {
            bool bIsSuccess = true;

            StringBuilder strbModeName = new StringBuilder(5);

            // Requires poAdrList for this mode to hold 19 entries from a non-name-only read.
            double[] dbValue = poAdrList[modeIndex].ToArray();
            IntPtr ptrAdr = Marshal.AllocHGlobal(Marshal.SizeOf(dbValue[0]) * MAX_NUM_OF_INTERLOCK_ITEM);
            // Removes the offset added on read, so the controller receives the raw value. For
            // example, a cached 120 with ZOffset 20 is sent as 100.
            dbValue[(int)InterLockItem.ZFocus] = dbValue[(int)InterLockItem.ZFocus] - ZStage.Instance.ZOffset;
            Marshal.Copy(dbValue, 0, ptrAdr, MAX_NUM_OF_INTERLOCK_ITEM);

            strbModeName.Append(poNameList[modeIndex].ToString());
            // An explicit terminator is appended for the native side.
            strbModeName.Append("\0");

            string log = "";
            for (int iCount = 0; iCount < MAX_NUM_OF_INTERLOCK_ITEM; iCount++)
            {
                var result = (InterLockItem)iCount;
                log += string.Format(result.ToString() + ":" + dbValue[iCount].ToString() + " ");
            }

            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, log);

            // Sets the specified mode interlock settings.
            int iRes = SolreZoControl.SetModeInterlockItem(modeIndex + 1, 5, strbModeName, MAX_NUM_OF_INTERLOCK_ITEM, ptrAdr);
            if (0 != iRes)
            {
                bIsSuccess = false;
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetModeInterlockItem Result:" + iRes.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetModeInterlockItem Result:" + iRes.ToString());
            }
            
            Marshal.FreeHGlobal(ptrAdr);

            return bIsSuccess;

        }
        /// <summary>
        /// Gets mode interlock settings of each mode.
        /// </summary>
        /// <param name="modeIndex">Mode index.</param>
        public void ReceiveStatus(int modeIndex)
        {
            ReadEnableInterlock(modeIndex);
            ReadAdrInterlock(modeIndex, false);
        }
        /// <summary>
        /// Gets mode interlock settings all mode sequentially.
        /// </summary>
        public void ReceiveStatus()
        {
            // Enable flags are read before addresses for all 8 modes, in that order.
            ReadEnableInterlock();
            ReadAdrInterlock(false);
        }
        /// <summary>
        /// Gets mode interlock settings the 19 items for the mode interlock function.
        /// </summary>
        public void ReceiveItem()
        {
            // Refreshes only the mode names; the cached addresses are left as they were.
            ReadAdrInterlock(true);
        }
        /// <summary>
        /// Registers the mode interlock settings to CX3.
        /// </summary>
        /// <returns>Success:true Failure:false</returns>
        public bool Regist()
        {
            bool bIsSuccess = true;// Success:true Failure:false

            // Register interlock function enable settings and addresses of all modes sequentially.
            for (int iModeIndex = 0; iModeIndex < MAX_NUM_OF_MODE; iModeIndex++)
            {
                // Both writes are attempted for every mode even after a failure, and any single
                // failure makes the result false.
                if (!WriteEnableInterlock(iModeIndex))
                {
                    bIsSuccess = false;
                }
                if (!WriteAdrInterlock(iModeIndex))
                {
                    bIsSuccess = false;
                }
            }
            return bIsSuccess;
        }
        /// <summary>
        /// Registers the mode interlock settings to CX3 by modeIndex.
        /// </summary>
        /// <param name="ModeIndex">Mode Index</param>
        /// <returns>Success:true Failure:false</returns>
        public bool Regist(int ModeIndex)
        {
            bool bIsSuccess = true;// Success:true Failure:false
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Regist Enable");
            if (!WriteEnableInterlock(ModeIndex))
            {
                bIsSuccess = false;
            }
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Regist Adr");
            if (!WriteAdrInterlock(ModeIndex))
            {
                bIsSuccess = false;
            }
            return bIsSuccess;
        }

        /// <summary>
        /// Registers the mode Name.
        /// </summary>
        /// <param name="ModeIndex">Mode index.</param>
        /// <param name="Name">Mode name.</param>
        public void SetName(int ModeIndex, string Name)
        {
            // Not sent to the controller until Regist writes the address data.
            poNameList[ModeIndex] = Name;
        }
        /// <summary>
        /// Gets the mode Name.
        /// </summary>
        /// <param name="ModeIndex">Mode index.</param>
        /// <returns>Mode name.</returns>
        public string GetName(int ModeIndex)
        {
            return poNameList[ModeIndex];
        }

        /// <summary>
        /// Judgment existence of Accesory by item.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool IsAccesoryMounted(InterLockItem item)
        {
            switch (item)
            {
                case InterLockItem.Condenser:    // [0] Condenser            
                    return Condenser.Instance.IsMounted ;

                case InterLockItem.FL1Turret:    // [1] FL1 Turret
                case InterLockItem.FL1TurretShutter:  // [2] FL1 Turret Shutter
                    return TurretFilter.Instance.FL1IsAuto;
                case InterLockItem.FL2Turret:    // [3] FL2 Turret
                case InterLockItem.FL2TurretShutter:  // [4] FL2 Turret Shutter
                    return TurretFilter.Instance.FL2IsAuto;
                case InterLockItem.Exciter:  // [5] Exciter
                    return ExciterFilterWheel.Instance.IsMounted;
                case InterLockItem.Barrier:  // [6] Barrier
                    return BarrierFilterWheel.Instance.IsMounted;
                case InterLockItem.LightPath:    // [7] Light Path
                    return LightPath.Instance.IsAuto;
                case InterLockItem.ZFocus:   // [8] ZFocus
                    // Counts as mounted if either the Z stage or the Z objective is present.
                    return ZStage.Instance.ZStageIsMounted | ZStage.Instance.ZObjectiveIsMounted;
                case InterLockItem.BellerioShutter1:    // [9] BellerioShutter1
                    return EPIShutter.Instance.IsMounted; 
                case InterLockItem.BellerioShutter2:    // [10] BellerioShutter2
                    return DIAShutter.Instance.IsMounted;
                case InterLockItem.DIALampSwitch: // [11] DIALampSwitch
                case InterLockItem.DIALampIntensity: // [13] DIALampIntensity
                    return DIALamp.Instance.IsMounted; 
                case InterLockItem.IntensiLightShutter:  // [12] IntensiLightShutter
                case InterLockItem.IntensiLightND:   // [14] IntensiLightND
                    return Intensilight.Instance.IsMounted;
                case InterLockItem.ApertureStop:    // [15] ApertureStop
                    return ApertureStop.Instance.IsMounted;
                case InterLockItem.FieldStop:    // [16] FieldStop
                    return FieldStop.Instance.IsMounted;
                case InterLockItem.OpticalZoom:  // [17] OpticalZoom1
                    return OpticalZoom.Instance.IsMounted;
                case InterLockItem.ND:   // [18] ND
                    return NDFilter.Instance.IsMounted;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Gets the interlock setting mode.
        /// </summary>
        /// <param name="ModeIndex">Mode index.</param>
        /// <returns>enable:true disable:false</returns>
        public bool GetEnable(int ModeIndex)
        {
            bool bIsEnabled = false;
            // Gets all 19 items set for the interlock function in the specified mode.
            for (int iIndex = 0; iIndex < MAX_NUM_OF_INTERLOCK_ITEM; iIndex++)
            {
                // True only when at least one item is enabled with a value of exactly 1 and its
                // accessory is present. This differs from the per-item GetEnable, which treats any
                // nonzero value as on.
                if ((poEnableList[ModeIndex][iIndex] == 1) && (IsAccesoryMounted((InterLockItem)iIndex)))
                {
                    bIsEnabled = true;
                    break;
                }
            }
            return bIsEnabled;
        }
        /// <summary>
        /// Gets the address of the interlock settings corresponding to the 19 items.
        /// </summary>
        /// <param name="ModeIndex">Mode index.</param>
        /// <param name="ItemIndex">Item index.</param>
        /// <returns>The address of the interlock settings corresponding to the 19 items.</returns>
        public double GetAdr(int ModeIndex, InterLockItem ItemIndex)
        {
            // Throws if the modes have not been read yet, because the lists start empty.
            return poAdrList[ModeIndex][(int)ItemIndex];
        }
        /// <summary>
        /// Sets the address to the interlock settings corresponding to the 19 items.
        /// </summary>
        /// <param name="ModeIndex">Mode index.</param>
        /// <param name="ItemIndex">Item index.</param>
        /// <param name="Adr">The address of the interlock settings.</param>
        public void SetAdr(int ModeIndex, InterLockItem ItemIndex, double Adr)
        {
            poAdrList[ModeIndex][(int)ItemIndex] = Adr;
        }
        /// <summary>
        /// Set action by mode interlock to hardware.
        /// </summary>
        /// <param name="ModeIndex">Mode index.</param>
        public void RunInterlock(int ModeIndex)
        {
            int iRes;
            // Action mode index.
            iRes = SolreZoControl.RunModeInterlockPreset(ModeIndex);
            if (0 != iRes)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "RunModeInterlockPreset Result:" + iRes.ToString() + " ModeIndex:" + ModeIndex.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "RunModeInterlockPreset Result:" + iRes.ToString() + " ModeIndex:" + ModeIndex.ToString());
            }
          
        }
        /// <summary>
        ///  Gets the interlock setting.
        /// </summary>
        /// <param name="ModeIndex">Mode index.</param>
        /// <param name="ItemIndex">Item index.</param>
        /// <returns>ON:true OFF:false</returns>
        public bool GetEnable(int ModeIndex, InterLockItem ItemIndex)
        {
            if (poEnableList[ModeIndex][(int)ItemIndex] != 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Sets the interlock setting.
        /// </summary>
        /// <param name="ModeIndex">Mode index.</param>
        /// <param name="ItemIndex">Item index.</param>
        /// <param name="Enable">Setting value.</param>
        public void SetEnable(int ModeIndex, InterLockItem ItemIndex, bool Enable)
        {
            // True is stored as 1 and false as 0; the change stays in the cache until Regist is
            // called.
            poEnableList[ModeIndex][(int)ItemIndex] = Convert.ToInt32(Enable);
        }
    }
}
