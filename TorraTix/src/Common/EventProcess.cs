/*
 * Shared WinForms helpers reached through one eagerly created instance: toggling and hiding
 * sub-forms, passing a grid's selected row to a skin form's key index, painting one-based row
 * numbers in grid row headers, and showing one panel among its siblings.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace TorraTix.Common
{
    /// <summary>イベントプロセス共通クラス</summary>
    public class EventProcess
    {
        /// <summary>単一インスタンス</summary>
        private static EventProcess poInstance = new EventProcess();

        /// <summary>インスタンス取得プロパティ</summary>
        public static EventProcess Instance
        {
            get { return poInstance; }
        }

        private EventProcess()
        {
        }

        /// <summary>指定した画面を表示する</summary>
        /// <param name="aoTargetForm">画面</param>
        public void ShowSubForm(Form aoTargetForm)
        {
            if (aoTargetForm != null)
            {
                // Acts as a toggle: a hidden form is shown, restored from minimised and brought to
                // the front, while a visible one is hidden.
                if (!aoTargetForm.Visible)
                {
                    // プロファイル画面は固定サイズであるため、最小化状態から直接表示に問題があるため、すべて非表示状態で生成し最小化状態を戻す
                    if (aoTargetForm.GetType() == typeof(frmProfile) && aoTargetForm.WindowState != FormWindowState.Minimized)
                    {
                        Size backUpSize = aoTargetForm.Size;
                        aoTargetForm.Size = new Size(0, 0);
                        aoTargetForm.Visible = true;
                        aoTargetForm.Size = backUpSize;
                    }
                    else
                    {
                        aoTargetForm.Visible = true;
                    }
                    aoTargetForm.WindowState = FormWindowState.Normal;
                    aoTargetForm.Activate();
                    aoTargetForm.BringToFront();
                }
                else
                {
                    aoTargetForm.Visible = false;
                }
            }
        }

        /// <summary>指定した画面を閉じる</summary>
        /// <param name="aoTargetForm">画面</param>
        public void CloseForm(Form aoTargetForm)
        {
            if (aoTargetForm != null)
            {
                // Hide keeps the form instance alive so ShowSubForm can show it again later; a
                // null form is ignored.
                aoTargetForm.Hide();
            }
        }

        /// <summary>DataGridView の行選択変更</summary>
        /// <param name="sender">起動オブジェクト</param>
        /// <param name="targetForm">対象form</param>
        /// <param name="addVal">スイッチID位置変更用数値</param>
        public void DataGridView_SelectionChanged(object sender, System.Windows.Forms.Form targetForm, int addVal)
        {
            // 上下ボタンによる選択行変更（リストのカレントキー変更）
            frmSkinBase skinBase = targetForm as frmSkinBase;
            if (skinBase != null)
            {
                DataGridView dataGridView = sender as DataGridView;
                // Nothing happens unless the target is a frmSkinBase and at least one row is
                // selected; only the first selected row is used.
                if (dataGridView != null && 0 < dataGridView.SelectedRows.Count)
                {
                    int newIndex = dataGridView.SelectedRows[0].Index;

                    // The index is set only when the row differs from the current key, so
                    // reselecting the same row changes nothing; for example, row 2 with addVal 1
                    // sets SelectKeyIndex to 3.
                    if (skinBase.CurrentKey == null || skinBase.CurrentKey.Index != newIndex)
                    {
                        skinBase.SelectKeyIndex = newIndex + addVal;
                    }
                }
            }
        }

        /// <summary>DataGridView のセルを描画する場合のイベント</summary>
        /// <param name="sender">起動オブジェクト</param>
        /// <param name="e">イベント引数</param>
        public void DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // RowHeader Index
            if (0 > e.ColumnIndex && 0 <= e.RowIndex)
            {
                // Only row header cells of data rows reach here; the default parts are painted
                // first, then the number is drawn over them.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                Rectangle drawRect = e.CellBounds;
                // Shrinks the text area by two pixels on each side so the number does not touch
                // the cell edges.
                drawRect.Inflate(-2, -2);

                // RowHeader Index
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font, drawRect, e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                // Marking the event handled stops the grid from painting the cell again over the
                // drawn number; row index 0 shows as 1.
                e.Handled = true;
            }
        }

        /// <summary>指定した Panel を表示する</summary>
        /// <param name="aoTargetPanel">対象Panel</param>
        /// <param name="aoParentPanel">親Panel</param>
        public void SetPanelVisible(Panel aoTargetPanel, Panel aoParentPanel)
        {
            // Panel全て非表示にする
            foreach (var oPanel in aoParentPanel.Controls.OfType<Panel>())
            {
                // Other panels are hidden before the target is shown; if aoTargetPanel is not a
                // direct child of aoParentPanel, every child panel ends up hidden.
                if (oPanel != aoTargetPanel)
                {
                    oPanel.Visible = false;
                }
            }

            // 指定したPanelのみ、表示
            foreach (var oPanel in aoParentPanel.Controls.OfType<Panel>())
            {
                if (oPanel == aoTargetPanel)
                {
                    oPanel.Visible = true;
                    break;
                }
            }
        }

        /// <summary>指定したフォームのイベント処理実施</summary>
        /// <param name="ownerForm">対象フォーム</param>
        /// <param name="e">イベント引数</param>
        public void Form_CloseButtonClick(object ownerForm, System.EventArgs e)
        {
        }
    }
}
