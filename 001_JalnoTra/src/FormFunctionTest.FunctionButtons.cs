/*
 * Handles the shared click path of the test form's function buttons. It checks that a printer is
 * selected and its port can be claimed, then reads firmware and port features to settle the model
 * name. It runs the connection and name checks and the common preparation step, and finally opens
 * the dialog or runs the action that belongs to the button that raised the event. The settled
 * model name is copied into the printer object and several global holders, and later steps look it
 * up in comma-wrapped list strings, so those holders have to agree. The port-closing code in the
 * finally block is skipped only for the parameter-setting button.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BRITETO.Printer;
using BRITETO.Printer.Settings;
using BRITETO.PrinterSetting;
using BRITETO.Printer.PrinterConfigure.BRITETO.Printer.Utility;

namespace JalnoTra
{
    public partial class FormFunctionTest : Form
    {
        /// <summary>
        /// One handler serves all these buttons, and the branch is chosen by comparing the sender
        /// reference with each button field. Every early return still passes through the finally
        /// block, so the port-closing rules there apply to those returns too. Exceptions raised in
        /// the body are passed to the provider's exception handler and do not reach the caller. The
        /// only exceptions that leave the method are the ones rethrown while closing ports.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            // This is filled from printer.ModelName after the model name has been settled. It is
            // used only to test membership in the list that lets parameter setting continue when
            // the shared preparation step reports failure.
            string strMyPrinterName = "";
            // Starts as true, and only the debug prompt below can clear it. When it is false, the
            // CanClaimPort check is skipped, so a printer whose port cannot be claimed still goes
            // on to the later steps.
            bool isDoBackFront = true;
            // Action_DoForAll writes this flag through its ref parameter. A false value leads
            // either to the parameter-setting fallback, to a debug-only continuation, or to an
            // early return.
            bool NewOfFrontLearnIsSucc = false;
            // Set just before Action_DoForAll runs, to the negation of IsPortOpen at that moment.
            // It tells the preparation step whether the port was closed when it started.
            bool isCnt_old = false;

            // Action_DoForAll may fill this through its ref parameter. When preparation fails and
            // the text is not empty, it is shown to the user as it is.
            string MY_PrinterGDSActionKey = "";
            string MY_PrinterGDSActionParam = "";
            bool OfIsExceptionButPassIsY = false;

            bool Idlft = false;


            // MyAuto, MyShow and MyIsGDS are all set to true together, and only on one path: when
            // preparation fails, the sender is the parameter-setting button, and the model is in
            // the listed exception set. They are read only by the RalbeNo branch, which uses them
            // to change the buttons of its dialog.
            bool MyAuto = false;
            bool MyShow = false;


            bool MyIsGDS = false;




            // Debug-only call. Get_iWhichProtocol_01_Temp is wrapped in a GIsDebug check around
            // most places where the protocol is queried or changed. Its return value is never used
            // in this method.
            if (GlobalUtilityVar.GIsDebug)
            {
                if (printer != null)
                {
                    printer.Get_iWhichProtocol_01_Temp();
                }
            }

            if (GlobalUtilityVar.GIsDebug)
            {
                // Debug-only prompt. Answering yes clears isDoBackFront, which disables the
                // port-claim check further down for this click only.
                if (GlobalCmnVar.ShowDefQry("Set DevBritetoIsOk To False?"))
                {
                    isDoBackFront = false;
                }
            }

            try
            {
                // No printer is selected in the list control. The message is shown and the method
                // returns; the finally block still runs and closes any open port.
                if (!this.ucPrinterListWithConfigure1.SelectedPrinter())
                {
                    MessageBox.Show(choicePrinter);
                    return;
                }

                // When the port selection has changed, SetCurrentPrinter runs first. This way the
                // probe writes and reads below happen after the current selection has been
                // applied.
                if (this.portChanged)
                {
                    this.SetCurrentPrinter();
                }

                if (printer != null)
                {
                    // A probe that applies only to models in the TP585L_NewVersion list. It writes
                    // a fixed request, waits 100 ms and reads up to two bytes back. The lookup
                    // uses the comma-wrapped strPrinterName, so a shorter name does not match a
                    // longer one by prefix.
                    if (GlobalConst.TP585L_NewVersion.Contains(strPrinterName))
                    {
                        int iRt;
                        byte[] data585L = new byte[] {
                          0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74,
                          0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x00, 0x6E, 0x00, 0x01
                        };

                        printer.WriteData(data585L, 0, data585L.Length);
                        // The pause between the write and the read gives the device time to
                        // answer. Without it, ReadData could run before any reply has arrived.
                        System.Threading.Thread.Sleep(100);
                        byte[] buf585 = new byte[2];
                        iRt = printer.ReadData(ref buf585);
                        // Only a ReadData result of 0 changes the buttons: image management is
                        // disabled and F-mode image download is enabled. Any other result leaves
                        // both buttons as they were.
                        if (iRt == 0)
                        {
                            btnManageImage.Enabled = false;
                            btnDownloadImageFMode.Enabled = true;
                        }
                    }

                    // ReadOldData runs for every non-null printer. For TP585L models it comes
                    // after the probe exchange above.
                    printer.ReadOldData();
                }

                // The read timeout is logged here and logged again in the finally block. Some
                // branches set it to 500 or 1000 for non-TCPIP ports, and the two log entries show
                // the value before and after the click.
                GlobalUtilityVar.TempLog(printer.ReadTimeout.ToString());

                // The selected list value, trimmed, is the ID used to find the printer's row in
                // the list's data table.
                string strTemp = this.ucPrinterListWithConfigure1.lstPrinter.SelectedValue.ToString().Trim();

                // Single quotes are doubled so the ID stays one literal in the DataTable.Select
                // filter; for example O'K becomes ID='O''K'. If no row matches, indexing with [0]
                // throws, and the outer catch handles that exception.
                DataRow dr = this.ucPrinterListWithConfigure1.dtPrinters.Select("ID='" + strTemp.Replace("'", "''") + "'")[0];

                // Cached in a field, because the image-management and font-download branches
                // refuse to run when bidirectional support is missing.
                isSupportBidi = printer.SupportBidi;

                // A port that cannot be claimed stops the method with a message. The check does
                // not run when the debug prompt cleared isDoBackFront.
                if (isDoBackFront && !printer.CanClaimPort)
                {
                    MessageBox.Show(choiceCom);
                    return;
                }

                if (printer != null)
                {
                    // For models in the Elgini9Setting list, Isi9Cut is set to true when the ESC
                    // firmware check against "2.00.00" returns false, and to false when it returns
                    // true.
                    if (GlobalConst.Elgini9Setting.Contains(string.Concat(",", GlobalDevBriteto.ModelName, ",")))
                    {
                        GlobalConst.Isi9Cut = !printer.CheckVersionESC("2.00.00");
                    }

                    // The TP809 and TP809-F names are treated as one pair. Whichever of the two
                    // was selected is rewritten from the firmware check: a failed check gives the
                    // -F name and a passed check gives the plain name. So a model chosen as
                    // TP809-F can end up as TP809.
                    if ((printer.ModelName == "TP809") || (printer.ModelName == "TP809-F"))
                    {
                        if (!printer.CheckVersionESC("2.00.00"))
                        {
                            // All five name holders are set together: printer, GlobalDevBriteto,
                            // strPrinterName in comma form, CurrBriteto and PrinterBasName. Later list
                            // lookups read different holders, so updating only some of them would
                            // send the model to the wrong dialog.
                            printer.ModelName = "TP809-F";
                            GlobalDevBriteto.ModelName = "TP809-F";
                            this.strPrinterName = ",TP809-F,";

                            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP809-F";
                            GlobalDalnerixVar.PrinterBasName = "TP809-F";
                        }
                        else
                        {
                            // The firmware check passed, so the plain name is written into the
                            // same five holders as in the -F case.
                            printer.ModelName = "TP809";
                            GlobalDevBriteto.ModelName = "TP809";
                            this.strPrinterName = ",TP809,";

                            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP809";
                            GlobalDalnerixVar.PrinterBasName = "TP809";
                        }
                    }
                    // Same pair rule as above for TP80BE and TP80BE-F. The failed firmware check
                    // selects the -F name, and a passed check selects TP80BE.
                    if ((printer.ModelName == "TP80BE") || (printer.ModelName == "TP80BE-F"))
                    {
                        if (!printer.CheckVersionESC("2.00.00"))
                        {
                            printer.ModelName = "TP80BE-F";
                            GlobalDevBriteto.ModelName = "TP80BE-F";
                            this.strPrinterName = ",TP80BE-F,";

                            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80BE-F";
                            GlobalDalnerixVar.PrinterBasName = "TP80BE-F";
                        }
                        else
                        {
                            printer.ModelName = "TP80BE";
                            GlobalDevBriteto.ModelName = "TP80BE";
                            this.strPrinterName = ",TP80BE,";

                            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80BE";
                            GlobalDalnerixVar.PrinterBasName = "TP80BE";
                        }
                    }
                    // Models in the TP80NS family are renamed from three port-feature queries. No
                    // Bluetooth and no WiFi but network gives TP80NL. Bluetooth and WiFi without
                    // network gives TP80NL-W. All three features give TP80NS. Any other
                    // combination, such as Bluetooth alone, leaves the name unchanged.
                    if (GlobalConst.PrinterType_TP80NS.Contains(string.Concat(",", GlobalDevBriteto.ModelName, ",")))
                    {
                        bool isSupBt = printer.GetConnectPort(Command_Key.PARA_bt_mode);
                        bool isSupWifi = printer.GetConnectPort(Command_Key.PARA_WifiSwitch);
                        bool isSupNet = printer.GetConnectPort(Command_Key.PARA_NetSwitch);

                        // Written with isSupNet != false, which is the same test as isSupNet being
                        // true.
                        if (!isSupBt && !isSupWifi && (isSupNet != false))
                        {
                            printer.ModelName = "TP80NL";
                            GlobalDevBriteto.ModelName = "TP80NL";
                            this.strPrinterName = ",TP80NL,";

                            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NL";
                            GlobalDalnerixVar.PrinterBasName = "TP80NL";

                            // A second step on top of the TP80NL result. When the support-list
                            // style is the factory style and the printer reports the Netpage
                            // user-name parameter, the name becomes TP80N instead.
                            if ((Standard.BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory) && printer.GetConnectPort(Command_Key.PARA_Netpage_UserName))
                            {
                                printer.ModelName = "TP80N";
                                GlobalDevBriteto.ModelName = "TP80N";
                                this.strPrinterName = ",TP80N,";

                                GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80N";
                                GlobalDalnerixVar.PrinterBasName = "TP80N";
                            }
                        }
                        else if (isSupBt && (isSupWifi != false) && !isSupNet)
                        {
                            // Bluetooth with WiFi and no network maps to TP80NL-W. The all-three
                            // case cannot reach this line, because the first test here requires
                            // isSupNet to be false.
                            printer.ModelName = "TP80NL-W";
                            GlobalDevBriteto.ModelName = "TP80NL-W";
                            this.strPrinterName = ",TP80NL-W,";

                            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NL-W";
                            GlobalDalnerixVar.PrinterBasName = "TP80NL-W";
                        }
                        else if (isSupBt)
                        {
                            // Reached only when Bluetooth is present and the earlier tests failed.
                            // Only the combination with both WiFi and network renames the model,
                            // to TP80NS.
                            if (isSupWifi)
                            {
                                if (isSupNet)
                                {
                                    printer.ModelName = "TP80NS";
                                    GlobalDevBriteto.ModelName = "TP80NS";
                                    this.strPrinterName = ",TP80NS,";

                                    GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NS";
                                    GlobalDalnerixVar.PrinterBasName = "TP80NS";
                                }
                            }
                        }
                    }

                    // Runs after every renaming step above, so the current printer record works
                    // from the final model name and not the one chosen in the list.
                    GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
                }

                #region TP80NL
                // The printer object is registered only when none is set yet. An existing
                // GlobalDevBriteto printer object is kept.
                if (GlobalDevBriteto.MYPriObjIsNull())
                {
                    GlobalDevBriteto.MY_SetPrinter(printer);
                }
                #endregion

                #region test /  test+  /  connectcounter
                // The connection test runs only when three conditions hold: the model is in
                // FTN_CheckCnt, the OEM settings enable the count test, and the OEM settings
                // enable the name check.
                if (GlobalConst.FTN_CheckCnt.Contains(string.Concat(",", GlobalDevBriteto.ModelName, ","))
                    && GlobalCmnDalnerixVar.OemTC.IsSupportCntTest
                    && GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs)
                {

                    bool RtBool, isForward;
                    string strMsg;

                    RtBool = false;
                    strMsg = "";

                    // The forward direction is always requested here; isForward is never changed
                    // before the call.
                    isForward = true;

                    // GetConnectTest returns success and may also fill a message. The two are
                    // handled separately, so a successful test can still show text.
                    RtBool = GlobalDevBriteto.GetConnectTest(ref strMsg, isForward);

                    if (!string.IsNullOrEmpty(strMsg))
                    {
                        // In a release build, any non-empty message ends the method after it is
                        // shown, even when the test succeeded. In a debug build, execution goes on
                        // to the success check.
                        GlobalCmnVar.ShowDefMsg(strMsg);

                        if (!GlobalUtilityVar.GIsDebug)
                        {
                            return;
                        }
                    }

                    if (!RtBool)
                    {
                        if (GlobalUtilityVar.GIsDebug)
                        {
                            // Debug builds ask the user. Answering yes returns, and answering no
                            // carries on even though the connection test failed.
                            if (GlobalCmnVar.ShowDefQry("test - continue or return,return?"))
                            {
                                return;
                            }
                        }
                        else
                        {
                            // In release builds a failed connection test always stops the click
                            // here.
                            return;
                        }
                    }
                }
                #endregion

                #region CheckDevBritetoName
                // The device-name check is gated by the FTN_CheckDevBritetoName list and the same
                // OEM name-check flag. A false result ends the click without a message from this
                // method.
                if (GlobalConst.FTN_CheckDevBritetoName.Contains(string.Concat(",", GlobalDevBriteto.ModelName, ","))
                   && GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs)
                {
                    if (!GlobalDevBriteto.CheckDevBritetoName())
                    {
                        return;
                    }
                }
                #endregion

                // Captured only after every renaming step, so strMyPrinterName reflects the
                // refined model.
                strMyPrinterName = printer.ModelName;
                // Records whether the port was closed before the preparation step, so
                // Action_DoForAll gets the port state as it was at this point.
                isCnt_old = !printer.IsPortOpen;

                #region DoForAll
                // The shared preparation step for every button. It reports success and an optional
                // message key through its ref parameters, and it also receives the printer and the
                // captured port state.
                Action_DoForAll(ref NewOfFrontLearnIsSucc, printer, isCnt_old, ref MY_PrinterGDSActionKey, ref MY_PrinterGDSActionParam, ref OfIsExceptionButPassIsY, ref Idlft);
                if (!NewOfFrontLearnIsSucc)
                {
                    if (!string.IsNullOrEmpty(MY_PrinterGDSActionKey))
                    {
                        // Shown only when preparation failed and a key was returned. An empty key
                        // gives no message.
                        GlobalCmnVar.ShowDefMsg(MY_PrinterGDSActionKey);
                    }

                    // Parameter setting on a model in the listed exception set continues with the
                    // three flags set, so the A400-type dialog opens in a restricted mode. Every
                    // other failure returns, unless IsDbgF1OfRealIsY reports true.
                    if (sender == this.btnParameterSetting
                        && GlobalCmnVar.ContainsBritetoName(strMyPrinterName, GlobalConst.FTN_BritetoMachineCode_NotExiWhen__DoForAllSuccIsN_And_btnParameterSetting))
                    {
                        MyIsGDS = true;
                        MyShow = true;
                        MyAuto = true;
                    }
                    else if (!GlobalUtilityVar.IsDbgF1OfRealIsY())
                    {
                        return;
                    }
                }
                #endregion

                #region ParameterSetting
                // From here the branch depends on the sender. The printer-test dialog gets the
                // printer, the comma-wrapped name and the four role flags of this form.
                if (sender == this.btnPrinterTest)
                {
                    new FormPrinterTest(printer, strPrinterName)
                    {
                        IsFactory = this.isFactory,
                        IsCustomer = this.isCustomer,
                        IsRAD = this.isRAD,
                        IsTechnical = this.isTechnical
                    }.ShowDialog();
                }
                else if (sender == this.btnAdvancedSettings)
                {
                    // The advanced-settings dialog also gets printer.iWhichProtocol as it stands
                    // at this point, before any protocol query in this method.
                    new FormAdvancedSettings(printer, strPrinterName, printer.iWhichProtocol)
                    {
                        IsFactory = this.isFactory,
                        IsDealer = this.isDealer
                    }.ShowDialog();
                }
                else if (sender == this.btnParameterSetting)
                {
                    // iParaSetType starts at ParaSetType_000, and each branch that reports a type
                    // overwrites it. The isTempLog0228 flag is passed to ShowMsg_Type so the debug
                    // summary at the end of the block can tell whether the type has already been
                    // reported.
                    int iParaSetType = GlobalConstVar.ParaSetType_000;
                    bool isTempLog0228 = false;
                    string strTempLog0228 = "Test:ParaSetType=";


                    // These first branches are tested before the protocol is queried, so their
                    // dialogs get the printer with the protocol it already has. Membership is
                    // tested with the comma-wrapped name, so a list such as ",TP80A,TP809,"
                    // matches ",TP809," but not ",TP80,". The first list that matches wins.
                    if (GlobalConst.HT_ParameterSetting.Contains(strPrinterName))
                    {///HT
                        iParaSetType = GlobalConstVar.ParaSetType_001;
                        GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                        // Reports which list matched, together with a type constant. Most branches
                        // pass the same list they tested, though some pass a literal name text
                        // instead.
                        GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HT_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);

                        FormSetting_HT ht = new FormSetting_HT();
                        ht.SetPrinter(printer);
                        ht.ShowDialog();
                    }
                    else if (GlobalConst.HD100_ParameterSetting.Contains(strPrinterName))
                    {///HD100
                        iParaSetType = GlobalConstVar.ParaSetType_002;
                        GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                        GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HD100_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);

                        FormSetting_HD100 hd100 = new FormSetting_HD100();
                        hd100.SetPrinter(printer);
                        hd100.ShowDialog();
                    }
                    else if (GlobalConst.HLP106B_ParameterSetting.Contains(strPrinterName))
                    {///HLP-106B 
                        iParaSetType = GlobalConstVar.ParaSetType_003;
                        GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                        GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HLP106B_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);

                        FormSetting_106B_Seagull hlp106B = new FormSetting_106B_Seagull();
                        // The TSPL protocol is fixed for this dialog, whatever protocol the
                        // printer object currently has.
                        hlp106B.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                        hlp106B.IsFactory = isFactory;
                        hlp106B.SetPrinter(printer);
                        hlp106B.ShowDialog();
                    }
                    else if (GlobalConst.FTN_Special_DL_888TW.Contains(strPrinterName))
                    {///DL-888TW
                        iParaSetType = GlobalConstVar.ParaSetType_079;
                        GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                        GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.FTN_Special_DL_888TW, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                        // This dialog takes the printer in its constructor instead of through
                        // SetPrinter. It is tested before the N31 lists, so a name in both lists
                        // opens this dialog.
                        FormSetting_L_IK_Special_DL_888TW pp2GoA = new FormSetting_L_IK_Special_DL_888TW(printer);
                        pp2GoA.ShowDialog();
                    }

                    else if (GlobalConst.ParameteSett_N31.Contains(strPrinterName))
                    {///N31  
                        iParaSetType = GlobalConstVar.ParaSetType_004;
                        GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                        GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameteSett_N31, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);

                        // Models in ParameteSett_N31 are caught here, before the protocol query.
                        // The later ModelName == "N31" branch is reached only when this list did
                        // not match.
                        FormSetting_N31 n31 = new FormSetting_N31(printer);
                        n31.ShowDialog();
                    }
                    else if (GlobalConst.ParameteSett_N31BT.Contains(strPrinterName))
                    {///N31BT
                        iParaSetType = GlobalConstVar.ParaSetType_005;
                        GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                        GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameteSett_N31BT, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);

                        FormSetting_N31BT n31bt = new FormSetting_N31BT(printer);
                        n31bt.ShowDialog();
                    }

                    else if (GlobalConst.FormSetting_PT568_Setting.Contains(strPrinterName))
                    {///PT568
                        // The PT568, D410, 300X and D25 branches do not set iParaSetType or call
                        // ShowMsg_Type. The debug summary therefore reports ParaSetType_000 for
                        // them.
                        PT568Setting pt568 = new PT568Setting();
                        pt568.SetPrinter(printer);
                        pt568.ShowDialog();
                    }
                    else if (GlobalConst.FormSetting_D410_Setting.Contains(strPrinterName))
                    {///D410
                        FormD410Setting d40 = new FormD410Setting();
                        d40.SetPrinter(printer);
                        d40.ShowDialog();
                    }
                    else if (GlobalConst.FormSetting_300X_Setting.Contains(strPrinterName))
                    {//300X
                        FormA300X form300X = new FormA300X();
                        form300X.SetPrinter(printer);
                        form300X.ShowDialog();
                    }
                    else if (GlobalConst.FormSetting_D25_Setting.Contains(strPrinterName))
                    {//D25
                        FormD25Setting formD25 = new FormD25Setting();
                        formD25.SetPrinter(printer);
                        formD25.ShowDialog();
                    }
                    else if (GlobalConst.HLP106B_SF_ParameterSetting.Contains(strPrinterName))
                    {///HLP-106B SF
                        iParaSetType = GlobalConstVar.ParaSetType_006;
                        GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                        GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HLP106B_SF_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);

                        // Like the HLP-106B branch, but with a different dialog and its own list.
                        // Both dialogs get the TSPL protocol and the factory flag.
                        FormSetting_106B_HTP108K hlp106B = new FormSetting_106B_HTP108K();
                        hlp106B.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                        hlp106B.IsFactory = isFactory;
                        hlp106B.SetPrinter(printer);
                        hlp106B.ShowDialog();
                    }
                    else
                    {
                        // Every remaining model is handled only after the printer's protocol has
                        // been queried, with debug snapshots taken before and after.
                        if (GlobalUtilityVar.GIsDebug)
                        {
                            if (printer != null)
                            {
                                printer.Get_iWhichProtocol_01_Temp();
                            }
                        }
                        // The queried protocol is stored through the parameter-setting setter.
                        // Dialogs below that read printer.iWhichProtocol, such as the EII, SM-L300
                        // and fallback dialogs, get the queried value.
                        printer.Set_iWhichProtocol_02_ParameterSetting(printer.QueryProtocol());
                        if (GlobalUtilityVar.GIsDebug)
                        {
                            if (printer != null)
                            {
                                printer.Get_iWhichProtocol_01_Temp();
                            }
                        }
                        // Ports other than TCPIP get a 500 ms read timeout for the dialogs below.
                        // TCPIP ports keep the timeout they already had.
                        if (printer.PortType != "TCPIP")
                        {
                            printer.ReadTimeout = 500;
                        }

                        if (GlobalConst.EII_ParameterSetting.Contains(strPrinterName))
                        {///EII           
                            // Models in StarProtocol that are currently on STAR get a four-byte
                            // command ending in 0x00 before the dialog, and a matching command
                            // ending in 0x01 after it. Elsewhere in this method the 0x00 form is
                            // sent together with switching iWhichProtocol to ESC, and the 0x01
                            // form together with switching it to STAR.
                            if (GlobalConst.StarProtocol.Contains(strPrinterName))
                            {
                                if (printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL)
                                {
                                    if (printer.IsPortOpen)
                                    {
                                        printer.OpenPort();
                                    }

                                    byte[] data = new byte[] { 0x1B, 0x1B, 0x80, 0x00 };
                                    // Only the four command bytes are written. The two-argument
                                    // WriteData form is given the length 4 explicitly.
                                    printer.WriteData(data, 4);
                                }
                            }
                            iParaSetType = GlobalConstVar.ParaSetType_007;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.EII_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);

                            // The constructor gets the protocol queried above, and the customer
                            // flag is applied before the printer is attached.
                            FormSetting_MPT_EII mpteii = new FormSetting_MPT_EII(printer.iWhichProtocol);
                            mpteii.IsCustomer = isCustomer;
                            mpteii.SetPrinter(printer);
                            mpteii.ShowDialog();

                            // After the dialog closes, the membership and protocol tests are made
                            // again, so the closing command is sent only if the printer is still
                            // on STAR at that point.
                            if (GlobalConst.StarProtocol.Contains(strPrinterName))
                            {
                                if (printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL)
                                {
                                    if (printer.IsPortOpen)
                                    {
                                        printer.OpenPort();
                                    }

                                    byte[] data = new byte[] { 0x1B, 0x1B, 0x80, 0x01 };
                                    printer.WriteData(data, 4);
                                }
                            }
                        }

                        else if (GlobalConst.SM_L300_ParameterSetting.Contains(strPrinterName))
                        {///SM-L300
                            // SM-L300 uses the same before-and-after command pair as the EII
                            // branch, under the same StarProtocol and STAR conditions.
                            if (GlobalConst.StarProtocol.Contains(strPrinterName))
                            {
                                if (printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL)
                                {
                                    if (printer.IsPortOpen)
                                    {
                                        printer.OpenPort();
                                    }

                                    byte[] data = new byte[] { 0x1B, 0x1B, 0x80, 0x00 };
                                    printer.WriteData(data, 4);
                                }
                            }

                            iParaSetType = GlobalConstVar.ParaSetType_008;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.SM_L300_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);

                            FormSetting_SM_L300 smL300 = new FormSetting_SM_L300(printer.iWhichProtocol);
                            smL300.IsCustomer = isCustomer;
                            smL300.SetPrinter(printer);
                            smL300.ShowDialog();

                            // After the SM-L300 dialog, the closing command is sent under the same
                            // two conditions, read again at that point.
                            if (GlobalConst.StarProtocol.Contains(strPrinterName))
                            {
                                if (printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL)
                                {
                                    if (printer.IsPortOpen)
                                    {
                                        printer.OpenPort();
                                    }

                                    byte[] data = new byte[] { 0x1B, 0x1B, 0x80, 0x01 };
                                    printer.WriteData(data, 4);
                                }
                            }

                        }
                        else if (GlobalConst.ParameterSettingTP80AB.Contains(strPrinterName))
                        {///AB
                            // ParameterSettingTP80AB is tested before ParameterSettingTP80A. A
                            // name that appears in both lists opens the AB dialog.
                            iParaSetType = GlobalConstVar.ParaSetType_009;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameterSettingTP80AB, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetingDIP_TP80AB tp80AB = new FormSetingDIP_TP80AB();
                            tp80AB.SetPrinter(printer);
                            tp80AB.ShowDialog();
                        }
                        else if (GlobalConst.ParameterSettingTP80A.Contains(strPrinterName))
                        {///A
                            iParaSetType = GlobalConstVar.ParaSetType_010;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameterSettingTP80A, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);



                            FormSetingDIP_TP80A tp80A = new FormSetingDIP_TP80A();
                            tp80A.SetPrinter(printer);
                            tp80A.ShowDialog();
                        }
                        else if (strPrinterName.Contains("SMP-M250,"))
                        {///M250 
                            iParaSetType = GlobalConstVar.ParaSetType_011;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            // The bare model text is passed instead of a list. The MPD2 branch
                            // passes the text with its trailing comma.
                            GlobalCmnDalnerixVar.ShowMsg_Contains("SMP-M250", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_M240 m240 = new FormSetting_M240();
                            m240.IsCustomer = isCustomer;
                            m240.SetPrinter(printer);
                            m240.ShowDialog();
                        }
                        else if (strPrinterName.Contains("MPD2,"))
                        {///MPD2 
                            iParaSetType = GlobalConstVar.ParaSetType_012;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains("MPD2,", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_MPD2 mpd2 = new FormSetting_MPD2();
                            mpd2.IsCustomer = isCustomer;
                            mpd2.SetPrinter(printer);
                            mpd2.ShowDialog();
                        }
                        else if (strPrinterName.Contains("MPT-II(BT4.0),"))
                        {///MPT2BT4 
                            iParaSetType = GlobalConstVar.ParaSetType_013;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains("MPT-II(BT4.0),", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_MPT2BT4 mpt2bt4 = new FormSetting_MPT2BT4();
                            mpt2bt4.IsCustomer = isCustomer;
                            mpt2bt4.SetPrinter(printer);
                            mpt2bt4.ShowDialog();
                        }
                        else if (strPrinterName.Contains("MPT-II,") || strPrinterName.Contains("MPT-III,") || strPrinterName.Contains("M-2,"))
                        {///mpt23 
                            iParaSetType = GlobalConstVar.ParaSetType_014;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains("MPT-II,MPT-III,M-2,", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);




                            FormSetting_MPT23 mpt2 = new FormSetting_MPT23();
                            mpt2.IsCustomer = isCustomer;
                            mpt2.SetPrinter(printer);
                            mpt2.ShowDialog();
                        }

                        else if (strPrinterName.Contains("MPTII-LV,") || strPrinterName.Contains("M-1,"))
                        {///mpt2-lv
                            iParaSetType = GlobalConstVar.ParaSetType_015;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains("MPTII-LV,M-1,", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);



                            FormSetting_MPT2_LV mpt2lv = new FormSetting_MPT2_LV();
                            mpt2lv.IsCustomer = isCustomer;
                            mpt2lv.SetPrinter(printer);
                            mpt2lv.ShowDialog();
                        }
                        else if (strPrinterName.Contains("SMP-M240L,"))
                        {///SMP-240L
                            iParaSetType = GlobalConstVar.ParaSetType_016;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains("SMP-M240L,", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_SMP_240L smp240 = new FormSetting_SMP_240L();
                            smp240.IsCustomer = isCustomer;
                            smp240.SetPrinter(printer);
                            smp240.ShowDialog();
                        }
                        else if (strPrinterName.Contains("MLP2,") || strPrinterName.Contains("M-5,") || strPrinterName.Contains("MLP58A,"))
                        {///mlp2
                            iParaSetType = GlobalConstVar.ParaSetType_017;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains("MLP2,M-5,MLP58A,", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_MLP2 mlp2 = new FormSetting_MLP2();
                            mlp2.IsCustomer = isCustomer;
                            mlp2.SetPrinter(printer);
                            mlp2.ShowDialog();
                        }
                        else if (GlobalConst.MPT8_ParameterSetting.Contains(strPrinterName))
                        {///MPT8
                            iParaSetType = GlobalConstVar.ParaSetType_018;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.MPT8_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_MPT8 mpt8 = new FormSetting_MPT8();
                            mpt8.IsCustomer = isCustomer;
                            mpt8.SetPrinter(printer);
                            mpt8.ShowDialog();
                        }
                        else if (GlobalConst.MPT8C_ParameterSetting.Contains(strPrinterName))
                        {///MPT8C
                            iParaSetType = GlobalConstVar.ParaSetType_019;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.MPT8C_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_MPT8C mpt8c = new FormSetting_MPT8C(printer);
                            mpt8c.ShowDialog();
                        }
                        else if (GlobalConst.E200_ParameterSetting.Contains(strPrinterName))
                        {///E200
                            iParaSetType = GlobalConstVar.ParaSetType_020;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.E200_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_E200 e200 = new FormSetting_E200();
                            e200.SetPrinter(printer);
                            e200.ShowDialog();
                        }
                        else if (GlobalConst.FTN_ParameterSettingT220C.Contains(strPrinterName))
                        {///T220C
                            iParaSetType = GlobalConstVar.ParaSetType_021;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.FTN_ParameterSettingT220C, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_T220C t220c = new FormSetting_T220C();
                            t220c.SetPrinter(printer);
                            t220c.ShowDialog();
                        }
                        else if (GlobalConst.A300_ParameterSetting.Contains(strPrinterName))
                        {///A300
                            iParaSetType = GlobalConstVar.ParaSetType_022;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.A300_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_A300 a300 = new FormSetting_A300();
                            a300.SetPrinter(printer);
                            a300.ShowDialog();
                        }
                        else if (GlobalConst.BangDesi.Contains(strPrinterName))
                        {//Classic
                            iParaSetType = GlobalConstVar.ParaSetType_023;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.BangDesi, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_BBJ bbj = new FormSetting_BBJ();
                            bbj.SetPrinter(printer);
                            bbj.ShowDialog();
                        }
                        else if (printer.ModelName == "N31")
                        {///N31  
                            iParaSetType = GlobalConstVar.ParaSetType_024;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains("N31", GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_N31 n31 = new FormSetting_N31(printer);
                            n31.ShowDialog();
                        }
                        else if (GlobalConst.DuteTrainA300S.Contains(strPrinterName))
                        {///A300S
                            iParaSetType = GlobalConstVar.ParaSetType_025;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.DuteTrainA300S, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            // The A300S dialog also receives printer.ModelName in its constructor,
                            // so it sees the renamed model when a renaming step ran earlier.
                            FormSetting_A300S a300S = new FormSetting_A300S(printer.ModelName);
                            a300S.SetPrinter(printer);
                            a300S.ShowDialog();
                        }
                        else if (GlobalConst.ParameterSetting_R300.Contains(strPrinterName))
                        {///R300  
                            iParaSetType = GlobalConstVar.ParaSetType_026;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameterSetting_R300, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_R300 r300 = new FormSetting_R300(printer);
                            r300.ShowDialog();
                        }
                        else if (GlobalConst.RalbeNo.Contains(strPrinterName))
                        {///A400
                            iParaSetType = GlobalConstVar.ParaSetType_027;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.RalbeNo, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_A400 a400 = new FormSetting_A400(printer);

                            // MyIsGDS is true only on the failed-preparation path. In that case
                            // the dialog's write button is disabled.
                            if (MyIsGDS)
                            {
                                a400.SetBtnWriteEnabled(false);
                            }

                            // MyShow enables the machine-code button and MyAuto makes it visible.
                            // Both are true only on the failed-preparation path.
                            if (MyShow)
                            {
                                a400.SetBtnSetBritetoMachineCodeEnabled(true);
                            }

                            if (MyAuto)
                            {
                                a400.SetBtnSetBritetoMachineCodeVisible(true);
                            }

                            a400.ShowDialog();
                        }
                        else if (GlobalConst.M601_ParameterSetting.Contains(strPrinterName))
                        {///M601
                            iParaSetType = GlobalConstVar.ParaSetType_028;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.M601_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_M601 m601 = new FormSetting_M601();
                            m601.SetPrinter(printer);
                            m601.ShowDialog();
                        }
                        else if (GlobalConst.T300_ParameterSetting.Contains(strPrinterName))
                        {///T300
                            iParaSetType = GlobalConstVar.ParaSetType_029;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.T300_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_T300 t300 = new FormSetting_T300();
                            t300.SetPrinter(printer);
                            t300.IsCustomer = isCustomer;
                            t300.ShowDialog();
                        }
                        else if (GlobalConst.T300PRO_ParameterSetting.Contains(strPrinterName))
                        {///T300PRO
                            iParaSetType = GlobalConstVar.ParaSetType_030;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.T300PRO_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_T300PRO t300PRO = new FormSetting_T300PRO(printer);
                            t300PRO.ShowDialog();
                        }
                        else if (GlobalConst.LPG4_ParameterSetting.Contains(strPrinterName))
                        {///LPG4
                            iParaSetType = GlobalConstVar.ParaSetType_031;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.LPG4_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_118_Seagull s118 = new FormSetting_118_Seagull();
                            // The LPG4 dialog is fixed to the TSPL protocol, like the HLP-106B and
                            // R42 dialogs.
                            s118.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                            s118.IsFactory = isFactory;
                            s118.SetPrinter(printer);
                            s118.ShowDialog();
                        }
                        else if (GlobalConst.KM108_ParameterSetting.Contains(strPrinterName))
                        {///KM108
                            iParaSetType = GlobalConstVar.ParaSetType_032;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.KM108_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_KM108 km108 = new FormSetting_KM108();
                            // Unlike the fixed-TSPL branches, KM108 takes the TSPL value from the
                            // printer object's TSPL_Protocol property. LPG4_NoEthernet, DL-888C
                            // and KM218BT do the same.
                            km108.WhichProtocol = printer.TSPL_Protocol;
                            km108.IsFactory = isFactory;
                            km108.SetPrinter(printer);
                            km108.ShowDialog();
                        }
                        else if (GlobalConst.HC_L388_ParameterSetting.Contains(strPrinterName))
                        {///HC-L388
                            iParaSetType = GlobalConstVar.ParaSetType_033;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HC_L388_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormParaSet_HC_L388 formHC = new FormParaSet_HC_L388(printer);
                            formHC.ShowDialog();
                        }
                        else if (GlobalConst.KM108_HasBT.Contains(strPrinterName))
                        {///KM108BT
                            iParaSetType = GlobalConstVar.ParaSetType_034;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.KM108_HasBT, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_KM108BT km108bt = new FormSetting_KM108BT();
                            km108bt.IsFactory = isFactory;
                            km108bt.SetPrinter(printer);
                            km108bt.ShowDialog();
                        }
                        else if (GlobalConst.LPG4_NoEthernet_ParameterSetting.Contains(strPrinterName))
                        {///LPG4_NoEthernet
                            iParaSetType = GlobalConstVar.ParaSetType_035;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.LPG4_NoEthernet_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_LPG4NoNet lpg4Nonet = new FormSetting_LPG4NoNet();
                            lpg4Nonet.WhichProtocol = printer.TSPL_Protocol;
                            lpg4Nonet.IsFactory = isFactory;
                            lpg4Nonet.SetPrinter(printer);
                            lpg4Nonet.ShowDialog();
                        }
                        else if (GlobalConst.R42_ParameterSetting.Contains(strPrinterName))
                        {///R42
                            iParaSetType = GlobalConstVar.ParaSetType_036;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.R42_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_R42 r42_Sea = new FormSetting_R42();
                            // R42 uses the fixed TSPL protocol and the customer flag, while R42P
                            // takes the printer in its constructor.
                            r42_Sea.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                            r42_Sea.IsCustomer = isCustomer;
                            r42_Sea.SetPrinter(printer);
                            r42_Sea.ShowDialog();
                        }
                        else if (GlobalConst.R42P_ParameterSetting.Contains(strPrinterName))
                        {///R42P  
                            iParaSetType = GlobalConstVar.ParaSetType_037;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.R42P_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_R42P r42P = new FormSetting_R42P(printer);
                            r42P.ShowDialog();
                        }
                        else if (GlobalConst.N41_ParameterSetting.Contains(strPrinterName))
                        {///N41  
                            iParaSetType = GlobalConstVar.ParaSetType_038;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.N41_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_N41 n41 = new FormSetting_N41();
                            n41.WhichProtocol = BasePrinter.TSPL_PROTOCOL;
                            n41.IsCustomer = isCustomer;
                            n41.SetPrinter(printer);
                            n41.ShowDialog();
                        }
                        else if (GlobalConst.ParameteSett_Q21.Contains(strPrinterName))
                        {///Q21  
                            iParaSetType = GlobalConstVar.ParaSetType_039;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameteSett_Q21, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_Q21 q21 = new FormSetting_Q21();
                            q21.SetPrinter(printer);
                            q21.ShowDialog();
                        }
                        else if (GlobalConst.ParameteSett_EW300B.Contains(strPrinterName))
                        {///EW300B  
                            iParaSetType = GlobalConstVar.ParaSetType_040;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameteSett_EW300B, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_EW300B ew300 = new FormSetting_EW300B(printer);
                            ew300.ShowDialog();
                        }
                        else if (GlobalConst.D21_ParameterSetting.Contains(strPrinterName))
                        {///D21
                            iParaSetType = GlobalConstVar.ParaSetType_041;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.D21_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_D21 d21 = new FormSetting_D21();
                            d21.SetPrinter(printer);
                            d21.ShowDialog();
                        }
                        else if (GlobalConst.D31SBuyCarden.Contains(strPrinterName))
                        {///D31S  
                            iParaSetType = GlobalConstVar.ParaSetType_042;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.D31SBuyCarden, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_D31S d31s = new FormSetting_D31S();
                            d31s.SetPrinter(printer);
                            d31s.ShowDialog();
                        }
                        else if (GlobalConst.DL886_ParameterSetting.Contains(strPrinterName))
                        {///886  
                            iParaSetType = GlobalConstVar.ParaSetType_043;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.DL886_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_DL886 dL886 = new FormSetting_DL886();
                            dL886.SetPrinter(printer);
                            dL886.ShowDialog();
                        }
                        else if (GlobalConst.DL886W_ParameterSetting.Contains(strPrinterName))
                        {///886W  
                            iParaSetType = GlobalConstVar.ParaSetType_044;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.DL886W_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);



                            FormSetting_DL886W dL886W = new FormSetting_DL886W();
                            dL886W.SetPrinter(printer);
                            dL886W.ShowDialog();
                        }
                        else if (GlobalConst.HD_ParameterSetting.Contains(strPrinterName))
                        {////HD  
                            iParaSetType = GlobalConstVar.ParaSetType_045;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HD_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_HD fHD = new FormSetting_HD();
                            fHD.SetPrinter(printer);
                            fHD.ShowDialog();
                        }
                        else if (GlobalConst.HLP106S_UE_ParameterSetting.Contains(strPrinterName))
                        {///HLP106-S  
                            iParaSetType = GlobalConstVar.ParaSetType_046;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HLP106S_UE_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_SF106S sf106S = new FormSetting_SF106S();
                            sf106S.SetPrinter(printer);
                            sf106S.ShowDialog();
                        }
                        else if (GlobalConst.SM_S1.Contains(strPrinterName))
                        {///SM 
                            iParaSetType = GlobalConstVar.ParaSetType_047;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.SM_S, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_PellaZa sm = new FormSetting_PellaZa();
                            sm.SetPrinter(printer);
                            sm.ShowDialog();
                        }
                        else if (GlobalConst.DL_801_ParameterSetting.Contains(strPrinterName))
                        {///801
                            iParaSetType = GlobalConstVar.ParaSetType_048;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.DL_801_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_Deli_801 dl801 = new FormSetting_Deli_801(printer);
                            dl801.ShowDialog();
                        }
                        else if (GlobalConst.TP80BE_ParameterSetting.Contains(strPrinterName))
                        {///TP80BE
                            iParaSetType = GlobalConstVar.ParaSetType_049;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.TP80BE_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_TP80BE tp80BE = new FormSetting_TP80BE(printer);
                            tp80BE.ShowDialog();
                        }
                        else if (GlobalConst.ParameterSetting_A5.Contains(strPrinterName))
                        {///A5
                            iParaSetType = GlobalConstVar.ParaSetType_050;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameterSetting_A5, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_A5 a5 = new FormSetting_A5(printer);
                            a5.ShowDialog();
                        }
                        else if (GlobalConst.TP585_ParameterSetting.Contains(strPrinterName))
                        {///585
                            iParaSetType = GlobalConstVar.ParaSetType_051;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.TP585_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_TP585 t585 = new FormSetting_TP585(printer);
                            t585.ShowDialog();
                        }
                        else if (GlobalConst.TP582S_ParameterSetting.Contains(strPrinterName))
                        {///(TP582S)
                            iParaSetType = GlobalConstVar.ParaSetType_078;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.TP582S_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_TP582S tp582s = new FormSetting_TP582S(printer);
                            tp582s.ShowDialog();
                        }
                        else if (GlobalConst.FTN_ParameterSetting_PM382_K.Contains(strPrinterName))
                        {///PM382-K
                            iParaSetType = GlobalConstVar.ParaSetType_052;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.FTN_ParameterSetting_PM382_K, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_PM382_K pm382K = new FormSetting_PM382_K(printer);
                            pm382K.ShowDialog();
                        }
                        else if (GlobalConst.FTN_ParameterSetting_ELDATRO_i8.Contains(strPrinterName))
                        {///i8
                            iParaSetType = GlobalConstVar.ParaSetType_053;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.FTN_ParameterSetting_ELDATRO_i8, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_ELDATRO_i8 ELDATRO_i8 = new FormSetting_ELDATRO_i8(printer);
                            ELDATRO_i8.ShowDialog();
                        }
                        else if (GlobalConst.Printer1400_ParameterSetting.Contains(strPrinterName))
                        {///Printer1400
                            iParaSetType = GlobalConstVar.ParaSetType_054;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.Printer1400_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_Printer1400 Printer1400 = new FormSetting_Printer1400(printer);
                            Printer1400.ShowDialog();
                        }
                        else if (GlobalConst.DL_581_ParameterSetting.Contains(strPrinterName))
                        {///DL-581
                            iParaSetType = GlobalConstVar.ParaSetType_055;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.DL_581_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_Deli_581 dl581 = new FormSetting_Deli_581(printer);
                            dl581.ShowDialog();
                        }
                        else if (GlobalConst.PAT_POS.Contains(strPrinterName))
                        {///PAT
                            iParaSetType = GlobalConstVar.ParaSetType_056;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.PAT_POS, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_PAT pat = new FormSetting_PAT();
                            pat.SetPrinter(printer);
                            pat.ShowDialog();
                        }
                        else if (GlobalConst.Setting_A200U.Contains(strPrinterName))
                        {///A200U
                            // A200U, MT810, BelviNo and PT562 keep the last iParaSetType value
                            // that was set, which here is ParaSetType_000.
                            FormParamSetting_A200U a200u = new FormParamSetting_A200U();
                            a200u.SetPrinter(printer);
                            a200u.ShowDialog();
                        }
                        else if (GlobalConst.AnQing.Contains(strPrinterName))
                        {///VL58P
                            iParaSetType = GlobalConstVar.ParaSetType_057;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.AnQing, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_VL vl = new FormSetting_VL();
                            vl.SetPrinter(printer);
                            vl.ShowDialog();
                        }
                        else if (GlobalConst.Dorvanex_ParameterSetting.Contains(strPrinterName))
                        {///Dorvanex
                            iParaSetType = GlobalConstVar.ParaSetType_058;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.Dorvanex_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_Dorvanex dorvanex = new FormSetting_Dorvanex();
                            dorvanex.SetPrinter(printer);
                            dorvanex.ShowDialog();
                        }
                        else if (GlobalConst.DL_888CParameterSetting.Contains(strPrinterName))
                        {///888CParameterSetting
                            iParaSetType = GlobalConstVar.ParaSetType_059;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.DL_888CParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_DL888C dl888C = new FormSetting_DL888C();
                            dl888C.WhichProtocol = printer.TSPL_Protocol;
                            dl888C.IsFactory = isFactory;
                            dl888C.SetPrinter(printer);
                            dl888C.ShowDialog();
                        }
                        else if (GlobalConst.PPTII_Serial.Contains(strPrinterName))
                        {///PPTII
                            iParaSetType = GlobalConstVar.ParaSetType_060;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.PPTII_Serial, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormDIPSettingPPTII_A pptII = new FormDIPSettingPPTII_A();
                            pptII.SetPrinter(printer);
                            pptII.ShowDialog();
                        }
                        else if (GlobalConst.HD5880_ParameterSetting.Contains(strPrinterName))
                        {///HD5880
                            iParaSetType = GlobalConstVar.ParaSetType_061;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.HD5880_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_HD5880 formSettingHD5880 = new FormSetting_HD5880();
                            formSettingHD5880.SetPrinter(printer);
                            formSettingHD5880.ShowDialog();
                        }
                        else if (GlobalConst.TP80_ParameterSetting.Contains(strPrinterName))
                        {///TP80
                            iParaSetType = GlobalConstVar.ParaSetType_062;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.TP80_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            // TP80 models open the Form1 class from the BRITETO.PrinterSetting
                            // namespace, which takes the printer in its constructor.
                            BRITETO.PrinterSetting.Form1 setting = new BRITETO.PrinterSetting.Form1(printer);
                            setting.ShowDialog();
                        }
                        else if (GlobalConst.SPL900_ParaSetting.Contains(strPrinterName))
                        {///SPL900
                            iParaSetType = GlobalConstVar.ParaSetType_063;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.SPL900_ParaSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_SPL900 spl900 = new FormSetting_SPL900(printer);
                            spl900.ShowDialog();
                        }
                        else if (GlobalConst.OS486_ParameterSetting.Contains(strPrinterName))
                        {///OS486
                            iParaSetType = GlobalConstVar.ParaSetType_064;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.OS486_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_OS486 os486 = new FormSetting_OS486(printer);
                            os486.ShowDialog();
                        }
                        else if (GlobalConst.GALVATEC_ParameterSetting.Contains(strPrinterName))
                        {///PM271
                            iParaSetType = GlobalConstVar.ParaSetType_065;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.GALVATEC_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_PM271 pm271 = new FormSetting_PM271();
                            pm271.SetPrinter(printer);
                            pm271.ShowDialog();
                        }
                        else if (GlobalConst.GALVATEC_381_ParameterSetting.Contains(strPrinterName))
                        {///PM381
                            iParaSetType = GlobalConstVar.ParaSetType_066;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.GALVATEC_381_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_PM381 pm381 = new FormSetting_PM381();
                            pm381.SetPrinter(printer);
                            pm381.ShowDialog();
                        }
                        else if (GlobalConst.WT567_ParameterSetting.Contains(strPrinterName))
                        {///WT567
                            iParaSetType = GlobalConstVar.ParaSetType_067;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.WT567_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_WT567 WT567 = new FormSetting_WT567(printer);
                            WT567.ShowDialog();
                        }
                        else if (GlobalConst.TP808i_ParameterSetting.Contains(strPrinterName))
                        {///TP808
                            iParaSetType = GlobalConstVar.ParaSetType_068;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.TP808i_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_TP808i TP808i = new FormSetting_TP808i(printer);
                            TP808i.ShowDialog();
                        }
                        else if (GlobalConst.PT566_ParameterSetting.Contains(strPrinterName))
                        {///PT566
                            iParaSetType = GlobalConstVar.ParaSetType_069;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.PT566_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_PT566 PT566 = new FormSetting_PT566(printer);
                            PT566.ShowDialog();
                        }
                        else if (GlobalConst.FJ_ParameterSetting.Contains(strPrinterName))
                        {///FJ
                            iParaSetType = GlobalConstVar.ParaSetType_070;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.FJ_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_FJ FJ = new FormSetting_FJ(printer);
                            FJ.ShowDialog();
                        }
                        else if (GlobalConst.IsbtnMPT725ParaSet.Contains(strPrinterName))
                        {///MPT725
                            iParaSetType = GlobalConstVar.ParaSetType_071;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.IsbtnMPT725ParaSet, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_MPT725 MPT725 = new FormSetting_MPT725();
                            MPT725.SetPrinter(printer);
                            MPT725.ShowDialog();
                        }
                        else if (GlobalConst.KM218BT_ParameterSetting.Contains(strPrinterName))
                        {///KM218BT
                            iParaSetType = GlobalConstVar.ParaSetType_072;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.KM218BT_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_KM218BT km218bt = new FormSetting_KM218BT();
                            km218bt.WhichProtocol = printer.TSPL_Protocol;
                            km218bt.IsCustomer = isCustomer;
                            km218bt.SetPrinter(printer);
                            km218bt.ShowDialog();
                        }
                        else if (GlobalConst.FTN_ParameterSetting_L5.Contains(strPrinterName))
                        {///L5
                            iParaSetType = GlobalConstVar.ParaSetType_074;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.FTN_ParameterSetting_L5, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);

                            FormSetting_L5 form = new FormSetting_L5();
                            form.SetPrinter(printer);
                            form.ShowDialog();
                        }
                        else if (GlobalConst.FT800_ParameterSetting.Contains(strPrinterName))
                        {///FT800
                            iParaSetType = GlobalConstVar.ParaSetType_075;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.FT800_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_Mobile_IntKey_FT800 ft800 = new FormSetting_Mobile_IntKey_FT800(printer);
                            ft800.ShowDialog();
                        }

                        else if (GlobalConst.MT810_ParameterSetting.Contains(strPrinterName))
                        {///MT810
                            FormSetting_Mobile_IntKey_MT810 mt810 = new FormSetting_Mobile_IntKey_MT810(printer);
                            mt810.ShowDialog();
                        }
                        else if (GlobalConst.ParameterSetting_T260.Contains(strPrinterName))
                        {///T260
                            iParaSetType = GlobalConstVar.ParaSetType_077_T260;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.T300PRO_ParameterSetting, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_T260 t260 = new FormSetting_T260(printer);
                            t260.ShowDialog();
                        }
                        else if (GlobalConst.ParameterSetting_X3.Contains(strPrinterName))
                        {///X3
                            iParaSetType = GlobalConstVar.ParaSetType_076;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains(GlobalConst.ParameterSetting_X3, GlobalConstVar.CV_ShowMsgContainsType_01_Briteto);


                            FormSetting_X3 x3 = new FormSetting_X3(printer);
                            x3.ShowDialog();
                        }
                        else if (GlobalConst.ParameterSetting_BelviNo.Contains(strPrinterName))
                        {
                            FormSetting_BelviNo belviNo = new FormSetting_BelviNo();
                            belviNo.SetPrinter(printer);
                            belviNo.ShowDialog();
                        }
                        else if (GlobalConst.PT562Setting.Contains(strPrinterName))
                        {
                            FormPT562Setting form = new FormPT562Setting(printer);
                            form.ShowDialog();
                        }
                        else
                        {
                            // Models that matched no list fall through to here. They get the
                            // generic dialog with the queried protocol, and the message call
                            // passes an empty name with the type constant for other models.
                            iParaSetType = GlobalConstVar.ParaSetType_073;
                            GlobalCmnDalnerixVar.ShowMsg_Type(strTempLog0228, iParaSetType, ref isTempLog0228);

                            GlobalCmnDalnerixVar.ShowMsg_Contains("", GlobalConstVar.CV_ShowMsgContainsType_02_OtherBriteto);


                            FormSetting_118 frmSeagull = new FormSetting_118();
                            frmSeagull.WhichProtocol = printer.iWhichProtocol;
                            frmSeagull.SetPrinter(printer);
                            frmSeagull.ShowDialog();

                            // The dialog's protocol is copied back to the printer object after it
                            // closes, so a change made in the dialog stays in effect for the rest
                            // of the click.
                            printer.iWhichProtocol = frmSeagull.WhichProtocol;
                        }
                    }

                    // Debug-only summary, shown only when ShowMsg_Type did not already report the
                    // type. For example, the PT568 branch never calls ShowMsg_Type, so the summary
                    // shows the prefix followed by the value of ParaSetType_000.
                    if (GlobalUtilityVar.GIsDebug)
                    {
                        if (!isTempLog0228)
                        {
                            GlobalCmnVar.ShowDefMsg(strTempLog0228 + iParaSetType.ToString());
                            isTempLog0228 = true;
                        }
                    }
                }
                #endregion

                #region Printer Test
                else
                {
                    // All the remaining buttons share this branch. The protocol is queried and
                    // assigned directly to iWhichProtocol, not through the parameter-setting
                    // setter.
                    if (GlobalUtilityVar.GIsDebug)
                    {
                        if (printer != null)
                        {
                            printer.Get_iWhichProtocol_01_Temp();
                        }
                    }
                    printer.iWhichProtocol = printer.QueryProtocol();
                    if (GlobalUtilityVar.GIsDebug)
                    {
                        if (printer != null)
                        {
                            printer.Get_iWhichProtocol_01_Temp();
                        }
                    }
                    if (sender == this.btnComplexTest)
                    {
                        // The flag is cleared before the complex-test dialog opens, so the
                        // dialog's printer-test mode is off for this run.
                        Program.isBRITETOPrinterTest = false;

                        FormPrintText2 form2 = new FormPrintText2(Program.isUS);
                        form2.SetPrinter(printer);
                        form2.ShowDialog();
                    }
                    else if (sender == this.btnManageImage)
                    {
                        // Image management needs bidirectional support and refuses the TSPL
                        // protocol. Each refusal returns after its own message.
                        if (!isSupportBidi)
                        {
                            MessageBox.Show(MyResources.JustSupportComPort);
                            return;
                        }
                        if (printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL)
                        {
                            MessageBox.Show(MyResources.NoTSPLFunction);
                            return;
                        }
                        // Saves the protocol from before any switch, so the code after the dialog
                        // can decide whether to switch back.
                        int iTmp = printer.iWhichProtocol;

                        // For models in StarProtocol that are on ESC, the protocol is set to STAR
                        // and the command ending in 0x01 is sent before the image dialog opens.
                        if (GlobalConst.StarProtocol.Contains(strPrinterName))
                        {
                            if (printer.iWhichProtocol == BasePrinter.ESC_PROTOCOL)
                            {
                                if (printer.IsPortOpen)
                                {
                                    printer.OpenPort();
                                }
                                if (GlobalUtilityVar.GIsDebug)
                                {
                                    if (printer != null)
                                    {
                                        printer.Get_iWhichProtocol_01_Temp();
                                    }
                                }
                                printer.iWhichProtocol = BasePrinter.STAR_PROTOCOL;
                                if (GlobalUtilityVar.GIsDebug)
                                {
                                    if (printer != null)
                                    {
                                        printer.Get_iWhichProtocol_01_Temp();
                                    }
                                }
                                byte[] data = new byte[] { 0x1B, 0x1B, 0x80, 0x01 };
                                printer.WriteData(data, 4);
                            }
                        }

                        FormManageImages imgManager = new FormManageImages();
                        string tagName = this.ucPrinterListWithConfigure1.lstPrinter.SelectedValue.ToString().Trim();

                        // The image dialog gets the protocol after the possible switch. Star
                        // models that were on ESC therefore see STAR here.
                        imgManager.SetPrinter(printer, false, printer.iWhichProtocol);
                        imgManager.ShowDialog();

                        if (GlobalConst.StarProtocol.Contains(strPrinterName))
                        {
                            // The switch back happens only when the saved protocol was ESC.
                            if (iTmp == BasePrinter.ESC_PROTOCOL)
                            {
                                if (printer.IsPortOpen)
                                {
                                    printer.OpenPort();
                                }
                                if (GlobalUtilityVar.GIsDebug)
                                {
                                    if (printer != null)
                                    {
                                        printer.Get_iWhichProtocol_01_Temp();
                                    }
                                }
                                printer.iWhichProtocol = BasePrinter.ESC_PROTOCOL;
                                if (GlobalUtilityVar.GIsDebug)
                                {
                                    if (printer != null)
                                    {
                                        printer.Get_iWhichProtocol_01_Temp();
                                    }
                                }
                                // The command ending in 0x00 goes with the switch back to ESC,
                                // matching the pairing used elsewhere in this method.
                                byte[] data = new byte[] { 0x1B, 0x1B, 0x80, 0x00 };
                                printer.WriteData(data, 4);
                            }
                        }
                    }
                    else if (sender == this.btnDownloadImageFMode)
                    {
                        // F-mode image download accepts only ESC. Every other protocol returns
                        // with a message: the TSPL text for TSPL, and the STAR text for anything
                        // else, which includes CPCL.
                        if (printer.iWhichProtocol == BasePrinter.ESC_PROTOCOL)
                        {
                            FormDownloadImages downImage = new FormDownloadImages(printer, true, printer.iWhichProtocol, 100000000);
                            downImage.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show(printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL ? MyResources.NoTSPLFunction : MyResources.NoSTARFunction);
                            return;
                        }
                    }
                    else if (sender == this.btnFontDownload)
                    {
                        // The font-download type is set from the model name before any of the font
                        // branches below run.
                        GlobalCmnDalnerixVar.CurrBriteto.ContainsSet_FontDownloadType_000(printer.ModelName, false);

                        // GDS models open the font dialog in the mode named by "DownloadGDSFont"
                        // and return. None of the checks below, such as the port-speed or
                        // bidirectional checks, apply to them.
                        if (GlobalConst.IsGDS.Contains(strPrinterName))
                        {
                            if (printer != null)
                            {
                                printer.OpenPort();
                            }

                            FormDownloadFonts gdsFont = new FormDownloadFonts(printer, "DownloadGDSFont");
                            gdsFont.ShowDialog();

                            return;
                        }

                        // Membership is tested either by the comma-wrapped selected name or by the
                        // comma-wrapped default name that the current printer record uses for
                        // function differences.
                        if (GlobalConst.YivMox2.Contains(strPrinterName) || GlobalConst.YivMox2.Contains(string.Concat(",", GlobalCmnDalnerixVar.CurrBriteto.ThePrinterDefNameForDifferenceFunction, ",")))
                        {

                            int iRt = 0;
                            bool isSetPort1;
                            if (GlobalConst.FormConfigurationPrinting_TP582.Contains(strPrinterName))
                            {
                                // For TP582-configuration models the printer field is replaced by
                                // a new object, built from the list's current type and port
                                // settings. Every later step, including the finally block, works
                                // with the new object.
                                printer = PrinterUtility.CreatePrinterObject(ucPrinterListWithConfigure1.GetCurrentPrinterType());
                                printer.SetPortsettings(ucPrinterListWithConfigure1.GetCurrentPortSettings());

                                // The port is opened only when the new object reports that it is
                                // closed. isSetPort1 keeps that earlier state.
                                isSetPort1 = printer.IsPortOpen;
                                if (!isSetPort1)
                                {
                                    printer.OpenPort();
                                }

                                byte[] data = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x70, 0x72, 0x69, 0x6E, 0x74, 0x65, 0x72, 0x5F, 0x76, 0x65, 0x72, 0x73, 0x69, 0x6F, 0x6E, 0x22, 0x0D, 0x0A };


                                // The fixed request is written in full, followed by a 20 ms pause
                                // so the reply can arrive before reading.
                                printer.WriteData(data, data.Length);
                                System.Threading.Thread.Sleep(20);

                                int iSurplus = 0;
                                // With the start value 256 and a step of 1024, the loop runs once:
                                // iSurplus is 256, one read of 256 bytes is made, and i3x becomes
                                // -768, which ends the loop. iRt holds that read's result.
                                for (int i3x = 256; i3x > 0; i3x -= 1024)
                                {
                                    iSurplus = i3x > 1024 ? 1024 : i3x;

                                    byte[] buf1 = new byte[iSurplus];
                                    iRt = printer.ReadDataS(ref buf1, 0, iSurplus, true);
                                }

                            }



                            // Other YivMox2 models always take this path. TP582-configuration
                            // models take it only when the version read returned a nonzero result.
                            // A zero result falls through to the general font-download checks
                            // below.
                            if (iRt != 0 || !GlobalConst.FormConfigurationPrinting_TP582.Contains(strPrinterName))
                            {
                                if (printer != null)
                                {
                                    printer.OpenPort();
                                }

                                // This sets the global GlobalConst.Idlft, not the local Idlft that
                                // Action_DoForAll received.
                                GlobalConst.Idlft = true;
                                FormDownloadFonts formDownloadFonts119152 = new FormDownloadFonts(printer, "ghtybn");

                                formDownloadFonts119152.ShowDialog();

                                return;
                            }
                        }



                        // On COM ports, models in COMDownloadFontOnly115200 must pass
                        // Act_LtT_Contains115200. If they do not, the user is asked to set 115200
                        // and the click ends.
                        if (printer.PortType == "COM" && GlobalConst.COMDownloadFontOnly115200.Contains(strPrinterName)
                            && !Act_LtT_Contains115200())
                        {
                            MessageBox.Show(MyResources.Set115200);
                            return;
                        }
                        if (!isSupportBidi)
                        {
                            MessageBox.Show(MyResources.JustSupportComPort);
                            return;
                        }

                        // Non-TCPIP ports get a 1000 ms read timeout before the font dialogs. This
                        // is longer than the 500 ms used in parameter setting.
                        if (printer.PortType != "TCPIP")
                        {
                            printer.ReadTimeout = 1000;
                        }


                        // ESC and CPCL open the default font dialog directly, without switching
                        // protocol.
                        if (printer.iWhichProtocol == BasePrinter.ESC_PROTOCOL || printer.iWhichProtocol == BasePrinter.CPCL_PROTOCOL)
                        {
                            FormDownloadFonts downFont = new FormDownloadFonts(printer);
                            downFont.ShowDialog();
                        }
                        else if (printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL)
                        {
                            // Saved inside the STAR branch, so the restore test after the dialog
                            // compares this value against GlobalConstVar.STAR_PROTOCOL.
                            int iTmp = printer.iWhichProtocol;

                            if (GlobalConst.StarProtocol.Contains(strPrinterName))
                            {

                                // StarProtocol models on STAR are set to ESC, and the command
                                // ending in 0x00 is sent, before the font dialog opens.
                                if (printer.iWhichProtocol == BasePrinter.STAR_PROTOCOL)
                                {
                                    if (printer.IsPortOpen)
                                    {
                                        printer.OpenPort();
                                    }
                                    if (GlobalUtilityVar.GIsDebug)
                                    {
                                        if (printer != null)
                                        {
                                            printer.Get_iWhichProtocol_01_Temp();
                                        }
                                    }
                                    printer.iWhichProtocol = BasePrinter.ESC_PROTOCOL;
                                    if (GlobalUtilityVar.GIsDebug)
                                    {
                                        if (printer != null)
                                        {
                                            printer.Get_iWhichProtocol_01_Temp();
                                        }
                                    }
                                    byte[] data = new byte[] { 0x1B, 0x1B, 0x80, 0x00 };
                                    printer.WriteData(data, 4);
                                }
                            }


                            FormDownloadFonts downFont = new FormDownloadFonts(printer);
                            downFont.ShowDialog();


                            // When the saved value equals GlobalConstVar.STAR_PROTOCOL, the
                            // protocol is set back to STAR and the command ending in 0x01 is sent.
                            // This test does not check the StarProtocol list.
                            if (iTmp == GlobalConstVar.STAR_PROTOCOL)//original is star, reset it
                            {
                                if (printer.IsPortOpen)
                                {
                                    printer.OpenPort();
                                }
                                if (GlobalUtilityVar.GIsDebug)
                                {
                                    if (printer != null)
                                    {
                                        printer.Get_iWhichProtocol_01_Temp();
                                    }
                                }
                                printer.iWhichProtocol = BasePrinter.STAR_PROTOCOL;
                                if (GlobalUtilityVar.GIsDebug)
                                {
                                    if (printer != null)
                                    {
                                        printer.Get_iWhichProtocol_01_Temp();
                                    }
                                }
                                byte[] data = new byte[] { 0x1B, 0x1B, 0x80, 0x01 };
                                printer.WriteData(data, 4);
                            }
                        }
                        else
                        {
                            // Protocols other than ESC, CPCL and STAR set font-download type 005
                            // and open the dialog with an empty mode text and a true third
                            // argument.
                            GlobalCmnDalnerixVar.CurrBriteto.ContainsSet_FontDownloadType_005(printer.ModelName, false);


                            FormDownloadFonts downFont = new FormDownloadFonts(printer, "", true);
                            downFont.ShowDialog();
                        }
                    }
                    else if (sender == this.btnCodePageSetting)
                    {
                        // Code-page setting refuses TSPL. Every other protocol opens the dialog
                        // with the printer's current protocol.
                        if (printer.iWhichProtocol == BasePrinter.TSPL_PROTOCOL)
                        {
                            MessageBox.Show(MyResources.NoTSPLFunction);
                            return;
                        }
                        else
                        {
                            FormCodeTableSetting cpSet = new FormCodeTableSetting();
                            cpSet.SetPrinter(printer);
                            cpSet.WhichProtocol = printer.iWhichProtocol;
                            cpSet.ShowDialog();
                        }
                    }
                    else if (sender == this.btnOpFwUpdate)
                    {
                        FormDownOpFirmware fwUpdate = new FormDownOpFirmware(printer);

                        // The update dialog is given the file type for DFU files with OTA in the
                        // packet before it is shown.
                        fwUpdate.FileType = GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket;
                        fwUpdate.ShowDialog();
                    }
                    else if (sender == this.btnOfMainFm_PrintConfigInfo)
                    {
                        // Builds the GDS helper for the printer and prints configuration info. The
                        // GDS flag is looked up from the plain model name, without commas.
                        var ofPtrT = FormPrinterTest_OrSubFormMainA.CreatePrinterGDS(printer);
                        FormPrinterTest_OrSubFormMainA.Action_Do_btnPrintConfigInfo(true, printer, ofPtrT, printer.ModelName, FormPrinterTest_OrSubFormMainA.GetIsGDS(printer.ModelName), false, false);
                    }
                    else if (sender == this.btnOfMainFm_PrintText)
                    {
                        // Print-text button. It calls the single-argument form of the
                        // configuration-info action with just the printer.
                        FormPrinterTest_OrSubFormMainA.Action_Do_btnPrintConfigInfo(printer);
                    }
                    else if (sender == this.btnOfMainFm_btnStartLearn)
                    {
                        // Start-learn gets the comma-wrapped model name, while the GDS lookup gets
                        // the plain name.
                        FormAdvancedSettings_OrSubFormMainA.Action_Do_btnStartLearn(false, printer, FormPrinterTest_OrSubFormMainA.CreatePrinterGDS(printer), string.Concat(",", printer.ModelName, ","), FormPrinterTest_OrSubFormMainA.GetIsGDS(printer.ModelName), false, false, true);
                    }

                    else if (sender == this.btnOfMainFm_btnFrontLearn)
                    {
                        bool RtBool = false;
                        bool ofJxIsGDS = false;
                        string strOfMsg = "";

                        #region FactoryFrontLearn
                        // Front learn runs only after the user confirms. Success shows a
                        // confirmation message, and failure shows nothing, because strOfMsg is not
                        // displayed.
                        if (GlobalCmnVar.ShowDefQry(GlobalLangVar.SLang_All_00210090_11))
                        {
                            RtBool = GlobalDevBriteto.DoFrontLearn(ref ofJxIsGDS, printer, null, null, ref strOfMsg);
                            if (RtBool)
                            {
                                MessageBox.Show(MyResources.CodePageOK);
                            }
                        }
                        #endregion
                    }
                    else if (sender == this.btnOfMainFm_btnFactorySetting)
                    {
                        // Factory setting uses the GDS helper from the advanced-settings class,
                        // with the comma-wrapped model name and a false final flag.
                        FormAdvancedSettings_OrSubFormMainA.Action_Do_btnFactorySetting(false, printer, FormAdvancedSettings_OrSubFormMainA.CreatePrinterGDS(printer),
                                        string.Concat(",", printer.ModelName, ","), FormAdvancedSettings_OrSubFormMainA.GetIsGDS(printer.ModelName), false, false, false);

                    }
                    else if (sender == this.btnOfMainFm_btnHeadLength)
                    {
                        decimal MyCutLineDotNum = 0;
                        string strMyErrMsg = "";

                        // The head-length query is given the comma-wrapped model name and the
                        // current record's default name for function differences.
                        string strMyPrinterNameWithQuotes = string.Concat(",", printer.ModelName, ",");

                        GlobalDevBriteto.GetHeadLength(ref MyCutLineDotNum, ref strMyErrMsg,
                                         strMyPrinterNameWithQuotes, GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction());
                        // Only an error text is shown. MyCutLineDotNum is filled by reference but
                        // not displayed here.
                        if (!string.IsNullOrEmpty(strMyErrMsg))
                        {
                            MessageBox.Show(strMyErrMsg);
                        }
                    }
                }
                #endregion
            }
            catch (System.Exception ex)
            {
                // Any exception from the body, including a missing table row or a null printer,
                // ends up here. The finally block still runs afterwards.
                CurrentProvider.ExceptionHandler.ProcessException(this, ex);
            }
            finally
            {
                // Second log entry for the read timeout. It captures any value that the dialogs or
                // branches set during the click.
                GlobalUtilityVar.TempLog(printer.ReadTimeout.ToString());

                // Parameter setting leaves both the printer port and currentPort as they are.
                // Every other button closes them here, including after an early return.
                if (sender != this.btnParameterSetting)
                {
                    try
                    {
                        if (printer != null)
                        {
                            // ClosePort is called only when the port reports that it is open, so a
                            // printer that is already closed is left alone.
                            if (printer.IsPortOpen)
                            {
                                printer.ClosePort();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        GlobalCmnVar.TempLog(ex.Message);
                        // A close failure is logged and rethrown with a tag that identifies this
                        // step. It escapes the method, and the currentPort block below is skipped.
                        throw new Exception(ex.Message + "(ERRNO:20210818_114500)");
                    }

                    try
                    {
                        if (currentPort != null)
                        {
                            if (currentPort.IsOpen)
                            {
                                currentPort.ClosePort();
                            }
                            // ReceiveDataAsync is turned off whenever currentPort exists, whether
                            // or not it was open.
                            currentPort.ReceiveDataAsync = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        GlobalCmnVar.TempLog(ex.Message);
                        // Rethrown with a different tag from the printer-close step, so the two
                        // failures can be told apart in logs.
                        throw new Exception(ex.Message + "(ERRNO:20210818_114802)");
                    }
                }
            }

            // Debug snapshot after the finally block. It is reached only when the body finished
            // without returning or throwing, because every return inside the try skips this line.
            if (GlobalUtilityVar.GIsDebug)
            {
                if (printer != null)
                {
                    printer.Get_iWhichProtocol_01_Temp();
                }
            }
        }
    }
}
