/*
 * Caches objective lens catalogue data read through SolreZoControl and answers lookups on it for
 * the rest of the wrapper layer. GetDBData fills five name lists (series, type, method,
 * magnification, WD series), each built so that a position equals the index used to fetch it. It
 * then reads the objective records, whose index fields point into those lists. MakeObjectiveName
 * joins the names those indexes select, and the Get...Index and Get...Name methods pass the same
 * lists to WrapperUtil. The last ten objective records act as custom slots 1 to 10:
 * GetCustomDBData overwrites them after GetDBData has loaded them, and Regist writes a caller's
 * last ten entries back to the same slots.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TorraTix.Common;

namespace TorraTix.Wrapper
{
    /// <summary>
    /// 対物レンズの外部情報アクセスを行うwrapperクラスです。
    /// </summary>
    internal class DBObjective
    {
        /// <summary>
        /// Returns the single instance created at type initialisation; the private constructor
        /// keeps any other from being made, and its lists stay empty until GetDBData is called on
        /// it.
        /// </summary>
        public static DBObjective Instance
        {
            get
            {
                return poInstance;
            }
        }

        #region "private property for dependency type.-starwars-"
        /// <summary>
        /// Objective records in the order GetObjectiveList returned them. ReadCustom relies on that
        /// order because it treats the final ten entries as the custom slots. Callers get copies of
        /// this list, but the copies hold the same ObjectInfo references, so changing an element
        /// changes the cached record.
        /// </summary>
        private List<ObjectInfo> poDBObjectList = new List<ObjectInfo>();      // DBObject情報
        /// <summary>
        /// Each of the five Item lists gets one entry per position read by MakeList, so position n
        /// holds the name fetched with index n, and the index fields of ObjectInfo are used
        /// directly as positions in them.
        /// </summary>
        private List<Item> poSeriesList = new List<Item>();                    // DBMagnify情報
        private List<Item> poTypeList = new List<Item>();                      // DBObject情報
        private List<Item> poMethodList = new List<Item>();                    // DBObject情報
        private List<Item> poMagList = new List<Item>();                       // DBMagnify情報
        private List<Item> poWDSeriesList = new List<Item>();                  // DBWD情報
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DBObjective()
        {
        }

        /// <summary>
        /// WDRsPlatformで持っているデータをすべて取得し、メンバー変数に格納します。
        /// </summary>
        public void GetDBData()
        {
            // 対物レンズで使用する情報を取得
            this.ReadSeriesList();
            // The five lookup lists are read before the objective records, because
            // MakeObjectiveName indexes those lists with the records' fields, so both sets must
            // come from the same load.
            this.ReadTypeList();
            this.ReadMethodList();
            this.ReadMagList();
            this.ReadWDSeriesList();

            // 対物レンズの一般情報を取得
            this.ReadObjectiveData();
        }

        /// <summary>
        /// カスタム情報を読み込みます。
        /// </summary>
        public void GetCustomDBData()
        {
            // Must follow GetDBData: ReadCustom writes into the last ten records loaded there and
            // needs at least ten of them.
            this.ReadCustom();
        }

        /// <summary>
        /// 対物レンズ一般情報のListを返します。
        /// </summary>
        /// <returns>ObjectInfoのコレクション。</returns>
        public List<ObjectInfo> GetObjectiveList()
        {
            // 呼ばれ側でimporter利用すると思われるので複製を渡す
            return new List<ObjectInfo>(this.poDBObjectList);
        }

        /// <summary>
        /// 指定したコードの名前を取得します。
        /// </summary>
        /// <param name="Code">対物レンズのコード</param>
        /// <returns></returns>
        public string GetName(int Code)
        {
            // Linear search by Code. With duplicate codes the first record in list order wins, and
            // an unknown code yields an empty string rather than null.
            string ret;

            // 指定した対物のInfoを探す
            ObjectInfo se = this.poDBObjectList.Find(
                delegate(ObjectInfo obj)
                {
                    if (obj.Code == Code)
                    {
                        return true;
                    }
                    return false;
                }
                );

            if (se != null)
            {
                ret = se.Name;
            }
            else
            {
                ret = "";
            }

            return ret;
        }

        /// <summary>
        /// DBに登録されているObjectiveのSeries情報一覧を返します。
        /// </summary>
        /// <returns>Seriesのリスト。</returns>
        public string[] GetSeriesList()
        {
            return WrapperUtil.GetItemNameList(this.poSeriesList);
        }

        /// <summary>
        /// 指定したコードの説明を取得します。
        /// </summary>
        /// <param name="Code">対物レンズのコード</param>
        /// <returns></returns>
        public string GetDescription(int Code)
        {
            // Same search as GetName but returns Description; an unknown code gives an empty
            // string.
            string ret;

            // 指定した対物のInfoを探す
            ObjectInfo se = this.poDBObjectList.Find(
                delegate(ObjectInfo obj)
                {
                    if (obj.Code == Code)
                    {
                        return true;
                    }
                    return false;
                }
                );

            if (se != null)
            {
                ret = se.Description;
            }
            else
            {
                ret = "";
            }

            return ret;
        }

        /// <summary>
        /// 対物レンズの名前を作る
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public string MakeObjectiveName(int Code)
        {
            // Parts are added in a fixed order: series, magnification, type, method and WD series.
            // Each is followed by a space, and the magnification is also followed by x. The
            // record's own Name is not used here.
            string sName = "";

            // 指定した対物のInfoを探す
            ObjectInfo se = this.poDBObjectList.Find(
                delegate(ObjectInfo obj)
                {
                    if (obj.Code == Code)
                    {
                        return true;
                    }
                    return false;
                }
                );

            // objectをつなげる
            if (se == null)
            {
                // An unknown code gives the same dash placeholder as a record whose index fields
                // are all zero.
                sName = "------------";
            }
            else
            {
                // Index 0 in any field means that part is left out; other values index the lookup
                // list directly. Example: SeriesIndex 2, MagIndex 3 and the rest 0 give
                // poSeriesList[2].Name + " " + poMagList[3].Name + "x ", keeping the trailing
                // space.
                if (se.SeriesIndex != 0)
                {
                    // The stored index must be below the lookup list's Count, otherwise the List
                    // indexer throws.
                    sName += this.poSeriesList[se.SeriesIndex].Name + " ";
                }

                if (se.MagIndex != 0)
                {
                    sName += this.poMagList[se.MagIndex].Name + "x ";
                }

                if (se.TypeIndex != 0)
                {
                    sName += this.poTypeList[se.TypeIndex].Name + " ";
                }

                if (se.MethodIndex != 0)
                {
                    sName += this.poMethodList[se.MethodIndex].Name + " ";
                }

                if (se.WDSeriesIndex != 0)
                {
                    sName += this.poWDSeriesList[se.WDSeriesIndex].Name + " ";
                }

                // 最終的にObjectが登録されていない場合。
                if (sName.Length == 0)
                {
                    // Reached only when every index is 0, because any part that is added
                    // contributes at least its trailing space.
                    sName += "------------";
                }
            }

            return sName;
        }

        /// <summary>
        /// DBに登録されている対物レンズのTypeのリストを返す。
        /// </summary>
        /// <returns></returns>
        public string[] GetTypeList()
        {
            return WrapperUtil.GetItemNameList(this.poTypeList);
        }

        /// <summary>
        /// DBに登録されているMethodのリストを返す
        /// </summary>
        /// <returns></returns>
        public string[] GetMethodList()
        {
            return WrapperUtil.GetItemNameList(this.poMethodList);
        }

        /// <summary>
        /// DBに登録されている倍率のリストを返す
        /// </summary>
        /// <returns></returns>
        public string[] GetMagList()
        {
            return WrapperUtil.GetItemNameList(this.poMagList);
        }

        /// <summary>
        /// DBに登録されているWDシリーズのリストを返す
        /// </summary>
        /// <returns></returns>
        public string[] GetWDSeriesList()
        {
            return WrapperUtil.GetItemNameList(this.poWDSeriesList);
        }

        /// <summary>
        /// DBに登録されているSeriesのインデックスを取得する
        /// </summary>
        /// <param name="astrSeries">シリーズ名</param>
        /// <returns></returns>
        public int GetSeriesIndex(string astrSeries)
        {
            // Works over poSeriesList, the same list that MakeObjectiveName indexes by position
            // with a record's SeriesIndex.
            return WrapperUtil.GetItemIndex(this.poSeriesList, astrSeries);
        }

        /// <summary>
        /// 指定したインデックスのシリーズ名を返す
        /// </summary>
        /// <param name="aiIndex">インデックス。</param>
        /// <returns></returns>
        public string GetSeriesName(int aiIndex)
        {
            return WrapperUtil.GetItemName(this.poSeriesList, aiIndex);
        }

        /// <summary>
        /// DBに登録されているTypeのインデックスを取得する
        /// </summary>
        /// <param name="astrType"></param>
        /// <returns></returns>
        public int GetTypeIndex(string astrType)
        {
            return WrapperUtil.GetItemIndex(this.poTypeList, astrType);
        }

        /// <summary>
        /// 指定したインデックスのタイプ名を返す
        /// </summary>
        /// <param name="aiIndex"></param>
        /// <returns></returns>
        public string GetTypeName(int aiIndex)
        {
            return WrapperUtil.GetItemName(this.poTypeList, aiIndex);
        }

        /// <summary>
        /// 指定したシリーズで使用できるレボルバー設定に表示する対物リストを返す
        /// </summary>
        /// <param name="serieseIndex">シリーズインデックス</param>
        /// <returns>レボルバー設定に表示する対物リスト</returns>
        public List<ObjectInfo> GetNosepieceItemsMaskSeries(int serieseIndex)
        {
            // FindAll builds a new list in record order that holds the same ObjectInfo references.
            // It is empty when no record has that SeriesIndex.
            var nosepieceOjectivesInfo = poDBObjectList.FindAll(
                delegate(ObjectInfo objInfo)
                {
                    return (objInfo.SeriesIndex == serieseIndex);
                });
            return nosepieceOjectivesInfo;
        }

        /// <summary>
        /// DBに登録されているMethodのインデックスを取得する
        /// </summary>
        /// <param name="astrName"></param>
        /// <returns></returns>
        public int GetMethodIndex(string astrName)
        {
            return WrapperUtil.GetItemIndex(poMethodList, astrName);
        }

        /// <summary>
        /// 指定したインデックスのメソッド名を返す
        /// </summary>
        /// <param name="aiIndex"></param>
        /// <returns></returns>
        public string GetMethodName(int aiIndex)
        {
            return WrapperUtil.GetItemName(this.poMethodList, aiIndex);
        }

        /// <summary>
        /// DBに登録されている倍率のインデックスを取得する
        /// </summary>
        /// <param name="astrName"></param>
        /// <returns></returns>
        public int GetMagIndex(string astrName)
        {
            return WrapperUtil.GetItemIndex(this.poMagList, astrName);
        }

        /// <summary>
        /// 指定したインデックスの倍率名を返す
        /// </summary>
        /// <param name="aiIndex"></param>
        /// <returns></returns>
        public string GetMagName(int aiIndex)
        {
            return WrapperUtil.GetItemName(this.poMagList, aiIndex);
        }

        /// <summary>
        /// DBに登録されているWDシリーズのインデックスを取得する
        /// </summary>
        /// <param name="astrName"></param>
        /// <returns></returns>
        public int GetWDSeriesIndex(string astrName)
        {
            return WrapperUtil.GetItemIndex(this.poWDSeriesList, astrName);
        }

        /// <summary>
        /// 指定したインデックスのWDシリーズ名を返す
        /// </summary>
        /// <param name="aiIndex"></param>
        /// <returns></returns>
        public string GetWDSeriesName(int aiIndex)
        {
            return WrapperUtil.GetItemName(this.poWDSeriesList, aiIndex);
        }

        /// <summary>
        /// カスタム情報を登録します
        /// </summary>
        /// <param name="aiInfo"></param>
        /// <returns></returns>
        public bool Regist(ref List<ObjectInfo> aiInfo)
        {
            // Becomes false if any slot write fails, but the loop still attempts every remaining
            // slot.
            bool ret = true;

            int iCnt = 0;
            // Walks the last ten entries from the end while iCnt counts up, so the last entry goes
            // to slot 10 and the tenth from last to slot 1. With Count 25, i runs 24 down to 15
            // into slots 10 down to 1, matching ReadCustom's mapping. The list needs at least ten
            // entries, otherwise a negative index reaches the List indexer.
            for (int i = aiInfo.Count - 1; i >= aiInfo.Count - 10; i--)
            {
                int iResult;
                // A fresh SMIC_OBJ per entry, so no value from the previous entry carries over.
                SolreZoControl.SMIC_OBJ objLens = new SolreZoControl.SMIC_OBJ();
                objLens.usObjName = aiInfo[i].Name;
                // Each ObjectInfo index field is sent as the matching code field, the reverse of
                // the mapping in ReadObjectiveData.
                objLens.iWDCode = aiInfo[i].WDSeriesIndex;
                objLens.iTypeCode = aiInfo[i].TypeIndex;
                objLens.iSeriesCode = aiInfo[i].SeriesIndex;
                objLens.iObjCode = aiInfo[i].Code;
                objLens.iMethodCode = aiInfo[i].MethodIndex;
                objLens.iMagnificationCode = aiInfo[i].MagIndex;
                objLens.dWD = aiInfo[i].WD;
                objLens.dNA = aiInfo[i].NA;
                objLens.dminWD = aiInfo[i].WDMin;
                objLens.dMinNA = aiInfo[i].NAMin;

                // Every field is logged before the call, so a failed write can be matched to its
                // input.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Code:" + objLens.iObjCode.ToString() + " Name:" + objLens.usObjName);
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Method:" + objLens.iMethodCode.ToString() + " WDCode:" + objLens.iWDCode.ToString());
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "TypeCode:" + objLens.iTypeCode.ToString() + " Series:" + objLens.iSeriesCode.ToString());
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Mag:" + objLens.iMagnificationCode.ToString() + " WD:" + objLens.dWD.ToString());
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "MinNA:" + objLens.dMinNA.ToString() + " NA:" + objLens.dNA.ToString());

                // Slot number steps down from 10 as iCnt rises, keeping it in step with i.
                iResult = SolreZoControl.SetCustomObjective(10 - iCnt, ref objLens);
                if (iResult == (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "SetCustomObjective Code:" + aiInfo[i].Code.ToString() + " Result:" + iResult.ToString());
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SetCustomObjective  Code:" + aiInfo[i].Code.ToString() + " Result:" + iResult.ToString());
                    ret = false;
                }

                // Incremented once per entry whether or not the write succeeded, so slots stay
                // aligned with positions.
                iCnt++;
            }

            return ret;
        }

        #region "private method"
        /// <summary>
        /// シリーズ情報をDBから読み込む
        /// </summary>
        private void ReadSeriesList()
        {
            int itemCount;
            // The count comes first, then MakeList fetches that many names by position.
            int result = SolreZoControl.GetSeriesCount(out itemCount);
            if (result != (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
            {
                // A failed count is only logged. itemCount is still passed to MakeList, so
                // whatever the call left in it decides how many names are fetched.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetSeriesCount itemCount:" + itemCount.ToString() + " Result:" + result.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetSeriesCount itemCount:" + itemCount.ToString() + " Result:" + result.ToString());
            }

            this.MakeList(this.poSeriesList, itemCount, Kinds.Series);
        }

        /// <summary>
        /// タイプ情報をDBから読み込む
        /// </summary>
        private void ReadTypeList()
        {
            int itemCount;
            // Same count-then-fetch pattern as ReadSeriesList, for type names.
            int result = SolreZoControl.GetTypeCount(out itemCount);
            if (result != (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetTypeCount itemCount:" + itemCount.ToString() + " Result:" + result.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetTypeCount itemCount:" + itemCount.ToString() + " Result:" + result.ToString());
            }

            this.MakeList(this.poTypeList, itemCount, Kinds.Type);
        }

        /// <summary>
        /// メソッド情報をDBから読み込む
        /// </summary>
        private void ReadMethodList()
        {
            int itemCount;
            // Same count-then-fetch pattern, for method names.
            int result = SolreZoControl.GetMethodCount(out itemCount);
            if (result != (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetMethodCount itemCount:" + itemCount.ToString() + " Result:" + result.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetMethodCount itemCount:" + itemCount.ToString() + " Result:" + result.ToString());
            }

            this.MakeList(this.poMethodList, itemCount, Kinds.Method);
        }

        /// <summary>
        /// 倍率情報をDBから読み込む
        /// </summary>
        private void ReadMagList()
        {
            int itemCount;
            // Same count-then-fetch pattern, for magnification names.
            int result = SolreZoControl.GetMagnificationCount(out itemCount);
            if (result != (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetMagnificationCount itemCount:" + itemCount.ToString() + " Result:" + result.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetMagnificationCount itemCount:" + itemCount.ToString() + " Result:" + result.ToString());
            }

            this.MakeList(this.poMagList, itemCount, Kinds.Mag);
        }

        /// <summary>
        /// WDシリーズ情報をDBから読み込む
        /// </summary>
        private void ReadWDSeriesList()
        {
            int itemCount;
            // Same count-then-fetch pattern, for WD series names.
            int result = SolreZoControl.GetWDCount(out itemCount);
            if (result != (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetWDCount itemCount:" + itemCount.ToString() + " Result:" + result.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetWDCount itemCount:" + itemCount.ToString() + " Result:" + result.ToString());
            }

            this.MakeList(this.poWDSeriesList, itemCount, Kinds.WDSeries);
        }

        /// <summary>
        /// 対物情報をDBから読み込む
        /// </summary>
        private void ReadObjectiveData()
        {
            // Cleared first, so a repeated GetDBData replaces the records instead of appending to
            // them.
            this.poDBObjectList.Clear();
            int result;

            // One SMIC_OBJ is reused across every GetObjectiveList call in the loop.
            SolreZoControl.SMIC_OBJ one;
            one = new SolreZoControl.SMIC_OBJ();

            // 件数を取得する
            int count = 0;
            // count starts at 0, so if the call leaves it there the loop does not run and the list
            // ends empty.
            result = SolreZoControl.GetObjectiveCount(out count);
            if (result != (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetObjectiveCount Result:" + result.ToString());
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetObjectiveCount getCount:" + count.ToString() + " Result:" + result.ToString());
            }

            for (int i = 0; i < count; i++)
            {
                result = SolreZoControl.GetObjectiveList(i, ref one);
                // A failed position is logged and skipped, so later records shift down and list
                // positions no longer match i. ReadCustom's last-ten mapping then applies to the
                // shortened list.
                if (result != (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetObjectiveList i:" + i.ToString() + " Result:" + result.ToString());
                }
                else
                {
                    ObjectInfo oInfo = new ObjectInfo();
                    // Code fields become index fields: iSeriesCode becomes SeriesIndex,
                    // iMagnificationCode becomes MagIndex, iWDCode becomes WDSeriesIndex, and so
                    // on. These values are later used directly as positions in the lookup lists.
                    oInfo.Code = one.iObjCode;
                    oInfo.MagIndex = one.iMagnificationCode;
                    oInfo.MethodIndex = one.iMethodCode;
                    oInfo.NA = one.dNA;
                    oInfo.NAMin = one.dMinNA;
                    oInfo.SeriesIndex = one.iSeriesCode;
                    oInfo.TypeIndex = one.iTypeCode;
                    oInfo.WD = one.dWD;
                    oInfo.WDMin = one.dminWD;
                    oInfo.WDSeriesIndex = one.iWDCode;
                    oInfo.Name = one.usObjName;
                    oInfo.Description = one.usObjDescription;

                    this.poDBObjectList.Add(oInfo);

                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence,
                        "GetObjectiveList i:" + i.ToString() +
                        " Result:" + result.ToString() +
                        " Code:" + oInfo.Code.ToString() +
                        " Name:" + oInfo.Name.ToString() +
                        " MagIndex:" + oInfo.MagIndex.ToString() +
                        " MethodIndex:" + oInfo.MethodIndex.ToString() +
                        " NA:" + oInfo.NA.ToString() +
                        " NAMin:" + oInfo.NAMin.ToString() +
                        " SeriesIndex:" + oInfo.SeriesIndex.ToString() +
                        " TypeIndex:" + oInfo.TypeIndex.ToString() +
                        " WD:" + oInfo.WD.ToString() +
                        " WDMin:" + oInfo.WDMin.ToString() +
                        " WDSeriesIndex:" + oInfo.WDSeriesIndex.ToString());
                }
            }
        }

        /// <summary>
        /// リストを作る
        /// </summary>
        /// <param name="aoTargetList"></param>
        /// <param name="aiItemCount"></param>
        /// <param name="aiKind"></param>
        private void MakeList(List<Item> aoTargetList, int aiItemCount, Kinds aiKind)
        {
            // クリア
            aoTargetList.Clear();
            string strName;
            int result;
            // One buffer of capacity 16 is shared by every fetch, and 16 is passed as its size to
            // each list call. It is emptied at the end of each pass, so a name never begins with
            // text from the previous one.
            StringBuilder strBuf = new StringBuilder(16);
            for (int i = 0; i < aiItemCount; i++)
            {
                // Reset on each pass: a failed fetch leaves the name empty, yet an Item is still
                // added, so the list position keeps matching i.
                strName = string.Empty;

                // Only the five kinds below fetch names; Name, WD and NA reach the default branch.
                switch (aiKind)
                {
                    case Kinds.Series:
                        result = SolreZoControl.GetSeriesList(i, 16, strBuf);
                        if (result == (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
                        {
                            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetSeriesList Data:" + strBuf.ToString() + " Result:" + result.ToString());
                            strName = strBuf.ToString();
                        }
                        else
                        {
                            LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetSeriesList Result:" + result.ToString());
                        }
                        break;

                    case Kinds.Type:
                        result = SolreZoControl.GetTypeList(i, 16, strBuf);
                        if (result == (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
                        {
                            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetTypeList Data:" + strBuf.ToString() + " Result:" + result.ToString());
                            strName = strBuf.ToString();
                        }
                        else
                        {
                            LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetTypeList Result:" + result.ToString());
                        }
                        break;

                    case Kinds.Method:
                        result = SolreZoControl.GetMethodList(i, 16, strBuf);
                        if (result == (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
                        {
                            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetMethodList Data:" + strBuf.ToString() + " Result:" + result.ToString());
                            strName = strBuf.ToString();
                        }
                        else
                        {
                            LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetMethodList Result:" + result.ToString());
                        }
                        break;

                    case Kinds.Mag:
                        result = SolreZoControl.GetMagnificationList(i, 16, strBuf);
                        if (result == (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
                        {
                            strName = strBuf.ToString();
                            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetMagnificationList Data:" + strBuf.ToString() + " Result:" + result.ToString());
                        }
                        else
                        {
                            LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetMagnificationList Result:" + result.ToString());
                        }
                        break;

                    case Kinds.WDSeries:
                        result = SolreZoControl.GetWDList(i, 16, strBuf);
                        if (result == (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
                        {
                            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetWDList Data:" + strBuf.ToString() + " Result:" + result.ToString());
                            strName = strBuf.ToString();
                        }
                        else
                        {
                            LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetWDList Result:" + result.ToString());
                        }
                        break;

                    // continue skips the Add, so an unhandled kind leaves aoTargetList empty.
                    default:
                        // ここには来ない
                        continue;
                }

                // Position i in aoTargetList holds the name fetched with index i, which
                // MakeObjectiveName and the ObjectInfo index fields rely on.
                Item item = new Item(i, i, strName);
                aoTargetList.Add(item);
                strBuf.Length = 0;
            }
        }

        /// <summary>
        /// ユーザ情報をDBから読み込む
        /// </summary>
        private void ReadCustom()
        {
            int result;

            // Custom slots are numbered 1 to 10, the same numbering Regist produces with 10 -
            // iCnt.
            for (int i = 1; i <= 10; i++)
            {
                SolreZoControl.SMIC_OBJ oObj;
                oObj = new SolreZoControl.SMIC_OBJ();

                // On failure the slot is only logged, and its record keeps the values loaded by
                // ReadObjectiveData.
                result = SolreZoControl.GetCustomObjective(i, out oObj);
                if (result == (int)SolreZoControl.WDRsPFReturns.WDRS_PF_SUCCESS)
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "GetCustomObjective Result:" + result.ToString());
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Code:" + oObj.iObjCode.ToString() + " Name:" + oObj.usObjName);
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Method:" + oObj.iMethodCode.ToString() + " WDCode:" + oObj.iWDCode.ToString());
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "TypeCode:" + oObj.iTypeCode.ToString() + " Series:" + oObj.iSeriesCode.ToString());
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "Mag:" + oObj.iMagnificationCode.ToString() + " WD:" + oObj.dWD.ToString());
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "MinNA:" + oObj.dMinNA.ToString() + " NA:" + oObj.dNA.ToString());

                    // Slot i maps to position Count - 10 + i - 1: with 25 records, slot 1 updates
                    // position 15 and slot 10 updates position 24. At least ten records must
                    // already be loaded.
                    ObjectInfo obj =this.poDBObjectList[this.poDBObjectList.Count - 10 + i - 1];
                    // ObjectInfo is compared with null elsewhere, so it is a reference type and
                    // these assignments change the cached record in place. Code and Description
                    // keep their loaded values.
                    obj.Name = oObj.usObjName;
                    obj.MagIndex = oObj.iMagnificationCode;
                    obj.MethodIndex = oObj.iMethodCode;
                    obj.WD = oObj.dWD;
                    obj.TypeIndex = oObj.iTypeCode;
                    obj.SeriesIndex = oObj.iSeriesCode;
                    obj.WDSeriesIndex = oObj.iWDCode;
                    obj.NAMin = oObj.dMinNA;
                    obj.NA = oObj.dNA;
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "GetCustomObjective Result:" + result.ToString());
                }
            }
        }

        #endregion

        #region "private field"

        /// <summary>
        /// STATICインスタンス
        /// </summary>
        private static readonly DBObjective poInstance = new DBObjective();

        /// <summary>
        /// 読み込む情報のカテゴリを表す
        /// </summary>
        private enum Kinds
        {
            /// <summary>
            /// MakeList handles only Series, Type, Method, Mag and WDSeries; the other members fall
            /// to its default branch and produce no items.
            /// </summary>
            Name,       // 固有名
            Series,     // シリーズ
            Type,       // タイプ
            Method,     // メソッド
            Mag,        // 倍率
            WD,         // 対応試料厚
            WDSeries,   // L,M,S,E
            NA,         // 開口数
        }

        #endregion
    }
}
