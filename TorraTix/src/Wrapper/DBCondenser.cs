/*
 * Loads the condenser module list from the device into a list of Item entries and a parallel list
 * of names, behind a single shared instance. ReadList builds both lists from the module count.
 * ReadCustom then replaces the names of the last ten entries with the custom names, so GetDBData
 * has to be called before GetCustomDBData. Regist writes the names of the last ten entries of a
 * caller's list back to the ten custom slots.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    // コンデンサDBクラス
    class DBCondenser
    {
        // シングルトン
        static readonly DBCondenser poInstance = new DBCondenser();

        public DBCondenser()
        {
        }

        // インスタンスの返却
        public static DBCondenser Instance
        {
            get
            {
                return poInstance;
            }
        }

        private List<Item> poDBList = new List<Item>();
        /// <summary>
        /// Kept in the same order as poDBList, with one name per entry.
        /// </summary>
        private ArrayList poNameList = new ArrayList();

        // DBからデータを取得
        public void GetDBData()
        {
            ReadList();
        }

        // カスタムDBからデータを取得
        public void GetCustomDBData()
        {
            ReadCustom();
        }

        // 取得したDB要素リストを取得
        public List<Item> GetSystemList()
        {
            List<Item> opList = new List<Item>(poDBList);
            return opList;
        }

        // 名前リスト取得
        public string[] GetSystemNameList()
        {
            // Copies the names into a new array, so callers cannot change the cached list through
            // it.
            return (string[])poNameList.ToArray(typeof(string));
        }

        // 指定コードに対応する名前文字列を返却
        public string GetName(int aiCode)
        {
            return WrapperUtil.GetItemName(poDBList, aiCode);
        }

        // レジストリ保存
        public unsafe bool Regist(List<Item> aiInfo)
        {
            var result = true;
            int max = aiInfo.Count - 1;
            // Uses the same mapping as the barrier filter database: with 20 entries, indexes 19
            // down to 10 go to custom slots 10 down to 1. aiInfo needs at least ten entries.
            for(int i = max, j = 10; i > max - 10; i--, j--)
            {
                // Each name is zero-padded to 16 characters and pinned only for the call, and the
                // device is told the buffer holds 16.
                fixed (char* pointer = aiInfo[i].Name.PadRight(16, '\0').ToCharArray())
                {
                    var ret = SolreZoControl.SetCustomCondenser(j, 16, pointer);
                    if (ret == (int)ResultCodes.Success)
                    {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                            "SetCustomCondenser Result:" + ret + " Code:" + aiInfo[i].Code + " Name:" + aiInfo[i].Name);
                    }
                    else
                    {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                            "SetCustomCondenser Result:" + ret + " Code:" + aiInfo[i].Code + " Name:" + aiInfo[i].Name);
                        // Later slots are still written; only the return value reports the
                        // failure.
                        result = false;
                    }
                }
            }

            return result;
        }

        // リストを読み込んでリストに格納
        private void ReadList()
        {
            int itemMaxCount;
            int code;
            var ret = -1;

            poDBList.Clear();
            poNameList.Clear();
            // The lists are cleared first, so a failed count returns with both of them empty.
            ret = SolreZoControl.GetCondenserModuleCount(out itemMaxCount);
            if (ret == (int)ResultCodes.Success)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                    "GetCondenserModuleCount itemCount:" + itemMaxCount + " Result:" + ret);
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, 
                    "GetCondenserModuleCount itemCount:" +itemMaxCount + " Result:" + ret);
                return;
            }

            // The capacity matches the 16-character size passed to the device for each name.
            StringBuilder stringBuilder = new StringBuilder(16);
            for (int item_num = 0; item_num < itemMaxCount; item_num++)
            {
                stringBuilder.Length = 0;
                ret = SolreZoControl.GetCondenserModuleList(item_num, 16, stringBuilder, out code);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, 
                        "GetCondenserModuleList Code:" + code + " strData:" + stringBuilder + " Result:" + ret);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                        "GetCondenserModuleList Result:" + ret);
                    // The dashed placeholder keeps one entry per device index even when a read
                    // fails.
                    stringBuilder.Append("------");
                }
                string Name = (stringBuilder.ToString());
                // The Item index is the 0-based device index used in the list call.
                Item itemData = new Item(item_num, code, Name);
                
                poDBList.Add(itemData);
                poNameList.Add(Name);
            }
        }

        // カスタムデータ取得
        private void ReadCustom()
        {
            StringBuilder stringBuilder = new StringBuilder(16);

            for (int item_num = 1; item_num <= 10; item_num++)
            {
                stringBuilder.Length = 0;
                var ret = SolreZoControl.GetCustomCondenser(item_num, 16, stringBuilder);
                if (ret == (int)ResultCodes.Success)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetCustomCondenser strData:" + stringBuilder + " Result:" + ret);
                    // Custom slot k maps to position Count - 10 + k - 1, so with 20 entries slot 1
                    // renames index 10. At least ten entries must already be loaded.
                    poDBList[poDBList.Count - 10 + item_num - 1].Name = stringBuilder.ToString();
                    poNameList[poNameList.Count - 10 + item_num - 1] = stringBuilder.ToString();
                }
                else
                {
                    // The entry keeps the name that ReadList read.
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetCustomCondenser Result:" + ret);
                    stringBuilder.Append("-------");
                }
            }
        }
    }
}
