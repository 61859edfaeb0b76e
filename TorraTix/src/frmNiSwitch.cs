/*
 * Edits which function each switch on three faces (front, right and left) performs. The form shows
 * one face's grid, picture and ID labels at a time, and sends all three faces plus a toggle mode
 * back through NiSwitch and ToggleMgr. Values from NiSwitch's per-face SwitchInfo lists are
 * written into fixed grid rows built once at load. Every cell write goes through the
 * CellValueChanged handlers, which rebind the function list to the chosen category, keep CW/CCW
 * row pairs in step and can mark the face as edited, so each reload is followed by clearing the
 * edited flags. Keys on the picture are addressed as switch ID plus a per-face offset, which ties
 * grid rows, EditedFlags and SelectKeyIndex together. A snapshot taken each time the form becomes
 * visible is the source for Undo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TorraTix.Common;
using TorraTix.Wrapper;
using MisaRo;
using System.Linq;

namespace TorraTix
{
    /// <summary>
    /// NIスイッチの基本設定フォーム
    /// </summary>
    public partial class frmNiSwitch : frmNiSwitchBase
    {
        #region 規定値
        /// <summary>
        /// A key index is the switch ID plus the face offset, so the same ID stays distinct across
        /// faces: ID 3 is key 103 on the front, 203 on the right and 303 on the left.
        /// PictMain_MouseDown subtracts the offset again to find the grid row, and the
        /// Clear*EditedFlag methods add it to find the keys to remove.
        /// </summary>
        const int SWIDOFFSET_FRONT = 100;
        const int SWIDOFFSET_RIGHT = 200;
        const int SWIDOFFSET_LEFT = 300;
        #endregion

        /// <summary>
        /// Supplies every combo list the grids use: GetCategoryKey fills Category cells,
        /// GetFunction fills Function cells, GetCategoryIndex maps a stored job ID back to its
        /// category, and GetCategory is used to test a category's name text.
        /// </summary>
        private SwitchData swData;

        /// <summary>
        /// フロントの編集フラグ
        /// </summary>
        private bool pbEditedFront = false;

        /// <summary>
        /// 右の側面の編集フラグ
        /// </summary>
        private bool pbEditedRight = false;

        /// <summary>
        /// 左の側面の編集フラグ
        /// </summary>
        private bool pbEditedLeft = false;

        /// <summary>
        /// 外部リソースの読み込み成功
        /// </summary>
        private bool readSettingsSuccess = false;

        /// <summary>
        /// 戻し用スイッチ設定リスト
        /// </summary>
        List<SwitchInfo> undoFrontSwitchList;
        /// <summary>
        /// Along with undoFrontSwitchList, these hold copies of NiSwitch's three lists, taken in
        /// frmNiSwitch_VisibleChanged each time the form is shown. Send, Read and Default do not
        /// retake them, so Undo always returns a face to its state when the form was last shown.
        /// </summary>
        List<SwitchInfo> undoRightSwitchList;
        List<SwitchInfo> undoLeftSwitchList;

        /// <summary>
        /// 外部リソースの読み込みの成功可否を返す
        /// </summary>
        public bool ReadSettingsSuccess
        {
            // False means ReadXmlForSkin failed for NiSwitchSkin.xml in the constructor and the
            // path was written to the error log.
            get
            {
                return readSettingsSuccess;
            }
        }
       
        /// <summary>
        /// カテゴリ変更フラグ（左）
        /// </summary>
        private bool pblChgLeftCtg     = false;

        /// <summary>
        /// カテゴリ変更フラグ（右）
        /// </summary>
        private bool pblChgRightCtg    = false;
        
        /// <summary>
        /// Setup runs in a fixed order: form font, then the designer controls, then the skin file.
        /// The skin step reads from the controls that InitializeComponent has just created.
        /// </summary>
        public frmNiSwitch(SwitchData swlist)
        {
            // The form keeps a reference to the caller's SwitchData, not a copy.
            swData = swlist;
            //外部リソースからスキンを読み込み(失敗してもデフォルト読み込み)
            this.Font = new Font("MS UI Gothic", 9);
            InitializeComponent();
            // The skin file name is fixed; only the folder comes from the resources.
            String strFile = Properties.Resources.SkinResourceFolder + @"\NiSwitchSkin.xml";
            readSettingsSuccess = ReadXmlForSkin(strFile);
            // A missing or unreadable skin does not stop construction. The form still opens, and
            // callers can check ReadSettingsSuccess.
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
        private void frmNiSwitchForm_Load(object sender, EventArgs e)
        {
            // 顔の絵の表示
            this.PictMain.Parent = this.pnlImage;
            // PictMain is moved into pnlImage and fills it, so the picture shares its coordinate
            // space with the txtSWID labels that SetSWIDTextLocation places there.
            this.PictMain.Dock = DockStyle.Fill;

            this.PictMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictMain_MouseDown);
            // InitControls must run before any data is written. It creates the grid rows that
            // SetMemoryDataToControl indexes by position, and Rows[idx] on an empty grid would
            // throw.
            InitControls();
            
            //コンボボックスのアイテムセット
            this.cboToggle.Items.Clear();
            // Items are added in Const.ToggleTypes order. The combo index is therefore the same
            // number as ToggleMgr's ToggleTypeSelectedIndex, which ChangeToggleType and
            // cboToggle_SelectionChangeCommitted pass across unchanged.
            this.cboToggle.Items.AddRange(Const.ToggleTypes.ToArray());
            //オブジェクティブの取り付け状態変更イベント
            ToggleMgr.Instance.PropertyChanged += new PropertyChangedEventHandler(ToggleModeChanged);
            //CPUからのデータ取得
            NiSwitch.Instance.GetNiSwitchSettingsFromFirm();

            // Copies NiSwitch's per-face lists into the three grids and the Enable buttons.
            SetMemoryDataToControl();
            
            // Writing cells above fires the CellValueChanged handlers, which can record edits.
            // Clearing right after makes freshly loaded data appear unedited.
            ClearEditedFlag();
            
            // Redraws the face picture after the flags are reset, so its key colouring matches the
            // cleared state.
            DrawPictMainOnDown();
        }

        /// <summary>
        /// フォームを表示する時のコントロールの初期化
        /// </summary>
        private void InitControls()
        {
            // pnlNiRight and pnlNiLeft are not added to any container by the designer code. They
            // are attached to the form here and stacked on pnlNiFront's position, and ChangeFace
            // decides which one of the three is visible.
            this.pnlNiFront.Parent = this;
            this.pnlNiRight.Parent = this;
            this.pnlNiLeft.Parent = this;
            this.pnlNiRight.Location = this.pnlNiFront.Location;
            this.pnlNiLeft.Location = this.pnlNiFront.Location;
            this.pnlNiRight.Visible = false;
            this.pnlNiLeft.Visible = false;
            // Starts with the front picture because rbtFront is the radio checked in the designer.
            this.pctNiImage.Image = TorraTix.Properties.Resources.Ni_Front;
            // Rows must exist before ChangeFace, which reads the visible grid's selected row to
            // choose the highlighted key.
            InitSwitchSettingList();
            // フォームが開いた際の状態を反映
            ChangeFace();
        }
                
        /// <summary>
        /// 編集エリアの編集フラグのクリア
        /// </summary>
        private void ClearEditedFlag()
        {
            // Each face's clear resets its own flag, its radio colour and its keys in EditedFlags.
            // The Default, Undo and Read buttons call only the clear for the face they reloaded,
            // leaving edits on other faces marked.
            ClearFrontEditedFlag();
            ClearRightEditedFlag();
            ClearLeftEditedFlag();
        }

        /// <summary>
        /// 編集エリアの編集フラグのクリア（左）
        /// </summary>
        private void ClearLeftEditedFlag()
        {
            //編集フラグをクリア
            this.pbEditedLeft = false;
            //既編集キーを消去
            this.rbtLeft.BackColor = Color.FromArgb(Const.BUTTON_NORMAL_R, Const.BUTTON_NORMAL_G, Const.BUTTON_NORMAL_B);
            // 編集済みキー一覧から左を消去
            foreach (int swId in NiSwitch.NILEFT_SWID)
            {
                // Only keys 300 plus a left ID are removed. Edits recorded for front (100+) and
                // right (200+) keys stay.
                int keyIndex = swId + SWIDOFFSET_LEFT;
                this.EditedFlags.Remove(keyIndex);
            }
        }

        /// <summary>
        /// 編集エリアの編集フラグのクリア（右）
        /// </summary>
        private void ClearRightEditedFlag()
        {
            //編集フラグをクリア
            this.pbEditedRight = false;
            //既編集キーを消去
            this.rbtRight.BackColor = Color.FromArgb(Const.BUTTON_NORMAL_R, Const.BUTTON_NORMAL_G, Const.BUTTON_NORMAL_B);
            // 編集済みキー一覧から右を消去
            foreach (int swId in NiSwitch.NIRIGHT_SWID)
            {
                // Only right keys (200 plus ID) are removed.
                int keyIndex = swId + SWIDOFFSET_RIGHT;
                this.EditedFlags.Remove(keyIndex);
            }
        }

        /// <summary>
        /// 編集エリアの編集フラグのクリア（フロント）
        /// </summary>
        private void ClearFrontEditedFlag()
        {
            //編集フラグをクリア
            this.pbEditedFront = false;
            //既編集キーを消去
            this.rbtFront.BackColor = Color.FromArgb(Const.BUTTON_NORMAL_R, Const.BUTTON_NORMAL_G, Const.BUTTON_NORMAL_B);
            // 編集済みキー一覧からフロントを消去
            foreach (int swId in NiSwitch.NIFRONT_SWID)
            {
                // Only front keys (100 plus ID) are removed.
                int keyIndex = swId + SWIDOFFSET_FRONT;
                this.EditedFlags.Remove(keyIndex);
            }
        }

        /// <summary>
        /// 設定ファイルクラスに改編後のデータをセットする
        /// </summary>
        private void SetNiSwitchSettings()
        {
        }

        /// <summary>
        /// メモリから読み出したデータをコントロールに反映するためのデータに変換して返す
        /// </summary>
        private void GetNiSwitchSettings()
        {
        }

        /// <summary>
        /// メモリから読み出したデータをコントロールに反映する
        /// </summary>
        private void SetMemoryDataToControl()
        {
            // Each call writes only its own grid and Enable button, so the faces do not depend on
            // one another.
            SetMemoryDataToControlFront();
            SetMemoryDataToControlRight();
            SetMemoryDataToControlLeft();
            // レボはトグルがないので全体には実施しない
            if (Objective.Instance.IsAuto)
            {
                // The combo is synced to ToggleMgr only for an automatic objective. Otherwise
                // UpdateToggleControl hides it, and it keeps whatever index it had.
                ChangeToggleType();
            }
        }

        /// <summary>
        /// フロントのメモリから読み出したデータをコントロールに反映する
        /// </summary>
        private void SetMemoryDataToControlFront()
        {
            // idx pairs list position with grid row. FrontSwitchList must be in the same order as
            // NIFRONT_SWID and no longer than the grid; an extra entry makes Rows[idx] throw.
            int idx = 0;
            foreach (SwitchInfo info in NiSwitch.Instance.FrontSwitchList)
            {
                int jobid = info.JobID;

                // CategoryIndex取得
                int cate_index = swData.GetCategoryIndex(jobid);
                // A negative index means the job ID matched no category. The row falls back to
                // category 0 and function 0, and the job ID is logged instead of shown.
                if (cate_index <0)
                {// Job IDが不正な値の場合には、稀にここに該当する
                    dgvFrontSetting.Rows[idx].Cells[1].Value = 0;
                    dgvFrontSetting.Rows[idx].Cells[2].Value = 0;
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Category ID in not found. Job ID[" + jobid.ToString() + "] is illegal");
                }
                else
                {
                    // The category must be written first. Its CellValueChanged rebinds the
                    // Function combo to that category's list and picks the first entry, and only
                    // then can the stored job ID be written as the Function value. In reverse
                    // order, the category change would overwrite the job ID.
                    dgvFrontSetting.Rows[idx].Cells[1].Value = cate_index;
                    dgvFrontSetting.Rows[idx].Cells[2].Value = jobid;
                }
                idx++;
            }

            // Enableボタンの状態設定
            this.ebtnFront.Checked = NiSwitch.Instance.FrontSwitchList[0].Enabled == 0 ? true : false;
        }

        /// <summary>
        /// 左のメモリから読み出したデータをコントロールに反映する
        /// </summary>
        private void SetMemoryDataToControlLeft()
        {
            int idx = 0;
            // Same mapping as the front. Writing row 0's category also copies it to paired row 1
            // and sets row 1's function through dgvLeftSetting_CellValueChanged. The next
            // iteration then overwrites row 1 with its own stored values.
            foreach (SwitchInfo info in NiSwitch.Instance.LeftSwitchList)
            {
                int jobid = info.JobID;

                // CategoryIndex取得
                int cate_index = swData.GetCategoryIndex(jobid);
                if (cate_index < 0)
                {// Job IDが不正な値の場合には、稀にここに該当する
                    dgvLeftSetting.Rows[idx].Cells[1].Value = 0;
                    dgvLeftSetting.Rows[idx].Cells[2].Value = 0;
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Category ID in not found. Job ID[" + jobid.ToString() + "] is illegal");
                }
                else
                {

                    dgvLeftSetting.Rows[idx].Cells[1].Value = cate_index;
                    dgvLeftSetting.Rows[idx].Cells[2].Value = jobid;
                }
                idx++;
            }

            // Enableボタンの状態設定
            this.ebtnLeft.Checked = NiSwitch.Instance.LeftSwitchList[0].Enabled == 0 ? true : false;
        }

        /// <summary>
        /// 右のメモリから読み出したデータをコントロールに反映する
        /// </summary>
        private void SetMemoryDataToControlRight()
        {
            int idx = 0;
            // As on the left, category writes on rows 0, 2 and 5 spill into partner rows 1, 3 and
            // 6. The following iteration replaces those with the stored values.
            foreach (SwitchInfo info in NiSwitch.Instance.RightSwitchList)
            {
                int jobid = info.JobID;

                // CategoryIndex取得
                int cate_index = swData.GetCategoryIndex(jobid);
                if (cate_index < 0)
                {// Job IDが不正な値の場合には、稀にここに該当する
                    dgvRightSetting.Rows[idx].Cells[1].Value = 0;
                    dgvRightSetting.Rows[idx].Cells[2].Value = 0;
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Category ID in not found. Job ID[" + jobid.ToString() + "] is illegal");
                }
                else
                {
                    dgvRightSetting.Rows[idx].Cells[1].Value = cate_index;
                    dgvRightSetting.Rows[idx].Cells[2].Value = jobid;
                }
                idx++;
            }

            // Enableボタンの状態設定
            this.ebtnRight.Checked = NiSwitch.Instance.RightSwitchList[0].Enabled == 0 ? true : false;
        }

        /// <summary>
        /// キーの選択に合わせてDataGridViewの行を選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PictMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button moves the grid selection.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // 選択キーがある場合
            if (this.poCurrentKey != null && this.IsKeySelected)
            {
                // フロント
                if (this.rbtFront.Checked)
                {
                    foreach (DataGridViewRow rowData in dgvFrontSetting.Rows)
                    {
                        // Key index minus 100 gives the front switch ID stored in column 0; key
                        // 105 selects the row whose ID is 5. Setting Selected raises
                        // SelectionChanged, which writes SelectKeyIndex back from that row.
                        if (this.poCurrentKey.Index - SWIDOFFSET_FRONT == (int)rowData.Cells[0].Value)
                        {
                            rowData.Selected = true;
                            break;
                        }
                    }
                }
                // 右
                else if (this.rbtRight.Checked)
                {
                    foreach (DataGridViewRow rowData in dgvRightSetting.Rows)
                    {
                        // Same lookup with offset 200. Clicking the key of a CW/CCW pair selects
                        // the lead row, whose ID equals the key index minus 200.
                        if (this.poCurrentKey.Index - SWIDOFFSET_RIGHT == (int)rowData.Cells[0].Value)
                        {
                            rowData.Selected = true;
                            break;
                        }
                    }
                }
                // 左
                else if (this.rbtLeft.Checked)
                {
                    foreach (DataGridViewRow rowData in dgvLeftSetting.Rows)
                    {
                        // Same lookup with offset 300 for the left grid.
                        if (this.poCurrentKey.Index - SWIDOFFSET_LEFT == (int)rowData.Cells[0].Value)
                        {
                            rowData.Selected = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 編集エリア全てにおいて各Grid View の選択キーを参照するため、
        /// 全て対象とし何処かで変更が合った場合、Key選択を変更する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // 選択行がなかところでフォーカスアウトがあると例外が起きるのでガード入れる
            if (this.dgvFrontSetting.SelectedRows.Count == 0 || this.dgvRightSetting.SelectedRows.Count == 0 || this.dgvLeftSetting.SelectedRows.Count == 0
                || this.dgvFrontSetting.SelectedRows[0].Cells[0].Value == null || this.dgvRightSetting.SelectedRows[0].Cells[0].Value == null || this.dgvLeftSetting.SelectedRows[0].Cells[0].Value == null)
            {
                // This handler is shared by all three grids. It returns unless every grid, not
                // only the sender, has a selected row with a non-null ID.
                return;
            }

            // フロントの場合
            if (this.rbtFront.Checked)
            {
                // Only the visible face's grid drives SelectKeyIndex. A selection event from a
                // hidden grid therefore re-applies the visible grid's selection.
                this.UpdateFrontSelectedKeyIndex();
            }
            // 右の場合
            else if (this.rbtRight.Checked)
            {
                this.UpdateRightSelectedKeyIndex();
            }
            // 左の場合
            else if (this.rbtLeft.Checked)
            {
                this.UpdateLeftSelectedKeyIndex();
            }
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
        /// スイッチ設定表示セル初期化
        /// </summary>
        private void InitSwitchSettingList()
        {
            // フロント、右、左の順で３つのGrid Viewを初期化
            InitSwitchSetting_FrontList();       // フロント
            InitSwitchSetting_RightList();      // 右
            InitSwitchSetting_LeftList();        // 左
        }

        /// <summary>
        /// フロントのスイッチ設定Grid Viewを初期化
        /// </summary>
        private void InitSwitchSetting_FrontList()
        {
            // フロント側面の行数を取得
            DataGridViewRow[] dgvRows = new DataGridViewRow[NiSwitch.NIFRONT_SWID.Length];
            for (int i = 0; i < NiSwitch.NIFRONT_SWID.Length; i++)
            {
                dgvRows[i] = new DataGridViewRow();
            }
            // Rows start empty and are added in one AddRange. Each cell write below then fires
            // dgvFrontSetting_CellValueChanged, which returns while a row's ID cell is still null.
            this.dgvFrontSetting.Rows.AddRange(dgvRows);
            // Labels are fixed by row position, so NIFRONT_SWID must hold at least 14 IDs or
            // Rows[13] throws. On the front, the label is for display only:
            // dgvFrontSetting_CellValueChanged picks the function list from the ID sets, not from
            // this text.
            this.dgvFrontSetting.Rows[0].Cells[3].Value = "SW";
            this.dgvFrontSetting.Rows[1].Cells[3].Value = "SW";
            this.dgvFrontSetting.Rows[2].Cells[3].Value = "SW";
            this.dgvFrontSetting.Rows[3].Cells[3].Value = "SW";
            this.dgvFrontSetting.Rows[4].Cells[3].Value = "SW";
            this.dgvFrontSetting.Rows[5].Cells[3].Value = "SW";
            this.dgvFrontSetting.Rows[6].Cells[3].Value = "SW";            
            this.dgvFrontSetting.Rows[7].Cells[3].Value = "CW/CCW_1"; 
            this.dgvFrontSetting.Rows[8].Cells[3].Value = "SW";            
            this.dgvFrontSetting.Rows[9].Cells[3].Value = "CW/CCW_1";
            this.dgvFrontSetting.Rows[10].Cells[3].Value = "SW";           
            this.dgvFrontSetting.Rows[11].Cells[3].Value = "SW";           
            this.dgvFrontSetting.Rows[12].Cells[3].Value = "SW";           
            this.dgvFrontSetting.Rows[13].Cells[3].Value = "SW";           

            //フロント側面（左側）の矩形の数だけループ
            for (int i = 0; i < NiSwitch.NIFRONT_SWID.Length; i++)
            {
                // ID
                this.dgvFrontSetting.Rows[i].Cells[0].Value = NiSwitch.NIFRONT_SWID.ElementAt(i);
                // カテゴリ
                DataGridViewComboBoxCell dgvCbb = (DataGridViewComboBoxCell)this.dgvFrontSetting.Rows[i].Cells[1];
                // ID set membership chooses the category list. Normal-switch IDs get SW
                // categories, CW/CCW IDs get CW/CCW categories, and any other front ID gets
                // front-switch categories. dgvFrontSetting_CellValueChanged repeats the same
                // three-way test, so the two must stay in step.
                if (NiSwitch.NIFRONT_NORMALSWID.Contains(NiSwitch.NIFRONT_SWID[i]))
                {// 通常MSスイッチ
                    SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_SW), dgvCbb);
                }
                else if (NiSwitch.NIFRONT_CWCCWSWID.Contains(NiSwitch.NIFRONT_SWID[i]))
                {// CWCCWスイッチ
                    SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_CWCCW), dgvCbb);
                }
                else
                {// フロントスイッチその他
                    SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_frontSW), dgvCbb);
                }
            }
            // フロント カット不可
            this.dgvFrontSetting.Rows[6].ReadOnly = true;
            // Rows 6 to 10 are locked and darkened. Their values still come from NiSwitch and are
            // still sent by SendButton_Click; only user edits are blocked. ReadOnly alone would
            // not change the colour.
            this.dgvFrontSetting.Rows[6].DefaultCellStyle.BackColor = SystemColors.ControlDarkDark;
            // カット Jogダイアル
            this.dgvFrontSetting.Rows[7].ReadOnly = true;
            this.dgvFrontSetting.Rows[7].DefaultCellStyle.BackColor = SystemColors.ControlDarkDark;
            // カット Jogダイアル
            this.dgvFrontSetting.Rows[8].ReadOnly = true;
            this.dgvFrontSetting.Rows[8].DefaultCellStyle.BackColor = SystemColors.ControlDarkDark;
            // カット Jogダイアル
            this.dgvFrontSetting.Rows[9].ReadOnly = true;
            this.dgvFrontSetting.Rows[9].DefaultCellStyle.BackColor = SystemColors.ControlDarkDark;
            // カット 不可
            this.dgvFrontSetting.Rows[10].ReadOnly = true;
            this.dgvFrontSetting.Rows[10].DefaultCellStyle.BackColor = SystemColors.ControlDarkDark;

            // GridView高を調整
            int visibleRowCount = this.dgvFrontSetting.Rows.GetRowCount(DataGridViewElementStates.Visible);
            // The grid has no scroll bars (ScrollBars.None), so its height is fitted to the number
            // of visible rows.
            Util.InitDataGridViewHeight(this.dgvFrontSetting, visibleRowCount);
        }

        /// <summary>
        /// 左側面のスイッチ設定Grid Viewを初期化
        /// </summary>
        private void InitSwitchSetting_LeftList()
        {
            // 左側面の行数を取得
            DataGridViewRow[] dgvRows = new DataGridViewRow[NiSwitch.NILEFT_SWID.Length];
            for (int i = 0; i < NiSwitch.NILEFT_SWID.Length; i++)
            {
                dgvRows[i] = new DataGridViewRow();
            }
            // The left face has four fixed rows, so NILEFT_SWID needs at least four IDs. Rows 0
            // and 1 form one CW/CCW pair, and rows 2 and 3 are plain switches.
            this.dgvLeftSetting.Rows.AddRange(dgvRows);
            // Equal labels on adjacent rows are what dgvLeftSetting_CellValueChanged uses to treat
            // the rows as a pair. These strings carry behaviour, not just display text.
            this.dgvLeftSetting.Rows[0].Cells[3].Value = "CW/CCW_1";
            this.dgvLeftSetting.Rows[0].Cells[0].Value = NiSwitch.NILEFT_SWID.ElementAt(0);                    
            this.dgvLeftSetting.Rows[1].Cells[3].Value = "CW/CCW_1"; 
            this.dgvLeftSetting.Rows[1].Cells[0].Value = NiSwitch.NILEFT_SWID.ElementAt(1);      
            this.dgvLeftSetting.Rows[2].Cells[3].Value = "SW";        
            this.dgvLeftSetting.Rows[2].Cells[0].Value = NiSwitch.NILEFT_SWID.ElementAt(2);        
            this.dgvLeftSetting.Rows[3].Cells[3].Value = "SW";        
            this.dgvLeftSetting.Rows[3].Cells[0].Value = NiSwitch.NILEFT_SWID.ElementAt(3);

            //左の矩形の数だけループ
            DataGridViewComboBoxCell dgvCbbL = (DataGridViewComboBoxCell)this.dgvLeftSetting.Rows[0].Cells[1];
            // Both pair rows get the CW/CCW category list. SetDataSourceCell_Ctg then sets each
            // Value to 0, which raises the change handler for that row.
            SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_CWCCW), dgvCbbL);

            dgvCbbL = (DataGridViewComboBoxCell)this.dgvLeftSetting.Rows[1].Cells[1];
            SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_CWCCW), dgvCbbL);

            dgvCbbL = (DataGridViewComboBoxCell)this.dgvLeftSetting.Rows[2].Cells[1];
            SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_SW), dgvCbbL);

            dgvCbbL = (DataGridViewComboBoxCell)this.dgvLeftSetting.Rows[3].Cells[1];
            SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_SW), dgvCbbL);

            // カット Jogダイアル
            this.dgvLeftSetting.Rows[1].ReadOnly = true;
            // Row 1, the second of the pair, is locked because row 0's handler writes its category
            // and function.
            this.dgvLeftSetting.Rows[1].DefaultCellStyle.BackColor = SystemColors.ControlDarkDark;

            // GridView高を調整
            int visibleRowCount = this.dgvLeftSetting.Rows.GetRowCount(DataGridViewElementStates.Visible);
            Util.InitDataGridViewHeight(this.dgvLeftSetting, visibleRowCount);
        }

        /// <summary>
        /// 右側面のスイッチ設定Grid Viewを初期化
        /// </summary>
        private void InitSwitchSetting_RightList()
        {
            // 右側面の行数を取得
            DataGridViewRow[] dgvRows = new DataGridViewRow[NiSwitch.NIRIGHT_SWID.Length];
            for (int i = 0; i < NiSwitch.NIRIGHT_SWID.Length; i++)
            {
                dgvRows[i] = new DataGridViewRow();
            }
            // Eight right rows are grouped by label: 0–1 'CW/CCW_1', 2–3 'CW/CCW_2', 5–6
            // 'CW/CCW_3', with rows 4 and 7 as plain switches. The labels differ between pairs, so
            // a change never spreads past its own partner.
            this.dgvRightSetting.Rows.AddRange(dgvRows);
            // NIRIGHT_SWID needs at least eight IDs for the fixed row writes below.
            this.dgvRightSetting.Rows[0].Cells[3].Value = "CW/CCW_1"; 
            this.dgvRightSetting.Rows[0].Cells[0].Value = NiSwitch.NIRIGHT_SWID.ElementAt(0);        
            this.dgvRightSetting.Rows[1].Cells[3].Value = "CW/CCW_1"; 
            this.dgvRightSetting.Rows[1].Cells[0].Value = NiSwitch.NIRIGHT_SWID.ElementAt(1);        
            this.dgvRightSetting.Rows[2].Cells[3].Value = "CW/CCW_2"; 
            this.dgvRightSetting.Rows[2].Cells[0].Value = NiSwitch.NIRIGHT_SWID.ElementAt(2);        
            this.dgvRightSetting.Rows[3].Cells[3].Value = "CW/CCW_2"; 
            this.dgvRightSetting.Rows[3].Cells[0].Value = NiSwitch.NIRIGHT_SWID.ElementAt(3);        
            this.dgvRightSetting.Rows[4].Cells[3].Value = "SW";       
            this.dgvRightSetting.Rows[4].Cells[0].Value = NiSwitch.NIRIGHT_SWID.ElementAt(4);        
            this.dgvRightSetting.Rows[5].Cells[3].Value = "CW/CCW_3"; 
            this.dgvRightSetting.Rows[5].Cells[0].Value = NiSwitch.NIRIGHT_SWID.ElementAt(5);        
            this.dgvRightSetting.Rows[6].Cells[3].Value = "CW/CCW_3"; 
            this.dgvRightSetting.Rows[6].Cells[0].Value = NiSwitch.NIRIGHT_SWID.ElementAt(6);        
            this.dgvRightSetting.Rows[7].Cells[3].Value = "SW";       
            this.dgvRightSetting.Rows[7].Cells[0].Value = NiSwitch.NIRIGHT_SWID.ElementAt(7);        
            
            // コンボボックスの中身を構築
            // 右側面
            DataGridViewComboBoxCell dgvCbbR = (DataGridViewComboBoxCell)this.dgvRightSetting.Rows[0].Cells[1];
            SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_CWCCW), dgvCbbR);

            dgvCbbR = (DataGridViewComboBoxCell)this.dgvRightSetting.Rows[1].Cells[1];
            SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_CWCCW), dgvCbbR);

            dgvCbbR = (DataGridViewComboBoxCell)this.dgvRightSetting.Rows[2].Cells[1];
            SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_CWCCW), dgvCbbR);

            dgvCbbR = (DataGridViewComboBoxCell)this.dgvRightSetting.Rows[3].Cells[1];
            SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_CWCCW), dgvCbbR);

            dgvCbbR = (DataGridViewComboBoxCell)this.dgvRightSetting.Rows[4].Cells[1];
            SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_SW), dgvCbbR);

            dgvCbbR = (DataGridViewComboBoxCell)this.dgvRightSetting.Rows[5].Cells[1];
            SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_CWCCW), dgvCbbR);

            dgvCbbR = (DataGridViewComboBoxCell)this.dgvRightSetting.Rows[6].Cells[1];
            SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_CWCCW), dgvCbbR);

            dgvCbbR = (DataGridViewComboBoxCell)this.dgvRightSetting.Rows[7].Cells[1];
            SetDataSourceCell_Ctg(swData.GetCategoryKey(SwitchData.KEY_SW), dgvCbbR);

            // カット Jogダイアル
            this.dgvRightSetting.Rows[1].ReadOnly = true;
            // The second row of each pair (1, 3 and 6) is locked. The first row's handler writes
            // its category and function.
            this.dgvRightSetting.Rows[1].DefaultCellStyle.BackColor = SystemColors.ControlDarkDark;
            // カット Jogダイアル
            this.dgvRightSetting.Rows[3].ReadOnly = true;
            this.dgvRightSetting.Rows[3].DefaultCellStyle.BackColor = SystemColors.ControlDarkDark;
            // カット Jogダイアル
            this.dgvRightSetting.Rows[6].ReadOnly = true;
            this.dgvRightSetting.Rows[6].DefaultCellStyle.BackColor = SystemColors.ControlDarkDark;

            // GridView高を調整
            int visibleRowCount = this.dgvRightSetting.Rows.GetRowCount(DataGridViewElementStates.Visible);
            Util.InitDataGridViewHeight(this.dgvRightSetting, visibleRowCount);
        }

        /// <summary>
        /// GridのCategoryセルに設定する値をセットする
        /// </summary>
        /// <param name="categoryTable"></param>
        /// <param name="cell"></param>
        private static void SetDataSourceCell_Ctg(DataTable categoryTable, DataGridViewComboBoxCell cell)
        {
            // A null table leaves the cell unbound and its value untouched.
            if (categoryTable != null)
            {
                cell.DataSource = categoryTable;
                // Column names are bound only for a two-column table, value first and display text
                // second. Otherwise ValueMember and DisplayMember stay as they were.
                if (categoryTable.Columns != null && categoryTable.Columns.Count == 2)
                {
                    cell.ValueMember = categoryTable.Columns[0].ColumnName;
                    cell.DisplayMember = categoryTable.Columns[1].ColumnName;
                }
                // Every category starts at value 0, which raises the grid's CellValueChanged for
                // that row. SetMemoryDataToControl* later replaces it with loaded data.
                cell.Value = 0;
            }
        }

        /// <summary>
        /// フロントと側面を判別して表示を変更します
        /// </summary>
        private void ChangeFace()
        {
            // フロント
            if (this.rbtFront.Checked)
            {
                // Each branch shows one panel, applies that face's skin, drops the current key and
                // recomputes SelectKeyIndex from that grid's selection. Each grid keeps its own
                // selected row across face switches. If no radio is checked, only the redraw and
                // label placement below run.
                this.pnlNiFront.Visible = true;
                this.pnlNiRight.Visible = false;
                this.pnlNiLeft.Visible = false;
                this.SetNiFrontSkin();
                this.poCurrentKey = null;
                this.pctNiImage.Image = TorraTix.Properties.Resources.Ni_Front;
                this.UpdateFrontSelectedKeyIndex();
            }
            // 右
            else if (this.rbtRight.Checked)
            {
                this.pnlNiRight.Visible = true;
                this.pnlNiFront.Visible = false;
                this.pnlNiLeft.Visible = false;
                this.SetNiRightSkin();
                this.poCurrentKey = null;
                this.pctNiImage.Image = TorraTix.Properties.Resources.Ni_Right;
                this.UpdateRightSelectedKeyIndex();
            }
            // 左
            else if (this.rbtLeft.Checked)
            {
                this.pnlNiLeft.Visible = true;
                this.pnlNiFront.Visible = false;
                this.pnlNiRight.Visible = false;
                this.SetNiLeftSkin();
                this.poCurrentKey = null;
                this.pctNiImage.Image = TorraTix.Properties.Resources.Ni_Left;
                this.UpdateLeftSelectedKeyIndex();
            }
            // 背景画像の再描画
            this.DrawPictMainOnDown();

            // SWのID用のテキストボックスの位置を変更
            this.SetSWIDTextLocation();
        }

        /// <summary>
        /// 左側面を編集エリアとした場合のキー選択とColumnIndex更新する処理
        /// </summary>
        private void UpdateLeftSelectedKeyIndex()
        {
            // A face whose grid has no selected row is shown with no key lit.
            if (this.dgvLeftSetting.SelectedRows.Count == 0)
            {
                return;
            }
            // The cast expects column 0 to hold a boxed int, as written from NILEFT_SWID during
            // grid setup.
            int swID = (int)this.dgvLeftSetting.SelectedRows[0].Cells[0].Value;
            // 読み取り専用のスイッチ番号の場合には、対になるスイッチに合わせて-1する
            if (NiSwitch.NILEFT_READONLY.Contains(swID))
            {
                // A read-only partner row highlights the key one ID lower, that of its lead row. A
                // read-only ID of 2 gives SelectKeyIndex 301, not 302.
                swID -= 1;
            }
            SelectKeyIndex = swID + SWIDOFFSET_LEFT;
        }

        /// <summary>
        /// 右側面を編集エリアとした場合のキー選択とColumnIndex更新する処理
        /// </summary>
        private void UpdateRightSelectedKeyIndex()
        {
            // A face whose grid has no selected row is shown with no key lit.
            if (this.dgvRightSetting.SelectedRows.Count == 0)
            {
                return;
            }
            int swID = (int)this.dgvRightSetting.SelectedRows[0].Cells[0].Value;
            // 読み取り専用のスイッチ番号の場合には、対になるスイッチに合わせて-1する
            if (NiSwitch.NIRIGHT_READONLY.Contains(swID))
            {
                // Same partner adjustment for the right face: a read-only ID of 4 gives key 203.
                swID -= 1;
            }
            SelectKeyIndex = swID + SWIDOFFSET_RIGHT;
        }

        /// <summary>
        /// フロント側面を編集エリアとした場合のキー選択とColumnIndex更新する処理
        /// </summary>
        private void UpdateFrontSelectedKeyIndex()
        {
            // A face whose grid has no selected row is shown with no key lit.
            if (this.dgvFrontSetting.SelectedRows.Count == 0)
            {
                return;
            }
            // Front rows get no partner adjustment; the key is simply ID plus 100.
            int keyIndex = (int)this.dgvFrontSetting.SelectedRows[0].Cells[0].Value + SWIDOFFSET_FRONT;
            SelectKeyIndex = keyIndex;
        }

        /// <summary>
        /// SwitchIDのテキストボックスの表示位置変更
        /// </summary>
        private void SetSWIDTextLocation()
       { 
            // Layout is suspended while up to 14 labels move, so pnlImage lays out once at
            // ResumeLayout.
            this.SuspendLayout();
            
            // 右側面
            if (this.rbtRight.Checked)
            {
                // Pixel positions inside pnlImage for the right-face picture. Labels 1 to 8 are
                // shown, one per right grid row, and 9 to 14 are hidden.
                this.txtSWID1.Visible = true;
                this.txtSWID1.Location = new Point(155,110);

                this.txtSWID2.Visible = true;
                this.txtSWID2.Location = new Point(235,110);

                this.txtSWID3.Visible = true;
                this.txtSWID3.Location = new Point(155,134);

                this.txtSWID4.Visible = true;
                this.txtSWID4.Location = new Point(235,134);

                this.txtSWID5.Visible = true;
                this.txtSWID5.Location = new Point(110,100);

                this.txtSWID6.Visible = true;
                this.txtSWID6.Location = new Point(260, 134);

                this.txtSWID7.Visible = true;
                this.txtSWID7.Location = new Point(290, 70);

                this.txtSWID8.Visible = true;
                this.txtSWID8.Location = new Point(165, 55);

                this.txtSWID9.Visible = false;

                this.txtSWID10.Visible = false;

                this.txtSWID11.Visible = false;

                this.txtSWID12.Visible = false;

                this.txtSWID13.Visible = false;

                this.txtSWID14.Visible = false;

            }
            // 左側面
            else if (this.rbtLeft.Checked)
            {
                // Left face: labels 1 to 4 match the four left rows, and the rest are hidden.
                this.txtSWID1.Visible = true;
                this.txtSWID1.Location = new Point(140, 70);

                this.txtSWID2.Visible = true;
                this.txtSWID2.Location = new Point(170, 120);

                this.txtSWID3.Visible = true;
                this.txtSWID3.Location = new Point(250, 100);

                this.txtSWID4.Visible = true;
                this.txtSWID4.Location = new Point(310, 50);

                this.txtSWID5.Visible = false;

                this.txtSWID6.Visible = false;

                this.txtSWID7.Visible = false;

                this.txtSWID8.Visible = false;

                this.txtSWID9.Visible = false;

                this.txtSWID10.Visible = false;

                this.txtSWID11.Visible = false;

                this.txtSWID12.Visible = false;

                this.txtSWID13.Visible = false;

                this.txtSWID14.Visible = false;

            }
            // フロント側面
            else if (this.rbtFront.Checked)  
            {
                // Front face: all 14 labels are shown, one per front row.
                this.txtSWID1.Visible = true;
                this.txtSWID1.Location = new Point(180, 74);

                this.txtSWID2.Visible = true;
                this.txtSWID2.Location = new Point(255, 74);

                this.txtSWID3.Visible = true;
                this.txtSWID3.Location = new Point(119, 74);

                this.txtSWID4.Visible = true;
                this.txtSWID4.Location = new Point(316, 74);

                this.txtSWID5.Visible = true;
                this.txtSWID5.Location = new Point(93, 32);

                this.txtSWID6.Visible = true;
                this.txtSWID6.Location = new Point(143, 32);

                this.txtSWID7.Visible = true;
                this.txtSWID7.Location = new Point(193, 32);

                this.txtSWID8.Visible = true;
                this.txtSWID8.Location = new Point(243, 32);

                this.txtSWID9.Visible = true;
                this.txtSWID9.Location = new Point(293, 32);

                this.txtSWID10.Visible = true;
                this.txtSWID10.Location = new Point(343, 32);

                this.txtSWID11.Visible = true;
                this.txtSWID11.Location = new Point(168, 116);

                this.txtSWID12.Visible = true;
                this.txtSWID12.Location = new Point(217, 116);

                this.txtSWID13.Visible = true;
                this.txtSWID13.Location = new Point(266, 116);

                this.txtSWID14.Visible = true;
                this.txtSWID14.Location = new Point(217, 74);
            }            
            // ResumeLayout pairs with the SuspendLayout at the top and runs on every path,
            // including when no radio is checked.
            this.ResumeLayout();
        }

        /// <summary>
        /// ラジオボタン（フロント）チェックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtFront_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the radio being unchecked and the one being checked.
            // Both are logged, but only the newly checked one calls ChangeFace, so a face switch
            // redraws once.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text + " Checked:" + ((RadioButton)sender).Checked.ToString());
            if (this.rbtFront.Checked)
            {
                //描画を変更する
                this.ChangeFace();
            }
        }

        /// <summary>
        /// ラジオボタン（右側面）チェックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtRight_CheckedChanged(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text + " Checked:" + ((RadioButton)sender).Checked.ToString());
            if (this.rbtRight.Checked)
            {
                //描画を変更する
                this.ChangeFace();
            }
        }

        /// <summary>
        /// ラジオボタン（左側面）チェックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtLeft_CheckedChanged(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text + " Checked:" + ((RadioButton)sender).Checked.ToString());
            if (this.rbtLeft.Checked)
            {
                this.ChangeFace();
            }
        }

        /// <summary>
        /// Grid Viewの初期化時にコンボボックス（Function）にDBから値をセットする
        /// </summary>
        private static void SetDataSourceCell_Fnc(DataTable dtFnc, DataGridViewComboBoxCell cell)
        {
            // The function table must have columns named FncNum and Name. FncNum values are the
            // job IDs stored in the Function cell and later sent by SendButton_Click.
            cell.DataSource = dtFnc;
            cell.ValueMember = "FncNum";//2行目（登録した1行目のカラムのデータ）はValueMemberにGridに登録される
            cell.DisplayMember = "Name";//2行目（登録した2行目のカラムのデータ）をDisplayMemberにGridに登録される
        }

        /// <summary>
        /// 文字列に指定の文字列が存在するかどうかをチェック
        /// </summary>
        /// <param name="target"></param>
        /// <param name="word"></param>
        /// <returns></returns>
        private static Boolean HasString(String target, String word)
        {
            // An empty word returns false explicitly, because IndexOf with an empty string returns
            // 0 and would count as found.
            if (word == "")
            {
                return false;
            }
            // A null target throws here; callers pass cell text obtained through ToString.
            if (target.IndexOf(word) >= 0)
            {
                return true;
            }
            return false;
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
                // Only the first edit of a key is recorded, so repeated edits of one switch leave
                // a single entry and never a duplicate-key failure.
                this.EditedFlags.Add(aiEditedIndex, true);
            }
        }

        /// <summary>
        /// ファンクションを変更したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvLeftSetting_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            String stMes = "RowIndex:" + e.RowIndex.ToString() + ", ColumnIndex:" + e.ColumnIndex.ToString();
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, stMes);

            // RowIndex -1 is the column header.
            if (e.RowIndex == -1)
            {// ヘッダ行の場合には、何もしない
                return;
            }

            // Any failure inside, such as a null label, a function list with fewer than two rows,
            // or no selected row, is caught below and only written to the console.
            try
            {// カテゴリセット失敗が多いログ汚すので暫定対応
                Object oChangedValue = this.dgvLeftSetting.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                Object oCategoryValue = this.dgvLeftSetting.Rows[e.RowIndex].Cells[1].Value;
                // A null Switch Type cell makes ToString throw into the catch.
                String switchTypeText = this.dgvLeftSetting.Rows[e.RowIndex].Cells[3].Value.ToString();

                // A null category means the row is not set up yet. Nothing is rebound or marked
                // edited.
                if (oCategoryValue == null)
                {
                    return;
                }

                // The label text, not the ID, chooses the function list on the side faces.
                int iSwitchType = ExamRowType(switchTypeText);

                // Fetched for both branches: the category branch binds it, and the function branch
                // uses its first two rows to choose the partner's value.
                DataTable dtFnc = swData.GetFunction(oCategoryValue.ToString(), iSwitchType);

                // pblChgLeftCtg marks that this handler is itself writing function cells. The
                // nested column-2 events it causes return early instead of flipping the partner
                // again.
                if (e.ColumnIndex == 1)
                {
                    // 行Indexの1つ次もカテゴリを設定(CWCCWスイッチ連動用)
                    this.pblChgLeftCtg = true;
                    DataGridViewComboBoxCell dgcbLive = (DataGridViewComboBoxCell)this.dgvLeftSetting.Rows[e.RowIndex].Cells[2];
                    SetDataSourceCell_Fnc(dtFnc, dgcbLive);
                    // A category change resets this row's function to the first entry of the new
                    // list.
                    this.dgvLeftSetting.Rows[e.RowIndex].Cells[2].Value = dtFnc.Rows[0][0];
                    // CWCCWスイッチの場合には対になるIDの値を変更
                    if (iSwitchType == (int)SwitchData.KeyItemFnc.CWCCW && (e.RowIndex + 1) < this.dgvLeftSetting.RowCount && (string.Compare(this.dgvLeftSetting.Rows[e.RowIndex + 1].Cells[3].Value.ToString(), switchTypeText) == 0))
                    {
                        // Copying the category raises this handler again for the partner row,
                        // which rebinds its function list and picks its first entry. That nested
                        // call also sets pblChgLeftCtg back to false when it finishes.
                        this.dgvLeftSetting.Rows[e.RowIndex + 1].Cells[1].Value = oChangedValue;   // カテゴリ連動
                        if (oChangedValue != null)
                        {
                            // The partner then gets the second entry, so a pair starts as the
                            // first and second functions of one category. With FncNum 10 and 11 as
                            // the first two rows, the lead gets 10 and its partner 11. A one-row
                            // list throws here and is caught.
                            this.dgvLeftSetting.Rows[e.RowIndex + 1].Cells[2].Value = dtFnc.Rows[1][0];               // Function変更
                        }
                    }
                    // Reset on the normal path. The catch also resets it, so an exception cannot
                    // leave later function edits ignored.
                    this.pblChgLeftCtg = false;

                    //カテゴリを変更したらEnable設定を参照して、無効の場合はグレー反転
                    ChangeCellEnabled(this.dgvLeftSetting);
                }
                else if (e.ColumnIndex == 2)
                {
                    if (this.pblChgLeftCtg)
                    {// この場合はfunctionを変更しない
                        return;
                    }
                    // 行IDの1つ次もFunctionを変更 (CWCCWスイッチ連動用)
                    if (iSwitchType == (int)SwitchData.KeyItemFnc.CWCCW && (e.RowIndex + 1) < this.dgvLeftSetting.RowCount && (string.Compare(this.dgvLeftSetting.Rows[e.RowIndex + 1].Cells[3].Value.ToString(), switchTypeText) == 0))
                    {
                        // The partner takes whichever of the first two functions the changed row
                        // did not. With entries 10 and 11, picking 10 sets the partner to 11, and
                        // picking 11 or any other value sets it to 10.
                        int iRowValue = (int)oChangedValue == (int)dtFnc.Rows[0][0] ? (int)dtFnc.Rows[1][0] : (int)dtFnc.Rows[0][0];
                        this.dgvLeftSetting.Rows[e.RowIndex + 1].Cells[2].Value = iRowValue;      // Function変更
                    }
                }

                // The edited key comes from the selected row, not from e.RowIndex. With no
                // selection, SelectedRows[0] throws and the edit is not marked.
                int intKeyIdx = (int)dgvLeftSetting.SelectedRows[0].Cells[0].Value + SWIDOFFSET_LEFT;
                AddEditedKeyList(intKeyIdx);
                // Marks the left face and repaints the radio of every face whose flag is set.
                this.OnEditedFlag(ref this.pbEditedLeft);
            }
            catch (Exception ex)
            {
                // Clears the guard so that a failure partway through a category change does not
                // block later function edits.
                this.pblChgLeftCtg = false;
                Console.Write(ex.Message);
            }

        }

        /// <summary>
        /// 渡された引数から何を表す行かを調べてロータリースイッチの方向の場合には3を返します
        /// （まだ他の列挙型を変数に保存する等ができていないので、引数を基に判定しています）
        /// </summary>
        /// <param name="stRowName"></param>
        /// <returns></returns>
        private static int ExamRowType(String stRowName)
        {
            // Tested in order: a label containing 'CW/CCW_' gives CWCCW, otherwise one containing
            // 'SW' gives SW, otherwise frontSW. 'CW/CCW_2' gives CWCCW, and 'SW' gives SW.
            int iSwitchType = 0;
            // 'CW/CCW_' must be tested first so that pair labels never fall through to the SW
            // test.
            if (HasString(stRowName, "CW/CCW_"))
            {
                iSwitchType = (int)SwitchData.KeyItemFnc.CWCCW;
            }
            else if (HasString(stRowName, "SW"))
            {
                iSwitchType = (int)SwitchData.KeyItemFnc.SW;
            }
            else
            {
                iSwitchType = (int)SwitchData.KeyItemFnc.frontSW;
            }
            return iSwitchType;
        }

        /// <summary>
        /// ファンクションを変更したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRightSetting_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            String stMes = "RowIndex:" + e.RowIndex.ToString() + ", ColumnIndex:" + e.ColumnIndex.ToString();
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, stMes);

            if (e.RowIndex == -1)
            {// ヘッダ行の場合には、何もしない
                return;
            }

            try
            {// カテゴリセット失敗が多いログ汚すので暫定対応
                // Same flow as dgvLeftSetting_CellValueChanged, with the right grid,
                // pblChgRightCtg and offset 200.
                Object oChangedValue = this.dgvRightSetting.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                Object oCategoryValue = this.dgvRightSetting.Rows[e.RowIndex].Cells[1].Value;
                String switchTypeText = this.dgvRightSetting.Rows[e.RowIndex].Cells[3].Value.ToString();

                if (oCategoryValue == null)
                {
                    return;
                }

                int iSwitchType = ExamRowType(switchTypeText);

                DataTable dtFnc = swData.GetFunction(oCategoryValue.ToString(), iSwitchType);

                if (e.ColumnIndex == 1)
                {
                    // 行Indexの1つ次もカテゴリを設定(CWCCWスイッチ連動用)
                    this.pblChgRightCtg = true;
                    DataGridViewComboBoxCell dgcbLive = (DataGridViewComboBoxCell)this.dgvRightSetting.Rows[e.RowIndex].Cells[2];
                    SetDataSourceCell_Fnc(dtFnc, dgcbLive);
                    this.dgvRightSetting.Rows[e.RowIndex].Cells[2].Value = dtFnc.Rows[0][0];
                    // CWCCWスイッチの場合には対になるIDの値を変更
                    if (iSwitchType == (int)SwitchData.KeyItemFnc.CWCCW && (e.RowIndex + 1) < this.dgvRightSetting.RowCount && (string.Compare(this.dgvRightSetting.Rows[e.RowIndex + 1].Cells[3].Value.ToString(), switchTypeText) == 0))
                    {
                        // The category spreads only to the next row with the same label, so row 1
                        // never passes it on to row 2 ('CW/CCW_1' versus 'CW/CCW_2').
                        this.dgvRightSetting.Rows[e.RowIndex + 1].Cells[1].Value = oChangedValue;   // カテゴリ連動
                        if (oChangedValue != null)
                        {
                            this.dgvRightSetting.Rows[e.RowIndex + 1].Cells[2].Value = dtFnc.Rows[1][0];               // Function変更
                        }
                    }
                    this.pblChgRightCtg = false;

                    //カテゴリを変更したらEnable設定を参照して、無効の場合はグレー反転
                    ChangeCellEnabled(this.dgvRightSetting);
                }
                else if (e.ColumnIndex == 2)
                {
                    if (this.pblChgRightCtg)
                    {// この場合はfunctionを変更しない
                        return;
                    }
                    // 行IDの1つ次もFunctionを変更 (CWCCWスイッチ連動用)
                    if (iSwitchType == (int)SwitchData.KeyItemFnc.CWCCW && (e.RowIndex + 1) < this.dgvRightSetting.RowCount && (string.Compare(this.dgvRightSetting.Rows[e.RowIndex + 1].Cells[3].Value.ToString(), switchTypeText) == 0))
                    {
                        int iRowValue = (int)oChangedValue == (int)dtFnc.Rows[0][0] ? (int)dtFnc.Rows[1][0] : (int)dtFnc.Rows[0][0];
                        this.dgvRightSetting.Rows[e.RowIndex + 1].Cells[2].Value = iRowValue;      // Function変更
                    }
                }

                // The key is the selected row's ID plus 200.
                int intKeyIdx = (int)dgvRightSetting.SelectedRows[0].Cells[0].Value + SWIDOFFSET_RIGHT;
                AddEditedKeyList(intKeyIdx);
                this.OnEditedFlag(ref this.pbEditedRight);
            }
            catch (Exception ex)
            {
                this.pblChgRightCtg = false;
                Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// セルに値が設定された場合には編集フラグに従った背景色にする
        /// </summary>
        /// <param name="abTargetFlag"></param>
        private void OnEditedFlag(ref bool abTargetFlag)
        {
            // Sets the caller's flag through ref, then repaints every face whose flag is set.
            // Colours are set only here and reset only by the Clear*EditedFlag methods.
            abTargetFlag = true;
            if (this.pbEditedFront)
            {
                this.rbtFront.BackColor = this.poKeyManage.EditedColor;
            }
            if (this.pbEditedRight)
            {
                this.rbtRight.BackColor = this.poKeyManage.EditedColor;
            }
            if (this.pbEditedLeft)
            {
                this.rbtLeft.BackColor = this.poKeyManage.EditedColor;
            }
        }

        /// <summary>
        /// フロント側面でスイッチタイプを変えてコンボボックスを入れ替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvFrontSetting_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            String stMes = "RowIndex:" + e.RowIndex.ToString() + ", ColumnIndex:" + e.ColumnIndex.ToString();
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, stMes);

            if (e.RowIndex == -1)
            {// ヘッダ行の場合には、何もしない
                return;
            }

            try
            {// カテゴリセット失敗が多いログ汚すので暫定対応
                Object oChangedValue = this.dgvFrontSetting.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                Object oCategoryValue = this.dgvFrontSetting.Rows[e.RowIndex].Cells[1].Value;
                String switchTypeText = this.dgvFrontSetting.Rows[e.RowIndex].Cells[3].Value.ToString();

                // Rows still being built have no ID. The label writes made before column 0 is
                // filled end here.
                if(this.dgvFrontSetting.Rows[e.RowIndex].Cells[0].Value==null)
                {
                    return;
                }
                int id = (int)this.dgvFrontSetting.Rows[e.RowIndex].Cells[0].Value;

                //変更なしだから何もしない
                if (oChangedValue == null || oCategoryValue == null || switchTypeText == null)
                {
                    // A null value in any of the three cells is treated as no change; nothing is
                    // rebound or marked.
                    return;
                }

                if (e.ColumnIndex == 1)
                {
                    // The function list is chosen by ID set membership, the same test as in
                    // InitSwitchSetting_FrontList. Front rows have no partner syncing.
                    int iSwitchType = 0;
                    if (NiSwitch.NIFRONT_NORMALSWID.Contains(id))
                    {
                        iSwitchType = (int)SwitchData.KeyItemFnc.SW;
                    }
                    else if (NiSwitch.NIFRONT_CWCCWSWID.Contains(id))
                    {
                        iSwitchType = (int)SwitchData.KeyItemFnc.CWCCW;
                    }
                    else
                    {
                        iSwitchType = (int)SwitchData.KeyItemFnc.frontSW;
                    }

                    DataTable dtFnc = swData.GetFunction(oCategoryValue.ToString(), iSwitchType);

                    DataGridViewComboBoxCell dgcbLive = (DataGridViewComboBoxCell)this.dgvFrontSetting.Rows[e.RowIndex].Cells[2];
                    SetDataSourceCell_Fnc(dtFnc, dgcbLive);

                    // Writing the first function re-enters this handler for column 2, which only
                    // records the edit; the front has no guard flag.
                    this.dgvFrontSetting.Rows[e.RowIndex].Cells[2].Value = dtFnc.Rows[0][0];
                }

                int intKeyIdx = (int)dgvFrontSetting.SelectedRows[0].Cells[0].Value + SWIDOFFSET_FRONT;
                AddEditedKeyList(intKeyIdx);
                this.OnEditedFlag(ref this.pbEditedFront);
            }
            catch (Exception ex)
            {
                // Errors are only written to the console; there is no guard flag to reset on the
                // front.
                Console.Write(ex.Message);
            }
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
            // All sending work, including error reporting and cursor handling, is in
            // SendButton_Click.
            SendButton_Click();
        }

        /// <summary>
        /// 登録ボタンクリックイベント
        /// </summary>
        private void SendButton_Click()
        {
            try
            {
                // ウェイト表示
                this.Cursor = Cursors.WaitCursor;

                // Enable buttons map inversely to the stored value: checked (ON) sends 0 and
                // unchecked sends 1. The same value goes to every switch of a face, matching
                // SetMemoryDataToControl*, which reads only the first entry's Enabled.
                int iEnable;

                // フロント側面
                iEnable = this.ebtnFront.Checked ? 0 : 1;
                // Row order is irrelevant here because each call carries the switch ID from column
                // 0.
                foreach (DataGridViewRow rowData in this.dgvFrontSetting.Rows)
                {
                    int intSwId = (int)rowData.Cells[0].Value;
                    // The Function cell value is the job ID (FncNum). A null or non-int cell
                    // throws into the catch, after earlier rows have already been passed to
                    // NiSwitch.
                    int intJobId = (int)rowData.Cells[2].Value;
                    NiSwitch.Instance.SetNiSwitchSettingsFront(intSwId, intJobId, iEnable);
                }
                // 右側面
                iEnable = this.ebtnRight.Checked ? 0 : 1;
                foreach (DataGridViewRow rowData in this.dgvRightSetting.Rows)
                {
                    int intSwId = (int)rowData.Cells[0].Value;
                    int intJobId = (int)rowData.Cells[2].Value;
                    NiSwitch.Instance.SetNiSwitchSettingsRight(intSwId, intJobId, iEnable);
                }
                // 左側面
                iEnable = this.ebtnLeft.Checked ? 0 : 1;
                foreach (DataGridViewRow rowData in this.dgvLeftSetting.Rows)
                {
                    int intSwId = (int)rowData.Cells[0].Value;
                    int intJobId = (int)rowData.Cells[2].Value;
                    NiSwitch.Instance.SetNiSwitchSettingsLeft(intSwId, intJobId, iEnable);
                }

                // After every row is passed to NiSwitch, only a return value of 0 from this call
                // counts as success.
                int intRet1 = NiSwitch.Instance.SetNiSwitchSettingsForFirm();

                // Mountオブジェクティブのスイッチのトグル状態をCPUに転送
                int intRet2 = 0;
                // Toggle mode is sent only when an objective is mounted. Otherwise intRet2 stays 0
                // and does not affect the result.
                if (Objective.Instance.IsMounted)
                {
                    intRet2 = ToggleMgr.Instance.NiControl_SetToggleMode();
                }

                // Edited marks are cleared only when both transfers succeed; on failure they
                // remain set.
                if (intRet1 == 0 && intRet2 == 0)
                {
                    ClearEditedFlag();
                    
                    DrawPictMainOnDown();

                    MessageBox.Show(this, "Setting Complete", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Both return codes are logged, so the log shows which transfer failed.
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
                // The wait cursor is restored on every path, including exceptions.
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        private void chkToggle_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region トグルモード
        /// <summary>
        /// オブジェクティブ状態の変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToggleModeChanged(Object sender, PropertyChangedEventArgs e)
        {
            // Only ToggleTypeSelectedIndex changes are handled. The combo is synced, then CW/CCW
            // function cells on the side grids are re-locked or unlocked.
            if (e.PropertyName == ToggleMgr.PropertyNames.ToggleTypeSelectedIndex)
            {
                this.ChangeToggleType();
                this.ChangeToggleMode();
            }
        }

        /// <summary>
        /// オブジェクティブコンボボックスの見た目の状態を変更
        /// </summary>
        private void ChangeToggleType()
        {
            // Assigning SelectedIndex in code does not raise SelectionChangeCommitted, so this
            // cannot loop back into ToggleMgr.
            this.cboToggle.SelectedIndex = ToggleMgr.Instance.ToggleTypeSelectedIndex;
        }

        /// <summary>
        /// オブジェクティブインデックスが切り替えられた際の処理
        /// </summary>
        private void ChangeToggleMode()
        {
            // Only the side grids are refreshed; no caller passes dgvFrontSetting to
            // ChangeCellEnabled.
            this.ChangeCellEnabled(this.dgvLeftSetting);
            this.ChangeCellEnabled(this.dgvRightSetting);
        }

        /// <summary>
        /// トグル変更によるカテゴリー変更処理
        /// </summary>
        private void ChangeCellEnabled(DataGridView target)
        {
            #region トグル無効非対象IDチェック
            // These IDs are skipped: the read-only partner rows for the side grids, or the
            // normal-switch IDs for the front. A null list, for any other grid, skips nothing.
            int[] NonTargetAutoSW = null;

            // フロント側面の場合
            if (target == this.dgvFrontSetting)
            {
                NonTargetAutoSW = (int[])NiSwitch.NIFRONT_NORMALSWID.Clone();
            }
            // 右側面の場合
            else if (target == this.dgvRightSetting)
            {
                NonTargetAutoSW = (int[])NiSwitch.NIRIGHT_READONLY.Clone();
            }
            // 左側面の場合
            else if (target == this.dgvLeftSetting)
            {
                NonTargetAutoSW = (int[])NiSwitch.NILEFT_READONLY.Clone();
            }
            #endregion

            foreach (DataGridViewRow rowData in target.Rows)
            {
                // Only rows labelled CW/CCW are affected; plain switch rows keep their state.
                if (!rowData.Cells[3].Value.ToString().Contains("CW/CCW_"))
                {
                    continue;
                }
                // Locked partner rows are skipped, so their own ReadOnly and colour from grid
                // setup stay.
                if (NonTargetAutoSW != null && NonTargetAutoSW.Contains((int)rowData.Cells[0].Value))
                {
                    continue;
                }
                if (rowData.Cells[1].Value == null)
                {
                    continue;
                }
                string cat = rowData.Cells[1].Value.ToString();
                // An unknown category leaves the row unchanged.
                if(swData.GetCategory(cat)==null)
                {
                    continue;
                }
                // A category whose first row's second field contains 'Objective' follows the
                // toggle mode. Index 0 leaves the function cell editable, and any other index
                // locks it; both get the Control background.
                if (swData.GetCategory(cat)[0].ItemArray[1].ToString().Contains("Objective"))
                {
                    bool IsEnable = ToggleMgr.Instance.ToggleTypeSelectedIndex==0? false:true;
                    rowData.Cells[2].ReadOnly = IsEnable;
                    rowData.Cells[2].Style.BackColor = System.Drawing.SystemColors.Control;
                }
                else
                {
                    // Other categories unlock a cell that an earlier toggle locked, copying the
                    // Category cell's read-only state and the grid's default row colour. Cells
                    // that are already editable are left as they are.
                    if (rowData.Cells[2].ReadOnly)
                    {
                        rowData.Cells[2].ReadOnly = rowData.Cells[1].ReadOnly;
                        rowData.Cells[2].Style.BackColor = target.RowsDefaultCellStyle.BackColor;
                    }
                }
            }
        }


        #endregion

        //トグルモードの切替
        private void cboToggle_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text + ", SelectedIndex:" + this.cboToggle.SelectedIndex.ToString());
            // Writes the user's pick into ToggleMgr. The grids change only through
            // ToggleModeChanged, not here.
            ToggleMgr.Instance.ToggleTypeSelectedIndex = this.cboToggle.SelectedIndex;
        }

        // ALL Default
        private void btnDefaultAll_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);

            // Enable states are saved because SetMemoryDataToControl overwrites them from the
            // reloaded lists. Restoring them means All default changes functions only.
            bool Fswi = this.ebtnFront.Checked;
            bool Rswi = this.ebtnRight.Checked;
            bool Lswi = this.ebtnLeft.Checked;

            // Loads defaults into NiSwitch for all faces; nothing is sent until Send.
            NiSwitch.Instance.GetNiSwitchDefaultSettingsFromFirm();
            this.SuspendLayout();
            this.SetMemoryDataToControl();

            this.ebtnFront.Checked = Fswi;
            this.ebtnRight.Checked = Rswi;
            this.ebtnLeft.Checked = Lswi;

            this.ResumeLayout();
            // Clears the marks raised by the reload, so defaults are not shown as edits even
            // though they differ from what was last sent.
            this.ClearEditedFlag();
            this.DrawPictMainOnDown();
        }

        // default
        private void btnDefault_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);

            // All three states are saved and restored although only the visible face reloads. This
            // keeps that face's ON/OFF as the user left it.
            bool Fswi = this.ebtnFront.Checked;
            bool Rswi = this.ebtnRight.Checked;
            bool Lswi = this.ebtnLeft.Checked;

            this.SuspendLayout();

            // フロントの場合
            if (this.rbtFront.Checked)
            {
                NiSwitch.Instance.GetNiSwitchDefaultSettingsFrontFromFirm();
                this.SetMemoryDataToControlFront();
                this.ClearFrontEditedFlag();
            }
            // 右の場合
            else if (this.rbtRight.Checked)
            {
                NiSwitch.Instance.GetNiSwitchDefaultSettingsRightFromFirm();
                this.SetMemoryDataToControlRight();
                this.ClearRightEditedFlag();
            }
            // 左の場合
            else if (this.rbtLeft.Checked)
            {
                NiSwitch.Instance.GetNiSwitchDefaultSettingsLeftFromFirm();
                this.SetMemoryDataToControlLeft();
                this.ClearLeftEditedFlag();
            }
            this.ebtnFront.Checked = Fswi;
            this.ebtnRight.Checked = Rswi;
            this.ebtnLeft.Checked = Lswi;

            this.ResumeLayout();
            this.DrawPictMainOnDown();
        }

        // Undo
        private void btnUndo_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);

            // フロントの場合
            if (this.rbtFront.Checked)
            {
                // A new List is built from the snapshot, so NiSwitch never holds the snapshot list
                // object and Undo can run again. Unlike the default buttons, Undo also restores
                // the Enable button from the snapshot's first entry.
                NiSwitch.Instance.FrontSwitchList = new List<SwitchInfo>(this.undoFrontSwitchList);
                this.SetMemoryDataToControlFront();
                this.ClearFrontEditedFlag();
            }
            // 右の場合
            else if (this.rbtRight.Checked)
            {
                NiSwitch.Instance.RightSwitchList = new List<SwitchInfo>(this.undoRightSwitchList);
                this.SetMemoryDataToControlRight();
                this.ClearRightEditedFlag();
            }
            // 左の場合
            else if (this.rbtLeft.Checked)
            {
                NiSwitch.Instance.LeftSwitchList = new List<SwitchInfo>(this.undoLeftSwitchList);
                this.SetMemoryDataToControlLeft();
                this.ClearLeftEditedFlag();
            }
            this.DrawPictMainOnDown();
        }

        /// <summary>
        /// toggleモードスイッチの項目の表示を変更する。
        /// </summary>
        private void UpdateToggleControl()
        {
            // The toggle combo and its label are shown only when the objective is automatic.
            bool bIsAuto = Objective.Instance.IsAuto;
            this.cboToggle.Visible = bIsAuto;
            this.lblToggleEnable.Visible = bIsAuto;
        }

        /// <summary>
        /// このフォームの可視性が変更されると発生するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmNiSwitch_VisibleChanged(object sender, EventArgs e)
        {
            // Also raised on hide; only showing reloads data.
            if (this.Visible)
            {
                // Reloads first so the snapshots below hold freshly loaded lists. On the first
                // show, Load has already built the grid rows, since Load is raised before
                // VisibleChanged.
                this.UpdateSwitchData();

                // Undoの準備のため、表示開始時のスイッチ情報を格納
                undoFrontSwitchList = new List<SwitchInfo>(NiSwitch.Instance.FrontSwitchList);
                // New List objects are taken, so the snapshots are separate from the list objects
                // NiSwitch holds.
                undoRightSwitchList = new List<SwitchInfo>(NiSwitch.Instance.RightSwitchList);
                undoLeftSwitchList = new List<SwitchInfo>(NiSwitch.Instance.LeftSwitchList);
            }
        }

        /// <summary>
        /// スイッチ情報を更新してコントロールに反映する
        /// </summary>
        private void UpdateSwitchData()
        {
            // Sequence: toggle visibility, refresh NiSwitch, push to the grids, clear the marks
            // those pushes set, redraw.
            this.UpdateToggleControl();
            NiSwitch.Instance.UpdateSwitchData();
            this.SetMemoryDataToControl();
            this.ClearEditedFlag();
            this.DrawPictMainOnDown();
        }

        /// <summary>
        /// コンボボックスの値がダーティーになったら即確定指定
        /// これをしないとコンボボックスの値が選択するまで０になる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvFrontSetting_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing on every dirty change makes CellValueChanged fire as soon as a combo item
            // is picked. Function lists and pair partners then update at once instead of when the
            // cell loses focus.
            this.dgvFrontSetting.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvLeftSetting_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Same immediate commit for the left grid, so its pair syncing also happens on
            // selection.
            this.dgvLeftSetting.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvRightSetting_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            this.dgvRightSetting.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        // 以下は合わせてカテ－ゴリ変更を反映するもの
        private void dgvFrontSetting_Leave(object sender, EventArgs e)
        {
            // Ends any open edit when focus leaves the grid, committing a pending value before
            // another control acts on the cells.
            this.dgvFrontSetting.EndEdit();
        }

        private void dgvLeftSetting_Leave(object sender, EventArgs e)
        {
            this.dgvLeftSetting.EndEdit();
        }

        private void dgvRightSetting_Leave(object sender, EventArgs e)
        {
            this.dgvRightSetting.EndEdit();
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

                // A YesNo box returns only Yes or No, so anything but No proceeds. The read
                // discards the face's unsent edits.
                if (MessageBox.Show(this, Properties.Resources.Message_Comfirm, Properties.Resources.Caption_Information, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                // フロントの場合
                if (this.rbtFront.Checked)
                {
                    // Reads and shows only the visible face. The other faces and the undo
                    // snapshots are untouched.
                    NiSwitch.Instance.GetNiSwitchSettingsFrontFromFirm();
                    this.SetMemoryDataToControlFront();
                    this.ClearFrontEditedFlag();
                }
                // 右の場合
                else if (this.rbtRight.Checked)
                {
                    NiSwitch.Instance.GetNiSwitchSettingsRightFromFirm();
                    this.SetMemoryDataToControlRight();
                    this.ClearRightEditedFlag();
                }
                // 左の場合
                else if (this.rbtLeft.Checked)
                {
                    NiSwitch.Instance.GetNiSwitchSettingsLeftFromFirm();
                    this.SetMemoryDataToControlLeft();
                    this.ClearLeftEditedFlag();
                }
                this.DrawPictMainOnDown();

                // The toggle mode is reread too, but only when an objective is mounted.
                this.UpdateToggleData();
            }
            catch (Exception ex)
            {
                // Errors are logged without a message box; the cursor is still restored in
                // finally.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 全スイッチ機能読込みボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadAllSWFunc_Click(object sender, EventArgs e)
        {
            try
            {

                LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);

                if (MessageBox.Show(this, Properties.Resources.Message_Comfirm, Properties.Resources.Caption_Information, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                // Reloads all faces through the same path used when the form is shown, but the
                // undo snapshots are not retaken.
                this.UpdateSwitchData();
                this.UpdateToggleData();
            }
            catch (Exception ex)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// トグルモードを読み込んでコンボボックスに反映する
        /// </summary>
        private void UpdateToggleData()
        {
            // Without a mounted objective, neither ToggleMgr nor the combo changes.
            if (Objective.Instance.IsMounted)
            {
                ToggleMgr.Instance.NiControl_GetToggleMode();
                // Sets the combo directly; this programmatic assignment does not raise
                // SelectionChangeCommitted.
                this.cboToggle.SelectedIndex = ToggleMgr.Instance.ToggleTypeSelectedIndex;
            }
        }
    }
}
