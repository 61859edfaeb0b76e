using MisaRo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TorraTix
{
    public partial class frmSetupNosepieceInterlock
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Free the resources used.
        /// </summary>
        /// <param name="disposing">true if there are disposable resources, otherwise false</param>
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
        /// Required method, Do not edit the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlNosepieceInterlock = new System.Windows.Forms.Panel();
            this.pnlObjective = new System.Windows.Forms.Panel();
            this.pnlAS = new System.Windows.Forms.Panel();
            this.cboApertureStop = new System.Windows.Forms.ComboBox();
            this.chkApertureStopEnable = new MisaRo.EnableButton();
            this.lblASOther = new System.Windows.Forms.Label();
            this.pnlAlf = new System.Windows.Forms.Panel();
            this.chkZFocusEnable = new MisaRo.EnableButton();
            this.lblFocus = new System.Windows.Forms.Label();
            this.pnlErgJoy = new System.Windows.Forms.Panel();
            this.chkKnobEnable = new MisaRo.EnableButton();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.pnlCondenser = new System.Windows.Forms.Panel();
            this.chkCondenserEnable = new MisaRo.EnableButton();
            this.lblCondenser = new System.Windows.Forms.Label();
            this.cboCondenser = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlND = new System.Windows.Forms.Panel();
            this.cboND = new System.Windows.Forms.ComboBox();
            this.chkNDEnable = new MisaRo.EnableButton();
            this.lblNDOther = new System.Windows.Forms.Label();
            this.cboFieldStop = new System.Windows.Forms.ComboBox();
            this.chkFieldStopEnable = new MisaRo.EnableButton();
            this.lblFSOther = new System.Windows.Forms.Label();
            this.grpObjevtive = new System.Windows.Forms.GroupBox();
            this.tabNosepiece = new System.Windows.Forms.TabControl();
            this.pageIntlockObj1 = new System.Windows.Forms.TabPage();
            this.pageIntlockObj2 = new System.Windows.Forms.TabPage();
            this.pageIntlockObj3 = new System.Windows.Forms.TabPage();
            this.pageIntlockObj4 = new System.Windows.Forms.TabPage();
            this.pageIntlockObj5 = new System.Windows.Forms.TabPage();
            this.pageIntlockObj6 = new System.Windows.Forms.TabPage();
            this.pageIntlockObj7 = new System.Windows.Forms.TabPage();
            this.pnlNosepieceInterlock.SuspendLayout();
            this.pnlObjective.SuspendLayout();
            this.pnlAS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkApertureStopEnable)).BeginInit();
            this.pnlAlf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkZFocusEnable)).BeginInit();
            this.pnlErgJoy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKnobEnable)).BeginInit();
            this.pnlCondenser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCondenserEnable)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlND.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNDEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFieldStopEnable)).BeginInit();
            this.grpObjevtive.SuspendLayout();
            this.tabNosepiece.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlNosepieceInterlock
            // 
            this.pnlNosepieceInterlock.Controls.Add(this.pnlObjective);
            this.pnlNosepieceInterlock.Controls.Add(this.grpObjevtive);
            this.pnlNosepieceInterlock.Location = new System.Drawing.Point(0, 0);
            this.pnlNosepieceInterlock.Name = "pnlNosepieceInterlock";
            this.pnlNosepieceInterlock.Size = new System.Drawing.Size(522, 334);
            this.pnlNosepieceInterlock.TabIndex = 1;
            // 
            // pnlObjective
            // 
            this.pnlObjective.Controls.Add(this.pnlAS);
            this.pnlObjective.Controls.Add(this.pnlAlf);
            this.pnlObjective.Controls.Add(this.pnlErgJoy);
            this.pnlObjective.Controls.Add(this.pnlCondenser);
            this.pnlObjective.Controls.Add(this.groupBox1);
            this.pnlObjective.Location = new System.Drawing.Point(12, 60);
            this.pnlObjective.Name = "pnlObjective";
            this.pnlObjective.Size = new System.Drawing.Size(456, 152);
            this.pnlObjective.TabIndex = 64;
            // 
            // pnlAS
            // 
            this.pnlAS.Controls.Add(this.cboApertureStop);
            this.pnlAS.Controls.Add(this.chkApertureStopEnable);
            this.pnlAS.Controls.Add(this.lblASOther);
            this.pnlAS.Location = new System.Drawing.Point(92, 26);
            this.pnlAS.Name = "pnlAS";
            this.pnlAS.Size = new System.Drawing.Size(171, 50);
            this.pnlAS.TabIndex = 83;
            // 
            // cboApertureStop
            // 
            this.cboApertureStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboApertureStop.Font = new System.Drawing.Font("Arial", 9F);
            this.cboApertureStop.FormattingEnabled = true;
            this.cboApertureStop.Location = new System.Drawing.Point(69, 20);
            this.cboApertureStop.Name = "cboApertureStop";
            this.cboApertureStop.Size = new System.Drawing.Size(100, 23);
            this.cboApertureStop.TabIndex = 80;
            // 
            // chkApertureStopEnable
            // 
            this.chkApertureStopEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkApertureStopEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkApertureStopEnable.CustomOffText = "";
            this.chkApertureStopEnable.CustomOnText = "";
            this.chkApertureStopEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkApertureStopEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkApertureStopEnable.IsOnOffButton = true;
            this.chkApertureStopEnable.Location = new System.Drawing.Point(5, 19);
            this.chkApertureStopEnable.Name = "chkApertureStopEnable";
            this.chkApertureStopEnable.Size = new System.Drawing.Size(58, 24);
            this.chkApertureStopEnable.TabIndex = 79;
            this.chkApertureStopEnable.Text = "OFF";
            this.chkApertureStopEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkApertureStopEnable.UseVisualStyleBackColor = true;
            // 
            // lblASOther
            // 
            this.lblASOther.AutoSize = true;
            this.lblASOther.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblASOther.Location = new System.Drawing.Point(3, 4);
            this.lblASOther.Name = "lblASOther";
            this.lblASOther.Size = new System.Drawing.Size(81, 15);
            this.lblASOther.TabIndex = 78;
            this.lblASOther.Text = "Aperture Stop";
            // 
            // pnlAlf
            // 
            this.pnlAlf.Controls.Add(this.chkZFocusEnable);
            this.pnlAlf.Controls.Add(this.lblFocus);
            this.pnlAlf.Location = new System.Drawing.Point(3, 24);
            this.pnlAlf.Name = "pnlAlf";
            this.pnlAlf.Size = new System.Drawing.Size(74, 49);
            this.pnlAlf.TabIndex = 82;
            // 
            // chkZFocusEnable
            // 
            this.chkZFocusEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkZFocusEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkZFocusEnable.CustomOffText = "";
            this.chkZFocusEnable.CustomOnText = "";
            this.chkZFocusEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkZFocusEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkZFocusEnable.IsOnOffButton = true;
            this.chkZFocusEnable.Location = new System.Drawing.Point(7, 20);
            this.chkZFocusEnable.Name = "chkZFocusEnable";
            this.chkZFocusEnable.Size = new System.Drawing.Size(58, 24);
            this.chkZFocusEnable.TabIndex = 77;
            this.chkZFocusEnable.Text = "OFF";
            this.chkZFocusEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZFocusEnable.UseVisualStyleBackColor = true;
            // 
            // lblFocus
            // 
            this.lblFocus.AutoSize = true;
            this.lblFocus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFocus.Location = new System.Drawing.Point(6, 5);
            this.lblFocus.Name = "lblFocus";
            this.lblFocus.Size = new System.Drawing.Size(28, 15);
            this.lblFocus.TabIndex = 76;
            this.lblFocus.Text = "ALF";
            // 
            // pnlErgJoy
            // 
            this.pnlErgJoy.Controls.Add(this.chkKnobEnable);
            this.pnlErgJoy.Controls.Add(this.lblSpeed);
            this.pnlErgJoy.Location = new System.Drawing.Point(5, 75);
            this.pnlErgJoy.Name = "pnlErgJoy";
            this.pnlErgJoy.Size = new System.Drawing.Size(82, 50);
            this.pnlErgJoy.TabIndex = 81;
            // 
            // chkKnobEnable
            // 
            this.chkKnobEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkKnobEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkKnobEnable.CustomOffText = "";
            this.chkKnobEnable.CustomOnText = "";
            this.chkKnobEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkKnobEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkKnobEnable.IsOnOffButton = true;
            this.chkKnobEnable.Location = new System.Drawing.Point(5, 19);
            this.chkKnobEnable.Name = "chkKnobEnable";
            this.chkKnobEnable.Size = new System.Drawing.Size(58, 24);
            this.chkKnobEnable.TabIndex = 78;
            this.chkKnobEnable.Text = "OFF";
            this.chkKnobEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkKnobEnable.UseVisualStyleBackColor = true;
            // 
            // lblSpeed
            // 
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeed.Location = new System.Drawing.Point(4, 4);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(75, 15);
            this.lblSpeed.TabIndex = 77;
            this.lblSpeed.Text = "Knob Speed";
            // 
            // pnlCondenser
            // 
            this.pnlCondenser.Controls.Add(this.chkCondenserEnable);
            this.pnlCondenser.Controls.Add(this.lblCondenser);
            this.pnlCondenser.Controls.Add(this.cboCondenser);
            this.pnlCondenser.Location = new System.Drawing.Point(88, 75);
            this.pnlCondenser.Name = "pnlCondenser";
            this.pnlCondenser.Size = new System.Drawing.Size(178, 50);
            this.pnlCondenser.TabIndex = 80;
            // 
            // chkCondenserEnable
            // 
            this.chkCondenserEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkCondenserEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkCondenserEnable.CustomOffText = "";
            this.chkCondenserEnable.CustomOnText = "";
            this.chkCondenserEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkCondenserEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkCondenserEnable.IsOnOffButton = true;
            this.chkCondenserEnable.Location = new System.Drawing.Point(9, 19);
            this.chkCondenserEnable.Name = "chkCondenserEnable";
            this.chkCondenserEnable.Size = new System.Drawing.Size(58, 24);
            this.chkCondenserEnable.TabIndex = 81;
            this.chkCondenserEnable.Text = "OFF";
            this.chkCondenserEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCondenserEnable.UseVisualStyleBackColor = true;
            // 
            // lblCondenser
            // 
            this.lblCondenser.AutoSize = true;
            this.lblCondenser.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCondenser.Location = new System.Drawing.Point(7, 4);
            this.lblCondenser.Name = "lblCondenser";
            this.lblCondenser.Size = new System.Drawing.Size(69, 15);
            this.lblCondenser.TabIndex = 80;
            this.lblCondenser.Text = "Condenser";
            // 
            // cboCondenser
            // 
            this.cboCondenser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCondenser.Font = new System.Drawing.Font("Arial", 9F);
            this.cboCondenser.FormattingEnabled = true;
            this.cboCondenser.Items.AddRange(new object[] {
            "Address 1",
            "Address 2",
            "Address 3",
            "Address 4",
            "Address 5",
            "Address 6",
            "Address 7"});
            this.cboCondenser.Location = new System.Drawing.Point(73, 20);
            this.cboCondenser.Name = "cboCondenser";
            this.cboCondenser.Size = new System.Drawing.Size(100, 23);
            this.cboCondenser.TabIndex = 82;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnlND);
            this.groupBox1.Controls.Add(this.cboFieldStop);
            this.groupBox1.Controls.Add(this.chkFieldStopEnable);
            this.groupBox1.Controls.Add(this.lblFSOther);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(267, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(180, 135);
            this.groupBox1.TabIndex = 65;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Path,Optical Zoom";
            // 
            // pnlND
            // 
            this.pnlND.Controls.Add(this.cboND);
            this.pnlND.Controls.Add(this.chkNDEnable);
            this.pnlND.Controls.Add(this.lblNDOther);
            this.pnlND.Location = new System.Drawing.Point(4, 64);
            this.pnlND.Name = "pnlND";
            this.pnlND.Size = new System.Drawing.Size(174, 56);
            this.pnlND.TabIndex = 81;
            // 
            // cboND
            // 
            this.cboND.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboND.Font = new System.Drawing.Font("Arial", 9F);
            this.cboND.FormattingEnabled = true;
            this.cboND.Location = new System.Drawing.Point(70, 24);
            this.cboND.Name = "cboND";
            this.cboND.Size = new System.Drawing.Size(100, 23);
            this.cboND.TabIndex = 89;
            // 
            // chkNDEnable
            // 
            this.chkNDEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkNDEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkNDEnable.CustomOffText = "";
            this.chkNDEnable.CustomOnText = "";
            this.chkNDEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkNDEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkNDEnable.IsOnOffButton = true;
            this.chkNDEnable.Location = new System.Drawing.Point(6, 23);
            this.chkNDEnable.Name = "chkNDEnable";
            this.chkNDEnable.Size = new System.Drawing.Size(58, 24);
            this.chkNDEnable.TabIndex = 88;
            this.chkNDEnable.Text = "OFF";
            this.chkNDEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkNDEnable.UseVisualStyleBackColor = true;
            // 
            // lblNDOther
            // 
            this.lblNDOther.AutoSize = true;
            this.lblNDOther.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNDOther.Location = new System.Drawing.Point(4, 8);
            this.lblNDOther.Name = "lblNDOther";
            this.lblNDOther.Size = new System.Drawing.Size(55, 15);
            this.lblNDOther.TabIndex = 87;
            this.lblNDOther.Text = "ND Filter";
            // 
            // cboFieldStop
            // 
            this.cboFieldStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFieldStop.Font = new System.Drawing.Font("Arial", 9F);
            this.cboFieldStop.FormattingEnabled = true;
            this.cboFieldStop.Location = new System.Drawing.Point(73, 40);
            this.cboFieldStop.Name = "cboFieldStop";
            this.cboFieldStop.Size = new System.Drawing.Size(100, 23);
            this.cboFieldStop.TabIndex = 85;
            // 
            // chkFieldStopEnable
            // 
            this.chkFieldStopEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFieldStopEnable.CheckStateType = System.Windows.Forms.CheckState.Indeterminate;
            this.chkFieldStopEnable.CustomOffText = "";
            this.chkFieldStopEnable.CustomOnText = "";
            this.chkFieldStopEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkFieldStopEnable.Font = new System.Drawing.Font("Arial", 9F);
            this.chkFieldStopEnable.IsOnOffButton = true;
            this.chkFieldStopEnable.Location = new System.Drawing.Point(9, 39);
            this.chkFieldStopEnable.Name = "chkFieldStopEnable";
            this.chkFieldStopEnable.Size = new System.Drawing.Size(58, 24);
            this.chkFieldStopEnable.TabIndex = 83;
            this.chkFieldStopEnable.Text = "OFF";
            this.chkFieldStopEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFieldStopEnable.UseVisualStyleBackColor = true;
            // 
            // lblFSOther
            // 
            this.lblFSOther.AutoSize = true;
            this.lblFSOther.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFSOther.Location = new System.Drawing.Point(7, 24);
            this.lblFSOther.Name = "lblFSOther";
            this.lblFSOther.Size = new System.Drawing.Size(83, 15);
            this.lblFSOther.TabIndex = 82;
            this.lblFSOther.Text = "DIA Field Stop";
            // 
            // grpObjevtive
            // 
            this.grpObjevtive.Controls.Add(this.tabNosepiece);
            this.grpObjevtive.Font = new System.Drawing.Font("Arial", 9F);
            this.grpObjevtive.Location = new System.Drawing.Point(12, 12);
            this.grpObjevtive.Name = "grpObjevtive";
            this.grpObjevtive.Size = new System.Drawing.Size(476, 206);
            this.grpObjevtive.TabIndex = 0;
            this.grpObjevtive.TabStop = false;
            this.grpObjevtive.Text = "Objective";
            // 
            // tabNosepiece
            // 
            this.tabNosepiece.Controls.Add(this.pageIntlockObj1);
            this.tabNosepiece.Controls.Add(this.pageIntlockObj2);
            this.tabNosepiece.Controls.Add(this.pageIntlockObj3);
            this.tabNosepiece.Controls.Add(this.pageIntlockObj4);
            this.tabNosepiece.Controls.Add(this.pageIntlockObj5);
            this.tabNosepiece.Controls.Add(this.pageIntlockObj6);
            this.tabNosepiece.Controls.Add(this.pageIntlockObj7);
            this.tabNosepiece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabNosepiece.Location = new System.Drawing.Point(3, 17);
            this.tabNosepiece.Name = "tabNosepiece";
            this.tabNosepiece.SelectedIndex = 0;
            this.tabNosepiece.Size = new System.Drawing.Size(470, 186);
            this.tabNosepiece.TabIndex = 63;
            this.tabNosepiece.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabIntlockObj_Deselecting);
            this.tabNosepiece.SelectedIndexChanged += new System.EventHandler(this.tabNosepiece_SelectedIndexChanged);
            // 
            // pageIntlockObj1
            // 
            this.pageIntlockObj1.BackColor = System.Drawing.SystemColors.Control;
            this.pageIntlockObj1.Location = new System.Drawing.Point(4, 24);
            this.pageIntlockObj1.Name = "pageIntlockObj1";
            this.pageIntlockObj1.Padding = new System.Windows.Forms.Padding(3);
            this.pageIntlockObj1.Size = new System.Drawing.Size(462, 158);
            this.pageIntlockObj1.TabIndex = 0;
            this.pageIntlockObj1.Text = "1";
            // 
            // pageIntlockObj2
            // 
            this.pageIntlockObj2.BackColor = System.Drawing.SystemColors.Control;
            this.pageIntlockObj2.Location = new System.Drawing.Point(4, 24);
            this.pageIntlockObj2.Name = "pageIntlockObj2";
            this.pageIntlockObj2.Padding = new System.Windows.Forms.Padding(3);
            this.pageIntlockObj2.Size = new System.Drawing.Size(462, 158);
            this.pageIntlockObj2.TabIndex = 1;
            this.pageIntlockObj2.Text = "2";
            // 
            // pageIntlockObj3
            // 
            this.pageIntlockObj3.BackColor = System.Drawing.SystemColors.Control;
            this.pageIntlockObj3.Location = new System.Drawing.Point(4, 24);
            this.pageIntlockObj3.Name = "pageIntlockObj3";
            this.pageIntlockObj3.Padding = new System.Windows.Forms.Padding(3);
            this.pageIntlockObj3.Size = new System.Drawing.Size(462, 158);
            this.pageIntlockObj3.TabIndex = 2;
            this.pageIntlockObj3.Text = "3";
            // 
            // pageIntlockObj4
            // 
            this.pageIntlockObj4.BackColor = System.Drawing.SystemColors.Control;
            this.pageIntlockObj4.Location = new System.Drawing.Point(4, 24);
            this.pageIntlockObj4.Name = "pageIntlockObj4";
            this.pageIntlockObj4.Padding = new System.Windows.Forms.Padding(3);
            this.pageIntlockObj4.Size = new System.Drawing.Size(462, 158);
            this.pageIntlockObj4.TabIndex = 3;
            this.pageIntlockObj4.Text = "4";
            // 
            // pageIntlockObj5
            // 
            this.pageIntlockObj5.BackColor = System.Drawing.SystemColors.Control;
            this.pageIntlockObj5.Location = new System.Drawing.Point(4, 24);
            this.pageIntlockObj5.Name = "pageIntlockObj5";
            this.pageIntlockObj5.Padding = new System.Windows.Forms.Padding(3);
            this.pageIntlockObj5.Size = new System.Drawing.Size(462, 158);
            this.pageIntlockObj5.TabIndex = 4;
            this.pageIntlockObj5.Text = "5";
            // 
            // pageIntlockObj6
            // 
            this.pageIntlockObj6.BackColor = System.Drawing.SystemColors.Control;
            this.pageIntlockObj6.Location = new System.Drawing.Point(4, 24);
            this.pageIntlockObj6.Name = "pageIntlockObj6";
            this.pageIntlockObj6.Padding = new System.Windows.Forms.Padding(3);
            this.pageIntlockObj6.Size = new System.Drawing.Size(462, 158);
            this.pageIntlockObj6.TabIndex = 5;
            this.pageIntlockObj6.Text = "6";
            // 
            // pageIntlockObj7
            // 
            this.pageIntlockObj7.BackColor = System.Drawing.SystemColors.Control;
            this.pageIntlockObj7.Location = new System.Drawing.Point(4, 24);
            this.pageIntlockObj7.Name = "pageIntlockObj7";
            this.pageIntlockObj7.Padding = new System.Windows.Forms.Padding(3);
            this.pageIntlockObj7.Size = new System.Drawing.Size(462, 158);
            this.pageIntlockObj7.TabIndex = 6;
            this.pageIntlockObj7.Text = "7";
            // 
            // frmSetupNosepieceInterlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 334);
            this.Controls.Add(this.pnlNosepieceInterlock);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSetupNosepieceInterlock";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.frmSetupNosepieceInterlock_Load);
            this.pnlNosepieceInterlock.ResumeLayout(false);
            this.pnlObjective.ResumeLayout(false);
            this.pnlAS.ResumeLayout(false);
            this.pnlAS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkApertureStopEnable)).EndInit();
            this.pnlAlf.ResumeLayout(false);
            this.pnlAlf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkZFocusEnable)).EndInit();
            this.pnlErgJoy.ResumeLayout(false);
            this.pnlErgJoy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKnobEnable)).EndInit();
            this.pnlCondenser.ResumeLayout(false);
            this.pnlCondenser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCondenserEnable)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlND.ResumeLayout(false);
            this.pnlND.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNDEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFieldStopEnable)).EndInit();
            this.grpObjevtive.ResumeLayout(false);
            this.tabNosepiece.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private GroupBox grpObjevtive;
        private TabControl tabNosepiece;
        private TabPage pageIntlockObj1;
        private TabPage pageIntlockObj2;
        private TabPage pageIntlockObj3;
        private TabPage pageIntlockObj4;
        private TabPage pageIntlockObj5;
        private TabPage pageIntlockObj6;
        private TabPage pageIntlockObj7;
        private bool FocusSetting;
        private GroupBox groupBox1;
        private Panel pnlNosepieceInterlock;
        private Panel pnlObjective;
        private Panel pnlND;
        private ComboBox cboND;
        private EnableButton chkNDEnable;
        private Label lblNDOther;
        private ComboBox cboFieldStop;
        private EnableButton chkFieldStopEnable;
        private Label lblFSOther;
        private Panel pnlCondenser;
        private EnableButton chkCondenserEnable;
        private Label lblCondenser;
        private ComboBox cboCondenser;
        private Panel pnlErgJoy;
        private Panel pnlAS;
        private ComboBox cboApertureStop;
        private EnableButton chkApertureStopEnable;
        private Label lblASOther;
        private Panel pnlAlf;
        private EnableButton chkZFocusEnable;
        private Label lblFocus;
        private EnableButton chkKnobEnable;
        private Label lblSpeed;
    }
}
