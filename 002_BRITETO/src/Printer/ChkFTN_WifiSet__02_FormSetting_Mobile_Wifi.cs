/*
 * Builds four comma-bracketed lists of printer model names and checks that each one equals the
 * matching GlobalConst field. The lists mix literals with names taken from GlobalPrintConst
 * members. Static initializers assemble them in declaration order when the class is first used.
 * DoChkFTN__WifiSet__02_FormSetting_Mobile_Wifi then compares them one by one and returns true
 * only if all four match exactly. Any difference in content, order, case or separators on either
 * side makes the check fail, so a model added here must also appear in the same position in the
 * GlobalConst value.
 */
using System.Management;
using System.Windows;
using System.Windows.Forms;
using BRITETO.Printer;


namespace BRITETO.Printer
{//[01]
    public class ChkFTN_WifiSet__02_FormSetting_Mobile_Wifi
    {//[11]
        private static string Briteto_Printer1400 = "Printer1400";
        private static string Briteto_ELDATRO_i8 = "ELDATRO i8";
        private static string Briteto_R9 = "R9";
        private static string Briteto_TP80BE__UNICOPOS = "TP80BE(UNICOPOS)";
        /// <summary>
        /// These two fields put TP808 and PR-7120 into the long Wi-Fi list by name, so editing
        /// either value changes that list and its comparison. Because they are declared before the
        /// list, they are already set when it is built. If they were moved after it, static
        /// initialization order would leave them null at that point, and nothing would appear
        /// between their commas.
        /// </summary>
        private static string Briteto_TP808 = "TP808";
        private static string Briteto_TP808__PR_7120 = "PR-7120";
        private static string Mdl_R42P = "R42P";
        private static string Mdl_VER92____Co_VeriFone = "VER92____Co_VeriFone";

