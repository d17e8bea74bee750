/*
 * Static helpers shared across the printer tool. They cover INI access through the Windows profile
 * API, loading and joining WinForms list controls, and combo-box selection by fixed value tables.
 * They also validate numbers, IP addresses, hex and file names, and provide a message-pumping
 * delay and an optional debug log. GetAIniFileKeyExists builds on ReadSections and ReadKeys, and
 * the INI-backed ReadTextToCtlByLine builds on ReadIniData; the other helpers stand alone. Helpers
 * that touch controls must run on the UI thread that owns those controls.
 */
namespace BRITETO.Printer
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using BRITETO.ProvideBase;
    using System.IO;    
    using System.Text.RegularExpressions;
    
    public class PublicFunction
    {
        //'写INI文件
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key,
            string val, string filePath);
        //'获取INI文件对应的值
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern long GetPrivateProfileString(string section, string key,
            string def, System.Text.StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// Same export bound to a byte buffer, so the zero-separated name lists the API returns
        /// when section or key is null can be split by ReadKeys and ReadSections.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern UInt32 GetPrivateProfileStringA(string section, string key,
            string def, Byte[] retVal, int size, string filePath);

        /// <summary>
        /// 'Key Value
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="NoText"></param>
        /// <param name="iniFilePath"></param>
        /// <returns></returns>
        public static string ReadIniData(string Section, string Key, string NoText, string iniFilePath)
        {
            // A missing file returns an empty string, not NoText; values longer than the
            // 65535-character buffer are cut off by the API.
            if (File.Exists(iniFilePath))
            {
                StringBuilder temp = new StringBuilder(65535);
                GetPrivateProfileString(Section, Key, NoText, temp, 65535, iniFilePath);
                return temp.ToString();
            }
            else
            {
                return String.Empty;
            }            
        }

        /// <summary>
        /// 'Key Value
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        /// <param name="iniFilePath"></param>
        /// <returns></returns>        
        public static bool WriteIniData(string Section, string Key, string Value, string iniFilePath)
        {
            // Writes only into an existing file; a missing file returns false without calling the
            // API, and an API result of zero also means failure.
            if (File.Exists(iniFilePath))
            {
                long OpStation = WritePrivateProfileString(Section, Key, Value, iniFilePath);
                if (OpStation == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 讀取 Section 下的所有 Key name 
        /// </summary>
        /// <param name="tmpf_SectionName"></param>
        /// <param name="tmpf_iniFilename"></param>
        /// <returns></returns>
        public static List<string> ReadKeys(string tmpf_SectionName, string tmpf_iniFilename)
        {
            List<string> result = new List<string>();

            Byte[] buf = new Byte[65536];
            // With key null the API fills the buffer with every key name in the section, each
            // ended by a zero byte, and returns the length without the final terminator.
            UInt32 len = GetPrivateProfileStringA(tmpf_SectionName,
                null, null, buf, buf.Length, tmpf_iniFilename);
            int j = 0;
            // Cuts a name at each zero byte: "a\0bc\0" with len 5 yields "a" and "bc". Bytes are
            // decoded with the system ANSI code page, and a missing file or section gives len 0
            // and an empty list.
            for (int i = 0; i < len; i++)
            {
                if (buf[i] == 0)
                {
                    result.Add(Encoding.Default.GetString(buf, j, i - j));
                    j = i + 1;
                }
            }
            return result;
        }

        //[IniData]--> (string)Section
        /// <summary>
        /// [IniData]-->Section 將資料放入 List<string> 集合中
        /// </summary>
        /// <param name="tmpf_iniFilename"></param>
        /// <returns></returns>
        public static List<string> ReadSections(string tmpf_iniFilename)
        {
            List<string> result = new List<string>();

            Byte[] buf = new Byte[65536];
            // A null section asks for all section names, in the same zero-separated layout that
            // ReadKeys splits.
            UInt32 len = GetPrivateProfileStringA(null, null, null, buf,
                       buf.Length, tmpf_iniFilename);
            int j = 0;
            for (int i = 0; i < len; i++)
                if (buf[i] == 0)
                {
                    result.Add(Encoding.Default.GetString(buf, j, i - j));
                    j = i + 1;
                }
            return result;
        }

        /// <summary>
        /// 判斷INI文件是否存在該key
        /// </summary>
        /// <param name="tmpfAIniFile"></param>
        /// <param name="tmpfSection"></param>
        /// <param name="tmpfKey"></param>
        /// <returns></returns>
        public static bool GetAIniFileKeyExists(string tmpfAIniFile, string tmpfSection, string tmpfKey)
        {
            bool result = false;

            List<string> IniSectionList = new List<string>();
            bool SectionExists = false;

            // The section must match exactly (case-sensitive) before its keys are read, so a
            // missing file, section or key each give false.
            IniSectionList = ReadSections(tmpfAIniFile);
            if (IniSectionList.Count > 0)
            {
                for (int i = 0; i < IniSectionList.Count; i++)
                {
                    if (IniSectionList[i] == tmpfSection)
                    {
                        SectionExists = true;
                    }
                }
            }
            if (SectionExists == true)
            {
                List<string> IniKeyList = new List<string>();
                IniKeyList = ReadKeys(tmpfSection, tmpfAIniFile);
                if (IniKeyList.Count > 0)
                {
                    for (int i = 0; i < IniKeyList.Count; i++)
                    {
                        if (IniKeyList[i] == tmpfKey)
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 字串是否是數值 
        /// </summary>
        /// <param name="InputString"></param>
        /// <returns></returns>
        public static bool isNumberic(string InputString, out int result)
        {
            // Stays -1 when conversion fails. Convert.ToInt32 accepts surrounding spaces and a
            // sign, throws on non-digits or values outside int range, and turns a null string into
            // 0, which returns true.
            result = -1;
            try
            {
                result = Convert.ToInt32(InputString);
                return true;

            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// Reads a number box value. Text that is not a number gives 0, and a digit string too long
        /// for int gives int.MaxValue, so the callers clamp both.
        /// </summary>
        public static int ParseBoxValue(string tmpfText)
        {
            int mfV;
            // Example: "12345678901" fails TryParse and every char is a digit, so int.MaxValue;
            // "-12345678901" stops at the minus sign and gives 0.
            if (int.TryParse(tmpfText, out mfV)) { return mfV; }
            foreach (char mfC in tmpfText)
            {
                if (mfC < '0' || mfC > '9') { return 0; }
            }
            return int.MaxValue;
        }


       
        /// <summary>
        /// 讀取文本文件的內容，並逐行顯示在 Listbox
        /// </summary>
        /// <param name="FP"></param>
        public static void ReadTextToCtlByLine(string FP, System.Windows.Forms.ListBox LB)
        {

            // Appends to whatever the list already holds; a missing file leaves it untouched.
            if (File.Exists(FP))
            {
                string inputstr;
                using (StreamReader SR = new StreamReader(FP))
                {
                    while ((inputstr = SR.ReadLine()) != null)
                    {
                        LB.Items.Add(inputstr);
                    }
                }
            }

        }

        /// <summary>
        /// 讀取文本文件的內容，並逐行顯示在 Combox        
        /// </summary>
        /// <param name="FP"></param>
        public static void ReadTextToCtlByLine(string FP, ComboBox LB)
        {

            if (File.Exists(FP))
            {
                // Unlike the ListBox overload, existing items are cleared first, but only when the
                // file exists.
                LB.Items.Clear();
                string inputstr;
                using (StreamReader SR = new StreamReader(FP))
                {
                    while ((inputstr = SR.ReadLine()) != null)
                    {
                        LB.Items.Add(inputstr);
                    }
                }
            }

        }

        /// <summary>
        /// 讀取文本文件的內容，並逐行顯示在 Combox        
        /// </summary>
        /// <param name="FP">INI File Patch</param>
        /// <param name="sS">Section</param>
        /// <param name="sK">Key</param>
        /// <param name="LB"></param>
        public static void ReadTextToCtlByLine(string FP,string sS,string sK, ComboBox LB)
         {
             
            if (File.Exists(FP))
            {
                // Reads one comma-separated value: "a,b,c" gives three items, while an empty or
                // absent key gives one empty item, because splitting "" returns a single element.
                string repair_Enum = ReadIniData(sS, sK, "", FP);
                string[] values = repair_Enum.Split(new char[] { ',' });
                LB.Items.Clear();
                for (int i = 0; i < values.Length; i++)
                {
                    LB.Items.Add(values[i]);
                }                

            }

        }

        /// <summary>
        ///讀取ListBox Item的內容並組合
        /// </summary>
        /// <param name="LB"></param>
        public static string ReadCtlImtesToText(ListBox LB, string SplitChar)
        {
           string  NEW_S = "";
           if (LB.Items.Count > 0)
           {                            
               //剔除最後一個多出來的Chr(10)
               for (int j = 0; j < LB.Items.Count; j++)
               {
                   // Each item is followed by SplitChar, and the last separator is removed
                   // afterwards: items "a","b" with "," build "a,b," and return "a,b". An empty
                   // list returns "".
                   NEW_S = NEW_S + LB.Items[j] + SplitChar;
               }
               if (NEW_S.Substring(NEW_S.Length - SplitChar.Length) == SplitChar)
               {
                   NEW_S = NEW_S.Substring(0, NEW_S.Length - SplitChar.Length);
               }             
            }
           return NEW_S;

        }

        /// <summary>
        ///讀取Combox的Item的內容並組合
        /// </summary>
        /// <param name="LB"></param>
        public static string ReadCtlImtesToText(ComboBox LB, string SplitChar)
        {
            string NEW_S = "";

            // Same join as the ListBox overload; the Count check below keeps Substring from
            // getting a negative start on an empty string.
            for (int j = 0; j < LB.Items.Count; j++)
            {
                NEW_S = NEW_S + LB.Items[j] + SplitChar;
            }            
            //剔除最後一個多出來的Chr(10)
            if (LB.Items.Count > 0 && NEW_S.Substring(NEW_S.Length - SplitChar.Length) == SplitChar)
            {
                NEW_S = NEW_S.Substring(0, NEW_S.Length - SplitChar.Length);
            }
            return NEW_S;

        }

        /// <summary>
        /// 檔案寫入文件內容
        /// </summary>
        /// <param name="FilePath"></param>
        /// <param name="FileContent"></param>
        public static void WriteStrToFile(string FilePath, string FileContent)
        {
            // FileMode.Create replaces any existing file, and WriteLine adds a line break after
            // the content.
            FileStream fs = new FileStream(FilePath, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);

            sw.WriteLine(FileContent);

            // Closing the writer flushes the buffered text and also closes the underlying stream.
            sw.Close();

            fs.Close();
        }

        /// <summary>
        /// 查詢comboBox是否存在這個項目
        /// </summary>
        /// <param name="cmbTemp"></param>
        /// <param name="sItem"></param>
        /// <returns></returns>
        public static void FindComboxItem(ComboBox cmbTemp, string sItem)
        {

            for (int i = 0; i < cmbTemp.Items.Count; i++)
            {
                // Only the item text is lower-cased, so sItem must already be lower case to match.
                if (sItem == cmbTemp.Items[i].ToString().ToLower())
                {
                    cmbTemp.SelectedIndex = i;
                    return;
                }
            }
            // No match selects the first item.
            cmbTemp.SelectedIndex = 0;
        }

        /// <summary>
        ///查詢comboBox是否存在這個項目,cmbType :0-put_matrix 1-sensor_select 2-media_tracking 3-mode 4-calibration 5-backfeed 6-;;;
        /// </summary>
        /// <param name="cmbTemp"></param>
        /// <param name="sItem"></param>
        /// <param name="iIdx"></param>
        /// <param name="cmbType"></param>
        /// <returns></returns>
        public static string FindComboxItem(ComboBox cmbTemp, string sItem, int iIdx, int cmbType)
        {
            string[] DefaultItems = null;
            // Each cmbType maps to a fixed value table. The table order must match the combo's
            // item order, because a match selects the same index in the combo.
            switch (cmbType)
            {
                case 0:

                    string[] PuValues = { "on", "off" };
                    DefaultItems = PuValues;
                    break;
                case 1:
                    string[] SsValues = { "gap", "black mark","continuous" };
                    DefaultItems = SsValues;
                    break;
                case 2:
                    string[] McValues = { "off", "tear", "peel", "cutter" };
                    DefaultItems = McValues;
                    break;
                case 3:
                    string[] ModeValues = { "fixed", "auto" };
                    DefaultItems = ModeValues;
                    break;
                case 4:
                    string[] CalValues = { "feed", "calibation", "length", "none" };
                    DefaultItems = CalValues;
                    break;
                case 5:
                    string[] FValues = { "standard", "alternate", "alternate-2" };
                    DefaultItems = FValues;
                    break;
                case 6:
                    string[] CDValues = { "tear", "peel", "cutter" };
                    DefaultItems = CDValues;
                    break;
                case 7:
                    string[] WifiSecModeValues = { "wpa", "wep1", "wep2" };
                    DefaultItems = WifiSecModeValues;
                    break;
 
            }

            // Two modes. A non-empty sItem selects its exact, case-sensitive position in the table
            // and returns "". An empty sItem returns the table entry at iIdx without touching the
            // combo. With cmbType 2, "peel" selects index 2, and "" with iIdx 3 returns "cutter".
            if (sItem != "")
            {
                int i;
                for (i = 0; i < DefaultItems.Length; i++)
                {
                    if (sItem == DefaultItems[i])
                    {
                        cmbTemp.SelectedIndex = i;
                        return "";
                    }
                }
                // Values not in the table fall back to the first entry.
                cmbTemp.SelectedIndex = 0;
                return "";
            }
            else
            {
                return DefaultItems[iIdx];
                
            }

        }


        public static void  FillDToComboxItem(ComboBox cmbTemp, int D1)
        {

            cmbTemp.Items.Clear();
            // Inclusive upper bound: D1 = 3 adds "0" through "3", four items, and the first is
            // then selected.
            for (int i = 0; i <= D1; i++)
            {
                cmbTemp.Items.Add(i.ToString());
            }
            cmbTemp.SelectedIndex = 0;
        }

        /// <summary>
        /// 准确延迟millisecond毫秒
        /// </summary>
        /// <param name="millisecond"></param>
        /// <returns></returns>
        public static bool delay(int millisecond)
        {

            int start = Environment.TickCount;

            // Busy-waits while pumping messages so the window stays responsive, which also lets
            // other event handlers run during the wait. The loop continues while elapsed ticks are
            // at most millisecond, so the wait slightly exceeds it.
            while (Math.Abs(Environment.TickCount - start) <= millisecond)
            {
                Application.DoEvents();
            }

            return true;
        }

        /// <summary>
        /// 字符串是否是16进制格式（不包含空格）
        /// </summary>
        /// <param name="str">被判定的字符串</param>
        /// <returns></returns>
        public static bool IsHexStr(string str)
        {
            // Needs at least one hex digit, so an empty string fails. Spaces, signs and a 0x
            // prefix fail, while odd lengths such as "ABC" pass.
            return Regex.IsMatch(str, @"^[A-Fa-f0-9]+$");
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="iwocde"></param>
        public static void WriteLog(string iwocde)
        {
            // Logging stays off unless GlobalConst.IsWriteLog is set.
            if (!GlobalConst.IsWriteLog)
                return;
            string mylogpath = BaseLogger.GetWriteableAppDataPath() + "DebugLog.txt";
            if (!File.Exists(mylogpath))
            {
                StreamWriter sw = File.CreateText(mylogpath);
                sw.Close();
            }
            // Each call opens DebugLog.txt in the writable app-data folder, appends one line and
            // closes it again.
            StreamWriter sWriter = File.AppendText(mylogpath);
            sWriter.WriteLine(iwocde);
            sWriter.Close();
        }

        /// <summary>
        /// 檢查IP格式
        /// </summary>
        /// <param name="IPAdd"></param>
        /// <returns></returns>
        public static bool CheckIP(string IPAdd)
        {
            Regex regex = new Regex(@"^((?:(?:25[0-5]|2[0-4]\d|((1\d{2})|([1-9]?\d)))\.){3}(?:25[0-5]|2[0-4]\d|((1\d{2})|([1-9]?\d))))$");
            return regex.IsMatch(IPAdd);

        }

        /// <summary>
        /// FileName Check :max 32
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string CheckFileName(string filename)
        {
            // Checks length, then spaces, then characters above 0xFF, returning the resource text
            // of the first failure; "" means the name is valid. The length message receives "33",
            // the first length that is refused.
            if (filename.Length > 32)
            {
                return string.Format(PrinterConfigure.ResourceMine.FileError_InvalidLength, "33");
            }
            if (filename.Contains(" "))
            {
                return PrinterConfigure.ResourceMine.FileError_ASCIIFileName;
            }
            for (int i = 0; i < filename.Length; i++)
            {
                // Characters up to 0xFF pass, so Latin-1 letters are accepted and wider Unicode is
                // rejected.
                if (filename[i] > 0xFF || filename[i] < 0x00)
                {
                    return PrinterConfigure.ResourceMine.FileError_ASCIIFileName;
                }
            }
            return "";
        }

        /// <summary>
        /// FileName Cehech: max 32
        /// </summary>
        /// <param name="strFileName"></param> 
        /// <returns></returns>
        public static string CheckFileName(string strFileName, int intMaxLength)
        {
            if (strFileName.Length > intMaxLength)
            {
                // Same checks with a caller's limit: intMaxLength 8 refuses a 9-character name and
                // formats the message with "9".
                return string.Format(PrinterConfigure.ResourceMine.FileError_InvalidLength, (intMaxLength + 1).ToString());
            }
            if (strFileName.Contains(" "))
            {
                return PrinterConfigure.ResourceMine.FileError_ASCIIFileName;
            }
            for (int i = 0; i < strFileName.Length; i++)
            {
                if (strFileName[i] > 0xFF || strFileName[i] < 0x00)
                {
                    return PrinterConfigure.ResourceMine.FileError_ASCIIFileName;
                }
            }
            return "";
        }
    }
}
