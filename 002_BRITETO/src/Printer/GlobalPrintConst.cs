/*
 * Central table of printer model names used for matching and for name mapping. A few names are
 * public constants or public statics. Most are private static fields exposed through getter
 * methods named GetDef__, GetBas__, GetMNDef_, GetMNBas_ or GetUkn__, which usually return the
 * same field. A few Bas getters return a different value, and TransformBritetoName reads some of
 * these pairs to map a reported name to another name. Several values are comma-joined lists rather
 * than single names.
 */
using System;

namespace BRITETO.Printer
{
public class GlobalPrintConst
{
    /// <summary>
    /// These are compile-time constants. Code that uses them embeds the value when it is built, so
    /// changing one means rebuilding those callers.
    /// </summary>
    public const string PMN_BRITETO650 = "BRITETO650";
    public const string Briteto_Printer1400 = "Printer1400";
    public const string PMN_N31 = "N31";
    public const string PMN_N31BT = "N31BT";
    public const string PMN_RP1000 = "RP1000";
    /// <summary>
    /// Unlike the const entries around them, these three are plain public static fields, so any
    /// code can reassign them at run time.
    /// </summary>
    public static string PMN_HM_A300Z = "HM-A300Z";
    public static string PMN_HM_T230 = "HM-T230";
    public static string PMN_HM_T360 = "HM-T360";
    public const string PMN_RP950 = "RP950";
    public const string PMN_PM281_K = "PM281-K";
    public const string PMN_PM382_K = "PM382-K";
    public const string PMN_FFSP5000L_J = "FFSP5000L+";
    public const string PMN_A3 = "A3";
    public const string PMN_RW80L__1 = "RW80L";
    public const string PMN_A5 = "A5";
    public const string PMN_TP80BL = "TP80BL";
    public const string PMN_N31R = "N31R";
    public const string PMN_XPRT_085HF = "XPRT-085HF";
    public const string PMN_HM_T220C__1 = "HM-T220C";
    public const string PMN_IT_102__1 = "IT-102";
    public const string PMN_BRITETO_120__1 = "BRITETO 120";
    public const string PMN_HM_A300S__HM_A300C = "HM-A300C";
    public const string PMN_testprt01 = "testprt01";
    public const string PMN_testprt02 = "testprt02";
    public const string PMN_testprt03 = "testprt03";
    /// <summary>
    /// From here most names are private and reachable only through getters. Here the GetDef__ and
    /// GetBas__ getters both return this same field.
    /// </summary>
    private static string PMN_1064 = "Virtual Printer 01";
    public static string GetDef__CModelName_1064()
    {
        return GlobalPrintConst.PMN_1064;
    }
    public static string GetBas__CModelName_1064()
    {
        return GlobalPrintConst.PMN_1064;
    }
    private static string PMN_1075 = "Virtual Printer 03";
    public static string GetDef__CModelName_1075()
    {
        return GlobalPrintConst.PMN_1075;
    }
    public static string GetBas__CModelName_1075()
    {
        return GlobalPrintConst.PMN_1075;
    }
    private static string PMN_L5 = "L5";
    public static string GetDef__CModelName_L5()
    {
        return GlobalPrintConst.PMN_L5;
    }
    public static string GetBas__CModelName_L5()
    {
        return GlobalPrintConst.PMN_L5;
    }
    private static string PMN_1049 = "N6";
    public static string GetDef__CModelName_1049()
    {
        return GlobalPrintConst.PMN_1049;
    }
    public static string GetBas__CModelName_1049()
    {
        return GlobalPrintConst.PMN_1049;
    }
    private static string PMN_1061 = "DL-X7";
    public static string GetDef__CModelName_1061()
    {
        return GlobalPrintConst.PMN_1061;
    }
    public static string GetBas__CModelName_1061()
    {
        return GlobalPrintConst.PMN_1061; 
    }
    private static string PMN_1051 = "N8";
    public static string GetDef__CModelName_1051()
    {
        return GlobalPrintConst.PMN_1051;
    }
    public static string GetBas__CModelName_1051()
    {
        return GlobalPrintConst.PMN_1051;
    }
    /// <summary>
    /// A comma-joined list returned whole. Comparing it with == matches only the full string, so a
    /// caller looking for one entry has to search or split it.
    /// </summary>
    private static string PMN_TP585L = "TP585L,SAT Q15 U,PICCO II,BP-Q58D";
    public static string GetDef__CModelName_TP585L()
    {
        return GlobalPrintConst.PMN_TP585L;
    }
    public static string GetBas__CModelName_TP585L()
    {
        return GlobalPrintConst.PMN_TP585L;
    }
    /// <summary>
    /// Also a list: "FT800", "J60" and "J70" come back as one string.
    /// </summary>
    private static string PMN_FT800 = "FT800,J60,J70";
    public static string GetDef__CModelName_FT800()
    {
        return GlobalPrintConst.PMN_FT800;
    }
    public static string GetBas__CModelName_FT800()
    {
        return GlobalPrintConst.PMN_FT800;
    }
    /// <summary>
    /// Only a GetDef__ getter exists for this entry.
    /// </summary>
    private static string PMN_2070 = "DP600";
    public static string GetDef__CModelName_2070()
    {
        return GlobalPrintConst.PMN_2070;
    }
    private static string PMN_FC24F_LCD = "FC24F_LCD";
    public static string GetDef__CModelName_FC24F_LCD()
    {
        return GlobalPrintConst.PMN_FC24F_LCD;
    }
    public static string GetBas__CModelName_FC24F_LCD()
    {
        return GlobalPrintConst.PMN_FC24F_LCD;
    }
    private static string PMN_1057 = "DL-888TW";
    public static string GetDef__CModelName_1057()
    {
        return GlobalPrintConst.PMN_1057;
    }
    public static string GetBas__CModelName_1057()
    {
        return GlobalPrintConst.PMN_1057;
    }
    /// <summary>
    /// Both getters return the value exactly as it stands. An == comparison has to use the full
    /// string, suffix included.
    /// </summary>
    private static string PMN_1095 = "DL-888T__Vpid02_28C8C12A2652489F91D32A4DA5A745FA";
    public static string GetDef__CModelName_1095()
    {
        return GlobalPrintConst.PMN_1095;
    }
    public static string GetBas__CModelName_1095()
    {
        return GlobalPrintConst.PMN_1095;
    }
    private static string PMN_2115 = "888T";
    public static string GetDef__CModelName_2115()
    {
        return GlobalPrintConst.PMN_2115;
    }
    private static string PMN_1094 = "DL-888T";
    public static string GetDef__CModelName_1094()
    {
        return GlobalPrintConst.PMN_1094;
    }
    public static string GetBas__CModelName_1094()
    {
        return GlobalPrintConst.PMN_1094;
    }
    /// <summary>
    /// These return fixed literal fragments rather than fields. Both checks below test for them by
    /// substring.
    /// </summary>
    public static string GetVpid1Part_CModelName_1094()
    {
        return "VID_20D1&PID_7008";
    }
    public static string GetVpid2Part_CModelName_1094()
    {
        return "VID_2AAF&PID_9003";
    }
    /// <summary>
    /// Uses ordinal, case-sensitive Contains, so any string that holds the fragment with any text
    /// around it returns true. A lowercase fragment does not match, and a null argument throws.
    /// </summary>
    public static bool CheckVpid1IsOk_CModelName_1094(string tmpfVpid)
    {
        bool CheckVpid1IsOk = false;
        if (tmpfVpid.Contains(GlobalPrintConst.GetVpid1Part_CModelName_1094()) == true)
        {
            CheckVpid1IsOk = true;
        }
        return CheckVpid1IsOk;
    }
    /// <summary>
    /// Independent of the first check. Each fragment is tested on its own, and combining the two
    /// results is left to the caller.
    /// </summary>
    public static bool CheckVpid2IsOk_CModelName_1094(string tmpfVpid)
    {
        bool CheckVpid2IsOk = false;
        if (tmpfVpid.Contains(GlobalPrintConst.GetVpid2Part_CModelName_1094()) == true)
        {
            CheckVpid2IsOk = true;
        }
        return CheckVpid2IsOk;
    }
    private static string PMN_1073 = "Virtual Printer 02";
    public static string GetDef__CModelName_1073()
    {
        return GlobalPrintConst.PMN_1073;
    }
    public static string GetBas__CModelName_1073()
    {
        return GlobalPrintConst.PMN_1073;
    }
    /// <summary>
    /// A long comma-joined list returned whole by both getters. A whole-entry search like the one
    /// in GetFTNIsByTCMO would need the string wrapped in commas first.
    /// </summary>
    private static string PMN_1062 = "TP80K,RW80L MKII,RP 3230 ABW,SPR-180P,TP85K,HCUBE-102D,BP-T80P,TP80R,PSC-E1,TP70,MP4200,PM231,P1,Q80,RP 3230,TP809-F,TP807,TP80NS,RP-809F,iTP85,AG90L,TP-450E,TP80K-L,TP85K,BP-210,KT350,KT351,TP80NL,TP80N,POS80N,POS80N,TP80L,TP80NB,POS80NB,HCUBE-102S,POS80NL,TP80NL-W,POS80NL-W,SPR-180P,POS80K,TP80V,BASIC 230 STYLE,AG90L";
    public static string GetDef__CModelName_1062()
    {
        return GlobalPrintConst.PMN_1062;
    }
    public static string GetBas__CModelName_1062()
    {
        return GlobalPrintConst.PMN_1062;
    }
    /// <summary>
    /// TransformBritetoName maps "HI-TP808-ESUBW" to the literal "TP808S", not to this list.
    /// </summary>
    private static string PMN_TP808S = "TP808S,GTP-186,iTP9";
    public static string GetDef__CModelName_TP808S()
    {
        return GlobalPrintConst.PMN_TP808S;
    }
    public static string GetBas__CModelName_TP808S()
    {
        return GlobalPrintConst.PMN_TP808S;
    }
    /// <summary>
    /// These entries use GetMNDef_/GetMNBas_ getters. Here the two still return the same field.
    /// </summary>
    private static string PMN_1080 = "A5E";
    public static string GetMNDef_CModelName_1080()
    {
        return GlobalPrintConst.PMN_1080;
    }
    public static string GetMNBas_CModelName_1080()
    {
        return GlobalPrintConst.PMN_1080;
    }
    private static string PMN_1088 = "PT801DGMB";
    public static string GetMNDef_CModelName_1088()
    {
        return GlobalPrintConst.PMN_1088;
    }
    public static string GetMNBas_CModelName_1088()
    {
        return GlobalPrintConst.PMN_1088;
    }
    private static string PMN_1092 = "SP-L900(01)";
    public static string GetMNDef_CModelName_1092()
    {
        return GlobalPrintConst.PMN_1092;
    }
    public static string GetMNBas_CModelName_1092()
    {
        return GlobalPrintConst.PMN_1092;
    }
    private static string PMN_1018 = "SP900";
    public static string GetMNDef_CModelName_1018()
    {
        return GlobalPrintConst.PMN_1018;
    }
    public static string GetMNBas_CModelName_1018()
    {
        return GlobalPrintConst.PMN_1018;
    }
    /// <summary>
    /// Both getters return this value exactly as it stands.
    /// </summary>
    private static string PMN_3004 = "0A8652EFF43F47269FDDB6815EB59B53_POS80D";
    public static string GetMNDef_CModelName_3004()
    {
        return GlobalPrintConst.PMN_3004;
    }
    public static string GetMNBas_CModelName_3004()
    {
        return GlobalPrintConst.PMN_3004;
    }
    private static string PMN_3011 = "POS80FL(E6989403A1044DB8A967F9A81B52F6E6)";
    public static string GetMNDef_CModelName_3011()
    {
        return GlobalPrintConst.PMN_3011;
    }
    public static string GetMNBas_CModelName_3011()
    {
        return GlobalPrintConst.PMN_3011;
    }
    /// <summary>
    /// Only a GetMNDef_ getter exists for this entry.
    /// </summary>
    private static string PMN_1016 = "POS80FL";
    public static string GetMNDef_CModelName_1016()
    {
        return GlobalPrintConst.PMN_1016;
    }
    private static string PMN_1074 = "CX418HD";
    public static string GetDef__CModelName_1074()
    {
        return GlobalPrintConst.PMN_1074;
    }
    public static string GetBas__CModelName_1074()
    {
        return GlobalPrintConst.PMN_1074;
    }
    private static string PMN_1078 = "PT561-LF";
    public static string GetDef__CModelName_1078()
    {
        return GlobalPrintConst.PMN_1078;
    }
    public static string GetBas__CModelName_1078()
    {
        return GlobalPrintConst.PMN_1078;
    }
    /// <summary>
    /// A list of three names returned as one string by both getters.
    /// </summary>
    private static string PMN_1079 = "N31C,N31D,HC-D310";
    public static string GetDef__CModelName_1079()
    {
        return GlobalPrintConst.PMN_1079;
    }
    public static string GetBas__CModelName_1079()
    {
        return GlobalPrintConst.PMN_1079;
    }
    private static string PMN_1090 = "AZ780";
    public static string GetMNDef_CModelName_1090()
    {
        return GlobalPrintConst.PMN_1090;
    }
    public static string GetMNBas_CModelName_1090()
    {
        return GlobalPrintConst.PMN_1090;
    }
    private static string PMN_HM_A400 = "HM-A400";
    public static string GetDef__CModelName_HM_A400()
    {
        return GlobalPrintConst.PMN_HM_A400;
    }
    public static string GetBas__CModelName_HM_A400()
    {
        return GlobalPrintConst.PMN_HM_A400;
    }
    /// <summary>
    /// This entry has only a GetBas__ getter and no GetDef__ counterpart.
    /// </summary>
    private static string PMN_HM_A400__MachineCode3 = "HM-A400__MachineCode3_C73124AD7350411CA9874C66F3325224";
    public static string GetBas__CModelName_HM_A400__MachineCode3()
    {
        return GlobalPrintConst.PMN_HM_A400__MachineCode3;
    }
    /// <summary>
    /// Returns a literal rather than a field, and the literal has no hyphen, unlike the "HM-A400"
    /// value above.
    /// </summary>
    public static string GetMachineCode1_CModelName_HM_A400()
    {
        return "HMA400";
    }
    /// <summary>
    /// Only a GetMNDef_ getter exists for this entry.
    /// </summary>
    private static string PMN_1102 = "Ralriza P1(A)";
    public static string GetMNDef_CModelName_1102()
    {
        return GlobalPrintConst.PMN_1102;
    }
    private static string PMN_3007 = "D699803A03DB40728D8695F45940D039_AlikePartDLX1";
    public static string GetMNDef_CModelName_3007()
    {
        return GlobalPrintConst.PMN_3007;
    }
    public static string GetMNBas_CModelName_3007()
    {
        return GlobalPrintConst.PMN_3007;
    }
    private static string PMN_3008 = "F8E8F1AFF2D3482A81575FEE066743CD_AlikePartL5";
    public static string GetMNDef_CModelName_3008()
    {
        return GlobalPrintConst.PMN_3008;
    }
    public static string GetMNBas_CModelName_3008()
    {
        return GlobalPrintConst.PMN_3008;
    }
    /// <summary>
    /// The GetDef__ and GetUkn__ getters for this entry return the same field.
    /// </summary>
    private static string PMN_TP808S__HI_TP808_BT = "HI-TP808-BT";
    public static string GetDef__CModelName_TP808S__HI_TP808_BT()
    {
        return GlobalPrintConst.PMN_TP808S__HI_TP808_BT;
    }
    /// <summary>
    /// TransformBritetoName compares a reported name against this value and maps a match to
    /// "TP808S".
    /// </summary>
    private static string PMN_TP808S__HI_TP808_ESUBW = "HI-TP808-ESUBW";
    public static string GetDef__CModelName_HI_TP808_ESUBW()
    {
        return GlobalPrintConst.PMN_TP808S__HI_TP808_ESUBW;
    }
    public static string GetUkn__CModelName_TP808S__HI_TP808_BT__ForDifferenceFunction()
    {
        return GlobalPrintConst.PMN_TP808S__HI_TP808_BT;
    }
    private static string PMN_TP808S__HI_TP808_ESU = "HI-TP808-ESU";
    public static string GetDef__CModelName_TP808S__HI_TP808_ESU()
    {
        return GlobalPrintConst.PMN_TP808S__HI_TP808_ESU;
    }
    public static string GetUkn__CModelName_TP808S__HI_TP808_ESU__ForDifferenceFunction()
    {
        return GlobalPrintConst.PMN_TP808S__HI_TP808_ESU;
    }
    /// <summary>
    /// From here many entries have only a GetDef__ getter and no Bas counterpart.
    /// </summary>
    private static string PMN_TP582S__TP201C = "TP201C";
    public static string GetDef__CModelName_TP582S__TP201C()
    {
        return GlobalPrintConst.PMN_TP582S__TP201C;
    }
    private static string PMN_TP808__CCL_TC861 = "CCL-TC861";
    public static string GetDef__CModelName_TP808__CCL_TC861()
    {
        return GlobalPrintConst.PMN_TP808__CCL_TC861;
    }
    private static string PMN_TP808__CCL_TC862 = "CCL-TC862";
    public static string GetDef__CModelName_TP808__CCL_TC862()
    {
        return GlobalPrintConst.PMN_TP808__CCL_TC862;
    }
    private static string PMN_TP808__MM8080 = "MM8080";
    public static string GetDef__CModelName_TP808__MM8080()
    {
        return GlobalPrintConst.PMN_TP808__MM8080;
    }
    private static string PMN_KP806PLUS__Forky88 = "Forky88";
    public static string GetDef__CModelName_KP806PLUS__Forky88()
    {
        return GlobalPrintConst.PMN_KP806PLUS__Forky88;
    }
    public static string GetUkn__CModelName_KP806PLUS__Forky88__ForDifferenceFunction()
    {
        return GlobalPrintConst.PMN_KP806PLUS__Forky88;
    }
    private static string PMN_TP80BE__F80 = "F80";
    public static string GetDef__CModelName_TP80BE__F80()
    {
        return GlobalPrintConst.PMN_TP80BE__F80;
    }
    private static string PMN_2094 = "TP40";
    public static string GetDef__CModelName_2094()
    {
        return GlobalPrintConst.PMN_2094;
    }
    private static string PMN_2096 = "TP80";
    public static string GetDef__CModelName_2096()
    {
        return GlobalPrintConst.PMN_2096;
    }
    private static string PMN_2056 = "IT32E";
    public static string GetDef__CModelName_2056()
    {
        return GlobalPrintConst.PMN_2056;
    }
    private static string PMN_TP80BL__F80U = "F80U";
    public static string GetDef__CModelName_TP80BL__F80U()
    {
        return GlobalPrintConst.PMN_TP80BL__F80U;
    }
    /// <summary>
    /// TransformBritetoName does not read this field. It tests names against
    /// GlobalConst.FormConfigurationPrinting_Downkey_BP_208 instead.
    /// </summary>
    private static string PMN_2054 = "BP-208";
    public static string GetDef__CModelName_2054()
    {
        return GlobalPrintConst.PMN_2054;
    }
    private static string PMN_TP80C__F91 = "F91";
    public static string GetDef__CModelName_TP80C__F91()
    {
        return GlobalPrintConst.PMN_TP80C__F91;
    }
    private static string PMN_TP808__TP808_CJ = "TP808-CJ";
    public static string GetDef__CModelName_TP808__TP808_CJ()
    {
        return GlobalPrintConst.PMN_TP808__TP808_CJ;
    }
    /// <summary>
    /// Both GetDef__ and GetBas__ return this field, and the BT variant below does the same.
    /// </summary>
    private static string PMN_TP808__RW60 = "RW60";
    public static string GetDef__CModelName_TP808__RW60()
    {
        return GlobalPrintConst.PMN_TP808__RW60;
    }
    public static string GetBas__CModelName_TP808__RW60()
    {
        return GlobalPrintConst.PMN_TP808__RW60;
    }
    private static string PMN_TP808__RW60_BT = "RW60-BT";
    public static string GetDef__CModelName_TP808__RW60_BT()
    {
        return GlobalPrintConst.PMN_TP808__RW60_BT;
    }
    public static string GetBas__CModelName_TP808__RW60_BT()
    {
        return GlobalPrintConst.PMN_TP808__RW60_BT;
    }
    private static string PMN_2109 = "POS80D";
    public static string GetDef__CModelName_2109()
    {
        return GlobalPrintConst.PMN_2109;
    }
    /// <summary>
    /// TransformBritetoName compares the reported name with this value.
    /// </summary>
    private static string PMN_TP809__EC_T8080E = "EC-T8080E";
    public static string GetDef__CModelName_TP809__EC_T8080E()
    {
        return GlobalPrintConst.PMN_TP809__EC_T8080E;
    }
    private static string PMNOLD_TP809 = "TP809,LP809";
    /// <summary>
    /// The mapped-to value comes from a different field, so "EC-T8080E" maps to the whole string
    /// "TP809,LP809".
    /// </summary>
    public static string GetBas__CModelName_TP809__EC_T8080E()
    {
        return GlobalPrintConst.PMNOLD_TP809;
    }
    private static string PMN_HT100__XTX101 = "XTX101";
    public static string GetDef__CModelName_HT100__XTX101()
    {
        return GlobalPrintConst.PMN_HT100__XTX101;
    }
    private static string PMNOLD_HT100 = "HT100";
    /// <summary>
    /// The Bas getter returns a different field, so this pair maps "XTX101" to "HT100".
    /// </summary>
    public static string GetBas__CModelName_HT100__XTX101()
    {
        return GlobalPrintConst.PMNOLD_HT100;
    }
    /// <summary>
    /// Only a Def getter exists for this entry, so no Bas value is given for "XTX301".
    /// </summary>
    private static string PMN_HT100__XTX301 = "XTX301";
    public static string GetDef__CModelName_HT100__XTX301()
    {
        return GlobalPrintConst.PMN_HT100__XTX301;
    }
    private static string PMN_PPTII_A_COM__TP57 = "TP57";
    public static string GetDef__CModelName_PPTII_A_COM__TP57()
    {
        return GlobalPrintConst.PMN_PPTII_A_COM__TP57;
    }
    private static string PMN_2062 = "CBX-POST2-A";
    public static string GetDef__CModelName_2062()
    {
        return GlobalPrintConst.PMN_2062;
    }
    private static string PMN_TP80BL__TP85U = "TP85U";
    public static string GetDef__CModelName_TP80BL__TP85U()
    {
        return GlobalPrintConst.PMN_TP80BL__TP85U;
    }
    private static string PMN_TP80BE__TP85E = "TP85E";
    public static string GetDef__CModelName_TP80BE__TP85E()
    {
        return GlobalPrintConst.PMN_TP80BE__TP85E;
    }
    private static string PMN_HM_A300S__BMA3S = "BMA3S";
    public static string GetDef__CModelName_HM_A300S__BMA3S()
    {
        return GlobalPrintConst.PMN_HM_A300S__BMA3S;
    }
    /// <summary>
    /// A list of four names. GetDef__, GeBas__ and GetUkn__ all return this same string.
    /// </summary>
    private static string PMN_HM_A300S__HM_A300Q__01 = "HM-A300Q,HM-A300U,HM-A300E,CBX-A30E";
    public static string GetDef__CModelName_HM_A300S__HM_A300Q__01()
    {
        return GlobalPrintConst.PMN_HM_A300S__HM_A300Q__01;
    }
    public static string GeBas__CModelName_HM_A300S__HM_A300Q__01()
    {
        return GlobalPrintConst.PMN_HM_A300S__HM_A300Q__01;
    }
    public static string GetUkn__CModelName_HM_A300S__HM_A300Q__01__ForDifferenceFunction()
    {
        return GlobalPrintConst.PMN_HM_A300S__HM_A300Q__01;
    }
    private static string PMN_TP808__T800N = "T800N";
    public static string GetDef__CModelName_TP808__T800N()
    {
        return GlobalPrintConst.PMN_TP808__T800N;
    }
    private static string PMN_TP806__RW973_MKII = "RW973 MkII";
    public static string GetDef__CModelName_TP806__RW973_MKII()
    {
        return GlobalPrintConst.PMN_TP806__RW973_MKII;
    }
    /// <summary>
    /// Used by TransformBritetoName as one of its fixed aliases.
    /// </summary>
    private static string PMN_N31BT__D35BT = "D35BT";
    public static string GetDef__CModelName_N31BT__D35BT()
    {
        return GlobalPrintConst.PMN_N31BT__D35BT;
    }
    /// <summary>
    /// Returns the public constant PMN_N31BT, so "D35BT" maps to "N31BT".
    /// </summary>
    public static string GetBas__CModelName_N31BT__D35BT()
    {
        return GlobalPrintConst.PMN_N31BT;
    }
    private static string PMN_N31__D35 = "D35";
    public static string GetDef__CModelName_N31__D35()
    {
        return GlobalPrintConst.PMN_N31__D35;
    }
    public static string GetBas__CModelName_N31__D35()
    {
        // Returns the PMN_N31 constant, so "D35" maps to "N31".
        return GlobalPrintConst.PMN_N31;
    }
    /// <summary>
    /// The Def and Ukn getters return the same "X7" value, as do the X7N and DL-730CII entries
    /// below.
    /// </summary>
    private static string PMN_N31__X7 = "X7";
    public static string GetDef__CModelName_N31__X7()
    {
        return GlobalPrintConst.PMN_N31__X7;
    }
    public static string GetUkn__CModelName_N31__X7__ForDifferenceFunction()
    {
        return GlobalPrintConst.PMN_N31__X7;
    }
    private static string PMN_2051 = "X7N";
    public static string GetDef__CModelName_2051()
    {
        return GlobalPrintConst.PMN_2051;
    }
    public static string GetUkn__CModelName_2051__ForDifferenceFunction()
    {
        return GlobalPrintConst.PMN_2051;
    }
    private static string PMN_DL_730CII = "DL-730CII";
    public static string GetDef__CModelName_N31__DL_730CII()
    {
        return GlobalPrintConst.PMN_DL_730CII;
    }
    public static string GetUkn__CModelName_N31__DL_730CII__ForDifferenceFunction()
    {
        return GlobalPrintConst.PMN_DL_730CII;
    }
    private static string PMN_2052 = "X2N";
    public static string GetDef__CModelName_2052()
    {
        return GlobalPrintConst.PMN_2052;
    }
    private static string PMN_2053 = "X4N";
    public static string GetDef__CModelName_2053()
    {
        return GlobalPrintConst.PMN_2053;
    }
    private static string PMN_2058 = "GLB N6";
    public static string GetDef__CModelName_2058()
    {
        return GlobalPrintConst.PMN_2058;
    }
    private static string PMN_2063 = "CBX-POS808";
    public static string GetDef__CModelName_2063()
    {
        return GlobalPrintConst.PMN_2063;
    }
    private static string PMN_2099 = "TP808-E";
    public static string GetDef__CModelName_2099()
    {
        return GlobalPrintConst.PMN_2099;
    }
    private static string PMN_2064 = "GLB N8";
    public static string GetDef__CModelName_2064()
    {
        return GlobalPrintConst.PMN_2064;
    }
    private static string PMN_2073 = "R300";
    public static string GetDef__CModelName_2073()
    {
        return GlobalPrintConst.PMN_2073;
    }
    private static string PMN_2123 = "TP 3250";
    public static string GetDef__CModelName_2123()
    {
        return GlobalPrintConst.PMN_2123;
    }
    private static string PMN_2077 = "A5S";
    public static string GetDef__CModelName_2077()
    {
        return GlobalPrintConst.PMN_2077;
    }
    public static string GetUkn__CModelName_2077__ForDifferenceFunction()
    {
        return GlobalPrintConst.PMN_2077;
    }
    /// <summary>
    /// All three getters for this entry return the same field.
    /// </summary>
    private static string PMN_2078 = "TP80BR";
    public static string GetMNBas_CModelName_2078()
    {
        return GlobalPrintConst.PMN_2078;
    }
    public static string GetDef__CModelName_2078()
    {
        return GlobalPrintConst.PMN_2078;
    }
    public static string GetUkn__CModelName_2078__ForDifferenceFunction()
    {
        return GlobalPrintConst.PMN_2078;
    }
    private static string PMN_2085 = "POS58D";
    public static string GetDef__CModelName_2085()
    {
        return GlobalPrintConst.PMN_2085;
    }
    private static string PMN_2089 = "WTP-801";
    public static string GetDef__CModelName_2089()
    {
        return GlobalPrintConst.PMN_2089;
    }
    public static string GetUkn__CModelName_2089__ForDifferenceFunction()
    {
        return GlobalPrintConst.PMN_2089;
    }
    private static string PMN_2121 = "TP-228USE";
    public static string GetDef__CModelName_2121()
    {
        return GlobalPrintConst.PMN_2121;
    }
    private static string PMN_2122 = "TP-228UB";
    public static string GetDef__CModelName_2122()
    {
        return GlobalPrintConst.PMN_2122;
    }
    private static string PMN_2071 = "CI250E";
    public static string GetDef__CModelName_2071()
    {
        return GlobalPrintConst.PMN_2071;
    }
    /// <summary>
    /// Exact matching keeps this entry apart from "CI250E". For example, ",CI250," is not a
    /// substring of ",CI250E,", and == never matches the two.
    /// </summary>
    private static string PMN_1069 = "CI250";
    public static string GetDef__CModelName_1069()
    {
        return GlobalPrintConst.PMN_1069;
    }
    public static string GetUkn__CModelName_1069__ForDifferenceFunction()
    {
        return GlobalPrintConst.PMN_1069;
    }
    /// <summary>
    /// The Def and Ukn getters return the same value.
    /// </summary>
    private static string PMN_2075 = "R42X";
    public static string GetDef__CModelName_2075()
    {
        return GlobalPrintConst.PMN_2075;
    }
    public static string GetUkn__CModelName_2075__ForDifferenceFunction()
    {
        return GlobalPrintConst.PMN_2075;
    }
    private static string PMNOLD_TP80BE = "TP80BE";
    private static string PMNOLD_HM_A300S = "HM-A300S";
}
}
