/*
 * Lets the user read and write a printer's positioning parameters: a start-page print position, a
 * feed length after locating, and three option bytes for startup feeding, action after the cover
 * closes and cutting after locating. The constructor binds the printer, uses the model name and a
 * permission value to decide which parameters can be read and written, registers the rows of
 * pnlUserParaA, sizes the form, and then fills captions, combo items and enabled states. Soon
 * after loading, a one-shot timer runs the same read as the read button. Each parameter has a
 * Get/Set pair that exchanges one keyed value with the device through Command_Key in
 * GlobalDalnerixVar.Area. Writing first validates the input, then unlocks the parameters, writes
 * each one, saves the parameter zone and re-reads device data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BRITETO.Printer;
using static BRITETO.Printer.CurrentError;
using BRITETO.PrinterSetting;
using System.Threading;

namespace BRITETO.PrinterSetting
{
    public partial class FormParaSet_BlackMark_ATP_ATK_A01 : Form
    {
        /// <summary>
        /// The printer this form works on. Port opening and closing in the read and write actions
        /// goes through this object.
        /// </summary>
        BasePrinter M_BritetoObj;
        /// <summary>
        /// Helper built around the same printer in SetPrinter. It is passed along to the parameter
        /// calls and to the unlock and save calls.
        /// </summary>
        PrinterGDS M_BritetoGdsObj;
        Command_Key M_BritetoCmkObj;

        /// <summary>
        /// Copied from the printer in SetPrinter. Every model-list check below compares against it,
        /// so SetPrinter must run before Init1 and the SetShow methods.
        /// </summary>
        string M_ModelName = "";

        /// <summary>
        /// Starts from a hidden layout: the factory tab is removed from view and every row control
        /// in pnlUserParaA is hidden. The row list later decides which rows become visible again.
        /// </summary>
        private void Init1()
        {
            GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpFactoryParaA, false);
            this.SetCrtChildControlsVisibleToN(pnlUserParaA);

            // Models in this list get a start-page range of -10..10 instead of the default 0..18.
            // This has to happen before InitLanguage, because InitLanguage writes the range into
            // the label text.
            if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_StartPageprtPosition_ValueDoStyle__AA_Range_From__10To0010))
            {
                M_StartPageprtPosition_ValueMin = -10;
                M_StartPageprtPosition_ValueMax = 10;
            }

        }

        /// <summary>
        /// Hides only the direct children of the given control. Controls nested deeper keep their
        /// own Visible value.
        /// </summary>
        void SetCrtChildControlsVisibleToN(Control tmpfParentCtl)
        {
            foreach (Control tmpCtl in tmpfParentCtl.Controls)
            {
                tmpCtl.Visible = false;
            }
        }

        /// <summary>
        /// Sets every caption and the enabled state of every input. It reads the M_ToGet_/M_ToSet_
        /// flags and the value ranges, so InitLanguage_SetShow and Init1 must have run first.
        /// </summary>
        public void InitLanguage()
        {
            string tmpStr = "";
            this.Text = GlobalLangVar.SLang_All_00210368_11;

            this.tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;
            this.tabpFactoryParaA.Text = GlobalLangVar.SLang_All_00210091_11;


            this.btnGet.Text = GlobalLangVar.SLang_All_00210102_11;
            this.btnSet.Text = GlobalLangVar.SLang_All_00210102_16;

            // The serial-number caption gets an extra suffix only when the debug-real mode is
            // active.
            this.InitLanguage_txtLbl_BritetoSn();


            // The label shows the allowed range. For example, with the default range the text is
            // the caption plus "(0~18" plus a unit string and ")".
            this.txtLbl_StartPageBritetoPosition.Text = GlobalLangVar.SLang_All_00210124_11 + "(" + M_StartPageprtPosition_ValueMin.ToString() + "~" + M_StartPageprtPosition_ValueMax.ToString() + GlobalLangVar.SLang_All_00210105_11 + ")" + GlobalLangVar.SLang_All_00010002_11;
            // The handlers are attached here, so each call to InitLanguage adds one more
            // subscription to KeyPress and Leave.
            this.txtStartPageBritetoPosition.KeyPress += new KeyPressEventHandler(CheckValueWhenKeyPress_txtStartPageBritetoPosition);
            this.txtStartPageBritetoPosition.Leave += new EventHandler(CheckValueWhenLeave_txtStartPageBritetoPosition);
            tmpStr = GlobalLangVar.SLang_All_00210124_11;

            // The side panel says "supported" only when the value can be both read and written;
            // any other combination gets the other wording.
            if (this.M_ToGet_StartPageBritetoPosition && this.M_ToSet_StartPageBritetoPosition)
            {
                tmpStr += " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
            }
            else
            {
                tmpStr += " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
            }
            txtSupport_StartPageBritetoPosition.Text = tmpStr;

            // A value that cannot be written is shown but cannot be edited, which keeps
            // Set/CheckData from seeing user edits for it.
            if (this.M_ToSet_StartPageBritetoPosition)
            {
                txtStartPageBritetoPosition.Enabled = true;
            }
            else
            {
                txtStartPageBritetoPosition.Enabled = false;
            }

            //----
            this.txtLbl_FeedAfterLocation.Text = GlobalLangVar.SLang_All_00210185_11 + "(" + M_FeedAfterLocation_ValueMin.ToString() + "~" + M_FeedAfterLocation_ValueMax.ToString() + GlobalLangVar.SLang_All_00210105_11 + ")" + GlobalLangVar.SLang_All_00010002_11;
            // Same pattern as the start-page field: a key filter while typing, and clamping to
            // -10..10 when focus leaves.
            this.txtFeedAfterLocation.KeyPress += new KeyPressEventHandler(CheckValueWhenKeyPress_txtFeedAfterLocation);
            this.txtFeedAfterLocation.Leave += new EventHandler(CheckValueWhenLeave_txtFeedAfterLocation);
            tmpStr = GlobalLangVar.SLang_All_00210185_11;

            if (this.M_ToGet_FeedAfterLocation && this.M_ToSet_FeedAfterLocation)
            {
                tmpStr += " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
            }
            else
            {
                tmpStr += " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
            }
            txtSupport_FeedAfterLocation.Text = tmpStr;

            if (this.M_ToSet_FeedAfterLocation)
            {
                txtFeedAfterLocation.Enabled = true;
            }
            else
            {
                txtFeedAfterLocation.Enabled = false;
            }


            //----
            this.InitLanguage_AutoFeedPosWhenStartup();

            //----
            this.InitLanguage_ActAfterCoverInEnable();

            //----
            this.InitLanguage_ToCutAfterFeedPosEnable();

        }

        /// <summary>
        /// Builds the serial-number caption. Kept separate so the debug suffix logic lives in one
        /// place.
        /// </summary>
        public void InitLanguage_txtLbl_BritetoSn()
        {
            string tmpStr = "";

            tmpStr = GlobalLangVar.SLang_All_00210366_11;
            // In debug-real mode the label carries an extra marker, matching the row being shown
            // only in that mode (see InitLanguage_SetShow_pnlUserParaA).
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                tmpStr += GlobalUtilityVar.IsDbgF1OfRealIsY_LangStr();
            }
            txtLbl_BritetoSn.Text = tmpStr;
        }

        /// <summary>
        /// Ordered list of row descriptors for pnlUserParaA. The order of LtBritetoPara_Add calls
        /// is the order in which rows are handed to LtBritetoPara_DoCtlVisible during layout.
        /// </summary>
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaA=new Obj_Ult_BritetoParaManage();

        int M_ObjUltBritetoParaManage_pnlUserParaA__BaseTop_Def=6;
        int M_ObjUltBritetoParaManage_pnlUserParaA__BaseTop1 = 6;


        /// <summary>
        /// Allowed range for the start-page value in the units shown to the user. Init1 may widen
        /// it to -10..10; the Leave handler, CheckData_StartPageBritetoPosition and the label all
        /// read it.
        /// </summary>
        int M_StartPageprtPosition_ValueMin = 0;
        int M_StartPageprtPosition_ValueMax = 18;

        /// <summary>
        /// Set by InitLanguage_SetShow_pnlUserParaA from a permission value. Both flags always move
        /// together there.
        /// </summary>
        bool M_ToGet_StartPageBritetoPosition;
        bool M_ToSet_StartPageBritetoPosition;

        /// <summary>
        /// Device key for the start-page value. The device stores this value multiplied by 8.
        /// </summary>
        Int16 M_Key__StartPageBritetoPosition = Command_Key.PARA_position_to_print;


        /// <summary>
        /// Fixed range for the feed-after-locating value. The device value is likewise 8 times
        /// larger.
        /// </summary>
        int M_FeedAfterLocation_ValueMin = -10;
        int M_FeedAfterLocation_ValueMax = 10;

        bool M_ToGet_FeedAfterLocation;
        bool M_ToSet_FeedAfterLocation;

        /// <summary>
        /// Device key for the feed-after-locating value.
        /// </summary>
        Int16 M_Key__FeedAfterLocation = Command_Key.PARA_position_to_cut;


        /// <summary>
        /// Maps device values, as decimal strings, to combo captions. It is filled in
        /// InitLanguage_AutoFeedPosWhenStartup and used in both directions by Get and Set.
        /// </summary>
        Dictionary<string, string> M_DictAutoFeedPosWhenStartup = new Dictionary<string, string>();
        bool M_ToGet_AutoFeedPosWhenStartup;
        bool M_ToSet_AutoFeedPosWhenStartup;
        Int16 M_Key__AutoFeedPosWhenStartup = Command_Key.PARA_power_on_action;


        Dictionary<string, string> M_DictActAfterCoverInEnable = new Dictionary<string, string>();
        bool M_ToGet_ActAfterCoverInEnable;
        bool M_ToSet_ActAfterCoverInEnable;
        Int16 M_Key__ActAfterCoverInEnable = Command_Key.PARA_act_after_cover_in;


        Dictionary<string, string> M_DictToCutAfterFeedPosEnable = new Dictionary<string, string>();
        bool M_ToGet_ToCutAfterFeedPosEnable;
        bool M_ToSet_ToCutAfterFeedPosEnable;
        Int16 M_Key__ToCutAfterFeedPosEnable = Command_Key.PARA_ToCutAfterFeedPosEnable;


        /// <summary>
        /// The call order matters. SetPrinter supplies the model name, Init1 hides rows and may
        /// change the start-page range, InitLanguage_SetShow sets the get/set flags and sizes the
        /// form, and InitLanguage then uses those flags and ranges for captions and enabled states.
        /// </summary>
        public FormParaSet_BlackMark_ATP_ATK_A01(BasePrinter tmpfBriteto)
        {
            InitializeComponent();

            this.SetPrinter(tmpfBriteto);

            this.Init1();

            this.InitLanguage_SetShow(tmpfBriteto.ModelName);


            this.InitLanguage();
        }

        /// <summary>
        /// Only arms tmGet. The actual read runs on the first timer tick, after the form has been
        /// shown, so the button is enabled again in finally right away rather than after the read.
        /// </summary>
        private void FormParaSet_BlackMark_ATP_ATK_A01_Load(object sender, EventArgs e)
        {
            try
            {
                btnGet.Enabled = false;

                // The WinForms timer fires on the UI thread after its Interval (100 ms unless
                // changed), and tmGet_Tick stops it after one tick.
                tmGet.Enabled = true;
            }
            finally
            {

                btnGet.Enabled = true;


            }
        }

        /// <summary>
        /// Creates fresh helper objects bound to the given printer and caches the model name.
        /// Nothing here opens the port.
        /// </summary>
        public void SetPrinter(BasePrinter tmpfBriteto)
        {
            M_BritetoObj = tmpfBriteto;
            M_BritetoGdsObj = new PrinterGDS(tmpfBriteto);
            M_BritetoCmkObj = new Command_Key(tmpfBriteto);

            M_ModelName = M_BritetoObj.ModelName;
        }

        /// <summary>
        /// Registers one row descriptor per parameter, in display order, and sets the get/set flags
        /// for each. The first three rows are built here and the three option rows in their own
        /// methods.
        /// </summary>
        public void InitLanguage_SetShow_pnlUserParaA(string tmpfBritetoName)
        {
            Obj_Ult_BritetoPara tmpObjUltBritetoPara = null;
            // The list is cleared first, so calling this again rebuilds the rows instead of
            // appending duplicates.
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Clear();

            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);//---
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheHeight = txtBritetoSn.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(txtLbl_BritetoSn);
            tmpObjUltBritetoPara.LtCtl_Add(txtBritetoSn);

            // The serial-number row is switched back off right after being built, and it is shown
            // only in debug-real mode.
            tmpObjUltBritetoPara.VisibleIsY = false;
            if (GlobalUtilityVar.IsDbgF1OfRealIsY())
            {
                tmpObjUltBritetoPara.VisibleIsY = true;
            }

            //-----
            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);//---
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheHeight = txtStartPageBritetoPosition.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(txtLbl_StartPageBritetoPosition);
            tmpObjUltBritetoPara.LtCtl_Add(txtStartPageBritetoPosition);


            // Start-page support comes from a permission value on the current device, not from a
            // model list like the other parameters.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0131000001__StartPageprtPosition_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY)
            {
                this.M_ToGet_StartPageBritetoPosition = true;
                this.M_ToSet_StartPageBritetoPosition = true;
            }
            else
            {
                this.M_ToGet_StartPageBritetoPosition = false;
                this.M_ToSet_StartPageBritetoPosition = false;
            }

            //-----
            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);//---
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheHeight = txtFeedAfterLocation.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(txtLbl_FeedAfterLocation);
            tmpObjUltBritetoPara.LtCtl_Add(txtFeedAfterLocation);


            // Feed-after-locating support is decided by the model name appearing in a model list.
            if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_FeedAfterLocation_SupportStyle__01_IsY))
            {
                this.M_ToGet_FeedAfterLocation = true;
                this.M_ToSet_FeedAfterLocation = true;
            }
            else
            {
                this.M_ToGet_FeedAfterLocation = false;
                this.M_ToSet_FeedAfterLocation = false;
            }

            //-----
            InitLanguage_SetShow_pnlUserParaA_AutoFeedPosWhenStartup(tmpfBritetoName);

            //-----
            InitLanguage_SetShow_pnlUserParaA_ActAfterCoverInEnable(tmpfBritetoName);

            //-----
            InitLanguage_SetShow_pnlUserParaA_ToCutAfterFeedPosEnable(tmpfBritetoName);


        }


        /// <summary>
        /// Sizes the first tab control to fit the visible rows, puts the button panel under it and
        /// sizes the form around both. Nothing changes when GIsDebug is true.
        /// </summary>
        void SetShow_FormWidthOrOther_ParaSetDynamicA(string tmpfBritetoName)
        {
            int tmpintAutoClientSizeWidth = 0;
            int tmpintAutoClientSizeHeight = 0;

            int tmpintAutoTabcHeight = 0;

            int tmpintMaxTopAuto = 0;

            int tmpintMaxTopAutoMin = 0;


            int tmpintMaxC = 0;

            int tmpintBottomMargin = 6;

            bool tmpboolIsVisible = true;


            // LtBritetoPara_DoCtlVisible lays out the rows starting from the serial-number box's
            // top and returns the resulting extent in tmpintMaxC.
            if (GlobalUtilityVar.GIsDebug == false)
            {
                M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_DoCtlVisible(txtBritetoSn.Top, ref tmpintMaxC);//---


                tmpintMaxTopAuto = tmpintMaxC;

                tmpintMaxTopAutoMin = tmpintMaxC;


                tmpintAutoTabcHeight = tmpintMaxTopAuto;
                if (tmpboolIsVisible == true)
                {
                    if (tmpintMaxTopAutoMin > tmpintAutoTabcHeight)
                    {
                        tmpintAutoTabcHeight = tmpintMaxTopAutoMin;
                    }
                }

                // Height = row extent + tab title height + top offset + 6. For example, with
                // txtBritetoSn.Top at 5, the height is tmpintMaxC + title height + 11.
                tmpintAutoTabcHeight = tmpintAutoTabcHeight + GlobalConstVar.C_Pagec_TabTitleHeight + (this.txtBritetoSn.Top + tmpintBottomMargin);


                tabcA.Height = tmpintAutoTabcHeight;

            }

            //----pnlTool

            if (GlobalUtilityVar.GIsDebug == false)
            {
                // The button panel sits 6 pixels below the tab control.
                pnlTool.Top = tabcA.Top + tabcA.Height + tmpintBottomMargin;
            }


            //----
            if (GlobalUtilityVar.GIsDebug == false)
            {
                // Width uses the tab control's left offset as the margin on both sides: 2 * 2 +
                // 505 = 509. The second tab control, at x 541, lies beyond this width.
                tmpintAutoClientSizeWidth = (tabcA.Left) * 2 + tabcA.Width;

                tmpintAutoClientSizeHeight = (pnlTool.Top + pnlTool.Height + tmpintBottomMargin + this.statusStripA.Height);
                this.ClientSize = new Size(tmpintAutoClientSizeWidth, tmpintAutoClientSizeHeight);


                // The client size changes after construction, so the centred start position is
                // applied again here.
                this.StartPosition = FormStartPosition.CenterParent;
            }


        }

        /// <summary>
        /// Sets up the rows and flags, then, outside debug mode, sizes the form to them.
        /// </summary>
        public void InitLanguage_SetShow(string tmpfBritetoName)
        {
            InitLanguage_SetShow_pnlUserParaA(tmpfBritetoName);



            if (GlobalUtilityVar.GIsDebug == false)
            {
                SetShow_FormWidthOrOther_ParaSetDynamicA(tmpfBritetoName);
            }

        }
        /// <summary>
        /// Reads every parameter from the device into the controls. It opens the port if needed and
        /// closes it again only if it opened it. The parameters are read in a fixed order, and the
        /// order shows up in the status tip.
        /// </summary>
        void Action_DoRead(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            string tmpStr = "";


            bool tmpboolReadState = false;
            bool tmpboolOkForAll = false;


            bool tmpboolOldIsOpen = false;
            bool tmpboolToClose = false;


            // The original port state decides whether finally closes the port, so a port the
            // caller had open stays open.
            tmpboolOldIsOpen = M_BritetoObj.IsPortOpen;

            tmpboolToClose = false;
            try
            {
                if (tmpboolOldIsOpen == false)
                {
                    tmpboolToClose = true;
                    M_BritetoObj.OpenPort();
                }


                SetTip1("");


                // Writing stays disabled during the read. It is re-enabled only after every read
                // step has reported success.
                btnSet.Enabled = false;

                // Despite its name, tmpboolOkForAll becomes true as soon as any step returns
                // false. Later steps still run. Steps for unsupported parameters return true and
                // do not count as failures.
                tmpboolReadState = Action_DoRead_StartPageBritetoPosition(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                if (tmpboolReadState == false)
                {
                    tmpboolOkForAll = true;
                }

                tmpboolReadState = Action_DoRead_FeedAfterLocation(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                if (tmpboolReadState == false)
                {
                    tmpboolOkForAll = true;
                }


                tmpboolReadState = Action_DoRead_AutoFeedPosWhenStartup(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                if (tmpboolReadState == false)
                {
                    tmpboolOkForAll = true;
                }


                tmpboolReadState = Action_DoRead_ActAfterCoverInEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                if (tmpboolReadState == false)
                {
                    tmpboolOkForAll = true;
                }


                tmpboolReadState = Action_DoRead_ToCutAfterFeedPosEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                if (tmpboolReadState == false)
                {
                    tmpboolOkForAll = true;
                }



                // All steps succeeded: show the done tip and allow writing.
                if (tmpboolOkForAll == false)
                {
                    this.SetTip1(GlobalLangVar.SLang_All_00210099_53);
                    btnSet.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                // Exceptions from any read step end up here and are shown as a message with a
                // fixed error tag appended. The port is still closed in finally.
                tmpStr = GlobalLangVar.SLang_All_00010011_11;
                tmpStr = GlobalCmnVar.StringFullReplace(tmpStr, "{0}", "");
                GlobalCmnVar.ShowDefMsg(tmpStr + GlobalCmnVar.GetErrNoStr("20200811_114101", ex.Message));
            }
            finally
            {
                if (tmpboolToClose == true)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }

        }
        /// <summary>
        /// Entry point for both the button and the startup timer. The timer passes null sender and
        /// args, which this handler does not use.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                Action_DoRead(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
            }
            catch (Exception ex)
            {
                ExceptionHandler.ProcessException(this, ex);
            }
        }

        void Action_DoRead_BritetoSn(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            GetBritetoSn(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }

        void GetBritetoSn(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
        }

        /// <summary>
        /// Refreshes the strip at once, so each step's tip shows during a long synchronous device
        /// exchange on the UI thread.
        /// </summary>
        private void SetTip1(string tmpfTssTip)
        {
            this.toolStripStatusLabelA.Text = tmpfTssTip;
            this.statusStripA.Refresh();
        }

        /// <summary>
        /// Writes the form's values to the device. Exceptions that escape Action_DoWrite are passed
        /// to the shared handler.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                Action_DoWrite(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
            }
            catch (Exception ex)
            {
                ExceptionHandler.ProcessException(this, ex);
            }
        }

        /// <summary>
        /// Returns false at the first failed check. A failure makes Action_DoWrite return before
        /// anything is unlocked or written.
        /// </summary>
        bool CheckData()
        {
            bool tmpboolR = false;

            bool tmpboolR1 = false;

            //---
            tmpboolR1 = CheckData_StartPageBritetoPosition();
            if (tmpboolR1 == false)
            {
                tmpboolR = false;
                return tmpboolR;
            }


            tmpboolR = true;
            return tmpboolR;

        }

        /// <summary>
        /// The order is: open the port if needed, validate, unlock parameters, write each
        /// parameter, save the parameter zone, wait 100 ms, re-read device data, then show the
        /// success tip. An early return after failed validation still closes the port through
        /// finally.
        /// </summary>
        void Action_DoWrite(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            string tmpStr = "";


            bool tmpboolReadState = false;
            bool tmpboolOkForAll = false;

            string tmpstrMsg = "";


            bool tmpboolOldIsOpen = false;
            bool tmpboolToClose = false;


            tmpboolOldIsOpen = M_BritetoObj.IsPortOpen;

            tmpboolToClose = false;
            try
            {
                if (tmpboolOldIsOpen == false)
                {
                    tmpboolToClose = true;
                    M_BritetoObj.OpenPort();
                }


                this.SetTip1("");
                {
                    bool tmpbool1;
                    // Validation runs after the port is opened, so the port is opened and closed
                    // even when the input is rejected.
                    tmpbool1 = CheckData();
                    if (tmpbool1 == false)
                    {
                        return;
                    }

                }


                // Parameters are unlocked before any write. Its message output is not inspected
                // here.
                GlobalDevBriteto.DOUnlockPara(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, ref tmpstrMsg);





                // Once a write step reports false, the flag stays set and later writes still run.
                // Set methods for parameters that cannot be written return false.
                tmpboolReadState = Action_DoWrite_StartPageBritetoPosition(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                if (tmpboolOkForAll == false)
                {
                    if (tmpboolReadState == false)
                    {
                        tmpboolOkForAll = true;
                    }
                }


                tmpboolReadState = Action_DoWrite_FeedAfterLocation(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                if (tmpboolOkForAll == false)
                {
                    if (tmpboolReadState == false)
                    {
                        tmpboolOkForAll = true;
                    }
                }


                tmpboolReadState = Action_DoWrite_AutoFeedPosWhenStartup(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                if (tmpboolOkForAll == false)
                {
                    if (tmpboolReadState == false)
                    {
                        tmpboolOkForAll = true;
                    }
                }


                tmpboolReadState = Action_DoWrite_ActAfterCoverInEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                if (tmpboolOkForAll == false)
                {
                    if (tmpboolReadState == false)
                    {
                        tmpboolOkForAll = true;
                    }
                }


                tmpboolReadState = Action_DoWrite_ToCutAfterFeedPosEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
                if (tmpboolOkForAll == false)
                {
                    if (tmpboolReadState == false)
                    {
                        tmpboolOkForAll = true;
                    }
                }

                //-----
                GlobalDevBriteto.DoSaveParamZone(tmpfBritetoObj, tmpfBritetoGdsObj, tmpfBritetoCommandKeyObj, ref tmpstrMsg);

                // A short pause before ReadOldData.
                Thread.Sleep(100);
                tmpfBritetoObj.ReadOldData();


                // The success tip appears only when no write step returned false.
                if (tmpboolOkForAll == false)
                {
                    // Every tip type currently leads to ShowDevSetOkTip.
                    switch (GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType)
                    {
                        default:
                            {
                                if (GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == GlobalConstVar.DevSetOkTipType_UnKnownOrOld)
                                {
                                    GlobalDevBriteto.ShowDevSetOkTip();
                                }
                                else
                                {

                                    GlobalDevBriteto.ShowDevSetOkTip();

                                }
                            }
                            break;
                    }

                }

            }
            catch (Exception ex)
            {
                tmpStr = GlobalLangVar.SLang_All_00010012_11;
                tmpStr = GlobalCmnVar.StringFullReplace(tmpStr, "{0}", "");
                GlobalCmnVar.ShowDefMsg(tmpStr + GlobalCmnVar.GetErrNoStr("20211006_132900", ex.Message));
            }
            finally
            {
                if (tmpboolToClose == true)
                {
                    tmpfBritetoObj.ClosePort();
                }
            }

        }

        /// <summary>
        /// Clears the status tip before the automatic read starts.
        /// </summary>
        void SetShow_Part_BeforeGet()
        {
            this.SetTip1("");//202010190950
        }

        /// <summary>
        /// The timer is stopped before the read, so a slow read cannot be followed by another tick.
        /// </summary>
        private void tmGet_Tick(object sender, EventArgs e)
        {
            tmGet.Enabled = false;

            SetShow_Part_BeforeGet();

            btnGet_Click(null, null);

        }

        /// <summary>
        /// Discards the key when CharIsOkForNumber_2 rejects it. Pasted text bypasses this, which
        /// is why the Leave handler validates again.
        /// </summary>
        void CheckValueWhenKeyPress_txtStartPageBritetoPosition(object sender, KeyPressEventArgs e)
        {
            if (GlobalCmnVar.CharIsOkForNumber_2(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Normalises the start-page text when focus leaves. Empty or unparsable text becomes "0",
        /// and the number is then clamped into the current range; for example, "25" becomes "18"
        /// with the default range.
        /// </summary>
        void CheckValueWhenLeave_txtStartPageBritetoPosition(object sender, EventArgs e)
        {

            if (((TextBox)sender).Text == "")
            {
                ((TextBox)sender).Text = "0";
            }

            if (sender == txtStartPageBritetoPosition)
            {
                int tmpIntV;
                // The later int.Parse calls can rely on valid text only because this step replaces
                // unparsable text with "0".
                if (int.TryParse(txtStartPageBritetoPosition.Text.Trim(), out tmpIntV) == false)
                {
                    txtStartPageBritetoPosition.Text = "0";
                }

                // The lower bound is checked first, then the upper bound against the possibly
                // updated text. For example, "-5" with range 0..18 becomes "0".
                if (int.Parse(txtStartPageBritetoPosition.Text.Trim()) < M_StartPageprtPosition_ValueMin)
                {
                    txtStartPageBritetoPosition.Text = M_StartPageprtPosition_ValueMin.ToString();
                }

                if (int.Parse(txtStartPageBritetoPosition.Text.Trim()) > M_StartPageprtPosition_ValueMax)
                {
                    txtStartPageBritetoPosition.Text = M_StartPageprtPosition_ValueMax.ToString();
                }
            }

        }

        /// <summary>
        /// Wrapper kept so Action_DoRead calls every parameter the same way.
        /// </summary>
        bool Action_DoRead_StartPageBritetoPosition(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            return GetStartPageBritetoPosition(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }

        /// <summary>
        /// Returns true without touching the device when the value is not readable, so unsupported
        /// parameters never count as read failures. It also returns true after a read, whatever
        /// GetVal reported.
        /// </summary>
        bool GetStartPageBritetoPosition(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;


            string tmpstrTip = "";


            short tmpshortV = 0;




            if (M_ToGet_StartPageBritetoPosition == false)
            {
                return true;
            }
            tmpstrTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210124_11);
            this.SetTip1(tmpstrTip);


            // Reads the raw 16-bit value for the start-page key from the current area.
            tmpfBritetoCommandKeyObj.GetVal((byte)GlobalDalnerixVar.Area, this.M_Key__StartPageBritetoPosition, ref tmpshortV);

            // The device value is 8 times the shown value, and integer division truncates toward
            // zero. For example, 40 shows as 5 and -20 shows as -2.
            this.txtStartPageBritetoPosition.Text = (tmpshortV / 8).ToString();

            tmpboolR = true;


            return tmpboolR;


        }

        /// <summary>
        /// Rejects text that does not parse as an int or lies outside the current range, showing
        /// one range message that names the parameter and its bounds. A value that cannot be
        /// written always passes.
        /// </summary>
        bool CheckData_StartPageBritetoPosition()
        {

            bool tmpboolR = false;
            bool tmpboolSetNum = false;

            string tmpstrMsg = "";

            int tmpInt = 0;

            if (M_ToSet_StartPageBritetoPosition == false)
            {
                tmpboolR = true;
                return tmpboolR;
            }
            // Parses the raw text without Trim. Surrounding spaces make the parse fail here even
            // though the Leave handler trims.
            tmpboolSetNum = int.TryParse(txtStartPageBritetoPosition.Text, out tmpInt);


            if (tmpboolSetNum == false)
            {
                tmpstrMsg = GlobalLangVar.SLang_All_00010021_11;
                tmpstrMsg = GlobalCmnVar.StringFullReplace(tmpstrMsg, "{0}", GlobalLangVar.SLang_All_00210124_11);
                tmpstrMsg = GlobalCmnVar.StringFullReplace(tmpstrMsg, "{1}", M_StartPageprtPosition_ValueMin.ToString());
                tmpstrMsg = GlobalCmnVar.StringFullReplace(tmpstrMsg, "{2}", M_StartPageprtPosition_ValueMax.ToString());
                GlobalCmnVar.ShowDefMsg(tmpstrMsg);
                return tmpboolR;
            }
            //-----

            if ((tmpInt < M_StartPageprtPosition_ValueMin) || (tmpInt > M_StartPageprtPosition_ValueMax))
            {
                // The same message is used for bad format and out-of-range values. Placeholders
                // {0}, {1} and {2} receive the caption, the minimum and the maximum.
                tmpstrMsg = GlobalLangVar.SLang_All_00010021_11;
                tmpstrMsg = GlobalCmnVar.StringFullReplace(tmpstrMsg, "{0}", GlobalLangVar.SLang_All_00210124_11);
                tmpstrMsg = GlobalCmnVar.StringFullReplace(tmpstrMsg, "{1}", M_StartPageprtPosition_ValueMin.ToString());
                tmpstrMsg = GlobalCmnVar.StringFullReplace(tmpstrMsg, "{2}", M_StartPageprtPosition_ValueMax.ToString());
                GlobalCmnVar.ShowDefMsg(tmpstrMsg);
                return tmpboolR;
            }

            tmpboolR = true;
            return tmpboolR;
        }

        /// <summary>
        /// Wrapper kept so Action_DoWrite calls every parameter the same way.
        /// </summary>
        bool Action_DoWrite_StartPageBritetoPosition(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;
            tmpboolR = SetStartPageBritetoPosition(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
            return tmpboolR;
        }

        /// <summary>
        /// Writes the start-page value, converted to device units, and returns the device's set
        /// result.
        /// </summary>
        bool SetStartPageBritetoPosition(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;

            short tmpshort1 = 0;


            bool tmpbool1 = false;
            int tmpInt1 = GlobalConstVar.CSKRState_Fail;

            bool tmpboolDevReadSetKeyRes = false;

            tmpbool1 = true;

            tmpboolDevReadSetKeyRes = false;//202107162013
            // The model name is wrapped in commas so it matches only a whole entry of the
            // comma-separated list, not part of a longer name.
            if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + M_ModelName + ","))
            {
                tmpboolDevReadSetKeyRes = true;
            }

            // Returns false when the value cannot be written.
            if (M_ToSet_StartPageBritetoPosition == false)
            {
                return tmpboolR;
            }
            // Converts the shown value to device units. For example, 18 gives 144 and -10 gives
            // -80. The text has already passed CheckData, so it parses.
            tmpshort1 = (short)(short.Parse(txtStartPageBritetoPosition.Text) * 8);

            tmpboolR = tmpfBritetoCommandKeyObj.SetValResult((byte)GlobalDalnerixVar.Area, this.M_Key__StartPageBritetoPosition, tmpshort1);


            // For listed models, the set result is also requested from the device afterwards. The
            // state it returns in tmpInt1 is not used further in this method.
            if (tmpboolDevReadSetKeyRes == true)//202107162013
            {
                tmpfBritetoCommandKeyObj.DevReadSetKeyRes(this.M_Key__StartPageBritetoPosition, tmpbool1, ref tmpInt1);
            }



            return tmpboolR;



        }

        /// <summary>
        /// Same key filter as the start-page field.
        /// </summary>
        void CheckValueWhenKeyPress_txtFeedAfterLocation(object sender, KeyPressEventArgs e)
        {
            if (GlobalCmnVar.CharIsOkForNumber_2(e.KeyChar) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same normalisation as the start-page field, using the fixed range -10..10. For example,
        /// "15" becomes "10".
        /// </summary>
        void CheckValueWhenLeave_txtFeedAfterLocation(object sender, EventArgs e)
        {

            if (((TextBox)sender).Text == "")
            {
                ((TextBox)sender).Text = "0";
            }

            if (sender == txtFeedAfterLocation)
            {
                int tmpIntV;
                if (int.TryParse(txtFeedAfterLocation.Text.Trim(), out tmpIntV) == false)
                {
                    txtFeedAfterLocation.Text = "0";
                }

                if (int.Parse(txtFeedAfterLocation.Text.Trim()) < M_FeedAfterLocation_ValueMin)
                {
                    txtFeedAfterLocation.Text = M_FeedAfterLocation_ValueMin.ToString();
                }

                if (int.Parse(txtFeedAfterLocation.Text.Trim()) > M_FeedAfterLocation_ValueMax)
                {
                    txtFeedAfterLocation.Text = M_FeedAfterLocation_ValueMax.ToString();
                }
            }

        }

        bool Action_DoRead_FeedAfterLocation(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            return GetFeedAfterLocation(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }

        /// <summary>
        /// Same pattern as GetStartPageBritetoPosition, using the feed key and the same divide-by-8
        /// conversion.
        /// </summary>
        bool GetFeedAfterLocation(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;


            string tmpstrTip = "";


            short tmpshortV = 0;




            if (M_ToGet_FeedAfterLocation == false)
            {
                return true;
            }
            tmpstrTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210185_11);
            this.SetTip1(tmpstrTip);


            tmpfBritetoCommandKeyObj.GetVal((byte)GlobalDalnerixVar.Area, this.M_Key__FeedAfterLocation, ref tmpshortV);

            // For example, a device value of -80 shows as -10.
            this.txtFeedAfterLocation.Text = (tmpshortV / 8).ToString();

            tmpboolR = true;


            return tmpboolR;


        }

        /// <summary>
        /// Same checks as CheckData_StartPageBritetoPosition, using the feed range and caption.
        /// </summary>
        bool CheckData_FeedAfterLocation()
        {

            bool tmpboolR = false;
            bool tmpboolSetNum = false;

            string tmpstrMsg = "";

            int tmpInt = 0;

            if (M_ToSet_FeedAfterLocation == false)
            {
                tmpboolR = true;
                return tmpboolR;
            }
            tmpboolSetNum = int.TryParse(txtFeedAfterLocation.Text, out tmpInt);


            if (tmpboolSetNum == false)
            {
                tmpstrMsg = GlobalLangVar.SLang_All_00010021_11;
                tmpstrMsg = GlobalCmnVar.StringFullReplace(tmpstrMsg, "{0}", GlobalLangVar.SLang_All_00210185_11);
                tmpstrMsg = GlobalCmnVar.StringFullReplace(tmpstrMsg, "{1}", M_FeedAfterLocation_ValueMin.ToString());
                tmpstrMsg = GlobalCmnVar.StringFullReplace(tmpstrMsg, "{2}", M_FeedAfterLocation_ValueMax.ToString());
                GlobalCmnVar.ShowDefMsg(tmpstrMsg);
                return tmpboolR;
            }
            //-----

            if ((tmpInt < M_FeedAfterLocation_ValueMin) || (tmpInt > M_FeedAfterLocation_ValueMax))
            {
                tmpstrMsg = GlobalLangVar.SLang_All_00010021_11;
                tmpstrMsg = GlobalCmnVar.StringFullReplace(tmpstrMsg, "{0}", GlobalLangVar.SLang_All_00210185_11);
                tmpstrMsg = GlobalCmnVar.StringFullReplace(tmpstrMsg, "{1}", M_FeedAfterLocation_ValueMin.ToString());
                tmpstrMsg = GlobalCmnVar.StringFullReplace(tmpstrMsg, "{2}", M_FeedAfterLocation_ValueMax.ToString());
                GlobalCmnVar.ShowDefMsg(tmpstrMsg);
                return tmpboolR;
            }

            tmpboolR = true;
            return tmpboolR;
        }

        bool Action_DoWrite_FeedAfterLocation(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;
            tmpboolR = SetFeedAfterLocation(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
            return tmpboolR;
        }

        /// <summary>
        /// Same pattern as SetStartPageBritetoPosition: the shown value times 8 is written to the
        /// feed key. Returns false when the value cannot be written.
        /// </summary>
        bool SetFeedAfterLocation(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;

            short tmpshort1 = 0;


            bool tmpbool1 = false;
            int tmpInt1 = GlobalConstVar.CSKRState_Fail;

            bool tmpboolDevReadSetKeyRes = false;

            tmpbool1 = true;

            tmpboolDevReadSetKeyRes = false;//202107162013
            if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + M_ModelName + ","))
            {
                tmpboolDevReadSetKeyRes = true;
            }

            if (M_ToSet_FeedAfterLocation == false)
            {
                return tmpboolR;
            }
            // short.Parse throws on text that is not a whole number. Any such exception is caught
            // by Action_DoWrite.
            tmpshort1 = (short)(short.Parse(txtFeedAfterLocation.Text) * 8);

            tmpboolR = tmpfBritetoCommandKeyObj.SetValResult((byte)GlobalDalnerixVar.Area, this.M_Key__FeedAfterLocation, tmpshort1);


            if (tmpboolDevReadSetKeyRes == true)//202107162013
            {
                tmpfBritetoCommandKeyObj.DevReadSetKeyRes(this.M_Key__FeedAfterLocation, tmpbool1, ref tmpInt1);
            }


            return tmpboolR;



        }

        /// <summary>
        /// Adds the startup-feeding row after the earlier rows and sets its get/set flags from a
        /// model list.
        /// </summary>
        public void InitLanguage_SetShow_pnlUserParaA_AutoFeedPosWhenStartup(string tmpfBritetoName)
        {
            Obj_Ult_BritetoPara tmpObjUltBritetoPara = null;

            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);//---
            tmpObjUltBritetoPara.VisibleIsY = true;
            // The row height follows the combo box, because that is the taller control in the row.
            tmpObjUltBritetoPara.TheHeight = cmbAutoFeedPosWhenStartup.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(txtLbl_AutoFeedPosWhenStartup);
            tmpObjUltBritetoPara.LtCtl_Add(cmbAutoFeedPosWhenStartup);


            if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_AutoFeedPosWhenStartup_SupportStyle__01_IsY))
            {
                this.M_ToGet_AutoFeedPosWhenStartup = true;
                this.M_ToSet_AutoFeedPosWhenStartup = true;
            }
            else
            {
                this.M_ToGet_AutoFeedPosWhenStartup = false;
                this.M_ToSet_AutoFeedPosWhenStartup = false;

            }
        }

        /// <summary>
        /// Captions the startup-feeding row, loads its value/caption dictionary from the current
        /// device, fills the combo from it and enables it only when the value can be written.
        /// </summary>
        public void InitLanguage_AutoFeedPosWhenStartup()
        {
            string tmpstrMsg = "";

            //----

            this.txtLbl_AutoFeedPosWhenStartup.Text = GlobalLangVar.SLang_All_00210369_11 + GlobalLangVar.SLang_All_00010002_11;

            // The dictionary is filled before any read or write, because Get and Set translate
            // only through it.
            GlobalCmnDalnerixVar.CurrBriteto.GetAutoFeedPosWhenStartupInfo(ref M_DictAutoFeedPosWhenStartup);


            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictAutoFeedPosWhenStartup, this.cmbAutoFeedPosWhenStartup);

            tmpstrMsg = GlobalLangVar.SLang_All_00210369_11;

            // Same supported/not-supported wording rule as the numeric parameters.
            if (this.M_ToGet_AutoFeedPosWhenStartup == true && this.M_ToSet_AutoFeedPosWhenStartup == true)
            {
                tmpstrMsg += " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
            }
            else
            {
                tmpstrMsg += " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
            }
            txtSupport_AutoFeedPosWhenStartup.Text = tmpstrMsg;

            if (this.M_ToSet_AutoFeedPosWhenStartup == true)
            {
                this.cmbAutoFeedPosWhenStartup.Enabled = true;
            }
            else
            {
                this.cmbAutoFeedPosWhenStartup.Enabled = false;
            }

        }

        bool Action_DoRead_AutoFeedPosWhenStartup(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            return GetAutoFeedPosWhenStartup(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }

        /// <summary>
        /// Reads one byte, converts it to a decimal string and selects the matching caption. For
        /// example, byte 1 becomes "1", which is then looked up in the dictionary.
        /// </summary>
        bool GetAutoFeedPosWhenStartup(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;


            string tmpstrTip = "";


            byte tmpbyteRes = 0;

            int tmpintFd = 0;
            string tmpstrFv = "";
            string tmpstrFc = "";






            // Returns true when the value is not readable, so the overall read still counts as
            // successful.
            if (M_ToGet_AutoFeedPosWhenStartup == false)
            {
                return true;
            }

            tmpstrTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210369_11);
            this.SetTip1(tmpstrTip);


            tmpfBritetoCommandKeyObj.GetVal((byte)GlobalDalnerixVar.Area, this.M_Key__AutoFeedPosWhenStartup, ref tmpbyteRes);

            tmpstrFv = tmpbyteRes.ToString();

            // tmpintFd is 1 only when the value was found. Otherwise the combo keeps whatever was
            // selected before.
            tmpstrFc = GlobalCmnDalnerixVar.DictValue2Caption(tmpstrFv, M_DictAutoFeedPosWhenStartup, ref tmpintFd);
            if (tmpintFd == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbAutoFeedPosWhenStartup, tmpstrFc);
            }

            tmpboolR = true;


            return tmpboolR;


        }

        /// <summary>
        /// Accepts any selection. SetAutoFeedPosWhenStartup itself rejects captions that are not in
        /// the dictionary.
        /// </summary>
        bool CheckData_AutoFeedPosWhenStartup()
        {

            bool tmpboolR = false;



            if (M_ToSet_AutoFeedPosWhenStartup == false)
            {
                tmpboolR = true;
                return tmpboolR;
            }


            tmpboolR = true;
            return tmpboolR;
        }

        bool Action_DoWrite_AutoFeedPosWhenStartup(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;
            tmpboolR = SetAutoFeedPosWhenStartup(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
            return tmpboolR;
        }

        /// <summary>
        /// Maps the selected caption back to its value string, parses it as a byte and writes it.
        /// Returns false when the value cannot be written or the caption is unknown.
        /// </summary>
        bool SetAutoFeedPosWhenStartup(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;

            byte tmpbyteV = 0;


            bool tmpbool1 = false;
            bool tmpboolDevReadSetKeyRes = false;
            int tmpInt1 = GlobalConstVar.CSKRState_Fail;

            int tmpintFd = 0;
            string tmpstrFv = "";
            string tmpstrFc = "";

            tmpbool1 = true;

            tmpboolDevReadSetKeyRes = false;//202107162013
            if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + M_ModelName + ","))
            {
                tmpboolDevReadSetKeyRes = true;
            }

            if (M_ToSet_AutoFeedPosWhenStartup == false)
            {
                return tmpboolR;
            }


            tmpstrFc = this.cmbAutoFeedPosWhenStartup.Text;
            // An empty or unmatched caption leaves tmpintFd other than 1, so nothing is sent.
            tmpstrFv = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbAutoFeedPosWhenStartup.Text, M_DictAutoFeedPosWhenStartup, ref tmpintFd);
            if (tmpintFd != 1)
            {
                return false;
            }

            // Dictionary values must be decimal strings from 0 to 255. Any other value makes
            // byte.Parse throw.
            tmpbyteV = byte.Parse(tmpstrFv);

            // Uses SetVal rather than SetValResult, which the two numeric parameters use.
            tmpboolR = tmpfBritetoCommandKeyObj.SetVal((byte)GlobalDalnerixVar.Area, this.M_Key__AutoFeedPosWhenStartup, tmpbyteV);
            if (tmpboolDevReadSetKeyRes == true)//202107162013
            {
                tmpfBritetoCommandKeyObj.DevReadSetKeyRes(this.M_Key__AutoFeedPosWhenStartup, tmpbool1, ref tmpInt1);
            }


            return tmpboolR;



        }

        /// <summary>
        /// Adds the cover-closed action row and sets its flags from its own model list. The pattern
        /// is the same as the startup-feeding row.
        /// </summary>
        public void InitLanguage_SetShow_pnlUserParaA_ActAfterCoverInEnable(string tmpfBritetoName)
        {
            Obj_Ult_BritetoPara tmpObjUltBritetoPara = null;

            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);//---
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheHeight = cmbActAfterCoverInEnable.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(txtLbl_ActAfterCoverInEnable);
            tmpObjUltBritetoPara.LtCtl_Add(cmbActAfterCoverInEnable);


            if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ActAfterCoverInEnable_SupportStyle__01_IsY))
            {
                this.M_ToGet_ActAfterCoverInEnable = true;
                this.M_ToSet_ActAfterCoverInEnable = true;
            }
            else
            {
                this.M_ToGet_ActAfterCoverInEnable = false;
                this.M_ToSet_ActAfterCoverInEnable = false;

            }
        }

        /// <summary>
        /// Same setup as InitLanguage_AutoFeedPosWhenStartup, using the cover-closed dictionary and
        /// caption.
        /// </summary>
        public void InitLanguage_ActAfterCoverInEnable()
        {
            string tmpstrMsg = "";

            //----

            this.txtLbl_ActAfterCoverInEnable.Text = GlobalLangVar.SLang_All_00210136_11 + GlobalLangVar.SLang_All_00010002_11;

            // This dictionary backs both GetActAfterCoverInEnable and SetActAfterCoverInEnable.
            GlobalCmnDalnerixVar.CurrBriteto.GetActAfterCoverInEnableInfo(ref M_DictActAfterCoverInEnable);


            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictActAfterCoverInEnable, this.cmbActAfterCoverInEnable);

            tmpstrMsg = GlobalLangVar.SLang_All_00210136_11;

            if (this.M_ToGet_ActAfterCoverInEnable == true && this.M_ToSet_ActAfterCoverInEnable == true)
            {
                tmpstrMsg += " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
            }
            else
            {
                tmpstrMsg += " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
            }
            txtSupport_ActAfterCoverInEnable.Text = tmpstrMsg;

            if (this.M_ToSet_ActAfterCoverInEnable == true)
            {
                this.cmbActAfterCoverInEnable.Enabled = true;
            }
            else
            {
                this.cmbActAfterCoverInEnable.Enabled = false;
            }

        }

        bool Action_DoRead_ActAfterCoverInEnable(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            return GetActAfterCoverInEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }

        /// <summary>
        /// Byte read translated to a caption through the cover-closed dictionary. An unknown value
        /// leaves the combo unchanged, and the method still returns true.
        /// </summary>
        bool GetActAfterCoverInEnable(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;


            string tmpstrTip = "";


            byte tmpbyteRes = 0;

            int tmpintFd = 0;
            string tmpstrFv = "";
            string tmpstrFc = "";






            if (M_ToGet_ActAfterCoverInEnable == false)
            {
                return true;
            }

            tmpstrTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210136_11);
            this.SetTip1(tmpstrTip);


            tmpfBritetoCommandKeyObj.GetVal((byte)GlobalDalnerixVar.Area, this.M_Key__ActAfterCoverInEnable, ref tmpbyteRes);

            tmpstrFv = tmpbyteRes.ToString();

            tmpstrFc = GlobalCmnDalnerixVar.DictValue2Caption(tmpstrFv, M_DictActAfterCoverInEnable, ref tmpintFd);
            if (tmpintFd == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbActAfterCoverInEnable, tmpstrFc);
            }

            tmpboolR = true;


            return tmpboolR;


        }

        /// <summary>
        /// Always passes. Unknown captions are caught in SetActAfterCoverInEnable instead.
        /// </summary>
        bool CheckData_ActAfterCoverInEnable()
        {

            bool tmpboolR = false;



            if (M_ToSet_ActAfterCoverInEnable == false)
            {
                tmpboolR = true;
                return tmpboolR;
            }


            tmpboolR = true;
            return tmpboolR;
        }

        bool Action_DoWrite_ActAfterCoverInEnable(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;
            tmpboolR = SetActAfterCoverInEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
            return tmpboolR;
        }

        /// <summary>
        /// Caption to byte to device, as in SetAutoFeedPosWhenStartup, using the cover-closed key
        /// and dictionary.
        /// </summary>
        bool SetActAfterCoverInEnable(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;

            byte tmpbyteV = 0;


            bool tmpbool1 = false;
            bool tmpboolDevReadSetKeyRes = false;
            int tmpInt1 = GlobalConstVar.CSKRState_Fail;

            int tmpintFd = 0;
            string tmpstrFv = "";
            string tmpstrFc = "";

            tmpbool1 = true;

            tmpboolDevReadSetKeyRes = false;//202107162013
            if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + M_ModelName + ","))
            {
                tmpboolDevReadSetKeyRes = true;
            }

            if (M_ToSet_ActAfterCoverInEnable == false)
            {
                return tmpboolR;
            }


            tmpstrFc = this.cmbActAfterCoverInEnable.Text;
            // Returns false before any device call when the caption is not in the dictionary.
            tmpstrFv = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbActAfterCoverInEnable.Text, M_DictActAfterCoverInEnable, ref tmpintFd);
            if (tmpintFd != 1)
            {
                return false;
            }

            tmpbyteV = byte.Parse(tmpstrFv);

            tmpboolR = tmpfBritetoCommandKeyObj.SetVal((byte)GlobalDalnerixVar.Area, this.M_Key__ActAfterCoverInEnable, tmpbyteV);
            if (tmpboolDevReadSetKeyRes == true)//202107162013
            {
                tmpfBritetoCommandKeyObj.DevReadSetKeyRes(this.M_Key__ActAfterCoverInEnable, tmpbool1, ref tmpInt1);
            }

            return tmpboolR;



        }

        /// <summary>
        /// Adds the last row, cut after locating, and sets its flags from its model list.
        /// </summary>
        public void InitLanguage_SetShow_pnlUserParaA_ToCutAfterFeedPosEnable(string tmpfBritetoName)
        {
            Obj_Ult_BritetoPara tmpObjUltBritetoPara = null;

            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);//---
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheHeight = cmbToCutAfterFeedPosEnable.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(txtLbl_ToCutAfterFeedPosEnable);
            tmpObjUltBritetoPara.LtCtl_Add(cmbToCutAfterFeedPosEnable);


            if (GlobalCmnVar.ContainsBritetoName(M_ModelName, GlobalConst.FTN_ToCutAfterFeedPosEnable_SupportStyle__01_IsY))
            {
                this.M_ToGet_ToCutAfterFeedPosEnable = true;
                this.M_ToSet_ToCutAfterFeedPosEnable = true;
            }
            else
            {
                this.M_ToGet_ToCutAfterFeedPosEnable = false;
                this.M_ToSet_ToCutAfterFeedPosEnable = false;

            }
        }

        /// <summary>
        /// Same setup as the other option rows, using the cut-after-locating dictionary and
        /// caption.
        /// </summary>
        public void InitLanguage_ToCutAfterFeedPosEnable()
        {
            string tmpstrMsg = "";

            //----

            this.txtLbl_ToCutAfterFeedPosEnable.Text = GlobalLangVar.SLang_All_00210370_11 + GlobalLangVar.SLang_All_00010002_11;

            // Must run before the first read, because GetToCutAfterFeedPosEnable looks values up
            // in this dictionary.
            GlobalCmnDalnerixVar.CurrBriteto.GetToCutAfterFeedPosEnableInfo(ref M_DictToCutAfterFeedPosEnable);


            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictToCutAfterFeedPosEnable, this.cmbToCutAfterFeedPosEnable);

            tmpstrMsg = GlobalLangVar.SLang_All_00210370_11;

            if (this.M_ToGet_ToCutAfterFeedPosEnable == true && this.M_ToSet_ToCutAfterFeedPosEnable == true)
            {
                tmpstrMsg += " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
            }
            else
            {
                tmpstrMsg += " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
            }
            txtSupport_ToCutAfterFeedPosEnable.Text = tmpstrMsg;

            if (this.M_ToSet_ToCutAfterFeedPosEnable == true)
            {
                this.cmbToCutAfterFeedPosEnable.Enabled = true;
            }
            else
            {
                this.cmbToCutAfterFeedPosEnable.Enabled = false;
            }

        }

        bool Action_DoRead_ToCutAfterFeedPosEnable(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            return GetToCutAfterFeedPosEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
        }

        /// <summary>
        /// Byte read translated to a caption through the cut dictionary. The combo is changed only
        /// on a match.
        /// </summary>
        bool GetToCutAfterFeedPosEnable(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;


            string tmpstrTip = "";


            byte tmpbyteRes = 0;

            int tmpintFd = 0;
            string tmpstrFv = "";
            string tmpstrFc = "";






            if (M_ToGet_ToCutAfterFeedPosEnable == false)
            {
                return true;
            }

            tmpstrTip = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210370_11);
            this.SetTip1(tmpstrTip);


            tmpfBritetoCommandKeyObj.GetVal((byte)GlobalDalnerixVar.Area, this.M_Key__ToCutAfterFeedPosEnable, ref tmpbyteRes);

            tmpstrFv = tmpbyteRes.ToString();

            // For example, a raw byte 0 is looked up as "0". If "0" is not a key, tmpintFd is not
            // 1 and the selection stays as it was.
            tmpstrFc = GlobalCmnDalnerixVar.DictValue2Caption(tmpstrFv, M_DictToCutAfterFeedPosEnable, ref tmpintFd);
            if (tmpintFd == 1)
            {
                GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbToCutAfterFeedPosEnable, tmpstrFc);
            }

            tmpboolR = true;


            return tmpboolR;


        }

        /// <summary>
        /// Always passes. SetToCutAfterFeedPosEnable handles unknown captions itself.
        /// </summary>
        bool CheckData_ToCutAfterFeedPosEnable()
        {

            bool tmpboolR = false;



            if (M_ToSet_ToCutAfterFeedPosEnable == false)
            {
                tmpboolR = true;
                return tmpboolR;
            }


            tmpboolR = true;
            return tmpboolR;
        }

        bool Action_DoWrite_ToCutAfterFeedPosEnable(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;
            tmpboolR = SetToCutAfterFeedPosEnable(M_BritetoObj, M_BritetoGdsObj, M_BritetoCmkObj);
            return tmpboolR;
        }

        /// <summary>
        /// Caption to byte to device for the cut-after-locating key. Returns false when the value
        /// cannot be written or the caption is unknown.
        /// </summary>
        bool SetToCutAfterFeedPosEnable(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj)
        {
            bool tmpboolR = false;

            byte tmpbyteV = 0;


            bool tmpbool1 = false;
            bool tmpboolDevReadSetKeyRes = false;
            int tmpInt1 = GlobalConstVar.CSKRState_Fail;

            int tmpintFd = 0;
            string tmpstrFv = "";
            string tmpstrFc = "";

            tmpbool1 = true;

            tmpboolDevReadSetKeyRes = false;//202107162013
            if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + M_ModelName + ","))
            {
                tmpboolDevReadSetKeyRes = true;
            }

            if (M_ToSet_ToCutAfterFeedPosEnable == false)
            {
                return tmpboolR;
            }


            tmpstrFc = this.cmbToCutAfterFeedPosEnable.Text;
            tmpstrFv = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbToCutAfterFeedPosEnable.Text, M_DictToCutAfterFeedPosEnable, ref tmpintFd);
            if (tmpintFd != 1)
            {
                return false;
            }

            // The dictionary value is parsed as a byte, so it must be a decimal from 0 to 255.
            tmpbyteV = byte.Parse(tmpstrFv);

            // The result of SetVal becomes this step's result in Action_DoWrite. The optional
            // DevReadSetKeyRes query below does not change it.
            tmpboolR = tmpfBritetoCommandKeyObj.SetVal((byte)GlobalDalnerixVar.Area, this.M_Key__ToCutAfterFeedPosEnable, tmpbyteV);
            if (tmpboolDevReadSetKeyRes == true)//202107162013
            {
                tmpfBritetoCommandKeyObj.DevReadSetKeyRes(this.M_Key__ToCutAfterFeedPosEnable, tmpbool1, ref tmpInt1);
            }

            return tmpboolR;



        }

    }
}
