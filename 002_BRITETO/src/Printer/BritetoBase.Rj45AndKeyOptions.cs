/*
 * Supplies the printer settings' option lists and lookups: serial port baud rate, data bits, stop
 * bits, parity and flow control, paper-near detection, Wi-Fi switch, mode and DHCP, courier
 * numbers, and the keys used by basic set/get actions. Most Info methods follow one pattern. The
 * caller passes a dictionary by ref, and the method empties it and refills it with pairs whose key
 * is the value string and whose value is a display title. Titles are usually built from a matching
 * Value/Title getter pair, so a title can embed its own value. Stop-bit and flow-control lists
 * change with the model, tested through GlobalCmnVar.ContainsBritetoName. Titles come from
 * GlobalLangVar, so they follow whatever language strings are loaded when a method runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BRITETO.Printer;

namespace BRITETO.Printer
{
    public partial class BritetoBase
    {
        #region 和RJ485物理通讯端口相关的信息或变量(RJ45)

        /// <summary>
        /// Each baud rate title getter returns only a display string; no method in this file
        /// gathers them into a dictionary. 4800, 9600, 19200, 38400, 57600 and 115200 use language
        /// strings, while the other rates return their number as a literal.
        /// </summary>
        public string GetRj45ComBaudRateTitle4800()
        {
            return (GlobalLangVar.SLang_All_00210197_12);
        }
        public string GetRj45ComBaudRateTitle9600()
        {
            return (GlobalLangVar.SLang_All_00210197_13);
        }
        /// <summary>
        /// These rates return a plain literal instead of a language string, so their titles stay
        /// the same in every language.
        /// </summary>
        public string GetRj45ComBaudRateTitle14400()
        {
            return ("14400");
        }
        public string GetRj45ComBaudRateTitle19200()
        {
            return (GlobalLangVar.SLang_All_00210197_14);
        }
        public string GetRj45ComBaudRateTitle38400()
        {
            return (GlobalLangVar.SLang_All_00210197_15);
        }
        public string GetRj45ComBaudRateTitle57600()
        {
            return (GlobalLangVar.SLang_All_00210197_16);
        }
        public string GetRj45ComBaudRateTitle115200()
        {
            return (GlobalLangVar.SLang_All_00210197_17);
        }
        public string GetRj45ComBaudRateTitle230400()
        {
            return ("230400");
        }
        public string GetRj45ComBaudRateTitle460800()
        {
            return ("460800");
        }
        public string GetRj45ComBaudRateTitle921600()
        {
            return ("921600");
        }

        /// <summary>
        /// Empties the caller's dictionary and refills it with the 8 and 7 data-bit options, keyed
        /// by the value strings "8" and "7". The dictionary is modified in place, so any other
        /// reference to the same instance sees the new contents.
        /// </summary>
        public void GetRj45ComDataBitInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // The keys are copied into a new list before removing them, so the dictionary is never
            // changed while its own key collection is being enumerated. The same clearing loop
            // opens every Info method below.
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            // Dictionary.Add throws on a duplicate key, so the two value getters must keep
            // returning distinct strings.
            tmpfDict1.Add(GetRj45ComDataBitValue0008(), GetRj45ComDataBitTitle0008());
            tmpfDict1.Add(GetRj45ComDataBitValue0007(), GetRj45ComDataBitTitle0007());
        }

        public string GetRj45ComDataBitValue0008()
        {
            return ("8");
        }
        public string GetRj45ComDataBitValue0007()
        {
            return ("7");
        }
        /// <summary>
        /// Builds the 8-bit title from a language string. In debug mode the raw value is appended,
        /// so a debugging user sees which value a title stands for. For example, with GIsDebug true
        /// the title becomes the language text followed by "(Test-V:8)".
        /// </summary>
        public string GetRj45ComDataBitTitle0008()
        {
            string stmpfTitle1 = "";
            stmpfTitle1 += (GlobalLangVar.SLang_All_00210198_11);
            // GIsDebug is read on every call, so toggling it changes the titles the next time the
            // list is rebuilt.
            if (GlobalUtilityVar.GIsDebug == true)
            {
                stmpfTitle1 += "(Test-V:" + GetRj45ComDataBitValue0008() + ")";
            }
            return (stmpfTitle1);
        }
        public string GetRj45ComDataBitTitle0007()
        {
            string stmpfTitle1 = "";
            stmpfTitle1 += (GlobalLangVar.SLang_All_00210198_12);
            if (GlobalUtilityVar.GIsDebug == true)
            {
                stmpfTitle1 += "(Test-V:" + GetRj45ComDataBitValue0007() + ")";
            }
            return (stmpfTitle1);
        }

        /// <summary>
        /// Fills the stop-bit list with four entries keyed "0" to "3". Each title starts with its
        /// key and a colon, so the entry keyed "2" reads "2:" plus its language text.
        /// </summary>
        public void GetRj45ComStopBitInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            // Only the model test picks the branch. Both branches add the same four keys. The
            // matching branch only appends a parenthesized language-string suffix to the 0.5 and
            // 1.5 stop-bit titles.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_ComStopBit_ValueDoStyle__01_DL_888TW) == true)
            {
                // The suffix is appended after the title getter runs, so
                // GetRj45ComStopBitTitle00_05 itself never contains it; code that compares titles
                // must allow for this.
                tmpfDict1.Add(GetRj45ComStopBitValue00_05(), GetRj45ComStopBitTitle00_05() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                tmpfDict1.Add(GetRj45ComStopBitValue01_00(), GetRj45ComStopBitTitle01_00());
                tmpfDict1.Add(GetRj45ComStopBitValue01_05(), GetRj45ComStopBitTitle01_05() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                tmpfDict1.Add(GetRj45ComStopBitValue02_00(), GetRj45ComStopBitTitle02_00());
            }
            else
            {
                tmpfDict1.Add(GetRj45ComStopBitValue00_05(), GetRj45ComStopBitTitle00_05());
                tmpfDict1.Add(GetRj45ComStopBitValue01_00(), GetRj45ComStopBitTitle01_00());
                tmpfDict1.Add(GetRj45ComStopBitValue01_05(), GetRj45ComStopBitTitle01_05());
                tmpfDict1.Add(GetRj45ComStopBitValue02_00(), GetRj45ComStopBitTitle02_00());
            }
        }
        /// <summary>
        /// The stop-bit values are ordinal codes, not the bit counts themselves. The method named
        /// for 1.5 stop bits returns "2", and the one for 2 stop bits returns "3".
        /// </summary>
        public string GetRj45ComStopBitValue00_05()
        {
            return ("0");
        }
        public string GetRj45ComStopBitValue01_00()
        {
            return ("1");
        }
        public string GetRj45ComStopBitValue01_05()
        {
            return ("2");
        }
        public string GetRj45ComStopBitValue02_00()
        {
            return ("3");
        }
        /// <summary>
        /// Each stop-bit title is its code, a colon, then a language string. The code in the title
        /// therefore always matches the dictionary key it is stored under.
        /// </summary>
        public string GetRj45ComStopBitTitle00_05()
        {
            return (GetRj45ComStopBitValue00_05() + ":" + GlobalLangVar.SLang_All_00210200_11);
        }
        public string GetRj45ComStopBitTitle01_00()
        {
            return (GetRj45ComStopBitValue01_00() + ":" + GlobalLangVar.SLang_All_00210200_12);
        }
        public string GetRj45ComStopBitTitle01_05()
        {
            return (GetRj45ComStopBitValue01_05() + ":" + GlobalLangVar.SLang_All_00210200_13);
        }
        public string GetRj45ComStopBitTitle02_00()
        {
            return (GetRj45ComStopBitValue02_00() + ":" + GlobalLangVar.SLang_All_00210200_14);
        }

        /// <summary>
        /// Fills the parity list with three entries: none "0", even "1" and odd "2". Each title is
        /// prefixed with its code and a colon, like the stop-bit titles.
        /// </summary>
        public void GetRj45ComParityCheckInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            tmpfDict1.Add(GetRj45ComParityCheckValueNONE(), GetRj45ComParityCheckTitleNONE());
            tmpfDict1.Add(GetRj45ComParityCheckValueEVEN(), GetRj45ComParityCheckTitleEVEN());
            tmpfDict1.Add(GetRj45ComParityCheckValueODD(), GetRj45ComParityCheckTitleODD());
        }
        /// <summary>
        /// Parity codes are ordinal strings. Changing one changes both the dictionary key and the
        /// visible prefix of its title, because the title getters call these value getters.
        /// </summary>
        public string GetRj45ComParityCheckValueNONE()
        {
            return ("0");
        }
        public string GetRj45ComParityCheckValueEVEN()
        {
            return ("1");
        }
        public string GetRj45ComParityCheckValueODD()
        {
            return ("2");
        }
        public string GetRj45ComParityCheckTitleNONE()
        {
            return (GetRj45ComParityCheckValueNONE() + ":" + GlobalLangVar.SLang_All_00210201_11);
        }
        public string GetRj45ComParityCheckTitleEVEN()
        {
            return (GetRj45ComParityCheckValueEVEN() + ":" + GlobalLangVar.SLang_All_00210201_12);
        }
        public string GetRj45ComParityCheckTitleODD()
        {
            return (GetRj45ComParityCheckValueODD() + ":" + GlobalLangVar.SLang_All_00210201_13);
        }

        /// <summary>
        /// Fills the flow-control list by model. The branches are tested in order and the first
        /// match wins. The first branch gives five entries, the last three of them with a
        /// language-string suffix. The second gives two entries with bare language strings.
        /// Otherwise the same five entries are added without suffixes.
        /// </summary>
        public void GetRj45ComFlowControlInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            // The first test looks only at TheModelName. The second branch also accepts a match on
            // ThePrinterDefNameForDifferenceFunction.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_ComFlowControl_ValueDoStyle__01_DL_888TW) == true)
            {
                tmpfDict1.Add(GetRj45ComFlowControlValueCTS(), GetRj45ComFlowControlTitleCTS());
                tmpfDict1.Add(GetRj45ComFlowControlValueXOFF(), GetRj45ComFlowControlTitleXOFF());
                tmpfDict1.Add(GetRj45ComFlowControlValueRTS(), GetRj45ComFlowControlTitleRTS() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                tmpfDict1.Add(GetRj45ComFlowControlValueCTS_2(), GetRj45ComFlowControlTitleCTS_2() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                tmpfDict1.Add(GetRj45ComFlowControlValueRTS_CTS(), GetRj45ComFlowControlTitleRTS_CTS() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
            }
            else if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_ComFlowControl_ValueDoStyle__02) == true
                || GlobalCmnVar.ContainsBritetoName(ThePrinterDefNameForDifferenceFunction, GlobalConst.FTN_ComFlowControl_ValueDoStyle__02) == true)
            {
                // This branch uses the literal keys "0" and "1" rather than the value getters.
                // These equal the CTS and XOFF codes, but the titles here carry no "code:" prefix.
                tmpfDict1.Add("0", GlobalLangVar.SLang_Handshaking_CTS);
                tmpfDict1.Add("1", GlobalLangVar.SLang_Handshaking_XOFF);
            }
            else
            {
                // The default branch adds the same keys and titles as the first branch, minus the
                // extra suffixes on the RTS, second CTS and RTS/CTS entries.
                tmpfDict1.Add(GetRj45ComFlowControlValueCTS(), GetRj45ComFlowControlTitleCTS());
                tmpfDict1.Add(GetRj45ComFlowControlValueXOFF(), GetRj45ComFlowControlTitleXOFF());
                tmpfDict1.Add(GetRj45ComFlowControlValueRTS(), GetRj45ComFlowControlTitleRTS());
                tmpfDict1.Add(GetRj45ComFlowControlValueCTS_2(), GetRj45ComFlowControlTitleCTS_2());
                tmpfDict1.Add(GetRj45ComFlowControlValueRTS_CTS(), GetRj45ComFlowControlTitleRTS_CTS());
            }
        }
        /// <summary>
        /// The flow-control codes run "0" to "4" in the order CTS, XOFF, RTS, second CTS, RTS/CTS.
        /// They must stay distinct, or Dictionary.Add in GetRj45ComFlowControlInfo throws.
        /// </summary>
        public string GetRj45ComFlowControlValueCTS()
        {
            return ("0");
        }
        public string GetRj45ComFlowControlValueXOFF()
        {
            return ("1");
        }
        public string GetRj45ComFlowControlValueRTS()
        {
            return ("2");
        }
        public string GetRj45ComFlowControlValueCTS_2()
        {
            return ("3");
        }
        public string GetRj45ComFlowControlValueRTS_CTS()
        {
            return ("4");
        }
        /// <summary>
        /// Each flow-control title is its code, a colon and a language string. For example, the
        /// RTS/CTS title starts with "4:".
        /// </summary>
        public string GetRj45ComFlowControlTitleCTS()
        {
            return (GetRj45ComFlowControlValueCTS() + ":" + GlobalLangVar.SLang_All_00210202_11);
        }
        public string GetRj45ComFlowControlTitleXOFF()
        {
            return (GetRj45ComFlowControlValueXOFF() + ":" + GlobalLangVar.SLang_All_00210202_12);
        }
        public string GetRj45ComFlowControlTitleRTS()
        {
            return (GetRj45ComFlowControlValueRTS() + ":" + GlobalLangVar.SLang_All_00210202_13);
        }
        public string GetRj45ComFlowControlTitleCTS_2()
        {
            return (GetRj45ComFlowControlValueCTS_2() + ":" + GlobalLangVar.SLang_All_00210202_14);
        }
        public string GetRj45ComFlowControlTitleRTS_CTS()
        {
            return (GetRj45ComFlowControlValueRTS_CTS() + ":" + GlobalLangVar.SLang_All_00210202_15);
        }

        #endregion

        #region 11发送测试之纸张将尽传感器相关参数 03_XX

        /// <summary>
        /// The paper-near detection titles are bare language strings with no value prefix, unlike
        /// the serial port titles.
        /// </summary>
        public string GetPaperNearDetectTitle_01_On()
        {
            return (GlobalLangVar.SLang_All_00010004_11);
        }

        public string GetPaperNearDetectTitle_02_Off()
        {
            return (GlobalLangVar.SLang_All_00010005_11);
        }

        /// <summary>
        /// The "on" value is "1" and the "off" value is "0". The local variable adds nothing to the
        /// result.
        /// </summary>
        public string GetPaperNearDetectValue_01_On()
        {
            string stmpfValue1 = "";
            stmpfValue1 = ("1");
            return (stmpfValue1);
        }

        public string GetPaperNearDetectValue_02_Off()
        {
            return ("0");
        }

        /// <summary>
        /// Rebuilds the paper-near detection list with two entries, "1" for on and "0" for off,
        /// titled by the getters above.
        /// </summary>
        public void GetPaperNearDetectInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            tmpfDict1.Add(GetPaperNearDetectValue_01_On(), GetPaperNearDetectTitle_01_On());
            tmpfDict1.Add(GetPaperNearDetectValue_02_Off(), GetPaperNearDetectTitle_02_Off());
        }

        #endregion

        #region ExpressCo - 快递公司(No)

        /// <summary>
        /// Maps a courier number to its localized name by checking it against 13 constants in turn.
        /// It returns true and sets the title on a match, and returns false with an empty title
        /// otherwise.
        /// </summary>
        public bool ExpressCo_No2Title(string tmpfNo, ref string tmpfTitle)
        {
            bool tmpfReturn1 = false;

            // The output is reset before matching, so a failed lookup never leaves a stale title
            // from an earlier call in the caller's variable.
            tmpfTitle = "";
            if (tmpfNo == GlobalConstVar.C_ExpressCo_No_01)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020012_11;
                tmpfReturn1 = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_02)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020013_11;
                tmpfReturn1 = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_03)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020014_11;
                tmpfReturn1 = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_04)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020015_11;
                tmpfReturn1 = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_05)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020016_11;
                tmpfReturn1 = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_06)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020017_11;
                tmpfReturn1 = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_07)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020018_11;
                tmpfReturn1 = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_08)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020019_11;
                tmpfReturn1 = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_09)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020020_11;
                tmpfReturn1 = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_10)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020021_11;
                tmpfReturn1 = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_11)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020022_11;
                tmpfReturn1 = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_12)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020023_11;
                tmpfReturn1 = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_13)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020024_11;
                tmpfReturn1 = true;
            }
            return (tmpfReturn1);
        }

        /// <summary>
        /// Inverse of ExpressCo_No2Title. It compares the given title with the same 13 language
        /// strings and returns the matching number. Because titles come from GlobalLangVar, a title
        /// saved under one language does not match after the language strings change. If two
        /// strings were equal, the earlier branch would win.
        /// </summary>
        public bool ExpressCo_Title2No(string tmpfTitle, ref string tmpfNo)
        {
            bool tmpfReturn1 = false;

            // The output is cleared first, so a miss returns false with tmpfNo set to an empty
            // string.
            tmpfNo = "";
            if (tmpfTitle == GlobalLangVar.SLang_Pos_00020012_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_01;
                tmpfReturn1 = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020013_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_02;
                tmpfReturn1 = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020014_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_03;
                tmpfReturn1 = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020015_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_04;
                tmpfReturn1 = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020016_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_05;
                tmpfReturn1 = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020017_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_06;
                tmpfReturn1 = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020018_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_07;
                tmpfReturn1 = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020019_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_08;
                tmpfReturn1 = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020020_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_09;
                tmpfReturn1 = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020021_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_10;
                tmpfReturn1 = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020022_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_11;
                tmpfReturn1 = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020023_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_12;
                tmpfReturn1 = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020024_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_13;
                tmpfReturn1 = true;
            }
            return (tmpfReturn1);
        }

        public void ContainsSet_FontDownloadType_000(string tmpfBritetoName, bool tmpfSetIs)
        {
            if (tmpfSetIs == true)
            {
                GlobalConst.IsGDS.Contains("," + tmpfBritetoName + ",");
            }
        }

        public void ContainsSet_FontDownloadType_005(string tmpfBritetoName, bool tmpfSetIs)
        {
            if (tmpfSetIs == true)
            {
                GlobalConst.OnePackegIs1024.Contains("," + tmpfBritetoName + ",");
                GlobalConst.OnePackegIs4096.Contains("," + tmpfBritetoName + ",");
                GlobalConst.IsGDS.Contains("," + tmpfBritetoName + ",");
            }
        }

        #endregion

        #region Wifi

        /// <summary>
        /// Empties DictWifiSwitch, logging each key through GlobalCmnVar.TempLog just before
        /// removing it. It works on a copy of the keys, so removal does not touch the collection
        /// being iterated. Walking backwards only affects the order in which keys are logged.
        /// </summary>
        public void DictWifiSwitch_Clean()
        {
            string stmpTemp = "";
            List<String> keyCopyList = new List<string>(DictWifiSwitch.Keys);
            for (int i = keyCopyList.Count - 1; i >= 0; i--)
            {
                stmpTemp = keyCopyList[i];
                GlobalCmnVar.TempLog(stmpTemp);
                DictWifiSwitch.Remove(stmpTemp);
            }
        }
        /// <summary>
        /// Adds the on and off Wi-Fi switch entries to DictWifiSwitch. Dictionary.Add throws if
        /// either key is already there, so DictWifiSwitch_Clean must run before a repeat call.
        /// </summary>
        public void DictWifiSwitch_Add()
        {
            DictWifiSwitch.Add(GlobalConstVar.Value_WifiSwitch_On, GlobalLangVar.SLang_Pos_00010039_11);
            DictWifiSwitch.Add(GlobalConstVar.Value_WifiSwitch_Off, GlobalLangVar.SLang_Pos_00010040_11);
        }

        /// <summary>
        /// Unlike DictWifiSwitch_Add, this fills a caller-supplied dictionary, using the Wi-Fi
        /// switch value and title getters and clearing the dictionary first.
        /// </summary>
        public void GetWifiStateInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            tmpfDict1.Add(GetWifiSwitchValue_01_On(), GetWifiSwitchTitle_01_On());
            tmpfDict1.Add(GetWifiSwitchValue_02_Off(), GetWifiSwitchTitle_02_Off());
        }

        /// <summary>
        /// Rebuilds the Wi-Fi mode list with two entries, AP and STA. The keys are the
        /// Value_WifiSwitch_Ap and Value_WifiSwitch_Sta constants, so these must differ.
        /// </summary>
        public void GetWifiModInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            tmpfDict1.Add(GlobalConstVar.Value_WifiSwitch_Ap, GlobalLangVar.SLang_Pos_00010045_11);
            tmpfDict1.Add(GlobalConstVar.Value_WifiSwitch_Sta, GlobalLangVar.SLang_Pos_00010046_11);
        }

        /// <summary>
        /// Rebuilds the STA DHCP list with on and off entries. The same two language strings also
        /// serve as the titles in GetIKeyUnlockParaInfo and GetIKeySaveParaInfo.
        /// </summary>
        public void GetWifiStaWifiDhcpInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            tmpfDict1.Add(GlobalConstVar.Value_WifiStaWifiDhcp_On, GlobalLangVar.SLang_Pos_00010066_11);
            tmpfDict1.Add(GlobalConstVar.Value_WifiStaWifiDhcp_Off, GlobalLangVar.SLang_Pos_00010067_11);
        }
        #endregion

        #region 基础动作 - 1001~4999
        #region 基础动作 - Key和Value

        /// <summary>
        /// 核心数据 
        /// 基础动作 - 设置 - 获取IntKey的所有信息(NAME,VALUE)
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetIntKeyInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            // Each key is the Command_Key member's name from ToString, not its numeric value. Each
            // title starts with the byte width, then repeats the name before its description, so a
            // selected key can be matched back to the member by name.
            tmpfDict1.Add(Command_Key.PARA_bt_small_app.ToString(), "(1Byte)" + Command_Key.PARA_bt_small_app.ToString() + ":蓝牙 - 小程序开关(0:关,1:开)");
            tmpfDict1.Add(Command_Key.PARA_bt_multiconn.ToString(), "(1Byte)" + Command_Key.PARA_bt_multiconn.ToString() + ":蓝牙 - 多链接开关(0:关,1:开)");
            tmpfDict1.Add(Command_Key.PARA_media_sensor.ToString(), "(1Byte)" + Command_Key.PARA_media_sensor.ToString() + ":黑标光电对(0:透射,1:反射)");

            tmpfDict1.Add(Command_Key.PARA_wifi_sta_ip.ToString(), "(1Byte)" + Command_Key.PARA_wifi_sta_ip.ToString() + ":WIFI - STA - IP地址");
            tmpfDict1.Add(Command_Key.PARA_wifi_sta_gateway.ToString(), "(1Byte)" + Command_Key.PARA_wifi_sta_gateway.ToString() + ":WIFI - STA - 默认网关");

            tmpfDict1.Add(Command_Key.PARA_release_paper.ToString(), "(1Byte)" + Command_Key.PARA_release_paper.ToString() + ":设置 - 防粘纸 (KEY:416)(HEX:01,A0)(A0,01,Index:16,17)");
            tmpfDict1.Add(Command_Key.PARA_com_port_select.ToString(), "(1Byte)" + Command_Key.PARA_com_port_select.ToString() + ":设置 - 通讯端口 (KEY:137)(HEX:00,89)(A0,01,Index:16,17)");

            // The 2-byte and 4-byte entries note width, key number and value range only inside the
            // title text. Nothing here enforces those ranges.
            tmpfDict1.Add(Command_Key.PARA_position_to_cut.ToString(), "(2Byte)" + Command_Key.PARA_position_to_cut.ToString() + ":设置 - 定位后走纸长度 (KEY:208)(HEX:__,__)(A0,01,Index:16,17) (值范围 doc 比如 0~80 比如 -80~80) (机型 N31)");
            tmpfDict1.Add(Command_Key.PARA_cutter_dis_offset.ToString(), "(2Byte)" + Command_Key.PARA_cutter_dis_offset.ToString() + ":设置 - 撕纸刀位置 (KEY:243)(HEX:__,__)(A0,01,Index:16,17)  (值范围 doc 比如 0~80 比如 -80~80) (机型 N31)");
            tmpfDict1.Add(Command_Key.PARA_min_study_paper_length.ToString(), "(2Byte)" + Command_Key.PARA_min_study_paper_length.ToString() + ":设置 - 黑标高度(最小学习纸长) (KEY:238)(HEX:__,__)(__,__,Index:16,17)  (值范围 [mm 8 - 300] to [doc 64 - 2400]) (机型 R42P)");
            tmpfDict1.Add(Command_Key.PARA_uart_baudrate.ToString(), "(4Byte)" + Command_Key.PARA_uart_baudrate.ToString() + ":设置 - 波特率 (KEY:108)(HEX:__,__)(__,__,Index:16,17)  (值范围 ...) (机型 TP585L)");
        }

        /// <summary>
        /// 核心数据 
        /// 基础动作 - 设置 - 获取IntKeyValueType的所有信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetIntKeyValueTypeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Lists the three value widths for integer keys, keyed by the constants' string form
            // and titled "1Byte", "2Byte" and "4Byte". These match the width prefixes shown in
            // GetIntKeyInfo titles.
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            tmpfDict1.Add(GlobalConstVar.CV_IntKeyValueType_01_Byte.ToString(), "1Byte");
            tmpfDict1.Add(GlobalConstVar.CV_IntKeyValueType_02_Int16.ToString(), "2Byte");
            tmpfDict1.Add(GlobalConstVar.CV_IntKeyValueType_03_Int32.ToString(), "4Byte");
        }

        /// <summary>
        /// 核心数据 
        /// 基础动作 - 设置 - 获取IKeyUnlockPara的所有信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetIKeyUnlockParaInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Rebuilds a two-entry yes/no list for the unlock parameter. The keys come from the Y
            // and N type constants through ToString.
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            // The titles reuse the same language strings as the STA DHCP on/off list, so changing
            // those strings changes both lists.
            tmpfDict1.Add(GlobalConstVar.CV_IKeyUnlockParaType_01_Y.ToString(), GlobalLangVar.SLang_Pos_00010066_11);
            tmpfDict1.Add(GlobalConstVar.CV_IKeyUnlockParaType_02_N.ToString(), GlobalLangVar.SLang_Pos_00010067_11);
        }

        /// <summary>
        /// 核心数据 
        /// 基础动作 - 设置 - 获取IKeySavePara的所有信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetIKeySaveParaInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            // Same two-entry yes/no pattern as the unlock list, keyed by the save-parameter Y and
            // N constants.
            tmpfDict1.Add(GlobalConstVar.CV_IKeySaveParaType_01_Y.ToString(), GlobalLangVar.SLang_Pos_00010066_11);
            tmpfDict1.Add(GlobalConstVar.CV_IKeySaveParaType_02_N.ToString(), GlobalLangVar.SLang_Pos_00010067_11);
        }

        /// <summary>
        /// 核心数据 
        /// 基础动作 - 设置 - 获取IKeyResetPrinter的所有信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetIKeyResetPrinterInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Lists whether a reset command follows a setting. One entry means no restart command
            // is needed; the other sends reset_printer.
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            // These constants are used directly as keys with no ToString, so they are already
            // strings. The titles are literals rather than language strings, so they do not change
            // with the language.
            tmpfDict1.Add(GlobalConstVar.CV_IKeyResetPrinterType_00_Unknown, "无需重启指令");
            tmpfDict1.Add(GlobalConstVar.CV_IKeyResetPrinterType_01_DO_ResetPrinter, "DO - reset_printer");
        }

        /// <summary>
        /// 核心数据 
        /// 基础动作 - 设置 - 获取IKeyArea的所有信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetIKeyAreaInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Lists the two areas, factory mode and non-factory mode, keyed by the Area constants'
            // string form. The titles are literals that begin with "0:" and "1:".
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            tmpfDict1.Add(GlobalConstVar.Area_0_Factory.ToString(), "0:工厂模式");
            tmpfDict1.Add(GlobalConstVar.Area_1_Customer.ToString(), "1:非工厂模式");
        }

        /// <summary>
        /// Rebuilds the string-key list from PrinterGDS members. Each key is the member's name, and
        /// each title repeats the name before a description. The first two entries are actions
        /// (reset to defaults, restart) and the rest are readable or settable parameters.
        /// </summary>
        public void GetStrKeyInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            // Descriptions here are fixed literals, not language strings, and the range and key
            // fields inside them are only notes with placeholders.
            tmpfDict1.Add(PrinterGDS.DO_bt_para_reset.ToString(), PrinterGDS.DO_bt_para_reset.ToString() + ":蓝牙 - 还原出厂设置(机型 HM-T230");
            tmpfDict1.Add(PrinterGDS.DO_reset_printer.ToString(), PrinterGDS.DO_reset_printer.ToString() + ":重启打印机(机型 HM-T230");
            tmpfDict1.Add(PrinterGDS.PARA_paper_type.ToString(), PrinterGDS.PARA_paper_type.ToString() + ":设置 - 纸张类型 (KEY:paper_type)(HEX:__,__)(__,__,Index:_)  (值范围 0=连续纸,1=标签纸[...] to [...]) (机型 HM-C120(M11))  (V1 getval - paper_type)");
            tmpfDict1.Add(PrinterGDS.PARA_density.ToString(), PrinterGDS.PARA_density.ToString() + ":设置 - 打印浓度 (值范围 00~03 [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) ");
            tmpfDict1.Add(PrinterGDS.PARA_sleep_tm.ToString(), PrinterGDS.PARA_sleep_tm.ToString() + ":设置 - 休眠等待时间 (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) ");
            tmpfDict1.Add(PrinterGDS.PARA_suspend_tm.ToString(), PrinterGDS.PARA_suspend_tm.ToString() + ":设置 - 关机时间 (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) ");
            tmpfDict1.Add(PrinterGDS.PARA_bt_name.ToString(), PrinterGDS.PARA_bt_name.ToString() + ":蓝牙 - 蓝牙名称 (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) ");
            tmpfDict1.Add(PrinterGDS.PARA_bt_simple_pairing.ToString(), PrinterGDS.PARA_bt_simple_pairing.ToString() + ":蓝牙 - 蓝牙简单配对 (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) ");
            tmpfDict1.Add(PrinterGDS.PARA_bt_pwd.ToString(), PrinterGDS.PARA_bt_pwd.ToString() + ":蓝牙 - 蓝牙密码 (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) ");
            tmpfDict1.Add(PrinterGDS.PARA_serial_no.ToString(), PrinterGDS.PARA_serial_no.ToString() + ":打印机SN(SN号)(序列号) (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) ");
            tmpfDict1.Add(PrinterGDS.PARA_board_id.ToString(), PrinterGDS.PARA_board_id.ToString() + ":(主板ID)(board id) (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) ");
            tmpfDict1.Add(PrinterGDS.PARA_printer_name.ToString(), PrinterGDS.PARA_printer_name.ToString() + ":(打印机名称) (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) ");
            tmpfDict1.Add(PrinterGDS.PARA_manufacturers.ToString(), PrinterGDS.PARA_manufacturers.ToString() + ":(厂商信息) (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) ");
            tmpfDict1.Add(PrinterGDS.PARA_printer_version.ToString(), PrinterGDS.PARA_printer_version.ToString() + ":(打印机版本号)(固件版本) (值范围  [...] to [...]) (机型 HM-C120(M11))  (V1 getval - ...) (KEY:...)(HEX:__,__)(__,__,Index:_) ");
        }

        /// <summary>
        /// 核心数据 
        /// 基础动作 - 设置 - 获取RePrintSwitch的所有信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetRePrintSwitchInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Rebuilds the reprint switch list with on and off entries from the reprint constants
            // and language strings.
            foreach (string tmpSelValue in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpSelValue);
            }

            tmpfDict1.Add(GlobalConstVar.Value_RePrintSwitch_On, GlobalLangVar.SLang_All_00210107_11);
            tmpfDict1.Add(GlobalConstVar.Value_RePrintSwitch_Off, GlobalLangVar.SLang_All_00210108_11);
        }

        /// <summary>
        /// 核心数据 
        /// 基础动作 - 设置 - 获取纸张类型信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetPaperTypeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Delegates entirely to GetPaperModeInfo, so the paper-type list is always identical
            // to the paper-mode list, including how the dictionary is cleared.
            GetPaperModeInfo(ref tmpfDict1);
        }
        #endregion
        #endregion
    }
}
