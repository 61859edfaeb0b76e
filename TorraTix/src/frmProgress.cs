using System.Windows.Forms;

namespace TorraTix
{
    /// <summary>
    /// 処理中表示ダイアログ
    /// Shown modally while a background move runs; the main window closes it when the move ends.
    /// It has no control box, so the user cannot close it.
    /// </summary>
    public partial class frmProgress : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmProgress()
        {
            InitializeComponent();
            this.lblMessage.Text = Properties.Resources.Message_StageMoving;
        }
    }
}
