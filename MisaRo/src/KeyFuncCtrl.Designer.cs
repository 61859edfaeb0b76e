namespace MisaRo
{
	public partial class KeyFuncCtrl
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        #region Dispose
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region コンポーネント デザイナで生成されたコード
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.Function = new System.Windows.Forms.ComboBox();
			this.Category = new System.Windows.Forms.ComboBox();
			this.lblKeyName = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Function
			// 
			this.Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Function.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Function.FormattingEnabled = true;
            this.Function.Location = new System.Drawing.Point(203, 0);
            this.Function.Name = "Function";
            this.Function.Size = new System.Drawing.Size(121, 23);
			this.Function.TabIndex = 5;
			this.Function.SelectionChangeCommitted += new System.EventHandler(this.Function_SelectionChangeCommitted);
			// 
			// Category
			// 
			this.Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Category.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Category.FormattingEnabled = true;
            this.Category.Location = new System.Drawing.Point(76, 0);
            this.Category.Name = "Category";
            this.Category.Size = new System.Drawing.Size(121, 23);
			this.Category.TabIndex = 4;
            this.Category.SelectionChangeCommitted += new System.EventHandler(this.Category_SelectionChangeCommitted);
			// 
			// lblKeyName
			// 
			this.lblKeyName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeyName.Location = new System.Drawing.Point(3, 2);
			this.lblKeyName.Name = "lblKeyName";
			this.lblKeyName.Size = new System.Drawing.Size(67, 19);
			this.lblKeyName.TabIndex = 3;
			this.lblKeyName.Text = "Page Down";
			this.lblKeyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// KeyFuncCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.Function);
			this.Controls.Add(this.Category);
			this.Controls.Add(this.lblKeyName);
			this.Name = "KeyFuncCtrl";
            this.Size = new System.Drawing.Size(346, 23);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// 選択したカテゴリの キーコンフィグ項目を取得する
		/// </summary>
		public System.Windows.Forms.ComboBox Function;

		/// <summary>
		/// カテゴリ項目を取得する
		/// </summary>
		public System.Windows.Forms.ComboBox Category;

		/// <summary>
		/// 左側の表示テキストラベル
		/// </summary>
		private System.Windows.Forms.Label lblKeyName;
	}
}
