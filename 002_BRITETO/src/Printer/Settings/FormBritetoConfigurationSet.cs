/*
 * Shows a dialog where a printer's Bluetooth, serial, WiFi and Ethernet settings are picked from
 * drop-down lists, read from the device and written back to it. The constructor binds the printer
 * and uses the model name to decide which rows are visible and which may be read or set, then
 * sizes the form. Load fills labels and drop-down items, enables the buttons from the same flags
 * and reads the current values. Reading maps each device value to a caption through a per-setting
 * dictionary; writing maps the selected caption back to a byte, sends it under a fixed key, then
 * saves and resets the printer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace BRITETO.Printer.Settings
{
    public partial class FormBritetoConfigurationSet : Form
    {
        #region (P成员区域）

        /// <summary>
        /// Model name of the bound printer, set by SetPrinter. Every support list below is matched
        /// against it, so it must be set before InitLanguage_SetShow and InitLanguage run.
        /// </summary>
        string M_ModelName = "";
        /// <summary>
        /// Captured from GlobalDalnerixVar.Area when the form instance is created. Action_DoWrite
        /// compares it with Area_0_Factory to decide whether to send the unlock command before
        /// writing.
        /// </summary>
        int M_Area = GlobalDalnerixVar.Area;
        byte M_Area_AsByte = (byte)GlobalDalnerixVar.Area;

        /// <summary>
        /// The printer and the two helper objects SetPrinter builds over it. Reads pass all three
        /// to GlobalDevBriteto, writes send keys through Command_Key, and the reset goes through
        /// PrinterGDS.
        /// </summary>
        BasePrinter M_BritetoObj;
        PrinterGDS M_BritetoGdsObj;
        Command_Key M_BritetoCmkObj;

        /// <summary>
        /// Ordered list of layout rows, each holding a label, its drop-down, a height and a
        /// visibility flag. InitLanguage_SetShow_pnlUserParaA rebuilds it and
        /// SetShow_FormWidthOrOther_ParaSetDynamicA lays it out.
        /// </summary>
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaA = new Obj_Ult_BritetoParaManage();

        /// <summary>
        /// 蓝牙操作的语言字典
        /// </summary>
        private Dictionary<string, string> M_DictBritetoCfgBt = new Dictionary<string, string>();
        /// <summary>
        /// 串口操作的语言字典
        /// </summary>
        private Dictionary<string, string> M_DictBritetoCfgCom = new Dictionary<string, string>();
        /// <summary>
        /// WIFI语言字典
        /// </summary>
        private Dictionary<string, string> M_DictBritetoCfgWifi = new Dictionary<string, string>();
        /// <summary>
        /// 以太网语言字典
        /// </summary>
        private Dictionary<string, string> M_DictBritetoCfgEthernet = new Dictionary<string, string>();

        /// <summary>
        /// 蓝牙键码
        /// </summary>
        short M_IKey_BritetoCfgBt = Command_Key.PARA_bt_mode;
        /// <summary>
        /// WIFI功能键码
        /// </summary>
        short M_IKey_BritetoCfgWifi = Command_Key.PARA_WifiSwitch;
        /// <summary>
        /// 以太网键码
        /// </summary>
        short M_IKey_BritetoCfgEthernet = Command_Key.PARA_EthernetSwitch;

        /// <summary>
        /// While true, a Bluetooth selection change runs the serial tip logic. Action_DoRead sets
        /// it false while it calls that logic itself, and restores it in a finally.
        /// </summary>
        bool M_cmbBritetoCfgBt_SelectedIndexChanged_Flag = true;

        /// <summary>
        /// Get flags decide which settings Action_DoRead queries and whether btnGet is enabled; Set
        /// flags decide which settings Action_DoWrite sends and whether btnSet is enabled. The
        /// serial pair is consulted only by InitLanguage to enable its drop-down, while reads,
        /// writes and the buttons ignore it.
        /// </summary>
        bool M_ToGet_BritetoCfgBt = false;
        bool M_ToSet_BritetoCfgBt = false;
        bool M_ToGet_ComBritetoCfgCom = false;
        bool M_ToSet_ComBritetoCfgCom = false;
        bool M_ToGet_BritetoCfgWifi = false;
        bool M_ToSet_BritetoCfgWifi = false;
        bool M_ToGet_BritetoCfgEthernet = false;
        bool M_ToSet_BritetoCfgEthernet = false;

        #endregion

        #region (S设置对象)
        /// <summary>
        /// Binds the printer and builds the PrinterGDS and Command_Key wrappers around the same
        /// instance. The constructor calls it before InitLanguage_SetShow, which needs M_ModelName.
        /// Calling it again later swaps the objects but does not rerun the visibility setup.
        /// </summary>
        public void SetPrinter(BasePrinter tmpfPrint)
        {
            M_BritetoObj = tmpfPrint;
            M_BritetoGdsObj = new PrinterGDS(tmpfPrint);
            M_BritetoCmkObj = new Command_Key(tmpfPrint);
            M_ModelName = M_BritetoObj.ModelName;
        }
        #endregion

        #region (SI显示)
        /// <summary>
        /// Starting point for SetShow1: both buttons are switched off, so each is enabled only when
        /// some flag asks for it.
        /// </summary>
        private void SetShow1_SetAllEnabledToN()
        {
            btnGet.Enabled = false;
            btnSet.Enabled = false;
        }

        /// <summary>
        /// Enables btnGet if Bluetooth, WiFi or Ethernet may be read, and btnSet if any of them may
        /// be written. It must run after InitLanguage, which sets the Bluetooth flags; the WiFi and
        /// Ethernet flags were set earlier, in the constructor.
        /// </summary>
        private void SetShow1(string tmpfBritetoName)
        {
            SetShow1_SetAllEnabledToN();

            if (M_ToGet_BritetoCfgBt || M_ToGet_BritetoCfgWifi || M_ToGet_BritetoCfgEthernet)
            {
                btnGet.Enabled = true;
            }
            if (M_ToSet_BritetoCfgBt || M_ToSet_BritetoCfgWifi || M_ToSet_BritetoCfgEthernet)
            {
                btnSet.Enabled = true;
            }
        }
        #endregion

        #region (SI初始)
        private void Init1(string tmpfBritetoName)
        {
        }
        #endregion

        #region (SI显示语言控制)
        /// <summary>
        /// Rebuilds the row list with its visibility and access flags, then, outside debug mode,
        /// resizes the form to fit the visible rows. The constructor calls it, so it runs before
        /// Load.
        /// </summary>
        public void InitLanguage_SetShow(string tmpfBritetoName)
        {
            InitLanguage_SetShow_pnlUserParaA(tmpfBritetoName);

            if (!GlobalUtilityVar.GIsDebug)
            {
                SetShow_FormWidthOrOther_ParaSetDynamicA(tmpfBritetoName);
            }
        }
        /// <summary>
        /// Fits the tab control and the form to the rows that stay visible. The layout helper gets
        /// the top of the Bluetooth drop-down as its start position and returns a height through
        /// ref, which seeds every tCtl value.
        /// </summary>
        private void SetShow_FormWidthOrOther_ParaSetDynamicA(string tmpfBritetoName)
        {
            int tWidth = 0;
            int tHeight = 0;
            int tYJg1 = 6;
            int tCtl1H = 0;
            int tCtl2H = 0;
            int tCtl3H = 0;
            int tCtl4H = 0;
            int tCtl4H_WithSw = 0;
            bool tCtl4H_WithSw_Flag = true;

            if (GlobalUtilityVar.GIsDebug)
            {
                return;
            }

            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_DoCtlVisible(cmbBritetoCfgBt.Top, ref tCtl4H_WithSw);
            tCtl4H = tCtl4H_WithSw;
            tCtl1H = tCtl4H_WithSw;
            tCtl2H = tCtl4H_WithSw;
            tCtl3H = tCtl4H;
            if (tCtl4H_WithSw_Flag && tCtl2H > tCtl3H)
            {
                tCtl3H = tCtl2H;
            }
            // Tab height is the rows' height plus the tab title strip plus the top margin twice,
            // once above and once below the rows. With the designer's top of 6 and a returned
            // height of 110, it becomes 110 + C_Pagec_TabTitleHeight + 12.
            tCtl3H = tCtl3H + GlobalConstVar.C_Pagec_TabTitleHeight + (cmbBritetoCfgBt.Top * 2);

            tabcA.Height = tCtl3H;
            // The button panel moves to 6 pixels under the resized tab control, so it follows any
            // change in height.
            pnlOp.Top = tabcA.Top + tabcA.Height + tYJg1;
            // Width is the tab control plus an equal margin on both sides. With the designer's
            // left of 5 and width of 413 that gives 423, which leaves tabControl1, placed at x
            // 463, outside the client area.
            tWidth = tabcA.Left * 2 + tabcA.Width;
            // Height ends 6 pixels below the button panel. For example, tabcA at top 5 with height
            // 140 puts pnlOp at 151, so the client height is 151 + 32 + 6 = 189.
            tHeight = pnlOp.Top + pnlOp.Height + tYJg1;
            this.ClientSize = new System.Drawing.Size(tWidth, tHeight);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
        /// <summary>
        /// Clears and refills the row list in the order Ethernet, Bluetooth, serial, WiFi. For
        /// Ethernet and WiFi it also sets the support text, the drop-down's enabled state and the
        /// read and write flags. Support texts get content only in debug or programmer mode;
        /// otherwise they are set empty.
        /// </summary>
        public void InitLanguage_SetShow_pnlUserParaA(string tmpfBritetoName)
        {
            string tStr1 = "";

            Obj_Ult_BritetoPara tObjUPP1 = null;

            // Clearing first stops repeated calls from stacking duplicate rows.
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Clear();

            // 以太网的标签 与 combobox选择
            tObjUPP1 = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tObjUPP1);
            tObjUPP1.VisibleIsY = true;
            tObjUPP1.TheHeight = cmbBritetoCfgEthernet.Height;
            tObjUPP1.LtCtl_Clear();
            // Label and drop-down are registered together, so the layout shows or hides them as
            // one row.
            tObjUPP1.LtCtl_Add(txtLbl_BritetoCfgEthernet);
            tObjUPP1.LtCtl_Add(cmbBritetoCfgEthernet);
            tObjUPP1.VisibleIsY = false;
            tStr1 = "";
            if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
            {
                tStr1 += GlobalLangVar.SLang_All_00210363_11 + GlobalLangVar.SLang_All_00010002_11;
                tStr1 += GlobalLangVar.SLang_Pos_00010003_11;
            }
            txtSupport_BritetoCfgEthernet.Text = tStr1;
            // Ethernet starts hidden, disabled and neither readable nor writable; the model checks
            // below decide what to open up.
            cmbBritetoCfgEthernet.Enabled = false;
            M_ToGet_BritetoCfgEthernet = false;
            M_ToSet_BritetoCfgEthernet = false;
            tObjUPP1.VisibleIsY = false;
            // Support lists hold comma-separated model names, and wrapping the model in commas
            // makes only whole names match. A model A1 matches ",A1,B2," but not ",A10,", so a
            // list must start and end with a comma for its first and last names to match.
            if (GlobalConst.FTN_Ethernet_BritetoCfgEthernet_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ","))
            {
                tStr1 = "";
                if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                {
                    tStr1 += GlobalLangVar.SLang_All_00210363_11 + GlobalLangVar.SLang_All_00010002_11;
                    tStr1 += GlobalLangVar.SLang_Pos_00010004_11;
                }
                txtSupport_BritetoCfgEthernet.Text = tStr1;
                cmbBritetoCfgEthernet.Enabled = true;
                tObjUPP1.VisibleIsY = true;
                M_ToGet_BritetoCfgEthernet = true;
                M_ToSet_BritetoCfgEthernet = true;
                // In factory mode Ethernet stays readable and writable. Otherwise it is shown and
                // read, but its drop-down is disabled, its selection is cleared and writing is
                // off.
                if (GlobalDalnerixVar.IsFactory)
                {
                    tStr1 = "";
                    if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                    {
                        tStr1 += GlobalLangVar.SLang_All_00210363_11 + GlobalLangVar.SLang_All_00010002_11;
                        tStr1 += GlobalLangVar.SLang_Pos_00010004_11;
                    }
                    txtSupport_BritetoCfgEthernet.Text = tStr1;
                    cmbBritetoCfgEthernet.Enabled = true;
                    tObjUPP1.VisibleIsY = true;
                    M_ToGet_BritetoCfgEthernet = true;
                    M_ToSet_BritetoCfgEthernet = true;
                }
                else
                {
                    tStr1 = "";
                    if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                    {
                        tStr1 += GlobalLangVar.SLang_All_00210363_11 + GlobalLangVar.SLang_All_00010002_11;
                        tStr1 += GlobalLangVar.SLang_All_00010026_32;
                    }
                    txtSupport_BritetoCfgEthernet.Text = tStr1;
                    cmbBritetoCfgEthernet.Enabled = false;
                    // Clearing the selection leaves the drop-down blank until Action_DoRead
                    // selects the device's value.
                    cmbBritetoCfgEthernet.SelectedIndex = -1;
                    tObjUPP1.VisibleIsY = true;
                    M_ToGet_BritetoCfgEthernet = true;
                    M_ToSet_BritetoCfgEthernet = false;
                }
            }
            else
            {
                tStr1 = "";
                if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                {
                    tStr1 += GlobalLangVar.SLang_All_00210363_11 + GlobalLangVar.SLang_All_00010002_11;
                    tStr1 += GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_BritetoCfgEthernet.Text = tStr1;
                cmbBritetoCfgEthernet.Enabled = false;
                cmbBritetoCfgEthernet.SelectedIndex = -1;
                // Models outside the list get a hidden, inert row, and Action_DoRead and
                // Action_DoWrite skip Ethernet for them.
                tObjUPP1.VisibleIsY = false;
                M_ToGet_BritetoCfgEthernet = false;
                M_ToSet_BritetoCfgEthernet = false;
            }



            // 蓝牙的标签 与 combobox选择
            tObjUPP1 = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tObjUPP1);
            // The Bluetooth row stays visible whatever the model; InitLanguage sets its enabled
            // state and flags later.
            tObjUPP1.VisibleIsY = true;
            tObjUPP1.TheHeight = cmbBritetoCfgBt.Height;
            tObjUPP1.LtCtl_Clear();
            tObjUPP1.LtCtl_Add(txtLbl_BritetoCfgBt);
            tObjUPP1.LtCtl_Add(cmbBritetoCfgBt);


            // 串口的标签 与 combobox选择
            tObjUPP1 = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tObjUPP1);
            tObjUPP1.VisibleIsY = true;
            tObjUPP1.TheHeight = cmbBritetoCfgCom.Height;
            tObjUPP1.LtCtl_Clear();
            tObjUPP1.LtCtl_Add(txtLbl_BritetoCfgCom);
            tObjUPP1.LtCtl_Add(cmbBritetoCfgCom);
            M_ToGet_ComBritetoCfgCom = false;
            M_ToSet_ComBritetoCfgCom = false;
            // The serial row is hidden for models in the no-read, no-write list, matched on the
            // name from ModelName2ModelName rather than M_ModelName. Both serial flags end false
            // in either branch.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(tmpfBritetoName), GlobalConst.FTN_ComBritetoCfgCom_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_ComBritetoCfgCom = false;
                M_ToSet_ComBritetoCfgCom = false;
                tObjUPP1.VisibleIsY = false;
            }
            else
            {
                tObjUPP1.VisibleIsY = true;
            }



            // WIFI的标签 与 combobox选择
            tObjUPP1 = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tObjUPP1);
            tObjUPP1.VisibleIsY = true;
            tObjUPP1.TheHeight = cmbBritetoCfgWifi.Height;
            tObjUPP1.LtCtl_Clear();
            tObjUPP1.LtCtl_Add(txtLbl_BritetoCfgWifi);
            tObjUPP1.LtCtl_Add(cmbBritetoCfgWifi);
            tStr1 = "";
            if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
            {
                tStr1 += GlobalLangVar.SLang_All_00210128_16 + GlobalLangVar.SLang_All_00010002_11;
                tStr1 += GlobalLangVar.SLang_Pos_00010003_11;
            }
            txtSupport_BritetoCfgWifi.Text = tStr1;
            cmbBritetoCfgWifi.Enabled = false;
            M_ToGet_BritetoCfgWifi = false;
            M_ToSet_BritetoCfgWifi = false;
            tObjUPP1.VisibleIsY = false;
            // WiFi follows the same rules as Ethernet with its own list and texts: hidden unless
            // the model is listed, and writable only in factory mode.
            if (GlobalConst.FTN_Wifi_BritetoCfgWifi_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ","))
            {
                tStr1 = "";
                if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                {
                    tStr1 += GlobalLangVar.SLang_All_00210128_16 + GlobalLangVar.SLang_All_00010002_11;
                    tStr1 += GlobalLangVar.SLang_Pos_00010004_11;
                }
                txtSupport_BritetoCfgWifi.Text = tStr1;
                cmbBritetoCfgWifi.Enabled = true;
                tObjUPP1.VisibleIsY = true;
                M_ToGet_BritetoCfgWifi = true;
                M_ToSet_BritetoCfgWifi = true;
                if (GlobalDalnerixVar.IsFactory)
                {
                    tStr1 = "";
                    if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                    {
                        tStr1 += GlobalLangVar.SLang_All_00210128_16 + GlobalLangVar.SLang_All_00010002_11;
                        tStr1 += GlobalLangVar.SLang_Pos_00010004_11;
                    }
                    txtSupport_BritetoCfgWifi.Text = tStr1;
                    cmbBritetoCfgWifi.Enabled = true;
                    tObjUPP1.VisibleIsY = true;
                    M_ToGet_BritetoCfgWifi = true;
                    M_ToSet_BritetoCfgWifi = true;
                }
                else
                {
                    tStr1 = "";
                    if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                    {
                        tStr1 += GlobalLangVar.SLang_All_00210128_16 + GlobalLangVar.SLang_All_00010002_11;
                        tStr1 += GlobalLangVar.SLang_All_00010026_32;
                    }
                    txtSupport_BritetoCfgWifi.Text = tStr1;
                    cmbBritetoCfgWifi.Enabled = false;
                    cmbBritetoCfgWifi.SelectedIndex = -1;
                    tObjUPP1.VisibleIsY = true;
                    M_ToGet_BritetoCfgWifi = true;
                    M_ToSet_BritetoCfgWifi = false;
                }
            }
            else
            {
                tStr1 = "";
                if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                {
                    tStr1 += GlobalLangVar.SLang_All_00210128_16 + GlobalLangVar.SLang_All_00010002_11;
                    tStr1 += GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_BritetoCfgWifi.Text = tStr1;
                cmbBritetoCfgWifi.Enabled = false;
                cmbBritetoCfgWifi.SelectedIndex = -1;
                tObjUPP1.VisibleIsY = false;
                M_ToGet_BritetoCfgWifi = false;
                M_ToSet_BritetoCfgWifi = false;
            }
        }

        #endregion

        #region (SI语言)
        /// <summary>
        /// Sets the title, labels and button captions, fills each drop-down from its dictionary,
        /// and decides the Bluetooth and serial enabled states and the Bluetooth flags. Load calls
        /// it after the constructor, so WiFi and Ethernet keep the states and flags chosen there
        /// and only get labels and items here.
        /// </summary>
        public void InitLanguage(string tmpfBritetoName)
        {
            string tStr1 = "";

            this.Text = GlobalLangVar.SLang_All_00210193_14;
            tabpUserParaA.Text = GlobalLangVar.SLang_All_00210193_14;


            // Tips start empty; Act_cmbBritetoCfgBt_SelectedIndexChanged fills them once a
            // Bluetooth value is known.
            txtTip_BritetoCfgBt.Text = "";
            txtTip_BritetoCfgCom.Text = "";

            // 蓝牙
            txtLbl_BritetoCfgBt.Text = GlobalLangVar.SLang_All_00210129_25;
            tStr1 = "";
            if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
            {
                tStr1 += GlobalLangVar.SLang_All_00210129_25 + GlobalLangVar.SLang_All_00010002_11;
                tStr1 += GlobalLangVar.SLang_Pos_00010003_11;
            }
            txtSupport_BritetoCfgBt.Text = tStr1;
            cmbBritetoCfgBt.Enabled = false;
            M_ToGet_BritetoCfgBt = false;
            M_ToSet_BritetoCfgBt = false;
            // 蓝牙的语言
            GlobalCmnDalnerixVar.CurrBriteto.Get_Bt_BritetoCfgBt_Info(ref M_DictBritetoCfgBt);
            // The dictionary is filled from the current device profile and then loaded into the
            // drop-down. Both caption and value lookups rely on these entries, so this must happen
            // before Action_DoRead and Action_DoWrite.
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictBritetoCfgBt, cmbBritetoCfgBt);
            // Listed models may read and write Bluetooth. Among them, outside factory mode, models
            // also in the read-only list can still read but not write, and their support text
            // becomes the read-only message even with debug and programmer mode off.
            if (GlobalConst.FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY.Contains("," + M_ModelName + ","))
            {
                tStr1 = "";
                if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                {
                    tStr1 += GlobalLangVar.SLang_All_00210129_25 + GlobalLangVar.SLang_All_00010002_11;
                    tStr1 += GlobalLangVar.SLang_Pos_00010004_11;
                }
                txtSupport_BritetoCfgBt.Text = tStr1;
                cmbBritetoCfgBt.Enabled = true;
                M_ToGet_BritetoCfgBt = true;
                M_ToSet_BritetoCfgBt = true;
                // This check goes through ContainsBritetoName instead of the comma-wrapped
                // substring test used just above.
                if (!GlobalDalnerixVar.IsFactory && GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_Bt_BritetoCfgBt_GetAndSetStyleWhenNotFactory__03_RIsY_WIsN))
                {
                    txtSupport_BritetoCfgBt.Text = GlobalLangVar.SLang_All_00010026_32;
                    cmbBritetoCfgBt.Enabled = false;
                    M_ToGet_BritetoCfgBt = true;
                    M_ToSet_BritetoCfgBt = false;
                }
            }
            else
            {
                tStr1 = "";
                if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                {
                    tStr1 += GlobalLangVar.SLang_All_00210129_25 + GlobalLangVar.SLang_All_00010002_11;
                    tStr1 += GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_BritetoCfgBt.Text = tStr1;
                cmbBritetoCfgBt.Enabled = false;
                // Unlisted models get a disabled, cleared Bluetooth drop-down and no Bluetooth
                // read or write.
                cmbBritetoCfgBt.SelectedIndex = -1;
                M_ToGet_BritetoCfgBt = false;
                M_ToSet_BritetoCfgBt = false;
            }

            // 串口
            txtLbl_BritetoCfgCom.Text = GlobalLangVar.SLang_All_00210190_11;
            tStr1 = "";
            if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
            {
                tStr1 += GlobalLangVar.SLang_All_00210190_11 + GlobalLangVar.SLang_All_00010002_11;
                tStr1 += GlobalLangVar.SLang_Pos_00010003_11;
            }
            txtSupport_BritetoCfgCom.Text = tStr1;
            cmbBritetoCfgCom.Enabled = false;
            // 串口的语言
            GlobalCmnDalnerixVar.CurrBriteto.Get_Com_BritetoCfgCom_Info(ref M_DictBritetoCfgCom);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictBritetoCfgCom, cmbBritetoCfgCom);
            // M_ToSet_ComBritetoCfgCom is only ever assigned false in this class, so as shown the
            // serial drop-down stays disabled and changes only through the Bluetooth tip logic.
            if (M_ToSet_ComBritetoCfgCom)
            {
                cmbBritetoCfgCom.Enabled = true;
            }


            // WIFI
            txtLbl_BritetoCfgWifi.Text = GlobalLangVar.SLang_All_00210128_16;
            // WIFI的语言
            GlobalCmnDalnerixVar.CurrBriteto.Get_Wifi_BritetoCfgWifi_Info(ref M_DictBritetoCfgWifi);
            // WiFi and Ethernet only get their items here; their selections come from
            // Action_DoRead.
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictBritetoCfgWifi, cmbBritetoCfgWifi);


            // 以太网
            txtLbl_BritetoCfgEthernet.Text = GlobalLangVar.SLang_All_00210363_11;
            // 以太网的语言
            GlobalCmnDalnerixVar.CurrBriteto.Get_Ethernet_BritetoCfgEthernet_Info(ref M_DictBritetoCfgEthernet);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictBritetoCfgEthernet, cmbBritetoCfgEthernet);


            btnGet.Text = GlobalLangVar.SLang_Pos_00030002_11;
            btnSet.Text = GlobalLangVar.SLang_Pos_00010024_11;
        }
        #endregion

        #region (SI)

        #region (SF构造函数)
        /// <summary>
        /// Runs the designer setup, cleans the designer title, binds the printer and applies the
        /// model-based visibility. The order matters because the visibility step reads M_ModelName,
        /// which SetPrinter sets.
        /// </summary>
        public FormBritetoConfigurationSet(BasePrinter tmpfPrint)
        {
            InitializeComponent();

            this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
            SetPrinter(tmpfPrint);
            InitLanguage_SetShow(M_ModelName);
        }
        #endregion

        private void FormBritetoConfigurationSet_Load(object sender, EventArgs e)
        {
            // InitLanguage sets the Bluetooth flags and fills the dictionaries, SetShow1 reads
            // those flags, and Action_DoRead needs both to pick captions for device values, so
            // these calls must stay in this order.
            Init1(M_ModelName);
            InitLanguage(M_ModelName);
            SetShow1(M_ModelName);
            Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }
        /// <summary>
        /// Queries Bluetooth, WiFi and Ethernet in that order, each only when its Get flag is set,
        /// and selects the matching drop-down entry. A failed query, or a value the dictionary does
        /// not know, leaves that drop-down unchanged. Any exception is shown in a message box and
        /// the method returns normally.
        /// </summary>
        private void Action_DoRead(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            string tStr1 = "";
            // Remembered so that afterwards the port is closed only if this method opened it.
            bool tTmpB1 = tmpfBritetoObj.IsPortOpen; //打印机备份端口状态

            bool tTmpOpenFlag = false;

            int tTmpInt1 = 0;



            //query- values
            string tRValQ = "";
            string tRCapQ = "";

            string tTmpValQ = "";





            string tTmpValQ2 = "";
            string tTmpCapQ2 = "";


            string tTmpValQ3 = "";
            string tTmpCapQ3 = "";

            string tTmpValQ4 = "";
            string tTmpCapQ4 = "";

            string tTmpValQ5 = "";
            string tTmpCapQ5 = "";

            string tStr2 = "";
            if (tmpfBritetoObj == null)
            {
                return;
            }
            try
            {
            try
            {
                #region (SF打开端口)
                // Opening here is recorded in tTmpOpenFlag, and the inner finally checks it, so a
                // port opened here is closed even when a query throws.
                if (!tTmpB1)
                {
                    tTmpOpenFlag = true;
                    tmpfBritetoObj.OpenPort();
                }
                #endregion

                // 蓝牙的打印机模式设置
                if (M_ToGet_BritetoCfgBt)
                {
                    // All three queries pass GlobalConstVar.CV_NumKey_Int08 and share tStr2 and
                    // tTmpInt1, and each query overwrites what the one before left there.
                    if (GlobalDevBriteto.GetBritetoCfgBt(GlobalConstVar.CV_NumKey_Int08, ref tTmpValQ, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tStr2))
                    {
                        tRValQ = tTmpValQ;
                        // tTmpInt1 comes back as 1 when the value is found in the dictionary; only
                        // then is the caption selected.
                        tRCapQ = GlobalCmnDalnerixVar.DictValue2Caption(tRValQ, M_DictBritetoCfgBt, ref tTmpInt1);
                        if (tTmpInt1 == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbBritetoCfgBt, tRCapQ);

                            try
                            {
                                // Running the tip logic directly sets the serial drop-down to
                                // match the Bluetooth value just read. While the flag is false,
                                // cmbBritetoCfgBt_SelectedIndexChanged does nothing, and the
                                // finally restores the flag even if the tip logic throws.
                                M_cmbBritetoCfgBt_SelectedIndexChanged_Flag = false;
                                Act_cmbBritetoCfgBt_SelectedIndexChanged();
                            }
                            finally
                            {
                                M_cmbBritetoCfgBt_SelectedIndexChanged_Flag = true;
                            }
                        }
                    }
                }


                // WIFI的打印机模式设置
                if (M_ToGet_BritetoCfgWifi)
                {
                    if (GlobalDevBriteto.GetBritetoCfgWifi(GlobalConstVar.CV_NumKey_Int08, ref tTmpValQ3, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tStr2))
                    {
                        tRValQ = tTmpValQ3;
                        tRCapQ = GlobalCmnDalnerixVar.DictValue2Caption(tRValQ, M_DictBritetoCfgWifi, ref tTmpInt1);
                        if (tTmpInt1 == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbBritetoCfgWifi, tRCapQ);
                        }
                    }
                }

                // 以太网的打印机模式设置
                if (M_ToGet_BritetoCfgEthernet)
                {
                    if (GlobalDevBriteto.GetBritetoCfgEthernet(GlobalConstVar.CV_NumKey_Int08, ref tTmpValQ5, M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tStr2))
                    {
                        tRValQ = tTmpValQ5;
                        tRCapQ = GlobalCmnDalnerixVar.DictValue2Caption(tRValQ, M_DictBritetoCfgEthernet, ref tTmpInt1);
                        if (tTmpInt1 == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbBritetoCfgEthernet, tRCapQ);
                        }
                    }
                }


                #region (SF关闭端口)
            }
            finally
            {
                // Closes only a port this method opened, so a port that was already open stays
                // open for its owner.
                if (tTmpOpenFlag)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }
            #endregion
            }
            catch (Exception ex)
            {
                // The read-failure text has its {0} placeholder removed, and an error number plus
                // the exception message are appended.
                tStr1 = GlobalLangVar.SLang_All_00010011_11;
                tStr1 = GlobalCmnVar.StringFullReplace(tStr1, "{0}", "");
                GlobalCmnVar.ShowDefMsg(tStr1 + GlobalCmnVar.GetErrNoStr("20200811_114101", ex.Message));
            }
        }
        #endregion

        private void btnGet_Click(object sender, EventArgs e)
        {
            // Reads again using the same flags as on load; the button is disabled when no setting
            // may be read.
            Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }

        #region (SF校验设置)
        /// <summary>
        /// Validates the selections before writing. For models in the select-one list, having WiFi
        /// and Ethernet both on is rejected: a message naming both is shown here and false is
        /// returned. tmpfTip1 stays empty, so btnSet_Click does not show a second message.
        /// </summary>
        private bool Action_CheckData(ref string tmpfTip1)
        {
            bool tmpfRes = false;

            bool tFailFlag = false;

            tmpfTip1 = "";
            string tTmpStr11 = "";
            string tTmpStr21 = "";


            //校验WIFI与以太网不能同时打开
            if (!tFailFlag && GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_Ethernet_BritetoCfgEthernet_BritetoCfgWifi_SelOne__01_IsY))
            {
                // Compares the displayed texts with the profile's on captions rather than
                // comparing device values.
                if (cmbBritetoCfgWifi.Text == GlobalCmnDalnerixVar.CurrBriteto.Get_Wifi_BritetoCfgWifi_TitleOn() && cmbBritetoCfgEthernet.Text == GlobalCmnDalnerixVar.CurrBriteto.Get_Ethernet_BritetoCfgEthernet_TitleOn())
                {
                    tFailFlag = true;
                    tTmpStr21 = GlobalLangVar.SLang_All_00210363_11;
                    tTmpStr21 += GlobalLangVar.SLang_All_00210365_11 + GlobalLangVar.SLang_All_00210128_16;
                    tTmpStr11 = GlobalLangVar.SLang_All_00210364_11;
                    // The Ethernet and WiFi names, joined by a connecting text, replace {0} in the
                    // conflict message.
                    tTmpStr11 = GlobalCmnVar.StringFullReplace(tTmpStr11, "{0}", tTmpStr21);
                    GlobalCmnVar.ShowDefMsg(tTmpStr11);
                }
            }
            if (!tFailFlag)
            {
                tmpfRes = true;
            }
            return tmpfRes;
        }
        #endregion

        #region (SF书写设置)
        /// <summary>
        /// Sends each setting whose Set flag is on, then, for listed models, saves the parameter
        /// zone, and then resets the printer. Returns true once those steps finish; on an exception
        /// it returns false with the error text in tmpfTip1. A reset that throws is ignored and
        /// does not change the result.
        /// </summary>
        private bool Action_DoWrite(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1)
        {
            bool tmpfRes = false;

            string tStr1 = "";

            tmpfTip1 = "";
            if (tmpfBritetoObj == null)
            {
                return false;
            }

            // Remembered so that the finally closes the port only if it was opened here.
            bool tTmpB1 = tmpfBritetoObj.IsPortOpen; //打印机备份端口状态

            bool tTmpA1 = false;

            bool tRestoPara1 = true;
            bool tNeed_KeySetResQ = false;
            int tOne_KeySetResQVal = GlobalConstVar.CSKRState_Fail;

            bool tNeed_IDoActiveRes = false;

            bool tTmpIDoActiveResFlag = false;
            int tIDoActiveResQ = 0;


            #region (SFcom-通讯-准备)
            string tDSVal1 = "";
            short tTmpN1 = 0;
            byte tTmpN2_Byte = 0;


            string tDSVal2 = "";
            byte tTmpN3_Byte = 0;

            string tDSVal3 = "";
            byte tTmpN4_Byte = 0;


            string tDSVal4 = "";
            byte tTmpN5_Byte = 0;
            int tTmpInt1 = 0;
            short tDSKeyTmp = 0;
            #endregion

            try
            {
            try
            {
                #region (SF打开端口)
                if (!tTmpB1)
                {
                    tTmpA1 = true;
                    tmpfBritetoObj.OpenPort(); //打开打印机端口
                }
                #endregion

                #region (SF初始准备-其他--写-通讯)

                // In the factory area, listed models get the parameter unlock command before any
                // key is written.
                if (M_Area == GlobalConstVar.Area_0_Factory && GlobalConst.FTN_DOUnlockPara.Contains("," + M_ModelName + ","))
                {
                    tmpfBritetoCommandKeyObj.DoActive(PrinterGDS.PARA_unlock_para);
                }

                // For listed models each key write is followed by reading back the device's set
                // result.
                if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + M_ModelName + ","))
                {
                    tNeed_KeySetResQ = true;
                }
                // Listed models also have the save command's result read back.
                if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + M_ModelName + ","))
                {
                    tNeed_IDoActiveRes = true;
                }
                #endregion

                #region (SF2-写)
                #region (SF3-写-蓝牙)
                if (M_ToSet_BritetoCfgBt)
                {
                    tDSVal1 = cmbBritetoCfgBt.Text;
                    // The selected caption is mapped back to its device value; a caption the
                    // dictionary does not know skips this key.
                    tDSVal2 = GlobalCmnDalnerixVar.DictCaption2Value(cmbBritetoCfgBt.Text, M_DictBritetoCfgBt, ref tTmpInt1);
                    if (tTmpInt1 == 1)
                    {
                        tDSKeyTmp = M_IKey_BritetoCfgBt;
                        // byte.Parse throws on non-numeric text or values outside 0 to 255, such
                        // as "256". The outer catch turns that into the write-failure tip, and the
                        // keys after it are not sent.
                        tTmpN5_Byte = ((byte)(byte.Parse(tDSVal2)));
                        #region (SF4-覆盖-内容)
                        // Every key is written into the area cast to a byte from
                        // GlobalDalnerixVar.Area when the form was created.
                        tmpfBritetoCommandKeyObj.SetVal(M_Area_AsByte, tDSKeyTmp, tTmpN5_Byte);
                        #endregion

                        if (tNeed_KeySetResQ)
                        {
                            // tRestoPara1 is true for every key. The set result goes to
                            // tOne_KeySetResQVal, which the next key's read overwrites.
                            tmpfBritetoCommandKeyObj.DevReadSetKeyRes(tDSKeyTmp, tRestoPara1, ref tOne_KeySetResQVal);
                        }
                    }
                }
                #endregion
                #region (SF3-写-WIFI)
                if (M_ToSet_BritetoCfgWifi)
                {
                    tDSVal1 = cmbBritetoCfgWifi.Text;
                    tDSVal2 = GlobalCmnDalnerixVar.DictCaption2Value(cmbBritetoCfgWifi.Text, M_DictBritetoCfgWifi, ref tTmpInt1);
                    if (tTmpInt1 == 1)
                    {
                        tDSKeyTmp = M_IKey_BritetoCfgWifi;
                        tTmpN2_Byte = ((byte)(byte.Parse(tDSVal2)));
                        #region (SF4-覆盖-内容)
                        // The WiFi value goes out under M_IKey_BritetoCfgWifi in the same way as
                        // Bluetooth.
                        tmpfBritetoCommandKeyObj.SetVal(M_Area_AsByte, tDSKeyTmp, tTmpN2_Byte);
                        #endregion

                        if (tNeed_KeySetResQ)
                        {
                            tmpfBritetoCommandKeyObj.DevReadSetKeyRes(tDSKeyTmp, tRestoPara1, ref tOne_KeySetResQVal);
                        }
                    }
                }
                #endregion

                // 以太网
                if (M_ToSet_BritetoCfgEthernet)
                {
                    tDSVal1 = cmbBritetoCfgEthernet.Text;
                    tDSVal2 = GlobalCmnDalnerixVar.DictCaption2Value(cmbBritetoCfgEthernet.Text, M_DictBritetoCfgEthernet, ref tTmpInt1);
                    if (tTmpInt1 == 1)
                    {
                        tDSKeyTmp = M_IKey_BritetoCfgEthernet;
                        tTmpN3_Byte = ((byte)(byte.Parse(tDSVal2)));
                        #region (SF4-覆盖-内容)
                        // Ethernet is sent last, under M_IKey_BritetoCfgEthernet, so a WiFi
                        // caption that fails to parse leaves Ethernet unwritten.
                        tmpfBritetoCommandKeyObj.SetVal(M_Area_AsByte, tDSKeyTmp, tTmpN3_Byte);
                        #endregion

                        if (tNeed_KeySetResQ)
                        {
                            tmpfBritetoCommandKeyObj.DevReadSetKeyRes(tDSKeyTmp, tRestoPara1, ref tOne_KeySetResQVal);
                        }
                    }
                }
                #endregion

                #region (SF3-固化)





                #region (SF4-固化-para_zone)


                // Saving runs only for listed models, after all keys are sent. Clearing the read
                // buffer first means the result read below comes only from replies that arrive
                // after it.
                if (GlobalConst.FTN_DevDOSaveParamZone.Contains("," + M_ModelName + ","))
                {
                    #region (SF4-桥接-读打印机开启缓冲)
                    GlobalDalnerixVar.ClearReadBuffer(tmpfBritetoObj);
                    #endregion
                    //优先固化method
                    tmpfBritetoCommandKeyObj.DoActive(PrinterGDS.DO_save_param_zone);
                    if (tNeed_IDoActiveRes)
                    {
                        // The save result is kept in tTmpIDoActiveResFlag and tIDoActiveResQ.
                        tTmpIDoActiveResFlag = tmpfBritetoCommandKeyObj.DevReadDoActiveRes_DoSaveParamZone(ref tIDoActiveResQ);
                    }
                }
                #endregion


                #region (SF4-重启打印机指令)
                try
                {
                    // The reset runs for every model after a 100 ms pause and a ReadOldData call.
                    // Exceptions here are swallowed, so the write still reports success.
                    System.Threading.Thread.Sleep(100);
                    tmpfBritetoObj.ReadOldData();
                    tmpfBritetoGdsObj.DoActive(PrinterGDS.DO_reset_printer);
                }
                catch
                {
                }
                #endregion

                #endregion





                // Reached only when no exception escaped the steps above.
                tmpfRes = true;




                #region (SF关闭端口)
                //关闭打印机端口
            }
            finally
            {
                if (tTmpA1)
                {
                    // Closes the port only if this method opened it.
                    tmpfBritetoObj.ClosePort();
                }
            }
            #endregion

            }
            catch (Exception ex)
            {
                tStr1 = GlobalLangVar.SLang_All_00010013_11;
                tStr1 = GlobalCmnVar.StringFullReplace(tStr1, "{0}", "");
                tStr1 = tStr1 + GlobalCmnVar.GetErrNoStr("20200811_134401", ex.Message);
                // The failure text, with {0} removed and an error number plus the exception
                // message appended, goes back through tmpfTip1 for btnSet_Click to show.
                tmpfTip1 = tStr1;
            }
            return tmpfRes;
        }
        #endregion

        /// <summary>
        /// Validates, writes, and on success shows the done message with its [{0}] placeholder
        /// removed. On failure it shows tmpfTip1 only when it is not empty, then stops.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            bool tmpfB1 = false;
            string tmpfTip1 = "";

            string tStr1 = "";


            tmpfB1 = Action_CheckData(ref tmpfTip1);
            if (!tmpfB1)
            {
                if (tmpfTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }
                return;
            }
            tmpfB1 = Action_DoWrite(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj, ref tmpfTip1);
            if (!tmpfB1)
            {
                if (tmpfTip1 != "")
                {
                    GlobalCmnVar.ShowDefMsg(tmpfTip1);
                }
                return;
            }

            tStr1 = GlobalLangVar.SLang_All_00210097_11;
            tStr1 = GlobalCmnVar.StringFullReplace(tStr1, "[{0}]", "");
            GlobalCmnVar.ShowDefMsg(tStr1);
        }

        #region (P-Event事件)
        /// <summary>
        /// For models in its list, keeps the serial drop-down opposite to Bluetooth: Bluetooth on
        /// selects the serial off value and shows one tip, and Bluetooth off selects the serial on
        /// value and shows the other. Both tips are cleared first, so other models and unknown
        /// captions end with empty tips.
        /// </summary>
        private void Act_cmbBritetoCfgBt_SelectedIndexChanged()
        {
            int tTmpInt1 = 0;
            string tDValue1 = "";

            string tDValue2 = "";
            string tDCap2 = "";

            txtTip_BritetoCfgBt.Text = "";
            txtTip_BritetoCfgCom.Text = "";

            //打开蓝牙，关闭串口的TIP
            if (GlobalConst.FTN_Bt_BritetoCfgBt_TipA__01_DL_888TW.Contains("," + M_ModelName + ","))
            {
                tDValue1 = cmbBritetoCfgBt.Text;
                // tTmpInt1 decides here whether to go on, and the later serial lookup reuses and
                // overwrites it.
                tDValue2 = GlobalCmnDalnerixVar.DictCaption2Value(cmbBritetoCfgBt.Text, M_DictBritetoCfgBt, ref tTmpInt1);
                if (tTmpInt1 == 1)
                {
                    // The displayed caption is compared with the profile's on and off captions; a
                    // caption matching neither changes nothing beyond the cleared tips.
                    if (tDValue1 == GlobalCmnDalnerixVar.CurrBriteto.Get_Bt_BritetoCfgBt_TitleOn())
                    {
                        txtTip_BritetoCfgBt.Text = GlobalLangVar.SLang_All_00210194_11;
                        txtTip_BritetoCfgCom.Text = GlobalLangVar.SLang_All_00210194_11;
                        tDValue1 = GlobalCmnDalnerixVar.CurrBriteto.Get_Com_BritetoCfgCom_ValueOff();
                        // The serial value becomes a caption through the serial dictionary and is
                        // then selected by text; if the dictionary lacks it, the serial drop-down
                        // keeps its current selection.
                        tDCap2 = GlobalCmnDalnerixVar.DictValue2Caption(tDValue1, M_DictBritetoCfgCom, ref tTmpInt1);
                        if (tTmpInt1 == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbBritetoCfgCom, tDCap2);

                        }
                    }
                    else if (tDValue1 == GlobalCmnDalnerixVar.CurrBriteto.Get_Bt_BritetoCfgBt_TitleOff())
                    {
                        txtTip_BritetoCfgBt.Text = GlobalLangVar.SLang_All_00210194_12;
                        txtTip_BritetoCfgCom.Text = GlobalLangVar.SLang_All_00210194_12;
                        tDValue1 = GlobalCmnDalnerixVar.CurrBriteto.Get_Com_BritetoCfgCom_ValueOn();
                        tDCap2 = GlobalCmnDalnerixVar.DictValue2Caption(tDValue1, M_DictBritetoCfgCom, ref tTmpInt1);
                        if (tTmpInt1 == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbBritetoCfgCom, tDCap2);
                        }
                    }
                }
            }
        }
        #endregion

        private void cmbBritetoCfgBt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The designer wires this handler to the Bluetooth drop-down; it does nothing while
            // Action_DoRead runs the same logic itself.
            if (M_cmbBritetoCfgBt_SelectedIndexChanged_Flag)
            {
                Act_cmbBritetoCfgBt_SelectedIndexChanged();
            }
        }
    }
}
