/*
 * Stores a printer's capability settings as public int and bool fields that other code reads and
 * assigns. It also answers model-name questions by searching name lists in GlobalConst. Most
 * capability fields start at an Unknown constant from GlobalConstVar, so a setting not yet filled
 * in for a model still has a recognisable value; a few start at fixed numbers or true instead. The
 * lookups wrap the model name as "," + name + "," before calling string.Contains, so only a whole
 * list entry matches; the two button-visibility checks let the caller drop the commas and match a
 * raw substring. The delay lookups turn list membership into a number, and
 * GetBritetoNameFromSelLbT takes the model name from the part of a selection string before its
 * first '|'.
 */
using System;
using System.Collections.Generic;

namespace BRITETO.Printer
{
    public partial class BritetoBase
    {
        /// <summary>
        /// Created along with each BritetoBase, so every instance has its own Obj_Ult_ThdReaA from
        /// the start; being a public field that is not readonly, callers can still replace it with
        /// another object.
        /// </summary>
        public Obj_Ult_ThdReaA M_ObjThdReaA = new Obj_Ult_ThdReaA();

        /// <summary>
        /// Private, so only BritetoBase code can read or change it; it starts as an empty string
        /// rather than null.
        /// </summary>
        private string _TheModelName = "";

        /// <summary>
        /// The lookup methods below take the model name as a parameter and do not read this field
        /// or _TheModelName.
        /// </summary>
        private string _ThePrinterDefNameForDifferenceFunction = "";

        /// <summary>
        /// Starts empty, like _TempVidPid below; none of the GlobalConst lookups in this class
        /// consult either field.
        /// </summary>
        private string _BritetoVidPid = "";

        private string _TempVidPid = "";

        /// <summary>
        /// 权限-设置-波特率-可以设的值-类型
        /// </summary>
        public int Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType00_Unknown;

        /// <summary>
        /// 权限-设置时，当Get失败的状态
        /// </summary>
        public int Permission_Set_SetWhenGetIsFail_IsN = GlobalConstVar.CV_Permission_Set_SetWhenGetIsFail_00_Unknown;

        /// <summary>
        /// 权限-打印机协议-查询-中文下文
        /// </summary>
        public int Permission_Set_QueryProtocolType = GlobalConstVar.CV_Permission_Set_QueryProtocolType_00_Unknown;

        /// <summary>
        /// 权限-打印机协议-状态要不要反馈-中文下文
        /// </summary>
        public int Permission_Set_ProtocolStateType = GlobalConstVar.CV_Permission_Set_ProtocolStateType_00_Unknown;

        /// <summary>
        /// 权限-打印机协议-具体值的 mutli固定0-1 or 0-2  zeroOneTwo
        /// </summary>
        public int Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_00_Unknown;
        /// <summary>
        /// Defaults to CV_Protocol_99_Unknown, a protocol constant, while the
        /// Permission_Set_Protocol* type fields above default to CV_Permission_ or
        /// CV_ProtocolValueType_ Unknown constants.
        /// </summary>
        public int Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_99_Unknown;

        /// <summary>
        /// 权限-打印机串口-具体值的
        /// </summary>
        public bool Permission_Set_CommPort_SetIsN = true;

        /// <summary>
        /// 权限-打印机MAC，类型
        /// </summary>
        public int Permission_Ethernet_GetType = GlobalConstVar.CV_Ethernet_GetType_00_Unknown;

        /// <summary>
        /// 权限-打印机以太网-特有-满足条件可以显示以太网设置按钮
        /// </summary>
        public int Permission_IsbtnEthernetSetting_Type = GlobalConstVar.CV_Permission_IsbtnEthernetSetting__00_Unknown;

        /// <summary>
        /// 权限-打印机黑标类型是购票机型时，才满足条件可以显示黑标位置设置按钮-特有功能
        /// </summary>
        public int Permission_IsbtnBlackMarkSetting_Type = GlobalConstVar.CV_Permission_IsbtnBlackMarkSetting__00_Unknown;

        /// <summary>
        /// 权限-获取、设置-蓝牙信息-在参数设置界面，是否支持
        /// </summary>
        public int Permission_Set_BtInfo_GetAndSet_AtParaForm_Type = GlobalConstVar.CV_BtInfo_GetAndSet_AtParaForm_00_Unknown;

