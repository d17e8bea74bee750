/*
 * Reads the WiFi station and access-point settings from the connected printer and shows them in
 * the form, and enables or disables the station address fields according to the DHCP combo. Each
 * reader method uses the same sequence: reset its outputs, return false on a null printer, open
 * the port only if it was closed, fetch one parameter at level byteSetParamLevel through the
 * Command_Key object, close the port in a finally block only if this method opened it, and turn
 * any exception into a localized message returned in tmpfTip1. Each button handler passes the
 * form's printer, P_GDS and P_Key to its reader, shows tmpfTip1 when it is not empty, and writes
 * the value to its control only when the reader returned true. Four-byte addresses are turned into
 * dotted text either in received order or reversed, depending on comma-delimited model-name lists
 * in GlobalConst. The M_ToGet_* flags and the M_Dict* caption dictionaries are form state that
 * several readers and handlers depend on.
 */
using System;
using System.Windows.Forms;
using System.Management;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// 【Mobile:WIFI设置】
    /// </summary>
    public partial class FormSetting_Mobile_Wifi : Form
    {
        //
        private void Action_SetWifiStaWifiDefGatewayEnableToN()
        {
            // Disables the station gateway box and its Get button and gives the box the disabled
            // background colour. The box text is cleared only when M_ToCleanControlText1 is true;
            // otherwise the last value stays visible but cannot be edited.
            bool tmpfEnabled = false;
            //
            txtWifiStaWifiDefGateway.Enabled = tmpfEnabled;
            //
            txtWifiStaWifiDefGateway.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            //
            if (M_ToCleanControlText1)
            {
                // Runs only when M_ToCleanControlText1 is set, so whether disabling also clears
                // the box depends on that form-wide flag.
                txtWifiStaWifiDefGateway.Text = "";
            }
            //
            btnGetWifiStaWifiDefGateway.Enabled = tmpfEnabled;
        }
        /// <summary>
        /// Disables the subnet mask box in the same way as the gateway box, but no button is
        /// toggled here; the mask is only ever filled by the gateway Get button, which reads both
        /// values.
        /// </summary>
        private void Action_SetWifiStaWifiSubnetMaskEnableToN()
        {
            bool tmpfEnabled = false;
            //
            txtSubnetMask.Enabled = tmpfEnabled;
            //
            txtSubnetMask.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            //
            if (M_ToCleanControlText1)
            {
                txtSubnetMask.Text = "";
            }
        }
       
        /// <summary>
        /// Keeps the station address fields consistent with the DHCP combo. Only the index equal to
        /// cmbWifiStaWifiDhcp_SelectedIndex_Disable turns on static entry. Any other index,
        /// including the Enable index or -1 when nothing is selected, disables the IP, DNS, gateway
        /// and mask fields.
        /// </summary>
        private void Action__cmbWifiStaWifiDhcp_SelectedIndexChanged()
        {
            // With DHCP off the printer needs a fixed address, so the DNS box is always enabled
            // and the other fields follow the M_ToSet_* flags.
            if (cmbWifiStaWifiDhcp.SelectedIndex == cmbWifiStaWifiDhcp_SelectedIndex_Disable)
            {
                tbxDNS.Enabled = true;
                // The IP box is disabled explicitly when M_ToSet_WifiStaWifiIpAddr is false, so it
                // cannot stay enabled from an earlier selection.
                if (M_ToSet_WifiStaWifiIpAddr)
                {
                    //修改Ip地址:Windows值Enabled:True
                    Action_SetWifiStaWifiIpAddrEnableToY();
                }
                else
                {
                    //修改Ip地址:Windows值Enabled:False 且 复位清空彻底:False 且 复位值为空值
                    Action_SetWifiStaWifiIpAddrEnableToN();
                }
                //
                if (M_ToSet_WifiStaWifiDefGateway)
                {
                    //修改网关地址:Windows值Enabled:True
                    Action_SetWifiStaWifiDefGatewayEnableToY();
                    // The mask follows the gateway flag. This if has no else branch, so when
                    // M_ToSet_WifiStaWifiDefGateway is false the gateway and mask boxes keep
                    // whatever enabled state they already had.
                    Action_SetWifiStaWifiSubnetMaskEnableToY();
                }
            }
            else
            {
                //修改Ip地址:Windows值Enabled:False 且 复位清空彻底:False 且 复位值为空值
                Action_SetWifiStaWifiIpAddrEnableToN();
                // DNS has no enable/disable helper and is switched directly, without the
                // background colour or text clearing that the helpers apply.
                tbxDNS.Enabled = false;
                //修改网关地址:Windows值Enabled:False 且 复位清空彻底:False 且 复位值为空值
                Action_SetWifiStaWifiDefGatewayEnableToN();
                Action_SetWifiStaWifiSubnetMaskEnableToN();
            }
        }
        //
        // <summary>
        // 【WiFi名称】读
        // </summary>
        private bool Action_DoRead_WifiStaWifiName(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue)
        {
            // Reads the station SSID as a string, passing 32 as the length argument to the string
            // overload of GetVal. Returns true only when GetVal completes without an exception; on
            // success tmpfTip1 stays empty. The PrinterGDS argument is not used by this method.
            bool tmpfRet = false;
            string tmpfErrMsg = "";
            //
            tmpfTip1 = "";
            // Both outputs are reset before any other step, so the null-printer early return and
            // the exception path both leave them empty.
            tmpfValue = "";
            //
            if (tmpfBritetoObj == null)
            {
                // A null printer returns false with an empty tip, so the caller shows no message
                // and leaves its control unchanged.
                return false;
            }
            //
            bool tmpfPortIsOpen_Orig = tmpfBritetoObj.IsPortOpen;
            // The flag is set before OpenPort is called. If OpenPort throws, the finally block
            // still calls ClosePort.
            bool tmpfExecOpenPort = false;
            //
            byte tmpfSetParamLevel = byteSetParamLevel;
            //
            try
            {
                // The inner finally closes the port before the outer catch runs, so any exception
                // from GetVal, OpenPort or ClosePort ends up as tip text, and tmpfRet stays false
                // unless the assignment after GetVal was reached.
                try
                {
                    if (tmpfPortIsOpen_Orig == false)
                    {
                        //
                        tmpfExecOpenPort = true;
                        //
                        tmpfBritetoObj.OpenPort();
                    }
                    //
                    tmpfValue = tmpfBritetoCommandKeyObj.GetVal(tmpfSetParamLevel, Command_Key.PARA_wifi_sta_ssid, 32 );
                    //
                    tmpfRet = true;
                }
                finally
                {
                    // The flag is cleared before ClosePort, so the close is attempted at most once
                    // per call.
                    if (tmpfExecOpenPort)
                    {
                        //
                        tmpfExecOpenPort = false;
                        //
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfException)
            {
                //
                tmpfErrMsg = GlobalLangVar.SLang_All_00010010_11;
                // Builds the error text from the localized template with its {0} placeholder
                // removed. The error-number string appended next combines a fixed tag with the
                // exception message.
                tmpfErrMsg = GlobalCmnVar.StringFullReplace(tmpfErrMsg, "{0}", "");
                // The tag identifies this reader in the message. Several readers in this class
                // reuse the same tag, so a tag alone does not always pinpoint the parameter.
                tmpfErrMsg += GlobalCmnVar.GetErrNoStr("20201229_084100", tmpfException.Message);
                tmpfTip1 = tmpfErrMsg;
            }
            //
            return tmpfRet;
        }
        /// <summary>
        /// Reads the station SSID into comboBox1. Because the value is assigned to Text, an SSID
        /// that is not in the list can still be shown.
        /// </summary>
        private void btnGetWifiStaWifiName_Click(object sender, EventArgs e)
        {
            bool tmpfRet = false;
            string tmpfTip1 = "";
            string tmpfValue = "";
            //
            tmpfRet = Action_DoRead_WifiStaWifiName(printer, P_GDS, P_Key, ref tmpfTip1, ref tmpfValue);
            //
            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }
            //
            if (tmpfRet)
            {
                // If the read fails, the combo keeps its previous text, and any error message has
                // already been shown.
                comboBox1.Text = tmpfValue;
            }
        }

        // <summary>
        // 【WiFi:DHCP】读
        // </summary>
        private bool Action_DoRead_WifiStaWifiDhcp(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue)
        {
            // Reads the station DHCP switch as one byte through the ref overload of GetVal and
            // returns its decimal text, for example byte 1 becomes "1".
            bool tmpfRet = false;
            string tmpfErrMsg = "";
            //
            tmpfTip1 = "";
            tmpfValue = "";
            //
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            //
            bool tmpfPortIsOpen_Orig = tmpfBritetoObj.IsPortOpen;
            bool tmpfExecOpenPort = false;
            //
            byte tmpfSetParamLevel = byteSetParamLevel;
            // Starts at 0 and is filled by GetVal through ref before being converted to text.
            byte tmpfOutVal = 0;
            //
            try
            {
                try
                {
                    if (tmpfPortIsOpen_Orig == false)
                    {
                        //
                        tmpfExecOpenPort = true;
                        //
                        tmpfBritetoObj.OpenPort();
                    }
                    //
                    tmpfBritetoCommandKeyObj.GetVal(tmpfSetParamLevel, Command_Key.PARA_wifi_dhcp_enable, ref tmpfOutVal);
                    //
                    tmpfValue = tmpfOutVal.ToString();
                    //
                    tmpfRet = true;
                }
                finally
                {
                    if (tmpfExecOpenPort)
                    {
                        //
                        tmpfExecOpenPort = false;
                        //
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfException)
            {
                //
                tmpfErrMsg = GlobalLangVar.SLang_All_00010010_11;
                tmpfErrMsg = GlobalCmnVar.StringFullReplace(tmpfErrMsg, "{0}", "");
                // The tag here is unique to the DHCP read.
                tmpfErrMsg += GlobalCmnVar.GetErrNoStr("20201229_091900", tmpfException.Message);
                tmpfTip1 = tmpfErrMsg;
            }
            //
            return tmpfRet;
        }
        /// <summary>
        /// The button does nothing at all, not even a read, unless M_ToGet_WifiStaWifiDhcp is true.
        /// </summary>
        private void btnGetWifiStaWifiDhcp_Click(object sender, EventArgs e)
        {
            if (M_ToGet_WifiStaWifiDhcp)
            {
                //
                bool tmpfRet = false;
                // The value read is used only if its text equals the text of one of the two index
                // constants, and then it is parsed straight into SelectedIndex, so the raw byte is
                // the combo index. A byte matching neither constant, for example 7, leaves the
                // combo unchanged without any message.
                string tmpfTip1 = "";
                string tmpfValue = "";
                //
                //
                tmpfRet = Action_DoRead_WifiStaWifiDhcp(printer, P_GDS, P_Key, ref tmpfTip1, ref tmpfValue);
                //
                if (!string.IsNullOrEmpty(tmpfTip1))
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }
                //
                if (tmpfRet)
                {
                    //
                    if (tmpfValue == cmbWifiStaWifiDhcp_SelectedIndex_Disable.ToString() || tmpfValue == cmbWifiStaWifiDhcp_SelectedIndex_Enable.ToString())
                    {
                        //
                        cmbWifiStaWifiDhcp.SelectedIndex = int.Parse(tmpfValue);
                    }
                }
            }
        }

        // <summary>
        // 【IP地址】读
        // </summary>
        private bool Action_DoRead_WifiStaWifiIpAddr(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue)
        {
            // Reads the station IP as four bytes and formats them as dotted decimal. The read and
            // formatting happen only when M_ToGet_WifiStaWifiIpAddr is true. When it is false, the
            // port is still opened and closed and the method returns true with an empty value, so
            // the caller clears the IP box.
            bool tmpfRet = false;
            string tmpfErrMsg = "";
            //
            tmpfTip1 = "";
            tmpfValue = "";
            //
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            //
            bool tmpfPortIsOpen_Orig = tmpfBritetoObj.IsPortOpen;
            bool tmpfExecOpenPort = false;
            //
            byte tmpfSetParamLevel = byteSetParamLevel;
            //
            byte[] tmpfValue_Bytes = new byte[4];
            //
            try
            {
                try
                {
                    if (tmpfPortIsOpen_Orig == false)
                    {
                        //
                        tmpfExecOpenPort = true;
                        //
                        tmpfBritetoObj.OpenPort();
                    }
                    // This gate sits inside the try, after the port has been opened, so the
                    // open/close still happens when the flag is off.
                    if (M_ToGet_WifiStaWifiIpAddr)
                    { //
                        tmpfBritetoCommandKeyObj.GetVal(tmpfSetParamLevel, Command_Key.PARA_wifi_sta_ip, ref tmpfValue_Bytes, 4);
                        //
                        if (GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New.Contains( "," + printer.ModelName + ",") || GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName__01, GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New) || GlobalConst.FormSetting_TP80KWifiStaSubnetmask_Setting.Contains("," + printer.ModelName + ","))
                        {
                            //
                            tmpfValue = tmpfValue_Bytes[0] + "." + tmpfValue_Bytes[1] + "." + tmpfValue_Bytes[2] + "." + tmpfValue_Bytes[3];
                        }
                        else
                        {
                            //
                            tmpfValue = tmpfValue_Bytes[3] + "." + tmpfValue_Bytes[2] + "." + tmpfValue_Bytes[1] + "." + tmpfValue_Bytes[0];
                        }
                    }
                    //
                    tmpfRet = true;
                }
                finally
                {
                    if (tmpfExecOpenPort)
                    {
                        //
                        tmpfExecOpenPort = false;
                        //
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfException)
            {
                //
                tmpfErrMsg = GlobalLangVar.SLang_All_00010010_11;
                tmpfErrMsg = GlobalCmnVar.StringFullReplace(tmpfErrMsg, "{0}", "");
                // Same tag as the DNS and AP IP readers.
                tmpfErrMsg += GlobalCmnVar.GetErrNoStr("20201229_101800", tmpfException.Message);
                tmpfTip1 = tmpfErrMsg;
            }
            //
            return tmpfRet;
        }
        //
        // <summary>
        // 【DNS地址】读
        // </summary>
        private bool Action_DoRead_WifiStaWifiDNS(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue)
        {
            // Reads the station DNS address as four bytes, using the same model-based byte order
            // as the station IP. Both the read and the formatting are gated by
            // M_ToGet_WifiStaWifiIpAddr, the IP flag, so DNS and IP are read or skipped together.
            bool tmpfRet = false;
            string tmpfErrMsg = "";
            //
            tmpfTip1 = "";
            tmpfValue = "";
            //
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            //
            bool tmpfPortIsOpen_Orig = tmpfBritetoObj.IsPortOpen;
            bool tmpfExecOpenPort = false;
            //
            byte tmpfSetParamLevel = byteSetParamLevel;
            //
            byte[] tmpfValue_Bytes = new byte[4];
            //
            try
            {
                try
                {
                    if (tmpfPortIsOpen_Orig == false)
                    {
                        //
                        tmpfExecOpenPort = true;
                        //
                        tmpfBritetoObj.OpenPort();
                    }
                    // Gated by the IP flag; with it off, the method returns true with an empty
                    // value.
                    if (M_ToGet_WifiStaWifiIpAddr)
                    { //
                        // Reads the PARA_Net_DSN key into the four-byte buffer, then formats it
                        // with the same order test as the station IP.
                        tmpfBritetoCommandKeyObj.GetVal(tmpfSetParamLevel, Command_Key.PARA_Net_DSN, ref tmpfValue_Bytes, 4);
                        //
                        if (GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New.Contains("," + printer.ModelName + ",") || GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName__01, GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New) || GlobalConst.FormSetting_TP80KWifiStaSubnetmask_Setting.Contains("," + printer.ModelName + ","))
                        {
                            //
                            tmpfValue = tmpfValue_Bytes[0] + "." + tmpfValue_Bytes[1] + "." + tmpfValue_Bytes[2] + "." + tmpfValue_Bytes[3];
                        }
                        else
                        {
                            //
                            tmpfValue = tmpfValue_Bytes[3] + "." + tmpfValue_Bytes[2] + "." + tmpfValue_Bytes[1] + "." + tmpfValue_Bytes[0];
                        }
                    }
                    //
                    tmpfRet = true;
                }
                finally
                {
                    if (tmpfExecOpenPort)
                    {
                        //
                        tmpfExecOpenPort = false;
                        //
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfException)
            {
                //
                tmpfErrMsg = GlobalLangVar.SLang_All_00010010_11;
                tmpfErrMsg = GlobalCmnVar.StringFullReplace(tmpfErrMsg, "{0}", "");
                // This shares its tag with the IP reader, so a failure message does not tell
                // whether the IP or the DNS read failed.
                tmpfErrMsg += GlobalCmnVar.GetErrNoStr("20201229_101800", tmpfException.Message);
                tmpfTip1 = tmpfErrMsg;
            }
            //
            return tmpfRet;
        }

        /// <summary>
        /// Reads the station IP into its text box. A successful read with the IP flag off writes an
        /// empty string and clears the box.
        /// </summary>
        private void btnGetWifiStaWifiIpAddr_Click(object sender, EventArgs e)
        {
            bool tmpfRet = false;
            string tmpfTip1 = "";
            string tmpfValue = "";
            //
            tmpfRet = Action_DoRead_WifiStaWifiIpAddr(printer, P_GDS, P_Key, ref tmpfTip1, ref tmpfValue);
            //
            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }
            //
            if (tmpfRet)
            {
                // Reached on every true return, including the empty value from a skipped read.
                txtWifiStaWifiIpAddr.Text = tmpfValue;
            }
        }

		// <summary>
        // 【网关地址】读
        // </summary>
        private bool Action_DoRead_WifiStaWifiDefGateway(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue,ref string tmpsubnetmask)
        {
            // Reads the station gateway and, for models in the subnet-mask list, the subnet mask,
            // returning both as dotted text. Both values are formatted from their buffers whenever
            // M_ToGet_WifiStaWifiDefGateway is true. With that flag off, the method returns true
            // with both outputs empty.
            bool tmpfRet = false;
            string tmpfErrMsg = "";
            //
            tmpfTip1 = "";
            tmpfValue = "";
            // The mask output is reset with the others, so every early or failing exit returns an
            // empty mask.
            tmpsubnetmask = "";
            //
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            //
            bool tmpfPortIsOpen_Orig = tmpfBritetoObj.IsPortOpen;
            bool tmpfExecOpenPort = false;
            //
            byte tmpfSetParamLevel = byteSetParamLevel;
            //
            byte[] tmpfValue_Bytes = new byte[4];
            byte[] tmpfValue_Bytes2 = new byte[4];
            //
            try
            {
                try
                {
                    if (tmpfPortIsOpen_Orig == false)
                    {
                        //
                        tmpfExecOpenPort = true;
                        //
                        tmpfBritetoObj.OpenPort();
                    }
                    //
                    if (M_ToGet_WifiStaWifiDefGateway)
                    { //
                        // Reads the gateway into the first buffer before the mask, and both reads
                        // happen inside the same open-port window.
                        tmpfBritetoCommandKeyObj.GetVal(tmpfSetParamLevel, Command_Key.PARA_wifi_sta_gateway, ref tmpfValue_Bytes, 4);
                        //
                        if (GlobalConst.FormSetting_TP80KWifiStaSubnetmask_Setting.Contains("," + printer.ModelName + ","))
                        {
                            // The mask is fetched only for model names found, between commas, in
                            // the subnet-mask list.
                            tmpfBritetoCommandKeyObj.GetVal(tmpfSetParamLevel, Command_Key.PARA_wifi_sta_subnetmask, ref tmpfValue_Bytes2, 4);
                        
                        }
                        
                        //备忘：网关地址的传值解析法暂无FTN文件延用，暂通过如下常量List法解析
                        if (GlobalConst.FTN_WifiStaWifiDefGateway_ValueOrder__02_New.Contains("," + printer.ModelName + ",") || GlobalConst.FTN_WifiStaWifiDefGateway_ValueOrder__02_New.Contains("," + GlobalDalnerixVar.PrinterBasName__01 + ",") || GlobalConst.FormSetting_TP80KWifiStaSubnetmask_Setting.Contains("," + printer.ModelName + ","))
                        {
                            //
                            tmpfValue = tmpfValue_Bytes[0] + "." + tmpfValue_Bytes[1] + "." + tmpfValue_Bytes[2] + "." + tmpfValue_Bytes[3];
                            // The gateway order test checks both the model name and
                            // PrinterBasName__01 against the gateway list with a plain
                            // comma-delimited Contains, and the mask is formatted in the same
                            // order as the gateway.
                            tmpsubnetmask = tmpfValue_Bytes2[0] + "." + tmpfValue_Bytes2[1] + "." + tmpfValue_Bytes2[2] + "." + tmpfValue_Bytes2[3];
                        }
                        else
                        {
                            //
                            tmpfValue = tmpfValue_Bytes[3] + "." + tmpfValue_Bytes[2] + "." + tmpfValue_Bytes[1] + "." + tmpfValue_Bytes[0];
                            tmpsubnetmask = tmpfValue_Bytes2[3] + "." + tmpfValue_Bytes2[2] + "." + tmpfValue_Bytes2[1] + "." + tmpfValue_Bytes2[0];
                        }
                    }
                    //
                    tmpfRet = true;
                }
                finally
                {
                    if (tmpfExecOpenPort)
                    {
                        //
                        tmpfExecOpenPort = false;
                        //
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfException)
            {
                //
                tmpfErrMsg = GlobalLangVar.SLang_All_00010010_11;
                tmpfErrMsg = GlobalCmnVar.StringFullReplace(tmpfErrMsg, "{0}", "");
                // This tag is unique to the gateway read.
                tmpfErrMsg += GlobalCmnVar.GetErrNoStr("20201229_101700", tmpfException.Message);
                tmpfTip1 = tmpfErrMsg;
            }
            //
            return tmpfRet;
        }
        /// <summary>
        /// Fills both the gateway and the mask boxes from one read, which is why the mask has no
        /// button of its own.
        /// </summary>
        private void btnGetWifiStaWifiDefGateway_Click(object sender, EventArgs e)
        {
            bool tmpfRet = false;
            string tmpfTip1 = "";
            string tmpfValue = "";
            string tmpsubnetmask = "";
            //
            tmpfRet = Action_DoRead_WifiStaWifiDefGateway(printer, P_GDS, P_Key, ref tmpfTip1, ref tmpfValue, ref tmpsubnetmask);
            //
            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }
            //
            if (tmpfRet)
            {
                txtWifiStaWifiDefGateway.Text = tmpfValue;
                txtSubnetMask.Text = tmpsubnetmask;

            }
        }
		
        // <summary>
        // 【网络认证模式】读
        // </summary>
        private bool Action_DoRead_WifiStaWifiAuth(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue)
        {
            // Reads the station authentication mode as one byte and returns its decimal text. The
            // read runs only when M_ToGet_WifiStaWifiAuth is true; otherwise the result is true
            // with an empty value.
            bool tmpfRet = false;
            string tmpfErrMsg = "";
            //
            tmpfTip1 = "";
            tmpfValue = "";
            //
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            //
            bool tmpfPortIsOpen_Orig = tmpfBritetoObj.IsPortOpen;
            bool tmpfExecOpenPort = false;
            //
            byte tmpfSetParamLevel = byteSetParamLevel;
            byte tmpfOutVal = 0;
            //
            try
            {
                try
                {
                    if (tmpfPortIsOpen_Orig == false)
                    {
                        //
                        tmpfExecOpenPort = true;
                        //
                        tmpfBritetoObj.OpenPort();
                    }
                    //
                    if (M_ToGet_WifiStaWifiAuth)
                    {
                        //
                        tmpfBritetoCommandKeyObj.GetVal(tmpfSetParamLevel, Command_Key.PARA_WifiStaWifiAuth, ref tmpfOutVal);
                        //
                        tmpfValue = tmpfOutVal.ToString();
                    }
                    //
                    tmpfRet = true;
                }
                finally
                {
                    if (tmpfExecOpenPort)
                    {
                        //
                        tmpfExecOpenPort = false;
                        //
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfException)
            {
                //
                tmpfErrMsg = GlobalLangVar.SLang_All_00010010_11;
                tmpfErrMsg = GlobalCmnVar.StringFullReplace(tmpfErrMsg, "{0}", "");
                // Same tag as the AP authentication reader.
                tmpfErrMsg += GlobalCmnVar.GetErrNoStr("20201229_092000", tmpfException.Message);
                tmpfTip1 = tmpfErrMsg;
            }
            //
            return tmpfRet;
        }
        /// <summary>
        /// Reads the station authentication byte and selects the matching caption in
        /// cmbWifiStaWifiAuth.
        /// </summary>
        private void btnGetWifiStaWifiAuth_Click(object sender, EventArgs e)
        {
            bool tmpfRet = false;
            string tmpfTip1 = "";
            string tmpfOrgValue = "";
            //
            int tmpfKeyIndex = 0;
            string tmpfKey = "";
            string tmpfCaption = "";
            //
            tmpfRet = Action_DoRead_WifiStaWifiAuth(printer, P_GDS, P_Key, ref tmpfTip1, ref tmpfOrgValue);
            //
            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }
            //
            if (tmpfRet)
            {
                tmpfKey = tmpfOrgValue;
                // Looks up the caption for the byte text in M_DictWifiStaWifiAuth; the lookup also
                // sets tmpfKeyIndex through ref.
                tmpfCaption = GlobalCmnDalnerixVar.DictValue2Caption(tmpfKey, M_DictWifiStaWifiAuth, ref tmpfKeyIndex);
                //
                if (tmpfKeyIndex == 1)
                {
                    // The combo is changed only when tmpfKeyIndex comes back as 1; any other
                    // result, including the lookup on an empty value when the read was skipped,
                    // leaves the selection as it was.
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbWifiStaWifiAuth, tmpfCaption);
                }
            }
        }

        // <summary>
        // 【WiFi密码】读
        // </summary>
        private bool Action_DoRead_WifiStaWifiPwd(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue)
        {
            // Reads the station WiFi password as a string, with 32 as the length argument. No
            // M_ToGet flag gates this read.
            bool tmpfRet = false;
            string tmpfErrMsg = "";
            //
            tmpfTip1 = "";
            tmpfValue = "";
            //
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            //
            bool tmpfPortIsOpen_Orig = tmpfBritetoObj.IsPortOpen;
            bool tmpfExecOpenPort = false;
            //
            byte tmpfSetParamLevel = byteSetParamLevel;
            //
            try
            {
                try
                {
                    if (tmpfPortIsOpen_Orig == false)
                    {
                        //
                        tmpfExecOpenPort = true;
                        //
                        tmpfBritetoObj.OpenPort();
                    }
                    //
                    tmpfValue = tmpfBritetoCommandKeyObj.GetVal(tmpfSetParamLevel, Command_Key.PARA_wifi_sta_pwd,32 );
                    //
                    tmpfRet = true;
                }
                finally
                {
                    if (tmpfExecOpenPort)
                    {
                        //
                        tmpfExecOpenPort = false;
                        //
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfException)
            {
                //
                tmpfErrMsg = GlobalLangVar.SLang_All_00010010_11;
                tmpfErrMsg = GlobalCmnVar.StringFullReplace(tmpfErrMsg, "{0}", "");
                tmpfErrMsg += GlobalCmnVar.GetErrNoStr("20201229_101300", tmpfException.Message);
                tmpfTip1 = tmpfErrMsg;
            }
            //
            return tmpfRet;
        }
        /// <summary>
        /// Reads the station password into txtWifiStaWifiPwd, which is left unchanged on failure.
        /// </summary>
        private void btnGetWifiStaWifiPwd_Click(object sender, EventArgs e)
        {
            bool tmpfRet = false;
            string tmpfTip1 = "";
            string tmpfValue = "";
            //
            tmpfRet = Action_DoRead_WifiStaWifiPwd(printer, P_GDS, P_Key, ref tmpfTip1, ref tmpfValue);
            //
            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }
            //
          
            if (tmpfRet)
            {
                txtWifiStaWifiPwd.Text = tmpfValue;
            }
        }
		
        // <summary>
        // 【WiFi名称】读
        // </summary>
        private bool Action_DoRead_WifiApWifiName(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue)
        {
            // Reads the access-point SSID as a string with length argument 32, with the same port
            // handling as the station SSID reader and no gating flag.
            bool tmpfRet = false;
            string tmpfErrMsg = "";
            //
            tmpfTip1 = "";
            tmpfValue = "";
            //
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            //
            bool tmpfPortIsOpen_Orig = tmpfBritetoObj.IsPortOpen;
            bool tmpfExecOpenPort = false;
            //
            byte tmpfSetParamLevel = byteSetParamLevel;
            //
            try
            {
                try
                {
                    if (tmpfPortIsOpen_Orig == false)
                    {
                        //
                        tmpfExecOpenPort = true;
                        //
                        tmpfBritetoObj.OpenPort();
                    }
                    //
                    tmpfValue = tmpfBritetoCommandKeyObj.GetVal(tmpfSetParamLevel, Command_Key.PARA_wifi_ap_ssid,32 );
                    //
                    tmpfRet = true;
                }
                finally
                {
                    if (tmpfExecOpenPort)
                    {
                        //
                        tmpfExecOpenPort = false;
                        //
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfException)
            {
                //
                tmpfErrMsg = GlobalLangVar.SLang_All_00010010_11;
                tmpfErrMsg = GlobalCmnVar.StringFullReplace(tmpfErrMsg, "{0}", "");
                tmpfErrMsg += GlobalCmnVar.GetErrNoStr("20201229_112300", tmpfException.Message);
                tmpfTip1 = tmpfErrMsg;
            }
            //
            return tmpfRet;
        }
        /// <summary>
        /// The AP name goes into a text box, whereas the station name goes into comboBox1.
        /// </summary>
        private void btnGetWifiApWifiName_Click(object sender, EventArgs e)
        {
            bool tmpfRet = false;
            string tmpfTip1 = "";
            string tmpfValue = "";
            //
            tmpfRet = Action_DoRead_WifiApWifiName(printer, P_GDS, P_Key, ref tmpfTip1, ref tmpfValue);
            //
            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }
            //
            if (tmpfRet)
            {
                txtWifiApWifiName.Text = tmpfValue;
            }
        }

        // <summary>
        // 【IP地址】读
        // </summary>
        private bool Action_DoRead_WifiApWifiIpAddr(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue)
        {
            // Reads the access-point IP as four bytes and formats it as dotted text. Unlike the
            // station IP, this read is not gated by any flag.
            bool tmpfRet = false;
            string tmpfErrMsg = "";
            //
            tmpfTip1 = "";
            tmpfValue = "";
            //
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            //
            bool tmpfPortIsOpen_Orig = tmpfBritetoObj.IsPortOpen;
            bool tmpfExecOpenPort = false;
            //
            byte tmpfSetParamLevel = byteSetParamLevel;
            //
            byte[] tmpfValue_Bytes = new byte[4];
            //
            try
            {
                // The order test uses the AP order list for the model name but the station IP list
                // for PrinterBasName__01, and it also accepts models in the subnet-mask list.
                // Matching models keep received order; the others are reversed, as in the station
                // IP reader.
                try
                {
                    if (tmpfPortIsOpen_Orig == false)
                    {
                        //
                        tmpfExecOpenPort = true;
                        //
                        tmpfBritetoObj.OpenPort();
                    }
                    //
                    tmpfBritetoCommandKeyObj.GetVal(tmpfSetParamLevel, Command_Key.PARA_wifi_ap_ip, ref tmpfValue_Bytes, 4);
                    //
                    if (GlobalConst.FTN_WifiApWifiIpAddr_ValueOrder__02_New.Contains("," + printer.ModelName + ",") || GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName__01, GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New) || GlobalConst.FormSetting_TP80KWifiStaSubnetmask_Setting.Contains("," + printer.ModelName + ","))
                    {
                        //
                        tmpfValue = tmpfValue_Bytes[0] + "." + tmpfValue_Bytes[1] + "." + tmpfValue_Bytes[2] + "." + tmpfValue_Bytes[3];
                    }
                    else
                    {
                        //
                        tmpfValue = tmpfValue_Bytes[3] + "." + tmpfValue_Bytes[2] + "." + tmpfValue_Bytes[1] + "." + tmpfValue_Bytes[0];
                    }
                    //
                    tmpfRet = true;
                }
                finally
                {
                    if (tmpfExecOpenPort)
                    {
                        //
                        tmpfExecOpenPort = false;
                        //
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfException)
            {
                //
                tmpfErrMsg = GlobalLangVar.SLang_All_00010010_11;
                tmpfErrMsg = GlobalCmnVar.StringFullReplace(tmpfErrMsg, "{0}", "");
                // Same tag as the station IP and DNS readers.
                tmpfErrMsg += GlobalCmnVar.GetErrNoStr("20201229_101800", tmpfException.Message);
                tmpfTip1 = tmpfErrMsg;
            }
            //
            return tmpfRet;
        }
        /// <summary>
        /// Reads the AP IP into txtWifiApWifiIpAddr, which is only changed on success.
        /// </summary>
        private void btnGetWifiApWifiIpAddr_Click(object sender, EventArgs e)
        {
            bool tmpfRet = false;
            string tmpfTip1 = "";
            string tmpfValue = "";
            //
            tmpfRet = Action_DoRead_WifiApWifiIpAddr(printer, P_GDS, P_Key, ref tmpfTip1, ref tmpfValue);
            //
            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }
            //
            if (tmpfRet)
            {
                txtWifiApWifiIpAddr.Text = tmpfValue;
            }
        }

        // <summary>
        // 【认证模式】读
        // </summary>
        private bool Action_DoRead_WifiApWifiNeedPwd(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue)
        {
            // Reads the AP password-required setting as one byte and returns its decimal text. The
            // read runs only when M_ToGet_WifiApWifiNeedPwd is true; otherwise the result is true
            // with an empty value.
            bool tmpfRet = false;
            string tmpfErrMsg = "";
            //
            tmpfTip1 = "";
            tmpfValue = "";
            //
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            //
            bool tmpfPortIsOpen_Orig = tmpfBritetoObj.IsPortOpen;
            bool tmpfExecOpenPort = false;
            //
            byte tmpfSetParamLevel = byteSetParamLevel;
            //
            byte tmpfOutVal = 0;
            //
            try
            {
                try
                {
                    if (tmpfPortIsOpen_Orig == false)
                    {
                        //
                        tmpfExecOpenPort = true;
                        //
                        tmpfBritetoObj.OpenPort();
                    }
                    //
                    if (M_ToGet_WifiApWifiNeedPwd)
                    {
                        //
                        tmpfBritetoCommandKeyObj.GetVal(tmpfSetParamLevel, Command_Key.PARA_wifi_pwd_require, ref tmpfOutVal);
                        //
                        tmpfValue = tmpfOutVal.ToString();
                    }
                    //
                    tmpfRet = true;
                }
                finally
                {
                    if (tmpfExecOpenPort)
                    {
                        //
                        tmpfExecOpenPort = false;
                        //
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfException)
            {
                //
                tmpfErrMsg = GlobalLangVar.SLang_All_00010010_11;
                tmpfErrMsg = GlobalCmnVar.StringFullReplace(tmpfErrMsg, "{0}", "");
                tmpfErrMsg += GlobalCmnVar.GetErrNoStr("20201229_104700", tmpfException.Message);
                tmpfTip1 = tmpfErrMsg;
            }
            //
            return tmpfRet;
        }
        /// <summary>
        /// Maps the password-required byte to a caption through M_DictWifiApWifiNeedPwd and selects
        /// it in cmbWifiApWifiNeedPwd.
        /// </summary>
        private void btnGetWifiApWifiNeedPwd_Click(object sender, EventArgs e)
        {
            bool tmpfRet = false;
            string tmpfTip1 = "";
            string tmpfOrgValue = "";
            //
            int tmpfKeyIndex = 0;
            string tmpfKey = "";
            string tmpfCaption = "";
            //
            tmpfRet = Action_DoRead_WifiApWifiNeedPwd(printer, P_GDS, P_Key, ref tmpfTip1, ref tmpfOrgValue);
            //
            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }
            //
            if (tmpfRet)
            {
                tmpfKey = tmpfOrgValue;
                tmpfCaption = GlobalCmnDalnerixVar.DictValue2Caption(tmpfKey, M_DictWifiApWifiNeedPwd, ref tmpfKeyIndex);
                //
                if (tmpfKeyIndex == 1)
                {
                    // Selection changes only when the lookup sets tmpfKeyIndex to 1, as in the
                    // station authentication handler.
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbWifiApWifiNeedPwd, tmpfCaption);
                }
            }
        }
     
        // <summary>
        // 【网络认证模式】读
        // </summary>
        private bool Action_DoRead_WifiApWifiAuth(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue)
        {
            // Reads the AP authentication mode as one byte, gated by M_ToGet_WifiApWifiAuth, and
            // returns its decimal text or an empty value when skipped.
            bool tmpfRet = false;
            string tmpfErrMsg = "";
            //
            tmpfTip1 = "";
            tmpfValue = "";
            //
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            //
            bool tmpfPortIsOpen_Orig = tmpfBritetoObj.IsPortOpen;
            bool tmpfExecOpenPort = false;
            //
            byte tmpfSetParamLevel = byteSetParamLevel;
            byte tmpfOutVal = 0;
            //
            try
            {
                try
                {
                    if (tmpfPortIsOpen_Orig == false)
                    {
                        //
                        tmpfExecOpenPort = true;
                        //
                        tmpfBritetoObj.OpenPort();
                    }
                    //
                    if (M_ToGet_WifiApWifiAuth)
                    {
                        //
                        tmpfBritetoCommandKeyObj.GetVal(tmpfSetParamLevel, Command_Key.PARA_WifiApWifiAuth, ref tmpfOutVal);
                        //
                        tmpfValue = tmpfOutVal.ToString();
                    }
                    //
                    tmpfRet = true;
                }
                finally
                {
                    if (tmpfExecOpenPort)
                    {
                        //
                        tmpfExecOpenPort = false;
                        //
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfException)
            {
                //
                tmpfErrMsg = GlobalLangVar.SLang_All_00010010_11;
                tmpfErrMsg = GlobalCmnVar.StringFullReplace(tmpfErrMsg, "{0}", "");
                // The tag matches the station authentication reader, so the message alone does not
                // show which mode failed.
                tmpfErrMsg += GlobalCmnVar.GetErrNoStr("20201229_092000", tmpfException.Message);
                tmpfTip1 = tmpfErrMsg;
            }
            //
            return tmpfRet;
        }
        /// <summary>
        /// Maps the AP authentication byte through M_DictWifiApWifiAuth and selects the caption in
        /// cmbWifiApWifiAuth only when tmpfKeyIndex is 1.
        /// </summary>
        private void btnGetWifiApWifiAuth_Click(object sender, EventArgs e)
        {
            bool tmpfRet = false;
            string tmpfTip1 = "";
            string tmpfOrgValue = "";
            //
            int tmpfKeyIndex = 0;
            string tmpfKey = "";
            string tmpfCaption = "";
            //
            tmpfRet = Action_DoRead_WifiApWifiAuth(printer, P_GDS, P_Key, ref tmpfTip1, ref tmpfOrgValue);
            //
            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }
            //
            if (tmpfRet)
            {
                tmpfKey = tmpfOrgValue;
                tmpfCaption = GlobalCmnDalnerixVar.DictValue2Caption(tmpfKey, M_DictWifiApWifiAuth, ref tmpfKeyIndex);
                //
                if (tmpfKeyIndex == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbWifiApWifiAuth, tmpfCaption);
                }
            }
        }

        // <summary>
        // 【WiFi密码】读
        // </summary>
        private bool Action_DoRead_WifiApWifiPwd(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1, ref string tmpfValue)
        {
            // Reads the access-point WiFi password as a string with length argument 32, with no
            // gating flag and the same open/close and error handling as the other readers.
            bool tmpfRet = false;
            string tmpfErrMsg = "";
            //
            tmpfTip1 = "";
            tmpfValue = "";
            //
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            //
            bool tmpfPortIsOpen_Orig = tmpfBritetoObj.IsPortOpen;
            bool tmpfExecOpenPort = false;
            //
            byte tmpfSetParamLevel = byteSetParamLevel;
            //
            try
            {
                try
                {
                    if (tmpfPortIsOpen_Orig == false)
                    {
                        //
                        tmpfExecOpenPort = true;
                        //
                        tmpfBritetoObj.OpenPort();
                    }
                    //
                    tmpfValue = tmpfBritetoCommandKeyObj.GetVal(tmpfSetParamLevel, Command_Key.PARA_wifi_ap_pwd,32 );
                    //
                    tmpfRet = true;
                }
                finally
                {
                    if (tmpfExecOpenPort)
                    {
                        //
                        tmpfExecOpenPort = false;
                        //
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception tmpfException)
            {
                //
                tmpfErrMsg = GlobalLangVar.SLang_All_00010010_11;
                tmpfErrMsg = GlobalCmnVar.StringFullReplace(tmpfErrMsg, "{0}", "");
                // This tag is unique to the AP password read.
                tmpfErrMsg += GlobalCmnVar.GetErrNoStr("20201229_112400", tmpfException.Message);
                tmpfTip1 = tmpfErrMsg;
            }
            //
            return tmpfRet;
        }
        /// <summary>
        /// Reads the AP password into its text box. The box keeps its old value when the read fails
        /// or the printer is null.
        /// </summary>
        private void btnGetWifiApWifiPwd_Click(object sender, EventArgs e)
        {
            bool tmpfRet = false;
            string tmpfTip1 = "";
            string tmpfValue = "";
            //
            tmpfRet = Action_DoRead_WifiApWifiPwd(printer, P_GDS, P_Key, ref tmpfTip1, ref tmpfValue);
            //
            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }
            //
            if (tmpfRet)
            {
                txtWifiApWifiPwd.Text = tmpfValue;
            }
        }
    }
}
