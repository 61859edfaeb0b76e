/*
 * Lets the user assign a BA filter to each of eight addresses, with one tab per address. The
 * per-address choices live in poBarrierWheelList. They are loaded by GetDBData or supplied by
 * SetListData, and Regist saves them. The selectable filters come from the list given to
 * UpdateBarrierViewList, which must run before any tab is shown because SetViewBaList reads both
 * lists. Each tab change rebuilds one shared list box. Picking an entry writes its name and code
 * straight into the wheel item for that tab.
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
    public partial class frmSetupBaFilter : Form
    {
        /// <summary>
        /// Selectable filters, minus custom-coded entries that carry the first entry's name.
        /// </summary>
        List<Item> poDBBarrierList;
        /// <summary>
        /// Same as poDBBarrierList without the confocal entry; it fills the list box on every tab
        /// after the first, index for index.
        /// </summary>
        List<Item> poDBBarrierListWithoutOpen;
        /// <summary>
        /// Filter per address, indexed by tab position.
        /// </summary>
        List<Item> poBarrierWheelList;

        public frmSetupBaFilter()
        {
            InitializeComponent();
        }

        public void UpdateBarrierViewList(List<Item> piDBBarrierList)
        {
            poDBBarrierList = new List<Item>(piDBBarrierList);
            // Custom-coded entries that still bear the first entry's name are never offered;
            // CheckCustomData uses the same name as a marker.
            poDBBarrierList.RemoveAll(new And<Item>(obj => obj.Name == poDBBarrierList[0].Name,
                                                    obj => obj.Code >= Const.CUSTOM_NO));

            poDBBarrierListWithoutOpen = new List<Item>(poDBBarrierList);
            Item removeItem = poDBBarrierListWithoutOpen.Find(
                info => info.Code == Const.CONFOCAL_CODE);
            if (removeItem != null)
            {
                // Removes by the item's own Index value, not by a position found here.
                poDBBarrierListWithoutOpen.RemoveAt(removeItem.Index);
            }

            SetViewBaList();
        }

        public void GetDBData()
        {
            poBarrierWheelList = BarrierFilterWheel.Instance.GetList();

            if (poBarrierWheelList.Count == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                                          "poBarrierWheelList is nothing");
            }
        }

        public void GetListData(ref List<Item> piBarrierWheelList)
        {
            // Hands out the same list instance, not a copy, so the caller also sees later edits
            // made through the list box.
            piBarrierWheelList = poBarrierWheelList;

            if (poBarrierWheelList.Count == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                                           "poBarrierWheelList is nothing");
            }
        }

        public void SetListData(List<Item> piBarrierWheelList)
        {
            poBarrierWheelList = piBarrierWheelList;

            if (poBarrierWheelList.Count == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                                          "poBarrierWheelList is nothing");
            }

            // This refresh relies on UpdateBarrierViewList having filled poDBBarrierList before.
            if (this.Visible)
            {
                UpdateBarrierViewList(poDBBarrierList);
            }
        }

        public bool Regist()
        {
            return BarrierFilterWheel.Instance.RegistAll(poBarrierWheelList);
        }

        /// <summary>
        /// Stops at the first custom-coded wheel entry whose code is in BarrierWheelList with an
        /// empty name or that list's first name; e.g. such an entry named like BarrierWheelList[0]
        /// gives true. Entries with no match are skipped.
        /// </summary>
        public bool CheckCustomData(List<Item> BarrierWheelList)
        {
            bool bRet = false;

            foreach (Item FilterData in poBarrierWheelList)
            {
                if (FilterData.Code >= Const.CUSTOM_NO)
                {
                    Item FoundData = BarrierWheelList.Find(delegate (Item Data) { return Data.Code == FilterData.Code; });

                    if ((FoundData != null) && ((FoundData.Name == string.Empty) || (FoundData.Name == BarrierWheelList[0].Name)))
                    {
                        bRet = true;
                        break;
                    }
                }
            }

            return bRet;
        }

        private void SetViewBaList()
        {
            // A tab with no wheel entry behind it leaves the list box untouched and only logs.
            if (poBarrierWheelList.Count <= tabBAFilter.SelectedIndex)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                                          "SelectedIndex[" + tabBAFilter.SelectedIndex + "] in illegal");
                return;
            }

            int Index = tabBAFilter.SelectedIndex;
            lstBAFilter.Items.Clear();

            // The first address allows only the confocal filter, so that one entry is shown,
            // preselected and disabled. Preselecting fires lstSetBA_SelectedIndexChanged, which
            // writes the confocal name and code into wheel entry 0.
            if (Index == 0)
            {
                Item info = poDBBarrierList.Find(Info => Info.Code == Const.CONFOCAL_CODE);
                if (info != null)
                {
                    lstBAFilter.Items.Add(info.Name);
                    lstBAFilter.SelectedIndex = 0;
                }
                lstBAFilter.Enabled = false;
            }
            else
            {
                lstBAFilter.Items.AddRange(WrapperUtil.GetItemNameList(poDBBarrierListWithoutOpen));
                int findIndex = poDBBarrierListWithoutOpen.FindIndex(Info => Info.Code == poBarrierWheelList[Index].Code);
                // If the stored code is not among the choices, nothing is preselected, since
                // Items.Clear has reset the selection.
                if (findIndex != -1)
                {
                    lstBAFilter.SelectedIndex = findIndex;
                }
                lstBAFilter.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds the shared list box for the tab being selected.
        /// </summary>
        private void tabSetBAInfo_Selecting(object sender, TabControlCancelEventArgs e)
        {
            SetViewBaList();
        }

        private void lstSetBA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabBAFilter.SelectedIndex == -1)
            {
                return;
            }

            if (lstBAFilter.SelectedIndex == -1)
            {
                return;
            }

            int Index = tabBAFilter.SelectedIndex;
            Item wheelItem = poBarrierWheelList[Index];

            // Matched by displayed text, because on the first tab the list box holds only the
            // confocal entry, with no backing list to index.
            if (lstBAFilter.SelectedItem.ToString() == Const.CONFOCAL_NAME)
            {
                wheelItem.Name = lstBAFilter.SelectedItem.ToString();
                wheelItem.Code = Const.CONFOCAL_CODE;
            }
            else
            {
                // The list box was filled from poDBBarrierListWithoutOpen in the same order, so
                // its index maps straight onto that list.
                wheelItem.Name = poDBBarrierListWithoutOpen[lstBAFilter.SelectedIndex].Name;
                wheelItem.Code = poDBBarrierListWithoutOpen[lstBAFilter.SelectedIndex].Code;
            }
        }

        private void frmSetupBaFilter_Load(object sender, EventArgs e)
        {
            // The list box panel is not a child of any tab page, so it is laid over the page area,
            // letting one list box serve all tabs. For example, group left 6 plus tab left 6 plus
            // the page margin gives its left.
            int Left = grpBASet.Left + tabBAFilter.Left + pageBA1.Margin.Left;
            // Adds the tab header height so the panel starts below the tab strip.
            int Top = grpBASet.Top + tabBAFilter.Top + tabBAFilter.ItemSize.Height + pageBA1.Margin.Top;
            pnlBAData.Location = new Point(Left, Top);
            pnlBAData.Size = pageBA1.Size;
        }

        #region Set Check
        /// <summary>
        /// Collects the 1-based positions of wheel entries using Code; e.g. codes [5,7,5] with Code
        /// 5 give "1,3" once the trailing comma is trimmed. With AddMsg the numbers are wrapped in
        /// a user message. With no match an empty string comes back.
        /// </summary>
        public string CheckSetData(int Code, bool AddMsg)
        {
            string BaList = "";
            List<int> addrlist = new List<int>();
            int count = 1;
            foreach (Item data in poBarrierWheelList)
            {
                if (data.Code == Code)
                {
                    addrlist.Add(count);
                }
                count++;
            }
            if(addrlist.Count != 0)
            {
                if (AddMsg)
                {
                    BaList = "The Optional BA Filter Data cannot be changed/deleted because it is set to "
                    + " the address ";
                }
                foreach (int i in addrlist)
                {
                    BaList += i + ",";
                }
                BaList = BaList.Remove(BaList.Length - 1);
                if (AddMsg)
                {
                    BaList += " in BA Filter.";
                }
                if (AddMsg)
                {
                    BaList += "\nPlease release the setting to the address when changing/deleting it.";
                }
            }
            return BaList;
        }
        #endregion
    }
}
