/*
 * Wraps the DIA shutter accessory behind one shared instance. It asks SystemSetting whether the
 * accessory is mounted, and reads or sets the shutter's open state through SolreZoControl by
 * converting between a bool and a 0/1 integer. Each hardware call's result code is logged as a
 * debug line on success and as an error line otherwise.
 */
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    class DIAShutter
    {
        #region Member

        #region "Singleton"

        /// <summary>
        /// Created once when the class loads; with the private constructor, Instance is the only
        /// way to reach the wrapper.
        /// </summary>
        private static readonly DIAShutter poInstance = new DIAShutter();
        internal static DIAShutter Instance { get => poInstance; }

        #endregion
        #endregion

        #region Constructor
        private DIAShutter()
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// DIAアクセサリー取付状態取得
        /// </summary>
        public bool IsMounted
        {
            get
            {
                // The mount status is looked up by accessory name, using the DIAShutter entry of the
                // AccessoryItem enum as the index.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.DIAShutter]);
            }
        }
        /// <summary>
        /// DIAアクセサリー開閉状態取得・設定
        /// true - Open ， false - Close
        /// </summary>
        public bool IsOpen
        {
            get
            {
                int onOff = 0;
                bool result = false;

                //開閉状態の取得
                int iRet = SolreZoControl.GetDIAShutter(out onOff);

                // A failed call is only logged, not thrown, and the getter still converts whatever
                // onOff the call returned.
                if (iRet == (int)CAPIRESULTENUM.RESULT_SUCCESS)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetDIAShutter OnOff:" + onOff);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetDIAShutter Result:" + iRet);
                }

                //One->booleanの変換
                if (onOff == 0)
                {
                    result = false;
                }
                else
                {
                    // Any nonzero value, not just 1, is read as open; only 0 gives false.
                    result = true;
                }

                return result;
            }
            set
            {
                //開閉状態の設定
                int onOff = 0;//0:Close , 1:Open

                //boolean->Oneの変換
                if (value)
                {
                    // true becomes 1 (open) and false becomes 0 (close), the reverse of the
                    // getter's conversion.
                    onOff = 1;
                }
                else
                {
                    onOff = 0;
                }

                // The result code is only logged; nothing is returned or thrown on failure.
                int iRet = SolreZoControl.SetDIAShutter(onOff);

                if (iRet == (int)CAPIRESULTENUM.RESULT_SUCCESS)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetDIAShutter OnOff:" + onOff);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetDIAShutter Result:" + iRet);
                }
            }
        }
        #endregion
    }
}
