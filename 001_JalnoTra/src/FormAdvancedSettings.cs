/*
 * Builds the advanced-settings dialog for one connected printer. On Load, each button is shown or
 * hidden according to the model name, the protocol, the role flags and permission answers from the
 * current Briteto object. A single Click handler, Do, then opens the matching settings window.
 * Model checks go through M_In, which looks for the comma-wrapped model name inside one or more
 * GlobalConst list strings; role checks go through M_IsFRD, M_IsFactory and M_IsDealer. The
 * printer, model name and protocol arrive through the constructor and are only read afterwards. Do
 * compares the sender with each button, picks a model-specific window variant where several exist,
 * shows it modally, and then closes the printer port if it is still open.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using BRITETO.PrinterSetting;

namespace JalnoTra
{
    /// <summary>
    /// 高级设置窗口: 每个按钮按 GlobalConst 的机型列表显示, 打开对应的设置窗口或执行
    /// FormAdvancedSettings_OrSubFormMainA 的动作. 按钮→列表→窗口 见 team/h9-advanced.md.
    /// </summary>
    public partial class FormAdvancedSettings : Form
    {
        #region 变量声明
        /// <summary>
        /// Printer handed in by the caller and passed to every sub-window. Do reads its PortType
        /// before the try block, so it must be non-null when a button is clicked.
        /// </summary>
        private BasePrinter printer = null;
        /// <summary>
        /// ",型号," 形式, 与主窗口的 strPrinterName 相同
        /// </summary>
        private string strPrinterName = "";
        /// <summary>
        /// Protocol constant from the caller. Load compares it with ESC_PROTOCOL to decide whether
        /// the save/load button is shown, and Do compares it with TSPL_PROTOCOL to set the isTSPL
        /// flag on the ID/SN windows.
        /// </summary>
        private int M_iWhichProtocol = BasePrinter.ESC_PROTOCOL;

        /// <summary>
        /// Caller-set role flag that widens M_IsFRD and M_IsFactory. It has to be set before the
        /// form is shown, because Load evaluates visibility only once.
        /// </summary>
        public bool IsFactory { get; set; }
        /// <summary>
        /// Caller-set flag that makes M_IsDealer true regardless of the program type; like
        /// IsFactory, it only affects Load if it is set before showing.
        /// </summary>
        public bool IsDealer { get; set; }
        #endregion

        /// <summary>
        /// Only stores the three arguments. No visibility is computed here, because the buttons are
        /// sorted out later in the Load handler once the role properties may also have been set.
        /// </summary>
        public FormAdvancedSettings(BasePrinter print, string strPrinterName, int iWhichProtocol)
        {
            InitializeComponent();
            this.printer = print;
            this.strPrinterName = strPrinterName;
            this.M_iWhichProtocol = iWhichProtocol;
        }

        #region 按钮权限
        /// <summary>
        /// 任一列表含本机型
        /// </summary>
        private bool M_In(params string[] tmpfLists)
        {
            // Without this check an empty model name would match every list, since String.Contains
            // with an empty argument returns true. An empty or null name therefore hides every
            // list-driven button.
            if (string.IsNullOrEmpty(strPrinterName))
            {
                return false;
            }
            // The first list that contains the name wins, and null lists are skipped. For example,
            // with name ",TP806L," a list ",TP805,TP806L," matches; the surrounding commas stop a
            // name from matching inside a longer model name, as long as the list separates entries
            // with commas.
            foreach (string tmpsList in tmpfLists)
            {
                if (tmpsList != null && tmpsList.Contains(strPrinterName))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 工厂/研发/DQA, 同 FormFunctionTest.IsAdvancedSettings_Part1
        /// </summary>
        private bool M_IsFRD()
        {
            // The property IsFactory counts here, but GlobalConst.IsFactory does not; the program
            // type must be exactly one of the three strings, including the leading dash.
            return IsFactory || Program.ProgramType == "-Factory" || Program.ProgramType == "-RAD" || Program.ProgramType == "-DQA";
        }

        private bool M_IsFactory()
        {
            // Unlike M_IsFRD, this ignores the program type and uses the global factory flag
            // instead; it is passed to the AD, black-mark and similar windows as their factory
            // switch.
            return IsFactory || GlobalConst.IsFactory;
        }

        private bool M_IsDealer()
        {
            return IsDealer || Program.ProgramType == "-Dealer";
        }

        /// <summary>
        /// Delegates the GDS test for the current model to the shared helper class, so this form
        /// and the main-window path classify models the same way.
        /// </summary>
        private bool M_IsGDS()
        {
            return FormAdvancedSettings_OrSubFormMainA.GetIsGDS(strPrinterName);
        }

        private void FormAdvancedSettings_Load(object sender, EventArgs e)
        {
            // Permission answers and per-model overrides come from the globally selected Briteto
            // object, which must be set before this form loads.
            BritetoBase tmpObjBriteto = GlobalCmnDalnerixVar.CurrBriteto;
            bool tmpbDone = false;
            bool tmpbVisible = false;

            btnSetingAD.Visible = M_In(GlobalConst.IsbtnSetingAD);
            btnDIPSetting.Visible = M_In(GlobalConst.IsbtnDIPSetting);
            // The two lists here are exclusion lists. For example, for a model in neither list,
            // the button shows for factory/R&D/DQA or for dealers; a model in the first list only
            // shows it to dealers, and only if it is not in the second.
            btnIDSN.Visible = (!M_In(GlobalConst.NIsButtonIDSN) && M_IsFRD()) || (!M_In(GlobalConst.NIsbtnIDSN) && M_IsDealer());
            btnBlackMarkSetting.Visible = M_In(GlobalConst.IsbtnBlackMarkSetting)
                && tmpObjBriteto.Permission_IsbtnBlackMarkSetting_Type != GlobalConstVar.CV_Permission_IsbtnBlackMarkSetting__01_VisibleIsN;
            btnCLSLearnFlag.Visible = M_In(GlobalConst.IsbtnCLSLearnFlag) && M_IsFRD();
            btnMaintenanceCounter.Visible = M_In(GlobalConst.IsbtnMaintenanceCounter) && M_IsFRD();
            btnSetManufactureDate.Visible = M_In(GlobalConst.IsbtnSetManufactureDate) && M_IsFRD();
            btnSetPaperWidth.Visible = M_In(GlobalConst.IsbtnSetPaperWidth);
            // Ethernet server IP and domain/port share one rule, so the two buttons always appear
            // or disappear together.
            tmpbVisible = M_In(GlobalConst.IsbtnEthernetSetting)
                && tmpObjBriteto.Permission_IsbtnEthernetSetting_Type != GlobalConstVar.CV_Permission_IsbtnEthernetSetting__01_VisibleIsN;
            btnEthernetSetting.Visible = tmpbVisible;
            btnDomainSetting.Visible = tmpbVisible;
            btnBritetoConfigurationSet.Visible = M_In(GlobalConst.FTN_btnBritetoConfigurationSet_Visible__01_IsY);
            // The serial-port button appears if the model is in either baud-rate list; Do later
            // uses only the RJ45 list to choose between the two serial windows.
            btnBritetoComSet.Visible = M_In(GlobalConst.FTN_ComBaudRate_GetAndSetStyle__01_RIsY_WIsY, GlobalConst.FTN_Rj45ComBaudRate_GetAndSetStyle__01_RIsY_WIsY);
            // Bluetooth function needs the model list, plus either an internal role or a model
            // list that allows it outside the factory.
            btnSetBTFunction.Visible = M_In(GlobalConst.IsbtnSetBTFunction)
                && (M_IsFRD() || M_In(GlobalConst.FTN_IsbtnSetBTFunctionVisibleWhenNotFactoryStyle__01_IsY));
            // The Briteto object may decide this button itself. If it reports done, its visible
            // value is used; otherwise the model list decides. tmpbDone is still false here from
            // its declaration.
            tmpObjBriteto.GetVisibleByBriteto_FormAdvancedSettings_btnSetTPBT(ref tmpbDone, ref tmpbVisible);
            btnSetTPBT.Visible = tmpbDone ? tmpbVisible : M_In(GlobalConst.IsbtnSetTPBT);
            btnSetBTMAC.Visible = M_In(GlobalConst.IsbtnSetBTMACUseGDS);
            btnWifiSetting.Visible = M_In(GlobalConst.TP585W_WiFiSetting, GlobalConst.IsbtnTP_Wifi_Set);
            btnTempletManage.Visible = M_In(GlobalConst.IsbtnTempletManage);
            btnDLEV.Visible = M_In(GlobalConst.IsbtnDLEV) && M_IsFRD();
            btnSetSecretKey.Visible = M_In(GlobalConst.IsbtnSetSecretKey) && M_IsFRD();
            btnFontDownload_Vector.Visible = M_In(GlobalConst.IsbtnFontDownload_Vector);
            btnRFID.Visible = M_In(GlobalConst.IsbtnRFID);
            btnDownloadWebPage.Visible = M_In(GlobalConst.IsbtnDownloadWebPage) && M_IsFRD();
            // 以下窗口没有机型列表, 只在工厂/研发/DQA 下显示 (Part1 对这三种一律开放高级设置)
            btnSaveSetting.Visible = M_IsFRD() && M_iWhichProtocol == BasePrinter.ESC_PROTOCOL;
            btnSPL.Visible = M_IsFRD();
            btnRewindBeforCut.Visible = M_IsFRD() && M_IsGDS();
            btn4GSwitch.Visible = M_IsFRD() && M_IsGDS();
            btnWeightFunctionSet.Visible = M_IsFRD() && M_IsGDS();
            btnStartLearn.Visible = M_In(GlobalConst.IsbtnStartLearn);
            // Front learn visibility is decided entirely by the Briteto object from the model
            // name, with no local list or role check.
            btnFrontLearn.Visible = tmpObjBriteto.GetFTN_btnFrontLearn_VisibleIsY(strPrinterName, false);

            // Reset so that a true left over from the earlier override query cannot carry into
            // this one if the call does not write it.
            tmpbDone = false;
            tmpObjBriteto.GetVisibleByBriteto_FormAdvancedSettings_btnFactorySetting(ref tmpbDone, ref tmpbVisible);
            // Fallback when the Briteto object does not decide: the button shows if the
            // factory-visibility permission is the IsY value, or if the model is in either
            // factory-setting list.
            btnFactorySetting.Visible = tmpbDone ? tmpbVisible
                : tmpObjBriteto.Permission_9902040302__FactorySetting_VisibleWhenFactory__Type == GlobalConstVar.CV_PmsRes_9902040302__FactorySetting_VisibleWhenFactory__01_IsY
                  || M_In(GlobalConst.IsbtnFactorySetting, GlobalConst.IsbtnFactorySetting_NoFact);
            // Same reset as above, before the head-length override query.
            tmpbDone = false;
            tmpObjBriteto.GetVisibleByBriteto_FormAdvancedSettings_btnHeadLength(ref tmpbDone, ref tmpbVisible);
            btnHeadLength.Visible = tmpbDone ? tmpbVisible : M_In(GlobalConst.IsbtnHeadLength);
        }
        #endregion

        #region 按钮动作
        /// <summary>
        /// 所有按钮共用: 建窗口, 交打印机, ShowDialog; 之后关闭端口, 与主窗口相同.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            // LPT is detected by the exact string "LPT" and only influences the AD-setting windows
            // that take a port flag.
            bool tmpbIsLpt = printer.PortType == "LPT";
            bool tmpbIsTSPL = M_iWhichProtocol == BasePrinter.TSPL_PROTOCOL;
            string tmpsFTN = "";
            try
            {
                // Each branch compares the sender by reference, so only the buttons wired to Do in
                // the designer reach a branch. Within a branch, the first matching model test
                // wins, so the order of the tests matters.
                if (sender == btnSetingAD)
                {
                    // The PDAC9100 window serves both AD lists; models in the PM281_K firmware
                    // list get their own window, and every other model gets the generic AD window.
                    if (M_In(GlobalConst.ADSetting_PDAC9100, GlobalConst.ADSetting_PPTIIA))
                    {
                        new BRITETO.Printer.PrinterConfigure.BRITETO.Printer.Utility.FormPDAC9100ADSetting(printer).ShowDialog();
                    }
                    else if (M_In(GlobalConst.FTN_N_FDFUUpdata_Comm_PM281_K))
                    {
                        FormSetingAD_PM281_K fad = new FormSetingAD_PM281_K();
                        fad.isFactory = M_IsFactory();
                        fad.SetPrinter(printer, tmpbIsLpt);
                        fad.ShowDialog();
                    }
                    else
                    {
                        new FormSetingAD(printer, tmpbIsLpt, M_IsFactory()).ShowDialog();
                    }
                }
                else if (sender == btnDIPSetting)
                {
                    // i9 系列: 新固件用 _i9; 旧固件(Isi9Cut)、i9A 与 TP806L 用 _i9_806L
                    if (M_In(GlobalConst.Elgini9Setting) && !GlobalConst.Isi9Cut && !M_In(GlobalConst.DIPSetting_Newi9A))
                    {
                        FormSetingDIP_i9 fdip = new FormSetingDIP_i9();
                        fdip.SetPrinter(printer);
                        fdip.ShowDialog();
                    }
                    else if (M_In(GlobalConst.Elgini9Setting) || strPrinterName == ",TP806L,")
                    {
                        // This branch is reached for i9 models that failed the first test (old cut
                        // firmware or the i9A list) and for TP806L, which is matched by exact name
                        // rather than by a list.
                        FormSetingDIP_i9_806L fdip = new FormSetingDIP_i9_806L();
                        fdip.SetPrinter(printer);
                        fdip.ShowDialog();
                    }
                    else
                    {
                        FormSetingDIP fdip = new FormSetingDIP();
                        fdip.SetPrinter(printer);
                        fdip.ShowDialog();
                    }
                }
                else if (sender == btnIDSN)
                {
                    // A dealer build that is also factory/R&D/DQA does not get the dealer window;
                    // it falls through to the model-specific or full ID/SN window.
                    if (M_IsDealer() && !M_IsFRD())
                    {
                        FormSetingIDSN_Dealer fid = new FormSetingIDSN_Dealer();
                        fid.SetPrinter(printer);
                        fid.IsDealer = true;
                        fid.isTSPL = tmpbIsTSPL;
                        fid.ShowDialog();
                    }
                    else if (M_In(GlobalConst.SM_S, GlobalConst.SM_S1))
                    {
                        FormSetingIDSN_SM fid = new FormSetingIDSN_SM();
                        fid.SetPrinter(printer);
                        fid.IsFactory = M_IsFRD();
                        fid.isTSPL = tmpbIsTSPL;
                        fid.ShowDialog();
                    }
                    else
                    {
                        FormSetingIDSN fid = new FormSetingIDSN();
                        fid.SetPrinter(printer);
                        fid.ShowDialog();
                    }
                }
                else if (sender == btnBlackMarkSetting)
                {
                    // A model in any one of these four feature lists gets the combined black-mark
                    // parameter window instead of the classic one.
                    if (M_In(GlobalConst.FTN_FeedAfterLocation_SupportStyle__01_IsY, GlobalConst.FTN_AutoFeedPosWhenStartup_SupportStyle__01_IsY,
                             GlobalConst.FTN_ActAfterCoverInEnable_SupportStyle__01_IsY, GlobalConst.FTN_ToCutAfterFeedPosEnable_SupportStyle__01_IsY))
                    {
                        new FormParaSet_BlackMark_ATP_ATK_A01(printer).ShowDialog();
                    }
                    else
                    {
                        FormBlackMarkSetting fbm = new FormBlackMarkSetting();
                        fbm.SetPrinter(printer);
                        fbm.IsFactory = M_IsFactory();
                        fbm.ShowDialog();
                    }
                }
                else if (sender == btnCLSLearnFlag)
                {
                    FormCLSLearnFlag fcls = new FormCLSLearnFlag();
                    fcls.SetPrinter(printer);
                    fcls.ShowDialog();
                }
                else if (sender == btnMaintenanceCounter)
                {
                    // Counter window order: the HM_E300 style form for either of its two lists,
                    // then the print-mileage form, otherwise the generic counter form. Note that
                    // the mileage form takes the printer through a field, not SetPrinter.
                    if (M_In(GlobalConst.FTN_Cmc_Form01, GlobalConst.IsbtnMaintenanceCounter_Type2))
                    {
                        FormCMC_HM_E300 fcmc = new FormCMC_HM_E300();
                        fcmc.SetPrinter(printer);
                        fcmc.ShowDialog();
                    }
                    else if (M_In(GlobalConst.FTN_IsbtnPrintMileage))
                    {
                        FormCMCPrintMileage_1 fcmc = new FormCMCPrintMileage_1();
                        fcmc.printer = printer;
                        fcmc.ShowDialog();
                    }
                    else
                    {
                        FormCMC fcmc = new FormCMC();
                        fcmc.SetPrinter(printer);
                        fcmc.ShowDialog();
                    }
                }
                else if (sender == btnSetManufactureDate)
                {
                    FormSetManufactureDate fsmd = new FormSetManufactureDate();
                    fsmd.SetPrinter(printer);
                    fsmd.ShowDialog();
                }
                else if (sender == btnSetPaperWidth)
                {
                    FormSetPaperWidth fspw = new FormSetPaperWidth();
                    fspw.SetPrinter(printer);
                    fspw.ShowDialog();
                }
                else if (sender == btnEthernetSetting)
                {
                    FormServerSettingEthernet fse = new FormServerSettingEthernet();
                    fse.SetPrinter(printer);
                    fse.ShowDialog();
                }
                else if (sender == btnDomainSetting)
                {
                    new FormDomainSetting(printer).ShowDialog();
                }
                else if (sender == btnBritetoConfigurationSet)
                {
                    new FormBritetoConfigurationSet(printer).ShowDialog();
                }
                else if (sender == btnBritetoComSet)
                {
                    // Models in the RJ45 baud-rate list get the TP80BR window; models that are
                    // only in the plain baud-rate list fall to the general window.
                    if (M_In(GlobalConst.FTN_Rj45ComBaudRate_GetAndSetStyle__01_RIsY_WIsY))
                    {
                        FormBritetoComSet_Pos_IntKey_TP80BR fcs = new FormBritetoComSet_Pos_IntKey_TP80BR();
                        fcs.SetPrinter(printer);
                        fcs.ShowDialog();
                    }
                    else
                    {
                        FormBritetoComSet fcs = new FormBritetoComSet();
                        fcs.SetPrinter(printer);
                        fcs.ShowDialog();
                    }
                }
                else if (sender == btnSetBTFunction)
                {
                    // T300PRO and N31 models have dedicated windows; any model in one of the four
                    // other lists uses the second-generation window, and the rest use the original
                    // one.
                    if (M_In(GlobalConst.T300PRO_ParameterSetting))
                    {
                        new FormSetBTFunction_T300PRO(printer).ShowDialog();
                    }
                    else if (M_In(GlobalConst.ParameteSett_N31, GlobalConst.ParameteSett_N31BT))
                    {
                        new FormSetBTFunction_N31(printer).ShowDialog();
                    }
                    else if (M_In(GlobalConst.IsBTSetting_SL43W, GlobalConst.IsBTSetting_SelectPort, GlobalConst.IsBTSetting_NameAddMac, GlobalConst.BTFunction_NotNeedSwitch))
                    {
                        new FormSetBTFunction2(printer).ShowDialog();
                    }
                    else
                    {
                        new FormSetBTFunction(printer).ShowDialog();
                    }
                }
                else if (sender == btnSetTPBT)
                {
                    // The T300PRO check comes first, so a model in both the T300PRO list and the
                    // TP585 lists gets the T300PRO window.
                    if (M_In(GlobalConst.T300PRO_ParameterSetting))
                    {
                        FormSetBT_T300PRO fbt = new FormSetBT_T300PRO();
                        fbt.SetPrinter(printer);
                        fbt.ShowDialog();
                    }
                    else if (M_In(GlobalConst.TP585_ParameterSetting, GlobalConst.FormBTSetting_TP582L))
                    {
                        FormSetBT_TP585 fbt = new FormSetBT_TP585();
                        fbt.SetPrinter(printer);
                        fbt.ShowDialog();
                    }
                    else
                    {
                        FormSetBT fbt = new FormSetBT();
                        fbt.SetPrinter(printer);
                        fbt.ShowDialog();
                    }
                }
                else if (sender == btnSetBTMAC)
                {
                    FormSetBTMAC fmac = new FormSetBTMAC();
                    fmac.SetPrinter(printer);
                    fmac.ShowDialog();
                }
                else if (sender == btnWifiSetting)
                {
                    // HM_T230 is matched by exact comma-wrapped name before the list test, so it
                    // keeps its own window even if it is also in the mobile Wi-Fi list.
                    if (strPrinterName == "," + GlobalPrintConst.PMN_HM_T230 + ",")
                    {
                        FormSetting_Mobile_Wifi_OfAlike_NumKey__HM_T230 fwf = new FormSetting_Mobile_Wifi_OfAlike_NumKey__HM_T230();
                        fwf.SetPrinter(printer);
                        fwf.ShowDialog();
                    }
                    else if (M_In(GlobalConst.IsMobile_Wifi_Set))
                    {
                        // This window receives the printer both in its constructor and through
                        // SetPrinter.
                        FormSetting_Mobile_Wifi fwf = new FormSetting_Mobile_Wifi(printer);
                        fwf.SetPrinter(printer);
                        fwf.ShowDialog();
                    }
                    else
                    {
                        FormSetting_Wifi_06 fwf = new FormSetting_Wifi_06();
                        fwf.SetPrinter(printer);
                        fwf.ShowDialog();
                    }
                }
                else if (sender == btnTempletManage)
                {
                    FormTempletManage ftm = new FormTempletManage();
                    ftm.SetPrinter(printer);
                    ftm.ShowDialog();
                }
                else if (sender == btnDLEV)
                {
                    FormDownloadEnvVar fev = new FormDownloadEnvVar();
                    fev.SetPrinter(printer);
                    fev.ShowDialog();
                }
                else if (sender == btnSetSecretKey)
                {
                    new FormDownloadKey(printer).ShowDialog();
                }
                else if (sender == btnFontDownload_Vector)
                {
                    new FormDownloadVectorFonts(printer).ShowDialog();
                }
                else if (sender == btnRFID)
                {
                    // RFID data and the web page both use the font download window; the second
                    // argument selects which kind of file it handles.
                    new FormDownloadFonts(printer, "RFID").ShowDialog();
                }
                else if (sender == btnDownloadWebPage)
                {
                    new FormDownloadFonts(printer, "WebPage").ShowDialog();
                }
                else if (sender == btnSaveSetting)
                {
                    new FormSaveSetting(printer).ShowDialog();
                }
                else if (sender == btnSPL)
                {
                    // The feature lookup takes the model name converted by ModelName2ModelName;
                    // tmpsFTN receives the feature value, but only the returned flag decides the
                    // branch.
                    if (GlobalDalnerixFuncFTN.GetFTNIsByModelName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConstVar.CFTNNo_SelectProgramLanguage_HM_E300, ref tmpsFTN))
                    {
                        FormSPL_HM_E300 fspl = new FormSPL_HM_E300();
                        fspl.SetPrinter(printer);
                        fspl.ShowDialog();
                    }
                    else if (M_IsGDS())
                    {
                        new FormSPL1(printer).ShowDialog();
                    }
                    else
                    {
                        FormSPL fspl = new FormSPL();
                        fspl.SetPrinter(printer);
                        fspl.ShowDialog();
                    }
                }
                else if (sender == btnRewindBeforCut)
                {
                    new FormRewindBeforCut(printer).ShowDialog();
                }
                else if (sender == btn4GSwitch)
                {
                    new Form4GSwitch(printer).ShowDialog();
                }
                else if (sender == btnWeightFunctionSet)
                {
                    FormWeightFunctionSet fwfs = new FormWeightFunctionSet();
                    fwfs.SetPrinter(printer);
                    fwfs.ShowDialog();
                }
                else if (sender == btnStartLearn)
                {
                    // Start learn and factory setting run through the shared helper with a GDS
                    // printer freshly built from the same printer; the two calls differ only in
                    // their last flag.
                    FormAdvancedSettings_OrSubFormMainA.Action_Do_btnStartLearn(true, printer, FormAdvancedSettings_OrSubFormMainA.CreatePrinterGDS(printer),
                                    strPrinterName, M_IsGDS(), false, false, true);
                }
                else if (sender == btnFrontLearn)
                {
                    bool tmpbIsGDS = false;
                    string tmpsMsg = "";
                    // 同主窗口 btnOfMainFm_btnFrontLearn: 确认后执行, 只提示成功
                    if (GlobalCmnVar.ShowDefQry(GlobalLangVar.SLang_All_00210090_11))
                    {
                        // Front learn runs only after the user confirms, and passes null for both
                        // arguments that follow the printer.
                        if (GlobalDevBriteto.DoFrontLearn(ref tmpbIsGDS, printer, null, null, ref tmpsMsg))
                        {
                            MessageBox.Show(MyResources.CodePageOK);
                        }
                    }
                }
                else if (sender == btnFactorySetting)
                {
                    FormAdvancedSettings_OrSubFormMainA.Action_Do_btnFactorySetting(true, printer, FormAdvancedSettings_OrSubFormMainA.CreatePrinterGDS(printer),
                                    strPrinterName, M_IsGDS(), false, false, false);
                }
                else if (sender == btnHeadLength)
                {
                    decimal tmpdHeadLength = 0;
                    string tmpsMsg = "";
                    // The head length is read into tmpdHeadLength. The user only sees a dialog
                    // when the call leaves a non-empty message.
                    GlobalDevBriteto.GetHeadLength(ref tmpdHeadLength, ref tmpsMsg, strPrinterName, GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction());
                    if (!string.IsNullOrEmpty(tmpsMsg))
                    {
                        MessageBox.Show(tmpsMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or running a sub-window ends up as a plain message
                // box, so the dialog stays open for the next button.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // 与主窗口相同: 每个按钮之后关闭端口
                if (printer != null && printer.IsPortOpen)
                {
                    // Runs after success and after an exception alike, so a port left open by a
                    // sub-window never carries over to the next button.
                    printer.ClosePort();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing is the only button not routed through Do, so it never touches the printer
            // port.
            this.Close();
        }
        #endregion
    }
}
