/*
 * Defines the printer tool's shared codes as plain public fields instead of enums: protocol
 * numbers, port and culture names, Windows language IDs, firmware and font download step codes,
 * serial handshake codes, permission result codes with matching explanatory tip strings,
 * permission and command numbers, encodings and timeouts. The class has no methods and no instance
 * state, so nothing here runs in any order; other code compares its own values against these
 * fields. Apart from the seven const protocol fields at the top, every field is static and
 * writable, so an assignment anywhere changes the value for all later readers. Many groups reuse
 * the same small integers, with 0 usually marking an unknown or unset choice, so a number only
 * means something alongside the group it came from.
 */
using System;
using System.Drawing;

namespace BRITETO.Printer
{
    /// <summary>
    /// The class is not marked static, so the compiler still gives it a public parameterless
    /// constructor, but every member is static or const and is reached through the type name; an
    /// instance would carry no data of its own.
    /// </summary>
    public class  GlobalConstVar
    {
        /// <summary>
        /// These seven are const, so C# copies their values into any code that reads them at
        /// compile time; a change here only reaches code that is rebuilt, unlike the static fields
        /// below, which are read at run time. The 0 to 3 values line up numerically with
        /// ESC_PROTOCOL through CPCL_PROTOCOL further down, so a value from either set compares
        /// equal to the other.
        /// </summary>
        public const int Form_Printer_Test__ESC_PROTOCOL = 0;
        public const int Form_Printer_Test__TSPL_PROTOCOL = 1;
        public const int Form_Printer_Test__STAR_PROTOCOL = 2;
        public const int Form_Printer_Test__CPCL_PROTOCOL = 3;
        /// <summary>
        /// The Advanced Settings set stops at 2 and has no CPCL entry, so a protocol value of 3 has
        /// no match among these three constants even though the Printer Test set above defines it.
        /// </summary>
        public const int Form_Advanced_Settings__ESC_PROTOCOL = 0;
        public const int Form_Advanced_Settings__TSPL_PROTOCOL = 1;
        public const int Form_Advanced_Settings__STAR_PROTOCOL = 2;

        /// <summary>
        /// Static rather than const, so any form may overwrite this height at run time and every
        /// later reader then sees the new number, not 25.
        /// </summary>
        public static int C_Pagec_TabTitleHeight = 25;

        /// <summary>
        /// SystemColors entries follow the current Windows colour scheme; Window is the normal text
        /// box background and Control the dialog background, so a box painted with the IsN colour
        /// blends into its panel and reads as disabled.
        /// </summary>
        public static Color Color_TxtEnabledIsY = SystemColors.Window;
        public static Color Color_TxtEnabledIsN = SystemColors.Control;
        /// <summary>
        /// ControlText versus GrayText gives the usual dark and dimmed label colours, used as a
        /// pair to show a feature as supported or not; both change if the user changes the system
        /// theme.
        /// </summary>
        public static Color Color_SupportIsY = SystemColors.ControlText;
        public static Color Color_SupportIsN = SystemColors.GrayText;

        /// <summary>
        /// A red foreground before a value has been read and the normal control text colour after
        /// gives a visible change once data arrives; Color.Red is fixed, whereas the after colour
        /// follows the system theme.
        /// </summary>
        public static Color Color_Temp_Read_Before1 = Color.Red;
        public static Color Color_Temp_Read_After1 = SystemColors.ControlText;

        /// <summary>
        /// Each value is a culture name in the language-region form that CultureInfo accepts. C#
        /// string equality is ordinal and case-sensitive, so "EN-US" would not match Culture_en_US
        /// without an ignore-case comparison.
        /// </summary>
        public static String Culture_en_US = "en-US"; // ["English-United States英语-US","1033"]
        public static String Culture_zh_CN = "zh-CN"; // ["Chinese-RPC简体中文-RPC","2052"]
        public static String Culture_zh_TW = "zh-TW"; // ["Chinese-Taiwan繁体中文-台湾","1028"]
        public static String Culture_pt_BR = "pt-BR"; // ["Portuguese-Brazil葡萄牙语-巴西","1046"]
        public static String Culture_es_VE = "es-VE"; // ["Spanish-Venezuela西班牙语-委内瑞拉","1049"]
        public static String Culture_ko_KR = "ko-KR"; // ["Korean-Korea韩语-韩国","1042"]


        /// <summary>
        /// Windows locale identifiers kept as decimal strings, so comparisons are text comparisons:
        /// "2052" matches only that exact text, not an int 2052 or a padded "02052". The 2052,
        /// 1033, 1028, 1046 and 1042 values here are the same numbers the culture comments above
        /// list beside zh-CN, en-US, zh-TW, pt-BR and ko-KR.
        /// </summary>
        public static String CV_LangID_Jtzw = "2052";
        public static String CV_LangID_Yy = "1033";
        public static String CV_LangID_Ftzw = "1028";
        public static String CV_LangID_Fy = "1036";
        public static String CV_LangID_Xbyy = "1034";
        public static String CV_LangID_Ey = "1049";
        public static String CV_LangID_Ry = "1041";
        public static String CV_LangID_Hy = "1042";
        public static String CV_LangID_Ptyy = "1046";

        /// <summary>
        /// Port type labels for USB, serial COM, parallel LPT and Ethernet. USB is spelled the same
        /// in this field, the WhenCmd pair and PortUSB, but Ethernet has three spellings, "ETH"
        /// here, "TCPIP" in PortType_WhenCmd_ETH and "TCP/IP" in PortTypeB_ETH, and exact string
        /// comparison treats them as different, so a check must use the spelling its source
        /// produces.
        /// </summary>
        public static String PortTypeUSB = "USB";
        public static String PortTypeCOM = "COM";
        public static String PortTypeLPT = "LPT";
        public static String PortTypeETH = "ETH";

        /// <summary>
        /// The WhenCmd pair keeps USB identical to PortTypeUSB but writes Ethernet as "TCPIP", so
        /// code mapping between this pair and the plain port types has only the Ethernet case to
        /// translate.
        /// </summary>
        public static String PortType_WhenCmd_USB = "USB";
        public static String PortType_WhenCmd_ETH = "TCPIP";

        /// <summary>
        /// A third Ethernet spelling, with a slash; it equals neither "ETH" nor "TCPIP".
        /// </summary>
        public static String PortTypeB_ETH = "TCP/IP";

        /// <summary>
        /// Variant tag strings; with C# string equality they match only exact, case-sensitive text,
        /// so editing a value here changes which stored tag it equals.
        /// </summary>
        public static String TTName_BRITETO_DALNERIX = "BRITETO_DALNERIX";
        public static String CoName__M_BRITETO = "Co_M_BRITETO";
        public static String CoName_GALVATEC = "GALVATEC";
        public static String CoName_Dalveto = "Dalveto";
        public static String CoName_Eldatro = "Eldatro";
        public static String CV_OemCo_Pos_BrariLor = "Pos_BrariLor";
        public static String CV_OemCo_PosDeli_ZALVIRA = "PosDeli_ZALVIRA";

        /// <summary>
        /// Two version states, 0 unknown and 1 for the OemCo state; because an int field defaults
        /// to 0, a state that was never assigned reads as unknown.
        /// </summary>
        public static int CV_Version_State__00_Unknown = 0;
        public static int CV_Version_State__01_OemCo = 1;

        //--------------------
        public static int Area_1_Customer = 1;
        /// <summary>
        /// With Area_1_Customer above at 1, the factory area is 0, which is also the default of any
        /// unassigned int, so an area variable that was never set reads as factory rather than
        /// customer.
        /// </summary>
        public static int Area_0_Factory = 0;

        /// <summary>
        /// 99 sits outside the 0 to 5 range of the real protocol numbers, so an unknown protocol
        /// can never be mistaken for one of them; 0 is ESC here, so an unassigned int field reads
        /// as ESC, not as unknown.
        /// </summary>
        public static int CV_Protocol_99_Unknown = 99;
        public static int CV_Protocol_00_Esc = 0;
        public static int CV_Protocol_01_Tspl = 1;
        public static int CV_Protocol_02_Star = 2;
        public static int CV_Protocol_03_Cpcl = 3;
        public static int CV_Protocol_04_Zpl = 4;
        public static int CV_Protocol_05_Epl = 5;

        /// <summary>
        /// A second, shorter-named copy of the 0 to 5 protocol numbers; each equals the
        /// CV_Protocol_ field of the same protocol, so values from either set compare equal. Only
        /// the CV_Protocol_ set has an unknown value, 99.
        /// </summary>
        public static int ESC_PROTOCOL = 0;
        public static int TSPL_PROTOCOL = 1;
        public static int STAR_PROTOCOL = 2;
        public static int CPCL_PROTOCOL = 3;
        public static int ZPL_PROTOCOL = 4;
        public static int EPL_PROTOCOL = 5;


        /// <summary>
        /// Lowercase protocol keywords, with "tsc" and "tspl" present as separate values. C#
        /// equality is case-sensitive, so input such as "TSPL" would need ToLowerInvariant or an
        /// ignore-case comparison to match.
        /// </summary>
        public static String CProtocolStr_Tsc = "tsc";
        public static String CProtocolStr_Tspl = "tspl";
        public static String CProtocolStr_Zpl = "zpl";
        public static String CProtocolStr_Epl = "epl";
        public static String CProtocolStr_Cpcl = "cpcl";
        public static String CProtocolStr_Esc = "esc";

        /// <summary>
        /// Style codes for the supported-printer list; 0 is unknown, and 1 and 2 pick one of the
        /// two named list styles.
        /// </summary>
        public static int CV_BRITETOSupportPrinterList_Style__00_Unknown = 0;
        public static int CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory = 1;
        public static int CV_BRITETOSupportPrinterList_Style__02_DalnerixPosPrts = 2;

        /// <summary>
        /// Download file type tags; each value is only a text key, while the long field names spell
        /// out packet handling such as OTA steps in the header or in each packet, YModem transfer,
        /// or hex-string font data. Comparisons see only the stored strings, not the names.
        /// </summary>
        public static String CV_DownFileType_Dfu_WithDoOtaInPacket = "eicgh8c"; 
        public static String CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket = "Update_Bin";
        public static String CV_DownFileType__01_YMode = "YMode";
        public static String CV_DownFileType__02_Update_X1 = "Update_X1";
        public static String CV_DownFileType__03_P1_A = "BritetoFirmware_DownStyle__03_P1_A";
        public static String CV_DownFileType_BootImage_WithDoOtaInPacket = "BootImage__01";
        public static String CV_DownFileType_FontsLib_WithHexStr_12_46 = "eicgh8c";

        /// <summary>
        /// Delays of 50 and 100 to wait before reading a reply; the second is twice the first.
        /// </summary>
        public static int CWaitTimeBeforeRead01 = 50;
        public static int CWaitTimeBeforeRead02 = 100;
        //------------------------------------
        public static int CWaitTimeBeforeRead_GetKey01 = 10; // 10 ok, 20 no, 50 no, 100 no,
        //------------------------------------
        public static int CWaitTimeBeforeWriteRestartPrinterCmd01 = 1000;
        /// <summary>
        /// With the 1000 value just above, the restart waits form a ladder of 1000, 2000 and 3000,
        /// each 1000 longer than the one before.
        /// </summary>
        public static int CWaitTimeBeforeWriteRestartPrinterCmd02 = 2000;
        public static int CWaitTimeBeforeWriteRestartPrinterCmd03 = 3000;

        /// <summary>
        /// Device flags come in two polarities. Where the standard is Y, 1 means on and 0 off;
        /// where it is N the meaning flips, so 0 means on. Example: a device value of 0 compared
        /// with CV_DevData_BoolOfStandardIsN_On (0) reads as on, while the same 0 compared with
        /// CV_DevData_BoolOfStandardIsY_On (1) reads as off.
        /// </summary>
        public static int CV_DevData_BoolOfStandardIsY_On = 1;
        public static int CV_DevData_BoolOfStandardIsY_Off = 0;
        public static int CV_DevData_BoolOfStandardIsN_On = 0;
        public static int CV_DevData_BoolOfStandardIsN_Off = 1;
        
        /// <summary>
        /// The access point password flag reuses the Y polarity, 1 on and 0 off, and adds a third
        /// encoding in which on is 3; an equality test against 1 would treat that 3 as not on.
        /// </summary>
        public static int CV_DevData_WifiApWifiNeedPwd_BoolOfStandardIsY_On = 1;
        public static int CV_DevData_WifiApWifiNeedPwd_BoolOfStandardIsY_Off = 0;
        public static int CV_DevData_WifiApWifiNeedPwd_BoolOfStandardIsN_On_0003IsOn = 3;

        /// <summary>
        /// Form sizing modes: 1 for the WH variant and 2 for the CWH variant; 0 has no name in this
        /// pair.
        /// </summary>
        public static int CV_SetFormsize__01_WH = 1;
        public static int CV_SetFormsize__02_CWH = 2;

        /// <summary>
        /// Support styles for three main-form areas; each pair uses 0 for unknown and 1 for its one
        /// defined style, which by name is IsN for the grpBtnRgts group and IsY for the other two.
        /// </summary>
        public static int CV_MainFm_grpBtnRgts_SupportStyle__00_Unknown = 0;
        public static int CV_MainFm_grpBtnRgts_SupportStyle__02_IsN = 1;
        public static int CV_MainFm_pnlMainB_SupportStyle__00_Unknown = 0;
        public static int CV_MainFm_pnlMainB_SupportStyle__01_IsY = 1;
        public static int CV_MainFm_SetFormsize_WhenSelectpriner_SupportStyle__00_Unknown = 0;
        public static int CV_MainFm_SetFormsize_WhenSelectpriner_SupportStyle__01_IsY = 1;

        /// <summary>
        /// On and off as the strings "1" and "0" rather than ints, so they compare only with text
        /// values, not with the integer flags above.
        /// </summary>
        public static String CV_GBPP_EnabledIsY = "1";
        public static String CV_GBPP_EnabledIsN = "0";

        // CV_GBPP_DrtOrType_FromDevToShow / CV_GBPP_DrtOrType_FromShowToDev
        public static int CV_GBPP_DrtOrType_FromDevToShow = 1;
        /// <summary>
        /// Conversion direction: 1 goes from device data to the displayed value, 2 the reverse; 0
        /// is left undefined, so an unset direction matches neither.
        /// </summary>
        public static int CV_GBPP_DrtOrType_FromShowToDev = 2;

        //------------------------------------
        public static String CV_GBPP_Grade_SleepStandBy = "SleepStandBy"; // 休眠等待时间
        /// <summary>
        /// Each grade key equals the suffix of its field name, "SleepStandBy" and "ShutdownTime",
        /// and the per-setting keys below extend these two stems.
        /// </summary>
        public static String CV_GBPP_Grade_ShutdownTime = "ShutdownTime"; // 关机时间

        /// <summary>
        /// Text keys for the sleep standby display options; each value repeats the part of its
        /// field name after CV_GBPP_.
        /// </summary>
        public static String CV_GBPP_SleepStandBy_ValueOfShowDoStyle = "SleepStandBy_ValueOfShowDoStyle";
        public static String CV_GBPP_SleepStandBy_ValueOfShowList = "SleepStandBy_ValueOfShowList";

        /// <summary>
        /// Display units run from large to small: hour 1, minute 2, second 3, with 0 unknown.
        /// </summary>
        public static int CV_GBPP_SleepStandBy_UnitOfShow__00_Unknown = 0;
        public static int CV_GBPP_SleepStandBy_UnitOfShow__01_Hour = 1;
        public static int CV_GBPP_SleepStandBy_UnitOfShow__02_Minute = 2;
        public static int CV_GBPP_SleepStandBy_UnitOfShow__UnitOfShow__03_Second = 3;


        /// <summary>
        /// For sleep standby only the list display style, 1, is defined besides unknown; the
        /// shutdown group below instead defines a range style numbered 2.
        /// </summary>
        public static int CV_GBPP_SleepStandBy_ValueOfShowDoStyle__00_Unknown = 0;
        public static int CV_GBPP_SleepStandBy_ValueOfShowDoStyle__01_List = 1;

        /// <summary>
        /// Unit transform styles: 1 converts from a larger unit to a smaller one and 3 keeps the
        /// unit; 2 is skipped.
        /// </summary>
        public static int CV_GBPP_SleepStandBy_UnitTransformStyle__00_Unknown = 0;
        public static int CV_GBPP_SleepStandBy_UnitTransformStyle__01_FromLargeToSmall = 1;
        public static int CV_GBPP_SleepStandBy_UnitTransformStyle__03_Same = 3;

        /// <summary>
        /// Shutdown keys follow the same stem-plus-suffix rule as the sleep keys but add minimum,
        /// maximum and transform-value entries, matching the range display style this group uses.
        /// </summary>
        public static String CV_GBPP_ShutdownTime_UnitOfShow = "ShutdownTime_UnitOfShow";
        public static String CV_GBPP_ShutdownTime_ValueOfShowDoStyle = "ShutdownTime_ValueOfShowDoStyle";
        public static String CV_GBPP_ShutdownTime_ValueOfShowValueMin = "ShutdownTime_ValueOfShowValueMin";
        public static String CV_GBPP_ShutdownTime_ValueOfShowValueMax = "ShutdownTime_ValueOfShowValueMax";
        public static String CV_GBPP_ShutdownTime_UnitTransformStyle = "ShutdownTime_UnitTransformStyle";
        public static String CV_GBPP_ShutdownTime_UnitTransformValue = "ShutdownTime_UnitTransformValue";

        /// <summary>
        /// The same hour 1, minute 2, second 3 scale as the sleep group, so a unit code means the
        /// same in both.
        /// </summary>
        public static int CV_GBPP_ShutdownTime_UnitOfShow__00_Unknown = 0;
        public static int CV_GBPP_ShutdownTime_UnitOfShow__01_Hour = 1;
        public static int CV_GBPP_ShutdownTime_UnitOfShow__02_Minute = 2;
        public static int CV_GBPP_ShutdownTime_UnitOfShow__UnitOfShow__03_Second = 3;


        /// <summary>
        /// Shutdown values are shown as a range from a smaller to a larger number, style 2; unlike
        /// sleep standby there is no list style 1 here.
        /// </summary>
        public static int CV_GBPP_ShutdownTime_ValueOfShowDoStyle__00_Unknown = 0;
        public static int CV_GBPP_ShutdownTime_ValueOfShowDoStyle__02_Range_FromSmallNumToLargeNum = 2;

        /// <summary>
        /// Same numbering as the sleep transform styles: 1 larger to smaller, 3 unchanged, 2
        /// skipped.
        /// </summary>
        public static int CV_GBPP_ShutdownTime_UnitTransformStyle__00_Unknown = 0;
        public static int CV_GBPP_ShutdownTime_UnitTransformStyle__01_FromLargeNumToSmallNum = 1;
        public static int CV_GBPP_ShutdownTime_UnitTransformStyle__03_Same = 3;

        /// <summary>
        /// Result states: 0 is success and 1 to 4 are distinct non-success outcomes, so a test such
        /// as state != 0 counts NeedRestart, 4, as not succeeded.
        /// </summary>
        public static int CSKRState_Succ = 0;
        public static int CSKRState_Fail = 1;
        public static int CSKRState_NoPermission = 2;
        public static int CSKRState_NoExist = 3;
        public static int CSKRState_NeedRestart = 4;

        #region @@ 快递公司(电商公司)

