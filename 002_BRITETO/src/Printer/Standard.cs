/*
 * Answers which printer model names to offer, driven by the static company setting: the
 * SupportPrinterList getter switches on it and hands back one brand's list. Most cases return a
 * static array defined here. Some fill a null field on first use through a GetPrts_ method and
 * return that same array afterwards, and a few build a new array on each call by merging a base
 * list with extra entries. Two static values are shared by every read: company picks the case, and
 * the style flag picks which of two BRITETO base arrays feeds the Dealer, DEBUG and fallback
 * paths. When GlobalUtilityVar.GIsDebug is set, the getter also re-reads a demo list from a text
 * file, and several builders append test entries.
 */
namespace BRITETO.Printer
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Instances only forward a model name to BasePrinter. Everything else here is static and is
    /// reached without an instance, so the lists and the two static settings are shared by all
    /// callers rather than owned by one printer object.
    /// </summary>
    public class Standard : BasePrinter
    {
        /// <summary>
        /// The brand this build offers printers for. SupportPrinterList switches on it on every
        /// read, and any value without its own case falls through to
        /// GetPrts_BRITETO_SupportPrinterList.
        /// </summary>
        public static OemCompany company = OemCompany.BRITETO;
        /// <summary>
        /// This starts at the factory style, so until something assigns a different value
        /// GetPrts_BRITETOSupportPrinterList returns the factory list rather than
        /// BRITETOSupportPrinterList.
        /// </summary>
        public static int BRITETOSupportPrinterList_Style_Type = GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory;
        /// <summary>
        /// Factory list, returned while the style flag holds the factory constant, which is its
        /// starting value. The GlobalPrintConst and GlobalConst calls inside it run once, when the
        /// type is first initialised, so the names they return are fixed from then on. Names here
        /// also appear in brand lists below, so a model does not belong to one list only.
        /// </summary>
        internal static readonly string[] BRITETOSupportPrinterList_DalnerixFactory = new string[]
        {
            "TP582","TP582G","TP583","TP80A","TP80AB","TP80B","TP80BE","AG80L","TP80K","TP80K-L","POS80K","TP80C","TP80CL","TP585","TP585L",GlobalPrintConst.GetMNBas_CModelName_1088(),"TP801","TP805","TP805L","TP806","TP806BM","TP806L","TP808","T3180","DPT201-URE-BK","TP808-H","TP808S","TP808-i","TP808-Si","TP585i","TP809","TS-300M","TS-300","KP806","KP806PLUS",GlobalPrintConst.GetMNBas_CModelName_1018(),GlobalPrintConst.GetMNBas_CModelName_1092(),"PPD3","PPTII-A(ETH)","PPTII-A(LPT)","PPTII-A(COM)","D21","D31","D31S","D31L","D31X","D45","D45BT","HD58","HD80","LPQ58","HY58","Q21","Q21BT","LPQ80","HY80","Q31","Q31BT","EW300B","LPQ118","HY118","Q41","YT102","LPG4","HD100","HD300","HT100","HT130","HT300","HT300R","HT330","HY880","JT888","MLP2","MPD2","MPT-II","MPT-III","MPS3","MPT-II(BT4.0)","MPTEII","MPTII-LV","HT3000", "HY980","HLP106A","HLP106B","HLP106D","HLP106E","HLP106S","HLP106S-UE","HLP106S-PBU","AR5C","MPT8","MT800","FT800","M81","PT561","PT562","PT566","PT567","PT72A","PT723C","MPT58-LV","N31","N41","HC-190","N41BT","N42S","N51","R42","R42D","R42P","R42P-C",GlobalPrintConst.GetDef__CModelName_2075(),"HD2000","HY3000","HM-C400","HM-Z3","HM-A300","HM-A300S", "HM-A300Q","HM-A300U","HM-A300E","CALNOTIX-A30E","HM-A300C",GlobalPrintConst.GetDef__CModelName_HM_A400(),"HM-R300","bang-S1","HM-T300","HM-T300PRO","HM-T3PRO","HM-E200","HM-E300","HM-T220","HM-T260","HM 260","HM-T320","P35","E210_C","WT567","OS486","MPT725","R9","SL43","HM-C120(M11)",GlobalConst.Briteto_Printer1400,"PM281-K","PM382-K","N31BT","N31R","A3", "TP80BL","HM-T220C",GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E(),GlobalPrintConst.GetDef__CModelName_N31__D35(),GlobalPrintConst.GetDef__CModelName_N31BT__D35BT(), GlobalPrintConst.PMN_HM_A300Z, GlobalPrintConst.PMN_HM_T230, GlobalPrintConst.PMN_HM_T360, GlobalPrintConst.GetDef__CModelName_L5(), GlobalPrintConst.GetDef__CModelName_1049(), GlobalPrintConst.GetDef__CModelName_1051(),GlobalPrintConst.GetMNDef_CModelName_1102(), GlobalPrintConst.GetDef__CModelName_1057(), GlobalPrintConst.GetDef__CModelName_2078(), GlobalPrintConst.GetDef__CModelName_HT100__XTX101(),GlobalPrintConst.GetDef__CModelName_HT100__XTX301(), GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57(), GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U(), GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E(), GlobalPrintConst.GetDef__CModelName_N31__X7(),GlobalPrintConst.GetDef__CModelName_2051(),GlobalPrintConst.GetDef__CModelName_N31__DL_730CII(), GlobalPrintConst.GetDef__CModelName_TP808__TP808_CJ(), GlobalPrintConst.GetDef__CModelName_FC24F_LCD(),GlobalPrintConst.GetDef__CModelName_1078(),"N31C","HC-D310",GlobalPrintConst.GetDef__CModelName_1073(),"P1A1","P2Z1","MT810","LM31","PM231","HM-C220","HM-C221","PT568","TP80NL","HC-D410","SL43W","D25BT","TP80NL-W","KT350","KT351","TP80N","TP80N-W","TP80NS","D35X","HM-A200U", "TP582L","TP80NB","TP80NB-W","HM-A300X","N31D", "TP807"
        };
        /// <summary>
        /// This is the shorter BRITETO list, returned by GetPrts_BRITETOSupportPrinterList only
        /// when the style flag holds a value other than the factory constant.
        /// </summary>
        internal static readonly string[] BRITETOSupportPrinterList = new string[] {
            "TP582", "TP582G", "TP583", "TP585", GlobalPrintConst.GetDef__CModelName_L5(),"TP585L", "TP585i", "TP80A", "TP80AB", "TP80B", "TP80BE", "TP80C", "TP801", "TP805", "TP805L", "TP806", "TP806BM", "TP806L", "TP808", "T3180","DPT201-URE-BK", "TP808S", "TP808-i", "TP808-Si", "TP809", "KP806", "KP806PLUS", "PPD3", "PPTII-A(ETH)", "PPTII-A(LPT)", "PPTII-A(COM)", GlobalPrintConst.GetDef__CModelName_HT100__XTX101(), GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S(), GlobalPrintConst.GetDef__CModelName_2070(), "TP80K", "TP80K-L", "POS80K", "TP80V", GlobalPrintConst.GetDef__CModelName_2099(), "TP80BL", "SP900", "LP809", "J60", "J70", "TP807", "TP80NL","TP80NL-W", "TP585W", "TP80N", "TP80N-W", "TP80NB", "TP80NB-W",
        };
        /// <summary>
        /// Left null here and filled on first use by GetPrts_DALNERIXForPOS_SupportPrinterList,
        /// which sets it to an empty array. Reading the field directly before that call gives null.
        /// </summary>
        internal static string[] DALNERIXForPOS_SupportPrinterList = null;
        /// <summary>
        /// Null until GetPrts_DALNERIXPrinter_SupportPrinterList first runs and stores a one-entry
        /// array in it.
        /// </summary>
        internal static string[] DALNERIXPrinter_SupportPrinterList = null;

        /// <summary>
        /// Shared by the SELRANEX and DIGI cases, which fall through to the same return, so both
        /// company values get this very array object.
        /// </summary>
        internal static readonly string[] MKTSupportPrinterList = new string[] { "POS58A(ETH)", "POS58A(LPT)", "POS58A(COM)", "POS58C", GlobalPrintConst.GetDef__CModelName_2085(), "POS80A", "POS80AB", "POS80B", "POS80BL", "POS80C", "POS80CL", GlobalPrintConst.GetDef__CModelName_2109(), "POS80E", "POS80F", GlobalPrintConst.GetMNDef_CModelName_1016(), "POS80FE", "POS80G", "POS80GL", "POS80H", "POS80K", "POS585-i", "PT561","LP809", "POS80NL-W", "POS80NL","POS80N","POS80N-W", "POS80NB","POS80NB-W" };

        /// <summary>
        /// The three LPQ names also appear in the factory list, and LPQ58 is in the DORSATO list as
        /// well.
        /// </summary>
        internal static readonly string[] DALNERIX_LPQSupportPrinterList = new string[] { "LPQ80", "LPQ58", "LPQ118" };

        /// <summary>
        /// Returned for DALNERIX_FFSP. FFKP6E01+ here is also the only entry of
        /// FFKP6E01SupportPrinterList, which a separate company value returns.
        /// </summary>
        internal static readonly string[] DALNERIX_FFSPSupportPrinterList = new string[] { "FFSPB000", "FFSP1000+", "FFSP1U01+", "FFSP1U02+", "FFSP5000+", "FFSP5U01+", "FFSP6U01+", "FFSP6U02+", "FFSP6X03+", "FFKP6E01+", "FFSP8U01+", "FFSP8U01+BM", "FFSP9U01+", "FFSP5000L+" };

        internal static readonly string[] DALNERIX_TP806BMSupportPrinterList = new string[] { "TP806BM" };

        /// <summary>
        /// Single-entry list for the PRINTER company. TP801 is also in the factory list and in the
        /// TP80X_TOOL and UtmostTest lists.
        /// </summary>
        internal static readonly string[] PRINTERSupportPrinterList = new string[] { "TP801" };

        /// <summary>
        /// Mixes a GlobalConst name with a literal. The GlobalConst value is read once, at type
        /// initialisation.
        /// </summary>
        internal static readonly string[] PR7120SupportPrinterList = new string[] { GlobalConst.Briteto_TP808__PR_7120, "PR-7120C" };

        /// <summary>
        /// BRITETO_G list. Besides its own case, the DEBUG case copies it into the merged demo
        /// list.
        /// </summary>
        internal static readonly string[] BRITETO_GSupportPrinterList = new string[] { "MPT725", "MPT725-V", "PT723C", "KT312" };

        internal static readonly string[] BRITETO_TP805LSupportPrinterList = new string[] { "TP805L" };

        internal static readonly string[] BRITETO_HCSupportPrinterList = new string[] { "HC-L388" };

        /// <summary>
        /// From here on, most arrays are each returned by a single case of SupportPrinterList. The
        /// fields are readonly but their elements are not, so a caller that writes into a returned
        /// array changes what every later read of that case returns.
        /// </summary>
        internal static readonly string[] TALVATOSupportPrinterList = new string[] { "TP-100", "TP-400", "TP700", "TP-800", "TP-900", "TP-450E" };
        internal static readonly string[] RENMEVIKSupportPrinterList = new string[] { "TM-58L", "SPRINT" };
        internal static readonly string[] AGSupportPrinterList = new string[] { "AG85L", "AG80L", "AG90L" };
        internal static readonly string[] DRASARIASupportPrinterList = new string[] { "12080", "12086" };
        internal static readonly string[] AlritecSupportPrinterList = new string[] { "WT-810", "WT-820" };

        internal static readonly string[] MELRAFENSupportPrinterList = new string[] { "AK760" };

        internal static readonly string[] SYDALIASupportPrinterList = new string[] { "BP-250", "BP-206", "BP-260", GlobalPrintConst.GetDef__CModelName_2054(), "BP-210" };
        internal static readonly string[] BESTSupportPrinterList = new string[] { "BEST G42D" };

        internal static readonly string[] CASSupportPrinterList = new string[] { "BTP-300", "BTP-301" };
        internal static readonly string[] CB5VSupportPrinterList = new string[] { "CB5V" };

        internal static readonly string[] CALNOTIXSupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2063(), GlobalPrintConst.GetDef__CModelName_2062(), "CALNOTIX-ME31", "CALNOTIX-A30E", "CALNOTIX-T30", "CALNOTIX-POS805L", "CALNOTIX-POS808V" };
        internal static readonly string[] DalvetoSupportPrinterList = new string[] { "BRITETO650", "Printer1400" };
        internal static readonly string[] COASTLINESupportPrinterList = new string[] { "HTP-108K" };
        internal static readonly string[] CST106SupportPrinterList = new string[] { "TP-44" };
        /// <summary>
        /// Includes TP-44, which is also the whole CST106 list, so both company values offer that
        /// model.
        /// </summary>
        internal static readonly string[] CSTSupportPrinterList = new string[] { "DP-24", "DP-34", "TP-44" };

        internal static readonly string[] PelderixSupportPrinterList = new string[] { "TP805" };
        /// <summary>
        /// Deli models: 22 literal DL names, six GlobalPrintConst names and six GE names, 34 in
        /// all, which is the count the Deli debug builder starts from. Release reads of the Deli
        /// case return this array directly, while debug reads get a new merged array instead.
        /// </summary>
        internal static readonly string[] DeliSupportPrinterList = new string[] { "DL-730C", "DL-740C", "DL-886A", "DL-886AW", "DL-886B", "DL-886BW", "DL-820T", "DL-888B", "DL-888C", "DL-888D", "DL-888E", "DL-888F", "DL-888T", "DL-825T", "DL-920T", "DL-925T", "DL-999D", "DL-999T", "DL-X1", "DL-X2", "DL-X3", "DL-X4",
            GlobalPrintConst.GetDef__CModelName_1061(),GlobalPrintConst.GetDef__CModelName_1057(),GlobalPrintConst.GetDef__CModelName_2051(),GlobalPrintConst.GetDef__CModelName_N31__DL_730CII() ,GlobalPrintConst.GetDef__CModelName_2052() ,GlobalPrintConst.GetDef__CModelName_2053() ,
            "GE730-C","GE888-B","GE740-C","GE888-F","GE750-W","GE490",
        };
        /// <summary>
        /// Returned only for DeliPOS and kept apart from the main Deli list. The DEBUG case also
        /// copies it into the merged list.
        /// </summary>
        internal static readonly string[] DeliPOSSupportPrinterList = new string[] { "DL-581P", "DL-581PW", "DL-801P", "DL-801P(NEW)", "DL-801PN" };
        internal static readonly string[] DTSupportPrinterList = new string[] { "DT-230", "DT-210" };
        /// <summary>
        /// DPT201-URE-BK here also sits in both BRITETO base lists.
        /// </summary>
        internal static readonly string[] BelveRixSupportPrinterList = new string[] { "DPT200-URE-BK", "DPT201-URE-BK" };

        internal static readonly string[] ElementSupportPrinterList = new string[] { "RW873", "RW973", "RW80L", GlobalPrintConst.GetDef__CModelName_TP808__RW60(), GlobalPrintConst.GetDef__CModelName_TP808__RW60_BT(), GlobalPrintConst.GetDef__CModelName_TP806__RW973_MKII(), "RW80L MKII" };

        internal static readonly string[] EldatroSupportPrinterList = new string[] { "ELDATRO i9", "ELDATRO i7", "MP4200", "ELDATRO i9A" };

        internal static readonly string[] ELDATRO_106SupportPrinterList = new string[] { "ELDATRO L42 PRO" };
        internal static readonly string[] FenrelixSupportPrinterList = new string[] { "TP30C" };
        internal static readonly string[] FECSupportPrinterList = new string[] { "TP-6030" };
        internal static readonly string[] FFKP6E01SupportPrinterList = new string[] { "FFKP6E01+" };
        internal static readonly string[] ValrilinSupportPrinterList = new string[] { "MAX 58", "MAX80X", "MAX805" };
        internal static readonly string[] FlashSupportPrinterList = new string[] { "OS486" };
        internal static readonly string[] DranovanSupportPrinterList = new string[] { "K144HS0" };

        internal static readonly string[] HKASupportPrinterList = new string[] { "HKA57", "HKA80" };
        /// <summary>
        /// Mixes GlobalConst.Briteto_TP808 with literals. TP806 also appears in the QUADATEC list.
        /// </summary>
        internal static readonly string[] HSSupportPrinterList = new string[] { "TP806", GlobalConst.Briteto_TP808, "TP808-H" };
        internal static readonly string[] GALVATECSupportPrinterList = new string[] { "PM251", "PM271", "PM381", "PM281-K", "PM382-K", "PM361" };
        /// <summary>
        /// LPQ58 here is also in the DALNERIX_LPQ list, so the two company values share that model.
        /// </summary>
        internal static readonly string[] DORSATOSupportPrinterList = new string[] { "JZ-PT250", "JZ-PT350", "LPQ58", "JZ-PT250-L", "JZ-PT260" };
        internal static readonly string[] GartedorSupportPrinterList = new string[] { "JPOS873" };

        /// <summary>
        /// Nineteen KM models. The separate KM_A list below belongs to the KM_A company value, and
        /// the DEBUG case merges both.
        /// </summary>
        internal static readonly string[] KMSupportPrinterList = new string[] { "KM-100", "KM-1100", "KM-100S", "KM-100HD", "KM-108", "KM-108BT", "KM-118", "KM-118BT", "KM-118C", "KM-118HD", "KM-200", "KM-200SP", "KM-218", "KM-218M", "KM-218BT", "KM-218PRE", "KM-300BU", "KM-300S", "KM-218ME" };
        internal static readonly string[] KM_ASupportPrinterList = new string[] { "KM-118Q", "KM-118A", "KM-118Z", "KM-118N", "KM-118K" };
        internal static readonly string[] ZALVIRA__SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_1069(), GlobalPrintConst.GetDef__CModelName_2071(), GlobalPrintConst.GetDef__CModelName_1074(), "CX418" };
        internal static readonly string[] LannenexSupportPrinterList = new string[] { "Endura RP32USE" };
        internal static readonly string[] SytanorSupportPrinterList = new string[] { "SYTANOR HY80" };

        internal static readonly string[] DALNERIX_TP80CL_1_SupportPrinterList = new string[] { "TP80CL" };

        /// <summary>
        /// This list is returned for the LANDI case, not for a TALTANOR case. List names do not
        /// always match the company value that receives them.
        /// </summary>
        internal static readonly string[] TALTANORSupportPrinterList = new string[] { "KP806" };
        internal static readonly string[] LWSupportPrinterList = new string[] { "LW-888" };

        /// <summary>
        /// Holds the single LW entry and the single QR entry together, for the LWQR company value.
        /// </summary>
        internal static readonly string[] LWQRSupportPrinterList = new string[] { "LW-888", "QR-580" };
        /// <summary>
        /// Returned for the MPRINT case. Three of its names come from GlobalPrintConst and are
        /// fixed at type initialisation.
        /// </summary>
        internal static readonly string[] OBROVIASupportPrinterList = new string[] { "G58", "G80", "G80i", "G91", "Q80", GlobalPrintConst.GetDef__CModelName_TP80BE__F80(), GlobalPrintConst.GetDef__CModelName_TP80BL__F80U(),GlobalPrintConst.GetDef__CModelName_TP80C__F91() };
        /// <summary>
        /// Holds four of OBROVIA's five literal names, leaving out G91 and the GlobalPrintConst
        /// names, for the RENLAZO case.
        /// </summary>
        internal static readonly string[] RENLAZOSupportPrinterList = new string[] { "G58", "G80", "G80i", "Q80" };

        internal static readonly string[] MIRSupportPrinterList = new string[] { "RPMB" };
        internal static readonly string[] SOLREREXSupportPrinterList = new string[] { "TP80V-F", "RP-809F", "TP80V" };
        /// <summary>
        /// Returned for SELRANEX_HLP and also merged by the DEBUG case. Most of its names also
        /// appear in the factory list.
        /// </summary>
        internal static readonly string[] MKTHLPSupportPrinterList = new string[] { "HLP106A", "HLP106B", "HLP106D", "HLP106E", "HLP106S", "LPG4", "YT102", "JT888", "G42", "G42S", "G42D" };
        internal static readonly string[] MultipurposeSupportPrinterList = new string[] { "Multipurpose Printer" };
        internal static readonly string[] VALVATROSupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2094(), "TP70", GlobalPrintConst.GetDef__CModelName_2096() };
        internal static readonly string[] VALVORIASupportPrinterList = new string[] { "TP85", "TP90" };
        internal static readonly string[] BribetroSupportPrinterList = new string[] { "KD-100", "HLP106E" };

        /// <summary>
        /// Returned for the PANACHE case.
        /// </summary>
        internal static readonly string[] LANVETIASupportPrinterList = new string[] { "VT400" };
        internal static readonly string[] PATSupportPrinterList = new string[] { "PAT-120" };

        internal static readonly string[] NORSARIOSupportPrinterList = new string[] { "NORSARIO" };

        internal static readonly string[] PPOSSupportPrinterList = new string[] { "STEP-5e" };

        internal static readonly string[] POS_DSupportPrinterList = new string[] { "BASIC 230", "BASIC 230 STYLE", "PRO 260 STYLE", "TP300 PRO" };
        /// <summary>
        /// Returned for the VALMEREX case. TP805 is also the whole Pelderix list.
        /// </summary>
        internal static readonly string[] POSLABSupportPrinterList = new string[] { "TP805" };

        internal static readonly string[] DorvanexSupportPrinterList = new string[] { "PDAC-9100" };
        internal static readonly string[] PRTPRTSupportPrinterList = new string[] { "KT312" };

        internal static readonly string[] QRSupportPrinterList = new string[] { "QR-580" };
        internal static readonly string[] RAISERSupportPrinterList = new string[] { "TP 3260", GlobalPrintConst.GetDef__CModelName_2073() };
        internal static readonly string[] RCHSupportPrinterList = new string[] { "PRP 100", "PRP 110" };
        /// <summary>
        /// Read only by the DEBUG case, which counts it in the size sum and copies it into the
        /// merged list.
        /// </summary>
        internal static readonly string[] ReferencePrinterList = new string[] { "TM-T88IV", "TM-T88V", "EasyCoder PX4i" };
        internal static readonly string[] QUADATECSupportPrinterList = new string[] { "RTP-80", "TP806", "TP806L", "TP806A" };
        internal static readonly string[] SATSupportPrinterList = new string[] { "SAT15TUS", "SAT15T2U", "SAT23TUS", "SAT23TUSE", "SAT38TUSE", "SATQ10BT", "SATQ10USE", "SAT Q15 U" };
        /// <summary>
        /// Returned for SF. HM-R300 is also in the factory list.
        /// </summary>
        internal static readonly string[] SFSupportPrinterList = new string[] { "HM-R300" };
        internal static readonly string[] NORNEFENSupportPrinterList = new string[] { "WL88S", GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88() };
        internal static readonly string[] SMSupportPrinterList = new string[] { "LTP04347", "PT483CB1" };

        internal static readonly string[] SPSupportPrinterList = new string[] { "SP2430" };
        internal static readonly string[] StarSupportPrinterList = new string[] { "SM-L200", "SM-L204", "SM-L300", "SM-L304" };

        internal static readonly string[] SOLTAZASupportPrinterList = new string[] { "WTP-800", GlobalPrintConst.GetDef__CModelName_2089(), "WTP-802", "WTP-805W" };

        internal static readonly string[] MeltatecSupportPrinterList = new string[] { "SMP-R381", "SMP-R385", "SMP-R386", "SMP-M240", "SMP-M240L", "SMP-M250", "SMP-L258" ,"SMP-L380"};
        internal static readonly string[] BradatoSupportPrinterList = new string[] { "ELP-168ES", "ELP-108ES", "ELP-188SS", "ELP-M601" };

        /// <summary>
        /// Holds one GlobalPrintConst name. The same call is among the test entries that the debug
        /// builders append.
        /// </summary>
        internal static readonly string[] TP582SSupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() };
        /// <summary>
        /// Returned for TP80X_TOOL. Its 29 names repeat models from several brand lists, for
        /// example DT-210 and DT-230 from the DT list and WT-810 and WT-820 from the Alritec list,
        /// but it is kept as its own array.
        /// </summary>
        internal static readonly string[] TP80X_TOOLSupportPrinterList = new string[] { "TP801", "TP805", "TP806", "HTP80A", "HTP80B", "POS80A", "POS80B", "POS80C", "POS58A", "DT-210", "DT-230", "WT-810", "WT-820", "SMP-R381", "SMP-R385", "SMP-R386", "MAX80I", "MAX80II", "MAX80III", "TM-80", "TM-90", "POS-801", "POS-805", "SGPR-300", "PR-7100", "PR-7110", "P80-A", "OBROVIA G80", "HKA80" };
        internal static readonly string[] EvvavanSupportPrinterList = new string[] { "MP-3310" };

        internal static readonly string[] Lorririo_TSupportPrinterList = new string[] { "UNTP18" };
        /// <summary>
        /// Returned for the UT case. All three names are also in the factory list.
        /// </summary>
        internal static readonly string[] UtmostTestSupportPrinterList = new string[] { "TP801", "TP805", "TP806" };

        internal static readonly string[] VENUSSupportPrinterList = new string[] { "XPRT-085H", "XPRT-085HF" };
        /// <summary>
        /// Holds the GlobalPrintConst 2109 name, which the MKT list also contains.
        /// </summary>
        internal static readonly string[] IxdaraSupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2109() };
        internal static readonly string[] VLSupportPrinterList = new string[] { "RIPACPRINT" };
        internal static readonly string[] Renverix80SupportPrinterList = new string[] {
            "Renverix80", "Renverix80L"
        };

        /// <summary>
        /// EVMETIX and Evmetix differ only in letter case. They are separate enum values with
        /// separate arrays and separate cases.
        /// </summary>
        internal static readonly string[] EVMETIXSupportPrinterList = new string[] { "WIN92PT" };
        internal static readonly string[] EvmetixSupportPrinterList = new string[] { "PP-82" };
        internal static readonly string[] WT567SupportPrinterList = new string[] { "WT567" };

        internal static readonly string[] ZALREVOSupportPrinterList = new string[] { "Q56C" };
        /// <summary>
        /// The last entry contains non-ASCII characters, so code that compares, stores or shows
        /// these names must handle Unicode text.
        /// </summary>
        internal static readonly string[] GarlaLinSupportPrinterList = new string[] { "DK888", "DK888Pro", "DK800", "DK800Pro", "SK888", "SK888Plus", "SK800", "S2" ,"京麦S2"};

        internal static readonly string[] LORROZASupportPrinterList = new string[] { "LORROZA 310D" };
        internal static readonly string[] QUADETEC_Printers = new string[] { "TP80BE(QUADETEC)" };
        /// <summary>
        /// This is a zero-length array rather than null, so the BRITETO_Label case returns no
        /// models.
        /// </summary>
        internal static readonly string[] BRITETOLabelSupportPrinterList = new string[0];
        /// <summary>
        /// This list and Neutral_OfRENRAVEL_SupportPrinterList both contain the GlobalPrintConst
        /// 2077 name. The second one is returned for Neutral_OfPOSBANK_Company.
        /// </summary>
        internal static readonly string[] MKT_A5_SupportPrinterList = new string[] { "A5", GlobalPrintConst.GetDef__CModelName_2077() };
        internal static readonly string[] Neutral_OfRENRAVEL_SupportPrinterList = new string[] { GlobalPrintConst.GetMNDef_CModelName_1080(), GlobalPrintConst.GetDef__CModelName_2077() };
        internal static readonly string[] IT_Print_SupportPrinterList = new string[] { "IT-102" };
        internal static readonly string[] BRITETO_120_SupportPrinterList = new string[] { "BRITETO 120" };
        /// <summary>
        /// Seldetro_Printers and Eldatro_Printers are filled inside their own switch cases, each
        /// with one literal, the first time those cases run, and they are null before that.
        /// </summary>
        internal static string[] Seldetro_Printers = null;
        internal static string[] Eldatro_Printers = null;
        /// <summary>
        /// Private scratch array. The debug file load writes it on every debug read, and the DEBUG
        /// case replaces it with the merged list it returns, so a caller holding an earlier DEBUG
        /// result keeps the old array while the field moves on.
        /// </summary>
        private static string[] DemoSupportPrinterList = null;
        private static string[] TempSupportPrinterList = null;
        /// <summary>
        /// Each of these null fields pairs with the GetPrts_ method of the same stem, which fills
        /// it once and returns it. Code that reads a field directly must cope with null until its
        /// getter has run.
        /// </summary>
        internal static string[] EC_T8080E_SupportPrinterList = null;
        internal static string[] NORDAZA_SupportPrinterList = null;
        internal static string[] NPOS_SupportPrinterList = null;
        internal static string[] CCL_SupportPrinterList = null;
        internal static string[] QuavaLio_SupportPrinterList = null;
        internal static string[] Midevel_SupportPrinterList = null;
        /// <summary>
        /// Static literal list, unlike Midevel, whose names are resolved from GlobalPrintConst on
        /// first call.
        /// </summary>
        internal static readonly string[] HistoneSupportPrinterList = new string[] {
            "HI-TP808-BT","HI-TP808-ESUBW","HI-TP808-ESU","HI-TP808-WF", "HI-TP808J-ESU","HI-TP808J-BT"
        };
        internal static string[] VELLEVEX_SupportPrinterList = null;
        internal static string[] GLB_SupportPrinterList = null;
        internal static string[] BrariLor_SupportPrinterList = null;
        internal static string[] Neutral_SupportPrinterList = null;
        internal static string[] NORTALIX_SupportPrinterList = null;
        internal static string[] ADVANTECH_SupportPrinterList = null;
        internal static string[] ProtocolTestingToolA_SupportPrinterList = null;
        internal static string[] UpDataSpeedTest_SupportPrinterList = null;
        /// <summary>
        /// Returned for the iDPRT case. SP900 also appears in the shorter BRITETO list.
        /// </summary>
        internal static readonly string[] symeDexSupportPrinterList = new string[] { "SP900" };
        internal static readonly string[] MirenorSupportPrinterList = new string[] { "Optima RP801" };
        internal static readonly string[] iPOS_VN_SupportPrinterList = new string[] { "iTP80", "iTP85", "iTP9" };
        internal static readonly string[] XVCSupportPrinterList = new string[] { "MX-55 ENTPlus" };
        /// <summary>
        /// POS80K here is also in the MKT list and in the factory list.
        /// </summary>
        internal static readonly string[] AXONSupportPrinterList = new string[] { "POS80K" };
        /// <summary>
        /// T3180 is also in both BRITETO base lists.
        /// </summary>
        internal static readonly string[] PAXSupportPrinterList = new string[] { "T3180" };
        internal static readonly string[] SPARKSupportPrinterList = new string[] { "SPARK-PP-9000" };
        internal static readonly string[] TVS_ESupportPrinterList = new string[] { "RP 3230", "RP 3230 ABW" };
        internal static readonly string[] SolbedorSupportPrinterList = new string[] { "P1", "PSC-E1" };
        internal static readonly string[] SOLRANORSupportPrinterList = new string[] { "SPR-180P" };
        internal static readonly string[] BlueprintSupportPrinterList = new string[] { "BP-T80P", "BP-Q58D" };
        internal static readonly string[] NORSARIO1SupportPrinterList = new string[] { "NORSARIO II" };
        internal static readonly string[] PRIDAVOSupportPrinterList = new string[] { "PRIDAVO-102S", "PRIDAVO-102D" };
        internal static readonly string[] SOLLELORSupportPrinterList = new string[] { "TP80L" };
        internal static readonly string[] ConcordSupportPrinterList = new string[] { "CP-650" };
        /// <summary>
        /// Returned for SENOR_TW, while the lazily built NORTALIX list goes to SENOR_Company.
        /// </summary>
        internal static readonly string[] NORTALIX_TWSupportPrinterList = new string[] { "GTP-186" };

        /// <summary>
        /// Passes an empty model name to BasePrinter and touches no static list or setting.
        /// </summary>
        public Standard() : base("")
        {
        }

        /// <summary>
        /// Forwards the model name unchanged to BasePrinter. Nothing here checks it against
        /// SupportPrinterList.
        /// </summary>
        public Standard(string strModelName) : base(strModelName)
        {
        }

        /// <summary>
        /// The property keeps no cached result of its own, so each read depends on company, the
        /// style flag and GIsDebug at that moment. Depending on the case, the result is a shared
        /// static array, a lazily filled static array or a new array, so callers should treat it as
        /// read-only and must not expect two reads to return the same object.
        /// </summary>
        internal static string[] SupportPrinterList
        {
            get
            {
                // Runs on every read while GIsDebug is set, whatever company holds, and re-reads
                // the file each time. It first sets DemoSupportPrinterList to four null slots,
                // which stay as its value when the file is absent.
                if (GlobalUtilityVar.GIsDebug)
                {
                    DemoSupportPrinterList = new string[4];
                    // The GIsDebug test repeats the outer one. File.Exists returns false rather
                    // than throwing when the path is missing or cannot be checked, so a missing
                    // file simply skips the load.
                    if (GlobalUtilityVar.GIsDebug && File.Exists("C:\\xx20190807083000\\briteto20190807083000_txt"))
                    {
                        // The using block closes the reader even if ReadLine throws. Such an
                        // exception is not caught here and propagates out of the getter.
                        using (StreamReader tsr = new StreamReader("C:\\xx20190807083000\\briteto20190807083000_txt"))
                        {
                            string tmpListPaths;
                            List<string> tmpAL = new List<string>();
                            while (true)
                            {
                                // ReadLine returns null only at end of stream, which is the loop's
                                // single exit. An empty line comes back as an empty string and is
                                // kept.
                                tmpListPaths = tsr.ReadLine();
                                if (tmpListPaths == null)
                                {
                                    break;
                                }
                                // Drops only lines whose first character is a semicolon. IndexOf
                                // gives 0 for ";x", -1 for an empty line and 1 for " ;x", so from
                                // the lines "M1", ";x", "" and " ;x" the list keeps "M1", "" and "
                                // ;x".
                                if ((tmpListPaths.IndexOf(";") != 0))
                                {
                                    tmpAL.Add(tmpListPaths);
                                }
                            }
                            // Copies into an array sized to the kept lines, discarding the
                            // four-slot placeholder. An empty file, or one with only semicolon
                            // lines, yields a zero-length array.
                            DemoSupportPrinterList = new string[tmpAL.Count];
                            for (int xx = 0; (xx < tmpAL.Count); xx++)
                            {
                                DemoSupportPrinterList[xx] = tmpAL[xx];
                            }
                        }
                    }
                }

                // Each case returns a list except AfterSales, which changes the style flag and
                // breaks. Company values with no case of their own, including BRITETO itself, go
                // to default.
                switch (company)
                {
                    // Dealer gets the bare base array chosen by the style flag, with no debug test
                    // entries. Default instead gets a new array that adds them in debug.
                    case OemCompany.Dealer: { return Standard.GetPrts_BRITETOSupportPrinterList(); }
                    case OemCompany.WELTANEX: { return Standard.DTSupportPrinterList; }
                    case OemCompany.Alritec: { return Standard.AlritecSupportPrinterList; }
                    case OemCompany.AG: { return Standard.AGSupportPrinterList; }
                    case OemCompany.LORROZA: { return Standard.LORROZASupportPrinterList; }
                    // SELRANEX has no body and falls through to DIGI, so both return the MKT list.
                    case OemCompany.SELRANEX:
                    case OemCompany.DIGI: { return Standard.MKTSupportPrinterList; }
                    case OemCompany.Eldatro: { return Standard.EldatroSupportPrinterList; }
                    case OemCompany.Meltatec: { return Standard.MeltatecSupportPrinterList; }
                    case OemCompany.Dalveto: { return Standard.DalvetoSupportPrinterList; }
                    case OemCompany.STAR: { return Standard.StarSupportPrinterList; }
                    case OemCompany.MPRINT: { return Standard.OBROVIASupportPrinterList; }
                    case OemCompany.PANACHE: { return Standard.LANVETIASupportPrinterList; }
                    case OemCompany.Valrilin: { return Standard.ValrilinSupportPrinterList; }
                    case OemCompany.KM: { return Standard.KMSupportPrinterList; }
                    case OemCompany.KM_A: { return Standard.KM_ASupportPrinterList; }
                    case OemCompany.ZALVIRA: { return Standard.ZALVIRA__SupportPrinterList; }
                    case OemCompany.LW: { return Standard.LWSupportPrinterList; }
                    case OemCompany.SF: { return Standard.SFSupportPrinterList; }
                    case OemCompany.QR: { return Standard.QRSupportPrinterList; }
                    case OemCompany.RCH: { return Standard.RCHSupportPrinterList; }
                    case OemCompany.LWQR: { return Standard.LWQRSupportPrinterList; }
                    case OemCompany.CAS: { return Standard.CASSupportPrinterList; }
                    
                    case OemCompany.CST: { return Standard.CSTSupportPrinterList; }
                    case OemCompany.Gartedor: { return Standard.GartedorSupportPrinterList; }
                    case OemCompany.CST106: { return Standard.CST106SupportPrinterList; }
                    case OemCompany.DALNERIX_LPQ: { return Standard.DALNERIX_LPQSupportPrinterList; }
                    case OemCompany.DALNERIX_FFSP: { return Standard.DALNERIX_FFSPSupportPrinterList; }
                    case OemCompany.SELRANEX_HLP: { return Standard.MKTHLPSupportPrinterList; }
                    case OemCompany.SP: { return Standard.SPSupportPrinterList; }
                    case OemCompany.Lannenex: { return Standard.LannenexSupportPrinterList; }
                    case OemCompany.Sytanor: { return Standard.SytanorSupportPrinterList; }
                    case OemCompany.DALNERIX_TP80CL_1_Company: { return Standard.DALNERIX_TP80CL_1_SupportPrinterList; }
                    case OemCompany.CB5V: { return Standard.CB5VSupportPrinterList; }
                    case OemCompany.VL: { return Standard.VLSupportPrinterList; }
                    case OemCompany.POS_D: { return Standard.POS_DSupportPrinterList; }
                    case OemCompany.Flash: { return Standard.FlashSupportPrinterList; }
                    case OemCompany.PAT: { return Standard.PATSupportPrinterList; }
                    case OemCompany.SM: { return Standard.SMSupportPrinterList; }
                    case OemCompany.HKA: { return Standard.HKASupportPrinterList; }
                    case OemCompany.PPOS: { return Standard.PPOSSupportPrinterList; }
                    case OemCompany.Pelderix: { return Standard.PelderixSupportPrinterList; }
                    case OemCompany.HS: { return Standard.HSSupportPrinterList; }
                    case OemCompany.GALVATEC: { return Standard.GALVATECSupportPrinterList; }
                    case OemCompany.DALNERIX_TP806BM: { return Standard.DALNERIX_TP806BMSupportPrinterList; }
                    // TY maps to the Multipurpose list. Here too the case label and the list name
                    // differ.
                    case OemCompany.TY: { return Standard.MultipurposeSupportPrinterList; }
                    // Builds a new CALNOTIX array on every read. Changes to the result do not
                    // reach the static CALNOTIX array, and two reads give different objects.
                    case OemCompany.CBX: { return Standard.GetPrts_CALNOTIX_SupportPrinterList(); }
                    case OemCompany.VALMEREX: { return Standard.POSLABSupportPrinterList; }
                    case OemCompany.Dorvanex: { return Standard.DorvanexSupportPrinterList; }
                    case OemCompany.TP80X_TOOL: { return Standard.TP80X_TOOLSupportPrinterList; }
                    case OemCompany.UT: { return Standard.UtmostTestSupportPrinterList; }
                    case OemCompany.Bradato: { return Standard.BradatoSupportPrinterList; }
                    case OemCompany.LANDI: { return Standard.TALTANORSupportPrinterList; }
                    case OemCompany.COASTLINE: { return Standard.COASTLINESupportPrinterList; }
                    case OemCompany.NORSARIO: { return Standard.NORSARIOSupportPrinterList; }
                    case OemCompany.MELRAFEN: { return Standard.MELRAFENSupportPrinterList; }
                    case OemCompany.TALVATO: { return Standard.TALVATOSupportPrinterList; }
                    case OemCompany.RENMEVIK: { return Standard.RENMEVIKSupportPrinterList; }
                    case OemCompany.VALVATRO: { return Standard.VALVATROSupportPrinterList; }
                    case OemCompany.VALVORIA: { return Standard.VALVORIASupportPrinterList; }
                    case OemCompany.DORSATO: { return Standard.DORSATOSupportPrinterList; }
                    case OemCompany.ZALREVO: { return Standard.ZALREVOSupportPrinterList; }
                    case OemCompany.Deli:
                        {
                            // In debug, this returns a new merged array of the Deli models, a
                            // separator, the BRITETO base list and the test entries. Otherwise it
                            // returns the static Deli array itself.
                            return (GlobalUtilityVar.GIsDebug ? GetPrts_Deli_SupportPrinterList() : Standard.DeliSupportPrinterList);
                        }
                    case OemCompany.DeliPOS: { return Standard.DeliPOSSupportPrinterList; }
                    case OemCompany.BelveRix: { return Standard.BelveRixSupportPrinterList; }
                    case OemCompany.GarlaLin: { return Standard.GarlaLinSupportPrinterList; }
                    case OemCompany.DRASARIA: { return Standard.DRASARIASupportPrinterList; }
                    case OemCompany.Dranovan: { return Standard.DranovanSupportPrinterList; }
                    case OemCompany.PRTPRT: { return Standard.PRTPRTSupportPrinterList; }
                    case OemCompany.Bribetro: { return Standard.BribetroSupportPrinterList; }
                    case OemCompany.BEST: { return Standard.BESTSupportPrinterList; }
                    case OemCompany.ELDATRO_106: { return Standard.ELDATRO_106SupportPrinterList; }
                    case OemCompany.Fenrelix: { return Standard.FenrelixSupportPrinterList; }
                    case OemCompany.Lorririo_T: { return Standard.Lorririo_TSupportPrinterList; }
                    case OemCompany.RAISER: { return Standard.RAISERSupportPrinterList; }
                    case OemCompany.QUADATEC: { return Standard.QUADATECSupportPrinterList; }
                    case OemCompany.Element: { return Standard.ElementSupportPrinterList; }
                    case OemCompany.BRITETO_G: { return Standard.BRITETO_GSupportPrinterList; }
                    case OemCompany.BRITETO_HC: { return Standard.BRITETO_HCSupportPrinterList; }
                    case OemCompany.BRITETO_TP805L: { return Standard.BRITETO_TP805LSupportPrinterList; }
                    case OemCompany.FEC: { return Standard.FECSupportPrinterList; }
                    case OemCompany.SAT: { return Standard.SATSupportPrinterList; }
                    case OemCompany.MIR: { return Standard.MIRSupportPrinterList; }
                    case OemCompany.SOLREREX: { return Standard.SOLREREXSupportPrinterList; }
                    case OemCompany.NORNEFEN: { return Standard.NORNEFENSupportPrinterList; }
                    case OemCompany.SOLTAZA: { return Standard.SOLTAZASupportPrinterList; }
                    case OemCompany.SYDALIA: { return Standard.SYDALIASupportPrinterList; }
                    case OemCompany.Evvavan: { return Standard.EvvavanSupportPrinterList; }
                    case OemCompany.VENUS: { return Standard.VENUSSupportPrinterList; }
                    case OemCompany.Ixdara: { return Standard.IxdaraSupportPrinterList; }
                    case OemCompany.Renverix80: { return Standard.Renverix80SupportPrinterList; }
                    case OemCompany.PR7120: { return Standard.PR7120SupportPrinterList; }
                    case OemCompany.FFKP6E01: { return Standard.FFKP6E01SupportPrinterList; }
                    case OemCompany.EVMETIX: { return Standard.EVMETIXSupportPrinterList; }
                    case OemCompany.Evmetix: { return Standard.EvmetixSupportPrinterList; }
                    case OemCompany.WT567: { return Standard.WT567SupportPrinterList; }
                    case OemCompany.TP582S: { return Standard.TP582SSupportPrinterList; }
                    case OemCompany.PRINTER: { return Standard.PRINTERSupportPrinterList; }
                    case OemCompany.QUADETEC_Company: { return QUADETEC_Printers; }
                    case OemCompany.Seldetro_Company:
                        {
                            // Filled on the first Seldetro read and reused afterwards, so a change
                            // made to the returned array persists for later reads. The Eldatro
                            // case below works the same way with its own field.
                            if (Seldetro_Printers == null)
                            {
                                Seldetro_Printers = new string[] { "RP1000" };
                            }
                            return Seldetro_Printers;
                        }
                    case OemCompany.Eldatro_Company:
                        {
                            if (Eldatro_Printers == null)
                            {
                                Eldatro_Printers = new string[] { "RP950" };
                            }
                            return Eldatro_Printers;
                        }
                    case OemCompany.BRITETO_Label: { return BRITETOLabelSupportPrinterList; }
                    case OemCompany.SELRANEX_A5: { return MKT_A5_SupportPrinterList; }
                    case OemCompany.Neutral_OfPOSBANK_Company: { return Neutral_OfRENRAVEL_SupportPrinterList; }
                    case OemCompany.IT_Print_Company: { return IT_Print_SupportPrinterList; }
                    case OemCompany.BRITETO_120_Company: { return BRITETO_120_SupportPrinterList; }
                    // From here, cases that call a single-brand GetPrts_ method get that brand's
                    // lazily filled static array, which is built on the first call and is the same
                    // object on every later call.
                    case OemCompany.EC_T8080E_Company: { return GetPrts_EC_T8080E_SupportPrinterList(); }
                    case OemCompany.NORDAZA_Company: { return GetPrts_NORDAZA_SupportPrinterList(); }
                    case OemCompany.NPOS_Company: { return GetPrts_NPOS_SupportPrinterList(); }
                    case OemCompany.CCL_Company: { return GetPrts_CCL_SupportPrinterList(); }
                    case OemCompany.QuavaLio_Company: { return GetPrts_QuavaLio_SupportPrinterList(); }
                    case OemCompany.Midevel_Company: { return GetPrts_Midevel_SupportPrinterList(); }
                    case OemCompany.Histone: { return Standard.HistoneSupportPrinterList; }
                    case OemCompany.VELLEVEX_Company: { return GetPrts_VELLEVEX_SupportPrinterList(); }
                    case OemCompany.GLB_Company: { return GetPrts_GLB_SupportPrinterList(); }
                    case OemCompany.BrariLor_Company: { return GetPrts_BrariLor_SupportPrinterList(); }
                    case OemCompany.Neutral_Company: { return GetPrts_Neutral_SupportPrinterList(); }
                    // SENOR_Company is served by the NORTALIX getter, not by a method named after
                    // it.
                    case OemCompany.SENOR_Company: { return GetPrts_NORTALIX_SupportPrinterList(); }
                    case OemCompany.SENOR_TW: { return Standard.NORTALIX_TWSupportPrinterList; }
                    case OemCompany.ADVANTECH_Company: { return GetPrts_ADVANTECH_SupportPrinterList(); }
                    case OemCompany.DALNERIXForPOS_Company: { return GetPrts_DALNERIXForPOS_SupportPrinterList(); }
                    case OemCompany.DALNERIXPrinter_Company: { return GetPrts_DALNERIXPrinter_SupportPrinterList(); }
                    case OemCompany.ProtocolTestingToolA_Company: { return GetPrts_ProtocolTestingToolA_SupportPrinterList(); }
                    case OemCompany.UpDataSpeedTest_Company: { return GetPrts_UpDataSpeedTest_SupportPrinterList(); }
                    // Allocates a fresh one-entry array on each read instead of keeping a field.
                    case OemCompany.FT800_Special_Company: { return new string[] { "FT800" }; }
                    case OemCompany.iDPRT: { return symeDexSupportPrinterList; }
                    case OemCompany.Mirenor: { return MirenorSupportPrinterList; }
                    case OemCompany.iPOS_VN: { return iPOS_VN_SupportPrinterList; }
                    case OemCompany.XVC: { return XVCSupportPrinterList; }
                    case OemCompany.AXON: { return AXONSupportPrinterList; }
                    case OemCompany.PAX: { return PAXSupportPrinterList; }
                    case OemCompany.SPARK: { return SPARKSupportPrinterList; }
                    case OemCompany.TVS_E: { return TVS_ESupportPrinterList; }
                    case OemCompany.Solbedor: { return SolbedorSupportPrinterList; }
                    case OemCompany.RENLAZO: { return RENLAZOSupportPrinterList; }
                    case OemCompany.SOLRANOR: { return SOLRANORSupportPrinterList; }
                    case OemCompany.Blueprint: { return BlueprintSupportPrinterList; }
                    case OemCompany.NORSARIO1: { return NORSARIO1SupportPrinterList; }
                    case OemCompany.Concord: { return ConcordSupportPrinterList; }
                    case OemCompany.PRIDAVO: { return PRIDAVOSupportPrinterList; }
                    case OemCompany.SOLLELOR: { return SOLLELORSupportPrinterList; }
                    case OemCompany.DEBUG:
                        {
                            // Sized as the sum of 29 list lengths. The copy loops below visit the
                            // same 29 lists in a different order, so adding or removing a list in
                            // one place requires the same change in the other, or index runs past
                            // the end or leaves null slots at the tail. For example, the DT, VL
                            // and SM lists alone add 2 + 1 + 2 = 5 slots.
                            DemoSupportPrinterList = new string[ReferencePrinterList.Length + Standard.GetPrts_BRITETOSupportPrinterList().Length + Standard.DTSupportPrinterList.Length + Standard.VLSupportPrinterList.Length + Standard.SMSupportPrinterList.Length + Standard.LORROZASupportPrinterList.Length + Standard.ValrilinSupportPrinterList.Length + Standard.EldatroSupportPrinterList.Length + Standard.HKASupportPrinterList.Length + Standard.KMSupportPrinterList.Length + Standard.KM_ASupportPrinterList.Length + Standard.MeltatecSupportPrinterList.Length + Standard.PPOSSupportPrinterList.Length + Standard.DeliSupportPrinterList.Length + Standard.DeliPOSSupportPrinterList.Length + Standard.ELDATRO_106SupportPrinterList.Length + Standard.ZALREVOSupportPrinterList.Length + Standard.GarlaLinSupportPrinterList.Length + Standard.DRASARIASupportPrinterList.Length + Standard.DranovanSupportPrinterList.Length + Standard.BradatoSupportPrinterList.Length + MELRAFENSupportPrinterList.Length + TALVATOSupportPrinterList.Length + BribetroSupportPrinterList.Length + Standard.Lorririo_TSupportPrinterList.Length + QUADATECSupportPrinterList.Length + MKTHLPSupportPrinterList.Length + BRITETO_GSupportPrinterList.Length + Standard.StarSupportPrinterList.Length];
                            // One write position shared by all the loops. After the last loop it
                            // equals the array length, as long as the size sum and the loops cover
                            // the same lists.
                            int index = 0;
                            // The BRITETO list used here goes through the style flag, so its
                            // length, and therefore the size above, depends on whether the factory
                            // list or the shorter list is active. The size expression and this
                            // loop call the same getter, so they agree as long as the flag does
                            // not change between the two calls.
                            foreach (string s in Standard.GetPrts_BRITETOSupportPrinterList())
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.DTSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.VLSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.SMSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.ValrilinSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.LORROZASupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            // ReferencePrinterList lands after the LORROZA models in the output,
                            // although it comes first in the size sum. Output order follows these
                            // loops.
                            foreach (string s in Standard.ReferencePrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.EldatroSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.HKASupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.KMSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.KM_ASupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.MeltatecSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.PPOSSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            // Copies the static Deli array, not the debug-extended one that the
                            // Deli case returns in debug, so no Deli test entries end up here.
                            foreach (string s in Standard.DeliSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.DeliPOSSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.ELDATRO_106SupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.ZALREVOSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.GarlaLinSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.DRASARIASupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.DranovanSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.BradatoSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.MELRAFENSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.TALVATOSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.BribetroSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.Lorririo_TSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.QUADATECSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.BRITETO_GSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            foreach (string s in Standard.StarSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            // MKTHLP is copied last, even though it sits before BRITETO_G and Star
                            // in the size sum.
                            foreach (string s in Standard.MKTHLPSupportPrinterList)
                            {
                                DemoSupportPrinterList[index++] = s;
                            }
                            // The merged array also stays in DemoSupportPrinterList until the next
                            // debug read overwrites that field.
                            return DemoSupportPrinterList;
                        }
                    // This case does not return a list of its own. It forces the style flag to the
                    // factory style and then breaks, so the return after the switch hands back the
                    // BRITETO list built from the factory array. Because the flag is static, the
                    // Dealer and DEBUG cases, and the Deli list in debug builds, also see the
                    // factory array afterwards.
                    case OemCompany.AfterSales:
                        {
                            BRITETOSupportPrinterList_Style_Type = GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory;
                            break;
                        }
                    // Covers BRITETO and every other company value without a case. It returns a
                    // fresh array on each read, with the debug test entries appended when GIsDebug
                    // is set.
                    default: { return Standard.GetPrts_BRITETO_SupportPrinterList(); }
                }
                // Reached only from the AfterSales case, after the flag reset, so the new array it
                // returns is built on the factory list.
                return Standard.GetPrts_BRITETO_SupportPrinterList();
            }
        }

        /// <summary>
        /// Picks between the two BRITETO base arrays using the style flag. It returns the static
        /// array itself, not a copy, and never returns null because both fields are initialised
        /// when the class is set up.
        /// </summary>
        internal static string[] GetPrts_BRITETOSupportPrinterList()
        {
            // Compares against the factory constant only. Any other int value, not just a
            // shorter-list constant, selects BRITETOSupportPrinterList.
            if (BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory)
            {
                return Standard.BRITETOSupportPrinterList_DalnerixFactory;
            }
            // The shorter array has 52 entries, counting its five GlobalPrintConst names once
            // each. The trailing comma in its initialiser adds no element.
            return BRITETOSupportPrinterList;
        }
        /// <summary>
        /// Fills the field with a zero-length array, so the DALNERIXForPOS_Company case returns an
        /// empty list rather than null.
        /// </summary>
        internal static string[] GetPrts_DALNERIXForPOS_SupportPrinterList()
        {
            if (DALNERIXForPOS_SupportPrinterList == null)
            {
                DALNERIXForPOS_SupportPrinterList = new string[0];
            }
            return DALNERIXForPOS_SupportPrinterList;
        }
        /// <summary>
        /// One-entry list holding the GlobalPrintConst 2070 name, the same call that appears in the
        /// shorter BRITETO array. It is built on the first call and reused afterwards.
        /// </summary>
        internal static string[] GetPrts_DALNERIXPrinter_SupportPrinterList()
        {
            if (DALNERIXPrinter_SupportPrinterList == null)
            {
                DALNERIXPrinter_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2070() };
            }
            return DALNERIXPrinter_SupportPrinterList;
        }
        /// <summary>
        /// Returns a new array holding the CALNOTIX models followed, in debug builds only, by a
        /// separator entry and one test model. For example, that is 7 entries in release and 9 in
        /// debug.
        /// </summary>
        internal static string[] GetPrts_CALNOTIX_SupportPrinterList()
        {
            // Built fresh on each call. The method keeps nothing between calls.
            string[] tmpSupportPrinterList = null;
            string[] tmp_DemoSupportPrinterList = null;
            if (GlobalUtilityVar.GIsDebug == true)
            {
                // Only in debug: a separator string and one extra model, placed after the CALNOTIX
                // names.
                tmp_DemoSupportPrinterList = new string[] { "----test(from code____x)----", "TP808", };
            }
            {
                // Counting pass. The copy pass below repeats the same two null tests, so the array
                // is sized for exactly what gets written, and tmp_i ends at vs_count.
                int vs_count = 0;
                if (Standard.CALNOTIXSupportPrinterList != null)
                {
                    vs_count = vs_count + Standard.CALNOTIXSupportPrinterList.Length;
                }
                if (tmp_DemoSupportPrinterList != null)
                {
                    vs_count = vs_count + tmp_DemoSupportPrinterList.Length;
                }
                // With 7 CALNOTIX names, release allocates 7 slots. Debug allocates 7 + 2 = 9, and
                // the separator lands at index 7.
                tmpSupportPrinterList = new string[vs_count];
                int tmp_i = 0;
                if (Standard.CALNOTIXSupportPrinterList != null)
                {
                    for (int xx = 0; (xx < Standard.CALNOTIXSupportPrinterList.Length); xx++)
                    {
                        tmpSupportPrinterList[tmp_i++] = Standard.CALNOTIXSupportPrinterList[xx];
                    }
                }
                if (tmp_DemoSupportPrinterList != null)
                {
                    for (int xx = 0; (xx < tmp_DemoSupportPrinterList.Length); xx++)
                    {
                        tmpSupportPrinterList[tmp_i++] = tmp_DemoSupportPrinterList[xx];
                    }
                }
            }
            return tmpSupportPrinterList;
        }
        /// <summary>
        /// Returns the Deli models, then, in debug builds, a separator followed by the whole
        /// BRITETO base list, then the debug test entries. For example, the 34 Deli models plus 1
        /// separator plus Z base models plus 15 test entries gives 50 + Z, where Z depends on the
        /// style flag.
        /// </summary>
        internal static string[] GetPrts_Deli_SupportPrinterList()
        {
            string[] tmpSupportPrinterList = null;
            string[] tmp_DemoSupportPrinterList = null;
            if (GlobalUtilityVar.GIsDebug == true)
            {
                // Fifteen test entries, starting with their own separator. They go after the
                // BRITETO block, so debug output runs Deli models, BRITETO separator, BRITETO
                // models, then these.
                tmp_DemoSupportPrinterList = new string[] {
                    "----test(from code____x)----","HM-C120(M11) TestBriteto01","testprt01","testprt02","testprt03","BRITETO650","ELDATRO i9","ELDATRO i7","ELDATRO i8","TP582S",GlobalPrintConst.GetDef__CModelName_TP582S__TP201C(),GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88(),"N31",
                    "HM-A300S",GlobalPrintConst.GetDef__CModelName_1051(),
                };
            }
            {
                // Counting pass mirrored by the fill pass below. Each block adds length only under
                // the same condition that later writes it.
                int vs_count = 0;
                if (Standard.DeliSupportPrinterList != null)
                {
                    vs_count = vs_count + Standard.DeliSupportPrinterList.Length;
                }
                // The extra 1 reserves the slot for the separator string written just before the
                // BRITETO models in the fill pass. Both passes check the same condition, so the
                // slot exists exactly when the separator is written.
                if ((GlobalUtilityVar.GIsDebug == true && Standard.GetPrts_BRITETOSupportPrinterList() != null))
                {
                    vs_count = vs_count + 1;
                    // The base array is fetched here and again in the fill loop. The style flag
                    // must stay unchanged between the count and the fill for the two lengths to
                    // agree.
                    vs_count = vs_count + Standard.GetPrts_BRITETOSupportPrinterList().Length;
                }
                if (tmp_DemoSupportPrinterList != null)
                {
                    vs_count = vs_count + tmp_DemoSupportPrinterList.Length;
                }
                // In release only the first block counts, giving 34 slots, although the Deli case
                // calls this method only in debug.
                tmpSupportPrinterList = new string[vs_count];
                int tmp_i = 0;
                if (Standard.DeliSupportPrinterList != null)
                {
                    for (int xx = 0; (xx < Standard.DeliSupportPrinterList.Length); xx++)
                    {
                        tmpSupportPrinterList[tmp_i++] = Standard.DeliSupportPrinterList[xx];
                    }
                }
                if ((GlobalUtilityVar.GIsDebug == true && Standard.GetPrts_BRITETOSupportPrinterList() != null))
                {
                    tmpSupportPrinterList[tmp_i++] = "----test(from BRITETOSupportPrinterList____x)----";
                    // Calls the getter again on every iteration and on every element read. Each
                    // call only compares the flag and returns a static array, so no copy is made.
                    for (int xx = 0; (xx < Standard.GetPrts_BRITETOSupportPrinterList().Length); xx++)
                    {
                        tmpSupportPrinterList[tmp_i++] = Standard.GetPrts_BRITETOSupportPrinterList()[xx];
                    }
                }
                // The test entries come last, after the BRITETO block.
                if (tmp_DemoSupportPrinterList != null)
                {
                    for (int xx = 0; (xx < tmp_DemoSupportPrinterList.Length); xx++)
                    {
                        tmpSupportPrinterList[tmp_i++] = tmp_DemoSupportPrinterList[xx];
                    }
                }
            }
            return tmpSupportPrinterList;
        }
        /// <summary>
        /// Lazy one-entry list for EC_T8080E_Company. The same GlobalPrintConst name is in the
        /// factory list.
        /// </summary>
        internal static string[] GetPrts_EC_T8080E_SupportPrinterList()
        {
            if (EC_T8080E_SupportPrinterList == null)
            {
                EC_T8080E_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E() };
            }
            return EC_T8080E_SupportPrinterList;
        }
        internal static string[] GetPrts_NORDAZA_SupportPrinterList()
        {
            if (NORDAZA_SupportPrinterList == null)
            {
                // Five names: three from GlobalPrintConst, which the factory list also contains,
                // and two literals. The array is filled on the first call only.
                NORDAZA_SupportPrinterList = new string[] {
                    GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57(), GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U(),GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E(),"TP58 BT","TP85K"
                };
            }
            return NORDAZA_SupportPrinterList;
        }
        /// <summary>
        /// Holds one GlobalPrintConst name, built on the first call and returned as the same array
        /// afterwards.
        /// </summary>
        internal static string[] GetPrts_NPOS_SupportPrinterList()
        {
            if (NPOS_SupportPrinterList == null)
            {
                NPOS_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP808__T800N() };
            }
            return NPOS_SupportPrinterList;
        }
        /// <summary>
        /// Two GlobalPrintConst names for CCL_Company, resolved on the first call.
        /// </summary>
        internal static string[] GetPrts_CCL_SupportPrinterList()
        {
            if (CCL_SupportPrinterList == null)
            {
                CCL_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC861(),GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC862() };
            }
            return CCL_SupportPrinterList;
        }
        /// <summary>
        /// One GlobalPrintConst name for QuavaLio_Company. The same call is among the debug test
        /// entries of GetPrts_BRITETO_SupportPrinterList.
        /// </summary>
        internal static string[] GetPrts_QuavaLio_SupportPrinterList()
        {
            if (QuavaLio_SupportPrinterList == null)
            {
                QuavaLio_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP808__MM8080() };
            }
            return QuavaLio_SupportPrinterList;
        }
        /// <summary>
        /// The three Midevel names come from GlobalPrintConst and are resolved only on the first
        /// call. The same array is returned after that.
        /// </summary>
        internal static string[] GetPrts_Midevel_SupportPrinterList()
        {
            if (Midevel_SupportPrinterList == null)
            {
                Midevel_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_BT(), GlobalPrintConst.GetDef__CModelName_HI_TP808_ESUBW(), GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_ESU() };
            }
            return Midevel_SupportPrinterList;
        }
        /// <summary>
        /// One GlobalPrintConst name for VELLEVEX_Company, resolved on the first call.
        /// </summary>
        internal static string[] GetPrts_VELLEVEX_SupportPrinterList()
        {
            if (VELLEVEX_SupportPrinterList == null)
            {
                VELLEVEX_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2056() };
            }
            return VELLEVEX_SupportPrinterList;
        }
        /// <summary>
        /// Two GlobalPrintConst names for GLB_Company, resolved on the first call.
        /// </summary>
        internal static string[] GetPrts_GLB_SupportPrinterList()
        {
            if (GLB_SupportPrinterList == null)
            {
                GLB_SupportPrinterList = new string[] {
                    GlobalPrintConst.GetDef__CModelName_2058(),GlobalPrintConst.GetDef__CModelName_2064()
                };
            }
            return GLB_SupportPrinterList;
        }
        /// <summary>
        /// Two names for BrariLor_Company. The 1090 call is also among the debug test entries of
        /// the fallback builder.
        /// </summary>
        internal static string[] GetPrts_BrariLor_SupportPrinterList()
        {
            if (BrariLor_SupportPrinterList == null)
            {
                BrariLor_SupportPrinterList = new string[] {
                    GlobalPrintConst.GetMNDef_CModelName_1090(),GlobalPrintConst.GetDef__CModelName_2115()
                };
            }
            return BrariLor_SupportPrinterList;
        }
        /// <summary>
        /// Fills the field with an empty array, so Neutral_Company yields zero models rather than
        /// null.
        /// </summary>
        internal static string[] GetPrts_Neutral_SupportPrinterList()
        {
            if (Neutral_SupportPrinterList == null)
            {
                Neutral_SupportPrinterList = new string[] { };
            }
            return Neutral_SupportPrinterList;
        }
        /// <summary>
        /// Serves SENOR_Company: two GlobalPrintConst names, then one literal.
        /// </summary>
        internal static string[] GetPrts_NORTALIX_SupportPrinterList()
        {
            if (NORTALIX_SupportPrinterList == null)
            {
                NORTALIX_SupportPrinterList = new string[] {
                    GlobalPrintConst.GetDef__CModelName_2121(),GlobalPrintConst.GetDef__CModelName_2122(),
                    "TP-228USEBW"
                };
            }
            return NORTALIX_SupportPrinterList;
        }
        /// <summary>
        /// TP 3260 here also appears in the RAISER list.
        /// </summary>
        internal static string[] GetPrts_ADVANTECH_SupportPrinterList()
        {
            if (ADVANTECH_SupportPrinterList == null)
            {
                ADVANTECH_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2123(), "TP 3260", "TP 3250L" };
            }
            return ADVANTECH_SupportPrinterList;
        }
        /// <summary>
        /// One GlobalPrintConst name for ProtocolTestingToolA_Company, resolved on the first call.
        /// </summary>
        internal static string[] GetPrts_ProtocolTestingToolA_SupportPrinterList()
        {
            if (ProtocolTestingToolA_SupportPrinterList == null)
            {
                ProtocolTestingToolA_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_1064() };
            }
            return ProtocolTestingToolA_SupportPrinterList;
        }
        /// <summary>
        /// One GlobalPrintConst name for UpDataSpeedTest_Company, resolved on the first call.
        /// </summary>
        internal static string[] GetPrts_UpDataSpeedTest_SupportPrinterList()
        {
            if (UpDataSpeedTest_SupportPrinterList == null)
            {
                UpDataSpeedTest_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_1075() };
            }
            return UpDataSpeedTest_SupportPrinterList;
        }
        /// <summary>
        /// This is the fallback list for unmatched brands and for AfterSales. It is a new array
        /// holding the base BRITETO list chosen by the style flag, with the test entries appended
        /// in debug builds. Note that this is a different method from
        /// GetPrts_BRITETOSupportPrinterList, which returns only the base array.
        /// </summary>
        internal static string[] GetPrts_BRITETO_SupportPrinterList()
        {
            string[] tmpSupportPrinterList = null;
            string[] tmp_DemoSupportPrinterList = null;
            if (GlobalUtilityVar.GIsDebug == true)
            {
                // Twenty-four test entries, used in debug only. The GlobalPrintConst 2077 call
                // appears twice, so that name is listed twice, and several entries repeat names
                // from other lists, so a caller must not expect unique names.
                tmp_DemoSupportPrinterList = new string[] {
                    "----test----","HM-C120(M11) TestBriteto01","testprt01","testprt02","testprt03","BRITETO650","ELDATRO i9","ELDATRO i7","TP582S","DL-X1","DL-X2","DL-X3","DL-X4",GlobalPrintConst.GetDef__CModelName_TP582S__TP201C(),GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88(),GlobalPrintConst.GetDef__CModelName_TP808__MM8080(),
                    GlobalPrintConst.GetDef__CModelName_2063(),GlobalPrintConst.GetDef__CModelName_2062(),"A5",GlobalPrintConst.GetDef__CModelName_2077(),GlobalPrintConst.GetDef__CModelName_1074(),GlobalPrintConst.GetMNDef_CModelName_1080(),GlobalPrintConst.GetDef__CModelName_2077(),GlobalPrintConst.GetMNDef_CModelName_1090()
                };
            }
            {
                // Counting pass. The base array is read through the style flag twice more below,
                // so the flag must hold still for the size to match.
                int tmp_BRITETOSupportPrinterList_length = 0;
                if (Standard.GetPrts_BRITETOSupportPrinterList() != null)
                {
                    tmp_BRITETOSupportPrinterList_length = tmp_BRITETOSupportPrinterList_length + Standard.GetPrts_BRITETOSupportPrinterList().Length;
                }
                if (tmp_DemoSupportPrinterList != null)
                {
                    tmp_BRITETOSupportPrinterList_length = tmp_BRITETOSupportPrinterList_length + tmp_DemoSupportPrinterList.Length;
                }
                // With the shorter 52-entry base active, release gives 52 slots and debug gives 52
                // + 24 = 76. With the factory base, the factory length replaces 52.
                tmpSupportPrinterList = new string[tmp_BRITETOSupportPrinterList_length];
                int tmp_i = 0;
                // The null test passes for both static base arrays, so the base block is always
                // copied first.
                if (Standard.GetPrts_BRITETOSupportPrinterList() != null)
                {
                    for (int xx = 0; (xx < Standard.GetPrts_BRITETOSupportPrinterList().Length); xx++)
                    {
                        tmpSupportPrinterList[tmp_i++] = Standard.GetPrts_BRITETOSupportPrinterList()[xx];
                    }
                }
                // Test entries follow the base models, so each base model keeps its index from the
                // static array.
                if (tmp_DemoSupportPrinterList != null)
                {
                    for (int xx = 0; (xx < tmp_DemoSupportPrinterList.Length); xx++)
                    {
                        tmpSupportPrinterList[tmp_i++] = tmp_DemoSupportPrinterList[xx];
                    }
                }
            }
            return tmpSupportPrinterList;
        }
    }
}
