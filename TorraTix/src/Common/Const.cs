/*
 * Holds app-wide constants: number formats, index offsets, message bit flags, display-name lists
 * and the enums that index them. MSG_* values are single bits combined with OR, so
 * MSG_XY_STAGE_POS is 0x0001 | 0x0004 = 0x0005, and Const.Message re-exposes them as int. Static
 * fields initialize in textual order, so DisplayPatternList and ShutterList must stay above the
 * dictionaries built from them. DisplayPatternDataList pads indices 0 and 10 with empty strings so
 * that its index equals a DisplayPattern value; PATTERN_11 (0x0B) reads "Pattern 10" there and
 * maps to DisplayPatternList[9] in DisplayPatternDict.
 */
#pragma warning disable 1591
namespace TorraTix.Common
{
	using System.Collections.Generic;
	using System.Drawing;

	/// <summary>
	/// アプリ固有の定数
	/// </summary>
	public class Const
	{
		#region ---<< Const >>---
		/// <summary>パーセント</summary>
		public const string FORMAT_PERSENT = "{0:0.0}%";
		/// <summary>倍率</summary>
		public const string FORMAT_SCALE = "{0:0.0}x";
		/// <summary>単位付きストップ</summary>
		public const string FORMAT_STOP_WITH_UNIT = "{0:0.0}mm";
		/// <summary>アドレス単位付きストップ</summary>
		public const string FORMAT_ADDRESS_WITH_UNIT = "{0:0.000}um";
		/// <summary>アドレス</summary>
		public const string FORMAT_ADDRESS_INT = "{0}";
		/// <summary>アドレス</summary>
		public const string FORMAT_ADDRESS_FLOAT = "{0:0.0}";
		/// <summary>インデックス付きフォマット</summary>
		public const string FORMAT_WITH_INDEX = "{0}：{1}";
		#endregion

		/// <summary>ボタン最大登録数</summary>
		public const int OPT_DATA_COUNT = 10;
		/// <summary>簡易ユニット製品コード_レボルバ用</summary>
		public const int CUSTOM_NOSEPIECE_NO = 500;
		/// <summary>簡易ユニット製品コード_レボルバ以外</summary>
		public const int CUSTOM_NO = 300;

		/// <summary>ログ（イベントログ）タイトル</summary>
		public const string CAPTION_EVENT_LOG = "Event Log";

		/// <summary>トグル対象の名称</summary>
		public const string TOGGLE_TARGET_NAME = "Objective";

		/// <summary>レボルバ戻し無し</summary>
		public const string NOT_MOVE = "Not Move";

		#region ---<< ErrMsg 関連 >>---
		/// <summary>Escapeのボタンタイトル文字列</summary>
		public const string CAPTION_ESCAPE = "Escape";

		/// <summary>リフォーカスのボタンタイトル文字列</summary>
		public const string CAPTION_REFOCUS = "ReFocus";

		/// <summary>Returnのボタンタイトル文字列</summary>
		public const string CAPTION_RETUREN = "Return";

		/// <summary>Resetのボタンタイトル文字列</summary>
		public const string CAPTION_RESET = "Reset";

		/// <summary>0Resetのボタンタイトル文字列</summary>
		public const string CAPTION_ZERO_RESET = "0 Reset";
		#endregion

		/// <summary>CheckBoxの開始番号</summary>
		public const int CHK_BOX_START_INDEX = 0;

		/// <summary>RadioButtonの開始番号</summary>
		public const int RDO_BTN_START_INDEX = 30;

		/// <summary>Buttonの開始番号</summary>
		public const int BTN_START_INDEX = 50;

		// 基本顕微鏡装置 AE2C1
		#region ---<< SwitchKind [E2C1] >>---
		/// <summary>スイッチの前スイッチ</summary>
		public const string PREFIX_SW = "SW";
		/// <summary>スイッチのCwCcw</summary>
		public const string PREFIX_CWCCW = "CW/CCW_";
		/// <summary>CwCcwの（A）</summary>
		public const string CWCCW_A = "(A)";
		/// <summary>CwCcwの（B）</summary>
		public const string CWCCW_B = "(B)";
		/// <summary>スイッチのフロントスイッチ</summary>
		public const string PREFIX_FRONT_SW = "FrontSW_";
		/// <summary>スイッチ設定画面のDatagridのHeight補正用</summary>
		public const int OFFSET_DATAGRID_HEIGHT = 3;
		#endregion

