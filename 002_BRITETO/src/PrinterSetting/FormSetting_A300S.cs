/*
 * Reads the current parameters from the connected printer into the controls, lets the user edit
 * them and writes them back. The window can also read back the printer's Bluetooth MAC address and
 * compare it with the one typed in. The constructor must run Init1, then InitLanguage_SetShow,
 * then InitLanguage, because the permission flags and express state set first decide how the later
 * steps fill and enable controls. SetPrinter must be called before the form loads, since
 * FormSetting_Load, Action_DoRead and btnWrite_Click all use the printer and the two command
 * helpers it creates. Every port operation opens the port if needed and closes it in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using BRITETO.Printer;
using BRITETO.ProvideBase;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_A300S : Form
    {
        /// <summary>
        /// Printer that every read and write goes through. It is null until SetPrinter runs, so
        /// loading the form earlier throws a NullReferenceException in FormSetting_Load.
        /// </summary>
        private BasePrinter printer;
        private Command_Key M_CommandKey;
        private PrinterGDS M_PrinterGDS;
        /// <summary>
        /// Permission flags for the boot version and Bt applet fields. Init1 and
        /// InitLanguage_SetShow set them, Action_DoRead reads the printer only when a ToGet flag is
        /// true, and btnWrite_Click sends the applet value only when its ToSet flag is true.
        /// </summary>
        Boolean
               M_ToGet_BootVersionNo,
               M_ToSet_BootVersionNo,
               M_ToGet_BtApplet,
               M_ToSet_BtApplet;
        /// <summary>
        /// Each successful write overwrites this file with the current MAC text box contents.
        /// </summary>
        private string strMACFilePath = BaseLogger.GetWriteableAppDataPath() + @Path.DirectorySeparatorChar + "BTMACAddress.briteto";
        private string BritetoName = "";
        /// <summary>
        /// 0 in factory builds and 1 otherwise. It is passed unchanged as the first argument of
        /// every GetVal and SetVal call below.
        /// </summary>
        private byte M_ParaVisibility = (byte)(GlobalConst.IsFactory ? 0 : 1);
        /// <summary>
        /// Filled by InitLanguage from the current model's express info and then used as the item
        /// source of cmbExpress.
        /// </summary>
        Dictionary<string, string> M_DictExpress = new Dictionary<string, string>();
        int M_Permission_ExpressState = GlobalConstVar.CV_ExpressState_06_Old02;
        /// <summary>
        /// Init1 may clear M_ToSet_ExpressState. When it is false, cmbExpress is disabled and its
        /// value is never sent.
        /// </summary>
        Boolean M_ToGet_ExpressState = true, M_ToSet_ExpressState = true;

        /// <summary>
        /// Holds the ordered rows of the first tab. InitLanguage_SetShow fills it, and
        /// SetShow_FormWidthOrOther_ParaSetDynamicA lets it place and show the rows and report
        /// their total height.
        /// </summary>
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaA = new Obj_Ult_BritetoParaManage();

        #region "Utility"

        /// <summary>
        /// Sizes the tab control, buttons and window to fit the visible rows. In debug mode nothing
        /// runs, so the designer layout stays as it is.
        /// </summary>
        private void SetShow_FormWidthOrOther_ParaSetDynamicA(string tmpfBritetoName)
        {
            int i = 0, TheTolWidth = 0, MarginVSpace = 6, TmpTolHeight = 0, M_int_PCFH = 0, M_int_PSFH = 0, M_int_MaxHeight = 0;

            if (!GlobalUtilityVar.GIsDebug)
            {
                //第１组 pnlUserParaA
                M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_DoCtlVisible(txtPassword.Top, ref M_int_PSFH);
                // The manager starts the rows at txtPassword.Top and returns their combined height
                // through the ref argument, and that height becomes the tab page content height.
                M_int_MaxHeight = M_int_PSFH;
                M_int_PCFH = M_int_PSFH;
                TmpTolHeight = M_int_MaxHeight;
                // Tab height is its top offset plus the tab title strip plus the row height. For
                // example, with top 10, title 25 and rows 300 the height is 335.
                tabcA.Height = tabcA.Top + GlobalConstVar.C_Pagec_TabTitleHeight + TmpTolHeight;
                //按钮区
                btnWrite.Top = tabcA.Top + tabcA.Height + MarginVSpace;
                //水平间距
                btnClose.Top = btnWrite.Top;
                // Uses the tab's left offset twice so the margin on the right equals the margin on
                // the left.
                TheTolWidth = tabcA.Left * 2 + tabcA.Width;
                this.ClientSize = new System.Drawing.Size(TheTolWidth, btnWrite.Top + btnWrite.Height + MarginVSpace);
                this.StartPosition = FormStartPosition.CenterParent;
            }
        }


        /// <summary>
        /// Rebuilds the list of parameter rows for the first tab in display order. Each row groups
        /// its label, input and unit controls with a height and a visibility flag, and the layout
        /// is computed afterwards from this list.
        /// </summary>
        public void InitLanguage_SetShow(string tmpfBritetoName)
        {
            Obj_Ult_BritetoPara TheObj = null;

            //第１组 pnlUserParaA
            //说  明：参数位置列表设置前必须清空所有参数！
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Clear();
            // Row for the 4-digit Bluetooth password: its caption, text box and trailing label.
            TheObj = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj);
            TheObj.VisibleIsY = true;
            TheObj.TheTitle = GlobalLangVar.SLang_All_00210129_23;
            TheObj.TheHeight = txtPassword.Height;
            TheObj.LtCtl_Clear();
            TheObj.LtCtl_Add(label7);
            TheObj.LtCtl_Add(txtPassword);
            TheObj.LtCtl_Add(label5);
            TheObj = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj);
            TheObj.VisibleIsY = true;
            TheObj.TheTitle = GlobalLangVar.SLang_All_00210129_14;
            TheObj.TheHeight = chkSimplePairing.Height;
            TheObj.LtCtl_Clear();
            TheObj.LtCtl_Add(chkSimplePairing);
            TheObj = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj);
            TheObj.VisibleIsY = true;
            TheObj.TheTitle = GlobalLangVar.SLang_All_00210129_17;
            TheObj.TheHeight = cmBtApplet.Height;
            TheObj.LtCtl_Clear();
            TheObj.LtCtl_Add(lblBtApplet);
            TheObj.LtCtl_Add(cmBtApplet);
            M_ToGet_BtApplet = false;
            M_ToSet_BtApplet = false;
            // The Bt applet row is always added, but it stays hidden and is neither read nor
            // written unless the model is in the supported-style list.
            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_BtApplets_SupportStyle__01_IsY))
            {
                M_ToGet_BtApplet = true;
                M_ToSet_BtApplet = true;
            }
            else
            {
                M_ToGet_BtApplet = false;
                M_ToSet_BtApplet = false;
                TheObj.VisibleIsY = false;
            }
            // Model lists are comma-delimited strings, so the name is wrapped in commas to match
            // whole entries only. For example, ",X1," does not match inside ",X10,". Only one of
            // the two paper type pairs is kept, and the other is hidden directly because it has no
            // row in the list.
            if (GlobalConst.FormSetting_CBX_A30E_Setting.Contains("," + tmpfBritetoName + ","))
            {
                TheObj = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj);
                TheObj.VisibleIsY = true;
                TheObj.TheTitle = GlobalLangVar.SLang_All_00210093_11;
                TheObj.TheHeight = A300EcmbPaperType.Height;
                TheObj.LtCtl_Clear();
                TheObj.LtCtl_Add(label3);
                TheObj.LtCtl_Add(A300EcmbPaperType);
                label1.Visible = false;
                cmbPaperType.Visible = false;
            }
            else
            {
                TheObj = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj);
                TheObj.VisibleIsY = true;
                TheObj.TheTitle = GlobalLangVar.SLang_All_00210093_11;
                TheObj.TheHeight = cmbPaperType.Height;
                TheObj.LtCtl_Clear();
                TheObj.LtCtl_Add(label1);
                TheObj.LtCtl_Add(cmbPaperType);
                label3.Visible = false;
                A300EcmbPaperType.Visible = false;
            }
            TheObj = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj);
            TheObj.VisibleIsY = true;
            TheObj.TheTitle = GlobalLangVar.SLang_All_00210095_11;
            TheObj.TheHeight = cmbPrintDensity.Height;
            TheObj.LtCtl_Clear();
            TheObj.LtCtl_Add(label10);
            TheObj.LtCtl_Add(cmbPrintDensity);
            TheObj = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj);
            TheObj.VisibleIsY = true;
            TheObj.TheTitle = GlobalLangVar.SLang_All_00210137_11;
            TheObj.TheHeight = comboBox1.Height;
            TheObj.LtCtl_Clear();
            TheObj.LtCtl_Add(label9);
            TheObj.LtCtl_Add(comboBox1);
            TheObj = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj);
            TheObj.VisibleIsY = true;
            TheObj.TheTitle = GlobalLangVar.SLang_All_00210132_11;
            TheObj.TheHeight = cmbStandBy.Height;
            TheObj.LtCtl_Clear();
            TheObj.LtCtl_Add(label20);
            TheObj.LtCtl_Add(cmbStandBy);
            TheObj.LtCtl_Add(label2);
            TheObj = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj);
            TheObj.VisibleIsY = true;
            TheObj.TheTitle = GlobalLangVar.SLang_All_00210119_11;
            TheObj.TheHeight = cmbPowerDown.Height;
            TheObj.LtCtl_Clear();
            TheObj.LtCtl_Add(lblPowerDown);
            TheObj.LtCtl_Add(cmbPowerDown);
            TheObj.LtCtl_Add(label8);
            TheObj = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj);
            TheObj.VisibleIsY = true;
            TheObj.TheTitle = GlobalLangVar.SLang_All_00210185_11;
            TheObj.TheHeight = txtFeedAfterLocation.Height;
            TheObj.LtCtl_Clear();
            TheObj.LtCtl_Add(label24);
            TheObj.LtCtl_Add(txtFeedAfterLocation);
            TheObj.LtCtl_Add(label23);
            TheObj = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj);
            TheObj.VisibleIsY = true;
            TheObj.TheTitle = GlobalLangVar.SLang_All_00210124_11;
            TheObj.TheHeight = textBox1.Height;
            TheObj.LtCtl_Clear();
            TheObj.LtCtl_Add(label6);
            TheObj.LtCtl_Add(textBox1);
            TheObj.LtCtl_Add(label4);
            TheObj = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj);
            TheObj.VisibleIsY = true;
            TheObj.TheTitle = GlobalLangVar.SLang_All_00210088_12;
            TheObj.TheHeight = cmbExpress.Height;
            TheObj.LtCtl_Clear();
            TheObj.LtCtl_Add(lblExpress);
            TheObj.LtCtl_Add(cmbExpress);
            TheObj = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(TheObj);
            TheObj.VisibleIsY = true;
            TheObj.TheTitle = GlobalLangVar.SLang_All_00210129_11;
            TheObj.TheHeight = groupBox1.Height;
            TheObj.LtCtl_Clear();
            TheObj.LtCtl_Add(groupBox1);

            //固定高度，可以动态设置，通用方法
            if (!GlobalUtilityVar.GIsDebug)//固定高度，可以动态设置
            {
                // Layout runs only after the whole row list is built, because it depends on every
                // row's height and visibility.
                SetShow_FormWidthOrOther_ParaSetDynamicA(tmpfBritetoName);
            }
        }
        #endregion

        #region "Common"
        /// <summary>
        /// The order matters: Init1 fixes the express permission state that InitLanguage uses to
        /// fill and enable cmbExpress.
        /// </summary>
        public FormSetting_A300S(string tmpfBritetoName)
        {
            InitializeComponent();
            BritetoName = tmpfBritetoName;
            Init1(tmpfBritetoName);
            InitLanguage_SetShow(tmpfBritetoName);
            InitLanguage(tmpfBritetoName);
        }
        /// <summary>
        /// Sets the texts and item lists that depend on language and permissions: express options,
        /// boot version state and the two Bt applet choices.
        /// </summary>
        public void InitLanguage(string tmpfBritetoName)
        {
            tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;
            tabpUserParaB.Text = GlobalLangVar.SLang_All_00210091_11;

            // 是否支持快捷功能键
            GlobalCmnDalnerixVar.CurrBriteto.GetExpressInfo(ref this.M_DictExpress, this.M_Permission_ExpressState);
            // The items come from the dictionary built for M_Permission_ExpressState, so their
            // order decides which index Action_DoRead selects and btnWrite_Click sends.
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictExpress, cmbExpress);
            // When the value is read-only, the selection is cleared, and btnWrite_Click skips it
            // because its SelectedIndex is then -1 and M_ToSet_ExpressState is false.
            if (this.M_ToSet_ExpressState)
            {
                cmbExpress.Enabled = true;
            }
            else
            {
                cmbExpress.Enabled = false;
                cmbExpress.SelectedIndex = -1;
            }
            txtlbl_BootVersionNo.Text = GlobalLangVar.SLang_All_00210179_12;
            // The boot version is read only when its permission is read-only and the model is in
            // the remove-page list. In both branches the box stays non-editable and the value is
            // never written.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0138000002__BootVersionNo_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__03_RIsY_WIsN 
                && GlobalConst.PrinterSetting_RemovePage.Contains("," + tmpfBritetoName + ","))
            {
                txtSupport_BootVersionNo.Text = GlobalLangVar.SLang_All_00010024_11;
                GlobalCmnVar.SetEditEnabledToN(txtBootVersionNo);
                M_ToGet_BootVersionNo = true;
                M_ToSet_BootVersionNo = false;
            }
            else
            {
                txtSupport_BootVersionNo.Text = GlobalLangVar.SLang_Pos_00010003_11;
                GlobalCmnVar.SetEditEnabledToN(txtBootVersionNo);
                M_ToGet_BootVersionNo = false;
                M_ToSet_BootVersionNo = false;
            }
            // The applet combo gets exactly two entries, so only the device values 0 and 1 can be
            // selected when reading.
            lblBtApplet.Text = GlobalLangVar.SLang_All_00210129_17;
            cmBtApplet.Items.Clear();
            cmBtApplet.Items.Add(GlobalLangVar.SLang_All_00010005_11);
            cmBtApplet.Items.Add(GlobalLangVar.SLang_All_00010004_11);

        }
        /// <summary>
        /// Derives express-key permissions from the current model: both get and set by default, and
        /// read-only when the model's permission type says so.
        /// </summary>
        public void Init1(string tmpfBritetoName)
        {
            // 是否支持快捷功能键
            M_ToGet_ExpressState = true;
            M_ToSet_ExpressState = true;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_ExpressState_GetAndSet_Type == GlobalConstVar.CV_Permission_ExpressState_GetAndSet__03_RIsY_WIsN)
            {
                M_ToGet_ExpressState = true;
                M_ToSet_ExpressState = false;
            }
            // An unknown express state falls back to the same default that the field starts with.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_ExpressState == GlobalConstVar.CV_ExpressState_00_Unknown)
            {
                M_Permission_ExpressState = GlobalConstVar.CV_ExpressState_06_Old02;
            }
            else
            {
                M_Permission_ExpressState = GlobalCmnDalnerixVar.CurrBriteto.Permission_ExpressState;
            }
            if (M_ToGet_BtApplet || M_ToSet_BtApplet)
            {
                cmBtApplet.Enabled = true;
            }
        }
        #endregion

        #region "设置printer值"
        /// <summary>
        /// Creates the command helpers for this printer. They must be recreated whenever a
        /// different printer is assigned, since they are built around the instance passed in.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print; //重载
            M_CommandKey = new Command_Key(print);
            M_PrinterGDS = new PrinterGDS(print);
        }
        #endregion

        #region "关闭"
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region "页面加载调用"
        /// <summary>
        /// Adjusts model-specific controls before reading, so that the values from the printer map
        /// onto the final item lists.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            // Removing the page from the tab control hides the boot version page without disposing
            // its controls.
            if (GlobalConst.PrinterSetting_RemovePage.Contains("," + printer.ModelName + ","))
            {
                tabcA.Controls.Remove(tabpUserParaB);
            }
            // The extra stand-by entries become indexes 7 to 9, so stored values that divide to
            // those indexes can be selected when Action_DoRead runs next.
            if (GlobalConst.PrinterSetting_cmbStandBy90.Contains("," + printer.ModelName + ","))
            {
                cmbStandBy.Items.Add("70");
                cmbStandBy.Items.Add("80");
                cmbStandBy.Items.Add("90");
            }

            this.Action_DoRead();
        }

        /// <summary>
        /// Reads every parameter from the printer into the controls. Only the first error message
        /// is kept and shown once after the port is closed. A failure inside the outer try stops
        /// the remaining reads, while the stand-by, power-down and express reads have their own try
        /// blocks and do not.
        /// </summary>
        private void Action_DoRead()
        {
            Boolean M_int_IsException = false;
            string Service_ResShow = "";
            // Remembers whether the port was already open, so that the finally block closes it
            // only if this method opened it.
            Boolean M_bool_HPDE_IsOpened = printer.IsPortOpen;
            try
            {
                if (!M_bool_HPDE_IsOpened) //端口检测
                {
                    printer.OpenPort();	//打开端口
                }
                //清空缓冲区
                int itmp = 0;
                Int16 temp = 0;
                Byte temp1 = 0;
                byte[] tmpAddKey = new byte[256];
                // Reads 256 bytes once, then keeps reading fresh 256-byte buffers until one comes
                // back with its last byte zero. This drains stale data so that the replies below
                // are not mixed with old bytes. It always makes at least two reads.
                printer.ReadDataS(ref tmpAddKey, 0, 256);
                do
                {
                    tmpAddKey = new byte[256];
                    printer.ReadDataS(ref tmpAddKey, 0, 256);
                }
                while (tmpAddKey[255] != 0);
                // The password is requested as a 4-character string, which matches the length
                // btnWrite_Click requires.
                txtPassword.Text = M_CommandKey.GetVal(M_ParaVisibility, Command_Key.PARA_bt_pwd, 4);

                // The stored flag is the inverse of the check box: device value 1 unchecks it, and
                // any other value checks it.
                M_CommandKey.GetVal(M_ParaVisibility, Command_Key.PARA_bt_need_pwd, ref temp1);
                if (temp1 == 1)
                {
                    chkSimplePairing.Checked = false;
                }
                else
                {
                    chkSimplePairing.Checked = true;
                }

                // temp1 is a shared byte buffer that each GetVal call overwrites. Here it holds
                // the raw paper mode.
                M_CommandKey.GetVal(M_ParaVisibility, Command_Key.PARA_paper_mode, ref temp1);
                if (GlobalConst.FormSetting_CBX_A30E_Setting.Contains("," + BritetoName + ","))
                {
                    // Maps raw modes to combo indexes: 0→0, 2→1, 7→2, 13→3, 8→4, 14→5. For
                    // example, raw 13 selects index 3. Any other value leaves the selection
                    // unchanged. btnWrite_Click applies the reverse table.
                    switch (temp1)
                    {
                        case 0:
                            A300EcmbPaperType.SelectedIndex = 0;
                            break;
                        case 2:
                            A300EcmbPaperType.SelectedIndex = 1;
                            break;
                        case 7:
                            A300EcmbPaperType.SelectedIndex = 2;
                            break;
                        case 13:
                            A300EcmbPaperType.SelectedIndex = 3;
                            break;
                        case 8:
                            A300EcmbPaperType.SelectedIndex = 4;
                            break;
                        case 14:
                            A300EcmbPaperType.SelectedIndex = 5;
                            break;
                        default: break;
                    }
                }
                else
                {
                    // Any non-zero mode selects the second entry, and writing that entry sends 2.
                    cmbPaperType.SelectedIndex = temp1 == 0 ? 0 : 1;
                }

                M_CommandKey.GetVal(M_ParaVisibility, Command_Key.PARA_print_density, ref temp1);
                // The raw density is used directly as the index. A value past the three items
                // throws, which the outer catch handles, and that ends all remaining reads.
                cmbPrintDensity.SelectedIndex = temp1;

                M_CommandKey.GetVal(M_ParaVisibility, Command_Key.PARA_suspend_time, ref itmp);
                try
                {
                    // The stored time is divided by 600 to get the index. For example, 1800
                    // selects index 3. An index past the item list throws and is recorded here
                    // without stopping the read.
                    cmbStandBy.SelectedIndex = itmp / 600;
                }
                catch (Exception ex)
                {
                    if (!M_int_IsException)
                    {
                        M_int_IsException = true;
                        Service_ResShow = ex.Message;
                    }
                }

                M_CommandKey.GetVal(M_ParaVisibility, Command_Key.PARA_power_off_time, ref itmp);
                try
                {
                    // The stored time is divided by 60 to get the index. For example, 120 selects
                    // index 2. btnWrite_Click sends the index times 60.
                    cmbPowerDown.SelectedIndex = itmp / 60;
                }
                catch (Exception ex)
                {
                    if (!M_int_IsException)
                    {
                        M_int_IsException = true;
                        Service_ResShow = ex.Message + "(ERRNO:20200628_182002,PowerDown)";
                    }
                }
                // Positions are stored as 8 times the displayed value. For example, 40 shows as 5.
                // Setting Text raises CheckValue, which clamps the result to 0–10.
                M_CommandKey.GetVal(M_ParaVisibility, Command_Key.PARA_position_to_cut, ref temp);
                txtFeedAfterLocation.Text = (temp / 8).ToString();
                M_CommandKey.GetVal(M_ParaVisibility, Command_Key.PARA_position_to_print, ref temp);
                textBox1.Text = (temp / 8).ToString();

                if (M_ToGet_ExpressState)
                {
                    try
                    {
                        //快捷切纸相关的--开始
                        M_CommandKey.GetVal(M_ParaVisibility, Command_Key.PARA_customer_id, ref temp1);
                        // An out-of-range customer id leaves cmbExpress as it was instead of
                        // throwing.
                        if (temp1 >= 0 && temp1 <= (cmbExpress.Items.Count - 1))
                        {
                            cmbExpress.SelectedIndex = temp1;
                        }
                        //快捷切纸相关的--结束
                    }
                    catch (Exception ex)
                    {
                        if (!M_int_IsException)
                        {
                            M_int_IsException = true;
                            Service_ResShow = ex.Message + "(ERRNO:20200628_182001,Photoelectric)";
                        }
                    }
                }

                M_CommandKey.GetVal(M_ParaVisibility, Command_Key.PARA_feed_after_cover_in, ref temp1);
                // The raw byte is the index into the two-item combo.
                comboBox1.SelectedIndex = temp1;

                // M_PrinterGDS is used only for the boot version string.
                if (M_ToGet_BootVersionNo)
                {
                    txtBootVersionNo.Text = M_PrinterGDS.GetVal(PrinterGDS.PARA_BootVersionNo);
                }
                if (M_ToGet_BtApplet)
                {
                    M_CommandKey.GetVal(M_ParaVisibility, Command_Key.PARA_bt_small_app, ref temp1);
                    // Only 0 or 1 fit the two applet items. Any other value throws into the outer
                    // catch.
                    cmBtApplet.SelectedIndex = temp1;
                }
            }
            catch (Exception ex)
            {
                // Catches any failure not handled above, including an out-of-range SelectedIndex,
                // and records its message unless an earlier error was already kept.
                if (!M_int_IsException)
                {
                    M_int_IsException = true;
                    Service_ResShow = ex.Message + "(ERRNO:20200628_182003)";
                }
            }
            finally
            {
                // A port that was already open before the read is left open for its owner.
                if (!M_bool_HPDE_IsOpened)//端口检测
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();	//关闭端口
                    }
                }
            }
            //错误提示
            if (M_int_IsException)
            {
                // Shown after the port is closed, so the message box never holds the port open.
                MessageBox.Show(Service_ResShow);
            }
        }
        /// <summary>
        /// Shows only the exception's message.
        /// </summary>
        private void Action_DoException_1(Exception tmpfEx)
        {
            MessageBox.Show(tmpfEx.Message);
        } //异常处理


        //验证数据
        private Boolean CheckValid()
        {
            // Encodes with the system default code page and rejects any byte above 128. Typing is
            // already limited to digits by CheckImportNumber1, so this mostly catches pasted text.
            string temp = txtPassword.Text;
            byte[] btemp = System.Text.Encoding.Default.GetBytes(temp);
            for (int i = 0; i < btemp.Length; i++)
            {
                if (btemp[i] < 0 || btemp[i] > 128)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWDeError);
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region--CheckMAC    
        /// <summary>
        /// Limits typing to the hexadecimal characters 0–9 and A–F, plus backspace (code 8).
        /// Lowercase letters fall above 'F' and are rejected.
        /// </summary>
        private void CheckMAC(object sender, KeyPressEventArgs e)
        {//限制输出的字符为16进制字符
            if (e.KeyChar < '0' || e.KeyChar > 'F')
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            // Also blocks the characters between '9' and 'A', which the first range check lets
            // through.
            if (e.KeyChar < 'A' && e.KeyChar > '9')
            {
                e.Handled = true;
            }

        }
        #endregion

        #region "写入按钮事件响应"
        /// <summary>
        /// Validates the password, then sends each parameter in turn, optionally saves the
        /// parameter zone, resets the printer and stores the MAC text in a file. Any exception
        /// stops the remaining steps and shows its message, and values already sent stay on the
        /// printer.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The length is checked on the trimmed text, and that trimmed text is what gets sent.
            if (txtPassword.Text.Trim().Length != 4)//如果输入的值不为四个字符，则弹出错误提示
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }
            if (!CheckValid())
            {
                return;
            }
            // Unlike Action_DoRead, the finally block here closes the port whenever it is open,
            // even if it was open before the click.
            Boolean M_bool_HPDE_IsOpened = printer.IsPortOpen;
            try
            {
                if (!M_bool_HPDE_IsOpened) //端口检测
                {
                    printer.OpenPort();	//打开端口
                }
                Boolean M_HasGotPrinterSetKeyRes = true;
                Boolean M_ToGetPrinterSetKeyRes = false;
                Int32 M_SKRState = GlobalConstVar.CSKRState_Fail;
                Boolean M_ToGetPrinterDoActiveRes = false, M_HasGotPrinterDoActiveRes = false;
                int DoSaveParamZoneRes = 0;

                // Factory area builds unlock parameters first, for models in the unlock list,
                // before any value is sent.
                if (GlobalDalnerixVar.Area == GlobalConstVar.Area_0_Factory
                    && GlobalConst.FTN_DOUnlockPara.Contains("," + printer.ModelName + ","))
                {
                    M_CommandKey.DoActive(PrinterGDS.PARA_unlock_para);
                }
                // Models in this list answer each set command, and the answer is read right after
                // each SetVal into M_SKRState.
                if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
                {
                    M_ToGetPrinterSetKeyRes = true;
                }
                if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ","))
                {
                    M_ToGetPrinterDoActiveRes = true;
                }

                //发送BT密码
                M_CommandKey.SetVal(M_ParaVisibility, Command_Key.PARA_bt_pwd, txtPassword.Text.Trim(), false, 4);
                // This same optional read-back follows every SetVal below, keeping each request
                // paired with its answer before the next one is sent.
                if (M_ToGetPrinterSetKeyRes)
                {
                    M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, M_HasGotPrinterSetKeyRes, ref M_SKRState);
                }
                //发送BT是否需要密码
                M_CommandKey.SetVal(M_ParaVisibility, Command_Key.PARA_bt_need_pwd, (byte)(chkSimplePairing.Checked ? 0 : 1));
                if (M_ToGetPrinterSetKeyRes)
                {
                    M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, M_HasGotPrinterSetKeyRes, ref M_SKRState);
                }

                int selectTemp;
                // Reverse of the table in Action_DoRead: index 3 sends 13, and an unselected combo
                // (-1) falls to default and sends 0.
                if (GlobalConst.FormSetting_CBX_A30E_Setting.Contains("," + BritetoName + ","))
                {
                    selectTemp = 0;
                    switch (A300EcmbPaperType.SelectedIndex)
                    {
                        case 0:
                            selectTemp = 0;
                            break;
                        case 1:
                            selectTemp = 2;
                            break;
                        case 2:
                            selectTemp = 7;
                            break;
                        case 3:
                            selectTemp = 13;
                            break;
                        case 4:
                            selectTemp = 8;
                            break;
                        case 5:
                            selectTemp = 14;
                            break;
                        default: break;
                    }
                    M_CommandKey.SetVal(M_ParaVisibility, Command_Key.PARA_paper_mode, (byte)selectTemp);
                }
                else
                {
                    //发送纸张类型
                    M_CommandKey.SetVal(M_ParaVisibility, Command_Key.PARA_paper_mode, (byte)(cmbPaperType.SelectedIndex == 0 ? 0 : 2));
                }
                if (M_ToGetPrinterSetKeyRes)
                {
                    M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, M_HasGotPrinterSetKeyRes, ref M_SKRState);
                }

                //发送打印密度
                M_CommandKey.SetVal(M_ParaVisibility, Command_Key.PARA_print_density, (byte)cmbPrintDensity.SelectedIndex);
                if (M_ToGetPrinterSetKeyRes)
                {
                    M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, M_HasGotPrinterSetKeyRes, ref M_SKRState);
                }
                //发送待机时间	
                M_CommandKey.SetVal(M_ParaVisibility, Command_Key.PARA_suspend_time, Int32.Parse(cmbStandBy.Text) * 60);
                if (M_ToGetPrinterSetKeyRes)
                {
                    M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, M_HasGotPrinterSetKeyRes, ref M_SKRState);
                }
                //发送进死机时间		
                M_CommandKey.SetVal(M_ParaVisibility, Command_Key.PARA_power_off_time, cmbPowerDown.SelectedIndex * 60);
                if (M_ToGetPrinterSetKeyRes)
                {
                    M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, M_HasGotPrinterSetKeyRes, ref M_SKRState);
                }
                //发送切纸位置			
                M_CommandKey.SetVal(M_ParaVisibility, Command_Key.PARA_position_to_cut, (Int16)(Int16.Parse(txtFeedAfterLocation.Text) * 8));
                // The cut position just sent is the box value times 8 as an Int16. For example, 5
                // sends 40, and the print position below is sent the same way. The stand-by value
                // sent above is its combo text times 60, so "10" sends 600.
                if (M_ToGetPrinterSetKeyRes)
                {
                    M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, M_HasGotPrinterSetKeyRes, ref M_SKRState);
                }
                //发送黑标偏离距离	 
                M_CommandKey.SetVal(M_ParaVisibility, Command_Key.PARA_position_to_print, (Int16)(Int16.Parse(textBox1.Text) * 8));
                if (M_ToGetPrinterSetKeyRes)
                {
                    M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, M_HasGotPrinterSetKeyRes, ref M_SKRState);
                }
                //发送快捷切纸模式
                if (M_ToSet_ExpressState && cmbExpress.SelectedIndex >= 0)
                {
                    M_CommandKey.SetVal(M_ParaVisibility, Command_Key.PARA_customer_id, (byte)cmbExpress.SelectedIndex);
                    if (M_ToGetPrinterSetKeyRes)
                    {
                        M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, M_HasGotPrinterSetKeyRes, ref M_SKRState);
                    }
                }

                // An unselected combo would give index -1, which the byte cast turns into 255.
                M_CommandKey.SetVal(M_ParaVisibility, Command_Key.PARA_feed_after_cover_in, (byte)comboBox1.SelectedIndex);
                if (M_ToGetPrinterSetKeyRes)
                {
                    M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, M_HasGotPrinterSetKeyRes, ref M_SKRState);
                }

                byte[] a;
                // The MAC is sent only when the check box is ticked and at least 12 characters are
                // typed. Characters after the first 12 are ignored.
                if (checkBox1.Checked && txtMAC1.Text.Length >= 12)
                {
                    a = new byte[6];
                    // The text is stored in reverse byte order. For "A1B2C3D4E5F6", a[0] is 0xF6
                    // and a[5] is 0xA1. A non-hex pair throws a FormatException, which the catch
                    // reports.
                    a[0] = Byte.Parse(txtMAC1.Text.Substring(10, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    a[1] = Byte.Parse(txtMAC1.Text.Substring(8, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    a[2] = Byte.Parse(txtMAC1.Text.Substring(6, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    a[3] = Byte.Parse(txtMAC1.Text.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    a[4] = Byte.Parse(txtMAC1.Text.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    a[5] = Byte.Parse(txtMAC1.Text.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                    M_CommandKey.SetVal(M_ParaVisibility, Command_Key.PARA_bt_mac, a);
                    if (M_ToGetPrinterSetKeyRes)
                    {
                        M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_bt_mac, M_HasGotPrinterSetKeyRes, ref M_SKRState);
                    }

                }
                //Write BtApplet
                if (M_ToSet_BtApplet && cmBtApplet.SelectedIndex != -1)
                {
                    //发送BtApplet
                    M_CommandKey.SetVal(M_ParaVisibility, Command_Key.PARA_bt_small_app, (byte)cmBtApplet.SelectedIndex);
                    if (M_ToGetPrinterSetKeyRes)
                    {
                        M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, M_HasGotPrinterSetKeyRes, ref M_SKRState);
                    }
                }
                //DevDOSaveParamZone
                if (GlobalConst.FTN_DevDOSaveParamZone.Contains("," + printer.ModelName + ","))
                {
                    // Clears pending input before the save command so that its reply is read
                    // cleanly.
                    GlobalDalnerixVar.ClearReadBuffer(printer);
                    M_CommandKey.DoActive(PrinterGDS.DO_save_param_zone);
                    if (M_ToGetPrinterDoActiveRes)
                    {
                        M_HasGotPrinterDoActiveRes = M_CommandKey.DevReadDoActiveRes_DoSaveParamZone(ref DoSaveParamZoneRes);
                    }
                }
                // The reset comes last so that every value has been sent, and saved where
                // supported, before the printer restarts.
                M_CommandKey.DoActive(Command_Key.DO_reset_printer);
                // Written only after every printer step succeeded. FileMode.Create replaces any
                // earlier file.
                FileStream fs = new FileStream(strMACFilePath, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine(txtMAC1.Text);
                sw.Close();
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
            }
            catch (Exception ex)
            {
                // Any parse, format or port error ends here, and the success message is never
                // shown.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (printer.IsPortOpen)//端口检测
                {
                    printer.ClosePort();	//关闭端口
                }
            }
        }
        #endregion

        //===============控制输入的参数============================
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {//限制输入的字符为数字和小数点
            // Allows only digits, the decimal point and backspace (code 8), so minus signs cannot
            // be typed. CheckValue handles the decimal point afterwards.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '.' && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Keeps both position boxes at a whole number from 0 to 10. Each replacement of Text
        /// raises TextChanged again, and the second pass ends because the new text already passes.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {//合法性验证
            //如果为空
            if ((((TextBox)sender).Text.Trim()) == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }

            // For example, "12.5" becomes "10", "3.5" and ".5" become "0", and pasted "abc"
            // becomes "0".
            int nVal = 0;
            double dVal = 0;
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out nVal))
            {
                // Text that is not a whole number becomes "10" when it reads as a larger number,
                // otherwise "0".
                ((TextBox)sender).Text = (double.TryParse(((TextBox)sender).Text.Trim(), out dVal) && dVal > 10) ? "10" : "0";
                return;
            }

            // Pasted negative whole numbers such as "-3" parse here and are raised to "0", and
            // "15" is lowered to "10".
            if (sender == txtFeedAfterLocation)
            {
                // Clamps the value to the range 0–10.
                if (int.Parse(txtFeedAfterLocation.Text.Trim()) > 10)
                {
                    txtFeedAfterLocation.Text = "10";
                }
                if (int.Parse(txtFeedAfterLocation.Text.Trim()) < 0)
                {
                    txtFeedAfterLocation.Text = "0";
                }
            }
            else if (sender == textBox1)
            {
                if (int.Parse(textBox1.Text.Trim()) > 10)
                {
                    textBox1.Text = "10";
                }
                if (int.Parse(textBox1.Text.Trim()) < 0)
                {
                    textBox1.Text = "0";
                }
            }
        }



        /// <summary>
        /// Reads the 6-byte MAC from the printer. It fills the box when the box is empty; otherwise
        /// it compares the two and reports a match or a mismatch.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Boolean M_bool_HPDE_IsOpened = printer.IsPortOpen;
            try
            {
                if (!M_bool_HPDE_IsOpened) //端口检测
                {
                    printer.OpenPort();	//打开端口
                }
                byte[] a = new byte[6];
                // The buffer length is passed as the expected reply size.
                M_CommandKey.GetVal(M_ParaVisibility, Command_Key.PARA_bt_mac, ref a, (byte)a.Length);
                string str;
                // Formats the bytes from a[5] down to a[0] as uppercase hex, which is the reverse
                // of btnWrite_Click. For example, bytes F6 E5 D4 C3 B2 A1 in a[0..5] give
                // "A1B2C3D4E5F6".
                str = a[5].ToString("X2") + a[4].ToString("X2") + a[3].ToString("X2") + a[2].ToString("X2") + a[1].ToString("X2") + a[0].ToString("X2");

                if (txtMAC1.Text.Trim() == "")
                {
                    txtMAC1.Text = str;
                }
                else
                {
                    // The comparison is exact and case-sensitive against the untrimmed box text,
                    // so lowercase or padded input reports a mismatch.
                    if (str == txtMAC1.Text)
                    {
                        System.Windows.Forms.MessageBox.Show("MAC验证通过！", "提示！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("打印机内的MAC地址与工具界面上的不一致！", "错误！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (printer.IsPortOpen)//端口检测
                {
                    printer.ClosePort();	//关闭端口
                }
            }

        }

        /// <summary>
        /// Used for the password box. It allows digits and backspace only, with no decimal point.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }
    }
}
