namespace TorraTix
{
    partial class frmSetupCustomBaFilter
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
            this.pnlBACustom = new System.Windows.Forms.Panel();
            this.grpAddBA = new System.Windows.Forms.GroupBox();
            this.dgvBAData = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBACustom.SuspendLayout();
            this.grpAddBA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBAData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBACustom
            // 
            this.pnlBACustom.Controls.Add(this.grpAddBA);
            this.pnlBACustom.Location = new System.Drawing.Point(0, 0);
            this.pnlBACustom.Name = "pnlBACustom";
            this.pnlBACustom.Size = new System.Drawing.Size(522, 334);
            this.pnlBACustom.TabIndex = 3;
            // 
            // grpAddBA
            // 
            this.grpAddBA.Controls.Add(this.dgvBAData);
            this.grpAddBA.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAddBA.Location = new System.Drawing.Point(6, 3);
            this.grpAddBA.Name = "grpAddBA";
            this.grpAddBA.Size = new System.Drawing.Size(499, 263);
            this.grpAddBA.TabIndex = 1;
            this.grpAddBA.TabStop = false;
            this.grpAddBA.Text = "Add BA Filter Data";
            // 
            // dgvBAData
            // 
            this.dgvBAData.AllowUserToAddRows = false;
            this.dgvBAData.AllowUserToDeleteRows = false;
            this.dgvBAData.AllowUserToResizeColumns = false;
            this.dgvBAData.AllowUserToResizeRows = false;
            this.dgvBAData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dgvBAData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBAData.ColumnHeadersVisible = false;
            this.dgvBAData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8});
            this.dgvBAData.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dgvBAData.Location = new System.Drawing.Point(131, 23);
            this.dgvBAData.MultiSelect = false;
            this.dgvBAData.Name = "dgvBAData";
            this.dgvBAData.RowTemplate.Height = 21;
            this.dgvBAData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvBAData.Size = new System.Drawing.Size(198, 233);
            this.dgvBAData.TabIndex = 0;
            this.dgvBAData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBAData_CellValueChanged);
            this.dgvBAData.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvBAData_CellBeginEdit);
            this.dgvBAData.Leave += new System.EventHandler(this.dgvBAData_Leave);
            this.dgvBAData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvBAData_EditingControlShowing);
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.HeaderText = "Barrier";
            this.dataGridViewTextBoxColumn8.MaxInputLength = 9;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmSetupCustomBaFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlBACustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupCustomBaFilter";
            this.Text = "frmSetupCustomBaFilter";
            this.pnlBACustom.ResumeLayout(false);
            this.grpAddBA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBAData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlBACustom;
        private System.Windows.Forms.GroupBox grpAddBA;
        private System.Windows.Forms.DataGridView dgvBAData;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
    }
}
