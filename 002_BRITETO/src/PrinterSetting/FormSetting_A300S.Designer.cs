namespace BRITETO.PrinterSetting
{
    partial class FormSetting_A300S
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_A300S));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbExpress = new System.Windows.Forms.ComboBox();
            this.lblExpress = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStandBy = new System.Windows.Forms.ComboBox();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.lblPowerDown = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtMAC1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cmbPowerDown = new System.Windows.Forms.ComboBox();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.A300EcmbPaperType = new System.Windows.Forms.ComboBox();
            this.cmBtApplet = new System.Windows.Forms.ComboBox();
            this.lblBtApplet = new System.Windows.Forms.Label();
            this.tabpUserParaB = new System.Windows.Forms.TabPage();
            this.pnlUserParaB = new System.Windows.Forms.Panel();
            this.txtlbl_BootVersionNo = new System.Windows.Forms.TextBox();
            this.txtSupport_BootVersionNo = new System.Windows.Forms.TextBox();
            this.txtBootVersionNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.tabpUserParaB.SuspendLayout();
            this.pnlUserParaB.SuspendLayout();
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
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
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
            this.label7.Name = "label7";
            // 
            // cmbExpress
            // 
            this.cmbExpress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExpress.FormattingEnabled = true;
            this.cmbExpress.Items.AddRange(new object[] {
            resources.GetString("cmbExpress.Items"),
            resources.GetString("cmbExpress.Items1"),
            resources.GetString("cmbExpress.Items2"),
            resources.GetString("cmbExpress.Items3"),
            resources.GetString("cmbExpress.Items4"),
            resources.GetString("cmbExpress.Items5"),
            resources.GetString("cmbExpress.Items6"),
            resources.GetString("cmbExpress.Items7"),
            resources.GetString("cmbExpress.Items8"),
            resources.GetString("cmbExpress.Items9"),
            resources.GetString("cmbExpress.Items10"),
            resources.GetString("cmbExpress.Items11"),
            resources.GetString("cmbExpress.Items12")});
            resources.ApplyResources(this.cmbExpress, "cmbExpress");
            this.cmbExpress.Name = "cmbExpress";
            // 
            // lblExpress
            // 
            resources.ApplyResources(this.lblExpress, "lblExpress");
            this.lblExpress.Name = "lblExpress";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbStandBy
            // 
            this.cmbStandBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStandBy.FormattingEnabled = true;
            this.cmbStandBy.Items.AddRange(new object[] {
            resources.GetString("cmbStandBy.Items"),
            resources.GetString("cmbStandBy.Items1"),
            resources.GetString("cmbStandBy.Items2"),
            resources.GetString("cmbStandBy.Items3"),
            resources.GetString("cmbStandBy.Items4"),
            resources.GetString("cmbStandBy.Items5"),
            resources.GetString("cmbStandBy.Items6")});
            resources.ApplyResources(this.cmbStandBy, "cmbStandBy");
            this.cmbStandBy.Name = "cmbStandBy";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1")});
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtFeedAfterLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // chkSimplePairing
            // 
            resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            // 
            // lblPowerDown
            // 
            resources.ApplyResources(this.lblPowerDown, "lblPowerDown");
            this.lblPowerDown.Name = "lblPowerDown";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.TextChanged += new System.EventHandler(this.CheckValue);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtMAC1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.checkBox1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtMAC1
            // 
            resources.ApplyResources(this.txtMAC1, "txtMAC1");
            this.txtMAC1.Name = "txtMAC1";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // cmbPowerDown
            // 
            this.cmbPowerDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerDown.FormattingEnabled = true;
            this.cmbPowerDown.Items.AddRange(new object[] {
            resources.GetString("cmbPowerDown.Items"),
            resources.GetString("cmbPowerDown.Items1"),
            resources.GetString("cmbPowerDown.Items2"),
            resources.GetString("cmbPowerDown.Items3"),
            resources.GetString("cmbPowerDown.Items4"),
            resources.GetString("cmbPowerDown.Items5"),
            resources.GetString("cmbPowerDown.Items6")});
            resources.ApplyResources(this.cmbPowerDown, "cmbPowerDown");
            this.cmbPowerDown.Name = "cmbPowerDown";
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpUserParaB);
            resources.ApplyResources(this.tabcA, "tabcA");
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            resources.ApplyResources(this.tabpUserParaA, "tabpUserParaA");
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Controls.Add(this.label8);
            this.pnlUserParaA.Controls.Add(this.label3);
            this.pnlUserParaA.Controls.Add(this.A300EcmbPaperType);
            this.pnlUserParaA.Controls.Add(this.cmBtApplet);
            this.pnlUserParaA.Controls.Add(this.lblBtApplet);
            this.pnlUserParaA.Controls.Add(this.label7);
            this.pnlUserParaA.Controls.Add(this.cmbPowerDown);
            this.pnlUserParaA.Controls.Add(this.label20);
            this.pnlUserParaA.Controls.Add(this.cmbPrintDensity);
            this.pnlUserParaA.Controls.Add(this.groupBox1);
            this.pnlUserParaA.Controls.Add(this.label24);
            this.pnlUserParaA.Controls.Add(this.comboBox1);
            this.pnlUserParaA.Controls.Add(this.label10);
            this.pnlUserParaA.Controls.Add(this.label9);
            this.pnlUserParaA.Controls.Add(this.txtFeedAfterLocation);
            this.pnlUserParaA.Controls.Add(this.label4);
            this.pnlUserParaA.Controls.Add(this.label23);
            this.pnlUserParaA.Controls.Add(this.textBox1);
            this.pnlUserParaA.Controls.Add(this.label1);
            this.pnlUserParaA.Controls.Add(this.label6);
            this.pnlUserParaA.Controls.Add(this.cmbPaperType);
            this.pnlUserParaA.Controls.Add(this.cmbStandBy);
            this.pnlUserParaA.Controls.Add(this.lblPowerDown);
            this.pnlUserParaA.Controls.Add(this.txtPassword);
            this.pnlUserParaA.Controls.Add(this.chkSimplePairing);
            this.pnlUserParaA.Controls.Add(this.label2);
            this.pnlUserParaA.Controls.Add(this.cmbExpress);
            this.pnlUserParaA.Controls.Add(this.lblExpress);
            this.pnlUserParaA.Controls.Add(this.label5);
            resources.ApplyResources(this.pnlUserParaA, "pnlUserParaA");
            this.pnlUserParaA.Name = "pnlUserParaA";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // A300EcmbPaperType
            // 
            this.A300EcmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.A300EcmbPaperType.FormattingEnabled = true;
            this.A300EcmbPaperType.Items.AddRange(new object[] {
            resources.GetString("A300EcmbPaperType.Items"),
            resources.GetString("A300EcmbPaperType.Items1"),
            resources.GetString("A300EcmbPaperType.Items2"),
            resources.GetString("A300EcmbPaperType.Items3"),
            resources.GetString("A300EcmbPaperType.Items4"),
            resources.GetString("A300EcmbPaperType.Items5")});
            resources.ApplyResources(this.A300EcmbPaperType, "A300EcmbPaperType");
            this.A300EcmbPaperType.Name = "A300EcmbPaperType";
            // 
            // cmBtApplet
            // 
            this.cmBtApplet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBtApplet.FormattingEnabled = true;
            resources.ApplyResources(this.cmBtApplet, "cmBtApplet");
            this.cmBtApplet.Name = "cmBtApplet";
            // 
            // lblBtApplet
            // 
            resources.ApplyResources(this.lblBtApplet, "lblBtApplet");
            this.lblBtApplet.Name = "lblBtApplet";
            // 
            // tabpUserParaB
            // 
            this.tabpUserParaB.Controls.Add(this.pnlUserParaB);
            resources.ApplyResources(this.tabpUserParaB, "tabpUserParaB");
            this.tabpUserParaB.Name = "tabpUserParaB";
            this.tabpUserParaB.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB
            // 
            this.pnlUserParaB.Controls.Add(this.txtlbl_BootVersionNo);
            this.pnlUserParaB.Controls.Add(this.txtSupport_BootVersionNo);
            this.pnlUserParaB.Controls.Add(this.txtBootVersionNo);
            resources.ApplyResources(this.pnlUserParaB, "pnlUserParaB");
            this.pnlUserParaB.Name = "pnlUserParaB";
            // 
            // txtlbl_BootVersionNo
            // 
            this.txtlbl_BootVersionNo.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtlbl_BootVersionNo, "txtlbl_BootVersionNo");
            this.txtlbl_BootVersionNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_BootVersionNo.Name = "txtlbl_BootVersionNo";
            this.txtlbl_BootVersionNo.ReadOnly = true;
            // 
            // txtSupport_BootVersionNo
            // 
            this.txtSupport_BootVersionNo.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_BootVersionNo.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_BootVersionNo, "txtSupport_BootVersionNo");
            this.txtSupport_BootVersionNo.Name = "txtSupport_BootVersionNo";
            this.txtSupport_BootVersionNo.ReadOnly = true;
            // 
            // txtBootVersionNo
            // 
            resources.ApplyResources(this.txtBootVersionNo, "txtBootVersionNo");
            this.txtBootVersionNo.Name = "txtBootVersionNo";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // FormSetting_A300S
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_A300S";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.tabpUserParaB.ResumeLayout(false);
            this.pnlUserParaB.ResumeLayout(false);
            this.pnlUserParaB.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtFeedAfterLocation;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbPaperType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbStandBy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbExpress;
        private System.Windows.Forms.Label lblExpress;
        private System.Windows.Forms.CheckBox chkSimplePairing;
        private System.Windows.Forms.Label lblPowerDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtMAC1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cmbPowerDown;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpUserParaA;
        private System.Windows.Forms.Panel pnlUserParaA;
        private System.Windows.Forms.TabPage tabpUserParaB;
        private System.Windows.Forms.Panel pnlUserParaB;
        private System.Windows.Forms.TextBox txtlbl_BootVersionNo;
        private System.Windows.Forms.TextBox txtSupport_BootVersionNo;
        private System.Windows.Forms.TextBox txtBootVersionNo;
        private System.Windows.Forms.ComboBox cmBtApplet;
        private System.Windows.Forms.Label lblBtApplet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox A300EcmbPaperType;
        private System.Windows.Forms.Label label8;
    }
}
