/*
 * Drives the excitation filter wheel through SolreZoControl: it reads and sets the absolute slot,
 * steps one slot either way, reads the physical slot range, and writes the filter codes for all
 * slots in one call. GetStatus builds poWheelList by querying each slot's filter code and
 * resolving its name through DBExciterFilter. GetList, GetNameListWithIndex and GetNameFromPos
 * only read that cached list, so they return nothing useful until GetStatus has run. Each hardware
 * call logs a debug line on success and an error line otherwise. Only RegistAll reports a failed
 * result to its caller, by returning false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    // 励起フィルタホイールクラス
    class ExciterFilterWheel : AccessoryBase
    {
        /// <summary>
        /// One Item per wheel slot, with slot 1 at index 0. ReadExciterWheel is the only member
        /// that fills it.
        /// </summary>
        private List<Item> poWheelList = new List<Item>();


        // シングルトン
        static readonly ExciterFilterWheel poInstance = new ExciterFilterWheel();

        // コンストラクタ
        public ExciterFilterWheel()
        {
        }

        // 装着状態
        public bool IsMounted
        {
            get
            {
                return SystemSetting.Instance.GetMountStatus(SystemSetting.AccessoryName[(int)SystemSetting.AccessoryItem.ExciterFilter]);
            }
        }

        // 現在ポジション
        public int Position
        {
            get
            {
                int currentPos;

                // On a failed result the error is only logged, and currentPos is still returned to
                // the caller.
                var ret = SolreZoControl.GetEXFilterPos(out currentPos);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetEXFilterPos Position:" + currentPos);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetEXFilterPos Result:" + ret);
                }

                return currentPos;
            }
            set
            {
                // The caller is not told whether the move succeeded; the result only reaches the
                // log.
                var ret = SolreZoControl.SetEXFilterPos(value);

                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetEXFilterPos Result:" + ret + " Value:" + value);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetEXFilterPos Value:" + value);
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

                // RangePhysUpper and RangePhysLower each make their own hardware call, so reading
                // both makes two calls.
                var ret = SolreZoControl.GetEXFilterWheelRangePhys(out lower, out upper);

                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetEXFilterWheelRangePhys Lower:" + lower + " Upper:" + upper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetEXFilterWheelRangePhys Result:" + ret);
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

                var ret = SolreZoControl.GetEXFilterWheelRangePhys(out lower, out upper);

                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetEXFilterWheelRangePhys Lower:" + lower + " Upper:" + upper);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetEXFilterWheelRangePhys Result:" + ret);
                }

                return lower;
            }
        }

        // シングルトンインスタンス
        public static ExciterFilterWheel Instance
        {
            get { return poInstance; }
        }

        // アクセサリ状態取得
        public void GetStatus()
        {
            ReadExciterWheel();
        }

        public List<Item> GetList()
        {
            List<Item> opList = new List<Item>(poWheelList);
            return opList;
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
            // Positions are 1-based. With 6 items, Position 6 maps to index 5, while 0 or 7
            // returns an empty string.
            if ((poWheelList.Count < Position) || (Position < 1))
            {
                return string.Empty;
            }

            return poWheelList[Position - 1].Name;
        }

        // 時計回りに回転
        public void Clockwise()
        {
            // Moves one slot relative to the current position; CounterClockwise passes -1 instead.
            var ret = SolreZoControl.SetRelativeEXFilterPos(1);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRelativeEXFilterPos Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRelativeEXFilterPos Result:" + ret);
            }
        }

        // 反時計回り回転
        public void CounterClockwise()
        {
            var ret = SolreZoControl.SetRelativeEXFilterPos(-1);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetRelativeEXFilterPos Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetRelativeEXFilterPos Result:" + ret);
            }
        }

        private void ReadExciterWheel()
        {
            int code;

            // The slot count is the physical upper bound, and slots are numbered from 1. With an
            // upper bound of 6, slots 1 to 6 are queried.
            int itemMaxCount = RangePhysUpper;

            // Clearing first keeps repeated GetStatus calls from appending a second set of slots.
            poWheelList.Clear();
            for (int itemNum = 1; itemNum <= itemMaxCount; itemNum++)
            {
                // If this call fails, the item is still added with whatever code came back, so the
                // list length stays equal to the upper bound.
                var ret = SolreZoControl.GetExcitationFilter(itemNum, out code);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetExcitationFilter Result:" + ret + " Code:" + code);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetExcitationFilter Result:" + ret);
                }

                // The name comes from DBExciterFilter, so its list must be loaded first or the
                // lookup has no entries to match.
                var Name = DBExciterFilter.Instance.GetName(code);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetExcitationFilter Name:" + Name);

                // The slot number, filter code and resolved name are stored together, in slot
                // order.
                Item itemData = new Item(itemNum, code, Name);

                poWheelList.Add(itemData);
            }
        }

        public bool RegistAll(List<Item> aiInfo)
        {
            var result = true;
            // aiInfo must hold at least RangePhysUpper entries in slot order; with fewer, the list
            // indexer throws. With a count of 0, code[0] on the next allocation throws.
            int num = RangePhysUpper;
            int[] code = new int[num];

            for (int i = 0; i < num; i++)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Pos:" + i + " Code:" + aiInfo[i].Code);
                code[i] = aiInfo[i].Code;
            }
            // The unmanaged buffer holds num ints, for example 6 slots × 4 bytes = 24 bytes, and
            // receives a copy of the code array.
            IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(code[0]) * num);
            Marshal.Copy(code, 0, intPtr, num);
            // The slot count and the buffer pointer are passed together, so the callee reads num
            // codes from the buffer.
            var ret = SolreZoControl.SetEXFLCube(num, intPtr);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetEXFLCube Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetEXFLCube Result:" + ret);
                result = false;
            }

            return result;
        }
    }
}
