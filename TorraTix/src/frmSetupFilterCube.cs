/*
 * Lets the user assign a filter from a database list to each address of a filter cube, with one
 * tab page per address, and keeps the result in a shared list of Item entries. GetDBDataFL1,
 * GetDBDataFL2 or SetListData loads that list, and UpdateFilterCube1ViewList supplies the database
 * filters; nothing is shown until both are set. Selecting a tab fills the list view and selects
 * the row whose code matches that address. Choosing a row copies its columns into the read-only
 * boxes and writes Name and Code back into the entry for the current tab. RegistFL1 or RegistFL2
 * then saves the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MisaRo;
using TorraTix.Common;
using TorraTix.Wrapper;

namespace TorraTix
{
    public partial class frmSetupFilterCube : Form
    {
        #region 共通メンバ変数

        /// <summary>
        /// Filtered database list used for the first tab; list view row indexes map into it while
        /// that tab is shown.
        /// </summary>
        private List<FilterInfo> _poDBFilterList;

        /// <summary>
        /// Same entries minus the confocal one, used for every tab after the first; row indexes map
        /// into it there.
        /// </summary>
        private List<FilterInfo> _poDBNonConfocalFilterList;

        /// <summary>
        /// One entry per address, indexed by tab index; GetListData and SetListData share this
        /// reference with the caller rather than copying it.
        /// </summary>
        private List<Item> _poFilterCubeList;

        #endregion

        public frmSetupFilterCube()
        {
            InitializeComponent();
        }

        #region 共通メンバ関数

        /// <summary>
        /// フィルターDBデータのセット
        /// </summary>
        /// <param name="piDBFilterList"></param>
        public void UpdateFilterCube1ViewList(List<FilterInfo> piDBFilterList)
        {
            // Copies the list so that the RemoveAll below does not change the caller's list.
            _poDBFilterList =
                new List<FilterInfo>(piDBFilterList);
            // Drops custom entries (code at or above CUSTOM_NO) that share the first entry's name;
            // an empty list passes through, because the predicate is never called.
            _poDBFilterList.RemoveAll(obj =>
                obj.Name == _poDBFilterList[0].Name && obj.Code >= Const.CUSTOM_NO);

            // Builds the second list from the already filtered one, then removes the entry with
            // CONFOCAL_CODE if there is one.
            _poDBNonConfocalFilterList =
                new List<FilterInfo>(_poDBFilterList);
            var oInfo =
                _poDBNonConfocalFilterList.Find(info =>
                    info.Code == Const.CONFOCAL_CODE);
            if (oInfo != null)
                _poDBNonConfocalFilterList.RemoveAt(oInfo.Index);

            SetViewFilterList();
        }

        /// <summary>
        /// フィルターDBをListViewに追加
        /// </summary>
        /// <param name="DBFilterList"></param>
        private void SetFilterList(List<FilterInfo> DBFilterList)
        {
            // Rows are built first and added in one batch between BeginUpdate and EndUpdate; Clear
            // also drops the placeholder row set in the designer.
            var oItems = new List<ListViewItem>();

            lvwFL1Info.Items.Clear();

            foreach (var oInfo in DBFilterList)
            {
                var oItem = new ListViewItem();
                // Column order Name, Exciter, Dichroic, Barrier must match the sub-item indexes 0
                // to 3 read in lvwFL1Info_SelectedIndexChanged.
                oItem.Text = oInfo.Name;
                oItem.SubItems.Add(DBExciterFilter.Instance.GetName(oInfo.ExciterCode));
                oItem.SubItems.Add(DBDichroicMirror.Instance.GetName(oInfo.DichroicCode));
                oItem.SubItems.Add(DBBarrierFilter.Instance.GetName(oInfo.BarrierCode));

                oItems.Add(oItem);
            }

            lvwFL1Info.BeginUpdate();
            lvwFL1Info.Items.AddRange(oItems.ToArray());
            lvwFL1Info.EndUpdate();
        }

        private void SetViewFilterList()
        {
            // Does nothing until both the database list and the cube list are loaded, so calls
            // made before loading are harmless.
            if (_poDBFilterList == null || pnlFL1Info == null || _poFilterCubeList == null)
                return;

            if (_poDBFilterList.Count == 0 ||
                _poFilterCubeList.Count == 0)
                return;

            if (_poDBFilterList.Count <= tabFilterCube1.SelectedIndex)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                    string.Format("SelectedIndex[{0}] in illegal",
                        tabFilterCube1.SelectedIndex));
                return;
            }

            int tabIndex = tabFilterCube1.SelectedIndex;

            int oIndex;
            // The list chosen here must be the same one UpdateFilterCubeList indexes for this tab,
            // or a row index would map to the wrong code.
            switch (tabIndex)
            {
                case 0:
                    SetFilterList(_poDBFilterList);
                    oIndex = _poDBFilterList.FindIndex((FilterInfo info) =>
                        info.Code == _poFilterCubeList[tabIndex].Code);
                    break;
                default:
                    SetFilterList(_poDBNonConfocalFilterList);
                    oIndex = _poDBNonConfocalFilterList.FindIndex((FilterInfo info) =>
                        info.Code == _poFilterCubeList[tabIndex].Code);
                    break;
            }

            // Setting Selected raises lvwFL1Info_SelectedIndexChanged, which writes the row back.
            // So when no row matches, for example a code missing from the non-confocal list, row 0
            // is selected and its code overwrites that address.
            if (oIndex != -1)
            {
                lvwFL1Info.Items[oIndex].Selected = true;
                lvwFL1Info.Items[oIndex].Focused = true;
                lvwFL1Info.TopItem = lvwFL1Info.Items[oIndex];
            }
            else
            {
                lvwFL1Info.Items[0].Selected = true;
                lvwFL1Info.Items[0].Focused = true;
                lvwFL1Info.TopItem = lvwFL1Info.Items[0];
            }

            lvwFL1Info.Focus();
        }

        #endregion

        #region 装置独自メンバ関数

        #region FL1

        /// <summary>
        /// FL1 Cubのアレイリスト取得
        /// </summary>
        public void GetDBDataFL1()
        {
            // Replaces the cube list with the FL1 list; an empty result is only logged and the
            // empty list is still kept.
            _poFilterCubeList = TurretFilter.Instance.GetFL1List();

            if (_poFilterCubeList.Count == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                    "poFilterCubeList is nothing");
            }
        }

        #endregion

        #region FL2
        public void GetDBDataFL2()
        {
            _poFilterCubeList = TurretFilter.Instance.GetFL2List();

            if (_poFilterCubeList.Count == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                    "poFilterCubeList is nothing");
            }
        }
        #endregion

        #region 共通
        /// <summary>
        /// アレイリスト取得
        /// </summary>
        /// <param name="piFilterCubeList"></param>
        public void GetListData(ref List<Item> piFilterCubeList)
        {
            // Hands out the live list, so edits made later in the form are visible to the caller.
            piFilterCubeList = _poFilterCubeList;

            if (piFilterCubeList.Count == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                    "FilterCubeList is nothing");
            }
        }

        /// <summary>
        /// DBアレイリストを取得
        /// </summary>
        /// <param name="piFilterCubeList"></param>
        public void SetListData(List<Item> piFilterCubeList)
        {
            // Stores the caller's reference; when the form is visible, it refilters the current
            // database list and refreshes so that the new codes show as selected.
            _poFilterCubeList = piFilterCubeList;

            if (_poFilterCubeList.Count == 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,
                    "FilterCubeList is nothing");
            }

            if (Visible)
                UpdateFilterCube1ViewList(_poDBFilterList);
        }

        /// <summary>
        /// FL1 Cub登録
        /// </summary>
        /// <returns></returns>
        public bool RegistFL1()
        {
            // Saves every address in one call and returns the turret's result.
            return TurretFilter.Instance.RegistFL1DataAll(_poFilterCubeList);
        }

        /// <summary>
        /// FL2 Cub登録
        /// </summary>
        /// <returns></returns>
        public bool RegistFL2()
        {
            return TurretFilter.Instance.RegistFL2DataAll(_poFilterCubeList);
        }
        #endregion 共通

        #endregion


        /// <summary>
        /// True when any custom address (code at or above CUSTOM_NO) points to a database filter
        /// whose name is empty or equals the first entry's name. Codes not found in DBFilterList
        /// are skipped.
        /// </summary>
        public bool CheckCustomData(List<FilterInfo> DBFilterList)
        {
            bool bRet = false;
            foreach (Item FilterData in _poFilterCubeList)
            {
                if (FilterData.Code >= Const.CUSTOM_NO)
                {
                    FilterInfo Info = DBFilterList.Find(Data => Data.Code == FilterData.Code);
                    if (Info != null)
                    {
                        if (Info.Name == string.Empty
                            || Info.Name == DBFilterList[0].Name)
                        {
                            bRet = true;
                            break;
                        }
                    }
                }
            }
            return bRet;
        }

        #region イベントハンドラ

        /// <summary>
        /// タブのインデックス変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabFilterCube1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetViewFilterList();
        }

        /// <summary>
        /// フィルター選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwFL1Info_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ListView also raises this event when the old row is deselected, with nothing
            // selected; that half of a selection change is ignored.
            if (lvwFL1Info.SelectedItems.Count <= 0)
                return;
            if (_poFilterCubeList.Count == 0)
                return;

            ListViewItem oItem =
                lvwFL1Info.SelectedItems[0];

            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence,
                $"tabIndex:{tabFilterCube1.SelectedIndex} FL1:{oItem.SubItems[0].Text}");

            txtFL1Name.Text = oItem.SubItems[0].Text;
            txtFL1EX.Text = oItem.SubItems[1].Text;
            txtFL1DM.Text = oItem.SubItems[2].Text;
            txtFL1BA.Text = oItem.SubItems[3].Text;

            // Writes the choice back at once, so the cube list always reflects the visible
            // selection.
            UpdateFilterCubeList(tabFilterCube1.SelectedIndex);
        }

        private void frmSetupFilterCube_Load(object sender, EventArgs e)
        {
            // The info panel is a child of the outer panel, not of any tab page, so it is moved
            // over the page area and shared by all tabs. X adds the group, tab control and page
            // margin offsets; Y also adds the tab header height.
            int X = grpFL1SetInfo.Left + tabFilterCube1.Left + pageFL1_1.Margin.Left;
            int Y = grpFL1SetInfo.Top + tabFilterCube1.Top + tabFilterCube1.ItemSize.Height + pageFL1_1.Margin.Top;

            pnlFL1Info.Location = new System.Drawing.Point(X, Y);
            pnlFL1Info.Size = pageFL1_1.Size;
        }

        private void frmSetupFilterCube_VisibleChanged(object sender, EventArgs e)
        {
            // Puts focus on the list so that keyboard selection works as soon as the form shows.
            if (Visible)
                lvwFL1Info.Focus();
        }

        /// <summary>
        /// タブ変更直前に発生するイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabFilterCube1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Deselecting fires while SelectedIndex still names the outgoing tab, so its selection
            // is saved before SetViewFilterList refills the list for the new tab.
            UpdateFilterCubeList(tabFilterCube1.SelectedIndex);
        }

        #endregion

        private void UpdateFilterCubeList(int tabIndex)
        {
            if (_poFilterCubeList == null || _poDBFilterList == null)
                return;

            // A tab beyond the cube list has no entry to update.
            if (_poFilterCubeList.Count <= tabIndex)
                return;

            if (lvwFL1Info.SelectedItems.Count == 0)
                return;

            // The name box holds the Name column of the selected row.
            _poFilterCubeList[tabIndex].Name = txtFL1Name.Text;

            switch (tabIndex)
            {
                case 0:
                    _poFilterCubeList[tabIndex].Code =
                        _poDBFilterList[lvwFL1Info.SelectedItems[0].Index].Code;
                    break;
                default:
                    _poFilterCubeList[tabIndex].Code =
                        _poDBNonConfocalFilterList[lvwFL1Info.SelectedItems[0].Index].Code;
                    break;
            }

            lvwFL1Info.Focus();
        }

        /// <summary>
        /// Lets callers commit the current tab's selection, for example before RegistFL1 or
        /// RegistFL2.
        /// </summary>
        public void UpdateFilterCubeList()
        {
            UpdateFilterCubeList(tabFilterCube1.SelectedIndex);
        }

        /// <summary>
        /// Returns a message listing the 1-based addresses whose code equals Code, or an empty
        /// string. With codes [5,7,5], Code 5 and No 1, it lists "1,3" and ends with "in Filter
        /// Cube."; any other No gives "Filter Cube2".
        /// </summary>
        public string CheckSetData(int Code, int No)
        {
            string retStr = "";
            List<int> CheckNo = new List<int>();

            try
            {
                int i = 1;
                foreach (Item FData in _poFilterCubeList)
                {
                    if (FData.Code == Code)
                        CheckNo.Add(i);
                    ++i;
                }

                if (CheckNo.Count != 0)
                {
                    retStr = "The Optional Filter Cube Data cannot be changed/deleted because it is set to "
                        + " the address ";

                    foreach (int iNo in CheckNo)
                        retStr += iNo + ",";

                    // Removes the trailing comma left by the loop.
                    retStr = retStr.Remove(retStr.Length - 1);

                    if (No == 1)
                        retStr += " in Filter Cube.\n";
                    else
                        retStr += " in Filter Cube2.\n";
                }
            }
            catch (SystemException Err)
            {
                // A SystemException, such as a null cube list during the scan, is logged, and the
                // string built so far is returned.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, Err.ToString());
            }
            return retStr;

        }
    }
}
