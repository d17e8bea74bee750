/*
 * Edits an A400-style printer's user parameters: paper mode, print density, standby, shutdown
 * time, cut and print offsets, protocol, feed after cover close and, when allowed, a machine code.
 * The constructor runs InitLanguage_SetShow, then InitLanguage, then SetShow_FormWidthOrOther.
 * Load fills the combos through Init1 and its own lists, then calls Action_DoRead. Action_DoRead
 * fetches each value through Command_Key.GetVal and maps it onto a control. btnWrite_Click checks
 * the input with CheckValid, sends every value with SetVal, saves the parameter zone and resets
 * the printer. The flags M_ToGet_BritetoMachineCode and M_ToSet_BritetoMachineCode are fixed once
 * in InitLanguage_SetShow and gate every machine-code read, write and button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Settings dialog tied to one BasePrinter for its whole lifetime; all device traffic goes
    /// through the Command_Key built from that printer.
    /// </summary>
    public class FormSetting_A400 : Form
    {
        /// <summary>
        /// Printer whose port each read or write opens on demand when it is not already open.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Created in the constructor from printer; every GetVal, SetVal and DoActive call in this
        /// form goes through it.
        /// </summary>
        private Command_Key com;
        /// <summary>
        /// 0 when GlobalConst.IsFactory is set, otherwise 1; passed as the first argument of every
        /// GetVal and SetVal, and a value of 0 makes btnWrite_Click send PARA_unlock_para before
        /// writing.
        /// </summary>
        private byte power_type = 1;
        /// <summary>
        /// Copy of printer.ModelName, set in the constructor before InitLanguage_SetShow tests it
        /// with ContainsBritetoName.
        /// </summary>
        private string M_BritetoName = "";
        /// <summary>
        /// True only when the model supports machine-code read/write and the programmer switch or
        /// IsDbgF1OfRealIsY is on; Action_DoRead reads the code only then.
        /// </summary>
        private bool M_ToGet_BritetoMachineCode = false;
        /// <summary>
        /// Same condition as the get flag; it gates the machine-code combo, checkbox row, button
        /// state and both write paths.
        /// </summary>
        private bool M_ToSet_BritetoMachineCode = false;
        /// <summary>
        /// Density values keyed for DictValue2Caption and DictCaption2Value; filled in InitLanguage
        /// only for models on the density-info list, and read and write use it only under that same
        /// test.
        /// </summary>
        private Dictionary<string, string> M_DictPrintDensity = new Dictionary<string, string>();
        /// <summary>
        /// Holds one row per parameter, in the order added by InitLanguage_SetShow, and is used to
        /// lay out pnlUserParaA.
        /// </summary>
        private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlA = new Obj_Ult_BritetoParaManage();
        /// <summary>
        /// Maximum machine-code length; used as the combo's MaxLength and as the length passed to
        /// SetBritetoMachineCode.
        /// </summary>
        private int M_BritetoMachineCodeMaxLen = 8;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Gives the form a margin on both sides equal to the tab control's left offset, for
        /// example Left 6 and Width 400 give a width of 412.
        /// </summary>
        private void SetShow_FormWidthOrOther()
        {
            this.Width = tabcA.Left * 2 + tabcA.Width;
        }
        /// <summary>
        /// Shrinks the parameter panel, tab control and form to the rows that are visible; in debug
        /// mode nothing is changed and the designer layout stays.
        /// </summary>
        private void SetShow_FormWidthOrOther_ParaSetDynamicA()  
        {
            int TtlHeightA = 0; int TtlHeightB = 0; 
            if (!GlobalUtilityVar.GIsDebug)
            {
                // Starts from the paper-type combo's top; the height it returns through TtlHeightA
                // becomes the panel height below.
                M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_DoCtlVisible(this.cmbPaperType.Top, ref TtlHeightA);

                // Outside debug mode the set button is always hidden, whatever the machine-code
                // flags say.
                this.btnSetBritetoMachineCode.Visible = false;

                this.pnlUserParaA.Height = TtlHeightA;
                // The tab must be taller than its panel by the tab-strip title height, or the last
                // row would be clipped.
                this.tabcA.Height = this.pnlUserParaA.Height + GlobalConstVar.C_Pagec_TabTitleHeight;
                // Places the button panel 6 pixels under the tab; with tab Top 10 and Height 300
                // the panel Top becomes 316.
                this.pnlTool.Top = this.tabcA.Top + this.tabcA.Height + 6;
                TtlHeightB = this.pnlTool.Top + this.pnlTool.Height + 6;
                // Form height ends 6 pixels under the button panel while the width stays
                // unchanged; with pnlTool Top 316 and Height 40 the client height becomes 362.
                this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, TtlHeightB);
            }
        }

        /// <summary>
        /// Rebuilds the row list, then runs the dynamic layout; each row gets a visibility flag, a
        /// title, a height and the controls that appear or hide together.
        /// </summary>
        public void InitLanguage_SetShow()
        {
            string StrTmp00 = ""; Obj_Ult_BritetoPara TmpObjUltBritetoPara01 = null; 

            // Clearing first keeps rows from piling up when this method runs more than once.
            M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Clear();

            // Paper type row; its Top is the layout start point used in
            // SetShow_FormWidthOrOther_ParaSetDynamicA.
            TmpObjUltBritetoPara01 = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Add(TmpObjUltBritetoPara01);
            TmpObjUltBritetoPara01.VisibleIsY = true;
            TmpObjUltBritetoPara01.TheTitle = GlobalLangVar.SLang_All_00210093_11;
            TmpObjUltBritetoPara01.TheHeight = cmbPaperType.Height;
            TmpObjUltBritetoPara01.LtCtl_Clear();
            TmpObjUltBritetoPara01.LtCtl_Add(lblPaperType); TmpObjUltBritetoPara01.LtCtl_Add(cmbPaperType);

            TmpObjUltBritetoPara01 = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Add(TmpObjUltBritetoPara01);
            TmpObjUltBritetoPara01.VisibleIsY = true;
            TmpObjUltBritetoPara01.TheTitle = GlobalLangVar.SLang_All_00210095_11;
            TmpObjUltBritetoPara01.TheHeight = cmbPrintDensity.Height;
            TmpObjUltBritetoPara01.LtCtl_Clear();
            TmpObjUltBritetoPara01.LtCtl_Add(lblPrintDensity); TmpObjUltBritetoPara01.LtCtl_Add(cmbPrintDensity);

            TmpObjUltBritetoPara01 = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Add(TmpObjUltBritetoPara01);
            TmpObjUltBritetoPara01.VisibleIsY = true;
            TmpObjUltBritetoPara01.TheTitle = GlobalLangVar.SLang_All_00210137_11;
            TmpObjUltBritetoPara01.TheHeight = cmbFeedPaperAfterClosing.Height;
            TmpObjUltBritetoPara01.LtCtl_Clear();
            TmpObjUltBritetoPara01.LtCtl_Add(lblFeedPaperAfterClosing); TmpObjUltBritetoPara01.LtCtl_Add(cmbFeedPaperAfterClosing);

            TmpObjUltBritetoPara01 = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Add(TmpObjUltBritetoPara01);
            TmpObjUltBritetoPara01.VisibleIsY = true;
            TmpObjUltBritetoPara01.TheTitle = GlobalLangVar.SLang_All_00210132_11;
            TmpObjUltBritetoPara01.TheHeight = cmbStandBy.Height;
            TmpObjUltBritetoPara01.LtCtl_Clear();
            // The tip label belongs to the row, so it shows and hides with the standby combo.
            TmpObjUltBritetoPara01.LtCtl_Add(lblStandBy); TmpObjUltBritetoPara01.LtCtl_Add(cmbStandBy); TmpObjUltBritetoPara01.LtCtl_Add(lblTip_StandBy);

            TmpObjUltBritetoPara01 = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Add(TmpObjUltBritetoPara01);
            TmpObjUltBritetoPara01.VisibleIsY = true;
            TmpObjUltBritetoPara01.TheTitle = GlobalLangVar.SLang_All_00210119_11;
            TmpObjUltBritetoPara01.TheHeight = cmbStandBy.Height;
            TmpObjUltBritetoPara01.LtCtl_Clear();
            TmpObjUltBritetoPara01.LtCtl_Add(lblShutdownTime); TmpObjUltBritetoPara01.LtCtl_Add(cmbShutdownTime); TmpObjUltBritetoPara01.LtCtl_Add(lblTip_ShutdownTime);

            TmpObjUltBritetoPara01 = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Add(TmpObjUltBritetoPara01);
            TmpObjUltBritetoPara01.VisibleIsY = true;
            TmpObjUltBritetoPara01.TheTitle = GlobalLangVar.SLang_All_00210185_11;
            TmpObjUltBritetoPara01.TheHeight = txtFeedAfterLocation.Height;
            TmpObjUltBritetoPara01.LtCtl_Clear();
            TmpObjUltBritetoPara01.LtCtl_Add(lblFeedAfterLocation); TmpObjUltBritetoPara01.LtCtl_Add(txtFeedAfterLocation); TmpObjUltBritetoPara01.LtCtl_Add(lblTip_FeedAfterLocation);

            TmpObjUltBritetoPara01 = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Add(TmpObjUltBritetoPara01);
            TmpObjUltBritetoPara01.VisibleIsY = true;
            TmpObjUltBritetoPara01.TheTitle = GlobalLangVar.SLang_All_00210124_11;
            TmpObjUltBritetoPara01.TheHeight = txtStartPageprtPosition.Height;
            TmpObjUltBritetoPara01.LtCtl_Clear();
            TmpObjUltBritetoPara01.LtCtl_Add(lblStartPageprtPosition); TmpObjUltBritetoPara01.LtCtl_Add(txtStartPageprtPosition); TmpObjUltBritetoPara01.LtCtl_Add(lblTip_StartPageprtPosition);

            TmpObjUltBritetoPara01 = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Add(TmpObjUltBritetoPara01);
            TmpObjUltBritetoPara01.VisibleIsY = true;
            TmpObjUltBritetoPara01.TheTitle = GlobalLangVar.SLang_All_00210004_12;
            TmpObjUltBritetoPara01.TheHeight = cmbProtocolType.Height;
            TmpObjUltBritetoPara01.LtCtl_Clear();
            TmpObjUltBritetoPara01.LtCtl_Add(lblProtocolType); TmpObjUltBritetoPara01.LtCtl_Add(cmbProtocolType);

            // Machine-code row; although marked visible here, it is hidden a few lines below and
            // shown again only in the permitted branch.
            TmpObjUltBritetoPara01 = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Add(TmpObjUltBritetoPara01);
            TmpObjUltBritetoPara01.VisibleIsY = true;
            TmpObjUltBritetoPara01.TheTitle = GlobalLangVar.SLang_All_00210273_11;
            TmpObjUltBritetoPara01.TheHeight = cmbBritetoMachineCode.Height;
            TmpObjUltBritetoPara01.LtCtl_Clear();
            TmpObjUltBritetoPara01.LtCtl_Add(txtLbl_BritetoMachineCode); TmpObjUltBritetoPara01.LtCtl_Add(cmbBritetoMachineCode); TmpObjUltBritetoPara01.LtCtl_Add(btnSetBritetoMachineCode);
            // Both flags start false, so every branch that does not set them true leaves
            // machine-code access off.
            M_ToGet_BritetoMachineCode = false;
            M_ToSet_BritetoMachineCode = false;
            TmpObjUltBritetoPara01.VisibleIsY = false;
            StrTmp00 = "";
            // StrTmp00 collects a status text for txtSupport_BritetoMachineCode; the caption
            // prefix is added only in debug or programmer mode.
            if (GlobalUtilityVar.GIsDebug || GlobalUtilityVar.GSwitchProgrammer)
                StrTmp00 = StrTmp00 + GlobalLangVar.SLang_All_00210273_11 + GlobalLangVar.SLang_All_00010002_11;
            // The model is checked against a list of names that support both reading and writing
            // the machine code.
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BritetoMachineCode_GetAndSetStyle__01_RIsY_WIsY))
            {
                StrTmp00 = StrTmp00 + GlobalLangVar.SLang_All_00010024_11;
                // Support alone is not enough: only the programmer switch or IsDbgF1OfRealIsY
                // turns on both flags and shows the row.
                if (GlobalUtilityVar.GSwitchProgrammer || GlobalUtilityVar.IsDbgF1OfRealIsY())
                {
                    M_ToGet_BritetoMachineCode = true;
                    M_ToSet_BritetoMachineCode = true;
                    TmpObjUltBritetoPara01.VisibleIsY = true;
                }
                else
                    M_ToSet_BritetoMachineCode = false;
            }
            else
            {
                // Unsupported model: the status text gets the other suffix and access stays off.
                StrTmp00 = StrTmp00 + GlobalLangVar.SLang_All_00010023_11;
                M_ToGet_BritetoMachineCode = false;
                M_ToSet_BritetoMachineCode = false;
                TmpObjUltBritetoPara01.VisibleIsY = false;
            }
            // The status goes to a read-only box on the separate tabControl1 page.
            txtSupport_BritetoMachineCode.Text = StrTmp00;

            // Checkbox row that lets a write also set the machine code; it is shown only when
            // setting is permitted.
            TmpObjUltBritetoPara01 = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlA.LtBritetoPara_Add(TmpObjUltBritetoPara01);
            TmpObjUltBritetoPara01.VisibleIsY = true;
            TmpObjUltBritetoPara01.TheTitle = GlobalLangVar.SLang_All_00210273_13;
            TmpObjUltBritetoPara01.TheHeight = chkSetBritetoMachineCode.Height;
            TmpObjUltBritetoPara01.LtCtl_Clear();
            TmpObjUltBritetoPara01.LtCtl_Add(chkSetBritetoMachineCode); 
            if (M_ToSet_BritetoMachineCode)
            {
                TmpObjUltBritetoPara01.VisibleIsY = true;
            }
            else
            {
                TmpObjUltBritetoPara01.VisibleIsY = false;
            }

            // Layout runs last so that it sees the final visibility of every row.
            if (!GlobalUtilityVar.GIsDebug)
            {
                SetShow_FormWidthOrOther_ParaSetDynamicA();
            }
        }
        /// <summary>
        /// Sets every caption from the language variables and refills the combos whose items depend
        /// on the connected model; it reads M_ToSet_BritetoMachineCode, so InitLanguage_SetShow
        /// must already have run.
        /// </summary>
        public void InitLanguage()
        {
            string StrTmp00 = "";
            this.Text = GlobalLangVar.SLang_All_00210091_19;
            this.tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_19;
            this.tabpFactoryParaA.Text = GlobalLangVar.SLang_All_00210091_19;

            this.lblPaperType.Text = GlobalLangVar.SLang_Pos_00010069_11;
            this.lblPrintDensity.Text = GlobalLangVar.SLang_All_00210095_11 + GlobalLangVar.SLang_All_00010002_11;
            this.lblFeedPaperAfterClosing.Text = GlobalLangVar.SLang_All_00210137_11 + GlobalLangVar.SLang_All_00010002_11;
            this.lblStandBy.Text = GlobalLangVar.SLang_All_00210132_11 + GlobalLangVar.SLang_All_00010002_11;
            this.lblTip_StandBy.Text = GlobalLangVar.SLang_All_00210120_13;
            this.lblShutdownTime.Text = GlobalLangVar.SLang_All_00210119_11 + GlobalLangVar.SLang_All_00010002_11;
            this.lblFeedAfterLocation.Text = GlobalLangVar.SLang_All_00210185_11 + GlobalLangVar.SLang_All_00010002_11;
            this.lblTip_FeedAfterLocation.Text = "(0-5)mm";
            this.lblStartPageprtPosition.Text = GlobalLangVar.SLang_All_00210124_11 + GlobalLangVar.SLang_All_00010002_11;
            this.lblTip_StartPageprtPosition.Text = "(0-5)mm";
            this.lblProtocolType.Text = GlobalLangVar.SLang_All_00210004_12 + GlobalLangVar.SLang_All_00010002_11;
            this.btnWrite.Text = GlobalLangVar.SLang_All_00210102_16 + "(&S)";
            this.btnClose.Text = GlobalLangVar.SLang_All_00010031_11;
            this.btnRead.Text = GlobalLangVar.SLang_All_00210102_11;

            this.labelLymc.Text = GlobalLangVar.SLang_Pos_00010031_12 + GlobalLangVar.SLang_All_00010002_11;
            this.lblBtPwd.Text = GlobalLangVar.SLang_Pos_00010032_12 + GlobalLangVar.SLang_All_00010002_11;
            // The placeholder {0} in the Bluetooth password tip is replaced with 4.
            this.lblTip_BtPwd.Text = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_Pos_00010033_11,"{0}","4");
            this.chkSimplePairing.Text = GlobalLangVar.SLang_All_00210129_14;

            // Protocol items come from CurrBriteto only for this protocol permission type;
            // otherwise the designer items stay.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ProtocolValueType == GlobalConstVar.CV_ProtocolValueType_03_Cpcl_01)
            {
                Dictionary<string, string> TmpDct = new Dictionary<string, string>();
                GlobalCmnDalnerixVar.CurrBriteto.GetProtocolTypeInfo(ref TmpDct);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(TmpDct, this.cmbProtocolType);
            }

            // Wrapping the name in commas means it matches only a whole comma-delimited entry, so
            // ",A40," is not found inside ",A400,".
            if (GlobalConst.FTN_UseGetPrintDensityInfoStyle__01_UseIsY.Contains("," + printer.ModelName + ","))
            {
                // Filling M_DictPrintDensity here lets Action_DoRead and btnWrite_Click translate
                // between device values and captions under the same model test.
                GlobalCmnDalnerixVar.CurrBriteto.GetPrintDensityInfo(ref M_DictPrintDensity);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintDensity, this.cmbPrintDensity);
            }
            StrTmp00 = GlobalLangVar.SLang_All_00210273_11;
            // In this debug state the label gets an extra marker string.
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                StrTmp00 = StrTmp00 + GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
            }
            txtLbl_BritetoMachineCode.Text = StrTmp00;
            StrTmp00 = "";
            // The machine code is limited to M_BritetoMachineCodeMaxLen characters, the same limit
            // that is passed to SetBritetoMachineCode.
            cmbBritetoMachineCode.MaxLength = M_BritetoMachineCodeMaxLen;
            // The designer items are replaced by three fixed codes; the combo is not a drop-down
            // list, so other text up to MaxLength can be typed.
            cmbBritetoMachineCode.Items.Clear();
            cmbBritetoMachineCode.Items.Add("HMA400");
            cmbBritetoMachineCode.Items.Add("A400MB5");
            cmbBritetoMachineCode.Items.Add("A400MB6");
            
            // The button starts disabled. SetBtnSetBritetoMachineCodeEnabled can enable it, but only
            // when setting is permitted.
            btnSetBritetoMachineCode.Enabled = false;
            // The code can be edited only when setting is permitted.
            if (M_ToSet_BritetoMachineCode)
                cmbBritetoMachineCode.Enabled = true;
            else
                cmbBritetoMachineCode.Enabled = false;
            btnSetBritetoMachineCode.Text = GlobalLangVar.SLang_All_00210273_13;
            chkSetBritetoMachineCode.Text = GlobalLangVar.SLang_All_00210273_13;
        }

        /// <summary>
        /// Fills the standby combo with whole numbers and hides the factory tab; by default there
        /// are 91 items, 0 to 90, or 61 items, 0 to 60, under the 60-maximum permission.
        /// </summary>
        public void Init1()
        {
            int TmpVar00MIN = 0;
            int TmpVar00MAX = 90;
            // The minimum stays 0 whether or not this permission is present.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0127000052__SleepStandBy_ValueMin__Type == GlobalConstVar.CV_PmsRes_0127000052__SleepStandBy_ValueMin__01_000000_IsY)
                TmpVar00MIN = 0;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0127000053__SleepStandBy_ValueMax__Type == GlobalConstVar.CV_PmsRes_0127000053__SleepStandBy_ValueMax__01_000060_IsY)
                TmpVar00MAX = 60;

            this.cmbStandBy.Items.Clear();  
            for (int i = TmpVar00MIN; i <= TmpVar00MAX; i++)
            {
                this.cmbStandBy.Items.Add(i.ToString());
            }

            // The factory parameter page is removed from view on each load.
            GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpFactoryParaA, false);
        }

        /// <summary>
        /// Lets the caller block or allow writing, for example while another operation runs.
        /// </summary>
        public void SetBtnWriteEnabled(bool tmpfEnabled)
        {
            btnWrite.Enabled = tmpfEnabled;
        }

        /// <summary>
        /// Ignored unless setting is permitted, so the button stays disabled, as InitLanguage left
        /// it, for everyone else.
        /// </summary>
        public void SetBtnSetBritetoMachineCodeEnabled(bool tmpfEnabled)
        {
            if (M_ToSet_BritetoMachineCode)
                btnSetBritetoMachineCode.Enabled = tmpfEnabled;
        }

        /// <summary>
        /// Also ignored unless setting is permitted.
        /// </summary>
        public void SetBtnSetBritetoMachineCodeVisible(bool tmpfVisible)
        {
            if (M_ToSet_BritetoMachineCode)
                btnSetBritetoMachineCode.Visible = tmpfVisible;
        }

        /// <summary>
        /// Takes the printer this dialog will configure; no port is opened until a read or write.
        /// </summary>
        public FormSetting_A400(BasePrinter pr)
        {
            this.InitializeComponent();
            this.printer = pr;
            this.com = new Command_Key(printer);
            // Factory builds use power type 0, which also triggers the unlock command in
            // btnWrite_Click.
            this.power_type = (byte)(GlobalConst.IsFactory ? 0 : 1);

            M_BritetoName = printer.ModelName;
            // InitLanguage_SetShow must run before InitLanguage, because it sets
            // M_ToSet_BritetoMachineCode, and InitLanguage reads that flag to enable the combo.
            InitLanguage_SetShow();
            InitLanguage();
            // Width is set after captions and layout so that it uses the final tab size.
            SetShow_FormWidthOrOther();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the paper type and shutdown lists, then reads the device; the read must come after
        /// the lists because it selects items by value and by index.
        /// </summary>
        private void FormSetting_A400_Load(object sender, EventArgs e)
        {
            ComboBoxItem_PaperType cmx1, cmx2;

            this.Init1();

            // Under the restricted paper-type permission the list is cleared and may end up empty,
            // or hold only the label item with value 2.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000050__PaperType_ValueDoStyle__Type == GlobalConstVar.CV_PmsRes_0121000050__PaperType_ValueDoStyle__01_Some_IsY)
            {
                this.cmbPaperType.Items.Clear();
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0121000052__PaperType_ValueSome__Type == GlobalConstVar.CV_PmsRes_0121000052__PaperType_ValueSome__01_Label_IsY)
                {
                    // Only the item created next is added to the list.
                    cmx1 = new ComboBoxItem_PaperType();

                    cmx1 = new ComboBoxItem_PaperType();
                    cmx1.Value = 2;
                    cmx1.Text = GlobalLangVar.SLang_Pos_00010072_11;
                    this.cmbPaperType.Items.Add(cmx1);
                }

                
            }
            else
            {
            // Full list with device values 0, 1, 2, 4, 5 and 6; there is no item for 3, so a
            // device mode of 3 selects nothing.
            this.cmbPaperType.Items.Clear();
            cmx2 = new ComboBoxItem_PaperType();
            cmx2.Value = 0;
            cmx2.Text = "连续纸";
            this.cmbPaperType.Items.Add(cmx2);
            cmx2 = new ComboBoxItem_PaperType();
            cmx2.Value = 1;
            cmx2.Text = "后黑标";
            this.cmbPaperType.Items.Add(cmx2);

            cmx2 = new ComboBoxItem_PaperType();
            cmx2.Value = 2;
            cmx2.Text = "标签纸";
            this.cmbPaperType.Items.Add(cmx2);
            cmx2 = new ComboBoxItem_PaperType();
            cmx2.Value = 4;
            cmx2.Text = "2寸黑标";
            this.cmbPaperType.Items.Add(cmx2);
            cmx2 = new ComboBoxItem_PaperType();
            cmx2.Value = 5;
            cmx2.Text = "3寸黑标";
            this.cmbPaperType.Items.Add(cmx2);
            cmx2 = new ComboBoxItem_PaperType();
            cmx2.Value = 6;
            cmx2.Text = "4寸黑标";
            this.cmbPaperType.Items.Add(cmx2);
            }


            // Lists shutdown times from 0 to 360 in steps of 60 (7 items) or 10 (37 items); read
            // and write both treat index times step as the device value.
            cmbShutdownTime.Items.Clear();
            for (int i = 0; i <= 360; )
            {
                cmbShutdownTime.Items.Add(i);
                if(GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000051__ShutdownTime_ValueMultipleStyle_Type == GlobalConstVar.CV_PmsRes_0128000051__ShutdownTime_ValueMultipleStyle__01_0060_IsY)
                    i += 60;
                else 
                    i += 10;
            }

            // The designer tip text is replaced at every load.
            lblTip_ShutdownTime.Text = GlobalLangVar.SLang_Pos_00010006_11;  

            Action_DoRead();
        }

        /// <summary>
        /// Reads every parameter from the printer into the controls; any exception shows its
        /// message and stops the remaining reads, and the port is closed only if this method opened
        /// it.
        /// </summary>
        private void Action_DoRead()
        {
            int intTmp00 = 0;
            string StrTmp01 = ""; string StrTmp02 = "";
            bool fBln00 = false;
            string StrTmp04 = "", StrTmp05 = ""; bool fBln06 = false;

            
            // Remembered so that a port opened by the caller is left open afterwards.
            bool blnPortIsOpen = printer.IsPortOpen;
            try
            {
                if (! blnPortIsOpen ) printer.OpenPort();

                int time = 0;
                short pos = 0;
                byte mode = 0;
                byte[] buf = new byte[256];
                // A first 256-byte read, then the loop below.
                printer.ReadDataS(ref buf, 0, 256);

                // Keeps reading fresh 256-byte blocks until one ends in a zero byte, before any
                // parameter is queried.
                do
                {
                    buf = new byte[256];
                    printer.ReadDataS(ref buf, 0, 256);
                } while (buf[255] != 0x00);


                //// read paper_mode
                com.GetVal(this.power_type, Command_Key.PARA_paper_mode, ref mode);
                // The item is matched by its Value, not by position, so mode 4 selects the item
                // whose Value is 4; with no match the selection is left as it was.
                foreach (ComboBoxItem_PaperType item in cmbPaperType.Items)
                {
                    if (item.Value == (int)mode)
                    {
                        cmbPaperType.SelectedItem = item; 
                        break;
                    }
                }


                //// read print_density
                com.GetVal(this.power_type, Command_Key.PARA_print_density, ref mode);
                // For models on the density list the byte goes through the dictionary; the combo
                // changes only when DictValue2Caption reports 1 through intTmp00.
                if (GlobalConst.FTN_UseGetPrintDensityInfoStyle__01_UseIsY.Contains("," + printer.ModelName + ","))
                {
                    StrTmp01 = mode.ToString();
                    StrTmp02 = GlobalCmnDalnerixVar.DictValue2Caption(StrTmp01, M_DictPrintDensity, ref intTmp00);
                    if (intTmp00 == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbPrintDensity, StrTmp02);
                    }
                }
                else
                    this.cmbPrintDensity.SelectedIndex = mode;


                //// read suspend_time
                com.GetVal(this.power_type, Command_Key.PARA_suspend_time, ref time);

                // With the minute-unit permission the value is shown as read; otherwise it is
                // divided by 60, so 300 shows as 5.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0127000051__SleepStandBy_ValueUnit__Type == GlobalConstVar.CV_PmsRes_0127000051__SleepStandBy_ValueUnit__01_Minute_IsY)
                    this.cmbStandBy.Text = time.ToString();
                else
                    this.cmbStandBy.Text = (time / 60).ToString();


                //// read power_off_time
                com.GetVal(this.power_type, Command_Key.PARA_power_off_time, ref time);

                // Only values from 0 to 360 that are whole multiples of the step select an item:
                // 120 with step 60 selects index 2, while 125 leaves the selection unchanged.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000051__ShutdownTime_ValueMultipleStyle_Type == GlobalConstVar.CV_PmsRes_0128000051__ShutdownTime_ValueMultipleStyle__01_0060_IsY)
                {
                    if (time >= 0 && time <= 360 && (time % 60 == 0))
                        cmbShutdownTime.SelectedIndex = (time / 60);
                }
                else
                {
                    if (time >= 0 && time <= 360 && (time % 10 == 0))
                        cmbShutdownTime.SelectedIndex = (time / 10);
                }


                //// read position_to_cut
                com.GetVal(this.power_type, Command_Key.PARA_position_to_cut, ref pos);
                // The device value is divided by 8 with integer division, so 40 and 44 both show
                // 5; the write side multiplies by 8.
                this.txtFeedAfterLocation.Text = (pos / 8).ToString();


                //// read position_to_print
                com.GetVal(this.power_type, Command_Key.PARA_position_to_print, ref pos);
                this.txtStartPageprtPosition.Text = (pos / 8).ToString();


                //// read protocol
                com.GetVal(this.power_type, Command_Key.PARA_protocol, ref mode);
                // The protocol byte is used directly as the combo index, so the item order must
                // match the device values.
                this.cmbProtocolType.SelectedIndex = mode;

                //// read feed_after_cover_in
                com.GetVal(this.power_type, Command_Key.PARA_feed_after_cover_in, ref mode);
                // Same index convention for feed after closing the cover.
                this.cmbFeedPaperAfterClosing.SelectedIndex = mode;


                // Skipped unless reading is permitted; the combo is updated only when
                // GetBritetoMachineCode returns true.
                if (M_ToGet_BritetoMachineCode)
                {
                    fBln00 = GlobalDevBriteto.GetBritetoMachineCode(ref StrTmp04, printer, null, null, ref StrTmp05, fBln06);
                    if (fBln00)
                    {
                        cmbBritetoMachineCode.Text = StrTmp04;
                    }
                }
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message);
            }
            finally
            {
                // Closes the port only when this method opened it and it is still open.
                if (!blnPortIsOpen && printer.IsPortOpen) printer.ClosePort();
            }
        }

        /// <summary>
        /// convert mode value to combobox index           
        /// </summary>
        private int PaperType_Value2Index(int tmpvValue)
        {
            // Maps paper modes 0, 2, 4, 5 and 6 to positions 0 to 4; any other value, 1 included,
            // gives 0.
            if (tmpvValue == 0) return 0;
            if (tmpvValue == 2) return 1;
            if (tmpvValue == 4) return 2;
            if (tmpvValue == 5) return 3;
            if (tmpvValue == 6) return 4;
            return 0;
        }

        /// <summary>
        /// convert combobox index to mode value
        /// </summary>
        private int PaperType_Index2Value(int tmpvIndex)
        {
            // Inverse of PaperType_Value2Index: positions 0 to 4 give 0, 2, 4, 5 and 6, and any
            // other index gives 0, so index 3 round-trips to value 5 and back to 3.
            if (tmpvIndex == 0) return 0;
            if (tmpvIndex == 1) return 2;
            if (tmpvIndex == 2) return 4;
            if (tmpvIndex == 3) return 5;
            if (tmpvIndex == 4) return 6;
            return 0;
        }

        /// <summary>
        /// Both offset boxes must parse as whole numbers from 0 to 5; empty, non-numeric or
        /// overflowing text is caught and shows the same range message, and the first failure
        /// returns false so the user sees only one message.
        /// </summary>
        private bool CheckValid()
        {
            int intTmp00 = 0;
            try
            {
                intTmp00 = Convert.ToInt32(txtFeedAfterLocation.Text);
                if (intTmp00 < 0 || intTmp00 > 5)
                {
                    MessageBox.Show(string.Format(ResourceMine.FeedAfterLocationRange, 0, 5));
                    return false;
                }
            }
            catch
            {
                MessageBox.Show(string.Format(ResourceMine.FeedAfterLocationRange, 0, 5));
                return false;
            }

            try
            {
                intTmp00 = Convert.ToInt32(txtStartPageprtPosition.Text);
                if (intTmp00 < 0 || intTmp00 > 5)
                {
                    MessageBox.Show(string.Format(ResourceMine.StartPageBritetoPosRange, 0, 5));
                    return false;
                }
            }
            catch
            {
                MessageBox.Show(string.Format(ResourceMine.StartPageBritetoPosRange, 0, 5));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        private string GetLangStr(string tmpfLandNo)
        {
            return tmpfLandNo;
        }

        /// <summary>
        /// Validates the offsets, then writes each parameter in turn, optionally the machine code,
        /// then saves the parameter zone and resets; an exception at any step shows its message and
        /// skips the rest, save and reset included.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            int intTmp00 = 0;
            string StrTmp01 = ""; string StrTmp02 = "";
            bool fBln00 = false;
            string StrTmp04 = "";
            int i32BritetoMachineCodeMaxLen = M_BritetoMachineCodeMaxLen;
            string StrTmp05 = ""; bool fBln06 = false;

            if (!CheckValid())
            {
                return;
            }

            bool blnPortIsOpen = printer.IsPortOpen;
            try
            {
                if (!blnPortIsOpen) printer.OpenPort();


                // Factory power type needs the unlock command before parameters are written.
                if (this.power_type == 0)
                {
                    this.com.DoActive(PrinterGDS.PARA_unlock_para);
                }

                //// write paper_mode
                ComboBoxItem_PaperType comboBoxItem = this.cmbPaperType.SelectedItem as ComboBoxItem_PaperType;
                // With no selected item, mode 0 is written.
                com.SetVal(this.power_type, Command_Key.PARA_paper_mode, (byte)(comboBoxItem == null ? 0 : comboBoxItem.Value));


                //// write print_density
                if (GlobalConst.FTN_UseGetPrintDensityInfoStyle__01_UseIsY.Contains("," + printer.ModelName + ","))
                {
                    StrTmp01 = cmbPrintDensity.Text;
                    // Density is written only when the caption maps back to a value, which is then
                    // parsed as a byte.
                    StrTmp02 = GlobalCmnDalnerixVar.DictCaption2Value(cmbPrintDensity.Text, M_DictPrintDensity, ref intTmp00);
                    if (intTmp00 == 1)
                    {
                        com.SetVal(this.power_type, Command_Key.PARA_print_density, byte.Parse(StrTmp02));
                    }
                }
                else
                    com.SetVal(this.power_type, Command_Key.PARA_print_density, (byte)this.cmbPrintDensity.SelectedIndex);


                
                //// write suspend_time
                if (int.TryParse(cmbStandBy.Text, out intTmp00))
                {
                // Mirrors the read: minute unit writes the number as is, otherwise 5 becomes 300;
                // text that does not parse skips this write.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0127000051__SleepStandBy_ValueUnit__Type == GlobalConstVar.CV_PmsRes_0127000051__SleepStandBy_ValueUnit__01_Minute_IsY) 
                    com.SetVal(this.power_type, Command_Key.PARA_suspend_time, intTmp00);
                else
                    com.SetVal(this.power_type, Command_Key.PARA_suspend_time, intTmp00 * 60);
                }


                //// write power_off_time
                if (cmbShutdownTime.SelectedIndex >= 0)
                {
                // Index times step gives the device value, for example index 3 with step 60 writes
                // 180; no selection skips the write.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0128000051__ShutdownTime_ValueMultipleStyle_Type == GlobalConstVar.CV_PmsRes_0128000051__ShutdownTime_ValueMultipleStyle__01_0060_IsY)
                    com.SetVal(this.power_type, Command_Key.PARA_power_off_time, cmbShutdownTime.SelectedIndex * 60);
                else
                    com.SetVal(this.power_type, Command_Key.PARA_power_off_time, cmbShutdownTime.SelectedIndex * 10);
                }


                //// write position_to_cut
                com.SetVal(this.power_type, Command_Key.PARA_position_to_cut, (short)(short.Parse(this.txtFeedAfterLocation.Text) * 8));


                //// write position_to_print   
                com.SetVal(this.power_type, Command_Key.PARA_position_to_print, (short)(short.Parse(this.txtStartPageprtPosition.Text) * 8));


                //// write protocol
                com.SetVal(this.power_type, Command_Key.PARA_protocol, (byte)this.cmbProtocolType.SelectedIndex);

                //// write feed_after_cover_in
                com.SetVal(this.power_type, Command_Key.PARA_feed_after_cover_in, (byte)this.cmbFeedPaperAfterClosing.SelectedIndex);


                // Both conditions are required: the permission set at start-up and the user
                // ticking the box. The SetBritetoMachineCode result is not checked before saving.
                if (M_ToSet_BritetoMachineCode && this.chkSetBritetoMachineCode.Checked)
                {
                    // The text is at most M_BritetoMachineCodeMaxLen characters because of the
                    // combo's MaxLength.
                    StrTmp04 = cmbBritetoMachineCode.Text;
                    fBln00 = GlobalDevBriteto.SetBritetoMachineCode(StrTmp04, i32BritetoMachineCodeMaxLen, printer, null, null, ref StrTmp05, fBln06);
                }
                //// do_save_param_zone
                this.com.DoActive(PrinterGDS.DO_save_param_zone);
                // Waits 100 ms between the save command and ReadOldData.
                Thread.Sleep(100);
                //// read_old_data
                printer.ReadOldData();
                //// do_reset_printer
                this.com.DoActive(Command_Key.DO_reset_printer);

                // Shown once the reset command has been sent without an exception.
                MessageBox.Show( ResourceMine.SettingsSuccess );
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message);
            }
            finally
            {
                // Unlike Action_DoRead, this closes the port whenever it is open, even if it was
                // open before the click.
                if ( printer.IsPortOpen ) printer.ClosePort();
            }

        }

        /// <summary>
        /// KeyPress filter for the offset boxes: digits, '.' and backspace (code 8) pass, and every
        /// other key is suppressed.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '.' && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// TextChanged handler for both offset boxes: empty text becomes 0, text that is not an
        /// integer is left for CheckValid, and integers are clamped to 0 to 5, so typing 7 becomes
        /// 5.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            int intTmp00 = 0;
            // Setting Text here raises TextChanged again, and the new value then passes through
            // unchanged.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
            }
            else if (!int.TryParse(((TextBox)sender).Text.Trim(), out intTmp00))
            {
                return;
            }
            else if (sender == this.txtFeedAfterLocation)
            {
                if (int.Parse(this.txtFeedAfterLocation.Text.Trim()) > 5)
                {
                    this.txtFeedAfterLocation.Text = "5";
                }
                if (int.Parse(this.txtFeedAfterLocation.Text.Trim()) < 0)
                {
                    this.txtFeedAfterLocation.Text = "0";
                }
            }
            else if (sender == this.txtStartPageprtPosition)
            {
                if (int.Parse(this.txtStartPageprtPosition.Text.Trim()) > 5)
                {
                    this.txtStartPageprtPosition.Text = "5";
                }
                if (int.Parse(this.txtStartPageprtPosition.Text.Trim()) < 0)
                { 
                    this.txtStartPageprtPosition.Text = "0"; 
                }
            }
        }

        /// <summary>
        /// KeyPress filter for the Bluetooth password box: only digits and backspace pass.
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

        /// <summary>
        /// Re-reads every parameter from the device, overwriting unsaved edits in the controls.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            Action_DoRead();
        }

        /// <summary>
        /// Writes only the machine code, with no save-zone or reset command; when setting is not
        /// permitted it still opens the port and calls ReadOldData.
        /// </summary>
        private void btnSetBritetoMachineCode_Click(object sender, EventArgs e)
        {
            bool fBln00 = false;
            string StrTmp01 = "";
            int i32BritetoMachineCodeMaxLen = M_BritetoMachineCodeMaxLen;
            string StrTmp05 = ""; bool fBln06 = false;

            bool blnPortIsOpen = printer.IsPortOpen;
            try
            {
                if (!blnPortIsOpen) printer.OpenPort();

                if (M_ToSet_BritetoMachineCode)
                {
                    StrTmp01 = cmbBritetoMachineCode.Text;
                    fBln00 = GlobalDevBriteto.SetBritetoMachineCode(StrTmp01, i32BritetoMachineCodeMaxLen, printer, null, null, ref StrTmp05, fBln06);
                }
                //// read_old_data
                Thread.Sleep(100);
                printer.ReadOldData();
                // Success is shown whatever SetBritetoMachineCode returned, and also when setting was
                // not permitted.
                MessageBox.Show(ResourceMine.SettingsSuccess);
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message);
            }
            finally
            {
                if (printer.IsPortOpen) printer.ClosePort();
            }
        }

        /// <summary>
        /// Disposes the designer components container, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; several combo lists set here are replaced at runtime: standby in Init1,
        /// paper type and shutdown in the Load handler, machine code in InitLanguage, and protocol
        /// and density only for qualifying models.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_A400));
            this.cmbShutdownTime = new System.Windows.Forms.ComboBox();
            this.cmbFeedPaperAfterClosing = new System.Windows.Forms.ComboBox();
            this.lblFeedPaperAfterClosing = new System.Windows.Forms.Label();
            this.lblTip_StartPageprtPosition = new System.Windows.Forms.Label();
            this.txtStartPageprtPosition = new System.Windows.Forms.TextBox();
            this.lblTip_ShutdownTime = new System.Windows.Forms.Label();
            this.lblShutdownTime = new System.Windows.Forms.Label();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.lblStartPageprtPosition = new System.Windows.Forms.Label();
            this.lblTip_BtPwd = new System.Windows.Forms.Label();
            this.lblTip_StandBy = new System.Windows.Forms.Label();
            this.txtBtPwd = new System.Windows.Forms.TextBox();
            this.cmbStandBy = new System.Windows.Forms.ComboBox();
            this.lblBtPwd = new System.Windows.Forms.Label();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.lblPaperType = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.lblTip_FeedAfterLocation = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.lblPrintDensity = new System.Windows.Forms.Label();
            this.lblFeedAfterLocation = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.lblStandBy = new System.Windows.Forms.Label();
            this.cmbProtocolType = new System.Windows.Forms.ComboBox();
            this.lblProtocolType = new System.Windows.Forms.Label();
            this.txtLymc = new System.Windows.Forms.TextBox();
            this.labelLymc = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaA_2 = new System.Windows.Forms.Panel();
            this.txtSupport_BritetoMachineCode = new System.Windows.Forms.TextBox();
            this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaB_2 = new System.Windows.Forms.Panel();
            this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaC_2 = new System.Windows.Forms.Panel();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.cmbBritetoMachineCode = new System.Windows.Forms.ComboBox();
            this.chkSetBritetoMachineCode = new System.Windows.Forms.CheckBox();
            this.txtLbl_BritetoMachineCode = new System.Windows.Forms.TextBox();
            this.pnlTool = new System.Windows.Forms.Panel();
            this.btnRead = new System.Windows.Forms.Button();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.tabpFactoryParaA = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaA = new System.Windows.Forms.Panel();
            this.btnSetBritetoMachineCode = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabpUserParaA_2.SuspendLayout();
            this.pnlFactoryParaA_2.SuspendLayout();
            this.tabpUserParaB_2.SuspendLayout();
            this.tabpUserParaC_2.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.pnlTool.SuspendLayout();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.tabpFactoryParaA.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbShutdownTime
            // 
            this.cmbShutdownTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShutdownTime.FormattingEnabled = true;
            this.cmbShutdownTime.Items.AddRange(new object[] {
            resources.GetString("cmbShutdownTime.Items"),
            resources.GetString("cmbShutdownTime.Items1"),
            resources.GetString("cmbShutdownTime.Items2"),
            resources.GetString("cmbShutdownTime.Items3"),
            resources.GetString("cmbShutdownTime.Items4"),
            resources.GetString("cmbShutdownTime.Items5"),
            resources.GetString("cmbShutdownTime.Items6")});
            resources.ApplyResources(this.cmbShutdownTime, "cmbShutdownTime");
            this.cmbShutdownTime.Name = "cmbShutdownTime";
            // 
            // cmbFeedPaperAfterClosing
            // 
            this.cmbFeedPaperAfterClosing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFeedPaperAfterClosing.FormattingEnabled = true;
            this.cmbFeedPaperAfterClosing.Items.AddRange(new object[] {
            resources.GetString("cmbFeedPaperAfterClosing.Items"),
            resources.GetString("cmbFeedPaperAfterClosing.Items1")});
            resources.ApplyResources(this.cmbFeedPaperAfterClosing, "cmbFeedPaperAfterClosing");
            this.cmbFeedPaperAfterClosing.Name = "cmbFeedPaperAfterClosing";
            // 
            // lblFeedPaperAfterClosing
            // 
            resources.ApplyResources(this.lblFeedPaperAfterClosing, "lblFeedPaperAfterClosing");
            this.lblFeedPaperAfterClosing.Name = "lblFeedPaperAfterClosing";
            // 
            // lblTip_StartPageprtPosition
            // 
            resources.ApplyResources(this.lblTip_StartPageprtPosition, "lblTip_StartPageprtPosition");
            this.lblTip_StartPageprtPosition.Name = "lblTip_StartPageprtPosition";
            // 
            // txtStartPageprtPosition
            // 
            resources.ApplyResources(this.txtStartPageprtPosition, "txtStartPageprtPosition");
            this.txtStartPageprtPosition.Name = "txtStartPageprtPosition";
            this.txtStartPageprtPosition.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtStartPageprtPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // lblTip_ShutdownTime
            // 
            resources.ApplyResources(this.lblTip_ShutdownTime, "lblTip_ShutdownTime");
            this.lblTip_ShutdownTime.Name = "lblTip_ShutdownTime";
            // 
            // lblShutdownTime
            // 
            resources.ApplyResources(this.lblShutdownTime, "lblShutdownTime");
            this.lblShutdownTime.Name = "lblShutdownTime";
            // 
            // chkSimplePairing
            // 
            resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            // 
            // lblStartPageprtPosition
            // 
            resources.ApplyResources(this.lblStartPageprtPosition, "lblStartPageprtPosition");
            this.lblStartPageprtPosition.Name = "lblStartPageprtPosition";
            // 
            // lblTip_BtPwd
            // 
            resources.ApplyResources(this.lblTip_BtPwd, "lblTip_BtPwd");
            this.lblTip_BtPwd.Name = "lblTip_BtPwd";
            // 
            // lblTip_StandBy
            // 
            resources.ApplyResources(this.lblTip_StandBy, "lblTip_StandBy");
            this.lblTip_StandBy.Name = "lblTip_StandBy";
            // 
            // txtBtPwd
            // 
            resources.ApplyResources(this.txtBtPwd, "txtBtPwd");
            this.txtBtPwd.Name = "txtBtPwd";
            this.txtBtPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
            // 
            // cmbStandBy
            // 
            this.cmbStandBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStandBy.FormattingEnabled = true;
            this.cmbStandBy.Items.AddRange(new object[] {
            resources.GetString("cmbStandBy.Items"),
            resources.GetString("cmbStandBy.Items1"),
            resources.GetString("cmbStandBy.Items2"),
            resources.GetString("cmbStandBy.Items3"),
            resources.GetString("cmbStandBy.Items4"),
            resources.GetString("cmbStandBy.Items5"),
            resources.GetString("cmbStandBy.Items6")});
            resources.ApplyResources(this.cmbStandBy, "cmbStandBy");
            this.cmbStandBy.Name = "cmbStandBy";
            // 
            // lblBtPwd
            // 
            resources.ApplyResources(this.lblBtPwd, "lblBtPwd");
            this.lblBtPwd.Name = "lblBtPwd";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2"),
            resources.GetString("cmbPaperType.Items3"),
            resources.GetString("cmbPaperType.Items4")});
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // lblPaperType
            // 
            resources.ApplyResources(this.lblPaperType, "lblPaperType");
            this.lblPaperType.Name = "lblPaperType";
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // lblTip_FeedAfterLocation
            // 
            resources.ApplyResources(this.lblTip_FeedAfterLocation, "lblTip_FeedAfterLocation");
            this.lblTip_FeedAfterLocation.Name = "lblTip_FeedAfterLocation";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtFeedAfterLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // lblPrintDensity
            // 
            resources.ApplyResources(this.lblPrintDensity, "lblPrintDensity");
            this.lblPrintDensity.Name = "lblPrintDensity";
            // 
            // lblFeedAfterLocation
            // 
            resources.ApplyResources(this.lblFeedAfterLocation, "lblFeedAfterLocation");
            this.lblFeedAfterLocation.Name = "lblFeedAfterLocation";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // lblStandBy
            // 
            resources.ApplyResources(this.lblStandBy, "lblStandBy");
            this.lblStandBy.Name = "lblStandBy";
            // 
            // cmbProtocolType
            // 
            this.cmbProtocolType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocolType.FormattingEnabled = true;
            this.cmbProtocolType.Items.AddRange(new object[] {
            resources.GetString("cmbProtocolType.Items"),
            resources.GetString("cmbProtocolType.Items1")});
            resources.ApplyResources(this.cmbProtocolType, "cmbProtocolType");
            this.cmbProtocolType.Name = "cmbProtocolType";
            // 
            // lblProtocolType
            // 
            resources.ApplyResources(this.lblProtocolType, "lblProtocolType");
            this.lblProtocolType.Name = "lblProtocolType";
            // 
            // txtLymc
            // 
            resources.ApplyResources(this.txtLymc, "txtLymc");
            this.txtLymc.Name = "txtLymc";
            // 
            // labelLymc
            // 
            resources.ApplyResources(this.labelLymc, "labelLymc");
            this.labelLymc.Name = "labelLymc";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabpUserParaA_2);
            this.tabControl1.Controls.Add(this.tabpUserParaB_2);
            this.tabControl1.Controls.Add(this.tabpUserParaC_2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabpUserParaA_2
            // 
            this.tabpUserParaA_2.Controls.Add(this.pnlFactoryParaA_2);
            resources.ApplyResources(this.tabpUserParaA_2, "tabpUserParaA_2");
            this.tabpUserParaA_2.Name = "tabpUserParaA_2";
            this.tabpUserParaA_2.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaA_2
            // 
            this.pnlFactoryParaA_2.Controls.Add(this.txtSupport_BritetoMachineCode);
            resources.ApplyResources(this.pnlFactoryParaA_2, "pnlFactoryParaA_2");
            this.pnlFactoryParaA_2.Name = "pnlFactoryParaA_2";
            // 
            // txtSupport_BritetoMachineCode
            // 
            this.txtSupport_BritetoMachineCode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_BritetoMachineCode, "txtSupport_BritetoMachineCode");
            this.txtSupport_BritetoMachineCode.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_BritetoMachineCode.Name = "txtSupport_BritetoMachineCode";
            this.txtSupport_BritetoMachineCode.ReadOnly = true;
            // 
            // tabpUserParaB_2
            // 
            this.tabpUserParaB_2.Controls.Add(this.pnlFactoryParaB_2);
            resources.ApplyResources(this.tabpUserParaB_2, "tabpUserParaB_2");
            this.tabpUserParaB_2.Name = "tabpUserParaB_2";
            this.tabpUserParaB_2.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaB_2
            // 
            resources.ApplyResources(this.pnlFactoryParaB_2, "pnlFactoryParaB_2");
            this.pnlFactoryParaB_2.Name = "pnlFactoryParaB_2";
            // 
            // tabpUserParaC_2
            // 
            this.tabpUserParaC_2.Controls.Add(this.pnlFactoryParaC_2);
            resources.ApplyResources(this.tabpUserParaC_2, "tabpUserParaC_2");
            this.tabpUserParaC_2.Name = "tabpUserParaC_2";
            this.tabpUserParaC_2.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaC_2
            // 
            resources.ApplyResources(this.pnlFactoryParaC_2, "pnlFactoryParaC_2");
            this.pnlFactoryParaC_2.Name = "pnlFactoryParaC_2";
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Controls.Add(this.btnSetBritetoMachineCode);
            this.pnlUserParaA.Controls.Add(this.cmbBritetoMachineCode);
            this.pnlUserParaA.Controls.Add(this.chkSetBritetoMachineCode);
            this.pnlUserParaA.Controls.Add(this.txtLbl_BritetoMachineCode);
            this.pnlUserParaA.Controls.Add(this.lblPaperType);
            this.pnlUserParaA.Controls.Add(this.lblStandBy);
            this.pnlUserParaA.Controls.Add(this.cmbPrintDensity);
            this.pnlUserParaA.Controls.Add(this.lblFeedAfterLocation);
            this.pnlUserParaA.Controls.Add(this.cmbProtocolType);
            this.pnlUserParaA.Controls.Add(this.lblPrintDensity);
            this.pnlUserParaA.Controls.Add(this.lblProtocolType);
            this.pnlUserParaA.Controls.Add(this.txtFeedAfterLocation);
            this.pnlUserParaA.Controls.Add(this.cmbShutdownTime);
            this.pnlUserParaA.Controls.Add(this.lblTip_FeedAfterLocation);
            this.pnlUserParaA.Controls.Add(this.cmbFeedPaperAfterClosing);
            this.pnlUserParaA.Controls.Add(this.cmbPaperType);
            this.pnlUserParaA.Controls.Add(this.lblFeedPaperAfterClosing);
            this.pnlUserParaA.Controls.Add(this.cmbStandBy);
            this.pnlUserParaA.Controls.Add(this.lblTip_StartPageprtPosition);
            this.pnlUserParaA.Controls.Add(this.lblTip_StandBy);
            this.pnlUserParaA.Controls.Add(this.txtStartPageprtPosition);
            this.pnlUserParaA.Controls.Add(this.lblStartPageprtPosition);
            this.pnlUserParaA.Controls.Add(this.lblTip_ShutdownTime);
            this.pnlUserParaA.Controls.Add(this.lblShutdownTime);
            resources.ApplyResources(this.pnlUserParaA, "pnlUserParaA");
            this.pnlUserParaA.Name = "pnlUserParaA";
            // 
            // cmbBritetoMachineCode
            // 
            this.cmbBritetoMachineCode.FormattingEnabled = true;
            this.cmbBritetoMachineCode.Items.AddRange(new object[] {
            resources.GetString("cmbBritetoMachineCode.Items"),
            resources.GetString("cmbBritetoMachineCode.Items1")});
            resources.ApplyResources(this.cmbBritetoMachineCode, "cmbBritetoMachineCode");
            this.cmbBritetoMachineCode.Name = "cmbBritetoMachineCode";
            // 
            // chkSetBritetoMachineCode
            // 
            resources.ApplyResources(this.chkSetBritetoMachineCode, "chkSetBritetoMachineCode");
            this.chkSetBritetoMachineCode.Name = "chkSetBritetoMachineCode";
            this.chkSetBritetoMachineCode.UseVisualStyleBackColor = true;
            // 
            // txtLbl_BritetoMachineCode
            // 
            this.txtLbl_BritetoMachineCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtLbl_BritetoMachineCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_BritetoMachineCode, "txtLbl_BritetoMachineCode");
            this.txtLbl_BritetoMachineCode.Name = "txtLbl_BritetoMachineCode";
            this.txtLbl_BritetoMachineCode.ReadOnly = true;
            // 
            // pnlTool
            // 
            this.pnlTool.Controls.Add(this.btnWrite);
            this.pnlTool.Controls.Add(this.btnClose);
            resources.ApplyResources(this.pnlTool, "pnlTool");
            this.pnlTool.Name = "pnlTool";
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpFactoryParaA);
            resources.ApplyResources(this.tabcA, "tabcA");
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            resources.ApplyResources(this.tabpUserParaA, "tabpUserParaA");
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // tabpFactoryParaA
            // 
            this.tabpFactoryParaA.Controls.Add(this.pnlFactoryParaA);
            resources.ApplyResources(this.tabpFactoryParaA, "tabpFactoryParaA");
            this.tabpFactoryParaA.Name = "tabpFactoryParaA";
            this.tabpFactoryParaA.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaA
            // 
            resources.ApplyResources(this.pnlFactoryParaA, "pnlFactoryParaA");
            this.pnlFactoryParaA.Name = "pnlFactoryParaA";
            // 
            // btnSetBritetoMachineCode
            // 
            resources.ApplyResources(this.btnSetBritetoMachineCode, "btnSetBritetoMachineCode");
            this.btnSetBritetoMachineCode.Name = "btnSetBritetoMachineCode";
            this.btnSetBritetoMachineCode.UseVisualStyleBackColor = true;
            this.btnSetBritetoMachineCode.Click += new System.EventHandler(this.btnSetBritetoMachineCode_Click);
            // 
            // FormSetting_A400
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.pnlTool);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.txtLymc);
            this.Controls.Add(this.labelLymc);
            this.Controls.Add(this.chkSimplePairing);
            this.Controls.Add(this.lblTip_BtPwd);
            this.Controls.Add(this.txtBtPwd);
            this.Controls.Add(this.lblBtPwd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_A400";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_A400_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabpUserParaA_2.ResumeLayout(false);
            this.pnlFactoryParaA_2.ResumeLayout(false);
            this.pnlFactoryParaA_2.PerformLayout();
            this.tabpUserParaB_2.ResumeLayout(false);
            this.tabpUserParaC_2.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.pnlTool.ResumeLayout(false);
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.tabpFactoryParaA.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComboBox cmbShutdownTime;
        private ComboBox cmbFeedPaperAfterClosing;
        private Label lblFeedPaperAfterClosing;
        private Label lblTip_StartPageprtPosition;
        private TextBox txtStartPageprtPosition;
        private Label lblTip_ShutdownTime;
        private Label lblShutdownTime;
        private CheckBox chkSimplePairing;
        private Label lblStartPageprtPosition;
        private Label lblTip_BtPwd;
        private Label lblTip_StandBy;
        private TextBox txtBtPwd;
        private ComboBox cmbStandBy;
        private Label lblBtPwd;
        private ComboBox cmbPaperType;
        private Label lblPaperType;
        private Button btnWrite;
        private Label lblTip_FeedAfterLocation;
        private Button btnClose;
        private TextBox txtFeedAfterLocation;
        private Label lblPrintDensity;
        private Label lblFeedAfterLocation;
        private ComboBox cmbPrintDensity;
        private Label lblStandBy;
        private ComboBox cmbProtocolType;
        private Label lblProtocolType;
        private TextBox txtLymc;
        private Label labelLymc;
        private TabControl tabControl1;
        private TabPage tabpUserParaA_2;
        private Panel pnlFactoryParaA_2;
        private TabPage tabpUserParaB_2;
        private Panel pnlFactoryParaB_2;
        private TabPage tabpUserParaC_2;
        private Panel pnlFactoryParaC_2;

        /// <summary>
        /// Paper type combo entry pairing a display text with the device mode value.
        /// </summary>
        public class ComboBoxItem_PaperType
        {
            /// <summary>
            /// Compared with the mode byte read from the device and cast to byte when written back.
            /// </summary>
            public int Value;
            public string Text;

            /// <summary>
            /// Returning Text makes the combo display the caption instead of the type name.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
        /// <summary>
        /// Holds the parameter rows; its height is recomputed from the visible rows outside debug
        /// mode.
        /// </summary>
        private Panel pnlUserParaA;
        private Panel pnlTool;
        private TextBox txtLbl_BritetoMachineCode;
        /// <summary>
        /// Read-only status box that shows the machine-code support text built in
        /// InitLanguage_SetShow.
        /// </summary>
        private TextBox txtSupport_BritetoMachineCode;
        private Button btnRead;
        private TabControl tabcA;
        private TabPage tabpUserParaA;
        private TabPage tabpFactoryParaA;
        private Panel pnlFactoryParaA;
        /// <summary>
        /// When ticked and setting is permitted, btnWrite_Click also writes the machine code.
        /// </summary>
        private CheckBox chkSetBritetoMachineCode;
        private ComboBox cmbBritetoMachineCode;
        private Button btnSetBritetoMachineCode;
    }
}
