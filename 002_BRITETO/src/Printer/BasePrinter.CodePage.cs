namespace BRITETO.Printer
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// 代码页、国际字符集和下拉列表 (no I/O). GetCodeTableIndex maps both ways: name → index when
    /// index is "", index → name when name is "". Names are matched whole first, then by their
    /// first word ("PC437[USA,Std. Europe]" and "PC437(USA:Standard Europe)" both give 0).
    /// </summary>
    public abstract partial class BasePrinter
    {
        #region 代码页列表编号
        public static int CODEPAGE_DALNERIX = 1;
        public static int CODEPAGE_DALNERIX_HMA_T300 = 2;
        public static int CODEPAGE_DALNERIX_MPTII = 3;
        #endregion

        #region 代码页表
        /// <summary>
        /// ESC/POS 代码页 (ESC t n numbering; the vendor pages take free numbers). Last the VISCII
        /// page under the title FormCodeTableSetting adds for the models allowed it.
        /// </summary>
        private static readonly object[,] CODEPAGE_ESC = new object[,]
        {
            { 0, "PC437(USA:Standard Europe)" }, { 1, "Katakana" }, { 2, "PC850(Multilingual)" },
            { 3, "PC860(Portuguese)" }, { 4, "PC863(Canadian-French)" }, { 5, "PC865(Nordic)" },
            { 6, "MIK(Cyrillic/Bulgarian)" }, { 7, "CP755(East Europe,Latvian 2)" }, { 8, "Iran" },
            { 9, "Iran II" }, { 10, "Latvian" }, { 11, "PC856" }, { 12, "ABICOMP" },
            { 13, "PC857(Turkish)" }, { 14, "PC737(Greek)" }, { 15, "ISO8859-7(Greek)" },
            { 16, "WPC1252" }, { 17, "PC866(Cyrillic #2)" }, { 18, "PC852(Latin 2)" },
            { 19, "PC858(Euro)" }, { 20, "KU42" }, { 21, "TIS11(Thai)" }, { 26, "TIS18(Thai)" },
            { 32, "PC720" }, { 33, "WPC775" }, { 34, "PC855(Cyrillic)" }, { 36, "PC862(Hebrew)" },
            { 37, "PC864(Arabic)" }, { 39, "ISO8859-2(Latin2)" }, { 40, "ISO8859-15(Latin9)" },
            { 45, "WPC1250" }, { 46, "WPC1251(Cyrillic)" }, { 47, "WPC1253" }, { 48, "WPC1254" },
            { 49, "WPC1255" }, { 50, "WPC1256" }, { 51, "WPC1257" }, { 52, "WPC1258" },
            { 53, "CP1048" }, { 54, "ISO-8859-1(West Europe)" }, { 55, "ISO-8859-3(Latin 3)" },
            { 56, "ISO-8859-4(Baltic)" }, { 57, "ISO-8859-5(Cyrillic)" }, { 58, "ISO-8859-6(Arabic)" },
            { 59, "ISO-8859-8(Hebrew)" }, { 60, "ISO-8859-9(Turkish)" }, { 61, "CP790" }, { 62, "CP790-2" },
            { 255, "Default" }, { 69, "VISCII:69" },
        };

        /// <summary>
        /// TSPL CODEPAGE names, numbered in order; the printer's code_page value stands in the
        /// brackets, which the GDS dialogs send.
        /// </summary>
        private static readonly string[] CODEPAGE_TSPL = new string[]
        {
            "PC437 (437)", "PC850 (850)", "PC852 (852)", "PC860 (860)", "PC863 (863)", "PC865 (865)", "PC857 (857)",
            "PC861 (861)", "PC862 (862)", "PC855 (855)", "PC866 (866)", "PC737 (737)", "PC851 (851)", "PC869 (869)",
            "WPC1250 (1250)", "WPC1251 (1251)", "WPC1252 (1252)", "WPC1253 (1253)", "WPC1254 (1254)", "WPC1255 (1255)",
            "WPC1256 (1256)", "WPC1257 (1257)", "WPC1258 (1258)", "Unicode (UTF-8)"
        };

        /// <summary>
        /// MPT-II (TP582 old map) list, names from CODEPAGE_ESC.
        /// </summary>
        private static readonly string[] CODEPAGE_MPTII = new string[]
        {
            "PC437(USA:Standard Europe)", "Katakana", "PC850(Multilingual)", "PC860(Portuguese)", "PC863(Canadian-French)",
            "PC865(Nordic)", "WPC1251(Cyrillic)", "PC866(Cyrillic #2)", "MIK(Cyrillic/Bulgarian)",
            "CP755(East Europe,Latvian 2)", "Iran", "WPC1258", "PC858(Euro)"
        };

        /// <summary>
        /// Model tables numbered by position (the lists FormCodeTableSetting shows for them).
        /// </summary>
        private static readonly string[] CODEPAGE_PPTII_A = new string[]
        {
            "PC437(std.Europe)", "Katakana", "PC850(Multilingual)", "PC860", "PC863(Canadian)", "PC865(Nordic)",
            "PC857(Turkish)", "PC737(Greek)", "ISO8859-7(Greek)", "WPC1252", "PC866(Cyrillic #2)", "PC852(Latin 2)",
            "PC858(Euro)", "KU42(Thai)", "TIS11(Thai)", "TIS18(Thai)", "PC720(Arabic)", "WPC775", "PC855(Cyrillic)",
            "PC862(Hebrew)", "PC864(Arabic)", "ISO8859-2", "ISO8859-15(Latin9)", "WPC1252", "ISO8859-7(Greek)",
            "WPC1250", "WPC1251(Cyrillic)", "WPC1253(Greek)", "WPC1254(Turkish)", "WPC1255(Hebrew)", "WPC1256(Arabic)",
            "WPC1257", "WPC1258(Vietnamese)", "MIK(Cyrillic)", "PC755(Latin 2)", "Iran", "Iran II", "Latvian",
            "ISO-8859-1(WestEur)", "ISO-8859-3", "ISO-8859-4(Baltic)", "ISO-8859-5", "ISO-8859-6(Arabic)", "ISO-8859-8",
            "ISO-8859-9(Turkish)", "PC856", "PC3848(ABICOMP)", "MONGOLIAN", "VISCII", "CP790", "CP1048", "CP790-2"
        };

        /// <summary>
        /// CODEPAGE_PPTII_A's numbers under the names of the list the TP585L models show (CODEPAGE_ESC's);
        /// CODEPAGE_PPTII_A's own names are the list of the PPTII-A with the newer font.
        /// </summary>
        private static readonly string[] CODEPAGE_PPTII_A_ESC = new string[]
        {
            "PC437(USA:Standard Europe)", "Katakana", "PC850(Multilingual)", "PC860(Portuguese)", "PC863(Canadian-French)",
            "PC865(Nordic)", "PC857(Turkish)", "PC737(Greek)", "ISO8859-7(Greek)", "WPC1252", "PC866(Cyrillic #2)",
            "PC852(Latin 2)", "PC858(Euro)", "KU42", "TIS11(Thai)", "TIS18(Thai)", "PC720", "WPC775", "PC855(Cyrillic)",
            "PC862(Hebrew)", "PC864(Arabic)", "ISO8859-2(Latin2)", "ISO8859-15(Latin9)", "WPC1252", "ISO8859-7(Greek)",
            "WPC1250", "WPC1251(Cyrillic)", "WPC1253", "WPC1254", "WPC1255", "WPC1256", "WPC1257", "WPC1258",
            "MIK(Cyrillic/Bulgarian)", "CP755(East Europe,Latvian 2)", "Iran", "Iran II", "Latvian", "ISO-8859-1(West Europe)",
            "ISO-8859-3(Latin 3)", "ISO-8859-4(Baltic)", "ISO-8859-5(Cyrillic)", "ISO-8859-6(Arabic)", "ISO-8859-8(Hebrew)",
            "ISO-8859-9(Turkish)", "PC856", "ABICOMP", "MONGOLIAN", "VISCII:69", "CP790", "CP1048", "CP790-2"
        };

        private static readonly string[] CODEPAGE_A200U = new string[]
        {
            "PC437[U.S.A. Standard Europe]", "Katakana", "PC850 [Multilingual]", "PC860 [Portuguese]",
            "PC863 [Canadian-French]", "PC865 [Nordic]", "PC857 (Turkish)", "PC737 (Greek)", "ISO8859-7 (Greek)",
            "WPC1252", "PC866 (Cyrillic #2)", "PC852 (Latin 2)", "PC858 (Euro)", "KU42", "TIS11 (Thai)", "TIS18 (Thai)",
            "PC720", "WPC775", "PC855 (Cyrillic)", "PC862 (Hebrew)", "PC864 (Arabic)", "ISO8859-2 (Latin2)",
            "ISO8859-15 (Latin9)", "WPC1250", "WPC1251(Cyrillic)", "WPC1253", "WPC1254", "WPC1255", "WPC1256",
            "WPC1257", "WPC1258", "MIK[Cyrillic /Bulgarian]", "CP755 [East EuropeLatvian 2]", "Iran",
            "Simplified Chinese", "Latvian", "ISO-8859-1 [West Europe]", "ISO-8859-3[Latin 3]", "ISO-8859-4[Baltic]",
            "ISO-8859-5[Cyrillic]", "ISO-8859-6[Arabic]", "ISO-8859-8[Hebrew]", "ISO-8859-9[Turkish]", "PC856"
        };

        private static readonly string[] CODEPAGE_PAT = new string[]
        {
            "PC437(Std.Europe)", "CP_Katakana", "PC850(Multilingual)", "PC860(Portuguese)", "PC863(Canadian)",
            "PC865(Nordic)", "PC857(Turkish)", "PC737(Greek)", "WPC1252", "PC866(Cyrillic #2)", "PC852(Latin 2)",
            "PC858(Euro)", "PC775(Baltic Rim)", "PC855(Cyrillic)", "PC862(Hebrew)", "PC864(Arabic)", "WPC1251(Cyrillic)",
            "WPC1253(Greek)", "WPC1254(Turkish)", "WPC1255(Hebrew)", "WPC1256(Arabic)", "WPC1257(Baltic Rim)", "PC928"
        };

        /// <summary>
        /// CODEPAGE_PAT's numbers under the names the code page lists of the other models hold
        /// (CODEPAGE_ESC's); CODEPAGE_PAT's own names are PAT-120's list (FormSetting_PAT).
        /// </summary>
        private static readonly string[] CODEPAGE_PAT_ESC = new string[]
        {
            "PC437(USA:Standard Europe)", "Katakana", "PC850(Multilingual)", "PC860(Portuguese)", "PC863(Canadian-French)",
            "PC865(Nordic)", "PC857(Turkish)", "PC737(Greek)", "WPC1252", "PC866(Cyrillic #2)", "PC852(Latin 2)",
            "PC858(Euro)", "WPC775", "PC855(Cyrillic)", "PC862(Hebrew)", "PC864(Arabic)", "WPC1251(Cyrillic)",
            "WPC1253", "WPC1254", "WPC1255", "WPC1256", "WPC1257", "PC928"
        };

        /// <summary>
        /// 国际字符集 (ESC R n), 16 entries = Permission_InternatCharSet_HighIdx + 1.
        /// </summary>
        private static readonly string[] INTERNET_LANGUAGE = new string[]
        {
            "USA", "France", "Germany", "UK", "Denmark I", "Sweden", "Italy", "Spain I", "Japan", "Norway",
            "Denmark II", "Spain II", "Latin America", "Korea", "Slovenia/Croatia", "China"
        };
        #endregion

        #region 代码页映射
        /// <summary>
        /// The first word of a code page title: "PC437(USA…)" → "PC437".
        /// </summary>
        private static string M_FirstWord(string tmpfName)
        {
            string s = (tmpfName ?? "").Trim();
            int i = s.IndexOfAny(new char[] { '(', '[', ' ', ':' });
            return (i > 0 ? s.Substring(0, i) : s).ToUpper();
        }

        /// <summary>
        /// Two-way map over (index, name) pairs. Unknown name → "0" when tmpfZeroIfUnknown (so
        /// byte.Parse works, PC437), else ""; unknown index → "".
        /// </summary>
        private static string M_MapCodePage(int[] tmpfIdx, string[] tmpfNames, string tmpfName, string tmpfIndex, bool tmpfZeroIfUnknown)
        {
            if (string.IsNullOrEmpty(tmpfName))
            {
                int v;
                if (!int.TryParse((tmpfIndex ?? "").Trim(), out v))
                {
                    return "";
                }
                for (int i = 0; i < tmpfIdx.Length; i++)
                {
                    if (tmpfIdx[i] == v)
                    {
                        return tmpfNames[i];
                    }
                }
                return "";
            }
            string tmpvName = tmpfName.Trim();
            for (int i = 0; i < tmpfNames.Length; i++)
            {
                if (string.Equals(tmpfNames[i], tmpvName, StringComparison.OrdinalIgnoreCase))
                {
                    return tmpfIdx[i].ToString();
                }
            }
            string tmpvWord = M_FirstWord(tmpvName);
            for (int i = 0; i < tmpfNames.Length; i++)
            {
                if (M_FirstWord(tmpfNames[i]) == tmpvWord)
                {
                    return tmpfIdx[i].ToString();
                }
            }
            return tmpfZeroIfUnknown ? "0" : "";
        }

        private static string M_MapCodePage(object[,] tmpfTable, string tmpfName, string tmpfIndex)
        {
            int n = tmpfTable.GetLength(0);
            int[] tmpvIdx = new int[n];
            string[] tmpvNames = new string[n];
            for (int i = 0; i < n; i++)
            {
                tmpvIdx[i] = (int)tmpfTable[i, 0];
                tmpvNames[i] = (string)tmpfTable[i, 1];
            }
            return M_MapCodePage(tmpvIdx, tmpvNames, tmpfName, tmpfIndex, true);
        }

        /// <summary>
        /// Position-numbered list (index = place in the list).
        /// </summary>
        private static string M_MapCodePage(string[] tmpfList, string tmpfName, string tmpfIndex, bool tmpfZeroIfUnknown = true)
        {
            int[] tmpvIdx = new int[tmpfList.Length];
            for (int i = 0; i < tmpvIdx.Length; i++)
            {
                tmpvIdx[i] = i;
            }
            return M_MapCodePage(tmpvIdx, tmpfList, tmpfName, tmpfIndex, tmpfZeroIfUnknown);
        }

        /// <summary>
        /// 代码页名称 ↔ 编号 (ESC/POS table).
        /// </summary>
        public string GetCodeTableIndex(string tmpfName, string tmpfIndex)
        {
            return M_MapCodePage(CODEPAGE_ESC, tmpfName, tmpfIndex);
        }

        /// <summary>
        /// TSPL uses its CODEPAGE list; every other protocol the ESC/POS table.
        /// </summary>
        public string GetCodeTableIndex(string tmpfName, string tmpfIndex, int tmpfProtocol)
        {
            if (tmpfProtocol == TSPL_PROTOCOL)
            {
                return M_MapCodePage(CODEPAGE_TSPL, tmpfName, tmpfIndex);
            }
            return GetCodeTableIndex(tmpfName, tmpfIndex);
        }

        public string GetCodeTableIndex_PPTII_A(string tmpfName, string tmpfIndex)
        {
            return M_MapCodePage(GlobalConst.PPTII_A_COM_NewParameterSetting.Contains("," + ModelName + ",") ? CODEPAGE_PPTII_A : CODEPAGE_PPTII_A_ESC, tmpfName, tmpfIndex);
        }

        public string GetA200UCodeTableIndex(string tmpfName, string tmpfIndex)
        {
            return M_MapCodePage(CODEPAGE_A200U, tmpfName, tmpfIndex);
        }

        public string GetPATCodeTableIndex(string tmpfName, string tmpfIndex)
        {
            return M_MapCodePage(M_PATCodePages, tmpfName, tmpfIndex);
        }

        /// <summary>
        /// The PAT list under the names this model's code page list holds.
        /// </summary>
        private string[] M_PATCodePages
        {
            get { return GlobalConst.PAT_POS.Contains("," + ModelName + ",") ? CODEPAGE_PAT : CODEPAGE_PAT_ESC; }
        }

        /// <summary>
        /// Code page names for a list number (CODEPAGE_DALNERIX, _HMA_T300: the ESC/POS table
        /// without "Default" and VISCII; _MPTII: the MPT-II list). Every name maps back with GetCodeTableIndex.
        /// </summary>
        public string[] GetCodePageList(int tmpfList)
        {
            if (tmpfList == CODEPAGE_DALNERIX_MPTII)
            {
                return (string[])CODEPAGE_MPTII.Clone();
            }
            int n = CODEPAGE_ESC.GetLength(0) - 1;
            string[] tmpvList = new string[n - 1];
            for (int i = 0; i < n - 1; i++)
            {
                tmpvList[i] = (string)CODEPAGE_ESC[i, 1];
            }
            return tmpvList;
        }

        /// <summary>
        /// Fills the list; tmpfIndex (a code page number, may be "") selects its entry.
        /// </summary>
        public void FillCodePage(ComboBox tmpfCmb, int tmpfList, string tmpfIndex)
        {
            tmpfCmb.Items.Clear();
            tmpfCmb.Items.AddRange(GetCodePageList(tmpfList));
            string tmpvName = GetCodeTableIndex("", tmpfIndex);
            if (tmpvName != "" && tmpfCmb.Items.Contains(tmpvName))
            {
                tmpfCmb.SelectedItem = tmpvName;
            }
            else if (tmpfCmb.Items.Count > 0)
            {
                tmpfCmb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// "ESC" (or "")/POS → the ESC/POS names; TSPL, ZPL, EPL, CPCL → the TSPL CODEPAGE names.
        /// </summary>
        public void FillCodepageToComboxByProtocol(ComboBox tmpfCmb, string tmpfProtocol)
        {
            tmpfCmb.Items.Clear();
            string p = (tmpfProtocol ?? "").Trim().ToUpper();
            if (p == "" || p.Contains("ESC") || p.Contains("POS"))
            {
                tmpfCmb.Items.AddRange(GetCodePageList(CODEPAGE_DALNERIX));
            }
            else
            {
                tmpfCmb.Items.AddRange(CODEPAGE_TSPL);
            }
            if (tmpfCmb.Items.Count > 0)
            {
                tmpfCmb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Selects the entry for the code_page value the printer reported ("437", "1252", "UTF-8"):
        /// an equal entry first, then one whose name holds the value. Else the first entry.
        /// </summary>
        public void FindComboxCodepage(ComboBox tmpfCmb, string tmpfValue)
        {
            string v = (tmpfValue ?? "").Trim();
            int tmpvFound = -1;
            for (int i = 0; i < tmpfCmb.Items.Count && v != ""; i++)
            {
                if (string.Equals(tmpfCmb.Items[i].ToString(), v, StringComparison.OrdinalIgnoreCase))
                {
                    tmpvFound = i;
                    break;
                }
            }
            for (int i = 0; i < tmpfCmb.Items.Count && v != "" && tmpvFound < 0; i++)
            {
                if (tmpfCmb.Items[i].ToString().ToUpper().Contains(v.ToUpper()))
                {
                    tmpvFound = i;
                }
            }
            if (tmpvFound < 0 && tmpfCmb.Items.Count > 0)
            {
                tmpvFound = 0;
            }
            if (tmpvFound >= 0)
            {
                tmpfCmb.SelectedIndex = tmpvFound;
            }
        }

        /// <summary>
        /// 打印速度 (ips) 2..6.
        /// </summary>
        public void FillIPSToCombox(ComboBox tmpfCmb)
        {
            tmpfCmb.Items.Clear();
            for (int i = 2; i <= 6; i++)
            {
                tmpfCmb.Items.Add(i.ToString());
            }
        }
        #endregion

        #region 国际字符集与语言
        public string[] GetInternetLanguage()
        {
            return (string[])INTERNET_LANGUAGE.Clone();
        }

        /// <summary>
        /// ESC R number of a character set name; 0 (USA) when unknown.
        /// </summary>
        public int GetInternetLanguageIndex(string tmpfName)
        {
            int i = Array.IndexOf(INTERNET_LANGUAGE, (tmpfName ?? "").Trim());
            return (i < 0) ? 0 : i;
        }

        public void InitInternetLanguage(ComboBox tmpfCmb)
        {
            tmpfCmb.Items.Clear();
            tmpfCmb.Items.AddRange(INTERNET_LANGUAGE);
            tmpfCmb.SelectedIndex = 0;
        }

        /// <summary>
        /// 文本编码名称 for Encoding.GetEncoding: the printers print Chinese in gb2312.
        /// </summary>
        public string GetLanguageString()
        {
            return "gb2312";
        }

        private string fontType = "";

        /// <summary>
        /// 字库类型 from the font download screen (kept with the printer for DownloadFonts).
        /// </summary>
        public string FontType
        {
            get { return fontType; }
            set { fontType = (value == null) ? "" : value; }
        }
        #endregion
    }
}
