/*
 * Reads a set of printer options from the connected device into a settings dialog and writes the
 * user's choices back. The constructor uses the printer's model name and permission values to
 * decide which options apply. InitLanguage builds the per-panel lists of option rows and their
 * get/set flags, and SetShow_FormWidthOrOther sizes the tabs and form from those lists. On Load,
 * R1 queries each option and fills the controls. btnWrite_Click sends the chosen values through
 * raw byte commands, the PrinterGDS wrapper, Command_Key or shared command runners. Both R1 and
 * btnWrite_Click close the port afterwards only if they were the ones that opened it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;


namespace BRITETO.PrinterSetting
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared by every read and write; the constructor stores it before any init step reads its
        /// ModelName.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Built on the same printer in the constructor; R1 and btnWrite_Click call its GetVal and
        /// SetVal by parameter name for the code page, take-paper and signal-light values.
        /// </summary>
        private PrinterGDS pg;
        /// <summary>
        /// Bit masks ordered from the most significant bit: index 0 gives 128 and index 7 gives 1,
        /// so SetBit counts pos from the high end.
        /// </summary>
        private static byte[] bitsHelper = new byte[] { 128, 64, 32, 16, 8, 4, 2, 1 };
        /// <summary>
        /// btnWrite_Click sends this unchanged before the mode command and then reads a single
        /// reply byte.
        /// </summary>
        private byte[] b1 = new byte[] { 29, 0x28, 0x45, 3, 0, 1, 0x49, 0x4E };
        /// <summary>
        /// Mode write command: btnWrite_Click sets byte 6 to 0x17, the same selector R1 queries,
        /// and sets byte 7 to the chosen value 0 to 3.
        /// </summary>
        private byte[] b2 = new byte[] { 0x1d, 0x28, 0x45, 4, 0, 5, 0, 0, 0 };
        /// <summary>
        /// Take-paper write for models that are not on the GDS list: byte 7 becomes 1 when
        /// radioButton6 is checked and 0 otherwise.
        /// </summary>
        private byte[] b21 = new byte[] { 0x1d, 0x28, 0x45, 4, 0, 5, 10, 0, 0 };
        private byte[] b3 = new byte[] { 0x1d, 0x28, 0x45, 2, 0, 6, 0x15 };
        /// <summary>
        /// Sent after the mode and take-paper writes, followed by a three-byte read.
        /// </summary>
        private byte[] b4 = new byte[] { 0x1d, 0x28, 0x45, 4, 0, 2, 0x4f, 0x55, 0x54 };
        /// <summary>
        /// True when the model is on the KeyCMD list; btnWrite_Click then sends only the mode
        /// through Command_Key and skips every other write.
        /// </summary>
        private bool owd8f;
        /// <summary>
        /// True for models on the TP80CC_ParameterSetting list; it enables groupBox3 on load and
        /// gates both reading and writing the radioButton5/radioButton6 choice.
        /// </summary>
        private bool bx1;
        /// <summary>
        /// Command_Key bound to the same printer, used only on the owd8f write path.
        /// </summary>
        private Command_Key kicd;
        /// <summary>
        /// DIP bytes read in R1; btnWrite_Click copies the first two into the code-page command, so
        /// R1 must have run before a write.
        /// </summary>
        private byte[] dipByte;
        /// <summary>
        /// Five-byte buffer that the code-page branch of btnWrite_Click rebuilds on each write.
        /// </summary>
        private byte[] d1;
        /// <summary>
        /// Holds replies to the code-page and b1 writes; it is reassigned to the expected reply
        /// length before each read.
        /// </summary>
        private byte[] bR = new byte[7];
        /// <summary>
        /// Set only for models on the TP80TakePaperUseGDS list; it selects which GDS parameter
        /// btnWrite_Click writes the take-paper choice to.
        /// </summary>
        private bool TakePaper_OK;
        /// <summary>
        /// Also set only for those models; when it is false, R1 skips the take-paper query and
        /// selects radioButton6.
        /// </summary>
        private bool GetTakePaper;
        //
        #region Property
        //
        bool M_ToDoGet_CharacterFont = false;
        /// <summary>
        /// These get/set flags hold defaults only. Outside design mode, InitLanguage assigns every
        /// flag in each of its branches, so the initial true on M_ToDoSet_CharacterFont never
        /// reaches a write.
        /// </summary>
        bool M_ToDoGet_FlashAfterCut = false;
        bool M_ToDoSet_CharacterFont = true;
        bool M_ToDoSet_FlashAfterCut = false;
        bool M_ToGet_SignalLightFlashingTime = false;
        bool M_ToSet_SignalLightFlashingTime = false;
        //
        System.Collections.Generic.Dictionary<string, string> M_DictCharacterFont = new System.Collections.Generic.Dictionary<string, string>();
        /// <summary>
        /// Like M_DictCharacterFont, this map is filled in InitLanguage from the current device;
        /// btnWrite_Click maps the selected combo caption back to a device value through the same
        /// dictionary.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> M_DictFlashAfterCut = new System.Collections.Generic.Dictionary<string, string>();
        //
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaA = new Obj_Ult_BritetoParaManage();
        /// <summary>
        /// Row managers for the two user tabs: InitLanguage fills them with one entry per option
        /// row, and SetShow_FormWidthOrOther asks each one for its panel height.
        /// </summary>
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaB = new Obj_Ult_BritetoParaManage();
        #endregion Property
        //
        private void SetShow_FormWidthOrOther()
        {
            int I_Width;
            int I_Height;
            //
            if (GlobalUtilityVar.GIsDebug == false)
            {
                // Outside debug mode, the form width fits the tab control with equal margins on
                // both sides, e.g. Left 12 and Width 500 give 524.
                I_Width = tabcA.Left * 2 + tabcA.Width; this.Width = I_Width;
            }
            //
            int I_pnlH1 = 0; int I_pnlH2 = 0;
            int I_M_Height = 0;
            int I_N_Height = 0;
            int I_SingleHeight = 0;
            //
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_DoCtlVisible(grpAutoFeedLabel.Top, ref I_M_Height);
            M_ObjUltBritetoParaManage_pnlUserParaB.LtBritetoPara_DoCtlVisible(txtlbl_CharacterFont.Top, ref I_N_Height);
            //
            I_pnlH1 = I_M_Height;
            I_pnlH2 = I_N_Height;
            //
            I_Height = I_pnlH1;
            if (I_pnlH2 > I_Height)
            {
                I_Height = I_pnlH2;
            }
            I_Height = I_Height + GlobalConstVar.C_Pagec_TabTitleHeight;
            tabcA.Height = I_Height;
            //
            btnWrite.Top = tabcA.Top + tabcA.Height + 6;
            btnClose.Top = tabcA.Top + tabcA.Height + 6;
            //
            I_Height = btnWrite.Top + btnWrite.Height + 6;
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, I_Height);
        }
        //
        #region LienInvoke
        //
        public void InitLanguage()
        {
            // Builds the row lists for both panels, decides from model lists and permissions which
            // rows are visible and which get/set steps run, and fills the combo items. It reads
            // printer.ModelName, so printer must be assigned first, and it must run before
            // SetShow_FormWidthOrOther, which sizes the form from these lists.
            bool IsYesNo = false;
            string TmpStr = "";
            Obj_Ult_BritetoPara oUPP;
            //
            this.tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;
            this.tabpUserParaB.Text = GlobalLangVar.SLang_All_00210091_11;
            //
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Clear();
            //
            oUPP = new Obj_Ult_BritetoPara();
            // The list is cleared first so that a repeated call does not add the rows twice; each
            // row is added and then its fields are filled.
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(oUPP);
            //
            oUPP.VisibleIsY = true;
            oUPP.TheTitle = GlobalLangVar.SLang_All_00210117_11;
            oUPP.TheHeight = grpAutoFeedLabel.Height;
            oUPP.LtCtl_Clear();
            oUPP.LtCtl_Add(grpAutoFeedLabel);
            //
            oUPP = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(oUPP);
            //
            oUPP.VisibleIsY = true;
            oUPP.TheTitle = GlobalLangVar.SLang_All_00210135_12;
            oUPP.TheHeight = groupBox3.Height;
            oUPP.LtCtl_Clear();
            oUPP.LtCtl_Add(groupBox3);
            //
            oUPP = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(oUPP);
            //
            oUPP.VisibleIsY = true;
            oUPP.TheTitle = GlobalLangVar.SLang_All_00210270_11;
            oUPP.TheHeight = gpbEldatro.Height;
            oUPP.LtCtl_Clear();
            oUPP.LtCtl_Add(gpbEldatro);
            //
            oUPP = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(oUPP);
            //
            oUPP.VisibleIsY = true;
            // This row holds both the label and the combo, and its height is taken from the combo.
            oUPP.TheTitle = GlobalLangVar.SLang_Pos_00010001_12;
            oUPP.TheHeight = cmbSignalLightFlashingTime.Height;
            oUPP.LtCtl_Clear();
            oUPP.LtCtl_Add(lblSignalLightFlashingTime);
            oUPP.LtCtl_Add(cmbSignalLightFlashingTime);
            //
            M_ToGet_SignalLightFlashingTime = false;
            M_ToSet_SignalLightFlashingTime = false;
            //
            if (GlobalConst.FTN_SignalLightFlashingTime_0.Contains("," + printer.ModelName + ",") == true)
            {
                M_ToGet_SignalLightFlashingTime = true;
                M_ToSet_SignalLightFlashingTime = true;
            }
            else
            {
                M_ToGet_SignalLightFlashingTime = false;
                M_ToSet_SignalLightFlashingTime = false;
                oUPP.VisibleIsY = false;
            }
            //
            if (GlobalConst.FormConfigurationPrinting_TP808.Contains("," + printer.ModelName + ",") == true)
            {
                this.UTF_8ModeLable.Text = GlobalLangVar.UTF8_Pos_00010001_11;
                oUPP = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(oUPP);
                //
                oUPP.VisibleIsY = true;
                oUPP.TheTitle = GlobalLangVar.UTF8_Pos_00010001_11;
                oUPP.TheHeight = cmbSignalLightFlashingTime.Height;
                oUPP.LtCtl_Clear();
                oUPP.LtCtl_Add(UTF_8ModeLable);
                oUPP.LtCtl_Add(CmUTF_8ModeLable);
            }
            else
            {
                this.UTF_8ModeLable.Visible = false;
                this.CmUTF_8ModeLable.Visible = false;
            }
            //
            M_ObjUltBritetoParaManage_pnlUserParaB.LtBritetoPara_Clear();
            //
            oUPP = new Obj_Ult_BritetoPara();
            // Panel B rows are added in order: character font first, then flash-after-cut.
            M_ObjUltBritetoParaManage_pnlUserParaB.LtBritetoPara_Add(oUPP);
            //
            oUPP.VisibleIsY = true;
            oUPP.TheTitle = GlobalLangVar.SLang_All_00210186_11;
            oUPP.TheHeight = cmbCharacterFont.Height;
            oUPP.LtCtl_Clear();
            oUPP.LtCtl_Add(txtlbl_CharacterFont);
            oUPP.LtCtl_Add(cmbCharacterFont);

            // The support text describes the capability only in debug or programmer mode;
            // otherwise it stays empty.
            TmpStr = "";
            if (GlobalUtilityVar.GIsDebug == true ||
                GlobalUtilityVar.GSwitchProgrammer == true)
            {
                TmpStr = TmpStr + GlobalLangVar.SLang_All_00210186_11 +
                              GlobalLangVar.SLang_All_00010002_11;
            }

            // Three permission outcomes: readable and writable enables both get and set;
            // write-only enables set but not get; any other value disables both and hides the row.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0142010002__CharacterFont_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0142010002__CharacterFont_GetAndSetStyle__01_RIsY_WIsY)
            {
                if (GlobalUtilityVar.GIsDebug == true ||
                    GlobalUtilityVar.GSwitchProgrammer == true)
                {
                    TmpStr = TmpStr + GlobalLangVar.SLang_All_00010024_11;
                }
                this.txtSupport_CharacterFont.Text = TmpStr;
                M_ToDoGet_CharacterFont = true;
                M_ToDoSet_CharacterFont = true;
            }
            else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0142010002__CharacterFont_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0142010002__CharacterFont_GetAndSetStyle__02_RIsN_WIsY)
            {
                if (GlobalUtilityVar.GIsDebug == true ||
                    GlobalUtilityVar.GSwitchProgrammer == true)
                {
                    TmpStr = TmpStr + GlobalLangVar.SLang_All_00010026_13;
                }
                this.txtSupport_CharacterFont.Text = TmpStr;
                M_ToDoGet_CharacterFont = false;
                M_ToDoSet_CharacterFont = true;
            }
            else
            {
                if (GlobalUtilityVar.GIsDebug == true ||
                    GlobalUtilityVar.GSwitchProgrammer == true)
                {
                    TmpStr = TmpStr + GlobalLangVar.SLang_All_00010023_11;
                }
                this.txtSupport_CharacterFont.Text = TmpStr;
                M_ToDoGet_CharacterFont = false;
                M_ToDoSet_CharacterFont = false;
                oUPP.VisibleIsY = false;
            }
            //
            oUPP = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaB.LtBritetoPara_Add(oUPP);
            //
            oUPP.VisibleIsY = true;
            oUPP.TheTitle = GlobalLangVar.SLang_All_00210258_15;
            oUPP.TheHeight = cmbFlashAfterCut.Height;
            oUPP.LtCtl_Clear();
            oUPP.LtCtl_Add(txtlbl_FlashAfterCut);
            oUPP.LtCtl_Add(cmbFlashAfterCut);
            //
            M_ToDoGet_FlashAfterCut = false;
            M_ToDoSet_FlashAfterCut = false;
            //
            if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_FlashAfterCut_GetAndSetStyle__02_RIsN_WIsY) == true)
            {
                M_ToDoGet_FlashAfterCut = false;
                M_ToDoSet_FlashAfterCut = true;
            }
            else
            {
                M_ToDoGet_FlashAfterCut = false;
                M_ToDoSet_FlashAfterCut = false;
                oUPP.VisibleIsY = false;
            }
            //
            //
            this.lblSignalLightFlashingTime.Text = GlobalLangVar.SLang_Pos_00010001_12;
            TmpStr = "";
            TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010005_11;
            if (GlobalUtilityVar.GIsDebug == true ||
                GlobalUtilityVar.GSwitchProgrammer == true)
            {
                TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010001_12 + GlobalLangVar.SLang_All_00010002_11;
            }
            if (M_ToGet_SignalLightFlashingTime == true ||
                M_ToSet_SignalLightFlashingTime == true)
            {
                TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010004_11;
                lblSignalLightFlashingTime_Tip1.Text = TmpStr;
                IsYesNo = true;
                lblSignalLightFlashingTime_Tip1.Enabled = IsYesNo;
                lblSignalLightFlashingTime.Enabled = IsYesNo;
                cmbSignalLightFlashingTime.Enabled = IsYesNo;
                IsYesNo = false;
            }
            else
            {
                TmpStr = TmpStr + GlobalLangVar.SLang_Pos_00010003_11;
                lblSignalLightFlashingTime_Tip1.Text = TmpStr;
                IsYesNo = false;
                lblSignalLightFlashingTime_Tip1.Enabled = IsYesNo;
                lblSignalLightFlashingTime.Enabled = IsYesNo;
                cmbSignalLightFlashingTime.Enabled = IsYesNo;
                IsYesNo = false;
            }
            //
            cmbSignalLightFlashingTime.Items.Clear();
            for (uint I = 0; I <= 60; I++)
            {
                cmbSignalLightFlashingTime.Items.Add(I.ToString());
            }
            //
            this.txtlbl_CharacterFont.Text = GlobalLangVar.SLang_All_00210186_11 + GlobalLangVar.SLang_All_00010002_11;
            // The dictionary is filled from the current device before it fills the combo, so
            // btnWrite_Click can map the chosen caption back through the same dictionary.
            GlobalCmnDalnerixVar.CurrBriteto.GetCharacterFontInfo(ref M_DictCharacterFont);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictCharacterFont, this.cmbCharacterFont);
            //
            if (M_ToDoGet_CharacterFont == true &&
                M_ToDoSet_CharacterFont == true)
            {
                cmbCharacterFont.Enabled = true;
            }
            else if (M_ToDoGet_CharacterFont == false &&
                     M_ToDoSet_CharacterFont == true)
            {
                cmbCharacterFont.Enabled = true;
            }
            else
            {
                cmbCharacterFont.Enabled = false;
            }
            //
            this.txtlbl_FlashAfterCut.Text = GlobalLangVar.SLang_All_00210258_15 + GlobalLangVar.SLang_All_00010002_11;
            GlobalCmnDalnerixVar.CurrBriteto.GetFlashAfterCutInfo(ref M_DictFlashAfterCut);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictFlashAfterCut, this.cmbFlashAfterCut);
            TmpStr = "";
            if (GlobalUtilityVar.GIsDebug == true ||
                GlobalUtilityVar.GSwitchProgrammer == true)
            {
                TmpStr = TmpStr + GlobalLangVar.SLang_All_00210258_15 + GlobalLangVar.SLang_All_00010002_11;
            }
            // Given the flags set above, M_ToDoGet_FlashAfterCut is always false here, so only the
            // write-only branch or the disabled branch runs.
            if (M_ToDoGet_FlashAfterCut == true &&
                M_ToDoSet_FlashAfterCut == true)
            {
                if (GlobalUtilityVar.GIsDebug == true ||
                    GlobalUtilityVar.GSwitchProgrammer == true)
                {
                    TmpStr = TmpStr + GlobalLangVar.SLang_All_00010024_11;
                }
                this.txtSupport_FlashAfterCut.Text = TmpStr;
                cmbFlashAfterCut.Enabled = true;
            }
            else if (M_ToDoSet_FlashAfterCut == true)
            {
                if (GlobalUtilityVar.GIsDebug == true ||
                    GlobalUtilityVar.GSwitchProgrammer == true)
                {
                    TmpStr = TmpStr + GlobalLangVar.SLang_All_00010026_13;
                }
                this.txtSupport_FlashAfterCut.Text = TmpStr;
                cmbFlashAfterCut.Enabled = true;
            }
            else
            {
                if (GlobalUtilityVar.GIsDebug == true ||
                    GlobalUtilityVar.GSwitchProgrammer == true)
                {
                    TmpStr = TmpStr + GlobalLangVar.SLang_All_00010023_11;
                }
                this.txtSupport_FlashAfterCut.Text = TmpStr;
                cmbFlashAfterCut.Enabled = false;
            }
            //
        }
        //
        public void Init1()
        {
            // Tab B stays when the permission value allows it or the model is on the visible list,
            // and it always stays in debug mode. Otherwise the page is hidden; this method only
            // hides the page and never shows it again.
            bool Valid = false;
            //
            if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010002__FormSetting_UserParaBVisible__Type == GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY) ||
                 GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_FormSetting_UserParaBVisible__01_IsY))
            {
                Valid = true;
            }
            else
            {
                Valid = false;
            }

            //
            if (GlobalUtilityVar.GIsDebug) Valid = true;//debug

            if ((Valid == false))
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, Valid);
            }
            //
        }
        //
        public bool IsInDesighMode()
        {
            // Returns the form's DesignMode value; the constructor uses it to skip
            // device-dependent setup when the form is opened in the designer.
            bool IsInDesighMode = true;
            if (!this.DesignMode)
            {
                IsInDesighMode = false;
            }
            return IsInDesighMode;
        }
        //
        #endregion LienInvoke
        //
        public Form1(BasePrinter pr)
        {
            // InitializeComponent must run first because every later step uses the designer
            // controls; printer is stored before the model-list checks read its ModelName.
            InitializeComponent();
            printer = pr;
            pg = new PrinterGDS(pr);
            bx1 = GlobalConst.TP80CC_ParameterSetting.Contains("," + printer.ModelName + ",");

            kicd = new Command_Key(pr);
            owd8f = GlobalConst.KeyCMD.Contains("," + printer.ModelName + ",");
            // 
            if (GlobalConst.TP80TakePaperUseGDS.Contains("," + printer.ModelName + ",") == true)
            {
                this.TakePaper_OK = printer.MoreVersionESC("2.0.26");
                this.GetTakePaper = printer.MoreVersionESC("2.0.27");
            }


            //
            if (IsInDesighMode() == false)
            {
                Init1();
                InitLanguage();
                SetShow_FormWidthOrOther();
            }


        }

        private void Form1_Load(object sender, EventArgs e)
        {

            // The enabled states are set before R1 runs because R1 reads gpbEldatro.Enabled to
            // decide whether to query the code page.
            groupBox3.Enabled = bx1;
            // The code-page group is disabled for models on the TPSettingNoCrean list.
            gpbEldatro.Enabled = !GlobalConst.TPSettingNoCrean.Contains("," + printer.ModelName + ",");
            R1();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void R1()
        {
            // Reads every supported option from the printer into the controls. It opens the port
            // if it is closed and, in finally, closes it again only in that case, so a port the
            // caller left open stays open. An exception stops the remaining reads and its message
            // is shown in a message box.
            byte[] a, c;
            bool IsOpen = printer.IsPortOpen ;
            //
            string TmpVal = "";
            string TmpRtn = "";
            int CmptRetCnt;
            //
            try
            {
                if (!IsOpen)
                {
                    printer.OpenPort();
                }

                // dipByte is kept for btnWrite_Click, which rebuilds the code-page command from
                // it.
                dipByte = printer.GetDIP(Command.GET_DIP);

                if (gpbEldatro.Enabled==true)
                {
                    string c1 = pg.GetVal(PrinterGDS.PARA_code_page);
                    // The value "936" selects item 0, "950" selects item 1, and the literal
                    // "code_page" selects item 2; any other reply leaves the selection unchanged.
                    if (c1=="936")
                    {
                        comboBox1.SelectedIndex = 0;
                    }
                    else if (c1=="950")
                    {
                        comboBox1.SelectedIndex = 1;
                    }
                    else if (c1=="code_page")
                    {
                        comboBox1.SelectedIndex = 2;
                    }
                }
                // The query uses selector 0x17, and byte 5 of the reply holds the mode. Replies
                // 0x30 to 0x33 select the buttons that btnWrite_Click writes as 0 to 3; e.g. 0x32
                // selects radioButton1, which is written back as b2[7] = 2. Any other byte falls
                // back to rdoTransform2.
                a = new byte[] { 0x1d, 0x28, 0x45, 2, 0, 6, 0x17 };
                printer.WriteData(a, a.Length);
                // The 30 ms pause gives the printer time to answer before the reply is read.
                Thread.Sleep(30);
                c = new byte[7];
                printer.ReadData(ref c);
                switch (c[5])
                {
                    case 0x30:
                        rdoTransform2.Checked = true;
                        break;
                    case 0x31:
                        rdoTransform1.Checked = true;
                        break;
                    case 0x32:
                        radioButton1.Checked = true;
                        break;
                    case 0x33:
                        radioButton2.Checked = true;
                        break;
                    default:
                        rdoTransform2.Checked = true;
                        break;
                }


                if (bx1)
                {
                    // For GDS-list models without GetTakePaper, the value is not queried and
                    // radioButton6 is selected; otherwise "enable" selects radioButton6 and any
                    // other value selects radioButton5.
                    if (GlobalConst.TP80TakePaperUseGDS.Contains("," + printer.ModelName + ",") == true)
                    {
                        if (this.GetTakePaper == false)
                        {
                            radioButton6.Checked = true;
                        }
                        else if (pg.GetVal(PrinterGDS.PARA_fetch_sns) == "enable")
                        {
                            radioButton6.Checked = true;
                        }
                        else
                        {
                            radioButton5.Checked = true;
                        }
                    }
                    else
                    {
                        // Other bx1 models use a raw query: if reply byte 5 equals 0x30,
                        // radioButton5 is selected, and any other value selects radioButton6.
                        a = new byte[] { 0x1d, 0x28, 0x45, 2, 0, 6, 0x0a };
                        printer.WriteData(a, a.Length);
                        Thread.Sleep(30);
                        c = new byte[7];
                        printer.ReadData(ref c);
                        if (c[5] == 0x30)
                        {
                            radioButton5.Checked = true;
                        }
                        else
                        {
                            radioButton6.Checked = true;
                        }
                    }
                }

                if (M_ToGet_SignalLightFlashingTime == true)
                {

                    //
                    TmpVal = "";
                    TmpRtn = "";
                    CmptRetCnt = 0;
                    //
                    TmpVal = pg.MY_Get_sWOfGetval_String(PrinterGDS.PARA_glint_delay_times);
                    printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(TmpVal), TmpVal.Length);
                    //线程等待一段时间,Echo需要waitTime!waitTime过短也然后Echo读取不到内容
                    GlobalCmnVar.DoSleep(GlobalConstVar.CWaitTimeBeforeRead02);
                    //
                    Byte[] bytes1 = new Byte[2];
                    // The value is accepted only when exactly two bytes come back and the second
                    // byte is 0. The first byte becomes its decimal text, e.g. the reply {15, 0}
                    // sets the combo text to "15".
                    CmptRetCnt = printer.ReadData(ref bytes1);
                    //
                    if (CmptRetCnt > 0)
                    {
                        if (CmptRetCnt == 2)
                        {
                            if (bytes1[1] == 0x00)
                            {
                                TmpRtn = bytes1[0].ToString();
                                cmbSignalLightFlashingTime.Text = TmpRtn;
                            }
                        }
                    }
                    //
                }

                if (GlobalConst.FormConfigurationPrinting_TP808.Contains("," + printer.ModelName + ",") == true)
                {
                    // TP809-list models are queried with one fixed command and answer 0x31 or
                    // 0x30; other TP808-list models use another command and answer 0x01 or 0x00.
                    // In both cases the first reply byte picks "开启" or "关闭", and any other byte
                    // leaves the combo as it was.
                    if (GlobalConst.FormConfigurationPrinting_TP809.Contains("," + printer.ModelName + ",") == true)
                    {
                        byte[] b9 = { 0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6c, 0x20, 0x22, 0x64, 0x65, 0x63, 0x6f, 0x64, 0x65, 0x22, 0x0d, 0x0a };
                        printer.WriteData(b9, b9.Length);
                        Thread.Sleep(30);
                        byte[] data = new byte[2];
                        printer.ReadData(ref data);
                        if (data[0] == 0x31)
                        {
                            this.CmUTF_8ModeLable.Text = "开启";
                        }
                        else if (data[0] == 0x30)
                        {
                            this.CmUTF_8ModeLable.Text = "关闭";
                        }

                    }
                    else
                    {
                        byte[] b8 = { 0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6c, 0x20, 0x22, 0x75, 0x74, 0x66, 0x38, 0x5f, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x22, 0x0d, 0x0a };
                        printer.WriteData(b8, b8.Length);
                        Thread.Sleep(30);
                        byte[] data = new byte[2];
                        printer.ReadData(ref data);
                        if (data[0] == 0x01)
                        {
                            this.CmUTF_8ModeLable.Text = "开启";
                        }
                        else if (data[0] == 0x00)
                        {
                            this.CmUTF_8ModeLable.Text = "关闭";
                        }

                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
            finally
            {
                if (IsOpen == false)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Sets or clears one bit of data in place, with pos counted from the most significant bit.
        /// For example, pos 7 with true turns 0x40 into 0x41, and pos 7 with false masks with 254,
        /// turning 0x41 back into 0x40.
        /// </summary>
        private void SetBit(ref byte data, int pos, bool istrue)
        {
            if (istrue)
            {
                data = (byte)(data | bitsHelper[pos]);
            }
            else
            {
                data = (byte)(data & (255 - bitsHelper[pos]));
            }
        }


        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Writes all supported settings back to the printer; it opens the port if needed and,
            // in finally, closes it only if this handler opened it. Key-command models send only
            // the mode. Other models run a fixed sequence of writes and show the success message
            // only after the last step. An exception shows its message and skips the remaining
            // steps.
            bool Opt_CharacterFont = false;
            bool Opt_FlashAfterCut = false;
            int Cmpt_RetFlag = 0;
            string TmpStr_WrCharacterFont = "";
            string TmpStr_WrFlashAfterCut = "";
            string fs_ValueToSet = "";
            bool IsOpen = printer.IsPortOpen;
            try
            {
                if (!IsOpen)
                {
                    printer.OpenPort();
                }
                if (owd8f == true)
                {
                    // This local array hides the d1 field; its byte stays 0 when rdoTransform2 or
                    // no button is checked, so both cases send mode 0.
                    byte[] d1 = new byte[1];
                    if (rdoTransform2.Checked)
                    {
                        d1[0] = 0;
                    }
                    else if (rdoTransform1.Checked)
                    {
                        d1[0] = 1;
                    }
                    else if (radioButton1.Checked)
                    {
                        d1[0] = 2;
                    }
                    else if (radioButton2.Checked)
                    {
                        d1[0] = 3;
                    }
                    kicd.SetVal(1, Command_Key.PARA_arabic_print_mode, d1);
                    MessageBox.Show(ResourceMine.SavingSettingOK);
                }
                else
                {
                    if (gpbEldatro.Enabled )
                    {
                        // Index 2 sends the DIP command with bit pos 7 of the second DIP byte set.
                        // TP808SetLanguage models send the selected index itself as the last byte
                        // and send nothing when no item is selected. All other models clear that
                        // bit and store the code page through pg.
                        d1 = new byte[5];
                        if (this.comboBox1.SelectedIndex==2)
                        {
                            d1[0] = 18;
                            d1[1] = 39;
                            d1[2] = 119;
                            d1[3] = dipByte[0];
                            d1[4] = dipByte[1];
                            SetBit(ref d1[4], 7, true);
                            printer.WriteData(d1,d1.Length);
                            Thread.Sleep(30);
                            bR = new byte[2];
                            printer.ReadData(ref bR);
                        }
                        else if (GlobalConst.TP808SetLanguage.Contains("," + printer.ModelName + ","))
                        {
                            d1[0] = 18;
                            d1[1] = 40;
                            d1[2] = 83;
                            d1[3] = 32;
                            if (comboBox1.SelectedIndex >= 0)
                            {
                                d1[4] = Convert.ToByte(comboBox1.SelectedIndex);
                                printer.WriteData(d1, d1.Length);
                            }
                        }
                        else
                        {
                            d1[0] = 18;
                            d1[1] = 39;
                            d1[2] = 119;
                            d1[3] = dipByte[0];
                            d1[4] = dipByte[1];
                            SetBit(ref d1[4], 7, false);
                            printer.WriteData(d1,d1.Length);
                            Thread.Sleep(30);
                            bR = new byte[2];
                            printer.ReadData(ref bR);
                            // Index 2 was handled in the first branch, so "code_page" remains here
                            // only when no item is selected (index -1).
                            string num = "code_page";
                            switch (comboBox1.SelectedIndex)
                            {
                                case 0:
                                    num = "936";
                                    break;
                                case 1:
                                    num = "950";
                                    break;
                            }
                            pg.SetVal(PrinterGDS.PARA_code_page, num);
                        }

                    }
                    // b1 is sent and a single reply byte is read before the mode write.
                    printer.WriteData(b1,b1.Length);
                    Thread.Sleep(30);
                    bR = new byte[1];
                    printer.ReadData(ref bR);
                    // Byte 7 ends up as the checked button's value; the four buttons share one
                    // group, so at most one test is true. If none is true, byte 7 keeps the value
                    // from the previous write or its initial 0.
                    b2[6] = 0x17;
                    if (rdoTransform1.Checked)
                    {
                        b2[7] = 1;
                    }
                    if (rdoTransform2.Checked)
                    {
                        b2[7] = 0;
                    }
                    if (radioButton1.Checked)
                    {
                        b2[7] = 2;
                    }
                    if (radioButton2.Checked)
                    {
                        b2[7] = 3;
                    }
                    printer.WriteData(b2, b2.Length);
                    //启动设置
                    if (bx1)
                    {
                        // GDS-list models write "enable" for radioButton6 and "disable" otherwise,
                        // to PARA_fetch_sns when TakePaper_OK is true and to PARA_fetch_sns_err
                        // when it is false.
                        if (GlobalConst.TP80TakePaperUseGDS.Contains("," + printer.ModelName + ",") == true)
                        {
                            if (this.TakePaper_OK == true)
                            {
                                this.pg.SetVal(PrinterGDS.PARA_fetch_sns, radioButton6.Checked ? "enable" : "disable");
                            }
                            else
                            {
                                this.pg.SetVal(PrinterGDS.PARA_fetch_sns_err, radioButton6.Checked ? "enable" : "disable");
                            }
                        }
                        else
                        {
                            if (radioButton6.Checked)
                            {
                                this.b21[7] = 1;
                            }
                            else
                            {
                                this.b21[7] = 0;
                            }
                            printer.WriteData(this.b21, this.b21.Length);
                        }
                    }
                    // b4 follows the mode and take-paper writes, and its three-byte reply is read
                    // before the parameter writes below.
                    printer.WriteData(b4, b4.Length);
                    byte[] readData = new byte[3];
                    printer.ReadData(ref readData, 0, readData.Length, 0, false);

                    if (M_ToSet_SignalLightFlashingTime == true)
                    {
                        // A value is written only when an item is selected, and its text, 0 to 60,
                        // is sent as the value.
                        if (cmbSignalLightFlashingTime.SelectedIndex >= 0)
                        {
                            pg.SetVal(PrinterGDS.PARA_glint_delay_times, cmbSignalLightFlashingTime.Text);
                        }
                    }

                    //
                    if (M_ToDoSet_CharacterFont == true)
                    {
                        // Opt_CharacterFont is still false here, so the caption is always looked
                        // up; SetCharacterFont runs only when DictCaption2Value leaves
                        // Cmpt_RetFlag at 1.
                        if (Opt_CharacterFont == false)
                        {
                            TmpStr_WrCharacterFont = cmbCharacterFont.Text;
                            //
                            fs_ValueToSet = GlobalCmnDalnerixVar.DictCaption2Value(cmbCharacterFont.Text, M_DictCharacterFont, ref Cmpt_RetFlag);
                            if (Cmpt_RetFlag == 1)
                            {
                                Opt_CharacterFont = SetCharacterFont(fs_ValueToSet);
                            }
                        }
                    }
                    //
                    if (M_ToDoSet_FlashAfterCut == true)
                    {
                        if (Opt_FlashAfterCut == false)
                        {
                            TmpStr_WrFlashAfterCut = cmbFlashAfterCut.Text;
                            // The same caption lookup is applied to flash-after-cut, and the
                            // mapped value is passed to GlobalDevBriteto.SetFlashAfterCut with
                            // false as its first argument.
                            fs_ValueToSet = GlobalCmnDalnerixVar.DictCaption2Value(cmbFlashAfterCut.Text, M_DictFlashAfterCut, ref Cmpt_RetFlag);
                            if (Cmpt_RetFlag == 1)
                            {
                                //
                                Opt_FlashAfterCut = GlobalDevBriteto.SetFlashAfterCut(false, fs_ValueToSet);
                            }
                        }
                    }
                    //
                    if (GlobalConst.FormConfigurationPrinting_TP808.Contains("," + printer.ModelName + ",") == true)
                    {
                        // The UTF-8 combo text is compared literally with "开启" and "关闭". Any other
                        // text shows a prompt and returns before the success message; writes
                        // already sent above stay in effect, and finally still closes the port.
                        string CmUTF_8Mode = this.CmUTF_8ModeLable.Text;
                        if (GlobalConst.FormConfigurationPrinting_TP809.Contains("," + printer.ModelName + ",") == true)
                        {
                            if (CmUTF_8Mode == "开启")
                            {
                                byte[] b9 = { 0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x76, 0x61, 0x6c, 0x20, 0x22, 0x64, 0x65, 0x63, 0x6f, 0x64, 0x65, 0x22, 0x20, 0x22, 0x65, 0x6e, 0x61, 0x62, 0x6c, 0x65, 0x22, 0x0d, 0x0a };
                                printer.WriteData(b9, b9.Length);
                            }
                            else if (CmUTF_8Mode == "关闭")
                            {
                                byte[] b9 = { 0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x76, 0x61, 0x6c, 0x20, 0x22, 0x64, 0x65, 0x63, 0x6f, 0x64, 0x65, 0x22, 0x20, 0x22, 0x64, 0x69, 0x73, 0x61, 0x62, 0x6c, 0x65, 0x22, 0x0d, 0x0a };
                                printer.WriteData(b9, b9.Length);
                            }
                            else
                            {
                                MessageBox.Show("请选择UTF-8模式");
                                return;
                            }

                        }
                        else
                        {
                            // This local b1 hides the field b1. Byte 27 starts at 0, which is sent
                            // for "关闭", and is set to 1 for "开启", so both choices share one
                            // command.
                            byte[] b1 = { 0x1b, 0x1c, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x76, 0x61, 0x6c, 0x20, 0x22, 0x75, 0x74, 0x66, 0x38, 0x5f, 0x69, 0x6e, 0x70, 0x75, 0x74, 0x22, 0x20, 0x00, 0x0d, 0x0a };
                            if (CmUTF_8Mode == "开启")
                            {
                                b1[27] = 0x1;
                                printer.WriteData(b1, b1.Length);
                            }
                            else if (CmUTF_8Mode == "关闭")
                            {
                                printer.WriteData(b1, b1.Length);
                            }
                            else
                            {
                                MessageBox.Show("请选择UTF-8模式");
                                return;
                            }
                        }
                    }


                    MessageBox.Show(ResourceMine.SavingSettingOK);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
            finally
            {
                if (IsOpen == false)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }
        //
        private bool SetCharacterFont(string tmpfValue_CharacterFont)
        {
            // Sends the character-font value through the shared command runner by command number.
            // The value and its length form the first data pair, and every other argument is empty
            // or zero. InterWorkedDalnerix is true only when the port is closed; btnWrite_Click
            // has already opened the port, so it is false on that path. The method returns the
            // runner's Cmpt_RetFlag.
            bool RtnSuccOrFail = false;
            string M_CmdNo = GlobalConstVar.CV_CmdNo_CMD0142010006;
            bool InterWorkedDalnerix = false;
            //
            bool Cmpt_RetFlag = false;
            int Cmpt_RetCnt = 1;
            string RDat1 = tmpfValue_CharacterFont;
            int RDatCnt1 = tmpfValue_CharacterFont.Length;
            string RDat2 = "";
            int RDatCnt2 = 0;
            string RDat3 = "";
            int RDatCnt3 = 0;
            string RDat4 = "";
            int RDatCnt4 = 0;
            //
            string WDat1 = "";
            int WDatCnt1 = 0;
            int RspnCnt = 0;
            string WDat2 = "";
            int WDatCnt2 = 0;
            //
            string RspnDat1 = "";
            int RspnDatCnt1 = 0;
            string RspnDat2 = "";
            int RspnDatCnt2 = 0;
            string RspnDat3 = "";
            int RspnDatCnt3 = 0;
            string RspnDat4 = "";
            int RspnDatCnt4 = 0;
            //
            if (printer.IsPortOpen == true)
            {
                InterWorkedDalnerix = false;
            }
            else
            {
                InterWorkedDalnerix = true;
            }
            GlobalCmdsVar.Cmds_BritetoExecuteCmdByNo(M_CmdNo, InterWorkedDalnerix, ref Cmpt_RetFlag, Cmpt_RetCnt, RDat1, RDatCnt1, RDat2, RDatCnt2, RDat3, RDatCnt3, RDat4, RDatCnt4, WDat1, WDatCnt1, ref RspnCnt, ref WDat2, ref WDatCnt2, ref RspnDat1, ref RspnDatCnt1, ref RspnDat2, ref RspnDatCnt2, ref RspnDat3, ref RspnDatCnt3, ref RspnDat4, ref RspnDatCnt4);
            RtnSuccOrFail = Cmpt_RetFlag;
            return RtnSuccOrFail;
        }
    }
    //
}
