/*
 * Keeps a local array of three main-switch enable values and moves it to and from the device
 * through SolreZoControl as one block. The indexed get and set touch only this array. The
 * parameterless GetCiSwitchEnable fills the array from the device, and SetCiSwitchEnable sends it.
 * Changes made with SetSwitchEnable therefore reach the device only when SetCiSwitchEnable is
 * called afterwards.
 */
using System;
using System.Runtime.InteropServices;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    // 電動スイッチクラス
    public class CiSwitch
    {
        // シングルトン
        static readonly CiSwitch poInstance = new CiSwitch();

        public static CiSwitch Instance
        {
            get { return poInstance; }
        }

        private CiSwitch() { }

        public const int SW_COUNT = 3;
        /// <summary>
        /// Indexes run from 0 to SW_COUNT - 1. Each value is whatever was last set locally or last
        /// read from the device.
        /// </summary>
        private int[] mainSWEnabled = new int[SW_COUNT];

        public static int[] CIRIGHT_SWID = { 1, 2, 3 };
        public static int[] CILEFT_SWID = { 1, 2 };

        /// <summary>
        /// <para>Switch Enable </para>
        /// </summary>
        /// <param name="swid">switch index</param>
        /// <returns>enable state of the switch</returns>
        public int GetCiSwitchEnable(int swid)
        {
            // Reads the cached value only; an index outside 0 to 2 throws
            // IndexOutOfRangeException.
            return mainSWEnabled[swid];
        }
        public void SetSwitchEnable(int swid, int enable)
        {
            // Changes only the local array; nothing is sent until SetCiSwitchEnable() runs.
            mainSWEnabled[swid] = enable;
        }

        public int GetCiSwitchEnable()
        {
            return NiControl_GetCiMainSWEnabled();
        }
        public int SetCiSwitchEnable()
        {
            return NiControl_SetCiMainSWEnabled();
        }

        #region NiController API

        private int NiControl_GetCiMainSWEnabled()
        {
            // Allocates an unmanaged buffer of SW_COUNT ints (12 bytes) for the device to fill. It
            // is freed after the result check on both paths.
            IntPtr bytePoint = Marshal.AllocHGlobal(Marshal.SizeOf(mainSWEnabled[0]) * mainSWEnabled.Length);
            var intResult = SolreZoControl.GetCiMainSWEnabled(SW_COUNT, bytePoint);

            if (intResult == (int)ResultCodes.Success)
            {
                // On failure the array is not copied, so it keeps its earlier values.
                Marshal.Copy(bytePoint, mainSWEnabled, 0, mainSWEnabled.Length);
                string LogMessage = string.Format("SW Enable[{0},{1},{2}]", mainSWEnabled[0], mainSWEnabled[1], mainSWEnabled[2]);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, LogMessage);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "result:" + intResult);
            }
            Marshal.FreeHGlobal(bytePoint);
            return intResult;
        }

        private int NiControl_SetCiMainSWEnabled()
        {
            IntPtr bytePoint = Marshal.AllocHGlobal(Marshal.SizeOf(mainSWEnabled[0]) * mainSWEnabled.Length);
            // The native side receives only a pointer and a count, so the local values are copied
            // into the buffer before the call.
            Marshal.Copy(mainSWEnabled, 0, bytePoint, mainSWEnabled.Length);
            var intResult = SolreZoControl.SetCiMainSWEnabled(SW_COUNT, bytePoint);
            Marshal.FreeHGlobal(bytePoint);

            if (intResult == (int)ResultCodes.Success)
            {
                string LogMessage = string.Format("SW Enabled[{0},{1},{2}]", mainSWEnabled[0], mainSWEnabled[1], mainSWEnabled[2]);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, LogMessage);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "result:" + intResult);
            }

            return intResult;
        }

        #endregion
    }
}