		/// <summary>標準のズーム値を表現</summary>
		public const double DEFAULT_ZOOM_VALUE = 1.0;

		/// <summary>共焦点名</summary>
		public const string CONFOCAL_NAME = "OPEN";

		/// <summary>共焦点GreenのBARRIER</summary>
		public const string CONFOCAL_FILTER = "--------";

		/// <summary>共焦点正面キューブ番号</summary>
		public const int CONFOCAL_CODE = 99;

		/// <summary>マルチバンドの開始キューブ番号</summary>
		public const int MULTI_BAND_START_CODE = 30;

		/// <summary>マルチバンドの最大キューブ番号</summary>
		public const int MULTI_BAND_END_CODE = 34;

		#region ---<< Button >>---
		/// <summary>選択押下時Rボタン色</summary>
		public const int BUTTON_SELECT_R = 101;
		/// <summary>選択押下時Gボタン色</summary>
		public const int BUTTON_SELECT_G = 117;
		/// <summary>選択押下時Bボタン色</summary>
		public const int BUTTON_SELECT_B = 173;

		/// <summary>通常押下時Rボタン色</summary>
		public const int BUTTON_NORMAL_R = 31;
		/// <summary>通常押下時Gボタン色</summary>
		public const int BUTTON_NORMAL_G = 40;
		/// <summary>通常押下時Bボタン色</summary>
		public const int BUTTON_NORMAL_B = 71;

		/// <summary>設定時Rボタン色</summary>
		public const int BUTTON_SET_R = 0;
		/// <summary>設定時Gボタン色</summary>
		public const int BUTTON_SET_G = 139;
		/// <summary>設定時Bボタン色</summary>
		public const int BUTTON_SET_B = 139;
		#endregion

		#region  ---<< NPAD Message >>---
		/// <summary>X軸ステージポジション</summary>
		public const short MSG_X_STAGE_POS = 0x0001;
		/// <summary>X軸ステージエスケープ</summary>
		public const short MSG_X_STAGE_ESCAPE = 0x0002;
		/// <summary>Y軸ステージポジション</summary>
		public const short MSG_Y_STAGE_POS = 0x0004;
		/// <summary>Y軸ステージエスケープ</summary>
		public const short MSG_Y_STAGE_ESCAPE = 0x0008;
		/// <summary>XY軸ステージポジション</summary>
		public const short MSG_XY_STAGE_POS = MSG_X_STAGE_POS | MSG_Y_STAGE_POS;
		/// <summary>Z軸ステージポジション</summary>
		public const short MSG_Z_STAGE_POS = 0x0010;
		/// <summary>Z軸ステージエスケープ</summary>
		public const short MSG_Z_STAGE_ESCAPE = 0x0020;
		/// <summary>レボルバポジション</summary>
		public const short MSG_NOSEPIECE_POS = 0x0100;
		/// <summary>レボルバ正転中</summary>
		public const short MSG_NOSEPIECE_POS_CW = 0x0200;
		/// <summary>レボルバ逆転中</summary>
		public const short MSG_NOSEPIECE_POS_CCW = 0x0400;
		/// <summary>本体モードポジション</summary>
		public const short MSG_MODE_POS = 0x1000;
		#endregion

		/// <summary>バックグラウンド処理のメッセージID</summary>
		public static class Message
		{
			/// <summary>X軸ステージポジション</summary>
			public const int XStagePosition = MSG_X_STAGE_POS;
			/// <summary>X軸ステージエスケープ</summary>
			public const int XStageEscape = MSG_X_STAGE_ESCAPE;
			/// <summary>Y軸ステージポジション</summary>
			public const int YStagePosition = MSG_Y_STAGE_POS;
			/// <summary>XY軸ステージポジション</summary>
			public const int XYStagePosition = MSG_XY_STAGE_POS;
			/// <summary>Z軸ステージポジション</summary>
			public const int ZStagePosition = MSG_Z_STAGE_POS;
			/// <summary>Z軸ステージエスケープ</summary>
			public const int ZStageEscape = MSG_Z_STAGE_ESCAPE;
			/// <summary>レボルバポジション</summary>
			public const int OBJ_POS = MSG_NOSEPIECE_POS;
			/// <summary>レボルバ正転</summary>
			public const int OBJ_TO_LOWER = MSG_NOSEPIECE_POS_CW;
			/// <summary>レボルバ逆転</summary>
			public const int OBJ_TO_UPPER = MSG_NOSEPIECE_POS_CCW;
			/// <summary>モードインターロック実行</summary>
			public const int INTERLOCK = MSG_MODE_POS;
		}

