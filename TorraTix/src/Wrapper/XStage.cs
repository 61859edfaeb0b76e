/*
 * Exposes the X axis of an XY stage as one shared object whose properties and methods each forward
 * a single call to SolreZoControl and log the returned code. A code of 0 is treated as success,
 * and any other value is logged as an error. Physical range, position, step, speed and escape
 * state are read from the controller on every access and are not stored. The logical range is the
 * exception: its two bounds are cached in fields because the controller's setter takes both bounds
 * at once. Changing one bound therefore resends the cached other bound, so reading RangeLogUpper
 * or RangeLogLower first refreshes that cache.
 */
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// 	XYステージ(X)に関する制御,情報を集約したクラス
    /// </summary>
    internal class XStage : AccessoryBase

    {
        /// <summary>
        /// Cached upper bound of the logical range. Either logical-range getter fills it on
        /// success, as does a successful upper-bound set, and it is sent unchanged as the upper
        /// bound when only the lower bound is set.
        /// </summary>
        private double pdLogUpper;

        /// <summary>
        /// Cached lower bound, paired with pdLogUpper. Both start at 0.0, so setting the upper
        /// bound before any successful read sends a lower bound of 0.
        /// </summary>
        private double pdLogLower;
        #region プロパティ
        /// <summary>
        /// Xステージのインスタンスのgetプロパティ
        /// </summary>
        /// <returns></returns>
        internal static XStage Instance
        {
            // Returns the one instance created when the type is initialized; the private
            // constructor keeps other code from making more.
            get { return poInstance; }
        }
        /// <summary>
        /// 	XYステージ(X)位置の上限Phys【μm】
        /// </summary>
        public double RangePhysUpper
        {
            get
            {
                double pdPhysUpper, pdPhysLower;
                // One controller call yields both physical bounds, with lower first and upper
                // second. Only the upper is used here, so reading both bounds through the two
                // properties costs two controller calls.
                int retValue = SolreZoControl.GetXYStage_XRangePhys(out pdPhysLower, out pdPhysUpper);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "GetXYStage_XRangePhys Upper:" + pdPhysUpper.ToString());
                }
                else{
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetXYStage_XRangePhys Result:" + retValue.ToString());
                }

                // The value is returned whether or not the call succeeded, so a failure is visible
                // only in the log and not to the caller.
                return pdPhysUpper;
            }
        }
        /// <summary>
        /// XYステージ　X軸下限位置 
        /// </summary>
        public double RangePhysLower
        {
            get
            {
                double pdPhysUpper, pdPhysLower;
                // Same controller call as RangePhysUpper, this time keeping the lower bound.
                int retValue = SolreZoControl.GetXYStage_XRangePhys(out pdPhysLower, out pdPhysUpper);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "GetXYStage_XRangePhys Lower:" + pdPhysLower.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetXYStage_XRangePhys Result:" + retValue.ToString());
                }

                return pdPhysLower;
            }
        }
        /// <summary>
        /// 	XYステージ(X)位置の上限Log【μm】
        /// </summary>
        public double RangeLogUpper
        {
            get 
            {
                double pdLogUpper, pdLogLower;
                // These locals shadow the fields of the same names. The fields are written through
                // this. and only when the call returns 0.
                int retValue = SolreZoControl.GetXYStage_XRangeLog(out pdLogLower, out pdLogUpper);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "GetXYStage_XRangeLog  Upper:" + pdLogUpper.ToString());
                    // Both bounds are cached, so reading the upper bound also prepares a later set
                    // of the lower bound.
                    this.pdLogUpper = pdLogUpper;
                    this.pdLogLower = pdLogLower;
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetXYStage_XRangeLog Result" + retValue.ToString());
                }
                // On failure the previous cached value is returned. For example, it returns 5000
                // from an earlier successful read even if the controller now reports an error, or
                // 0.0 if nothing was ever cached.
                return this.pdLogUpper;
            }
            set
            {
                int retValue;
                // Sends the cached lower bound together with the new upper bound. With a cache of
                // 100..5000, setting 6000 sends (100, 6000), and the cache becomes 100..6000 only
                // if the call returns 0.
                retValue = SolreZoControl.SetXYStage_XRangeLog(this.pdLogLower, value);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "SetXYStage_XRangeLog Upper:" + value.ToString());
                    this.pdLogUpper = value;
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "SetXYStage_XRangeLog Result:" + retValue.ToString() + " value:" + value.ToString());
                }
            
            }
        }
        /// <summary>
        /// Setterメソッド
        /// 値を設定してtrue or falseを返す
        /// </summary>
        /// <param name="value">設定値</param>
        /// <returns>成功ならtrue</returns>
        public bool SetRangeLogUpper(double value)
        {
            // Makes the same controller call and cache update as the RangeLogUpper setter, but
            // reports the outcome to the caller instead of only logging it.
            int retValue;
            retValue = SolreZoControl.SetXYStage_XRangeLog(this.pdLogLower, value);
            if (retValue == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                    , "SetXYStage_XRangeLog Upper:" + value.ToString());
                this.pdLogUpper = value;
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                    , "SetXYStage_XRangeLog Result:" + retValue.ToString() + " value:" + value.ToString());
            }

            // Any nonzero controller result becomes false, and the cache was left unchanged in
            // that case.
            if (retValue != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 	XYステージ(X)位置の下限Log【μm】
        /// </summary>
        public double RangeLogLower
        {
            get 
            {
                double pdLogUpper, pdLogLower;
                // Refreshes both cached bounds exactly as the RangeLogUpper getter does, then
                // returns the lower one.
                int retValue = SolreZoControl.GetXYStage_XRangeLog(out pdLogLower,out pdLogUpper);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        ,"GetXYStage_XRangeLog Lower:" + pdLogLower.ToString());
                    this.pdLogUpper = pdLogUpper;
                    this.pdLogLower = pdLogLower;
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetXYStage_XRangeLog Result:" + retValue.ToString());
                }
                return this.pdLogLower;
            }
            set
            {
                int retValue;
                // Keeps the cached upper bound and replaces only the lower one. A prior read of
                // either logical-range getter makes the resent upper bound match the controller.
                retValue = SolreZoControl.SetXYStage_XRangeLog(value, this.pdLogUpper);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "SetXYStage_XRangeLog Value:" + value.ToString());
                    this.pdLogLower = value;
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "SetXYStage_XRangeLog Result:" + retValue.ToString() + " Value:" + value.ToString());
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
            // Lower-bound counterpart of SetRangeLogUpper. The cached upper bound is resent, and
            // the cache changes only on a 0 result.
            retValue = SolreZoControl.SetXYStage_XRangeLog(value, this.pdLogUpper);
            if (retValue == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                    , "SetXYStage_XRangeLog Value:" + value.ToString());
                this.pdLogLower = value;
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                    , "SetXYStage_XRangeLog Result:" + retValue.ToString() + " Value:" + value.ToString());
            }
            if (retValue != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 	XYステージ(X)のポジション【μm】(0～(RangeLogUpper-RangeLogLower))
        /// </summary>
        public double Position
        {
            get
            {
                double pdPosition;
                // Reads the current X position directly from the controller; no position value is
                // cached in this class.
                int retValue = SolreZoControl.GetXPosition(out pdPosition);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "GetXPosition Position:" + pdPosition.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetXPosition Result:" + retValue.ToString());
                }
                return pdPosition;
            }
            set
            {
                // Sends an absolute target position; the value is not checked here against the
                // logical range.
                int retValue = SolreZoControl.SetXPosition(value);
                if (retValue != 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "SetXPosition Value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "SetXPosition Result:" + retValue.ToString() + " Value:" + value.ToString());
                }
            }
        }
        /// <summary>
        /// Step size of the X axis, read from the controller on every access.
        /// </summary>
        public double Step
        {
            get
            {
                double pdXStep, pdYStep;
                // The controller returns both axes' steps in one call. The X step is the first out
                // argument, and the Y step is dropped.
                int retValue = SolreZoControl.GetXYStageSteps(out pdXStep, out pdYStep);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "GetXYStageSteps XStep:" + pdXStep.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetXYStageSteps Result:" + retValue.ToString());
                }
                return pdXStep;
            }
        }
        /// <summary>
        /// 	XYステージ(X)のスピード【step/sec】(4～2000)
        /// </summary>
        public int Speed
        {
            get
            {
                int plSpeed;
                // Speed is an int in the controller's units, unlike the double-valued positions
                // and ranges.
                int retValue = SolreZoControl.GetXSpeed(out plSpeed);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        ,"GetXSpeed Speed:" + plSpeed.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetXSpeed Result:" + retValue.ToString());
                }
                return plSpeed;
            }
            set
            {
                // The value goes to the controller unchanged; no clamping to the documented range
                // is done here.
                int retValue = SolreZoControl.SetXSpeed(value);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "SetXSpeed value:" + value.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "SetXSpeed Result:" + retValue.ToString() + " Value:" + value.ToString());
                }
            }
        }

        /// <summary>
        /// 	XYステージ(X)の装着判定（装着:true, 非装着:false）
        /// </summary>
        public bool IsMounted
        {
            get
            {
                // Looks up the mount status under the shared XY stage accessory name, so the X and
                // Y axis classes report the same mount state.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.XYStage]);
            }

        }

        /// <summary>
        /// 	ローラ配置位置への移動状態（移動中:true, 通常配置:false）
        /// </summary>
        public bool IsEscaped
        {
            get
            {
                int plState = 0;
                bool boolEscape;
                // Reads the escape state from the controller as an integer flag.
                int retValue = SolreZoControl.GetXYStageEscape(out plState);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "GetXYStageEscape mount:" + plState.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetXYStageEscape Result:" + retValue.ToString());
                }

                // 0 maps to false and any other value maps to true, so a state of 2 would also
                // read as escaped.
                if (plState == 0)
                {
                    boolEscape = false;
                }
                else
                {
                    boolEscape = true;
                }
                return boolEscape;
            }
            set
            {
                // true is sent as 1 and false as 0, the two values the getter distinguishes.
                int plState;
                if (value == false)
                {
                    plState = 0;
                }
                else
                {
                    plState = 1;
                }
                int retValue = SolreZoControl.SetXYStageEscape(plState);
                if (retValue == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                        , "GetXYStageEscape IsEscaped:" + plState.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                        , "GetXYStageEscape Result:" + retValue.ToString());
                }

            }
        }

        #endregion

        #region メソッド
        /// <summary>
        /// Sets the speeds of both axes in one controller call, rather than through the separate
        /// per-axis Speed setters.
        /// </summary>
        public void SetXYSpeed(int XSpeed, int YSpeed)
        {
            int retValue = SolreZoControl.SetXYSpeed(XSpeed, YSpeed);
            if (retValue != 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                    , "SetXYSpeed XSpeed:" + XSpeed.ToString() + " YSpeed:" + YSpeed.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                    , "SetXYSpeed Result:" + retValue.ToString() + " XSpeed:" + XSpeed.ToString() + " YSpeed:" + YSpeed.ToString());
            }
        }

        /// <summary>
        /// Moves both axes to absolute positions in one controller call.
        /// </summary>
        public void SetXYPosition(double XPosition, double YPosition)
        {
            int retValue = SolreZoControl.SetXYPosition(XPosition, YPosition);
            if (retValue != 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                    , "SetXYPosition XPosition:" + XPosition.ToString() + " YPosition:" + YPosition.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                    , "SetXYPosition Result:" + retValue.ToString() + " XPosition:" + XPosition.ToString() + " YPosition:" + YPosition.ToString());
            }
        }

        /// <summary>
        /// Starts an asynchronous X move in the given direction. Direction is passed through as is,
        /// and the controller decides what its values mean.
        /// </summary>
        public void SetVector(int Direction)
        {
            int retValue = SolreZoControl.SetAsyncXPos(Direction);
            if (retValue == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                    , "SetAsyncXPos Direction:" + Direction.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                    , "SetAsyncXPos Result:" + retValue.ToString());
            }
        }
        /// <summary>
        /// Moves X by a distance relative to its current position, with sign and units taken by the
        /// controller as given.
        /// </summary>
        public void SetRelative(double Distance)
        {
            int retValue = SolreZoControl.SetRelativeXPos(Distance);
            if (retValue == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                    , "SetRelativeXPos Direction:" + Distance.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                    , "SetRelativeXPos Result:" + retValue.ToString());
            }
        }
        /// <summary>
        /// Calls AbortAsyncPos, which takes no axis argument, to end an asynchronous move such as
        /// one started by SetVector.
        /// </summary>
        public void AbortVector()
        {
            int retValue = SolreZoControl.AbortAsyncPos();
            if (retValue == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence
                    , "AbortAsyncPos");
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
                    , "AbortAsyncPos Result:" + retValue.ToString());
            }
        }
        #endregion

        #region コンストラクタ・デストラクタ
        /// <summary>
        /// インスタンスを１つに保つように修正
        /// </summary>
        private XStage()
        {
        }
        #endregion
        //
        // Singleton関係
        //

        /// <summary>
        /// インスタンス用静的フィールド(1行で書く)
        /// </summary>
        private static readonly XStage poInstance = new XStage();


    }
}
