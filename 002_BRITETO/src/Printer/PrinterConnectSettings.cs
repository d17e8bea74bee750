/*
 * Keeps printer connection settings in a DataTable saved as the table name plus ".xml" in a
 * writable app data folder. CreateNewTabel picks one of two column layouts by table name and may
 * add a sample row. InitDataTableFromXML builds that schema before reading the file, or creates
 * and writes the file when it is absent. Rows are added by position or through AddNewRow, which
 * also computes the display text with GetDisplayInfo. GenPortSettingConfigureString and
 * SetPortSettingsByConfigureString convert port settings to and from the comma-separated text in
 * PortSettings. GlobalUtilityVar.PortSettingsPosIs must have the same value when a table is built
 * and when rows are added, since it decides whether two extra columns exist.
 */
using System;
using System.IO;
using System.Data;
using Microsoft.Win32;
using BRITETO.EntLib.Ports;
using System.IO.Ports;
using BRITETO.ProvideBase;
using System.Management;

namespace BRITETO.Printer
{
    public static class PrinterConnectSettings
    {
        /// <summary>
        /// Names of the two optional trailing columns; CreateNewTabel adds them only when
        /// GlobalUtilityVar.PortSettingsPosIs is set.
        /// </summary>
        public static string ColName_PortSettingsPos = "PortSettingsPos";
        public static string ColName_PortSettingsPosIs = "PortSettingsPosIs";

        /// <summary>
        /// Ordinals are column positions in the layout built for the table named
        /// PrinterConnectSettings. In the other layout position 2 is PhysicalName, so AddNewRow
        /// must not be used on it. WTRegistryNameValue also uses the member names as column names,
        /// so renaming a member breaks that lookup.
        /// </summary>
        public enum PrinterConnectColumnIndex
        {
            ID = 0x0,
            DriverName = 0x01,
            PortType = 0x02,
            PortSettings = 0x03,
            DisplayInfo = 0x04,
            Notes = 0x05,
            /// <summary>
            /// Positions 6 and 7 exist only when the two optional columns were added after Notes.
            /// </summary>
            PortSettingsPos = 0x06,
            PortSettingsPosIs = 0x07
        }
        /// <summary>
        /// Always leaves the out table set. It is read from the file, or fresh and empty after a
        /// failed read, or fresh with a sample row and written to disk when the file is absent.
        /// </summary>
        public static void InitDataTableFromXML(out DataTable dtPrinterConnectSettings, string tableName)
        {
            string tableFileName = GetPath() + tableName;
            if (File.Exists(tableFileName + @".xml"))
            {
                try
                {
                    dtPrinterConnectSettings = new DataTable(tableName);
                    // WriteXML stores rows without a schema, so the columns must be defined before
                    // ReadXml for the file's values to land in named columns.
                    CreateNewTabel(out dtPrinterConnectSettings, false, tableName);
                    dtPrinterConnectSettings.ReadXml(tableFileName + @".xml");
                }                
                catch 
                {
                    // Any read error, such as malformed XML, replaces the table with an empty one
                    // of the same layout; the file on disk is not changed here.
                    CreateNewTabel(out dtPrinterConnectSettings, false, tableName);
                }
            }
            else
            {
                // Sample data is added only on this first-run path. Writing the file at once makes
                // the next call take the read branch.
                CreateNewTabel(out dtPrinterConnectSettings, true, tableName);
                WriteXML(dtPrinterConnectSettings, tableName);
            }
        }
        public static string GetXmlFileFullName(string tableName)
        {
            // Same path that InitDataTableFromXML and WriteXML build: data folder, table name and
            // ".xml", joined with no separator added.
            string FileFullName = GetPath() + tableName + ".xml";
            return FileFullName;
        }

