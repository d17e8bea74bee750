/*
 * Reads and writes printer settings from a dialog: the AD and ADF values, the cut buzzer mode and
 * timing, the buzzer volume, the boot mode, paper near end and the paper near-detect method. The
 * constructor binds the printer through SetPrinter, fills texts and the near-detect list, and then
 * picks a layout by model name. Models in one list get a tabbed layout driven by a row manager;
 * all other models get a fixed stacked layout. On Load, Action_DoRead copies the device's current
 * values into the controls. Each button handler opens the port if it is closed, sends its commands
 * and closes the port again. The printer wrapper, the GDS and Command_Key objects, the area byte
 * and the near-detect flags are shared by every read and write.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    /// <summary>
    /// Printer AD value, buzzer and paper near end settings
    /// </summary>
    public partial class FormSetingAD : Form
    {

        /// <summary>
        /// Chooses the branch in DoAction: Read fills the AD/ADF boxes from the device, and Write
        /// sends the ADF value.
        /// </summary>
        private enum Action
        {
            Read,
            Write
        }
        /// <summary>
        /// Comes from the constructor and is read only by FormSetingAD_Load_Part_SetHeight_1, where
        /// it helps decide whether the AD group is shown.
        /// </summary>
        private bool isFactory;
        /// <summary>
        /// When true, btnRead shows a not-supported message and no read is done.
        /// </summary>
        private bool isLpt;
        /// <summary>
        /// Set to true by any action that writes to the device. btnClose reads it to decide whether
        /// to show the saved message before closing.
        /// </summary>
        private bool ic1;
        /// <summary>
        /// printer, PGDS and M_Obj_CommandKey are built together in SetPrinter over the same
        /// printer object, and every read and write below goes through them.
        /// </summary>
        private BasePrinter printer;
        private PrinterGDS PGDS;
        private Command_Key M_Obj_CommandKey;
        /// <summary>
        /// Copied from printer.ModelName in SetPrinter and used by the constructor and the dynamic
        /// layout to choose model-specific behaviour.
        /// </summary>
        string M_BritetoName = "";
        /// <summary>
        /// Passed as the first argument to every Command_Key GetVal/SetVal call. SetPrinter
        /// overwrites it with the low byte of GlobalDalnerixVar.Area.
        /// </summary>
        byte M_Area_AsByte = 1;
        /// <summary>
        /// Inclusive bounds used by CheckADOrADF_1: 0 and 4095 pass, while -1 and 4096 are
        /// rejected.
        /// </summary>
        int ADF_ValueMin = 0;
        int ADF_ValueMax = 4095;
        /// <summary>
        /// These two flags are turned on only by InitLanguage_SetShow_pnlUserParaA, for listed
        /// models on the dynamic layout. On the fixed layout they stay false, so Action_DoRead and
        /// Action_DoWrite skip the near-detect parameter.
        /// </summary>
        private bool M_ToGet_PaperNearDetect = false;
        private bool M_ToSet_PaperNearDetect = false;

        /// <summary>
        /// Holds one entry per layout row, each with a height, its controls and a visible flag. The
        /// dynamic layout fills it and then measures the total height from it.
        /// </summary>
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaA = new Obj_Ult_BritetoParaManage();
        /// <summary>
        /// Filled in InitLanguage from the current device description. It is used in both
        /// directions: a device value becomes a combo caption on read, and a caption becomes a
        /// device value on write.
        /// </summary>
        [NonSerialized()]
        Dictionary<String, String> M_DictPaperNearDetect = new Dictionary<string, string>();

        /// <summary>
        /// The order matters. Controls must exist before SetPrinter, the printer must be set before
        /// Init1 reads its model name, and the combo items must be loaded by InitLanguage before
        /// Load reads the device.
        /// </summary>
        public FormSetingAD(BasePrinter print,bool islpt, bool tmpf_isFactory)
        {
            InitializeComponent();
            // Strips a language prefix from the designer title. The tab pages later reuse this
            // trimmed title as their text.
            this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
            SetPrinter(print, islpt);
            isFactory = tmpf_isFactory;
            
            Init1();
            InitLanguage();
            FormSetingAD_Load_Part_Init();

            #region IsDebugAndTest_Y,Parameter settings are grouped according to the content of the form of the content of the dynamic configuration
            // Models in this list get the tabbed, dynamically sized layout; every other model
            // keeps the fixed stacked layout.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(M_BritetoName), GlobalConst.FTN_FormSetingAD__02__SetAllControlVisibleToN_Before__01_IsY))
            {
                // All five groups are hidden first, then moved into pnlUserParaA, and finally
                // registered as rows so the form can be sized from them.
                SetAllControlVisibleToN(M_BritetoName);
                FormSetingAD__02__SetAllControlVisibleToN_After(M_BritetoName);
                InitLanguage_SetShow(M_BritetoName);
            }
            else
            {//KeepFormSetingAD_KeepOldRunFrameMethod

                // On the fixed layout the tab control is hidden and the groups stay directly on
                // the form.
                tabcA.Visible = false;
                FormSetingAD_Load_Part_1();

                // Width is groupBoxAD plus its left margin on both sides. For example, Left 12 and
                // Width 400 give a client width of 424.
                this.ClientSize = new Size(groupBoxAD.Left * 2 + groupBoxAD.Width, this.ClientSize.Height);
            }
            #endregion
        }




        /// <summary>
        /// Sizes the tab control and the form from the total height the row manager reports.
        /// Nothing is resized when GlobalUtilityVar.GIsDebug is set.
        /// </summary>
        private void SetShow_FormWidthOrOther_ParaSetDynamicA(string tmpfBritetoName)
        {
            int tmpiWidth = 0;
            int tmpiHeight = 0;
            // A 6-pixel gap is used below the tab control and below the close button.
            int tmpfHeightPara2_1 = 6;
            int tmpiHeight_pnlUserParaA = 0;
            int tmpiFormHeight_pnlUserParaA_1 = 0;
            int tmpiFormHeight_pnlUserParaA_2 = 0;
            int tmpiRowTotalHeight_pnlUserParaA_Changeless = 0;//RowTotal
            int tmpiRowTotalHeight_pnlUserParaA_Dyn = 0;
            int tmpiRowTotalHeight_pnlUserParaA_Dyn_1 = 0;
            int tmpiRowTotalHeight_pnlUserParaA_Dyn_2 = 0;
            bool tmpboc_LtBritetoPara_DoDynSet_G1_1_CtlVisible_1_UseMethod = true;

            if (!GlobalUtilityVar.GIsDebug)
            {
                // Rows are measured starting from groupBoxAD's top, and the total height comes
                // back through the ref argument.
                M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_DoCtlVisible(groupBoxAD.Top, ref tmpiHeight);

                tmpiRowTotalHeight_pnlUserParaA_Dyn_1 = tmpiHeight;
                tmpiRowTotalHeight_pnlUserParaA_Dyn_2 = tmpiHeight;
                tmpiRowTotalHeight_pnlUserParaA_Dyn = tmpiRowTotalHeight_pnlUserParaA_Dyn_1;
                if (tmpboc_LtBritetoPara_DoDynSet_G1_1_CtlVisible_1_UseMethod
                    && tmpiRowTotalHeight_pnlUserParaA_Dyn_2 > tmpiRowTotalHeight_pnlUserParaA_Dyn)
                {
                    tmpiRowTotalHeight_pnlUserParaA_Dyn = tmpiRowTotalHeight_pnlUserParaA_Dyn_2;
                }
                // The tab height is the rows plus the tab title strip plus the top margin and the
                // gap. For example, rows of 300, a title height of 22 and groupBoxAD.Top of 8 give
                // 300 + 22 + 8 + 6 = 336.
                tmpiHeight_pnlUserParaA =
                    tmpiRowTotalHeight_pnlUserParaA_Dyn
                    + GlobalConstVar.C_Pagec_TabTitleHeight + (groupBoxAD.Top + tmpfHeightPara2_1);
                tabcA.Height = tmpiHeight_pnlUserParaA;


                //set all row control top value;
                btnClose.Top = tabcA.Top + tabcA.Height + tmpfHeightPara2_1;
                pnlTool.Top = btnClose.Top;

                // The widths nest outward: the panel wraps groupBoxAD with equal side margins, the
                // tab control wraps the panel, and the form wraps the tab control.
                pnlUserParaA.Width = groupBoxAD.Left * 2 + groupBoxAD.Width;
                tabcA.Width = pnlUserParaA.Left * 2 + pnlUserParaA.Width;

                tmpiWidth = tabcA.Left * 2 + tabcA.Width;
                // The client height ends 6 pixels below the close button.
                tmpiHeight = btnClose.Top + btnClose.Height + tmpfHeightPara2_1;
                this.ClientSize = new Size(tmpiWidth, tmpiHeight);

                this.StartPosition = FormStartPosition.CenterParent;
            }
        }

        /// <summary>
        /// The rows must be registered before sizing, because
        /// SetShow_FormWidthOrOther_ParaSetDynamicA measures only what the manager holds.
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
        /// Registers six rows in display order. The AD, cut sounding, volume and boot mode rows are
        /// marked hidden. The paper near end row and the near-detect row are marked visible only
        /// for models in their lists.
        /// </summary>
        public void InitLanguage_SetShow_pnlUserParaA(string tmpfBritetoName)
        {
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(M_BritetoName), GlobalConst.FTN_FormSetingAD__02__SetAllControlVisibleToN_Before__01_IsY))
            {
                Obj_Ult_BritetoPara tmpObjBritetoPara = null;
                // The list is cleared first, so a second call rebuilds the rows instead of
                // appending duplicates.
                M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Clear();

                // Each row records the control's current height, so the measured layout follows
                // the designer sizes.
                tmpObjBritetoPara = InitLanguage_SetShow_AddBritetoPara(groupBoxAD.Height, groupBoxAD);
                tmpObjBritetoPara.VisibleIsY = false;

                tmpObjBritetoPara = InitLanguage_SetShow_AddBritetoPara(groupBoxCutedSounding.Height, groupBoxCutedSounding);
                tmpObjBritetoPara.VisibleIsY = false;

                tmpObjBritetoPara = InitLanguage_SetShow_AddBritetoPara(grbSoundValue.Height, grbSoundValue);
                tmpObjBritetoPara.VisibleIsY = false;

                tmpObjBritetoPara = InitLanguage_SetShow_AddBritetoPara(groupBoxBootMode.Height, groupBoxBootMode);
                tmpObjBritetoPara.VisibleIsY = false;

                tmpObjBritetoPara = InitLanguage_SetShow_AddBritetoPara(gpbPaperNearEnd.Height, gpbPaperNearEnd);
                tmpObjBritetoPara.VisibleIsY = false;
                // Only for models in this list is the paper near end row marked visible.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(tmpfBritetoName), GlobalConst.FTN_FormSetingAD__02__gpbPaperNearEndVisible__01_IsY))
                {
                    tmpObjBritetoPara.VisibleIsY = true;
                }

                // The label and the combo share one row, and the row's height is taken from the
                // combo.
                tmpObjBritetoPara = InitLanguage_SetShow_AddBritetoPara(cmbPaperNearDetect.Height, txtLbl_PaperNearDetect, cmbPaperNearDetect);
                // The flags are reset before the model check, so they always reflect the current
                // model and never an earlier call.
                M_ToGet_PaperNearDetect = false;
                M_ToSet_PaperNearDetect = false;
                tmpObjBritetoPara.VisibleIsY = false;
                // The same model check turns on the read flag, the write flag and the row's
                // visibility together, so a model that shows the combo also reads and writes it.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(tmpfBritetoName), GlobalConst.FTN_PaperNearDetect_GetAndSetStyle__01_RIsY_WIsY))
                {
                    M_ToGet_PaperNearDetect = true;
                    M_ToSet_PaperNearDetect = true;
                    tmpObjBritetoPara.VisibleIsY = true;
                }
            }
        }

        /// <summary>
        /// Adds a new row to the manager and fills it, defaulting to visible. It returns the row so
        /// the caller can override VisibleIsY.
        /// </summary>
        private Obj_Ult_BritetoPara InitLanguage_SetShow_AddBritetoPara(int tmpfHeight, params Control[] tmpfCtls)
        {
            Obj_Ult_BritetoPara tmpObjBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjBritetoPara);
            tmpObjBritetoPara.VisibleIsY = true;
            tmpObjBritetoPara.TheHeight = tmpfHeight;
            tmpObjBritetoPara.LtCtl_Clear();
            foreach (Control tmpCtl in tmpfCtls)
            {
                tmpObjBritetoPara.LtCtl_Add(tmpCtl);
            }
            return tmpObjBritetoPara;
        }

        /// <summary>
        /// Hides the five groups; on the dynamic layout the row manager then decides what is shown.
        /// </summary>
        private void SetAllControlVisibleToN(string tmpfBritetoName)
        {
            groupBoxAD.Visible = false;
            groupBoxCutedSounding.Visible = false;
            grbSoundValue.Visible = false;
            groupBoxBootMode.Visible = false;
            gpbPaperNearEnd.Visible = false;
        }

        /// <summary>
        /// Moving the groups into pnlUserParaA removes them from the form's own controls, so they
        /// lay out inside the user tab page.
        /// </summary>
        private void FormSetingAD__02__SetAllControlParent(string tmpfBritetoName)
        {
            groupBoxAD.Parent = pnlUserParaA;
            groupBoxCutedSounding.Parent = pnlUserParaA;
            grbSoundValue.Parent = pnlUserParaA;
            groupBoxBootMode.Parent = pnlUserParaA;
            gpbPaperNearEnd.Parent = pnlUserParaA;
        }

        /// <summary>
        /// Puts the tab control at (6, 6) with groupBoxAD's width.
        /// SetShow_FormWidthOrOther_ParaSetDynamicA widens it later.
        /// </summary>
        private void FormSetingAD__02__SetAllControlVisibleToN_After(string tmpfBritetoName)
        {
            int tmpiMargin = 6;
            tabcA.Top = tmpiMargin;
            tabcA.Left = tmpiMargin;
            tabcA.Width = groupBoxAD.Width;
            FormSetingAD__02__SetAllControlParent(tmpfBritetoName);
        }


        /// <summary>
        /// Both PGDS and M_Obj_CommandKey wrap the same printer, so GDS text commands and key/value
        /// commands reach one device. The byte cast keeps only the low 8 bits of Area, so 257
        /// becomes 1.
        /// </summary>
        private void SetPrinter(BasePrinter print,bool islpt)
        {
            printer = print;
            PGDS = new PrinterGDS(printer);
            M_Obj_CommandKey = new Command_Key(printer);
            M_BritetoName = printer.ModelName;
            M_Area_AsByte = (byte)GlobalDalnerixVar.Area;
            isLpt = islpt;
        }
        /// <summary>
        /// Hides the factory tab page and makes txtAD non-editable, so the AD value is only shown.
        /// It also hides AD controls per model and decides whether the Get/Set tool panel appears.
        /// </summary>
        private void Init1()
        {
            GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpFactoryParaA, false);

            GlobalCmnVar.SetEditEnabledToN(txtAD);
            // Model lists are matched as ",name," substrings. Each list entry therefore needs a
            // comma on both sides, and ",A1," does not match inside ",A10,".
            if (GlobalConst.FTN_AD_btnClearVisible_Style__01_IsN.Contains("," + printer.ModelName + ","))
            {//btnClearVisible_N
                btnClear.Visible = false;
            }
            if (GlobalConst.FTN_AD_checkADVisible_Style__01_IsN.Contains("," + printer.ModelName + ","))
            {
                checkAD.Visible = false;
            }
            if (GlobalConst.FTN_AD_checkADFVisible_Style__01_IsN.Contains("," + printer.ModelName + ","))
            {
                checkADF.Visible = false;
            }

            // Builds the label from two language strings joined together.
            txtlbl_AdThreshold.Text = GlobalLangVar.SLang_All_00210131_11 + GlobalLangVar.SLang_All_00010002_11;
            // The Get/Set tool panel, which drives Action_DoRead and Action_DoWrite, is shown only
            // for listed models.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(printer.ModelName), GlobalConst.FTN_FormSetingAD__pnlToolVisible__01_IsY))
            {
                this.pnlTool.Visible = true;
            }
            else
            {
                this.pnlTool.Visible = false;
            }


        }
        /// <summary>
        /// The near-detect combo is filled here from M_DictPaperNearDetect. Action_DoRead can only
        /// select a caption that is already among these items.
        /// </summary>
        public void InitLanguage()
        {
            this.tabpUserParaA.Text = this.Text;
            tabpFactoryParaA.Text = this.Text;

            txtlbl_AdValue.Text = GlobalLangVar.SLang_All_00210131_12 + GlobalLangVar.SLang_All_00010002_11;
            txtTip_AdThreshold.Text = GlobalLangVar.SLang_All_00210131_13;

            btnSetting.Text = GlobalLangVar.SLang_All_00210102_16;
            btnSetBuzzerSoundVolume.Text = GlobalLangVar.SLang_All_00210102_16;
            txtLbl_PaperNearDetect.Text = GlobalLangVar.SLang_All_00210006_12;//"Paper detection method";
            GlobalCmnDalnerixVar.CurrBriteto.GetPaperNearDetectInfo(ref M_DictPaperNearDetect);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPaperNearDetect, this.cmbPaperNearDetect);

            btnGet.Text = GlobalLangVar.SLang_All_00210102_11;
            btnSet.Text = GlobalLangVar.SLang_All_00210102_16;
        }

        private void FormSetingAD_Load_Part_Init()
        {
            // The external-buzzer mode is disabled for models in this list.
            this.rdoUse2.Enabled = !GlobalConst.IsbtnSetingAD_NoExBeep.Contains("," + printer.ModelName + ",");
            // Selects a default volume, so one volume option stays checked when the device read
            // does not return 1 to 4.
            this.rdoSV2.Checked = true;
            this.groupBoxBootMode.Enabled = false;
            this.groupBoxCutedSounding.Enabled = true;
        }
        private void FormSetingAD_Load_Part_SetHeight_ByCo__M_DS()
        {
        }
        /// <summary>
        /// For one model name, this hides the boot mode and near end groups and moves the close
        /// button below the volume group. It runs after the general stacking, so its positions win.
        /// </summary>
        private void FormSetingAD_Load_Part_SetHeight_ModelName_G80i()
        {
            if (printer.ModelName == "G80i")
            {
                this.groupBoxBootMode.Visible = false;
                this.gpbPaperNearEnd.Visible = false;
                btnClose.Top = grbSoundValue.Top + grbSoundValue.Height + 10;
                // Sets the form's outer Height, not ClientSize, so the 35 pixels are counted from
                // the top of the window frame.
                this.Height = btnClose.Top + btnClose.Height + 35;
            }
        }
        private void FormSetingAD_Load_Part_SetHeight_ByCo_Dranovan()
        {
        }
        /// <summary>
        /// Stacks the visible groups top-down with 10-pixel gaps and puts the close button last.
        /// Several local flags are constants, so only the AD and near end visibility change the
        /// positions.
        /// </summary>
        private void FormSetingAD_Load_Part_SetHeight_1()
        {

            int tmpiTop = 0;

            bool tmpbOld_AdFlag_IsY = false;
            bool tmpbOld_AdFlag_Y_tmpIsY = true;
            bool tmpbOld_AdFlag_N_tmpIsY = true;
            bool tmpbOld_b1_1 = true;
            bool tmpbOld_PaperNearEnd_tmpIsY = true;


            //
            tmpbOld_PaperNearEnd_tmpIsY = !GlobalConst.IsbtnSetingAD_NoPaperNearEnd.Contains("," + printer.ModelName + ",");
            gpbPaperNearEnd.Visible = tmpbOld_PaperNearEnd_tmpIsY;

            //
            if (GlobalConst.FormConfigurationPrinting_AD_TP805.Contains("," + printer.ModelName + ","))
            {
                tmpbOld_AdFlag_IsY = true;
            }
            else
            {
                tmpbOld_AdFlag_IsY = isFactory && (!GlobalConst.IsbtnSetingAD_NoAD.Contains("," + printer.ModelName + ","));
            }
            groupBoxAD.Visible = tmpbOld_AdFlag_IsY;
            // A third route shows AD for listed models even outside a factory session.
            if (!tmpbOld_AdFlag_IsY && GlobalConst.IsbtnSetingAD_YesAD_WhenNotFactory.Contains("," + printer.ModelName + ",")) { tmpbOld_AdFlag_IsY = true; groupBoxAD.Visible = tmpbOld_AdFlag_IsY; }

            if (!isFactory)
            {
                tmpbOld_b1_1 = true;
            }
            else
            {
                tmpbOld_b1_1 = true;
            }

            if (tmpbOld_b1_1)
            {
                tmpiTop = 0;
                // With AD hidden, the cut sounding group takes AD's top. With AD shown it goes 10
                // pixels below, so Top 12 and Height 120 give 142.
                if (!tmpbOld_AdFlag_IsY)
                {
                    tmpiTop = groupBoxAD.Top;
                }
                else
                {
                    tmpiTop = groupBoxAD.Top + groupBoxAD.Height + 10;
                }
                groupBoxCutedSounding.Top = tmpiTop;

                if (tmpbOld_AdFlag_N_tmpIsY)
                {
                    // The volume group follows the cut sounding group, and tmpiTop moves to just
                    // below the volume group.
                    grbSoundValue.Top = tmpiTop + groupBoxCutedSounding.Height + 10;

                    tmpiTop = grbSoundValue.Top + grbSoundValue.Height + 10;
                }

                if (tmpbOld_AdFlag_Y_tmpIsY)
                {
                    groupBoxBootMode.Top = tmpiTop;

                }

                // The near end group is placed below the boot mode group. If near end is hidden,
                // the close button takes the spot where it would have started.
                int iTop_PaperNearEnd = groupBoxBootMode.Top + groupBoxBootMode.Height + 10;
                if (tmpbOld_PaperNearEnd_tmpIsY)
                {
                    this.gpbPaperNearEnd.Top = iTop_PaperNearEnd;
                    iTop_PaperNearEnd = gpbPaperNearEnd.Top + gpbPaperNearEnd.Height + 10;
                }

                btnClose.Top = iTop_PaperNearEnd;
                // Form height is 40 pixels past the close button's bottom edge, measured on the
                // outer window height.
                this.Height = btnClose.Top + btnClose.Height + 40;
                tmpiTop = 0;
            }
        }
        /// <summary>
        /// The two empty hooks run around the general stacking, and the model-specific override
        /// runs after it.
        /// </summary>
        private void FormSetingAD_Load_Part_1()
        {
            FormSetingAD_Load_Part_SetHeight_ByCo__M_DS();
            FormSetingAD_Load_Part_SetHeight_1();
            FormSetingAD_Load_Part_SetHeight_ModelName_G80i();
            FormSetingAD_Load_Part_SetHeight_ByCo_Dranovan();
        }

        /// <summary>
        /// Action_DoRead handles failures inside its own try block. This catch therefore sees only
        /// what escapes it, such as reading IsPortOpen or closing the port; it then disables btnSet
        /// and closes the dialog.
        /// </summary>
        private void FormSetingAD_Load(object sender, EventArgs e)
        {
            try
            {
                Action_DoRead(printer, PGDS, M_Obj_CommandKey);
            }
            catch (Exception ex)
            {
                BRITETO.Printer.CurrentError.ExceptionHandler.ProcessException(this, ex);
                this.btnSet.Enabled = false;
                this.Close();
            }
        }
        /// <summary>
        /// Reads the buzzer volume, the cut beep mode, the buzzer blocks and the paper near-detect
        /// value into the controls. Which steps run depends on the model lists and on
        /// M_ToGet_PaperNearDetect. The port is closed afterwards only if this method opened it.
        /// </summary>
        private void Action_DoRead(BasePrinter tmpfBritetoObj,PrinterGDS tmpfBritetoGdsObj,Command_Key tmpfBritetoCommandKeyObj)
        {
            string sMsg_1 = "";
            //
            byte tmpb_PARA_buzzer_volume_v1 = 0;
            string tmpsRData_2 = "";
            int tmpiTipRes_2 = 0;
            //
            string tmpsRData_paper_near_end_enable_2 = "";
            int tmpiTipRes_paper_near_end_enable_2 = 0;
            string tmpsTipRes_paper_near_end_enable_2 = "";
            //
            bool tmpb_IsPortOpen_aBeforeCall_1 = tmpfBritetoObj.IsPortOpen;
            bool tmpb_IsPortOpen_aleterCall_1 = false;
            try
            {
                if (!tmpb_IsPortOpen_aBeforeCall_1)
                {
                    tmpb_IsPortOpen_aleterCall_1 = true;
                    tmpfBritetoObj.OpenPort();
                }
                // && binds tighter than ||. The condition is therefore the read-volume list, or
                // else the i9 list with Isi9Cut set and the model not in the newer list.
                if( (GlobalConst.IsbtnSetingAD_ReadBuzzerVolume.Contains("," + printer.ModelName + ","))
                    || (GlobalConst.Elgini9Setting.Contains("," + printer.ModelName + ",")) && GlobalConst.Isi9Cut && !GlobalConst.GetBuzzerVol_Newi9A.Contains("," + printer.ModelName + ","))
                {
                    string temp = PGDS.GetVal(PrinterGDS.PARA_buzzer_volume);
                    tmpsRData_2 = temp;
                }
                else if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN___BuzzerSoundVolume_CmdStyle__01_IKey_IsY))
                {
                    tmpfBritetoCommandKeyObj.GetVal(M_Area_AsByte, Command_Key.PARA_buzzer_volum, ref tmpb_PARA_buzzer_volume_v1);
                    tmpsRData_2 = tmpb_PARA_buzzer_volume_v1.ToString();
                }

                // Empty means neither volume path applied, and the current selection is kept.
                // int.Parse throws on non-numeric text; that goes to the catch below and skips the
                // remaining reads.
                if (tmpsRData_2 != "")
                {
                    // Device values 1 to 4 map to rdoSV0 to rdoSV3, so "3" selects rdoSV2. Any
                    // other number leaves the current selection.
                    switch (int.Parse(tmpsRData_2))
                    {
                        case 1: rdoSV0.Checked = true; break;
                        case 2: rdoSV1.Checked = true; break;
                        case 3: rdoSV2.Checked = true; break;
                        case 4: rdoSV3.Checked = true; break;
                    }
                }



                if (GlobalConst.IsbtnSetingAD_BeepUseGDS.Contains("," + printer.ModelName + ","))
                {
                    String res = PGDS.GetVal(PrinterGDS.PARA_cut_beep);
                    // Only the exact strings "disable" and "printer buzzer" pick the first two
                    // modes. Any other reply, including an empty one, selects rdoUse2.
                    if (res == ("disable"))
                        this.rdoUse0.Checked = true;
                    else if (res == ("printer buzzer"))
                        this.rdoUse1.Checked = true;
                    else
                        this.rdoUse2.Checked = true;
                }

                if (GlobalConst.BuzzerSetting_Newi9A.Contains("," + printer.ModelName + ","))
                {
                    // The 2-byte block holds the external enable flag and the external beep count.
                    // Action_btnSetting_Click writes the same layout back.
                    byte[] data = new byte[2];
                    tmpfBritetoCommandKeyObj.GetVal(M_Area_AsByte, Command_Key.PARA_BuzzerOutBuzzerState, ref data, (byte)data.Length);
                    this.rdoUse2.Checked = data[0] == 0x01 ? true : false;
                    // Assigning Text raises CheckValue, which clamps the shown count. A device
                    // value of 0 therefore shows as 1, and 70 shows as 63.
                    this.txtEBeepTimes.Text = data[1].ToString();

                    // The 4-byte block holds the printer buzzer enable flag, the beep count, the
                    // beeping time and the stop time, in that order.
                    data = new byte[4];
                    tmpfBritetoCommandKeyObj.GetVal(M_Area_AsByte, Command_Key.PARA_cut_buzzer_enable, ref data, (byte)data.Length);
                    // rdoUse1 and rdoUse2 share one group. If both flags are 1, checking rdoUse1
                    // unchecks rdoUse2, so the printer buzzer wins.
                    this.rdoUse1.Checked = data[0] == 0x01 ? true : false;
                    this.txtBeepTimes.Text = data[1].ToString();
                    this.txtBeepingTime.Text = data[2].ToString();
                    this.txtTimeForStopBeeping.Text = data[3].ToString();

                    // When both flags are 0, this makes sure one mode is still checked, which also
                    // matters on a repeated read through btnGet.
                    if (!rdoUse1.Checked && !rdoUse2.Checked)
                        this.rdoUse0.Checked = true;

                }
                //
                if (M_ToGet_PaperNearDetect)
                {
                    // The volume byte variable is reused to receive the near-end value.
                    tmpfBritetoCommandKeyObj.GetVal(M_Area_AsByte,
                        Command_Key.PARA_paper_near_end_enable, ref tmpb_PARA_buzzer_volume_v1);
                    tmpsRData_paper_near_end_enable_2 = tmpb_PARA_buzzer_volume_v1.ToString();
                    // The value is mapped to a caption through the dictionary, and the combo
                    // changes only when the lookup reports 1 (found).
                    tmpsTipRes_paper_near_end_enable_2 = GlobalCmnDalnerixVar.DictValue2Caption(tmpsRData_paper_near_end_enable_2, M_DictPaperNearDetect, ref tmpiTipRes_paper_near_end_enable_2);
                    if (tmpiTipRes_paper_near_end_enable_2 == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbPaperNearDetect, tmpsTipRes_paper_near_end_enable_2);
                    }
                }

                // Reached only when every read above succeeded, so writing is enabled only after a
                // full read.
                btnSet.Enabled = true;

            }
            catch (Exception abEx)
            {
                sMsg_1 = GlobalLangVar.SLang_All_00010011_11; //" Read $1 failed";
                // The template's {0} placeholder is replaced with an empty string, and an error
                // number with the exception text is appended.
                sMsg_1 = GlobalCmnVar.StringFullReplace(sMsg_1, "{0}", "");
                GlobalCmnVar.ShowDefMsg(sMsg_1 + GlobalCmnVar.GetErrNoStr("20200811_114101", abEx.Message));
            }
            finally
            {
                if(tmpb_IsPortOpen_aleterCall_1){tmpfBritetoObj.ClosePort();}
            }
        }
        /// <summary>
        /// Unlocks the parameters, writes the near-detect choice when M_ToSet_PaperNearDetect is
        /// set, and then always saves the parameter zone and calls ReadOldData. Like the read, it
        /// closes the port only if it opened it.
        /// </summary>
        private void Action_DoWrite(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            string sMsg_1 = "";
            //
            string tmpsRDataCHexC_ExeOnR_UnLockPara_1 = "";
            //
            bool tmbIsDevReadSetKeyRes = true;
            bool tmbIsDevReadSetKeyRes_2 = false;
            int tmpiDevReadSetKeyRes_RIsOk = GlobalConstVar.CSKRState_Fail;
            //
            string tmpsPara_paper_near_end_enable_2 = "";
            int tmpiTipRes_paper_near_end_enable_2 = 0;
            string tmpsValue_paper_near_end_enable_2 = "";
            //
            bool tmpb_IsPortOpen_aBeforeCall_1 = tmpfBritetoObj.IsPortOpen;
            bool tmpb_IsPortOpen_aleterCall_1 = false;
            try
            {
                if (!tmpb_IsPortOpen_aBeforeCall_1)
                {
                    tmpb_IsPortOpen_aleterCall_1 = true;
                    tmpfBritetoObj.OpenPort();
                }
                // Unlocking comes first, and its reply string is passed on by ref to the save call
                // below.
                GlobalDevBriteto.DOUnlockPara(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, ref tmpsRDataCHexC_ExeOnR_UnLockPara_1);
                //
                if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
                {
                    tmbIsDevReadSetKeyRes_2 = true;
                }
                //
                if (M_ToSet_PaperNearDetect)
                {
                    tmpsPara_paper_near_end_enable_2 = this.cmbPaperNearDetect.Text;
                    // The caption is turned back into a device value. Byte.Parse throws on
                    // anything outside 0 to 255 or non-numeric, and the catch reports the write as
                    // failed.
                    tmpsValue_paper_near_end_enable_2
                        = GlobalCmnDalnerixVar.DictCaption2Value(tmpsPara_paper_near_end_enable_2, M_DictPaperNearDetect, ref tmpiTipRes_paper_near_end_enable_2);
                    if (tmpiTipRes_paper_near_end_enable_2 == 1)
                    {
                        tmpfBritetoCommandKeyObj.SetVal(M_Area_AsByte, Command_Key.PARA_paper_near_end_enable, Byte.Parse(tmpsValue_paper_near_end_enable_2));
                        if(tmbIsDevReadSetKeyRes_2)
                        {
                            M_Obj_CommandKey.DevReadSetKeyRes(Command_Key.PARA_paper_near_end_enable, tmbIsDevReadSetKeyRes, ref tmpiDevReadSetKeyRes_RIsOk);
                        }
                    }
                }

                //
                GlobalDevBriteto.DoSaveParamZone(printer, PGDS, M_Obj_CommandKey, ref tmpsRDataCHexC_ExeOnR_UnLockPara_1);
                System.Threading.Thread.Sleep(100);
                printer.ReadOldData();
            }
            catch (Exception abEx)
            {
                sMsg_1 = GlobalLangVar.SLang_All_00010013_11;//" Write $1 failed";
                sMsg_1 = GlobalCmnVar.StringFullReplace(sMsg_1, "{0}", ""); ;
                GlobalCmnVar.ShowDefMsg(sMsg_1 + GlobalCmnVar.GetErrNoStr("20210903_103100", abEx.Message));
            }
            finally
            {
                if (tmpb_IsPortOpen_aleterCall_1) { tmpfBritetoObj.ClosePort(); }
            }
        }

        /// <summary>
        /// Check
        /// </summary>
        /// <returns></returns>
        private bool CheckADF()
        {
            // Passes when checkADF is unticked. Otherwise txtADF must be non-empty after trimming
            // and at most 32 characters long.
            return this.checkOne(this.checkADF, this.txtADF, "ADF", 32);
        }
        /// <summary>
        /// Only models in the list are range-checked; all others pass. "abc" fails with the
        /// not-a-number message, and "4096" fails with the range message filled with 0 and 4095.
        /// </summary>
        private bool CheckADOrADF_1(ref string tmpfTipStr)
        {
            bool mbIsOk = true;
            bool mbIsOk1 = false;
            int iLocal = 0;
            tmpfTipStr = "";

            if (GlobalConst.FTN_CheckADOrADFStyle__01_From_0_To_4095.Contains("," + printer.ModelName + ","))
            {
                mbIsOk1 = int.TryParse(txtADF.Text, out iLocal);
                if (!mbIsOk1)
                {
                    tmpfTipStr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010022_12, "{0}", GlobalLangVar.SLang_All_00210131_11);
                    return false;//attention.
                }
                if (iLocal < this.ADF_ValueMin || iLocal > this.ADF_ValueMax)
                {
                    tmpfTipStr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010021_11, "{0}", GlobalLangVar.SLang_All_00210131_11);
                    tmpfTipStr = GlobalCmnVar.StringFullReplace(tmpfTipStr, "{1}", ADF_ValueMin.ToString());
                    tmpfTipStr = GlobalCmnVar.StringFullReplace(tmpfTipStr, "{2}", ADF_ValueMax.ToString());
                    return false;//attention.
                }
            }
            return mbIsOk;
        }
        /// <summary>
        /// Because &amp;&amp; short-circuits, the ADF check and its message box are skipped when
        /// the AD check fails.
        /// </summary>
        private bool CheckValue()
        {
            return this.checkOne(this.checkAD, this.txtAD, "AD", 32) && this.checkOne(this.checkADF, this.txtADF, "ADF", 32);
        }
        /// <summary>
        /// A box whose checkbox is unticked always passes. "   " counts as empty, and 33 characters
        /// exceed a limit of 32. Each failure shows a message built from the function name and
        /// returns false.
        /// </summary>
        private bool checkOne(CheckBox chk, TextBox txt, string function, int maxLength)
        {
            string txtCanNotBeNull = MyResources.can_tBeNull;
            string txtTooLonger = MyResources.can_tLonger;
            if (chk.Checked)
            {
                if (string.IsNullOrEmpty(txt.Text.Trim()))
                {
                    MessageBox.Show(String.Format(txtCanNotBeNull, function));
                    // Focus moves only to an editable box. txtAD is made non-editable in Init1, so
                    // it is not focused.
                    if (txt.Enabled && !txt.ReadOnly)
                    {
                        txt.Focus();
                    }
                    return false;
                }
                if (txt.Text.Trim().Length > maxLength)
                {
                    MessageBox.Show(String.Format(txtTooLonger, function, maxLength));
                    txt.Focus();
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Do
        /// </summary>
        private void Do(Object sender, EventArgs e)
        {
            if (sender == this.btnClose)
            {
                // The saved message appears only after a write in this session, and only for
                // models outside the list. Those listed models already get it in
                // Action_btnSetting_Click.
                if (!GlobalConst.FTN_SetingADTipType1.Contains("," + printer.ModelName + ",") && ic1)
                {
                    MessageBox.Show(MyResources.SavingSettingOK);
                }
                this.Close();
            }
            if (sender == this.btnRead)
            {
                if (isLpt) { MessageBox.Show(MyResources.LPTPortCannotSupportThisFeature); return; }
                this.DoAction(FormSetingAD.Action.Read);
            }
            if (sender == this.btnWrite)
            {
                // The ADF box must pass the emptiness and length check first, then the model range
                // check. Only when both pass are ic1 and the write triggered.
                bool b = true;
                string tmpsTipStr = "";
                b = CheckADF();
                if (b)
                {
                    b = CheckADOrADF_1(ref tmpsTipStr);
                    // The range check returns an empty tip for models it does not check, so the
                    // message is shown only when there is text.
                    if (!b && !String.IsNullOrEmpty(tmpsTipStr)) { GlobalCmnVar.ShowDefMsg(tmpsTipStr); }
                }
                if (b)
                {
                    ic1 = true;
                    DoAction(FormSetingAD.Action.Write);
                }
            }
            if (sender == this.btnClear)
            {
                this.txtAD.Text = "";
                this.txtADF.Text = "";
            }
            if (sender == btnBootModeZH)
            {
                ic1 = true;
                // The command is sent through PrintDeviceInfo, and no port is opened here. The
                // success message is shown whatever the device does.
                this.printer.PrintDeviceInfo(BRITETO.Printer.Command.SET_OPENPT_CH);
                MessageBox.Show(MyResources.chineseBootModeSuccess);
            }
            if (sender == btnBootModeUS)
            {
                ic1 = true;
                this.printer.PrintDeviceInfo(BRITETO.Printer.Command.SET_OPENPT_US);
                MessageBox.Show(MyResources.englishBootModeSuccess);
            }
            // Disabling uses one of three paths by model: a GDS text value, an unlock–key write of
            // 0–save sequence, or a raw byte command. The enable branch below sends the same byte
            // command with a final byte of 1 instead of 0.
            if (sender == this.btnDisableNearEnd)
            {
                try
                {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                ic1 = true;
                if (GlobalConst.IsbtnSetingAD_NearendGDS.Contains("," + printer.ModelName + ","))
                {
                    PGDS.SetVal(PrinterGDS.PARA_nearend, "disable");
                }
                else if (GlobalConst.PaperNearEndEnable_Newi9A.Contains("," + printer.ModelName + ","))
                {
                    PGDS.DoActive(PrinterGDS.PARA_unlock_para);
                    M_Obj_CommandKey.SetVal(M_Area_AsByte, Command_Key.PARA_paper_near_end_enable, (byte)0);
                    PGDS.DoActive(PrinterGDS.DO_save_param_zone);
                }
                else
                {
                    byte[] data = new byte[] { 0x12, 0xb9, 0xa4, 0xb3, 0xcc, 0xc3, 0xfc, 0xc1, 0xee, 0x4e, 0x00, 0x00 };
                    printer.WriteData(data, data.Length);
                }
                MessageBox.Show(MyResources.SavingSettingOK);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                // The port is closed whenever it is open, including one that was already open
                // before the click.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
                }
            }
            if (sender == this.btnEnableNearEnd)
            {
                try
                {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                ic1 = true;
                if (GlobalConst.IsbtnSetingAD_NearendGDS.Contains("," + printer.ModelName + ","))
                {
                    PGDS.SetVal(PrinterGDS.PARA_nearend, "enable");
                }
                else if (GlobalConst.PaperNearEndEnable_Newi9A.Contains("," + printer.ModelName + ","))
                {
                    PGDS.DoActive(PrinterGDS.PARA_unlock_para);
                    M_Obj_CommandKey.SetVal(M_Area_AsByte, Command_Key.PARA_paper_near_end_enable, (byte)1);
                    PGDS.DoActive(PrinterGDS.DO_save_param_zone);
                }
                else
                {
                    byte[] data = new byte[] { 0x12, 0xb9, 0xa4, 0xb3, 0xcc, 0xc3, 0xfc, 0xc1, 0xee, 0x4e, 0x00, 0x01 };
                    printer.WriteData(data, data.Length);
                }
                MessageBox.Show(MyResources.SavingSettingOK);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
                }
            }
        }


        //▽# ###section tabpUserParaA

        private void Action_btnSetting_Click()
        {
            // Writes the cut buzzer mode and its timing. Models in the newer list get key/value
            // blocks between an unlock and a save. Other models get a mode command followed by a
            // timing command. byte.Parse throws on empty text or values over 255, which shows the
            // exception message.
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                ic1 = true;

                if (GlobalConst.BuzzerSetting_Newi9A.Contains("," + printer.ModelName + ","))
                {
                    PGDS.DoActive(PrinterGDS.PARA_unlock_para);

                    // The first byte of each block is an enable flag. rdoUse0 writes 0 to both
                    // blocks, rdoUse1 sets only the 4-byte block's flag, and the last branch sets
                    // only the 2-byte block's flag.
                    if (rdoUse0.Checked)
                    {
                        byte[] data = new byte[4];
                        data[0] = 0x00;
                        // The counts are written in every mode. With "5", "200" and "30" and
                        // rdoUse1 checked, the block is {1, 5, 200, 30}.
                        data[1] = byte.Parse(this.txtBeepTimes.Text);
                        data[2] = byte.Parse(this.txtBeepingTime.Text);
                        data[3] = byte.Parse(this.txtTimeForStopBeeping.Text);
                        M_Obj_CommandKey.SetVal(M_Area_AsByte, Command_Key.PARA_cut_buzzer_enable, data);

                        data = new byte[2];
                        data[0] = 0x00;
                        data[1] = byte.Parse(this.txtEBeepTimes.Text);
                        M_Obj_CommandKey.SetVal(M_Area_AsByte, Command_Key.PARA_BuzzerOutBuzzerState, data);
                     }
                    else if (rdoUse1.Checked)
                    {
                        byte[] data = new byte[4];
                        data[0] = 0x01;
                        data[1] = byte.Parse(this.txtBeepTimes.Text);
                        data[2] = byte.Parse(this.txtBeepingTime.Text);
                        data[3] = byte.Parse(this.txtTimeForStopBeeping.Text);
                        M_Obj_CommandKey.SetVal(M_Area_AsByte, Command_Key.PARA_cut_buzzer_enable, data);

                        data = new byte[2];
                        data[0] = 0x00;
                        data[1] = byte.Parse(this.txtEBeepTimes.Text);
                        M_Obj_CommandKey.SetVal(M_Area_AsByte, Command_Key.PARA_BuzzerOutBuzzerState, data);
                    }
                    else
                    {
                        byte[] data = new byte[4];
                        data[0] = 0x00;
                        data[1] = byte.Parse(this.txtBeepTimes.Text);
                        data[2] = byte.Parse(this.txtBeepingTime.Text);
                        data[3] = byte.Parse(this.txtTimeForStopBeeping.Text);
                        M_Obj_CommandKey.SetVal(M_Area_AsByte, Command_Key.PARA_cut_buzzer_enable, data);

                        data = new byte[2];
                        data[0] = 0x01;
                        data[1] = byte.Parse(this.txtEBeepTimes.Text);
                        M_Obj_CommandKey.SetVal(M_Area_AsByte, Command_Key.PARA_BuzzerOutBuzzerState, data);
                    }

                    PGDS.DoActive(PrinterGDS.DO_save_param_zone);
                }
                else
                {
                    if (GlobalConst.IsbtnSetingAD_BeepUseGDS.Contains("," + printer.ModelName + ","))
                    {
                        // The nested condition maps rdoUse0, rdoUse1 and otherwise to the three
                        // mode strings that Action_DoRead compares against.
                        PGDS.SetVal(PrinterGDS.PARA_cut_beep, rdoUse0.Checked ? "disable" : rdoUse1.Checked ? "printer buzzer" : ("printer and external"));
                    }
                    else
                    {
                        // Only the last byte changes: 0, 1 or 2 for the three modes.
                        byte[] data = new byte[] { 0x1b, 0x65, 0x00 };
                        if (rdoUse0.Checked) { printer.WriteData(data, data.Length); }
                        else if (rdoUse1.Checked) { data[2] = 0x01; printer.WriteData(data, data.Length); }
                        else { data[2] = 0x02; printer.WriteData(data, data.Length); }
                    }

                    // In the printer buzzer mode, bytes 7 to 9 of the 10-byte command get the
                    // count and the two times. In any other mode, byte 7 of the 8-byte command
                    // gets the external count.
                    if (rdoUse1.Checked)
                    {
                        byte[] data = new byte[] { 0x12, 0x28, 0x41, 0x05, 0x00, 0x61, 0x64, 0x01, 0x01, 0x01 };
                        data[7] = byte.Parse(this.txtBeepTimes.Text);
                        data[8] = byte.Parse(this.txtBeepingTime.Text);
                        data[9] = byte.Parse(this.txtTimeForStopBeeping.Text);
                        printer.WriteData(data, data.Length);
                    }
                    else
                    {
                        byte[] data = new byte[] { 0x12, 0x28, 0x41, 0x05, 0x00, 0x60, 0x64, 0x00 };
                        data[7] = byte.Parse(this.txtEBeepTimes.Text);
                        printer.WriteData(data, data.Length);
                    }
                    System.Threading.Thread.Sleep(100);
                }

                // Models in the list get the saved message; all others get a different resource
                // message.
                if (GlobalConst.FTN_SetingADTipType1.Contains("," + printer.ModelName + ","))
                {
                    MessageBox.Show(MyResources.SavingSettingOK);
                }
                else
                {
                    MessageBox.Show(MyResources.CodePageOK);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if(printer.IsPortOpen){
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Maps the chosen volume option to 1 to 4 and writes it either as a key/value parameter or
        /// as a raw command, then saves the parameter zone. If no option is checked, tmpsDoVal
        /// stays empty. On the key/value path byte.Parse then throws and the message box shows the
        /// error.
        /// </summary>
        private void Action_btnSetBuzzerSoundVolume_Click()
        {
            byte data = 0;
            bool tmpbTipStateX = true;
            bool tmpbIsDevReadSetKeyRes = false;
            int tmpiDevReadSetKeyRes_RIsOk = GlobalConstVar.CSKRState_Fail;
            string tmpsDoVal = "";
            if(GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
            {
                tmpbIsDevReadSetKeyRes = true;
            }
            // Checking back the written key is also turned on when a marker file exists under
            // GBasePath.
            if(!tmpbIsDevReadSetKeyRes && System.IO.File.Exists(GlobalUtilityVar.GBasePath + "temp_IsDevReadSetKeyRes_20200325_095101.txt"))
            {
                tmpbIsDevReadSetKeyRes = true;
            }
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                PGDS.DoActive(PrinterGDS.PARA_unlock_para);
                // rdoSV0 to rdoSV3 map to "1" to "4", the same mapping Action_DoRead uses in
                // reverse.
                if (rdoSV0.Checked) {tmpsDoVal = (1).ToString(); }
                else if (rdoSV1.Checked) { tmpsDoVal = (2).ToString(); }
                else if (rdoSV2.Checked) { tmpsDoVal = (3).ToString(); }
                else if (rdoSV3.Checked) { tmpsDoVal = (4).ToString(); }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN___BuzzerSoundVolume_CmdStyle__01_IKey_IsY))
                {
                    data = byte.Parse(tmpsDoVal);
                    M_Obj_CommandKey.SetVal(M_Area_AsByte, Command_Key.PARA_buzzer_volum, data);
                    if (tmpbIsDevReadSetKeyRes)
                    {
                        this.M_Obj_CommandKey.DevReadSetKeyRes(
                            Command_Key.PARA_buzzer_volum,
                            tmpbTipStateX,
                            ref tmpiDevReadSetKeyRes_RIsOk);
                    }
                
                }
                else
                {
                    //
                    byte[] temp = new byte[] { 0x12, 0x10, 0 };
                    // Old-command models, and i9-list models without Isi9Cut, get the reversed
                    // scale: rdoSV0 sends 3 and rdoSV3 sends 0. Other models get 1 to 4.
                    if (GlobalConst.IsbtnSetingAD_OldCMD.Contains("," + printer.ModelName + ",")
                        || (GlobalConst.Elgini9Setting.Contains("," + printer.ModelName + ",")
                        && !GlobalConst.Isi9Cut))
                    {
                        if (rdoSV0.Checked) { temp[2] = 3; }
                        else if (rdoSV1.Checked) { temp[2] = 2; }
                        else if (rdoSV2.Checked) { temp[2] = 1; }
                        else if (rdoSV3.Checked) { temp[2] = 0; }
                    }
                    else
                    {
                        if (rdoSV0.Checked) { temp[2] = 1; }
                        else if (rdoSV1.Checked) { temp[2] = 2; }
                        else if (rdoSV2.Checked) { temp[2] = 3; }
                        else if (rdoSV3.Checked) { temp[2] = 4; }
                    }

                    printer.WriteData(temp, temp.Length);
                    System.Threading.Thread.Sleep(100);
                }


                // The parameter zone is saved on both paths, followed by a 100 ms pause and
                // ReadOldData before the success message.
                PGDS.DoActive(PrinterGDS.DO_save_param_zone);
                System.Threading.Thread.Sleep(100);
                printer.ReadOldData();
                MessageBox.Show(MyResources.SavingSettingOK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if(printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Read clears both boxes, then fills only the ticked ones from the device. Write sends ADF
        /// only when checkADF is ticked. Every path returns an empty string.
        /// </summary>
        private string DoAction(Action action)
        {
            switch (action)
            {
                case Action.Read:
                    this.txtAD.Text = "";
                    this.txtADF.Text = "";
                    if (checkAD.Checked)
                    {
                        this.txtAD.Text = this.printer.GetPrinterADFInfo(Command.GET_AD).ToString();
                    }
                    if (checkADF.Checked)
                    {
                        this.txtADF.Text = this.printer.GetPrinterADFInfo(Command.GET_ADF).ToString();
                    }
                    return "";
                case Action.Write:

                    if (checkADF.Checked)
                    {
                        // A write unticks checkAD unless the model is listed.
                        if (!GlobalConst.FTN_AD_checkAD_SetToFalse_Style__01_IsN.Contains("," + printer.ModelName + ","))
                        {//ad->false.
                            this.checkAD.Checked = false;
                        }
                    }
                    else
                    {
                        return "";
                    }

                    // This check uses isInRange's bounds, 1 to 4094, so "0" and "4095" are refused
                    // here.
                    if (!this.isInRange(txtADF.Text.Trim()))
                    {
                        MessageBox.Show(MyResources.is_tInRange);
                        return "";
                    }

                    this.printer.SetDeviceADF(txtADF.Text.Trim(), Command.SET_ADF);
                    MessageBox.Show(MyResources.writeADValveSuccess);

                    return "";
                default:
                    return "";
            }

        }

        /// <summary>
        /// Removes spaces before parsing, so "1 00" is read as 100. Non-numeric text fails, and
        /// only values strictly between 0 and 4095 pass: 4094 passes and 4095 fails.
        /// </summary>
        public bool isInRange(string txt)
        {
            bool isInRange = true;
            txt = txt.Replace(" ", "");//Remove blank
            int value = 0;
            if (!int.TryParse(txt, out value))
            {
                return false;
            }
            if (value <= 0 || value >= 4095)
            {
                return false;
            }
            return isInRange;
        }


        private void CheckValue(object sender, EventArgs e)
        {
            // Clamps as the user types: beep counts stay in 1..63, times in 1..255, and an empty
            // box becomes 1. Setting Text raises this handler again, and the second run leaves a
            // valid value unchanged.
            if (sender == this.txtBeepTimes)
            {
                if (txtBeepTimes.Text.Trim() == "") { this.txtBeepTimes.Text = "1"; }
                else if (PublicFunction.ParseBoxValue(txtBeepTimes.Text.Trim()) > 63) { this.txtBeepTimes.Text = "63"; }
                else if (PublicFunction.ParseBoxValue(txtBeepTimes.Text.Trim()) < 1) { this.txtBeepTimes.Text = "1"; }
            }
            else if (sender == this.txtBeepingTime)
            {
                if (txtBeepingTime.Text.Trim() == "") { this.txtBeepingTime.Text = "1"; }
                else if (PublicFunction.ParseBoxValue(txtBeepingTime.Text.Trim()) > 255) { this.txtBeepingTime.Text = "255"; }
                else if (PublicFunction.ParseBoxValue(txtBeepingTime.Text.Trim()) < 1) { this.txtBeepingTime.Text = "1"; }
            }
            else if (sender == this.txtTimeForStopBeeping)
            {
                if (txtTimeForStopBeeping.Text.Trim() == "") { this.txtTimeForStopBeeping.Text = "1"; }
                else if (PublicFunction.ParseBoxValue(txtTimeForStopBeeping.Text.Trim()) > 255) { this.txtTimeForStopBeeping.Text = "255"; }
                else if (PublicFunction.ParseBoxValue(txtTimeForStopBeeping.Text.Trim()) < 1) { this.txtTimeForStopBeeping.Text = "1"; }
            }
            else if (sender == this.txtEBeepTimes)
            {
                if (txtEBeepTimes.Text.Trim() == "") { this.txtEBeepTimes.Text = "1"; }
                else if (PublicFunction.ParseBoxValue(txtEBeepTimes.Text.Trim()) > 63) { this.txtEBeepTimes.Text = "63"; }
                else if (PublicFunction.ParseBoxValue(txtEBeepTimes.Text.Trim()) < 1) { this.txtEBeepTimes.Text = "1"; }
            }
        }

        /// <summary>
        /// Lets through digits '0' to '9' (codes 48 to 57) and backspace (8). Any other key is
        /// marked handled, so it is not inserted.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 48 && e.KeyChar <= 57) { }
            else if (e.KeyChar == 8) { }
            else { e.Handled = true; }
        }

        /// <summary>
        /// Enables only the timing group for the chosen mode. rdoUse0 disables both groups, rdoUse1
        /// enables the printer buzzer group and rdoUse2 enables the external group. Reads that set
        /// Checked also run through here.
        /// </summary>
        private void BuzzerModeChange(object sender, EventArgs e)
        {
            if (rdoUse0.Checked)
            {
                gpbEBuzzer.Enabled = false;
                gpbPBuzzer.Enabled = false;
            }
            else if (rdoUse1.Checked)
            {
                gpbEBuzzer.Enabled = false;
                gpbPBuzzer.Enabled = true;
            }
            else if (rdoUse2.Checked)
            {
                gpbEBuzzer.Enabled = true;
                gpbPBuzzer.Enabled = false;
            }
        }

        //△# ###section tabpUserParaA



        private void btnSetting_Click(object sender, EventArgs e)
        {
            Action_btnSetting_Click();
        }

        private void btnSetBuzzerSoundVolume_Click(object sender, EventArgs e)
        {
            Action_btnSetBuzzerSoundVolume_Click();
        }

        /// <summary>
        /// Runs the same read as Load. Unlike Load, a failure leaves the dialog open and btnSet
        /// untouched.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                Action_DoRead(printer, PGDS, M_Obj_CommandKey);
            }
            catch (Exception ex)
            {
                BRITETO.Printer.CurrentError.ExceptionHandler.ProcessException(this, ex);
            }
        }

        /// <summary>
        /// Action_DoWrite reports its own failures, so no handler wraps it here.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            Action_DoWrite(printer, PGDS, M_Obj_CommandKey);
        }

    }
}
