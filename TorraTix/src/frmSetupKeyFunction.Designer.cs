namespace TorraTix
{
    partial class frmSetupKeyFunction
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

        private void InitializeComponent()
        {
            this.pnlKeyFunc = new System.Windows.Forms.Panel();
            this.btnUndo = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.grpKeyFnc = new System.Windows.Forms.GroupBox();
            this.tabKeyFnc = new System.Windows.Forms.TabControl();
            this.pageKeyFnc1 = new System.Windows.Forms.TabPage();
            this.pnlKeyFnc1 = new System.Windows.Forms.Panel();
            this.lblKeyFunction = new System.Windows.Forms.Label();
            this.lblKeyCategory = new System.Windows.Forms.Label();
            this.layoutFnc1 = new System.Windows.Forms.TableLayoutPanel();
            this.keyFuncPageUp = new MisaRo.KeyFuncCtrl();
            this.keyFncEnd = new MisaRo.KeyFuncCtrl();
            this.keyFncHome = new MisaRo.KeyFuncCtrl();
            this.keyFncRight = new MisaRo.KeyFuncCtrl();
            this.keyFncLeft = new MisaRo.KeyFuncCtrl();
            this.keyFncDown = new MisaRo.KeyFuncCtrl();
            this.keyFncUp = new MisaRo.KeyFuncCtrl();
            this.keyFncPageDown = new MisaRo.KeyFuncCtrl();
            this.pageKeyFnc2 = new System.Windows.Forms.TabPage();
            this.pnlKeyFnc2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.layoutFnc2 = new System.Windows.Forms.TableLayoutPanel();
            this.keyFncF12 = new MisaRo.KeyFuncCtrl();
            this.keyFncF11 = new MisaRo.KeyFuncCtrl();
            this.keyFncF10 = new MisaRo.KeyFuncCtrl();
            this.keyFncF9 = new MisaRo.KeyFuncCtrl();
            this.keyFncF8 = new MisaRo.KeyFuncCtrl();
            this.keyFncF7 = new MisaRo.KeyFuncCtrl();
            this.keyFncF6 = new MisaRo.KeyFuncCtrl();
            this.keyFncF5 = new MisaRo.KeyFuncCtrl();
            this.pnlKeyFunc.SuspendLayout();
            this.grpKeyFnc.SuspendLayout();
            this.tabKeyFnc.SuspendLayout();
            this.pageKeyFnc1.SuspendLayout();
            this.pnlKeyFnc1.SuspendLayout();
            this.layoutFnc1.SuspendLayout();
            this.pageKeyFnc2.SuspendLayout();
            this.pnlKeyFnc2.SuspendLayout();
            this.layoutFnc2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlKeyFunc
            // 
            this.pnlKeyFunc.Controls.Add(this.btnUndo);
            this.pnlKeyFunc.Controls.Add(this.btnApply);
            this.pnlKeyFunc.Controls.Add(this.grpKeyFnc);
            this.pnlKeyFunc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlKeyFunc.Location = new System.Drawing.Point(0, 0);
            this.pnlKeyFunc.Name = "pnlKeyFunc";
            this.pnlKeyFunc.Size = new System.Drawing.Size(522, 334);
            this.pnlKeyFunc.TabIndex = 3;
            // 
            // btnUndo
            // 
            this.btnUndo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUndo.Location = new System.Drawing.Point(319, 302);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(75, 23);
            this.btnUndo.TabIndex = 84;
            this.btnUndo.Text = "Undo";
            this.btnUndo.UseVisualStyleBackColor = true;
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // btnApply
            // 
            this.btnApply.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(400, 302);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 83;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // grpKeyFnc
            // 
            this.grpKeyFnc.Controls.Add(this.tabKeyFnc);
            this.grpKeyFnc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpKeyFnc.Location = new System.Drawing.Point(18, 9);
            this.grpKeyFnc.Name = "grpKeyFnc";
            this.grpKeyFnc.Size = new System.Drawing.Size(457, 291);
            this.grpKeyFnc.TabIndex = 0;
            this.grpKeyFnc.TabStop = false;
            this.grpKeyFnc.Text = "Key Function";
            // 
            // tabKeyFnc
            // 
            this.tabKeyFnc.Controls.Add(this.pageKeyFnc1);
            this.tabKeyFnc.Controls.Add(this.pageKeyFnc2);
            this.tabKeyFnc.Location = new System.Drawing.Point(6, 15);
            this.tabKeyFnc.Name = "tabKeyFnc";
            this.tabKeyFnc.SelectedIndex = 0;
            this.tabKeyFnc.Size = new System.Drawing.Size(449, 276);
            this.tabKeyFnc.TabIndex = 2;
            // 
            // pageKeyFnc1
            // 
            this.pageKeyFnc1.BackColor = System.Drawing.Color.Transparent;
            this.pageKeyFnc1.Controls.Add(this.pnlKeyFnc1);
            this.pageKeyFnc1.Location = new System.Drawing.Point(4, 24);
            this.pageKeyFnc1.Name = "pageKeyFnc1";
            this.pageKeyFnc1.Padding = new System.Windows.Forms.Padding(3);
            this.pageKeyFnc1.Size = new System.Drawing.Size(441, 248);
            this.pageKeyFnc1.TabIndex = 0;
            this.pageKeyFnc1.Text = "1";
            // 
            // pnlKeyFnc1
            // 
            this.pnlKeyFnc1.Controls.Add(this.lblKeyFunction);
            this.pnlKeyFnc1.Controls.Add(this.lblKeyCategory);
            this.pnlKeyFnc1.Controls.Add(this.layoutFnc1);
            this.pnlKeyFnc1.Location = new System.Drawing.Point(0, 0);
            this.pnlKeyFnc1.Name = "pnlKeyFnc1";
            this.pnlKeyFnc1.Size = new System.Drawing.Size(456, 248);
            this.pnlKeyFnc1.TabIndex = 2;
            // 
            // lblKeyFunction
            // 
            this.lblKeyFunction.AutoSize = true;
            this.lblKeyFunction.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeyFunction.Location = new System.Drawing.Point(291, 2);
            this.lblKeyFunction.Name = "lblKeyFunction";
            this.lblKeyFunction.Size = new System.Drawing.Size(54, 15);
            this.lblKeyFunction.TabIndex = 2;
            this.lblKeyFunction.Text = "Function";
            // 
            // lblKeyCategory
            // 
            this.lblKeyCategory.AutoSize = true;
            this.lblKeyCategory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeyCategory.Location = new System.Drawing.Point(142, 2);
            this.lblKeyCategory.Name = "lblKeyCategory";
            this.lblKeyCategory.Size = new System.Drawing.Size(56, 15);
            this.lblKeyCategory.TabIndex = 1;
            this.lblKeyCategory.Text = "Category";
            // 
            // layoutFnc1
            // 
            this.layoutFnc1.ColumnCount = 1;
            this.layoutFnc1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutFnc1.Controls.Add(this.keyFuncPageUp, 0, 0);
            this.layoutFnc1.Controls.Add(this.keyFncEnd, 0, 7);
            this.layoutFnc1.Controls.Add(this.keyFncHome, 0, 6);
            this.layoutFnc1.Controls.Add(this.keyFncRight, 0, 5);
            this.layoutFnc1.Controls.Add(this.keyFncLeft, 0, 4);
            this.layoutFnc1.Controls.Add(this.keyFncDown, 0, 3);
            this.layoutFnc1.Controls.Add(this.keyFncUp, 0, 2);
            this.layoutFnc1.Controls.Add(this.keyFncPageDown, 0, 1);
            this.layoutFnc1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.layoutFnc1.Location = new System.Drawing.Point(10, 17);
            this.layoutFnc1.Name = "layoutFnc1";
            this.layoutFnc1.RowCount = 8;
            this.layoutFnc1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc1.Size = new System.Drawing.Size(422, 232);
            this.layoutFnc1.TabIndex = 0;
            // 
            // keyFuncPageUp
            // 
            this.keyFuncPageUp.BackColor = System.Drawing.Color.Transparent;
            this.keyFuncPageUp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFuncPageUp.Location = new System.Drawing.Point(3, 3);
            this.keyFuncPageUp.Name = "keyFuncPageUp";
            this.keyFuncPageUp.RowHeaderText = "Page Up";
            this.keyFuncPageUp.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFuncPageUp.Size = new System.Drawing.Size(407, 23);
            this.keyFuncPageUp.TabIndex = 25;
            this.keyFuncPageUp.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFuncPageUp.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // keyFncEnd
            // 
            this.keyFncEnd.BackColor = System.Drawing.Color.Transparent;
            this.keyFncEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncEnd.Location = new System.Drawing.Point(3, 206);
            this.keyFncEnd.Name = "keyFncEnd";
            this.keyFncEnd.RowHeaderText = "End";
            this.keyFncEnd.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncEnd.Size = new System.Drawing.Size(405, 23);
            this.keyFncEnd.TabIndex = 24;
            this.keyFncEnd.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncEnd.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // keyFncHome
            // 
            this.keyFncHome.BackColor = System.Drawing.Color.Transparent;
            this.keyFncHome.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncHome.Location = new System.Drawing.Point(3, 177);
            this.keyFncHome.Name = "keyFncHome";
            this.keyFncHome.RowHeaderText = "Home";
            this.keyFncHome.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncHome.Size = new System.Drawing.Size(409, 23);
            this.keyFncHome.TabIndex = 23;
            this.keyFncHome.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncHome.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // keyFncRight
            // 
            this.keyFncRight.BackColor = System.Drawing.Color.Transparent;
            this.keyFncRight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncRight.Location = new System.Drawing.Point(3, 148);
            this.keyFncRight.Name = "keyFncRight";
            this.keyFncRight.RowHeaderText = "Right";
            this.keyFncRight.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncRight.Size = new System.Drawing.Size(407, 23);
            this.keyFncRight.TabIndex = 22;
            this.keyFncRight.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncRight.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // keyFncLeft
            // 
            this.keyFncLeft.BackColor = System.Drawing.Color.Transparent;
            this.keyFncLeft.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncLeft.Location = new System.Drawing.Point(3, 119);
            this.keyFncLeft.Name = "keyFncLeft";
            this.keyFncLeft.RowHeaderText = "Left";
            this.keyFncLeft.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncLeft.Size = new System.Drawing.Size(406, 23);
            this.keyFncLeft.TabIndex = 21;
            this.keyFncLeft.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncLeft.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // keyFncDown
            // 
            this.keyFncDown.BackColor = System.Drawing.Color.Transparent;
            this.keyFncDown.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncDown.Location = new System.Drawing.Point(3, 90);
            this.keyFncDown.Name = "keyFncDown";
            this.keyFncDown.RowHeaderText = "Down";
            this.keyFncDown.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncDown.Size = new System.Drawing.Size(407, 23);
            this.keyFncDown.TabIndex = 20;
            this.keyFncDown.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncDown.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // keyFncUp
            // 
            this.keyFncUp.BackColor = System.Drawing.Color.Transparent;
            this.keyFncUp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncUp.Location = new System.Drawing.Point(3, 61);
            this.keyFncUp.Name = "keyFncUp";
            this.keyFncUp.RowHeaderText = "Up";
            this.keyFncUp.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncUp.Size = new System.Drawing.Size(410, 23);
            this.keyFncUp.TabIndex = 19;
            this.keyFncUp.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncUp.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // keyFncPageDown
            // 
            this.keyFncPageDown.BackColor = System.Drawing.Color.Transparent;
            this.keyFncPageDown.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncPageDown.Location = new System.Drawing.Point(3, 32);
            this.keyFncPageDown.Name = "keyFncPageDown";
            this.keyFncPageDown.RowHeaderText = "Page Down";
            this.keyFncPageDown.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncPageDown.Size = new System.Drawing.Size(407, 23);
            this.keyFncPageDown.TabIndex = 18;
            this.keyFncPageDown.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncPageDown.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // pageKeyFnc2
            // 
            this.pageKeyFnc2.BackColor = System.Drawing.SystemColors.Control;
            this.pageKeyFnc2.Controls.Add(this.pnlKeyFnc2);
            this.pageKeyFnc2.Location = new System.Drawing.Point(4, 24);
            this.pageKeyFnc2.Name = "pageKeyFnc2";
            this.pageKeyFnc2.Padding = new System.Windows.Forms.Padding(3);
            this.pageKeyFnc2.Size = new System.Drawing.Size(441, 248);
            this.pageKeyFnc2.TabIndex = 1;
            this.pageKeyFnc2.Text = "2";
            // 
            // pnlKeyFnc2
            // 
            this.pnlKeyFnc2.Controls.Add(this.label8);
            this.pnlKeyFnc2.Controls.Add(this.label9);
            this.pnlKeyFnc2.Controls.Add(this.layoutFnc2);
            this.pnlKeyFnc2.Location = new System.Drawing.Point(0, 0);
            this.pnlKeyFnc2.Name = "pnlKeyFnc2";
            this.pnlKeyFnc2.Size = new System.Drawing.Size(456, 248);
            this.pnlKeyFnc2.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(291, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 15);
            this.label8.TabIndex = 4;
            this.label8.Text = "Function";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(142, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 15);
            this.label9.TabIndex = 3;
            this.label9.Text = "Category";
            // 
            // layoutFnc2
            // 
            this.layoutFnc2.ColumnCount = 1;
            this.layoutFnc2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 423F));
            this.layoutFnc2.Controls.Add(this.keyFncF12, 0, 7);
            this.layoutFnc2.Controls.Add(this.keyFncF11, 0, 6);
            this.layoutFnc2.Controls.Add(this.keyFncF10, 0, 5);
            this.layoutFnc2.Controls.Add(this.keyFncF9, 0, 4);
            this.layoutFnc2.Controls.Add(this.keyFncF8, 0, 3);
            this.layoutFnc2.Controls.Add(this.keyFncF7, 0, 2);
            this.layoutFnc2.Controls.Add(this.keyFncF6, 0, 1);
            this.layoutFnc2.Controls.Add(this.keyFncF5, 0, 0);
            this.layoutFnc2.Location = new System.Drawing.Point(10, 17);
            this.layoutFnc2.Name = "layoutFnc2";
            this.layoutFnc2.RowCount = 8;
            this.layoutFnc2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.layoutFnc2.Size = new System.Drawing.Size(423, 232);
            this.layoutFnc2.TabIndex = 0;
            // 
            // keyFncF12
            // 
            this.keyFncF12.BackColor = System.Drawing.Color.Transparent;
            this.keyFncF12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncF12.Location = new System.Drawing.Point(3, 206);
            this.keyFncF12.Name = "keyFncF12";
            this.keyFncF12.RowHeaderText = "F12";
            this.keyFncF12.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncF12.Size = new System.Drawing.Size(409, 23);
            this.keyFncF12.TabIndex = 24;
            this.keyFncF12.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncF12.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // keyFncF11
            // 
            this.keyFncF11.BackColor = System.Drawing.Color.Transparent;
            this.keyFncF11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncF11.Location = new System.Drawing.Point(3, 177);
            this.keyFncF11.Name = "keyFncF11";
            this.keyFncF11.RowHeaderText = "F11";
            this.keyFncF11.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncF11.Size = new System.Drawing.Size(409, 23);
            this.keyFncF11.TabIndex = 23;
            this.keyFncF11.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncF11.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // keyFncF10
            // 
            this.keyFncF10.BackColor = System.Drawing.Color.Transparent;
            this.keyFncF10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncF10.Location = new System.Drawing.Point(3, 148);
            this.keyFncF10.Name = "keyFncF10";
            this.keyFncF10.RowHeaderText = "F10";
            this.keyFncF10.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncF10.Size = new System.Drawing.Size(409, 23);
            this.keyFncF10.TabIndex = 22;
            this.keyFncF10.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncF10.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // keyFncF9
            // 
            this.keyFncF9.BackColor = System.Drawing.Color.Transparent;
            this.keyFncF9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncF9.Location = new System.Drawing.Point(3, 119);
            this.keyFncF9.Name = "keyFncF9";
            this.keyFncF9.RowHeaderText = "F9";
            this.keyFncF9.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncF9.Size = new System.Drawing.Size(410, 23);
            this.keyFncF9.TabIndex = 21;
            this.keyFncF9.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncF9.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // keyFncF8
            // 
            this.keyFncF8.BackColor = System.Drawing.Color.Transparent;
            this.keyFncF8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncF8.Location = new System.Drawing.Point(3, 90);
            this.keyFncF8.Name = "keyFncF8";
            this.keyFncF8.RowHeaderText = "F8";
            this.keyFncF8.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncF8.Size = new System.Drawing.Size(410, 23);
            this.keyFncF8.TabIndex = 20;
            this.keyFncF8.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncF8.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // keyFncF7
            // 
            this.keyFncF7.BackColor = System.Drawing.Color.Transparent;
            this.keyFncF7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncF7.Location = new System.Drawing.Point(3, 61);
            this.keyFncF7.Name = "keyFncF7";
            this.keyFncF7.RowHeaderText = "F7";
            this.keyFncF7.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncF7.Size = new System.Drawing.Size(417, 23);
            this.keyFncF7.TabIndex = 19;
            this.keyFncF7.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncF7.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // keyFncF6
            // 
            this.keyFncF6.BackColor = System.Drawing.Color.Transparent;
            this.keyFncF6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncF6.Location = new System.Drawing.Point(3, 32);
            this.keyFncF6.Name = "keyFncF6";
            this.keyFncF6.RowHeaderText = "F6";
            this.keyFncF6.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncF6.Size = new System.Drawing.Size(413, 23);
            this.keyFncF6.TabIndex = 18;
            this.keyFncF6.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncF6.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // keyFncF5
            // 
            this.keyFncF5.BackColor = System.Drawing.Color.Transparent;
            this.keyFncF5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keyFncF5.Location = new System.Drawing.Point(3, 3);
            this.keyFncF5.Name = "keyFncF5";
            this.keyFncF5.RowHeaderText = "F5";
            this.keyFncF5.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyFncF5.Size = new System.Drawing.Size(413, 23);
            this.keyFncF5.TabIndex = 17;
            this.keyFncF5.CategorySelectedIndexChanged += new System.EventHandler(this.keyFnc_CategorySelectedIndexChanged);
            this.keyFncF5.FunctionSelectedIndexChanged += new System.EventHandler(this.keyFnc_FunctionSelectedIndexChanged);
            // 
            // frmSetupKeyFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlKeyFunc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupKeyFunction";
            this.Text = "frmSetupKeyFunction";
            this.Load += new System.EventHandler(this.frmSetupKeyFunction_Load);
            this.pnlKeyFunc.ResumeLayout(false);
            this.grpKeyFnc.ResumeLayout(false);
            this.tabKeyFnc.ResumeLayout(false);
            this.pageKeyFnc1.ResumeLayout(false);
            this.pnlKeyFnc1.ResumeLayout(false);
            this.pnlKeyFnc1.PerformLayout();
            this.layoutFnc1.ResumeLayout(false);
            this.pageKeyFnc2.ResumeLayout(false);
            this.pnlKeyFnc2.ResumeLayout(false);
            this.pnlKeyFnc2.PerformLayout();
            this.layoutFnc2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlKeyFunc;
        private System.Windows.Forms.GroupBox grpKeyFnc;
        private System.Windows.Forms.TabControl tabKeyFnc;
        private System.Windows.Forms.TabPage pageKeyFnc1;
        private System.Windows.Forms.Panel pnlKeyFnc1;
        private System.Windows.Forms.Label lblKeyFunction;
        private System.Windows.Forms.Label lblKeyCategory;
        private System.Windows.Forms.TableLayoutPanel layoutFnc1;
        private MisaRo.KeyFuncCtrl keyFncEnd;
        private MisaRo.KeyFuncCtrl keyFncHome;
        private MisaRo.KeyFuncCtrl keyFncRight;
        private MisaRo.KeyFuncCtrl keyFncLeft;
        private MisaRo.KeyFuncCtrl keyFncDown;
        private MisaRo.KeyFuncCtrl keyFncUp;
        private MisaRo.KeyFuncCtrl keyFncPageDown;
        private System.Windows.Forms.TabPage pageKeyFnc2;
        private System.Windows.Forms.Panel pnlKeyFnc2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TableLayoutPanel layoutFnc2;
        private MisaRo.KeyFuncCtrl keyFncF12;
        private MisaRo.KeyFuncCtrl keyFncF11;
        private MisaRo.KeyFuncCtrl keyFncF10;
        private MisaRo.KeyFuncCtrl keyFncF9;
        private MisaRo.KeyFuncCtrl keyFncF8;
        private MisaRo.KeyFuncCtrl keyFncF7;
        private MisaRo.KeyFuncCtrl keyFncF6;
        private MisaRo.KeyFuncCtrl keyFncF5;
        private MisaRo.KeyFuncCtrl keyFuncPageUp;
        public System.Windows.Forms.Button btnApply;
        public System.Windows.Forms.Button btnUndo;
    }
}