        /// <summary>
        /// 权限-设置-蓝牙名称-获取和设置界面的Tip1
        /// </summary>
        public int Permission_Set_BtName_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtName_GetAndSetTip1Type_00_Unknown;

        /// <summary>
        /// 权限-蓝牙-类型-可以设置的值的最大长度
        /// </summary>
        public int Permission_Set_BtName_ValueMaxLenType = GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType00_Unknown;

        /// <summary>
        /// 权限-蓝牙-类型：-可以设置的值
        /// </summary>
        public int Permission_Set_BtName_ValueType = GlobalConstVar.CV_Permission_Set_BtName_ValueType00_Unknown;

        /// <summary>
        /// 权限-蓝牙-类型：-可以设置的值--检查前
        /// </summary>
        public int Permission_Set_BtName_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck00_Unknown;

        /// <summary>
        /// 权限-设置-蓝牙配对密码-值是否为0，Y的话是0，N不是0
        /// </summary>
        public int Permission_Set_BtPwd_GetAndSetIsY = GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_00_Unknown;

        /// <summary>
        /// 权限-设置-蓝牙配对（4位密码）-值是不是4位，Y的话是4位，N不是4位
        /// </summary>
        public bool Permission_Set_BtPwd_ValueLen4IsY = true;

        /// <summary>
        /// 权限-设置-蓝牙配对（4位密码）-值-设置前检查类型
        /// </summary>
        public int Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck00_Unknown;

        /// <summary>
        /// 权限-蓝牙-类型：-可以设置的值
        /// </summary>
        public int Permission_Set_BtSimplePairing_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_00_Unknown;

        /// <summary>
        /// Pairs with Permission_Set_BtSimplePairing_GetAndSetTip1Type above but starts at a
        /// different constant, the CV_BtSimplePairing_ValueType Unknown value.
        /// </summary>
        public int Permission_Set_BtSimplePairing_ValueType = GlobalConstVar.CV_BtSimplePairing_ValueType_00_Unknown;

        /// <summary>
        /// Starts at CV_Bt_RestorePara_CmdType_00_Unknown. It is a separate field from
        /// Permission_0102090001__Bt_RestorePara_Type further down, which has its own PmsRes
        /// Unknown constant.
        /// </summary>
        public int Permission_Bt_RestorePara_CmdType = GlobalConstVar.CV_Bt_RestorePara_CmdType_00_Unknown;

        /// <summary>
        /// 权限-WifiMac-读取-样式方式
        /// </summary>
        public int Permission_WifiMac_GetAndSetStyle_Type = GlobalConstVar.CV_Permission_WifiMac_GetAndSetStyle_00_Unknown;

        /// <summary>
        /// 权限-WifiProgramVer-读取-样式方式
        /// </summary>
        public int Permission_WifiProgramVer_GetAndSetStyle_Type = GlobalConstVar.CV_Permission_WifiMac_GetAndSetStyle_00_Unknown;

        /// <summary>
        /// 权限-WifiName-STA-名称-文
        /// </summary>
        public int Permission_Set_WifiStaWifiName_LenNum = GlobalConstVar.CV_WifiNameLen_026;

        /// <summary>
        /// 权限-WifiName-STA-名称-文
        /// </summary>
        public int Permission_Set_WifiStaWifiName_LenState = GlobalConstVar.CV_WifiNameLen_00_Unknown;

        /// <summary>
        /// 权限-WifiName-AP-名称-文
        /// </summary>
        public int Permission_Set_WifiApWifiName_LenNum = GlobalConstVar.CV_WifiNameLen_026;

        /// <summary>
        /// 权限-WifiName-AP-名称-文
        /// </summary>
        public int Permission_Set_WifiApWifiName_LenState = GlobalConstVar.CV_WifiNameLen_00_Unknown;

        /// <summary>
        /// 权限-黑标-光电对管-读Get-样式
        /// </summary>
        public int Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type = GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_00_Unknown;

        /// <summary>
        /// 权限-开关wifi-字典
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> DictWifiSwitch = new Dictionary<string, string>();

        /// <summary>
        /// A literal 127 rather than a GlobalConstVar constant, so it already holds a number before
        /// any model settings are applied; the Permission_0135 ReleasePaper min and max fields
        /// below still start at Unknown constants.
        /// </summary>
        public int ReleasePaperMaxValue = 127;

