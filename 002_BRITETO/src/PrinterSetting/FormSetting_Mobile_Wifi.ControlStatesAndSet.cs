/*
 * Drives the Wi-Fi page of a printer settings form. It switches groups of AP and STA controls
 * between enabled and disabled looks, checks the entered values, and writes them to the printer.
 * CheckValue returns an empty string when the input passes, or a localized message for the first
 * problem found; btnSet_Click calls it first and sends nothing unless it is empty. Each write
 * opens the port if needed, unlocks parameters at level 0, sends the values through P_Key.SetVal,
 * then saves the parameter zone, rereads the data and resets the printer, closing the port only if
 * it was closed before. The enable and disable helpers share M_ToCleanControlText1, which decides
 * whether fields are blanked, and they mute the DHCP combo's change handler while they reset its
 * index.
 */
namespace BRITETO.PrinterSetting
{
    using System;
    using System.Windows.Forms;
    using BRITETO.Printer;

    public partial class FormSetting_Mobile_Wifi : Form
    {
        /// <summary>
        /// Puts every AP control into its disabled look: the name, IP and auth inputs and their get
        /// buttons are turned off, and text boxes get the disabled colour. Field contents are
        /// blanked only when M_ToCleanControlText1 is set, so a disable without cleaning keeps what
        /// was last read or typed.
        /// </summary>
        private void Action_SetWifiModApEnableToN()
        {
            //-----------------------------------------------------------------------------------------
            this.txtWifiApWifiName.Enabled = false;
            // Enabled and BackColor are set together so a disabled box also looks disabled; the
            // disabling helpers in this class use the same pairing.
            this.txtWifiApWifiName.BackColor  = GlobalConstVar.Color_TxtEnabledIsN;
            if (this.M_ToCleanControlText1)
            {
                this.txtWifiApWifiName.Text = "";
            }
            this.btnGetWifiApWifiName.Enabled = false;
            //-----------------------------------------------------------------------------------------
            this.txtWifiApWifiIpAddr.Enabled = false;
            this.txtWifiApWifiIpAddr.BackColor  = GlobalConstVar.Color_TxtEnabledIsN;
            if (this.M_ToCleanControlText1)
            {
                this.txtWifiApWifiIpAddr.Text = "";
            }
            this.btnGetWifiApWifiIpAddr.Enabled = false;
            //-----------------------------------------------------------------------------------------
            if (this.M_ToCleanControlText1)
            {
                // Index -1 leaves no item selected, so the combo shows empty text until a value is
                // read or picked again.
                this.cmbWifiApWifiAuth.SelectedIndex = -1;
            }
            this.cmbWifiApWifiAuth.Enabled = false;
            this.btnGetWifiApWifiAuth.Enabled = false;
            //-----------------------------------------------------------------------------------------
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__00_Unknown)
            {
                // This block runs only when the need-password permission style is Unknown. The
                // need-password combo is set to the "off" title and stays enabled with its get
                // button, while the password box, its get button and the show-password check are
                // turned off. For any other style the password controls are left as they were.
                GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbWifiApWifiNeedPwd, GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNeedPwdTitleOff());
                //-------------------------------------------------------------------------------------
                this.cmbWifiApWifiNeedPwd.Enabled = true;
                this.btnGetWifiApWifiNeedPwd.Enabled = true;
                //-------------------------------------------------------------------------------------
                this.txtWifiApWifiPwd.Enabled = false;
                // The password box is disabled and given the disabled colour; its text is blanked
                // only under the cleaning flag, like the other fields.
                this.txtWifiApWifiPwd.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
                if (this.M_ToCleanControlText1)
                {
                    this.txtWifiApWifiPwd.Text = "";
                }
                this.btnGetWifiApWifiPwd.Enabled = false;
                //-------------------------------------------------------------------------------------
                this.chkWifiApWifiPwdShowIs.Enabled = false;
            }
        }
        /// <summary>
        /// Enables the STA controls for station mode. The SSID combo (comboBox1) and its get button
        /// are always enabled here. The DHCP and auth controls are enabled only when the printer
        /// supports getting or setting them, and the password box depends on the current auth
        /// choice.
        /// </summary>
        private void Action_SetWifiModStaEnableToY()
        {
            //-----------------------------------------------------------------------------------------
            this.comboBox1.Enabled = true;
            this.comboBox1.BackColor  = GlobalConstVar.Color_TxtEnabledIsY;
            if (this.M_ToCleanControlText1)
            {
                this.comboBox1.Text = "";
            }
            this.btnGetWifiStaWifiName.Enabled = true;
            //-----------------------------------------------------------------------------------------
            if (this.M_ToGet_WifiStaWifiDhcp || this.M_ToSet_WifiStaWifiDhcp)
            {
                this.cmbWifiStaWifiDhcp.Enabled = true;
                // Runs only if DHCP can be read or written; otherwise the DHCP combo and its
                // button keep their earlier state.
                this.cmbWifiStaWifiDhcp.BackColor  = GlobalConstVar.Color_TxtEnabledIsN;
                try
                {
                    // Setting SelectedIndex below would raise SelectedIndexChanged. The flag makes
                    // cmbWifiStaWifiDhcp_SelectedIndexChanged skip its work during the reset, and
                    // the finally block turns it back on even if a helper throws.
                    this.cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = false;
                    //-----------------------------------------------------------------------------------------
                    if (this.M_ToCleanControlText1)
                    {
                        this.cmbWifiStaWifiDhcp.SelectedIndex = -1;
                    }
                    //-----------------------------------------------------------------------------------------
                    this.Action_SetWifiStaWifiIpAddrEnableToN();
                    this.Action_SetWifiStaWifiDefGatewayEnableToN();
                    this.Action_SetWifiStaWifiSubnetMaskEnableToN();
                }
                finally
                {
                    this.cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = true;
                }
                this.btnGetWifiStaWifiDhcp.Enabled = true;
            }
            //-----------------------------------------------------------------------------------------
            if (this.M_ToGet_WifiStaWifiAuth || this.M_ToSet_WifiStaWifiAuth)
            {
                // The auth combo opens if auth can be read or written, but its get button needs
                // read support on its own.
                this.cmbWifiStaWifiAuth.Enabled = true;
            }
            if (this.M_ToGet_WifiStaWifiAuth)
            {
                this.btnGetWifiStaWifiAuth.Enabled = true;
            }
            if (this.M_ToSet_WifiStaWifiAuth)
            {
                // With set support, the shown auth caption is mapped to its device value through
                // M_DictWifiStaWifiAuth. If it equals the OPEN value the password box is disabled,
                // since an open network takes no password. If the caption does not map (iRes not
                // BINGO), Enabled is left as it was.
                int iRes = 0;
                string tmpValue = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbWifiStaWifiAuth.Text, this.M_DictWifiStaWifiAuth, ref iRes);
                if (iRes == GlobalConstVar.CV_Result__NUM_1__BINGO)
                {
                    if (tmpValue == GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiAuthValue_OPEN())
                    {
                        this.txtWifiStaWifiPwd.Enabled = false;
                    }
                    else
                    {
                        this.txtWifiStaWifiPwd.Enabled = true;
                    }
                }
            }
            else
            {
                // Without set support the auth choice cannot change what is sent, so the password
                // box is simply enabled.
                this.txtWifiStaWifiPwd.Enabled = true;
            }
            this.txtWifiStaWifiPwd.BackColor  = GlobalConstVar.Color_TxtEnabledIsY;
            if (this.M_ToCleanControlText1)
            {
                this.txtWifiStaWifiPwd.Text = "";
            }
            // The password get button and the show-password check are enabled whatever the auth
            // choice; the check is unticked only when cleaning.
            this.btnGetWifiStaWifiPwd.Enabled = true;
            if (this.M_ToCleanControlText1)
            {
                this.chkWifiStaWifiPwdShowIs.Checked = false;
            }
            this.chkWifiStaWifiPwdShowIs.Enabled = true;
        }
        /// <summary>
        /// Disables every STA control for when station mode is not in use. It mirrors the enable
        /// method: SSID, DHCP, the static address fields, auth and password are turned off, and
        /// contents are cleared only under M_ToCleanControlText1.
        /// </summary>
        private void Action_SetWifiModStaEnableToN()
        {
            //-----------------------------------------------------------------------------------------
            this.comboBox1.Enabled = false;
            this.comboBox1.BackColor  = GlobalConstVar.Color_TxtEnabledIsN;
            if (this.M_ToCleanControlText1)
            {
                this.comboBox1.Text = "";
            }
            this.btnGetWifiStaWifiName.Enabled = false;
            //-----------------------------------------------------------------------------------------
            this.cmbWifiStaWifiDhcp.Enabled = false;
            this.cmbWifiStaWifiDhcp.BackColor  = GlobalConstVar.Color_TxtEnabledIsN;
            try
            {
                // The DHCP change handler is muted here for the same reason as in the enable
                // method, so resetting the index cannot switch the IP fields back on part-way
                // through.
                this.cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = false;
                //-----------------------------------------------------------------------------------------
                if (this.M_ToCleanControlText1)
                {
                    this.cmbWifiStaWifiDhcp.SelectedIndex = -1;
                }
                //-----------------------------------------------------------------------------------------
                this.btnGetWifiStaWifiDhcp.Enabled = false;
                //-----------------------------------------------------------------------------------------
                this.Action_SetWifiStaWifiIpAddrEnableToN();
                this.Action_SetWifiStaWifiDefGatewayEnableToN();
                this.Action_SetWifiStaWifiSubnetMaskEnableToN();
            }
            finally
            {
                this.cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = true;
            }
            //-----------------------------------------------------------------------------------------
            if (this.M_ToCleanControlText1)
            {
                // The auth combo is cleared under the cleaning flag before the model check, so a
                // listed model keeps the combo enabled but with no selection.
                this.cmbWifiStaWifiAuth.SelectedIndex = -1;
            }
            // When the model name is found in WiFiSetting_FT800, the auth combo and its get button
            // stay enabled; for every other model they are turned off with the rest of the STA
            // group.
            if (!GlobalConst.WiFiSetting_FT800.Contains(printer.ModelName))
            {
                this.cmbWifiStaWifiAuth.Enabled = false;
                this.btnGetWifiStaWifiAuth.Enabled = false;
            }
            // The password box, its get button and the show-password check are disabled for every
            // model, unlike the auth controls above.
            this.txtWifiStaWifiPwd.Enabled = false;
            this.txtWifiStaWifiPwd.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            if (this.M_ToCleanControlText1)
            {
                this.txtWifiStaWifiPwd.Text = "";
            }
            this.btnGetWifiStaWifiPwd.Enabled = false;
            this.chkWifiStaWifiPwdShowIs.Enabled = false;
        }
        /// <summary>
        /// Returns an empty string if the input is acceptable, or the message for the first failed
        /// check. Checks run only when Action__WifiMod_CanIs is true; otherwise the method returns
        /// empty at once, so a printer with Wi-Fi switched off passes without any field checks.
        /// Inside, a mode must be chosen, then the STA or AP branch checks its own fields in a
        /// fixed order and returns on the first failure.
        /// </summary>
        private string CheckValue()
        {
            string checkValue;
            // iRes is the shared out value for every DictCaption2Value call; each call overwrites
            // it, so it is read straight after the call it belongs to.
            int iRes = 0;
            string readOldDatatmpValue = "";
            string readOldDatatmpText = "";
            string readOldDatatmpValue_WifiApWifiNeedPwd = "";
            string readOldDatatmpText_WifiApWifiNeedPwd = "";
            //-----------------------------------------------------------------------------------------
            string readOldDatatmpValue_WifiApWifiAuth = "";
            string readOldDatatmpText_WifiApWifiAuth = "";
            //-----------------------------------------------------------------------------------------
            bool iIsNeed_WifiApWifiPwd = true;
            bool iIsNeed_WifiStaWifiPwd = true;
            //-----------------------------------------------------------------------------------------
            if (this.Action__WifiMod_CanIs())
            {
                //验证 "cmbWifiMod"
                if (this.cmbWifiMod.SelectedIndex < 0)
                {
                    // No Wi-Fi mode selected (index below 0) is reported before any per-mode
                    // check.
                    checkValue = BRITETO.Printer.PrinterConfigure.ResourceMine.WIFIModeEmp;
                    return checkValue;
                }
                //-----------------------------------------------------------------------------------------
                //验证 "cmbWifiMod_SelectedIndex_STA"
                if (this.cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_STA)
                {
                    //验证 "comboBox1"
                    if (this.comboBox1.Text.Trim() == "")
                    {
                        // The SSID is trimmed before the empty test, so a name made only of spaces
                        // counts as missing.
                        checkValue = BRITETO.Printer.PrinterConfigure.ResourceMine.WIFINameEmp;
                        return checkValue;
                    }
                    //-------------------------------------------------------------------------------------
                    //验证 Wi-Fi设置--Wi-Fi模式--设置或获取--STA--Wi-Fi授权加密类型
                    if (M_ToSet_WifiStaWifiAuth)
                    {
                        // With set support, the auth caption must map through
                        // M_DictWifiStaWifiAuth; if not, the message is the {0} template filled
                        // with the auth field's title.
                        readOldDatatmpText = cmbWifiStaWifiAuth.Text;
                        readOldDatatmpValue = GlobalCmnDalnerixVar.DictCaption2Value(readOldDatatmpText, this.M_DictWifiStaWifiAuth, ref iRes);
                        if (iRes != GlobalConstVar.CV_Result__NUM_1__BINGO)
                        {
                            checkValue = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_Pos_00010059_11, "{0}", GlobalLangVar.SLang_All_00210187_11); //DICT_const_wifi_m_auth, Wi-Fi授权加密类型
                            return checkValue;
                        }
                    }
                    //-------------------------------------------------------------------------------------
                    if (M_ToSet_WifiStaWifiAuth)
                    {
                        // The caption is looked up again, this time to find out whether OPEN was
                        // chosen; an OPEN choice drops the password requirement.
                        readOldDatatmpText = cmbWifiStaWifiAuth.Text;
                        readOldDatatmpValue = GlobalCmnDalnerixVar.DictCaption2Value(readOldDatatmpText, this.M_DictWifiStaWifiAuth, ref iRes);
                        if (iRes == GlobalConstVar.CV_Result__NUM_1__BINGO)
                        {
                            if (readOldDatatmpValue == GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiAuthValue_OPEN())
                            {
                                iIsNeed_WifiStaWifiPwd = false;
                            }
                        }
                    }
                    //-------------------------------------------------------------------------------------
                    //验证 "txtWifiStaWifiPwd"
                    if (iIsNeed_WifiStaWifiPwd)
                    {
                        // Length is taken from the untrimmed text, so spaces count toward the
                        // minimum. With M_WifiStaWifiPwd_MinLen at 8, a 7-character password
                        // fails; with 8 or more it passes.
                        if (txtWifiStaWifiPwd.Text.Length < M_WifiStaWifiPwd_MinLen)
                        {
                            string tmpMsg;
                            // The message is built in two steps: {0} is replaced with the password
                            // field's title, then {1} with the minimum length, for example "8".
                            tmpMsg = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010019_11, "{0}", GlobalLangVar.SLang_All_00010018_11); //{0}长度至少{1}. 
                            tmpMsg = GlobalCmnVar.StringFullReplace(tmpMsg, "{1}", this.M_WifiStaWifiPwd_MinLen.ToString());
                            checkValue = tmpMsg;
                            return checkValue;
                        }
                    }
                    //-------------------------------------------------------------------------------------
                    //验证 "cmbWifiStaWifiDhcp"
                    if (M_ToSet_WifiStaWifiDhcp)
                    {
                        // When DHCP can be written, some choice must be made; index -1 means the
                        // combo was left empty.
                        if (cmbWifiStaWifiDhcp.SelectedIndex == -1)
                        {
                            checkValue = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_Pos_00010059_11, "{0}", GlobalLangVar.SLang_All_00210015_11); //DICT_const_wifi_dhcp_enable, Wi-Fi DHCP
                            return checkValue;
                        }
                    }
                    else
                    {
                        // This branch runs when DHCP cannot be written. The static-address checks
                        // apply only if the combo shows the Disable index; any other index skips
                        // them.
                        if (cmbWifiStaWifiDhcp.SelectedIndex == cmbWifiStaWifiDhcp_SelectedIndex_Disable)
                        {
                            //-------------------------------------------------------------------------------------
                            //验证 "chkWifiStaWifiIpAddr"
                            if (chkWifiStaWifiIpAddr.Checked && this.M_ToSet_WifiStaWifiIpAddr)
                            {
                                // The STA IP address is checked only when its checkbox is ticked
                                // and the printer lets it be written; the text is trimmed before
                                // CheckIP.
                                if (!PublicFunction.CheckIP(txtWifiStaWifiIpAddr.Text.Trim()))
                                {
                                    checkValue = BRITETO.Printer.PrinterConfigure.ResourceMine.InvalidIP;
                                    return checkValue;
                                }
                            }
                            //-------------------------------------------------------------------------------------
                            //验证 "txtWifiStaWifiDefGateway"
                            if (M_ToSet_WifiStaWifiDefGateway)
                            {
                                // Gateway checks run in order: empty gives the "{0}" string.Format
                                // message, then an invalid gateway, then an invalid subnet mask.
                                // The subnet mask is checked only inside this gateway block, so
                                // without gateway support it is never validated.
                                if (String.IsNullOrEmpty(txtWifiStaWifiDefGateway.Text.Trim()))
                                {
                                    checkValue = string.Format(GlobalLangVar.SLang_Pos_00010060_11, GlobalLangVar.SLang_Pos_00010081_12);
                                    return checkValue;
                                }
                                else if (!PublicFunction.CheckIP(txtWifiStaWifiDefGateway.Text.Trim()))
                                {
                                    checkValue = GlobalLangVar.SCmn_ResourceMine_InvalidGateway;
                                    return checkValue;
                                }
                                else if (!PublicFunction.CheckIP(txtSubnetMask.Text.Trim()))
                                {
                                    checkValue = GlobalLangVar.SCmn_ResourceMine_InvalidSubnet;
                                    return checkValue;
                                }
                            }
                            //-------------------------------------------------------------------------------------
                            //验证 "tbxDNS"
                            if (M_ToGet_WifiStaDNS)
                            {
                                // With the DNS flag on, the DNS box must be neither empty nor an
                                // invalid address; the empty message is formatted with the literal
                                // "DNS".
                                if (String.IsNullOrEmpty(tbxDNS.Text.Trim()))
                                {
                                    checkValue = string.Format(GlobalLangVar.SLang_Pos_00010060_11, "DNS");
                                    return checkValue;
                                }
                                else if (!PublicFunction.CheckIP(tbxDNS.Text.Trim()))
                                {
                                    checkValue = GlobalLangVar.SLang_All_00240123_01;
                                    return checkValue;
                                }
                            }
                            //-------------------------------------------------------------------------------------
                        }
                    }
                    //-------------------------------------------------------------------------------------
                }
                //-----------------------------------------------------------------------------------------
                //验证 "cmbWifiMod_SelectedIndex_AP"
                else if (this.cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_AP)
                {
                    //验证 "txtWifiApWifiName"
                    if (this.txtWifiApWifiName.Text.Trim() == "")
                    {
                        // In AP mode the network name must be non-blank after trimming, and the
                        // same resource message as for STA is used.
                        checkValue = BRITETO.Printer.PrinterConfigure.ResourceMine.WIFINameEmp;
                        return checkValue;
                    }
                    //-------------------------------------------------------------------------------------
                    //验证 Wi-Fi设置--Wi-Fi模式--设置或获取--WIFI密码是否需要
                    if (M_ToSet_WifiApWifiNeedPwd)
                    {
                        // With need-password set support, the shown caption must map through
                        // M_DictWifiApWifiNeedPwd, or the field title is put into the {0}
                        // template.
                        readOldDatatmpText_WifiApWifiNeedPwd = cmbWifiApWifiNeedPwd.Text;
                        readOldDatatmpValue_WifiApWifiNeedPwd = GlobalCmnDalnerixVar.DictCaption2Value(readOldDatatmpText_WifiApWifiNeedPwd, this.M_DictWifiApWifiNeedPwd, ref iRes);
                        if (iRes != GlobalConstVar.CV_Result__NUM_1__BINGO)
                        {
                            checkValue = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_Pos_00010059_11, "{0}", GlobalLangVar.SLang_All_00210129_13); //DICT_const_wifi_pwd_require, WIFI密码是否需要
                            return checkValue;
                        }
                    }
                    //-------------------------------------------------------------------------------------
                    //验证 Wi-Fi设置--Wi-Fi模式--设置或获取--AP--Wi-Fi授权加密类型
                    if (M_ToSet_WifiApWifiAuth)
                    {
                        // With AP auth set support, the auth caption must map through
                        // M_DictWifiApWifiAuth.
                        readOldDatatmpText_WifiApWifiAuth = cmbWifiApWifiAuth.Text;
                        readOldDatatmpValue_WifiApWifiAuth = GlobalCmnDalnerixVar.DictCaption2Value(readOldDatatmpText_WifiApWifiAuth, this.M_DictWifiApWifiAuth, ref iRes);
                        if (iRes != GlobalConstVar.CV_Result__NUM_1__BINGO)
                        {
                            checkValue = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_Pos_00010059_11, "{0}", GlobalLangVar.SLang_All_00210187_11); //DICT_const_wifi_m_auth, Wi-Fi授权加密类型
                            return checkValue;
                        }
                    }
                    //-------------------------------------------------------------------------------------
                    readOldDatatmpText_WifiApWifiNeedPwd = cmbWifiApWifiNeedPwd.Text;
                    // This lookup runs whether or not need-password can be set. A caption that
                    // maps to the off value turns off the password requirement; a caption that
                    // does not map leaves the requirement on.
                    readOldDatatmpValue_WifiApWifiNeedPwd = GlobalCmnDalnerixVar.DictCaption2Value(readOldDatatmpText_WifiApWifiNeedPwd, this.M_DictWifiApWifiNeedPwd, ref iRes);
                    if (iRes == GlobalConstVar.CV_Result__NUM_1__BINGO)
                    {
                        if (readOldDatatmpValue_WifiApWifiNeedPwd == GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNeedPwdValueOff())
                        {
                            iIsNeed_WifiApWifiPwd = false;
                        }
                    }
                    //-------------------------------------------------------------------------------------
                    if (M_ToSet_WifiApWifiAuth)
                    {
                        // An OPEN auth value also turns off the password requirement, so either an
                        // off need-password or an OPEN auth is enough to skip the length check.
                        readOldDatatmpText_WifiApWifiAuth = cmbWifiApWifiAuth.Text;
                        readOldDatatmpValue_WifiApWifiAuth = GlobalCmnDalnerixVar.DictCaption2Value(readOldDatatmpText_WifiApWifiAuth, this.M_DictWifiApWifiAuth, ref iRes);
                        if (iRes == GlobalConstVar.CV_Result__NUM_1__BINGO)
                        {
                            if (readOldDatatmpValue_WifiApWifiAuth == GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiAuthValue_OPEN())
                            {
                                iIsNeed_WifiApWifiPwd = false;
                            }
                        }
                    }
                    //-------------------------------------------------------------------------------------
                    if (iIsNeed_WifiApWifiPwd)
                    {
                        //验证 "txtWifiApWifiPwd"
                        if (this.txtWifiApWifiPwd.Text.Length < this.M_WifiApWifiPwd_MinLen)
                        {
                            // Same two-step message as the STA branch, filled with the AP minimum
                            // length M_WifiApWifiPwd_MinLen.
                            string tmpMsg;
                            tmpMsg = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010019_11, "{0}", GlobalLangVar.SLang_All_00010018_11); //{0}长度至少{1}. 
                            tmpMsg = GlobalCmnVar.StringFullReplace(tmpMsg, "{1}", this.M_WifiApWifiPwd_MinLen.ToString());
                            checkValue = tmpMsg;
                            return checkValue;
                        }
                    }
                    //-------------------------------------------------------------------------------------
                    //验证 "txtWifiApWifiIpAddr"
                    if (!PublicFunction.CheckIP(this.txtWifiApWifiIpAddr.Text.Trim()))
                    {
                        // The AP IP address has no checkbox, so it is checked with CheckIP
                        // whenever the AP branch runs.
                        checkValue = BRITETO.Printer.PrinterConfigure.ResourceMine.InvalidIP;
                        return checkValue;
                    }
                    //-------------------------------------------------------------------------------------
                }
                //-----------------------------------------------------------------------------------------
                else if (this.Action__WifiMod_CanIs())
                {
                    // Any selected mode index other than the STA or AP index returns a message
                    // built from the same {0} template.
                    checkValue = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_Pos_00010059_11, "{0}", GlobalLangVar.SLang_Pos_00010037_12);
                    return checkValue;
                }
                //-----------------------------------------------------------------------------------------
            }
            //-----------------------------------------------------------------------------------------
            //所有验证无问题
            checkValue = "";

            // An empty string is how success reaches btnSet_Click, which compares against ""
            // before it writes anything.
            return checkValue;
        }
        /// <summary>
        /// Checks the form, then writes the Wi-Fi settings to the printer in a fixed order: switch,
        /// mode, then either the STA or the AP values, then save and reset. Any exception is shown
        /// in a message box, which skips the rest, including the save and reset. The port is closed
        /// afterwards only if this method opened it.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            int iRes = 0;
            string readOldDatatmpValue_WifiApWifiNeedPwd = "";
            string readOldDatatmpText_WifiApWifiNeedPwd = "";
            //-----------------------------------------------------------------------------------------
            string readOldDatatmpValue_WifiApWifiAuth = "";
            string readOldDatatmpText_WifiApWifiAuth = "";
            //-----------------------------------------------------------------------------------------
            string readOldDatatmpValue_WifiStaWifiAuth = "";
            string readOldDatatmpText_WifiStaWifiAuth = "";
            //-----------------------------------------------------------------------------------------
            string[] arrIpAddr = null;
            byte[] arrIpAddrByte = new byte[] { 0, 0, 0, 0 };
            string[] arrDefGateway = null;
            string[] arrSubnetMask = null;
            string[] arrDns = null;
            //-----------------------------------------------------------------------------------------
            byte[] arrDefGatewayByte = new byte[] { 0, 0, 0, 0 };
            byte[] arrSubnetMaskByte = new byte[] { 0, 0, 0, 0 };
            byte[] arrDnsByte = new byte[] { 0, 0, 0, 0 };
            //-----------------------------------------------------------------------------------------
            string checkRes;
            int checkResValue;
            // Set when a Wi-Fi mode value has been worked out; only then is PARA_wifi_mode
            // written.
            bool Calculated_KeyPrtèWifiSwitch_Value = false;//自动计算得出Wifi功能开关值
            int WifiSwitch_ValueSet = 0;
            int WifiMod_ValueSet = 0;
            //-----------------------------------------------------------------------------------------
            bool iIsNeed_WifiApWifiPwd = true;
            bool iIsNeed_WifiStaWifiPwd = true;
            string tmpWifiStaWifiPwd = "";
            // 32 is the fixed length of the STA password field; longer passwords are cut to it
            // before sending.
            int WifiStaWifiPwd_fixLen = 32;
            //-----------------------------------------------------------------------------------------
            checkRes = this.CheckValue();
            // Any check message is shown and the method returns before the port is touched, so
            // nothing is written.
            if (checkRes != "")
            {
                MessageBox.Show(checkRes);
                return;
            }
            //-----------------------------------------------------------------------------------------
            bool preIsPortOpen = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                // At parameter level 0 the parameters are unlocked before any SetVal.
                if (byteSetParamLevel == 0)
                {
                    P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                }
                //-------------------------------------------------------------------------------------
                //設置 Wi-Fi 功能開關, 0103230008
                if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
                {
                    // With switch permission, the Wi-Fi state combo is compared with the off
                    // title. Off makes both the switch and the mode value the parsed off value and
                    // marks the mode for writing. Any other text uses the on value, and the mode
                    // comes from WifiMod_Index2Value, which decides the flag through its ref
                    // argument. int.Parse throws on non-numeric text, which the catch shows.
                    if (cmbWifiState.Text == BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchTitle_02_Off())
                    {
                        WifiSwitch_ValueSet = int.Parse(BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_02_Off());
                        WifiMod_ValueSet = int.Parse(BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_02_Off());
                        Calculated_KeyPrtèWifiSwitch_Value = true;
                    }
                    else
                    {
                        WifiSwitch_ValueSet = int.Parse(BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_01_On());
                        WifiMod_ValueSet = WifiMod_Index2Value(this.cmbWifiMod.SelectedIndex, ref Calculated_KeyPrtèWifiSwitch_Value);
                    }
                    //-----------------------------------------------------------------------------------------
                    if (GlobalConst.FTN_WifiSwitch_IKey_132__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
                    {
                        // The switch value is written only for models in
                        // FTN_WifiSwitch_IKey_132__01_RIsY_WIsY. The name is wrapped in commas
                        // before the lookup, so in a comma-separated list "A1" matches ",A1," but
                        // not ",A10,".
                        P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_WifiSwitch, (byte)WifiSwitch_ValueSet);
                    }
                }
                else
                {
                    bool WifiMod_CalculatedIsY = false;
                    // Without switch permission the mode is still computed from the selected
                    // index, and it is written only if the helper reports that it produced a
                    // value.
                    WifiMod_ValueSet = WifiMod_Index2Value(this.cmbWifiMod.SelectedIndex, ref WifiMod_CalculatedIsY);
                    if (WifiMod_CalculatedIsY)
                    {
                        Calculated_KeyPrtèWifiSwitch_Value = true;
                    }
                }
                //-----------------------------------------------------------------------------------------
                //設置 Wi-Fi 模式, 0103230001
                if (Calculated_KeyPrtèWifiSwitch_Value)
                {
                    // The mode value is cast to byte, so it must fit 0-255.
                    P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_wifi_mode, (byte)WifiMod_ValueSet);
                }
                // Mode-specific writes follow only when switch permission is absent or the switch
                // is shown as on; with Wi-Fi off, only switch and mode are sent before saving.
                if (Action__WifiMod_CanIs())
                {
                    //-------------------------------------------------------------------------------------
                    //设置WIFI名称
                    if (this.cmbWifiMod.SelectedIndex == this.cmbWifiMod_SelectedIndex_STA)
                    {
                        // The SSID text goes out with the length argument 32, like the AP name and
                        // password below.
                        P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_wifi_sta_ssid, this.comboBox1.Text, false, (byte)32);
                        if (this.M_ToSet_WifiStaWifiDhcp)
                        {
                            // The DHCP combo's SelectedIndex itself is sent as the value, so index
                            // 0 sends 0 and index 1 sends 1; the item order in the combo must
                            // match the printer's values.
                            P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_wifi_dhcp_enable, (byte)this.cmbWifiStaWifiDhcp.SelectedIndex);
                        }
                        // Static IP, gateway, mask and DNS are sent only when the Disable index is
                        // selected.
                        if (this.cmbWifiStaWifiDhcp.SelectedIndex == this.cmbWifiStaWifiDhcp_SelectedIndex_Disable)
                        {
                            //设置 IPAddress
                            if (this.chkWifiStaWifiIpAddr.Checked && this.M_ToSet_WifiStaWifiIpAddr)
                            {
                                // The address is split on dots and each part is parsed with
                                // byte.Parse, which throws for parts above 255 or non-numeric
                                // parts; the catch below reports this.
                                arrIpAddr = this.txtWifiStaWifiIpAddr.Text.Split('.');
                                if (GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New.Contains("," + printer.ModelName + ",") || 
                                    GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName__01, GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New) || 
                                    GlobalConst.FormSetting_TP80KWifiStaSubnetmask_Setting.Contains("," + printer.ModelName + ","))
                                {
                                    arrIpAddrByte[0] = byte.Parse(arrIpAddr[0]);
                                    arrIpAddrByte[1] = byte.Parse(arrIpAddr[1]);
                                    arrIpAddrByte[2] = byte.Parse(arrIpAddr[2]);
                                    arrIpAddrByte[3] = byte.Parse(arrIpAddr[3]);
                                }
                                else
                                {
                                    arrIpAddrByte[0] = byte.Parse(arrIpAddr[3]);
                                    arrIpAddrByte[1] = byte.Parse(arrIpAddr[2]);
                                    arrIpAddrByte[2] = byte.Parse(arrIpAddr[1]);
                                    arrIpAddrByte[3] = byte.Parse(arrIpAddr[0]);
                                }
                                P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_wifi_sta_ip, arrIpAddrByte);
                            }
                            //设置 默认网关
                            if (this.M_ToSet_WifiStaWifiDefGateway)
                            {
                                checkResValue = 0;
                                checkResValue = 1;

                                if (checkResValue == 1)
                                {
                                    // Gateway, subnet mask and DNS are split together; the DNS
                                    // parts are parsed only when DNS can be written.
                                    arrDefGateway = this.txtWifiStaWifiDefGateway.Text.Split('.');
                                    arrSubnetMask = txtSubnetMask.Text.Split('.');
                                    arrDns = tbxDNS.Text.Split('.');
                                    // The same written-or-reversed order rule is applied to
                                    // gateway, mask and DNS, keyed on the model name, the base
                                    // printer name or the TP80K list.
                                    if (GlobalConst.FTN_WifiStaWifiDefGateway_ValueOrder__02_New.Contains("," + printer.ModelName + ",") || 
                                        GlobalConst.FTN_WifiStaWifiDefGateway_ValueOrder__02_New.Contains("," + GlobalDalnerixVar.PrinterBasName__01 + ",") ||
                                        GlobalConst.FormSetting_TP80KWifiStaSubnetmask_Setting.Contains("," + printer.ModelName + ","))
                                    {
                                        arrDefGatewayByte[0] = byte.Parse(arrDefGateway[0]);
                                        arrDefGatewayByte[1] = byte.Parse(arrDefGateway[1]);
                                        arrDefGatewayByte[2] = byte.Parse(arrDefGateway[2]);
                                        arrDefGatewayByte[3] = byte.Parse(arrDefGateway[3]);

                                        arrSubnetMaskByte[0] = byte.Parse(arrSubnetMask[0]);
                                        arrSubnetMaskByte[1] = byte.Parse(arrSubnetMask[1]);
                                        arrSubnetMaskByte[2] = byte.Parse(arrSubnetMask[2]);
                                        arrSubnetMaskByte[3] = byte.Parse(arrSubnetMask[3]);


                                        if (this.M_ToSet_WifiStaDNS)
                                        {
                                            arrDnsByte[0] = byte.Parse(arrDns[0]);
                                            arrDnsByte[1] = byte.Parse(arrDns[1]);
                                            arrDnsByte[2] = byte.Parse(arrDns[2]);
                                            arrDnsByte[3] = byte.Parse(arrDns[3]);
                                        }
                                    }
                                    else
                                    {
                                        arrDefGatewayByte[0] = byte.Parse(arrDefGateway[3]);
                                        arrDefGatewayByte[1] = byte.Parse(arrDefGateway[2]);
                                        arrDefGatewayByte[2] = byte.Parse(arrDefGateway[1]);
                                        arrDefGatewayByte[3] = byte.Parse(arrDefGateway[0]);

                                        arrSubnetMaskByte[0] = byte.Parse(arrSubnetMask[3]);
                                        arrSubnetMaskByte[1] = byte.Parse(arrSubnetMask[2]);
                                        arrSubnetMaskByte[2] = byte.Parse(arrSubnetMask[1]);
                                        arrSubnetMaskByte[3] = byte.Parse(arrSubnetMask[0]);
                                        if (this.M_ToSet_WifiStaDNS)
                                        {
                                            arrDnsByte[0] = byte.Parse(arrDns[3]);
                                            arrDnsByte[1] = byte.Parse(arrDns[2]);
                                            arrDnsByte[2] = byte.Parse(arrDns[1]);
                                            arrDnsByte[3] = byte.Parse(arrDns[0]);
                                        }

                                    }
                                    // Gateway and mask are always sent together in this block; DNS
                                    // follows only with DNS set support.
                                    P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_wifi_sta_gateway, arrDefGatewayByte);
                                    P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_wifi_sta_subnetmask, arrSubnetMaskByte);
                                    if (this.M_ToSet_WifiStaDNS)
                                    {
                                        P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_Net_DSN, arrDnsByte);
                                    }

                                }
                            }
                        }
                        //-------------------------------------------------------------------------------------
                        tmpWifiStaWifiPwd = this.txtWifiStaWifiPwd.Text;
                        //验证
                        {
                            //实际上是设置，表明打印机可以将这个值设置进去
                            if (this.M_ToSet_WifiStaWifiAuth)
                            {
                                //DICT_const_wifi_m_auth

                                readOldDatatmpText_WifiStaWifiAuth = cmbWifiStaWifiAuth.Text;
                                // With auth set support, the mapped auth value is parsed to a byte
                                // and written. If it is the OPEN value the password is replaced by
                                // an empty string, so an open network is sent a blank password
                                // rather than the typed one.
                                readOldDatatmpValue_WifiStaWifiAuth = GlobalCmnDalnerixVar.DictCaption2Value(readOldDatatmpText_WifiStaWifiAuth, this.M_DictWifiStaWifiAuth, ref iRes);
                                if (iRes == GlobalConstVar.CV_Result__NUM_1__BINGO)
                                {
                                    P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_WifiStaWifiAuth, byte.Parse(readOldDatatmpValue_WifiStaWifiAuth));
                                    if (readOldDatatmpValue_WifiStaWifiAuth == GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiAuthValue_OPEN())
                                    {
                                        tmpWifiStaWifiPwd = "";
                                    }
                                }
                            }
                        }
                        if (iIsNeed_WifiStaWifiPwd)
                        {
                            //-------------------------------------------------------------------------------------
                            //设置 Wi-Fi 密码
                            WifiStaWifiPwd_fixLen = 32;//默认为固定长度32

                            // A password longer than 32 characters is cut to its first 32; a
                            // 40-character entry sends characters 1-32.
                            if (tmpWifiStaWifiPwd.Length > WifiStaWifiPwd_fixLen)
                            {
                                tmpWifiStaWifiPwd = tmpWifiStaWifiPwd.Substring(0, WifiStaWifiPwd_fixLen);
                            }
                            P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_wifi_sta_pwd, tmpWifiStaWifiPwd, false, (byte)WifiStaWifiPwd_fixLen);
                        }
                    }
                    else
                    {
                        // Reached for any mode index other than STA once Action__WifiMod_CanIs
                        // holds; CheckValue has already rejected other indexes, so in practice
                        // this is AP mode.
                        P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_wifi_ap_ssid, this.txtWifiApWifiName.Text, false, (byte)32);
                        //-------------------------------------------------------------------------------------
                        // 设置IPAddress
                        arrIpAddr = this.txtWifiApWifiIpAddr.Text.Split('.');
                        if (GlobalConst.FTN_WifiApWifiIpAddr_ValueOrder__02_New.Contains("," + printer.ModelName + ",") || 
                            GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName__01, GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New) || 
                            GlobalConst.FormSetting_TP80KWifiStaSubnetmask_Setting.Contains("," + printer.ModelName + ","))
                        {
                            arrIpAddrByte[0] = byte.Parse(arrIpAddr[0]);
                            arrIpAddrByte[1] = byte.Parse(arrIpAddr[1]);
                            arrIpAddrByte[2] = byte.Parse(arrIpAddr[2]);
                            arrIpAddrByte[3] = byte.Parse(arrIpAddr[3]);
                        }
                        else
                        {
                            arrIpAddrByte[0] = byte.Parse(arrIpAddr[3]);
                            arrIpAddrByte[1] = byte.Parse(arrIpAddr[2]);
                            arrIpAddrByte[2] = byte.Parse(arrIpAddr[1]);
                            arrIpAddrByte[3] = byte.Parse(arrIpAddr[0]);
                        }
                        P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_wifi_ap_ip, arrIpAddrByte);
                        //-------------------------------------------------------------------------------------
                        //验证
                        {
                            //实际上是设置，表明打印机可以将这个值设置进去
                            if (M_ToSet_WifiApWifiNeedPwd)
                            {
                                // Need-password is written as the byte value behind the shown
                                // caption; an unmapped caption sends nothing for this field.
                                readOldDatatmpText_WifiApWifiNeedPwd = cmbWifiApWifiNeedPwd.Text;
                                readOldDatatmpValue_WifiApWifiNeedPwd = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(readOldDatatmpText_WifiApWifiNeedPwd, this.M_DictWifiApWifiNeedPwd, ref iRes);
                                if (iRes == GlobalConstVar.CV_Result__NUM_1__BINGO)
                                {
                                    P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_wifi_pwd_require, byte.Parse(readOldDatatmpValue_WifiApWifiNeedPwd));
                                }
                            }
                        }
                        //-------------------------------------------------------------------------------------
                        //验证
                        {
                            //实际上是设置，表明打印机可以将这个值设置进去
                            if (M_ToSet_WifiApWifiAuth)
                            {
                                //DICT_const_wifi_m_auth
                                readOldDatatmpText_WifiApWifiAuth = cmbWifiApWifiAuth.Text;
                                // The AP auth value is written as a byte, and an OPEN choice turns
                                // off the AP password write.
                                readOldDatatmpValue_WifiApWifiAuth = GlobalCmnDalnerixVar.DictCaption2Value(readOldDatatmpText_WifiApWifiAuth, this.M_DictWifiApWifiAuth, ref iRes);
                                if (iRes == GlobalConstVar.CV_Result__NUM_1__BINGO)
                                {
                                    P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_WifiApWifiAuth, byte.Parse(readOldDatatmpValue_WifiApWifiAuth));
                                    if (readOldDatatmpValue_WifiApWifiAuth == GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiAuthValue_OPEN())
                                    {
                                        iIsNeed_WifiApWifiPwd = false;
                                    }
                                }
                            }
                        }
                        //-------------------------------------------------------------------------------------
                        if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__00_Unknown)
                        {
                            // In the Unknown permission style, any combo text other than the "on"
                            // title, including empty, also skips the password.
                            if (cmbWifiApWifiNeedPwd.Text != GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNeedPwdTitleOn())
                            {
                                iIsNeed_WifiApWifiPwd = false;
                            }
                        }
                        //-------------------------------------------------------------------------------------
                        if (iIsNeed_WifiApWifiPwd)
                        {
                            // The AP password is sent as typed with the length argument 32; unlike
                            // the STA password it is not trimmed to 32 characters here.
                            P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_wifi_ap_pwd, this.txtWifiApWifiPwd.Text, false, (byte)32);
                        }
                    }
                }
                // The parameters are saved first, then a 100 ms pause on the UI thread before the
                // cached data is reread, then the printer is reset, which restarts it. The success
                // message therefore tells the user to wait for the restart.
                P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                System.Threading.Thread.Sleep(100);
                this.printer.ReadOldData();
                P_GDS.DoActive(PrinterGDS.DO_reset_printer);//打印机会重启
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess + Environment.NewLine + BRITETO.Printer.PrinterConfigure.ResourceMine.WaitForRestaring);
            }
            catch (Exception ex)
            {
                // Parse errors and device errors end up here; the message is shown and the later
                // save and reset steps do not run.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes only a port this method opened, and only if it is still open.
                if (!preIsPortOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }
        /// <summary>
        /// Writes the Wi-Fi MAC from six text boxes, each parsed as hex, so "1A" gives 26 and text
        /// like "G1" throws and is shown by the catch. The buffer holds eight bytes and the last
        /// two stay zero. It is written under M_PARA_wifi_mac__Alike_EthMac, then saved and the
        /// printer reset, with the same unlock and port handling as btnSet_Click.
        /// </summary>
        private void Act_SetWifiMac()
        {
            bool preIsPortOpen = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                if (byteSetParamLevel == 0)
                {
                    P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                }
                //-----------------------------------------------------------------------------------------
                byte[] WifiMac = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
                WifiMac[0] = byte.Parse(txtWifiMac01.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                WifiMac[1] = byte.Parse(txtWifiMac02.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                WifiMac[2] = byte.Parse(txtWifiMac03.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                WifiMac[3] = byte.Parse(txtWifiMac04.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                WifiMac[4] = byte.Parse(txtWifiMac05.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                WifiMac[5] = byte.Parse(txtWifiMac06.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                P_Key.SetVal(byteSetParamLevel, M_PARA_wifi_mac__Alike_EthMac, WifiMac);
                //-----------------------------------------------------------------------------------------
                P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                System.Threading.Thread.Sleep(100);
                this.printer.ReadOldData();
                P_GDS.DoActive(PrinterGDS.DO_reset_printer);//打印机会重启
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess + Environment.NewLine + BRITETO.Printer.PrinterConfigure.ResourceMine.WaitForRestaring);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!preIsPortOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }
        /// <summary>
        /// Decides whether mode-specific fields apply. Because &amp;&amp; binds tighter than ||,
        /// the test reads: no switch permission, or permission with the state combo showing the
        /// "on" title. With permission and the combo on "off" or empty, the result is false.
        /// </summary>
        private bool Action__WifiMod_CanIs()
        {
            bool isCan = false;

            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY == false ||
                BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY == true && cmbWifiState.Text == BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchTitle_01_On())
            {
                isCan = true;
            }
            else
            {
                isCan = false;
            }

            return isCan;
        }
        /// <summary>
        /// Forwards DHCP changes only while the flag is set; the enable and disable helpers clear
        /// it so their own index reset does not trigger this work.
        /// </summary>
        private void cmbWifiStaWifiDhcp_SelectedIndexChanged(object sender, EventArgs e)
        {   
            if (this.cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY)
            {
                this.Action__cmbWifiStaWifiDhcp_SelectedIndexChanged();
            }
        }
        /// <summary>
        /// Enables the STA IP box and its get button, clearing the text under the cleaning flag.
        /// With set support and cleaning, the checkbox is ticked unless the model is in
        /// FTN_WifiStaWifiIpAddr_Tip_01, and then enabled. Without set support it is unticked and
        /// disabled, so the IP address is neither checked nor sent.
        /// </summary>
        private void Action_SetWifiStaWifiIpAddrEnableToY()
        {
            this.txtWifiStaWifiIpAddr.Enabled = true;
            this.txtWifiStaWifiIpAddr.BackColor = BRITETO.Printer.GlobalConstVar.Color_TxtEnabledIsY;
            if (this.M_ToCleanControlText1)
            {
                this.txtWifiStaWifiIpAddr.Text = "";
            }
            this.btnGetWifiStaWifiIpAddr.Enabled = true;
            if (M_ToSet_WifiStaWifiIpAddr)
            {
                if (this.M_ToCleanControlText1)
                {
                    if (!GlobalConst.FTN_WifiStaWifiIpAddr_Tip_01.Contains("," + printer.ModelName + ","))
                    {
                        this.chkWifiStaWifiIpAddr.Checked = true;
                    }
                    else
                    {
                        this.chkWifiStaWifiIpAddr.Checked = false;
                    }
                }
                this.chkWifiStaWifiIpAddr.Enabled = true;
            }
            else
            {
                this.chkWifiStaWifiIpAddr.Checked = false;
                this.chkWifiStaWifiIpAddr.Enabled = false;
            }
        }
        /// <summary>
        /// Disables the IP box, its get button and the checkbox. The checkbox is unticked only
        /// under the cleaning flag, so a tick can survive a disable and count again once the box is
        /// re-enabled.
        /// </summary>
        private void Action_SetWifiStaWifiIpAddrEnableToN()
        {
            this.txtWifiStaWifiIpAddr.Enabled = false;
            this.txtWifiStaWifiIpAddr.BackColor = BRITETO.Printer.GlobalConstVar.Color_TxtEnabledIsN;
            if (this.M_ToCleanControlText1)
            {
                this.txtWifiStaWifiIpAddr.Text = "";
            }
            this.btnGetWifiStaWifiIpAddr.Enabled = false;
            this.chkWifiStaWifiIpAddr.Enabled = false;
            if (this.M_ToCleanControlText1)
            {
                this.chkWifiStaWifiIpAddr.Checked = false;
            }
        }
        /// <summary>
        /// Enables the gateway box and its get button, and clears the text only when cleaning.
        /// </summary>
        private void Action_SetWifiStaWifiDefGatewayEnableToY()
        {
            this.txtWifiStaWifiDefGateway.Enabled = true;
            this.txtWifiStaWifiDefGateway.BackColor = BRITETO.Printer.GlobalConstVar.Color_TxtEnabledIsY;
            if (this.M_ToCleanControlText1)
            {
                this.txtWifiStaWifiDefGateway.Text = "";
            }
            this.btnGetWifiStaWifiDefGateway.Enabled = true;
        }
        /// <summary>
        /// Enables the subnet mask box with the enabled colour and clears it under the cleaning
        /// flag; no get button is switched here.
        /// </summary>
        private void Action_SetWifiStaWifiSubnetMaskEnableToY()
        {
            this.txtSubnetMask.Enabled = true;
            this.txtSubnetMask.BackColor = BRITETO.Printer.GlobalConstVar.Color_TxtEnabledIsY;
            if (this.M_ToCleanControlText1)
            {
                this.txtSubnetMask.Text = "";
            }
        }
    }
}
