/*
 * Loads the barrier filter database from the device into two parallel lists behind a single shared
 * instance: one of Item entries and one of names in the same order. GetDBData must run before
 * GetCustomDBData, because the custom read renames the last ten entries of the list that the first
 * one builds. Regist writes names back to those same ten custom slots. Lookups by code or name
 * read only the cached lists.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    // バリアフィルタDBクラス
    class DBBarrierFilter
    {
        // シングルトン
        static readonly DBBarrierFilter poInstance = new DBBarrierFilter();

        private DBBarrierFilter() { }

        // DBからデータを取得し管理しておく
        public void GetDBData()
        {
            ReadList();
        }

        // カスタムDBからデータを取得し管理しておく
        public void GetCustomDBData()
        {
            ReadCustom();
        }

        // インスタンスの返却
        internal static DBBarrierFilter Instance
        {
            get
            {
                return poInstance;
            }
        }

        private List<Item> poDBList = new List<Item>();
        /// <summary>
        /// Runs parallel to poDBList: position n holds the name of entry n, which GetIndex relies
        /// on.
        /// </summary>
        private ArrayList poNameList = new ArrayList();

        // 取得したDB要素リストを取得
        // DBから取得して管理しているので、要素指定しないときはコレを使用してください。
        public List<Item> GetSystemList()
        {
            List<Item> opList = new List<Item>(poDBList);
            return opList;
        }

        // 名前リスト取得
        public string[] GetNameList()
        {
            return (string[])poNameList.ToArray(typeof(string));
        }

        // 指定コードから名前文字列を返却
        public string GetName(int Code)
        {
            return WrapperUtil.GetItemName(poDBList, Code);
        }

        // 文字列から要素位置を取得
        public int GetIndex(string Name)
        {
            // Returns -1 when no entry has exactly this name.
            return poNameList.IndexOf(Name);
        }

        // リストを読み込んでリストに格納
        private void ReadList()
        {
            int itemMaxCount;
            int code;
            var ret = -1;

            // Both lists are cleared before the count is read, so a failed count leaves them
            // empty.
            poDBList.Clear();
            poNameList.Clear();
            ret = SolreZoControl.GetBAFilterCount(out itemMaxCount);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                    "GetBAFilterCount itemCount:" + itemMaxCount + " Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                    "GetBAFilterCount itemCount:" + itemMaxCount + " Result:" + ret);
                return;
            }

            // The capacity matches the 16-character buffer size passed to the device on each call.
            StringBuilder stringBuilder = new StringBuilder(16);
            for (int item_num = 0; item_num < itemMaxCount; item_num++)
            {
                // Reset so that each entry starts from an empty buffer rather than the previous
                // name.
                stringBuilder.Length = 0;
                ret = SolreZoControl.GetBAFilterList(item_num, 16, stringBuilder, out code);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetBAFilterList strData:" + stringBuilder + " Code:" + code + " Result:" + ret);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetBAFilterList Result:" + ret);
                    // A failed entry is still added, with a dashed placeholder name, so list
                    // positions stay aligned with device indexes.
                    stringBuilder.Append("------");
                }
                string Name = (stringBuilder.ToString());
                // Entries are numbered from 0, the same index that was passed to GetBAFilterList.
                Item itemData = new Item(item_num, code, Name);
                
                poDBList.Add(itemData);
                poNameList.Add(Name);
            }
        }

        // レジストリ保存
        public unsafe bool Regist(List<Item> aiInfo)
        {
            var result = true;
            int max = aiInfo.Count - 1;
            // The last ten entries of aiInfo go to custom slots 10 down to 1. With 25 entries,
            // index 24 goes to slot 10 and index 15 to slot 1. aiInfo needs at least ten entries.
            for (int i = max, j = 10; i > max - 10; i--, j--)
            {
                // The name is zero-padded to 16 chars and pinned only for the call; the driver is
                // told the buffer is 16 chars.
                fixed (char* pointer = aiInfo[i].Name.PadRight(16, '\0').ToCharArray())
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "SetCustomBAFilter Index:" + j + " Code:" + aiInfo[i].Code + " Name:" + aiInfo[i].Name);
                    var ret = SolreZoControl.SetCustomBAFilter(j, 16, pointer);
                    if (ret == (int)ResultCodes.Success)
                    {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                            "SetCustomBAFilter Index:" + aiInfo[i].Index + " Code:" + aiInfo[i].Code + " Result:" + ret);
                    }
                    else
                    {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                            "SetCustomBAFilter Index:" + aiInfo[i].Index + " Code:" + aiInfo[i].Code + " Result:" + ret);
                        // The remaining slots are still written after a failure; only the return
                        // value records it.
                        result = false;
                    }
                }
            }

            return result;
        }

        // カスタムDBデータ取得
        private void ReadCustom()
        {
            StringBuilder stringBuilder = new StringBuilder(16);
           
            // Custom slot k renames list position Count - 10 + k - 1, matching Regist. With 25
            // entries, slot 1 updates index 15 and slot 10 updates index 24. The lists need at
            // least ten entries, so ReadList must already have filled them.
            for (int item_num = 1; item_num <= 10; item_num++)
            {
                stringBuilder.Length = 0;
                var ret = SolreZoControl.GetCustomBAFilter(item_num, 16, stringBuilder);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetCustomBAFilter strData:" + stringBuilder + " Result:" + ret);
                    poDBList[poDBList.Count - 10 + item_num - 1].Name = stringBuilder.ToString();
                    poNameList[poNameList.Count - 10 + item_num - 1] = stringBuilder.ToString();
                }
                else
                {
                    // On failure the entry keeps the name that ReadList gave it.
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetCustomBAFilter Result:" + ret);
                }
            }
        }
    }
}
