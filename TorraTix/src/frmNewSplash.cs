namespace TorraTix
{
    using TorraTix.Common;
    using TorraTix.Wrapper;
    using System;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Splash shown with ShowDialog on its own STA thread while the start-up thread opens the
    /// microscope. It is frmSplash's window, version and status label; the calls below come from
    /// the start-up thread and wait until the window is shown, then run on the splash thread.
    /// </summary>
    public partial class frmNewSplash : frmSplash
    {
        /// <summary>
        /// Set once the splash window is shown, so calls made right after the thread start wait
        /// for its handle.
        /// </summary>
        private ManualResetEvent poShown = new ManualResetEvent(false);

        /// <summary>
        /// Set when the user has chosen a device in the device list.
        /// </summary>
        private ManualResetEvent poDeviceSelected = new ManualResetEvent(false);

        public frmNewSplash()
        {
            this.InitializeComponent();
            // Mono animates the marquee with a timer of the thread that sets the style; stop the
            // creating thread's one here, on that thread, so that only the splash thread's runs.
            this.prgState.Style = ProgressBarStyle.Blocks;
        }

        /// <summary>
        /// 状態メッセージを更新する
        /// </summary>
        public void UpdateStatusMessage(string message)
        {
            this.poShown.WaitOne();
            base.SetStatus(message);
        }

        /// <summary>
        /// スプラッシュを親にしてメッセージボックスを表示する（閉じられるまで戻らない）
        /// </summary>
        public void MessageBoxShow(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            this.poShown.WaitOne();
            base.Invoke(new MethodInvoker(() => MessageBox.Show(this, text, caption, buttons, icon)));
        }

        /// <summary>
        /// スプラッシュを閉じる（ShowDialogが戻り、スプラッシュスレッドが終了する）
        /// </summary>
        public void SplashClose()
        {
            this.poShown.WaitOne();
            base.Invoke(new MethodInvoker(this.Close));
        }

        /// <summary>
        /// 接続されているデバイスの一覧を表示し、選ばれたデバイスを開くデバイスにする。
        /// Returns when the user has pressed OK; SystemSetting.DeviceIndex is 1-based, the list 0-based.
        /// </summary>
        public void DeviceListShow()
        {
            string[] devices = SystemSetting.Instance.GetDeviceList();
            this.poShown.WaitOne();
            base.Invoke(new MethodInvoker(() =>
            {
                this.lstDevice.Items.AddRange(devices);
                this.lstDevice.SelectedIndex = Math.Min(SystemSetting.Instance.DeviceIndex, devices.Length) - 1;
                this.pnlDevice.Visible = true;
                this.pnlDevice.BringToFront();
            }));
            this.poDeviceSelected.WaitOne();
        }

        private void frmNewSplash_Shown(object sender, EventArgs e)
        {
            // The splash thread animates its own bar.
            this.prgState.Style = ProgressBarStyle.Marquee;
            this.poShown.Set();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SystemSetting.Instance.DeviceIndex = this.lstDevice.SelectedIndex + 1;
            LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Device:" + SystemSetting.Instance.DeviceIndex.ToString());
            this.pnlDevice.Visible = false;
            this.poDeviceSelected.Set();
        }
    }
}
