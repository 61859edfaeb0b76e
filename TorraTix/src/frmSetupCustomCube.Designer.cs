namespace TorraTix
{
    partial class frmSetupCustomCube
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFLAdd = new System.Windows.Forms.Panel();
            this.pnlFLAddInfo = new System.Windows.Forms.Panel();
            this.lstOptCubeBA = new System.Windows.Forms.ListBox();
            this.lstOptCubeDM = new System.Windows.Forms.ListBox();
            this.lstOptCubeEX = new System.Windows.Forms.ListBox();
            this.lblFLAddBA = new System.Windows.Forms.Label();
            this.txtOptCubeBA = new MisaRo.ExTextBox();
            this.lblFLAddDM = new System.Windows.Forms.Label();
            this.txtOptCubeDM = new MisaRo.ExTextBox();
            this.lblFLAddEx = new System.Windows.Forms.Label();
            this.txtOptCubeEX = new MisaRo.ExTextBox();
            this.lblFLAddName = new System.Windows.Forms.Label();
            this.txtOptCubeName = new MisaRo.ExTextBox();
            this.grpFLAdd = new System.Windows.Forms.GroupBox();
            this.tabOptionalCube = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.pnlFLAdd.SuspendLayout();
            this.pnlFLAddInfo.SuspendLayout();
            this.grpFLAdd.SuspendLayout();
            this.tabOptionalCube.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFLAdd
            // 
            this.pnlFLAdd.Controls.Add(this.pnlFLAddInfo);
            this.pnlFLAdd.Controls.Add(this.grpFLAdd);
            this.pnlFLAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFLAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFLAdd.Location = new System.Drawing.Point(0, 0);
            this.pnlFLAdd.Name = "pnlFLAdd";
            this.pnlFLAdd.Size = new System.Drawing.Size(522, 334);
            this.pnlFLAdd.TabIndex = 4;
            // 
            // pnlFLAddInfo
            // 
            this.pnlFLAddInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlFLAddInfo.Controls.Add(this.lstOptCubeBA);
            this.pnlFLAddInfo.Controls.Add(this.lstOptCubeDM);
            this.pnlFLAddInfo.Controls.Add(this.lstOptCubeEX);
            this.pnlFLAddInfo.Controls.Add(this.lblFLAddBA);
            this.pnlFLAddInfo.Controls.Add(this.txtOptCubeBA);
            this.pnlFLAddInfo.Controls.Add(this.lblFLAddDM);
            this.pnlFLAddInfo.Controls.Add(this.txtOptCubeDM);
            this.pnlFLAddInfo.Controls.Add(this.lblFLAddEx);
            this.pnlFLAddInfo.Controls.Add(this.txtOptCubeEX);
            this.pnlFLAddInfo.Controls.Add(this.lblFLAddName);
            this.pnlFLAddInfo.Controls.Add(this.txtOptCubeName);
            this.pnlFLAddInfo.Location = new System.Drawing.Point(3, 65);
            this.pnlFLAddInfo.Name = "pnlFLAddInfo";
            this.pnlFLAddInfo.Size = new System.Drawing.Size(467, 149);
            this.pnlFLAddInfo.TabIndex = 3;
            // 
            // lstOptCubeBA
            // 
            this.lstOptCubeBA.FormattingEnabled = true;
            this.lstOptCubeBA.ItemHeight = 15;
            this.lstOptCubeBA.Location = new System.Drawing.Point(358, 46);
            this.lstOptCubeBA.Name = "lstOptCubeBA";
            this.lstOptCubeBA.Size = new System.Drawing.Size(100, 94);
            this.lstOptCubeBA.TabIndex = 12;
            this.lstOptCubeBA.SelectedIndexChanged += new System.EventHandler(this.lstOptCubeBA_SelectedIndexChanged);
            // 
            // lstOptCubeDM
            // 
            this.lstOptCubeDM.FormattingEnabled = true;
            this.lstOptCubeDM.ItemHeight = 15;
            this.lstOptCubeDM.Location = new System.Drawing.Point(252, 46);
            this.lstOptCubeDM.Name = "lstOptCubeDM";
            this.lstOptCubeDM.Size = new System.Drawing.Size(100, 94);
            this.lstOptCubeDM.TabIndex = 11;
            this.lstOptCubeDM.SelectedIndexChanged += new System.EventHandler(this.lstOptCubeDM_SelectedIndexChanged);
            // 
            // lstOptCubeEX
            // 
            this.lstOptCubeEX.FormattingEnabled = true;
            this.lstOptCubeEX.ItemHeight = 15;
            this.lstOptCubeEX.Location = new System.Drawing.Point(131, 46);
            this.lstOptCubeEX.Name = "lstOptCubeEX";
            this.lstOptCubeEX.Size = new System.Drawing.Size(117, 94);
            this.lstOptCubeEX.TabIndex = 10;
            this.lstOptCubeEX.SelectedIndexChanged += new System.EventHandler(this.lstOptCubeEX_SelectedIndexChanged);
            // 
            // lblFLAddBA
            // 
            this.lblFLAddBA.AutoSize = true;
            this.lblFLAddBA.Location = new System.Drawing.Point(360, 6);
            this.lblFLAddBA.Name = "lblFLAddBA";
            this.lblFLAddBA.Size = new System.Drawing.Size(44, 15);
            this.lblFLAddBA.TabIndex = 9;
            this.lblFLAddBA.Text = "Barrier";
            // 
            // txtOptCubeBA
            // 
            this.txtOptCubeBA.AcceptExtendChars = "";
            this.txtOptCubeBA.AcceptsAlpha = true;
            this.txtOptCubeBA.AcceptsDigit = true;
            this.txtOptCubeBA.AcceptsFull = true;
            this.txtOptCubeBA.AcceptsHalfKana = true;
            this.txtOptCubeBA.AcceptsSpace = true;
            this.txtOptCubeBA.AcceptsSymbol = true;
            this.txtOptCubeBA.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtOptCubeBA.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtOptCubeBA.FocusColor = System.Drawing.Color.Empty;
            this.txtOptCubeBA.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NoAction;
            this.txtOptCubeBA.Location = new System.Drawing.Point(358, 21);
            this.txtOptCubeBA.MaxByteLength = 0;
            this.txtOptCubeBA.Name = "txtOptCubeBA";
            this.txtOptCubeBA.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.AlignLeft;
            this.txtOptCubeBA.PadChar = '0';
            this.txtOptCubeBA.PadEnabled = false;
            this.txtOptCubeBA.ReadOnly = true;
            this.txtOptCubeBA.Selectable = false;
            this.txtOptCubeBA.SelectionEnabled = false;
            this.txtOptCubeBA.Size = new System.Drawing.Size(100, 21);
            this.txtOptCubeBA.TabIndex = 8;
            // 
            // lblFLAddDM
            // 
            this.lblFLAddDM.AutoSize = true;
            this.lblFLAddDM.Location = new System.Drawing.Point(256, 6);
            this.lblFLAddDM.Name = "lblFLAddDM";
            this.lblFLAddDM.Size = new System.Drawing.Size(52, 15);
            this.lblFLAddDM.TabIndex = 7;
            this.lblFLAddDM.Text = "Dichroic";
            // 
            // txtOptCubeDM
            // 
            this.txtOptCubeDM.AcceptExtendChars = "";
            this.txtOptCubeDM.AcceptsAlpha = true;
            this.txtOptCubeDM.AcceptsDigit = true;
            this.txtOptCubeDM.AcceptsFull = true;
            this.txtOptCubeDM.AcceptsHalfKana = true;
            this.txtOptCubeDM.AcceptsSpace = true;
            this.txtOptCubeDM.AcceptsSymbol = true;
            this.txtOptCubeDM.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtOptCubeDM.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtOptCubeDM.FocusColor = System.Drawing.Color.Empty;
            this.txtOptCubeDM.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NoAction;
            this.txtOptCubeDM.Location = new System.Drawing.Point(252, 21);
            this.txtOptCubeDM.MaxByteLength = 0;
            this.txtOptCubeDM.Name = "txtOptCubeDM";
            this.txtOptCubeDM.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.AlignLeft;
            this.txtOptCubeDM.PadChar = '0';
            this.txtOptCubeDM.PadEnabled = false;
            this.txtOptCubeDM.ReadOnly = true;
            this.txtOptCubeDM.Selectable = false;
            this.txtOptCubeDM.SelectionEnabled = false;
            this.txtOptCubeDM.Size = new System.Drawing.Size(100, 21);
            this.txtOptCubeDM.TabIndex = 6;
            // 
            // lblFLAddEx
            // 
            this.lblFLAddEx.AutoSize = true;
            this.lblFLAddEx.Location = new System.Drawing.Point(133, 6);
            this.lblFLAddEx.Name = "lblFLAddEx";
            this.lblFLAddEx.Size = new System.Drawing.Size(43, 15);
            this.lblFLAddEx.TabIndex = 5;
            this.lblFLAddEx.Text = "Exciter";
            // 
            // txtOptCubeEX
            // 
            this.txtOptCubeEX.AcceptExtendChars = "";
            this.txtOptCubeEX.AcceptsAlpha = true;
            this.txtOptCubeEX.AcceptsDigit = true;
            this.txtOptCubeEX.AcceptsFull = true;
            this.txtOptCubeEX.AcceptsHalfKana = true;
            this.txtOptCubeEX.AcceptsSpace = true;
            this.txtOptCubeEX.AcceptsSymbol = true;
            this.txtOptCubeEX.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtOptCubeEX.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtOptCubeEX.FocusColor = System.Drawing.Color.Empty;
            this.txtOptCubeEX.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NoAction;
            this.txtOptCubeEX.Location = new System.Drawing.Point(131, 21);
            this.txtOptCubeEX.MaxByteLength = 0;
            this.txtOptCubeEX.Name = "txtOptCubeEX";
            this.txtOptCubeEX.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.AlignLeft;
            this.txtOptCubeEX.PadChar = '0';
            this.txtOptCubeEX.PadEnabled = false;
            this.txtOptCubeEX.ReadOnly = true;
            this.txtOptCubeEX.Selectable = false;
            this.txtOptCubeEX.SelectionEnabled = false;
            this.txtOptCubeEX.Size = new System.Drawing.Size(117, 21);
            this.txtOptCubeEX.TabIndex = 4;
            // 
            // lblFLAddName
            // 
            this.lblFLAddName.AutoSize = true;
            this.lblFLAddName.Location = new System.Drawing.Point(6, 6);
            this.lblFLAddName.Name = "lblFLAddName";
            this.lblFLAddName.Size = new System.Drawing.Size(41, 15);
            this.lblFLAddName.TabIndex = 2;
            this.lblFLAddName.Text = "Name";
            // 
            // txtOptCubeName
            // 
            this.txtOptCubeName.AcceptExtendChars = "";
            this.txtOptCubeName.AcceptsAlpha = true;
            this.txtOptCubeName.AcceptsDigit = true;
            this.txtOptCubeName.AcceptsFull = true;
            this.txtOptCubeName.AcceptsHalfKana = true;
            this.txtOptCubeName.AcceptsSpace = true;
            this.txtOptCubeName.AcceptsSymbol = true;
            this.txtOptCubeName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOptCubeName.DisableBackColor = System.Drawing.SystemColors.ControlDark;
            this.txtOptCubeName.FocusColor = System.Drawing.Color.Empty;
            this.txtOptCubeName.GetFocusMotion = MisaRo.FormedTextBox.ForcusGetMotion.NoAction;
            this.txtOptCubeName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOptCubeName.Location = new System.Drawing.Point(5, 21);
            this.txtOptCubeName.MaxByteLength = 0;
            this.txtOptCubeName.MaxLength = 5;
            this.txtOptCubeName.Name = "txtOptCubeName";
            this.txtOptCubeName.PadAlign = MisaRo.FormedTextBox.PadAlignConstants.AlignLeft;
            this.txtOptCubeName.PadChar = '0';
            this.txtOptCubeName.PadEnabled = false;
            this.txtOptCubeName.Selectable = true;
            this.txtOptCubeName.SelectionEnabled = false;
            this.txtOptCubeName.ShortcutsEnabled = false;
            this.txtOptCubeName.Size = new System.Drawing.Size(120, 21);
            this.txtOptCubeName.TabIndex = 1;
            this.txtOptCubeName.Enter += new System.EventHandler(this.txtOptCubeName_Enter);
            // 
            // grpFLAdd
            // 
            this.grpFLAdd.Controls.Add(this.tabOptionalCube);
            this.grpFLAdd.Location = new System.Drawing.Point(6, 3);
            this.grpFLAdd.Name = "grpFLAdd";
            this.grpFLAdd.Size = new System.Drawing.Size(493, 211);
            this.grpFLAdd.TabIndex = 1;
            this.grpFLAdd.TabStop = false;
            this.grpFLAdd.Text = "Add Optional Filter Cube Data to the List";
            this.grpFLAdd.VisibleChanged += new System.EventHandler(this.grpFLAdd_VisibleChanged);
            // 
            // tabOptionalCube
            // 
            this.tabOptionalCube.Controls.Add(this.tabPage1);
            this.tabOptionalCube.Controls.Add(this.tabPage2);
            this.tabOptionalCube.Controls.Add(this.tabPage3);
            this.tabOptionalCube.Controls.Add(this.tabPage4);
            this.tabOptionalCube.Controls.Add(this.tabPage5);
            this.tabOptionalCube.Controls.Add(this.tabPage6);
            this.tabOptionalCube.Controls.Add(this.tabPage7);
            this.tabOptionalCube.Controls.Add(this.tabPage8);
            this.tabOptionalCube.Controls.Add(this.tabPage9);
            this.tabOptionalCube.Controls.Add(this.tabPage10);
            this.tabOptionalCube.ItemSize = new System.Drawing.Size(42, 20);
            this.tabOptionalCube.Location = new System.Drawing.Point(6, 18);
            this.tabOptionalCube.Name = "tabOptionalCube";
            this.tabOptionalCube.SelectedIndex = 0;
            this.tabOptionalCube.Size = new System.Drawing.Size(481, 187);
            this.tabOptionalCube.TabIndex = 1;
            this.tabOptionalCube.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabOptionalCube_Deselecting);
            this.tabOptionalCube.SelectedIndexChanged += new System.EventHandler(this.tabOptionalCube_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(473, 159);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(473, 159);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "2";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(473, 159);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "3";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(473, 159);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "4";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(473, 159);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "5";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage6.Location = new System.Drawing.Point(4, 24);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(473, 159);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "6";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage7.Location = new System.Drawing.Point(4, 24);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(473, 159);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "7";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage8.Location = new System.Drawing.Point(4, 24);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(473, 159);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "8";
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage9.Location = new System.Drawing.Point(4, 24);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(473, 159);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "9";
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage10.Location = new System.Drawing.Point(4, 24);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(473, 159);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "10";
            // 
            // frmSetupCustomCube
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlFLAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupCustomCube";
            this.Text = "frmSetupCustomCube";
            this.Load += new System.EventHandler(this.frmSetupCustomCube_Load);
            this.pnlFLAdd.ResumeLayout(false);
            this.pnlFLAddInfo.ResumeLayout(false);
            this.pnlFLAddInfo.PerformLayout();
            this.grpFLAdd.ResumeLayout(false);
            this.tabOptionalCube.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlFLAdd;
        private System.Windows.Forms.GroupBox grpFLAdd;
        private System.Windows.Forms.TabControl tabOptionalCube;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Panel pnlFLAddInfo;
        private System.Windows.Forms.ListBox lstOptCubeBA;
        private System.Windows.Forms.ListBox lstOptCubeDM;
        private System.Windows.Forms.ListBox lstOptCubeEX;
        private System.Windows.Forms.Label lblFLAddBA;
        private MisaRo.ExTextBox txtOptCubeBA;
        private System.Windows.Forms.Label lblFLAddDM;
        private MisaRo.ExTextBox txtOptCubeDM;
        private System.Windows.Forms.Label lblFLAddEx;
        private MisaRo.ExTextBox txtOptCubeEX;
        private System.Windows.Forms.Label lblFLAddName;
        private MisaRo.ExTextBox txtOptCubeName;
    }
}
