/*
 * A ComboBox that draws its own items and dropdown arrow, can refuse keyboard selection, and swaps
 * its background when Enabled changes. Property setters only store colors in fields. OnDrawItem
 * reads the selection colors for each item, and WndProc redraws the arrow after every system
 * paint. OnEnabledChanged writes base.BackColor directly, so the enabled color remembered by the
 * BackColor override survives a disable. Item drawing runs only while DrawMode is an owner-draw
 * mode, and the constructor leaves DrawMode as the base class sets it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MisaRo
{
    /// <summary> ComboBoxコントロールを継承した、オーナー描画の独自コントロール </summary>
    /// <remarks>
    /// <para>選択項目の色(SelBackColor/SelForeColor)、ドロップダウン矢印の色(ArrowColor)、
    /// Enabledがfalseのときの背景色(DisableBackColor)を指定できます。
    /// KeyEnableをfalseにするとキーボードで選択を変更できません。</para>
    /// </remarks>
    public class CSCombBox : ComboBox
    {
        /// <summary>
        /// Win32 paint message number; WndProc compares each incoming message against it to know
        /// when to redraw the arrow.
        /// </summary>
        private const int WM_PAINT = 0x0F;

        private Color m_disableBackColor = SystemColors.ControlDark;
        /// <summary>
        /// Background restored on re-enable; every BackColor assignment updates it, and the
        /// constructor seeds it from the base color.
        /// </summary>
        private Color m_enableBackColor;
        private Color poArrowColor = Color.Black;
        private bool pbArrowBody = true;
        /// <summary>
        /// Read by OnKeyDown and OnKeyPress; false makes both drop keyboard input.
        /// </summary>
        private bool pbKeyEnable = true;
        private Color poSelBackColor = SystemColors.Highlight;
        private Color poSelForeColor = SystemColors.HighlightText;

        #region プロパティ定義

        /// <summary> ドロップダウン矢印の色 </summary>
        [Category("表示"), Description("矢印ボタンの色を設定します")]
        public Color ArrowColor
        {
            get { return poArrowColor; }
            set
            {
                poArrowColor = value;
                // Invalidate leads to a WM_PAINT, and WndProc then calls DrawArrow with the new
                // color.
                Invalidate();
            }
        }

        /// <summary> ドロップダウン矢印を軸付きで描画するか </summary>
        [Category("表示"), Description("矢印を軸付きで描画します")]
        public bool ArrowBody
        {
            get { return pbArrowBody; }
            set
            {
                pbArrowBody = value;
                // Same repaint path as ArrowColor, so the bar above the triangle appears or
                // disappears at once.
                Invalidate();
            }
        }

        /// <summary> Enableがfalseになったときの背景色 </summary>
        [Category("その他"), Description("Background color of control at Disable")]
        public Color DisableBackColor
        {
            get { return m_disableBackColor; }
            set
            {
                // Not applied immediately: a control that is already disabled keeps its old
                // background until Enabled changes again.
                m_disableBackColor = value;
            }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                // While disabled this shows the new color at once, and the same value is the one
                // restored on the next enable.
                base.BackColor = value;
                // 有効時の背景色として覚えておき、OnEnabledChangedで戻す
                m_enableBackColor = value;
            }
        }

        /// <summary> キーボードで選択を変更できるか </summary>
        [Category("動作"), Description("キーボードで選択を変更できるか設定します")]
        public bool KeyEnable
        {
            get { return pbKeyEnable; }
            set { pbKeyEnable = value; }
        }

        /// <summary> 選択項目の背景色 </summary>
        [Category("表示"), Description("選択項目の背景色を設定します")]
        public Color SelBackColor
        {
            get { return poSelBackColor; }
            // No repaint here; the new color shows the next time an item is drawn, and
            // SelForeColor behaves the same way.
            set { poSelBackColor = value; }
        }

        /// <summary> 選択項目の文字色 </summary>
        [Category("表示"), Description("選択項目の文字色を設定します")]
        public Color SelForeColor
        {
            get { return poSelForeColor; }
            set { poSelForeColor = value; }
        }

        /// <summary> ドロップダウンリストが表示されているか </summary>
        [Browsable(false)]
        public bool VisibleDropDownList
        {
            // Read-only view of DroppedDown, hidden from the property grid by Browsable(false).
            get { return this.DroppedDown; }
        }

        #endregion

        public CSCombBox() : base()
        {
            // Seeds the enabled color so that re-enabling before any BackColor assignment restores
            // the starting background rather than an empty Color.
            m_enableBackColor = base.BackColor;
        }

        /// <summary>
        /// 項目を描画する。選択項目はSelBackColor/SelForeColorで描画する
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Selected picks the SelBackColor/SelForeColor pair; every other state uses the
            // control's BackColor and ForeColor.
            bool lbSelected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            using (SolidBrush loBrush = new SolidBrush(lbSelected ? poSelBackColor : this.BackColor))
            {
                // The background is filled even when there is no item to draw, so an empty slot is
                // still painted.
                e.Graphics.FillRectangle(loBrush, e.Bounds);
            }
            // Index is -1 when the system draws a slot with no item; the range check also keeps an
            // index past a shrunken Items list from throwing.
            if (0 <= e.Index && e.Index < this.Items.Count)
            {
                // GetItemText applies DisplayMember and formatting, so bound objects show the same
                // text ComboBox would give them; the text is left-aligned and vertically centered.
                TextRenderer.DrawText(e.Graphics, GetItemText(this.Items[e.Index]), this.Font, e.Bounds,
                    lbSelected ? poSelForeColor : this.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            // Called last, so DrawItem subscribers paint over this rendering.
            base.OnDrawItem(e);
        }

        /// <summary> KeyEnableがfalseの場合、キー操作を捨てる </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!pbKeyEnable)
            {
                // Handled keeps the key from default processing, so arrow keys cannot move the
                // selection; returning before base also means KeyDown subscribers are not
                // notified.
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        /// <summary> KeyEnableがfalseの場合、文字入力による選択も捨てる </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!pbKeyEnable)
            {
                // Blocks the typed-character search that would jump to a matching item; mouse
                // selection is unaffected.
                e.Handled = true;
                return;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Enabledが変更されたら背景色を切り替える
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Base raises EnabledChanged before the color swap, so handlers still see the old
            // background.
            base.OnEnabledChanged(e);

            if (this.Enabled)
            {
                // Writing base.BackColor bypasses the override, so m_enableBackColor is not
                // overwritten with the disabled color.
                base.BackColor = m_enableBackColor;
            }
            else
            {
                base.BackColor = m_disableBackColor;
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Base must handle the message first; anything drawn before it would be painted over
            // by the system.
            base.WndProc(ref m);

            // システムの描いたドロップダウンボタンの上に、ArrowColorの矢印を描く
            if (m.Msg == WM_PAINT && this.IsHandleCreated)
            {
                // Skipped before the handle exists, because CreateGraphics in DrawArrow would
                // otherwise force the handle to be created.
                DrawArrow();
            }
        }

        /// <summary> ドロップダウン矢印を描画する </summary>
        private void DrawArrow()
        {
            int liWidth = SystemInformation.VerticalScrollBarWidth;
            // Example: with a width of 17 and a 120x24 control, the rectangle sits at X 101, Y 2
            // and is 17 wide and 20 tall, inset 2 px from the right, top and bottom.
            Rectangle loRect = new Rectangle(this.Width - liWidth - 2, 2, liWidth, this.Height - 4);
            // Center of that rectangle; in the example liX is 101 + 8 = 109 and liY is 2 + 10 =
            // 12, integer division rounding down.
            int liX = loRect.X + loRect.Width / 2;
            int liY = loRect.Y + loRect.Height / 2;

            // CreateGraphics draws outside a paint cycle; the using blocks dispose the Graphics
            // and both brushes.
            using (Graphics g = this.CreateGraphics())
            using (SolidBrush loBack = new SolidBrush(this.BackColor))
            using (SolidBrush loArrow = new SolidBrush(poArrowColor))
            {
                // Covers the system arrow with BackColor before the custom arrow is drawn.
                g.FillRectangle(loBack, loRect);
                // The bar is 3 px wide and 4 px tall, spanning (108,7) to (110,10) in the example
                // and ending just above the triangle.
                if (pbArrowBody)
                {
                    // 矢印の軸
                    g.FillRectangle(loArrow, liX - 1, liY - 5, 3, 4);
                }
                // Downward triangle; in the example its corners are (105,11), (114,11) and
                // (109,16).
                g.FillPolygon(loArrow, new Point[]
                {
                    new Point(liX - 4, liY - 1), new Point(liX + 5, liY - 1), new Point(liX, liY + 4)
                });
            }
        }
    }
}
