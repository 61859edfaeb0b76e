/*
 * Holds the ergo controller's switch settings as a local list of SwitchInfo and moves them to and
 * from the firmware through SolreZoControl. UpdateSwitchData refreshes the firmware's internal
 * data, reads the enable flags and function IDs for all eight switches, and rebuilds the list.
 * GetErgoSwitchDefaultSettingsFromFirm and SetErgoSwitchSettings change entries only in that list,
 * and SetErgoSwitchSettingsForFirm writes the list back. Arrays cross to the firmware through
 * unmanaged buffers sized to ERGO_SWID.Length ints in ReadArray and WriteArray.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// エルゴコントローラクラス
    /// </summary>
    class ErgoSwitch
    {
        /// <summary>スイッチID</summary>
        public static int[] ERGO_SWID = new int[8] { 1, 2, 3, 4, 5, 6, 7, 8 };
        /// <summary>スイッチID(CW,CCW)</summary>
        public static int[] ERGO_CWCCWSWID = new int[2] { 1, 2 };
        /// <summary>スイッチID(読込専用：CW,CCWの対の2つ目)</summary>
        public static int[] ERGO_READONLY = new int[1] { 2 };

        /// <summary>スイッチごとの機能と有効・無効（ERGO_SWID の順）</summary>
        private List<SwitchInfo> poSwitchList = new List<SwitchInfo>();

        // シングルトン
        private static readonly ErgoSwitch poInstance = new ErgoSwitch();

        // コンストラクタ
        private ErgoSwitch()
        {
        }

        // シングルトンインスタンス
        public static ErgoSwitch Instance
        {
            get { return poInstance; }
        }

        /// <summary>
        /// エルゴコントローラの装着状態
        /// </summary>
        public bool IsMounted
        {
            get
            {
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.Ergo]);
            }
        }

        /// <summary>
        /// ジョイスティックの装着状態
        /// </summary>
        public bool IsJoyMounted
        {
            get
            {
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.Joy]);
            }
        }

        /// <summary>
        /// スイッチ設定のリスト。設定するとリストを置き換える（ファームには送らない）。
        /// </summary>
        internal List<SwitchInfo> SwitchList
        {
            get { return poSwitchList; }
            // The assigned list is used as is. Its entries must follow ERGO_SWID order and number
            // no more than eight for SetErgoSwitchSettingsForFirm and
            // GetErgoSwitchDefaultSettingsFromFirm to index them.
            set { poSwitchList = value; }
        }

        /// <summary>
        /// コントローラの内部データを更新して、スイッチ設定を読み込む
        /// </summary>
        public void UpdateSwitchData()
        {
            // The refresh is attempted first. A failure is logged, but the reads below still run.
            int ret = SolreZoControl.UpdateInternalDataErgoSW();
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "UpdateInternalDataErgoSW Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "UpdateInternalDataErgoSW Result:" + ret);
            }

            // If a read fails, ReadArray returns eight zeros, so the rebuilt list then shows 0 for
            // that field on every switch.
            int[] enable = ReadArray("GetErgoSWEnable", SolreZoControl.GetErgoSWEnable);
            int[] jobId = ReadArray("GetErgoSWFunction", SolreZoControl.GetErgoSWFunction);

            // The list is cleared and refilled in ERGO_SWID order, so entry n always holds switch
            // ID n + 1, which the positional write-back relies on.
            poSwitchList.Clear();
            for (int index = 0; index < ERGO_SWID.Length; index++)
            {
                poSwitchList.Add(new SwitchInfo(ERGO_SWID[index], jobId[index], enable[index]));
            }
        }

        /// <summary>
        /// 工場出荷時の機能を読み込む（有効・無効は今の値のまま）
        /// </summary>
        public void GetErgoSwitchDefaultSettingsFromFirm()
        {
            int[] jobId = ReadArray("GetErgoSwitchDefault", SolreZoControl.GetErgoSwitchDefault);

            // Only as many entries as the list holds are updated, so nothing happens before
            // UpdateSwitchData has filled it. The Enabled values are left as they are.
            for (int index = 0; index < poSwitchList.Count; index++)
            {
                poSwitchList[index].JobID = jobId[index];
            }
        }

        /// <summary>
        /// リストのスイッチの機能と有効・無効を設定する（ファームには送らない）
        /// </summary>
        public void SetErgoSwitchSettings(int swid, int jobid, int enabled)
        {
            // Lookup is by SwitchID, not by list position. An unknown ID changes nothing and
            // reports nothing, and with duplicate IDs only the first match changes.
            foreach (SwitchInfo info in poSwitchList)
            {
                if (info.SwitchID == swid)
                {
                    info.JobID = jobid;
                    info.Enabled = enabled;
                    break;
                }
            }
        }

        /// <summary>
        /// リストのスイッチ設定をファームに送る
        /// </summary>
        /// <returns>正常終了 0,異常中断 -1</returns>
        public int SetErgoSwitchSettingsForFirm()
        {
            int[] jobId = new int[ERGO_SWID.Length];
            int[] enable = new int[ERGO_SWID.Length];
            // If the list has fewer than eight entries, the remaining slots stay 0 and are sent as
            // 0. More than eight would overrun the arrays.
            for (int index = 0; index < poSwitchList.Count; index++)
            {
                jobId[index] = poSwitchList[index].JobID;
                enable[index] = poSwitchList[index].Enabled;
            }

            int iReturn = 0;
            // Functions are written before enable flags, and both writes are always attempted. A
            // non-zero result from either turns the return value into -1.
            iReturn = (WriteArray("SetErgoSWFunction", SolreZoControl.SetErgoSWFunction, jobId) == 0) ? iReturn : -1;
            iReturn = (WriteArray("SetErgoSWEnable", SolreZoControl.SetErgoSWEnable, enable) == 0) ? iReturn : -1;
            return iReturn;
        }

        /// <summary>
        /// スイッチ数分の値を読む
        /// </summary>
        private int[] ReadArray(string name, Func<int, IntPtr, int> getter)
        {
            int[] values = new int[ERGO_SWID.Length];
            // The unmanaged buffer holds one int per switch, 32 bytes for eight switches, and is
            // freed after the read whatever the result.
            IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(int)) * values.Length);
            int ret = getter(values.Length, intPtr);
            if (ret == (int)ResultCodes.Success)
            {
                // Values are copied out only on success; otherwise the zero-initialized array is
                // returned.
                Marshal.Copy(intPtr, values, 0, values.Length);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, name + " Value:" + string.Join(",", values));
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, name + " Result:" + ret);
            }
            Marshal.FreeHGlobal(intPtr);

            return values;
        }

        /// <summary>
        /// スイッチ数分の値を送る
        /// </summary>
        private int WriteArray(string name, Func<int, IntPtr, int> setter, int[] values)
        {
            IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(int)) * values.Length);
            Marshal.Copy(values, 0, intPtr, values.Length);
            int ret = setter(values.Length, intPtr);
            // The buffer is released right after the call and before logging, because the logged
            // values come from the managed array.
            Marshal.FreeHGlobal(intPtr);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, name + " Value:" + string.Join(",", values));
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, name + " Result:" + ret + " Value:" + string.Join(",", values));
            }

            return ret;
        }
    }
}
