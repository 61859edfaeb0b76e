/*
 * Exposes the aperture stop as a shared object whose properties each make a fresh SolreZoControl
 * call, log the result code, and return the device value rounded to two decimals away from zero.
 * The range limits, position and step count are doubles. Mount status comes from the settings'
 * accessory table, and the preset flag is tied to the current nosepiece position read from
 * Objective.Instance. Nothing is cached, so reading two properties makes two separate device
 * queries.
 */
using System;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// アパーチャストップクラス定義
    /// </summary>
    class ApertureStop
    {
        /// <summary>
        /// アパーチャストップ可動範囲上限値取得
        /// </summary>
        public double RangePhysUpper
        {
            get
            {
                double dLower;
                double dUpper;

                // The device returns both bounds at once, but only the upper one is used here, so
                // reading RangePhysLower as well costs a second call. The value is returned even
                // when iRet is non-zero. With away-from-zero rounding, 1.125 becomes 1.13 rather
                // than the to-even 1.12.
                int iRet = SolreZoControl.GetApertureStopRangePhys(out dLower, out dUpper);
                if(iRet != 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetApertureStopRangePhys Result:" + iRet);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetApertureStopRangePhys Lower:" + dLower + " Upper:" + dUpper);
                }

                //小数点第３位以下を四捨五入
                return Math.Round(dUpper, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// アパーチャストップ可動範囲下限値取得
        /// </summary>
        public double RangePhysLower
        {
            get
            {
                double dLower;
                double dUpper;

                // Same query as RangePhysUpper, keeping only the lower bound.
                int iRet = SolreZoControl.GetApertureStopRangePhys(out dLower, out dUpper);
                if (iRet != 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetApertureStopRangePhys Result:" + iRet);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetApertureStopRangePhys Lower:" + dLower + " Upper:" + dUpper);
                }

                //小数点第３位以下を四捨五入
                return Math.Round(dLower, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// ストッパー位置取得
        /// </summary>
        public double Position
        {
            get
            {
                double dPos;

                // The position is returned rounded whether or not the call succeeded; only the log
                // level differs.
                int iRet = SolreZoControl.GetApertureStop(out dPos);
                if (iRet == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetApertureStop Position:" + dPos);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetApertureStop Result:" + iRet);
                }

                //小数点第３位以下を四捨五入
                return Math.Round(dPos, 2, MidpointRounding.AwayFromZero);
            }
            // The device receives the rounded value, so 3.456 is sent as 3.46, but both log lines
            // record the unrounded value that was assigned.
            set
            {
                //小数点第３位以下を四捨五入
                int iRet = SolreZoControl.SetApertureStop( Math.Round( value, 2, MidpointRounding.AwayFromZero ) );
                if (iRet != 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetApertureStop Result:" + iRet + " Value:" + value );
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetApertureStop Result:" + iRet + " Value:" + value);
                }
            }
        }

        /// <summary>
        /// ストッパーステップ数取得
        /// </summary>
        public double Step
        {
            get
            {
                double dStep;

                // The step count comes back as a double and is rounded like the other values, so a
                // whole count such as 100 is unchanged.
                int iRet = SolreZoControl.GetApertureStopSteps(out dStep);
                if (iRet == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetApertureStopSteps Step:" + dStep);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetApertureStopSteps Result:" + iRet);
                }

                //小数点第３位以下を四捨五入
                return Math.Round(dStep, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// アパーチャストップの装着状態フラグを取得
        /// </summary>
        public bool IsMounted
        {
            get
            {
                // Depends on the APS enum index lining up with the AccessoryName table, as for the
                // other accessories.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.APS]);
            }
        }

        /// <summary>
        /// アパーチャストップのプリセット設定有効フラグを取得
        /// </summary>
        public bool IsPresetEnable
        {
            get
            {
                // The preset flag is kept per nosepiece position, so the current objective
                // position is read first and passed with the query. Any non-zero flag counts as
                // enabled.
                int iNosepiecePos = Objective.Instance.Position;
                int iEable;

                int iRet = SolreZoControl.GetApertureStopPresetEnable(iNosepiecePos, out iEable);

                if (iRet == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetApertureStopPresetEnable Enable:" + iEable + " Position:" + iNosepiecePos);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetApertureStopPresetEnable Result:" + iRet);
                }

                if(iEable != 0 )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // The assigned value is not inspected: any assignment, true or false, asks the device
            // to preset the aperture stop at the current nosepiece position. The log lines for
            // this call use the PresetNDFilter label.
            set
            {
                int iNosepiecePos = Objective.Instance.Position;

                int iRet = SolreZoControl.PresetApertureStop(iNosepiecePos);

                if (iRet == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "PresetNDFilter Nosepiece:" + iNosepiecePos);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "PresetNDFilter Result:" + iRet + " Nosepiece:" + iNosepiecePos);
                }
            }
        }

        /// <summary>
        /// 空コンストラクタ
        /// </summary>
        public ApertureStop() { }

        /// <summary>
        /// インスタンス
        /// </summary>
        private static readonly ApertureStop poInstance = new ApertureStop();

        /// <summary>
        /// インスタンスを取得する
        /// </summary>
        internal static ApertureStop Instance
        {
            get
            {
                return poInstance;
            }
        }


    }
}
