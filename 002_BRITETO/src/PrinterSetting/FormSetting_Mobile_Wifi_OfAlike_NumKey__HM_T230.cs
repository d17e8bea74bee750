using System;
using System.Threading;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Management;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Keeps no printer data of its own beyond the two helpers built in SetPrinter. Everything else
    /// lives in the controls, in the flags set by InitLanguage, and in M_DevDataR, the snapshot of
    /// the last full read.
    /// </summary>
    public class  FormSetting_Mobile_Wifi_OfAlike_NumKey__HM_T230: System.Windows.Forms.Form
    {

        /// <summary>
        /// Only builds the designer controls; no printer is known yet. Init1 and InitLanguage read
        /// printer.ModelName during Load, so SetPrinter must be called before the form is shown or
        /// Load fails with a null reference.
        /// </summary>
        public FormSetting_Mobile_Wifi_OfAlike_NumKey__HM_T230()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Port owner for every read and write in this form; it stays null until SetPrinter assigns
        /// it.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Helper used for action commands (unlock, save parameter zone, reset, WiFi scan, WiFi
        /// reset) and for reading the WiFi firmware version.
        /// </summary>
        private PrinterGDS P_GDS;
        /// <summary>
        /// Helper for keyed parameter reads and writes (GetVal/SetVal), used for mode, SSID, IP,
        /// gateway, authentication, password and MAC.
        /// </summary>
        private BRITETO.Printer.Command_Key P_Key;
        

        /// <summary>
        /// Binds the dialog to one printer and builds both helpers around it. Any later call
        /// replaces the helpers but leaves the parameter level as it is, so a second call without
        /// the factory flag does not bring the level back to 1.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            P_GDS = new PrinterGDS(printer);
            P_Key = new Command_Key(printer);
            if (GlobalConst.IsFactory)
            {
                // Factory sessions work at level 0. btnSet_Click and Act_SetWifiMac then send
                // PARA_unlock_para before writing, and every read helper copies this same level
                // into its GetVal calls.
                byteSetParamLevel = 0;
            }
        }

        /// <summary>
        /// Right edge of the visible area, taken from txtSpt_WifiMac.Left. The client width is set
        /// to this value, so the txtSpt_* support columns that start at this x fall outside the
        /// client area.
        /// </summary>
        private int M_txtSpt_Left__OfForm = 0;

        //项目：0103270002__WifiApWifiAuth_GetAndSetStyle__01
        private bool M_ToGet_WifiApWifiAuth;
        /// <summary>
        /// Write flag for AP authentication. InitLanguage sets it together with the read flag above
        /// from the model's permission, and CheckValue, btnSet_Click, the AP enable helpers and the
        /// AP auth combo handler consult it.
        /// </summary>
        private bool M_ToSet_WifiApWifiAuth;
        //项目：0103160002__WifiStaWifiAuth_GetAndSetStyle__Type
        private bool M_ToGet_WifiStaWifiAuth;
        /// <summary>
        /// STA authentication write flag. Besides InitLanguage, the chkW checkbox handler also
        /// writes it, so the user can stop or allow this write whenever the model enables that
        /// checkbox.
        /// </summary>
        private bool M_ToSet_WifiStaWifiAuth;
        //项目：0103110002__Get_WifiStaWifiDhcp_GetAndSetIsY
        private bool M_ToGet_WifiStaWifiDhcp;
        /// <summary>
        /// DHCP write flag. When it is true, CheckValue requires a DHCP choice and btnSet_Click
        /// sends the combo index as PARA_wifi_dhcp_enable.
        /// </summary>
        private bool M_ToSet_WifiStaWifiDhcp;
        //项目：0103290002__WifiProgramVer_GetAndSetIsY
        private bool M_ToGet_WifiProgramVer;
        /// <summary>
        /// The firmware version can only be read: InitLanguage sets the read flag to true and this
        /// write flag to false.
        /// </summary>
        private bool M_ToSet_WifiProgramVer;

        /// <summary>
        /// Each WStaOther2__ switch turns on one extra STA authentication behaviour: checking the
        /// selection in CheckValue, skipping the password check for OPEN, comparing with scan
        /// results before Set, reacting to combo changes, filling auth from the scanned SSID, and
        /// writing the combo value. InitLanguage sets six of these seven to false; the name-change
        /// switch keeps the bool default, false.
        /// </summary>
        private bool WStaOther2__chkW_WifiStaWifiAuth_Visible;
        private bool WStaOther2__WifiStaWifiAuth_CheckValue;
        private bool WStaOther2__ToCheckData_WifiStaWifiPwd_BycmbWifiStaWifiAuth;
        private bool WStaOther2__CheckWifiStaWifiAuth_Sel_Scan_IsSame;
        private bool WStaOther2__cmbWifiStaWifiAuth_SelectedIndexChanged;
        private bool WStaOther2__SetWifiStaWifiAuth_WhenWifiStaWifiNameChange;
        /// <summary>
        /// While this is false, btnSet_Click falls through to WStaOther3__SetVal and writes the
        /// authentication recorded by the last scan for the SSID, instead of the combo value.
        /// </summary>
        private bool WStaOther2__SetVal;

        /// <summary>
        /// Shared with SetCtlState: false shows the wait cursor and true the default one.
        /// btnWifiStaWifiNameScan_Click flips it just before starting each cursor thread.
        /// </summary>
        private bool bEn;
        /// <summary>
        /// Background thread that only runs SetCtlState. A new one is created at the start and at
        /// the end of every scan.
        /// </summary>
        private Thread downloadThread;
        /// <summary>
        /// Lines of the last scan reply, split on '\n'. The array is kept after the scan finishes.
        /// </summary>
        private string[] SSIDList;

        /// <summary>
        /// Sizes and centres the dialog for normal use. Outside debug and programmer mode, pnlAp
        /// gets pnlSta's exact bounds, so only the panel the mode handler brings to front can be
        /// seen. Example with txtSpt_WifiMac.Left = 500 and panel and button Left = 10: both panels
        /// become 484 wide, Restore 480, Get and Set 237 each with Set at x = 253, and the client
        /// width is 500.
        /// </summary>
        private void SetShow_FormWidthOrOther()
        {
            int iHeight1 = 0;
            int iWidth1 = 0;
            // Gap in pixels between the stacked panels and buttons, and between the Get and Set
            // buttons.
            const int ilen1 = 6;

            //两个子窗口
            if (!GlobalUtilityVar.GIsDebug &&
                !GlobalUtilityVar.GSwitchProgrammer)
            {
                pnlAp.Top = pnlSta.Top;
                pnlAp.Left = pnlSta.Left;
                pnlAp.Width = pnlSta.Width;
                pnlAp.Height = pnlSta.Height;
            }


            // Debug or programmer mode gets a resizable border so the full designer layout can be
            // inspected; normal use gets a fixed border.
            if (GlobalUtilityVar.GIsDebug ||
                GlobalUtilityVar.GSwitchProgrammer)
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.FixedSingle;
            }

            if (!GlobalUtilityVar.GIsDebug)
            {
                if (GlobalUtilityVar.GSwitchProgrammer)
                {
                    // Programmer mode outside debug keeps the designer geometry, apart from the
                    // panel stacking done above.
                    return;
                }
            }


            if (!GlobalUtilityVar.GIsDebug)
            {

                // The MAC support label marks the right edge; every width and position below is
                // derived from it.
                M_txtSpt_Left__OfForm = txtSpt_WifiMac.Left;

                txtSpt_WifiState.Left = M_txtSpt_Left__OfForm;
                pnlSta.Width = M_txtSpt_Left__OfForm - pnlSta.Left - ilen1;
                pnlAp.Width = M_txtSpt_Left__OfForm - pnlAp.Left - ilen1;
                btnRestoreFactorySetting.Width = M_txtSpt_Left__OfForm - btnRestoreFactorySetting.Left * 2;
                btnGet.Width = (M_txtSpt_Left__OfForm - btnRestoreFactorySetting.Left * 2 - ilen1) / 2;
                btnGet.Left = btnRestoreFactorySetting.Left;
                btnSet.Width = btnGet.Width;
                btnSet.Left = (btnGet.Left + btnGet.Width + ilen1);
                // The buttons go just below pnlSta. pnlAp was given the same bounds, so this also
                // clears the AP panel.
                btnRestoreFactorySetting.Top = pnlSta.Top + pnlSta.Height + ilen1;
                btnGet.Top = btnRestoreFactorySetting.Top + btnRestoreFactorySetting.Height + ilen1;
                btnSet.Top = btnGet.Top;
                iWidth1 = M_txtSpt_Left__OfForm;
                // 12 pixels of margin are left below the Get/Set row.
                iHeight1 = btnGet.Top + btnGet.Height + 12;
                this.ClientSize = new Size(iWidth1, iHeight1);
                // Centres the window on the primary screen using the client size, not the full
                // window size.
                this.Left = (Screen.PrimaryScreen.Bounds.Width - iWidth1) / 2;
                this.Top = (Screen.PrimaryScreen.Bounds.Height - iHeight1) / 2;
            }
        }

        /// <summary>
        /// 2021-10-20
        /// </summary>
        int M_WifiShowStyle_Type = GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll;

        /// <summary>
        /// Snapshot of the last full read. Act_DoGet fills it first and then copies the parts
        /// allowed by M_WifiShowStyle_Type into the controls; InitTempData resets it at the start
        /// of each full read.
        /// </summary>
        private DevData M_DevDataR = new DevData();

        /// <summary>
        /// Gate reading and writing of the STA static IP. InitLanguage sets both to true unless the
        /// IP permission is the RIsN_WIsN_SupportIsN style.
        /// </summary>
        bool M_ToGet_WifiStaWifiIpAddr = true;
        bool M_ToSet_WifiStaWifiIpAddr = true;
        /// <summary>
        /// Gate the AP need-password combo. InitLanguage sets both to false only for the
        /// RIsN_WIsN_SupportIsN permission.
        /// </summary>
        bool M_ToGet_WifiApWifiNeedPwd = true;
        bool M_ToSet_WifiApWifiNeedPwd = true;

        //项目：0103140002__WifiStaWifiDefGateway_GetAndSetIsY
        //型号： 并非这家私有的型号：T230
        //2021-10-20
        //用于 0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type = 3
        bool WStaOther3__SetVal = true;

        /// <summary>
        /// Field name put into the "please select" message when the AP authentication combo has no
        /// valid selection; InitLanguage sets it to the same caption as the label.
        /// </summary>
        string M_Tip_WifiApWifiAuth_NoSel = "";


        //定义集合，用来存储选项
        //Dictionary的key是值，值是标题
        private Dictionary<string, string> M_DictWifiApWifiNeedPwd = new Dictionary<string, string>();
        /// <summary>
        /// Filled in InitLanguage by GetWifiApWifiAuthInfo. CheckValue and btnSet_Click turn the
        /// combo caption back into the value sent to the printer, and the read paths go the other
        /// way.
        /// </summary>
        private Dictionary<string, string> M_DictWifiApWifiAuth = new Dictionary<string, string>();
        /// <summary>
        /// Filled by GetWifiStaWifiAuthInfo, which also receives the printer, so its entries can
        /// depend on the model. Scanned AUTH texts are looked up in it to get captions.
        /// </summary>
        private Dictionary<string, string> M_DictWifiStaWifiAuth = new Dictionary<string, string>();
        /// <summary>
        /// Minimum STA password length. CheckValue rejects a shorter password unless OPEN
        /// authentication was detected for the selection.
        /// </summary>
        int M_WifiStaWifiPwd_MinLen = 8;
        /// <summary>
        /// Minimum AP password length. The check is waived when the need-password combo reads Off
        /// or the AP authentication is OPEN.
        /// </summary>
        int M_WifiApWifiPwd_MinLen = 8;
        /// <summary>
        /// SSID/authentication pairs from the last scan. btnWifiStaWifiNameScan_Click rebuilds it,
        /// and every lookup takes the first entry whose SSID matches.
        /// </summary>
        Obj_Ult_WifiAManage M_Obj_Ult_WifiAManage = new Obj_Ult_WifiAManage();

        //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle_2_IsDHCP__02
        bool cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = true;

        /// <summary>
        /// Combo index of AP in cmbWifiMod. STA is index 0 (cmbWifiMod_SelectedIndex_STA), matching
        /// the two designer items.
        /// </summary>
        int cmbWifiMod_SelectedIndex_AP = 1;
        /// <summary>
        /// DHCP combo index meaning enabled, with index 0 meaning disabled. The index itself is the
        /// value exchanged with PARA_wifi_dhcp_enable, so reads apply "0" or "1" directly as
        /// indexes.
        /// </summary>
        int cmbWifiStaWifiDhcp_SelectedIndex_Enable = 1;

        /// <summary>
        /// Extra note appended by btnRemark_Click; Init1 fills it only for models in
        /// FTN_WifiStaWifiIpAddr_Tip_01.
        /// </summary>
        string M_RemarkStr_1 = "";


        /// <summary>
        /// Public switch that is read only on Load: in debug mode a false value disables the Set
        /// and Restore buttons.
        /// </summary>
        public bool MOut_BritetoCfgWifiHaveIsY = true;

        /// <summary>
        /// Guards checked by the mode and WiFi-state combo handlers.
        /// Action_cmbWifiState_SelectedIndexChanged clears the mode guard while it resets the mode
        /// to -1, and sets it back in a finally block.
        /// </summary>
        private bool cmbWifiMod_SelectedIndexChanged_EnableIsY = true;
        private bool cmbWifiState_SelectedIndexChanged_EnableIsY = true;

        //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
        private int WifiMod_Value2Index(int tmpfValue,ref bool tmpfOkIsY)
        {
            // Maps the raw PARA_wifi_mode value to a cmbWifiMod index. The STA and AP codes are
            // swapped for models in FTN_WifiMod_Value__01_0Off_2STA_1AP, where the comma-framed
            // test needs an exact name. Example: value 2 gives STA (index 0) on a listed model but
            // AP (index 1) otherwise. Value 0 or any other code returns -1 with tmpfOkIsY false,
            // so callers leave the combo unchanged.
            int result=-1;
            tmpfOkIsY=false;

            //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
            if (GlobalConst.FTN_WifiMod_Value__01_0Off_2STA_1AP
                .Contains("," + printer.ModelName + ","))
            {
                if (tmpfValue == 2)
                {
                    result = cmbWifiMod_SelectedIndex_STA;
                    tmpfOkIsY=true;
                }
                else if (tmpfValue == 1)
                {
                    result = cmbWifiMod_SelectedIndex_AP;
                    tmpfOkIsY=true;
                }
            }
            else
            {
                if (tmpfValue == 1)
                {
                    result = cmbWifiMod_SelectedIndex_STA;
                    tmpfOkIsY=true;
                }
                else if (tmpfValue == 2)
                {
                    result = cmbWifiMod_SelectedIndex_AP;
                    tmpfOkIsY=true;
                }
            }
            return result;
        }

        /// <see cref="WifiMod_Value2Index"/>
        private int WifiMod_Index2Value(int tmpfIndex, ref bool tmpfOkIsY)
        {
            // Inverse of WifiMod_Value2Index. Example: STA index 0 gives 2 on a listed model and 1
            // otherwise, and AP gives the other code. Any other index, including -1, returns the
            // default 1 with tmpfOkIsY false, and btnSet_Click then writes no mode.
            int result = 1;
            tmpfOkIsY = false;

            if (GlobalConst.FTN_WifiMod_Value__01_0Off_2STA_1AP
                .Contains("," + printer.ModelName + ","))
            {
                if (tmpfIndex == cmbWifiMod_SelectedIndex_STA)
                {
                    result = 2;
                    tmpfOkIsY=true;
                }
                else if (tmpfIndex == cmbWifiMod_SelectedIndex_AP)
                {
                    result = 1;
                    tmpfOkIsY=true;
                }
            }
            else
            {
                if (tmpfIndex == cmbWifiMod_SelectedIndex_STA)
                {
                    result = 1;
                    tmpfOkIsY=true;
                }
                else if(tmpfIndex == cmbWifiMod_SelectedIndex_AP)
                {
                    result = 2;
                    tmpfOkIsY=true;
                }
            }
            return result;
        }


        #region 表单事件
        /// <summary>
        /// KeyPress filter shared by the six MAC boxes. The first test rejects anything outside
        /// CV_KeyChar_048_C0..CV_KeyChar_070_CF, except backspace (8). The second test also rejects
        /// codes strictly between CV_KeyChar_057_C9 and CV_KeyChar_065_CA. Together they leave the
        /// two ranges the existing note names.
        /// </summary>
        private void CheckMAC(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar < GlobalConstVar.CV_KeyChar_048_C0 ||
                e.KeyChar > GlobalConstVar.CV_KeyChar_070_CF)
            {
                //0~9、A~F
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                    return;
                }
            }

            //A~F
            if (e.KeyChar < GlobalConstVar.CV_KeyChar_065_CA &&
                e.KeyChar > GlobalConstVar.CV_KeyChar_057_C9)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Selecting the whole box on entry lets a two-character MAC byte be typed over directly,
        /// since InitLanguage limits each box to two characters.
        /// </summary>
        private void EnterSelectAll(System.Object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }
        /// <summary>
        /// Runs first in Load, before InitLanguage. The remark button is enabled only for models in
        /// FTN_WifiMod_btnRemarkEnabled__01_IsY. Models in FTN_WifiStaWifiIpAddr_Tip_01 store the
        /// remark note and start with the static-IP checkbox cleared and the box emptied; all other
        /// models start with it ticked. InitLanguage later re-enables and clears the IP box by
        /// permission, so only the checkbox state from here carries on.
        /// </summary>
        private void Init1()
        {
            if (GlobalConst.FTN_WifiMod_btnRemarkEnabled__01_IsY
                .Contains("," + printer.ModelName + ","))
            {
                btnRemark.Enabled = true;
            }
            else
            {
                btnRemark.Enabled = false;
            }

            //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle_2_IsDHCP__02
            if (GlobalConst.FTN_WifiStaWifiIpAddr_Tip_01
                .Contains("," + printer.ModelName + ","))
            {
                M_RemarkStr_1 = GlobalLangVar.SLang_All_00210178_11;
                this.chkWifiStaWifiIpAddr.Checked = false;
                GlobalCmnVar.SetEditEnabledToN(this.txtWifiStaWifiIpAddr);
                this.txtWifiStaWifiIpAddr.Text = "";
            }
            else
            {
                M_RemarkStr_1 = "";
                this.chkWifiStaWifiIpAddr.Checked = true;
                GlobalCmnVar.SetEditEnabledToY(this.txtWifiStaWifiIpAddr);
            }
        }
        #endregion
        //项目：0103160002__WifiStaWifiAuth_GetAndSetStyle__03
        private void chkW_WifiStaWifiAuth_CheckedChanged(object sender, EventArgs e)
        {
            // Lets the user stop or allow the STA authentication write. CheckValue and
            // btnSet_Click read the flag at click time.
            M_ToSet_WifiStaWifiAuth = chkW_WifiStaWifiAuth.Checked;
        }
        private void chkR_WifiStaWifiAuth_CheckedChanged(object sender, EventArgs e)
        {
            // Read flag for STA authentication, checked by Act_DoGet and
            // Action_DoRead_WifiStaWifiAuth.
            M_ToGet_WifiStaWifiAuth = chkR_WifiStaWifiAuth.Checked;
        }

        /// <summary>
        /// Applies the localized texts and, feature by feature, the current model's permissions.
        /// Each block sets the support label, enables or disables the field and its Get button,
        /// colours the caption, and sets the M_ToGet_/M_ToSet_ flags that later reads, writes and
        /// CheckValue rely on. It also fills the state, STA auth, AP need-password and AP auth
        /// combos from the profile's dictionaries, then selects WiFi Off and disables both panels.
        /// </summary>
        public void InitLanguage()
        {
            // Status output of DictValue2Caption; 1 means the value was found in the dictionary.
            Int32 iStrSts = 0;

            string value1 = "";
            string caption1 = "";

            this.Text = GlobalLangVar.SLang_All_00210091_17;
            lblWifiAp.Text = GlobalLangVar.SLang_All_00210255_11;
            lblWifiSta.Text = GlobalLangVar.SLang_All_00210256_11;
            lblWifiMac.Text = GlobalLangVar.SLang_All_00210233_12
                + GlobalLangVar.SLang_All_00010002_11;
            txtlbl_WifiProgramVer.Text = GlobalLangVar.SLang_All_00210179_13
                + GlobalLangVar.SLang_All_00010002_11;
            GlobalCmnVar.SetEditEnabledToN(this.txtWifiProgramVer);

            label13.Text = GlobalLangVar.SLang_Pos_00010037_12
                + GlobalLangVar.SLang_All_00010002_11;
            btnWifiStaWifiNameScan.Text = GlobalLangVar.SLang_All_00210128_99;
            lblWifiStaWifiName.Text = GlobalLangVar.SLang_All_00210128_51
                + GlobalLangVar.SLang_All_00010002_11;
            lblWifiStaWifiDhcp.Text = GlobalLangVar.SLang_All_00210015_11
                + GlobalLangVar.SLang_All_00010002_11;
            lblWifiStaWifiIpAddr.Text = GlobalLangVar.SLang_All_00010029_11
                + GlobalLangVar.SLang_All_00010002_11;

            //项目：0103140002__WifiStaWifiDefGateway_GetAndSetIsY
            //普通驱动
            this.lblWifiStaWifiDefGateway.Text = GlobalLangVar.SLang_All_00010029_13
                + GlobalLangVar.SLang_All_00010002_11;

            lblWifiStaWifiPwd.Text = GlobalLangVar.SLang_All_00210129_22
                + GlobalLangVar.SLang_All_00010002_11;
            lblWifiApWifiName.Text = GlobalLangVar.SLang_All_00210128_51
                + GlobalLangVar.SLang_All_00010002_11;
            lblWifiApWifiIpAddr.Text = GlobalLangVar.SLang_All_00010029_11
                + GlobalLangVar.SLang_All_00010002_11;
            lblWifiApWifiPwd.Text = GlobalLangVar.SLang_All_00210129_22
                + GlobalLangVar.SLang_All_00010002_11;


            //项目：0103290002__WifiProgramVer_GetAndSetIsY
            //机型：卫星通用
            //2021-04-25
            M_ToGet_WifiProgramVer = true;
            M_ToSet_WifiProgramVer = false;
            // The version can only be read, so its Get button is enabled and no write control
            // exists for it.
            if (M_ToGet_WifiProgramVer)
            {
                txtSpt_WifiProgramVer.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.btnGetWifiProgramVer.Enabled = true;
                txtlbl_WifiProgramVer.ForeColor = GlobalConstVar.Color_SupportIsY;
            }
            else
            {
                txtSpt_WifiProgramVer.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.btnGetWifiProgramVer.Enabled = false;
                txtlbl_WifiProgramVer.ForeColor = GlobalConstVar.Color_SupportIsN;
            }


            //项目：0103280002__WifiMac_GetAndSetStyle__01_RIsY_WIsY
            //独立定制
            this.txtWifiMac01.MaxLength = 2;
            this.txtWifiMac02.MaxLength = 2;
            this.txtWifiMac03.MaxLength = 2;
            this.txtWifiMac04.MaxLength = 2;
            this.txtWifiMac05.MaxLength = 2;
            this.txtWifiMac06.MaxLength = 2;

            // MAC access: with the RIsY_WIsY permission and the factory flag tested here, which is
            // a separate object from the one SetPrinter checks, the boxes and both buttons work.
            // Without the factory flag the MAC can be read but the boxes are locked and empty.
            // Without the permission both buttons are off.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_WifiMac_GetAndSetStyle_Type == GlobalConstVar.CV_Permission_WifiMac_GetAndSetStyle_01_RIsY_WIsY)
            {
                if (GlobalDalnerixVar.IsFactory)
                {
                    txtSpt_WifiMac.Text = GlobalLangVar.SLang_Pos_00010004_11;
                    GlobalCmnVar.SetEditEnabledToY(this.txtWifiMac01);
                    GlobalCmnVar.SetEditEnabledToY(this.txtWifiMac02);
                    GlobalCmnVar.SetEditEnabledToY(this.txtWifiMac03);
                    GlobalCmnVar.SetEditEnabledToY(this.txtWifiMac04);
                    GlobalCmnVar.SetEditEnabledToY(this.txtWifiMac05);
                    GlobalCmnVar.SetEditEnabledToY(this.txtWifiMac06);
                    this.btnSetWifiMac.Enabled = true;
                    this.btnGetWifiMac.Enabled = true;
                    lblWifiMac.ForeColor = GlobalConstVar.Color_SupportIsY;
                }
                else
                {
                    txtSpt_WifiMac.Text = GlobalLangVar.SLang_All_00010026_24;
                    GlobalCmnVar.SetEditEnabledToN(this.txtWifiMac01);
                    GlobalCmnVar.SetEditEnabledToN(this.txtWifiMac02);
                    GlobalCmnVar.SetEditEnabledToN(this.txtWifiMac03);
                    GlobalCmnVar.SetEditEnabledToN(this.txtWifiMac04);
                    GlobalCmnVar.SetEditEnabledToN(this.txtWifiMac05);
                    GlobalCmnVar.SetEditEnabledToN(this.txtWifiMac06);
                    this.txtWifiMac01.Text = "";
                    this.txtWifiMac02.Text = "";
                    this.txtWifiMac03.Text = "";
                    this.txtWifiMac04.Text = "";
                    this.txtWifiMac05.Text = "";
                    this.txtWifiMac06.Text = "";
                    this.btnSetWifiMac.Enabled = false;
                    this.btnGetWifiMac.Enabled = true;
                    lblWifiMac.ForeColor = GlobalConstVar.Color_SupportIsY;
                }
            }
            else
            {
                txtSpt_WifiMac.Text = GlobalLangVar.SLang_Pos_00010003_11;
                GlobalCmnVar.SetEditEnabledToN(this.txtWifiMac01);
                GlobalCmnVar.SetEditEnabledToN(this.txtWifiMac02);
                GlobalCmnVar.SetEditEnabledToN(this.txtWifiMac03);
                GlobalCmnVar.SetEditEnabledToN(this.txtWifiMac04);
                GlobalCmnVar.SetEditEnabledToN(this.txtWifiMac05);
                GlobalCmnVar.SetEditEnabledToN(this.txtWifiMac06);
                this.txtWifiMac01.Text = "";
                this.txtWifiMac02.Text = "";
                this.txtWifiMac03.Text = "";
                this.txtWifiMac04.Text = "";
                this.txtWifiMac05.Text = "";
                this.txtWifiMac06.Text = "";
                this.btnSetWifiMac.Enabled = false;
                this.btnGetWifiMac.Enabled = false;
                lblWifiMac.ForeColor = GlobalConstVar.Color_SupportIsN;
            }

            //项目：0103210002__WifiSwitch_GetAndSetIsY
            lblWifiState.Text = GlobalLangVar.SLang_Pos_00010038_11;
            this.txtTip_WifiState.Text = "";
            // Switch permission. With it, cmbWifiState and its Get button work, and CheckValue and
            // btnSet_Click follow the chosen state. Without it, Action__WifiMod_CanIs always
            // returns true and btnSet_Click writes the mode as index + 1.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
            {
                txtSpt_WifiState.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.cmbWifiState.Enabled = true;
                this.btnGetWifiState.Enabled = true;
                lblWifiState.ForeColor = GlobalConstVar.Color_SupportIsY;
            }
            else
            {
                txtSpt_WifiState.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.cmbWifiState.Enabled = false;
                this.btnGetWifiState.Enabled = false;
                lblWifiState.ForeColor = GlobalConstVar.Color_SupportIsN;
            }

            Dictionary<string, string> tmpDictWifiState =
                new Dictionary<string, string>();
            // This state dictionary is local; btnGetWifiState_Click and Act_DoGet rebuild it each
            // time from the same profile call.
            GlobalCmnDalnerixVar.CurrBriteto.GetWifiStateInfo(ref tmpDictWifiState);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpDictWifiState, this.cmbWifiState);

            //项目：0103110002__Get_WifiStaWifiDhcp_GetAndSetIsY
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiStaWifiDhcp_GetAndSetIsN)
            {
                txtSpt_WifiStaWifiDhcp.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.cmbWifiStaWifiDhcp.Enabled = false;
                this.cmbWifiStaWifiDhcp.SelectedIndex = -1;
                lblWifiStaWifiDhcp.ForeColor = GlobalConstVar.Color_SupportIsN;
                M_ToGet_WifiStaWifiDhcp = false;
                M_ToSet_WifiStaWifiDhcp = false;
            }
            else
            {
                txtSpt_WifiStaWifiDhcp.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.cmbWifiStaWifiDhcp.Enabled = true;
                lblWifiStaWifiDhcp.ForeColor = GlobalConstVar.Color_SupportIsY;
                M_ToGet_WifiStaWifiDhcp = true;
                M_ToSet_WifiStaWifiDhcp = true;
            }

            //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type !=
                GlobalConstVar.CV_PmsRes_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__04_RIsN_WIsN_SupportIsN)
            {
                // Any IP permission style except RIsN_WIsN_SupportIsN enables reading and writing
                // the STA static IP; the box also starts empty here.
                txtTip_WifiStaWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.txtWifiStaWifiIpAddr.Enabled = true;
                this.txtWifiStaWifiIpAddr.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
                this.txtWifiStaWifiIpAddr.Text = "";
                M_ToGet_WifiStaWifiIpAddr = true;
                M_ToSet_WifiStaWifiIpAddr = true;
                lblWifiStaWifiIpAddr.ForeColor = GlobalConstVar.Color_SupportIsY;
            }
            else
            {
                txtTip_WifiStaWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.txtWifiStaWifiIpAddr.Enabled = false;
                this.txtWifiStaWifiIpAddr.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
                this.txtWifiStaWifiIpAddr.Text = "";
                M_ToGet_WifiStaWifiIpAddr = false;
                M_ToSet_WifiStaWifiIpAddr = false;
                lblWifiStaWifiIpAddr.ForeColor = GlobalConstVar.Color_SupportIsN;
            }

            //项目：0103140002__WifiStaWifiDefGateway_GetAndSetIsY
            this.lblWifiStaWifiDefGateway.Text = GlobalLangVar.SLang_Pos_00010081_11;
            // The gateway permission decides whether the gateway box is usable and whether
            // CheckValue, btnSet_Click and Act_DoGet handle the gateway at all.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY)
            {
                txtTip_WifiStaWifiDefGateway.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.txtWifiStaWifiDefGateway.Enabled = true;
                this.txtWifiStaWifiDefGateway.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
                this.txtWifiStaWifiDefGateway.Text = "";
                btnGetWifiStaWifiDhcp.Enabled = true;
                lblWifiStaWifiDefGateway.ForeColor = GlobalConstVar.Color_SupportIsY;
            }
            else
            {
                txtTip_WifiStaWifiDefGateway.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.txtWifiStaWifiDefGateway.Enabled = false;
                this.txtWifiStaWifiDefGateway.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
                this.txtWifiStaWifiDefGateway.Text = "";
                btnGetWifiStaWifiDhcp.Enabled = false;
                lblWifiStaWifiDefGateway.ForeColor = GlobalConstVar.Color_SupportIsN;
            }

            //项目：0103160002__WifiStaWifiAuth_GetAndSetStyle__Type
            WStaOther2__chkW_WifiStaWifiAuth_Visible = false;
            WStaOther2__WifiStaWifiAuth_CheckValue = false;
            WStaOther2__ToCheckData_WifiStaWifiPwd_BycmbWifiStaWifiAuth = false;
            WStaOther2__CheckWifiStaWifiAuth_Sel_Scan_IsSame = false;
            WStaOther2__cmbWifiStaWifiAuth_SelectedIndexChanged = false;
            // With WStaOther2__SetVal false and WStaOther3__SetVal true, btnSet_Click writes STA
            // authentication from the scan results rather than from the combo.
            WStaOther2__SetVal = false;
            WStaOther3__SetVal = true;

            lblWifiStaWifiAuth.Text = GlobalLangVar.SLang_All_00210187_11;
            // Fills the STA auth map from the profile for this printer and copies its captions
            // into the combo; the map is kept for caption/value conversion later.
            GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiAuthInfo(ref M_DictWifiStaWifiAuth, printer);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictWifiStaWifiAuth, this.cmbWifiStaWifiAuth);
            // Only RIsY_WIsY enables STA authentication; every other style clears the combo and
            // both read/write checkboxes. Setting Checked fires the checkbox handlers when the
            // value changes, and they write the same values back into the flags.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0103160002__WifiStaWifiAuth_GetAndSetStyle__Type ==
                GlobalConstVar.CV_PmsRes_0103160002__WifiStaWifiAuth_GetAndSetStyle__01_RIsY_WIsY)
            {
                txtSpt_WifiStaWifiAuth.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.cmbWifiStaWifiAuth.Enabled = true;
                this.btnGetWifiStaWifiAuth.Enabled = true;
                M_ToGet_WifiStaWifiAuth = true;
                chkR_WifiStaWifiAuth.Checked = M_ToGet_WifiStaWifiAuth;
                chkR_WifiStaWifiAuth.Enabled = M_ToGet_WifiStaWifiAuth;
                M_ToSet_WifiStaWifiAuth = true;
                chkW_WifiStaWifiAuth.Checked = M_ToSet_WifiStaWifiAuth;
                chkW_WifiStaWifiAuth.Enabled = true;
                lblWifiStaWifiAuth.ForeColor = GlobalConstVar.Color_SupportIsY;
            }
            else
            {
                txtSpt_WifiStaWifiAuth.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.cmbWifiStaWifiAuth.Enabled = false;
                this.cmbWifiStaWifiAuth.SelectedIndex = -1;
                this.btnGetWifiStaWifiAuth.Enabled = false;
                M_ToGet_WifiStaWifiAuth = false;
                chkR_WifiStaWifiAuth.Checked = M_ToGet_WifiStaWifiAuth;
                chkR_WifiStaWifiAuth.Enabled = M_ToGet_WifiStaWifiAuth;
                M_ToSet_WifiStaWifiAuth = false;
                chkW_WifiStaWifiAuth.Checked = M_ToSet_WifiStaWifiAuth;
                chkW_WifiStaWifiAuth.Enabled = M_ToSet_WifiStaWifiAuth;
                lblWifiStaWifiAuth.ForeColor = GlobalConstVar.Color_SupportIsN;
            }

            chkWifiStaWifiPwdShowIs.Text = GlobalLangVar.SLang_All_00210189_11;

            //项目：0103230002__WifiApWifiNeedPwd_GetAndSetStyle__04
            lblWifiApWifiNeedPwd.Text = GlobalLangVar.SLang_All_00210129_13;
            GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNeedPwdInfo(ref M_DictWifiApWifiNeedPwd);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictWifiApWifiNeedPwd, this.cmbWifiApWifiNeedPwd);
            // Only the RIsN_WIsN_SupportIsN style turns the AP need-password feature off; every
            // other style, Unknown included, enables it.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__Type ==
                GlobalConstVar.CV_PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__04_RIsN_WIsN_SupportIsN)
            {
                txtSpt_WifiApWifiNeedPwd.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.cmbWifiApWifiNeedPwd.Enabled = false;
                this.cmbWifiApWifiNeedPwd.SelectedIndex = -1;
                this.btnGetWifiApWifiNeedPwd.Enabled = false;
                M_ToGet_WifiApWifiNeedPwd = false;
                M_ToSet_WifiApWifiNeedPwd = false;
                lblWifiApWifiNeedPwd.ForeColor = GlobalConstVar.Color_SupportIsN;
            }
            else
            {
                txtSpt_WifiApWifiNeedPwd.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.cmbWifiApWifiNeedPwd.Enabled = true;
                this.btnGetWifiApWifiNeedPwd.Enabled = true;
                M_ToGet_WifiApWifiNeedPwd = true;
                M_ToSet_WifiApWifiNeedPwd = true;
                lblWifiApWifiNeedPwd.ForeColor = GlobalConstVar.Color_SupportIsY;
            }

            //项目：0103250002__WifiApWifiAuth_GetAndSetStyle__01
            lblWifiApWifiAuth.Text = GlobalLangVar.SLang_All_00210129_13;
            // The same caption serves as the label text and as the field name in CheckValue's
            // missing-selection message.
            M_Tip_WifiApWifiAuth_NoSel = GlobalLangVar.SLang_All_00210129_13;
            GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiAuthInfo(ref M_DictWifiApWifiAuth);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictWifiApWifiAuth, this.cmbWifiApWifiAuth);
            // AP authentication is enabled only for the RIsY_WIsY style.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0103250002__WifiApWifiAuth_GetAndSetStyle__Type ==
                GlobalConstVar.CV_PmsRes_0103250002__WifiApWifiAuth_GetAndSetStyle__01_RIsY_WIsY)
            {
                txtSpt_WifiApWifiAuth.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.cmbWifiApWifiAuth.Enabled = true;
                this.btnGetWifiApWifiAuth.Enabled = true;
                M_ToGet_WifiApWifiAuth = true;
                M_ToSet_WifiApWifiAuth = true;
                lblWifiApWifiAuth.ForeColor = GlobalConstVar.Color_SupportIsY;
            }
            else
            {
                txtSpt_WifiApWifiAuth.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.cmbWifiApWifiAuth.Enabled = false;
                this.cmbWifiApWifiAuth.SelectedIndex = -1;
                this.btnGetWifiApWifiAuth.Enabled = false;
                M_ToGet_WifiApWifiAuth = false;
                M_ToSet_WifiApWifiAuth = false;
                lblWifiApWifiAuth.ForeColor = GlobalConstVar.Color_SupportIsN;
            }

            chkWifiApWifiPwdShowIs.Text = GlobalLangVar.SLang_All_00210189_11;

            //默认：WiFi 关闭
            value1 = GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_02_Off();
            // Selects the Off caption as the starting state. If the Off value is not in the
            // dictionary (status not 1), the combo keeps no selection. Selecting it fires
            // cmbWifiState_SelectedIndexChanged, which, with switch permission, disables the mode
            // combo and clears both sides.
            caption1 = GlobalCmnDalnerixVar.DictValue2Caption(
                value1, tmpDictWifiState, ref iStrSts);
            if (iStrSts == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbWifiState, caption1);
            }

            // Both panels start disabled; the mode handler or Act_DoGet enables the one for the
            // chosen mode.
            pnlSta.Enabled = false;
            pnlAp.Enabled = false;
            this.btnGetWifiMod.Enabled = false;

            btnRestoreFactorySetting.Text = GlobalLangVar.SLang_All_00210129_20;
            btnRemark.Text = GlobalLangVar.SLang_All_00210174_12;
            btnGet.Text = GlobalLangVar.SLang_All_00210102_11;
            btnSet.Text = GlobalLangVar.SLang_All_00210102_16;
            btnGetWifiMac.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnSetWifiMac.Text = GlobalLangVar.SLang_Pos_00010024_11;
            btnGetWifiProgramVer.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnGetWifiState.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnGetWifiMod.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnGetWifiStaWifiName.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnGetWifiStaWifiDhcp.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnGetWifiStaWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnGetWifiStaWifiDefGateway.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnGetWifiStaWifiAuth.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnGetWifiStaWifiPwd.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnGetWifiApWifiName.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnGetWifiApWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnGetWifiApWifiNeedPwd.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnGetWifiApWifiAuth.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnGetWifiApWifiPwd.Text = GlobalLangVar.SLang_Pos_00030002_11;
        }

        /// <summary>
        /// The order matters. Init1 and InitLanguage set permissions and flags,
        /// SetShow_FormWidthOrOther lays out the form, then the name-length permissions are pinned
        /// to CV_WifiNameLen_019 and CV_WifiNameLen_031 on the shared profile before the SSID
        /// MaxLength values are taken from it. Those profile assignments stay in place for any
        /// other user of the profile. Load ends with a full read unless debug mode declines it.
        /// </summary>
        private void FormSetting_TP_Wifi_Load(object sender, EventArgs e)
        {
            bool tmpNoReadIsY = false;

            Init1();
            InitLanguage();
            SetShow_FormWidthOrOther();

            //项目：0103030002__Set_WifiApWifiName_LenNum__19
            //普通驱动
            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiStaWifiName_LenNum =
                GlobalConstVar.CV_WifiNameLen_019;

            //项目：0103040002__Set_WifiStaWifiName_LenState__01
            //普通驱动
            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiStaWifiName_LenState =
                GlobalConstVar.CV_WifiNameLen_01_SetIsY;

            //项目：0103030002__Set_WifiApWifiName_LenNum__31
            //普通驱动
            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiApWifiName_LenNum =
                GlobalConstVar.CV_WifiNameLen_031;

            //项目：0103040002__Set_WifiStaWifiName_LenState__01
            //普通驱动
            GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiApWifiName_LenState =
                GlobalConstVar.CV_WifiNameLen_01_SetIsY;

            this.cmbWifiStaWifiName.MaxLength =
                GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiNameMaxLen
                (GlobalConstVar.CV_WifiNameLen_019);

            this.txtWifiApWifiName.MaxLength =
                GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNameMaxLen
                (GlobalConstVar.CV_WifiNameLen_031);

            // In debug mode with MOut_BritetoCfgWifiHaveIsY false, both writing buttons are
            // locked.
            if (GlobalUtilityVar.GIsDebug &&
                !MOut_BritetoCfgWifiHaveIsY)
            {
                btnSet.Enabled = false;
                btnRestoreFactorySetting.Enabled = false;
            }

            // Debug builds ask before the first read; answering no leaves the controls at their
            // InitLanguage defaults.
            if (GlobalUtilityVar.GIsDebug &&
                !GlobalCmnVar.ShowDefQry("Test - ToDoRead?"))
            {
                tmpNoReadIsY = true;
            }


            // btnGet_Click ignores its arguments, so passing null sender and args is fine.
            if (!tmpNoReadIsY)
            {
                btnGet_Click(null, null);
            }
        }

        #region   //检查有效性
        /// <summary>
        /// Does nothing while the guard is cleared, so programmatic mode resets do not re-enable
        /// any fields.
        /// </summary>
        private void cmbWifiMod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbWifiMod_SelectedIndexChanged_EnableIsY)
            {
                Action__cmbWifiMod_SelectedIndexChanged();
            }
        }
        /// <summary>
        /// Shows the panel for the selected mode and enables its fields while disabling the other
        /// side. Any index other than STA brings pnlAp forward and enables it, but only the AP
        /// index enables the AP fields. With -1, pnlAp is shown and enabled while the fields on
        /// both sides are disabled.
        /// </summary>
        private void Action__cmbWifiMod_SelectedIndexChanged()
        {
            //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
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

            if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_STA)
            {
                Action_SetWifiModApEnableToN();
                Action_SetWifiModStaEnableToY();
                return;
            }
            if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_AP)
            {
                Action_SetWifiModApEnableToY();
                Action_SetWifiModStaEnableToN();
                return;
            }

            Action_SetWifiModApEnableToN();
            Action_SetWifiModStaEnableToN();
        }

        //项目：0103320052__ClearInput1WhenWifiStaAp__01_Clean
        private bool M_ToCleanInput1 = false;

        /// <summary>
        /// Enables the AP name, IP and their Get buttons, plus the auth combo and its Get button as
        /// the auth flags allow. M_ToCleanInput1 starts false; while it is false, nothing here
        /// clears text or selections. With the need-password permission Unknown, the need-password
        /// combo stays usable but the password box and its show checkbox stay disabled until the
        /// need-password or auth combo handler re-enables them.
        /// </summary>
        private void Action_SetWifiModApEnableToY()
        {
            bool tmpFenabled = true;

            this.txtWifiApWifiName.Enabled =tmpFenabled;
            this.txtWifiApWifiName.BackColor = GlobalConstVar.Color_TxtEnabledIsY;

            if (M_ToCleanInput1)
            {
                this.txtWifiApWifiName.Text = "";
            }

            btnGetWifiApWifiName.Enabled =tmpFenabled;

            this.txtWifiApWifiIpAddr.Enabled =tmpFenabled;
            this.txtWifiApWifiIpAddr.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            if (M_ToCleanInput1)
            {
                this.txtWifiApWifiIpAddr.Text = "";
            }
            btnGetWifiApWifiIpAddr.Enabled =tmpFenabled;

            //项目：0103270002__WifiApWifiAuth_GetAndSetStyle__01
            if (M_ToGet_WifiApWifiAuth ||
                M_ToSet_WifiApWifiAuth)
            {
                if (M_ToCleanInput1)
                {
                    this.cmbWifiApWifiAuth.SelectedIndex = -1;
                }
                this.cmbWifiApWifiAuth.Enabled = tmpFenabled;
            }

            if (M_ToGet_WifiApWifiAuth)
            {
                btnGetWifiApWifiAuth.Enabled =tmpFenabled;
            }

            //项目：0103230002__WifiApWifiNeedPwd_GetAndSetStyle__04
            if(GlobalCmnDalnerixVar.CurrBriteto.Permission_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__Type ==
                GlobalConstVar.CV_PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__00_Unknown)
            {
                if (M_ToCleanInput1)
                {
                    //项目：0103350052__WifiStaWifiIpAddr_DisableEnabled__02
                    //2021-10-20
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbWifiApWifiNeedPwd
                        ,GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNeedPwdTitleOff());
                }

                //项目：0103350052__WifiStaWifiIpAddr_DisableEnabled__02
                this.cmbWifiApWifiNeedPwd.Enabled = true;

                btnGetWifiApWifiNeedPwd.Enabled =tmpFenabled;
                this.txtWifiApWifiPwd.Enabled = false;
                this.txtWifiApWifiPwd.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
                if (M_ToCleanInput1)
                {
                    this.txtWifiApWifiPwd.Text = "";
                }
                btnGetWifiApWifiPwd.Enabled = false;
                this.chkWifiApWifiPwdShowIs.Checked = false;
                this.chkWifiApWifiPwdShowIs.Enabled = false;
            }
        }


        /// <summary>
        /// Disables the AP fields, including the auth combo whatever the auth flags say. With the
        /// need-password permission Unknown, the need-password combo and its Get button still end
        /// up enabled; they sit in panel2, outside pnlAp.
        /// </summary>
        private void Action_SetWifiModApEnableToN()
        {
            bool tmpFenabled = false;

            this.txtWifiApWifiName.Enabled = tmpFenabled;
            this.txtWifiApWifiName.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            if (M_ToCleanInput1)
            {
                this.txtWifiApWifiName.Text = "";
            }
            btnGetWifiApWifiName.Enabled = tmpFenabled;

            this.txtWifiApWifiIpAddr.Enabled = tmpFenabled;
            this.txtWifiApWifiIpAddr.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            if (M_ToCleanInput1)
            {
                this.txtWifiApWifiIpAddr.Text = "";
            }
            btnGetWifiApWifiIpAddr.Enabled = tmpFenabled;

            if (M_ToCleanInput1)
            {
                this.cmbWifiApWifiAuth.SelectedIndex = -1;
            }
            this.cmbWifiApWifiAuth.Enabled = tmpFenabled;
            btnGetWifiApWifiAuth.Enabled = tmpFenabled;

            //项目：0103230002__WifiApWifiNeedPwd_GetAndSetStyle__04
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__Type ==
                GlobalConstVar.CV_PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__00_Unknown)
            {
                if (M_ToCleanInput1)
                {
                    //项目：0103350052__WifiStaWifiIpAddr_DisableEnabled__02
                    //2021-10-20
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbWifiApWifiNeedPwd
                        , GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNeedPwdTitleOff());
                }

                //项目：0103350052__WifiStaWifiIpAddr_DisableEnabled__02
                this.cmbWifiApWifiNeedPwd.Enabled = true;

                btnGetWifiApWifiNeedPwd.Enabled = true;

                this.txtWifiApWifiPwd.Enabled = false;
                this.txtWifiApWifiPwd.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
                if (M_ToCleanInput1)
                {
                    this.txtWifiApWifiPwd.Text = "";
                }
                btnGetWifiApWifiPwd.Enabled = tmpFenabled;
                this.chkWifiApWifiPwdShowIs.Checked = false;
                this.chkWifiApWifiPwdShowIs.Enabled = false;
            }
        }

        /// <summary>
        /// Enables the STA name, password and their Get buttons. If DHCP can be read or written,
        /// the DHCP combo is enabled with its handler suppressed, and static IP and gateway are
        /// switched off. They come back only when a later DHCP change reaches
        /// Action__cmbWifiStaWifiDhcp_SelectedIndexChanged with Disable. The auth combo follows the
        /// write flag and its Get button the read flag.
        /// </summary>
        private void  Action_SetWifiModStaEnableToY()
        {
            bool tmpFenabled = true;

            this.cmbWifiStaWifiName.Enabled = tmpFenabled;
            this.cmbWifiStaWifiName.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            if (M_ToCleanInput1)
            {
                this.cmbWifiStaWifiName.Text = "";
            }
            btnGetWifiStaWifiName.Enabled =tmpFenabled;

            //项目：0103110002__Get_WifiStaWifiDhcp_GetAndSetIsY
            //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type
            if (M_ToGet_WifiStaWifiDhcp ||
                M_ToSet_WifiStaWifiDhcp)
            {
                this.cmbWifiStaWifiDhcp.Enabled = tmpFenabled;
                this.cmbWifiStaWifiDhcp.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
                // try/finally guarantees the DHCP handler guard is restored even if a control call
                // throws.
                try
                {
                    cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = false;
                    if (M_ToCleanInput1)
                    {
                        this.cmbWifiStaWifiDhcp.SelectedIndex = -1;
                    }
                    Action_SetWifiStaWifiIpAddrEnableToN();
                    Action_SetWifiStaWifiDefGatewayEnableToN();
                }
                finally
                {
                    cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = true;
                }
                btnGetWifiStaWifiDhcp.Enabled =tmpFenabled;
            }
            //项目：0103160002__WifiStaWifiAuth_GetAndSetStyle__Type
            if (M_ToSet_WifiStaWifiAuth)
            {
                this.cmbWifiStaWifiAuth.Enabled = tmpFenabled;
            }
            if (M_ToGet_WifiStaWifiAuth)
            {
                btnGetWifiStaWifiAuth.Enabled =tmpFenabled;
            }

            this.txtWifiStaWifiPwd.Enabled = tmpFenabled;
            this.txtWifiStaWifiPwd.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            if (M_ToCleanInput1)
            {
                this.txtWifiStaWifiPwd.Text = "";
            }
            btnGetWifiStaWifiPwd.Enabled =tmpFenabled;
            if (M_ToCleanInput1)
            {
                this.chkWifiStaWifiPwdShowIs.Checked = false;
            }
            this.chkWifiStaWifiPwdShowIs.Enabled = tmpFenabled;

        }
        //项目：0103320052__ClearInput1WhenWifiStaAp__01_Clean
        //机型：通用
        //2021-10-20
        private void Action_SetWifiModStaEnableToN()
        {
            // Disables every STA control, including static IP and gateway through their own
            // helpers. The DHCP handler is suppressed meanwhile, so clearing the DHCP selection
            // cannot re-enable those fields.
            bool tmpFenabled = false;

            this.cmbWifiStaWifiName.Enabled = tmpFenabled;
            this.cmbWifiStaWifiName.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            if (M_ToCleanInput1)
            {
                this.cmbWifiStaWifiName.Text = "";
            }
            btnGetWifiStaWifiName.Enabled = tmpFenabled;


            this.cmbWifiStaWifiDhcp.Enabled = tmpFenabled;
            this.cmbWifiStaWifiDhcp.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            try
            {
                cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = false;

                //项目：0103320052__ClearInput1WhenWifiStaAp__01_Clean
                //机型：通用
                //2021-10-20
                if (M_ToCleanInput1)
                {
                    this.cmbWifiStaWifiDhcp.SelectedIndex = -1;
                }
                btnGetWifiStaWifiDhcp.Enabled = tmpFenabled;

                Action_SetWifiStaWifiIpAddrEnableToN();
                Action_SetWifiStaWifiDefGatewayEnableToN();
            }
            finally
            {
                cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = true;
            }

            if (M_ToCleanInput1)
            {
                this.cmbWifiStaWifiAuth.SelectedIndex = -1;
            }
            this.cmbWifiStaWifiAuth.Enabled = tmpFenabled;
            btnGetWifiStaWifiAuth.Enabled = tmpFenabled;

            this.txtWifiStaWifiPwd.Enabled = tmpFenabled;
            this.txtWifiStaWifiPwd.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            if (M_ToCleanInput1)
            {
                this.txtWifiStaWifiPwd.Text = "";
            }
            btnGetWifiStaWifiPwd.Enabled = tmpFenabled;
            if (M_ToCleanInput1)
            {
                this.chkWifiStaWifiPwdShowIs.Checked = false;
            }
            this.chkWifiStaWifiPwdShowIs.Enabled = tmpFenabled;
        }


        #endregion

        /// <summary>
        /// 检查有效性
        /// 返回的字符串表示错误信息。
        /// 如果为空，则表示没有错误。
        /// </summary>
        private string CheckValue()
        {
            // Returns the first problem found, checking from top to bottom, or "" when the
            // settings may be sent. Nothing is checked when Action__WifiMod_CanIs is false,
            // because btnSet_Click then writes only the switch and mode. Example: STA with
            // password "abc123" (6 characters) and no OPEN detected gives the min-length template
            // with {0} replaced by SLang_All_00010018_11 and {1} by "8".
            string result = "";
            Int32 iStrSts = 0;

            string value1 = "";
            string value2 = "";
            string caption1 = "";
            string caption2 = "";
            //项目：0103240052__Set_WifiNeedPwd_WithWifiStaOpen_IfWifiApIsOpen100__01
            bool tmpFisInWifiAp = true;
            //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
            bool tmpFisInWifiAuthIsOpen = false;

            //项目：0103330052__WifiMod_OnlyUpper30__ShowReLogin__02
            //检查有效性
            if (Action__WifiMod_CanIs())
            {
                // With the mode usable, an empty mode selection is the first error reported.
                if (cmbWifiMod.SelectedIndex < 0)
                {
                    //WIFI模式不能为空
                    return ResourceMine.WIFIModeEmp;
                }

                //STA
                if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_STA)
                {
                    if (cmbWifiStaWifiName.Text.Trim() == "")
                    {
                        //WIFI名称不能为空
                        return ResourceMine.WIFINameEmp;
                    }
                    // Both STA auth checks run only when their WStaOther2__ switches are on. With
                    // the switches off, tmpFisInWifiAuthIsOpen stays false and the STA password
                    // length is always checked.
                    if (
                        M_ToSet_WifiStaWifiAuth &&
                        WStaOther2__WifiStaWifiAuth_CheckValue)
                    {
                        caption2 = this.cmbWifiStaWifiAuth.Text;
                        value2 = GlobalCmnDalnerixVar
                            .DictCaption2Value(caption2, M_DictWifiStaWifiAuth, ref iStrSts);
                        if (iStrSts != 1)
                        {
                            result = GlobalCmnVar.StringFullReplace(
                                GlobalLangVar.SLang_Pos_00010059_11
                                , "{0}", GlobalLangVar.SLang_All_00210187_11);
                            return result;
                        }
                    }

                    if (M_ToSet_WifiStaWifiAuth &&
                        WStaOther2__ToCheckData_WifiStaWifiPwd_BycmbWifiStaWifiAuth)
                    {
                        caption2 = this.cmbWifiStaWifiAuth.Text;
                        value2 = GlobalCmnDalnerixVar
                            .DictCaption2Value(caption2, M_DictWifiStaWifiAuth, ref iStrSts);
                        //OPEN，WPA/WPA2-EAP(802.1x)，WPA/WPA2-PSK
                        if (iStrSts == 1 &&
                            value2 == GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiAuthValue_OPEN())
                        {
                            //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
                            //机型：WiFi系列通用
                            //2021-10-20
                            tmpFisInWifiAuthIsOpen = true;
                        }
                    }

                    //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
                    if (!tmpFisInWifiAuthIsOpen &&
                        this.txtWifiStaWifiPwd.Text.Length < M_WifiStaWifiPwd_MinLen)
                    {
                        // The template takes the field name in {0} and the minimum length in {1}.
                        result = GlobalCmnVar.StringFullReplace(
                            GlobalLangVar.SLang_All_00010019_11
                            , "{0}", GlobalLangVar.SLang_All_00010018_11);
                        result = GlobalCmnVar.StringFullReplace(
                            result, "{1}", M_WifiStaWifiPwd_MinLen.ToString());
                        return result;
                    }

                    // With DHCP settable, a DHCP choice is required. The IP and gateway checks
                    // below run whenever the combo reads Disable.
                    if (M_ToSet_WifiStaWifiDhcp)
                    {
                        if (cmbWifiStaWifiDhcp.SelectedIndex == -1)
                        {
                            result = GlobalCmnVar.StringFullReplace(
                                GlobalLangVar.SLang_Pos_00010059_11
                                , "{0}", GlobalLangVar.SLang_All_00210015_11);
                            return result;
                        }
                    }
                    if (cmbWifiStaWifiDhcp.SelectedIndex == cmbWifiStaWifiDhcp_SelectedIndex_Disable)
                    {
                        // The static IP is checked only while its checkbox is ticked and the IP is
                        // writable. That is the same condition under which btnSet_Click later
                        // splits and byte-parses the octets.
                        if (chkWifiStaWifiIpAddr.Checked &&
                            M_ToSet_WifiStaWifiIpAddr)
                        {
                            if (!PublicFunction.CheckIP(this.txtWifiStaWifiIpAddr.Text.Trim()))
                            {
                                return ResourceMine.InvalidIP;
                            }
                        }

                        //项目：0103140002__WifiStaWifiDefGateway_GetAndSetIsY
                        if(GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY)

                        {
                            // An empty gateway gets its own message before the format check;
                            // string.Format fills {0} of the template with the gateway caption.
                            if (string.IsNullOrEmpty(txtWifiStaWifiDefGateway.Text.Trim()))
                            {
                                result = string.Format(
                                    GlobalLangVar.SLang_Pos_00010060_11
                                    , GlobalLangVar.SLang_Pos_00010081_12
                                    );
                                return result;
                            }
                            if (!PublicFunction.CheckIP(this.txtWifiStaWifiDefGateway.Text.Trim()))
                            {
                                return GlobalLangVar.SCmn_ResourceMine_InvalidGateway;
                            }
                        }
                    }
                }

                //AP
                else if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_AP)
                {
                    if (txtWifiApWifiName.Text.Trim() == "")
                    {
                        return ResourceMine.WIFINameEmp;
                    }

                    // The AP checks run in this order: name, need-password selection, auth
                    // selection, password length, and finally the AP IP.
                    if (M_ToSet_WifiApWifiNeedPwd)
                    {
                        caption1 = this.cmbWifiApWifiNeedPwd.Text;
                        value1 = GlobalCmnDalnerixVar
                            .DictCaption2Value(caption1, M_DictWifiApWifiNeedPwd, ref iStrSts);
                        if (iStrSts != 1)
                        {
                            result = GlobalCmnVar.StringFullReplace(
                                GlobalLangVar.SLang_Pos_00010059_11
                                , "{0}", GlobalLangVar.SLang_All_00210129_13);
                            return result;
                        }
                    }

                    if (M_ToSet_WifiApWifiAuth)
                    {
                        caption2 = this.cmbWifiApWifiAuth.Text;
                        value2 = GlobalCmnDalnerixVar
                            .DictCaption2Value(caption2, M_DictWifiApWifiAuth, ref iStrSts);
                        if (iStrSts != 1)
                        {
                            result = GlobalCmnVar.StringFullReplace(
                                GlobalLangVar.SLang_Pos_00010059_11
                                , "{0}", M_Tip_WifiApWifiAuth_NoSel);
                            return result;
                        }
                    }

                    //项目：0103240052__Set_WifiNeedPwd_WithWifiStaOpen_IfWifiApIsOpen100__01
                    //2021-10-20
                    caption1 = this.cmbWifiApWifiNeedPwd.Text;
                    // This runs even when the need-password combo is not writable. A combo reading
                    // the Off value, or OPEN auth below, waives the password check. Example:
                    // need-password Off with a 3-character password passes; On with non-OPEN auth
                    // and 3 characters fails.
                    value1 = GlobalCmnDalnerixVar
                        .DictCaption2Value(caption1, M_DictWifiApWifiNeedPwd, ref iStrSts);
                    if (iStrSts == 1 &&
                        value1 == GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNeedPwdValueOff())
                    {
                        //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
                        //机型：WiFi系列通用
                        //2021-10-20

                        tmpFisInWifiAp = false;
                    }

                    if (M_ToSet_WifiApWifiAuth)
                    {
                        //OPEN，WPA/WPA2-PSK
                        //ApWifiAuth
                        caption2 = this.cmbWifiApWifiAuth.Text;
                        value2 = GlobalCmnDalnerixVar
                            .DictCaption2Value(caption2, M_DictWifiApWifiAuth, ref iStrSts);
                        if (iStrSts == 1 &&
                            value2 == GlobalCmnDalnerixVar
                            .CurrBriteto.GetWifiApWifiAuthValue_OPEN())
                        {
                            tmpFisInWifiAp = false;
                        }
                    }

                    if (tmpFisInWifiAp &&
                        this.txtWifiApWifiPwd.Text.Length < M_WifiApWifiPwd_MinLen)
                    {
                        result = GlobalCmnVar.StringFullReplace(
                            GlobalLangVar.SLang_All_00010019_11
                            , "{0}", GlobalLangVar.SLang_All_00010018_11);
                        result = GlobalCmnVar.StringFullReplace(
                            result, "{1}", M_WifiApWifiPwd_MinLen.ToString());
                        return result;
                    }
                    // The AP IP is always validated, matching btnSet_Click, which always splits
                    // and writes it in AP mode.
                    if (!PublicFunction.CheckIP(txtWifiApWifiIpAddr.Text.Trim()))
                    {
                        return ResourceMine.InvalidIP;
                    }
                }
                else
                {
                    //项目：0103270002__WifiApWifiAuth_GetAndSetStyle__01
                    //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                    //机型：通用
                    //2021-11-11
                    if (Action__WifiMod_CanIs())
                    {
                        // Reached for a mode index that is neither STA nor AP.
                        return GlobalCmnVar.StringFullReplace(
                            GlobalLangVar.SLang_Pos_00010059_11
                            , "{0}", GlobalLangVar.SLang_Pos_00010037_12);
                    }
                }
            }


            // Also returned when the mode is not usable, in which case every check above was
            // skipped.
            return "";
        }

        //设置.   
        //默认用的参数级别是1级
        byte byteSetParamLevel = 1;
        /// <summary>
        /// Writes everything in one port session: validate, optionally confirm an auth mismatch
        /// with the scan, unlock at level 0, write switch and mode, then the STA or AP values, save
        /// the parameter zone, wait 100 ms, call ReadOldData, and reset the printer. Any exception
        /// stops the sequence where it is and shows its message, so values sent before the failure
        /// are not followed by the save. The port is closed only if this method opened it.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {


            bool tmpFbolOkIsY = false;

            Int32 iStrSts = 0;

            string[] sArray = null; string[] sArray2 = null;
            string sip; string key1; 
            byte[] ba = new byte[4]; byte[] ba2 = new byte[4];

            int iWifiSwitchValue = 0;
            int iWifiModValue = 0;

            string value2 = "";
            string caption2 = "";

            bool boolIsSet1=false;

            // Length sent with the STA or AP password. It is forced to 0 when OPEN auth, or a
            // need-password value other than On, means no password is written.
            int iTmpWifiPwdLen = 32;//32


            //检查有效性
            {
                string strResult = CheckValue();
                if (strResult != "")
                {
                    MessageBox.Show(strResult);
                    return;
                }
            }


            // Only with the scan-comparison switch on: a selected auth that differs from the
            // scanned one asks for confirmation, and answering no cancels the whole write before
            // the port is touched.
            if (M_ToSet_WifiStaWifiAuth&&
                WStaOther2__CheckWifiStaWifiAuth_Sel_Scan_IsSame)
            {
                bool tmp_boolSame = false;
                string tmpfTip1 = "";
                tmp_boolSame= Act_CheckWifiStaWifiAuth_Sel_Scan_IsSame(ref tmpfTip1);
                if (tmp_boolSame == false
                    && string.IsNullOrEmpty(tmpfTip1)==false)
                {
                    tmpfTip1 +=
                        GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine +
                        GlobalLangVar.SLang_All_00210253_17;
                    bool bool_YorN1 = GlobalCmnVar.ShowDefQry(tmpfTip1);

                    if (bool_YorN1 == false)
                    {
                        return;
                    }
                }
            }


            // Remembers whether the port was already open, so the finally block leaves a caller's
            // session open.
            bool boolisopen = printer.IsPortOpen;

            try
            {
                if (printer.IsPortOpen == false)
                    printer.OpenPort();

                //项目：0103110002__Get_WifiStaWifiDhcp_GetAndSetIsY
                if (byteSetParamLevel == 0)//出厂才可以设置第0级
                {
                    // Level 0 writes need the unlock command first; level 1 goes straight to
                    // SetVal.
                    P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                }
                //项目：0103330052__WifiMode_OnlyUpper30__ShowReLogin__02
                //机型：WP-F31W，WP-G32W，WP-I32W，WP-I16W，WP-F16W，WP-H16W，WP-T16W，WP-T09W，WP-I12W
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
                {
                    //项目：0103210002__WifiSwitch_GetAndSetIsY
                    //机型：通用
                    //2021-10-20
                    if (this.cmbWifiState.Text ==
                        GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchTitle_02_Off())
                    {
                        //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
                        //当 Wifi开关=0 时，Wifi认证方式也强制设置为OFF；
                        iWifiSwitchValue = int.Parse(
                            GlobalCmnDalnerixVar
                            .CurrBriteto.GetWifiSwitchValue_02_Off());
                        iWifiModValue = int.Parse(
                            GlobalCmnDalnerixVar
                            .CurrBriteto.GetWifiSwitchValue_02_Off());
                        tmpFbolOkIsY = true;
                    }
                    else
                    {
                        // Switch On: the mode code comes from WifiMod_Index2Value, and an invalid
                        // index leaves tmpFbolOkIsY false, so no mode is written. In the Off
                        // branch above, the mode is written with the same Off value as the switch.
                        iWifiSwitchValue = int.Parse(
                            GlobalCmnDalnerixVar
                            .CurrBriteto.GetWifiSwitchValue_01_On());

                        iWifiModValue = WifiMod_Index2Value(cmbWifiMod.SelectedIndex,ref tmpFbolOkIsY);
                    }

                    //项目：0103210002__WifiSwitch_GetAndSetIsY
                    //机型：WP-I12C/WP-I12WS/WP-I16CS/WP-T09C/WP-T09WS/WP-T16WS/WP-F16WS/WP-F31WS/WP-F16CS/WP-T09CS/WP-H16WS/WP-I12N/WP-I32WS/WP-F16N/WP-F31N/WP-T16N/WP-H16N/WP-T09N/WP-G32WS/WP-G32N
                    if (GlobalConst.FTN_WifiSwitch_IKey_132__01_RIsY_WIsY
                        .Contains("," + printer.ModelName + ","))
                    {
                        // Only models in FTN_WifiSwitch_IKey_132__01_RIsY_WIsY get a separate
                        // PARA_WifiSwitch write; for the others, the mode value alone carries the
                        // switch state.
                        P_Key.SetVal(byteSetParamLevel
                            , Command_Key.PARA_WifiSwitch, (byte)iWifiSwitchValue);
                    }
                }
                else
                {
                    // Without switch support the mode is index + 1: STA (0) sends 1 and AP (1)
                    // sends 2.
                    iWifiModValue = cmbWifiMod.SelectedIndex + 1;
                    tmpFbolOkIsY = true;
                }

                if (tmpFbolOkIsY)
                {
                    P_Key.SetVal(byteSetParamLevel
                        , BRITETO.Printer.Command_Key.PARA_wifi_mode, (byte)iWifiModValue);
                }

               // With the switch Off, nothing else is written; only the switch and mode values
               // above get saved.
               if(Action__WifiMod_CanIs())
               {
                    if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_STA)
                    {

                        // The SSID is sent as UTF-8 in a 32-byte field.
                        P_Key.MY_SetVal_String_Utf8(
                            byteSetParamLevel,
                            BRITETO.Printer.Command_Key.PARA_wifi_sta_ssid,
                            this.cmbWifiStaWifiName.Text, false, 32);

                        //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type
                        //项目：0103110002__Get_WifiStaWifiDhcp_GetAndSetIsY
                        if (M_ToSet_WifiStaWifiDhcp)//DHCP
                        {
                            // The DHCP index is sent as the value itself: 0 for disabled, 1 for
                            // enabled.
                            P_Key.SetVal(byteSetParamLevel,
                                    BRITETO.Printer.Command_Key.PARA_wifi_dhcp_enable,
                                (byte)cmbWifiStaWifiDhcp.SelectedIndex);
                        }

                        //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type
                        //项目：0103110002__Get_WifiStaWifiDhcp_GetAndSetIsY
                        if (cmbWifiStaWifiDhcp.SelectedIndex == cmbWifiStaWifiDhcp_SelectedIndex_Disable)
                        {

                            // CheckValue ran PublicFunction.CheckIP on this text under the same
                            // condition before any write started.
                            if (chkWifiStaWifiIpAddr.Checked &&
                                M_ToSet_WifiStaWifiIpAddr)
                            {
                                sip = txtWifiStaWifiIpAddr.Text;
                                sArray = sip.Split('.');

                                //项目：0103260002__WifiStaWifiIpAddr_ValueOrder__02_New
                                if (GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New.Contains("," + printer.ModelName + ","))
                                {
                                    ba[0] = byte.Parse(sArray[0]);
                                    ba[1] = byte.Parse(sArray[1]);
                                    ba[2] = byte.Parse(sArray[2]);
                                    ba[3] = byte.Parse(sArray[3]);
                                }
                                else
                                {
                                    ba[0] = byte.Parse(sArray[3]);
                                    ba[1] = byte.Parse(sArray[2]);
                                    ba[2] = byte.Parse(sArray[1]);
                                    ba[3] = byte.Parse(sArray[0]);
                                }
                                P_Key.SetVal(byteSetParamLevel,
                                    BRITETO.Printer.Command_Key.PARA_wifi_sta_ip, ba);
                            }

                            //项目：0103140002__WifiStaWifiDefGateway_GetAndSetIsY
                            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY)
                            {
                                // The gateway uses the same split and order rule as the IP, keyed
                                // on its own list FTN_WifiStaWifiDefGateway_ValueOrder__02_New.
                                boolIsSet1=true;
                                if(boolIsSet1)
                                {
                                    sip = txtWifiStaWifiDefGateway.Text;
                                    sArray2 = sip.Split('.');

                                    //项目：0103300002__WifiStaWifiDefGateway_ValueOrder__02_New
                                    if (GlobalConst.FTN_WifiStaWifiDefGateway_ValueOrder__02_New.Contains("," + printer.ModelName + ","))
                                    {
                                        ba2[0] = byte.Parse(sArray2[0]);
                                        ba2[1] = byte.Parse(sArray2[1]);
                                        ba2[2] = byte.Parse(sArray2[2]);
                                        ba2[3] = byte.Parse(sArray2[3]);
                                    }
                                    else
                                    {
                                        ba2[0] = byte.Parse(sArray2[3]);
                                        ba2[1] = byte.Parse(sArray2[2]);
                                        ba2[2] = byte.Parse(sArray2[1]);
                                        ba2[3] = byte.Parse(sArray2[0]);
                                    }
                                    P_Key.SetVal(byteSetParamLevel,
                                        BRITETO.Printer.Command_Key.PARA_wifi_sta_gateway, ba2);
                                }
                                boolIsSet1=false;
                            }
                        }

                        // The password text is captured here; the auth write below may set the
                        // length to 0 so that it is never sent.
                        key1 = this.txtWifiStaWifiPwd.Text;

                        //项目：0103160002__WifiStaWifiAuth_GetAndSetStyle__Type
                        if (M_ToSet_WifiStaWifiAuth)
                        {
                            // InitLanguage sets WStaOther2__SetVal to false, so with those
                            // settings the scan-based branch below is the one taken.
                            if (WStaOther2__SetVal)
                            {
                                caption2 = this.cmbWifiStaWifiAuth.Text;
                                value2 = GlobalCmnDalnerixVar
                                    .DictCaption2Value(caption2, M_DictWifiStaWifiAuth, ref iStrSts);
                                if (iStrSts == 1)
                                {
                                    P_Key.SetVal(byteSetParamLevel,
                                        Command_Key.PARA_WifiStaWifiAuth, byte.Parse(value2));
                                    //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
                                    //机型：WiFi系列通用
                                    //2021-10-20
                                    if (value2 ==
                                        GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiAuthValue_OPEN())
                                    {
                                        iTmpWifiPwdLen = 0;
                                    }
                                }
                            }
                            else if(
                                WStaOther3__SetVal)
                            {
                                //这种情况是 0103130002__WifiStaWifiIpAddr_GetAndSetStyle__03
                                //且没有设置 StaWifiAuth 值。
                                if (GetWifiStaWifiAuthToSetIs())
                                {
                                    // Writes the auth text the last scan recorded for this SSID;
                                    // without a scan entry nothing is written. byte.Parse needs
                                    // that text to be a decimal 0–255, otherwise it throws and the
                                    // catch ends the sequence before saving. This path leaves the
                                    // password length at 32, so the password is still sent.
                                    boolIsSet1 = false;
                                    value2 = GetWifiStaWifiAuth_InputOrOther1(ref boolIsSet1);
                                    if (boolIsSet1)
                                    {
                                        P_Key.SetVal(byteSetParamLevel,
                                            Command_Key.PARA_WifiStaWifiAuth, byte.Parse(value2));
                                    }
                                }
                            }
                        }

                        // Example: a 40-character password is cut to its first 32 characters
                        // before sending.
                        if (iTmpWifiPwdLen > 0)
                        {
                            iTmpWifiPwdLen = 32;//32
                            if (key1.Length > iTmpWifiPwdLen)
                            {
                                //避免字符串超出最大长度
                                key1 = key1.Substring(0, iTmpWifiPwdLen);
                            }
                            P_Key.SetVal(byteSetParamLevel,
                                BRITETO.Printer.Command_Key.PARA_wifi_sta_pwd, key1, false, (byte)iTmpWifiPwdLen);
                        }


                    }
                    else
                    {//AP
                        //有中文字符的写法
                        P_Key.SetVal(
                            byteSetParamLevel,
                            BRITETO.Printer.Command_Key.PARA_wifi_ap_ssid,
                            this.txtWifiApWifiName.Text, false, (byte)32);

                        // AP mode: the SSID, IP, need-password and auth are written before the
                        // password, so the OPEN and need-password results can suppress it.
                        sip = txtWifiApWifiIpAddr.Text;
                        sArray = sip.Split('.');
                        //项目：0103270002__WifiApWifiIpAddr_ValueOrder__02_New
                        if (GlobalConst.FTN_WifiApWifiIpAddr_ValueOrder__02_New.Contains("," + printer.ModelName + ","))
                        {
                            // Same byte-order rule as the STA address, keyed on
                            // FTN_WifiApWifiIpAddr_ValueOrder__02_New.
                            ba[0] = byte.Parse(sArray[0]);
                            ba[1] = byte.Parse(sArray[1]);
                            ba[2] = byte.Parse(sArray[2]);
                            ba[3] = byte.Parse(sArray[3]);
                        }
                        else
                        {
                            ba[0] = byte.Parse(sArray[3]);
                            ba[1] = byte.Parse(sArray[2]);
                            ba[2] = byte.Parse(sArray[1]);
                            ba[3] = byte.Parse(sArray[0]);
                        }
                        P_Key.SetVal(byteSetParamLevel,
                            BRITETO.Printer.Command_Key.PARA_wifi_ap_ip, ba);

                        //项目：0103230002__WifiApWifiNeedPwd_GetAndSetStyle__04
                        if (M_ToSet_WifiApWifiNeedPwd)
                        {
                            caption2 = this.cmbWifiApWifiNeedPwd.Text;
                            value2 = GlobalCmnDalnerixVar
                                .DictCaption2Value(caption2, M_DictWifiApWifiNeedPwd, ref iStrSts);
                            if (iStrSts == 1)
                            {
                                P_Key.SetVal(byteSetParamLevel,
                                    Command_Key.PARA_wifi_pwd_require, byte.Parse(value2));
                            }
                        }

                        //WifiApWifiAuth
                        if (M_ToSet_WifiApWifiAuth)
                        {
                            caption2 = this.cmbWifiApWifiAuth.Text;
                            value2 = GlobalCmnDalnerixVar
                                .DictCaption2Value(caption2, M_DictWifiApWifiAuth, ref iStrSts);
                            if (iStrSts == 1)
                            {
                                P_Key.SetVal(byteSetParamLevel,
                                    Command_Key.PARA_WifiApWifiAuth, byte.Parse(value2));
                                //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
                                //机型：WiFi系列通用
                                //2021-10-20
                                if (value2 == 
                                    GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiAuthValue_OPEN())
                                {
                                    iTmpWifiPwdLen = 0;
                                }
                            }
                        }

                        //项目：0103230002__WifiApWifiNeedPwd_GetAndSetStyle__04
                        //机型：卫星通用
                        if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__Type ==
                                GlobalConstVar.CV_PmsRes_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__00_Unknown)
                        {
                            //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
                            //机型：WiFi系列通用
                            //2021-10-20
                            if (this.cmbWifiApWifiNeedPwd.Text !=
                                GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNeedPwdTitleOn())
                            {
                                // With need-password permission Unknown, any combo text other than
                                // the On title, including no selection, drops the password write.
                                iTmpWifiPwdLen = 0;
                            }
                        }

                        if (iTmpWifiPwdLen > 0)
                        {
                            // The AP password is sent in a 32-byte field.
                            P_Key.SetVal(byteSetParamLevel,
                                BRITETO.Printer.Command_Key.PARA_wifi_ap_pwd, this.txtWifiApWifiPwd.Text, false, (byte)32);
                        }

                    }
                }

                // Saving the parameter zone follows all writes; the 100 ms sleep comes before
                // ReadOldData and the reset command.
                P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                Thread.Sleep(100);

                printer.ReadOldData();
                //项目：0103310051__ResetWifi_ResetPrinter__01_IsY
                //机型：通用
                //2021-02-22
                {
                    //把已经开启的WIFI 重启
                    P_GDS.DoActive(PrinterGDS.DO_reset_printer);
                    // The reset is sent after every successful write, and the message tells the
                    // user to wait for the restart.
                    MessageBox.Show(ResourceMine.SettingsSuccess + System.Environment.NewLine + ResourceMine.WaitForRestaring);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the port only if this method opened it.
                if (boolisopen == false && printer.IsPortOpen == true)
                    printer.ClosePort();
            }
        }

        #region  //WifiMac
        /// <summary>
        /// Writes the six MAC boxes as hex bytes into an 8-byte buffer whose last two bytes stay 0.
        /// An empty or invalid box makes byte.Parse throw before the MAC write, and the catch shows
        /// the message. The model-list check chooses between PARA_wifi_mac and
        /// PARA_wifi_mac__Alike_EthMac. Like btnSet_Click, it then saves, waits 100 ms, calls
        /// ReadOldData and resets the printer.
        /// </summary>
        private void Act_SetWifiMac()
        {
            bool boolisopen = printer.IsPortOpen;

            try
            {
                if (printer.IsPortOpen == false)
                    printer.OpenPort();

                //项目：0103110002__Get_WifiStaWifiDhcp_GetAndSetIsY
                if (byteSetParamLevel == 0)//出厂才可以设置第0级
                {
                    //2021-03-29
                    //生产设置：检测/增加等焊接小产线。HM机型通用。
                    P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                }

                byte[] macbyte = new byte[8];
                // AllowHexSpecifier reads "0A" as 10 without a 0x prefix; an empty box or non-hex
                // text throws FormatException.
                macbyte[0] = byte.Parse(this.txtWifiMac01.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                macbyte[1] = byte.Parse(this.txtWifiMac02.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                macbyte[2] = byte.Parse(this.txtWifiMac03.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                macbyte[3] = byte.Parse(this.txtWifiMac04.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                macbyte[4] = byte.Parse(this.txtWifiMac05.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                macbyte[5] = byte.Parse(this.txtWifiMac06.Text, System.Globalization.NumberStyles.AllowHexSpecifier);



                //项目：0103280002__WifiMac_GetAndSetStyle__01_RIsY_WIsY
                if (GlobalConst.WiFi_MAC_SL43W.Contains(printer.ModelName))
                {
                    P_Key.SetVal(
                        byteSetParamLevel
                            , BRITETO.Printer.Command_Key.PARA_wifi_mac, macbyte);
                }
                else
                {
                    //项目：0103290002__WifiProgramVer_GetAndSetIsY
                    //2021-04-25
                    P_Key.SetVal
                        (byteSetParamLevel
                        , BRITETO.Printer.Command_Key.PARA_wifi_mac__Alike_EthMac, macbyte);
                }
                P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                Thread.Sleep(100);

                printer.ReadOldData();
                //把已经开启的WIFI 重启
                P_GDS.DoActive(PrinterGDS.DO_reset_printer);
                //重启也使得wifi设置实效
                MessageBox.Show(ResourceMine.SettingsSuccess + System.Environment.NewLine + ResourceMine.WaitForRestaring);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (boolisopen == false && printer.IsPortOpen == true)
                    printer.ClosePort();
            }
        }

        #endregion


        /// <summary>
        /// 考虑STA与AP的情况，而非是否存在STA、AP
        /// </summary>
        /// <returns></returns>
        private bool Action__WifiMod_CanIs()
        {

            // True when the mode fields matter: always for models without switch support, and for
            // others only while cmbWifiState shows the On title. Example: switch supported with
            // Off selected gives false, so CheckValue skips every check and btnSet_Click writes no
            // SSID, IP or password.
            bool bolResult = false;

            //项目：0103330052__WifiMode_OnlyUpper30__ShowReLogin__02
            //机型：WP-F31W，WP-G32W，WP-I32W，WP-I16W，WP-F16W，WP-H16W，WP-T16W，WP-T09W，WP-I12W
            //2021-10-20
            if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY ||
                (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY &&
                this.cmbWifiState.Text == GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchTitle_01_On())
                )
            {
                bolResult = true;
            }

            return bolResult;
        }

        /// <summary>
        /// Ignored while the guard is cleared by the STA enable/disable helpers and the WiFi-state
        /// handler.
        /// </summary>
        private void cmbWifiStaWifiDhcp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY)
            {
                Action__cmbWifiStaWifiDhcp_SelectedIndexChanged();
            }
        }

        /// <summary>
        /// Enables the static IP box and its Get button. When the IP may be written, the checkbox
        /// is enabled and ticked, except for FTN_WifiStaWifiIpAddr_Tip_01 models, which are left
        /// unticked; a change of Checked runs chkWifiStaWifiIpAddr_CheckedChanged, which may
        /// disable the box again. When the IP may not be written, the checkbox is cleared and
        /// locked.
        /// </summary>
        private void Action_SetWifiStaWifiIpAddrEnableToY()
        {

            bool tmpFenableIsY = true;

            txtWifiStaWifiIpAddr.Enabled = tmpFenableIsY;
            txtWifiStaWifiIpAddr.BackColor = GlobalConstVar.Color_TxtEnabledIsY;
            if (M_ToCleanInput1)
            {
                txtWifiStaWifiIpAddr.Text = "";
            }
            btnGetWifiStaWifiIpAddr.Enabled = tmpFenableIsY;

            //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type
            if (M_ToSet_WifiStaWifiIpAddr)
            {

                //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle_2_IsDHCP__02

                //为否并非表示 这些打印机的 DHCP 是关闭的（用文字表述：DHCP，即自动获取IP地址）。
                //所谓 为否是说：由于打印机的固件软件设计问题，
                //导致当满足一定条件下，如 WiFi模式=STA 且 WiFiSta=DHCP（用文字表述：DHCP，即自动获取IP地址）下
                //发送给打印机的 固定IP地址 是无效的。
                if (GlobalConst.FTN_WifiStaWifiIpAddr_Tip_01.Contains("," + printer.ModelName + ","))
                {
                    this.chkWifiStaWifiIpAddr.Checked = false;
                }
                else
                {
                    //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type
                    this.chkWifiStaWifiIpAddr.Checked = true;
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
        /// Disables the IP box and clears and locks its checkbox; btnSet_Click and CheckValue then
        /// skip the IP because the checkbox is unticked.
        /// </summary>
        private void Action_SetWifiStaWifiIpAddrEnableToN()
        {

            bool tmpFenableIsY = false;

            txtWifiStaWifiIpAddr.Enabled = tmpFenableIsY;
            txtWifiStaWifiIpAddr.BackColor = GlobalConstVar.Color_TxtEnabledIsN;
            if (M_ToCleanInput1)
            {
                txtWifiStaWifiIpAddr.Text = "";
            }
            btnGetWifiStaWifiIpAddr.Enabled = tmpFenableIsY;

            //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type
            chkWifiStaWifiIpAddr.Enabled = false;
            chkWifiStaWifiIpAddr.Checked = false;

        }

        /// <summary>
        /// Gateway counterpart of the IP helper, but with no checkbox: the gateway is written
        /// whenever the permission allows it and DHCP reads Disable.
        /// </summary>
        private void Action_SetWifiStaWifiDefGatewayEnableToY()
        {
            bool tmpFenableIsY = true;

            this.txtWifiStaWifiDefGateway.Enabled = tmpFenableIsY;
            this.txtWifiStaWifiDefGateway.BackColor =
                GlobalConstVar.Color_TxtEnabledIsY;
            if (M_ToCleanInput1)
            {
                this.txtWifiStaWifiDefGateway.Text = "";
            }
            btnGetWifiStaWifiDefGateway.Enabled = tmpFenableIsY;
        }
        private void Action_SetWifiStaWifiDefGatewayEnableToN()
        {
            bool tmpFenableIsY = false;

            this.txtWifiStaWifiDefGateway.Enabled = tmpFenableIsY;
            this.txtWifiStaWifiDefGateway.BackColor =
                GlobalConstVar.Color_TxtEnabledIsN;
            if (M_ToCleanInput1)
            {
                this.txtWifiStaWifiDefGateway.Text = "";
            }

            btnGetWifiStaWifiDefGateway.Enabled = tmpFenableIsY;
        }
        /// <summary>
        /// DHCP Disable enables the static IP when it is writable and the gateway when permitted.
        /// Any other index, including -1, disables both. In the Disable case a missing gateway
        /// permission leaves the gateway controls as they were, without disabling them.
        /// </summary>
        private void Action__cmbWifiStaWifiDhcp_SelectedIndexChanged()
        {

            //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type
            if (this.cmbWifiStaWifiDhcp.SelectedIndex ==
                cmbWifiStaWifiDhcp_SelectedIndex_Disable)//未启用
            {

                if (M_ToSet_WifiStaWifiIpAddr)
                {
                    Action_SetWifiStaWifiIpAddrEnableToY();
                }
                else
                {
                    Action_SetWifiStaWifiIpAddrEnableToN();
                }

                //项目：0103140002__WifiStaWifiDefGateway_GetAndSetIsY
                //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY)
                {
                    Action_SetWifiStaWifiDefGatewayEnableToY();
                }
            }
            else
            {
                Action_SetWifiStaWifiIpAddrEnableToN();
                //项目：0103140002__WifiStaWifiDefGateway_GetAndSetIsY
                //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type
                Action_SetWifiStaWifiDefGatewayEnableToN();
            }
        }
        #region  //WifiStaWifiName
        /// <summary>
        /// Pattern shared by every Action_DoRead_* helper: clear the outputs, return false for a
        /// null printer, open the port only if it was closed and close only what was opened, read
        /// one parameter, and on failure return false with a localized message plus a GetErrNoStr
        /// tag in tmpfTip1. This one reads the STA SSID as UTF-8 from a 32-byte field.
        /// </summary>
        private Boolean Action_DoRead_WifiStaWifiName(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue)
        {
            Boolean bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            byte byteParamLevel;
            // The outputs are reset first, so a failure never leaves an earlier value behind;
            // Act_DoGet relies on this because it reuses one variable for every read.
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;
            bool boolIsPortOpen_1 = false;

            byteParamLevel = byteSetParamLevel;
            try
            {
                try
                {
                    // boolIsPortOpen_1 records that this call opened the port, so the inner
                    // finally closes it even when the read throws.
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //项目：0103030002__Set_WifiApWifiName_LenNum__19
                    //项目：0103040002__Set_WifiStaWifiName_LenState__01
                    //机型：通用
                    //2021-04-27
                    tmpfValue = tmpfBritetoCommandKeyObj.MY_GetVal_UTF8(
                        byteParamLevel, BRITETO.Printer.Command_Key.PARA_wifi_sta_ssid, 32);
                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                        tmpfBritetoObj.ClosePort();
                }
            }
            catch (Exception ex1)
            {
                // The catch sits outside the finally, so the port is already closed when the
                // message is built.
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20201229_084100", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }
        /// <summary>
        /// Fills the SSID box only on success; on failure the tip is shown and the old text stays.
        /// </summary>
        private void btnGetWifiStaWifiName_Click(object sender, EventArgs e)
        {
            bool i1 = false;
            string tmpfTip1 = "";
            string v1 = "";

            i1=
            Action_DoRead_WifiStaWifiName(
                this.printer, this.P_GDS, this.P_Key,
                ref tmpfTip1,ref v1);

            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            if (i1)
            {
                // The text goes into the editable part of the combo; it does not need to be one of
                // the scanned items.
                this.cmbWifiStaWifiName.Text = v1;
            }
        }
        #endregion
        #region  //WifiStaWifiDhcp

        /// <summary>
        /// Reads PARA_wifi_dhcp_enable as one byte and returns it as decimal text, for example "1".
        /// </summary>
        private Boolean Action_DoRead_WifiStaWifiDhcp(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue)
        {
            Boolean bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            byte byteParamLevel;
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;
            bool boolIsPortOpen_1 = false;

            byteParamLevel = byteSetParamLevel;
            byte byteValue1 = 0;
            try
            {
                try
                {
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    // The byte is returned as-is; validating it against the combo indexes is left
                    // to the callers.
                    tmpfBritetoCommandKeyObj.GetVal(byteParamLevel, BRITETO.Printer.Command_Key.PARA_wifi_dhcp_enable, ref byteValue1);
                    tmpfValue = byteValue1.ToString();
                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                        tmpfBritetoObj.ClosePort();
                }
            }
            catch (Exception ex1)
            {
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20201229_091900", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }

        /// <summary>
        /// Does nothing when DHCP reading is not allowed. Only "0" and "1" are applied, because
        /// they are the combo indexes; any other byte leaves the selection unchanged.
        /// </summary>
        private void btnGetWifiStaWifiDhcp_Click(object sender, EventArgs e)
        {
            bool i1 = false;
            string tmpfTip1 = "";
            string v1 = "";

            if (M_ToGet_WifiStaWifiDhcp)
            {
                i1=
                Action_DoRead_WifiStaWifiDhcp(
                    this.printer, this.P_GDS, this.P_Key,
                    ref tmpfTip1, ref v1);

                if (!string.IsNullOrEmpty(tmpfTip1))
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }

                if(i1)
                {
                    if(v1 == cmbWifiStaWifiDhcp_SelectedIndex_Disable.ToString() ||
                        v1 == cmbWifiStaWifiDhcp_SelectedIndex_Enable.ToString())
                    {
                        // v1 was just matched against the two index strings, so int.Parse always
                        // succeeds here, and the selection change runs the DHCP handler.
                        cmbWifiStaWifiDhcp.SelectedIndex = int.Parse(v1);
                    }
                }

            }
        }
        #endregion
        #region  //WifiStaWifiIpAddr

        private Boolean Action_DoRead_WifiStaWifiIpAddr(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue)
        {
            Boolean bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            byte byteParamLevel = byteSetParamLevel;
            bool boolIsPortOpen_1 = false;
            byte[] ba = new byte[4];
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;

            try
            {
                try
                {
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    if (M_ToGet_WifiStaWifiIpAddr)
                    {
                        tmpfBritetoCommandKeyObj.GetVal(byteParamLevel, BRITETO.Printer.Command_Key.PARA_wifi_sta_ip, ref ba, 4);
                        //项目：0103260002__WifiStaWifiIpAddr_ValueOrder__02_New
                        if (GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New.Contains("," + printer.ModelName + ","))
                        {
                            tmpfValue = ba[0] + "." + ba[1] + "." + ba[2] + "." + ba[3];
                        }
                        else
                        {
                            tmpfValue = ba[3] + "." + ba[2] + "." + ba[1] + "." + ba[0];
                        }
                    }

                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                        tmpfBritetoObj.ClosePort();
                }
            }
            catch (Exception ex1)
            {
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20201229_101800", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }
        /// <summary>
        /// Copies the text into the box on success, including the empty string returned when the IP
        /// may not be read.
        /// </summary>
        private void btnGetWifiStaWifiIpAddr_Click(object sender, EventArgs e)
        {
            bool i1 = false;
            string tmpfTip1 = "";
            string v1 = "";

            i1=
            Action_DoRead_WifiStaWifiIpAddr(
                this.printer, this.P_GDS, this.P_Key,
                ref tmpfTip1,ref v1);

            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            if (i1)
            {
                this.txtWifiStaWifiIpAddr.Text = v1;
            }
        }
        #endregion


        #region  //WifiStaWifiDefGateway

        /// <summary>
        /// Same as the IP read, but gated by the gateway permission and keyed on the gateway
        /// byte-order list.
        /// </summary>
        private Boolean Action_DoRead_WifiStaWifiDefGateway(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue)
        {
            Boolean bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            byte byteParamLevel = byteSetParamLevel;
            bool boolIsPortOpen_1 = false;
            byte[] ba = new byte[4];
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;

            try
            {
                try
                {
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //项目：0103140002__WifiStaWifiDefGateway_GetAndSetIsY
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY)
                    {
                        tmpfBritetoCommandKeyObj.GetVal(byteParamLevel, BRITETO.Printer.Command_Key.PARA_wifi_sta_gateway, ref ba, 4);
                        //项目：0103300002__WifiStaWifiDefGateway_ValueOrder__02_New
                        if (GlobalConst.FTN_WifiStaWifiDefGateway_ValueOrder__02_New.Contains("," + printer.ModelName + ","))
                        {
                            tmpfValue = ba[0] + "." + ba[1] + "." + ba[2] + "." + ba[3];
                        }
                        else
                        {
                            tmpfValue = ba[3] + "." + ba[2] + "." + ba[1] + "." + ba[0];
                        }
                    }
                    
                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception ex1)
            {
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20201229_101700", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }

        private void btnGetWifiStaWifiDefGateway_Click(object sender, EventArgs e)
        {
            bool i1 = false;
            string tmpfTip1 = "";
            string v1 = "";

            i1=
            Action_DoRead_WifiStaWifiDefGateway(
                this.printer, this.P_GDS, this.P_Key,
                ref tmpfTip1,ref v1);

            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            if (i1)
            {
                this.txtWifiStaWifiDefGateway.Text = v1;
            }

        }
        #endregion


        #region  //WifiStaWifiAuth
        //项目：0103160002__WifiStaWifiAuth_GetAndSetStyle__03
        private Boolean Action_DoRead_WifiStaWifiAuth(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue)
        {
            // Reads PARA_WifiStaWifiAuth as one byte only when the read flag allows it; otherwise
            // it succeeds with an empty value.
            Boolean bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            byte byteParamLevel = byteSetParamLevel;
            bool boolIsPortOpen_1 = false;
            byte byteValue1 = 0;
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;

            try
            {
                try
                {
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //项目：0103160002__WifiStaWifiAuth_GetAndSetStyle__03
                    if (M_ToGet_WifiStaWifiAuth)
                    {
                        tmpfBritetoCommandKeyObj.GetVal(byteParamLevel, BRITETO.Printer.Command_Key.PARA_WifiStaWifiAuth, ref byteValue1);
                        tmpfValue = byteValue1.ToString();
                    }

                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                        tmpfBritetoObj.ClosePort();
                }
            }
            catch (Exception ex1)
            {
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20201229_092000", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }

        /// <summary>
        /// Unlike the other Get buttons, this one leaves the combo unchanged: it shows the caption
        /// for the read value in a message, and shows nothing when the value is not in the STA auth
        /// map.
        /// </summary>
        private void btnGetWifiStaWifiAuth_Click(object sender, EventArgs e)
        {
            bool i1 = false;
            string tmpfTip1 = "";
            string v1 = "";
            int iTmpInt32Val1 = 0;
            string tmpfValue = "";
            string tmpfCapion1 = "";

            i1 =
            Action_DoRead_WifiStaWifiAuth(
                this.printer, this.P_GDS, this.P_Key,
                ref tmpfTip1, ref v1);

            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            if (i1)
            {
                tmpfValue = v1;
                tmpfCapion1 = GlobalCmnDalnerixVar.DictValue2Caption(
                    tmpfValue, M_DictWifiStaWifiAuth, ref iTmpInt32Val1);
                if (iTmpInt32Val1 == 1)
                {
                    GlobalCmnVar.ShowDefMsg(tmpfCapion1);
                }
            }

        }

        #endregion


        #region  //WifiStaWifiPwd
        /// <summary>
        /// Reads up to 32 characters of STA password with the string overload of GetVal.
        /// </summary>
        private Boolean Action_DoRead_WifiStaWifiPwd(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue)
        {
            Boolean bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            byte byteParamLevel = byteSetParamLevel;
            bool boolIsPortOpen_1 = false;
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;

            try
            {
                try
                {
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    // Same parameter level as every other read in this form, taken from
                    // byteSetParamLevel.
                    tmpfValue = tmpfBritetoCommandKeyObj.GetVal(byteParamLevel, BRITETO.Printer.Command_Key.PARA_wifi_sta_pwd, 32);
                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                        tmpfBritetoObj.ClosePort();
                }
            }
            catch (Exception ex1)
            {
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20201229_101300", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }
        /// <summary>
        /// The password lands in the masked box; the show checkbox reveals it.
        /// </summary>
        private void btnGetWifiStaWifiPwd_Click(object sender, EventArgs e)
        {
            bool i1 = false;
            string tmpfTip1 = "";
            string v1 = "";

            i1=
            Action_DoRead_WifiStaWifiPwd(
                this.printer, this.P_GDS, this.P_Key,
                ref tmpfTip1,ref v1);

            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            if (i1)
            {
                this.txtWifiStaWifiPwd.Text = v1;
            }

        }
        #endregion



        #region  //WifiApWifiName
        /// <summary>
        /// Reads the AP SSID with the plain string GetVal, whereas the STA SSID read goes through
        /// MY_GetVal_UTF8.
        /// </summary>
        private Boolean Action_DoRead_WifiApWifiName(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue)
        {
            Boolean bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            byte byteParamLevel = byteSetParamLevel;
            bool boolIsPortOpen_1 = false;
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;

            try
            {
                try
                {
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    tmpfValue = tmpfBritetoCommandKeyObj.GetVal(byteParamLevel, BRITETO.Printer.Command_Key.PARA_wifi_ap_ssid, 32);
                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                        tmpfBritetoObj.ClosePort();
                }
            }
            catch (Exception ex1)
            {
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20201229_112300", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }
        private void btnGetWifiApWifiName_Click(object sender, EventArgs e)
        {
            bool i1 = false;
            string tmpfTip1 = "";
            string v1 = "";

            i1=
            Action_DoRead_WifiApWifiName(
                this.printer, this.P_GDS, this.P_Key,
                ref tmpfTip1,ref v1);

            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            if (i1)
            {
                this.txtWifiApWifiName.Text = v1;
            }
        }
        #endregion
        #region  //WifiApWifiIpAddr

        /// <summary>
        /// Unlike the STA IP read, this has no read flag and always reads 4 bytes, ordered by
        /// FTN_WifiApWifiIpAddr_ValueOrder__02_New.
        /// </summary>
        private Boolean Action_DoRead_WifiApWifiIpAddr(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue)
        {
            Boolean bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            byte byteParamLevel = byteSetParamLevel;
            bool boolIsPortOpen_1 = false;
            byte[] ba = new byte[4];
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;

            try
            {
                try
                {
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    tmpfBritetoCommandKeyObj.GetVal(byteParamLevel, BRITETO.Printer.Command_Key.PARA_wifi_ap_ip, ref ba, 4);
                    //项目：0103270002__WifiApWifiIpAddr_ValueOrder__02_New
                    if (GlobalConst.FTN_WifiApWifiIpAddr_ValueOrder__02_New.Contains("," + printer.ModelName + ","))
                    {
                        tmpfValue = ba[0] + "." + ba[1] + "." + ba[2] + "." + ba[3];
                    }
                    else
                    {
                        tmpfValue = ba[3] + "." + ba[2] + "." + ba[1] + "." + ba[0];
                    }
                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                        tmpfBritetoObj.ClosePort();
                }
            }
            catch (Exception ex1)
            {
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20201229_101800", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }
        private void btnGetWifiApWifiIpAddr_Click(object sender, EventArgs e)
        {
            bool i1 = false;
            string tmpfTip1 = "";
            string v1 = "";

            i1=
            Action_DoRead_WifiApWifiIpAddr(
                this.printer, this.P_GDS, this.P_Key,
                ref tmpfTip1,ref v1);

            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            if (i1)
            {
                this.txtWifiApWifiIpAddr.Text = v1;
            }
        }
        #endregion
        #region  //WifiApWifiNeedPwd

        /// <summary>
        /// Reads PARA_wifi_pwd_require as one byte when the need-password read flag allows it;
        /// otherwise it succeeds with an empty value.
        /// </summary>
        private Boolean Action_DoRead_WifiApWifiNeedPwd(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue)
        {
            Boolean bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            byte byteParamLevel = byteSetParamLevel;
            bool boolIsPortOpen_1 = false;
            byte byteValue1 = 0;
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;

            try
            {
                try
                {
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //项目：0103230002__WifiApWifiNeedPwd_GetAndSetStyle__04
                    if (M_ToGet_WifiApWifiNeedPwd)
                    {
                        tmpfBritetoCommandKeyObj.GetVal(byteParamLevel, BRITETO.Printer.Command_Key.PARA_wifi_pwd_require, ref byteValue1);
                        tmpfValue = byteValue1.ToString();
                    }

                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                        tmpfBritetoObj.ClosePort();
                }
            }
            catch (Exception ex1)
            {
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20201229_104700", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }

        /// <summary>
        /// Selects the caption matching the read value; an unknown value leaves the combo
        /// unchanged. The selection change runs cmbWifiApWifiNeedPwd_SelectedIndexChanged, which
        /// enables the AP password only for the On value.
        /// </summary>
        private void btnGetWifiApWifiNeedPwd_Click(object sender, EventArgs e)
        {
            bool i1 = false;
            string tmpfTip1 = "";
            string v1 = "";
            int iTmpInt32Val1 = 0;
            string tmpfValue = "";
            string tmpfCapion1 = "";

            i1 =
            Action_DoRead_WifiApWifiNeedPwd(
                this.printer, this.P_GDS, this.P_Key,
                ref tmpfTip1, ref v1);

            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            if (i1)
            {
                tmpfValue =v1;
                tmpfCapion1 = GlobalCmnDalnerixVar.DictValue2Caption(
                    tmpfValue, M_DictWifiApWifiNeedPwd, ref iTmpInt32Val1);
                if (iTmpInt32Val1 == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbWifiApWifiNeedPwd, tmpfCapion1);
                }
            }

        }

        #endregion


        #region  //WifiApWifiAuth
        //项目：0103270002__WifiApWifiAuth_GetAndSetStyle__01
        private Boolean Action_DoRead_WifiApWifiAuth(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue)
        {
            // Reads the AP auth byte when the read flag allows it. Any value other than OPEN is
            // reported as GetWifiApWifiAuthValue_WPA__WPA2_PSK(), so the combo can only end up on
            // one of those two captions.
            Boolean bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            byte byteParamLevel = byteSetParamLevel;
            bool boolIsPortOpen_1 = false;
            byte byteValue1 = 0;
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;

            try
            {
                try
                {
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }

                    //项目：0103270002__WifiApWifiAuth_GetAndSetStyle__01
                    if (M_ToGet_WifiApWifiAuth)
                    {
                        // Comparing as text matters because the profile's values are strings; the
                        // byte is converted to decimal text first.
                        tmpfBritetoCommandKeyObj.GetVal(byteParamLevel, BRITETO.Printer.Command_Key.PARA_WifiApWifiAuth, ref byteValue1);
                        //非 OPEN 的值都按 WPA/WPA2-PSK 处理
                        if (byteValue1.ToString() ==
                            GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiAuthValue_OPEN())
                        {
                            tmpfValue = GlobalCmnDalnerixVar.CurrBriteto
                                .GetWifiApWifiAuthValue_OPEN();
                        }
                        else
                        {
                            tmpfValue = GlobalCmnDalnerixVar.CurrBriteto
                                .GetWifiApWifiAuthValue_WPA__WPA2_PSK();
                        }
                    }

                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                        tmpfBritetoObj.ClosePort();
                }
            }
            catch (Exception ex1)
            {
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20201229_092000", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }

        private void btnGetWifiApWifiAuth_Click(object sender, EventArgs e)
        {
            bool i1 = false;
            string tmpfTip1 = "";
            string v1 = "";
            int iTmpInt32Val1 = 0;
            string tmpfValue = "";
            string tmpfCapion1 = "";

            i1 =
            Action_DoRead_WifiApWifiAuth(
                this.printer, this.P_GDS, this.P_Key,
                ref tmpfTip1, ref v1);

            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            if (i1)
            {
                tmpfValue = v1;
                tmpfCapion1 = GlobalCmnDalnerixVar.DictValue2Caption(
                    tmpfValue, M_DictWifiApWifiAuth, ref iTmpInt32Val1);
                if (iTmpInt32Val1 == 1)
                {

                    GlobalCmnDalnerixVar.SetComboBoxItemByText
                        (this.cmbWifiApWifiAuth, tmpfCapion1);
                }
            }

        }

        #endregion



        #region  //WifiApWifiPwd


        /// <summary>
        /// Reads up to 32 characters of AP password with the string GetVal.
        /// </summary>
        private Boolean Action_DoRead_WifiApWifiPwd(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue)
        {
            Boolean bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            byte byteParamLevel = byteSetParamLevel;
            bool boolIsPortOpen_1 = false;
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;

            try
            {
                try
                {
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    tmpfValue = tmpfBritetoCommandKeyObj.GetVal(byteParamLevel, BRITETO.Printer.Command_Key.PARA_wifi_ap_pwd, 32);
                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                        tmpfBritetoObj.ClosePort();
                }
            }
            catch (Exception ex1)
            {
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20201229_112400", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }
        private void btnGetWifiApWifiPwd_Click(object sender, EventArgs e)
        {
            bool i1 = false;
            string tmpfTip1 = "";
            string v1 = "";

            i1=
            Action_DoRead_WifiApWifiPwd(
                this.printer, this.P_GDS, this.P_Key,
                ref tmpfTip1,ref v1);

            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            if (i1)
            {
                this.txtWifiApWifiPwd.Text = v1;
            }
        }
        #endregion
        #region  //WifiMac
        /// <summary>
        /// Reads an 8-byte MAC buffer but reports only the first six bytes, each as two uppercase
        /// hex digits, plus their concatenation in tmpfValue. Without the RIsY_WIsY permission
        /// nothing is read and it succeeds with empty strings.
        /// </summary>
        private Boolean Action_DoRead_WifiMac(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue, 
            ref string tmpfWifiMac01Value ,
            ref string tmpfWifiMac02Value,
            ref string tmpfWifiMac03Value,
            ref string tmpfWifiMac04Value,
            ref string tmpfWifiMac05Value,
            ref string tmpfWifiMac06Value)
        {
            bool bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            byte byteParamLevel;
            byte[] macbyte = new byte[8];
            tmpfTip1 = "";
            tmpfValue = "";
            tmpfWifiMac01Value = "";
            tmpfWifiMac02Value = "";
            tmpfWifiMac03Value = "";
            tmpfWifiMac04Value = "";
            tmpfWifiMac05Value = "";
            tmpfWifiMac06Value = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;
            bool boolIsPortOpen_1 = false;

            byteParamLevel = byteSetParamLevel;
            try
            {
                try
                {
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }


                    //项目：0103280002__WifiMac_GetAndSetStyle__01_RIsY_WIsY
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_WifiMac_GetAndSetStyle_Type ==
                        GlobalConstVar.CV_Permission_WifiMac_GetAndSetStyle_01_RIsY_WIsY)
                    {
                        //0~9、A~F
                        macbyte = new byte[8];
                        if (GlobalConst.WiFi_MAC_SL43W.Contains(printer.ModelName))
                        {
                            // The same model-list test as Act_SetWifiMac picks the parameter, so
                            // reads and writes always use the same MAC parameter.
                            tmpfBritetoCommandKeyObj.GetVal(byteParamLevel, BRITETO.Printer.Command_Key.PARA_wifi_mac, ref macbyte, (byte)macbyte.Length);
                        }
                        else
                        {
                            //项目：0103290002__WifiProgramVer_GetAndSetIsY
                            //2021-04-25
                            tmpfBritetoCommandKeyObj.GetVal
                                (byteParamLevel, BRITETO.Printer.Command_Key.PARA_wifi_mac__Alike_EthMac, ref macbyte, (byte)macbyte.Length);
                        }
                        // Example: bytes 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x0A give "001A2B3C4D0A";
                        // bytes 6 and 7 are not formatted.
                        tmpfValue = macbyte[0].ToString("X2")
                            + macbyte[1].ToString("X2")
                            + macbyte[2].ToString("X2")
                            + macbyte[3].ToString("X2")
                            + macbyte[4].ToString("X2")
                            + macbyte[5].ToString("X2");

                        tmpfWifiMac01Value = macbyte[0].ToString("X2");
                        tmpfWifiMac02Value = macbyte[1].ToString("X2");
                        tmpfWifiMac03Value = macbyte[2].ToString("X2");
                        tmpfWifiMac04Value = macbyte[3].ToString("X2");
                        tmpfWifiMac05Value = macbyte[4].ToString("X2");
                        tmpfWifiMac06Value = macbyte[5].ToString("X2");
                    }


                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                        tmpfBritetoObj.ClosePort();
                }
            }
            catch (Exception ex1)
            {
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20201229_141000", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }
        /// <summary>
        /// Empties and repaints the boxes before the blocking read, so the refresh is visible; in
        /// debug mode a 2-second pause makes it easy to see. On failure the boxes stay empty.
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
            //if true,note:Test for using，2021-06-03
            if (GlobalUtilityVar.GIsDebug)
            {
                GlobalCmnVar.DoSleep(2000);
            }
            bool i1 = false;
            string tmpfTip1 = "";
            string tmpfWifiMac01Value = "";
            string tmpfWifiMac02Value = "";
            string tmpfWifiMac03Value = "";
            string tmpfWifiMac04Value = "";
            string tmpfWifiMac05Value = "";
            string tmpfWifiMac06Value = "";
            string v1 = "";

            i1=
            Action_DoRead_WifiMac(
                this.printer, this.P_GDS, this.P_Key,
                ref tmpfTip1,ref v1,
                ref tmpfWifiMac01Value,
                ref tmpfWifiMac02Value,
                ref tmpfWifiMac03Value,
                ref tmpfWifiMac04Value,
                ref tmpfWifiMac05Value,
                ref tmpfWifiMac06Value);

            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            if (i1)
            {
                this.txtWifiMac01.Text = tmpfWifiMac01Value;
                this.txtWifiMac02.Text = tmpfWifiMac02Value;
                this.txtWifiMac03.Text = tmpfWifiMac03Value;
                this.txtWifiMac04.Text = tmpfWifiMac04Value;
                this.txtWifiMac05.Text = tmpfWifiMac05Value;
                this.txtWifiMac06.Text = tmpfWifiMac06Value;
            }
        }
        #endregion

        #region  //WifiProgramVer
        /// <summary>
        /// Reads PARA_wifi_version through the GDS helper rather than Command_Key, so no parameter
        /// level is involved.
        /// </summary>
        private Boolean Action_DoRead_WifiProgramVer(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue)
        {
            Boolean bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            bool boolIsPortOpen_1 = false;

            //项目：0103290002__WifiProgramVer_GetAndSetIsY
            //2021-04-25
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;

            try
            {
                try
                {
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    tmpfValue = tmpfBritetoGdsObj.GetVal
                        (BRITETO.Printer.PrinterGDS.PARA_wifi_version);
                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                    {
                        tmpfBritetoObj.ClosePort();
                    }
                }
            }
            catch (Exception ex1)
            {
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20210305_115900", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }
        /// <summary>
        /// Skips the read entirely unless the version read flag is set; InitLanguage always sets
        /// it.
        /// </summary>
        private void btnGetWifiProgramVer_Click(object sender, EventArgs e)
        {
            bool i1 = false;
            string tmpfTip1 = "";
            string v1 = "";

            if (M_ToGet_WifiProgramVer)
            {
                i1 =
                Action_DoRead_WifiProgramVer(
                    this.printer, this.P_GDS, this.P_Key,
                    ref tmpfTip1, ref v1);

                if (!string.IsNullOrEmpty(tmpfTip1))
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }

                if (i1)
                {
                    this.txtWifiProgramVer.Text = v1;
                }
            }
        }
        #endregion

        #region  //WifiState

        /// <summary>
        /// There is no separate switch parameter: the WiFi mode byte is read and reported as Off
        /// when it equals the Off value, otherwise as On. The raw byte is also stored in
        /// M_DevDataR.WifiMode. Without switch support it succeeds with an empty value.
        /// </summary>
        private Boolean Action_DoRead_WifiState(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue)
        {
            Boolean bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            byte byteParamLevel = byteSetParamLevel;
            bool boolIsPortOpen_1 = false;
            
            byte byteValue1 = 0;
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;

            try
            {
                try
                {
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    tmpfBritetoCommandKeyObj.GetVal(byteParamLevel, BRITETO.Printer.Command_Key.PARA_wifi_mode, ref byteValue1);
                    // The raw mode is kept in the snapshot even though this helper only reports
                    // the On/Off state.
                    M_DevDataR.WifiMode = byteValue1.ToString();
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
                    {
                        if (byteValue1.ToString() ==
                            GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_02_Off())
                        {
                            tmpfValue = GlobalCmnDalnerixVar
                                .CurrBriteto.GetWifiSwitchValue_02_Off();
                        }
                        else
                        {
                            tmpfValue = GlobalCmnDalnerixVar
                                .CurrBriteto.GetWifiSwitchValue_01_On();
                        }
                    }

                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                        tmpfBritetoObj.ClosePort();
                }
            }
            catch (Exception ex1)
            {
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20201229_092000", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }

        /// <summary>
        /// 功能：读取 WiFi_State。
        /// 
        /// 2021-10-20
        /// 
        /// 用法：
        /// 该方法只读取一个变量值
        /// </summary>
        private void btnGetWifiState_Click(object sender, EventArgs e)
        {
            // Turns the On/Off value into a caption from a freshly built state dictionary and
            // selects it, which fires the state handler and enables or clears the mode side.
            bool i1 = false;
            string tmpfTip1 = "";
            string v1 = "";
            int iTmpInt32Val1 = 0;
            string tmpfValue = "";
            string tmpfCapion1 = "";

            i1 =
            Action_DoRead_WifiState(
                this.printer, this.P_GDS, this.P_Key,
                ref tmpfTip1, ref v1);

            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            if (i1)
            {
                tmpfValue = v1;
                Dictionary<string, string> tmpDict =
                    new Dictionary<string, string>();
                GlobalCmnDalnerixVar
                    .CurrBriteto.GetWifiStateInfo(ref tmpDict);
                tmpfCapion1 = GlobalCmnDalnerixVar
                    .DictValue2Caption(
                    tmpfValue, tmpDict, ref iTmpInt32Val1);
                if (iTmpInt32Val1 == 1)
                {
                    GlobalCmnDalnerixVar
                        .SetComboBoxItemByText(cmbWifiState, tmpfCapion1);
                }
            }
        }

        #endregion

        #region  //WifiMod

        /// <summary>
        /// Returns the raw mode byte as decimal text; mapping it to a combo index is left to the
        /// caller.
        /// </summary>
        private Boolean Action_DoRead_WifiMod(
            BRITETO.Printer.BasePrinter tmpfBritetoObj,
            BRITETO.Printer.PrinterGDS tmpfBritetoGdsObj,
            BRITETO.Printer.Command_Key tmpfBritetoCommandKeyObj,
            ref string tmpfTip1, ref string tmpfValue)
        {
            Boolean bolResult = false;

            string resultMsg;  
            bool boolisopen = false;
            byte byteParamLevel = byteSetParamLevel;
            bool boolIsPortOpen_1 = false;
            
            byte byteValue1 = 0;
            tmpfTip1 = "";
            tmpfValue = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }
            boolisopen = tmpfBritetoObj.IsPortOpen;

            try
            {
                try
                {
                    if (boolisopen == false)
                    {
                        boolIsPortOpen_1 = true;
                        tmpfBritetoObj.OpenPort();
                    }
                    tmpfBritetoCommandKeyObj.GetVal(byteParamLevel, BRITETO.Printer.Command_Key.PARA_wifi_mode, ref byteValue1);
                    tmpfValue = byteValue1.ToString();
                    bolResult = true;
                }
                finally
                {
                    if (boolIsPortOpen_1 == true)
                        tmpfBritetoObj.ClosePort();
                }
            }
            catch (Exception ex1)
            {
                resultMsg = GlobalLangVar.SLang_All_00010010_11;
                resultMsg = GlobalCmnVar.StringFullReplace(resultMsg, "{0}", "");
                resultMsg += GlobalCmnVar.GetErrNoStr("20201229_092000", ex1.Message);
                tmpfTip1 = resultMsg;
            }
            return bolResult;
        }

        /// <summary>
        /// Applies the raw mode to the combo. With switch support it goes through
        /// WifiMod_Value2Index, so unknown codes, including Off, leave it unchanged. Without switch
        /// support the index is value - 1, so 1 selects STA and 2 selects AP.
        /// </summary>
        private void btnGetWifiMod_Click(object sender, EventArgs e)
        {
            bool i1 = false;
            string tmpfTip1 = "";
            string v1 = "";

            int iTmpIndex1 = -1;
            //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
            bool tmpFbolResultIsY = false;

            i1 =
            Action_DoRead_WifiMod(
                this.printer, this.P_GDS, this.P_Key,
                ref tmpfTip1, ref v1);

            if (!string.IsNullOrEmpty(tmpfTip1))
            {
                GlobalCmnVar.ShowDefMsg(tmpfTip1);
            }

            if (i1)
            {
                //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                //机型：SM840W，SM841WIII，SM7100W，SM7102W，SM7103W，SM7104W，SM913W，HM-A220W，HM-A240W，BPT1230W，HM-A425W，SM983FiW，HM-A585W，SM6103W，BPT203W
                if (
                    GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY
                    )
                {
                    //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                    iTmpIndex1 = WifiMod_Value2Index(byte.Parse(v1)
                        , ref tmpFbolResultIsY);
                    if (tmpFbolResultIsY)
                    {
                        cmbWifiMod.SelectedIndex = iTmpIndex1;
                    }
                }
                else
                {
                    //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                    //机型：非特殊机型
                    cmbWifiMod.SelectedIndex = byte.Parse(v1) - 1;
                }
            }
        }
        #endregion


        #region  //获得所有的参数值
        //项目：0103160002__WifiStaWifiAuth_GetAndSetStyle__03
        //机型：SK840W，SM840IIIW，SK7100W，SM7100IIIW
        //2021-04-25
        int cmbWifiMod_SelectedIndex_STA = 0;
        /// <summary>
        /// These two index constants are the markers used throughout: combo indexes, never
        /// captions, are compared against them.
        /// </summary>
        int cmbWifiStaWifiDhcp_SelectedIndex_Disable = 0;

        /// <summary>
        /// 功能：按项目分部分检测是否支持后再读取。
        /// 
        /// 版本：2021-04-25：分部分读取，也可以多个部分内部进行一些特殊处理。
        /// </summary>
        private void Act_DoGet()
        {

            // Full read in one port session. It first gathers everything into M_DevDataR (MAC and
            // version go straight to their boxes), setting the state and mode combos on the way so
            // their handlers enable the right side. Then it copies each stored value into its
            // control when the show style allows. M_WifiShowStyle_Type starts at
            // ShowLastReadDataAll, which shows every permitted field whatever the mode; the other
            // style shows only the selected mode's fields.
            byte byte_recvive1 = 0;
            byte byteWifiStaWifiDhMode1 = 0;
            string v1="";
            string v2 = "";
            string v3 = "";
            string v4 = "";
            string v5 = "";
            string v6 = "";
            bool boolReadIt1 = false;
            bool bolReadIt1 = false;
            int id1 = 0;
            string tmpValue1 = "";
            string tmpCaption1 = "";
            //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
            int iTmpIndex1 = -1;
            //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
            bool tmpFbolResultIsY = false;
            string tmpfTip2 = "";

            // Keeps a caller's open port open afterwards; the finally closes only a port opened
            // here.
            bool tmpisopen = this.printer.IsPortOpen;
            try
            {
                // Get stays disabled and the cursor changed until the finally block restores both.
                btnGet.Enabled = false;
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = true;
                GlobalCmnVar.Cursor_OfTemp_OfOld_Value = Cursors.Arrow;
                GlobalCmnVar.SetCursorStart(this);

                if (this.printer.IsPortOpen == false)
                    this.printer.OpenPort();

                // Resets the snapshot before the reads below refill it.
                this.M_DevDataR.InitTempData();


                //读WifiMac
                //项目：0103280002__WifiMac_GetAndSetStyle__01_RIsY_WIsY
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_WifiMac_GetAndSetStyle_Type ==
                    GlobalConstVar.CV_Permission_WifiMac_GetAndSetStyle_01_RIsY_WIsY)
                {

                    // v1 is passed both as the combined value and as the first byte. The
                    // first-byte assignment happens last inside the helper, so v1 ends up holding
                    // the first byte, which the first MAC box needs.
                    Action_DoRead_WifiMac(
                        this.printer, this.P_GDS, this.P_Key,
                        ref tmpfTip2, ref v1, 
                        ref v1, ref v2, ref v3, ref v4, ref v5, ref v6);
                    this.txtWifiMac01.Text = v1;
                    this.txtWifiMac02.Text = v2;
                    this.txtWifiMac03.Text = v3;
                    this.txtWifiMac04.Text = v4;
                    this.txtWifiMac05.Text = v5;
                    this.txtWifiMac06.Text = v6;
                }

                if (M_ToGet_WifiProgramVer)
                {
                    Action_DoRead_WifiProgramVer(
                        this.printer, this.P_GDS, this.P_Key,
                        ref tmpfTip2, ref v1);
                    {
                        this.M_DevDataR.WifiProgramVer = v1;
                        this.txtWifiProgramVer.Text = v1;
                    }
                }

                //读WifiMod
                //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                Action_DoRead_WifiMod(
                    this.printer, this.P_GDS, this.P_Key,
                    ref tmpfTip2, ref v1);
                // A failed mode read leaves v1 empty, byte.Parse then throws into the catch, and
                // every read below is skipped.
                byte_recvive1 = byte.Parse(v1);
                M_DevDataR.WifiMode = v1;
                // With switch support, the mode byte drives both combos: first Off or On, then,
                // only if On ended up selected, the mode index. Selecting Off fires the state
                // handler, which resets the mode to -1 and disables both sides.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
                {
                    if (byte_recvive1.ToString() ==
                        GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_02_Off())
                    {
                        tmpValue1 = GlobalCmnDalnerixVar
                            .CurrBriteto.GetWifiSwitchValue_02_Off();
                    }
                    else
                    {
                        tmpValue1 = GlobalCmnDalnerixVar
                            .CurrBriteto.GetWifiSwitchValue_01_On();
                    }
                    Dictionary<string, string> tmpDict =
                        new Dictionary<string, string>();
                    GlobalCmnDalnerixVar
                        .CurrBriteto.GetWifiStateInfo(ref tmpDict);
                    tmpCaption1 = GlobalCmnDalnerixVar
                        .DictValue2Caption(
                        tmpValue1, tmpDict,
                        ref id1);
                    if (id1 == 1)
                    {
                        GlobalCmnDalnerixVar
                            .SetComboBoxItemByText(this.cmbWifiState, tmpCaption1);
                    }

                    if (this.cmbWifiState.Text ==
                        GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchTitle_01_On())
                    {
                        //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                        iTmpIndex1 = WifiMod_Value2Index(byte_recvive1
                            , ref tmpFbolResultIsY);
                        if (tmpFbolResultIsY)
                        {
                            cmbWifiMod.SelectedIndex = iTmpIndex1;
                        }
                    }
                }
                else
                {
                    // Without switch support, mode 1 selects STA and 2 selects AP; the selection
                    // fires the mode handler.
                    cmbWifiMod.SelectedIndex = byte_recvive1 - 1;
                }

                //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_STA)
                {
                    pnlSta.Enabled = true;
                    pnlAp.Enabled = false;
                }
                else
                {
                    if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_AP)
                    {
                        pnlSta.Enabled = false;
                        pnlAp.Enabled = true;
                    }
                }


                //读WifiStaWifiName
                //cmd：#pac@getval.wifi_sta_ssid$@
                //项目：0103030002__Set_WifiApWifiName_LenNum__19
                //项目：0103040002__Set_WifiStaWifiName_LenState__01
                //机型：通用
                //2021-04-27
                Action_DoRead_WifiStaWifiName(
                    this.printer, this.P_GDS, this.P_Key,
                    ref tmpfTip2, ref v1);

                // Values are stored without checking each helper's result, so a failed read stores
                // an empty string.
                this.M_DevDataR.WifiStaWifiName = v1;

                //读WifiStaWifiAuth
                //项目：0103160002__WifiStaWifiAuth_GetAndSetStyle__Type
                if (M_ToGet_WifiStaWifiAuth)
                {
                    Action_DoRead_WifiStaWifiAuth(
                        this.printer, this.P_GDS, this.P_Key,
                        ref tmpfTip2, ref v1);
                    M_DevDataR.WifiStaWifiAuth = v1;
                }

                //读WifiStaWifiPwd
                //cmd：#pac@getval.wifi_sta_pwd$@
                Action_DoRead_WifiStaWifiPwd(
                    this.printer, this.P_GDS, this.P_Key,
                    ref tmpfTip2, ref v1);
                this.M_DevDataR.WifiStaWifiPwd = v1;

                //读WifiStaWifiDhcp
                //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type
                //项目：0103110002__Get_WifiStaWifiDhcp_GetAndSetIsY
                Action_DoRead_WifiStaWifiDhcp(
                    this.printer, this.P_GDS, this.P_Key,
                    ref tmpfTip2, ref v1);
                M_DevDataR.WifiStaWifiDhcp = v1;
                if(byteWifiStaWifiDhMode1!= cmbWifiStaWifiDhcp_SelectedIndex_Disable
                    &&
                    byteWifiStaWifiDhMode1 != cmbWifiStaWifiDhcp_SelectedIndex_Enable
                    )
                {
                    if(GlobalUtilityVar.GIsDebug)
                    {
                        GlobalCmnVar.ShowDefMsg(
                                GlobalUtilityVar.GetLangDStr
                                (
                                    "TEST:从打印机获取的DHCP的值不合法," +
                                    byteWifiStaWifiDhMode1.ToString())
                            );
                    }
                }

                //读WifiStaWifiIpAddr
                //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type
                if (M_ToGet_WifiStaWifiIpAddr)
                {
                    Action_DoRead_WifiStaWifiIpAddr(
                        this.printer, this.P_GDS, this.P_Key,
                        ref tmpfTip2, ref v1);
                    M_DevDataR.WifiStaWifiIpAddr = v1;
                }

                //项目：0103140002__WifiStaWifiDefGateway_GetAndSetIsY
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY)
                {
                    // The local boolReadIt1 toggle only wraps the gateway read, which runs
                    // whenever the gateway permission is present.
                    boolReadIt1 = true;
                    if(boolReadIt1)
                    {
                        Action_DoRead_WifiStaWifiDefGateway(
                            this.printer, this.P_GDS, this.P_Key,
                            ref tmpfTip2, ref v1);
                        M_DevDataR.WifiStaWifiDefGateway = v1;
                    }

                    boolReadIt1 = false;
                }

                //读WifiApWifiName
                Action_DoRead_WifiApWifiName(
                    this.printer, this.P_GDS, this.P_Key,
                    ref tmpfTip2, ref v1);
                this.M_DevDataR.WifiApWifiName = v1;


                //读WifiApWifiIpAddr
                Action_DoRead_WifiApWifiIpAddr(
                    this.printer, this.P_GDS, this.P_Key,
                    ref tmpfTip2, ref v1);
                M_DevDataR.WifiApWifiIpAddr = v1;

                //读WifiApWifiPwd
                Action_DoRead_WifiApWifiPwd(
                    this.printer, this.P_GDS, this.P_Key,
                    ref tmpfTip2, ref v1);
                this.M_DevDataR.WifiApWifiPwd = v1;

                //读WifiApWifiNeedPwd
                //项目：0103230002__WifiApWifiNeedPwd_GetAndSetStyle__04
                if (M_ToGet_WifiApWifiNeedPwd)
                {
                    Action_DoRead_WifiApWifiNeedPwd(
                        this.printer, this.P_GDS, this.P_Key,
                        ref tmpfTip2, ref v1);

                    M_DevDataR.WifiApWifiNeedPwd = v1;
                }

                //读WifiApWifiAuth
                //项目：0103270002__WifiApWifiAuth_GetAndSetStyle__01
                if (M_ToGet_WifiApWifiAuth)
                {
                    Action_DoRead_WifiApWifiAuth(
                        this.printer, this.P_GDS, this.P_Key,
                        ref tmpfTip2, ref v1);
                    M_DevDataR.WifiApWifiAuth = v1;
                }



                //项目：0103020002__FormSplit__1
                //机型：通用
                //2021-04-25
                boolReadIt1 = false;

                //项目：0103020002__FormSplit__1
                if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)
                {
                    // From here on, each field follows one pattern: reset the flag, decide from
                    // the show style and current mode whether to show the field, then copy it from
                    // M_DevDataR.
                    boolReadIt1 = true;
                }
                else
                {
                    //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                    if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_STA)
                    {
                        boolReadIt1 = true;
                    }
                }
                if (boolReadIt1)
                {
                    this.cmbWifiStaWifiName.Text = M_DevDataR.WifiStaWifiName;
                }


                //WifiStaWifiAuth
                //项目：0103020002__FormSplit__1
                boolReadIt1 = false;
                //项目：0103160002__WifiStaWifiAuth_GetAndSetStyle__Type
                if (M_ToGet_WifiStaWifiAuth)
                {
                    //项目：0103020002__FormSplit__1
                    if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)
                    {
                        boolReadIt1 = true;
                    }
                    else
                    {
                        //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                        if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_STA)
                        {
                            boolReadIt1 = true;
                        }
                    }
                }
                if (boolReadIt1)
                {

                    // Captions are looked up in the STA auth map; a value missing from it leaves
                    // the combo selection unchanged.
                    tmpValue1 = M_DevDataR.WifiStaWifiAuth;
                    tmpCaption1 = GlobalCmnDalnerixVar
                        .DictValue2Caption(
                        tmpValue1, M_DictWifiStaWifiAuth, ref id1);
                    if (id1 == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbWifiStaWifiAuth, tmpCaption1);
                    }
                }



                //WifiStaWifiPwd
                //项目：0103020002__FormSplit__1
                boolReadIt1 = false;
                //项目：0103020002__FormSplit__1
                if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)
                {
                    boolReadIt1 = true;
                }
                else
                {
                    //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                    if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_STA)
                    {
                        boolReadIt1 = true;
                    }
                }
                if (boolReadIt1)
                {
                    this.txtWifiStaWifiPwd.Text = M_DevDataR.WifiStaWifiPwd;
                }


                //项目：0103110002__Get_WifiStaWifiDhcp_GetAndSetIsY
                //WifiStaWifiDhcp
                bolReadIt1 = false;
                //项目：0103110002__Get_WifiStaWifiDhcp_GetAndSetIsY
                if (M_ToGet_WifiStaWifiDhcp)
                {
                    //项目：0103020002__FormSplit__1
                    if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)
                    {
                        bolReadIt1 = true;
                    }
                    else
                    {
                        //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                        if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_STA)
                        {
                            bolReadIt1 = true;
                        }
                    }
                }



                // Only "0" and "1" select a DHCP index; the selection fires the DHCP handler,
                // which enables or disables static IP and gateway.
                if (bolReadIt1)
                {
                    //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type
                    //项目：0103110002__Get_WifiStaWifiDhcp_GetAndSetIsY
                    if (M_DevDataR.WifiStaWifiDhcp == cmbWifiStaWifiDhcp_SelectedIndex_Disable.ToString()||
                        M_DevDataR.WifiStaWifiDhcp== cmbWifiStaWifiDhcp_SelectedIndex_Enable.ToString())
                    {
                        cmbWifiStaWifiDhcp.SelectedIndex = int.Parse(M_DevDataR.WifiStaWifiDhcp);
                    }
                }


                //WifiStaWifiIpAddr
                //项目：0103020002__FormSplit__1
                bolReadIt1 = false;
                //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type
                if (M_ToGet_WifiStaWifiIpAddr)
                {
                    //项目：0103020002__FormSplit__1
                    if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)
                    {
                        bolReadIt1 = true;
                    }
                    else
                    {
                        //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                        if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_STA &&
                            cmbWifiStaWifiDhcp.SelectedIndex == cmbWifiStaWifiDhcp_SelectedIndex_Disable)
                        {
                            bolReadIt1 = true;
                        }
                    }

                }
                if (bolReadIt1)
                {
                    this.txtWifiStaWifiIpAddr.Text = M_DevDataR.WifiStaWifiIpAddr;
                }


                //项目：0103140002__WifiStaWifiDefGateway_GetAndSetIsY
                //项目：0103020002__FormSplit__1
                bolReadIt1 = false;
                //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type

                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY)
                {
                    //项目：0103020002__FormSplit__1
                    if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)
                    {
                        bolReadIt1 = true;
                    }
                    else
                    {

                        // In the mode-dependent style this shows the gateway only for STA with
                        // DHCP disabled; boolReadIt1 is only set and cleared around that test.
                        boolReadIt1 = true;

                        //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                        //项目：0103140002__WifiStaWifiDefGateway_GetAndSetIsY
                        if (boolReadIt1 && cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_STA &&
                            cmbWifiStaWifiDhcp.SelectedIndex == cmbWifiStaWifiDhcp_SelectedIndex_Disable)
                        {
                            bolReadIt1 = true;
                        }
                        boolReadIt1 = false;
                    }

                }
                // Both branches show the same text because the read helper already applied the
                // model's byte order.
                if (bolReadIt1)
                {
                    //项目：0103300002__WifiStaWifiDefGateway_ValueOrder__02_New
                    if (GlobalConst.FTN_WifiStaWifiDefGateway_ValueOrder__02_New
                        .Contains("," + printer.ModelName + ","))
                    {
                        this.txtWifiStaWifiDefGateway.Text = M_DevDataR.WifiStaWifiDefGateway;
                    }
                    else
                    {
                        this.txtWifiStaWifiDefGateway.Text = M_DevDataR.WifiStaWifiDefGateway;
                    }
                }


                //WifiApWifiName
                //项目：0103020002__FormSplit__1
                bolReadIt1 = false;
                //项目：0103020002__FormSplit__1
                if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)
                {
                    bolReadIt1 = true;
                }
                else
                {
                    //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                    if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_AP)
                    {
                        bolReadIt1 = true;
                    }
                }
                if (bolReadIt1)
                {
                    this.txtWifiApWifiName.Text = M_DevDataR.WifiApWifiName;
                }

                //WifiApWifiIpAddr
                //项目：0103020002__FormSplit__1
                bolReadIt1 = false;
                //项目：0103020002__FormSplit__1
                if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)
                {
                    bolReadIt1 = true;
                }
                else
                {
                    //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                    if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_AP)
                    {
                        bolReadIt1 = true;
                    }
                }
                // As with the gateway, the byte order was already applied in
                // Action_DoRead_WifiApWifiIpAddr, so both branches copy the same text.
                if (bolReadIt1)
                {
                    
                    //项目：0103260002__WifiApWifiIpAddr_ValueOrder__02_New
                    if (GlobalConst.FTN_WifiApWifiIpAddr_ValueOrder__02_New
                        .Contains("," + printer.ModelName + ","))
                    {
                        this.txtWifiApWifiIpAddr.Text = M_DevDataR.WifiApWifiIpAddr;
                    }
                    else
                    {
                        this.txtWifiApWifiIpAddr.Text = M_DevDataR.WifiApWifiIpAddr;
                    }
                }

                //WifiApWifiPwd
                //项目：0103270082__WifiApWifiPwd_Len__08
                //项目：0103020002__FormSplit__1
                bolReadIt1 = false;
                //项目：0103020002__FormSplit__1
                if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)
                {
                    bolReadIt1 = true;
                }
                else
                {
                    //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                    if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_AP)
                    {
                        bolReadIt1 = true;
                    }
                }
                if (bolReadIt1)
                {
                    this.txtWifiApWifiPwd.Text = M_DevDataR.WifiApWifiPwd;
                }


                //WifiApWifiNeedPwd
                //项目：0103230002__WifiApWifiNeedPwd_GetAndSetStyle__04
                //项目：0103020002__FormSplit__1
                bolReadIt1 = false;
                if (M_ToGet_WifiApWifiNeedPwd)
                {
                    //项目：0103020002__FormSplit__1
                    if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)
                    {
                        bolReadIt1 = true;
                    }
                    else
                    {
                        //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                        if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_AP)
                        {
                            bolReadIt1 = true;
                        }

                    }
                }

                if (bolReadIt1)
                {

                    tmpValue1 = M_DevDataR.WifiApWifiNeedPwd;
                    tmpCaption1 = GlobalCmnDalnerixVar
                        .DictValue2Caption(
                        tmpValue1, M_DictWifiApWifiNeedPwd, ref id1);
                    if (id1 == 1)
                    {
                        // Selecting the need-password caption fires its handler, which sets
                        // whether the AP password is enabled.
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbWifiApWifiNeedPwd, tmpCaption1);
                    }
                }

                //WifiApWifiAuth
                //项目：0103270002__WifiApWifiAuth_GetAndSetStyle__01
                //项目：0103020002__FormSplit__1
                bolReadIt1 = false;
                //项目：0103020002__FormSplit__1
                if (M_ToGet_WifiApWifiAuth)
                {
                    //项目：0103020002__FormSplit__1
                    if (M_WifiShowStyle_Type == GlobalConstVar.CV_WifiShowStyle_02_ShowLastReadDataAll)
                    {
                        bolReadIt1 = true;
                    }
                    else
                    {
                        //项目：0103180002__WifiMod_Value__01_0Off_2STA_1AP
                        if (cmbWifiMod.SelectedIndex == cmbWifiMod_SelectedIndex_AP)
                        {
                            bolReadIt1 = true;
                        }
                    }

                }
                if (bolReadIt1)
                {
                    tmpValue1 = M_DevDataR.WifiApWifiAuth;

                    tmpCaption1 = GlobalCmnDalnerixVar
                        .DictValue2Caption(
                        tmpValue1, M_DictWifiApWifiAuth,
                        ref id1);
                    if (id1 == 1)
                    {
                        // This selection fires cmbWifiApWifiAuth_SelectedIndexChanged after the
                        // need-password handler has run, so it has the last word on whether the AP
                        // password is enabled.
                        GlobalCmnDalnerixVar
                            .SetComboBoxItemByText(this.cmbWifiApWifiAuth, tmpCaption1);
                    }
                }
            }
            catch (Exception ex1)
            {

                // Shows the first failure only; later reads are skipped, and controls already
                // filled keep their new values.
                MessageBox.Show(ex1.Message);
            }
            finally
            {
                // Closes the port only when this read opened it, then restores the Get button and
                // the cursor state.
                if (tmpisopen == false &&
                    this.printer.IsPortOpen == true)
                {
                    this.printer.ClosePort();
                }

                btnGet.Enabled = true;
                GlobalCmnVar.SetCursorStop(this);
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = false;
            }
        }

        //查询
        private void btnGet_Click(object sender, EventArgs e)
        {
            // Every full read goes through here, including the one at Load.
            Act_DoGet();
        }

        #endregion


        //显示客户端的密码值
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // PasswordChar '\0' shows plain text; '*' masks it again.
            if (this.chkWifiStaWifiPwdShowIs.Checked)
            {
                this.txtWifiStaWifiPwd.PasswordChar = '\0';
            }
            else
            {
                this.txtWifiStaWifiPwd.PasswordChar = '*';
            }
        }

        //显示热点的密码值
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkWifiApWifiPwdShowIs.Checked)
            {
                this.txtWifiApWifiPwd.PasswordChar = '\0';
            }
            else
            {
                this.txtWifiApWifiPwd.PasswordChar = '*';
            }
        }


        /// <summary>
        /// Shared by the STA password, AP password and AP name boxes. Commas and any code below 33
        /// or above 127 are rejected, so spaces and non-ASCII characters cannot be typed; backspace
        /// (8) still works.
        /// </summary>
        private void textBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                return;
            }

            if (e.KeyChar < 33 || e.KeyChar > 127)
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
        }


        //恢复出厂设置.     
        private void btnRestoreFactorySetting_Click(object sender, EventArgs e)
        {
            // Sends DO_wifi_reset, and also resets the printer when the model's
            // ResetWifi_ResetPrinter permission asks for it; the same success message appears
            // either way.
            try
            {
                if (printer.IsPortOpen == false)
                    printer.OpenPort();

                P_GDS.DoActive(PrinterGDS.DO_wifi_reset);

                //项目：0103310051__ResetWifi_ResetPrinter__01_IsY
                //机型：通用
                //2021-02-22
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0103310051__ResetWifi_ResetPrinter__Type ==
                    GlobalConstVar.CV_PmsRes_0103310051__ResetWifi_ResetPrinter__01_IsY)
                {
                    P_GDS.DoActive(Command_Key.DO_reset_printer);
                    MessageBox.Show(
                        ResourceMine.RestoreOKRestaring 
                        + System.Environment.NewLine + ResourceMine.WaitForRestaring);
                }
                else
                {
                    MessageBox.Show(
                        ResourceMine.RestoreOKRestaring 
                        + System.Environment.NewLine + ResourceMine.WaitForRestaring);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (printer.IsPortOpen == true)
                    printer.ClosePort();
            }
        }

        /// <summary>
        /// Allows the digits 48–57, DEL (0x7F), backspace and '.', which are the characters of a
        /// dotted IPv4 address.
        /// </summary>
        private void txtWifiStaWifiDefGateway_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 0x7F && e.KeyChar != 8 && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs the state action only while its guard is set.
        /// </summary>
        private void cmbWifiState_SelectedIndexChanged(object sender, EventArgs e)
        {
            //项目：0103310051__ResetWifi_ResetPrinter__01_IsY
            //机型：通用
            //2021-02-22
            if (cmbWifiState_SelectedIndexChanged_EnableIsY)
            {
                Action_cmbWifiState_SelectedIndexChanged();
            }
        }
        /// <summary>
        /// Acts only with switch support. On enables the mode combo and its Get button. Off
        /// disables them, clears the mode with its handler suppressed, disables both panels and
        /// every STA and AP field, and switches off static IP and gateway with the DHCP handler
        /// suppressed. Selecting On again does not pick a mode; a read or the user must choose one.
        /// </summary>
        private void Action_cmbWifiState_SelectedIndexChanged()
        {

            //项目：0103330052__WifiMode_OnlyUpper30__ShowReLogin__02
            //机型：WP-F31W，WP-G32W，WP-I32W，WP-I16W，WP-F16W，WP-H16W，WP-T16W，WP-T09W，WP-I12W
            //2021-10-20
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
            {
                if (this.cmbWifiState.Text ==
                    GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchTitle_01_On())
                {
                    this.txtTip_WifiState.Text =
                        GlobalLangVar
                        .SLang_Pos_00010043_11;
                    this.cmbWifiMod.Enabled = true;
                    this.btnGetWifiMod.Enabled = true;
                }
                else
                {
                    this.txtTip_WifiState.Text =
                        GlobalLangVar
                        .SLang_Pos_00010044_11;
                    this.cmbWifiMod.Enabled = false;
                    this.btnGetWifiMod.Enabled = false;

                    //项目：0103320052__ClearInput1WhenWifiStaAp__01_Clean
                    //机型：通用
                    //2021-10-20
                    try
                    {
                        cmbWifiMod_SelectedIndexChanged_EnableIsY = false;
                        this.cmbWifiMod.SelectedIndex = -1;
                        this.pnlSta.Enabled = false;
                        this.pnlAp.Enabled = false;
                        Action_SetWifiModApEnableToN();
                        Action_SetWifiModStaEnableToN();
                        //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle_2_IsDHCP__02
                        cmbWifiStaWifiDhcp_SelectedIndexChanged_EnableIsY = false;
                        //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle__03
                        Action_SetWifiStaWifiIpAddrEnableToN();
                        Action_SetWifiStaWifiDefGatewayEnableToN();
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

            Act_SetWifiMac();
        }

        //备注.        
        private void btnRemark_Click(object sender, EventArgs e)
        {
            // Builds the remark text: the remark caption, then M_RemarkStr_1 on a new line when
            // Init1 set it for this model.
            string tmpStr = "";
            if (!string.IsNullOrEmpty(tmpStr))
            {
                tmpStr += GlobalCmnVar.MyNewLine;
            }

            tmpStr +=
                GlobalLangVar.SLang_All_00210174_12 +
                GlobalLangVar.SLang_All_00010002_11;

            if (!string.IsNullOrEmpty(M_RemarkStr_1))
            {
                if (!string.IsNullOrEmpty(tmpStr))
                {
                    tmpStr += GlobalCmnVar.MyNewLine;
                }
                tmpStr += M_RemarkStr_1;
            }

            GlobalCmnVar.ShowDefMsg(tmpStr);
        }
        //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle_2_IsDHCP__02
        private void chkWifiStaWifiIpAddr_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking enables the IP box and, for FTN_WifiStaWifiIpAddr_Tip_01 models, shows the
            // SLang_All_00210178_11 note. Unticking disables it, and CheckValue and btnSet_Click
            // then skip the static IP.
            if(this.chkWifiStaWifiIpAddr.Checked)
            {
                GlobalCmnVar.SetEditEnabledToY(this.txtWifiStaWifiIpAddr);

                //项目：0103130002__WifiStaWifiIpAddr_GetAndSetStyle_2_IsDHCP__02
                if (GlobalConst.FTN_WifiStaWifiIpAddr_Tip_01
                    .Contains("," + printer.ModelName + ","))

                {
                    GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00210178_11);
                }
            }
            else
            {
                GlobalCmnVar.SetEditEnabledToN(this.txtWifiStaWifiIpAddr);
                if (M_ToCleanInput1)
                {
                    this.txtWifiStaWifiIpAddr.Text = "";
                }
            }
        }
        //项目：0103230002__WifiApWifiNeedPwd_GetAndSetStyle__04
        private void cmbWifiApWifiNeedPwd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enables the AP password, its Get button and its show checkbox only when the selected
            // caption maps to the On value; no selection or an unknown caption disables them.
            // cmbWifiApWifiAuth_SelectedIndexChanged writes the same three controls, so whichever
            // handler runs last decides.
            int iTmpInt32Val1 = 0;
            string tmpfValue = "";
            string tmpfCapion1 = "";
            bool tmpfEnableIsY = false;

            tmpfCapion1 = this.cmbWifiApWifiNeedPwd.Text;
            tmpfValue = GlobalCmnDalnerixVar.DictCaption2Value(
                tmpfCapion1, M_DictWifiApWifiNeedPwd, ref iTmpInt32Val1);

            if (iTmpInt32Val1 == 1)
            {
                if (tmpfValue ==
                    GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNeedPwdValueOn())
                {
                    tmpfEnableIsY = true;
                }
            }

            this.txtWifiApWifiPwd.Enabled = tmpfEnableIsY;
            btnGetWifiApWifiPwd.Enabled = tmpfEnableIsY;
            //项目：0103250002__WifiStaWifiPwdShowIs_ApWifiPwd_2_WhenOff__01
            this.chkWifiApWifiPwdShowIs.Enabled = tmpfEnableIsY;
        }

        //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
        //机型：WiFi系列通用
        //2021-10-20
        private Boolean Act_CheckWifiStaWifiAuth_Sel_Scan_IsSame(ref string tmpfTip)
        {
            // Compares the selected STA auth with the one the last scan recorded for the current
            // SSID. It returns true when nothing can be compared: no valid selection, no scan
            // entry with that SSID, or a scanned value missing from the map. At the first entry
            // whose caption differs, it returns false with a message where {0} is the selected
            // caption and {1} the scanned one.
            Boolean bolResult = true;

            tmpfTip = "";

            string resultMsg;

            int iTmpInt32Val1 = 0;
            string tmpfValue = "";
            string tmpfCapion1 = "";
            string tmpfCapion2 = "";
            tmpfCapion1 = this.cmbWifiStaWifiAuth.Text;
            tmpfValue = GlobalCmnDalnerixVar.DictCaption2Value(
                tmpfCapion1, M_DictWifiStaWifiAuth, ref iTmpInt32Val1);
            if (iTmpInt32Val1 == 1)
            {
                {
                    tmpfCapion2 = tmpfCapion1;
                    for (int i = 0; i <= M_Obj_Ult_WifiAManage.M_LtWifiA.Count - 1; i++)
                    {
                        Obj_Ult_WifiA DiZhi3 = (Obj_Ult_WifiA)M_Obj_Ult_WifiAManage.M_LtWifiA[i];
                        if (!string.IsNullOrEmpty(DiZhi3.WifiName) && !string.IsNullOrEmpty(this.cmbWifiStaWifiName.Text))
                        {
                            if (this.cmbWifiStaWifiName.Text == DiZhi3.WifiName)
                            {
                                if (!string.IsNullOrEmpty(DiZhi3.WifiAuth))
                                {
                                    tmpfValue = DiZhi3.WifiAuth;
                                    //tmpfValue 具有正常的格式，但在这个「IniFile型号文件」中不存在
                                    tmpfCapion1 = GlobalCmnDalnerixVar.DictValue2Caption(
                                        tmpfValue, M_DictWifiStaWifiAuth, ref iTmpInt32Val1);
                                    if (iTmpInt32Val1 == 1)
                                    {
                                        if (!string.IsNullOrEmpty(tmpfCapion2) &&
                                            !string.IsNullOrEmpty(this.cmbWifiStaWifiAuth.Text) &&
                                            !string.IsNullOrEmpty(tmpfCapion1) &&
                                            tmpfCapion1 != tmpfCapion2)
                                        {
                                            resultMsg = GlobalLangVar
                                                .SLang_All_00210254_14;


                                            //项目：0103150002__WifiStaWifiName_SelectChange_NoWifiAuthIfDif_204__01
                                            //项目：0103160002__WifiStaWifiAuth_GetAndSetStyle__Type
                                            resultMsg += GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine +
                                                GlobalLangVar.SLang_All_00210254_12;

                                            resultMsg =
                                                GlobalCmnVar.StringFullReplace(resultMsg, "{0}", tmpfCapion2);
                                            resultMsg =
                                                GlobalCmnVar.StringFullReplace(resultMsg, "{1}", tmpfCapion1);
                                            bolResult = false;
                                            tmpfTip = resultMsg;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        //不支持
                                        tmpfCapion1 = "";
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return bolResult;
        }
        //项目：0103150002__WifiStaWifiName_SelectChange_NoWifiAuthIfDif_204__01
        //项目：0103160002__WifiStaWifiAuth_GetAndSetStyle__03
        private void cmbWifiStaWifiAuth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only while WStaOther2__cmbWifiStaWifiAuth_SelectedIndexChanged is true. Then,
            // with writing allowed, an OPEN selection disables the password controls and a
            // mismatch with the scan is shown as a message; any other selection leaves the
            // password controls enabled.
            int iTmpInt32Val1 = 0;
            string tmpfValue = "";
            string tmpfCapion1 = "";
            bool boolReadTxtPwd1 = true;
            string tmpfTip1 = "";
            Boolean bolIsSame1 = false;

            //检查此配置是否前后一致。
            if (M_ToSet_WifiStaWifiAuth)
            {
                if (WStaOther2__cmbWifiStaWifiAuth_SelectedIndexChanged)
                {

                    tmpfCapion1 = this.cmbWifiStaWifiAuth.Text;
                    tmpfValue = GlobalCmnDalnerixVar.DictCaption2Value(
                        tmpfCapion1, M_DictWifiStaWifiAuth, ref iTmpInt32Val1);
                    if (iTmpInt32Val1 == 1)
                    {
                        //OPEN，WPA/WPA2-EAP(802.1x)，WPA/WPA2-PSK
                        if (tmpfValue == 
                            GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiAuthValue_OPEN())
                        {
                            //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
                            //机型：WiFi系列通用
                            //2021-10-20
                            boolReadTxtPwd1 = false;
                        }
                        //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01

                        bolIsSame1 = Act_CheckWifiStaWifiAuth_Sel_Scan_IsSame(ref tmpfTip1);
                        if(bolIsSame1==false
                            && string.IsNullOrEmpty(tmpfTip1)==false)
                        {
                            GlobalCmnVar.ShowDefMsg(tmpfTip1);
                        }
                    }
                }
            }

            //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
            //机型：WiFi系列通用
            //2021-10-20
            if (WStaOther2__cmbWifiStaWifiAuth_SelectedIndexChanged)
            {
                this.txtWifiStaWifiPwd.Enabled = boolReadTxtPwd1;
                btnGetWifiStaWifiPwd.Enabled = boolReadTxtPwd1;
                //项目：0103250002__WifiStaWifiPwdShowIs_ApWifiPwd_2_WhenOff__01
                chkWifiStaWifiPwdShowIs.Enabled = boolReadTxtPwd1;
            }
        }

        //项目：0103230002__WifiApWifiNeedPwd_GetAndSetStyle__04
        //项目：0103320052__ClearInput1WhenWifiStaAp__01_Clean
        //机型：通用
        //2021-10-20
        private void cmbWifiApWifiAuth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When AP auth is writable and maps to OPEN, the password controls are disabled. In
            // every other case, including no selection or a model that cannot write auth, they are
            // enabled.
            int iTmpInt32Val1 = 0;
            string tmpfValue = "";
            string tmpfCapion1 = "";
            bool boolReadTxtPwd1 = true;


            if (M_ToSet_WifiApWifiAuth)
            {
                tmpfCapion1 = this.cmbWifiApWifiAuth.Text;
                tmpfValue = GlobalCmnDalnerixVar.DictCaption2Value(
                    tmpfCapion1, M_DictWifiApWifiAuth, ref iTmpInt32Val1);
                if (iTmpInt32Val1 == 1)
                {
                    //项目：0103240052__Set_WifiNeedPwd_WithWifiStaOpen_IfWifiApIsOpen100__01
                    //OPEN，WPA/WPA2-EAP(802.1x)，WPA/WPA2-PSK
                    if (tmpfValue ==
                        GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiAuthValue_OPEN())
                    { 
                        boolReadTxtPwd1 = false;
                    }
                }
            }

            //项目：0103240052__Set_WifiNeedPwd_WithWifiStaOpen_IfWifiApIsOpen100__01
            //项目：0103320052__ClearInput1WhenWifiStaAp__01_Clean
            //机型：通用
            //2021-10-20
            this.txtWifiApWifiPwd.Enabled = boolReadTxtPwd1;
            btnGetWifiApWifiPwd.Enabled = boolReadTxtPwd1;
            //项目：0103250002__WifiStaWifiPwdShowIs_ApWifiPwd_2_WhenOff__01
            this.chkWifiApWifiPwdShowIs.Enabled = boolReadTxtPwd1;


        }

        /// <summary>
        /// When its switch is on, selects the auth caption of the first scan entry whose SSID
        /// equals the current text and whose value is in the map. Exceptions from the lookup are
        /// swallowed, so typing cannot fail.
        /// </summary>
        private void Act_SetWifiStaWifiAuth_WhenWifiStaWifiNameChange()
        {
            int iTmpInt32Val1 = 0;
            string tmpfValue = "";
            string tmpfCapion1 = "";
            if (WStaOther2__SetWifiStaWifiAuth_WhenWifiStaWifiNameChange)
            {
                for (int i = 0; i <= M_Obj_Ult_WifiAManage.M_LtWifiA.Count - 1; i++)
                {
                    Obj_Ult_WifiA DiZhi3 = (Obj_Ult_WifiA)M_Obj_Ult_WifiAManage.M_LtWifiA[i];
                    if (DiZhi3.WifiName == this.cmbWifiStaWifiName.Text)
                    {
                        try
                        {
                            tmpfValue = DiZhi3.WifiAuth;
                            tmpfCapion1 = GlobalCmnDalnerixVar.DictValue2Caption(
                                tmpfValue, M_DictWifiStaWifiAuth, ref iTmpInt32Val1);
                            if (iTmpInt32Val1 == 1)
                            {
                                GlobalCmnDalnerixVar.SetComboBoxItemByText
                                    (this.cmbWifiStaWifiAuth, tmpfCapion1);
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Filters keys like textBox7_KeyPress, then looks up the auth. KeyPress fires before the
        /// character reaches the text, so the lookup sees the SSID as it was before this key.
        /// </summary>
        private void cmbWifiStaWifiName_KeyPress(object sender, KeyPressEventArgs e)
        {
            //要求该控件只反映用户以键盘输入的结果，而不是用来更改或分配文本。
            //如果该程序在编辑事件例程中分配文本，则应使用TextChanged。

            if (e.KeyChar == ',')
            {
                e.Handled = true;
            }
            else if (e.KeyChar < 33 || e.KeyChar > 127)
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }


            Act_SetWifiStaWifiAuth_WhenWifiStaWifiNameChange();

        }

        //项目：0103150002__WifiStaWifiName_SelectChange_NoWifiAuthIfDif_204__01
        private void cmbWifiStaWifiName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking an SSID from the scanned list updates the auth the same way as typing does.
            Act_SetWifiStaWifiAuth_WhenWifiStaWifiNameChange();
        }




        #region  //界面控制


        /// <summary>
        /// 功能：设置当前窗体上控件状态
        /// </summary>
        private void SetCtlState()
        {
            // Runs on the background thread started by the scan and marshals the cursor change
            // onto the UI thread with Invoke, reading bEn at that moment.
            this.Invoke(new EventHandler(delegate
            {
                this.Cursor = bEn ? Cursors.Default : Cursors.WaitCursor;
            }));
        }

        /// <summary>
        /// 功能：跟去指令字符串和 参数 来获取 键值
        /// </summary>
        /// <param name="Para">最长32</param>
        /// <returns></returns>
        public string GetVal_1(string Para, int isleep, int iretry, bool bTest)
        {
            // Sends a raw getval command for Para (skipped when Para is empty, as when collecting
            // a scan reply), waits per model, then reads up to 2048 bytes with isleep and iretry
            // passed to ReadDataUtilEOF. Returns the UTF-8 text without trailing NULs, or "" when
            // nothing arrives; an exception is shown in a message and also returns "".
            string sval = "";
            string val;
            byte[] ret = new byte[2048];
            int num;

            try
            {
                if (Para.Trim() != "")
                {
                    //用这个指令。目的是合并track设置模块
                    val = BRITETO.Printer.PrinterGDS.Begin_CMD + "getval " + Para + BRITETO.Printer.PrinterGDS.CMD_End;
                    // ASCII encodes one byte per character, so val.Length equals the byte count.
                    printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(val), val.Length);
                    //项目：0103240071__Get_ReadValWait100ms__01
                    //机型：WP-H12，K809H，WP-H16，WP-I12，WP-T09，WP-F16，WP-I16，WP-T16，WP-I32，WP-F31，WP-FLP16，WP-H12N，WP-I12N，WP-F16N，WP-F31N，WP-T16N，WP-FLP16N，WP-H16N，WP-T09N，WP-G32N，WP-H12WS，WP-I12WS，WP-I16WS，WP-T09WS，WP-T16WS，WP-F16WS，WP-F31WS，WP-G32WS，WP-H16WS，WP-T09CS，WP-F16CS，MP8000，K889，K432，K821
                    if (GlobalConst.GetVal100ms.Contains("," + printer.ModelName + ","))
                    {
                        // Models in the first list wait 100 ms, those in the second 200 ms, and
                        // all others 20 ms. The first list is tested first, so a model in both
                        // waits 100 ms.
                        BRITETO.Printer.PublicFunction.delay(100);
                    }
                    //项目：0103260071__Get_ReadValWait200ms__01
                    //机型：WP-I12，WP-I16，WP-I32，WP-T09，WP-T16，WP-F16，WP-F31，WP-H16，WP-I12N，WP-I16N，WP-T09N，WP-T16N，WP-H16N，WP-F16N，WP-F31N，WP-G32N，WP-H12WS，WP-I12WS，WP-I16WS，WP-T09WP，WP-T16WS，WP-F16WS，WP-F31WS，WP-G32WS，WP-H16WS，WP-T09CS，WP-F16CS，WP-FLP16N，WP-FLP16
                    else
                    if (GlobalConst.GetVal200ms.Contains("," + printer.ModelName + ","))
                    {
                        BRITETO.Printer.PublicFunction.delay(200);
                    }
                    else
                    {
                        BRITETO.Printer.PublicFunction.delay(20);
                    }
                }

                num = printer.ReadDataUtilEOF(ret, 0, 0, ret.Length, isleep, iretry);

                if (num > 0)
                {
                    //去掉末尾的结束符
                    {
                        // Drops one trailing zero byte before decoding, and TrimEnd then strips
                        // any NULs still at the end. Example: 5 bytes ending in 0 decode as 4
                        // bytes.
                        string s1 = System.Text.Encoding.UTF8.GetString(ret, 0, ret[num - 1] == 0 ? num - 1 : num);
                        sval = s1.TrimEnd(new char[] { '\0' });
                        return sval;
                    }
                }
                else
                {
                    //读取不到值则直接返回空
                    return "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return "";
            }
        }

        //项目：0103210002__WifiSwitch_GetAndSetIsY
        //机型：通用
        //2021-02-25
        //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
        //机型：WiFi系列通用
        //2021-10-20
        private void btnWifiStaWifiNameScan_Click(object sender, EventArgs e)
        {
            // Starts a WiFi scan on the printer, reads the reply lines and rebuilds both the SSID
            // list and the SSID-to-auth table used by the auth lookups. A reply of 5 characters or
            // fewer counts as failure. A line is kept only if both SSID and AUTH parse; RSSI is
            // located but not stored. Duplicate SSIDs are added again, and lookups take the first.
            string v4;
            string i1str = "";
            string ilen1str = "";
            string v4_2 = "";
            string i2str = "";
            string ilen2str = "";
            string v4_3 = "";


            bool boolisopen = printer.IsPortOpen;
            try
            {
                if (printer.IsPortOpen == false)
                    printer.OpenPort();

                //项目：0103210002__WifiSwitch_GetAndSetIsY
                //机型：通用
                //2021-02-25
                P_GDS.DoActive(PrinterGDS.DO_wifi_scan);

                this.Cursor = Cursors.WaitCursor;
                bEn = false;

                downloadThread = new Thread(new ThreadStart(this.SetCtlState));
                downloadThread.IsBackground = true;
                downloadThread.Start();

                // With an empty command, GetVal_1 only collects the reply to DO_wifi_scan, using
                // 20 and 400 as its sleep and retry arguments.
                v4 = GetVal_1("", 20, 400, true);
                if (v4.Length > 5)
                {
                    SSIDList = v4.Split('\n');
                    cmbWifiStaWifiName.Items.Clear();
                    M_Obj_Ult_WifiAManage.LtWifiA_Clear();
                    //下面是对收到data的解析，以获取SSID等信息
                    for (int cnt = 0; cnt < SSIDList.Length; cnt++)
                    {
                        string tmpSSID = "";
                        string tmpAUTH = "";
                        v4 = SSIDList[cnt];

                        //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
                        //机型：WiFi系列通用
                        //2021-10-20
                        if (v4.IndexOf("[SSID]:") == 0 && v4.IndexOf(" [AUTH]:") > 0)
                        {
                            // Example line "[SSID]:Office [AUTH]:3 [RSSI]:-40": the SSID starts at
                            // 7 and " [AUTH]:" at 13, so the length is 13 - 7 = 6, giving
                            // "Office". The first " [AUTH]:" ends the SSID.
                            i1str = "[SSID]:".Length.ToString();
                            ilen1str = ( v4.IndexOf(" [AUTH]:") - "[SSID]:".Length).ToString();
                            v4_2 = v4.Substring(int.Parse(i1str), int.Parse(ilen1str));

                            tmpSSID = v4_2;
                        }
                        //项目：0103240052__Set_WifiNeedPwd_WithWifiStaOpen_IfWifiApIsOpen100__01
                        //项目：0103320052__ClearInput1WhenWifiStaAp__01_Clean
                        //机型：WiFi系列通用
                        //2021-10-20
                        if (v4.IndexOf(" [AUTH]:") > 0 && v4.IndexOf(" [RSSI]:") > 0 && v4.IndexOf(" [RSSI]:") > v4.IndexOf("[AUTH]:"))
                        {
                            // AUTH starts after " [AUTH]:", at 13 + 8 = 21 in the example, and
                            // runs to " [RSSI]:" at 22, so its length is 22 - 13 - 8 = 1, giving
                            // "3".
                            i2str = (v4.IndexOf(" [AUTH]:") + " [AUTH]:".Length).ToString();
                            ilen2str = ( v4.IndexOf(" [RSSI]:") - v4.IndexOf(" [AUTH]:") - " [AUTH]:".Length).ToString();
                            v4_3 = v4.Substring(int.Parse(i2str), int.Parse(ilen2str));

                            tmpAUTH = v4_3;
                        }
                        
                        if (!string.IsNullOrEmpty(tmpSSID) && !string.IsNullOrEmpty(tmpAUTH))
                        {
                            cmbWifiStaWifiName.Items.Add(tmpSSID);
                        }

                        if (!string.IsNullOrEmpty(tmpSSID) && !string.IsNullOrEmpty(tmpAUTH))
                        {
                            //wifi
                            Obj_Ult_WifiA DiZhi3 = new Obj_Ult_WifiA();

                            DiZhi3.WifiName = tmpSSID;
                            DiZhi3.WifiAuth = tmpAUTH;

                            M_Obj_Ult_WifiAManage.LtWifiA_Add(DiZhi3);
                        }


                    }
                }
                else
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Always puts the cursor back through a second background thread, and closes only
                // a port this method opened.
                bEn = true;
                downloadThread = new Thread(new ThreadStart(this.SetCtlState));
                downloadThread.IsBackground = true;
                downloadThread.Start();
                this.Cursor = Cursors.Default;

                if (boolisopen == false && printer.IsPortOpen == true)
                    printer.ClosePort();
            }
        }
        #endregion

        //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
        //机型：WiFi系列通用
        //2021-10-20
        private string GetWifiAuthByWifiName_OfWifiAManage(
            ref Boolean tmpfSussIsY, string tmpfWifiName)
        {
            // First-match lookup of the scanned auth text for an SSID. Empty names never match and
            // entries with empty auth are passed over; tmpfSussIsY reports whether a match was
            // found.
            string tmpfResult = "";

            tmpfSussIsY = false;

            for (int i = 0; i <= M_Obj_Ult_WifiAManage.M_LtWifiA.Count - 1; i++)
            {
                Obj_Ult_WifiA DiZhi3 = (Obj_Ult_WifiA)M_Obj_Ult_WifiAManage.M_LtWifiA[i];
                if (!string.IsNullOrEmpty(DiZhi3.WifiName) &&
                    !string.IsNullOrEmpty(tmpfWifiName))
                {
                    if (tmpfWifiName == DiZhi3.WifiName)
                    {
                        if (!string.IsNullOrEmpty(DiZhi3.WifiAuth))
                        {
                            tmpfResult = DiZhi3.WifiAuth;
                            tmpfSussIsY = true;
                            break;
                        }
                    }
                }
            }

            return tmpfResult;
        }


        //项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
        //机型：WiFi系列通用
        //2021-10-20
        private string GetWifiStaWifiAuth_InputOrOther1(ref Boolean tmpfSussIsY)
        {
            // Wraps the lookup for the current SSID text. When nothing matches it returns "" and
            // leaves tmpfSussIsY untouched, so callers must set it to false first, as btnSet_Click
            // does.
            string tmpfResult = "";

            string tmpfWifiAuth = "";
            Boolean bolIsOkWifiAuth = false;

            tmpfWifiAuth = GetWifiAuthByWifiName_OfWifiAManage
                (ref bolIsOkWifiAuth,cmbWifiStaWifiName.Text);

            if (bolIsOkWifiAuth)
            {
                tmpfResult = tmpfWifiAuth;
                tmpfSussIsY = true;
            }

            return tmpfResult;

        }

        /// <summary>
        /// 项目：0103340052__NoPwdWhenWifiAuthIsOpen__01
        /// 机型：WiFi系列通用
        /// 2021-10-20
        /// </summary>
        private bool GetWifiStaWifiAuthToSetIs()
        {
            // Only answers whether the last scan holds an auth for the current SSID; btnSet_Click
            // calls it before GetWifiStaWifiAuth_InputOrOther1, which repeats the same lookup.
            Boolean result = false;

            Boolean bolIsOkWifiAuth = false;

            GetWifiAuthByWifiName_OfWifiAManage
                (ref bolIsOkWifiAuth,cmbWifiStaWifiName.Text);

            if (bolIsOkWifiAuth)
            {
                result = true;
            }

            return result;
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Designer component container, disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer dispose: the components are released only on explicit disposal, then
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: texts, sizes and positions come from the form's resources.
        /// cmbWifiMod and cmbWifiStaWifiDhcp each get exactly two resource items, which the 0/1
        /// index constants depend on. It also wires every event handler above, including the MAC
        /// boxes to EnterSelectAll and CheckMAC and Load to FormSetting_TP_Wifi_Load, and starts
        /// the static-IP and STA auth read checkboxes ticked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_Mobile_Wifi_OfAlike_NumKey__HM_T230));
            this.btnSet = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbWifiMod = new System.Windows.Forms.ComboBox();
            this.btnGet = new System.Windows.Forms.Button();
            this.pnlSta = new System.Windows.Forms.Panel();
            this.txtSpt_WifiStaWifiDhcp = new System.Windows.Forms.TextBox();
            this.cmbWifiStaWifiName = new System.Windows.Forms.ComboBox();
            this.lblWifiStaWifiDhcp = new System.Windows.Forms.Label();
            this.cmbWifiStaWifiDhcp = new System.Windows.Forms.ComboBox();
            this.btnWifiStaWifiNameScan = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiPwd = new System.Windows.Forms.Button();
            this.lblWifiStaWifiIpAddr = new System.Windows.Forms.Label();
            this.btnGetWifiStaWifiName = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiDhcp = new System.Windows.Forms.Button();
            this.chkWifiStaWifiPwdShowIs = new System.Windows.Forms.CheckBox();
            this.txtWifiStaWifiPwd = new System.Windows.Forms.TextBox();
            this.txtWifiStaWifiIpAddr = new System.Windows.Forms.TextBox();
            this.lblWifiStaWifiPwd = new System.Windows.Forms.Label();
            this.lblWifiStaWifiName = new System.Windows.Forms.Label();
            this.txtTip_WifiStaWifiIpAddr = new System.Windows.Forms.TextBox();
            this.chkWifiStaWifiIpAddr = new System.Windows.Forms.CheckBox();
            this.btnGetWifiStaWifiIpAddr = new System.Windows.Forms.Button();
            this.btnGetWifiStaWifiAuth = new System.Windows.Forms.Button();
            this.txtSpt_WifiStaWifiAuth = new System.Windows.Forms.TextBox();
            this.lblWifiStaWifiAuth = new System.Windows.Forms.Label();
            this.cmbWifiStaWifiAuth = new System.Windows.Forms.ComboBox();
            this.btnGetWifiStaWifiDefGateway = new System.Windows.Forms.Button();
            this.txtTip_WifiStaWifiDefGateway = new System.Windows.Forms.TextBox();
            this.lblWifiStaWifiDefGateway = new System.Windows.Forms.Label();
            this.txtWifiStaWifiDefGateway = new System.Windows.Forms.TextBox();
            this.pnlAp = new System.Windows.Forms.Panel();
            this.btnGetWifiApWifiPwd = new System.Windows.Forms.Button();
            this.btnGetWifiApWifiIpAddr = new System.Windows.Forms.Button();
            this.btnGetWifiApWifiAuth = new System.Windows.Forms.Button();
            this.btnGetWifiApWifiName = new System.Windows.Forms.Button();
            this.txtSpt_WifiApWifiAuth = new System.Windows.Forms.TextBox();
            this.lblWifiApWifiAuth = new System.Windows.Forms.Label();
            this.cmbWifiApWifiAuth = new System.Windows.Forms.ComboBox();
            this.txtWifiApWifiIpAddr = new System.Windows.Forms.TextBox();
            this.lblWifiApWifiIpAddr = new System.Windows.Forms.Label();
            this.chkWifiApWifiPwdShowIs = new System.Windows.Forms.CheckBox();
            this.txtWifiApWifiPwd = new System.Windows.Forms.TextBox();
            this.lblWifiApWifiPwd = new System.Windows.Forms.Label();
            this.txtWifiApWifiName = new System.Windows.Forms.TextBox();
            this.lblWifiApWifiName = new System.Windows.Forms.Label();
            this.btnGetWifiApWifiNeedPwd = new System.Windows.Forms.Button();
            this.txtSpt_WifiApWifiNeedPwd = new System.Windows.Forms.TextBox();
            this.lblWifiApWifiNeedPwd = new System.Windows.Forms.Label();
            this.cmbWifiApWifiNeedPwd = new System.Windows.Forms.ComboBox();
            this.btnRestoreFactorySetting = new System.Windows.Forms.Button();
            this.cmbWifiState = new System.Windows.Forms.ComboBox();
            this.lblWifiState = new System.Windows.Forms.Label();
            this.txtSpt_WifiState = new System.Windows.Forms.TextBox();
            this.txtTip_WifiState = new System.Windows.Forms.TextBox();
            this.txtWifiMac06 = new System.Windows.Forms.TextBox();
            this.txtWifiMac05 = new System.Windows.Forms.TextBox();
            this.txtWifiMac04 = new System.Windows.Forms.TextBox();
            this.txtWifiMac03 = new System.Windows.Forms.TextBox();
            this.txtWifiMac02 = new System.Windows.Forms.TextBox();
            this.txtWifiMac01 = new System.Windows.Forms.TextBox();
            this.lblWifiMac = new System.Windows.Forms.Label();
            this.btnSetWifiMac = new System.Windows.Forms.Button();
            this.txtSpt_WifiMac = new System.Windows.Forms.TextBox();
            this.btnRemark = new System.Windows.Forms.Button();
            this.btnGetWifiMod = new System.Windows.Forms.Button();
            this.btnGetWifiState = new System.Windows.Forms.Button();
            this.btnGetWifiMac = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkW_WifiStaWifiAuth = new System.Windows.Forms.CheckBox();
            this.chkR_WifiStaWifiAuth = new System.Windows.Forms.CheckBox();
            this.lblWifiSta = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWifiAp = new System.Windows.Forms.Label();
            this.txtWifiProgramVer = new System.Windows.Forms.TextBox();
            this.txtlbl_WifiProgramVer = new System.Windows.Forms.TextBox();
            this.btnGetWifiProgramVer = new System.Windows.Forms.Button();
            this.txtSpt_WifiProgramVer = new System.Windows.Forms.TextBox();
            this.pnlSta.SuspendLayout();
            this.pnlAp.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // btnSet
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // label13
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // cmbWifiMod
            this.cmbWifiMod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiMod.FormattingEnabled = true;
            this.cmbWifiMod.Items.AddRange(new object[] {
            resources.GetString("cmbWifiMod.Items"),
            resources.GetString("cmbWifiMod.Items1")});
            resources.ApplyResources(this.cmbWifiMod, "cmbWifiMod");
            this.cmbWifiMod.Name = "cmbWifiMod";
            this.cmbWifiMod.SelectedIndexChanged += new System.EventHandler(this.cmbWifiMod_SelectedIndexChanged);
            // btnGet
            resources.ApplyResources(this.btnGet, "btnGet");
            this.btnGet.Name = "btnGet";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // pnlSta
            this.pnlSta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSta.Controls.Add(this.txtSpt_WifiStaWifiDhcp);
            this.pnlSta.Controls.Add(this.cmbWifiStaWifiName);
            this.pnlSta.Controls.Add(this.lblWifiStaWifiDhcp);
            this.pnlSta.Controls.Add(this.cmbWifiStaWifiDhcp);
            this.pnlSta.Controls.Add(this.btnWifiStaWifiNameScan);
            this.pnlSta.Controls.Add(this.btnGetWifiStaWifiPwd);
            this.pnlSta.Controls.Add(this.lblWifiStaWifiIpAddr);
            this.pnlSta.Controls.Add(this.btnGetWifiStaWifiName);
            this.pnlSta.Controls.Add(this.btnGetWifiStaWifiDhcp);
            this.pnlSta.Controls.Add(this.chkWifiStaWifiPwdShowIs);
            this.pnlSta.Controls.Add(this.txtWifiStaWifiPwd);
            this.pnlSta.Controls.Add(this.txtWifiStaWifiIpAddr);
            this.pnlSta.Controls.Add(this.lblWifiStaWifiPwd);
            this.pnlSta.Controls.Add(this.lblWifiStaWifiName);
            this.pnlSta.Controls.Add(this.txtTip_WifiStaWifiIpAddr);
            this.pnlSta.Controls.Add(this.chkWifiStaWifiIpAddr);
            this.pnlSta.Controls.Add(this.btnGetWifiStaWifiIpAddr);
            resources.ApplyResources(this.pnlSta, "pnlSta");
            this.pnlSta.Name = "pnlSta";
            // txtSpt_WifiStaWifiDhcp
            this.txtSpt_WifiStaWifiDhcp.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSpt_WifiStaWifiDhcp, "txtSpt_WifiStaWifiDhcp");
            this.txtSpt_WifiStaWifiDhcp.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSpt_WifiStaWifiDhcp.Name = "txtSpt_WifiStaWifiDhcp";
            this.txtSpt_WifiStaWifiDhcp.ReadOnly = true;
            // cmbWifiStaWifiName
            this.cmbWifiStaWifiName.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWifiStaWifiName, "cmbWifiStaWifiName");
            this.cmbWifiStaWifiName.Name = "cmbWifiStaWifiName";
            this.cmbWifiStaWifiName.SelectedIndexChanged += new System.EventHandler(this.cmbWifiStaWifiName_SelectedIndexChanged);
            this.cmbWifiStaWifiName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbWifiStaWifiName_KeyPress);
            // lblWifiStaWifiDhcp
            resources.ApplyResources(this.lblWifiStaWifiDhcp, "lblWifiStaWifiDhcp");
            this.lblWifiStaWifiDhcp.Name = "lblWifiStaWifiDhcp";
            // cmbWifiStaWifiDhcp
            this.cmbWifiStaWifiDhcp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiStaWifiDhcp.FormattingEnabled = true;
            this.cmbWifiStaWifiDhcp.Items.AddRange(new object[] {
            resources.GetString("cmbWifiStaWifiDhcp.Items"),
            resources.GetString("cmbWifiStaWifiDhcp.Items1")});
            resources.ApplyResources(this.cmbWifiStaWifiDhcp, "cmbWifiStaWifiDhcp");
            this.cmbWifiStaWifiDhcp.Name = "cmbWifiStaWifiDhcp";
            this.cmbWifiStaWifiDhcp.SelectedIndexChanged += new System.EventHandler(this.cmbWifiStaWifiDhcp_SelectedIndexChanged);
            // btnWifiStaWifiNameScan
            resources.ApplyResources(this.btnWifiStaWifiNameScan, "btnWifiStaWifiNameScan");
            this.btnWifiStaWifiNameScan.Name = "btnWifiStaWifiNameScan";
            this.btnWifiStaWifiNameScan.UseVisualStyleBackColor = true;
            this.btnWifiStaWifiNameScan.Click += new System.EventHandler(this.btnWifiStaWifiNameScan_Click);
            // btnGetWifiStaWifiPwd
            resources.ApplyResources(this.btnGetWifiStaWifiPwd, "btnGetWifiStaWifiPwd");
            this.btnGetWifiStaWifiPwd.Name = "btnGetWifiStaWifiPwd";
            this.btnGetWifiStaWifiPwd.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiPwd.Click += new System.EventHandler(this.btnGetWifiStaWifiPwd_Click);
            // lblWifiStaWifiIpAddr
            resources.ApplyResources(this.lblWifiStaWifiIpAddr, "lblWifiStaWifiIpAddr");
            this.lblWifiStaWifiIpAddr.Name = "lblWifiStaWifiIpAddr";
            // btnGetWifiStaWifiName
            resources.ApplyResources(this.btnGetWifiStaWifiName, "btnGetWifiStaWifiName");
            this.btnGetWifiStaWifiName.Name = "btnGetWifiStaWifiName";
            this.btnGetWifiStaWifiName.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiName.Click += new System.EventHandler(this.btnGetWifiStaWifiName_Click);
            // btnGetWifiStaWifiDhcp
            resources.ApplyResources(this.btnGetWifiStaWifiDhcp, "btnGetWifiStaWifiDhcp");
            this.btnGetWifiStaWifiDhcp.Name = "btnGetWifiStaWifiDhcp";
            this.btnGetWifiStaWifiDhcp.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiDhcp.Click += new System.EventHandler(this.btnGetWifiStaWifiDhcp_Click);
            // chkWifiStaWifiPwdShowIs
            resources.ApplyResources(this.chkWifiStaWifiPwdShowIs, "chkWifiStaWifiPwdShowIs");
            this.chkWifiStaWifiPwdShowIs.Name = "chkWifiStaWifiPwdShowIs";
            this.chkWifiStaWifiPwdShowIs.UseVisualStyleBackColor = true;
            this.chkWifiStaWifiPwdShowIs.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // txtWifiStaWifiPwd
            resources.ApplyResources(this.txtWifiStaWifiPwd, "txtWifiStaWifiPwd");
            this.txtWifiStaWifiPwd.Name = "txtWifiStaWifiPwd";
            this.txtWifiStaWifiPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            // txtWifiStaWifiIpAddr
            resources.ApplyResources(this.txtWifiStaWifiIpAddr, "txtWifiStaWifiIpAddr");
            this.txtWifiStaWifiIpAddr.Name = "txtWifiStaWifiIpAddr";
            // lblWifiStaWifiPwd
            resources.ApplyResources(this.lblWifiStaWifiPwd, "lblWifiStaWifiPwd");
            this.lblWifiStaWifiPwd.Name = "lblWifiStaWifiPwd";
            // lblWifiStaWifiName
            resources.ApplyResources(this.lblWifiStaWifiName, "lblWifiStaWifiName");
            this.lblWifiStaWifiName.Name = "lblWifiStaWifiName";
            // txtTip_WifiStaWifiIpAddr
            this.txtTip_WifiStaWifiIpAddr.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtTip_WifiStaWifiIpAddr, "txtTip_WifiStaWifiIpAddr");
            this.txtTip_WifiStaWifiIpAddr.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_WifiStaWifiIpAddr.Name = "txtTip_WifiStaWifiIpAddr";
            this.txtTip_WifiStaWifiIpAddr.ReadOnly = true;
            // chkWifiStaWifiIpAddr
            this.chkWifiStaWifiIpAddr.Checked = true;
            this.chkWifiStaWifiIpAddr.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkWifiStaWifiIpAddr, "chkWifiStaWifiIpAddr");
            this.chkWifiStaWifiIpAddr.Name = "chkWifiStaWifiIpAddr";
            this.chkWifiStaWifiIpAddr.UseVisualStyleBackColor = true;
            this.chkWifiStaWifiIpAddr.CheckedChanged += new System.EventHandler(this.chkWifiStaWifiIpAddr_CheckedChanged);
            // btnGetWifiStaWifiIpAddr
            resources.ApplyResources(this.btnGetWifiStaWifiIpAddr, "btnGetWifiStaWifiIpAddr");
            this.btnGetWifiStaWifiIpAddr.Name = "btnGetWifiStaWifiIpAddr";
            this.btnGetWifiStaWifiIpAddr.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiIpAddr.Click += new System.EventHandler(this.btnGetWifiStaWifiIpAddr_Click);
            // btnGetWifiStaWifiAuth
            resources.ApplyResources(this.btnGetWifiStaWifiAuth, "btnGetWifiStaWifiAuth");
            this.btnGetWifiStaWifiAuth.Name = "btnGetWifiStaWifiAuth";
            this.btnGetWifiStaWifiAuth.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiAuth.Click += new System.EventHandler(this.btnGetWifiStaWifiAuth_Click);
            // txtSpt_WifiStaWifiAuth
            this.txtSpt_WifiStaWifiAuth.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSpt_WifiStaWifiAuth, "txtSpt_WifiStaWifiAuth");
            this.txtSpt_WifiStaWifiAuth.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSpt_WifiStaWifiAuth.Name = "txtSpt_WifiStaWifiAuth";
            this.txtSpt_WifiStaWifiAuth.ReadOnly = true;
            // lblWifiStaWifiAuth
            resources.ApplyResources(this.lblWifiStaWifiAuth, "lblWifiStaWifiAuth");
            this.lblWifiStaWifiAuth.Name = "lblWifiStaWifiAuth";
            // cmbWifiStaWifiAuth
            this.cmbWifiStaWifiAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiStaWifiAuth.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWifiStaWifiAuth, "cmbWifiStaWifiAuth");
            this.cmbWifiStaWifiAuth.Name = "cmbWifiStaWifiAuth";
            this.cmbWifiStaWifiAuth.SelectedIndexChanged += new System.EventHandler(this.cmbWifiStaWifiAuth_SelectedIndexChanged);
            // btnGetWifiStaWifiDefGateway
            resources.ApplyResources(this.btnGetWifiStaWifiDefGateway, "btnGetWifiStaWifiDefGateway");
            this.btnGetWifiStaWifiDefGateway.Name = "btnGetWifiStaWifiDefGateway";
            this.btnGetWifiStaWifiDefGateway.UseVisualStyleBackColor = true;
            this.btnGetWifiStaWifiDefGateway.Click += new System.EventHandler(this.btnGetWifiStaWifiDefGateway_Click);
            // txtTip_WifiStaWifiDefGateway
            this.txtTip_WifiStaWifiDefGateway.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtTip_WifiStaWifiDefGateway, "txtTip_WifiStaWifiDefGateway");
            this.txtTip_WifiStaWifiDefGateway.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_WifiStaWifiDefGateway.Name = "txtTip_WifiStaWifiDefGateway";
            this.txtTip_WifiStaWifiDefGateway.ReadOnly = true;
            // lblWifiStaWifiDefGateway
            resources.ApplyResources(this.lblWifiStaWifiDefGateway, "lblWifiStaWifiDefGateway");
            this.lblWifiStaWifiDefGateway.Name = "lblWifiStaWifiDefGateway";
            // txtWifiStaWifiDefGateway
            resources.ApplyResources(this.txtWifiStaWifiDefGateway, "txtWifiStaWifiDefGateway");
            this.txtWifiStaWifiDefGateway.Name = "txtWifiStaWifiDefGateway";
            this.txtWifiStaWifiDefGateway.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWifiStaWifiDefGateway_KeyPress);
            // pnlAp
            this.pnlAp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAp.Controls.Add(this.btnGetWifiApWifiPwd);
            this.pnlAp.Controls.Add(this.btnGetWifiApWifiIpAddr);
            this.pnlAp.Controls.Add(this.btnGetWifiApWifiAuth);
            this.pnlAp.Controls.Add(this.btnGetWifiApWifiName);
            this.pnlAp.Controls.Add(this.txtSpt_WifiApWifiAuth);
            this.pnlAp.Controls.Add(this.lblWifiApWifiAuth);
            this.pnlAp.Controls.Add(this.cmbWifiApWifiAuth);
            this.pnlAp.Controls.Add(this.txtWifiApWifiIpAddr);
            this.pnlAp.Controls.Add(this.lblWifiApWifiIpAddr);
            this.pnlAp.Controls.Add(this.chkWifiApWifiPwdShowIs);
            this.pnlAp.Controls.Add(this.txtWifiApWifiPwd);
            this.pnlAp.Controls.Add(this.lblWifiApWifiPwd);
            this.pnlAp.Controls.Add(this.txtWifiApWifiName);
            this.pnlAp.Controls.Add(this.lblWifiApWifiName);
            resources.ApplyResources(this.pnlAp, "pnlAp");
            this.pnlAp.Name = "pnlAp";
            // btnGetWifiApWifiPwd
            resources.ApplyResources(this.btnGetWifiApWifiPwd, "btnGetWifiApWifiPwd");
            this.btnGetWifiApWifiPwd.Name = "btnGetWifiApWifiPwd";
            this.btnGetWifiApWifiPwd.UseVisualStyleBackColor = true;
            this.btnGetWifiApWifiPwd.Click += new System.EventHandler(this.btnGetWifiApWifiPwd_Click);
            // btnGetWifiApWifiIpAddr
            resources.ApplyResources(this.btnGetWifiApWifiIpAddr, "btnGetWifiApWifiIpAddr");
            this.btnGetWifiApWifiIpAddr.Name = "btnGetWifiApWifiIpAddr";
            this.btnGetWifiApWifiIpAddr.UseVisualStyleBackColor = true;
            this.btnGetWifiApWifiIpAddr.Click += new System.EventHandler(this.btnGetWifiApWifiIpAddr_Click);
            // btnGetWifiApWifiAuth
            resources.ApplyResources(this.btnGetWifiApWifiAuth, "btnGetWifiApWifiAuth");
            this.btnGetWifiApWifiAuth.Name = "btnGetWifiApWifiAuth";
            this.btnGetWifiApWifiAuth.UseVisualStyleBackColor = true;
            this.btnGetWifiApWifiAuth.Click += new System.EventHandler(this.btnGetWifiApWifiAuth_Click);
            // btnGetWifiApWifiName
            resources.ApplyResources(this.btnGetWifiApWifiName, "btnGetWifiApWifiName");
            this.btnGetWifiApWifiName.Name = "btnGetWifiApWifiName";
            this.btnGetWifiApWifiName.UseVisualStyleBackColor = true;
            this.btnGetWifiApWifiName.Click += new System.EventHandler(this.btnGetWifiApWifiName_Click);
            // txtSpt_WifiApWifiAuth
            this.txtSpt_WifiApWifiAuth.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSpt_WifiApWifiAuth, "txtSpt_WifiApWifiAuth");
            this.txtSpt_WifiApWifiAuth.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSpt_WifiApWifiAuth.Name = "txtSpt_WifiApWifiAuth";
            this.txtSpt_WifiApWifiAuth.ReadOnly = true;
            // lblWifiApWifiAuth
            resources.ApplyResources(this.lblWifiApWifiAuth, "lblWifiApWifiAuth");
            this.lblWifiApWifiAuth.Name = "lblWifiApWifiAuth";
            // cmbWifiApWifiAuth
            this.cmbWifiApWifiAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiApWifiAuth.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWifiApWifiAuth, "cmbWifiApWifiAuth");
            this.cmbWifiApWifiAuth.Name = "cmbWifiApWifiAuth";
            this.cmbWifiApWifiAuth.SelectedIndexChanged += new System.EventHandler(this.cmbWifiApWifiAuth_SelectedIndexChanged);
            // txtWifiApWifiIpAddr
            resources.ApplyResources(this.txtWifiApWifiIpAddr, "txtWifiApWifiIpAddr");
            this.txtWifiApWifiIpAddr.Name = "txtWifiApWifiIpAddr";
            // lblWifiApWifiIpAddr
            resources.ApplyResources(this.lblWifiApWifiIpAddr, "lblWifiApWifiIpAddr");
            this.lblWifiApWifiIpAddr.Name = "lblWifiApWifiIpAddr";
            // chkWifiApWifiPwdShowIs
            resources.ApplyResources(this.chkWifiApWifiPwdShowIs, "chkWifiApWifiPwdShowIs");
            this.chkWifiApWifiPwdShowIs.Name = "chkWifiApWifiPwdShowIs";
            this.chkWifiApWifiPwdShowIs.UseVisualStyleBackColor = true;
            this.chkWifiApWifiPwdShowIs.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // txtWifiApWifiPwd
            resources.ApplyResources(this.txtWifiApWifiPwd, "txtWifiApWifiPwd");
            this.txtWifiApWifiPwd.Name = "txtWifiApWifiPwd";
            this.txtWifiApWifiPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            // lblWifiApWifiPwd
            resources.ApplyResources(this.lblWifiApWifiPwd, "lblWifiApWifiPwd");
            this.lblWifiApWifiPwd.Name = "lblWifiApWifiPwd";
            // txtWifiApWifiName
            resources.ApplyResources(this.txtWifiApWifiName, "txtWifiApWifiName");
            this.txtWifiApWifiName.Name = "txtWifiApWifiName";
            this.txtWifiApWifiName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            // lblWifiApWifiName
            resources.ApplyResources(this.lblWifiApWifiName, "lblWifiApWifiName");
            this.lblWifiApWifiName.Name = "lblWifiApWifiName";
            // btnGetWifiApWifiNeedPwd
            resources.ApplyResources(this.btnGetWifiApWifiNeedPwd, "btnGetWifiApWifiNeedPwd");
            this.btnGetWifiApWifiNeedPwd.Name = "btnGetWifiApWifiNeedPwd";
            this.btnGetWifiApWifiNeedPwd.UseVisualStyleBackColor = true;
            this.btnGetWifiApWifiNeedPwd.Click += new System.EventHandler(this.btnGetWifiApWifiNeedPwd_Click);
            // txtSpt_WifiApWifiNeedPwd
            this.txtSpt_WifiApWifiNeedPwd.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSpt_WifiApWifiNeedPwd, "txtSpt_WifiApWifiNeedPwd");
            this.txtSpt_WifiApWifiNeedPwd.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSpt_WifiApWifiNeedPwd.Name = "txtSpt_WifiApWifiNeedPwd";
            this.txtSpt_WifiApWifiNeedPwd.ReadOnly = true;
            // lblWifiApWifiNeedPwd
            resources.ApplyResources(this.lblWifiApWifiNeedPwd, "lblWifiApWifiNeedPwd");
            this.lblWifiApWifiNeedPwd.Name = "lblWifiApWifiNeedPwd";
            // cmbWifiApWifiNeedPwd
            this.cmbWifiApWifiNeedPwd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiApWifiNeedPwd.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWifiApWifiNeedPwd, "cmbWifiApWifiNeedPwd");
            this.cmbWifiApWifiNeedPwd.Name = "cmbWifiApWifiNeedPwd";
            this.cmbWifiApWifiNeedPwd.SelectedIndexChanged += new System.EventHandler(this.cmbWifiApWifiNeedPwd_SelectedIndexChanged);
            // btnRestoreFactorySetting
            resources.ApplyResources(this.btnRestoreFactorySetting, "btnRestoreFactorySetting");
            this.btnRestoreFactorySetting.Name = "btnRestoreFactorySetting";
            this.btnRestoreFactorySetting.UseVisualStyleBackColor = true;
            this.btnRestoreFactorySetting.Click += new System.EventHandler(this.btnRestoreFactorySetting_Click);
            // cmbWifiState
            this.cmbWifiState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiState.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWifiState, "cmbWifiState");
            this.cmbWifiState.Name = "cmbWifiState";
            this.cmbWifiState.SelectedIndexChanged += new System.EventHandler(this.cmbWifiState_SelectedIndexChanged);
            // lblWifiState
            resources.ApplyResources(this.lblWifiState, "lblWifiState");
            this.lblWifiState.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblWifiState.Name = "lblWifiState";
            // txtSpt_WifiState
            this.txtSpt_WifiState.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSpt_WifiState, "txtSpt_WifiState");
            this.txtSpt_WifiState.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSpt_WifiState.Name = "txtSpt_WifiState";
            this.txtSpt_WifiState.ReadOnly = true;
            // txtTip_WifiState
            this.txtTip_WifiState.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtTip_WifiState, "txtTip_WifiState");
            this.txtTip_WifiState.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_WifiState.Name = "txtTip_WifiState";
            this.txtTip_WifiState.ReadOnly = true;
            // txtWifiMac06
            resources.ApplyResources(this.txtWifiMac06, "txtWifiMac06");
            this.txtWifiMac06.Name = "txtWifiMac06";
            this.txtWifiMac06.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtWifiMac06.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckMAC);
            // txtWifiMac05
            resources.ApplyResources(this.txtWifiMac05, "txtWifiMac05");
            this.txtWifiMac05.Name = "txtWifiMac05";
            this.txtWifiMac05.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtWifiMac05.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckMAC);
            // txtWifiMac04
            resources.ApplyResources(this.txtWifiMac04, "txtWifiMac04");
            this.txtWifiMac04.Name = "txtWifiMac04";
            this.txtWifiMac04.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtWifiMac04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckMAC);
            // txtWifiMac03
            resources.ApplyResources(this.txtWifiMac03, "txtWifiMac03");
            this.txtWifiMac03.Name = "txtWifiMac03";
            this.txtWifiMac03.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtWifiMac03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckMAC);
            // txtWifiMac02
            resources.ApplyResources(this.txtWifiMac02, "txtWifiMac02");
            this.txtWifiMac02.Name = "txtWifiMac02";
            this.txtWifiMac02.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtWifiMac02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckMAC);
            // txtWifiMac01
            resources.ApplyResources(this.txtWifiMac01, "txtWifiMac01");
            this.txtWifiMac01.Name = "txtWifiMac01";
            this.txtWifiMac01.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtWifiMac01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckMAC);
            // lblWifiMac
            resources.ApplyResources(this.lblWifiMac, "lblWifiMac");
            this.lblWifiMac.Name = "lblWifiMac";
            // btnSetWifiMac
            resources.ApplyResources(this.btnSetWifiMac, "btnSetWifiMac");
            this.btnSetWifiMac.Name = "btnSetWifiMac";
            this.btnSetWifiMac.UseVisualStyleBackColor = true;
            this.btnSetWifiMac.Click += new System.EventHandler(this.btnSetWifiMac_Click);
            // txtSpt_WifiMac
            this.txtSpt_WifiMac.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSpt_WifiMac, "txtSpt_WifiMac");
            this.txtSpt_WifiMac.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSpt_WifiMac.Name = "txtSpt_WifiMac";
            this.txtSpt_WifiMac.ReadOnly = true;
            // btnRemark
            resources.ApplyResources(this.btnRemark, "btnRemark");
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.UseVisualStyleBackColor = true;
            this.btnRemark.Click += new System.EventHandler(this.btnRemark_Click);
            // btnGetWifiMod
            resources.ApplyResources(this.btnGetWifiMod, "btnGetWifiMod");
            this.btnGetWifiMod.Name = "btnGetWifiMod";
            this.btnGetWifiMod.UseVisualStyleBackColor = true;
            this.btnGetWifiMod.Click += new System.EventHandler(this.btnGetWifiMod_Click);
            // btnGetWifiState
            resources.ApplyResources(this.btnGetWifiState, "btnGetWifiState");
            this.btnGetWifiState.Name = "btnGetWifiState";
            this.btnGetWifiState.UseVisualStyleBackColor = true;
            this.btnGetWifiState.Click += new System.EventHandler(this.btnGetWifiState_Click);
            // btnGetWifiMac
            resources.ApplyResources(this.btnGetWifiMac, "btnGetWifiMac");
            this.btnGetWifiMac.Name = "btnGetWifiMac";
            this.btnGetWifiMac.UseVisualStyleBackColor = true;
            this.btnGetWifiMac.Click += new System.EventHandler(this.btnGetWifiMac_Click);
            // panel1
            this.panel1.Controls.Add(this.chkW_WifiStaWifiAuth);
            this.panel1.Controls.Add(this.chkR_WifiStaWifiAuth);
            this.panel1.Controls.Add(this.lblWifiSta);
            this.panel1.Controls.Add(this.btnGetWifiStaWifiAuth);
            this.panel1.Controls.Add(this.btnGetWifiStaWifiDefGateway);
            this.panel1.Controls.Add(this.txtWifiStaWifiDefGateway);
            this.panel1.Controls.Add(this.txtSpt_WifiStaWifiAuth);
            this.panel1.Controls.Add(this.lblWifiStaWifiDefGateway);
            this.panel1.Controls.Add(this.txtTip_WifiStaWifiDefGateway);
            this.panel1.Controls.Add(this.lblWifiStaWifiAuth);
            this.panel1.Controls.Add(this.cmbWifiStaWifiAuth);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // chkW_WifiStaWifiAuth
            resources.ApplyResources(this.chkW_WifiStaWifiAuth, "chkW_WifiStaWifiAuth");
            this.chkW_WifiStaWifiAuth.Name = "chkW_WifiStaWifiAuth";
            this.chkW_WifiStaWifiAuth.UseVisualStyleBackColor = true;
            this.chkW_WifiStaWifiAuth.CheckedChanged += new System.EventHandler(this.chkW_WifiStaWifiAuth_CheckedChanged);
            // chkR_WifiStaWifiAuth
            resources.ApplyResources(this.chkR_WifiStaWifiAuth, "chkR_WifiStaWifiAuth");
            this.chkR_WifiStaWifiAuth.Checked = true;
            this.chkR_WifiStaWifiAuth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkR_WifiStaWifiAuth.Name = "chkR_WifiStaWifiAuth";
            this.chkR_WifiStaWifiAuth.UseVisualStyleBackColor = true;
            this.chkR_WifiStaWifiAuth.CheckedChanged += new System.EventHandler(this.chkR_WifiStaWifiAuth_CheckedChanged);
            // lblWifiSta
            resources.ApplyResources(this.lblWifiSta, "lblWifiSta");
            this.lblWifiSta.Name = "lblWifiSta";
            // panel2
            this.panel2.Controls.Add(this.lblWifiAp);
            this.panel2.Controls.Add(this.lblWifiApWifiNeedPwd);
            this.panel2.Controls.Add(this.cmbWifiApWifiNeedPwd);
            this.panel2.Controls.Add(this.txtSpt_WifiApWifiNeedPwd);
            this.panel2.Controls.Add(this.btnGetWifiApWifiNeedPwd);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // lblWifiAp
            resources.ApplyResources(this.lblWifiAp, "lblWifiAp");
            this.lblWifiAp.Name = "lblWifiAp";
            // txtWifiProgramVer
            resources.ApplyResources(this.txtWifiProgramVer, "txtWifiProgramVer");
            this.txtWifiProgramVer.Name = "txtWifiProgramVer";
            // txtlbl_WifiProgramVer
            this.txtlbl_WifiProgramVer.BackColor = System.Drawing.SystemColors.Control;
            this.txtlbl_WifiProgramVer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtlbl_WifiProgramVer, "txtlbl_WifiProgramVer");
            this.txtlbl_WifiProgramVer.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtlbl_WifiProgramVer.Name = "txtlbl_WifiProgramVer";
            this.txtlbl_WifiProgramVer.ReadOnly = true;
            // btnGetWifiProgramVer
            resources.ApplyResources(this.btnGetWifiProgramVer, "btnGetWifiProgramVer");
            this.btnGetWifiProgramVer.Name = "btnGetWifiProgramVer";
            this.btnGetWifiProgramVer.UseVisualStyleBackColor = true;
            this.btnGetWifiProgramVer.Click += new System.EventHandler(this.btnGetWifiProgramVer_Click);
            // txtSpt_WifiProgramVer
            this.txtSpt_WifiProgramVer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSpt_WifiProgramVer, "txtSpt_WifiProgramVer");
            this.txtSpt_WifiProgramVer.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSpt_WifiProgramVer.Name = "txtSpt_WifiProgramVer";
            this.txtSpt_WifiProgramVer.ReadOnly = true;
            // FormSetting_Mobile_Wifi_OfAlike_NumKey__HM_T230
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtSpt_WifiProgramVer);
            this.Controls.Add(this.btnGetWifiProgramVer);
            this.Controls.Add(this.txtlbl_WifiProgramVer);
            this.Controls.Add(this.txtWifiProgramVer);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnGetWifiMac);
            this.Controls.Add(this.btnGetWifiState);
            this.Controls.Add(this.btnGetWifiMod);
            this.Controls.Add(this.btnRemark);
            this.Controls.Add(this.txtSpt_WifiMac);
            this.Controls.Add(this.btnSetWifiMac);
            this.Controls.Add(this.lblWifiMac);
            this.Controls.Add(this.txtWifiMac06);
            this.Controls.Add(this.txtWifiMac05);
            this.Controls.Add(this.txtWifiMac04);
            this.Controls.Add(this.txtWifiMac03);
            this.Controls.Add(this.txtWifiMac02);
            this.Controls.Add(this.txtWifiMac01);
            this.Controls.Add(this.txtTip_WifiState);
            this.Controls.Add(this.txtSpt_WifiState);
            this.Controls.Add(this.cmbWifiState);
            this.Controls.Add(this.lblWifiState);
            this.Controls.Add(this.btnRestoreFactorySetting);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cmbWifiMod);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.pnlSta);
            this.Controls.Add(this.pnlAp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_Mobile_Wifi_OfAlike_NumKey__HM_T230";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_TP_Wifi_Load);
            this.pnlSta.ResumeLayout(false);
            this.pnlSta.PerformLayout();
            this.pnlAp.ResumeLayout(false);
            this.pnlAp.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer control fields. pnlSta and pnlAp hold the swapped STA and AP fields, while
        /// panel1 holds the STA auth and gateway controls and panel2 the AP need-password controls,
        /// so those are not affected by enabling or disabling either panel.
        /// </summary>
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbWifiMod;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Panel pnlSta;
        private System.Windows.Forms.Label lblWifiStaWifiDhcp;
        private System.Windows.Forms.TextBox txtWifiStaWifiIpAddr;
        private System.Windows.Forms.Label lblWifiStaWifiIpAddr;
        private System.Windows.Forms.TextBox txtWifiStaWifiPwd;
        private System.Windows.Forms.Label lblWifiStaWifiPwd;
        private System.Windows.Forms.Label lblWifiStaWifiName;
        private System.Windows.Forms.ComboBox cmbWifiStaWifiDhcp;
        private System.Windows.Forms.Panel pnlAp;
        private System.Windows.Forms.TextBox txtWifiApWifiPwd;
        private System.Windows.Forms.Label lblWifiApWifiPwd;
        private System.Windows.Forms.TextBox txtWifiApWifiName;
        private System.Windows.Forms.Label lblWifiApWifiName;
        private System.Windows.Forms.CheckBox chkWifiStaWifiPwdShowIs;
        private System.Windows.Forms.CheckBox chkWifiApWifiPwdShowIs;
        private System.Windows.Forms.TextBox txtWifiApWifiIpAddr;
        private System.Windows.Forms.Label lblWifiApWifiIpAddr;
        private System.Windows.Forms.Button btnRestoreFactorySetting;
        private System.Windows.Forms.TextBox txtWifiStaWifiDefGateway;
        private System.Windows.Forms.Label lblWifiStaWifiDefGateway;
        private System.Windows.Forms.TextBox txtTip_WifiStaWifiDefGateway;
        private System.Windows.Forms.ComboBox cmbWifiState;
        private System.Windows.Forms.Label lblWifiState;
        private System.Windows.Forms.TextBox txtSpt_WifiState;
        private System.Windows.Forms.TextBox txtTip_WifiState;
        private System.Windows.Forms.TextBox txtWifiMac06;
        private System.Windows.Forms.TextBox txtWifiMac05;
        private System.Windows.Forms.TextBox txtWifiMac04;
        private System.Windows.Forms.TextBox txtWifiMac03;
        private System.Windows.Forms.TextBox txtWifiMac02;
        private System.Windows.Forms.TextBox txtWifiMac01;
        private System.Windows.Forms.Label lblWifiMac;
        private System.Windows.Forms.Button btnSetWifiMac;
        private System.Windows.Forms.TextBox txtSpt_WifiMac;
        private System.Windows.Forms.Button btnRemark;
        private System.Windows.Forms.CheckBox chkWifiStaWifiIpAddr;
        private System.Windows.Forms.TextBox txtTip_WifiStaWifiIpAddr;
        private System.Windows.Forms.ComboBox cmbWifiApWifiNeedPwd;
        private System.Windows.Forms.Label lblWifiApWifiNeedPwd;
        private System.Windows.Forms.Label lblWifiApWifiAuth;
        private System.Windows.Forms.ComboBox cmbWifiApWifiAuth;
        private System.Windows.Forms.TextBox txtSpt_WifiApWifiAuth;
        private System.Windows.Forms.TextBox txtSpt_WifiApWifiNeedPwd;
        private System.Windows.Forms.TextBox txtSpt_WifiStaWifiAuth;
        private System.Windows.Forms.Label lblWifiStaWifiAuth;
        private System.Windows.Forms.ComboBox cmbWifiStaWifiAuth;
        private System.Windows.Forms.Button btnGetWifiStaWifiName;
        private System.Windows.Forms.Button btnGetWifiStaWifiDefGateway;
        private System.Windows.Forms.Button btnGetWifiStaWifiIpAddr;
        private System.Windows.Forms.Button btnGetWifiStaWifiPwd;
        private System.Windows.Forms.Button btnGetWifiStaWifiAuth;
        private System.Windows.Forms.Button btnGetWifiStaWifiDhcp;
        private System.Windows.Forms.Button btnGetWifiApWifiPwd;
        private System.Windows.Forms.Button btnGetWifiApWifiIpAddr;
        private System.Windows.Forms.Button btnGetWifiApWifiAuth;
        private System.Windows.Forms.Button btnGetWifiApWifiNeedPwd;
        private System.Windows.Forms.Button btnGetWifiApWifiName;
        private System.Windows.Forms.Button btnGetWifiMod;
        private System.Windows.Forms.Button btnGetWifiState;
        private System.Windows.Forms.Button btnGetWifiMac;
        private System.Windows.Forms.TextBox txtSpt_WifiStaWifiDhcp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnWifiStaWifiNameScan;
        private System.Windows.Forms.ComboBox cmbWifiStaWifiName;
        private System.Windows.Forms.TextBox txtWifiProgramVer;
        private System.Windows.Forms.TextBox txtlbl_WifiProgramVer;
        private System.Windows.Forms.Button btnGetWifiProgramVer;
        private System.Windows.Forms.TextBox txtSpt_WifiProgramVer;
        private System.Windows.Forms.Label lblWifiSta;
        private System.Windows.Forms.Label lblWifiAp;
        private System.Windows.Forms.CheckBox chkR_WifiStaWifiAuth;
        private System.Windows.Forms.CheckBox chkW_WifiStaWifiAuth;

        #endregion
    }
}