		/// <summary>カスタム領域に置く対物レンズ名</summary>
		public static readonly List<string> NeedCustom = new List<string>
		{
			"Plan Fluor 60x Water",
		};

		/// <summary>背景色</summary>
		public static Color BACKGROUND_COLOR = Color.FromArgb(1, 0, 33);

		/// <summary>機能のデバイスコード</summary>
		public enum DeviceCode
		{
			/// <summary>CPU1</summary>
			CPU1 = 0x01,
			/// <summary>CPU2</summary>
			CPU2 = 0x02,
			/// <summary>FPGA</summary>
			FPGA1 = 0x11,
			/// <summary>FPGA2</summary>
			FPGA2 = 0x12,
			/// <summary>SDK</summary>
			SDK = 0x31
		}

		/// <summary>表示パターン</summary>
		public enum DisplayPattern
		{
			/// <summary>パターン1</summary>
			PATTERN_1 = 0x01,
			/// <summary>パターン2</summary>
			PATTERN_2 = 0x02,
			/// <summary>パターン3</summary>
			PATTERN_3 = 0x03,
			/// <summary>パターン4</summary>
			PATTERN_4 = 0x04,
			/// <summary>パターン5</summary>
			PATTERN_5 = 0x05,
			/// <summary>パターン6</summary>
			PATTERN_6 = 0x06,
			/// <summary>パターン7</summary>
			PATTERN_7 = 0x07,
			/// <summary>パターン8</summary>
			PATTERN_8 = 0x08,
			/// <summary>パターン9</summary>
			PATTERN_9 = 0x09,
			/// <summary>パターン10</summary>
			PATTERN_11 = 0x0B,
		}

		/// <summary>回転制限のリスト</summary>
		public static readonly List<string> RotationName = new List<string>
		{
			"Not Limited",
			"Limited"
		};

		/// <summary>安全スイッチ</summary>
		public static readonly List<string> SafetyName = new List<string>
		{
			"10mm",
			"Software Limit",
			"5mm"
		};

		/// <summary>IARSのNDフィルタ名称</summary>
		public static readonly List<string> INTSQuantity = new List<string>
		{
			"ND1 ",
			"ND2 ",
			"ND4 ",
			"ND8 ",
			"ND16",
			"ND32",
		};

		/// <summary>ポイント目合わせのポイント設定</summary>
		public static readonly List<string> ToggleSetItemList = new List<string>
		{
			"Address 1",
			"Address 2",
			"Address 3",
			"Address 4",
			"Address 5",
			"Address 6",
			"Address 7",
		};

		/// <summary>操作パッドの接眼レンズ（直視・TV切替）</summary>
		public static readonly List<string> DisplayPatternList = new List<string>
		{
			"Pattern 1",
			"Pattern 2",
			"Pattern 3",
			"Pattern 4",
			"Pattern 5",
			"Pattern 6",
			"Pattern 7",
			"Pattern 8",
			"Pattern 9",
			"Pattern 10",
		};

		/// <summary>接眼レンズパターンの多言語対応用ITEM Source    </summary>
		public static readonly List<string> DisplayPatternDataList = new List<string>
		{
			"",
			"Pattern 1",
			"Pattern 2",
			"Pattern 3",
			"Pattern 4",
			"Pattern 5",
			"Pattern 6",
			"Pattern 7",
			"Pattern 8",
			"Pattern 9",
			"",
			"Pattern 10",
		};

