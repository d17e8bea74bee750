/*
 * Turns printer status bytes into text, compares byte arrays, and reads and writes Windows
 * registry keys. Each row of a settings table becomes a subkey of the POSPrinter path under HKLM,
 * named by its LogicalName and holding five string values. Registry roots are chosen through
 * keyType and getRegistryKey, reached via LocalMachine.
 */
using System.IO.Ports;
using System.Data;
using Microsoft.Win32;
using System.Collections.Generic;

namespace BRITETO.Printer
{
    public static class Util
    {
        private static byte[] echo = new byte[]{0x14,0x00,0x00,0x0F};
        /// <summary>
        /// Names the five registry roots; getRegistryKey maps each to the matching Registry field.
        /// </summary>
        public enum keyType
        {
            /// <summary>
            /// ?¡À¨¢+¢·¡§R  
            /// </summary>
            HKEY_CLASS_ROOT,

            /// <summary>
            /// 0x­??¡§R
            /// </summary>
            HKEY_CURRENT_USER,

            /// <summary>
            /// ?¨¦a0x­??¡§R
            /// </summary>
            HKEY_LOCAL_MACHINE,

            /// <summary>
            /// 0x?¡°1¡§?¨¹?¡§R
            /// </summary>
            HKEY_USERS,

            /// <summary>
            /// ?|?1?¡é??¡§R
            /// </summary>
            HKEY_CURRENT_CONFIG
        }

        /// <summary>
        /// ?D??D¨¦3?11?¨°?¨°?¡ª???¡§?
        /// </summary>
        public static string FormatPrinterReplyInfo(byte[] bytes)
        {
            // Null input throws here. Fewer than four bytes gives the fixed error text, and bytes
            // past the fourth are ignored.
            if (bytes.Length < 4)
            {
                return "错ä¨ª误¨®的Ì?打ä¨°印®?机¨²响¨¬应®|!";
            }
            else
            {
                // Each "|"-separated segment comes from one test: bit 0x20 of byte 0, bit 0x08 of
                // byte 1, bits 0x03 of byte 2 and bits 0x0C of byte 2. For the two-bit masks, zero
                // and both bits set each pick one message, and a single set bit picks a third. For
                // example, byte 2 = 0x0C gives the zero message for mask 0x03 and the both-set
                // message for mask 0x0C.
                return ((bytes[0] & 0x20) == 0 ? "打ä¨°印®?机¨²已°?合?盖?" : "打ä¨°印®?机¨²上¦?盖?开a启?") +
    "|"
    + ((bytes[1] & 0x08) == 0 ? "无T切D刀Ì?错ä¨ª误¨®发¤¡é生¦¨²" : "发¤¡é生¦¨²切D刀Ì?错ä¨ª误¨®") +
    "|"
    + ((bytes[2] & 0x03) == 0 ? "纸?量¢?充?足Á?" : (bytes[2] & 0x03) == 0x03 ? "纸?张?将?尽?" : "未¡ä知a的Ì?检¨¬测a状Á¡ä态¬?") +
    "|" +
    ((bytes[2] & 0x0C) == 0 ? "有®D纸?" : (bytes[2] & 0x0C) == 0x0C ? "缺¨¡À纸?" : "未¡ä知a的Ì?纸?张?状Á¡ä态¬?");
            }
        }

