/*
 * Keeps one shared cache of the dichroic mirror list read through SolreZoControl and writes
 * user-defined names back to it. GetDBData rebuilds two parallel lists, Item records and their
 * names, from the reported count. GetCustomDBdata then replaces the names of the last ten entries
 * with user slots 1 to 10, so a load of at least ten entries must come first. Regist writes the
 * last ten names of a caller's list to those same slots.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// DBからダイクロの情報を取得する機能をカプセル化するクラス
    /// </summary>
    internal class DBDichroicMirror : AccessoryBase
    {
        /// <summary>
        /// Returns the single instance created by the static readonly field below, so every caller
        /// shares one cache.
        /// </summary>
        internal static DBDichroicMirror Instance
        {
            get { return poInstance; }
        }
        public List<Item> GetSystemList()
        {
            return new List<Item>(poDBList);
        }
        public string GetName(int Code)
        {
            return WrapperUtil.GetItemName(poDBList, Code);
        }
        
        /// <summary>
        /// Builds a new string array in load order, so position n matches poDBList[n]; editing the
        /// array does not change the cache.
        /// </summary>
        public string[] GetNameList()
        {
            return (string[])poNameList.ToArray(typeof(string));
        }
        public void GetDBData()
        {
            ReadList();
        }
        /// <summary>
        /// This only overwrites entries that are already loaded. GetDBData must have loaded ten or
        /// more items first, otherwise ReadCustom computes a negative index.
        /// </summary>
        public void GetCustomDBdata()
        {
            ReadCustom();
        }

        /// <summary>
        /// The name list is parallel to poDBList, so this is also the Item position. It returns -1
        /// for an unknown name and the first position when a name repeats.
        /// </summary>
        public int GetIndex(string Name)
        {
            return poNameList.IndexOf(Name);
        }
        private void ReadList()
        {
            poDBList.Clear();
            poNameList.Clear();

            int itemCount;         // 有効データ件数
            int ret = TorraTix.Common.SolreZoControl.GetDMirrorCount(out itemCount);      // 有効データ件数取得
            
            if(ret == 0)
            {
                //正常
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetDMirrorCount itemCount:" + itemCount.ToString() + " Result:" + ret.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetDMirrorCount itemCount:" + itemCount.ToString() + " Result:" + ret.ToString());
                // Both lists were cleared above, so a failed count leaves the cache empty rather
                // than stale.
                return;
            }
                string strDichro;      // ダイクロ名
                for (int i = 0; i < itemCount; i++)
            {
                    // Reset for each entry so a failed query stores an empty name instead of the
                    // previous one. The entry is still added below, which keeps both lists aligned
                    // with i.
                    strDichro = string.Empty;       // 結果格納用
                    int dichroCode;           // ダイクロコード
                    StringBuilder buf=new StringBuilder(16); // 名称取得用

                    buf.Length = 0;

                    ret = TorraTix.Common.SolreZoControl.GetDMirrorList(i, 16, buf, out dichroCode);     // ダイクロ名称を取得
                    if(ret == 0)
                    {
                        //成功
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetDMirrorList Data:" + buf.ToString() + " Result:" + ret.ToString());
                        strDichro = buf.ToString();
                    }
                    else
                    {
                        //失敗
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetDMirrorList Result:" + ret.ToString());
                    }
                    Item item = new Item(i, dichroCode, strDichro);
                    poDBList.Add(item);
                    poNameList.Add(strDichro);

            }
        }

        /// <summary>
        /// ダイクロの名称を登録する
        /// </summary>
        /// <param name="aiInfo">ダイクロのリスト、末尾の10件を登録する</param>
        public unsafe bool Regist(List<Item> aiInfo)
        {
            bool bResult = true;

            // Walks the caller's list backwards, pairing items with slots 10 down to 1: with 25
            // items, aiInfo[24] goes to slot 10 and aiInfo[15] to slot 1. With fewer than ten
            // items, i goes negative and the indexer throws.
            for (int i = aiInfo.Count - 1, intIndex = 10;
                i >= aiInfo.Count - 10; i--, intIndex--)
            {
                // Names shorter than 16 characters are padded with NUL to 16. The array is pinned
                // so the pointer stays valid during the native call in this block.
                fixed (char* p = aiInfo[i].Name.PadRight(16, '\0').ToCharArray())
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetCustomDMirror Index:" + aiInfo[i].Index.ToString() + " Code:" + aiInfo[i].Code.ToString() + " Name:" + aiInfo[i].Name);

                    int intResult = TorraTix.Common.SolreZoControl.SetCustomDMirror(intIndex, 16, p);
                    
                    if(intResult == 0)
                    {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetCustomDMirror Index:" + aiInfo[i].Index.ToString() + " Code:" + aiInfo[i].Code.ToString() + " Result:" + intResult.ToString());
                    }
                    else
                    {
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetCustomDMirror Index:" + aiInfo[i].Index.ToString() + " Code:" + aiInfo[i].Code.ToString() + " Result:" + intResult.ToString());
                        // A failed slot makes the result false, but the remaining slots are still
                        // written.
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
        private static readonly DBDichroicMirror poInstance = new DBDichroicMirror();

        // 外部からのインスタンス生成は禁止
        private DBDichroicMirror()
        {
        }

        #endregion

        private void ReadCustom()
        {
            StringBuilder sbResult = new StringBuilder(16);           // 結果格納用
            // Slot i maps to cache position Count-10+i-1: with 30 entries, slot 1 updates index 20
            // and slot 10 updates index 29.
            for (int i = 1; i <= 10; i++)
            {
                sbResult.Length = 0;
                int ret = TorraTix.Common.SolreZoControl.GetCustomDMirror(i, 16, sbResult);    // ダイクロ名称を取得
                if (ret == 0)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetCustomDMirror strData:" + sbResult.ToString() + " Result:" + ret.ToString());
                    // Both lists change at the same index so they stay in step; a failed slot
                    // keeps the name from ReadList.
                    poDBList[poDBList.Count - 10 + i - 1].Name = sbResult.ToString();
                    poNameList[poNameList.Count - 10 + i - 1] = sbResult.ToString();
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetCustomDMirror Result:" + ret.ToString());
                    sbResult.Append("-------");
                }
            }
           
        }
    }
}