        /// <summary>
        /// 特殊功能权限-MANU ID-样式
        /// </summary>
        public int Permission_0101000001_ManuId_Type = GlobalConstVar.CV_PmsRes_0101000001_ManuId_Type_00_Unknown;

        /// <summary>
        /// 特殊功能权限-蓝牙模块-配对方式
        /// </summary>
        public int Permission_0102030001__BtSimplePairing_SupportType = GlobalConstVar.CV_PmsRes_0102030001__BtSimplePairing_SupportType__00_Unknown;

        /// <summary>
        /// 特殊功能权限-蓝牙模块-获取-读取及设置样式
        /// </summary>
        public int Permission_0102080001__Bt_Ver_GetAndSet_Type = GlobalConstVar.CV_PmsRes_Bt_Ver_GetAndSet_00_Unknown;

        /// <summary>
        /// 特殊功能权限-蓝牙模块-恢复蓝牙默认参数
        /// </summary>
        public int Permission_0102090001__Bt_RestorePara_Type = GlobalConstVar.CV_PmsRes_0102090001__Bt_RestorePara_00_Unknown;

        /// <summary>
        /// 特殊功能权限-WifiSta-IP-Get-样式
        /// </summary>
        public int Permission_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-WifiSta-无线认证协议-Get-样式
        /// </summary>
        public int Permission_0103160002__WifiStaWifiAuth_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0103160002__WifiStaWifiAuth_GetAndSetStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-WifiAp-是否有密码-Get-样式
        /// </summary>
        public int Permission_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-WifiAP-无线认证协议-Get-样式
        /// </summary>
        public int Permission_0103250002__WifiApWifiAuth_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0103250002__WifiApWifiAuth_GetAndSetStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-WifiModule-RESET-样式
        /// </summary>
        public int Permission_0103310051__ResetWifi_ResetPrinter__Type = GlobalConstVar.CV_PmsRes_0103310051__ResetWifi_ResetPrinter__00_Unknown;

        /// <summary>
        /// 特殊功能权限-纸类型-样式
        /// </summary>
        public int Permission_0121000001__PaperType_GetAndSet__Type = GlobalConstVar.CV_PmsRes_0121000001__PaperType_GetAndSet_00_Unknown;

        /// <summary>
        /// 特殊功能权限-纸类型-可设置值-样式
        /// </summary>
        public int Permission_0121000002__PaperType_Value_Type = GlobalConstVar.CV_PmsRes_PaperType_Value_00_Unknown;

        /// <summary>
        /// 特殊功能权限-纸类型-过程数据-接收数据计量
        /// </summary>
        public int Permission_0121000003__PaperType_CmdStyle__Type = GlobalConstVar.CV_PmsRes_0121000003__PaperType_CmdStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-纸类型-写入命令-样式
        /// </summary>
        public int Permission_0121000005__PaperType_CmdWStyle__Type = GlobalConstVar.CV_PmsRes_0121000005__PaperType_CmdWStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-纸类型-Do操作-样式
        /// </summary>
        public int Permission_0121000050__PaperType_ValueDoStyle__Type = GlobalConstVar.CV_PmsRes_0121000050__PaperType_ValueDoStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-纸类型-取值-某些
        /// </summary>
        public int Permission_0121000052__PaperType_ValueSome__Type = GlobalConstVar.CV_PmsRes_0121000052__PaperType_ValueSome__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印浓度-过程数据-接收数据计量
        /// </summary>
        public int Permission_0122000003__PrintDensity_CmdStyle__Type = GlobalConstVar.CV_PmsRes_0122000003__PrintDensity_CmdStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印浓度-写入命令-样式
        /// </summary>
        public int Permission_0122000005__PrintDensity_CmdWStyle__Type = GlobalConstVar.CV_PmsRes_0122000005__PrintDensity_CmdWStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印浓度-Do操作-样式
        /// </summary>
        public int Permission_0122000050__PrintDensity_ValueDoStyle__Type = GlobalConstVar.CV_PmsRes_0122000050__PrintDensity_ValueDoStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印浓度-可设值-Min
        /// </summary>
        public int Permission_0122000071__PrintDensity_ValueMin__Type = GlobalConstVar.CV_PmsRes_0122000071__PrintDensity_ValueMin__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印浓度-可设值-Max
        /// </summary>
        public int Permission_0122000072__PrintDensity_ValueMax__Type = GlobalConstVar.CV_PmsRes_0122000072__PrintDensity_ValueMax__00_Unknown;

