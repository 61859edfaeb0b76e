/*
 * Shows and edits the enable flags of the switches on the right and left faces of a Ci unit, using
 * one grid per face beside a face picture. The constructor loads the skin file. Load places
 * pictMain in pnlImage, fills both grids, shows the right face and fills the toggle combo. Each
 * time the form becomes visible, the Enable check boxes are reloaded from CiSwitch, and Send
 * writes them back. Grid rows and picture keys are linked through SelectKeyIndex and poCurrentKey:
 * a key index is the row's ID plus 200 on the right face or 300 on the left.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TorraTix.Common;
using TorraTix.Wrapper;

namespace TorraTix
{
    /// <summary>
    /// Ci-S Switch 設定ダイアログ
    /// </summary>
    public partial class frmCiESwitch : frmCiESwitchBase
    {

        #region Const
        /// <summary>
        /// Added to a right-grid row ID to give its key index: a right row whose ID cell holds 3
        /// maps to 203, which is keyid_RCapture.
        /// </summary>
        private const int SWIDOFFSET_RIGHT = 200;
        /// <summary>
        /// A separate left offset keeps equal IDs on the two faces apart: ID 1 is key 201 on the
        /// right face and key 301 on the left.
        /// </summary>
        private const int SWIDOFFSET_LEFT = 300;

        /// <summary>
        /// CiRight SWID 時計回りボタン
        /// </summary>
        private const int keyid_RObjClockwise = 201;
        /// <summary>
        /// CiRight SWID 反時計回りボタン
        /// </summary>
        private const int keyid_RObjCounter = 202;
        /// <summary>
        /// CiRight SWID キャプチャ
        /// </summary>
        private const int keyid_RCapture = 203;
        /// <summary>
        /// CiLeft SWID 時計回りボタン
        /// </summary>
        private const int keyid_LObjClockwise = 301;
        /// <summary>
        /// CiLeft SWID 反時計回りボタン
        /// </summary>
        private const int keyid_LObjCounter = 302;
        #endregion

        /// <summary>
        /// Set only in the constructor, from the result of ReadXmlForSkin, and exposed read-only
        /// through ReadSettingsSuccess; this form does nothing with it besides logging the failure.
        /// </summary>
        private bool readSettingsSuccess = false;
        /// <summary>
        /// スキン情報の読み込みに成功したか
        /// </summary>
        public bool ReadSettingsSuccess
        {
            get { return readSettingsSuccess; }
        }

        #region インスタンス生成 / 初期化
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmCiESwitch()
        {
            //フォントの初期化
            this.Font = new Font("MS UI Gothic", 9f);
            // The form Font is set before the designer code runs, so designer controls that set no
            // Font of their own inherit it; those given Arial explicitly keep Arial.
            InitializeComponent();

            //スキン情報リソースの読み込み
            string skinxml_path = Properties.Resources.SkinResourceFolder + "\\CiSwitchSkin.xml";
            // A failed skin read does not stop construction; the form is still built, and the
            // failure is only logged and reported through ReadSettingsSuccess.
            readSettingsSuccess = this.ReadXmlForSkin(skinxml_path);
            if (!this.readSettingsSuccess)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "file is not founed. :" + skinxml_path);
            }
        }
        #endregion

        /// <summary>
        /// frmCiESwitch_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCiESwitch_Load(object sender, EventArgs e)
        {
            //設定 - Mouseイベントを追加する関係で配置
            this.pictMain.Parent = this.pnlImage;//パーツの親の再設定
            // Setting Parent appends pictMain to pnlImage.Controls, which puts it at the back of
            // the z-order, so the three SWID text boxes stay drawn on top of the filled picture.
            this.pictMain.Dock = DockStyle.Fill;
            // pictMain is wired here rather than in InitializeComponent, so clicks on the face
            // image reach frmCiSwitch_MouseDown, which acts only on left clicks.
            this.pictMain.MouseDown += new MouseEventHandler(this.frmCiSwitch_MouseDown);

            // Both grids must be filled and a row selected before ChangeFace. ChangeFace reads
            // the selected row's ID of the visible grid and would fail on an empty grid.
            InitControls();

            // rbtRight was already checked in the designer, so the assignment in InitControls
            // raises no CheckedChanged; this explicit call is what first shows the right panel and
            // picture.
            this.ChangeFace();

            // Keeps the combo in step when ToggleMgr's selected index is changed from outside this
            // form.
            ToggleMgr.Instance.PropertyChanged += new PropertyChangedEventHandler(ToggleModeChanged);

            this.cboToggle.Items.Clear();
            // The combo lists Const.ToggleTypes in order, so its SelectedIndex and
            // ToggleMgr.ToggleTypeSelectedIndex index the same list.
            this.cboToggle.Items.AddRange(Common.Const.ToggleTypes.ToArray());

            if (Objective.Instance.IsMounted)
            {
                // The index is copied only when an objective is mounted; otherwise the combo keeps
                // no selection and is hidden together with its label.
                this.cboToggle.SelectedIndex = ToggleMgr.Instance.ToggleTypeSelectedIndex;
            }
            this.cboToggle.Visible = Objective.Instance.IsMounted;

            this.lblToggleEnable.Visible = Objective.Instance.IsMounted;
        }

        /// <summary>
        /// DataGridView初期化
        /// </summary>
        private void InitControls()
        {
            // In the designer, pnlCiLeft is a child of pnlCiRight, so hiding pnlCiRight would also
            // hide pnlCiLeft; making both direct children of the form lets ChangeFace show either
            // one on its own.
            this.pnlCiRight.Parent = this;
            this.pnlCiLeft.Parent = this;
            // Both panels then sit at the same spot, and only their Visible flags decide which
            // grid is seen.
            this.pnlCiLeft.Location = this.pnlCiRight.Location;

            InitSwitchSetting_RightList();
            InitSwitchSetting_LeftList();

            rbtRight.Checked = true;
            // Row 0 must exist, so CIRIGHT_SWID must have at least one entry; selecting it also
            // raises dgvRightSetting_SelectionChanged, which sets the key from row 0's ID.
            dgvRightSetting.Rows[0].Selected = true;
            // Sets 201 directly, which matches row 0 only when that row's ID is 1.
            SelectKeyIndex = keyid_RObjClockwise;
        }

        /// <summary>
        /// CiRightスイッチ設定欄初期化
        /// </summary>
        private void InitSwitchSetting_RightList()
        {
            // One empty row is built per entry of CIRIGHT_SWID; once added, each row gets one cell
            // for each of the grid's five columns.
            DataGridViewRow[] myrow_array = new DataGridViewRow[CiSwitch.CIRIGHT_SWID.Length];
            for (int id = 0; id < CiSwitch.CIRIGHT_SWID.Length; id++)
            {
                myrow_array[id] = new DataGridViewRow();
            }
            this.dgvRightSetting.Rows.AddRange(myrow_array);

            // row_index walks CIRIGHT_SWID in step with the grid rows, so row n shows element n.
            int row_index = 0;
            foreach (DataGridViewRow myrow in this.dgvRightSetting.Rows)
            {
                // Columns 0 to 3 are locked, which leaves the Enable check box in column 4 as the
                // only cell the user can change.
                myrow.Cells[0].ReadOnly = true;//All-Read-Only
                myrow.Cells[1].ReadOnly = true;//All-Read-Only
                myrow.Cells[2].ReadOnly = true;//All-Read-Only
                myrow.Cells[3].ReadOnly = true;//All-Read-Only

                // The handlers later unbox this cell with (int), so CIRIGHT_SWID must yield int
                // values.
                myrow.Cells[0].Value = CiSwitch.CIRIGHT_SWID.ElementAt(row_index);
                row_index++;
            }

            //切り替えスイッチ種類更新
            this.dgvRightSetting.Rows[0].Cells[3].Value = "CW/CCW_1";
            // Rows 0 to 2 are labelled by position, so the right list needs at least three IDs or
            // these lines throw an index exception.
            this.dgvRightSetting.Rows[0].Cells[1].Value = "Objective";
            this.dgvRightSetting.Rows[0].Cells[2].Value = "CW";
            this.dgvRightSetting.Rows[1].Cells[3].Value = "CW/CCW_1";
            this.dgvRightSetting.Rows[1].Cells[1].Value = "Objective";
            this.dgvRightSetting.Rows[1].Cells[2].Value = "CCW";
            this.dgvRightSetting.Rows[2].Cells[3].Value = "SW";
            this.dgvRightSetting.Rows[2].Cells[1].Value = "Capture";
            this.dgvRightSetting.Rows[2].Cells[2].Value = "Capture";

            // The grid has no scroll bars, so its height is sized to the count of visible rows.
            int recordcount = this.dgvRightSetting.Rows.GetRowCount(DataGridViewElementStates.Visible);
            Util.InitDataGridViewHeight(this.dgvRightSetting, recordcount);
        }

        /// <summary>
        /// CiLeftスイッチ設定欄初期化
        /// </summary>
        private void InitSwitchSetting_LeftList()
        {
            // Builds the left grid the same way as the right one, from CILEFT_SWID and with the
            // left offset applied later.
            DataGridViewRow[] myrow_array = new DataGridViewRow[CiSwitch.CILEFT_SWID.Length];
            for (int id = 0; id < CiSwitch.CILEFT_SWID.Length; id++)
            {
                myrow_array[id] = new DataGridViewRow();
            }
            this.dgvLeftSetting.Rows.AddRange(myrow_array);

            int row_index = 0;
            foreach (DataGridViewRow myrow in this.dgvLeftSetting.Rows)
            {
                myrow.Cells[0].ReadOnly = true;//All-Read-Only
                myrow.Cells[1].ReadOnly = true;//All-Read-Only
                myrow.Cells[2].ReadOnly = true;//All-Read-Only
                myrow.Cells[3].ReadOnly = true;//All-Read-Only

                myrow.Cells[0].Value = CiSwitch.CILEFT_SWID.ElementAt(row_index);
                row_index++;
            }

            //切り替えスイッチ種類更新
            this.dgvLeftSetting.Rows[0].Cells[3].Value = "CW/CCW_1";
            // Only rows 0 and 1 are labelled here, so the left list needs at least two IDs.
            this.dgvLeftSetting.Rows[0].Cells[1].Value = "Objective";
            this.dgvLeftSetting.Rows[0].Cells[2].Value = "CW";
            this.dgvLeftSetting.Rows[1].Cells[3].Value = "CW/CCW_1";
            this.dgvLeftSetting.Rows[1].Cells[1].Value = "Objective";
            this.dgvLeftSetting.Rows[1].Cells[2].Value = "CCW";

            int recordcount = this.dgvLeftSetting.Rows.GetRowCount(DataGridViewElementStates.Visible);
            Util.InitDataGridViewHeight(this.dgvLeftSetting, recordcount);
        }

        /// <summary>
        /// トグルモード変更通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToggleModeChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other ToggleMgr property changes are ignored. Setting SelectedIndex from code does
            // not raise SelectionChangeCommitted, so this update is not written back to ToggleMgr.
            if (e.PropertyName == ToggleMgr.PropertyNames.ToggleTypeSelectedIndex)
            {
                this.cboToggle.SelectedIndex = ToggleMgr.Instance.ToggleTypeSelectedIndex;
            }
        }

        /// <summary>
        /// Left/Rightラジオボタン変更
        /// </summary>
        private void ChangeFace()
        {
            if (this.rbtLeft.Checked)
            {
                this.pnlCiLeft.Visible = true;
                this.pnlCiRight.Visible = false;

                // With poCurrentKey null, frmCiSwitch_MouseDown does nothing until a key is set
                // again, so a key from the previous face cannot select a row on the new one.
                this.poCurrentKey = null;
                this.SetCiLeftSkin();
                this.pctMicroscopeImage.Image = Properties.Resources.Ci_Left;
                // The selected row's SWID plus the left offset gives the key, for example 1 + 300
                // = 301.
                // A face whose grid has no selected row is shown with no key lit.
                if (dgvLeftSetting.SelectedRows.Count > 0)
                {
                    SelectKeyIndex = (int)dgvLeftSetting.SelectedRows[0].Cells[0].Value + SWIDOFFSET_LEFT;
                }
            }
            else if (this.rbtRight.Checked)
            {
                this.pnlCiLeft.Visible = false;
                this.pnlCiRight.Visible = true;

                this.poCurrentKey = null;
                this.SetRightSkin();
                this.pctMicroscopeImage.Image = Properties.Resources.Ci_Right;
                if (dgvRightSetting.SelectedRows.Count > 0)
                {
                    // For example, a selected right row with ID 3 gives 3 + 200 = 203.
                    SelectKeyIndex = (int)dgvRightSetting.SelectedRows[0].Cells[0].Value + SWIDOFFSET_RIGHT;
                }
            }

            // Runs after either branch, so the ID boxes always match the face shown.
            this.SetSWIDTextLocation();
        }

        /// <summary>
        /// ID表示用テキストボックス位置設定
        /// </summary>
        private void SetSWIDTextLocation()
        {
            // The coordinates are fixed pixel points inside pnlImage, laid over the face pictures.
            // They must move if those images change.
            if (this.rbtRight.Checked)
            {
                this.txtSWID1.Visible = true;
                this.txtSWID1.Location = new System.Drawing.Point(249, 84);

                this.txtSWID2.Visible = true;
                this.txtSWID2.Location = new System.Drawing.Point(278, 43);

                this.txtSWID3.Visible = true;
                this.txtSWID3.Location = new System.Drawing.Point(73, 61);
            }
            else if (this.rbtLeft.Checked)
            {
                this.txtSWID1.Visible = true;
                this.txtSWID1.Location = new System.Drawing.Point(152, 41);

                this.txtSWID2.Visible = true;
                this.txtSWID2.Location = new System.Drawing.Point(179, 83);

                // The left face has two labelled rows, so the third ID box is hidden.
                this.txtSWID3.Visible = false;
            }
        }

        /// <summary>
        /// ラジオボタンのチェック状態変化イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtRight_CheckedChanged(object sender, EventArgs e)
        {
            // Both the button being unchecked and the one being checked raise this event, so each
            // face change logs twice.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((RadioButton)sender).Text + ", Checked:" + ((RadioButton)sender).Checked.ToString());

            // The Checked guard makes ChangeFace run only once per switch of face, from the button
            // that became checked.
            if (this.rbtRight.Checked)
            {
                this.ChangeFace();
            }
        }

        /// <summary>
        /// ラジオボタンのチェック状態変化イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtLeft_CheckedChanged(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((RadioButton)sender).Text + ", Checked:" + ((RadioButton)sender).Checked.ToString());

            if (this.rbtLeft.Checked)
            {
                this.ChangeFace();
            }
        }

        /// <summary>
        /// セル値変化イベント（左右独立した極性）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRightSetting_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every value change is logged, including changes made from code by the mirror step
            // below and by UpdateSwtichData.
            string log_message = String.Format("RowIndex:" + e.RowIndex.ToString() + ", ColumnIndex:" + e.ColumnIndex.ToString());
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, log_message);

            //ヘッダ変化で無効
            if (e.RowIndex == -1)
            {
                // Row index -1 is the column header row, which holds no ID to read.
                return;
            }

            /*極性は左右独立で設定。
             * CiS Rightの0行1行は右Objで相互排反が含まれることに注意
             * 右側(SWID 201,202):CW/CCW-1 ※トグルと相互排反部分有り
             * 左側(SWID 301,302):CW/CCW-1 ※トグルと相互排反部分有り
             * 右側(SWID 203):SW */
            try
            {
                // The key is found from the row's own ID, not from its position. A non-int ID
                // makes the unboxing throw, and the catch below handles it.
                int key_id = (int)this.dgvRightSetting.Rows[e.RowIndex].Cells[0].Value + SWIDOFFSET_RIGHT;
                // Column 4 is the Enable check box. CurrentCellDirtyStateChanged commits it at
                // once, so this runs on the click itself.
                object cellvalue = this.dgvRightSetting.Rows[e.RowIndex].Cells[4].Value;

                //CheckBoxの値（bool?）
                if (cellvalue != null)
                {
                    //選択行が201の場合は202を201の値に変更
                    if (key_id == keyid_RObjClockwise)
                    {
                        // Checking or clearing the CW row copies the value to the row whose ID
                        // maps to 202, so both Objective rows always show the same state. Send
                        // reads only the CW row.
                        foreach (DataGridViewRow myrow in this.dgvRightSetting.Rows)
                        {
                            // Every row's ID is unboxed while matching, so one non-int ID throws
                            // partway through the loop.
                            if ((int)myrow.Cells[0].Value + SWIDOFFSET_RIGHT == keyid_RObjCounter)
                            {
                                myrow.Cells[4].Value = cellvalue;
                            }
                        }
                    }
                    else if (key_id == keyid_RObjCounter)
                    {
                        foreach (DataGridViewRow myrow in this.dgvRightSetting.Rows)
                        {
                            if ((int)myrow.Cells[0].Value + SWIDOFFSET_RIGHT == keyid_RObjClockwise)
                            {
                                myrow.Cells[4].Value = cellvalue;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; any rows already changed keep their new values.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
            }
        }

        /// <summary>
        /// セル値変化イベント（左右独立した極性）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvLeftSetting_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string log_message = String.Format("RowIndex:" + e.RowIndex.ToString() + ", ColumnIndex:" + e.ColumnIndex.ToString());
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, log_message);

            //ヘッダ変化で無効
            if (e.RowIndex == -1)
            {
                return;
            }

            /*極性は左右独立で設定。
             * CiS Rightの0行1行は右Objで相互排反が含まれることに注意
             * 右側(SWID 201,202):CW/CCW-1 ※トグルと相互排反部分有り
             * 左側(SWID 301,302):CW/CCW-1 ※トグルと相互排反部分有り
             * 右側(SWID 203):SW */
            try
            {
                // Same rules as the right grid, with offset 300: rows mapping to 301 and 302 share
                // one Enable value.
                int key_id = (int)this.dgvLeftSetting.Rows[e.RowIndex].Cells[0].Value + SWIDOFFSET_LEFT;
                object cellvalue = this.dgvLeftSetting.Rows[e.RowIndex].Cells[4].Value;

                //CheckBoxの値（bool?）
                if (cellvalue != null)
                {
                    //選択行が301の場合は302を301の値に変更
                    if (key_id == keyid_LObjClockwise)
                    {
                        foreach (DataGridViewRow myrow in this.dgvLeftSetting.Rows)
                        {
                            if ((int)myrow.Cells[0].Value + SWIDOFFSET_LEFT == keyid_LObjCounter)
                            {
                                myrow.Cells[4].Value = cellvalue;
                            }
                        }
                    }
                    else if (key_id == keyid_LObjCounter)
                    {
                        foreach (DataGridViewRow myrow in this.dgvLeftSetting.Rows)
                        {
                            if ((int)myrow.Cells[0].Value + SWIDOFFSET_LEFT == keyid_LObjClockwise)
                            {
                                myrow.Cells[4].Value = cellvalue;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
            }
        }

        /// <summary>
        ///  Sendボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);

            try
            {
                // The wait cursor is reset in finally, which also runs after the return inside
                // this try.
                this.Cursor = Cursors.WaitCursor;

                // Checked maps to 0 and unchecked to 1, the reverse of UpdateSwtichData. Index 0
                // is the left Objective pair, 1 the right Objective pair and 2 the right capture
                // row.
                int[] enablevalue = new int[3];
                // Unboxing a null cell value throws here and ends in the catch as "Setting
                // failed". UpdateSwtichData fills these cells each time the form becomes visible.
                enablevalue[0] = (bool)this.dgvLeftSetting.Rows[0].Cells[4].Value ? 0 : 1;
                enablevalue[1] = (bool)this.dgvRightSetting.Rows[0].Cells[4].Value ? 0 : 1;
                enablevalue[2] = (bool)this.dgvRightSetting.Rows[2].Cells[4].Value ? 0 : 1;

                // All three values are stored first; SetCiSwitchEnable then performs a single
                // call, and its result decides success.
                CiSwitch.Instance.SetSwitchEnable(0, enablevalue[0]);
                CiSwitch.Instance.SetSwitchEnable(1, enablevalue[1]);
                CiSwitch.Instance.SetSwitchEnable(2, enablevalue[2]);

                int nret = CiSwitch.Instance.SetCiSwitchEnable();

                //終了
                int nRetNiControl = 0;
                // Without a mounted objective the toggle mode is not sent, and nRetNiControl stays
                // 0, so it cannot cause a failure.
                if (Objective.Instance.IsMounted)
                {
                    nRetNiControl = ToggleMgr.Instance.NiControl_SetToggleMode();
                }

                // The message reports success only when both calls return 0; any other code from
                // either call counts as failure.
                if ((nret == 0) && (nRetNiControl == 0))
                {
                    MessageBox.Show(this, "Setting Complete", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Both return codes are logged, so a failure can be traced to the switch write
                    // or the toggle write.
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Switch Result:" + nret.ToString() + ", Toggle Result:" + nRetNiControl.ToString());
                    MessageBox.Show(this, "Setting failed", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            catch (Exception ex)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
                MessageBox.Show(this, "Setting failed", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Closeボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Button)sender).Text);

            // The form is closed through EventProcess rather than through Close.
            EventProcess.Instance.CloseForm(this);
        }

        /// <summary>
        /// マウスダウンイベント
        /// ※画像上でのClickイベント用最低限実装
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCiSwitch_MouseDown(object sender, MouseEventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "MouseButton:" + e.Button.ToString() + ", X:" + e.X.ToString() + ", Y:" + e.Y.ToString());

            //右クリック非対応
            if (e.Button != MouseButtons.Left)
            {
                // Only the left button selects a row; other buttons are logged and ignored.
                return;
            }

            // A row is selected only when the picture has a current key and IsKeySelected is true.
            if ((this.poCurrentKey != null) && IsKeySelected)
            {
                if (this.rbtRight.Checked)
                {
                    foreach (DataGridViewRow myrow in this.dgvRightSetting.Rows)
                    {
                        // The key index minus the face offset is matched against each row's ID:
                        // key 202 on the right face selects the row whose ID is 2.
                        if ((this.poCurrentKey.Index - SWIDOFFSET_RIGHT) == (int)myrow.Cells[0].Value)
                        {
                            // Selecting the row raises the grid's SelectionChanged, which
                            // recomputes SelectKeyIndex from that row.
                            myrow.Selected = true;
                            // Only the first row with a matching ID is selected.
                            break;
                        }
                    }
                }
                else if (this.rbtLeft.Checked)
                {
                    foreach (DataGridViewRow myrow in this.dgvLeftSetting.Rows)
                    {
                        if ((this.poCurrentKey.Index - SWIDOFFSET_LEFT) == (int)myrow.Cells[0].Value)
                        {
                            myrow.Selected = true;
                            break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// SelectKeyIndexプロパティへ値をセットする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRightSetting_SelectionChanged(object sender, EventArgs e)
        {
            string log_message = String.Format("RowIndex:" + this.dgvRightSetting.CurrentCellAddress.Y.ToString()
                + ", ColumnIndex" + this.dgvRightSetting.CurrentCellAddress.X.ToString());
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, log_message);
            //初期化時
            if (this.dgvRightSetting.SelectedRows.Count == 0 || this.dgvRightSetting.SelectedRows[0].Cells[0].Value == null)
            {
                // InitSwitchSetting adds the rows before it fills their IDs, so selection can
                // change while the ID cells are still null; without this guard the (int) unboxing
                // would throw.
                return;
            }
            // For example, ID 2 gives 2 + 200 = 202.
            SelectKeyIndex = (int)dgvRightSetting.SelectedRows[0].Cells[0].Value + SWIDOFFSET_RIGHT;
        }

        /// <summary>
        /// SelectKeyIndexプロパティへ値をセットする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvLeftSetting_SelectionChanged(object sender, EventArgs e)
        {
            string log_message = String.Format("RowIndex:" + this.dgvLeftSetting.CurrentCellAddress.Y.ToString()
                + ", ColumnIndex" + this.dgvLeftSetting.CurrentCellAddress.X.ToString());
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, log_message);
            //初期化時
            if (this.dgvLeftSetting.SelectedRows.Count == 0 || this.dgvLeftSetting.SelectedRows[0].Cells[0].Value == null)
            {
                return;
            }
            SelectKeyIndex = (int)dgvLeftSetting.SelectedRows[0].Cells[0].Value + SWIDOFFSET_LEFT;
        }

        /// <summary>
        /// DataGridView
        /// CheckBox 操作時、コミット
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRightSetting_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box click only marks the cell dirty. Committing at once raises
            // CellValueChanged on the click, not when focus leaves the cell, so the mirrored row
            // updates immediately.
            if ((dgvRightSetting.CurrentCellAddress.X == 4) && dgvRightSetting.IsCurrentCellDirty == true)
            {
                dgvRightSetting.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// DataGridView
        /// CheckBox 操作時、コミット
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvLeftSetting_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if ((dgvLeftSetting.CurrentCellAddress.X == 4) && dgvLeftSetting.IsCurrentCellDirty == true)
            {
                dgvLeftSetting.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        //フォームの表示状態変更
        private void frmCiESwitch_VisibleChanged(object sender, EventArgs e)
        {
            // The grids are reloaded each time the form is shown, so check box changes that were
            // never sent are lost when the form is hidden and shown again.
            if (this.Visible)
            {
                this.UpdateSwtichData();
            }
        }

        /// <summary>
        /// CiSwitch状態読み込みと表示更新
        /// </summary>
        private void UpdateSwtichData()
        {
            // The call with no argument comes before the three indexed reads below, which give one
            // value per switch.
            CiSwitch.Instance.GetCiSwitchEnable();

            /* AccessDataからCiSwitchの状態を読込む。*/
            //左
            int ndata = CiSwitch.Instance.GetCiSwitchEnable(0);
            // A value of 0 checks the box: ndata 0 checks both left Objective rows, and ndata 1
            // clears both.
            this.dgvLeftSetting.Rows[0].Cells[4].Value = ((ndata == 0) ? true : false);
            this.dgvLeftSetting.Rows[1].Cells[4].Value = ((ndata == 0) ? true : false);
            this.dgvLeftSetting.EndEdit();
            //右
            ndata = CiSwitch.Instance.GetCiSwitchEnable(1);
            this.dgvRightSetting.Rows[0].Cells[4].Value = ((ndata == 0) ? true : false);
            this.dgvRightSetting.Rows[1].Cells[4].Value = ((ndata == 0) ? true : false);
            // Switch 2 controls only the right capture row.
            ndata = CiSwitch.Instance.GetCiSwitchEnable(2);
            this.dgvRightSetting.Rows[2].Cells[4].Value = ((ndata == 0) ? true : false);
            this.dgvRightSetting.EndEdit();
        }

        private void cboToggle_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "SelectedIndex:" + ((ComboBox)sender).SelectedIndex.ToString());

            // Only ToggleMgr's index is changed here. Send is where NiControl_SetToggleMode is
            // called.
            ToggleMgr.Instance.ToggleTypeSelectedIndex = this.cboToggle.SelectedIndex;
        }

        private void btnReadAllSWFunc_Click(object sender, EventArgs e)
        {
            // Only No stops the reload; Yes goes on and overwrites any unsent edits in the grids.
            if (DialogResult.No == MessageBox.Show(this, Properties.Resources.Message_Comfirm, Properties.Resources.Caption_Information,
                MessageBoxButtons.YesNo, MessageBoxIcon.Information))
            {
                return;
            }

            this.UpdateSwtichData();
            if (Objective.Instance.IsMounted)
            {
                // The toggle mode is read only when an objective is mounted, and the combo is then
                // set from ToggleMgr's refreshed index.
                ToggleMgr.Instance.NiControl_GetToggleMode();
                this.cboToggle.SelectedIndex = ToggleMgr.Instance.ToggleTypeSelectedIndex;
            }
        }
    }
}