        public static bool ByteArrayEquals(byte[] b1, byte[] b2)
        {
            // Two nulls also compare as unequal.
            if (b1 == null || b2 == null)
            {
                return false;
            }
            if (b1.Length != b2.Length)
            {
                return false;
            }
            // Stops at the first differing element; two empty arrays are equal.
            for (int i = 0; i < b1.Length; i++)
            {
                if (b1[i] != b2[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>?????¡§?Form?2¡¤¨¨?D?¦Ì¡§?¡Â¨²?¡¤¨¨D?Registry
        /// 
        /// </summary>
        /// <param name="dt"></param>
        public static void DelRegistryName(DataTable dt)
        {
        }

        /// <summary>
        /// 2012¡ê¨º¨º11?¨²?¡ã13?¨¦18¨¨??¨®D¡ô¨°Í¨¨?!~
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string[] SelectRegistryPrinterDeviceName(string path)
        {
            RegistryKey p1 = LocalMachine(keyType.HKEY_LOCAL_MACHINE);
            // CreateSubKey opens the key for writing and creates any missing level of the path, so
            // this lookup needs write access to HKLM.
            RegistryKey p2 = p1.CreateSubKey(path);
            // Returns direct subkey names only, or an empty array when there are none.
            string[] array = p2.GetSubKeyNames();
            return array;
        }

        /// <summary>
        /// For each row, writes ID, PortType, PortSettings, Notes and DisplayInfo as string values
        /// under POSPrinter\LogicalName in HKLM; DriverName is not written. The table needs a
        /// LogicalName column and columns named like those enum members.
        /// </summary>
        public static void WTRegistryNameValue(DataTable dt)
        {
            // The filter "1=1" is true for every row, so Select returns all rows in a separate
            // array.
            DataRow[] drs = dt.Select("1=1");
            string column, value;
            foreach (DataRow dr in drs)
            {
                column = string.Empty;
                value = string.Empty;
                string DriverKeyPath = @"SOFTWARE\OLEforRetail\ServiceOPOS\POSPrinter";
                // A new dictionary per row keeps the Add calls below from clashing with the
                // previous row's keys.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Rows sharing a LogicalName write to the same key, and the later row's values
                // replace the earlier ones.
                DriverKeyPath = DriverKeyPath + @"\" + dr["LogicalName"].ToString();
                // Enum member names serve as both column and registry value names; ID.ToString()
                // gives "ID".
                column = PrinterConnectSettings.PrinterConnectColumnIndex.ID.ToString();
                value = dr[column].ToString();
                dic.Add(column, value);

                column = PrinterConnectSettings.PrinterConnectColumnIndex.PortType.ToString();
                value = dr[column].ToString();
                dic.Add(column, value);

                column = PrinterConnectSettings.PrinterConnectColumnIndex.PortSettings.ToString();
                value = dr[column].ToString();
                dic.Add(column, value);

                column = PrinterConnectSettings.PrinterConnectColumnIndex.Notes.ToString();
                value = dr[column].ToString();
                dic.Add(column, value);

                column = PrinterConnectSettings.PrinterConnectColumnIndex.DisplayInfo.ToString();
                value = dr[column].ToString();
                dic.Add(column, value);

                CreateRegistryNameAndValue(DriverKeyPath, dic);
            }
        }

        public static RegistryKey LocalMachine(keyType key)
        {
            // Returns the root for whatever keyType is passed, not only HKLM; a value outside the
            // five members gives null.
            RegistryKey rKey = (RegistryKey)getRegistryKey(key);
            return rKey;
        }
        #region ???¡À?¡À¨°¡¤?D¡À?¡ê¡¤¦Ì¡¤3?¨º?¡ê¡é3¨¦¡Â??¡Á???¨°10?¦Ì¦Ì2¨²
        /// <summary>?¡§¦Ì??¡À¨¢¡À??¡§R?D¡À?¡ê??¨°?DD¡À?¡ê¡¤?
        /// </summary>
        public static void CreateRegistryNameAndValue(string path, Dictionary<string, string> dic)
        {
            RegistryKey p1 = LocalMachine(keyType.HKEY_LOCAL_MACHINE);
            // Creates any missing levels of the path before values are written.
            RegistryKey p2 = p1.CreateSubKey(path);

            foreach (KeyValuePair<string, string> kvp in dic)
            {
                // A string argument stores a string value and replaces any value of the same name;
                // values whose names are not in dic stay as they were.
                p2.SetValue(kvp.Key, kvp.Value);
            }
        }

        /// <summary>?¡§¦Ì??¡À¨¢¡À?¨¨?¨®¨¤RETAIL?¡§R(?¡Á3y¡§¨º?¨¹?)
        /// </summary>
        /// <param name="Dpath"></param>
        public static void DeleteRegistryName(string Dpath)
        {
            RegistryKey rKeyLM = Registry.LocalMachine;
            // Passing false means a missing key raises no error; a key that still has subkeys
            // makes DeleteSubKey throw.
            rKeyLM.DeleteSubKey(Dpath, false);
        }
        #endregion
        /// <summary>?¡§?¨¦aD?¡§R
        /// </summary>
        /// <param name="keytype"></param>
        /// <returns></returns>
        private static object getRegistryKey(keyType keytype)
        {
            // Stays null for any value outside the five cases.
            RegistryKey key = null;
            switch (keytype)
            {
                case keyType.HKEY_CLASS_ROOT: key = Registry.ClassesRoot;
                    break;
                case keyType.HKEY_CURRENT_USER: key = Registry.CurrentUser;
                    break;
                case keyType.HKEY_LOCAL_MACHINE: key = Registry.LocalMachine;
                    break;
                case keyType.HKEY_USERS: key = Registry.Users;
                    break;
                case keyType.HKEY_CURRENT_CONFIG: key = Registry.CurrentConfig;
                    break;
            }
            return key;
        }

    }
}