        /// <summary>
        /// Print-speed support type. The CmdWStyle, CmdRStyle, min, max and MaxMinCmdType fields
        /// after it cover the same feature, and each starts at its own Unknown constant.
        /// </summary>
        public int Permission_0123000001_PrintSpeed_Type = GlobalConstVar.CV_PmsRes_PrintSpeed_GetAndSet_00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印速度-写入命令-样式
        /// </summary>
        public int Permission_0123000005_PrintSpeed_CmdWStyle__Type = GlobalConstVar.CV_PmsRes_0123000005__PrintSpeed_CmdWStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印速度-读取命令-样式
        /// </summary>
        public int Permission_0123000006_PrintSpeed_CmdRStyle__Type = GlobalConstVar.CV_PmsRes_0123000006__PrintSpeed_CmdRStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印速度-可设值-Min
        /// </summary>
        public int Permission_0123000051__PrintSpeed_ValueMin_Type = GlobalConstVar.CV_PmsRes_0123000051__PrintSpeed_ValueMin__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印速度-可设值-Max
        /// </summary>
        public int Permission_0123000052__PrintSpeed_ValueMax_Type = GlobalConstVar.CV_PmsRes_0123000052__PrintSpeed_ValueMax__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印速度-最大值最小值命令-样式
        /// </summary>
        public int Permission_0123000053__PrintSpeed_MaxMinCmdType = GlobalConstVar.CV_PmsRes_0123000053__PrintSpeed_MaxMinCmdType__00_Unknown;

        /// <summary>
        /// Cutter distance offset type, starting at CV_PmsRes_CutterDisOffset_GetAndSet_00_Unknown;
        /// no min, max or command-style fields are declared next to it, unlike the print-speed
        /// group above.
        /// </summary>
        public int Permission_0124000001_CutterDisOffset_Type = GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_00_Unknown;

        /// <summary>
        /// 权限-休眠-时间-单位
        /// </summary>
        public int Permission_0127000051__SleepStandBy_ValueUnit__Type = GlobalConstVar.CV_PmsRes_0127000051__SleepStandBy_ValueUnit__00_Unknown;

        /// <summary>
        /// 权限-休眠-时间-Min可设置值
        /// </summary>
        public int Permission_0127000052__SleepStandBy_ValueMin__Type = GlobalConstVar.CV_PmsRes_0127000052__SleepStandBy_ValueMin__00_Unknown;

        /// <summary>
        /// 权限-休眠-时间-Max可设置值
        /// </summary>
        public int Permission_0127000053__SleepStandBy_ValueMax__Type = GlobalConstVar.CV_PmsRes_0127000053__SleepStandBy_ValueMax__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印机休眠时间-读取-GetAndSet-样式
        /// </summary>
        public int Permission_0128000002__ShutdownTime_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0128000002__ShutdownTime_GetAndSetStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印机休眠时间-接收计量-样式
        /// </summary>
        public int Permission_0128000003__ShutdownTime_CmdStyle__Type = GlobalConstVar.CV_PmsRes_0128000003__ShutdownTime_CmdStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印机休眠时间-写-样式
        /// </summary>
        public int Permission_0128000005__ShutdownTime_CmdWStyle__Type = GlobalConstVar.CV_PmsRes_0128000005__ShutdownTime_CmdWStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印机休眠时间-Do样式
        /// </summary>
        public int Permission_0128000050__ShutdownTime_ValueDoStyle__Type = GlobalConstVar.CV_PmsRes_0128000050__ShutdownTime_ValueDoStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印机关机时间-Value的样式-多种
        /// </summary>
        public int Permission_0128000051__ShutdownTime_ValueMultipleStyle_Type = GlobalConstVar.CV_PmsRes_0128000051__ShutdownTime_ValueMultipleStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印起始位置-是否支持
        /// </summary>
        public int Permission_0131000001__StartPageprtPosition_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-节省纸张回退-GetAndSet样式
        /// </summary>
        public int Permission_0132000001__SavePaperBack_GetAndSet__Type = GlobalConstVar.CV_PmsRes_0132000001__SavePaperBack_GetAndSet__00_Unknown;

