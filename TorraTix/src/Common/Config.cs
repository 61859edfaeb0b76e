/*
 * Reads background colours from the application settings as HTML colour strings, falling back to
 * the shared default colour when parsing gives an empty colour or fails. The combo box colour is
 * resolved once, when the type is initialised.
 */
using System.Drawing;
using System.Configuration;

namespace TorraTix.Common
{
	/// <summary>
	/// アプリ設定クラス
	/// </summary>
	public class Config
	{
		private Config() { }

		/// <summary>アプリ設定キー名クラス</summary>
		public class ConfigKey
		{
			/// <summary>ConfigのBackColor(ComboBox)</summary>
			public const string BACK_COLOR_CBOBOX = "BackColorCboBox";
			/// <summary>ConfigのBackColor(TextBox)</summary>
			public const string BACK_COLOR_TXTBOX = "BackColorTxtBox";
			/// <summary>ConfigのBackColor(CheckBox)</summary>
			public const string BACK_COLOR_CHKBOX = "BackColorChkBox";
		}

		/// <summary>デフォルトの背景色</summary>
		private static readonly Color DEFAULT_BACK_COLOR = Const.BACKGROUND_COLOR;

		/// <summary>コンボボックスの背景色</summary>
		public static readonly Color BackColor_ComboBox = GetColor(ConfigKey.BACK_COLOR_CBOBOX);

		/// <summary>設定値から色を取得する</summary>
		/// <param name="key">キー</param>
		/// <returns>色</returns>
		private static Color GetColor(string key)
		{
			// Static fields initialise in textual order, so DEFAULT_BACK_COLOR must stay declared
			// above BackColor_ComboBox, or this line would read an empty colour.
			Color color = DEFAULT_BACK_COLOR;
			try
			{
				Color parsed = ColorTranslator.FromHtml(ConfigurationManager.AppSettings[key]);
				if (!parsed.IsEmpty) color = parsed;
			}
			catch (System.Exception e)
			{
				LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence
					, "背景色設定値の取得に失敗。キー⇒ " + key + e.ToString());
			}
			return color;
		}
	}
}
