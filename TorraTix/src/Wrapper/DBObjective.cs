/*
 * Caches objective-lens data read through SolreZoControl. It holds five lookup lists (series,
 * type, method, magnification and WD series) and a list of ObjectInfo entries in one shared
 * instance. GetDBData clears and refills all of them. GetCustomDBData then overwrites the last ten
 * cached entries with the ten custom slots, so GetDBData must have run first and left at least ten
 * entries. MakeList stores each lookup name at the position equal to its index, which lets
 * MakeObjectiveName use the integer indices in ObjectInfo directly as list positions. Regist
 * writes the last ten entries of a caller's list back to those same ten custom slots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// Objective更新クラス
    /// </summary>
    class DBObjective
    {
        /// <summary>
        /// 対物レンズのKind
        /// </summary>
        private enum Kinds
        {
            /// <summary>
            /// MakeList has a case only for Series, Type, Method, Mag and WDSeries. Name, WD or NA
            /// reach its default branch, which adds nothing to the target list.
            /// </summary>
            Name,
            Series,
            Type,
            Method,
            Mag,
            WD,
            WDSeries,
            NA,
        }

        /// <summary>
        /// 自身のインスタンス
        /// </summary>
        private static readonly DBObjective poInstance = new DBObjective();

        /// <summary>
        /// インスタンスを取得する
        /// </summary>
        public static DBObjective Instance
        {
            // The single instance is created once and returned to every caller, so all the lists
            // below are state shared by everyone who uses this class.
            get
            {
                return poInstance;
            }
        }

        /// <summary>
        /// 対物レンズ情報リスト
        /// </summary>
        private List<ObjectInfo> poDBObjectList = new List<ObjectInfo>();

        /// <summary>
        /// シリーズ情報リスト
        /// </summary>
        private List<Item> poSeriesList = new List<Item>();

        /// <summary>
        /// タイプ情報リスト
        /// </summary>
        private List<Item> poTypeList = new List<Item>();

        /// <summary>
        /// メソッド情報リスト
        /// </summary>
        private List<Item> poMethodList = new List<Item>();

        /// <summary>
        /// 倍率情報リスト
        /// </summary>
        private List<Item> poMagList = new List<Item>();

        /// <summary>
        /// WDシリーズ情報リスト
        /// </summary>
        private List<Item> poWDSeriesList = new List<Item>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DBObjective()
        {

        }

        /// <summary>
        /// DBから情報を取得する
        /// </summary>
        public void GetDBData()
        {
            //対物レンズ情報取得
            ReadSeriesList();

            // Each Read*List call clears and refills only its own list, so these lookup reads do
            // not depend on one another's results.
            ReadTypeList();

            ReadMethodList();

            ReadMagList();

            ReadWDSeriesList();

            // ReadObjectiveData only touches poDBObjectList. MakeObjectiveName later indexes the
            // lookup lists with the indices stored here, so both must be loaded before names are
            // built.
            ReadObjectiveData();
        }

        /// <summary>
        /// DBから情報を取得する
        /// </summary>
        public void GetCustomDBData()
        {
            //カスタムObjective情報取得
            ReadCustom();
        }

        /// <summary>
        /// 対物レンズ情報を取得する
        /// </summary>
        /// <returns>対物レンズ情報</returns>
        public List<ObjectInfo> GetObjectiveList()
        {
            // Callers get a new list, so adding or removing entries leaves the cache alone. The
            // ObjectInfo objects in it are the same instances as in the cache, so changing their
            // fields changes the cached data too.
            return new List<ObjectInfo>(poDBObjectList);
        }

        /// <summary>
        /// 対物レンズの位置に対する名前を取得する
        /// </summary>
        /// <param name="Code">対物レンズの位置</param>
        /// <returns>対物レンズの名称。存在しない場合にはブランクが返却される</returns>
        public string GetName(int Code)
        {
            // Find returns the first entry with this code. An entry with the same code further
            // down is never returned.
            var result = this.poDBObjectList.Find(obj => obj.Code == Code);
            if (result != null) return result.Name;

            return "";
        }

        /// <summary>
        /// シリーズ情報一覧を取得する
        /// </summary>
        /// <returns>シリーズ情報</returns>
        public string[] GetSeriesList()
        {
            return WrapperUtil.GetItemNameList(this.poSeriesList);
        }

        /// <summary>
        /// 対物レンズの位置に対する説明を取得する
        /// </summary>
        /// <param name="Code">対物レンズの位置</param>
        /// <returns>対物レンズの説明。存在しない場合にはブランクが返却される</returns>
        public string GetDescription(int Code)
        {
            // Same lookup as GetName. Entries moved into a custom code in ReadObjectiveData keep
            // the description read for them, and ReadCustom never changes Description.
            var result = this.poDBObjectList.Find(obj => obj.Code == Code);
            if (result != null) return result.Description;

            return "";
        }

        /// <summary>
        /// 対物レンズ名を作成する
        /// </summary>
        /// <param name="Code">対物レンズコード</param>
        /// <returns>対物レンズ名(自動生成)</returns>
        public string MakeObjectiveName(int Code)
        {
            string Name = "";

            // A code that is not in the cache yields the dash placeholder, not an empty string.
            ObjectInfo info = this.poDBObjectList.Find(obj => obj.Code == Code);
            if (info == null)
            {
                Name = "------------";
            }
            else
            {
                // A category whose index is 0 is skipped. Any other index is used directly as a
                // list position, which works because MakeList puts item i at position i; it must
                // stay below that list's count or the indexer throws. Example: SeriesIndex 2 named
                // "S", MagIndex 3 named "10", all other indices 0, gives "S 10x " with a trailing
                // space.
                if (info.SeriesIndex != 0) Name += this.poSeriesList[info.SeriesIndex].Name + " ";
                if (info.MagIndex != 0) Name += this.poMagList[info.MagIndex].Name + "x ";
                if (info.TypeIndex != 0) Name += this.poTypeList[info.TypeIndex].Name + " ";
                if (info.MethodIndex != 0) Name += this.poMethodList[info.MethodIndex].Name + " ";
                if (info.WDSeriesIndex != 0) Name += this.poWDSeriesList[info.WDSeriesIndex].Name + " ";

                // When every index is 0 nothing was appended, so the same placeholder as for an
                // unknown code is returned.
                if (Name.Length == 0) Name += "------------";
            }

            return Name;
        }

        /// <summary>
        /// タイプ情報一覧を取得する
        /// </summary>
        /// <returns>タイプ情報</returns>
        public string[] GetTypeList()
        {
            return WrapperUtil.GetItemNameList(this.poTypeList);
        }

        /// <summary>
        /// メソッド情報一覧を取得する
        /// </summary>
        /// <returns>メソッド情報</returns>
        public string[] GetMethodList()
        {
            return WrapperUtil.GetItemNameList(this.poMethodList);
        }

        /// <summary>
        /// 倍率情報一覧を取得する
        /// </summary>
        /// <returns>倍率情報</returns>
        public string[] GetMagList()
        {
            return WrapperUtil.GetItemNameList(this.poMagList);
        }

        /// <summary>
        /// WDシリーズ情報一覧を取得する
        /// </summary>
        /// <returns>WDシリーズ情報</returns>
        public string[] GetWDSeriesList()
        {
            return WrapperUtil.GetItemNameList(this.poWDSeriesList);
        }

        /// <summary>
        /// シリーズ情報のコードからIndexを取得する
        /// </summary>
        /// <param name="astrSeries">シリーズ情報のコード</param>
        /// <returns>シリーズ情報のIndex</returns>
        public int GetSeriesIndex(string astrSeries)
        {
            // Matching rules and the not-found result come from WrapperUtil.GetItemIndex. The
            // type, method, magnification and WD series lookups below follow the same pattern with
            // their own lists.
            return WrapperUtil.GetItemIndex(this.poSeriesList, astrSeries);
        }

        /// <summary>
        /// シリーズ情報のIndexから名前を取得する
        /// </summary>
        /// <param name="aiIndex">シリーズ情報のIndex</param>
        /// <returns>シリーズ情報の名前</returns>
        public string GetSeriesName(int aiIndex)
        {
            return WrapperUtil.GetItemName(this.poSeriesList, aiIndex);
        }

        /// <summary>
        /// タイプ情報のコードからIndexを取得する
        /// </summary>
        /// <param name="astrType">タイプ情報のコード</param>
        /// <returns>タイプ情報のIndex</returns>
        public int GetTypeIndex(string astrType)
        {
            return WrapperUtil.GetItemIndex(this.poTypeList, astrType);
        }

        /// <summary>
        /// タイプ情報のIndexから名前を取得する
        /// </summary>
        /// <param name="aiIndex">タイプ情報のIndex</param>
        /// <returns>タイプ情報の名前</returns>
        public string GetTypeName(int aiIndex)
        {
            return WrapperUtil.GetItemName(this.poTypeList, aiIndex);
        }

        /// <summary>
        /// シリーズで絞り込んだ対物レンズ情報を取得する
        /// </summary>
        /// <param name="serieseIndex">シリーズインデックス</param>
        /// <returns>シリーズが一致する対物レンズ情報</returns>
        public List<ObjectInfo> GetNosepieceItemsMaskSeries(int serieseIndex)
        {
            // The raw SeriesIndex is compared. Entries that ReadObjectiveData moved into the
            // custom range have SeriesIndex forced to 4, so they appear only when 4 is passed. No
            // match returns an empty list, not null.
            return poDBObjectList.FindAll(objInfo => objInfo.SeriesIndex == serieseIndex);
        }

        /// <summary>
        /// メソッド情報のコードからIndexを取得する
        /// </summary>
        /// <param name="astrName">メソッド情報のコード</param>
        /// <returns>メソッド情報のIndex</returns>
        public int GetMethodIndex(string astrName)
        {
            return WrapperUtil.GetItemIndex(this.poMethodList, astrName);
        }

        /// <summary>
        /// メソッド情報のIndexから名前を取得する
        /// </summary>
        /// <param name="aiIndex">メソッド情報のIndex</param>
        /// <returns>メソッド情報の名前</returns>
        public string GetMethodName(int aiIndex)
        {
            return WrapperUtil.GetItemName(this.poMethodList, aiIndex);
        }

        /// <summary>
        /// 倍率情報のコードからIndexを取得する
        /// </summary>
        /// <param name="astrName">倍率情報のコード</param>
        /// <returns>倍率情報のIndex</returns>
        public int GetMagIndex(string astrName)
        {
            return WrapperUtil.GetItemIndex(this.poMagList, astrName);
        }

        /// <summary>
        /// 倍率情報のIndexから名前を取得する
        /// </summary>
        /// <param name="aiIndex">倍率情報のIndex</param>
        /// <returns>倍率情報の名前</returns>
        public string GetMagName(int aiIndex)
        {
            return WrapperUtil.GetItemName(this.poMagList, aiIndex);
        }

        /// <summary>
        /// WDシリーズ情報のコードからIndexを取得する
        /// </summary>
        /// <param name="astrName">WDシリーズ情報のコード</param>
        /// <returns>WDシリーズ情報のIndex</returns>
        public int GetWDSeriesIndex(string astrName)
        {
            return WrapperUtil.GetItemIndex(this.poWDSeriesList, astrName);
        }

        /// <summary>
        /// WDシリーズ情報のIndexから名前を取得する
        /// </summary>
        /// <param name="aiIndex">WDシリーズ情報のIndex</param>
        /// <returns>WDシリーズ情報の名前</returns>
        public string GetWDSeriesName(int aiIndex)
        {
            return WrapperUtil.GetItemName(this.poWDSeriesList, aiIndex);
        }

        /// <summary>
        /// カスタムObjectiveの設定を行う
        /// </summary>
        /// <param name="aiInfo">登録情報</param>
        /// <returns>true:成功 false:失敗</returns>
        public bool Regist(ref List<ObjectInfo> aiInfo)
        {
            // lbRet starts true and is only ever set to false. One failed slot makes the whole
            // call return false, but the remaining slots are still written.
            bool lbRet = true;

            //カスタム情報の登録
            for (int i = aiInfo.Count - 1, j = 10; i >= aiInfo.Count - 10; i--, j--)
            {
                // The loop walks the last ten entries of aiInfo from the end while j counts slots
                // from 10 down to 1, so position Count-10+k-1 goes to slot k. With 25 entries,
                // index 24 goes to slot 10 and index 15 to slot 1. ReadCustom uses the same
                // mapping when reading slots back. With fewer than ten entries, i turns negative
                // and the list indexer throws.
                SolreZoControl.SMIC_OBJ lsObjInfo = new SolreZoControl.SMIC_OBJ();

                // Description is not copied into the slot. The list is passed by ref but never
                // reassigned here.
                lsObjInfo.usObjName = aiInfo[i].Name;
                lsObjInfo.iWDCode = aiInfo[i].WDSeriesIndex;
                lsObjInfo.iTypeCode = aiInfo[i].TypeIndex;
                lsObjInfo.iSeriesCode = aiInfo[i].SeriesIndex;
                lsObjInfo.iObjCode = aiInfo[i].Code;
                lsObjInfo.iMethodCode = aiInfo[i].MethodIndex;
                lsObjInfo.iMagnificationCode = aiInfo[i].MagIndex;
                lsObjInfo.dWD = aiInfo[i].WD;
                lsObjInfo.dNA = aiInfo[i].NA;
                lsObjInfo.dminWD = aiInfo[i].WDMin;
                lsObjInfo.dMinNA = aiInfo[i].NAMin;

                // These debug lines use the same field pairs and format as those in ReadCustom, so
                // written and read-back values line up in the log.
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                    "Code:" + lsObjInfo.iObjCode.ToString()
                    + " Name:" + lsObjInfo.usObjName);
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                    "Method:" + lsObjInfo.iMethodCode.ToString()
                    + " WDCode:" + lsObjInfo.iWDCode.ToString());
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                    "TypeCode:" + lsObjInfo.iTypeCode.ToString()
                    + " Series:" + lsObjInfo.iSeriesCode.ToString());
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                    "Mag:" + lsObjInfo.iMagnificationCode.ToString()
                    + " WD:" + lsObjInfo.dWD.ToString());
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                    "MinNA:" + lsObjInfo.dMinNA.ToString()
                    + " NA:" + lsObjInfo.dNA.ToString());

                // j is the slot number from 1 to 10. As with every SolreZoControl call in this
                // class, 0 is treated as success and anything else as failure.
                int liRet = TorraTix.Common.SolreZoControl.SetCustomObjective(j, ref lsObjInfo);
                if (liRet == 0)
                {
                    Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                        "SetCustomObjective Code:" + aiInfo[i].Code.ToString()
                        + " Result:" + liRet.ToString());
                }
                else
                {
                    Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence,
                        "SetCustomObjective  Code:" + aiInfo[i].Code.ToString()
                        + " Result:" + liRet.ToString());
                    lbRet = false;
                }
            }

            return lbRet;
        }

        /// <summary>
        /// シリーズ情報を取得する
        /// </summary>
        private void ReadSeriesList()
        {
            // If GetSeriesCount fails, the error is only logged. MakeList still runs with whatever
            // count the call left in itemCount, so the series list is cleared and rebuilt either
            // way.
            int itemCount = 0;

            //シリーズ情報を返却する
            int liRet = Common.SolreZoControl.GetSeriesCount(out itemCount);
            if (liRet != 0)
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence,
                    "GetSeriesCount itemCount:" + itemCount.ToString()
                    + " Result:" + liRet.ToString());
            }
            else
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                    "GetSeriesCount itemCount:" + itemCount.ToString()
                    + " Result:" + liRet.ToString());
            }

            //リストに投入する
            MakeList(this.poSeriesList, itemCount, Kinds.Series);
        }

        /// <summary>
        /// タイプ情報を取得する
        /// </summary>
        private void ReadTypeList()
        {
            // Same flow as ReadSeriesList: a count failure is logged, and MakeList rebuilds the
            // type list with the returned count.
            int itemCount = 0;

            //タイプ情報を返却する
            int liRet = Common.SolreZoControl.GetTypeCount(out itemCount);
            if (liRet != 0)
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence,
                    "GetTypeCount itemCount:" + itemCount.ToString()
                    + " Result:" + liRet.ToString());
            }
            else
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                    "GetTypeCount itemCount:" + itemCount.ToString()
                    + " Result:" + liRet.ToString());
            }


            //リストに投入する
            MakeList(this.poTypeList, itemCount, Kinds.Type);
        }

        /// <summary>
        /// メソッド情報を取得する
        /// </summary>
        private void ReadMethodList()
        {
            // Same flow as ReadSeriesList, applied to the method list.
            int itemCount = 0;

            //メソッド情報を返却する
            int liRet = Common.SolreZoControl.GetMethodCount(out itemCount);
            if (liRet != 0)
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence,
                    "GetMethodCount itemCount:" + itemCount.ToString()
                    + " Result:" + liRet.ToString());
            }
            else
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                    "GetMethodCount itemCount:" + itemCount.ToString()
                    + " Result:" + liRet.ToString());
            }


            //リストに投入する
            MakeList(this.poMethodList, itemCount, Kinds.Method);
        }

        /// <summary>
        /// 倍率情報を取得する
        /// </summary>
        private void ReadMagList()
        {
            // Same flow as ReadSeriesList, applied to the magnification list.
            int itemCount = 0;

            //倍率情報を返却する
            int liRet = Common.SolreZoControl.GetMagnificationCount(out itemCount);
            if (liRet != 0)
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence,
                    "GetMagnificationCount itemCount:" + itemCount.ToString()
                    + " Result:" + liRet.ToString());
            }
            else
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                    "GetMagnificationCount itemCount:" + itemCount.ToString()
                    + " Result:" + liRet.ToString());
            }


            //リストに投入する
            MakeList(this.poMagList, itemCount, Kinds.Mag);
        }

        /// <summary>
        /// WDシリーズ情報を取得する
        /// </summary>
        private void ReadWDSeriesList()
        {
            // Same flow as ReadSeriesList, applied to the WD series list.
            int itemCount = 0;

            //WDシリーズ情報を返却する
            int liRet = Common.SolreZoControl.GetWDCount(out itemCount);
            if (liRet != 0)
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence,
                    "GetWDCount itemCount:" + itemCount.ToString()
                    + " Result:" + liRet.ToString());
            }
            else
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                    "GetWDCount itemCount:" + itemCount.ToString()
                    + " Result:" + liRet.ToString());
            }

            //リストに投入する
            MakeList(this.poWDSeriesList, itemCount, Kinds.WDSeries);
        }

        /// <summary>
        /// 対物レンズ情報を取得する
        /// </summary>
        private void ReadObjectiveData()
        {
            // Clearing first means a repeated GetDBData replaces the cached entries instead of
            // appending to them.
            this.poDBObjectList.Clear();

            //対物レンズ情報を受け取るバッファを作る
            SolreZoControl.SMIC_OBJ lsObjectData = new SolreZoControl.SMIC_OBJ();
            // A single SMIC_OBJ buffer is passed by ref to every GetObjectiveList call, and its
            // fields are copied into a fresh ObjectInfo each time.
            int liRet = 0;
            int liObjectCount = 0;

            // A failed count is only logged. The loop below still runs liObjectCount times with
            // whatever value the call returned.
            liRet = SolreZoControl.GetObjectiveCount(out liObjectCount);
            if (liRet != 0)
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence,
                    "GetObjectiveCount Result:" + liRet.ToString());
            }
            else
            {
                Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                    "GetObjectiveCount getCount:" + liObjectCount.ToString()
                    + " Result:" + liRet.ToString());
            }

            // needCustomizes collects entries whose name appears in Const.NeedCustom but whose
            // code is below CUSTOM_NOSEPIECE_NO. They are kept out of the list at first and moved
            // into the custom code range after all entries are read.
            List<ObjectInfo> needCustomizes = new List<ObjectInfo>();

            for (int i = 0; i < liObjectCount; i++)
            {
                liRet = SolreZoControl.GetObjectiveList(i, ref lsObjectData);

                // A failed read is logged and skipped. The cache can then hold fewer entries than
                // liObjectCount, and list positions no longer match i.
                if (liRet != 0)
                {
                    Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence,
                        "GetObjectiveList i:" + i.ToString()
                        + " Result:" + liRet.ToString());
                }
                else
                {
                    ObjectInfo info = new ObjectInfo();

                    info.Code = lsObjectData.iObjCode;
                    info.MagIndex = lsObjectData.iMagnificationCode;
                    info.MethodIndex = lsObjectData.iMethodCode;
                    info.NA = lsObjectData.dNA;
                    info.NAMin = lsObjectData.dMinNA;
                    info.SeriesIndex = lsObjectData.iSeriesCode;
                    info.TypeIndex = lsObjectData.iTypeCode;
                    info.WD = lsObjectData.dWD;
                    info.WDMin = lsObjectData.dminWD;
                    info.WDSeriesIndex = lsObjectData.iWDCode;
                    info.Name = lsObjectData.usObjName;
                    info.Description = lsObjectData.usObjDescription;

                    // A listed name whose code is already at or above CUSTOM_NOSEPIECE_NO goes
                    // straight into the list like any other entry.
                    if (Common.Const.NeedCustom.Contains(info.Name) && info.Code < Common.Const.CUSTOM_NOSEPIECE_NO)
                    {
                        needCustomizes.Add(info);
                    }
                    else
                    {
                        this.poDBObjectList.Add(info);
                    }
                    Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                        "GetObjectiveList i:" + i.ToString()
                        + " Result:" + liRet.ToString()
                        + " Code:" + info.Code.ToString()
                        + " Name:" + info.Name.ToString()
                        + " MagIndex:" + info.MagIndex.ToString()
                        + " MethodIndex:" + info.MethodIndex.ToString()
                        + " NA:" + info.NA.ToString()
                        + " NAMin:" + info.NAMin.ToString()
                        + " SeriesIndex:" + info.SeriesIndex.ToString()
                        + " TypeIndex:" + info.TypeIndex.ToString()
                        + " WD:" + info.WD.ToString()
                        + " WDMin:" + info.WDMin.ToString()
                        + " WDSeriesIndex:" + info.WDSeriesIndex.ToString());
                }
            }

            // Held entries are handled last-read first, and each takes the last matching slot. The
            // last held entry therefore gets the highest free custom code, and earlier ones the
            // codes below it, which keeps their read order. Example: with A then B held and free
            // codes C+8 and C+9, B takes C+9 and then A takes C+8.
            foreach (var item in needCustomizes.Reverse<ObjectInfo>())
            {
                // If an entry with this name already sits at a code of CUSTOM_NOSEPIECE_NO or
                // above, the held entry is dropped so that name is not cached twice.
                var found = this.poDBObjectList.FindIndex((Data) => { return Data.Name == item.Name && (Data.Code >= Common.Const.CUSTOM_NOSEPIECE_NO); });
                if(found < 0)
                {
                    // Because | binds tighter than &&, this finds the last entry whose name is
                    // empty or equal to the first cached entry's name, and whose code lies in the
                    // ten codes starting at CUSTOM_NOSEPIECE_NO.
                    int number = this.poDBObjectList.FindLastIndex((Data) => { return Data.Name == string.Empty | Data.Name == this.poDBObjectList[0].Name && Data.Code >= Common.Const.CUSTOM_NOSEPIECE_NO && Data.Code < Common.Const.CUSTOM_NOSEPIECE_NO + 10; });
                    if (number < 0)
                    {
                        // Fallback search: the last entry in the same ten-code range whose name
                        // matches no held entry. An entry already moved here in this loop is
                        // therefore not picked by this search.
                        number = this.poDBObjectList.FindLastIndex( (Data) => { return Data.Code >= Common.Const.CUSTOM_NOSEPIECE_NO && Data.Code < Common.Const.CUSTOM_NOSEPIECE_NO + 10 && needCustomizes.FindIndex((Data2) => {return Data2.Name == Data.Name; }) < 0; });
                    }
                    if (number >= 0)
                    {
                        Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence, "replace to CustomData code:"
                            + item.Code.ToString() + " -> " + this.poDBObjectList[number].Code.ToString() + " Name:" + item.Name);
                        // The held entry takes over the slot's code and list position, and the
                        // ObjectInfo that was there is discarded. Its SeriesIndex is set to 4
                        // whatever it was read with.
                        item.Code = this.poDBObjectList[number].Code;
                        item.SeriesIndex = 4;
                        this.poDBObjectList[number] = item;

                    }
                    else
                    {
                        // When no slot is found, the held entry is left out of the cache; only
                        // this error line records it.
                        Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence, "Processing could not be completed successfully because it didnot fall within the custom area. code:"
                            + item.Code.ToString() + " Name:" + item.Name);
                    }
                }
            }
        }

        /// <summary>
        /// リスト情報を作成する
        /// </summary>
        /// <param name="aoTargetList">対象リスト</param>
        /// <param name="aiItemCount">アイテム数</param>
        /// <param name="aiKind">種類（シリーズ情報、タイプ情報など）</param>
        private void MakeList(List<Item> aoTargetList, int aiItemCount, Kinds aiKind)
        {
            int liRet = 0;
            string lstrName;

            //リストをクリアする
            aoTargetList.Clear();

            //文字格納
            StringBuilder sbName = new StringBuilder(16);

            // The same StringBuilder is reused for every read. Its capacity of 16 matches the
            // length value passed to each list call.
            for (int i = 0; i < aiItemCount; i++)
            {
                lstrName = string.Empty;

                switch (aiKind)
                {
                    //シリーズを返却する
                    case Kinds.Series:
                        liRet = Common.SolreZoControl.GetSeriesList(i, 16, sbName);
                        if (liRet == 0)
                        {
                            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                                "GetSeriesList Data:" + sbName.ToString() + " Result:" + liRet.ToString());
                            lstrName = sbName.ToString();
                        }
                        else
                        {
                            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence,
                                "GetSeriesList Result:" + liRet.ToString());
                        }
                        break;

                    //タイプを返却する
                    case Kinds.Type:
                        liRet = Common.SolreZoControl.GetTypeList(i, 16, sbName);
                        if (liRet == 0)
                        {
                            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                                "GetTypeList Data:" + sbName.ToString() + " Result:" + liRet.ToString());
                            lstrName = sbName.ToString();
                        }
                        else
                        {
                            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence,
                                "GetTypeList Result:" + liRet.ToString());
                        }
                        break;

                    //メソッドを返却する
                    case Kinds.Method:
                        liRet = Common.SolreZoControl.GetMethodList(i, 16, sbName);

                        if (liRet == 0)
                        {
                            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                                "GetMethodList Data:" + sbName.ToString() + " Result:" + liRet.ToString());
                            lstrName = sbName.ToString();
                        }
                        else
                        {
                            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence,
                                "GetMethodList Result:" + liRet.ToString());
                        }
                        break;

                    //倍率を返却する
                    case Kinds.Mag:
                        liRet = Common.SolreZoControl.GetMagnificationList(i, 16, sbName);
                        if (liRet == 0)
                        {
                            lstrName = sbName.ToString();
                            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                                "GetMagnificationList Data:" + sbName.ToString() + " Result:" + liRet.ToString());
                        }
                        else
                        {
                            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence,
                                "GetMagnificationList Result:" + liRet.ToString());
                        }
                        break;

                    //WD値を返却する
                    case Kinds.WDSeries:
                        liRet = Common.SolreZoControl.GetWDList(i, 16, sbName);
                        if (liRet == 0)
                        {
                            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                                "GetWDList Data:" + sbName.ToString() + " Result:" + liRet.ToString());
                            lstrName = sbName.ToString();
                        }
                        else
                        {
                            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence,
                                "GetWDList Result:" + liRet.ToString());
                        }
                        break;

                    // continue skips both the Add and the buffer reset below, so an unhandled kind
                    // leaves the target list empty.
                    default:
                        continue;
                }

                // The item is added even when the read failed, with an empty name. This keeps item
                // i at position i, which MakeObjectiveName relies on when it indexes the lists by
                // ObjectInfo indices.
                var lsItem = new Item(i, i, lstrName);

                aoTargetList.Add(lsItem);

                // Emptying the buffer means the next read does not start with the previous name's
                // text.
                sbName.Length = 0;
            }
        }

        /// <summary>
        /// Reads custom slots 1 to 10 and copies each one into the matching entry among the last
        /// ten cached entries. It uses the same slot mapping as Regist: slot i updates position
        /// Count-10+i-1, so with 25 entries, slot 1 updates position 15 and slot 10 updates
        /// position 24. The ObjectInfo objects are changed in place, so lists already returned by
        /// GetObjectiveList see the new values. With fewer than ten cached entries, the index
        /// becomes negative and the list indexer throws.
        /// </summary>
        private void ReadCustom()
        {
            for (int i = 1; i <= 10; i++)
            {
                SolreZoControl.SMIC_OBJ sObjInfo = new SolreZoControl.SMIC_OBJ();
                // A failed slot is logged, and its entry keeps the values loaded by GetDBData.
                int iRet = SolreZoControl.GetCustomObjective(i, out sObjInfo);
                if (iRet == 0)
                {
                    Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                        "GetCustomObjective Result:" + iRet.ToString());

                    Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                        "Code:" + sObjInfo.iObjCode.ToString()
                        + " Name:" + sObjInfo.usObjName);
                    Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                        "Method:" + sObjInfo.iMethodCode.ToString()
                        + " WDCode:" + sObjInfo.iWDCode.ToString());
                    Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                        "TypeCode:" + sObjInfo.iTypeCode.ToString()
                        + " Series:" + sObjInfo.iSeriesCode.ToString());
                    Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                        "Mag:" + sObjInfo.iMagnificationCode.ToString()
                        + " WD:" + sObjInfo.dWD.ToString());
                    Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.DebugSentence,
                        "MinNA:" + sObjInfo.dMinNA.ToString()
                        + " NA:" + sObjInfo.dNA.ToString());

                    // Code and Description are not overwritten, so each entry keeps the code and
                    // description read by ReadObjectiveData, including a code assigned there when
                    // a held entry was moved.
                    ObjectInfo obj = poDBObjectList[poDBObjectList.Count - 10 + i - 1];
                    obj.Name = sObjInfo.usObjName;
                    obj.MagIndex = sObjInfo.iMagnificationCode;
                    obj.MethodIndex = sObjInfo.iMethodCode;
                    obj.WD = sObjInfo.dWD;
                    obj.WDMin = sObjInfo.dminWD;
                    obj.TypeIndex = sObjInfo.iTypeCode;
                    obj.SeriesIndex = sObjInfo.iSeriesCode;
                    obj.WDSeriesIndex = sObjInfo.iWDCode;
                    obj.NAMin = sObjInfo.dMinNA;
                    obj.NA = sObjInfo.dNA;
                }
                else
                {
                    Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.ErrorSentence,
                        "GetCustomObjective Result:" + iRet.ToString());
                }
            }
        }
    }
}
