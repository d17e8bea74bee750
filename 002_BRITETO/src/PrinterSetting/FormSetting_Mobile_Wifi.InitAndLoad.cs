/*
 * Builds and drives a Wi-Fi settings form for one printer. The constructor stores the printer,
 * then runs Init1, InitLanguage_SetShow and InitLanguage; InitLanguage fills captions from
 * GlobalLangVar and enables or disables each MAC, state, station and access-point control from the
 * M_ToGet_/M_ToSet_ flags and the CurrBriteto permission values. The Load handler writes Wi-Fi
 * name length limits into CurrBriteto and then calls btnGet_Click to read the current values.
 * Picking a mode in cmbWifiMod decides which of pnlSta and pnlAp is enabled and on top.
 * SetShow_FormWidthOrOther_ParaSetDynamicA sizes, stacks and centers the panels and the form
 * unless GlobalUtilityVar.GIsDebug is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;
using System.Xml.Serialization;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_Mobile_Wifi : Form
    {
        /// <summary>
        /// Starts empty and is filled in the constructor from GlobalDalnerixVar.PrinterBasName.
        /// </summary>
        private string M_BritetoName = "";
        /// <summary>
        /// Defaults to 1; SetPrinter lowers it to 0 only when GlobalConst.IsFactory is true, and
        /// nothing here raises it back.
        /// </summary>
        private Byte byteSetParamLevel = 1;
        /// <summary>
        /// Created together with the form, so the field is not null when the form starts.
        /// </summary>
        private DevData M_DevDataR = new DevData();

        /// <summary>
        /// Applies localized captions and support states for every row. Most branches read the
        /// M_ToGet_/M_ToSet_ flags, so those flags must already hold their values when this runs.
        /// Some branches also write flags (DHCP, station IP, AP need-password) that later read or
        /// write code then sees.
        /// </summary>
        public void InitLanguage()
        {
            // ######################################
            int intRetVal_Get_CmbItemValSelectedIndex = 0;
            // The raw 'off' switch value and its combo caption, both filled near the end of this
            // method.
            string strRetVal_WifiState = "";
            string strRetVal_WifiState1 = "";
            // ######################################

            this.Text = GlobalLangVar.SLang_All_00210091_17;// Wifi

            // Each label joins a GlobalLangVar text with the shared SLang_All_00010002_11 suffix;
            // the trailing comments show the resulting caption.
            lblWifiMac.Text = GlobalLangVar.SLang_All_00210233_12 + GlobalLangVar.SLang_All_00010002_11;// 2.4G MAC地址:
            button1.Text = GlobalLangVar.SLang_All_00210128_99;// 恢复初始值
            label13.Text = GlobalLangVar.SLang_Pos_00010037_12 + GlobalLangVar.SLang_All_00010002_11;// 设置值:

            lblWifiStaWifiName.Text = GlobalLangVar.SLang_All_00210128_51 + GlobalLangVar.SLang_All_00010002_11;// 要连接的WIFI名称:
            lblWifiStaWifiDhcp.Text = GlobalLangVar.SLang_All_00210015_11 + GlobalLangVar.SLang_All_00010002_11;// DHCP:
            lblWifiStaWifiIpAddr.Text = GlobalLangVar.SLang_All_00010029_11 + GlobalLangVar.SLang_All_00010002_11;// IP地址:
            lblWifiStaWifiDefGateway.Text = GlobalLangVar.SLang_All_00010029_13 + GlobalLangVar.SLang_All_00010002_11;// 默认网关:
            lblSubnetMask.Text = GlobalLangVar.SLang_All_00210128_12 + GlobalLangVar.SLang_All_00010002_11;// 子网掩码:
            lblWifiStaWifiPwd.Text = GlobalLangVar.SLang_All_00210129_22 + GlobalLangVar.SLang_All_00010002_11;// 要连接的WIFI密码:

            // The AP name and password labels use the same language entries as the station labels
            // above, so editing one of those entries changes both rows.
            lblWifiApWifiName.Text = GlobalLangVar.SLang_All_00210128_51 + GlobalLangVar.SLang_All_00010002_11;// 自身WIFI名称:
            lblWifiApWifiIpAddr.Text = GlobalLangVar.SLang_All_00010029_11 + GlobalLangVar.SLang_All_00010002_11;// IP地址:
            lblWifiApWifiPwd.Text = GlobalLangVar.SLang_All_00210129_22 + GlobalLangVar.SLang_All_00010002_11;// 自身WIFI密码:

            // -------------------------------------
            // "2.4G MAC地址": 起到到state
            txtWifiMac01.MaxLength = 2;
            // Together with the box above, all six MAC boxes take two characters each, one hex
            // octet per box.
            txtWifiMac02.MaxLength = 2;
            txtWifiMac03.MaxLength = 2;
            txtWifiMac04.MaxLength = 2;
            txtWifiMac05.MaxLength = 2;
            txtWifiMac06.MaxLength = 2;

            // Three outcomes: get and set gives editable boxes and both buttons; get only gives
            // cleared read-only boxes with just the read button. Neither gives the unsupported
            // state. With set alone, the inner if has no matching branch, so the MAC controls keep
            // their designer state.
            if( M_ToGet_WifiMac || M_ToSet_WifiMac)
            {
                if( M_ToGet_WifiMac && M_ToSet_WifiMac )
                {
                    txtSpt_WifiMac.Text = GlobalLangVar.SLang_Pos_00010004_11;// 支持
                    GlobalCmnVar.SetEditEnabledToY(txtWifiMac01);
                    GlobalCmnVar.SetEditEnabledToY(txtWifiMac02);
                    GlobalCmnVar.SetEditEnabledToY(txtWifiMac03);
                    GlobalCmnVar.SetEditEnabledToY(txtWifiMac04);
                    GlobalCmnVar.SetEditEnabledToY(txtWifiMac05);
                    GlobalCmnVar.SetEditEnabledToY(txtWifiMac06);
                    // -------------------------------------
                    btnSetWifiMac.Enabled = true;
                    btnGetWifiMac.Enabled = true;
                    // -------------------------------------
                    lblWifiMac.ForeColor = GlobalConstVar.Color_SupportIsY;
                }
                else if( M_ToGet_WifiMac)
                {
                    // Read-only mode: the boxes are emptied so no earlier value stays on screen,
                    // while the label still uses the supported color.
                    txtSpt_WifiMac.Text = GlobalLangVar.SLang_All_00010026_24;// 仅读取
                    GlobalCmnVar.SetEditEnabledToN(txtWifiMac01);
                    GlobalCmnVar.SetEditEnabledToN(txtWifiMac02);
                    GlobalCmnVar.SetEditEnabledToN(txtWifiMac03);
                    GlobalCmnVar.SetEditEnabledToN(txtWifiMac04);
                    GlobalCmnVar.SetEditEnabledToN(txtWifiMac05);
                    GlobalCmnVar.SetEditEnabledToN(txtWifiMac06);
                    txtWifiMac01.Text = "";
                    txtWifiMac02.Text = "";
                    txtWifiMac03.Text = "";
                    txtWifiMac04.Text = "";
                    txtWifiMac05.Text = "";
                    txtWifiMac06.Text = "";
                    // -------------------------------------
                    btnSetWifiMac.Enabled = false;
                    btnGetWifiMac.Enabled = true;
                    // -------------------------------------
                    lblWifiMac.ForeColor = GlobalConstVar.Color_SupportIsY;
                }
            }
            else
            {
                // Unsupported: boxes are locked and emptied, both buttons are off and the label
                // takes the unsupported color.
                txtSpt_WifiMac.Text = GlobalLangVar.SLang_Pos_00010003_11;// 不支持
                GlobalCmnVar.SetEditEnabledToN(txtWifiMac01);
                GlobalCmnVar.SetEditEnabledToN(txtWifiMac02);
                GlobalCmnVar.SetEditEnabledToN(txtWifiMac03);
                GlobalCmnVar.SetEditEnabledToN(txtWifiMac04);
                GlobalCmnVar.SetEditEnabledToN(txtWifiMac05);
                GlobalCmnVar.SetEditEnabledToN(txtWifiMac06);
                txtWifiMac01.Text = "";
                txtWifiMac02.Text = "";
                txtWifiMac03.Text = "";
                txtWifiMac04.Text = "";
                txtWifiMac05.Text = "";
                txtWifiMac06.Text = "";
                // -------------------------------------
                btnSetWifiMac.Enabled = false;
                btnGetWifiMac.Enabled = false;
                // -------------------------------------
                lblWifiMac.ForeColor = GlobalConstVar.Color_SupportIsN;
            }

            // -------------------------------------
            // 固件程序版本
            txtLbl_WifiProgramVer.Text = GlobalLangVar.SLang_All_00210179_13;// 固件程序版本:
            // The firmware version box is always read-only here; it only shows a value that has
            // been read.
            GlobalCmnVar.SetEditEnabledToN(txtWifiProgramVer);
            // -------------------------------------

            // -------------------------------------
            // "Wifi状态": 起到到state
            lblWifiState.Text = GlobalLangVar.SLang_Pos_00010038_11;// Wifi状态:
            txtTip_WifiState.Text = "";
            // Support for the Wi-Fi state row comes only from the printer permission, not from the
            // form's own flags.
            if(
                GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY
            )
            {
                txtSpt_WifiState.Text = GlobalLangVar.SLang_Pos_00010004_11;// 支持
                cmbWifiState.Enabled = true;
                // -------------------------------------
                btnGetWifiState.Enabled = true;
                lblWifiState.ForeColor = GlobalConstVar.Color_SupportIsY;
            }
            else
            {
                txtSpt_WifiState.Text = GlobalLangVar.SLang_Pos_00010003_11;// 不支持
                cmbWifiState.Enabled = false;
                // -------------------------------------
                btnGetWifiState.Enabled = false;
                lblWifiState.ForeColor = GlobalConstVar.Color_SupportIsN;
            }
            // The state options are loaded even when the combo is disabled. dict_WifiState is kept
            // in a local because it is used again at the end to map the 'off' value to a caption.
            Dictionary<string, string> dict_WifiState = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetWifiStateInfo(ref dict_WifiState);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dict_WifiState, cmbWifiState);

            // -------------------------------------
            // 要连接的WIFI IP地址模式:DHCP
            if(
                GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiStaWifiDhcp_GetAndSetIsN
            )
            {
                // Unlike the MAC row, this branch also writes M_ToGet/M_ToSet_WifiStaWifiDhcp.
                // Later get and set code therefore follows the permission result. SelectedIndex -1
                // removes any shown choice.
                txtSpt_WifiStaWifiDhcp.Text = GlobalLangVar.SLang_Pos_00010003_11;// 不支持
                cmbWifiStaWifiDhcp.Enabled = false;
                cmbWifiStaWifiDhcp.SelectedIndex = -1;
                lblWifiStaWifiDhcp.ForeColor = GlobalConstVar.Color_SupportIsN;
                // -------------------------------------
                M_ToGet_WifiStaWifiDhcp = false;
                M_ToSet_WifiStaWifiDhcp = false;

            }
            else
            {
                txtSpt_WifiStaWifiDhcp.Text = GlobalLangVar.SLang_Pos_00010004_11;// 支持
                cmbWifiStaWifiDhcp.Enabled = true;
                // -------------------------------------
                lblWifiStaWifiDhcp.ForeColor = GlobalConstVar.Color_SupportIsY;
                // -------------------------------------
                M_ToGet_WifiStaWifiDhcp = true;
                M_ToSet_WifiStaWifiDhcp = true;
            }
            // -------------------------------------
            // 要连接的WIFI IP地址
            if(
                GlobalCmnDalnerixVar.CurrBriteto.Permission_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type != GlobalConstVar.CV_PmsRes_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__04_RIsN_WIsN_SupportIsN
            )
            {
                // Every permission type other than the 04 not-readable, not-writable style counts
                // as supported, and both flags follow that single test.
                txtTip_WifiStaWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00010004_11;// 支持
                txtWifiStaWifiIpAddr.Enabled = true;
                txtWifiStaWifiIpAddr.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
                txtWifiStaWifiIpAddr.Text = "";
                // -------------------------------------
                M_ToGet_WifiStaWifiIpAddr = true;
                M_ToSet_WifiStaWifiIpAddr = true;
                // -------------------------------------
                lblWifiStaWifiIpAddr.ForeColor = GlobalConstVar.Color_SupportIsY;
            }
            else
            {
                txtTip_WifiStaWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00010003_11;// 不支持
                txtWifiStaWifiIpAddr.Enabled = false;
                txtWifiStaWifiIpAddr.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
                txtWifiStaWifiIpAddr.Text = "";
                // -------------------------------------
                M_ToGet_WifiStaWifiIpAddr = false;
                M_ToSet_WifiStaWifiIpAddr = false;
                // -------------------------------------
                lblWifiStaWifiIpAddr.ForeColor = GlobalConstVar.Color_SupportIsN;
            }
            // -------------------------------------
            // 要连接的WIFI 子网掩码
            txtSubnetMask.Text = GlobalLangVar.SLang_Pos_00010080_12;// 子网掩码
            // The subnet-mask row follows the default-gateway flags, which this method does not
            // assign, or a model name found in GlobalConst.WiFiSetting_FT800.
            if(
                M_ToGet_WifiStaWifiDefGateway || M_ToSet_WifiStaWifiDefGateway
            )
            {
                txtSubnetMask.Enabled = true;
                txtSubnetMask.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
                // Every branch empties the box, so the caption written just before the if does not
                // stay in it.
                txtSubnetMask.Text = "";
                // -------------------------------------
                btnGetWifiStaWifiDhcp.Enabled = true;
                // -------------------------------------
                lblSubnetMask.ForeColor = GlobalConstVar.Color_SupportIsY;


            }
            else if(
                GlobalConst.WiFiSetting_FT800.Contains(printer.ModelName)
            )
            {
                txtSubnetMask.Enabled = true;
                txtSubnetMask.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
                txtSubnetMask.Text = "";
                // -------------------------------------
                btnGetWifiStaWifiDhcp.Enabled = true;
                // -------------------------------------
                lblSubnetMask.ForeColor = GlobalConstVar.Color_SupportIsY;
                
            }
            else
            {
                txtSubnetMask.Enabled = false;
                txtSubnetMask.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
                txtSubnetMask.Text = "";
                // -------------------------------------
                btnGetWifiStaWifiDhcp.Enabled = false;
                // -------------------------------------
                lblSubnetMask.ForeColor = GlobalConstVar.Color_SupportIsN;
                
            }

            // -------------------------------------
            // 要连接的WIFI 默认网关
            lblWifiStaWifiDefGateway.Text = GlobalLangVar.SLang_Pos_00010081_11;// 默认路由:
            // Uses the same flags as the subnet test, but without the FT800 model exception.
            if(
                M_ToGet_WifiStaWifiDefGateway || M_ToSet_WifiStaWifiDefGateway
            )
            {
                txtTip_WifiStaWifiDefGateway.Text = GlobalLangVar.SLang_Pos_00010004_11;// 支持
                txtWifiStaWifiDefGateway.Enabled = true;
                txtWifiStaWifiDefGateway.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
                txtWifiStaWifiDefGateway.Text = "";
                // -------------------------------------
                btnGetWifiStaWifiDhcp.Enabled = true;
                // -------------------------------------
                lblWifiStaWifiDefGateway.ForeColor = GlobalConstVar.Color_SupportIsY;
                
            }
            else
            {
                txtTip_WifiStaWifiDefGateway.Text = GlobalLangVar.SLang_Pos_00010003_11;// 不支持
                txtWifiStaWifiDefGateway.Enabled = false;
                txtWifiStaWifiDefGateway.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
                txtWifiStaWifiDefGateway.Text = "";
                // -------------------------------------
                btnGetWifiStaWifiDhcp.Enabled = false;
                // -------------------------------------
                lblWifiStaWifiDefGateway.ForeColor = GlobalConstVar.Color_SupportIsN;
                
            }

            // -------------------------------------
            // 要连接的WIFI 认证方式
            lblWifiStaWifiAuth.Text = GlobalLangVar.SLang_All_00210187_11;// 安全性:
            // The station auth options go into the field M_DictWifiStaWifiAuth, with printer
            // passed in, so later code can look up values in the same table the combo was filled
            // from.
            GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiAuthInfo(ref M_DictWifiStaWifiAuth,printer);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictWifiStaWifiAuth, cmbWifiStaWifiAuth);
            // The combo is enabled when either auth flag is set or the model is in the FT800 list;
            // otherwise it is cleared and locked. This row does not change any support text or
            // label color.
            if(
                M_ToGet_WifiStaWifiAuth || M_ToSet_WifiStaWifiAuth
            )
            {
                cmbWifiStaWifiAuth.Enabled = true;
                // -------------------------------------
                btnGetWifiStaWifiAuth.Enabled = true;
                // -------------------------------------
                
            }
            else if(
                GlobalConst.WiFiSetting_FT800.Contains(printer.ModelName)
            )
            {
                cmbWifiStaWifiAuth.Enabled = true;
                // -------------------------------------
                btnGetWifiStaWifiAuth.Enabled = true;
                // -------------------------------------
                
            }
            else
            {
                cmbWifiStaWifiAuth.Enabled = false;
                cmbWifiStaWifiAuth.SelectedIndex = -1;
                // -------------------------------------
                btnGetWifiStaWifiAuth.Enabled = false;
                
            }

            // -------------------------------------
            // 自身WIFI 认证方式
            if(
                GlobalConst.WiFiSetting_FT800.Contains(printer.ModelName)
            )
            {
                // For FT800-list models the AP auth combo and its read button are enabled here.
                // The AP auth block further down repeats the same model test, so the result is the
                // same.
                cmbWifiApWifiAuth.Enabled = true;
                // -------------------------------------
                btnGetWifiApWifiAuth.Enabled = true;
                // -------------------------------------
                
            }
            // -------------------------------------
            // 要连接的WIFI 密码:
            chkWifiStaWifiPwdShowIs.Text = GlobalLangVar.SLang_All_00210189_11;
            // -------------------------------------
            // 自身WIFI, 需要密码吗
            lblWifiApWifiNeedPwd.Text = GlobalLangVar.SLang_All_00210129_13;// 密码
            // The need-password options are stored in M_DictWifiApWifiNeedPwd and reused by the
            // mode helpers, for example when selecting the 'off' caption.
            GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNeedPwdInfo(ref M_DictWifiApWifiNeedPwd);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictWifiApWifiNeedPwd, cmbWifiApWifiNeedPwd);
            if(
                GlobalCmnDalnerixVar.CurrBriteto.Permission_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__Type
                ==
                GlobalConstVar.CV_PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__04_RIsN_WIsN_SupportIsN
            )
            {
                
                // Only the 04 not-readable, not-writable type disables this row. Every other type,
                // including 00 unknown, enables it and sets both flags true.
                txtSpt_WifiApWifiNeedPwd.Text = GlobalLangVar.SLang_Pos_00010003_11;// 不支持
                cmbWifiApWifiNeedPwd.Enabled = false;
                cmbWifiApWifiNeedPwd.SelectedIndex = -1;
                btnGetWifiApWifiNeedPwd.Enabled = false;
                // -------------------------------------
                M_ToGet_WifiApWifiNeedPwd = false;
                M_ToSet_WifiApWifiNeedPwd = false;
                // -------------------------------------
                lblWifiApWifiNeedPwd.ForeColor = GlobalConstVar.Color_SupportIsN;

            }
            else
            {
                txtSpt_WifiApWifiNeedPwd.Text = GlobalLangVar.SLang_Pos_00010004_11;// 支持
                cmbWifiApWifiNeedPwd.Enabled = true;
                // -------------------------------------
                btnGetWifiApWifiNeedPwd.Enabled = true;
                // -------------------------------------
                M_ToGet_WifiApWifiNeedPwd = true;
                M_ToSet_WifiApWifiNeedPwd = true;
                // -------------------------------------
                lblWifiApWifiNeedPwd.ForeColor = GlobalConstVar.Color_SupportIsY;
            }

            // -------------------------------------
            // 自身WIFI 认证方式
            lblWifiApWifiAuth.Text = GlobalLangVar.SLang_All_00210187_11;// 安全性:
            // This gate checks only M_ToSet_WifiApWifiAuth. A get-only permission therefore
            // reaches the model test or the disabled branch.
            GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiAuthInfo(ref M_DictWifiApWifiAuth);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictWifiApWifiAuth, cmbWifiApWifiAuth);
            if(
                M_ToSet_WifiApWifiAuth
            )
            {
                cmbWifiApWifiAuth.Enabled = true;
                // -------------------------------------
                btnGetWifiApWifiAuth.Enabled = true;
                // -------------------------------------
                
            }
            else if(
                GlobalConst.WiFiSetting_FT800.Contains(printer.ModelName)
            )
            {
                cmbWifiApWifiAuth.Enabled = true;
                // -------------------------------------
                btnGetWifiApWifiAuth.Enabled = true;
                // -------------------------------------
                
            }
            else
            {
                // Clearing the selection keeps a disabled combo from showing an old choice.
                cmbWifiApWifiAuth.Enabled = false;
                cmbWifiApWifiAuth.SelectedIndex = -1;
                // -------------------------------------
                btnGetWifiApWifiAuth.Enabled = false;
                // -------------------------------------
                
            }

            // -------------------------------------
            // 自身WIFI 密码:
            chkWifiApWifiPwdShowIs.Text = GlobalLangVar.SLang_All_00210189_11;

            // -------------------------------------
            strRetVal_WifiState 
                = GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_02_Off();
            // DictValue2Caption maps the raw 'off' value through dict_WifiState to its caption and
            // reports through the ref index. The caption is selected only when that index comes
            // back as 1; otherwise the combo keeps its selection.
            strRetVal_WifiState1 
                = GlobalCmnDalnerixVar.DictValue2Caption(
                    strRetVal_WifiState
                    ,dict_WifiState
                    ,ref intRetVal_Get_CmbItemValSelectedIndex
                );
            if( intRetVal_Get_CmbItemValSelectedIndex == 1 )
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbWifiState,strRetVal_WifiState1);
            }
            // -------------------------------------
            pnlSta.Enabled = false;
            pnlAp.Enabled = false;
            btnGetWifiMod.Enabled = false;
            // -------------------------------------
            btnRestoreFactorySetting.Text = GlobalLangVar.SLang_All_00210129_20;// 恢复出厂设置
            btnRemark.Text = GlobalLangVar.SLang_All_00210174_12;
            btnGet.Text = GlobalLangVar.SLang_All_00210102_11;// 读取(&R)
            btnSet.Text = GlobalLangVar.SLang_All_00210102_16;// 设置(&W)
            // -------------------------------------
            // 控件操作"手动获取"
            btnSetWifiMac.Text = GlobalLangVar.SLang_Pos_00010024_11;
            btnGetWifiMac.Text = GlobalLangVar.SLang_Pos_00030002_11;// 读取

            // Every per-field read button below gets the same read caption as the MAC read button.
            btnGetWifiState.Text = GlobalLangVar.SLang_Pos_00030002_11;// 读取

            btnGetWifiMod.Text = GlobalLangVar.SLang_Pos_00030002_11;// 读取
            
            btnGetWifiStaWifiName.Text = GlobalLangVar.SLang_Pos_00030002_11;// 读取
            btnGetWifiStaWifiDhcp.Text = GlobalLangVar.SLang_Pos_00030002_11;// 读取
            btnGetWifiStaWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00030002_11;// 读取
            btnGetWifiStaWifiDefGateway.Text = GlobalLangVar.SLang_Pos_00030002_11;// 读取
            btnGetWifiStaWifiAuth.Text = GlobalLangVar.SLang_Pos_00030002_11;// 读取
            btnGetWifiStaWifiPwd.Text = GlobalLangVar.SLang_Pos_00030002_11;// 读取
            
            btnGetWifiApWifiName.Text = GlobalLangVar.SLang_Pos_00030002_11;// 读取
            btnGetWifiApWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00030002_11;// 读取
            btnGetWifiApWifiNeedPwd.Text = GlobalLangVar.SLang_Pos_00030002_11;// 读取
            btnGetWifiApWifiAuth.Text = GlobalLangVar.SLang_Pos_00030002_11;// 读取
            btnGetWifiApWifiPwd.Text = GlobalLangVar.SLang_Pos_00030002_11;// 读取

        }

        /// <summary>
        /// Starts with the show-last-read-data-all style from GlobalConstVar.
        /// </summary>
        private int M_WifiShowStyle_Type = GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll;

        /// <summary>
        /// One layout helper per panel. SetShow_FormWidthOrOther_ParaSetDynamicA asks each one to
        /// handle its panel's control visibility from a reference Top and return the panel height.
        /// </summary>
        private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlWifiStateOrOther
            = new Obj_Ult_BritetoParaManage();
        private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlSta
            = new Obj_Ult_BritetoParaManage();
        private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlAp
            = new Obj_Ult_BritetoParaManage();
        private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlGetOrOther
            = new Obj_Ult_BritetoParaManage();

        /// <summary>
        /// These flags start true. InitLanguage overwrites the station IP and AP need-password
        /// pairs from printer permissions.
        /// </summary>
        private bool M_ToGet_WifiStaWifiIpAddr = true;
        private bool M_ToSet_WifiStaWifiIpAddr = true;
        private bool M_ToGet_WifiApWifiNeedPwd = true;
        private bool M_ToSet_WifiApWifiNeedPwd = true;
        private bool M_ToSet_WifiRestoreFactorySetting = true;
        /// <summary>
        /// Empty at construction and filled by the CurrBriteto Get...Info calls in InitLanguage
        /// through ref parameters.
        /// </summary>
        private Dictionary<string, string> M_DictWifiApWifiNeedPwd = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictWifiApWifiAuth = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictWifiStaWifiAuth = new Dictionary<string, string>();
        /// <summary>
        /// Station and AP each have their own minimum-length field, and both start at 8.
        /// </summary>
        private int M_WifiStaWifiPwd_MinLen = 8;
        private int M_WifiApWifiPwd_MinLen = 8;

        /// <summary>
        /// InitializeComponent has to run first so the controls exist. printer is stored before
        /// InitLanguage because that method reads printer.ModelName for the FT800 checks.
        /// </summary>
        public FormSetting_Mobile_Wifi(BasePrinter print)
        {
            InitializeComponent();

            printer = print;
            M_BritetoName = GlobalDalnerixVar.PrinterBasName;
            // 初始变量s
            Init1();

            // 初始操作 语言显示
            InitLanguage_SetShow();

            // 初始操作 语言显示
            InitLanguage();
        }


        /// <summary>
        /// Replaces the printer and builds new P_GDS and P_Key objects around it, so both wrap the
        /// printer just passed in. Factory mode drops byteSetParamLevel to 0.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            P_GDS = new PrinterGDS(printer);
            P_Key = new Command_Key(printer);
            if (GlobalConst.IsFactory)
            {
                byteSetParamLevel = 0;
            }
        }

        /*-----------------------------------------------------------------------*/
        // 根据窗体宽度和其它参数进行设置 -- 动态设置a
        /*-----------------------------------------------------------------------*/
        private void SetShow_FormWidthOrOther_ParaSetDynamicA()
        {
            // ##################################################
            int intFormWidthOrOther__Height = 0;
            // Layout runs in stages only outside debug mode. Each panel's helper returns a height,
            // and the station panel takes the larger of the station and AP heights. pnlAp is laid
            // exactly over pnlSta. The bottom button panel goes below them, and the form is then
            // sized and centered.
            int intSubHeight_pnlSta = 0;
            int intRetVal_Height_pnlWifiStateOrOther = 0;
            int intRetVal_Height_pnlSta = 0;
            int intRetVal_Height_pnlAp = 0;
            int intRetVal_Height_pnlGetOrOther = 0;
            int intSubHeight_pnlAp = 0;
            // ##################################################

            // ################################################## 
            // 处理各Panel下的控件, 并确定其高度
            // ################################################## 
            if( !GlobalUtilityVar.GIsDebug)
            {
                // Both the station and AP helpers are given comboBox1.Top as their reference; the
                // other two use their own first control.
                M_ObjUltBritetoParaManage_pnlWifiStateOrOther.LtBritetoPara_DoCtlVisible(
                    txtWifiMac01.Top,
                    ref intRetVal_Height_pnlWifiStateOrOther);
                M_ObjUltBritetoParaManage_pnlSta.LtBritetoPara_DoCtlVisible(
                    comboBox1.Top,
                    ref intRetVal_Height_pnlSta);
                M_ObjUltBritetoParaManage_pnlAp.LtBritetoPara_DoCtlVisible(
                    comboBox1.Top,
                    ref intRetVal_Height_pnlAp);
                M_ObjUltBritetoParaManage_pnlGetOrOther.LtBritetoPara_DoCtlVisible(
                    btnRestoreFactorySetting.Top,
                    ref intRetVal_Height_pnlGetOrOther);
                // ##################################################
                pnlWifiStateOrOther.Height = intRetVal_Height_pnlWifiStateOrOther;
                intSubHeight_pnlSta = intRetVal_Height_pnlSta;
                intSubHeight_pnlAp = intRetVal_Height_pnlAp;
                intFormWidthOrOther__Height = intSubHeight_pnlSta;
                // Taking the maximum lets either mode fit without resizing. Example: station 180
                // and AP 220 give pnlSta.Height 220.
                if( intSubHeight_pnlAp > intFormWidthOrOther__Height)
                {
                    intFormWidthOrOther__Height = intSubHeight_pnlAp;
                }
                // pnlSta sits 6 pixels below the state panel.
                pnlSta.Top = pnlWifiStateOrOther.Top + pnlWifiStateOrOther.Height + 6;
                pnlSta.Height = intFormWidthOrOther__Height;
            }
            // ##################################################
            int intRetVal_FormHeightReal = 0;
            int intFormWidthOrOther__Width = 0;
            int intFormSetFacoryDisHeight = 6;
            // ##################################################
            if( !GlobalUtilityVar.GIsDebug)
            {
                // Copying pnlSta's bounds stacks the two panels exactly, so BringToFront in the
                // mode handler decides which one is seen.
                pnlAp.Top = pnlSta.Top;
                pnlAp.Left = pnlSta.Left;
                pnlAp.Width = pnlSta.Width;
                pnlAp.Height = pnlSta.Height;
            }

            // ##################################################
            // 最后:设置窗体的宽度和高度
            // ##################################################
            if( !GlobalUtilityVar.GIsDebug)
            {
                // A fixed border in normal runs keeps the computed size; debug runs allow
                // resizing.
                this.FormBorderStyle = FormBorderStyle.FixedSingle;
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }
            if( !GlobalUtilityVar.GIsDebug)
            {
                // The left edge of txtSpt_WifiMac sets the width for the panels and the form.
                // Example: a left of 400 with pnlGetOrOther.Left 10 gives pnlGetOrOther a width of
                // 380, leaving the same margin on both sides.
                M_txtSpt_Left__OfForm = txtSpt_WifiMac.Left;
                txtSpt_WifiState.Left = M_txtSpt_Left__OfForm;
                pnlSta.Width = M_txtSpt_Left__OfForm - pnlSta.Left;
                pnlAp.Width = M_txtSpt_Left__OfForm - pnlAp.Left;
                // 处理Panel-GetDataOrSetting-下的宽度x
                pnlGetOrOther.Width = M_txtSpt_Left__OfForm - pnlGetOrOther.Left * 2;

                // btnRestoreFactorySetting
                btnRestoreFactorySetting.Left = 1;
                // At Left 1 the restore button spans the panel minus one pixel on each side; with
                // a 380 panel it is 378 wide.
                btnRestoreFactorySetting.Width = pnlGetOrOther.Width - btnRestoreFactorySetting.Left * 2;
                // -------------------------------------
                // btnRead
                btnGet.Left = btnRestoreFactorySetting.Left;
                // Two equal buttons with a 2-pixel gap. With 380: (380 - 2 - 2) / 2 = 188, so
                // btnSet starts at 1 + 188 + 2 = 191 and ends at 379.
                btnGet.Width = (pnlGetOrOther.Width - btnGet.Left * 2 - 2) / 2;
                // btnWrite
                btnSet.Left = btnGet.Left + btnGet.Width + 2;
                btnSet.Width = (btnGet.Width);
                pnlGetOrOther.Height = intRetVal_Height_pnlGetOrOther;
                // The button panel goes below pnlSta, which already has the taller mode's height,
                // with a 6-pixel gap.
                pnlGetOrOther.Top = pnlSta.Top + pnlSta.Height + intFormSetFacoryDisHeight;
                //###############################
                // 设置窗体宽度和高度
                //###############################
                this.Width = M_txtSpt_Left__OfForm;

                intFormWidthOrOther__Width = M_txtSpt_Left__OfForm;
                // A 12-pixel bottom margin is added. The ClientSize assignment below then sets the
                // client width as well, replacing the effect of the Width written just above.
                intRetVal_FormHeightReal = pnlGetOrOther.Top + pnlGetOrOther.Height + 12;

                this.ClientSize =
                    new System.Drawing.Size(
                        intFormWidthOrOther__Width,
                        intRetVal_FormHeightReal);

                // Centers the form on the primary screen. Example: a 1920-pixel screen and a
                // 400-pixel width give Left 760.
                this.Left =
                    (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width
                    - intFormWidthOrOther__Width) / 2;
                this.Top =
                    (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height
                    - intRetVal_FormHeightReal) / 2;
            }
        }

        private void FormSetting_TP_Wifi_Load(Object sender, EventArgs e)
        {
            // The name length settings are written into CurrBriteto first, so the MaxLength
            // queries just below see them. comboBox1 receives the station-name limit and
            // txtWifiApWifiName the AP-name limit.
            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiStaWifiName_LenNum = GlobalConstVar.CV_WifiNameLen_019;
            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiStaWifiName_LenState = GlobalConstVar.CV_WifiNameLen_01_SetIsY;
            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiApWifiName_LenNum = GlobalConstVar.CV_WifiNameLen_031;
            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiApWifiName_LenState = GlobalConstVar.CV_WifiNameLen_01_SetIsY;
            comboBox1.MaxLength = GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiNameMaxLen(GlobalConstVar.CV_WifiNameLen_019);
            txtWifiApWifiName.MaxLength = GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNameMaxLen(GlobalConstVar.CV_WifiNameLen_031);

            // In debug mode without a Wi-Fi configuration, writing and factory restore are
            // blocked, but the read below still runs.
            if(
                GlobalUtilityVar.GIsDebug
                &&
                !this.MOut_BritetoCfgWifiHaveIsY
            )
            {
                btnSet.Enabled = false;
                btnRestoreFactorySetting.Enabled = false;
            }


            //btnGet_Click本身要求条件较高可以不要判断了
            btnGet_Click(null, null);
        }
        /// <summary>
        /// Guard flag for the DHCP selection handler; it starts true, so selection changes act by
        /// default.
        /// </summary>
        private bool cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = true;
        private string M_RemarkStr_1 = "";
        public bool MOut_BritetoCfgWifiHaveIsY = true;

        /// <summary>
        /// Index 1 of cmbWifiMod is the station mode that Action__cmbWifiMod_SelectedIndexChanged
        /// compares against.
        /// </summary>
        private int cmbWifiMod_SelectedIndex_STA = 1;
        /// <summary>
        /// The DHCP combo index treated as DHCP enabled.
        /// </summary>
        private int cmbWifiStaWifiDhcp_SelectedIndex_Enable = 1;
        /// <summary>
        /// Starts at CV_IK_PARA_Unknown until a value is known.
        /// </summary>
        private short M_PARA_wifi_mac__Alike_EthMac = GlobalConstKeyIVar.CV_IK_PARA_Unknown;

        /// <summary>
        /// Work runs only while cmbWifiMod_SelectedIndexChanged_EnableIsY is true. Code that clears
        /// the flag can change SelectedIndex without switching panels or resetting fields.
        /// </summary>
        private void cmbWifiMod_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if( cmbWifiMod_SelectedIndexChanged_EnableIsY)
            {
                Action__cmbWifiMod_SelectedIndexChanged();
            }

        }

        private bool cmbWifiMod_SelectedIndexChanged_EnableIsY = true;
        private bool cmbWifiState_SelectedIndexChanged_EnableIsY = true;
        /// <summary>
        /// The first if sets panel enablement and z-order; the second sets individual controls. Any
        /// index other than STA takes the AP panel path in the first block. Example: index -1
        /// leaves pnlAp enabled and on top, while the else branch below disables both the AP and
        /// station controls.
        /// </summary>
        private void Action__cmbWifiMod_SelectedIndexChanged()
        {
            if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_STA)
            {
                pnlSta.Enabled = true;
                pnlAp.Enabled = false;
                pnlSta.BringToFront();
            }
            else
            {
                pnlSta.Enabled = false;
                pnlAp.Enabled = true;
                pnlAp.BringToFront();
            }

            if( cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_STA)
            {
                Action_SetWifiModApEnableToN();
                Action_SetWifiModStaEnableToY();
                // Runs the DHCP selection logic again after the station controls are enabled, so
                // the address fields match the current DHCP choice.
                Action__cmbWifiStaWifiDhcp_SelectedIndexChanged();
            }
            else if( cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_AP)
            {
                Action_SetWifiModApEnableToY();
                Action_SetWifiModStaEnableToN();
            }
            else
            {
                Action_SetWifiModApEnableToN();
                Action_SetWifiModStaEnableToN();
            }
            
            
        }
        /// <summary>
        /// Enables the AP controls; M_ToCleanControlText1 decides whether existing text and
        /// selections are wiped. The auth combo needs either auth flag, and its read button needs
        /// the get flag.
        /// </summary>
        private void Action_SetWifiModApEnableToY()
        {
            bool blnRet;
            blnRet = true;
            // ###########################
            txtWifiApWifiName.Enabled = blnRet;
            txtWifiApWifiName.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            if( M_ToCleanControlText1 )
            {
                txtWifiApWifiName.Text = "";
            }
            
            btnGetWifiApWifiName.Enabled = blnRet;
            // ###########################
            txtWifiApWifiIpAddr.Enabled = blnRet;
            txtWifiApWifiIpAddr.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            if( M_ToCleanControlText1 )
            {
                txtWifiApWifiIpAddr.Text = "";
            }
            
            btnGetWifiApWifiIpAddr.Enabled = blnRet;
            // ###########################
            if( M_ToGet_WifiApWifiAuth || M_ToSet_WifiApWifiAuth )
            {
                if( M_ToCleanControlText1 )
                {
                    cmbWifiApWifiAuth.SelectedIndex = -1;
                }
                cmbWifiApWifiAuth.Enabled = blnRet;
            }
            if( M_ToGet_WifiApWifiAuth )
            {
                btnGetWifiApWifiAuth.Enabled = blnRet;
            }
            // ###########################
            if( 
                GlobalCmnDalnerixVar.CurrBriteto.Permission_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__Type
                ==
                GlobalConstVar.CV_PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__00_Unknown
            )
            {
                if( M_ToCleanControlText1 )
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(
                        cmbWifiApWifiNeedPwd,
                        GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNeedPwdTitleOff()
                    );
                }
                
                // Only when the need-password permission is 00 unknown is the combo reset to the
                // 'off' caption and unlocked. The password box, its read button and its show
                // checkbox stay disabled, matching that 'off' choice.
                cmbWifiApWifiNeedPwd.Enabled = true;
                // -------------------------------------
                btnGetWifiApWifiNeedPwd.Enabled = blnRet;
                // #################################################
                txtWifiApWifiPwd.Enabled = false;
                // ------------------- 非 常重要 就是颜色  start ---------------------
                txtWifiApWifiPwd.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
                // ------------------- 非 常重要 就是颜色   end  ---------------------
                if( M_ToCleanControlText1 )
                {
                    txtWifiApWifiPwd.Text = "";
                }
                
                // -------------------------------------
                btnGetWifiApWifiPwd.Enabled = false;
                // -------------------------------------
                chkWifiApWifiPwdShowIs.Enabled = false;
            }
        }
    }
}
