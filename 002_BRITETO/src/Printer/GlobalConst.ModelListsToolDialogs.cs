/*
 * Holds the model-name lists that the settings, test, status and Bluetooth dialogs search to
 * decide which feature applies to a model. Each field is a public static string built once by the
 * GlobalConst type initializer, so every GlobalPrintConst getter or field it reads is taken at
 * that moment. Many lists mix literals with those GlobalPrintConst values. The fields are not
 * readonly, so an assignment anywhere replaces a list for every reader. Many lists share members
 * but are separate strings, so a change to one must be repeated by hand in each copy.
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// 机型表 (二: 各设置窗体). 列表成员都是以逗号包围的机型名 (",A,B,"), 调用处以
    /// Contains("," + 机型名 + ",") 判断, 所以只匹配整个机型名. 机型名的写法同 Standard.cs 的支持列表
    /// 与 GlobalPrintConst; 由 GlobalPrintConst 取名的机型在这里也经它取名.
    /// </summary>
    public partial class GlobalConst
    {
        #region 售后: 块打印 (FormFunctionTest_AfterSales)
        /// <summary>
        /// Each GlobalPrintConst call here runs once, during type initialization, and its result is
        /// placed between commas like a literal entry. CodePageKey_322, FTN_PrinterSN_Type1 and
        /// CommandTestQueryBuffSize hold exactly these members in this order. FTN_DoSaveParamZone
        /// is this list plus two more entries. Each is its own string, so adding a model here does
        /// not add it to the others.
        /// </summary>
        public static string BlockCommand_New = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",";
        /// <summary>
        /// Only commas separate entries, so an entry may contain a space, and a search key must
        /// contain that same space to match it. PrintSelf_T260, SetBTFunction_T260 and
        /// FTN_Bt_NeedToSendResetrinterCmdWhenSet hold exactly these four members. The last two
        /// members are read from GlobalPrintConst fields rather than from its getter methods.
        /// </summary>
        public static string BlockPrint_T260 = ",HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230 + ",";
        /// <summary>
        /// Same three members as SelfTest_T300PRO, FontPrint_T300PRO, SetBTParam_T300PRO and
        /// SetParam_Level. The third entry contains a space, so only a key with that space matches
        /// it.
        /// </summary>
        public static string BlockPrint_T300PRO = ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        /// <summary>
        /// Two literal entries and one getter result. The getter result is wrapped in commas like
        /// the literals, so it matches only as a whole name.
        /// </summary>
        public static string BlockPrint_TOPWAY = ",PT562,PT561," + GlobalPrintConst.GetDef__CModelName_1078() + ",";
        /// <summary>
        /// Same members as TP805_Serial and FormConfigurationPrinting_AD_TP805, and the same as the
        /// first four entries of NewBlackMarkSetting. A model added here does not reach any of
        /// those.
        /// </summary>
        public static string CheckNewCMD_TP805 = ",TP805,TP805L,CALNOTIX-POS805L,POS-805,";
        /// <summary>
        /// Same members as TP806_Serial. NewBlackMarkSetting repeats them between its TP805 and
        /// TP808 runs.
        /// </summary>
        public static string CheckNewCMD_TP806 = ",TP806,TP806BM,TP806L,TP806A,RW973," + GlobalPrintConst.GetDef__CModelName_TP806__RW973_MKII() + ",RTP-80,";
        /// <summary>
        /// A one-entry list still needs both the leading and the trailing comma. Without them, a
        /// comma-wrapped search key would never be found in the string.
        /// </summary>
        public static string TP801_Serial = ",TP801,";
        /// <summary>
        /// Same members as FormConfigurationPrinting_TP809. Its last entry is also the only entry
        /// of LP809_CheckZPL, so a match here does not exclude a match there.
        /// </summary>
        public static string TP809_Serial = ",TP809,TP809-F," + GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E() + ",LP809,";
        /// <summary>
        /// Same members as HTHDPrinterStatus and WPSN1. IsbtnSetBTFunctionUseGDS and
        /// IsbtnSetBTMACUseGDS begin with this same run and then add entries.
        /// </summary>
        public static string DOBlockTestPrint = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,";
        /// <summary>
        /// Holds only the GetDef__CModelName_1057 result, comma-wrapped so it is matched like any
        /// other list. The four FTN_PrinterStatus01 fields hold this same single entry.
        /// </summary>
        public static string FTN_IsbtnBlockPrint_CodeStyle__02_Db = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// An older run of literal models, then the BlockCommand_New run without one of its
        /// entries, then the same five members as TP585LCodepageSetting. PrintTest_LanguageVisible
        /// holds exactly the same members. Only membership counts in a Contains test, so the order
        /// of entries carries no meaning.
        /// </summary>
        public static string IsbtnBlockPrint = ",TP801,TP805,TP805L,TP806,TP806BM,TP806L,TP808,TP808-H,TP808S,TP808-i,TP808-Si,TP809,"
                + "KP806,KP806PLUS,TS-300,TS-300M,TP80B,TP80C,TP80A,TP80AB,TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",TP585,"
                + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,";
        /// <summary>
        /// Same members as CodeTableTypeTP582 and IsbtnSetingAD_NoAD. IsbtnSetingAD_NoExBeep and
        /// IsbtnSetingAD_NoPaperNearEnd start with these entries and add more. CodeTest_NotPDF417
        /// is this list without its second entry.
        /// </summary>
        public static string IsbtnBlockPrint_1278 = ",TP582,TP582G,TP583," + GlobalPrintConst.GetMNBas_CModelName_1088() + ",";
        /// <summary>
        /// Same members as CodePage_CP1048. CodepageUseNewCMD and
        /// FTN_0142021001__Codepage_ValueSome_VISCII_Style__01_IsY overlap with it but differ by
        /// one or two entries, so the lists are not interchangeable.
        /// </summary>
        public static string IsbtnBlockPrint_NoFactory = ",TP80BE,TP80K,POS80K,";
        public static string IsbtnBlockPrint_PT568 = ",PT568,";
        /// <summary>
        /// Several entries share a stem and differ only by a suffix. The closing comma in a search
        /// key stops the bare stem from matching a suffixed sibling, so each form must be listed
        /// separately.
        /// </summary>
        public static string OIsbtnBlockPrint = ",MPT725,MPT725-V,PT723C,PT72A,KT312,HM-E200,HM-E300,E210_C,HM-T300,HM-T320,";
        /// <summary>
        /// Holds only the GetBas__CModelName_1062 result. The same value is also the last entry of
        /// BlockCommand_New, so the two lists overlap in that one model.
        /// </summary>
        public static string printerType_IsTP80K = "," + GlobalPrintConst.GetBas__CModelName_1062() + ",";
        #endregion

        #region FormPrinterStatus
        /// <summary>
        /// Same single member as CodePage_A200U. The name also appears in BTMACAddress and several
        /// Bluetooth lists, so removing it here leaves those matches as they are.
        /// </summary>
        public static string A200U_Status = ",HM-A200U,";
        /// <summary>
        /// Both entries also appear in BTMACAddress, FTN_BtName_CmdStyle__01_104_IsY and
        /// FTN_BtName_ValueMaxLenType03_Qi_IsY.
        /// </summary>
        public static string C220_Status = ",HM-C220,HM-C221,";
        /// <summary>
        /// Same members as DOBlockTestPrint and WPSN1. The second and third entries are getter
        /// results placed between literals.
        /// </summary>
        public static string HTHDPrinterStatus = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,";
        /// <summary>
        /// The single entry is also the last entry of TP809_Serial and
        /// FormConfigurationPrinting_TP809, so a model can match this list and those at the same
        /// time.
        /// </summary>
        public static string LP809_CheckZPL = ",LP809,";
        /// <summary>
        /// This name also appears in CodeTableOneType and NoABICOMP.
        /// </summary>
        public static string MPT_III_Status = ",MPT-III,";
        /// <summary>
        /// The same name is the second entry of MPT8_Serial.
        /// </summary>
        public static string MT800_Serial = ",MT800,";
        public static string PT568_Status = ",PT568,";
        /// <summary>
        /// Same members as CheckIdsn_N31, LoadIdsn_N31, FTN_DoSaveParamZone_1 and PrintSelf_N31.
        /// Six entries come from GlobalPrintConst getters and seven are literals.
        /// </summary>
        public static string PrinterStatus_Length5 = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        /// <summary>
        /// Four separate fields, this one and the next three, hold the same single entry. They can
        /// only diverge if each is edited on its own.
        /// </summary>
        public static string FTN_PrinterStatus01_ErrorStatus01 = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_PrinterStatus01_OfflineStatus01 = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_PrinterStatus01_OtherStatus01 = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_PrinterStatus01_PaperStatus01 = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        #endregion

        #region 码页 FormCodeTableSetting
        /// <summary>
        /// Same single member as A200U_Status.
        /// </summary>
        public static string CodePage_A200U = ",HM-A200U,";
        public static string CodePage_CP1048 = ",TP80BE,TP80K,POS80K,";
        /// <summary>
        /// Six literal entries. The last two also appear in NoABICOMP, and the last one also forms
        /// MPT_III_Status.
        /// </summary>
        public static string CodeTableOneType = ",SM-L200,SM-L204,SM-L300,SM-L304,MPT-II,MPT-III,";
        public static string CodeTableTypeTP582 = ",TP582,TP582G,TP583," + GlobalPrintConst.GetMNBas_CModelName_1088() + ",";
        /// <summary>
        /// Entries here include names with spaces, names of digits only, and names with a
        /// parenthesized suffix, and all are compared verbatim. An entry written as a name followed
        /// by a parenthesized suffix does not make the bare name match, because a key ending in the
        /// bare name plus a comma is not found there. Much of this list reappears inside
        /// FTN_N_SelfTest_CodeStyle__02_Db. The entry just before the final group here is not in
        /// that list.
        /// </summary>
        public static string CodepageSave = ",TP801,TP805,TP805L,TP806,TP806BM,TP806L,TP808,TP808-H,TP808S,TP808-i,TP808-Si,TP809,"
                + "TP809-F,KP806,KP806PLUS,TS-300,TS-300M,TP80B,TP80C,TP80A,TP80AB," + GlobalPrintConst.GetDef__CModelName_TP80C__F91() + ",GTP-186,iTP9,"
                + GlobalPrintConst.GetDef__CModelName_TP808__TP808_CJ() + "," + GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E() + ","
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
        // 由 GS ( E 读码页的机型: 写码页走 SetCodeTable (CodepageSave) 或 ESC t 的; TP585L、PPTII-A (新字库)
        // 与 CodePageKey_322 的机型由 FormCodeTableSetting 的各自分支读它们写的键.
        public static string IsbtnCodePageSetting_Read = ",TP806L,TP809-F,TP-450E,PPTII-A(ETH),PPTII-A(LPT),";
        /// <summary>
        /// Both a bare name and the same name with a parenthesized suffix are listed. Each must be
        /// present for both forms to match, since the comma-wrapped bare key finds only the bare
        /// entry and the suffixed key finds only the suffixed one.
        /// </summary>
        public static string NoABICOMP = ",SMP-M250,MPD2,MPT-II(BT4.0),MPT-II,MPT-III,MPTII-LV,SMP-M240L,MLP2,MPTEII,MPT8,";
        /// <summary>
        /// Same members as PrintText_TP585 and the last five entries of IsbtnBlockPrint. The second
        /// entry comes from GetBas__CModelName_TP585L.
        /// </summary>
        public static string TP585LCodepageSetting = ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,";
        /// <summary>
        /// Same members, in the same order, as BlockCommand_New, FTN_PrinterSN_Type1 and
        /// CommandTestQueryBuffSize.
        /// </summary>
        public static string CodePageKey_322 = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",";
        /// <summary>
        /// Both PPTII_A_COM lists hold the same two members. PPTII_A_Series and PPTII_IDSN put two
        /// more interface variants in front of them.
        /// </summary>
        public static string PPTII_A_COM_NewParameterSetting = ",PPTII-A(COM)," + GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57() + ",";
        public static string PPTII_A_COM_ParameterSetting = ",PPTII-A(COM)," + GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57() + ",";
        /// <summary>
        /// Same members as PPTII_IDSN. The parenthesized suffix is part of each literal entry, so
        /// the series name without any suffix matches none of them.
        /// </summary>
        public static string PPTII_A_Series = ",PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM)," + GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57() + ",";
        /// <summary>
        /// The three members of IsbtnBlockPrint_NoFactory plus one more entry at the end.
        /// </summary>
        public static string FTN_0142021001__Codepage_ValueSome_VISCII_Style__01_IsY = ",TP80BE,TP80K,POS80K,TP806L,";
        #endregion

        #region 黑标 FormBlackMarkSetting / DIP / AD
        /// <summary>
        /// Same members as CheckNewCMD_TP805 and FormConfigurationPrinting_AD_TP805. These are also
        /// the first four entries of NewBlackMarkSetting.
        /// </summary>
        public static string TP805_Serial = ",TP805,TP805L,CALNOTIX-POS805L,POS-805,";
        /// <summary>
        /// Same members as CheckNewCMD_TP806.
        /// </summary>
        public static string TP806_Serial = ",TP806,TP806BM,TP806L,TP806A,RW973," + GlobalPrintConst.GetDef__CModelName_TP806__RW973_MKII() + ",RTP-80,";
        public static string TP803_Serial = ",TP803,";
        /// <summary>
        /// Two separate one-entry lists, this and PPD3_Serial. A key for the shorter name does not
        /// match the longer entry, and the reverse also fails, because each key carries both
        /// commas.
        /// </summary>
        public static string PPD_Serial = ",PPD,";
        public static string PPD3_Serial = ",PPD3,";
        /// <summary>
        /// Same members as FormConfigurationPrinting_TP808, and the same as the last run of
        /// NewBlackMarkSetting. Eleven of its entries are getter results.
        /// </summary>
        public static string BlackMarkLimit_TP808 = ",TP808,TP808-H,TP808S," + GlobalPrintConst.GetDef__CModelName_TP808__TP808_CJ()
                + ",TP808-i,TP808-Si,PR-7120,PR-7120C," + GlobalPrintConst.GetDef__CModelName_TP808__RW60() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__RW60_BT() + "," + GlobalPrintConst.GetDef__CModelName_TP808__T800N() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC861() + "," + GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC862() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__MM8080() + "," + GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_BT() + ","
                + GlobalPrintConst.GetDef__CModelName_HI_TP808_ESUBW() + "," + GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_ESU() + ","
                + GlobalPrintConst.GetDef__CModelName_2099() + ",GTP-186,iTP9,";
        /// <summary>
        /// Three entries shared with IsbtnBlockPrint_NoFactory, plus two more.
        /// IsbtnSetingAD_ReadBuzzerVolume starts with these same five entries.
        /// </summary>
        public static string CodepageUseNewCMD = ",TP80BE,TP80BL,TP80K,TP80K-L,POS80K,";
        public static string IsbtnBlackMarkSettingNoRestar = ",'TP808-i','TP808-Si',";
        public static string IsbtnBlackMarkSetting_808i = ",TP808-i,TP808-Si,'TP808-i','TP808-Si',";
        /// <summary>
        /// The members of TP805_Serial, TP806_Serial and BlackMarkLimit_TP808, in that order. They
        /// are written out again rather than built from those fields, so a change to any of the
        /// three does not reach this list.
        /// </summary>
        public static string NewBlackMarkSetting = ",TP805,TP805L,CALNOTIX-POS805L,POS-805,TP806,TP806BM,TP806L,TP806A,RW973,"
                + GlobalPrintConst.GetDef__CModelName_TP806__RW973_MKII() + ",RTP-80,TP808,TP808-H,TP808S,"
                + GlobalPrintConst.GetDef__CModelName_TP808__TP808_CJ() + ",TP808-i,TP808-Si,PR-7120,PR-7120C,"
                + GlobalPrintConst.GetDef__CModelName_TP808__RW60() + "," + GlobalPrintConst.GetDef__CModelName_TP808__RW60_BT() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__T800N() + "," + GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC861() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC862() + "," + GlobalPrintConst.GetDef__CModelName_TP808__MM8080() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_BT() + "," + GlobalPrintConst.GetDef__CModelName_HI_TP808_ESUBW() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_ESU() + "," + GlobalPrintConst.GetDef__CModelName_2099() + ",GTP-186,iTP9,";
        /// <summary>
        /// Same single member as BuzzerSetting_Newi9A, GetBuzzerVol_Newi9A and
        /// PaperNearEndEnable_Newi9A. The same name is also the first entry of
        /// IsbtnSetingAD_BeepUseGDS.
        /// </summary>
        public static string DIPSetting_Newi9A = ",ELDATRO i9A,";
        /// <summary>
        /// Each of the three entries also appears elsewhere: the first in the TP805 lists, the
        /// second in the TP806 lists, and the third in PPTII_A_Series.
        /// </summary>
        public static string DIP_OnlyEther = ",TP805L,TP806L,PPTII-A(ETH),";
        public static string FormConfigurationPrinting_AD_TP805 = ",TP805,TP805L,CALNOTIX-POS805L,POS-805,";
        /// <summary>
        /// The first two entries of TP805_Serial. FTN_AD_checkAD_SetToFalse_Style__01_IsN holds the
        /// same two.
        /// </summary>
        public static string IsbtnSetingAD_YesAD_WhenNotFactory = ",TP805,TP805L,";
        /// <summary>
        /// One name placed ahead of the two entries that IsbtnSetingAD_NearendGDS and
        /// FTN_SetingADTipType1 both hold.
        /// </summary>
        public static string IsbtnSetingAD_BeepUseGDS = ",ELDATRO i9A,PM281-K,PM382-K,";
        public static string IsbtnSetingAD_NearendGDS = ",PM281-K,PM382-K,";
        public static string IsbtnSetingAD_NoAD = ",TP582,TP582G,TP583," + GlobalPrintConst.GetMNBas_CModelName_1088() + ",";
        /// <summary>
        /// The members of IsbtnBlockPrint_1278, followed by two literal entries.
        /// </summary>
        public static string IsbtnSetingAD_NoExBeep = ",TP582,TP582G,TP583," + GlobalPrintConst.GetMNBas_CModelName_1088() + ",TP585,TP585L,";
        /// <summary>
        /// Seven literal entries, and IsbtnBlockPrint contains every one of them.
        /// </summary>
        public static string IsbtnSetingAD_OldCMD = ",TP801,TP805,TP806,TP808,TP808-H,KP806,TS-300,";
        /// <summary>
        /// The members of IsbtnBlockPrint_1278, plus one entry that BlockCommand_New also holds.
        /// </summary>
        public static string IsbtnSetingAD_NoPaperNearEnd = ",TP582,TP582G,TP583," + GlobalPrintConst.GetMNBas_CModelName_1088() + ",TP80CL,";
        public static string IsbtnSetingAD_ReadBuzzerVolume = ",TP80BE,TP80BL,TP80K,TP80K-L,POS80K,TP806L,PM281-K,PM382-K,";
        public static string BuzzerSetting_Newi9A = ",ELDATRO i9A,";
        public static string GetBuzzerVol_Newi9A = ",ELDATRO i9A,";
        public static string PaperNearEndEnable_Newi9A = ",ELDATRO i9A,";
        public static string FTN_SetingADTipType1 = ",PM281-K,PM382-K,";
        public static string FTN_AD_btnClearVisible_Style__01_IsN = ",PM281-K,";
        /// <summary>
        /// This list and FTN_AD_checkADVisible_Style__01_IsN hold the same two members: the entries
        /// of IsbtnBlockPrint_1278 without its second and fourth.
        /// </summary>
        public static string FTN_AD_checkADFVisible_Style__01_IsN = ",TP582,TP583,";
        public static string FTN_AD_checkADVisible_Style__01_IsN = ",TP582,TP583,";
        public static string FTN_AD_checkAD_SetToFalse_Style__01_IsN = ",TP805,TP805L,";
        /// <summary>
        /// Four models are in both this list and FTN_CheckADOrADFStyle__02_From_300_To_3700. The
        /// second list lacks only this list's third entry. For those four models both lists test
        /// true, so any caller that checks both decides the range by the order of its tests.
        /// </summary>
        public static string FTN_CheckADOrADFStyle__01_From_0_To_4095 = ",TP80BE,TP80BL,TP80K,POS80K,TP806L,";
        public static string FTN_CheckADOrADFStyle__02_From_300_To_3700 = ",TP80BE,TP80BL,TP806L,POS80K,";
        /// <summary>
        /// This field and the next three FTN_FormSetingAD and FTN_PaperNearDetect fields hold the
        /// same four literal entries.
        /// </summary>
        public static string FTN_FormSetingAD__02__SetAllControlVisibleToN_Before__01_IsY = ",TP80NS,TP80NL,TP80N,TP80NL-W,";
        public static string FTN_FormSetingAD__02__gpbPaperNearEndVisible__01_IsY = ",TP80NS,TP80NL,TP80N,TP80NL-W,";
        public static string FTN_FormSetingAD__pnlToolVisible__01_IsY = ",TP80NS,TP80NL,TP80N,TP80NL-W,";
        public static string FTN_PaperNearDetect_GetAndSetStyle__01_RIsY_WIsY = ",TP80NS,TP80NL,TP80N,TP80NL-W,";
        /// <summary>
        /// This list and FTN_groupBoxCutedSounding_NotVisible each hold one of the two names in
        /// IsbtnSetingAD_NearendGDS.
        /// </summary>
        public static string FTN_BuzzerVolume_ValueType1 = ",PM382-K,";
        public static string FTN_groupBoxCutedSounding_NotVisible = ",PM281-K,";
        #endregion

        #region ID/SN FormSetingIDSN
        /// <summary>
        /// Mixes literals with GlobalPrintConst getter results and two PMN_ field values. It
        /// contains all four MPT8_Serial members, the three SetParam_Level members and the four
        /// BlockPrint_T260 members, so those lists overlap with it.
        /// </summary>
        public static string BTMACAddress = ",HM-A300,HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-A300X,"
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",HM-R300," + GlobalPrintConst.GetDef__CModelName_2073()
                + ",HM-T300,HM-T320,HM-T300PRO,HM-T3PRO,TP300 PRO,HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230
                + ",HM-E200,HM-E300,E210_C,HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,MPT8,MT800,MPT8C,M81,MPT725,MPT725-V,PT723C,PT72A,KT312,PT562,PT561,"
                + GlobalPrintConst.GetDef__CModelName_1078() + ",PT566,PT567,PT568,MPT-II(BT4.0),";
        /// <summary>
        /// Same members as PrinterStatus_Length5, LoadIdsn_N31, FTN_DoSaveParamZone_1 and
        /// PrintSelf_N31.
        /// </summary>
        public static string CheckIdsn_N31 = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        public static string LoadIdsn_N31 = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        public static string FTN_DoSaveParamZone_1 = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        /// <summary>
        /// The members of BlockCommand_New, followed by the two names of FTN_SetingADTipType1 in
        /// reverse order. Order has no effect on a Contains test.
        /// </summary>
        public static string FTN_DoSaveParamZone = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",PM382-K,PM281-K,";
        public static string FTN_PrinterSN_Type1 = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",";
        /// <summary>
        /// Four getter results and no literal. The last three also appear in PrinterStatus_Length5.
        /// </summary>
        public static string LockPrinterName = "," + GlobalPrintConst.GetDef__CModelName_1057() + "," + GlobalPrintConst.GetDef__CModelName_N31__X7() + ","
                + GlobalPrintConst.GetDef__CModelName_2051() + "," + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + ",";
        public static string PPTII_IDSN = ",PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM)," + GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57() + ",";
        /// <summary>
        /// Three literal entries. The last one is also the only entry of PrintTest_D410TSPL.
        /// </summary>
        public static string TsplExcept = ",R42P,R42P-C,HC-D410,";
        public static string WPSN1 = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,";
        /// <summary>
        /// All four members also appear in BTMACAddress, and the second is the only entry of
        /// MT800_Serial.
        /// </summary>
        public static string MPT8_Serial = ",MPT8,MT800,MPT8C,M81,";
        #endregion

        #region Form1 (TP80 老参数)
        /// <summary>
        /// Its two entries are also the first two entries of TP809_Serial.
        /// </summary>
        public static string FTN_FlashAfterCut_GetAndSetStyle__02_RIsN_WIsY = ",TP809,TP809-F,";
        public static string FTN_FormSetting_UserParaBVisible__01_IsY = ",TP808,TP808S,TP809,";
        public static string FTN_SignalLightFlashingTime_0 = ",TP808,TP808-H,";
        /// <summary>
        /// Same members as BlackMarkLimit_TP808.
        /// </summary>
        public static string FormConfigurationPrinting_TP808 = ",TP808,TP808-H,TP808S," + GlobalPrintConst.GetDef__CModelName_TP808__TP808_CJ()
                + ",TP808-i,TP808-Si,PR-7120,PR-7120C," + GlobalPrintConst.GetDef__CModelName_TP808__RW60() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__RW60_BT() + "," + GlobalPrintConst.GetDef__CModelName_TP808__T800N() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC861() + "," + GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC862() + ","
                + GlobalPrintConst.GetDef__CModelName_TP808__MM8080() + "," + GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_BT() + ","
                + GlobalPrintConst.GetDef__CModelName_HI_TP808_ESUBW() + "," + GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_ESU() + ","
                + GlobalPrintConst.GetDef__CModelName_2099() + ",GTP-186,iTP9,";
        public static string FormConfigurationPrinting_TP809 = ",TP809,TP809-F," + GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E() + ",LP809,";
        /// <summary>
        /// The first three entries of BlackMarkLimit_TP808.
        /// </summary>
        public static string TP808SetLanguage = ",TP808,TP808-H,TP808S,";
        /// <summary>
        /// Two literals and then a getter result. The second entry is also the only entry of
        /// TP80TakePaperUseGDS.
        /// </summary>
        public static string TP80CC_ParameterSetting = ",TP80C,TP80CL," + GlobalPrintConst.GetDef__CModelName_TP80C__F91() + ",";
        public static string TP80TakePaperUseGDS = ",TP80CL,";
        /// <summary>
        /// Three literal entries, all of which IsbtnSetingAD_OldCMD also lists.
        /// </summary>
        public static string TPSettingNoCrean = ",TP801,TP805,TP806,";
        #endregion

        #region 打印测试 / 打印文本
        /// <summary>
        /// The single entry also appears inside CodepageSave and FTN_N_SelfTest_CodeStyle__02_Db.
        /// </summary>
        public static string CBVVPrintBC = ",CB5V,";
        /// <summary>
        /// The longest list in this part of the class. It repeats much of CodepageSave, then adds
        /// the BlockCommand_New run, the TP585 group, the PPTII_A_Series members and the Bluetooth
        /// model groups, among others. Entries ending in a plus sign or containing spaces or
        /// parentheses are compared verbatim, so a key must reproduce those characters exactly. A
        /// model written twice would still give a single true result.
        /// </summary>
        public static string FTN_N_SelfTest_CodeStyle__02_Db = ",TP80B,TP80C," + GlobalPrintConst.GetDef__CModelName_TP80C__F91()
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
                + "FFSP5000L+,FFSPB000,DPT200-URE-BK,DPT201-URE-BK,HM-A300,HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-A300X,"
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",HM-R300," + GlobalPrintConst.GetDef__CModelName_2073()
                + ",HM-T300,HM-T320,HM-T300PRO,HM-T3PRO,TP300 PRO,HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230
                + ",HM-E200,HM-E300,E210_C,HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U,bang-S1,ELP-M601,HM-C400,MT810,"
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",MPT8,MT800,MPT8C,M81,MPTEII,SM-L200,SM-L204,SM-L300,SM-L304,SMP-M250,MPD2,MPT-II(BT4.0),"
                + "MPT-II,MPT-III,MPTII-LV,SMP-M240L,MLP2,MPT725,MPT725-V,PT723C,PT72A,KT312,PT562,PT561," + GlobalPrintConst.GetDef__CModelName_1078()
                + ",PT566,PT567,PT568,WT567,OS486,A5," + GlobalPrintConst.GetDef__CModelName_2077() + "," + GlobalPrintConst.GetMNDef_CModelName_1080() + ",A3,"
                + GlobalPrintConst.GetDef__CModelName_L5() + "," + GlobalPrintConst.GetDef__CModelName_1049() + "," + GlobalPrintConst.GetDef__CModelName_1051()
                + "," + GlobalPrintConst.GetDef__CModelName_2058() + "," + GlobalPrintConst.GetDef__CModelName_2064()
                + ",HM-C120(M11),MPS3,MPT58-LV,HM-Z3,LM31,AR5C,";
        /// <summary>
        /// Same single member as PrintText_LM31. It is also the second-to-last entry of
        /// FTN_N_SelfTest_CodeStyle__02_Db.
        /// </summary>
        public static string PrintSelf_LM31 = ",LM31,";
        public static string PrintSelf_N31 = ",N31,N31R," + GlobalPrintConst.GetDef__CModelName_N31__D35() + ",D35X,"
                + GlobalPrintConst.GetDef__CModelName_N31__X7() + "," + GlobalPrintConst.GetDef__CModelName_2051() + ","
                + GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() + "," + GlobalPrintConst.GetBas__CModelName_1079() + ",R9,SL43,SL43W,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        public static string PrintSelf_T260 = ",HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230 + ",";
        public static string SelfTest_BelviNo = ",DPT200-URE-BK,DPT201-URE-BK,";
        public static string SelfTest_T300PRO = ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        /// <summary>
        /// Both entries are also in PrintTextByZPL, so any model that matches this list matches
        /// that one too.
        /// </summary>
        public static string PrintCnTextByZPL = ",HT3000,HD2000,";
        public static string PrintTextByZPL = ",HT300,HT330,HT3000,HD300,HD2000,";
        public static string PrintTest_D25BT = ",D25BT,";
        public static string PrintTest_D410TSPL = ",HC-D410,";
        /// <summary>
        /// Same members as IsbtnBlockPrint.
        /// </summary>
        public static string PrintTest_LanguageVisible = ",TP801,TP805,TP805L,TP806,TP806BM,TP806L,TP808,TP808-H,TP808S,TP808-i,TP808-Si,TP809,"
                + "KP806,KP806PLUS,TS-300,TS-300M,TP80B,TP80C,TP80A,TP80AB,TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",TP585,"
                + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,";
        public static string PrintText_LM31 = ",LM31,";
        public static string PrintText_TP585 = ",TP585," + GlobalPrintConst.GetBas__CModelName_TP585L() + ",TP585i,TP585W,TP582L,";
        /// <summary>
        /// A getter result, a literal and another getter result. The last two are also the final
        /// entries of PrinterStatus_Length5.
        /// </summary>
        public static string FTN_Set_PrintText_Type01IsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + ",";
        /// <summary>
        /// The three SetParam_Level members, followed by the three entries of VectorFontLength_13.
        /// </summary>
        public static string IsbtnFontDownload_Vector = ",HM-T300PRO,HM-T3PRO,TP300 PRO,HT300,HT330,HT3000,";
        public static string FontPrint_T300PRO = ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        public static string VectorFontLength_13 = ",HT300,HT330,HT3000,";
        public static string CodeTest_NotPDF417 = ",TP582,TP583," + GlobalPrintConst.GetMNBas_CModelName_1088() + ",";
        /// <summary>
        /// Same members as BlockCommand_New.
        /// </summary>
        public static string CommandTestQueryBuffSize = ",TP80BE,TP80BE-F," + GlobalPrintConst.GetDef__CModelName_TP80BE__F80() + ",TP80BL,"
                + GlobalPrintConst.GetDef__CModelName_TP80BL__F80U() + ",TP80CL,TP806L,AG80L," + GlobalPrintConst.GetDef__CModelName_2078() + ","
                + GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U() + "," + GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                + ",T3180,TP80N-W,TP80NB-W,POS80N-W,POS80NB-W," + GlobalPrintConst.GetBas__CModelName_1062() + ",";
        /// <summary>
        /// The single entry also appears in OIsbtnBlockPrint, BTMACAddress and
        /// NIsbtnSetBT_MultiLink.
        /// </summary>
        public static string DonotRead = ",HM-E200,";
        #endregion

        #region 蓝牙 FormSetBTFunction / FormSetBTFunction2 / FormSetBT
        /// <summary>
        /// The only int in this part of the class. It holds the number 4, not a comma-wrapped list.
        /// </summary>
        public static int BT_Permission_Set_Password_ValueMaxLen04 = 4;
        /// <summary>
        /// This list and FTN_BtApplets_SupportStyle__01_IsY share no entry. One entry here is the
        /// stem of an entry there, but the closing comma in a key stops the stem from matching, so
        /// a literal name matches at most one of the two.
        /// </summary>
        public static string FTN_BtApplets_SupportStyle__02_IsN = ",HM-A300,HM-T300,HM-E200,HM-E300,";
        public static string FTN_BtApplets_SupportStyle__01_IsY = ",HM-A300S,HM-A300C,HM-R300,";
        /// <summary>
        /// The first eight members of FTN_AdvancedS_BtType1 plus its GetMNBas_CModelName_1018
        /// entry. It leaves out that list's FT800 getter entry and its literal tail.
        /// </summary>
        public static string FTN_BtMask_SupportStyle__02_IsN = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// The four BlockPrint_T260 members, followed by the entries of
        /// FTN_BtName_ValueMaxLenType03_Qi_IsY without its last one.
        /// </summary>
        public static string FTN_BtName_CmdStyle__01_104_IsY = ",HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230
                + ",HM-T220C,HM-T220,HM-C220,HM-C221,";
        /// <summary>
        /// Same members as BlockPrint_T260. The string is split across two lines but forms one
        /// value that ends with a comma.
        /// </summary>
        public static string FTN_Bt_NeedToSendResetrinterCmdWhenSet = ",HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230
                + ",";
        public static string FTN_Bt_TipWhenSetSucc__WaitBritetoToRestart = ",HM-A300S,HM-R300,";
        /// <summary>
        /// One literal placed ahead of the two getter entries that both FTN_FormSetBTFunction_tabpB
        /// lists hold, here in the opposite order.
        /// </summary>
        public static string FTN_FormSetBTFunction_btnIntoUpdate_Enabled__02_IsN = ",HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ","
                + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_FormSetBTFunction_tabpB__Text__WhenFty02 = "," + GlobalPrintConst.GetDef__CModelName_1057() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        public static string FTN_FormSetBTFunction_tabpB__Visible_WhenNotFty02_IsY = "," + GlobalPrintConst.GetDef__CModelName_1057() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// IsbtnSetBTFunctionSave_Tip1 shares the first five entries of this list, and
        /// FormSetting_Deli_BTSetting contains all nine.
        /// </summary>
        public static string FTN_N_DuoLianJie_0 = ",D21,D31,D31S,D31L,D31X,DL-886A,DL-886B,DL-886AW,DL-886BW,";
        /// <summary>
        /// Same members as PrintTextByZPL.
        /// </summary>
        public static string IsbtnSetBTFunctionRS = ",HT300,HT330,HT3000,HD300,HD2000,";
        public static string IsbtnSetBTFunctionSave_Tip1 = ",D21,D31,D31S,D31L,D31X,D21S,";
        public static string IsbtnSetBTFunction_Q21BT = ",Q21BT,Q31BT,";
        public static string NIsbtnSetBT_MultiLink = ",HM-A300,HM-T300,HM-E200,HM-E300,";
        public static string SetBTFunction_T260 = ",HM-T260,HM 260," + GlobalPrintConst.PMN_HM_T360 + "," + GlobalPrintConst.PMN_HM_T230 + ",";
        /// <summary>
        /// The members of DOBlockTestPrint, then two entries also found in
        /// FTN_Set_PrintText_Type01IsY, then the GetDef__CModelName_1057 result and one more
        /// literal. IsbtnSetBTMACUseGDS is the same list without that last literal.
        /// </summary>
        public static string IsbtnSetBTFunctionUseGDS = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",HM-C120(M11),";
        public static string IsbtnSetBTMACUseGDS = ",HT100," + GlobalPrintConst.GetDef__CModelName_HT100__XTX101() + ","
                + GlobalPrintConst.GetDef__CModelName_HT100__XTX301() + ",HT130,HT300,HT300R,HT330,HT3000,HY880,HY980,HD100,HD300,HD2000,HY3000,N31BT,"
                + GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() + "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// All five entries are in DOBlockTestPrint, listed in a different order. Order has no
        /// effect on a Contains test.
        /// </summary>
        public static string BTNameWithMAC = ",HD100,HD300,HD2000,HT300,HT330,";
        public static string BTFunction_NotNeedSwitch = ",SL43,TP80NL-W,";
        public static string BTMAC_SL43W = ",SL43W,";
        /// <summary>
        /// The first four entries of SetBTName_NormalCommand, which adds one more.
        /// IsBTSetting_SelectPort holds the first two.
        /// </summary>
        public static string IsBTSetting_NameAddMac = ",TP80NS,TP80NL-W,TP80N-W,TP80NB-W,";
        /// <summary>
        /// Holds both names. BTMAC_SL43W and IsBTSetting_SL43W each hold only the second, so a key
        /// for the first name matches neither of those.
        /// </summary>
        public static string IsBTSetting_NotFactoryReset = ",SL43,SL43W,";
        public static string IsBTSetting_SL43W = ",SL43W,";
        public static string IsBTSetting_SelectPort = ",TP80NS,TP80NL-W,";
        public static string SetBTName_NormalCommand = ",TP80NS,TP80NL-W,TP80N-W,TP80NB-W,TP585W,";
        public static string SetBTParam_T300PRO = ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        public static string SetParam_Level = ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        public static string FormSetting_Deli_BTSetting = ",DL-886A,DL-886B,DL-886AW,DL-886BW,D21,D21S,D45,D45BT,D31,D31S,D31L,D31X,";
        public static string FormBTSetting_TP582L = ",TP582L,";
        /// <summary>
        /// The base Bluetooth group. FTN_BtName_ValueTypeWhenBeforeSetCheck01_Byte000To128_IsY,
        /// FTN_BtPwd_ValueTypeWhenBeforeSetCheck01_Byte000To128_IsY and
        /// FTN_Bt_RestorePara_Type01IsY hold the same members. Several lists below are this group
        /// plus a few entries.
        /// </summary>
        public static string FTN_AdvancedS_BtType1 = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",MT810,HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U,";
        /// <summary>
        /// The first six members of FTN_AdvancedS_BtType1 plus its GetDef__CModelName_HM_A400
        /// entry. It skips the two entries that follow the sixth in that list.
        /// </summary>
        public static string FTN_BtInfo_GetAndSet_AtParaForm_01_IsN = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,"
                + GlobalPrintConst.GetDef__CModelName_HM_A400() + ",";
        /// <summary>
        /// The members of FTN_AdvancedS_BtType1 plus the GetDef__CModelName_1057 result.
        /// FTN_BtName_ValueType01_ASC2From033To126_IsY holds the same members.
        /// </summary>
        public static string FTN_FormSetBTFunction_tabpA_Visible_IsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",MT810,HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// The members of FTN_FormSetBTFunction_tabpA_Visible_IsY plus the three SetParam_Level
        /// members. FTN_BtPwd_GetAndSet_01_RIsYWIsY and FTN_Set_BtPwd_ValueLen4IsY hold the same
        /// members.
        /// </summary>
        public static string FTN_BtName_GetAndSetIsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",MT810,HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U," + GlobalPrintConst.GetDef__CModelName_1057() + ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        /// <summary>
        /// The first six members of FTN_AdvancedS_BtType1.
        /// FTN_BtSimplePairing_GetAndSetTip1Type_01_IsY holds the same six.
        /// </summary>
        public static string FTN_BtName_GetAndSetTip1Type_01_IsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,";
        /// <summary>
        /// The first eight members of FTN_AdvancedS_BtType1. Its literal entries do not overlap
        /// those of the Qi and Shier length lists.
        /// </summary>
        public static string FTN_Set_BtName_ValueMaxLenType01_Shi_IsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + ",";
        public static string FTN_BtName_ValueMaxLenType03_Qi_IsY = ",HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U,";
        /// <summary>
        /// Three members: two getter results followed by one literal.
        /// </summary>
        public static string FTN_BtName_ValueMaxLenType04_Shier_IsY = "," + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                + GlobalPrintConst.GetMNBas_CModelName_1018() + ",MT810,";
        public static string FTN_BtName_ValueType01_ASC2From033To126_IsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",MT810,HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        /// <summary>
        /// Same three members as SetParam_Level.
        /// </summary>
        public static string FTN_BtName_ValueType02_Other01 = ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        public static string FTN_BtName_ValueTypeWhenBeforeSetCheck01_Byte000To128_IsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S()
                + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",MT810,HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U,";
        public static string FTN_BtPwd_GetAndSet_01_RIsYWIsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",MT810,HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U," + GlobalPrintConst.GetDef__CModelName_1057() + ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        /// <summary>
        /// Only the two literal entries that open BlockPrint_T260, without the two PMN_ field
        /// values that follow them there.
        /// </summary>
        public static string FTN_BtPwd_GetAndSet_02_RIsYWIsN = ",HM-T260,HM 260,";
        public static string FTN_BtPwd_ValueTypeWhenBeforeSetCheck01_Byte000To128_IsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S()
                + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",MT810,HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U,";
        /// <summary>
        /// The members of FTN_AdvancedS_BtType1 plus the PMN_HM_T230 field value.
        /// </summary>
        public static string FTN_BtSimplePairing_GetAndSetIsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",MT810,HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U," + GlobalPrintConst.PMN_HM_T230 + ",";
        public static string FTN_BtSimplePairing_GetAndSetTip1Type_01_IsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S()
                + ",HM-A300C," + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,";
        public static string FTN_Set_BtPwd_ValueLen4IsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",MT810,HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U," + GlobalPrintConst.GetDef__CModelName_1057() + ",HM-T300PRO,HM-T3PRO,TP300 PRO,";
        public static string FTN_Bt_RestorePara_Type01IsY = ",HM-A300S," + GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S() + ",HM-A300C,"
                + GlobalPrintConst.PMN_HM_A300Z + "," + GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01() + ",CALNOTIX-A30E,HM-R300,"
                + GlobalPrintConst.GetDef__CModelName_2073() + "," + GlobalPrintConst.GetDef__CModelName_HM_A400() + ","
                + GlobalPrintConst.GetDef__CModelName_FT800() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",MT810,HM-T220C,HM-T220,HM-C220,HM-C221,HM-A200U,";
        /// <summary>
        /// Both literal entries are also in the literal tail of FTN_AdvancedS_BtType1.
        /// </summary>
        public static string FTN_0102080001__Bt_Ver_GetAndSet_04_RIsN_WIsN = ",HM-A200U,HM-T220C,";
        /// <summary>
        /// This list and the next each hold the same single getter entry as
        /// FTN_IsbtnBlockPrint_CodeStyle__02_Db.
        /// </summary>
        public static string FTN_Bt_BritetoCfgBt_GetAndSetStyleWhenNotFactory__03_RIsY_WIsN = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        public static string FTN_Bt_BritetoCfgBt_TipA__01_DL_888TW = "," + GlobalPrintConst.GetDef__CModelName_1057() + ",";
        #endregion
    }
}
