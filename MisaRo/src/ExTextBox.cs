/*
 * Extends FormedTextBox with a separate background color while disabled and a non-selectable mode.
 * The BackColor override records each color assigned through it. OnEnabledChanged switches between
 * that recorded color and DisableBackColor by writing base.BackColor directly. Selectable, which
 * the ReadOnly setter also flips, makes WndProc drop mouse button presses and WM_SETFOCUS before
 * FormedTextBox's own message handling sees them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MisaRo
{
    /// <summary> TextBoxコントロールを継承した独自コントロール </summary>
    /// <remarks>
    /// <para>独自プロパティのDisableBackColorを設定することでEnabledがfalseになったときの背景色を指定するか、
    /// Selectableをfalseに設定することで、任意のコントロールの動作が行えます。</para>
    /// </remarks>
    public class ExTextBox : FormedTextBox
    {
        private Color m_disableBackColor = SystemColors.ControlDark;
        /// <summary>
        /// Last color assigned through the BackColor property; it becomes the background again when
        /// the control is re-enabled.
        /// </summary>
        private Color m_enableBackColor;

        /// <summary>
        /// Win32 mouse button-down message ids that WndProc discards while the control is not
        /// selectable.
        /// </summary>
        public enum WM_MOUSE
        {
            WM_LBUTTONDOWN = 0x201,
            WM_RBUTTONDOWN = 0x204,
            WM_MBUTTONDOWN = 0x207
        }

        public const int WM_SETFOCUS = 0x07;

        #region プロパティ定義

        /// <summary> Enableがfalseになったときの背景色 </summary>
        [Category("その他"), Description("Background color of control at Disable")]
        public Color DisableBackColor
        {
            get { return m_disableBackColor; }
            // A new value is applied only at the next Enabled change; assigning it while the
            // control is already disabled leaves the current background as it is.
            set
            {
                m_disableBackColor = value;
            }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                // Every assignment through this property, including ones made from FormedTextBox
                // code, becomes the color restored on re-enable.
                m_enableBackColor = value;
            }
        }

        /// <summary> 読取専用 </summary>
        /// <remarks>
        /// <para>このプロパティなのですが、ReadOnlyを設定するとSelectableを逆の値に切り替えます</para>
        /// </remarks>
        /// <seealso cref="Selectable"></seealso>
        public new bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                // Because this hides rather than overrides TextBox.ReadOnly, only assignments
                // through an ExTextBox reference flip Selectable; setting ReadOnly through a
                // TextBox or FormedTextBox reference leaves Selectable unchanged.
                base.ReadOnly = value;
                Selectable = !value;
            }
        }

        private bool pbSelectable = true;

        /// <summary> テキストの選択 </summary>
        /// <remarks>
        /// <para>グレーアウトしたテキストボックスのフォントの色が大抵我慢できないよな・・
        /// そういう時に使いましょう</para>
        /// </remarks>
        public bool Selectable
        {
            get { return pbSelectable; }
            set
            {
                pbSelectable = value;
                // The cursor shows whether the text can be clicked into: an I-beam when
                // selectable, the default arrow when not.
                if (pbSelectable)
                {
                    Cursor = System.Windows.Forms.Cursors.IBeam;
                }
                else
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }




        #endregion

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        public ExTextBox() : base()
        {
            // FormedTextBox's constructor has already run at this point, so both
            // InitializeComponent methods have executed.
            InitializeComponent();
            // The BackColor override setter has not run yet, so the initial background is captured
            // here as the color to restore on re-enable.
            m_enableBackColor = base.BackColor;
        }


        //-------------------------------------------------------
        //  ペイントメソッドの再定義(OnPaintMethod)
        //-------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
        }


        //-------------------------------------------------------
        //  OnForeColorChangedメソッドの再定義
        //-------------------------------------------------------
        /// <summary>
        /// 前景色変更時の処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
        }


        //-------------------------------------------------------
        //  WndProcメソッドの再定義
        //-------------------------------------------------------
        protected override void WndProc(ref Message m)
        {
            // In the designer every message passes straight through, so the control behaves the
            // same there whatever Selectable is.
            if (this.DesignMode)
            {
                base.WndProc(ref m);
                return;
            }

            // When not selectable, button presses and the focus message return without reaching
            // base.WndProc. The TextBox then never places a caret or selection, and
            // FormedTextBox's IME restore on WM_SETFOCUS is skipped as well.
            if (!pbSelectable)
            {
                switch (m.Msg)
                {
                    case (int)WM_MOUSE.WM_LBUTTONDOWN:
                    case (int)WM_MOUSE.WM_RBUTTONDOWN:
                    case (int)WM_MOUSE.WM_MBUTTONDOWN:
                        return;
                    default:
                        if (m.Msg == WM_SETFOCUS)
                        {
                            return;
                        }
                        break;
                }
            }
            base.WndProc(ref m);
        }


        //-------------------------------------------------------
        //  OnEnabledChangedメソットの定義
        //-------------------------------------------------------
        /// <summary>
        /// Enabledが変更されたらプロパティによって色を変える
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            // Writing base.BackColor bypasses the override, so the disabled color is never
            // recorded as the enabled one.
            if (this.Enabled)
            {
                base.BackColor = m_enableBackColor;
            }
            else
            {
                base.BackColor = m_disableBackColor;
            }
        }


        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }


        //-------------------------------------------------------
        //  不要になったらリソースを破棄する
        //-------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Runs after FormedTextBox's constructor and turns off the TextBox's built-in keyboard
        /// shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            ShortcutsEnabled = false;

            ResumeLayout(false);
        }
    }
}
