/*
 * A CheckBox drawn with custom colors while disabled and by the base class otherwise. Disabled
 * painting ignores the check state: it draws no check box glyph, only background, border and text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MisaRo
{
    /// <summary> CheckBoxコントロールを継承した独自コントロール </summary>
    /// <remarks>
    /// <para>独自プロパティのDisableBackColor、DisableForeColorを設定することで
    /// Enabledがfalseになったときの背景色と文字色を指定します。</para>
    /// </remarks>
    public class ExCheckBox : CheckBox
    {
        private Color m_disableBackColor = SystemColors.ControlDark;
        private Color m_disableForeColor = SystemColors.ControlText;

        #region プロパティ定義

        /// <summary> Enableがfalseになったときの背景色 </summary>
        [Category("その他"), Description("Background color of control at Disable")]
        public Color DisableBackColor
        {
            get { return m_disableBackColor; }
            set
            {
                m_disableBackColor = value;
            }
        }

        /// <summary> Enableがfalseになったときの文字色 </summary>
        [Category("その他"), Description("Fore color of control at Disable")]
        public Color DisableForeColor
        {
            get { return m_disableForeColor; }
            set
            {
                m_disableForeColor = value;
            }
        }

        #endregion

        public ExCheckBox() : base()
        {
        }

        /// <summary> コンテナに追加して作成する(コンテナの破棄時に一緒に破棄されます) </summary>
        public ExCheckBox(IContainer container) : this()
        {
            // Registers with the container before the caller sets any property.
            container.Add(this);
        }


        //-------------------------------------------------------
        //  ペイントメソッドの再定義(OnPaintMethod)
        //-------------------------------------------------------
        /// <summary>
        /// Enabledがfalseの間は、システムの灰色ではなくDisableBackColor、DisableForeColorで描画する
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            if (this.Enabled)
            {
                // The enabled path is ordinary CheckBox rendering.
                base.OnPaint(pevent);
                return;
            }

            // Clear fills the whole control, which also removes the check glyph.
            pevent.Graphics.Clear(m_disableBackColor);
            // Border drawn in DisableForeColor, the same color as the text.
            ControlPaint.DrawBorder(pevent.Graphics, this.ClientRectangle, m_disableForeColor, ButtonBorderStyle.Solid);
            // Centered, word-wrapped text; Paint subscribers are skipped while disabled because
            // base is not called.
            TextRenderer.DrawText(pevent.Graphics, this.Text, this.Font, this.ClientRectangle, m_disableForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
