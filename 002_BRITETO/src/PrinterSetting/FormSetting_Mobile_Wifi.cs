/*
 * Builds a Windows Forms screen for a printer's Wi-Fi settings: station and access-point
 * parameters, MAC address, Wi-Fi program version, on/off state and mode, and restore-factory, Get
 * and Set buttons. InitLanguage_SetShow groups the controls into titled rows held by four layout
 * managers, one per panel. From the current printer's permissions and model-name lists it decides
 * which rows are visible and which Get/Set flags are raised, then requests the dynamic layout pass
 * when not debugging. Init1 applies model-specific defaults to the remark button, the station IP
 * field, the MAC command parameter and password masking. WifiMod_Value2Index and
 * WifiMod_Index2Value translate between the numeric mode code and the mode combo index; the
 * meaning of 1 and 2 swaps for listed models.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_Mobile_Wifi : System.Windows.Forms.Form
    {
        /// <summary>
        /// Current printer. Its ModelName is matched against model lists to choose the mode
        /// encoding, station auth support, DNS support and restore-factory support.
        /// </summary>
        private BasePrinter printer;
        private PrinterGDS P_GDS;
        private Command_Key P_Key;
        private int M_txtSpt_Left__OfForm = -1;
        /// <summary>
        /// Get/Set flag pairs, one pair per setting, all starting false. All but the DHCP pair are
        /// recomputed on every call to InitLanguage_SetShow from permissions and model lists.
        /// </summary>
        private bool M_ToGet_WifiProgramVer = false;
        private bool M_ToSet_WifiProgramVer = false;
        private bool M_ToGet_WifiMac = false;
        private bool M_ToSet_WifiMac = false;
        private bool M_ToGet_WifiApWifiAuth = false;
        private bool M_ToSet_WifiApWifiAuth = false;
        private bool M_ToGet_WifiStaWifiAuth = false;
        private bool M_ToSet_WifiStaWifiAuth = false;
        private bool M_ToGet_WifiStaWifiDhcp = false;
        private bool M_ToSet_WifiStaWifiDhcp = false;
        private bool M_ToGet_WifiStaWifiDefGateway = false;
        private bool M_ToSet_WifiStaWifiDefGateway = false;
        //Wifi DNS;
        private bool M_ToGet_WifiStaDNS = false;
        private bool M_ToSet_WifiStaDNS = false;

        private bool M_ToCleanControlText1 = true;
        /// <summary>
        /// Combo index for AP mode, used by both mode-mapping methods. While it still holds -1, an
        /// AP lookup in WifiMod_Value2Index returns the same -1 as a failed lookup, so callers must
        /// judge success by tmpfOkIsY rather than by the index.
        /// </summary>
        private int cmbWifiMod_SelectedIndex_AP = -1;
        private int cmbWifiStaWifiDhcp_SelectedIndex_Disable = -1;
        private System.ComponentModel.IContainer components;

        private Label label13;
        private ComboBox cmbWifiMod;
        private Panel pnlSta;
        private Label lblWifiStaWifiDhcp;
        private TextBox txtWifiStaWifiIpAddr;
        private Label lblWifiStaWifiIpAddr;
        private TextBox txtWifiStaWifiPwd;
        private Label lblWifiStaWifiPwd;
        private Label lblWifiStaWifiName;
        private ComboBox cmbWifiStaWifiDhcp;
        private Panel pnlAp;
        private TextBox txtWifiApWifiPwd;
        private Label lblWifiApWifiPwd;
        private TextBox txtWifiApWifiName;
        private Label lblWifiApWifiName;
        private CheckBox chkWifiStaWifiPwdShowIs;
        private CheckBox chkWifiApWifiPwdShowIs;
        private TextBox txtWifiApWifiIpAddr;
        private Label lblWifiApWifiIpAddr;

        private TextBox txtWifiStaWifiDefGateway;
        private Label lblWifiStaWifiDefGateway;
        private TextBox txtTip_WifiStaWifiDefGateway;

        private ComboBox cmbWifiState;
        private Label lblWifiState;
        private TextBox txtSpt_WifiState;
        private TextBox txtTip_WifiState;
        private TextBox txtWifiMac06;
        private TextBox txtWifiMac05;
        private TextBox txtWifiMac04;
        private TextBox txtWifiMac03;
        private TextBox txtWifiMac02;
        private TextBox txtWifiMac01;
        private Label lblWifiMac;
        private Button btnSetWifiMac;
        private TextBox txtSpt_WifiMac;
        private Button btnRemark;
        private CheckBox chkWifiStaWifiIpAddr;

        private TextBox txtTip_WifiStaWifiIpAddr;
        private ComboBox cmbWifiApWifiNeedPwd;
        private Label lblWifiApWifiNeedPwd;
        private Label lblWifiApWifiAuth;
        private ComboBox cmbWifiApWifiAuth;
        private TextBox txtSpt_WifiApWifiAuth;
        private TextBox txtSpt_WifiApWifiNeedPwd;

        private TextBox txtSpt_WifiStaWifiAuth;
        private Label lblWifiStaWifiAuth;
        private ComboBox cmbWifiStaWifiAuth;
        private Button btnGetWifiStaWifiName;
        private Button btnGetWifiStaWifiDefGateway;
        private Button btnGetWifiStaWifiIpAddr;
        private Button btnGetWifiStaWifiPwd;
        private Button btnGetWifiStaWifiAuth;
        private Button btnGetWifiStaWifiDhcp;
        private Button btnGetWifiApWifiPwd;
        private Button btnGetWifiApWifiIpAddr;
        private Button btnGetWifiApWifiAuth;
        private Button btnGetWifiApWifiNeedPwd;
        private Button btnGetWifiApWifiName;
        private Button btnGetWifiMod;
        private Button btnGetWifiState;
        private Button btnGetWifiMac;
        private TextBox txtSpt_WifiStaWifiDhcp;
        private Panel panel1;
        private Panel panel2;
        private Panel pnlWifiStateOrOther;

        private TextBox txtLbl_WifiProgramVer;
        private TextBox txtWifiProgramVer;
        private TextBox txtSpt_WifiProgramVer;
        private Panel pnlGetOrOther;
        private Button btnRestoreFactorySetting;
        private Button btnGet;
        private Button btnSet;

        /// <summary>
        /// Turns a mode code into the cmbWifiMod index and reports success through tmpfOkIsY.
        /// Models in FTN_WifiMod_Value__01_0Off_2STA_1AP, matched by model name or by
        /// PrinterBasName__01, use 2 for STA and 1 for AP; every other model uses 1 for STA and 2
        /// for AP. Example: code 2 gives the STA index on a listed model but the AP index on any
        /// other. Any other code, such as 0, returns -1 with tmpfOkIsY false.
        /// </summary>
        private int WifiMod_Value2Index(int tmpfValue, ref bool tmpfOkIsY)
        {
            int sResIndex = -1;
            tmpfOkIsY = false;
            // Padding the model name with commas makes Contains match a whole entry of the
            // comma-separated list rather than part of a longer name. The list string must
            // therefore carry a comma before its first entry and after its last one, or those
            // entries never match.
            if (GlobalConst.FTN_WifiMod_Value__01_0Off_2STA_1AP.Contains("," + printer.ModelName + ",") || GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName__01, GlobalConst.FTN_WifiMod_Value__01_0Off_2STA_1AP))
            {
                if (tmpfValue == 2)
                {
                    sResIndex = cmbWifiMod_SelectedIndex_STA;
                    tmpfOkIsY = true;
                }
                else if (tmpfValue == 1)
                {
                    sResIndex = cmbWifiMod_SelectedIndex_AP;
                    tmpfOkIsY = true;
                }
            }
            else
            {
                if (tmpfValue == 1)
                {
                    sResIndex = cmbWifiMod_SelectedIndex_STA;
                    tmpfOkIsY = true;
                }
                else if (tmpfValue == 2)
                {
                    sResIndex = cmbWifiMod_SelectedIndex_AP;
                    tmpfOkIsY = true;
                }
            }
            return sResIndex;
        }

        /// <summary>
        /// Inverse of WifiMod_Value2Index, using the same model test to choose the encoding. An
        /// index matching neither STA nor AP still returns 1 but leaves tmpfOkIsY false, so callers
        /// must check the flag and not the value. STA is compared first, so if both index fields
        /// held the same number the STA code would be returned.
        /// </summary>
        private int WifiMod_Index2Value(int tmpfIndex, ref bool tmpfOkIsY)
        {
            int sResValue = 1;
            tmpfOkIsY = false;
            if (GlobalConst.FTN_WifiMod_Value__01_0Off_2STA_1AP.Contains("," + printer.ModelName + ",") || GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName__01, GlobalConst.FTN_WifiMod_Value__01_0Off_2STA_1AP))
            {
                if (tmpfIndex == cmbWifiMod_SelectedIndex_STA)
                {
                    sResValue = 2;
                    tmpfOkIsY = true;
                }
                else if (tmpfIndex == cmbWifiMod_SelectedIndex_AP)
                {
                    sResValue = 1;
                    tmpfOkIsY = true;
                }
            }
            else
            {
                if (tmpfIndex == cmbWifiMod_SelectedIndex_STA)
                {
                    sResValue = 1;
                    tmpfOkIsY = true;
                }
                else if (tmpfIndex == cmbWifiMod_SelectedIndex_AP)
                {
                    sResValue = 2;
                    tmpfOkIsY = true;
                }
            }
            return sResValue;
        }

        /// <summary>
        /// KeyPress filter. A key is dropped by setting Handled when it lies outside the range
        /// bounded by CV_KeyChar_048_C0 and CV_KeyChar_070_CF, unless it is backspace (8). A key is
        /// also dropped when it falls strictly between CV_KeyChar_057_C9 and CV_KeyChar_065_CA. A
        /// handled key never reaches the TextBox.
        /// </summary>
        private void CheckMAC(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < GlobalConstVar.CV_KeyChar_048_C0 || e.KeyChar > GlobalConstVar.CV_KeyChar_070_CF)
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            // This second test cuts a gap out of the range allowed above. It runs even when the
            // first test has already set Handled, which does no harm because it only ever sets
            // Handled to true.
            if (e.KeyChar < GlobalConstVar.CV_KeyChar_065_CA && e.KeyChar > GlobalConstVar.CV_KeyChar_057_C9)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter handler that selects the whole text so that typing replaces it. The sender must be
        /// a TextBox, or the cast throws InvalidCastException.
        /// </summary>
        private void EnterSelectAll(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }
        /// <summary>
        /// Applies per-model defaults keyed by M_BritetoName: whether the remark button is enabled,
        /// whether the station IP field starts editable, which command parameter
        /// M_PARA_wifi_mac__Alike_EthMac holds, and whether each password box starts masked. Each
        /// choice sets both the control and its paired checkbox, so the two start in agreement.
        /// </summary>
        private void Init1()
        {
            if (GlobalConst.FTN_WifiMod_btnRemarkEnabled__01_IsY.Contains("," + M_BritetoName + ","))
            {
                btnRemark.Enabled = true;
            }
            else
            {
                btnRemark.Enabled = false;
            }

            // For listed models this loads the remark text, clears the IP checkbox, turns off
            // editing through SetEditEnabledToN and empties the box. The else branch makes the box
            // editable again but leaves its existing text untouched.
            if (GlobalConst.FTN_WifiStaWifiIpAddr_Tip_01.Contains("," + M_BritetoName + ","))
            {
                M_RemarkStr_1 = GlobalLangVar.SLang_All_00210178_11;
                chkWifiStaWifiIpAddr.Checked = false;
                GlobalCmnVar.SetEditEnabledToN(txtWifiStaWifiIpAddr);
                txtWifiStaWifiIpAddr.Text = "";
            }
            else
            {
                M_RemarkStr_1 = "";
                chkWifiStaWifiIpAddr.Checked = true;
                GlobalCmnVar.SetEditEnabledToY(txtWifiStaWifiIpAddr);
            }

            // Listed models get Command_Key.PARA_wifi_mac; every other model gets
            // Command_Key.PARA_wifi_mac__Alike_EthMac.
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_WifiMac_CmdStyle__01_IKey_01_147))
            {
                M_PARA_wifi_mac__Alike_EthMac = Command_Key.PARA_wifi_mac;
            }
            else
            {
                M_PARA_wifi_mac__Alike_EthMac = Command_Key.PARA_wifi_mac__Alike_EthMac;
            }

            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_WifiStaWifiPwdShowIs_DoStyle__01_ShowIsY))
            {
                chkWifiStaWifiPwdShowIs.Checked = true;
                // A PasswordChar of (char)0 shows the text as typed, while '*' masks each
                // character.
                txtWifiStaWifiPwd.PasswordChar = (char)0;
            }
            else
            {
                chkWifiStaWifiPwdShowIs.Checked = false;
                txtWifiStaWifiPwd.PasswordChar = '*';
            }

            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_WifiApWifiPwdShowIs_DoStyle__01_ShowIsY))
            {
                chkWifiApWifiPwdShowIs.Checked = true;
                txtWifiApWifiPwd.PasswordChar = (char)0;
            }
            else
            {
                chkWifiApWifiPwdShowIs.Checked = false;
                txtWifiApWifiPwd.PasswordChar = '*';
            }
        }
        /// <summary>
        /// Rebuilds the row lists of the four panel managers and re-derives the Get/Set flags for
        /// the current printer. Each manager is cleared before its rows are added, so calling again
        /// does not duplicate rows. Each row is added to its manager before its fields are filled.
        /// This works because Obj_Ult_BritetoPara is a reference type, so the manager sees later
        /// changes such as VisibleIsY. A row starts visible and is hidden only where a permission
        /// or list test says so.
        /// </summary>
        public void InitLanguage_SetShow()
        {
            string sSpt = "";
            Obj_Ult_BritetoPara sObj_Ult_BritetoPara = null;

            // State-or-other panel, in order: MAC row, program version row, Wi-Fi state row, then
            // mode row.
            M_ObjUltBritetoParaManage_pnlWifiStateOrOther.LtBritetoPara_Clear();
            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlWifiStateOrOther.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210233_12;
            sObj_Ult_BritetoPara.TheHeight = txtWifiMac01.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(lblWifiMac);
            sObj_Ult_BritetoPara.LtCtl_Add(txtWifiMac01);
            sObj_Ult_BritetoPara.LtCtl_Add(txtWifiMac02);
            sObj_Ult_BritetoPara.LtCtl_Add(txtWifiMac03);
            sObj_Ult_BritetoPara.LtCtl_Add(txtWifiMac04);
            sObj_Ult_BritetoPara.LtCtl_Add(txtWifiMac05);
            sObj_Ult_BritetoPara.LtCtl_Add(txtWifiMac06);
            sObj_Ult_BritetoPara.LtCtl_Add(btnGetWifiMac);
            sObj_Ult_BritetoPara.LtCtl_Add(btnSetWifiMac);
            M_ToGet_WifiMac = false;
            M_ToSet_WifiMac = false;

            // When the MAC permission equals CV_Permission_WifiMac_GetAndSetStyle_01_RIsY_WIsY,
            // the row is shown with the get flag raised. Only factory mode also raises the set
            // flag, so outside factory mode the set flag stays false. Any other permission hides
            // the row and clears both flags.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_WifiMac_GetAndSetStyle_Type == GlobalConstVar.CV_Permission_WifiMac_GetAndSetStyle_01_RIsY_WIsY)
            {
                if (GlobalDalnerixVar.IsFactory)
                {
                    M_ToGet_WifiMac = true;
                    M_ToSet_WifiMac = true;
                    sObj_Ult_BritetoPara.VisibleIsY = true;
                }
                else
                {
                    M_ToGet_WifiMac = true;
                    M_ToSet_WifiMac = false;
                    sObj_Ult_BritetoPara.VisibleIsY = true;

                }
            }
            else
            {
                M_ToGet_WifiMac = false;
                M_ToSet_WifiMac = false;
                sObj_Ult_BritetoPara.VisibleIsY = false;
            }



            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlWifiStateOrOther.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210179_13;
            sObj_Ult_BritetoPara.TheHeight = txtWifiProgramVer.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(txtLbl_WifiProgramVer);
            sObj_Ult_BritetoPara.LtCtl_Add(txtWifiProgramVer);
            M_ToGet_WifiProgramVer = false;
            M_ToSet_WifiProgramVer = false;
            // sSpt becomes the text of txtSpt_WifiProgramVer. In debug or programmer mode it
            // begins with the row title plus SLang_All_00010002_11, and in every case it ends with
            // the supported or unsupported text chosen below.
            sSpt = "";
            if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
            {
                sSpt += GlobalLangVar.SLang_All_00210179_13 + GlobalLangVar.SLang_All_00010002_11;
            }
            // Program version visibility is keyed to the FTN_WifiMac_GetAndSetStyle_01_RIsY_WIsY
            // list, checked against both base-name fields. The version flags allow reading at most
            // and never setting.
            if (GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName, GlobalConst.FTN_WifiMac_GetAndSetStyle_01_RIsY_WIsY)
                || GlobalCmnVar.ContainsBritetoName(GlobalDalnerixVar.PrinterBasName__01, GlobalConst.FTN_WifiMac_GetAndSetStyle_01_RIsY_WIsY))
            {
                sSpt += GlobalLangVar.SLang_All_00010024_11;
                M_ToGet_WifiProgramVer = true;
                M_ToSet_WifiProgramVer = false;
                sObj_Ult_BritetoPara.VisibleIsY = true;
            }
            else
            {
                sSpt += GlobalLangVar.SLang_All_00010023_11;
                M_ToGet_WifiProgramVer = false;
                M_ToSet_WifiProgramVer = false;
                sObj_Ult_BritetoPara.VisibleIsY = false;
            }
            txtSpt_WifiProgramVer.Text = sSpt;

            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlWifiStateOrOther.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_Pos_00010038_12;
            sObj_Ult_BritetoPara.TheHeight = cmbWifiState.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(lblWifiState);
            sObj_Ult_BritetoPara.LtCtl_Add(cmbWifiState);
            // This row is hidden only when the switch permission is false, and it changes no
            // Get/Set flags.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY == false)
            {
                sObj_Ult_BritetoPara.VisibleIsY = false;
            }

            // The mode row has no condition, so it is always visible.
            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlWifiStateOrOther.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_Pos_00010037_12;
            sObj_Ult_BritetoPara.TheHeight = cmbWifiMod.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(label13);
            sObj_Ult_BritetoPara.LtCtl_Add(cmbWifiMod);

            // Station panel, in order: network name, DHCP, IP address, default gateway, subnet
            // mask, authentication, DNS when supported, password and show-password.
            M_ObjUltBritetoParaManage_pnlSta.LtBritetoPara_Clear();

            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlSta.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210128_51;
            sObj_Ult_BritetoPara.TheHeight = comboBox1.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(lblWifiStaWifiName);
            sObj_Ult_BritetoPara.LtCtl_Add(comboBox1);
            // For names in WiFiScanDisable, button1 is hidden and left out of the row, so the
            // manager never places it. Otherwise it sits in the row next to comboBox1.
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.WiFiScanDisable))
            {
                button1.Visible = false;
            }
            else
            {
                sObj_Ult_BritetoPara.LtCtl_Add(button1);
            }

            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlSta.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210015_11;
            sObj_Ult_BritetoPara.TheHeight = cmbWifiStaWifiDhcp.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(lblWifiStaWifiDhcp);
            sObj_Ult_BritetoPara.LtCtl_Add(cmbWifiStaWifiDhcp);


            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlSta.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00010029_11;
            sObj_Ult_BritetoPara.TheHeight = txtWifiStaWifiIpAddr.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(lblWifiStaWifiIpAddr);
            sObj_Ult_BritetoPara.LtCtl_Add(txtWifiStaWifiIpAddr);
            sObj_Ult_BritetoPara.LtCtl_Add(chkWifiStaWifiIpAddr);

            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlSta.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00010029_13;
            sObj_Ult_BritetoPara.TheHeight = txtWifiStaWifiDefGateway.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(lblWifiStaWifiDefGateway);
            sObj_Ult_BritetoPara.LtCtl_Add(txtWifiStaWifiDefGateway);
            // Keeps a reference to the gateway row, so the permission check further down can set
            // its visibility after the subnet mask row has been created.
            Obj_Ult_BritetoPara sObj_DefGateway = sObj_Ult_BritetoPara;

            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlSta.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210128_12;
            sObj_Ult_BritetoPara.TheHeight = txtSubnetMask.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(lblSubnetMask);
            sObj_Ult_BritetoPara.LtCtl_Add(txtSubnetMask);

            // These gateway flags and VisibleIsY act on the gateway row kept in sObj_DefGateway.
            // The subnet mask row stays visible; InitLanguage enables its field by these flags.
            M_ToGet_WifiStaWifiDefGateway = false;
            M_ToSet_WifiStaWifiDefGateway = false;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY)
            {
                M_ToGet_WifiStaWifiDefGateway = true;
                M_ToSet_WifiStaWifiDefGateway = true;
                sObj_DefGateway.VisibleIsY = true;
            }
            else
            {
                M_ToGet_WifiStaWifiDefGateway = false;
                M_ToSet_WifiStaWifiDefGateway = false;
                sObj_DefGateway.VisibleIsY = false;
            }

            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlSta.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210187_11;
            sObj_Ult_BritetoPara.TheHeight = cmbWifiStaWifiAuth.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(lblWifiStaWifiAuth);
            sObj_Ult_BritetoPara.LtCtl_Add(cmbWifiStaWifiAuth);
            M_ToGet_WifiStaWifiAuth = false;
            M_ToSet_WifiStaWifiAuth = false;
            // Station auth is shown and flagged for get and set when the permission allows it or
            // the model name appears in WiFiSetting_FT800. That list is searched with a plain
            // Contains, without comma padding, so a name that is only part of a longer entry also
            // matches. The support text and label colour record the outcome.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0103160002__WifiStaWifiAuth_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0103160002__WifiStaWifiAuth_GetAndSetStyle__01_RIsY_WIsY || GlobalConst.WiFiSetting_FT800.Contains(printer.ModelName))
            {
                txtSpt_WifiStaWifiAuth.Text = GlobalLangVar.SLang_Pos_00010004_11;
                M_ToGet_WifiStaWifiAuth = true;
                M_ToSet_WifiStaWifiAuth = true;
                lblWifiStaWifiAuth.ForeColor = GlobalConstVar.Color_SupportIsY;
                sObj_Ult_BritetoPara.VisibleIsY = true;
            }
            else
            {
                txtSpt_WifiStaWifiAuth.Text = GlobalLangVar.SLang_Pos_00010003_11;
                M_ToGet_WifiStaWifiAuth = false;
                M_ToSet_WifiStaWifiAuth = false;
                lblWifiStaWifiAuth.ForeColor = GlobalConstVar.Color_SupportIsN;
                sObj_Ult_BritetoPara.VisibleIsY = false;
            }

            // The DNS row is built first but is added to the station manager only for models in
            // WifiSetting_DNS. For any other model it is never registered and its controls are
            // hidden directly, so the manager never lays it out.
            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = "DNS";
            sObj_Ult_BritetoPara.TheHeight = tbxDNS.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(label1);
            sObj_Ult_BritetoPara.LtCtl_Add(tbxDNS);
            M_ToGet_WifiStaDNS = false;
            M_ToSet_WifiStaDNS = false;
            if (GlobalConst.WifiSetting_DNS.Contains("," + printer.ModelName + ","))
            {
                M_ToGet_WifiStaDNS = true;
                M_ToSet_WifiStaDNS = true;
                tbxDNS.Enabled = true;
                M_ObjUltBritetoParaManage_pnlSta.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            }
            else
            {
                tbxDNS.Enabled = false;
                tbxDNS.Visible = false;
                label1.Visible = false;
            }

            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlSta.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210129_22;
            sObj_Ult_BritetoPara.TheHeight = txtWifiStaWifiPwd.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(lblWifiStaWifiPwd);
            sObj_Ult_BritetoPara.LtCtl_Add(txtWifiStaWifiPwd);

            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlSta.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210189_11;
            sObj_Ult_BritetoPara.TheHeight = chkWifiStaWifiPwdShowIs.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(chkWifiStaWifiPwdShowIs);



            // Access-point panel, in order: name, IP address, password required, authentication,
            // password and show-password.
            M_ObjUltBritetoParaManage_pnlAp.LtBritetoPara_Clear();

            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlAp.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210128_51;
            sObj_Ult_BritetoPara.TheHeight = txtWifiApWifiName.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(lblWifiApWifiName);
            sObj_Ult_BritetoPara.LtCtl_Add(txtWifiApWifiName);

            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlAp.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00010029_11;
            sObj_Ult_BritetoPara.TheHeight = txtWifiApWifiIpAddr.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(lblWifiApWifiIpAddr);
            sObj_Ult_BritetoPara.LtCtl_Add(txtWifiApWifiIpAddr);


            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlAp.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210129_13;
            sObj_Ult_BritetoPara.TheHeight = cmbWifiApWifiNeedPwd.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(lblWifiApWifiNeedPwd);
            sObj_Ult_BritetoPara.LtCtl_Add(cmbWifiApWifiNeedPwd);

            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlAp.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210187_11;
            sObj_Ult_BritetoPara.TheHeight = cmbWifiApWifiNeedPwd.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(lblWifiApWifiAuth);
            sObj_Ult_BritetoPara.LtCtl_Add(cmbWifiApWifiAuth);
            // AP auth depends only on its permission; unlike the station side, no model list can
            // turn it on.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0103250002__WifiApWifiAuth_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0103250002__WifiApWifiAuth_GetAndSetStyle__01_RIsY_WIsY)
            {
                txtSpt_WifiApWifiAuth.Text = GlobalLangVar.SLang_Pos_00010004_11;
                M_ToGet_WifiApWifiAuth = true;
                M_ToSet_WifiApWifiAuth = true;
                lblWifiApWifiAuth.ForeColor = GlobalConstVar.Color_SupportIsY;
                sObj_Ult_BritetoPara.VisibleIsY = true;
            }
            else
            {
                txtSpt_WifiApWifiAuth.Text = GlobalLangVar.SLang_Pos_00010003_11;
                M_ToGet_WifiApWifiAuth = false;
                M_ToSet_WifiApWifiAuth = false;
                lblWifiApWifiAuth.ForeColor = GlobalConstVar.Color_SupportIsN;
                sObj_Ult_BritetoPara.VisibleIsY = false;
            }


            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlAp.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210129_22;
            sObj_Ult_BritetoPara.TheHeight = txtWifiApWifiPwd.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(lblWifiApWifiPwd);
            sObj_Ult_BritetoPara.LtCtl_Add(txtWifiApWifiPwd);

            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlAp.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheTitle = GlobalLangVar.SLang_All_00210189_11;
            sObj_Ult_BritetoPara.TheHeight = chkWifiApWifiPwdShowIs.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(chkWifiApWifiPwdShowIs);




            // Bottom panel: a restore-factory row, then a Get/Set row. Neither row has a title.
            M_ObjUltBritetoParaManage_pnlGetOrOther.LtBritetoPara_Clear();

            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlGetOrOther.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheHeight = btnRestoreFactorySetting.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(btnRestoreFactorySetting);

            // Two separate tests can hide restore-factory. This one checks the name list and sets
            // the flag either way.
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_WifiRestoreFactorySetting_SupportStyle__02_IsN))
            {
                M_ToSet_WifiRestoreFactorySetting = false;
                sObj_Ult_BritetoPara.VisibleIsY = false;
            }
            else
            {
                M_ToSet_WifiRestoreFactorySetting = true;
            }
            // The model-list test can only turn the option off, so a model in
            // IsWiFiSetting_NotFactoryReset stays hidden even when the name test allowed it.
            if (GlobalConst.IsWiFiSetting_NotFactoryReset.Contains("," + printer.ModelName + ","))
            {
                M_ToSet_WifiRestoreFactorySetting = false;
                sObj_Ult_BritetoPara.VisibleIsY = false;
            }

            sObj_Ult_BritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlGetOrOther.LtBritetoPara_Add(sObj_Ult_BritetoPara);
            sObj_Ult_BritetoPara.VisibleIsY = true;
            sObj_Ult_BritetoPara.TheHeight = btnGet.Height;
            sObj_Ult_BritetoPara.LtCtl_Clear();
            sObj_Ult_BritetoPara.LtCtl_Add(btnGet);
            sObj_Ult_BritetoPara.LtCtl_Add(btnSet);





            // The dynamic layout pass runs only when GIsDebug is false. In debug the rows are
            // still registered, but this method does not trigger their layout.
            if (GlobalUtilityVar.GIsDebug == false)
            {
                SetShow_FormWidthOrOther_ParaSetDynamicA();
            }
        }

        private Label lblSubnetMask;
        private TextBox txtSubnetMask;
        /// <summary>
        /// Extra control in the first station row. It is hidden and left out of that row when
        /// M_BritetoName is in WiFiScanDisable.
        /// </summary>
        private Button button1;
        /// <summary>
        /// Value control of the first station row, paired with lblWifiStaWifiName.
        /// </summary>
        private ComboBox comboBox1;
        private string[] SSIDList;
        private Label label1;
        private TextBox tbxDNS;
        private System.Threading.Thread downloadThread;
        private bool bEn;
    }
}
