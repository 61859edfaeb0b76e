/*
 * Exposes the epi-illumination shutter as two boolean properties over SolreZoControl: IsOpen for
 * the single EPI shutter and IsShutterAll for all epi shutters together, each a separate firmware
 * call. Every get and set goes to the firmware directly with no cached state. Each call is logged
 * as debug on success or as error on failure, and is never thrown.
 */
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// 落射（EPI）シャッタクラス
    /// </summary>
    class EPIShutter
    {
        // シングルトン
        private static readonly EPIShutter poInstance = new EPIShutter();

        // コンストラクタ
        private EPIShutter()
        {
        }

        // シングルトンインスタンス
        public static EPIShutter Instance
        {
            get { return poInstance; }
        }

        /// <summary>
        /// EPIシャッタの装着状態
        /// </summary>
        public bool IsMounted
        {
            get
            {
                // Mount state comes from the SystemSetting accessory table by name, not from the
                // shutter itself.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.EPIShutter]);
            }
        }

        /// <summary>
        /// EPIシャッタの開閉状態（true:Open）
        /// </summary>
        public bool IsOpen
        {
            get
            {
                int enable = 0;
                var ret = SolreZoControl.GetEPIShutter(out enable);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetEPIShutter IsOpen:" + enable);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetEPIShutter Result:" + ret);
                }

                // Any non-zero firmware value counts as open; for example 1 gives true and 0 gives
                // false.
                return enable != 0;
            }
            set
            {
                // true is sent as 1 and false as 0, which the getter's non-zero test reads back as
                // the same bool.
                var ret = SolreZoControl.SetEPIShutter(value ? 1 : 0);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetEPIShutter IsOpen:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetEPIShutter Result:" + ret + " IsOpen:" + value);
                }
            }
        }

        /// <summary>
        /// 全落射シャッタの開閉状態（true:Open）
        /// </summary>
        public bool IsShutterAll
        {
            get
            {
                int enable = 0;
                // Reads the state through the all-shutters call, separate from the single shutter
                // read by IsOpen.
                var ret = SolreZoControl.GetEPIShutterAll(out enable);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetEPIShutterAll IsShutterAll:" + enable);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetEPIShutterAll Result:" + ret);
                }

                return enable != 0;
            }
            set
            {
                // Same 1/0 encoding as IsOpen, sent through the all-shutters call. A failure is
                // only logged.
                var ret = SolreZoControl.SetEPIShutterAll(value ? 1 : 0);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetEPIShutterAll IsShutterAll:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetEPIShutterAll Result:" + ret + " IsShutterAll:" + value);
                }
            }
        }
    }
}
