/*
 * Lets the user rename the last ten items of an exciter filter list in a fixed ten-row grid.
 * GetDBData loads the list from the filter store. SetCustomExFilter instead adopts the caller's
 * list object and shows its last ten names. Each committed cell edit is logged and written
 * straight into the shared list, which Regist saves. GetCustomExFilter copies the grid into a list
 * the caller supplies. An edit is refused before it starts when the setup form's filter check,
 * asked about "Exciter" and the item's code, returns a message.
 */
using TorraTix.Common;
using TorraTix.Wrapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TorraTix
{
    public partial class frmSetupCustomExFilter : Form
    {
        /// <summary>
        /// Row i of the grid stands for index Count - 10 + i, so the list must hold at least ten
        /// items. After SetCustomExFilter it is the caller's list object.
        /// </summary>
        private List<Item> poDBExciterList;

        /// <summary>
        ///  Exciter選択データ初期化
        /// </summary>
        public frmSetupCustomExFilter()
        {
            InitializeComponent();

            // The grid gets exactly ten rows; the designer disallows adding or deleting rows, so
            // the mapping stays fixed.
            DataGridViewRow[] DGVRows = new DataGridViewRow[10];
            for (int i = 0; i < DGVRows.Count(); i++)
            {
                DGVRows[i] = new DataGridViewRow();
            }
            this.dgvExData.Rows.AddRange(DGVRows);

            for (int i = 0; i < this.dgvExData.Rows.Count; i++)
            {
                // Row headers are numbered 1 to 10.
                this.dgvExData.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            Util.InitDataGridViewHeight(dgvExData, dgvExData.RowCount);
        }

        //画面描画
        /// <summary>
        /// 画面初期値設定
        /// </summary>
        /// <param name="piDBExciterList"></param>
        public void SetCustomExFilter(ref List<Item> piDBExciterList)
        {
            // No null check is made before indexing. For example, with 20 items row 0 shows item
            // 10 and row 9 shows item 19.
            poDBExciterList = piDBExciterList;

            //データをグリッドビューに表示
            foreach (DataGridViewRow DataRow in dgvExData.Rows)
            {
                //Exciter
                DataRow.Cells[0].Value = poDBExciterList[poDBExciterList.Count - 10 + DataRow.Index].Name;
            }
        }

        //OKボタンを押した後の処理
        /// <summary>
        /// OKボタンを押した後の処理
        /// </summary>
        /// <param name="dbExciter"></param>
        public void GetCustomExFilter(ref List<Item> dbExciter)
        {
            // Any edit in progress is committed first, so its text is in the cell value when the
            // rows are read.
            if (dgvExData.CurrentCell != null && dgvExData.CurrentCell.IsInEditMode == true)
            {
                this.dgvExData.EndEdit();
            }
            // データグリッドビュー内のデータを、dbExciterで返す
            foreach (DataGridViewRow DataRow in dgvExData.Rows)
            {
                if (DataRow.Cells[0].Value != null)
                {
                    dbExciter[dbExciter.Count - 10 + DataRow.Index].Name = DataRow.Cells[0].Value.ToString();
                }
                else
                {
                    // A null cell takes the first item's name from the target list.
                    dbExciter[dbExciter.Count - 10 + DataRow.Index].Name = dbExciter[0].Name;
                }
            }
        }

        public void GetDBData()
        {
            poDBExciterList = DBExciterFilter.Instance.GetSystemList();
        }

        private void dgvExData_Leave(object sender, EventArgs e)
        {
            // Committing on leave raises CellValueChanged, so the list holds the edit before focus
            // moves elsewhere.
            this.dgvExData.EndEdit();
        }

        private void dgvExData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView target = sender as DataGridView;
            if (target != null && e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                // Starts from the first item's name; since Convert.ToString turns null into an
                // empty string, a null or blank cell keeps this fallback.
                String oValue = poDBExciterList[0].Name;
                if (Convert.ToString(target[e.ColumnIndex, e.RowIndex].Value) != "")
                {
                    oValue = target[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
                string strMsg = "ColumnIndex:" + e.ColumnIndex.ToString() + " RowIndex:" + e.RowIndex.ToString() + " Value:" + oValue;
                // Each change is logged with its column, row and final value before the list is
                // updated.
                LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, strMsg);
                poDBExciterList[poDBExciterList.Count - 10 + e.RowIndex].Name = oValue;
            }
        }

        public bool Regist()
        {
            // Committed edits are already in the field list, so it is saved without reading the
            // grid again.
            return DBExciterFilter.Instance.Regist(poDBExciterList);
        }

        /// <summary>
        /// Ends an edit only if one is in progress, so callers can commit pending text before
        /// reading or saving.
        /// </summary>
        public void EndEdit()
        {
            if (dgvExData.IsCurrentCellInEditMode)
            {
                dgvExData.EndEdit();
            }
        }

        private void dgvExData_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridViewCell target = this.dgvExData.CurrentCell;
            if (target != null)
            {
                if (target.ColumnIndex != -1 && target.RowIndex != -1)
                {
                    // The check uses the code of the item behind the current row, with the same
                    // Count - 10 + row mapping.
                    int code = poDBExciterList[poDBExciterList.Count - 10 + target.RowIndex].Code;
                    string strName = "Exciter";
                    string strMsg = new CheckFilterData(frmSetup.SetupInstance.CheckFilter).Invoke(strName, code);
                    if (strMsg != "")
                    {
                        MessageBox.Show(this, strMsg, "check Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Cancelling stops the edit from starting, so the cell keeps its value.
                        e.Cancel = true;
                    }
                }
            }
        }

        private void dgvExData_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Turning off shortcuts in the text box editor removes its shortcut keys and context
            // menu while a cell is edited.
            if (e.Control.GetType() == typeof(DataGridViewTextBoxEditingControl))
            {
                ((DataGridViewTextBoxEditingControl)e.Control).ShortcutsEnabled = false;
            }
        }
    }
}
