/*
 * Backs a printer settings dialog that reads parameters from the attached printer into its
 * controls and writes the edited values back. The constructor wraps one printer in two command
 * helpers: pGDS reads and writes keyed byte or short parameters at the level held in byteLevel,
 * and pg fetches string values and runs actions such as unlock and save. On load, the model is
 * checked first, then InitLanguage sets captions, fills combo boxes from lookup dictionaries and
 * sets the per-setting read/write flags. Next, Action_ParaMinMaxSpeed rebuilds the print speed
 * list, and only then does Action_DoRead fill the controls. The Write button runs CheckValid,
 * sends every permitted value, then saves the parameter zone. Each printer routine opens the port
 * only if it was closed and closes it again in its finally block.
 */
using System;
using System.Windows.Forms;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Dialog for one printer family: every read and write goes through the printer passed to the
    /// constructor, and the permission flags are taken from the global current-device object.
    /// </summary>
    public class FormSetting_L_IK_Special_DL_888TW : Form {
        /// <summary>
        /// The level byte passed as the first argument to every pGDS.GetVal and pGDS.SetVal call in
        /// this form. When it is 0, btnWrite_Click also sends the unlock action before writing.
        /// </summary>
        private byte byteLevel = 1;//失败了看是否能设置成功,第一则个数值为0,第二次是1，然后一直是1,最后下标准的值为0
        /// <summary>
        /// InitializeComponent has to run first, because SetShow_FormWidthOrOther reads tabcA's
        /// position and size, and both helpers below need the printer field already assigned.
        /// </summary>
        public FormSetting_L_IK_Special_DL_888TW(BRITETO.Printer.BasePrinter print)
        {
            InitializeComponent();
            printer = print;
            // Both helpers wrap the same printer object, so they share one port; the open/close
            // pattern in each routine covers both.
            pGDS = new BRITETO.Printer.Command_Key(printer);
            pg = new BRITETO.Printer.PrinterGDS(printer);
            // The factory switch overrides the field initializer: 0 in factory mode, 1 otherwise.
            byteLevel = (byte)(BRITETO.Printer.GlobalConst.IsFactory ? 0 : 1);
            SetShow_FormWidthOrOther();
        }

        /// <summary>
        /// Sizes the form so the tab control gets equal margins on both sides.
        /// </summary>
        private void SetShow_FormWidthOrOther()
        {
            // Example: tabcA.Left = 12 and tabcA.Width = 600 give a form width of 12 * 2 + 600 =
            // 624. In debug mode the designer width is left as it is.
            int T_FormWidth = 0;
            if (!BRITETO.Printer.GlobalUtilityVar.GIsDebug) {
                T_FormWidth = tabcA.Left * 2 + tabcA.Width;
                this.Width = T_FormWidth;
            }
        }
        /// <summary>
        /// Public, and must run before Action_DoRead, because it sets the M_ToGet/M_ToSet flags and
        /// fills the lookup dictionaries that the read and write paths depend on.
        /// </summary>
        public void InitLanguage() {
            string T_Tip = "";
            this.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210091_11;//参数设置(1.1)
            groupBox3.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210091_11;
            tabpA.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210091_11;
            tabpFactoryParaB.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210091_11;
            tabpHideParaA.Text= BRITETO.Printer.GlobalLangVar.SLang_All_00210091_11;

            #region Init Tab Factory Para
            // The factory tab is hidden when the permission is unknown. Otherwise it stays visible
            // only when the factory flag is set, which is why the true branch is empty.
            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010001_FormSetting_FactoryParaBVisible_Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_00_Unknown) {
                BRITETO.Printer.GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpFactoryParaB, false);
            } else {
                if (BRITETO.Printer.GlobalDalnerixVar.IsFactory) {
                } else {
                    BRITETO.Printer.GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpFactoryParaB, false);
                }
            }

            // Outside debug mode this tab is hidden, but the release-paper, cutter-offset and
            // max-speed controls on it are still read and written according to their permissions.
            if (!BRITETO.Printer.GlobalUtilityVar.GIsDebug) {
                BRITETO.Printer.GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpHideParaA, false);
            }
            #endregion

            lblReleasePaper.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11;
            cmbReleasePaper.Items.Clear();
            // A local copy used only to fill the combo box. The read, write and tip routines each
            // rebuild their own copy from GetReleasePaperInfo.
            System.Collections.Generic.Dictionary<string, string> M_DictReleasePaperInfo = new System.Collections.Generic.Dictionary<string, string>();
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref M_DictReleasePaperInfo);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictReleasePaperInfo, cmbReleasePaper);
            // A single permission flag decides both the support text and whether the user can
            // change the selection.
            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY) {
                txtSupport_ReleasePaper.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010004_11;
                cmbReleasePaper.Enabled = true;
            } else {
                txtSupport_ReleasePaper.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11;
                cmbReleasePaper.Enabled = false;
            }
            // Cleared here; the tip is filled in by the selection-change handler.
            txtTip_ReleasePaper.Text = "";


            lblCutterDisOffset.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210106_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
            // The two placeholders are replaced by the offset bounds, so the tip reads "( -80~
            // 80mm)" before the support suffix is added.
            T_Tip = BRITETO.Printer.GlobalLangVar.SLang_All_00210105_13;//( {0}~ {1}mm)
            T_Tip = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Tip, "{0}", M_CutterDisOffset_Min.ToString());
            T_Tip = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Tip, "{1}", M_CutterDisOffset_Max.ToString());
            // The same permission check gates the offset read in Action_DoRead, its validation in
            // CheckValid and its write in btnWrite_Click, so all four stay in step.
            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY) {
                T_Tip = T_Tip + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010024_11 + ")";
                BRITETO.Printer.GlobalCmnVar.SetEditEnabledToY(txtCutterDisOffset);
            } else {
                T_Tip = T_Tip + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010023_11 + ")";
                BRITETO.Printer.GlobalCmnVar.SetEditEnabledToN(txtCutterDisOffset);
            }
            txtSupport_CutterDisOffset.Text = T_Tip;

            lblMaxPrintSpeed.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210096_12 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
            cmbMaxPrintSpeed.Items.Clear();
            System.Collections.Generic.Dictionary<string, string> M_DictMaxPrintSpeed = new System.Collections.Generic.Dictionary<string, string>();
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetMaxPrintSpeedInfo(ref M_DictMaxPrintSpeed);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictMaxPrintSpeed, cmbMaxPrintSpeed);
            // When max speed is unsupported, SelectedIndex = -1 clears any selection so no value
            // is shown for a setting that will not be read.
            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0137000001__MaxPrintSpeed_SupportStyle__Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__01_IsY) {
                txtSupport_MaxPrintSpeed.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00010024_11;
                cmbMaxPrintSpeed.Enabled = true;
            } else {
                txtSupport_MaxPrintSpeed.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00010023_11;
                cmbMaxPrintSpeed.Enabled = false;
                cmbMaxPrintSpeed.SelectedIndex = -1;
            }


            //FeedAfterPowerOnMode_GetAndSetStyle
            //上电启动送纸模式
            txtLbl_FeedAfterPowerOn.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210138_11;
            // Sets the unsupported state first; the model check below then overrides it.
            txtSupport_FeedAfterPowerOn.Text = BRITETO.Printer.GlobalLangVar.GetLang_Pos_00010003_11();
            cmbFeedAfterPowerOn.Enabled = false;
            M_ToGet_FeedAfterPowerOn = false;
            M_ToSet_FeedAfterPowerOn = false;
            // This dictionary is a field because the same value-to-caption map is used here to
            // fill the list, in Action_DoRead to decode the printer value, and in btnWrite_Click
            // to encode the selection.
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetFeedAfterPowerOnInfo(ref M_DictFeedAfterPowerOn);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictFeedAfterPowerOn, cmbFeedAfterPowerOn);
            // The model list is a comma-separated string, and wrapping ModelName in commas forces
            // a whole-entry match: "A1" does not match inside ",A12,".
            if (BRITETO.Printer.GlobalConst.FTN_FeedAfterPowerOn_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ",")) {
                txtSupport_FeedAfterPowerOn.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010004_11;
                cmbFeedAfterPowerOn.Enabled = true;
                M_ToGet_FeedAfterPowerOn = true;
                M_ToSet_FeedAfterPowerOn = true;
            } else {
                txtSupport_FeedAfterPowerOn.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11;
                cmbFeedAfterPowerOn.Enabled = false;
                // Clearing the selection leaves an unsupported combo box blank instead of showing
                // a leftover item.
                cmbFeedAfterPowerOn.SelectedIndex = -1;
                M_ToGet_FeedAfterPowerOn = false;
                M_ToSet_FeedAfterPowerOn = false;
            }

            //TPHClosedMode_GetAndSetStyle
            //热敏头合闸状态
            txtLbl_TPHClosedMode.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210136_13;
            txtSupport_TPHClosedMode.Text = BRITETO.Printer.GlobalLangVar.GetLang_Pos_00010003_11();
            cmbTPHClosedMode.Enabled = false;
            M_ToGet_TPHClosedMode = false;
            M_ToSet_TPHClosedMode = false;
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetTPHClosedModeInfo(ref M_DictTPHClosedMode);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictTPHClosedMode, cmbTPHClosedMode);
            // Same model-list test as feed-after-power-on; the result also sets both read and
            // write flags for the thermal head setting.
            if (BRITETO.Printer.GlobalConst.FTN_TPHClosedMode_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ",")) {
                txtSupport_TPHClosedMode.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010004_11;
                cmbTPHClosedMode.Enabled = true;
                M_ToGet_TPHClosedMode = true;
                M_ToSet_TPHClosedMode = true;
            } else {
                txtSupport_TPHClosedMode.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11;
                cmbTPHClosedMode.Enabled = false;
                cmbTPHClosedMode.SelectedIndex = -1;
                M_ToGet_TPHClosedMode = false;
                M_ToSet_TPHClosedMode = false;
            }

            //PrintModeOrRibbonSw_GetAndSetStyle
            //打印模式开关
            txtLbl_PrintModeOrRibbonSw.Text= BRITETO.Printer.GlobalLangVar.SLang_All_00210093_12;
            txtSupport_PrintModeOrRibbonSw.Text = BRITETO.Printer.GlobalLangVar.GetLang_Pos_00010003_11();
            cmbPrintModeOrRibbonSw.Enabled = false;
            M_ToGet_PrintModeOrRibbonSw = false;
            M_ToSet_PrintModeOrRibbonSw = false;
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrintModeOrRibbonSwInfo(ref M_DictPrintModeOrRibbonSw);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintModeOrRibbonSw, cmbPrintModeOrRibbonSw);
            // Same pattern again: listed models get an enabled combo box and both flags, others
            // get a cleared, disabled one.
            if (BRITETO.Printer.GlobalConst.FTN_PrintModeOrRibbonSw_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ",")) {
                txtSupport_PrintModeOrRibbonSw.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010004_11;
                cmbPrintModeOrRibbonSw.Enabled = true;
                M_ToGet_PrintModeOrRibbonSw = true;
                M_ToSet_PrintModeOrRibbonSw = true;
            } else {
                txtSupport_PrintModeOrRibbonSw.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11;
                cmbPrintModeOrRibbonSw.Enabled = false;
                cmbPrintModeOrRibbonSw.SelectedIndex = -1;
                M_ToGet_PrintModeOrRibbonSw = false;
                M_ToSet_PrintModeOrRibbonSw = false;
            }

            //Codepage_GetAndSetStyle
            //字符码页
            txtLbl_Codepage.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210218_11;
            // Clearing removes the items the designer loaded from resources, so only the
            // dictionary's captions remain, and these are what DictCaption2Value can map back.
            cmbCodepage.Items.Clear();
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetCodepageInfo(ref M_DictCodepage);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictCodepage, cmbCodepage);
            M_ToRead_Codepage = false;
            M_ToWrite_Codepage = false;
            // Codepage support comes from a permission value rather than a model list; only the
            // read/write-enabled value turns both flags on.
            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0142020002__Codepage_GetAndSetStyle__Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY) {
                M_ToRead_Codepage = true;
                M_ToWrite_Codepage = true;
                txtSupport_Codepage.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010004_11;
                cmbCodepage.Enabled = true;
            } else {
                M_ToRead_Codepage = false;
                M_ToWrite_Codepage = false;
                txtSupport_Codepage.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11;
                cmbCodepage.Enabled = false;
                cmbCodepage.SelectedIndex = -1;
            }


            //StartPage_Print_Position
            txtStartPageprtPosition.MaxLength = 3;
            // Both flags are set unconditionally, so the start position is always read, validated
            // and written, and the tip below always takes the enabled branch.
            M_ToGet_StartPageprtPosition = true;
            M_ToSet_StartPageprtPosition = true;
            lblStartPageprtPosition.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210124_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
            // With the bounds -10 and 10 the tip starts as "-10~10" followed by the unit text.
            T_Tip = M_StartPageprtPosition_ValueMin.ToString() + "~" + M_StartPageprtPosition_ValueMax.ToString() + BRITETO.Printer.GlobalLangVar.SLang_All_00210105_11;
            if (M_ToSet_StartPageprtPosition) {
                // The enabled/disabled suffix appears only in debug or programmer mode; normal
                // users see only the range.
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer) {
                    T_Tip = T_Tip + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010024_11 + ")";
                }
                txtStartPageprtPosition.Enabled = true;
            } else {
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer) {
                    T_Tip = T_Tip + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010023_11 + ")";
                }
                txtStartPageprtPosition.Enabled = false;
            }
            // In debug or programmer mode the setting caption is appended as well.
            if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer) {
                T_Tip = T_Tip + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00210124_11 + ")";
            }
            txtSupport_StartPageprtPosition.Text = T_Tip;

            //补打开关
            lblRePrintSwitch.Text= BRITETO.Printer.GlobalLangVar.SLang_All_00210109_11;
            // The reprint dictionary is filled whether or not the switch is permitted, so the
            // combo box always has items even when disabled.
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetRePrintSwitchInfo(ref M_DictRePrintSwitch);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictRePrintSwitch, cmbRePrintSwitch);
            M_ToGet_RePrintSwitch = false;
            M_ToSet_RePrintSwitch = false;
            // The negated permission puts the unsupported case first; the flags are reset to false
            // before the test and again inside this branch.
            if (!BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_RePrintSwitch_GetAndSetIsY) {
                M_ToGet_RePrintSwitch = false;
                M_ToSet_RePrintSwitch = false;

                // The tip stays empty unless debug or programmer mode is on.
                T_Tip = "";
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer) {
                    T_Tip += BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtTip_RePrintSwitch.Text = T_Tip;

                cmbRePrintSwitch.Enabled = false;
                cmbRePrintSwitch.SelectedIndex = -1;
            } else {
                M_ToGet_RePrintSwitch = true;
                M_ToSet_RePrintSwitch = true;

                T_Tip = "";
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer) {
                    T_Tip += BRITETO.Printer.GlobalLangVar.SLang_Pos_00010004_11;
                }
                txtTip_RePrintSwitch.Text = T_Tip;

                cmbRePrintSwitch.Enabled = true;
            }

            label15.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210093_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
            label9.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210095_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;

            label8.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210096_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
            label7.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210185_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;

            btnRead.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00030002_11;
            btnWrite.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010024_11;
        }
        /// <summary>
        /// Value-to-caption maps for the printer codes, kept as fields so InitLanguage,
        /// Action_DoRead and btnWrite_Click all use the same instance.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> M_DictFeedAfterPowerOn = new System.Collections.Generic.Dictionary<string, string>();//上电启动送纸模式
        private System.Collections.Generic.Dictionary<string, string> M_DictTPHClosedMode = new System.Collections.Generic.Dictionary<string, string>();//热敏头合闸状态
        private System.Collections.Generic.Dictionary<string, string> M_DictPrintModeOrRibbonSw = new System.Collections.Generic.Dictionary<string, string>();//打印模式开关
        private System.Collections.Generic.Dictionary<string, string> M_DictCodepage = new System.Collections.Generic.Dictionary<string, string>();//字符码页
        private System.Collections.Generic.Dictionary<string, string> M_DictRePrintSwitch = new System.Collections.Generic.Dictionary<string, string>();//补打开关

        /// <summary>
        /// The printer handed to the constructor. Its port state is checked at the start of every
        /// printer routine so a port that was already open stays open.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;
        private BRITETO.Printer.Command_Key pGDS;
        private BRITETO.Printer.PrinterGDS pg;
        /// <summary>
        /// Each Get/Read flag gates the printer read in Action_DoRead, and each Set/Write flag
        /// gates the write in btnWrite_Click. InitLanguage is the only place that assigns them.
        /// </summary>
        private bool M_ToGet_FeedAfterPowerOn;
        private bool M_ToSet_FeedAfterPowerOn;
        private bool M_ToGet_TPHClosedMode;
        private bool M_ToSet_TPHClosedMode;
        private bool M_ToGet_PrintModeOrRibbonSw;
        private bool M_ToSet_PrintModeOrRibbonSw;
        private bool M_ToRead_Codepage;
        private bool M_ToWrite_Codepage;
        private bool M_ToGet_StartPageprtPosition;
        private bool M_ToSet_StartPageprtPosition;
        private bool M_ToGet_RePrintSwitch;
        private bool M_ToSet_RePrintSwitch;
        /// <summary>
        /// The selection-change handler runs the release-paper tip only while this is true.
        /// </summary>
        private bool cmbReleasePaper_SelectedIndexChanged_Flag = true;//=false表示不执行下拉菜单改变的事件，初始化后恢复为True




        /// <summary>
        /// Index of the release-paper item treated as "off": the tip routine shows the closed text
        /// when the selection is at this index and the seconds text for any other.
        /// </summary>
        private int cmbReleasePaper_SelectedIndex_Close = 0;

        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the base class disposes the
            // controls.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_L_IK_Special_DL_888TW));
            btnClose = new System.Windows.Forms.Button();
            groupBox3 = new System.Windows.Forms.GroupBox();
            lblRePrintSwitch = new System.Windows.Forms.Label();
            cmbRePrintSwitch = new System.Windows.Forms.ComboBox();
            txtSupport_StartPageprtPosition = new System.Windows.Forms.TextBox();
            txtStartPageprtPosition = new System.Windows.Forms.TextBox();
            lblStartPageprtPosition = new System.Windows.Forms.Label();
            cmbCodepage = new System.Windows.Forms.ComboBox();
            txtLbl_Codepage = new System.Windows.Forms.TextBox();
            cmbPrintModeOrRibbonSw = new System.Windows.Forms.ComboBox();
            txtLbl_PrintModeOrRibbonSw = new System.Windows.Forms.TextBox();
            cmbTPHClosedMode = new System.Windows.Forms.ComboBox();
            txtLbl_TPHClosedMode = new System.Windows.Forms.TextBox();
            cmbFeedAfterPowerOn = new System.Windows.Forms.ComboBox();
            txtLbl_FeedAfterPowerOn = new System.Windows.Forms.TextBox();
            lblFeedAfterLocation_Tip = new System.Windows.Forms.Label();
            txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            cmbPrintDensity = new System.Windows.Forms.ComboBox();
            label9 = new System.Windows.Forms.Label();
            cmbJudgePaperMode = new System.Windows.Forms.ComboBox();
            label15 = new System.Windows.Forms.Label();
            txtSupport_PrintModeOrRibbonSw = new System.Windows.Forms.TextBox();
            txtSupport_TPHClosedMode = new System.Windows.Forms.TextBox();
            txtSupport_FeedAfterPowerOn = new System.Windows.Forms.TextBox();
            txtTip_ReleasePaper = new System.Windows.Forms.TextBox();
            cmbReleasePaper = new System.Windows.Forms.ComboBox();
            lblReleasePaper = new System.Windows.Forms.Label();
            txtSupport_ReleasePaper = new System.Windows.Forms.TextBox();
            btnWrite = new System.Windows.Forms.Button();
            tabcA = new System.Windows.Forms.TabControl();
            tabpA = new System.Windows.Forms.TabPage();
            pnlA = new System.Windows.Forms.Panel();
            tabpFactoryParaB = new System.Windows.Forms.TabPage();
            pnlFactoryParaB = new System.Windows.Forms.Panel();
            tabpHideParaA = new System.Windows.Forms.TabPage();
            pnlHideParaA = new System.Windows.Forms.Panel();
            lblCutterDisOffset = new System.Windows.Forms.Label();
            txtSupport_CutterDisOffset = new System.Windows.Forms.TextBox();
            txtSupport_MaxPrintSpeed = new System.Windows.Forms.TextBox();
            lblMaxPrintSpeed = new System.Windows.Forms.Label();
            txtCutterDisOffset = new System.Windows.Forms.TextBox();
            cmbMaxPrintSpeed = new System.Windows.Forms.ComboBox();
            txtSupport_Codepage = new System.Windows.Forms.TextBox();
            tmCloseForm = new System.Windows.Forms.Timer(components);
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            txtTip_RePrintSwitch = new System.Windows.Forms.TextBox();
            tabPage2 = new System.Windows.Forms.TabPage();
            btnRead = new System.Windows.Forms.Button();
            groupBox3.SuspendLayout();
            tabcA.SuspendLayout();
            tabpA.SuspendLayout();
            pnlA.SuspendLayout();
            tabpFactoryParaB.SuspendLayout();
            tabpHideParaA.SuspendLayout();
            pnlHideParaA.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.Name = "btnClose";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(lblRePrintSwitch);
            groupBox3.Controls.Add(cmbRePrintSwitch);
            groupBox3.Controls.Add(txtSupport_StartPageprtPosition);
            groupBox3.Controls.Add(txtStartPageprtPosition);
            groupBox3.Controls.Add(lblStartPageprtPosition);
            groupBox3.Controls.Add(cmbCodepage);
            groupBox3.Controls.Add(txtLbl_Codepage);
            groupBox3.Controls.Add(cmbPrintModeOrRibbonSw);
            groupBox3.Controls.Add(txtLbl_PrintModeOrRibbonSw);
            groupBox3.Controls.Add(cmbTPHClosedMode);
            groupBox3.Controls.Add(txtLbl_TPHClosedMode);
            groupBox3.Controls.Add(cmbFeedAfterPowerOn);
            groupBox3.Controls.Add(txtLbl_FeedAfterPowerOn);
            groupBox3.Controls.Add(lblFeedAfterLocation_Tip);
            groupBox3.Controls.Add(txtFeedAfterLocation);
            groupBox3.Controls.Add(label7);
            groupBox3.Controls.Add(label8);
            groupBox3.Controls.Add(cmbPrintSpeed);
            groupBox3.Controls.Add(cmbPrintDensity);
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(cmbJudgePaperMode);
            groupBox3.Controls.Add(label15);
            resources.ApplyResources(groupBox3, "groupBox3");
            groupBox3.Name = "groupBox3";
            groupBox3.TabStop = false;
            // 
            // lblRePrintSwitch
            // 
            resources.ApplyResources(lblRePrintSwitch, "lblRePrintSwitch");
            lblRePrintSwitch.Name = "lblRePrintSwitch";
            // 
            // cmbRePrintSwitch
            // 
            cmbRePrintSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbRePrintSwitch.FormattingEnabled = true;
            resources.ApplyResources(cmbRePrintSwitch, "cmbRePrintSwitch");
            cmbRePrintSwitch.Name = "cmbRePrintSwitch";
            // 
            // txtSupport_StartPageprtPosition
            // 
            txtSupport_StartPageprtPosition.BackColor = System.Drawing.SystemColors.Control;
            txtSupport_StartPageprtPosition.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(txtSupport_StartPageprtPosition, "txtSupport_StartPageprtPosition");
            txtSupport_StartPageprtPosition.Name = "txtSupport_StartPageprtPosition";
            txtSupport_StartPageprtPosition.ReadOnly = true;
            // 
            // txtStartPageprtPosition
            // 
            resources.ApplyResources(txtStartPageprtPosition, "txtStartPageprtPosition");
            txtStartPageprtPosition.Name = "txtStartPageprtPosition";
            // 
            // lblStartPageprtPosition
            // 
            resources.ApplyResources(lblStartPageprtPosition, "lblStartPageprtPosition");
            lblStartPageprtPosition.Name = "lblStartPageprtPosition";
            // 
            // cmbCodepage
            // 
            cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCodepage.FormattingEnabled = true;
            cmbCodepage.Items.AddRange(new object[] {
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
            resources.ApplyResources(cmbCodepage, "cmbCodepage");
            cmbCodepage.Name = "cmbCodepage";
            // 
            // txtLbl_Codepage
            // 
            txtLbl_Codepage.BackColor = System.Drawing.SystemColors.Window;
            txtLbl_Codepage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(txtLbl_Codepage, "txtLbl_Codepage");
            txtLbl_Codepage.Name = "txtLbl_Codepage";
            // 
            // cmbPrintModeOrRibbonSw
            // 
            cmbPrintModeOrRibbonSw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPrintModeOrRibbonSw.FormattingEnabled = true;
            resources.ApplyResources(cmbPrintModeOrRibbonSw, "cmbPrintModeOrRibbonSw");
            cmbPrintModeOrRibbonSw.Name = "cmbPrintModeOrRibbonSw";
            // 
            // txtLbl_PrintModeOrRibbonSw
            // 
            txtLbl_PrintModeOrRibbonSw.BackColor = System.Drawing.SystemColors.Window;
            txtLbl_PrintModeOrRibbonSw.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(txtLbl_PrintModeOrRibbonSw, "txtLbl_PrintModeOrRibbonSw");
            txtLbl_PrintModeOrRibbonSw.Name = "txtLbl_PrintModeOrRibbonSw";
            // 
            // cmbTPHClosedMode
            // 
            cmbTPHClosedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTPHClosedMode.FormattingEnabled = true;
            resources.ApplyResources(cmbTPHClosedMode, "cmbTPHClosedMode");
            cmbTPHClosedMode.Name = "cmbTPHClosedMode";
            // 
            // txtLbl_TPHClosedMode
            // 
            txtLbl_TPHClosedMode.BackColor = System.Drawing.SystemColors.Window;
            txtLbl_TPHClosedMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(txtLbl_TPHClosedMode, "txtLbl_TPHClosedMode");
            txtLbl_TPHClosedMode.Name = "txtLbl_TPHClosedMode";
            // 
            // cmbFeedAfterPowerOn
            // 
            cmbFeedAfterPowerOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFeedAfterPowerOn.FormattingEnabled = true;
            resources.ApplyResources(cmbFeedAfterPowerOn, "cmbFeedAfterPowerOn");
            cmbFeedAfterPowerOn.Name = "cmbFeedAfterPowerOn";
            // 
            // txtLbl_FeedAfterPowerOn
            // 
            txtLbl_FeedAfterPowerOn.BackColor = System.Drawing.SystemColors.Window;
            txtLbl_FeedAfterPowerOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(txtLbl_FeedAfterPowerOn, "txtLbl_FeedAfterPowerOn");
            txtLbl_FeedAfterPowerOn.Name = "txtLbl_FeedAfterPowerOn";
            // 
            // lblFeedAfterLocation_Tip
            // 
            resources.ApplyResources(lblFeedAfterLocation_Tip, "lblFeedAfterLocation_Tip");
            lblFeedAfterLocation_Tip.Name = "lblFeedAfterLocation_Tip";
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(txtFeedAfterLocation, "txtFeedAfterLocation");
            txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // cmbPrintSpeed
            // 
            cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPrintSpeed.FormattingEnabled = true;
            cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2"),
            resources.GetString("cmbPrintSpeed.Items3")});
            resources.ApplyResources(cmbPrintSpeed, "cmbPrintSpeed");
            cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // cmbPrintDensity
            // 
            cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPrintDensity.FormattingEnabled = true;
            cmbPrintDensity.Items.AddRange(new object[] {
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
            resources.ApplyResources(cmbPrintDensity, "cmbPrintDensity");
            cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // cmbJudgePaperMode
            // 
            cmbJudgePaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbJudgePaperMode.FormattingEnabled = true;
            resources.ApplyResources(cmbJudgePaperMode, "cmbJudgePaperMode");
            cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // txtSupport_PrintModeOrRibbonSw
            // 
            txtSupport_PrintModeOrRibbonSw.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(txtSupport_PrintModeOrRibbonSw, "txtSupport_PrintModeOrRibbonSw");
            txtSupport_PrintModeOrRibbonSw.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            txtSupport_PrintModeOrRibbonSw.Name = "txtSupport_PrintModeOrRibbonSw";
            txtSupport_PrintModeOrRibbonSw.ReadOnly = true;
            // 
            // txtSupport_TPHClosedMode
            // 
            txtSupport_TPHClosedMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(txtSupport_TPHClosedMode, "txtSupport_TPHClosedMode");
            txtSupport_TPHClosedMode.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            txtSupport_TPHClosedMode.Name = "txtSupport_TPHClosedMode";
            txtSupport_TPHClosedMode.ReadOnly = true;
            // 
            // txtSupport_FeedAfterPowerOn
            // 
            txtSupport_FeedAfterPowerOn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(txtSupport_FeedAfterPowerOn, "txtSupport_FeedAfterPowerOn");
            txtSupport_FeedAfterPowerOn.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            txtSupport_FeedAfterPowerOn.Name = "txtSupport_FeedAfterPowerOn";
            txtSupport_FeedAfterPowerOn.ReadOnly = true;
            // 
            // txtTip_ReleasePaper
            // 
            txtTip_ReleasePaper.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(txtTip_ReleasePaper, "txtTip_ReleasePaper");
            txtTip_ReleasePaper.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            txtTip_ReleasePaper.Name = "txtTip_ReleasePaper";
            txtTip_ReleasePaper.ReadOnly = true;
            // 
            // cmbReleasePaper
            // 
            cmbReleasePaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbReleasePaper.FormattingEnabled = true;
            resources.ApplyResources(cmbReleasePaper, "cmbReleasePaper");
            cmbReleasePaper.Name = "cmbReleasePaper";
            cmbReleasePaper.SelectedIndexChanged += cmbReleasePaper_SelectedIndexChanged;
            // 
            // lblReleasePaper
            // 
            resources.ApplyResources(lblReleasePaper, "lblReleasePaper");
            lblReleasePaper.Name = "lblReleasePaper";
            // 
            // txtSupport_ReleasePaper
            // 
            txtSupport_ReleasePaper.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(txtSupport_ReleasePaper, "txtSupport_ReleasePaper");
            txtSupport_ReleasePaper.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            txtSupport_ReleasePaper.Name = "txtSupport_ReleasePaper";
            txtSupport_ReleasePaper.ReadOnly = true;
            // 
            // btnWrite
            // 
            resources.ApplyResources(btnWrite, "btnWrite");
            btnWrite.Name = "btnWrite";
            btnWrite.UseVisualStyleBackColor = true;
            btnWrite.Click += btnWrite_Click;
            // 
            // tabcA
            // 
            tabcA.Controls.Add(tabpA);
            tabcA.Controls.Add(tabpFactoryParaB);
            tabcA.Controls.Add(tabpHideParaA);
            resources.ApplyResources(tabcA, "tabcA");
            tabcA.Name = "tabcA";
            tabcA.SelectedIndex = 0;
            // 
            // tabpA
            // 
            tabpA.Controls.Add(pnlA);
            resources.ApplyResources(tabpA, "tabpA");
            tabpA.Name = "tabpA";
            tabpA.UseVisualStyleBackColor = true;
            // 
            // pnlA
            // 
            pnlA.Controls.Add(groupBox3);
            resources.ApplyResources(pnlA, "pnlA");
            pnlA.Name = "pnlA";
            // 
            // tabpFactoryParaB
            // 
            tabpFactoryParaB.Controls.Add(pnlFactoryParaB);
            resources.ApplyResources(tabpFactoryParaB, "tabpFactoryParaB");
            tabpFactoryParaB.Name = "tabpFactoryParaB";
            tabpFactoryParaB.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaB
            // 
            resources.ApplyResources(pnlFactoryParaB, "pnlFactoryParaB");
            pnlFactoryParaB.Name = "pnlFactoryParaB";
            // 
            // tabpHideParaA
            // 
            tabpHideParaA.Controls.Add(pnlHideParaA);
            resources.ApplyResources(tabpHideParaA, "tabpHideParaA");
            tabpHideParaA.Name = "tabpHideParaA";
            tabpHideParaA.UseVisualStyleBackColor = true;
            // 
            // pnlHideParaA
            // 
            pnlHideParaA.Controls.Add(lblCutterDisOffset);
            pnlHideParaA.Controls.Add(txtSupport_CutterDisOffset);
            pnlHideParaA.Controls.Add(txtSupport_MaxPrintSpeed);
            pnlHideParaA.Controls.Add(txtSupport_ReleasePaper);
            pnlHideParaA.Controls.Add(cmbReleasePaper);
            pnlHideParaA.Controls.Add(lblMaxPrintSpeed);
            pnlHideParaA.Controls.Add(txtCutterDisOffset);
            pnlHideParaA.Controls.Add(lblReleasePaper);
            pnlHideParaA.Controls.Add(txtTip_ReleasePaper);
            pnlHideParaA.Controls.Add(cmbMaxPrintSpeed);
            resources.ApplyResources(pnlHideParaA, "pnlHideParaA");
            pnlHideParaA.Name = "pnlHideParaA";
            // 
            // lblCutterDisOffset
            // 
            resources.ApplyResources(lblCutterDisOffset, "lblCutterDisOffset");
            lblCutterDisOffset.Name = "lblCutterDisOffset";
            // 
            // txtSupport_CutterDisOffset
            // 
            txtSupport_CutterDisOffset.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(txtSupport_CutterDisOffset, "txtSupport_CutterDisOffset");
            txtSupport_CutterDisOffset.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            txtSupport_CutterDisOffset.Name = "txtSupport_CutterDisOffset";
            txtSupport_CutterDisOffset.ReadOnly = true;
            // 
            // txtSupport_MaxPrintSpeed
            // 
            txtSupport_MaxPrintSpeed.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(txtSupport_MaxPrintSpeed, "txtSupport_MaxPrintSpeed");
            txtSupport_MaxPrintSpeed.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            txtSupport_MaxPrintSpeed.Name = "txtSupport_MaxPrintSpeed";
            txtSupport_MaxPrintSpeed.ReadOnly = true;
            // 
            // lblMaxPrintSpeed
            // 
            resources.ApplyResources(lblMaxPrintSpeed, "lblMaxPrintSpeed");
            lblMaxPrintSpeed.Name = "lblMaxPrintSpeed";
            // 
            // txtCutterDisOffset
            // 
            resources.ApplyResources(txtCutterDisOffset, "txtCutterDisOffset");
            txtCutterDisOffset.Name = "txtCutterDisOffset";
            // 
            // cmbMaxPrintSpeed
            // 
            cmbMaxPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMaxPrintSpeed.FormattingEnabled = true;
            cmbMaxPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbMaxPrintSpeed.Items"),
            resources.GetString("cmbMaxPrintSpeed.Items1"),
            resources.GetString("cmbMaxPrintSpeed.Items2"),
            resources.GetString("cmbMaxPrintSpeed.Items3")});
            resources.ApplyResources(cmbMaxPrintSpeed, "cmbMaxPrintSpeed");
            cmbMaxPrintSpeed.Name = "cmbMaxPrintSpeed";
            // 
            // txtSupport_Codepage
            // 
            txtSupport_Codepage.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(txtSupport_Codepage, "txtSupport_Codepage");
            txtSupport_Codepage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            txtSupport_Codepage.Name = "txtSupport_Codepage";
            txtSupport_Codepage.ReadOnly = true;
            // 
            // tmCloseForm
            // 
            tmCloseForm.Tick += tmCloseForm_Tick;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            resources.ApplyResources(tabControl1, "tabControl1");
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(txtSupport_Codepage);
            tabPage1.Controls.Add(txtSupport_PrintModeOrRibbonSw);
            tabPage1.Controls.Add(txtSupport_FeedAfterPowerOn);
            tabPage1.Controls.Add(txtTip_RePrintSwitch);
            tabPage1.Controls.Add(txtSupport_TPHClosedMode);
            resources.ApplyResources(tabPage1, "tabPage1");
            tabPage1.Name = "tabPage1";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtTip_RePrintSwitch
            // 
            txtTip_RePrintSwitch.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(txtTip_RePrintSwitch, "txtTip_RePrintSwitch");
            txtTip_RePrintSwitch.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            txtTip_RePrintSwitch.Name = "txtTip_RePrintSwitch";
            txtTip_RePrintSwitch.ReadOnly = true;
            // 
            // tabPage2
            // 
            resources.ApplyResources(tabPage2, "tabPage2");
            tabPage2.Name = "tabPage2";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnRead
            // 
            resources.ApplyResources(btnRead, "btnRead");
            btnRead.Name = "btnRead";
            btnRead.UseVisualStyleBackColor = true;
            btnRead.Click += btnRead_Click;
            // 
            // FormSetting_L_IK_Special_DL_888TW
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(btnRead);
            Controls.Add(tabControl1);
            Controls.Add(tabcA);
            Controls.Add(btnClose);
            Controls.Add(btnWrite);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSetting_L_IK_Special_DL_888TW";
            ShowIcon = false;
            Load += FormSetting_L_IK_Special_DL_888TW_Load;
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            tabcA.ResumeLayout(false);
            tabpA.ResumeLayout(false);
            pnlA.ResumeLayout(false);
            tabpFactoryParaB.ResumeLayout(false);
            tabpHideParaA.ResumeLayout(false);
            pnlHideParaA.ResumeLayout(false);
            pnlHideParaA.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The load sequence is: model check, captions and flags, speed list, then the first read.
        /// </summary>
        private void FormSetting_L_IK_Special_DL_888TW_Load(System.Object sender, System.EventArgs e)
        {
            // When the printer's base name is not in the supported list, writing is disabled and
            // the form closes on the timer's first tick. The rest of Load still runs until then.
            if (!BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(BRITETO.Printer.GlobalCmnDalnerixVar.ModelName2ModelName(BRITETO.Printer.GlobalDalnerixVar.PrinterBasName), BRITETO.Printer.GlobalConst.FTN_Special_DL_888TW)) {
                btnWrite.Enabled = false;
                BRITETO.Printer.GlobalCmnVar.ShowDefMsg(BRITETO.Printer.GlobalLangVar.SLang_All_00210257_11);
                tmCloseForm.Enabled = true;
            }
            // The order matters: InitLanguage sets the flags and dictionaries the read uses, and
            // Action_ParaMinMaxSpeed rebuilds cmbPrintSpeed before Action_DoRead sets its text to
            // the printer's value.
            InitLanguage();
            Action_ParaMinMaxSpeed();
            Action_DoRead();
        }


        /// <summary>
        /// The parameter key for the cut position, copied from Command_Key and used for both the
        /// read and the write.
        /// </summary>
        private short M_PARA_position_to_cut= BRITETO.Printer.Command_Key.PARA_position_to_cut;//切刀位置
        /// <summary>
        /// Bounds for the cutter offset in raw printer units. They are used for the tip and for
        /// CheckValid, and the value is sent unscaled.
        /// </summary>
        private int M_CutterDisOffset_Min = -80;
        private int M_CutterDisOffset_Max = 80;
        /// <summary>
        /// 打印Y坐标的语言和限制信息值
        /// </summary>
        int M_StartPageprtPosition_ValueMin = -10;
        /// <summary>
        /// Start position bounds in display units. The printer stores eight times the value, so the
        /// allowed range -10..10 becomes -80..80 on the device.
        /// </summary>
        int M_StartPageprtPosition_ValueMax = 10;
        /// <summary>
        /// 执行打印速度与打印最大最小值的控制
        /// </summary>
        private void Action_ParaMinMaxSpeed()
        {
            // The defaults 4..7 apply only if neither branch below rebuilds the list; in that case
            // the designer's speed items remain.
            string T_GetStr = "";
            bool T_Err = false;
            int T_Min = 4;
            int T_Max = 7;
            bool T_Flag_SpecasePrinter = false;
            // The port is opened only if it was closed, and the finally block closes it only in
            // that case.
            bool T_IsPortOpen = printer.IsPortOpen;//判断是否已经打开打印机串口
            if (!T_IsPortOpen) {
                printer.OpenPort();//调用BasePrinter中打开端口
            }
            try {
                try {
                    // A model in the special list gets fixed bounds. Both the minimum and maximum
                    // lists must also match, or the flag falls back to false and the printer-query
                    // path below is tried.
                    if (!T_Flag_SpecasePrinter&& BRITETO.Printer.GlobalConst.FTN_PrintSpeed_ValueMin__02_UseValue_IsY.Contains ( "," +BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction()+ ",")) {
                        T_Flag_SpecasePrinter = true;
                        if (BRITETO.Printer.GlobalConst.FTN_PrintSpeed_ValueMin__UseValue__Value0002.Contains("," + BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ",")) {//判断是否最小值为2
                            T_Min = 2;
                        } else {
                            // Resetting the flag means a missing minimum leaves the list untouched
                            // by this branch, even if a maximum matches below.
                            T_Flag_SpecasePrinter = false;
                        }

                        if (BRITETO.Printer.GlobalConst.FTN_PrintSpeed_ValueMax__UseValue__Value0004.Contains("," + BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ",")) {//判断是否最大值为4 
                            T_Max = 4;
                        } else if (BRITETO.Printer.GlobalConst.FTN_PrintSpeed_ValueMax__UseValue__Value0006.Contains("," + BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ",")) {//判断是否最大值为6
                            T_Max = 6;
                        } else {
                            T_Flag_SpecasePrinter = false;
                        }

                        // Example: a model listed for minimum 2 and maximum 4 gets the items "2",
                        // "3" and "4".
                        if (T_Flag_SpecasePrinter) {
                            cmbPrintSpeed.Items.Clear();
                            for (int T_Cnt_Spd = T_Min; T_Cnt_Spd <= T_Max; T_Cnt_Spd++) {
                                cmbPrintSpeed.Items.Add(T_Cnt_Spd.ToString());
                            }
                        }
                    }

                    // The bounds come from the printer as strings. For example, min "1" and max
                    // "5" produce the items 1 through 5. Non-numeric replies, or min >= max (equal
                    // values included), leave the list as it was.
                    if (!T_Flag_SpecasePrinter && BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000053__PrintSpeed_MaxMinCmdType == BRITETO.Printer.GlobalConstVar.CV_PmsRes_0123000053__PrintSpeed_MaxMinCmdType__01_SKey_IsY) {
                        T_GetStr = pg.GetVal(BRITETO.Printer.PrinterGDS.PARA_min_speed);
                        // TryParse sets T_Min to 0 on failure, but T_Err keeps that value from
                        // being used.
                        if (!int.TryParse(T_GetStr, out T_Min)) {
                            T_Err = true;
                        }
                        if (!T_Err) {
                            T_GetStr = pg.GetVal(BRITETO.Printer.PrinterGDS.PARA_max_speed);
                            if (!int.TryParse(T_GetStr, out T_Max)) {
                                T_Err = true;
                            }
                        }
                        if (!T_Err) {
                            if (T_Min >= T_Max) {
                                T_Err = true;
                            }
                        }
                        if (!T_Err) {
                            cmbPrintSpeed.Items.Clear();
                            for (int T_Cnt_Spd = T_Min; T_Cnt_Spd <= T_Max; T_Cnt_Spd++) {
                                cmbPrintSpeed.Items.Add(T_Cnt_Spd.ToString());
                            }
                        }
                    }
                } catch {
                }
            } finally {
                // The port is closed only if this method opened it, so a port the caller already
                // had open stays open.
                if (!T_IsPortOpen && printer.IsPortOpen) {//如果之前串口是关闭的，则在使用完毕关闭
                    printer.ClosePort();//关闭端口
                }
            }
        }
        /// <summary>
        /// 检查输入值是否有效
        /// </summary>
        private bool CheckValid()
        {
            // Checks run in the order cut position, cutter offset, start position. The first
            // failure shows a message and returns false, and btnWrite_Click then sends nothing.
            string T_Info = "";
            bool T_Flag = false;
            int T_Val_Int = 0;

            #region //检查切刀位置
            // Models in the Type1 list accept -10..10; all others accept 0..10. For example, "-3"
            // passes on a Type1 model and fails elsewhere. Non-numeric text fails with the same
            // range message.
            string T_ValueCutterLocation = txtFeedAfterLocation.Text.Trim();
            int T_ValCutterLocation;
            if (int.TryParse(T_ValueCutterLocation, out T_ValCutterLocation)) {
                if (BRITETO.Printer.GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ",")) {
                    if (T_ValCutterLocation > 10 || T_ValCutterLocation < -10) {
                        MessageBox.Show(string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.FeedAfterLocationRange, -10, 10));
                        return false;
                    }
                } else if (T_ValCutterLocation > 10 || T_ValCutterLocation < 0) {
                    MessageBox.Show(string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.FeedAfterLocationRange, 0, 10));
                    return false;
                }
            } else {
                if (BRITETO.Printer.GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ",")) {
                    MessageBox.Show(string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.FeedAfterLocationRange, -10, 10));
                } else {
                    MessageBox.Show(string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.FeedAfterLocationRange, 0, 10));
                }
                return false;
            }
            #endregion

            #region 检查切刀偏移
            // The offset is validated only when the permission allows writing it, matching the
            // gate in btnWrite_Click.
            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY) {
                string T_ValString = txtCutterDisOffset.Text.Trim();
                int T_ValInt;
                if (int.TryParse(T_ValString, out T_ValInt)) {
                    // Example: 90 is above the maximum of 80 and is rejected; -80 and 80
                    // themselves pass.
                    if (T_ValInt > M_CutterDisOffset_Max || T_ValInt < M_CutterDisOffset_Min) {
                        T_Info = BRITETO.Printer.GlobalLangVar.SLang_All_00010021_11;
                        T_Info = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Info, "{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210106_11);//切刀偏移
                        T_Info = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Info, "{1}", M_CutterDisOffset_Min.ToString());
                        T_Info = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Info, "{2}", M_CutterDisOffset_Max.ToString());
                        MessageBox.Show(T_Info);
                        return false;
                    }
                } else {
                    T_Info = BRITETO.Printer.GlobalLangVar.SLang_All_00010021_11;
                    T_Info = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Info, "{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210106_11);
                    T_Info = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Info, "{1}", M_CutterDisOffset_Min.ToString());
                    T_Info = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Info, "{2}", M_CutterDisOffset_Max.ToString());
                    MessageBox.Show(T_Info);
                    return false;
                }
            }
            #endregion

            // int.TryParse with default styles accepts leading and trailing spaces, so the missing
            // Trim does not reject " 5".
            if (M_ToSet_StartPageprtPosition) {
                T_Flag = int.TryParse(txtStartPageprtPosition.Text, out T_Val_Int);
                if (!T_Flag) {
                    T_Info = BRITETO.Printer.GlobalLangVar.SLang_All_00010021_11;
                    T_Info = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Info, "{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210124_11);
                    T_Info = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Info, "{1}", M_StartPageprtPosition_ValueMin.ToString());
                    T_Info = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Info, "{2}", M_StartPageprtPosition_ValueMax.ToString());
                    BRITETO.Printer.GlobalCmnVar.ShowDefMsg(T_Info);
                    return false;
                } else {
                    // The check uses display units; the scaling by eight happens only in
                    // btnWrite_Click.
                    if (T_Val_Int < M_StartPageprtPosition_ValueMin || T_Val_Int > M_StartPageprtPosition_ValueMax) {
                        T_Info = BRITETO.Printer.GlobalLangVar.SLang_All_00010021_11;
                        T_Info = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Info, "{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210124_11);
                        T_Info = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Info, "{1}", M_StartPageprtPosition_ValueMin.ToString());
                        T_Info = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Info, "{2}", M_StartPageprtPosition_ValueMax.ToString());
                        BRITETO.Printer.GlobalCmnVar.ShowDefMsg(T_Info);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 开始读取打印机设置
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // Re-reads every setting; because the paper-mode list is rebuilt on each call,
            // repeated reads do not duplicate its items.
            Action_DoRead();
        }
        /// <summary>
        /// 执行读取操作
        /// </summary>
        private void Action_DoRead()
        {
            // Reads each parameter in a fixed order. Any exception not caught locally stops the
            // remaining reads and is shown as a message box, and the port is then closed if this
            // method opened it.
            string T_Err = "";//错误信息
            bool T_IsPortOpen = printer.IsPortOpen;//判断是否已经打开打印机串口
            string T_Str_GetVal = "";//读取的返回值
            bool T_Res = false;
            int T_IsOk = 0;//是否成功获取相应值
            string T_Str_Decide = "";
            ComboBoxItem_PaperType T_CmbItem_Paper;
            try {
                // The three paper types map to printer codes 0, 1 and 2, and
                // ComboBoxItem_PaperType shows the caption while keeping the code.
                cmbJudgePaperMode.Items.Clear();
                T_CmbItem_Paper = new ComboBoxItem_PaperType();
                T_CmbItem_Paper.Value = 0;
                T_CmbItem_Paper.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210094_11;//透隙纸(间隙纸)
                cmbJudgePaperMode.Items.Add(T_CmbItem_Paper);
                T_CmbItem_Paper = new ComboBoxItem_PaperType();
                T_CmbItem_Paper.Value = 1;
                T_CmbItem_Paper.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210094_13;//黑标纸
                cmbJudgePaperMode.Items.Add(T_CmbItem_Paper);
                T_CmbItem_Paper = new ComboBoxItem_PaperType();
                T_CmbItem_Paper.Value = 2;
                T_CmbItem_Paper.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210094_12;//连续纸
                cmbJudgePaperMode.Items.Add(T_CmbItem_Paper);

                // MaxLength follows the range: three characters for "-10" on Type1 models, two for
                // "10" on the others.
                if (BRITETO.Printer.GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ",")) {
                    lblFeedAfterLocation_Tip.Text = "(-10~10)mm";
                    txtFeedAfterLocation.MaxLength = 3;
                } else {
                    lblFeedAfterLocation_Tip.Text = "(0~10)mm";
                    txtFeedAfterLocation.MaxLength = 2;
                }
                if (!T_IsPortOpen) {
                    printer.OpenPort();//调用BasePrinter中打开端口
                }
                byte T_ByteVal = 0;
                short T_Val = 0;
                // T_ByteVal and T_Val are shared by all the byte and short reads below, so each
                // read overwrites the previous value.
                pGDS.GetVal(byteLevel, Printer.Command_Key.PARA_paper_mode, ref T_ByteVal);//纸张类型, 可读可写, 字节
                // Selects the item whose code matches the printer value; if none matches, the
                // selection is left as it is.
                foreach (ComboBoxItem_PaperType item in cmbJudgePaperMode.Items)
                    if (item.Value == T_ByteVal) {
                        cmbJudgePaperMode.SelectedItem = item;
                        break;
                    }
                cmbJudgePaperMode.Text = T_ByteVal.ToString();
                pGDS.GetVal(byteLevel, BRITETO.Printer.Command_Key.PARA_print_density, ref T_ByteVal);//打印浓度, 可读可写, 字节
                // The density is shown by matching the item text to the number, while
                // btnWrite_Click sends the selected index.
                cmbPrintDensity.Text = T_ByteVal.ToString();
                pGDS.GetVal(byteLevel, BRITETO.Printer.Command_Key.PARA_print_speed, ref T_ByteVal);//打印速度, 可读可写, 字节
                // The text has to match an item built by Action_ParaMinMaxSpeed, for example "5"
                // within 4..7.
                cmbPrintSpeed.Text = T_ByteVal.ToString();
                pGDS.GetVal(byteLevel, M_PARA_position_to_cut, ref T_Val);//切刀位置, 可读可写, 短整型
                // The printer stores eight times the displayed value. Integer division truncates
                // toward zero: 40 shows 5, 43 also shows 5, and -12 shows -1.
                txtFeedAfterLocation.Text = (T_Val / 8).ToString();
                //---|
                if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY) {
                    // The offset is shown unscaled, unlike the cut and start positions.
                    pGDS.GetVal(byteLevel, Printer.Command_Key.PARA_cutter_dis_offset, ref T_Val);//切纸位置偏移值
                    txtCutterDisOffset.Text = T_Val.ToString();
                }

                //---|
                if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY) {
                    // The inner try lets a release-paper failure show its own message (with the
                    // exception text) while the remaining reads continue.
                    try {
                        pGDS.GetVal(byteLevel, Printer.Command_Key.PARA_release_paper, ref T_ByteVal);//调纸
                        System.Collections.Generic.Dictionary<string, string> M_Dict = new System.Collections.Generic.Dictionary<string, string>();
                        BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref M_Dict);
                        string T_Value = T_ByteVal.ToString();
                        // The printer value is turned into its caption; only when T_IsOk comes
                        // back 1 is the matching combo item selected.
                        string T_Text = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(T_Value, M_Dict, ref T_IsOk);
                        if (T_IsOk == 1) {
                            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbReleasePaper, T_Text);
                        }
                    } catch (Exception e) {
                        T_Err = BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010011_11, "{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11) + BRITETO.Printer.GlobalCmnVar.MyNewLine + BRITETO.Printer.GlobalCmnVar.MyNewLine + e.Message;//{0}读取失败
                        BRITETO.Printer.GlobalCmnVar.ShowDefMsg(T_Err);
                    }
                }
                //---|
                if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0137000001__MaxPrintSpeed_SupportStyle__Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__01_IsY) {
                    // There is no inner try here, so a failure jumps to the outer catch and skips
                    // every later read.
                    pGDS.GetVal(byteLevel, Printer.Command_Key.PARA_MaxPrintSpeed, ref T_ByteVal);//最大打印速度, 字节
                    System.Collections.Generic.Dictionary<string, string> M_Dict = new System.Collections.Generic.Dictionary<string, string>();
                    BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetMaxPrintSpeedInfo(ref M_Dict);
                    string T_Value = T_ByteVal.ToString();
                    string T_Text = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(T_Value, M_Dict, ref T_IsOk);
                    if (T_IsOk == 1) {
                        BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbMaxPrintSpeed, T_Text);
                    }
                }
                //---|
                if (M_ToGet_FeedAfterPowerOn) {
                    // These three settings go through GlobalDevBriteto helpers, which report
                    // failure by returning false. On false the combo box is left unchanged.
                    T_Res = BRITETO.Printer.GlobalDevBriteto.GetFeedAfterPowerOn(BRITETO.Printer.GlobalConstVar.CV_NumKey_Int08, ref T_Str_GetVal, printer, pg, pGDS, ref T_Err);  //上电启动送纸模式
                    if (T_Res) {
                        // The helper's string result is decoded through the same dictionary that
                        // filled the combo box in InitLanguage.
                        T_Str_Decide = T_Str_GetVal;
                        string T_Text = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(T_Str_Decide, M_DictFeedAfterPowerOn, ref T_IsOk);
                        if (T_IsOk == 1) {
                            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbFeedAfterPowerOn, T_Text);
                        }
                    }
                }
                //---|
                if (M_ToGet_TPHClosedMode) {
                    // Handled the same way as feed-after-power-on, using the thermal-head
                    // dictionary.
                    T_Res = BRITETO.Printer.GlobalDevBriteto.GetTPHClosedMode(BRITETO.Printer.GlobalConstVar.CV_NumKey_Int08, ref T_Str_GetVal, printer, pg, pGDS, ref T_Err);  //热敏头合闸状态
                    if (T_Res) {
                        T_Str_Decide = T_Str_GetVal;
                        string T_Text = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(T_Str_Decide, M_DictTPHClosedMode, ref T_IsOk);
                        if (T_IsOk == 1) {
                            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbTPHClosedMode, T_Text);
                        }
                    }
                }
                //---|
                if (M_ToGet_PrintModeOrRibbonSw) {
                    // Handled the same way, using the print-mode dictionary.
                    T_Res = BRITETO.Printer.GlobalDevBriteto.GetPrintModeOrRibbonSw(BRITETO.Printer.GlobalConstVar.CV_NumKey_Int08, ref T_Str_GetVal, printer, pg, pGDS, ref T_Err);  //打印模式开关
                    if (T_Res) {
                        T_Str_Decide = T_Str_GetVal;
                        string T_Text = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(T_Str_Decide, M_DictPrintModeOrRibbonSw, ref T_IsOk);
                        if (T_IsOk == 1) {
                            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPrintModeOrRibbonSw, T_Text);
                        }
                    }
                }
                //---|
                if (M_ToRead_Codepage) {
                    // The inner try shows a codepage-specific failure message without the
                    // exception text and lets the later reads run.
                    try {
                        // The codepage is a short value; its decimal string is looked up in
                        // M_DictCodepage.
                        pGDS.GetVal(byteLevel, Printer.Command_Key.PARA_character_code_page_2, ref T_Val);//codepage 码页, 可读可写, 短整型
                        string T_Value = T_Val.ToString();
                        string T_Text = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(T_Value, M_DictCodepage, ref T_IsOk);
                        if (T_IsOk == 1) {
                            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbCodepage, T_Text);
                        }
                    } catch (Exception) {
                        T_Err = BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010011_11, "{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210218_11);//{0}读取失败
                        BRITETO.Printer.GlobalCmnVar.ShowDefMsg(T_Err);
                    }
                }
                if (M_ToGet_StartPageprtPosition) {
                    pGDS.GetVal(byteLevel, Printer.Command_Key.PARA_position_to_print, ref T_Val);//打印位置
                    // The same divide-by-eight as the cut position: a device value of -16 shows
                    // -2.
                    txtStartPageprtPosition.Text = (T_Val / 8).ToString();
                }
                if (M_ToGet_RePrintSwitch) {
                    // The byte value's decimal string is the dictionary key, so a device value of
                    // 1 is looked up as "1".
                    pGDS.GetVal(byteLevel, BRITETO.Printer.Command_Key.PARA_RePrintSwitch, ref T_ByteVal);//补打开关, 字节
                    string T_Value = T_ByteVal.ToString();
                    string T_Text = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(T_Value, M_DictRePrintSwitch, ref T_IsOk);
                    if (T_IsOk == 1) {
                        BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbRePrintSwitch, T_Text);
                    }
                }

            } catch (Exception ex) {
                // Reached by any read without its own try, including the paper, density, speed and
                // cut position reads.
                MessageBox.Show(ex.Message);//以错误形式提示
            }
            finally {
                // Only a port that this method opened is closed.
                if (!T_IsPortOpen && printer.IsPortOpen) {//如果之前串口是关闭的，则在使用完毕关闭
                    printer.ClosePort();//关闭端口
                }
            }
        }
        /// <summary>
        /// 往打印机写入设置
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Writes follow the read order, then the parameter zone is saved. A thrown exception
            // skips every later write and the save, and shows a message box.
            string T_Err = "";//错误信息
            string T_Str_Arg = "";
            string T_Str_Arg2 = "";

            bool T_Res = false;
            int T_IsOk = 0;//是否成功获取相应值
            string T_Str_Decide = "";
            string T_Str_Decide2 = "";
            string T_Str_Arg1 = "";
            string T_Str_Arg3 = "";
            string T_Str_Arg4 = "";
            string T_Str_Arg5 = "";
            string T_Str_Arg6 = "";
            string T_Str_Arg7 = "";
            string T_Str_Arg8 = "";
            string T_Str_Arg9 = "";
            string T_Str_Arg10 = "";
            string T_Str_Arg11 = "";
            string T_Str_Arg12 = "";
            string T_Str_Arg13 = "";
            string T_Str_Arg14 = "";
            string T_Str_Arg15 = "";

            short T_Val = 0;

            // Nothing is sent, and the port is not touched, when validation fails.
            if (!CheckValid()) {
                return;
            }

            bool T_IsPortOpen = printer.IsPortOpen;//判断是否已经打开打印机串口
            try {
                if (!T_IsPortOpen) {
                    printer.OpenPort();//调用BasePrinter中打开端口
                }
                // The unlock action is sent only in factory mode (level 0), before any value is
                // written.
                if (byteLevel == 0) {
                    pg.DoActive(BRITETO.Printer.PrinterGDS.PARA_unlock_para);
                }
                // Called once, before the first SetVal.
                pGDS.MYCmdI_ClearReadBuf();
                ComboBoxItem_PaperType ItemPaper = cmbJudgePaperMode.SelectedItem as ComboBoxItem_PaperType;
                // With no paper type selected, code "0" is sent.
                T_Str_Arg = ItemPaper == null ? "0" : ItemPaper.Value.ToString();
                pGDS.SetVal(byteLevel, Printer.Command_Key.PARA_paper_mode, (byte)Convert.ToInt16(T_Str_Arg));//纸张类型, 可读可写, 字节
                // The index is the value sent: the third density item writes 2. With no selection,
                // density is not written.
                if (cmbPrintDensity.SelectedIndex >= 0) {
                    pGDS.SetVal(byteLevel, Printer.Command_Key.PARA_print_density, (byte)cmbPrintDensity.SelectedIndex);//打印浓度, 可读可写, 字节
                }
                // Convert.ToByte throws on empty or non-numeric text. The outer catch then reports
                // it, and the later writes and the save are skipped.
                pGDS.SetVal(byteLevel, Printer.Command_Key.PARA_print_speed, Convert.ToByte(cmbPrintSpeed.Text));//打印速度, 可读可写, 字节
                // Display units are scaled by eight for the device: 5 is sent as 40, and -10 as
                // -80. CheckValid has already limited the value to ±10.
                pGDS.SetVal(byteLevel, M_PARA_position_to_cut, (short)(Convert.ToInt16(txtFeedAfterLocation.Text) * 8));//切刀位置, 可读可写, 短整型
                //---|
                if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY) {
                    // Sent unscaled; CheckValid has already limited it to -80..80 under the same
                    // permission.
                    pGDS.SetVal(byteLevel, Printer.Command_Key.PARA_cutter_dis_offset, Convert.ToInt16(txtCutterDisOffset.Text));//切纸位置偏移值
                }

                //---|
                if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY) {
                    // The inner try means a release-paper failure shows its own message and the
                    // remaining writes still run.
                    try {
                        System.Collections.Generic.Dictionary<string, string> M_Dict = new System.Collections.Generic.Dictionary<string, string>();
                        BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref M_Dict);
                        T_Str_Arg = cmbReleasePaper.Text;
                        // The displayed caption is mapped back to its printer value. An empty or
                        // unknown caption leaves T_IsOk unequal to 1, and nothing is written.
                        T_Str_Arg1 = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(T_Str_Arg, M_Dict, ref T_IsOk);
                        if (T_IsOk == 1) {
                            pGDS.SetVal(byteLevel, Printer.Command_Key.PARA_release_paper, Convert.ToByte(T_Str_Arg1));//调纸
                        }
                    } catch (Exception ex) {
                        T_Err = BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010013_11, "{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11) + BRITETO.Printer.GlobalCmnVar.MyNewLine + BRITETO.Printer.GlobalCmnVar.MyNewLine + ex.Message;//{0}设置失败
                        BRITETO.Printer.GlobalCmnVar.ShowDefMsg(T_Err);
                    }
                }
                // There is no inner try here, so a conversion failure aborts the rest of the
                // write, including the save.
                if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0137000001__MaxPrintSpeed_SupportStyle__Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__01_IsY) {
                    System.Collections.Generic.Dictionary<string, string> M_Dict = new System.Collections.Generic.Dictionary<string, string>();
                    BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetMaxPrintSpeedInfo(ref M_Dict);
                    T_Str_Arg = cmbMaxPrintSpeed.Text;
                    T_Str_Arg1 = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(T_Str_Arg, M_Dict, ref T_IsOk);
                    if (T_IsOk == 1) {
                        pGDS.SetVal(byteLevel, Printer.Command_Key.PARA_MaxPrintSpeed, Convert.ToByte(T_Str_Arg1));//最大打印速度
                    }
                }
                //---|
                if (M_ToSet_FeedAfterPowerOn) {
                    // The caption is mapped back through the shared dictionary, and the value is
                    // sent through the GlobalDevBriteto helper instead of pGDS.
                    T_Str_Arg = cmbFeedAfterPowerOn.Text;
                    T_Str_Arg1 = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(T_Str_Arg, M_DictFeedAfterPowerOn, ref T_IsOk);
                    if (T_IsOk == 1) {
                        T_Str_Decide = T_Str_Arg1;
                        T_Res = BRITETO.Printer.GlobalDevBriteto.SetFeedAfterPowerOn(BRITETO.Printer.GlobalConstVar.CV_NumKey_Int08, T_Str_Decide, printer, pg, pGDS, ref T_Err);  //上电启动送纸模式
                    }
                }
                //---|
                if (M_ToSet_TPHClosedMode) {
                    // Handled the same way, using the thermal-head dictionary and setter.
                    T_Str_Arg = cmbTPHClosedMode.Text;
                    T_Str_Arg1 = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(T_Str_Arg, M_DictTPHClosedMode, ref T_IsOk);
                    if (T_IsOk == 1) {
                        T_Str_Decide = T_Str_Arg1;
                        T_Res = BRITETO.Printer.GlobalDevBriteto.SetTPHClosedMode(BRITETO.Printer.GlobalConstVar.CV_NumKey_Int08, T_Str_Decide, printer, pg, pGDS, ref T_Err);  //热敏头合闸状态
                    }
                }
                //---|
                if (M_ToSet_PrintModeOrRibbonSw) {
                    // Handled the same way, using the print-mode dictionary and setter.
                    T_Str_Arg = cmbPrintModeOrRibbonSw.Text;
                    T_Str_Arg1 = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(T_Str_Arg, M_DictPrintModeOrRibbonSw, ref T_IsOk);
                    if (T_IsOk == 1) {
                        T_Str_Decide = T_Str_Arg1;
                        T_Res = BRITETO.Printer.GlobalDevBriteto.SetPrintModeOrRibbonSw(BRITETO.Printer.GlobalConstVar.CV_NumKey_Int08, T_Str_Decide, printer, pg, pGDS, ref T_Err);  //打印模式开关
                    }
                }
                //---|
                if (M_ToWrite_Codepage) {
                    T_Str_Arg = cmbCodepage.Text;
                    T_Str_Arg1 = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(T_Str_Arg, M_DictCodepage, ref T_IsOk);
                    if (T_IsOk == 1) {
                        // The codepage value is sent as a short, the same width it is read with.
                        pGDS.SetVal(byteLevel, BRITETO.Printer.Command_Key.PARA_character_code_page_2, Convert.ToInt16(T_Str_Arg1));//codepage 码页, 可读可写, 短整型
                    }
                }
                if (M_ToSet_StartPageprtPosition) {
                    // Example: an entry of -3 is sent as -24. CheckValid has already limited the
                    // entry to -10..10, so the product fits in a short.
                    T_Val = (short)(Convert.ToInt16(txtStartPageprtPosition.Text) * 8);
                    pGDS.SetVal(byteLevel, Printer.Command_Key.PARA_position_to_print, T_Val);//打印位置
                }

                if (M_ToSet_RePrintSwitch) {
                    T_Str_Arg = cmbRePrintSwitch.Text;
                    T_Str_Arg1 = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(T_Str_Arg, M_DictRePrintSwitch, ref T_IsOk);
                    if (T_IsOk == 1) {
                        // The reprint value is sent as a byte, the same width Action_DoRead uses.
                        pGDS.SetVal(byteLevel, BRITETO.Printer.Command_Key.PARA_RePrintSwitch, Convert.ToByte(T_Str_Arg1));//补打开关, 字节
                    }
                }

                // The save runs only after every SetVal has succeeded; if one throws, the save is
                // skipped.
                pg.DoActive(BRITETO.Printer.PrinterGDS.DO_save_param_zone);//保存参数

                // A fixed 100 ms pause after the save, before any data is read back.
                System.Threading.Thread.Sleep(100);

                // Reads back data the printer has sent, after the pause.
                printer.ReadOldData();

                // For models in this list, a fixed command sequence is written directly to the
                // port after the save.
                if (BRITETO.Printer.GlobalConst.Setting_PrintSpeed.Contains(printer.ModelName )) {
                    byte[] data = new byte[] { 0x1B, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x64, 0x6f, 0x20, 0x22, 0x72, 0x65, 0x73, 0x65, 0x74, 0x5f, 0x70, 0x72, 0x69, 0x6e, 0x74, 0x65, 0x72, 0x22, 0x0d, 0x0A }; //重新给驱动发个'变量',将值重新推送覆盖
                    printer.WriteData(data, 0, data.Length);

                }
                // The "[{0}]" placeholder is removed, so the success message is shown without a
                // setting name.
                T_Err = BRITETO.Printer.GlobalLangVar.SLang_All_00210097_11;//{0}设置成功
                T_Err = BRITETO.Printer.GlobalCmnVar.StringFullReplace(T_Err, "[{0}]", "");
                BRITETO.Printer.GlobalCmnVar.ShowDefMsg(T_Err);

            } catch (Exception ex) {
                MessageBox.Show(ex.Message);//以错误形式提示
            }
            finally {
                if (!T_IsPortOpen && printer.IsPortOpen) {//如果之前串口是关闭的，则在使用完毕关闭
                    printer.ClosePort();//关闭端口
                }
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 离型纸类型切换值改变，出现提示
        /// </summary>
        private void Action_cmbReleasePaper_SelectedIndexChanged()
        {
            // Rebuilds the tip for the current release-paper selection, and only when its text is
            // a known caption.
            int T_IsOk = 0;//是否成功获取相应值
            txtTip_ReleasePaper.Text = "";
            //设置参数的提示
            System.Collections.Generic.Dictionary<string, string> M_Dict = new System.Collections.Generic.Dictionary<string, string>();
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref M_Dict);
            string T_Str_Arg1;
            T_Str_Arg1 = cmbReleasePaper.Text;
            // The mapped value is ignored; only T_IsOk is used, to confirm the text is a
            // dictionary caption.
            BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(T_Str_Arg1, M_Dict, ref T_IsOk);//返回1则成功 0是没有找到相应项
            if (T_IsOk == 1) {
                // The item at cmbReleasePaper_SelectedIndex_Close (index 0) shows the closed text.
                // Any other item puts its caption into the seconds template, so "3" becomes the
                // three-second text.
                if (cmbReleasePaper.SelectedIndex == cmbReleasePaper_SelectedIndex_Close) {
                    txtTip_ReleasePaper.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00210026_11;//剥离 ":" 关闭
                } else {
                    txtTip_ReleasePaper.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11 + BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00210027_11, "{0}", cmbReleasePaper.Text);//剥离 ":" { 0 }秒
                }
            }
        }
        private void cmbReleasePaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the tip while the flag is false.
            if (cmbReleasePaper_SelectedIndexChanged_Flag) {//cmbReleasePaper_SelectedIndexChanged_Flag=false表示不执行下拉菜单改变的事件，初始化后恢复为True
                Action_cmbReleasePaper_SelectedIndexChanged();
            }
        }

        /// <summary>
        /// Used only by the model check in Load.
        /// </summary>
        private void tmCloseForm_Tick(object sender, EventArgs e)
        {
            // Turning the timer off first makes Close run once, even if another tick is already
            // queued.
            tmCloseForm.Enabled = false;
            Close();
        }

        /// <summary>
        /// A paper-mode list item: Value holds the printer code (0, 1 or 2), and ToString returns
        /// Text so the combo box shows the caption.
        /// </summary>
        public class ComboBoxItem_PaperType
        {
            public int Value;
            public string Text;
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Control fields created in InitializeComponent and referred to by the read, write and
        /// caption routines above.
        /// </summary>
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblFeedAfterLocation_Tip;
        private System.Windows.Forms.TextBox txtFeedAfterLocation;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbJudgePaperMode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.TextBox txtSupport_ReleasePaper;
        private System.Windows.Forms.ComboBox cmbReleasePaper;
        private System.Windows.Forms.Label lblReleasePaper;
        private System.Windows.Forms.TextBox txtTip_ReleasePaper;

        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpA;
        private System.Windows.Forms.TabPage tabpFactoryParaB;

        private System.Windows.Forms.Panel pnlA;
        private System.Windows.Forms.Panel pnlFactoryParaB;

        private System.Windows.Forms.TextBox txtCutterDisOffset;
        private System.Windows.Forms.Label lblCutterDisOffset;
        private System.Windows.Forms.TextBox txtSupport_CutterDisOffset;
        private System.Windows.Forms.TextBox txtSupport_MaxPrintSpeed;
        private System.Windows.Forms.Label lblMaxPrintSpeed;
        private System.Windows.Forms.ComboBox cmbMaxPrintSpeed;
        private System.Windows.Forms.TextBox txtSupport_FeedAfterPowerOn;
        private System.Windows.Forms.ComboBox cmbFeedAfterPowerOn;
        private System.Windows.Forms.TextBox txtLbl_FeedAfterPowerOn;
        private System.Windows.Forms.TextBox txtSupport_TPHClosedMode;
        private System.Windows.Forms.ComboBox cmbTPHClosedMode;
        private System.Windows.Forms.TextBox txtLbl_TPHClosedMode;
        private System.Windows.Forms.TextBox txtSupport_PrintModeOrRibbonSw;
        private System.Windows.Forms.ComboBox cmbPrintModeOrRibbonSw;
        private System.Windows.Forms.TextBox txtLbl_PrintModeOrRibbonSw;
        private System.Windows.Forms.TextBox txtSupport_Codepage;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.TextBox txtLbl_Codepage;
        private System.Windows.Forms.Timer tmCloseForm;
        /// <summary>
        /// Holds the release-paper, cutter-offset and max-speed controls. InitLanguage shows this
        /// tab only in debug mode.
        /// </summary>
        private System.Windows.Forms.TabPage tabpHideParaA;
        private System.Windows.Forms.Panel pnlHideParaA;
        /// <summary>
        /// tabPage1 holds the read-only support text boxes for the mode and codepage settings;
        /// tabPage2 has no controls.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtStartPageprtPosition;
        private System.Windows.Forms.Label lblStartPageprtPosition;
        private System.Windows.Forms.TextBox txtSupport_StartPageprtPosition;
        private System.Windows.Forms.Label lblRePrintSwitch;
        private System.Windows.Forms.ComboBox cmbRePrintSwitch;
        private System.Windows.Forms.TextBox txtTip_RePrintSwitch;
        private System.Windows.Forms.Button btnRead;
    }
}
