/*
 * Wraps the barrier filter wheel accessory behind a single shared instance, passing each request
 * to SolreZoControl and logging every result code as debug on success or as error otherwise.
 * GetStatus rebuilds a cached list with one entry per physical position, asking the device for
 * each slot's code and taking its display name from DBBarrierFilter, so that database must be
 * loaded first for the names to resolve. GetCodeFromPos and GetNameFromPos read only this cache,
 * by 1-based position. Position, the range properties and the rotate methods call the device on
 * every use. Regist and RegistAll write codes back to the wheel, one slot at a time or as one
 * block.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    // バリアフィルタホイールクラス
    class BarrierFilterWheel : AccessoryBase
    {
        /// <summary>
        /// Filled by ReadBarrierWheel, where entry k-1 holds wheel position k, so the list index is
        /// the position minus one.
        /// </summary>
        private List<Item> poWheelList = new List<Item>();


        // シングルトン
        static readonly BarrierFilterWheel poInstance = new BarrierFilterWheel();

        // コンストラクタ
        public BarrierFilterWheel()
        {
        }

        // 装着状態
        public bool IsMounted
        {
            get
            {
                // Mount state comes from the system settings, looked up by the barrier filter's
                // accessory name, and is not read from the wheel.
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.BarrierFilter]);
            }
        }

        // 現在ポジション
        public int Position
        {
            get
            {
                int currentPos;

                // The value written to currentPos is returned on either result code; the outcome
                // shows only in the log.
                var ret = SolreZoControl.GetBAFilterPos(out currentPos);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetBAFilterPos Position:" + currentPos);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetBAFilterPos Result:" + ret);
                }

                return currentPos;
            }
            set
            {
                // Absolute move: the value goes to the device without being checked against
                // RangePhysLower or RangePhysUpper.
                var ret = SolreZoControl.SetBAFilterPos(value);

                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetBAFilterPos Result:" + ret + " Value:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetBAFilterPos Value:" + value);
                }
            }
        }

        // ポジション
        // 上限
        public int RangePhysUpper
        {
            get
            {
                int upper;
                int lower;

                // Each read of this property queries the device for both limits and keeps only the
                // upper one. ReadBarrierWheel, Regist and RegistAll use it as the number of
                // positions.
                var ret = SolreZoControl.GetBAFilterWheelRangePhys(out lower, out upper);

                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetBAFilterWheelRangePhys Lower:" + lower + " Upper:" + upper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetBAFilterWheelRangePhys Result:" + ret);
                }

                return upper;
            }
        }

        // 下限
        public int RangePhysLower
        {
            get
            {
                int upper;
                int lower;

                // Makes the same device query as RangePhysUpper but returns the lower limit.
                var ret = SolreZoControl.GetBAFilterWheelRangePhys(out lower, out upper);

                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetBAFilterWheelRangePhys Lower:" + lower + " Upper:" + upper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetBAFilterWheelRangePhys Result:" + ret);
                }

                return lower;
            }
        }

        // シングルトンインスタンス
        public static BarrierFilterWheel Instance
        {
            get { return poInstance; }
        }

        // アクセサリ状態取得
        public void GetStatus()
        {
            ReadBarrierWheel();
        }

        public List<Item> GetList()
        {
            // Returns a new list, so callers can add or remove entries without changing the cache.
            List<Item> opList = new List<Item>(poWheelList);
            return opList;
        }

        // コード取得
        public int GetCodeFromPos(int Position)
        {
            // Positions are 1-based. With six cached entries, positions 0 and 7 give -1, and
            // position 3 returns the code at index 2.
            if ((poWheelList.Count < Position) || (Position < 1))
            {
                return -1;
            }

            return poWheelList[Position - 1].Code;
        }

        // アイテム名リスト取得
        public string[] GetNameList()
        {
            return WrapperUtil.GetItemNameList(poWheelList);
        }

        // 名称を含めたコンボボックス表示を返す場合
        // 例）0:TL
        public string[] GetNameListWithIndex()
        {
            return WrapperUtil.GetItemNameListWithIndex(poWheelList);
        }

        // アイテム名取得
        public string GetNameFromPos(int Position)
        {
            // Uses the same bounds as GetCodeFromPos, but an out-of-range position gives an empty
            // string.
            if ((poWheelList.Count < Position) || (Position < 1))
            {
                return string.Empty;
            }

            return poWheelList[Position - 1].Name;
        }

        // 時計回りに回転
        public void Clockwise()
        {
            // Steps the wheel one position from wherever it is now; CounterClockwise passes -1
            // instead.
            var ret = SolreZoControl.SetRelativeBAFilterPos(1);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRelativeBAFilterPos Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRelativeBAFilterPos Result:" + ret);
            }
        }

        // 反時計回り回転
        public void CounterClockwise()
        {
            var ret = SolreZoControl.SetRelativeBAFilterPos(-1);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRelativeBAFilterPos Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRelativeBAFilterPos Result:" + ret);
            }
        }

        private void ReadBarrierWheel()
        {
            int code;

            // The upper physical limit serves as the slot count, so slots 1 through that limit are
            // read. A limit below 1 leaves the list empty.
            int itemMaxCount = RangePhysUpper;

            // Clearing first makes a repeated GetStatus replace the cache rather than append to
            // it.
            poWheelList.Clear();
            for (int itemNum = 1; itemNum <= itemMaxCount; itemNum++)
            {
                var ret = SolreZoControl.GetBarrierFilter(itemNum, out code);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetBarrierFilter Result:" + ret + " Code:" + code);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetBarrierFilter Result:" + ret);
                }

                // The name lookup runs even when GetBarrierFilter failed, using whatever code came
                // back.
                var Name = DBBarrierFilter.Instance.GetName(code);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetBarrierFilter Name:" + Name);

                // Here the Item index is the 1-based slot number, whereas DBBarrierFilter numbers
                // its entries from 0.
                Item itemData = new Item(itemNum, code, Name);

                poWheelList.Add(itemData);
            }
        }

        public bool Regist(List<Item> aiInfo)
        {
            // Slot 1 is skipped. Slots 2 through RangePhysUpper take aiInfo[slot - 1].Code, so
            // aiInfo is indexed like the cache: with an upper limit of 6, list entries 1 to 5 go
            // to slots 2 to 6 and entry 0 is never sent. result stays true only if every write
            // succeeds; a failed slot is logged and the loop moves on.
            var result = true;

            // TLは登録しない
            for (int upper = RangePhysUpper, i = 2; i <= upper; i++)
            {
                // コードをセットする
                var ret = SolreZoControl.SetBarrierFilter(i, aiInfo[i - 1].Code);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetBarrierFilter Result:" + ret + " Code:" + aiInfo[i - 1].Code + " Name:" + aiInfo[i - 1].Name);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "SetBarrierFilter Result:" + ret + " Code:" + aiInfo[i - 1].Code + " Name:" + aiInfo[i - 1].Name);
                    result = false;
                }
            }

            return result;
        }
        public bool RegistAll(List<Item> aiInfo)
        {
            var result = true;
            // aiInfo must hold at least RangePhysUpper entries. Its first that many codes are sent
            // in order as one block.
            int num = RangePhysUpper;
            int[] code = new int[num];

            for (int i = 0; i < num; i++)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Pos:" + i + " Code:" + aiInfo[i].Code);
                code[i] = aiInfo[i].Code;
            }
            // Allocates an unmanaged block of num ints, at 4 bytes each (24 bytes for six slots),
            // to hold a copy of the codes for the native call. Because code[0] is read, num has to
            // be at least 1.
            IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(code[0]) * num);
            Marshal.Copy(code, 0, intPtr, num);
            // Sends the count together with the pointer, so the whole wheel is set in one call,
            // including slot 1, which Regist leaves out.
            var ret = SolreZoControl.SetBAFLCube(num, intPtr);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetBAFLCube Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetBAFLCube Result:" + ret);
                result = false;
            }

            return result;
        }
    }
}
