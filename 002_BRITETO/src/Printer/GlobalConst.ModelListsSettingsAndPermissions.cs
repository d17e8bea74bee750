/*
 * Holds per-model lookup tables for the settings forms, the Wi-Fi, serial, buzzer,
 * firmware-download and maintenance screens, and the BritetoBase permission checks, with one
 * string field per behaviour. Each value is built by joining literal model names with names
 * returned by GlobalPrintConst. Because those calls are not compile-time constants, every field is
 * computed once during GlobalConst's static initialization rather than being declared const. No
 * field reads another, so the order of the initializers has no effect. One model can appear in
 * many lists, and many lists are exact copies of each other, so a model change has to be repeated
 * in each copy.
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// 机型表 (三: 各设置窗体与 BritetoBase 权限). 列表成员都是以逗号包围的机型名 (",A,B,"), 调用处以
    /// Contains("," + 机型名 + ",") 判断, 所以只匹配整个机型名. 机型名的写法同 Standard.cs 的支持列表
    /// 与 GlobalPrintConst; 由 GlobalPrintConst 取名的机型在这里也经它取名.
    /// </summary>
    public partial class GlobalConst
    {
        #region WiFi FormSetting_Mobile_Wifi*
        /// <summary>
        /// Uses GlobalPrintConst calls instead of literals, so renaming one of these models in
        /// GlobalPrintConst carries over to this list, while a literal entry would not follow such
        /// a rename. If any GlobalPrintConst call throws while GlobalConst is being initialized,
        /// the runtime raises a TypeInitializationException, and every later access to any
        /// GlobalConst field fails. FTN_WifiApWifiPwdShowIs_DoStyle__01_ShowIsY,
        /// FTN_WifiStaWifiPwdShowIs_DoStyle__01_ShowIsY and FTN_WifiApWifiAuth__ValueDoStyle__01
        /// hold exactly these two names, but each is its own string, so editing one leaves the
        /// others unchanged.
        /// </summary>
        public static string WiFiSetting_FT800 = "," + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Holds the two names from WiFiSetting_FT800 plus the HM_A400 name, so every model that
        /// passes WiFiSetting_FT800 also passes this check. WifiSetting_DNS,
        /// FTN_WifiMac_CmdStyle__01_IKey_01_147, FTN_WifiMac_GetAndSetStyle_01_RIsY_WIsY,
        /// FTN_WifiProgramVer_GetAndSetStyle, FTN_WifiStaWifiName_Len31IsY and
        /// FTN_btnWifiFwUpdate_VisibleIsY all carry these same three names.
        /// </summary>
        public static string WiFiSettingNeedPsw = "," + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        /// <summary>
        /// Matching is plain String.Contains, which is ordinal and case-sensitive, so "hm-t300"
        /// does not match the literal "HM-T300". The literal ",HM-T300," closes its own entry, and
        /// the final "," closes the PMN_HM_T230 entry.
        /// FTN_WifiRestoreFactorySetting_SupportStyle__02_IsN holds the same two entries.
        /// </summary>
        public static string WiFiScanDisable = ",HM-T300," + GlobalPrintConst.PMN_HM_T230 + ",";
        /// <summary>
        /// Same three entries as WiFiSettingNeedPsw, kept as a separate field, so the two lists can
        /// diverge only by editing one of them.
        /// </summary>
        public static string WifiSetting_DNS = "," + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        /// <summary>
        /// Shows why each entry is wrapped in commas. For model "HM-T300PRO" the probe
        /// ",HM-T300PRO," is not a substring of ",HM-T300,", so that model fails the check even
        /// though its name starts with HM-T300. For "HM-T300" the probe is the whole string and
        /// matches.
        /// </summary>
        public static string IsWiFiSetting_NotFactoryReset = ",HM-T300,";
        /// <summary>
        /// A single entry. A model named "SL43" probes ",SL43,", which does not occur in ",SL43W,",
        /// so only the W model matches.
        /// </summary>
        public static string WiFi_MAC_SL43W = ",SL43W,";
        /// <summary>
        /// Same two names as WiFiSetting_FT800, split over two source lines. The concatenation
        /// produces one continuous string, so the line break adds no separator and no whitespace.
        /// </summary>
        public static string FTN_WifiApWifiPwdShowIs_DoStyle__01_ShowIsY = "," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Identical to the AP counterpart above. The two fields are checked independently, so a
        /// model must be added to each field that should accept it.
        /// </summary>
        public static string FTN_WifiStaWifiPwdShowIs_DoStyle__01_ShowIsY = "," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Same three entries as FTN_WifiMac_GetAndSetStyle_01_RIsY_WIsY below and as
        /// WiFiSettingNeedPsw.
        /// </summary>
        public static string FTN_WifiMac_CmdStyle__01_IKey_01_147 = "," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        public static string FTN_WifiMac_GetAndSetStyle_01_RIsY_WIsY = "," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        /// <summary>
        /// Identical in content to WiFiScanDisable. Both start with the literal HM-T300, which does
        /// not match HM-T300PRO, for the reason shown at IsWiFiSetting_NotFactoryReset.
        /// </summary>
        public static string FTN_WifiRestoreFactorySetting_SupportStyle__02_IsN = ",HM-T300," + GlobalPrintConst.PMN_HM_T230 + ",";
        /// <summary>
        /// FTN_WifiMod_btnRemarkEnabled__01_IsY and FTN_WifiStaWifiIpAddr_Tip_01 hold these same
        /// two names, PMN_HM_T230 and the 1018 name, in the same order.
        /// </summary>
        public static string FTN_WifiMod_Value__01_0Off_2STA_1AP = "," + GlobalPrintConst.PMN_HM_T230 + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",";
        public static string FTN_WifiMod_btnRemarkEnabled__01_IsY = "," + GlobalPrintConst.PMN_HM_T230 + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",";
        public static string FTN_WifiStaWifiIpAddr_Tip_01 = "," + GlobalPrintConst.PMN_HM_T230 + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// The order of entries does not affect a Contains check. This list puts PMN_HM_T230 first,
        /// while FTN_WifiStaWifiDefGateway_GetAndSetIsY puts it last, and both accept the same
        /// model only if it is a member. The two sets differ because only the GetAndSet list adds
        /// the FT800 name.
        /// </summary>
        public static string FTN_WifiStaWifiDefGateway_ValueOrder__02_New = "," + GlobalPrintConst.PMN_HM_T230 + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// The seven-name TP80N run (TP80NS, TP80NL, TP80NL-W, TP80N, TP80N-W, TP80NB, TP80NB-W)
        /// recurs throughout this file. Whole-entry matching keeps "TP80N" from matching "TP80NS"
        /// or "TP80N-W": the probe ",TP80N," is found only at the fourth entry.
        /// </summary>
        public static string FTN_WifiSwitch_IKey_132__01_RIsY_WIsY = "," + GlobalPrintConst.PMN_HM_T230
                + ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,";
        /// <summary>
        /// Adds TP80K, TP80K-L and POS80K after the TP80N run. With this wrapping, a probe for
        /// TP80K cannot be satisfied by the TP80K-L entry.
        /// </summary>
        public static string FormSetting_TP80KWifiStaSubnetmask_Setting = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP80K,TP80K-L,POS80K,";
        public static string FTN_WifiApWifiAuth__ValueDoStyle__01 = "," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Holds only the HM_A400 name. FTN_BritetoMachineCode_GetAndSetStyle__01_RIsY_WIsY,
        /// FTN_Set_ProtocolValueType02IsY, FTN_PrintDensity_ValueMin__03_000065_IsY and
        /// FTN_0121000002__PaperType_Value_05_IsY hold the same single entry.
        /// </summary>
        public static string FTN_WifiApWifiNeedPwd__ValueDoStyle__01_DevData_BoolOfStandardIsN_On_0003IsOn = ","
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        public static string FTN_WifiProgramVer_GetAndSetStyle = "," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        /// <summary>
        /// A superset of FTN_WifiSwitch_IKey_132__01_RIsY_WIsY, which is PMN_HM_T230 plus the TP80N
        /// run. It adds HM-T300, HM-T300PRO and the HM_A400, FT800 and 1018 names, so every model
        /// in the IKey_132 list also passes this check.
        /// </summary>
        public static string FTN_WifiSwitch_GetAndSetIsY = ",HM-T300,HM-T300PRO," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.PMN_HM_T230 + "," + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,";
        /// <summary>
        /// Holds HM-T300 alone, so HM-T300PRO, which appears in the Wi-Fi switch list, does not
        /// match here.
        /// </summary>
        public static string FTN_WifiStaWifiDhcp_GetAndSetIsN = ",HM-T300,";
        public static string FTN_WifiStaWifiDefGateway_GetAndSetIsY = "," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + "," + GlobalPrintConst.PMN_HM_T230 + ",";
        public static string FTN_WifiStaWifiName_Len31IsY = "," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        /// <summary>
        /// The Len26 station list and FTN_WifiApWifiName_Len26IsY hold the same three entries. The
        /// Len31 list above uses only GlobalPrintConst names, so whether a model falls in both the
        /// Len31 and Len26 lists depends on the names those calls return.
        /// </summary>
        public static string FTN_WifiStaWifiName_Len26IsY = ",HM-T300,HM-T300PRO," + GlobalPrintConst.PMN_HM_T230 + ",";
        public static string FTN_WifiApWifiName_Len26IsY = ",HM-T300,HM-T300PRO," + GlobalPrintConst.PMN_HM_T230 + ",";
        public static string FTN_btnWifiFwUpdate_VisibleIsY = "," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        #endregion

        #region POS 参数 FormSetting_TP80BE / TP585 / PM382_K
        /// <summary>
        /// Two entries come from GlobalPrintConst getters whose names pair TP80BE with another
        /// model. They are matched like any literal entry, by the exact string the getter returns.
        /// </summary>
        public static string FormConfigurationPrinting_TP80BE = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E() + ",";
        /// <summary>
        /// Includes TP80CL along with TP80BL and the two TP80BL getter names.
        /// FormSetting_BuzzerVol3 holds the pair TP80BL and TP80CL.
        /// </summary>
        public static string FormConfigurationPrinting_AD_TP80BL = ",TP80BL," + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + ",TP80CL,";
        public static string FormConfigurationPrinting_AD_TP806L = ",TP806L,";
        /// <summary>
        /// Contains the full TP80N run, so TP80N models match this list as well as the
        /// TP80N-specific lists. A form that tests several lists in turn will see a true result
        /// from each one that holds the model.
        /// </summary>
        public static string FormConfigurationPrinting_AD_POS80K = ",POS80K,TP80K,TP80K-L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078()
                + ",T3180,TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,";
        /// <summary>
        /// Holds exactly the TP80N run. FTN_BuzzerB_AllPara_OfTemp1__SupportStyle__01_IsY,
        /// FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY and
        /// FTN_Permission_Set_CommPort_WhenNotFactory_SetIsN hold the same seven entries.
        /// </summary>
        public static string NotUSBSetting_TP80BE = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,";
        public static string PaperWidth_78mm640dot = ",TP806L,TP80BL,";
        /// <summary>
        /// Holds the same two entries as
        /// FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN and
        /// FTN_CutterDisOffset_GetAndSet_02_IsN.
        /// </summary>
        public static string NotNeedCutter_CoverIn = ",TP80CL,TP807,";
        public static string FormSetting_BuzzerVol3 = ",TP80BL,TP80CL,";
        public static string FTN_USBSet_Type1 = ",PM382-K," + GlobalPrintConst.GetDef__CModelName_2078() + ",";
        public static string FTN_PaperWidth_DpiMode_1 = ",TP806L,";
        /// <summary>
        /// The content is PM382-K, PM281-K, TP80BL, TP80CL and the Briteto_Printer1400 member. No
        /// N31-family name appears in this list.
        /// </summary>
        public static string FactoryUnlock_N31BT = ",PM382-K,PM281-K,TP80BL,TP80CL," + GlobalPrintConst.Briteto_Printer1400 + ",";
        /// <summary>
        /// Differs from Param_HaveSetEps only by TP80K-L, so a TP80K-L model passes
        /// Param_HaveSetEps but not this list.
        /// </summary>
        public static string CutterButtonSetting = ",TP80BE,TP80BL,TP806L,POS80K,TP80K,";
        public static string Param_HaveSetEps = ",TP80BE,TP80BL,TP806L,POS80K,TP80K,TP80K-L,";
        /// <summary>
        /// The TP80N run plus TP807, KT350 and KT351. FTN_SetOkTip_Type2,
        /// FTN_ComBaudRate_ValueDoStyle__02, FTN_ComFlowControl_ValueDoStyle__02, both
        /// FTN_ActAfterCoverInEnable lists and isAllowSetting hold the same ten entries.
        /// </summary>
        public static string FTN_N_IsSendRestartWhenSetPara = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,KT350,KT351,";
        /// <summary>
        /// The literal entries of the three SetOkTip lists do not overlap. Type3 also holds the
        /// Briteto_Printer1400 member, so whether a model falls in two of the lists depends on that
        /// member's value. Type1 includes TP80BE-F and AG80L but none of the TP80N run, which
        /// belongs to Type2.
        /// </summary>
        public static string FTN_SetOkTip_Type1 = ",TP80BE,TP80BE-F,TP80BL,TP80CL,TP806L,POS80K,TP80K,TP80K-L,AG80L,";
        public static string FTN_SetOkTip_Type2 = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,KT350,KT351,";
        /// <summary>
        /// Same entries as FTN_DevGetValSleepType1: PM382-K, PM281-K, the Briteto_Printer1400
        /// member and BRITETO650.
        /// </summary>
        public static string FTN_SetOkTip_Type3 = ",PM382-K,PM281-K," + GlobalPrintConst.Briteto_Printer1400 + ",BRITETO650,";
        /// <summary>
        /// Opens with the same run that forms FTN_DFU_Type1_DfuFile, from TP80BE through the 1062
        /// getter, then appends the PM, HM-A300, FT800, MT810 and R42P groups.
        /// FTN_DevDOSaveParamZone is an exact copy, so a model added here must also be added there,
        /// or the two checks will disagree for it.
        /// </summary>
        public static string FTN_DOUnlockPara = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",PM382-K,PM281-K,"
                + GlobalPrintConst.Briteto_Printer1400 + ",BRITETO650,HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,MPT8C,M81,"
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,R42P,R42P-C,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// An exact copy of FTN_DOUnlockPara. Keep the two in step.
        /// </summary>
        public static string FTN_DevDOSaveParamZone = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",PM382-K,PM281-K,"
                + GlobalPrintConst.Briteto_Printer1400 + ",BRITETO650,HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,MPT8C,M81,"
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,R42P,R42P-C,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// FTN_DevReadSetKeyRes is an exact copy. The split literal "...PM281-K," + "HM-A300S,"
        /// joins into one entry boundary with no extra comma, because the left part already ends in
        /// a comma.
        /// </summary>
        public static string FTN_DevReadDoActiveRes = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,KT350,KT351,PM382-K,PM281-K," + "HM-A300S,"
                + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300," + GlobalPrintConst.GetDef__CModelName_2073()
                + ",MPT8C,M81," + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,R42P,R42P-C,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// Identical to FTN_DevReadDoActiveRes, including HM-R300 and the 2073 name, which
        /// FTN_DOUnlockPara does not hold.
        /// </summary>
        public static string FTN_DevReadSetKeyRes = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,KT350,KT351,PM382-K,PM281-K," + "HM-A300S,"
                + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300," + GlobalPrintConst.GetDef__CModelName_2073()
                + ",MPT8C,M81," + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,R42P,R42P-C,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_DevGetValSleepType1 = ",PM382-K,PM281-K," + GlobalPrintConst.Briteto_Printer1400 + ",BRITETO650,";
        /// <summary>
        /// The buzzer lists overlap. TP582L is in this list, in FTN_BuzzerSwitch and in
        /// FTN_BuzzerSoundVolume, while TP80CL is here and in FTN_Buzzer_InBuzzerAllPara. A TP582L
        /// model therefore matches all three of the lists that contain it.
        /// FTN_MaxPrintSpeed_SupportStyle__02_IsN has the same two entries, and
        /// FTN_FormSetting_TabFactoryVisible_02_IsN has them in reverse order.
        /// </summary>
        public static string FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN = ",TP582L,TP80CL,";
        public static string FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN = ",TP582L,";
        /// <summary>
        /// Same entries as FTN_Resolution_GetAndSetStyle__04_RIsN_WIsN_SupportIsN, both distortion
        /// lists and FTN_MasterSwitch_Cut__02_IsN: TP582L and TP585i.
        /// </summary>
        public static string FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN = ",TP582L,TP585i,";
        public static string FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN = ",TP80CL,TP807,";
        /// <summary>
        /// The TP80N run followed by TP80BE, TP80BL, TP806L, POS80K, TP80K, TP80K-L and TP807.
        /// KT350 and KT351, which accompany TP807 in the BuzzerC lists, are not in it.
        /// </summary>
        public static string FTN___BuzzerSoundVolume_CmdStyle__01_IKey_IsY = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP80BE,TP80BL,TP806L,POS80K,TP80K,"
                + "TP80K-L,TP807,";
        public static string FTN_Buzzer_InBuzzerAllPara_OfTemp1__SupportStyle__02_IsN = ",TP80CL,";
        /// <summary>
        /// Same six entries as FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY
        /// and Param_HaveSetEps.
        /// </summary>
        public static string FTN_Buzzer_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY = ",TP80BE,TP80BL,TP806L,POS80K,TP80K,TP80K-L,";
        public static string FTN_BuzzerB_AllPara_OfTemp1__SupportStyle__01_IsY = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,";
        public static string FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,";
        /// <summary>
        /// The four BuzzerC lists all hold TP807, KT350 and KT351. The field below spells
        /// SupportStyl without its final e, and that exact spelling is the name callers must use.
        /// </summary>
        public static string FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY = ",TP807,KT350,KT351,";
        public static string FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY = ",TP807,KT350,KT351,";
        public static string FTN_BuzzerC_InBuzzerAllPara_OfTemp1__SupportStyl__01_IsY = ",TP807,KT350,KT351,";
        public static string FTN_BuzzerC_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY = ",TP807,KT350,KT351,";
        public static string FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY = ",TP80BE,TP80BL,TP806L,POS80K,TP80K,TP80K-L,";
        /// <summary>
        /// These six serial lists (baud rate, data bit, flow control, parity, stop bit and the
        /// _AllPara list) hold the same five entries: the three -W models of the TP80N run plus
        /// TP585W and TP582L. Their literal names do not overlap the literal entries of the
        /// __01_RIsY_WIsY serial lists below.
        /// </summary>
        public static string FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP80NL-W,TP80N-W,TP80NB-W,TP585W,TP582L,";
        public static string FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP80NL-W,TP80N-W,TP80NB-W,TP585W,TP582L,";
        public static string FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP80NL-W,TP80N-W,TP80NB-W,TP585W,TP582L,";
        public static string FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP80NL-W,TP80N-W,TP80NB-W,TP585W,TP582L,";
        public static string FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP80NL-W,TP80N-W,TP80NB-W,TP585W,TP582L,";
        public static string FTN_Com_AllPara_OfTemp1__SupportStyle__02_IsN = ",TP80NL-W,TP80N-W,TP80NB-W,TP585W,TP582L,";
        /// <summary>
        /// Holds only the 1057 name, as do the matching flow-control and stop-bit ValueDoStyle__01
        /// lists.
        /// </summary>
        public static string FTN_ComBaudRate_ValueDoStyle__01_DL_888TW = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_ComBaudRate_ValueDoStyle__02 = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,KT350,KT351,";
        public static string FTN_ComFlowControl_ValueDoStyle__01_DL_888TW = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_ComFlowControl_ValueDoStyle__02 = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,KT350,KT351,";
        public static string FTN_ComStopBit_ValueDoStyle__01_DL_888TW = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// Holds the HM_A400 name and TP585i.
        /// </summary>
        public static string FTN_UseGetPrintDensityInfoStyle__01_UseIsY = "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",TP585i,";
        public static string FTN_Resolution_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP582L,TP585i,";
        /// <summary>
        /// TP585L is written here as a literal, while FlowControl_TP585 takes its TP585L entry from
        /// GetBas__CModelName_TP585L. The two lists agree on that model only if the getter returns
        /// the same text.
        /// </summary>
        public static string TP585LFontSetting = ",TP585L,TP585i,";
        /// <summary>
        /// Same entries as FTN_Handshaking_Type1. FTN_cmbPaperWidthType1 repeats this run and adds
        /// TP582 and TP583.
        /// </summary>
        public static string FlowControl_TP585 = ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,";
        public static string FTN_Handshaking_Type1 = ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,";
        /// <summary>
        /// The five serial __01_RIsY_WIsY lists (baud rate, data bit, flow control, parity, stop
        /// bit) hold the same three entries: the 1057 name, the 1018 name and HM-T300PRO.
        /// </summary>
        public static string FTN_ComBaudRate_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",HM-T300PRO,";
        public static string FTN_ComDataBit_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",HM-T300PRO,";
        public static string FTN_ComFlowControl_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",HM-T300PRO,";
        public static string FTN_ComParityCheck_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",HM-T300PRO,";
        public static string FTN_ComStopBit_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",HM-T300PRO,";
        /// <summary>
        /// Each of the five Rj45 serial lists holds only the 2078 name.
        /// </summary>
        public static string FTN_Rj45ComBaudRate_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetDef__CModelName_2078() + ",";
        public static string FTN_Rj45ComDataBit_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetDef__CModelName_2078() + ",";
        public static string FTN_Rj45ComFlowControl_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetDef__CModelName_2078() + ",";
        public static string FTN_Rj45ComParityCheck_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetDef__CModelName_2078() + ",";
        public static string FTN_Rj45ComStopBit_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetDef__CModelName_2078() + ",";
        /// <summary>
        /// Holds only HM-T300PRO. The Ethernet and Wi-Fi GetAndSet lists below pair HM-T300PRO with
        /// the 1018 name, while the SelOne list holds the 1018 name alone.
        /// </summary>
        public static string FTN_ComBritetoCfgCom_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",HM-T300PRO,";
        public static string FTN_Ethernet_BritetoCfgEthernet_BritetoCfgWifi_SelOne__01_IsY = "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        public static string FTN_Ethernet_BritetoCfgEthernet_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",HM-T300PRO,";
        public static string FTN_Wifi_BritetoCfgWifi_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",HM-T300PRO,";
        #endregion

        #region 标签机参数窗体内
        /// <summary>
        /// Holds the HT100 family and HY880. HT300, HT330 and HT3000 are in HaveEPL_PrinterList
        /// instead.
        /// </summary>
        public static string HT_NOTBLE_ParameterSetting = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HY880,";
        public static string HaveEPL_PrinterList = ",HT300,HT330,HT3000,HY980,HD300,HD2000,HY3000,";
        /// <summary>
        /// Its two entries also appear in HaveEPL_PrinterList, so HD2000 and HY3000 match both
        /// lists.
        /// </summary>
        public static string HD100_ParameterSetting_HD2000 = ",HD2000,HY3000,";
        /// <summary>
        /// Some entries contain spaces, such as "ELDATRO L42 PRO". The probe must carry the same
        /// spacing, so "ELDATRO L42PRO" would not match.
        /// </summary>
        public static string HLP106B_Serial = ",HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-PBU,YT102,JT888,G42,G42S,G42D,KD-100,"
                + "ELDATRO L42 PRO,TP-44,HTP-108K,";
        public static string HLP106B_ParameterSetting_NoEthernet = ",HLP106S,HLP106S-PBU,TP-44,";
        /// <summary>
        /// HTP-108K is also in HLP106B_Serial, so that model matches both lists.
        /// </summary>
        public static string HLP_SmallLabel = ",HLP106A,HLP106B,HLP106D,HTP-108K,LPG4,KM-118,KM-118BT,DL-888C,";
        public static string DPI300 = ",HLP106E,LPQ118,HY118,KM-118HD,KM-100HD,";
        public static string isNeedChangeMode = ",LPG4,Q41,";
        public static string isNeedClosurePositioning = ",LPG4,LPQ118,HY118,";
        /// <summary>
        /// KM-118BT appears in LPG4_NoEthernet but not in this list.
        /// </summary>
        public static string HaveRibbon = ",LPG4,KM-118,KM-118C,KM-118HD,DL-888C,DL-888D,DL-888F,";
        public static string LPG4_NoEthernet = ",KM-118,KM-118C,KM-118HD,KM-118BT,";
        public static string LPG4_NoHot = ",KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,";
        /// <summary>
        /// Both entries, KM-118Q and KM-118K, also appear in LPG4_NoHot, so any model matching this
        /// list matches that one too.
        /// </summary>
        public static string LPG4_OnlyUSB = ",KM-118Q,KM-118K,";
        public static string NoWithAir = ",N41BT,KM-218BT,";
        public static string R42_KM200_Serial = ",KM-200,KM-200SP,";
        public static string D31SBuyCarden_D31XCMD = ",D31X,";
        public static string FormSetting_R42P_C = ",R42P-C,";
        /// <summary>
        /// Same single entry as FormSetting_R42P_C. A model named R42P probes ",R42P," and does not
        /// match ",R42P-C,".
        /// </summary>
        public static string FTN_PrintSpeed_ValueDoStyle__From0005To0012 = ",R42P-C,";
        public static string FormSetting_CBX_A30E_Setting = ",CBX-A30E,CALNOTIX-A30E,";
        public static string PrinterSetting_RemovePage = ",HM-A300S,HM-A300Q,";
        public static string PrinterSetting_cmbStandBy90 = ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + ",";
        public static string FTN_BritetoMachineCode_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        public static string FTN_ExpressCo_No_Type1 = "," + GlobalPrintConst.GetDef__CModelName_2073() + ",";
        /// <summary>
        /// The content is HM-T3PRO. HM-T300PRO probes ",HM-T300PRO," and does not match this list.
        /// </summary>
        public static string HM_T300Pro = ",HM-T3PRO,";
        public static string lblProgramType_Text_Type01 = ",HM-C400,";
        /// <summary>
        /// E210_C is spelled with an underscore. A name written with a hyphen would not match.
        /// </summary>
        public static string E200_Serial = ",HM-E200,HM-E300,E210_C,HM-T220,HM-T220C,";
        public static string HM_E_LanguagePosi = ",HM-E300,";
        public static string FTN_PaperType_T220C = ",HM-T220C,";
        public static string FTN_Set_PaperType_DataType1 = ",HM-E300,";
        /// <summary>
        /// HM-E200, HM-E300, E210_C and HM-T220C are also members of E200_Serial, which adds
        /// HM-T220.
        /// </summary>
        public static string FTN_ShpPcdLang_02_SimpChin_Engl_TradChin = ",HM-E200,HM-E300,E210_C,HM-T220C,";
        public static string FTN_Setting_AutoCutter_NotVisible = ",PM361,";
        public static string ADSetting_PDAC9100 = ",PDAC-9100,";
        /// <summary>
        /// Contains treats parentheses as ordinary characters, so the whole text "PPTII-A(ETH)"
        /// must match. RestoreFactory_PPTIIA holds the same four entries.
        /// </summary>
        public static string ADSetting_PPTIIA = ",PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM)," + GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57() + ",";
        /// <summary>
        /// FTN_Resolution_GetAndSetStyle__03_RIsY_WIsN,
        /// FTN_FeedAfterPowerOn_GetAndSetStyle__01_RIsY_WIsY,
        /// FTN_TPHClosedMode_GetAndSetStyle__01_RIsY_WIsY and
        /// FTN_PrintSpeed_ValueMin__02_UseValue_IsY hold this same twelve-entry list, from N31
        /// through the 1057 name.
        /// </summary>
        public static string FTN_FirmwareVer_GetAndSetStyle__03_RIsY_WIsN = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_Resolution_GetAndSetStyle__03_RIsY_WIsN = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_PrintResult_GetAndSetStyle__01_RIsY_WIsY = ",N31," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,N31R,";
        public static string FTN_PrintModeOrRibbonSw_GetAndSetStyle__01_RIsY_WIsY = ",N31R," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_FeedAfterPowerOn_GetAndSetStyle__01_RIsY_WIsY = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_TPHClosedMode_GetAndSetStyle__01_RIsY_WIsY = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// The twelve entries of the N31 list above plus N31BT and the D35BT name.
        /// Setting_PrintSpeed is an exact copy.
        /// </summary>
        public static string FTN_FeedAfterLocation_Type1 = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        /// <summary>
        /// R9, SL43 and SL43W also appear in LabelLearning_LocatLearn_Do02.
        /// </summary>
        public static string SetParamNotNeedFeedAfterLocation = ",SL43,SL43W,R9,";
        public static string SetParamRestartTip = ",SL43,SL43W,";
        public static string Setting_PrintSpeed = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        /// <summary>
        /// The X7, 2051 and DL_730CII names plus the 1057 name. The same four names make up
        /// FTN_PrintSpeed_ValueMin__UseValue__Value0002, PrintDensity_MinValue_0 and
        /// PrintDensity_MaxValue_3.
        /// </summary>
        public static string FormSetting_Deli_ReprintSetting = "," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ","
                + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FormSetting_SL43_Setting = ",SL43,SL43W,";
        public static string FTN_PaperType_Value_03_IsY = ",SL43,SL43W,";
        public static string FTN_PrintSpeed_ValueMin__02_UseValue_IsY = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// The min and max print-speed lists pair up by model. The four names here are split across
        /// Max Value0004 (X7, 2051, DL_730CII) and Max Value0005 (1057). Min Value0003 and Max
        /// Value0006 hold the same seven entries. Min Value0004 and Max Value0008 both hold SL43
        /// and SL43W.
        /// </summary>
        public static string FTN_PrintSpeed_ValueMin__UseValue__Value0002 = "," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ","
                + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// Holds N31C, N31D and HC-D310, which are not in the twelve-entry N31 lists such as
        /// FTN_PrintSpeed_ValueMin__02_UseValue_IsY.
        /// </summary>
        public static string FTN_PrintSpeed_ValueMin__UseValue__Value0003 = ",N31," + GlobalPrintConst.GetDef__CModelName_N31__D35()
                + ",D35X,N31R,N31C,N31D,HC-D310,";
        public static string FTN_PrintSpeed_ValueMin__UseValue__Value0004 = ",SL43,SL43W,";
        public static string FTN_PrintSpeed_ValueMax__UseValue__Value0004 = "," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ",";
        public static string FTN_PrintSpeed_ValueMax__UseValue__Value0005 = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_PrintSpeed_ValueMax__UseValue__Value0006 = ",N31," + GlobalPrintConst.GetDef__CModelName_N31__D35()
                + ",D35X,N31R,N31C,N31D,HC-D310,";
        public static string FTN_PrintSpeed_ValueMax__UseValue__Value0008 = ",SL43,SL43W,";
        /// <summary>
        /// Pairs with PrintDensity_MaxValue_3, which holds the same four names.
        /// PrintDensity_MinValue_1 and PrintDensity_MaxValue_4 likewise hold the same nine entries
        /// as each other.
        /// </summary>
        public static string PrintDensity_MinValue_0 = "," + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051()
                + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string PrintDensity_MinValue_1 = ",N31," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,N31R,N31C,N31D,HC-D310,SL43,SL43W,";
        public static string PrintDensity_MaxValue_3 = "," + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051()
                + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string PrintDensity_MaxValue_4 = ",N31," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,N31R,N31C,N31D,HC-D310,SL43,SL43W,";
        /// <summary>
        /// The PrintSpeed_X lists split the DL-X models. X2 holds DL-X2 and the 2052 name, X3 holds
        /// DL-X3, and X4 holds DL-X4 with the 2053 and 1061 names. DL-X1 appears only in the
        /// From0004To0010 range list.
        /// </summary>
        public static string PrintSpeed_X2 = ",DL-X2," + GlobalPrintConst.GetDef__CModelName_2052() + ",";
        public static string PrintSpeed_X3 = ",DL-X3,";
        public static string PrintSpeed_X4 = ",DL-X4," + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061() + ",";
        /// <summary>
        /// From0004To0010 equals PrintSpeed_X2 plus DL-X1. From0006To0010 equals PrintSpeed_X3 and
        /// PrintSpeed_X4 together.
        /// </summary>
        public static string FTN_PrintSpeed_ValueDoStyle__From0004To0010 = ",DL-X1,DL-X2," + GlobalPrintConst.GetDef__CModelName_2052() + ",";
        public static string FTN_PrintSpeed_ValueDoStyle__From0006To0010 = ",DL-X3,DL-X4," + GlobalPrintConst.GetDef__CModelName_2053() + ","
                + GlobalPrintConst.GetDef__CModelName_1061() + ",";
        /// <summary>
        /// The union of the two ReadResponse lists below: Style__02 holds DL-X1 and DL-X2, and
        /// Style__03 holds the rest. Every model here therefore also falls into exactly one of
        /// those two lists.
        /// </summary>
        public static string FTN_ClearReadBuffer_AfterSet_Style__01_IsY = ",DL-X1,DL-X2,DL-X3,DL-X4," + GlobalPrintConst.GetDef__CModelName_2052() + ","
                + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061() + ",";
        public static string FTN_ReadResponse_WhenSetOrAfterSet_Style__02_IsN = ",DL-X1,DL-X2,";
        public static string FTN_ReadResponse_WhenSetOrAfterSet_Style__03_ClearReadBuffer = ",DL-X3,DL-X4," + GlobalPrintConst.GetDef__CModelName_2052() + ","
                + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061() + ",";
        public static string FTN_Set_PaperType_GetAndSetStyle__02_RIsN_WIsY = ",DL-X1,";
        /// <summary>
        /// Holds only the three getter names, with none of the literal DL-X entries.
        /// </summary>
        public static string FTN_btnViewNoteInfo_Enabled__01_IsY = "," + GlobalPrintConst.GetDef__CModelName_2052() + ","
                + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061() + ",";
        public static string FTN_ActAfterCoverInEnable_SupportStyle__01_IsY = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,KT350,KT351,";
        public static string FTN_ActAfterCoverInEnable_ValueDoStyle__01_DevData_BoolOfStandardIsY_On = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,KT350,KT351,";
        /// <summary>
        /// The TP80N run plus TP807, without KT350 and KT351.
        /// FTN_FeedAfterLocation_SupportStyle__01_IsY,
        /// FTN_StartPageprtPosition_ValueDoStyle__AA_Range_From__10To0010,
        /// FTN_ToCutAfterFeedPosEnable_SupportStyle__01_IsY,
        /// FTN_0131000001__StartPageprtPosition_SupportStyle__01_IsY and
        /// FTN_0138000002__BootVersionNo_GetAndSetStyle__03_RIsY_WIsN are the same.
        /// </summary>
        public static string FTN_AutoFeedPosWhenStartup_SupportStyle__01_IsY = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,";
        public static string FTN_FeedAfterLocation_SupportStyle__01_IsY = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,";
        public static string FTN_StartPageprtPosition_ValueDoStyle__AA_Range_From__10To0010 = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,";
        public static string FTN_ToCutAfterFeedPosEnable_SupportStyle__01_IsY = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,";
        #endregion

        #region 机型识别 / USB / 固件下载
        /// <summary>
        /// "DL-801P(NEW)" is one entry with its parentheses. Because entries are comma-bounded,
        /// DL-801P does not match "DL-801P(NEW)" or DL-801PN.
        /// </summary>
        public static string FTN_BritetoTitle_BritetoTypeShortName__01_Pos = ",DL-581P,DL-581PW,DL-801P,DL-801P(NEW),DL-801PN,";
        /// <summary>
        /// Six fields in a row, from FTN_TempVpid__01_IsY through
        /// FTN_UsbVidPidCheck__VpidPart2_DL_888T__01_IsY, each hold DL-888T alone.
        /// </summary>
        public static string FTN_TempVpid__01_IsY = ",DL-888T,";
        public static string FTN_TempVpid__VpidPart1_DL_888T__01_IsY = ",DL-888T,";
        public static string FTN_TempVpid__VpidPart2_DL_888T__01_IsY = ",DL-888T,";
        public static string FTN_UsbVidPidCheck__01_IsY = ",DL-888T,";
        public static string FTN_UsbVidPidCheck__VpidPart1_DL_888T__01_IsY = ",DL-888T,";
        public static string FTN_UsbVidPidCheck__VpidPart2_DL_888T__01_IsY = ",DL-888T,";
        public static string FTN_N_UsbAuto_Printer1400 = "," + GlobalPrintConst.Briteto_Printer1400 + ",BRITETO650,";
        /// <summary>
        /// The TP80BE-through-1062 run. FTN_DFU_Type1_DfuFile, FTN_PrintText_TP80BE and
        /// FTN_BlockPrint_CmdType01 are exact copies, so a new model of this family needs adding to
        /// all four.
        /// </summary>
        public static string FTN_Down_Firmware_TipWhenSelFile1__01_CheckVer = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80()
                + ",TP80BL," + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",";
        public static string FTN_N_FDFUUpdata_Comm_PM281_K = ",PM281-K,";
        /// <summary>
        /// The 1057 name is here and not in FTN_DFUUpdateCompletedMsgWaitRestart, while the HM_A400
        /// name is in neither that list nor any other DFU message list.
        /// </summary>
        public static string FTN_DFUUpdateCompletedMsgNoRestart = "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// Holds the HM-A300S group, HM-R300, the 2073 name, the FT800 name, the 1018 name and
        /// MT810.
        /// </summary>
        public static string FTN_DFUUpdateCompletedMsgWaitRestart = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,";
        /// <summary>
        /// The three BritetoFirmwareUpt lists hold the same entries: the 1102 name, P1A1 and P2Z1.
        /// </summary>
        public static string FTN_BritetoFirmwareUpt_BritetoMachineCode_Check__01_IsY = "," + GlobalPrintConst.GetMNDef_CModelName_1102() + ",P1A1,P2Z1,";
        public static string FTN_BritetoFirmwareUpt_File_BritetoMachineCode__01_IsY = "," + GlobalPrintConst.GetMNDef_CModelName_1102() + ",P1A1,P2Z1,";
        public static string FTN_BritetoFirmwareUpt_File_ToOpen__01_IsY = "," + GlobalPrintConst.GetMNDef_CModelName_1102() + ",P1A1,P2Z1,";
        /// <summary>
        /// The Def 0000 list and the Min 0000 list hold the same entries, which are also the
        /// entries of FTN_Density_ShowRangeStyle__01_ToAddOne.
        /// </summary>
        public static string FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0000Multiply1000 = ",HM-A300S,"
                + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300," + GlobalPrintConst.GetDef__CModelName_2073() + ",";
        /// <summary>
        /// The Min 0001 list is this Def 0001 list plus the 1057 name, HM-T300PRO, HM-T3PRO and
        /// "TP300 PRO". Those four added entries form both the Def 0010 list and the Max 0060 list.
        /// </summary>
        public static string FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0001Multiply1000 = "," + GlobalPrintConst.GetDef__CModelName_FT800()
                + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        public static string FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0010Multiply1000 = "," + GlobalPrintConst.GetDef__CModelName_1057()
                + ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        public static string FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Max__01_0060Multiply1000 = "," + GlobalPrintConst.GetDef__CModelName_1057()
                + ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        public static string FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Min__01_0000Multiply1000 = ",HM-A300S,"
                + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300," + GlobalPrintConst.GetDef__CModelName_2073() + ",";
        public static string FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Min__01_0001Multiply1000 = "," + GlobalPrintConst.GetDef__CModelName_FT800()
                + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.GetDef__CModelName_1057() + ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        /// <summary>
        /// The InPacket Def, Max 0010 and Min 0000 lists hold the same TP585 and TP582 entries.
        /// They differ from the InHead lists, so a model can appear in one family without the
        /// other.
        /// </summary>
        public static string FTN_DownloadFonts_ReadResponseInPacket_Before_Delay_Def__01 = ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L()
                + ",TP585i,TP585W,TP582L,TP582S," + GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() + ",";
        public static string FTN_DownloadFonts_ReadResponseInPacket_Before_Delay_Max__01_0010 = ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L()
                + ",TP585i,TP585W,TP582L,TP582S," + GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() + ",";
        public static string FTN_DownloadFonts_ReadResponseInPacket_Before_Delay_Min__01_0000 = ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L()
                + ",TP585i,TP585W,TP582L,TP582S," + GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() + ",";
        /// <summary>
        /// The literal entries of OnePackegIs1024 and OnePackegIs4096 do not overlap. A model found
        /// in both lists would pass both checks, so keep each model in at most one of them.
        /// </summary>
        public static string OnePackegIs1024 = ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,TP582S,"
                + GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() + ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + ",";
        /// <summary>
        /// The TP80BE-through-1062 run plus the HM_A400, FT800 and 1018 names and MT810.
        /// </summary>
        public static string OnePackegIs4096 = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400()
                + "," + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,";
        /// <summary>
        /// The literal entries of GetVal100ms and GetVal200ms do not overlap. GetVal200ms includes
        /// the 1057 name and PMN_HM_T230, so any overlap with this list depends on what those
        /// members hold.
        /// </summary>
        public static string GetVal100ms = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,N31,N31R,"
                + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ","
                + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        public static string GetVal200ms = ",HD100,HD300,HD2000,HY3000," + GlobalPrintConst.PMN_HM_T230 + "," + GlobalPrintConst.GetDef__CModelName_1057()
                + ",";
        public static string FTN_DFU_Type1_DfuFile = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",";
        /// <summary>
        /// Begins with older TP80x and TP808 literals, then repeats most of the TP80BE run. TP806L
        /// is not among its entries.
        /// </summary>
        public static string FTN_IsbtnHardwareInfo_NotFactory = ",TP801,TP805,TP805L,TP806,TP806BM,TP806L,TP808,TP808-H,TP808S,TP808-i,TP808-Si,TP809,"
                + "KP806,KP806PLUS,TS-300,TS-300M,TP80B,TP80C,TP80A,TP80AB,TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",";
        public static string FTN_PrintText_TP80BE = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",";
        public static string FTN_PrintText_N31BT = ",N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        /// <summary>
        /// The TP80BE-through-1062 run plus the TP585 group. FTN_BlockTestPrint and
        /// RetImageSpaceByCMD are exact copies.
        /// </summary>
        public static string FTN_IsbtnPrintConfigInfo_Type01 = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",TP585,"
                + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,";
        /// <summary>
        /// IsbtnFrontLearn and FTN_IsbtnStartLearn_N31 are exact copies: the N31 run, N31BT, the
        /// D35BT name and the 1057 name.
        /// </summary>
        public static string FTN_IsbtnPrintConfigInfo_Type02 = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_BlockPrint_CmdType01 = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",";
        /// <summary>
        /// Holds only the 1057 name, so it does not overlap FTN_BlockPrint_CmdType01 unless the
        /// 1057 name equals one of that run's names.
        /// </summary>
        public static string FTN_BlockPrint_CmdType02_Do_block_2 = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_BlockTestPrint = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",TP585,"
                + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,";
        public static string FTN_SelectProgramLanguage_HM_E300 = ",HM-E300,";
        public static string IsbtnFrontLearn = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        #endregion

        #region 图片管理 uscManageImages
        /// <summary>
        /// Holds the TP58x group, the 1088 name and TP801, TP805 and TP806. Its literals do not
        /// overlap ImageTotalSize512, which takes TP808, TP809, TP80B and TP80C.
        /// </summary>
        public static string ImageTotalSize256 = ",TP582,TP582G,TP583," + GlobalPrintConst.GetMNBas_CModelName_1088() + ",TP801,TP805,TP806,";
        public static string ImageTotalSize512 = ",TP808,TP808S,TP809,TP80B,TP80C,KP806,KP806PLUS,";
        public static string RetImageSpaceByCMD = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",TP585,"
                + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,";
        #endregion

        #region 维护计数 FormCMC
        /// <summary>
        /// FTN_Cmc_Type01 and FTN_IsbtnPrintMileage hold HM-E300 and HM-E200. The other
        /// maintenance-counter lists in this region hold HM-E300 alone.
        /// </summary>
        public static string FTN_Cmc_Type01 = ",HM-E300,HM-E200,";
        public static string FTN_Cmc_Form01 = ",HM-E300,";
        public static string FTN_CutOpNum_Type01 = ",HM-E300,";
        public static string FTN_FormCMC_CutOpNum = ",HM-E300,";
        public static string FTN_FormCMC_Text_Whtj = ",HM-E300,";
        public static string FTN_chkCutOpNum_Text_Type1 = ",HM-E300,";
        public static string FTN_IsbtnCutOpNum = ",HM-E300,";
        public static string FTN_IsbtnPrintMileage = ",HM-E300,HM-E200,";
        public static string IsbtnMaintenanceCounter_Type2 = ",HM-E300,";
        #endregion

        #region 高级设置 FormAdvancedSettings_OrSubFormMainA
        /// <summary>
        /// The N31 run with N31BT and the D35BT name but without the 1057 name, which differs from
        /// FTN_FeedAfterLocation_Type1.
        /// </summary>
        public static string FTN_Factory_default_Type1 = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        /// <summary>
        /// FactoryRestart is an exact copy of this long list. FTN_IsbtnStartLearn__Do_PaperLearn
        /// matches its opening run from HT100 to HD80.
        /// </summary>
        public static string FTN_Factory_default_Type2 = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,HD58,"
                + "HD80,N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ","
                + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ","
                + GlobalPrintConst.GetDef__CModelName_1057() + "," + GlobalPrintConst.GetDef__CModelName_L5() + "," + GlobalPrintConst.GetDef__CModelName_1049()
                + "," + GlobalPrintConst.GetDef__CModelName_1051() + "," + GlobalPrintConst.GetDef__CModelName_2058() + ","
                + GlobalPrintConst.GetDef__CModelName_2064() + ",HM-C120(M11)," + GlobalPrintConst.GetMNBas_CModelName_1092() + ",DL-X1,DL-X2,DL-X3,DL-X4,"
                + GlobalPrintConst.GetDef__CModelName_2052() + "," + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061()
                + ",HC-D410,HM-A300X,HM-T300PRO,HM-T3PRO,TP300 PRO,PT568," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        public static string FTN_IsbtnStartLearn_N31 = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string LabelLearning_LocatLearn_Do02 = ",SL43,SL43W,R9,";
        public static string FTN_IsbtnStartLearn__Do_PaperLearn = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,HD58," + "HD80,";
        /// <summary>
        /// The longest literal run in the file. The 2075 getter sits between R42D and KM-200, and
        /// order within the string does not affect matching.
        /// </summary>
        public static string IsbtnStartLearn_1202 = ",HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-PBU,YT102,JT888,G42,G42S,G42D,KD-100,"
                + "ELDATRO L42 PRO,TP-44,LPG4,LPQ118,HY118,Q41,KM-118,KM-118C,KM-118HD,KM-118Q,KM-118A,KM-118Z,"
                + "KM-118N,KM-118K,KM-108,KM-100,KM-1100,KM-100S,KM-100HD,KM-108BT,KM-218BT,KM-218,KM-218M,KM-218PRE,"
                + "KM-218ME,KM-300BU,KM-300S,N41,N41BT,N42S,N51,HC-190,R42,R42D," + GlobalPrintConst.GetDef__CModelName_2075() + ",KM-200,KM-200SP,";
        public static string FactoryDefault_D410 = ",HC-D410,";
        public static string FactoryReset_PT568 = ",PT568,";
        public static string FactoryRestart = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,HD58,"
                + "HD80,N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ","
                + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ","
                + GlobalPrintConst.GetDef__CModelName_1057() + "," + GlobalPrintConst.GetDef__CModelName_L5() + "," + GlobalPrintConst.GetDef__CModelName_1049()
                + "," + GlobalPrintConst.GetDef__CModelName_1051() + "," + GlobalPrintConst.GetDef__CModelName_2058() + ","
                + GlobalPrintConst.GetDef__CModelName_2064() + ",HM-C120(M11)," + GlobalPrintConst.GetMNBas_CModelName_1092() + ",DL-X1,DL-X2,DL-X3,DL-X4,"
                + GlobalPrintConst.GetDef__CModelName_2052() + "," + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061()
                + ",HC-D410,HM-A300X,HM-T300PRO,HM-T3PRO,TP300 PRO,PT568," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// The literal entries include TP809-F, HTP80A and "OBROVIA G80". Matching uses the full
        /// text with its space.
        /// </summary>
        public static string IsbtnFactorySetting_1265 = ",TP801,TP805,TP805L,TP806,TP806BM,TP806L,TP808,TP808-H,TP808S,TP808-i,TP808-Si,TP809,"
                + "TP809-F,KP806,KP806PLUS,TS-300,TS-300M,TP80B,TP80C,TP80A,TP80AB,HTP80A,HTP80B,POS80A,"
                + "POS80B,POS80C,POS58A,DT-210,DT-230,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,MAX80I,MAX80II,"
                + "MAX80III,TM-80,TM-90,POS-801,POS-805,SGPR-300,PR-7100,PR-7110,P80-A,OBROVIA G80,HKA80,HKA57,";
        /// <summary>
        /// Same three entries as FTN_Codepage_GetAndSetIsN and
        /// FTN_Codepage_GetAndSetStyle__04_RIsN_WIsN_SupportIsN.
        /// </summary>
        public static string RestoreFacNoMsg = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        public static string RestoreFactory_BelviNo = ",DPT200-URE-BK,DPT201-URE-BK,";
        /// <summary>
        /// MPT-II, "MPT-II(BT4.0)" and MPTII-LV are separate entries. Whole-entry matching keeps a
        /// probe for MPT-II from matching either of the other two.
        /// </summary>
        public static string RestoreFactory_FT020 = ",SMP-M250,MPD2,MPT-II(BT4.0),MPT-II,MPT-III,MPTII-LV,SMP-M240L,MLP2,MPTEII,MPT8,";
        public static string RestoreFactory_PPTIIA = ",PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM)," + GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57()
                + ",";
        #endregion

        #region 纸宽 / 其它窗体
        /// <summary>
        /// The 2096 name plus TP808, TP809 and TP80C. TP808S is not an entry, and ",TP808," does
        /// not match it.
        /// </summary>
        public static string IsbtnOnly80 = "," + GlobalPrintConst.GetDef__CModelName_2096() + ",TP808,TP809,TP80C,";
        public static string FTN_cmbPaperWidthType1 = ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,TP582,TP583,";
        /// <summary>
        /// The 1057 name, the DL-58x and DL-80x literals that also form
        /// FTN_BritetoTitle_BritetoTypeShortName__01_Pos, then the DL-X models and their getters.
        /// </summary>
        public static string DeliPrinter_Date = "," + GlobalPrintConst.GetDef__CModelName_1057()
                + ",DL-581P,DL-581PW,DL-801P,DL-801P(NEW),DL-801PN,DL-X1,DL-X2,DL-X3,DL-X4," + GlobalPrintConst.GetDef__CModelName_2052() + ","
                + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061() + ",";
        public static string PaperWidthRange_MT810 = ",MT810,";
        #endregion

        #region BritetoBase.Permissions 机型权限表
        /// <summary>
        /// Mixes N31BT, the D-series, Q-series and KM Bluetooth models with HT300, HT330, HT3000,
        /// HD300 and HD2000. The literal "HT300," is joined on directly, so no empty entry is
        /// formed.
        /// </summary>
        public static string FTN_Permission_Set_CommPort_SetIsN = ",N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ","
                + GlobalPrintConst.GetDef__CModelName_1057() + ",D21,D21S,D45,D45BT,D31,D31S,D31L,D31X,DL-886A,DL-886B,DL-886AW,DL-886BW,"
                + "Q21,Q21BT,LPQ58,HY58,Q31,Q31BT,LPQ80,HY80,N41BT,KM-108BT,KM-118BT,KM-218BT," + "HT300,HT330,HT3000,HD300,HD2000,D25BT,";
        public static string FTN_Permission_Set_CommPort_WhenNotFactory_SetIsN = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,";
        /// <summary>
        /// Holds the three -W models of the TP80N run, which also begin each of the FTN_Com __04
        /// serial lists.
        /// </summary>
        public static string FTNPermission_IsbtnEthernetSetting__01_VisibleIsN = ",TP80NL-W,TP80N-W,TP80NB-W,";
        public static string FTNPermission_IsbtnBlackMarkSetting__01_VisibleIsN = ",TP806L,TP80CL,";
        /// <summary>
        /// FTN_KoreanLanguage_GetAndSetIsN is an exact copy. FTN_RePrintSwitch_GetAndSetIsY equals
        /// this list plus the HM_A400 name.
        /// </summary>
        public static string FTN_InternatCharSet_SetIsN = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N31,N31R,"
                + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ","
                + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        public static string FTN_Codepage_GetAndSetIsN = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        public static string FTN_KoreanLanguage_GetAndSetIsN = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N31,N31R,"
                + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ","
                + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        /// <summary>
        /// The 1018 name appears both here and in FTN_Set_All_GetAndSetType02_StrKey. Membership is
        /// not exclusive, so a model with that name passes both Type01 and Type02 checks.
        /// </summary>
        public static string FTN_Set_All_GetAndSetType01_NumKey = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",TP585,"
                + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,TP582S," + GlobalPrintConst.GetDef__CModelName_TP582S__TP201C()
                + ",PM382-K,PM281-K," + GlobalPrintConst.Briteto_Printer1400 + ",BRITETO650,HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S()
                + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + ",MPT8C,M81," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,R42P,R42P-C,HM-A200U,HM-T220C,HM-T220,HM-C220,HM-C221,";
        public static string FTN_Set_All_GetAndSetType02_StrKey = "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",HM-T300PRO,HM-T3PRO,TP300 PRO,"
                + GlobalPrintConst.GetDef__CModelName_1057() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// FTN_Set_ReadThenCheckSum_IsN, FTN_MinStudyPaperLength_SupportStyle__00_Unknown and
        /// FTN_Codepage_GetAndSetStyle__00_Unknown hold the same four entries. "HM 260" contains a
        /// space and is a separate entry from HM-T260.
        /// </summary>
        public static string FTN_Set_All_GetAndSetType05_Cmd01Key = ",HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230
                + ",";
        public static string FTN_Permission_Set_SetWhenGetIsFail_01_IsN = "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// The HM-A300S group (through CALNOTIX-A30E), the HM_A400 name and the three T300 PRO
        /// literals.
        /// </summary>
        public static string FTN_Set_QueryProtocolType_02_ByQryFormDevIsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S()
                + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,"
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        /// <summary>
        /// Protocol value types 01, 02 and 03 take different models. Type03 adds a plain HM-A300
        /// entry, which does not match HM-A300S or HM-A300C.
        /// </summary>
        public static string FTN_Set_ProtocolValueType01IsY = ",HM-T300PRO,HM-T3PRO,TP300 PRO," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_Set_ProtocolValueType02IsY = "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        public static string FTN_Set_ProtocolValueType03Cpcl01IsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-A300,";
        public static string FTN_RePrintSwitch_GetAndSetIsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N31,N31R,"
                + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ","
                + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        /// <summary>
        /// Spans the HM-A300S group, HM_A400, HM-R300 with 2073, the T300 PRO names, FT800, 1018,
        /// MT810 and the HM-T220 and HM-C220 family.
        /// </summary>
        public static string FTN_PaperMode_GetAndSetIsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,"
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",HM-R300," + GlobalPrintConst.GetDef__CModelName_2073() + ",HM-T300PRO,HM-T3PRO,TP300 PRO,"
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,HM-T220C,HM-T220,HM-C220,HM-C221,";
        /// <summary>
        /// FTN_Permission_ExpressState_SupportStyle__01_IsY and PaperType_LeftBlack_3 hold the same
        /// three entries. The ExpressState _03, _04 and _05 lists each take a subset of them.
        /// </summary>
        public static string FTN_BlackLabelPhotoelectricPair_GetAndSet_01_IsY = ",HM-R300," + GlobalPrintConst.GetDef__CModelName_2073() + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        public static string FTN_Set_ReadThenCheckSum_IsN = ",HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230 + ",";
        public static string FTN_Set_ReleasePaper_GetAndSetIsY = ",R42P,R42P-C," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string IsProgramType = ",HM-E200,HM-E300,E210_C,HM-C400,";
        public static string FTN_Permission_ExpressState_SupportStyle__01_IsY = ",HM-R300," + GlobalPrintConst.GetDef__CModelName_2073() + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        public static string FTN_Permission_ExpressState_GetAndSet__03_RIsY_WIsN = "," + GlobalPrintConst.GetDef__CModelName_2073() + ",";
        public static string FTN_ExpressState_04_IsY = ",HM-R300,";
        public static string FTN_ExpressState_05_IsY = "," + GlobalPrintConst.GetDef__CModelName_2073() + ",";
        /// <summary>
        /// Holds only the 1092 name, which also appears in the factory-default lists.
        /// </summary>
        public static string FTN_LanguageMode_ReadOnlyIsY = "," + GlobalPrintConst.GetMNBas_CModelName_1092() + ",";
        public static string PaperType_LeftBlack_3 = ",HM-R300," + GlobalPrintConst.GetDef__CModelName_2073() + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        public static string FTN_PrintDensity_ValueMin__03_000065_IsY = "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        public static string FTN_CutterDisOffset_GetAndSet_02_IsN = ",TP80CL,TP807,";
        public static string FTN_0131000001__StartPageprtPosition_SupportStyle__01_IsY = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,";
        public static string FTN_ArabicCharacterDistortion_SupportType__02_IsN = ",TP582L,TP585i,";
        public static string FTN_VietnameseDistortion_SupportType__02_IsN = ",TP582L,TP585i,";
        public static string isAllowSetting = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,KT350,KT351,";
        public static string FTN_MaxPrintSpeed_SupportStyle__02_IsN = ",TP582L,TP80CL,";
        public static string FTN_MaxPrintSpeed_SupportStyle__01_IsY = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,KT350,KT351,TP80BE,TP80BL,"
                + "POS80K,TP80K,";
        public static string FTN_0138000002__BootVersionNo_GetAndSetStyle__03_RIsY_WIsN = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,";
        public static string FTN_MinStudyPaperLength_SupportStyle__00_Unknown = ",HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + ","
                + GlobalPrintConst.PMN_HM_T230 + ",";
        public static string FTN_Codepage_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        /// <summary>
        /// The TP80BE run, the TP585 group, the HM-A300S group and the HM_A400, FT800, 1018 and
        /// MT810 names. This literal run does not overlap
        /// FTN_Codepage_GetAndSetStyle__04_RIsN_WIsN_SupportIsN or the __00 list.
        /// </summary>
        public static string FTN_Codepage_GetAndSetStyle__01_RIsY_WIsY = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",TP585,"
                + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S()
                + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,"
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + "," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,";
        public static string FTN_Codepage_GetAndSetStyle__00_Unknown = ",HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230
                + ",";
        /// <summary>
        /// The four HM-T260 entries plus PT568, which also appears in FactoryReset_PT568.
        /// </summary>
        public static string FTN_PrintConfigInfo_Type_03_1B1B00 = ",HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230
                + ",PT568,";
        public static string FTN_FormSetting_TabFactoryVisible_02_IsN = ",TP80CL,TP582L,";
        /// <summary>
        /// The TP80N run, TP807, R42P and R42P-C. Each R42P variant is its own entry.
        /// </summary>
        public static string FTN_FormSetting_TabUserParaBVisible__01_IsY = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,R42P,R42P-C,";
        public static string FTN_MasterSwitch_Cut__02_IsN = ",TP582L,TP585i,";
        /// <summary>
        /// Same entries as the two InHead 0000 delay lists.
        /// </summary>
        public static string FTN_Density_ShowRangeStyle__01_ToAddOne = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + ",";
        public static string FTN_0121000002__PaperType_Value_05_IsY = "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        #endregion
    }
}
