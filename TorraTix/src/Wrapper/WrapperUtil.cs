/*
 * Static helpers that turn Item or FilterInfo lists into arrays of names, optionally prefixed with
 * the index through Const.FORMAT_WITH_INDEX. Others look up a name by code or an Index by name,
 * with an empty string or -1 when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorraTix.Wrapper
{
    internal class WrapperUtil
    {
        /// <summary>
        /// A private constructor stops instances from being created; every member is static.
        /// </summary>
        private WrapperUtil()
        {

        }

        /// <summary>
        /// 指定リストから文字列のArrayを生成します。
        /// </summary>
        public static string[] GetItemNameList(List<Item> aoTargetList)
        {
            // Returns names in list order; an empty list gives an empty array.
            return aoTargetList.Select(itm => itm.Name).ToArray();
        }

        /// <summary>
        /// 指定リストから文字列のArrayを生成します。
        /// </summary>
        public static string[] GetItemNameListWithIndex(List<Item> aoTargetList)
        {
            // Formats each Item's Index and Name with Const.FORMAT_WITH_INDEX, keeping list order.
            return aoTargetList.Select(itm =>
            {
                return string.Format(Common.Const.FORMAT_WITH_INDEX, itm.Index, itm.Name);
            }
            ).ToArray();
        }

        public static string[] GetItemNameListWithIndex(List<FilterInfo> aoTargetList)
        {
            return aoTargetList.Select(itm =>
            {
                return string.Format(Common.Const.FORMAT_WITH_INDEX, itm.Index, itm.Name);
            }
            ).ToArray();
        }

        /// <summary>
        /// 指定Codeからリストを検索し、一致するものから名称を生成。
        /// </summary>
        public static string GetItemName(List<Item> aoTargetList,int aiCode)
        {
            string lstrName = string.Empty;
            // Find returns the first match, so if codes repeat the earliest item's name wins. No
            // match gives an empty string.
            Item loItem = aoTargetList.Find(itm => itm.Code == aiCode);

            if (loItem != null)
            {
                lstrName = loItem.Name;
            }

            return lstrName;
        }

        /// <summary>
        /// 指定Codeからリストを検索し、一致するものから名称を生成。
        /// </summary>
        public static string GetItemName(List<FilterInfo> aoTargetList, int aiCode)
        {
            string lstrName = string.Empty;
            // FilterInfo version: first match by Code, or an empty string when there is none.
            FilterInfo loItem = aoTargetList.Find(itm => itm.Code == aiCode);

            if (loItem != null)
            {
                lstrName = loItem.Name;
            }

            return lstrName;
        }

        /// <summary>
        /// 指定名称からリストを検索し、一致するものからインデックスを生成。
        /// </summary>
        public static int GetItemIndex(List<Item> aoTargetList, string astrName)
        {
            int liIndex = -1;
            // Names are compared with ==, an exact case-sensitive match. The first matching item's
            // Index is returned, or -1 when none matches.
            Item loItem = aoTargetList.Find(itm => itm.Name == astrName);

            if (loItem != null)
            {
                liIndex = loItem.Index;
            }

            return liIndex;
        }
    }
}
