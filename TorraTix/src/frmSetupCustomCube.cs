/*
 * Edits the last ten entries of a shared filter-cube list, one entry per tab, through a name box
 * and three pick lists for exciter, dichroic and barrier. SetCustomCube must run first: it keeps
 * the caller's filter list, builds pruned copies of the three item lists, fills the list boxes and
 * shows the current tab. Tab i always maps to list entry Count - 10 + i. Picking in a list writes
 * the code into that entry at once, while leaving a tab, a visibility change of the group or
 * GetCustomCubeData copies the name box and all three selections back.
 */
using TorraTix.Common;
using TorraTix.Wrapper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TorraTix
{
    public partial class frmSetupCustomCube : Form
    {
        /// <summary>
        /// The caller's own list, not a copy, so every edit here changes the caller's entries; it
        /// stays null until SetCustomCube runs.
        /// </summary>
        private List<FilterInfo> poDBFilterList = null;
        /// <summary>
        /// Pruned copies of the item lists; the handlers turn a list-box position into a code by
        /// indexing these lists, so their order must match the list-box items.
        /// </summary>
        private List<Item> poDBExciterList = null;
        private List<Item> poDBBarrierList = null;
        private List<Item> poDBDichroicList = null;

        public frmSetupCustomCube()
        {            
            InitializeComponent();            
        }

        /// <summary>
        /// オプショナルフィルターキューブ情報取得（オプショナルフィルターTAB初期化処理時）
        /// </summary>
        /// <param name="filterList">フィルターセットDB情報</param>
        public void GetCustomCubeData(ref List<FilterInfo> filterList)
        {
            // 引数不正時には何もしない
            if (filterList == null)
            {
                // A null argument returns before the current tab's controls are copied into the
                // list.
                return;
            }
            //コントロール内容を読み込み、リストの該当データに設定
            GetSettingDataFromControl(tabOptionalCube.SelectedIndex);
            
            //　リストの内容を引数に設定
            filterList = poDBFilterList;
        }
        /// <summary>
        /// エキサイタ選択
        /// </summary>
        /// <param name="sender">send</param>
        /// <param name="e">e</param>
        private void lstOptCubeEX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 comes when the selection is cleared, as when Items.Clear runs in
            // SetCustomCube; indexing the lists with it would throw.
            if (lstOptCubeEX.SelectedIndex == -1)
            {
                return;
            }

            //現在表示中のタブを取得
            int index = tabOptionalCube.SelectedIndex;

            //選択肢の内容を対応するテキストボックスに表示
            txtOptCubeEX.Text = lstOptCubeEX.SelectedItem.ToString();

            //データベースの内容も書き換えておく
            this.poDBFilterList[this.poDBFilterList.Count - 10 + index].ExciterCode = this.poDBExciterList[this.lstOptCubeEX.SelectedIndex].Code;
        }
        /// <summary>
        /// ダイクロ選択
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void lstOptCubeDM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the exciter handler, but for the dichroic list and code.
            if (lstOptCubeDM.SelectedIndex == -1)
            {
                return;
            }

            //現在表示中のタブを取得
            int index = tabOptionalCube.SelectedIndex;

            //選択肢の内容を対応するテキストボックスに表示
            txtOptCubeDM.Text = lstOptCubeDM.SelectedItem.ToString();

            //データベースの内容も書き換えておく
            this.poDBFilterList[this.poDBFilterList.Count - 10 + index].DichroicCode = this.poDBDichroicList[this.lstOptCubeDM.SelectedIndex].Code;
        }
        /// <summary>
        /// バリア選択
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void lstOptCubeBA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the exciter handler, but for the barrier list and code.
            if (lstOptCubeBA.SelectedIndex == -1)
            {
                return;
            }

            //現在表示中のタブを取得
            int index = tabOptionalCube.SelectedIndex;

            //選択肢の内容を対応するテキストボックスに表示
            txtOptCubeBA.Text = lstOptCubeBA.SelectedItem.ToString();
            
            //データベースの内容も書き換えておく
            this.poDBFilterList[this.poDBFilterList.Count - 10 + index].BarrierCode = this.poDBBarrierList[this.lstOptCubeBA.SelectedIndex].Code;
        }
        private void tabOptionalCube_Selecting(object sender, TabControlCancelEventArgs e)
        {
            DispSelectedCustomCube(this.tabOptionalCube.SelectedIndex);
        }
        /// <summary>
        /// Shows the cube for the given tab like SetControlData, but it leaves a list selection as
        /// it is when the code is not found and has no exception handling.
        /// </summary>
        private void DispSelectedCustomCube(int index)
        {
            FilterInfo cube = poDBFilterList[poDBFilterList.Count - 10 + index];

            this.txtOptCubeName.Text = cube.Name;

            int list_index = poDBExciterList.FindIndex(info => cube.ExciterCode == info.Code);
            if (list_index != -1)
            {
                this.lstOptCubeEX.SelectedIndex = list_index;
                this.txtOptCubeEX.Text = poDBExciterList[list_index].Name;
            }

            list_index = poDBDichroicList.FindIndex(info => cube.DichroicCode == info.Code);
            if (list_index != -1)
            {
                this.lstOptCubeDM.SelectedIndex = list_index;
                this.txtOptCubeDM.Text = poDBDichroicList[list_index].Name;
            }

            list_index = poDBBarrierList.FindIndex(info => cube.BarrierCode == info.Code);
            if (list_index != -1)
            {
                this.lstOptCubeBA.SelectedIndex = list_index;
                this.txtOptCubeBA.Text = poDBBarrierList[list_index].Name;
            }
        }
        /// <summary>
        /// Only the three item lists are copied, so the removals below leave the caller's lists
        /// unchanged; the filter list is kept by reference.
        /// </summary>
        public void SetCustomCube(List<FilterInfo> dbFilter, List<Item> dbExciter, List<Item> dbDichronic, List<Item> dbBarrier)
        {
            //フィルターキューブデータ取得
            poDBFilterList = dbFilter;
            //エキサイタデータ取得
            poDBExciterList = new List<Item>(dbExciter);
            //ダイクロデータ取得
            poDBDichroicList = new List<Item>(dbDichronic);
            //バリアデータ取得
            poDBBarrierList = new List<Item>(dbBarrier);
            //最初の要素と同名かつ Code >= 300 の要素を選択肢リストから除外する
            //エキサイタ選択肢リスト
            poDBExciterList.RemoveAll(new And<Item>(obj => obj.Name == poDBExciterList[0].Name, obj => obj.Code >= Const.CUSTOM_NO));
            //ダイクロ選択肢リスト
            poDBDichroicList.RemoveAll(new And<Item>(obj => obj.Name == poDBDichroicList[0].Name, obj => obj.Code >= Const.CUSTOM_NO));
            //バリア選択肢リスト
            poDBBarrierList.RemoveAll(new And<Item>(obj => obj.Name == poDBBarrierList[0].Name, obj => obj.Code >= Const.CUSTOM_NO));
            // FindIndex returns only the first match, so at most one barrier with
            // Const.CONFOCAL_CODE is removed.
            int index = poDBBarrierList.FindIndex(Obj => Obj.Code == Const.CONFOCAL_CODE);
            if (index != -1)
            {
                poDBBarrierList.RemoveAt(index);
            }
            //エキサイタ選択肢表示
            this.lstOptCubeEX.Items.Clear();
            // Clearing and refilling resets the selection, which raises the handlers with -1; they
            // ignore it.
            this.lstOptCubeEX.Items.AddRange(WrapperUtil.GetItemNameList(poDBExciterList));
            
            //ダイクロ選択肢表示
            this.lstOptCubeDM.Items.Clear();
            this.lstOptCubeDM.Items.AddRange(WrapperUtil.GetItemNameList(poDBDichroicList));

            //バリア選択肢表示
            this.lstOptCubeBA.Items.Clear();
            this.lstOptCubeBA.Items.AddRange(WrapperUtil.GetItemNameList(poDBBarrierList));
            //表示中のコントロールへデータ設定
            SetControlData(this.tabOptionalCube.SelectedIndex);
        }
        /// <summary>
        /// Forwards the given list to DBFilter.Instance and returns its result; the form's own list
        /// is not used here.
        /// </summary>
        public bool Regist(List<FilterInfo> dbFilter)
        {
            return DBFilter.Instance.Regist(dbFilter);
        }
        /// <summary>
        /// The switch runs Deselecting first, with the old index, so the old tab is saved before
        /// this loads the new one.
        /// </summary>
        private void tabOptionalCube_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = tabOptionalCube.SelectedIndex;
            SetControlData(index);
        }
        /// <summary>
        /// Loads the cube for tab index into the controls. Setting SelectedIndex raises the
        /// matching handler, which writes that item's code back into the cube. When a code is not
        /// found, item 0 is selected, so the cube takes item 0's code. With 12 entries, tab 0 reads
        /// entry 2; with fewer than 10 entries the index goes below zero and the exception is only
        /// logged.
        /// </summary>
        private void SetControlData(int index)
        {
            try
            {
                //該当タブのキューブ情報を取得
                FilterInfo FLData = poDBFilterList[poDBFilterList.Count - 10 + index];
                //名称の表示
                this.txtOptCubeName.Text = FLData.Name;
                //エキサイタへ選択処理     
                int list_index = poDBExciterList.FindIndex(info => FLData.ExciterCode == info.Code);
                if (list_index != -1)
                {
                    this.lstOptCubeEX.SelectedIndex = list_index;
                    //名称の表示
                    this.txtOptCubeEX.Text = poDBExciterList[list_index].Name;
                }
                else
                {
                    this.lstOptCubeEX.SelectedIndex = 0;
                }
                
                //ダイクロへ選択処理
                list_index = poDBDichroicList.FindIndex(info => FLData.DichroicCode == info.Code);
                if (list_index != -1)
                {
                    this.lstOptCubeDM.SelectedIndex = list_index;
                    //名称の表示
                    this.txtOptCubeDM.Text = poDBDichroicList[list_index].Name;
                }
                else
                {
                    this.lstOptCubeDM.SelectedIndex = 0;
                }
                
                //バリアへ選択処理
                list_index = poDBBarrierList.FindIndex(info => FLData.BarrierCode == info.Code);
                if (list_index != -1)
                {
                    this.lstOptCubeBA.SelectedIndex = list_index;
                    //名称の表示
                    this.txtOptCubeBA.Text = poDBBarrierList[list_index].Name;
                }
                else
                {
                    this.lstOptCubeBA.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
            }
        }
        /// <summary>
        /// SelectedIndex still holds the tab being left, so its controls are copied into its own
        /// entry before the switch.
        /// </summary>
        private void tabOptionalCube_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            int index = tabOptionalCube.SelectedIndex;
            GetSettingDataFromControl(index);
        }
        /// <summary>
        /// 表示状態変更(クリック時対応処置)
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void grpFLAdd_VisibleChanged(object sender, EventArgs e)
        {
            //現在のフィルター入力画面を取得する
            int index = tabOptionalCube.SelectedIndex;

            //画面が表示された時、フィルターキューブの情報を更新する
            if (index > 0)
                GetSettingDataFromControl(index);
        }
        /// <summary>
        /// Copies the name box and the three selections into the entry for tab index, changing the
        /// list's object in place.
        /// </summary>
        private void GetSettingDataFromControl(int index)
        {
            // When the list holds fewer than 10 entries, the error is logged and the cube
            // is left unchanged.
            if (this.poDBFilterList.Count < 10)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "ERR ListCount:" + this.poDBFilterList.Count.ToString() + " index:" + index.ToString());
                return;
            }
            //設定画面のパラメータを取得
            FilterInfo edFilterData = this.poDBFilterList[this.poDBFilterList.Count - 10 + index];

            //フィルター名入力有り
            if (this.txtOptCubeName.Text != "")
            {
                // A non-empty name keeps the cube: each code is taken from its list box, or set to
                // 0 when nothing is selected there.
                edFilterData.Name = this.txtOptCubeName.Text;
                if (this.lstOptCubeEX.SelectedIndex != -1)
                {
                    edFilterData.ExciterCode = this.poDBExciterList[this.lstOptCubeEX.SelectedIndex].Code;
                }
                else
                {
                    edFilterData.ExciterCode = 0;
                }
                if (this.lstOptCubeDM.SelectedIndex != -1)
                {
                    edFilterData.DichroicCode = this.poDBDichroicList[this.lstOptCubeDM.SelectedIndex].Code;
                }
                else
                {
                    edFilterData.DichroicCode = 0;
                }
                if (this.lstOptCubeBA.SelectedIndex != -1)
                {
                    edFilterData.BarrierCode = this.poDBBarrierList[this.lstOptCubeBA.SelectedIndex].Code;
                }
                else
                {
                    edFilterData.BarrierCode = 0;
                }
            }
            //フィルター名入力無し
            else
            {
                // An empty name blanks the slot: name "-----" and all three codes 0, whatever the
                // list boxes show.
                edFilterData.Name        = "-----";
                edFilterData.ExciterCode = 0;
                edFilterData.DichroicCode = 0;
                edFilterData.BarrierCode = 0;
            }
        }
        /// <summary>
        /// フォームのロード時に呼ばれる。
        /// 定義画面を開く度にルーチンが実行される
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSetupCustomCube_Load(object sender, EventArgs e)
        {
            // pnlFLAddInfo is a sibling of grpFLAdd, not inside a tab page, so one panel serves
            // all ten tabs and is placed over the page area. With the designer values this gives x
            // = 6 + 6 + margin left and y = 3 + 18 + 20 + margin top.
            this.pnlFLAddInfo.Location = new Point(grpFLAdd.Left      + tabOptionalCube.Left + this.tabPage1.Margin.Left,
                                   grpFLAdd.Top + tabOptionalCube.Top + tabOptionalCube.ItemSize.Height + this.tabPage1.Margin.Top);
            // The page size (473 x 159) replaces the designer size of 467 x 149.
            this.pnlFLAddInfo.Size = this.tabPage1.Size;
        }
        private void txtOptCubeName_Enter(object sender, EventArgs e)
        {
            // Runs frmSetup.SetupInstance.CheckFilterCube on the shown cube's Code; a non-empty
            // result is shown as an error, and focus moves to the tab control so the name cannot
            // be typed.
            if (this.tabOptionalCube.SelectedIndex != -1)
            {
                int dataCode = poDBFilterList[poDBFilterList.Count - 10 + this.tabOptionalCube.SelectedIndex].Code;
                // The delegate is built and invoked at once, so the check runs each time the name
                // box gets focus.
                string error = new CheckFilterCubeData(frmSetup.SetupInstance.CheckFilterCube).Invoke(dataCode);
                if (error != "")
                {
                    MessageBox.Show(this, error, "check Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.tabOptionalCube.Focus();
                }
            }
        }
    }
}
