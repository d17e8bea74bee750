namespace BRITETO.PrinterSetting
{
    partial class FormDIPSettingPPTII_A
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDIPSettingPPTII_A));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.gbxLanguage = new System.Windows.Forms.GroupBox();
            this.cbxLanguage = new System.Windows.Forms.ComboBox();
            this.gpbPrintDensity = new System.Windows.Forms.GroupBox();
            this.rdbPrintDensity9 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity8 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity7 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity6 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity5 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity4 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity3 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity2 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity1 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity0 = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbParitySelecttion = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbParityCheck = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbDataLength = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbHandshaking = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.groupBox10.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gbxLanguage.SuspendLayout();
            this.gpbPrintDensity.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groupBox7);
            this.groupBox10.Controls.Add(this.gbxLanguage);
            this.groupBox10.Controls.Add(this.gpbPrintDensity);
            this.groupBox10.Controls.Add(this.groupBox9);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.comboBox2);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1")});
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.Name = "comboBox2";
            // 
            // gbxLanguage
            // 
            this.gbxLanguage.Controls.Add(this.cbxLanguage);
            resources.ApplyResources(this.gbxLanguage, "gbxLanguage");
            this.gbxLanguage.Name = "gbxLanguage";
            this.gbxLanguage.TabStop = false;
            // 
            // cbxLanguage
            // 
            this.cbxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLanguage.FormattingEnabled = true;
            resources.ApplyResources(this.cbxLanguage, "cbxLanguage");
            this.cbxLanguage.Name = "cbxLanguage";
            // 
            // gpbPrintDensity
            // 
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity9);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity8);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity7);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity6);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity5);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity4);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity3);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity2);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity1);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity0);
            resources.ApplyResources(this.gpbPrintDensity, "gpbPrintDensity");
            this.gpbPrintDensity.Name = "gpbPrintDensity";
            this.gpbPrintDensity.TabStop = false;
            // 
            // rdbPrintDensity9
            // 
            resources.ApplyResources(this.rdbPrintDensity9, "rdbPrintDensity9");
            this.rdbPrintDensity9.Name = "rdbPrintDensity9";
            this.rdbPrintDensity9.TabStop = true;
            this.rdbPrintDensity9.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity8
            // 
            resources.ApplyResources(this.rdbPrintDensity8, "rdbPrintDensity8");
            this.rdbPrintDensity8.Name = "rdbPrintDensity8";
            this.rdbPrintDensity8.TabStop = true;
            this.rdbPrintDensity8.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity7
            // 
            resources.ApplyResources(this.rdbPrintDensity7, "rdbPrintDensity7");
            this.rdbPrintDensity7.Name = "rdbPrintDensity7";
            this.rdbPrintDensity7.TabStop = true;
            this.rdbPrintDensity7.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity6
            // 
            resources.ApplyResources(this.rdbPrintDensity6, "rdbPrintDensity6");
            this.rdbPrintDensity6.Name = "rdbPrintDensity6";
            this.rdbPrintDensity6.TabStop = true;
            this.rdbPrintDensity6.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity5
            // 
            resources.ApplyResources(this.rdbPrintDensity5, "rdbPrintDensity5");
            this.rdbPrintDensity5.Name = "rdbPrintDensity5";
            this.rdbPrintDensity5.TabStop = true;
            this.rdbPrintDensity5.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity4
            // 
            resources.ApplyResources(this.rdbPrintDensity4, "rdbPrintDensity4");
            this.rdbPrintDensity4.Name = "rdbPrintDensity4";
            this.rdbPrintDensity4.TabStop = true;
            this.rdbPrintDensity4.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity3
            // 
            resources.ApplyResources(this.rdbPrintDensity3, "rdbPrintDensity3");
            this.rdbPrintDensity3.Name = "rdbPrintDensity3";
            this.rdbPrintDensity3.TabStop = true;
            this.rdbPrintDensity3.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity2
            // 
            resources.ApplyResources(this.rdbPrintDensity2, "rdbPrintDensity2");
            this.rdbPrintDensity2.Name = "rdbPrintDensity2";
            this.rdbPrintDensity2.TabStop = true;
            this.rdbPrintDensity2.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity1
            // 
            resources.ApplyResources(this.rdbPrintDensity1, "rdbPrintDensity1");
            this.rdbPrintDensity1.Name = "rdbPrintDensity1";
            this.rdbPrintDensity1.TabStop = true;
            this.rdbPrintDensity1.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity0
            // 
            resources.ApplyResources(this.rdbPrintDensity0, "rdbPrintDensity0");
            this.rdbPrintDensity0.Name = "rdbPrintDensity0";
            this.rdbPrintDensity0.TabStop = true;
            this.rdbPrintDensity0.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.groupBox5);
            this.groupBox9.Controls.Add(this.groupBox4);
            this.groupBox9.Controls.Add(this.groupBox3);
            this.groupBox9.Controls.Add(this.groupBox2);
            this.groupBox9.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbParitySelecttion);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // cmbParitySelecttion
            // 
            this.cmbParitySelecttion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParitySelecttion.FormattingEnabled = true;
            this.cmbParitySelecttion.Items.AddRange(new object[] {
            resources.GetString("cmbParitySelecttion.Items"),
            resources.GetString("cmbParitySelecttion.Items1"),
            resources.GetString("cmbParitySelecttion.Items2"),
            resources.GetString("cmbParitySelecttion.Items3")});
            resources.ApplyResources(this.cmbParitySelecttion, "cmbParitySelecttion");
            this.cmbParitySelecttion.Name = "cmbParitySelecttion";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbParityCheck);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // cmbParityCheck
            // 
            this.cmbParityCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParityCheck.FormattingEnabled = true;
            this.cmbParityCheck.Items.AddRange(new object[] {
            resources.GetString("cmbParityCheck.Items"),
            resources.GetString("cmbParityCheck.Items1"),
            resources.GetString("cmbParityCheck.Items2")});
            resources.ApplyResources(this.cmbParityCheck, "cmbParityCheck");
            this.cmbParityCheck.Name = "cmbParityCheck";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbDataLength);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cmbDataLength
            // 
            this.cmbDataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataLength.FormattingEnabled = true;
            this.cmbDataLength.Items.AddRange(new object[] {
            resources.GetString("cmbDataLength.Items"),
            resources.GetString("cmbDataLength.Items1")});
            resources.ApplyResources(this.cmbDataLength, "cmbDataLength");
            this.cmbDataLength.Name = "cmbDataLength";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbHandshaking);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cmbHandshaking
            // 
            this.cmbHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHandshaking.FormattingEnabled = true;
            this.cmbHandshaking.Items.AddRange(new object[] {
            resources.GetString("cmbHandshaking.Items"),
            resources.GetString("cmbHandshaking.Items1"),
            resources.GetString("cmbHandshaking.Items2"),
            resources.GetString("cmbHandshaking.Items3"),
            resources.GetString("cmbHandshaking.Items4")});
            resources.ApplyResources(this.cmbHandshaking, "cmbHandshaking");
            this.cmbHandshaking.Name = "cmbHandshaking";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cmbBaudRate);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cmbBaudRate.Items"),
            resources.GetString("cmbBaudRate.Items1"),
            resources.GetString("cmbBaudRate.Items2"),
            resources.GetString("cmbBaudRate.Items3"),
            resources.GetString("cmbBaudRate.Items4"),
            resources.GetString("cmbBaudRate.Items5"),
            resources.GetString("cmbBaudRate.Items6")});
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.Name = "cmbBaudRate";
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // FormDIPSettingPPTII_A
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDIPSettingPPTII_A";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormDIPSettingPPTII_A_Load);
            this.groupBox10.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.gbxLanguage.ResumeLayout(false);
            this.gpbPrintDensity.ResumeLayout(false);
            this.gpbPrintDensity.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.GroupBox gpbPrintDensity;
        private System.Windows.Forms.RadioButton rdbPrintDensity3;
        private System.Windows.Forms.RadioButton rdbPrintDensity2;
        private System.Windows.Forms.RadioButton rdbPrintDensity1;
        private System.Windows.Forms.RadioButton rdbPrintDensity0;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cmbParitySelecttion;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbParityCheck;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbDataLength;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbHandshaking;
        private System.Windows.Forms.RadioButton rdbPrintDensity9;
        private System.Windows.Forms.RadioButton rdbPrintDensity8;
        private System.Windows.Forms.RadioButton rdbPrintDensity7;
        private System.Windows.Forms.RadioButton rdbPrintDensity6;
        private System.Windows.Forms.RadioButton rdbPrintDensity5;
        private System.Windows.Forms.RadioButton rdbPrintDensity4;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.GroupBox gbxLanguage;
        private System.Windows.Forms.ComboBox cbxLanguage;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox comboBox2;
    }
}
