namespace TorraTix
{
    partial class frmSetupCustomExFilter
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlExCustom = new System.Windows.Forms.Panel();
            this.grpEntryEx = new System.Windows.Forms.GroupBox();
            this.dgvExData = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlExCustom.SuspendLayout();
            this.grpEntryEx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlExCustom
            // 
            this.pnlExCustom.Controls.Add(this.grpEntryEx);
            this.pnlExCustom.Location = new System.Drawing.Point(0, 0);
            this.pnlExCustom.Name = "pnlExCustom";
            this.pnlExCustom.Size = new System.Drawing.Size(522, 334);
            this.pnlExCustom.TabIndex = 4;
            // 
            // grpEntryEx
            // 
            this.grpEntryEx.Controls.Add(this.dgvExData);
            this.grpEntryEx.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpEntryEx.Location = new System.Drawing.Point(6, 3);
            this.grpEntryEx.Name = "grpEntryEx";
            this.grpEntryEx.Size = new System.Drawing.Size(499, 263);
            this.grpEntryEx.TabIndex = 1;
            this.grpEntryEx.TabStop = false;
            this.grpEntryEx.Text = "Add Ex Filter Data";
            // 
            // dgvExData
            // 
            this.dgvExData.AllowUserToAddRows = false;
            this.dgvExData.AllowUserToDeleteRows = false;
            this.dgvExData.AllowUserToResizeColumns = false;
            this.dgvExData.AllowUserToResizeRows = false;
            this.dgvExData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dgvExData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvExData.ColumnHeadersVisible = false;
            this.dgvExData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.dgvExData.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dgvExData.Location = new System.Drawing.Point(131, 23);
            this.dgvExData.MultiSelect = false;
            this.dgvExData.Name = "dgvExData";
            this.dgvExData.RowTemplate.Height = 21;
            this.dgvExData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvExData.Size = new System.Drawing.Size(198, 233);
            this.dgvExData.TabIndex = 0;
            this.dgvExData.TabStop = false;
            this.dgvExData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExData_CellValueChanged);
            this.dgvExData.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvExData_CellBeginEdit);
            this.dgvExData.Leave += new System.EventHandler(this.dgvExData_Leave);
            this.dgvExData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvExData_EditingControlShowing);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Exciter";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 9;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmSetupCustomExFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlExCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupCustomExFilter";
            this.Text = "frmSetupCunstomExFilter";
            this.pnlExCustom.ResumeLayout(false);
            this.grpEntryEx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlExCustom;
        private System.Windows.Forms.GroupBox grpEntryEx;
        private System.Windows.Forms.DataGridView dgvExData;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    }
}
