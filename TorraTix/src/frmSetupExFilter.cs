/*
 * Lets the user assign an exciter from a database list to each of eight wheel slots, one tab page
 * per slot. GetDBData loads the slot list, then UpdateExciterViewList fills the list box and
 * selects the current slot's exciter. Picking a list entry writes that exciter's Code and Name
 * into the slot of the active tab, so the slot list is edited in place and Regist saves it.
 * SetViewExList needs poExciterWheelList loaded first, because it reads its Count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TorraTix.Common;
using TorraTix.Wrapper;

namespace TorraTix
{
    public partial class frmSetupExFilter : Form
    {
        /// <summary>
        /// Slot list, one Item per tab in tab order; GetListData and SetListData share this
        /// reference without copying.
        /// </summary>
        private List<Item> poExciterWheelList;
        private List<Item> poDBExciterList;

        public frmSetupExFilter()
        {
            InitializeComponent();
        }

        public void UpdateExciterViewList(List<Item> piDBExciterList)
        {
            //*** Copy list & remove unset custom exciters ***
            poDBExciterList = new List<Item>(piDBExciterList);
            // Drops entries matching both conditions combined through And: Name equal to the first
            // entry's Name and Code at or above Const.CUSTOM_NO.
            poDBExciterList.RemoveAll(new And<Item>(obj => obj.Name == poDBExciterList[0].Name, 
                                                    obj => obj.Code >= Const.CUSTOM_NO));

            // Set ListBox
            lstSetEx.Items.Clear();
            lstSetEx.Items.AddRange(WrapperUtil.GetItemNameList(poDBExciterList));

            // Setting the list box selection here raises lstSetEx_SelectedIndexChanged, which
            // rewrites the current slot's Code and Name.
            SetViewExList();
        }
        /// <summary> 
        /// GetDBData
        /// </summary>
        public void GetDBData()
        {
            // Get current settings data 
            poExciterWheelList = ExciterFilterWheel.Instance.GetList();
            if (poExciterWheelList.Count == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "ExciterFilterWheelList is nothing");
            }
        }
        /// <summary> 
        /// SetViewExList
        /// </summary>
        private void SetViewExList()
        {
            if (poExciterWheelList.Count <= tabExSet.SelectedIndex)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "SelectedIndex[" + tabExSet.SelectedIndex.ToString() + "] in illegal");
                return;
            }

            // Select Exciter name
            int nSelectIdx = poDBExciterList.FindIndex(Info => Info.Name == poExciterWheelList[tabExSet.SelectedIndex].Name);
            if (nSelectIdx != -1)
            {
                lstSetEx.SelectedIndex = nSelectIdx;
            }
            else
            {
                // Falls back to the first list entry; via the change handler this also stores that
                // entry into the slot, e.g. a slot named after a removed custom exciter becomes
                // the first entry.
                lstSetEx.SelectedIndex = 0;
            }
        }
        /// <summary> 
        /// Get Exciter filter set data
        /// </summary>
        public void GetListData(ref List<Item> piExciterWheelList)
        {
            piExciterWheelList = poExciterWheelList;
            if (poExciterWheelList.Count == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "ExciterFilterWheelList is nothing");
            }
        }
        /// <summary> 
        /// Set Exciter filter set data
        /// </summary>
        public void SetListData(List<Item> piExciterWheelList)
        {
            poExciterWheelList = piExciterWheelList;
            if (poExciterWheelList.Count == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "ExciterFilterWheelList is nothing");
            }

            // Refreshes only when shown, reusing the exciter list from the last
            // UpdateExciterViewList call.
            if (Visible == true)
            {
                UpdateExciterViewList(poDBExciterList);
            }
        }
        /// <summary>
        /// Returns true at the first custom slot (Code at or above Const.CUSTOM_NO) whose database
        /// entry has an empty Name or the first entry's Name; slots with no matching Code are
        /// skipped.
        /// </summary>
        public bool CheckCustomData(List<Item> piDBExciterList)
        {
            bool bRet = false;
            foreach (Item FilterData in poExciterWheelList)
            {
                if (FilterData.Code >= Const.CUSTOM_NO)
                {
                    Item DbData = piDBExciterList.Find(Data => Data.Code == FilterData.Code);
                    if (DbData != null)
                    {
                        if (DbData.Name == string.Empty | DbData.Name == piDBExciterList[0].Name)
                        {
                            bRet = true;
                            break;
                        }
                    }
                }
            }

            return bRet;
        }
        /// <summary> 
        /// Save Exciter filter set data
        /// </summary>
        public bool Regist()
        {
            return ExciterFilterWheel.Instance.RegistAll(poExciterWheelList);
        }
        /// <summary> 
        /// tabExSet Selecting
        /// </summary>
        private void tabExSet_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Brings the list box selection in line with the slot of the tab now selected.
            SetViewExList();
        }
        /// <summary> 
        /// lstSetExSelected
        /// </summary>
        private void lstSetEx_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nPos = tabExSet.SelectedIndex;
            // Matches by display name, so with duplicate names the first entry found supplies the
            // Code.
            Item Info = poDBExciterList.Find(Data => Data.Name == lstSetEx.Items[lstSetEx.SelectedIndex].ToString());

            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "SetPos:" + nPos.ToString() + " lstSetEx:" + lstSetEx.SelectedIndex.ToString());

            if (Info != null)
            {
                poExciterWheelList[nPos].Code = Info.Code;
                poExciterWheelList[nPos].Name = Info.Name;
            }
            else
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Selected Item is not found:" + lstSetEx.Items[lstSetEx.SelectedIndex].ToString());
            }
        }
        /// <summary> 
        /// frmSetupExFilter_Load
        /// </summary>
        private void frmSetupExFilter_Load(object sender, EventArgs e)
        {
            // All tabs share one data panel, which sits beside the group box in the outer panel;
            // its position adds the group box and tab control offsets, the page margin and, for
            // the top, the tab header height so it covers the page area.
            int nLeft = grpExSetInfo.Left + tabExSet.Left + pageEx1.Margin.Left;
            int nTop = grpExSetInfo.Top + tabExSet.Top + tabExSet.ItemSize.Height + pageEx1.Margin.Top;

            pnlExData.Location = new Point(nLeft, nTop);
            pnlExData.Size = pageEx1.Size;
        }
        /// <summary>
        /// Returns the 1-based slot numbers holding Code, comma-separated; e.g. matches at indexes
        /// 0 and 2 give "1,3", and no match gives an empty string.
        /// </summary>
        public string CheckSetData(int Code, bool AddMsg)
        {
            string strMsg = "";

            List<int> pageNo = new List<int>();
            int index = 0;
            foreach (Item filterData in poExciterWheelList)
            {
                if (filterData.Code == Code)
                {
                    pageNo.Add((index + 1));
                }
                index++;
            }

            if (pageNo.Count != 0)
            {
                foreach (int no in pageNo)
                {
                    strMsg += no.ToString() + ",";
                }
                // Removes the trailing comma left by the loop.
                strMsg = strMsg.Remove(strMsg.Length - 1);
            }

            return strMsg;
        }
    }
}
