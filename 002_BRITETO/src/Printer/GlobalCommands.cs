/*
 * Builds printer command text. GetCommandStr_* methods join marker strings from
 * GlobalConstKeyOtherVar into command text. GetCommandHexStr_* methods return bytes written as
 * space-separated hex text, some of which hold {0} or {1} placeholders that callers fill with
 * string.Format before sending.
 */
namespace BRITETO.Printer
{
    public class GlobalCommands
    {

        /// <summary>
        /// Leading byte text for the L5 command strings below. It is joined to the following bytes
        /// with a leading space, so each result stays space-separated.
        /// </summary>
        public static string C_Cmd02Key_L01_1B = "1B";
        public static string C_Cmd02Key_L01_1D = "1d";



        /// <summary>
        /// Joins the begin marker, the do marker, the action name and the end marker. The action
        /// names in GlobalConstKeyDoVar already carry their double quotes.
        /// </summary>
        public static string GetCommandStr_DoActive(string tmpfSActive)
        {
            string tmpCmd = GlobalConstKeyOtherVar.CV_SK_Begin_CMD + GlobalConstKeyOtherVar.CV_SK_Do_CMD + tmpfSActive + GlobalConstKeyOtherVar.CV_SK_CMD_End;

            return tmpCmd;
        }

        /// <summary>
        /// Same marker pattern for a get command, with the text "0000" appended after the end
        /// marker.
        /// </summary>
        public static string GetCommandStr_IK_GetVal_Byte()
        {
            string tmpCmd = GlobalConstKeyOtherVar.CV_IK_Begin_CMD + GlobalConstKeyOtherVar.CV_IK_Get_CMD + GlobalConstKeyOtherVar.CV_IK_CMD_End + "0000";

            return tmpCmd;
        }


        /// <summary>
        /// Returns the restore command as hex text. Type 01 ASCII-encodes the DoActive text for
        /// bt_para_reset and converts the bytes with Bytes2HexadecimalStr. Type 02 returns fixed
        /// hex text, and any other type returns an empty string.
        /// </summary>
        public static string GetCommandHexStr_Bt_RestorePara(int tmpfBt_RestorePara_CmdType)
        {
            string tmpCmdStr = "";
            string M_Cmd02HexStrOfd = "";

            byte[] tmpCmdByte = null;
            if (tmpfBt_RestorePara_CmdType == GlobalConstVar.CV_Bt_RestorePara_CmdType_01_DO_bt_para_reset)
            {
                tmpCmdStr = GetCommandStr_DoActive(GlobalConstKeyDoVar.CV_DK_DO_bt_para_reset);
                tmpCmdByte = System.Text.Encoding.GetEncoding("ASCII").GetBytes(tmpCmdStr);
                M_Cmd02HexStrOfd = GlobalCmnVar.Bytes2HexadecimalStr(tmpCmdByte);

            }
            else if (tmpfBt_RestorePara_CmdType == GlobalConstVar.CV_Bt_RestorePara_CmdType_02_UTILITIES_RRestBt)
            {
                M_Cmd02HexStrOfd = "21 20 55 54 49 4C 49 54 49 45 53 0D 0A 52 2D 52 45 53 54 5F 42 54 0D 0A 50 52 49 4E 54 0D 0A";
            }



            return M_Cmd02HexStrOfd;
        }

        public static string GetCommandHexStr_PrintConfigInfo_L5()
        {
            return C_Cmd02Key_L01_1B + " 1b 00";
        }


        public static string GetCommandHexStr_GetPara_L5()
        {
            return C_Cmd02Key_L01_1B + " 12 73";
        }


        public static string GetCommandHexStr_GetIdsn_L5()
        {
            return C_Cmd02Key_L01_1B + " 12 64";
        }






        /// <summary>
        /// Callers fill {0} with string.Format before use; the power-down string below needs two
        /// arguments, {0} and {1}.
        /// </summary>
        public static string GetCommandHexStr_PrintDensity_Set_L5()
        {
            return C_Cmd02Key_L01_1D + " 73 65 74 63 {0}";
        }


        public static string GetCommandHexStr_PaperType_Set_L5()
        {
            return C_Cmd02Key_L01_1D + " 73 65 74 70 {0}";
        }

        public static string GetCommandHexStr_PrintSpeed_Set_L5()
        {
            return C_Cmd02Key_L01_1D + " 73 65 74 73 {0}";
        }


        public static string GetCommandHexStr_PowerDown_Set_L5()
        {
            return C_Cmd02Key_L01_1D + " 73 65 74 74 {0} {1}";
        }







        public static string GetCommandHexStr_Down_Firmware_DoStyle__01_HeadHexStr1D7555AA()
        {
            return "1d 75 55 aa";
        }




        public static string GetCommandHexStr_FirmwareVer_CmdStyle__01_HexStr1D4941()
        {
            return "1D 49 41";
        }


        public static string GetCommandHexStr_BritetoMachineCode_Get__01_ZZZGETMACH()
        {
            return "1b 1c 5a 5a 5a 47 45 54 4d 41 43 48 0d 0a";
        }


        public static string GetCommandHexStr_BritetoMachineCode_Set__01_ZZZSETMACH()
        {
            return "1b 1c 5A 5A 5A 53 45 54 4D 41 43 48 0d 0a {0} 0a";
        }

        public static string GetCommandHexStr_BritetoSn_Get__01_P1_A()
        {
            return "FF FF ...";
        }



    }



}
