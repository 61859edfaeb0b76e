/*
 * Represents one row of a settings list: a left-hand label plus two drop-down lists, Category and
 * Function, which InitializeComponent creates and lays out. When the user commits a selection in
 * either list, this control raises its own CategorySelectedIndexChanged or
 * FunctionSelectedIndexChanged event with the control itself as sender, so a host reads the chosen
 * values through the public Category and Function fields. RowHeaderText and RowHeaderTextAlignment
 * pass straight through to the label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MisaRo
{
    public partial class KeyFuncCtrl : UserControl
    {
        /// <summary>
        /// カテゴリが変更された時に発生するイベント用EventHandler
        /// </summary>
        private EventHandler poCategorySelectIndexChangedEventHander = null;
        /// <summary>
        /// ファンクションが変更された時に発生するイベント用EventHandler
        /// </summary>
        private EventHandler poFunctionSelectIndexChangedEventHander = null;

        /// <summary>
        /// 行ヘッダに代入する値
        /// </summary>
        private string pstrRowHeaderText = string.Empty;

        #region プロパティ
		
		/// <summary>
		/// 行ヘッダに文字列を設定する 
		/// </summary>
		[Description("行ヘッダに文字列を設定します")]
		public string RowHeaderText
		{
			// Returns the stored string, not the label's text, so before the first set it is empty
			// even though the label shows the text assigned in InitializeComponent.
			get
			{
				return pstrRowHeaderText;
			}
			set
			{
				pstrRowHeaderText = value;
				lblKeyName.Text = pstrRowHeaderText;
			}
		}

		/// <summary>
		/// 行ヘッダ文字列の表示位置を設定する。
		/// </summary>
		[Description("行ヘッダ文字列の表示位置を設定します")]
		public ContentAlignment RowHeaderTextAlignment
		{
			get
			{
				return lblKeyName.TextAlign;
			}
			set
			{
				lblKeyName.TextAlign = value;
			}
		}
        #endregion プロパティ

        #region コンストラクタ
        /// <summary>
        /// 初期化されたインスタンスを作成。
        /// </summary>
        public KeyFuncCtrl()
		{
			InitializeComponent();
		}
		#endregion

        #region 公開イベント
        /// <summary>
        /// カテゴリが変更された時に発生する。
        /// </summary>
        public event EventHandler CategorySelectedIndexChanged
        {
            add
            {
                // Subscribers are held in a private delegate field rather than the base event
                // list; adding the same handler twice makes it run twice per change.
                poCategorySelectIndexChangedEventHander += value;
            }
            remove
            {
                poCategorySelectIndexChangedEventHander -= value;
            }
        }
        /// <summary>
        /// ファンクションが変更された時に発生する。
        /// </summary>
        public event EventHandler FunctionSelectedIndexChanged
        {
            add
            {
                poFunctionSelectIndexChangedEventHander += value;
            }
            remove
            {
                poFunctionSelectIndexChangedEventHander -= value;
            }
        }

        /// <summary>
        /// カテゴリ変更イベント
        /// </summary>
        private void NotifyCategorySelectedIndexChanged(EventArgs e)
        {
            // With no subscribers the field is null, and this check prevents a
            // NullReferenceException; the sender passed is this control, not the combo box that
            // changed.
            if (this.poCategorySelectIndexChangedEventHander != null)
                this.poCategorySelectIndexChangedEventHander(this, e);
        }
        /// <summary>
        /// ファンクション変更イベント
        /// </summary>
        private void NotifyFunctionSelectedIndexChanged(EventArgs e)
        {
            if (this.poFunctionSelectIndexChangedEventHander != null)
                this.poFunctionSelectIndexChangedEventHander(this, e);
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// カテゴリーが変更された
        /// </summary>
        private void Category_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for user changes, so setting
            // Category.SelectedIndex from code raises no CategorySelectedIndexChanged; the
            // incoming arguments are replaced with EventArgs.Empty.
            NotifyCategorySelectedIndexChanged(EventArgs.Empty);
        }
        /// <summary>
        /// Function が変更された
        /// </summary>
        private void Function_SelectionChangeCommitted(object sender, EventArgs e)
        {
            NotifyFunctionSelectedIndexChanged(EventArgs.Empty);
        }
        #endregion
    }
}
