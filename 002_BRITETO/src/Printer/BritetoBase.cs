/*
 * Supplies per-printer-model settings and hardware checks for the BritetoBase partial class. Two
 * DevInfo methods decide whether a printer name matches one of two VID/PID patterns, either by
 * scanning the PNP device IDs of connected USB hubs or by testing one given string, and report the
 * outcome through ref outputs. Most other methods read INI files kept in a folder named after
 * TheModelName. Each read uses the fixed SystemConfig section and a key prefixed with the model
 * name, and reads an _Enabled key, then the matching _Value key only when _Enabled reads "1". The
 * sleep and shutdown helpers build on those reads to choose unit text, convert values and fill
 * ComboBox items, and TheModelName must be set first because every path and key is derived from
 * it.
 */
using System;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public partial class BritetoBase
    {
        /// <summary>
        /// Backing field for IsFactory_1; it starts as false and changes only through that
        /// property.
        /// </summary>
        private bool _IsFactory_1;




        public bool Permission_FormSetBTFunction_tabpA_Visible_IsY;   //蓝牙（相关设置）是否有权限。


        public bool Permission_Set_BtName_GetAndSetIsY;           //蓝牙（名字）
        public bool Permission_Set_BtSimplePairing_GetAndSetIsY;  //蓝牙（简易配对Switch）
        public bool Permission_Bt_RestorePara_Type01IsY;          //蓝牙（相关设置）［恢复默认值］Type01


        public bool Permission_PrintText_Type01IsY;               //Print（文本）Type01


        public bool Permission_Set_WifiSwitch_GetAndSetIsY;       //无线Wireless（Switch）
        public bool Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY;  //Wifi（STA模式）（默认网关）


        public bool Permission_Set_WifiStaWifiDhcp_GetAndSetIsN;        //Wifi（STA模式）（启动DHCP）
        public bool Permission_Set_WifiStaWifiName_Len31IsY;            //Wifi（STA模式）（无线路由名字）最大长度为 31个字符。
        public bool Permission_Set_WifiStaWifiName_Len26IsY;            //Wifi（STA模式）（无线路由名字）最大长度为 26个字符。
        public bool Permission_Set_WifiApWifiName_Len26IsY;             //Wifi（AP模式）（无线路由名字）最大长度为 26个字符。


        public bool Permission_Set_InternatCharSet_GetAndSetIsN;        //其它Others（国际语言选项）
        public bool Permission_Set_Codepage_GetAndSetIsN;               //其它Others（码常）
        public bool Permission_Set_KoreanLanguage_GetAndSetIsN;         //其它Others（Korean Language）


        public bool Permission_Set_RePrintSwitch_GetAndSetIsY;      //重打印开关


        public bool Permission_Set_PaperMode_GetAndSetIsY;          //供纸方式


        public bool Permission_Set_ReadThenCheckSum_IsN;            //读取数据，然后计算校验码


        public bool Permission_Set_ReleasePaper_GetAndSetIsY;         //打印后进纸方式


        public int Permission_0123000054__PrintSpeed_ValueMin__UseValue_Value;  //0123000054	8-10	字符打印速度，范围0~10	GetMaxAndMinPrintSpeedSetting
        public int Permission_0123000055__PrintSpeed_ValueMax__UseValue_Value;  //0123000055	5-80	图片打印速度，范围0~ 80	GetMaxAndMinPrintSpeedSetting



        /// <summary>
        /// 是否是厂测版本。
        /// true是厂测版本；false不是厂测版本。
        /// </summary>
        public bool Permission_IsProgramType;



        public void DoCreate()
        {
        }

        public void DoDestory()
        {
        }

        //要注意：会有平台号、设备文件与ini配置文件中的"系统配置"的关联所用。
        public string TheModelName
        {
            // TheModelName feeds both the per-model config folder and the model part of every INI
            // key, so it must be set before any lookup; a null value makes the PadRight call in
            // GetIniKey_ScByBriteto__PartBritetoName throw.
            get { return _TheModelName; }
            set { _TheModelName = value; }
        }

        public string ThePrinterDefNameForDifferenceFunction
        {
            // The get and set methods below use this same backing field, so a write through the
            // property or through SetPrinterDefNameForDifferenceFunction is seen by both.
            get { return _ThePrinterDefNameForDifferenceFunction; }
            set { _ThePrinterDefNameForDifferenceFunction = value; }
        }

        public string GetPrinterDefNameForDifferenceFunction()
        {
            return _ThePrinterDefNameForDifferenceFunction;
        }
        public void SetPrinterDefNameForDifferenceFunction(string tmpfPrinterDefNameForDifferenceFunction)
        {
            _ThePrinterDefNameForDifferenceFunction = tmpfPrinterDefNameForDifferenceFunction;
        }


        /// <summary>
        /// 使用的USB设备类型/ID。
        /// </summary>
        public string BritetoVidPid
        {
            // DevInfo_UsbDevInfo_VidPid writes this property when a connected hub matches;
            // DevInfo_TempVpid does not write it.
            get { return _BritetoVidPid; }
            set { _BritetoVidPid = value; }
        }

        //临时变量。
        public string TempVidPid
        {
            get { return _TempVidPid; }
            set { _TempVidPid = value; }
        }


        //检测USB Vid，Pid，
        public void DevInfo_UsbDevInfo_VidPid(string tmpfBritetoName1, ref string tmpfBritetoName1_Str, ref bool tmpfBritetoName1_IsOk, ref bool tmpfResSuccIsY, ref string tmpfMsgForShow)
        {
            // The outputs follow a fixed contract: tmpfBritetoName1_IsOk starts false,
            // tmpfResSuccIsY starts true and tmpfMsgForShow starts empty. tmpfBritetoName1_Str is
            // written only on a match, so when nothing matches the caller keeps the value it
            // passed in.
            string tmpfResStr1 = "";
            int ijindex = 0;
            Boolean tmpfResUsbIsOk = false;

            //初始命令。
            tmpfBritetoName1_IsOk = false;

            //初始化输出数据。
            tmpfResSuccIsY = true;
            tmpfMsgForShow = "";

            //检查。
            tmpfResUsbIsOk = false;

            //过滤不符合的数据。
            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName1, GlobalConst.FTN_UsbVidPidCheck__01_IsY) == true)
            {
                //1. 检测USB Vid，Pid 值是否正确。


                USBHubEntityInfo[] dev_info = CmnUSB.GetUSBHubs();
                // Each hub's PNPDeviceID is tested in turn, and the loop stops at the first hub
                // that matches either enabled pattern.
                int ijmax = dev_info.Length;
                // With no hubs at all this block is skipped, so tmpfResSuccIsY stays true and no
                // message is set even though nothing matched. The same holds when the name lacks
                // the FTN_UsbVidPidCheck__01_IsY marker.
                if (ijmax > 0)
                {
                    for (ijindex = 0; ijindex <= ijmax - 1; ijindex++)
                    {
                        // For each hub, part 1 is tested before part 2, so a device ID that passes
                        // both checks is reported as the part 1 result.
                        tmpfResStr1 = dev_info[ijindex].PNPDeviceID;  //定义-USB类型。

                        //过滤。
                        if (tmpfResUsbIsOk == false)
                        {
                            // The part 1 check runs only if the name carries the part 1 marker, so
                            // a model can enable one pattern, both or neither.
                            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName1, GlobalConst.FTN_UsbVidPidCheck__VpidPart1_DL_888T__01_IsY) == true)
                            {
                                //检查VID，PID。
                                if (GlobalPrintConst.CheckVpid1IsOk_CModelName_1094(tmpfResStr1) == true)
                                {
                                    tmpfResUsbIsOk = true;

                                    //成功相关。
                                    tmpfBritetoName1_IsOk = true;  //打印机硬件配件是否正确。正确。
                                    // On a part 1 match, the reported name comes from
                                    // GetDef__CModelName_1094 and the stored VID/PID part comes
                                    // from GetVpid1Part_CModelName_1094.
                                    tmpfBritetoName1_Str = GlobalPrintConst.GetDef__CModelName_1094();   //具体。

                                    //保存。
                                    BritetoVidPid = GlobalPrintConst.GetVpid1Part_CModelName_1094();

                                    // Breaking here keeps the first match, so later hubs cannot
                                    // overwrite BritetoVidPid or the reported name.
                                    break;
                                }
                            }
                        }

                        //过滤。
                        if (tmpfResUsbIsOk == false)
                        {
                            // This is reached only when part 1 did not match this hub, because its
                            // marker is absent or its check failed.
                            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName1, GlobalConst.FTN_UsbVidPidCheck__VpidPart2_DL_888T__01_IsY) == true)
                            {
                                //检查VID，PID。
                                if (GlobalPrintConst.CheckVpid2IsOk_CModelName_1094(tmpfResStr1) == true)
                                {
                                    tmpfResUsbIsOk = true;

                                    //成功相关。
                                    tmpfBritetoName1_IsOk = true;  //打印机硬件配件是否正确。正确。
                                    // A part 2 match reports the name from GetDef__CModelName_1095
                                    // but stores the part returned by
                                    // GetVpid2Part_CModelName_1094.
                                    tmpfBritetoName1_Str = GlobalPrintConst.GetDef__CModelName_1095();   //具体。

                                    //保存。
                                    BritetoVidPid = GlobalPrintConst.GetVpid2Part_CModelName_1094();

                                    break;
                                }
                            }
                        }
                    }

                    // Failure is reported only after every hub has been scanned without a match.
                    if( tmpfResUsbIsOk == false )
                    {
                        //不成功所用。
                        tmpfResSuccIsY = false;  //方法是否成功。不成功。
                        tmpfMsgForShow = GlobalLangVar.SLang_All_00210272_11;  //开始检查，与USB建立连接失败。
                    }
                }
            }
        }


        //检测临时变量。
        public void DevInfo_TempVpid(string tmpfBritetoName1, string tmpfVpidTemp, ref string tmpfBritetoName1_Str, ref bool tmpfBritetoName1_IsOk, ref bool tmpfResSuccIsY, ref string tmpfMsgForShow)
        {
            // Makes the same decision as DevInfo_UsbDevInfo_VidPid, but tests the single string
            // tmpfVpidTemp instead of scanning USB hubs and is gated by the FTN_TempVpid markers.
            // It never writes BritetoVidPid, so a value can be checked without changing the stored
            // device.
            Boolean tmpfResUsbIsOk = false;

            //初始命令。
            tmpfBritetoName1_IsOk = false;

            //初始化输出数据。
            tmpfResSuccIsY = true;
            tmpfMsgForShow = "";

            //检查。
            tmpfResUsbIsOk = false;

            //过滤不符合的数据。
            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName1, GlobalConst.FTN_TempVpid__01_IsY) == true)
            {
                //1. 检测USB Vid，Pid 值是否正确。


                //过滤。 
                if (tmpfResUsbIsOk == false)
                {
                    // Part 1 has priority; part 2 is tried only when this check leaves
                    // tmpfResUsbIsOk false.
                    if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName1, GlobalConst.FTN_TempVpid__VpidPart1_DL_888T__01_IsY) == true)
                    {
                        //检查VID，PID。
                        if (GlobalPrintConst.CheckVpid1IsOk_CModelName_1094(tmpfVpidTemp) == true)
                        {
                            tmpfResUsbIsOk = true;

                            //成功相关。
                            tmpfBritetoName1_IsOk = true;  //打印机硬件配件是否正确。正确。
                            tmpfBritetoName1_Str = GlobalPrintConst.GetDef__CModelName_1094();   //具体。
                        }
                    }
                }

                //过滤。
                if (tmpfResUsbIsOk == false)
                {
                    // When both markers are present and the value passes both checks, the part 1
                    // name from GetDef__CModelName_1094 is the one reported.
                    if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName1, GlobalConst.FTN_TempVpid__VpidPart2_DL_888T__01_IsY) == true)
                    {
                        //检查VID，PID。
                        if (GlobalPrintConst.CheckVpid2IsOk_CModelName_1094(tmpfVpidTemp) == true)
                        {
                            tmpfResUsbIsOk = true;

                            //成功相关。
                            tmpfBritetoName1_IsOk = true;  //打印机硬件配件是否正确。正确。
                            // A part 2 match reports the name from GetDef__CModelName_1095.
                            tmpfBritetoName1_Str = GlobalPrintConst.GetDef__CModelName_1095();   //具体。
                        }
                    }
                }

                // Unlike the USB scan, there is no empty-list case here. Once the
                // FTN_TempVpid__01_IsY marker is present, a value that matches neither enabled
                // pattern always reports failure.
                if (tmpfResUsbIsOk == false)
                {
                    //不成功所用。
                    tmpfResSuccIsY = false;  //方法是否成功。不成功。
                    tmpfMsgForShow = GlobalLangVar.SLang_All_00210272_11;  //开始检查，与USB建立连接失败。
                }
            }
        }


        /// <summary>
        /// 是否是工厂版本1。
        /// true是；false不是。
        /// </summary>
        public bool IsFactory_1
        {
            get { return _IsFactory_1; }
            set { _IsFactory_1 = value; }
        }


        public string GetSystemConfigPathByBriteto()
        {
            // Example: with TheModelName "M1" the result is GSystemConfigPath + "ScByBriteto" +
            // separator + "M1" + separator. "ScByBriteto" is appended directly, so
            // GSystemConfigPath must already end with a separator for it to form its own folder.
            string tmpfRet = "";

            string tmpfModelName1 = "";

            tmpfModelName1 = this.TheModelName;
            // The path is the config root, then "ScByBriteto", then a folder named after TheModelName,
            // and it ends with a separator so callers can append a file name straight onto it. If
            // TheModelName changes, every per-model INI lookup points at a different folder.
            tmpfRet = GlobalUtilityVar.GSystemConfigPath + "ScByBriteto" + GlobalUtilityVar.GDirectorySeparator + tmpfModelName1 + GlobalUtilityVar.GDirectorySeparator;


            return tmpfRet;
        }

        public string GetIniSection_ScByBriteto__SystemConfig()
        {
            // Every INI lookup here uses this one section name, so all keys for all models and
            // forms share the SystemConfig section and are told apart only by their key text.
            string tmpfRet = "";

            tmpfRet = "SystemConfig";

            return tmpfRet;
        }

        public string GetIniKey_ScByBriteto__PartBritetoName_1(
                                                    string tmpfAIniFile,
                                                    string tmpfSection1, string tmpfKeyS1, string tmpfKeyK1,
                                                    string tmpfPartBritetoName_1)
        {
            // The key is built as "(" + model part + "){FTN999}", then " - (" + tmpfKeyS1 + ")",
            // then " - " + tmpfKeyK1. Example: model part "M1", tmpfKeyS1 "FormSetting" and
            // tmpfKeyK1 "Speed_Enabled" give "(M1){FTN999} - (FormSetting) - Speed_Enabled".
            string tmpfRet = "";

            string tmpfResStr = "";
            bool tmpfResSuccIsY = false;


            tmpfResSuccIsY = false;

            //check.
            if (tmpfResSuccIsY == false)
            {
                tmpfResStr = "";
                tmpfResStr = tmpfResStr + "(" + tmpfPartBritetoName_1 + "){FTN999}";
                tmpfResStr = tmpfResStr + " - " + "(" + tmpfKeyS1 + ")";  //extrude.
                tmpfResStr = tmpfResStr + " - " + tmpfKeyK1;  //extrude second.
                tmpfRet = tmpfResStr;
            }

            return tmpfRet;
        }

        public string GetIniKey_ScByBriteto__PartBritetoName(
                                                    string tmpfAIniFile,
                                                    string tmpfSection1, string tmpfKeyS1, string tmpfKeyK1)
        {
            // Tries two spellings of the model part and returns the first one present in the file:
            // TheModelName padded with '_' to 60 characters, then TheModelName as is. Example:
            // "M1" first becomes "M1" followed by 58 underscores. If neither key exists, the
            // unpadded key is still returned, so callers always get a key string and read it with
            // their own default.
            string tmpfRet = "";


            string tmpfResStr = "";
            bool tmpfResSuccIsY = false;



            tmpfResSuccIsY = false;

            //check.
            if (tmpfResSuccIsY == false)
            {
                // PadRight leaves names of 60 or more characters unchanged, so for such names both
                // attempts build the same key.
                tmpfResStr = GetIniKey_ScByBriteto__PartBritetoName_1(tmpfAIniFile, tmpfSection1, tmpfKeyS1, tmpfKeyK1, this.TheModelName.PadRight(60, '_'));
                tmpfRet = tmpfResStr;

                // GetAIniFileKeyExists decides whether the padded spelling is used; once the key
                // is found, the second block is skipped.
                if (PublicFunction.GetAIniFileKeyExists(tmpfAIniFile, tmpfSection1, tmpfResStr))
                {
                    tmpfResSuccIsY = true;
                }
            }

            //check.
            if (tmpfResSuccIsY == false)
            {
                // This is the fallback spelling, and its key is returned whether or not it exists
                // in the file.
                tmpfResStr = GetIniKey_ScByBriteto__PartBritetoName_1(tmpfAIniFile, tmpfSection1, tmpfKeyS1, tmpfKeyK1, this.TheModelName);
                tmpfRet = tmpfResStr;

                if (PublicFunction.GetAIniFileKeyExists(tmpfAIniFile, tmpfSection1, tmpfResStr))
                {
                    tmpfResSuccIsY = true;
                }
            }

            return tmpfRet;
        }









        //系统设置"
        public string GetSystemConfigFileByBriteto_FormPrinterTest()
        {
            string tmpfRet = "";

            // The file sits in the per-model folder under a fixed name, so each model has its own
            // copy.
            tmpfRet = this.GetSystemConfigPathByBriteto() + "Sc__FormPrinterTest__OrMain.ini";

            return tmpfRet;
        }

        public string GetIniKeyS1_ScByBriteto__FormPrinterTest_BtnVisible()
        {
            string tmpfRet = "";

            // This text becomes the bracketed middle part of every button key read from the
            // FormPrinterTest file.
            tmpfRet = "FormPrinterTest_BtnVisible";


            return tmpfRet;
        }


        //状态检查获取 界面可视
        public bool GetVisibleByBriteto_FormPrinterTest_btnPrinterStatus(ref bool tmpfDoneIs1, ref bool tmpfVisible1)
        {
            // Reads in two steps: the _Enabled key must read exactly "1" before the _Value key is
            // consulted. tmpfDoneIs1 and the return value are true only when the file exists and
            // _Enabled is "1". tmpfVisible1 is then true only when _Value is "1", so any other
            // text, including an empty or missing value, hides the button. When tmpfDoneIs1 is
            // false, tmpfVisible1 is also false and carries no setting from the file.
            bool tmpfRet = false;

            // Outputs are reset on entry, so a caller that reuses its variables never sees a value
            // left over from an earlier call.
            tmpfDoneIs1 = false;
            tmpfVisible1 = false;


            string tmplResult = "";



            string tmpfIni = "";
            string tmpfSection = "";
            string tmpfKey = "";
            string tmpfDefault = "";




            //按默认的初始化。
            tmplResult = "";


            tmpfIni = GetSystemConfigFileByBriteto_FormPrinterTest();


            //确定在ini文件里，系统配置存在。
            if (System.IO.File.Exists(tmpfIni) == true)
            {
                tmpfSection = GetIniSection_ScByBriteto__SystemConfig();

                //确定在ini文件里，此打印机型号的数据块头名存在。
                if (true)
                {
                    // For model "M1" this key is "(M1){FTN999} - (FormPrinterTest_BtnVisible) -
                    // BtnVisible_btnPrinterStatus_Enabled", with the model part padded to 60
                    // characters when that spelling exists in the file.
                    tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormPrinterTest_BtnVisible(), "BtnVisible_btnPrinterStatus_Enabled");
                    tmpfDefault = "";
                    tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);


                    // Only the exact string "1" counts as on; "0", "true" or an absent key all
                    // leave tmpfDoneIs1 false.
                    if (tmplResult == "1")
                    {
                        tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormPrinterTest_BtnVisible(), "BtnVisible_btnPrinterStatus_Value");
                        tmpfDefault = "";
                        tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);

                        if (tmplResult == "1")
                        {
                            tmpfVisible1 = true;
                        }
                        else
                        {
                            tmpfVisible1 = false;
                        }

                        // tmpfDoneIs1 records that the file supplied a decision, whichever way it
                        // went.
                        tmpfDoneIs1 = true;
                    }
                }
            }

            tmpfRet = tmpfDoneIs1;

            return tmpfRet;
        }



        //系统设置"
        public string GetSystemConfigFileByBriteto_FormFunctionTest()
        {
            string tmpfRet = "";

            // This is a different file from the FormPrinterTest one, in the same per-model folder.
            tmpfRet = this.GetSystemConfigPathByBriteto() + "Sc__FormFunctionTest__OrMainForm.ini";

            return tmpfRet;
        }

        public string GetIniKeyS1_ScByBriteto__FormFunctionTest_BtnEnabled()
        {
            string tmpfRet = "";

            // The concatenation gives "FormFunctionTest__OrMainForm__BtnEnabled", the group text
            // placed in the middle parentheses of these keys.
            tmpfRet = "FormFunctionTest__OrMainForm" + "__BtnEnabled";


            return tmpfRet;
        }



        //会控制 管理图片 界面按纽可用
        public bool GetEnabledByBriteto_FormFunctionTest_btnManageImage(ref bool tmpfDoneIs1, ref bool tmpfEnabled1)
        {
            // Uses the same two-step _Enabled/_Value read as the printer-status check, but against
            // the FormFunctionTest file and the BtnEnabled key group, and reports the setting as
            // tmpfEnabled1.
            bool tmpfRet = false;

            tmpfDoneIs1 = false;
            tmpfEnabled1 = false;


            string tmplResult = "";



            string tmpfIni = "";
            string tmpfSection = "";
            string tmpfKey = "";
            string tmpfDefault = "";




            //按默认的初始化。
            tmplResult = "";


            tmpfIni = GetSystemConfigFileByBriteto_FormFunctionTest();


            //确定在ini文件里，系统配置存在。
            if (System.IO.File.Exists(tmpfIni) == true)
            {
                tmpfSection = GetIniSection_ScByBriteto__SystemConfig();

                //确定在ini文件里，此打印机型号的数据块头名存在。
                if (true)
                {
                    // For model "M1" this key is "(M1){FTN999} -
                    // (FormFunctionTest__OrMainForm__BtnEnabled) -
                    // BtnEnabled_btnManageImage_Enabled".
                    tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormFunctionTest_BtnEnabled(), "BtnEnabled_btnManageImage_Enabled");
                    tmpfDefault = "";
                    tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);


                    if (tmplResult == "1")
                    {
                        tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormFunctionTest_BtnEnabled(), "BtnEnabled_btnManageImage_Value");
                        tmpfDefault = "";
                        tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);

                        if (tmplResult == "1")
                        {
                            tmpfEnabled1 = true;
                        }
                        else
                        {
                            tmpfEnabled1 = false;
                        }

                        // As with the visibility readers, a _Value other than "1" still marks the
                        // call done and means disabled.
                        tmpfDoneIs1 = true;
                    }
                }
            }

            tmpfRet = tmpfDoneIs1;

            return tmpfRet;
        }

        //会控制 一机一码下载 界面按按纽可用
        public bool GetEnabledByBriteto_FormFunctionTest_btnDownloadImageFMode(ref bool tmpfDoneIs1, ref bool tmpfEnabled1)
        {
            // Shares the FormFunctionTest file and key group with the btnManageImage check; only
            // the button part of the key differs, so the two buttons can be set independently for
            // one model.
            bool tmpfRet = false;

            tmpfDoneIs1 = false;
            tmpfEnabled1 = false;


            string tmplResult = "";



            string tmpfIni = "";
            string tmpfSection = "";
            string tmpfKey = "";
            string tmpfDefault = "";




            //按默认的初始化。
            tmplResult = "";


            tmpfIni = GetSystemConfigFileByBriteto_FormFunctionTest();


            //确定在ini文件里，系统配置存在。
            if (System.IO.File.Exists(tmpfIni) == true)
            {
                tmpfSection = GetIniSection_ScByBriteto__SystemConfig();

                //确定在ini文件里，此打印机型号的数据块头名存在。
                if (true)
                {
                    tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormFunctionTest_BtnEnabled(), "BtnEnabled_btnDownloadImageFMode_Enabled");
                    tmpfDefault = "";
                    tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);


                    if (tmplResult == "1")
                    {
                        // The _Value key is read only after _Enabled has read "1", so a stray
                        // _Value with _Enabled absent has no effect.
                        tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormFunctionTest_BtnEnabled(), "BtnEnabled_btnDownloadImageFMode_Value");
                        tmpfDefault = "";
                        tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);

                        if (tmplResult == "1")
                        {
                            tmpfEnabled1 = true;
                        }
                        else
                        {
                            tmpfEnabled1 = false;
                        }

                        tmpfDoneIs1 = true;
                    }
                }
            }

            tmpfRet = tmpfDoneIs1;

            return tmpfRet;
        }





        //系统设置"
        public string GetSystemConfigFileByBriteto_FormAdvancedSettings()
        {
            string tmpfRet = "";

            // All four FormAdvancedSettings button readers below read this one file.
            tmpfRet = this.GetSystemConfigPathByBriteto() + "Sc__FormAdvancedSettings__OrMain.ini";

            return tmpfRet;
        }

        public string GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible()
        {
            string tmpfRet = "";

            // This group text is shared by all four FormAdvancedSettings button keys; each button
            // adds its own _Enabled and _Value names.
            tmpfRet = "FormAdvancedSettings_BtnVisible";


            return tmpfRet;
        }


        //售票打印，界面可视
        public bool GetVisibleByBriteto_FormAdvancedSettings_btnSellPrint(ref bool tmpfDoneIs1, ref bool tmpfVisible1)
        {
            // This is the first of four readers of the FormAdvancedSettings file. Each checks
            // File.Exists and builds its keys again on every call, so edits to the file are picked
            // up the next time the method is called.
            bool tmpfRet = false;

            tmpfDoneIs1 = false;
            tmpfVisible1 = false;


            string tmplResult = "";



            string tmpfIni = "";
            string tmpfSection = "";
            string tmpfKey = "";
            string tmpfDefault = "";




            //按默认的初始化。
            tmplResult = "";


            tmpfIni = GetSystemConfigFileByBriteto_FormAdvancedSettings();


            //确定在ini文件里，系统配置存在。
            if (System.IO.File.Exists(tmpfIni) == true)
            {
                tmpfSection = GetIniSection_ScByBriteto__SystemConfig();

                //确定在ini文件里，此打印机型号的数据块头名存在。
                if (true)
                {
                    // For model "M1" this key is "(M1){FTN999} - (FormAdvancedSettings_BtnVisible)
                    // - BtnVisible_btnSellPrint_Enabled".
                    tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnSellPrint_Enabled");
                    tmpfDefault = "";
                    tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);
                    

                    if (tmplResult == "1")
                    {
                        tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnSellPrint_Value");
                        tmpfDefault = "";
                        tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);

                        if (tmplResult == "1")
                        {
                            tmpfVisible1 = true;
                        }
                        else
                        {
                            tmpfVisible1 = false;
                        }

                        tmpfDoneIs1 = true;
                    }
                }
            }

            tmpfRet = tmpfDoneIs1;

            return tmpfRet;
        }


        //黑标类型，界面可视
        public bool GetVisibleByBriteto_FormAdvancedSettings_btnFactorySetting(ref bool tmpfDoneIs1, ref bool tmpfVisible1)
        {
            // Uses the same two-step read as the btnSellPrint check, with the btnFactorySetting
            // key pair in the same file and section.
            bool tmpfRet = false;

            tmpfDoneIs1 = false;
            tmpfVisible1 = false;


            string tmplResult = "";



            string tmpfIni = "";
            string tmpfSection = "";
            string tmpfKey = "";
            string tmpfDefault = "";




            //按默认的初始化。
            tmplResult = "";


            tmpfIni = GetSystemConfigFileByBriteto_FormAdvancedSettings();


            //确定在ini文件里，系统配置存在。
            if (System.IO.File.Exists(tmpfIni) == true)
            {
                tmpfSection = GetIniSection_ScByBriteto__SystemConfig();

                //确定在ini文件里，此打印机型号的数据块头名存在。
                if (true)
                {
                    // Only the button name in the key differs from the other FormAdvancedSettings
                    // readers, so a typo in the INI key silently leaves tmpfDoneIs1 false.
                    tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnFactorySetting_Enabled");
                    tmpfDefault = "";
                    tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);


                    if (tmplResult == "1")
                    {
                        tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnFactorySetting_Value");
                        tmpfDefault = "";
                        tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);

                        if (tmplResult == "1")
                        {
                            tmpfVisible1 = true;
                        }
                        else
                        {
                            tmpfVisible1 = false;
                        }

                        tmpfDoneIs1 = true;
                    }
                }
            }

            tmpfRet = tmpfDoneIs1;

            return tmpfRet;
        }



        //设置TPBT，界面可视
        public bool GetVisibleByBriteto_FormAdvancedSettings_btnSetTPBT(ref bool tmpfDoneIs1, ref bool tmpfVisible1)
        {
            // Uses the same two-step read, with the btnSetTPBT key pair.
            bool tmpfRet = false;

            tmpfDoneIs1 = false;
            tmpfVisible1 = false;


            string tmplResult = "";



            string tmpfIni = "";
            string tmpfSection = "";
            string tmpfKey = "";
            string tmpfDefault = "";




            //按默认的初始化。
            tmplResult = "";


            tmpfIni = GetSystemConfigFileByBriteto_FormAdvancedSettings();


            //确定在ini文件里，系统配置存在。
            if (System.IO.File.Exists(tmpfIni) == true)
            {
                tmpfSection = GetIniSection_ScByBriteto__SystemConfig();

                //确定在ini文件里，此打印机型号的数据块头名存在。
                if (true)
                {
                    tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnSetTPBT_Enabled");
                    tmpfDefault = "";
                    tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);


                    if (tmplResult == "1")
                    {
                        // _Value is looked up with the same padded-then-plain fallback as
                        // _Enabled, so the two keys may use different model spellings.
                        tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnSetTPBT_Value");
                        tmpfDefault = "";
                        tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);

                        if (tmplResult == "1")
                        {
                            tmpfVisible1 = true;
                        }
                        else
                        {
                            tmpfVisible1 = false;
                        }

                        tmpfDoneIs1 = true;
                    }
                }
            }

            tmpfRet = tmpfDoneIs1;

            return tmpfRet;
        }



        //纸头长度，界面可视
        public bool GetVisibleByBriteto_FormAdvancedSettings_btnHeadLength(ref bool tmpfDoneIs1, ref bool tmpfVisible1)
        {
            // Uses the same two-step read, with the btnHeadLength key pair.
            bool tmpfRet = false;

            tmpfDoneIs1 = false;
            tmpfVisible1 = false;


            string tmplResult = "";



            string tmpfIni = "";
            string tmpfSection = "";
            string tmpfKey = "";
            string tmpfDefault = "";




            //按默认的初始化。
            tmplResult = "";


            tmpfIni = GetSystemConfigFileByBriteto_FormAdvancedSettings();


            //确定在ini文件里，系统配置存在。
            if (System.IO.File.Exists(tmpfIni) == true)
            {
                tmpfSection = GetIniSection_ScByBriteto__SystemConfig();

                //确定在ini文件里，此打印机型号的数据块头名存在。
                if (true)
                {
                    tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnHeadLength_Enabled");
                    tmpfDefault = "";
                    tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);


                    if (tmplResult == "1")
                    {
                        // tmpfVisible1 reflects only this _Value read; the _Enabled result has
                        // already been used up by the branch test.
                        tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormAdvancedSettings_BtnVisible(), "BtnVisible_btnHeadLength_Value");
                        tmpfDefault = "";
                        tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);

                        if (tmplResult == "1")
                        {
                            tmpfVisible1 = true;
                        }
                        else
                        {
                            tmpfVisible1 = false;
                        }

                        tmpfDoneIs1 = true;
                    }
                }
            }

            tmpfRet = tmpfDoneIs1;

            return tmpfRet;
        }









        //系统设置"开发界面："
        public string GetSystemConfigFileByBriteto_FormSetting_1()
        {
            // Returns the ungraded settings file used by GetByBriteto_FormSetting_ByKeyPartPara_1
            // and the SleepStandBy readers; graded reads use the overload that takes a grade.
            string tmpfRet = "";

            bool tmpfDone = false;
            if (tmpfDone == false)
            {
                tmpfRet = this.GetSystemConfigPathByBriteto() + "Sc__FormSetting.ini";
                tmpfDone = true;
            }

            return tmpfRet;
        }

        //系统设置"开发界面："
        public string GetSystemConfigFileByBriteto_FormSetting(string tmpfKeyPartGrade1)
        {
            string tmpfRet = "";

            // Example: grade "G" gives the per-model folder plus "Sc__FormSetting__G.ini", a
            // different file from the ungraded Sc__FormSetting.ini.
            tmpfRet = this.GetSystemConfigPathByBriteto() + "Sc__FormSetting__" + tmpfKeyPartGrade1 + ".ini";

            return tmpfRet;
        }



        public string GetIniKeyS1_ScByBriteto__FormSetting()
        {
            string tmpfRet = "";

            // This key group is shared by every FormSetting read, graded or not; only the file
            // differs between grades.
            tmpfRet = "FormSetting";


            return tmpfRet;
        }


        //获取，自动读取设置信息。
        public bool GetByBriteto_FormSetting_ByKeyPartPara_1
            (ref bool tmpfEnabled1, ref string tmpfValue1,
            string tmpfKeyPartPara1)
        {
            // A generic reader: "_Enabled" and "_Value" are appended to tmpfKeyPartPara1 to form
            // the key pair, and the _Value text is passed back unchanged. tmpfEnabled1 and the
            // return value are true whenever _Enabled reads "1", even if the value is empty or
            // missing, so callers check tmpfValue1 themselves.
            bool tmpfRet = false;

            tmpfEnabled1 = false;
            tmpfValue1 = "";


            string tmplResult = "";



            string tmpfIni = "";
            string tmpfSection = "";
            string tmpfKey = "";
            string tmpfDefault = "";




            //按默认的初始化。
            tmplResult = "";


            tmpfIni = GetSystemConfigFileByBriteto_FormSetting_1();


            //确定在ini文件里，系统配置存在。
            if (System.IO.File.Exists(tmpfIni) == true)
            {
                tmpfSection = GetIniSection_ScByBriteto__SystemConfig();

                //确定在ini文件里，此打印机型号的数据块头名存在。
                if (true)
                {
                    // Example: key part "Speed" gives the key names "Speed_Enabled" and, later,
                    // "Speed_Value" inside the FormSetting group.
                    tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormSetting(), tmpfKeyPartPara1 + "_Enabled");
                    tmpfDefault = "";
                    tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);


                    if (tmplResult == "1")
                    {
                        tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormSetting(), tmpfKeyPartPara1 + "_Value");
                        tmpfDefault = "";
                        tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);

                        // The value is stored as raw text; parsing and range checks are left to
                        // callers such as the ComboBox fillers.
                        tmpfValue1 = tmplResult;

                        tmpfEnabled1 = true;
                    }
                }
            }

            tmpfRet = tmpfEnabled1;

            return tmpfRet;
        }


        //获取，自动读取设置信息。
        public bool GetByBriteto_FormSetting_ByKeyPartPara
            (ref bool tmpfEnabled1, ref string tmpfValue1,
            string tmpfKeyPartPara1,
            string tmpfKeyPartGrade1)
        {
            // Matches GetByBriteto_FormSetting_ByKeyPartPara_1 except that tmpfKeyPartGrade1
            // chooses the file, so one model can split its settings across several graded files.
            bool tmpfRet = false;

            tmpfEnabled1 = false;
            tmpfValue1 = "";


            string tmplResult = "";



            string tmpfIni = "";
            string tmpfSection = "";
            string tmpfKey = "";
            string tmpfDefault = "";




            //按默认的初始化。
            tmplResult = "";


            // The grade only picks the file; it does not appear in the key text.
            tmpfIni = GetSystemConfigFileByBriteto_FormSetting(tmpfKeyPartGrade1);


            //确定在ini文件里，系统配置存在。
            if (System.IO.File.Exists(tmpfIni) == true)
            {
                tmpfSection = GetIniSection_ScByBriteto__SystemConfig();

                //确定在ini文件里，此打印机型号的数据块头名存在。
                if (true)
                {
                    tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormSetting(), tmpfKeyPartPara1 + "_Enabled");
                    tmpfDefault = "";
                    tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);


                    if (tmplResult == "1")
                    {
                        tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormSetting(), tmpfKeyPartPara1 + "_Value");
                        tmpfDefault = "";
                        tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);

                        tmpfValue1 = tmplResult;

                        tmpfEnabled1 = true;
                    }
                }
            }

            tmpfRet = tmpfEnabled1;

            return tmpfRet;
        }



        //获取。待机时间修改，显示的单位。
        public bool GetByBriteto_FormSetting_SleepStandBy_UnitOfShow
            (ref bool tmpfEnabled1, ref string tmpfValue1)
        {
            // A fixed-key reader for SleepStandBy_UnitOfShow that gives the same results as
            // calling GetByBriteto_FormSetting_ByKeyPartPara_1 with that key part.
            bool tmpfRet = false;

            tmpfEnabled1 = false;
            tmpfValue1 = "";


            string tmplResult = "";



            string tmpfIni = "";
            string tmpfSection = "";
            string tmpfKey = "";
            string tmpfDefault = "";




            //按默认的初始化。
            tmplResult = "";


            tmpfIni = GetSystemConfigFileByBriteto_FormSetting_1();


            //确定在ini文件里，系统配置存在。
            if (System.IO.File.Exists(tmpfIni) == true)
            {
                tmpfSection = GetIniSection_ScByBriteto__SystemConfig();

                //确定在ini文件里，此打印机型号的数据块头名存在。
                if (true)
                {
                    tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormSetting(), "SleepStandBy_UnitOfShow" + "_Enabled");
                    tmpfDefault = "";
                    tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);


                    if (tmplResult == "1")
                    {
                        tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormSetting(), "SleepStandBy_UnitOfShow" + "_Value");
                        tmpfDefault = "";
                        tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);

                        tmpfValue1 = tmplResult;

                        tmpfEnabled1 = true;
                    }
                }
            }

            tmpfRet = tmpfEnabled1;

            return tmpfRet;
        }


        //获取。待机时间修改，显示的单位。显示的文字。
        public bool GetByBriteto_FormSetting_SleepStandBy_UnitOfShow_Text
            (ref bool tmpfDoneIs1, ref string tmpfText1)
        {
            // Turns the unit setting into display text. Only a value equal to
            // CV_GBPP_SleepStandBy_UnitOfShow__02_Minute yields SLang_All_00210120_13; any other
            // enabled value still sets tmpfDoneIs1 but leaves tmpfText1 empty.
            bool tmpfRet = false;

            tmpfDoneIs1 = false;
            tmpfText1 = "";


            bool tmpfAssign = false;
            string tmpfValue1 = "";


            GetByBriteto_FormSetting_SleepStandBy_UnitOfShow(ref tmpfAssign, ref tmpfValue1);
            if (tmpfAssign == true)
            {
                // The comparison is on text through ToString, so the INI must hold the constant's
                // exact string form.
                if (tmpfValue1 == GlobalConstVar.CV_GBPP_SleepStandBy_UnitOfShow__02_Minute.ToString())
                {
                    tmpfText1 = GlobalLangVar.SLang_All_00210120_13;  //分
                }

                tmpfDoneIs1 = true;
            }


            tmpfRet = tmpfDoneIs1;

            return tmpfRet;
        }




        //获取。待机时间修改，会转换的形式
        public bool GetByBriteto_FormSetting_SleepStandBy_UnitTransformStyle
            (ref bool tmpfEnabled1, ref string tmpfValue1)
        {
            // A fixed-key reader for SleepStandBy_UnitTransformStyle;
            // GetByBriteto_FormSetting_SleepStandBy_Value uses its result to decide whether to
            // convert.
            bool tmpfRet = false;

            tmpfEnabled1 = false;
            tmpfValue1 = "";


            string tmplResult = "";



            string tmpfIni = "";
            string tmpfSection = "";
            string tmpfKey = "";
            string tmpfDefault = "";




            //按默认的初始化。
            tmplResult = "";


            tmpfIni = GetSystemConfigFileByBriteto_FormSetting_1();


            //确定在ini文件里，系统配置存在。
            if (System.IO.File.Exists(tmpfIni) == true)
            {
                tmpfSection = GetIniSection_ScByBriteto__SystemConfig();

                //确定在ini文件里，此打印机型号的数据块头名存在。
                if (true)
                {
                    tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormSetting(), "SleepStandBy_UnitTransformStyle" + "_Enabled");
                    tmpfDefault = "";
                    tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);


                    if (tmplResult == "1")
                    {
                        tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormSetting(), "SleepStandBy_UnitTransformStyle" + "_Value");
                        tmpfDefault = "";
                        tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);

                        tmpfValue1 = tmplResult;

                        tmpfEnabled1 = true;
                    }
                }
            }

            tmpfRet = tmpfEnabled1;

            return tmpfRet;
        }



        //获取。待机时间修改，判断为true时进行各种操作 检索。 
        public bool GetByBriteto_FormSetting_SleepStandBy_Value
            (ref bool tmpfDoneIs1, ref string tmpfValue1,
            string tmpfOldValue1, int tmpfDirectionOrType)
        {
            // tmpfValue1 starts as tmpfOldValue1, so whenever no conversion happens the caller
            // gets its input back with tmpfDoneIs1 false. Conversion needs the style to equal
            // CV_GBPP_SleepStandBy_UnitTransformStyle__01_FromLargeToSmall and the transform value
            // to be enabled.
            bool tmpfRet = false;

            tmpfDoneIs1 = false;
            tmpfValue1 = tmpfOldValue1;


            //判断是否支持此功能。
            bool tmpfEnabled3 = false;
            string tmpfValue3 = "";
            GetByBriteto_FormSetting_SleepStandBy_UnitTransformStyle(ref tmpfEnabled3, ref tmpfValue3);
            // The style is checked before the factor is read, so with any other style the factor
            // key is never looked up.
            if (tmpfEnabled3 == true && tmpfValue3 == GlobalConstVar.CV_GBPP_SleepStandBy_UnitTransformStyle__01_FromLargeToSmall.ToString())
            {

                //进一步判断数据。
                bool tmpfEnabled2 = false;
                string tmpfValue2 = "";
                GetByBriteto_FormSetting_SleepStandBy_UnitTransformValue(ref tmpfEnabled2, ref tmpfValue2);
                // Example with factor "60000": FromDevToShow turns "90000" into "1" because
                // integer division drops the remainder, and FromShowToDev turns "1" into "60000",
                // so a round trip can lose the remainder. Both strings must parse as int, and a
                // factor of "0" makes the division throw DivideByZeroException.
                if (tmpfEnabled2 == true)
                {
                    //ms
                    if (tmpfDirectionOrType == GlobalConstVar.CV_GBPP_DrtOrType_FromDevToShow)
                    {
                        //ms -》 min
                        tmpfValue1 = (int.Parse(tmpfOldValue1) / int.Parse(tmpfValue2)).ToString();

                        tmpfDoneIs1 = true;
                    }
                    else if (tmpfDirectionOrType == GlobalConstVar.CV_GBPP_DrtOrType_FromShowToDev)
                    {
                        //min -》 ms
                        tmpfValue1 = (int.Parse(tmpfOldValue1) * int.Parse(tmpfValue2)).ToString();

                        tmpfDoneIs1 = true;
                    }
                }
            }

            // A direction code that matches neither constant falls through to here with the old
            // value unchanged and tmpfDoneIs1 false.
            tmpfRet = tmpfDoneIs1;

            return tmpfRet;
        }




        //获取。待机时间修改，会转换的值
        public bool GetByBriteto_FormSetting_SleepStandBy_UnitTransformValue
            (ref bool tmpfEnabled1, ref string tmpfValue1)
        {
            // A fixed-key reader for SleepStandBy_UnitTransformValue, the factor that
            // GetByBriteto_FormSetting_SleepStandBy_Value divides or multiplies by.
            bool tmpfRet = false;

            tmpfEnabled1 = false;
            tmpfValue1 = "";


            string tmplResult = "";



            string tmpfIni = "";
            string tmpfSection = "";
            string tmpfKey = "";
            string tmpfDefault = "";




            //按默认的初始化。
            tmplResult = "";


            tmpfIni = GetSystemConfigFileByBriteto_FormSetting_1();


            //确定在ini文件里，系统配置存在。
            if (System.IO.File.Exists(tmpfIni) == true)
            {
                tmpfSection = GetIniSection_ScByBriteto__SystemConfig();

                //确定在ini文件里，此打印机型号的数据块头名存在。
                if (true)
                {
                    tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormSetting(), "SleepStandBy_UnitTransformValue" + "_Enabled");
                    tmpfDefault = "";
                    tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);


                    if (tmplResult == "1")
                    {
                        tmpfKey = GetIniKey_ScByBriteto__PartBritetoName(tmpfIni, tmpfSection, GetIniKeyS1_ScByBriteto__FormSetting(), "SleepStandBy_UnitTransformValue" + "_Value");
                        tmpfDefault = "";
                        tmplResult = PublicFunction.ReadIniData(tmpfSection, tmpfKey, tmpfDefault, tmpfIni);

                        tmpfValue1 = tmplResult;

                        tmpfEnabled1 = true;
                    }
                }
            }

            tmpfRet = tmpfEnabled1;

            return tmpfRet;
        }



        //获取。待机时间修改，Combo，显示内容。
        public bool GetByBriteto_FormSetting_SleepStandBy_SetComboBoxItems
            (ref bool tmpfDoneIs1, ComboBox tmpfCmb1)
        {
            // Fills tmpfCmb1 only when the ValueOfShowDoStyle setting equals the list-style
            // constant and the list key is enabled; in every other case the ComboBox is left as it
            // was and false is returned.
            bool tmpfRet = false;

            tmpfDoneIs1 = false;


            bool tmpfResSuccIsY = false;
            string tmpfresStr = "";


            string tmpfSleepStandBy_ValueOfShowDoStyle = "";
            string tmpfSleepStandBy_ValueOfShowList = "";
            bool tmpfSleepStandBy_ValueOfShowList_SuccIsY = false;



            //待机时间修改，相关数据特殊处理。
            tmpfSleepStandBy_ValueOfShowDoStyle = GlobalConstVar.CV_GBPP_SleepStandBy_ValueOfShowDoStyle;
            GetByBriteto_FormSetting_ByKeyPartPara_1(ref tmpfResSuccIsY, ref tmpfresStr
                , tmpfSleepStandBy_ValueOfShowDoStyle);
            if (tmpfResSuccIsY == true)
            {
                //列表。
                if (tmpfresStr == GlobalConstVar.CV_GBPP_SleepStandBy_ValueOfShowDoStyle__01_List.ToString())
                {
                    tmpfSleepStandBy_ValueOfShowList = GlobalConstVar.CV_GBPP_SleepStandBy_ValueOfShowList;
                    // tmpfresStr is reused here: it held the style and now receives the
                    // comma-separated list.
                    GetByBriteto_FormSetting_ByKeyPartPara_1(ref tmpfSleepStandBy_ValueOfShowList_SuccIsY, ref tmpfresStr
                        , tmpfSleepStandBy_ValueOfShowList);
                    if (tmpfSleepStandBy_ValueOfShowList_SuccIsY == true)
                    {
                        // The list is cleared only after the list key is known to be enabled, so
                        // existing items survive when the list is missing.
                        tmpfCmb1.Items.Clear();

                        string[] strArr1;
                        int jIndex;
                        // Example: "5,10,30" yields the items "5", "10" and "30". Parts are not
                        // trimmed, so "5, 10" adds " 10", and an empty list adds one empty item
                        // because Split always returns at least one element.
                        strArr1 = tmpfresStr.Split(',');
                        if (strArr1.Length > 0)
                        {
                            for (jIndex = 0; jIndex < strArr1.Length; jIndex++)
                            {
                                tmpfCmb1.Items.Add(strArr1[jIndex]);
                            }
                        }

                        tmpfDoneIs1 = true;
                    }
                }
            }


            tmpfRet = tmpfDoneIs1;

            return tmpfRet;
        }



        //获取。关机时间修改，Combo显示单位。
        public bool GetByBriteto_FormSetting_ShutdownTime_UnitOfShow_Text
            (ref bool tmpfDoneIs1, ref string tmpfText1)
        {
            // The graded counterpart of the sleep unit text: it reads
            // CV_GBPP_ShutdownTime_UnitOfShow from the file for grade CV_GBPP_Grade_ShutdownTime.
            // Again, only the minute constant yields text, while other enabled values give empty
            // text with tmpfDoneIs1 true.
            bool tmpfRet = false;

            tmpfDoneIs1 = false;
            tmpfText1 = "";


            bool tmpfResSuccIsY = false;
            string tmpfResStr = "";
            string tmpfConstStr1 = "";
            string tmpfConstStr2 = "";



            //关机时间修改，相关数据特殊处理。
            tmpfConstStr1 = GlobalConstVar.CV_GBPP_ShutdownTime_UnitOfShow;
            tmpfConstStr2 = GlobalConstVar.CV_GBPP_Grade_ShutdownTime;
            GetByBriteto_FormSetting_ByKeyPartPara(ref tmpfResSuccIsY, ref tmpfResStr
                , tmpfConstStr1
                , tmpfConstStr2);
            if (tmpfResSuccIsY == true)
            {
                if (tmpfResStr == GlobalConstVar.CV_GBPP_ShutdownTime_UnitOfShow__02_Minute.ToString())
                {
                    tmpfText1 = GlobalLangVar.SLang_All_00210120_13;  //分
                }

                tmpfDoneIs1 = true;
            }


            tmpfRet = tmpfDoneIs1;

            return tmpfRet;
        }


        //获取。关机时间修改，Combo，显示内容。
        public bool GetByBriteto_FormSetting_ShutdownTime_SetComboBoxItems
            (ref bool tmpfDoneIs1, ComboBox tmpfCmb1)
        {
            // Builds the items from a numeric range instead of a list. The style must equal the
            // range constant, and both the min and max keys must be enabled, all read from the
            // ShutdownTime grade file.
            bool tmpfRet = false;

            tmpfDoneIs1 = false;


            bool tmpfResSuccIsY = false;
            string tmpfresStr = "";

            string tmpfConstStr1 = "";
            string tmpfConstStr2 = "";
            string tmpfConstStr3 = "";


            bool tmpfSuccIsY1 = false;
            string tmpfResStr1 = "";
            bool tmpfSuccIsY2 = false;
            string tmpfResStr2 = "";




            //关机时间修改，相关数据特殊处理。
            tmpfConstStr1 = GlobalConstVar.CV_GBPP_ShutdownTime_ValueOfShowDoStyle;
            tmpfConstStr2 = GlobalConstVar.CV_GBPP_Grade_ShutdownTime;
            GetByBriteto_FormSetting_ByKeyPartPara(ref tmpfResSuccIsY, ref tmpfresStr
                , tmpfConstStr1
                , tmpfConstStr2);
            if (tmpfResSuccIsY == true)
            {
                //范围。
                if (tmpfresStr == GlobalConstVar.CV_GBPP_ShutdownTime_ValueOfShowDoStyle__02_Range_FromSmallNumToLargeNum.ToString())
                {
                    tmpfConstStr3 = GlobalConstVar.CV_GBPP_ShutdownTime_ValueOfShowValueMin;
                    // The grade is set to the same constant before each read, so all three reads
                    // use one file.
                    tmpfConstStr2 = GlobalConstVar.CV_GBPP_Grade_ShutdownTime;
                    GetByBriteto_FormSetting_ByKeyPartPara(ref tmpfSuccIsY1, ref tmpfResStr1
                        , tmpfConstStr3
                        , tmpfConstStr2);

                    tmpfConstStr3 = GlobalConstVar.CV_GBPP_ShutdownTime_ValueOfShowValueMax;
                    tmpfConstStr2 = GlobalConstVar.CV_GBPP_Grade_ShutdownTime;
                    GetByBriteto_FormSetting_ByKeyPartPara(ref tmpfSuccIsY2, ref tmpfResStr2
                        , tmpfConstStr3
                        , tmpfConstStr2);

                    if (tmpfSuccIsY1 == true)
                    {
                        if (tmpfSuccIsY2 == true)
                        {
                            // The ComboBox is cleared once both bounds are present, even if the
                            // range turns out to be empty.
                            tmpfCmb1.Items.Clear();
                            // Both bounds must parse as int. Example: min "1" and max "3" add "1",
                            // "2" and "3"; a max below the min adds nothing, yet tmpfDoneIs1 is
                            // still set.
                            if (int.Parse(tmpfResStr2) >= int.Parse(tmpfResStr1))
                            {
                                int jIndex;
                                // The upper bound is parsed again on each pass of the loop test
                                // and gives the same number each time.
                                for (jIndex = int.Parse(tmpfResStr1); jIndex <= int.Parse(tmpfResStr2); jIndex++)
                                {
                                    tmpfCmb1.Items.Add(jIndex.ToString());
                                }
                            }

                            tmpfDoneIs1 = true;
                        }
                    }
                }
            }


            tmpfRet = tmpfDoneIs1;

            return tmpfRet;
        }

    }
}
