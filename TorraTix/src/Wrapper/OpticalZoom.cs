/*
 * Exposes the optical zoom accessory as a single shared object whose properties forward each read
 * and write to SolreZoControl and log the outcome through LogOutput: debug text on success, error
 * text otherwise. No value is cached, so every property access makes a fresh call, and reading
 * both RangePhysLower and RangePhysUpper costs two calls. Every double that crosses this boundary
 * is rounded to two decimals, away from zero at midpoints. Failed calls are only logged, never
 * thrown, and a getter still returns whatever number the call left in its out parameter.
 */
using System;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// 光学ズームクラス（値は小数第2位に丸める）
    /// </summary>
    class OpticalZoom
    {
        // シングルトン
        private static readonly OpticalZoom poInstance = new OpticalZoom();

        // コンストラクタ
        private OpticalZoom()
        {
        }

        // シングルトンインスタンス
        public static OpticalZoom Instance
        {
            // The static field initializer creates this instance once, and the private constructor
            // keeps it the only one.
            get { return poInstance; }
        }

        /// <summary>
        /// 光学ズームの装着状態
        /// </summary>
        public bool IsMounted
        {
            get
            {
                // Maps the OpticalZoom enum entry to its accessory name through AccessoryName,
                // then asks SystemSetting whether that accessory is mounted; SolreZoControl is not
                // called here.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.OpticalZoom]);
            }
        }

        /// <summary>
        /// ズーム倍率
        /// </summary>
        public double Position
        {
            get
            {
                double value;
                // A non-success code is only logged, and the rounded contents of value are
                // returned either way, so a caller cannot tell a failed read from a real position.
                var ret = SolreZoControl.GetOpticalZoom(out value);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetOpticalZoom Position:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetOpticalZoom Result:" + ret);
                }

                // AwayFromZero differs from the default banker's rounding at midpoints: 0.125
                // becomes 0.13 here rather than 0.12.
                return Math.Round(value, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                // The rounded value is sent, but both log lines record the caller's unrounded
                // input, so setting 1.2349 sends 1.23 while the log shows 1.2349.
                var ret = SolreZoControl.SetOpticalZoom(Math.Round(value, 2, MidpointRounding.AwayFromZero));
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetOpticalZoom Position:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetOpticalZoom Result:" + ret + " Position:" + value);
                }
            }
        }

        /// <summary>
        /// ズーム倍率の上限
        /// </summary>
        public double RangePhysUpper
        {
            get
            {
                double upper, lower;
                // One call returns both bounds, but this getter keeps only upper. RangePhysLower
                // repeats the same call to get the other bound, so both bounds are logged each
                // time.
                var ret = SolreZoControl.GetOpticalZoomRangePhys(out lower, out upper);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetOpticalZoomRangePhys Lower:" + lower + " Upper:" + upper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetOpticalZoomRangePhys Result:" + ret);
                }

                return Math.Round(upper, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// ズーム倍率の下限
        /// </summary>
        public double RangePhysLower
        {
            get
            {
                double upper, lower;
                var ret = SolreZoControl.GetOpticalZoomRangePhys(out lower, out upper);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetOpticalZoomRangePhys Lower:" + lower + " Upper:" + upper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetOpticalZoomRangePhys Result:" + ret);
                }

                return Math.Round(lower, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// ズーム倍率の1ステップ
        /// </summary>
        public double Step
        {
            get
            {
                double value;
                // The step is rounded the same way as Position and the range bounds, so it can be
                // compared directly with values from those getters.
                var ret = SolreZoControl.GetOptZoomSteps(out value);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetOptZoomSteps Step:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetOptZoomSteps Result:" + ret);
                }

                return Math.Round(value, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// ズーム連動の有効・無効
        /// </summary>
        public bool IsLink
        {
            get
            {
                int enable = 0;
                var ret = SolreZoControl.GetOpticalZoomLinkEnable(out enable);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetOpticalZoomLinkEnable IsLink:" + enable);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetOpticalZoomLinkEnable Result:" + ret);
                }

                // Any nonzero flag counts as linked, so a reported 1 or 2 both give true.
                return enable != 0;
            }
            set
            {
                // Writes only 1 or 0, matching the getter's rule that zero means not linked.
                var ret = SolreZoControl.SetOpticalZoomLinkEnable(value ? 1 : 0);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetOpticalZoomLinkEnable IsLink:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetOpticalZoomLinkEnable Result:" + ret + " IsLink:" + value);
                }
            }
        }
    }
}