        /// <summary>
        /// Thirteen numbered text codes "0" to "12"; each code is one less than its field's suffix,
        /// e.g. C_ExpressCo_No_01 holds "0" and C_ExpressCo_No_13 holds "12". The CV_Express_
        /// strings further down start at "1" instead, so the two sets are offset by one and cannot
        /// be swapped.
        /// </summary>
        public static String C_ExpressCo_No_01 = "0";
        public static String C_ExpressCo_No_02 = "1";
        public static String C_ExpressCo_No_03 = "2";
        public static String C_ExpressCo_No_04 = "3";
        public static String C_ExpressCo_No_05 = "4";
        public static String C_ExpressCo_No_06 = "5";
        public static String C_ExpressCo_No_07 = "6";
        public static String C_ExpressCo_No_08 = "7";
        public static String C_ExpressCo_No_09 = "8";
        public static String C_ExpressCo_No_10 = "9";
        public static String C_ExpressCo_No_11 = "10";
        public static String C_ExpressCo_No_12 = "11";
        public static String C_ExpressCo_No_13 = "12";

        #endregion

        //--------------------
        public static int CV_IntKeyValueType_00_Unknown = 0;
        /// <summary>
        /// Integer width codes: byte 1, Int16 2, Int32 3, covering values of 1, 2 and 4 bytes; the
        /// same three numbers appear again in CV_NumKey_Int08, Int16 and Int32 below.
        /// </summary>
        public static int CV_IntKeyValueType_01_Byte = 1;
        public static int CV_IntKeyValueType_02_Int16 = 2;
        public static int CV_IntKeyValueType_03_Int32 = 3;

        /// <summary>
        /// Tri-state flags: 0 unknown, 1 yes, 2 no. Keeping no at 2 means an unset field, which is
        /// 0, is never read as an explicit no.
        /// </summary>
        public static int CV_IKeyUnlockParaType_00_Unknown = 0;
        public static int CV_IKeyUnlockParaType_01_Y = 1;
        public static int CV_IKeyUnlockParaType_02_N = 2;

        /// <summary>
        /// Same 0, 1, 2 layout as the unlock type, here for whether parameters are saved.
        /// </summary>
        public static int CV_IKeySaveParaType_00_Unknown = 0;
        public static int CV_IKeySaveParaType_01_Y = 1;
        public static int CV_IKeySaveParaType_02_N = 2;

        /// <summary>
        /// The reset choice is text, "0" or "1", not an int, so it compares only with string
        /// values; the trailing comments give the #define name for each choice.
        /// </summary>
        public static String CV_IKeyResetPrinterType_00_Unknown = "0"; // #define RESET_PRINTER_NO
        public static String CV_IKeyResetPrinterType_01_DO_ResetPrinter = "1"; // #define RESET_PRINTER_KM_COMPT


        #region @@ 
        /// <summary>
        /// Raw ASCII byte codes for key filtering: 127 is DEL, 8 backspace, 48 and 57 the digits
        /// '0' and '9', 45 '-', 65 and 70 'A' and 'F', 33 '!' and 126 '~'. As ranges, 48 to 57 plus
        /// 65 to 70 covers the uppercase hexadecimal digits, and 33 to 126 covers every printable
        /// ASCII character except space.
        /// </summary>
        public static byte CV_KeyChar_127_CDel = 127;
        public static byte CV_KeyChar_008_CBackSpace = 8;
        public static byte CV_KeyChar_048_C0 = 48;
        public static byte CV_KeyChar_057_C9 = 57;
        public static byte CV_KeyChar_033 = 33;
        public static byte CV_KeyChar_045_CMinus = 45;
        public static byte CV_KeyChar_126 = 126;
        public static byte CV_KeyChar_065_CA = 65;
        public static byte CV_KeyChar_070_CF = 70;
        #endregion

        #region @@ ForTestName

        /// <summary>
        /// Test-name keys. Each value is its field name with the leading C removed, e.g.
        /// CFTNNo_SetCutterMode_NotFactory holds "FTNNo_SetCutterMode_NotFactory", so renaming a
        /// field without changing its string breaks that pattern.
        /// </summary>
        public static String CFTNNo_IsbtnHardwareInfo_NotFactory = "FTNNo_IsbtnHardwareInfo_NotFactory";
        public static String CFTNNo_IsButtonIDSN_NotFactory = "FTNNo_IsButtonIDSN_NotFactory";
        public static String CFTNNo_IsbtnFactorySetting_NotFactory = "FTNNo_IsbtnFactorySetting_NotFactory";
        public static String CFTNNo_SetCutterMode_NotFactory = "FTNNo_SetCutterMode_NotFactory";
        public static String CFTNNo_IsbtnCheckCRC_NotFactory = "FTNNo_IsbtnCheckCRC_NotFactory";
        public static String CFTNNo_IsbtnDevicePara_NotFactory = "FTNNo_IsbtnDevicePara_NotFactory";
        public static String CFTNNo_SetSensorFeed_NotFactory = "FTNNo_SetSensorFeed_NotFactory";
        public static String CFTNNo_IsbtnSetBTFunction_NotFactory = "FTNNo_IsbtnSetBTFunction_NotFactory";
        public static String CFTNNo_btnEthernetSetting_NotFactory = "FTNNo_btnEthernetSetting_NotFactory";
        public static String CFTNNo_IsbtnDownloadWebPage_NotFactory = "FTNNo_IsbtnDownloadWebPage_NotFactory";
        public static String CFTNNo_PrintText_TP80BE = "FTNNo_PrintText_TP80BE";
        public static String CFTNNo_PrintText_N31BT = "FTNNo_PrintText_N31BT";

        // IsbtnPrintConfigInfo - 
        public static String CFTNNo_IsbtnPrintConfigInfo_Type01 = "FTNNo_IsbtnPrintConfigInfo_Type01";
        /// <summary>
        /// The second config-info variant; its key follows the same drop-the-C rule as the first.
        /// </summary>
        public static String CFTNNo_IsbtnPrintConfigInfo_Type02 = "FTNNo_IsbtnPrintConfigInfo_Type02";

        /// <summary>
        /// Block-print command variants; the second name adds Do_block_2 and its string carries the
        /// same suffix.
        /// </summary>
        public static String CFTNNo_BlockPrint_CmdType01 = "FTNNo_BlockPrint_CmdType01";
        public static String CFTNNo_BlockPrint_CmdType02_Do_block_2 = "FTNNo_BlockPrint_CmdType02_Do_block_2";

        /// <summary>
        /// Declared with lowercase string, the C# alias of System.String, so it is the same type as
        /// the String fields around it.
        /// </summary>
        public static string CFTNNo_BlockTestPrint = "FTNNo_BlockTestPrint";

        // DFU - 类型 - Type1
        public static String CFTNNo_DFU_Type1_DfuFile = "FTNNo_DFU_Type1_DfuFile";

        /// <summary>
        /// The same naming rule applied to a program-language selection key.
        /// </summary>
        public static String CFTNNo_SelectProgramLanguage_HM_E300 = "FTNNo_SelectProgramLanguage_HM_E300";
        
        #endregion

        /// <summary>
        /// Serial handshake codes 0 to 4, with two distinct codes mentioning CTS, 0 and 3. They are
        /// this program's own numbers, not the values of System.IO.Ports.Handshake, where 0 is None
        /// and 1 XOnXOff, so a direct cast between the two would pick a different mode.
        /// </summary>
        public static int Value_Handshaking_CTS = 0;
        public static int Value_Handshaking_XOFF = 1;
        public static int Value_Handshaking_RTS = 2;
        public static int Value_Handshaking_CTS_2 = 3;
        public static int Value_Handshaking_RTS_CTS = 4;

        /// <summary>
        /// Auto-USB flag as "Y" or "N" text; a lowercase "y" would not match with ordinary
        /// equality.
        /// </summary>
        public static String UsbAutoIsY = "Y";
        public static String UsbAutoIsN = "N";

        /// <summary>
        /// Wi-Fi switch words in lowercase: "on" and "off", plus the two mode words "ap" and "sta"
        /// for access point and station. The DHCP pair below reuses the same "on" and "off" text,
        /// so the words alone don't tell which setting they belong to.
        /// </summary>
        public static String Value_WifiSwitch_On = "on";
        public static String Value_WifiSwitch_Off = "off";
        public static String Value_WifiSwitch_Ap = "ap";
        public static String Value_WifiSwitch_Sta = "sta";

        /// <summary>
        /// Station DHCP as "on" or "off", the same strings as the switch pair above.
        /// </summary>
        public static String Value_WifiStaWifiDhcp_On = "on";
        public static String Value_WifiStaWifiDhcp_Off = "off";

        /// <summary>
        /// The reprint switch and the feed-after-power-on pair below both use "1" for on and "0"
        /// for off as text.
        /// </summary>
        public static String Value_RePrintSwitch_On = "1";
        public static String Value_RePrintSwitch_Off = "0";

        public static String Value_FeedAfterPowerOn_Briteto01_On = "1";
        public static String Value_FeedAfterPowerOn_Briteto01_Off = "0";

        /// <summary>
        /// Paper mode text codes: "0" continuous, "1" black mark, "2" label, with "11" for the left
        /// black label mode just below. StartsWith("1") is true for both "1" and "11", so matching
        /// needs full equality. The paper type tips further down describe devices where 1 means
        /// label instead, so these codes match only one numbering.
        /// </summary>
        public static String Value_PaperMode_Continuous = "0";
        public static String Value_PaperMode_BlackMark_Aa = "1";
        public static String Value_PaperMode_Label = "2";

        // v：2021-09-10 新增
        public static String Value_PaperMode_LeftBlack_Label = "11";

        /// <summary>
        /// Wi-Fi name lengths 19, 26 and 31 share a prefix with two state codes, 0 and 1, which are
        /// flags, not lengths; 31 equals the Bluetooth name limit
        /// CV_BtName_NumKeyByCommands_MaxLen31 at the end of the class.
        /// </summary>
        public static int CV_WifiNameLen_019 = 19;
        public static int CV_WifiNameLen_026 = 26;
        public static int CV_WifiNameLen_031 = 31; // WifiModuleInfo_GetAll.WifiNameLen_031
        public static int CV_WifiNameLen_00_Unknown = 0;
        public static int CV_WifiNameLen_01_SetIsY = 1;

        #region @@ 

        //----------------------------

        public static String PortUSB = "USB";

        /// <summary>
        /// Parameter type: 1 string, 2 integer; 0 has no name, so an unset type matches neither.
        /// </summary>
        public static int ParaTypeStr = 1;
        public static int ParaTypeInt = 2;

        /// <summary>
        /// Three transfer types, 0 unknown plus 1 and 2, named only by number.
        /// </summary>
        public static int CV_TransBritetoNType_000_Unknown = 0;
        public static int CV_TransBritetoNType_001 = 1;
        public static int CV_TransBritetoNType_002 = 2;
        
        #endregion

        //////////////////////////////////////
        // V3.01.111 DriverSetting Mode & Database (驱动程序设置[驱动程序数据] 模式、数据库)
        public static String CV_DownFirmwareType_000_Unknown01 = "Unknown 01";
        /// <summary>
        /// Display text for firmware kinds; the values contain spaces, e.g. "DFU 01", and any
        /// comparison must match them including the space.
        /// </summary>
        public static String CV_DownFirmware_001_DFU01 = "DFU 01";
        public static String CV_DownFirmware_002_BIN01 = "BIN 01";


        /// <summary>
        /// Column indexes for the driver setting table: ID 0, DriverName 1, PortType 2,
        /// PortSettings 3, DisplayInfo 4, Notes 5. Each index has a ColName_ partner with the same
        /// suffix, e.g. index 3 goes with "PortSettings", so moving a column means changing its
        /// index here as well as its position where the table is built.
        /// </summary>
        public static int ColN_ID = 0;
        public static int ColN_DriverName = 1;
        public static int ColN_PortType = 2;
        public static int ColN_PortSettings = 3;
        public static int ColN_DisplayInfo = 4;
        public static int ColN_Notes = 5;

        /// <summary>
        /// Two extra port-setting columns follow at 6 and 7, right after the six main ones, so a
        /// full row has eight columns numbered 0 to 7.
        /// </summary>
        public static int ColN_PortSettingsPos = 6;
        public static int ColN_PortSettingsPosIs = 7;

        /// <summary>
        /// Column names equal their field suffixes, e.g. ColName_DriverName is "DriverName", and
        /// pair one-to-one with the ColN_ indexes above.
        /// </summary>
        public static String ColName_ID = "ID";
        public static String ColName_DriverName = "DriverName";
        public static String ColName_PortType = "PortType";
        public static String ColName_PortSettings = "PortSettings";
        public static String ColName_DisplayInfo = "DisplayInfo";
        public static String ColName_Notes = "Notes";

        /// <summary>
        /// Names for the two extra columns at indexes 6 and 7.
        /// </summary>
        public static String ColName_PortSettingsPos = "PortSettingsPos";
        public static String ColName_PortSettingsPosIs = "PortSettingsPosIs";

        /// <summary>
        /// IKey 的 指令文本框，协议为[0]：“IKEY-X3000-V3.00.00-E”的读取类型
        /// </summary>
        public static int ParaSet_PrinterID_Sn_Factory_Name_Type_000_Unknown = 0;
        /// <summary>
        /// IKey 的 指令文本框，协议为[0]：“IKEY-X3000-V3.00.00-E”的 03 18 11 12 设置(03 18 设置类型，11 12 数据)
        /// </summary>
        public static int ParaSet_PrinterID_Sn_Factory_Name_Type_001_NumKey = 1;
        /// <summary>
        /// IKey 的 指令文本框，协议为[0]：“\02SET PRTIDI,0,127\02 ”的\02SET string,0,128\02 指令格式
        /// </summary>
        public static int ParaSet_PrinterID_Sn_Factory_Name_Type_002_StrKey = 2;
        /// <summary>
        /// IKey 的 指令文本框，协议为[0]：“SET PRINTERIDIsZ”的 SET string 指令格式
        /// </summary>
        public static int ParaSet_PrinterID_Sn_Factory_Name_Type_003_TsplZzz = 3;
        /// <summary>
        /// IKey 的 指令文本框，协议为[0]：“VER PRINTERIDIsZ”的“VER string”指令格式
        /// </summary>
        public static int ParaSet_PrinterID_Sn_Factory_Name_Type_004_CmdHlp = 4;
        /// <summary>
        /// IKey 的 指令文本框，协议为[0]：“SET PRINT LOGO NAME号”的“string”指令格式
        /// </summary>
        public static int ParaSet_PrinterID_Sn_Factory_Name_Type_005_StrKey = 5;


        /// <summary>
        /// Printer ID command styles 0 to 6. Values 0 to 5 mirror
        /// ParaSet_PrinterID_Sn_Factory_Name_Type_000 to _005 above, and among the four
        /// ParaSetPrint groups only this ID group adds 6, Cmd02Key.
        /// </summary>
        public static int ParaSetPrintIDType_000_Unknown = 0;
        public static int ParaSetPrintIDType_001_NumKey = 1;
        public static int ParaSetPrintIDType_002_StrKey = 2;
        public static int ParaSetPrintIDType_003_TsplZzz = 3;
        public static int ParaSetPrintIDType_004_CmdHlp = 4;

        public static int ParaSetPrintIDType_005_StrKey = 5;
        public static int ParaSetPrintIDType_006_Cmd02Key = 6;

        /// <summary>
        /// Serial number styles use the same 0 to 5 numbering as the ID styles, without 6.
        /// </summary>
        public static int ParaSetPrintSnType_000_Unknown = 0;
        public static int ParaSetPrintSnType_001_NumKey = 1;
        public static int ParaSetPrintSnType_002_StrKey = 2;
        public static int ParaSetPrintSnType_003_TsplZzz = 3;
        public static int ParaSetPrintSnType_004_CmdHlp = 4;
        public static int ParaSetPrintSnType_005_StrKey = 5;

        /// <summary>
        /// Factory info styles, with the same 0 to 5 numbering.
        /// </summary>
        public static int ParaSetPrintFactoryInfoType_000_Unknown = 0;
        public static int ParaSetPrintFactoryInfoType_001_NumKey = 1;
        public static int ParaSetPrintFactoryInfoType_002_StrKey = 2;
        public static int ParaSetPrintFactoryInfoType_003_TsplZzz = 3;
        public static int ParaSetPrintFactoryInfoType_004_CmdHlp = 4;
        public static int ParaSetPrintFactoryInfoType_005_StrKey = 5;

        /// <summary>
        /// Printer name styles, with the same 0 to 5 numbering.
        /// </summary>
        public static int ParaSetPrintPrinterNameType_000_Unknown = 0;
        public static int ParaSetPrintPrinterNameType_001_NumKey = 1;
        public static int ParaSetPrintPrinterNameType_002_StrKey = 2;
        public static int ParaSetPrintPrinterNameType_003_TsplZzz = 3;
        public static int ParaSetPrintPrinterNameType_004_CmdHlp = 4;
        public static int ParaSetPrintPrinterNameType_005_StrKey = 5;

        /// <summary>
        /// “值”的文本框所属[0]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_000 = 0;

        /// <summary>
        /// “值”的文本框所属[1]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_001 = 1;

        /// <summary>
        /// “值”的文本框所属[2]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_002 = 2;

        /// <summary>
        /// “值”的文本框所属[3]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_003 = 3;

        /// <summary>
        /// “值”的文本框所属[4]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_004 = 4;

        /// <summary>
        /// “值”的文本框所属[5]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_005 = 5;

        /// <summary>
        /// “值”的文本框所属[6]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_006 = 6;

        /// <summary>
        /// “值”的文本框所属[7]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_007 = 7;

        /// <summary>
        /// “值”的文本框所属[8]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_008 = 8;

        /// <summary>
        /// “值”的文本框所属[9]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_009 = 9;


        /// <summary>
        /// “值”的文本框所属[10]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_010 = 10;

        /// <summary>
        /// “值”的文本框所属[11]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_011 = 11;

        
        /// <summary>
        /// “值”的文本框所属[12]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_012 = 12;

        /// <summary>
        /// “值”的文本框所属[13]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_013 = 13;

        /// <summary>
        /// “值”的文本框所属[14]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_014 = 14;

        /// <summary>
        /// “值”的文本框所属[15]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_015 = 15;

        /// <summary>
        /// “值”的文本框所属[16]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_016 = 16;

        /// <summary>
        /// “值”的文本框所属[17]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_017 = 17;

        /// <summary>
        /// “值”的文本框所属[18]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_018 = 18;

        /// <summary>
        /// “值”的文本框所属[19]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_019 = 19;

        /// <summary>
        /// “值”的文本框所属[20]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_020 = 20;

        /// <summary>
        /// “值”的文本框所属[21]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_021 = 21;

        /// <summary>
        /// “值”的文本框所属[22]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_022 = 22;

        /// <summary>
        /// “值”的文本框所属[23]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_023 = 23;

        /// <summary>
        /// “值”的文本框所属[24]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_024 = 24;

        /// <summary>
        /// “值”的文本框所属[25]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_025 = 25;

        /// <summary>
        /// “值”的文本框所属[26]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_026 = 26;

        /// <summary>
        /// “值”的文本框所属[27]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_027 = 27;

        /// <summary>
        /// “值”的文本框所属[28]的“设置”类型
        /// </summary>
        public static int ParaSetTypeOfDlOrKm_028 = 28;


        /// <summary>
        /// Generic setting type codes whose value equals the three-digit number in the name, 0
        /// through 79; the entry with an extra suffix after 077 still holds 77. The next unused
        /// number is 80.
        /// </summary>
        public static int ParaSetType_000 = 0;
        public static int ParaSetType_001 = 1;
        public static int ParaSetType_002 = 2;
        public static int ParaSetType_003 = 3;
        public static int ParaSetType_004 = 4;

