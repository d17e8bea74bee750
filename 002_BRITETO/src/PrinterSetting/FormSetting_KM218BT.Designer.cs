namespace BRITETO.PrinterSetting
{
    partial class FormSetting_KM218BT
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_KM218BT));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.txtHOrigin = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPrintToStop = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDetectMode = new System.Windows.Forms.ComboBox();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.lblHeatAdjust = new System.Windows.Forms.Label();
            this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoPrintReprintHintD = new System.Windows.Forms.RadioButton();
            this.rdoPrintReprintHintE = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVOrigin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gpbFacotry = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoBTSP2 = new System.Windows.Forms.RadioButton();
            this.rdoBTSP1 = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoMulCon2 = new System.Windows.Forms.RadioButton();
            this.rdoMulCon1 = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.gpbReprint.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gpbFacotry.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label21.Name = "label21";
            // 
            // txtHOrigin
            // 
            resources.ApplyResources(this.txtHOrigin, "txtHOrigin");
            this.txtHOrigin.Name = "txtHOrigin";
            this.txtHOrigin.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtHOrigin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label19.Name = "label19";
            // 
            // txtPrintToStop
            // 
            resources.ApplyResources(this.txtPrintToStop, "txtPrintToStop");
            this.txtPrintToStop.Name = "txtPrintToStop";
            this.txtPrintToStop.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtPrintToStop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label20.Name = "label20";
            // 
            // cmbPrintDensity
            // 
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3"),
            resources.GetString("cmbPrintDensity.Items4"),
            resources.GetString("cmbPrintDensity.Items5"),
            resources.GetString("cmbPrintDensity.Items6"),
            resources.GetString("cmbPrintDensity.Items7"),
            resources.GetString("cmbPrintDensity.Items8"),
            resources.GetString("cmbPrintDensity.Items9"),
            resources.GetString("cmbPrintDensity.Items10"),
            resources.GetString("cmbPrintDensity.Items11"),
            resources.GetString("cmbPrintDensity.Items12"),
            resources.GetString("cmbPrintDensity.Items13"),
            resources.GetString("cmbPrintDensity.Items14"),
            resources.GetString("cmbPrintDensity.Items15")});
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label10.Name = "label10";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label4.Name = "label4";
            // 
            // cmbDetectMode
            // 
            resources.ApplyResources(this.cmbDetectMode, "cmbDetectMode");
            this.cmbDetectMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetectMode.FormattingEnabled = true;
            this.cmbDetectMode.Items.AddRange(new object[] {
            resources.GetString("cmbDetectMode.Items"),
            resources.GetString("cmbDetectMode.Items1"),
            resources.GetString("cmbDetectMode.Items2")});
            this.cmbDetectMode.Name = "cmbDetectMode";
            // 
            // lblPrintSpeed
            // 
            resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblPrintSpeed.Name = "lblPrintSpeed";
            // 
            // cmbPrintSpeed
            // 
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2"),
            resources.GetString("cmbPrintSpeed.Items3")});
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // lblHeatAdjust
            // 
            resources.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
            this.lblHeatAdjust.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblHeatAdjust.Name = "lblHeatAdjust";
            // 
            // cmbHeatAdjust
            // 
            resources.ApplyResources(this.cmbHeatAdjust, "cmbHeatAdjust");
            this.cmbHeatAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeatAdjust.FormattingEnabled = true;
            this.cmbHeatAdjust.Items.AddRange(new object[] {
            resources.GetString("cmbHeatAdjust.Items"),
            resources.GetString("cmbHeatAdjust.Items1"),
            resources.GetString("cmbHeatAdjust.Items2"),
            resources.GetString("cmbHeatAdjust.Items3"),
            resources.GetString("cmbHeatAdjust.Items4"),
            resources.GetString("cmbHeatAdjust.Items5"),
            resources.GetString("cmbHeatAdjust.Items6"),
            resources.GetString("cmbHeatAdjust.Items7"),
            resources.GetString("cmbHeatAdjust.Items8"),
            resources.GetString("cmbHeatAdjust.Items9"),
            resources.GetString("cmbHeatAdjust.Items10"),
            resources.GetString("cmbHeatAdjust.Items11"),
            resources.GetString("cmbHeatAdjust.Items12"),
            resources.GetString("cmbHeatAdjust.Items13"),
            resources.GetString("cmbHeatAdjust.Items14"),
            resources.GetString("cmbHeatAdjust.Items15"),
            resources.GetString("cmbHeatAdjust.Items16"),
            resources.GetString("cmbHeatAdjust.Items17"),
            resources.GetString("cmbHeatAdjust.Items18"),
            resources.GetString("cmbHeatAdjust.Items19"),
            resources.GetString("cmbHeatAdjust.Items20")});
            this.cmbHeatAdjust.Name = "cmbHeatAdjust";
            // 
            // gpbReprint
            // 
            resources.ApplyResources(this.gpbReprint, "gpbReprint");
            this.gpbReprint.Controls.Add(this.rdoReprintDisable);
            this.gpbReprint.Controls.Add(this.rdoReprintEnable);
            this.gpbReprint.Name = "gpbReprint";
            this.gpbReprint.TabStop = false;
            // 
            // rdoReprintDisable
            // 
            resources.ApplyResources(this.rdoReprintDisable, "rdoReprintDisable");
            this.rdoReprintDisable.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoReprintDisable.Name = "rdoReprintDisable";
            this.rdoReprintDisable.UseVisualStyleBackColor = true;
            // 
            // rdoReprintEnable
            // 
            resources.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
            this.rdoReprintEnable.Checked = true;
            this.rdoReprintEnable.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoReprintEnable.Name = "rdoReprintEnable";
            this.rdoReprintEnable.TabStop = true;
            this.rdoReprintEnable.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintD);
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintE);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // rdoPrintReprintHintD
            // 
            resources.ApplyResources(this.rdoPrintReprintHintD, "rdoPrintReprintHintD");
            this.rdoPrintReprintHintD.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPrintReprintHintD.Name = "rdoPrintReprintHintD";
            this.rdoPrintReprintHintD.UseVisualStyleBackColor = true;
            // 
            // rdoPrintReprintHintE
            // 
            resources.ApplyResources(this.rdoPrintReprintHintE, "rdoPrintReprintHintE");
            this.rdoPrintReprintHintE.Checked = true;
            this.rdoPrintReprintHintE.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPrintReprintHintE.Name = "rdoPrintReprintHintE";
            this.rdoPrintReprintHintE.TabStop = true;
            this.rdoPrintReprintHintE.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // txtVOrigin
            // 
            resources.ApplyResources(this.txtVOrigin, "txtVOrigin");
            this.txtVOrigin.Name = "txtVOrigin";
            this.txtVOrigin.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtVOrigin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label3.Name = "label3";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.gpbFacotry);
            this.tabPage1.Controls.Add(this.chkSimplePairing);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBluetoothName);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.ToolTipText = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gpbFacotry
            // 
            resources.ApplyResources(this.gpbFacotry, "gpbFacotry");
            this.gpbFacotry.Controls.Add(this.label8);
            this.gpbFacotry.Controls.Add(this.groupBox2);
            this.gpbFacotry.Controls.Add(this.textBox1);
            this.gpbFacotry.Controls.Add(this.groupBox1);
            this.gpbFacotry.Controls.Add(this.label6);
            this.gpbFacotry.Name = "gpbFacotry";
            this.gpbFacotry.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label8.Name = "label8";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.rdoBTSP2);
            this.groupBox2.Controls.Add(this.rdoBTSP1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // rdoBTSP2
            // 
            resources.ApplyResources(this.rdoBTSP2, "rdoBTSP2");
            this.rdoBTSP2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoBTSP2.Name = "rdoBTSP2";
            this.rdoBTSP2.UseVisualStyleBackColor = true;
            // 
            // rdoBTSP1
            // 
            resources.ApplyResources(this.rdoBTSP1, "rdoBTSP1");
            this.rdoBTSP1.Checked = true;
            this.rdoBTSP1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoBTSP1.Name = "rdoBTSP1";
            this.rdoBTSP1.TabStop = true;
            this.rdoBTSP1.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumberBTN);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.rdoMulCon2);
            this.groupBox1.Controls.Add(this.rdoMulCon1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rdoMulCon2
            // 
            resources.ApplyResources(this.rdoMulCon2, "rdoMulCon2");
            this.rdoMulCon2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoMulCon2.Name = "rdoMulCon2";
            this.rdoMulCon2.UseVisualStyleBackColor = true;
            // 
            // rdoMulCon1
            // 
            resources.ApplyResources(this.rdoMulCon1, "rdoMulCon1");
            this.rdoMulCon1.Checked = true;
            this.rdoMulCon1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoMulCon1.Name = "rdoMulCon1";
            this.rdoMulCon1.TabStop = true;
            this.rdoMulCon1.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label6.Name = "label6";
            // 
            // chkSimplePairing
            // 
            resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label12.Name = "label12";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumberBTN);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label11.Name = "label11";
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtPreventGluePaper);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.cmbDetectMode);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.lblPrintSpeed);
            this.tabPage2.Controls.Add(this.cmbPrintDensity);
            this.tabPage2.Controls.Add(this.cmbPrintSpeed);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.lblHeatAdjust);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.cmbHeatAdjust);
            this.tabPage2.Controls.Add(this.txtHOrigin);
            this.tabPage2.Controls.Add(this.gpbReprint);
            this.tabPage2.Controls.Add(this.txtPrintToStop);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.txtVOrigin);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.ToolTipText = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label9.Name = "label9";
            // 
            // FormSetting_KM218BT
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_KM218BT";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.gpbFacotry.ResumeLayout(false);
            this.gpbFacotry.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtHOrigin;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtPrintToStop;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtVOrigin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintD;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintE;
        private System.Windows.Forms.GroupBox gpbReprint;
        private System.Windows.Forms.RadioButton rdoReprintDisable;
        private System.Windows.Forms.RadioButton rdoReprintEnable;
        private System.Windows.Forms.Label lblPrintSpeed;
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.Label lblHeatAdjust;
        private System.Windows.Forms.ComboBox cmbHeatAdjust;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDetectMode;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkSimplePairing;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBluetoothName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox gpbFacotry;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoBTSP2;
        private System.Windows.Forms.RadioButton rdoBTSP1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoMulCon2;
        private System.Windows.Forms.RadioButton rdoMulCon1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPreventGluePaper;
        private System.Windows.Forms.Label label9;
    }
}
