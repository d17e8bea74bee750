namespace BRITETO.Printer.PrinterConfigure
{
    using System;


    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ResourceMine
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceMine()
        {
        }
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("BRITETO.Printer.PrinterConfigure.ResourceMine", typeof(ResourceMine).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string AddDevice
        {
            get
            {
                return ResourceManager.GetString("AddDevice", resourceCulture);
            }
        }

        public static string addDeviceName
        {
            get
            {
                return ResourceManager.GetString("addDeviceName", resourceCulture);
            }
        }

        public static string addLogicalName
        {
            get
            {
                return ResourceManager.GetString("addLogicalName", resourceCulture);
            }
        }

        public static string allFile
        {
            get
            {
                return ResourceManager.GetString("allFile", resourceCulture);
            }
        }

        public static string allFiles
        {
            get
            {
                return ResourceManager.GetString("allFiles", resourceCulture);
            }
        }

        public static string AlrtAddDevice
        {
            get
            {
                return ResourceManager.GetString("AlrtAddDevice", resourceCulture);
            }
        }

        public static string Auto
        {
            get
            {
                return ResourceManager.GetString("Auto", resourceCulture);
            }
        }

        public static string AutoConnectDeviceNameError
        {
            get
            {
                return ResourceManager.GetString("AutoConnectDeviceNameError", resourceCulture);
            }
        }

        public static string BelowInformation
        {
            get
            {
                return ResourceManager.GetString("BelowInformation", resourceCulture);
            }
        }

        public static string bitmap
        {
            get
            {
                return ResourceManager.GetString("bitmap", resourceCulture);
            }
        }

        public static string BTClassError
        {
            get
            {
                return ResourceManager.GetString("BTClassError", resourceCulture);
            }
        }

        public static string BTNameEmp
        {
            get
            {
                return ResourceManager.GetString("BTNameEmp", resourceCulture);
            }
        }

        public static string BTNameError
        {
            get
            {
                return ResourceManager.GetString("BTNameError", resourceCulture);
            }
        }

        public static string BTPWD4Len
        {
            get
            {
                return ResourceManager.GetString("BTPWD4Len", resourceCulture);
            }
        }

        public static string BTPWDeError
        {
            get
            {
                return ResourceManager.GetString("BTPWDeError", resourceCulture);
            }
        }

        public static string BtTitle
        {
            get
            {
                return ResourceManager.GetString("BtTitle", resourceCulture);
            }
        }

        public static string BTVersion
        {
            get
            {
                return ResourceManager.GetString("BTVersion", resourceCulture);
            }
        }

        public static string cannotConnectTCPIPPort
        {
            get
            {
                return ResourceManager.GetString("cannotConnectTCPIPPort", resourceCulture);
            }
        }

        public static string cannotFindLPTPort
        {
            get
            {
                return ResourceManager.GetString("cannotFindLPTPort", resourceCulture);
            }
        }

        public static string cannotFindUSBPrinter
        {
            get
            {
                return ResourceManager.GetString("cannotFindUSBPrinter", resourceCulture);
            }
        }

        public static string cannotIdentifyPortSettings
        {
            get
            {
                return ResourceManager.GetString("cannotIdentifyPortSettings", resourceCulture);
            }
        }

        public static string cannotResolved
        {
            get
            {
                return ResourceManager.GetString("cannotResolved", resourceCulture);
            }
        }

        public static string cannotResolveIP
        {
            get
            {
                return ResourceManager.GetString("cannotResolveIP", resourceCulture);
            }
        }

        public static string CanntIdentifySettings
        {
            get
            {
                return ResourceManager.GetString("CanntIdentifySettings", resourceCulture);
            }
        }

        public static string CanntSetPortOpen
        {
            get
            {
                return ResourceManager.GetString("CanntSetPortOpen", resourceCulture);
            }
        }

        public static string cashDrawer
        {
            get
            {
                return ResourceManager.GetString("cashDrawer", resourceCulture);
            }
        }

        public static string centre
        {
            get
            {
                return ResourceManager.GetString("centre", resourceCulture);
            }
        }

        public static string CheckCodeMismatched
        {
            get
            {
                return ResourceManager.GetString("CheckCodeMismatched", resourceCulture);
            }
        }

        public static string ChoiceBitMap
        {
            get
            {
                return ResourceManager.GetString("ChoiceBitMap", resourceCulture);
            }
        }

        public static string choiceLogicalName
        {
            get
            {
                return ResourceManager.GetString("choiceLogicalName", resourceCulture);
            }
        }

        public static string ClosePort
        {
            get
            {
                return ResourceManager.GetString("ClosePort", resourceCulture);
            }
        }

        public static string CodePageFailure
        {
            get
            {
                return ResourceManager.GetString("CodePageFailure", resourceCulture);
            }
        }

        public static string CodePageOK
        {
            get
            {
                return ResourceManager.GetString("CodePageOK", resourceCulture);
            }
        }

        public static string communicationfailure
        {
            get
            {
                return ResourceManager.GetString("communicationfailure", resourceCulture);
            }
        }

        public static string COMSettingError
        {
            get
            {
                return ResourceManager.GetString("COMSettingError", resourceCulture);
            }
        }

        public static string ComTitle
        {
            get
            {
                return ResourceManager.GetString("ComTitle", resourceCulture);
            }
        }

        public static string Configure
        {
            get
            {
                return ResourceManager.GetString("Configure", resourceCulture);
            }
        }

        public static string connectFailure
        {
            get
            {
                return ResourceManager.GetString("connectFailure", resourceCulture);
            }
        }

        public static string connectSuccess
        {
            get
            {
                return ResourceManager.GetString("connectSuccess", resourceCulture);
            }
        }

        public static string DATAFIELD_DATAFIELDNAME
        {
            get
            {
                return ResourceManager.GetString("DATAFIELD_DATAFIELDNAME", resourceCulture);
            }
        }

        public static string DATAFIELD_EXCEPTIONACTION
        {
            get
            {
                return ResourceManager.GetString("DATAFIELD_EXCEPTIONACTION", resourceCulture);
            }
        }

        public static string DATAFIELD_MESSAGE
        {
            get
            {
                return ResourceManager.GetString("DATAFIELD_MESSAGE", resourceCulture);
            }
        }

        public static string DelDevice
        {
            get
            {
                return ResourceManager.GetString("DelDevice", resourceCulture);
            }
        }

        public static string delimitedStringLength
        {
            get
            {
                return ResourceManager.GetString("delimitedStringLength", resourceCulture);
            }
        }

        public static string delLogicalName
        {
            get
            {
                return ResourceManager.GetString("delLogicalName", resourceCulture);
            }
        }

        public static string DelXmlFileErr
        {
            get
            {
                return ResourceManager.GetString("DelXmlFileErr", resourceCulture);
            }
        }

        public static string DesHigh
        {
            get
            {
                return ResourceManager.GetString("DesHigh", resourceCulture);
            }
        }

        public static string DesLow
        {
            get
            {
                return ResourceManager.GetString("DesLow", resourceCulture);
            }
        }

        public static string DesMedium
        {
            get
            {
                return ResourceManager.GetString("DesMedium", resourceCulture);
            }
        }

        public static string DesSpecial
        {
            get
            {
                return ResourceManager.GetString("DesSpecial", resourceCulture);
            }
        }

        public static string DFUbyCOM
        {
            get
            {
                return ResourceManager.GetString("DFUbyCOM", resourceCulture);
            }
        }

        public static string didnotChoiceMotifyPrinter
        {
            get
            {
                return ResourceManager.GetString("didnotChoiceMotifyPrinter", resourceCulture);
            }
        }

        public static string donotSupportParameterSetting
        {
            get
            {
                return ResourceManager.GetString("donotSupportParameterSetting", resourceCulture);
            }
        }

        public static string dotNotSupplyCurrentCom
        {
            get
            {
                return ResourceManager.GetString("dotNotSupplyCurrentCom", resourceCulture);
            }
        }

        public static string DownloadFile
        {
            get
            {
                return ResourceManager.GetString("DownloadFile", resourceCulture);
            }
        }

        public static string DownloadFontAsFile
        {
            get
            {
                return ResourceManager.GetString("DownloadFontAsFile", resourceCulture);
            }
        }

        public static string DownloadFontAsFile1
        {
            get
            {
                return ResourceManager.GetString("DownloadFontAsFile1", resourceCulture);
            }
        }

        public static string DownloadFontAsFile2
        {
            get
            {
                return ResourceManager.GetString("DownloadFontAsFile2", resourceCulture);
            }
        }

        public static string DownloadFontAsFileCodeError
        {
            get
            {
                return ResourceManager.GetString("DownloadFontAsFileCodeError", resourceCulture);
            }
        }

        public static string DownloadFontAsFileConnectError
        {
            get
            {
                return ResourceManager.GetString("DownloadFontAsFileConnectError", resourceCulture);
            }
        }

        public static string DownloadFontCodeError
        {
            get
            {
                return ResourceManager.GetString("DownloadFontCodeError", resourceCulture);
            }
        }

        public static string DownloadFontConnectError
        {
            get
            {
                return ResourceManager.GetString("DownloadFontConnectError", resourceCulture);
            }
        }

        public static string downloadSuccess
        {
            get
            {
                return ResourceManager.GetString("downloadSuccess", resourceCulture);
            }
        }

        public static string err_Crc
        {
            get
            {
                return ResourceManager.GetString("err_Crc", resourceCulture);
            }
        }

        public static string err_Head
        {
            get
            {
                return ResourceManager.GetString("err_Head", resourceCulture);
            }
        }

        public static string err_Name
        {
            get
            {
                return ResourceManager.GetString("err_Name", resourceCulture);
            }
        }

        public static string err_Storage
        {
            get
            {
                return ResourceManager.GetString("err_Storage", resourceCulture);
            }
        }

        public static string err_StorageCheck
        {
            get
            {
                return ResourceManager.GetString("err_StorageCheck", resourceCulture);
            }
        }

        public static string err_Type
        {
            get
            {
                return ResourceManager.GetString("err_Type", resourceCulture);
            }
        }

        public static string errorCause
        {
            get
            {
                return ResourceManager.GetString("errorCause", resourceCulture);
            }
        }

        public static string errorMessage
        {
            get
            {
                return ResourceManager.GetString("errorMessage", resourceCulture);
            }
        }

        public static string ErrorOccured
        {
            get
            {
                return ResourceManager.GetString("ErrorOccured", resourceCulture);
            }
        }

        public static string factoryInfo
        {
            get
            {
                return ResourceManager.GetString("factoryInfo", resourceCulture);
            }
        }

        public static string Failed
        {
            get
            {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }

        public static string FeedAfterLocationRange
        {
            get
            {
                return ResourceManager.GetString("FeedAfterLocationRange", resourceCulture);
            }
        }

        public static string FileErr
        {
            get
            {
                return ResourceManager.GetString("FileErr", resourceCulture);
            }
        }

        public static string FileError_ASCIIFileName
        {
            get
            {
                return ResourceManager.GetString("FileError_ASCIIFileName", resourceCulture);
            }
        }

        public static string FileError_InvalidLength
        {
            get
            {
                return ResourceManager.GetString("FileError_InvalidLength", resourceCulture);
            }
        }

        public static string FileNotExist
        {
            get
            {
                return ResourceManager.GetString("FileNotExist", resourceCulture);
            }
        }

        public static string FileSaveOK
        {
            get
            {
                return ResourceManager.GetString("FileSaveOK", resourceCulture);
            }
        }

        public static string FileTooBig
        {
            get
            {
                return ResourceManager.GetString("FileTooBig", resourceCulture);
            }
        }

        public static string FindDeviceError
        {
            get
            {
                return ResourceManager.GetString("FindDeviceError", resourceCulture);
            }
        }

        public static string FontAsFileDowanDonotSupplyLPT
        {
            get
            {
                return ResourceManager.GetString("FontAsFileDowanDonotSupplyLPT", resourceCulture);
            }
        }

        public static string fontAsFileDownloadFailureAndRestartPrinter
        {
            get
            {
                return ResourceManager.GetString("fontAsFileDownloadFailureAndRestartPrinter", resourceCulture);
            }
        }

        public static string FontDowanDonotSupplyLPT
        {
            get
            {
                return ResourceManager.GetString("FontDowanDonotSupplyLPT", resourceCulture);
            }
        }

        public static string fontDownloadFailureAndRestartPrinter
        {
            get
            {
                return ResourceManager.GetString("fontDownloadFailureAndRestartPrinter", resourceCulture);
            }
        }

        public static string FontDownloadSuccess
        {
            get
            {
                return ResourceManager.GetString("FontDownloadSuccess", resourceCulture);
            }
        }

        public static string FWUpdateError
        {
            get
            {
                return ResourceManager.GetString("FWUpdateError", resourceCulture);
            }
        }

        public static string hasNoChoicePrinter
        {
            get
            {
                return ResourceManager.GetString("hasNoChoicePrinter", resourceCulture);
            }
        }

        public static string HTSpaceInfo
        {
            get
            {
                return ResourceManager.GetString("HTSpaceInfo", resourceCulture);
            }
        }

        public static string ImageAdd
        {
            get
            {
                return ResourceManager.GetString("ImageAdd", resourceCulture);
            }
        }

        public static string ImageCanBeDownloaded
        {
            get
            {
                return ResourceManager.GetString("ImageCanBeDownloaded", resourceCulture);
            }
        }

        public static string ImageDownloadCompletePrint
        {
            get
            {
                return ResourceManager.GetString("ImageDownloadCompletePrint", resourceCulture);
            }
        }

        public static string ImageDownloadFailure
        {
            get
            {
                return ResourceManager.GetString("ImageDownloadFailure", resourceCulture);
            }
        }

        public static string ImageDownloadSuccess
        {
            get
            {
                return ResourceManager.GetString("ImageDownloadSuccess", resourceCulture);
            }
        }

        public static string ImageDownloadToPrinter
        {
            get
            {
                return ResourceManager.GetString("ImageDownloadToPrinter", resourceCulture);
            }
        }

        public static string ImageError_TooHigh
        {
            get
            {
                return ResourceManager.GetString("ImageError_TooHigh", resourceCulture);
            }
        }

        public static string ImageError_TooLarge
        {
            get
            {
                return ResourceManager.GetString("ImageError_TooLarge", resourceCulture);
            }
        }

        public static string ImageError_TooWidth
        {
            get
            {
                return ResourceManager.GetString("ImageError_TooWidth", resourceCulture);
            }
        }

        public static string ImageErrorReason
        {
            get
            {
                return ResourceManager.GetString("ImageErrorReason", resourceCulture);
            }
        }

        public static string ImageErrror_ListInformation
        {
            get
            {
                return ResourceManager.GetString("ImageErrror_ListInformation", resourceCulture);
            }
        }

        public static string ImageErrror_NoEnoughSpace
        {
            get
            {
                return ResourceManager.GetString("ImageErrror_NoEnoughSpace", resourceCulture);
            }
        }

        public static string ImageErrror_NoSpace
        {
            get
            {
                return ResourceManager.GetString("ImageErrror_NoSpace", resourceCulture);
            }
        }

        public static string ImageErrror_NotSelectFile
        {
            get
            {
                return ResourceManager.GetString("ImageErrror_NotSelectFile", resourceCulture);
            }
        }

        public static string ImageErrror_SpaceInformation
        {
            get
            {
                return ResourceManager.GetString("ImageErrror_SpaceInformation", resourceCulture);
            }
        }

        public static string ImageExisting
        {
            get
            {
                return ResourceManager.GetString("ImageExisting", resourceCulture);
            }
        }

        public static string ImageFreeSpace
        {
            get
            {
                return ResourceManager.GetString("ImageFreeSpace", resourceCulture);
            }
        }

        public static string ImageNumOveride
        {
            get
            {
                return ResourceManager.GetString("ImageNumOveride", resourceCulture);
            }
        }

        public static string ImageNumPrompt
        {
            get
            {
                return ResourceManager.GetString("ImageNumPrompt", resourceCulture);
            }
        }

        public static string ImageReadError
        {
            get
            {
                return ResourceManager.GetString("ImageReadError", resourceCulture);
            }
        }

        public static string ImageRemove
        {
            get
            {
                return ResourceManager.GetString("ImageRemove", resourceCulture);
            }
        }

        public static string ImageSelectFile
        {
            get
            {
                return ResourceManager.GetString("ImageSelectFile", resourceCulture);
            }
        }

        public static string ImageSpace
        {
            get
            {
                return ResourceManager.GetString("ImageSpace", resourceCulture);
            }
        }

        public static string ImageSpaceInformation
        {
            get
            {
                return ResourceManager.GetString("ImageSpaceInformation", resourceCulture);
            }
        }

        public static string ImageSpaceInformation1
        {
            get
            {
                return ResourceManager.GetString("ImageSpaceInformation1", resourceCulture);
            }
        }

        public static string ImageStart
        {
            get
            {
                return ResourceManager.GetString("ImageStart", resourceCulture);
            }
        }

        public static string ImportText
        {
            get
            {
                return ResourceManager.GetString("ImportText", resourceCulture);
            }
        }

        public static string InvalidASCIIPWD
        {
            get
            {
                return ResourceManager.GetString("InvalidASCIIPWD", resourceCulture);
            }
        }

        public static string InvalidDNS
        {
            get
            {
                return ResourceManager.GetString("InvalidDNS", resourceCulture);
            }
        }

        public static string InvalidGateway
        {
            get
            {
                return ResourceManager.GetString("InvalidGateway", resourceCulture);
            }
        }

        public static string InvalidHEXPWD
        {
            get
            {
                return ResourceManager.GetString("InvalidHEXPWD", resourceCulture);
            }
        }

        public static string InvalidImageFile
        {
            get
            {
                return ResourceManager.GetString("InvalidImageFile", resourceCulture);
            }
        }

        public static string InvalidIP
        {
            get
            {
                return ResourceManager.GetString("InvalidIP", resourceCulture);
            }
        }

        public static string InvalidPara
        {
            get
            {
                return ResourceManager.GetString("InvalidPara", resourceCulture);
            }
        }

        public static string InvalidSubnet
        {
            get
            {
                return ResourceManager.GetString("InvalidSubnet", resourceCulture);
            }
        }

        public static string IsSureDelete
        {
            get
            {
                return ResourceManager.GetString("IsSureDelete", resourceCulture);
            }
        }

        public static string ivheus2f9
        {
            get
            {
                return ResourceManager.GetString("ivheus2f9", resourceCulture);
            }
        }

        public static string justSupplyComTest
        {
            get
            {
                return ResourceManager.GetString("justSupplyComTest", resourceCulture);
            }
        }

        public static string JustSupportComPort
        {
            get
            {
                return ResourceManager.GetString("JustSupportComPort", resourceCulture);
            }
        }

        public static string left
        {
            get
            {
                return ResourceManager.GetString("left", resourceCulture);
            }
        }

        public static string logicalNameIsExit
        {
            get
            {
                return ResourceManager.GetString("logicalNameIsExit", resourceCulture);
            }
        }

        public static string logicalNameNotNull
        {
            get
            {
                return ResourceManager.GetString("logicalNameNotNull", resourceCulture);
            }
        }

        public static string LPG4SeagullDensity15
        {
            get
            {
                return ResourceManager.GetString("LPG4SeagullDensity15", resourceCulture);
            }
        }

        public static string MACError
        {
            get
            {
                return ResourceManager.GetString("MACError", resourceCulture);
            }
        }

        public static string MN
        {
            get
            {
                return ResourceManager.GetString("MN", resourceCulture);
            }
        }

        public static string ModifyDevice
        {
            get
            {
                return ResourceManager.GetString("ModifyDevice", resourceCulture);
            }
        }

        public static string ModifyLogicalName
        {
            get
            {
                return ResourceManager.GetString("ModifyLogicalName", resourceCulture);
            }
        }

        public static string modifyPrinter
        {
            get
            {
                return ResourceManager.GetString("modifyPrinter", resourceCulture);
            }
        }

        public static string msgPNR
        {
            get
            {
                return ResourceManager.GetString("msgPNR", resourceCulture);
            }
        }

        public static string msgPR
        {
            get
            {
                return ResourceManager.GetString("msgPR", resourceCulture);
            }
        }

        public static string needChoicePortCategory
        {
            get
            {
                return ResourceManager.GetString("needChoicePortCategory", resourceCulture);
            }
        }

        public static string noChoiceFile
        {
            get
            {
                return ResourceManager.GetString("noChoiceFile", resourceCulture);
            }
        }

        public static string NoComPortExist
        {
            get
            {
                return ResourceManager.GetString("NoComPortExist", resourceCulture);
            }
        }

        public static string noData
        {
            get
            {
                return ResourceManager.GetString("noData", resourceCulture);
            }
        }

        public static string noEmpty
        {
            get
            {
                return ResourceManager.GetString("noEmpty", resourceCulture);
            }
        }

        public static string NoSelectedFiles
        {
            get
            {
                return ResourceManager.GetString("NoSelectedFiles", resourceCulture);
            }
        }

        public static string NotAdministrator
        {
            get
            {
                return ResourceManager.GetString("NotAdministrator", resourceCulture);
            }
        }

        public static string notesIsToLong
        {
            get
            {
                return ResourceManager.GetString("notesIsToLong", resourceCulture);
            }
        }

        public static string OpenPort
        {
            get
            {
                return ResourceManager.GetString("OpenPort", resourceCulture);
            }
        }

        public static string PaperTypeBlackMark
        {
            get
            {
                return ResourceManager.GetString("PaperTypeBlackMark", resourceCulture);
            }
        }

        public static string PaperTypeBlackMark_B
        {
            get
            {
                return ResourceManager.GetString("PaperTypeBlackMark_B", resourceCulture);
            }
        }

        public static string PaperTypeBlackMark_F
        {
            get
            {
                return ResourceManager.GetString("PaperTypeBlackMark_F", resourceCulture);
            }
        }

        public static string PaperTypeBlackMark_LB
        {
            get
            {
                return ResourceManager.GetString("PaperTypeBlackMark_LB", resourceCulture);
            }
        }

        public static string PaperTypeBlackMark_LF
        {
            get
            {
                return ResourceManager.GetString("PaperTypeBlackMark_LF", resourceCulture);
            }
        }

        public static string PaperTypeBlackMark_Mid
        {
            get
            {
                return ResourceManager.GetString("PaperTypeBlackMark_Mid", resourceCulture);
            }
        }

        public static string PaperTypeBlackMark_RB
        {
            get
            {
                return ResourceManager.GetString("PaperTypeBlackMark_RB", resourceCulture);
            }
        }

        public static string PaperTypeBlackMark_RF
        {
            get
            {
                return ResourceManager.GetString("PaperTypeBlackMark_RF", resourceCulture);
            }
        }

        public static string PaperTypeLabel
        {
            get
            {
                return ResourceManager.GetString("PaperTypeLabel", resourceCulture);
            }
        }

        public static string PaperTypeReceipt
        {
            get
            {
                return ResourceManager.GetString("PaperTypeReceipt", resourceCulture);
            }
        }

        public static string parameterError
        {
            get
            {
                return ResourceManager.GetString("parameterError", resourceCulture);
            }
        }

        public static string PicPrintPosition
        {
            get
            {
                return ResourceManager.GetString("PicPrintPosition", resourceCulture);
            }
        }

        public static string PictureSizedError
        {
            get
            {
                return ResourceManager.GetString("PictureSizedError", resourceCulture);
            }
        }

        public static string PLTConfigString
        {
            get
            {
                return ResourceManager.GetString("PLTConfigString", resourceCulture);
            }
        }

        public static string PN
        {
            get
            {
                return ResourceManager.GetString("PN", resourceCulture);
            }
        }

        public static string pressedFeedButton
        {
            get
            {
                return ResourceManager.GetString("pressedFeedButton", resourceCulture);
            }
        }

        public static string PrintConfigureError
        {
            get
            {
                return ResourceManager.GetString("PrintConfigureError", resourceCulture);
            }
        }

        public static string PrintDensity_1
        {
            get
            {
                return ResourceManager.GetString("PrintDensity_1", resourceCulture);
            }
        }

        public static string PrintDensity_2
        {
            get
            {
                return ResourceManager.GetString("PrintDensity_2", resourceCulture);
            }
        }

        public static string PrintDensity_3
        {
            get
            {
                return ResourceManager.GetString("PrintDensity_3", resourceCulture);
            }
        }

        public static string PrintDensity_4
        {
            get
            {
                return ResourceManager.GetString("PrintDensity_4", resourceCulture);
            }
        }

        public static string PrintDensity_5
        {
            get
            {
                return ResourceManager.GetString("PrintDensity_5", resourceCulture);
            }
        }

        public static string PrintDensity_6
        {
            get
            {
                return ResourceManager.GetString("PrintDensity_6", resourceCulture);
            }
        }

        public static string PrintDensity_7
        {
            get
            {
                return ResourceManager.GetString("PrintDensity_7", resourceCulture);
            }
        }

        public static string PrinterConfigNotFoundItem
        {
            get
            {
                return ResourceManager.GetString("PrinterConfigNotFoundItem", resourceCulture);
            }
        }

        public static string PrinterDidNotRespond
        {
            get
            {
                return ResourceManager.GetString("PrinterDidNotRespond", resourceCulture);
            }
        }

        public static string printerListIsNull
        {
            get
            {
                return ResourceManager.GetString("printerListIsNull", resourceCulture);
            }
        }

        public static string printerName
        {
            get
            {
                return ResourceManager.GetString("printerName", resourceCulture);
            }
        }

        public static string PrinterNoRespond
        {
            get
            {
                return ResourceManager.GetString("PrinterNoRespond", resourceCulture);
            }
        }

        public static string PrintImage
        {
            get
            {
                return ResourceManager.GetString("PrintImage", resourceCulture);
            }
        }

        public static string Prompt_RestartPrinter
        {
            get
            {
                return ResourceManager.GetString("Prompt_RestartPrinter", resourceCulture);
            }
        }

        public static string PWDLenErr
        {
            get
            {
                return ResourceManager.GetString("PWDLenErr", resourceCulture);
            }
        }

        public static string r8u2s94f
        {
            get
            {
                return ResourceManager.GetString("r8u2s94f", resourceCulture);
            }
        }

        public static string ReadDataNotSucess
        {
            get
            {
                return ResourceManager.GetString("ReadDataNotSucess", resourceCulture);
            }
        }

        public static string readDIPFailure
        {
            get
            {
                return ResourceManager.GetString("readDIPFailure", resourceCulture);
            }
        }

        public static string readDIPSuccess
        {
            get
            {
                return ResourceManager.GetString("readDIPSuccess", resourceCulture);
            }
        }

        public static string ReadIDError
        {
            get
            {
                return ResourceManager.GetString("ReadIDError", resourceCulture);
            }
        }

        public static string RestoreFactorySetting
        {
            get
            {
                return ResourceManager.GetString("RestoreFactorySetting", resourceCulture);
            }
        }

        public static string RestoreOKRestaring
        {
            get
            {
                return ResourceManager.GetString("RestoreOKRestaring", resourceCulture);
            }
        }

        public static string RFID_Err_0
        {
            get
            {
                return ResourceManager.GetString("RFID_Err_0", resourceCulture);
            }
        }

        public static string RFID_Err_1
        {
            get
            {
                return ResourceManager.GetString("RFID_Err_1", resourceCulture);
            }
        }

        public static string RFID_Err_2
        {
            get
            {
                return ResourceManager.GetString("RFID_Err_2", resourceCulture);
            }
        }

        public static string RFID_Err_3
        {
            get
            {
                return ResourceManager.GetString("RFID_Err_3", resourceCulture);
            }
        }

        public static string RFID_Err_4
        {
            get
            {
                return ResourceManager.GetString("RFID_Err_4", resourceCulture);
            }
        }

        public static string RFID_Err_5
        {
            get
            {
                return ResourceManager.GetString("RFID_Err_5", resourceCulture);
            }
        }

        public static string RFID_Err_6
        {
            get
            {
                return ResourceManager.GetString("RFID_Err_6", resourceCulture);
            }
        }

        public static string RFID_Err_7
        {
            get
            {
                return ResourceManager.GetString("RFID_Err_7", resourceCulture);
            }
        }

        public static string RFID_Err_8
        {
            get
            {
                return ResourceManager.GetString("RFID_Err_8", resourceCulture);
            }
        }

        public static string RFID_Err_9
        {
            get
            {
                return ResourceManager.GetString("RFID_Err_9", resourceCulture);
            }
        }

        public static string RFID_Oper_0
        {
            get
            {
                return ResourceManager.GetString("RFID_Oper_0", resourceCulture);
            }
        }

        public static string RFID_Oper_1
        {
            get
            {
                return ResourceManager.GetString("RFID_Oper_1", resourceCulture);
            }
        }

        public static string RFID_Oper_2
        {
            get
            {
                return ResourceManager.GetString("RFID_Oper_2", resourceCulture);
            }
        }

        public static string RFID_Oper_3
        {
            get
            {
                return ResourceManager.GetString("RFID_Oper_3", resourceCulture);
            }
        }

        public static string RFID_Oper_4
        {
            get
            {
                return ResourceManager.GetString("RFID_Oper_4", resourceCulture);
            }
        }

        public static string right
        {
            get
            {
                return ResourceManager.GetString("right", resourceCulture);
            }
        }

        public static string SavingSettingOK
        {
            get
            {
                return ResourceManager.GetString("SavingSettingOK", resourceCulture);
            }
        }

        public static string SelectFontTip
        {
            get
            {
                return ResourceManager.GetString("SelectFontTip", resourceCulture);
            }
        }

        public static string sendCodeSuccess
        {
            get
            {
                return ResourceManager.GetString("sendCodeSuccess", resourceCulture);
            }
        }

        public static string SendDataErr
        {
            get
            {
                return ResourceManager.GetString("SendDataErr", resourceCulture);
            }
        }

        public static string SendDataOK
        {
            get
            {
                return ResourceManager.GetString("SendDataOK", resourceCulture);
            }
        }

        public static string SerialPortConfigString
        {
            get
            {
                return ResourceManager.GetString("SerialPortConfigString", resourceCulture);
            }
        }

        public static string setDIPFailure
        {
            get
            {
                return ResourceManager.GetString("setDIPFailure", resourceCulture);
            }
        }

        public static string setDIPSuccess
        {
            get
            {
                return ResourceManager.GetString("setDIPSuccess", resourceCulture);
            }
        }

        public static string SetOKRestaring
        {
            get
            {
                return ResourceManager.GetString("SetOKRestaring", resourceCulture);
            }
        }

        public static string SettingError
        {
            get
            {
                return ResourceManager.GetString("SettingError", resourceCulture);
            }
        }

        public static string SettingNoModify
        {
            get
            {
                return ResourceManager.GetString("SettingNoModify", resourceCulture);
            }
        }

        public static string SettingsFailure
        {
            get
            {
                return ResourceManager.GetString("SettingsFailure", resourceCulture);
            }
        }

        public static string SettingsSuccess
        {
            get
            {
                return ResourceManager.GetString("SettingsSuccess", resourceCulture);
            }
        }

        public static string SNLengthErr
        {
            get
            {
                return ResourceManager.GetString("SNLengthErr", resourceCulture);
            }
        }

        public static string SpaceInfo
        {
            get
            {
                return ResourceManager.GetString("SpaceInfo", resourceCulture);
            }
        }

        public static string StartPageBritetoPosRange
        {
            get
            {
                return ResourceManager.GetString("StartPageBritetoPosRange", resourceCulture);
            }
        }

        public static string String1
        {
            get
            {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }

        public static string Success
        {
            get
            {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }

        public static string SystemException
        {
            get
            {
                return ResourceManager.GetString("SystemException", resourceCulture);
            }
        }

        public static string tooLong
        {
            get
            {
                return ResourceManager.GetString("tooLong", resourceCulture);
            }
        }

        public static string TotalFileCount
        {
            get
            {
                return ResourceManager.GetString("TotalFileCount", resourceCulture);
            }
        }

        public static string TotalFileCount1
        {
            get
            {
                return ResourceManager.GetString("TotalFileCount1", resourceCulture);
            }
        }

        public static string TotalSize
        {
            get
            {
                return ResourceManager.GetString("TotalSize", resourceCulture);
            }
        }

        public static string TPWifiE
        {
            get
            {
                return ResourceManager.GetString("TPWifiE", resourceCulture);
            }
        }

        public static string TPWifiF
        {
            get
            {
                return ResourceManager.GetString("TPWifiF", resourceCulture);
            }
        }

        public static string TPWIFIValErr
        {
            get
            {
                return ResourceManager.GetString("TPWIFIValErr", resourceCulture);
            }
        }

        public static string tvFirstNode
        {
            get
            {
                return ResourceManager.GetString("tvFirstNode", resourceCulture);
            }
        }

        public static string TvLoadError
        {
            get
            {
                return ResourceManager.GetString("TvLoadError", resourceCulture);
            }
        }

        public static string UnknowError
        {
            get
            {
                return ResourceManager.GetString("UnknowError", resourceCulture);
            }
        }

        public static string UnknowError1
        {
            get
            {
                return ResourceManager.GetString("UnknowError1", resourceCulture);
            }
        }

        public static string USBConfigString
        {
            get
            {
                return ResourceManager.GetString("USBConfigString", resourceCulture);
            }
        }

        public static string USBLenErr
        {
            get
            {
                return ResourceManager.GetString("USBLenErr", resourceCulture);
            }
        }

        public static string USBLPTReadFailure
        {
            get
            {
                return ResourceManager.GetString("USBLPTReadFailure", resourceCulture);
            }
        }

        public static string USBSet_USB
        {
            get
            {
                return ResourceManager.GetString("USBSet_USB", resourceCulture);
            }
        }

        public static string USBSet_VirtualCom
        {
            get
            {
                return ResourceManager.GetString("USBSet_VirtualCom", resourceCulture);
            }
        }

        public static string WaitForRestaring
        {
            get
            {
                return ResourceManager.GetString("WaitForRestaring", resourceCulture);
            }
        }

        public static string WEPLenError
        {
            get
            {
                return ResourceManager.GetString("WEPLenError", resourceCulture);
            }
        }

        public static string WIFIModeEmp
        {
            get
            {
                return ResourceManager.GetString("WIFIModeEmp", resourceCulture);
            }
        }

        public static string WIFINameEmp
        {
            get
            {
                return ResourceManager.GetString("WIFINameEmp", resourceCulture);
            }
        }

        public static string Word_lblUsbAutoIs
        {
            get
            {
                return ResourceManager.GetString("Word_lblUsbAutoIs", resourceCulture);
            }
        }

        public static string Word_lblUsbPos
        {
            get
            {
                return ResourceManager.GetString("Word_lblUsbPos", resourceCulture);
            }
        }

        public static string Word_No
        {
            get
            {
                return ResourceManager.GetString("Word_No", resourceCulture);
            }
        }

        public static string Word_Yes
        {
            get
            {
                return ResourceManager.GetString("Word_Yes", resourceCulture);
            }
        }

        public static string writeDataFailure
        {
            get
            {
                return ResourceManager.GetString("writeDataFailure", resourceCulture);
            }
        }

        public static string writeDataNotSucess
        {
            get
            {
                return ResourceManager.GetString("writeDataNotSucess", resourceCulture);
            }
        }

        public static string writeDIPFailure
        {
            get
            {
                return ResourceManager.GetString("writeDIPFailure", resourceCulture);
            }
        }

        public static string writeDIPFailure1
        {
            get
            {
                return ResourceManager.GetString("writeDIPFailure1", resourceCulture);
            }
        }

        public static string WriteErrorLog
        {
            get
            {
                return ResourceManager.GetString("WriteErrorLog", resourceCulture);
            }
        }
    }
}
