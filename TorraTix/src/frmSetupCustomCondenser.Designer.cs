namespace TorraTix
{
    partial class frmSetupCustomCondenser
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
            this.pnlConAdd = new System.Windows.Forms.Panel();
            this.grpEntryCon = new System.Windows.Forms.GroupBox();
            this.dgvConData = new System.Windows.Forms.DataGridView();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlConAdd.SuspendLayout();
            this.grpEntryCon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlConAdd
            // 
            this.pnlConAdd.Controls.Add(this.grpEntryCon);
            this.pnlConAdd.Location = new System.Drawing.Point(0, 0);
            this.pnlConAdd.Name = "pnlConAdd";
            this.pnlConAdd.Size = new System.Drawing.Size(522, 334);
            this.pnlConAdd.TabIndex = 2;
            // 
            // grpEntryCon
            // 
            this.grpEntryCon.Controls.Add(this.dgvConData);
            this.grpEntryCon.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpEntryCon.Location = new System.Drawing.Point(6, 18);
            this.grpEntryCon.Name = "grpEntryCon";
            this.grpEntryCon.Size = new System.Drawing.Size(481, 265);
            this.grpEntryCon.TabIndex = 1;
            this.grpEntryCon.TabStop = false;
            this.grpEntryCon.Text = "Add Condenser Data";
            // 
            // dgvConData
            // 
            this.dgvConData.AllowUserToAddRows = false;
            this.dgvConData.AllowUserToDeleteRows = false;
            this.dgvConData.AllowUserToResizeColumns = false;
            this.dgvConData.AllowUserToResizeRows = false;
            this.dgvConData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dgvConData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConData.ColumnHeadersVisible = false;
            this.dgvConData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewComboBoxColumn1});
            this.dgvConData.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dgvConData.Location = new System.Drawing.Point(131, 23);
            this.dgvConData.MultiSelect = false;
            this.dgvConData.Name = "dgvConData";
            this.dgvConData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvConData.RowTemplate.Height = 21;
            this.dgvConData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvConData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvConData.Size = new System.Drawing.Size(198, 223);
            this.dgvConData.TabIndex = 1;
            this.dgvConData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConData_CellValueChanged);
            this.dgvConData.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvConData_CellBeginEdit);
            this.dgvConData.Leave += new System.EventHandler(this.dgvConData_Leave);
            this.dgvConData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvConData_EditingControlShowing);
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewComboBoxColumn1.HeaderText = "Condenser";
            this.dataGridViewComboBoxColumn1.MaxInputLength = 5;
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmSetupCustomCondenser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlConAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupCustomCondenser";
            this.Text = "frmSetupCustomCondenser";
            this.pnlConAdd.ResumeLayout(false);
            this.grpEntryCon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlConAdd;
        private System.Windows.Forms.GroupBox grpEntryCon;
        private System.Windows.Forms.DataGridView dgvConData;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewComboBoxColumn1;
    }
}