        public static int ParaSetType_005 = 5;
        public static int ParaSetType_006 = 6;
        public static int ParaSetType_007 = 7;
        public static int ParaSetType_008 = 8;
        public static int ParaSetType_009 = 9;

        public static int ParaSetType_010 = 10;
        public static int ParaSetType_011 = 11;
        public static int ParaSetType_012 = 12;
        public static int ParaSetType_013 = 13;
        public static int ParaSetType_014 = 14;

        public static int ParaSetType_015 = 15;
        public static int ParaSetType_016 = 16;
        public static int ParaSetType_017 = 17;
        public static int ParaSetType_018 = 18;
        public static int ParaSetType_019 = 19;

        public static int ParaSetType_020 = 20;
        public static int ParaSetType_021 = 21;
        public static int ParaSetType_022 = 22;
        public static int ParaSetType_023 = 23;
        public static int ParaSetType_024 = 24;

        public static int ParaSetType_025 = 25;
        public static int ParaSetType_026 = 26;
        public static int ParaSetType_027 = 27;
        public static int ParaSetType_028 = 28;
        public static int ParaSetType_029 = 29;

        public static int ParaSetType_030 = 30;
        public static int ParaSetType_031 = 31;
        public static int ParaSetType_032 = 32;
        public static int ParaSetType_033 = 33;
        public static int ParaSetType_034 = 34;

        public static int ParaSetType_035 = 35;
        public static int ParaSetType_036 = 36;
        public static int ParaSetType_037 = 37;
        public static int ParaSetType_038 = 38;
        public static int ParaSetType_039 = 39;

        public static int ParaSetType_040 = 40;
        public static int ParaSetType_041 = 41;
        public static int ParaSetType_042 = 42;
        public static int ParaSetType_043 = 43;
        public static int ParaSetType_044 = 44;

        public static int ParaSetType_045 = 45;
        public static int ParaSetType_046 = 46;
        public static int ParaSetType_047 = 47;
        public static int ParaSetType_048 = 48;
        public static int ParaSetType_049 = 49;

        public static int ParaSetType_050 = 50;
        public static int ParaSetType_051 = 51;
        public static int ParaSetType_052 = 52;
        public static int ParaSetType_053 = 53;
        public static int ParaSetType_054 = 54;

        public static int ParaSetType_055 = 55;
        public static int ParaSetType_056 = 56;
        public static int ParaSetType_057 = 57;
        public static int ParaSetType_058 = 58;
        public static int ParaSetType_059 = 59;

        public static int ParaSetType_060 = 60;
        public static int ParaSetType_061 = 61;
        public static int ParaSetType_062 = 62;
        public static int ParaSetType_063 = 63;
        public static int ParaSetType_064 = 64;

        public static int ParaSetType_065 = 65;
        public static int ParaSetType_066 = 66;
        public static int ParaSetType_067 = 67;
        public static int ParaSetType_068 = 68;
        public static int ParaSetType_069 = 69;


        
        public static int ParaSetType_070 = 70;
        public static int ParaSetType_071 = 71;
        public static int ParaSetType_072 = 72;
        public static int ParaSetType_073 = 73;
        public static int ParaSetType_074 = 74;

        public static int ParaSetType_075 = 75;
        public static int ParaSetType_076 = 76;
        public static int ParaSetType_077_T260 = 77;
        public static int ParaSetType_078 = 78;
        public static int ParaSetType_079 = 79;



        /// <summary>
        /// Bluetooth setting type codes 0 to 4; the summary on type 3 records its allowed name
        /// character range.
        /// </summary>
        public static int SetBtType_000 = 0;
        public static int SetBtType_001 = 1;
        public static int SetBtType_002 = 2;

        /// <summary>
        /// 蓝牙名称支持的字符范围：ASC 是 (008 或 032) ~（127）
        /// </summary>
        public static int SetBtType_003 = 3;

        /// <summary>
        /// The last Bluetooth setting type; the font download codes after it restart at 0, so a
        /// bare 4 is valid in both groups.
        /// </summary>
        public static int SetBtType_004 = 4;
        
        // 下载字体
        public static int FontDownloadType_000 = 0;
        /// <summary>
        /// Font download steps numbered 1 to 5: open the COM port, close it, open the file,
        /// download, verify. The numbers name the steps; nothing in this class fixes the order in
        /// which they are used.
        /// </summary>
        public static int FontDownloadType_001 = 1; // 打开 COM 端口
        public static int FontDownloadType_002 = 2; // 关闭 COM 端口
        public static int FontDownloadType_003 = 3; // 打开 文件
        public static int FontDownloadType_004 = 4; // 下载 文件
        public static int FontDownloadType_005 = 5; // 下载 验证

        /// <summary>
        /// Outcome codes sit above 100, so the open-file error, 101, and the transfer code, 102,
        /// never collide with step numbers 0 to 5.
        /// </summary>
        public static int FontDownloadType_101 = 101; // 打开 文件 错误
        public static int FontDownloadType_102 = 102; // 传输 文件

        // 固件管理
        public static int FirmwareUpdateType_000 = 0;

        /// <summary>
        /// FU窗打开设备命令 void  O_T (int port,int *h_ret)
        /// </summary>
        public static int FirmwareUpdateType_001 = 1;

        /// <summary>
        /// FU窗关闭设备命令void  O_FF (int port,int *h_ret)
        /// </summary>
        public static int FirmwareUpdateType_002 = 2;

        /// <summary>
        /// FU窗进入升级模式命令void O_FU10 (int port, int* h_ret)
        /// </summary>
        /// FU窗进入YMODE升级模式命令 void O_FU12 (int port, int* h_ret)
        /// </summary>
        public static int FirmwareUpdateType_003 = 3;

        /// <summary>
        /// FU窗升级指定路径指定文件
        /// </summary>
        public static int FirmwareUpdateType_004 = 4;

        /// <summary>
        /// FU窗打开指定路径指定文件void  O_OPEN (int port,char* inifilename,int *h_ret)
        /// </summary>
        public static int FirmwareUpdateType_005 = 5;

        /// <summary>
        /// FU窗下载准备步骤 void  O_FU1A (int port,int *h_ret)
        /// </summary>
        public static int FirmwareUpdateType_006 = 6;

        /// <summary>
        /// 准备成功后进行下载void O_FU11 (int port, int* h_ret)
        /// </summary>
        /// 比较下载结果0 akF52 16 31 (AF 显示校验下载结果正确失败 如果是5400系列 可能是52 06 30 )set 写标志文件会返回字符串
        public static int FirmwareUpdateType_007 = 7;

        /// <summary>
        /// 下载成功一步下载够则发送序列号(写FirmwareUpdateType_001)void 
        ///  O_WNSN (int port,unsigned char* inch,int *h_ret)
        /// </summary>
        public static int FirmwareUpdateType_008 = 8;

        /// <summary>
        /// 成功序列号发送成功后发送重启命令。
        /// </summary>
        /// void  O_FU14 (int port,int *h_ret)
        public static int FirmwareUpdateType_009 = 9;

        /// <summary>
        /// FU窗进入YMODE下载文件
        /// 进入Flash_Boot_Image升级模式
        /// 进入XModem下载升级模式
        /// </summary>
        public static int FirmwareUpdateType_010 = 10;

        /// <summary>
        /// 选择自定义Image升级
        /// </summary>
        public static int FirmwareUpdateType_011 = 11;

        /// <summary>
        /// FU窗下载快速打印图片
        /// </summary>
        public static int FirmwareUpdateType_012 = 12;

        /// <summary>
        /// FU窗打开Image中文文件
        /// </summary>
        public static int FirmwareUpdateType_013 = 13;

        /// <summary>
        /// Flash_Boot_Image按钮
        /// </summary>
        public static int FirmwareUpdateType_014 = 14;

        /// <summary>
        /// 另存为指定升级文件
        /// </summary>
        public static int FirmwareUpdateType_015 = 15;
        /// <summary>
        /// Closes the consecutive 0 to 16 run of firmware update codes; the XModem transfer code
        /// after it jumps to 101, matching the 100-plus pattern of the font download codes.
        /// </summary>
        public static int FirmwareUpdateType_016 = 16;


        /// <summary>
        /// XModem升级模式传输文件
        /// </summary>
        public static int FirmwareUpdateType_101 = 101;

        //打印测试详细信息类型
        /// <summary>
        /// 全打印测试信息(打印元素：自检标记 + 打印状态 + 硬件信息 + 打印配置信息 + 状态详细统计 + 设备状态 + ...)_打印配置信息(耗材信息 + 打印参数 + 网络信息)
        /// </summary>
        public static int CV_PrintConfigInfoType_000 = 0;

        /// <summary>
        /// 信息打印1
        /// </summary>
        public static int CV_PrintConfigInfoType_001 = 1;

        /// <summary>
        /// 信息打印2
        /// </summary>
        public static int CV_PrintConfigInfoType_002 = 2;

        /// <summary>
        /// 信息打印
        /// </summary>
        /// v：是不是特殊，是不是 只打印 UTILITIES CR SELFPRINT 的结果那种情况，恩智浦处理器 (打印的结果里没有 C_R_END 结尾)又称10J-Zh.briteto
        public static int CV_PrintConfigInfoType_003 = 3;

        //FS!d
        /// <summary>
        /// UTILITIES__R_SELF
        /// </summary>
        public static int CV_PrintConfigInfoType_004 = 4;


        //FS!i
        /// <summary>
        /// UTILITIES__P_HELP
        /// </summary>
        public static int CV_PrintConfigInfoType_005 = 5;

        /// <summary>
        /// USB信息
        /// fs+?
        /// </summary>
        public static int CV_PrintConfigInfoType_006 = 6;

        /// <summary>
        /// 蓝牙信息
        /// </summary>
        /// FS!B
        public static int CV_PrintConfigInfoType_007 = 7;

        /// <summary>
        /// IP4信息
        /// fs!N
        /// </summary>
        public static int CV_PrintConfigInfoType_008 = 8;

        /// <summary>版本信息
        /// 
        /// </summary>
        public static int CV_PrintConfigInfoType_009 = 9;

        /// <summary>
        /// 选单页参数
        /// 
        /// </summary>
        public static int CV_PrintConfigInfoType_010 = 10;

        /// <summary>
        /// 标签自动学习结果
        /// 
        /// </summary>
        public static int CV_PrintConfigInfoType_011 = 11;

        /// <summary>
        /// 查看 Flash 的文件列表
        /// 
        /// </summary>
        public static int CV_PrintConfigInfoType_012 = 12;

        /// <summary>
        /// 保存 OP 日志
        /// 
        /// </summary>
        public static int CV_PrintConfigInfoType_013 = 13;

        /// <summary>
        /// 打印测试详细信息 - 类型 - 参数设置页 - 自动学习类型：1B 1B 27 1B:1B 1B
        /// 
        /// </summary>
        public static int CV_PrintConfigInfoType_014 = 14;

        /// <summary>查看 eep 信息
        /// 
        /// </summary>
        /// CMDJDLEEPRES1B1B45
        public static int CV_PrintConfigInfoType_015 = 15;

        /// <summary>
        /// 打印测试详细信息 - 类型 - 参数设置页 - 耗材类型 - QCM(WH)：0
        /// 
        /// </summary>
        public static int CV_PrintConfigInfoType_016 = 16;

        /// <summary>软体版本
        /// 
        /// </summary>
        public static int CV_PrintConfigInfoType_017 = 17;

        /// <summary>
        /// 黑标高度 [单位 0.01mm]
        /// 
        /// </summary>
        public static int CV_PrintConfigInfoType_018 = 18;



        /// <summary>
        /// Wi-Fi setting types 0 to 7, followed directly by label auto-learn types that restart at
        /// 0, so a bare number such as 3 is valid in both groups and means different things.
        /// </summary>
        public static int WifiSetType_000 = 0;
        public static int WifiSetType_001 = 1;
        public static int WifiSetType_002 = 2;
        public static int WifiSetType_003 = 3;
        public static int WifiSetType_004 = 4;

        public static int WifiSetType_005 = 5;
        public static int WifiSetType_006 = 6;
        public static int WifiSetType_007 = 7;
        /// <summary>
        /// Label auto-learn types 1 to 5, with 0 unknown.
        /// </summary>
        public static int LabelAutoLearn_000_Unknown = 0;
        public static int LabelAutoLearn_001 = 1;
        public static int LabelAutoLearn_002 = 2;
        public static int LabelAutoLearn_003 = 3;
        public static int LabelAutoLearn_004 = 4;
        public static int LabelAutoLearn_005 = 5;

        /// <summary>
        /// Ethernet types 1 to 3, with 0 unknown or old behaviour.
        /// </summary>
        public static int EthernetType_000_Unknown = 0;
        public static int EthernetType_001 = 1;
        public static int EthernetType_002 = 2;
        public static int EthernetType_003 = 3;

        /// <summary>
        /// Messages after a successful setting: 0 unknown or old, 1 success now, 2 success while
        /// waiting for a restart, 3 success that needs a restart. The success tip permission codes
        /// near the end number only success, 1, and success with restart, 2.
        /// </summary>
        public static int DevSetOkTipType_UnKnownOrOld = 0;
        public static int DevSetOkTipType_SuccNow = 1;
        public static int DevSetOkTipType_SuccWaitRestart = 2;
        public static int DevSetOkTipType_SuccNeedRestart = 3;


        #region @@ 权限

        /// <summary>
        /// Two delete-button permission types, 1 and 2, with no zero value defined, so an unset int
        /// matches neither.
        /// </summary>
        public static int CV_Permission_PrinterLt_btnDelPrinter_Type01 = 1;
        public static int CV_Permission_PrinterLt_btnDelPrinter_Type02 = 2;

        /// <summary>
        /// The same 1 and 2 pair for the printer list as a whole.
        /// </summary>
        public static int CV_Permission_PrinterLt_Type01 = 1;
        public static int CV_Permission_PrinterLt_Type02 = 2;

        /// <summary>
        /// Command styles for get and set: 1 numeric key, 2 string key, 5 Cmd01Key, with 3 and 4
        /// unused here. The CmdStyle permission codes below reuse 2 for the string key and 5 for
        /// Cmd01Key.
        /// </summary>
        public static int CV_Permission_Set_All_GetAndSetType00_Unknown = 0;
        public static int CV_Permission_Set_All_GetAndSetType01_NumKey = 1;
        public static int CV_Permission_Set_All_GetAndSetType02_StrKey = 2;
        public static int CV_Permission_Set_All_GetAndSetType05_Cmd01Key = 5;

        /// <summary>
        /// Whether to still set a value after a failed read; only 1, no, is defined besides
        /// unknown.
        /// </summary>
        public static int CV_Permission_Set_SetWhenGetIsFail_00_Unknown = 0;
        public static int CV_Permission_Set_SetWhenGetIsFail_01_IsN = 1;

        /// <summary>
        /// Protocol state: 1 marks a protocol that was read successfully.
        /// </summary>
        public static int CV_Permission_Set_ProtocolStateType_00_Unknown = 0;
        public static int CV_Permission_Set_ProtocolStateType_01_GetIsY = 1;

        /// <summary>
        /// Where the protocol comes from: 1 from the permission data, 2 from a query to the device.
        /// </summary>
        public static int CV_Permission_Set_QueryProtocolType_00_Unknown = 0;
        public static int CV_Permission_Set_QueryProtocolType_01_ByPermissionIsY = 1;
        public static int CV_Permission_Set_QueryProtocolType_02_ByQryFormDevIsY = 2;

        #endregion

        /// <summary>
        /// Protocol value types 1 to 3; the trailing comments pair them with ESC, TSPL and CPCL,
        /// but for ESC and TSPL the numbers differ by one from ESC_PROTOCOL (0) and TSPL_PROTOCOL
        /// (1), while CPCL is 3 in both, so a value of this type cannot stand in for a protocol
        /// number.
        /// </summary>
        public static int CV_ProtocolValueType_00_Unknown = 0;
        public static int CV_ProtocolValueType_01 = 1; // ESC_PROTOCOL
        public static int CV_ProtocolValueType_02 = 2; // TSPL_PROTOCOL
        public static int CV_ProtocolValueType_03_Cpcl_01 = 3; // CPCL_PROTOCOL / CV_PRO_95910
        //----------------------------
        //----------------------------
        //----------------------------

        public static int CV_BtInfo_GetAndSet_AtParaForm_00_Unknown = 0;
        /// <summary>
        /// Whether Bluetooth info is read and set on the parameter form; 1 is no.
        /// </summary>
        public static int CV_BtInfo_GetAndSet_AtParaForm_01_IsN = 1;


        /// <summary>
        /// Bluetooth restore command types: 1 sends bt_para_reset and 2 the UTILITIES_RRestBt
        /// command. The CV_PmsRes_0102090001 codes number the same two commands the other way
        /// round, 1 UTILITIES_RRestBt and 2 bt_para_reset, so values cannot pass between the groups
        /// unchanged.
        /// </summary>
        public static int CV_Bt_RestorePara_CmdType_00_Unknown = 0;
        /// <summary>
        /// 蓝牙参数还原 - 类型 - 指令 - bt_para_reset
        /// </summary>
        public static int CV_Bt_RestorePara_CmdType_01_DO_bt_para_reset = 1;
        /// <summary>
        /// 蓝牙参数还原 - 类型 - 指令 - UTILITIES_RRestBt
        /// </summary>
        public static int CV_Bt_RestorePara_CmdType_02_UTILITIES_RRestBt = 2;


        // BtName - 
        /// <summary>
        /// 设置蓝牙名称后是否需要提示“重启后，部分数据更新生效”之类的话
        /// </summary>
        public static int CV_Permission_Set_BtName_GetAndSetTip1Type_00_Unknown = 0;
        /// <summary>
        /// 1 selects showing the restart tip that the summary above describes after a Bluetooth
        /// name is set.
        /// </summary>
        public static int CV_Permission_Set_BtName_GetAndSetTip1Type_01_IsY = 1;

        /// <summary>
        /// Four maximum-length types, 1 to 4, plus unknown; the field holds the type number, not
        /// the length itself.
        /// </summary>
        public static int CV_Permission_Set_BtName_ValueMaxLenType00_Unknown = 0;
        public static int CV_Permission_Set_BtName_ValueMaxLenType01_Shi = 1;
        public static int CV_Permission_Set_BtName_ValueMaxLenType02_SanShi = 2;
        public static int CV_Permission_Set_BtName_ValueMaxLenType03_Qi = 3;
        public static int CV_Permission_Set_BtName_ValueMaxLenType04_Shier = 4;

        /// <summary>
        /// Name content types: 0 unknown, 1 for ASCII 33 to 126 per its summary, 2 another rule.
        /// The 33 and 126 bounds equal CV_KeyChar_033 and CV_KeyChar_126 above.
        /// </summary>
        public static int CV_Permission_Set_BtName_ValueType00_Unknown = 0;
        /// <summary>
        /// ASCII 33 to 126
        /// </summary>
        public static int CV_Permission_Set_BtName_ValueType01_ASC2From033To126 = 1;
        public static int CV_Permission_Set_BtName_ValueType02_Other01 = 2;

        /// <summary>
        /// Pre-set check on the name's bytes; 1 selects the byte range given in its summary.
        /// </summary>
        public static int CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck00_Unknown = 0;
        /// <summary>
        /// ASCII 0 to 128
        /// </summary>
        public static int CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck01_Byte000To128 = 1;

        // BtPwd - 
        public static int CV_Permission_Set_BtPwd_GetAndSetType_00_Unknown = 0;
        /// <summary>
        /// Read and write permissions for the Bluetooth password: 1 both allowed, 2 read only. In
        /// the PmsRes section, 2 instead means write only (RIsN_WIsY) and 3 read only, so the same
        /// number means different access across the two sets.
        /// </summary>
        public static int CV_Permission_Set_BtPwd_GetAndSetType_01_RIsYWIsY = 1;
        public static int CV_Permission_Set_BtPwd_GetAndSetType_02_RIsYWIsN = 2;

