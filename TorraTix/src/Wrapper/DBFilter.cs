/*
 * Caches the fluorescence cube list read through SolreZoControl as FilterInfo records. Each record
 * combines a cube code and name with the codes of its excitation filter, dichroic mirror and
 * barrier filter. GetDBData rebuilds the list from the reported count. GetCustomDBdata or
 * ReadCustom then overwrites the last ten records with user cubes from slots 1 to 10, so at least
 * ten records must be loaded first. Regist writes the last ten records of a caller's list to the
 * same slots as SMIC_FILTER structures. There is no separate name list here, so lookup is by code
 * only.
 */
using System;
using System.Collections.Generic;

namespace TorraTix.Wrapper
{
    internal class DBFilter
    {
        /// <summary>
        /// Singleton実装
        /// </summary>
        public static DBFilter Instance
        {
            // Returns the shared instance held in the static readonly field below; callers using
            // it see one cache.
            get { return poInstance; }
        }
        public void GetDBData()
        {
            ReadList();
        }
        public void GetCustomDBdata()
        {
            ReadCustom();
        }

        /// <summary>
        /// 蛍光キューブを取得する
        /// </summary>
        /// <returns>蛍光キューブの配列</returns>
        public List<FilterInfo> GetSystemList()
        {
            // Returns a new list of the cached records, so adding or removing entries in it leaves
            // the cache as it was.
            return new List<FilterInfo>(poDBList);
        }

        public string GetName(int Code)
        {
            return WrapperUtil.GetItemName(poDBList, Code);
        }

        /// <summary>
        /// 指定した蛍光キューブコードから、蛍光キューブ情報を取得する
        /// </summary>
        /// <param name="FilterCode">蛍光キューブコード</param>
        /// <returns>蛍光キューブ情報</returns>
        public FilterInfo GetInfo(int FilterCode)
        {
            // Linear search that returns the first record whose Code matches. List.Find yields
            // default(FilterInfo) when none matches, so callers must handle that result.
            return poDBList.Find(delegate(FilterInfo Info) { return (Info.Code == FilterCode); });
        }

        private void ReadList()
        {
            // Clearing first means a failed count query below leaves the cache empty.
            poDBList.Clear();

            //有効データ件数を取得
            int iCountEffectiveData = 0;
            int ret = TorraTix.Common.SolreZoControl.GetFilterCount(out iCountEffectiveData);
            if (ret != 0)
            {
                TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, "GetFilterCount itemCount:" + iCountEffectiveData.ToString() + " Result:" + ret.ToString());
                return;
            }
            else
            {
                TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.DebugSentence, "GetFilterCount itemCount:" + iCountEffectiveData.ToString() + " Result:" + ret.ToString());
            }

            // One structure is reused for every query and passed as an out argument, so each call
            // refills it.
            TorraTix.Common.SolreZoControl.SMIC_FILTER dbData = new TorraTix.Common.SolreZoControl.SMIC_FILTER();

