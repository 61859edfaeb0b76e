/*
 * Drives an XY stage from a form. A click on the StageCtrl drawing or the Move button picks a
 * target, sets the XY speed from the speed combo box and passes an XYStagePosition message through
 * delegate_SetbgWorker; the Escape toggle sends an XStageEscape message the same way. Position and
 * escape changes from the hardware come back through AccessoryPropertyChanged, which refreshes the
 * position boxes and the stage marker. A 20-row memory list binds to stageDataSrouce, matches
 * stageXY's marker slots by row index, and is copied into the Settings.Default
 * PositionXList/PositionYList strings after every change. Four range boxes narrow the drawn range
 * within the cached physical limits. The static moving flag makes stage clicks and escape toggles
 * do nothing while a move or escape runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MisaRo;

using TorraTix.Common;
using TorraTix.Properties;
using TorraTix.Wrapper;

namespace TorraTix
{

	/// <summary>
	/// フォーム：ステージ動作
	/// </summary>
	public partial class frmXYStage : frmChildBase
	{
		#region "Const"

		/// <summary>記憶設定数</summary>
		private const int MEMORY_COUNT = 20;
		/// <summary>DataGridView表示行数</summary>
		private const int DISP_ROW_COUNT = 8;
		/// <summary>DataGridViewの行ヘッダー幅</summary>
		private const int ROW_HEADER_WIDTH = 30;


		#endregion


		#region "private"

		/// <summary>
		/// One entry per memory row. Index i is at once the grid row, the stageXY marker slot and
		/// the position in both Settings lists, so all four must stay in step. Empty strings mark
		/// an unused slot.
		/// </summary>
		private StageMemory[] stageDataSrouce = new StageMemory[MEMORY_COUNT];

		/// <summary>物理的なレンジ上限</summary>
		private double xRangePhysUpper = XStage.Instance.RangePhysUpper;
		/// <summary>物理的なレンジ下限</summary>
		private double xRangePhysLower = XStage.Instance.RangePhysLower;
		/// <summary>物理的なレンジ上限</summary>
		private double yRangePhysUpper = YStage.Instance.RangePhysUpper;
		/// <summary>物理的なレンジ下限</summary>
		private double yRangePhysLower = YStage.Instance.RangePhysLower;

		/// <summary>
		/// スレッドで使用するパラメータ
		/// </summary>
		private int speedIndex;
		/// <summary>
		/// double.MinValue means no target has been chosen yet. OnStageClick and btnMove_Click
		/// overwrite both values before any move request, and the move code reads the target from
		/// these fields and speedIndex rather than from arguments.
		/// </summary>
		private double xValue = double.MinValue;
		private double yValue = double.MinValue;

		/// <summary>ステージ動作中フラグ</summary>
		private static bool moving;

		/// <summary>DataGridView列キー値</summary>
		private class DGV_Key
		{
			/// <summary>
			/// Must equal the designer Name of the color column, because InitControl looks cells up
			/// by this key.
			/// </summary>
			public const string clmnColor = "clmnColor";
		}

		/// <summary>ステージメモリ格納クラス</summary>
		private class StageMemory
		{
			/// <summary>x座標</summary>
			private string xPosition;
			/// <summary>y座標</summary>
			private string yPosition;

			/// <summary>x座標</summary>
			public string X
			{
				get { return xPosition; }
				set { xPosition = value; }
			}
			/// <summary>y座標</summary>
			public string Y
			{
				get { return yPosition; }
				set { yPosition = value; }
			}

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="x">x座標</param>
			/// <param name="y">y座標</param>
			public StageMemory(string x, string y)
			{
				xPosition = x;
				yPosition = y;
			}
		}

		#endregion


		#region -- Init --

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmXYStage()
		{
			// Must run first, because it creates stageXY and the other controls the following
			// lines use.
			InitializeComponent();

			// StageCtrlのイベントをフック
			stageXY.XMaximum = xRangePhysUpper;
			// With the XMaximum line, these replace the designer's fixed ±34000 and ±27000 bounds
			// with the physical limits read from the X and Y stages when the fields were
			// initialized.
			stageXY.XMinimum = xRangePhysLower;
			stageXY.YMaximum = yRangePhysUpper;
			stageXY.YMinimum = yRangePhysLower;
			// Clicks on the stage drawing go to OnStageClick, which requests the move.
			stageXY.StageClick += new MouseEventHandler(OnStageClick);


			// Every slot gets an empty entry first, because GetProfileData writes into the
			// existing objects' X and Y and does not create them. A slot with no saved value stays
			// empty.
			for (int i = 0; i < stageDataSrouce.Length; i++)
			{
				stageDataSrouce[i] = new StageMemory(string.Empty, string.Empty);
			}

			// プロファイルから記憶リストを取得
			GetProfileData();


			// コンボボックス
			cboStageSpeed.Items.AddRange(Const.SpeedList.ToArray());


		}



		/// <summary>
		/// ステージボタンクリック処理
		/// </summary>
		private void OnStageClick(object sender, MouseEventArgs e)
		{

			// Logged before any guard, so ignored clicks are recorded too.
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "MouseButton:" + e.Button.ToString() + ", X:" + e.X.ToString() + ", Y:" + e.Y.ToString());
			// Clicks are ignored while either the X or the Z stage reports being escaped.
			if (XStage.Instance.IsEscaped || ZStage.Instance.IsEscaped)
				return;
			// moving is static, so a move started from any instance of this form blocks clicks
			// here until a completion handler clears it.
			if (moving)
			{
				return;
			}
			// Only a left click moves the stage; other buttons are logged and dropped.
			if (e.Button != MouseButtons.Left)
			{
				return;
			}


			//  別スレッドでステージを動かす
			speedIndex = cboStageSpeed.SelectedIndex;
			// The target is read back from stageXY.XValue/YValue. The mouse coordinates e.X/e.Y
			// are only logged.
			xValue = stageXY.XValue;
			yValue = stageXY.YValue;

			// With no delegate attached, the request is logged as an error and nothing moves. The
			// speed is not set either, since SetXYSpeed comes after this check.
			if (this.delegate_SetbgWorker== null)
			{
				LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_SetbgWorker is null");
				return;
			}

			// Both axes get the same speed index from the combo box; for example, SelectedIndex 2
			// gives SetXYSpeed(2, 2).
			XStage.Instance.SetXYSpeed(speedIndex, speedIndex);
			delegate_SetbgWorker(new MessageParam(Const.Message.XYStagePosition, xValue, yValue));




		}

		#endregion



		#region -- Read Profile  --

		/// <summary>
		/// ハードウェアから変更された場合
		/// </summary>
		public void AccessoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Updates are skipped while the form is hidden. frmXYStage_VisibleChanged reads
			// positions and escape state again when the form is shown, so nothing missed here
			// stays stale.
			if (this.Visible)
			{
				bool positionChanged = false;
				// Only the changed axis box is rewritten, but the marker is always placed from
				// both current positions.
				if (e.PropertyName == frmMain.PropertyNames.XDRIVE_POS)
				{
					txtXPos.Text = String.Format(Const.FORMAT_ADDRESS_WITH_UNIT, XStage.Instance.Position);
					positionChanged = true;
				}
				else if (e.PropertyName == frmMain.PropertyNames.YDRIVE_POS)
				{
					txtYPos.Text = String.Format(Const.FORMAT_ADDRESS_WITH_UNIT, YStage.Instance.Position);
					positionChanged = true;
				}
				else if (e.PropertyName == frmMain.PropertyNames.XYESCAPE)
				{
					// Assigning Checked raises chkEscape_CheckedChanged when the value actually
					// changes, so this sync also passes through that handler, which returns early
					// while moving is set.
					chkEscape.Checked = XStage.Instance.IsEscaped;
					if (XStage.Instance.IsEscaped)
					{
						// The caption follows the escape state: Return while escaped, Escape
						// otherwise.
						chkEscape.Text = "Return";
					}
					else
					{
						chkEscape.Text = "Escape";
					}
					chkEscape.Enabled = true;
					positionChanged = true;
				}

				if (positionChanged)
				{
					stageXY.SetPosition(XStage.Instance.Position, YStage.Instance.Position);
				}
			}
		}


		#endregion



		#region "Event Handler"

		/// <summary>
		/// Load runs InitControl once, after the constructor has already drawn the saved memory
		/// points into stageXY.
		/// </summary>
		private void frmXYStage_Load(object sender, EventArgs e)
		{
			// コントロールの初期化
			InitControl();


		}

		/// <summary>
		/// 画面非表示処理
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((ExButton)sender).Text);
			// Passes to OnFormHide instead of calling Close on the form.
			OnFormHide(EventArgs.Empty);
		}

		/// <summary>
		/// 記憶リストDataGridSeel描画イベント処理
		/// </summary>
		private void dgvMemory_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Painting of memory-list cells goes to the shared EventProcess handler.
			EventProcess.Instance.DataGridView_CellPainting(sender, e);
		}

		/// <summary>
		/// [Memory]ボタンクリック処理
		/// 選択中の位置情報を記憶する
		/// </summary>
		private void btnMemory_Click(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((ExButton)sender).Text);
			MemoryAddress();
		}

		/// <summary>
		/// [Clear]ボタンクリック処理
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((ExButton)sender).Text);
			MemoryClear();
		}

		/// <summary>
		/// [AllClear]ボタンクリック処理
		/// </summary>
		private void btnAllClear_Click(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((ExButton)sender).Text);
			MemoryAllClear();
		}

		/// <summary>
		/// リンクラベルレンジ設定クリック処理
		/// </summary>
		private void chkRange_CheckedChanged(object sender, EventArgs e)
		{
			// The toggle swaps between two layouts. Checked shows range editing: the stage in
			// RANGE mode, the OK/Cancel panel, and the value line hidden. Unchecked restores the
			// move layout. OK and Cancel both only uncheck it, so neither one reverts stageXY's
			// ranges here.
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((ExCheckBox)sender).Text + ", Checked:" + chkRange.Checked.ToString());
			if (chkRange.Checked) // レンジ変更画面へ
			{
				stageXY.StageMode = StageCtrl.Mode.RANGE;
				pnlXReset.Visible = false;
				pnlYReset.Visible = false;
				chkEscape.Visible = false;
				pnlMemory.Visible = false;
				pnlOKCancel.Visible = true;
				stageXY.VisibleValueLine = false;

				lblOperatRange.Visible = false;
				// chkRange hides itself in range mode, so leaving range mode depends on OK or
				// Cancel.
				chkRange.Visible = false;
				cboStageSpeed.Visible = false;

			}
			else // 移動画面へ
			{
				stageXY.StageMode = StageCtrl.Mode.MOVE;
				pnlXReset.Visible = true;
				pnlYReset.Visible = true;
				chkEscape.Visible = true;
				pnlMemory.Visible = true;
				pnlOKCancel.Visible = false;
				stageXY.VisibleValueLine = true;

				lblOperatRange.Visible = true;
				chkRange.Visible = true;
				cboStageSpeed.Visible = true;

				// Reloads the four range boxes from stageXY, picking up any range changed while in
				// RANGE mode.
				SetRangeLabel();
			}
		}

		#endregion


		#region -- Other Function --

		/// <summary>
		/// フォームの初期化処理
		/// </summary>
		private void InitControl()
		{
			// ステージレンジ調整用のパネルを表示するよう親フォームを変更
			pnlYReset.Parent = pnlMain;
			pnlYReset.Visible = true;
			pnlXReset.Parent = pnlMain;
			pnlXReset.Visible = true;

			// 記憶リストDataGridのコントロールの表示を調整
			DataGridViewRow[] rows = new DataGridViewRow[MEMORY_COUNT];
			// Builds MEMORY_COUNT (20) rows, one per stageDataSrouce slot.
			for (int i = 0; i < rows.Count(); i++)
			{
				rows[i] = new DataGridViewRow();
			}
			dgvMemory.Rows.AddRange(rows);
			dgvMemory.RowHeadersWidth = ROW_HEADER_WIDTH;
			// Sizes the grid to show DISP_ROW_COUNT (8) rows; the rest scroll.
			Util.InitDataGridViewHeight(dgvMemory, DISP_ROW_COUNT);
			// The memory panel is sized to fit its title label, button strip and grid, plus 3
			// pixels. With the designer's 19- and 36-pixel strips and, say, a 168-pixel grid: 19 +
			// 36 + 168 + 3 = 226.
			pnlMemory.Height = lblMemory.Height + pnlMemoryMid.Height + dgvMemory.Height + 3;
			dgvMemory.Dock = DockStyle.Fill;

			// 記憶リストDataGridのカラムにバインドするソースの設定
			dgvMemory.DataSource = stageDataSrouce;

			// 記憶リストDataGridViewの背景色をStageCtrlのマーカーの色に合わせる
			List<System.Drawing.Color> colors = stageXY.GetMarkerColorList();
			// Each row's color cell takes the marker color at the same index, so
			// GetMarkerColorList must return at least one color per row. The selection color is
			// set too, so a selected row keeps its marker color.
			foreach (DataGridViewRow row in dgvMemory.Rows)
			{
				// ワーキングカラム
				row.Cells[DGV_Key.clmnColor].Style.BackColor = colors[row.Index];
				row.Cells[DGV_Key.clmnColor].Style.SelectionBackColor = colors[row.Index];
			}

			// 座標表示ラベルを設定
			SetRangeLabel();

			// レンジ変更チェックボックスの初期化
			chkRange.Checked = false;

		}

		/// <summary>
		/// ステージ座標表示ラベル更新
		/// </summary>
		private void SetRangeLabel()
		{
			// Writes stageXY's current range, not the physical limits, into the four boxes in the
			// Const.FORMAT_ADDRESS_WITH_UNIT form.
			txtXMax.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, stageXY.XRangeMax);
			txtXMin.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, stageXY.XRangeMin);
			txtYMax.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, stageXY.YRangeMax);
			txtYMin.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, stageXY.YRangeMin);
		}

		/// <summary>
		/// 記憶リスト追加
		/// </summary>
		private void MemoryAddress()
		{
			// Relies on a selected row. MultiSelect is off with full-row selection, so there is at
			// most one, and SelectedRows[0] throws when none is selected. The stored point is the
			// stage's current hardware position, not the last click target.
			int selectedRowIndex = dgvMemory.SelectedRows[0].Index;
			PointF memoryPoint = new PointF(
				(float)XStage.Instance.Position,
				(float)YStage.Instance.Position);
			// 記憶
			stageXY.MemoryPoint(memoryPoint, selectedRowIndex);

			// 記憶リストに記憶
			stageDataSrouce[selectedRowIndex] = new StageMemory(
				string.Format("{0:0.000}", memoryPoint.X),
				string.Format("{0:0.000}", memoryPoint.Y));

			// 記憶リストDataGridのバインドソースからロードし、選択行のみ更新
			dgvMemory.UpdateCellValue(1, selectedRowIndex);
			// Refreshes only the X and Y cells (columns 1 and 2, after clmnColor at 0) of the
			// changed row. For example, a position of 1500.25 is stored as "1500.250".
			dgvMemory.UpdateCellValue(2, selectedRowIndex);

			// 記憶リストの選択行を一つ下に移動
			if (dgvMemory.SelectedRows[0].Index < dgvMemory.RowCount - 1)
			{
				// Advances the selection one row, so repeated Memory clicks fill consecutive
				// slots; on the last row (index 19) it stays put. If the new row is off-screen,
				// the grid scrolls down by one row.
				dgvMemory.Rows[selectedRowIndex + 1].Selected = true;
				if (!dgvMemory.Rows[selectedRowIndex + 1].Displayed)
				{
					dgvMemory.FirstDisplayedScrollingRowIndex += 1;
				}
			}

			// プロファイル書き込み
			UpdateProfileData();
		}

		/// <summary>
		/// 記憶リスト削除
		/// </summary>
		private void MemoryClear()
		{
			// 記憶リストDataGrid選択行をクリア
			ClearSelectedRow(dgvMemory.SelectedRows[0]);

			// ステージをクリア
			stageXY.MemoryClear(dgvMemory.SelectedRows[0].Index);

			// プロファイル書き込み
			UpdateProfileData();
		}

		/// <summary>
		/// 記憶リスト全て削除
		/// </summary>
		private void MemoryAllClear()
		{
			// 記憶リストDataGrid全て削除
			foreach (DataGridViewRow row in dgvMemory.Rows)
			{
				// Clears every row. stageXY then drops all markers and the profile lists are
				// rewritten.
				ClearSelectedRow(row);
			}

			// ステージクリア
			stageXY.MemoryAllClear();

			// プロファイル書き込み
			UpdateProfileData();
		}

		/// <summary>
		/// 指定行の全セルをクリア
		/// </summary>
		/// <param name="aoTargetRow">対象行</param>
		private void ClearSelectedRow(DataGridViewRow aoTargetRow)
		{
			// Every cell of the row is set to an empty string, the color column included. Its back
			// color stays as InitControl set it.
			foreach (DataGridViewCell cell in aoTargetRow.Cells)
			{
				cell.Value = string.Empty;
			}
		}

		/// <summary>
		/// 中心値取得ボタンクリック処理
		/// </summary>
		private void btnYReset_Click(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text);
			stageXY.ResetYValue();
		}

		/// <summary>
		/// 中心値取得ボタンクリック処理
		/// </summary>
		private void btnXReset_Click(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((Control)sender).Text);
			stageXY.ResetXValue();
		}

		/// <summary>
		/// OK/Cancelモード用リンクラベルAbsクリック処理
		/// </summary>
		private void btnAbs_Click(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((ExButton)sender).Text);
			stageXY.AbsValue();
		}

		/// <summary>
		/// エスケープチェックボックスクリック処理
		/// </summary>
		private void chkEscape_CheckedChanged(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((ExCheckBox)sender).Text + ", Checked" + chkEscape.Checked.ToString());

			// While a move or escape is running, the box keeps its new state but no message is
			// sent.
			if (moving)
			{
				return;
			}

			if (this.delegate_SetbgWorker == null)
			{
				LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_SetbgWorker is null");
				return;
			}



			// The escape request carries 1 for checked and 0 for unchecked; checking the box sends
			// XStageEscape with 1.
			delegate_SetbgWorker(new MessageParam(Const.Message.XStageEscape, chkEscape.Checked ? 1 : 0));
		}

		/// <summary>
		/// OK/Cancelモード用OKクリック処理
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((ExButton)sender).Text);
			// OK and Cancel act alike: both only uncheck chkRange, whose handler restores the move
			// layout.
			chkRange.Checked = false;
		}

		/// <summary>
		/// OK/Cancelモード用Cancelクリック処理
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((ExButton)sender).Text);
			chkRange.Checked = false;
		}

		/// <summary>
		/// プロファイル更新
		/// </summary>
		private void UpdateProfileData()
		{
			// Pads both lists to 20 entries so the indexed writes below stay in range; a list
			// holding 5 saved strings gains 15 empty ones. Values change in Settings.Default only,
			// and nothing here calls Save.
			while (Settings.Default.PositionXList.Count < stageDataSrouce.Length)
			{
				Settings.Default.PositionXList.Add(string.Empty);
			}
			while (Settings.Default.PositionYList.Count < stageDataSrouce.Length)
			{
				Settings.Default.PositionYList.Add(string.Empty);
			}

			// Writes all 20 slots every time, empty strings included, so cleared rows overwrite
			// old saved positions.
			for (int i = 0; i < stageDataSrouce.Length; i++)
			{
				Settings.Default.PositionXList[i] = stageDataSrouce[i].X;
				Settings.Default.PositionYList[i] = stageDataSrouce[i].Y;
			}
		}

		/// <summary>
		/// プロファイルから情報取得
		/// </summary>
		private void GetProfileData()
		{
			// Copies saved strings slot by slot over each list's own count. A list with fewer than
			// 20 entries leaves the remaining slots empty.
			for (int i = 0; i < Settings.Default.PositionXList.Count; i++)
			{
				stageDataSrouce[i].X = Settings.Default.PositionXList[i];
			}
			for (int i = 0; i < Settings.Default.PositionYList.Count; i++)
			{
				stageDataSrouce[i].Y = Settings.Default.PositionYList[i];
			}
			// rowIndex keeps the marker slot equal to the array index. A slot with X or Y empty
			// gets no marker.
			int rowIndex = 0;
			foreach (StageMemory data in stageDataSrouce)
			{
				if (data.X != string.Empty && data.Y != string.Empty)
				{
					// float.Parse reads strings such as those MemoryAddress writes in 0.000 form.
					// Saved text it cannot parse throws out of the constructor.
					PointF memory = new PointF(float.Parse(data.X), float.Parse(data.Y));
					stageXY.MemoryPoint(memory, rowIndex);
				}
				rowIndex++;
			}
		}

		/// <summary>
		/// 表示状態変更処理
		/// </summary>
		private void frmXYStage_VisibleChanged(object sender, EventArgs e)
		{
			// Each time the form is shown, it resyncs the target values, position boxes, escape
			// state, range boxes, speed selection and marker from the stage singletons.
			if (this.Visible)
			{
				stageXY.XValue = XStage.Instance.Position;
				stageXY.YValue = YStage.Instance.Position;
				txtXPos.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, stageXY.XValue);
				txtYPos.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, stageXY.YValue);
				chkEscape.Checked = XStage.Instance.IsEscaped;
				if (XStage.Instance.IsEscaped)
				{
					chkEscape.Text = "Return";
				}
				else
				{
					chkEscape.Text = "Escape";
				}
				SetRangeLabel();

				// The stage speed is used directly as the combo index, so it must be below the
				// number of Const.SpeedList items.
				cboStageSpeed.SelectedIndex = XStage.Instance.Speed;
				stageXY.SetPosition(XStage.Instance.Position, YStage.Instance.Position);
			}
		}






		/// <summary>
		/// 記憶リスト値変更時処理
		/// </summary>
		private void dgvMemory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{

			// ログ出力
			string msg = "RowIndex:" + e.RowIndex.ToString() + ", ColumnIndex:" + e.ColumnIndex.ToString();
			// Logs the changed cell's row and column.
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, msg);

			// 選択行のメモリを取得
			if (dgvMemory.SelectedRows.Count > 0)
			{
				int rowIndex = dgvMemory.SelectedRows[0].Index;
				PointF? memory = stageXY.GetMemory(rowIndex);
			}
		}

		/// <summary>
		/// 記憶リスト編集開始時処理
		/// </summary>
		private void dgvMemory_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// Columns 1 and 2 hold X and Y. An edit may start only when both are non-empty.
			string strX = dgvMemory[1, e.RowIndex].Value.ToString();
			string strY = dgvMemory[2, e.RowIndex].Value.ToString();

			// X, Yどちらか空であれば値変更を抑止する
			if (strX == string.Empty || strY == string.Empty)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 入力ボックスへの入力制御
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント引数</param>
		private bool CheckInput(TextBox sender, KeyPressEventArgs e)
		{

			// Returns true to let the key through; the KeyPress handlers set e.Handled when it
			// returns false.
			if (e.KeyChar == (char)Keys.Back) // BackSpace
			{
				return true;
			}
			else if (e.KeyChar >= '0' && e.KeyChar <= '9'
				|| e.KeyChar == '+' || e.KeyChar == '-'
				|| e.KeyChar == '.')
			{
				try
				{

					string text = sender.Text;
					int selectionStart = sender.SelectionStart;
					int length = sender.SelectionLength;
					// Builds the text as it would be after the key replaces the current selection.
					// For example, text "12.5" with "2" selected (start 1, length 1) and key '7'
					// gives "17.5", which parses and is accepted.
					string input =
						  text.Substring(0, selectionStart)
						+ e.KeyChar.ToString()
						+ text.Substring(selectionStart + length, text.Length - (selectionStart + length));
					// A lone sign, or a sign followed by a point, cannot be parsed yet but is let
					// through so signed values can be typed: "-", then "-.", then "-.5".
					if (input == "+"
						|| input == "+."
						|| input == "-"
						|| input == "-.")
					{
						return true;
					}
					// Parse only validates; its result is discarded. Typing '-' after "+" gives
					// "+-", which throws and is rejected by the catch.
					double.Parse(input);

					return true;
				}
				catch
				{
					return false;
				}
			}
			else
			{
				// Any other key, Enter included, is rejected.
				return false;
			}
		}

		/// <summary>
		/// レンジ設定検証
		/// </summary>
		private void txtYMin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, txtYMin.Text);
			// When focus is moving to Reset or Close, validation is skipped, so text that would
			// fail cannot hold focus in the box. Reset then overwrites all four boxes.
			if (btnReset.Focused)
			{
				return;
			}

			if (btnClose.Focused)
			{
				// フォーカスがCloseボタンの場合は何もしない
				return;
			}

			try
			{
				// Text that fails to parse lands in the catch and keeps focus, with no message. Y
				// checks the physical range first, then equality with the current max, then order.
				// With limits ±27000 and a max of 27000, typing 27000 shows the equality message
				// and 30000 shows Out of range.
				double value = double.Parse(txtYMin.Text);

				// 設定値が入力可能な値か?
				if (yRangePhysLower <= value &&
					value <= yRangePhysUpper)
				{
					// 設定値が有効か?
					if (stageXY.YRangeMax == value)
					{
						// エラーメッセージ出力
						MessageBox.Show("Range Y Max = Range Y Min."
										, Resources.Caption_Error
										, MessageBoxButtons.OK
										, MessageBoxIcon.Exclamation);

						// フォーカスを移動させない
						e.Cancel = true;

					}
					else if (stageXY.YRangeMax > value)
					{
						// テキストボックス更新
						txtYMin.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, value);
						// 値を登録
						stageXY.YRangeMin = value;
						// 座標表示ラベル更新
						stageXY.RefreshStage();

					}
					else
					{
						// エラーメッセージ出力
						MessageBox.Show("Range Y Max < Range Y Min."
										, Resources.Caption_Error
										, MessageBoxButtons.OK
										, MessageBoxIcon.Exclamation);

						// フォーカスを移動させない
						e.Cancel = true;
					}

				}
				else
				{
					// エラーメッセージ出力
					MessageBox.Show("Out of range.\n" +
									"The range is from " + yRangePhysLower.ToString() +
									" to " + yRangePhysUpper.ToString() + ".",
									Resources.Caption_Error,
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);

					// フォーカスを移動させない
					e.Cancel = true;
				}

			}
			catch
			{
				// フォーカスを移動させない
				e.Cancel = true;
			}
		}

		/// <summary>
		/// レンジ設定検証
		/// </summary>
		private void txtYMax_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, txtYMax.Text);

			if (btnReset.Focused)
			{
				return;
			}

			if (btnClose.Focused)
			{
				// フォーカスがCloseボタンの場合は何もしない
				return;
			}

			try
			{
				// Mirrors txtYMin_Validating with the comparison reversed: the new max must be
				// above stageXY.YRangeMin. On success the box is reformatted, the value stored in
				// stageXY, and the stage redrawn.
				double value = double.Parse(txtYMax.Text);

				// 設定値が入力可能な値か?
				if (yRangePhysLower <= value &&
					value <= yRangePhysUpper)
				{
					// 設定値が有効か?
					if (stageXY.YRangeMin == value)
					{
						// エラーメッセージ出力
						MessageBox.Show("Range Y Max = Range Y Min."
										, Resources.Caption_Error
										, MessageBoxButtons.OK
										, MessageBoxIcon.Exclamation);

						// フォーカスを移動させない
						e.Cancel = true;

					}
					else if (stageXY.YRangeMin < value)
					{
						// テキストボックス更新
						txtYMax.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, value);
						// 値を登録
						stageXY.YRangeMax = value;
						// 座標表示ラベル更新
						stageXY.RefreshStage();

					}
					else
					{
						// エラーメッセージ出力
						MessageBox.Show("Range Y Max < Range Y Min."
										, Resources.Caption_Error
										, MessageBoxButtons.OK
										, MessageBoxIcon.Exclamation);

						// フォーカスを移動させない
						e.Cancel = true;
					}

				}
				else
				{
					// エラーメッセージ出力
					MessageBox.Show("Out of range.\n" +
									"The range is from " + yRangePhysLower.ToString() +
									" to " + yRangePhysUpper.ToString() + ".",
									Resources.Caption_Error,
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);

					// フォーカスを移動させない
					e.Cancel = true;
				}

			}
			catch
			{
				// フォーカスを移動させない
				e.Cancel = true;
			}
		}

		/// <summary>
		/// レンジ設定検証
		/// </summary>
		private void txtXMin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, txtXMin.Text);
			// フォーカスがResetボタンの場合は何もしない
			if (btnReset.Focused)
			{
				return;
			}

			if (btnClose.Focused)
			{
				// フォーカスがCloseボタンの場合は何もしない
				return;
			}

			try
			{
				// For X the equality test runs before the physical range test, so a value equal to
				// the current max reports Max = Min even when it lies outside the limits.
				double value = double.Parse(txtXMin.Text);

				// 設定値が有効か?
				if (stageXY.XRangeMax == value)
				{
					// エラーメッセージ出力
					MessageBox.Show("Range X Max = Range X Min."
									, Resources.Caption_Error
									, MessageBoxButtons.OK
									, MessageBoxIcon.Exclamation);

					// フォーカスを移動させない
					e.Cancel = true;

				}
				// 設定値が入力可能な値か?
				else if (xRangePhysLower <= value &&
					value <= xRangePhysUpper)
				{
					// Strictly greater. Equality was handled above, so the else branch gets only
					// values above the max; with a max of 1000, input 1500 is refused.
					if (stageXY.XRangeMax > value)
					{
						// テキストボックス更新
						txtXMin.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, value);
						// 値を登録
						stageXY.XRangeMin = value;
						// 座標表示ラベル更新
						stageXY.RefreshStage();
					}
					else
					{
						// エラーメッセージ出力
						MessageBox.Show("Range X Max < Range X Min."
										, Resources.Caption_Error
										, MessageBoxButtons.OK
										, MessageBoxIcon.Exclamation);

						// フォーカスを移動させない
						e.Cancel = true;
					}

				}
				else
				{
					// エラーメッセージ出力
					MessageBox.Show("Out of range.\n"
									+ "The range is from " + xRangePhysLower.ToString()
									+ " to " + xRangePhysUpper.ToString() + ".",
									Resources.Caption_Error,
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);

					// フォーカスを移動させない
					e.Cancel = true;
				}

			}
			catch
			{
				// フォーカスを移動させない
				e.Cancel = true;
			}
		}

		/// <summary>
		/// レンジ設定検証
		/// </summary>
		private void txtXMax_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{

			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, txtXMax.Text);
			// フォーカスがResetボタンの場合は何もしない
			if (btnReset.Focused)
			{
				return;
			}

			if (btnClose.Focused)
			{
				// フォーカスがCloseボタンの場合は何もしない
				return;
			}

			try
			{
				// Same order as txtXMin_Validating: equality with XRangeMin first, then the
				// physical limits, then XRangeMin < value.
				double value = double.Parse(txtXMax.Text);

				// 設定値が有効か?
				if (stageXY.XRangeMin == value)
				{
					// エラーメッセージ出力
					MessageBox.Show("Range X Max = Range X Min."
									, Resources.Caption_Error
									, MessageBoxButtons.OK
									, MessageBoxIcon.Exclamation);

					// フォーカスを移動させない
					e.Cancel = true;

				}
				// 設定値が入力可能な値か?
				else if (xRangePhysLower <= value &&
					value <= xRangePhysUpper)
				{
					if (stageXY.XRangeMin < value)
					{
						// テキストボックス更新
						txtXMax.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, value);
						// 値を登録
						stageXY.XRangeMax = value;
						// 座標表示ラベル更新
						stageXY.RefreshStage();
					}
					else
					{
						// エラーメッセージ出力
						MessageBox.Show("Range X Max < Range X Min."
										, Resources.Caption_Error
										, MessageBoxButtons.OK
										, MessageBoxIcon.Exclamation);

						// フォーカスを移動させない
						e.Cancel = true;
					}

				}
				else
				{
					// エラーメッセージ出力
					MessageBox.Show("Out of range.\n"
									+ "The range is from " + xRangePhysLower.ToString()
									+ " to " + xRangePhysUpper.ToString() + ".",
									Resources.Caption_Error,
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);

					// フォーカスを移動させない
					e.Cancel = true;
				}

			}
			catch
			{
				// フォーカスを移動させない
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 入力処理
		/// </summary>
		private void txtYMax_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Rejected keys are swallowed by setting Handled. Enter is among them, so the carriage
			// return never reaches the box.
			if (!CheckInput((TextBox)sender, e))
			{
				e.Handled = true;
			}

			// Enterが押下された場合はフォーカスを移動させて、値更新を行う
			if (e.KeyChar == '\r')
			{
				lblYRangeMax.Focus();
			}
		}

		/// <summary>
		/// 入力処理
		/// </summary>
		private void txtYMin_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!CheckInput((TextBox)sender, e))
			{
				e.Handled = true;
			}

			// Enterが押下された場合はフォーカスを移動させて、値更新を行う
			if (e.KeyChar == '\r')
			{
				lblYRangeMin.Focus();
			}
		}

		/// <summary>
		/// 入力処理
		/// </summary>
		private void txtXMin_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!CheckInput((TextBox)sender, e))
			{
				e.Handled = true;
			}

			// Enterが押下された場合はフォーカスを移動させて、値更新を行う
			if (e.KeyChar == '\r')
			{
				lblXRangeMin.Focus();
			}
		}

		/// <summary>
		/// 入力処理
		/// </summary>
		private void txtXMax_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!CheckInput((TextBox)sender, e))
			{
				e.Handled = true;
			}

			// Enterが押下された場合はフォーカスを移動させて、値更新を行う
			if (e.KeyChar == '\r')
			{
				lblXRangeMax.Focus();
			}
		}

		/// <summary>
		/// レンジリセットボタンクリック処理
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			// Restores all four boxes and stageXY's ranges to the cached physical limits. Those
			// cached fields change only in ReConstructControlSetting.
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((ExButton)sender).Text);
			// テキストボックス更新
			txtXMax.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, xRangePhysUpper);
			txtXMin.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, xRangePhysLower);
			txtYMax.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, yRangePhysUpper);
			txtYMin.Text = string.Format(Const.FORMAT_ADDRESS_WITH_UNIT, yRangePhysLower);

			// 値登録
			stageXY.XRangeMax = xRangePhysUpper;
			stageXY.XRangeMin = xRangePhysLower;
			stageXY.YRangeMax = yRangePhysUpper;
			stageXY.YRangeMin = yRangePhysLower;

			// 座標表示ラベル更新
			stageXY.RefreshStage();
		}

		/// <summary>
		/// [Move]ボタンクリック処理
		/// 選択状態の座標に移動する
		/// </summary>
		private void btnMove_Click(object sender, EventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, ((ExButton)sender).Text);
			// Moves are refused while the X or Z stage is escaped, the same guard as stage clicks.
			if (XStage.Instance.IsEscaped || ZStage.Instance.IsEscaped)
				return;

			// Nothing happens without a selected row, or when either cell of that row is empty.
			if (dgvMemory.SelectedRows.Count == 0) return;

			int selectedRow = dgvMemory.SelectedRows[0].Index;

			string strX = dgvMemory[1, selectedRow].Value.ToString();
			string strY = dgvMemory[2, selectedRow].Value.ToString();

			if (strX != string.Empty && strY != string.Empty)
			{

				speedIndex = cboStageSpeed.SelectedIndex;
				// The saved text is parsed back to double; "1500.250" gives 1500.25.
				xValue = double.Parse(strX);
				yValue = double.Parse(strY);

				if (this.delegate_SetbgWorker == null)
				{
					LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "delegate_SetbgWorker is null");
					return;
				}
				XStage.Instance.SetXYSpeed(speedIndex, speedIndex);

				delegate_SetbgWorker(new MessageParam(Const.Message.XYStagePosition, xValue, yValue));
			}
		}

		/// <summary>
		/// DoWork処理
		/// </summary>
		private void bgMoveWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				// Runs on the worker thread. moving is set here, not when the request is made, and
				// stays true until the completion handler runs, which also happens when an
				// exception sets Cancel.
				moving = true;
				XStage.Instance.SetXYSpeed(speedIndex, speedIndex);
				XStage.Instance.SetXYPosition(xValue, yValue);
			}
			catch (Exception ex)
			{
				LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// DoWork処理
		/// </summary>
		private void bgEscapeWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				moving = true;
				// The argument must be a boxed bool. Any other type throws, and the catch logs it
				// and sets Cancel.
				bool isEsc = (bool)e.Argument;
				XStage.Instance.IsEscaped = isEsc;
			}
			catch (Exception ex)
			{
				LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
				e.Cancel = true;
			}
		}
		/// <summary>
		/// スレッド処理後、メインスレッドでの処理判定後
		/// </summary>
		private void bgMoveWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// The designer attaches this handler to both bgMoveWorker and bgEscapeWorker, so it
			// ends escape runs too. It runs on the UI thread and does not look at e.Cancelled or
			// e.Error.
			moving = false;

			this.Cursor = Cursors.Default;
			this.chkEscape.Enabled = true;
			this.btnMove.Enabled = true;
		}

		/// <summary>
		/// テキストボックスエンター処理
		/// </summary>
		private void txtXMax_Enter(object sender, EventArgs e)
		{
			// Shows the raw value from stageXY while editing, instead of the formatted text that
			// SetRangeLabel and the Validating handlers write.
			txtXMax.Text = stageXY.XRangeMax.ToString();
		}

		/// <summary>
		/// テキストボックスエンター処理
		/// </summary>
		private void txtXMin_Enter(object sender, EventArgs e)
		{
			txtXMin.Text = stageXY.XRangeMin.ToString();
		}

		/// <summary>
		/// テキストボックスエンター処理
		/// </summary>
		private void txtYMax_Enter(object sender, EventArgs e)
		{
			txtYMax.Text = stageXY.YRangeMax.ToString();
		}

		/// <summary>
		/// テキストボックスエンター処理
		/// </summary>
		private void txtYMin_Enter(object sender, EventArgs e)
		{
			txtYMin.Text = stageXY.YRangeMin.ToString();
		}
		/// <summary>
		/// Refreshes only the four cached limits used by the Validating handlers and
		/// btnReset_Click. stageXY's XMaximum/YMaximum keep the values set in the constructor.
		/// </summary>
		public void ReConstructControlSetting()
		{
			// 物理的なレンジ
			xRangePhysUpper = XStage.Instance.RangePhysUpper;
			xRangePhysLower = XStage.Instance.RangePhysLower;
			yRangePhysUpper = YStage.Instance.RangePhysUpper;
			yRangePhysLower = YStage.Instance.RangePhysLower;
		}
		#endregion

		#region -- Buffer Worker --
		/// <summary>
		/// スレッド以降のキーアサインに伴って処理を複製
		/// </summary>
		private void WorkerEscape()
		{
			// Invoke marshals to the UI thread and blocks the calling thread until
			// WorkerEscapeComp returns.
			this.Invoke((MethodInvoker)delegate
			{
				WorkerEscapeComp();

			});
		}


		/// <summary>
		/// スレッド処理後、メインスレッドでの処理判定後
		/// </summary>
		private void WorkerEscapeComp()
		{
			try
			{
				moving = true;

				// The escape state comes from the checkbox at run time, not from an argument.
				// moving is held true around the call and cleared afterwards whether or not it
				// threw.
				XStage.Instance.IsEscaped = this.chkEscape.Checked;
			}
			catch (Exception ex)
			{
				LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
			}

			moving = false;

			this.Cursor = Cursors.Default;
			this.chkEscape.Enabled = true;
			this.btnMove.Enabled = true;
		}

		/// <summary>
		/// スレッドで使うためにprivateメソッドをコピー
		/// </summary>
		private void WorkerMove()
		{
			// Because the Comp methods run inside Invoke, the stage call itself executes on the UI
			// thread while the caller waits.
			this.Invoke((MethodInvoker)delegate
			{
				WorkerMoveComp();

			});
		}

		/// <summary>
		/// スレッド処理後、メインスレッドでの処理判定後
		/// </summary>
		private void WorkerMoveComp()
		{
			try
			{
				moving = true;

				// Uses the speedIndex, xValue and yValue left by the last OnStageClick or
				// btnMove_Click. If neither has run, both targets are still double.MinValue.
				XStage.Instance.SetXYSpeed(this.speedIndex, this.speedIndex);
				XStage.Instance.SetXYPosition(this.xValue, this.yValue);
			}
			catch (Exception ex)
			{
				LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, ex.Message);
			}

			moving = false;

			this.Cursor = Cursors.Default;
			this.chkEscape.Enabled = true;
			this.btnMove.Enabled = true;
		}

		#endregion
	}
}
