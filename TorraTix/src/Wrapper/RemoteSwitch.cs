/*
 * Wraps the remote switch accessory as a single shared object. Mount status comes from
 * SystemSetting, while the enable flag is read and written through SolreZoControl, and each
 * outcome is logged. The control layer encodes enabled as 0 and disabled as 1, so both the read
 * and the write invert the flag.
 */
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// リモートスイッチクラス
    /// </summary>
    class RemoteSwitch
    {
        /// <summary>
        /// スイッチID（1:EPI Shutter ～ 10:Filter Turret CCW）
        /// </summary>
        public static readonly int[] REMOTE_SWID = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };

        // シングルトン
        private static readonly RemoteSwitch poInstance = new RemoteSwitch();

        // コンストラクタ
        private RemoteSwitch()
        {
        }

        // シングルトンインスタンス
        public static RemoteSwitch Instance
        {
            get { return poInstance; }
        }

        /// <summary>
        /// リモートスイッチの装着状態
        /// </summary>
        public bool IsMounted
        {
            get
            {
                // Uses the same lookup as OpticalZoom.IsMounted, keyed by the Remote enum entry.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.Remote]);
            }
        }

        /// <summary>
        /// リモートスイッチの有効・無効
        /// </summary>
        public bool IsEnable
        {
            get
            {
                int enable = 0;
                var ret = SolreZoControl.GetRemoteSwitchEnable(out enable);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetRemoteSwitchEnable Enable:" + enable);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetRemoteSwitchEnable Result:" + ret);
                }

                // Zero means enabled here, so a reported 1 returns false. A failed call is only
                // logged, and the flag returned after it looks the same as one from a successful
                // read.
                return enable == 0;
            }
        }

        /// <summary>
        /// リモートスイッチの有効・無効を設定する
        /// </summary>
        /// <returns>結果（0:OK）</returns>
        public int SetRemoteSwitchEnable(bool value)
        {
            // Unlike the property setters, this method returns the raw result code so callers can
            // react to failure; true is sent as 0 and false as 1.
            var ret = SolreZoControl.SetRemoteSwitchEnable(value ? 0 : 1);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRemoteSwitchEnable Enable:" + value);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRemoteSwitchEnable Result:" + ret + " Enable:" + value);
            }

            return ret;
        }
    }
}
