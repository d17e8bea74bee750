/*
 * Works out, for the printer model now connected, which settings and functions this BritetoBase
 * instance may offer, and stores each answer in a Permission_ member. The model is matched mostly
 * by TheModelName, but some lists use GetPrinterDefNameForDifferenceFunction() or the base names
 * in GlobalDalnerixVar instead. The earlier members come from comma-delimited name lists in
 * GlobalConst, each turned into a bool or a GlobalConstVar code. The later members mostly come
 * from GlobalCmdsVar.GetPmsByNo with a permission number, with a name list either checked first or
 * applied afterwards to override that answer. Results reflect whatever those shared globals and
 * IsFactory_1 hold at the moment of the call.
 */
using System;

using System.Xml.Schema;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public partial class BritetoBase
    {
        /// <summary>
        /// Sets every Permission_* member from the connected model's name. Most members are set on
        /// every call, so calling it again after the model changes gives a fresh result. The WiFi
        /// name-length flags are also written on every call. A
        /// model is listed in a GlobalConst string, and this code only works if each list has
        /// commas around every name, for example ",ABC,DEF,".
        /// </summary>
        private void SetPermission_1()
        {


            // Cleared first so that a model on neither of the two lists below ends with false
            // rather than a value from an earlier call. Both list checks can only raise the flag
            // to true, never lower it, so their order between themselves does not change the
            // result.
            Permission_Set_CommPort_SetIsN = false;
            // The search string wraps the name in commas. For example, with TheModelName "P58" it
            // is ",P58,", which is found in ",P58,P80," but not in ",P580,". A name that differs
            // only by a longer suffix therefore does not match by accident.
            if (GlobalConst.FTN_Permission_Set_CommPort_SetIsN.Contains("," + TheModelName + ","))
            {
                Permission_Set_CommPort_SetIsN = true;
            }
            // This list counts only outside factory mode. A model on it gets the flag only when
            // GlobalDalnerixVar.IsFactory is false.
            if (GlobalConst.FTN_Permission_Set_CommPort_WhenNotFactory_SetIsN.Contains("," + TheModelName + ",") && !(GlobalDalnerixVar.IsFactory))
            {
                Permission_Set_CommPort_SetIsN = true;
            }

            // Unlike the list-driven members around it, the Ethernet type is taken as returned by
            // GlobalCmdsVar, with no name list consulted in this method.
            Permission_Ethernet_GetType = GlobalCmdsVar.Cmds_GetPermission_Ethernet_GetType();

            // This list and the black-mark list below are matched against
            // GetPrinterDefNameForDifferenceFunction() instead of TheModelName. A model whose two
            // names differ can therefore fall into one group here and into another in the
            // TheModelName lists.
            if (GlobalConst.FTNPermission_IsbtnEthernetSetting__01_VisibleIsN.Contains("," + GetPrinterDefNameForDifferenceFunction() + ","))
            {
                Permission_IsbtnEthernetSetting_Type = GlobalConstVar.CV_Permission_IsbtnEthernetSetting__01_VisibleIsN;
            }
            else
            {
                Permission_IsbtnEthernetSetting_Type = GlobalConstVar.CV_Permission_IsbtnEthernetSetting__00_Unknown;
            }

            // Same two-way pattern as the Ethernet button: a match yields the VisibleIsN code and
            // anything else the Unknown code, so there is no third outcome.
            if (GlobalConst.FTNPermission_IsbtnBlackMarkSetting__01_VisibleIsN.Contains("," + GetPrinterDefNameForDifferenceFunction() + ","))
            {
                Permission_IsbtnBlackMarkSetting_Type = GlobalConstVar.CV_Permission_IsbtnBlackMarkSetting__01_VisibleIsN;
            }
            else
            {
                Permission_IsbtnBlackMarkSetting_Type = GlobalConstVar.CV_Permission_IsbtnBlackMarkSetting__00_Unknown;
            }


            // This check reads the instance's own IsFactory member, not
            // GlobalDalnerixVar.IsFactory. Whenever it is false, the flag ends up true no matter
            // what the two list checks above decided. Only when it is true do those list results
            // survive.
            if (IsFactory_1 == false)
            {
                Permission_Set_CommPort_SetIsN = true;//出厂模式可改
            }


            // From here a run of two-way checks writes true on a match and false otherwise, so
            // each flag depends only on the current name. For example, a list ",AAA,BBB," gives
            // true for BBB and false for BB, since ",BB," does not occur in it.
            if (GlobalConst.FTN_InternatCharSet_SetIsN.Contains("," + TheModelName + ","))
            {
                Permission_Set_InternatCharSet_GetAndSetIsN = true;
            }
            else
            {
                Permission_Set_InternatCharSet_GetAndSetIsN = false;
            }

            if (GlobalConst.FTN_Codepage_GetAndSetIsN.Contains("," + TheModelName + ","))
            {
                Permission_Set_Codepage_GetAndSetIsN = true;
            }
            else
            {
                Permission_Set_Codepage_GetAndSetIsN = false;
            }

            if (GlobalConst.FTN_KoreanLanguage_GetAndSetIsN.Contains("," + TheModelName + ","))
            {
                Permission_Set_KoreanLanguage_GetAndSetIsN = true;
            }
            else
            {
                Permission_Set_KoreanLanguage_GetAndSetIsN = false;
            }

            // Type members like this one take a GlobalConstVar code rather than a bool. The
            // non-matching branch stores the matching _00_Unknown code, not a default of zero.
            if (GlobalConst.FTN_BtInfo_GetAndSet_AtParaForm_01_IsN.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtInfo_GetAndSet_AtParaForm_Type = GlobalConstVar.CV_BtInfo_GetAndSet_AtParaForm_01_IsN;
            }
            else
            {
                Permission_Set_BtInfo_GetAndSet_AtParaForm_Type = GlobalConstVar.CV_BtInfo_GetAndSet_AtParaForm_00_Unknown;
            }

            // The stored value is true only when the name is on
            // FTN_FormSetBTFunction_tabpA_Visible_IsY; the IsY suffix does not invert it.
            if (GlobalConst.FTN_FormSetBTFunction_tabpA_Visible_IsY.Contains("," + TheModelName + ","))
            {
                Permission_FormSetBTFunction_tabpA_Visible_IsY = true;
            }
            else
            {
                Permission_FormSetBTFunction_tabpA_Visible_IsY = false;
            }


            if (GlobalConst.FTN_BtName_GetAndSetIsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtName_GetAndSetIsY = true;
            }
            else
            {
                Permission_Set_BtName_GetAndSetIsY = false;
            }

            if (GlobalConst.FTN_BtName_GetAndSetTip1Type_01_IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtName_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtName_GetAndSetTip1Type_01_IsY;
            }
            else
            {
                Permission_Set_BtName_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtName_GetAndSetTip1Type_00_Unknown;
            }

            // The maximum-length type goes through SetValue__Permission_Set_BtName_ValueMaxLenType
            // instead of a direct assignment. The lists are tried in the order Shi, Qi, Shier, so
            // a model found in more than one gets the earliest match. It gets the Unknown code
            // only when none of the three match.
            if (GlobalConst.FTN_Set_BtName_ValueMaxLenType01_Shi_IsY.Contains("," + TheModelName + ","))
            {
                SetValue__Permission_Set_BtName_ValueMaxLenType(GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType01_Shi);
            }
            else if (GlobalConst.FTN_BtName_ValueMaxLenType03_Qi_IsY.Contains("," + TheModelName + ","))
            {
                SetValue__Permission_Set_BtName_ValueMaxLenType(GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType03_Qi);
            }
            else if (GlobalConst.FTN_BtName_ValueMaxLenType04_Shier_IsY.Contains("," + TheModelName + ","))
            {
                SetValue__Permission_Set_BtName_ValueMaxLenType(GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType04_Shier);
            }
            else
            {
                SetValue__Permission_Set_BtName_ValueMaxLenType(GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType00_Unknown);
            }

            // Two lists, then a fallback: ASC2From033To126 is checked before Other01, so a name
            // present on both gets the ASC2 code.
            if (GlobalConst.FTN_BtName_ValueType01_ASC2From033To126_IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtName_ValueType = GlobalConstVar.CV_Permission_Set_BtName_ValueType01_ASC2From033To126;
            }
            else if (GlobalConst.FTN_BtName_ValueType02_Other01.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtName_ValueType = GlobalConstVar.CV_Permission_Set_BtName_ValueType02_Other01;
            }
            else
            {
                Permission_Set_BtName_ValueType = GlobalConstVar.CV_Permission_Set_BtName_ValueType00_Unknown;
            }

            if (GlobalConst.FTN_BtName_ValueTypeWhenBeforeSetCheck01_Byte000To128_IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtName_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck01_Byte000To128;
            }
            else
            {
                Permission_Set_BtName_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck00_Unknown;
            }

            // Despite the IsY suffix, this member holds one of three GlobalConstVar codes, not a
            // bool. RIsYWIsY is tested before RIsYWIsN, and Unknown is stored when neither list
            // has the name.
            if (GlobalConst.FTN_BtPwd_GetAndSet_01_RIsYWIsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtPwd_GetAndSetIsY = GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_01_RIsYWIsY;
            }
            else if (GlobalConst.FTN_BtPwd_GetAndSet_02_RIsYWIsN.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtPwd_GetAndSetIsY = GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_02_RIsYWIsN;
            }
            else
            {
                Permission_Set_BtPwd_GetAndSetIsY = GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_00_Unknown;
            }


            if (GlobalConst.FTN_BtSimplePairing_GetAndSetIsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtSimplePairing_GetAndSetIsY = true;
            }
            else
            {
                Permission_Set_BtSimplePairing_GetAndSetIsY = false;
            }

            if (GlobalConst.FTN_BtSimplePairing_GetAndSetTip1Type_01_IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtSimplePairing_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_01_IsY;
            }
            else
            {
                Permission_Set_BtSimplePairing_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_00_Unknown;
            }

            // The value type is either the _02_1IsY code or Unknown. It is decided separately from
            // the support flag above, so a model can have the flag false and still a known value
            // type, or the reverse.
            if (GlobalConst.FTN_BtSimplePairing_ValueType_02_1IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtSimplePairing_ValueType = GlobalConstVar.CV_BtSimplePairing_ValueType_02_1IsY;
            }
            else
            {
                Permission_Set_BtSimplePairing_ValueType = GlobalConstVar.CV_BtSimplePairing_ValueType_00_Unknown;
            }

            if (GlobalConst.FTN_Set_BtPwd_ValueLen4IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtPwd_ValueLen4IsY = true;
            }
            else
            {
                Permission_Set_BtPwd_ValueLen4IsY = false;
            }

            if (GlobalConst.FTN_BtPwd_ValueTypeWhenBeforeSetCheck01_Byte000To128_IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck01_Byte000To128;
            }
            else
            {
                Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck00_Unknown;
            }
            if (GlobalConst.FTN_Bt_RestorePara_Type01IsY.Contains("," + TheModelName + ","))
            {
                Permission_Bt_RestorePara_Type01IsY = true;
            }
            else
            {
                Permission_Bt_RestorePara_Type01IsY = false;
            }


            // Three lists decide the combined get/set style: NumKey, then StrKey, then Cmd01Key.
            // Each is tested only if the earlier ones missed, and a name on none of them falls to
            // the Unknown code.
            if (GlobalConst.FTN_Set_All_GetAndSetType01_NumKey.Contains("," + TheModelName + ","))
            {
                Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey;
            }

            else if (GlobalConst.FTN_Set_All_GetAndSetType02_StrKey.Contains("," + TheModelName + ","))
            {
                Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType02_StrKey;
            }
            else if (GlobalConst.FTN_Set_All_GetAndSetType05_Cmd01Key.Contains("," + TheModelName + ","))
            {
                Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType05_Cmd01Key;
            }

            else
            {
                Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType00_Unknown;
            }



            // This list is fetched through GlobalConst.GetGV with a key rather than read as a
            // GlobalConst field. The comma matching against TheModelName is the same as for the
            // other lists.
            if (GlobalConst.GetGV(GlobalConst.GV__FTN_Permission_Set_SetWhenGetIsFail_01_IsN).Contains("," + TheModelName + ","))
            {
                Permission_Set_SetWhenGetIsFail_IsN = GlobalConstVar.CV_Permission_Set_SetWhenGetIsFail_01_IsN;
            }
            else
            {
                Permission_Set_SetWhenGetIsFail_IsN = GlobalConstVar.CV_Permission_Set_SetWhenGetIsFail_00_Unknown;
            }

            if (GlobalConst.FTN_Set_PrintText_Type01IsY.Contains("," + TheModelName + ","))
            {
                Permission_PrintText_Type01IsY = true;
            }
            else
            {
                Permission_PrintText_Type01IsY = false;
            }

            if (GlobalConst.FTN_Set_QueryProtocolType_02_ByQryFormDevIsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_QueryProtocolType = GlobalConstVar.CV_Permission_Set_QueryProtocolType_02_ByQryFormDevIsY;
            }
            else
            {
                Permission_Set_QueryProtocolType = GlobalConstVar.CV_Permission_Set_QueryProtocolType_00_Unknown;
            }

            // Set to the Unknown code on every call without consulting any list, so any value from
            // an earlier model is replaced.
            Permission_Set_ProtocolStateType = GlobalConstVar.CV_Permission_Set_ProtocolStateType_00_Unknown;

            // Three protocol value lists are tested in a fixed order (01, 02, then 03 Cpcl), with
            // Unknown as the fallback. The first list containing the name decides.
            if (GlobalConst.FTN_Set_ProtocolValueType01IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_01;
            }
            else if (GlobalConst.FTN_Set_ProtocolValueType02IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_02;
            }
            else if (GlobalConst.FTN_Set_ProtocolValueType03Cpcl01IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_03_Cpcl_01;
            }
            else
            {
                Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_00_Unknown;
            }

            if (GlobalConst.FTN_RePrintSwitch_GetAndSetIsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_RePrintSwitch_GetAndSetIsY = true;
            }
            else
            {
                Permission_Set_RePrintSwitch_GetAndSetIsY = false;
            }

            if (GlobalConst.FTN_PaperMode_GetAndSetIsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_PaperMode_GetAndSetIsY = true;
            }
            else
            {
                Permission_Set_PaperMode_GetAndSetIsY = false;
            }

            if (GlobalConst.FTN_BlackLabelPhotoelectricPair_GetAndSet_01_IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type = GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_01_IsY;
            }
            else
            {
                Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type = GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_00_Unknown;
            }


            // This list matches either TheModelName or GlobalDalnerixVar.PrinterBasName__01, so a
            // model can be recognised by either name.
            if (GlobalConst.FTN_WifiMac_GetAndSetStyle_01_RIsY_WIsY.Contains("," + TheModelName + ",") || GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName__01, GlobalConst.FTN_WifiMac_GetAndSetStyle_01_RIsY_WIsY))
            {
                Permission_WifiMac_GetAndSetStyle_Type = GlobalConstVar.CV_Permission_WifiMac_GetAndSetStyle_01_RIsY_WIsY;
            }
            else
            {
                Permission_WifiMac_GetAndSetStyle_Type = GlobalConstVar.CV_Permission_WifiMac_GetAndSetStyle_00_Unknown;
            }

            // The WiFi program version has its own member, set from its own list by the same
            // style values as the MAC above.
            if (GlobalConst.FTN_WifiProgramVer_GetAndSetStyle.Contains("," + TheModelName + ",") || GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName__01, GlobalConst.FTN_WifiProgramVer_GetAndSetStyle))
            {
                Permission_WifiProgramVer_GetAndSetStyle_Type = GlobalConstVar.CV_Permission_WifiMac_GetAndSetStyle_01_RIsY_WIsY;
            }
            else
            {
                Permission_WifiProgramVer_GetAndSetStyle_Type = GlobalConstVar.CV_Permission_WifiMac_GetAndSetStyle_00_Unknown;
            }


            if (GlobalConst.FTN_WifiSwitch_GetAndSetIsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_WifiSwitch_GetAndSetIsY = true;
            }
            else
            {
                Permission_Set_WifiSwitch_GetAndSetIsY = false;
            }

            // Set to true on a match, like the other flags; the IsN suffix does not invert the
            // stored value.
            if (GlobalConst.FTN_WifiStaWifiDhcp_GetAndSetIsN.Contains("," + TheModelName + ","))
            {
                Permission_Set_WifiStaWifiDhcp_GetAndSetIsN = true;
            }
            else
            {
                Permission_Set_WifiStaWifiDhcp_GetAndSetIsN = false;
            }

            // Either of two lists sets the gateway flag: the gateway list itself or
            // GlobalConst.FormSetting_TP80KWifiStaSubnetmask_Setting. A name found on one or both
            // of them gives true.
            if (GlobalConst.FTN_WifiStaWifiDefGateway_GetAndSetIsY.Contains("," + TheModelName + ",")
                || GlobalConst.FormSetting_TP80KWifiStaSubnetmask_Setting.Contains("," + TheModelName + ",")
                )
            {
                Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY = true;
            }
            else
            {
                Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY = false;
            }

            // Both LenState members are put to the Unknown code on every call, and no check below
            // changes them. Only the Len31 and Len26 bools carry the length result.
            Permission_Set_WifiStaWifiName_LenState = GlobalConstVar.CV_WifiNameLen_00_Unknown;
            Permission_Set_WifiApWifiName_LenState = GlobalConstVar.CV_WifiNameLen_00_Unknown;
            // Len31 and Len26 are both written on every branch, so neither keeps a value left
            // from an earlier model.
            if (GlobalConst.FTN_WifiStaWifiName_Len31IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_WifiStaWifiName_Len31IsY = true;
                Permission_Set_WifiStaWifiName_Len26IsY = false;
            }
            else if (GlobalConst.FTN_WifiStaWifiName_Len26IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_WifiStaWifiName_Len31IsY = false;
                Permission_Set_WifiStaWifiName_Len26IsY = true;
            }
            else
            {
                Permission_Set_WifiStaWifiName_Len31IsY = false;
                Permission_Set_WifiStaWifiName_Len26IsY = false;
            }

            // The AP side has only a Len26 flag, written on both branches, so there is no
            // 31-length case for it here.
            if (GlobalConst.FTN_WifiApWifiName_Len26IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_WifiApWifiName_Len26IsY = true;
            }
            else
            {
                Permission_Set_WifiApWifiName_Len26IsY = false;
            }

            if (GlobalConst.FTN_Set_ReadThenCheckSum_IsN.Contains("," + TheModelName + ","))
            {
                Permission_Set_ReadThenCheckSum_IsN = true;
            }
            else
            {
                Permission_Set_ReadThenCheckSum_IsN = false;
            }


            if (GlobalConst.FTN_Set_ReleasePaper_GetAndSetIsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_ReleasePaper_GetAndSetIsY = true;
            }
            else
            {
                Permission_Set_ReleasePaper_GetAndSetIsY = false;
            }


            // Assigned straight from the Contains result. This gives the same true or false
            // outcome as the if/else blocks elsewhere.
            Permission_IsProgramType = GlobalConst.IsProgramType.Contains("," + TheModelName + ",");


            if (GlobalConst.FTN_Permission_ExpressState_SupportStyle__01_IsY.Contains("," + TheModelName + ","))
            {
                Permission_ExpressState_SupportStyle = GlobalConstVar.CV_Permission_ExpressState_SupportStyle__01_IsY;
            }
            else
            {
                Permission_ExpressState_SupportStyle = GlobalConstVar.CV_Permission_ExpressState_SupportStyle__00_Unknown;
            }

            // Keyed by GetPrinterDefNameForDifferenceFunction(), like the Ethernet and black-mark
            // checks. The support style just above uses TheModelName instead.
            if (GlobalConst.FTN_Permission_ExpressState_GetAndSet__03_RIsY_WIsN.Contains("," + GetPrinterDefNameForDifferenceFunction() + ","))
            {
                Permission_ExpressState_GetAndSet_Type = GlobalConstVar.CV_Permission_ExpressState_GetAndSet__03_RIsY_WIsN;
            }
            else
            {
                Permission_ExpressState_GetAndSet_Type = GlobalConstVar.CV_Permission_ExpressState_GetAndSet__00_Unknown;
            }



            // The 04 list is matched on TheModelName and the 05 list on
            // GetPrinterDefNameForDifferenceFunction(). Because 04 is tested first, a model found
            // in both resolves to CV_ExpressState_04.
            if (GlobalConst.FTN_ExpressState_04_IsY.Contains("," + TheModelName + ","))
            {
                Permission_ExpressState = GlobalConstVar.CV_ExpressState_04;
            }
            else if (GlobalConst.FTN_ExpressState_05_IsY.Contains("," + GetPrinterDefNameForDifferenceFunction() + ","))
            {
                Permission_ExpressState = GlobalConstVar.CV_ExpressState_05;
            }
            else
            {
                Permission_ExpressState = GlobalConstVar.CV_ExpressState_00_Unknown;
            }

            if (GlobalConst.FTN_ShpPcdLang_02_SimpChin_Engl_TradChin.Contains("," + TheModelName + ","))
            {
                Permission_ShpPcdLang_Type = GlobalConstVar.CV_Permission_ShpPcdLang_02_SimpChin_Engl_TradChin;
            }
            else
            {
                Permission_ShpPcdLang_Type = GlobalConstVar.CV_Permission_ShpPcdLang_00_Unknown;
            }

            if (GlobalConst.FTN_LanguageMode_ReadOnlyIsY.Contains("," + TheModelName + ","))
            {
                Permission_LanguageMode_Type = GlobalConstVar.CV_Permission_LanguageMode_01_ReadOnlyIsY;
            }
            else
            {
                Permission_LanguageMode_Type = GlobalConstVar.CV_Permission_LanguageMode_00_Unknown;
            }




            // From here most members come from GlobalCmdsVar.GetPmsByNo, called with a CV_PmsNo_
            // constant whose digits match the member name. Where a name list sits beside such a
            // call, it either decides before the call, in an if/else, or overwrites the fetched
            // result afterwards. Which of these two patterns is used decides which source wins.
            Permission_0101000001_ManuId_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0101000001);

            Permission_0102030001__BtSimplePairing_SupportType = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0102030001);

            // GlobalCmnVar.ContainsBritetoName is passed the name and the list separately, so the
            // comma rule is handled inside that method and not at the call site.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_0102080001__Bt_Ver_GetAndSet_04_RIsN_WIsN))
            {
                Permission_0102080001__Bt_Ver_GetAndSet_Type = GlobalConstVar.CV_PmsRes_Bt_Ver_GetAndSet_04_RIsN_WIsN;
            }
            else
            {
                // GetPmsByNo is asked only for models not on the list above, so for a listed model
                // its answer is never fetched here.
                Permission_0102080001__Bt_Ver_GetAndSet_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0102080001);
            }

            Permission_0102090001__Bt_RestorePara_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0102090001);


            Permission_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0103130002);

            // Both GlobalDalnerixVar.PrinterBasName and PrinterBasName__01 are tested against
            // FTN_WifiStaWifiIpAddr_ValueOrder__02_New; TheModelName plays no part in this check.
            // A match on either name fixes the station auth style at RIsY_WIsY without calling
            // GetPmsByNo.
            if (GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName, GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New) || GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName__01, GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New))
            {
                Permission_0103160002__WifiStaWifiAuth_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0103160002__WifiStaWifiAuth_GetAndSetStyle__01_RIsY_WIsY;
            }
            else
            {
                Permission_0103160002__WifiStaWifiAuth_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0103160002);
            }

            // The GetPmsByNo value is fetched first and then replaced by the literal 4 when
            // WiFiSettingNeedPsw contains TheModelName. The same list drives the override of the
            // AP auth style just below, which becomes 1. Both overrides must stay after their
            // fetch lines, or the fetched values would win.
            Permission_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0103230002);
            if (GlobalConst.WiFiSettingNeedPsw.Contains(TheModelName))
            {
                Permission_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__Type = 4;
            }

            Permission_0103250002__WifiApWifiAuth_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0103250002);
            if (GlobalConst.WiFiSettingNeedPsw.Contains(TheModelName))
            {
                Permission_0103250002__WifiApWifiAuth_GetAndSetStyle__Type = 1;
            }

            Permission_0103310051__ResetWifi_ResetPrinter__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0103310051);


            Permission_0121000001__PaperType_GetAndSet__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0121000001);


            // The paper type value fetched here can be replaced further down when the model is in
            // PaperType_LeftBlack_3. That override must stay after this line, or it would be lost.
            Permission_0121000002__PaperType_Value_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0121000002);

            Permission_0121000003__PaperType_CmdStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0121000003);
            Permission_0121000005__PaperType_CmdWStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0121000005);

            Permission_0121000050__PaperType_ValueDoStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0121000050);
            Permission_0121000052__PaperType_ValueSome__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0121000052);

            Permission_0122000003__PrintDensity_CmdStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0122000003);
            Permission_0122000005__PrintDensity_CmdWStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0122000005);

            Permission_0122000050__PrintDensity_ValueDoStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0122000050);


            // Overwrites the GetPmsByNo result stored above with the _06_IsY code for listed
            // models. Other models keep the fetched value.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.PaperType_LeftBlack_3))
            {
                Permission_0121000002__PaperType_Value_Type = GlobalConstVar.CV_PmsRes_0121000002__PaperType_Value_06_IsY;
            }

            // One list, FTN_PrintDensity_ValueMin__03_000065_IsY, decides both this minimum and
            // the maximum below. A listed model gets the fixed 03 minimum code and the 05 maximum
            // code together, while an unlisted one gets both from GetPmsByNo.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_PrintDensity_ValueMin__03_000065_IsY))
            {
                Permission_0122000071__PrintDensity_ValueMin__Type = GlobalConstVar.CV_PmsRes_0122000071__PrintDensity_ValueMin__03_000065_IsY;
            }
            else
            {
                Permission_0122000071__PrintDensity_ValueMin__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0122000071);
            }

            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_PrintDensity_ValueMin__03_000065_IsY))
            {
                Permission_0122000072__PrintDensity_ValueMax__Type = GlobalConstVar.CV_PmsRes_0122000072__PrintDensity_ValueMax__05_000135_IsY;
            }
            else
            {
                Permission_0122000072__PrintDensity_ValueMax__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0122000072);
            }


            Permission_0123000001_PrintSpeed_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000001);

            Permission_0123000005_PrintSpeed_CmdWStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000005);

            Permission_0123000006_PrintSpeed_CmdRStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000006);


            Permission_0123000051__PrintSpeed_ValueMin_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000051);
            Permission_0123000052__PrintSpeed_ValueMax_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000052);

            Permission_0123000053__PrintSpeed_MaxMinCmdType = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000053);

            // The two UseValue members are written only when the matching type equals its UseValue
            // code. Otherwise they keep whatever they held before, which can be a value from an
            // earlier model, since this method does not clear them.
            if (Permission_0123000051__PrintSpeed_ValueMin_Type == GlobalConstVar.CV_PmsRes_0123000051__PrintSpeed_ValueMin__02_UseValue_IsY)
            {
                Permission_0123000054__PrintSpeed_ValueMin__UseValue_Value = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000054);
            }
            if (Permission_0123000052__PrintSpeed_ValueMax_Type == GlobalConstVar.CV_PmsRes_0123000052__PrintSpeed_ValueMax__02_UseValue_IsY)
            {
                Permission_0123000055__PrintSpeed_ValueMax__UseValue_Value = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000055);
            }

            // For models on the _02_IsN list, the cutter offset type is fixed without calling
            // GetPmsByNo. All others take the fetched value.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_CutterDisOffset_GetAndSet_02_IsN))
            {
                Permission_0124000001_CutterDisOffset_Type = GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_02_IsN;
            }
            else
            {
                Permission_0124000001_CutterDisOffset_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0124000001);
            }


            Permission_0127000051__SleepStandBy_ValueUnit__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0127000051);
            Permission_0127000052__SleepStandBy_ValueMin__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0127000052);
            Permission_0127000053__SleepStandBy_ValueMax__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0127000053);


            Permission_0128000002__ShutdownTime_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0128000002);

            Permission_0128000003__ShutdownTime_CmdStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0128000003);

            Permission_0128000005__ShutdownTime_CmdWStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0128000005);

            Permission_0128000050__ShutdownTime_ValueDoStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0128000050);

            Permission_0128000051__ShutdownTime_ValueMultipleStyle_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0128000051);



            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_0131000001__StartPageprtPosition_SupportStyle__01_IsY))
            {
                Permission_0131000001__StartPageprtPosition_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY;
            }
            else
            {
                Permission_0131000001__StartPageprtPosition_SupportStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0131000001);
            }

            Permission_0132000001__SavePaperBack_GetAndSet__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0132000001);

            // The Arabic and Vietnamese checks follow the same rule: a listed model is fixed at
            // the _02_IsN code, and only unlisted models are looked up through GetPmsByNo.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_ArabicCharacterDistortion_SupportType__02_IsN))
            {
                Permission_0133000001__ArabicCharacterDistortion_SupportType = GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN;
            }
            else
            {
                Permission_0133000001__ArabicCharacterDistortion_SupportType = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0133000001);
            }

            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_VietnameseDistortion_SupportType__02_IsN))
            {
                Permission_0134000001__VietnameseDistortion_SupportType = GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN;
            }
            else
            {
                Permission_0134000001__VietnameseDistortion_SupportType = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0134000001);
            }



            Permission_0135000001__ReleasePaper_SupportStyle = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0135000001);

            Permission_0135000051__ReleasePaper_ValueMin__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0135000051);
            Permission_0135000052__ReleasePaper_ValueMax__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0135000052);

            // Fetched first, then forced to the _01_IsY code for names in
            // GlobalConst.isAllowSetting. Because the override runs after the fetch, it wins for
            // those models.
            Permission_0136000001__FeedAfterPrint_SupportStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0136000001);
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.isAllowSetting))
            {
                Permission_0136000001__FeedAfterPrint_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY;
            }

            // Three-way choice: the _02_IsN list through ContainsBritetoName comes first, then the
            // _01_IsY list matched with a comma-wrapped string from string.Format. GetPmsByNo is
            // asked only if neither list matches.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_MaxPrintSpeed_SupportStyle__02_IsN))
            {
                Permission_0137000001__MaxPrintSpeed_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__02_IsN;
            }
            else if (GlobalConst.FTN_MaxPrintSpeed_SupportStyle__01_IsY.Contains(string.Format(",{0},", TheModelName)))
            {
                Permission_0137000001__MaxPrintSpeed_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__01_IsY;
            }
            else
            {
                Permission_0137000001__MaxPrintSpeed_SupportStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0137000001);
            }

            // Starts from the Unknown code on each call. It is then filled from the def-name list
            // and, if still Unknown, from GetPmsByNo, so a list entry wins over the fetched value.
            Permission_0138000002__BootVersionNo_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__00_Unknown;

            if (Permission_0138000002__BootVersionNo_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__00_Unknown && GlobalConst.FTN_0138000002__BootVersionNo_GetAndSetStyle__03_RIsY_WIsN.Contains("," + GetPrinterDefNameForDifferenceFunction() + ","))
            {
                Permission_0138000002__BootVersionNo_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__03_RIsY_WIsN;
            }

            if (Permission_0138000002__BootVersionNo_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__00_Unknown)
            {
                Permission_0138000002__BootVersionNo_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0138000002);
            }
            if (GlobalUtilityVar.GIsDebug)
            {
                GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0138000002).ToString();
            }

            Permission_0139000001__AdThreshold_SupportStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0139000001);

            // A name on this list is given the Unknown code outright, so GetPmsByNo is skipped for
            // it. Being listed here therefore does not mean the model supports the feature.
            if (GlobalConst.FTN_MinStudyPaperLength_SupportStyle__00_Unknown.Contains(string.Format(",{0},", TheModelName)))
            {
                Permission_0140000001__MinStudyPaperLength_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__00_Unknown;
            }
            else
            {
                Permission_0140000001__MinStudyPaperLength_SupportStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0140000001);
            }

            Permission_0141000001__AdValue_SupportStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0141000001);

            Permission_0142010002__CharacterFont_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0142010002);


            // Four steps, in order: the _04 list matched on
            // GetPrinterDefNameForDifferenceFunction(), then the _01 list on TheModelName through
            // ContainsBritetoName, then the _00 list with a comma-wrapped TheModelName, then
            // GetPmsByNo. The first one to match decides.
            if (GlobalCmnVar.ContainsBritetoName(GetPrinterDefNameForDifferenceFunction(), GlobalConst.FTN_Codepage_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                Permission_0142020002__Codepage_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__04_RIsN_WIsN_SupportIsN;
            }
            else if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_Codepage_GetAndSetStyle__01_RIsY_WIsY))
            {
                Permission_0142020002__Codepage_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY;
            }
            else if (GlobalConst.FTN_Codepage_GetAndSetStyle__00_Unknown.Contains(string.Format(",{0},", TheModelName)))
            {
                Permission_0142020002__Codepage_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__00_Unknown;
            }
            else
            {
                Permission_0142020002__Codepage_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0142020002);
            }

            Permission_0142021001__Codepage_ValueSome_VISCII_Style__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0142021001);

            // Listed models get the fixed 03_1B1B00 print-config type. All others take whatever
            // GetPmsByNo returns for 0301000001.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_PrintConfigInfo_Type_03_1B1B00))
            {
                Permission_0301000001_PrintConfigInfo_Type = GlobalConstVar.CV_PmsRes_PrintConfigInfo_Type_03_1B1B00;
            }
            else
            {
                Permission_0301000001_PrintConfigInfo_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0301000001);
            }

            Permission_0302000001__FrontLearn_NoPaperTip_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0302000001);

            Permission_0303000001_HeadLength_Res_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0303000001);




            Permission_0306000001__BlockTestPrint_SupportStyle = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0306000001);
            Permission_0306000003__BlockTestPrint_CmdType = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0306000003);



            // For listed models, the factory parameter tab state is fixed at the _02_IsN code; all
            // others get it from GetPmsByNo.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_FormSetting_TabFactoryVisible_02_IsN))
            {
                Permission_9902010001_FormSetting_FactoryParaBVisible_Type = GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_02_IsN;
            }
            else
            {
                Permission_9902010001_FormSetting_FactoryParaBVisible_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9902010001);
            }


            // For listed models, the user parameter tab state is fixed at the _01_IsY code; others
            // are looked up by number.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_FormSetting_TabUserParaBVisible__01_IsY))
            {
                Permission_9902010002__FormSetting_UserParaBVisible__Type = GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY;
            }
            else
            {
                Permission_9902010002__FormSetting_UserParaBVisible__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9902010002);
            }


            Permission_9902040101__HeadLength_Visible__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9902040101);

            Permission_9902040201__StartLearn_Visible__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9902040201);

            Permission_9902040301__FactorySetting_Visible__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9902040301);

            Permission_9902040302__FactorySetting_VisibleWhenFactory__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9902040302);


            Permission_9903010001__Tip_SetSuccTip__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9903010001);

            // The cut master switch follows the same list-or-fetch pattern as the blocks above,
            // and it is the last member this method writes.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_MasterSwitch_Cut__02_IsN))
            {
                Permission_9999020101__MasterSwitch_Cut__Type = GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN;
            }
            else
            {
                Permission_9999020101__MasterSwitch_Cut__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9999020101);
            }

        }


    }
}
