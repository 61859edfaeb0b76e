/*
 * Exposes the transmitted (DIA) lamp as one shared object whose properties pass each read and
 * write to SolreZoControl calls. These calls cover voltage, voltage range, the on/off switch, PC
 * control, photo mode, the dimmer handle and the value-memory setting. Every accessor follows one
 * pattern: make the call, compare the result with ResultCodes.Success, then write a debug log line
 * on success or an error line with the result code otherwise, and carry on without throwing. Photo
 * mode is the only state held here. IsPhoto returns a cached flag that changes only when GetPhoto
 * runs or IsPhoto is set, so callers must call GetPhoto first to see the device's current mode.
 */
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// 透過（DIA）ランプクラス
    /// </summary>
    class DIALamp
    {
        /// <summary>
        /// 調光の1ステップ
        /// </summary>
        private const int LAMP_STEP = 1;

        /// <summary>
        /// 写真用電圧。モードインターロックの調光値としてこの値を記憶すると写真モードを表す。
        /// </summary>
        private const double PHOTO_VOLTAGE = -1;

        /// <summary>
        /// GetPhotoで読んだ写真モード
        /// </summary>
        private bool pbIsPhoto = false;

        // シングルトン
        private static readonly DIALamp poInstance = new DIALamp();

        // コンストラクタ
        private DIALamp()
        {
        }

        // シングルトンインスタンス
        public static DIALamp Instance
        {
            // The instance is built by the static field initializer, so every caller shares this
            // one object and its cached photo flag.
            get { return poInstance; }
        }

        /// <summary>
        /// DIAランプの装着状態
        /// </summary>
        public bool IsMounted
        {
            get
            {
                // Mount status is looked up by name: the DIALamp enum value is cast to an index
                // into SystemSetting.AccessoryName, and that string is passed to GetMountStatus.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.DIALamp]);
            }
        }

        /// <summary>
        /// 調光値（電圧）
        /// </summary>
        public int Value
        {
            get
            {
                int value = 0;
                // A failed read is only logged; the getter still returns whatever the out
                // parameter holds, so a caller cannot tell a failure from a real reading.
                var ret = SolreZoControl.GetDIALampVoltage(out value);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetDIALampVoltage Value:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetDIALampVoltage Result:" + ret);
                }

                return value;
            }
            set
            {
                // The value goes to the device as given; no check against RangePhysLower or
                // RangePhysUpper is made here.
                var ret = SolreZoControl.SetDIALampVoltage(value);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetDIALampVoltage Value:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetDIALampVoltage Result:" + ret + " Value:" + value);
                }
            }
        }

        /// <summary>
        /// 調光値の上限
        /// </summary>
        public int RangePhysUpper
        {
            get
            {
                int upper, lower;
                // Both bounds come back from one call but only the upper one is returned, so
                // reading RangePhysUpper and RangePhysLower together queries the device twice.
                var ret = SolreZoControl.GetDiaLampVoltageRangePhys(out lower, out upper);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetDiaLampVoltageRangePhys Lower:" + lower + " Upper:" + upper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetDiaLampVoltageRangePhys Result:" + ret);
                }

                return upper;
            }
        }

        /// <summary>
        /// 調光値の下限
        /// </summary>
        public int RangePhysLower
        {
            get
            {
                int upper, lower;
                // Same range call as RangePhysUpper; here the lower bound is kept and the upper
                // one is discarded.
                var ret = SolreZoControl.GetDiaLampVoltageRangePhys(out lower, out upper);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetDiaLampVoltageRangePhys Lower:" + lower + " Upper:" + upper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetDiaLampVoltageRangePhys Result:" + ret);
                }

                return lower;
            }
        }

        /// <summary>
        /// 調光の1ステップ
        /// </summary>
        public int Step
        {
            // Always 1, so stepping the dimmer once moves the voltage by one unit, for example
            // from 5 to 6.
            get { return LAMP_STEP; }
        }

        /// <summary>
        /// 点灯状態（true:ON）
        /// </summary>
        public bool IsOn
        {
            get
            {
                int enable = 0;
                var ret = SolreZoControl.GetDIALampSwitch(out enable);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetDIALampSwitch IsOn:" + enable);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetDIALampSwitch Result:" + ret);
                }

                // Any nonzero switch value reads as on; 1 gives true and 0 gives false.
                return enable != 0;
            }
            set
            {
                // true is sent as 1 and false as 0, which matches the nonzero test in the getter.
                var ret = SolreZoControl.SetDIALampSwitch(value ? 1 : 0);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetDIALampSwitch IsOn:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetDIALampSwitch Result:" + ret + " IsOn:" + value);
                }
            }
        }

        /// <summary>
        /// PCからの制御の有効・無効
        /// </summary>
        public bool IsControled
        {
            get
            {
                int enable = 0;
                var ret = SolreZoControl.GetDIALampControl(out enable);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetDIALampControl IsControled:" + enable);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetDIALampControl Result:" + ret);
                }

                // As with IsOn, any nonzero control value counts as enabled.
                return enable != 0;
            }
            set
            {
                var ret = SolreZoControl.SetDIALampControl(value ? 1 : 0);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetDIALampControl IsControled:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetDIALampControl Result:" + ret + " IsControled:" + value);
                }
            }
        }

        /// <summary>
        /// 写真モード（GetPhotoで読んだ値。設定すると写真モードを送る）
        /// </summary>
        public bool IsPhoto
        {
            get
            {
                // Returns the cached flag without touching the device; it stays false until
                // GetPhoto or the setter changes it.
                return pbIsPhoto;
            }
            set
            {
                // The flag is sent to the device as 1 or 0 through the photo voltage call.
                var ret = SolreZoControl.SetDIALampPhotoVoltage(value ? 1 : 0);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetDIALampPhotoVoltage IsPhoto:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetDIALampPhotoVoltage Result:" + ret + " IsPhoto:" + value);
                }

                // The cache is updated even when the call failed, so IsPhoto then reports the
                // requested mode and not necessarily the device's.
                pbIsPhoto = value;
            }
        }

        /// <summary>
        /// 写真用電圧（モードインターロックで写真モードを表す調光値）
        /// </summary>
        public double PhotoVoltage
        {
            // Fixed at -1 and never read from the device.
            get { return PHOTO_VOLTAGE; }
        }

        /// <summary>
        /// 調光つまみの有効・無効（1:有効）
        /// </summary>
        public int Handle
        {
            get
            {
                int value = 0;
                var ret = SolreZoControl.GetDialampHandle(out value);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetDialampHandle Handle:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetDialampHandle Result:" + ret);
                }

                // Unlike IsOn, the int is returned without conversion, so values other than 0 and
                // 1 reach the caller as they are.
                return value;
            }
            set
            {
                // The int is sent unchanged, with no mapping to 0 or 1.
                var ret = SolreZoControl.SetDialampHandle(value);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetDialampHandle Handle:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetDialampHandle Result:" + ret + " Handle:" + value);
                }
            }
        }

        /// <summary>
        /// 調光値記憶機能の有効・無効（1:有効）
        /// </summary>
        public int IsManagement
        {
            get
            {
                int value = 0;
                var ret = SolreZoControl.GetDialampManagement(out value);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetDialampManagement IsManagement:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetDialampManagement Result:" + ret);
                }

                return value;
            }
            set
            {
                // The int is sent unchanged, with no mapping to 0 or 1.
                var ret = SolreZoControl.SetDialampManagement(value);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetDialampManagement IsManagement:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetDialampManagement Result:" + ret + " IsManagement:" + value);
                }
            }
        }

        /// <summary>
        /// 写真モードを読み直す（IsPhotoに反映）
        /// </summary>
        public void GetPhoto()
        {
            int photo = 0;
            var ret = SolreZoControl.GetDIALampPhotoVoltage(out photo);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetDIALampPhotoVoltage IsPhoto:" + photo);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetDIALampPhotoVoltage Result:" + ret);
            }

            // The cache is overwritten after the call whatever the result code; a nonzero value
            // sets it true and zero sets it false.
            pbIsPhoto = (photo != 0);
        }
    }
}