        /// <summary>
        /// The same pre-set byte check as for the Bluetooth name, here for the password.
        /// </summary>
        public static int CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck00_Unknown = 0;
        /// <summary>
        /// ASCII 0 to 128
        /// </summary>
        public static int CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck01_Byte000To128 = 1;

        // BtSimplePairing - 
        /// <summary>
        /// 简易对码 - 对码确认：有些是提示 正式配对 后要做的操作之类的话
        /// </summary>
        public static int CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_00_Unknown = 0;
        /// <summary>
        /// 1 turns on the pairing confirmation tip for simple pairing.
        /// </summary>
        public static int CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_01_IsY = 1;

        #region @@ 简易对码(BtSimplePairing)

        /// <summary>
        /// Which raw device value means enabled for simple pairing: under type 1 a value of 0 means
        /// yes, under type 2 a value of 1 does. Example: a device value of 0 reads as enabled under
        /// type 1 but not enabled under type 2.
        /// </summary>
        public static int CV_BtSimplePairing_ValueType_00_Unknown = 0;
        public static int CV_BtSimplePairing_ValueType_01_0IsY = 1;
        public static int CV_BtSimplePairing_ValueType_02_1IsY = 2;

        #endregion

        /// <summary>
        /// 有线以太网 - 获取类型
        /// </summary>
        public static int CV_Ethernet_GetType_00_Unknown = 0;
        /// <summary>
        /// Wired Ethernet read method; only type 1 is defined besides unknown.
        /// </summary>
        public static int CV_Ethernet_GetType_01 = 1;

        /// <summary>
        /// 有线以太网 - 设置按钮权限类型
        /// </summary>
        public static int CV_Permission_IsbtnEthernetSetting__00_Unknown = 0;
        /// <summary>
        /// 1 marks the Ethernet settings button as not visible.
        /// </summary>
        public static int CV_Permission_IsbtnEthernetSetting__01_VisibleIsN = 1;


        /// <summary>
        /// 消黑标的光电头管理 - 获取 与 设置的类型
        /// </summary>
        public static int CV_BlackLabelPhotoelectricPair_GetAndSet_00_Unknown = 0;
        /// <summary>
        /// Black-mark sensor pair management; 1 allows both get and set.
        /// </summary>
        public static int CV_BlackLabelPhotoelectricPair_GetAndSet_01_IsY = 1;
        #region @@ 
        //mm


        // 硬件信息 - 打印机打印配置信息 - 选单页参数
        /// <summary>
        /// 提供总结的值：普通
        /// </summary>
        public static String CV_Express_Default = "1";

        /// <summary>
        /// 提供总结的值：中通
        /// </summary>
        public static String CV_Express_ZhongTong = "2";

        /// <summary>
        /// 提供总结的值：圆通
        /// </summary>
        public static String CV_Express_YuanTong = "3";

        /// <summary>
        /// 提供总结的值：申通
        /// </summary>
        public static String CV_Express_ShenTong = "4";

        /// <summary>
        /// 提供总结的值：汇通
        /// </summary>
        public static String CV_Express_HuiTong = "5";

        /// <summary>
        /// 提供总结的值：韵达
        /// </summary>
        public static String CV_Express_YunDa = "6";

        /// <summary>
        /// 提供总结的值：千牛
        /// </summary>
        public static String CV_Express_QianNiu = "7";

        /// <summary>
        /// 提供总结的值：快递100
        /// </summary>
        public static String CV_Express_KuaiDi100 = "8";

        /// <summary>
        /// 提供总结的值：小橙序
        /// </summary>
        public static String CV_Express_XiaoChengXu = "9";

        /// <summary>
        /// 提供总结的值：天天
        /// </summary>
        public static String CV_Express_TianTian = "10";

        /// <summary>
        /// 提供总结的值：顺丰
        /// </summary>
        public static String CV_Express_XF = "11";

        /// <summary>
        /// 提供总结的值：邮政
        /// </summary>
        public static String CV_Express_YouZheng = "12";

        /// <summary>
        /// 提供总结的值：快卖
        /// </summary>
        public static String CV_Express_KM = "13";

        /// <summary>
        /// 提供总结的值：宁邮递
        /// </summary>
        public static String CV_Express_NYD = "14";

        /// <summary>
        /// 提供总结的值：菜鸟裹裹
        /// </summary>
        public static String CV_Express_CaiNiaoGuoGuo = "15";
        
        // 控件使用

        // 协议参数方式时，其取值情况
        public static String CV_ManuId_Value_01_Dalnerix = "0";
        /// <summary>
        /// Manufacturer ID values as text, "0" and "1". The CV_ExpressState fields below give the
        /// same two manufacturer names the ints 1 and 2, so converting from one to the other means
        /// parsing the text and adding one.
        /// </summary>
        public static String CV_ManuId_Value_02_Quameno = "1";


        // 协议参数方式时，其状态
        public static int CV_ExpressState_00_Unknown = 0;
        /// <summary>
        /// Express state codes 0 to 6; 1 and 2 carry the two manufacturer names used above, 3 and 6
        /// are named as older variants, and 4 and 5 carry no suffix.
        /// </summary>
        public static int CV_ExpressState_01_Dalnerix = 1;
        public static int CV_ExpressState_02_Quameno = 2;
        public static int CV_ExpressState_03_Old01 = 3;
        public static int CV_ExpressState_04 = 4;
        public static int CV_ExpressState_05 = 5;
        public static int CV_ExpressState_06_Old02 = 6;


        // IKEY 开头指令，cmd+7 'LENGTH'用到

        //蓝牙身份验证密码功能支持配置值

        /// <summary>
        /// SPP身份验证打开 
        /// </summary>
        public static String CV_Value_ShpPcdLang_SimpChinese = "0"; // Password Authentication Open 
        // 内部有 BT_AUTHEN_OPEN = 'O', // SPP身份验证打开

        public static String CV_Value_ShpPcdLang_English = "1"; // Password Authentication Close
        // 内部有 BT_AUTHEN_CLOSE = 'C', // SPP身份验证打开

        public static String CV_Value_ShpPcdLang_TradChinese = "2";
        // 内部有 BT_AUTHEN_EASY_PAIR = 'E', // 简易配对

        public static int CV_Permission_ShpPcdLang_00_Unknown = 0;
        /// <summary>
        /// Language permission: 2 covers all three of simplified Chinese, English and traditional
        /// Chinese, matching the three CV_Value_ShpPcdLang text values "0" to "2"; 1 is not
        /// defined.
        /// </summary>
        public static int CV_Permission_ShpPcdLang_02_SimpChin_Engl_TradChin = 2;

        /// <summary>
        /// 设置界面语言模式 类型[0=未知或自定义指令(Custom), 1=...]
        /// </summary>
        public static int CV_Permission_LanguageMode_00_Unknown = 0;
        /// <summary>
        /// 设置界面语言模式 类型[0=未知或自定义指令(Custom), 1=...]
        /// </summary>
        public static int CV_Permission_LanguageMode_01_ReadOnlyIsY = 1;


        /// <summary>
        /// 快递单库(表单公司) - 数据库文件名 - 支援状况 - 类型[0=未知或自定义指令(Custom), 1=...]
        /// </summary>
        public static int CV_Permission_ExpressState_SupportStyle__00_Unknown = 0;
        /// <summary>
        /// 快递单库(表单公司) - 数据库文件名 - 支援状况 - 类型[0=未知或自定义指令(Custom), 1=...]
        /// </summary>
        public static int CV_Permission_ExpressState_SupportStyle__01_IsY = 1;

        /// <summary>
        /// 快递单库(表单公司) - 数据库文件名 - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 1=...]
        /// </summary>
        public static int CV_Permission_ExpressState_GetAndSet__00_Unknown = 0;
        /// <summary>
        /// 快递单库(表单公司) - 数据库文件名 - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 1=...]
        /// </summary>
        public static int CV_Permission_ExpressState_GetAndSet__03_RIsY_WIsN = 3;



        /// <summary>
        /// 快递单库(表单公司) - 蓝牙Mac + "-" + WiFiSta的Mac 支援状况 - 类型[0=未知或自定义指令(Custom), 1=...]
        /// </summary>
        public static int CV_Permission_WifiMac_GetAndSetStyle_00_Unknown = 0;
        /// <summary>
        /// 快递单库(表单公司) - 蓝牙Mac + "-" + WiFiSta的Mac - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 1=...]
        /// </summary>
        public static int CV_Permission_WifiMac_GetAndSetStyle_01_RIsY_WIsY = 1;

        
        // IsbtnBlackMarkSetting - 

        /// <summary>
        /// 支持状况 - 黑标参数 - 类型[0=未知或自定义指令(Custom), 1=...]
        ///  
        /// </summary>
        public static int CV_Permission_IsbtnBlackMarkSetting__00_Unknown = 0;
        /// <summary>
        /// 支持状况 - 推荐纸张参数设置请选第一个位置 - 推荐纸张参数设置 - 类型[0=未知或自定义指令(Custom), 1=...]
        ///  0000000000000000
        /// </summary>
        public static int CV_Permission_IsbtnBlackMarkSetting__01_VisibleIsN = 1;

        #endregion



        // CoFTN_PosDeli_MainForm - 
        public static int CoFTN_PosDeli_MainForm_picLogo_Visible__00_Unknown = 0;
        /// <summary>
        /// Logo visibility is tri-state: 1 shows, 2 hides, and 0 stays distinct from both, so an
        /// unset field is not read as hidden.
        /// </summary>
        public static int CoFTN_PosDeli_MainForm_picLogo_Visible__01_IsY = 1;
        public static int CoFTN_PosDeli_MainForm_picLogo_Visible__02_IsN = 2;

        #region @@ PmsRes(PermissionResult)

        // PmsRes_0101000001 - 设置通讯参数方式(Perssion通用) / 查询类型
        /// <summary>
        /// PmsRes_0101000001 - 参数设置方式(Perssion通用) - 厂家身份ID(ManuId) - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0101000001_ManuId_Type_00_Unknown = 0;
        /// <summary>
        /// PmsRes_0101000001 - 参数设置方式(Perssion通用) - 厂家身份ID(ManuId) - 类型[0=未知或自定义指令(Custom), 1]
        ///  0000000000000000
        /// </summary>
        public static int CV_PmsRes_0101000001_ManuId_Type_01_IsY = 1;
        /// <summary>
        /// Tip texts for the ManuId result codes; each starts with the code in brackets, "[0]" or
        /// "[1]", followed by its meaning, matching the ints just above. Most PmsResTip strings
        /// below use the same bracket-then-text layout.
        /// </summary>
        public static string CV_PmsResTip_0101000001_ManuId_Type_00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0101000001_ManuId_Type_01_IsY = "[1]表示[需要执行ManuId这条指令]";

        // PmsRes_0102030001 - 支持状况 - 蓝牙 - 蓝牙信息&相关设置(蓝牙名称,蓝牙密码|对码,蓝牙简易对码) - 类型[0=未知或自定义指令(Custom), 1=...]
        /// <summary>
        /// PmsRes_0102030001 - 支持状况 - 蓝牙 - 蓝牙信息&相关设置(蓝牙名称,蓝牙密码|对码,蓝牙简易对码) - 类型[0=未知或自定义指令(Custom), 1=...]
        ///  
        /// </summary>
        public static int CV_PmsRes_0102030001__BtSimplePairing_SupportType__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0102030001 - 支持状况 - 蓝牙 - 蓝牙信息&相关设置(蓝牙名称,蓝牙密码|对码,蓝牙简易对码) - ...
        ///  0000000000000000
        /// </summary>
        public static int CV_PmsRes_0102030001__BtSimplePairing_SupportType__01_IsY = 1;

        // PmsRes_0102080001__Bt_Ver_GetAndSet - 
        /// <summary>
        /// 蓝牙 - 获取蓝牙程序版本号 - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 1=...]
        /// </summary>
        public static int CV_PmsRes_Bt_Ver_GetAndSet_00_Unknown = 0;
        /// <summary>
        /// 蓝牙 - 获取蓝牙程序版本号 - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 1=...]
        /// </summary>
        public static int CV_PmsRes_Bt_Ver_GetAndSet_01_RIsY_WIsY = 1;
        /// <summary>
        /// 蓝牙 - 获取蓝牙程序版本号 - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 1=...]
        /// </summary>
        public static int CV_PmsRes_Bt_Ver_GetAndSet_02_RIsN_WIsY = 2;
        /// <summary>
        /// 蓝牙 - 获取蓝牙程序版本号 - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 1=...]
        /// </summary>
        public static int CV_PmsRes_Bt_Ver_GetAndSet_03_RIsY_WIsN = 3;
        /// <summary>
        /// 蓝牙 - 获取蓝牙程序版本号 - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 1=...]
        /// </summary>
        public static int CV_PmsRes_Bt_Ver_GetAndSet_04_RIsN_WIsN = 4;
        /// <summary>
        /// Five tips for the Bluetooth version access codes, "[0]" to "[4]", in step with the 0 to
        /// 4 ints above: 1 read and write, 2 write only, 3 read only, 4 neither.
        /// </summary>
        public static string CV_PmsResTip_Bt_Ver_GetAndSet_00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_Bt_Ver_GetAndSet_01_RIsY_WIsY = "[1]表示[蓝牙 - 获取蓝牙程序版本号 - 读取或设置类型 - 可以读取 可以设置 或 ...]";
        public static string CV_PmsResTip_Bt_Ver_GetAndSet_02_RIsN_WIsY = "[2]表示[蓝牙 - 获取蓝牙程序版本号 - 读取或设置类型 - 不能读取 可以设置]";
        public static string CV_PmsResTip_Bt_Ver_GetAndSet_03_RIsY_WIsN = "[3]表示[蓝牙 - 获取蓝牙程序版本号 - 读取或设置类型 - 可以读取 不能设置]";
        public static string CV_PmsResTip_Bt_Ver_GetAndSet_04_RIsN_WIsN = "[4]表示[蓝牙 - 获取蓝牙程序版本号 - 读取或设置类型 - 不能读取 不能设置]";

        /// <summary>
        /// 蓝牙 - 蓝牙参数还原 - 指令 类型[0=未知或自定义指令(Custom), 2=...]
        ///  bt_para_reset
        /// </summary>
        public static int CV_PmsRes_0102090001__Bt_RestorePara_00_Unknown = 0;
        /// <summary>
        /// 蓝牙 - 蓝牙参数还原 - 指令 类型[0=未知或自定义指令(Custom), 2=...]
        ///  UTILITIES_RRestBt
        /// </summary>
        public static int CV_PmsRes_0102090001__Bt_RestorePara_01_UTILITIES_RRestBt_IsY = 1;
        /// <summary>
        /// 蓝牙 - 蓝牙参数还原 - 指令 类型[0=未知或自定义指令(Custom), 2=...]
        ///  bt_para_reset
        /// </summary>
        public static int CV_PmsRes_0102090001__Bt_RestorePara_02_Do_BtParaReset_IsY = 2;

        /// <summary>
        /// Tips "[1]" and "[2]" name the command each restore code selects: 1 UTILITIES_RRestBt, 2
        /// bt_para_reset.
        /// </summary>
        public static string CV_PmsResTip_0102090001__Bt_RestorePara_00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0102090001__Bt_RestorePara_01_UTILITIES_RRestBt_IsY = "[1]表示[蓝牙 - 蓝牙参数还原 - 指令 类型 - UTILITIES_RRestBt]";
        public static string CV_PmsResTip_0102090001__Bt_RestorePara_02_Do_BtParaReset_IsY = "[2]表示[蓝牙 - 蓝牙参数还原 - 指令 类型 - bt_para_reset]";


        // PmsRes_0103130002__WifiStaWifiIpAddr_GetAndSetStyle - 
        /// <summary>
        /// WIFI - STA - WIFI-IP地址 - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__00_Unknown = 0;
        /// <summary>
        /// WIFI - STA - WIFI-IP地址 - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 4=...]
        ///  0000000000000000
        /// </summary>
        public static int CV_PmsRes_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = 4;
        /// <summary>
        /// Station IP address access: the only code besides unknown is 4, meaning no read, no write
        /// and not supported; 1 to 3 are unused in this group.
        /// </summary>
        public static string CV_PmsResTip_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__00_Unknown = "[0]表示[WIFI - STA - WIFI-IP地址 - 未知或自定义处理]";
        public static string CV_PmsResTip_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = "[4]表示[WIFI - STA - WIFI-IP地址 - 读取或设置类型 - 不能读取 不能设置 (不支持)]";


        // PmsRes_0103160002__WifiStaWifiAuth_GetAndSetStyle - 
        /// <summary>
        /// WIFI - STA - WIFI-认证模式 - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0103160002__WifiStaWifiAuth_GetAndSetStyle__00_Unknown = 0;
        /// <summary>
        /// WIFI - STA - WIFI-认证模式 - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 1=...]
        ///  
        /// </summary>
        public static int CV_PmsRes_0103160002__WifiStaWifiAuth_GetAndSetStyle__01_RIsY_WIsY = 1;
        /// <summary>
        /// Station authentication access: only 1, read and write, is defined besides unknown.
        /// </summary>
        public static string CV_PmsResTip_0103160002__WifiStaWifiAuth_GetAndSetStyle__00_Unknown = "[0]表示[WIFI - STA - WIFI-认证模式 - 未知或自定义处理]";
        public static string CV_PmsResTip_0103160002__WifiStaWifiAuth_GetAndSetStyle__01_RIsY_WIsY = "[1]表示[WIFI - STA - WIFI-认证模式 - 读取或设置类型 - 可以读取 可以设置 或 ...]";


        // PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle - 
        /// <summary>
        /// WIFI - AP - WIFI-需要设置密码(需要密码) - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__00_Unknown = 0;
        /// <summary>
        /// WIFI - AP - WIFI-需要设置密码(需要密码) - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 1=...]
        ///  
        /// </summary>
        public static int CV_PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__01_RIsY_WIsY = 1;
        /// <summary>
        /// WIFI - AP - WIFI-需要设置密码(需要密码) - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 4=...]
        ///  0000000000000000
        /// </summary>
        public static int CV_PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = 4;
        /// <summary>
        /// Access point password requirement: 1 read and write, 4 not supported; 2 and 3 are
        /// skipped, and 4 carries the same not-supported meaning as in the station IP group.
        /// </summary>
        public static string CV_PmsResTip_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__00_Unknown = "[0]表示[WIFI - AP - WIFI-需要设置密码(需要密码) - 未知或自定义处理]";
        public static string CV_PmsResTip_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__01_RIsY_WIsY = "[1]表示[WIFI - AP - WIFI-需要设置密码(需要密码) - 读取或设置类型 - 可以读取 可以设置 或 ...]";
        public static string CV_PmsResTip_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = "[4]表示[WIFI - AP - WIFI-需要设置密码(需要密码) - 读取或设置类型 - 不能读取 不能设置 (不支持)]";


