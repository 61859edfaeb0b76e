/*
 * Keeps one shared cache of the excitation filter list read through SolreZoControl and writes
 * user-defined names back. GetDBData rebuilds an Item list and a matching name list from the
 * reported count, skipping any index whose query fails. GetCustomDBdata then replaces the names of
 * the last ten cached entries with user slots 1 to 10, so a load of ten or more entries must come
 * first. Regist writes the last ten names of a caller's list into those same slots.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// DBから励起フィルタの情報を取得する機能をカプセル化するクラス
    /// </summary>
    internal class DBExciterFilter
    {
        /// <summary>
        /// Singleton実装
        /// </summary>
        public static DBExciterFilter Instance
        {
            // The single instance from the static readonly field; every caller works on the same
            // lists.
            get { return poInstance; }
        }

        public string[] GetNameList()
        {
            return (string[])poNameList.ToArray(typeof(string));
        }

        public void GetDBData()
        {
            ReadList();
        }
        /// <summary>
        /// Overwrites entries counted from the end of the cache, so call it only after GetDBData
        /// has loaded at least ten items.
        /// </summary>
        public void GetCustomDBdata()
        {
            ReadCustom();
        }
        public List<Item> GetSystemList()
        {
            return new List<Item>(poDBList);
        }

        public string GetName(int Code)
        {
            return WrapperUtil.GetItemName(poDBList, Code);
        }

        public int GetIndex(string Name)
        {
            // Returns -1 for an unknown name and the first position when a name occurs twice.
            return poNameList.IndexOf(Name);
        }

        /// <summary>
        /// 励起フィルタの名称を登録する
        /// </summary>
        /// <param name="aiInfo">励起フィルタのリスト、末尾の10件を登録する</param>
        public unsafe bool Regist(List<Item> aiInfo)
        {
            bool bResult = true;

            // Slot 10 receives the last item and slot 1 the tenth from last: with 12 items,
            // aiInfo[11] goes to slot 10 and aiInfo[2] to slot 1. Lists under ten items make the
            // indexer throw.
            for (int i = aiInfo.Count - 1, intIndex = 10;
                i >= aiInfo.Count - 10; i--, intIndex--)
            {
                // Shorter names are NUL-padded to 16 characters, and the array is pinned for the
                // duration of the native call.
                fixed (char* p = aiInfo[i].Name.PadRight(16, '\0').ToCharArray())
                {
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.DebugSentence, "SetCustomEXFilter Index:" + intIndex.ToString() + " Code:" + aiInfo[i].Code.ToString() + " Name:" + aiInfo[i].Name);
                    int intResult = TorraTix.Common.SolreZoControl.SetCustomEXFilter(intIndex, 16, p);
                    if(intResult == 0)
                    {
                        TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.DebugSentence, "SetCustomEXFilter Index:" + aiInfo[i].Index.ToString() + " Code:" + aiInfo[i].Code.ToString() + " Result:" + intResult.ToString());

                    }
                    else
                    {
                        TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, "SetCustomEXFilter Index:" + aiInfo[i].Index.ToString() + " Code:" + aiInfo[i].Code.ToString() + " Result:" + intResult.ToString());
                        // One failure makes the method return false, while the loop still writes
                        // the other slots.
                        bResult = false;
                    }
                }
            }

            return bResult;
        }
        private ArrayList poNameList = new ArrayList();
        private List<Item> poDBList = new List<Item>();

        #region Singleton
        // static領域
        private static readonly DBExciterFilter poInstance = new DBExciterFilter();

        // 外部からのインスタンス生成は禁止
        private DBExciterFilter()
        {
        }

        #endregion

        private void ReadList()
        {
            poDBList.Clear();
            poNameList.Clear();

            int iCountEffectiveData = 0;

            //有効データ件数を取得
            int ret = TorraTix.Common.SolreZoControl.GetEXFilterCount(out iCountEffectiveData);
            if (ret != 0)
            {
                TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, "GetEXFilterCount itemCount:" + iCountEffectiveData.ToString() + " Result:" + ret.ToString());
                // The lists stay cleared after a failed count, so later lookups find no filters.
                return;
            }
            else
            {
                TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.DebugSentence, "GetEXFilterCount itemCount:" + iCountEffectiveData.ToString() + " Result:" + ret.ToString());
            }

            StringBuilder buf = new StringBuilder(16);
            //有効データ件数分のデータを取得
            for (int i = 0; i < iCountEffectiveData; i++)
            {
                int iCode = 0;

                // One buffer is reused across iterations; clearing it keeps the previous entry's
                // text out of this one.
                buf.Length = 0;

                ret = TorraTix.Common.SolreZoControl.GetEXFilterList(i, 16, buf, out iCode);
                if (ret == 0)
                {
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.DebugSentence, "GetEXFilterList Data:" + buf.ToString() + " Code:" + iCode.ToString() + " Result:" + ret.ToString());
                    // Only successful queries are stored, so the lists can be shorter than the
                    // reported count. Item.Index keeps the device index i, which can then differ
                    // from the list position.
                    Item dbData = new Item(i, iCode, buf.ToString());
                    poDBList.Add(dbData);
                    poNameList.Add(buf.ToString());
                }
                else
                {
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, "GetEXFilterList Result:" + ret.ToString());
                }
            }            
        }

        private void ReadCustom()
        {
            StringBuilder sbResult = new StringBuilder(16);           // 結果格納用
            // Slot i maps to cache position Count-10+i-1: with 15 cached entries, slot 1 is
            // position 5 and slot 10 is position 14.
            for (int i = 1; i <= 10; i++)
            {
                sbResult.Length = 0;
                int ret = TorraTix.Common.SolreZoControl.GetCustomEXFilter(i, 16, sbResult);    // 励起フィルタ名称を取得
                if (ret == 0)
                {
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.DebugSentence, "GetCustomEXFilter strData:" + sbResult.ToString() + " Result:" + ret.ToString());
                    poDBList[poDBList.Count - 10 + i - 1].Name = sbResult.ToString();
                    // The name list is updated at the same position, so GetIndex and GetNameList
                    // show the custom names. A failed slot leaves the loaded name in place.
                    poNameList[poNameList.Count - 10 + i - 1] = sbResult.ToString();
                }
                else
                {
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, "GetCustomEXFilter Result:" + ret.ToString());
                    sbResult.Append("-------");
                }
            }
        }
    }
}
