/*
 * Shows a dialog that reads a connected printer's configuration values, lets the user edit them
 * and writes them back. The constructor builds the controls and calls InitLanguage. InitLanguage
 * decides for each parameter, from the model name and permission values, whether it is read,
 * written and shown, and records that in the M_ToGet_/M_ToSet_ flags. It also groups each
 * parameter's controls into rows held by two row managers, one for the general tab and one for the
 * factory tab. On Load the speed and density choices are filled, then Action_DoRead copies the
 * printer's current values into the controls. btnWrite_Click checks the input with CheckValid,
 * writes the values chosen by the same flags and ends with a save command.
 */
namespace BRITETO.PrinterSetting
{
    using BRITETO.Printer;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;
    using System.Drawing.Imaging;

    /// <summary>
    /// All printer traffic in this form goes through the printer reference and the two helpers
    /// built from it, pGDS and pg. Between InitLanguage and btnWrite_Click the form carries its
    /// state in the M_ToGet_/M_ToSet_ flags and the M_Dict caption maps. A parameter therefore
    /// behaves the same way on reading and on writing only as long as these are left untouched
    /// after InitLanguage.
    /// </summary>
    public class FormSetting_N31 : System.Windows.Forms.Form
    {
        #region "-- Designer構造コード --------------------------------------------------"

        /// <summary>
        /// Passed as the first argument to every pGDS.GetVal and pGDS.SetVal call. The constructor
        /// sets it to 0 when GlobalConst.IsFactory is true and to 1 otherwise, so the initializer
        /// value only holds until then. At 0, btnWrite_Click sends PARA_unlock_para through pg
        /// before any value is written.
        /// </summary>
        private byte byteLevel = 1;
        /// <summary>
        /// Caption maps filled in InitLanguage by the matching CurrBriteto.Get...Info call, which
        /// also feed the combo items. Action_DoRead turns a printer value into a caption with
        /// DictValue2Caption, and btnWrite_Click turns the selected caption back into a value with
        /// DictCaption2Value. The same map must therefore back both directions. Release paper and
        /// max print speed use no field: they rebuild a local map each time they need one.
        /// </summary>
        private Dictionary<string, string> M_DictFeedAfterPowerOn = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictTPHClosedMode = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictPrintModeOrRibbonSw = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictCodepage = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictResolution = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictPrintResult = new Dictionary<string, string>();
        /// <summary>
        /// Key for the feed-after location, copied from Command_Key when the form is built. The
        /// printer holds the text box value times 8. Writing 5 sends 40, writing -10 sends -80, and
        /// a stored 40 is shown again as 5.
        /// </summary>
        private short M_PARA_position_to_cut = Command_Key.PARA_position_to_cut; //坐标原点设置
        /// <summary>
        /// Inclusive bounds for the cutter offset. InitLanguage uses them as {0} and {1} in the
        /// hint text, and CheckValid uses them as {1} and {2} in its error text and in the range
        /// test. Changing them here changes the hint and the check together: -81 and 81 are
        /// rejected, while -80 and 80 pass.
        /// </summary>
        private int M_CutterDisOffset_Min = -80;
        private int M_CutterDisOffset_Max = 80;
        /// <summary>
        /// Inclusive bounds for the MinStudyPaperLength entry. They appear as "8~999" in its hint
        /// and are enforced by CheckValid, so 7 and 1000 are rejected while 8 and 999 pass.
        /// </summary>
        private int M_MinStudyPaperLength_MinValue = 8;
        private int M_MinStudyPaperLength_MaxValue = 999;
        /// <summary>
        /// Rows for the general tab (pnlA). Each row bundles a title, a height and its controls,
        /// and is added in the order it should appear on screen. Only rows with VisibleIsY set take
        /// part in the layout at the end of InitLanguage.
        /// </summary>
        private Obj_Ult_BritetoParaManage M_Obj_Ult_BritetoParaManage = new Obj_Ult_BritetoParaManage();
        /// <summary>
        /// Rows for the factory tab (pnlFactoryParaB): cutter offset, max print speed and
        /// PrintResult. This manager is laid out from the same top position as the general one, and
        /// the larger of the two bottoms sets the height of both panels.
        /// </summary>
        private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlFactoryParaB = new Obj_Ult_BritetoParaManage();
        /// <summary>
        /// Compared with cmbReleasePaper.SelectedIndex in
        /// Action_cmbReleasePaper_SelectedIndexChanged. No code in this class assigns it, so it
        /// keeps 0: the first item gets the SLang_All_00210026_11 tip and every other item the
        /// formatted SLang_All_00210027_11 tip.
        /// </summary>
        private int cmbReleasePaper_SelectedIndex_Close;

        /// <summary>
        /// Gate checked by cmbReleasePaper_SelectedIndexChanged. It is true everywhere in this
        /// class, so every index change refreshes the release-paper tip. Setting it false skips
        /// that refresh.
        /// </summary>
        private bool cmbReleasePaper_SelectedIndexChanged_Flag = true;

        /// <summary>
        /// One get/set pair per optional parameter, assigned only in InitLanguage. ToGet decides
        /// whether Action_DoRead asks the printer for the value. ToSet decides whether CheckValid
        /// checks it and btnWrite_Click writes it. Unsupported parameters get both false and never
        /// touch the port. FirmwareVer and Resolution are read-only, with ToGet true and ToSet
        /// false. Paper mode, density, speed and feed location have no flag and are always handled.
        /// </summary>
        private bool M_ToGet_FeedAfterPowerOn;
        private bool M_ToSet_FeedAfterPowerOn;
        private bool M_ToGet_TPHClosedMode;
        private bool M_ToSet_TPHClosedMode;
        private bool M_ToGet_PrintModeOrRibbonSw;
        private bool M_ToSet_PrintModeOrRibbonSw;
        private bool M_ToGet_Codepage;
        private bool M_ToSet_Codepage;
        private bool M_ToGet_MinStudyPaperLength;
        private bool M_ToSet_MinStudyPaperLength;
        private bool M_ToGet_Resolution;
        private bool M_ToSet_Resolution;
        private bool M_ToGet_CutterDisOffset;
        private bool M_ToSet_CutterDisOffset;
        private bool M_ToGet_MaxPrintSpeed;
        private bool M_ToSet_MaxPrintSpeed;
        private bool M_ToGet_PrintResult;
        private bool M_ToSet_PrintResult;
        private bool M_ToGet_FirmwareVer;
        private bool M_ToSet_FirmwareVer;
        /// <summary>
        /// Set true only when InitLanguage adds the reprint row for the model. Only then does
        /// Action_DoRead read PARA_RePrintSwitch into cbxReprint and btnWrite_Click write it back;
        /// otherwise cbxReprint is ignored.
        /// </summary>
        private bool M_Reprint;

        /// <summary>
        /// 必要なデザイナ変数！
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblFeedAfterLocation_Tip;
        private System.Windows.Forms.TextBox txtFeedAfterLocation;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// 模具选择
        /// </summary>
        private System.Windows.Forms.ComboBox cmbJudgePaperMode;
        /// <summary>
        /// 页宽判断:
        /// </summary>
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
        /// <summary>
        /// 最大打印速度设置:
        /// </summary>
		private System.Windows.Forms.Label lblMaxPrintSpeed;
        private System.Windows.Forms.ComboBox cmbMaxPrintSpeed;
        private System.Windows.Forms.TextBox txtSupport_FeedAfterPowerOn;
        private System.Windows.Forms.ComboBox cmbFeedAfterPowerOn;
        /// <summary>
        /// 打印机开机后自动送切纸启动位置
        /// </summary>
        private System.Windows.Forms.TextBox txtLbl_FeedAfterPowerOn;
        private System.Windows.Forms.TextBox txtSupport_TPHClosedMode;
        private System.Windows.Forms.ComboBox cmbTPHClosedMode;
        /// <summary>
        /// TPH记忆路数
        /// </summary>
        private System.Windows.Forms.TextBox txtLbl_TPHClosedMode;
        private System.Windows.Forms.TextBox txtSupport_PrintModeOrRibbonSw;
        private System.Windows.Forms.ComboBox cmbPrintModeOrRibbonSw;
        /// <summary>
        /// 打印模式或色带切换
        /// </summary>
        private System.Windows.Forms.TextBox txtLbl_PrintModeOrRibbonSw;
        private System.Windows.Forms.TextBox txtSupport_Codepage;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.TextBox txtLbl_Codepage;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabpUserParaA_2;
        private System.Windows.Forms.TabPage tabpUserParaB_2;
        private System.Windows.Forms.TextBox txtSupport_PrintResult;
        private System.Windows.Forms.TabPage tabpUserParaC_2;
        private System.Windows.Forms.Panel pnlTool;

        private System.Windows.Forms.TextBox txtMinStudyPaperLength;
        private System.Windows.Forms.TextBox txtSupport_MinStudyPaperLength;
        private System.Windows.Forms.ComboBox cmbResolution;
        private System.Windows.Forms.TextBox txtLbl_Resolution;
        private System.Windows.Forms.TextBox txtSupport_Resolution;
        private TextBox txtLbl_PrintResult;
        private ComboBox cmbPrintResult;
        private TextBox txtSupport_FirmwareVer;
        private TextBox txtLbl_FirmwareVer;
        private TextBox txtFirmwareVer;
        private TextBox txtLbl_MinStudyPaperLength;
        private ComboBox cbxReprint;
        private Label lbReprint;

        #endregion





        #region "-- 初期化 ----------------------------------------------------------------"
        public void Init1()
        {
        }

        /// <summary>
        /// Sets every caption from the language strings and decides support for each parameter. It
        /// then builds the rows of both managers and finally sizes the panels, tabs and form. The
        /// constructor calls it after printer is assigned, because most support checks read
        /// printer.ModelName. It runs before Load, because Action_DoRead and btnWrite_Click read
        /// the flags it sets. Most model checks search a comma-separated list for "," + name + ",",
        /// so only a whole entry matches: name N3 does not match a list ",N31,N32,".
        /// </summary>
        public void InitLanguage()
        {
            // ---------------------------------------- Var ----------------------------------------
            int i = 0;
            string theShowMsg = "";
            Obj_Ult_BritetoPara M_Obj_Ult_BritetoPara = null;
            bool isVisible = true;
            int M_TabPageA_ControlBottomMaxValue = 0;
            int M_TabPageB_ControlBottomMaxValue = 0;
            // ---------------------------------------- Var ----------------------------------------


            Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(Text);

            // The factory page title is the general title plus the factory-mode marker in
            // parentheses. This keeps the two tabs apart in the tab strip.
            tabpA.Text = GlobalLangVar.SLang_All_00210091_11;
            tabpFactoryParaB.Text = GlobalLangVar.SLang_All_00210091_11 + "(" + GlobalLangVar.GetSLang_FactoryMode() + ")";

            #region 出厂参数B Tab显示条件
            // Outside debug mode, the factory tab is hidden when its permission type is unknown or
            // explicitly No, or when GlobalDalnerixVar.IsFactory is false. Each of these
            // conditions alone is enough to set isVisible false.
            if (!GlobalUtilityVar.GIsDebug)
            {
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010001_FormSetting_FactoryParaBVisible_Type == GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_00_Unknown
                    || GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010001_FormSetting_FactoryParaBVisible_Type == GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_02_IsN)
                {
                    isVisible = false;
                }
                else if (GlobalDalnerixVar.IsFactory == false)
                {
                    isVisible = false;
                }
            }

            // Debug mode or the programmer switch forces the tab visible. This overrides the
            // permission and factory tests above, so these switches must stay last.
            if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
            {
                isVisible = true;
            }