        // PmsRes_0103250002__WifiApWifiAuth_GetAndSetStyle - 
        /// <summary>
        /// WIFI - AP - WIFI-认证模式 - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0103250002__WifiApWifiAuth_GetAndSetStyle__00_Unknown = 0;
        /// <summary>
        /// WIFI - AP - WIFI-认证模式 - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 2=...]
        ///  
        /// </summary>
        public static int CV_PmsRes_0103250002__WifiApWifiAuth_GetAndSetStyle__01_RIsY_WIsY = 1;
        /// <summary>
        /// WIFI - AP - WIFI-认证模式 - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 4=...]
        ///  0000000000000000
        /// </summary>
        public static int CV_PmsRes_0103250002__WifiApWifiAuth_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = 4;
        /// <summary>
        /// Access point authentication follows the same 1 and 4 pattern as the password
        /// requirement.
        /// </summary>
        public static string CV_PmsResTip_0103250002__WifiApWifiAuth_GetAndSetStyle__00_Unknown = "[0]表示[WIFI - AP - WIFI-认证模式 - 未知或自定义处理]";
        public static string CV_PmsResTip_0103250002__WifiApWifiAuth_GetAndSetStyle__01_RIsY_WIsY = "[1]表示[WIFI - AP - WIFI-认证模式 - 读取或设置类型 - 可以读取 可以设置 或 ...]";
        public static string CV_PmsResTip_0103250002__WifiApWifiAuth_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = "[4]表示[WIFI - AP - WIFI-认证模式 - 读取或设置类型 - 不能读取 不能设置 (不支持)]";


        
        // PmsRes_0103310051__ResetWifi_ResetPrinter - 
        /// <summary>
        /// WIFI - 还原出厂设置 - 是否需要下发重启指令 - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0103310051__ResetWifi_ResetPrinter__00_Unknown = 0;
        /// <summary>
        /// WIFI - 还原出厂设置 - 是否需要下发重启指令 - 需要 重启
        ///  
        /// </summary>
        public static int CV_PmsRes_0103310051__ResetWifi_ResetPrinter__01_IsY = 1;
        /// <summary>
        /// After a Wi-Fi factory reset, 1 means a printer restart command must also be sent.
        /// </summary>
        public static string CV_PmsResTip_0103310051__ResetWifi_ResetPrinter__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0103310051__ResetWifi_ResetPrinter__01_IsY = "[1]表示[WIFI - 还原出厂设置 - 是否需要下发重启指令 - 需要 重启]";

       
        
        // PmsRes_纸张类型(0121000001) - 读取或设置类型
        /// <summary>
        /// 纸张类型 - 读取或设置类型 - 未知或处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0121000001__PaperType_GetAndSet_00_Unknown = 0;
        /// <summary>
        /// 纸张类型 - 读取或设置类型 - 类型[0=未知或自定义指令(Custom), 1=...]
        ///  
        /// </summary>
        public static int CV_PmsRes_0121000001__PaperType_GetAndSet_01_IsY = 1;
        /// <summary>
        /// Paper type access: 1 allows reading and setting.
        /// </summary>
        public static string CV_PmsResTip_0121000001__PaperType_GetAndSet_00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0121000001__PaperType_GetAndSet_01_IsY = "[1]表示[纸张类型 读取或设置类型,比如 可以读取 可以设置 或 ...]";


        // PmsRes_PaperType_Value - 
        /// <summary>
        /// PmsRes_PaperType_Value - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_PaperType_Value_00_Unknown = 0;
        /// <summary>
        /// PmsRes_PaperType_Value - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_PaperType_Value_01_IsY = 1;
        /// <summary>
        /// PmsRes_PaperType_Value - 类型[0=未知或自定义指令(Custom), 2]
        ///  
        /// </summary>
        public static int CV_PmsRes_PaperType_Value_02_IsY = 2;
        /// <summary>
        /// PmsRes_PaperType_Value - 类型[0=未知或自定义指令(Custom), 3]
        ///  
        /// </summary>
        public static int CV_PmsRes_PaperType_Value_03_IsY = 3;
        /// <summary>
        /// 0121000002(纸张类型 - 取值情况或取值范围 类型) - 类型[0=未知或自定义指令(Custom), 05=...]
        ///  
        /// </summary>
        public static int CV_PmsRes_0121000002__PaperType_Value_05_IsY = 5;
        /// <summary>
        /// 0121000002(纸张类型 - 取值情况或取值范围 类型) - 类型[0=未知或自定义指令(Custom), 06=...]
        ///  
        /// </summary>
        public static int CV_PmsRes_0121000002__PaperType_Value_06_IsY = 6;
        /// <summary>
        /// Tips for the paper type value ranges, which show devices numbering paper differently:
        /// code 1 accepts 0 continuous and 1 label, code 2 only 0, code 3 accepts 0 and 2 as label,
        /// code 5 accepts 0 and 1 as black mark. So a raw paper value of 1 means label or black
        /// mark depending on the code, and only under code 5 does it agree with
        /// Value_PaperMode_BlackMark_Aa, "1".
        /// </summary>
        public static string CV_PmsResTip_PaperType_Value_00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_PaperType_Value_01_IsY = "[1]表示[纸张类型 - 取值情况或取值范围 类型 - 0=连续纸,1=标签纸]";
        public static string CV_PmsResTip_PaperType_Value_02_IsY = "[2]表示[纸张类型 - 取值情况或取值范围 类型 - 0=连续纸]";
        public static string CV_PmsResTip_PaperType_Value_03_IsY = "[3]表示[纸张类型 - 取值情况或取值范围 类型 - 0=连续纸,2=标签纸]";
        public static string CV_PmsResTip_0121000002__PaperType_Value_05_IsY = "[5]表示[纸张类型 - 取值情况或取值范围 类型 - 0=连续纸,1=黑标纸]";


        // PmsRes_0121000003__PaperType_CmdStyle - 
        /// <summary>
        /// 纸张类型 - 指令 类型
        ///  
        /// </summary>
        public static int CV_PmsRes_0121000003__PaperType_CmdStyle__00_Unknown = 0;
        /// <summary>
        /// 纸张类型 - 指令 类型 - (02_StrKey_HM_C120_M11)
        ///  
        /// </summary>
        public static int CV_PmsRes_0121000003__PaperType_CmdStyle__02_StrKey_HM_C120_M11_IsY = 2;
        /// <summary>
        /// 纸张类型 - 指令 类型 - (05_Cmd01Key_L5_Hex1B1273)
        ///  
        /// </summary>
        public static int CV_PmsRes_0121000003__PaperType_CmdStyle__05_Cmd01Key_L5_Hex1B1273_IsY = 5;
        /// <summary>
        /// Paper type read command styles: 2 is the string-key style and 5 the Cmd01Key style,
        /// reusing the 2 and 5 numbering of CV_Permission_Set_All_GetAndSetType.
        /// </summary>
        public static string CV_PmsResTip_0121000003__PaperType_CmdStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0121000003__PaperType_CmdStyle__02_StrKey_HM_C120_M11_IsY = "[1]表示[纸张类型 - 指令 类型 - (02_StrKey_HM_C120_M11)]";
        public static string CV_PmsResTip_0121000003__PaperType_CmdStyle__05_Cmd01Key_L5_Hex1B1273_IsY = "[1]表示[纸张类型 - 指令 类型 - (05_Cmd01Key_L5_Hex1B1273)]";


        // PmsRes_0121000005__PaperType_CmdWStyle - 
        /// <summary>
        /// 纸张类型 - 指令 类型
        ///  
        /// </summary>
        public static int CV_PmsRes_0121000005__PaperType_CmdWStyle__00_Unknown = 0;
        /// <summary>
        /// 纸张类型 - 指令 类型 - 设置指令类型 - (02_StrKey_HM_C120_M11)
        ///  
        /// </summary>
        public static int CV_PmsRes_0121000005__PaperType_CmdWStyle__02_StrKey_HM_C120_M11_IsY = 2;
        /// <summary>
        /// 纸张类型 - 指令 类型 - 设置指令类型 - (05_Cmd01Key_L5_Hex1d73657470XX)
        ///  
        /// </summary>
        public static int CV_PmsRes_0121000005__PaperType_CmdWStyle__05_Cmd01Key_L5_Hex1d73657470XX_IsY = 5;
        /// <summary>
        /// Paper type write styles use the same 2 and 5 numbers; tips "[2]" and "[5]" match their
        /// codes.
        /// </summary>
        public static string CV_PmsResTip_0121000005__PaperType_CmdWStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0121000005__PaperType_CmdWStyle__02_StrKey_HM_C120_M11_IsY = "[2]表示[纸张类型 - 指令 类型 - 设置指令类型 - (02_StrKey_HM_C120_M11)]";
        public static string CV_PmsResTip_0121000005__PaperType_CmdWStyle__05_Cmd01Key_L5_Hex1d73657470XX_IsY = "[5]表示[纸张类型 - 指令 类型 - 设置指令类型 - (05_Cmd01Key_L5_Hex1d73657470XX)]";

        
        // PmsRes_0121000050__PaperType_ValueDoStyle - 
        /// <summary>
        /// 纸张类型 - (值-固件返回的值-处理方式)
        ///  
        /// </summary>
        public static int CV_PmsRes_0121000050__PaperType_ValueDoStyle__00_Unknown = 0;
        /// <summary>
        /// 纸张类型 - (值-固件返回的值-处理方式) - 某值
        ///  
        /// </summary>
        public static int CV_PmsRes_0121000050__PaperType_ValueDoStyle__01_Some_IsY = 1;
        /// <summary>
        /// Value handling 1 means the value returned by the firmware is read as one specific value,
        /// named by the ValueSome codes that follow.
        /// </summary>
        public static string CV_PmsResTip_0121000050__PaperType_ValueDoStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0121000050__PaperType_ValueDoStyle__01_Some_IsY = "[1]表示[纸张类型 - (值-固件返回的值-处理方式) - 某值]";


        // PmsRes_0121000052__PaperType_ValueSome - 
        /// <summary>
        /// 纸张类型 - (值-固件返回的值-处理方式) - 某值
        ///  
        /// </summary>
        public static int CV_PmsRes_0121000052__PaperType_ValueSome__00_Unknown = 0;
        /// <summary>
        /// 纸张类型 - (值-固件返回的值-处理方式) - 某值 - 标签纸[Label]
        ///  
        /// </summary>
        public static int CV_PmsRes_0121000052__PaperType_ValueSome__01_Label_IsY = 1;
        /// <summary>
        /// That specific value is identified by 1, label paper.
        /// </summary>
        public static string CV_PmsResTip_0121000052__PaperType_ValueSome__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0121000052__PaperType_ValueSome__01_Label_IsY = "[1]表示[纸张类型 - (值-固件返回的值-处理方式) - 某值 - 标签纸[Label]]";

        // 打印浓度(0122000001)
        // PmsRes_0122000003__PrintDensity_CmdStyle - 
        /// <summary>
        /// PmsRes_0122000003__PrintDensity_CmdStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0122000003__PrintDensity_CmdStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0122000003__PrintDensity_CmdStyle - 类型[0=未知或自定义指令(Custom), 2]
        ///  
        /// </summary>
        public static int CV_PmsRes_0122000003__PrintDensity_CmdStyle__02_StrKey_HM_C120_M11_IsY = 2;
        /// <summary>
        /// PmsRes_0122000003__PrintDensity_CmdStyle - 类型[0=未知或自定义指令(Custom), 5]
        ///  
        /// </summary>
        public static int CV_PmsRes_0122000003__PrintDensity_CmdStyle__05_Cmd01Key_L5_Hex1B1273_IsY = 5;
        /// <summary>
        /// Print density read command styles reuse the paper type numbering: 2 string key, 5
        /// Cmd01Key.
        /// </summary>
        public static string CV_PmsResTip_0122000003__PrintDensity_CmdStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0122000003__PrintDensity_CmdStyle__02_StrKey_HM_C120_M11_IsY = "[1]表示[打印浓度 - 指令 类型 - (02_StrKey_HM_C120_M11)]";
        public static string CV_PmsResTip_0122000003__PrintDensity_CmdStyle__05_Cmd01Key_L5_Hex1B1273_IsY = "[1]表示[打印浓度 - 指令 类型 - (05_Cmd01Key_L5_Hex1B1273)]";


        // PmsRes_0122000005__PrintDensity_CmdWStyle - 
        /// <summary>
        /// PmsRes_0122000005__PrintDensity_CmdWStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0122000005__PrintDensity_CmdWStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0122000005__PrintDensity_CmdWStyle - 类型[0=未知或自定义指令(Custom), 2]
        ///  
        /// </summary>
        public static int CV_PmsRes_0122000005__PrintDensity_CmdWStyle__02_StrKey_HM_C120_M11_IsY = 2;
        /// <summary>
        /// PmsRes_0122000005__PrintDensity_CmdWStyle - 类型[0=未知或自定义指令(Custom), 5]
        ///  
        /// </summary>
        public static int CV_PmsRes_0122000005__PrintDensity_CmdWStyle__05_Cmd01Key_L5_Hex1d73657463XX_IsY = 5;
        /// <summary>
        /// Density write styles, again 2 and 5; tips "[2]" and "[5]" match their codes.
        /// </summary>
        public static string CV_PmsResTip_0122000005__PrintDensity_CmdWStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0122000005__PrintDensity_CmdWStyle__02_StrKey_HM_C120_M11_IsY = "[2]表示[打印浓度 - 指令 类型 - 设置指令类型 - (02_StrKey_HM_C120_M11)]";
        public static string CV_PmsResTip_0122000005__PrintDensity_CmdWStyle__05_Cmd01Key_L5_Hex1d73657463XX_IsY = "[5]表示[打印浓度 - 指令 类型 - 设置指令类型 - (05_Cmd01Key_L5_Hex1d73657463XX)]";


        // PmsRes_0122000050__PrintDensity_ValueDoStyle - 
        /// <summary>
        /// PmsRes_0122000050__PrintDensity_ValueDoStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0122000050__PrintDensity_ValueDoStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0122000050__PrintDensity_ValueDoStyle - 类型[0=未知或自定义指令(Custom), 1]
        ///  55 75 95
        /// </summary>
        public static int CV_PmsRes_0122000050__PrintDensity_ValueDoStyle__01_55_75_95 = 1;
        /// <summary>
        /// Value handling 1 labels the density values 55, 75 and 95 in its name and tip.
        /// </summary>
        public static string CV_PmsResTip_0122000050__PrintDensity_ValueDoStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0122000050__PrintDensity_ValueDoStyle__01_55_75_95 = "[1]表示[打印浓度 - (值-固件返回的值-处理方式-55 75 95]";


        // PmsRes_0122000071__PrintDensity_ValueMin - 
        /// <summary>
        /// PmsRes_0122000071__PrintDensity_ValueMin - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0122000071__PrintDensity_ValueMin__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0122000071__PrintDensity_ValueMin - 类型[0=未知或自定义指令(Custom), 1]
        ///  0
        /// </summary>
        public static int CV_PmsRes_0122000071__PrintDensity_ValueMin__01_000000_IsY = 1;
        /// <summary>
        /// PmsRes_0122000071__PrintDensity_ValueMin - 类型[0=未知或自定义指令(Custom), 2]
        ///  1
        /// </summary>
        public static int CV_PmsRes_0122000071__PrintDensity_ValueMin__02_000001_IsY = 2;
        /// <summary>
        /// PmsRes_0122000071__PrintDensity_ValueMin - 类型[0=未知或自定义指令(Custom), 3]
        ///  65
        /// </summary>
        public static int CV_PmsRes_0122000071__PrintDensity_ValueMin__03_000065_IsY = 3;
        /// <summary>
        /// Density minimum codes are selectors, not the minimums: code 1 stands for 0, code 2 for 1
        /// and code 3 for 65. Example: a stored 2 means a minimum of 1, so using the int as the
        /// minimum itself would be off by one.
        /// </summary>
        public static string CV_PmsResTip_0122000071__PrintDensity_ValueMin__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0122000071__PrintDensity_ValueMin__01_000000_IsY = "[1]表示[打印浓度 - (值-固件返回的值-最小值) - 0]";
        public static string CV_PmsResTip_0122000071__PrintDensity_ValueMin__02_000001_IsY = "[2]表示[打印浓度 - (值-固件返回的值-最小值) - 1]";


        // PmsRes_0122000072__PrintDensity_ValueMax - 
        /// <summary>
        /// PmsRes_0122000072__PrintDensity_ValueMax - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0122000072__PrintDensity_ValueMax__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0122000072__PrintDensity_ValueMax - 类型[0=未知或自定义指令(Custom), 1]
        ///  255
        /// </summary>
        public static int CV_PmsRes_0122000072__PrintDensity_ValueMax__01_000255_IsY = 1;
        /// <summary>
        /// PmsRes_0122000072__PrintDensity_ValueMax - 类型[0=未知或自定义指令(Custom), 2]
        ///  3
        /// </summary>
        public static int CV_PmsRes_0122000072__PrintDensity_ValueMax__02_000003_IsY = 2;
        /// <summary>
        /// PmsRes_0122000072__PrintDensity_ValueMax - 类型[0=未知或自定义指令(Custom), 3]
        ///  100
        /// </summary>
        public static int CV_PmsRes_0122000072__PrintDensity_ValueMax__03_000100_IsY = 3;
        /// <summary>
        /// PmsRes_0122000072__PrintDensity_ValueMax - 类型[0=未知或自定义指令(Custom), 4]
        ///  9
        /// </summary>
        public static int CV_PmsRes_0122000072__PrintDensity_ValueMax__04_000009_IsY = 4;
        /// <summary>
        /// PmsRes_0122000072__PrintDensity_ValueMax - 类型[0=未知或自定义指令(Custom), 5]
        ///  135
        /// </summary>
        public static int CV_PmsRes_0122000072__PrintDensity_ValueMax__05_000135_IsY = 5;
        /// <summary>
        /// Density maximum selectors: 1 means 255, 2 means 3, 3 means 100, 4 means 9, and 5 means
        /// 135 per its summary. Example: minimum code 2 (value 1) with maximum code 4 (value 9)
        /// gives densities from 1 up to 9.
        /// </summary>
        public static string CV_PmsResTip_0122000072__PrintDensity_ValueMax__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0122000072__PrintDensity_ValueMax__01_000255_IsY = "[1]表示[打印浓度 - (值-固件返回的值-最大值) - 255]";
        public static string CV_PmsResTip_0122000072__PrintDensity_ValueMax__02_000003_IsY = "[2]表示[打印浓度 - (值-固件返回的值-最大值) - 3]";
        public static string CV_PmsResTip_0122000072__PrintDensity_ValueMax__03_000100_IsY = "[3]表示[打印浓度 - (值-固件返回的值-最大值) - 100]";
        public static string CV_PmsResTip_0122000072__PrintDensity_ValueMax__04_000009_IsY = "[4]表示[打印浓度 - (值-固件返回的值-最大值) - 9]";


        // 打印速度(0123000001) - 读取或设置类型
        /// <summary>
        /// PmsRes_PrintSpeed_GetAndSet - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_PrintSpeed_GetAndSet_00_Unknown = 0;
        /// <summary>
        /// PmsRes_PrintSpeed_GetAndSet - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_PrintSpeed_GetAndSet_01_IsY = 1;
        /// <summary>
        /// PmsRes_PrintSpeed_GetOnly - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_PrintSpeed_GetOnly_02_IsY = 2;
        /// <summary>
        /// PmsRes_PrintSpeed_SetOnly - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_PrintSpeed_SetOnly_03_IsY = 3;
        /// <summary>
        /// 0123000001(打印速度 - 读取或设置类型) - 类型[0=未知或自定义指令(Custom), 4]
        ///  不能读取 不能设置
        /// </summary>
        public static int CV_PmsRes_0123000001__PrintSpeed_GetAndSet__04_RIsN_WIsN = 4;
        /// <summary>
        /// PmsRes_0123000001__PrintSpeed_GetAndSet__05_SupportIsN - 类型[0=未知或自定义指令(Custom), 5]
        ///  不支持
        /// </summary>
        public static int CV_PmsRes_0123000001__PrintSpeed_GetAndSet__05_SupportIsN = 5;
        /// <summary>
        /// Print speed access codes 0 to 5 with tips in step: 1 read and set, 2 read only, 3 set
        /// only, 4 neither, 5 not supported. These differ from the Bluetooth version group, where 2
        /// means write only and 3 read only.
        /// </summary>
        public static string CV_PmsResTip_PrintSpeed_GetAndSet_00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_PrintSpeed_GetAndSet_01_IsY = "[1]表示[打印速度 读取或设置类型,比如 可以读取 可以设置 或 ...]";
        public static string CV_PmsResTip_PrintSpeed_GetOnly_02_IsY = "[2]表示[打印速度 读取或设置类型,比如 可以读取]";
        public static string CV_PmsResTip_PrintSpeed_SetOnly_03_IsY = "[3]表示[打印速度 读取或设置类型,比如 可以设置]";
        public static string CV_PmsResTip_0123000001__PrintSpeed_GetAndSet__04_RIsN_WIsN = "[4]表示[打印速度 读取或设置类型,比如 不能读取 不能设置]";
        public static string CV_PmsResTip_0123000001__PrintSpeed_GetAndSet__05_SupportIsN = "[5]表示[打印速度 读取或设置类型,比如 不支持]";


