/*
 * Static helpers that make a printer print its configuration or self-test page, plus small port
 * and GDS utilities. Action_Do_btnPrintConfigInfo runs the work between Action_Do_Start and
 * Action_Do_Stop inside try/finally, so a port opened for the job is closed again even when
 * sending throws. The worker, Action_Do_btnPrintConfigInfo_1, tries its strategies in a fixed
 * order and stops at the first one that acts. That order is: command by number, a
 * permission-driven hex command, the GDS page or a Command_Key protocol query from the feature
 * table, per-model lists, and finally the printer's protocol number. No state is kept between
 * calls; everything comes from the arguments and the global lookup classes.
 */
using System; using System.Linq; using System.Text; using System.Collections.Generic; using JalnoTra; using BRITETO.Printer; using System.Windows.Forms;
namespace JalnoTra
{
	public class FormPrinterTest_OrSubFormMainA
	{

		/// <summary>
		/// Wraps a printer in the PrinterGDS object that the worker later uses for DoActive page
		/// requests.
		/// </summary>
		public static PrinterGDS CreatePrinterGDS(BasePrinter tmpf_print)
		{
            return new PrinterGDS(tmpf_print);
        }

		/// <summary>
		/// Returns true only when the name appears in GlobalConst.IsGDS.
		/// </summary>
		public static bool GetIsGDS(string tmpf_PrinterName)
		{
            if (!GlobalConst.IsGDS.Contains(tmpf_PrinterName))
            {
                return false;
            }
            return true; 
        }

		/// <summary>
		/// Prepares a printer in three optional steps, in this order. It opens the port if asked
		/// and not already open, sets iWhichProtocol from what QueryProtocol reports, then drains
		/// stale bytes with ReadOldData. The query and the drain come after the open so they can
		/// use a port it has just opened.
		/// </summary>
		public static void Action_Do_Start(bool tmpf_ToOpenPort, BasePrinter tmpf_printer, bool tmpf_ToSet_iWhichProtocol, bool tmpf_ToClearReadBuf)
        {
            if (tmpf_ToOpenPort && !tmpf_printer.IsPortOpen)
            {
                tmpf_printer.OpenPort();
            }
            if (tmpf_ToSet_iWhichProtocol)
            {
                int tmpv_iWhichProtocol = tmpf_printer.iWhichProtocol;
                tmpf_printer.Set_iWhichProtocol_01_PrinterTest_PrintText(tmpf_printer.QueryProtocol());
            }
            if (tmpf_ToClearReadBuf)
            {
                tmpf_printer.ReadOldData();
            }
        }

		/// <summary>
		/// Closes the port only when the caller asked for port handling; with tmpf_ToOpenPort false
		/// the port is left as it is. A port that was already open before Action_Do_Start is closed
		/// too, since nothing records who opened it. Unlike Action_Do_Start, a null printer is
		/// tolerated here.
		/// </summary>
		public static void Action_Do_Stop(bool tmpf_ToOpenPort, BasePrinter tmpf_printer)
        {
            if (tmpf_ToOpenPort && tmpf_printer != null && tmpf_printer.IsPortOpen)
            {
                tmpf_printer.ClosePort();
            }
        }

		public static void Action_Do_btnPrintConfigInfo(bool tmpf_ToOpenPort, BasePrinter tmpf_printer, PrinterGDS tmpf_P_GDS, 
                                                                    string tmpf_PrinterName, bool tmpf_IsGDS, 
                                                                    bool tmpf_ToSet_iWhichProtocol, bool tmpf_ToClearReadBuf)
        {
            try
            {

                Action_Do_Start(tmpf_ToOpenPort, tmpf_printer, tmpf_ToSet_iWhichProtocol, tmpf_ToClearReadBuf);

                // Passes false for tmpf_ToOpenPort because Action_Do_Start has already handled the
                // port; the worker does not open or close it directly.
                Action_Do_btnPrintConfigInfo_1(false, tmpf_printer, tmpf_P_GDS,
                                                       tmpf_PrinterName, tmpf_IsGDS,
                                                       tmpf_ToSet_iWhichProtocol, tmpf_ToClearReadBuf);

            }
            finally
            {

                // Runs even when the start step or the send throws, so a port opened for this job
                // is not left open. There is no catch, so the exception still reaches the caller.
                Action_Do_Stop(tmpf_ToOpenPort, tmpf_printer);

            }

        }

