using System;
using System.Threading;
using System.Windows.Forms;

namespace TorraTix.SubWindow
{
    /// <summary>
    /// メッセージ表示ダイアログ
    /// Shown on its own thread while the caller's thread is blocked. It closes when FormClose is
    /// called or when the given time has passed, whichever comes first.
    /// </summary>
    public partial class frmMsgDlg : Form
    {
        /// <summary>
        /// 表示時間[ms]
        /// </summary>
        private int piTimeout;

        /// <summary>
        /// Set by FormClose. It may be set before the window exists; the wait registered on Shown
        /// then ends at once.
        /// </summary>
        private ManualResetEvent poCloseEvent = new ManualResetEvent(false);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="timeout">表示時間[ms]</param>
        /// <param name="message">表示メッセージ</param>
        public frmMsgDlg(int timeout, string message)
        {
            InitializeComponent();
            this.piTimeout = timeout;
            this.lblMessage.Text = message;
        }

        /// <summary>
        /// ダイアログを閉じる（どのスレッドからも呼べる）
        /// </summary>
        public void FormClose()
        {
            this.poCloseEvent.Set();
        }

        /// <summary>
        /// 表示時：閉じる指示か表示時間の経過を待つ
        /// </summary>
        private void frmMsgDlg_Shown(object sender, EventArgs e)
        {
            // The wait runs on a pool thread; the close is marshalled back to this dialog's thread.
            ThreadPool.RegisterWaitForSingleObject(this.poCloseEvent,
                (state, timedOut) => this.BeginInvoke(new MethodInvoker(this.Close)),
                null, this.piTimeout, true);
        }
    }
}
