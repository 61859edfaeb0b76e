/*
 * Exposes the Y axis of the XY stage as one shared object, forwarding each property and method to
 * a SolreZoControl call and logging the returned code, with 0 treated as success. Physical range,
 * position, step and speed are read from the controller each time. The two logical-range bounds
 * are cached in fields because the controller sets both together. Setting one bound resends the
 * cached other bound, so a read of RangeLogUpper or RangeLogLower should come first. The calls
 * mirror those of the X axis class, using the Y variants of the controller functions.
 */
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// 	XYステージ(Y)に関する制御,情報を集約したクラス
    /// </summary>
    internal class YStage : AccessoryBase
    {
        /// <summary>
        /// Cached logical upper bound for Y. It is refreshed by either logical-range getter and by
        /// a successful upper set, and is resent when only the lower bound changes.
        /// </summary>
        private double pdLogUpper;
        /// <summary>
        /// Cached logical lower bound; it stays 0.0 until a getter or a successful lower set fills
        /// it.
        /// </summary>
        private double pdLogLower;

        #region プロパティ
        /// <summary>
        /// YステージのインスタンスのgetProperty
        /// </summary>
        /// <returns></returns>
        internal  static YStage Instance
        {
            // The single instance, built during type initialization; the private constructor
            // prevents others.
            get { return poInstance; }
        }

        /// <summary>
        /// 	XYステージ(Y)位置の上限Phys【μm】
        /// </summary>
        public double RangePhysUpper
        {
            get 
            {
                double  pdPhysUpper, pdPhysLower;
                // Both physical bounds come back from one call with the lower bound first, and
                // this getter keeps only the upper.
                int retValue = SolreZoControl.GetXYStage_YRangePhys( out pdPhysLower,out pdPhysUpper);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "GetXYStage_YRangePhys Upper:" + pdPhysUpper.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetXYStage_YRangePhys Result:" + retValue.ToString());
                }
                // Returned even when the result code is nonzero, so only the log shows a failure.
                return pdPhysUpper;
            }
        }
        /// <summary>
        /// 	XYステージ(Y)位置の下限Phys【μm】
        /// </summary>
        public double RangePhysLower
        {
            get
            {
                double  pdPhysUpper, pdPhysLower;
                // Same call again for the lower bound, so reading the full physical range takes
                // two controller calls.
                int retValue = SolreZoControl.GetXYStage_YRangePhys( out pdPhysLower,out pdPhysUpper);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "GetXYStage_YRangePhys Lower:" + pdPhysLower.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetXYStage_YRangePhys Result:" + retValue.ToString());
                }
                return pdPhysLower;
            }
        }
        /// <summary>
        /// 	XYステージ(Y)位置の上限Log【μm】
        /// </summary>
        public double RangeLogUpper
        {
            get 
            {
                double pdLogUpper, pdLogLower;
                int retValue = SolreZoControl.GetXYStage_YRangeLog(out pdLogLower, out pdLogUpper);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "GetXYStage_YRangeLog Upper:" + pdLogUpper.ToString());
                    // Caching both bounds here keeps the lower bound ready for a later upper-only
                    // set, and the upper bound ready for a lower-only set.
                    this.pdLogUpper = pdLogUpper;
                    this.pdLogLower = pdLogLower;
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetXYStage_YRangeLog Result:" + retValue.ToString());
                }
                // A failed read returns whatever the cache held before, or 0.0 if nothing was
                // cached yet.
                return this.pdLogUpper;
            }
            set
            {
                int retValue;
                // Pairs the cached lower bound with the new upper bound. For example, a cache of
                // 0..3000 and a value of 4000 sends (0, 4000), and the cache follows only on a 0
                // result.
                retValue = SolreZoControl.SetXYStage_YRangeLog(this.pdLogLower, value);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "SetXYStage_YRangeLog value:" + value.ToString());
                    this.pdLogUpper = value;
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "SetXYStage_YRangeLog Result:" + retValue.ToString() + " value:" + value.ToString());
                }
            }
        }
        /// <summary>
        /// Setterメソッド
        /// 値を設定してture or falseを返す
        /// </summary>
        /// <param name="value">設定値</param>
        /// <returns>成功ならtrue</returns>
        public bool SetRangeLogUpper(double value)
        {
            int retValue;
            // Same call and cache update as the RangeLogUpper setter; the difference is that the
            // outcome is returned.
            retValue = SolreZoControl.SetXYStage_YRangeLog( this.pdLogLower, value);
            if (retValue == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                    , "SetXYStage_YRangeLog value:" + value.ToString());
                this.pdLogUpper = value;
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                    , "SetXYStage_YRangeLog Result:" + retValue.ToString() + " value:" + value.ToString());
            }
            // A nonzero result gives false and leaves the cache as it was.
            if (retValue != 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 	XYステージ(Y)位置の下限Log【μm】
        /// </summary>
        public double RangeLogLower
        {
            get 
            {
                double pdLogUpper, pdLogLower;
                // Refreshes both cached bounds, just like the upper-bound getter, before returning
                // the lower one.
                int retValue = SolreZoControl.GetXYStage_YRangeLog(out pdLogLower, out pdLogUpper);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "GetXYStage_YRangeLog Lower:" + pdLogLower.ToString());
                    this.pdLogUpper = pdLogUpper;
                    this.pdLogLower = pdLogLower;
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetXYStage_YRangeLog Result:" + retValue.ToString());
                }
                return this.pdLogLower;
            }
            set
            {
                int retValue;
                // Resends the cached upper bound unchanged with the new lower bound.
                retValue = SolreZoControl.SetXYStage_YRangeLog(value, this.pdLogUpper);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "SetXYStage_YRangeLog Lower:" + value.ToString());
                    this.pdLogLower = value;
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "SetXYStage_YRangeLog Result:" + retValue.ToString() + " value:" + value.ToString());
                }
            }
        }
        /// <summary>
        /// Setterメソッド
        /// 値を設定してture or falseを返す
        /// </summary>
        /// <param name="value">設定値</param>
        /// <returns>成功ならtrue</returns>
        public bool SetRangeLogLower(double value)
        {
            int retValue;
            // Lower-bound counterpart of SetRangeLogUpper; the cache updates only when the call
            // returns 0.
            retValue = SolreZoControl.SetXYStage_YRangeLog(value, this.pdLogUpper);
            if (retValue == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                    , "SetXYStage_YRangeLog Lower:" + value.ToString());
                this.pdLogLower = value;
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                    , "SetXYStage_YRangeLog Result:" + retValue.ToString() + " value:" + value.ToString());
            }
            if (retValue != 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 	XYシテージ(Y)のポジション【μm】(0～(RangeLogUpper-RangeLogLower))
        /// </summary>
        public double Position
        {
            get
            {
                // Initialized to 0, but the call assigns the out argument before the value is
                // used.
                double plPosition = 0;
                int retValue = SolreZoControl.GetYPosition(out plPosition);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "GetYPosition Position:" + plPosition.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetYPosition Result:" + retValue.ToString());
                }
                return plPosition;
            }
            set
            {
                // Absolute Y target, sent unchanged with no range check here.
                int retValue = SolreZoControl.SetYPosition(value);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "SetYPosition value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "SetYPosition Result:" + retValue.ToString() + " value:" + value.ToString());
                }
            }
        }
        
        /// <summary>
        /// Y step size, read from the controller on every access.
        /// </summary>
        public double Step
        {
            get
            {
                double pdXStep, pdYStep;
                // One call returns both steps. The Y step is the second out argument, and the X
                // step is discarded.
                int retValue = SolreZoControl.GetXYStageSteps( out pdXStep,out  pdYStep );
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "GetXYStageSteps YStep:" + pdYStep.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetXYStageSteps Result:" + retValue.ToString());
                }
                return pdYStep;
            }
        }
        /// <summary>
        /// 	XYステージ(Y)のスピード【step/sec】（4～2000）
        /// </summary>
        public int Speed
        {
            get
            {
                int plSpeed;
                int retValue = SolreZoControl.GetYSpeed(out plSpeed);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "GetYSpeed Speed:" + plSpeed.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetYSpeed Result:" + retValue.ToString());
                }
                return plSpeed;
            }
            set
            {
                // The value goes straight to the controller; no clamping is done here.
                int retValue = SolreZoControl.SetYSpeed(value);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "SetYSpeed value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "SetYSpeed Result:" + retValue.ToString() + " value" + value.ToString());
                }
            }
        }
        /// <summary>
        /// 	XYステージ(Y)の装着判定（装着:true, 非装着:false）
        /// </summary>
        public bool IsMounted
        {
            get 
            {
                // Uses the same XY stage accessory entry as the X axis class, so both axes report
                // one shared mount state.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.XYStage]);

            }
        }
        #endregion

        #region メソッド
        public void SetVector(int Direction)
        {
            // Starts an asynchronous Y move; Direction is passed through without checking.
            int retValue = SolreZoControl.SetAsyncYPos(Direction);
            if (retValue == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                    , "SetAsyncYPos Direction:" + Direction.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                    , "SetAsyncYPos Result:" + retValue.ToString());
            }
        }

        public void SetRelative(double Distance)
        {
            // Moves Y relative to its current position by the given distance, as interpreted by
            // the controller.
            int retValue = SolreZoControl.SetRelativeYPos(Distance);
            if (retValue == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                    , "SetRelativeYPos Direction:" + Distance.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                    , "SetRelativeYPos Result:" + retValue.ToString());
            }
        }
        #endregion

        #region コンストラクタ・デストラクタ
        private YStage()
        {
        }
        #endregion
        //
        // Singleton関係
        //

        /// <summary>
        /// インスタンス用静的フィールド(1行で書く)
        /// </summary>
        private static readonly YStage poInstance = new YStage();


    }
}
