/*
 * Exposes the DIA shutter through a single shared object. IsMounted asks SystemSetting whether the
 * accessory is fitted, and IsOpen reads or sets the shutter state through SolreZoControl. Neither
 * accessor throws when the SolreZoControl call fails; failures are only logged.
 */
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// DIAシャッターアクセス
    /// </summary>
    internal class DIAShutter
    {
        /// <summary>
        /// Returns the one instance built at type initialisation; the private constructor keeps any
        /// other from being made.
        /// </summary>
        internal static DIAShutter Instance
        {
            get
            {
                return poInstance;
            }
        }

        /// <summary>
        /// DIAシャッターのマウントチェック
        /// </summary>
        public bool IsMounted
        {
            get
            {
                // Looks up the mount status by this accessory's entry in
                // SystemSetting.AccessoryName.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.Accessory.ShutterDIA]);
            }
        }

        /// <summary>
        /// DIAシャッター
        /// </summary>
        public bool IsOpen
        {

            get
            {
                // enabled starts at 0, and any non-zero value read back means open. A failed read
                // is logged, and the result still follows whatever enabled holds.
                int enabled = 0;
                int result = SolreZoControl.GetDIAShutter(out enabled);
                if (result == (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetDIAShutter OnOff:" + enabled);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetDIAShutter Result:" + result);
                }

                if (enabled == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            set
            {
                int val = 0;
                // true is sent as 1 and false as 0. A failed write is only logged, so the caller
                // cannot tell it failed.
                if (value == true)
                {
                    val = 1;
                }
                else
                {
                    val = 0;
                }

                int result = SolreZoControl.SetDIAShutter(val);
                if (result == (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetDIAShutter OnOff:" + val);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetDIAShutter Result:" + result);
                }
            }
        }
        
        /// <summary>
        /// DIAシャッター コンストラクタ
        /// </summary>
        private DIAShutter()
        {
        }

        /// <summary>
        /// STATICインスタンス
        /// </summary>
        private static readonly DIAShutter poInstance = new DIAShutter();
    }
}