        // PmsRes_0123000005__PrintSpeed_CmdWStyle - 
        /// <summary>
        /// PmsRes_0123000005__PrintSpeed_CmdWStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0123000005__PrintSpeed_CmdWStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0123000005__PrintSpeed_CmdWStyle - 类型[0=未知或自定义指令(Custom), 5]
        ///  设置指令类型 - (05_Cmd01Key_L5_Hex1d73657473XX)
        /// </summary>
        public static int CV_PmsRes_0123000005__PrintSpeed_CmdWStyle__05_Cmd01Key_L5_Hex1d73657473XX_IsY = 5;
        /// <summary>
        /// Speed write style 5, the Cmd01Key form, the same number as in the paper and density
        /// groups.
        /// </summary>
        public static string CV_PmsResTip_0123000005__PrintSpeed_CmdWStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0123000005__PrintSpeed_CmdWStyle__05_Cmd01Key_L5_Hex1d73657473XX_IsY = "[5]表示[打印浓度 - 指令 类型 - 设置指令类型 - (05_Cmd01Key_L5_Hex1d73657473XX)]";


        // PmsRes_0123000006__PrintSpeed_CmdRStyle - 
        /// <summary>
        /// PmsRes_0123000006__PrintSpeed_CmdRStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0123000006__PrintSpeed_CmdRStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0123000006__PrintSpeed_CmdRStyle - 类型[0=未知或自定义指令(Custom), 2]
        ///  
        /// </summary>
        public static int CV_PmsRes_0123000006__PrintSpeed_CmdRStyle__02_StrKey_L5_IsY = 2;
        /// <summary>
        /// Speed read style 2, the string-key form.
        /// </summary>
        public static string CV_PmsResTip_0123000006__PrintSpeed_CmdRStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0123000006__PrintSpeed_CmdRStyle__02_StrKey_L5_IsY = "[2]表示[打印浓度 - 指令 类型 - 读取指令类型 - (02_StrKey_L5)]";


        // PmsRes_0123000051__PrintSpeed_ValueMin - 
        /// <summary>
        /// PmsRes_0123000051__PrintSpeed_ValueMin - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0123000051__PrintSpeed_ValueMin__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0123000051__PrintSpeed_ValueMin - 类型[0=未知或自定义指令(Custom), 4]
        ///  UseValue 2
        /// </summary>
        public static int CV_PmsRes_0123000051__PrintSpeed_ValueMin__02_UseValue_IsY = 2;
        /// <summary>
        /// Minimum speed code 2 selects using a fixed value; the value itself is
        /// CV_PmsRes_0123000054__PrintSpeed_ValueMin__UseValue_0002 below.
        /// </summary>
        public static string CV_PmsResTip_0123000051__PrintSpeed_ValueMin__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0123000051__PrintSpeed_ValueMin__02_UseValue_IsY = "[2]表示[打印速度 - 取值 - 最小值 是 UseValue ... ]";


        // PmsRes_0123000052__PrintSpeed_ValueMax - 
        /// <summary>
        /// PmsRes_0123000052__PrintSpeed_ValueMax - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0123000052__PrintSpeed_ValueMax__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0123000052__PrintSpeed_ValueMax - 类型[0=未知或自定义指令(Custom), 7]
        ///  UseValue 6
        /// </summary>
        public static int CV_PmsRes_0123000052__PrintSpeed_ValueMax__02_UseValue_IsY = 2;
        /// <summary>
        /// The maximum speed code is also 2, use a value, and its number comes from the 0123000055
        /// field below.
        /// </summary>
        public static string CV_PmsResTip_0123000052__PrintSpeed_ValueMax__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0123000052__PrintSpeed_ValueMax__02_UseValue_IsY = "[2]表示[打印速度 - 取值 - 最大值 是 UseValue ... ]";

        // 0123000053__
        /// <summary>
        /// PmsRes_0123000053__PrintSpeed_ValueMax - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0123000053__PrintSpeed_MaxMinCmdType__00_Unknown = 0;
        /// <summary>
        /// 0123000053__ - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0123000053__PrintSpeed_MaxMinCmdType__01_SKey_IsY = 1;
        /// <summary>
        /// How the speed bounds are queried from the printer: 1 means by an SKey command.
        /// </summary>
        public static string CV_PmsResTip_0123000053__PrintSpeed_MaxMinCmdType__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0123000053__PrintSpeed_MaxMinCmdType__01_SKey_IsY = "[1]表示[打印速度 - 最大值最小值从打印机查询指令类型 - SKey]";


        // 0123000054__
        public static int CV_PmsRes_0123000054__PrintSpeed_ValueMin__UseValue_0002 = 2;
        /// <summary>
        /// Unlike the selector codes above, this field holds the actual minimum speed, 2; with the
        /// maximum of 6 below the speed range spans 2 to 6, five values if both ends count.
        /// </summary>
        public static string CV_PmsResTip_0123000054__PrintSpeed_ValueMin__UseValue_0002 = "表示[打印速度 - 取值 - 最小值 是 UseValue 2 ]";


        // 0123000055__
        public static int CV_PmsRes_0123000055__PrintSpeed_ValueMax__UseValue_0006 = 6;
        /// <summary>
        /// The actual maximum speed, 6; its tip, like the minimum's, has no bracketed code prefix.
        /// </summary>
        public static string CV_PmsResTip_0123000055__PrintSpeed_ValueMax__UseValue_0006 = "表示[打印速度 - 取值 - 最大值 是 UseValue 6]";

        

        // 撕纸刀位置(0123010001)
        /// <summary>
        /// PmsRes_CutterDisOffset_GetAndSet - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_CutterDisOffset_GetAndSet_00_Unknown = 0;
        /// <summary>
        /// PmsRes_CutterDisOffset_GetAndSet - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY = 1;
        /// <summary>
        /// PmsRes_CutterDisOffset_GetAndSet - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_CutterDisOffset_GetAndSet_02_IsN = 2;
        /// <summary>
        /// Cutter offset access: 1 yes, 2 no.
        /// </summary>
        public static string CV_PmsResTip_CutterDisOffset_GetAndSet_00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_CutterDisOffset_GetAndSet_01_IsY = "[1]表示[撕纸刀位置 读取或设置类型,比如 可以读取 可以设置 或 ...]";


        // 关机时间(0128000001)
        /// <summary>
        /// PmsRes_0128000002__ShutdownTime_GetAndSetStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0128000002__ShutdownTime_GetAndSetStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0128000002__ShutdownTime_GetAndSetStyle - 类型[0=未知或自定义指令(Custom), 2]
        ///  
        /// </summary>
        public static int CV_PmsRes_0128000002__ShutdownTime_GetAndSetStyle__02_RIsN_WIsY = 2;
        /// <summary>
        /// Shutdown time access: only 2, write without read, is defined, so under this code the
        /// current value cannot be read back.
        /// </summary>
        public static string CV_PmsResTip_0128000002__ShutdownTime_GetAndSetStyle__00_Unknown = "[0]表示[关机时间 - 未知或自定义处理]";
        public static string CV_PmsResTip_0128000002__ShutdownTime_GetAndSetStyle__02_RIsN_WIsY = "[2]表示[关机时间 - 读取或设置类型 - 不能读取 可以设置]";


        // PmsRes_0128000003__ShutdownTime_CmdStyle - 
        /// <summary>
        /// PmsRes_0128000003__ShutdownTime_CmdStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0128000003__ShutdownTime_CmdStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0128000003__ShutdownTime_CmdStyle - 类型[0=未知或自定义指令(Custom), 2]
        ///  
        /// </summary>
        public static int CV_PmsRes_0128000003__ShutdownTime_CmdStyle__02_StrKey_HM_C120_M11_IsY = 2;
        /// <summary>
        /// PmsRes_0128000003__ShutdownTime_CmdStyle - 类型[0=未知或自定义指令(Custom), 5]
        ///  
        /// </summary>
        public static int CV_PmsRes_0128000003__ShutdownTime_CmdStyle__05_Cmd01Key_L5_Hex1B1273_IsY = 5;
        /// <summary>
        /// Shutdown read command styles reuse 2 for the string key and 5 for Cmd01Key.
        /// </summary>
        public static string CV_PmsResTip_0128000003__ShutdownTime_CmdStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0128000003__ShutdownTime_CmdStyle__02_StrKey_HM_C120_M11_IsY = "[1]表示[关机时间 - 指令 类型 - (02_StrKey_HM_C120_M11)]";
        public static string CV_PmsResTip_0128000003__ShutdownTime_CmdStyle__05_Cmd01Key_L5_Hex1B1273_IsY = "[1]表示[关机时间 - 指令 类型 - (05_Cmd01Key_L5_Hex1B1273)]";


        // PmsRes_0128000005__ShutdownTime_CmdWStyle - 
        /// <summary>
        /// PmsRes_0128000005__ShutdownTime_CmdWStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0128000005__ShutdownTime_CmdWStyle - 类型[0=未知或自定义指令(Custom), 2]
        ///  
        /// </summary>
        public static int CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__02_StrKey_HM_C120_M11_IsY = 2;
        /// <summary>
        /// PmsRes_0128000005__ShutdownTime_CmdWStyle - 类型[0=未知或自定义指令(Custom), 5]
        ///  
        /// </summary>
        public static int CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__05_Cmd01Key_L5_Hex1d73657474XXXX_IsY = 5;
        /// <summary>
        /// Shutdown write styles 2 and 5; tips "[2]" and "[5]" match their codes.
        /// </summary>
        public static string CV_PmsResTip_0128000005__ShutdownTime_CmdWStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0128000005__ShutdownTime_CmdWStyle__02_StrKey_HM_C120_M11_IsY = "[2]表示[关机时间 - 指令 类型 - 设置指令类型 - (02_StrKey_HM_C120_M11)]";
        public static string CV_PmsResTip_0128000005__ShutdownTime_CmdWStyle__05_Cmd01Key_L5_Hex1d73657474XXXX_IsY = "[5]表示[关机时间 - 指令 类型 - 设置指令类型 - (05_Cmd01Key_L5_Hex1d73657474XXXX)]";


        // PmsRes_0128000050__ShutdownTime_ValueDoStyle - 
        /// <summary>
        /// PmsRes_0128000050__ShutdownTime_ValueDoStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0128000050__ShutdownTime_ValueDoStyle - 类型[0=未知或自定义指令(Custom), 1]
        ///  ...原来的做法 或 ...
        /// 10min、30min、1h、3h、5h、10h、永不
        /// </summary>
        public static int CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__01_Other01 = 1;
        /// <summary>
        /// Value handling 1 uses a fixed list of choices, which the tip gives as 10 min, 30 min, 1
        /// h, 3 h, 5 h, 10 h and never.
        /// </summary>
        public static string CV_PmsResTip_0128000050__ShutdownTime_ValueDoStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0128000050__ShutdownTime_ValueDoStyle__01_Other01 = "[1]表示[关机时间 - (值-固件返回的值-处理方式-...原来的做法 或 ...) - ... 10min、30min、1h、3h、5h、10h、永不]";


        // PmsRes_0128000051__ShutdownTime_ValueMultipleStyle - 
        /// <summary>
        /// PmsRes_0128000051__ShutdownTime_ValueMultipleStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0128000051__ShutdownTime_ValueMultipleStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0128000051__ShutdownTime_ValueMultipleStyle - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0128000051__ShutdownTime_ValueMultipleStyle__01_0060_IsY = 1;
        /// <summary>
        /// PmsRes_0128000051__ShutdownTime_ValueMultipleStyle - 类型[0=未知或自定义指令(Custom), 2]
        ///  
        /// </summary>
        public static int CV_PmsRes_0128000051__ShutdownTime_ValueMultipleStyle__02_0010_IsY = 2;


        // 休眠等待时间(0127000001)
        // PmsRes_0127000051__SleepStandBy_ValueUnit - 
        /// <summary>
        /// PmsRes_0127000051__SleepStandBy_ValueUnit - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0127000051__SleepStandBy_ValueUnit__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0127000051__SleepStandBy_ValueUnit - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0127000051__SleepStandBy_ValueUnit__01_Minute_IsY = 1;
        /// <summary>
        /// PmsRes_0127000051__SleepStandBy_ValueUnit - 类型[0=未知或自定义指令(Custom), 2]
        ///  
        /// </summary>
        public static int CV_PmsRes_0127000051__SleepStandBy_ValueUnit__02_Second_IsY = 2;
        /// <summary>
        /// Sleep standby value units: 1 minutes, 2 seconds. These differ from
        /// CV_GBPP_SleepStandBy_UnitOfShow, where minute is 2 and second 3, so a unit code from one
        /// group must be mapped, not copied, into the other.
        /// </summary>
        public static string CV_PmsResTip_0127000051__SleepStandBy_ValueUnit__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0127000051__SleepStandBy_ValueUnit__01_Minute_IsY = "[1]表示[休眠等待时间 - 取值 - (值-固件返回的值的单位) - 分钟]";
        public static string CV_PmsResTip_0127000051__SleepStandBy_ValueUnit__02_Second_IsY = "[2]表示[休眠等待时间 - 取值 - (值-固件返回的值的单位) - 秒]";


        // PmsRes_0127000052__SleepStandBy_ValueMin - 
        /// <summary>
        /// PmsRes_0127000052__SleepStandBy_ValueMin - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0127000052__SleepStandBy_ValueMin__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0127000052__SleepStandBy_ValueMin - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0127000052__SleepStandBy_ValueMin__01_000000_IsY = 1;
        /// <summary>
        /// The sleep minimum selector 1 stands for 0.
        /// </summary>
        public static string CV_PmsResTip_0127000052__SleepStandBy_ValueMin__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0127000052__SleepStandBy_ValueMin__01_000000_IsY = "[1]表示[休眠等待时间 - 取值 - (值-固件返回的值-最小值) - 0]";


        // PmsRes_0127000053__SleepStandBy_ValueMax - 
        /// <summary>
        /// PmsRes_0127000053__SleepStandBy_ValueMax - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0127000053__SleepStandBy_ValueMax__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0127000053__SleepStandBy_ValueMax - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0127000053__SleepStandBy_ValueMax__01_000060_IsY = 1;
        /// <summary>
        /// The sleep maximum selector 1 stands for 60; with the minimum of 0 the range is 0 to 60
        /// in the unit chosen above, e.g. up to 60 minutes under unit code 1.
        /// </summary>
        public static string CV_PmsResTip_0127000053__SleepStandBy_ValueMax__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0127000053__SleepStandBy_ValueMax__01_000060_IsY = "[1]表示[休眠等待时间 - 取值 - (值-固件返回的值-最大值) - 60]";


        // 起始页打印位置(0131000001)
        // PmsRes_StartPageprtPosition_SupportStyle - 
        /// <summary>
        /// PmsRes_0131000001__StartPageprtPosition_SupportStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0131000001__StartPageprtPosition_SupportStyle - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY = 1;
        /// <summary>
        /// Start-page print position: 1 marks the feature as supported.
        /// </summary>
        public static string CV_PmsResTip_0131000001__StartPageprtPosition_SupportStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0131000001__StartPageprtPosition_SupportStyle__01_IsY = "[1]表示[起始页打印位置 - 是否支持 类型 ...]";


        // 起始页打印位置(0132000001)
        // PmsRes_0132000001__SavePaperBack_GetAndSet - 
        /// <summary>
        /// PmsRes_SavePaperBack_GetAndSet - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0132000001__SavePaperBack_GetAndSet__00_Unknown = 0;
        /// <summary>
        /// PmsRes_SavePaperBack_GetAndSet - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY = 1;
        /// <summary>
        /// Save-paper back feed: 1 allows read and write.
        /// </summary>
        public static string CV_PmsResTip_0132000001__SavePaperBack_GetAndSet__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY = "[1]表示[省纸回退 - 支持 类型]";

        // 起始页打印位置(0133000001)
        // PmsRes_0133000001__ArabicCharacterDistortion_SupportType - 
        /// <summary>
        /// PmsRes_0133000001__ArabicCharacterDistortion_SupportType - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0133000001__ArabicCharacterDistortion_SupportType - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__01_IsY = 1;
        /// <summary>
        /// PmsRes_0133000001__ArabicCharacterDistortion_SupportType - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN = 2;
        /// <summary>
        /// Arabic character shaping: 1 supported, 2 not; tips "[1]" and "[2]" match.
        /// </summary>
        public static string CV_PmsResTip_0133000001__ArabicCharacterDistortion_SupportType__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0133000001__ArabicCharacterDistortion_SupportType__01_IsY = "[1]表示[阿拉伯字符变形 - 是否支持 类型 - 支持]";
        public static string CV_PmsResTip_0133000001__ArabicCharacterDistortion_SupportType__02_IsN = "[2]表示[阿拉伯字符变形 - 是否支持 类型 - 不支持]";

        // 起始页打印位置(0134000001)
        // PmsRes_0134000001__VietnameseDistortion_SupportType - 
        /// <summary>
        /// PmsRes_0134000001__VietnameseDistortion_SupportType - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0134000001__VietnameseDistortion_SupportType__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0134000001__VietnameseDistortion_SupportType - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0134000001__VietnameseDistortion_SupportType__01_IsY = 1;
        /// <summary>
        /// PmsRes_0134000001__VietnameseDistortion_SupportType - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN = 2;
        /// <summary>
        /// Vietnamese shaping uses the same 1 yes, 2 no pattern.
        /// </summary>
        public static string CV_PmsResTip_0134000001__VietnameseDistortion_SupportType__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0134000001__VietnameseDistortion_SupportType__01_IsY = "[1]表示[越南语变形 - 是否支持 类型 - 支持]";
        public static string CV_PmsResTip_0134000001__VietnameseDistortion_SupportType__02_IsN = "[2]表示[越南语变形 - 是否支持 类型 - 不支持]";


        // 防粘纸(0135000001)
        // PmsRes_0135000001__ReleasePaper_SupportStyle - 
        /// <summary>
        /// PmsRes_0135000001__ReleasePaper_SupportStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0135000001__ReleasePaper_SupportStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0135000001__ReleasePaper_SupportStyle - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY = 1;
        /// <summary>
        /// Anti-stick paper option: 1 supported.
        /// </summary>
        public static string CV_PmsResTip_0135000001__ReleasePaper_SupportStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0135000001__ReleasePaper_SupportStyle__01_IsY = "[1]表示[防粘纸 - 是否支持 类型 - 支持]";