        /// <summary>
        /// 特殊功能权限-阿拉伯文字变形-是否支持
        /// </summary>
        public int Permission_0133000001__ArabicCharacterDistortion_SupportType = GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__00_Unknown;

        /// <summary>
        /// 特殊功能权限-越南语变形-是否支持
        /// </summary>
        public int Permission_0134000001__VietnameseDistortion_SupportType = GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__00_Unknown;

        /// <summary>
        /// 特殊功能权限-放纸功能-是否支持
        /// </summary>
        public int Permission_0135000001__ReleasePaper_SupportStyle = GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-放纸功能-值类型-Min
        /// </summary>
        public int Permission_0135000051__ReleasePaper_ValueMin__Type = GlobalConstVar.CV_PmsRes_0135000051__ReleasePaper_ValueMin__00_Unknown;

        /// <summary>
        /// 特殊功能权限-放纸功能-值类型-Max
        /// </summary>
        public int Permission_0135000052__ReleasePaper_ValueMax__Type = GlobalConstVar.CV_PmsRes_0135000052__ReleasePaper_ValueMax__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印后走纸-是否支持
        /// </summary>
        public int Permission_0136000001__FeedAfterPrint_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-最大打印速度-是否支持
        /// </summary>
        public int Permission_0137000001__MaxPrintSpeed_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-引导程序版本号-GetAndSet样式
        /// </summary>
        public int Permission_0138000002__BootVersionNo_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-正面探测值-是否支持
        /// </summary>
        public int Permission_0139000001__AdThreshold_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-纸舱识别尺寸-是否支持
        /// </summary>
        public int Permission_0140000001__MinStudyPaperLength_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-正面探测值-是否支持
        /// </summary>
        public int Permission_0141000001__AdValue_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0141000001__AdValue_SupportStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印字体-Get样式
        /// </summary>
        public int Permission_0142010002__CharacterFont_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0142010002__CharacterFont_GetAndSetStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印字符集-Get-样式
        /// </summary>
        public int Permission_0142020002__Codepage_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印字符集-可用值-VISCII-样式
        /// </summary>
        public int Permission_0142021001__Codepage_ValueSome_VISCII_Style__Type = GlobalConstVar.CV_PmsRes_0142021001__Codepage_ValueSome_VISCII_Style__00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印配置信息-样式
        /// </summary>
        public int Permission_0301000001_PrintConfigInfo_Type = GlobalConstVar.CV_PmsRes_PrintConfigInfo_Type_00_Unknown;

        /// <summary>
        /// 特殊功能权限-打印相关操作提示-前馈学习的无纸Tip--0302类型
        /// </summary>
        public int Permission_0302000001__FrontLearn_NoPaperTip_Type = GlobalConstVar.CV_PmsRes_0302000001__FrontLearn_NoPaperTip_00_Unknown;

        /// <summary>
        /// 特殊功能权限-4字节的头9个的取值类型
        /// </summary>
        public int Permission_0303000001_HeadLength_Res_Type = GlobalConstVar.CV_PmsRes_HeadLength_Res04Byte_00_Unknown;

        /// <summary>
        /// 特殊功能权限-blockTest-类型
        /// </summary>
        public int Permission_0306000001__BlockTestPrint_SupportStyle = GlobalConstVar.CV_PmsRes_0306000001__BlockTestPrint_SupportStyle__00_Unknown;


        /// <summary>
        /// 特殊功能权限-bloc-发送指令类型
        /// </summary>
        public int Permission_0306000003__BlockTestPrint_CmdType = GlobalConstVar.CV_PmsRes_0306000003__BlockTestPrint_CmdType__00_Unknown;

        /// <summary>
        /// 特殊功能权限-系统设置-工厂-参数B的类型
        /// </summary>
        public int Permission_9902010001_FormSetting_FactoryParaBVisible_Type = GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_00_Unknown;

        /// <summary>
        /// 特殊功能权限-系统设置-用户-参数B的类型
        /// </summary>
        public int Permission_9902010002__FormSetting_UserParaBVisible__Type = GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__00_Unknown;

