/*
 * Lets the user rename the last ten items of a condenser list in a fixed ten-row grid. GetDBData
 * loads the list from the condenser store. SetCustomCondenser instead adopts the caller's list
 * object and shows its last ten names. Committed cell edits are written directly into that shared
 * list, which Regist then saves. GetCustomCondenser copies the grid into a list the caller
 * supplies. Before any cell edit starts, the setup form's condenser check is run on the item's
 * code, and a returned message blocks the edit.
 */
using TorraTix.Wrapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TorraTix
{
    public partial class frmSetupCustomCondenser : Form
    {
        /// <summary>
        /// Row i maps to index Count - 10 + i, so the list needs at least ten items.
        /// </summary>
        private List<Item> poDBCondenserList;

        public frmSetupCustomCondenser()
        {
            InitializeComponent();

            // Exactly ten rows are created, and users cannot add or remove rows, so each row keeps
            // its item.
            var DGVRows = new DataGridViewRow[10];
            for (int i = 0; i < DGVRows.Count(); i++)
            {
                DGVRows[i] = new DataGridViewRow();

            }
            this.dgvConData.Rows.AddRange(DGVRows);

            for (int i = 0; i < this.dgvConData.Rows.Count; i++)
            {
                // Row headers read 1 to 10.
                this.dgvConData.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            TorraTix.Common.Util.InitDataGridViewHeight(dgvConData, dgvConData.RowCount);
        }

        public void GetDBData()
        {
            poDBCondenserList = DBCondenser.Instance.GetSystemList();
        }


        public void SetCustomCondenser(ref List<Item> piDBCondenserList)
        {
            // There is no null check here; the list is stored and indexed straight away. For
            // example, with 12 items rows 0 to 9 show items 2 to 11.
            poDBCondenserList = piDBCondenserList;

            foreach (DataGridViewRow DataRow in dgvConData.Rows)
            {
                DataRow.Cells[0].Value = poDBCondenserList[poDBCondenserList.Count - 10 + DataRow.Index].Name;
            }
        }

        public void GetCustomCondenser(ref List<Item> DBCondenserList)
        {
            // Committing first puts any text still being typed into the cell value before the rows
            // are read.
            this.dgvConData.EndEdit();

            foreach (DataGridViewRow DataRow in dgvConData.Rows)
            {

                if (DataRow.Cells[0].Value != null)
                {
                    DBCondenserList[DBCondenserList.Count - 10 + DataRow.Index].Name = DataRow.Cells[0].Value.ToString();
                }
                else
                {
                    // A null cell gets the first item's name.
                    DBCondenserList[DBCondenserList.Count - 10 + DataRow.Index].Name = DBCondenserList[0].Name;
                }
            }
        }


        private void dgvConData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView target = sender as DataGridView;
            if (target != null && e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                string value;
                // Convert.ToString gives an empty string for null, so both null and blank fall
                // back to the first item's name below.
                if (Convert.ToString(target[e.ColumnIndex, e.RowIndex].Value) != "")
                {
                    value = target[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
                else
                {
                    value = poDBCondenserList[0].Name;
                }

                poDBCondenserList[poDBCondenserList.Count - 10 + e.RowIndex].Name = value;
            }
        }

        /// <summary>
        /// Ends an edit only if one is in progress, so callers can commit pending text before
        /// reading or saving.
        /// </summary>
        public void EndEdit()
        {
            if (dgvConData.IsCurrentCellInEditMode)
            {
                dgvConData.EndEdit();
            }
        }

        public bool Regist()
        {
            bool isRet = true;
            // The result is true unless the store reports failure.
            if (DBCondenser.Instance.Regist(poDBCondenserList) == false)
            {
                isRet = false;
            }
            return isRet;
        }

        private void dgvConData_Leave(object sender, EventArgs e)
        {
            // Leaving the grid commits the edit, which raises CellValueChanged and updates the
            // list.
            this.dgvConData.EndEdit();
        }

        /// <summary>
        /// セルに入力する前のバリデーションを行います
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvConData_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var target = this.dgvConData.CurrentCell;
            if (target != null)
            {
                if (target.ColumnIndex != -1 && target.RowIndex != -1)
                {
                    // The check uses the code of the item behind the current row.
                    int code = poDBCondenserList[poDBCondenserList.Count - 10 + target.RowIndex].Code;
                    String strMsg = new CheckCondenserData(frmSetup.SetupInstance.CheckCondenser).Invoke(code);
                    if (strMsg != "")
                    {
                        MessageBox.Show(this, strMsg, "check Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Cancelling stops the edit from starting, so the cell keeps its value.
                        e.Cancel = true;
                    }
                }
            }
        }

        private void dgvConData_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Turning off shortcuts in the text box editor removes its shortcut keys and context
            // menu during an edit.
            if (e.Control.GetType() == typeof(DataGridViewTextBoxEditingControl))
            {
                ((DataGridViewTextBoxEditingControl)e.Control).ShortcutsEnabled = false;
            }
        }
    }
}
