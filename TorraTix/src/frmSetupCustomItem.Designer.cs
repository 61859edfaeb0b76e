using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TorraTix
{
    partial class frmSetupCustomItem
    {
        private IContainer components;

        private GroupBox grpFLItm;
        private DataGridView dgvOptionalItems;
        
        private DataGridViewTextBoxColumn optItemName;
        private DataGridViewTextBoxColumn optItemExciter;
        private DataGridViewTextBoxColumn optItemDichroic;
        private DataGridViewTextBoxColumn optItemBarrier;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpFLItm = new System.Windows.Forms.GroupBox();
            this.dgvOptionalItems = new System.Windows.Forms.DataGridView();
            this.optItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.optItemExciter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.optItemDichroic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.optItemBarrier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpFLItm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptionalItems)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFLItm
            // 
            this.grpFLItm.Controls.Add(this.dgvOptionalItems);
            this.grpFLItm.Location = new System.Drawing.Point(6, 3);
            this.grpFLItm.Name = "grpFLItm";
            this.grpFLItm.Size = new System.Drawing.Size(477, 263);
            this.grpFLItm.TabIndex = 2;
            this.grpFLItm.TabStop = false;
            this.grpFLItm.Text = "Add Optional Filter Data";
            // 
            // dgvOptionalItems
            // 
            this.dgvOptionalItems.AllowUserToAddRows = false;
            this.dgvOptionalItems.AllowUserToDeleteRows = false;
            this.dgvOptionalItems.AllowUserToResizeColumns = false;
            this.dgvOptionalItems.AllowUserToResizeRows = false;
            this.dgvOptionalItems.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dgvOptionalItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOptionalItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.optItemName,
            this.optItemExciter,
            this.optItemDichroic,
            this.optItemBarrier});
            this.dgvOptionalItems.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dgvOptionalItems.Location = new System.Drawing.Point(42, 18);
            this.dgvOptionalItems.MultiSelect = false;
            this.dgvOptionalItems.Name = "dgvOptionalItems";
            this.dgvOptionalItems.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvOptionalItems.RowTemplate.Height = 21;
            this.dgvOptionalItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvOptionalItems.Size = new System.Drawing.Size(383, 233);
            this.dgvOptionalItems.TabIndex = 0;
            this.dgvOptionalItems.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvOptionalItems_CellBeginEdit);
            this.dgvOptionalItems.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvOptionalItems_EditingControlShowing);
            // 
            // optItemName
            // 
            this.optItemName.HeaderText = "Name";
            this.optItemName.Name = "optItemName";
            this.optItemName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.optItemName.Visible = false;
            this.optItemName.Width = 110;
            // 
            // optItemExciter
            // 
            this.optItemExciter.HeaderText = "Exciter";
            this.optItemExciter.MaxInputLength = 9;
            this.optItemExciter.Name = "optItemExciter";
            this.optItemExciter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.optItemExciter.Width = 110;
            // 
            // optItemDichroic
            // 
            this.optItemDichroic.HeaderText = "Dichroic";
            this.optItemDichroic.MaxInputLength = 9;
            this.optItemDichroic.Name = "optItemDichroic";
            this.optItemDichroic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.optItemDichroic.Width = 110;
            // 
            // optItemBarrier
            // 
            this.optItemBarrier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.optItemBarrier.HeaderText = "Barrier";
            this.optItemBarrier.MaxInputLength = 9;
            this.optItemBarrier.Name = "optItemBarrier";
            this.optItemBarrier.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmSetupCustomItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.grpFLItm);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmSetupCustomItem";
            this.Text = "frmSetupCustomItem";
            this.grpFLItm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptionalItems)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