        // PmsRes_0135000051__ReleasePaper_ValueMin - 
        /// <summary>
        /// PmsRes_0135000051__ReleasePaper_ValueMin - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0135000051__ReleasePaper_ValueMin__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0135000051__ReleasePaper_ValueMin - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0135000051__ReleasePaper_ValueMin__01_0000_IsY = 1;
        /// <summary>
        /// The anti-stick minimum selector 1 stands for 0.
        /// </summary>
        public static string CV_PmsResTip_0135000051__ReleasePaper_ValueMin__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0135000051__ReleasePaper_ValueMin__01_0000_IsY = "[1]表示[防粘纸 - (值-固件返回的值-最小值) - 0]";


        // PmsRes_0135000052__ReleasePaper_ValueMax - 
        /// <summary>
        /// PmsRes_0135000052__ReleasePaper_ValueMax - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0135000052__ReleasePaper_ValueMax__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0135000052__ReleasePaper_ValueMax - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0135000052__ReleasePaper_ValueMax__01_0255_IsY = 1;
        /// <summary>
        /// The anti-stick maximum selector 1 stands for 255, so with the minimum the range is 0 to
        /// 255, the full span of one unsigned byte.
        /// </summary>
        public static string CV_PmsResTip_0135000052__ReleasePaper_ValueMax__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0135000052__ReleasePaper_ValueMax__01_0255_IsY = "[1]表示[防粘纸 - (值-固件返回的值-最大值) - 255]";
        

        // 打印后走纸长度(0136000001)
        // PmsRes_0136000001__FeedAfterPrint_SupportStyle - 
        /// <summary>
        /// PmsRes_0136000001__FeedAfterPrint_SupportStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0136000001__FeedAfterPrint_SupportStyle - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY = 1;
        /// <summary>
        /// Feed length after printing: 1 supported.
        /// </summary>
        public static string CV_PmsResTip_0136000001__FeedAfterPrint_SupportStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0136000001__FeedAfterPrint_SupportStyle__01_IsY = "[1]表示[打印后走纸长度 - 是否支持 类型 ...]";


        // 最大打印速度(0137000001)
        // PmsRes_0137000001__MaxPrintSpeed_SupportStyle - 
        /// <summary>
        /// PmsRes_0137000001__MaxPrintSpeed_SupportStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0137000001__MaxPrintSpeed_SupportStyle - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__01_IsY = 1;
        /// <summary>
        /// PmsRes_0137000001__MaxPrintSpeed_SupportStyle - 类型[0=未知或自定义指令(Custom), 2]
        ///  
        /// </summary>
        public static int CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__02_IsN = 2;
        /// <summary>
        /// Maximum print speed setting: 1 supported, 2 not.
        /// </summary>
        public static string CV_PmsResTip_0137000001__MaxPrintSpeed_SupportStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0137000001__MaxPrintSpeed_SupportStyle__01_IsY = "[1]表示[最大打印速度 - 是否支持 类型 ...]";


        // 引导版本号(0138000002)
        // PmsRes_0138000002__BootVersionNo_GetAndSetStyle - 
        /// <summary>
        /// PmsRes_0138000002__BootVersionNo_GetAndSetStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0138000002__BootVersionNo_GetAndSetStyle - 类型[0=未知或自定义指令(Custom), 3]
        ///  
        /// </summary>
        public static int CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__03_RIsY_WIsN = 3;
        /// <summary>
        /// Boot version: 3, read only, is the one defined access code besides unknown.
        /// </summary>
        public static string CV_PmsResTip_0138000002__BootVersionNo_GetAndSetStyle__00_Unknown = "[0]表示[引导版本号 - 未知或自定义处理]";
        public static string CV_PmsResTip_0138000002__BootVersionNo_GetAndSetStyle__03_RIsY_WIsN = "[3]表示[引导版本号 - 读取或设置类型 - 可以读取 不能设置]";


        // AD阈值(0139000001)
        // PmsRes_0139000001__AdThreshold_SupportStyle - 
        /// <summary>
        /// PmsRes_0139000001__AdThreshold_SupportStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0139000001__AdThreshold_SupportStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0139000001__AdThreshold_SupportStyle - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY = 1;
        /// <summary>
        /// AD threshold: 1 supported.
        /// </summary>
        public static string CV_PmsResTip_0139000001__AdThreshold_SupportStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0139000001__AdThreshold_SupportStyle__01_IsY = "[1]表示[AD阈值 - 是否支持 类型 ...]";


        // 黑标高度(0140000001)
        // PmsRes_0140000001__MinStudyPaperLength_SupportStyle - 
        /// <summary>
        /// PmsRes_0140000001__MinStudyPaperLength_SupportStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0140000001__MinStudyPaperLength_SupportStyle - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__01_IsY = 1;
        /// <summary>
        /// Black mark height and minimum learning paper length share this code; 1 supported.
        /// </summary>
        public static string CV_PmsResTip_0140000001__MinStudyPaperLength_SupportStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0140000001__MinStudyPaperLength_SupportStyle__01_IsY = "[1]表示[黑标高度,学习最小纸长 - 是否支持 类型 - 支持]";


        // AD值(0141000001)
        // PmsRes_0141000001__AdValue_SupportStyle - 
        /// <summary>
        /// PmsRes_0141000001__AdValue_SupportStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0141000001__AdValue_SupportStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0141000001__AdValue_SupportStyle - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY = 1;
        /// <summary>
        /// AD value: 1 supported.
        /// </summary>
        public static string CV_PmsResTip_0141000001__AdValue_SupportStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0141000001__AdValue_SupportStyle__01_IsY = "[1]表示[AD值 - 是否支持 类 - 支持]";


        // 字符字体(0142010002)
        // PmsRes_0142010002__CharacterFont_GetAndSetStyle - 
        /// <summary>
        /// PmsRes_0142010002__CharacterFont_GetAndSetStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0142010002__CharacterFont_GetAndSetStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0142010002__CharacterFont_GetAndSetStyle- 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0142010002__CharacterFont_GetAndSetStyle__01_RIsY_WIsY = 1;
        /// <summary>
        /// PmsRes_0142010002__CharacterFont_GetAndSetStyle- 类型[0=未知或自定义指令(Custom), 2]
        ///  
        /// </summary>
        public static int CV_PmsRes_0142010002__CharacterFont_GetAndSetStyle__02_RIsN_WIsY = 2;
        /// <summary>
        /// Character font access: 1 read and write, 2 write only, matching the Bluetooth version
        /// numbering rather than the print speed one.
        /// </summary>
        public static string CV_PmsResTip_0142010002__CharacterFont_GetAndSetStyle__00_Unknown = "[0]表示[字符字体 - 未知或自定义处理]";
        public static string CV_PmsResTip_0142010002__CharacterFont_GetAndSetStyle__01_RIsY_WIsY = "[1]表示[字符字体 - 读取或设置类型 - 可以读取 可以设置 或 ...]";
        public static string CV_PmsResTip_0142010002__CharacterFont_GetAndSetStyle__02_RIsN_WIsY = "[2]表示[字符字体 - 读取或设置类型 - 不能读取 可以设置]";

        
        // 代码页(0142020002)
        // PmsRes_0142020002__Codepage_GetAndSetStyle - 
        /// <summary>
        /// PmsRes_0142020002__Codepage_GetAndSetStyle - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0142020002__Codepage_GetAndSetStyle__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0142020002__Codepage_GetAndSetStyle- 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY = 1;
        /// <summary>
        /// PmsRes_0142020002__Codepage_GetAndSetStyle- 类型[0=未知或自定义指令(Custom), 4]
        ///  
        /// </summary>
        public static int CV_PmsRes_0142020002__Codepage_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = 4;
        /// <summary>
        /// Code page access: 1 read and write, 4 not supported.
        /// </summary>
        public static string CV_PmsResTip_0142020002__Codepage_GetAndSetStyle__00_Unknown = "[0]表示[代码页 - 未知或自定义处理]";
        public static string CV_PmsResTip_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY = "[1]表示[代码页 - 读取或设置类型 - 可以读取 可以设置 或 ...]";
        public static string CV_PmsResTip_0142020002__Codepage_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = "[4]表示[代码页 - 读取或设置类型 - 不能读取 不能设置 (不支持)]";

        
        // 代码页(0142021001)
        // PmsRes_0142021001__Codepage_ValueSome_VISCII_Style - 
        /// <summary>
        /// PmsRes_0142021001__Codepage_ValueSome_VISCII_Style - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0142021001__Codepage_ValueSome_VISCII_Style__00_Unknown = 0;
        /// <summary>
        /// PmsRes_0142021001__Codepage_ValueSome_VISCII_Style- 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0142021001__Codepage_ValueSome_VISCII_Style__01_IsY = 1;
        /// <summary>
        /// Code page value check: 1 means the VISCII code page is supported; its device number and
        /// title are CV_Codepage_Value_VISCII (69) and CV_Codepage_Title_VISCII further down.
        /// </summary>
        public static string CV_PmsResTip_0142021001__Codepage_ValueSome_VISCII_Style__00_Unknown = "[0]表示[AAAA - 未知或自定义处理]";
        public static string CV_PmsResTip_0142021001__Codepage_ValueSome_VISCII_Style__01_IsY = "[1]表示[代码页 - (值-固件返回的值-某值) - VISCII - 支持]";
        

        // 打印测试详细信息 - 类型 - 
        /// <summary>
        /// PmsRes_PrintConfigInfo_Type - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_PrintConfigInfo_Type_00_Unknown = 0;
        /// <summary>
        /// PmsRes_PrintConfigInfo_Type- 类型[0=未知或自定义指令(Custom), 1]
        ///  UTILITIES_CR_SELFPRINT
        /// </summary>
        public static int CV_PmsRes_PrintConfigInfo_Type_01_UTILITIES__R_SELFPRINT = 1;
        /// <summary>
        ///  类型[0=未知或自定义指令(Custom), 3]
        ///  1b 1b 00
        /// </summary>
        public static int CV_PmsRes_PrintConfigInfo_Type_03_1B1B00 = 3;
        /// <summary>
        /// Config print command type: 1 the UTILITIES self-print command, 3 the 1B 1B 00 byte
        /// sequence; 2 is unused.
        /// </summary>
        public static string CV_PmsResTip_PrintConfigInfo_Type_00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_PrintConfigInfo_Type_01_UTILITIES__R_SELFPRINT = "[1]表示[UTILITIES__R_SELFPRINT]";
        public static string CV_PmsResTip_PrintConfigInfo_Type_03_1B1B00 = "[3]表示[1b 1b 00]";


        // 是否需要点击前置学习按钮之前提示"请放入空白纸"之类的话
        /// <summary>
        /// PmsRes_FrontLearn_NoPaperTip - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0302000001__FrontLearn_NoPaperTip_00_Unknown = 0;
        /// <summary>
        /// PmsRes_FrontLearn_NoPaperTip- 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0302000001__FrontLearn_NoPaperTip_01_IsY = 1;


        // 头片打印长度 - 返回结果格式
        /// <summary>
        /// PmsRes_HeadLength_Res04Byte - 类型[0=未知或自定义处理]
        ///  
        /// </summary>
        public static int CV_PmsRes_HeadLength_Res04Byte_00_Unknown = 0;
        /// <summary>
        /// PmsRes_HeadLength_Res04Byte - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_HeadLength_Res04Byte_01_IsY = 1;
        /// <summary>
        /// Head print length result format: 1 means four bytes, low byte first, per the tip.
        /// Example: bytes 10 27 00 00 read little-endian give 0x00002710, which is 10000.
        /// </summary>
        public static string CV_PmsResTip_HeadLength_Res04Byte_00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_HeadLength_Res04Byte_01_IsY = "[1]表示[头片打印长度 - 返回结果格式 - 4个字节(32位)(低位在前)]";

        // 模块测试
        // 模块测试 - 支持状况 - 是否支持 
        /// <summary>
        /// 模块测试 - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0306000001__BlockTestPrint_SupportStyle__00_Unknown = 0;
        /// <summary>
        /// 模块测试 - 是否支持 - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0306000001__BlockTestPrint_SupportStyle__01_IsY = 1;
        /// <summary>
        /// 模块测试 - 是否支持 - 类型[0=未知或自定义指令(Custom), 2]
        ///  
        /// </summary>
        public static int CV_PmsRes_0306000001__BlockTestPrint_SupportStyle__02_IsN = 2;
        /// <summary>
        /// Block test print support: 1 yes, 2 no.
        /// </summary>
        public static string CV_PmsResTip_0306000001__BlockTestPrint_SupportStyle__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0306000001__BlockTestPrint_SupportStyle__01_IsY = "[1]表示[...等 - 模块测试 - (是否支持 类型) - 支持]";
        public static string CV_PmsResTip_0306000001__BlockTestPrint_SupportStyle__02_IsN = "[2]表示[...等 - 模块测试 - (是否支持 类型) - 不支持]";


        // 模块测试 - 指令 - 类型
        /// <summary>
        /// 模块测试 - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_0306000003__BlockTestPrint_CmdType__00_Unknown = 0;
        /// <summary>
        /// 模块测试 - 指令 类型 - 类型[0=未知或自定义指令(Custom), 1]
        ///  
        /// </summary>
        public static int CV_PmsRes_0306000003__BlockTestPrint_CmdType__01_Hex1B1B02_IsY = 1;
        /// <summary>
        /// Block test command type 1 sends the bytes 1B 1B 02, per the tip.
        /// </summary>
        public static string CV_PmsResTip_0306000003__BlockTestPrint_CmdType__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_0306000003__BlockTestPrint_CmdType__01_Hex1B1B02_IsY = "[1]表示[模块测试 - 指令 类型 - 1B 1B 02]";


        // 工厂标签按钮是否可见
        /// <summary>
        /// 工厂标签按钮是否可见 - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_FormSetting_TabFactoryVisible_00_Unknown = 0;
        /// <summary>
        /// 工厂标签按钮是否可见 - 是否可见 - 可见[1, Y]
        ///  
        /// </summary>
        public static int CV_PmsRes_FormSetting_TabFactoryVisible_01_IsY = 1;
        /// <summary>
        /// 工厂标签按钮是否可见 - 是否可见 - 不可见[2, N]
        ///  
        /// </summary>
        public static int CV_PmsRes_FormSetting_TabFactoryVisible_02_IsN = 2;
        /// <summary>
        /// Factory tab visibility: 1 visible, 2 hidden, 0 unknown.
        /// </summary>
        public static string CV_PmsResTip_FormSetting_TabFactoryVisible_00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_FormSetting_TabFactoryVisible_01_IsY = "[1]表示[设置界面 - 扩展面板或工厂模式下才显示的面板 - 可见]";


        // 无需工厂模式是否要显示的面板 - 是否可见 - 可见
        /// <summary>
        /// 无需工厂模式是否要显示的面板 - 未知或自定义处理
        ///  
        /// </summary>
        public static int CV_PmsRes_9902010002__FormSetting_TabBVisible__00_Unknown = 0;
        /// <summary>
        /// 无需工厂模式是否要显示的面板 - 是否可见 - 可见
        ///  
        /// </summary>
        public static int CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY = 1;
        /// <summary>
        /// Visibility of the extra tab that shows without factory mode: 1 visible.
        /// </summary>
        public static string CV_PmsResTip_9902010002__FormSetting_TabBVisible__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_9902010002__FormSetting_TabBVisible__01_IsY = "[1]表示[设置界面 - 扩展面板无需工厂模式是否要显示的面板 - 可见]";

        // 头片打印长度 - 按钮 可见性
        public static int CV_PmsRes_9902040101__HeadLength_Visible__00_Unknown = 0;
        /// <summary>
        /// Head length button visibility: 1 visible.
        /// </summary>
        public static int CV_PmsRes_9902040101__HeadLength_Visible__01_IsY = 1;
        public static string CV_PmsResTip_9902040101__HeadLength_Visible__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_9902040101__HeadLength_Visible__01_IsY = "[1]表示[界面 - 主界面或高级设置界面上或... - 头片打印长度 - 可见]";


        // btnStartLearn(开始学习，其实就是 标签自动学习) - 按钮 可见性
        public static int CV_PmsRes_9902040201__StartLearn_Visible__00_Unknown = 0;
        /// <summary>
        /// Start-learn button visibility: 1 visible.
        /// </summary>
        public static int CV_PmsRes_9902040201__StartLearn_Visible__01_IsY = 1;
        public static string CV_PmsResTip_9902040201__StartLearn_Visible__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_9902040201__StartLearn_Visible__01_IsY = "[1]表示[界面 - 主界面或高级设置界面上或... - 标签自动学习 - 可见]";



        // btnFactorySetting(开始学习，其实就是 标签自动学习) - 按钮 可见性
        public static int CV_PmsRes_9902040301__FactorySetting_Visible__00_Unknown = 0;
        /// <summary>
        /// Factory setting button visibility: 1 visible outside factory mode, while the 9902040302
        /// pair below covers factory mode.
        /// </summary>
        public static int CV_PmsRes_9902040301__FactorySetting_Visible__01_IsY = 1;
        public static string CV_PmsResTip_9902040301__FactorySetting_Visible__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_9902040301__FactorySetting_Visible__01_IsY = "[1]表示[界面 - 主界面或高级设置界面上或... - 标签自动学习 - 可见]";


        // btnFactorySetting(开始学习，其实就是 标签自动学习) - 按钮 可见性(工厂模式)
        public static int CV_PmsRes_9902040302__FactorySetting_VisibleWhenFactory__00_Unknown = 0;
        /// <summary>
        /// Visibility in factory mode, a separate code from the one above, so the button can show
        /// in one mode and not in the other.
        /// </summary>
        public static int CV_PmsRes_9902040302__FactorySetting_VisibleWhenFactory__01_IsY = 1;
        public static string CV_PmsResTip_9902040302__FactorySetting_VisibleWhenFactory__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_9902040302__FactorySetting_VisibleWhenFactory__01_IsY = "[1]表示[界面 - 主界面或高级设置界面上或... - 还原出厂设置 - 可见(工厂模式)]";


        // v：这类设置操作很有可能要配合 设置系列指令 在 CmdAssemble.cs 设置
        // btnFactorySetting(开始学习，其实就是 标签自动学习) - 按钮 可见性(工厂模式)
        /// <summary>
        /// 设置操作时的提示信息 - 设置成功的提示信息 - 
        ///  
        /// </summary>
        public static int CV_PmsRes_9903010001__Tip_SetSuccTip__00_Unknown = 0;
        /// <summary>
        /// 设置操作时的提示信息 - 设置成功的提示信息 - 提示成功
        ///  
        /// </summary>
        public static int CV_PmsRes_9903010001__Tip_SetSuccTip__01_SetSucc_IsY = 1;
        /// <summary>
        /// 设置操作时的提示信息 - 设置成功的提示信息 - 提示成功和重启
        ///  
        /// </summary>
        public static int CV_PmsRes_9903010001__Tip_SetSuccTip__02_Succ_Restar_IsY = 2;
        /// <summary>
        /// Success tip style: 1 reports success, 2 success plus a printer restart; DevSetOkTipType
        /// above splits restart cases into a wait value and a need value instead.
        /// </summary>
        public static string CV_PmsResTip_9903010001__Tip_SetSuccTip__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_9903010001__Tip_SetSuccTip__01_SetSucc_IsY = "[1]表示[设置操作时的提示信息 - 设置成功的提示信息 类型 - 要提示设置成功]";
        public static string CV_PmsResTip_9903010001__Tip_SetSuccTip__02_Succ_Restar_IsY = "[2]表示[设置操作时的提示信息 - 设置成功的提示信息 类型 - 要提示设置成功和重启打印机]";


