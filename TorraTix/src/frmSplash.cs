/*
 * Runs a splash form with a marquee progress bar on its own background STA thread and message loop
 * while the main form starts. ShowSplash starts that thread and hooks the main form's Activated
 * event. StartThread creates the form, publishes it in _splashForm under syncObject and wakes
 * callers waiting in the Form property. SetStatus and ShowMessage marshal work to the splash
 * thread with Invoke, and CloseSplash, called directly or on the main form's first activation,
 * closes the form on its own thread and clears the static state so a new splash can be shown.
 */
namespace TorraTix
{
    using TorraTix.Common;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class frmSplash : Form
    {
        private IContainer components = null;
        protected ProgressBar prgState;
        /// <summary>
        /// Static state shared across threads: _thread marks a splash as starting or running, and
        /// _splashForm is set by StartThread after its handle exists, or by the Form getter.
        /// </summary>
        private static frmSplash _splashForm = null;
        private static Form _mainForm = null;
        private static Thread _thread = null;
        /// <summary>
        /// Guards _splashForm and _thread, and is the monitor that Form waits on and StartThread
        /// pulses.
        /// </summary>
        private static readonly object syncObject = new object();
        private static object syscObject = new object();
        private Panel pnlMain;
        private Label lblVersion;
        private Label lblMsg;

        /// <summary>
        /// Appends the application version to the "Version " text that InitializeComponent sets.
        /// </summary>
        public frmSplash()
        {
            base.AutoScaleMode = AutoScaleMode.None;
            this.InitializeComponent();
            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "frmSplash");
            string appVersion = Util.GetAppVersion();
            this.lblVersion.Text = this.lblVersion.Text + appVersion;
            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "frmSplash2");
        }

        /// <summary>
        /// Repeats the constructor's label step; each call appends the version once more.
        /// </summary>
        private void Initialize()
        {
            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "frmSplash");
            string appVersion = Util.GetAppVersion();
            this.lblVersion.Text = this.lblVersion.Text + appVersion;
            LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "frmSplash2");
        }

        /// <summary>
        /// Waits for the splash thread's form while that thread is starting, and creates a splash
        /// on the calling thread when none exists.
        /// </summary>
        public static frmSplash Form
        {
            get
            {
                lock (syncObject)
                {
                    // The loop rechecks after every wake-up; it also ends when CloseSplash clears
                    // _thread, and a new splash is then built here on the calling thread.
                    while ((_splashForm == null) && (_thread != null))
                    {
                        Monitor.Wait(syncObject);
                    }
                    if (_splashForm == null)
                    {
                        _splashForm = new frmSplash();
                    }
                    return _splashForm;
                }
            }
        }

        /// <summary>
        /// Starts a splash only when none exists or is starting, and otherwise does nothing; a null
        /// mainForm is replaced with a new frmMain.
        /// </summary>
        public static void ShowSplash(frmMain mainForm)
        {
            lock (syscObject)
            {
                if (mainForm == null)
                {
                    mainForm = new frmMain();
                }
                if ((_splashForm == null) && (_thread == null))
                {
                    _mainForm = mainForm;
                    if (_mainForm != null)
                    {
                        // The splash closes itself the first time the main form is activated.
                        _mainForm.Activated += new EventHandler(frmSplash.MainFormActivated);
                    }
                    _thread = new Thread(new ThreadStart(frmSplash.StartThread));
                    _thread.Name = "Splash";
                    _thread.IsBackground = true;
                    // STA is required for a Windows Forms message loop, and a background thread
                    // doesn't keep the process alive.
                    _thread.SetApartmentState(ApartmentState.STA);
                    _thread.Start();
                }
            }
        }

        public void ShowMessage(string Message, string Caption, bool IsClose)
        {
            // The message box runs on the splash thread, owned by the splash, and Invoke blocks
            // until it is dismissed.
            base.Invoke(new MethodInvoker(() => { MessageBox.Show(this, Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); if (IsClose) { CloseSplash(); } }));
            if (IsClose)
            {
                CloseSplash();
            }
        }

        public void SetStatus(string Status)
        {
            try
            {
                // Invoke raises InvalidOperationException when the form has no handle; that is
                // logged and the status is dropped.
                base.Invoke(new MethodInvoker(() => { lblMsg.Text = Status; }));
            }
            catch (InvalidOperationException exception)
            {
                LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, exception.Message);
            }
        }

        /// <summary>
        /// Closes the form on the splash thread through Invoke when called from another thread;
        /// closing ends Application.Run in StartThread so that thread can finish.
        /// </summary>
        public static void CloseSplash()
        {
            lock (syncObject)
            {
                if ((_splashForm != null) && !_splashForm.IsDisposed)
                {
                    if (_splashForm.InvokeRequired)
                    {
                        _splashForm.Invoke(new MethodInvoker(_splashForm.Close));
                    }
                    else
                    {
                        _splashForm.Close();
                    }
                }
                if (_mainForm != null)
                {
                    _mainForm.Activated -= new EventHandler(frmSplash.MainFormActivated);
                }
                // Clearing all three lets ShowSplash start a fresh splash.
                _thread = null;
                _mainForm = null;
                _splashForm = null;
            }
        }

        private static void StartThread()
        {
            frmSplash splash = new frmSplash();
            // Reading Handle forces the window handle to be created on this thread, so Invoke from
            // other threads reaches it.
            IntPtr handle = splash.Handle;
            lock (syncObject)
            {
                // Waiters can't resume until this lock is released, and by then _splashForm is
                // already set.
                Monitor.PulseAll(syncObject);
                // If CloseSplash or a later ShowSplash has replaced _thread in the meantime, this
                // splash is no longer wanted and is discarded.
                if (_thread != Thread.CurrentThread)
                {
                    splash.Dispose();
                    return;
                }
                _splashForm = splash;
            }
            Application.Run(splash);
        }

        private static void MainFormActivated(object sender, EventArgs e)
        {
            CloseSplash();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout: a fixed tool window, centered and top-most, with no control box; the
        /// images and icon come from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSplash));
            this.prgState = new System.Windows.Forms.ProgressBar();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // prgState
            // 
            this.prgState.Location = new System.Drawing.Point(3, 143);
            this.prgState.Name = "prgState";
            this.prgState.Size = new System.Drawing.Size(157, 18);
            this.prgState.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.prgState.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMain.BackgroundImage")));
            this.pnlMain.Controls.Add(this.lblMsg);
            this.pnlMain.Controls.Add(this.lblVersion);
            this.pnlMain.Controls.Add(this.prgState);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(320, 211);
            this.pnlMain.TabIndex = 3;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.CausesValidation = false;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.ForeColor = System.Drawing.Color.White;
            this.lblMsg.Location = new System.Drawing.Point(12, 164);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(0, 15);
            this.lblMsg.TabIndex = 2;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.Location = new System.Drawing.Point(12, 187);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(48, 15);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Version ";
            // 
            // frmSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(320, 211);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TorraTix";
            this.TopMost = true;
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
