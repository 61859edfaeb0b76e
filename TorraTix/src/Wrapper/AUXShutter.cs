/*
 * Wraps the AUX shutter as one shared object. Mount status comes from the system settings'
 * accessory table. The open state is read and written straight through SolreZoControl's
 * Intensilight shutter calls, with bool mapped to 0/1. Nothing is cached, so every access to
 * IsOpen is a device call, and each call's result code only decides whether a debug line or an
 * error line is logged.
 */
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// AUXシャッタクラス
    /// </summary>
    class AUXShutter
    {
        /// <summary>
        /// AUXシャッタの装着状態フラグを取得
        /// </summary>
        public bool IsMounted
        {
            get
            {
                // The accessory name is looked up by the AUXShutter enum index, so the
                // AccessoryName table and the AccessoryItem enum must stay in the same order.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.AUXShutter]);
            }
        }

        /// <summary>
        /// シャッタの開閉状態を返す
        /// </summary>
        public bool IsOpen
        {
            get
            {
                int iIsLampOpen = 0;

                int iRet = SolreZoControl.GetIntensilightShutter(out iIsLampOpen);
                if (iRet == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetIntensilightShutter IsOpen:" + iIsLampOpen);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetIntensilightShutter Result:" + iRet);
                }

                // Any non-zero value counts as open, so 1 and 2 both return true. The result code
                // iRet does not change what is returned, only which log line is written.
                if (iIsLampOpen != 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                int iIsLampOpen = 0;

                // Assigning true sends 1 and false sends 0. A failed set is only logged, and no
                // exception reaches the caller.
                if (value == false)
                {
                    iIsLampOpen = 0;
                }
                else
                {
                    iIsLampOpen = 1;
                }

                int iRet = SolreZoControl.SetIntensilightShutter(iIsLampOpen);
                if (iRet == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetIntensilightShutter IsOpen:" + iIsLampOpen);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetIntensilightShutter Result:" + iRet);
                }
            }
        }

        /// <summary>
        /// 空コンストラクタ
        /// </summary>
        private AUXShutter(){}

        /// <summary>
        /// インスタンス
        /// </summary>
        private static readonly AUXShutter poInstance = new AUXShutter();

        /// <summary>
        /// インスタンスを取得する
        /// </summary>
        internal static AUXShutter Instance
        {
            get
            {
                return poInstance;
            }
        }
    }
}
