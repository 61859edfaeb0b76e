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
        /// Set by FormClose. It may be set before the window exists; the timer started on Shown
        /// then closes the dialog at its first tick.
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
            // A timer on this dialog's own thread looks for the close request and the time.
            DateTime closeTime = DateTime.Now.AddMilliseconds(this.piTimeout);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, a) =>
            {
                if (this.poCloseEvent.WaitOne(0) || DateTime.Now >= closeTime)
                {
                    timer.Stop();
                    this.Close();
                }
            };
            timer.Start();
        }
    }
}