		/// <summary>操作パッドの接眼レンズ（直視・TV切替）</summary>
		public static readonly Dictionary<Const.DisplayPattern, string> DisplayPatternDict
			= new Dictionary<Const.DisplayPattern, string>
			{
				{ Const.DisplayPattern.PATTERN_1, DisplayPatternList[0] },
				{ Const.DisplayPattern.PATTERN_2, DisplayPatternList[1] },
				{ Const.DisplayPattern.PATTERN_3, DisplayPatternList[2] },
				{ Const.DisplayPattern.PATTERN_4, DisplayPatternList[3] },
				{ Const.DisplayPattern.PATTERN_5, DisplayPatternList[4] },
				{ Const.DisplayPattern.PATTERN_6, DisplayPatternList[5] },
				{ Const.DisplayPattern.PATTERN_7, DisplayPatternList[6] },
				{ Const.DisplayPattern.PATTERN_8, DisplayPatternList[7] },
				{ Const.DisplayPattern.PATTERN_9, DisplayPatternList[8] },
				{ Const.DisplayPattern.PATTERN_11, DisplayPatternList[9] },
			};

		#region ---<< エルゴ >>---
		/// <summary>表示状態リスト</summary>
		public static readonly List<string> DisplayList = new List<string>
		{
			"Bright",
			"Dark  ",
			"OFF   ",
		};

		/// <summary>
		/// The values 0x01 and 0x03 line up with Bright and OFF at indices 0 and 2 of DisplayList,
		/// counting from one.
		/// </summary>
		private enum ErgoLED
		{
			/// <summary>
			/// Dark has no member here, although DisplayList names it between Bright and OFF.
			/// </summary>
			Bright = 0x01,
			/// <summary>
			/// Leaves 0x02 free between Bright and OFF.
			/// </summary>
			OFF = 0x03,
		}
		#endregion

		#region ---<< レボルバインターロック >>---
		/// <summary>位相差選択時のインターロックリスト</summary>
		public static readonly List<string> NosepieceInterlockAS = new List<string>
		{
			"75%",
			"Intelligent",
			"Open",
			"Close"
		};

		/// <summary>明視野時のインターロックリスト</summary>
		public static readonly List<string> NosepieceInterlockFS = new List<string>
		{
			"100%",
			"Intelligent",
			"Open",
			"Close"
		};

		/// <summary>DICフィルタ切替選択時のインターロックリスト</summary>
		public static readonly List<string> NosepieceInterlockND = new List<string>
		{
			"Normal",
			"Intelligent",
		};

		/// <summary>蛍光フィルタ切替選択時のインターロックリスト</summary>
		public static readonly List<string> NosepieceInterlockCon = new List<string>
		{
			 "Address 1",
			 "Address 2",
			 "Address 3",
			 "Address 4",
			 "Address 5",
			 "Address 6",
			 "Address 7"
		};

		#endregion

		#region ---<< ユーザー設定（移動中） >>---
		/// <summary>出力先のリスト</summary>
		public static readonly List<string> OutputPathList = new List<string>
		{
			"----",
			"DSC",
			"DSC2",
			"USB",
		};

		/// <summary>電動 </summary>
		public static readonly List<string> OutputPathListForNiE = new List<string>
		{
			"----",
			"DSC1",
			"DSC2",
			"USB",
		};

		/// <summary>NiU用の出力先リスト</summary>
		public static readonly List<string> OutputPathListForNiU = new List<string>
		{
			"----",
			"DSC",
			"USB",
		};

		/// <summary>Ci用の出力先リスト</summary>
		public static readonly List<string> OutputPathListForCi = new List<string>
		{
			"----",
			"DSC",
			"USB",
		};
		#endregion

		/// <summary>シャッターリスト</summary>
		public static readonly List<string> ShutterList = new List<string>
		{
			"EPI",
			"DIA",
			"AUX",
		};

		/// <summary>シャッターDictionary</summary>
		public static Dictionary<string, int> ShutterDict = new Dictionary<string, int>
		{
			{ "", 0 },
			{ ShutterList[0], 1 },
			{ ShutterList[1], 2 },
			{ ShutterList[2], 3 }
		};

		#region ---<< デバイス選択（コンポーネント選択）>>---
		/// <summary>デバイスリスト</summary>
		public static readonly List<string> DeviceList = new List<string>
		{
			"-----",
			"Bellerio",
			"Andor",
		};

		/// <summary>NiEのデバイスポジションリスト</summary>
		public static readonly List<string> NiDevicePosList = new List<string>
		{
			"-----",
			"Front",
			"Left",
			"Right",
			"Rear",
			"",
			"",
			"",
			"",
			"AUX",
		};