        /// <summary>
        /// This long list is chained with +. The first name gives ",UNTP18," and each later name
        /// appends "NAME,". Several entries come from GlobalPrintConst members, and their returned
        /// text becomes part of what is compared, so a change in any of them alters the result. A
        /// null result adds nothing and leaves two commas side by side. If a getter throws here,
        /// the type initializer fails, and later use of the class raises
        /// TypeInitializationException.
        /// </summary>
        private static string IsbtnTP_Wifi_Set = "," + "UNTP18" + ","
                                               + "PT72A" + ","
                                               + "WFE-300" + ","
                                               + "RW873" + ","
                                               + "P31" + ","
                                               + "TP801" + ","
                                               + "G91" + ","
                                               + "JPOS873" + ","
                                               + "POS80A" + ","
                                               + "RW973" + ","
                                               + "P35" + ","
                                               + "G80" + ","
                                               + "TP805" + ","
                                               + "TP700" + ","
                                               + "XPRT-085H" + ","
                                               + "BTP-301" + ","
                                               + "Vline80" + ","
                                               + "TP-6030" + ","
                                               + "PAT-120" + ","
                                               + "MP-3310" + ","
                                               + "PM251" + ","
                                               + "PM271" + ","
                                               + "PM381" + ","
                                               + "WTP-800" + ","
                                               + "SPRINT" + ","
                                              + Briteto_TP808 + ","
                                              + Briteto_TP808__PR_7120 + ","
                                               + "TP808-H" + ","
                                               + "BP-260" + ","
                                               + "TP808S" + ","
                                               + "PRP 100" + ","
                                               + "POS80H" + ","
                                               + "TP 3260" + ","
                                               + "BTP-300" + ","
                                               + "SATQ10BT" + ","
                                               + "SATQ10USE" + ","
                                               + "DPT200-URE-BK" + ","
                                               + "BRITETO650" + ","
                                               + "FFSP8U01+" + ","
                                               + "FFSP8U01+BM" + ","
                                               + "VT400" + ","
                                               + "TP85" + ","
                                               + GlobalPrintConst.GetMNDef_CModelName_3004() + ","
                                               + "KP806" + ","
                                               + "G80i" + ","
                                               + "Vline80L" + ","
                                               + "WL88S" + ","
                                               + "BASIC 230" + ","
                                               + "TP40" + ","
                                               + "RTP-80" + ","
                                               + "SAT23TUSE" + ","
                                               + "BP-206" + ","
                                               + "PP-82" + ","
                                               + "AG85L" + ","
                                               + "TP808-i" + ","
                                               + "TP808-Si" + ","
                                               + "TP585i" + ","
                                               + "POS80B" + ","
                                               + "SMP-R385" + ","
                                               + "MAX80I" + ","
                                               + "HKA80" + ","
                                               + "DT-210" + ","
                                               + "WT-810" + ","
                                               + "TP80A" + ","
                                               + "" + ","
                                               + "HM-T300PRO" + ","
                                               + "" + ","
                                               + "WTP-300" + ","
                                               + "TP-400" + ","
                                               + "DL-801P" + ","
                                               + "KP806PLUS" + ","
                                               + "TP806" + ","
                                               + "TP300 PRO" + ","
                                               + "TP806BM" + ","
                                               + "SAT38TUSE" + ","
                                               + "TP-800" + ","
                                               + "POS80C" + ","
                                               + "JZ-PT250" + ","
                                               + "DT-230" + ","
                                               + "ZUMA 310D" + ","
                                               + "SMP-R386" + ","
                                               + "ELDATRO i9" + ","
                                               + "MAX80II" + ","
                                               + "WT-820" + ","
                                               + "STEP-5" + ","
                                               + GlobalPrintConst.GetBas__CModelName_HM_A400() + ","
                                               + GlobalPrintConst.PMN_HM_T230 + ","
                                               + "XPRT-085HF" + ","
                                               + "IT-102" + ","
                                               + "BRITETO 120" + ","
                                               + "JZ-PT350" + ","
                                               + "HT300" + ","
                                               + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                                               + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        /// <summary>
        /// This shorter list has five entries: two literals first, then three GlobalPrintConst
        /// names in fixed order, giving ",HM-T300,HM-T300PRO,a,b,c,". HM-T300PRO also appears in
        /// the long list, but each list is compared on its own, so a match in one does not affect
        /// the other.
        /// </summary>
        private static string IsMobile_Wifi_Set = "," + "HM-T300" + ","
                                               + "HM-T300PRO" + ","
                                               + GlobalPrintConst.GetBas__CModelName_HM_A400() + ","
                                               + GlobalPrintConst.GetDef__CModelName_FT800() + ","
                                               + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        /// <summary>
        /// Uses three GlobalPrintConst names, including the MachineCode3 variant of the HM-A400
        /// name rather than the plain name used in the other two lists.
        /// </summary>
        private static string FTN_WifiStaWifiIpAddr_ValueOrder__02_New = ","
                                                                        + GlobalPrintConst.PMN_HM_T230 + ","
                                                                        + GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3() + ","  
                                                                        + GlobalPrintConst.GetMNBas_CModelName_1018() + ","; 

        /// <summary>
        /// Has the same text as the STA list, but it is checked against its own GlobalConst field.
        /// Both GlobalConst values must therefore hold this exact text, and a match on one says
        /// nothing about the other.
        /// </summary>
        private static string FTN_WifiApWifiIpAddr_ValueOrder__02_New = ","
                                                                        + GlobalPrintConst.PMN_HM_T230 + ","
                                                                        + GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3() + "," 
                                                                        + GlobalPrintConst.GetMNBas_CModelName_1018() + ","; 

        /// <summary>
        /// Compares the four pairs in declaration order and returns false at the first mismatch, so
        /// later lists are not examined once one differs. Equality is ordinal and case-sensitive,
        /// and a null GlobalConst field never equals the non-null text built here.
        /// </summary>
        public static bool DoChkFTN__WifiSet__02_FormSetting_Mobile_Wifi()
        {//[21]
            bool bResult = false;
            if (IsbtnTP_Wifi_Set != GlobalConst.IsbtnTP_Wifi_Set)
            {//[31]
                return false;
            }
            if (IsMobile_Wifi_Set != GlobalConst.IsMobile_Wifi_Set)
            {//[31]
                return false;
            }
            if (FTN_WifiStaWifiIpAddr_ValueOrder__02_New != GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New)
            {//[31]
                return false;
            }
            if (FTN_WifiApWifiIpAddr_ValueOrder__02_New != GlobalConst.FTN_WifiApWifiIpAddr_ValueOrder__02_New)
            {//[31]
                return false;
            }
            // Reached only when all four lists equal their GlobalConst counterparts.
            bResult = true;
            return bResult;
        }//[21]



    }//[11]
}//[01]
