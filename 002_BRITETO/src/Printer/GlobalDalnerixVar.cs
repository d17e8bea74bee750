/*
 * Keeps application-wide printer settings in static fields, plus static helpers used by the forms.
 * DoCreate runs two feature checks in order, shows a message in debug mode if one fails, then runs
 * the debug-only self-tests. The helpers drain a printer's read buffer, select and fill combo
 * boxes, map between parallel value and index arrays, choose handshaking options by model name and
 * strip a marker prefix from window titles. The Handshaking arrays are shared state that
 * SetHandshakingByPrintModelName rebuilds and callers read later.
 */
using System;

using BRITETO.ProvideBase;

using System.Windows.Forms;


using BRITETO.Printer;

namespace BRITETO.Printer
{
    public class GlobalDalnerixVar
    {
        private static string _ModelName = "";
        private static string _PrinterDefName = "";
        private static string _PrinterBasName = "";
        private static string _PrinterBasName__01 = "";
        private static string _PortType = "";
        private static bool _IsFactory = false;

        public static int _Area = 1;

        public static string Temp__Curr_DownFileType_FontsLib_Type = "";

        /// <summary>
        /// Parallel arrays filled by SetHandshakingByPrintModelName: entries at the same position
        /// give a value, its caption and its combo index.
        /// </summary>
        public static string[] Handshaking_Values;
        public static string[] Handshaking_Captions;
        public static int[] Handshaking_ItemIndexs;

        public static DevData DevDataR = new DevData();
        public static DevData DevDataW = new DevData();

        public static void DoCreate()
        {
            bool bCheckFunRes = false;

            _ModelName = "";
            _PortType = "";

            // The second check runs only if the first passes; a failure shows a message only when
            // the debug flag is on, and DoTest runs either way.
            bCheckFunRes = ChkFTN_FormSetBTFunction_01.DoChkFTN_FormSetBTFunction_01();

            if (true == bCheckFunRes)
            {
                bCheckFunRes = ChkFTN_WifiSet__02_FormSetting_Mobile_Wifi.DoChkFTN__WifiSet__02_FormSetting_Mobile_Wifi();
            }


            if (false == bCheckFunRes)
            {
                if (true == GlobalUtilityVar.IsDbgF1OfRealIsY())
                {
                    GlobalCmnVar.ShowDefMsg(@"CHKFUN Failed! ,ERRNO:20210809_131900");
                }
            }
            DoTest();
        }

        public static void DoDestory()
        {
        }


        public static string ModelName
        {
            get { return _ModelName; }
            set { _ModelName = value; }
        }

        public static string PrinterDefName
        {
            get { return _PrinterDefName; }
            set { _PrinterDefName = value; }
        }

        public static string PrinterBasName
        {
            get { return _PrinterBasName; }
            set { _PrinterBasName = value; }
        }

        public static string PrinterBasName__01
        {
            get { return _PrinterBasName__01; }
            set { _PrinterBasName__01 = value; }
        }



        public static string PortType
        {
            get { return _PortType; }
            set { _PortType = value; }
        }


        public static bool IsFactory
        {
            get { return _IsFactory; }
            set { _IsFactory = value; }
        }


        public static int Area
        {
            get { return _Area; }
            set { _Area = value; }
        }






        /// <summary>
        /// Reads and throws away 256-byte chunks until a read returns 0 or times out; the port is
        /// opened for this if needed and closed again only when it was closed on entry.
        /// </summary>
        public static void ClearReadBuffer(BasePrinter printer)
        {
            int readLength = 0;
            byte[] bytes = new byte[256];

            int offset = 0;
            int count = bytes.Length;
            bool isOpen = false;

            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                    isOpen = true;
                }

