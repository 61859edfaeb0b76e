/*
 * Edits the last ten entries of a shared objective list through ten tabs that all show a single
 * panel of edit controls. UpdateDatas stores the list, fills the series, type, method,
 * magnification and WD-series lists from DBObjective, then loads the selected tab's slot. A tab
 * change first writes the open slot back through EndEdit on Deselecting, then loads the new slot
 * on Selecting. The numeric boxes filter keys in CheckKeyPress and check an upper bound on
 * Validating. When focus moves to a Receive or Exit button, the check is put off and the box is
 * recorded in ValidatingControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MisaRo;
using TorraTix.Common;
using TorraTix.Properties;
using TorraTix.Wrapper;

namespace TorraTix
{
	public class frmSetupCustomObjective : Form
	{
		/// <summary>
		/// Holds the numeric box whose check was put off because focus went to a control with the
		/// text Receive or Exit. The form only sets it and never clears it, so it keeps the last
		/// such box until a caller replaces it.
		/// </summary>
		public Control ValidatingControl
		{
			get
			{
				return this.validatingControl;
			}
			set
			{
				this.validatingControl = value;
			}
		}

		/// <summary>
		/// One data panel is shared by all ten tabs, so it is laid over the tab page area. With the
		/// designer values, x = 6 + 6 + 3 = 15 and y = 3 + 18 + tab height + 4.
		/// </summary>
		private void frmSetupCustomObjective_Load(object sender, EventArgs e)
		{
			int x = this.grpAddObj.Left + this.tabCustomObj.Left + this.pageObj1.Margin.Left;
			int y = this.grpAddObj.Top + this.tabCustomObj.Top + this.tabCustomObj.ItemSize.Height + this.pageObj1.Margin.Top;
			this.pnlObjAddData.Location = new Point(x, y);
			// The size is copied from the first page. All ten pages have the designer size 481 x
			// 260, so the panel fits whichever tab is shown.
			this.pnlObjAddData.Size = this.pageObj1.Size;
		}

		/// <summary>
		/// The lists are refilled before SetCustomObjData so the stored indexes select valid items.
		/// Each selection fires SelectedIndexChanged, which fills the read-only text box next to
		/// the list.
		/// </summary>
		public void UpdateDatas(ref List<ObjectInfo> piDBObjectiveList)
		{
			// The form keeps the caller's list reference, and every later slot lookup goes through
			// it.
			this.poDBObjectiveList = piDBObjectiveList;
			this.lstObjSeries.Items.Clear();
			ListBox.ObjectCollection items = this.lstObjSeries.Items;
			// Each list is cleared before AddRange, so calling this again does not append
			// duplicate items.
			object[] seriesList = DBObjective.Instance.GetSeriesList();
			items.AddRange(seriesList);
			this.lstObjType.Items.Clear();
			items = this.lstObjType.Items;
			seriesList = DBObjective.Instance.GetTypeList();
			items.AddRange(seriesList);
			this.lstObjMethod.Items.Clear();
			items = this.lstObjMethod.Items;
			seriesList = DBObjective.Instance.GetMethodList();
			items.AddRange(seriesList);
			this.lstObjMag.Items.Clear();
			items = this.lstObjMag.Items;
			seriesList = DBObjective.Instance.GetMagList();
			items.AddRange(seriesList);
			this.cboOptObjWDSeries.Items.Clear();
			ComboBox.ObjectCollection items2 = this.cboOptObjWDSeries.Items;
			seriesList = DBObjective.Instance.GetWDSeriesList();
			items2.AddRange(seriesList);
			// SelectedIndex is -1 only when no tab is selected. The fallback then loads slot 0,
			// which is the first of the last ten entries.
			if (this.tabCustomObj.SelectedIndex != -1)
			{
				this.SetCustomObjData(this.tabCustomObj.SelectedIndex);
				return;
			}
			this.SetCustomObjData(0);
		}

		/// <summary>
		/// This only replaces the list reference. The controls are not reloaded.
		/// </summary>
		public void UpdateNosepieceViewList(ref List<ObjectInfo> piDBObjectiveList)
		{
			// Tabs read from the new list only on the next tab change or the next UpdateDatas
			// call.
			this.poDBObjectiveList = piDBObjectiveList;
		}

		/// <summary>
		/// Shared KeyPress filter for the WD, NA and minNA boxes. Only digits, one '.' and
		/// backspace get through. Setting Handled drops every other key, including '-', so a
		/// negative value cannot be typed.
		/// </summary>
		private void CheckKeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == '\b')
			{
				// A second decimal point is rejected.
				if (((ExTextBox)sender).Text.Contains("."))
				{
					if (e.KeyChar == '.')
					{
						e.Handled = true;
					}
				}
				return;
			}
			e.Handled = true;
		}

		/// <summary>
		/// Each of the four list handlers copies the chosen item's text into its read-only box. A
		/// null SelectedItem, as after Items.Clear, leaves the box text unchanged.
		/// </summary>
		private void lstObjSeries_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.lstObjSeries.SelectedItem != null)
			{
				this.txtOptObjSeries.Text = this.lstObjSeries.SelectedItem.ToString();
			}
		}

		private void lstObjType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.lstObjType.SelectedItem != null)
			{
				this.txtOptObjType.Text = this.lstObjType.SelectedItem.ToString();
			}
		}

		private void lstObjMethod_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.lstObjMethod.SelectedItem != null)
			{
				this.txtOptObjMethod.Text = this.lstObjMethod.SelectedItem.ToString();
			}
		}

		private void lstObjMag_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.lstObjMag.SelectedItem != null)
			{
				this.txtOptObjMag.Text = this.lstObjMag.SelectedItem.ToString();
			}
		}

		/// <summary>
		/// In a tab change, Deselecting comes before Selecting. So EndEdit has already stored the
		/// previous slot before this load overwrites the shared controls.
		/// </summary>
		private void tabOptionalObj_Selecting(object sender, TabControlCancelEventArgs e)
		{
			this.SetCustomObjData(this.tabCustomObj.SelectedIndex);
		}

		private void SetCustomObjData(int index)
		{
			// The last ten entries of the shared list are the custom slots, and tab i maps to
			// entry Count - 10 + i. With 35 entries, tab 0 reads entry 25 and tab 10 reads entry
			// 34. The list must hold at least ten entries.
			ObjectInfo objectInfo = this.poDBObjectiveList[this.poDBObjectiveList.Count - 10 + index];
			this.txtOptObjName.Text = objectInfo.Name;
			// Setting each SelectedIndex raises SelectedIndexChanged, which refreshes the matching
			// read-only box. A stored index of -1 clears the selection, and an index at or past
			// the item count throws.
			this.lstObjSeries.SelectedIndex = objectInfo.SeriesIndex;
			this.lstObjType.SelectedIndex = objectInfo.TypeIndex;
			this.lstObjMethod.SelectedIndex = objectInfo.MethodIndex;
			this.lstObjMag.SelectedIndex = objectInfo.MagIndex;
			// These fields keep the loaded values apart from the text boxes.
			this.NA = objectInfo.NA;
			this.WD = objectInfo.WD;
			this.MinNA = objectInfo.NAMin;
			// Default ToString is used here, so a stored 40 shows as "40" rather than the
			// designer's "40.00".
			this.txtOptObjWD.Text = objectInfo.WD.ToString();
			this.cboOptObjWDSeries.SelectedIndex = objectInfo.WDSeriesIndex;
			this.txtOptObjNA.Text = objectInfo.NA.ToString();
			this.txtOptObjMinNA.Text = objectInfo.NAMin.ToString();
		}

		/// <summary>
		/// Resets a slot to the placeholder name and zero values. On the next load, index 0 selects
		/// the first item of each list.
		/// </summary>
		private void ClearObjData(ref ObjectInfo objInfo)
		{
			objInfo.Name = "--------";
			objInfo.SeriesIndex = 0;
			objInfo.TypeIndex = 0;
			objInfo.MethodIndex = 0;
			objInfo.MagIndex = 0;
			objInfo.WD = 0.0;
			objInfo.WDSeriesIndex = 0;
			objInfo.NA = 0.0;
			objInfo.NAMin = 0.0;
		}

		public void EndEdit()
		{
			if (this.tabCustomObj.SelectedIndex != -1)
			{
				LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "Selected:" + this.tabCustomObj.SelectedIndex.ToString());
				// This uses the same Count - 10 + tab mapping as SetCustomObjData, so the slot
				// written here is the one the open tab loaded.
				ObjectInfo objectInfo = this.poDBObjectiveList[this.poDBObjectiveList.Count - 10 + this.tabCustomObj.SelectedIndex];
				// An empty name means the slot is being removed. ClearObjData then resets it to
				// the placeholder name, with zeros and first-item indexes.
				if (this.txtOptObjName.Text != "")
				{
					objectInfo.Name = this.txtOptObjName.Text;
					// A list with no selection stores -1 here, and SetCustomObjData later applies
					// it as a cleared selection.
					objectInfo.MagIndex = this.lstObjMag.SelectedIndex;
					objectInfo.MethodIndex = this.lstObjMethod.SelectedIndex;
					// double.Parse throws on text it cannot read, such as an empty box. Only the
					// Validating handlers stand in front of this, and they are skipped when focus
					// went to Receive or Exit.
					objectInfo.NA = double.Parse(this.txtOptObjNA.Text);
					objectInfo.NAMin = double.Parse(this.txtOptObjMinNA.Text);
					objectInfo.SeriesIndex = this.lstObjSeries.SelectedIndex;
					objectInfo.TypeIndex = this.lstObjType.SelectedIndex;
					objectInfo.WD = double.Parse(this.txtOptObjWD.Text);
					objectInfo.WDSeriesIndex = this.cboOptObjWDSeries.SelectedIndex;
					return;
				}
				this.ClearObjData(ref objectInfo);
				return;
			}
			else
			{
				// When no tab is selected, no slot is written and the case is only logged.
				LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "Tab Index -1");
			}
		}

		/// <summary>
		/// This saves the slot being left before the next tab loads its own slot. Both tabs share
		/// one set of edit controls, so skipping this would lose the edits.
		/// </summary>
		private void tabCustomObj_Deselecting(object sender, TabControlCancelEventArgs e)
		{
			this.EndEdit();
		}

		private void txtOptObjWD_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "WD:" + this.txtOptObjWD.Text);
			// Validation is skipped while this box still has focus.
			if (base.ActiveControl == this.txtOptObjWD)
			{
				return;
			}
			// When focus moves to the Receive or Exit button, the check is not done here. The box
			// is recorded in ValidatingControl so the code behind those buttons can deal with it.
			string text = ((Form)base.TopLevelControl).ActiveControl.Text;
			if (text == "Receive" || text == "Exit")
			{
				this.validatingControl = this.txtOptObjWD;
				return;
			}
			double wd;
			// Only the upper bound is checked. Text that fails to parse and a value over the
			// maximum get the same message, and both cancel so focus stays in the box.
			if (double.TryParse(this.txtOptObjWD.Text, out wd))
			{
				// The limit is NUM_OF_MAX_WD. The default "40.00" and MaxLength 5 match this
				// bound.
				if (wd > NUM_OF_MAX_WD)
				{
					// The message builds its range from the literal 40.0, not from the constant,
					// and 40.0.ToString() gives "40". The user therefore sees "0.00 to 40", and
					// this text must be changed along with NUM_OF_MAX_WD.
					MessageBox.Show(this, "The input value is incorrect, please input again." + Environment.NewLine + "The range is from 0.00 to " + 40.0.ToString() + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// Cancel keeps focus in the box. This fires for an input of 40.01, while 40
					// and 0.5 pass.
					e.Cancel = true;
					return;
				}
			}
			else
			{
				MessageBox.Show(this, "The input value is incorrect, please input again." + Environment.NewLine + "The range is from 0.00 to " + 40.0.ToString() + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Follows the same flow as the WD check, with the NA limit. The value is compared only
		/// with NUM_OF_MAX_NA, not with the NA box.
		/// </summary>
		private void txtOptObjMinNA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "MinNA:" + this.txtOptObjMinNA.Text);
			if (base.ActiveControl == this.txtOptObjMinNA)
			{
				return;
			}
			string text = ((Form)base.TopLevelControl).ActiveControl.Text;
			if (text == "Receive" || text == "Exit")
			{
				this.validatingControl = this.txtOptObjMinNA;
				return;
			}
			double minNA;
			if (double.TryParse(this.txtOptObjMinNA.Text, out minNA))
			{
				// The limit is NUM_OF_MAX_NA. The designer default
				// "9.99" and MaxLength 4 match this bound.
				if (minNA > NUM_OF_MAX_NA)
				{
					// The range text uses the literal 9.99, so it must be kept in step with
					// NUM_OF_MAX_NA by hand.
					MessageBox.Show(this, "The input value is incorrect, please input again." + Environment.NewLine + "The range is from 0.00 to " + 9.99.ToString() + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					e.Cancel = true;
					return;
				}
			}
			else
			{
				MessageBox.Show(this, "The input value is incorrect, please input again." + Environment.NewLine + "The range is from 0.00 to " + 9.99.ToString() + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Skips while the box has focus, defers when focus goes to Receive or Exit, then rejects
		/// unparseable text or a value above 9.99. For example, 10 and an empty box both fail,
		/// while 9.99 passes.
		/// </summary>
		private void txtOptObjNA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			LogOutput.Instance.LogOut(LogOutput.LogCategory.SessionSentence, "NA:" + this.txtOptObjNA.Text);
			if (base.ActiveControl == this.txtOptObjNA)
			{
				return;
			}
			string text = ((Form)base.TopLevelControl).ActiveControl.Text;
			if (text == "Receive" || text == "Exit")
			{
				this.validatingControl = this.txtOptObjNA;
				return;
			}
			double na;
			if (double.TryParse(this.txtOptObjNA.Text, out na))
			{
				if (na > NUM_OF_MAX_NA)
				{
					MessageBox.Show(this, "The input value is incorrect, please input again." + Environment.NewLine + "The range is from 0.00 to " + 9.99.ToString() + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					e.Cancel = true;
					return;
				}
			}
			else
			{
				MessageBox.Show(this, "The input value is incorrect, please input again." + Environment.NewLine + "The range is from 0.00 to " + 9.99.ToString() + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				e.Cancel = true;
			}
		}

		private void txtOptObjName_Enter(object sender, EventArgs e)
		{
			if (this.tabCustomObj.SelectedIndex != -1)
			{
				// CheckObjective gets the slot's Code. A non-empty reply is shown, and focus moves
				// to the tab control so the name cannot be edited.
				int code = this.poDBObjectiveList[this.poDBObjectiveList.Count - 10 + this.tabCustomObj.SelectedIndex].Code;
				// The delegate is bound to frmSetup.SetupInstance, so that instance must exist
				// before the name box can get focus.
				CheckObjectiveData checkObjectiveData = new CheckObjectiveData(frmSetup.SetupInstance.CheckObjective);
				string text = checkObjectiveData.Invoke(code);
				if (text != "")
				{
					MessageBox.Show(this, text, "check Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// Focus leaves the name box here. If focus returns to the box, Enter fires
					// again and the check runs again.
					this.tabCustomObj.Focus();
				}
			}
		}

		/// <summary>
		/// Only builds the controls. poDBObjectiveList stays null until UpdateDatas or
		/// UpdateNosepieceViewList runs, and any tab change before then throws when the slot is
		/// looked up.
		/// </summary>
		public frmSetupCustomObjective()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds one data panel holding every edit control, plus ten empty tab pages. The panel is
		/// a child of pnlObjAdd, not of any page, which is why Load moves it over the page area.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlObjAdd = new Panel();
			this.pnlObjAddData = new Panel();
			this.label6 = new Label();
			this.txtOptObjMinNA = new ExTextBox();
			this.cboOptObjWDSeries = new ComboBox();
			this.label5 = new Label();
			this.lblMethod = new Label();
			this.lstObjMethod = new ListBox();
			this.txtOptObjMethod = new ExTextBox();
			this.lstObjSeries = new ListBox();
			this.lblx = new Label();
			this.lstObjMag = new ListBox();
			this.lstObjType = new ListBox();
			this.lblObjMag = new Label();
			this.txtOptObjMag = new ExTextBox();
			this.lblObjNA = new Label();
			this.txtOptObjNA = new ExTextBox();
			this.lblObjWD = new Label();
			this.txtOptObjWD = new ExTextBox();
			this.lblObjType = new Label();
			this.txtOptObjType = new ExTextBox();
			this.lblObjSeries = new Label();
			this.txtOptObjSeries = new ExTextBox();
			this.lblObjName = new Label();
			this.txtOptObjName = new ExTextBox();
			this.grpAddObj = new GroupBox();
			this.tabCustomObj = new TabControl();
			this.pageObj1 = new TabPage();
			this.pageObj2 = new TabPage();
			this.pageObj3 = new TabPage();
			this.pageObj4 = new TabPage();
			this.pageObj5 = new TabPage();
			this.pageObj6 = new TabPage();
			this.pageObj7 = new TabPage();
			this.pageObj8 = new TabPage();
			this.pageObj9 = new TabPage();
			this.pageObj10 = new TabPage();
			this.pnlObjAdd.SuspendLayout();
			this.pnlObjAddData.SuspendLayout();
			this.grpAddObj.SuspendLayout();
			this.tabCustomObj.SuspendLayout();
			base.SuspendLayout();
			this.pnlObjAdd.Controls.Add(this.pnlObjAddData);
			this.pnlObjAdd.Controls.Add(this.grpAddObj);
			this.pnlObjAdd.Location = new Point(0, 0);
			this.pnlObjAdd.Name = "pnlObjAdd";
			this.pnlObjAdd.Size = new Size(522, 334);
			this.pnlObjAdd.TabIndex = 2;
			this.pnlObjAddData.BackColor = Color.Transparent;
			this.pnlObjAddData.Controls.Add(this.label6);
			this.pnlObjAddData.Controls.Add(this.txtOptObjMinNA);
			this.pnlObjAddData.Controls.Add(this.cboOptObjWDSeries);
			this.pnlObjAddData.Controls.Add(this.label5);
			this.pnlObjAddData.Controls.Add(this.lblMethod);
			this.pnlObjAddData.Controls.Add(this.lstObjMethod);
			this.pnlObjAddData.Controls.Add(this.txtOptObjMethod);
			this.pnlObjAddData.Controls.Add(this.lstObjSeries);
			this.pnlObjAddData.Controls.Add(this.lblx);
			this.pnlObjAddData.Controls.Add(this.lstObjMag);
			this.pnlObjAddData.Controls.Add(this.lstObjType);
			this.pnlObjAddData.Controls.Add(this.lblObjMag);
			this.pnlObjAddData.Controls.Add(this.txtOptObjMag);
			this.pnlObjAddData.Controls.Add(this.lblObjNA);
			this.pnlObjAddData.Controls.Add(this.txtOptObjNA);
			this.pnlObjAddData.Controls.Add(this.lblObjWD);
			this.pnlObjAddData.Controls.Add(this.txtOptObjWD);
			this.pnlObjAddData.Controls.Add(this.lblObjType);
			this.pnlObjAddData.Controls.Add(this.txtOptObjType);
			this.pnlObjAddData.Controls.Add(this.lblObjSeries);
			this.pnlObjAddData.Controls.Add(this.txtOptObjSeries);
			this.pnlObjAddData.Controls.Add(this.lblObjName);
			this.pnlObjAddData.Controls.Add(this.txtOptObjName);
			this.pnlObjAddData.Location = new Point(3, 49);
			this.pnlObjAddData.Margin = new Padding(3, 4, 3, 4);
			this.pnlObjAddData.Name = "pnlObjAddData";
			this.pnlObjAddData.Size = new Size(488, 248);
			this.pnlObjAddData.TabIndex = 5;
			this.label6.AutoSize = true;
			this.label6.Location = new Point(343, 115);
			this.label6.Name = "label6";
			this.label6.Size = new Size(50, 15);
			this.label6.TabIndex = 26;
			this.label6.Text = "minN.A.";
			this.txtOptObjMinNA.AcceptExtendChars = ".";
			this.txtOptObjMinNA.AcceptsAlpha = false;
			this.txtOptObjMinNA.AcceptsDigit = true;
			this.txtOptObjMinNA.AcceptsFull = false;
			this.txtOptObjMinNA.AcceptsHalfKana = false;
			this.txtOptObjMinNA.AcceptsSpace = false;
			this.txtOptObjMinNA.AcceptsSymbol = false;
			this.txtOptObjMinNA.Cursor = Cursors.IBeam;
			this.txtOptObjMinNA.DisableBackColor = SystemColors.ControlDark;
			this.txtOptObjMinNA.FocusColor = Color.Empty;
			this.txtOptObjMinNA.GetFocusMotion = default(FormedTextBox.ForcusGetMotion);
			this.txtOptObjMinNA.Location = new Point(346, 134);
			this.txtOptObjMinNA.MaxByteLength = 0;
			this.txtOptObjMinNA.MaxLength = 4;
			this.txtOptObjMinNA.Name = "txtOptObjMinNA";
			this.txtOptObjMinNA.PadAlign = default(FormedTextBox.PadAlignConstants);
			this.txtOptObjMinNA.PadChar = '0';
			this.txtOptObjMinNA.PadEnabled = false;
			this.txtOptObjMinNA.Selectable = true;
			this.txtOptObjMinNA.SelectionEnabled = false;
			this.txtOptObjMinNA.Size = new Size(40, 21);
			this.txtOptObjMinNA.TabIndex = 25;
			this.txtOptObjMinNA.Text = "9.99";
			this.txtOptObjMinNA.KeyPress += new KeyPressEventHandler(this.CheckKeyPress);
			this.txtOptObjMinNA.Validating += new CancelEventHandler(this.txtOptObjMinNA_Validating);
			this.cboOptObjWDSeries.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboOptObjWDSeries.FormattingEnabled = true;
			this.cboOptObjWDSeries.Location = new Point(392, 70);
			this.cboOptObjWDSeries.Margin = new Padding(3, 4, 3, 4);
			this.cboOptObjWDSeries.Name = "cboOptObjWDSeries";
			this.cboOptObjWDSeries.Size = new Size(88, 23);
			this.cboOptObjWDSeries.TabIndex = 24;
			this.label5.AutoSize = true;
			this.label5.Location = new Point(389, 51);
			this.label5.Name = "label5";
			this.label5.Size = new Size(68, 15);
			this.label5.TabIndex = 23;
			this.label5.Text = "W.D.Series";
			this.lblMethod.AutoSize = true;
			this.lblMethod.Location = new Point(205, 51);
			this.lblMethod.Name = "lblMethod";
			this.lblMethod.Size = new Size(47, 15);
			this.lblMethod.TabIndex = 19;
			this.lblMethod.Text = "Method";
			this.lstObjMethod.FormattingEnabled = true;
			this.lstObjMethod.ItemHeight = 15;
			this.lstObjMethod.Location = new Point(208, 99);
			this.lstObjMethod.Margin = new Padding(3, 4, 3, 4);
			this.lstObjMethod.Name = "lstObjMethod";
			this.lstObjMethod.Size = new Size(69, 124);
			this.lstObjMethod.TabIndex = 18;
			this.lstObjMethod.SelectedIndexChanged += new EventHandler(this.lstObjMethod_SelectedIndexChanged);
			this.txtOptObjMethod.AcceptExtendChars = "";
			this.txtOptObjMethod.AcceptsAlpha = true;
			this.txtOptObjMethod.AcceptsDigit = true;
			this.txtOptObjMethod.AcceptsFull = true;
			this.txtOptObjMethod.AcceptsHalfKana = true;
			this.txtOptObjMethod.AcceptsSpace = true;
			this.txtOptObjMethod.AcceptsSymbol = true;
			this.txtOptObjMethod.Cursor = Cursors.Default;
			this.txtOptObjMethod.DisableBackColor = SystemColors.ControlDark;
			this.txtOptObjMethod.FocusColor = Color.Empty;
			this.txtOptObjMethod.GetFocusMotion = default(FormedTextBox.ForcusGetMotion);
			this.txtOptObjMethod.Location = new Point(208, 70);
			this.txtOptObjMethod.MaxByteLength = 0;
			this.txtOptObjMethod.Name = "txtOptObjMethod";
			this.txtOptObjMethod.PadAlign = default(FormedTextBox.PadAlignConstants);
			this.txtOptObjMethod.PadChar = '0';
			this.txtOptObjMethod.PadEnabled = false;
			this.txtOptObjMethod.ReadOnly = true;
			this.txtOptObjMethod.Selectable = false;
			this.txtOptObjMethod.SelectionEnabled = false;
			this.txtOptObjMethod.Size = new Size(69, 21);
			this.txtOptObjMethod.TabIndex = 17;
			this.lstObjSeries.FormattingEnabled = true;
			this.lstObjSeries.ItemHeight = 15;
			this.lstObjSeries.Location = new Point(6, 99);
			this.lstObjSeries.Margin = new Padding(3, 4, 3, 4);
			this.lstObjSeries.Name = "lstObjSeries";
			this.lstObjSeries.Size = new Size(116, 124);
			this.lstObjSeries.TabIndex = 0;
			this.lstObjSeries.SelectedIndexChanged += new EventHandler(this.lstObjSeries_SelectedIndexChanged);
			this.lblx.AutoSize = true;
			this.lblx.Location = new Point(319, 73);
			this.lblx.Name = "lblx";
			this.lblx.Size = new Size(12, 15);
			this.lblx.TabIndex = 16;
			this.lblx.Text = "x";
			this.lstObjMag.FormattingEnabled = true;
			this.lstObjMag.ItemHeight = 15;
			this.lstObjMag.Location = new Point(283, 99);
			this.lstObjMag.Margin = new Padding(3, 4, 3, 4);
			this.lstObjMag.Name = "lstObjMag";
			this.lstObjMag.Size = new Size(52, 124);
			this.lstObjMag.TabIndex = 15;
			this.lstObjMag.SelectedIndexChanged += new EventHandler(this.lstObjMag_SelectedIndexChanged);
			this.lstObjType.FormattingEnabled = true;
			this.lstObjType.ItemHeight = 15;
			this.lstObjType.Location = new Point(128, 99);
			this.lstObjType.Margin = new Padding(3, 4, 3, 4);
			this.lstObjType.Name = "lstObjType";
			this.lstObjType.Size = new Size(74, 124);
			this.lstObjType.TabIndex = 14;
			this.lstObjType.SelectedIndexChanged += new EventHandler(this.lstObjType_SelectedIndexChanged);
			this.lblObjMag.AutoSize = true;
			this.lblObjMag.Location = new Point(280, 51);
			this.lblObjMag.Name = "lblObjMag";
			this.lblObjMag.Size = new Size(33, 15);
			this.lblObjMag.TabIndex = 13;
			this.lblObjMag.Text = "Mag.";
			this.txtOptObjMag.AcceptExtendChars = "";
			this.txtOptObjMag.AcceptsAlpha = true;
			this.txtOptObjMag.AcceptsDigit = true;
			this.txtOptObjMag.AcceptsFull = true;
			this.txtOptObjMag.AcceptsHalfKana = true;
			this.txtOptObjMag.AcceptsSpace = true;
			this.txtOptObjMag.AcceptsSymbol = true;
			this.txtOptObjMag.Cursor = Cursors.Default;
			this.txtOptObjMag.DisableBackColor = SystemColors.ControlDark;
			this.txtOptObjMag.FocusColor = Color.Empty;
			this.txtOptObjMag.GetFocusMotion = default(FormedTextBox.ForcusGetMotion);
			this.txtOptObjMag.Location = new Point(283, 70);
			this.txtOptObjMag.MaxByteLength = 0;
			this.txtOptObjMag.Name = "txtOptObjMag";
			this.txtOptObjMag.PadAlign = default(FormedTextBox.PadAlignConstants);
			this.txtOptObjMag.PadChar = '0';
			this.txtOptObjMag.PadEnabled = false;
			this.txtOptObjMag.ReadOnly = true;
			this.txtOptObjMag.Selectable = false;
			this.txtOptObjMag.SelectionEnabled = false;
			this.txtOptObjMag.Size = new Size(30, 21);
			this.txtOptObjMag.TabIndex = 12;
			this.lblObjNA.AutoSize = true;
			this.lblObjNA.Location = new Point(401, 115);
			this.lblObjNA.Name = "lblObjNA";
			this.lblObjNA.Size = new Size(29, 15);
			this.lblObjNA.TabIndex = 11;
			this.lblObjNA.Text = "N.A.";
			this.txtOptObjNA.AcceptExtendChars = ".";
			this.txtOptObjNA.AcceptsAlpha = false;
			this.txtOptObjNA.AcceptsDigit = true;
			this.txtOptObjNA.AcceptsFull = false;
			this.txtOptObjNA.AcceptsHalfKana = false;
			this.txtOptObjNA.AcceptsSpace = false;
			this.txtOptObjNA.AcceptsSymbol = false;
			this.txtOptObjNA.Cursor = Cursors.IBeam;
			this.txtOptObjNA.DisableBackColor = SystemColors.ControlDark;
			this.txtOptObjNA.FocusColor = Color.Empty;
			this.txtOptObjNA.GetFocusMotion = default(FormedTextBox.ForcusGetMotion);
			this.txtOptObjNA.Location = new Point(404, 134);
			this.txtOptObjNA.MaxByteLength = 0;
			this.txtOptObjNA.MaxLength = 4;
			this.txtOptObjNA.Name = "txtOptObjNA";
			this.txtOptObjNA.PadAlign = default(FormedTextBox.PadAlignConstants);
			this.txtOptObjNA.PadChar = '0';
			this.txtOptObjNA.PadEnabled = false;
			this.txtOptObjNA.Selectable = true;
			this.txtOptObjNA.SelectionEnabled = false;
			this.txtOptObjNA.Size = new Size(32, 21);
			this.txtOptObjNA.TabIndex = 10;
			this.txtOptObjNA.Text = "9.99";
			this.txtOptObjNA.KeyPress += new KeyPressEventHandler(this.CheckKeyPress);
			this.txtOptObjNA.Validating += new CancelEventHandler(this.txtOptObjNA_Validating);
			this.lblObjWD.AutoSize = true;
			this.lblObjWD.Location = new Point(343, 51);
			this.lblObjWD.Name = "lblObjWD";
			this.lblObjWD.Size = new Size(32, 15);
			this.lblObjWD.TabIndex = 9;
			this.lblObjWD.Text = "W.D.";
			this.txtOptObjWD.AcceptExtendChars = ".";
			this.txtOptObjWD.AcceptsAlpha = false;
			this.txtOptObjWD.AcceptsDigit = true;
			this.txtOptObjWD.AcceptsFull = false;
			this.txtOptObjWD.AcceptsHalfKana = false;
			this.txtOptObjWD.AcceptsSpace = false;
			this.txtOptObjWD.AcceptsSymbol = false;
			this.txtOptObjWD.Cursor = Cursors.IBeam;
			this.txtOptObjWD.DisableBackColor = SystemColors.ControlDark;
			this.txtOptObjWD.FocusColor = Color.Empty;
			this.txtOptObjWD.GetFocusMotion = default(FormedTextBox.ForcusGetMotion);
			this.txtOptObjWD.Location = new Point(346, 70);
			this.txtOptObjWD.MaxByteLength = 0;
			this.txtOptObjWD.MaxLength = 5;
			this.txtOptObjWD.Name = "txtOptObjWD";
			this.txtOptObjWD.PadAlign = default(FormedTextBox.PadAlignConstants);
			this.txtOptObjWD.PadChar = '0';
			this.txtOptObjWD.PadEnabled = false;
			this.txtOptObjWD.Selectable = true;
			this.txtOptObjWD.SelectionEnabled = false;
			this.txtOptObjWD.Size = new Size(40, 21);
			this.txtOptObjWD.TabIndex = 8;
			this.txtOptObjWD.Text = "40.00";
			this.txtOptObjWD.KeyPress += new KeyPressEventHandler(this.CheckKeyPress);
			this.txtOptObjWD.Validating += new CancelEventHandler(this.txtOptObjWD_Validating);
			this.lblObjType.AutoSize = true;
			this.lblObjType.Location = new Point(125, 51);
			this.lblObjType.Name = "lblObjType";
			this.lblObjType.Size = new Size(32, 15);
			this.lblObjType.TabIndex = 7;
			this.lblObjType.Text = "Type";
			this.txtOptObjType.AcceptExtendChars = "";
			this.txtOptObjType.AcceptsAlpha = true;
			this.txtOptObjType.AcceptsDigit = true;
			this.txtOptObjType.AcceptsFull = true;
			this.txtOptObjType.AcceptsHalfKana = true;
			this.txtOptObjType.AcceptsSpace = true;
			this.txtOptObjType.AcceptsSymbol = true;
			this.txtOptObjType.Cursor = Cursors.Default;
			this.txtOptObjType.DisableBackColor = SystemColors.ControlDark;
			this.txtOptObjType.FocusColor = Color.Empty;
			this.txtOptObjType.GetFocusMotion = default(FormedTextBox.ForcusGetMotion);
			this.txtOptObjType.Location = new Point(128, 70);
			this.txtOptObjType.MaxByteLength = 0;
			this.txtOptObjType.Name = "txtOptObjType";
			this.txtOptObjType.PadAlign = default(FormedTextBox.PadAlignConstants);
			this.txtOptObjType.PadChar = '0';
			this.txtOptObjType.PadEnabled = false;
			this.txtOptObjType.ReadOnly = true;
			this.txtOptObjType.Selectable = false;
			this.txtOptObjType.SelectionEnabled = false;
			this.txtOptObjType.Size = new Size(74, 21);
			this.txtOptObjType.TabIndex = 6;
			this.lblObjSeries.AutoSize = true;
			this.lblObjSeries.Location = new Point(3, 51);
			this.lblObjSeries.Name = "lblObjSeries";
			this.lblObjSeries.Size = new Size(43, 15);
			this.lblObjSeries.TabIndex = 5;
			this.lblObjSeries.Text = "Series";
			this.txtOptObjSeries.AcceptExtendChars = "";
			this.txtOptObjSeries.AcceptsAlpha = true;
			this.txtOptObjSeries.AcceptsDigit = true;
			this.txtOptObjSeries.AcceptsFull = true;
			this.txtOptObjSeries.AcceptsHalfKana = true;
			this.txtOptObjSeries.AcceptsSpace = true;
			this.txtOptObjSeries.AcceptsSymbol = true;
			this.txtOptObjSeries.Cursor = Cursors.Default;
			this.txtOptObjSeries.DisableBackColor = SystemColors.ControlDark;
			this.txtOptObjSeries.FocusColor = Color.Empty;
			this.txtOptObjSeries.GetFocusMotion = default(FormedTextBox.ForcusGetMotion);
			this.txtOptObjSeries.Location = new Point(6, 70);
			this.txtOptObjSeries.MaxByteLength = 0;
			this.txtOptObjSeries.Name = "txtOptObjSeries";
			this.txtOptObjSeries.PadAlign = default(FormedTextBox.PadAlignConstants);
			this.txtOptObjSeries.PadChar = '0';
			this.txtOptObjSeries.PadEnabled = false;
			this.txtOptObjSeries.ReadOnly = true;
			this.txtOptObjSeries.Selectable = false;
			this.txtOptObjSeries.SelectionEnabled = false;
			this.txtOptObjSeries.Size = new Size(116, 21);
			this.txtOptObjSeries.TabIndex = 4;
			this.lblObjName.AutoSize = true;
			this.lblObjName.Location = new Point(3, 7);
			this.lblObjName.Name = "lblObjName";
			this.lblObjName.Size = new Size(41, 15);
			this.lblObjName.TabIndex = 2;
			this.lblObjName.Text = "Name";
			this.txtOptObjName.AcceptExtendChars = "";
			this.txtOptObjName.AcceptsAlpha = true;
			this.txtOptObjName.AcceptsDigit = true;
			this.txtOptObjName.AcceptsFull = true;
			this.txtOptObjName.AcceptsHalfKana = true;
			this.txtOptObjName.AcceptsSpace = true;
			this.txtOptObjName.AcceptsSymbol = true;
			this.txtOptObjName.Cursor = Cursors.IBeam;
			this.txtOptObjName.DisableBackColor = SystemColors.ControlDark;
			this.txtOptObjName.FocusColor = Color.Empty;
			this.txtOptObjName.GetFocusMotion = default(FormedTextBox.ForcusGetMotion);
			this.txtOptObjName.ImeMode = ImeMode.Disable;
			this.txtOptObjName.Location = new Point(6, 26);
			this.txtOptObjName.Margin = new Padding(3, 4, 3, 4);
			this.txtOptObjName.MaxByteLength = 0;
			this.txtOptObjName.MaxLength = 8;
			this.txtOptObjName.Name = "txtOptObjName";
			this.txtOptObjName.PadAlign = default(FormedTextBox.PadAlignConstants);
			this.txtOptObjName.PadChar = '0';
			this.txtOptObjName.PadEnabled = false;
			this.txtOptObjName.Selectable = true;
			this.txtOptObjName.SelectionEnabled = false;
			this.txtOptObjName.ShortcutsEnabled = false;
			this.txtOptObjName.Size = new Size(116, 21);
			this.txtOptObjName.TabIndex = 1;
			this.txtOptObjName.Enter += new EventHandler(this.txtOptObjName_Enter);
			this.grpAddObj.Controls.Add(this.tabCustomObj);
			this.grpAddObj.Location = new Point(6, 3);
			this.grpAddObj.Name = "grpAddObj";
			this.grpAddObj.Size = new Size(511, 319);
			this.grpAddObj.TabIndex = 0;
			this.grpAddObj.TabStop = false;
			this.grpAddObj.Text = "Add Optional Objective Data to the List";
			this.tabCustomObj.Controls.Add(this.pageObj1);
			this.tabCustomObj.Controls.Add(this.pageObj2);
			this.tabCustomObj.Controls.Add(this.pageObj3);
			this.tabCustomObj.Controls.Add(this.pageObj4);
			this.tabCustomObj.Controls.Add(this.pageObj5);
			this.tabCustomObj.Controls.Add(this.pageObj6);
			this.tabCustomObj.Controls.Add(this.pageObj7);
			this.tabCustomObj.Controls.Add(this.pageObj8);
			this.tabCustomObj.Controls.Add(this.pageObj9);
			this.tabCustomObj.Controls.Add(this.pageObj10);
			this.tabCustomObj.Location = new Point(6, 18);
			this.tabCustomObj.Name = "tabCustomObj";
			this.tabCustomObj.SelectedIndex = 0;
			this.tabCustomObj.Size = new Size(489, 288);
			this.tabCustomObj.TabIndex = 1;
			this.tabCustomObj.Selecting += new TabControlCancelEventHandler(this.tabOptionalObj_Selecting);
			this.tabCustomObj.Deselecting += new TabControlCancelEventHandler(this.tabCustomObj_Deselecting);
			this.pageObj1.BackColor = Color.Transparent;
			this.pageObj1.Location = new Point(4, 24);
			this.pageObj1.Margin = new Padding(3, 4, 3, 4);
			this.pageObj1.Name = "pageObj1";
			this.pageObj1.Padding = new Padding(3, 4, 3, 4);
			this.pageObj1.Size = new Size(481, 260);
			this.pageObj1.TabIndex = 0;
			this.pageObj1.Text = "1";
			this.pageObj1.UseVisualStyleBackColor = true;
			this.pageObj2.BackColor = Color.Transparent;
			this.pageObj2.Location = new Point(4, 24);
			this.pageObj2.Margin = new Padding(3, 4, 3, 4);
			this.pageObj2.Name = "pageObj2";
			this.pageObj2.Padding = new Padding(3, 4, 3, 4);
			this.pageObj2.Size = new Size(481, 260);
			this.pageObj2.TabIndex = 1;
			this.pageObj2.Text = "2";
			this.pageObj2.UseVisualStyleBackColor = true;
			this.pageObj3.BackColor = Color.Transparent;
			this.pageObj3.Location = new Point(4, 24);
			this.pageObj3.Margin = new Padding(3, 4, 3, 4);
			this.pageObj3.Name = "pageObj3";
			this.pageObj3.Padding = new Padding(3, 4, 3, 4);
			this.pageObj3.Size = new Size(481, 260);
			this.pageObj3.TabIndex = 2;
			this.pageObj3.Text = "3";
			this.pageObj3.UseVisualStyleBackColor = true;
			this.pageObj4.BackColor = Color.Transparent;
			this.pageObj4.Location = new Point(4, 24);
			this.pageObj4.Margin = new Padding(3, 4, 3, 4);
			this.pageObj4.Name = "pageObj4";
			this.pageObj4.Padding = new Padding(3, 4, 3, 4);
			this.pageObj4.Size = new Size(481, 260);
			this.pageObj4.TabIndex = 3;
			this.pageObj4.Text = "4";
			this.pageObj4.UseVisualStyleBackColor = true;
			this.pageObj5.BackColor = Color.Transparent;
			this.pageObj5.Location = new Point(4, 24);
			this.pageObj5.Margin = new Padding(3, 4, 3, 4);
			this.pageObj5.Name = "pageObj5";
			this.pageObj5.Padding = new Padding(3, 4, 3, 4);
			this.pageObj5.Size = new Size(481, 260);
			this.pageObj5.TabIndex = 4;
			this.pageObj5.Text = "5";
			this.pageObj5.UseVisualStyleBackColor = true;
			this.pageObj6.BackColor = Color.Transparent;
			this.pageObj6.Location = new Point(4, 24);
			this.pageObj6.Margin = new Padding(3, 4, 3, 4);
			this.pageObj6.Name = "pageObj6";
			this.pageObj6.Padding = new Padding(3, 4, 3, 4);
			this.pageObj6.Size = new Size(481, 260);
			this.pageObj6.TabIndex = 5;
			this.pageObj6.Text = "6";
			this.pageObj6.UseVisualStyleBackColor = true;
			this.pageObj7.BackColor = Color.Transparent;
			this.pageObj7.Location = new Point(4, 24);
			this.pageObj7.Margin = new Padding(3, 4, 3, 4);
			this.pageObj7.Name = "pageObj7";
			this.pageObj7.Padding = new Padding(3, 4, 3, 4);
			this.pageObj7.Size = new Size(481, 260);
			this.pageObj7.TabIndex = 6;
			this.pageObj7.Text = "7";
			this.pageObj7.UseVisualStyleBackColor = true;
			this.pageObj8.Location = new Point(4, 24);
			this.pageObj8.Margin = new Padding(3, 4, 3, 4);
			this.pageObj8.Name = "pageObj8";
			this.pageObj8.Padding = new Padding(3, 4, 3, 4);
			this.pageObj8.Size = new Size(481, 260);
			this.pageObj8.TabIndex = 7;
			this.pageObj8.Text = "8";
			this.pageObj8.UseVisualStyleBackColor = true;
			this.pageObj9.Location = new Point(4, 24);
			this.pageObj9.Margin = new Padding(3, 4, 3, 4);
			this.pageObj9.Name = "pageObj9";
			this.pageObj9.Padding = new Padding(3, 4, 3, 4);
			this.pageObj9.Size = new Size(481, 260);
			this.pageObj9.TabIndex = 8;
			this.pageObj9.Text = "9";
			this.pageObj9.UseVisualStyleBackColor = true;
			this.pageObj10.Location = new Point(4, 24);
			this.pageObj10.Margin = new Padding(3, 4, 3, 4);
			this.pageObj10.Name = "pageObj10";
			this.pageObj10.Size = new Size(481, 260);
			this.pageObj10.TabIndex = 9;
			this.pageObj10.Text = "10";
			this.pageObj10.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(522, 334);
			base.Controls.Add(this.pnlObjAdd);
			this.Font = new Font("Arial", 9f);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Margin = new Padding(3, 4, 3, 4);
			base.Name = "frmSetupCustomObjective";
			this.Text = "frmSetupCustomObjective";
			base.Load += new EventHandler(this.frmSetupCustomObjective_Load);
			this.pnlObjAdd.ResumeLayout(false);
			this.pnlObjAddData.ResumeLayout(false);
			this.pnlObjAddData.PerformLayout();
			this.grpAddObj.ResumeLayout(false);
			this.tabCustomObj.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Upper limit shared by the NA and minNA checks. Both boxes have MaxLength 4, which is
		/// enough for "9.99".
		/// </summary>
		private const double NUM_OF_MAX_NA = 9.99;

		/// <summary>
		/// Upper limit for WD. MaxLength 5 fits "40.00".
		/// </summary>
		private const double NUM_OF_MAX_WD = 40.0;

		/// <summary>
		/// Shared objective list. Its last ten entries are the slots edited through the ten tabs.
		/// </summary>
		private List<ObjectInfo> poDBObjectiveList;

		private double NA;

		private double WD;

		private double MinNA;

		private Control validatingControl;

		private IContainer components;

		private Panel pnlObjAdd;

		private GroupBox grpAddObj;

		private Panel pnlObjAddData;

		private Label label6;

		private ExTextBox txtOptObjMinNA;

		private ComboBox cboOptObjWDSeries;

		private Label label5;

		private Label lblMethod;

		private ListBox lstObjMethod;

		private ExTextBox txtOptObjMethod;

		private ListBox lstObjSeries;

		private Label lblx;

		private ListBox lstObjMag;

		private ListBox lstObjType;

		private Label lblObjMag;

		private ExTextBox txtOptObjMag;

		private Label lblObjNA;

		private ExTextBox txtOptObjNA;

		private Label lblObjWD;

		private ExTextBox txtOptObjWD;

		private Label lblObjType;

		private ExTextBox txtOptObjType;

		private Label lblObjSeries;

		private ExTextBox txtOptObjSeries;

		private Label lblObjName;

		private ExTextBox txtOptObjName;

		private TabControl tabCustomObj;

		private TabPage pageObj1;

		private TabPage pageObj2;

		private TabPage pageObj3;

		private TabPage pageObj4;

		private TabPage pageObj5;

		private TabPage pageObj6;

		private TabPage pageObj7;

		private TabPage pageObj8;

		private TabPage pageObj9;

		private TabPage pageObj10;
	}
}
