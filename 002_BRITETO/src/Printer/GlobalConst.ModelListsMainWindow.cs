/*
 * Holds shared, process-wide model tables and a few global settings as public static fields of one
 * partial class. Each table is one string of model names with a comma before and after every name.
 * A caller asks whether a model has a feature, protocol, firmware route or settings form by
 * searching for the comma-wrapped name. Some names are literals and some come from
 * GlobalPrintConst fields and getter calls, and all are evaluated once by the static field
 * initializers, so later changes inside GlobalPrintConst do not reach these strings. No table here
 * is built from another, so a model that needs several features is added to each table by hand.
 * The fields are neither const nor readonly, so any code can replace a table or flag at run time.
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// 机型表 (一: 开关, 校验表, 参数设置分派, 主界面与协议). 列表成员都是以逗号包围的机型名 (",A,B,"), 调用处以
    /// Contains("," + 机型名 + ",") 判断, 所以只匹配整个机型名. 机型名的写法同 Standard.cs 的支持列表
    /// 与 GlobalPrintConst; 由 GlobalPrintConst 取名的机型在这里也经它取名.
    /// </summary>
    public partial class GlobalConst
    {
        #region 非列表项
        /// <summary>
        /// Nothing in this file reads this field. The Printer1400 entries of
        /// Printer1400_ParameterSetting, DFU_Command, IsbtnSetingAD, ESC_PrinterList, KeyCMD and
        /// IsbtnParameterSetting all come from GlobalPrintConst.Briteto_Printer1400, so editing
        /// this value alone changes none of those lists.
        /// </summary>
        public static string Briteto_Printer1400 = "Printer1400";
        /// <summary>
        /// IsbtnTP_Wifi_Set reads this field and the next one by their bare names, which resolve to
        /// this class. Static field initializers in one file run in textual order, so both must
        /// stay above that list. Declared below it, they would still be null when it is built, and
        /// string concatenation would leave empty entries in their places.
        /// </summary>
        public static string Briteto_TP808 = "TP808";
        /// <summary>
        /// Only IsbtnTP_Wifi_Set uses this field. TP80_ParameterSetting, ESC_PrinterList and
        /// IsbtnBlackMarkSetting spell PR-7120 as a literal, so changing the model name here leaves
        /// those three lists as they are.
        /// </summary>
        public static string Briteto_TP808__PR_7120 = "PR-7120";
        public static string GV__FTN_Permission_Set_SetWhenGetIsFail_01_IsN = "GV__FTN_Permission_Set_SetWhenGetIsFail_01_IsN";
        /// <summary>
        /// Starts empty. As a writable static it holds a single value for the whole process,
        /// whichever code last assigned it.
        /// </summary>
        public static string CurCulture = "";
        /// <summary>
        /// Prefix of a Windows USB hardware ID: the vendor part, then the text where the product ID
        /// begins. A caller can therefore find a matching device by searching a device ID for this
        /// text and reading or comparing the characters after it.
        /// </summary>
        public static string R9VidPidPre = "VID_20D1&PID_";
        /// <summary>
        /// IsFactory through IsWriteLog all start false, and no initializer in this file reads or
        /// sets them. Their values at any moment come from assignments made at run time. The lists
        /// named ...WhenIsFactory further down are ordinary strings and are not switched by
        /// IsFactory here.
        /// </summary>
        public static bool IsFactory = false;
        public static bool IsDQA = false;
        public static bool Idlft = false;
        public static bool Isi9Cut = false;
        public static bool hased = false;
        public static bool IsWriteLog = false;
        #endregion

        #region ChkFTN 校验: 与 ChkFTN_* 的本地副本逐字相同
        /// <summary>
        /// A one-entry list whose name comes from GlobalPrintConst.GetMNBas_CModelName_1018(). That
        /// call runs once, during static initialization, so the list keeps whatever text it
        /// returned then. The same getter appears in every list of this region, so a change to what
        /// it returns affects all of them at the next start.
        /// </summary>
        public static string FTN_Bt_TipWhenSetSucc__PleaseToRestartBriteto = "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Two entries: the PMN_HM_T230 field and the 1018 getter. A model whose name only begins
        /// with one of these does not match, because the search also needs the comma that follows
        /// the whole name.
        /// </summary>
        public static string FTN_BtSimplePairing_ValueType_02_1IsY = "," + GlobalPrintConst.PMN_HM_T230 + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// HM-T360 is written here as a literal, while
        /// FTN_IsbtnSetBTFunctionVisibleWhenNotFactoryStyle__01_IsY takes that model from
        /// GlobalPrintConst.PMN_HM_T360. The two lists agree on it only while that field holds the
        /// same text. The five names here also end IsbtnSetBTFunctionSave.
        /// </summary>
        public static string FTN_XiaoChenXi_Type1 = ",HM-R300,HM-T260,HM-T360,HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Ten D and DL models and KPOS HY80, followed by the five names of FTN_XiaoChenXi_Type1.
        /// KPOS HY80 contains a space and matches only as that whole text. A model called HY80 does
        /// not hit this list, since a space, not a comma, comes before HY80 here.
        /// </summary>
        public static string IsbtnSetBTFunctionSave = ",D31L,DL-886A,DL-886B,DL-886AW,DL-886BW,D21,D31,D21S,D31S,D31X,KPOS HY80,HM-R300,HM-T260,HM-T360,HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// HM-A300C and the 1018 getter. HM-A300 and HM-A300S do not match, because ",HM-A300," and
        /// ",HM-A300S," do not occur in ",HM-A300C,".
        /// </summary>
        public static string FTN_BtOtaModeFwUpd_SupportStyle__02_IsN = ",HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Three getter results, in the order 1057, 1095, 1018.
        /// FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY below is built from the same three
        /// calls in the same order, so a model added to one usually needs adding to the other.
        /// </summary>
        public static string FTN_BtVer_CmdRStyle__02_IKey = "," + GlobalPrintConst.GetBas__CModelName_1057() + "," + GlobalPrintConst.GetBas__CModelName_1095() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// HM-A300S and the 1018 getter. Plain HM-A300 does not match, since its search text
        /// ",HM-A300," is cut off by the S in this string.
        /// </summary>
        public static string FTN_BtRestorePara_SupportStyle__02_IsN = ",HM-A300S," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Two getter entries, then the literal HM-T300PRO. HM-T300 does not match, because
        /// ",HM-T300," is not in ",HM-T300PRO,".
        /// </summary>
        public static string FTN_btnBritetoConfigurationSet_Visible__01_IsY = "," + GlobalPrintConst.GetBas__CModelName_1057() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",HM-T300PRO,";
        /// <summary>
        /// Built from the same three calls, in the same order, as FTN_BtVer_CmdRStyle__02_IKey. The
        /// two are separate fields, so each can be changed alone.
        /// </summary>
        public static string FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetBas__CModelName_1057() + "," + GlobalPrintConst.GetBas__CModelName_1095() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Mixes literals with three getters. The HM_A400 name comes from
        /// GetBas__CModelName_HM_A400, while many lists below use GetDef__CModelName_HM_A400. These
        /// are separate calls, and nothing in this file ties their results together.
        /// </summary>
        public static string IsMobile_Wifi_Set = ",HM-T300,HM-T300PRO," + GlobalPrintConst.GetBas__CModelName_HM_A400() + "," + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Same expression as FTN_WifiApWifiIpAddr_ValueOrder__02_New on the next line.
        /// GetBas__CModelName_HM_A400__MachineCode3 appears in these two lists only.
        /// </summary>
        public static string FTN_WifiStaWifiIpAddr_ValueOrder__02_New = "," + GlobalPrintConst.PMN_HM_T230 + "," + GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// A separate field with the expression of the line above, so either can be changed without
        /// the other.
        /// </summary>
        public static string FTN_WifiApWifiIpAddr_ValueOrder__02_New = "," + GlobalPrintConst.PMN_HM_T230 + "," + GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Assembled from many pieces, and every join between a literal and a getter keeps exactly
        /// one comma between names. If "TP85," lost its comma, TP85 and the getter name after it
        /// would fuse into one entry, and neither model would match. The list also holds TP808 from
        /// Briteto_TP808 next to TP808-H, TP808S, TP808-i and TP808-Si, which the comma-wrapped
        /// search keeps apart.
        /// </summary>
        public static string IsbtnTP_Wifi_Set = ",UNTP18,PT72A,WFE-300,RW873,P31,TP801,G91,JPOS873,POS80A,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,"
                + "TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,SPRINT," + Briteto_TP808 + "," + Briteto_TP808__PR_7120
                + ",TP808-H,BP-260,TP808S,PRP 100,POS80H,TP 3260,BTP-300,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+," + "FFSP8U01+BM,VT400,TP85,"
                + GlobalPrintConst.GetMNDef_CModelName_3004()
                + ",KP806,G80i,Vline80L,WL88S,BASIC 230,TP40,RTP-80,SAT23TUSE,BP-206,PP-82,AG85L,TP808-i,TP808-Si,TP585i,POS80B,"
                + "SMP-R385,MAX80I,HKA80,DT-210,WT-810,TP80A,,HM-T300PRO,,WTP-300,TP-400,DL-801P,KP806PLUS,TP806,TP300 PRO,"
                + "TP806BM,SAT38TUSE,TP-800,POS80C,JZ-PT250,DT-230,ZUMA 310D,SMP-R386,ELDATRO i9,MAX80II,WT-820,STEP-5,"
                + GlobalPrintConst.GetBas__CModelName_HM_A400() + "," + GlobalPrintConst.PMN_HM_T230 + ",XPRT-085HF,IT-102,BRITETO 120,JZ-PT350,HT300,"
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        #endregion

        #region 参数设置分派 (FormFunctionTest.FunctionButtons.cs btnParameterSetting: 第一个含有机型的列表决定窗体)
        /// <summary>
        /// The same names in the same order as FormSetting_HT_Setting and
        /// FTN_GetConnectTest_DoStyle__01_JustOpenPort. Two entries come from the HT100 getters for
        /// XTX101 and XTX301. HT300R sits next to HT300, and only a full comma-wrapped name matches
        /// either of them.
        /// </summary>
        public static string HT_ParameterSetting = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,";
        /// <summary>
        /// HD300 is absent here and sits alone in HD_ParameterSetting, so it is dispatched by that
        /// list. ",HD300," never occurs in this string.
        /// </summary>
        public static string HD100_ParameterSetting = ",HD100,HD2000,HY3000,";
        /// <summary>
        /// Holds HLP106S and HLP106S-PBU but not HLP106S-UE, which has its own
        /// HLP106S_UE_ParameterSetting. ",HLP106S," is not a substring of ",HLP106S-UE,", so each
        /// model finds only its own list. BEST G42D is a separate whole name from G42D.
        /// </summary>
        public static string HLP106B_ParameterSetting = ",HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-PBU,YT102,JT888,G42,G42S,G42D,KD-100,"
                + "ELDATRO L42 PRO,TP-44,BEST G42D,";
        /// <summary>
        /// A single entry from GetDef__CModelName_1057(). IsbtnDLDefaultPrint and
        /// IsbtnHeadLength_mm2mIsY are built from the same single call.
        /// </summary>
        public static string FTN_Special_DL_888TW = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// Eleven entries, five of them from getters. Adding ParameteSett_N31BT's two entries gives
        /// exactly the entries of UpdateFirmwareDfuBin. R9 is also the only entry of R9ByVidPid.
        /// </summary>
        public static string ParameteSett_N31 = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,";
        /// <summary>
        /// Kept apart from ParameteSett_N31. The search text ",N31," does not occur in ",N31BT,",
        /// so N31 and N31BT each reach their own list.
        /// </summary>
        public static string ParameteSett_N31BT = ",N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        public static string FormSetting_PT568_Setting = ",PT568,";
        public static string FormSetting_D410_Setting = ",HC-D410,";
        public static string FormSetting_300X_Setting = ",HM-A300X,";
        public static string FormSetting_D25_Setting = ",D25BT,";
        public static string HLP106B_SF_ParameterSetting = ",HTP-108K,";
        public static string EII_ParameterSetting = ",MPTEII,";
        public static string SM_L300_ParameterSetting = ",SM-L200,SM-L204,SM-L300,SM-L304,";
        /// <summary>
        /// TP80AB only. The comma rule keeps TP80A out of this list, since ",TP80A," does not occur
        /// in ",TP80AB,".
        /// </summary>
        public static string ParameterSettingTP80AB = ",TP80AB,";
        /// <summary>
        /// TP80A only. Both this model and TP80AB also appear in IsbtnSetingAD, IsbtnDIPSetting,
        /// ConnectTestCMD10_04 and ESC_PrinterList.
        /// </summary>
        public static string ParameterSettingTP80A = ",TP80A,";
        /// <summary>
        /// MPT8 and MT800. MPT8C begins with MPT8 but is dispatched by MPT8C_ParameterSetting,
        /// because ",MPT8," is not in ",MPT8C,".
        /// </summary>
        public static string MPT8_ParameterSetting = ",MPT8,MT800,";
        public static string MPT8C_ParameterSetting = ",MPT8C,M81,";
        /// <summary>
        /// E210_C keeps its underscore, and the search compares exact characters, so a name written
        /// E210-C would not match.
        /// </summary>
        public static string E200_ParameterSetting = ",HM-E200,HM-E300,E210_C,";
        public static string FTN_ParameterSettingT220C = ",HM-T220C,HM-T220,HM-C220,HM-C221,";
        /// <summary>
        /// Plain HM-A300 only. HM-A300S, HM-A300C and HM-A300X are handled by DuteTrainA300S and
        /// FormSetting_300X_Setting, since ",HM-A300," is not a substring of ",HM-A300S,".
        /// </summary>
        public static string A300_ParameterSetting = ",HM-A300,";
        public static string BangDesi = ",bang-S1,";
        /// <summary>
        /// Six entries, three of them from GlobalPrintConst: a getter for BMA3S, the PMN_HM_A300Z
        /// field and a getter for HM_A300Q__01. The same six open IsbtnFontDownload_COMNot,
        /// UpdateFirmwareBin and the two lists built like it, and follow HM-A300 in
        /// CPCL_PrinterList.
        /// </summary>
        public static string DuteTrainA300S = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,";
        /// <summary>
        /// HM-R300 and one getter name. HM-R300 also sits in the BIN firmware lists, KeyCMD and the
        /// Bluetooth lists of the ChkFTN region.
        /// </summary>
        public static string ParameterSetting_R300 = ",HM-R300," + GlobalPrintConst.GetDef__CModelName_2073() + ",";
        /// <summary>
        /// A single entry from GetDef__CModelName_HM_A400(), built the same way as
        /// IsbtnWriteMachineCode and both FTN_BritetoMachineCode lists.
        /// </summary>
        public static string RalbeNo = "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        public static string M601_ParameterSetting = ",ELP-M601,HM-C400,";
        public static string T300_ParameterSetting = ",HM-T300,HM-T320,";
        public static string T300PRO_ParameterSetting = ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        /// <summary>
        /// Four models. The KM-118 models are kept in LPG4_NoEthernet_ParameterSetting instead of
        /// here.
        /// </summary>
        public static string LPG4_ParameterSetting = ",LPG4,LPQ118,HY118,Q41,";
        /// <summary>
        /// The KM-108 family without KM-108BT, which has its own KM108_HasBT list. ",KM-108," does
        /// not match inside ",KM-108BT,".
        /// </summary>
        public static string KM108_ParameterSetting = ",KM-108,KM-100,KM-1100,KM-100S,KM-100HD,";
        public static string HC_L388_ParameterSetting = ",HC-L388,";
        public static string KM108_HasBT = ",KM-108BT,";
        /// <summary>
        /// Nine KM-118 models, KM-118BT among them. Unlike KM-108BT, KM-118BT shares this list
        /// rather than having one of its own.
        /// </summary>
        public static string LPG4_NoEthernet_ParameterSetting = ",KM-118,KM-118C,KM-118HD,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,";
        /// <summary>
        /// R42 and R42D with the KM-200 models and one getter name. R42P is dispatched by
        /// R42P_ParameterSetting, because ",R42," does not occur in ",R42P,".
        /// </summary>
        public static string R42_ParameterSetting = ",R42,R42D," + GlobalPrintConst.GetDef__CModelName_2075() + ",KM-200,KM-200SP,";
        public static string R42P_ParameterSetting = ",R42P,R42P-C,";
        public static string N41_ParameterSetting = ",N41,N41BT,N42S,N51,HC-190,";
        /// <summary>
        /// HY80 here matches only a model named exactly HY80. ",HY80," is not found inside ",KPOS
        /// HY80," or ",SYTANOR HY80,", where a space comes before the name.
        /// </summary>
        public static string ParameteSett_Q21 = ",Q21,Q21BT,LPQ58,HY58,Q31,Q31BT,LPQ80,HY80,";
        public static string ParameteSett_EW300B = ",EW300B,";
        public static string D21_ParameterSetting = ",D21,D21S,D45,D45BT,";
        /// <summary>
        /// D31, D31S, D31L and D31X. The D21 and D45 models are in D21_ParameterSetting, and
        /// ",D21," does not match inside ",D21S,".
        /// </summary>
        public static string D31SBuyCarden = ",D31,D31S,D31L,D31X,";
        /// <summary>
        /// DL-886A and DL-886B only. The W variants are in DL886W_ParameterSetting, since
        /// ",DL-886A," is not a substring of ",DL-886AW,".
        /// </summary>
        public static string DL886_ParameterSetting = ",DL-886A,DL-886B,";
        public static string DL886W_ParameterSetting = ",DL-886AW,DL-886BW,";
        public static string HD_ParameterSetting = ",HD300,";
        /// <summary>
        /// Split from HLP106B_ParameterSetting. The comma rule keeps HLP106S from reaching this
        /// list.
        /// </summary>
        public static string HLP106S_UE_ParameterSetting = ",HLP106S-UE,";
        /// <summary>
        /// Holds the same two literal names as SM_S at the end of this region. A model in one is
        /// therefore in both, and under the first-match rule the list the caller tests first
        /// decides.
        /// </summary>
        public static string SM_S1 = ",LTP04347,PT483CB1,";
        /// <summary>
        /// The parentheses in DL-801P(NEW) are plain characters to a substring search, which does
        /// no pattern matching.
        /// </summary>
        public static string DL_801_ParameterSetting = ",DL-801P,DL-801P(NEW),DL-801PN,";
        /// <summary>
        /// Seventeen entries, six of them from getters. IsbtnSetManufactureID is built with the
        /// same expression, and DFU_Command and KeyCMD begin with these entries. TP80BE(QUADETEC)
        /// belongs to TP80_ParameterSetting, and ",TP80BE," does not match it because a parenthesis
        /// follows.
        /// </summary>
        public static string TP80BE_ParameterSetting = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",";
        /// <summary>
        /// A5 and A3 around two getter names. A5 does not match inside longer names such as A500,
        /// because the comma after the whole name is part of the search.
        /// </summary>
        public static string ParameterSetting_A5 = ",A5," + GlobalPrintConst.GetDef__CModelName_2077() + "," + GlobalPrintConst.GetMNDef_CModelName_1080()
                + ",A3,";
        /// <summary>
        /// TP585L comes from GetBas__CModelName_TP585L(), while IsbtnLabelStyleSetting,
        /// IsbtnSetPrintDirection and TP585L_NewVersion write TP585L as a literal. They match the
        /// same model only while the getter returns that text. IsbtnDownloadImageFModeWhenIsFactory
        /// uses the same expression as this list.
        /// </summary>
        public static string TP585_ParameterSetting = ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,";
        /// <summary>
        /// TP582S and one getter. Together with the line above, these make up the entries of
        /// YivMox2.
        /// </summary>
        public static string TP582S_ParameterSetting = ",TP582S," + GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() + ",";
        public static string FTN_ParameterSetting_PM382_K = ",PM382-K,PM281-K,";
        public static string FTN_ParameterSetting_ELDATRO_i8 = ",ELDATRO i8,";
        /// <summary>
        /// The Printer1400 name comes from GlobalPrintConst, not from the Briteto_Printer1400 field
        /// at the top of this class.
        /// </summary>
        public static string Printer1400_ParameterSetting = "," + GlobalPrintConst.Briteto_Printer1400 + ",BRITETO650,";
        public static string DL_581_ParameterSetting = ",DL-581P,DL-581PW,";
        public static string PAT_POS = ",PAT-120,";
        public static string Setting_A200U = ",HM-A200U,";
        public static string AnQing = ",RIPACPRINT,";
        public static string Dorvanex_ParameterSetting = ",PDAC-9100,";
        /// <summary>
        /// Twenty DL and GE models. DL-730C here is a literal, separate from the N31-family entry
        /// that GetDef__CModelName_N31__DL_730CII() supplies.
        /// </summary>
        public static string DL_888CParameterSetting = ",DL-888B,DL-888C,DL-888D,DL-888E,DL-888F,DL-888T,DL-820T,DL-825T,DL-920T,DL-925T,DL-999D,DL-999T,"
                + "DL-730C,DL-740C,GE730-C,GE888-B,GE740-C,GE888-F,GE750-W,GE490,";
        /// <summary>
        /// The three PPTII-A port variants plus one getter name. The parentheses are ordinary
        /// characters, so each variant matches only itself.
        /// </summary>
        public static string PPTII_Serial = ",PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM)," + GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57() + ",";
        public static string HD5880_ParameterSetting = ",HD58,HD80,";
        /// <summary>
        /// The largest dispatch list. ESC_PrinterList repeats a long run of these names in the same
        /// order and IsbtnParameterSetting repeats many of them, but all three are written out
        /// separately, so an edit here reaches neither. Entries such as TP80BE(QUADETEC) and
        /// SYTANOR HY80 match only those exact names, so TP80BE still dispatches through
        /// TP80BE_ParameterSetting.
        /// </summary>
        public static string TP80_ParameterSetting = ",TP80B,TP80C," + GlobalPrintConst.GetDef__CModelName_TP80C__F91()
                + ",TP801,TP805,TP805L,TP806,TP806BM,TP808,TP808-H,TP808S,GTP-186,iTP9," + GlobalPrintConst.GetDef__CModelName_TP808__TP808_CJ() + ",TP809,"
                + GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E() + ",TS-300,TS-300M,KP806,KP806PLUS,"
                + GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88() + ",PPD3,P35,PR-7120,PR-7120C," + GlobalPrintConst.GetDef__CModelName_TP808__RW60()
                + "," + GlobalPrintConst.GetDef__CModelName_TP808__RW60_BT() + "," + GlobalPrintConst.GetDef__CModelName_TP808__T800N() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC861() + "," + GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC862() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__MM8080() + "," + GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_BT() + ","
                + GlobalPrintConst.GetDef__CModelName_HI_TP808_ESUBW() + "," + GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_ESU()
                + ",HI-TP808-WF,HI-TP808J-ESU,HI-TP808J-BT,RW80L," + GlobalPrintConst.GetDef__CModelName_2099() + ",RW873,RW973,"
                + GlobalPrintConst.GetDef__CModelName_TP806__RW973_MKII() + ",ELDATRO i9,ELDATRO i7,ELDATRO i9A,G58,G80,G80i,G91,TP582,TP582G,TP583,"
                + GlobalPrintConst.GetMNBas_CModelName_1088() + ",HTP80A,HTP80B,POS80A,POS80B,POS80C,POS58A,DT-210,DT-230,WT-810,WT-820,SMP-R381,SMP-R385,"
                + "SMP-R386,MAX80I,MAX80II,MAX80III,TM-80,TM-90,POS-801,POS-805,SGPR-300,PR-7100,PR-7110,P80-A,"
                + "OBROVIA G80,HKA80,HKA57,POS58A(ETH),POS58A(LPT),POS58A(COM),POS58C," + GlobalPrintConst.GetDef__CModelName_2085() + ",POS80AB,POS80BL,POS80CL,"
                + GlobalPrintConst.GetDef__CModelName_2109() + ",POS80E,POS80F," + GlobalPrintConst.GetMNDef_CModelName_1016()
                + ",POS80FE,POS80G,POS80GL,POS80H,POS585-i,LP809,TP-100,TP-400,TP700,TP-800,TP-900,TM-58L,"
                + "SPRINT,AG85L,12080,12086,AK760,BP-250,BP-206,BP-260," + GlobalPrintConst.GetDef__CModelName_2054() + ",BTP-300,BTP-301,CB5V,"
                + GlobalPrintConst.GetDef__CModelName_2063() + "," + GlobalPrintConst.GetDef__CModelName_2062()
                + ",CALNOTIX-ME31,CALNOTIX-T30,CALNOTIX-POS805L,CALNOTIX-POS808V,DP-24,DP-34,JPOS873,JZ-PT250,JZ-PT350,JZ-PT250-L,JZ-PT260,TP80V-F,"
                + "WL88S,SP2430,WTP-800," + GlobalPrintConst.GetDef__CModelName_2089()
                + ",WTP-802,WTP-805W,SMP-M240,SMP-L258,SMP-L380,ELP-168ES,ELP-108ES,ELP-188SS,MP-3310,UNTP18,XPRT-085H,XPRT-085HF,"
                + "Renverix80,Renverix80L,WIN92PT,PP-82,Q56C,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,"
                + "S2,LORROZA 310D,iTP80,MX-55 ENTPlus,SPARK-PP-9000,NORSARIO,NORSARIO II,PRIDAVO-102S,PRIDAVO-102D,CP-650,RP1000,RP950," + "TP 3260,"
                + GlobalPrintConst.GetDef__CModelName_2123() + ",TP 3250L," + GlobalPrintConst.GetDef__CModelName_2121() + ","
                + GlobalPrintConst.GetDef__CModelName_2122()
                + ",TP-228USEBW,VT400,TM-T88IV,TM-T88V,Optima RP801,Endura RP32USE,SYTANOR HY80,TP30C,TP-6030,K144HS0,RPMB,TP806A," + "RTP-80,TP85,TP90,"
                + GlobalPrintConst.GetDef__CModelName_2094() + "," + GlobalPrintConst.GetDef__CModelName_2096()
                + ",STEP-5e,BASIC 230,PRO 260 STYLE,PRP 100,PRP 110,IT-102,BRITETO 120,MAX 58,MAX80X,MAX805,TP80BE(QUADETEC),"
                + GlobalPrintConst.GetMNDef_CModelName_1090() + "," + GlobalPrintConst.GetDef__CModelName_2115() + ","
                + GlobalPrintConst.GetDef__CModelName_2070() + "," + GlobalPrintConst.GetDef__CModelName_2056() + "," + GlobalPrintConst.GetDef__CModelName_1069()
                + "," + GlobalPrintConst.GetDef__CModelName_2071() + ",CX418," + GlobalPrintConst.GetDef__CModelName_1074()
                + ",TP-450E,SAT15TUS,SAT15T2U,SAT23TUS,SAT23TUSE,SAT38TUSE,SATQ10BT,SATQ10USE,TP58 BT,";
        /// <summary>
        /// A single entry from the 1092 getter. The same call appears in ESC_PrinterList, IsGDS,
        /// IsbtnHeadLength and IsbtnSetManufactureDate.
        /// </summary>
        public static string SPL900_ParaSetting = "," + GlobalPrintConst.GetMNBas_CModelName_1092() + ",";
        public static string OS486_ParameterSetting = ",OS486,";
        /// <summary>
        /// PM251, PM271 and PM361. PM381 is kept in GALVATEC_381_ParameterSetting, so these lists
        /// dispatch the two groups separately.
        /// </summary>
        public static string GALVATEC_ParameterSetting = ",PM251,PM271,PM361,";
        public static string GALVATEC_381_ParameterSetting = ",PM381,";
        public static string WT567_ParameterSetting = ",WT567,";
        /// <summary>
        /// TP808-i and TP808-Si. TP808 itself is in TP80_ParameterSetting, and ",TP808," does not
        /// match ",TP808-i,".
        /// </summary>
        public static string TP808i_ParameterSetting = ",TP808-i,TP808-Si,";
        public static string PT566_ParameterSetting = ",PT566,PT567,";
        /// <summary>
        /// The '+' characters are literal to a substring search. FFSP8U01+ and FFSP8U01+BM are
        /// distinct entries, and ",FFSP8U01+," does not match the second.
        /// </summary>
        public static string FJ_ParameterSetting = ",FFSP1000+,FFSP1U01+,FFSP1U02+,FFSP5000+,FFSP5U01+,FFSP6U01+,FFSP6U02+,FFSP6X03+,FFKP6E01+,FFSP8U01+,FFSP8U01+BM,FFSP9U01+,"
                + "FFSP5000L+,FFSPB000,";
        /// <summary>
        /// The same five literals, in the same order, as DFU_MPT725.
        /// </summary>
        public static string IsbtnMPT725ParaSet = ",MPT725,MPT725-V,PT723C,PT72A,KT312,";
        public static string KM218BT_ParameterSetting = ",KM-218BT,KM-218,KM-218M,KM-218PRE,KM-218ME,KM-300BU,KM-300S,";
        /// <summary>
        /// Five getter names plus HM-C120(M11). The same run appears, in the same order, in IsGDS,
        /// IsbtnSetManufactureDate, IsbtnHeadLength and IsbtnHeadLength_GDS.
        /// </summary>
        public static string FTN_ParameterSetting_L5 = "," + GlobalPrintConst.GetDef__CModelName_L5() + "," + GlobalPrintConst.GetDef__CModelName_1049() + ","
                + GlobalPrintConst.GetDef__CModelName_1051() + "," + GlobalPrintConst.GetDef__CModelName_2058() + "," + GlobalPrintConst.GetDef__CModelName_2064()
                + ",HM-C120(M11),";
        /// <summary>
        /// The FT800 getter and the 1018 getter. The 1018 getter also appears in every list of the
        /// ChkFTN region.
        /// </summary>
        public static string FT800_ParameterSetting = "," + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",";
        public static string MT810_ParameterSetting = ",MT810,";
        /// <summary>
        /// HM 260 contains a space and is a separate name from HM-T260. CheckProtocol repeats these
        /// four entries after PT568.
        /// </summary>
        public static string ParameterSetting_T260 = ",HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230 + ",";
        /// <summary>
        /// Built with the same expression as UpdateFirmware_X1.
        /// </summary>
        public static string ParameterSetting_X3 = ",DL-X1,DL-X2,DL-X3,DL-X4," + GlobalPrintConst.GetDef__CModelName_2052() + ","
                + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061() + ",";
        /// <summary>
        /// The same two literals as UpdateFirmwareBelviNo.
        /// </summary>
        public static string ParameterSetting_BelviNo = ",DPT200-URE-BK,DPT201-URE-BK,";
        /// <summary>
        /// The same expression as FormSetting_PT562_Setting in the next region.
        /// </summary>
        public static string PT562Setting = ",PT562,PT561," + GlobalPrintConst.GetDef__CModelName_1078() + ",";
        /// <summary>
        /// The same two names as SM_S1 earlier in this region. Which of the two a model dispatches
        /// through depends on which the caller tests first.
        /// </summary>
        public static string SM_S = ",LTP04347,PT483CB1,";
        #endregion

        #region 主界面按钮 / 高级设置 / 固件升级
        /// <summary>
        /// Repeats names from the dispatch lists above, written out again rather than joined from
        /// them. It adds models that none of those lists hold, such as SMP-M250, MPD2, the MPT-II
        /// variants, LM31, P1A1 and P2Z1. A match here therefore does not by itself mean that a
        /// dispatch list names the model. When a model joins a dispatch list, this string has to be
        /// edited separately.
        /// </summary>
        public static string IsbtnParameterSetting = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,HLP106A,"
                + "HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-PBU,YT102,JT888,G42,G42S,G42D,KD-100,ELDATRO L42 PRO," + "TP-44,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT()
                + ",PT568,HC-D410,HM-A300X,D25BT,HTP-108K,MPTEII,SM-L200,SM-L204,SM-L300,SM-L304,TP80AB,TP80A,"
                + "SMP-M250,MPD2,MPT-II(BT4.0),MPT-II,MPT-III,MPTII-LV,SMP-M240L,MLP2,MPT8,MT800,MPT8C,M81,"
                + "HM-E200,HM-E300,E210_C,HM-T220C,HM-T220,HM-C220,HM-C221,HM-A300,bang-S1,HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S()
                + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400()
                + ",ELP-M601,HM-C400,HM-T300,HM-T320,HM-T300PRO,HM-T3PRO,TP300 PRO,LPG4,LPQ118,HY118,Q41,KM-108,"
                + "KM-100,KM-1100,KM-100S,KM-100HD,HC-L388,KM-108BT,KM-118,KM-118C,KM-118HD,KM-118Q,KM-118A,KM-118Z," + "KM-118N,KM-118K,R42,R42D,"
                + GlobalPrintConst.GetDef__CModelName_2075() + ",KM-200,KM-200SP,R42P,R42P-C,N41,N41BT,N42S,N51,HC-190,Q21,Q21BT,LPQ58,"
                + "HY58,Q31,Q31BT,LPQ80,HY80,EW300B,D21,D21S,D45,D45BT,D31,D31S,"
                + "D31L,D31X,DL-886A,DL-886B,DL-886AW,DL-886BW,HD58,HD80,HLP106S-UE,LTP04347,PT483CB1,DL-801P," + "DL-801P(NEW),DL-801PN,TP80BE,TP80BE-F,"
                + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL," + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L,"
                + GlobalPrintConst.GetDef__CModelName_2078() + "," + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E() + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062()
                + ",A5," + GlobalPrintConst.GetDef__CModelName_2077() + "," + GlobalPrintConst.GetMNDef_CModelName_1080() + ",A3,TP585,"
                + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,TP582S," + GlobalPrintConst.GetDef__CModelName_TP582S__TP201C()
                + ",PM382-K,PM281-K,ELDATRO i8," + GlobalPrintConst.Briteto_Printer1400
                + ",BRITETO650,DL-581P,DL-581PW,PAT-120,HM-A200U,RIPACPRINT,PDAC-9100,DL-888B,DL-888C,DL-888D,DL-888E,DL-888F,"
                + "DL-888T,DL-820T,DL-825T,DL-920T,DL-925T,DL-999D,DL-999T,DL-730C,DL-740C,GE730-C,GE888-B,GE740-C,"
                + "GE888-F,GE750-W,GE490,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM)," + GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57() + ",TP80B,TP80C,"
                + GlobalPrintConst.GetDef__CModelName_TP80C__F91() + ",TP801,TP805,TP805L,TP806,TP806BM,TP808,TP808-H,TP808S,GTP-186,iTP9,"
                + GlobalPrintConst.GetDef__CModelName_TP808__TP808_CJ() + ",TP809," + GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E()
                + ",TS-300,TS-300M,KP806,KP806PLUS," + GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88() + ",PPD3,P35,PR-7120,PR-7120C,"
                + GlobalPrintConst.GetDef__CModelName_TP808__RW60() + "," + GlobalPrintConst.GetDef__CModelName_TP808__RW60_BT() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__T800N() + "," + GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC861() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC862() + "," + GlobalPrintConst.GetDef__CModelName_TP808__MM8080() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_BT() + "," + GlobalPrintConst.GetDef__CModelName_HI_TP808_ESUBW() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_ESU() + ",HI-TP808-WF,HI-TP808J-ESU,HI-TP808J-BT,RW80L,"
                + GlobalPrintConst.GetDef__CModelName_2099() + ",RW873,RW973," + GlobalPrintConst.GetDef__CModelName_TP806__RW973_MKII()
                + ",ELDATRO i9,ELDATRO i7,ELDATRO i9A,G58,G80,G80i,G91,TP582,TP582G,TP583," + GlobalPrintConst.GetMNBas_CModelName_1088()
                + ",HTP80A,HTP80B,POS80A,POS80B,POS80C,POS58A,DT-210,DT-230,WT-810,WT-820,SMP-R381,SMP-R385,"
                + "SMP-R386,MAX80I,MAX80II,MAX80III,TM-80,TM-90,POS-801,POS-805,SGPR-300,PR-7100,PR-7110,P80-A," + "OBROVIA G80,HKA80,HKA57,"
                + GlobalPrintConst.GetMNBas_CModelName_1092() + ",OS486,PM251,PM271,PM361,PM381,WT567,TP808-i,TP808-Si,PT566,PT567,FFSP1000+,FFSP1U01+,"
                + "FFSP1U02+,FFSP5000+,FFSP5U01+,FFSP6U01+,FFSP6U02+,FFSP6X03+,FFKP6E01+,FFSP8U01+,FFSP8U01+BM,FFSP9U01+,FFSP5000L+,FFSPB000,"
                + "MPT725,MPT725-V,PT723C,PT72A,KT312,KM-218BT,KM-218,KM-218M,KM-218PRE,KM-218ME,KM-300BU,KM-300S," + GlobalPrintConst.GetDef__CModelName_L5()
                + "," + GlobalPrintConst.GetDef__CModelName_1049() + "," + GlobalPrintConst.GetDef__CModelName_1051() + ","
                + GlobalPrintConst.GetDef__CModelName_2058() + "," + GlobalPrintConst.GetDef__CModelName_2064() + ",HM-C120(M11),"
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,HM-T260,HM 260,"
                + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230 + ",DL-X1,DL-X2,DL-X3,DL-X4," + GlobalPrintConst.GetDef__CModelName_2052()
                + "," + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061()
                + ",DPT200-URE-BK,DPT201-URE-BK,PT562,PT561," + GlobalPrintConst.GetDef__CModelName_1078() + ",POS58A(ETH),POS58A(LPT),POS58A(COM),POS58C,"
                + GlobalPrintConst.GetDef__CModelName_2085() + ",POS80AB,POS80BL,POS80CL," + GlobalPrintConst.GetDef__CModelName_2109() + ",POS80E,POS80F,"
                + GlobalPrintConst.GetMNDef_CModelName_1016() + ",POS80FE,POS80G,POS80GL,POS80H,POS585-i,LP809,TP-100,TP-400,TP700,TP-800,TP-900,TM-58L,"
                + "SPRINT,AG85L,12080,12086,AK760,BP-250,BP-206,BP-260," + GlobalPrintConst.GetDef__CModelName_2054() + ",BTP-300,BTP-301,CB5V,"
                + GlobalPrintConst.GetDef__CModelName_2063() + "," + GlobalPrintConst.GetDef__CModelName_2062()
                + ",CALNOTIX-ME31,CALNOTIX-T30,CALNOTIX-POS805L,CALNOTIX-POS808V,DP-24,DP-34,JPOS873,JZ-PT250,JZ-PT350,JZ-PT250-L,JZ-PT260,TP80V-F,"
                + "WL88S,SP2430,WTP-800," + GlobalPrintConst.GetDef__CModelName_2089()
                + ",WTP-802,WTP-805W,SMP-M240,SMP-L258,SMP-L380,ELP-168ES,ELP-108ES,ELP-188SS,MP-3310,UNTP18,XPRT-085H,XPRT-085HF,"
                + "Renverix80,Renverix80L,WIN92PT,PP-82,Q56C,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,"
                + "S2,LORROZA 310D,iTP80,MX-55 ENTPlus,SPARK-PP-9000,NORSARIO,NORSARIO II,PRIDAVO-102S,PRIDAVO-102D,CP-650,RP1000,RP950," + "TP 3260,"
                + GlobalPrintConst.GetDef__CModelName_2123() + ",TP 3250L," + GlobalPrintConst.GetDef__CModelName_2121() + ","
                + GlobalPrintConst.GetDef__CModelName_2122()
                + ",TP-228USEBW,VT400,TM-T88IV,TM-T88V,Optima RP801,Endura RP32USE,SYTANOR HY80,TP30C,TP-6030,K144HS0,RPMB,TP806A," + "RTP-80,TP85,TP90,"
                + GlobalPrintConst.GetDef__CModelName_2094() + "," + GlobalPrintConst.GetDef__CModelName_2096()
                + ",STEP-5e,BASIC 230,PRO 260 STYLE,PRP 100,PRP 110,IT-102,BRITETO 120,MAX 58,MAX80X,MAX805,TP80BE(QUADETEC),"
                + GlobalPrintConst.GetMNDef_CModelName_1090() + "," + GlobalPrintConst.GetDef__CModelName_2115() + ","
                + GlobalPrintConst.GetDef__CModelName_2070() + "," + GlobalPrintConst.GetDef__CModelName_2056() + "," + GlobalPrintConst.GetDef__CModelName_1069()
                + "," + GlobalPrintConst.GetDef__CModelName_2071() + ",CX418," + GlobalPrintConst.GetDef__CModelName_1074()
                + ",SAT15TUS,SAT15T2U,SAT23TUS,SAT23TUSE,SAT38TUSE,SATQ10BT,SATQ10USE,TP58 BT,KM-118BT,BEST G42D,MPS3,MPT58-LV," + "HM-Z3,LM31,AR5C,"
                + GlobalPrintConst.GetDef__CModelName_FC24F_LCD() + "," + GlobalPrintConst.GetDef__CModelName_1073() + ","
                + GlobalPrintConst.GetMNDef_CModelName_1102() + ",P1A1,P2Z1,";
        /// <summary>
        /// Three getter names. The same three calls, in this order, make up
        /// FTN_MainFm_btnComplexTest_Visible__02_IsN, IsbtnFactorySetting and BoardDesi. They also
        /// end NIsbtnFontDownload, NIsbtnDFU, NIsButtonIDSN, NIsbtnIDSN, NIsbtnCodePageSetting and
        /// NIsHaveConnectTestPrinterList.
        /// </summary>
        public static string NoAnySet = "," + GlobalPrintConst.GetDef__CModelName_1064() + "," + GlobalPrintConst.GetDef__CModelName_1073() + ","
                + GlobalPrintConst.GetDef__CModelName_1075() + ",";
        /// <summary>
        /// Two of NoAnySet's three getter names. The 1073 getter is left out here.
        /// </summary>
        public static string NoAnyTest = "," + GlobalPrintConst.GetDef__CModelName_1064() + "," + GlobalPrintConst.GetDef__CModelName_1075() + ",";
        /// <summary>
        /// Four getter names, built like IsbtnFactorySetting_NoFact. Adding N31 and the D35 getter
        /// gives the seven FTN_MainFm and FTN_MainForm lists further down.
        /// </summary>
        public static string YesAnySet_1 = "," + GlobalPrintConst.GetDef__CModelName_1057() + "," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ",";
        /// <summary>
        /// Three testprt literals plus the 1073 getter. NotNeedTransformModem holds the same
        /// literals followed by all three of NoAnySet's getters.
        /// </summary>
        public static string YesAnySet_OfSwitchProgrammer = ",testprt01,testprt02,testprt03," + GlobalPrintConst.GetDef__CModelName_1073() + ",";
        /// <summary>
        /// TSPL_PrinterList's names followed by NoAnySet's three getters. NIsbtnHardwareInfo is
        /// built with the same expression.
        /// </summary>
        public static string NIsbtnCodePageSetting = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,HD58,"
                + "HD80,HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-PBU,YT102,JT888,G42,G42S,G42D,"
                + "KD-100,ELDATRO L42 PRO,TP-44,HTP-108K,HLP106S-UE,LPG4,LPQ118,HY118,Q41,KM-118,KM-118C,KM-118HD,"
                + "KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-108,KM-100,KM-1100,KM-100S,KM-100HD,KM-108BT,"
                + "KM-218BT,KM-218,KM-218M,KM-218PRE,KM-218ME,KM-300BU,KM-300S,N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N41,N41BT,N42S,N51,HC-190,R42,R42D,"
                + GlobalPrintConst.GetDef__CModelName_2075() + ",KM-200,KM-200SP,R42P,R42P-C,Q21,Q21BT,LPQ58,HY58,Q31,Q31BT,LPQ80,HY80,"
                + "EW300B,D21,D21S,D45,D45BT,D31,D31S,D31L,D31X,DL-886A,DL-886B,DL-886AW,"
                + "DL-886BW,DL-888B,DL-888C,DL-888D,DL-888E,DL-888F,DL-888T,DL-820T,DL-825T,DL-920T,DL-925T,DL-999D,"
                + "DL-999T,DL-730C,DL-740C,GE730-C,GE888-B,GE740-C,GE888-F,GE750-W,GE490,HC-D410,D25BT,DL-X1," + "DL-X2,DL-X3,DL-X4,"
                + GlobalPrintConst.GetDef__CModelName_2052() + "," + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061()
                + ",HC-L388,BEST G42D," + GlobalPrintConst.GetDef__CModelName_1064() + "," + GlobalPrintConst.GetDef__CModelName_1073() + ","
                + GlobalPrintConst.GetDef__CModelName_1075() + ",";
        /// <summary>
        /// NIsbtnCodePageSetting's names with SM-L200, SM-L204, SM-L300 and SM-L304 inserted before
        /// the three getters. NIsbtnDownloadImageFMode is built with the same expression.
        /// </summary>
        public static string NIsbtnManageImage = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,HD58,"
                + "HD80,HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-PBU,YT102,JT888,G42,G42S,G42D,"
                + "KD-100,ELDATRO L42 PRO,TP-44,HTP-108K,HLP106S-UE,LPG4,LPQ118,HY118,Q41,KM-118,KM-118C,KM-118HD,"
                + "KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-108,KM-100,KM-1100,KM-100S,KM-100HD,KM-108BT,"
                + "KM-218BT,KM-218,KM-218M,KM-218PRE,KM-218ME,KM-300BU,KM-300S,N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N41,N41BT,N42S,N51,HC-190,R42,R42D,"
                + GlobalPrintConst.GetDef__CModelName_2075() + ",KM-200,KM-200SP,R42P,R42P-C,Q21,Q21BT,LPQ58,HY58,Q31,Q31BT,LPQ80,HY80,"
                + "EW300B,D21,D21S,D45,D45BT,D31,D31S,D31L,D31X,DL-886A,DL-886B,DL-886AW,"
                + "DL-886BW,DL-888B,DL-888C,DL-888D,DL-888E,DL-888F,DL-888T,DL-820T,DL-825T,DL-920T,DL-925T,DL-999D,"
                + "DL-999T,DL-730C,DL-740C,GE730-C,GE888-B,GE740-C,GE888-F,GE750-W,GE490,HC-D410,D25BT,DL-X1," + "DL-X2,DL-X3,DL-X4,"
                + GlobalPrintConst.GetDef__CModelName_2052() + "," + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061()
                + ",HC-L388,BEST G42D,SM-L200,SM-L204,SM-L300,SM-L304," + GlobalPrintConst.GetDef__CModelName_1064() + ","
                + GlobalPrintConst.GetDef__CModelName_1073() + "," + GlobalPrintConst.GetDef__CModelName_1075() + ",";
        /// <summary>
        /// The same expression as NIsbtnManageImage. The two are separate fields, so each can
        /// change alone.
        /// </summary>
        public static string NIsbtnDownloadImageFMode = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,HD58,"
                + "HD80,HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-PBU,YT102,JT888,G42,G42S,G42D,"
                + "KD-100,ELDATRO L42 PRO,TP-44,HTP-108K,HLP106S-UE,LPG4,LPQ118,HY118,Q41,KM-118,KM-118C,KM-118HD,"
                + "KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-108,KM-100,KM-1100,KM-100S,KM-100HD,KM-108BT,"
                + "KM-218BT,KM-218,KM-218M,KM-218PRE,KM-218ME,KM-300BU,KM-300S,N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N41,N41BT,N42S,N51,HC-190,R42,R42D,"
                + GlobalPrintConst.GetDef__CModelName_2075() + ",KM-200,KM-200SP,R42P,R42P-C,Q21,Q21BT,LPQ58,HY58,Q31,Q31BT,LPQ80,HY80,"
                + "EW300B,D21,D21S,D45,D45BT,D31,D31S,D31L,D31X,DL-886A,DL-886B,DL-886AW,"
                + "DL-886BW,DL-888B,DL-888C,DL-888D,DL-888E,DL-888F,DL-888T,DL-820T,DL-825T,DL-920T,DL-925T,DL-999D,"
                + "DL-999T,DL-730C,DL-740C,GE730-C,GE888-B,GE740-C,GE888-F,GE750-W,GE490,HC-D410,D25BT,DL-X1," + "DL-X2,DL-X3,DL-X4,"
                + GlobalPrintConst.GetDef__CModelName_2052() + "," + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061()
                + ",HC-L388,BEST G42D,SM-L200,SM-L204,SM-L300,SM-L304," + GlobalPrintConst.GetDef__CModelName_1064() + ","
                + GlobalPrintConst.GetDef__CModelName_1073() + "," + GlobalPrintConst.GetDef__CModelName_1075() + ",";
        /// <summary>
        /// The same expression as TP585_ParameterSetting.
        /// </summary>
        public static string IsbtnDownloadImageFModeWhenIsFactory = ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,";
        /// <summary>
        /// The four SM-L models, the three single-model dispatch names PAT-120, RIPACPRINT and
        /// PDAC-9100, and NoAnySet's three getters.
        /// </summary>
        public static string NIsbtnFontDownload = ",SM-L200,SM-L204,SM-L300,SM-L304,PAT-120,RIPACPRINT,PDAC-9100,"
                + GlobalPrintConst.GetDef__CModelName_1064() + "," + GlobalPrintConst.GetDef__CModelName_1073() + "," + GlobalPrintConst.GetDef__CModelName_1075()
                + ",";
        /// <summary>
        /// DuteTrainA300S's six entries, then the HM_A400 getter and the three names of
        /// T300PRO_ParameterSetting.
        /// </summary>
        public static string IsbtnFontDownload_COMNot = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,"
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        public static string IsbtnFontDownloadWhenIsFactory = ",PAT-120,";
        /// <summary>
        /// PPTII_Serial's four entries followed by NoAnySet's three getters.
        /// </summary>
        public static string NIsHaveConnectTestPrinterList = ",PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),"
                + GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57() + "," + GlobalPrintConst.GetDef__CModelName_1064() + ","
                + GlobalPrintConst.GetDef__CModelName_1073() + "," + GlobalPrintConst.GetDef__CModelName_1075() + ",";
        /// <summary>
        /// The same three calls, in the same order, as NoAnySet.
        /// </summary>
        public static string FTN_MainFm_btnComplexTest_Visible__02_IsN = "," + GlobalPrintConst.GetDef__CModelName_1064() + ","
                + GlobalPrintConst.GetDef__CModelName_1073() + "," + GlobalPrintConst.GetDef__CModelName_1075() + ",";
        /// <summary>
        /// N31 and the D35 getter only. The other N31-family names do not match this list.
        /// </summary>
        public static string FTN_MainFm__btnOfMainFm_btnFrontLearn_Visible__01_IsY = ",N31," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",";
        /// <summary>
        /// YesAnySet_1's four getters, then N31 and the D35 getter. The six lists that follow,
        /// FTN_MainForm_Size__02 among them, are built with this same expression.
        /// </summary>
        public static string FTN_MainFm__btnOfMainFm_PrintConfigInfo_Visible__01_IsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ",N31," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",";
        /// <summary>
        /// The same expression as FTN_MainFm__btnOfMainFm_PrintConfigInfo_Visible__01_IsY.
        /// </summary>
        public static string FTN_MainFm__btnOfMainFm_PrintText_Visible__01_IsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ",N31," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",";
        /// <summary>
        /// The same expression as FTN_MainFm__btnOfMainFm_PrintConfigInfo_Visible__01_IsY.
        /// </summary>
        public static string FTN_MainFm__btnOfMainFm_btnStartLearn_Visible__01_IsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ",N31," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",";
        /// <summary>
        /// The same expression as FTN_MainFm__btnOfMainFm_PrintConfigInfo_Visible__01_IsY.
        /// </summary>
        public static string FTN_MainFm__btnOfMainFm_btnFactorySetting_Visible__01_IsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ",N31," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",";
        /// <summary>
        /// The same expression as FTN_MainFm__btnOfMainFm_PrintConfigInfo_Visible__01_IsY.
        /// </summary>
        public static string FTN_MainFm__btnOfMainFm_btnHeadLength_Visible__01_IsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ",N31," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",";
        /// <summary>
        /// The same entries as the button lists around it. Each is its own field, so a model can be
        /// added to one without the others.
        /// </summary>
        public static string FTN_MainForm_Size__02 = "," + GlobalPrintConst.GetDef__CModelName_1057() + "," + GlobalPrintConst.GetDef__CModelName_N31__X7()
                + "," + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ",N31,"
                + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",";
        /// <summary>
        /// The same expression as FTN_MainFm__btnOfMainFm_PrintConfigInfo_Visible__01_IsY.
        /// </summary>
        public static string FTN_MainForm_tabcMainStyle__02_UseIsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ",N31," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",";
        /// <summary>
        /// The same two literals as ParameterSetting_BelviNo.
        /// </summary>
        public static string UpdateFirmwareBelviNo = ",DPT200-URE-BK,DPT201-URE-BK,";
        /// <summary>
        /// The 1102 getter with P1A1 and P2Z1. These three also close IsbtnParameterSetting.
        /// </summary>
        public static string FTN_BritetoFirmware_DownStyle__03_P1_A = "," + GlobalPrintConst.GetMNDef_CModelName_1102() + ",P1A1,P2Z1,";
        /// <summary>
        /// The same expression as ParameterSetting_X3.
        /// </summary>
        public static string UpdateFirmware_X1 = ",DL-X1,DL-X2,DL-X3,DL-X4," + GlobalPrintConst.GetDef__CModelName_2052() + ","
                + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061() + ",";
        /// <summary>
        /// Seven TP80N-family names, the same literals in the same order as
        /// FTN_GetConnectTest_ReceivedMinLen__01_LenIs0001 and PrinterType_TP80NS. YivDFUMox2 on
        /// the next line adds TP807, KT350 and KT351 to them.
        /// </summary>
        public static string FTN_FirmwareUpdateType_001_WithDoOtaInPacket__01_COM = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,";
        public static string YivDFUMox2 = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,TP807,KT350,KT351,";
        /// <summary>
        /// TP585_ParameterSetting's entries followed by TP582S_ParameterSetting's.
        /// COMDownloadFontOnly115200 and FormConfigurationPrinting_TP582 start with the same
        /// expression.
        /// </summary>
        public static string YivMox2 = ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,TP582S,"
                + GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() + ",";
        /// <summary>
        /// Twenty-five entries, eight of them from GlobalPrintConst.
        /// FTN_FormFunctionTest_btnFWUpdateEnabled_DevPortUSB__01_IsY and UpdateFirmwareBin are
        /// built with this same expression.
        /// </summary>
        public static string FTN_rtxt_Fw__01_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S()
                + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",HM-T300PRO,HM-T3PRO,TP300 PRO,"
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U,HC-D410,HM-A300X,PT568,D25BT,";
        /// <summary>
        /// The same expression as the list above, kept as its own field.
        /// </summary>
        public static string FTN_FormFunctionTest_btnFWUpdateEnabled_DevPortUSB__01_IsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S()
                + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",HM-T300PRO,HM-T3PRO,TP300 PRO,"
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U,HC-D410,HM-A300X,PT568,D25BT,";
        public static string DFU_YModemUSB = ",HM-E200,HM-E300,E210_C,HM-T300,HM-T320,HM-A300,";
        /// <summary>
        /// DFU_YModemUSB's six models with PM382-K and PM281-K placed in front.
        /// </summary>
        public static string DFU_YModemCOM = ",PM382-K,PM281-K,HM-E200,HM-E300,E210_C,HM-T300,HM-T320,HM-A300,";
        /// <summary>
        /// TP80N, TP80NL, TP80NS and TP80NB. The -W variants are not here, and ",TP80N," does not
        /// match ",TP80N-W,".
        /// </summary>
        public static string DFU_YModemTCPIP = ",TP80N,TP80NL,TP80NS,TP80NB,";
        /// <summary>
        /// The same single literal as IsbtnHeadLength_LM31.
        /// </summary>
        public static string UpdateLikeLM31 = ",LM31,";
        /// <summary>
        /// The same five literals, in the same order, as ZPL_PrinterList. IsbtnTempletManage holds
        /// its first three.
        /// </summary>
        public static string IsbtnGeneralDL = ",HT300,HT330,HT3000,HD300,HD2000,";
        /// <summary>
        /// The first four entries of HT_ParameterSetting. HT300 and the later HT models do not
        /// match.
        /// </summary>
        public static string DFU_HT100Mode = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,";
        public static string DFU_MPT725 = ",MPT725,MPT725-V,PT723C,PT72A,KT312,";
        /// <summary>
        /// MPT and PT models plus one getter. MPT-II and MPT-II(BT4.0) are distinct entries,
        /// because the parentheses are ordinary characters.
        /// </summary>
        public static string DFU_YModem = ",SMP-M250,MPD2,MPT-II(BT4.0),MPT-II,MPT-III,MPTII-LV,SMP-M240L,MLP2,MPS3,MPT58-LV,MPTEII,MPT8,"
                + "MT800,M81,MPT8C,PT562,PT561," + GlobalPrintConst.GetDef__CModelName_1078() + ",PT566,PT567,WT567,OS486,";
        /// <summary>
        /// TS-300 and TS-300M, kept out of DFU_Command. Both also appear in TP80_ParameterSetting.
        /// </summary>
        public static string DFU_Command_NoCall = ",TS-300,TS-300M,";
        /// <summary>
        /// TP80BE_ParameterSetting's entries, then YivMox2's, then PM382-K, PM281-K, the
        /// GlobalPrintConst Printer1400 name, BRITETO650 and ELDATRO i8. KeyCMD starts with the
        /// same names but places ELDATRO i8 before Printer1400.
        /// </summary>
        public static string DFU_Command = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",TP585,"
                + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,TP582S," + GlobalPrintConst.GetDef__CModelName_TP582S__TP201C()
                + ",PM382-K,PM281-K," + GlobalPrintConst.Briteto_Printer1400 + ",BRITETO650,ELDATRO i8,";
        public static string FormConfigurationPrinting_Downkey_T3180 = ",T3180,";
        /// <summary>
        /// ParameteSett_N31's entries followed by ParameteSett_N31BT's.
        /// IsbtnHeadLength_DecimalNumberStype__01_Len02 and
        /// IsbtnHeadLength_DecimalNumberStrStype__01_Len02 are built with the same expression.
        /// </summary>
        public static string UpdateFirmwareDfuBin = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        /// <summary>
        /// HC-D310, N31C and N31D. ",N31," does not occur in ",N31C,", so N31 stays outside this
        /// list.
        /// </summary>
        public static string Update_D310 = ",HC-D310,N31C,N31D,";
        /// <summary>
        /// The same expression as FTN_rtxt_Fw__01_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket.
        /// </summary>
        public static string UpdateFirmwareBin = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",HM-T300PRO,HM-T3PRO,TP300 PRO,"
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,"
                + GlobalPrintConst.GetDef__CModelName_1057() + ",HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U,HC-D410,HM-A300X,PT568,D25BT,";
        /// <summary>
        /// TP80K and TP80K-L are separate entries, so each must be listed for both to match.
        /// </summary>
        public static string NotUpdateByCom = ",TP80BE,TP80BL,TP80CL,POS80K,TP80K,TP80K-L,T3180,";
        /// <summary>
        /// Literal models drawn from several single-model and small dispatch lists, plus NoAnySet's
        /// three getters.
        /// </summary>
        public static string NIsbtnDFU = ",PAT-120,RIPACPRINT,PDAC-9100,DL-581P,DL-581PW,DL-801P,DL-801P(NEW),DL-801PN,LTP04347,PT483CB1,SM-L200,SM-L204,"
                + "SM-L300,SM-L304," + GlobalPrintConst.GetDef__CModelName_1064() + "," + GlobalPrintConst.GetDef__CModelName_1073() + ","
                + GlobalPrintConst.GetDef__CModelName_1075() + ",";
        public static string IsbtnWriteMachineCode = "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        /// <summary>
        /// The same expression as NIsbtnCodePageSetting.
        /// </summary>
        public static string NIsbtnHardwareInfo = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,HD58,"
                + "HD80,HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-PBU,YT102,JT888,G42,G42S,G42D,"
                + "KD-100,ELDATRO L42 PRO,TP-44,HTP-108K,HLP106S-UE,LPG4,LPQ118,HY118,Q41,KM-118,KM-118C,KM-118HD,"
                + "KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-108,KM-100,KM-1100,KM-100S,KM-100HD,KM-108BT,"
                + "KM-218BT,KM-218,KM-218M,KM-218PRE,KM-218ME,KM-300BU,KM-300S,N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N41,N41BT,N42S,N51,HC-190,R42,R42D,"
                + GlobalPrintConst.GetDef__CModelName_2075() + ",KM-200,KM-200SP,R42P,R42P-C,Q21,Q21BT,LPQ58,HY58,Q31,Q31BT,LPQ80,HY80,"
                + "EW300B,D21,D21S,D45,D45BT,D31,D31S,D31L,D31X,DL-886A,DL-886B,DL-886AW,"
                + "DL-886BW,DL-888B,DL-888C,DL-888D,DL-888E,DL-888F,DL-888T,DL-820T,DL-825T,DL-920T,DL-925T,DL-999D,"
                + "DL-999T,DL-730C,DL-740C,GE730-C,GE888-B,GE740-C,GE888-F,GE750-W,GE490,HC-D410,D25BT,DL-X1," + "DL-X2,DL-X3,DL-X4,"
                + GlobalPrintConst.GetDef__CModelName_2052() + "," + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061()
                + ",HC-L388,BEST G42D," + GlobalPrintConst.GetDef__CModelName_1064() + "," + GlobalPrintConst.GetDef__CModelName_1073() + ","
                + GlobalPrintConst.GetDef__CModelName_1075() + ",";
        /// <summary>
        /// Begins with the three PPTII-A literals but, unlike PPTII_Serial, leaves out the TP57
        /// getter. It ends with the Printer1400 name from GlobalPrintConst.
        /// </summary>
        public static string IsbtnSetingAD = ",PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),TP801,TP805,TP805L,TP806,TP806BM,TP806L,TP808,TP808-H,TP808S,TP808-i,TP808-Si,TP809,"
                + "KP806,KP806PLUS,TS-300,TS-300M,TP80B,TP80C,TP80A,TP80AB,TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",TP585,"
                + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,ELDATRO i9,ELDATRO i7,ELDATRO i9A,G80i,PM281-K,PM382-K,"
                + GlobalPrintConst.Briteto_Printer1400 + ",";
        /// <summary>
        /// The same expression as PT562Setting in the dispatch region.
        /// </summary>
        public static string FormSetting_PT562_Setting = ",PT562,PT561," + GlobalPrintConst.GetDef__CModelName_1078() + ",";
        public static string TP585W_WiFiSetting = ",TP585W,";
        /// <summary>
        /// HT300R only. HT300 does not match, because ",HT300," is not in ",HT300R,".
        /// </summary>
        public static string IsbtnRFID = ",HT300R,";
        /// <summary>
        /// The same two literals as DL_581_ParameterSetting.
        /// </summary>
        public static string IsbtnSellPrint = ",DL-581P,DL-581PW,";
        /// <summary>
        /// TP585L is a literal here, not the GetBas__CModelName_TP585L() result that
        /// TP585_ParameterSetting uses.
        /// </summary>
        public static string IsbtnLabelStyleSetting = ",TP585,TP585L,TP582L,";
        /// <summary>
        /// The closing piece "DT-230," relies on the comma that ends the piece before it. Without
        /// that comma, DT-230 would fuse with DT-210's neighbour.
        /// </summary>
        public static string IsbtnDIPSetting = ",TP801,TP805,TP805L,TP806,TP806BM,TP806L,TP808,TP808-H,TP808S,TP808-i,TP808-Si,TP809,"
                + "TP809-F,KP806,KP806PLUS,TS-300,TS-300M,TP80B,TP80C,TP80A,TP80AB,ELDATRO i9,ELDATRO i7,DT-210," + "DT-230,";
        /// <summary>
        /// Starts with the 2096 getter. TP80BE_ParameterSetting's and TP585_ParameterSetting's
        /// entries are written out again inside it.
        /// </summary>
        public static string IsbtnSetPaperWidth = "," + GlobalPrintConst.GetDef__CModelName_2096() + ",TP808,K144HS0,PAT-120,PDAC-9100,TP80BE,TP80BE-F,"
                + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL," + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L,"
                + GlobalPrintConst.GetDef__CModelName_2078() + "," + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E() + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062()
                + ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,DL-581P,DL-581PW,";
        /// <summary>
        /// Literal names only, with no GlobalPrintConst calls. PPTII-A(ETH) is the only PPTII
        /// variant here.
        /// </summary>
        public static string IsbtnEthernetSetting = ",TP80BE,TP80BL,TP80CL,TP80K,TP80K-L,POS80K,TP80NL,TP80N,TP80NS,TP80NB,TP805L,TP806L,"
                + "TP808,TP808S,TP809,PPTII-A(ETH),HT300,HT330,HD300,";
        /// <summary>
        /// The same expression as TSPL_PrinterList and NIsAutoReturnStatus.
        /// </summary>
        public static string IsbtnStartLearn = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,HD58,"
                + "HD80,HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-PBU,YT102,JT888,G42,G42S,G42D,"
                + "KD-100,ELDATRO L42 PRO,TP-44,HTP-108K,HLP106S-UE,LPG4,LPQ118,HY118,Q41,KM-118,KM-118C,KM-118HD,"
                + "KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-108,KM-100,KM-1100,KM-100S,KM-100HD,KM-108BT,"
                + "KM-218BT,KM-218,KM-218M,KM-218PRE,KM-218ME,KM-300BU,KM-300S,N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N41,N41BT,N42S,N51,HC-190,R42,R42D,"
                + GlobalPrintConst.GetDef__CModelName_2075() + ",KM-200,KM-200SP,R42P,R42P-C,Q21,Q21BT,LPQ58,HY58,Q31,Q31BT,LPQ80,HY80,"
                + "EW300B,D21,D21S,D45,D45BT,D31,D31S,D31L,D31X,DL-886A,DL-886B,DL-886AW,"
                + "DL-886BW,DL-888B,DL-888C,DL-888D,DL-888E,DL-888F,DL-888T,DL-820T,DL-825T,DL-920T,DL-925T,DL-999D,"
                + "DL-999T,DL-730C,DL-740C,GE730-C,GE888-B,GE740-C,GE888-F,GE750-W,GE490,HC-D410,D25BT,DL-X1," + "DL-X2,DL-X3,DL-X4,"
                + GlobalPrintConst.GetDef__CModelName_2052() + "," + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061()
                + ",HC-L388,BEST G42D,";
        /// <summary>
        /// The same expression as FrontLearn_N31: the N31 and N31BT dispatch entries plus the 1057
        /// getter.
        /// </summary>
        public static string IsbtnCLSLearnFlag = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string IsbtnMaintenanceCounter = ",HM-E200,HM-E300,TP80BE,TP80K,POS80K,";
        public static string IsbtnDownloadWebPage = ",TP80NS,TP80NL,TP80N,TP80NB,POS80K,TP80K,";
        /// <summary>
        /// NIsbtnIDSN two lines down is built from the same expression. The two fields differ only
        /// in name.
        /// </summary>
        public static string NIsButtonIDSN = ",PAT-120,RIPACPRINT,PDAC-9100," + GlobalPrintConst.GetDef__CModelName_1064() + ","
                + GlobalPrintConst.GetDef__CModelName_1073() + "," + GlobalPrintConst.GetDef__CModelName_1075() + ",";
        public static string NIsbtnIDSN = ",PAT-120,RIPACPRINT,PDAC-9100," + GlobalPrintConst.GetDef__CModelName_1064() + ","
                + GlobalPrintConst.GetDef__CModelName_1073() + "," + GlobalPrintConst.GetDef__CModelName_1075() + ",";
        public static string IsbtnUSBSetting = ",TP80BE,TP80BL,POS80K,TP80K,PM382-K,";
        /// <summary>
        /// The first three entries of IsbtnGeneralDL and ZPL_PrinterList.
        /// </summary>
        public static string IsbtnTempletManage = ",HT300,HT330,HT3000,";
        /// <summary>
        /// The same expression as YesAnySet_1.
        /// </summary>
        public static string IsbtnFactorySetting_NoFact = "," + GlobalPrintConst.GetDef__CModelName_1057() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ",";
        /// <summary>
        /// The same three calls as NoAnySet.
        /// </summary>
        public static string IsbtnFactorySetting = "," + GlobalPrintConst.GetDef__CModelName_1064() + "," + GlobalPrintConst.GetDef__CModelName_1073() + ","
                + GlobalPrintConst.GetDef__CModelName_1075() + ",";
        /// <summary>
        /// The same three calls as NoAnySet and IsbtnFactorySetting.
        /// </summary>
        public static string BoardDesi = "," + GlobalPrintConst.GetDef__CModelName_1064() + "," + GlobalPrintConst.GetDef__CModelName_1073() + ","
                + GlobalPrintConst.GetDef__CModelName_1075() + ",";
        /// <summary>
        /// Mixes literals with thirteen getter names from the TP806, TP808 and TP809 families.
        /// TP809 and TP809-F are separate entries.
        /// </summary>
        public static string IsbtnBlackMarkSetting = ",TP807,TP805,TP805L,CALNOTIX-POS805L,POS-805,TP806,TP806BM,TP806L,TP806A,RW973,"
                + GlobalPrintConst.GetDef__CModelName_TP806__RW973_MKII() + ",RTP-80,TP808,TP808-H,TP808S,"
                + GlobalPrintConst.GetDef__CModelName_TP808__TP808_CJ() + ",TP808-i,TP808-Si,PR-7120,PR-7120C,"
                + GlobalPrintConst.GetDef__CModelName_TP808__RW60() + "," + GlobalPrintConst.GetDef__CModelName_TP808__RW60_BT() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__T800N() + "," + GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC861() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC862() + "," + GlobalPrintConst.GetDef__CModelName_TP808__MM8080() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_BT() + "," + GlobalPrintConst.GetDef__CModelName_HI_TP808_ESUBW() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_ESU() + "," + GlobalPrintConst.GetDef__CModelName_2099() + ",GTP-186,iTP9,TP809,TP809-F,"
                + GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E() + ",LP809,TP801,TP803,PPD3,KP806,KP806PLUS,TP80BE,TP80BL,TP80K,TP80K-L,POS80K,";
        /// <summary>
        /// The same expression as TP80BE_ParameterSetting.
        /// </summary>
        public static string IsbtnSetManufactureID = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",";
        /// <summary>
        /// The same two literals as IsbtnU.
        /// </summary>
        public static string IsbtnSetSecretKey = ",TP80K,POS80K,";
        /// <summary>
        /// IsGDS's entries followed by the DL-886, DL-888, GE, DL-581 and DL-801 literals.
        /// </summary>
        public static string IsbtnSetManufactureDate = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,HD58,"
                + "HD80,N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ","
                + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ","
                + GlobalPrintConst.GetDef__CModelName_1057() + "," + GlobalPrintConst.GetDef__CModelName_L5() + "," + GlobalPrintConst.GetDef__CModelName_1049()
                + "," + GlobalPrintConst.GetDef__CModelName_1051() + "," + GlobalPrintConst.GetDef__CModelName_2058() + ","
                + GlobalPrintConst.GetDef__CModelName_2064() + ",HM-C120(M11)," + GlobalPrintConst.GetMNBas_CModelName_1092() + ",DL-X1,DL-X2,DL-X3,DL-X4,"
                + GlobalPrintConst.GetDef__CModelName_2052() + "," + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061()
                + ",HC-D410,HM-A300X,HM-T300PRO,HM-T3PRO,TP300 PRO,PT568," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",DL-886A,DL-886B,DL-886AW,DL-886BW,DL-888B,DL-888C,DL-888D,DL-888E,DL-888F,DL-888T,DL-820T,DL-825T,"
                + "DL-920T,DL-925T,DL-999D,DL-999T,DL-730C,DL-740C,GE730-C,GE888-B,GE740-C,GE888-F,GE750-W,GE490,"
                + "DL-581P,DL-581PW,DL-801P,DL-801P(NEW),DL-801PN,";
        public static string IsbtnU = ",TP80K,POS80K,";
        /// <summary>
        /// HM-A300, HM-A300S and HM-T300. The other A300 variants and HM-T300PRO do not match.
        /// </summary>
        public static string IsbtnStandby = ",HM-A300,HM-A300S,HM-T300,";
        public static string IsbtnPrintBTName = ",HM-A300S,HM-A300,HM-T300,HM-E200,MPT-II(BT4.0),";
        public static string IsbtnChangeTO = ",TP80BE,TP80K,";
        /// <summary>
        /// A single entry from the 1057 getter, like FTN_Special_DL_888TW and
        /// IsbtnHeadLength_mm2mIsY.
        /// </summary>
        public static string IsbtnDLDefaultPrint = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string IsbtnDLEV = ",HT300,HT330,HT3000,HD300,HD2000,DL-X1,DL-X2,DL-X3,DL-X4,";
        public static string IsbtnSetTPBT = ",TP80NL-W,TP80NS,TP808S,TP585W,HM-T300PRO,";
        public static string IsbtnSetArabic = ",TP80BE,TP806L,TP80K,POS80K,";
        public static string IsbtnSetEthernetMAC = ",TP80NS,TP80NL,TP80N,TP80NB,TP80BE,TP80K,POS80K,TP80BL,";
        /// <summary>
        /// IsGDS's entries, then TP80BE, TP80K, POS80K, the TP80NS, TP80NL and TP80N models and
        /// LM31. The HLP106, KM, N41, R42, Q21, D, DL and GE names follow, written out again.
        /// </summary>
        public static string IsbtnHeadLength = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,HD58,"
                + "HD80,N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ","
                + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ","
                + GlobalPrintConst.GetDef__CModelName_1057() + "," + GlobalPrintConst.GetDef__CModelName_L5() + "," + GlobalPrintConst.GetDef__CModelName_1049()
                + "," + GlobalPrintConst.GetDef__CModelName_1051() + "," + GlobalPrintConst.GetDef__CModelName_2058() + ","
                + GlobalPrintConst.GetDef__CModelName_2064() + ",HM-C120(M11)," + GlobalPrintConst.GetMNBas_CModelName_1092() + ",DL-X1,DL-X2,DL-X3,DL-X4,"
                + GlobalPrintConst.GetDef__CModelName_2052() + "," + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061()
                + ",HC-D410,HM-A300X,HM-T300PRO,HM-T3PRO,TP300 PRO,PT568," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",TP80BE,TP80K,POS80K,TP80NS,TP80NL,TP80N,LM31,HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,"
                + "HLP106S-PBU,YT102,JT888,G42,G42S,G42D,KD-100,ELDATRO L42 PRO,TP-44,HTP-108K,HLP106S-UE,LPG4,"
                + "LPQ118,HY118,Q41,KM-118,KM-118C,KM-118HD,KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,"
                + "KM-108,KM-100,KM-1100,KM-100S,KM-100HD,KM-108BT,KM-218BT,KM-218,KM-218M,KM-218PRE,KM-218ME,KM-300BU,"
                + "KM-300S,N41,N41BT,N42S,N51,HC-190,R42,R42D," + GlobalPrintConst.GetDef__CModelName_2075()
                + ",KM-200,KM-200SP,R42P,R42P-C,Q21,Q21BT,LPQ58,HY58,Q31,Q31BT,LPQ80,HY80,"
                + "EW300B,D21,D21S,D45,D45BT,D31,D31S,D31L,D31X,DL-886A,DL-886B,DL-886AW,"
                + "DL-886BW,DL-888B,DL-888C,DL-888D,DL-888E,DL-888F,DL-888T,DL-820T,DL-825T,DL-920T,DL-925T,DL-999D,"
                + "DL-999T,DL-730C,DL-740C,GE730-C,GE888-B,GE740-C,GE888-F,GE750-W,GE490,D25BT,HC-L388,BEST G42D,";
        /// <summary>
        /// TP585L is a literal here. Compare the getter-supplied name in TP585_ParameterSetting.
        /// </summary>
        public static string IsbtnSetPrintDirection = ",TP80BE,TP80K,POS80K,TP585,TP585L,";
        /// <summary>
        /// HM-A300S, HM-T300PRO and the HM_A400 name from the GetDef__ getter.
        /// </summary>
        public static string IsbtnDFUByBT = ",HM-A300S,HM-T300PRO," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        /// <summary>
        /// TP582, TP582G, TP583 and the 1088 getter. These four also follow YivMox2's entries in
        /// FormConfigurationPrinting_TP582.
        /// </summary>
        public static string IsbtnSetLineDot = ",TP582,TP582G,TP583," + GlobalPrintConst.GetMNBas_CModelName_1088() + ",";
        /// <summary>
        /// Written out from many families, with DuteTrainA300S's six entries after HM-A300. KPOS
        /// HY80 matches only as that full name.
        /// </summary>
        public static string IsbtnSetBTFunction = ",HM-A300,HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-A300X,"
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",HM-R300," + GlobalPrintConst.GetDef__CModelName_2073()
                + ",HM-T300,HM-T320,HM-T300PRO,HM-T3PRO,TP300 PRO,HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230
                + ",HM-E200,HM-E300,E210_C,HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,MPT8,MT800,MPT8C,M81,MPT725,MPT725-V,PT723C,PT72A,KT312,PT562,PT561,"
                + GlobalPrintConst.GetDef__CModelName_1078() + ",PT566,PT567,PT568,MPT-II(BT4.0),N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT()
                + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",D21,D21S,D45,D45BT,D31,D31S,D31L,D31X,DL-886A,DL-886B,DL-886AW,DL-886BW,"
                + "Q21,Q21BT,LPQ58,HY58,Q31,Q31BT,LPQ80,HY80,N41BT,KM-108BT,KM-118BT,KM-218BT,"
                + "HT300,HT330,HT3000,HD300,HD2000,D25BT,KPOS HY80,TP80NS,TP80NL-W,TP808S,TP585W,HM-C120(M11),";
        /// <summary>
        /// IsbtnSetBTFunctionSave's names with HM-T360 taken from GlobalPrintConst.PMN_HM_T360,
        /// plus the 1057 getter, N31BT and the D35BT getter.
        /// </summary>
        public static string FTN_IsbtnSetBTFunctionVisibleWhenNotFactoryStyle__01_IsY = ",D31L,DL-886A,DL-886B,DL-886AW,DL-886BW,D21,D31,D21S,D31S,D31X,KPOS HY80,HM-R300,"
                + "HM-T260," + GlobalPrintConst.PMN_HM_T360 + ",HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ","
                + GlobalPrintConst.GetDef__CModelName_1057() + ",N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        #endregion

        #region 通讯 / 协议 / GlobalDevBriteto
        /// <summary>
        /// The same expression as IsbtnStartLearn and NIsAutoReturnStatus. NIsbtnCodePageSetting
        /// and NIsbtnHardwareInfo add NoAnySet's three getters to it.
        /// </summary>
        public static string TSPL_PrinterList = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,HD58,"
                + "HD80,HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-PBU,YT102,JT888,G42,G42S,G42D,"
                + "KD-100,ELDATRO L42 PRO,TP-44,HTP-108K,HLP106S-UE,LPG4,LPQ118,HY118,Q41,KM-118,KM-118C,KM-118HD,"
                + "KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-108,KM-100,KM-1100,KM-100S,KM-100HD,KM-108BT,"
                + "KM-218BT,KM-218,KM-218M,KM-218PRE,KM-218ME,KM-300BU,KM-300S,N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N41,N41BT,N42S,N51,HC-190,R42,R42D,"
                + GlobalPrintConst.GetDef__CModelName_2075() + ",KM-200,KM-200SP,R42P,R42P-C,Q21,Q21BT,LPQ58,HY58,Q31,Q31BT,LPQ80,HY80,"
                + "EW300B,D21,D21S,D45,D45BT,D31,D31S,D31L,D31X,DL-886A,DL-886B,DL-886AW,"
                + "DL-886BW,DL-888B,DL-888C,DL-888D,DL-888E,DL-888F,DL-888T,DL-820T,DL-825T,DL-920T,DL-925T,DL-999D,"
                + "DL-999T,DL-730C,DL-740C,GE730-C,GE888-B,GE740-C,GE888-F,GE750-W,GE490,HC-D410,D25BT,DL-X1," + "DL-X2,DL-X3,DL-X4,"
                + GlobalPrintConst.GetDef__CModelName_2052() + "," + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061()
                + ",HC-L388,BEST G42D,";
        /// <summary>
        /// Starts with a long run of TP80_ParameterSetting's names, written again in the same
        /// order. It then adds TP80BE_ParameterSetting's entries, TP80A, TP80AB, TP808-i and
        /// TP808-Si, YivMox2's entries, PPTII_Serial's entries, the PM models, Printer1400,
        /// BRITETO650, ELDATRO i8, the DL-581 and DL-801 models, the 1092 getter,
        /// FJ_ParameterSetting's entries and the BelviNo pair.
        /// </summary>
        public static string ESC_PrinterList = ",TP80B,TP80C," + GlobalPrintConst.GetDef__CModelName_TP80C__F91()
                + ",TP801,TP805,TP805L,TP806,TP806BM,TP808,TP808-H,TP808S,GTP-186,iTP9," + GlobalPrintConst.GetDef__CModelName_TP808__TP808_CJ() + ",TP809,"
                + GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E() + ",TS-300,TS-300M,KP806,KP806PLUS,"
                + GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88() + ",PPD3,P35,PR-7120,PR-7120C," + GlobalPrintConst.GetDef__CModelName_TP808__RW60()
                + "," + GlobalPrintConst.GetDef__CModelName_TP808__RW60_BT() + "," + GlobalPrintConst.GetDef__CModelName_TP808__T800N() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC861() + "," + GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC862() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__MM8080() + "," + GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_BT() + ","
                + GlobalPrintConst.GetDef__CModelName_HI_TP808_ESUBW() + "," + GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_ESU()
                + ",HI-TP808-WF,HI-TP808J-ESU,HI-TP808J-BT,RW80L," + GlobalPrintConst.GetDef__CModelName_2099() + ",RW873,RW973,"
                + GlobalPrintConst.GetDef__CModelName_TP806__RW973_MKII() + ",ELDATRO i9,ELDATRO i7,ELDATRO i9A,G58,G80,G80i,G91,TP582,TP582G,TP583,"
                + GlobalPrintConst.GetMNBas_CModelName_1088() + ",HTP80A,HTP80B,POS80A,POS80B,POS80C,POS58A,DT-210,DT-230,WT-810,WT-820,SMP-R381,SMP-R385,"
                + "SMP-R386,MAX80I,MAX80II,MAX80III,TM-80,TM-90,POS-801,POS-805,SGPR-300,PR-7100,PR-7110,P80-A,"
                + "OBROVIA G80,HKA80,HKA57,POS58A(ETH),POS58A(LPT),POS58A(COM),POS58C," + GlobalPrintConst.GetDef__CModelName_2085() + ",POS80AB,POS80BL,POS80CL,"
                + GlobalPrintConst.GetDef__CModelName_2109() + ",POS80E,POS80F," + GlobalPrintConst.GetMNDef_CModelName_1016()
                + ",POS80FE,POS80G,POS80GL,POS80H,POS585-i,LP809,TP-100,TP-400,TP700,TP-800,TP-900,TM-58L,"
                + "SPRINT,AG85L,12080,12086,AK760,BP-250,BP-206,BP-260," + GlobalPrintConst.GetDef__CModelName_2054() + ",BTP-300,BTP-301,CB5V,"
                + GlobalPrintConst.GetDef__CModelName_2063() + "," + GlobalPrintConst.GetDef__CModelName_2062()
                + ",CALNOTIX-ME31,CALNOTIX-T30,CALNOTIX-POS805L,CALNOTIX-POS808V,DP-24,DP-34,JPOS873,JZ-PT250,JZ-PT350,JZ-PT250-L,JZ-PT260,TP80V-F,"
                + "WL88S,SP2430,WTP-800," + GlobalPrintConst.GetDef__CModelName_2089()
                + ",WTP-802,WTP-805W,SMP-M240,SMP-L258,SMP-L380,ELP-168ES,ELP-108ES,ELP-188SS,MP-3310,UNTP18,XPRT-085H,XPRT-085HF,"
                + "Renverix80,Renverix80L,WIN92PT,PP-82,Q56C,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,"
                + "S2,LORROZA 310D,iTP80,MX-55 ENTPlus,SPARK-PP-9000,NORSARIO,NORSARIO II,PRIDAVO-102S,PRIDAVO-102D,CP-650,RP1000,RP950," + "TP 3260,"
                + GlobalPrintConst.GetDef__CModelName_2123() + ",TP 3250L," + GlobalPrintConst.GetDef__CModelName_2121() + ","
                + GlobalPrintConst.GetDef__CModelName_2122()
                + ",TP-228USEBW,VT400,TM-T88IV,TM-T88V,Optima RP801,Endura RP32USE,SYTANOR HY80,TP30C,TP-6030,K144HS0,RPMB,TP806A," + "RTP-80,TP85,TP90,"
                + GlobalPrintConst.GetDef__CModelName_2094() + "," + GlobalPrintConst.GetDef__CModelName_2096()
                + ",STEP-5e,BASIC 230,PRO 260 STYLE,PRP 100,PRP 110,IT-102,BRITETO 120,MAX 58,MAX80X,MAX805,TP80BE(QUADETEC),"
                + GlobalPrintConst.GetMNDef_CModelName_1090() + "," + GlobalPrintConst.GetDef__CModelName_2115() + ","
                + GlobalPrintConst.GetDef__CModelName_2070() + "," + GlobalPrintConst.GetDef__CModelName_2056() + "," + GlobalPrintConst.GetDef__CModelName_1069()
                + "," + GlobalPrintConst.GetDef__CModelName_2071() + ",CX418," + GlobalPrintConst.GetDef__CModelName_1074()
                + ",SAT15TUS,SAT15T2U,SAT23TUS,SAT23TUSE,SAT38TUSE,SATQ10BT,SATQ10USE,TP58 BT,TP80BE,TP80BE-F,"
                + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL," + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L,"
                + GlobalPrintConst.GetDef__CModelName_2078() + "," + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E() + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062()
                + ",TP80A,TP80AB,TP808-i,TP808-Si,TP585," + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,TP582S,"
                + GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() + ",PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),"
                + GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57() + ",PM251,PM271,PM361,PM381,PM382-K,PM281-K," + GlobalPrintConst.Briteto_Printer1400
                + ",BRITETO650,ELDATRO i8,DL-581P,DL-581PW,DL-801P,DL-801P(NEW),DL-801PN,PAT-120,RIPACPRINT,PDAC-9100,"
                + GlobalPrintConst.GetMNBas_CModelName_1092()
                + ",FFSP1000+,FFSP1U01+,FFSP1U02+,FFSP5000+,FFSP5U01+,FFSP6U01+,FFSP6U02+,FFSP6X03+,FFKP6E01+,FFSP8U01+,FFSP8U01+BM,FFSP9U01+,"
                + "FFSP5000L+,FFSPB000,DPT200-URE-BK,DPT201-URE-BK,";
        /// <summary>
        /// HM-A300, DuteTrainA300S's six entries, HM-A300X and the HM_A400 getter.
        /// </summary>
        public static string CPCL_PrinterList = ",HM-A300,HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-A300X,"
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        /// <summary>
        /// The same five literals as IsbtnGeneralDL.
        /// </summary>
        public static string ZPL_PrinterList = ",HT300,HT330,HT3000,HD300,HD2000,";
        /// <summary>
        /// MPTEII, the four SM-L models and SMP-M250.
        /// </summary>
        public static string StarProtocol = ",MPTEII,SM-L200,SM-L204,SM-L300,SM-L304,SMP-M250,";
        /// <summary>
        /// The same expression as IsbtnHeadLength_GDS. IsbtnSetManufactureDate and IsbtnHeadLength
        /// begin with these entries.
        /// </summary>
        public static string IsGDS = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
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
        /// Starts with DFU_Command's names, with ELDATRO i8 placed before Printer1400. It adds
        /// DuteTrainA300S's entries, HM-R300, the HM_A400 getter, the T300PRO names, MPT8C, M81,
        /// the T220 names, the FT800 and 1018 getters, MT810, R42P, HM-A200U, PPTII_Serial's
        /// entries, HC-D410 and HM-A300X.
        /// </summary>
        public static string KeyCMD = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",TP585,"
                + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,TP582S," + GlobalPrintConst.GetDef__CModelName_TP582S__TP201C()
                + ",PM382-K,PM281-K,ELDATRO i8," + GlobalPrintConst.Briteto_Printer1400 + ",BRITETO650,HM-A300S,"
                + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300," + GlobalPrintConst.GetDef__CModelName_2073() + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",HM-T300PRO,HM-T3PRO,TP300 PRO,MPT8C,M81,HM-T220C,HM-T220,HM-C220,HM-C221,"
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",MT810,R42P,R42P-C,HM-A200U,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM)," + GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57()
                + ",HC-D410,HM-A300X,";
        /// <summary>
        /// The HM_A400 getter, DuteTrainA300S's six entries, the FT800 and 1018 getters and the
        /// three T300PRO names.
        /// </summary>
        public static string DeviceInfo_StringValue = "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",HM-A300S,"
                + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        /// <summary>
        /// PT568 followed by ParameterSetting_T260's four entries.
        /// </summary>
        public static string CheckProtocol = ",PT568,HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230 + ",";
        /// <summary>
        /// Includes the PPTII entries with the TP57 getter, unlike IsbtnSetingAD. TP809 and TP809-F
        /// are separate names.
        /// </summary>
        public static string ConnectTestCMD10_04 = ",TP801,TP805,TP805L,TP806,TP806BM,TP806L,TP808,TP808-H,TP808S,TP808-i,TP808-Si,TP809,"
                + "TP809-F,KP806,KP806PLUS,TS-300,TS-300M,TP80B,TP80C,TP80A,TP80AB,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),"
                + GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57()
                + ",HTP80A,HTP80B,POS80A,POS80B,POS80C,POS58A,DT-210,DT-230,WT-810,WT-820,SMP-R381,SMP-R385,"
                + "SMP-R386,MAX80I,MAX80II,MAX80III,TM-80,TM-90,POS-801,POS-805,SGPR-300,PR-7100,PR-7110,P80-A," + "OBROVIA G80,HKA80,HKA57,";
        /// <summary>
        /// HLP106B_ParameterSetting's entries except BEST G42D, then HTP-108K, HLP106S-UE and
        /// LPG4_ParameterSetting's four models.
        /// </summary>
        public static string HLP106_Serial = ",HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-PBU,YT102,JT888,G42,G42S,G42D,KD-100,"
                + "ELDATRO L42 PRO,TP-44,HTP-108K,HLP106S-UE,LPG4,LPQ118,HY118,Q41,";
        /// <summary>
        /// The same expression as TSPL_PrinterList.
        /// </summary>
        public static string NIsAutoReturnStatus = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,HD58,"
                + "HD80,HLP106A,HLP106B,HLP106D,HLP106E,HLP106S,HLP106S-PBU,YT102,JT888,G42,G42S,G42D,"
                + "KD-100,ELDATRO L42 PRO,TP-44,HTP-108K,HLP106S-UE,LPG4,LPQ118,HY118,Q41,KM-118,KM-118C,KM-118HD,"
                + "KM-118Q,KM-118A,KM-118Z,KM-118N,KM-118K,KM-118BT,KM-108,KM-100,KM-1100,KM-100S,KM-100HD,KM-108BT,"
                + "KM-218BT,KM-218,KM-218M,KM-218PRE,KM-218ME,KM-300BU,KM-300S,N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N41,N41BT,N42S,N51,HC-190,R42,R42D,"
                + GlobalPrintConst.GetDef__CModelName_2075() + ",KM-200,KM-200SP,R42P,R42P-C,Q21,Q21BT,LPQ58,HY58,Q31,Q31BT,LPQ80,HY80,"
                + "EW300B,D21,D21S,D45,D45BT,D31,D31S,D31L,D31X,DL-886A,DL-886B,DL-886AW,"
                + "DL-886BW,DL-888B,DL-888C,DL-888D,DL-888E,DL-888F,DL-888T,DL-820T,DL-825T,DL-920T,DL-925T,DL-999D,"
                + "DL-999T,DL-730C,DL-740C,GE730-C,GE888-B,GE740-C,GE888-F,GE750-W,GE490,HC-D410,D25BT,DL-X1," + "DL-X2,DL-X3,DL-X4,"
                + GlobalPrintConst.GetDef__CModelName_2052() + "," + GlobalPrintConst.GetDef__CModelName_2053() + "," + GlobalPrintConst.GetDef__CModelName_1061()
                + ",HC-L388,BEST G42D,";
        /// <summary>
        /// The PPTII entries with the TP57 getter, plus TP801, TP805, TP806 and TP808.
        /// </summary>
        public static string LPT_Read_Support_Series = ",PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM)," + GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57()
                + ",TP801,TP805,TP806,TP808,";
        public static string FTN_GetConnectTest_ReceivedMinLen__01_LenIs0001 = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,";
        /// <summary>
        /// The same expression as HT_ParameterSetting.
        /// </summary>
        public static string FTN_GetConnectTest_DoStyle__01_JustOpenPort = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,";
        /// <summary>
        /// The same expression as HT_ParameterSetting.
        /// </summary>
        public static string FormSetting_HT_Setting = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,";
        /// <summary>
        /// The same expression as IsbtnCLSLearnFlag.
        /// </summary>
        public static string FrontLearn_N31 = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// R9 only. ParameteSett_N31 also holds R9, and the comma rule keeps longer names starting
        /// with R9 from matching.
        /// </summary>
        public static string R9ByVidPid = ",R9,";
        public static string IsbtnHeadLength_A300X = ",HM-A300X,";
        public static string IsbtnHeadLength_D410 = ",HC-D410,";
        /// <summary>
        /// The same expression as UpdateFirmwareDfuBin.
        /// </summary>
        public static string IsbtnHeadLength_DecimalNumberStype__01_Len02 = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        /// <summary>
        /// The same expression as the list above.
        /// </summary>
        public static string IsbtnHeadLength_DecimalNumberStrStype__01_Len02 = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        /// <summary>
        /// The same expression as IsGDS.
        /// </summary>
        public static string IsbtnHeadLength_GDS = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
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
        /// The same single literal as UpdateLikeLM31.
        /// </summary>
        public static string IsbtnHeadLength_LM31 = ",LM31,";
        /// <summary>
        /// The HT and HD entries that open IsGDS, up to HD80.
        /// </summary>
        public static string IsbtnHeadLength_mm = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,HD58," + "HD80,";
        public static string IsbtnHeadLength_mm2mIsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// The testprt literals of YesAnySet_OfSwitchProgrammer with all three of NoAnySet's
        /// getters.
        /// </summary>
        public static string NotNeedTransformModem = ",testprt01,testprt02,testprt03," + GlobalPrintConst.GetDef__CModelName_1064() + ","
                + GlobalPrintConst.GetDef__CModelName_1073() + "," + GlobalPrintConst.GetDef__CModelName_1075() + ",";
        /// <summary>
        /// FrontLearn_N31's names with the 1057 getter moved to the front. A membership test gives
        /// the same answer for both lists, though the strings differ.
        /// </summary>
        public static string FTN_CheckCnt = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35()
                + ",D35X," + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        /// <summary>
        /// FTN_CheckCnt's expression with the HM_A400 getter added at the end.
        /// </summary>
        public static string FTN_CheckDevBritetoName = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N31,N31R,"
                + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ","
                + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT," + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ","
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        /// <summary>
        /// The same single getter entry as IsbtnWriteMachineCode.
        /// </summary>
        public static string FTN_BritetoMachineCode_NotExiWhen__DoForAllSuccIsN_And_btnParameterSetting = "," + GlobalPrintConst.GetDef__CModelName_HM_A400()
                + ",";
        /// <summary>
        /// The same single getter entry as IsbtnWriteMachineCode.
        /// </summary>
        public static string FTN_BritetoMachineCode_ToDoGet__01_IsY = "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        /// <summary>
        /// The 1057 getter followed by ParameteSett_N31's entries. Unlike FTN_CheckCnt, it has no
        /// N31BT or D35BT.
        /// </summary>
        public static string FTN_DoAfterInitPara_1__When_DoForAll = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N31,N31R,"
                + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ","
                + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,";
        /// <summary>
        /// YivMox2's entries followed by DuteTrainA300S's six entries.
        /// </summary>
        public static string COMDownloadFontOnly115200 = ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,TP582S,"
                + GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() + ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,";
        /// <summary>
        /// ELDATRO i9, ELDATRO i7, ELDATRO i9A, TP809 and TP809-F. ELDATRO i8 does not match.
        /// </summary>
        public static string Elgini9Setting = ",ELDATRO i9,ELDATRO i7,ELDATRO i9A,TP809,TP809-F,";
        /// <summary>
        /// The same seven literals as FTN_FirmwareUpdateType_001_WithDoOtaInPacket__01_COM.
        /// </summary>
        public static string PrinterType_TP80NS = ",TP80NS,TP80NL,TP80NL-W,TP80N,TP80N-W,TP80NB,TP80NB-W,";
        /// <summary>
        /// TP585L as a literal, not the GetBas__CModelName_TP585L() result.
        /// </summary>
        public static string TP585L_NewVersion = ",TP585L,";
        /// <summary>
        /// YivMox2's entries followed by IsbtnSetLineDot's four.
        /// </summary>
        public static string FormConfigurationPrinting_TP582 = ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,TP582S,"
                + GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() + ",TP582,TP582G,TP583," + GlobalPrintConst.GetMNBas_CModelName_1088() + ",";
        /// <summary>
        /// A single entry from the 2054 getter. The same call appears in TP80_ParameterSetting,
        /// ESC_PrinterList and IsbtnParameterSetting.
        /// </summary>
        public static string FormConfigurationPrinting_Downkey_BP_208 = "," + GlobalPrintConst.GetDef__CModelName_2054() + ",";
        #endregion
    }
}
