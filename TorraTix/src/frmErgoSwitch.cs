/*
 * Shows one grid row per Ergo controller switch, lets the user choose a category, a function and
 * an enable for each row, and writes the result back through ErgoSwitch and ToggleMgr. Each time
 * the form becomes visible it reads the switch settings into ErgoSwitch.Instance.SwitchList,
 * copies them into the grid, and keeps a snapshot for Undo. Grid columns are 0 switch ID, 1
 * category, 2 function, 3 switch-type text and 4 enable checkbox. Cell edits pass through
 * dgvErgoSetting_CellValueChanged, which keeps each CW/CCW pair of rows in step and records the
 * edited switch IDs in EditedFlags. Send, Default, Undo and Read each push the grid to the device
 * or refill it, then clear those flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorraTix.Common;
using TorraTix.Wrapper;

namespace TorraTix
{
    /// <summary>
    /// Ergoコントローラのスイッチ設定フォーム
    /// Assigns a category and function from SwitchErgoList.xml to each switch of the Ergo
    /// controller, and its enable, in the manner of frmNiSwitch with a single face.
    /// </summary>
    public partial class frmErgoSwitch : frmErgoSwitchBase
    {
        /// <summary>
        /// Source of the category and function tables that fill the combo cells and of the
        /// JobID-to-category lookup. It is shared with the caller, so its contents are whatever the
        /// caller holds.
        /// </summary>
        private SwitchData swData;

        /// <summary>
        /// 外部リソースの読み込み成功
        /// </summary>
        private bool readSettingsSuccess = false;

        /// <summary>
        /// 戻し用スイッチ設定リスト
        /// </summary>
        List<SwitchInfo> undoSwitchList;

        /// <summary>
        /// カテゴリ変更フラグ
        /// </summary>
        private bool pblChgCtg = false;

        /// <summary>
        /// 外部リソースの読み込みの成功可否を返す
        /// </summary>
        public bool ReadSettingsSuccess
        {
            get
            {
                // Set once in the constructor. It is false when ReadXmlForSkin could not load the
                // skin file.
                return readSettingsSuccess;
            }
        }

        public frmErgoSwitch(SwitchData swlist)
        {
            // The form keeps a reference to the caller's SwitchData, not a copy.
            swData = swlist;
            //外部リソースからスキンを読み込み(失敗してもデフォルト読み込み)
            this.Font = new Font("MS UI Gothic", 9);
            // The font is assigned before InitializeComponent, so the designer-built controls are
            // created after the form font is in place.
            InitializeComponent();
            String strFile = Properties.Resources.SkinResourceFolder + @"\ErgoSwitchSkin.xml";
            // A skin load failure does not stop construction. The form still opens, and the result
            // is exposed through ReadSettingsSuccess.
            readSettingsSuccess = ReadXmlForSkin(strFile);
            if (!readSettingsSuccess)
            {// 読み込み失敗時にはエラーログを吐く
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "file is not found. :" + strFile);
            }
        }

        #region イベントハンドラ(Form)

        /// <summary>
        /// ユーザーコントロールロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmErgoSwitch_Load(object sender, EventArgs e)
        {
            // 顔の絵の表示
            this.PictMain.Parent = this.pnlImage;
            // Docking to the panel makes the face picture fill pnlImage, and the mouse handler
            // below maps clicks on it to grid rows.
            this.PictMain.Dock = DockStyle.Fill;
            this.PictMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictMain_MouseDown);

            // The rows and their category data sources must exist before SetMemoryDataToControl
            // writes values into them, which first happens when the form becomes visible.
            InitSwitchSettingList();

            //コンボボックスのアイテムセット
            this.cboToggle.Items.Clear();
            // The combo items come in Const.ToggleTypes order, so a combo index and
            // ToggleMgr.ToggleTypeSelectedIndex refer to the same entry.
            this.cboToggle.Items.AddRange(Const.ToggleTypes.ToArray());
            //オブジェクティブの取り付け状態変更イベント
            ToggleMgr.Instance.PropertyChanged += new PropertyChangedEventHandler(ToggleModeChanged);
        }

        /// <summary>
        /// このフォームの可視性が変更されると発生するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmErgoSwitch_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // The device is read again every time the form is shown, so edits that were not
                // sent are discarded when the form is hidden and reopened.
                this.UpdateSwitchData();

                // Undoの準備のため、表示開始時のスイッチ情報を格納
                undoSwitchList = ErgoSwitch.Instance.SwitchList.Select(info => new SwitchInfo(info.SwitchID, info.JobID, info.Enabled)).ToList();
            }
        }

        /// <summary>
        /// キーの選択に合わせてDataGridViewの行を選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PictMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Only left clicks select a row. Right and middle clicks are ignored.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // 選択キーがある場合
            if (this.poCurrentKey != null && this.IsKeySelected)
            {
                // Rows are matched by the switch ID in column 0, and the first match is selected,
                // which raises SelectionChanged and keeps the key selection in step.
                foreach (DataGridViewRow rowData in dgvErgoSetting.Rows)
                {
                    // The key index of the skin is the switch ID.
                    if (this.poCurrentKey.Index == (int)rowData.Cells[0].Value)
                    {
                        rowData.Selected = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Grid Viewの選択行に合わせてキーを選択する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvErgoSetting_SelectionChanged(object sender, EventArgs e)
        {
            // 選択行がなかところでフォーカスアウトがあると例外が起きるのでガード入れる
            if (this.dgvErgoSetting.SelectedRows.Count == 0 || this.dgvErgoSetting.SelectedRows[0].Cells[0].Value == null)
            {
                // The guard also covers a selected row whose ID cell is still empty.
                return;
            }
            int swID = (int)this.dgvErgoSetting.SelectedRows[0].Cells[0].Value;
            // 読み取り専用のスイッチ番号の場合には、対になるスイッチに合わせて-1する
            if (ErgoSwitch.ERGO_READONLY.Contains(swID))
            {
                // For example, selecting a read-only partner row with ID 12 highlights key 11, the
                // editable switch it belongs to.
                swID -= 1;
            }
            SelectKeyIndex = swID;
        }
        #endregion

        #region DataGridView関連
        /// <summary>
        /// フォームを閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // ログ出力
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);

            // フォーム終了
            EventProcess.Instance.CloseForm(this);
        }

        /// <summary>
        /// スイッチ設定Grid Viewを初期化
        /// </summary>
        private void InitSwitchSettingList()
        {
            // All rows are created first and added in one call. Row i then stands for
            // ERGO_SWID[i], and the fill code and btnDefault_Click rely on that fixed order and
            // count.
            DataGridViewRow[] dgvRows = new DataGridViewRow[ErgoSwitch.ERGO_SWID.Length];
            for (int i = 0; i < ErgoSwitch.ERGO_SWID.Length; i++)
            {
                dgvRows[i] = new DataGridViewRow();
            }
            this.dgvErgoSetting.Rows.AddRange(dgvRows);

            for (int i = 0; i < ErgoSwitch.ERGO_SWID.Length; i++)
            {
                int swID = ErgoSwitch.ERGO_SWID[i];
                // The text in column 3 is read back by ExamRowType and by the pairing logic; both
                // rows of one CW/CCW pair hold the same text.
                this.dgvErgoSetting.Rows[i].Cells[3].Value = ErgoSwitch.ERGO_CWCCWSWID.Contains(swID) ? "CW/CCW_1" : "SW";
                this.dgvErgoSetting.Rows[i].Cells[0].Value = swID;
                DataGridViewComboBoxCell dgvCbb = (DataGridViewComboBoxCell)this.dgvErgoSetting.Rows[i].Cells[1];
                // CW/CCW switches get the CW/CCW category table, and all other switches get the SW
                // table. Assigning the data source also sets the category value to 0, which raises
                // CellValueChanged for column 1.
                SetDataSourceCell_Ctg(swData.GetCategoryKeyErgo(ErgoSwitch.ERGO_CWCCWSWID.Contains(swID) ? SwitchData.KEY_CWCCW : SwitchData.KEY_SW), dgvCbb);
                // The second switch of a CW/CCW pair follows the first one.
                if (ErgoSwitch.ERGO_READONLY.Contains(swID))
                {
                    // Read-only rows are not edited by the user. They receive their category,
                    // function and enable from the row above through the pairing logic in
                    // CellValueChanged.
                    this.dgvErgoSetting.Rows[i].ReadOnly = true;
                    this.dgvErgoSetting.Rows[i].DefaultCellStyle.BackColor = SystemColors.ControlDarkDark;
                }
            }

            // GridView高を調整
            int intDispCount = this.dgvErgoSetting.Rows.GetRowCount(DataGridViewElementStates.Visible);
            // The grid height is fitted to the visible row count so that every switch row shows at
            // once.
            Util.InitDataGridViewHeight(this.dgvErgoSetting, intDispCount);
        }

        /// <summary>
        /// GridのCategoryセルに設定する値をセットする
        /// </summary>
        /// <param name="dtCategory"></param>
        /// <param name="cell"></param>
        private static void SetDataSourceCell_Ctg(DataTable dtCategory, DataGridViewComboBoxCell cell)
        {
            // A null table leaves the cell unbound with its value unset. Its row then has no
            // category, and CellValueChanged stops before loading functions.
            if (dtCategory != null)
            {
                cell.DataSource = dtCategory;
                // Value and display members are mapped only for a two-column table: the first
                // column is the stored value and the second is the shown text. ChangeCellEnabled
                // reads the same second column as the category name.
                if (dtCategory.Columns != null && dtCategory.Columns.Count == 2)
                {
                    cell.ValueMember = dtCategory.Columns[0].ColumnName;
                    cell.DisplayMember = dtCategory.Columns[1].ColumnName;
                }
                // Choosing value 0 selects the category whose key is 0.
                cell.Value = 0;
            }
        }

        /// <summary>
        /// Grid Viewの初期化時にコンボボックス（Function）にDBから値をセットする
        /// </summary>
        private static void SetDataSourceCell_Fnc(DataTable dtFnc, DataGridViewComboBoxCell cell)
        {
            // The table must provide FncNum and Name columns. FncNum is the JobID that is stored
            // in the cell and sent to the device.
            cell.DataSource = dtFnc;
            cell.ValueMember = "FncNum";
            cell.DisplayMember = "Name";
        }

        /// <summary>
        /// 渡された引数から何を表す行かを調べてロータリースイッチの方向の場合には3を返します
        /// （列番号はSwitchData.KeyItemFncの並び）
        /// </summary>
        /// <param name="stRowName"></param>
        /// <returns></returns>
        private static int ExamRowType(String stRowName)
        {
            // Any text containing "CW/CCW_" selects the CW/CCW function column, and every other
            // text, such as "SW", selects the SW column. The result is passed to GetFunctionErgo
            // to choose the function list.
            return stRowName.Contains("CW/CCW_") ? (int)SwitchData.KeyItemFnc.CWCCW : (int)SwitchData.KeyItemFnc.SW;
        }

        /// <summary>
        /// 編集が行われた場合、除法を格納する
        /// </summary>
        /// <param name="aiEditedIndex"></param>
        private void AddEditedKeyList(int aiEditedIndex)
        {
            //編集済みリストに登録されていなかったら登録
            if (!this.EditedFlags.ContainsKey(aiEditedIndex))
            {
                // A switch is recorded once no matter how often it is edited. The key is a switch
                // ID, not a row index.
                this.EditedFlags.Add(aiEditedIndex, true);
            }
        }

        /// <summary>
        /// 編集エリアの編集フラグのクリア
        /// </summary>
        private void ClearEditedFlag()
        {
            this.EditedFlags.Clear();
        }

        /// <summary>
        /// ファンクションを変更したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvErgoSetting_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every value change is logged, including changes made by code while the grid is being
            // filled.
            String stMes = string.Format("RowIndex:" + e.RowIndex.ToString() + ", ColumnIndex:" + e.ColumnIndex.ToString());
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, stMes);

            if (e.RowIndex == -1)
            {// ヘッダ行の場合には、何もしない
                // RowIndex -1 means the header row, which holds no switch data.
                return;
            }

            try
            {
                Object oChangedValue = this.dgvErgoSetting.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                Object oCategoryValue = this.dgvErgoSetting.Rows[e.RowIndex].Cells[1].Value;
                String switchTypeText = this.dgvErgoSetting.Rows[e.RowIndex].Cells[3].Value.ToString();
                int iSwitchType = ExamRowType(switchTypeText);
                // The next row with the same CW/CCW text is the partner of this one.
                bool isPair = iSwitchType == (int)SwitchData.KeyItemFnc.CWCCW && (e.RowIndex + 1) < this.dgvErgoSetting.RowCount && (string.Compare(this.dgvErgoSetting.Rows[e.RowIndex + 1].Cells[3].Value.ToString(), switchTypeText) == 0);

                if (e.ColumnIndex == 4)
                {
                    // Both switches of a CW/CCW pair share one enable.
                    if (isPair)
                    {
                        // The enable is copied as is, so both switches of a pair are switched on
                        // or off together.
                        this.dgvErgoSetting.Rows[e.RowIndex + 1].Cells[4].Value = oChangedValue;
                    }
                }
                else
                {
                    if (oCategoryValue == null)
                    {
                        // Without a category there is no function list to look up, so the change
                        // is not recorded as an edit.
                        return;
                    }

                    DataTable dtFnc = swData.GetFunctionErgo(oCategoryValue.ToString(), iSwitchType);

                    if (e.ColumnIndex == 1)
                    {
                        // 行Indexの1つ次もカテゴリを設定(CWCCWスイッチ連動用)
                        this.pblChgCtg = true;
                        // pblChgCtg is set while the function cell is rebound and reset. The
                        // column 2 event raised by that assignment then returns early and does not
                        // re-pair the rows.
                        DataGridViewComboBoxCell dgcbLive = (DataGridViewComboBoxCell)this.dgvErgoSetting.Rows[e.RowIndex].Cells[2];
                        SetDataSourceCell_Fnc(dtFnc, dgcbLive);
                        // A new category resets the function to its first entry. An empty function
                        // table throws here, and the catch block clears pblChgCtg.
                        this.dgvErgoSetting.Rows[e.RowIndex].Cells[2].Value = dtFnc.Rows[0][0];
                        // CWCCWスイッチの場合には対になるIDの値を変更
                        if (isPair)
                        {
                            this.dgvErgoSetting.Rows[e.RowIndex + 1].Cells[1].Value = oChangedValue;   // カテゴリ連動
                            // The partner takes the second function of the same list. For example,
                            // with FncNum values 10 and 11 first in the list, this row gets 10 and
                            // its partner gets 11.
                            this.dgvErgoSetting.Rows[e.RowIndex + 1].Cells[2].Value = dtFnc.Rows[1][0];               // Function変更
                        }
                        this.pblChgCtg = false;

                        //カテゴリを変更したらトグル設定を参照して、無効の場合はグレー反転
                        ChangeCellEnabled();
                    }
                    else if (e.ColumnIndex == 2)
                    {
                        // This is the nested event raised by the function reset a few lines up.
                        if (this.pblChgCtg)
                        {// この場合はfunctionを変更しない
                            return;
                        }
                        // 行IDの1つ次もFunctionを変更 (CWCCWスイッチ連動用)
                        if (isPair)
                        {
                            // The partner takes the other of the first two functions, so the pair
                            // never holds the same direction twice.
                            int iRowValue = (int)oChangedValue == (int)dtFnc.Rows[0][0] ? (int)dtFnc.Rows[1][0] : (int)dtFnc.Rows[0][0];
                            this.dgvErgoSetting.Rows[e.RowIndex + 1].Cells[2].Value = iRowValue;      // Function変更
                        }
                    }
                }

                // The edited switch is taken from the selected row, not from e.RowIndex. A change
                // made by code therefore marks whichever switch is selected, and UpdateSwitchData,
                // Default and Undo clear these marks afterwards.
                int intKeyIdx = (int)dgvErgoSetting.SelectedRows[0].Cells[0].Value;
                AddEditedKeyList(intKeyIdx);
            }
            catch (Exception ex)
            {
                // Any exception ends the handling silently. The flag is reset so that later
                // function changes still pair, and only the message is written to the console.
                this.pblChgCtg = false;
                Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// コンボボックス、チェックボックスの値がダーティーになったら即確定指定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvErgoSetting_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing on the dirty event makes combo and checkbox choices raise
            // CellValueChanged at once instead of when the cell loses focus.
            this.dgvErgoSetting.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvErgoSetting_Leave(object sender, EventArgs e)
        {
            // Leaving the grid commits any edit that is still open so its value is not lost.
            this.dgvErgoSetting.EndEdit();
        }
        #endregion

        #region メモリ/コントロール
        /// <summary>
        /// メモリから読み出したデータをコントロールに反映する
        /// </summary>
        private void SetMemoryDataToControl()
        {
            // Row idx matches list position, so SwitchList is expected to be in ERGO_SWID order
            // and no longer than the row count.
            int idx = 0;
            // Rows are filled in list order, which is the ERGO_SWID order of the grid.
            foreach (SwitchInfo info in ErgoSwitch.Instance.SwitchList)
            {
                // A negative index means the JobID belongs to no category.
                int cate_index = swData.GetCategoryIndexErgo(info.JobID);
                if (cate_index < 0)
                {// Job IDが不正な値の場合には、稀にここに該当する
                    // Category 0 and function 0 are shown in place of the unknown JobID, and the
                    // error is logged.
                    dgvErgoSetting.Rows[idx].Cells[1].Value = 0;
                    dgvErgoSetting.Rows[idx].Cells[2].Value = 0;
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Category ID in not found. Job ID[" + info.JobID.ToString() + "] is illegal");
                }
                else
                {
                    // Category is set before function on purpose. Setting the category raises
                    // CellValueChanged, which resets this row's function and the partner's
                    // function, and the assignment below then restores this row's JobID.
                    dgvErgoSetting.Rows[idx].Cells[1].Value = cate_index;
                    dgvErgoSetting.Rows[idx].Cells[2].Value = info.JobID;
                }
                // 0 from the device means enabled.
                dgvErgoSetting.Rows[idx].Cells[4].Value = (info.Enabled == 0);
                idx++;
            }
            // EndEdit closes any cell edit still open so that the written values show.
            this.dgvErgoSetting.EndEdit();
        }

        /// <summary>
        /// スイッチ情報を更新してコントロールに反映する
        /// </summary>
        private void UpdateSwitchData()
        {
            // The visibility of the toggle controls is decided before the read, from the current
            // Objective.Instance.IsAuto.
            this.UpdateToggleControl();
            // The device settings are read into ErgoSwitch.Instance.SwitchList, and the grid is
            // filled from that list on the next line.
            ErgoSwitch.Instance.UpdateSwitchData();
            this.SetMemoryDataToControl();
            if (Objective.Instance.IsAuto)
            {
                // The toggle combo is brought in line with ToggleMgr only when it is visible, that
                // is, in auto mode.
                this.ChangeToggleType();
            }
            // The flags are cleared after the fill, because the fill raises value-change events
            // that mark switches as edited.
            this.ClearEditedFlag();
            this.DrawPictMainOnDown();
        }
        #endregion

        #region ボタンイベント関連

        /// <summary>
        /// 登録ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // ログイベント
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);

            try
            {
                // ウェイト表示
                this.Cursor = Cursors.WaitCursor;

                // Each row's switch ID, function JobID and enable are staged in ErgoSwitch one
                // switch at a time. The device is written afterwards by
                // SetErgoSwitchSettingsForFirm.
                foreach (DataGridViewRow rowData in this.dgvErgoSetting.Rows)
                {
                    // A checked Enable cell is sent as 0. A null or non-int cell throws, and the
                    // catch block reports a failed send.
                    int intSwId = (int)rowData.Cells[0].Value;
                    int intJobId = (int)rowData.Cells[2].Value;
                    int iEnable = (bool)rowData.Cells[4].Value ? 0 : 1;
                    ErgoSwitch.Instance.SetErgoSwitchSettings(intSwId, intJobId, iEnable);
                }

                // A return value of 0 counts as success here, and any other value as failure.
                int intRet1 = ErgoSwitch.Instance.SetErgoSwitchSettingsForFirm();

                // Mountオブジェクティブのスイッチのトグル状態をCPUに転送
                int intRet2 = 0;
                // The toggle mode is sent only while an objective is mounted. Otherwise its result
                // stays 0 and does not affect success.
                if (Objective.Instance.IsMounted)
                {
                    intRet2 = ToggleMgr.Instance.NiControl_SetToggleMode();
                }

                // Edit marks are cleared only when both the switch write and the toggle write
                // report 0.
                if ((intRet1 == 0) && (intRet2 == 0))
                {
                    this.ClearEditedFlag();
                    this.DrawPictMainOnDown();
                    MessageBox.Show(this, "Setting Complete", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Switch Result:" + intRet1.ToString() + ", Toggle Result:" + intRet2.ToString());
                    MessageBox.Show(this, "Setting failed", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
                MessageBox.Show(this, "Setting failed", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The wait cursor is reset on every path, including thrown exceptions.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 初期設定ボタン：工場出荷時の機能を読み込む（Enableはそのまま、Sendまで送らない）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);

            // Each row's Enable is saved here and restored after SetMemoryDataToControl overwrites
            // it with the device's value.
            object[] enables = this.dgvErgoSetting.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value).ToArray();
            // The default values are loaded into ErgoSwitch.Instance.SwitchList, from which the
            // grid is refilled. Nothing is sent to the device until Send is pressed.
            ErgoSwitch.Instance.GetErgoSwitchDefaultSettingsFromFirm();
            // Layout is suspended while every row is refilled and its enable restored, and resumed
            // once at the end.
            this.SuspendLayout();
            this.SetMemoryDataToControl();
            for (int i = 0; i < enables.Length; i++)
            {
                // The user's enable choices replace the device default enables.
                this.dgvErgoSetting.Rows[i].Cells[4].Value = enables[i];
            }
            this.ResumeLayout();
            this.ClearEditedFlag();
            this.DrawPictMainOnDown();
        }

        /// <summary>
        /// Undoボタン：表示開始時の設定に戻す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            // The grid returns to the values captured when the form last became visible, not to
            // the values last sent.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);

            // A copy is assigned so that later edits do not change the snapshot.
            ErgoSwitch.Instance.SwitchList = this.undoSwitchList.Select(info => new SwitchInfo(info.SwitchID, info.JobID, info.Enabled)).ToList();
            // The grid is refilled from the restored list. The device is not written until Send.
            this.SetMemoryDataToControl();
            this.ClearEditedFlag();
            this.DrawPictMainOnDown();
        }

        /// <summary>
        /// スイッチ機能読込みボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadSWFunc_Click(object sender, EventArgs e)
        {
            try
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);

                // Only No cancels. Yes reads the switch functions and the toggle mode from the
                // device again and discards unsent edits.
                if (MessageBox.Show(this, Properties.Resources.Message_Comfirm, Properties.Resources.Caption_Information, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                this.UpdateSwitchData();
                // The toggle mode is read after the switch data, so the combo shows the device's
                // current mode.
                this.UpdateToggleData();
            }
            catch (Exception ex)
            {
                // A failed read is only logged. The grid keeps whatever the read had filled in so
                // far.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region トグルモード
        /// <summary>
        /// オブジェクティブ状態の変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToggleModeChanged(Object sender, PropertyChangedEventArgs e)
        {
            // Only ToggleTypeSelectedIndex changes are handled. Other ToggleMgr property changes
            // are ignored.
            if (e.PropertyName == ToggleMgr.PropertyNames.ToggleTypeSelectedIndex)
            {
                this.ChangeToggleType();
                // A new toggle type can lock or unlock function cells that belong to Objective
                // categories.
                this.ChangeCellEnabled();
            }
        }

        /// <summary>
        /// オブジェクティブコンボボックスの見た目の状態を変更
        /// </summary>
        private void ChangeToggleType()
        {
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so this
            // sync does not write the value back to ToggleMgr.
            this.cboToggle.SelectedIndex = ToggleMgr.Instance.ToggleTypeSelectedIndex;
        }

        /// <summary>
        /// トグル変更によるカテゴリー変更処理
        /// </summary>
        private void ChangeCellEnabled()
        {
            // Only editable CW/CCW rows that have a category are checked. SW rows and the
            // read-only partner rows are skipped.
            foreach (DataGridViewRow rowData in this.dgvErgoSetting.Rows)
            {
                // The read-only partner rows follow their editable row.
                if (!rowData.Cells[3].Value.ToString().Contains("CW/CCW_") || ErgoSwitch.ERGO_READONLY.Contains((int)rowData.Cells[0].Value) || rowData.Cells[1].Value == null)
                {
                    continue;
                }
                // The category row is found by the combo's stored value. Its second item is the
                // category name shown in the combo.
                DataRow[] category = swData.GetCategoryErgo(rowData.Cells[1].Value.ToString());
                if (category == null || category.Length == 0)
                {
                    continue;
                }
                // For categories whose name contains "Objective", the function cell is locked
                // unless toggle index 0 is selected.
                if (category[0].ItemArray[1].ToString().Contains("Objective"))
                {
                    // For example, with toggle index 1 the function of an Objective category
                    // cannot be changed, while with index 0 it can.
                    rowData.Cells[2].ReadOnly = ToggleMgr.Instance.ToggleTypeSelectedIndex != 0;
                    rowData.Cells[2].Style.BackColor = System.Drawing.SystemColors.Control;
                }
                else if (rowData.Cells[2].ReadOnly)
                {
                    // A function cell that was locked earlier becomes editable again, unless its
                    // category cell is read-only, and it gets the grid's default background colour
                    // back.
                    rowData.Cells[2].ReadOnly = rowData.Cells[1].ReadOnly;
                    rowData.Cells[2].Style.BackColor = this.dgvErgoSetting.RowsDefaultCellStyle.BackColor;
                }
            }
        }

        //トグルモードの切替
        private void cboToggle_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // This event fires only for user choices, so a combo value set from code does not come
            // back through here.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text + ", SelectedIndex:" + this.cboToggle.SelectedIndex.ToString());
            // The choice is stored in ToggleMgr. It is sent to the device only by btnSend_Click
            // while an objective is mounted.
            ToggleMgr.Instance.ToggleTypeSelectedIndex = this.cboToggle.SelectedIndex;
        }

        /// <summary>
        /// toggleモードスイッチの項目の表示を変更する。
        /// </summary>
        private void UpdateToggleControl()
        {
            // The toggle combo and its label are shown only when Objective.Instance.IsAuto is
            // true. Otherwise both are hidden.
            bool bIsAuto = Objective.Instance.IsAuto;
            this.cboToggle.Visible = bIsAuto;
            this.lblToggleEnable.Visible = bIsAuto;
        }

        /// <summary>
        /// トグルモードを読み込んでコンボボックスに反映する
        /// </summary>
        private void UpdateToggleData()
        {
            // Without a mounted objective the device is not asked for a toggle mode, and the combo
            // keeps its current selection.
            if (Objective.Instance.IsMounted)
            {
                // The device value is read into ToggleMgr first, and then the combo is set from
                // ToggleMgr.
                ToggleMgr.Instance.NiControl_GetToggleMode();
                this.cboToggle.SelectedIndex = ToggleMgr.Instance.ToggleTypeSelectedIndex;
            }
        }
        #endregion
    }
}
