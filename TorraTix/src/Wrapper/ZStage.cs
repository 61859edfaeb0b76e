/*
 * Wraps the Z drive behind one shared instance. Most members make one SolreZoControl call, treat a
 * status of 0 as success, and log a debug line on success or an error line otherwise. Construction
 * runs ReConstructControl, which reads the reset position into Offset and clears AbsoluteMode.
 * Position then adds Offset times AbsoluteMode to the raw reading. pdLogUpper and pdLogLower keep
 * the last known logical range: the range getters refresh them, and each range setter sends the
 * cached opposite bound. The settable range is queried once and then served from its own cache
 * fields.
 */
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    //-----------------------------------------------------------------------
    // ステージのプロパティ
    //-----------------------------------------------------------------------
    internal class ZStage : AccessoryBase
    {
        /// <summary>
        /// Created by the static initializer, so the private constructor, with its GetZReset call
        /// and logging, has run by the time Instance first returns. SolreZoControl and
        /// LogOutput.Instance must be usable by then.
        /// </summary>
        private static readonly ZStage poInstance

            = new ZStage();
        
        #region Zstage 操作

        /// <summary>
        /// 构造函数
        /// </summary>
        private ZStage()
        {
            // Leaves Offset at the reset reading if GetZReset succeeds and at 0 otherwise, with
            // AbsoluteMode 0 in both cases.
            ReConstructControl();
        }

        /// <summary>
        /// Zステージ用の値を保存する
        /// </summary>
        private double pdLogUpper;
        /// <summary>
        /// pdLogUpper and pdLogLower start at 0 and change only on a successful range read or set.
        /// Each setter sends the other cached bound, so setting one bound before either has been
        /// read sends 0 as the other.
        /// </summary>
        private double pdLogLower;

        /// <summary>
        /// Zデバイス設定可能範囲リフレッシュ
        /// </summary>
        private double pdSettableRangeLogUpper = -1;
        /// <summary>
        /// A value of -1 means not yet read. The settable-range getters query the device only while
        /// the requested bound is below 0, and one successful query fills both. A negative bound
        /// reported by the device therefore keeps its getter querying on every read.
        /// </summary>
        private double pdSettableRangeLogLower = -1;

        /// <summary>
        /// Set only by ZReset from the GetZReset reading; exposed through ZOffset and added into
        /// Position.
        /// </summary>
        private double Offset;

        /// <summary>
        /// Multiplier for Offset in Position: 0 leaves the raw reading and 1 adds the full offset.
        /// ZReset and ReConstructControl set it to 0, and IsAbsolute lets callers change it.
        /// </summary>
        private int AbsoluteMode;

        /// <summary>
        /// Stays 0 until ObjectiveZDirection runs, because this field is filled only through the
        /// out argument of GetObjectiveZDirection.
        /// </summary>
        private int ZDirection;

        public int IsZDirection
        {
            get { return ZDirection; }
        }

        public static ZStage Instance
        {
            get { return poInstance; }
        }

        public int IsAbsolute
        {
            get { return AbsoluteMode; }
            // Accepts any int without checking. Position multiplies Offset by it, so a value of 2
            // would add Offset twice.
            set { AbsoluteMode = value; }
        }
        /// <summary>
        /// Zデバイスが取りうる値（上限）
        /// </summary>
        public double RangePhysUpper
        {
            get
            {
                //Zデバイス可動範囲取得用変数の定義
                double pdRangePhysUpper, pdRangePhysLower;

                // Queried on every read with nothing cached, unlike the logical and settable
                // ranges.
                int iResult = SolreZoControl.GetZDriveRangePhys(out pdRangePhysLower, out pdRangePhysUpper);

                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetZDriveRangePhys " + "Lower:" + pdRangePhysLower.ToString() + " Upper:" + pdRangePhysUpper.ToString());
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetZDriveRangePhys " + "Result:" + iResult.ToString());
                }
                // After a nonzero status, this returns whatever GetZDriveRangePhys left in the out
                // argument, since nothing here replaces it.
                return pdRangePhysUpper;
            }
        }

        /// <summary>
        /// Zデバイスが取りうる値（下限）
        /// </summary>
        public double RangePhysLower
        {
            get
            {
                //Zデバイス可動範囲取得用変数の定義
                double pdRangePhysUpper, pdRangePhysLower;

                // Same call as RangePhysUpper, so reading both physical bounds makes two device
                // calls.
                int iResult = SolreZoControl.GetZDriveRangePhys(out pdRangePhysLower, out pdRangePhysUpper);

                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetZDriveRangePhys " + "Lower:" + pdRangePhysLower.ToString() + " Upper:" + pdRangePhysUpper.ToString());
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetZDriveRangePhys " + "Result:" + iResult.ToString());
                }
                return pdRangePhysLower;
            }
        }

        /// <summary>
        /// 原点出しの完了状態
        /// </summary>
        public bool IsEscaped
        {
            get
            {
                int iValue;

                int iResult = SolreZoControl.GetZEscape(out iValue);

                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetZEscape " + "Escape:" + iValue.ToString());
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetZEscape " + "Result:" + iResult.ToString());
                }

                // Any nonzero value counts as true, so 2 also reads as escaped. After a failed
                // call, the decision rests on whatever GetZEscape wrote to iValue.
                if (0 != iValue)
                {
                    return true;
                }
                return false;
            }
            set
            {
                int iMode;
                // Maps false to 0 and true to 1; these are the only two values this setter sends.
                if (false == value)
                {
                    iMode = 0;
                }
                else
                {
                    iMode = 1;
                }
                int iResult = SolreZoControl.SetZEscape(iMode);

                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetZEscape " + "value:" + value.ToString());
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetZEscape " + "Result:" + iResult.ToString() + " value:" + value.ToString());
                }
            }
        }

        /// <summary>
        /// Zデバイスの現在可能値（上限）
        /// </summary>
        public double RangeLogUpper
        {
            get
            {
                //Zデバイス可動範囲取得用変数の定義
                double pdRangeLogUpper, pdRangeLogLower;
                int iResult = SolreZoControl.GetZDriveRangeLog(out pdRangeLogLower, out pdRangeLogUpper);
                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetZDriveRangeLog " + "Lower:" + pdRangeLogLower.ToString() + " Upper:" + pdRangeLogUpper.ToString());
                    // Both cached bounds are refreshed together so that the setters send a current
                    // opposite bound.
                    pdLogUpper = pdRangeLogUpper;
                    pdLogLower = pdRangeLogLower;
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetZDriveRangeLog");
                }

                // After a failed read, this returns the previous cached upper bound, or 0 if no
                // read or set has succeeded yet.
                return pdLogUpper;
            }
            set
            {
                // The lower bound sent is the cached pdLogLower: with 100 cached, setting 500
                // sends the range 100 to 500. A rejected set leaves pdLogUpper unchanged.
                int iResult = SolreZoControl.SetZDriveRangeLog(pdLogLower, value);
                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetZDriveRangeLog " + "Upper:" + value.ToString());
                    pdLogUpper = value;
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetZDriveRangeLog " + "Upper:" + value.ToString());
                }
            }
        }

        /// <summary>
        /// Zデバイスの設定可能値（上限）
        /// </summary>
        public double SettableRangeLogUpper
        {
            get
            {
                // Once a non-negative upper bound is cached, it is returned with no device call.
                if (this.pdSettableRangeLogUpper >= 0)
                {
                    return pdSettableRangeLogUpper;
                }

                double pdUpper;
                double pdLower = -1;

                // A success fills both settable bounds; a reading of 0 and 8000 caches both, so
                // SettableRangeLogLower then returns 0 without a call.
                int iResult = SolreZoControl.GetZDriveSettableRangeLog(out pdLower, out pdUpper);
                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetZDriveSettableRangeLog " + "Lower:" + pdLower.ToString() + " Upper:" + pdUpper.ToString());
                    pdSettableRangeLogUpper = pdUpper;
                    pdSettableRangeLogLower = pdLower;
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetZDriveSettableRangeLog");
                }

                // After a failed query, this returns the cached value, which is still -1 if no
                // query has succeeded.
                return pdSettableRangeLogUpper;
            }
        }

        /// <summary>
        /// Zデバイスの設定可能値を設定する（上限）
        /// </summary>
        /// <returns></returns>
        public bool SetRangeLogUpper(double value)
        {
            // Works like the RangeLogUpper setter but reports success, and it updates
            // pdLogUpper once the device accepts the value.
            int iResult = SolreZoControl.SetZDriveRangeLog(pdLogLower, value);
            if (iResult == 0)
            {
                // Logging
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetZDriveRangeLog " + "Upper:" + value.ToString());
                pdLogUpper = value;
            }
            else
            {
                // Logging
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetZDriveRangeLog " + "Upper:" + value.ToString());
            }

            // Any nonzero status gives false; pdLogUpper was updated only on success.
            if (iResult != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Zデバイスの現在可能値（下限）
        /// </summary>
        public double RangeLogLower
        {
            get
            {
                double pdRangeLogUpper, pdRangeLogLower;

                // On success this refreshes both cached bounds, the same as RangeLogUpper.
                int iResult = SolreZoControl.GetZDriveRangeLog(out pdRangeLogLower, out pdRangeLogUpper);
                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetZDriveRangeLog " + "Lower:" + pdRangeLogLower.ToString() + " Upper:" + pdRangeLogUpper.ToString());
                    pdLogUpper = pdRangeLogUpper;
                    pdLogLower = pdRangeLogLower;
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetZDriveRangeLog " + "Result:" + iResult.ToString());
                }

                // After a failed read, this returns the last cached lower bound, or 0 if nothing
                // has succeeded yet.
                return pdLogLower;
            }
            set
            {
                // Sends the cached pdLogUpper with the new lower bound; reading RangeLogUpper or
                // RangeLogLower first makes that cached value the device's current one.
                int iResult = SolreZoControl.SetZDriveRangeLog(value, pdLogUpper);
                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetZDriveRangeLog " + "value:" + value.ToString());
                    pdLogLower = value;
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetZDriveRangeLog " + "Result:" + iResult.ToString() + " value:" + value.ToString());
                }
            }
        }

        /// <summary>
        /// Zデバイスの設定可能値（下限）
        /// </summary>
        public double SettableRangeLogLower
        {
            get
            {
                // Shares its cache with SettableRangeLogUpper, so whichever getter queries first
                // fills both bounds.
                if (this.pdSettableRangeLogLower >= 0)
                {
                    return pdSettableRangeLogLower;
                }

                double pdUpper;
                double pdLower = -1;
                int iResult = SolreZoControl.GetZDriveSettableRangeLog(out pdLower, out pdUpper);
                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SettableRangeLogLower " + "Lower:" + pdLower.ToString() + " Upper:" + pdUpper.ToString());
                    pdSettableRangeLogUpper = pdUpper;
                    pdSettableRangeLogLower = pdLower;
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SettableRangeLogLower");
                }

                // Still -1 here if the cache is empty and the query failed.
                return pdSettableRangeLogLower;
            }
        }

        /// <summary>
        /// Zデバイスの設定可能値を設定する（下限）
        /// </summary>
        /// <returns></returns>
        public bool SetRangeLogLower(double value)
        {
            // Updates pdLogLower once the device accepts the value, so later upper-bound sets
            // send this lower bound.
            int iResult = SolreZoControl.SetZDriveRangeLog(value, pdLogUpper);
            if (iResult == 0)
            {
                // Logging
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetZDriveRangeLog " + "value:" + value.ToString());
                pdLogLower = value;
            }
            else
            {
                // Logging
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetZDriveRangeLog " + "Result:" + iResult.ToString() + " value:" + value.ToString());
            }
            if (iResult != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Zデバイスが取りうる最小移動量
        /// </summary>
        public double Step
        {
            get
            {
                double pdStep;

                // Queried on each read. A failed call returns whatever GetZDriveSteps wrote, and
                // only the error log shows the failure.
                int iResult = SolreZoControl.GetZDriveSteps(out pdStep);
                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetZDriveSteps " + "Step:" + pdStep.ToString());
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetZDriveSteps " + "Result:" + iResult.ToString());
                }

                return pdStep;
            }
        }

        /// <summary>
        /// オフセット分移動したZ位置加算
        /// </summary>
        public double ZOffset
        {
            // Returns Offset as last set by ZReset, whether or not AbsoluteMode currently applies
            // it.
            get
            {
                return Offset;
            }
        }

        /// <summary>
        /// Zデバイスの現在位置取得
        /// </summary>
        public double Position
        {
            get
            {
                double pdPosition;

                int iResult = SolreZoControl.GetZPosition(out pdPosition);
                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetZPosition " + "Position:" + pdPosition.ToString());
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetZPosition " + "Result:" + iResult.ToString());
                }

                // Example: a raw reading of 1200 with Offset 50 gives 1250 when AbsoluteMode is 1,
                // and 1200 when it is 0. The sum is applied even after a failed GetZPosition.
                pdPosition = pdPosition + (this.ZOffset * this.AbsoluteMode);
                
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Total Position:" + pdPosition.ToString() + " ZOffset:" + ZOffset.ToString());

                return pdPosition;
            }

            set
            {
                // Sends value unchanged, because the Offset term the getter adds is not subtracted
                // here. With AbsoluteMode 1 and Offset 50, a Position of 1250 corresponds to a
                // device value of 1200.
                int iResult = SolreZoControl.SetZPosition(value);
                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetZPosition " + "Value:" + value.ToString());
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetZPosition " + "Result:" + iResult.ToString() + " Value:" + value.ToString());
                }
            }
        }

        /// <summary>
        /// Zデバイス移動速度（上限）
        /// </summary>
        public int Speed
        {
            get
            {
                int pdSpeed;

                // Speed is an int here, unlike the double positions and ranges. On failure, this
                // returns whatever GetZSpeed wrote.
                int iResult = SolreZoControl.GetZSpeed(out pdSpeed);
                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetZSpeed " + "Speed:" + pdSpeed.ToString());
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetZSpeed " + "Result:" + iResult.ToString());
                }

                return pdSpeed;
            }
            set
            {
                // The device status alone decides success; the setter cannot report it, so only
                // the log records a failure.
                int iResult = SolreZoControl.SetZSpeed(value);
                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetZSpeed " + "Speed:" + value.ToString());
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetZSpeed " + "Result:" + iResult.ToString() + " Value:" + value.ToString());
                }
            }
        }

        /// <summary>
        /// Zステージユニットの装着確認
        /// </summary>
        public bool ZStageIsMounted
        {
            get
            {
                int iMounted;

                int iResult = SolreZoControl.GetZStageAccesoryStatus(out iMounted);
                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetZStageAccesoryStatus " + "mount:" + iMounted.ToString());
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetZStageAccesoryStatus " + "Result:" + iResult.ToString());
                }

                // Any nonzero value from the device counts as mounted.
                if (0 != iMounted)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 対物Zユニットの装着確認
        /// </summary>
        public bool ZObjectiveIsMounted
        {
            get
            {
                int iMounted;

                int iResult = SolreZoControl.GetZObjectiveStageAccesoryStatus(out iMounted);
                if (iResult == 0)
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetZStageAccesoryStatus " + "mount:" + iMounted.ToString());
                }
                else
                {
                    // Logging
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetZStageAccesoryStatus " + "Result:" + iResult.ToString());
                }

                // Uses the same nonzero rule as ZStageIsMounted, applied to the objective Z unit
                // query.
                if (0 != iMounted)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Zステージ連続移動（SMAのみ）
        /// </summary>
        public void SetVector(int Direction)
        {
            // Direction goes to SetAsyncZPos unchanged; this wrapper gives no meaning to its
            // values and only logs the result.
            int iResult = SolreZoControl.SetAsyncZPos(Direction);
            if (iResult == 0)
            {
                // Logging
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetAsyncZPos " + "Direction:" + Direction.ToString());
            }
            else
            {
                // Logging
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetAsyncZPos " + "Result:" + iResult.ToString());
            }
        }

        /// <summary>
        /// Zステージ停止
        /// </summary>
        public void AbortVector()
        {
            // Issues AbortAsyncPos, the stop call paired with SetAsyncZPos in this class; a
            // failure is only logged.
            int iResult = SolreZoControl.AbortAsyncPos();
            if (iResult == 0)
            {
                // Logging
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "AbortAsyncPos");
            }
            else
            {
                // Logging
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "AbortAsyncPos " + "Result:" + iResult.ToString());
            }
        }

        /// <summary>
        /// 相対移動
        /// </summary>
        public void SetRelative(double Distance)
        {
            // Passes Distance straight to the relative move. Offset and AbsoluteMode play no part
            // here, unlike in Position.
            int iResult = SolreZoControl.SetRelativeZPos(Distance);
            if (iResult == 0)
            {
                // Logging
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRelativeZPos " + "Direction:" + Distance.ToString());
            }
            else
            {
                // Logging
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRelativeZPos " + "Result:" + iResult.ToString());
            }
        }

        public void SetZReset()
        {
            // Offset and AbsoluteMode stay as they are; they change only when ZReset reads
            // GetZReset.
            int iResult = SolreZoControl.SetZReset();
            if (iResult == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetZReset " + "Result:" + iResult.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetZReset " + "Result:" + iResult.ToString());
            }
        }

        public void ZReset()
        {
            double pdPositionReset;

            int iResult = SolreZoControl.GetZReset(out pdPositionReset);
            if (iResult == 0)
            {
                // On success, clearing AbsoluteMode makes Position report the raw reading until
                // IsAbsolute is set again; a reset reading of 50 makes Offset 50. On failure, both
                // fields keep their previous values.
                AbsoluteMode = 0;
                Offset = pdPositionReset;
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetZReset " + "Result:" + iResult.ToString() + " Reset:" + pdPositionReset.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetZReset " + "Result:" + iResult.ToString());
            }
        }

        #endregion

        /// <summary>
        /// 呼び出し元クラスの再構築
        /// </summary>
        public void ReConstructControl()
        {
            // ZReset clears AbsoluteMode only on success. The next line clears it in every case,
            // so after this call Position returns the raw reading.
            ZReset();
            AbsoluteMode = 0;
        }

        /// <summary>
        /// 対物の方向取得
        /// </summary>
        public void ObjectiveZDirection()
        {
            // Writes ZDirection through the out argument, so the field changes even when the
            // status is nonzero. Both outcomes are logged at debug level.
            int iResult = SolreZoControl.GetObjectiveZDirection(out ZDirection);
            if (iResult == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetObjectiveZDirection ZDirection:" + ZDirection.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetObjectiveZDirection Result:" + iResult.ToString());
            }
        }
    }
}