        /// <summary>
        /// 特殊功能权限-系统设置-打印头长度-显示情况
        /// </summary>
        public int Permission_9902040101__HeadLength_Visible__Type = GlobalConstVar.CV_PmsRes_9902040101__HeadLength_Visible__00_Unknown;

        /// <summary>
        /// 特殊功能权限-系统设置-开始学习-显示情况
        /// </summary>
        public int Permission_9902040201__StartLearn_Visible__Type = GlobalConstVar.CV_PmsRes_9902040201__StartLearn_Visible__00_Unknown;

        /// <summary>
        /// 特殊功能权限-系统设置-工程-显示情况
        /// </summary>
        public int Permission_9902040301__FactorySetting_Visible__Type = GlobalConstVar.CV_PmsRes_9902040301__FactorySetting_Visible__00_Unknown;

        /// <summary>
        /// 特殊功能权限-系统设置-工程-显示情况--当是工厂模式，何模式下
        /// </summary>
        public int Permission_9902040302__FactorySetting_VisibleWhenFactory__Type = GlobalConstVar.CV_PmsRes_9902040302__FactorySetting_VisibleWhenFactory__00_Unknown;

        /// <summary>
        /// 特殊功能权限-推送Tip-设置成功后-Tip样式
        /// </summary>
        public int Permission_9903010001__Tip_SetSuccTip__Type = GlobalConstVar.CV_PmsRes_9903010001__Tip_SetSuccTip__00_Unknown;

        /// <summary>
        /// 特殊功能权限-总开关_切纸
        /// </summary>
        public int Permission_9999020101__MasterSwitch_Cut__Type = GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__00_Unknown;

        /// <summary>
        /// 权限-语言模块-可用的最大序号
        /// </summary>
        public int Permission_InternatCharSet_HighIdx = 15;

        /// <summary>
        /// The ExpressState group has three fields: a support style, a get-and-set type and the
        /// state value. Each starts at its own Unknown constant from GlobalConstVar.
        /// </summary>
        public int Permission_ExpressState_SupportStyle = GlobalConstVar.CV_Permission_ExpressState_SupportStyle__00_Unknown;
        public int Permission_ExpressState_GetAndSet_Type = GlobalConstVar.CV_Permission_ExpressState_GetAndSet__00_Unknown;
        /// <summary>
        /// Starts at CV_ExpressState_00_Unknown, which comes from a different constant family than
        /// the two ExpressState fields above it.
        /// </summary>
        public int Permission_ExpressState = GlobalConstVar.CV_ExpressState_00_Unknown;
        /// <summary>
        /// Starts at CV_Permission_ShpPcdLang_00_Unknown. It is separate from
        /// Permission_LanguageMode_Type below, which has its own Unknown constant.
        /// </summary>
        public int Permission_ShpPcdLang_Type = GlobalConstVar.CV_Permission_ShpPcdLang_00_Unknown;

        #region 系统设置相关逻辑

        /// <summary>
        /// 打印机权限-特殊功能权限-语言模块类型
        /// </summary>
        public int Permission_LanguageMode_Type = GlobalConstVar.CV_Permission_LanguageMode_00_Unknown;

        #endregion

        /// <summary>
        /// 打印机控制-读取-GetReadResponseInHead_Before_Delay_Min值
        /// </summary>
        public int GetReadResponseInHead_Before_Delay_Min(string tmpfBritetoName)
        {
            int tmpiReturn = 0;

            // Wrapping the name in commas lets only a whole entry match. For name M1 and a list
            // ",M1,M2,", the search finds ",M1," and returns 0, while M1 against a list holding
            // only ",M10," finds nothing. A null or empty name becomes ",," and matches only if
            // the list contains two commas in a row.
            if (GlobalConst.FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Min__01_0000Multiply1000.Contains("," + tmpfBritetoName + ","))
            {
                tmpiReturn = 0;
            }
            else if (GlobalConst.FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Min__01_0001Multiply1000.Contains("," + tmpfBritetoName + ","))
            {
                // This check runs only after the 0000 list misses, so a name present in both lists
                // gets 0, not 1000. Each branch returns the number in its list's name times 1000.
                tmpiReturn = 1000;
            }
            else
            {
                // A name in neither list falls back to 10000, the largest minimum this method can
                // return.
                tmpiReturn = 10000;
            }

            return tmpiReturn;
        }

