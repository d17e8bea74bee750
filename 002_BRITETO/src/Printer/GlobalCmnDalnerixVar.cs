/*
 * Keeps process-wide static state for the printer tool: the OEM utility object OemTC, the current
 * BritetoBase, the two command forms and flags that make setup steps run once. DoCreate clears the
 * creation flags, builds CurrBriteto and calls CheckOemTC before creating the forms. CheckOemTC
 * picks OemTC from Standard.company through CreateOemTC, then asks the command layer once for
 * readiness and base paths. CreateOemTC and CheckOemTC call each other, and setting CreateOTCIs
 * ends that loop. The other methods are Windows Forms helpers, plus checksum, hex-count and
 * raw-send helpers for command testing.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using 

BRITETO.ProvideBase;

namespace BRITETO.Printer
{
    public class GlobalCmnDalnerixVar
    {

        /// <summary>
        /// Stays null until CheckOemTC or CreateOemTC assigns an OEM-specific CoBase. The
        /// CheckOemTC fallback puts a CoBritetoOemUnknown here only when no earlier instance
        /// exists.
        /// </summary>
        public static CoBase OemTC = null;
        /// <summary>
        /// Has an instance from class load, and each DoCreate replaces it through
        /// CreateCurrBriteto.
        /// </summary>
        public static BritetoBase CurrBriteto = new BritetoBase();

        /// <summary>
        /// Backing fields for CreateOTCIs and CreateCurrBritetoIs. Once a flag is true,
        /// CreateOemTC, CheckOemTC or CreateCurrBriteto skips its creation work.
        /// </summary>
        private static bool _CreateOTCIs = false;
        private static bool _CreateCurrBritetoIs = false;



        /// <summary>
        /// Set by Do_Cmds_TrySetAppToReady after its first run and never cleared in this class.
        /// Readiness and paths are therefore queried once per process, even when DoCreate is called
        /// again.
        /// </summary>
        public static bool CallCmdsTrySetAppToReadyIs = false;

        public static void DoCreate()
        {

            string M_SN_ = "PrinterConnectSettings";
            bool M_XmlExistsIs = false;
            M_XmlExistsIs = PrinterConnectSettings.CheckXmlExists(M_SN_);

            // Clearing the flag makes CheckOemTC choose OemTC again on every DoCreate call.
            CreateOTCIs = false;

            if (GlobalUtilityVar.GIsDebug)
            {
                bool t_CreateOTCIs = false;
                t_CreateOTCIs = CreateOTCIs;
            }
            // Clearing this flag first makes CreateCurrBriteto replace CurrBriteto with a fresh
            // BritetoBase on each DoCreate.
            CreateCurrBritetoIs = false;
            CreateCurrBriteto();
            CheckOemTC();


            // The forms are created only here, so ShowFrmTestMain and ShowFrmCommands do nothing
            // until DoCreate has run.
            M_FrmTestMain = new FormTestMain();
            M_FrmCommands = new FormCommands();
        }

        public static void DoDestory()
        {



        }





        public static bool CreateOTCIs
        {
            get
            {
                return _CreateOTCIs;
            }
            set
            {
                _CreateOTCIs = value;
            }
        }

        public static bool CreateCurrBritetoIs
        {
            get
            {
                return _CreateCurrBritetoIs;
            }
            set
            {
                _CreateCurrBritetoIs = value;
            }
        }


        /// <summary>
        /// Maps a name constant to the matching OEM utility class and sets CreateOTCIs, and does
        /// nothing once that flag is set. A name with no branch leaves the flag false, so the
        /// closing CheckOemTC call picks OemTC from Standard.company instead.
        /// </summary>
        public static void CreateOemTC(string tmpfCoName)
        {
            if (!(CreateOTCIs))
            {
                if (tmpfCoName == GlobalConstVar.CoName__M_BRITETO)
                {
                    // Only the BRITETO branch sets the OEM code for the command layer before
                    // creating its utility object.
                    GlobalCmdsVar.Cmds_SetOemCo(GlobalConstVar.CV_OemCo_Pos_FactoryTool);
                    OemTC = new CoBritetoJalnoTra();
                    CreateOTCIs = true;
                }
                else if (tmpfCoName == GlobalConstVar.CoName_GALVATEC)
                {
                    OemTC = new CoBritetoOemGALVATEC();
                    CreateOTCIs = true;
                }
                else if (tmpfCoName == GlobalConstVar.CoName_Dalveto)
                {
                    OemTC = new CoBritetoOemDalveto();
                    CreateOTCIs = true;
                }
                else if (tmpfCoName == GlobalConstVar.CoName_Eldatro)
                {
                    OemTC = new CoBritetoOemEldatro();
                    CreateOTCIs = true;
                }
                else if (tmpfCoName == GlobalConstVar.CV_OemCo_Pos_BrariLor)
                {
                    OemTC = new CoBritetoOemPos_BrariLor();
                    CreateOTCIs = true;
                 }
                else if (tmpfCoName == GlobalConstVar.CV_OemCo_PosDeli_ZALVIRA)
                {
                    OemTC = new CoBritetoOemZALVIRA();
                    CreateOTCIs = true;
                }



                // After a match the flag is already set, so this call only runs the once-only
                // readiness step in CheckOemTC.
                CheckOemTC();
            }
        }

        public static void CheckOemTC()
        {
            // Selection runs only while no OemTC has been chosen, but the readiness step below
            // runs either way.
            if (!(CreateOTCIs))
            {
                // The tool type is set to the POS value before any OemTC is chosen.
                GlobalCmdsVar.Cmds_SetToolType(GlobalConstVar.CV_CToolType_Pos);


                if (Standard.company == OemCompany.BRITETO)
                {
                    CreateOemTC(GlobalConstVar.CoName__M_BRITETO);
                    CreateOTCIs = true;
                }
                else if (Standard.company == OemCompany.Eldatro)
                {
                    CreateOemTC(GlobalConstVar.CoName_Eldatro);
                    CreateOTCIs = true;
                }
                else if (Standard.company == OemCompany.ZALVIRA)
                {
                    CreateOemTC(GlobalConstVar.CV_OemCo_PosDeli_ZALVIRA);
                    CreateOTCIs = true;
                }
                else if (Standard.company == OemCompany.BrariLor_Company)
                {
                    CreateOemTC(GlobalConstVar.CV_OemCo_Pos_BrariLor);
                    CreateOTCIs = true;
                }
                else if (OemTC == null)
                {
                    OemTC = new CoBritetoOemUnknown();
                    CreateOTCIs = true;
                }

                // By this point OemTC is either an earlier instance or the CoBritetoOemUnknown
                // created just above, so it can take the standalone settings.
                if (Standard.company == OemCompany.FT800_Special_Company)
                {
                    OemTC.StandAloneEditionIsY = true;
                    OemTC.BritetoNameForStandAlone = GlobalPrintConst.GetDef__CModelName_FT800();
                }
            }

            Do_Cmds_TrySetAppToReady();

        }

        public static void Do_Cmds_TrySetAppToReady()
        {


            // Runs its body only once. The flag is set right after the command layer is asked,
            // whether or not it reports ready, so a not-ready result is not retried later.
            if (!(CallCmdsTrySetAppToReadyIs))
            {


                GlobalCmdsVar.Cmds_TrySetAppToReady();
                GlobalUtilityVar.G_Cmds_AppIsReady = GlobalCmdsVar.Cmds_GetAppIsReady();



                CallCmdsTrySetAppToReadyIs = true;

                if (GlobalUtilityVar.G_Cmds_AppIsReady == true)
                {
                    bool M_GetPathOkIs = false;
                    string M_Path = "";
                    // Each path is copied into GlobalUtilityVar only when the command layer
                    // reports success; otherwise the global keeps its previous value.
                    GlobalCmdsVar.Cmds_GetOcBasePath(ref M_GetPathOkIs, ref M_Path);
                    if (M_GetPathOkIs == true)
                    {
                        GlobalUtilityVar.G_OcBasePath = M_Path;
                    }

                    bool M_GetPathUser01OkIs = false;
                    string M_Path001 = "";
                    GlobalCmdsVar.Cmds_GetOcBaseUserDefined01Path(ref M_GetPathUser01OkIs, ref M_Path001);
                    if (M_GetPathUser01OkIs == true)
                    {
                        GlobalUtilityVar.G_OcBaseUserDefined01Path = M_Path001;
                    }
                }


            }




        }


        /// <summary>
        /// Replaces CurrBriteto only the first time; later calls keep the existing instance.
        /// </summary>
        public static void CreateCurrBriteto()
        {
            if (!(CreateCurrBritetoIs))
            {
                CurrBriteto = new BritetoBase();
                CreateCurrBritetoIs = true;
            }
        }



        /// <summary>
        /// Strips at most one leading and one trailing comma. IndexOf finds the first comma, so the
        /// trailing one is removed only when no other comma remains. For example, ",ABC," becomes
        /// "ABC", but "A,B," is returned unchanged. An empty string, and "," (which becomes empty),
        /// give an empty result.
        /// </summary>
        public static string ModelName2ModelName(string tmpfModelName)
        {
            string t_ModelName1 = tmpfModelName;

            int t_findCommaIndex_ = -1;

            if (t_ModelName1 == "")
            {
                return tmpfModelName;
            }


            if ((t_ModelName1.IndexOf(",")) == 0)
            {
                t_ModelName1 = t_ModelName1.Substring(1, t_ModelName1.Length - 1);
            }

            t_findCommaIndex_ = t_ModelName1.IndexOf(",");
            if (t_findCommaIndex_ >= 0 && t_findCommaIndex_ == (t_ModelName1.Length - 1))
            {
                t_ModelName1 = t_ModelName1.Substring(0, t_findCommaIndex_);
            }



            return t_ModelName1;
        }







        /// <summary>
        /// Turns any form into a fixed-size dialog with no maximize box, minimize box or icon. The
        /// form is hidden from the taskbar and centered on its parent when shown.
        /// </summary>
        public static void SetDlg1(Form tmpfF1)
        {
            tmpfF1.FormBorderStyle = FormBorderStyle.FixedSingle;
            tmpfF1.MaximizeBox = false;
            tmpfF1.MinimizeBox = false;
            tmpfF1.ShowIcon = false;
            tmpfF1.ShowInTaskbar = false;

            tmpfF1.StartPosition = FormStartPosition.CenterParent;

        }

        /// <summary>
        /// Makes a text box read-only with the standard control background, so it displays text the
        /// way a label does.
        /// </summary>
        public static void SetEditLbl(TextBox tmpfTxt1)
        {
            tmpfTxt1.ReadOnly = true;
            tmpfTxt1.BackColor = System.Drawing.SystemColors.Control;

        }


        /// <summary>
        /// For an ExceptionData, shows a message built from the message number and the exception's
        /// message, then returns true. For any other exception nothing is shown and false is
        /// returned, leaving the caller to handle it.
        /// </summary>
        public static bool ShowMsg_EctData(string tmpfMsgNo,System.Exception tmpfEx)
        {
            bool M_RsIs = false;




            if (tmpfEx is ExceptionData)
            {

                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.GetMsgStr(tmpfMsgNo, ((ExceptionData)tmpfEx).Message));


                M_RsIs = true;
            }


            return M_RsIs;

        }


        public static void ShowMsg_Contains(string tmpfContains,int tmpfType)
        {



            // Messages appear only when GIsDebug is set, and any type other than the two constants
            // shows nothing.
            if (GlobalUtilityVar.GIsDebug)
            {

                if (tmpfType == GlobalConstVar.CV_ShowMsgContainsType_01_Briteto)
                {

                    GlobalMsgBox.ShowGMsgBoxForm(String.Format(GlobalLangVar.SLang_Pos_00010030_11, tmpfContains), 113, 396);
                }
                else if (tmpfType == GlobalConstVar.CV_ShowMsgContainsType_02_OtherBriteto)
                {
                    GlobalCmnVar.ShowDefMsg("Other Briteto..." + "(" + tmpfContains + ")");
                }
            }


        }


        /// <summary>
        /// Shows tmpfMsgPre followed by the number, only when GIsDebug is set and at most once per
        /// flag. The caller's ref bool is set to true after showing, so later calls with the same
        /// variable stay silent.
        /// </summary>
        public static void ShowMsg_Type(string tmpfMsgPre,int tmpfType, ref bool tmpfIsShowMsged)
        {
            if (GlobalUtilityVar.GIsDebug)
            {

                if (!(tmpfIsShowMsged))
                {
                    GlobalMsgBox.ShowGMsgBoxForm(tmpfMsgPre + tmpfType.ToString(),113,396);
                    tmpfIsShowMsged = true;
                }

            }
        }






        /// <summary>
        /// Replaces the combo items with the dictionary values in enumeration order. Keys are not
        /// stored, so DictCaption2Value is what maps a selected caption back to its key.
        /// </summary>
        public static void SetComboBoxItemsByDict(Dictionary<string,string> tmpfDict1,ComboBox tmpfCmb1)
        {
            tmpfCmb1.Items.Clear();

            foreach (KeyValuePair<string,string> tmpItem in tmpfDict1)                
            {
                tmpfCmb1.Items.Add(tmpItem.Value);

            }
        }


        /// <summary>
        /// Finds the caption for a key, comparing case-insensitively through ToUpper, and stops at
        /// the first match. tmpfResId is 1 when found and 0 otherwise, in which case the result is
        /// an empty string. Example: with key "abc" mapped to "Text", the value "ABC" returns
        /// "Text" and sets tmpfResId to 1.
        /// </summary>
        public static string DictValue2Caption(string tmpValue, Dictionary<string,string> tmpfDict1,ref int tmpfResId)
        {
            string M_Rs = "";

            tmpfResId = 0;

            foreach (KeyValuePair<string, string> tmpKV in tmpfDict1)              
            {
                if (tmpKV.Key.ToUpper() == tmpValue.ToUpper())
                {
                    M_Rs = tmpKV.Value;
                    tmpfResId = 1;
                    break;
                }
            }




            return M_Rs;
        }


        /// <summary>
        /// Reverse of DictValue2Caption, but the caption comparison is exact and case-sensitive.
        /// When several keys share a caption, the first one in enumeration order is returned.
        /// </summary>
        public static string DictCaption2Value(string tmpCaption, Dictionary<string, string> tmpfDict1, ref int tmpfResId)
        {
            string M_Rs = "";

            tmpfResId = 0;

            foreach (KeyValuePair<string, string> tmpKV in tmpfDict1)
            {
                if (tmpKV.Value == tmpCaption)
                {
                    M_Rs = tmpKV.Key;
                    tmpfResId = 1;
                    break;
                }
            }




            return M_Rs;
        }



        /// <summary>
        /// Selects the first item whose ToString text equals tmpfText exactly and returns true.
        /// With no match the current selection is left as it is and false is returned.
        /// </summary>
        public static bool SetComboBoxItemByText(ComboBox tmpfCmb1, string tmpfText)
        {
            bool M_Rs = false;

            string M_Iv001 = "";

            for (int tmpI = 0; tmpI <= tmpfCmb1.Items.Count - 1; tmpI++)
            {
                M_Iv001 = tmpfCmb1.Items[tmpI].ToString();
                if (M_Iv001 == tmpfText)
                {
                    M_Rs = true;
                    tmpfCmb1.SelectedIndex = tmpI;
                    break;
                }
            }

            return M_Rs;
        }




        /// <summary>
        /// Shared instances created in DoCreate; ShowFrmCommands and CheckCreateFrmCommands may
        /// dispose M_FrmCommands and replace it with a new form.
        /// </summary>
        public static FormTestMain M_FrmTestMain = null;
        public static FormCommands M_FrmCommands = null;
        public static string M_DownThdEvent_OtherInfo_S1 = "";
        public static void ShowFrmTestMain(BasePrinter tmpfPrint)
        {
            if (M_FrmTestMain != null)
            {
                M_FrmTestMain.SetPrinter(tmpfPrint);
                M_FrmTestMain.Show();
            }

        }

        /// <summary>
        /// If setting the printer or showing the form throws, the catch disposes the form and
        /// replaces it with a new FormCommands. That new form is then shown with the same printer.
        /// </summary>
        public static void ShowFrmCommands(BasePrinter tmpfPrint)
        {
            try
            {
                if (M_FrmCommands != null)
                {

                    // This call may already replace a form whose SetPrinter throws, before the
                    // printer is set again and the form is shown.
                    CheckCreateFrmCommands(tmpfPrint);


                    M_FrmCommands.SetPrinter(tmpfPrint);
                    M_FrmCommands.Show();
                }
            }
            catch
            {
                if (GlobalUtilityVar.GIsDebug)
                {
                    GlobalCmnVar.ShowDefMsg("test:err when show cmd frm...(ERRNO:20200517_093601)");
                }


                M_FrmCommands.Dispose();
                M_FrmCommands = null;
                M_FrmCommands = new FormCommands();


                M_FrmCommands.SetPrinter(tmpfPrint);
                M_FrmCommands.Show();


            }

        }

        /// <summary>
        /// Probes the form by giving it the printer. If that throws, the form is disposed and
        /// replaced by a new FormCommands that is not yet shown and has no printer set.
        /// </summary>
        public static void CheckCreateFrmCommands(BasePrinter tmpfPrint)
        {
            try
            {
                if (M_FrmCommands != null)
                {
                    M_FrmCommands.SetPrinter(tmpfPrint);
                }
            }
            catch
            {
                M_FrmCommands.Dispose();
                M_FrmCommands = null;
                M_FrmCommands = new FormCommands();
            }
        }





        public static void ContainsSet_CMC(string tmpfBritetoName, bool tmpfSetIs)
        {

            if (tmpfSetIs)
            {
                GlobalConst.FTN_IsbtnCutOpNum.Contains("," + tmpfBritetoName + ",");
                GlobalConst.FTN_IsbtnPrintMileage.Contains("," + tmpfBritetoName + ",");
                GlobalConst.IsbtnMaintenanceCounter_Type2.Contains("," + tmpfBritetoName + ",");
                GlobalConst.FTN_Cmc_Form01.Contains("," + tmpfBritetoName + ",");


                
                GlobalConst.FTN_FormCMC_Text_Whtj.Contains("," + tmpfBritetoName + ",");
                
                
                GlobalConst.FTN_chkCutOpNum_Text_Type1.Contains("," + tmpfBritetoName + ",");
                GlobalConst.FTN_CutOpNum_Type01.Contains("," + tmpfBritetoName + ",");
                GlobalConst.FTN_Cmc_Type01.Contains("," + tmpfBritetoName + ",");
                GlobalConst.FTN_FormCMC_CutOpNum.Contains("," + tmpfBritetoName + ",");




            }
        }



        #region 指令测试 (FormPrintText2): 校验和 与 文件下发

        /// <summary>
        /// 为真时, 指令测试在所发数据前加上校验和 ("0x" + 两位十六进制).
        /// </summary>
        public static bool Printchecksum = false;

        /// <summary>
        /// 校验和: tmpfBuf[tmpfOffset .. tmpfOffset+tmpfLen) 各字节相加, 取低 8 位 (0..255).
        /// </summary>
        public static int txtchecksum(byte[] tmpfBuf, int tmpfOffset, int tmpfLen)
        {
            int tmpvSum = 0;
            // The loop also stops at the end of the buffer, so a length running past it sums only
            // the bytes that exist. Example: bytes 0xFF and 0x02 sum to 257, and 257 & 0xFF gives
            // 1.
            for (int i = tmpfOffset; i < tmpfOffset + tmpfLen && i < tmpfBuf.Length; i++)
            {
                tmpvSum += tmpfBuf[i];
            }
            return tmpvSum & 0xFF;
        }

        /// <summary>
        /// 十进制数转十六进制文本, 两位大写, 例 63 -> "3F".
        /// </summary>
        public static string Decimaltohex(int tmpfValue)
        {
            // "X2" sets a minimum width, not a maximum: 300 gives "12C" and -1 gives "FFFFFFFF".
            // Values from txtchecksum (0 to 255) always give exactly two digits.
            return tmpfValue.ToString("X2");
        }

        /// <summary>
        /// 十六进制文本可解析出的字节数, 规则同指令测试: 去掉 "0x", 以空格/逗号/回车/换行分隔,
        /// 只计能转成一个字节的项.
        /// </summary>
        public static int getbytelength(string tmpfHexStr)
        {
            int tmpvLen = 0;
            // Only the lowercase "0x" prefix is removed, and tabs are not separators. Example:
            // "0x1B 0x40, FF" splits into "1B", "40", "" and "FF", giving 3. A token such as "123"
            // parses above 255 and is not counted.
            foreach (string s in tmpfHexStr.Replace("0x", "").Split(new char[] { ' ', ',', '\r', '\n' }))
            {
                byte b;
                if (!string.IsNullOrEmpty(s) && byte.TryParse(s, System.Globalization.NumberStyles.AllowHexSpecifier, null, out b))
                {
                    tmpvLen++;
                }
            }
            return tmpvLen;
        }

        /// <summary>
        /// 业务打印方式 1 的文件下发: 经当前打印机 (GlobalDevBriteto.MY_PriObj) 原样发送;
        /// tmpfOpenPortIs 为真时先打开端口, 发完关闭. 无打印机或无数据时返回 false.
        /// </summary>
        public static bool TrySendFile(byte[] tmpfBuf, bool tmpfOpenPortIs, BritetoBase tmpfBriteto)
        {
            BasePrinter tmpvPrinter = GlobalDevBriteto.MY_PriObj;
            if (tmpvPrinter == null || tmpfBuf == null || tmpfBuf.Length == 0)
            {
                return false;
            }
            // With tmpfOpenPortIs false the port is neither opened nor closed here, so it stays in
            // whatever state the caller left it.
            if (tmpfOpenPortIs)
            {
                tmpvPrinter.OpenPort();
            }
            // The finally block closes a port opened here even when DirectIO throws; the exception
            // still reaches the caller. True is returned only after DirectIO returns.
            try
            {
                tmpvPrinter.DirectIO(tmpfBuf, 0, tmpfBuf.Length);
            }
            finally
            {
                if (tmpfOpenPortIs)
                {
                    tmpvPrinter.ClosePort();
                }
            }
            return true;
        }
        #endregion
    }



}