            //有効データ件数分のデータを取得
            for (int i = 0; i < iCountEffectiveData; i++)
            {
                ret = TorraTix.Common.SolreZoControl.GetFilterList(i, out dbData);
                // A failed query is only logged. The record is still built from whatever the call
                // left in dbData and added, so the list holds one record per reported index.
                if (ret != 0)
                {
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, "GetFilterList Result:" + ret.ToString());
                }                
                string strName = dbData.usFLName;
                FilterInfo Info = new FilterInfo();
                // Index is the loop position i; it equals the list position because each iteration
                // adds exactly one record.
                Info.Index          = i;
                Info.Code           = dbData.iFLCode;
                Info.Name           = strName;
                Info.ExciterCode    = dbData.iEXCode;
                Info.DichroicCode   = dbData.iDMCode;
                Info.BarrierCode    = dbData.iBACode;                
                if (ret == 0)
                {
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.DebugSentence, "GetFilterList i:" + i.ToString() + " Result:" + ret.ToString() + "GetFilterList Code:" + Info.Code.ToString() + " Name:" + Info.Name.ToString() + " ExIdx:" + Info.ExciterCode.ToString() + " DichIdx:" + Info.DichroicCode.ToString() + " BaIdx:" + Info.BarrierCode.ToString());
                }
                poDBList.Add(Info);

            }
        }

        public bool Regist(List<FilterInfo> aiInfo)
        {
            bool bResult = true;

            // Pairs the caller's last item with slot 10 and steps back to slot 1: with 20 items,
            // aiInfo[19] goes to slot 10 and aiInfo[10] to slot 1. A list under ten items makes
            // the indexer throw.
            for (int i = aiInfo.Count - 1, intIndex = 10;
                i >= aiInfo.Count - 10; i--, intIndex--)
            {
                // A fresh structure for each item carries the name and the four codes to the
                // native call, which receives it by ref.
                TorraTix.Common.SolreZoControl.SMIC_FILTER dbData = new TorraTix.Common.SolreZoControl.SMIC_FILTER();
                dbData.usFLName	    = aiInfo[i].Name.ToString();	                       //１蛍光名
                dbData.iFLCode	    = aiInfo[i].Code;                                        //２フィルタキューブコード
                dbData.iBACode	    = aiInfo[i].BarrierCode;		                           //３バリアフィルタコード
                dbData.iDMCode	    = aiInfo[i].DichroicCode;                              //４ダイクロミラーコード
                dbData.iEXCode	    = aiInfo[i].ExciterCode;                               //５励起フィルタコード

                int retCode = TorraTix.Common.SolreZoControl.SetCustomFilterCube(intIndex, ref dbData);
                if (retCode == 0)
                {
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.DebugSentence, "SetCustomFilterCube Code:" + aiInfo[i].Code.ToString() + 
                        " Name:" + aiInfo[i].Name + " Result:" + retCode.ToString() +
                        " BACode:" + aiInfo[i].BarrierCode.ToString() + " EXCode:" + aiInfo[i].ExciterCode.ToString() + " DMCode:" + aiInfo[i].DichroicCode.ToString());
                }
                else
                {
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, "SetCustomFilterCube Code:" + aiInfo[i].Code.ToString() +
                        " Name:" + aiInfo[i].Name + " Result:" + retCode.ToString() + 
                        " BACode:" + aiInfo[i].BarrierCode.ToString() + " EXCode:" + aiInfo[i].ExciterCode.ToString() + " DMCode:" + aiInfo[i].DichroicCode.ToString());
                    // Marks the overall result as failed while the loop continues with the
                    // remaining slots.
                    bResult = false;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Public, so it can be called directly as well as through GetCustomDBdata; it has the same
        /// precondition of at least ten loaded records.
        /// </summary>
        public void ReadCustom()
        {
           
            TorraTix.Common.SolreZoControl.SMIC_FILTER dbData = new TorraTix.Common.SolreZoControl.SMIC_FILTER();
            for (int i = 1; i <= 10; i++)
            {
                int retCode = TorraTix.Common.SolreZoControl.GetCustomFilterCube(i, out dbData);  //ユーザー登録蛍光キューブデータの取得
                if (retCode == 0)
                {
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.DebugSentence, "GetCustomFilterCube Code:" + dbData.iFLCode.ToString() + " Name:" + dbData.usFLName + " Result:" + retCode.ToString());
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.DebugSentence, "GetCustomFilterCube BACode:" + dbData.iBACode.ToString() + " EXCode:" + dbData.iEXCode.ToString());
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.DebugSentence, "GetCustomFilterCube DMCode:" + dbData.iDMCode.ToString());
                    // Slot i targets cache position Count-10+i-1: with 24 records, slot 1 is
                    // position 14 and slot 10 is position 23. Code and Index are not assigned, so
                    // they keep their ReadList values.
                    FilterInfo Info = poDBList[poDBList.Count - 10 + (i - 1)];
                    Info.Name = dbData.usFLName;
                    Info.ExciterCode = dbData.iEXCode;
                    Info.DichroicCode = dbData.iDMCode;
                    Info.BarrierCode = dbData.iBACode;
                }
                else
                {
                    // On failure no record is changed, and the log shows whatever dbData holds
                    // after the failed call.
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, "GetCustomFilterCube Code:" + dbData.iFLCode.ToString() + " Name:" + dbData.usFLName + " Result:" + retCode.ToString());
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, "GetCustomFilterCube BACode:" + dbData.iBACode.ToString() + " EXCode:" + dbData.iEXCode.ToString());
                    TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, "GetCustomFilterCube DMCode:" + dbData.iDMCode.ToString());
                }
            }
        }

        #region フィールド
        /// <summary>
        /// The only cache here: ReadList fills it, ReadCustom partly overwrites it, and
        /// GetSystemList copies it out.
        /// </summary>
        private List<FilterInfo> poDBList = new List<FilterInfo>();
        #endregion

        #region Singleton
        // static領域
        private static readonly DBFilter poInstance = new DBFilter();
        #endregion

    };
}
