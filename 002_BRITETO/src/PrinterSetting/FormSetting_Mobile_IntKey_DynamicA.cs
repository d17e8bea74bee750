/*
 * Builds a fixed-size settings dialog with two tab controls, a Get/Set button bar and a status
 * strip, then trims it at runtime. The constructor lays out the controls and, outside debug mode,
 * narrows the client area so that only the left tab control and the button bar stay in view. On
 * load, the factory-parameter page is hidden and the title, left tab captions and button labels
 * are replaced with strings from the shared language table. The width is computed from designer
 * positions, so it can only be worked out after the controls exist.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Opens centered on its parent, without a taskbar entry, with a fixed border and no maximize
    /// box, so the user cannot resize it past the width set in the constructor.
    /// </summary>
    public class FormSetting_Mobile_IntKey_DynamicA : Form
    {
        BasePrinter printer;
        Command_Key kicd;
        PrinterGDS P_GDS;

        private System.ComponentModel.IContainer components;
        private Panel pnlTool;
        private Button btnGet;
        private Button btnSet;
        private TabControl tabcA_2;
        private TabPage tabpUserParaA_2;
        private TabPage tabpUserParaB_2;
        private TabPage tabpUserParaC_2;
        private TabControl tabcA;
        private TabPage tabpUserParaA;
        private Panel pnlUserParaA;
        private TextBox txtSupport_Resolution;
        private ComboBox cmbResolution;
        private TextBox txtLbl_Resolution;
        private TextBox txtLbl_MinStudyPaperLength;
        private TextBox txtMinStudyPaperLength;
        private TextBox txtSupport_MinStudyPaperLength;
        private Label lblFeedAfterLocation_Tip;
        private Label lblReleasePaper;
        private TextBox txtFeedAfterLocation;
        private ComboBox cmbReleasePaper;
        private Label label7;
        private TextBox txtTip_ReleasePaper;
        private ComboBox cmbTPHClosedMode;
        private TextBox txtLbl_TPHClosedMode;
        private TabPage tabpFactoryParaA;
        private Panel pnlFactoryParaA;
        private Panel pnlUserParaC_2;
        private Panel pnlUserParaB_2;
        private Panel pnlUserParaA_2;
        private TextBox txtSupport_ReleasePaper;
        private TextBox txtSupport_TPHClosedMode;
        private StatusStrip statusStripA;
        private ToolStripStatusLabel toolStripStatusLabelA;
        private Timer tmGet;
        private CheckBox chkSetSwitchOfAll;
        private CheckBox chkGetSwitchOfAll;

        #region// 声音提示设置
        private void Remarks_FTN_Buzzera_OfTemp1()
        {
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",")
                , GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN))
            {
            }
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",")
                , GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN))
            {
            }
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",")
                , GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN))
            {
            }

            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",")
                , GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN))
            {
            }

            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",")
                , GlobalConst.IsbtnSetingAD))
            {
            }

            //FTN 内码蜂鸣器音量设置命令
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",")
                , GlobalConst.FTN___BuzzerSoundVolume_CmdStyle__01_IKey_IsY))
            {
            }

            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",")
                , GlobalConst.IsbtnSetingAD_ReadBuzzerVolume))
            {
            }

            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",")
                , GlobalConst.FTN_DOUnlockPara))
            {
            }
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",")
                , GlobalConst.FTN_DevDOSaveParamZone))
            {
            }

            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ",")
                , GlobalConst.IsbtnSetingAD_NoPaperNearEnd))
            {
            }
        }
        #endregion

        /// <summary>
        /// Passes false to the shared helper to hide the factory page of tabcA, leaving the user
        /// parameter page for display; runs on Load before the texts are set.
        /// </summary>
        private void Init1()
        {
            GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpFactoryParaA, false);

        }

        /// <summary>
        /// Replaces the designer placeholder texts (those starting with x) for the form title, both
        /// left-hand tab pages and the two buttons; the title and both tabs receive the same
        /// string. Controls inside the right-hand tab control keep their designer texts.
        /// </summary>
        public void InitLanguage()
        {
            this.Text = GlobalLangVar.SLang_All_00210091_11;
            this.tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;
            this.tabpFactoryParaA.Text = GlobalLangVar.SLang_All_00210091_11;

            this.btnGet.Text = GlobalLangVar.SLang_All_00210102_11;
            this.btnSet.Text = GlobalLangVar.SLang_All_00210102_16;
        }

        /// <summary>
        /// Language texts are applied later in the Load handler, not here.
        /// </summary>
        public FormSetting_Mobile_IntKey_DynamicA()
        {
            InitializeComponent();

            //本函数，要放在，控件初始化后，  视窗大小，要么不修改，要么大就行，不然控件显示不完整。
            SetShow_FormWidthOrOther();
        }

        /// <summary>
        /// With designer values tabcA.Left = 2 and Width = 505, the width becomes 2*2+505 = 509, so
        /// the client shrinks from 1158x431 to 509x431. The right tab control (x 541) and both
        /// check boxes (x 543) then fall outside the visible area while the height is kept. When
        /// GIsDebug is set, nothing changes and the full 1158 width stays.
        /// </summary>
        private void SetShow_FormWidthOrOther()
        {
            int iFormHeight_CS = 0;
            int iFormWidth_CS = 0;
            if (!GlobalUtilityVar.GIsDebug)
            {
                iFormWidth_CS = this.tabcA.Left * 2 + this.tabcA.Width;
                iFormHeight_CS = this.ClientSize.Height;
                this.ClientSize = new Size(iFormWidth_CS, iFormHeight_CS);
            }
        }

        private void FormSetting_Mobile_IntKey_DynamicA_Load(object sender, EventArgs e)
        {
            Init1();

            InitLanguage();
        }

        /// <summary>
        /// Disposes the designer container, which owns the tmGet timer, before the base form
        /// releases its controls.
        /// </summary>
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
        /// Creates and positions every control; the right tab control, its panels and both check
        /// boxes lie beyond x 509 and only show when the debug width is kept. Layout is suspended
        /// during setup and resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTool = new System.Windows.Forms.Panel();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.tabcA_2 = new System.Windows.Forms.TabControl();
            this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaA_2 = new System.Windows.Forms.Panel();
            this.txtSupport_Resolution = new System.Windows.Forms.TextBox();
            this.txtSupport_ReleasePaper = new System.Windows.Forms.TextBox();
            this.cmbResolution = new System.Windows.Forms.ComboBox();
            this.txtSupport_TPHClosedMode = new System.Windows.Forms.TextBox();
            this.txtLbl_Resolution = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLbl_MinStudyPaperLength = new System.Windows.Forms.TextBox();
            this.txtLbl_TPHClosedMode = new System.Windows.Forms.TextBox();
            this.txtMinStudyPaperLength = new System.Windows.Forms.TextBox();
            this.cmbTPHClosedMode = new System.Windows.Forms.ComboBox();
            this.txtSupport_MinStudyPaperLength = new System.Windows.Forms.TextBox();
            this.txtTip_ReleasePaper = new System.Windows.Forms.TextBox();
            this.lblFeedAfterLocation_Tip = new System.Windows.Forms.Label();
            this.cmbReleasePaper = new System.Windows.Forms.ComboBox();
            this.lblReleasePaper = new System.Windows.Forms.Label();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaB_2 = new System.Windows.Forms.Panel();
            this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaC_2 = new System.Windows.Forms.Panel();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.tabpFactoryParaA = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaA = new System.Windows.Forms.Panel();
            this.statusStripA = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmGet = new System.Windows.Forms.Timer(this.components);
            this.chkSetSwitchOfAll = new System.Windows.Forms.CheckBox();
            this.chkGetSwitchOfAll = new System.Windows.Forms.CheckBox();
            this.pnlTool.SuspendLayout();
            this.tabcA_2.SuspendLayout();
            this.tabpUserParaA_2.SuspendLayout();
            this.pnlUserParaA_2.SuspendLayout();
            this.tabpUserParaB_2.SuspendLayout();
            this.tabpUserParaC_2.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.tabpFactoryParaA.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTool
            // 
            this.pnlTool.Controls.Add(this.btnGet);
            this.pnlTool.Controls.Add(this.btnSet);
            this.pnlTool.Location = new System.Drawing.Point(3, 371);
            this.pnlTool.Name = "pnlTool";
            this.pnlTool.Size = new System.Drawing.Size(500, 35);
            this.pnlTool.TabIndex = 113;
            // 
            // btnGet
            // 
            this.btnGet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnGet.Location = new System.Drawing.Point(57, 2);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(150, 31);
            this.btnGet.TabIndex = 105;
            this.btnGet.Text = "x读取";
            this.btnGet.UseVisualStyleBackColor = true;
            // 
            // btnSet
            // 
            this.btnSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSet.Location = new System.Drawing.Point(274, 2);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(150, 31);
            this.btnSet.TabIndex = 106;
            this.btnSet.Text = "x设置";
            this.btnSet.UseVisualStyleBackColor = true;
            // 
            // tabcA_2
            // 
            this.tabcA_2.Controls.Add(this.tabpUserParaA_2);
            this.tabcA_2.Controls.Add(this.tabpUserParaB_2);
            this.tabcA_2.Controls.Add(this.tabpUserParaC_2);
            this.tabcA_2.Location = new System.Drawing.Point(541, 2);
            this.tabcA_2.Name = "tabcA_2";
            this.tabcA_2.SelectedIndex = 0;
            this.tabcA_2.Size = new System.Drawing.Size(613, 191);
            this.tabcA_2.TabIndex = 112;
            // 
            // tabpUserParaA_2
            // 
            this.tabpUserParaA_2.Controls.Add(this.pnlUserParaA_2);
            this.tabpUserParaA_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA_2.Name = "tabpUserParaA_2";
            this.tabpUserParaA_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA_2.Size = new System.Drawing.Size(605, 165);
            this.tabpUserParaA_2.TabIndex = 0;
            this.tabpUserParaA_2.Text = "参数设置";
            this.tabpUserParaA_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA_2
            // 
            this.pnlUserParaA_2.Controls.Add(this.txtSupport_Resolution);
            this.pnlUserParaA_2.Controls.Add(this.txtSupport_ReleasePaper);
            this.pnlUserParaA_2.Controls.Add(this.cmbResolution);
            this.pnlUserParaA_2.Controls.Add(this.txtSupport_TPHClosedMode);
            this.pnlUserParaA_2.Controls.Add(this.txtLbl_Resolution);
            this.pnlUserParaA_2.Controls.Add(this.label7);
            this.pnlUserParaA_2.Controls.Add(this.txtLbl_MinStudyPaperLength);
            this.pnlUserParaA_2.Controls.Add(this.txtLbl_TPHClosedMode);
            this.pnlUserParaA_2.Controls.Add(this.txtMinStudyPaperLength);
            this.pnlUserParaA_2.Controls.Add(this.cmbTPHClosedMode);
            this.pnlUserParaA_2.Controls.Add(this.txtSupport_MinStudyPaperLength);
            this.pnlUserParaA_2.Controls.Add(this.txtTip_ReleasePaper);
            this.pnlUserParaA_2.Controls.Add(this.lblFeedAfterLocation_Tip);
            this.pnlUserParaA_2.Controls.Add(this.cmbReleasePaper);
            this.pnlUserParaA_2.Controls.Add(this.lblReleasePaper);
            this.pnlUserParaA_2.Controls.Add(this.txtFeedAfterLocation);
            this.pnlUserParaA_2.Location = new System.Drawing.Point(4, 3);
            this.pnlUserParaA_2.Name = "pnlUserParaA_2";
            this.pnlUserParaA_2.Size = new System.Drawing.Size(596, 159);
            this.pnlUserParaA_2.TabIndex = 3;
            // 
            // txtSupport_Resolution
            // 
            this.txtSupport_Resolution.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_Resolution.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_Resolution.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_Resolution.Location = new System.Drawing.Point(379, 129);
            this.txtSupport_Resolution.Name = "txtSupport_Resolution";
            this.txtSupport_Resolution.ReadOnly = true;
            this.txtSupport_Resolution.Size = new System.Drawing.Size(104, 21);
            this.txtSupport_Resolution.TabIndex = 177;
            this.txtSupport_Resolution.Text = "x dpi (分辨率) 此机型支持读取，不支持设置";
            // 
            // txtSupport_ReleasePaper
            // 
            this.txtSupport_ReleasePaper.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_ReleasePaper.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_ReleasePaper.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ReleasePaper.Location = new System.Drawing.Point(482, 8);
            this.txtSupport_ReleasePaper.Name = "txtSupport_ReleasePaper";
            this.txtSupport_ReleasePaper.ReadOnly = true;
            this.txtSupport_ReleasePaper.Size = new System.Drawing.Size(104, 21);
            this.txtSupport_ReleasePaper.TabIndex = 107;
            this.txtSupport_ReleasePaper.Text = "x(防粘纸) 此机型支持读取，不支持设置";
            // 
            // cmbResolution
            // 
            this.cmbResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResolution.FormattingEnabled = true;
            this.cmbResolution.Items.AddRange(new object[] {
            "Default",
            "PC437(USA:Standard Europe)",
            "Katakana",
            "PC850(Multilingual)",
            "PC860(Portuguese)",
            "PC863(Canadian-French)",
            "PC865(Nordic)",
            "PC857(Turkish)",
            "PC737(Greek)",
            "ISO8859-7(Greek)",
            "WPC1252",
            "PC866(Cyrillic #2)",
            "PC852(Latin 2)",
            "PC858(Euro)",
            "KU42",
            "TIS11(Thai)",
            "TIS18(Thai)",
            "PC720",
            "WPC775",
            "PC855(Cyrillic)",
            "PC862(Hebrew)",
            "PC864(Arabic)",
            "ISO8859-2(Latin2)",
            "ISO8859-15(Latin9)",
            "WPC1250",
            "WPC1251(Cyrillic)",
            "WPC1253",
            "WPC1254",
            "WPC1255",
            "WPC1256",
            "WPC1257",
            "WPC1258",
            "MIK(Cyrillic/Bulgarian)",
            "CP755(East Europe,Latvian 2)",
            "Iran",
            "Iran II",
            "Latvian",
            "ISO-8859-1(West Europe)",
            "ISO-8859-3(Latin 3)",
            "ISO-8859-4(Baltic)",
            "ISO-8859-5(Cyrillic)",
            "ISO-8859-6(Arabic)",
            "ISO-8859-8(Hebrew)",
            "ISO-8859-9(Turkish)",
            "PC856",
            "ABICOMP"});
            this.cmbResolution.Location = new System.Drawing.Point(138, 129);
            this.cmbResolution.Name = "cmbResolution";
            this.cmbResolution.Size = new System.Drawing.Size(235, 20);
            this.cmbResolution.TabIndex = 181;
            // 
            // txtSupport_TPHClosedMode
            // 
            this.txtSupport_TPHClosedMode.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_TPHClosedMode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtSupport_TPHClosedMode.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_TPHClosedMode.Location = new System.Drawing.Point(481, 74);
            this.txtSupport_TPHClosedMode.Name = "txtSupport_TPHClosedMode";
            this.txtSupport_TPHClosedMode.ReadOnly = true;
            this.txtSupport_TPHClosedMode.Size = new System.Drawing.Size(104, 21);
            this.txtSupport_TPHClosedMode.TabIndex = 108;
            this.txtSupport_TPHClosedMode.Text = "x(打印头关闭模式) 此机型支持读取，不支持设置";
            // 
            // txtLbl_Resolution
            // 
            this.txtLbl_Resolution.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_Resolution.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_Resolution.Location = new System.Drawing.Point(12, 131);
            this.txtLbl_Resolution.Name = "txtLbl_Resolution";
            this.txtLbl_Resolution.ReadOnly = true;
            this.txtLbl_Resolution.Size = new System.Drawing.Size(125, 14);
            this.txtLbl_Resolution.TabIndex = 180;
            this.txtLbl_Resolution.Text = "x分辨率：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(9, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 88;
            this.label7.Text = "定位后走纸长度：";
            // 
            // txtLbl_MinStudyPaperLength
            // 
            this.txtLbl_MinStudyPaperLength.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_MinStudyPaperLength.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_MinStudyPaperLength.Location = new System.Drawing.Point(10, 107);
            this.txtLbl_MinStudyPaperLength.Name = "txtLbl_MinStudyPaperLength";
            this.txtLbl_MinStudyPaperLength.ReadOnly = true;
            this.txtLbl_MinStudyPaperLength.Size = new System.Drawing.Size(127, 14);
            this.txtLbl_MinStudyPaperLength.TabIndex = 179;
            this.txtLbl_MinStudyPaperLength.Text = "x 黑标高度(学习最小纸长)：";
            // 
            // txtLbl_TPHClosedMode
            // 
            this.txtLbl_TPHClosedMode.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_TPHClosedMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLbl_TPHClosedMode.Location = new System.Drawing.Point(11, 82);
            this.txtLbl_TPHClosedMode.Name = "txtLbl_TPHClosedMode";
            this.txtLbl_TPHClosedMode.Size = new System.Drawing.Size(122, 14);
            this.txtLbl_TPHClosedMode.TabIndex = 102;
            this.txtLbl_TPHClosedMode.Text = "x打印头关闭模式：";
            // 
            // txtMinStudyPaperLength
            // 
            this.txtMinStudyPaperLength.Location = new System.Drawing.Point(139, 103);
            this.txtMinStudyPaperLength.Name = "txtMinStudyPaperLength";
            this.txtMinStudyPaperLength.Size = new System.Drawing.Size(233, 21);
            this.txtMinStudyPaperLength.TabIndex = 178;
            // 
            // cmbTPHClosedMode
            // 
            this.cmbTPHClosedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTPHClosedMode.FormattingEnabled = true;
            this.cmbTPHClosedMode.Location = new System.Drawing.Point(139, 80);
            this.cmbTPHClosedMode.Name = "cmbTPHClosedMode";
            this.cmbTPHClosedMode.Size = new System.Drawing.Size(236, 20);
            this.cmbTPHClosedMode.TabIndex = 103;
            // 
            // txtSupport_MinStudyPaperLength
            // 
            this.txtSupport_MinStudyPaperLength.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_MinStudyPaperLength.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_MinStudyPaperLength.Location = new System.Drawing.Point(378, 103);
            this.txtSupport_MinStudyPaperLength.Name = "txtSupport_MinStudyPaperLength";
            this.txtSupport_MinStudyPaperLength.ReadOnly = true;
            this.txtSupport_MinStudyPaperLength.Size = new System.Drawing.Size(108, 21);
            this.txtSupport_MinStudyPaperLength.TabIndex = 176;
            this.txtSupport_MinStudyPaperLength.Text = "x 毫米";
            // 
            // txtTip_ReleasePaper
            // 
            this.txtTip_ReleasePaper.BackColor = System.Drawing.SystemColors.Control;
            this.txtTip_ReleasePaper.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic);
            this.txtTip_ReleasePaper.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_ReleasePaper.Location = new System.Drawing.Point(140, 56);
            this.txtTip_ReleasePaper.Name = "txtTip_ReleasePaper";
            this.txtTip_ReleasePaper.ReadOnly = true;
            this.txtTip_ReleasePaper.Size = new System.Drawing.Size(236, 21);
            this.txtTip_ReleasePaper.TabIndex = 98;
            this.txtTip_ReleasePaper.Text = "x 此机型支持读取，不支持设置";
            // 
            // lblFeedAfterLocation_Tip
            // 
            this.lblFeedAfterLocation_Tip.AutoSize = true;
            this.lblFeedAfterLocation_Tip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFeedAfterLocation_Tip.Location = new System.Drawing.Point(380, 8);
            this.lblFeedAfterLocation_Tip.Name = "lblFeedAfterLocation_Tip";
            this.lblFeedAfterLocation_Tip.Size = new System.Drawing.Size(53, 12);
            this.lblFeedAfterLocation_Tip.TabIndex = 90;
            this.lblFeedAfterLocation_Tip.Text = "(0-10)mm";
            // 
            // cmbReleasePaper
            // 
            this.cmbReleasePaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReleasePaper.FormattingEnabled = true;
            this.cmbReleasePaper.Location = new System.Drawing.Point(140, 34);
            this.cmbReleasePaper.Name = "cmbReleasePaper";
            this.cmbReleasePaper.Size = new System.Drawing.Size(236, 20);
            this.cmbReleasePaper.TabIndex = 93;
            // 
            // lblReleasePaper
            // 
            this.lblReleasePaper.AutoSize = true;
            this.lblReleasePaper.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblReleasePaper.Location = new System.Drawing.Point(12, 35);
            this.lblReleasePaper.Name = "lblReleasePaper";
            this.lblReleasePaper.Size = new System.Drawing.Size(47, 12);
            this.lblReleasePaper.TabIndex = 92;
            this.lblReleasePaper.Text = "x防粘纸";
            // 
            // txtFeedAfterLocation
            // 
            this.txtFeedAfterLocation.Location = new System.Drawing.Point(139, 5);
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.Size = new System.Drawing.Size(236, 21);
            this.txtFeedAfterLocation.TabIndex = 89;
            // 
            // tabpUserParaB_2
            // 
            this.tabpUserParaB_2.Controls.Add(this.pnlUserParaB_2);
            this.tabpUserParaB_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaB_2.Name = "tabpUserParaB_2";
            this.tabpUserParaB_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaB_2.Size = new System.Drawing.Size(605, 165);
            this.tabpUserParaB_2.TabIndex = 1;
            this.tabpUserParaB_2.Text = "参数设置";
            this.tabpUserParaB_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB_2
            // 
            this.pnlUserParaB_2.Location = new System.Drawing.Point(4, 3);
            this.pnlUserParaB_2.Name = "pnlUserParaB_2";
            this.pnlUserParaB_2.Size = new System.Drawing.Size(596, 159);
            this.pnlUserParaB_2.TabIndex = 3;
            // 
            // tabpUserParaC_2
            // 
            this.tabpUserParaC_2.Controls.Add(this.pnlUserParaC_2);
            this.tabpUserParaC_2.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaC_2.Name = "tabpUserParaC_2";
            this.tabpUserParaC_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaC_2.Size = new System.Drawing.Size(605, 165);
            this.tabpUserParaC_2.TabIndex = 2;
            this.tabpUserParaC_2.Text = "参数设置";
            this.tabpUserParaC_2.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaC_2
            // 
            this.pnlUserParaC_2.Location = new System.Drawing.Point(4, 4);
            this.pnlUserParaC_2.Name = "pnlUserParaC_2";
            this.pnlUserParaC_2.Size = new System.Drawing.Size(596, 159);
            this.pnlUserParaC_2.TabIndex = 2;
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpFactoryParaA);
            this.tabcA.Location = new System.Drawing.Point(2, 3);
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            this.tabcA.Size = new System.Drawing.Size(505, 365);
            this.tabcA.TabIndex = 111;
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            this.tabpUserParaA.Location = new System.Drawing.Point(4, 22);
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpUserParaA.Size = new System.Drawing.Size(497, 339);
            this.tabpUserParaA.TabIndex = 0;
            this.tabpUserParaA.Text = "x参数设置";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Location = new System.Drawing.Point(3, 5);
            this.pnlUserParaA.Name = "pnlUserParaA";
            this.pnlUserParaA.Size = new System.Drawing.Size(491, 329);
            this.pnlUserParaA.TabIndex = 0;
            // 
            // tabpFactoryParaA
            // 
            this.tabpFactoryParaA.Controls.Add(this.pnlFactoryParaA);
            this.tabpFactoryParaA.Location = new System.Drawing.Point(4, 22);
            this.tabpFactoryParaA.Name = "tabpFactoryParaA";
            this.tabpFactoryParaA.Padding = new System.Windows.Forms.Padding(3);
            this.tabpFactoryParaA.Size = new System.Drawing.Size(497, 339);
            this.tabpFactoryParaA.TabIndex = 1;
            this.tabpFactoryParaA.Text = "x参数设置(工厂模式下)";
            this.tabpFactoryParaA.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaA
            // 
            this.pnlFactoryParaA.Location = new System.Drawing.Point(4, 4);
            this.pnlFactoryParaA.Name = "pnlFactoryParaA";
            this.pnlFactoryParaA.Size = new System.Drawing.Size(486, 332);
            this.pnlFactoryParaA.TabIndex = 1;
            // 
            // statusStripA
            // 
            this.statusStripA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelA});
            this.statusStripA.Location = new System.Drawing.Point(0, 409);
            this.statusStripA.Name = "statusStripA";
            this.statusStripA.Size = new System.Drawing.Size(1158, 22);
            this.statusStripA.TabIndex = 114;
            this.statusStripA.Text = "statusStrip1";
            // 
            // toolStripStatusLabelA
            // 
            this.toolStripStatusLabelA.Name = "toolStripStatusLabelA";
            this.toolStripStatusLabelA.Size = new System.Drawing.Size(1143, 17);
            this.toolStripStatusLabelA.Spring = true;
            this.toolStripStatusLabelA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSetSwitchOfAll
            // 
            this.chkSetSwitchOfAll.AutoSize = true;
            this.chkSetSwitchOfAll.Checked = true;
            this.chkSetSwitchOfAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSetSwitchOfAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkSetSwitchOfAll.Location = new System.Drawing.Point(543, 221);
            this.chkSetSwitchOfAll.Name = "chkSetSwitchOfAll";
            this.chkSetSwitchOfAll.Size = new System.Drawing.Size(72, 16);
            this.chkSetSwitchOfAll.TabIndex = 116;
            this.chkSetSwitchOfAll.Text = "是否设置";
            this.chkSetSwitchOfAll.UseVisualStyleBackColor = true;
            // 
            // chkGetSwitchOfAll
            // 
            this.chkGetSwitchOfAll.AutoSize = true;
            this.chkGetSwitchOfAll.Checked = true;
            this.chkGetSwitchOfAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGetSwitchOfAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkGetSwitchOfAll.Location = new System.Drawing.Point(543, 194);
            this.chkGetSwitchOfAll.Name = "chkGetSwitchOfAll";
            this.chkGetSwitchOfAll.Size = new System.Drawing.Size(72, 16);
            this.chkGetSwitchOfAll.TabIndex = 115;
            this.chkGetSwitchOfAll.Text = "是否读取";
            this.chkGetSwitchOfAll.UseVisualStyleBackColor = true;
            // 
            // FormSetting_Mobile_IntKey_DynamicA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1158, 431);
            this.Controls.Add(this.chkSetSwitchOfAll);
            this.Controls.Add(this.chkGetSwitchOfAll);
            this.Controls.Add(this.statusStripA);
            this.Controls.Add(this.pnlTool);
            this.Controls.Add(this.tabcA_2);
            this.Controls.Add(this.tabcA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormSetting_Mobile_IntKey_DynamicA";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "x 参数设置";
            this.Load += new System.EventHandler(this.FormSetting_Mobile_IntKey_DynamicA_Load);
            this.pnlTool.ResumeLayout(false);
            this.tabcA_2.ResumeLayout(false);
            this.tabpUserParaA_2.ResumeLayout(false);
            this.pnlUserParaA_2.ResumeLayout(false);
            this.pnlUserParaA_2.PerformLayout();
            this.tabpUserParaB_2.ResumeLayout(false);
            this.tabpUserParaC_2.ResumeLayout(false);
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.tabpFactoryParaA.ResumeLayout(false);
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
