/*
 * Drives a WinForms dialog that reads and writes a printer's Wi-Fi settings (switch, mode, the AP
 * name/password/IP and the STA name/password/DHCP/IP/mask/gateway/MAC) through PrinterGDS GetVal,
 * SetVal and DoActive calls. On Load, InitLanguage fills the texts and the combobox items and
 * stores the captions that later comparisons use; Init1 then puts the dependent controls in a
 * cleared, disabled state. SetPrinter must supply the printer first, because every read or write
 * returns early while M_Printer is null. Three cascades are kept in step by SelectedIndexChanged
 * handlers: the switch enables the mode, the mode enables the AP or STA group, and DHCP enables
 * the static IP rows. Three shared flags guard the handler bodies so that programmatic resets do
 * not re-run them, and a Set handler validates, writes, then requests a printer reset and shows a
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_Wifi_06 : Form
    {
        //语言：开，关
        public string S_WifiSwitch_On = "";
        /// <summary>
        /// Each S_ caption is assigned in InitLanguage and compared with ComboBox.Text across the
        /// form. A branch such as "Text == S_WifiSwitch_On" only fires when the dictionary caption
        /// shown in the combobox equals this language string exactly. If the two sources ever
        /// differ, every such comparison falls through to its else path, and the dependent controls
        /// stay disabled.
        /// </summary>
        public string S_WifiSwitch_Off = "";
        //语言：AP，STA
        public string S_WifiSwitch_Ap = "";
        /// <summary>
        /// The mode captions are compared with cmbWifiMod.Text in the mode handler, in
        /// Action_DoRead and in btnSet_Click to decide whether the AP group or the STA group is
        /// read, validated and written.
        /// </summary>
        public string S_WifiSwitch_Sta = "";
        //语言：自动获取IP：开，关
        public string S_WifiStaWifiDhcp_On = "";
        /// <summary>
        /// The DHCP captions decide whether the static IP, mask and gateway rows are enabled, read
        /// and written. Only the Off caption enables them. Any other text, including a cleared
        /// combobox, takes the disabled path.
        /// </summary>
        public string S_WifiStaWifiDhcp_Off = "";

        //ComboBox选择是否触发读取控件的事件（为了解决：读取字段时，重复触发事件的问题）
        bool cmbWifiSwitch_SelectedIndexChanged_EnableIsY = true;
        /// <summary>
        /// While one of these flags is false, the matching SelectedIndexChanged handler skips its
        /// body. Callers set a flag to false before they change SelectedIndex in code and set it
        /// back to true in a finally block. This stops a reset from cascading through the handler
        /// again, and the caller then runs the body itself at a point it chooses.
        /// </summary>
        bool cmbWifiMod_SelectedIndexChanged_EnableIsY = true;
        /// <summary>
        /// The DHCP flag is the only one that guards its whole handler. The switch handler and the
        /// mode handler always run their reset part, and their flag guards only the call to the
        /// body.
        /// </summary>
        bool cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = true;

        #region init part1
        //Init Language
        public void InitLanguage()
        {
            // Sets every caption from GlobalLangVar, fills the three comboboxes from the current
            // model's dictionaries and records the captions used in text comparisons. It must run
            // before Init1 and before any handler body, because those bodies compare combobox text
            // against the S_ fields assigned here.
            this.Text = GlobalLangVar.SLang_Pos_00010036_11;

            // The form-wide Get and Set buttons reuse the same read and set captions as the
            // per-row buttons below.
            btnGet.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSet.Text = GlobalLangVar.SLang_Pos_00010049_11;

            #region Wifi开关switch部分
            txtLbl_WifiSwitch.Text = GlobalLangVar.SLang_Pos_00010038_11;
            txtTip_WifiSwitch.Text = "";
            // The switch dictionary is shared on CurrBriteto, so it is cleaned before it is
            // re-added. Without the clean, opening the form again could add the entries a second
            // time. The same dictionary is later used by Action_CheckData_WifiSwitch,
            // Action_DoRead_WifiSwitch and Action_DoWrite_WifiSwitch to map captions to raw
            // values.
            GlobalCmnDalnerixVar.CurrBriteto.DictWifiSwitch_Clean();
            GlobalCmnDalnerixVar.CurrBriteto.DictWifiSwitch_Add();
            // Loads the dictionary captions as combobox items; the read and check code later looks
            // these captions back up in the same dictionary.
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(GlobalCmnDalnerixVar.CurrBriteto.DictWifiSwitch, cmbWifiSwitch);
            //设置当前机型切换开关的开关描述（开，关）
            S_WifiSwitch_On = GlobalLangVar.SLang_Pos_00010039_11;
            S_WifiSwitch_Off = GlobalLangVar.SLang_Pos_00010040_11;

            // The per-row switch buttons share the generic read and set captions.
            btnGetWifiSwitch.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWifiSwitch.Text = GlobalLangVar.SLang_Pos_00010049_11;

            //如果支持读写Wifi开关
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
            {
                //Wifi开关
                txtTip2_WifiSwitch.Text = GlobalLangVar.SLang_Pos_00010004_11;
                // When the model allows the switch to be read and set, the combobox and both of
                // its buttons are enabled. Otherwise they are disabled here, and Action_DoRead,
                // Action_InitBeforeReadAllRara and btnSet_Click also skip the switch entirely.
                Action_SetWifiSwitchEnableToY();
            }
            else
            {
                //Wifi开关
                txtTip2_WifiSwitch.Text = GlobalLangVar.SLang_Pos_00010003_11;
                // With the switch unsupported, nothing else in the form turns the mode combobox on
                // through the switch cascade. The mode is only enabled through the designer
                // defaults and is never disabled by the switch handler body, because that body
                // also checks the same permission.
                Action_SetWifiSwitchEnableToN();
            }
            #endregion

            #region Wifi模式mod部分
            txtLbl_WifiMod.Text = GlobalLangVar.SLang_Pos_00010037_11;
            txtTip_WifiMod.Text = "";
            // The mode dictionary is rebuilt from GetWifiModInfo rather than kept in a field. The
            // check, read and write methods for the mode each build their own copy the same way,
            // so all of them see the same captions.
            Dictionary<string, string> DictWifiMod = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetWifiModInfo(ref DictWifiMod);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(DictWifiMod, cmbWifiMod);
            //设置当前机型Wifi模式的描述（AP  STA）
            S_WifiSwitch_Ap = GlobalLangVar.SLang_Pos_00010045_11;
            // These two captions double as the group box titles set below, so the AP and STA
            // frames are labelled with the same words that the mode combobox shows.
            S_WifiSwitch_Sta = GlobalLangVar.SLang_Pos_00010046_11;

            // The mode buttons use the shared read and set captions.
            btnGetWifiMod.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWifiMod.Text = GlobalLangVar.SLang_Pos_00010049_11;
            #endregion

            #region Wifi Sta部分
            //大框
            grpSta.Text = GlobalLangVar.SLang_Pos_00010046_11;
            // The group boxes reuse the mode captions, so the frame titles match the mode names.
            grpAp.Text = GlobalLangVar.SLang_Pos_00010045_11;
            //Wifi名称
            txtLbl_WifiStaWifiName.Text = GlobalLangVar.SLang_Pos_00010047_11;
            // The STA name row uses the shared read and set captions; the AP name row below uses
            // the same label resource.
            btnGetWifiStaWifiName.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWifiStaWifiName.Text = GlobalLangVar.SLang_Pos_00010049_11;
            //Wifi密码
            txtLbl_WifiStaWifiPwd.Text = GlobalLangVar.SLang_Pos_00010064_11;
            btnGetWifiStaWifiPwd.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWifiStaWifiPwd.Text = GlobalLangVar.SLang_Pos_00010049_11;
            //自动获取IP（是，否）
            txtLbl_WifiStaWifiDhcp.Text = GlobalLangVar.SLang_Pos_00010065_11;
            txtTip_WifiStaWifiDhcp.Text = "";
            Dictionary<string, string> DictWifiStaWifiDhcp = new Dictionary<string, string>();
            // The DHCP dictionary is rebuilt from GetWifiStaWifiDhcpInfo, as it is in the check,
            // read and write methods for DHCP.
            GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiDhcpInfo(ref DictWifiStaWifiDhcp);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(DictWifiStaWifiDhcp, cmbWifiStaWifiDhcp);
            //设置当前机型Wifi模式的描述（ 是 否 ）
            S_WifiStaWifiDhcp_On = GlobalLangVar.SLang_Pos_00010066_11;
            // The DHCP captions are assigned after the items are loaded;
            // Action__cmbWifiStaWifiDhcp_SelectedIndexChanged compares the combobox text with the
            // Off caption.
            S_WifiStaWifiDhcp_Off = GlobalLangVar.SLang_Pos_00010067_11;
            btnGetWifiStaWifiDhcp.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWifiStaWifiDhcp.Text = GlobalLangVar.SLang_Pos_00010049_11;
            //IP地址
            txtLbl_WifiStaWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00010079_11;
            // The static IP, mask, gateway and MAC rows share the generic button captions; whether
            // those rows are enabled is decided later by the DHCP handler body.
            btnGetWifiStaWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWifiStaWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00010049_11;
            //子网掩码
            txtLbl_WifiStaWifiSubNetMask.Text = GlobalLangVar.SLang_Pos_00010080_11;
            btnGetWifiStaWifiSubNetMask.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWifiStaWifiSubNetMask.Text = GlobalLangVar.SLang_Pos_00010049_11;
            //默认网关
            txtLbl_WifiStaWifiDefGateway.Text = GlobalLangVar.SLang_Pos_00010081_11;
            btnGetWifiStaWifiDefGateway.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWifiStaWifiDefGateway.Text = GlobalLangVar.SLang_Pos_00010049_11;
            //MAC地址
            txtLbl_WifiStaWifiMacAddr.Text = GlobalLangVar.SLang_Pos_00010082_11;
            btnGetWifiStaWifiMacAddr.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWifiStaWifiMacAddr.Text = GlobalLangVar.SLang_Pos_00010049_11;

            //MAC文本框变成只读色（黄色），因为暂时不允许修改MAC地址
            txtWifiStaWifiMacAddr.ReadOnly = true;
            // The MAC box becomes read-only and uses the disabled colour. The matching Set button
            // is hidden and a tip states that only reading is supported. The Get button stays
            // usable, but only while DHCP is Off.
            txtWifiStaWifiMacAddr.BackColor = GlobalConstVar.Color_TxtEnabledIsN;

            //设置按钮隐藏
            btnSetWifiStaWifiMacAddr.Visible = false;
            //此机型支持读取，不支持设置
            txtTip_WifiStaWifiMacAddr.Text = GlobalLangVar.SLang_Pos_00010004_12;
            #endregion

            #region Wifi Ap部分
            //Wifi名称
            txtLbl_WifiApWifiName.Text = GlobalLangVar.SLang_Pos_00010047_11;
            // The AP rows reuse the name, password and IP label resources of the STA rows. The
            // same printer parameters stand behind both groups.
            btnGetWifiApWifiName.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWifiApWifiName.Text = GlobalLangVar.SLang_Pos_00010049_11;
            //Wifi密码
            txtLbl_WifiApWifiPwd.Text = GlobalLangVar.SLang_Pos_00010064_11;
            btnGetWifiApWifiPwd.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWifiApWifiPwd.Text = GlobalLangVar.SLang_Pos_00010049_11;
            //IP地址
            txtLbl_WifiApWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00010079_11;
            btnGetWifiApWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00010048_11;
            btnSetWifiApWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00010049_11;
            #endregion

            #region 其它部分
            // Sets the caption of the restore button, which triggers DO_wifi_para_reset after a
            // confirmation.
            btnBtRestoreFactorySetting.Text = GlobalLangVar.SLang_Pos_00010084_11;
            #endregion
        }

        //Init
        public void Init1()
        {
            //设置文本框的只读属性
            GlobalCmnDalnerixVar.SetEditLbl(txtLbl_WifiMod);
            
            //读取打印机当前参数之前需要先进行的设置
            Action_InitBeforeReadAllRara();

            //读取默认按钮
            btnGet.Focus();
        }

        //读取打印机当前参数之前需要先进行的设置
        private void Action_InitBeforeReadAllRara()
        {
            //自动获取IP
            cmbWifiStaWifiDhcp.SelectedIndex = -1;
            // The body is called directly because setting SelectedIndex to -1 raises no event when
            // the index is already -1. The direct call disables the IP rows and sets the DHCP tip
            // in every case.
            Action__cmbWifiStaWifiDhcp_SelectedIndexChanged();

            //Wifi模式
            cmbWifiMod.SelectedIndex = -1;
            // Same reasoning for the mode: the direct call makes sure that the empty mode text
            // takes the "neither AP nor STA" path, which clears the tip and disables both groups.
            Action__cmbWifiMod_SelectedIndexChanged();
            // Both groups are disabled explicitly after the mode body, so they end up disabled
            // whatever the mode body chose.
            Action_SetWifiModApEnableToN();
            Action_SetWifiModStaEnableToN();

            //Wifi开关
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
            {
                // The switch is reset last, and only when the model supports it. If the combobox
                // holds no On caption, its body disables the mode row. The DHCP and mode resets
                // above therefore run first, and the switch decides whether the mode row is
                // enabled at all.
                cmbWifiSwitch.SelectedIndex = -1;
                Action__cmbWifiSwitch_SelectedIndexChanged();
            }
        }
        #endregion

        /// <summary>
        /// Only builds the controls. Captions, combobox items and the printer are supplied later by
        /// Load and SetPrinter.
        /// </summary>
        public FormSetting_Wifi_06()
        {
            InitializeComponent();
        }

        #region 变量部分
        /// <summary>
        /// Set only by SetPrinter. While it is null, every Action_DoRead, Action_DoWrite and
        /// Action_Do method returns at its first line, so reads do nothing and writes return false
        /// with an empty tip, which shows no message.
        /// </summary>
        private BRITETO.Printer.BasePrinter M_Printer;
        /// <summary>
        /// Wraps the same printer. The Action_ methods use it for GetVal, SetVal and DoActive, and
        /// use M_Printer only for IsPortOpen, OpenPort and ClosePort.
        /// </summary>
        private BRITETO.Printer.PrinterGDS M_PrinterGDS;
        #endregion

        #region 外部开放函数部分
        /// <summary>
        /// Must be called before the form is used with a printer; it replaces both references
        /// together so they always point at the same device.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter tmpfPrint)
        {
            this.M_Printer = tmpfPrint;
            // A new PrinterGDS is built on every call, so calling SetPrinter again never leaves
            // the wrapper bound to a previous printer.
            this.M_PrinterGDS = new BRITETO.Printer.PrinterGDS(tmpfPrint);
        }
        #endregion

        /// <summary>
        /// The order matters: InitLanguage fills the comboboxes and the S_ captions, and only then
        /// does Init1 run the handler bodies that compare against them.
        /// </summary>
        private void FormSetting_Wifi_06_Load(object sender, EventArgs e)
        {
            //Init语言
            InitLanguage();

            //Init控件属性
            Init1();
        }

        #region Wifi开关switch部分

        //cmbWifiSwitch SelectedIndexChanged 事件
        private void cmbWifiSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs when the switch selection changes, either from the user or from code. The DHCP
            // and mode states are always reset first, whatever the guard says. The body that
            // enables or disables the mode row runs only when the switch flag is true.
            try
            {
                // The DHCP flag is lowered so that the index reset on the next line does not run
                // the DHCP handler; the body is called once, directly, instead.
                cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = false;
                cmbWifiStaWifiDhcp.SelectedIndex = -1;
                Action__cmbWifiStaWifiDhcp_SelectedIndexChanged();

                // Setting the mode index to -1 still raises the mode handler's reset part, because
                // its flag guards only its body. That nested handler's finally sets the DHCP flag
                // back to true before this try block ends.
                cmbWifiMod_SelectedIndexChanged_EnableIsY = false;
                cmbWifiMod.SelectedIndex = -1;
                // Both groups are disabled here directly, because the mode body is suppressed by
                // the flag that was just lowered.
                Action_SetWifiModApEnableToN();
                Action_SetWifiModStaEnableToN();
            }
            finally
            {
                // Restored in finally so that an exception in the resets cannot leave the DHCP or
                // mode handler permanently muted.
                cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = true;
                cmbWifiMod_SelectedIndexChanged_EnableIsY = true;
            }

            // btnGetWifiSwitch_Click lowers this flag while it clears the switch, so a
            // programmatic clear does not enable or disable the mode row until the value has been
            // read.
            if (cmbWifiSwitch_SelectedIndexChanged_EnableIsY)
            {
                Action__cmbWifiSwitch_SelectedIndexChanged();
            }
        }

        //cmbWifiSwitch SelectedIndexChanged 事件 函数主体部分
        private void Action__cmbWifiSwitch_SelectedIndexChanged()
        {
            // Without switch permission this body does nothing, and the mode row keeps whatever
            // state it already had.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
            {
                // Only an exact match with the On caption enables the mode row. An empty text
                // after a reset, or a caption not in the dictionary, takes the Off branch and
                // disables it.
                if (cmbWifiSwitch.Text == S_WifiSwitch_On)
                {
                    //开
                    txtTip_WifiSwitch.Text = GlobalLangVar.SLang_Pos_00010043_11;//[Wifi开关]开启时，Wifi模式等参数可以设置
                    // Enabling the mode row also clears its text, so the user or a later read has
                    // to choose AP or STA again before either group becomes active.
                    Action_SetWifiModEnableToY();
                }
                else
                {
                    //关
                    txtTip_WifiSwitch.Text = GlobalLangVar.SLang_Pos_00010044_11;//[Wifi开关]关闭时，Wifi模式等参数无法设置
                    // The mode flag is true at this point, so this reset runs the full mode
                    // handler. That handler disables both groups through the mode body's
                    // empty-text branch before the mode row itself is disabled below.
                    cmbWifiMod.SelectedIndex = -1;
                    Action_SetWifiModEnableToN();
                }
            }
        }
        #endregion

        #region Wifi模式mod部分

        //cmbWifiMod SelectedIndexChanged 事件
        private void cmbWifiMod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Always resets the DHCP combobox first, because a change of mode invalidates the STA
            // DHCP choice. It then runs the mode body unless btnGetWifiMod_Click, the switch
            // handler or the Get-switch button has lowered the mode flag.
            try
            {
                // The DHCP handler is muted during the reset and its body is called directly,
                // which disables the static IP rows.
                cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = false;
                cmbWifiStaWifiDhcp.SelectedIndex = -1;
                Action__cmbWifiStaWifiDhcp_SelectedIndexChanged();
                Action__cmbWifiStaWifiDhcp_SelectedIndexChanged();
            }
            finally
            {
                // Restored in finally; because this handler can run nested inside the switch
                // handler, the restore also ends the outer handler's DHCP suppression early.
                cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = true;
            }

            // When the flag is false, the caller takes charge of enabling the groups, for example
            // by calling the body itself after a read.
            if (cmbWifiMod_SelectedIndexChanged_EnableIsY)
            {
                Action__cmbWifiMod_SelectedIndexChanged();
            }
        }

        //cmbWifiMod SelectedIndexChanged 事件 函数主体部分
        private void Action__cmbWifiMod_SelectedIndexChanged()
        {
            // Chooses which group is editable from the exact mode caption. AP enables the AP rows
            // and disables the STA rows. STA does the reverse. Any other text, such as the empty
            // text after a reset, disables both.
            if (cmbWifiMod.Text == S_WifiSwitch_Ap)
            {
                //AP
                Action_SetWifiModApEnableToY();
                // Disabling STA also sets the DHCP index to -1, and with the DHCP flag true that
                // runs the DHCP body, which disables the static IP rows as well.
                Action_SetWifiModStaEnableToN();
                txtTip_WifiMod.Text = GlobalLangVar.SLang_Pos_00010057_11;//[Wifi模式]为[AP]时，[STA]等参数无法设置
            }
            else if (cmbWifiMod.Text == S_WifiSwitch_Sta)
            {
                //STA
                Action_SetWifiModApEnableToN();
                // Enabling STA clears the name and password, sets DHCP to -1 and, through the DHCP
                // handler, leaves the static IP rows disabled until DHCP is set to Off.
                Action_SetWifiModStaEnableToY();
                txtTip_WifiMod.Text = GlobalLangVar.SLang_Pos_00010058_11;//[Wifi模式]为[STA]时，[AP]等参数无法设置
            }
            else
            {
                //全不设置
                txtTip_WifiMod.Text = "";
                // An empty tip together with both groups disabled is the neutral state after every
                // reset of the mode combobox.
                Action_SetWifiModApEnableToN();
                Action_SetWifiModStaEnableToN();
            }
        }
        #endregion

        #region 通用设置部分
        /// <summary>
        /// Enables the switch combobox and both of its buttons and clears the shown text, so any
        /// old value disappears until the next read.
        /// </summary>
        private void Action_SetWifiSwitchEnableToY()
        {
            bool tmpbIsY = true;
            cmbWifiSwitch.Enabled = tmpbIsY;
            cmbWifiSwitch.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            // Clearing Text leaves the combobox without a caption that matches On, so any switch
            // body run after this takes the Off path until a value is chosen or read.
            cmbWifiSwitch.Text = "";
            btnGetWifiSwitch.Enabled = tmpbIsY;
            btnSetWifiSwitch.Enabled = tmpbIsY;
        }
        /// <summary>
        /// Disables the switch row and clears its text. It is used when the model cannot read or
        /// set the switch.
        /// </summary>
        private void Action_SetWifiSwitchEnableToN()
        {
            bool tmpbIsY = false;
            cmbWifiSwitch.Enabled = tmpbIsY;
            cmbWifiSwitch.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            cmbWifiSwitch.Text = "";
            btnGetWifiSwitch.Enabled = tmpbIsY;
            btnSetWifiSwitch.Enabled = tmpbIsY;
        }
        /// <summary>
        /// Enables the three AP rows (name, password, IP) together with their Get and Set buttons.
        /// Each text box is cleared, so values from a previous mode never appear as if they had
        /// been read.
        /// </summary>
        private void Action_SetWifiModApEnableToY()
        {
            bool tmpbIsY = true;
            txtWifiApWifiName.Enabled = tmpbIsY;
            txtWifiApWifiName.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            txtWifiApWifiName.Text = "";
            btnGetWifiApWifiName.Enabled = tmpbIsY;
            btnSetWifiApWifiName.Enabled = tmpbIsY;
            txtWifiApWifiPwd.Enabled = tmpbIsY;
            txtWifiApWifiPwd.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            txtWifiApWifiPwd.Text = "";
            btnGetWifiApWifiPwd.Enabled = tmpbIsY;
            btnSetWifiApWifiPwd.Enabled = tmpbIsY;
            txtWifiApWifiIpAddr.Enabled = tmpbIsY;
            txtWifiApWifiIpAddr.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            txtWifiApWifiIpAddr.Text = "";
            btnGetWifiApWifiIpAddr.Enabled = tmpbIsY;
            btnSetWifiApWifiIpAddr.Enabled = tmpbIsY;
        }
        /// <summary>
        /// Disables and clears the three AP rows. It runs on every mode reset and whenever STA is
        /// selected.
        /// </summary>
        private void Action_SetWifiModApEnableToN()
        {
            bool tmpbIsY = false;
            txtWifiApWifiName.Enabled = tmpbIsY;
            txtWifiApWifiName.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            txtWifiApWifiName.Text = "";
            btnGetWifiApWifiName.Enabled = tmpbIsY;
            btnSetWifiApWifiName.Enabled = tmpbIsY;
            txtWifiApWifiPwd.Enabled = tmpbIsY;
            txtWifiApWifiPwd.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            txtWifiApWifiPwd.Text = "";
            btnGetWifiApWifiPwd.Enabled = tmpbIsY;
            btnSetWifiApWifiPwd.Enabled = tmpbIsY;
            txtWifiApWifiIpAddr.Enabled = tmpbIsY;
            txtWifiApWifiIpAddr.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            txtWifiApWifiIpAddr.Text = "";
            btnGetWifiApWifiIpAddr.Enabled = tmpbIsY;
            btnSetWifiApWifiIpAddr.Enabled = tmpbIsY;
        }
        /// <summary>
        /// Enables the STA name, password and DHCP rows. The static IP, mask, gateway and MAC rows
        /// are left to the DHCP handler body, which enables them only for the Off caption.
        /// </summary>
        private void Action_SetWifiModStaEnableToY()
        {
            bool tmpbIsY = true;
            txtWifiStaWifiName.Enabled = tmpbIsY;
            txtWifiStaWifiName.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            txtWifiStaWifiName.Text = "";
            btnGetWifiStaWifiName.Enabled = tmpbIsY;
            btnSetWifiStaWifiName.Enabled = tmpbIsY;
            txtWifiStaWifiPwd.Enabled = tmpbIsY;
            txtWifiStaWifiPwd.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            txtWifiStaWifiPwd.Text = "";
            btnGetWifiStaWifiPwd.Enabled = tmpbIsY;
            btnSetWifiStaWifiPwd.Enabled = tmpbIsY;
            cmbWifiStaWifiDhcp.Enabled = tmpbIsY;
            cmbWifiStaWifiDhcp.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            // Setting -1 raises the DHCP handler when the index changes; with its flag true, the
            // body disables the static IP rows.
            cmbWifiStaWifiDhcp.SelectedIndex = -1;
            btnGetWifiStaWifiDhcp.Enabled = tmpbIsY;
            btnSetWifiStaWifiDhcp.Enabled = tmpbIsY;
        }
        /// <summary>
        /// Disables the STA name, password and DHCP rows and clears them. The DHCP reset also
        /// reaches the static IP rows through the DHCP handler when that handler is not muted.
        /// </summary>
        private void Action_SetWifiModStaEnableToN()
        {
            bool tmpbIsY = false;
            txtWifiStaWifiName.Enabled = tmpbIsY;
            txtWifiStaWifiName.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            txtWifiStaWifiName.Text = "";
            btnGetWifiStaWifiName.Enabled = tmpbIsY;
            btnSetWifiStaWifiName.Enabled = tmpbIsY;
            txtWifiStaWifiPwd.Enabled = tmpbIsY;
            txtWifiStaWifiPwd.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            txtWifiStaWifiPwd.Text = "";
            btnGetWifiStaWifiPwd.Enabled = tmpbIsY;
            btnSetWifiStaWifiPwd.Enabled = tmpbIsY;
            cmbWifiStaWifiDhcp.Enabled = tmpbIsY;
            cmbWifiStaWifiDhcp.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            // The same cascade as in the enable path: the DHCP reset leaves the IP, mask and
            // gateway rows disabled.
            cmbWifiStaWifiDhcp.SelectedIndex = -1;
            btnGetWifiStaWifiDhcp.Enabled = tmpbIsY;
            btnSetWifiStaWifiDhcp.Enabled = tmpbIsY;
        }
        /// <summary>
        /// Enables the mode combobox and its buttons. Clearing the text means the mode body, if run
        /// next, takes the neutral path and disables both groups.
        /// </summary>
        private void Action_SetWifiModEnableToY()
        {
             bool tmpbIsY = true;
            cmbWifiMod.Enabled = tmpbIsY;
            cmbWifiMod.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            cmbWifiMod.Text = "";
            btnGetWifiMod.Enabled = tmpbIsY;
            btnSetWifiMod.Enabled = tmpbIsY;
        }
        /// <summary>
        /// Disables the mode row and clears its text; it is called from the switch body when the
        /// switch is not On.
        /// </summary>
        private void Action_SetWifiModEnableToN()
        {
             bool tmpbIsY = false;
            cmbWifiMod.Enabled = tmpbIsY;
            cmbWifiMod.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            cmbWifiMod.Text = "";
            btnGetWifiMod.Enabled = tmpbIsY;
            btnSetWifiMod.Enabled = tmpbIsY;
        }
        #endregion

        //读取
        private void btnGet_Click(object sender, EventArgs e)
        {
            //读取打印机当前参数之前需要先进行的设置
            Action_InitBeforeReadAllRara();

            // Action_InitBeforeReadAllRara has just reset every combobox and disabled the
            // dependent rows. The read below therefore fills controls from a known empty state,
            // and anything that fails to read stays empty.
            Action_DoRead(M_Printer, M_PrinterGDS);
        }

        #region 动作控制部分
        /// <summary>
        /// Reads all the settings that apply in one pass: the switch (if permitted), then the mode,
        /// then either the AP rows or the STA rows. For STA it reads DHCP, and when DHCP is Off
        /// also the IP, mask, gateway and MAC. Each branch depends on the text that the previous
        /// read placed in the combobox.
        /// </summary>
        private void Action_DoRead(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj)
        {
            // A null printer means SetPrinter was never called; the read ends silently and the
            // controls stay as they are.
            if (tmpfBritetoObj == null)
            {
                return;
            }

            //定义变量
            bool tmpIsOpen = tmpfBritetoObj.IsPortOpen;
            // The port is opened here at most once for the whole batch. Every helper called below
            // then finds IsPortOpen true and neither opens nor closes it, so a single open and a
            // single close cover all the reads.
            bool tmpNeedCloseFlag = false;

            try
            {
                try
                {
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        // The port is closed in the finally block below only if this method opened
                        // it, so a port that the caller had already opened stays open.
                        tmpfBritetoObj.OpenPort();
                    }

                    //Wifi开关
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
                    {
                        // The switch value is read only on models that allow it; on other models
                        // the switch combobox stays disabled and empty.
                        Action_DoRead_WifiSwitch(tmpfBritetoObj, tmpfBritetoGdsObj);
                    }

                    //Wifi模式
                    Action_DoRead_WifiMod(tmpfBritetoObj, tmpfBritetoGdsObj);

                    //Wifi名称
                    if (cmbWifiMod.Text == S_WifiSwitch_Ap)
                    {
                        //Wifi Ap 部分参数
                        Action_DoRead_WifiApWifiName(tmpfBritetoObj, tmpfBritetoGdsObj);
                        // The AP reads run only after the mode read placed the AP caption in
                        // cmbWifiMod. If the raw mode value has no caption, the combobox stays
                        // empty and neither group is read.
                        Action_DoRead_WifiApWifiPwd(tmpfBritetoObj, tmpfBritetoGdsObj);
                        Action_DoRead_WifiApWifiIpAddr(M_Printer, M_PrinterGDS);

                    }
                    else if (cmbWifiMod.Text == S_WifiSwitch_Sta)
                    {
                        //Wifi Sta 部分参数
                        Action_DoRead_WifiStaWifiName(tmpfBritetoObj, tmpfBritetoGdsObj);
                        // The AP and STA rows read the same ssid, key and ip parameters; the mode
                        // only decides which set of boxes shows them.
                        Action_DoRead_WifiStaWifiPwd(tmpfBritetoObj, tmpfBritetoGdsObj);
                        // DHCP is read before the static fields, because the next test uses the
                        // caption that this read selected.
                        Action_DoRead_WifiStaWifiDhcp(tmpfBritetoObj, tmpfBritetoGdsObj);
                        // With DHCP On nothing further is read, since the printer obtains its
                        // address itself and the IP rows stay disabled.
                        if (cmbWifiStaWifiDhcp.Text == S_WifiStaWifiDhcp_On)
                        {
                        }
                        else if (cmbWifiStaWifiDhcp.Text == S_WifiStaWifiDhcp_Off)
                        {
                            // With DHCP Off the static IP, mask, gateway and MAC are read. This is
                            // also the only place where the full read fetches the MAC.
                            Action_DoRead_WifiStaWifiIpAddr(tmpfBritetoObj, tmpfBritetoGdsObj);
                            Action_DoRead_WifiStaWifiSubNetMask(tmpfBritetoObj, tmpfBritetoGdsObj);
                            Action_DoRead_WifiStaWifiDefGateway(tmpfBritetoObj, tmpfBritetoGdsObj);
                            Action_DoRead_WifiStaWifiMacAddr(tmpfBritetoObj, tmpfBritetoGdsObj);
                        }
                    }
                }
                finally
                {
                    // Runs even when a read throws, so a port opened by this method is always
                    // closed again.
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                // An exception from OpenPort or a read ends the batch: reads not yet done are
                // skipped, and their controls keep the empty values set before the read.
                ;
            }
        }

        //检查是否：打印机在  修改（ParaSet） 指定内部参数后*必需重启设置生效*
        private bool Action_CheckData_ParaSetIsMustToResetBriteto()
        {
            bool tmpbIsY = false;
            // As written, this always returns true. Every successful Set, the full Set and the
            // factory restore therefore send DO_reset_printer and append the restart notice to the
            // success message.
            if (true)
            {
                tmpbIsY = true;
            }
            return tmpbIsY;
        }

        #region 各项目检查函数
        //Wifi开关
        private bool Action_CheckData_WifiSwitch(ref string tmpfTip1)
        {
            bool tmpbIsY = false;
            tmpfTip1 = "";

            //定义变量
            int i_bFound = 0;
            string s_sValue = "";
            s_sValue = cmbWifiSwitch.Text;
            // The combobox caption is looked up in the shared switch dictionary, and only
            // i_bFound, not the mapped value, decides the result. Example: an empty text after a
            // reset is not a caption, so the check fails with the "choose a value" message for the
            // switch.
            GlobalCmnDalnerixVar.DictCaption2Value(cmbWifiSwitch.Text, GlobalCmnDalnerixVar.CurrBriteto.DictWifiSwitch, ref i_bFound);
            if (i_bFound == 1)
            {
                tmpbIsY = true;
            }
            else
            {
                // The message template receives the switch's field name, so the same template can
                // serve the mode and DHCP checks with their own names.
                tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010059_11, GlobalLangVar.SLang_Pos_00010038_12);
            }

            return tmpbIsY;
        }

        //Wifi模式
        private bool Action_CheckData_WifiMod(ref string tmpfTip1)
        {
            bool tmpbIsY = false;
            tmpfTip1 = "";

            //定义变量
            int i_bFound = 0;
            string s_sValue = "";
            Dictionary<string, string> DictWifiMod = new Dictionary<string, string>();
            // A fresh copy of the mode dictionary, filled the same way as when the combobox items
            // were loaded, so every caption shown in the combobox is found here.
            GlobalCmnDalnerixVar.CurrBriteto.GetWifiModInfo(ref DictWifiMod);

            s_sValue = cmbWifiMod.Text;
            // Passes only when the text is one of the mode captions; an empty text, as left by
            // every reset, produces the "choose a value" message for the mode.
            GlobalCmnDalnerixVar.DictCaption2Value(cmbWifiMod.Text, DictWifiMod, ref i_bFound);
            if (i_bFound == 1)
            {
                tmpbIsY = true;
            }
            else
            {
                tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010059_11, GlobalLangVar.SLang_Pos_00010037_12);
            }

            return tmpbIsY;
        }

        //WifiStaWifiName
        private bool Action_CheckData_WifiStaWifiName(ref string tmpfTip1)
        {
            bool tmpbIsY = false;
            tmpfTip1 = "";
            // The STA name has no check, and an empty name also passes. Its length is limited only
            // by the text box MaxLength of 16, and its characters by the key filter.
            tmpbIsY = true;

            return tmpbIsY;
        }

        //WifiStaWifiPwd
        private bool Action_CheckData_WifiStaWifiPwd(ref string tmpfTip1)
        {
            bool tmpbIsY = false;
            tmpfTip1 = "";

            // The password is trimmed before the length test, just as the write trims it before
            // sending. Example: "abcd123 " trims to 7 characters and is rejected, while "abcd1234"
            // passes. The box MaxLength of 31 bounds it from above.
            if (txtWifiStaWifiPwd.Text.Trim().Length < 8)
            {
                // The minimum length is passed as the string "8", so the message and the test
                // above must be changed together.
                tmpfTip1 = string.Format(GlobalLangVar.SCmn_ResourceMine_PWDLenErr, "8");
            }
            else
            {
                tmpbIsY = true;
            }

            return tmpbIsY;
        }

        //自动获取IP
        private bool Action_CheckData_WifiStaWifiDhcp(ref string tmpfTip1)
        {
            bool tmpbIsY = false;
            tmpfTip1 = "";

            //定义变量
            int i_bFound = 0;
            string s_sValue = "";
            Dictionary<string, string> DictWifiStaWifiDhcp = new Dictionary<string, string>();
            // Built again here, so this check sees the same captions as the DHCP combobox items.
            GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiDhcpInfo(ref DictWifiStaWifiDhcp);

            s_sValue = cmbWifiStaWifiDhcp.Text;
            // Only a caption from the DHCP dictionary passes; the cleared state after a reset
            // fails with the "choose a value" message for DHCP.
            GlobalCmnDalnerixVar.DictCaption2Value(cmbWifiStaWifiDhcp.Text, DictWifiStaWifiDhcp, ref i_bFound);
            if (i_bFound == 1)
            {
                tmpbIsY = true;
            }
            else
            {
                tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010059_11, GlobalLangVar.SLang_Pos_00010065_12);
            }

            return tmpbIsY;
        }

        //WifiStaWifiIpAddr
        private bool Action_CheckData_WifiStaWifiIpAddr(ref string tmpfTip1)
        {
            bool tmpbIsY = false;
            tmpfTip1 = "";

            //定义变量
            bool tbIsNeedShowTip = false;

            //检查IP Address是否为空
            if (!tbIsNeedShowTip)
            {
                // The empty test runs on trimmed text, so a box holding only spaces counts as
                // empty and gets the "must not be empty" message instead of the invalid-IP one.
                string tmpText = txtWifiStaWifiIpAddr.Text.Trim();
                if (string.IsNullOrEmpty(tmpText))
                {
                    tbIsNeedShowTip = true;
                    tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010060_11, GlobalLangVar.SLang_Pos_00010079_12);
                }
            }

            //检查IP Address是否合法
            if (!tbIsNeedShowTip)
            {
                string tmpText = txtWifiStaWifiIpAddr.Text.Trim();
                // Format validation is left to PublicFunction.CheckIP. The key filter only
                // restricts the characters to digits, '.', backspace and 127.
                if (!PublicFunction.CheckIP(tmpText))
                {
                    tbIsNeedShowTip = true;
                    tmpfTip1 = GlobalLangVar.SCmn_ResourceMine_InvalidIP;
                }
            }

            //检查通过
            if (!tbIsNeedShowTip)
            {
                // Reached only when neither step set the tip flag. The first failure wins, so an
                // empty box never also reports an invalid format.
                tmpbIsY = true;
            }

            return tmpbIsY;
        }

        //WifiStaWifiSubNetMask
        private bool Action_CheckData_WifiStaWifiSubNetMask(ref string tmpfTip1)
        {
            bool tmpbIsY = false;
            tmpfTip1 = "";

            //定义变量
            bool tbIsNeedShowTip = false;

            //检查是否为空
            if (!tbIsNeedShowTip)
            {
                // The same two steps as the IP check, with the mask's own field name and message.
                string tmpText = txtWifiStaWifiSubNetMask.Text.Trim();
                if (string.IsNullOrEmpty(tmpText))
                {
                    tbIsNeedShowTip = true;
                    tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010060_11, GlobalLangVar.SLang_Pos_00010080_12);
                }
            }

            //检查IP Address是否合法
            if (!tbIsNeedShowTip)
            {
                string tmpText = txtWifiStaWifiSubNetMask.Text.Trim();
                // The mask is checked with the same CheckIP helper as the addresses; only the
                // message differs and names the subnet.
                if (!PublicFunction.CheckIP(tmpText))
                {
                    tbIsNeedShowTip = true;
                    tmpfTip1 = GlobalLangVar.SCmn_ResourceMine_InvalidSubnet;
                }
            }

            //检查通过
            if (!tbIsNeedShowTip)
            {
                tmpbIsY = true;
            }

            return tmpbIsY;
        }

        //WifiStaWifiDefGateway
        private bool Action_CheckData_WifiStaWifiDefGateway(ref string tmpfTip1)
        {
            bool tmpbIsY = false;
            tmpfTip1 = "";

            //定义变量
            bool tbIsNeedShowTip = false;

            //检查是否为空
            if (!tbIsNeedShowTip)
            {
                // The gateway check has the same structure: empty after trimming, then CheckIP,
                // then pass.
                string tmpText = txtWifiStaWifiDefGateway.Text.Trim();
                if (string.IsNullOrEmpty(tmpText))
                {
                    tbIsNeedShowTip = true;
                    tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010060_11, GlobalLangVar.SLang_Pos_00010081_12);
                }
            }

            //检查IP Address是否合法
            if (!tbIsNeedShowTip)
            {
                string tmpText = txtWifiStaWifiDefGateway.Text.Trim();
                // An invalid gateway gets its own message, but the acceptance test is the same
                // CheckIP call.
                if (!PublicFunction.CheckIP(tmpText))
                {
                    tbIsNeedShowTip = true;
                    tmpfTip1 = GlobalLangVar.SCmn_ResourceMine_InvalidGateway;
                }
            }

            //检查通过
            if (!tbIsNeedShowTip)
            {
                tmpbIsY = true;
            }

            return tmpbIsY;
        }

        //WifiStaWifiMacAddr
        private bool Action_CheckData_WifiStaWifiMacAddr(ref string tmpfTip1)
        {
            bool tmpbIsY = false;
            tmpfTip1 = "";

            // Always passes; the MAC has no Set path in this form, and btnSet_Click never calls
            // this check.
            tmpbIsY = true;

            return tmpbIsY;
        }

        //Wifi名称
        private bool Action_CheckData_WifiApWifiName(ref string tmpfTip1)
        {
            bool tmpbIsY = false;
            tmpfTip1 = "";

            // Always passes, like the STA name; the AP name box has no MaxLength and no key filter
            // in the designer.
            tmpbIsY = true;

            return tmpbIsY;
        }

        //Wifi密码
        private bool Action_CheckData_WifiApWifiPwd(ref string tmpfTip1)
        {
            bool tmpbIsY = false;
            tmpfTip1 = "";

            // The same trimmed minimum of 8 as the STA password. The AP password box has MaxLength
            // 16, so accepted lengths run from 8 to 16.
            if (txtWifiApWifiPwd.Text.Trim().Length < 8)
            {
                tmpfTip1 = string.Format(GlobalLangVar.SCmn_ResourceMine_PWDLenErr, "8");
            }
            else
            {
                tmpbIsY = true;
            }

            return tmpbIsY;
        }

        //WifiApWifiIpAddr
        private bool Action_CheckData_WifiApWifiIpAddr(ref string tmpfTip1)
        {
            bool tmpbIsY = false;
            tmpfTip1 = "";

            //定义变量
            bool tbIsNeedShowTip = false;

            //检查IP Address是否为空
            if (!tbIsNeedShowTip)
            {
                // The AP IP uses the same empty-then-CheckIP sequence and messages as the STA IP.
                string tmpText = txtWifiApWifiIpAddr.Text.Trim();
                if (string.IsNullOrEmpty(tmpText))
                {
                    tbIsNeedShowTip = true;
                    tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010060_11, GlobalLangVar.SLang_Pos_00010079_12);
                }
            }

            //检查IP Address是否合法
            if (!tbIsNeedShowTip)
            {
                string tmpText = txtWifiApWifiIpAddr.Text.Trim();
                // Only characters that pass the key filter can be typed, but pasted text is
                // checked here as well.
                if (!PublicFunction.CheckIP(tmpText))
                {
                    tbIsNeedShowTip = true;
                    tmpfTip1 = GlobalLangVar.SCmn_ResourceMine_InvalidIP;
                }
            }

            //检查通过
            if (!tbIsNeedShowTip)
            {
                tmpbIsY = true;
            }

            return tmpbIsY;
        }

        #endregion

        #region Wifi开关switch部分
        /// <summary>
        /// Reads the raw switch value and shows its caption. If the value has no caption in the
        /// dictionary, the combobox is left unchanged, which after the callers' resets means empty.
        /// </summary>
        private void Action_DoRead_WifiSwitch(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj)
        {
            if (tmpfBritetoObj == null)
            {
                return;
            }

            //定义变量
            bool tmpIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpNeedCloseFlag = false;
            int i_bFound = 0;
            string s_sValue = "";
            string sValue = "";

            try
            {
                try
                {
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // GetVal returns the raw printer value; the dictionary below turns it into the
                    // caption the user sees.
                    sValue = tmpfBritetoGdsObj.GetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_switch);

                    // The reverse lookup of the value into a caption. i_bFound equal to 1 means
                    // the caption exists and can be selected.
                    s_sValue = GlobalCmnDalnerixVar.DictValue2Caption(sValue, GlobalCmnDalnerixVar.CurrBriteto.DictWifiSwitch, ref i_bFound);
                    if (i_bFound == 1)
                    {
                        // Selecting the caption may raise cmbWifiSwitch_SelectedIndexChanged.
                        // Whether its body runs depends on the switch flag at that moment.
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbWifiSwitch, s_sValue);
                    }
                }
                finally
                {
                    // The port is closed only when this method opened it. Inside Action_DoRead the
                    // port is already open, so it stays open for the next read.
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                // A failed read leaves the combobox as it was and reports nothing to the user.
                ;
            }
        }

        /// <summary>
        /// Writes the selected switch caption as its raw value. It returns true only when the
        /// caption was found and SetVal succeeded. A caption that is not found, or an exception,
        /// returns false with an empty tip, so callers return without a message.
        /// </summary>
        private bool Action_DoWrite_WifiSwitch(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, ref string tmpfTip1)
        {
            if (tmpfBritetoObj == null)
            {
                // With no printer, the function returns false without a tip, and the calling
                // handler stops silently.
                return false;
            }

            //定义变量
            bool tmpIsOpen = false;
            bool tmpNeedCloseFlag = false;
            int i_bFound = 0;
            string s_sValue = "";
            bool tmpBoolRetFunction = false;
            tmpfTip1 = "";
            bool tmpResultOk = false;

            try
            {
                try
                {
                    // IsPortOpen is read inside the try, so an exception here also lands in the
                    // catch below and the function returns false.
                    tmpIsOpen = tmpfBritetoObj.IsPortOpen;
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    string sValue = cmbWifiSwitch.Text;
                    // The caption-to-value lookup uses the same dictionary that filled the
                    // combobox. The value in s_sValue is what reaches the printer.
                    s_sValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbWifiSwitch.Text, GlobalCmnDalnerixVar.CurrBriteto.DictWifiSwitch, ref i_bFound);
                    if (i_bFound == 1)
                    {
                        // The switch uses the two-argument SetVal; all other field writes in this
                        // form pass false as a third argument.
                        tmpResultOk = tmpfBritetoGdsObj.SetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_switch, s_sValue);
                        if (tmpResultOk)
                        {
                            tmpBoolRetFunction = true;
                        }
                        else
                        {
                            // Only a SetVal that returns false produces a tip, naming the switch
                            // field. Callers show it and stop before any later write or reset.
                            tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11, GlobalLangVar.SLang_Pos_00010038_12);
                        }
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                // An exception keeps tmpBoolRetFunction false and tmpfTip1 empty, so the caller
                // stops without showing a message.
                ;
            }

            // True means the printer accepted the value; the restart that makes it active is
            // requested separately by the caller.
            return tmpBoolRetFunction;
        }
        #endregion

        #region Wifi模式mod部分
        /// <summary>
        /// Reads the raw mode value and selects its caption in cmbWifiMod. Action_DoRead branches
        /// on the resulting text, and btnGetWifiMod_Click runs the mode body afterwards to enable
        /// the right group.
        /// </summary>
        private void Action_DoRead_WifiMod(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj)
        {
            if (tmpfBritetoObj == null)
            {
                return;
            }

            //定义变量
            bool tmpIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpNeedCloseFlag = false;
            int i_bFound = 0;
            string s_sValue = "";
            string sValue = "";

            try
            {
                try
                {
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // The raw mode value comes from the printer; the dictionary built below maps
                    // it back to the AP or STA caption.
                    sValue = tmpfBritetoGdsObj.GetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_mod);

                    Dictionary<string, string> DictWifiMod = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetWifiModInfo(ref DictWifiMod);
                    // If the value has no caption, i_bFound stays unset, the combobox stays empty,
                    // and every later AP/STA test fails, so neither group is read.
                    s_sValue = GlobalCmnDalnerixVar.DictValue2Caption(sValue, DictWifiMod, ref i_bFound);
                    if (i_bFound == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbWifiMod, s_sValue);
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Writes the mode the same way as the switch: the caption is mapped to a value and sent
        /// with SetVal. A caption not in the dictionary returns false with an empty tip.
        /// </summary>
        private bool Action_DoWrite_WifiMod(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, ref string tmpfTip1)
        {
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            //定义变量
            bool tmpIsOpen = false;
            bool tmpNeedCloseFlag = false;
            int i_bFound = 0;
            string s_sValue = "";
            bool tmpBoolRetFunction = false;
            tmpfTip1 = "";
            bool tmpResultOk = false;

            try
            {
                try
                {
                    tmpIsOpen = tmpfBritetoObj.IsPortOpen;
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    Dictionary<string, string> DictWifiMod = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetWifiModInfo(ref DictWifiMod);

                    // This block always runs; its body is the whole write.
                    if (true)
                    {
                        string sValue = cmbWifiMod.Text;
                        // The empty text left by a reset finds nothing, so the write does nothing
                        // and returns false. btnSet_Click has already rejected that case through
                        // Action_CheckData_WifiMod.
                        s_sValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbWifiMod.Text, DictWifiMod, ref i_bFound);
                        if (i_bFound == 1)
                        {
                            //打印机在  修改（ParaSet） 指定内部参数后  必需会重启设置生效。。
                            tmpResultOk = tmpfBritetoGdsObj.SetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_mod, s_sValue, false);
                            // A refused write names the mode field in the tip; the caller then
                            // skips the reset and any later writes.
                            if (tmpResultOk)
                            {
                                tmpBoolRetFunction = true;
                            }
                            else
                            {
                                // The field name comes from the mode label resource, the same one
                                // the mode check uses.
                                tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11, GlobalLangVar.SLang_Pos_00010037_12);
                            }
                        }
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }

            return tmpBoolRetFunction;
        }
        #endregion

        #region Wifi Sta部分
        //WifiStaWifiName
        private void Action_DoRead_WifiStaWifiName(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj)
        {
            // Reads the ssid parameter into the STA name box. The AP name read uses the same
            // parameter, so both boxes show the same printer value.
            if (tmpfBritetoObj == null)
            {
                return;
            }

            //定义变量
            bool tmpIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpNeedCloseFlag = false;

            try
            {
                try
                {
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // GetVal's result replaces the box text as it is, with no trimming and no
                    // check against MaxLength, which only limits typing.
                    txtWifiStaWifiName.Text = tmpfBritetoGdsObj.GetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_ssid);
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }
        }

        //WifiStaWifiName
        private bool Action_DoWrite_WifiStaWifiName(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, ref string tmpfTip1)
        {
            // Writes the trimmed STA name to the ssid parameter. An empty name is sent too,
            // because the name check always passes.
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            //定义变量
            bool tmpIsOpen = false;
            bool tmpNeedCloseFlag = false;
            bool tmpBoolRetFunction = false;
            tmpfTip1 = "";
            bool tmpResultOk = false;

            try
            {
                try
                {
                    // The port is opened only if it was closed. btnSet_Click calls several writers
                    // one after another, and each opens and closes its own port, because nothing
                    // in that handler keeps the port open.
                    tmpIsOpen = tmpfBritetoObj.IsPortOpen;
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //打印机在  修改（ParaSet） 指定内部参数后  必需会重启设置生效。。
                    tmpResultOk = tmpfBritetoGdsObj.SetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_ssid, txtWifiStaWifiName.Text.Trim(), false);
                    // A refused write names the Wi-Fi name field, so the caller's message tells
                    // the user which field was not accepted.
                    if (tmpResultOk)
                    {
                        tmpBoolRetFunction = true;
                    }
                    else
                    {
                        tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11, GlobalLangVar.SLang_Pos_00010047_12);
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }

            return tmpBoolRetFunction;
        }

        //WifiStaWifiPwd
        private void Action_DoRead_WifiStaWifiPwd(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj)
        {
            // Reads the key parameter into the STA password box; the AP password read uses the
            // same parameter.
            if (tmpfBritetoObj == null)
            {
                return;
            }

            //定义变量
            bool tmpIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpNeedCloseFlag = false;

            try
            {
                try
                {
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // The password arrives as plain text in an ordinary text box, because the
                    // designer sets no password character on it.
                    txtWifiStaWifiPwd.Text = tmpfBritetoGdsObj.GetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_key);
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }
        }

        //WifiStaWifiPwd
        private bool Action_DoWrite_WifiStaWifiPwd(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, ref string tmpfTip1)
        {
            // Writes the trimmed STA password to the key parameter. The caller has already checked
            // that the trimmed length is at least 8.
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            //定义变量
            bool tmpIsOpen = false;
            bool tmpNeedCloseFlag = false;
            bool tmpBoolRetFunction = false;
            tmpfTip1 = "";
            bool tmpResultOk = false;

            try
            {
                try
                {
                    tmpIsOpen = tmpfBritetoObj.IsPortOpen;
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //打印机在  修改（ParaSet） 指定内部参数后  必需会重启设置生效。。
                    tmpResultOk = tmpfBritetoGdsObj.SetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_key, txtWifiStaWifiPwd.Text.Trim(), false);
                    // A false from SetVal produces a tip naming the password field; an exception
                    // produces no tip.
                    if (tmpResultOk)
                    {
                        tmpBoolRetFunction = true;
                    }
                    else
                    {
                        tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11, GlobalLangVar.SLang_Pos_00010064_12);
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }

            return tmpBoolRetFunction;
        }


        //自动获取IP
        private void Action_DoRead_WifiStaWifiDhcp(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj)
        {
            // Reads the raw DHCP value and selects its caption. With the DHCP flag true, that
            // selection runs the DHCP body, which enables the IP rows only for Off.
            if (tmpfBritetoObj == null)
            {
                return;
            }

            //定义变量
            bool tmpIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpNeedCloseFlag = false;
            int i_bFound = 0;
            string s_sValue = "";
            string sValue = "";

            try
            {
                try
                {
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // The raw value is mapped through a freshly built DHCP dictionary, the same
                    // source used when the combobox was filled.
                    sValue = tmpfBritetoGdsObj.GetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_dhcp);

                    Dictionary<string, string> DictWifiStaWifiDhcp = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiDhcpInfo(ref DictWifiStaWifiDhcp);
                    s_sValue = GlobalCmnDalnerixVar.DictValue2Caption(sValue, DictWifiStaWifiDhcp, ref i_bFound);
                    if (i_bFound == 1)
                    {
                        // The caption is selected only if it was found; otherwise the DHCP box
                        // stays empty, and the IP rows stay disabled.
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbWifiStaWifiDhcp, s_sValue);
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Writes the DHCP caption as its raw value. As with the mode, an empty or unknown caption
        /// returns false without a tip.
        /// </summary>
        private bool Action_DoWrite_WifiStaWifiDhcp(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, ref string tmpfTip1)
        {
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            //定义变量
            bool tmpIsOpen = false;
            bool tmpNeedCloseFlag = false;
            int i_bFound = 0;
            string s_sValue = "";
            bool tmpBoolRetFunction = false;
            tmpfTip1 = "";
            bool tmpResultOk = false;

            try
            {
                try
                {
                    tmpIsOpen = tmpfBritetoObj.IsPortOpen;
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    Dictionary<string, string> DictWifiStaWifiDhcp = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiDhcpInfo(ref DictWifiStaWifiDhcp);

                    if (true)
                    {
                        string sValue = cmbWifiStaWifiDhcp.Text;
                        // Caption-to-value lookup; its result is what SetVal sends.
                        s_sValue = GlobalCmnDalnerixVar.DictCaption2Value(cmbWifiStaWifiDhcp.Text, DictWifiStaWifiDhcp, ref i_bFound);
                        if (i_bFound == 1)
                        {
                            //打印机在  修改（ParaSet） 指定内部参数后  必需会重启设置生效。。
                            tmpResultOk = tmpfBritetoGdsObj.SetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_dhcp, s_sValue, false);
                            // On success the caller goes on; in btnSet_Click the static IP writes
                            // follow only when the caption is Off.
                            if (tmpResultOk)
                            {
                                tmpBoolRetFunction = true;
                            }
                            else
                            {
                                tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11, GlobalLangVar.SLang_Pos_00010065_12);
                            }
                        }
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }

            return tmpBoolRetFunction;
        }


        //WifiStaWifiIpAddr
        private void Action_DoRead_WifiStaWifiIpAddr(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj)
        {
            // Reads the ip parameter into the STA IP box. The AP IP read uses the same parameter.
            if (tmpfBritetoObj == null)
            {
                return;
            }

            //定义变量
            bool tmpIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpNeedCloseFlag = false;

            try
            {
                try
                {
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // The box is filled even though the read only runs when the DHCP Off body has
                    // enabled the row.
                    txtWifiStaWifiIpAddr.Text = tmpfBritetoGdsObj.GetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_ip);
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }
        }

        //WifiStaWifiIpAddr
        private bool Action_DoWrite_WifiStaWifiIpAddr(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, ref string tmpfTip1)
        {
            // Writes the trimmed STA IP to the ip parameter after
            // Action_CheckData_WifiStaWifiIpAddr has accepted it.
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            //定义变量
            bool tmpIsOpen = false;
            bool tmpNeedCloseFlag = false;
            bool tmpBoolRetFunction = false;
            tmpfTip1 = "";
            bool tmpResultOk = false;

            try
            {
                try
                {
                    tmpIsOpen = tmpfBritetoObj.IsPortOpen;
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //打印机在  修改（ParaSet） 指定内部参数后  必需会重启设置生效。。
                    tmpResultOk = tmpfBritetoGdsObj.SetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_ip, txtWifiStaWifiIpAddr.Text.Trim(), false);
                    // A failure names the IP address field; the field name resource is shared with
                    // the AP IP write.
                    if (tmpResultOk)
                    {
                        tmpBoolRetFunction = true;
                    }
                    else
                    {
                        tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11, GlobalLangVar.SLang_Pos_00010079_12);
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }

            return tmpBoolRetFunction;
        }

        //WifiStaWifiSubNetMask
        private void Action_DoRead_WifiStaWifiSubNetMask(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj)
        {
            // Reads the mask parameter into the subnet box.
            if (tmpfBritetoObj == null)
            {
                return;
            }

            //定义变量
            bool tmpIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpNeedCloseFlag = false;

            try
            {
                try
                {
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // The value replaces the box text directly; the key filter does not apply to
                    // text set in code.
                    txtWifiStaWifiSubNetMask.Text = tmpfBritetoGdsObj.GetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_mask);
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }
        }

        //WifiStaWifiSubNetMask
        private bool Action_DoWrite_WifiStaWifiSubNetMask(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, ref string tmpfTip1)
        {
            // Writes the trimmed subnet mask to the mask parameter after the CheckIP-based check.
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            //定义变量
            bool tmpIsOpen = false;
            bool tmpNeedCloseFlag = false;
            bool tmpBoolRetFunction = false;
            tmpfTip1 = "";
            bool tmpResultOk = false;

            try
            {
                try
                {
                    tmpIsOpen = tmpfBritetoObj.IsPortOpen;
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //打印机在  修改（ParaSet） 指定内部参数后  必需会重启设置生效。。
                    tmpResultOk = tmpfBritetoGdsObj.SetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_mask, txtWifiStaWifiSubNetMask.Text.Trim(), false);
                    // A refused write names the subnet field in the tip.
                    if (tmpResultOk)
                    {
                        tmpBoolRetFunction = true;
                    }
                    else
                    {
                        tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11, GlobalLangVar.SLang_Pos_00010080_12);
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }

            return tmpBoolRetFunction;
        }


        //WifiStaWifiDefGateway
        private void Action_DoRead_WifiStaWifiDefGateway(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj)
        {
            // Reads the gateway parameter into the default gateway box.
            if (tmpfBritetoObj == null)
            {
                return;
            }

            //定义变量
            bool tmpIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpNeedCloseFlag = false;

            try
            {
                try
                {
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // The text is set as returned; an empty result simply leaves the box empty.
                    txtWifiStaWifiDefGateway.Text = tmpfBritetoGdsObj.GetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_gateway);
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }
        }

        //WifiStaWifiDefGateway
        private bool Action_DoWrite_WifiStaWifiDefGateway(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, ref string tmpfTip1)
        {
            // Writes the trimmed gateway to the gateway parameter after the gateway check.
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            //定义变量
            bool tmpIsOpen = false;
            bool tmpNeedCloseFlag = false;
            bool tmpBoolRetFunction = false;
            tmpfTip1 = "";
            bool tmpResultOk = false;

            try
            {
                try
                {
                    tmpIsOpen = tmpfBritetoObj.IsPortOpen;
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //打印机在  修改（ParaSet） 指定内部参数后  必需会重启设置生效。。
                    tmpResultOk = tmpfBritetoGdsObj.SetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_gateway, txtWifiStaWifiDefGateway.Text.Trim(), false);
                    // A refused write names the gateway field.
                    if (tmpResultOk)
                    {
                        tmpBoolRetFunction = true;
                    }
                    else
                    {
                        tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11, GlobalLangVar.SLang_Pos_00010081_12);
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }

            return tmpBoolRetFunction;
        }

        //WifiStaWifiMacAddr
        private void Action_DoRead_WifiStaWifiMacAddr(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj)
        {
            // Reads the mac parameter into the read-only MAC box. The form has no matching write,
            // because InitLanguage hides the MAC Set button.
            if (tmpfBritetoObj == null)
            {
                return;
            }

            //定义变量
            bool tmpIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpNeedCloseFlag = false;

            try
            {
                try
                {
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // ReadOnly stops typing, but code can still set Text, so the read fills the
                    // box.
                    txtWifiStaWifiMacAddr.Text = tmpfBritetoGdsObj.GetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_mac);
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }
        }
        #endregion

        #region Wifi Ap部分
        //Wifi名称
        private void Action_DoRead_WifiApWifiName(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj)
        {
            // Reads the ssid parameter into the AP name box. It is the same parameter as the STA
            // name read; the active mode decides which box is used.
            if (tmpfBritetoObj == null)
            {
                return;
            }

            //定义变量
            bool tmpIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpNeedCloseFlag = false;

            try
            {
                try
                {
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // Only the AP box is filled here; the STA name box keeps its cleared value
                    // from the mode body.
                    txtWifiApWifiName.Text = tmpfBritetoGdsObj.GetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_ssid);
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }
        }

        //Wifi名称
        private bool Action_DoWrite_WifiApWifiName(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, ref string tmpfTip1)
        {
            // Writes the trimmed AP name to ssid. An empty name is also sent, because the AP name
            // check always passes.
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            //定义变量
            bool tmpIsOpen = false;
            bool tmpNeedCloseFlag = false;
            bool tmpBoolRetFunction = false;
            tmpfTip1 = "";
            bool tmpResultOk = false;

            try
            {
                try
                {
                    tmpIsOpen = tmpfBritetoObj.IsPortOpen;
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //打印机在  修改（ParaSet） 指定内部参数后  必需会重启设置生效。。
                    tmpResultOk = tmpfBritetoGdsObj.SetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_ssid, txtWifiApWifiName.Text.Trim(), false);
                    // A refused write names the Wi-Fi name field, using the same resource as the
                    // STA name.
                    if (tmpResultOk)
                    {
                        tmpBoolRetFunction = true;
                    }
                    else
                    {
                        tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11, GlobalLangVar.SLang_Pos_00010047_12);
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }

            return tmpBoolRetFunction;
        }

        //Wifi密码
        private void Action_DoRead_WifiApWifiPwd(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj)
        {
            // Reads the key parameter into the AP password box.
            if (tmpfBritetoObj == null)
            {
                return;
            }

            //定义变量
            bool tmpIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpNeedCloseFlag = false;

            try
            {
                try
                {
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // The shared key parameter fills the AP box only; the STA box stays cleared.
                    txtWifiApWifiPwd.Text = tmpfBritetoGdsObj.GetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_key);
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }
        }

        //Wifi密码
        private bool Action_DoWrite_WifiApWifiPwd(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, ref string tmpfTip1)
        {
            // Writes the trimmed AP password to key after the minimum-length check of 8.
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            //定义变量
            bool tmpIsOpen = false;
            bool tmpNeedCloseFlag = false;
            bool tmpBoolRetFunction = false;
            tmpfTip1 = "";
            bool tmpResultOk = false;

            try
            {
                try
                {
                    tmpIsOpen = tmpfBritetoObj.IsPortOpen;
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //打印机在  修改（ParaSet） 指定内部参数后  必需会重启设置生效。。
                    tmpResultOk = tmpfBritetoGdsObj.SetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_key, txtWifiApWifiPwd.Text.Trim(), false);
                    // A refused write names the password field.
                    if (tmpResultOk)
                    {
                        tmpBoolRetFunction = true;
                    }
                    else
                    {
                        tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11, GlobalLangVar.SLang_Pos_00010064_12);
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }

            return tmpBoolRetFunction;
        }


        //WifiApWifiIpAddr
        private void Action_DoRead_WifiApWifiIpAddr(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj)
        {
            // Reads the ip parameter into the AP IP box.
            if (tmpfBritetoObj == null)
            {
                return;
            }

            //定义变量
            bool tmpIsOpen = tmpfBritetoObj.IsPortOpen;
            bool tmpNeedCloseFlag = false;

            try
            {
                try
                {
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // The same parameter as the STA IP; only the box differs.
                    txtWifiApWifiIpAddr.Text = tmpfBritetoGdsObj.GetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_ip);
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }
        }

        //WifiApWifiIpAddr
        private bool Action_DoWrite_WifiApWifiIpAddr(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, ref string tmpfTip1)
        {
            // Writes the trimmed AP IP to ip after the AP IP check.
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            //定义变量
            bool tmpIsOpen = false;
            bool tmpNeedCloseFlag = false;
            bool tmpBoolRetFunction = false;
            tmpfTip1 = "";
            bool tmpResultOk = false;

            try
            {
                try
                {
                    tmpIsOpen = tmpfBritetoObj.IsPortOpen;
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //打印机在  修改（ParaSet） 指定内部参数后  必需会重启设置生效。。
                    tmpResultOk = tmpfBritetoGdsObj.SetVal(BRITETO.Printer.PrinterGDS.PARA_wlan_ip, txtWifiApWifiIpAddr.Text.Trim(), false);
                    // A refused write names the IP address field.
                    if (tmpResultOk)
                    {
                        tmpBoolRetFunction = true;
                    }
                    else
                    {
                        tmpfTip1 = string.Format(GlobalLangVar.SLang_Pos_00010062_11, GlobalLangVar.SLang_Pos_00010079_12);
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }

            return tmpBoolRetFunction;
        }
        #endregion

        #region 其它部分
        /// <summary>
        /// Sends DO_wifi_para_reset. It returns true only if DoActive reports success. On failure
        /// or an exception the tip stays empty, so the restore handler returns without a message.
        /// </summary>
        private bool Action_DoBtRestoreFactorySetting(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, ref string tmpfTip1)
        {
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            //定义变量
            bool tmpIsOpen = false;
            bool tmpNeedCloseFlag = false;
            bool tmpBoolRetFunction = false;
            tmpfTip1 = "";
            bool tmpResultOk = false;

            try
            {
                try
                {
                    tmpIsOpen = tmpfBritetoObj.IsPortOpen;
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // DoActive runs a printer action rather than setting a parameter; no value is
                    // passed.
                    tmpResultOk = tmpfBritetoGdsObj.DoActive(BRITETO.Printer.PrinterGDS.DO_wifi_para_reset);
                    // There is no else branch, so a refused restore sets no tip.
                    if (tmpResultOk)
                    {
                        tmpBoolRetFunction = true;
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }

            return tmpBoolRetFunction;
        }
        #endregion
        #endregion

        #region btnGetAndSet

        //获取Wifi Switch
        private void btnGetWifiSwitch_Click(object sender, EventArgs e)
        {
            //触发一次（读取字段时，重复触发事件的问题）
            try
            {
                // Every guard is lowered before its reset, so clearing DHCP, mode and switch in
                // code runs none of their bodies through events. The bodies are called directly,
                // in a fixed order, instead.
                cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = false;
                // The reset order follows the dependencies: DHCP first, then the mode, then the
                // switch, so the inner rows are disabled before the rows that control them.
                cmbWifiStaWifiDhcp.SelectedIndex = -1;
                // The direct call disables the static IP rows and sets the DHCP tip while the
                // handler itself is muted.
                Action__cmbWifiStaWifiDhcp_SelectedIndexChanged();

                // With the mode flag lowered, the mode handler's reset part still runs on the next
                // line, but its body is called directly instead.
                cmbWifiMod_SelectedIndexChanged_EnableIsY = false;
                cmbWifiMod.SelectedIndex = -1;
                Action__cmbWifiMod_SelectedIndexChanged();
                // Both groups are disabled directly as well, so the form shows no AP or STA values
                // until the read result is known.
                Action_SetWifiModApEnableToN();
                Action_SetWifiModStaEnableToN();

                // The switch is cleared last, with its guard lowered, so the clear does not run
                // the switch body before the read.
                cmbWifiSwitch_SelectedIndexChanged_EnableIsY = false;
                cmbWifiSwitch.SelectedIndex = -1;
            }
            finally
            {
                // All three guards are restored before the read, so selecting the read caption can
                // run the switch handler normally.
                cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = true;
                cmbWifiMod_SelectedIndexChanged_EnableIsY = true;
                cmbWifiSwitch_SelectedIndexChanged_EnableIsY = true;
            }

            // Only the switch is read here; mode and group values stay cleared until the user
            // reads them.
            Action_DoRead_WifiSwitch(M_Printer, M_PrinterGDS);

            //触发一次（读取字段时，重复触发事件的问题）
            Action__cmbWifiStaWifiDhcp_SelectedIndexChanged();
            // The bodies run again in dependency order, so the enabled state matches the value
            // just read. Example: if the raw switch value has no caption, the combobox stays at -1
            // and raises no event; these calls still run, the switch text is not On, and the mode
            // row is disabled.
            Action__cmbWifiMod_SelectedIndexChanged();
            // The switch body runs last. When the switch reads On, it enables the mode row with
            // empty text, matching the neutral state the mode body has just set.
            Action__cmbWifiSwitch_SelectedIndexChanged();
        }

        //获取Wifi Mod
        private void btnGetWifiMod_Click(object sender, EventArgs e)
        {
            //触发一次（读取字段时，重复触发事件的问题）
            try
            {
                // Does the same as the switch Get, one level down: DHCP is reset, then the mode,
                // both with their guards lowered and their bodies called directly.
                cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = false;
                cmbWifiStaWifiDhcp.SelectedIndex = -1;
                Action__cmbWifiStaWifiDhcp_SelectedIndexChanged();

                cmbWifiMod_SelectedIndexChanged_EnableIsY = false;
                cmbWifiMod.SelectedIndex = -1;
                // The direct call puts both groups into the disabled state before the read.
                Action__cmbWifiMod_SelectedIndexChanged();
            }
            finally
            {
                // Guards are restored before the read, so selecting the read caption runs the mode
                // handler, and so the mode body when the index changes.
                cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = true;
                cmbWifiMod_SelectedIndexChanged_EnableIsY = true;
            }

            // Reads only the mode; the AP or STA field values are not fetched here.
            Action_DoRead_WifiMod(M_Printer, M_PrinterGDS);

            //触发一次（读取字段时，重复触发事件的问题）
            Action__cmbWifiStaWifiDhcp_SelectedIndexChanged();
            // Runs again after the read so the right group is enabled even if the read selected
            // nothing, and therefore raised no event. With an unknown value the mode text stays
            // empty and both groups stay disabled.
            Action__cmbWifiMod_SelectedIndexChanged();
        }

        //设置Wifi Switch
        private void btnSetWifiSwitch_Click(object sender, EventArgs e)
        {
            //定义变量
            bool tbCheckData = false;
            // The sequence is check, write, reset, message; a failure in the check or the write
            // returns early, so no reset is sent.
            string sTip1 = "";
            bool tbIsNeedResetPrinter = false;

            //检查数据 WifiSwitch
            tbCheckData = Action_CheckData_WifiSwitch(ref sTip1);
            // An empty tip is not shown. The checks here always set one on failure, but writes
            // that fail by exception leave it empty.
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //写入打印机 WifiSwitch
            tbCheckData = Action_DoWrite_WifiSwitch(M_Printer, M_PrinterGDS, ref sTip1);
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //检查是否：打印机在  修改（ParaSet） 指定内部参数后*必需重启设置生效*
            tbIsNeedResetPrinter = Action_CheckData_ParaSetIsMustToResetBriteto();
            // Always true as written, so every successful switch write is followed by a printer
            // reset.
            if (tbIsNeedResetPrinter)
            {
                // Whatever the reset returns, sTip1 is rebuilt on the next lines, so the user sees
                // the success text with the restart notice either way.
                Action_DoResetPrinter(M_Printer, M_PrinterGDS, ref sTip1);
            }

            //生成更新后的成功提示字符串
            sTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_Pos_00010038_12);
            //返回
            if (tbIsNeedResetPrinter)
            {
                // The restart notice is appended to the success text, so the message tells the
                // user that the change takes effect after the printer restarts.
                sTip1 += GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            GlobalCmnVar.ShowDefMsg(sTip1);
        }

        //Action_DoResetPrinter
        private bool Action_DoResetPrinter(BRITETO.Printer.BasePrinter tmpfBritetoObj, BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj, ref string tmpfTip1)
        {
            // Sends DO_reset_printer using the same open/close pattern as the writers. It returns
            // true only when DoActive succeeds and never sets a tip.
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            //定义变量
            bool tmpIsOpen = false;
            bool tmpNeedCloseFlag = false;
            bool tmpBoolRetFunction = false;
            tmpfTip1 = "";
            bool tmpResultOk = false;

            try
            {
                try
                {
                    tmpIsOpen = tmpfBritetoObj.IsPortOpen;
                    if (!tmpIsOpen)
                    {
                        tmpNeedCloseFlag = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // The reset is a DoActive action on the printer; a false result leaves the
                    // function returning false with no tip.
                    tmpResultOk = tmpfBritetoGdsObj.DoActive(BRITETO.Printer.PrinterGDS.DO_reset_printer);
                    if (tmpResultOk)
                    {
                        tmpBoolRetFunction = true;
                    }
                }
                finally
                {
                    if (tmpNeedCloseFlag)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch
            {
                ;
            }

            return tmpBoolRetFunction;
        }

        //设置Wifi Mod
        private void btnSetWifiMod_Click(object sender, EventArgs e)
        {
            //定义变量
            bool tbCheckData = false;
            // Follows the same check, write, reset, message sequence as the switch Set, but for
            // the mode caption.
            string sTip1 = "";
            bool tbIsNeedResetPrinter = false;

            //检查数据 WifiMod
            tbCheckData = Action_CheckData_WifiMod(ref sTip1);
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //写入打印机 WifiMod
            tbCheckData = Action_DoWrite_WifiMod(M_Printer, M_PrinterGDS, ref sTip1);
            // A mode write that fails stops here, before any reset is sent.
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //检查是否：打印机在  修改（ParaSet） 指定内部参数后*必需重启设置生效*
            tbIsNeedResetPrinter = Action_CheckData_ParaSetIsMustToResetBriteto();
            if (tbIsNeedResetPrinter)
            {
                // Every successful mode write is followed by DO_reset_printer, because the reset
                // check always answers yes.
                Action_DoResetPrinter(M_Printer, M_PrinterGDS, ref sTip1);
            }

            //生成更新后的成功提示字符串
            sTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_Pos_00010037_12);
            //返回
            if (tbIsNeedResetPrinter)
            {
                sTip1 += GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            // The message names the mode field via its label resource and carries the restart
            // notice.
            GlobalCmnVar.ShowDefMsg(sTip1);            
        }
        #endregion

        #region WifiSta部分

        #region WifiStaWifiName
        /// <summary>
        /// Only lets through codes 33 to 127 and backspace (8). Example: a space (32) is swallowed,
        /// while 'A' (65) and '~' (126) pass. Text that is pasted or set in code is not filtered.
        /// </summary>
        private void txtWifiStaWifiName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The upper bound of 127 also admits the DEL control code.
            if ((e.KeyChar >= 33 && e.KeyChar <= 127))
            {
            }
            else
            {
                // Backspace is the one control key allowed through the else branch, so editing
                // still works.
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        //获取WifiStaWifiName
        private void btnGetWifiStaWifiName_Click(object sender, EventArgs e)
        {
            // Reads the STA name only; this needs the STA row to be enabled, which happens after
            // the mode body has chosen STA.
            Action_DoRead_WifiStaWifiName(M_Printer, M_PrinterGDS);
        }

        //设置WifiStaWifiName
        private void btnSetWifiStaWifiName_Click(object sender, EventArgs e)
        {
            //定义变量
            bool tbCheckData = false;
            // The STA name Set follows the usual sequence; its check always passes, so only the
            // write can stop it.
            string sTip1 = "";
            bool tbIsNeedResetPrinter = false;

            //检查数据 WifiStaWifiName
            tbCheckData = Action_CheckData_WifiStaWifiName(ref sTip1);
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //写入打印机 WifiStaWifiName
            tbCheckData = Action_DoWrite_WifiStaWifiName(M_Printer, M_PrinterGDS, ref sTip1);
            // A write that fails by exception returns with no message, because the tip stays
            // empty.
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //检查是否：打印机在  修改（ParaSet） 指定内部参数后*必需重启设置生效*
            tbIsNeedResetPrinter = Action_CheckData_ParaSetIsMustToResetBriteto();
            // A successful name write is always followed by a printer reset.
            if (tbIsNeedResetPrinter)
            {
                Action_DoResetPrinter(M_Printer, M_PrinterGDS, ref sTip1);
            }

            //生成更新后的成功提示字符串
            sTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_Pos_00010047_12);
            //返回
            if (tbIsNeedResetPrinter)
            {
                sTip1 += GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            // The message names the Wi-Fi name field and includes the restart notice.
            GlobalCmnVar.ShowDefMsg(sTip1);
        }
        #endregion

        #region WifiStaWifiPwd
        /// <summary>
        /// The same key filter as the STA name: codes 33 to 127 and backspace only, so a space
        /// cannot be typed into the password.
        /// </summary>
        private void txtWifiStaWifiPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pasted text is not filtered here, but the length check on Set still trims it and
            // needs at least 8 characters.
            if ((e.KeyChar >= 33 && e.KeyChar <= 127))
            {
            }
            else
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        //获取WifiStaWifiPwd
        private void btnGetWifiStaWifiPwd_Click(object sender, EventArgs e)
        {
            // Reads the key parameter into the STA password box.
            Action_DoRead_WifiStaWifiPwd(M_Printer, M_PrinterGDS);
        }

        //设置WifiStaWifiPwd
        private void btnSetWifiStaWifiPwd_Click(object sender, EventArgs e)
        {
            //定义变量
            bool tbCheckData = false;
            // Validates the trimmed length, writes, resets, and reports success.
            string sTip1 = "";
            bool tbIsNeedResetPrinter = false;

            //检查数据 WifiStaWifiPwd
            tbCheckData = Action_CheckData_WifiStaWifiPwd(ref sTip1);
            // A password shorter than 8 after trimming stops here with the length message, and
            // nothing is sent.
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //写入打印机 WifiStaWifiPwd
            tbCheckData = Action_DoWrite_WifiStaWifiPwd(M_Printer, M_PrinterGDS, ref sTip1);
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //检查是否：打印机在  修改（ParaSet） 指定内部参数后*必需重启设置生效*
            tbIsNeedResetPrinter = Action_CheckData_ParaSetIsMustToResetBriteto();
            if (tbIsNeedResetPrinter)
            {
                // A reset follows every successful password write.
                Action_DoResetPrinter(M_Printer, M_PrinterGDS, ref sTip1);
            }

            //生成更新后的成功提示字符串
            sTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_Pos_00010064_12);
            //返回
            if (tbIsNeedResetPrinter)
            {
                sTip1 += GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            GlobalCmnVar.ShowDefMsg(sTip1);
        }
        #endregion

        #region WifiStaWifiDhcp可能触发的事件和动作
        //获取WifiStaWifiDhcp
        private void btnGetWifiStaWifiDhcp_Click(object sender, EventArgs e)
        {
            //触发一次（读取字段时，重复触发事件的问题）
            try
            {
                // The DHCP flag is lowered so that clearing the combobox does not run its body
                // through the event; the body is called once directly instead.
                cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = false;
                cmbWifiStaWifiDhcp.SelectedIndex = -1;
                Action__cmbWifiStaWifiDhcp_SelectedIndexChanged();
            }
            finally
            {
                cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = true;
            }

            // After the guard is restored, selecting the read caption runs the DHCP body whenever
            // the index changes.
            Action_DoRead_WifiStaWifiDhcp(M_Printer, M_PrinterGDS);

            //触发一次（读取字段时，重复触发事件的问题）
            Action__cmbWifiStaWifiDhcp_SelectedIndexChanged();
        }

        //设置WifiStaWifiDhcp
        private void btnSetWifiStaWifiDhcp_Click(object sender, EventArgs e)
        {
            //定义变量
            bool tbCheckData = false;
            // Checks that the DHCP caption exists, writes it, resets, and reports success.
            string sTip1 = "";
            bool tbIsNeedResetPrinter = false;

            //检查数据 WifiStaWifiDhcp
            tbCheckData = Action_CheckData_WifiStaWifiDhcp(ref sTip1);
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //写入打印机 WifiStaWifiDhcp
            tbCheckData = Action_DoWrite_WifiStaWifiDhcp(M_Printer, M_PrinterGDS, ref sTip1);
            // A write that fails stops the sequence before the reset; a failure by exception shows
            // nothing.
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //检查是否：打印机在  修改（ParaSet） 指定内部参数后*必需重启设置生效*
            tbIsNeedResetPrinter = Action_CheckData_ParaSetIsMustToResetBriteto();
            if (tbIsNeedResetPrinter)
            {
                // Each successful DHCP write requests a printer reset.
                Action_DoResetPrinter(M_Printer, M_PrinterGDS, ref sTip1);
            }

            //生成更新后的成功提示字符串
            sTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_Pos_00010065_12);
            //返回
            if (tbIsNeedResetPrinter)
            {
                sTip1 += GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            GlobalCmnVar.ShowDefMsg(sTip1);
        }

        //WifiStaWifiDhcp SelectedIndexChanged 事件
        private void cmbWifiStaWifiDhcp_SelectedIndexChanged(object sender, EventArgs e)
        {
            //为了解决多次触发
            if (cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY)
            {
                // The only guard around this handler. While the flag is false, programmatic resets
                // of the DHCP combobox leave the IP rows as they are.
                Action__cmbWifiStaWifiDhcp_SelectedIndexChanged();
            }
        }

        //WifiStaWifiDhcp SelectedIndexChanged 事件 函数主体部分
        private void Action__cmbWifiStaWifiDhcp_SelectedIndexChanged()
        {
            // Enables or disables the static IP, mask and gateway rows, and the MAC Get button,
            // from the DHCP caption. Each box is cleared in both branches, so a value shown before
            // never carries over into the new state.
            bool tmpbIsY = false;
            // Only the exact Off caption enables the rows. The On caption, an empty text and an
            // unknown text all take the disabled branch.
            if (cmbWifiStaWifiDhcp.Text == S_WifiStaWifiDhcp_Off)
            {
                //关：IP地址等参数可以设置
                tmpbIsY = true;
                // Enabling clears the text as well, so the user or a read must fill the address
                // again after DHCP is switched to Off.
                txtWifiStaWifiIpAddr.Enabled = tmpbIsY;
                txtWifiStaWifiIpAddr.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
                txtWifiStaWifiIpAddr.Text = "";
                btnGetWifiStaWifiIpAddr.Enabled = tmpbIsY;
                btnSetWifiStaWifiIpAddr.Enabled = tmpbIsY;
                txtWifiStaWifiSubNetMask.Enabled = tmpbIsY;
                txtWifiStaWifiSubNetMask.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
                txtWifiStaWifiSubNetMask.Text = "";
                btnGetWifiStaWifiSubNetMask.Enabled = tmpbIsY;
                btnSetWifiStaWifiSubNetMask.Enabled = tmpbIsY;
                txtWifiStaWifiDefGateway.Enabled = tmpbIsY;
                txtWifiStaWifiDefGateway.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
                txtWifiStaWifiDefGateway.Text = "";
                btnGetWifiStaWifiDefGateway.Enabled = tmpbIsY;
                btnSetWifiStaWifiDefGateway.Enabled = tmpbIsY;

                // The MAC box is read-only and keeps its disabled colour in both branches; only
                // its Get button follows the DHCP state.
                txtWifiStaWifiMacAddr.Text = "";
                // The MAC can only be fetched while DHCP is Off, which matches Action_DoRead
                // reading it only in that branch.
                btnGetWifiStaWifiMacAddr.Enabled = tmpbIsY;

                // The tip changes with the branch, so it always describes the current DHCP state.
                txtTip_WifiStaWifiDhcp.Text = GlobalLangVar.SLang_Pos_00010078_11;
            }
            else
            {
                //开：IP地址等参数无法设置
                tmpbIsY = false;
                // The disabled branch also clears the boxes, so values from before a switch to On
                // cannot be written later.
                txtWifiStaWifiIpAddr.Enabled = tmpbIsY;
                txtWifiStaWifiIpAddr.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
                txtWifiStaWifiIpAddr.Text = "";
                btnGetWifiStaWifiIpAddr.Enabled = tmpbIsY;
                btnSetWifiStaWifiIpAddr.Enabled = tmpbIsY;
                txtWifiStaWifiSubNetMask.Enabled = tmpbIsY;
                txtWifiStaWifiSubNetMask.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
                txtWifiStaWifiSubNetMask.Text = "";
                btnGetWifiStaWifiSubNetMask.Enabled = tmpbIsY;
                btnSetWifiStaWifiSubNetMask.Enabled = tmpbIsY;
                txtWifiStaWifiDefGateway.Enabled = tmpbIsY;
                txtWifiStaWifiDefGateway.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
                txtWifiStaWifiDefGateway.Text = "";
                btnGetWifiStaWifiDefGateway.Enabled = tmpbIsY;
                btnSetWifiStaWifiDefGateway.Enabled = tmpbIsY;

                txtWifiStaWifiMacAddr.Text = "";
                // With DHCP not Off, the MAC Get button is disabled and the MAC box is cleared.
                btnGetWifiStaWifiMacAddr.Enabled = tmpbIsY;

                // This tip text is also what the user sees after every reset, because a cleared
                // combobox takes this branch.
                txtTip_WifiStaWifiDhcp.Text = GlobalLangVar.SLang_Pos_00010077_11;
            }
        }
        #endregion
        #region WifiStaWifiSubNetMask
        private void txtWifiStaWifiSubNetMask_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character test does not stop repeated dots or too many digits; only the Set
            // check rejects such text.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9')
                               || (e.KeyChar == 127)//del
                               || (e.KeyChar == 8)//delete
                               || (e.KeyChar == '.')//.
                    )
            {
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion
        #region WifiStaWifiDefGateway
        /// <summary>
        /// The same dotted-decimal key filter as the mask and IP boxes.
        /// </summary>
        private void txtWifiStaWifiDefGateway_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9')
                || (e.KeyChar == 127)//del
                || (e.KeyChar == 8)//delete
                || (e.KeyChar == '.')//.
                )
            {
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion

        #region WifiStaWifiIpAddr
        //获取WifiStaWifiIpAddr
        private void btnGetWifiStaWifiIpAddr_Click(object sender, EventArgs e)
        {
            // Reads only the STA IP; its Get button is enabled only while DHCP is Off.
            Action_DoRead_WifiStaWifiIpAddr(M_Printer, M_PrinterGDS);
        }

        //设置WifiStaWifiIpAddr
        private void btnSetWifiStaWifiIpAddr_Click(object sender, EventArgs e)
        {
            //定义变量
            bool tbCheckData = false;
            // Validates the IP, writes it, resets, and reports success.
            string sTip1 = "";
            bool tbIsNeedResetPrinter = false;

            //检查数据 WifiStaWifiIpAddr
            tbCheckData = Action_CheckData_WifiStaWifiIpAddr(ref sTip1);
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //写入打印机 WifiStaWifiIpAddr
            tbCheckData = Action_DoWrite_WifiStaWifiIpAddr(M_Printer, M_PrinterGDS, ref sTip1);
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //检查是否：打印机在  修改（ParaSet） 指定内部参数后*必需重启设置生效*
            tbIsNeedResetPrinter = Action_CheckData_ParaSetIsMustToResetBriteto();
            if (tbIsNeedResetPrinter)
            {
                Action_DoResetPrinter(M_Printer, M_PrinterGDS, ref sTip1);
            }

            //生成更新后的成功提示字符串
            sTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_Pos_00010079_12);
            //返回
            if (tbIsNeedResetPrinter)
            {
                sTip1 += GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            GlobalCmnVar.ShowDefMsg(sTip1);
        }
        #endregion

        #region WifiStaWifiSubNetMask
        //获取WifiStaWifiSubNetMask
        private void btnGetWifiStaWifiSubNetMask_Click(object sender, EventArgs e)
        {
            // Reads the mask parameter into the subnet box.
            Action_DoRead_WifiStaWifiSubNetMask(M_Printer, M_PrinterGDS);
        }

        //设置WifiStaWifiSubNetMask
        private void btnSetWifiStaWifiSubNetMask_Click(object sender, EventArgs e)
        {
            //定义变量
            bool tbCheckData = false;
            // Validates the subnet mask with CheckIP, writes it, resets, and reports success.
            string sTip1 = "";
            bool tbIsNeedResetPrinter = false;

            //检查数据 WifiStaWifiSubNetMask
            tbCheckData = Action_CheckData_WifiStaWifiSubNetMask(ref sTip1);
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //写入打印机 WifiStaWifiSubNetMask
            tbCheckData = Action_DoWrite_WifiStaWifiSubNetMask(M_Printer, M_PrinterGDS, ref sTip1);
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //检查是否：打印机在  修改（ParaSet） 指定内部参数后*必需重启设置生效*
            tbIsNeedResetPrinter = Action_CheckData_ParaSetIsMustToResetBriteto();
            if (tbIsNeedResetPrinter)
            {
                Action_DoResetPrinter(M_Printer, M_PrinterGDS, ref sTip1);
            }

            //生成更新后的成功提示字符串
            sTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_Pos_00010080_12);
            //返回
            if (tbIsNeedResetPrinter)
            {
                sTip1 += GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            GlobalCmnVar.ShowDefMsg(sTip1);
        }
        #endregion

        #region WifiStaWifiDefGateway
        //获取WifiStaWifiDefGateway
        private void btnGetWifiStaWifiDefGateway_Click(object sender, EventArgs e)
        {
            // Reads the gateway parameter into the gateway box.
            Action_DoRead_WifiStaWifiDefGateway(M_Printer, M_PrinterGDS);
        }

        //设置WifiStaWifiDefGateway
        private void btnSetWifiStaWifiDefGateway_Click(object sender, EventArgs e)
        {
            //定义变量
            bool tbCheckData = false;
            // Validates the gateway, writes it, resets, and reports success.
            string sTip1 = "";
            bool tbIsNeedResetPrinter = false;

            //检查数据 WifiStaWifiDefGateway
            tbCheckData = Action_CheckData_WifiStaWifiDefGateway(ref sTip1);
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //写入打印机 WifiStaWifiDefGateway
            tbCheckData = Action_DoWrite_WifiStaWifiDefGateway(M_Printer, M_PrinterGDS, ref sTip1);
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //检查是否：打印机在  修改（ParaSet） 指定内部参数后*必需重启设置生效*
            tbIsNeedResetPrinter = Action_CheckData_ParaSetIsMustToResetBriteto();
            if (tbIsNeedResetPrinter)
            {
                Action_DoResetPrinter(M_Printer, M_PrinterGDS, ref sTip1);
            }

            //生成更新后的成功提示字符串
            sTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_Pos_00010081_12);
            //返回
            if (tbIsNeedResetPrinter)
            {
                sTip1 += GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            GlobalCmnVar.ShowDefMsg(sTip1);
        }
        #endregion

        #region WifiStaWifiMacAddr
        //获取WifiStaWifiMacAddr
        private void btnGetWifiStaWifiMacAddr_Click(object sender, EventArgs e)
        {
            // Reads the mac parameter into the read-only MAC box; this button is enabled only
            // while DHCP is Off.
            Action_DoRead_WifiStaWifiMacAddr(M_Printer, M_PrinterGDS);
        }
        #endregion

        #region WifiStaWifiName WifiStaWifiDhcp WifiStaWifiIpAddr WifiStaWifiSubNetMask WifiStaWifiDefGateway WifiStaWifiMacAddr
        //设置WifiStaWifiName WifiStaWifiDhcp WifiStaWifiIpAddr WifiStaWifiSubNetMask WifiStaWifiDefGateway WifiStaWifiMacAddr
        private void btnSet_Click(object sender, EventArgs e)
        {
            //定义变量
            bool tbCheckData = false;
            // Validates every field that applies to the chosen switch, mode and DHCP before
            // writing any of them, so a validation error writes nothing. Writes then run in the
            // same order and stop at the first failure. Earlier writes stay on the printer, and no
            // reset is sent.
            string sTip1 = "";
            bool tbIsNeedResetPrinter = false;

            // Starts true and becomes false only when the model supports the switch and the switch
            // caption is Off. On models without switch permission the mode and its group are
            // always validated and written.
            bool bIsSetWlanSwitch = true;

            //检查数据 WifiSwitch
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
            {
                // The switch caption must exist in the dictionary before anything else is
                // considered.
                tbCheckData = Action_CheckData_WifiSwitch(ref sTip1);
                if (!tbCheckData)
                {
                    if (sTip1 != "")
                    {
                        GlobalCmnVar.ShowDefMsg(sTip1);
                    }
                    return;
                }
            }

            // Example: with switch permission and Off selected, only the switch is validated and
            // written below, and the mode and group fields are ignored even if they hold text.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY && cmbWifiSwitch.Text == S_WifiSwitch_Off)
            {
                bIsSetWlanSwitch = false;
            }
            // Every mode-dependent check sits inside this block, so an Off switch skips all of
            // them.
            if (bIsSetWlanSwitch)
            {
                //检查数据 WifiMod
                tbCheckData = Action_CheckData_WifiMod(ref sTip1);
                // An empty mode caption fails here, so a full Set never runs with neither AP nor
                // STA chosen.
                if (!tbCheckData)
                {
                    if (sTip1 != "")
                    {
                        GlobalCmnVar.ShowDefMsg(sTip1);
                    }
                    return;
                }

                // Only the group matching the mode is checked; the other group's boxes have been
                // cleared and disabled by the mode body.
                if (cmbWifiMod.Text == S_WifiSwitch_Ap)
                {
                    //检查数据 WifiApWifiName
                    tbCheckData = Action_CheckData_WifiApWifiName(ref sTip1);
                    if (!tbCheckData)
                    {
                        if (sTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(sTip1);
                        }
                        return;
                    }

                    //检查数据 WifiApWifiPwd
                    tbCheckData = Action_CheckData_WifiApWifiPwd(ref sTip1);
                    // The AP password must be at least 8 characters after trimming, the same rule
                    // as its own Set button.
                    if (!tbCheckData)
                    {
                        if (sTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(sTip1);
                        }
                        return;
                    }

                    //检查数据 WifiApWifiIpAddr
                    tbCheckData = Action_CheckData_WifiApWifiIpAddr(ref sTip1);
                    // The AP IP must be non-empty and pass CheckIP.
                    if (!tbCheckData)
                    {
                        if (sTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(sTip1);
                        }
                        return;
                    }
                }
                else if (cmbWifiMod.Text == S_WifiSwitch_Sta)
                {
                    //检查数据 WifiStaWifiName
                    tbCheckData = Action_CheckData_WifiStaWifiName(ref sTip1);
                    // The STA checks run name, password and DHCP first, then the static fields
                    // only when DHCP is Off.
                    if (!tbCheckData)
                    {
                        if (sTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(sTip1);
                        }
                        return;
                    }

                    //检查数据 WifiStaWifiPwd
                    tbCheckData = Action_CheckData_WifiStaWifiPwd(ref sTip1);
                    // The STA password must be at least 8 characters after trimming.
                    if (!tbCheckData)
                    {
                        if (sTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(sTip1);
                        }
                        return;
                    }

                    //检查数据 WifiStaWifiDhcp
                    tbCheckData = Action_CheckData_WifiStaWifiDhcp(ref sTip1);
                    // DHCP must hold a known caption before the static fields are considered.
                    if (!tbCheckData)
                    {
                        if (sTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(sTip1);
                        }
                        return;
                    }
                    // With DHCP On, the IP, mask and gateway boxes are not checked; they are
                    // disabled and empty in that state.
                    if (cmbWifiStaWifiDhcp.Text == S_WifiStaWifiDhcp_On)
                    {
                        ;
                    }
                    else if (cmbWifiStaWifiDhcp.Text == S_WifiStaWifiDhcp_Off)
                    {
                        //检查数据 WifiStaWifiIpAddr
                        tbCheckData = Action_CheckData_WifiStaWifiIpAddr(ref sTip1);
                        // With DHCP Off, the three static fields are checked in turn, and the
                        // first failure stops the whole Set.
                        if (!tbCheckData)
                        {
                            if (sTip1 != "")
                            {
                                GlobalCmnVar.ShowDefMsg(sTip1);
                            }
                            return;
                        }

                        //检查数据 WifiStaWifiSubNetMask
                        tbCheckData = Action_CheckData_WifiStaWifiSubNetMask(ref sTip1);
                        if (!tbCheckData)
                        {
                            if (sTip1 != "")
                            {
                                GlobalCmnVar.ShowDefMsg(sTip1);
                            }
                            return;
                        }

                        //检查数据 WifiStaWifiDefGateway
                        tbCheckData = Action_CheckData_WifiStaWifiDefGateway(ref sTip1);
                        if (!tbCheckData)
                        {
                            if (sTip1 != "")
                            {
                                GlobalCmnVar.ShowDefMsg(sTip1);
                            }
                            return;
                        }
                    }
                }
            }

            //写入打印机 WifiSwitch
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
            {
                // The switch is written first whenever the model allows it, even when it is On and
                // the mode writes follow.
                tbCheckData = Action_DoWrite_WifiSwitch(M_Printer, M_PrinterGDS, ref sTip1);
                if (!tbCheckData)
                {
                    if (sTip1 != "")
                    {
                        GlobalCmnVar.ShowDefMsg(sTip1);
                    }
                    return;
                }
            }

            // Writes follow the same branch structure as the checks, so exactly the fields that
            // were validated are the ones sent.
            if (bIsSetWlanSwitch)
            {
                //写入打印机 WifiMod
                tbCheckData = Action_DoWrite_WifiMod(M_Printer, M_PrinterGDS, ref sTip1);
                if (!tbCheckData)
                {
                    if (sTip1 != "")
                    {
                        GlobalCmnVar.ShowDefMsg(sTip1);
                    }
                    return;
                }

                // The AP writes send name, password and IP to the ssid, key and ip parameters.
                if (cmbWifiMod.Text == S_WifiSwitch_Ap)
                {
                    //写入打印机 WifiApWifiName
                    tbCheckData = Action_DoWrite_WifiApWifiName(M_Printer, M_PrinterGDS, ref sTip1);
                    // Each write opens and closes the port itself when it was closed, so a failure
                    // here leaves the earlier writes applied.
                    if (!tbCheckData)
                    {
                        if (sTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(sTip1);
                        }
                        return;
                    }

                    //写入打印机 WifiApWifiPwd
                    tbCheckData = Action_DoWrite_WifiApWifiPwd(M_Printer, M_PrinterGDS, ref sTip1);
                    if (!tbCheckData)
                    {
                        if (sTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(sTip1);
                        }
                        return;
                    }

                    //写入打印机 WifiApWifiIpAddr
                    tbCheckData = Action_DoWrite_WifiApWifiIpAddr(M_Printer, M_PrinterGDS, ref sTip1);
                    if (!tbCheckData)
                    {
                        if (sTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(sTip1);
                        }
                        return;
                    }
                }
                else if (cmbWifiMod.Text == S_WifiSwitch_Sta)
                {
                    //写入打印机 WifiStaWifiName
                    tbCheckData = Action_DoWrite_WifiStaWifiName(M_Printer, M_PrinterGDS, ref sTip1);
                    // The STA writes send name and password to the same ssid and key parameters
                    // that the AP writes use.
                    if (!tbCheckData)
                    {
                        if (sTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(sTip1);
                        }
                        return;
                    }

                    //写入打印机 WifiStaWifiPwd
                    tbCheckData = Action_DoWrite_WifiStaWifiPwd(M_Printer, M_PrinterGDS, ref sTip1);
                    if (!tbCheckData)
                    {
                        if (sTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(sTip1);
                        }
                        return;
                    }

                    //写入打印机 WifiStaWifiDhcp
                    tbCheckData = Action_DoWrite_WifiStaWifiDhcp(M_Printer, M_PrinterGDS, ref sTip1);
                    // DHCP is written before the static fields, matching the order of the checks.
                    if (!tbCheckData)
                    {
                        if (sTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(sTip1);
                        }
                        return;
                    }
                    // With DHCP On, no static address is sent.
                    if (cmbWifiStaWifiDhcp.Text == S_WifiStaWifiDhcp_On)
                    {
                        ;
                    }
                    else if (cmbWifiStaWifiDhcp.Text == S_WifiStaWifiDhcp_Off)
                    {
                        //写入打印机 WifiStaWifiIpAddr
                        tbCheckData = Action_DoWrite_WifiStaWifiIpAddr(M_Printer, M_PrinterGDS, ref sTip1);
                        // With DHCP Off, IP, mask and gateway are written in that order; the MAC
                        // is never written.
                        if (!tbCheckData)
                        {
                            if (sTip1 != "")
                            {
                                GlobalCmnVar.ShowDefMsg(sTip1);
                            }
                            return;
                        }

                        //写入打印机 WifiStaWifiSubNetMask
                        tbCheckData = Action_DoWrite_WifiStaWifiSubNetMask(M_Printer, M_PrinterGDS, ref sTip1);
                        if (!tbCheckData)
                        {
                            if (sTip1 != "")
                            {
                                GlobalCmnVar.ShowDefMsg(sTip1);
                            }
                            return;
                        }

                        //写入打印机 WifiStaWifiDefGateway
                        tbCheckData = Action_DoWrite_WifiStaWifiDefGateway(M_Printer, M_PrinterGDS, ref sTip1);
                        if (!tbCheckData)
                        {
                            if (sTip1 != "")
                            {
                                GlobalCmnVar.ShowDefMsg(sTip1);
                            }
                            return;
                        }
                    }
                }
            }

            //检查是否：打印机在  修改（ParaSet） 指定内部参数后*必需重启设置生效*
            tbIsNeedResetPrinter = Action_CheckData_ParaSetIsMustToResetBriteto();
            // A single reset follows the whole batch rather than one per field, because the
            // per-field writers never reset the printer themselves.
            if (tbIsNeedResetPrinter)
            {
                // The reset's result is not checked; the success message below is rebuilt from
                // scratch.
                Action_DoResetPrinter(M_Printer, M_PrinterGDS, ref sTip1);
            }

            //生成更新后的成功提示字符串
            sTip1 = GlobalLangVar.SCmn_ResourceMine_SettingsSuccess;
            //返回
            if (tbIsNeedResetPrinter)
            {
                // The general success text takes the restart notice as well, because the reset
                // check always answers yes.
                sTip1 += GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            GlobalCmnVar.ShowDefMsg(sTip1);
        }

        //设置WifiStaWifiMacAddr
        private void btnSetWifiStaWifiMacAddr_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion

        #region WifiAp部分

        #region WifiApWifiName
        //获取WifiApWifiName
        private void btnGetWifiApWifiName_Click(object sender, EventArgs e)
        {
            // Reads the ssid parameter into the AP name box; the button is enabled only when the
            // mode body has chosen AP.
            Action_DoRead_WifiApWifiName(M_Printer, M_PrinterGDS);
        }

        //设置WifiApWifiName
        private void btnSetWifiApWifiName_Click(object sender, EventArgs e)
        {
            //定义变量
            bool tbCheckData = false;
            // The AP name Set follows the usual sequence; its check always passes, so only the
            // write or a missing printer can stop it.
            string sTip1 = "";
            bool tbIsNeedResetPrinter = false;

            //检查数据 WifiApWifiName
            tbCheckData = Action_CheckData_WifiApWifiName(ref sTip1);
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //写入打印机 WifiApWifiName
            tbCheckData = Action_DoWrite_WifiApWifiName(M_Printer, M_PrinterGDS, ref sTip1);
            // A failed write shows the tip naming the Wi-Fi name field, unless the failure was an
            // exception, which leaves the tip empty.
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //检查是否：打印机在  修改（ParaSet） 指定内部参数后*必需重启设置生效*
            tbIsNeedResetPrinter = Action_CheckData_ParaSetIsMustToResetBriteto();
            if (tbIsNeedResetPrinter)
            {
                Action_DoResetPrinter(M_Printer, M_PrinterGDS, ref sTip1);
            }

            //生成更新后的成功提示字符串
            sTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_Pos_00010047_12);
            //返回
            if (tbIsNeedResetPrinter)
            {
                sTip1 += GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            GlobalCmnVar.ShowDefMsg(sTip1);
        }
        #endregion

        #region WifiApWifiPwd
        /// <summary>
        /// The same printable-character filter as the STA password: codes 33 to 127 plus backspace,
        /// so a space cannot be typed.
        /// </summary>
        private void txtWifiApWifiPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters outside this range, such as space or non-ASCII letters, are swallowed
            // unless the key is backspace.
            if ((e.KeyChar >= 33 && e.KeyChar <= 127))
            {
            }
            else
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        //获取WifiApWifiPwd
        private void btnGetWifiApWifiPwd_Click(object sender, EventArgs e)
        {
            // Reads the key parameter into the AP password box.
            Action_DoRead_WifiApWifiPwd(M_Printer, M_PrinterGDS);
        }

        //设置WifiApWifiPwd
        private void btnSetWifiApWifiPwd_Click(object sender, EventArgs e)
        {
            //定义变量
            bool tbCheckData = false;
            // Validates the trimmed length of at least 8, writes, resets, and reports success.
            string sTip1 = "";
            bool tbIsNeedResetPrinter = false;

            //检查数据 WifiApWifiPwd
            tbCheckData = Action_CheckData_WifiApWifiPwd(ref sTip1);
            // A short password stops here with the length message formatted with "8".
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //写入打印机 WifiApWifiPwd
            tbCheckData = Action_DoWrite_WifiApWifiPwd(M_Printer, M_PrinterGDS, ref sTip1);
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //检查是否：打印机在  修改（ParaSet） 指定内部参数后*必需重启设置生效*
            tbIsNeedResetPrinter = Action_CheckData_ParaSetIsMustToResetBriteto();
            if (tbIsNeedResetPrinter)
            {
                Action_DoResetPrinter(M_Printer, M_PrinterGDS, ref sTip1);
            }

            //生成更新后的成功提示字符串
            sTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_Pos_00010064_12);
            //返回
            if (tbIsNeedResetPrinter)
            {
                sTip1 += GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            GlobalCmnVar.ShowDefMsg(sTip1);
        }
        #endregion

        #region txtWifiApWifiIpAddr
        /// <summary>
        /// The STA IP box accepts only digits, '.', backspace and 127, the same filter as the mask
        /// and gateway boxes.
        /// </summary>
        private void txtWifiStaWifiIpAddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9')
                               || (e.KeyChar == 127)//del
                               || (e.KeyChar == 8)//delete
                               || (e.KeyChar == '.')//.
                    )
            {
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// The AP IP box uses the same character filter; CheckIP on Set decides whether the text is
        /// a valid address.
        /// </summary>
        private void txtWifiApWifiIpAddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9')
                || (e.KeyChar == 127)//del
                || (e.KeyChar == 8)//delete
                || (e.KeyChar == '.')//.
                )
            {
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion

        #region WifiApWifiIpAddr
        //获取WifiApWifiIpAddr
        private void btnGetWifiApWifiIpAddr_Click(object sender, EventArgs e)
        {
            // Reads the ip parameter into the AP IP box.
            Action_DoRead_WifiApWifiIpAddr(M_Printer, M_PrinterGDS);
        }

        //设置WifiApWifiIpAddr
        private void btnSetWifiApWifiIpAddr_Click(object sender, EventArgs e)
        {
            //定义变量
            bool tbCheckData = false;
            // Validates the AP IP with CheckIP, writes it, resets, and reports success.
            string sTip1 = "";
            bool tbIsNeedResetPrinter = false;

            //检查数据 WifiApWifiIpAddr
            tbCheckData = Action_CheckData_WifiApWifiIpAddr(ref sTip1);
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //写入打印机 WifiApWifiIpAddr
            tbCheckData = Action_DoWrite_WifiApWifiIpAddr(M_Printer, M_PrinterGDS, ref sTip1);
            // A failed write stops before the reset, so no restart is requested.
            if (!tbCheckData)
            {
                if (sTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
                return;
            }

            //检查是否：打印机在  修改（ParaSet） 指定内部参数后*必需重启设置生效*
            tbIsNeedResetPrinter = Action_CheckData_ParaSetIsMustToResetBriteto();
            if (tbIsNeedResetPrinter)
            {
                Action_DoResetPrinter(M_Printer, M_PrinterGDS, ref sTip1);
            }

            //生成更新后的成功提示字符串
            sTip1 = string.Format(GlobalLangVar.SLang_Pos_00010063_11, GlobalLangVar.SLang_Pos_00010079_12);
            //返回
            if (tbIsNeedResetPrinter)
            {
                sTip1 += GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
            }
            GlobalCmnVar.ShowDefMsg(sTip1);
        }
        #endregion

        #endregion

        #region 其它部分

        #region btnRestoreFactorySetting
        //恢复出厂设置
        private void btnBtRestoreFactorySetting_Click(object sender, EventArgs e)
        {
            //定义变量
            bool tbCheckData = false;
            // The restore runs only after the user confirms. It then sends DO_wifi_para_reset,
            // followed by the usual reset and message.
            string sTip1 = "";
            bool tbIsNeedResetPrinter = false;

            {
                // Any answer other than Yes ends the handler without touching the printer.
                if (MessageBox.Show(GlobalLangVar.SCmn_ResourceMine_RestoreFactorySetting, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //执行恢复出厂设置
                    tbCheckData = Action_DoBtRestoreFactorySetting(M_Printer, M_PrinterGDS, ref sTip1);
                    // A failed restore never sets a tip, so this branch returns without showing
                    // anything.
                    if (!tbCheckData)
                    {
                        if (sTip1 != "")
                        {
                            GlobalCmnVar.ShowDefMsg(sTip1);
                        }
                        return;
                    }

                    //检查是否：打印机在  修改（ParaSet） 指定内部参数后*必需重启设置生效*
                    tbIsNeedResetPrinter = Action_CheckData_ParaSetIsMustToResetBriteto();
                    // The restore is followed by DO_reset_printer, just as a Set is, because the
                    // reset check always returns true.
                    if (tbIsNeedResetPrinter)
                    {
                        Action_DoResetPrinter(M_Printer, M_PrinterGDS, ref sTip1);
                    }

                    //生成更新后的成功提示字符串
                    sTip1 = GlobalLangVar.SCmn_ResourceMine_RestoreOKRestaring;
                    //返回
                    if (tbIsNeedResetPrinter)
                    {
                        // The restart notice is appended to the restore-success text, so the user
                        // is told to wait for the printer to come back.
                        sTip1 += GlobalLangVar.SCmn_ResourceMine_WaitForRestaring;
                    }
                    // The form's controls are not cleared or re-read after a restore; the user has
                    // to press Get to see the restored values.
                    GlobalCmnVar.ShowDefMsg(sTip1);
                }
            }
        }
        #endregion

        #endregion
    }
}
