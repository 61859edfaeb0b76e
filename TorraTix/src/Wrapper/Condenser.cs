/*
 * Wraps the controller calls for a motorised condenser turret: reading and setting its position,
 * querying its physical range, stepping one slot either way, and reading or writing which module
 * code sits at each position. GetStatus, when the condenser is reported mounted, rebuilds a cached
 * list with one Item per position, named through DBCondenser, so that database has to be loaded
 * before GetStatus runs. GetList and the two name-list methods serve that cache. Regist writes
 * positions 2 and up one call at a time, while RegistAll sends all positions in a single array.
 * Driver failures are logged throughout, but only the two register methods report them to the
 * caller, as false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TorraTix.Common;
using System.Runtime.InteropServices;

namespace TorraTix.Wrapper
{
    // コンデンサユニットクラス
    class Condenser
    {
        // シングルトン
        static readonly Condenser poInstance = new Condenser();

        // コンストラクタ
        public Condenser()
        {
        }

        // シングルトンインスタンス
        public static Condenser Instance
        {
            get { return poInstance; }
        }

        // コンデンサリスト
        private List<Item> poCondenserList = new List<Item>();

        // 装着状態
        public bool IsMounted
        {
            get
            {
                // Mount state comes from the system settings under the condenser's accessory name,
                // not from a query to the condenser itself.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.Condenser]);
            }
        }
        // 現在ポジション
        public int Position
        {
            get
            {
                int currentPos = 0;

                // On failure only an error is logged and the out value is still returned, so a
                // caller such as IsHanenoke cannot tell a failed read from a real position.
                var ret = SolreZoControl.GetCondenserPos(out currentPos);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetCondenserPos Position:" + currentPos);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetCondenserPos Result:" + ret);
                }

                return currentPos;
            }
            set
            {
                // A failed move is only logged; the setter cannot report it, so a caller that
                // needs confirmation has to read Position back.
                var ret = SolreZoControl.SetCondenserPos(value);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetCondenserPos value:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetCondenserPos Result:" + ret + " value:" + value);
                }
            }
        }

        // ポジション, 上限
        public int RangePhysUpper
        {
            get
            {
                int upper, lower;
                // Both range properties make this same call and keep one bound each, so reading
                // Upper and then Lower queries the controller twice.
                var ret = SolreZoControl.GetCondenserRangePhys(out lower, out upper);

                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetCondenserRangePhys Upper:" + upper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetCondenserRangePhys Result:" + ret);
                }

                return upper;
            }
        }

        // ポジション, 下限
        public int RangePhysLower
        {
            get
            {
                int upper, lower;
                var ret = SolreZoControl.GetCondenserRangePhys(out lower, out upper);

                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetCondenserRangePhys Upper:" + upper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetCondenserRangePhys Result:" + ret);
                }

                return lower;
            }
        }

        // 波長板
        public bool HanenenokeIsMounted
        {
            get
            {
                // Mount state here depends only on the microscope type, not on the mount status of
                // the condenser.
                bool isOn = false;
                // Only Ci_E yields true; every other microscope type yields false.
                if (SystemSetting.Instance.GetMicroscopeType() == SystemSetting.MicroscopeType.Ci_E)
                {
                    isOn = true;
                }
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetCondenserAccesoryStatus mount:" + isOn);

                return isOn;
            }
        }

        // 波長板ポジション
        public bool IsHanenoke
        {
            get
            {
                var isHanenoke = true;
                // Position 2 reads as false and every other position, including a failed read, as
                // true, matching the setter, which moves to 1 for true.
                if (Position == 2)
                {
                    isHanenoke = false;
                }

                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetCondenserAccesoryStatus hanenoke:" + isHanenoke);

                return isHanenoke;
            }
            set
            {
                // True moves to position 1 and false to position 2, the reverse of the getter's
                // test on position 2.
                if (value)
                {
                    Position = 1;
                }
                else
                {
                    Position = 2;
                }
            }
        }

        // アクセサリ状態取得
        public void GetStatus()
        {
            // When nothing is mounted the cache is left as it was, not cleared, so an earlier list
            // stays visible.
            if (IsMounted)
            {
                // A refresh costs one range query plus one GetCondenserModule call per position,
                // e.g. 1 + 6 = 7 driver calls for a six-position turret.
                ReadCondenser();
            }
        }

        // 情報のリストを返す
        public List<Item> GetList()
        {
            // Shallow copy: callers may reorder or resize it without touching the cache, but the
            // Item objects are shared.
            List<Item> opList = new List<Item>(poCondenserList);
            return opList;
        }

        // アイテム名リスト取得
        public string[] GetNameList()
        {
            return WrapperUtil.GetItemNameList(poCondenserList);
        }

        // 名称を含めたコンボボックス表示を返す場合
        // 例）0:TL
        public string[] GetNameListWithIndex()
        {
            return WrapperUtil.GetItemNameListWithIndex(poCondenserList);
        }

        private void ReadCondenser()
        {
            int code;
            var ret = -1;

            int item_num;
            // The upper limit is read once, so the list length equals it at this moment; e.g. an
            // upper limit of 6 gives six Items for positions 1 to 6, and a limit of 0 or less
            // leaves the list empty.
            int itemMaxCount = RangePhysUpper;

            // Cleared first so a second GetStatus replaces the entries instead of appending after
            // the old ones.
            poCondenserList.Clear();
            // This builder is appended to on failure but never read, so failed reads do not change
            // the stored name.
            StringBuilder stringBuilder = new StringBuilder(16);
            for (item_num = 1; item_num <= itemMaxCount; item_num++)
            {
                // A failed read still adds an entry using the driver's out value, keeping list
                // index equal to position minus one.
                ret = SolreZoControl.GetCondenserModule(item_num, out code);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetCondenserModule Code:" + code);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetCondenserModule Result:" + ret);
                    stringBuilder.Append("------");
                }

                // Names come from DBCondenser, which must be loaded first.
                var Name = DBCondenser.Instance.GetName(code);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "DBCondenser::GetName Name:" + Name);

                // The first argument is the 1-based position, whereas the database lists number
                // their entries from 0.
                Item itemData = new Item(item_num, code, Name);
                
                poCondenserList.Add(itemData);
            }
        }

        // レジストリ保存
        public bool Regist(ref List<Item> aiInfo)
        {
            // Position 1 is skipped and aiInfo is read at position minus one, so it needs at least
            // RangePhysUpper items; e.g. an upper limit of 5 writes positions 2 to 5 from
            // aiInfo[1] to aiInfo[4]. The list is taken by ref but never reassigned.
            var result = true;

            // TLは登録しない
            for (int upper = Instance.RangePhysUpper, i = 2; i <= upper; i++)
            {
                // コードをセットする
                var ret = SolreZoControl.SetCondenserModule(i, aiInfo[i - 1].Code);
                // Errors are gathered into one false result; later positions are still written.
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "SetCondenserModule Result:" + ret + " Code:" + aiInfo[i - 1].Code + " Name:" + aiInfo[i - 1].Name);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetCondenserModule Result:" + ret + " Code:" + aiInfo[i - 1].Code + " Name:" + aiInfo[i - 1].Name);
                    result = false;
                }
            }

            return result;
        }
        /// <summary>
        /// Unlike Regist, this sends position 1 too, as one contiguous int array of RangePhysUpper
        /// entries.
        /// </summary>
        public bool RegistAll(List<Item> aiInfo)
        {
            var result = true;
            // Read once; it sizes the array and is also the count passed to the driver, so both
            // stay equal.
            int num = RangePhysUpper;
            int[] code = new int[num];

            // aiInfo[i] supplies position i + 1; a list shorter than num throws
            // ArgumentOutOfRangeException before anything is sent.
            for (int i = 0; i < num; i++)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Pos:" + i + " Code:" + aiInfo[i].Code);
                code[i] = aiInfo[i].Code;
            }
            // Zero positions makes code[0] throw; e.g. 5 positions gives 20 bytes.
            IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(code[0]) * num);
            Marshal.Copy(code, 0, intPtr, num);
            // The driver receives the count and a pointer to num contiguous ints, position 1
            // first.
            var ret = SolreZoControl.SetCondenMod(num, intPtr);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetCondenMod Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetCondenMod Result:" + ret);
                result = false;
            }

            return result;
        }

        // 時計回りに回転
        public void Clockwise()
        {
            // Moves one position relative to the current one, with the sign picking the direction.
            var ret = SolreZoControl.SetRelativeCondenserPos(1);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRelativeCondenserPos Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRelativeCondenserPos Result:" + ret);
            }
        }

        // 反時計回り回転
        public void CounterClockwise()
        {
            // The negative step moves one slot the other way from Clockwise.
            var ret = SolreZoControl.SetRelativeCondenserPos(-1);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRelativeCondenserPos Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRelativeCondenserPos Result:" + ret);
            }
        }
    }
}