                do
                {
                    // Every read fills from offset 0 of the same buffer, since only the count
                    // returned matters here.
                    readLength = printer.ReadDataS(ref bytes, offset, count, true);
                } while (readLength != 0);
            }
            catch (TimeoutException)
            {
                // A timeout ends draining normally; other exceptions propagate after the finally
                // block has closed any port opened here.
                return;
            }
            finally
            {
                if (isOpen)
                {
                    printer.ClosePort();
                }
            }
        }


        /// <summary>
        /// Selects the first item whose ToString equals the text exactly, with case counting, and
        /// returns true; with no match the selection stays as it was and false is returned.
        /// </summary>
        public static bool SetComboBoxItemByText(ComboBox tmpfCmb1, string tmpfText)
        {
            int i = 0;
            bool res = false;

            {
                for (i = 0; i <= tmpfCmb1.Items.Count - 1; i++)
                {
                    if (tmpfText == tmpfCmb1.Items[i].ToString())
                    {
                        tmpfCmb1.SelectedIndex = i;

                        res = true;

                        break;
                    }
                }
            }

            return res;
        }


        public static void SetComboBoxItems(ComboBox tmpfCmb1, string[] tmpfItems)
        {
            // Existing items are cleared first, so the list is replaced, and the new items keep
            // the array's order.
            tmpfCmb1.Items.Clear();

            foreach (string s in tmpfItems)
            {
                tmpfCmb1.Items.Add(s);
            }
        }

        /// <summary>
        /// Finds tmpValue in tmpfItemValues and returns the index at the same position of
        /// tmpfItemIndexs; tmpfRes is 1 on a hit and 0 on a miss, so a miss, which returns 0, is
        /// told apart from a real index 0 only by tmpfRes. With the five-entry default arrays, "3"
        /// returns 3.
        /// </summary>
        public static int ItemValue2ItemIndex(string tmpValue, string[] tmpfItemValues, int[] tmpfItemIndexs,
            ref int tmpfRes)
        {
            tmpfRes = 0;
            int res = 0;

            {
                for (int i = 0; i <= tmpfItemValues.Length - 1; i++)
                {
                    if (tmpfItemValues[i] == tmpValue)
                    {
                        res = tmpfItemIndexs[i];
                        tmpfRes = 1;

                        break;
                    }
                }
            }

            return res;
        }


        /// <summary>
        /// The reverse lookup: returns the value paired with the first matching index, or "" with
        /// tmpfRes 0 when none matches.
        /// </summary>
        public static string ItemIndex2ItemValue(int tmpValue, string[] tmpfItemValues, int[] tmpfItemIndexs,
            ref int tmpfRes)
        {
            tmpfRes = 0;
            string res = "";

            {
                for (int i = 0; i <= tmpfItemIndexs.Length - 1; i++)
                {
                    if (tmpfItemIndexs[i] == tmpValue)
                    {
                        res = tmpfItemValues[i];
                        tmpfRes = 1;

                        break;
                    }
                }
            }

            return res;
        }

        public static void SetParaByPrintModelName(string tmpfMn)
        {
            SetHandshakingByPrintModelName(tmpfMn);
        }

        public static void SetHandshakingByPrintModelName(string tmpfMn)
        {
            {
                // The model name is searched for with a comma on each side, so it matches only a
                // whole entry of the comma-separated list; the first list is checked first and
                // wins if a name is in both.
                if (GlobalConst.FTN_Handshaking_Type1.Contains("," + tmpfMn + ","))
                {
                    Handshaking_Values = new string[2] { "0", "1" };
                    Handshaking_Captions = new string[2] { GlobalLangVar.SLang_Handshaking_DTR_DSR, GlobalLangVar.SLang_Handshaking_XON_XOFF };
                    Handshaking_ItemIndexs = new int[2] { 0, 1 };


                }
                else if (GlobalConst.FlowControl_TP585.Contains("," + tmpfMn + ","))
                {
                    Handshaking_Values = new string[2] { "0", "1" };
                    Handshaking_Captions = new string[2] { GlobalLangVar.SLang_Handshaking_CTS, GlobalLangVar.SLang_Handshaking_XOFF };
                    Handshaking_ItemIndexs = new int[2] { 0, 1 };
                }
                else
                {
                    // Any model in neither list gets the five-option set, values "0" to "4" with
                    // indexes 0 to 4.
                    Handshaking_Values = new string[5] { "0", "1", "2", "3", "4" };
                    Handshaking_Captions = new string[5] { GlobalLangVar.SLang_Handshaking_CTS, GlobalLangVar.SLang_Handshaking_XOFF, GlobalLangVar.SLang_Handshaking_RTS, GlobalLangVar.SLang_Handshaking_CTS_2, GlobalLangVar.SLang_Handshaking_RTS_CTS };
                    Handshaking_ItemIndexs = new int[5] { 0, 1, 2, 3, 4 };
                }
            }

        }

        /// <summary>
        ///  "ab{999} - cd" -> "cd"
        /// </summary>
        /// <param name="tmpfTitle1"></param>
        /// <returns></returns>
        public static string TrimPreLangStrFromTitle1(string tmpfTitle1)
        {
            // Example: in "ab{999} - cd" the 8-character marker is found at 2, and the 2
            // characters after it are kept, giving "cd".
            string res = tmpfTitle1;
            int i1 = 0;
            string preSign = "";

            {
                preSign = "{999} - ";
                i1 = res.IndexOf(preSign);
                // A missing marker, or one at index 0, leaves the title unchanged because the test
                // is i1 > 0.
                if (i1 > 0)
                {
                    res = res.Substring(i1 + preSign.Length,
                        res.Length - i1 - preSign.Length);
                }
            }

            return res;
        }

        public static void DoTestAfterMainFormOk()
        {
            {
                if (GlobalUtilityVar.GIsDebug)
                {
                    if (GlobalConst.FTN_AdvancedS_BtType1.Contains("printer.ModelName"))
                    {

                    }
                }
            }
        }

        public static void ShowSetupWarn()
        {
            // The reminder message is shown only when the debug flag is set.
            if (GlobalUtilityVar.GIsDebug)
            {
                System.Windows.Forms.MessageBox.Show(GlobalCmnVar.GetDLangStr(
                        "1:编译基础库之前去掉调试信息(DDir,...);2:确定PrinterConnectSettings.xml列是否正确;3:确定版本是否正确(包括文件信息,主界面标题,安装包版本)4:确定打印机列表是否正确(特别是 产线工具 和 P36专用工具)..."));
            }
        }

        public static void DoTest()
        {
            if (!GlobalUtilityVar.GIsDebug)
            {
                return;
            }

            // DoTest01 checks the debug flag again, so it can also be called directly.
            DoTest01();
        }

        public static void DoTest01()
        {
            if (!GlobalUtilityVar.GIsDebug)
            {
                return;
            }


            // Calls several helpers and drops their results; only the last DoRound string reaches
            // TempLog.
            string s1 = "";

            DoTest_HexadecimalStr2Bytes();

            {
                int a1;
                int a2;

                a1 = Convert.ToByte("A0", 16);
                a2 = Convert.ToByte("01", 16);

                a1 = a1;
            }

            System.AppDomain domaininfo =
                System.AppDomain.CurrentDomain;
            string tlocpath = domaininfo.SetupInformation.ApplicationBase;

            {
                string[] astr1; string str1;

                // Takes the last folder name of the application base path, so "C:\Tools\Bin\"
                // gives "Bin\", and appends it to the local application data folder.
                astr1 = tlocpath.Split(new Char[] { '\\' }, StringSplitOptions.
                    RemoveEmptyEntries);
                str1 = "";
                if (astr1.Length > 0)
                {
                    str1 = astr1[astr1.Length - 1] + "\\";
                }

                string dirTempR0;
                dirTempR0 = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + str1;

            }

            s1 = GlobalCmnVar.DoRound(3.3, 2).ToString();
            s1 = GlobalCmnVar.DoRound(3.3, 2).ToString("0.00");
            s1 = GlobalCmnVar.DoRound(3333.33333, 2).ToString("0.00");
            s1 = GlobalCmnVar.DoRound(6666.66666, 2).ToString("0.00");

            {
                string tmpfTitle1 = "";
                string s2 = "";

                tmpfTitle1 = "ab{999} - cd";
                s2 = TrimPreLangStrFromTitle1(tmpfTitle1);

                tmpfTitle1 = "(语言:葡萄牙语(巴西)){999} - 高级设置";
                s2 = TrimPreLangStrFromTitle1(tmpfTitle1);
            }

            GlobalCmnVar.TempLog(s1);
        }

        public static byte[] DoTest_HexadecimalStr2Bytes()
        {
            // 1B 1C 26 20 56 31 20 67 65 74 76 61 6C 20 22 66 69 72 6D 77 61 72 65 5F 63 72 63 22 0D 0A

            string s1 = "1b 1c 26 20 56 31 20 67 65 74 76 61 6C 20 22 66 69 72 6D 77 61 72 65 5F 63 72 63 22 0d 0a";
            byte[] v1;
            int cn1, i1;

            v1 = new byte[30];
            cn1 = v1.Length;
            // The first string is converted with a fixed count of 30, the second with the count
            // that GetHexadecimalStrNum returns; only the second result is returned.
            v1 = GlobalCmnVar.HexadecimalStr2Bytes(s1, cn1);

            s1 = "1B 1C 26 20 56 31 20 67 65 74 6B 65 79 0D 0A 00 38 01 01";

            i1 = GlobalCmnVar.GetHexadecimalStrNum(s1);
            v1 = GlobalCmnVar.HexadecimalStr2Bytes(s1, i1);

            return v1;
        }

    }
}