		/// <summary>NiEDispで使うNiEのデバイスポジションリスト</summary>
		public static readonly List<string> NiDispDevicePosList = new List<string>
		{
			"-----",
			"Front",
			"Left",
			"Right",
			"AUX",
		};

		/// <summary>NiEDispで使うCiEのデバイスポジションリスト</summary>
		public static readonly List<string> CiDispDevicePosList = new List<string>
		{
			"-----",
			"Front",
			"Rear",
			"AUX",
		};

		/// <summary>速度切替のリスト</summary>
		public static readonly List<string> SpeedList = new List<string>
		{
			"Coarse",
			"Fine  ",
			"ExFine",
		};

		/// <summary>速度切替（High/Low）のリスト</summary>
		public static readonly List<string> FLSpeedList = new List<string>
		{
			"High",
			"Low ",
		};
		#endregion

		#region ---<< ボタン設定 >>---
		/// <summary>ボタン設定のトグル状態</summary>
		public enum SideButtonType
		{
			/// <summary>未選択</summary>
			None = -1,
			/// <summary>接続</summary>
			Connection = 0,
			/// <summary>設定</summary>
			Setting = 1,
			/// <summary>情報</summary>
			Information = 2,
			/// <summary>観察法</summary>
			ObservationMethod = 3,
			/// <summary>カスタム観察</summary>
			CustomObservation = 4
		}
		#endregion

		#region ---<< 速度切替 >>---
		/// <summary>速度切替用状態</summary>
		public enum SpeedType
		{
			/// <summary>COARSE</summary>
			Coarse,
			/// <summary>FINE</summary>
			Fine,
			/// <summary>EXFINE</summary>
			ExFine,
		}
		#endregion

		#region ---<< スイッチ設定_Grid >>---
		/// <summary>スイッチ設定に表示される。列</summary>
		public enum SwitchColumnKind
		{
			/// <summary>SW_ID</summary>
			SwitchID = 0,
			/// <summary>カテゴリ</summary>
			Category = 1,
			/// <summary>機能</summary>
			Function = 2,
			/// <summary>スイッチタイプ</summary>
			SwitchType = 3,
			/// <summary>有効</summary>
			Enabled = 4
		}

		/// <summary>スイッチタイプ</summary>
		public enum SwitchType
		{
			/// <summary>CWCCW</summary>
			CWCCW = 0,
			/// <summary>SW</summary>
			SW = 1,
			/// <summary>FrontSW</summary>
			FrontSW = 2,
		}
		#endregion

		#region ---<< ズームノブ >>---
		/// <summary>ズームノブ状態</summary>
		private enum ZKnobStatus
		{
			/// <summary>
			/// The values act as bit flags: bit 0 is Ni and bit 1 is Ergo, so BothEnable 3 equals 1
			/// | 2.
			/// </summary>
			Disable = 0,
			/// <summary>
			/// Value 1, bit 0.
			/// </summary>
			NiEnable = 1,
			/// <summary>
			/// Value 2, bit 1.
			/// </summary>
			ErgoEnable = 2,
			/// <summary>
			/// Equal to NiEnable | ErgoEnable.
			/// </summary>
			BothEnable = 3,
		}
		#endregion

		#region ---<< シャッター系 >>---
		/// <summary>シャッター状態</summary>
		public enum ShutterStatus
		{
			/// <summary>Close</summary>
			Close = 0,
			/// <summary>Open</summary>
			Open,
		}

		/// <summary>シャッター状態名称</summary>
		public static readonly List<string> ShutterStateNameList = new List<string>
		{
			"Close",
			"Open ",
		};

		/// <summary>ランプ状態</summary>
		public enum LampStatus
		{
			/// <summary>OFF</summary>
			OFF = 0,
			/// <summary>ON</summary>
			ON,
		}

		/// <summary>ON/OFF名称</summary>
		public static readonly List<string> OnOffNameList = new List<string>
		{
			"OFF",
			"ON ",
		};
		#endregion

