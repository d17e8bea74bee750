/*
 * Reads the printer's Wi-Fi settings onto this settings form and handles the form's other buttons
 * and key filters. Each Action_DoRead_* method here does the same steps: it opens the printer port
 * only if the port is closed, reads one value through Command_Key or PrinterGDS, and closes the
 * port again only if it opened it. These readers report failure through the returned bool and a
 * tip string, not by throwing. The single-field buttons call one reader and put its result into a
 * control. Act_DoGet opens the port once, reads the permitted fields into M_DevDataR, then copies
 * them into controls according to the show style and the selected Wi-Fi mode.
 */
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_Mobile_Wifi : Form
    {

        /// <summary>
        /// Reads the Wi-Fi MAC and returns its first six bytes as two-digit uppercase hex, joined
        /// in tmpfValue and also one byte per tmpfWifiMac0N output. All outputs are cleared first,
        /// so a null printer (returns false at once) or a failed read leaves every string empty.
        /// With M_ToGet_WifiMac false, nothing is read and the method still returns true with empty
        /// values.
        /// </summary>
        private bool Action_DoRead_WifiMac(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue
            , ref string tmpfWifiMac01Value, ref string tmpfWifiMac02Value, ref string tmpfWifiMac03Value
            , ref string tmpfWifiMac04Value, ref string tmpfWifiMac05Value, ref string tmpfWifiMac06Value)
        {
            bool tmpR = false;
            string tipstr = "";
            tmpfTip1 = "";
            tmpfValue = "";
            tmpfWifiMac01Value = "";
            tmpfWifiMac02Value = "";
            tmpfWifiMac03Value = "";
            tmpfWifiMac04Value = "";
            tmpfWifiMac05Value = "";
            tmpfWifiMac06Value = "";
            if (tmpfBritetoObj == null) { return false; }
            // Whether the port was already open decides who owns it. The port is closed below only
            // if this method opened it, so a caller such as Act_DoGet that holds the port open
            // keeps it open across several reads.
            bool isPortOpen055 = tmpfBritetoObj.IsPortOpen;

            bool isOpenPortByMySelf = false;
            // The level is copied once from byteSetParamLevel, so every GetVal call in this method
            // uses the same parameter level.
            byte parmSetParamLevel = this.byteSetParamLevel;

            byte[] tmpDefaultValue_032 = new byte[8];
            try
            {
                // The inner try/finally closes a port this method opened before the outer catch
                // runs. A failure during the read, or in ClosePort itself, therefore ends up in
                // the tip text instead of leaving the method.
                try
                {
                    if (!isPortOpen055)
                    {
                        isOpenPortByMySelf = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    if (M_ToGet_WifiMac)
                    {
                        tmpDefaultValue_032 = new byte[8];
                        // The buffer length (8) is passed as a byte count; only indexes 0 to 5 are
                        // used afterwards.
                        tmpfBritetoCommandKeyObj.GetVal(parmSetParamLevel, M_PARA_wifi_mac__Alike_EthMac, ref tmpDefaultValue_032, (byte)tmpDefaultValue_032.Length);

                        // Example: buffer bytes 0A 1B 2C 3D 4E 5F 00 00 give tmpfValue
                        // "0A1B2C3D4E5F" and the six outputs "0A" through "5F". The X2 format
                        // always pads a byte to two digits, so 0x05 becomes "05".
                        tmpfValue = tmpDefaultValue_032[0].ToString("X2") + tmpDefaultValue_032[1].ToString("X2") + tmpDefaultValue_032[2].ToString("X2") + tmpDefaultValue_032[3].ToString("X2") + tmpDefaultValue_032[4].ToString("X2") + tmpDefaultValue_032[5].ToString("X2");
                        tmpfWifiMac01Value = tmpDefaultValue_032[0].ToString("X2");
                        tmpfWifiMac02Value = tmpDefaultValue_032[1].ToString("X2");
                        tmpfWifiMac03Value = tmpDefaultValue_032[2].ToString("X2");
                        tmpfWifiMac04Value = tmpDefaultValue_032[3].ToString("X2");
                        tmpfWifiMac05Value = tmpDefaultValue_032[4].ToString("X2");
                        tmpfWifiMac06Value = tmpDefaultValue_032[5].ToString("X2");
                    }

                    // tmpR becomes true only after the values are filled, so an exception from
                    // OpenPort or GetVal leaves the method returning false.
                    tmpR = true;
                }
                finally
                {
                    if (isOpenPortByMySelf)//如果端口时自己打开的则自己关闭
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception exp0)
            {
                // The tip is the shared language string with its {0} placeholder removed, followed
                // by the text GetErrNoStr builds from a fixed error tag and the exception message.
                // Callers show the tip only when it is nonempty.
                tipstr = GlobalLangVar.SLang_All_00010010_11;
                tipstr = GlobalCmnVar.StringFullReplace(tipstr, "{0}", "");
                tipstr += GlobalCmnVar.GetErrNoStr("20201229_141000", exp0.Message);
                tmpfTip1 = tipstr;
            }
            return tmpR;
        }

        /// <summary>
        /// Returns fixed note text about which Wi-Fi hardware supports reading and setting the MAC.
        /// It is shown only when IsDbgF1OfRealIsY is true, both in btnGetWifiMac_Click and in
        /// Act_DoGet.
        /// </summary>
        private string GetTipOfWifiMac()
        {
            return "Test - 备注:1:[机型 HM-T300PRO]旧版本 不支持 MAC地址读取和设置.2:新的8051WIFI芯片 支持 读取和设置.";
        }

        /// <summary>
        /// Blanks the six MAC boxes and calls Refresh on each, so the cleared boxes are painted
        /// before the read blocks the UI thread. When GIsDebug is set, a 2000 ms DoSleep keeps the
        /// blank state on screen.
        /// </summary>
        private void btnGetWifiMac_Click(object sender, EventArgs e)
        {
            this.txtWifiMac01.Text = "";
            this.txtWifiMac02.Text = "";
            this.txtWifiMac03.Text = "";
            this.txtWifiMac04.Text = "";
            this.txtWifiMac05.Text = "";
            this.txtWifiMac06.Text = "";
            this.txtWifiMac01.Refresh();
            this.txtWifiMac02.Refresh();
            this.txtWifiMac03.Refresh();
            this.txtWifiMac04.Refresh();
            this.txtWifiMac05.Refresh();
            this.txtWifiMac06.Refresh();
            if (GlobalUtilityVar.GIsDebug)
            {
                GlobalCmnVar.DoSleep(2000);
            }
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                GlobalCmnVar.ShowDefMsg(this.GetTipOfWifiMac());
            }
            string tmpfWifiMac01Value = "";
            string tmpfWifiMac02Value = "";
            string tmpfWifiMac03Value = "";
            string tmpfWifiMac04Value = "";
            string tmpfWifiMac05Value = "";
            string tmpfWifiMac06Value = "";
            bool tmpbHandled = false;
            string tmpFtip1 = "";
            string tmpFValue = "";
            // Any tip from the reader is shown first. The boxes are filled only when the reader
            // returns true, so a failed read leaves them blank.
            tmpbHandled = this.Action_DoRead_WifiMac(printer, P_GDS, P_Key, ref tmpFtip1, ref tmpFValue, ref tmpfWifiMac01Value, ref tmpfWifiMac02Value, ref tmpfWifiMac03Value, ref tmpfWifiMac04Value, ref tmpfWifiMac05Value, ref tmpfWifiMac06Value);
            if (!string.IsNullOrEmpty(tmpFtip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpFtip1);
            }
            if (tmpbHandled)
            {
                this.txtWifiMac01.Text = tmpfWifiMac01Value;
                this.txtWifiMac02.Text = tmpfWifiMac02Value;
                this.txtWifiMac03.Text = tmpfWifiMac03Value;
                this.txtWifiMac04.Text = tmpfWifiMac04Value;
                this.txtWifiMac05.Text = tmpfWifiMac05Value;
                this.txtWifiMac06.Text = tmpfWifiMac06Value;
            }
        }

        /// <summary>
        /// Reads the Wi-Fi program version string with PrinterGDS.PARA_wifi_version. Port ownership
        /// and error-tip handling work the same way as in the MAC reader. With
        /// M_ToGet_WifiProgramVer false, it returns true with an empty tmpfValue.
        /// </summary>
        private bool Action_DoRead_WifiProgramVer(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue)
        {
            bool tmpR = false;
            string tipstr = "";
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null) { return false; }
            bool isPortOpen055 = tmpfBritetoObj.IsPortOpen;

            bool isOpenPortByMySelf = false;

            try
            {
                try
                {
                    if (!isPortOpen055)
                    {
                        isOpenPortByMySelf = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    if (M_ToGet_WifiProgramVer)
                    {
                        // The read goes through the form's P_GDS field, not the tmpfBritetoGdsObj
                        // argument, so that field must be set when this runs.
                        tmpfValue = P_GDS.GetVal(PrinterGDS.PARA_wifi_version);
                    }

                    tmpR = true;
                }
                finally
                {
                    if (isOpenPortByMySelf)//如果端口时自己打开的则自己关闭
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception exp0)
            {
                tipstr = GlobalLangVar.SLang_All_00010010_11;
                tipstr = GlobalCmnVar.StringFullReplace(tipstr, "{0}", "");
                tipstr += GlobalCmnVar.GetErrNoStr("20201229_141000", exp0.Message);
                tmpfTip1 = tipstr;
            }
            return tmpR;
        }

        /// <summary>
        /// Reads the raw Wi-Fi mode byte and stores its decimal text in M_DevDataR.WifiMode. When
        /// the current device allows reading the Wi-Fi switch, it then reduces the byte to the
        /// device's off value or on value. Without that permission, tmpfValue stays empty but the
        /// method still returns true.
        /// </summary>
        private bool Action_DoRead_WifiState(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue)
        {
            bool tmpR = false;
            string tipstr = "";
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null) { return false; }
            bool isPortOpen055 = tmpfBritetoObj.IsPortOpen;

            bool isOpenPortByMySelf = false;
            byte parmSetParamLevel = this.byteSetParamLevel;
            byte tmpDefaultValue_032 = 0;

            try
            {
                try
                {
                    if (!isPortOpen055)
                    {
                        isOpenPortByMySelf = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    tmpfBritetoCommandKeyObj.GetVal(parmSetParamLevel, Command_Key.PARA_wifi_mode, ref tmpDefaultValue_032);
                    // Storing WifiMode here means that a state read on its own also updates
                    // M_DevDataR, not only a full Get.
                    M_DevDataR.WifiMode = tmpDefaultValue_032.ToString();

                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
                    {
                        // The comparison is between strings. If the off value were "0", mode byte
                        // 0 would give off, and 1 or 2 would both give on, because any text other
                        // than the off value counts as on.
                        if (tmpDefaultValue_032.ToString() == GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_02_Off())//如果从WIFI是关
                        {
                            tmpfValue = GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_02_Off();
                        }
                        else//如果从WIFI是开,开是内容很多
                        {
                            tmpfValue = GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_01_On();
                        }
                    }

                    tmpR = true;
                }
                finally
                {
                    if (isOpenPortByMySelf)//如果端口时自己打开的则自己关闭
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception exp0)
            {
                tipstr = GlobalLangVar.SLang_All_00010010_11;
                tipstr = GlobalCmnVar.StringFullReplace(tipstr, "{0}", "");
                tipstr += GlobalCmnVar.GetErrNoStr("20201229_092000", exp0.Message);
                tmpfTip1 = tipstr;
            }
            return tmpR;
        }

        /// <summary>
        /// Reads the on/off value and looks up its caption in the dictionary filled by
        /// GetWifiStateInfo. The matching caption is selected in cmbWifiState only when
        /// DictValue2Caption sets tmpv to 1; any other tmpv leaves the combo unchanged.
        /// </summary>
        private void btnGetWifiState_Click(object sender, EventArgs e)
        {
            bool tmpbHandled = false;
            string tmpf1 = "";
            string tmpfGetValue = "";
            int tmpv = 0;
            string tmpGetUserChooseValue = "";
            string tmpGetUserChooseText = "";
            tmpbHandled = this.Action_DoRead_WifiState(printer, P_GDS, P_Key, ref tmpf1, ref tmpfGetValue);
            if (!string.IsNullOrEmpty(tmpf1))
            {
                GlobalCmnVar.ShowDefMsg(tmpf1);
            }
            if (tmpbHandled)
            {
                tmpGetUserChooseValue = tmpfGetValue;
                Dictionary<string, string> myDefValue2CaptionList = new Dictionary<string, string>();
                GlobalCmnDalnerixVar.CurrBriteto.GetWifiStateInfo(ref myDefValue2CaptionList);
                tmpGetUserChooseText = GlobalCmnDalnerixVar.DictValue2Caption(tmpGetUserChooseValue, myDefValue2CaptionList, ref tmpv);
                if (tmpv == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbWifiState, tmpGetUserChooseText);
                }
            }
        }


        /// <summary>
        /// Reads the same PARA_wifi_mode byte as the state reader but returns only its raw decimal
        /// text (byte 1 gives "1"), without touching M_DevDataR.
        /// </summary>
        private bool Action_DoRead_WifiMod(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue)
        {
            bool tmpR = false;
            string tipstr = "";
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null) { return false; }
            bool isPortOpen055 = tmpfBritetoObj.IsPortOpen;

            bool isOpenPortByMySelf = false;
            byte parmSetParamLevel = this.byteSetParamLevel;
            byte tmpDefaultValue_032 = 0;

            try
            {
                try
                {
                    if (!isPortOpen055)
                    {
                        isOpenPortByMySelf = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    tmpfBritetoCommandKeyObj.GetVal(parmSetParamLevel, Command_Key.PARA_wifi_mode, ref tmpDefaultValue_032);
                    // tmpfValue is set before tmpR becomes true, so on a true return it always
                    // holds a byte's decimal text that byte.Parse can read.
                    tmpfValue = tmpDefaultValue_032.ToString();

                    tmpR = true;
                }
                finally
                {
                    if (isOpenPortByMySelf)//如果端口时自己打开的则自己关闭
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception exp0)
            {
                tipstr = GlobalLangVar.SLang_All_00010010_11;
                tipstr = GlobalCmnVar.StringFullReplace(tipstr, "{0}", "");
                tipstr += GlobalCmnVar.GetErrNoStr("20201229_092000", exp0.Message);
                tmpfTip1 = tipstr;
            }
            return tmpR;
        }

        /// <summary>
        /// Maps the mode byte to a cmbWifiMod index with WifiMod_Value2Index and selects that index
        /// only when isFindOk comes back true. A mode value with no matching index leaves the combo
        /// as it was.
        /// </summary>
        private void btnGetWifiMod_Click(object sender, EventArgs e)
        {
            bool tmpbHandled = false;
            string tmpf1 = "";
            string tmpfGetValue = "";
            int tmpv = -1;
            bool isFindOk = false;
            tmpbHandled = this.Action_DoRead_WifiMod(printer, P_GDS, P_Key, ref tmpf1, ref tmpfGetValue);
            if (!string.IsNullOrEmpty(tmpf1))
            {
                GlobalCmnVar.ShowDefMsg(tmpf1);
            }
            if (tmpbHandled)
            {
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
                {
                    // byte.Parse runs only when tmpbHandled is true. The reader sets that only
                    // after filling tmpfGetValue, so the parse never sees an empty string here.
                    tmpv = this.WifiMod_Value2Index(byte.Parse(tmpfGetValue), ref isFindOk);
                    if (isFindOk)
                    {
                        this.cmbWifiMod.SelectedIndex = tmpv;
                    }
                }
                else
                {
                    tmpv = this.WifiMod_Value2Index(byte.Parse(tmpfGetValue), ref isFindOk);
                    if (isFindOk)
                    {
                        this.cmbWifiMod.SelectedIndex = tmpv;
                    }
                }
            }
        }
        #region Act
        /// <summary>
        /// 该方法管控按钮只能在同期运行1次
        /// </summary>
        private void Act_DoGet()
        {
            // Works in two passes. The first pass reads each permitted field into M_DevDataR; the
            // second copies values into controls, gated by M_WifiShowStyle_Type and by the mode
            // then selected in cmbWifiMod. The second pass relies on the first pass having already
            // set cmbWifiMod and cmbWifiStaWifiDhcp, so the reads must stay ahead of the display
            // code.
            byte v = 0;
            byte vFormControl = 0;
            string wifiMac01 = "";
            string wifiMac02 = "";
            string wifiMac03 = "";
            string wifiMac04 = "";
            string wifiMac05 = "";
            string wifiMac06 = "";
            string tmpGetUserChooseValue = "";
            string tmpGetUserChooseText = "";
            bool isNeedToGet = false;
            bool isNeedToGetOK = false;
            int tmpv = 0;
            int tmpControlSetValue = -1;
            bool tmpIsFindOk = false;
            string tmpShowStr = "";

            // tmpFtip and tmpFValue are shared by every read in this method. Each reader shown
            // here clears both on entry, so a value is not carried over from the previous field.
            string tmpFtip = "";
            string tmpFValue = "";
            // The port state is captured first so the finally can close the port only if this
            // method opened it. Because the port then stays open throughout, every Action_DoRead_*
            // call below finds it open and leaves it open.
            bool inIsPortOpen055 = printer.IsPortOpen;
            try
            {
                // btnGet is re-enabled in the finally, so an exception partway through still frees
                // the button.
                this.btnGet.Enabled = false;
                // The temporary-cursor flag and value are set before SetCursorStart, and the flag
                // is cleared only after SetCursorStop in the finally, so both calls run with the
                // flag set.
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = true;
                GlobalCmnVar.Cursor_OfTemp_OfOld_Value = System.Windows.Forms.Cursors.Arrow;
                GlobalCmnVar.SetCursorStart(this);

                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                M_DevDataR.InitTempData();

                if (M_ToGet_WifiMac)
                {
                    if (GlobalUtilityVar.IsDbgF1OfRealIsY())
                    {
                        GlobalCmnVar.ShowDefMsg(this.GetTipOfWifiMac());
                    }
                    // If the MAC read fails, the reader leaves all six strings empty, so these
                    // assignments blank the MAC boxes.
                    this.Action_DoRead_WifiMac(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue, ref wifiMac01, ref wifiMac02, ref wifiMac03, ref wifiMac04, ref wifiMac05, ref wifiMac06);
                    this.txtWifiMac01.Text = wifiMac01;
                    this.txtWifiMac02.Text = wifiMac02;
                    this.txtWifiMac03.Text = wifiMac03;
                    this.txtWifiMac04.Text = wifiMac04;
                    this.txtWifiMac05.Text = wifiMac05;
                    this.txtWifiMac06.Text = wifiMac06;
                }

                if (M_ToGet_WifiProgramVer)
                {
                    tmpFValue = "";
                    this.Action_DoRead_WifiProgramVer(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue);
                    this.txtWifiProgramVer.Text = tmpFValue;
                }

                //WifiMod
                {
                    // The mode is read on every Get, with no capability flag, because the panel
                    // and display logic below depend on it.
                    this.Action_DoRead_WifiMod(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue);
                    // If the mode read fails, tmpFValue is empty and byte.Parse throws
                    // FormatException. The outer catch shows the message and skips every later
                    // read, while the finally still restores the port, the button and the cursor.
                    vFormControl = byte.Parse(tmpFValue);
                    M_DevDataR.WifiMode = tmpFValue;
                    // With switch permission, the mode is first reduced to on/off and shown in
                    // cmbWifiState. cmbWifiMod is set only if cmbWifiState then shows the On
                    // title. Without the permission, the mode byte is mapped straight to a
                    // cmbWifiMod index.
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
                    {
                        if (vFormControl.ToString() == GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_02_Off())//如果从WIFI是关
                        {
                            tmpGetUserChooseValue = GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_02_Off();
                        }
                        else//如果从WIFI是开,开是内容很多
                        {
                            tmpGetUserChooseValue = GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_01_On();
                        }
                        Dictionary<string, string> myDefValue2CaptionList = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetWifiStateInfo(ref myDefValue2CaptionList);
                        tmpGetUserChooseText = GlobalCmnDalnerixVar.DictValue2Caption(tmpGetUserChooseValue, myDefValue2CaptionList, ref tmpv);
                        if (tmpv == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbWifiState, tmpGetUserChooseText);
                        }

                        // cmbWifiState.Text is read after SetComboBoxItemByText, so the mode is
                        // applied either when the lookup above selected the On caption or when the
                        // combo already showed it.
                        if (cmbWifiState.Text == GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchTitle_01_On())
                        {
                            #region 处理代码

                            tmpControlSetValue = this.WifiMod_Value2Index(vFormControl, ref tmpIsFindOk);
                            if (tmpIsFindOk)
                            {
                                cmbWifiMod.SelectedIndex = tmpControlSetValue;
                            }
                            #endregion
                        }

                    }
                    else
                    {
                        #region 处理代码

                        tmpControlSetValue = this.WifiMod_Value2Index(vFormControl, ref tmpIsFindOk);
                        if (tmpIsFindOk)
                        {
                            cmbWifiMod.SelectedIndex = tmpControlSetValue;
                        }
                        #endregion
                    }


                    // The panels follow the final cmbWifiMod index. STA enables only pnlSta and AP
                    // enables only pnlAp. Any other index, such as -1, leaves both panels as they
                    // were.
                    if (cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_STA)
                    {
                        pnlSta.Enabled = true;
                        pnlAp.Enabled = false;
                    }
                    else if (cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_AP)
                    {
                        pnlSta.Enabled = false;
                        pnlAp.Enabled = true;
                    }


                }


                //Sta_WifiName:模式 -- 商店连接
                {
                    // The STA name, STA password, STA DHCP, AP name, AP IP and AP password reads
                    // run on every Get. The remaining reads each depend on their M_ToGet_* flag.
                    this.Action_DoRead_WifiStaWifiName(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue);
                    M_DevDataR.WifiStaWifiName = tmpFValue;
                }

                //Sta_WifiAuth:模式 -- 安全模式
                if (M_ToGet_WifiStaWifiAuth)
                {
                    this.Action_DoRead_WifiStaWifiAuth(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue);
                    M_DevDataR.WifiStaWifiAuth = tmpFValue;
                }


                //Sta_WifiPwd:模式 -- 密码
                {
                    this.Action_DoRead_WifiStaWifiPwd(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue);
                    M_DevDataR.WifiStaWifiPwd = tmpFValue;
                }


                //Sta_WifiDhcp:静态IP -- 自动获取IP地址
                {
                    this.Action_DoRead_WifiStaWifiDhcp(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue);
                    M_DevDataR.WifiStaWifiDhcp = tmpFValue;
                    if (v != cmbWifiStaWifiDhcp_SelectedIndex_Disable && v != cmbWifiStaWifiDhcp_SelectedIndex_Enable && GlobalUtilityVar.GIsDebug)
                    {
                        GlobalCmnVar.ShowDefMsg(GlobalUtilityVar.GetLangDStr("TEST:从打印机获取的DHCP的值不合法," + v.ToString()));
                    }
                }

                //Sta_WifiIpAddr:静态IP -- 本地IP
                if (M_ToGet_WifiStaWifiIpAddr)
                {
                    this.Action_DoRead_WifiStaWifiIpAddr(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue);
                    M_DevDataR.WifiStaWifiIpAddr = tmpFValue;
                }

                //Sta_WifiDNS:DNS
                if (M_ToGet_WifiStaDNS)
                {
                    // DNS is written straight to tbxDNS rather than through M_DevDataR, so it is
                    // shown whatever the show style or selected mode.
                    this.Action_DoRead_WifiStaWifiDNS(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue);
                    tbxDNS.Text = tmpFValue;
                }

                //Sta_WifiDefGateway:静态IP -- 默认网关
                if (M_ToGet_WifiStaWifiDefGateway)
                {
                    isNeedToGet = true;
                    if (isNeedToGet)//如果需要读取的
                    {
                        string tmpFValueOft4 = "";
                        // This reader yields two values: the default gateway in tmpFValue and the
                        // subnet mask in tmpFValueOft4. They are stored as WifiStaWifiDefGateway
                        // and WifiStaWifiSubnetmask.
                        this.Action_DoRead_WifiStaWifiDefGateway(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue, ref tmpFValueOft4);
                        M_DevDataR.WifiStaWifiDefGateway = tmpFValue;
                        M_DevDataR.WifiStaWifiSubnetmask = tmpFValueOft4;
                    }
                    isNeedToGet = false;
                }


                //Ap_WifiName:模式 -- 商店连接
                {
                    this.Action_DoRead_WifiApWifiName(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue);
                    M_DevDataR.WifiApWifiName = tmpFValue;
                }

                //Ap_WifiIpAddr:模式 -- IP地址
                {
                    this.Action_DoRead_WifiApWifiIpAddr(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue);
                    M_DevDataR.WifiApWifiIpAddr = tmpFValue;
                }

                //Ap_WifiPwd:密码
                {
                    this.Action_DoRead_WifiApWifiPwd(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue);
                    M_DevDataR.WifiApWifiPwd = tmpFValue;
                }

                //Ap_WifiNeedPwd:模式 -- 密码模式
                if (M_ToGet_WifiApWifiNeedPwd)
                {
                    this.Action_DoRead_WifiApWifiNeedPwd(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue);
                    M_DevDataR.WifiApWifiNeedPwd = tmpFValue;
                }

                //Ap_WifiAuth:模式 -- 安全模式
                if (M_ToGet_WifiApWifiAuth)
                {
                    this.Action_DoRead_WifiApWifiAuth(printer, P_GDS, P_Key, ref tmpFtip, ref tmpFValue);
                    M_DevDataR.WifiApWifiAuth = tmpFValue;
                }

                //Sta_WifiName:模式 -- 商店连接
                isNeedToGetOK = false;
                // Display pass. In show style 02 each field goes to its control whenever its
                // capability flag, if it has one, allows it. In other styles, STA fields are shown
                // only when the STA index is selected and AP fields only when the AP index is
                // selected.
                if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)//02:读取后根据最后最后1次读取的数据显示
                {
                    isNeedToGetOK = true;
                }
                else if (this.cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_STA)//1:读取后根据选中的联机模式显示
                {
                    isNeedToGetOK = true;
                }
                if (isNeedToGetOK)//读取Final值
                {
                    this.comboBox1.Text = M_DevDataR.WifiStaWifiName;
                }

                //Sta_WifiAuth:模式 -- 安全模式
                isNeedToGetOK = false;
                if (M_ToGet_WifiStaWifiAuth)
                {
                    if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)//02:读取后根据最后最后1次读取的数据显示
                    {
                        isNeedToGetOK = true;
                    }
                    else if (this.cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_STA)//1:读取后根据选中的联机模式显示
                    {
                        isNeedToGetOK = true;
                    }
                }
                if (isNeedToGetOK)//读取Final值
                {
                    tmpFValue = M_DevDataR.WifiStaWifiAuth;
                    // Auth is shown by caption. The stored value is looked up in
                    // M_DictWifiStaWifiAuth, and the combo changes only when tmpv comes back as 1,
                    // so an unmatched value keeps the current selection.
                    tmpShowStr = GlobalCmnDalnerixVar.DictValue2Caption(tmpFValue, this.M_DictWifiStaWifiAuth, ref tmpv);
                    if (tmpv == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbWifiStaWifiAuth, tmpShowStr);
                    }
                }

                //Sta_WifiPwd
                isNeedToGetOK = false;
                if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)//02:读取后根据最后最后1次读取的数据显示
                {
                    isNeedToGetOK = true;
                }
                else if (this.cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_STA)//1:读取后根据选中的联机模式显示
                {
                    isNeedToGetOK = true;
                }
                if (isNeedToGetOK)//读取Final值
                {
                    // The STA password follows the same display rule as the STA name. Masking is
                    // controlled separately by chkWifiStaWifiPwdShowIs.
                    this.txtWifiStaWifiPwd.Text = M_DevDataR.WifiStaWifiPwd;
                }

                //Sta_WifiDhcp:静态IP -- 自动获取IP地址
                if (M_ToGet_WifiStaWifiDhcp)//有这个能力的根据能力来读取
                {
                    isNeedToGetOK = false;
                    if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)//02:读取后根据最后最后1次读取的数据显示
                    {
                        isNeedToGetOK = true;
                    }
                    else if (this.cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_STA)//1:读取后根据选中的联机模式显示
                    {
                        isNeedToGetOK = true;
                    }
                    if (isNeedToGetOK)//读取Final值
                    {
                        // The device's DHCP text is accepted only if it equals the Disable or
                        // Enable index written as text, and it is then used directly as the combo
                        // index. For example, a reply "1" selects index 1 when one of those
                        // indexes is 1; any other reply leaves the combo alone.
                        if (M_DevDataR.WifiStaWifiDhcp == this.cmbWifiStaWifiDhcp_SelectedIndex_Disable.ToString() || M_DevDataR.WifiStaWifiDhcp == this.cmbWifiStaWifiDhcp_SelectedIndex_Enable.ToString())
                        {
                            this.cmbWifiStaWifiDhcp.SelectedIndex = int.Parse(M_DevDataR.WifiStaWifiDhcp);
                        }
                    }
                }

                //Sta_WifiIpAddr:静态IP -- 本地IP
                isNeedToGetOK = false;
                // Outside show style 02, the static IP is shown only in STA mode with DHCP at the
                // Disable index. This is why the DHCP combo must already have been set just above.
                if (M_ToGet_WifiStaWifiIpAddr)
                {
                    if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)//02:读取后根据最后最后1次读取的数据显示
                    {
                        isNeedToGetOK = true;
                    }
                    else if (this.cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_STA && cmbWifiStaWifiDhcp.SelectedIndex == cmbWifiStaWifiDhcp_SelectedIndex_Disable)//1:读取后根据选中的联机模式显示
                    {
                        isNeedToGetOK = true;
                    }
                }
                if (isNeedToGetOK)//读取Final值
                {
                    this.txtWifiStaWifiIpAddr.Text = M_DevDataR.WifiStaWifiIpAddr;
                }

                //Sta_WifiDefGateway
                isNeedToGetOK = false;
                // The gateway and subnet mask follow the same rule as the static IP: outside show
                // style 02, they are shown only in STA mode with DHCP disabled.
                if (M_ToGet_WifiStaWifiDefGateway)
                {
                    if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)//02:读取后根据最后最后1次读取的数据显示
                    {
                        isNeedToGetOK = true;
                    }
                    else
                    {
                        isNeedToGet = true;
                        if (isNeedToGet && this.cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_STA && cmbWifiStaWifiDhcp.SelectedIndex == cmbWifiStaWifiDhcp_SelectedIndex_Disable)//1:读取后根据选中的联机模式显示
                        {
                            isNeedToGetOK = true;
                        }
                        isNeedToGet = false;
                    }
                }
                if (isNeedToGetOK)
                {
                    // The model lists are comma-separated strings. Wrapping ModelName in commas
                    // makes Contains match whole entries only, so a model "X" does not match an
                    // entry "X2". The subnet mask box is filled only for listed models.
                    if (BRITETO.Printer.GlobalConst.FormSetting_TP80KWifiStaSubnetmask_Setting.Contains("," + printer.ModelName + ","))
                    {
                        this.txtSubnetMask.Text = M_DevDataR.WifiStaWifiSubnetmask;
                    }

                    if (BRITETO.Printer.GlobalConst.FTN_WifiStaWifiDefGateway_ValueOrder__02_New.Contains("," + printer.ModelName + ","))
                    {
                        this.txtWifiStaWifiDefGateway.Text = M_DevDataR.WifiStaWifiDefGateway;
                    }
                    else
                    {
                        this.txtWifiStaWifiDefGateway.Text = M_DevDataR.WifiStaWifiDefGateway;
                    }
                }

                //Ap_WifiName:模式 -- 商店连接
                isNeedToGetOK = false;
                // AP fields are shown in show style 02, or when the AP index is selected. Unlike
                // the STA IP fields, they have no DHCP condition.
                if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)//02:读取后根据最后最后1次读取的数据显示
                {
                    isNeedToGetOK = true;
                }
                else if (this.cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_AP)//1:读取后根据选中的联机模式显示
                {
                    isNeedToGetOK = true;
                }
                if (isNeedToGetOK)
                {
                    this.txtWifiApWifiName.Text = M_DevDataR.WifiApWifiName;
                }

                //Ap_WifiIpAddr:模式 -- IP地址
                isNeedToGetOK = false;
                if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)//02:读取后根据最后最后1次读取的数据显示
                {
                    isNeedToGetOK = true;
                }
                else if (this.cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_AP)//1:读取后根据选中的联机模式显示
                {
                    isNeedToGetOK = true;
                }
                if (isNeedToGetOK)
                {
                    this.txtWifiApWifiIpAddr.Text = M_DevDataR.WifiApWifiIpAddr;
                }

                //Ap_WifiPwd:密码
                isNeedToGetOK = false;
                if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)//02:读取后根据最后最后1次读取的数据显示
                {
                    isNeedToGetOK = true;
                }
                else if (this.cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_AP)//1:读取后根据选中的联机模式显示
                {
                    isNeedToGetOK = true;
                }
                if (isNeedToGetOK)
                {
                    this.txtWifiApWifiPwd.Text = M_DevDataR.WifiApWifiPwd;
                }

                //Ap_WifiNeedPwd:模式 -- 密码模式
                if (M_ToGet_WifiApWifiNeedPwd)
                {
                    isNeedToGetOK = false;
                    if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)//02:读取后根据最后最后1次读取的数据显示
                    {
                        isNeedToGetOK = true;
                    }
                    else if (this.cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_AP)//1:读取后根据选中的联机模式显示
                    {
                        isNeedToGetOK = true;
                    }
                    if (isNeedToGetOK)//读取Final值
                    {
                        // The password-mode value is shown by caption through
                        // M_DictWifiApWifiNeedPwd, and only when tmpv comes back as 1.
                        tmpFValue = M_DevDataR.WifiApWifiNeedPwd;
                        tmpShowStr = GlobalCmnDalnerixVar.DictValue2Caption(tmpFValue, this.M_DictWifiApWifiNeedPwd, ref tmpv);
                        if (tmpv == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbWifiApWifiNeedPwd, tmpShowStr);
                        }
                    }
                }

                //Ap_WifiAuth:模式 -- 安全模式
                if (M_ToGet_WifiApWifiAuth)
                {
                    isNeedToGetOK = false;
                    if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)//02:读取后根据最后最后1次读取的数据显示
                    {
                        isNeedToGetOK = true;
                    }
                    else if (this.cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_AP)//1:读取后根据选中的联机模式显示
                    {
                        isNeedToGetOK = true;
                    }
                    if (isNeedToGetOK)//读取Final值
                    {
                        // The AP auth value is shown by caption through M_DictWifiApWifiAuth,
                        // under the same tmpv rule.
                        tmpFValue = M_DevDataR.WifiApWifiAuth;
                        tmpShowStr = GlobalCmnDalnerixVar.DictValue2Caption(tmpFValue, this.M_DictWifiApWifiAuth, ref tmpv);
                        if (tmpv == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbWifiApWifiAuth, tmpShowStr);
                        }
                    }
                }

            }
            catch (Exception exp1)
            {
                // Any exception from a read, a parse or a control update ends the whole Get here.
                // Values already placed in controls stay, and later fields are not read.
                MessageBox.Show(exp1.Message);
            }
            finally
            {
                // Only a port that was closed on entry is closed, and only if it is still open, so
                // a port the caller had open is left alone.
                if (!inIsPortOpen055 && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
                btnGet.Enabled = true;
                GlobalCmnVar.SetCursorStop(this);
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = false;
            }
        }

        #endregion
        /// <summary>
        /// Delegates to Act_DoGet, which keeps btnGet disabled while the read runs.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            Act_DoGet();
        }

        /// <summary>
        /// 当CheckBox被用户影响而改变值之后,调用此处的同名函数按钮.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // A PasswordChar of '\0' turns masking off, so the STA password shows as plain text;
            // '*' masks each character again.
            this.txtWifiStaWifiPwd.PasswordChar = this.chkWifiStaWifiPwdShowIs.Checked ? '\0' : '*';
        }
        /// <summary>
        /// 当CheckBox被用户影响而改变值之后,调用此处的同名函数按钮.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Same toggle for the AP password box, driven by chkWifiApWifiPwdShowIs.
            this.txtWifiApWifiPwd.PasswordChar = this.chkWifiApWifiPwdShowIs.Checked ? '\0' : '*';
        }

        /// <summary>
        /// 1:根据"FTN_WifiSet_textBox_KeyPress_STA_AP的输入内容过滤规则"进行对应字符过滤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A comma is always rejected. Any other character must lie in 0x21 to 0x7F, so space
            // (0x20), control keys other than backspace (8), and non-ASCII input such as Chinese
            // characters are blocked. Printable ASCII such as 'A' (0x41) passes.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
            }


            else if (e.KeyChar < 0x21 || e.KeyChar > 0x7f)//!!非半角字符:e.KeyChar - 0x21 < 0 || e.KeyChar - 0x21 > (0x7f - 0x21)
            {
                if (e.KeyChar != 8)//是键盘的退格键值
                {
                    e.Handled = true;
                }
            }

        }

        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Opens the port if needed. When M_ToSet_WifiRestoreFactorySetting allows it, sends the
        /// Wi-Fi reset action; when it does not, nothing is sent and no message appears.
        /// </summary>
        private void btnRestoreFactorySetting_Click(object sender, EventArgs e)
        {
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                if (M_ToSet_WifiRestoreFactorySetting)
                {
                    P_GDS.DoActive(PrinterGDS.DO_wifi_reset);
                    // Under permission type 01, the printer reset is sent right after the Wi-Fi
                    // reset on the same open port. The user sees the same restarting message in
                    // both branches.
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0103310051__ResetWifi_ResetPrinter__Type == GlobalConstVar.CV_PmsRes_0103310051__ResetWifi_ResetPrinter__01_IsY)
                    {
                        P_GDS.DoActive(Command_Key.DO_reset_printer);
                        MessageBox.Show(ResourceMine.RestoreOKRestaring + Environment.NewLine + ResourceMine.WaitForRestaring);

                    }
                    else
                    {
                        MessageBox.Show(ResourceMine.RestoreOKRestaring + Environment.NewLine + ResourceMine.WaitForRestaring);
                    }
                }
            }

            catch (Exception exp1)
            {
                MessageBox.Show(exp1.Message);
            }
            finally
            {
                // The finally closes the port whenever it is open, including a port that was
                // already open when the handler started.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// wifi默认网管 - 只允许数字 标点符号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtWifiStaWifiDefGateway_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits 0x30 to 0x39, backspace (8), code 127 and '.' pass. The filter checks
            // single characters, not the dotted layout, so text such as "1..2" can still be typed.
            if (e.KeyChar < 0x30 || e.KeyChar > 0x39)
            {
                if (e.KeyChar != 127 && e.KeyChar != 8 && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 需要先根据后续 代码需要用的情况 去禁止事件触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbWifiState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Code that changes cmbWifiState's selection itself can first clear
            // cmbWifiState_SelectedIndexChanged_EnableIsY, so this returns at once. It can then
            // call Action_cmbWifiState_SelectedIndexChanged directly when it wants the same
            // effect.
            if (this.cmbWifiState_SelectedIndexChanged_EnableIsY == false)
            {
                return;
            }
            this.Action_cmbWifiState_SelectedIndexChanged();
        }
        /// <summary>
        /// 重新触发某些按钮需要调用此处
        /// </summary>
        private void Action_cmbWifiState_SelectedIndexChanged()
        {
            // Acts only when the device allows the Wi-Fi switch. When the combo shows the On
            // title, the mode combo and its Get button are enabled. Any other text, including an
            // empty one, counts as off and locks the mode, STA and AP controls.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
            {
                if (cmbWifiState.Text == GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchTitle_01_On())//如果是开
                {
                    txtTip_WifiState.Text = GlobalLangVar.SLang_Pos_00010043_11;
                    cmbWifiMod.Enabled = true;
                    btnGetWifiMod.Enabled = true;
                }
                else
                {
                    txtTip_WifiState.Text = GlobalLangVar.SLang_Pos_00010044_11;
                    cmbWifiMod.Enabled = false;
                    btnGetWifiMod.Enabled = false;

                    //当WIFI为关闭模式,将后面的控件弄成不可操作模式
                    try
                    {
                        // The mode and DHCP change handlers are muted while their combos and
                        // panels are reset, so setting SelectedIndex to -1 does not run mode logic
                        // that could enable panels again. The finally sets both flags back to true
                        // even if a step throws, and sets them to true rather than to their
                        // earlier values.
                        cmbWifiMod_SelectedIndexChanged_EnableIsY = false;
                        if (M_ToCleanControlText1)
                        {
                            // The mode selection is cleared only when M_ToCleanControlText1 is
                            // set; otherwise the last mode stays visible but disabled.
                            cmbWifiMod.SelectedIndex = -1;
                        }
                        pnlSta.Enabled = false;
                        pnlAp.Enabled = false;
                        Action_SetWifiModApEnableToN();
                        Action_SetWifiModStaEnableToN();
                        cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = false;
                        Action_SetWifiStaWifiIpAddrEnableToN();
                        Action_SetWifiStaWifiDefGatewayEnableToN();
                        Action_SetWifiStaWifiSubnetMaskEnableToN();
                    }
                    finally
                    {
                        cmbWifiMod_SelectedIndexChanged_EnableIsY = true;
                        cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = true;
                    }
                }
            }
        }

        private void btnSetWifiMac_Click(object sender, EventArgs e)
        {
            this.Act_SetWifiMac();
        }
        /// <summary>
        /// Gui - 鍵
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemark_Click(object sender, EventArgs e)
        {
            // Builds the remark from two language strings. When M_RemarkStr_1 is nonempty, it is
            // appended on a new line using MyNewLine, and the result is shown in the default
            // message box.
            string tmpStr = "";
            if (!string.IsNullOrEmpty(tmpStr))
            {
                tmpStr += GlobalCmnVar.MyNewLine;
            }
            tmpStr = tmpStr + GlobalLangVar.SLang_All_00210174_12 + GlobalLangVar.SLang_All_00010002_11;
            if (!string.IsNullOrEmpty(this.M_RemarkStr_1))
            {
                if (!string.IsNullOrEmpty(tmpStr))
                {
                    tmpStr += GlobalCmnVar.MyNewLine;
                }
                tmpStr += M_RemarkStr_1;
            }
            GlobalCmnVar.ShowDefMsg(tmpStr);
        }

    }

}
