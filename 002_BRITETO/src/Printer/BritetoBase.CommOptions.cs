/*
 * Builds the choice lists and limits behind printer settings for protocol, display language,
 * Ethernet, Bluetooth, Wi-Fi and serial (COM and RJ45) options, and converts the shutdown time
 * between device and displayed units. Each Get...Info method clears a caller-supplied string
 * dictionary and fills it with device value codes as keys and titles as values, taken from small
 * getter pairs that return a fixed code and its title. Several lists vary by model: they test
 * TheModelName through GlobalCmnVar.ContainsBritetoName, so the model name must be assigned before
 * these lists are built. Other limits read Permission_Set_* fields, one of which
 * SetValue__Permission_Set_BtName_ValueMaxLenType writes. The shutdown conversion reads two
 * settings through GetByBriteto_FormSetting_ByKeyPartPara and scales the value with them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;

namespace BRITETO.Printer
{
    public partial class BritetoBase
    {
        /// <summary>
        /// Converts a shutdown time string between device units and displayed units. Both outputs
        /// are reset first: tmpfDoneIs1 to false and tmpfValue1 to the old value. Any path that
        /// does not convert therefore hands the caller back its input unchanged with a false
        /// result. The return value always equals tmpfDoneIs1.
        /// </summary>
        public bool GetByBriteto_FormSetting_ShutdownTime_Value(ref bool tmpfDoneIs1, ref string tmpfValue1, string tmpfOldValue1, int tmpfDirectionOrType)
        {
            bool rst = false;
            tmpfDoneIs1 = false;
            tmpfValue1 = tmpfOldValue1;
            
            bool tmpbIs1 = false;
            string tmpSOut1 = "";
            string tmpSKeyPart1 = "";
            string tmpSKeyGrade1 = "";
            // The transform style and the shutdown time grade key drive the lookup. If that lookup
            // fails, or the style matches neither style 01 nor style 03, nothing changes and false
            // is returned.
            tmpSKeyPart1 = GlobalConstVar.CV_GBPP_ShutdownTime_UnitTransformStyle;
            tmpSKeyGrade1 = GlobalConstVar.CV_GBPP_Grade_ShutdownTime;
            GetByBriteto_FormSetting_ByKeyPartPara(ref tmpbIs1, ref tmpSOut1, tmpSKeyPart1, tmpSKeyGrade1);
            if (tmpbIs1 == true)
            {
                // Style 01 scales by a second setting, the unit value, read under the same grade
                // key as the style.
                if (tmpSOut1 == GlobalConstVar.CV_GBPP_ShutdownTime_UnitTransformStyle__01_FromLargeNumToSmallNum.ToString())
                {
                    bool tmpbIs2 = false;
                    string tmpSOut2 = "";
                    string tmpSKeyPart2 = "";
                    tmpSKeyPart2 = GlobalConstVar.CV_GBPP_ShutdownTime_UnitTransformValue;
                    GetByBriteto_FormSetting_ByKeyPartPara(ref tmpbIs2, ref tmpSOut2, tmpSKeyPart2, tmpSKeyGrade1);
                    // If the unit value lookup fails, no conversion happens even though the style
                    // matched.
                    if (tmpbIs2 == true)
                    {
                        // A direction value matching neither direction constant leaves tmpfDoneIs1
                        // false and the old value in place.
                        if (tmpfDirectionOrType == GlobalConstVar.CV_GBPP_DrtOrType_FromDevToShow)
                        {
                            // Device to display uses integer division, so any remainder is
                            // dropped: with a unit value of 60, a device value of 610 becomes 10.
                            // int.Parse throws FormatException on text that is not an integer, and
                            // a unit value of 0 makes the division throw DivideByZeroException.
                            tmpfValue1 = (int.Parse(tmpfOldValue1) / int.Parse(tmpSOut2)).ToString();
                            tmpfDoneIs1 = true;
                        }
                        else if (tmpfDirectionOrType == GlobalConstVar.CV_GBPP_DrtOrType_FromShowToDev)
                        {
                            // Display to device multiplies: 10 with a unit value of 60 gives 600.
                            // A round trip that starts at 610 therefore comes back as 600, not
                            // 610.
                            tmpfValue1 = (int.Parse(tmpfOldValue1) * int.Parse(tmpSOut2)).ToString();
                            tmpfDoneIs1 = true;
                        }
                    }
                }
                else if (tmpSOut1 == GlobalConstVar.CV_GBPP_ShutdownTime_UnitTransformStyle__03_Same.ToString())
                {
                    // Style 03 means no scaling. The old value passes through unchanged and the
                    // conversion still counts as done.
                    tmpfValue1 = tmpfOldValue1;
                    tmpfDoneIs1 = true;
                }
            }

            rst = tmpfDoneIs1;
            return rst;
        }



        /// <summary>
        /// The model name is reset to empty before the Wi-Fi switch dictionary is cleared and
        /// rebuilt. Every ContainsBritetoName check in this class reads TheModelName, so per-model
        /// lists depend on what is assigned to it after this call.
        /// </summary>
        public void InitPara_TheModelName()
        {
            this.TheModelName = "";
            this.DictWifiSwitch_Clean();
            this.DictWifiSwitch_Add();
        }
        public void DoAfterInitPara_TheModelName()
        {
            SetPermission_1();
        }
        /// <summary>
        /// Maps a raw protocol index to the protocol constants: 0 to ESC, 1 to TSPL, 2 to Star, 3
        /// to CPCL, 4 to ZPL and 5 to EPL. Any other value, including a negative one, yields the
        /// unknown constant, so an unexpected index shows up in the return value rather than as an
        /// exception.
        /// </summary>
        public int TransformProtocolType(int tmpfProtocolType)
        {
            int rst = 0;

            if (tmpfProtocolType == 0)
            {
                rst = GlobalConstVar.CV_Protocol_00_Esc;
            }
            else if (tmpfProtocolType == 1)
            {
                rst = GlobalConstVar.CV_Protocol_01_Tspl;
            }
            else if (tmpfProtocolType == 2)
            {
                rst = GlobalConstVar.CV_Protocol_02_Star;
            }
            else if (tmpfProtocolType == 3)
            {
                rst = GlobalConstVar.CV_Protocol_03_Cpcl;
            }
            else if (tmpfProtocolType == 4)
            {
                rst = GlobalConstVar.CV_Protocol_04_Zpl;
            }
            else if (tmpfProtocolType == 5)
            {
                rst = GlobalConstVar.CV_Protocol_05_Epl;
            }
            else
            {
                rst = GlobalConstVar.CV_Protocol_99_Unknown;
            }

            return rst;
        }

        /// <summary>
        /// Fills the protocol choice list. Under the CPCL value type the list holds only key "0",
        /// carrying the title that key "1" carries otherwise. A stored value of "1" therefore has
        /// no matching entry in that case.
        /// </summary>
        public void GetProtocolTypeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Clearing first matters because Dictionary.Add throws ArgumentException on a key that
            // is already present. Every list method here clears before adding, so refilling the
            // same dictionary is allowed.
            tmpfDict1.Clear();

            if (this.Permission_Set_ProtocolValueType == GlobalConstVar.CV_ProtocolValueType_03_Cpcl_01)
            {
                tmpfDict1.Add("0", GlobalLangVar.SLang_All_00010006_14);
            }
            else
            {
                tmpfDict1.Add("0", GlobalLangVar.SLang_All_00010006_15);
                tmpfDict1.Add("1", GlobalLangVar.SLang_All_00010006_14);
            }
        }

        /// <summary>
        /// A fixed two-entry list with keys "0" and "1". Neither the model nor the permissions
        /// change it.
        /// </summary>
        public void GetDisplayLangInfo(ref Dictionary<string, string> tmpfDict1)
        {
            tmpfDict1.Clear();
            tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210181_11);
            tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210181_12);
        }

        /// <summary>
        /// Keys come from the ValueOn and ValueOff getters, so code that compares a stored value
        /// with those getters agrees with the list. Changing a code means changing only the getter.
        /// </summary>
        public void Get_Ethernet_BritetoCfgEthernet_Info(ref Dictionary<string, string> tmpfDict1)
        {
            tmpfDict1.Clear();
            tmpfDict1.Add(Get_Ethernet_BritetoCfgEthernet_ValueOn(), Get_Ethernet_BritetoCfgEthernet_TitleOn());
            tmpfDict1.Add(Get_Ethernet_BritetoCfgEthernet_ValueOff(), Get_Ethernet_BritetoCfgEthernet_TitleOff());
        }
        /// <summary>
        /// The Ethernet switch codes are "1" for on and "0" for off. The titles are the same
        /// localized strings used by the Bluetooth, Wi-Fi and COM enable switches.
        /// </summary>
        public string Get_Ethernet_BritetoCfgEthernet_ValueOn() { return "1"; }
        public string Get_Ethernet_BritetoCfgEthernet_ValueOff() { return "0"; }
        public string Get_Ethernet_BritetoCfgEthernet_TitleOn() { return GlobalLangVar.SLang_All_00010027_11; }
        public string Get_Ethernet_BritetoCfgEthernet_TitleOff() { return GlobalLangVar.SLang_All_00010027_12; }

        /// <summary>
        /// Stores the Bluetooth name length type that GetBtNameValueMaxLen reads. Any int is
        /// accepted; a value matching none of the four type constants makes GetBtNameValueMaxLen
        /// fall back to 10.
        /// </summary>
        public void SetValue__Permission_Set_BtName_ValueMaxLenType(int tmpfValue)
        {
            this.Permission_Set_BtName_ValueMaxLenType = tmpfValue;
        }

        /// <summary>
        /// Maps the length type to a maximum Bluetooth name length: type 03 gives 7, 01 gives 10,
        /// 02 gives 30 and 04 gives 12. Anything else, including a type that was never set to one
        /// of those constants, gives 10.
        /// </summary>
        public int GetBtNameValueMaxLen()
        {
            int rst = 10;
            if (this.Permission_Set_BtName_ValueMaxLenType == GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType03_Qi)
            {
                rst = 7;
            }
            else if (this.Permission_Set_BtName_ValueMaxLenType == GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType01_Shi)
            {
                rst = 10;
            }
            else if (this.Permission_Set_BtName_ValueMaxLenType == GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType02_SanShi)
            {
                rst = 30;
            }
            else if (this.Permission_Set_BtName_ValueMaxLenType == GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType04_Shier)
            {
                rst = 12;
            }
            else
            {
                rst = 10;
            }
            return rst;
        }

        /// <summary>
        /// Each Bluetooth name character is checked by a shared GlobalCmnVar helper, so the allowed
        /// set is defined there and not in this class.
        /// </summary>
        public bool CharIsOkForBtName_ASC2From033To126(char tmpfChar)
        {
            bool rst = false;
            rst = GlobalCmnVar.CharIsOkForASC2From033To126(tmpfChar);
            return rst;
        }

        /// <summary>
        /// The two password checks call different helpers, CharIsOkForNum and CharIsOkForNumber.
        /// Which method a caller picks decides which rule applies, and the difference between the
        /// rules lives in GlobalCmnVar.
        /// </summary>
        public bool CharIsOkForBtPwd(char tmpfChar)
        {
            bool rst = false;
            rst = GlobalCmnVar.CharIsOkForNum(tmpfChar);
            return rst;
        }
        public bool CharIsOkForBtPwd_Number(char tmpfChar)
        {
            bool rst = false;
            rst = GlobalCmnVar.CharIsOkForNumber(tmpfChar);
            return rst;
        }
        
        #region 蓝牙部分
        /// <summary>
        /// Bluetooth enable switch list, with key "1" for on and "0" for off. The leading
        /// semicolons in the getters below are empty statements and change nothing.
        /// </summary>
        public void Get_Bt_BritetoCfgBt_Info(ref Dictionary<string, string> tmpfDict1)
        {
            tmpfDict1.Clear();
            tmpfDict1.Add(Get_Bt_BritetoCfgBt_ValueOn(), Get_Bt_BritetoCfgBt_TitleOn());
            tmpfDict1.Add(Get_Bt_BritetoCfgBt_ValueOff(), Get_Bt_BritetoCfgBt_TitleOff());
        }
        public string Get_Bt_BritetoCfgBt_ValueOn() { ;return "1"; }
        public string Get_Bt_BritetoCfgBt_ValueOff() { ;return "0"; }
        public string Get_Bt_BritetoCfgBt_TitleOn() { ;return GlobalLangVar.SLang_All_00010027_11; }
        public string Get_Bt_BritetoCfgBt_TitleOff() { ;return GlobalLangVar.SLang_All_00010027_12; }

        /// <summary>
        /// The Bluetooth state list uses the same "1" and "0" codes as the enable switch but
        /// different titles. It shares those titles with the Wi-Fi switch titles and the access
        /// point password list.
        /// </summary>
        public void GetBtStateInfo(ref Dictionary<string, string> tmpfDict1)
        {
            tmpfDict1.Clear();
            tmpfDict1.Add(GetBtStateValueOn(), GetBtStateTitleOn());
            tmpfDict1.Add(GetBtStateValueOff(), GetBtStateTitleOff());
        }
        public string GetBtStateValueOn() { return "1"; }
        public string GetBtStateValueOff() { return "0"; }
        public string GetBtStateTitleOn() { return GlobalLangVar.SLang_All_00010004_11; }
        public string GetBtStateTitleOff() { return GlobalLangVar.SLang_All_00010005_11; }
        #endregion

        /// <summary>
        /// The Wi-Fi enable switch list is built the same way as the Ethernet and Bluetooth lists,
        /// with identical codes and titles.
        /// </summary>
        public void Get_Wifi_BritetoCfgWifi_Info(ref Dictionary<string, string> tmpfDict1)
        {
            tmpfDict1.Clear();
            tmpfDict1.Add(Get_Wifi_BritetoCfgWifi_ValueOn(), Get_Wifi_BritetoCfgWifi_TitleOn());
            tmpfDict1.Add(Get_Wifi_BritetoCfgWifi_ValueOff(), Get_Wifi_BritetoCfgWifi_TitleOff());
        }
        public string Get_Wifi_BritetoCfgWifi_ValueOn() { return "1"; }
        public string Get_Wifi_BritetoCfgWifi_ValueOff() { return "0"; }
        public string Get_Wifi_BritetoCfgWifi_TitleOn() { return GlobalLangVar.SLang_All_00010027_11; }
        public string Get_Wifi_BritetoCfgWifi_TitleOff() { return GlobalLangVar.SLang_All_00010027_12; }


        /// <summary>
        /// These return the Wi-Fi switch titles and codes one at a time rather than as a
        /// dictionary. They share the "1" and "0" codes and the titles of the Bluetooth state list.
        /// </summary>
        public string GetWifiSwitchTitle_01_On()
        {
            return GlobalLangVar.SLang_All_00010004_11;
        }
        public string GetWifiSwitchTitle_02_Off()
        {
            return GlobalLangVar.SLang_All_00010005_11;
        }
        public string GetWifiSwitchValue_01_On()
        {
            string rst = "";
            rst = "1";
            return rst;
        }
        public string GetWifiSwitchValue_02_Off()
        {
            return "0";
        }

        /// <summary>
        /// Picks the station Wi-Fi name length limit by priority. The 31 flag wins over the 26
        /// flag, and the 26 flag wins over an explicit length enabled through LenState and held in
        /// LenNum. If none applies, the caller's old or default value is returned unchanged. For
        /// example, with only the 26 flag set the result is CV_WifiNameLen_026 whatever LenNum
        /// holds.
        /// </summary>
        public int GetWifiStaWifiNameMaxLen(int tmpfOldOrDefValue)
        {
            if(this.Permission_Set_WifiStaWifiName_Len31IsY == true)
            {
                return GlobalConstVar.CV_WifiNameLen_031;
            }
            else if(this.Permission_Set_WifiStaWifiName_Len26IsY == true)
            {
                return GlobalConstVar.CV_WifiNameLen_026;
            }
            else if(this.Permission_Set_WifiStaWifiName_LenState == GlobalConstVar.CV_WifiNameLen_01_SetIsY)
            {
                return this.Permission_Set_WifiStaWifiName_LenNum;
            }
            else
            {
                return tmpfOldOrDefValue;
            }
        }
        /// <summary>
        /// Uses the same priority scheme for the access point name, but with no 31 option. The 26
        /// flag comes first, then the explicit length, then the caller's value.
        /// </summary>
        public int GetWifiApWifiNameMaxLen(int tmpfOldOrDefValue)
        {
            if(this.Permission_Set_WifiApWifiName_Len26IsY == true)
            {
                return GlobalConstVar.CV_WifiNameLen_026;
            }
            else if(this.Permission_Set_WifiApWifiName_LenState == GlobalConstVar.CV_WifiNameLen_01_SetIsY)
            {
                return this.Permission_Set_WifiApWifiName_LenNum;
            }
            else
            {
                return tmpfOldOrDefValue;
            }
        }
        /// <summary>
        /// Access point password requirement list. The On key depends on the model and the Off key
        /// does not, so the key set depends on TheModelName at the time of the call.
        /// </summary>
        public void GetWifiApWifiNeedPwdInfo(ref Dictionary<string, string> tmpfDict1)
        {
            tmpfDict1.Clear();
            tmpfDict1.Add(GetWifiApWifiNeedPwdValueOn(), GetWifiApWifiNeedPwdTitleOn());
            tmpfDict1.Add(GetWifiApWifiNeedPwdValueOff(), GetWifiApWifiNeedPwdTitleOff());
        }
        /// <summary>
        /// Models named in the style 01 list get the On code from the 0003 constant instead of the
        /// standard boolean On constant. If that code ever equalled the Off code, the Add in
        /// GetWifiApWifiNeedPwdInfo would throw on the duplicate key.
        /// </summary>
        public string GetWifiApWifiNeedPwdValueOn()
        {
            if(GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_WifiApWifiNeedPwd__ValueDoStyle__01_DevData_BoolOfStandardIsN_On_0003IsOn) == true)
            {
                return GlobalConstVar.CV_DevData_WifiApWifiNeedPwd_BoolOfStandardIsN_On_0003IsOn.ToString();
            }
            else
            {
                return GlobalConstVar.CV_DevData_WifiApWifiNeedPwd_BoolOfStandardIsY_On.ToString();
            }
        }
        public string GetWifiApWifiNeedPwdValueOff()
        {
            return GlobalConstVar.CV_DevData_WifiApWifiNeedPwd_BoolOfStandardIsY_Off.ToString();
        }
        public string GetWifiApWifiNeedPwdTitleOn()
        {
            return GlobalLangVar.SLang_All_00010004_11;
        }
        public string GetWifiApWifiNeedPwdTitleOff()
        {
            return GlobalLangVar.SLang_All_00010005_11;
        }

        /// <summary>
        /// COM port enable switch list, with the same "1" and "0" codes and the same titles as the
        /// other enable switches.
        /// </summary>
        public void Get_Com_BritetoCfgCom_Info(ref Dictionary<string, string> tmpfDict1)
        {
            tmpfDict1.Clear();
            tmpfDict1.Add(Get_Com_BritetoCfgCom_ValueOn(), Get_Com_BritetoCfgCom_TitleOn());
            tmpfDict1.Add(Get_Com_BritetoCfgCom_ValueOff(), Get_Com_BritetoCfgCom_TitleOff());
        }
        public string Get_Com_BritetoCfgCom_ValueOn() { ;return "1"; }
        public string Get_Com_BritetoCfgCom_ValueOff() { ;return "0"; }
        public string Get_Com_BritetoCfgCom_TitleOn()  { ;return GlobalLangVar.SLang_All_00010027_11; }
        public string Get_Com_BritetoCfgCom_TitleOff() { ;return GlobalLangVar.SLang_All_00010027_12; }


        /// <summary>
        /// Serial baud rate list, chosen by model. The for(;;) body runs exactly once, because
        /// every path ends in break. tmpbIsBreak only records whether a model branch has already
        /// filled the list, so the default block is skipped.
        /// </summary>
        public void GetComBaudRateInfo(ref Dictionary<string, string> tmpfDict1)
        {
            tmpfDict1.Clear();

            //针对不同的打印机型号，除了下面版本外，其他默认都是 2400-115200 7个
            for(;;)
            {
                bool tmpbIsBreak = false;
                if(tmpbIsBreak == false)
                {
                    // The DL_888TW check runs first, so a model name matching both lists takes
                    // this branch. It gets the seven standard rates, with 2400 and 4800 marked by
                    // an extra localized suffix in parentheses.
                    if(GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_ComBaudRate_ValueDoStyle__01_DL_888TW) == true)
                    {
                        tmpbIsBreak = true;

                        tmpfDict1.Add(GetComBaudRateValue2400() + "", GetComBaudRateTitle2400() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                        tmpfDict1.Add(GetComBaudRateValue4800() + "", GetComBaudRateTitle4800() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")");
                        tmpfDict1.Add(GetComBaudRateValue9600() + "", GetComBaudRateTitle9600() );
                        tmpfDict1.Add(GetComBaudRateValue19200() + "", GetComBaudRateTitle19200() );
                        tmpfDict1.Add(GetComBaudRateValue38400() + "", GetComBaudRateTitle38400() );
                        tmpfDict1.Add(GetComBaudRateValue57600() + "", GetComBaudRateTitle57600() );
                        tmpfDict1.Add(GetComBaudRateValue115200() + "", GetComBaudRateTitle115200() );
                    }
                    else if(GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_ComBaudRate_ValueDoStyle__02) == true)
                    {
                        tmpbIsBreak = true;

                        tmpfDict1.Add(GetComBaudRateValue2400() + "", GetComBaudRateTitle2400() );
                        tmpfDict1.Add(GetComBaudRateValue4800() + "", GetComBaudRateTitle4800() );
                        tmpfDict1.Add(GetComBaudRateValue9600() + "", GetComBaudRateTitle9600() );
                        tmpfDict1.Add(GetComBaudRateValue14400() + "", GetComBaudRateTitle14400() );
                        tmpfDict1.Add(GetComBaudRateValue19200() + "", GetComBaudRateTitle19200() );
                        tmpfDict1.Add(GetComBaudRateValue38400() + "", GetComBaudRateTitle38400() );
                        tmpfDict1.Add(GetComBaudRateValue57600() + "", GetComBaudRateTitle57600() );
                        tmpfDict1.Add(GetComBaudRateValue115200() + "", GetComBaudRateTitle115200() );
                        tmpfDict1.Add(GetComBaudRateValue230400() + "", GetComBaudRateTitle230400() );
                        tmpfDict1.Add(GetComBaudRateValue460800() + "", GetComBaudRateTitle460800() );
                        tmpfDict1.Add(GetComBaudRateValue921600() + "", GetComBaudRateTitle921600() );
                    }
                }

                // Every other model falls through to this default, including an empty model name,
                // which InitPara_TheModelName sets. It lists seven rates from 2400 to 115200.
                if(tmpbIsBreak == false)
                {
                    tmpbIsBreak = true;

                    tmpfDict1.Add(GetComBaudRateValue2400() + "", GetComBaudRateTitle2400() );
                    tmpfDict1.Add(GetComBaudRateValue4800() + "", GetComBaudRateTitle4800() );
                    tmpfDict1.Add(GetComBaudRateValue9600() + "", GetComBaudRateTitle9600() );
                    tmpfDict1.Add(GetComBaudRateValue19200() + "", GetComBaudRateTitle19200() );
                    tmpfDict1.Add(GetComBaudRateValue38400() + "", GetComBaudRateTitle38400() );
                    tmpfDict1.Add(GetComBaudRateValue57600() + "", GetComBaudRateTitle57600() );
                    tmpfDict1.Add(GetComBaudRateValue115200() + "", GetComBaudRateTitle115200() );
                    break;
                }
                break;
            }
        }
        /// <summary>
        /// Keys are the rate as decimal text, for example "9600". A stored device value must
        /// therefore match this exact text to find its entry.
        /// </summary>
        public string GetComBaudRateValue2400() {return "2400";}
        public string GetComBaudRateValue4800() {return "4800";}
        public string GetComBaudRateValue9600() {return "9600";}
        public string GetComBaudRateValue14400() {return "14400";}
        public string GetComBaudRateValue19200() {return "19200";}
        public string GetComBaudRateValue38400() {return "38400";}
        public string GetComBaudRateValue57600() {return "57600";}
        public string GetComBaudRateValue115200() {return "115200";}
        public string GetComBaudRateValue230400() {return "230400";}
        public string GetComBaudRateValue460800() {return "460800";}
        public string GetComBaudRateValue921600() {return "921600";}

        public string GetComBaudRateTitle2400() {return GlobalLangVar.SLang_All_00210197_11;}
        public string GetComBaudRateTitle4800() {return GlobalLangVar.SLang_All_00210197_12;}
        public string GetComBaudRateTitle9600() {return GlobalLangVar.SLang_All_00210197_13;}
        public string GetComBaudRateTitle14400() {return "14400";}
        public string GetComBaudRateTitle19200() {return GlobalLangVar.SLang_All_00210197_14;}
        public string GetComBaudRateTitle38400() {return GlobalLangVar.SLang_All_00210197_15;}
        public string GetComBaudRateTitle57600() {return GlobalLangVar.SLang_All_00210197_16;}
        public string GetComBaudRateTitle115200() {return GlobalLangVar.SLang_All_00210197_17;}
        public string GetComBaudRateTitle230400() {return "230400";}
        public string GetComBaudRateTitle460800() {return "460800";}
        public string GetComBaudRateTitle921600() {return "921600";}

        /// <summary>
        /// Data bit list with keys "8" and "7". The model does not change it.
        /// </summary>
        public void GetComDataBitInfo(ref Dictionary<string, string> tmpfDict1)
        {
            tmpfDict1.Clear();
            tmpfDict1.Add(GetComDataBitValue0008() + "", GetComDataBitTitle0008());
            tmpfDict1.Add(GetComDataBitValue0007() + "", GetComDataBitTitle0007());
        }
        public string GetComDataBitValue0008() {return "8";}
        public string GetComDataBitValue0007() {return "7";}
        /// <summary>
        /// The title is the localized text. When GlobalUtilityVar.GIsDebug is true the code is
        /// appended as well, so the 8-bit entry reads the text followed by "(Test-V:8)". That shows
        /// which value each choice stands for.
        /// </summary>
        public string GetComDataBitTitle0008()
        {
            string rst = "";
            rst = rst + GlobalLangVar.SLang_All_00210198_11;
            if(GlobalUtilityVar.GIsDebug == true)
            {
                rst = rst + "(Test-V:" + GetComDataBitValue0008() + ")";
            }
            return rst;
        }
        public string GetComDataBitTitle0007()
        {
            string rst = "";
            rst = rst + GlobalLangVar.SLang_All_00210198_12;
            if(GlobalUtilityVar.GIsDebug == true)
            {
                rst = rst + "(Test-V:" + GetComDataBitValue0007() + ")";
            }
            return rst;
        }


        /// <summary>
        /// Stop bit list, run once by the same single-pass loop as the baud rates. Keys are the
        /// codes "0" to "3", not the stop bit counts. Each title starts with its code, for example
        /// "2:" followed by the localized text.
        /// </summary>
        public void GetComStopBitInfo(ref Dictionary<string, string> tmpfDict1)
        {
            tmpfDict1.Clear();

            for (;;)
            {
                bool tmpbIsBreak = false;
                if (tmpbIsBreak == false)
                {
                    // DL_888TW models keep the same four codes, but codes "0" and "2" get the
                    // parenthesized suffix. Codes "1" and "3" stay plain.
                    if(GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_ComStopBit_ValueDoStyle__01_DL_888TW) == true)
                    {
                        tmpbIsBreak = true;

                        tmpfDict1.Add(GetComStopBitValue00_05() + "", GetComStopBitTitle00_05() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")" );
                        tmpfDict1.Add(GetComStopBitValue01_00() + "", GetComStopBitTitle01_00() );
                        tmpfDict1.Add(GetComStopBitValue01_05() + "", GetComStopBitTitle01_05() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")" );
                        tmpfDict1.Add(GetComStopBitValue02_00() + "", GetComStopBitTitle02_00() );
                    }
                }

                if (tmpbIsBreak == false)
                {
                    tmpbIsBreak = true;

                    tmpfDict1.Add(GetComStopBitValue00_05() + "", GetComStopBitTitle00_05() );
                    tmpfDict1.Add(GetComStopBitValue01_00() + "", GetComStopBitTitle01_00() );
                    tmpfDict1.Add(GetComStopBitValue01_05() + "", GetComStopBitTitle01_05() );
                    tmpfDict1.Add(GetComStopBitValue02_00() + "", GetComStopBitTitle02_00() );
                    break;
                }
                break;
            }
        }
        public string GetComStopBitValue00_05() {return "0";}
        public string GetComStopBitValue01_00() {return "1";}
        public string GetComStopBitValue01_05() {return "2";}
        public string GetComStopBitValue02_00() {return "3";}

        public string GetComStopBitTitle00_05() {return GetComStopBitValue00_05() + ":" + GlobalLangVar.SLang_All_00210200_11;}
        public string GetComStopBitTitle01_00() {return GetComStopBitValue01_00() + ":" + GlobalLangVar.SLang_All_00210200_12;}
        public string GetComStopBitTitle01_05() {return GetComStopBitValue01_05() + ":" + GlobalLangVar.SLang_All_00210200_13;}
        public string GetComStopBitTitle02_00() {return GetComStopBitValue02_00() + ":" + GlobalLangVar.SLang_All_00210200_14;}

        /// <summary>
        /// The parity list is the same for every model: codes "0", "1" and "2", each title prefixed
        /// with its code and a colon.
        /// </summary>
        public void GetComParityCheckInfo(ref Dictionary<string, string> tmpfDict1)
        {
            tmpfDict1.Clear();
            tmpfDict1.Add(GetComParityCheckValueNONE() + "", GetComParityCheckTitleNONE());
            tmpfDict1.Add(GetComParityCheckValueEVEN() + "", GetComParityCheckTitleEVEN());
            tmpfDict1.Add(GetComParityCheckValueODD() + "", GetComParityCheckTitleODD());
        }
        public string GetComParityCheckValueNONE() {return "0";}
        public string GetComParityCheckValueEVEN() {return "1";}
        public string GetComParityCheckValueODD() {return "2";}

        public string GetComParityCheckTitleNONE() {return GetComParityCheckValueNONE() + ":" + GlobalLangVar.SLang_All_00210201_11;}
        public string GetComParityCheckTitleEVEN() {return GetComParityCheckValueEVEN() + ":" + GlobalLangVar.SLang_All_00210201_12;}
        public string GetComParityCheckTitleODD() {return GetComParityCheckValueODD() + ":" + GlobalLangVar.SLang_All_00210201_13;}

        /// <summary>
        /// Flow control list with codes "0" to "4", built by the same single-pass loop as the other
        /// serial lists.
        /// </summary>
        public void GetComFlowControlInfo(ref Dictionary<string, string> tmpfDict1)
        {
            tmpfDict1.Clear();

            for (; ; )
            {
                bool tmpbIsBreak = false;
                if (tmpbIsBreak == false)
                {
                    // For DL_888TW models the entries with codes "2", "3" and "4" carry the
                    // parenthesized suffix. For all other models every title is plain.
                    if(GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_ComFlowControl_ValueDoStyle__01_DL_888TW) == true)
                    {
                        tmpbIsBreak = true;

                        tmpfDict1.Add(GetComFlowControlValueCTS() + "", GetComFlowControlTitleCTS() );
                        tmpfDict1.Add(GetComFlowControlValueXOFF() + "", GetComFlowControlTitleXOFF() );
                        tmpfDict1.Add(GetComFlowControlValueRTS() + "", GetComFlowControlTitleRTS() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")" );
                        tmpfDict1.Add(GetComFlowControlValueCTS_2() + "", GetComFlowControlTitleCTS_2() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")" );
                        tmpfDict1.Add(GetComFlowControlValueRTS_CTS() + "", GetComFlowControlTitleRTS_CTS()  + "(" + GlobalLangVar.SLang_All_00010026_16 + ")" );
                    }
                }

                if (tmpbIsBreak == false)
                {
                    tmpbIsBreak = true;

                    tmpfDict1.Add(GetComFlowControlValueCTS() + "", GetComFlowControlTitleCTS() );
                    tmpfDict1.Add(GetComFlowControlValueXOFF() + "", GetComFlowControlTitleXOFF() );
                    tmpfDict1.Add(GetComFlowControlValueRTS() + "", GetComFlowControlTitleRTS() );
                    tmpfDict1.Add(GetComFlowControlValueCTS_2() + "", GetComFlowControlTitleCTS_2() );
                    tmpfDict1.Add(GetComFlowControlValueRTS_CTS() + "", GetComFlowControlTitleRTS_CTS() );
                    break;
                }
                break;
            }
        }
        public string GetComFlowControlValueCTS() {return "0";}
        public string GetComFlowControlValueXOFF() {return "1";}
        public string GetComFlowControlValueRTS() {return "2";}
        public string GetComFlowControlValueCTS_2() {return "3";}
        public string GetComFlowControlValueRTS_CTS() {return "4";}

        public string GetComFlowControlTitleCTS() {return GetComFlowControlValueCTS() + ":" + GlobalLangVar.SLang_All_00210202_11;}
        public string GetComFlowControlTitleXOFF() {return GetComFlowControlValueXOFF() + ":" + GlobalLangVar.SLang_All_00210202_12;}
        public string GetComFlowControlTitleRTS() {return GetComFlowControlValueRTS() + ":" + GlobalLangVar.SLang_All_00210202_13;}
        public string GetComFlowControlTitleCTS_2() {return GetComFlowControlValueCTS_2() + ":" + GlobalLangVar.SLang_All_00210202_14;}
        public string GetComFlowControlTitleRTS_CTS() {return GetComFlowControlValueRTS_CTS() + ":" + GlobalLangVar.SLang_All_00210202_15;}

        /// <summary>
        /// RJ45 serial baud rate list, built the same way as GetComBaudRateInfo. It goes through
        /// separate Rj45 getters, so changing the COM getters does not change this list.
        /// </summary>
        public void GetRj45ComBaudRateInfo(ref Dictionary<string, string> tmpfDict1)
        {
            tmpfDict1.Clear();

            //打印机型号，除了下面版本外，其他默认都是 2400-115200 7个
            for(;;)
            {
                bool tmpbIsBreak = false;
                if(tmpbIsBreak == false)
                {
                    // Uses the COM baud rate model lists, so adding a model to either of those
                    // lists changes both the COM list and this one.
                    if(GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_ComBaudRate_ValueDoStyle__01_DL_888TW) == true)
                    {
                        tmpbIsBreak = true;

                        tmpfDict1.Add(GetRj45ComBaudRateValue2400() + "", GetRj45ComBaudRateTitle2400() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")" );
                        tmpfDict1.Add(GetRj45ComBaudRateValue4800() + "", GetRj45ComBaudRateTitle4800() + "(" + GlobalLangVar.SLang_All_00010026_16 + ")" );
                        tmpfDict1.Add(GetRj45ComBaudRateValue9600() + "", GetRj45ComBaudRateTitle9600() );
                        tmpfDict1.Add(GetRj45ComBaudRateValue19200() + "", GetRj45ComBaudRateTitle19200() );
                        tmpfDict1.Add(GetRj45ComBaudRateValue38400() + "", GetRj45ComBaudRateTitle38400() );
                        tmpfDict1.Add(GetRj45ComBaudRateValue57600() + "", GetRj45ComBaudRateTitle57600() );
                        tmpfDict1.Add(GetRj45ComBaudRateValue115200() + "", GetRj45ComBaudRateTitle115200() );
                    }
                    else if(GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_ComBaudRate_ValueDoStyle__02) == true)
                    {
                        tmpbIsBreak = true;

                        tmpfDict1.Add(GetRj45ComBaudRateValue2400() + "", GetRj45ComBaudRateTitle2400() );
                        tmpfDict1.Add(GetRj45ComBaudRateValue4800() + "", GetRj45ComBaudRateTitle4800() );
                        tmpfDict1.Add(GetRj45ComBaudRateValue9600() + "", GetRj45ComBaudRateTitle9600() );
                        tmpfDict1.Add(GetRj45ComBaudRateValue14400() + "", GetRj45ComBaudRateTitle14400() );
                        tmpfDict1.Add(GetRj45ComBaudRateValue19200() + "", GetRj45ComBaudRateTitle19200() );
                        tmpfDict1.Add(GetRj45ComBaudRateValue38400() + "", GetRj45ComBaudRateTitle38400() );
                        tmpfDict1.Add(GetRj45ComBaudRateValue57600() + "", GetRj45ComBaudRateTitle57600() );
                        tmpfDict1.Add(GetRj45ComBaudRateValue115200() + "", GetRj45ComBaudRateTitle115200() );
                        tmpfDict1.Add(GetRj45ComBaudRateValue230400() + "", GetRj45ComBaudRateTitle230400() );
                        tmpfDict1.Add(GetRj45ComBaudRateValue460800() + "", GetRj45ComBaudRateTitle460800() );
                        tmpfDict1.Add(GetRj45ComBaudRateValue921600() + "", GetRj45ComBaudRateTitle921600() );
                    }
                }

                if (tmpbIsBreak == false)
                {
                    tmpbIsBreak = true;

                    tmpfDict1.Add(GetRj45ComBaudRateValue2400() + "", GetRj45ComBaudRateTitle2400() );
                    tmpfDict1.Add(GetRj45ComBaudRateValue4800() + "", GetRj45ComBaudRateTitle4800() );
                    tmpfDict1.Add(GetRj45ComBaudRateValue9600() + "", GetRj45ComBaudRateTitle9600() );
                    tmpfDict1.Add(GetRj45ComBaudRateValue19200() + "", GetRj45ComBaudRateTitle19200() );
                    tmpfDict1.Add(GetRj45ComBaudRateValue38400() + "", GetRj45ComBaudRateTitle38400() );
                    tmpfDict1.Add(GetRj45ComBaudRateValue57600() + "", GetRj45ComBaudRateTitle57600() );
                    tmpfDict1.Add(GetRj45ComBaudRateValue115200() + "", GetRj45ComBaudRateTitle115200() );
                    break;
                }
                break;
            }
        }
        /// <summary>
        /// These use the same decimal-text keys as the COM baud rates, so a value chosen in one
        /// list matches the same key in the other.
        /// </summary>
        public string GetRj45ComBaudRateValue2400() {return "2400";}
        public string GetRj45ComBaudRateValue4800() {return "4800";}
        public string GetRj45ComBaudRateValue9600() {return "9600";}
        public string GetRj45ComBaudRateValue14400() {return "14400";}
        public string GetRj45ComBaudRateValue19200() {return "19200";}
        public string GetRj45ComBaudRateValue38400() {return "38400";}
        public string GetRj45ComBaudRateValue57600() {return "57600";}
        public string GetRj45ComBaudRateValue115200() {return "115200";}
        public string GetRj45ComBaudRateValue230400() {return "230400";}
        public string GetRj45ComBaudRateValue460800() {return "460800";}
        public string GetRj45ComBaudRateValue921600() {return "921600";}

        public string GetRj45ComBaudRateTitle2400() {return GlobalLangVar.SLang_All_00210197_11;}
    }


}
