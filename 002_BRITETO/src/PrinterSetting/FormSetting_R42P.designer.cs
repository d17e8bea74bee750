namespace BRITETO.PrinterSetting
{
    partial class FormSetting_R42P
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_R42P));
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.cmbBackLight = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbBuzzerFrequency = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPrintToStop = new System.Windows.Forms.TextBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTip_RePrintSwitch = new System.Windows.Forms.TextBox();
            this.lblRePrintSwitch = new System.Windows.Forms.Label();
            this.cmbRePrintSwitch = new System.Windows.Forms.ComboBox();
            this.lblPaperMode = new System.Windows.Forms.Label();
            this.cmbPaperMode = new System.Windows.Forms.ComboBox();
            this.txtTip_PaperMode = new System.Windows.Forms.TextBox();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpA = new System.Windows.Forms.TabPage();
            this.pnlA = new System.Windows.Forms.Panel();
            this.txtSupport_Codepage = new System.Windows.Forms.TextBox();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.txtLbl_Codepage = new System.Windows.Forms.TextBox();
            this.txtTip_ReleasePaper = new System.Windows.Forms.TextBox();
            this.cmbReleasePaper = new System.Windows.Forms.ComboBox();
            this.lblReleasePaper = new System.Windows.Forms.Label();
            this.txtSupport_ReleasePaper = new System.Windows.Forms.TextBox();
            this.txtMinStudyPaperLength = new System.Windows.Forms.TextBox();
            this.lblMinStudyPaperLength = new System.Windows.Forms.Label();
            this.txtSupport_MinStudyPaperLength = new System.Windows.Forms.TextBox();
            this.tabpFactoryParaB = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaB = new System.Windows.Forms.Panel();
            this.comCutter = new System.Windows.Forms.ComboBox();
            this.cutterlabel = new System.Windows.Forms.Label();
            this.txtSupport_CutterDisOffset = new System.Windows.Forms.TextBox();
            this.txtCutterDisOffset = new System.Windows.Forms.TextBox();
            this.lblCutterDisOffset = new System.Windows.Forms.Label();
            this.cmbBLPhotoelectricPair = new System.Windows.Forms.ComboBox();
            this.lblBLPhotoelectricPair = new System.Windows.Forms.Label();
            this.txtSupport_BLPhotoelectricPair = new System.Windows.Forms.TextBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabcA.SuspendLayout();
            this.tabpA.SuspendLayout();
            this.pnlA.SuspendLayout();
            this.tabpFactoryParaB.SuspendLayout();
            this.pnlFactoryParaB.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPrintSpeed
            // 
            resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.Name = "lblPrintSpeed";
            // 
            // cmbPrintSpeed
            // 
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2"),
            resources.GetString("cmbPrintSpeed.Items3"),
            resources.GetString("cmbPrintSpeed.Items4"),
            resources.GetString("cmbPrintSpeed.Items5")});
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // cmbBackLight
            // 
            this.cmbBackLight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackLight.FormattingEnabled = true;
            this.cmbBackLight.Items.AddRange(new object[] {
            resources.GetString("cmbBackLight.Items"),
            resources.GetString("cmbBackLight.Items1"),
            resources.GetString("cmbBackLight.Items2"),
            resources.GetString("cmbBackLight.Items3")});
            resources.ApplyResources(this.cmbBackLight, "cmbBackLight");
            this.cmbBackLight.Name = "cmbBackLight";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // cmbBuzzerFrequency
            // 
            this.cmbBuzzerFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzerFrequency.FormattingEnabled = true;
            this.cmbBuzzerFrequency.Items.AddRange(new object[] {
            resources.GetString("cmbBuzzerFrequency.Items"),
            resources.GetString("cmbBuzzerFrequency.Items1"),
            resources.GetString("cmbBuzzerFrequency.Items2"),
            resources.GetString("cmbBuzzerFrequency.Items3")});
            resources.ApplyResources(this.cmbBuzzerFrequency, "cmbBuzzerFrequency");
            this.cmbBuzzerFrequency.Name = "cmbBuzzerFrequency";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtPrintToStop
            // 
            resources.ApplyResources(this.txtPrintToStop, "txtPrintToStop");
            this.txtPrintToStop.Name = "txtPrintToStop";
            this.txtPrintToStop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrintToStop_KeyPress);
            this.txtPrintToStop.Leave += new System.EventHandler(this.txtPrintToStop_Leave);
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
            resources.GetString("cmbBaudRate.Items5")});
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.Name = "cmbBaudRate";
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
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtTip_RePrintSwitch
            // 
            this.txtTip_RePrintSwitch.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtTip_RePrintSwitch, "txtTip_RePrintSwitch");
            this.txtTip_RePrintSwitch.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_RePrintSwitch.Name = "txtTip_RePrintSwitch";
            this.txtTip_RePrintSwitch.ReadOnly = true;
            // 
            // lblRePrintSwitch
            // 
            resources.ApplyResources(this.lblRePrintSwitch, "lblRePrintSwitch");
            this.lblRePrintSwitch.Name = "lblRePrintSwitch";
            // 
            // cmbRePrintSwitch
            // 
            this.cmbRePrintSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRePrintSwitch.FormattingEnabled = true;
            resources.ApplyResources(this.cmbRePrintSwitch, "cmbRePrintSwitch");
            this.cmbRePrintSwitch.Name = "cmbRePrintSwitch";
            // 
            // lblPaperMode
            // 
            resources.ApplyResources(this.lblPaperMode, "lblPaperMode");
            this.lblPaperMode.Name = "lblPaperMode";
            // 
            // cmbPaperMode
            // 
            this.cmbPaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPaperMode, "cmbPaperMode");
            this.cmbPaperMode.Name = "cmbPaperMode";
            // 
            // txtTip_PaperMode
            // 
            this.txtTip_PaperMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtTip_PaperMode, "txtTip_PaperMode");
            this.txtTip_PaperMode.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_PaperMode.Name = "txtTip_PaperMode";
            this.txtTip_PaperMode.ReadOnly = true;
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpA);
            this.tabcA.Controls.Add(this.tabpFactoryParaB);
            resources.ApplyResources(this.tabcA, "tabcA");
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            // 
            // tabpA
            // 
            this.tabpA.Controls.Add(this.pnlA);
            resources.ApplyResources(this.tabpA, "tabpA");
            this.tabpA.Name = "tabpA";
            this.tabpA.UseVisualStyleBackColor = true;
            // 
            // pnlA
            // 
            this.pnlA.Controls.Add(this.txtSupport_Codepage);
            this.pnlA.Controls.Add(this.cmbCodepage);
            this.pnlA.Controls.Add(this.txtLbl_Codepage);
            this.pnlA.Controls.Add(this.txtTip_ReleasePaper);
            this.pnlA.Controls.Add(this.cmbReleasePaper);
            this.pnlA.Controls.Add(this.lblReleasePaper);
            this.pnlA.Controls.Add(this.txtSupport_ReleasePaper);
            this.pnlA.Controls.Add(this.txtMinStudyPaperLength);
            this.pnlA.Controls.Add(this.lblMinStudyPaperLength);
            this.pnlA.Controls.Add(this.txtSupport_MinStudyPaperLength);
            this.pnlA.Controls.Add(this.label6);
            this.pnlA.Controls.Add(this.lblPaperMode);
            this.pnlA.Controls.Add(this.label10);
            this.pnlA.Controls.Add(this.cmbPaperMode);
            this.pnlA.Controls.Add(this.cmbPrintDensity);
            this.pnlA.Controls.Add(this.txtTip_PaperMode);
            this.pnlA.Controls.Add(this.label20);
            this.pnlA.Controls.Add(this.lblRePrintSwitch);
            this.pnlA.Controls.Add(this.cmbBaudRate);
            this.pnlA.Controls.Add(this.cmbRePrintSwitch);
            this.pnlA.Controls.Add(this.txtPrintToStop);
            this.pnlA.Controls.Add(this.txtTip_RePrintSwitch);
            this.pnlA.Controls.Add(this.label19);
            this.pnlA.Controls.Add(this.label9);
            this.pnlA.Controls.Add(this.cmbBuzzerFrequency);
            this.pnlA.Controls.Add(this.lblPrintSpeed);
            this.pnlA.Controls.Add(this.label11);
            this.pnlA.Controls.Add(this.cmbPrintSpeed);
            this.pnlA.Controls.Add(this.cmbBackLight);
            resources.ApplyResources(this.pnlA, "pnlA");
            this.pnlA.Name = "pnlA";
            // 
            // txtSupport_Codepage
            // 
            this.txtSupport_Codepage.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_Codepage, "txtSupport_Codepage");
            this.txtSupport_Codepage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_Codepage.Name = "txtSupport_Codepage";
            this.txtSupport_Codepage.ReadOnly = true;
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
            // txtLbl_Codepage
            // 
            this.txtLbl_Codepage.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtLbl_Codepage, "txtLbl_Codepage");
            this.txtLbl_Codepage.Name = "txtLbl_Codepage";
            // 
            // txtTip_ReleasePaper
            // 
            this.txtTip_ReleasePaper.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtTip_ReleasePaper, "txtTip_ReleasePaper");
            this.txtTip_ReleasePaper.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_ReleasePaper.Name = "txtTip_ReleasePaper";
            this.txtTip_ReleasePaper.ReadOnly = true;
            // 
            // cmbReleasePaper
            // 
            this.cmbReleasePaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReleasePaper.FormattingEnabled = true;
            resources.ApplyResources(this.cmbReleasePaper, "cmbReleasePaper");
            this.cmbReleasePaper.Name = "cmbReleasePaper";
            this.cmbReleasePaper.SelectedIndexChanged += new System.EventHandler(this.cmbReleasePaper_SelectedIndexChanged);
            // 
            // lblReleasePaper
            // 
            resources.ApplyResources(this.lblReleasePaper, "lblReleasePaper");
            this.lblReleasePaper.Name = "lblReleasePaper";
            // 
            // txtSupport_ReleasePaper
            // 
            this.txtSupport_ReleasePaper.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_ReleasePaper, "txtSupport_ReleasePaper");
            this.txtSupport_ReleasePaper.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ReleasePaper.Name = "txtSupport_ReleasePaper";
            this.txtSupport_ReleasePaper.ReadOnly = true;
            // 
            // txtMinStudyPaperLength
            // 
            resources.ApplyResources(this.txtMinStudyPaperLength, "txtMinStudyPaperLength");
            this.txtMinStudyPaperLength.Name = "txtMinStudyPaperLength";
            // 
            // lblMinStudyPaperLength
            // 
            resources.ApplyResources(this.lblMinStudyPaperLength, "lblMinStudyPaperLength");
            this.lblMinStudyPaperLength.Name = "lblMinStudyPaperLength";
            // 
            // txtSupport_MinStudyPaperLength
            // 
            this.txtSupport_MinStudyPaperLength.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_MinStudyPaperLength.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_MinStudyPaperLength, "txtSupport_MinStudyPaperLength");
            this.txtSupport_MinStudyPaperLength.Name = "txtSupport_MinStudyPaperLength";
            this.txtSupport_MinStudyPaperLength.ReadOnly = true;
            // 
            // tabpFactoryParaB
            // 
            this.tabpFactoryParaB.Controls.Add(this.pnlFactoryParaB);
            resources.ApplyResources(this.tabpFactoryParaB, "tabpFactoryParaB");
            this.tabpFactoryParaB.Name = "tabpFactoryParaB";
            this.tabpFactoryParaB.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaB
            // 
            this.pnlFactoryParaB.Controls.Add(this.comCutter);
            this.pnlFactoryParaB.Controls.Add(this.cutterlabel);
            this.pnlFactoryParaB.Controls.Add(this.txtSupport_CutterDisOffset);
            this.pnlFactoryParaB.Controls.Add(this.txtCutterDisOffset);
            this.pnlFactoryParaB.Controls.Add(this.lblCutterDisOffset);
            this.pnlFactoryParaB.Controls.Add(this.cmbBLPhotoelectricPair);
            this.pnlFactoryParaB.Controls.Add(this.lblBLPhotoelectricPair);
            this.pnlFactoryParaB.Controls.Add(this.txtSupport_BLPhotoelectricPair);
            resources.ApplyResources(this.pnlFactoryParaB, "pnlFactoryParaB");
            this.pnlFactoryParaB.Name = "pnlFactoryParaB";
            // 
            // comCutter
            // 
            this.comCutter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCutter.FormattingEnabled = true;
            this.comCutter.Items.AddRange(new object[] {
            resources.GetString("comCutter.Items"),
            resources.GetString("comCutter.Items1")});
            resources.ApplyResources(this.comCutter, "comCutter");
            this.comCutter.Name = "comCutter";
            // 
            // cutterlabel
            // 
            resources.ApplyResources(this.cutterlabel, "cutterlabel");
            this.cutterlabel.Name = "cutterlabel";
            // 
            // txtSupport_CutterDisOffset
            // 
            this.txtSupport_CutterDisOffset.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_CutterDisOffset, "txtSupport_CutterDisOffset");
            this.txtSupport_CutterDisOffset.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_CutterDisOffset.Name = "txtSupport_CutterDisOffset";
            this.txtSupport_CutterDisOffset.ReadOnly = true;
            // 
            // txtCutterDisOffset
            // 
            resources.ApplyResources(this.txtCutterDisOffset, "txtCutterDisOffset");
            this.txtCutterDisOffset.Name = "txtCutterDisOffset";
            // 
            // lblCutterDisOffset
            // 
            resources.ApplyResources(this.lblCutterDisOffset, "lblCutterDisOffset");
            this.lblCutterDisOffset.Name = "lblCutterDisOffset";
            // 
            // cmbBLPhotoelectricPair
            // 
            this.cmbBLPhotoelectricPair.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBLPhotoelectricPair.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBLPhotoelectricPair, "cmbBLPhotoelectricPair");
            this.cmbBLPhotoelectricPair.Name = "cmbBLPhotoelectricPair";
            // 
            // lblBLPhotoelectricPair
            // 
            resources.ApplyResources(this.lblBLPhotoelectricPair, "lblBLPhotoelectricPair");
            this.lblBLPhotoelectricPair.Name = "lblBLPhotoelectricPair";
            // 
            // txtSupport_BLPhotoelectricPair
            // 
            this.txtSupport_BLPhotoelectricPair.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_BLPhotoelectricPair.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_BLPhotoelectricPair, "txtSupport_BLPhotoelectricPair");
            this.txtSupport_BLPhotoelectricPair.Name = "txtSupport_BLPhotoelectricPair";
            this.txtSupport_BLPhotoelectricPair.ReadOnly = true;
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
            // FormSetting_R42P
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tabcA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_R42P";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_R42P_Load);
            this.tabcA.ResumeLayout(false);
            this.tabpA.ResumeLayout(false);
            this.pnlA.ResumeLayout(false);
            this.pnlA.PerformLayout();
            this.tabpFactoryParaB.ResumeLayout(false);
            this.pnlFactoryParaB.ResumeLayout(false);
            this.pnlFactoryParaB.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblPrintSpeed;
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.ComboBox cmbBackLight;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbBuzzerFrequency;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPrintToStop;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTip_RePrintSwitch;
        private System.Windows.Forms.Label lblRePrintSwitch;
        private System.Windows.Forms.ComboBox cmbRePrintSwitch;
        private System.Windows.Forms.Label lblPaperMode;
        private System.Windows.Forms.ComboBox cmbPaperMode;
        private System.Windows.Forms.TextBox txtTip_PaperMode;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpA;
        private System.Windows.Forms.Panel pnlA;
        private System.Windows.Forms.TabPage tabpFactoryParaB;
        private System.Windows.Forms.Label lblBLPhotoelectricPair;
        private System.Windows.Forms.ComboBox cmbBLPhotoelectricPair;
        private System.Windows.Forms.TextBox txtSupport_BLPhotoelectricPair;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlFactoryParaB;
        private System.Windows.Forms.TextBox txtMinStudyPaperLength;
        private System.Windows.Forms.Label lblMinStudyPaperLength;
        private System.Windows.Forms.TextBox txtSupport_MinStudyPaperLength;
        private System.Windows.Forms.TextBox txtTip_ReleasePaper;
        private System.Windows.Forms.ComboBox cmbReleasePaper;
        private System.Windows.Forms.Label lblReleasePaper;
        private System.Windows.Forms.TextBox txtSupport_ReleasePaper;
        private System.Windows.Forms.TextBox txtSupport_CutterDisOffset;
        private System.Windows.Forms.TextBox txtCutterDisOffset;
        private System.Windows.Forms.Label lblCutterDisOffset;
        private System.Windows.Forms.TextBox txtLbl_Codepage;
        private System.Windows.Forms.TextBox txtSupport_Codepage;
        private System.Windows.Forms.ComboBox cmbCodepage;

        /// <summary>四代机（RT-42P）特定机种切刀状态设置</summary>
        private System.Windows.Forms.Label cutterlabel;
        private System.Windows.Forms.ComboBox comCutter;
    }
}
