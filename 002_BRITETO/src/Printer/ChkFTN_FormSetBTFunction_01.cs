/*
 * Holds nine comma-bracketed lists of model names, some built from literals and some from
 * GlobalPrintConst members, and checks each against the same-named field on GlobalConst. Static
 * initializers build the lists in declaration order the first time the class is used, so the
 * GlobalPrintConst getters run at that moment. DoChkFTN_FormSetBTFunction_01 compares the pairs in
 * turn. It returns true only when every pair is equal text, so any model added, dropped or
 * reordered on either side makes it false.
 */
using System.Management;
using System.Windows;
using System.Windows.Forms;
using BRITETO.Printer;


namespace BRITETO.Printer
{//[01]
    public class ChkFTN_FormSetBTFunction_01
    {//[11]
        private static string Briteto_Printer1400 = "Printer1400";
        private static string Briteto_ELDATRO_i8 = "ELDATRO i8";
        private static string Briteto_R9 = "R9";
        private static string Briteto_TP80BE__UNICOPOS = "TP80BE(UNICOPOS)";
        private static string Briteto_TP808 = "TP808";
        private static string Briteto_TP808__PR_7120 = "PR-7120";
        private static string Mdl_R42P = "R42P";
        private static string Mdl_VER92____Co_VeriFone = "VER92____Co_VeriFone";

        /// <summary>
        /// Each list starts and ends with a comma and has one comma between names. This one has a
        /// single entry, so if GetMNBas_CModelName_1018 returned A, the field would read ",A,".
        /// </summary>
        public static string FTN_Bt_TipWhenSetSucc__PleaseToRestartBriteto = "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";



        public static string FTN_BtSimplePairing_ValueType_02_1IsY = "," + GlobalPrintConst.PMN_HM_T230 + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";



        private static string FTN_XiaoChenXi_Type1 = ",HM-R300,HM-T260,HM-T360,HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        private static string IsbtnSetBTFunctionSave = ",D31L,DL-886A,DL-886B,DL-886AW,DL-886BW,D21,D31,D21S,D31S,D31X,KPOS HY80,HM-R300,HM-T260,HM-T360,HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Literal names come first and the getter result comes last, for example ",HM-A300C," +
        /// name + ",". Swapping that order would break equality with GlobalConst even though the
        /// same names are present.
        /// </summary>
        private static string FTN_BtOtaModeFwUpd_SupportStyle__02_IsN = ",HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        private static string FTN_BtVer_CmdRStyle__02_IKey = "," + GlobalPrintConst.GetBas__CModelName_1057() + "," + GlobalPrintConst.GetBas__CModelName_1095() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        private static string FTN_BtRestorePara_SupportStyle__02_IsN = ",HM-A300S," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        public static string FTN_btnBritetoConfigurationSet_Visible__01_IsY = "," + GlobalPrintConst.GetBas__CModelName_1057() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",HM-T300PRO,";
        public static string FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY = "," + GlobalPrintConst.GetBas__CModelName_1057() + "," + GlobalPrintConst.GetBas__CModelName_1095() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        /// <summary>
        /// Checks run in field order, and the first unequal pair returns false at once. The !=
        /// operator on strings compares ordinal text, so case and spacing count. A null GlobalConst
        /// field also counts as unequal, because the text built here is never null.
        /// </summary>
        public static bool DoChkFTN_FormSetBTFunction_01()
        {//[21]
            bool bResult = false;
            if (FTN_Bt_TipWhenSetSucc__PleaseToRestartBriteto != GlobalConst.FTN_Bt_TipWhenSetSucc__PleaseToRestartBriteto)
            {//[31]
                return false;
            }
            if (FTN_BtSimplePairing_ValueType_02_1IsY != GlobalConst.FTN_BtSimplePairing_ValueType_02_1IsY)
            {//[31]
                return false;
            }
            if (FTN_XiaoChenXi_Type1 != GlobalConst.FTN_XiaoChenXi_Type1)
            {//[31]
                return false;
            }
            if (IsbtnSetBTFunctionSave != GlobalConst.IsbtnSetBTFunctionSave)
            {//[31]
                return false;
            }
            if (FTN_BtOtaModeFwUpd_SupportStyle__02_IsN != GlobalConst.FTN_BtOtaModeFwUpd_SupportStyle__02_IsN)
            {//[31]
                return false;
            }
            if (FTN_BtVer_CmdRStyle__02_IKey != GlobalConst.FTN_BtVer_CmdRStyle__02_IKey)
            {//[31]
                return false;
            }
            if (FTN_BtRestorePara_SupportStyle__02_IsN != GlobalConst.FTN_BtRestorePara_SupportStyle__02_IsN)
            {//[31]
                return false;
            }
            if (FTN_btnBritetoConfigurationSet_Visible__01_IsY != GlobalConst.FTN_btnBritetoConfigurationSet_Visible__01_IsY)
            {//[31]
                return false;
            }
            if (FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY != GlobalConst.FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY)
            {//[31]
                return false;
            }
            // Reached only when all nine pairs matched.
            bResult = true;
            return bResult;
        }//[21]



    }//[11]
}//[01]
