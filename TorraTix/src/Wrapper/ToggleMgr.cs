/*
 * Singleton that keeps the toggle mode and two pairs of toggle addresses, and moves them to and
 * from the controller through SolreZoControl. Setting the mode index also derives IsToggleEnable
 * and raises change notifications for both properties through the inherited NotifyPropertyChanged.
 * Every controller call logs its result, at error level when the code is nonzero and at debug
 * level otherwise. RecieveAdr fills the address arrays from the controller, GetAdr1 and GetAdr2
 * hand out copies, SetAdr1 and SetAdr2 replace them, and RegistAdr sends them back.
 */
namespace TorraTix.Wrapper
{
    using Common;
    using System;
    using System.ComponentModel;
    using System.Linq;
    class ToggleMgr : AccessoryBase
    {
        private static readonly ToggleMgr poInstance = new ToggleMgr();
        private bool pbIsToggleMode;
        private int piToggleTypeSelectedIndex;

        private int[] ToggleNo1 = new int[2];
        private int[] ToggleNo2 = new int[2];

        public static class PropertyNames
        {
            /// <summary>
            /// Takes the names from lambda expression trees, so a property rename updates these
            /// strings too.
            /// </summary>
            public static readonly string IsToggleEnable = ((System.Linq.Expressions.MemberExpression)((System.Linq.Expressions.Expression<Func<ToggleMgr, bool>>)(s => s.IsToggleEnable)).Body).Member.Name;
            public static readonly string ToggleTypeSelectedIndex = ((System.Linq.Expressions.MemberExpression)((System.Linq.Expressions.Expression<Func<ToggleMgr, int>>)(s => s.ToggleTypeSelectedIndex)).Body).Member.Name;
        }

        /// <summary>
        /// The private constructor means the only instance is the one exposed by Instance.
        /// </summary>
        private ToggleMgr() { }

        internal static ToggleMgr Instance => poInstance;

        public bool IsToggleEnable => pbIsToggleMode;

        public int ToggleTypeSelectedIndex
        {
            get => piToggleTypeSelectedIndex;

            set
            {
                // Any value other than ToggleUnused enables toggle mode, so setting ToggleUnused
                // makes IsToggleEnable false. Both notifications fire even when the value is
                // unchanged.
                pbIsToggleMode = value == (int)EXToggleType.ToggleUnused ? false : true;
                piToggleTypeSelectedIndex = value;
                NotifyPropertyChanged(new PropertyChangedEventArgs(PropertyNames.ToggleTypeSelectedIndex));
                NotifyPropertyChanged(new PropertyChangedEventArgs(PropertyNames.IsToggleEnable));
            }
        }

        /// <summary>
        /// NiControlのToggleモードをセットする
        /// </summary>
        /// <returns>0:OK</returns>
        public int NiControl_SetToggleMode()
        {
            int r = SolreZoControl.SetToggleEnable(piToggleTypeSelectedIndex);

            var strLog = string.Format("SetToggleMode({0}) Result:{1}", piToggleTypeSelectedIndex, r);
            if (r != 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, strLog);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, strLog);
            }

            return r;
        }

        /// <summary>
        /// NiControlからToggleモードを取得し、Viewに表示
        /// </summary>
        public void NiControl_GetToggleMode()
        {
            int mode;
            int r = SolreZoControl.GetToggleEnable(out mode);

            var strLog = string.Format("GetToggleMode:({0}) Result:{1}", mode, r);
            if (r != 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, strLog);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, strLog);
            }

            // Assigning through the property rather than the field recomputes IsToggleEnable and
            // notifies the view.
            ToggleTypeSelectedIndex = mode;
        }
        
        /// <summary>
        /// コントローラーからトグルのアドレスを受信し、内部変数に保存
        /// </summary>
        public void RecieveAdr()
        {
            int Adr1 = 0;
            int Adr2 = 0;

            // Toggle numbers 1 and 2 map to array slots 0 and 1. Adr1 goes to ToggleNo1 and Adr2
            // to ToggleNo2, so ToggleNo1 holds the first address of each toggle. For example,
            // toggle 2 returning 5 and 9 sets ToggleNo1[1]=5 and ToggleNo2[1]=9.
            for(int i = 1; i <= 2; i++)
            {
                int r = SolreZoControl.GetToggleAddress(i, out Adr1, out Adr2);
                var strLog = string.Format("Address[{0}] Result:{1} Adr1:{2} Adr2:{3}", i, r, Adr1, Adr2);
                if (r != 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, strLog);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, strLog);
                }

                // The values are stored whatever the result code was.
                ToggleNo1[i - 1] = Adr1;
                ToggleNo2[i - 1] = Adr2;
            }
        }

        /// <summary>
        /// トグルのアドレスをコントローラーに登録
        /// </summary>
        /// <returns>true:成功　false：失敗</returns>
        public bool RegistAdr()
        {
            bool result = true;

            int Adr1 = 0;
            int Adr2 = 0;

            // The loop sends both toggles even after one fails, and the method returns false if
            // either call returned nonzero.
            for (int i = 1; i <= 2; i++)
            {
                Adr1 = ToggleNo1[i - 1];
                Adr2 = ToggleNo2[i - 1];
                int r = SolreZoControl.SetToggleAddress(i, Adr1, Adr2);

                var strLog = string.Format("Address[{0}] Result:{1} Adr1:{2} Adr2:{3}", i, r, Adr1, Adr2);
                if (r != 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, strLog);
                    result = false;
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, strLog);
                }
            }

            return result;
        }

        /// <summary>
        /// Toggleアドレス1を返す
        /// </summary>
        /// <returns>Toggleアドレス１</returns>
        public int[] GetAdr1()
        {
            // ToArray returns a copy, so a caller cannot change the stored addresses through the
            // result.
            return ToggleNo1.ToArray();
        }

        /// <summary>
        /// Toggleアドレス2を返す
        /// </summary>
        /// <returns>Toggleアドレス2</returns>
        public int[] GetAdr2()
        {
            return ToggleNo2.ToArray();
        }

        /// <summary>
        /// ToggleアドレスへAdrを設定
        /// </summary>
        /// <param name="adr">Toggleアドレス</param>
        public void SetAdr1(int[] adr)
        {
            // The caller's array itself is stored, not a copy. RegistAdr reads slots 0 and 1 from
            // it, and RecieveAdr writes to them, so it needs at least two elements.
            ToggleNo1 = adr;
        }

        /// <summary>
        /// ToggleアドレスへAdrを設定
        /// </summary>
        /// <param name="adr">Toggleアドレス</param>
        public void SetAdr2(int[] adr)
        {
            ToggleNo2 = adr;
        }
    }
}
