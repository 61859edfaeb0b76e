using System.Windows.Forms;
using TorraTix.Wrapper;

namespace TorraTix
{
    partial class frmSetupBaFilter
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlBASetInfo;
        private System.Windows.Forms.GroupBox grpBASet;
        private System.Windows.Forms.Panel pnlBAData;
        private System.Windows.Forms.ListBox lstBAFilter;
        private System.Windows.Forms.TabControl tabBAFilter;
        private System.Windows.Forms.TabPage pageBA1;
        private System.Windows.Forms.TabPage pageBA2;
        private System.Windows.Forms.TabPage pageBA3;
        private System.Windows.Forms.TabPage pageBA4;
        private System.Windows.Forms.TabPage pageBA5;
        private System.Windows.Forms.TabPage pageBA6;
        private System.Windows.Forms.TabPage pageBA7;
        private System.Windows.Forms.TabPage pageBA8;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBASetInfo = new System.Windows.Forms.Panel();
            this.pnlBAData = new System.Windows.Forms.Panel();
            this.lstBAFilter = new System.Windows.Forms.ListBox();
            this.grpBASet = new System.Windows.Forms.GroupBox();
            this.tabBAFilter = new System.Windows.Forms.TabControl();
            this.pageBA1 = new System.Windows.Forms.TabPage();
            this.pageBA2 = new System.Windows.Forms.TabPage();
            this.pageBA3 = new System.Windows.Forms.TabPage();
            this.pageBA4 = new System.Windows.Forms.TabPage();
            this.pageBA5 = new System.Windows.Forms.TabPage();
            this.pageBA6 = new System.Windows.Forms.TabPage();
            this.pageBA7 = new System.Windows.Forms.TabPage();
            this.pageBA8 = new System.Windows.Forms.TabPage();
            this.pnlBASetInfo.SuspendLayout();
            this.pnlBAData.SuspendLayout();
            this.grpBASet.SuspendLayout();
            this.tabBAFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBASetInfo
            // 
            this.pnlBASetInfo.Controls.Add(this.pnlBAData);
            this.pnlBASetInfo.Controls.Add(this.grpBASet);
            this.pnlBASetInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlBASetInfo.Name = "pnlBASetInfo";
            this.pnlBASetInfo.Size = new System.Drawing.Size(522, 334);
            this.pnlBASetInfo.TabIndex = 2;
            // 
            // pnlBAData
            // 
            this.pnlBAData.BackColor = System.Drawing.Color.Transparent;
            this.pnlBAData.Controls.Add(this.lstBAFilter);
            this.pnlBAData.Location = new System.Drawing.Point(0, 51);
            this.pnlBAData.Name = "pnlBAData";
            this.pnlBAData.Size = new System.Drawing.Size(474, 166);
            this.pnlBAData.TabIndex = 2;
            // 
            // lstBAFilter
            // 
            this.lstBAFilter.Font = new System.Drawing.Font("Arial", 9F);
            this.lstBAFilter.FormattingEnabled = true;
            this.lstBAFilter.ItemHeight = 15;
            this.lstBAFilter.Location = new System.Drawing.Point(10, 16);
            this.lstBAFilter.Name = "lstBAFilter";
            this.lstBAFilter.Size = new System.Drawing.Size(120, 124);
            this.lstBAFilter.TabIndex = 1;
            this.lstBAFilter.SelectedIndexChanged += new System.EventHandler(this.lstSetBA_SelectedIndexChanged);
            // 
            // grpBASet
            // 
            this.grpBASet.Controls.Add(this.tabBAFilter);
            this.grpBASet.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBASet.Location = new System.Drawing.Point(6, 3);
            this.grpBASet.Name = "grpBASet";
            this.grpBASet.Size = new System.Drawing.Size(493, 211);
            this.grpBASet.TabIndex = 0;
            this.grpBASet.TabStop = false;
            this.grpBASet.Text = "Set BA Filter Data Each Address";
            // 
            // tabBAFilter
            // 
            this.tabBAFilter.Controls.Add(this.pageBA1);
            this.tabBAFilter.Controls.Add(this.pageBA2);
            this.tabBAFilter.Controls.Add(this.pageBA3);
            this.tabBAFilter.Controls.Add(this.pageBA4);
            this.tabBAFilter.Controls.Add(this.pageBA5);
            this.tabBAFilter.Controls.Add(this.pageBA6);
            this.tabBAFilter.Controls.Add(this.pageBA7);
            this.tabBAFilter.Controls.Add(this.pageBA8);
            this.tabBAFilter.Location = new System.Drawing.Point(6, 18);
            this.tabBAFilter.Name = "tabBAFilter";
            this.tabBAFilter.SelectedIndex = 0;
            this.tabBAFilter.Size = new System.Drawing.Size(481, 187);
            this.tabBAFilter.TabIndex = 1;
            this.tabBAFilter.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabSetBAInfo_Selecting);
            // 
            // pageBA1
            // 
            this.pageBA1.BackColor = System.Drawing.SystemColors.Control;
            this.pageBA1.Location = new System.Drawing.Point(4, 24);
            this.pageBA1.Name = "pageBA1";
            this.pageBA1.Padding = new System.Windows.Forms.Padding(3);
            this.pageBA1.Size = new System.Drawing.Size(473, 159);
            this.pageBA1.TabIndex = 0;
            this.pageBA1.Text = "1";
            // 
            // pageBA2
            // 
            this.pageBA2.BackColor = System.Drawing.SystemColors.Control;
            this.pageBA2.Location = new System.Drawing.Point(4, 24);
            this.pageBA2.Name = "pageBA2";
            this.pageBA2.Padding = new System.Windows.Forms.Padding(3);
            this.pageBA2.Size = new System.Drawing.Size(473, 159);
            this.pageBA2.TabIndex = 1;
            this.pageBA2.Text = "2";
            // 
            // pageBA3
            // 
            this.pageBA3.BackColor = System.Drawing.SystemColors.Control;
            this.pageBA3.Location = new System.Drawing.Point(4, 24);
            this.pageBA3.Name = "pageBA3";
            this.pageBA3.Padding = new System.Windows.Forms.Padding(3);
            this.pageBA3.Size = new System.Drawing.Size(473, 159);
            this.pageBA3.TabIndex = 2;
            this.pageBA3.Text = "3";
            // 
            // pageBA4
            // 
            this.pageBA4.BackColor = System.Drawing.SystemColors.Control;
            this.pageBA4.Location = new System.Drawing.Point(4, 24);
            this.pageBA4.Name = "pageBA4";
            this.pageBA4.Padding = new System.Windows.Forms.Padding(3);
            this.pageBA4.Size = new System.Drawing.Size(473, 159);
            this.pageBA4.TabIndex = 3;
            this.pageBA4.Text = "4";
            // 
            // pageBA5
            // 
            this.pageBA5.BackColor = System.Drawing.SystemColors.Control;
            this.pageBA5.Location = new System.Drawing.Point(4, 24);
            this.pageBA5.Name = "pageBA5";
            this.pageBA5.Padding = new System.Windows.Forms.Padding(3);
            this.pageBA5.Size = new System.Drawing.Size(473, 159);
            this.pageBA5.TabIndex = 4;
            this.pageBA5.Text = "5";
            // 
            // pageBA6
            // 
            this.pageBA6.BackColor = System.Drawing.SystemColors.Control;
            this.pageBA6.Location = new System.Drawing.Point(4, 24);
            this.pageBA6.Name = "pageBA6";
            this.pageBA6.Padding = new System.Windows.Forms.Padding(3);
            this.pageBA6.Size = new System.Drawing.Size(473, 159);
            this.pageBA6.TabIndex = 5;
            this.pageBA6.Text = "6";
            // 
            // pageBA7
            // 
            this.pageBA7.BackColor = System.Drawing.SystemColors.Control;
            this.pageBA7.Location = new System.Drawing.Point(4, 24);
            this.pageBA7.Name = "pageBA7";
            this.pageBA7.Padding = new System.Windows.Forms.Padding(3);
            this.pageBA7.Size = new System.Drawing.Size(473, 159);
            this.pageBA7.TabIndex = 6;
            this.pageBA7.Text = "7";
            // 
            // pageBA8
            // 
            this.pageBA8.BackColor = System.Drawing.SystemColors.Control;
            this.pageBA8.Location = new System.Drawing.Point(4, 24);
            this.pageBA8.Name = "pageBA8";
            this.pageBA8.Padding = new System.Windows.Forms.Padding(3);
            this.pageBA8.Size = new System.Drawing.Size(473, 159);
            this.pageBA8.TabIndex = 7;
            this.pageBA8.Text = "8";
            // 
            // frmSetupBaFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlBASetInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupBaFilter";
            this.Text = "frmSetupBaFilter";
            this.Load += new System.EventHandler(this.frmSetupBaFilter_Load);
            this.pnlBASetInfo.ResumeLayout(false);
            this.pnlBAData.ResumeLayout(false);
            this.grpBASet.ResumeLayout(false);
            this.tabBAFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