		#region ---<< キー機能の対象カテゴリ >>---
		/// <summary>
		/// カテゴリID（KeyFuncMgr.TargetDeviceList の位置）
		/// </summary>
		public enum ObserveTargetCategoIdItem
		{
			/// <summary>
			/// NULL is 0 in all four category enums, so a default-initialized field of any of these
			/// types reads as NULL.
			/// </summary>
			NULL,
			/// <summary>
			/// Implicit value 1; no member has an explicit value, so inserting or removing one
			/// shifts every later value and the list position it stands for.
			/// </summary>
			FOCUS_CATEGO_ID,
			/// <summary>
			/// Value 2; focus and stage have no member in the three shorter enums.
			/// </summary>
			STAGE_CATEGO_ID,
			/// <summary>
			/// Value 3 here but 1 in the three shorter enums, so converting between these enums
			/// must go by name, not by casting the integer.
			/// </summary>
			PATH_CATEGO_ID,
			/// <summary>
			/// Value 4 here, 2 in each of the other enums.
			/// </summary>
			DIA_LAMP_CATEGO_ID,
			/// <summary>
			/// Value 5; 3 in both ObserveTargetCategoIdItemForNiU and
			/// ObserveTargetCategoIdItemForCiE.
			/// </summary>
			OBJECTIVE_CATEGO_ID,
			/// <summary>
			/// Value 6; shared only with ObserveTargetCategoIdItemForCiE, where it is 4.
			/// </summary>
			CONDENSER_CATEGO_ID,
			/// <summary>
			/// Value 7; ObserveTargetCategoIdItemForNiU has it at 4.
			/// </summary>
			FILTER_TORRET,
			/// <summary>
			/// Value 8, directly after FILTER_TORRET both here and in
			/// ObserveTargetCategoIdItemForNiU, where it is 5.
			/// </summary>
			FL_SHUTTER_CATEGO_ID,
			/// <summary>
			/// Value 9; present only in this enum.
			/// </summary>
			FILTER_TORRET2,
			/// <summary>
			/// Value 10; present only in this enum.
			/// </summary>
			FL2_SHTTER_CATEGO_ID,
			/// <summary>
			/// Value 11; the two wheel members exist only in this enum.
			/// </summary>
			EX_WHEEL_CATEGO_ID,
			/// <summary>
			/// Value 12.
			/// </summary>
			BA_WHEEL_CATEGO_ID,
			/// <summary>
			/// Value 13 here, 6 in ObserveTargetCategoIdItemForNiU.
			/// </summary>
			DIA_SHUTTER_CATEGO_ID,
			/// <summary>
			/// Value 14 here, 7 in ObserveTargetCategoIdItemForNiU.
			/// </summary>
			EPI_SHUTTER_CATEGO_ID,
			/// <summary>
			/// Value 15 here, 8 in ObserveTargetCategoIdItemForNiU.
			/// </summary>
			EPI_SHUTTER_ALL_CATEGO_ID,
			/// <summary>
			/// Value 16; ObserveTargetCategoIdItemForNiU has it at 9.
			/// </summary>
			INTSL_SHUTTER_CATEGO_ID,
			/// <summary>
			/// Value 17; ObserveTargetCategoIdItemForNiU has it at 10.
			/// </summary>
			INTSL_CATEGO_ID,
			/// <summary>
			/// Value 18; AS, FS and ND occur only in this enum.
			/// </summary>
			AS_CATEGO_ID,
			/// <summary>
			/// Value 19.
			/// </summary>
			FS_CATEGO_ID,
			/// <summary>
			/// Value 20.
			/// </summary>
			ND_CATEGO_ID,
			/// <summary>
			/// Value 21 here and 11 in ObserveTargetCategoIdItemForNiU, where it is the last
			/// member.
			/// </summary>
			RECALL_CATEGO_ID,
			/// <summary>
			/// Value 22, the last of 23 values numbered 0 through 22, so indexing by ZOOM_CATEGO_ID
			/// reads position 22.
			/// </summary>
			ZOOM_CATEGO_ID,
		}

