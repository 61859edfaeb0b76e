/*
 * Shows the remote switch settings as a ten-row grid beside a picture of the switch keys, and
 * keeps the grid selection and the clicked picture key in step. Load builds the rows from
 * RemoteSwitch.REMOTE_SWID, fills the toggle combo, and copies the enable flag and toggle index
 * from RemoteSwitch and ToggleMgr into the controls. Send writes these values back, and Read SW
 * Func. reloads them. Picture keys 7 and 8 serve both the objective rows (IDs 7, 8) and the filter
 * turret rows (IDs 9, 10). The status field records which set they currently stand for, and the
 * switch key (-1) flips it. Both the mouse handler and the grid selection handler translate IDs
 * through status.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using MisaRo;
using TorraTix.Common;
using TorraTix.Wrapper;

namespace TorraTix
{
    public partial class frmRemoteSwitch : frmChildBase
    {
        /// <summary>
        /// Tells which row pair the shared picture keys 7 and 8 currently map to; starts as
        /// Objective.
        /// </summary>
        private enum enSwitchStatus
        {
            Unknown,
            /// <summary>
            /// Picture keys 7 and 8 select the rows with IDs 7 and 8.
            /// </summary>
            Objective,
            /// <summary>
            /// Picture keys 7 and 8 select the rows with IDs 9 and 10.
            /// </summary>
            FilterTurret,
        }

        /// <summary>
        /// No16: Opt-IL
        /// </summary>
        private const int keyid_EPIShutter = 1;
        /// <summary>
        /// No16: Opt-IL
        /// </summary>
        private const int keyid_FLShutter = 2;
        /// <summary>
        /// No16: Opt-IL
        /// </summary>
        private const int keyid_INTSLShutter = 3;
        /// <summary>
        /// No16: Opt-IL
        /// </summary>
        private const int keyid_DIAShutter = 4;
        /// <summary>
        /// No16: Opt-IL
        /// </summary>
        private const int keyid_NDClockwise = 5;
        /// <summary>
        /// No16: Opt-IL
        /// </summary>
        private const int keyid_NDCounter = 6;
        /// <summary>
        /// No16: Opt-OB
        /// </summary>
        private const int keyid_ObjClockwise = 7;
        /// <summary>
        /// No16: Opt-OB
        /// </summary>
        private const int keyid_ObjCounter = 8;
        /// <summary>
        /// No16: Opt-FT
        /// </summary>
        private const int keyid_FLClockwise = 9;
        /// <summary>
        /// No16: Opt-FT
        /// </summary>
        private const int keyid_FLCounter = 10;

        /// <summary>
        /// スイッチIndex値
        /// </summary>
        private const int keyid_Switch = -1;

        /// <summary>
        /// スイッチ設定取得成功
        /// </summary>
        private bool readSettingsSuccess;

        /// <summary>
        /// 現在選択されているキーインデックス
        /// </summary>
        int selectedKeyIndex;

        /// <summary>
        /// False when the constructor could not read RemoteSwitchSkin.xml; the form is still built,
        /// so callers can check this before showing it.
        /// </summary>
        public bool ReadSettingsSuccess
        {
            get { return readSettingsSuccess; }
        }

        /// <summary>
        /// スイッチモード
        /// </summary>
        enSwitchStatus status = enSwitchStatus.Objective;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmRemoteSwitch()
        {
            // 書式の設定
            Font = new Font("MS UI Gothic", 9);

            // Creates the designer controls, including pictMain and the grid, that Load and the
            // handlers below use.
            InitializeComponent();

            // The skin file name is appended to the folder from the resources with a backslash
            // separator.
            string xmlFileName = TorraTix.Properties.Resources.SkinResourceFolder + @"\RemoteSwitchSkin.xml";

            // xml読み込み
            this.readSettingsSuccess = this.ReadXmlForSkin(xmlFileName);
            // A failed read is only logged; construction goes on and the failure stays visible
            // through ReadSettingsSuccess.
            if (!readSettingsSuccess)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "file is not found. :" + xmlFileName);
                return;
            }
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRemoteSwitch_Load(object sender, EventArgs e)
        {
            // スキン画像を貼付
            this.pictMain.Parent = this.pnlImage;
            // Docks the skin picture inside pnlImage, under the ID labels that SetSWIDTextLocation
            // places.
            this.pictMain.Dock = DockStyle.Fill;
            // Clicks on the picture reach frmRemoteSwitch_MouseDown, which turns the clicked key
            // into a grid row selection.
            this.pictMain.MouseDown += new MouseEventHandler(frmRemoteSwitch_MouseDown);

            // コンポーネント初期化
            InitControls();

            // The code treats combo positions and ToggleMgr.ToggleTypeSelectedIndex as the same
            // index, so this list order has to match the order ToggleMgr uses.
            cboToggle.Items.Clear();
            cboToggle.Items.AddRange(Const.ToggleTypes.ToArray());

            // Keeps the combo in step when the toggle index is changed through ToggleMgr.
            ToggleMgr.Instance.PropertyChanged += Instance_PropertyChanged;

            // メモリ情報取得
            this.dgvRemoteSetting.Rows[0].Selected = true;
            // The EPI shutter key matches row 0, which was just selected, so the picture and the grid
            // start in agreement.
            SelectKeyIndex = keyid_EPIShutter;

            // Must run after the combo items are added; setting SelectedIndex past the item count
            // would throw ArgumentOutOfRangeException.
            SetMemoryDataToControl();
            this.SetSWIDTextLocation();
        }
        /// <summary>
        /// Moves the ten ID labels from their designer positions onto the picture. IDs 1 to 4 sit
        /// in one row at y=12, 23 px apart. IDs 5/6, 7/8 and 9/10 form pairs at x=163 and x=266, on
        /// rows y=79, 101 and 122.
        /// </summary>
        private void SetSWIDTextLocation()
        {
            this.txtSWID1.Location = new Point(180, 12);
            this.txtSWID2.Location = new Point(203, 12);
            this.txtSWID3.Location = new Point(226, 12);
            this.txtSWID4.Location = new Point(249, 12);
            this.txtSWID5.Location = new Point(163, 79);
            this.txtSWID6.Location = new Point(266, 79);
            this.txtSWID7.Location = new Point(163, 101);
            this.txtSWID8.Location = new Point(266, 101);
            this.txtSWID9.Location = new Point(163, 122);
            this.txtSWID10.Location = new Point(266, 122);
        }

        /// <summary>
        /// Handles ToggleMgr change notifications; property names other than
        /// ToggleTypeSelectedIndex are ignored.
        /// </summary>
        private void Instance_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == ToggleMgr.PropertyNames.ToggleTypeSelectedIndex)
            {
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so this
                // copy is not written back to ToggleMgr.
                this.cboToggle.SelectedIndex = ToggleMgr.Instance.ToggleTypeSelectedIndex;
            }
        }

        /// <summary>
        /// コントロールに表示しているメモリの値を取得する
        /// </summary>
        private void SetMemoryDataToControl()
        {
            // Enable
            this.ebtnEnable.Checked = RemoteSwitch.Instance.IsEnable;

            // Toggle type
            this.cboToggle.SelectedIndex = ToggleMgr.Instance.ToggleTypeSelectedIndex;
        }

        /// <summary>
        /// コントロール初期化
        /// </summary>
        private void InitControls()
        {
            // One grid row per entry of REMOTE_SWID.
            DataGridViewRow[] rows = new DataGridViewRow[RemoteSwitch.REMOTE_SWID.Length];

            for (int i = 0; i < RemoteSwitch.REMOTE_SWID.Length; i++)
            {
                rows[i] = new DataGridViewRow();
            }

            this.dgvRemoteSetting.Rows.AddRange(rows);
            // cnt walks REMOTE_SWID in step with the rows. The fixed texts below write rows 0 to
            // 9, and the key handlers compare column 0 with the keyid constants, so row n is
            // expected to carry ID n+1.
            int cnt = 0;
            foreach (DataGridViewRow row in dgvRemoteSetting.Rows)
            {
                // Category and Function are not read-only at column level in the designer, so the
                // cells are locked here one by one.
                row.Cells[0].ReadOnly = true;
                row.Cells[1].ReadOnly = true;
                // Switch Function
                row.Cells[2].ReadOnly = true;
                // switch
                row.Cells[3].ReadOnly = true;
                
                // Switch ID
                row.Cells[0].Value = RemoteSwitch.REMOTE_SWID.ElementAt(cnt);
                // Column 0 must hold int values, because both selection handlers unbox it with an
                // (int) cast.
                cnt++;

            }
            // switch
            this.dgvRemoteSetting.Rows[0].Cells[3].Value = "SW";
            // Category
            this.dgvRemoteSetting.Rows[0].Cells[1].Value = "EPI Shutter";
            // Switch Function
            this.dgvRemoteSetting.Rows[0].Cells[2].Value = "Open/Close";
            // switch
            this.dgvRemoteSetting.Rows[1].Cells[3].Value = "SW";
            // Category
            this.dgvRemoteSetting.Rows[1].Cells[1].Value = "FL Shutter";
            // Switch Function
            this.dgvRemoteSetting.Rows[1].Cells[2].Value = "Open/Close";
            // switch
            this.dgvRemoteSetting.Rows[2].Cells[3].Value = "SW";
            // Category
            this.dgvRemoteSetting.Rows[2].Cells[1].Value = "INTSL Shutter";
            // Switch Function
            this.dgvRemoteSetting.Rows[2].Cells[2].Value = "Open/Close";
            // switch
            this.dgvRemoteSetting.Rows[3].Cells[3].Value = "SW";
            // Category
            this.dgvRemoteSetting.Rows[3].Cells[1].Value = "DIA Shutter";
            // Switch Function
            this.dgvRemoteSetting.Rows[3].Cells[2].Value = "Open/Close";
            // switch
            this.dgvRemoteSetting.Rows[4].Cells[3].Value = "CW/CCW_1";
            // Category
            this.dgvRemoteSetting.Rows[4].Cells[1].Value = "Intensilight";
            // Switch Function
            this.dgvRemoteSetting.Rows[4].Cells[2].Value = "Up";
            // switch
            this.dgvRemoteSetting.Rows[5].Cells[3].Value = "CW/CCW_1";
            // Category
            this.dgvRemoteSetting.Rows[5].Cells[1].Value = "Intensilight";
            // Switch Function
            this.dgvRemoteSetting.Rows[5].Cells[2].Value = "Down";
            // switch
            this.dgvRemoteSetting.Rows[6].Cells[3].Value = "CW/CCW_2";
            // Category
            this.dgvRemoteSetting.Rows[6].Cells[1].Value = "Objective";
            // Switch Function
            this.dgvRemoteSetting.Rows[6].Cells[2].Value = "CW";
            // switch
            this.dgvRemoteSetting.Rows[7].Cells[3].Value = "CW/CCW_2";
            // Category
            this.dgvRemoteSetting.Rows[7].Cells[1].Value = "Objective";
            // Switch Function
            this.dgvRemoteSetting.Rows[7].Cells[2].Value = "CCW";
            // switch
            this.dgvRemoteSetting.Rows[8].Cells[3].Value = "CW/CCW_3";
            // Category
            this.dgvRemoteSetting.Rows[8].Cells[1].Value = "Filter Turret";
            // Switch Function
            this.dgvRemoteSetting.Rows[8].Cells[2].Value = "CW";
            // switch
            this.dgvRemoteSetting.Rows[9].Cells[3].Value = "CW/CCW_3";
            // Category
            this.dgvRemoteSetting.Rows[9].Cells[1].Value = "Filter Turret";
            // Switch Function
            this.dgvRemoteSetting.Rows[9].Cells[2].Value = "CCW";
            // Dataの行数分、高さを調整
            int totalRowCount = this.dgvRemoteSetting.Rows.GetRowCount(DataGridViewElementStates.Visible);
            // The grid has no scroll bars, so its height is set from the visible row count;
            // otherwise rows below the grid's height could not be reached.
            Util.InitDataGridViewHeight(this.dgvRemoteSetting, totalRowCount);



        }
        /// <summary>
        /// 送信ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Logs the clicked button's caption as the session entry.
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text);

            try
            {
                // The wait cursor is reset in finally, so it is cleared on success, failure or
                // exception.
                this.Cursor = Cursors.WaitCursor;

                // A return value of 0 means success; any other value is treated as a failure
                // below.
                int switchResult = RemoteSwitch.Instance.SetRemoteSwitchEnable(this.ebtnEnable.Checked);

                // Nosepiece Type
                int toggleResult = 0;
                // The toggle mode is sent only when an objective is mounted; otherwise
                // toggleResult stays 0 and counts as success.
                if (Objective.Instance.IsMounted)
                {
                    toggleResult = ToggleMgr.Instance.NiControl_SetToggleMode();
                }
                // Example: switchResult 0 and toggleResult 3 take the else branch, which logs
                // "Switch Result:0, Toggle Result:3" and shows the failure dialog.
                if (switchResult == 0 && toggleResult == 0)
                {
                    MessageBox.Show(this, "Setting Complete", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Switch Result:" + switchResult.ToString() 
                                                                + ", Toggle Result:" + toggleResult.ToString());
                    MessageBox.Show(this, "Setting faild", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                // Exceptions show the same failure dialog as nonzero results, but only the
                // exception message is logged.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
                MessageBox.Show(this, "Setting faild", "send settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 閉じるボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text);
            // Closing goes through EventProcess rather than calling Close on the form directly.
            EventProcess.Instance.CloseForm(this);
        }

        /// <summary>
        /// トグルモードコンボボックス
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboToggle_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string message = ((Control)sender).Text + ", SelectedIndex:" + ((ComboBox)sender).SelectedIndex;
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, message);

            // The choice is only stored in ToggleMgr here; btnSend_Click later calls
            // NiControl_SetToggleMode to send it.
            ToggleMgr.Instance.ToggleTypeSelectedIndex = this.cboToggle.SelectedIndex;
        }

        /// <summary>
        /// Translates the selected grid row into a picture key. Rows 9 and 10 first switch status
        /// to FilterTurret and then map to keys 7 and 8. Rows 7 and 8 switch status back to
        /// Objective.
        /// </summary>
        private void dgvRemoteSetting_SelectionChanged(object sender, EventArgs e)
        {
            // ログ出力
            string log =
                              "RowIndex:" + this.dgvRemoteSetting.CurrentCellAddress.Y.ToString()
                             + ", ColumnIndex:" + this.dgvRemoteSetting.CurrentCellAddress.X.ToString();
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, log);

            // No row is selected while the old row is deselected, and the ID cell (column 0) can
            // still be empty while rows are being added; then the selection is ignored.
            if (this.dgvRemoteSetting.SelectedRows.Count == 0 || this.dgvRemoteSetting.SelectedRows[0].Cells[0].Value == null)
            {
                return;
            }

            // The ID from column 0, which InitControls stored as the REMOTE_SWID element.
            int keyIndex = (int)this.dgvRemoteSetting.SelectedRows[0].Cells[0].Value;
            if (keyIndex == keyid_ObjClockwise || keyIndex == keyid_ObjCounter)
            {
                if (status == enSwitchStatus.FilterTurret)
                {
                    status = enSwitchStatus.Objective;
                    // The switch key is selected first, and SelectKeyIndex is then set again to
                    // the row's key at the end of the method.
                    SelectKeyIndex = keyid_Switch;
                }
            }
            else if (keyIndex == keyid_FLClockwise)
            {
                if (status == enSwitchStatus.Objective)
                {
                    status = enSwitchStatus.FilterTurret;
                    SelectKeyIndex = keyid_Switch;
                }
                // Example: row ID 9 with status Objective sets status to FilterTurret, sets
                // SelectKeyIndex to -1 and then to 7.
                keyIndex = keyid_ObjClockwise;
            }
            else if (keyIndex == keyid_FLCounter)
            {
                if (status == enSwitchStatus.Objective)
                {
                    status = enSwitchStatus.FilterTurret;
                    SelectKeyIndex = keyid_Switch;
                }
                keyIndex = keyid_ObjCounter;
            }

            SelectKeyIndex = keyIndex;
        }

        /// <summary>
        /// フォームのMousDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRemoteSwitch_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button selects keys.
            if (e.Button != MouseButtons.Left)	//左クリック以外なら放置
            {
                return;
            }
            // The handler acts only when poCurrentKey is set and IsKeySelected is true;
            // selectedKeyIndex holds the row ID this handler last resolved.
            if (this.poCurrentKey != null && IsKeySelected)
            {
                // Clicking the switch key flips status between Objective and FilterTurret; Unknown
                // always becomes Objective.
                if (poCurrentKey.Index == keyid_Switch)
                {
                    if (status == enSwitchStatus.Unknown)
                    {
                        status = enSwitchStatus.Objective;
                    }
                    else
                    {
                        status = (status == enSwitchStatus.Objective) ? enSwitchStatus.FilterTurret : enSwitchStatus.Objective;
                    }

                    // When the last resolved row was on the shared key pair, it is moved to the
                    // matching row of the new status: 9 becomes 7 and 10 becomes 8.
                    if (status == enSwitchStatus.Objective)
                    {
                        if (selectedKeyIndex == keyid_FLClockwise)
                        {
                            selectedKeyIndex = keyid_ObjClockwise;
                        }
                        else if (selectedKeyIndex == keyid_FLCounter)
                        {
                            selectedKeyIndex = keyid_ObjCounter;
                        }
                        else
                        {
                            // Here poCurrentKey.Index is keyid_Switch (-1), so unless a row
                            // carries ID -1 the loop below leaves the grid selection unchanged.
                            selectedKeyIndex = poCurrentKey.Index;
                        }
                    }
                    else if (status == enSwitchStatus.FilterTurret)
                    {
                        // The reverse mapping for FilterTurret: 7 becomes 9 and 8 becomes 10.
                        if (selectedKeyIndex == keyid_ObjClockwise)
                        {
                            selectedKeyIndex = keyid_FLClockwise;
                        }
                        else if (selectedKeyIndex == keyid_ObjCounter)
                        {
                            selectedKeyIndex = keyid_FLCounter;
                        }
                        else
                        {
                            selectedKeyIndex = poCurrentKey.Index;
                        }
                    }
                }
                else if (poCurrentKey.Index == keyid_ObjClockwise)
                {
                    // Example: a click on key 7 while status is FilterTurret selects the row with
                    // ID 9 (Filter Turret CW).
                    if (status == enSwitchStatus.FilterTurret)
                    {
                        selectedKeyIndex = keyid_FLClockwise;
                    }
                    else
                    {
                        selectedKeyIndex = poCurrentKey.Index;
                    }
                }
                else if (poCurrentKey.Index == keyid_ObjCounter)
                {
                    if (status == enSwitchStatus.FilterTurret)
                    {
                        selectedKeyIndex = keyid_FLCounter;
                    }
                    else
                    {
                        selectedKeyIndex = poCurrentKey.Index;
                    }
                }
                else
                {
                    // Every other key selects the row whose ID equals the key index.
                    selectedKeyIndex = poCurrentKey.Index;
                }

                // Selecting a row raises SelectionChanged. Example: key 7 with status FilterTurret
                // selects row ID 9, and dgvRemoteSetting_SelectionChanged then finds status
                // already FilterTurret and sets SelectKeyIndex to 7.
                foreach (DataGridViewRow r in dgvRemoteSetting.Rows)
                {
                    if (selectedKeyIndex == (int)r.Cells[0].Value)
                    {
                        r.Selected = true;
                        // Stops at the first row whose ID matches.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// コントロールの状態を更新
        /// </summary>
        private void UpdateControl()
        {
            // The toggle combo and its label are shown only while Objective.Instance.IsAuto is
            // true.
            bool isAuto = Objective.Instance.IsAuto;
            cboToggle.Visible = isAuto;
            lblToggleEnable.Visible = isAuto;
        }

        private void frmRemoteSwitch_VisibleChanged(object sender, EventArgs e)
        {
            // Refreshes only when the form is shown, not when it is hidden.
            if (this.Visible)
            {
                // Enable状態を取得
                this.ebtnEnable.Checked = RemoteSwitch.Instance.IsEnable;

                UpdateControl();
            }
        }

        private void btnReadSWFunc_Click(object sender, EventArgs e)
        {
            try
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text);

                // Answering No returns before any read; the finally block still resets the cursor.
                if (MessageBox.Show(this, TorraTix.Properties.Resources.Message_Comfirm,
                                          TorraTix.Properties.Resources.Caption_Information,
                                          MessageBoxButtons.YesNo,
                                          MessageBoxIcon.Information) == DialogResult.No)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                // メモリ情報を取得
                SetMemoryDataToControl();

                // Reads the toggle mode again; SetMemoryDataToControl above only copied the value
                // already stored in ToggleMgr.
                UpdateToggleData();


            }
            catch (Exception ex)
            {
                // Errors here are only logged, with no dialog, unlike btnSend_Click.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// トグルモードのデータを更新
        /// </summary>
        private void UpdateToggleData()
        {
            // Without a mounted objective, no toggle read is made and the combo keeps the value
            // set by SetMemoryDataToControl.
            if (Objective.Instance.IsMounted)
            {
                ToggleMgr.Instance.NiControl_GetToggleMode();
                // Copies the index left in ToggleMgr by NiControl_GetToggleMode into the combo.
                this.cboToggle.SelectedIndex = ToggleMgr.Instance.ToggleTypeSelectedIndex;
            }
        }

    }
}
