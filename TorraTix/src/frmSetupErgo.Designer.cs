using MisaRo;

namespace TorraTix
{
    partial class frmSetupErgo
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
            this.pnlSetErgo = new System.Windows.Forms.Panel();
            this.grpKnobSetting = new System.Windows.Forms.GroupBox();
            this.grpYKnob = new System.Windows.Forms.GroupBox();
            this.chkErgoYKnobEnable = new EnableButton();
            this.cboErgoYKnobSpeed = new System.Windows.Forms.ComboBox();
            this.lblYSpeed = new System.Windows.Forms.Label();
            this.lblYEnable = new System.Windows.Forms.Label();
            this.grpXKnob = new System.Windows.Forms.GroupBox();
            this.chkErgoXKnobEnable = new EnableButton();
            this.cboErgoXKnobSpeed = new System.Windows.Forms.ComboBox();
            this.lblXSpeed = new System.Windows.Forms.Label();
            this.lblXEnable = new System.Windows.Forms.Label();
            this.grpZ = new System.Windows.Forms.GroupBox();
            this.chkErgoZKnobEnable = new EnableButton();
            this.cboErgoZKnobSpeed = new System.Windows.Forms.ComboBox();
            this.lblZSpeed = new System.Windows.Forms.Label();
            this.lblZEnable = new System.Windows.Forms.Label();
            this.grpErgSetting = new System.Windows.Forms.GroupBox();
            this.chkErgoLED = new EnableButton();
            this.chkErgoBuzzer = new EnableButton();
            this.lblErgoBuzzer = new System.Windows.Forms.Label();
            this.lblErgoLED = new System.Windows.Forms.Label();
            this.pnlSetErgo.SuspendLayout();
            this.grpKnobSetting.SuspendLayout();
            this.grpYKnob.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkErgoYKnobEnable)).BeginInit();
            this.grpXKnob.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkErgoXKnobEnable)).BeginInit();
            this.grpZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkErgoZKnobEnable)).BeginInit();
            this.grpErgSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkErgoLED)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkErgoBuzzer)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSetErgo
            // 
            this.pnlSetErgo.Controls.Add(this.grpKnobSetting);
            this.pnlSetErgo.Controls.Add(this.grpErgSetting);
            this.pnlSetErgo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSetErgo.Location = new System.Drawing.Point(0, 0);
            this.pnlSetErgo.Name = "pnlSetErgo";
            this.pnlSetErgo.Size = new System.Drawing.Size(522, 334);
            this.pnlSetErgo.TabIndex = 1;
            // 
            // grpKnobSetting
            // 
            this.grpKnobSetting.Controls.Add(this.grpYKnob);
            this.grpKnobSetting.Controls.Add(this.grpXKnob);
            this.grpKnobSetting.Controls.Add(this.grpZ);
            this.grpKnobSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpKnobSetting.Location = new System.Drawing.Point(18, 81);
            this.grpKnobSetting.Name = "grpKnobSetting";
            this.grpKnobSetting.Size = new System.Drawing.Size(476, 203);
            this.grpKnobSetting.TabIndex = 1;
            this.grpKnobSetting.TabStop = false;
            this.grpKnobSetting.Text = "Knob Setting";
            // 
            // grpYKnob
            // 
            this.grpYKnob.Controls.Add(this.chkErgoYKnobEnable);
            this.grpYKnob.Controls.Add(this.cboErgoYKnobSpeed);
            this.grpYKnob.Controls.Add(this.lblYSpeed);
            this.grpYKnob.Controls.Add(this.lblYEnable);
            this.grpYKnob.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpYKnob.Location = new System.Drawing.Point(15, 144);
            this.grpYKnob.Name = "grpYKnob";
            this.grpYKnob.Size = new System.Drawing.Size(363, 50);
            this.grpYKnob.TabIndex = 6;
            this.grpYKnob.TabStop = false;
            this.grpYKnob.Text = "Y Knob";
            // 
            // chkErgoYKnobEnable
            // 
            this.chkErgoYKnobEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkErgoYKnobEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkErgoYKnobEnable.CustomOffText = "";
            this.chkErgoYKnobEnable.CustomOnText = "";
            this.chkErgoYKnobEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkErgoYKnobEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkErgoYKnobEnable.IsOnOffButton = true;
            this.chkErgoYKnobEnable.Location = new System.Drawing.Point(69, 17);
            this.chkErgoYKnobEnable.Name = "chkErgoYKnobEnable";
            this.chkErgoYKnobEnable.Size = new System.Drawing.Size(58, 24);
            this.chkErgoYKnobEnable.TabIndex = 11;
            this.chkErgoYKnobEnable.Text = "OFF";
            this.chkErgoYKnobEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkErgoYKnobEnable.UseVisualStyleBackColor = true;
            // 
            // cboErgoYKnobSpeed
            // 
            this.cboErgoYKnobSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboErgoYKnobSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboErgoYKnobSpeed.FormattingEnabled = true;
            this.cboErgoYKnobSpeed.Location = new System.Drawing.Point(200, 20);
            this.cboErgoYKnobSpeed.Name = "cboErgoYKnobSpeed";
            this.cboErgoYKnobSpeed.Size = new System.Drawing.Size(100, 23);
            this.cboErgoYKnobSpeed.TabIndex = 7;
            this.cboErgoYKnobSpeed.SelectionChangeCommitted += new System.EventHandler(this.cboErgoYKnobSpeed_SelectionChangeCommitted);
            // 
            // lblYSpeed
            // 
            this.lblYSpeed.AutoSize = true;
            this.lblYSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYSpeed.Location = new System.Drawing.Point(152, 22);
            this.lblYSpeed.Name = "lblYSpeed";
            this.lblYSpeed.Size = new System.Drawing.Size(49, 15);
            this.lblYSpeed.TabIndex = 6;
            this.lblYSpeed.Text = "Speed :";
            // 
            // lblYEnable
            // 
            this.lblYEnable.AutoSize = true;
            this.lblYEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYEnable.Location = new System.Drawing.Point(18, 23);
            this.lblYEnable.Name = "lblYEnable";
            this.lblYEnable.Size = new System.Drawing.Size(52, 15);
            this.lblYEnable.TabIndex = 4;
            this.lblYEnable.Text = "Enable :";
            // 
            // grpXKnob
            // 
            this.grpXKnob.Controls.Add(this.chkErgoXKnobEnable);
            this.grpXKnob.Controls.Add(this.cboErgoXKnobSpeed);
            this.grpXKnob.Controls.Add(this.lblXSpeed);
            this.grpXKnob.Controls.Add(this.lblXEnable);
            this.grpXKnob.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpXKnob.Location = new System.Drawing.Point(15, 82);
            this.grpXKnob.Name = "grpXKnob";
            this.grpXKnob.Size = new System.Drawing.Size(363, 50);
            this.grpXKnob.TabIndex = 5;
            this.grpXKnob.TabStop = false;
            this.grpXKnob.Text = "X Knob";
            // 
            // chkErgoXKnobEnable
            // 
            this.chkErgoXKnobEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkErgoXKnobEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkErgoXKnobEnable.CustomOffText = "";
            this.chkErgoXKnobEnable.CustomOnText = "";
            this.chkErgoXKnobEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkErgoXKnobEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkErgoXKnobEnable.IsOnOffButton = true;
            this.chkErgoXKnobEnable.Location = new System.Drawing.Point(69, 17);
            this.chkErgoXKnobEnable.Name = "chkErgoXKnobEnable";
            this.chkErgoXKnobEnable.Size = new System.Drawing.Size(58, 24);
            this.chkErgoXKnobEnable.TabIndex = 11;
            this.chkErgoXKnobEnable.Text = "OFF";
            this.chkErgoXKnobEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkErgoXKnobEnable.UseVisualStyleBackColor = true;
            // 
            // cboErgoXKnobSpeed
            // 
            this.cboErgoXKnobSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboErgoXKnobSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboErgoXKnobSpeed.FormattingEnabled = true;
            this.cboErgoXKnobSpeed.Location = new System.Drawing.Point(200, 20);
            this.cboErgoXKnobSpeed.Name = "cboErgoXKnobSpeed";
            this.cboErgoXKnobSpeed.Size = new System.Drawing.Size(100, 23);
            this.cboErgoXKnobSpeed.TabIndex = 7;
            this.cboErgoXKnobSpeed.SelectionChangeCommitted += new System.EventHandler(this.cboErgoXKnobSpeed_SelectionChangeCommitted);
            // 
            // lblXSpeed
            // 
            this.lblXSpeed.AutoSize = true;
            this.lblXSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXSpeed.Location = new System.Drawing.Point(152, 23);
            this.lblXSpeed.Name = "lblXSpeed";
            this.lblXSpeed.Size = new System.Drawing.Size(49, 15);
            this.lblXSpeed.TabIndex = 6;
            this.lblXSpeed.Text = "Speed :";
            // 
            // lblXEnable
            // 
            this.lblXEnable.AutoSize = true;
            this.lblXEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXEnable.Location = new System.Drawing.Point(18, 23);
            this.lblXEnable.Name = "lblXEnable";
            this.lblXEnable.Size = new System.Drawing.Size(52, 15);
            this.lblXEnable.TabIndex = 4;
            this.lblXEnable.Text = "Enable :";
            // 
            // grpZ
            // 
            this.grpZ.Controls.Add(this.chkErgoZKnobEnable);
            this.grpZ.Controls.Add(this.cboErgoZKnobSpeed);
            this.grpZ.Controls.Add(this.lblZSpeed);
            this.grpZ.Controls.Add(this.lblZEnable);
            this.grpZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpZ.Location = new System.Drawing.Point(15, 23);
            this.grpZ.Name = "grpZ";
            this.grpZ.Size = new System.Drawing.Size(363, 50);
            this.grpZ.TabIndex = 4;
            this.grpZ.TabStop = false;
            this.grpZ.Text = "Z Knob";
            // 
            // chkErgoZKnobEnable
            // 
            this.chkErgoZKnobEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkErgoZKnobEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkErgoZKnobEnable.CustomOffText = "";
            this.chkErgoZKnobEnable.CustomOnText = "";
            this.chkErgoZKnobEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkErgoZKnobEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkErgoZKnobEnable.IsOnOffButton = true;
            this.chkErgoZKnobEnable.Location = new System.Drawing.Point(69, 17);
            this.chkErgoZKnobEnable.Name = "chkErgoZKnobEnable";
            this.chkErgoZKnobEnable.Size = new System.Drawing.Size(58, 24);
            this.chkErgoZKnobEnable.TabIndex = 11;
            this.chkErgoZKnobEnable.Text = "OFF";
            this.chkErgoZKnobEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkErgoZKnobEnable.UseVisualStyleBackColor = true;
            // 
            // cboErgoZKnobSpeed
            // 
            this.cboErgoZKnobSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboErgoZKnobSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboErgoZKnobSpeed.FormattingEnabled = true;
            this.cboErgoZKnobSpeed.Location = new System.Drawing.Point(200, 20);
            this.cboErgoZKnobSpeed.Name = "cboErgoZKnobSpeed";
            this.cboErgoZKnobSpeed.Size = new System.Drawing.Size(100, 23);
            this.cboErgoZKnobSpeed.TabIndex = 7;
            // 
            // lblZSpeed
            // 
            this.lblZSpeed.AutoSize = true;
            this.lblZSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZSpeed.Location = new System.Drawing.Point(152, 23);
            this.lblZSpeed.Name = "lblZSpeed";
            this.lblZSpeed.Size = new System.Drawing.Size(49, 15);
            this.lblZSpeed.TabIndex = 6;
            this.lblZSpeed.Text = "Speed :";
            // 
            // lblZEnable
            // 
            this.lblZEnable.AutoSize = true;
            this.lblZEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZEnable.Location = new System.Drawing.Point(18, 23);
            this.lblZEnable.Name = "lblZEnable";
            this.lblZEnable.Size = new System.Drawing.Size(52, 15);
            this.lblZEnable.TabIndex = 4;
            this.lblZEnable.Text = "Enable :";
            // 
            // grpErgSetting
            // 
            this.grpErgSetting.Controls.Add(this.chkErgoLED);
            this.grpErgSetting.Controls.Add(this.chkErgoBuzzer);
            this.grpErgSetting.Controls.Add(this.lblErgoBuzzer);
            this.grpErgSetting.Controls.Add(this.lblErgoLED);
            this.grpErgSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpErgSetting.Location = new System.Drawing.Point(18, 9);
            this.grpErgSetting.Name = "grpErgSetting";
            this.grpErgSetting.Size = new System.Drawing.Size(476, 66);
            this.grpErgSetting.TabIndex = 0;
            this.grpErgSetting.TabStop = false;
            this.grpErgSetting.Text = "Ergo Switch Setting";
            // 
            // chkErgoLED
            // 
            this.chkErgoLED.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkErgoLED.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkErgoLED.CustomOffText = "";
            this.chkErgoLED.CustomOnText = "";
            this.chkErgoLED.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkErgoLED.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkErgoLED.IsOnOffButton = true;
            this.chkErgoLED.Location = new System.Drawing.Point(83, 29);
            this.chkErgoLED.Name = "chkErgoLED";
            this.chkErgoLED.Size = new System.Drawing.Size(58, 24);
            this.chkErgoLED.TabIndex = 10;
            this.chkErgoLED.Text = "OFF";
            this.chkErgoLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkErgoLED.UseVisualStyleBackColor = true;
            // 
            // chkErgoBuzzer
            // 
            this.chkErgoBuzzer.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkErgoBuzzer.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkErgoBuzzer.CustomOffText = "";
            this.chkErgoBuzzer.CustomOnText = "";
            this.chkErgoBuzzer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkErgoBuzzer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkErgoBuzzer.IsOnOffButton = true;
            this.chkErgoBuzzer.Location = new System.Drawing.Point(215, 29);
            this.chkErgoBuzzer.Name = "chkErgoBuzzer";
            this.chkErgoBuzzer.Size = new System.Drawing.Size(58, 24);
            this.chkErgoBuzzer.TabIndex = 9;
            this.chkErgoBuzzer.Text = "OFF";
            this.chkErgoBuzzer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkErgoBuzzer.UseVisualStyleBackColor = true;
            // 
            // lblErgoBuzzer
            // 
            this.lblErgoBuzzer.AutoSize = true;
            this.lblErgoBuzzer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErgoBuzzer.Location = new System.Drawing.Point(164, 35);
            this.lblErgoBuzzer.Name = "lblErgoBuzzer";
            this.lblErgoBuzzer.Size = new System.Drawing.Size(49, 15);
            this.lblErgoBuzzer.TabIndex = 2;
            this.lblErgoBuzzer.Text = "Buzzer :";
            // 
            // lblErgoLED
            // 
            this.lblErgoLED.AutoSize = true;
            this.lblErgoLED.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErgoLED.Location = new System.Drawing.Point(45, 35);
            this.lblErgoLED.Name = "lblErgoLED";
            this.lblErgoLED.Size = new System.Drawing.Size(37, 15);
            this.lblErgoLED.TabIndex = 0;
            this.lblErgoLED.Text = "LED :";
            // 
            // frmSetupErgo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlSetErgo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupErgo";
            this.Text = "frmSetupErgoSwitch";
            this.pnlSetErgo.ResumeLayout(false);
            this.grpKnobSetting.ResumeLayout(false);
            this.grpYKnob.ResumeLayout(false);
            this.grpYKnob.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkErgoYKnobEnable)).EndInit();
            this.grpXKnob.ResumeLayout(false);
            this.grpXKnob.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkErgoXKnobEnable)).EndInit();
            this.grpZ.ResumeLayout(false);
            this.grpZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkErgoZKnobEnable)).EndInit();
            this.grpErgSetting.ResumeLayout(false);
            this.grpErgSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkErgoLED)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkErgoBuzzer)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlSetErgo;
        private System.Windows.Forms.GroupBox grpKnobSetting;
        private System.Windows.Forms.GroupBox grpYKnob;
        private EnableButton chkErgoYKnobEnable;
        private System.Windows.Forms.ComboBox cboErgoYKnobSpeed;
        private System.Windows.Forms.Label lblYSpeed;
        private System.Windows.Forms.Label lblYEnable;
        private System.Windows.Forms.GroupBox grpXKnob;
        private EnableButton chkErgoXKnobEnable;
        private System.Windows.Forms.ComboBox cboErgoXKnobSpeed;
        private System.Windows.Forms.Label lblXSpeed;
        private System.Windows.Forms.Label lblXEnable;
        private System.Windows.Forms.GroupBox grpZ;
        private EnableButton chkErgoZKnobEnable;
        private System.Windows.Forms.ComboBox cboErgoZKnobSpeed;
        private System.Windows.Forms.Label lblZSpeed;
        private System.Windows.Forms.Label lblZEnable;
        private System.Windows.Forms.GroupBox grpErgSetting;
        private EnableButton chkErgoLED;
        private EnableButton chkErgoBuzzer;
        private System.Windows.Forms.Label lblErgoBuzzer;
        private System.Windows.Forms.Label lblErgoLED;
    }
}
