/*
 * Lets the user pick a lens from the objective database for each nosepiece position and keeps the
 * choice in the shared poNosepieceList. Display follows one path: DispNosepieceData looks up the
 * position's current code to choose a series, makeSeriesList rebuilds lvwObjInfo and poSelectedObj
 * in the same order, and setTargetFocus selects the matching row. Selecting a row copies that lens
 * into the entry for the current tab, through EndEdit. SetListData displays using
 * poDBObjectiveList, and UpdateDatas displays using poNosepieceList, so each of these fields must
 * already be set before the other method runs. CheckCustomData, CheckSetData and Regist work on
 * the same two lists.
 */
using MisaRo;
using TorraTix.Common;
using TorraTix.Wrapper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TorraTix
{
    /// <summary>
    /// Borderless settings page with one tab per nosepiece position. A single shared detail panel
    /// is drawn over whichever tab is showing.
    /// </summary>
    public class frmSetupObjective : Form
    {
        /// <summary>対物レンズ情報格納用リスト</summary>
        private List<ObjectInfo> poDBObjectiveList;
        /// <summary>ネジ込み式対物レンズ格納用リスト</summary>
        private List<Item> poNosepieceList;
        /// <summary>選択したレンズの情報格納用リスト</summary>
        private List<ObjectInfo> poSelectedObj = new List<ObjectInfo>();

        /// <summary>
        /// No list is loaded here. poNosepieceList stays null until GetDBData or SetListData sets
        /// it, and poDBObjectiveList stays null until UpdateDatas or UpdateNosepieceViewList sets
        /// it.
        /// </summary>
        public frmSetupObjective()
        {
            InitializeComponent();
            // This must run after InitializeComponent because it adds to or removes from the
            // designer's seven tabs.
            this.UpdateControlSetting();
        }

        /// <summary>
        /// カスタムデータの新規登録チェック
        /// </summary>
        /// <param name="piDBObjectiveList"></param>
        /// <returns></returns>
        public bool CheckCustomData(List<ObjectInfo> piDBObjectiveList)
        {
            // Positions with codes below CUSTOM_NOSEPIECE_NO are skipped. The method returns true
            // at the first custom position whose lens is unnamed or still has the first entry's
            // name.
            foreach (var NosepieceData in poNosepieceList)
            {
                bool isCustom = Const.CUSTOM_NOSEPIECE_NO <= NosepieceData.Code;   // メーカーコードが500以上はカスタムデータ

                if (isCustom)
                {
                    // Find returns the first lens with the code, or null. With an empty
                    // piDBObjectiveList it is always null, so piDBObjectiveList[0] is never read.
                    var objItem = piDBObjectiveList.Find(Data => Data.Code == NosepieceData.Code);

                    // 名前が未設定か、先頭データの名前のままかチェック
                    if (objItem != null && (objItem.Name == string.Empty || objItem.Name == piDBObjectiveList[0].Name))
                    { 
                        return true; 
                    }
                }
            }
            // False also covers an empty poNosepieceList and custom codes that are missing from
            // piDBObjectiveList.
            return false;
        }        

        /// <summary>
        /// カスタムデータの新規登録を行う
        /// </summary>
        /// <returns></returns>
        public bool Regist()
        {
            // カスタムデータ登録
            return Wrapper.Objective.Instance.RegistAll(poNosepieceList);
        }

        /// <summary>
        /// 各コントロールの入力値を返す
        /// </summary>
        /// <param name="Data"></param>
        public void GetControlData(ref List<Item> Data)
        {
            // あまり良いやり方ではないが
            Data = poNosepieceList;
        }

        /// <summary>
        /// リストデータセット
        /// </summary>
        /// <param name="piNosepieceList">ネジ込み式対物レンズ情報格納用リスト</param>
        public void SetListData(ref List<Item> piNosepieceList)
        {
            // The caller's list is kept by reference, so EndEdit changes are visible to the caller
            // without copying back.
            poNosepieceList = piNosepieceList;
            // Clearing the items resets the selection to -1. The makeSeriesList call inside
            // DispNosepieceData then changes it again, so the series handler runs for the shown
            // position.
            lstSeries.Items.Clear();
            lstSeries.Items.AddRange(Wrapper.DBObjective.Instance.GetSeriesList());

            // SelectedIndex is -1 when no tab is selected, so position 0 is shown.
            DispNosepieceData((tabNosepiece.SelectedIndex == -1) ? 0 : tabNosepiece.SelectedIndex);
        }

        /// <summary>
        /// データベースから対物レンズのネジ込み設定取得
        /// </summary>
        public void GetDBData()
        {
            // This replaces the reference held by the form. Later EndEdit calls write into the
            // items of this new list.
            poNosepieceList = Wrapper.Objective.Instance.GetNosepieceList();
        }

        /// <summary>
        /// 対物レンズデータセット
        /// </summary>
        /// <param name="piDBObjectiveList">対物レンズ情報格納用リスト</param>
        public void UpdateDatas(List<ObjectInfo> piDBObjectiveList)
        {
            poDBObjectiveList = new List<ObjectInfo>(piDBObjectiveList);
            // The list is copied so RemoveAll leaves the caller's list untouched. Custom entries
            // (code 500 or more) that still carry the first entry's name are dropped, the same
            // test CheckCustomData uses.
            poDBObjectiveList.RemoveAll(new And<ObjectInfo>(obj => obj.Name == poDBObjectiveList[0].Name, obj => Const.CUSTOM_NOSEPIECE_NO <= obj.Code));

            // The series order returned by the wrapper gives the indices that makeSeriesList
            // compares with ObjectInfo.SeriesIndex.
            lstSeries.Items.Clear();
            lstSeries.Items.AddRange(Wrapper.DBObjective.Instance.GetSeriesList());

            DispNosepieceData((tabNosepiece.SelectedIndex == -1) ? 0 : tabNosepiece.SelectedIndex);
        }

        /// <summary>
        /// 編集終了
        /// </summary>
        public void EndEdit()
        {
            // The selection state is logged before any write, so the log shows whether the entry
            // was changed.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "SelectCount:" + lvwObjInfo.SelectedIndices.Count.ToString() + " tabIndex:" + tabNosepiece.SelectedIndex.ToString());
            // With no selected row the entry keeps its previous code and name.
            if (lvwObjInfo.SelectedIndices.Count > 0)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "LstVwIndex:" + lvwObjInfo.SelectedItems[0].Index.ToString() + " Code:" + this.poSelectedObj[lvwObjInfo.SelectedItems[0].Index].Code.ToString());

                // The tab index is used as the nosepiece list index, so the list needs at least as
                // many entries as there are tabs. The row index maps into poSelectedObj because
                // makeSeriesList fills both in the same order.
                Item SelectItem = poNosepieceList[tabNosepiece.SelectedIndex];
                // Only Code and Name are copied. Any other field of the position item is left as
                // it was.
                SelectItem.Code = this.poSelectedObj[lvwObjInfo.SelectedItems[0].Index].Code;
                SelectItem.Name = this.poSelectedObj[lvwObjInfo.SelectedItems[0].Index].Name;
            }
        }

        /// <summary>
        /// 各対物レンズ情報をリストに登録
        /// </summary>
        /// <param name="piDBObjectiveList">対物レンズ情報格納用リスト</param>
        public void UpdateNosepieceViewList(List<ObjectInfo> piDBObjectiveList)
        {
            poDBObjectiveList = new List<ObjectInfo>(piDBObjectiveList);
            // The list is copied so RemoveAll leaves the caller's list untouched. Custom entries
            // (code 500 or more) that still carry the first entry's name are dropped, the same
            // test CheckCustomData uses.
            poDBObjectiveList.RemoveAll(new And<ObjectInfo>(obj => obj.Name == poDBObjectiveList[0].Name, obj => Const.CUSTOM_NOSEPIECE_NO <= obj.Code));
            // Takes the first filtered lens whose code equals the current tab's position.
            // SelectedIndex is used directly here, with no -1 fallback.
            ObjectInfo NosepiecetInfo = poDBObjectiveList.Find(obj => obj.Code == poNosepieceList[tabNosepiece.SelectedIndex].Code);
            if (NosepiecetInfo != null)
            {
                // The lens's own series is shown and the lens is selected in it.
                makeSeriesList(NosepiecetInfo.SeriesIndex);
                setTargetFocus(NosepiecetInfo.Code);
            }
            else
            {
                // Series 0 lists every lens. Code 0 selects a row only if some lens has code 0.
                makeSeriesList(0);
                setTargetFocus(0);
            } 
        }

        /// <summary>
        /// リストビューのアイテム選択の変更時に実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Only ListView senders are handled, because the list's own BackColor is needed to
            // undo the highlight.
            ListView lstView = sender as ListView;
            if (lstView == null) { return; }

            if (e.IsSelected)
            {
                // Colours are set by hand so the selection stays visible when the list loses
                // focus.
                e.Item.BackColor = SystemColors.Highlight;
                e.Item.ForeColor = Color.White;
            }
            else
            {
                // Restores the row to the list's background and black text.
                e.Item.BackColor = lstView.BackColor;
                e.Item.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Redraws the shared panel for the position given by tabNosepiece.SelectedIndex. The event
        /// arguments are not read, and the switch is never cancelled.
        /// </summary>
        private void tabObjInfo_Selecting(object sender, TabControlCancelEventArgs e)
        {
            DispNosepieceData(tabNosepiece.SelectedIndex);
        }

        /// <summary>
        /// シリーズリスト変更時の動作
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void lstSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 occurs while lstSeries is being cleared and refilled, so nothing is rebuilt then.
            if (lstSeries.SelectedIndex == -1) { return; }
            // For entry 0 this text may be replaced by the lens's own series when a row is
            // selected.
            txtNosepiceSeries.Text = lstSeries.SelectedItem.ToString();

            // makeSeriesList sets lstSeries.SelectedIndex to the index it already has, which
            // raises no further change, so this handler does not call itself again.
            makeSeriesList(lstSeries.SelectedIndex);

            // Rebuilding the list clears the selection. The current position's lens is reselected
            // if it is in this series.
            setTargetFocus(poNosepieceList[tabNosepiece.SelectedIndex].Code);
        }

        /// <summary>
        /// データリストビューの値をクリックした時に各対物レンズ型式をテキストボックスに表示
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void lvwObjInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also fires when the selection is cleared, for example by Items.Clear, and then
            // no row is selected.
            if (lvwObjInfo.SelectedItems.Count <= 0) { return; }

            // An index error while reading the row is logged, and the text boxes keep whatever was
            // written before it.
            try
            {
                // One text per column. makeSeriesList adds exactly seven, in column order.
                string[] items = new string[lvwObjInfo.Columns.Count];
                // Count() here is the array length, which equals the number of columns. For the
                // seven designer columns i runs from 0 to 6.
                for (int i = 0; i < items.Count(); i++)
                {
                    items[i] = lvwObjInfo.SelectedItems[0].SubItems[i].Text;
                }

                txtNosepieceType.Text = items[0];
                txtNosepieceMethod.Text = items[1];
                txtNosepieceMag.Text = items[2];
                txtNosepieceWD.Text = items[3];
                txtNosepieceWDSeries.Text = items[4];
                txtNosepieceNA.Text = items[5];
                txtNosepieceNAMin.Text = items[6];
                // The name has no column, so it is read from poSelectedObj, whose index matches
                // the row index.
                txtNosepieceName.Text = this.poSelectedObj[this.lvwObjInfo.SelectedIndices[0]].Name;
                // Series entry 0 shows every series, so the lens's own series name is looked up
                // for the text box.
                if (lstSeries.SelectedIndex == 0)
                {
                    // The lens is found again in the full filtered list by code to get its
                    // SeriesIndex.
                    ObjectInfo selectSeries = this.poDBObjectiveList.Find(obj => obj.Code == this.poSelectedObj[this.lvwObjInfo.SelectedItems[0].Index].Code);
                    if (selectSeries != null) { txtNosepiceSeries.Text = Wrapper.DBObjective.Instance.GetSeriesName(selectSeries.SeriesIndex); }
                }
                // Every row selection writes the lens straight into the current position's entry.
                EndEdit();

            }
            catch
            {
                // リストビューの列数をインデックス指定する値とは違うので
                // エラーが発生することがあるが、無視する
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence,"Index:"+ lvwObjInfo.SelectedItems[0].Index.ToString()+ " Name:" + lvwObjInfo.SelectedItems[0].Name);                
            }
        }

        /// <summary>
        /// ネジ込み式対物レンズデータの呼び出し
        /// </summary>
        /// <param name="index">ネジ込み位置</param>
        private void DispNosepieceData(int index)
        {
            // With no positions there is nothing to show.
            if (poNosepieceList.Count <= 0) { return; }

            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "index:" + index.ToString());
            // index must be a valid position. SetListData and UpdateDatas pass 0 when no tab is
            // selected.
            Item SelectedItem = poNosepieceList[index];

            // Only the first lens with the position's code is used.
            ObjectInfo objInfo = poDBObjectiveList.Find(obj => obj.Code == SelectedItem.Code);
            if (objInfo == null) 
            {
                // Placeholder with series 0, so an unknown code shows every lens.
                objInfo = new ObjectInfo(0, "", 0, 0, 0, 0, 0d, 0d, 0, 0d, 0d);
            } 

            // Rebuilds the rows for that series. This also sets lstSeries, which may rebuild once
            // more through its handler.
            this.makeSeriesList(objInfo.SeriesIndex);

            // Selects the position's lens if it is among the rows just built.
            setTargetFocus(SelectedItem.Code);
        }
		
        /// <summary>
        /// lvwObjInfoの選択インデックスを設定する 
        /// </summary>
        /// <param name="Code"></param>
        private void setTargetFocus(int Code)
        {
            // FindIndex gives the first match. Its index is also the row index, because
            // makeSeriesList adds one row for each poSelectedObj entry in the same order.
            int SelectInex = this.poSelectedObj.FindIndex(obj => obj.Code == Code);
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Code:" + Code.ToString() + " Index:" + SelectInex.ToString());
            // If the code is not in the shown list, no row is selected, so the position keeps its
            // lens until one is picked.
            if (SelectInex == -1) { return; }

            if (0 < lvwObjInfo.Items.Count)
            {
                // Selecting raises ItemSelectionChanged and SelectedIndexChanged. The latter calls
                // EndEdit, which writes the same lens back into the current position.
                lvwObjInfo.Items[SelectInex].Selected = true;
                // Scrolls so the selected row is visible.
                lvwObjInfo.TopItem = lvwObjInfo.Items[SelectInex];
            }
        }

        /// <summary>
        /// シリーズの対物レンズリストを作る
        /// </summary>
        /// <param name="seriesIndex">シリーズインデックス</param>
        private void makeSeriesList(int seriesIndex)
        {
            // Clearing a selected row raises SelectedIndexChanged with nothing selected, which
            // that handler ignores.
            lvwObjInfo.Items.Clear();
            poSelectedObj.Clear();

            // A series index of 0 or less lists every lens, which matches the first series list
            // entry.
            if (seriesIndex < 1)
            {
                // ToList and FindAll both give a new list. The Clear above therefore never empties
                // poDBObjectiveList.
                poSelectedObj = poDBObjectiveList.ToList<ObjectInfo>();
            }
            else
            {
                // FindAll keeps the database order, and that order becomes the row order.
                poSelectedObj = poDBObjectiveList.FindAll(objInfo => objInfo.SeriesIndex == seriesIndex);
            }

            // For a series with no lenses the view stays empty and lstSeries is not changed.
            if (poSelectedObj == null || poSelectedObj.Count <= 0) { return; }

            List<ListViewItem> viewlist = new List<ListViewItem>();
            //コントロールを一気に動かす
            foreach (ObjectInfo objItemInfo in poSelectedObj)
            {
                // The texts are added in column order: type, method, magnification, W.D., W.D.
                // series, N.A., min N.A. The index, W.D. series, type, method and magnification
                // values go through wrapper name lookups, while W.D., N.A. and min N.A. are shown
                // as numbers.
                ListViewItem dataitem = new ListViewItem();

                //先頭の項目
                string strType = Wrapper.DBObjective.Instance.GetTypeName(objItemInfo.TypeIndex);
                dataitem.Text = strType;

                string strMethod = Wrapper.DBObjective.Instance.GetMethodName(objItemInfo.MethodIndex);
                dataitem.SubItems.Add(strMethod);

                string strMag = Wrapper.DBObjective.Instance.GetMagName(objItemInfo.MagIndex);
                dataitem.SubItems.Add(strMag);

                dataitem.SubItems.Add(objItemInfo.WD.ToString());

                string strWDSeries = Wrapper.DBObjective.Instance.GetWDSeriesName(objItemInfo.WDSeriesIndex);
                dataitem.SubItems.Add(strWDSeries);

                dataitem.SubItems.Add(objItemInfo.NA.ToString());

                dataitem.SubItems.Add(objItemInfo.NAMin.ToString());

                //内容の終わり
                txtNosepieceName.Text = objItemInfo.Name;

                //リストに追加
                viewlist.Add(dataitem);

            }

            // The whole list is added in one update to avoid repainting per row.
            lvwObjInfo.BeginUpdate();
            // Every row is added in one call, between BeginUpdate and EndUpdate.
            lvwObjInfo.Items.AddRange(viewlist.ToArray());
            lvwObjInfo.EndUpdate();

            // This raises lstSeries_SelectedIndexChanged only when the index actually changes.
            // That handler rebuilds the list again and reselects the current position's lens. The
            // index must be below lstSeries.Items.Count.
            lstSeries.SelectedIndex = seriesIndex;
        }

        /// <summary>
        /// ネジ込み式対物レンズ設定値の取得
        /// </summary>
        /// <param name="index"></param>
        private void SetNosepieceData(int index)
        {
           // 対物レンズデータが無ければ終了
            if (poDBObjectiveList.Count <= 0) { return; }
            // Writes the selected row into the current tab's position. The index parameter is not
            // read.
            EndEdit();
        }

        /// <summary>
        /// 対物レンズデータフォームロード時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void frmSetupObjective_Load(object sender, EventArgs e)
        {
            // pnlObjInfo belongs to pnlNosepiece, not to any tab page, so it is placed over the
            // page area by adding the group, tab and header offsets. With the designer values, x =
            // 6 + 6 + 3 = 15.
            pnlObjInfo.Location = new Point(grpObjSetData.Left + tabNosepiece.Left + pageInfo1.Margin.Left,
                                            grpObjSetData.Top + tabNosepiece.Top + tabNosepiece.ItemSize.Height + pageInfo1.Margin.Top);
            // The panel takes the first page's size, so it covers the page area on every tab.
            pnlObjInfo.Size = pageInfo1.Size;
        }

        /// <summary>
        /// タブの数を設定
        /// </summary>
        public void UpdateControlSetting()
        {
            // Read once. When targetCount is below seven, the highest-numbered designer pages are
            // removed from the end.
            int targetCount = Wrapper.Objective.Instance.RangePhysUpper;
            // Tabs are added or removed until their number equals RangePhysUpper. New tabs are
            // captioned with their 1-based position, so going from 7 to 9 adds "8" and "9".
            while (tabNosepiece.TabPages.Count != targetCount)
            {
                if( targetCount < tabNosepiece.TabPages.Count)
                {
                    // タブを減らす
                    tabNosepiece.TabPages.RemoveAt(tabNosepiece.TabPages.Count - 1);
                }
                else
                {
                    // タブを増やす
                    tabNosepiece.TabPages.Add((tabNosepiece.TabPages.Count+1).ToString());
                }
            }
        }

        /// <summary>
        /// 変更した情報が使用されているかの確認
        /// </summary>
        /// <param name="Code">対物レンズコード</param>
        public string CheckSetData(int Code)
        {
            // An empty result means the lens is not set to any position.
            string message = "";
            try
            {
                // Collects the 1-based positions whose lens matches the checked lens.
                List<int> addresses = new List<int>();

                // Positions are counted from 1 to match the tab captions.
                int count = 1;

                // The checked lens's properties are the reference that every position is compared
                // against.
                ObjectInfo objInfo = poDBObjectiveList.Find(Data => Data.Code == Code);
                foreach (var Info in poNosepieceList)
                {
                    // Positions whose code is not in poDBObjectiveList give null and never match.
                    ObjectInfo item = poDBObjectiveList.Find(Data => Data.Code == Info.Code);
                    // Positions match on equal properties rather than on code. Code and NAMin are
                    // not compared.
                    if ((item != null) && (item.NA == objInfo.NA) && (item.MagIndex == objInfo.MagIndex) && (item.MethodIndex == objInfo.MethodIndex) && (item.Name == objInfo.Name) && (item.SeriesIndex == objInfo.SeriesIndex) && (item.TypeIndex == objInfo.TypeIndex) && (item.WD == objInfo.WD) && (item.WDSeriesIndex == objInfo.WDSeriesIndex))
                    {
                        // count increases for every position, matched or not, so it always equals
                        // the tab caption.
                        addresses.Add(count);
                    }

                    count++;
                }

                if (addresses.Count != 0)
                {
                    // The listed positions follow this fixed text. A non-empty result tells the
                    // caller the lens is in use.
                    message = "The Optional Objective Data cannot be changed/deleted because it is set to  the address ";
                    foreach (int i in addresses)
                    {
                        message = message + i + ",";
                    }
                    // Drops the trailing comma, so positions 2 and 5 read "2,5".
                    message = message.Remove(message.Length - 1);
                    // The newline splits the message into two lines.
                    message += " in Nosepiece.\nPlease release the setting to the address when changing/deleting it.";
                }
                // The count is logged whether or not a message was built.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, "ObjCode:" + Code.ToString() + " Count:" + addresses.Count.ToString());
            }
            catch (SystemException SE)
            {
                // A checked code that is not in poDBObjectiveList ends the scan here, and an
                // empty string is returned.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, SE.ToString());
            }
            return message;
        }

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Releases components, if any, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with seven tabs and one sample row in lvwObjInfo. That row is removed by
        /// the first makeSeriesList call.
        /// </summary>
        private void InitializeComponent()
        {
            ListViewItem listViewItem1 = new ListViewItem(new string[] { "dry", "4x", "30", "0.1", "ELWD", "0.2", "0.1" }, -1);
            this.pnlNosepiece = new Panel();
            this.grpObjSetData = new GroupBox();
            this.pnlObjInfo = new Panel();
            this.lblNosepieceMethod = new Label();
            this.txtNosepieceMethod = new ExTextBox();
            this.label3 = new Label();
            this.txtNosepieceWDSeries = new ExTextBox();
            this.label1 = new Label();
            this.txtNosepieceNAMin = new ExTextBox();
            this.lblName = new Label();
            this.txtNosepieceName = new ExTextBox();
            this.lblNA = new Label();
            this.txtNosepieceNA = new ExTextBox();
            this.lblWD = new Label();
            this.txtNosepieceWD = new ExTextBox();
            this.lblMag = new Label();
            this.txtNosepieceMag = new ExTextBox();
            this.lblType = new Label();
            this.txtNosepieceType = new ExTextBox();
            this.lvwObjInfo = new ListView();
            this.clmnHdrType = new ColumnHeader();
            this.clmnHdrMethod = new ColumnHeader();
            this.clmnHdrMag = new ColumnHeader();
            this.clmnHdrWD = new ColumnHeader();
            this.clmnWDSeries = new ColumnHeader();
            this.clmnHdrNA = new ColumnHeader();
            this.clmnHdrNAMin = new ColumnHeader();
            this.lblSeries = new Label();
            this.txtNosepiceSeries = new ExTextBox();
            this.lstSeries = new ListBox();
            this.tabNosepiece = new TabControl();
            this.pageInfo1 = new TabPage();
            this.pageInfo2 = new TabPage();
            this.pageInfo3 = new TabPage();
            this.pageInfo4 = new TabPage();
            this.pageInfo5 = new TabPage();
            this.pageInfo6 = new TabPage();
            this.pageInfo7 = new TabPage();
            this.pnlNosepiece.SuspendLayout();
            this.grpObjSetData.SuspendLayout();
            this.pnlObjInfo.SuspendLayout();
            this.tabNosepiece.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlNosepiece
            // 
            this.pnlNosepiece.Controls.Add(this.pnlObjInfo);
            this.pnlNosepiece.Controls.Add(this.grpObjSetData);
            this.pnlNosepiece.Location = new Point(0, 0);
            this.pnlNosepiece.Margin = new Padding(3, 4, 3, 4);
            this.pnlNosepiece.Name = "pnlNosepiece";
            this.pnlNosepiece.Size = new Size(522, 334);
            this.pnlNosepiece.TabIndex = 1;
            // 
            // grpObjSetData
            // 
            this.grpObjSetData.Controls.Add(this.tabNosepiece);
            this.grpObjSetData.Location = new Point(6, 3);
            this.grpObjSetData.Name = "grpObjSetData";
            this.grpObjSetData.Padding = new Padding(3, 4, 3, 4);
            this.grpObjSetData.Size = new Size(511, 319);
            this.grpObjSetData.TabIndex = 0;
            this.grpObjSetData.TabStop = false;
            this.grpObjSetData.Text = "Set Objective Data to Each Address";
            // 
            // pnlObjInfo
            // 
            this.pnlObjInfo.BackColor = Color.Transparent;
            this.pnlObjInfo.Controls.Add(this.lblNosepieceMethod);
            this.pnlObjInfo.Controls.Add(this.txtNosepieceMethod);
            this.pnlObjInfo.Controls.Add(this.label3);
            this.pnlObjInfo.Controls.Add(this.txtNosepieceWDSeries);
            this.pnlObjInfo.Controls.Add(this.label1);
            this.pnlObjInfo.Controls.Add(this.txtNosepieceNAMin);
            this.pnlObjInfo.Controls.Add(this.lblName);
            this.pnlObjInfo.Controls.Add(this.txtNosepieceName);
            this.pnlObjInfo.Controls.Add(this.lblNA);
            this.pnlObjInfo.Controls.Add(this.txtNosepieceNA);
            this.pnlObjInfo.Controls.Add(this.lblWD);
            this.pnlObjInfo.Controls.Add(this.txtNosepieceWD);
            this.pnlObjInfo.Controls.Add(this.lblMag);
            this.pnlObjInfo.Controls.Add(this.txtNosepieceMag);
            this.pnlObjInfo.Controls.Add(this.lblType);
            this.pnlObjInfo.Controls.Add(this.txtNosepieceType);
            this.pnlObjInfo.Controls.Add(this.lvwObjInfo);
            this.pnlObjInfo.Controls.Add(this.lblSeries);
            this.pnlObjInfo.Controls.Add(this.txtNosepiceSeries);
            this.pnlObjInfo.Controls.Add(this.lstSeries);
            this.pnlObjInfo.Location = new Point(3, 57);
            this.pnlObjInfo.Margin = new Padding(3, 4, 3, 4);
            this.pnlObjInfo.Name = "pnlObjInfo";
            this.pnlObjInfo.Size = new Size(488, 235);
            this.pnlObjInfo.TabIndex = 2;
            // 
            // lblNosepieceMethod
            // 
            this.lblNosepieceMethod.AutoSize = true;
            this.lblNosepieceMethod.Location = new Point(171, 52);
            this.lblNosepieceMethod.Name = "lblNosepieceMethod";
            this.lblNosepieceMethod.Size = new Size(47, 15);
            this.lblNosepieceMethod.TabIndex = 21;
            this.lblNosepieceMethod.Text = "Method";
            // 
            // txtNosepieceMethod
            // 
            this.txtNosepieceMethod.AcceptExtendChars = "";
            this.txtNosepieceMethod.AcceptsAlpha = true;
            this.txtNosepieceMethod.AcceptsDigit = true;
            this.txtNosepieceMethod.AcceptsFull = true;
            this.txtNosepieceMethod.AcceptsHalfKana = true;
            this.txtNosepieceMethod.AcceptsSpace = true;
            this.txtNosepieceMethod.AcceptsSymbol = true;
            this.txtNosepieceMethod.Cursor = Cursors.Default;
            this.txtNosepieceMethod.DisableBackColor = SystemColors.ControlDark;
            this.txtNosepieceMethod.FocusColor = Color.Empty;
            this.txtNosepieceMethod.GetFocusMotion = FormedTextBox.ForcusGetMotion.None;
            this.txtNosepieceMethod.Location = new Point(174, 70);
            this.txtNosepieceMethod.MaxByteLength = 0;
            this.txtNosepieceMethod.Name = "txtNosepieceMethod";
            this.txtNosepieceMethod.PadAlign = FormedTextBox.PadAlignConstants.Left;
            this.txtNosepieceMethod.PadChar = '0';
            this.txtNosepieceMethod.PadEnabled = false;
            this.txtNosepieceMethod.ReadOnly = true;
            this.txtNosepieceMethod.Selectable = false;
            this.txtNosepieceMethod.SelectionEnabled = false;
            this.txtNosepieceMethod.Size = new Size(44, 21);
            this.txtNosepieceMethod.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(304, 51);
            this.label3.Name = "label3";
            this.label3.Size = new Size(68, 15);
            this.label3.TabIndex = 19;
            this.label3.Text = "W.D.Series";
            // 
            // txtNosepieceWDSeries
            // 
            this.txtNosepieceWDSeries.AcceptExtendChars = "";
            this.txtNosepieceWDSeries.AcceptsAlpha = true;
            this.txtNosepieceWDSeries.AcceptsDigit = true;
            this.txtNosepieceWDSeries.AcceptsFull = true;
            this.txtNosepieceWDSeries.AcceptsHalfKana = true;
            this.txtNosepieceWDSeries.AcceptsSpace = true;
            this.txtNosepieceWDSeries.AcceptsSymbol = true;
            this.txtNosepieceWDSeries.Cursor = Cursors.Default;
            this.txtNosepieceWDSeries.DisableBackColor = SystemColors.ControlDark;
            this.txtNosepieceWDSeries.FocusColor = Color.Empty;
            this.txtNosepieceWDSeries.GetFocusMotion = FormedTextBox.ForcusGetMotion.None;
            this.txtNosepieceWDSeries.Location = new Point(307, 70);
            this.txtNosepieceWDSeries.MaxByteLength = 0;
            this.txtNosepieceWDSeries.Name = "txtNosepieceWDSeries";
            this.txtNosepieceWDSeries.PadAlign = FormedTextBox.PadAlignConstants.Left;
            this.txtNosepieceWDSeries.PadChar = '0';
            this.txtNosepieceWDSeries.PadEnabled = false;
            this.txtNosepieceWDSeries.ReadOnly = true;
            this.txtNosepieceWDSeries.Selectable = false;
            this.txtNosepieceWDSeries.SelectionEnabled = false;
            this.txtNosepieceWDSeries.Size = new Size(65, 21);
            this.txtNosepieceWDSeries.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(418, 51);
            this.label1.Name = "label1";
            this.label1.Size = new Size(50, 15);
            this.label1.TabIndex = 15;
            this.label1.Text = "minN.A.";
            // 
            // txtNosepieceNAMin
            // 
            this.txtNosepieceNAMin.AcceptExtendChars = "";
            this.txtNosepieceNAMin.AcceptsAlpha = true;
            this.txtNosepieceNAMin.AcceptsDigit = true;
            this.txtNosepieceNAMin.AcceptsFull = true;
            this.txtNosepieceNAMin.AcceptsHalfKana = true;
            this.txtNosepieceNAMin.AcceptsSpace = true;
            this.txtNosepieceNAMin.AcceptsSymbol = true;
            this.txtNosepieceNAMin.Cursor = Cursors.Default;
            this.txtNosepieceNAMin.DisableBackColor = SystemColors.ControlDark;
            this.txtNosepieceNAMin.FocusColor = Color.Empty;
            this.txtNosepieceNAMin.GetFocusMotion = FormedTextBox.ForcusGetMotion.None;
            this.txtNosepieceNAMin.Location = new Point(421, 69);
            this.txtNosepieceNAMin.MaxByteLength = 0;
            this.txtNosepieceNAMin.Name = "txtNosepieceNAMin";
            this.txtNosepieceNAMin.PadAlign = FormedTextBox.PadAlignConstants.Left;
            this.txtNosepieceNAMin.PadChar = '0';
            this.txtNosepieceNAMin.PadEnabled = false;
            this.txtNosepieceNAMin.ReadOnly = true;
            this.txtNosepieceNAMin.Selectable = false;
            this.txtNosepieceNAMin.SelectionEnabled = false;
            this.txtNosepieceNAMin.Size = new Size(40, 21);
            this.txtNosepieceNAMin.TabIndex = 14;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(3, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(41, 15);
            this.lblName.TabIndex = 13;
            this.lblName.Text = "Name";
            // 
            // txtNosepieceName
            // 
            this.txtNosepieceName.AcceptExtendChars = "";
            this.txtNosepieceName.AcceptsAlpha = true;
            this.txtNosepieceName.AcceptsDigit = true;
            this.txtNosepieceName.AcceptsFull = true;
            this.txtNosepieceName.AcceptsHalfKana = true;
            this.txtNosepieceName.AcceptsSpace = true;
            this.txtNosepieceName.AcceptsSymbol = true;
            this.txtNosepieceName.Cursor = Cursors.Default;
            this.txtNosepieceName.DisableBackColor = SystemColors.ControlDark;
            this.txtNosepieceName.FocusColor = Color.Empty;
            this.txtNosepieceName.GetFocusMotion = FormedTextBox.ForcusGetMotion.None;
            this.txtNosepieceName.Location = new Point(6, 26);
            this.txtNosepieceName.Margin = new Padding(3, 4, 3, 4);
            this.txtNosepieceName.MaxByteLength = 0;
            this.txtNosepieceName.Name = "txtNosepieceName";
            this.txtNosepieceName.PadAlign = FormedTextBox.PadAlignConstants.Left;
            this.txtNosepieceName.PadChar = '0';
            this.txtNosepieceName.PadEnabled = false;
            this.txtNosepieceName.ReadOnly = true;
            this.txtNosepieceName.Selectable = false;
            this.txtNosepieceName.SelectionEnabled = false;
            this.txtNosepieceName.Size = new Size(117, 21);
            this.txtNosepieceName.TabIndex = 12;
            // 
            // lblNA
            // 
            this.lblNA.AutoSize = true;
            this.lblNA.Location = new Point(375, 51);
            this.lblNA.Name = "lblNA";
            this.lblNA.Size = new Size(29, 15);
            this.lblNA.TabIndex = 11;
            this.lblNA.Text = "N.A.";
            // 
            // txtNosepieceNA
            // 
            this.txtNosepieceNA.AcceptExtendChars = "";
            this.txtNosepieceNA.AcceptsAlpha = true;
            this.txtNosepieceNA.AcceptsDigit = true;
            this.txtNosepieceNA.AcceptsFull = true;
            this.txtNosepieceNA.AcceptsHalfKana = true;
            this.txtNosepieceNA.AcceptsSpace = true;
            this.txtNosepieceNA.AcceptsSymbol = true;
            this.txtNosepieceNA.Cursor = Cursors.Default;
            this.txtNosepieceNA.DisableBackColor = SystemColors.ControlDark;
            this.txtNosepieceNA.FocusColor = Color.Empty;
            this.txtNosepieceNA.GetFocusMotion = FormedTextBox.ForcusGetMotion.None;
            this.txtNosepieceNA.Location = new Point(378, 70);
            this.txtNosepieceNA.MaxByteLength = 0;
            this.txtNosepieceNA.Name = "txtNosepieceNA";
            this.txtNosepieceNA.PadAlign = FormedTextBox.PadAlignConstants.Left;
            this.txtNosepieceNA.PadChar = '0';
            this.txtNosepieceNA.PadEnabled = false;
            this.txtNosepieceNA.ReadOnly = true;
            this.txtNosepieceNA.Selectable = false;
            this.txtNosepieceNA.SelectionEnabled = false;
            this.txtNosepieceNA.Size = new Size(37, 21);
            this.txtNosepieceNA.TabIndex = 10;
            // 
            // lblWD
            // 
            this.lblWD.AutoSize = true;
            this.lblWD.Location = new Point(261, 51);
            this.lblWD.Name = "lblWD";
            this.lblWD.Size = new Size(32, 15);
            this.lblWD.TabIndex = 9;
            this.lblWD.Text = "W.D.";
            // 
            // txtNosepieceWD
            // 
            this.txtNosepieceWD.AcceptExtendChars = "";
            this.txtNosepieceWD.AcceptsAlpha = true;
            this.txtNosepieceWD.AcceptsDigit = true;
            this.txtNosepieceWD.AcceptsFull = true;
            this.txtNosepieceWD.AcceptsHalfKana = true;
            this.txtNosepieceWD.AcceptsSpace = true;
            this.txtNosepieceWD.AcceptsSymbol = true;
            this.txtNosepieceWD.Cursor = Cursors.Default;
            this.txtNosepieceWD.DisableBackColor = SystemColors.ControlDark;
            this.txtNosepieceWD.FocusColor = Color.Empty;
            this.txtNosepieceWD.GetFocusMotion = FormedTextBox.ForcusGetMotion.None;
            this.txtNosepieceWD.Location = new Point(264, 70);
            this.txtNosepieceWD.MaxByteLength = 0;
            this.txtNosepieceWD.Name = "txtNosepieceWD";
            this.txtNosepieceWD.PadAlign = FormedTextBox.PadAlignConstants.Left;
            this.txtNosepieceWD.PadChar = '0';
            this.txtNosepieceWD.PadEnabled = false;
            this.txtNosepieceWD.ReadOnly = true;
            this.txtNosepieceWD.Selectable = false;
            this.txtNosepieceWD.SelectionEnabled = false;
            this.txtNosepieceWD.Size = new Size(37, 21);
            this.txtNosepieceWD.TabIndex = 8;
            // 
            // lblMag
            // 
            this.lblMag.AutoSize = true;
            this.lblMag.Location = new Point(221, 51);
            this.lblMag.Name = "lblMag";
            this.lblMag.Size = new Size(33, 15);
            this.lblMag.TabIndex = 7;
            this.lblMag.Text = "Mag.";
            // 
            // txtNosepieceMag
            // 
            this.txtNosepieceMag.AcceptExtendChars = "";
            this.txtNosepieceMag.AcceptsAlpha = true;
            this.txtNosepieceMag.AcceptsDigit = true;
            this.txtNosepieceMag.AcceptsFull = true;
            this.txtNosepieceMag.AcceptsHalfKana = true;
            this.txtNosepieceMag.AcceptsSpace = true;
            this.txtNosepieceMag.AcceptsSymbol = true;
            this.txtNosepieceMag.Cursor = Cursors.Default;
            this.txtNosepieceMag.DisableBackColor = SystemColors.ControlDark;
            this.txtNosepieceMag.FocusColor = Color.Empty;
            this.txtNosepieceMag.GetFocusMotion = FormedTextBox.ForcusGetMotion.None;
            this.txtNosepieceMag.Location = new Point(224, 70);
            this.txtNosepieceMag.MaxByteLength = 0;
            this.txtNosepieceMag.Name = "txtNosepieceMag";
            this.txtNosepieceMag.PadAlign = FormedTextBox.PadAlignConstants.Left;
            this.txtNosepieceMag.PadChar = '0';
            this.txtNosepieceMag.PadEnabled = false;
            this.txtNosepieceMag.ReadOnly = true;
            this.txtNosepieceMag.Selectable = false;
            this.txtNosepieceMag.SelectionEnabled = false;
            this.txtNosepieceMag.Size = new Size(34, 21);
            this.txtNosepieceMag.TabIndex = 6;
            this.txtNosepieceMag.Text = "100";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new Point(125, 51);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(32, 15);
            this.lblType.TabIndex = 5;
            this.lblType.Text = "Type";
            // 
            // txtNosepieceType
            // 
            this.txtNosepieceType.AcceptExtendChars = "";
            this.txtNosepieceType.AcceptsAlpha = true;
            this.txtNosepieceType.AcceptsDigit = true;
            this.txtNosepieceType.AcceptsFull = true;
            this.txtNosepieceType.AcceptsHalfKana = true;
            this.txtNosepieceType.AcceptsSpace = true;
            this.txtNosepieceType.AcceptsSymbol = true;
            this.txtNosepieceType.Cursor = Cursors.Default;
            this.txtNosepieceType.DisableBackColor = SystemColors.ControlDark;
            this.txtNosepieceType.FocusColor = Color.Empty;
            this.txtNosepieceType.GetFocusMotion = FormedTextBox.ForcusGetMotion.None;
            this.txtNosepieceType.Location = new Point(128, 70);
            this.txtNosepieceType.MaxByteLength = 0;
            this.txtNosepieceType.Name = "txtNosepieceType";
            this.txtNosepieceType.PadAlign = FormedTextBox.PadAlignConstants.Left;
            this.txtNosepieceType.PadChar = '0';
            this.txtNosepieceType.PadEnabled = false;
            this.txtNosepieceType.ReadOnly = true;
            this.txtNosepieceType.Selectable = false;
            this.txtNosepieceType.SelectionEnabled = false;
            this.txtNosepieceType.Size = new Size(40, 21);
            this.txtNosepieceType.TabIndex = 4;
            // 
            // lvwObjInfo
            // 
            this.lvwObjInfo.BackColor = SystemColors.Window;
            this.lvwObjInfo.Columns.AddRange(new ColumnHeader[] {
            this.clmnHdrType,
            this.clmnHdrMethod,
            this.clmnHdrMag,
            this.clmnHdrWD,
            this.clmnWDSeries,
            this.clmnHdrNA,
            this.clmnHdrNAMin});
            this.lvwObjInfo.FullRowSelect = true;
            this.lvwObjInfo.HeaderStyle = ColumnHeaderStyle.None;
            this.lvwObjInfo.Items.AddRange(new ListViewItem[] {
            listViewItem1});
            this.lvwObjInfo.Location = new Point(128, 98);
            this.lvwObjInfo.Margin = new Padding(3, 4, 3, 4);
            this.lvwObjInfo.MultiSelect = false;
            this.lvwObjInfo.Name = "lvwObjInfo";
            this.lvwObjInfo.Size = new Size(350, 124);
            this.lvwObjInfo.TabIndex = 3;
            this.lvwObjInfo.UseCompatibleStateImageBehavior = false;
            this.lvwObjInfo.View = View.Details;
            this.lvwObjInfo.SelectedIndexChanged += new EventHandler(this.lvwObjInfo_SelectedIndexChanged);
            this.lvwObjInfo.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.ListView_ItemSelectionChanged);
            // 
            // clmnHdrType
            // 
            this.clmnHdrType.Text = "Type";
            this.clmnHdrType.Width = 45;
            // 
            // clmnHdrMethod
            // 
            this.clmnHdrMethod.Width = 47;
            // 
            // clmnHdrMag
            // 
            this.clmnHdrMag.Text = "Mag.";
            this.clmnHdrMag.Width = 42;
            // 
            // clmnHdrWD
            // 
            this.clmnHdrWD.Text = "W.D.";
            this.clmnHdrWD.Width = 43;
            // 
            // clmnWDSeries
            // 
            this.clmnWDSeries.Text = "WDSeries";
            this.clmnWDSeries.Width = 57;
            // 
            // clmnHdrNA
            // 
            this.clmnHdrNA.Text = "N.A.";
            this.clmnHdrNA.Width = 41;
            // 
            // clmnHdrNAMin
            // 
            this.clmnHdrNAMin.Text = "minN.A.";
            this.clmnHdrNAMin.Width = 38;
            // 
            // lblSeries
            // 
            this.lblSeries.AutoSize = true;
            this.lblSeries.Location = new Point(3, 51);
            this.lblSeries.Name = "lblSeries";
            this.lblSeries.Size = new Size(43, 15);
            this.lblSeries.TabIndex = 2;
            this.lblSeries.Text = "Series";
            // 
            // txtNosepiceSeries
            // 
            this.txtNosepiceSeries.AcceptExtendChars = "";
            this.txtNosepiceSeries.AcceptsAlpha = true;
            this.txtNosepiceSeries.AcceptsDigit = true;
            this.txtNosepiceSeries.AcceptsFull = true;
            this.txtNosepiceSeries.AcceptsHalfKana = true;
            this.txtNosepiceSeries.AcceptsSpace = true;
            this.txtNosepiceSeries.AcceptsSymbol = true;
            this.txtNosepiceSeries.Cursor = Cursors.Default;
            this.txtNosepiceSeries.DisableBackColor = SystemColors.ControlDark;
            this.txtNosepiceSeries.FocusColor = Color.Empty;
            this.txtNosepiceSeries.GetFocusMotion = FormedTextBox.ForcusGetMotion.None;
            this.txtNosepiceSeries.Location = new Point(6, 70);
            this.txtNosepiceSeries.MaxByteLength = 0;
            this.txtNosepiceSeries.Name = "txtNosepiceSeries";
            this.txtNosepiceSeries.PadAlign = FormedTextBox.PadAlignConstants.Left;
            this.txtNosepiceSeries.PadChar = '0';
            this.txtNosepiceSeries.PadEnabled = false;
            this.txtNosepiceSeries.ReadOnly = true;
            this.txtNosepiceSeries.Selectable = false;
            this.txtNosepiceSeries.SelectionEnabled = false;
            this.txtNosepiceSeries.Size = new Size(116, 21);
            this.txtNosepiceSeries.TabIndex = 1;
            // 
            // lstSeries
            // 
            this.lstSeries.FormattingEnabled = true;
            this.lstSeries.ItemHeight = 15;
            this.lstSeries.Location = new Point(6, 98);
            this.lstSeries.Margin = new Padding(3, 4, 3, 4);
            this.lstSeries.Name = "lstSeries";
            this.lstSeries.Size = new Size(116, 124);
            this.lstSeries.TabIndex = 0;
            this.lstSeries.SelectedIndexChanged += new EventHandler(this.lstSeries_SelectedIndexChanged);
            // 
            // tabNosepiece
            // 
            this.tabNosepiece.Controls.Add(this.pageInfo1);
            this.tabNosepiece.Controls.Add(this.pageInfo2);
            this.tabNosepiece.Controls.Add(this.pageInfo3);
            this.tabNosepiece.Controls.Add(this.pageInfo4);
            this.tabNosepiece.Controls.Add(this.pageInfo5);
            this.tabNosepiece.Controls.Add(this.pageInfo6);
            this.tabNosepiece.Controls.Add(this.pageInfo7);
            this.tabNosepiece.Location = new Point(6, 18);
            this.tabNosepiece.Name = "tabNosepiece";
            this.tabNosepiece.SelectedIndex = 0;
            this.tabNosepiece.Size = new Size(489, 288);
            this.tabNosepiece.TabIndex = 1;
            this.tabNosepiece.Selecting += new TabControlCancelEventHandler(this.tabObjInfo_Selecting);
            // 
            // pageInfo1
            // 
            this.pageInfo1.BackColor = SystemColors.Control;
            this.pageInfo1.Location = new Point(4, 24);
            this.pageInfo1.Margin = new Padding(3, 4, 3, 4);
            this.pageInfo1.Name = "pageInfo1";
            this.pageInfo1.Padding = new Padding(3, 4, 3, 4);
            this.pageInfo1.Size = new Size(481, 260);
            this.pageInfo1.TabIndex = 0;
            this.pageInfo1.Text = "1";
            // 
            // pageInfo2
            // 
            this.pageInfo2.BackColor = SystemColors.Control;
            this.pageInfo2.Location = new Point(4, 22);
            this.pageInfo2.Margin = new Padding(3, 4, 3, 4);
            this.pageInfo2.Name = "pageInfo2";
            this.pageInfo2.Padding = new Padding(3, 4, 3, 4);
            this.pageInfo2.Size = new Size(561, 263);
            this.pageInfo2.TabIndex = 1;
            this.pageInfo2.Text = "2";
            // 
            // pageInfo3
            // 
            this.pageInfo3.BackColor = SystemColors.Control;
            this.pageInfo3.Location = new Point(4, 22);
            this.pageInfo3.Margin = new Padding(3, 4, 3, 4);
            this.pageInfo3.Name = "pageInfo3";
            this.pageInfo3.Padding = new Padding(3, 4, 3, 4);
            this.pageInfo3.Size = new Size(561, 263);
            this.pageInfo3.TabIndex = 2;
            this.pageInfo3.Text = "3";
            // 
            // pageInfo4
            // 
            this.pageInfo4.BackColor = SystemColors.Control;
            this.pageInfo4.Location = new Point(4, 22);
            this.pageInfo4.Margin = new Padding(3, 4, 3, 4);
            this.pageInfo4.Name = "pageInfo4";
            this.pageInfo4.Padding = new Padding(3, 4, 3, 4);
            this.pageInfo4.Size = new Size(561, 263);
            this.pageInfo4.TabIndex = 3;
            this.pageInfo4.Text = "4";
            // 
            // pageInfo5
            // 
            this.pageInfo5.BackColor = SystemColors.Control;
            this.pageInfo5.Location = new Point(4, 22);
            this.pageInfo5.Margin = new Padding(3, 4, 3, 4);
            this.pageInfo5.Name = "pageInfo5";
            this.pageInfo5.Padding = new Padding(3, 4, 3, 4);
            this.pageInfo5.Size = new Size(561, 263);
            this.pageInfo5.TabIndex = 4;
            this.pageInfo5.Text = "5";
            // 
            // pageInfo6
            // 
            this.pageInfo6.BackColor = SystemColors.Control;
            this.pageInfo6.Location = new Point(4, 22);
            this.pageInfo6.Margin = new Padding(3, 4, 3, 4);
            this.pageInfo6.Name = "pageInfo6";
            this.pageInfo6.Padding = new Padding(3, 4, 3, 4);
            this.pageInfo6.Size = new Size(561, 263);
            this.pageInfo6.TabIndex = 5;
            this.pageInfo6.Text = "6";
            // 
            // pageInfo7
            // 
            this.pageInfo7.BackColor = SystemColors.Control;
            this.pageInfo7.Location = new Point(4, 22);
            this.pageInfo7.Margin = new Padding(3, 4, 3, 4);
            this.pageInfo7.Name = "pageInfo7";
            this.pageInfo7.Padding = new Padding(3, 4, 3, 4);
            this.pageInfo7.Size = new Size(561, 263);
            this.pageInfo7.TabIndex = 6;
            this.pageInfo7.Text = "7";
            // 
            // frmSetupObjective
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(522, 334);
            this.Controls.Add(this.pnlNosepiece);
            this.Font = new Font("Arial", 9F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "frmSetupObjective";
            this.Text = "frmSetupObjective";
            this.Load += new EventHandler(this.frmSetupObjective_Load);
            this.pnlNosepiece.ResumeLayout(false);
            this.grpObjSetData.ResumeLayout(false);
            this.pnlObjInfo.ResumeLayout(false);
            this.pnlObjInfo.PerformLayout();
            this.tabNosepiece.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Panel pnlNosepiece;
        private GroupBox grpObjSetData;
        /// <summary>
        /// pnlObjInfo holds every detail control. It sits beside grpObjSetData, not inside a tab
        /// page.
        /// </summary>
        private Panel pnlObjInfo;
        private Label lblNosepieceMethod;
        private ExTextBox txtNosepieceMethod;
        private Label label3;
        private ExTextBox txtNosepieceWDSeries;
        private Label label1;
        private ExTextBox txtNosepieceNAMin;
        private Label lblName;
        private ExTextBox txtNosepieceName;
        private Label lblNA;
        private ExTextBox txtNosepieceNA;
        private Label lblWD;
        private ExTextBox txtNosepieceWD;
        private Label lblMag;
        private ExTextBox txtNosepieceMag;
        private Label lblType;
        private ExTextBox txtNosepieceType;
        /// <summary>
        /// The column order must match the seven texts that makeSeriesList adds per row and that
        /// lvwObjInfo_SelectedIndexChanged reads back.
        /// </summary>
        private ListView lvwObjInfo;
        private ColumnHeader clmnHdrType;
        private ColumnHeader clmnHdrMethod;
        private ColumnHeader clmnHdrMag;
        private ColumnHeader clmnHdrWD;
        private ColumnHeader clmnWDSeries;
        private ColumnHeader clmnHdrNA;
        private ColumnHeader clmnHdrNAMin;
        private Label lblSeries;
        private ExTextBox txtNosepiceSeries;
        /// <summary>
        /// Entry 0 stands for all series in makeSeriesList and lvwObjInfo_SelectedIndexChanged.
        /// </summary>
        private ListBox lstSeries;
        /// <summary>
        /// The selected tab index is also used as the index into poNosepieceList.
        /// </summary>
        private TabControl tabNosepiece;
        /// <summary>
        /// pageInfo1 gives the margins and size used to place pnlObjInfo. None of the pages holds
        /// its own controls.
        /// </summary>
        private TabPage pageInfo1;
        private TabPage pageInfo2;
        private TabPage pageInfo3;
        private TabPage pageInfo4;
        private TabPage pageInfo5;
        private TabPage pageInfo6;
        private TabPage pageInfo7;
    }
}
