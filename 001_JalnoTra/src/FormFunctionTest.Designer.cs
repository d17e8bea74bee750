namespace JalnoTra
{
    partial class FormFunctionTest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(FormFunctionTest));
            this.btnQuit = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.choiceToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
            this.chineseToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
            this.chinesehToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
            this.PortugueseToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
            this.SpaishToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
            this.KoreanToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemSetting=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemCheckBriteto=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemCfgSet=new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
            this.helpDocumentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemShowGFrmCommands=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFormSetting=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemTool=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemCommandsTest=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemBritetoIoTest=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemUserDefinedA=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemTestA=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemGetBritetoBasName = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemShowFmUltPrinter=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemShowFmUltFunctn=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemSp01=new System.Windows.Forms.ToolStripSeparator();
            this.mitem_Show_FormSettingMobileIntKeyDynamicA=new System.Windows.Forms.ToolStripMenuItem();
            this.btnFontDownload = new System.Windows.Forms.Button();
            this.btnDownloadImageFMode = new System.Windows.Forms.Button();
            this.btnCodePageSetting = new System.Windows.Forms.Button();
            this.btnManageImage = new System.Windows.Forms.Button();
            this.btnFWUpdate = new System.Windows.Forms.Button();
            this.btnPrinterTest = new System.Windows.Forms.Button();
            this.grpBtnRgts = new System.Windows.Forms.GroupBox();
            this.btnAdvancedSettings = new System.Windows.Forms.Button();
            this.btnComplexTest = new System.Windows.Forms.Button();
            this.btnParameterSetting = new System.Windows.Forms.Button();
            this.btnChangeLange = new System.Windows.Forms.Button();
            this.comYModem = new System.IO.Ports.SerialPort(this.components);
            this.btnFWUpt = new System.Windows.Forms.Button();
            this.PMenuMore = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitemTest=new System.Windows.Forms.ToolStripMenuItem();
            this.mitemGetBritetoName = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemShowFrmTestMain=new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlA = new System.Windows.Forms.TabControl();
            this.tabPageC = new System.Windows.Forms.TabPage();
            this.btnOpFwUpdate = new System.Windows.Forms.Button();
            this.tabPageA = new System.Windows.Forms.TabPage();
            this.richTextBoxA = new System.Windows.Forms.RichTextBox();
            this.tabPageB = new System.Windows.Forms.TabPage();
            this.btnMore = new System.Windows.Forms.Button();
            this.tabcMain = new System.Windows.Forms.TabControl();
            this.tabpMain_OpBtn = new System.Windows.Forms.TabPage();
            this.pnlMain_OpBtn = new System.Windows.Forms.Panel();
            this.tabpMain_Info = new System.Windows.Forms.TabPage();
            this.rtxtMain_Info = new System.Windows.Forms.RichTextBox();
            this.statusStripA = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerA = new System.Windows.Forms.Timer(this.components);
            this.pnlMainB = new System.Windows.Forms.Panel();
            this.btnOfMainFm_btnHeadLength = new System.Windows.Forms.Button();
            this.btnOfMainFm_btnFactorySetting = new System.Windows.Forms.Button();
            this.btnOfMainFm_btnFrontLearn = new System.Windows.Forms.Button();
            this.btnOfMainFm_btnStartLearn = new System.Windows.Forms.Button();
            this.btnOfMainFm_PrintText = new System.Windows.Forms.Button();
            this.btnOfMainFm_PrintConfigInfo = new System.Windows.Forms.Button();
            this.btnMB2_btnAdvancedSettings = new System.Windows.Forms.Button();
            this.btnMB2_btnFontDownload = new System.Windows.Forms.Button();
            this.btnMB2_btnDownloadImageFMode = new System.Windows.Forms.Button();
            this.btnMB2_btnComplexTest = new System.Windows.Forms.Button();
            this.btnMB2_btnParameterSetting = new System.Windows.Forms.Button();
            this.btnMB2_btnCodePageSetting = new System.Windows.Forms.Button();
            this.btnMB2_btnManageImage = new System.Windows.Forms.Button();
            this.btnMB2_btnPrinterTest = new System.Windows.Forms.Button();
            this.pnlToolA = new System.Windows.Forms.Panel();            
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ucPrinterListWithConfigure1 = new BRITETO.ControlsInfo.Res.ucPrinterListWithConfigure();
            this.menuStrip1.SuspendLayout();
            this.grpBtnRgts.SuspendLayout();
            this.PMenuMore.SuspendLayout();
            this.tabControlA.SuspendLayout();
            this.tabPageC.SuspendLayout();
            this.tabPageA.SuspendLayout();
            this.tabPageB.SuspendLayout();
            this.tabcMain.SuspendLayout();
            this.tabpMain_OpBtn.SuspendLayout();
            this.tabpMain_Info.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.pnlMainB.SuspendLayout();
            this.pnlToolA.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnQuit
            // 
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");            
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {                        
            this.choiceToolStripMenuItem,
            this.mitemSetting,            
            this.helpToolStripMenuItem,
            this.mitemTool,
            this.mitemTestA});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);

            
            resources.ApplyResources(this.choiceToolStripMenuItem, "choiceToolStripMenuItem");
            this.choiceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.chineseToolStripMenuItem,
            this.chinesehToolStripMenuItem,
            this.PortugueseToolStripMenuItem,
            this.SpaishToolStripMenuItem,
            this.KoreanToolStripMenuItem});
            this.choiceToolStripMenuItem.Name = "choiceToolStripMenuItem";

            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);

            resources.ApplyResources(this.chineseToolStripMenuItem, "chineseToolStripMenuItem");
            this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
            this.chineseToolStripMenuItem.Click += new System.EventHandler(this.chineseToolStripMenuItem_Click);

            resources.ApplyResources(this.chinesehToolStripMenuItem, "chinesehToolStripMenuItem");
            this.chinesehToolStripMenuItem.Name = "chinesehToolStripMenuItem";
            this.chinesehToolStripMenuItem.Click += new System.EventHandler(this.chinesehToolStripMenuItem_Click);

            resources.ApplyResources(this.PortugueseToolStripMenuItem, "PortugueseToolStripMenuItem");
            this.PortugueseToolStripMenuItem.Name = "PortugueseToolStripMenuItem";
            this.PortugueseToolStripMenuItem.Click += new System.EventHandler(this.PortugueseToolStripMenuItem_Click);

            resources.ApplyResources(this.SpaishToolStripMenuItem, "SpaishToolStripMenuItem");
            this.SpaishToolStripMenuItem.Name = "SpaishToolStripMenuItem";
            this.SpaishToolStripMenuItem.Click += new System.EventHandler(this.SpaishToolStripMenuItem_Click);

            resources.ApplyResources(this.KoreanToolStripMenuItem, "KoreanToolStripMenuItem");
            this.KoreanToolStripMenuItem.Name = "KoreanToolStripMenuItem";
            this.KoreanToolStripMenuItem.Click += new System.EventHandler(this.KoreanToolStripMenuItem_Click);


            resources.ApplyResources(this.mitemSetting, "mitemSetting");
            this.mitemSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemCheckBriteto, 
            this.mitemCfgSet});
            this.mitemSetting.Name = "mitemSetting";

            resources.ApplyResources(this.mitemCheckBriteto, "mitemCheckBriteto");
            this.mitemCheckBriteto.Name = "mitemCheckBriteto";
            this.mitemCheckBriteto.Click += new System.EventHandler(this.mitemCheckBriteto_Click);

            resources.ApplyResources(this.mitemCfgSet, "mitemCfgSet");
            this.mitemCfgSet.Name = "mitemCfgSet";

            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpDocumentationToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.testToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            // 
            // helpDocumentationToolStripMenuItem
            // 
            resources.ApplyResources(this.helpDocumentationToolStripMenuItem, "helpDocumentationToolStripMenuItem");
            this.helpDocumentationToolStripMenuItem.Name = "helpDocumentationToolStripMenuItem";
            this.helpDocumentationToolStripMenuItem.Click += new System.EventHandler(this.helpDocumentationToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);


            resources.ApplyResources(this.testToolStripMenuItem, "testToolStripMenuItem");
            this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemShowGFrmCommands,
            this.mitemFormSetting});
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            // 
            // mitemShowGFrmCommands
            // 
            resources.ApplyResources(this.mitemShowGFrmCommands, "mitemShowGFrmCommands");
            this.mitemShowGFrmCommands.Name = "mitemShowGFrmCommands";
            this.mitemShowGFrmCommands.Click += new System.EventHandler(this.mitemShowGFrmCommands_Click);
            // 
            // mitemFormSetting
            // 
            resources.ApplyResources(this.mitemFormSetting, "mitemFormSetting");
            this.mitemFormSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01});
            this.mitemFormSetting.Name = "mitemFormSetting";
            // 
            // mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01
            // 
            resources.ApplyResources(this.mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01, "mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01");
            this.mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01.Name = "mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01";
            this.mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01.Click += new System.EventHandler(this.mitemFormSetting_AllTypeBriteto_AllTypeKey_AllTemplate01_Click);
            // 
            // mitemTool
            // 
            resources.ApplyResources(this.mitemTool, "mitemTool");
            this.mitemTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemCommandsTest,
            this.mitemBritetoIoTest,
            this.mitemUserDefinedA});
            this.mitemTool.Name = "mitemTool";
            // 
            // mitemCommandsTest
            // 
            resources.ApplyResources(this.mitemCommandsTest, "mitemCommandsTest");
            this.mitemCommandsTest.Name = "mitemCommandsTest";
            this.mitemCommandsTest.Click += new System.EventHandler(this.mitemCommandsTest_Click);
            // 
            // mitemBritetoIoTest
            // 
            resources.ApplyResources(this.mitemBritetoIoTest, "mitemBritetoIoTest");
            this.mitemBritetoIoTest.Name = "mitemBritetoIoTest";
            this.mitemBritetoIoTest.Click += new System.EventHandler(this.mitemBritetoIoTest_Click);
            // 
            // mitemUserDefinedA
            // 
            resources.ApplyResources(this.mitemUserDefinedA, "mitemUserDefinedA");
            this.mitemUserDefinedA.Name = "mitemUserDefinedA";
            this.mitemUserDefinedA.Click += new System.EventHandler(this.mitemUserDefinedA_Click);
            // 
            // mitemTestA
            // 
            resources.ApplyResources(this.mitemTestA, "mitemTestA");
            this.mitemTestA.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemGetBritetoBasName 
            ,this.mitemShowFmUltPrinter
            ,this.mitemShowFmUltFunctn
            ,this.mitemSp01 
            ,this.mitem_Show_FormSettingMobileIntKeyDynamicA
            });
            this.mitemTestA.Name = "mitemTestA";           
            // 
            // mitemGetBritetoBasName
            // 
            resources.ApplyResources(this.mitemGetBritetoBasName, "mitemGetBritetoBasName");
            this.mitemGetBritetoBasName.Name = "mitemGetBritetoBasName";
            this.mitemGetBritetoBasName.Click += new System.EventHandler(this.mitemGetBritetoBasName_Click_1);
            // 
            // mitemShowFmUltPrinter
            // 
            resources.ApplyResources(this.mitemShowFmUltPrinter, "mitemShowFmUltPrinter");
            this.mitemShowFmUltPrinter.Name = "mitemShowFmUltPrinter";
            this.mitemShowFmUltPrinter.Click += new System.EventHandler(this.mitemShowFmUltPrinter_Click);
            // 
            // mitemShowFmUltFunctn
            // 
            resources.ApplyResources(this.mitemShowFmUltFunctn, "mitemShowFmUltFunctn");
            this.mitemShowFmUltFunctn.Name = "mitemShowFmUltFunctn";
            this.mitemShowFmUltFunctn.Click += new System.EventHandler(this.mitemShowFmUltFunctn_Click);
            // 
            // mitemSp01
            // 
            resources.ApplyResources(this.mitemSp01, "mitemSp01");
            this.mitemSp01.Name = "mitemSp01";
            // 
            // mitem_Show_FormSettingMobileIntKeyDynamicA
            // 
            resources.ApplyResources(this.mitem_Show_FormSettingMobileIntKeyDynamicA, "mitem_Show_FormSettingMobileIntKeyDynamicA");
            this.mitem_Show_FormSettingMobileIntKeyDynamicA.Name = "mitem_Show_FormSettingMobileIntKeyDynamicA";
            this.mitem_Show_FormSettingMobileIntKeyDynamicA.Click += new System.EventHandler(this.mitem_Show_FormSettingMobileIntKeyDynamicA_Click);

            

            // 
            // btnFontDownload
            // 
            resources.ApplyResources(this.btnFontDownload, "btnFontDownload");
            this.btnFontDownload.Name = "btnFontDownload";
            this.btnFontDownload.UseVisualStyleBackColor = true;
            this.btnFontDownload.Click += new System.EventHandler(this.Do);
            // 
            // btnDownloadImageFMode
            // 
            resources.ApplyResources(this.btnDownloadImageFMode, "btnDownloadImageFMode");
            this.btnDownloadImageFMode.Name = "btnDownloadImageFMode";
            this.btnDownloadImageFMode.UseVisualStyleBackColor = true;
            this.btnDownloadImageFMode.Click += new System.EventHandler(this.Do);
            // 
            // btnCodePageSetting
            // 
            resources.ApplyResources(this.btnCodePageSetting, "btnCodePageSetting");
            this.btnCodePageSetting.Name = "btnCodePageSetting";
            this.btnCodePageSetting.UseVisualStyleBackColor = true;
            this.btnCodePageSetting.Click += new System.EventHandler(this.Do);
            // 
            // btnManageImage
            // 
            resources.ApplyResources(this.btnManageImage, "btnManageImage");
            this.btnManageImage.Name = "btnManageImage";
            this.btnManageImage.UseVisualStyleBackColor = true;
            this.btnManageImage.Click += new System.EventHandler(this.Do);
            // 
            // btnFWUpdate
            // 
            resources.ApplyResources(this.btnFWUpdate, "btnFWUpdate");
            this.btnFWUpdate.Name = "btnFWUpdate";
            this.btnFWUpdate.UseVisualStyleBackColor = true;
            this.btnFWUpdate.Click += new System.EventHandler(this.btnFWUpdate_Click);
            // 
            // btnPrinterTest
            // 
            resources.ApplyResources(this.btnPrinterTest, "btnPrinterTest");
            this.btnPrinterTest.Name = "btnPrinterTest";
            this.btnPrinterTest.UseVisualStyleBackColor = true;
            this.btnPrinterTest.Click += new System.EventHandler(this.Do);
            // 
            // grpBtnRgts
            // 
            resources.ApplyResources(this.grpBtnRgts, "grpBtnRgts");
            this.grpBtnRgts.Controls.Add(this.btnCodePageSetting);
            this.grpBtnRgts.Controls.Add(this.btnManageImage);
            this.grpBtnRgts.Controls.Add(this.btnFontDownload);
            this.grpBtnRgts.Controls.Add(this.btnDownloadImageFMode);
            this.grpBtnRgts.Controls.Add(this.btnPrinterTest); 
            this.grpBtnRgts.Controls.Add(this.btnAdvancedSettings);
            this.grpBtnRgts.Controls.Add(this.btnComplexTest);
            this.grpBtnRgts.Controls.Add(this.btnParameterSetting);
            this.grpBtnRgts.Name = "grpBtnRgts";
            this.grpBtnRgts.TabStop = false;
            // 
            // btnAdvancedSettings
            // 
            resources.ApplyResources(this.btnAdvancedSettings, "btnAdvancedSettings");
            this.btnAdvancedSettings.Name = "btnAdvancedSettings";
            this.btnAdvancedSettings.UseVisualStyleBackColor = true;
            this.btnAdvancedSettings.Click += new System.EventHandler(this.Do);
            // 
            // btnComplexTest
            // 
            resources.ApplyResources(this.btnComplexTest, "btnComplexTest");
            this.btnComplexTest.Name = "btnComplexTest";
            this.btnComplexTest.UseVisualStyleBackColor = true;
            this.btnComplexTest.Click += new System.EventHandler(this.Do);
            // 
            // btnParameterSetting
            // 
            resources.ApplyResources(this.btnParameterSetting, "btnParameterSetting");
            this.btnParameterSetting.Name = "btnParameterSetting";
            this.btnParameterSetting.UseVisualStyleBackColor = true;
            this.btnParameterSetting.Click += new System.EventHandler(this.Do);
            // 
            // btnChangeLange
            // 
            resources.ApplyResources(this.btnChangeLange, "btnChangeLange");
            this.btnChangeLange.Name = "btnChangeLange";
            this.btnChangeLange.UseVisualStyleBackColor = true;
            this.btnChangeLange.Click += new System.EventHandler(this.btnChangeLange_Click);
            // 
            // btnFWUpt
            // 
            resources.ApplyResources(this.btnFWUpt, "btnFWUpt");
            this.btnFWUpt.Name = "btnFWUpt";
            this.btnFWUpt.UseVisualStyleBackColor = true;
            this.btnFWUpt.Click += new System.EventHandler(this.btnFWUpt_Click);
            // 
            // PMenuMore
            // 
            resources.ApplyResources(this.PMenuMore, "PMenuMore");
            this.PMenuMore.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemTest});
            this.PMenuMore.Name = "PMenuMore";
            this.PMenuMore.Opening += new System.ComponentModel.CancelEventHandler(this.PMenuMore_Opening);
            // 
            // mitemTest
            // 
            resources.ApplyResources(this.mitemTest, "mitemTest");
            this.mitemTest.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemGetBritetoName,
            this.mitemShowFrmTestMain});
            this.mitemTest.Name = "mitemTest";
            // 
            // mitemGetBritetoName
            // 
            resources.ApplyResources(this.mitemGetBritetoName, "mitemGetBritetoName");
            this.mitemGetBritetoName.Name = "mitemGetBritetoName";
            this.mitemGetBritetoName.Click += new System.EventHandler(this.mitemGetBritetoName_Click);
            // 
            // mitemShowFrmTestMain
            // 
            resources.ApplyResources(this.mitemShowFrmTestMain, "mitemShowFrmTestMain");
            this.mitemShowFrmTestMain.Name = "mitemShowFrmTestMain";
            this.mitemShowFrmTestMain.Click += new System.EventHandler(this.mitemShowFrmTestMain_Click);
            // 
            // tabControlA
            // 
            resources.ApplyResources(this.tabControlA, "tabControlA");
            this.tabControlA.Controls.Add(this.tabPageC);
            this.tabControlA.Controls.Add(this.tabPageA);
            this.tabControlA.Controls.Add(this.tabPageB);
            this.tabControlA.Name = "tabControlA";
            this.tabControlA.SelectedIndex = 0;
            // 
            // tabPageC
            // 
            resources.ApplyResources(this.tabPageC, "tabPageC");
            this.tabPageC.Controls.Add(this.btnOpFwUpdate);
            this.tabPageC.Name = "tabPageC";
            this.tabPageC.UseVisualStyleBackColor = true;
            // 
            // btnOpFwUpdate
            // 
            resources.ApplyResources(this.btnOpFwUpdate, "btnOpFwUpdate");
            this.btnOpFwUpdate.Name = "btnOpFwUpdate";
            this.btnOpFwUpdate.UseVisualStyleBackColor = true;
            this.btnOpFwUpdate.Click += new System.EventHandler(this.Do);
            // 
            // tabPageA
            // 
            resources.ApplyResources(this.tabPageA, "tabPageA");
            this.tabPageA.Controls.Add(this.richTextBoxA);
            this.tabPageA.Name = "tabPageA";
            this.tabPageA.UseVisualStyleBackColor = true;
            // 
            // richTextBoxA
            // 
            resources.ApplyResources(this.richTextBoxA, "richTextBoxA");
            this.richTextBoxA.Name = "richTextBoxA";
            // 
            // tabPageB
            // 
            resources.ApplyResources(this.tabPageB, "tabPageB");
            this.tabPageB.Controls.Add(this.btnMore);
            this.tabPageB.Name = "tabPageB";
            this.tabPageB.UseVisualStyleBackColor = true;
            // 
            // btnMore
            // 
            resources.ApplyResources(this.btnMore, "btnMore");
            this.btnMore.ContextMenuStrip = this.PMenuMore;
            this.btnMore.Name = "btnMore";
            this.btnMore.UseVisualStyleBackColor = true;
            // 
            // tabcMain
            // 
            resources.ApplyResources(this.tabcMain, "tabcMain");
            this.tabcMain.Controls.Add(this.tabpMain_OpBtn);
            this.tabcMain.Controls.Add(this.tabpMain_Info);
            this.tabcMain.Name = "tabcMain";
            this.tabcMain.SelectedIndex = 0;
            // 
            // tabpMain_OpBtn
            // 
            resources.ApplyResources(this.tabpMain_OpBtn, "tabpMain_OpBtn");
            this.tabpMain_OpBtn.Controls.Add(this.pnlMain_OpBtn);
            this.tabpMain_OpBtn.Name = "tabpMain_OpBtn";
            this.tabpMain_OpBtn.UseVisualStyleBackColor = true;
            // 
            // pnlMain_OpBtn
            // 
            resources.ApplyResources(this.pnlMain_OpBtn, "pnlMain_OpBtn");
            this.pnlMain_OpBtn.Name = "pnlMain_OpBtn";
            // 
            // tabpMain_Info
            // 
            resources.ApplyResources(this.tabpMain_Info, "tabpMain_Info");
            this.tabpMain_Info.Controls.Add(this.rtxtMain_Info);
            this.tabpMain_Info.Name = "tabpMain_Info";
            this.tabpMain_Info.UseVisualStyleBackColor = true;
            // 
            // rtxtMain_Info
            // 
            resources.ApplyResources(this.rtxtMain_Info, "rtxtMain_Info");
            this.rtxtMain_Info.Name = "rtxtMain_Info";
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
            // timerA
            // 
            this.timerA.Interval = 1000;
            this.timerA.Tick += new System.EventHandler(this.timerA_Tick);
            // 
            // pnlMainB
            // 
            resources.ApplyResources(this.pnlMainB, "pnlMainB");
            this.pnlMainB.Controls.Add(this.btnOfMainFm_btnHeadLength);
            this.pnlMainB.Controls.Add(this.btnOfMainFm_btnFactorySetting);
            this.pnlMainB.Controls.Add(this.btnOfMainFm_btnFrontLearn);
            this.pnlMainB.Controls.Add(this.btnOfMainFm_btnStartLearn);
            this.pnlMainB.Controls.Add(this.btnOfMainFm_PrintText);
            this.pnlMainB.Controls.Add(this.btnOfMainFm_PrintConfigInfo);
            this.pnlMainB.Controls.Add(this.btnMB2_btnAdvancedSettings);
            this.pnlMainB.Controls.Add(this.btnMB2_btnFontDownload);
            this.pnlMainB.Controls.Add(this.btnMB2_btnDownloadImageFMode);
            this.pnlMainB.Controls.Add(this.btnMB2_btnComplexTest);
            this.pnlMainB.Controls.Add(this.btnMB2_btnParameterSetting);
            this.pnlMainB.Controls.Add(this.btnMB2_btnCodePageSetting);
            this.pnlMainB.Controls.Add(this.btnMB2_btnManageImage);
            this.pnlMainB.Controls.Add(this.btnMB2_btnPrinterTest);
            this.pnlMainB.Name = "pnlMainB";
            // 
            // btnOfMainFm_btnHeadLength
            // 
            resources.ApplyResources(this.btnOfMainFm_btnHeadLength, "btnOfMainFm_btnHeadLength");
            this.btnOfMainFm_btnHeadLength.Name = "btnOfMainFm_btnHeadLength";
            this.btnOfMainFm_btnHeadLength.UseVisualStyleBackColor = true;
            this.btnOfMainFm_btnHeadLength.Click += new System.EventHandler(this.Do);
            // 
            // btnOfMainFm_btnFactorySetting
            // 
            resources.ApplyResources(this.btnOfMainFm_btnFactorySetting, "btnOfMainFm_btnFactorySetting");
            this.btnOfMainFm_btnFactorySetting.Name = "btnOfMainFm_btnFactorySetting";
            this.btnOfMainFm_btnFactorySetting.UseVisualStyleBackColor = true;
            this.btnOfMainFm_btnFactorySetting.Click += new System.EventHandler(this.Do);
            // 
            // btnOfMainFm_btnFrontLearn
            // 
            resources.ApplyResources(this.btnOfMainFm_btnFrontLearn, "btnOfMainFm_btnFrontLearn");
            this.btnOfMainFm_btnFrontLearn.Name = "btnOfMainFm_btnFrontLearn";
            this.btnOfMainFm_btnFrontLearn.UseVisualStyleBackColor = true;
            this.btnOfMainFm_btnFrontLearn.Click += new System.EventHandler(this.Do);
            // 
            // btnOfMainFm_btnStartLearn
            // 
            resources.ApplyResources(this.btnOfMainFm_btnStartLearn, "btnOfMainFm_btnStartLearn");
            this.btnOfMainFm_btnStartLearn.Name = "btnOfMainFm_btnStartLearn";
            this.btnOfMainFm_btnStartLearn.UseVisualStyleBackColor = true;
            this.btnOfMainFm_btnStartLearn.Click += new System.EventHandler(this.Do);
            // 
            // btnOfMainFm_PrintText
            // 
            resources.ApplyResources(this.btnOfMainFm_PrintText, "btnOfMainFm_PrintText");
            this.btnOfMainFm_PrintText.Name = "btnOfMainFm_PrintText";
            this.btnOfMainFm_PrintText.UseVisualStyleBackColor = true;
            this.btnOfMainFm_PrintText.Click += new System.EventHandler(this.Do);
            // 
            // btnOfMainFm_PrintConfigInfo
            // 
            resources.ApplyResources(this.btnOfMainFm_PrintConfigInfo, "btnOfMainFm_PrintConfigInfo");
            this.btnOfMainFm_PrintConfigInfo.Name = "btnOfMainFm_PrintConfigInfo";
            this.btnOfMainFm_PrintConfigInfo.UseVisualStyleBackColor = true;
            this.btnOfMainFm_PrintConfigInfo.Click += new System.EventHandler(this.Do);
            // 
            // btnMB2_btnAdvancedSettings
            // 
            resources.ApplyResources(this.btnMB2_btnAdvancedSettings, "btnMB2_btnAdvancedSettings");
            this.btnMB2_btnAdvancedSettings.Name = "btnMB2_btnAdvancedSettings";
            this.btnMB2_btnAdvancedSettings.UseVisualStyleBackColor = true;
            this.btnMB2_btnAdvancedSettings.Click += new System.EventHandler(this.btnMB2_btnAdvancedSettings_Click);
            // 
            // btnMB2_btnFontDownload
            // 
            resources.ApplyResources(this.btnMB2_btnFontDownload, "btnMB2_btnFontDownload");
            this.btnMB2_btnFontDownload.Name = "btnMB2_btnFontDownload";
            this.btnMB2_btnFontDownload.UseVisualStyleBackColor = true;
            this.btnMB2_btnFontDownload.Click += new System.EventHandler(this.btnMB2_btnFontDownload_Click);
            // 
            // btnMB2_btnDownloadImageFMode
            // 
            resources.ApplyResources(this.btnMB2_btnDownloadImageFMode, "btnMB2_btnDownloadImageFMode");
            this.btnMB2_btnDownloadImageFMode.Name = "btnMB2_btnDownloadImageFMode";
            this.btnMB2_btnDownloadImageFMode.UseVisualStyleBackColor = true;
            this.btnMB2_btnDownloadImageFMode.Click += new System.EventHandler(this.btnMB2_btnDownloadImageFMode_Click);
            // 
            // btnMB2_btnComplexTest
            // 
            resources.ApplyResources(this.btnMB2_btnComplexTest, "btnMB2_btnComplexTest");
            this.btnMB2_btnComplexTest.Name = "btnMB2_btnComplexTest";
            this.btnMB2_btnComplexTest.UseVisualStyleBackColor = true;
            this.btnMB2_btnComplexTest.Click += new System.EventHandler(this.btnMB2_btnComplexTest_Click);
            // 
            // btnMB2_btnParameterSetting
            // 
            resources.ApplyResources(this.btnMB2_btnParameterSetting, "btnMB2_btnParameterSetting");
            this.btnMB2_btnParameterSetting.Name = "btnMB2_btnParameterSetting";
            this.btnMB2_btnParameterSetting.UseVisualStyleBackColor = true;
            this.btnMB2_btnParameterSetting.Click += new System.EventHandler(this.btnMB2_btnParameterSetting_Click);
            // 
            // btnMB2_btnCodePageSetting
            // 
            resources.ApplyResources(this.btnMB2_btnCodePageSetting, "btnMB2_btnCodePageSetting");
            this.btnMB2_btnCodePageSetting.Name = "btnMB2_btnCodePageSetting";
            this.btnMB2_btnCodePageSetting.UseVisualStyleBackColor = true;
            this.btnMB2_btnCodePageSetting.Click += new System.EventHandler(this.btnMB2_btnCodePageSetting_Click);
            // 
            // btnMB2_btnManageImage
            // 
            resources.ApplyResources(this.btnMB2_btnManageImage, "btnMB2_btnManageImage");
            this.btnMB2_btnManageImage.Name = "btnMB2_btnManageImage";
            this.btnMB2_btnManageImage.UseVisualStyleBackColor = true;
            this.btnMB2_btnManageImage.Click += new System.EventHandler(this.btnMB2_btnManageImage_Click);
            // 
            // btnMB2_btnPrinterTest
            // 
            resources.ApplyResources(this.btnMB2_btnPrinterTest, "btnMB2_btnPrinterTest");
            this.btnMB2_btnPrinterTest.Name = "btnMB2_btnPrinterTest";
            this.btnMB2_btnPrinterTest.UseVisualStyleBackColor = true;
            this.btnMB2_btnPrinterTest.Click += new System.EventHandler(this.btnMB2_btnPrinterTest_Click);
            // 
            // pnlToolA
            // 
            resources.ApplyResources(this.pnlToolA, "pnlToolA");
            this.pnlToolA.Controls.Add(this.btnFWUpdate);
            this.pnlToolA.Controls.Add(this.btnQuit);
            this.pnlToolA.Controls.Add(this.btnChangeLange);
            this.pnlToolA.Controls.Add(this.btnFWUpt);
            this.pnlToolA.Name = "pnlToolA";
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // ucPrinterListWithConfigure1
            // 
            resources.ApplyResources(this.ucPrinterListWithConfigure1, "ucPrinterListWithConfigure1");
            this.ucPrinterListWithConfigure1.LstPrinter_SelectedIndexChanged_Flag = true;
            this.ucPrinterListWithConfigure1.Name = "ucPrinterListWithConfigure1";
            this.ucPrinterListWithConfigure1.BritetoParaChanged = true;
            // 
            // FormFunctionTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;            
            this.Controls.Add(this.pnlToolA);            
            this.Controls.Add(this.pnlMainB);                        
            this.Controls.Add(this.tabcMain);
            this.Controls.Add(this.statusStripA);
            this.Controls.Add(this.tabControlA);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.grpBtnRgts);            
            this.Controls.Add(this.ucPrinterListWithConfigure1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FormFunctionTest";  
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFunctionTest_FormClosed);
            this.Load += new System.EventHandler(this.FormFunctionTest_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.grpBtnRgts.ResumeLayout(false);
            this.PMenuMore.ResumeLayout(false);
            this.tabControlA.ResumeLayout(false);
            this.tabPageC.ResumeLayout(false);
            this.tabPageA.ResumeLayout(false);
            this.tabPageB.ResumeLayout(false);
            this.tabcMain.ResumeLayout(false);
            this.tabpMain_OpBtn.ResumeLayout(false);
            this.tabpMain_Info.ResumeLayout(false);
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.pnlMainB.ResumeLayout(false);
            this.pnlToolA.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
