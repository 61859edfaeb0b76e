/*
 * Lets the user edit two toggle patterns, each a pair of addresses on channel A and channel B,
 * kept as Toggle1 (the A addresses) and Toggle2 (the B addresses). Values come in from the device
 * through UpdateDatas or from a setup file through SetDatatoControl. They go back out through
 * GetDatatoControl to the file, or through SetDatatoMemory and Regist to ToggleMgr. All four combo
 * boxes are filled from Common.Const.ToggleSetItemList, and within a pattern each side's choice is
 * removed from the other side's list. The SelectionChangeCommitted handlers write each committed
 * choice straight into the arrays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TorraTix
{
    public class frmSetupToggle : Form
    {
        /// <summary>
        /// Message built by the last UpdateDatas run: empty when no duplicate was found, and null
        /// until UpdateDatas has run once.
        /// </summary>
        private string ToggleError;
        /// <summary>
        /// Channel A addresses: index 0 is pattern 1 and index 1 is pattern 2. Each value is a
        /// 1-based position in ToggleSetItemList, and 0 means none.
        /// </summary>
        private int[] Toggle1 = new int[] { 0, 0 };
        /// <summary>
        /// Channel B addresses, with the same layout and numbering as Toggle1.
        /// </summary>
        private int[] Toggle2 = new int[] { 0, 0 };
        //------------------------------------------------------------------------
        //コンストラクタ関係
        //------------------------------------------------------------------------
        public frmSetupToggle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Toggle領域の間違いを返します。
        /// </summary>
        /// <returns></returns>
        public string GetToggleError()
        {
            return ToggleError;
        }

        //------------------------------------------------------------------------
        //トグル設定取得更新系関数
        //------------------------------------------------------------------------
        #region UpdateDatas
        /// <summary>
        /// 全てのトグル情報を更新します。
        /// </summary>
        public void UpdateDatas()
        {
            //トグル情報を受信する
            Wrapper.ToggleMgr.Instance.RecieveAdr();

            //トグル情報を取得する。
            Toggle1 = Wrapper.ToggleMgr.Instance.GetAdr1();
            // These arrays may be edited by the duplicate repair below and then sent back to
            // ToggleMgr.
            Toggle2 = Wrapper.ToggleMgr.Instance.GetAdr2();

            //トグル１－チャネルＡを設定する。
            cboToggle1A.Items.Clear();
            cboToggle1A.Items.AddRange(Common.Const.ToggleSetItemList.ToArray());
            //Toggle1B
            cboToggle1B.Items.Clear();
            cboToggle1B.Items.AddRange(Common.Const.ToggleSetItemList.ToArray());

            //トグル２－チャネルＡを設定する。
            cboToggle2A.Items.Clear();
            cboToggle2A.Items.AddRange(Common.Const.ToggleSetItemList.ToArray());
            //Toggle2B
            cboToggle2B.Items.Clear();
            cboToggle2B.Items.AddRange(Common.Const.ToggleSetItemList.ToArray());

            //対象物は最大は９８アドレスであり、０－ＮＯＮＥを指定している。
            //なので、トグルで９９アドレスを使っているのであれば、ＮＯＮＥを表示させないようにする
            if (Wrapper.Objective.Instance.RangePhysUpper < (cboToggle1A.Items).Count)
            {
                // Only the last item is dropped from each list. For example, a 99-item list with
                // RangePhysUpper 98 keeps 98 items.
                cboToggle1A.Items.RemoveAt((cboToggle1A.Items).Count - 1);
                cboToggle1B.Items.RemoveAt((cboToggle1B.Items).Count - 1);
                cboToggle2A.Items.RemoveAt((cboToggle2A.Items).Count - 1);
                cboToggle2B.Items.RemoveAt((cboToggle2B.Items).Count - 1);
            }

            bool repaired = false;
            ToggleError = string.Empty;
            // Within a pattern, equal nonzero A and B addresses are repaired by moving B up one,
            // wrapping to 1 at the top. For example, 5 and 5 become 5 and 6, and with
            // RangePhysUpper 98, 98 and 98 become 98 and 1.
            if (Toggle1[0] == Toggle2[0] && Toggle1[0] != 0)
            {
                if (Wrapper.Objective.Instance.RangePhysUpper == Toggle2[0])
                {
                    Toggle2[0] = 1;
                }
                else
                {
                    Toggle2[0]++;
                }
                ToggleError = "Both Addresses which were set to the toggle pattern 1 are the same.\r\n";
                ToggleError += "Change the toggle1 pattern as follows: Address ";
                ToggleError += Toggle1[0].ToString() + " and Address " + Toggle2[0].ToString() + "\r\n";
                // Both arrays are pushed even though only Toggle2 changed. RegistAdr runs later,
                // once, whether one pattern or both were repaired.
                Wrapper.ToggleMgr.Instance.SetAdr1(Toggle1);
                Wrapper.ToggleMgr.Instance.SetAdr2(Toggle2);
                repaired = true;
            }

            if (Toggle1[1] == Toggle2[1] && Toggle1[1] != 0)
            {
                if (Wrapper.Objective.Instance.RangePhysUpper == Toggle2[1])
                {
                    Toggle2[1] = 1;
                }
                else
                {
                    Toggle2[1]++;
                }

                // A blank line separates the pattern 2 message from the pattern 1 message.
                if (repaired)
                {
                    ToggleError += "\r\n";
                }

                ToggleError += "Both Addresses which were set to the toggle pattern 2 are the same.\r\n";
                ToggleError += "Change the toggle2 pattern as follows: Address ";
                ToggleError += Toggle1[1].ToString() + " and Address " + Toggle2[1].ToString() + "\r\n";
                Wrapper.ToggleMgr.Instance.SetAdr1(Toggle1);
                Wrapper.ToggleMgr.Instance.SetAdr2(Toggle2);
                repaired = true;
            }

            if (repaired)
            {
                // The device is only written back when a repair was made, so a clean read leaves
                // it untouched.
                Wrapper.ToggleMgr.Instance.RegistAdr();
            }

            //トグル１－チャネルＡを設定する。
            cboToggle1A.SelectedIndex = Toggle1[0] - 1;
            // The list position is the address minus 1, which holds because no item has been
            // excluded yet. An address of 0 gives -1, which leaves the box with no selection.
            cboToggle2A.SelectedIndex = Toggle1[1] - 1;
            //Toggle1のB選択をしている場合も考えて設定をしておく。
            cboToggle1B.SelectedIndex = Toggle2[0] - 1;
            cboToggle2B.SelectedIndex = Toggle2[1] - 1;

            // Each side's selected text is removed from the opposite list, so a single pattern
            // cannot get the same address on both channels.
            string textA = cboToggle1A.Text;
            string textB = cboToggle1B.Text;
            if (cboToggle1B.Items.Contains(textA))
            {
                cboToggle1B.Items.Remove(textA);
            }

            if (cboToggle1A.Items.Contains(textB))
            {
                cboToggle1A.Items.Remove(textB);
            }

            textA = cboToggle2A.Text;
            textB = cboToggle2B.Text;
            if (cboToggle2B.Items.Contains(textA))
            {
                cboToggle2B.Items.Remove(textA);
            }

            if (cboToggle2A.Items.Contains(textB))
            {
                cboToggle2A.Items.Remove(textB);
            }
        }
        #endregion

        #region SetDatatoControl

        /// <summary>
        /// 全ての項目の設定をＵＩに反映させます。
        /// </summary>
        /// <param name="Data">セットアップファイルから取得した設定値</param>
        public void SetDatatoControl(ref Wrapper.SetupFile Data)
        {
            // These copy array references, so the handlers' later edits also change the arrays
            // held by Data.
            Toggle1 = Data.Toggle1;
            Toggle2 = Data.Toggle2;

            // Every list is refilled first, so the earlier choice on the other side does not hide an address.
            ResetItems(cboToggle1A);
            ResetItems(cboToggle1B);
            ResetItems(cboToggle2A);
            ResetItems(cboToggle2B);

            // Selection goes by item value rather than index. A 0 address gives -1 and is skipped,
            // and an address whose item was trimmed from the list stays unselected.
            int listIndex = Toggle1[0] - 1;
            if (listIndex >= 0 && cboToggle1A.Items.Contains(Common.Const.ToggleSetItemList[listIndex]))
            {
                cboToggle1A.SelectedItem = Common.Const.ToggleSetItemList[listIndex];
            }

            listIndex = Toggle1[1] - 1;
            if (listIndex >= 0 && cboToggle2A.Items.Contains(Common.Const.ToggleSetItemList[listIndex]))
            {
                cboToggle2A.SelectedItem = Common.Const.ToggleSetItemList[listIndex];
            }

            listIndex = Toggle2[0] - 1;
            if (listIndex >= 0 && cboToggle1B.Items.Contains(Common.Const.ToggleSetItemList[listIndex]))
            {
                cboToggle1B.SelectedItem = Common.Const.ToggleSetItemList[listIndex];
            }

            listIndex = Toggle2[1] - 1;
            if (listIndex >= 0 && cboToggle2B.Items.Contains(Common.Const.ToggleSetItemList[listIndex]))
            {
                cboToggle2B.SelectedItem = Common.Const.ToggleSetItemList[listIndex];
            }

            // Exclusion runs only after all four selections are set, so it removes the final
            // choices.
            ExcludeEachOther(cboToggle1A, cboToggle1B);
            ExcludeEachOther(cboToggle2A, cboToggle2B);
        }

        /// <summary>
        /// Refills one list in full, drops the last item under the same RangePhysUpper rule as
        /// UpdateDatas, then tries to reselect whatever was selected before.
        /// </summary>
        private void ResetItems(ComboBox cbo)
        {
            object sel = cbo.SelectedItem;
            cbo.Items.Clear();
            cbo.Items.AddRange(Common.Const.ToggleSetItemList.ToArray());
            if (Wrapper.Objective.Instance.RangePhysUpper < (cbo.Items).Count)
            {
                cbo.Items.RemoveAt((cbo.Items).Count - 1);
            }
            cbo.SelectedItem = sel;
        }

        /// <summary>
        /// Removes A's shown text from B's list and B's shown text from A's list, so neither side
        /// can offer the address already chosen on the other.
        /// </summary>
        private void ExcludeEachOther(ComboBox cboA, ComboBox cboB)
        {
            string a = cboA.Text;
            string b = cboB.Text;
            if (cboB.Items.Contains(a))
            {
                cboB.Items.Remove(a);
            }
            if (cboA.Items.Contains(b))
            {
                cboA.Items.Remove(b);
            }
        }
        #endregion
        #region GetDatatoControl

        /// <summary>
        /// 全ての項目の設定をＵＩから取得します。
        /// </summary>
        /// <param name="Data">セットアップファイルから取得した設定値</param>
        public void GetDatatoControl(ref Wrapper.SetupFile Data)
        {
            // Hands back the same arrays the handlers edited, not copies.
            Data.Toggle1 = Toggle1;
            Data.Toggle2 = Toggle2;
        }
        #endregion
        #region SetDatatoMemory

        /// <summary>
        /// 設定値をＵＩから取得して、デバイスへ渡します。
        /// </summary>
        public void SetDatatoMemory()
        {
            // Only this call and the repair in UpdateDatas pass the edited addresses to ToggleMgr.
            Wrapper.ToggleMgr.Instance.SetAdr1(Toggle1);
            Wrapper.ToggleMgr.Instance.SetAdr2(Toggle2);
        }
        #endregion
        #region Regist
        /// <summary>
        /// 設定内容をＦＲＡＭに登録する。
        /// </summary>
        public bool Regist()
        {
            // Calls RegistAdr alone and sends no addresses itself, and returns its success flag.
            return Wrapper.ToggleMgr.Instance.RegistAdr();
        }
        #endregion


        //------------------------------------------------------------------------
        // コールバック関係
        //------------------------------------------------------------------------
        #region Callback
        private void cboToggle1A_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox CB = (ComboBox)sender;
            // The logged index is the combo position, which can differ from the address once items
            // have been excluded.
            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.SessionSentence, "SelectIndex:" + CB.SelectedIndex);
            if (CB.SelectedIndex > -1)
            {
                // IndexOf searches the full list, not the combo's shortened one. For example, if
                // the item at full-list position 4 shows at combo index 3, the address stored is
                // still 5.
                Toggle1[0] = Common.Const.ToggleSetItemList.IndexOf(CB.Text) + 1;
            }

            string textA = cboToggle1A.Text;
            string textB = cboToggle1B.Text;
            if (cboToggle1B.Items.Contains(textA))
            {
                cboToggle1B.Items.Clear();
                // Rebuilding B's list from the full list also brings back A's previous choice,
                // which a plain Remove would have left excluded.
                cboToggle1B.Items.AddRange(Common.Const.ToggleSetItemList.ToArray());

                if (Wrapper.Objective.Instance.RangePhysUpper < (cboToggle1B.Items).Count)
                {
                    cboToggle1B.Items.RemoveAt((cboToggle1B.Items).Count - 1);
                }
                cboToggle1B.Items.Remove(textA);
                // Restores B's choice. It differs from textA because A's list never offered it, so it
                // is still present after the removal.
                cboToggle1B.SelectedItem = textB;
            }
        }

        private void cboToggle1B_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Mirrors the channel A handler: stores pattern 1's B address in Toggle2[0], then
            // rebuilds A's list without B's choice.
            ComboBox CB = (ComboBox)sender;
            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.SessionSentence, "SelectIndex:" + CB.SelectedIndex);
            if (CB.SelectedIndex > -1)
            {
                Toggle2[0] = Common.Const.ToggleSetItemList.IndexOf(CB.Text) + 1;
            }

            string textA = cboToggle1A.Text;
            string textB = cboToggle1B.Text;
            if (cboToggle1A.Items.Contains(textB))
            {
                cboToggle1A.Items.Clear();
                cboToggle1A.Items.AddRange(Common.Const.ToggleSetItemList.ToArray());

                if (Wrapper.Objective.Instance.RangePhysUpper < (cboToggle1A.Items).Count)
                {
                    cboToggle1A.Items.RemoveAt((cboToggle1A.Items).Count - 1);
                }
                cboToggle1A.Items.Remove(textB);
                cboToggle1A.SelectedItem = textA;
            }
        }

        private void cboToggle2A_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox CB = (ComboBox)sender;
            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.SessionSentence, "SelectIndex:" + CB.SelectedIndex);
            if (CB.SelectedIndex > -1)
            {
                // Pattern 2's A address goes to index 1 of Toggle1.
                Toggle1[1] = Common.Const.ToggleSetItemList.IndexOf(CB.Text) + 1;
            }

            string textA = cboToggle2A.Text;
            string textB = cboToggle2B.Text;
            if (cboToggle2B.Items.Contains(textA))
            {
                cboToggle2B.Items.Clear();
                cboToggle2B.Items.AddRange(Common.Const.ToggleSetItemList.ToArray());

                if (Wrapper.Objective.Instance.RangePhysUpper < (cboToggle2B.Items).Count)
                {
                    cboToggle2B.Items.RemoveAt((cboToggle2B.Items).Count - 1);
                }
                cboToggle2B.Items.Remove(textA);
                cboToggle2B.SelectedItem = textB;
            }
        }

        private void cboToggle2B_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox CB = (ComboBox)sender;
            Common.LogOutput.Instance.LogOut(Common.LogOutput.LogCategory.SessionSentence, "SelectIndex:" + CB.SelectedIndex);
            if (CB.SelectedIndex > -1)
            {
                // Pattern 2's B address goes to index 1 of Toggle2, and A's list is rebuilt the
                // same way as for pattern 1.
                Toggle2[1] = Common.Const.ToggleSetItemList.IndexOf(CB.Text) + 1;
            }

            string textA = cboToggle2A.Text;
            string textB = cboToggle2B.Text;
            if (cboToggle2A.Items.Contains(textB))
            {
                cboToggle2A.Items.Clear();
                cboToggle2A.Items.AddRange(Common.Const.ToggleSetItemList.ToArray());

                if (Wrapper.Objective.Instance.RangePhysUpper < (cboToggle2A.Items).Count)
                {
                    cboToggle2A.Items.RemoveAt((cboToggle2A.Items).Count - 1);
                }
                cboToggle2A.Items.Remove(textB);
                cboToggle2A.SelectedItem = textA;
            }
        }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only on an explicit dispose, then lets the base form
            // release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlToggleSet = new System.Windows.Forms.Panel();
            this.grpToggle2Set = new System.Windows.Forms.GroupBox();
            this.cboToggle2B = new System.Windows.Forms.ComboBox();
            this.cboToggle2A = new System.Windows.Forms.ComboBox();
            this.grpToggle1Set = new System.Windows.Forms.GroupBox();
            this.cboToggle1B = new System.Windows.Forms.ComboBox();
            this.cboToggle1A = new System.Windows.Forms.ComboBox();
            this.pctPattern2Arrow = new System.Windows.Forms.PictureBox();
            this.pctPattern1Arrow = new System.Windows.Forms.PictureBox();
            this.pnlToggleSet.SuspendLayout();
            this.grpToggle2Set.SuspendLayout();
            this.grpToggle1Set.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctPattern2Arrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPattern1Arrow)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlToggleSet
            // 
            this.pnlToggleSet.Controls.Add(this.grpToggle2Set);
            this.pnlToggleSet.Controls.Add(this.grpToggle1Set);
            this.pnlToggleSet.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlToggleSet.Location = new System.Drawing.Point(0, 0);
            this.pnlToggleSet.Name = "pnlToggleSet";
            this.pnlToggleSet.Size = new System.Drawing.Size(522, 334);
            this.pnlToggleSet.TabIndex = 5;
            // 
            // grpToggle2Set
            // 
            this.grpToggle2Set.Controls.Add(this.pctPattern2Arrow);
            this.grpToggle2Set.Controls.Add(this.cboToggle2B);
            this.grpToggle2Set.Controls.Add(this.cboToggle2A);
            this.grpToggle2Set.Location = new System.Drawing.Point(6, 85);
            this.grpToggle2Set.Name = "grpToggle2Set";
            this.grpToggle2Set.Size = new System.Drawing.Size(477, 65);
            this.grpToggle2Set.TabIndex = 1;
            this.grpToggle2Set.TabStop = false;
            this.grpToggle2Set.Text = "Pattern2 Setting";
            // 
            // cboToggle2B
            // 
            this.cboToggle2B.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToggle2B.FormattingEnabled = true;
            this.cboToggle2B.Location = new System.Drawing.Point(273, 28);
            this.cboToggle2B.Name = "cboToggle2B";
            this.cboToggle2B.Size = new System.Drawing.Size(121, 23);
            this.cboToggle2B.TabIndex = 3;
            this.cboToggle2B.SelectionChangeCommitted += new System.EventHandler(this.cboToggle2B_SelectionChangeCommitted);
            // 
            // cboToggle2A
            // 
            this.cboToggle2A.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToggle2A.FormattingEnabled = true;
            this.cboToggle2A.Location = new System.Drawing.Point(63, 28);
            this.cboToggle2A.Name = "cboToggle2A";
            this.cboToggle2A.Size = new System.Drawing.Size(121, 23);
            this.cboToggle2A.TabIndex = 2;
            this.cboToggle2A.SelectionChangeCommitted += new System.EventHandler(this.cboToggle2A_SelectionChangeCommitted);
            // 
            // grpToggle1Set
            // 
            this.grpToggle1Set.Controls.Add(this.pctPattern1Arrow);
            this.grpToggle1Set.Controls.Add(this.cboToggle1B);
            this.grpToggle1Set.Controls.Add(this.cboToggle1A);
            this.grpToggle1Set.Location = new System.Drawing.Point(6, 3);
            this.grpToggle1Set.Name = "grpToggle1Set";
            this.grpToggle1Set.Size = new System.Drawing.Size(477, 65);
            this.grpToggle1Set.TabIndex = 1;
            this.grpToggle1Set.TabStop = false;
            this.grpToggle1Set.Text = "Pattern1 Setting";
            // 
            // cboToggle1B
            // 
            this.cboToggle1B.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToggle1B.FormattingEnabled = true;
            this.cboToggle1B.Location = new System.Drawing.Point(273, 26);
            this.cboToggle1B.Name = "cboToggle1B";
            this.cboToggle1B.Size = new System.Drawing.Size(121, 23);
            this.cboToggle1B.TabIndex = 1;
            this.cboToggle1B.SelectionChangeCommitted += new System.EventHandler(this.cboToggle1B_SelectionChangeCommitted);
            // 
            // cboToggle1A
            // 
            this.cboToggle1A.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToggle1A.FormattingEnabled = true;
            this.cboToggle1A.Location = new System.Drawing.Point(63, 26);
            this.cboToggle1A.Name = "cboToggle1A";
            this.cboToggle1A.Size = new System.Drawing.Size(121, 23);
            this.cboToggle1A.TabIndex = 0;
            this.cboToggle1A.SelectionChangeCommitted += new System.EventHandler(this.cboToggle1A_SelectionChangeCommitted);
            // 
            // pctPattern2Arrow
            // 
            this.pctPattern2Arrow.Image = global::TorraTix.Properties.Resources.ToggleArrow;
            this.pctPattern2Arrow.Location = new System.Drawing.Point(215, 33);
            this.pctPattern2Arrow.Name = "pctPattern2Arrow";
            this.pctPattern2Arrow.Size = new System.Drawing.Size(24, 12);
            this.pctPattern2Arrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctPattern2Arrow.TabIndex = 2;
            this.pctPattern2Arrow.TabStop = false;
            // 
            // pctPattern1Arrow
            // 
            this.pctPattern1Arrow.Image = global::TorraTix.Properties.Resources.ToggleArrow;
            this.pctPattern1Arrow.Location = new System.Drawing.Point(215, 33);
            this.pctPattern1Arrow.Name = "pctPattern1Arrow";
            this.pctPattern1Arrow.Size = new System.Drawing.Size(24, 12);
            this.pctPattern1Arrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctPattern1Arrow.TabIndex = 3;
            this.pctPattern1Arrow.TabStop = false;
            // 
            // frmSetupToggle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlToggleSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupToggle";
            this.Text = "frmSetupToggle";
            this.pnlToggleSet.ResumeLayout(false);
            this.grpToggle2Set.ResumeLayout(false);
            this.grpToggle2Set.PerformLayout();
            this.grpToggle1Set.ResumeLayout(false);
            this.grpToggle1Set.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctPattern2Arrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPattern1Arrow)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlToggleSet;
        private System.Windows.Forms.GroupBox grpToggle2Set;
        /// <summary>
        /// The pattern 2 boxes edit index 1 of Toggle1 (A) and Toggle2 (B).
        /// </summary>
        private System.Windows.Forms.ComboBox cboToggle2B;
        private System.Windows.Forms.ComboBox cboToggle2A;
        private System.Windows.Forms.GroupBox grpToggle1Set;
        /// <summary>
        /// The pattern 1 boxes edit index 0 of Toggle1 (A) and Toggle2 (B).
        /// </summary>
        private System.Windows.Forms.ComboBox cboToggle1B;
        private System.Windows.Forms.ComboBox cboToggle1A;
        private System.Windows.Forms.PictureBox pctPattern2Arrow;
        private System.Windows.Forms.PictureBox pctPattern1Arrow;
    }
}
