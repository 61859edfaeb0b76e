namespace TorraTix
{
    partial class frmSetupExFilter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSetExInfo = new System.Windows.Forms.Panel();
            this.grpExSetInfo = new System.Windows.Forms.GroupBox();
            this.pnlExData = new System.Windows.Forms.Panel();
            this.lstSetEx = new System.Windows.Forms.ListBox();
            this.tabExSet = new System.Windows.Forms.TabControl();
            this.pageEx1 = new System.Windows.Forms.TabPage();
            this.pageEx2 = new System.Windows.Forms.TabPage();
            this.pageEx3 = new System.Windows.Forms.TabPage();
            this.pageEx4 = new System.Windows.Forms.TabPage();
            this.pageEx5 = new System.Windows.Forms.TabPage();
            this.pageEx6 = new System.Windows.Forms.TabPage();
            this.pageEx7 = new System.Windows.Forms.TabPage();
            this.pageEx8 = new System.Windows.Forms.TabPage();
            this.pnlSetExInfo.SuspendLayout();
            this.grpExSetInfo.SuspendLayout();
            this.pnlExData.SuspendLayout();
            this.tabExSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSetExInfo
            // 
            this.pnlSetExInfo.Controls.Add(this.pnlExData);
            this.pnlSetExInfo.Controls.Add(this.grpExSetInfo);
            this.pnlSetExInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlSetExInfo.Name = "pnlSetExInfo";
            this.pnlSetExInfo.Size = new System.Drawing.Size(522, 334);
            this.pnlSetExInfo.TabIndex = 3;
            // 
            // grpExSetInfo
            // 
            this.grpExSetInfo.Controls.Add(this.tabExSet);
            this.grpExSetInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpExSetInfo.Location = new System.Drawing.Point(6, 3);
            this.grpExSetInfo.Name = "grpExSetInfo";
            this.grpExSetInfo.Size = new System.Drawing.Size(493, 211);
            this.grpExSetInfo.TabIndex = 0;
            this.grpExSetInfo.TabStop = false;
            this.grpExSetInfo.Text = "Set Ex Filter Data Each Address";
            // 
            // pnlExData
            // 
            this.pnlExData.BackColor = System.Drawing.Color.Transparent;
            this.pnlExData.Controls.Add(this.lstSetEx);
            this.pnlExData.Location = new System.Drawing.Point(3, 62);
            this.pnlExData.Name = "pnlExData";
            this.pnlExData.Size = new System.Drawing.Size(474, 166);
            this.pnlExData.TabIndex = 2;
            // 
            // lstSetEx
            // 
            this.lstSetEx.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSetEx.FormattingEnabled = true;
            this.lstSetEx.ItemHeight = 15;
            this.lstSetEx.Location = new System.Drawing.Point(10, 16);
            this.lstSetEx.Name = "lstSetEx";
            this.lstSetEx.Size = new System.Drawing.Size(120, 124);
            this.lstSetEx.TabIndex = 0;
            this.lstSetEx.SelectedIndexChanged += new System.EventHandler(this.lstSetEx_SelectedIndexChanged);
            // 
            // tabExSet
            // 
            this.tabExSet.Controls.Add(this.pageEx1);
            this.tabExSet.Controls.Add(this.pageEx2);
            this.tabExSet.Controls.Add(this.pageEx3);
            this.tabExSet.Controls.Add(this.pageEx4);
            this.tabExSet.Controls.Add(this.pageEx5);
            this.tabExSet.Controls.Add(this.pageEx6);
            this.tabExSet.Controls.Add(this.pageEx7);
            this.tabExSet.Controls.Add(this.pageEx8);
            this.tabExSet.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabExSet.Location = new System.Drawing.Point(6, 18);
            this.tabExSet.Name = "tabExSet";
            this.tabExSet.SelectedIndex = 0;
            this.tabExSet.Size = new System.Drawing.Size(481, 187);
            this.tabExSet.TabIndex = 1;
            this.tabExSet.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabExSet_Selecting);
            // 
            // pageEx1
            // 
            this.pageEx1.BackColor = System.Drawing.SystemColors.Control;
            this.pageEx1.Location = new System.Drawing.Point(4, 24);
            this.pageEx1.Name = "pageEx1";
            this.pageEx1.Padding = new System.Windows.Forms.Padding(3);
            this.pageEx1.Size = new System.Drawing.Size(473, 159);
            this.pageEx1.TabIndex = 0;
            this.pageEx1.Text = "1";
            // 
            // pageEx2
            // 
            this.pageEx2.BackColor = System.Drawing.SystemColors.Control;
            this.pageEx2.Location = new System.Drawing.Point(4, 24);
            this.pageEx2.Name = "pageEx2";
            this.pageEx2.Padding = new System.Windows.Forms.Padding(3);
            this.pageEx2.Size = new System.Drawing.Size(473, 159);
            this.pageEx2.TabIndex = 1;
            this.pageEx2.Text = "2";
            // 
            // pageEx3
            // 
            this.pageEx3.BackColor = System.Drawing.SystemColors.Control;
            this.pageEx3.Location = new System.Drawing.Point(4, 24);
            this.pageEx3.Name = "pageEx3";
            this.pageEx3.Padding = new System.Windows.Forms.Padding(3);
            this.pageEx3.Size = new System.Drawing.Size(473, 159);
            this.pageEx3.TabIndex = 2;
            this.pageEx3.Text = "3";
            // 
            // pageEx4
            // 
            this.pageEx4.BackColor = System.Drawing.SystemColors.Control;
            this.pageEx4.Location = new System.Drawing.Point(4, 24);
            this.pageEx4.Name = "pageEx4";
            this.pageEx4.Padding = new System.Windows.Forms.Padding(3);
            this.pageEx4.Size = new System.Drawing.Size(473, 159);
            this.pageEx4.TabIndex = 3;
            this.pageEx4.Text = "4";
            // 
            // pageEx5
            // 
            this.pageEx5.BackColor = System.Drawing.SystemColors.Control;
            this.pageEx5.Location = new System.Drawing.Point(4, 24);
            this.pageEx5.Name = "pageEx5";
            this.pageEx5.Padding = new System.Windows.Forms.Padding(3);
            this.pageEx5.Size = new System.Drawing.Size(473, 159);
            this.pageEx5.TabIndex = 4;
            this.pageEx5.Text = "5";
            // 
            // pageEx6
            // 
            this.pageEx6.BackColor = System.Drawing.SystemColors.Control;
            this.pageEx6.Location = new System.Drawing.Point(4, 24);
            this.pageEx6.Name = "pageEx6";
            this.pageEx6.Padding = new System.Windows.Forms.Padding(3);
            this.pageEx6.Size = new System.Drawing.Size(473, 159);
            this.pageEx6.TabIndex = 5;
            this.pageEx6.Text = "6";
            // 
            // pageEx7
            // 
            this.pageEx7.BackColor = System.Drawing.SystemColors.Control;
            this.pageEx7.Location = new System.Drawing.Point(4, 24);
            this.pageEx7.Name = "pageEx7";
            this.pageEx7.Padding = new System.Windows.Forms.Padding(3);
            this.pageEx7.Size = new System.Drawing.Size(473, 159);
            this.pageEx7.TabIndex = 6;
            this.pageEx7.Text = "7";
            // 
            // pageEx8
            // 
            this.pageEx8.BackColor = System.Drawing.SystemColors.Control;
            this.pageEx8.Location = new System.Drawing.Point(4, 24);
            this.pageEx8.Name = "pageEx8";
            this.pageEx8.Padding = new System.Windows.Forms.Padding(3);
            this.pageEx8.Size = new System.Drawing.Size(473, 159);
            this.pageEx8.TabIndex = 7;
            this.pageEx8.Text = "8";
            // 
            // frmSetupExFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlSetExInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupExFilter";
            this.Text = "frmSetupExFilter";
            this.Load += new System.EventHandler(this.frmSetupExFilter_Load);
            this.pnlSetExInfo.ResumeLayout(false);
            this.grpExSetInfo.ResumeLayout(false);
            this.pnlExData.ResumeLayout(false);
            this.tabExSet.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlSetExInfo;
        private System.Windows.Forms.GroupBox grpExSetInfo;
        private System.Windows.Forms.Panel pnlExData;
        private System.Windows.Forms.ListBox lstSetEx;
        private System.Windows.Forms.TabControl tabExSet;
        private System.Windows.Forms.TabPage pageEx1;
        private System.Windows.Forms.TabPage pageEx2;
        private System.Windows.Forms.TabPage pageEx3;
        private System.Windows.Forms.TabPage pageEx4;
        private System.Windows.Forms.TabPage pageEx5;
        private System.Windows.Forms.TabPage pageEx6;
        private System.Windows.Forms.TabPage pageEx7;
        private System.Windows.Forms.TabPage pageEx8;
    }
}
