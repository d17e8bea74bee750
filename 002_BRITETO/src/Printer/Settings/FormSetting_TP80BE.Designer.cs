using System.ComponentModel;
using System.Windows.Forms;
namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : Form
    {
        #region InitializeComponent


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_TP80BE));
            this.btnSet = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbHandshaking = new System.Windows.Forms.ComboBox();
            this.cmbParitySelecttion = new System.Windows.Forms.ComboBox();
            this.cmbDataLength = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxSetEps = new System.Windows.Forms.ComboBox();
            this.lblSetEps = new System.Windows.Forms.Label();
            this.lblPaperMode = new System.Windows.Forms.Label();
            this.cmbPaperMode = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbPaperWidth = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.grpLangAndCharConfig = new System.Windows.Forms.GroupBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.lblCodepage = new System.Windows.Forms.Label();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.lblInternatCharSet = new System.Windows.Forms.Label();
            this.btnGet = new System.Windows.Forms.Button();
            this.grpBuzzerInBuzzerState = new System.Windows.Forms.GroupBox();
            this.lblBuzzerInBuzzerState = new System.Windows.Forms.Label();
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.lblBuzzerInBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.lblTip2_BuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.txtBuzzerInBuzzerBeepTimes = new System.Windows.Forms.TextBox();
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.lblTip_BuzzerInBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.txtBuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.TextBox();
            this.lblBuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.lblBuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.txtBuzzerInBuzzerBeepingTime = new System.Windows.Forms.TextBox();
            this.lblTip1_BuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.chkBuzzerInBuzzerState = new System.Windows.Forms.CheckBox();
            this.grpBuzzer = new System.Windows.Forms.GroupBox();
            this.lblBuzzerState = new System.Windows.Forms.Label();
            this.cmbBuzzerSoundVolume = new System.Windows.Forms.ComboBox();
            this.lblBuzzerSoundVolume = new System.Windows.Forms.Label();
            this.chkBuzzerState = new System.Windows.Forms.CheckBox();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.tabpUserParaLangAndCharConfig = new System.Windows.Forms.TabPage();
            this.pnlUserParaLangAndCharConfig = new System.Windows.Forms.Panel();
            this.tabpUserParaCutter = new System.Windows.Forms.TabPage();
            this.pnlUserParaCutter = new System.Windows.Forms.Panel();
            this.tabpUserParaBuzzer = new System.Windows.Forms.TabPage();
            this.pnlUserParaBuzzer = new System.Windows.Forms.Panel();
            this.grpBuzzerOutBuzzer = new System.Windows.Forms.GroupBox();
            this.lblBuzzerOutBuzzerState = new System.Windows.Forms.Label();
            this.lblTip_BuzzerOutBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.txtBuzzerOutBuzzerBeepTimes = new System.Windows.Forms.TextBox();
            this.lblBuzzerOutBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.chkBuzzerOutBuzzerState = new System.Windows.Forms.CheckBox();
            this.tabpUserParaB = new System.Windows.Forms.TabPage();
            this.pnlUserParaB = new System.Windows.Forms.Panel();
            this.btnSetAdA = new System.Windows.Forms.Button();
            this.btnGetAdA = new System.Windows.Forms.Button();
            this.txtlbl_AdValue = new System.Windows.Forms.TextBox();
            this.txtSupport_AdValue = new System.Windows.Forms.TextBox();
            this.txtAdValue = new System.Windows.Forms.TextBox();
            this.txtlbl_AdThreshold = new System.Windows.Forms.TextBox();
            this.txtSupport_AdThreshold = new System.Windows.Forms.TextBox();
            this.txtAdThreshold = new System.Windows.Forms.TextBox();
            this.tabpUserParaOther = new System.Windows.Forms.TabPage();
            this.pnlUserParaOther = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaA_2 = new System.Windows.Forms.Panel();
            this.BuzzerC_grpBuzzerInBuzzerState = new System.Windows.Forms.GroupBox();
            this.BuzzerC_lblBuzzerInBuzzerState = new System.Windows.Forms.Label();
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes = new System.Windows.Forms.TextBox();
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.TextBox();
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime = new System.Windows.Forms.TextBox();
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_chkBuzzerInBuzzerState = new System.Windows.Forms.CheckBox();
            this.BuzzerC_grpBuzzerOutBuzzer = new System.Windows.Forms.GroupBox();
            this.BuzzerC_cmbBuzzerOutBuzzerType = new System.Windows.Forms.ComboBox();
            this.BuzzerC_lblBuzzerOutBuzzerType = new System.Windows.Forms.Label();
            this.BuzzerC_lblBuzzerOutBuzzerState = new System.Windows.Forms.Label();
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime = new System.Windows.Forms.TextBox();
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_chkBuzzerOutBuzzerState = new System.Windows.Forms.CheckBox();
            this.BuzzerB_groupBox9 = new System.Windows.Forms.GroupBox();
            this.BuzzerB_lblBuzzerBuzzerState = new System.Windows.Forms.Label();
            this.BuzzerB_cmbBuzzerType = new System.Windows.Forms.ComboBox();
            this.BuzzerB_lblBuzzerType = new System.Windows.Forms.Label();
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20 = new System.Windows.Forms.Label();
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23 = new System.Windows.Forms.Label();
            this.BuzzerB_txtBeepingTime = new System.Windows.Forms.TextBox();
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25 = new System.Windows.Forms.Label();
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2 = new System.Windows.Forms.CheckBox();
            this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaB_2 = new System.Windows.Forms.Panel();
            this.lblLang1 = new System.Windows.Forms.Label();
            this.btnRemark = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.button2 = new System.Windows.Forms.Button();
            this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaC_2 = new System.Windows.Forms.Panel();
            this.statusStripA = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpLangAndCharConfig.SuspendLayout();
            this.grpBuzzerInBuzzerState.SuspendLayout();
            this.grpBuzzer.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.tabpUserParaLangAndCharConfig.SuspendLayout();
            this.pnlUserParaLangAndCharConfig.SuspendLayout();
            this.tabpUserParaCutter.SuspendLayout();
            this.pnlUserParaCutter.SuspendLayout();
            this.tabpUserParaBuzzer.SuspendLayout();
            this.pnlUserParaBuzzer.SuspendLayout();
            this.grpBuzzerOutBuzzer.SuspendLayout();
            this.tabpUserParaB.SuspendLayout();
            this.pnlUserParaB.SuspendLayout();
            this.tabpUserParaOther.SuspendLayout();
            this.pnlUserParaOther.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabpUserParaA_2.SuspendLayout();
            this.pnlUserParaA_2.SuspendLayout();
            this.BuzzerC_grpBuzzerInBuzzerState.SuspendLayout();
            this.BuzzerC_grpBuzzerOutBuzzer.SuspendLayout();
            this.BuzzerB_groupBox9.SuspendLayout();
            this.tabpUserParaB_2.SuspendLayout();
            this.pnlUserParaB_2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabpUserParaC_2.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSet
            // 
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.comboBox6);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.cmbHandshaking);
            this.groupBox5.Controls.Add(this.cmbParitySelecttion);
            this.groupBox5.Controls.Add(this.cmbDataLength);
            this.groupBox5.Controls.Add(this.cmbBaudRate);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // comboBox6
            // 
            resources.ApplyResources(this.comboBox6, "comboBox6");
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            resources.GetString("comboBox6.Items"),
            resources.GetString("comboBox6.Items1"),
            resources.GetString("comboBox6.Items2"),
            resources.GetString("comboBox6.Items3")});
            this.comboBox6.Name = "comboBox6";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cmbHandshaking
            // 
            resources.ApplyResources(this.cmbHandshaking, "cmbHandshaking");
            this.cmbHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHandshaking.FormattingEnabled = true;
            this.cmbHandshaking.Items.AddRange(new object[] {
            resources.GetString("cmbHandshaking.Items"),
            resources.GetString("cmbHandshaking.Items1"),
            resources.GetString("cmbHandshaking.Items2"),
            resources.GetString("cmbHandshaking.Items3"),
            resources.GetString("cmbHandshaking.Items4")});
            this.cmbHandshaking.Name = "cmbHandshaking";
            // 
            // cmbParitySelecttion
            // 
            resources.ApplyResources(this.cmbParitySelecttion, "cmbParitySelecttion");
            this.cmbParitySelecttion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParitySelecttion.FormattingEnabled = true;
            this.cmbParitySelecttion.Items.AddRange(new object[] {
            resources.GetString("cmbParitySelecttion.Items"),
            resources.GetString("cmbParitySelecttion.Items1"),
            resources.GetString("cmbParitySelecttion.Items2")});
            this.cmbParitySelecttion.Name = "cmbParitySelecttion";
            // 
            // cmbDataLength
            // 
            resources.ApplyResources(this.cmbDataLength, "cmbDataLength");
            this.cmbDataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataLength.FormattingEnabled = true;
            this.cmbDataLength.Items.AddRange(new object[] {
            resources.GetString("cmbDataLength.Items"),
            resources.GetString("cmbDataLength.Items1")});
            this.cmbDataLength.Name = "cmbDataLength";
            // 
            // cmbBaudRate
            // 
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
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
            this.cmbBaudRate.Name = "cmbBaudRate";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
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
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.comboBox4);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.cbxSetEps);
            this.groupBox6.Controls.Add(this.lblSetEps);
            this.groupBox6.Controls.Add(this.lblPaperMode);
            this.groupBox6.Controls.Add(this.cmbPaperMode);
            this.groupBox6.Controls.Add(this.comboBox10);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.comboBox9);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.comboBox7);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.cmbPaperWidth);
            this.groupBox6.Controls.Add(this.comboBox1);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // comboBox4
            // 
            resources.ApplyResources(this.comboBox4, "comboBox4");
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            resources.GetString("comboBox4.Items"),
            resources.GetString("comboBox4.Items1")});
            this.comboBox4.Name = "comboBox4";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cbxSetEps
            // 
            resources.ApplyResources(this.cbxSetEps, "cbxSetEps");
            this.cbxSetEps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSetEps.FormattingEnabled = true;
            this.cbxSetEps.Items.AddRange(new object[] {
            resources.GetString("cbxSetEps.Items"),
            resources.GetString("cbxSetEps.Items1")});
            this.cbxSetEps.Name = "cbxSetEps";
            // 
            // lblSetEps
            // 
            resources.ApplyResources(this.lblSetEps, "lblSetEps");
            this.lblSetEps.Name = "lblSetEps";
            // 
            // lblPaperMode
            // 
            resources.ApplyResources(this.lblPaperMode, "lblPaperMode");
            this.lblPaperMode.Name = "lblPaperMode";
            // 
            // cmbPaperMode
            // 
            resources.ApplyResources(this.cmbPaperMode, "cmbPaperMode");
            this.cmbPaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperMode.FormattingEnabled = true;
            this.cmbPaperMode.Name = "cmbPaperMode";
            // 
            // comboBox10
            // 
            resources.ApplyResources(this.comboBox10, "comboBox10");
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[] {
            resources.GetString("comboBox10.Items"),
            resources.GetString("comboBox10.Items1")});
            this.comboBox10.Name = "comboBox10";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // comboBox9
            // 
            resources.ApplyResources(this.comboBox9, "comboBox9");
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            resources.GetString("comboBox9.Items"),
            resources.GetString("comboBox9.Items1")});
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // comboBox7
            // 
            resources.ApplyResources(this.comboBox7, "comboBox7");
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            resources.GetString("comboBox7.Items"),
            resources.GetString("comboBox7.Items1")});
            this.comboBox7.Name = "comboBox7";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cmbPaperWidth
            // 
            resources.ApplyResources(this.cmbPaperWidth, "cmbPaperWidth");
            this.cmbPaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperWidth.FormattingEnabled = true;
            this.cmbPaperWidth.Items.AddRange(new object[] {
            resources.GetString("cmbPaperWidth.Items"),
            resources.GetString("cmbPaperWidth.Items1"),
            resources.GetString("cmbPaperWidth.Items2"),
            resources.GetString("cmbPaperWidth.Items3"),
            resources.GetString("cmbPaperWidth.Items4")});
            this.cmbPaperWidth.Name = "cmbPaperWidth";
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3")});
            this.comboBox1.Name = "comboBox1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.radioButton17);
            this.groupBox4.Controls.Add(this.radioButton18);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // radioButton17
            // 
            resources.ApplyResources(this.radioButton17, "radioButton17");
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.UseVisualStyleBackColor = true;
            // 
            // radioButton18
            // 
            resources.ApplyResources(this.radioButton18, "radioButton18");
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.radioButton14);
            this.groupBox3.Controls.Add(this.radioButton13);
            this.groupBox3.Controls.Add(this.radioButton12);
            this.groupBox3.Controls.Add(this.radioButton11);
            this.groupBox3.Controls.Add(this.radioButton3);
            this.groupBox3.Controls.Add(this.radioButton4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioButton14
            // 
            resources.ApplyResources(this.radioButton14, "radioButton14");
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.UseVisualStyleBackColor = true;
            // 
            // radioButton13
            // 
            resources.ApplyResources(this.radioButton13, "radioButton13");
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            resources.ApplyResources(this.radioButton12, "radioButton12");
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // radioButton11
            // 
            resources.ApplyResources(this.radioButton11, "radioButton11");
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.radioButton10);
            this.groupBox2.Controls.Add(this.radioButton9);
            this.groupBox2.Controls.Add(this.radioButton8);
            this.groupBox2.Controls.Add(this.radioButton7);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // radioButton10
            // 
            resources.ApplyResources(this.radioButton10, "radioButton10");
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            resources.ApplyResources(this.radioButton9, "radioButton9");
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            resources.ApplyResources(this.radioButton8, "radioButton8");
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            resources.ApplyResources(this.radioButton7, "radioButton7");
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // grpLangAndCharConfig
            // 
            resources.ApplyResources(this.grpLangAndCharConfig, "grpLangAndCharConfig");
            this.grpLangAndCharConfig.Controls.Add(this.comboBox12);
            this.grpLangAndCharConfig.Controls.Add(this.label19);
            this.grpLangAndCharConfig.Controls.Add(this.comboBox11);
            this.grpLangAndCharConfig.Controls.Add(this.label18);
            this.grpLangAndCharConfig.Controls.Add(this.comboBox2);
            this.grpLangAndCharConfig.Controls.Add(this.label2);
            this.grpLangAndCharConfig.Controls.Add(this.comboBox3);
            this.grpLangAndCharConfig.Controls.Add(this.label3);
            this.grpLangAndCharConfig.Controls.Add(this.cmbCodepage);
            this.grpLangAndCharConfig.Controls.Add(this.lblCodepage);
            this.grpLangAndCharConfig.Controls.Add(this.cmbInternatCharSet);
            this.grpLangAndCharConfig.Controls.Add(this.lblInternatCharSet);
            this.grpLangAndCharConfig.Name = "grpLangAndCharConfig";
            this.grpLangAndCharConfig.TabStop = false;
            // 
            // comboBox12
            // 
            resources.ApplyResources(this.comboBox12, "comboBox12");
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Items.AddRange(new object[] {
            resources.GetString("comboBox12.Items"),
            resources.GetString("comboBox12.Items1"),
            resources.GetString("comboBox12.Items2")});
            this.comboBox12.Name = "comboBox12";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // comboBox11
            // 
            resources.ApplyResources(this.comboBox11, "comboBox11");
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[] {
            resources.GetString("comboBox11.Items"),
            resources.GetString("comboBox11.Items1"),
            resources.GetString("comboBox11.Items2")});
            this.comboBox11.Name = "comboBox11";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // comboBox2
            // 
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2"),
            resources.GetString("comboBox2.Items3")});
            this.comboBox2.Name = "comboBox2";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboBox3
            // 
            resources.ApplyResources(this.comboBox3, "comboBox3");
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            resources.GetString("comboBox3.Items"),
            resources.GetString("comboBox3.Items1")});
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbCodepage
            // 
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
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
            resources.GetString("cmbCodepage.Items45"),
            resources.GetString("cmbCodepage.Items46")});
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // lblCodepage
            // 
            resources.ApplyResources(this.lblCodepage, "lblCodepage");
            this.lblCodepage.Name = "lblCodepage";
            // 
            // cmbInternatCharSet
            // 
            resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
            this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInternatCharSet.FormattingEnabled = true;
            this.cmbInternatCharSet.Items.AddRange(new object[] {
            resources.GetString("cmbInternatCharSet.Items"),
            resources.GetString("cmbInternatCharSet.Items1"),
            resources.GetString("cmbInternatCharSet.Items2"),
            resources.GetString("cmbInternatCharSet.Items3"),
            resources.GetString("cmbInternatCharSet.Items4"),
            resources.GetString("cmbInternatCharSet.Items5"),
            resources.GetString("cmbInternatCharSet.Items6"),
            resources.GetString("cmbInternatCharSet.Items7"),
            resources.GetString("cmbInternatCharSet.Items8"),
            resources.GetString("cmbInternatCharSet.Items9"),
            resources.GetString("cmbInternatCharSet.Items10"),
            resources.GetString("cmbInternatCharSet.Items11"),
            resources.GetString("cmbInternatCharSet.Items12"),
            resources.GetString("cmbInternatCharSet.Items13"),
            resources.GetString("cmbInternatCharSet.Items14"),
            resources.GetString("cmbInternatCharSet.Items15")});
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            // 
            // lblInternatCharSet
            // 
            resources.ApplyResources(this.lblInternatCharSet, "lblInternatCharSet");
            this.lblInternatCharSet.Name = "lblInternatCharSet";
            // 
            // btnGet
            // 
            resources.ApplyResources(this.btnGet, "btnGet");
            this.btnGet.Name = "btnGet";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // grpBuzzerInBuzzerState
            // 
            resources.ApplyResources(this.grpBuzzerInBuzzerState, "grpBuzzerInBuzzerState");
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblBuzzerInBuzzerState);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip2_BuzzerInBuzzerTimeForStopBeeping);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblBuzzerInBuzzerBeepTimes);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip2_BuzzerInBuzzerBeepingTime);
            this.grpBuzzerInBuzzerState.Controls.Add(this.txtBuzzerInBuzzerBeepTimes);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip1_BuzzerInBuzzerTimeForStopBeeping);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip_BuzzerInBuzzerBeepTimes);
            this.grpBuzzerInBuzzerState.Controls.Add(this.txtBuzzerInBuzzerTimeForStopBeeping);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblBuzzerInBuzzerBeepingTime);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblBuzzerInBuzzerTimeForStopBeeping);
            this.grpBuzzerInBuzzerState.Controls.Add(this.txtBuzzerInBuzzerBeepingTime);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip1_BuzzerInBuzzerBeepingTime);
            this.grpBuzzerInBuzzerState.Controls.Add(this.chkBuzzerInBuzzerState);
            this.grpBuzzerInBuzzerState.Name = "grpBuzzerInBuzzerState";
            this.grpBuzzerInBuzzerState.TabStop = false;
            // 
            // lblBuzzerInBuzzerState
            // 
            resources.ApplyResources(this.lblBuzzerInBuzzerState, "lblBuzzerInBuzzerState");
            this.lblBuzzerInBuzzerState.Name = "lblBuzzerInBuzzerState";
            // 
            // lblTip2_BuzzerInBuzzerTimeForStopBeeping
            // 
            resources.ApplyResources(this.lblTip2_BuzzerInBuzzerTimeForStopBeeping, "lblTip2_BuzzerInBuzzerTimeForStopBeeping");
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping.Name = "lblTip2_BuzzerInBuzzerTimeForStopBeeping";
            // 
            // lblBuzzerInBuzzerBeepTimes
            // 
            resources.ApplyResources(this.lblBuzzerInBuzzerBeepTimes, "lblBuzzerInBuzzerBeepTimes");
            this.lblBuzzerInBuzzerBeepTimes.Name = "lblBuzzerInBuzzerBeepTimes";
            // 
            // lblTip2_BuzzerInBuzzerBeepingTime
            // 
            resources.ApplyResources(this.lblTip2_BuzzerInBuzzerBeepingTime, "lblTip2_BuzzerInBuzzerBeepingTime");
            this.lblTip2_BuzzerInBuzzerBeepingTime.Name = "lblTip2_BuzzerInBuzzerBeepingTime";
            // 
            // txtBuzzerInBuzzerBeepTimes
            // 
            resources.ApplyResources(this.txtBuzzerInBuzzerBeepTimes, "txtBuzzerInBuzzerBeepTimes");
            this.txtBuzzerInBuzzerBeepTimes.Name = "txtBuzzerInBuzzerBeepTimes";
            this.txtBuzzerInBuzzerBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckImportNumber);
            this.txtBuzzerInBuzzerBeepTimes.Leave += new System.EventHandler(CheckValue);
            // 
            // lblTip1_BuzzerInBuzzerTimeForStopBeeping
            // 
            resources.ApplyResources(this.lblTip1_BuzzerInBuzzerTimeForStopBeeping, "lblTip1_BuzzerInBuzzerTimeForStopBeeping");
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping.Name = "lblTip1_BuzzerInBuzzerTimeForStopBeeping";
            // 
            // lblTip_BuzzerInBuzzerBeepTimes
            // 
            resources.ApplyResources(this.lblTip_BuzzerInBuzzerBeepTimes, "lblTip_BuzzerInBuzzerBeepTimes");
            this.lblTip_BuzzerInBuzzerBeepTimes.Name = "lblTip_BuzzerInBuzzerBeepTimes";
            // 
            // txtBuzzerInBuzzerTimeForStopBeeping
            // 
            resources.ApplyResources(this.txtBuzzerInBuzzerTimeForStopBeeping, "txtBuzzerInBuzzerTimeForStopBeeping");
            this.txtBuzzerInBuzzerTimeForStopBeeping.Name = "txtBuzzerInBuzzerTimeForStopBeeping";
            this.txtBuzzerInBuzzerTimeForStopBeeping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckImportNumber);
            this.txtBuzzerInBuzzerTimeForStopBeeping.Leave += new System.EventHandler(CheckValue);
            // 
            // lblBuzzerInBuzzerBeepingTime
            // 
            resources.ApplyResources(this.lblBuzzerInBuzzerBeepingTime, "lblBuzzerInBuzzerBeepingTime");
            this.lblBuzzerInBuzzerBeepingTime.Name = "lblBuzzerInBuzzerBeepingTime";
            // 
            // lblBuzzerInBuzzerTimeForStopBeeping
            // 
            resources.ApplyResources(this.lblBuzzerInBuzzerTimeForStopBeeping, "lblBuzzerInBuzzerTimeForStopBeeping");
            this.lblBuzzerInBuzzerTimeForStopBeeping.Name = "lblBuzzerInBuzzerTimeForStopBeeping";
            // 
            // txtBuzzerInBuzzerBeepingTime
            // 
            resources.ApplyResources(this.txtBuzzerInBuzzerBeepingTime, "txtBuzzerInBuzzerBeepingTime");
            this.txtBuzzerInBuzzerBeepingTime.Name = "txtBuzzerInBuzzerBeepingTime";
            this.txtBuzzerInBuzzerBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckImportNumber);
            this.txtBuzzerInBuzzerBeepingTime.Leave += new System.EventHandler(CheckValue);
            // 
            // lblTip1_BuzzerInBuzzerBeepingTime
            // 
            resources.ApplyResources(this.lblTip1_BuzzerInBuzzerBeepingTime, "lblTip1_BuzzerInBuzzerBeepingTime");
            this.lblTip1_BuzzerInBuzzerBeepingTime.Name = "lblTip1_BuzzerInBuzzerBeepingTime";
            // 
            // chkBuzzerInBuzzerState
            // 
            resources.ApplyResources(this.chkBuzzerInBuzzerState, "chkBuzzerInBuzzerState");
            this.chkBuzzerInBuzzerState.Name = "chkBuzzerInBuzzerState";
            this.chkBuzzerInBuzzerState.UseVisualStyleBackColor = true;
            // 
            // grpBuzzer
            // 
            resources.ApplyResources(this.grpBuzzer, "grpBuzzer");
            this.grpBuzzer.Controls.Add(this.lblBuzzerState);
            this.grpBuzzer.Controls.Add(this.cmbBuzzerSoundVolume);
            this.grpBuzzer.Controls.Add(this.lblBuzzerSoundVolume);
            this.grpBuzzer.Controls.Add(this.chkBuzzerState);
            this.grpBuzzer.Name = "grpBuzzer";
            this.grpBuzzer.TabStop = false;
            // 
            // lblBuzzerState
            // 
            resources.ApplyResources(this.lblBuzzerState, "lblBuzzerState");
            this.lblBuzzerState.Name = "lblBuzzerState";
            // 
            // cmbBuzzerSoundVolume
            // 
            resources.ApplyResources(this.cmbBuzzerSoundVolume, "cmbBuzzerSoundVolume");
            this.cmbBuzzerSoundVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzerSoundVolume.FormattingEnabled = true;
            this.cmbBuzzerSoundVolume.Items.AddRange(new object[] {
            resources.GetString("cmbBuzzerSoundVolume.Items"),
            resources.GetString("cmbBuzzerSoundVolume.Items1"),
            resources.GetString("cmbBuzzerSoundVolume.Items2"),
            resources.GetString("cmbBuzzerSoundVolume.Items3")});
            this.cmbBuzzerSoundVolume.Name = "cmbBuzzerSoundVolume";
            // 
            // lblBuzzerSoundVolume
            // 
            resources.ApplyResources(this.lblBuzzerSoundVolume, "lblBuzzerSoundVolume");
            this.lblBuzzerSoundVolume.Name = "lblBuzzerSoundVolume";
            // 
            // chkBuzzerState
            // 
            resources.ApplyResources(this.chkBuzzerState, "chkBuzzerState");
            this.chkBuzzerState.Name = "chkBuzzerState";
            this.chkBuzzerState.UseVisualStyleBackColor = true;
            // 
            // tabcA
            // 
            resources.ApplyResources(this.tabcA, "tabcA");
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpUserParaLangAndCharConfig);
            this.tabcA.Controls.Add(this.tabpUserParaCutter);
            this.tabcA.Controls.Add(this.tabpUserParaBuzzer);
            this.tabcA.Controls.Add(this.tabpUserParaB);
            this.tabcA.Controls.Add(this.tabpUserParaOther);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            // 
            // tabpUserParaA
            // 
            resources.ApplyResources(this.tabpUserParaA, "tabpUserParaA");
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            resources.ApplyResources(this.pnlUserParaA, "pnlUserParaA");
            this.pnlUserParaA.Controls.Add(this.groupBox5);
            this.pnlUserParaA.Name = "pnlUserParaA";
            // 
            // tabpUserParaLangAndCharConfig
            // 
            resources.ApplyResources(this.tabpUserParaLangAndCharConfig, "tabpUserParaLangAndCharConfig");
            this.tabpUserParaLangAndCharConfig.Controls.Add(this.pnlUserParaLangAndCharConfig);
            this.tabpUserParaLangAndCharConfig.Name = "tabpUserParaLangAndCharConfig";
            this.tabpUserParaLangAndCharConfig.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaLangAndCharConfig
            // 
            resources.ApplyResources(this.pnlUserParaLangAndCharConfig, "pnlUserParaLangAndCharConfig");
            this.pnlUserParaLangAndCharConfig.Controls.Add(this.grpLangAndCharConfig);
            this.pnlUserParaLangAndCharConfig.Name = "pnlUserParaLangAndCharConfig";
            // 
            // tabpUserParaCutter
            // 
            resources.ApplyResources(this.tabpUserParaCutter, "tabpUserParaCutter");
            this.tabpUserParaCutter.Controls.Add(this.pnlUserParaCutter);
            this.tabpUserParaCutter.Name = "tabpUserParaCutter";
            this.tabpUserParaCutter.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaCutter
            // 
            resources.ApplyResources(this.pnlUserParaCutter, "pnlUserParaCutter");
            this.pnlUserParaCutter.Controls.Add(this.groupBox1);
            this.pnlUserParaCutter.Name = "pnlUserParaCutter";
            // 
            // tabpUserParaBuzzer
            // 
            resources.ApplyResources(this.tabpUserParaBuzzer, "tabpUserParaBuzzer");
            this.tabpUserParaBuzzer.Controls.Add(this.pnlUserParaBuzzer);
            this.tabpUserParaBuzzer.Name = "tabpUserParaBuzzer";
            this.tabpUserParaBuzzer.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaBuzzer
            // 
            resources.ApplyResources(this.pnlUserParaBuzzer, "pnlUserParaBuzzer");
            this.pnlUserParaBuzzer.Controls.Add(this.grpBuzzerOutBuzzer);
            this.pnlUserParaBuzzer.Controls.Add(this.grpBuzzer);
            this.pnlUserParaBuzzer.Controls.Add(this.grpBuzzerInBuzzerState);
            this.pnlUserParaBuzzer.Name = "pnlUserParaBuzzer";
            // 
            // grpBuzzerOutBuzzer
            // 
            resources.ApplyResources(this.grpBuzzerOutBuzzer, "grpBuzzerOutBuzzer");
            this.grpBuzzerOutBuzzer.Controls.Add(this.lblBuzzerOutBuzzerState);
            this.grpBuzzerOutBuzzer.Controls.Add(this.lblTip_BuzzerOutBuzzerBeepTimes);
            this.grpBuzzerOutBuzzer.Controls.Add(this.txtBuzzerOutBuzzerBeepTimes);
            this.grpBuzzerOutBuzzer.Controls.Add(this.lblBuzzerOutBuzzerBeepTimes);
            this.grpBuzzerOutBuzzer.Controls.Add(this.chkBuzzerOutBuzzerState);
            this.grpBuzzerOutBuzzer.Name = "grpBuzzerOutBuzzer";
            this.grpBuzzerOutBuzzer.TabStop = false;
            // 
            // lblBuzzerOutBuzzerState
            // 
            resources.ApplyResources(this.lblBuzzerOutBuzzerState, "lblBuzzerOutBuzzerState");
            this.lblBuzzerOutBuzzerState.Name = "lblBuzzerOutBuzzerState";
            // 
            // lblTip_BuzzerOutBuzzerBeepTimes
            // 
            resources.ApplyResources(this.lblTip_BuzzerOutBuzzerBeepTimes, "lblTip_BuzzerOutBuzzerBeepTimes");
            this.lblTip_BuzzerOutBuzzerBeepTimes.Name = "lblTip_BuzzerOutBuzzerBeepTimes";
            // 
            // txtBuzzerOutBuzzerBeepTimes
            // 
            resources.ApplyResources(this.txtBuzzerOutBuzzerBeepTimes, "txtBuzzerOutBuzzerBeepTimes");
            this.txtBuzzerOutBuzzerBeepTimes.Name = "txtBuzzerOutBuzzerBeepTimes";
            this.txtBuzzerOutBuzzerBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckImportNumber);
            this.txtBuzzerOutBuzzerBeepTimes.Leave += new System.EventHandler(CheckValue);
            // 
            // lblBuzzerOutBuzzerBeepTimes
            // 
            resources.ApplyResources(this.lblBuzzerOutBuzzerBeepTimes, "lblBuzzerOutBuzzerBeepTimes");
            this.lblBuzzerOutBuzzerBeepTimes.Name = "lblBuzzerOutBuzzerBeepTimes";
            // 
            // chkBuzzerOutBuzzerState
            // 
            resources.ApplyResources(this.chkBuzzerOutBuzzerState, "chkBuzzerOutBuzzerState");
            this.chkBuzzerOutBuzzerState.Name = "chkBuzzerOutBuzzerState";
            this.chkBuzzerOutBuzzerState.UseVisualStyleBackColor = true;
            // 
            // tabpUserParaB
            // 
            resources.ApplyResources(this.tabpUserParaB, "tabpUserParaB");
            this.tabpUserParaB.Controls.Add(this.pnlUserParaB);
            this.tabpUserParaB.Name = "tabpUserParaB";
            this.tabpUserParaB.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB
            // 
            resources.ApplyResources(this.pnlUserParaB, "pnlUserParaB");
            this.pnlUserParaB.Controls.Add(this.btnSetAdA);
            this.pnlUserParaB.Controls.Add(this.btnGetAdA);
            this.pnlUserParaB.Controls.Add(this.txtlbl_AdValue);
            this.pnlUserParaB.Controls.Add(this.txtSupport_AdValue);
            this.pnlUserParaB.Controls.Add(this.txtAdValue);
            this.pnlUserParaB.Controls.Add(this.txtlbl_AdThreshold);
            this.pnlUserParaB.Controls.Add(this.txtSupport_AdThreshold);
            this.pnlUserParaB.Controls.Add(this.txtAdThreshold);
            this.pnlUserParaB.Name = "pnlUserParaB";
            // 
            // btnSetAdA
            // 
            resources.ApplyResources(this.btnSetAdA, "btnSetAdA");
            this.btnSetAdA.Name = "btnSetAdA";
            this.btnSetAdA.UseVisualStyleBackColor = true;
            this.btnSetAdA.Click += new System.EventHandler(this.btnSetAdA_Click);
            // 
            // btnGetAdA
            // 
            resources.ApplyResources(this.btnGetAdA, "btnGetAdA");
            this.btnGetAdA.Name = "btnGetAdA";
            this.btnGetAdA.UseVisualStyleBackColor = true;
            this.btnGetAdA.Click += new System.EventHandler(this.btnGetAdA_Click);
            // 
            // txtlbl_AdValue
            // 
            resources.ApplyResources(this.txtlbl_AdValue, "txtlbl_AdValue");
            this.txtlbl_AdValue.BackColor = System.Drawing.SystemColors.Window;
            this.txtlbl_AdValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtlbl_AdValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_AdValue.Name = "txtlbl_AdValue";
            this.txtlbl_AdValue.ReadOnly = true;
            // 
            // txtSupport_AdValue
            // 
            resources.ApplyResources(this.txtSupport_AdValue, "txtSupport_AdValue");
            this.txtSupport_AdValue.BackColor = System.Drawing.SystemColors.Window;
            this.txtSupport_AdValue.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_AdValue.Name = "txtSupport_AdValue";
            this.txtSupport_AdValue.ReadOnly = true;
            // 
            // txtAdValue
            // 
            resources.ApplyResources(this.txtAdValue, "txtAdValue");
            this.txtAdValue.Name = "txtAdValue";
            // 
            // txtlbl_AdThreshold
            // 
            resources.ApplyResources(this.txtlbl_AdThreshold, "txtlbl_AdThreshold");
            this.txtlbl_AdThreshold.BackColor = System.Drawing.SystemColors.Window;
            this.txtlbl_AdThreshold.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtlbl_AdThreshold.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_AdThreshold.Name = "txtlbl_AdThreshold";
            this.txtlbl_AdThreshold.ReadOnly = true;
            // 
            // txtSupport_AdThreshold
            // 
            resources.ApplyResources(this.txtSupport_AdThreshold, "txtSupport_AdThreshold");
            this.txtSupport_AdThreshold.BackColor = System.Drawing.SystemColors.Window;
            this.txtSupport_AdThreshold.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_AdThreshold.Name = "txtSupport_AdThreshold";
            this.txtSupport_AdThreshold.ReadOnly = true;
            // 
            // txtAdThreshold
            // 
            resources.ApplyResources(this.txtAdThreshold, "txtAdThreshold");
            this.txtAdThreshold.Name = "txtAdThreshold";
            // 
            // tabpUserParaOther
            // 
            resources.ApplyResources(this.tabpUserParaOther, "tabpUserParaOther");
            this.tabpUserParaOther.Controls.Add(this.pnlUserParaOther);
            this.tabpUserParaOther.Name = "tabpUserParaOther";
            this.tabpUserParaOther.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaOther
            // 
            resources.ApplyResources(this.pnlUserParaOther, "pnlUserParaOther");
            this.pnlUserParaOther.Controls.Add(this.groupBox6);
            this.pnlUserParaOther.Name = "pnlUserParaOther";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabpUserParaA_2);
            this.tabControl1.Controls.Add(this.tabpUserParaB_2);
            this.tabControl1.Controls.Add(this.tabpUserParaC_2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabpUserParaA_2
            // 
            resources.ApplyResources(this.tabpUserParaA_2, "tabpUserParaA_2");
            this.tabpUserParaA_2.Controls.Add(this.pnlUserParaA_2);
            this.tabpUserParaA_2.Name = "tabpUserParaA_2";
            this.tabpUserParaA_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA_2
            // 
            resources.ApplyResources(this.pnlUserParaA_2, "pnlUserParaA_2");
            this.pnlUserParaA_2.Controls.Add(this.BuzzerC_grpBuzzerInBuzzerState);
            this.pnlUserParaA_2.Controls.Add(this.BuzzerC_grpBuzzerOutBuzzer);
            this.pnlUserParaA_2.Controls.Add(this.BuzzerB_groupBox9);
            this.pnlUserParaA_2.Name = "pnlUserParaA_2";
            // 
            // BuzzerC_grpBuzzerInBuzzerState
            // 
            resources.ApplyResources(this.BuzzerC_grpBuzzerInBuzzerState, "BuzzerC_grpBuzzerInBuzzerState");
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblBuzzerInBuzzerState);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblBuzzerInBuzzerBeepTimes);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_txtBuzzerInBuzzerBeepTimes);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblBuzzerInBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_txtBuzzerInBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_chkBuzzerInBuzzerState);
            this.BuzzerC_grpBuzzerInBuzzerState.Name = "BuzzerC_grpBuzzerInBuzzerState";
            this.BuzzerC_grpBuzzerInBuzzerState.TabStop = false;
            // 
            // BuzzerC_lblBuzzerInBuzzerState
            // 
            resources.ApplyResources(this.BuzzerC_lblBuzzerInBuzzerState, "BuzzerC_lblBuzzerInBuzzerState");
            this.BuzzerC_lblBuzzerInBuzzerState.Name = "BuzzerC_lblBuzzerInBuzzerState";
            // 
            // BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping
            // 
            resources.ApplyResources(this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping, "BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping");
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping.Name = "BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping";
            // 
            // BuzzerC_lblBuzzerInBuzzerBeepTimes
            // 
            resources.ApplyResources(this.BuzzerC_lblBuzzerInBuzzerBeepTimes, "BuzzerC_lblBuzzerInBuzzerBeepTimes");
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes.Name = "BuzzerC_lblBuzzerInBuzzerBeepTimes";
            // 
            // BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime
            // 
            resources.ApplyResources(this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime, "BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime");
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime.Name = "BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime";
            // 
            // BuzzerC_txtBuzzerInBuzzerBeepTimes
            // 
            resources.ApplyResources(this.BuzzerC_txtBuzzerInBuzzerBeepTimes, "BuzzerC_txtBuzzerInBuzzerBeepTimes");
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Name = "BuzzerC_txtBuzzerInBuzzerBeepTimes";
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckImportNumber);
            // 
            // BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping
            // 
            resources.ApplyResources(this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping, "BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping");
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping.Name = "BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping";
            // 
            // BuzzerC_lblTip_BuzzerInBuzzerBeepTimes
            // 
            resources.ApplyResources(this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes, "BuzzerC_lblTip_BuzzerInBuzzerBeepTimes");
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes.Name = "BuzzerC_lblTip_BuzzerInBuzzerBeepTimes";
            // 
            // BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping
            // 
            resources.ApplyResources(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping, "BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping");
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Name = "BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping";
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckImportNumber);
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Leave += new System.EventHandler(CheckValue);
            // 
            // BuzzerC_lblBuzzerInBuzzerBeepingTime
            // 
            resources.ApplyResources(this.BuzzerC_lblBuzzerInBuzzerBeepingTime, "BuzzerC_lblBuzzerInBuzzerBeepingTime");
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime.Name = "BuzzerC_lblBuzzerInBuzzerBeepingTime";
            // 
            // BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping
            // 
            resources.ApplyResources(this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping, "BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping");
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.Name = "BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping";
            // 
            // BuzzerC_txtBuzzerInBuzzerBeepingTime
            // 
            resources.ApplyResources(this.BuzzerC_txtBuzzerInBuzzerBeepingTime, "BuzzerC_txtBuzzerInBuzzerBeepingTime");
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Name = "BuzzerC_txtBuzzerInBuzzerBeepingTime";
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckImportNumber);
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Leave += new System.EventHandler(CheckValue);
            // 
            // BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime
            // 
            resources.ApplyResources(this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime, "BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime");
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime.Name = "BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime";
            // 
            // BuzzerC_chkBuzzerInBuzzerState
            // 
            resources.ApplyResources(this.BuzzerC_chkBuzzerInBuzzerState, "BuzzerC_chkBuzzerInBuzzerState");
            this.BuzzerC_chkBuzzerInBuzzerState.Name = "BuzzerC_chkBuzzerInBuzzerState";
            this.BuzzerC_chkBuzzerInBuzzerState.UseVisualStyleBackColor = true;
            // 
            // BuzzerC_grpBuzzerOutBuzzer
            // 
            resources.ApplyResources(this.BuzzerC_grpBuzzerOutBuzzer, "BuzzerC_grpBuzzerOutBuzzer");
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_cmbBuzzerOutBuzzerType);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblBuzzerOutBuzzerType);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblBuzzerOutBuzzerState);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblBuzzerOutBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_chkBuzzerOutBuzzerState);
            this.BuzzerC_grpBuzzerOutBuzzer.Name = "BuzzerC_grpBuzzerOutBuzzer";
            this.BuzzerC_grpBuzzerOutBuzzer.TabStop = false;
            // 
            // BuzzerC_cmbBuzzerOutBuzzerType
            // 
            resources.ApplyResources(this.BuzzerC_cmbBuzzerOutBuzzerType, "BuzzerC_cmbBuzzerOutBuzzerType");
            this.BuzzerC_cmbBuzzerOutBuzzerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BuzzerC_cmbBuzzerOutBuzzerType.FormattingEnabled = true;
            this.BuzzerC_cmbBuzzerOutBuzzerType.Name = "BuzzerC_cmbBuzzerOutBuzzerType";
            // 
            // BuzzerC_lblBuzzerOutBuzzerType
            // 
            resources.ApplyResources(this.BuzzerC_lblBuzzerOutBuzzerType, "BuzzerC_lblBuzzerOutBuzzerType");
            this.BuzzerC_lblBuzzerOutBuzzerType.Name = "BuzzerC_lblBuzzerOutBuzzerType";
            // 
            // BuzzerC_lblBuzzerOutBuzzerState
            // 
            resources.ApplyResources(this.BuzzerC_lblBuzzerOutBuzzerState, "BuzzerC_lblBuzzerOutBuzzerState");
            this.BuzzerC_lblBuzzerOutBuzzerState.Name = "BuzzerC_lblBuzzerOutBuzzerState";
            // 
            // BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime
            // 
            resources.ApplyResources(this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime, "BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime");
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Name = "BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime";
            // 
            // BuzzerC_lblBuzzerOutBuzzerBeepingTime
            // 
            resources.ApplyResources(this.BuzzerC_lblBuzzerOutBuzzerBeepingTime, "BuzzerC_lblBuzzerOutBuzzerBeepingTime");
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime.Name = "BuzzerC_lblBuzzerOutBuzzerBeepingTime";
            // 
            // BuzzerC_txtBuzzerOutBuzzerBeepingTime
            // 
            resources.ApplyResources(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime, "BuzzerC_txtBuzzerOutBuzzerBeepingTime");
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Name = "BuzzerC_txtBuzzerOutBuzzerBeepingTime";
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckImportNumber);
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Leave += new System.EventHandler(CheckValue);
            // 
            // BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime
            // 
            resources.ApplyResources(this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime, "BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime");
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Name = "BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime";
            // 
            // BuzzerC_chkBuzzerOutBuzzerState
            // 
            resources.ApplyResources(this.BuzzerC_chkBuzzerOutBuzzerState, "BuzzerC_chkBuzzerOutBuzzerState");
            this.BuzzerC_chkBuzzerOutBuzzerState.Name = "BuzzerC_chkBuzzerOutBuzzerState";
            this.BuzzerC_chkBuzzerOutBuzzerState.UseVisualStyleBackColor = true;
            // 
            // BuzzerB_groupBox9
            // 
            resources.ApplyResources(this.BuzzerB_groupBox9, "BuzzerB_groupBox9");
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblBuzzerBuzzerState);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_cmbBuzzerType);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblBuzzerType);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_txtBeepingTime);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_chkBuzzerBuzzerState_checkBox2);
            this.BuzzerB_groupBox9.Name = "BuzzerB_groupBox9";
            this.BuzzerB_groupBox9.TabStop = false;
            // 
            // BuzzerB_lblBuzzerBuzzerState
            // 
            resources.ApplyResources(this.BuzzerB_lblBuzzerBuzzerState, "BuzzerB_lblBuzzerBuzzerState");
            this.BuzzerB_lblBuzzerBuzzerState.Name = "BuzzerB_lblBuzzerBuzzerState";
            // 
            // BuzzerB_cmbBuzzerType
            // 
            resources.ApplyResources(this.BuzzerB_cmbBuzzerType, "BuzzerB_cmbBuzzerType");
            this.BuzzerB_cmbBuzzerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BuzzerB_cmbBuzzerType.FormattingEnabled = true;
            this.BuzzerB_cmbBuzzerType.Name = "BuzzerB_cmbBuzzerType";
            // 
            // BuzzerB_lblBuzzerType
            // 
            resources.ApplyResources(this.BuzzerB_lblBuzzerType, "BuzzerB_lblBuzzerType");
            this.BuzzerB_lblBuzzerType.Name = "BuzzerB_lblBuzzerType";
            // 
            // BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20
            // 
            resources.ApplyResources(this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20, "BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20");
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Name = "BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20";
            // 
            // BuzzerB_lblBuzzerBuzzerBeepingTime_label23
            // 
            resources.ApplyResources(this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23, "BuzzerB_lblBuzzerBuzzerBeepingTime_label23");
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23.Name = "BuzzerB_lblBuzzerBuzzerBeepingTime_label23";
            // 
            // BuzzerB_txtBeepingTime
            // 
            resources.ApplyResources(this.BuzzerB_txtBeepingTime, "BuzzerB_txtBeepingTime");
            this.BuzzerB_txtBeepingTime.Name = "BuzzerB_txtBeepingTime";
            this.BuzzerB_txtBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckImportNumber);
            this.BuzzerB_txtBeepingTime.Leave += new System.EventHandler(CheckValue);
            // 
            // BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25
            // 
            resources.ApplyResources(this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25, "BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25");
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Name = "BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25";
            // 
            // BuzzerB_chkBuzzerBuzzerState_checkBox2
            // 
            resources.ApplyResources(this.BuzzerB_chkBuzzerBuzzerState_checkBox2, "BuzzerB_chkBuzzerBuzzerState_checkBox2");
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Name = "BuzzerB_chkBuzzerBuzzerState_checkBox2";
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.UseVisualStyleBackColor = true;
            // 
            // tabpUserParaB_2
            // 
            resources.ApplyResources(this.tabpUserParaB_2, "tabpUserParaB_2");
            this.tabpUserParaB_2.Controls.Add(this.pnlUserParaB_2);
            this.tabpUserParaB_2.Name = "tabpUserParaB_2";
            this.tabpUserParaB_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB_2
            // 
            resources.ApplyResources(this.pnlUserParaB_2, "pnlUserParaB_2");
            this.pnlUserParaB_2.Controls.Add(this.lblLang1);
            this.pnlUserParaB_2.Controls.Add(this.btnRemark);
            this.pnlUserParaB_2.Controls.Add(this.groupBox8);
            this.pnlUserParaB_2.Controls.Add(this.button2);
            this.pnlUserParaB_2.Name = "pnlUserParaB_2";
            // 
            // lblLang1
            // 
            resources.ApplyResources(this.lblLang1, "lblLang1");
            this.lblLang1.Name = "lblLang1";
            // 
            // btnRemark
            // 
            resources.ApplyResources(this.btnRemark, "btnRemark");
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.radioButton5);
            this.groupBox8.Controls.Add(this.radioButton6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // radioButton5
            // 
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.Checked = true;
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.TabStop = true;
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            resources.ApplyResources(this.radioButton6, "radioButton6");
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // tabpUserParaC_2
            // 
            resources.ApplyResources(this.tabpUserParaC_2, "tabpUserParaC_2");
            this.tabpUserParaC_2.Controls.Add(this.pnlUserParaC_2);
            this.tabpUserParaC_2.Name = "tabpUserParaC_2";
            this.tabpUserParaC_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaC_2
            // 
            resources.ApplyResources(this.pnlUserParaC_2, "pnlUserParaC_2");
            this.pnlUserParaC_2.Name = "pnlUserParaC_2";
            // 
            // statusStripA
            // 
            resources.ApplyResources(this.statusStripA, "statusStripA");
            this.statusStripA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelA});
            this.statusStripA.Name = "statusStripA";
            // 
            // toolStripStatusLabelA
            // 
            resources.ApplyResources(this.toolStripStatusLabelA, "toolStripStatusLabelA");
            this.toolStripStatusLabelA.Name = "toolStripStatusLabelA";
            this.toolStripStatusLabelA.Spring = true;
            // 
            // FormSetting_TP80BE
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.statusStripA);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btnSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_TP80BE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormSetting_Deli_801_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpLangAndCharConfig.ResumeLayout(false);
            this.grpLangAndCharConfig.PerformLayout();
            this.grpBuzzerInBuzzerState.ResumeLayout(false);
            this.grpBuzzerInBuzzerState.PerformLayout();
            this.grpBuzzer.ResumeLayout(false);
            this.grpBuzzer.PerformLayout();
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.tabpUserParaLangAndCharConfig.ResumeLayout(false);
            this.pnlUserParaLangAndCharConfig.ResumeLayout(false);
            this.tabpUserParaCutter.ResumeLayout(false);
            this.pnlUserParaCutter.ResumeLayout(false);
            this.tabpUserParaBuzzer.ResumeLayout(false);
            this.pnlUserParaBuzzer.ResumeLayout(false);
            this.grpBuzzerOutBuzzer.ResumeLayout(false);
            this.grpBuzzerOutBuzzer.PerformLayout();
            this.tabpUserParaB.ResumeLayout(false);
            this.pnlUserParaB.ResumeLayout(false);
            this.pnlUserParaB.PerformLayout();
            this.tabpUserParaOther.ResumeLayout(false);
            this.pnlUserParaOther.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabpUserParaA_2.ResumeLayout(false);
            this.pnlUserParaA_2.ResumeLayout(false);
            this.BuzzerC_grpBuzzerInBuzzerState.ResumeLayout(false);
            this.BuzzerC_grpBuzzerInBuzzerState.PerformLayout();
            this.BuzzerC_grpBuzzerOutBuzzer.ResumeLayout(false);
            this.BuzzerC_grpBuzzerOutBuzzer.PerformLayout();
            this.BuzzerB_groupBox9.ResumeLayout(false);
            this.BuzzerB_groupBox9.PerformLayout();
            this.tabpUserParaB_2.ResumeLayout(false);
            this.pnlUserParaB_2.ResumeLayout(false);
            this.pnlUserParaB_2.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabpUserParaC_2.ResumeLayout(false);
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
