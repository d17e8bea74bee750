namespace BRITETO.PrinterSetting
{
    partial class FormSetting_106B_Seagull
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.Label lblPrintSpeed;
        private System.Windows.Forms.ComboBox cmbHeatAdjust;
        private System.Windows.Forms.Label lblHeatAdjust;
        private System.Windows.Forms.Label lblCodepage;
        private System.Windows.Forms.ComboBox cmbJudgePaperMode;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label lblJudgePaperMode;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbDHCP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSubnet4;
        private System.Windows.Forms.TextBox txtGateway4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtGateway3;
        private System.Windows.Forms.TextBox txtGateway2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSubnet3;
        private System.Windows.Forms.TextBox txtSubnet2;
        private System.Windows.Forms.TextBox txtIP4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtIP1;
        private System.Windows.Forms.TextBox txtIP3;
        private System.Windows.Forms.TextBox txtIP2;
        private System.Windows.Forms.TextBox txtSubnet1;
        private System.Windows.Forms.TextBox txtGateway1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labPort;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdoSmallLabelDisable;
        private System.Windows.Forms.RadioButton rdoSmallLabelEnable;
        private System.Windows.Forms.GroupBox gpbReprint;
        private System.Windows.Forms.RadioButton rdoReprintDisable;
        private System.Windows.Forms.RadioButton rdoReprintEnable;
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoPrintType2;
        private System.Windows.Forms.RadioButton rdoPrintType1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPreventGluePaper;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_106B_Seagull));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
            this.lblHeatAdjust = new System.Windows.Forms.Label();
            this.lblCodepage = new System.Windows.Forms.Label();
            this.cmbJudgePaperMode = new System.Windows.Forms.ComboBox();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.lblJudgePaperMode = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbDHCP = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSubnet4 = new System.Windows.Forms.TextBox();
            this.txtGateway4 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtGateway3 = new System.Windows.Forms.TextBox();
            this.txtGateway2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSubnet3 = new System.Windows.Forms.TextBox();
            this.txtSubnet2 = new System.Windows.Forms.TextBox();
            this.txtIP4 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtIP1 = new System.Windows.Forms.TextBox();
            this.txtIP3 = new System.Windows.Forms.TextBox();
            this.txtIP2 = new System.Windows.Forms.TextBox();
            this.txtSubnet1 = new System.Windows.Forms.TextBox();
            this.txtGateway1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labPort = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoSmallLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoSmallLabelEnable = new System.Windows.Forms.RadioButton();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoPrintType2 = new System.Windows.Forms.RadioButton();
            this.rdoPrintType1 = new System.Windows.Forms.RadioButton();
            this.groupBox8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label5);
            this.groupBox8.Controls.Add(this.txtPreventGluePaper);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.cmbPrintSpeed);
            this.groupBox8.Controls.Add(this.lblPrintSpeed);
            this.groupBox8.Controls.Add(this.cmbHeatAdjust);
            this.groupBox8.Controls.Add(this.lblHeatAdjust);
            this.groupBox8.Controls.Add(this.lblCodepage);
            this.groupBox8.Controls.Add(this.cmbJudgePaperMode);
            this.groupBox8.Controls.Add(this.cmbCodepage);
            this.groupBox8.Controls.Add(this.lblJudgePaperMode);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreventGluePaper_KeyPress);
            this.txtPreventGluePaper.Leave += new System.EventHandler(this.txtPreventGluePaper_Leave);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cmbPrintSpeed
            // 
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items")});
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // lblPrintSpeed
            // 
            resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.Name = "lblPrintSpeed";
            // 
            // cmbHeatAdjust
            // 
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
            resources.ApplyResources(this.cmbHeatAdjust, "cmbHeatAdjust");
            this.cmbHeatAdjust.Name = "cmbHeatAdjust";
            // 
            // lblHeatAdjust
            // 
            resources.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
            this.lblHeatAdjust.Name = "lblHeatAdjust";
            // 
            // lblCodepage
            // 
            resources.ApplyResources(this.lblCodepage, "lblCodepage");
            this.lblCodepage.Name = "lblCodepage";
            // 
            // cmbJudgePaperMode
            // 
            this.cmbJudgePaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgePaperMode.FormattingEnabled = true;
            this.cmbJudgePaperMode.Items.AddRange(new object[] {
            resources.GetString("cmbJudgePaperMode.Items"),
            resources.GetString("cmbJudgePaperMode.Items1"),
            resources.GetString("cmbJudgePaperMode.Items2")});
            resources.ApplyResources(this.cmbJudgePaperMode, "cmbJudgePaperMode");
            this.cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // 
            // cmbCodepage
            // 
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45")});
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // lblJudgePaperMode
            // 
            resources.ApplyResources(this.lblJudgePaperMode, "lblJudgePaperMode");
            this.lblJudgePaperMode.Name = "lblJudgePaperMode";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbDHCP);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.txtSubnet4);
            this.groupBox4.Controls.Add(this.txtGateway4);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.txtGateway3);
            this.groupBox4.Controls.Add(this.txtGateway2);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.txtSubnet3);
            this.groupBox4.Controls.Add(this.txtSubnet2);
            this.groupBox4.Controls.Add(this.txtIP4);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtIP1);
            this.groupBox4.Controls.Add(this.txtIP3);
            this.groupBox4.Controls.Add(this.txtIP2);
            this.groupBox4.Controls.Add(this.txtSubnet1);
            this.groupBox4.Controls.Add(this.txtGateway1);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.labPort);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // cmbDHCP
            // 
            this.cmbDHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDHCP.FormattingEnabled = true;
            this.cmbDHCP.Items.AddRange(new object[] {
            resources.GetString("cmbDHCP.Items"),
            resources.GetString("cmbDHCP.Items1")});
            resources.ApplyResources(this.cmbDHCP, "cmbDHCP");
            this.cmbDHCP.Name = "cmbDHCP";
            this.cmbDHCP.SelectedIndexChanged += new System.EventHandler(this.cmbDHCP_SelectedIndexChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtSubnet4
            // 
            resources.ApplyResources(this.txtSubnet4, "txtSubnet4");
            this.txtSubnet4.Name = "txtSubnet4";
            this.txtSubnet4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreventGluePaper_KeyPress);
            this.txtSubnet4.Leave += new System.EventHandler(this.txtPreventGluePaper_Leave);
            // 
            // txtGateway4
            // 
            resources.ApplyResources(this.txtGateway4, "txtGateway4");
            this.txtGateway4.Name = "txtGateway4";
            this.txtGateway4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreventGluePaper_KeyPress);
            this.txtGateway4.Leave += new System.EventHandler(this.txtPreventGluePaper_Leave);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtGateway3
            // 
            resources.ApplyResources(this.txtGateway3, "txtGateway3");
            this.txtGateway3.Name = "txtGateway3";
            this.txtGateway3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreventGluePaper_KeyPress);
            this.txtGateway3.Leave += new System.EventHandler(this.txtPreventGluePaper_Leave);
            // 
            // txtGateway2
            // 
            resources.ApplyResources(this.txtGateway2, "txtGateway2");
            this.txtGateway2.Name = "txtGateway2";
            this.txtGateway2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreventGluePaper_KeyPress);
            this.txtGateway2.Leave += new System.EventHandler(this.txtPreventGluePaper_Leave);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtSubnet3
            // 
            resources.ApplyResources(this.txtSubnet3, "txtSubnet3");
            this.txtSubnet3.Name = "txtSubnet3";
            this.txtSubnet3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreventGluePaper_KeyPress);
            this.txtSubnet3.Leave += new System.EventHandler(this.txtPreventGluePaper_Leave);
            // 
            // txtSubnet2
            // 
            resources.ApplyResources(this.txtSubnet2, "txtSubnet2");
            this.txtSubnet2.Name = "txtSubnet2";
            this.txtSubnet2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreventGluePaper_KeyPress);
            this.txtSubnet2.Leave += new System.EventHandler(this.txtPreventGluePaper_Leave);
            // 
            // txtIP4
            // 
            resources.ApplyResources(this.txtIP4, "txtIP4");
            this.txtIP4.Name = "txtIP4";
            this.txtIP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreventGluePaper_KeyPress);
            this.txtIP4.Leave += new System.EventHandler(this.txtPreventGluePaper_Leave);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtIP1
            // 
            resources.ApplyResources(this.txtIP1, "txtIP1");
            this.txtIP1.Name = "txtIP1";
            this.txtIP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreventGluePaper_KeyPress);
            this.txtIP1.Leave += new System.EventHandler(this.txtPreventGluePaper_Leave);
            // 
            // txtIP3
            // 
            resources.ApplyResources(this.txtIP3, "txtIP3");
            this.txtIP3.Name = "txtIP3";
            this.txtIP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreventGluePaper_KeyPress);
            this.txtIP3.Leave += new System.EventHandler(this.txtPreventGluePaper_Leave);
            // 
            // txtIP2
            // 
            resources.ApplyResources(this.txtIP2, "txtIP2");
            this.txtIP2.Name = "txtIP2";
            this.txtIP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreventGluePaper_KeyPress);
            this.txtIP2.Leave += new System.EventHandler(this.txtPreventGluePaper_Leave);
            // 
            // txtSubnet1
            // 
            resources.ApplyResources(this.txtSubnet1, "txtSubnet1");
            this.txtSubnet1.Name = "txtSubnet1";
            this.txtSubnet1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreventGluePaper_KeyPress);
            this.txtSubnet1.Leave += new System.EventHandler(this.txtPreventGluePaper_Leave);
            // 
            // txtGateway1
            // 
            resources.ApplyResources(this.txtGateway1, "txtGateway1");
            this.txtGateway1.Name = "txtGateway1";
            this.txtGateway1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreventGluePaper_KeyPress);
            this.txtGateway1.Leave += new System.EventHandler(this.txtPreventGluePaper_Leave);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // labPort
            // 
            resources.ApplyResources(this.labPort, "labPort");
            this.labPort.Name = "labPort";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdoSmallLabelDisable);
            this.groupBox3.Controls.Add(this.rdoSmallLabelEnable);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rdoSmallLabelDisable
            // 
            resources.ApplyResources(this.rdoSmallLabelDisable, "rdoSmallLabelDisable");
            this.rdoSmallLabelDisable.Checked = true;
            this.rdoSmallLabelDisable.Name = "rdoSmallLabelDisable";
            this.rdoSmallLabelDisable.TabStop = true;
            this.rdoSmallLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoSmallLabelEnable
            // 
            resources.ApplyResources(this.rdoSmallLabelEnable, "rdoSmallLabelEnable");
            this.rdoSmallLabelEnable.Name = "rdoSmallLabelEnable";
            this.rdoSmallLabelEnable.UseVisualStyleBackColor = true;
            // 
            // gpbReprint
            // 
            this.gpbReprint.Controls.Add(this.rdoReprintDisable);
            this.gpbReprint.Controls.Add(this.rdoReprintEnable);
            resources.ApplyResources(this.gpbReprint, "gpbReprint");
            this.gpbReprint.Name = "gpbReprint";
            this.gpbReprint.TabStop = false;
            // 
            // rdoReprintDisable
            // 
            resources.ApplyResources(this.rdoReprintDisable, "rdoReprintDisable");
            this.rdoReprintDisable.Name = "rdoReprintDisable";
            this.rdoReprintDisable.UseVisualStyleBackColor = true;
            // 
            // rdoReprintEnable
            // 
            resources.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
            this.rdoReprintEnable.Checked = true;
            this.rdoReprintEnable.Name = "rdoReprintEnable";
            this.rdoReprintEnable.TabStop = true;
            this.rdoReprintEnable.UseVisualStyleBackColor = true;
            // 
            // grpAutoFeedLabel
            // 
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelDisable);
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelEnable);
            resources.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
            this.grpAutoFeedLabel.Name = "grpAutoFeedLabel";
            this.grpAutoFeedLabel.TabStop = false;
            // 
            // rdoAutoFeedLabelDisable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelDisable, "rdoAutoFeedLabelDisable");
            this.rdoAutoFeedLabelDisable.Name = "rdoAutoFeedLabelDisable";
            this.rdoAutoFeedLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoAutoFeedLabelEnable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelEnable, "rdoAutoFeedLabelEnable");
            this.rdoAutoFeedLabelEnable.Checked = true;
            this.rdoAutoFeedLabelEnable.Name = "rdoAutoFeedLabelEnable";
            this.rdoAutoFeedLabelEnable.TabStop = true;
            this.rdoAutoFeedLabelEnable.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.cmbPrintDensity);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // cmbPrintDensity
            // 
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
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoPrintType2);
            this.groupBox1.Controls.Add(this.rdoPrintType1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rdoPrintType2
            // 
            resources.ApplyResources(this.rdoPrintType2, "rdoPrintType2");
            this.rdoPrintType2.Name = "rdoPrintType2";
            this.rdoPrintType2.UseVisualStyleBackColor = true;
            // 
            // rdoPrintType1
            // 
            resources.ApplyResources(this.rdoPrintType1, "rdoPrintType1");
            this.rdoPrintType1.Checked = true;
            this.rdoPrintType1.Name = "rdoPrintType1";
            this.rdoPrintType1.TabStop = true;
            this.rdoPrintType1.UseVisualStyleBackColor = true;
            // 
            // FormSetting_106B_Seagull
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.gpbReprint);
            this.Controls.Add(this.grpAutoFeedLabel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnWrite);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_106B_Seagull";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
