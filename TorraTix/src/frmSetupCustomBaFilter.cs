/*
 * Lets the user rename the last ten items of a barrier filter list in a fixed ten-row grid.
 * GetDBData loads the list from the filter store. SetCustomBAFilter instead adopts the caller's
 * list object and fills the grid from it. Each committed cell edit writes straight back into that
 * shared list, and Regist saves it. GetCustomBAFilter copies the grid into a list the caller
 * supplies. An edit is refused before it starts when the setup form's filter check returns a
 * message for the item's code.
 */
using TorraTix.Wrapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TorraTix
{
    public partial class frmSetupCustomBaFilter : Form
    {
        /// <summary>
        /// Row i of the grid maps to index Count - 10 + i, so this list must hold at least ten
        /// items. After SetCustomBAFilter it is the caller's own list object, so changes here are
        /// visible to the caller.
        /// </summary>
        private List<Item> poDBBarrierList;

        public frmSetupCustomBaFilter()
        {
            InitializeComponent();
            // The grid always has exactly ten rows, because the designer forbids adding or
            // deleting them; that keeps the row-to-item mapping fixed.
            DataGridViewRow[] DGVRows = new DataGridViewRow[10];
            for (int i = 0; i < DGVRows.Count(); i++)
            {
                DGVRows[i] = new DataGridViewRow();

            }
            this.dgvBAData.Rows.AddRange(DGVRows);

            for (int i = 0; i < this.dgvBAData.Rows.Count; i++)
            {
                // Row headers are numbered 1 to 10.
                this.dgvBAData.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            TorraTix.Common.Util.InitDataGridViewHeight(dgvBAData, dgvBAData.RowCount);
        }

        public void GetDBData()
        {
            poDBBarrierList = DBBarrierFilter.Instance.GetSystemList();
        }

        //画面描画
        public void SetCustomBAFilter(ref List<Item> piDBBarrierList)
        {
            // A null list leaves both the grid and the field untouched.
            if (piDBBarrierList == null)
            {
                return;
            }
            // For example, with 25 items row 0 shows item 15 and row 9 shows item 24.
            poDBBarrierList = piDBBarrierList;

            //データをグリッドビューに表示
            foreach (DataGridViewRow DataRow in dgvBAData.Rows)
            {
                //Barrier
                DataRow.Cells[0].Value = poDBBarrierList[poDBBarrierList.Count - 10 + DataRow.Index].Name;
            }
        }

        //OKボタンを押した後の処理
        public void GetCustomBAFilter(ref List<Item> dbBarrier)
        {
            // A pending edit is committed first, so the typed text is in the cell value when the
            // rows are read below.
            if (dgvBAData.CurrentCell != null && dgvBAData.CurrentCell.IsInEditMode == true)
            {
                this.dgvBAData.EndEdit();
            }
            //データグリッドビュー内のデータを、dbBarrierで返す
            foreach (DataGridViewRow DataRow in dgvBAData.Rows)
            {
                if (DataRow.Cells[0].Value != null)
                {
                    dbBarrier[dbBarrier.Count - 10 + DataRow.Index].Name = DataRow.Cells[0].Value.ToString();
                }
                else
                {
                    // A null cell takes the name of the first item in the target list.
                    dbBarrier[dbBarrier.Count - 10 + DataRow.Index].Name = dbBarrier[0].Name;
                }
            }
        }

        public bool Regist()
        {
            // The field list already holds every committed grid edit through CellValueChanged, so
            // it is saved as is.
            return DBBarrierFilter.Instance.Regist(poDBBarrierList);
        }

        private void dgvBAData_Leave(object sender, EventArgs e)
        {
            // Committing on leave raises CellValueChanged, so the list is updated before focus
            // moves elsewhere.
            this.dgvBAData.EndEdit();
        }

        private void dgvBAData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView target = sender as DataGridView;
            if (target != null && e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                // Convert.ToString turns null into an empty string, so a null or blank cell falls
                // back to the first item's name.
                String oValue = poDBBarrierList[0].Name;
                if (Convert.ToString(target[e.ColumnIndex, e.RowIndex].Value) != "")
                {
                    oValue = target[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
                poDBBarrierList[poDBBarrierList.Count - 10 + e.RowIndex].Name = oValue;
            }
        }

        /// <summary>
        /// Shows a non-empty message as an error and commits the current edit; an empty message
        /// does nothing.
        /// </summary>
        public void ResultCheckData(String Msg)
        {
            if (Msg != "")
            {
                MessageBox.Show(this, Msg, "check Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dgvBAData.EndEdit();
            }
        }

        private void dgvBAData_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridViewCell target = this.dgvBAData.CurrentCell;
            if (target != null)
            {
                if (target.ColumnIndex != -1 && target.RowIndex != -1)
                {
                    // The check uses the code of the item behind the current row, mapped the same
                    // way as index Count - 10 + row.
                    int code = poDBBarrierList[poDBBarrierList.Count - 10 + target.RowIndex].Code;
                    string strName = "Barrier";
                    string strMsg = new CheckFilterData(frmSetup.SetupInstance.CheckFilter).Invoke(strName, code);
                    if (strMsg != "")
                    {
                        MessageBox.Show(this, strMsg, "check Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Cancelling stops this edit from starting, so the cell keeps its value.
                        e.Cancel = true;
                    }
                }
            }
        }

        private void dgvBAData_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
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