        /// <summary>
        /// 打印机控制-读取-GetReadResponseInHead_Before_Delay_Max值
        /// </summary>
        public int GetReadResponseInHead_Before_Delay_Max(string tmpfBritetoName)
        {
            int tmpiReturn = 0;

            // Uses the same whole-entry match as the minimum lookup, against the 0060 list.
            if (GlobalConst.FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Max__01_0060Multiply1000.Contains("," + tmpfBritetoName + ","))
            {
                tmpiReturn = 60000;
            }
            else
            {
                // The fallback returns the same 60000 as the list branch, so every name, listed or
                // not, gets 60000. Any minimum from the method above is at most 10000 and so stays
                // below this maximum.
                tmpiReturn = 60000;
            }

            return tmpiReturn;
        }

        /// <summary>
        /// tmpfToAddPre1IsY true matches the whole model name between commas. With false, the raw
        /// name is matched as a substring, so a shorter name can match part of a longer one. If
        /// tmpfBritetoName is null and the flag is false, string.Contains throws ArgumentNullException.
        /// </summary>
        public bool GetFTN_btnWifiFwUpdate_VisibleIsY(string tmpfBritetoName, bool tmpfToAddPre1IsY)
        {
            string arys = "";
            bool tmpbReturn = false;
            
            // Starts from the raw name, so a false flag searches the name exactly as given; a true
            // flag replaces it with the comma-wrapped form.
            arys = tmpfBritetoName;
            if (tmpfToAddPre1IsY)
            {
                // Example: name A1 searches for ",A1,", so a list ",A10,B2," gives false, while
                // the raw form would give true. A whole-entry match of the first or last entry
                // works only if the list also has a comma before its first entry and after its
                // last.
                arys = "," + tmpfBritetoName + ",";
            }

            // The result is true exactly when Contains finds arys anywhere in the button list; no
            // other condition is checked.
            if (GlobalConst.FTN_btnWifiFwUpdate_VisibleIsY.Contains(arys))
            {
                tmpbReturn = true;
            }
            else
            {
                tmpbReturn = false;
            }
            
            return tmpbReturn;
        }

        /// <summary>
        /// Follows the same rule as GetFTN_btnWifiFwUpdate_VisibleIsY but searches
        /// GlobalConst.IsbtnFrontLearn. With the flag true, name A1 and list ",A10,A2," search for
        /// ",A1," and find no match. With the flag false, "A1" is found inside "A10" and the result
        /// is true. A null name with the flag false throws ArgumentNullException from
        /// string.Contains.
        /// </summary>
        public bool GetFTN_btnFrontLearn_VisibleIsY(string tmpfBritetoName, bool tmpfToAddPre1IsY)
        {
            string arys = "";
            bool tmpbReturn = false;
       
            arys = tmpfBritetoName;
            if (tmpfToAddPre1IsY)
            {
                arys = "," + tmpfBritetoName + ",";
            }

            // string.Contains(string) compares ordinally and is case-sensitive, so "a1" does not
            // match an "A1" entry.
            if (GlobalConst.IsbtnFrontLearn.Contains(arys))
            {
                tmpbReturn = true;
            }
            else
            {
                tmpbReturn = false;
            }

            return tmpbReturn;
        }

        /// <summary>
        /// 从选择项文本中取得打印机名称（“|”之前的部分）
        /// </summary>
        public string GetBritetoNameFromSelLbT(string tmpvSel)
        {
            string tmpsReturn = "";
            string tmpsSel = tmpvSel;
            // A one-character separator array makes Split cut at every '|'. Only the first piece
            // is kept, so any further '|' sections are ignored.
            char[] tmpSeparators = new char[1];
            tmpSeparators[0] = '|';

            // Example: "M1 | USB | 9600" splits into "M1 ", " USB " and " 9600", and the method
            // returns "M1". Text with no '|' comes back whole, trimmed. A null selection throws
            // NullReferenceException at Split.
            tmpsReturn = tmpsSel.Split(tmpSeparators)[0].Trim();

            return tmpsReturn;
        }

    }
}