            // Hiding removes only the tab page. The factory rows are still built and laid out
            // below, so their bottom still counts when the shared panel height is chosen.
            if (!isVisible)
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpFactoryParaB, false);
            }
            #endregion

            // Both managers are emptied first so that the rows always match this call's decisions,
            // and no rows from an earlier run are laid out again.
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Clear();
            M_ObjUltBritetoParaManage_pnlFactoryParaB.LtBritetoPara_Clear();


            #region 固件版本
            // The firmware version is read-only. Its row is visible only for models in
            // FTN_FirmwareVer_GetAndSetStyle__03_RIsY_WIsN.
            txtLbl_FirmwareVer.Text = GlobalLangVar.SLang_All_00210351_11;
            M_ToGet_FirmwareVer = false;
            M_ToSet_FirmwareVer = false;

            // Each Obj_Ult_BritetoPara groups the controls of one row. Rows are added in display
            // order, and LtBritetoPara_DoCtlVisible later stacks only those with VisibleIsY set. The
            // order of the Add calls in this method is therefore the on-screen order.
            M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
            M_Obj_Ult_BritetoPara.VisibleIsY = true;
            M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210351_11;
            M_Obj_Ult_BritetoPara.TheHeight = txtFirmwareVer.Height;
            M_Obj_Ult_BritetoPara.LtCtl_Clear();
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtLbl_FirmwareVer);
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtFirmwareVer);
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtSupport_FirmwareVer);

            theShowMsg = GlobalLangVar.SLang_All_00210262_11;
            // For listed models M_ToSet_FirmwareVer is set false just before the inner test, so
            // its else path runs: the box stays disabled and read-only and only displays what
            // Action_DoRead fetches. The debug and programmer suffix is appended to the
            // SLang_All_00210262_11 prefix, not to an empty string.
            if (GlobalConst.FTN_FirmwareVer_GetAndSetStyle__03_RIsY_WIsN.Contains("," + printer.ModelName + ","))
            {
                M_ToGet_FirmwareVer = true;
                M_ToSet_FirmwareVer = false;
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += " (" + GlobalLangVar.SLang_All_00210351_11 + ")" + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_All_00010026_11;
                }
                txtSupport_FirmwareVer.Text = theShowMsg;
                if (M_ToSet_FirmwareVer)
                {
                    txtFirmwareVer.Enabled = true;
                    txtFirmwareVer.ReadOnly = false;
                }
                else
                {
                    txtFirmwareVer.Enabled = false;
                    txtFirmwareVer.ReadOnly = true;
                }

                M_Obj_Ult_BritetoPara.VisibleIsY = true;
            } //if (GlobalConst.FTN_FirmwareVer_GetAndSetStyle__03_RIsY_WIsN.Contains("," + printer.ModelName + ","))
            else
            {
                // Unlisted models keep both flags false, so Action_DoRead never asks for the
                // version. The box is emptied and the row hidden, which removes it from the
                // layout.
                M_ToGet_FirmwareVer = false;
                M_ToSet_FirmwareVer = false;
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += " (" + GlobalLangVar.SLang_All_00210351_11 + ")" + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_FirmwareVer.Text = theShowMsg;
                txtFirmwareVer.Enabled = false;
                txtFirmwareVer.ReadOnly = true;
                txtFirmwareVer.Text = "";
                M_Obj_Ult_BritetoPara.VisibleIsY = false;
            } //else                 if (GlobalConst.FTN_FirmwareVer_GetAndSetStyle__03_RIsY_WIsN.Contains("," + printer.ModelName + ","))


            #endregion


            #region 页宽判断设置 FN > 0013

            // The paper-mode row has no support test and is always visible. Its items are not
            // added here: Action_DoRead adds them on Load, after the model check there.
            M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
            M_Obj_Ult_BritetoPara.VisibleIsY = true;
            M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_Pos_00010069_12;
            M_Obj_Ult_BritetoPara.TheHeight = cmbJudgePaperMode.Height;
            M_Obj_Ult_BritetoPara.LtCtl_Clear();
            M_Obj_Ult_BritetoPara.LtCtl_Add(label15);
            M_Obj_Ult_BritetoPara.LtCtl_Add(cmbJudgePaperMode);

            #endregion


            #region 挂纸机构类型
            // Print mode / ribbon switch. It starts disabled with both flags false, and the model
            // check below may enable it. The default support text set here is replaced in both
            // branches of that check.
            txtLbl_PrintModeOrRibbonSw.Text = GlobalLangVar.SLang_All_00210093_12;
            txtSupport_PrintModeOrRibbonSw.Text = GlobalLangVar.GetLang_Pos_00010003_11();
            cmbPrintModeOrRibbonSw.Enabled = false;
            M_ToGet_PrintModeOrRibbonSw = false;
            M_ToSet_PrintModeOrRibbonSw = false;

            // The combo is filled from M_DictPrintModeOrRibbonSw before the support test. An
            // unsupported model therefore still has items, but the combo is disabled and its
            // SelectedIndex is reset to -1 below.
            GlobalCmnDalnerixVar.CurrBriteto.GetPrintModeOrRibbonSwInfo(ref M_DictPrintModeOrRibbonSw);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintModeOrRibbonSw, cmbPrintModeOrRibbonSw);


            M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
            M_Obj_Ult_BritetoPara.VisibleIsY = true;
            M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210093_12;
            M_Obj_Ult_BritetoPara.TheHeight = cmbPrintModeOrRibbonSw.Height;
            M_Obj_Ult_BritetoPara.LtCtl_Clear();
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtLbl_PrintModeOrRibbonSw);
            M_Obj_Ult_BritetoPara.LtCtl_Add(cmbPrintModeOrRibbonSw);
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtSupport_PrintModeOrRibbonSw);

            // Listed models get an enabled combo and both flags set. In debug or programmer mode
            // the support box shows the parameter name and SLang_Pos_00010004_11; otherwise the
            // box is emptied.
            if (GlobalConst.FTN_PrintModeOrRibbonSw_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            {
                theShowMsg = "";
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += GlobalLangVar.SLang_All_00210093_12 + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_Pos_00010004_11;
                }
                txtSupport_PrintModeOrRibbonSw.Text = theShowMsg;
                cmbPrintModeOrRibbonSw.Enabled = true;
                M_ToGet_PrintModeOrRibbonSw = true;
                M_ToSet_PrintModeOrRibbonSw = true;
                M_Obj_Ult_BritetoPara.VisibleIsY = true;
            } //if (GlobalConst.FTN_PrintModeOrRibbonSw_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            else
            {
                // Unlisted models get the SLang_Pos_00010003_11 variant in debug mode. The cleared
                // selection and false flags mean this value is neither read nor written.
                theShowMsg = "";
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += GlobalLangVar.SLang_All_00210093_12 + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_PrintModeOrRibbonSw.Text = theShowMsg;
                cmbPrintModeOrRibbonSw.Enabled = false;
                cmbPrintModeOrRibbonSw.SelectedIndex = -1;
                M_ToGet_PrintModeOrRibbonSw = false;
                M_ToSet_PrintModeOrRibbonSw = false;
                M_Obj_Ult_BritetoPara.VisibleIsY = false;
            } //else                 if (GlobalConst.FTN_PrintModeOrRibbonSw_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))


            #endregion

            #region 打印灰度（浓度）
            // The print density row is always visible. Its items come from InitParamRange on Load,
            // and the printer value is read in Action_DoRead.
            M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
            M_Obj_Ult_BritetoPara.VisibleIsY = true;
            M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210095_11;
            M_Obj_Ult_BritetoPara.TheHeight = cmbPrintDensity.Height;
            M_Obj_Ult_BritetoPara.LtCtl_Clear();
            M_Obj_Ult_BritetoPara.LtCtl_Add(label9);
            M_Obj_Ult_BritetoPara.LtCtl_Add(cmbPrintDensity);
            #endregion
            // The reprint row exists only for models whose difference-function name is in
            // FormSetting_Deli_ReprintSetting. Its title is a fixed literal rather than a language
            // string. For other models cbxReprint is never added to a row.
            if (GlobalConst.FormSetting_Deli_ReprintSetting.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))//重打功能
            {
                M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
                M_Obj_Ult_BritetoPara.VisibleIsY = true;
                M_Obj_Ult_BritetoPara.TheTitle = "重打功能:";
                M_Obj_Ult_BritetoPara.TheHeight = cbxReprint.Height;
                M_Obj_Ult_BritetoPara.LtCtl_Clear();
                M_Obj_Ult_BritetoPara.LtCtl_Add(lbReprint);
                M_Obj_Ult_BritetoPara.LtCtl_Add(cbxReprint);
                M_Reprint = true;
      
            }
            #region 打印速度
            // The print speed row is always visible. Action_ParaMinMaxSpeed fills its items on
            // Load, and the printer value is then selected by text.
            M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
            M_Obj_Ult_BritetoPara.VisibleIsY = true;
            M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210096_11;
            M_Obj_Ult_BritetoPara.TheHeight = cmbPrintSpeed.Height;
            M_Obj_Ult_BritetoPara.LtCtl_Clear();
            M_Obj_Ult_BritetoPara.LtCtl_Add(label8);
            M_Obj_Ult_BritetoPara.LtCtl_Add(cmbPrintSpeed);
            #endregion


            #region 送切纸位置（送纸长度设置）
            // Feed-after location uses a text box, a label and a range tip; Action_DoRead fills in
            // the tip range.
            M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
            M_Obj_Ult_BritetoPara.VisibleIsY = true;
            M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210185_11;
            M_Obj_Ult_BritetoPara.TheHeight = txtFeedAfterLocation.Height;
            M_Obj_Ult_BritetoPara.LtCtl_Clear();
            M_Obj_Ult_BritetoPara.LtCtl_Add(label7);
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtFeedAfterLocation);
            M_Obj_Ult_BritetoPara.LtCtl_Add(lblFeedAfterLocation_Tip);
            // Models in SetParamNotNeedFeedAfterLocation hide the row. The same list is checked
            // again in Action_DoRead, CheckValid and btnWrite_Click, so all four checks must stay
            // in step or a hidden value would still be read, checked or written.
            if (GlobalConst.SetParamNotNeedFeedAfterLocation.Contains("," + printer.ModelName + ","))
            {
                M_Obj_Ult_BritetoPara.VisibleIsY = false;
            }


            #endregion


            #region 出纸位置
            // The release paper combo is emptied and refilled from GetReleasePaperInfo. Both
            // branches below always add two rows, the combo row and a tip row whose title ends in
            // "2", so the row count is the same in both cases and only VisibleIsY differs.
            lblReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11;
            cmbReleasePaper.Items.Clear();

            Dictionary<string, string> dictReleasePaperMode;
            dictReleasePaperMode = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dictReleasePaperMode);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dictReleasePaperMode, cmbReleasePaper);
            // Release paper support comes from a permission flag rather than a model list. The
            // same flag gates the read in Action_DoRead and the write in btnWrite_Click.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)
            {
                theShowMsg = "";
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += GlobalLangVar.SLang_All_00210024_11 + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_Pos_00010004_11;
                }
                txtSupport_ReleasePaper.Text = theShowMsg;
                cmbReleasePaper.Enabled = true;


                M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
                M_Obj_Ult_BritetoPara.VisibleIsY = true;
                M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210024_11;
                M_Obj_Ult_BritetoPara.TheHeight = cmbReleasePaper.Height;
                M_Obj_Ult_BritetoPara.LtCtl_Clear();
                M_Obj_Ult_BritetoPara.LtCtl_Add(lblReleasePaper);
                M_Obj_Ult_BritetoPara.LtCtl_Add(cmbReleasePaper);
                M_Obj_Ult_BritetoPara.LtCtl_Add(txtSupport_ReleasePaper);
                M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
                M_Obj_Ult_BritetoPara.VisibleIsY = true;
                M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210024_11 + "2";
                M_Obj_Ult_BritetoPara.TheHeight = txtTip_ReleasePaper.Height;
                M_Obj_Ult_BritetoPara.LtCtl_Clear();
                M_Obj_Ult_BritetoPara.LtCtl_Add(txtTip_ReleasePaper);
            } //if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)
            else
            {
                // Without permission the combo is disabled. Both rows are still added but marked
                // hidden, so they take no space in the layout.
                theShowMsg = "";
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += GlobalLangVar.SLang_All_00210024_11 + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_ReleasePaper.Text = theShowMsg;
                cmbReleasePaper.Enabled = false;
                M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
                M_Obj_Ult_BritetoPara.VisibleIsY = false;
                M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210024_11;
                M_Obj_Ult_BritetoPara.TheHeight = cmbReleasePaper.Height;
                M_Obj_Ult_BritetoPara.LtCtl_Clear();
                M_Obj_Ult_BritetoPara.LtCtl_Add(lblReleasePaper);
                M_Obj_Ult_BritetoPara.LtCtl_Add(cmbReleasePaper);
                M_Obj_Ult_BritetoPara.LtCtl_Add(txtSupport_ReleasePaper);
                M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
                M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
                M_Obj_Ult_BritetoPara.VisibleIsY = false;
                M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210024_11 + "2";
                M_Obj_Ult_BritetoPara.TheHeight = txtTip_ReleasePaper.Height;
                M_Obj_Ult_BritetoPara.LtCtl_Clear();
                M_Obj_Ult_BritetoPara.LtCtl_Add(txtTip_ReleasePaper);

            } //else                 if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)
            // Cleared after the combo is filled. A tip written by SelectedIndexChanged while the
            // items were loading therefore does not stay on screen before the user picks anything.
            txtTip_ReleasePaper.Text = "";
            #endregion


            #region 打印机开机后自动送切纸启动位置
            // Feed after power-on follows the same pattern as the print mode row: it starts
            // disabled, the combo is filled from M_DictFeedAfterPowerOn, and a model-list check
            // enables it.
            txtLbl_FeedAfterPowerOn.Text = GlobalLangVar.SLang_All_00210138_11;
            txtSupport_FeedAfterPowerOn.Text = GlobalLangVar.GetLang_Pos_00010003_11();
            cmbFeedAfterPowerOn.Enabled = false;
            M_ToGet_FeedAfterPowerOn = false;
            M_ToSet_FeedAfterPowerOn = false;

            GlobalCmnDalnerixVar.CurrBriteto.GetFeedAfterPowerOnInfo(ref M_DictFeedAfterPowerOn);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictFeedAfterPowerOn, cmbFeedAfterPowerOn);


            M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
            M_Obj_Ult_BritetoPara.VisibleIsY = true;
            M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210138_11;
            M_Obj_Ult_BritetoPara.TheHeight = cmbFeedAfterPowerOn.Height;
            M_Obj_Ult_BritetoPara.LtCtl_Clear();
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtLbl_FeedAfterPowerOn);
            M_Obj_Ult_BritetoPara.LtCtl_Add(cmbFeedAfterPowerOn);
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtSupport_FeedAfterPowerOn);
            // Listed models are both read and written through GlobalDevBriteto. Unlisted models
            // get SelectedIndex -1 and both flags false.
            if (GlobalConst.FTN_FeedAfterPowerOn_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            {
                theShowMsg = "";
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += GlobalLangVar.SLang_All_00210138_11 + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_Pos_00010004_11;
                }
                txtSupport_FeedAfterPowerOn.Text = theShowMsg;
                cmbFeedAfterPowerOn.Enabled = true;
                M_ToGet_FeedAfterPowerOn = true;
                M_ToSet_FeedAfterPowerOn = true;
                M_Obj_Ult_BritetoPara.VisibleIsY = true;
            } //if (GlobalConst.FTN_FeedAfterPowerOn_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            else
            {
                theShowMsg = "";
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += GlobalLangVar.SLang_All_00210138_11 + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_FeedAfterPowerOn.Text = theShowMsg;
                cmbFeedAfterPowerOn.Enabled = false;
                cmbFeedAfterPowerOn.SelectedIndex = -1;
                M_ToGet_FeedAfterPowerOn = false;
                M_ToSet_FeedAfterPowerOn = false;
                M_Obj_Ult_BritetoPara.VisibleIsY = false;
            } //else                 if (GlobalConst.FTN_FeedAfterPowerOn_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            #endregion



            #region TPH记忆路数
            // The TPHClosedMode row follows the same pattern: it is filled from
            // M_DictTPHClosedMode and enabled only for models in
            // FTN_TPHClosedMode_GetAndSetStyle__01_RIsY_WIsY.
            txtLbl_TPHClosedMode.Text = GlobalLangVar.SLang_All_00210136_13;
            txtSupport_TPHClosedMode.Text = GlobalLangVar.GetLang_Pos_00010003_11();
            cmbTPHClosedMode.Enabled = false;
            M_ToGet_TPHClosedMode = false;
            M_ToSet_TPHClosedMode = false;

            GlobalCmnDalnerixVar.CurrBriteto.GetTPHClosedModeInfo(ref M_DictTPHClosedMode);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictTPHClosedMode, cmbTPHClosedMode);


            M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
            M_Obj_Ult_BritetoPara.VisibleIsY = true;
            M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210136_13;
            M_Obj_Ult_BritetoPara.TheHeight = cmbTPHClosedMode.Height;
            M_Obj_Ult_BritetoPara.LtCtl_Clear();
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtLbl_TPHClosedMode);
            M_Obj_Ult_BritetoPara.LtCtl_Add(cmbTPHClosedMode);
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtSupport_TPHClosedMode);
            if (GlobalConst.FTN_TPHClosedMode_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            {
                theShowMsg = "";
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += GlobalLangVar.SLang_All_00210136_13 + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_Pos_00010004_11;
                }
                txtSupport_TPHClosedMode.Text = theShowMsg;
                cmbTPHClosedMode.Enabled = true;
                M_ToGet_TPHClosedMode = true;
                M_ToSet_TPHClosedMode = true;
                M_Obj_Ult_BritetoPara.VisibleIsY = true;
            } //if (GlobalConst.FTN_TPHClosedMode_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            else
            {
                theShowMsg = "";
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += GlobalLangVar.SLang_All_00210136_13 + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_TPHClosedMode.Text = theShowMsg;
                cmbTPHClosedMode.Enabled = false;
                cmbTPHClosedMode.SelectedIndex = -1;
                M_ToGet_TPHClosedMode = false;
                M_ToSet_TPHClosedMode = false;
                M_Obj_Ult_BritetoPara.VisibleIsY = false;
            } //else                 if (GlobalConst.FTN_TPHClosedMode_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))

            #endregion


            #region Codepage
            // The codepage combo is emptied and refilled from M_DictCodepage, replacing the
            // designer items.
            txtLbl_Codepage.Text = GlobalLangVar.SLang_All_00210218_11;
            cmbCodepage.Items.Clear();


            GlobalCmnDalnerixVar.CurrBriteto.GetCodepageInfo(ref M_DictCodepage);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictCodepage, cmbCodepage);
            M_ToGet_Codepage = false;
            M_ToSet_Codepage = false;

            M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
            M_Obj_Ult_BritetoPara.VisibleIsY = true;
            M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210218_11;
            M_Obj_Ult_BritetoPara.TheHeight = cmbCodepage.Height;
            M_Obj_Ult_BritetoPara.LtCtl_Clear();
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtLbl_Codepage);
            M_Obj_Ult_BritetoPara.LtCtl_Add(cmbCodepage);
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtSupport_Codepage);
            // Support here is a single equality test on the permission type. Any value other than
            // the RIsY_WIsY constant counts as unsupported, which disables and clears the combo
            // and hides its row.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0142020002__Codepage_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY)
            {
                M_ToGet_Codepage = true;
                M_ToSet_Codepage = true;
                theShowMsg = "";
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += GlobalLangVar.SLang_All_00210218_11 + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_Pos_00010004_11;
                }
                txtSupport_Codepage.Text = theShowMsg;
                cmbCodepage.Enabled = true;
                M_Obj_Ult_BritetoPara.VisibleIsY = true;
            } //if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0142020002__Codepage_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY)
            else
            {
                M_ToGet_Codepage = false;
                M_ToSet_Codepage = false;
                theShowMsg = "";
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += GlobalLangVar.SLang_All_00210218_11 + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_Codepage.Text = theShowMsg;
                cmbCodepage.Enabled = false;
                cmbCodepage.SelectedIndex = -1;
                M_Obj_Ult_BritetoPara.VisibleIsY = false;
            } //else                 if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0142020002__Codepage_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY)

            #endregion


            #region 最小探纸间距
            // MinStudyPaperLength uses a free text box rather than a combo, so CheckValid checks
            // it against the 8 to 999 range.
            txtLbl_MinStudyPaperLength.Text = GlobalLangVar.SLang_All_00210139_11;

            M_ToGet_MinStudyPaperLength = false;
            M_ToSet_MinStudyPaperLength = false;

            // Unlike the other general rows, this one starts hidden. It is shown only when the
            // permission branch below sets VisibleIsY.
            M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
            M_Obj_Ult_BritetoPara.VisibleIsY = false;
            M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210139_11;
            M_Obj_Ult_BritetoPara.TheHeight = txtMinStudyPaperLength.Height;
            M_Obj_Ult_BritetoPara.LtCtl_Clear();
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtLbl_MinStudyPaperLength);
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtMinStudyPaperLength);
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtSupport_MinStudyPaperLength);
            // The hint is built before the branch, so both paths start with "8~999" followed by
            // the unit string SLang_All_00210105_11. Debug mode then adds a bracketed suffix.
            theShowMsg = "";
            theShowMsg += M_MinStudyPaperLength_MinValue.ToString() + "~" + M_MinStudyPaperLength_MaxValue.ToString();
            theShowMsg += GlobalLangVar.SLang_All_00210105_11;
            // SetEditEnabledToY and SetEditEnabledToN switch the box between editable and locked.
            // The unsupported path also empties the box, and Action_DoRead will not refill it.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0140000001__MinStudyPaperLength_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__01_IsY)
            {
                GlobalCmnVar.SetEditEnabledToY(txtMinStudyPaperLength);
                M_ToGet_MinStudyPaperLength = true;
                M_ToSet_MinStudyPaperLength = true;
                M_Obj_Ult_BritetoPara.VisibleIsY = true;
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += " (" + GlobalLangVar.SLang_All_00210139_11 + ")" + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += " (" + GlobalLangVar.SLang_Pos_00010004_11 + ")";
                }
            } //if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0140000001__MinStudyPaperLength_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__01_IsY)
            else
            {
                GlobalCmnVar.SetEditEnabledToN(txtMinStudyPaperLength);
                txtMinStudyPaperLength.Text = "";
                M_Obj_Ult_BritetoPara.VisibleIsY = false;
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += " (" + GlobalLangVar.SLang_All_00210139_11 + ")" + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += " (" + GlobalLangVar.SLang_Pos_00010003_11 + ")";
                }
            } //else                 if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0140000001__MinStudyPaperLength_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__01_IsY)
            // This single assignment sets the hint for both branches.
            txtSupport_MinStudyPaperLength.Text = theShowMsg;

            #endregion


            #region 机型选择（打印头点数）
            // Resolution (print head dots). The combo is emptied and refilled from
            // M_DictResolution.
            txtLbl_Resolution.Text = GlobalLangVar.SLang_All_00210262_13;
            cmbResolution.Items.Clear();


            GlobalCmnDalnerixVar.CurrBriteto.GetResolutionInfo(ref M_DictResolution);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictResolution, cmbResolution);
            M_ToGet_Resolution = false;
            M_ToSet_Resolution = false;

            M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
            M_Obj_Ult_BritetoPara.VisibleIsY = true;
            M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210262_13;
            M_Obj_Ult_BritetoPara.TheHeight = cmbResolution.Height;
            M_Obj_Ult_BritetoPara.LtCtl_Clear();
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtLbl_Resolution);
            M_Obj_Ult_BritetoPara.LtCtl_Add(cmbResolution);
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtSupport_Resolution);
            theShowMsg = GlobalLangVar.SLang_All_00210262_11;
            // Resolution is read-only. Listed models read the value via pg, but ToSet is false, so
            // the combo stays disabled in both branches and btnWrite_Click never writes it.
            if (GlobalConst.FTN_Resolution_GetAndSetStyle__03_RIsY_WIsN.Contains("," + printer.ModelName + ","))
            {
                M_ToGet_Resolution = true;
                M_ToSet_Resolution = false;
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += " (" + GlobalLangVar.SLang_All_00210262_13 + ")" + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_All_00010026_11;
                }
                txtSupport_Resolution.Text = theShowMsg;
                if (M_ToSet_Resolution)
                {
                    cmbResolution.Enabled = true;
                }
                else
                {
                    cmbResolution.Enabled = false;
                }
                M_Obj_Ult_BritetoPara.VisibleIsY = true;
            } //if (GlobalConst.FTN_Resolution_GetAndSetStyle__03_RIsY_WIsN.Contains("," + printer.ModelName + ","))
            else
            {
                M_ToGet_Resolution = false;
                M_ToSet_Resolution = false;
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += " (" + GlobalLangVar.SLang_All_00210262_13 + ")" + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_Resolution.Text = theShowMsg;
                cmbResolution.Enabled = false;
                cmbResolution.SelectedIndex = -1;
                M_Obj_Ult_BritetoPara.VisibleIsY = false;
            } //else                 if (GlobalConst.FTN_Resolution_GetAndSetStyle__03_RIsY_WIsN.Contains("," + printer.ModelName + ","))

            #endregion


            #region 切刀切纸位置偏差设置
            // The cutter hint replaces the {0} and {1} placeholders in SLang_All_00210105_13 with
            // -80 and 80. This happens before the row is built so that later branches can append
            // to it.
            lblCutterDisOffset.Text = GlobalLangVar.SLang_All_00210106_11 + GlobalLangVar.SLang_All_00010002_11;
            theShowMsg = GlobalLangVar.SLang_All_00210105_13;
            //替换
            theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "{0}", M_CutterDisOffset_Min.ToString());
            theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "{1}", M_CutterDisOffset_Max.ToString());

            // This row and the next two go to the factory manager, so they appear on the factory
            // tab and add to its bottom.
            M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlFactoryParaB.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
            M_Obj_Ult_BritetoPara.VisibleIsY = true;
            M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210106_11;
            M_Obj_Ult_BritetoPara.TheHeight = txtCutterDisOffset.Height;
            M_Obj_Ult_BritetoPara.LtCtl_Clear();
            M_Obj_Ult_BritetoPara.LtCtl_Add(lblCutterDisOffset);
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtCutterDisOffset);
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtSupport_CutterDisOffset);

            M_ToGet_CutterDisOffset = false;
            M_ToSet_CutterDisOffset = false;

            // With permission, a factory session gets an editable, visible box with both flags
            // set. A non-factory session gets a locked, hidden box with both flags false. Debug or
            // programmer mode then makes the row visible in either case, but does not change the
            // flags.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY)
            {
                if (GlobalDalnerixVar.IsFactory)
                {
                    M_ToGet_CutterDisOffset = true;
                    M_ToSet_CutterDisOffset = true;
                    GlobalCmnVar.SetEditEnabledToY(txtCutterDisOffset);
                    M_Obj_Ult_BritetoPara.VisibleIsY = true;
                }
                else
                {
                    M_ToGet_CutterDisOffset = false;
                    M_ToSet_CutterDisOffset = false;
                    GlobalCmnVar.SetEditEnabledToN(txtCutterDisOffset);
                    M_Obj_Ult_BritetoPara.VisibleIsY = false;
                }
                // The debug suffix names the parameter and adds SLang_All_00010024_11 in factory
                // sessions or SLang_All_00010026_33 otherwise. Note that it forces VisibleIsY true
                // even when the flags are false.
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += " (" + GlobalLangVar.SLang_All_00210106_11 + ")" + GlobalLangVar.SLang_All_00010002_11;
                    if (GlobalDalnerixVar.IsFactory)
                    {
                        theShowMsg += " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
                    }
                    else
                    {
                        theShowMsg += " (" + GlobalLangVar.SLang_All_00010026_33 + ")";
                    }
                    M_Obj_Ult_BritetoPara.VisibleIsY = true;
                } //if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
            } //if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY)
            else
            {
                // Without permission, the parameter and SLang_All_00010023_11 are appended in
                // every mode, not only in debug. The row is visible only in debug or programmer
                // mode, and the box is locked.
                M_ToGet_CutterDisOffset = false;
                M_ToSet_CutterDisOffset = false;
                theShowMsg += " (" + GlobalLangVar.SLang_All_00210106_11 + ")" + GlobalLangVar.SLang_All_00010002_11;
                theShowMsg += " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
                GlobalCmnVar.SetEditEnabledToN(txtCutterDisOffset);
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_Obj_Ult_BritetoPara.VisibleIsY = true;
                }
                else
                {
                    M_Obj_Ult_BritetoPara.VisibleIsY = false;
                }
            } //else                 if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY)
            txtSupport_CutterDisOffset.Text = theShowMsg;

            #endregion


            #region 最大打印速度
            // Max print speed has its label, combo and hint on the factory tab. The combo is
            // refilled from a local map, which btnWrite_Click rebuilds when saving.
            lblMaxPrintSpeed.Text = GlobalLangVar.SLang_All_00210096_12 + GlobalLangVar.SLang_All_00010002_11;
            cmbMaxPrintSpeed.Items.Clear();

            Dictionary<string, string> dictMaxPrintSpeed;
            dictMaxPrintSpeed = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetMaxPrintSpeedInfo(ref dictMaxPrintSpeed);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dictMaxPrintSpeed, cmbMaxPrintSpeed);

            M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlFactoryParaB.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
            M_Obj_Ult_BritetoPara.VisibleIsY = true;
            M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210096_12;
            M_Obj_Ult_BritetoPara.TheHeight = cmbMaxPrintSpeed.Height;
            M_Obj_Ult_BritetoPara.LtCtl_Clear();
            M_Obj_Ult_BritetoPara.LtCtl_Add(lblMaxPrintSpeed);
            M_Obj_Ult_BritetoPara.LtCtl_Add(cmbMaxPrintSpeed);
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtSupport_MaxPrintSpeed);
            M_ToGet_MaxPrintSpeed = false;
            M_ToSet_MaxPrintSpeed = false;

            // Same three-way split as the cutter offset. Permission plus a factory session enables
            // read and write. Permission without a factory session hides the row unless in debug
            // or programmer mode. No permission hides it and only adds text in debug.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0137000001__MaxPrintSpeed_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__01_IsY)
            {
                if (GlobalDalnerixVar.IsFactory)
                {
                    M_ToGet_MaxPrintSpeed = true;
                    M_ToSet_MaxPrintSpeed = true;
                    theShowMsg = "";
                    if (GlobalUtilityVar.GIsDebug
                        || GlobalUtilityVar.GSwitchProgrammer)
                    {
                        theShowMsg += GlobalLangVar.SLang_All_00210096_12 + GlobalLangVar.SLang_All_00010002_11;
                        theShowMsg += GlobalLangVar.SLang_All_00010024_11;
                    }
                    txtSupport_MaxPrintSpeed.Text = theShowMsg;
                    M_Obj_Ult_BritetoPara.VisibleIsY = true;
                }
                else
                {
                    M_ToGet_MaxPrintSpeed = false;
                    M_ToSet_MaxPrintSpeed = false;
                    theShowMsg = "";
                    if (GlobalUtilityVar.GIsDebug
                        || GlobalUtilityVar.GSwitchProgrammer)
                    {
                        theShowMsg += GlobalLangVar.SLang_All_00210096_12 + GlobalLangVar.SLang_All_00010002_11;
                        theShowMsg += GlobalLangVar.SLang_All_00010026_33;
                        M_Obj_Ult_BritetoPara.VisibleIsY = true;
                    }
                    else
                    {
                        theShowMsg += GlobalLangVar.SLang_All_00210096_12 + GlobalLangVar.SLang_All_00010002_11;
                        theShowMsg += GlobalLangVar.SLang_All_00010026_33;
                        M_Obj_Ult_BritetoPara.VisibleIsY = false;
                    }
                    txtSupport_MaxPrintSpeed.Text = theShowMsg;
                } //if (GlobalDalnerixVar.IsFactory)
            } //if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0137000001__MaxPrintSpeed_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__01_IsY)
            else
            {
                M_ToGet_MaxPrintSpeed = false;
                M_ToSet_MaxPrintSpeed = false;
                M_Obj_Ult_BritetoPara.VisibleIsY = false;
                theShowMsg = "";
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += GlobalLangVar.SLang_All_00010023_11;
                }
                txtSupport_MaxPrintSpeed.Text = theShowMsg;
            } //else                 if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0137000001__MaxPrintSpeed_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__01_IsY)
            // Since both flags are always set together above, the combo ends up enabled only in a
            // permitted factory session. In every other case it is disabled with no selection, so
            // btnWrite_Click has nothing to send for it.
            if (M_ToGet_MaxPrintSpeed || M_ToSet_MaxPrintSpeed)
            {
                if (M_ToSet_MaxPrintSpeed)
                {
                    cmbMaxPrintSpeed.Enabled = true;
                }
                else
                {
                    cmbMaxPrintSpeed.Enabled = false;
                    cmbMaxPrintSpeed.SelectedIndex = -1;
                }
            }//if (M_ToGet_MaxPrintSpeed || M_ToSet_MaxPrintSpeed)
            else
            {
                cmbMaxPrintSpeed.Enabled = false;
                cmbMaxPrintSpeed.SelectedIndex = -1;
            } //else                 if (M_ToGet_MaxPrintSpeed || M_ToSet_MaxPrintSpeed)

            #endregion


            #region 过纸检测触发次数
            // PrintResult has its label, combo and hint on the factory tab. Its caption map is the
            // M_DictPrintResult field, which both Action_DoRead and btnWrite_Click use.
            txtLbl_PrintResult.Text = GlobalLangVar.SLang_All_00210348_11 + GlobalLangVar.SLang_All_00010002_11;
            cmbPrintResult.Items.Clear();


            GlobalCmnDalnerixVar.CurrBriteto.GetPrintResultInfo(ref M_DictPrintResult);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintResult, cmbPrintResult);


            M_Obj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlFactoryParaB.LtBritetoPara_Add(M_Obj_Ult_BritetoPara);
            M_Obj_Ult_BritetoPara.VisibleIsY = true;
            M_Obj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210348_11;
            M_Obj_Ult_BritetoPara.TheHeight = cmbPrintResult.Height;
            M_Obj_Ult_BritetoPara.LtCtl_Clear();
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtLbl_PrintResult);
            M_Obj_Ult_BritetoPara.LtCtl_Add(cmbPrintResult);
            M_Obj_Ult_BritetoPara.LtCtl_Add(txtSupport_PrintResult);
            M_ToGet_PrintResult = false;
            M_ToSet_PrintResult = false;
            // Support needs both a listed model and a factory session. The visibility and enabling
            // rules match the max print speed block above.
            if (GlobalConst.FTN_PrintResult_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            {
                if (GlobalDalnerixVar.IsFactory)
                {
                    M_ToGet_PrintResult = true;
                    M_ToSet_PrintResult = true;
                    theShowMsg = "";
                    if (GlobalUtilityVar.GIsDebug
                        || GlobalUtilityVar.GSwitchProgrammer)
                    {
                        theShowMsg += GlobalLangVar.SLang_All_00210348_11 + GlobalLangVar.SLang_All_00010002_11;
                        theShowMsg += GlobalLangVar.SLang_All_00010024_11;
                    }
                    txtSupport_PrintResult.Text = theShowMsg;
                    M_Obj_Ult_BritetoPara.VisibleIsY = true;
                }
                else
                {
                    M_ToGet_PrintResult = false;
                    M_ToSet_PrintResult = false;
                    theShowMsg = "";
                    if (GlobalUtilityVar.GIsDebug
                        || GlobalUtilityVar.GSwitchProgrammer)
                    {
                        theShowMsg += GlobalLangVar.SLang_All_00210348_11 + GlobalLangVar.SLang_All_00010002_11;
                        theShowMsg += GlobalLangVar.SLang_All_00010026_33;
                        M_Obj_Ult_BritetoPara.VisibleIsY = true;
                    }
                    else
                    {
                        theShowMsg += GlobalLangVar.SLang_All_00210348_11 + GlobalLangVar.SLang_All_00010002_11;
                        theShowMsg += GlobalLangVar.SLang_All_00010026_33;
                        M_Obj_Ult_BritetoPara.VisibleIsY = false;
                    }
                    txtSupport_PrintResult.Text = theShowMsg;
                } //if (GlobalDalnerixVar.IsFactory)
            } //if (GlobalConst.FTN_PrintResult_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            else
            {
                M_ToGet_PrintResult = false;
                M_ToSet_PrintResult = false;

                M_Obj_Ult_BritetoPara.VisibleIsY = false;
                theShowMsg = "";
                if (GlobalUtilityVar.GIsDebug
                    || GlobalUtilityVar.GSwitchProgrammer)
                {
                    theShowMsg += GlobalLangVar.SLang_All_00210348_11 + GlobalLangVar.SLang_All_00010002_11;
                    theShowMsg += GlobalLangVar.SLang_All_00010023_11;
                }
                txtSupport_PrintResult.Text = theShowMsg;
            } //else                 if (GlobalConst.FTN_PrintResult_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            // As with max speed, the combo is enabled only when the model and session allow
            // writing. Otherwise its selection is cleared.
            if (M_ToGet_PrintResult || M_ToSet_PrintResult)
            {
                if (M_ToSet_PrintResult)
                {
                    cmbPrintResult.Enabled = true;
                }
                else
                {
                    cmbPrintResult.Enabled = false;
                    cmbPrintResult.SelectedIndex = -1;
                }
            }//if (M_ToGet_PrintResult || M_ToSet_PrintResult)
            else
            {
                cmbPrintResult.Enabled = false;
                cmbPrintResult.SelectedIndex = -1;
            } //else                 if (M_ToGet_PrintResult || M_ToSet_PrintResult)

            #endregion



            // These three labels take their text here and end with the separator string. Their
            // rows were already built above.
            label9.Text = GlobalLangVar.SLang_All_00210095_11 + GlobalLangVar.SLang_All_00010002_11;
            label8.Text = GlobalLangVar.SLang_All_00210096_11 + GlobalLangVar.SLang_All_00010002_11;
            label7.Text = GlobalLangVar.SLang_All_00210185_11 + GlobalLangVar.SLang_All_00010002_11;

            btnWrite.Text = GlobalLangVar.SLang_All_00210102_16;
            btnClose.Text = GlobalLangVar.SLang_All_00010031_11;
            // Both managers start laying out at cmbJudgePaperMode.Top, so the paper-mode combo's
            // designer position sets the first row on each tab. Each call returns, through the ref
            // argument, the bottom it reached.
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_DoCtlVisible(cmbJudgePaperMode.Top, ref M_TabPageA_ControlBottomMaxValue);
            M_ObjUltBritetoParaManage_pnlFactoryParaB.LtBritetoPara_DoCtlVisible(cmbJudgePaperMode.Top, ref M_TabPageB_ControlBottomMaxValue);
            // Outside debug mode, the larger of the two bottoms sizes both panels. Example:
            // bottoms 320 and 150 give i = 320, both panels 320 high and tabcA 378 high. pnlTool
            // then sits 6 below the tab control, and the client area ends 6 below pnlTool. In
            // debug mode the designer sizes remain.
            if (!GlobalUtilityVar.GIsDebug)
            {
                if (M_TabPageA_ControlBottomMaxValue > M_TabPageB_ControlBottomMaxValue)
                {
                    i = M_TabPageA_ControlBottomMaxValue;
                }
                else
                {
                    i = M_TabPageB_ControlBottomMaxValue;
                }

                pnlA.Height = i;
                pnlFactoryParaB.Height = i;

                tabcA.Height = i + 58;

                pnlTool.Top = tabcA.Top + tabcA.Height + 6;
                this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, pnlTool.Top + pnlTool.Height + 6);
            }
        }

        #endregion



        #region "-- 入口 ------------------------------------------------------------------"

        // 通用Class
        private BasePrinter printer;
        /// <summary>
        /// Reads and writes keyed byte and short values with byteLevel. It is built from the same
        /// printer as pg.
        /// </summary>
        private Command_Key pGDS;
        /// <summary>
        /// Handles string values and actions: firmware version, dpi, min and max speed, the unlock
        /// command and the save command.
        /// </summary>
        private PrinterGDS pg;

        /// <summary>
        /// The order inside matters. InitializeComponent creates the controls, printer and both
        /// helpers are set before InitLanguage uses printer.ModelName, and SetShow_FormWidthOrOther
        /// reads the designer size of tabcA before InitLanguage changes its height.
        /// </summary>
        public FormSetting_N31(BasePrinter print)
        {
            // windows 窗体设计器支持所必需的
            InitializeComponent();

            printer = print;
            pGDS = new Command_Key(printer);
            pg = new PrinterGDS(printer);
            // byteLevel comes from GlobalConst.IsFactory. Row visibility in InitLanguage uses
            // GlobalDalnerixVar.IsFactory, which is a different value.
            byteLevel = (byte)(GlobalConst.IsFactory ? 0 : 1);
            this.SetShow_FormWidthOrOther();
            this.Init1();
            this.InitLanguage();
        }
        /// <summary>
        /// Fits the form width around tabcA with equal left and right margins. Example: Left 12 and
        /// Width 600 give a width of 624. Debug mode and the programmer switch both keep the
        /// designer width.
        /// </summary>
        private void SetShow_FormWidthOrOther()
        {
            int theKeyW = 0;
            if (!GlobalUtilityVar.GIsDebug)
            {
                if (GlobalUtilityVar.GSwitchProgrammer)
                {
                    return;
                }
                theKeyW = this.tabcA.Left * 2 + this.tabcA.Width;
                this.Width = theKeyW;
            }
        }

        #endregion



        #region "-- 設定情報の取得 --------------------------------------------------------"
        /// <summary>
        /// Fills the choices before reading. Action_DoRead selects speed and density by setting
        /// combo Text, which only finds a match once the items exist.
        /// </summary>
        private void FormSetting_N31_Load(object sender, System.EventArgs e)
        {
            Action_ParaMinMaxSpeed(); //根据参数min-max-speed 设置打印速度comboBox的可选项
            InitParamRange();
            Action_DoRead();
        }

        /// <summary>
        /// 根据参数min-max-speed 设置打印速度comboBox的可选项
        /// </summary>
        private void Action_ParaMinMaxSpeed()//Title
        {
            // ---------------------------------------- Var ----------------------------------------
            string buffer = "";
            // Builds the print speed items from model lists first, then from the printer's own min
            // and max values when no list supplied both ends. The port is opened only if needed
            // and closed again afterwards.
            bool getValIsFail = false;
            int minSpeed = 4;
            int maxSpeed = 7;
            bool IsDoing = false;
            // Records whether the port was already open so that finally closes it only when this
            // method opened it. A caller's open port stays open.
            bool E_PortIsOpen = printer.IsPortOpen;
            if (!E_PortIsOpen)
            {
                printer.OpenPort();
            }
            // ---------------------------------------- Var ----------------------------------------

            try
            {

                // 取得参数值
                if (!IsDoing)
                {
                    // SL43 models get the items 2 through 6 (five entries). IsDoing stays false,
                    // so the printer read below may still replace them.
                    if (GlobalConst.FormSetting_SL43_Setting.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.TheModelName + ","))
                    {
                        minSpeed = 2;
                        maxSpeed = 6;
                        cmbPrintSpeed.Items.Clear();
                        for (int i = minSpeed; i <= maxSpeed; i++)
                        {
                            cmbPrintSpeed.Items.Add(i.ToString());
                        }
                    }
                    else
                    {
                        IsDoing = false;
                    }


                    // For models in the use-value list, the minimum comes from lists giving 2, 3
                    // or 4 and the maximum from lists giving 4, 5, 6 or 8. The 3 and 4 minimum
                    // lists are searched with TheModelName, the others with the
                    // difference-function name. If either end finds no list, IsDoing is reset and
                    // the printer decides. Example: minimum 3 and maximum 8 give six items, 3 to
                    // 8.
                    if (GlobalConst.FTN_PrintSpeed_ValueMin__02_UseValue_IsY.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                    {
                        IsDoing = true;

                        if (GlobalConst.FTN_PrintSpeed_ValueMin__UseValue__Value0002.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                        {
                            minSpeed = 2;
                        }
                        else if (GlobalConst.FTN_PrintSpeed_ValueMin__UseValue__Value0003.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.TheModelName + ","))
                        {
                            minSpeed = 3;
                        }
                        else if (GlobalConst.FTN_PrintSpeed_ValueMin__UseValue__Value0004.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.TheModelName + ","))
                        {
                            minSpeed = 4;
                        }
                        else
                        {
                            IsDoing = false;
                        }


                        if (GlobalConst.FTN_PrintSpeed_ValueMax__UseValue__Value0004.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                        {
                            maxSpeed = 4;
                        }
                        else if (GlobalConst.FTN_PrintSpeed_ValueMax__UseValue__Value0005.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                        {
                            maxSpeed = 5;
                        }
                        else if (GlobalConst.FTN_PrintSpeed_ValueMax__UseValue__Value0006.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                        {
                            maxSpeed = 6;
                        }
                        else if (GlobalConst.FTN_PrintSpeed_ValueMax__UseValue__Value0008.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                        {
                            maxSpeed = 8;
                        }
                        else
                        {
                            IsDoing = false;
                        }


                        if (IsDoing)
                        {
                            cmbPrintSpeed.Items.Clear();
                            for (int i = minSpeed; i <= maxSpeed; i++)
                            {
                                cmbPrintSpeed.Items.Add(i.ToString());
                            }
                        }
                    }
                }

                // When no list supplied both ends and the permission selects this command type,
                // min and max are read from the printer as strings. A non-number or min >= max
                // (for example 5 and 5) leaves the items as they were, while 1 and 9 give nine
                // items. Any exception is caught without a message, and the items set so far
                // remain.
                if (!IsDoing)
                {
                    //读取参数
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000053__PrintSpeed_MaxMinCmdType == GlobalConstVar.CV_PmsRes_0123000053__PrintSpeed_MaxMinCmdType__01_SKey_IsY)
                    {
                        //--------- 获取打印最低速度 ---------
                        buffer = this.pg.GetVal(PrinterGDS.PARA_min_speed);
                        if (!(int.TryParse(buffer, out minSpeed)))
                        {
                            getValIsFail = true;
                        }
                        //--------- 获取打印最大速度 ---------
                        if (!getValIsFail)
                        {
                            buffer = this.pg.GetVal(PrinterGDS.PARA_max_speed);
                            if (!(int.TryParse(buffer, out maxSpeed)))
                            {
                                getValIsFail = true;
                            }
                        }
                        if (!getValIsFail & (minSpeed >= maxSpeed))
                        {
                            getValIsFail = true;
                        }
                        //读取成功，判断合理性
                        if (!getValIsFail)
                        {
                            this.cmbPrintSpeed.Items.Clear();
                            for (int i = minSpeed; i <= maxSpeed; i++)
                            {
                                cmbPrintSpeed.Items.Add(i.ToString());
                            }
                        }
                    }
                }
            }
            catch
            {

            }
            finally
            {
                // Closes the port only if it was closed on entry and is open now. This is the same
                // rule Action_DoRead and btnWrite_Click follow.
                if (!E_PortIsOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// 初始化 cmbPrintDensity
        /// </summary>
        private void InitParamRange()//Title
        {
            // ---------------------------------------- Var ----------------------------------------
            int minValue = 0;
            // Density defaults to 0 through 15 (sixteen entries). The lists can raise the minimum
            // to 1 and lower the maximum to 3 or 4, for example to 1, 2, 3, 4. Items are added as
            // ints. Action_DoRead sets Text from a byte's string, and btnWrite_Click byte-parses
            // Text, so both rely on the int's text matching.
            int maxValue = 15;
            // ---------------------------------------- Var ----------------------------------------

            if (GlobalConst.PrintDensity_MinValue_0.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
            {
                minValue = 0;
            }
            else if (GlobalConst.PrintDensity_MinValue_1.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
            {
                minValue = 1;
            }

            if (GlobalConst.PrintDensity_MaxValue_3.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
            {
                maxValue = 3;
            }
            else if (GlobalConst.PrintDensity_MaxValue_4.Contains("," + GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
            {
                maxValue = 4;
            }

            cmbPrintDensity.Items.Clear();
            for (int i = minValue; i <= maxValue; i++)
            {
                cmbPrintDensity.Items.Add(i);
            }
        }




        /// <summary>
        /// Fills the paper-mode items and the feed-location limits, then reads each value whose
        /// flag or model test allows it and shows it in its control. A single outer try covers all
        /// reads, so the first exception shows one message and skips every read after it. Only the
        /// release paper read has its own catch.
        /// </summary>
        private void Action_DoRead()
        {
            // ---------------------------------------- Var ----------------------------------------
            string buffer = "";
            bool E_PortIsOpen = printer.IsPortOpen;
            string ErrStr = "";
            bool readSuccess = false;
            int caption2Value_Result = 0;
            string retStr;
            string theA;
            string theB;
            string theA_PARA_release_paper = "";
            string theB_PARA_release_paper = "";
            string M_CMD_KEY_PARA_release_paper_VALUE_FEED_TO_CUTTER = null;
            string theA_PARA_MaxPrintSpeed = "";
            string theB_PARA_MaxPrintSpeed = "";
            string theA_PARA_PrintResult = "";
            string theB_PARA_PrintResult = "";
            string theA_FeedAfterPowerOn = "";
            string theB_FeedAfterPowerOn = "";
            string theA_TPHClosedMode = "";
            string theB_TPHClosedMode = "";
            string theA_PrintModeOrRibbonSw = "";
            string theB_PrintModeOrRibbonSw = "";
            string theA_Codepage = "";
            string theB_Codepage = "";
            string theA_MinStudyPaperLength = "";
            string theB_MinStudyPaperLength = "";
            string theA_Resolution = "";
            string theB_Resolution = "";
            // ---------------------------------------- Var ----------------------------------------


            try
            {
                #region 初始化组件状态
                // The paper-mode items are appended without clearing. This method runs from Load,
                // so each form gets them once.
                label15.Text = GlobalLangVar.SLang_All_00210093_11 + GlobalLangVar.SLang_All_00010002_11;
                // Models matched in FTN_PaperType_Value_03_IsY are offered only values 0 and 2.
                // Other models get 0, 1 and 2. The Value of each item is what the printer stores.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_PaperType_Value_03_IsY))
                {
                    ComboBoxItem_PaperType paperTypeItem = new ComboBoxItem_PaperType();
                    paperTypeItem.Value = 0;
                    paperTypeItem.Text = GlobalLangVar.SLang_All_00210094_11;
                    cmbJudgePaperMode.Items.Add(paperTypeItem);

                    paperTypeItem = new ComboBoxItem_PaperType();
                    paperTypeItem.Value = 2;
                    paperTypeItem.Text = GlobalLangVar.SLang_All_00210094_12;
                    cmbJudgePaperMode.Items.Add(paperTypeItem);
                }
                else
                {
                    ComboBoxItem_PaperType paperTypeItem = new ComboBoxItem_PaperType();
                    paperTypeItem.Value = 0;
                    paperTypeItem.Text = GlobalLangVar.SLang_All_00210094_11;
                    cmbJudgePaperMode.Items.Add(paperTypeItem);

                    paperTypeItem = new ComboBoxItem_PaperType();
                    paperTypeItem.Value = 1;
                    paperTypeItem.Text = GlobalLangVar.SLang_All_00210094_13;
                    cmbJudgePaperMode.Items.Add(paperTypeItem);

                    paperTypeItem = new ComboBoxItem_PaperType();
                    paperTypeItem.Value = 2;
                    paperTypeItem.Text = GlobalLangVar.SLang_All_00210094_12;
                    cmbJudgePaperMode.Items.Add(paperTypeItem);
                }

                // Type1 models accept -10 to 10, with MaxLength 3 to allow "-10". Other models
                // accept 0 to 10, with MaxLength 2. CheckValid applies the same ranges using the
                // same list.
                if (GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ","))
                {
                    lblFeedAfterLocation_Tip.Text = "(-10~10)mm";
                    txtFeedAfterLocation.MaxLength = 3;
                }
                else
                {
                    lblFeedAfterLocation_Tip.Text = "(0~10)mm";
                    txtFeedAfterLocation.MaxLength = 2;
                }
                //取得参数值


                #endregion


                #region 数据读取
                if (!E_PortIsOpen)
                {
                    printer.OpenPort();
                }
                // These two scratch values are reused by every pGDS read below. Each value must be
                // copied into its control before the next GetVal overwrites it.
                byte byteVal_A = 0;
                Int16 shortVal_A = 0;

                if (M_ToGet_FirmwareVer)
                {
                    txtFirmwareVer.Text = pg.GetVal(PrinterGDS.PARA_printer_version);
                }
                // Selects the item whose Value equals the stored byte. If none matches, for
                // example a stored 1 on a model offered only 0 and 2, the loop leaves the
                // selection unchanged.
                pGDS.GetVal(byteLevel, Command_Key.PARA_paper_mode, ref byteVal_A);
                foreach (ComboBoxItem_PaperType val in cmbJudgePaperMode.Items)
                {
                    if (val.Value == byteVal_A)
                    {
                        cmbJudgePaperMode.SelectedItem = val;
                        break;
                    }
                }
                cmbJudgePaperMode.Text = byteVal_A.ToString();
                pGDS.GetVal(byteLevel, Command_Key.PARA_print_density, ref byteVal_A);
                cmbPrintDensity.Text = byteVal_A.ToString();

                //重打
               if(M_Reprint)
                {
                    // The stored byte is used directly as an index into cbxReprint's two designer
                    // items. 0 or 1 selects an item. A larger value throws, and the outer catch
                    // then skips all later reads.
                    pGDS.GetVal(byteLevel, Command_Key.PARA_RePrintSwitch, ref byteVal_A);
                    cbxReprint.SelectedIndex = byteVal_A;
             
                }

                pGDS.GetVal(byteLevel, Command_Key.PARA_print_speed, ref byteVal_A);
                cmbPrintSpeed.Text = byteVal_A.ToString();
                if (!GlobalConst.SetParamNotNeedFeedAfterLocation.Contains("," + printer.ModelName + ","))
                {
                    // Integer division by 8 turns the stored value back into the entry. 40 shows
                    // 5, -24 shows -3, and 43 also shows 5 because the remainder is dropped.
                    pGDS.GetVal(byteLevel, M_PARA_position_to_cut, ref shortVal_A);
                    txtFeedAfterLocation.Text = (shortVal_A / 8).ToString();
                }

                if (M_ToGet_CutterDisOffset)
                {
                    pGDS.GetVal(byteLevel, Command_Key.PARA_cutter_dis_offset, ref shortVal_A);
                    txtCutterDisOffset.Text = shortVal_A.ToString();
                }

                // This block has its own catch, so a failing release paper read shows its message
                // and the reads below still run.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)
                {
                    try
                    {
                        pGDS.GetVal(byteLevel, Command_Key.PARA_release_paper, ref byteVal_A);
                        Dictionary<string, string> dictReleasePaperMode;
                        dictReleasePaperMode = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dictReleasePaperMode);
                        // The byte becomes a string key. DictValue2Caption looks up its caption
                        // and sets caption2Value_Result. Only a result of 1 moves the combo, so an
                        // unknown stored value leaves the combo as it was.
                        theA = byteVal_A.ToString();
                        theB = GlobalCmnDalnerixVar.DictValue2Caption(theA, dictReleasePaperMode, ref caption2Value_Result);
                        if (caption2Value_Result == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbReleasePaper, theB);
                        }
                    }//try
                    catch (Exception ex)
                    {
                        retStr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210024_11) + GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine + ex.Message;
                        GlobalCmnVar.ShowDefMsg(retStr);
                    }//catch
                }//if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)


                // Max speed uses a freshly built local map, which must match the one InitLanguage
                // filled the combo with for the caption to be found.
                if (M_ToGet_MaxPrintSpeed)
                {
                    pGDS.GetVal(byteLevel, Command_Key.PARA_MaxPrintSpeed, ref byteVal_A);
                    Dictionary<string, string> dictMaxPrintSpeed;
                    dictMaxPrintSpeed = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetMaxPrintSpeedInfo(ref dictMaxPrintSpeed);
                    theA = byteVal_A.ToString();
                    theB = GlobalCmnDalnerixVar.DictValue2Caption(theA, dictMaxPrintSpeed, ref caption2Value_Result);
                    if (caption2Value_Result == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbMaxPrintSpeed, theB);
                    }
                }
                if (M_ToGet_PrintResult)
                {
                    pGDS.GetVal(byteLevel, Command_Key.PARA_PrintResult, ref byteVal_A);
                    theA = byteVal_A.ToString();
                    theB = GlobalCmnDalnerixVar.DictValue2Caption(theA, M_DictPrintResult, ref caption2Value_Result);
                    if (caption2Value_Result == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPrintResult, theB);
                    }
                }
                
                if (M_ToGet_FeedAfterPowerOn)
                {
                    // The GlobalDevBriteto readers report failure through readSuccess. On failure the
                    // combo keeps whatever InitLanguage left, with the index set to -1 for
                    // unsupported models.
                    readSuccess = GlobalDevBriteto.GetFeedAfterPowerOn(GlobalConstVar.CV_NumKey_Int08, ref theA_FeedAfterPowerOn, printer, pg, pGDS, ref ErrStr);
                    if (readSuccess)
                    {
                        theA = theA_FeedAfterPowerOn;
                        theB = GlobalCmnDalnerixVar.DictValue2Caption(theA, M_DictFeedAfterPowerOn, ref caption2Value_Result);
                        if (caption2Value_Result == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbFeedAfterPowerOn, theB);
                        }
                    }//if (readSuccess)
                }
                // Same pattern as FeedAfterPowerOn above: a failed read or an unknown value leaves
                // cmbTPHClosedMode unchanged. The print mode read that follows works the same way.
                if (M_ToGet_TPHClosedMode)
                {
                    readSuccess = GlobalDevBriteto.GetTPHClosedMode(GlobalConstVar.CV_NumKey_Int08, ref theA_TPHClosedMode, printer, pg, pGDS, ref ErrStr);
                    if (readSuccess)
                    {
                        theA = theA_TPHClosedMode;
                        theB = GlobalCmnDalnerixVar.DictValue2Caption(theA, M_DictTPHClosedMode, ref caption2Value_Result);
                        if (caption2Value_Result == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbTPHClosedMode, theB);
                        }
                    }//if (readSuccess)
                }
                if (M_ToGet_PrintModeOrRibbonSw)
                {
                    readSuccess = GlobalDevBriteto.GetPrintModeOrRibbonSw(GlobalConstVar.CV_NumKey_Int08, ref theA_PrintModeOrRibbonSw, printer, pg, pGDS, ref ErrStr);
                    if (readSuccess)
                    {
                        theA = theA_PrintModeOrRibbonSw;
                        theB = GlobalCmnDalnerixVar.DictValue2Caption(theA, M_DictPrintModeOrRibbonSw, ref caption2Value_Result);
                        if (caption2Value_Result == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPrintModeOrRibbonSw, theB);
                        }
                    }//if (readSuccess)
                }

                // The codepage is read as a short key under PARA_character_code_page_2 and shown
                // through M_DictCodepage. btnWrite_Click writes it back with Int16.Parse under the
                // same key.
                if (M_ToGet_Codepage)
                {
                    pGDS.GetVal(byteLevel, Command_Key.PARA_character_code_page_2, ref shortVal_A);
                    theA = shortVal_A.ToString();
                    theB = GlobalCmnDalnerixVar.DictValue2Caption(theA, M_DictCodepage, ref caption2Value_Result);
                    if (caption2Value_Result == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbCodepage, theB);
                    }
                }
                if (M_ToGet_MinStudyPaperLength)
                {
                    pGDS.GetVal(byteLevel, Command_Key.PARA_min_study_paper_length, ref shortVal_A);
                    theA = shortVal_A.ToString();
                    txtMinStudyPaperLength.Text = theA;
                }
                // The dpi string from pg goes straight into the caption lookup without any numeric
                // parsing.
                if (M_ToGet_Resolution)
                {
                    theA_Resolution = pg.GetVal(PrinterGDS.PARA_dpi);
                    theB = GlobalCmnDalnerixVar.DictValue2Caption(theA_Resolution, M_DictResolution, ref caption2Value_Result);
                    if (caption2Value_Result == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbResolution, theB);
                    }
                }
                #endregion
            }//try
            catch (Exception ex)
            {
                // One message box with the exception text. The port is still closed in finally if
                // this method opened it.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!E_PortIsOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }
        #endregion



        #region "-- 設定情報の変更 --------------------------------------------------------"
        /// <summary>
        /// 参数校验 CheckValid
        /// </summary>
        /// <returns></returns>
        private bool CheckValid()
        {
            // ---------------------------------------- Var ----------------------------------------
            string theShowMsg = "";
            // Returns false at the first invalid entry, after showing its message. It checks the
            // feed location unless the model is exempt, then MinStudyPaperLength and the cutter
            // offset only when their ToSet flag is true. Combo values are not checked here, so a
            // combo left without a selection can still make btnWrite_Click throw.
            bool readSuccess = false;
            int theVal = 0;
            // ---------------------------------------- Var ----------------------------------------

            //送纸长度（机器位于切刀上方的距离）
            if (!GlobalConst.SetParamNotNeedFeedAfterLocation.Contains("," + printer.ModelName + ","))
            {
                // The text is trimmed before parsing. Examples: "-12" on a Type1 model fails
                // against -10 to 10, "-1" on another model fails against 0 to 10, and "" fails the
                // parse and shows the same range message.
                string theA = txtFeedAfterLocation.Text.Trim();
                int theB;
                if (int.TryParse(theA, out theB))
                {
                    if (GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ","))
                    {
                        if (theB > 10
                            || theB < -10)
                        {
                            theShowMsg = string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.FeedAfterLocationRange, -10, 10);
                            MessageBox.Show(theShowMsg);
                            return false;
                        }
                    } //if (GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ","))
                    else
                    {
                        if (theB > 10
                            || theB < 0)
                        {
                            theShowMsg = string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.FeedAfterLocationRange, 0, 10);
                            MessageBox.Show(theShowMsg);
                            return false;
                        }
                    } //else                     if (GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ","))

                }
                else
                {
                    if (GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ","))
                    {
                        theShowMsg = string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.FeedAfterLocationRange, -10, 10);
                    }
                    else
                    {
                        theShowMsg = string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.FeedAfterLocationRange, 0, 10);
                    }
                    MessageBox.Show(theShowMsg);
                    return false;
                }
            }


            //最小探纸间距			
            if (M_ToSet_MinStudyPaperLength)
            {
                // A non-number and an out-of-range number produce the same message, with
                // SLang_All_00010021_11 filled with the name and the 8 and 999 bounds.
                readSuccess = int.TryParse(txtMinStudyPaperLength.Text, out theVal);
                if (!readSuccess)
                {
                    theShowMsg = GlobalLangVar.SLang_All_00010021_11;
                    theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "{0}", GlobalLangVar.SLang_All_00210139_11);
                    theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "{1}", M_MinStudyPaperLength_MinValue.ToString());
                    theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "{2}", M_MinStudyPaperLength_MaxValue.ToString());
                    GlobalCmnVar.ShowDefMsg(theShowMsg);
                    return false;
                }

                if (theVal < M_MinStudyPaperLength_MinValue
                    || theVal > M_MinStudyPaperLength_MaxValue)
                {
                    theShowMsg = GlobalLangVar.SLang_All_00010021_11;
                    theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "{0}", GlobalLangVar.SLang_All_00210139_11);
                    theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "{1}", M_MinStudyPaperLength_MinValue.ToString());
                    theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "{2}", M_MinStudyPaperLength_MaxValue.ToString());
                    GlobalCmnVar.ShowDefMsg(theShowMsg);
                    return false;
                }
            }


            //切刀切纸位置
            if (M_ToSet_CutterDisOffset)
            {
                // A non-number such as "" and an out-of-range number such as 81 both produce the
                // same message with -80 and 80. Only a value between -80 and 80 inclusive passes.
                string theA = txtCutterDisOffset.Text.Trim();
                int theB;
                if (int.TryParse(theA, out theB))
                {
                    if (theB > M_CutterDisOffset_Max
                        || theB < M_CutterDisOffset_Min)
                    {
                        theShowMsg = GlobalLangVar.SLang_All_00010021_11;
                        theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "{0}", GlobalLangVar.SLang_All_00210106_11);
                        theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "{1}", M_CutterDisOffset_Min.ToString());
                        theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "{2}", M_CutterDisOffset_Max.ToString());
                        MessageBox.Show(theShowMsg);
                        return false;
                    }
                }
                else
                {
                    theShowMsg = GlobalLangVar.SLang_All_00010021_11;
                    theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "{0}", GlobalLangVar.SLang_All_00210106_11);
                    theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "{1}", M_CutterDisOffset_Min.ToString());
                    theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "{2}", M_CutterDisOffset_Max.ToString());
                    MessageBox.Show(theShowMsg);
                    return false;
                }
            }

            // Reached only when every active check passed. Only then does btnWrite_Click open the
            // port.
            return true;
        }

        /// <summary>
        /// Validates, then opens the port if needed. It unlocks at factory level and clears the
        /// read buffer, then writes each value in a fixed order and sends the save command. After a
        /// short pause it may send a model-specific raw command, and finally shows the done
        /// message. Any exception jumps to the catch: values already written stay written, but the
        /// save command is not sent.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            // ---------------------------------------- Var ----------------------------------------
            string theShowMsg = "";
            string theA = "";
            string ErrStr = "";
            bool writeSuccess = false;
            int caption2Value_Result = 0;
            string buffer = "";

            string theVal_PARA_release_paper = "";
            string theVal_PARA_FeedAfterPowerOn = "";
            string theVal_PARA_TPHClosedMode = "";
            string theVal_PARA_PrintModeOrRibbonSw = "";
            string theVal_PARA_Codepage = "";
            // ---------------------------------------- Var ----------------------------------------

            if (!CheckValid())
            {
                // Nothing is sent when validation fails, not even the port open.
                return;
            }//if (!CheckValid())


            bool E_PortIsOpen = printer.IsPortOpen;
            try
            {
                if (!E_PortIsOpen)
                {
                    printer.OpenPort();
                }
                // Factory level (byteLevel 0) sends PARA_unlock_para before any SetVal. At level 1
                // the values are written without it.
                if (byteLevel == 0)
                {
                    this.pg.DoActive(PrinterGDS.PARA_unlock_para);
                }

                pGDS.MYCmdI_ClearReadBuf();

                {
                    // A null cast result, meaning no selection, writes 0. Otherwise the selected
                    // item's Value is cast to byte.
                    ComboBoxItem_PaperType paperType = cmbJudgePaperMode.SelectedItem as ComboBoxItem_PaperType;

                    pGDS.SetVal(byteLevel, Command_Key.PARA_paper_mode, (byte)(paperType == null ? 0 : paperType.Value));

                    // byte.Parse on the combo text throws on an empty selection or a value above
                    // 255. The catch then reports it, and the later values and the save command
                    // are skipped.
                    pGDS.SetVal(byteLevel, Command_Key.PARA_print_density, byte.Parse(cmbPrintDensity.Text.Trim()));
                    if (M_Reprint)
                    {
                        // The selected index goes through a string into byte.Parse. An index of -1
                        // (no selection) throws OverflowException and ends the write sequence.
                        pGDS.SetVal(byteLevel, Command_Key.PARA_RePrintSwitch, byte.Parse(cbxReprint.SelectedIndex.ToString()));
                    }
                    pGDS.SetVal(byteLevel, Command_Key.PARA_print_speed, byte.Parse(cmbPrintSpeed.Text));

                    if (!GlobalConst.SetParamNotNeedFeedAfterLocation.Contains("," + printer.ModelName + ","))
                    {
                        // The entry is multiplied by 8 and stored as a short. "5" is sent as 40
                        // and "-10" as -80, within the validated range of -80 to 80.
                        pGDS.SetVal(byteLevel, M_PARA_position_to_cut, (Int16)(Int16.Parse(txtFeedAfterLocation.Text) * 8));
                    }
                    if (M_ToSet_CutterDisOffset)
                    {
                        pGDS.SetVal(byteLevel, Command_Key.PARA_cutter_dis_offset, Int16.Parse(txtCutterDisOffset.Text));
                    }

                    // This block has its own catch, so a failed release paper write shows a
                    // message and the remaining writes and the save still run.
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)
                    {
                        try
                        {
                            Dictionary<string, string> dictReleasePaperMode;
                            dictReleasePaperMode = new Dictionary<string, string>();
                            GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dictReleasePaperMode);
                            theA = cmbReleasePaper.Text;
                            // The selected caption goes back to its stored value. A result other
                            // than 1, for example an empty selection, skips the write instead of
                            // throwing.
                            buffer = GlobalCmnDalnerixVar.DictCaption2Value(cmbReleasePaper.Text, dictReleasePaperMode, ref caption2Value_Result);
                            if (caption2Value_Result == 1)
                            {
                                pGDS.SetVal(byteLevel, Command_Key.PARA_release_paper, byte.Parse(buffer));
                            }//if (caption2Value_Result == 1)
                        }//try
                        catch (Exception ex)
                        {
                            theShowMsg = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210024_11) + GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine + ex.Message;
                            GlobalCmnVar.ShowDefMsg(theShowMsg);
                        }//catch
                    }//if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)
                    // Max speed and PrintResult follow the same caption-to-value pattern. They
                    // write only when the caption is found, and byte.Parse turns the value string
                    // into the byte sent.
                    if (M_ToSet_MaxPrintSpeed)
                    {
                        Dictionary<string, string> dictMaxPrintSpeed;
                        dictMaxPrintSpeed = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetMaxPrintSpeedInfo(ref dictMaxPrintSpeed);
                        theA = cmbMaxPrintSpeed.Text;
                        buffer = GlobalCmnDalnerixVar.DictCaption2Value(cmbMaxPrintSpeed.Text, dictMaxPrintSpeed, ref caption2Value_Result);
                        if (caption2Value_Result == 1)
                        {
                            pGDS.SetVal(byteLevel, Command_Key.PARA_MaxPrintSpeed, byte.Parse(buffer));
                        }
                    }
                    if (M_ToSet_PrintResult)
                    {
                        theA = cmbPrintResult.Text;
                        buffer = GlobalCmnDalnerixVar.DictCaption2Value(cmbPrintResult.Text, M_DictPrintResult, ref caption2Value_Result);
                        if (caption2Value_Result == 1)
                        {
                            pGDS.SetVal(byteLevel, Command_Key.PARA_PrintResult, byte.Parse(buffer));
                        }
                    }
                    if (M_ToSet_FeedAfterPowerOn)
                    {
                        theA = cmbFeedAfterPowerOn.Text;
                        // FeedAfterPowerOn, TPHClosedMode and PrintModeOrRibbonSw are written
                        // through GlobalDevBriteto rather than pGDS.SetVal. Their writeSuccess and
                        // ErrStr are not checked, so a failed write does not stop the save.
                        theVal_PARA_FeedAfterPowerOn = GlobalCmnDalnerixVar.DictCaption2Value(cmbFeedAfterPowerOn.Text, M_DictFeedAfterPowerOn, ref caption2Value_Result);
                        if (caption2Value_Result == 1)
                        {
                            theA = theVal_PARA_FeedAfterPowerOn;
                            writeSuccess = GlobalDevBriteto.SetFeedAfterPowerOn(GlobalConstVar.CV_NumKey_Int08, theA, printer, pg, pGDS, ref ErrStr);
                        }
                    }//if (M_ToSet_FeedAfterPowerOn)
                    if (M_ToSet_TPHClosedMode)
                    {
                        theA = cmbTPHClosedMode.Text;
                        theVal_PARA_TPHClosedMode = GlobalCmnDalnerixVar.DictCaption2Value(cmbTPHClosedMode.Text, M_DictTPHClosedMode, ref caption2Value_Result);
                        if (caption2Value_Result == 1)
                        {
                            theA = theVal_PARA_TPHClosedMode;
                            writeSuccess = GlobalDevBriteto.SetTPHClosedMode(GlobalConstVar.CV_NumKey_Int08, theA, printer, pg, pGDS, ref ErrStr);
                        }
                    }//if (M_ToSet_TPHClosedMode)
                    if (M_ToSet_PrintModeOrRibbonSw)
                    {
                        theA = cmbPrintModeOrRibbonSw.Text;
                        theVal_PARA_PrintModeOrRibbonSw = GlobalCmnDalnerixVar.DictCaption2Value(cmbPrintModeOrRibbonSw.Text, M_DictPrintModeOrRibbonSw, ref caption2Value_Result);
                        if (caption2Value_Result == 1)
                        {
                            theA = theVal_PARA_PrintModeOrRibbonSw;
                            writeSuccess = GlobalDevBriteto.SetPrintModeOrRibbonSw(GlobalConstVar.CV_NumKey_Int08, theA, printer, pg, pGDS, ref ErrStr);
                        }
                    }//if (M_ToSet_PrintModeOrRibbonSw)

                    // The codepage value string is parsed as a short, matching the short read in
                    // Action_DoRead.
                    if (M_ToSet_Codepage)
                    {
                        theA = cmbCodepage.Text;
                        theVal_PARA_Codepage = GlobalCmnDalnerixVar.DictCaption2Value(cmbCodepage.Text, M_DictCodepage, ref caption2Value_Result);
                        if (caption2Value_Result == 1)
                        {
                            pGDS.SetVal(byteLevel, Command_Key.PARA_character_code_page_2, Int16.Parse(theVal_PARA_Codepage));
                        }
                    }
                    // CheckValid has already confirmed a number from 8 to 999, so Int16.Parse
                    // succeeds here.
                    if (M_ToSet_MinStudyPaperLength)
                    {
                        pGDS.SetVal(byteLevel, Command_Key.PARA_min_study_paper_length, Int16.Parse(txtMinStudyPaperLength.Text));
                    }

                    // Sent after every SetVal. If any write above throws, this line is skipped.
                    pg.DoActive(PrinterGDS.DO_save_param_zone);
                }

                // Waits 100 ms after the save command before the optional raw command and the
                // message.
                System.Threading.Thread.Sleep(100);
                // Unlike the comma-wrapped checks, this test looks for the model name as a plain
                // substring of Setting_PrintSpeed. The fixed byte sequence is then written raw
                // through printer.WriteData, bypassing pGDS and pg.
                if (GlobalConst.Setting_PrintSpeed.Contains(printer.ModelName))
                {
                    byte[] cmd = { 0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x64, 0x6f, 0x20, 0x22, 0x72, 0x65, 0x73, 0x65, 0x74, 0x5f, 0x70, 0x72, 0x69, 0x6e, 0x74, 0x65, 0x72, 0x22, 0x0d, 0x0a };
                    printer.WriteData(cmd, 0, cmd.Length);
                }
                // Models found in SetParamRestartTip, also by plain substring, get the
                // SLang_All_00210097_14 message and all others get _11. The "[{0}]" placeholder is
                // removed before the message is shown.
                if (GlobalConst.SetParamRestartTip.Contains(printer.ModelName))
                {
                    theShowMsg = GlobalLangVar.SLang_All_00210097_14;
                }
                else
                {
                    theShowMsg = GlobalLangVar.SLang_All_00210097_11;
                }
                theShowMsg = GlobalCmnVar.StringFullReplace(theShowMsg, "[{0}]", "");
                GlobalCmnVar.ShowDefMsg(theShowMsg);
            }//try
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // The port is closed only if it was closed before the click. A port the caller
                // opened stays open.
                if (!E_PortIsOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }
        #endregion



        #region "-- ForM事件 --------------------------------------------------------------"
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// Clears the tip and rebuilds it from the current caption. Nothing more is shown unless
        /// the caption maps to a value. Index 0, which equals cmbReleasePaper_SelectedIndex_Close,
        /// gets the fixed tip; any other index gets SLang_All_00210027_11 with {0} replaced by the
        /// caption.
        /// </summary>
        private void Action_cmbReleasePaper_SelectedIndexChanged()
        {
            // ---------------------------------------- Var ----------------------------------------
            string ErrStr = "";
            int caption2Value_Result = 0;
            // ---------------------------------------- Var ----------------------------------------

            txtTip_ReleasePaper.Text = "";
            Dictionary<string, string> dictReleasePaperMode;
            dictReleasePaperMode = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref dictReleasePaperMode);
            ErrStr = GlobalCmnDalnerixVar.DictCaption2Value(cmbReleasePaper.Text, dictReleasePaperMode, ref caption2Value_Result);
            if (caption2Value_Result == 1)
            {
                if (cmbReleasePaper.SelectedIndex == cmbReleasePaper_SelectedIndex_Close)
                {
                    txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00210026_11;
                }
                else
                {
                    txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210027_11, "{0}", cmbReleasePaper.Text);
                }
            }
        }

        /// <summary>
        /// Raised by the designer wiring for every index change, including changes made while
        /// InitLanguage fills the combo. The flag decides whether the tip is rebuilt.
        /// </summary>
        private void cmbReleasePaper_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbReleasePaper_SelectedIndexChanged_Flag)
            {
                this.Action_cmbReleasePaper_SelectedIndexChanged();
            }
        }
        #endregion

        #region "-- Close -- "
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion


        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_N31));
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbPrintModeOrRibbonSw = new System.Windows.Forms.ComboBox();
            this.txtLbl_PrintModeOrRibbonSw = new System.Windows.Forms.TextBox();
            this.cmbTPHClosedMode = new System.Windows.Forms.ComboBox();
            this.txtLbl_TPHClosedMode = new System.Windows.Forms.TextBox();
            this.cmbFeedAfterPowerOn = new System.Windows.Forms.ComboBox();
            this.txtLbl_FeedAfterPowerOn = new System.Windows.Forms.TextBox();
            this.txtTip_ReleasePaper = new System.Windows.Forms.TextBox();
            this.cmbReleasePaper = new System.Windows.Forms.ComboBox();
            this.lblReleasePaper = new System.Windows.Forms.Label();
            this.lblFeedAfterLocation_Tip = new System.Windows.Forms.Label();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbJudgePaperMode = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSupport_PrintModeOrRibbonSw = new System.Windows.Forms.TextBox();
            this.txtSupport_TPHClosedMode = new System.Windows.Forms.TextBox();
            this.txtSupport_FeedAfterPowerOn = new System.Windows.Forms.TextBox();
            this.txtSupport_ReleasePaper = new System.Windows.Forms.TextBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpA = new System.Windows.Forms.TabPage();
            this.pnlA = new System.Windows.Forms.Panel();
            this.lbReprint = new System.Windows.Forms.Label();
            this.cbxReprint = new System.Windows.Forms.ComboBox();
            this.txtLbl_FirmwareVer = new System.Windows.Forms.TextBox();
            this.txtFirmwareVer = new System.Windows.Forms.TextBox();
            this.txtSupport_Resolution = new System.Windows.Forms.TextBox();
            this.cmbResolution = new System.Windows.Forms.ComboBox();
            this.txtLbl_Resolution = new System.Windows.Forms.TextBox();
            this.txtLbl_MinStudyPaperLength = new System.Windows.Forms.TextBox();
            this.txtMinStudyPaperLength = new System.Windows.Forms.TextBox();
            this.txtSupport_MinStudyPaperLength = new System.Windows.Forms.TextBox();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.txtLbl_Codepage = new System.Windows.Forms.TextBox();
            this.tabpFactoryParaB = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaB = new System.Windows.Forms.Panel();
            this.txtLbl_PrintResult = new System.Windows.Forms.TextBox();
            this.cmbPrintResult = new System.Windows.Forms.ComboBox();
            this.lblMaxPrintSpeed = new System.Windows.Forms.Label();
            this.txtSupport_CutterDisOffset = new System.Windows.Forms.TextBox();
            this.cmbMaxPrintSpeed = new System.Windows.Forms.ComboBox();
            this.txtCutterDisOffset = new System.Windows.Forms.TextBox();
            this.lblCutterDisOffset = new System.Windows.Forms.Label();
            this.txtSupport_Codepage = new System.Windows.Forms.TextBox();
            this.txtSupport_MaxPrintSpeed = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
            this.txtSupport_FirmwareVer = new System.Windows.Forms.TextBox();
            this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
            this.txtSupport_PrintResult = new System.Windows.Forms.TextBox();
            this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
            this.pnlTool = new System.Windows.Forms.Panel();
            this.tabcA.SuspendLayout();
            this.tabpA.SuspendLayout();
            this.pnlA.SuspendLayout();
            this.tabpFactoryParaB.SuspendLayout();
            this.pnlFactoryParaB.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabpUserParaA_2.SuspendLayout();
            this.tabpUserParaB_2.SuspendLayout();
            this.tabpUserParaC_2.SuspendLayout();
            this.pnlTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cmbPrintModeOrRibbonSw
            // 
            this.cmbPrintModeOrRibbonSw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintModeOrRibbonSw.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrintModeOrRibbonSw, "cmbPrintModeOrRibbonSw");
            this.cmbPrintModeOrRibbonSw.Name = "cmbPrintModeOrRibbonSw";
            // 
            // txtLbl_PrintModeOrRibbonSw
            // 
            this.txtLbl_PrintModeOrRibbonSw.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_PrintModeOrRibbonSw.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_PrintModeOrRibbonSw, "txtLbl_PrintModeOrRibbonSw");
            this.txtLbl_PrintModeOrRibbonSw.Name = "txtLbl_PrintModeOrRibbonSw";
            // 
            // cmbTPHClosedMode
            // 
            this.cmbTPHClosedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTPHClosedMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTPHClosedMode, "cmbTPHClosedMode");
            this.cmbTPHClosedMode.Name = "cmbTPHClosedMode";
            // 
            // txtLbl_TPHClosedMode
            // 
            this.txtLbl_TPHClosedMode.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_TPHClosedMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_TPHClosedMode, "txtLbl_TPHClosedMode");
            this.txtLbl_TPHClosedMode.Name = "txtLbl_TPHClosedMode";
            // 
            // cmbFeedAfterPowerOn
            // 
            this.cmbFeedAfterPowerOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFeedAfterPowerOn.FormattingEnabled = true;
            resources.ApplyResources(this.cmbFeedAfterPowerOn, "cmbFeedAfterPowerOn");
            this.cmbFeedAfterPowerOn.Name = "cmbFeedAfterPowerOn";
            // 
            // txtLbl_FeedAfterPowerOn
            // 
            this.txtLbl_FeedAfterPowerOn.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_FeedAfterPowerOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_FeedAfterPowerOn, "txtLbl_FeedAfterPowerOn");
            this.txtLbl_FeedAfterPowerOn.Name = "txtLbl_FeedAfterPowerOn";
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
            // lblFeedAfterLocation_Tip
            // 
            resources.ApplyResources(this.lblFeedAfterLocation_Tip, "lblFeedAfterLocation_Tip");
            this.lblFeedAfterLocation_Tip.Name = "lblFeedAfterLocation_Tip";
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cmbPrintSpeed
            // 
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2"),
            resources.GetString("cmbPrintSpeed.Items3")});
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cmbJudgePaperMode
            // 
            this.cmbJudgePaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgePaperMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbJudgePaperMode, "cmbJudgePaperMode");
            this.cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtSupport_PrintModeOrRibbonSw
            // 
            this.txtSupport_PrintModeOrRibbonSw.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_PrintModeOrRibbonSw, "txtSupport_PrintModeOrRibbonSw");
            this.txtSupport_PrintModeOrRibbonSw.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_PrintModeOrRibbonSw.Name = "txtSupport_PrintModeOrRibbonSw";
            this.txtSupport_PrintModeOrRibbonSw.ReadOnly = true;
            // 
            // txtSupport_TPHClosedMode
            // 
            this.txtSupport_TPHClosedMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_TPHClosedMode, "txtSupport_TPHClosedMode");
            this.txtSupport_TPHClosedMode.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_TPHClosedMode.Name = "txtSupport_TPHClosedMode";
            this.txtSupport_TPHClosedMode.ReadOnly = true;
            // 
            // txtSupport_FeedAfterPowerOn
            // 
            this.txtSupport_FeedAfterPowerOn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_FeedAfterPowerOn, "txtSupport_FeedAfterPowerOn");
            this.txtSupport_FeedAfterPowerOn.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_FeedAfterPowerOn.Name = "txtSupport_FeedAfterPowerOn";
            this.txtSupport_FeedAfterPowerOn.ReadOnly = true;
            // 
            // txtSupport_ReleasePaper
            // 
            this.txtSupport_ReleasePaper.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_ReleasePaper, "txtSupport_ReleasePaper");
            this.txtSupport_ReleasePaper.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ReleasePaper.Name = "txtSupport_ReleasePaper";
            this.txtSupport_ReleasePaper.ReadOnly = true;
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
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
            this.pnlA.Controls.Add(this.lbReprint);
            this.pnlA.Controls.Add(this.cbxReprint);
            this.pnlA.Controls.Add(this.txtLbl_FirmwareVer);
            this.pnlA.Controls.Add(this.txtFirmwareVer);
            this.pnlA.Controls.Add(this.txtSupport_Resolution);
            this.pnlA.Controls.Add(this.cmbResolution);
            this.pnlA.Controls.Add(this.txtLbl_Resolution);
            this.pnlA.Controls.Add(this.txtLbl_MinStudyPaperLength);
            this.pnlA.Controls.Add(this.txtMinStudyPaperLength);
            this.pnlA.Controls.Add(this.txtSupport_MinStudyPaperLength);
            this.pnlA.Controls.Add(this.label15);
            this.pnlA.Controls.Add(this.cmbCodepage);
            this.pnlA.Controls.Add(this.lblFeedAfterLocation_Tip);
            this.pnlA.Controls.Add(this.txtLbl_Codepage);
            this.pnlA.Controls.Add(this.lblReleasePaper);
            this.pnlA.Controls.Add(this.cmbPrintModeOrRibbonSw);
            this.pnlA.Controls.Add(this.txtFeedAfterLocation);
            this.pnlA.Controls.Add(this.cmbReleasePaper);
            this.pnlA.Controls.Add(this.txtLbl_PrintModeOrRibbonSw);
            this.pnlA.Controls.Add(this.label7);
            this.pnlA.Controls.Add(this.cmbJudgePaperMode);
            this.pnlA.Controls.Add(this.txtTip_ReleasePaper);
            this.pnlA.Controls.Add(this.cmbTPHClosedMode);
            this.pnlA.Controls.Add(this.label8);
            this.pnlA.Controls.Add(this.label9);
            this.pnlA.Controls.Add(this.txtLbl_FeedAfterPowerOn);
            this.pnlA.Controls.Add(this.txtLbl_TPHClosedMode);
            this.pnlA.Controls.Add(this.cmbPrintSpeed);
            this.pnlA.Controls.Add(this.cmbPrintDensity);
            this.pnlA.Controls.Add(this.cmbFeedAfterPowerOn);
            resources.ApplyResources(this.pnlA, "pnlA");
            this.pnlA.Name = "pnlA";
            // 
            // lbReprint
            // 
            resources.ApplyResources(this.lbReprint, "lbReprint");
            this.lbReprint.Name = "lbReprint";
            // 
            // cbxReprint
            // 
            this.cbxReprint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReprint.FormattingEnabled = true;
            this.cbxReprint.Items.AddRange(new object[] {
            resources.GetString("cbxReprint.Items"),
            resources.GetString("cbxReprint.Items1")});
            resources.ApplyResources(this.cbxReprint, "cbxReprint");
            this.cbxReprint.Name = "cbxReprint";
            // 
            // txtLbl_FirmwareVer
            // 
            this.txtLbl_FirmwareVer.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_FirmwareVer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_FirmwareVer, "txtLbl_FirmwareVer");
            this.txtLbl_FirmwareVer.Name = "txtLbl_FirmwareVer";
            this.txtLbl_FirmwareVer.ReadOnly = true;
            // 
            // txtFirmwareVer
            // 
            this.txtFirmwareVer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtFirmwareVer, "txtFirmwareVer");
            this.txtFirmwareVer.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtFirmwareVer.Name = "txtFirmwareVer";
            this.txtFirmwareVer.ReadOnly = true;
            // 
            // txtSupport_Resolution
            // 
            this.txtSupport_Resolution.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_Resolution, "txtSupport_Resolution");
            this.txtSupport_Resolution.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_Resolution.Name = "txtSupport_Resolution";
            this.txtSupport_Resolution.ReadOnly = true;
            // 
            // cmbResolution
            // 
            this.cmbResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResolution.FormattingEnabled = true;
            this.cmbResolution.Items.AddRange(new object[] {
            resources.GetString("cmbResolution.Items"),
            resources.GetString("cmbResolution.Items1"),
            resources.GetString("cmbResolution.Items2"),
            resources.GetString("cmbResolution.Items3"),
            resources.GetString("cmbResolution.Items4"),
            resources.GetString("cmbResolution.Items5"),
            resources.GetString("cmbResolution.Items6"),
            resources.GetString("cmbResolution.Items7"),
            resources.GetString("cmbResolution.Items8"),
            resources.GetString("cmbResolution.Items9"),
            resources.GetString("cmbResolution.Items10"),
            resources.GetString("cmbResolution.Items11"),
            resources.GetString("cmbResolution.Items12"),
            resources.GetString("cmbResolution.Items13"),
            resources.GetString("cmbResolution.Items14"),
            resources.GetString("cmbResolution.Items15"),
            resources.GetString("cmbResolution.Items16"),
            resources.GetString("cmbResolution.Items17"),
            resources.GetString("cmbResolution.Items18"),
            resources.GetString("cmbResolution.Items19"),
            resources.GetString("cmbResolution.Items20"),
            resources.GetString("cmbResolution.Items21"),
            resources.GetString("cmbResolution.Items22"),
            resources.GetString("cmbResolution.Items23"),
            resources.GetString("cmbResolution.Items24"),
            resources.GetString("cmbResolution.Items25"),
            resources.GetString("cmbResolution.Items26"),
            resources.GetString("cmbResolution.Items27"),
            resources.GetString("cmbResolution.Items28"),
            resources.GetString("cmbResolution.Items29"),
            resources.GetString("cmbResolution.Items30"),
            resources.GetString("cmbResolution.Items31"),
            resources.GetString("cmbResolution.Items32"),
            resources.GetString("cmbResolution.Items33"),
            resources.GetString("cmbResolution.Items34"),
            resources.GetString("cmbResolution.Items35"),
            resources.GetString("cmbResolution.Items36"),
            resources.GetString("cmbResolution.Items37"),
            resources.GetString("cmbResolution.Items38"),
            resources.GetString("cmbResolution.Items39"),
            resources.GetString("cmbResolution.Items40"),
            resources.GetString("cmbResolution.Items41"),
            resources.GetString("cmbResolution.Items42"),
            resources.GetString("cmbResolution.Items43"),
            resources.GetString("cmbResolution.Items44"),
            resources.GetString("cmbResolution.Items45")});
            resources.ApplyResources(this.cmbResolution, "cmbResolution");
            this.cmbResolution.Name = "cmbResolution";
            // 
            // txtLbl_Resolution
            // 
            this.txtLbl_Resolution.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_Resolution.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_Resolution, "txtLbl_Resolution");
            this.txtLbl_Resolution.Name = "txtLbl_Resolution";
            this.txtLbl_Resolution.ReadOnly = true;
            // 
            // txtLbl_MinStudyPaperLength
            // 
            this.txtLbl_MinStudyPaperLength.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_MinStudyPaperLength.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_MinStudyPaperLength, "txtLbl_MinStudyPaperLength");
            this.txtLbl_MinStudyPaperLength.Name = "txtLbl_MinStudyPaperLength";
            this.txtLbl_MinStudyPaperLength.ReadOnly = true;
            // 
            // txtMinStudyPaperLength
            // 
            resources.ApplyResources(this.txtMinStudyPaperLength, "txtMinStudyPaperLength");
            this.txtMinStudyPaperLength.Name = "txtMinStudyPaperLength";
            // 
            // txtSupport_MinStudyPaperLength
            // 
            this.txtSupport_MinStudyPaperLength.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_MinStudyPaperLength.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_MinStudyPaperLength, "txtSupport_MinStudyPaperLength");
            this.txtSupport_MinStudyPaperLength.Name = "txtSupport_MinStudyPaperLength";
            this.txtSupport_MinStudyPaperLength.ReadOnly = true;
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
            this.txtLbl_Codepage.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_Codepage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_Codepage, "txtLbl_Codepage");
            this.txtLbl_Codepage.Name = "txtLbl_Codepage";
            this.txtLbl_Codepage.ReadOnly = true;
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
            this.pnlFactoryParaB.Controls.Add(this.txtLbl_PrintResult);
            this.pnlFactoryParaB.Controls.Add(this.cmbPrintResult);
            this.pnlFactoryParaB.Controls.Add(this.lblMaxPrintSpeed);
            this.pnlFactoryParaB.Controls.Add(this.txtSupport_CutterDisOffset);
            this.pnlFactoryParaB.Controls.Add(this.cmbMaxPrintSpeed);
            this.pnlFactoryParaB.Controls.Add(this.txtCutterDisOffset);
            this.pnlFactoryParaB.Controls.Add(this.lblCutterDisOffset);
            resources.ApplyResources(this.pnlFactoryParaB, "pnlFactoryParaB");
            this.pnlFactoryParaB.Name = "pnlFactoryParaB";
            // 
            // txtLbl_PrintResult
            // 
            this.txtLbl_PrintResult.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_PrintResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_PrintResult, "txtLbl_PrintResult");
            this.txtLbl_PrintResult.Name = "txtLbl_PrintResult";
            this.txtLbl_PrintResult.ReadOnly = true;
            // 
            // cmbPrintResult
            // 
            this.cmbPrintResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintResult.FormattingEnabled = true;
            this.cmbPrintResult.Items.AddRange(new object[] {
            resources.GetString("cmbPrintResult.Items"),
            resources.GetString("cmbPrintResult.Items1"),
            resources.GetString("cmbPrintResult.Items2"),
            resources.GetString("cmbPrintResult.Items3")});
            resources.ApplyResources(this.cmbPrintResult, "cmbPrintResult");
            this.cmbPrintResult.Name = "cmbPrintResult";
            // 
            // lblMaxPrintSpeed
            // 
            resources.ApplyResources(this.lblMaxPrintSpeed, "lblMaxPrintSpeed");
            this.lblMaxPrintSpeed.Name = "lblMaxPrintSpeed";
            // 
            // txtSupport_CutterDisOffset
            // 
            this.txtSupport_CutterDisOffset.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_CutterDisOffset, "txtSupport_CutterDisOffset");
            this.txtSupport_CutterDisOffset.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_CutterDisOffset.Name = "txtSupport_CutterDisOffset";
            this.txtSupport_CutterDisOffset.ReadOnly = true;
            // 
            // cmbMaxPrintSpeed
            // 
            this.cmbMaxPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxPrintSpeed.FormattingEnabled = true;
            this.cmbMaxPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbMaxPrintSpeed.Items"),
            resources.GetString("cmbMaxPrintSpeed.Items1"),
            resources.GetString("cmbMaxPrintSpeed.Items2"),
            resources.GetString("cmbMaxPrintSpeed.Items3")});
            resources.ApplyResources(this.cmbMaxPrintSpeed, "cmbMaxPrintSpeed");
            this.cmbMaxPrintSpeed.Name = "cmbMaxPrintSpeed";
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
            // txtSupport_Codepage
            // 
            this.txtSupport_Codepage.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_Codepage, "txtSupport_Codepage");
            this.txtSupport_Codepage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_Codepage.Name = "txtSupport_Codepage";
            this.txtSupport_Codepage.ReadOnly = true;
            // 
            // txtSupport_MaxPrintSpeed
            // 
            this.txtSupport_MaxPrintSpeed.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_MaxPrintSpeed, "txtSupport_MaxPrintSpeed");
            this.txtSupport_MaxPrintSpeed.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_MaxPrintSpeed.Name = "txtSupport_MaxPrintSpeed";
            this.txtSupport_MaxPrintSpeed.ReadOnly = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabpUserParaA_2);
            this.tabControl1.Controls.Add(this.tabpUserParaB_2);
            this.tabControl1.Controls.Add(this.tabpUserParaC_2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabpUserParaA_2
            // 
            this.tabpUserParaA_2.Controls.Add(this.txtSupport_FirmwareVer);
            this.tabpUserParaA_2.Controls.Add(this.txtSupport_Codepage);
            this.tabpUserParaA_2.Controls.Add(this.txtSupport_PrintModeOrRibbonSw);
            this.tabpUserParaA_2.Controls.Add(this.txtSupport_ReleasePaper);
            this.tabpUserParaA_2.Controls.Add(this.txtSupport_FeedAfterPowerOn);
            this.tabpUserParaA_2.Controls.Add(this.txtSupport_TPHClosedMode);
            resources.ApplyResources(this.tabpUserParaA_2, "tabpUserParaA_2");
            this.tabpUserParaA_2.Name = "tabpUserParaA_2";
            this.tabpUserParaA_2.UseVisualStyleBackColor = true;
            // 
            // txtSupport_FirmwareVer
            // 
            this.txtSupport_FirmwareVer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_FirmwareVer, "txtSupport_FirmwareVer");
            this.txtSupport_FirmwareVer.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_FirmwareVer.Name = "txtSupport_FirmwareVer";
            this.txtSupport_FirmwareVer.ReadOnly = true;
            // 
            // tabpUserParaB_2
            // 
            this.tabpUserParaB_2.Controls.Add(this.txtSupport_PrintResult);
            this.tabpUserParaB_2.Controls.Add(this.txtSupport_MaxPrintSpeed);
            resources.ApplyResources(this.tabpUserParaB_2, "tabpUserParaB_2");
            this.tabpUserParaB_2.Name = "tabpUserParaB_2";
            this.tabpUserParaB_2.UseVisualStyleBackColor = true;
            // 
            // txtSupport_PrintResult
            // 
            this.txtSupport_PrintResult.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_PrintResult, "txtSupport_PrintResult");
            this.txtSupport_PrintResult.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_PrintResult.Name = "txtSupport_PrintResult";
            this.txtSupport_PrintResult.ReadOnly = true;
            // 
            // tabpUserParaC_2
            // 
            this.tabpUserParaC_2.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.tabpUserParaC_2, "tabpUserParaC_2");
            this.tabpUserParaC_2.Name = "tabpUserParaC_2";
            this.tabpUserParaC_2.UseVisualStyleBackColor = true;
            // 
            // pnlTool
            // 
            this.pnlTool.Controls.Add(this.btnWrite);
            this.pnlTool.Controls.Add(this.btnClose);
            resources.ApplyResources(this.pnlTool, "pnlTool");
            this.pnlTool.Name = "pnlTool";
            // 
            // FormSetting_N31
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTool);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tabcA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_N31";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_N31_Load);
            this.tabcA.ResumeLayout(false);
            this.tabpA.ResumeLayout(false);
            this.pnlA.ResumeLayout(false);
            this.pnlA.PerformLayout();
            this.tabpFactoryParaB.ResumeLayout(false);
            this.pnlFactoryParaB.ResumeLayout(false);
            this.pnlFactoryParaB.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabpUserParaA_2.ResumeLayout(false);
            this.tabpUserParaA_2.PerformLayout();
            this.tabpUserParaB_2.ResumeLayout(false);
            this.tabpUserParaB_2.PerformLayout();
            this.tabpUserParaC_2.ResumeLayout(false);
            this.pnlTool.ResumeLayout(false);
            this.ResumeLayout(false);

        }




        #endregion
        /// <summary>
        /// Item type for cmbJudgePaperMode. ToString returns Text, so the combo shows the language
        /// caption. Value is compared with the stored byte in Action_DoRead and cast to byte in
        /// btnWrite_Click, so it must stay between 0 and 255.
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
    }
}
