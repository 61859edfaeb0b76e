/*
 * Shows a fixed ten-row grid in which the user edits the names of custom exciter, dichroic and
 * barrier filter items, each row standing for one of the last ten entries of the caller's lists.
 * SetCustomItem fills the grid from those lists and GetCustonItem writes the edited cells back
 * into the same entries, first committing any pending edit. Regist hands the three lists to the
 * database singletons. Before a cell may be edited, CellBeginEdit asks
 * frmSetup.SetupInstance.CheckFilter for that slot and cancels the edit if it returns a message.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorraTix.Common;
using TorraTix.Wrapper;

namespace TorraTix
{
    public partial class frmSetupCustomItem : Form
    {
        public frmSetupCustomItem()
        {
            InitializeComponent();

            // The ten rows here match the "- 10" offset used in GetCustonItem and SetCustomItem,
            // so changing one count means changing the other.
            DataGridViewRow[] dataGridViewRows = Enumerable.Range(0, 10).Select(n => new DataGridViewRow()).ToArray();

            dgvOptionalItems.Rows.AddRange(dataGridViewRows);

            for (int i = 0; i < dgvOptionalItems.Rows.Count; i++)
            {
                // Row headers show 1-based numbers: row index 0 is labelled "1".
                dgvOptionalItems.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }

            Util.InitDataGridViewHeight(dgvOptionalItems, dgvOptionalItems.RowCount);
        }

        public void GetCustonItem(ref List<Item> dbExciter, ref List<Item> dbDichronic, ref List<Item> dbBarrier)
        {
            // Committing the edit pushes text still in the editing control into the cell, so the
            // value typed last is not missed below.
            if (dgvOptionalItems.IsCurrentCellInEditMode)
            {
                dgvOptionalItems.EndEdit();
            }
            foreach (DataGridViewRow r in dgvOptionalItems.Rows)
            {
                // Cells 1, 2 and 3 are the Exciter, Dichroic and Barrier columns; column 0 is the
                // hidden Name column and is never read. A null cell becomes an empty Name.
                if (r.Cells[1].Value != null)
                {
                    // Row r maps to index Count - 10 + r: with 25 entries, row 0 writes index 15
                    // and row 9 writes index 24. Each list needs at least ten entries.
                    dbExciter[dbExciter.Count - 10 + r.Index].Name = r.Cells[1].Value.ToString();
                }
                else
                {
                    dbExciter[dbExciter.Count - 10 + r.Index].Name = string.Empty;
                }
                
                if (r.Cells[2].Value != null)
                {
                    dbDichronic[dbDichronic.Count - 10 + r.Index].Name = r.Cells[2].Value.ToString();
                }
                else
                {
                    dbDichronic[dbDichronic.Count - 10 + r.Index].Name = string.Empty;
                }

                if (r.Cells[3].Value != null)
                {
                    dbBarrier[dbBarrier.Count - 10 + r.Index].Name = r.Cells[3].Value.ToString();
                }
                else
                {
                    dbBarrier[dbBarrier.Count - 10 + r.Index].Name = string.Empty;
                }
            }
        }

        public void SetCustomItem(List<Item> dbExciter, List<Item> dbDichronic, List<Item> dbBarrier)
        {
            foreach (DataGridViewRow r in dgvOptionalItems.Rows)
            {
                // Same index mapping as GetCustonItem, so a read after this write returns the same
                // items.
                r.Cells[1].Value = dbExciter[dbExciter.Count - 10 + r.Index].Name;
                r.Cells[2].Value = dbDichronic[dbDichronic.Count - 10 + r.Index].Name;
                r.Cells[3].Value = dbBarrier[dbBarrier.Count - 10 + r.Index].Name;
            }
        }

        public void EndEdit()
        {
            //編集セルのデータ確定
            if (dgvOptionalItems.IsCurrentCellInEditMode)
            {
                dgvOptionalItems.EndEdit();
            }
        }


        /// <summary>
        /// Each of the three Regist calls runs even when an earlier one fails; the result is true
        /// only if all three succeed.
        /// </summary>
        public bool Regist(List<Item> poDBExciterList, List<Item> poDBDichroicList, List<Item> poDBBarrierList)
        {
            bool ret = true;
            if (DBDichroicMirror.Instance.Regist(poDBDichroicList) == false)
            {
                ret = false;
            }
            if (DBExciterFilter.Instance.Regist(poDBExciterList) == false)
            {
                ret = false;
            }
            if (DBBarrierFilter.Instance.Regist(poDBBarrierList) == false)
            {
                ret = false;
            }
            return ret;
        }

        #region "Events"

        #region "DataGridView"

        /// <summary>
        /// Beginningイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOptionalItems_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            //Beginning前のセルデータ取得
            DataGridViewCell currentcell = dgvOptionalItems.CurrentCell;

            // CurrentCell is null when no cell is current, and -1 would mean a header cell.
            if (currentcell != null && currentcell.ColumnIndex != -1 && currentcell.RowIndex != -1)
            {
                string sName = "";
                if (currentcell.ColumnIndex == 1)
                {
                    sName = "Exciter";
                }
                else if (currentcell.ColumnIndex == 2)
                {
                    sName = "Dichro";
                }
                else if (currentcell.ColumnIndex == 3)
                {
                    sName = "Barrier";
                }

                // Column 0 leaves sName empty, so no check is made for it.
                if (sName != "")
                {
                    // The check code is the row offset from Const.CUSTOM_NO: row 2 gives CUSTOM_NO
                    // + 2.
                    int code = currentcell.RowIndex + Const.CUSTOM_NO;

                    CheckFilterData cfd = new CheckFilterData(frmSetup.SetupInstance.CheckFilter);
                    // An empty message allows the edit; any other text is shown and the edit is
                    // refused.
                    string message = cfd.Invoke(sName, code);
                    if (message != "")
                    {
                        MessageBox.Show(this, message, "check Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// EditingControlShown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOptionalItems_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //ダメな文字が入力されないように対応（漢字を入力しようとしても入力できないはず）
            if (e.Control.GetType() == typeof(DataGridViewTextBoxEditingControl))
            {
                var tb = (DataGridViewTextBoxEditingControl)e.Control;
                // With shortcuts off, the text box has no shortcut keys or context menu, so text
                // cannot be pasted in.
                tb.ShortcutsEnabled = false;
            }
        }

        #endregion  
        #endregion

    }
}
