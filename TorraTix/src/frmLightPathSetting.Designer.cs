namespace TorraTix
{
    partial class frmLightPathSetting
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFL1 = new System.Windows.Forms.Label();
            this.cboFL1 = new System.Windows.Forms.ComboBox();
            this.pctFL1 = new System.Windows.Forms.PictureBox();
            this.lblFL1Lamp = new System.Windows.Forms.Label();
            this.cboFL1Lamp = new System.Windows.Forms.ComboBox();
            this.pctFL1Lamp = new System.Windows.Forms.PictureBox();
            this.lblFL2 = new System.Windows.Forms.Label();
            this.cboFL2 = new System.Windows.Forms.ComboBox();
            this.pctFL2 = new System.Windows.Forms.PictureBox();
            this.lblFL2Lamp = new System.Windows.Forms.Label();
            this.cboFL2Lamp = new System.Windows.Forms.ComboBox();
            this.pctFL2Lamp = new System.Windows.Forms.PictureBox();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL1Lamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL2Lamp)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFL1
            // 
            this.lblFL1.AutoSize = true;
            this.lblFL1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFL1.ForeColor = System.Drawing.Color.Silver;
            this.lblFL1.Location = new System.Drawing.Point(12, 32);
            this.lblFL1.Name = "lblFL1";
            this.lblFL1.Size = new System.Drawing.Size(130, 15);
            this.lblFL1.TabIndex = 0;
            this.lblFL1.Text = "FL1 Port";
            // 
            // cboFL1
            // 
            this.cboFL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFL1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFL1.FormattingEnabled = true;
            this.cboFL1.Location = new System.Drawing.Point(150, 29);
            this.cboFL1.Name = "cboFL1";
            this.cboFL1.Size = new System.Drawing.Size(150, 23);
            this.cboFL1.TabIndex = 1;
            this.cboFL1.SelectedIndexChanged += new System.EventHandler(this.cboSlot_SelectedIndexChanged);
            // 
            // pctFL1
            // 
            this.pctFL1.Location = new System.Drawing.Point(310, 15);
            this.pctFL1.Name = "pctFL1";
            this.pctFL1.Size = new System.Drawing.Size(64, 50);
            this.pctFL1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctFL1.TabIndex = 2;
            this.pctFL1.TabStop = false;
            // 
            // lblFL1Lamp
            // 
            this.lblFL1Lamp.AutoSize = true;
            this.lblFL1Lamp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFL1Lamp.ForeColor = System.Drawing.Color.Silver;
            this.lblFL1Lamp.Location = new System.Drawing.Point(12, 92);
            this.lblFL1Lamp.Name = "lblFL1Lamp";
            this.lblFL1Lamp.Size = new System.Drawing.Size(130, 15);
            this.lblFL1Lamp.TabIndex = 3;
            this.lblFL1Lamp.Text = "FL1 Light Source";
            // 
            // cboFL1Lamp
            // 
            this.cboFL1Lamp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFL1Lamp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFL1Lamp.FormattingEnabled = true;
            this.cboFL1Lamp.Location = new System.Drawing.Point(150, 89);
            this.cboFL1Lamp.Name = "cboFL1Lamp";
            this.cboFL1Lamp.Size = new System.Drawing.Size(150, 23);
            this.cboFL1Lamp.TabIndex = 4;
            this.cboFL1Lamp.SelectedIndexChanged += new System.EventHandler(this.cboSlot_SelectedIndexChanged);
            // 
            // pctFL1Lamp
            // 
            this.pctFL1Lamp.Location = new System.Drawing.Point(310, 75);
            this.pctFL1Lamp.Name = "pctFL1Lamp";
            this.pctFL1Lamp.Size = new System.Drawing.Size(64, 50);
            this.pctFL1Lamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctFL1Lamp.TabIndex = 5;
            this.pctFL1Lamp.TabStop = false;
            // 
            // lblFL2
            // 
            this.lblFL2.AutoSize = true;
            this.lblFL2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFL2.ForeColor = System.Drawing.Color.Silver;
            this.lblFL2.Location = new System.Drawing.Point(12, 152);
            this.lblFL2.Name = "lblFL2";
            this.lblFL2.Size = new System.Drawing.Size(130, 15);
            this.lblFL2.TabIndex = 6;
            this.lblFL2.Text = "FL2 Port";
            // 
            // cboFL2
            // 
            this.cboFL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFL2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFL2.FormattingEnabled = true;
            this.cboFL2.Location = new System.Drawing.Point(150, 149);
            this.cboFL2.Name = "cboFL2";
            this.cboFL2.Size = new System.Drawing.Size(150, 23);
            this.cboFL2.TabIndex = 7;
            this.cboFL2.SelectedIndexChanged += new System.EventHandler(this.cboSlot_SelectedIndexChanged);
            // 
            // pctFL2
            // 
            this.pctFL2.Location = new System.Drawing.Point(310, 135);
            this.pctFL2.Name = "pctFL2";
            this.pctFL2.Size = new System.Drawing.Size(64, 50);
            this.pctFL2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctFL2.TabIndex = 8;
            this.pctFL2.TabStop = false;
            // 
            // lblFL2Lamp
            // 
            this.lblFL2Lamp.AutoSize = true;
            this.lblFL2Lamp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFL2Lamp.ForeColor = System.Drawing.Color.Silver;
            this.lblFL2Lamp.Location = new System.Drawing.Point(12, 212);
            this.lblFL2Lamp.Name = "lblFL2Lamp";
            this.lblFL2Lamp.Size = new System.Drawing.Size(130, 15);
            this.lblFL2Lamp.TabIndex = 9;
            this.lblFL2Lamp.Text = "FL2 Light Source";
            // 
            // cboFL2Lamp
            // 
            this.cboFL2Lamp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFL2Lamp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFL2Lamp.FormattingEnabled = true;
            this.cboFL2Lamp.Location = new System.Drawing.Point(150, 209);
            this.cboFL2Lamp.Name = "cboFL2Lamp";
            this.cboFL2Lamp.Size = new System.Drawing.Size(150, 23);
            this.cboFL2Lamp.TabIndex = 10;
            this.cboFL2Lamp.SelectedIndexChanged += new System.EventHandler(this.cboSlot_SelectedIndexChanged);
            // 
            // pctFL2Lamp
            // 
            this.pctFL2Lamp.Location = new System.Drawing.Point(310, 195);
            this.pctFL2Lamp.Name = "pctFL2Lamp";
            this.pctFL2Lamp.Size = new System.Drawing.Size(64, 50);
            this.pctFL2Lamp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctFL2Lamp.TabIndex = 11;
            this.pctFL2Lamp.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.FlatAppearance.BorderSize = 2;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.Color.LightGray;
            this.btnOK.Location = new System.Drawing.Point(294, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 24);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmLightPathSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(40)))), ((int)(((byte)(71)))));
            this.ClientSize = new System.Drawing.Size(386, 296);
            this.ControlBox = false;
            this.Controls.Add(this.lblFL1);
            this.Controls.Add(this.cboFL1);
            this.Controls.Add(this.pctFL1);
            this.Controls.Add(this.lblFL1Lamp);
            this.Controls.Add(this.cboFL1Lamp);
            this.Controls.Add(this.pctFL1Lamp);
            this.Controls.Add(this.lblFL2);
            this.Controls.Add(this.cboFL2);
            this.Controls.Add(this.pctFL2);
            this.Controls.Add(this.lblFL2Lamp);
            this.Controls.Add(this.cboFL2Lamp);
            this.Controls.Add(this.pctFL2Lamp);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLightPathSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Light Path Setting";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmLightPathSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pctFL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL1Lamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFL2Lamp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFL1;
        private System.Windows.Forms.ComboBox cboFL1;
        private System.Windows.Forms.PictureBox pctFL1;
        private System.Windows.Forms.Label lblFL1Lamp;
        private System.Windows.Forms.ComboBox cboFL1Lamp;
        private System.Windows.Forms.PictureBox pctFL1Lamp;
        private System.Windows.Forms.Label lblFL2;
        private System.Windows.Forms.ComboBox cboFL2;
        private System.Windows.Forms.PictureBox pctFL2;
        private System.Windows.Forms.Label lblFL2Lamp;
        private System.Windows.Forms.ComboBox cboFL2Lamp;
        private System.Windows.Forms.PictureBox pctFL2Lamp;
        private System.Windows.Forms.Button btnOK;
    }
}
