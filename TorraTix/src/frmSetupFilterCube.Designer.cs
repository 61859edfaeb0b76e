namespace TorraTix
{
    partial class frmSetupFilterCube
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.Windows.Forms.TabPage pageFL1_3;
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("1234");
            this.pnlFL1SetInfo = new System.Windows.Forms.Panel();
            this.pnlFL1Info = new System.Windows.Forms.Panel();
            this.lblFL1BA = new System.Windows.Forms.Label();
            this.txtFL1BA = new MisaRo.ExTextBox();
            this.lblFL1DM = new System.Windows.Forms.Label();
            this.txtFL1DM = new MisaRo.ExTextBox();
            this.lblFL1Ex = new System.Windows.Forms.Label();
            this.txtFL1EX = new MisaRo.ExTextBox();
            this.lvwFL1Info = new System.Windows.Forms.ListView();
            this.clmHdrFLName = new System.Windows.Forms.ColumnHeader();
            this.clmHdrEx = new System.Windows.Forms.ColumnHeader();
            this.clmHdrDM = new System.Windows.Forms.ColumnHeader();
            this.clmHdrBA = new System.Windows.Forms.ColumnHeader();
            this.lblFL1Name = new System.Windows.Forms.Label();
            this.txtFL1Name = new MisaRo.ExTextBox();
            this.grpFL1SetInfo = new System.Windows.Forms.GroupBox();
            this.tabFilterCube1 = new System.Windows.Forms.TabControl();
            this.pageFL1_1 = new System.Windows.Forms.TabPage();
            this.pageFL1_2 = new System.Windows.Forms.TabPage();
            this.pageFL1_4 = new System.Windows.Forms.TabPage();
            this.pageFL1_5 = new System.Windows.Forms.TabPage();
            this.pageFL1_6 = new System.Windows.Forms.TabPage();
            pageFL1_3 = new System.Windows.Forms.TabPage();
            this.pnlFL1SetInfo.SuspendLayout();
            this.pnlFL1Info.SuspendLayout();
            this.grpFL1SetInfo.SuspendLayout();
            this.tabFilterCube1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageFL1_3
            // 
            pageFL1_3.BackColor = System.Drawing.SystemColors.Control;
            pageFL1_3.Location = new System.Drawing.Point(4, 24);
            pageFL1_3.Name = "pageFL1_3";
            pageFL1_3.Padding = new System.Windows.Forms.Padding(3);
            pageFL1_3.Size = new System.Drawing.Size(473, 159);
            pageFL1_3.TabIndex = 2;
            pageFL1_3.Text = "3";
            // 
            // pnlFL1SetInfo
            // 
            this.pnlFL1SetInfo.Controls.Add(this.pnlFL1Info);
            this.pnlFL1SetInfo.Controls.Add(this.grpFL1SetInfo);
            this.pnlFL1SetInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFL1SetInfo.Font = new System.Drawing.Font("Arial", 9F);
            this.pnlFL1SetInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlFL1SetInfo.Name = "pnlFL1SetInfo";
            this.pnlFL1SetInfo.Size = new System.Drawing.Size(522, 334);
            this.pnlFL1SetInfo.TabIndex = 2;
            // 
            // pnlFL1Info
            // 
            this.pnlFL1Info.BackColor = System.Drawing.Color.Transparent;
            this.pnlFL1Info.Controls.Add(this.lblFL1BA);
            this.pnlFL1Info.Controls.Add(this.txtFL1BA);
            this.pnlFL1Info.Controls.Add(this.lblFL1DM);
            this.pnlFL1Info.Controls.Add(this.txtFL1DM);
            this.pnlFL1Info.Controls.Add(this.lblFL1Ex);
            this.pnlFL1Info.Controls.Add(this.txtFL1EX);
            this.pnlFL1Info.Controls.Add(this.lvwFL1Info);
            this.pnlFL1Info.Controls.Add(this.lblFL1Name);
            this.pnlFL1Info.Controls.Add(this.txtFL1Name);
            this.pnlFL1Info.Location = new System.Drawing.Point(3, 57);
            this.pnlFL1Info.Name = "pnlFL1Info";
            this.pnlFL1Info.Size = new System.Drawing.Size(467, 157);
            this.pnlFL1Info.TabIndex = 2;
            // 
            // lblFL1BA
            // 
            this.lblFL1BA.AutoSize = true;
            this.lblFL1BA.Location = new System.Drawing.Point(360, 6);
            this.lblFL1BA.Name = "lblFL1BA";
            this.lblFL1BA.Size = new System.Drawing.Size(44, 15);
            this.lblFL1BA.TabIndex = 9;
            this.lblFL1BA.Text = "Barrier";
            // 
            // txtFL1BA
            // 
            this.txtFL1BA.AcceptExtendChars = "";
            this.txtFL1BA.AcceptsAlpha = true;
            this.txtFL1BA.AcceptsDigit = true;
            this.txtFL1BA.AcceptsFull = true;
            this.txtFL1BA.AcceptsHalfKana = true;
            this.txtFL1BA.AcceptsSpace = true;
            this.txtFL1BA.AcceptsSymbol = true;
            this.txtFL1BA.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtFL1BA.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtFL1BA.FocusColor = System.Drawing.Color.Empty;
            this.txtFL1BA.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.None;
            this.txtFL1BA.Location = new System.Drawing.Point(358, 21);
            this.txtFL1BA.MaxByteLength = 0;
            this.txtFL1BA.Name = "txtFL1BA";
            this.txtFL1BA.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
            this.txtFL1BA.PadChar = '0';
            this.txtFL1BA.PadEnabled = false;
            this.txtFL1BA.ReadOnly = true;
            this.txtFL1BA.Selectable = false;
            this.txtFL1BA.SelectionEnabled = false;
            this.txtFL1BA.Size = new System.Drawing.Size(100, 21);
            this.txtFL1BA.TabIndex = 8;
            // 
            // lblFL1DM
            // 
            this.lblFL1DM.AutoSize = true;
            this.lblFL1DM.Location = new System.Drawing.Point(256, 6);
            this.lblFL1DM.Name = "lblFL1DM";
            this.lblFL1DM.Size = new System.Drawing.Size(52, 15);
            this.lblFL1DM.TabIndex = 7;
            this.lblFL1DM.Text = "Dichroic";
            // 
            // txtFL1DM
            // 
            this.txtFL1DM.AcceptExtendChars = "";
            this.txtFL1DM.AcceptsAlpha = true;
            this.txtFL1DM.AcceptsDigit = true;
            this.txtFL1DM.AcceptsFull = true;
            this.txtFL1DM.AcceptsHalfKana = true;
            this.txtFL1DM.AcceptsSpace = true;
            this.txtFL1DM.AcceptsSymbol = true;
            this.txtFL1DM.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtFL1DM.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtFL1DM.FocusColor = System.Drawing.Color.Empty;
            this.txtFL1DM.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.None;
            this.txtFL1DM.Location = new System.Drawing.Point(252, 21);
            this.txtFL1DM.MaxByteLength = 0;
            this.txtFL1DM.Name = "txtFL1DM";
            this.txtFL1DM.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
            this.txtFL1DM.PadChar = '0';
            this.txtFL1DM.PadEnabled = false;
            this.txtFL1DM.ReadOnly = true;
            this.txtFL1DM.Selectable = false;
            this.txtFL1DM.SelectionEnabled = false;
            this.txtFL1DM.Size = new System.Drawing.Size(100, 21);
            this.txtFL1DM.TabIndex = 6;
            // 
            // lblFL1Ex
            // 
            this.lblFL1Ex.AutoSize = true;
            this.lblFL1Ex.Location = new System.Drawing.Point(133, 6);
            this.lblFL1Ex.Name = "lblFL1Ex";
            this.lblFL1Ex.Size = new System.Drawing.Size(43, 15);
            this.lblFL1Ex.TabIndex = 5;
            this.lblFL1Ex.Text = "Exciter";
            // 
            // txtFL1EX
            // 
            this.txtFL1EX.AcceptExtendChars = "";
            this.txtFL1EX.AcceptsAlpha = true;
            this.txtFL1EX.AcceptsDigit = true;
            this.txtFL1EX.AcceptsFull = true;
            this.txtFL1EX.AcceptsHalfKana = true;
            this.txtFL1EX.AcceptsSpace = true;
            this.txtFL1EX.AcceptsSymbol = true;
            this.txtFL1EX.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtFL1EX.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtFL1EX.FocusColor = System.Drawing.Color.Empty;
            this.txtFL1EX.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.None;
            this.txtFL1EX.Location = new System.Drawing.Point(131, 21);
            this.txtFL1EX.MaxByteLength = 0;
            this.txtFL1EX.Name = "txtFL1EX";
            this.txtFL1EX.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
            this.txtFL1EX.PadChar = '0';
            this.txtFL1EX.PadEnabled = false;
            this.txtFL1EX.ReadOnly = true;
            this.txtFL1EX.Selectable = false;
            this.txtFL1EX.SelectionEnabled = false;
            this.txtFL1EX.Size = new System.Drawing.Size(117, 21);
            this.txtFL1EX.TabIndex = 4;
            // 
            // lvwFL1Info
            // 
            this.lvwFL1Info.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmHdrFLName,
            this.clmHdrEx,
            this.clmHdrDM,
            this.clmHdrBA});
            this.lvwFL1Info.FullRowSelect = true;
            this.lvwFL1Info.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwFL1Info.HideSelection = false;
            this.lvwFL1Info.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lvwFL1Info.Location = new System.Drawing.Point(5, 46);
            this.lvwFL1Info.MultiSelect = false;
            this.lvwFL1Info.Name = "lvwFL1Info";
            this.lvwFL1Info.Size = new System.Drawing.Size(454, 104);
            this.lvwFL1Info.TabIndex = 3;
            this.lvwFL1Info.UseCompatibleStateImageBehavior = false;
            this.lvwFL1Info.View = System.Windows.Forms.View.Details;
            this.lvwFL1Info.SelectedIndexChanged += new System.EventHandler(this.lvwFL1Info_SelectedIndexChanged);
            // 
            // clmHdrFLName
            // 
            this.clmHdrFLName.Text = "Name";
            this.clmHdrFLName.Width = 124;
            // 
            // clmHdrEx
            // 
            this.clmHdrEx.Text = "Exciter";
            this.clmHdrEx.Width = 122;
            // 
            // clmHdrDM
            // 
            this.clmHdrDM.Text = "Dichroic";
            this.clmHdrDM.Width = 104;
            // 
            // clmHdrBA
            // 
            this.clmHdrBA.Text = "Barrier";
            this.clmHdrBA.Width = 80;
            // 
            // lblFL1Name
            // 
            this.lblFL1Name.AutoSize = true;
            this.lblFL1Name.Location = new System.Drawing.Point(6, 6);
            this.lblFL1Name.Name = "lblFL1Name";
            this.lblFL1Name.Size = new System.Drawing.Size(41, 15);
            this.lblFL1Name.TabIndex = 2;
            this.lblFL1Name.Text = "Name";
            // 
            // txtFL1Name
            // 
            this.txtFL1Name.AcceptExtendChars = "";
            this.txtFL1Name.AcceptsAlpha = true;
            this.txtFL1Name.AcceptsDigit = true;
            this.txtFL1Name.AcceptsFull = true;
            this.txtFL1Name.AcceptsHalfKana = true;
            this.txtFL1Name.AcceptsSpace = true;
            this.txtFL1Name.AcceptsSymbol = true;
            this.txtFL1Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtFL1Name.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtFL1Name.FocusColor = System.Drawing.Color.Empty;
            this.txtFL1Name.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.None;
            this.txtFL1Name.Location = new System.Drawing.Point(5, 21);
            this.txtFL1Name.MaxByteLength = 0;
            this.txtFL1Name.Name = "txtFL1Name";
            this.txtFL1Name.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.Left;
            this.txtFL1Name.PadChar = '0';
            this.txtFL1Name.PadEnabled = false;
            this.txtFL1Name.ReadOnly = true;
            this.txtFL1Name.Selectable = false;
            this.txtFL1Name.SelectionEnabled = false;
            this.txtFL1Name.Size = new System.Drawing.Size(120, 21);
            this.txtFL1Name.TabIndex = 1;
            // 
            // grpFL1SetInfo
            // 
            this.grpFL1SetInfo.Controls.Add(this.tabFilterCube1);
            this.grpFL1SetInfo.Location = new System.Drawing.Point(6, 3);
            this.grpFL1SetInfo.Name = "grpFL1SetInfo";
            this.grpFL1SetInfo.Size = new System.Drawing.Size(493, 211);
            this.grpFL1SetInfo.TabIndex = 0;
            this.grpFL1SetInfo.TabStop = false;
            this.grpFL1SetInfo.Text = "Set Filter Cube Data Each Address";
            // 
            // tabFilterCube1
            // 
            this.tabFilterCube1.Controls.Add(this.pageFL1_1);
            this.tabFilterCube1.Controls.Add(this.pageFL1_2);
            this.tabFilterCube1.Controls.Add(pageFL1_3);
            this.tabFilterCube1.Controls.Add(this.pageFL1_4);
            this.tabFilterCube1.Controls.Add(this.pageFL1_5);
            this.tabFilterCube1.Controls.Add(this.pageFL1_6);
            this.tabFilterCube1.Location = new System.Drawing.Point(6, 18);
            this.tabFilterCube1.Name = "tabFilterCube1";
            this.tabFilterCube1.SelectedIndex = 0;
            this.tabFilterCube1.Size = new System.Drawing.Size(481, 187);
            this.tabFilterCube1.TabIndex = 1;
            this.tabFilterCube1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabFilterCube1_Deselecting);
            this.tabFilterCube1.SelectedIndexChanged += new System.EventHandler(this.tabFilterCube1_SelectedIndexChanged);
            // 
            // pageFL1_1
            // 
            this.pageFL1_1.BackColor = System.Drawing.SystemColors.Control;
            this.pageFL1_1.Location = new System.Drawing.Point(4, 24);
            this.pageFL1_1.Name = "pageFL1_1";
            this.pageFL1_1.Padding = new System.Windows.Forms.Padding(3);
            this.pageFL1_1.Size = new System.Drawing.Size(473, 159);
            this.pageFL1_1.TabIndex = 0;
            this.pageFL1_1.Text = "1";
            // 
            // pageFL1_2
            // 
            this.pageFL1_2.BackColor = System.Drawing.SystemColors.Control;
            this.pageFL1_2.Location = new System.Drawing.Point(4, 24);
            this.pageFL1_2.Name = "pageFL1_2";
            this.pageFL1_2.Padding = new System.Windows.Forms.Padding(3);
            this.pageFL1_2.Size = new System.Drawing.Size(473, 159);
            this.pageFL1_2.TabIndex = 1;
            this.pageFL1_2.Text = "2";
            // 
            // pageFL1_4
            // 
            this.pageFL1_4.BackColor = System.Drawing.SystemColors.Control;
            this.pageFL1_4.Location = new System.Drawing.Point(4, 24);
            this.pageFL1_4.Name = "pageFL1_4";
            this.pageFL1_4.Padding = new System.Windows.Forms.Padding(3);
            this.pageFL1_4.Size = new System.Drawing.Size(473, 159);
            this.pageFL1_4.TabIndex = 3;
            this.pageFL1_4.Text = "4";
            // 
            // pageFL1_5
            // 
            this.pageFL1_5.BackColor = System.Drawing.SystemColors.Control;
            this.pageFL1_5.Location = new System.Drawing.Point(4, 24);
            this.pageFL1_5.Name = "pageFL1_5";
            this.pageFL1_5.Padding = new System.Windows.Forms.Padding(3);
            this.pageFL1_5.Size = new System.Drawing.Size(473, 159);
            this.pageFL1_5.TabIndex = 4;
            this.pageFL1_5.Text = "5";
            // 
            // pageFL1_6
            // 
            this.pageFL1_6.BackColor = System.Drawing.SystemColors.Control;
            this.pageFL1_6.Location = new System.Drawing.Point(4, 24);
            this.pageFL1_6.Name = "pageFL1_6";
            this.pageFL1_6.Padding = new System.Windows.Forms.Padding(3);
            this.pageFL1_6.Size = new System.Drawing.Size(473, 159);
            this.pageFL1_6.TabIndex = 5;
            this.pageFL1_6.Text = "6";
            // 
            // frmSetupFilterCube
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlFL1SetInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupFilterCube";
            this.Text = "frmSetupFilterCube1";
            this.Load += new System.EventHandler(this.frmSetupFilterCube_Load);
            this.VisibleChanged += new System.EventHandler(this.frmSetupFilterCube_VisibleChanged);
            this.pnlFL1SetInfo.ResumeLayout(false);
            this.pnlFL1Info.ResumeLayout(false);
            this.pnlFL1Info.PerformLayout();
            this.grpFL1SetInfo.ResumeLayout(false);
            this.tabFilterCube1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlFL1SetInfo;
        private System.Windows.Forms.GroupBox grpFL1SetInfo;
        private System.Windows.Forms.Panel pnlFL1Info;
        private System.Windows.Forms.Label lblFL1BA;
        private MisaRo.ExTextBox txtFL1BA;
        private System.Windows.Forms.Label lblFL1DM;
        private MisaRo.ExTextBox txtFL1DM;
        private System.Windows.Forms.Label lblFL1Ex;
        private MisaRo.ExTextBox txtFL1EX;
        private System.Windows.Forms.ListView lvwFL1Info;
        private System.Windows.Forms.ColumnHeader clmHdrFLName;
        private System.Windows.Forms.ColumnHeader clmHdrEx;
        private System.Windows.Forms.ColumnHeader clmHdrDM;
        private System.Windows.Forms.ColumnHeader clmHdrBA;
        private System.Windows.Forms.Label lblFL1Name;
        private MisaRo.ExTextBox txtFL1Name;
        private System.Windows.Forms.TabControl tabFilterCube1;
        private System.Windows.Forms.TabPage pageFL1_1;
        private System.Windows.Forms.TabPage pageFL1_2;
        private System.Windows.Forms.TabPage pageFL1_4;
        private System.Windows.Forms.TabPage pageFL1_5;
        private System.Windows.Forms.TabPage pageFL1_6;
    }
}
