/*
 * A button-style CheckBox whose Text follows its checked state, with the on state forced to a
 * chosen CheckState. OnCheckedChanged and the Checked setter both funnel into SetStateText.
 * BeginInit and EndInit suspend that work while a designer sets properties, so text and CheckState
 * are applied once, after all values are known.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MisaRo
{
    /// <summary> ボタン表示のCheckBoxで、状態に合わせて表示文字列を切り替える独自コントロール </summary>
    /// <remarks>
    /// <para>オンのときはCustomOnText、オフのときはCustomOffTextを表示します。
    /// 文字列が空の場合、IsOnOffButtonがtrueなら"ON"/"OFF"を表示します。</para>
    /// </remarks>
    public class EnableButton : CheckBox, ISupportInitialize
    {
        private string psCustomOnText = string.Empty;
        private string psCustomOffText = string.Empty;
        private bool pbIsOnOffButton = false;
        /// <summary>
        /// CheckState applied whenever the box becomes checked; Checked and Indeterminate both
        /// leave Checked true.
        /// </summary>
        private CheckState poCheckStateType = CheckState.Checked;
        /// <summary>
        /// True between BeginInit and EndInit; it suppresses CheckState coercion and text updates.
        /// </summary>
        private bool pbInitializing = false;

        #region プロパティ定義

        /// <summary> オンのときに表示する文字列 </summary>
        [Category("その他"), Description("Text shown while checked")]
        public string CustomOnText
        {
            get { return psCustomOnText; }
            set { psCustomOnText = value; }
        }

        /// <summary> オフのときに表示する文字列 </summary>
        [Category("その他"), Description("Text shown while unchecked")]
        public string CustomOffText
        {
            get { return psCustomOffText; }
            set { psCustomOffText = value; }
        }

        /// <summary> 独自文字列が空のとき"ON"/"OFF"を表示するか </summary>
        [Category("その他"), Description("Shows ON/OFF when no custom text is set")]
        public bool IsOnOffButton
        {
            get { return pbIsOnOffButton; }
            set { pbIsOnOffButton = value; }
        }

        /// <summary> オンのときのCheckState(CheckedまたはIndeterminate) </summary>
        [Category("その他"), Description("CheckState used for the on state")]
        public CheckState CheckStateType
        {
            get { return poCheckStateType; }
            set { poCheckStateType = value; }
        }

        /// <summary> オン/オフ </summary>
        /// <remarks>
        /// <para>同じ値を設定し直しても表示文字列を更新するので、CustomOnText/CustomOffTextの変更後に
        /// Checkedを設定し直すと反映されます。</para>
        /// </remarks>
        public new bool Checked
        {
            get { return base.Checked; }
            set
            {
                // Base raises CheckedChanged only on a real change, so the explicit SetStateText
                // covers a same-value assignment; only code holding an EnableButton reference
                // reaches this setter.
                base.Checked = value;
                SetStateText();
            }
        }

        #endregion

        public EnableButton() : base()
        {
        }

        /// <summary>
        /// 状態が変わったら、オンの状態をCheckStateTypeに合わせて表示文字列を切り替える
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (base.Checked && !pbInitializing)
            {
                // Checked stays true after this, so CheckedChanged is not raised a second time.
                base.CheckState = poCheckStateType;
            }
            SetStateText();
            // Base is called after the text update, so CheckedChanged handlers read the new Text.
            base.OnCheckedChanged(e);
        }

        /// <summary> 状態に合わせた表示文字列を設定する </summary>
        private void SetStateText()
        {
            // 初期化中はEndInitでまとめて設定する
            if (pbInitializing)
            {
                return;
            }

            // Example: CustomOnText "Run", CustomOffText empty and IsOnOffButton false; after
            // unchecking, text is empty and Text keeps "Run".
            string text = base.Checked ? psCustomOnText : psCustomOffText;
            if (string.IsNullOrEmpty(text) && pbIsOnOffButton)
            {
                text = base.Checked ? "ON" : "OFF";
            }
            // An empty result leaves Text as it was instead of blanking it.
            if (!string.IsNullOrEmpty(text))
            {
                this.Text = text;
            }
        }

        #region ISupportInitialize
        public void BeginInit()
        {
            pbInitializing = true;
        }

        public void EndInit()
        {
            pbInitializing = false;
            // Applies the on-state CheckState that OnCheckedChanged skipped during initialization.
            if (base.Checked)
            {
                base.CheckState = poCheckStateType;
            }
            SetStateText();
        }
        #endregion
    }
}