		/// <summary>
		/// Chooses how to request the configuration page and sends it. lv_DoIt records whether a
		/// strategy has already acted, and each later block runs only while it is false, so the
		/// first strategy that succeeds wins. lv_PrintConfigInfoType records which strategy ran,
		/// but it is logged only on the last fallback path.
		/// </summary>
		public static void Action_Do_btnPrintConfigInfo_1(bool tmpf_ToOpenPort, BasePrinter tmpf_printer, PrinterGDS tmpf_P_GDS,
                                                                    string tmpf_PrinterName, bool tmpf_IsGDS,
                                                                    bool tmpf_ToSet_iWhichProtocol, bool tmpf_ToClearReadBuf)
        {
            string configInfo_Reply = null;
        
            // Starts at type 000 and is overwritten by whichever branch acts; each numbered type
            // value marks one strategy in the log.
            int lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_000;

            bool lv_ToAppendGlobalCmnDalnerixVarMsg = false;
            string ls_LogMsgStaticHeader = "Test:PrintConfigInfoType=";

            bool lv_DoIt = false;

            bool hv_Is = false;
            string hv_TargetProductName = "";
            string tvDirectIOStr = "";

            lv_DoIt = false;

            lv_DoIt = false;
            if (!lv_DoIt)
            {
                // Printers listed in FTN_N_SelfTest_CodeStyle__02_Db skip the command-by-number
                // step and go straight to the fallbacks below.
                if (!GlobalConst.FTN_N_SelfTest_CodeStyle__02_Db.Contains(tmpf_PrinterName))
                {

                    string cmdNo = GlobalConstVar.CV_CmdNo_CMD9999030101;
                    bool com_status = false;
                    // com_status is true only when the port is closed here, so it reports whether
                    // Cmds_BritetoExecuteCmdByNo must manage the port itself.
                    if (tmpf_printer.IsPortOpen)
                    {
                        com_status = false;
                    }
                    else { com_status = true; }

                    bool hv_Cmds_Func_Ret = false;

                    bool is_BritetoExecuteCmdByNo = false;
                    string error_msg = "";
                    int error_no = 0;
                    string directIOStr = "";
                    int directIOLen = 0;
                    string directIOChar = "";
                    int directIOLen1 = 0;
                    string documentTranscodingTypeString = "";
                    int documentTranscodingTypeLen = 0;
                    string responseCode = "";
                    int responseCodeLen = 0;
                    int responseDataType = 0;
                    int hv_ResponseDataLen = 0;
                    string sendRecvCMD = "";
                    int sendRecvCMDLen = 0;
                    string documentTranscodingType = "";
                    int documentTranscodingTypeLenType = 0;
                    string md5Sign = "";
                    int md5SignLen = 0;
                    string com_StatusStr = "";
                    int com_StatusNo = 0;
                    string retMsg = "";
                    int retNo = 0;
                    // Only is_BritetoExecuteCmdByNo decides the result here. All the other by-ref
                    // outputs are filled by the call but never read afterwards.
                    GlobalCmdsVar.Cmds_BritetoExecuteCmdByNo(cmdNo, com_status, ref is_BritetoExecuteCmdByNo, error_no, error_msg, directIOLen, directIOStr, directIOLen1, directIOChar, documentTranscodingTypeLen, documentTranscodingTypeString, responseCodeLen, responseCode, responseDataType, ref hv_ResponseDataLen, ref sendRecvCMD, ref sendRecvCMDLen, ref documentTranscodingType, ref documentTranscodingTypeLenType, ref md5Sign, ref md5SignLen, ref com_StatusStr, ref com_StatusNo, ref retMsg, ref retNo);
                    hv_Cmds_Func_Ret = is_BritetoExecuteCmdByNo;

                    // A false result leaves lv_DoIt false, so the permission check below is tried
                    // next.
                    lv_DoIt = hv_Cmds_Func_Ret;

                    if (lv_DoIt)
                    {
                        lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_001;
                    }
                }
            }

            if (!lv_DoIt)
            {
                // Applies only when the current permission value equals
                // CV_PmsRes_PrintConfigInfo_Type_03_1B1B00; any other value falls through to the
                // feature-table checks.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0301000001_PrintConfigInfo_Type == GlobalConstVar.CV_PmsRes_PrintConfigInfo_Type_03_1B1B00)
                {
                    string tvHexadecimalStronfigInfo = "";
                    int tvHexadecimalStrLenonfigInfo = 0;
                    byte[] tvByteonfigInfo = null;

                    // The command is held as a hex string. Its digit count from
                    // GetHexadecimalStrNum goes with it into HexadecimalStr2Bytes, which builds
                    // the raw bytes sent through DirectIO.
                    tvHexadecimalStronfigInfo = GlobalCommands.GetCommandHexStr_PrintConfigInfo_L5();
                    tvHexadecimalStrLenonfigInfo = GlobalCmnVar.GetHexadecimalStrNum(tvHexadecimalStronfigInfo );

                    tvByteonfigInfo = GlobalCmnVar.HexadecimalStr2Bytes(tvHexadecimalStronfigInfo , tvHexadecimalStrLenonfigInfo );
                    tmpf_printer.DirectIO(tvByteonfigInfo , 0, tvByteonfigInfo .Length);
                    lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_002;
                    lv_DoIt = true;
                }
                else
                {
                    int tvPms_01=GlobalCmnDalnerixVar.CurrBriteto.Permission_0301000001_PrintConfigInfo_Type ;
                    int tvL6000=GlobalConstVar.CV_PmsRes_PrintConfigInfo_Type_01_UTILITIES__R_SELFPRINT ;
                }
            }

            if (!lv_DoIt)
            {
                // The printer name is first mapped through ModelName2ModelName and then looked up
                // for the Type01 feature. When that feature is present, the GDS object prints the
                // configuration page instead of raw bytes being sent.
                hv_Is = GlobalDalnerixFuncFTN.GetFTNIsByModelName(GlobalCmnDalnerixVar.ModelName2ModelName(tmpf_PrinterName), GlobalConstVar.CFTNNo_IsbtnPrintConfigInfo_Type01, ref hv_TargetProductName);
                if (hv_Is)
                {
                    tmpf_P_GDS.DoActive(PrinterGDS.DO_configguration_page);
                    lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_003;
                    lv_DoIt = true;
                }
            }

            if (!lv_DoIt)
            {
                hv_Is = GlobalDalnerixFuncFTN.GetFTNIsByModelName(GlobalCmnDalnerixVar.ModelName2ModelName(tmpf_PrinterName), GlobalConstVar.CFTNNo_IsbtnPrintConfigInfo_Type02, ref hv_TargetProductName);
                if (hv_Is)
                {
                    Command_Key tvCK = new Command_Key(tmpf_printer);
                    byte MP_00_cmd_num = 1;

                    // Factory builds read the parameter with command number 0 and other builds
                    // with 1; for example, IsFactory true gives MP_00_cmd_num = 0.
                    MP_00_cmd_num = (byte)(GlobalConst.IsFactory == true ? 0 : 1);
                    
                    byte v250_PC_Type = 0;
                    tvCK.GetVal(MP_00_cmd_num, Command_Key.PARA_protocol, ref v250_PC_Type);
                    
                    // Only a protocol value of 1 sends the fixed 7-byte sequence. Any other value,
                    // including the initial 0 if GetVal leaves it unchanged, keeps lv_DoIt false
                    // and continues to the model lists.
                    if (v250_PC_Type == 1)
                    {
                        byte[] buff_selftest = { (byte)0x1D, (byte)0x28, (byte)0x41, (byte)0x02, (byte)0x00, (byte)0x00, (byte)0x02 };
                        tmpf_printer.DirectIO(buff_selftest , 0, buff_selftest .Length);
                        lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_004;
                        lv_DoIt = true;
                    }
                }
            }

            if (!lv_DoIt)
            {
                // T300PRO models and names flagged as GDS both print through the GDS object. The
                // T300PRO check comes first, so those models get type 005 even when tmpf_IsGDS is
                // also true.
                if (GlobalConst.SelfTest_T300PRO.Contains(tmpf_PrinterName))
                {
                    tmpf_P_GDS.DoActive(PrinterGDS.DO_configguration_page);
                    lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_005;
                    // The T300PRO, GDS, ZPL and BelviNo branches return here, so they skip the
                    // DirectIO send and the ShowMsg_Type log at the end of the method.
                    return;
                }

                if (tmpf_IsGDS)
                {
                    tmpf_P_GDS.DoActive(PrinterGDS.DO_configguration_page);
                    lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_006;
                    return;
                }

                // ZPL printers get the ~WC text command ending in CR LF, written with WriteData
                // rather than DirectIO.
                if ( GlobalConst.ZPL_PrinterList.Contains(tmpf_PrinterName))
                {
                    tvDirectIOStr = "~WC\r\n";
                    byte[] buff = Encoding.GetEncoding("ASCII").GetBytes(tvDirectIOStr);
                    tmpf_printer.WriteData(buff, buff.Length);
                    lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_007;
                    return;
                }

                // Sends the self-check request, then reads and decodes the reply into
                // configInfo_Reply. A failed write, an empty read or a failed decode all end in
                // the error message box.
                if (GlobalConst.SelfTest_BelviNo.Contains(tmpf_PrinterName))
                {
                    Command_BelviNo tmpv_cmd = new Command_BelviNo();
                    byte[] buff = tmpv_cmd.Create_SeltCheck();

                    bool hv_Func_Ret = tmpf_printer.WriteData(buff, buff.Length);

                    if (hv_Func_Ret)
                    {
                        hv_Func_Ret = false;
                        // The reply buffer holds 32 bytes; ReadData reports how many arrived, and
                        // a count of zero or less skips decoding.
                        byte[] bReadBuf = new byte[32];
                        int iiReadTotal = tmpf_printer.ReadData(ref bReadBuf);

                        if (iiReadTotal > 0)
                        {
                            byte[] iBReadBuf = new byte[iiReadTotal];

                            // Copies only the bytes actually read, so the decoder gets an array
                            // sized to the reply; for example, 10 bytes read gives a 10-byte array
                            // rather than the 32-byte buffer.
                            System.Array.Copy(bReadBuf, 0, iBReadBuf, 0, iBReadBuf.Length);
                            hv_Func_Ret = tmpv_cmd.Decode_SeltCheck(iBReadBuf, ref configInfo_Reply);
                        }
                    }

                    

                    if (!hv_Func_Ret)
                    {
                        MessageBox.Show(MyResources.SavingSettingError);
                    }
                    return;
                }

                // Each branch of the chain below assigns b_str, so the DirectIO call after it has
                // bytes to send.
                byte[] b_str;

                if (GlobalConst.PPTII_Serial.Contains(tmpf_PrinterName))
                {
                    int tvResLen = 0;

                    // TP582 models in the PPTII list are first probed with a version query, and
                    // whether any reply arrives decides which self-test bytes follow.
                    if (GlobalConst.FormConfigurationPrinting_TP582.Contains(tmpf_PrinterName))
                    {

                        byte[] cmd_query_version = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22,
                        			 0x70, 0x72, 0x69, 0x6E, 0x74, 0x65, 0x72, 0x5F, 0x76, 0x65, 0x72, 0x73, 0x69, 0x6F,
                        			 0x6E, 0x22, 0x0D, 0x0A };
                        tmpf_printer.WriteData(cmd_query_version, cmd_query_version.Length);
                        // Gives the printer a short time to answer before the read starts.
                        System.Threading.Thread.Sleep(20);
                        int tmpv_waitCounter = 0,
                            v_block = 1024;
                        // With count starting at 256 the loop runs once: v_block becomes 256, one
                        // read of up to 256 bytes is made, and count drops to 0. tvResLen keeps
                        // the length of that read.
                        for (int count = 256; count > 0; count -= v_block)
                        {
                            v_block = count > 1024 ? 1024 : count;
                            byte[] b_recv_buff = new byte[v_block];
                            tvResLen = tmpf_printer.ReadDataS(ref b_recv_buff, 0, v_block, true);
                        }
                        // Discards any leftover reply bytes so later reads do not pick them up.
                        tmpf_printer.ReadOldData();
                    }


                    // A TP582 that answered the query (tvResLen > 0) gets the 7-byte sequence. A
                    // silent TP582 and every other PPTII model get the 2-byte command.
                    if (GlobalConst.FormConfigurationPrinting_TP582.Contains(tmpf_PrinterName) && tvResLen > 0)
                    {
                        b_str = new byte[] { 0x1D, 0x28, 0x41, 0x02, 0x00, 0x00, 0x02 };
                    }
                    else
                    {
                        b_str = new byte[] { 0x12, 0x57 };
                    }
                    lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_008;
                }
                else if (GlobalConst.PrintSelf_T260.Contains(tmpf_PrinterName))
                {
                    b_str = new byte[] { 0x1B, 0x1B, 0x00 };
                    lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_009;
                }
                else if (GlobalConst.PrintSelf_LM31.Contains(tmpf_PrinterName))
                {
                    tvDirectIOStr = "! UTILITIES\r\n" + "R-SELFPRINT\r\n" + "PRINT\r\n";
                    b_str = Encoding.GetEncoding("ASCII").GetBytes(tvDirectIOStr);
                    lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_012;
                }
                else
                {
                    // Printers not caught by any list are handled by iWhichProtocol, which
                    // Action_Do_Start can refresh from QueryProtocol. Values other than 0 to 3
                    // fall to the default 7-byte sequence.
                    switch (tmpf_printer.iWhichProtocol)
                    {
                        case 1:
                            b_str = new byte[] { 0x53, 0x45, 0x4C, 0x46, 0x54, 0x45, 0x53, 0x54, 0x0D, 0x0A };
                            lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_010;
                            break;
                        case 3:
                            // Within protocol 3, the N31 list uses the SELFTEST keyword and all
                            // other models use R-SELFPRINT; both are sent as ASCII text.
                            if (GlobalConst.PrintSelf_N31.Contains(tmpf_PrinterName))
                            {
                                tvDirectIOStr = "! UTILITIES\r\n" + "SELFTEST\r\n" + "PRINT\r\n";
                                lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_011;
                            }
                            else
                            {
                                tvDirectIOStr = "! UTILITIES\r\n" + "R-SELFPRINT\r\n" + "PRINT\r\n";
                                lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_012;
                            }
                            b_str = Encoding.GetEncoding("ASCII").GetBytes(tvDirectIOStr);
                            break;
                        case 0:
                            if (GlobalConst.ZPL_PrinterList.Contains(tmpf_PrinterName))
                            {
                                b_str = new byte[] { 0x1D, 0x28, 0x41, 0x02, 0x00, 0x00, 0x02 };
                                lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_013;
                            }
                            else if (GlobalConst.IsbtnMPT725ParaSet.Contains(tmpf_PrinterName))
                            {
                                b_str = new byte[] { 0x1b, 0x1b, 0x08 };
                                lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_014;
                            }
                            else if (GlobalConst.CBVVPrintBC.Contains(tmpf_PrinterName))
                            {
                                b_str = new byte[] { 0x1b, 0x1b, 0x07 };
                                lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_015;
                            }
                            else
                            {
                                b_str = new byte[] { 0x1D, 0x28, 0x41, 0x02, 0x00, 0x00, 0x02 };
                                lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_016;
                            }
                            break;
                        case 2:
                            b_str = new byte[] { 0x1B, 0x1E, 0x7B, 0x7D, 0x00 };
                            lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_017;
                            break;
                        default:
                            b_str = new byte[] { 0x1D, 0x28, 0x41, 0x02, 0x00, 0x00, 0x02 };
                            lv_PrintConfigInfoType = GlobalConstVar.CV_PrintConfigInfoType_018;
                            break;
                    }
                }

                // Only this fallback path sends b_str and logs. When an earlier strategy set
                // lv_DoIt, this whole block is skipped and no ShowMsg_Type entry is written.
                tmpf_printer.DirectIO(b_str, 0, b_str.Length);
                GlobalCmnDalnerixVar.ShowMsg_Type(ls_LogMsgStaticHeader, lv_PrintConfigInfoType, ref lv_ToAppendGlobalCmnDalnerixVarMsg);
            }
        }

		/// <summary>
		/// This overload sends nothing itself. It opens a modal FormPrintTextTest set up with the
		/// printer and its current protocol number, and returns when the dialog closes.
		/// </summary>
		public static void Action_Do_btnPrintConfigInfo(BasePrinter tmpf_printer)
        {
            FormPrintTextTest formPrintTest = new FormPrintTextTest();

            formPrintTest.SetIsESC(tmpf_printer.iWhichProtocol);
            formPrintTest.SetPrinter(tmpf_printer);
            formPrintTest.ShowDialog();

        } 


	}
}