        /// <summary>
        /// ¼ì²é¹Ø¼ü´ÅÅÌÉè±¸xmlÊÇ·ñ´æÔÚ
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static bool CheckXmlExists(string tableName)
        {
            bool result = false;
            string xmlFileFullName = GetXmlFileFullName(tableName);
            // Only existence is checked; a zero-length or malformed file still counts.
            if (File.Exists(xmlFileFullName))
            {
                result = true;
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// ´´½¨¹Ø¼ü´ÅÅÌÉè±¸xml
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static bool CreateXml(string tableName)
        {
            bool result = false;
            DataTable dtNew = null;
            string xmlFileFullName = GetXmlFileFullName(tableName);
            // Never overwrites an existing file; true means this call wrote a new file with
            // columns but no rows.
            if (!CheckXmlExists(tableName))
            {
                CreateNewTabel(out dtNew, false, tableName);
                dtNew.WriteXml(xmlFileFullName);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// ´Ó×¢²á±í(¾É)¶ÁÈ¡²»ÎªXMLWRITEµÄ²ÎÊı
        /// </summary>
        /// <returns></returns>
        public static DataTable DataTableFromRegistry(out DataTable dtPrinterConnectSettingsRegistry)
        {            
            // The returned table and the out parameter are the same new table with no columns or
            // rows. The registry call opens the POSPrinter key under HKLM through CreateSubKey,
            // creating it if absent, which needs write access there.
            string DriverKeyPath = @"SOFTWARE\OLEforRetail\ServiceOPOS\POSPrinter";
            dtPrinterConnectSettingsRegistry = new DataTable("dtPrinterSettingsRegistry");
            Util.SelectRegistryPrinterDeviceName(DriverKeyPath);
            return dtPrinterConnectSettingsRegistry;
        }

        #region ÆäËûº¯Êý
        public static void AddNewRowDriver(DataTable dtPrinterConnectSettings, string driverName
            , string portType, string portSettings, string displayInfo, string note)
        {
            // Rows.Add takes values by position: a new GUID for ID, then the five arguments,
            // matching the first six columns of the PrinterConnectSettings layout. Any optional
            // columns present are left at their default.
            dtPrinterConnectSettings.Rows.Add(Guid.NewGuid().ToString(),                
                driverName, portType, portSettings, displayInfo, note);
        }
        public static void AddNewRowDriverAll(DataTable dtPrinterConnectSettings
            , string driverName, string PhysicalName, string portType, string portSettings
            , string displayInfo, string note, string bitMapMode, string outputBufSize
            , string inputBufSize, string writeTimeout, string readTimeout, string internalVersion
            , string deviceName, string deviceDescription, string devicesMappingLogical,string defalut)
        {
            // Seventeen positional values, a new GUID then the sixteen arguments, fill the other
            // layout column by column. The parameter order must stay in step with the Columns.Add
            // order in CreateNewTabel.
            dtPrinterConnectSettings.Rows.Add(Guid.NewGuid().ToString(),
                driverName, PhysicalName, portType, portSettings, displayInfo, note, bitMapMode, outputBufSize, inputBufSize
                , writeTimeout, readTimeout, internalVersion, deviceName, deviceDescription, devicesMappingLogical,defalut);
        }
        public static void AddNewRowOpos(DataTable dtOpos, string driverName, string logicalName)
        {
            // Two positional values, so the target table's first two columns must hold the driver
            // name and the logical name.
            dtOpos.Rows.Add(driverName, logicalName);
        }
        /// <summary>
        /// ³õÊ¼»¯DataTableÊı¾İ±í´¦Àín
        /// </summary>
        /// <param name="dtPrinterConnectSettings"></param>
        /// <param name="insertSampleData"></param>
        /// <param name="tbName"></param>
        public static void CreateNewTabel(out DataTable dtPrinterConnectSettings, bool insertSampleData,string tbName)
        {
            string defBritetoName = GetDefBritetoName();
            dtPrinterConnectSettings = new DataTable(tbName);            
            // An exact, case-sensitive match on the name picks the six- or eight-column layout;
            // any other name gets the seventeen-column layout below.
            if (tbName == "PrinterConnectSettings")
            {
                dtPrinterConnectSettings.Columns.Add("ID")          ;
                dtPrinterConnectSettings.Columns.Add("DriverName")  ;
                dtPrinterConnectSettings.Columns.Add("PortType")    ;
                dtPrinterConnectSettings.Columns.Add("PortSettings");
                dtPrinterConnectSettings.Columns.Add("DisplayInfo") ;              
                dtPrinterConnectSettings.Columns.Add("Notes")       ;       
                // AddNewRow writes positions 6 and 7 under this same flag, so the flag must not
                // change between building the table and adding rows.
                if (GlobalUtilityVar.PortSettingsPosIs) {
                    dtPrinterConnectSettings.Columns.Add(ColName_PortSettingsPos);
                    dtPrinterConnectSettings.Columns.Add(ColName_PortSettingsPosIs);
                }

                // The sample row is skipped when the OEM permission equals the Type02 constant,
                // even if sample data was requested.
                if (insertSampleData && GlobalCmnDalnerixVar.OemTC.Permission_PrinterLt_Type != GlobalConstVar.CV_Permission_PrinterLt_Type02)
                {
                    AddDefRowToTabel(ref dtPrinterConnectSettings);
                }
            }
            else
            {
                dtPrinterConnectSettings.Columns.Add("ID")                  ;
                dtPrinterConnectSettings.Columns.Add("DriverName")          ;
                dtPrinterConnectSettings.Columns.Add("PhysicalName")         ;
                dtPrinterConnectSettings.Columns.Add("PortType")            ;
                dtPrinterConnectSettings.Columns.Add("PortSettings")         ;
                dtPrinterConnectSettings.Columns.Add("DisplayInfo")          ;
                dtPrinterConnectSettings.Columns.Add("Notes")               ;
                dtPrinterConnectSettings.Columns.Add("BitMapMode")           ;
                dtPrinterConnectSettings.Columns.Add("OutputBufSize")        ;   //2048					
                dtPrinterConnectSettings.Columns.Add("InputBufSize")         ;   //2048					
                dtPrinterConnectSettings.Columns.Add("WriteTimeout")         ;   //2000					
                dtPrinterConnectSettings.Columns.Add("ReadTimeout")          ;   //2000					
                dtPrinterConnectSettings.Columns.Add("InternalVersion")      ;
                dtPrinterConnectSettings.Columns.Add("DeviceName")           ;
                dtPrinterConnectSettings.Columns.Add("DeviceDescription")    ;
                dtPrinterConnectSettings.Columns.Add("DevicesMappingLogical");
                dtPrinterConnectSettings.Columns.Add("Default")              ;

                // The sample row puts the name from GetDefBritetoName in both name columns, plus
                // fixed port, buffer, timeout, version and device values.
                if (insertSampleData)
                {
                    string str1 = defBritetoName;

                    AddNewRowDriverAll(dtPrinterConnectSettings,
                        str1
                    , str1
                        , "COM"
                        , "COM1,BaudRate_19200"
                        , ""
                        , ""
                        , "RasterBitImage"
                        , "2048"
                        , "2048"
                        , "2000"
                        , "2000"
                        , "1.13.001"
                        , "DT-230C"
                        , "WELTANEX POS Printer"
                        , "DefaultLogicalName"
                        , "OposPrinterU1.13");
                }
            }            
            // AcceptChanges marks the sample row Unchanged, so GetChanges does not report it as a
            // pending insert.
            dtPrinterConnectSettings.AcceptChanges();
        }

        /// <summary>
        /// Returns the first supported printer name, or "printer" when the list is null or empty.
        /// </summary>
        public static string GetDefBritetoName()
        {
            string s = "printer";
            string[] arr = PrinterUtility.GetSupportPrinterList();
            if (arr != null && arr.Length > 0)
            {
                s = arr[0];
            }
            return s;
        }

        public static void AddDefRowToTabel(ref DataTable dtPrinterConnectSettings)
        {
            string defBritetoName = GetDefBritetoName();
            // Adds a USB entry with port settings "Auto" and empty note and position fields. With
            // the fallback name "printer", and the driver not in the position list, its
            // DisplayInfo becomes "printer | USB | Auto | ".
            AddNewRow(dtPrinterConnectSettings, defBritetoName, "USB", "Auto", "", "", "");
        }

        public static string GetPath()
        {
            // Every file name here appends the table name directly to this path, so it must end
            // with a separator for the files to land inside the folder.
            return BaseLogger.GetWriteableAppDataPath();
        }


        /// <summary>
        /// ±£´æXML
        /// </summary>
        /// <param name="dtPrinterConnectSettings"></param>
        /// <param name="tableName"></param>
        public static void WriteXML(DataTable dtPrinterConnectSettings, string tableName)
        {
            // WriteXml without a mode writes the rows only, with no schema, and replaces any
            // existing file.
            dtPrinterConnectSettings.WriteXml(GetPath() + tableName + @".xml");
        }

        /// <summary>
        /// Builds the one-line summary stored in DisplayInfo. Each field is cut to a fixed width
        /// (driver 20, port type 6, settings 40, note 10), trimmed, and joined with " | ". Padding
        /// then trimming cancels out, so shorter fields only lose leading and trailing spaces. The
        /// driver, port type, settings and note must be non-null because each is read through
        /// Length.
        /// </summary>
        public static string GetDisplayInfo(string driverName
            , string portType, string portSettings, string note
            , string tmpfPortSettingsPos, string tmpfPortSettingsPosIs
            )
        {
            int inType_PortSettingsPos = 0;

            string strpPortSettingPosShort = "";
            int iDriverName = 20;
            int iPortType = 6;
            int iPortSettings = 40;
            int iNotes = 10;
            int iIsCloseDrawer = 1;
            int iPortSettingsPos = 30;

            if (GlobalUtilityVar.PortSettingsPosIs)
            {
                // The six-field form is used only when the position flag is on and driverName
                // appears in that list with a comma on each side, so a name that is only part of a
                // listed entry does not match.
                if (GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + driverName + ","))
                {
                    inType_PortSettingsPos = 1;
                }
            }

            if (inType_PortSettingsPos == 1)
            {
                // Position text over 30 characters is cut without trimming; shorter text is only
                // trimmed.
                if (tmpfPortSettingsPos.Length > iPortSettingsPos)
                {
                    strpPortSettingPosShort = tmpfPortSettingsPos.Substring(0, iPortSettingsPos);
                }
                else
                {
                    strpPortSettingPosShort = tmpfPortSettingsPos.PadRight(iPortSettingsPos).Trim();
                }

                // The fifth field keeps just the first character of tmpfPortSettingsPosIs, so
                // "True" would show as "T". This string and tmpfPortSettingsPos are read only in
                // this branch and must be non-null here.
                return (driverName.Length > iDriverName ? driverName.Substring(0, iDriverName) : driverName.PadRight(iDriverName)).Trim()
     + " | " + (portType.Length > iPortType ? portType.Substring(0, iPortType) : portType.PadRight(iPortType)).Trim()
     + " | " + (portSettings.Length > iPortSettings ? portSettings.Substring(0, iPortSettings) : portSettings.PadRight(iPortSettings)).Trim()
     + " | " + (note.Length > iNotes ? note.Substring(0, iNotes) : note.PadRight(iNotes)).Trim()
     + " | " + (tmpfPortSettingsPosIs.Length > iIsCloseDrawer ? tmpfPortSettingsPosIs.Substring(0, iIsCloseDrawer) : tmpfPortSettingsPosIs.PadRight(iIsCloseDrawer)).Trim()
     + " | " + strpPortSettingPosShort;
            }
            else
            {

                // Example: driver "printer", type "USB", settings "Auto" and note "" give "printer
                // | USB | Auto | ", the empty note leaving a trailing separator.
                return (driverName.Length > iDriverName ? driverName.Substring(0, iDriverName) : driverName.PadRight(iDriverName)).Trim()
     + " | " + (portType.Length > iPortType ? portType.Substring(0, iPortType) : portType.PadRight(iPortType)).Trim()
     + " | " + (portSettings.Length > iPortSettings ? portSettings.Substring(0, iPortSettings) : portSettings.PadRight(iPortSettings)).Trim()
     + " | " + (note.Length > iNotes ? note.Substring(0, iNotes) : note.PadRight(iNotes)).Trim();

            }
        }

       

        public static DataRowView AddNewRow(DataTable dtPrinterConnectSettings
            , string driverName, string portType, string portSettings, string note
            , string tmpfPortSettingsPos, string tmpfPortSettingsPosIs            
            )
        {
            // Writes columns by enum position, so the table must have the PrinterConnectSettings
            // layout. ID always gets a new GUID and DisplayInfo is computed here, not taken from
            // the caller.
            DataRowView dr = dtPrinterConnectSettings.DefaultView.AddNew();
            dr[(int)PrinterConnectColumnIndex.ID] = Guid.NewGuid().ToString();
            dr[(int)PrinterConnectColumnIndex.DriverName] = driverName;
            dr[(int)PrinterConnectColumnIndex.PortType] = portType;
            dr[(int)PrinterConnectColumnIndex.PortSettings] = portSettings;
            dr[(int)PrinterConnectColumnIndex.DisplayInfo] = GetDisplayInfo(driverName, portType, portSettings, note, tmpfPortSettingsPos, tmpfPortSettingsPosIs);
            dr[(int)PrinterConnectColumnIndex.Notes] = note;

            // Under the same test that created columns 6 and 7; a table built with the flag off
            // makes these indexers throw if the flag is now on.
            if (GlobalUtilityVar.PortSettingsPosIs)
            {
                dr[(int)PrinterConnectColumnIndex.PortSettingsPos] = tmpfPortSettingsPos;
                dr[(int)PrinterConnectColumnIndex.PortSettingsPosIs] = tmpfPortSettingsPosIs;
            }

            // EndEdit commits the pending view row into the table; until then it is not part of
            // Rows.
            dr.EndEdit();
            return dr;
        }

        public static string GenPortSettingConfigureString(IPortSettings portSettings)
        {
            if (portSettings is SerialPortSettings)
            {
                // Serial settings become four fields: port name, baud rate, parity and stop bits,
                // the enums written by name. Every other kind formats itself through
                // GenConfigureString.
                return string.Join(",", new string[] {
                                                    ((SerialPortSettings)portSettings).PortName,
                                                    ((SerialPortSettings)portSettings).BaudRate.ToString(),
                                                    ((SerialPortSettings)portSettings).Parity.ToString(),
                                                    ((SerialPortSettings)portSettings).StopBits.ToString()
                                                });
            }
            return portSettings.GenConfigureString();
        }

        public static void SetPortSettingsByConfigureString(IPortSettings portSettings, string configString
            , string tmpfPortSettingsPos,string tmpfPortSettingsPosIs)
        {
            // Any error, including a bad enum name or too few fields, is rethrown as one exception
            // formatted from the COMSettingError resource with the configure string and the inner
            // message.
            try
            {
                if (portSettings is SerialPortSettings)
                {
                    // Fields by position: 0 port name, 1 baud rate, 3 stop bits. Parity comes from
                    // field 2, or from field 4 when there are five or more fields. A four-field
                    // string ending in "None,One" sets parity None and stop bits One. Fewer than
                    // four fields throws on the missing index.
                    string[] arr = configString.Split(',');
                    ((SerialPortSettings)portSettings).PortName = arr[0];
                    ((SerialPortSettings)portSettings).BaudRate = (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), arr[1]);
                    if (arr.Length > 4)
                    {
                        ((SerialPortSettings)portSettings).Parity = (Parity)Enum.Parse(typeof(Parity), arr[4]);
                    }
                    else
                    {
                        ((SerialPortSettings)portSettings).Parity = (Parity)Enum.Parse(typeof(Parity), arr[2]);
                    }
                    ((SerialPortSettings)portSettings).StopBits = (StopBits)Enum.Parse(typeof(StopBits), arr[3]);
                }
                else if (portSettings is USBSettings)
                {
                    // The configure string is applied first, then the two position values are set
                    // directly; only USB settings use them.
                    portSettings.SetByConfigureString(configString);
                    ((USBSettings)portSettings).PortSettingsPos = tmpfPortSettingsPos;
                    ((USBSettings)portSettings).PortSettingsPosIs = tmpfPortSettingsPosIs;
                }
                else
                {
                    portSettings.SetByConfigureString(configString);
                }
            }
            catch (Exception ex)
            {
                // Only the inner exception's message is kept; its type and stack trace are not
                // attached.
                throw new Exception(string.Format(PrinterConfigure.ResourceMine.COMSettingError, configString, ex.Message));
            }
        }
        #endregion
    }
}
