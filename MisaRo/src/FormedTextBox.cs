/*
 * Extends TextBox with character filtering, a byte-length limit, padding on leave, select-all on
 * entry, a focus background color, and input language and IME mode that survive focus changes. The
 * Accepts* flags, AcceptExtendChars, PadEnabled, PadChar and SelectionEnabled setters each rebuild
 * one regex that matches disallowed characters. WndProc drops typed, IME-committed or pasted text
 * that hits this regex or would push the text past MaxByteLength in the default encoding. Until
 * one of those setters runs, the regex is null and no character filtering happens. On entry,
 * OnEnter's selection comes first and the Enter handler then applies GetFocusMotion.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MisaRo
{

    /// <summary>
    /// オーバーライドで拡張したTextBox
    /// </summary>
    public class FormedTextBox : TextBox
    {
        //---------------------------------------------------
        //  定数・プロパティ・変数
        //---------------------------------------------------
        System.Windows.Forms.InputLanguage poInputLLast;
        /// <summary>
        /// Disable doubles as "nothing recorded yet": WM_SETFOCUS restores the IME mode only when
        /// it differs from this value, so a mode of Disable at focus loss is never restored.
        /// </summary>
        System.Windows.Forms.ImeMode poImeModeLast = System.Windows.Forms.ImeMode.Disable;

        /// <summary>
        /// フォーカスを取得したときのモーション
        /// </summary>
        public enum ForcusGetMotion
        {
            /// <summary>
            /// The aliases below share these values. NONE, NoAction and IS_NOEDIT act exactly like
            /// None, and SelectAll, Center, MathType and Tab act like TextSellect in the Enter
            /// handler.
            /// </summary>
            None = 0,
            TextSellect = 1,
            SelStart = 2,
            SelEnd = 3,
            // 画面で使われている別名
            NONE = None,
            NoAction = None,
            IS_NOEDIT = None,
            SelectAll = TextSellect,
            Center = TextSellect,
            MathType = TextSellect,
            Tab = TextSellect
        }

        /// <summary>
        /// pad文字位置
        /// </summary>
        public enum PadAlignConstants
        {
            /// <summary>
            /// AlignLeft and RIGHT are aliases. Left means the pad characters are added on the left
            /// of the text.
            /// </summary>
            Left = 0,
            Right = 1,
            // 画面で使われている別名
            AlignLeft = Left,
            RIGHT = Right
        }

        private System.ComponentModel.Container components;
        private bool pbSelectionEnabled = false;
        private bool pbPadEnabled = false;

        private char pcPadChar = '0';
        private PadAlignConstants piPadAlign = PadAlignConstants.Left;
        private bool pbAcceptsSpace = true;
        private bool pbAcceptsAlpha = true;
        private bool pbAcceptsDigit = true;
        private bool pbAcceptsSymbol = true;
        private bool pbAcceptsHalfKana = true;
        private bool pbAcceptsFull = true;
        private string psAcceptExtendChars;
        /// <summary>
        /// Matches any single disallowed character; null until PropertyUpdated first runs.
        /// </summary>
        private System.Text.RegularExpressions.Regex poInvalidTextPattern;
        /// <summary>
        /// Background captured when FocusColor is assigned and put back on focus loss.
        /// </summary>
        private Color poInitBackColor;
        private Color poFocusColor;
        /// <summary>
        /// Zero or less turns the byte limit off.
        /// </summary>
        private int piMaxByteLength = 0;
        /// <summary>
        /// Environment.TickCount at the last Enter while SelectionEnabled was on; -1 before the
        /// first.
        /// </summary>
        private long plFocusTick = -1;
        private ForcusGetMotion poGetFocusMotion = ForcusGetMotion.None;

        public FormedTextBox() : base()
        {
            InitializeComponent();
        }


        //-------------------------------------------------------
        //  解放
        //-------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Enter += new System.EventHandler(FormedTextBox_Enter);
            this.ResumeLayout(false);
        }

        //-------------------------------------------------------
        //  OnLeaveMethod
        //-------------------------------------------------------
        protected override void OnLeave(EventArgs e)
        {
            // Padding before base.OnLeave means Leave event handlers already see the padded text.
            Pad();
            base.OnLeave(e);
        }

        //-------------------------------------------------------
        //  OnEnterMethod
        //-------------------------------------------------------
        protected override void OnEnter(EventArgs e)
        {
            if (pbSelectionEnabled)
            {
                plFocusTick = Environment.TickCount;
                // base.OnEnter raises Enter afterwards, so FormedTextBox_Enter's motion is applied
                // on top of this selection.
                this.SelectAll();
            }
            base.OnEnter(e);
        }

        //-------------------------------------------------------
        //  OnClickMethod
        //-------------------------------------------------------
        protected override void OnClick(EventArgs e)
        {
            // A click that gives focus arrives after OnEnter and can leave the selection empty; a
            // click within 500 ms of entering with nothing selected selects all again. Example:
            // entered at tick 10,000, click at 10,300, giving 300 <= 500, so SelectAll runs. Later
            // clicks, or clicks after the user has dragged a selection, are left alone.
            if (pbSelectionEnabled == true
                && (Environment.TickCount - plFocusTick) <= 500
                && SelectionLength == 0)
            {
                this.SelectAll();
            }
            base.OnClick(e);
        }

        //-------------------------------------------------------
        //  WndProcMethod
        //-------------------------------------------------------
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            const int WM_CHAR = 0x0102;
            const int WM_PASTE = 0x0302;
            const int WM_KILLFOCUS = 0x08;
            const int WM_SETFOCUS = 0x07;
            const int WM_IME_CHAR = 0x0286;
            // 文字列
            if (m.Msg == WM_CHAR || m.Msg == WM_IME_CHAR)
            {
                // WParam carries one UTF-16 code unit here, so characters outside the BMP arriving
                // as surrogate pairs are checked one half at a time.
                int wParam = m.WParam.ToInt32();
                string sChar = ((char)wParam).ToString();
                // Codes 12 and below, such as backspace (8), skip the byte limit so editing still
                // works at the limit. The selection's bytes are subtracted because typing replaces
                // it. Example: limit 4, Text "ab", nothing selected, and a character taking 2
                // bytes in the default encoding gives 2 + 2 = 4, which is not over 4, so it is
                // accepted.
                if ((  // Max文字数
                     piMaxByteLength > 0
                    && (wParam > 12)) && (System.Text.Encoding.Default.GetByteCount(this.Text + sChar) - System.Text.Encoding.Default.GetByteCount(this.SelectedText)) > piMaxByteLength)
                {
                    return;
                }
                else if (poInvalidTextPattern != null && poInvalidTextPattern.IsMatch(sChar))
                {
                    // A character matching the disallowed-character regex is dropped. Control
                    // characters U+0000 to U+001F are always in the allowed set, so they pass this
                    // test.
                    return;
                }
            }
            // 貼り付けのチェック
            else if (m.Msg == WM_PASTE)
            {
                var dataObj = System.Windows.Forms.Clipboard.GetDataObject();
                // A paste is accepted or rejected whole: one disallowed character anywhere, or a
                // total over MaxByteLength, drops WM_PASTE so nothing is inserted. Clipboard
                // contents without text go to base.WndProc unchecked.
                if (dataObj is object)
                {
                    string sPasteText = (string)dataObj.GetData(System.Windows.Forms.DataFormats.StringFormat);
                    if (sPasteText is object)
                    {
                        if ((  // Max文字数
                             piMaxByteLength > 0
                            && (System.Text.Encoding.Default.GetByteCount(this.Text + sPasteText) - System.Text.Encoding.Default.GetByteCount(this.SelectedText)) > piMaxByteLength)
                            || (poInvalidTextPattern != null && poInvalidTextPattern.IsMatch(sPasteText)))
                        {
                            return;
                        }
                    }
                }
            }
            else if (m.Msg == WM_KILLFOCUS)
            {
                // InputMethodを記憶しておく
                poImeModeLast = this.ImeMode;
                // The language and IME mode in use when focus left this control are stored here
                // and reapplied on WM_SETFOCUS.
                poInputLLast = InputLanguage.CurrentInputLanguage;
            }
            else if (m.Msg == WM_SETFOCUS)
            {
                // フォーカス取得前のInputMethodを戻す(初回のフォーカス取得時はまだ記憶していない)
                if (poInputLLast != null)
                    InputLanguage.CurrentInputLanguage = poInputLLast;
                if (poImeModeLast != System.Windows.Forms.ImeMode.Disable)
                {
                    this.ImeMode = poImeModeLast;
                }
            }
            // Messages not returned above, including accepted characters and pastes, reach TextBox
            // here.
            base.WndProc(ref m);
        }

        //-------------------------------------------------------
        //  フォーカス時
        //-------------------------------------------------------
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // An empty FocusColor turns focus coloring off, and read-only boxes keep their color.
            if (ReadOnly || poFocusColor.IsEmpty)
            {
                return;
            }
            this.BackColor = poFocusColor;
        }

        //-------------------------------------------------------
        //  フォーカス喪失時
        //-------------------------------------------------------
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (ReadOnly || poFocusColor.IsEmpty)
            {
                return;
            }
            // Restores the color captured when FocusColor was set, so a BackColor change made
            // after assigning FocusColor is overwritten at the first focus loss.
            BackColor = poInitBackColor;
        }

        //-------------------------------------------------------
        //  プロパティ変更時の処理
        //-------------------------------------------------------
        private void PropertyUpdated()
        {
            // Builds a negated character class of every allowed character, so IsMatch is true when
            // a string holds at least one character outside it.
            var sbPattern = new System.Text.StringBuilder();
            sbPattern.Append("[^");
            // 制御文字
            sbPattern.Append("\\u0000-\\u001f");
            if (pbAcceptsSpace == true)
                sbPattern.Append("\\u0020");            // 空白
            if (pbAcceptsAlpha == true)
                sbPattern.Append("\\u0041-\\u005a\\u0061-\\u007a");    // 英字
            if (pbAcceptsDigit == true)
                sbPattern.Append("\\u0030-\\u0039");    // 数字
            if (pbAcceptsSymbol == true)
                sbPattern.Append("\\u0021-\\u002f\\u003a-\\u0040\\u005b-\\u0060\\u007b-\\u007e");    // 半角記号
            if (pbAcceptsHalfKana == true)
                sbPattern.Append("\\uff61-\\uff9f");    // 半角カナ
            // With every flag on and no extra characters, the listed ranges cover every code unit
            // except U+007F.
            if (pbAcceptsFull == true)
                sbPattern.Append("\\u0080-\\uff60\\uffa0-\\uffff");    // 全角+αは除く
            // ユーザ登録文字
            if (psAcceptExtendChars != null)
            {
                for (int i = 0, loopTo = psAcceptExtendChars.Length - 1; i <= loopTo; i++)
                {
                    string chr = Convert.ToString((short)psAcceptExtendChars[i], 16);
                    if (chr.Length < 4)
                        chr = ("0000".Substring(chr.Length)) + chr;
                    sbPattern.Append("\\u" + chr);
                }
            }
            // Pad文字
            if (pbPadEnabled == true)
            {
                // While padding is on, the pad character is always allowed, so users can type it
                // themselves.
                string chr = Convert.ToString((short)pcPadChar, 16);
                if (chr.Length < 4)
                    chr = ("0000".Substring(chr.Length)) + chr;
                sbPattern.Append("\\u" + chr);
            }
            sbPattern.Append("]");
            // プロパティセットにより再構築
            poInvalidTextPattern = new System.Text.RegularExpressions.Regex(sbPattern.ToString());
        }

        //-------------------------------------------------------
        //  Method
        //-------------------------------------------------------
        public void Pad()
        {
            // Only nonempty text shorter than MaxLength is padded, so an empty box stays empty.
            // Example: MaxLength 5, text "42", PadChar '0' gives "00042" for Left and "42000" for
            // Right.
            if (pbPadEnabled == true && this.Text.Length > 0 && this.Text.Length < this.MaxLength)
            {
                string text = this.Text;
                int txtLen = text.Length;
                int padLen = Math.Max(this.MaxLength - txtLen, 0);
                if (padLen > 0)
                {
                    if (piPadAlign == PadAlignConstants.Left)
                    {
                        text = new string(PadChar, padLen) + text;
                    }
                    else
                    {
                        text += new string(PadChar, padLen);
                    }

                    // Assigning Text does not go through WM_CHAR, so the padded result is neither
                    // filtered nor byte-checked.
                    this.Text = text;
                }
            }
        }

        //-------------------------------------------------------
        //  プロパティ
        //-------------------------------------------------------
        /// <summary>
        /// フォーカスが当たった時にテキストを全選択するか
        /// </summary>
        public bool SelectionEnabled
        {
            get
            {
                return pbSelectionEnabled;
            }
            set
            {
                pbSelectionEnabled = value;
                // This setter does not change the pattern but still rebuilds it, which switches
                // character filtering on with the current flags.
                PropertyUpdated();
            }
        }

        /// <summary>
        /// フォーカスを失った時にPAD文字列で埋めるか
        /// </summary>
        public bool PadEnabled
        {
            get
            {
                return pbPadEnabled;
            }
            set
            {
                pbPadEnabled = value;
                PropertyUpdated();
            }
        }

        /// <summary>
        /// フォーカスを失った時に埋めるの文字列
        /// </summary>
        public char PadChar
        {
            get
            {
                return pcPadChar;
            }
            set
            {
                pcPadChar = value;
                PropertyUpdated();
            }
        }

        /// <summary>
        /// フォーカスを失った時に埋めるの文字列の位置
        /// </summary>
        public PadAlignConstants PadAlign
        {
            get
            {
                return piPadAlign;
            }
            set
            {
                // No rebuild is needed because alignment affects only Pad.
                piPadAlign = value;
            }
        }

        /// <summary>
        /// スペースを受け入れるか
        /// </summary>
        public bool AcceptsSpace
        {
            get
            {
                return pbAcceptsSpace;
            }
            set
            {
                pbAcceptsSpace = value;
                PropertyUpdated();
            }
        }

        /// <summary>
        /// 英字を受け入れるか
        /// </summary>
        public bool AcceptsAlpha
        {
            get
            {
                return pbAcceptsAlpha;
            }
            set
            {
                pbAcceptsAlpha = value;
                PropertyUpdated();
            }
        }

        /// <summary>
        /// 数字を受け入れるか
        /// </summary>
        public bool AcceptsDigit
        {
            get
            {
                return pbAcceptsDigit;
            }
            set
            {
                pbAcceptsDigit = value;
                PropertyUpdated();
            }
        }

        /// <summary>
        /// 半角記号を受け入れるか
        /// </summary>
        public bool AcceptsSymbol
        {
            get
            {
                return pbAcceptsSymbol;
            }
            set
            {
                pbAcceptsSymbol = value;
                PropertyUpdated();
            }
        }

        /// <summary>
        /// 半角カナを受け入れるか
        /// </summary>
        public bool AcceptsHalfKana
        {
            get
            {
                return pbAcceptsHalfKana;
            }
            set
            {
                pbAcceptsHalfKana = value;
                PropertyUpdated();
            }
        }

        /// <summary>
        /// 全角を受け入れるか
        /// </summary>
        public bool AcceptsFull
        {
            get
            {
                return pbAcceptsFull;
            }
            set
            {
                pbAcceptsFull = value;
                PropertyUpdated();
            }
        }

        /// <summary>
        /// ユーザ文字列を許可する
        /// </summary>
        public string AcceptExtendChars
        {
            get
            {
                // Never returns null; a null stored by the setter reads back as an empty string.
                if (psAcceptExtendChars is null)
                {
                    return "";
                }
                else
                {
                    return psAcceptExtendChars;
                }
            }
            set
            {
                psAcceptExtendChars = value;
                PropertyUpdated();
            }
        }


        /// <summary>
        /// フォーカスが当たったときのテキストボックスの背景色
        /// </summary>
        public Color FocusColor
        {
            get
            {
                return poFocusColor;
            }
            set
            {
                poFocusColor = value;
                // BackColor is captured at this moment, so set BackColor before FocusColor.
                poInitBackColor = BackColor;
            }
        }

        /// <summary>
        /// Maxのバイト数
        /// </summary>
        public int MaxByteLength
        {
            get
            {
                return piMaxByteLength;
            }
            set
            {
                // Checked on each typed character and paste; existing text already over the limit
                // is not trimmed.
                piMaxByteLength = value;
            }
        }

        /// <summary>
        /// フォーカスを取得したときのモーション
        /// </summary>
        public ForcusGetMotion GetFocusMotion
        {
            get
            {
                return poGetFocusMotion;
            }
            set
            {
                poGetFocusMotion = value;
            }
        }

        private void FormedTextBox_Enter(object sender, EventArgs e)
        {
            switch (poGetFocusMotion)
            {
                // While the left button is still held from the click that gave focus, DoEvents
                // pumps messages, so SelectAll runs only after the button is released. Other
                // messages, including input meant for other controls, are handled during this
                // wait.
                case ForcusGetMotion.TextSellect:
                    // マウスのボタンが押されてる場合は移動後Selectする
                    while ((Control.MouseButtons & System.Windows.Forms.MouseButtons.Left) != 0)
                        Application.DoEvents();
                    this.SelectAll();
                    break;
                case ForcusGetMotion.SelStart:
                    this.SelectionStart = 0;
                    break;
                case ForcusGetMotion.SelEnd:
                    this.SelectionStart = this.Text.Length;
                    break;
                default:
                    break;
            }
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
        }
    }
}