		/// <summary>
		/// Ni-U用カテゴリID（KeyFuncMgr.TargetDeviceListForNiU の位置）
		/// </summary>
		public enum ObserveTargetCategoIdItemForNiU
		{
			/// <summary>
			/// Value 0, as in the full enum; the members below keep the full enum's relative order
			/// but leave out the categories this enum lacks.
			/// </summary>
			NULL,
			/// <summary>
			/// Value 1; casting this member to ObserveTargetCategoIdItem gives FOCUS_CATEGO_ID,
			/// because both are 1.
			/// </summary>
			PATH_CATEGO_ID,
			/// <summary>
			/// Value 2, matching the other two shorter enums.
			/// </summary>
			DIA_LAMP_CATEGO_ID,
			/// <summary>
			/// Value 3, followed directly by FILTER_TORRET because this enum has no condenser
			/// member.
			/// </summary>
			OBJECTIVE_CATEGO_ID,
			/// <summary>
			/// Value 4; cast to the full enum, 4 would read as DIA_LAMP_CATEGO_ID.
			/// </summary>
			FILTER_TORRET,
			/// <summary>
			/// Value 5.
			/// </summary>
			FL_SHUTTER_CATEGO_ID,
			/// <summary>
			/// Value 6; the full enum's second turret, second fluorescence shutter and wheel
			/// members are skipped before it.
			/// </summary>
			DIA_SHUTTER_CATEGO_ID,
			/// <summary>
			/// Value 7.
			/// </summary>
			EPI_SHUTTER_CATEGO_ID,
			/// <summary>
			/// Value 8.
			/// </summary>
			EPI_SHUTTER_ALL_CATEGO_ID,
			/// <summary>
			/// Value 9.
			/// </summary>
			INTSL_SHUTTER_CATEGO_ID,
			/// <summary>
			/// Value 10.
			/// </summary>
			INTSL_CATEGO_ID,
			/// <summary>
			/// Value 11, the last of 12 members; the full enum's zoom, AS, FS and ND members are
			/// absent.
			/// </summary>
			RECALL_CATEGO_ID,
		}

		/// <summary>
		/// Ci-E用カテゴリID（KeyFuncMgr.TargetDeviceListForCiE の位置）
		/// </summary>
		public enum ObserveTargetCategoIdItemForCiE
		{
			/// <summary>
			/// Value 0; the four real members below are the full enum's positions 3 to 6 in the
			/// same order, each shifted down by 2.
			/// </summary>
			NULL,
			/// <summary>
			/// Value 1, the full enum's 3 minus 2.
			/// </summary>
			PATH_CATEGO_ID,
			/// <summary>
			/// Value 2.
			/// </summary>
			DIA_LAMP_CATEGO_ID,
			/// <summary>
			/// Value 3, the same as OBJECTIVE_CATEGO_ID in ObserveTargetCategoIdItemForNiU.
			/// </summary>
			OBJECTIVE_CATEGO_ID,
			/// <summary>
			/// Value 4 is CONDENSER_CATEGO_ID here but FILTER_TORRET in
			/// ObserveTargetCategoIdItemForNiU, so the same integer names different categories
			/// across these enums.
			/// </summary>
			CONDENSER_CATEGO_ID,
		}

		/// <summary>
		/// Ci-L plus用カテゴリID（KeyFuncMgr.TargetDeviceListForCiLplus の位置）
		/// </summary>
		public enum ObserveTargetCategoIdItemForCiLplus
		{
			/// <summary>
			/// Value 0; this is the smallest set, with only two real categories.
			/// </summary>
			NULL,
			/// <summary>
			/// Value 1, matching both ObserveTargetCategoIdItemForNiU and
			/// ObserveTargetCategoIdItemForCiE.
			/// </summary>
			PATH_CATEGO_ID,
			/// <summary>
			/// Value 2, also matching those enums; any value above 2 has no named member in this
			/// enum.
			/// </summary>
			DIA_LAMP_CATEGO_ID,
		}
		#endregion

		#region ---<< 基本顕微鏡装置 AE2C1 >>---
		/// <summary>光路スライダ名称リスト </summary>
		public enum LightPath
		{
			/// <summary>直視光路⼝</summary>
			Front = 0x01,
			/// <summary>双眼光路⼝</summary>
			Bino,
			/// <summary>背⾯光路⼝</summary>
			Rear,
		}

		/// <summary>光路スライダ名称リスト </summary>
		public static readonly List<string> ToggleTypes = new List<string>
		{
			 "Disable",
			 "Pattern1",
			 "Pattern2",
		};
		#endregion
	}
}
