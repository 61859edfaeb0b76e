/*
 * Pairs two SkinControls that show the open and closed look of one shutter and shows at most one
 * of them according to State. A mouse press on the open control sets Close and a press on the
 * closed control sets Open, so repeated clicks alternate. Visible hides both controls without
 * touching State, and setting it back to true reapplies the stored state. SetLocation,
 * AddMouseDownEvent and SetEnabled apply position, extra handlers with the key ID, and enabled
 * state to both controls together.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace TorraTix.Common
{
    public class ShutterComponent : Component
    {
        /// <summary>
        /// UnMount leaves both controls hidden when State is set to it, and IsOpen reports it as
        /// not open.
        /// </summary>
        public enum ShutterState{
            Open = 0,
            Close= 1,
            UnMount = 2
        }
        /// <summary>Ｋｅｙ　ＩＤ</summary>
        private int keyID = 0;
        [Category("スキン"),
        Description("Key ID")]
        public int KeyID
        {
            get { return keyID; }
            set { keyID = value; }
        }
        private SkinControl openControl = null;
        [Category("スキン"),
        Description("Open State Control")]
        public SkinControl OpenControl
        {
            get { return openControl; }
            set
            {
                // The value must not be null, because the close-on-press handler is attached to it
                // straight away.
                openControl = value;
                openControl.MouseDown += new MouseEventHandler(openControl_MouseDown);
            }
        }
        private SkinControl closeControl = null;
        [Category("スキン"),
        Description("Close State Control")]
        public SkinControl CloseControl
        {
            get { return closeControl; }
            set
            {
                // As with OpenControl, the value must be non-null; its press handler reopens the
                // shutter.
                closeControl = value;
                closeControl.MouseDown += new MouseEventHandler(closeControl_MouseDown);
            }
        }
        private bool visible = true;
        public bool Visible
        {
            get
            {
                return visible;
            }
            set
            {
                visible = value;
                // Reassigning State to itself is what makes the matching control appear again.
                if (visible)
                    State = state;
                else
                {
                    if (openControl != null)
                        openControl.Visible = false;
                    if (closeControl != null)
                        closeControl.Visible = false;
                }
            }
        }

        /// <summary>
        /// Starts as UnMount without going through the State setter, so the controls keep whatever
        /// visibility they had until State is first set.
        /// </summary>
        private ShutterState state = ShutterState.UnMount;
        private System.ComponentModel.IContainer components;
        /// <summary>ShutterComponent の新しいインスタンスを初期化する。</summary>
        public ShutterComponent()
        {
            InitializeComponent();
        }

        /// <summary>コンポーネントのインスタンスをコンポーネント構築家に追加する。</summary>
        /// <param name="container">コンポーネントを含む IContainer</param>
        /// <remarks>Windows コンポーネント デザイナのサポートに必要です。</remarks>
        public ShutterComponent(IContainer container)
        {
            /// Windows コンポーネント デザイナのサポートに必要
            container.Add(this);

            InitializeComponent();

        }

        public ShutterState State
        {
            get { return state; }
            set
            {
                state = value;
                // Both flags start false, so UnMount or any value other than Open and Close hides
                // both controls.
                bool openVisible = false;
                bool closeVisible = false;
                if (value == ShutterState.Open)
                {
                    openVisible = true;
                    closeVisible = false;
                }
                else if (value == ShutterState.Close)
                {
                    openVisible = false;
                    closeVisible = true;
                }
                // While hidden only the stored state changes; the Visible setter shows the right
                // control later.
                if (Visible)
                {
                    if (openControl != null)
                        openControl.Visible = openVisible;
                    if (closeControl != null)
                        closeControl.Visible = closeVisible;
                }
            }
        }

        private void openControl_MouseDown(object sender, MouseEventArgs e)
        {
            State = ShutterState.Close;
        }
        private void closeControl_MouseDown(object sender, MouseEventArgs e)
        {
            State = ShutterState.Open;
        }

        public void SetShutterState(bool isOpen)
        {
            if (isOpen)
            {
                State = ShutterState.Open;
            }
            else
            {
                State = ShutterState.Close;
            }
        }

        public bool IsOpen()
        {
            if (state == ShutterState.Open)
                return true;
            else return false;
        }

        public void SetLocation(Point closeLocation)
        {
            if (closeControl != null && openControl != null)
            {
                closeControl.Location = new Point(closeLocation.X, closeLocation.Y);
                // The open control is placed just right of the closed one and raised by its own
                // height: with closeLocation (100, 200), a closed control 40 wide and an open
                // control 30 high, it goes to (140, 170).
                openControl.Location = new Point(closeLocation.X + closeControl.Width, closeLocation.Y - openControl.Height);
            }
        }
        public void AddMouseDownEvent(MouseEventHandler addEvent)
        {
            if (openControl != null)
            {
                // The added handler runs alongside the internal toggle handlers, not instead of
                // them.
                openControl.MouseDown += addEvent;
                openControl.KeyID = keyID;
            }
            if (closeControl != null)
            {
                closeControl.MouseDown += addEvent;
                closeControl.KeyID = keyID;
            }
        }
        public void SetEnabled(bool enabled)
        {
            if (openControl != null)
            {
                openControl.Enabled = enabled;
            }
            if (closeControl != null)
            {
                closeControl.Enabled = enabled;
            }
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで変更しないでください。</summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 (true) 、破棄されない場合はfalseです。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
