/*
 * A DataGridView subclass that adds nothing to its base.
 */
using System;
using System.Windows.Forms;

namespace MisaRo
{
    /// <summary> スイッチ設定画面で使用するDataGridView </summary>
    public class CSDataGridView : DataGridView
    {
        public CSDataGridView() : base()
        {
        }
    }
}