        // 某选项有多种类型，这个作为总的开实验有关切刀这种情况 - 
        public static int CV_PmsRes_9999020101__MasterSwitch_Cut__00_Unknown = 0;
        /// <summary>
        /// 某选项有多种类型，这个作为总的开实验有关切刀这种情况 
        ///  
        /// </summary>
        public static int CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN = 2;
        /// <summary>
        /// Cutter master switch: 2 means no cutter, an overall switch above the finer cutter
        /// settings.
        /// </summary>
        public static string CV_PmsResTip_9999020101__MasterSwitch_Cut__00_Unknown = "[0]表示[未知或自定义处理]";
        public static string CV_PmsResTip_9999020101__MasterSwitch_Cut__02_IsN = "[2]表示[某些总的开关(不是细化的开关) - 切刀 -  不带切刀]";


        #endregion

        #region @@ PmsNo(PermissionNo)
        // PmsNo - 类型-二级类型-值#
        /// <summary>
        /// PmsNo - ManuId
        /// </summary>
        public static string CV_PmsNo_0101000001 = "0101000001";

        /// <summary>
        /// PmsNo - Bt - Support
        /// </summary>
        public static string CV_PmsNo_0102030001 = "0102030001";
        /// <summary>
        /// Permission numbers are ten-digit strings whose digits match those in the PmsRes and
        /// PmsResTip names, e.g. 0102090001 goes with CV_PmsRes_0102090001__Bt_RestorePara; this
        /// one appears in the comment heading of the Bluetooth version result group. As strings
        /// they keep leading zeros and compare as exact text.
        /// </summary>
        public static string CV_PmsNo_0102080001 = "0102080001";

        /// <summary>
        /// PmsNo - Bt_RestorePara
        /// </summary>
        public static string CV_PmsNo_0102090001 = "0102090001";

        /// <summary>
        /// PmsNo - Wifi - Sta - WifiIpAddr - GA - GetAndSetStyle
        /// </summary>
        public static string CV_PmsNo_0103130002 = "0103130002";

        /// <summary>
        /// PmsNo - Wifi - Sta - WifiAuth - GA - GetAndSetStyle
        /// </summary>
        public static string CV_PmsNo_0103160002 = "0103160002";

        /// <summary>
        /// PmsNo - Wifi - Ap - WifiNeedPwd - GA - GetAndSetStyle
        /// </summary>
        public static string CV_PmsNo_0103230002 = "0103230002";

        /// <summary>
        /// PmsNo - Wifi - Ap - WifiAuth - GA - GetAndSetStyle
        /// </summary>
        public static string CV_PmsNo_0103250002 = "0103250002";

        /// <summary>
        /// PmsNo - Wifi - ResetWifi - ResetPrinter
        /// </summary>
        public static string CV_PmsNo_0103310051 = "0103310051";

        /// <summary>
        /// PmsNo - 纸张类型(PaperType) - GA
        /// </summary>
        public static string CV_PmsNo_0121000001 = "0121000001";

        /// <summary>
        /// PmsNo - 纸张类型(PaperType) - Value
        /// </summary>
        public static string CV_PmsNo_0121000002 = "0121000002";

        /// <summary>
        /// PmsNo - 纸张类型(PaperType) - CmdStyle
        /// </summary>
        public static string CV_PmsNo_0121000003 = "0121000003";

        /// <summary>
        /// PmsNo - 纸张类型(PaperType) - CmdWStyle
        /// </summary>
        public static string CV_PmsNo_0121000005 = "0121000005";

        /// <summary>
        /// PmsNo - 纸张类型(PaperType) - ValueDoStyle
        /// </summary>
        public static string CV_PmsNo_0121000050 = "0121000050";

        /// <summary>
        /// PmsNo - 纸张类型(PaperType) - ValueSome
        /// </summary>
        public static string CV_PmsNo_0121000052 = "0121000052";

        /// <summary>
        /// PmsNo - 打印浓度(PrintDensity) - CmdStyle
        /// </summary>
        public static string CV_PmsNo_0122000003 = "0122000003";
        /// <summary>
        /// Print density numbers: 0122000005 write style, 0122000050 value handling, 0122000071
        /// minimum and 0122000072 maximum, each matching the PmsRes field with the same digits.
        /// </summary>
        public static string CV_PmsNo_0122000005 = "0122000005";
        public static string CV_PmsNo_0122000050 = "0122000050";
        public static string CV_PmsNo_0122000071 = "0122000071";
        public static string CV_PmsNo_0122000072 = "0122000072";

        /// <summary>
        /// PmsNo - 打印速度(PrintSpeed) - GA
        /// </summary>
        public static string CV_PmsNo_0123000001 = "0123000001";
        /// <summary>
        /// Print speed numbers for write and read styles, the minimum and maximum selectors, the
        /// bounds query type, and the fixed values 2 and 6.
        /// </summary>
        public static string CV_PmsNo_0123000005 = "0123000005";
        public static string CV_PmsNo_0123000006 = "0123000006";
        public static string CV_PmsNo_0123000051 = "0123000051";
        public static string CV_PmsNo_0123000052 = "0123000052";
        public static string CV_PmsNo_0123000053 = "0123000053";
        public static string CV_PmsNo_0123000054 = "0123000054";
        public static string CV_PmsNo_0123000055 = "0123000055";

        /// <summary>
        /// PmsNo - 休眠时间(SleepStandBy) - GA
        /// </summary>
        public static string CV_PmsNo_0124000001 = "0124000001";
        /// <summary>
        /// Sleep standby numbers for unit, minimum and maximum, using the 0127 prefix of the sleep
        /// PmsRes fields.
        /// </summary>
        public static string CV_PmsNo_0127000051 = "0127000051";
        public static string CV_PmsNo_0127000052 = "0127000052";
        public static string CV_PmsNo_0127000053 = "0127000053";

        /// <summary>
        /// PmsNo - 关机时间(ShutdownTime) - GA
        /// </summary>
        public static string CV_PmsNo_0128000002 = "0128000002";
        /// <summary>
        /// Shutdown time numbers for the read and write command styles, value handling and multiple
        /// style.
        /// </summary>
        public static string CV_PmsNo_0128000003 = "0128000003";
        public static string CV_PmsNo_0128000005 = "0128000005";
        public static string CV_PmsNo_0128000050 = "0128000050";
        public static string CV_PmsNo_0128000051 = "0128000051";

        /// <summary>
        /// PmsNo - 起始页打印位置(StartPageprtPosition) - 是否支持
        /// </summary>
        public static string CV_PmsNo_0131000001 = "0131000001";

        /// <summary>
        /// PmsNo - 省纸回退(SavePaperBack) - Value
        /// </summary>
        public static string CV_PmsNo_0132000001 = "0132000001";

        /// <summary>
        /// PmsNo - 阿拉伯字符变形(ArabicCharacterDistortion) - 是否支持
        /// </summary>
        public static string CV_PmsNo_0133000001 = "0133000001";

        /// <summary>
        /// PmsNo - 越南语变形(VietnameseDistortion) - 是否支持
        /// </summary>
        public static string CV_PmsNo_0134000001 = "0134000001";

        /// <summary>
        /// PmsNo - 防粘纸(ReleasePaper) - 是否支持
        /// </summary>
        public static string CV_PmsNo_0135000001 = "0135000001";
        /// <summary>
        /// Anti-stick minimum and maximum numbers, next to 0135000001 for support.
        /// </summary>
        public static string CV_PmsNo_0135000051 = "0135000051";
        public static string CV_PmsNo_0135000052 = "0135000052";

        /// <summary>
        /// PmsNo - 打印后走纸长度(FeedAfterPrint) - 是否支持
        /// </summary>
        public static string CV_PmsNo_0136000001 = "0136000001";

        /// <summary>
        /// PmsNo - 最大打印速度(MaxPrintSpeed) - 是否支持
        /// </summary>
        public static string CV_PmsNo_0137000001 = "0137000001";

        /// <summary>
        /// PmsNo - 引导版本号(BootVersionNo) - GA
        /// </summary>
        public static string CV_PmsNo_0138000002 = "0138000002";

        /// <summary>
        /// PmsNo - AD阈值(AdThreshold) - 是否支持
        /// </summary>
        public static string CV_PmsNo_0139000001 = "0139000001";

        /// <summary>
        /// PmsNo - 黑标高度(MinStudyPaperLength) - 是否支持
        /// </summary>
        public static string CV_PmsNo_0140000001 = "0140000001";

        /// <summary>
        /// PmsNo - AD值(AdValue) - 是否支持
        /// </summary>
        public static string CV_PmsNo_0141000001 = "0141000001";

        /// <summary>
        /// PmsNo - 字符字体(CharacterFont) - GA
        /// </summary>
        public static string CV_PmsNo_0142010002 = "0142010002";

        /// <summary>
        /// PmsNo - 代码页(Codepage) - GA
        /// </summary>
        public static string CV_PmsNo_0142020002 = "0142020002";

        /// <summary>
        /// PmsNo - 代码页(Codepage) - ValueS
        /// </summary>
        public static string CV_PmsNo_0142021001 = "0142021001";

        /// <summary>
        /// 打印测试详细信息(PrintConfigInfo) - Type
        /// </summary>
        public static string CV_PmsNo_0301000001 = "0301000001";

        /// <summary>
        /// PmsNo - 头片打印长度(HeadLength) - Result
        /// </summary>
        public static string CV_PmsNo_0303000001 = "0303000001";

        /// <summary>
        /// PmsNo - 是否需要点击前置学习按钮之前提示"请放入空白纸"之类的话(FrontLearn_NoPaperTip)
        /// </summary>
        public static string CV_PmsNo_0302000001 = "0302000001";

        /// <summary>
        /// PmsNo - 模块测试 - 指令 类型
        /// </summary>
        public static string CV_PmsNo_0306000001 = "0306000001";
        /// <summary>
        /// Block test command type number, next to 0306000001 for support.
        /// </summary>
        public static string CV_PmsNo_0306000003 = "0306000003";

        /// <summary>
        /// UI permission numbers start with 99; the factory setting button pair differs only in its
        /// last digits, 01 for normal mode and 02 for factory mode, as its PmsRes fields show.
        /// </summary>
        public static string CV_PmsNo_9902010001 = "9902010001";
        public static string CV_PmsNo_9902010002 = "9902010002";
        public static string CV_PmsNo_9902040101 = "9902040101";
        public static string CV_PmsNo_9902040201 = "9902040201";
        public static string CV_PmsNo_9902040301 = "9902040301";
        public static string CV_PmsNo_9902040302 = "9902040302";

        /// <summary>
        /// Number for the success tip style codes.
        /// </summary>
        public static string CV_PmsNo_9903010001 = "9903010001";
        
        /// <summary>
        /// Number for the cutter master switch.
        /// </summary>
        public static string CV_PmsNo_9999020101 = "9999020101";

        #endregion

        #region @@ 

        /// <summary>
        /// Encoding names in the form Encoding.GetEncoding accepts; on .NET Core and later,
        /// "gb2312" is available only after CodePagesEncodingProvider is registered, while "ASCII"
        /// and "utf-8" are built in.
        /// </summary>
        public static String CV_Encoding_ASCII = "ASCII";
        public static String CV_Encoding_gb2312 = "gb2312";
        public static String CV_Encoding_utf_8 = "utf-8";

        /// <summary>
        /// Both command key kinds use ASCII. The .NET ASCII encoder replaces each character above
        /// 127 with '?', so text outside 0 to 127 is changed when encoded this way.
        /// </summary>
        public static String CV_Encoding_IKey = "ASCII";
        public static String CV_Encoding_SKey = "ASCII";

        #endregion

        #region @@ 

        /// <summary>
        /// Tool type tag "POS", compared as exact text.
        /// </summary>
        public static String CV_CToolType_Pos = "POS";

        /// <summary>
        /// Another variant tag string, compared as exact text.
        /// </summary>
        public static String CV_OemCo_Pos_FactoryTool = "Pos_FactoryTool";

        #endregion

        #region @@ 数据库/自动升级 -

        /// <summary>
        /// 打开 端口的结果 - 未知/没有使用
        /// </summary>
        public static int CV_PortOpenState_00_Unknown = 0;
        /// <summary>
        /// 打开 端口的结果 - 成功
        /// </summary>
        public static int CV_PortOpenState_01_Succ = 1;
        /// <summary>
        /// 打开 端口的结果 - 失败
        /// </summary>
        public static int CV_PortOpenState_02_Fail = 2;
        /// <summary>
        /// 打开 端口的结果 - 之前已经打开成功了, 无需重复打开
        /// </summary>
        public static int CV_PortOpenState_03_OriginalIsOk = 3;

        /// <summary>
        /// 关闭 端口的结果 - 未知/没有使用
        /// </summary>
        public static int CV_PortCloseState_00_Unknown = 0;
        /// <summary>
        /// 关闭 端口的结果 - 成功
        /// </summary>
        public static int CV_PortCloseState_01_Succ = 1;
        /// <summary>
        /// 关闭 端口的结果 - 失败
        /// </summary>
        public static int CV_PortCloseState_02_Fail = 2;
        /// <summary>
        /// 关闭 端口的结果 - 之前已经关闭成功了, 无需重复打开
        /// </summary>
        public static int CV_PortCloseState_03_OriginalIsOk = 3;

        /// <summary>
        /// Message content types: 1 and 2 mark two kinds of message content, with 0 unknown.
        /// </summary>
        public static int CV_ShowMsgContainsType_00_Unknown = 0;
        public static int CV_ShowMsgContainsType_01_Briteto = 1;
        public static int CV_ShowMsgContainsType_02_OtherBriteto = 2;

        #region @@ 数据库/自动升级 - 打印测试指令规则.xls --> 指令特点

        /// <summary>
        /// 指令特点 - 指令种类 - [0=未知]
        /// </summary>
        public static int CVCmds_KeyType_00_Unknown = 0;
        /// <summary>
        /// 指令特点 - 指令种类 - [1=数字]
        /// </summary>
        public static int CVCmds_KeyType_01_NumKey = 1;
        /// <summary>
        /// 指令特点 - 指令种类 - [2=字符串]
        /// </summary>
        public static int CVCmds_KeyType_02_StrKey = 2;

        /// <summary>
        /// 指令特点 - IKey指令类型 - [0=未知]
        /// </summary>
        public static int CVCmds_IKeyCmdType_00_Unknown = 0;
        /// <summary>
        /// 指令特点 - IKey指令类型 - [1=字节]
        /// </summary>
        public static int CVCmds_IKeyCmdType_01_Byte = 1;

        #endregion

        #region @@ 数据库/自动升级 - 打印测试指令规则.xls --> 变变量规则

        /// <summary>
        /// 变量规则 - 变量指规则 - [1=int08]
        /// </summary>
        public static int CV_NumKey_Int08 = 1;
        /// <summary>
        /// 变量规则 - 变量指规则 - [2=int16]
        /// </summary>
        public static int CV_NumKey_Int16 = 2;
        /// <summary>
        /// 变量规则 - 变量指规则 - [3=int32]
        /// </summary>
        public static int CV_NumKey_Int32 = 3;
        /// <summary>
        /// 变量规则 - 变量指规则 - [4=字符串]
        /// </summary>
        public static int CV_NumKey_StrWithLen = 4;
        /// <summary>
        /// 变量规则 - 变量指规则 - [5=参数]
        /// </summary>
        public static int CV_NumKey_PByteWithLen = 5;

        #endregion

        #region @@ PortType

        // v：应用范围指：指令 JDL 的应用范围
        //-------------------

        #endregion

        #region @@ 支持状况 - [Codepage相关][CodepageValue/CodepageTitle]

        /// <summary>
        /// CodepageValue = 69
        /// </summary>
        public static int CV_Codepage_Value_VISCII = 69;
        /// <summary>
        /// CodepageTitle = VISCII
        /// </summary>
        public static string CV_Codepage_Title_VISCII = "VISCII";

        #endregion


        #region @@ WifiSet - Ap - ShowStyle


        /// <summary>
        /// WifiBase(WIFI 状态指示灯) - [WifiShowStyle = 0]
        /// </summary>
        public static int CV_WifiShowStyle_00_Unknown = 0;

        /// <summary>
        /// WifiBase(WIFI 状态指示灯) - [WifiShowStyle = 2]
        /// </summary>
        public static int CV_WifiShowStyle_02_ShowLastReadDataAll = 2;

        #endregion

        // CmdNo
        public static string CV_CmdNo_CMD0142010006 = "CMD0142010006";
        /// <summary>
        /// Command numbers are "CMD" plus ten digits in the same layout as the permission numbers,
        /// e.g. CMD0303000004 shares its 0303 prefix with the head length permission 0303000001.
        /// </summary>
        public static string CV_CMD0142040006 = "CMD0142040006";
        public static string CV_CmdNo_CMD0303000004 = "CMD0303000004";
        public static string CV_CmdNo_CMD0304000004 = "CMD0304000004";
        public static string CV_CmdNo_CMD0305000004 = "CMD0305000004";
        public static string CV_CmdNo_CMD9999030101 = "CMD9999030101";

        /// <summary>
        /// Label prefixes for outgoing hex, incoming hex and result text; each ends in a colon, so
        /// a value appended after it reads as label then value, e.g. "CmdRes:" followed by the
        /// result.
        /// </summary>
        public static string CV_CmdCED_CmdOutHexStr = "CmdOutHexStr:";
        public static string CV_CmdCED_CmdInHexStr = "CmdInHexStr:";
        public static string CV_CmdCED_CmdRes = "CmdRes:";

        // UU
        public static string CV_PUEN_Name = "PUEN";
        /// <summary>
        /// Two short tag names, "PUEN" and "ERNO", kept as given; 1101 below is the error number
        /// for a failed port open.
        /// </summary>
        public static string CV_ERNO_Name = "ERNO";
        /// <summary>
        /// Error 1101 covers any failed port open, whether the port is busy, access is denied or
        /// the port does not exist, so the number alone does not tell those causes apart.
        /// </summary>
        public static int CV_PUErrNo_IoSdk_OpenPortFail = 1101; // 打开端口(端口被占用、没有访问权限、端口不存在)失败

        #endregion

        #region 控制字符, 结果码, 蓝牙长度, 指令超时
        /// <summary>
        /// 0x1C is the ASCII File Separator control character, decimal 28.
        /// </summary>
        public static byte ASC_FS = 0x1C; // FS
        /// <summary>
        /// Lookup result code where 1 means found.
        /// </summary>
        public static int CV_Result__NUM_1__BINGO = 1; // DictCaption2Value 等: 1 = 找到
        /// <summary>
        /// Byte-typed Bluetooth limits for numeric-key commands: names up to 31 bytes and a 4-byte
        /// password; as byte fields they can never exceed 255.
        /// </summary>
        public static byte CV_BtName_NumKeyByCommands_MaxLen31 = 31; // Command_Key 蓝牙名称最大长度
        public static byte CV_BtPwd_NumKeyByCommands_MaxLen4 = 4; // Command_Key 蓝牙密码长度
        /// <summary>
        /// Limits for string-key reads of the Bluetooth name and password, both 150, well above the
        /// 31 and 4 of the numeric-key path.
        /// </summary>
        public static int CV_BtName_StrKeyByPrinterGDS_MaxLen150 = 150; // PrinterGDS.GetVal 蓝牙名称
        public static int CV_BtPwd_StrKeyByPrinterGDS_MaxLen150 = 150; // PrinterGDS.GetVal 蓝牙密码
        /// <summary>
        /// 10000 milliseconds is 10 seconds, the limit for one command execution.
        /// </summary>
        public static int CV_BritetoExecuteCmd_TimeOut_10Sec = 10000; // 毫秒
        #endregion
    }
}
