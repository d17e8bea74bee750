/*
 * Shows the saved printer connection settings in a list box and lets the user add, modify, delete
 * and connection-test printers. The constructor loads the table from XML, may seed default or
 * debug rows, binds its sorted DefaultView to lstPrinter with ID as the value member, and sets the
 * initial button states. The add and modify dialogs edit dtPrinters in place, and delete removes
 * the selected row and writes the table back to XML. After a change, the button states are
 * recomputed and PrinterListChanged is raised when a handler is attached. The static
 * GetPortSettings turns a row's PortType and PortSettings into a serial, USB, parallel or TCP/IP
 * settings object, which GetCurrentPortSettings and GetCurrentPortObject apply to the selected
 * printer.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;


using BRITETO.Printer;
using BRITETO.ProvideBase;

using BRITETO.EntLib.Ports;


namespace BRITETO.ControlsInfo.Res
{
    public class ucPrinterListWithConfigure : UserControl
    {
        /// <summary>
        /// Table name passed to both the XML load and the XML write, so loading and deleting work
        /// on the same stored table.
        /// </summary>
        string tableName = "PrinterConnectSettings";
        /// <summary>
        /// Stays null in design mode, because the load is skipped there; every later use in the
        /// constructor is guarded by the same design-mode check. Add and modify hand this table by
        /// ref to the configure dialog, which edits it in place.
        /// </summary>
        public DataTable dtPrinters;
        /// <summary>
        /// Starts as true, and lstPrinter_SelectedIndexChanged sets it to true again on every
        /// handled selection change.
        /// </summary>
        private bool _BritetoParaChanged = true;
        /// <summary>
        /// The setter routes through SetBritetoParaChanged, so code calling either one stores the
        /// same field.
        /// </summary>
        public bool BritetoParaChanged
        {
            get { return _BritetoParaChanged; }
            set { SetBritetoParaChanged(value); }
        }
        public void SetBritetoParaChanged(bool tmpvBritetoParaChanged)
        {
            _BritetoParaChanged = tmpvBritetoParaChanged;
        }

        #region ucPrinterListWithConfigure
        /// <summary>
        /// These message fields stay empty until setResourcesMessage copies the localized texts in,
        /// which the constructor does right after InitializeComponent.
        /// </summary>
        private string hasNoChoicePrinter = "";
        private string dotNotSupplyCurrentCom = "";
        private string printerListIsNull = "";
        private string justSupplyComTest = "";
        private string connectSuccess = "";
        private string connectFailure = "";
        private string parameterError = "";
        private string communicationfailure = "";
        private string errorMessage = "";
        private byte[] dataReceived;
        private bool _LstPrinter_SelectedIndexChanged_Flag = true;
        /// <summary>
        /// When false, lstPrinter_SelectedIndexChanged does nothing; btnModifyPrinter_Click turns
        /// it off while its dialog runs.
        /// </summary>
        public bool LstPrinter_SelectedIndexChanged_Flag
        {
            get { return _LstPrinter_SelectedIndexChanged_Flag; }
            set { SetLstPrinter_SelectedIndexChanged_Flag(value); }
        }
        public void SetLstPrinter_SelectedIndexChanged_Flag(bool tmpfB1)
        {
            _LstPrinter_SelectedIndexChanged_Flag = tmpfB1;
        }
        /// <summary>
        /// These are public delegate fields, not events, so they are invoked directly after a null
        /// check; with no PrinterListChanged handler attached, the selection handler also skips its
        /// button updates.
        /// </summary>
        public EventHandler PrinterListChanged;
        public ExceptionEventHandle ExceptionOccured;
        public ShowMessageEvent ShowMessageHandler;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnDelPrinter;
        private System.Windows.Forms.Button btnModifyPrinter;
        private System.Windows.Forms.Button btnAddPrinter;
        public System.Windows.Forms.ListBox lstPrinter;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnConnectTest;

        private bool blnCanCheckConnected = true;
        /// <summary>
        /// Write-only: besides storing the value, it shows or hides the connect-test button.
        /// </summary>
        public bool CanCheckConnected
        {
            set
            {
                this.blnCanCheckConnected = value;
                this.btnConnectTest.Visible = value;
            }
        }
        /// <summary>
        /// Returns true when either a designer host is found or the LicenseManager reports design
        /// time. GetService goes through the control's site, which is not yet set inside the
        /// constructor, so during construction only the LicenseManager check can report design
        /// mode.
        /// </summary>
        public bool IsInDesighMode()
        {
            bool b1 = true;
            if (this.GetService(typeof(System.ComponentModel.Design.IDesignerHost)) == null && System.ComponentModel.LicenseManager.UsageMode != System.ComponentModel.LicenseUsageMode.Designtime)
            {
                b1 = false;
            }
            return b1;
        }

        /// <summary>
        /// The order matters: resources and data are loaded before binding, binding comes before
        /// the first selection, and the button states are computed after the list has items.
        /// </summary>
        public ucPrinterListWithConfigure()
        {
            string strBritetoN = "";
            InitializeComponent();
            this.setResourcesMessage();
            if (!IsInDesighMode())
            {
                // Skipped in the designer so the form designer never reads the settings file.
                BRITETO.Printer.PrinterConnectSettings.InitDataTableFromXML(out dtPrinters, tableName);
            }
            // Under the Type01 permission, an empty table is given one default row, so the list
            // never starts empty in that mode.
            if (!IsInDesighMode() && BRITETO.Printer.GlobalCmnDalnerixVar.OemTC.Permission_PrinterLt_Type == BRITETO.Printer.GlobalConstVar.CV_Permission_PrinterLt_Type01)
            {
                if (dtPrinters.Rows.Count == 0)
                {
                    BRITETO.Printer.PrinterConnectSettings.AddDefRowToTabel(ref dtPrinters);
                }
            }

            // In debug builds, a table with zero or one rows gets two extra rows, each using USB
            // with Auto settings and empty remaining fields.
            if (!IsInDesighMode() && GlobalUtilityVar.GIsDebug && dtPrinters.Rows.Count <= 1)
            {
                this.Action_AddNewRowToDtPrts(BRITETO.Printer.GlobalPrintConst.PMN_HM_T230);
                this.Action_AddNewRowToDtPrts("HM-C120(M11)");
            }
            this.lstPrinter.SelectionMode = SelectionMode.One;
            this.lstPrinter.MultiColumn = false;
            if (!this.IsInDesighMode())
            {
                // The list shows the rows in this sort order, so list indexes are positions in the
                // view and not in dtPrinters.Rows; that is why delete takes the row from the
                // DataRowView item.
                dtPrinters.DefaultView.Sort = "DriverName,PortType,PortSettings";
                this.lstPrinter.DataSource = this.dtPrinters.DefaultView;
                this.lstPrinter.DisplayMember = "DisplayInfo";
                this.lstPrinter.ValueMember = "ID";
                this.lstPrinter.Refresh();
            }
            // Selects the first printer when there is one; otherwise it focuses the add button so
            // the user can create one.
            if (this.lstPrinter.Items.Count > 0)
            {
                this.lstPrinter.SetSelected(0, true);
                this.lstPrinter.Focus();
            }
            else
            {
                this.btnAddPrinter.Focus();
            }
            if (!this.IsInDesighMode())
            {
                this.Action_Set_btnDelPrinter_Enabled();
            }

            // Takes the part of the displayed text before the first '|' as the printer name. An
            // empty list gives an empty text, and Split then yields one empty string, so this does
            // not throw.
            strBritetoN = this.lstPrinter.Text.Split('|')[0].Trim();
            // The name is wrapped in commas so that it only matches a whole entry of the
            // comma-separated list, not part of a longer name; names found in the list are kept as
            // they are instead of being transformed.
            if (!GlobalConst.NotNeedTransformModem.Contains(string.Format(",{0},", strBritetoN)))
            {
                strBritetoN = GlobalDalnerixFuncFTN.TransformBritetoName(strBritetoN, GlobalConstVar.CV_TransBritetoNType_001);
            }
            // Printers whose transformed name is in this list get the connect-test button
            // disabled.
            this.btnConnectTest.Enabled = !(GlobalConst.NIsHaveConnectTestPrinterList.Contains("," + strBritetoN + ","));

            // This is the only place where the add button's state is set, so it reflects the
            // printer selected when the control was built. Later selection changes don't update
            // it.
            this.btnAddPrinter.Enabled = strBritetoN != "PAT-120";
            if (!this.IsInDesighMode())
            {
                this.Action_Set_btnModifyPrinter_Enabled();
            }
        }
        /// <summary>
        /// Adds a row with the given printer name, port type "USB", settings "Auto" and empty
        /// strings for the other three arguments.
        /// </summary>
        private void Action_AddNewRowToDtPrts(string tmpfBritetoName)
        {
            BRITETO.Printer.PrinterConnectSettings.AddNewRow(dtPrinters, tmpfBritetoName, "USB", "Auto", "", "", "");
        }
        private void ucPrinterListWithConfigure_Load(object sender, EventArgs e)
        {

        }
        #region Act_LtT

        /// <summary>
        /// Returns the list box's current display text, trimmed only when asked.
        /// </summary>
        private string Act_Get_lstPrinter_Text(bool tmpfToTrimIs)
        {
            string strReturn = "";
            strReturn = this.lstPrinter.Text;
            if (tmpfToTrimIs)
            {
                strReturn = strReturn.Trim();
            }
            return strReturn;
        }
        /// <summary>
        /// Splits at the first '|', so "A | B" gives "A " before trimming and "A" after. The ref
        /// argument receives that untransformed name, and the return value is the name after
        /// TransformBritetoName, unless the name is listed in NotNeedTransformModem.
        /// </summary>
        private string Act_LtT_GetBritetoName(string tmpvSel, bool tmpfToTrimIs, ref string tmpfPrinterDefName)
        {
            string strReturn = "";
            strReturn = tmpvSel.Split(new char[] { '|' })[0];
            if (tmpfToTrimIs)
            {
                strReturn = strReturn.Trim();
            }

            tmpfPrinterDefName = strReturn;
            if (!GlobalConst.NotNeedTransformModem.Contains(string.Format(",{0},", strReturn)))
            {
                strReturn = GlobalDalnerixFuncFTN.TransformBritetoName(strReturn, GlobalConstVar.CV_TransBritetoNType_001);
            }


            return strReturn;
        }
        #endregion Act_LtT
        /// <summary>
        /// Any SelectedIndexChanged fired while the constructor binds the list only sets the two
        /// change flags, because no PrinterListChanged handler can be attached before construction
        /// ends.
        /// </summary>
        private void lstPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strBritetoN = "";

            if (this._LstPrinter_SelectedIndexChanged_Flag)
            {
                this.BritetoParaChanged = true;
                // Marks both this control's flag and the global one, so a later connection test
                // can tell that the printer object may need rebuilding.
                GlobalDevBriteto.SetBritetoParaChanged(true);
                if (this.PrinterListChanged != null)
                {
                    this.Action_Set_btnDelPrinter_Enabled();
                    this.Action_Set_btnModifyPrinter_Enabled();
                    this.PrinterListChanged(sender, e);

                    strBritetoN = this.lstPrinter.Text.Split('|')[0].Trim();
                    if (!GlobalConst.NotNeedTransformModem.Contains(string.Format(",{0},", strBritetoN)))
                    {
                        strBritetoN = GlobalDalnerixFuncFTN.TransformBritetoName(strBritetoN, GlobalConstVar.CV_TransBritetoNType_001);
                    }
                    this.btnConnectTest.Enabled = !(GlobalConst.NIsHaveConnectTestPrinterList.Contains("," + strBritetoN + ","));

                    // Under the Type02 permission, an empty list always leaves the connect-test
                    // button disabled, even for a name that would enable it.
                    if (GlobalCmnDalnerixVar.OemTC.Permission_PrinterLt_btnDelPrinter_Type == GlobalConstVar.CV_Permission_PrinterLt_btnDelPrinter_Type02 && this.lstPrinter.Items.Count == 0 && this.btnConnectTest.Enabled == true)
                    {
                        this.btnConnectTest.Enabled = false;
                    }
                }
            }
        }
        #region GetPortSettings
        /// <summary>
        /// Reads a fresh copy of the table from XML instead of using any control's dtPrinters, so
        /// unsaved edits in a bound table are not seen here.
        /// </summary>
        public static IPortSettings GetPortSettings(string printerID)
        {
            DataTable dtPrinters = null;
            string tableName = "PrinterConnectSettings";
            BRITETO.Printer.PrinterConnectSettings.InitDataTableFromXML(out dtPrinters, tableName);
            return GetPortSettings(dtPrinters, printerID);
        }
        /// <summary>
        /// Throws ExceptionData when no row has the ID or when its PortType matches no known kind;
        /// otherwise it returns a settings object filled from the row's PortSettings string.
        /// </summary>
        public static IPortSettings GetPortSettings(DataTable dtPrinters, string printerID)
        {
            string tmpPortSettingsPos = "";
            string tmpPortSettingsPosIs = "";
            string strBritetoN = "";
            // Takes the first row whose ID equals printerID; if no row matches, drCurrent is null.
            DataRow[] drFound = dtPrinters.Select("ID='" + printerID + "'");
            DataRow drCurrent = drFound.Length > 0 ? drFound[0] : null;
            if (drCurrent != null)
            {
                // PortType is upper-cased and then checked by substring in the order COM, USB,
                // LPT, TCP/IP, so the first kind it contains decides the settings type.
                if (drCurrent["PortType"].ToString().ToUpper().Contains("COM"))
                {
                    SerialPortSettings p = new SerialPortSettings();
                    BRITETO.Printer.PrinterConnectSettings.SetPortSettingsByConfigureString(p, drCurrent["PortSettings"].ToString(), "", "");
                    return p;
                }
                else if (drCurrent["PortType"].ToString().ToUpper().Contains("USB"))
                {
                    USBSettings u = new USBSettings();
                    strBritetoN = drCurrent["DriverName"].ToString();
                    if (!GlobalConst.NotNeedTransformModem.Contains(string.Format(",{0},", strBritetoN)))
                    {
                        strBritetoN = GlobalDalnerixFuncFTN.TransformBritetoName(strBritetoN, GlobalConstVar.CV_TransBritetoNType_001);
                    }


                    // The two position columns are read only when the global PortSettingsPosIs
                    // switch is on and the transformed name is in the comma-separated list;
                    // otherwise empty strings are passed on.
                    if (GlobalUtilityVar.PortSettingsPosIs && GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + strBritetoN + ","))
                    {
                        tmpPortSettingsPos = drCurrent[GlobalConstVar.ColName_PortSettingsPos].ToString();
                        tmpPortSettingsPosIs = drCurrent[GlobalConstVar.ColName_PortSettingsPosIs].ToString();
                    }

                    strBritetoN = drCurrent["DriverName"].ToString();
                    if (!GlobalConst.NotNeedTransformModem.Contains(string.Format(",{0},", strBritetoN)))
                    {
                        strBritetoN = GlobalDalnerixFuncFTN.TransformBritetoName(strBritetoN, GlobalConstVar.CV_TransBritetoNType_001);
                    }


                    BRITETO.Printer.PrinterConnectSettings.SetPortSettingsByConfigureString(u, drCurrent["PortSettings"].ToString(), tmpPortSettingsPos, tmpPortSettingsPosIs);
                    return u;
                }
                else if (drCurrent["PortType"].ToString().ToUpper().Contains("LPT"))
                {
                    ParallelPortSettings lpt = new ParallelPortSettings();
                    BRITETO.Printer.PrinterConnectSettings.SetPortSettingsByConfigureString(lpt, drCurrent["PortSettings"].ToString(), "", "");
                    return lpt;
                }
                else if (drCurrent["PortType"].ToString().ToUpper().Contains("TCP/IP"))
                {
                    TCPIPSettings t = new TCPIPSettings();
                    BRITETO.Printer.PrinterConnectSettings.SetPortSettingsByConfigureString(t, drCurrent["PortSettings"].ToString(), "", "");
                    return t;
                }
                else
                {
                    // A row exists, but its PortType contains none of the four known kinds.
                    throw new BRITETO.ProvideBase.ExceptionData(new Exception(), BRITETO.Printer.PrinterConfigure.ResourceMine.PrintConfigureError, BRITETO.ProvideBase.ExceptionAction.Prompt);
                }
            }
            else
            {
                // No row carries the requested ID.
                throw new BRITETO.ProvideBase.ExceptionData(new Exception(), BRITETO.Printer.PrinterConfigure.ResourceMine.PrinterConfigNotFoundItem, BRITETO.ProvideBase.ExceptionAction.Prompt);
            }
        }
        /// <summary>
        /// True only when the list has items and one of them is selected.
        /// </summary>
        public bool SelectedPrinter()
        {
            return (this.lstPrinter.Items.Count != 0 && this.lstPrinter.SelectedIndex >= 0);
        }
        public int GetPrinterCount()
        {
            return this.lstPrinter.Items.Count;
        }
        /// <summary>
        /// Throws the same ExceptionData as GetCurrentPortSettings when nothing is selected.
        /// </summary>
        public BRITETO.EntLib.Ports.IPort GetCurrentPortObject()
        {
            return PortUtility.CreatePortObjectFromPortSettins(this.GetCurrentPortSettings());
        }
        /// <summary>
        /// When nothing is selected, it shows the no-choice message and returns an empty string;
        /// otherwise it returns the DriverName of the first row matching the selected ID,
        /// transformed unless it is listed as exempt.
        /// </summary>
        public string GetCurrentPrinterType()
        {
            string strReturn = "";
            if (this.lstPrinter.SelectedIndex < 0)
            {
                MessageBox.Show(this.hasNoChoicePrinter);
                return strReturn;
            }
            DataRow dr = dtPrinters.Select("ID='" + this.lstPrinter.SelectedValue.ToString().Trim() + "'")[0];
            strReturn = dr["DriverName"].ToString();
            if (!GlobalConst.NotNeedTransformModem.Contains(string.Format(",{0},", strReturn)))
            {
                strReturn = GlobalDalnerixFuncFTN.TransformBritetoName(strReturn, GlobalConstVar.CV_TransBritetoNType_001);
            }
            return strReturn;
        }
        /// <summary>
        /// Uses the control's own bound dtPrinters, unlike the one-argument static overload, which
        /// reloads the table from XML.
        /// </summary>
        public BRITETO.EntLib.Ports.IPortSettings GetCurrentPortSettings()
        {
            if (this.lstPrinter.SelectedIndex < 0)
            {
                throw new BRITETO.ProvideBase.ExceptionData(new Exception(), this.hasNoChoicePrinter, BRITETO.ProvideBase.ExceptionAction.Prompt);
            }
            return GetPortSettings(dtPrinters, lstPrinter.SelectedValue.ToString().Trim());
        }
        #endregion GetSettings
        #region Action
        /// <summary>
        /// An empty ID opens the dialog for a new printer. Only a Yes result refreshes the list and
        /// selects the result: a single item is selected directly, otherwise the ID the dialog
        /// reports is selected.
        /// </summary>
        private void btnAddPrinter_Click(object sender, EventArgs e)
        {
            BRITETO.Printer.PrinterConfigure.FormPrinterConfigure f = new BRITETO.Printer.PrinterConfigure.FormPrinterConfigure(true, ref this.dtPrinters, "");

            DialogResult dr = f.ShowDialog();
            if (DialogResult.Yes == dr)
            {
                this.lstPrinter.Refresh();
                if (this.lstPrinter.Items.Count == 1)
                {
                    this.lstPrinter.SelectedItem = this.lstPrinter.Items[0];
                }
                else
                {
                    this.lstPrinter.SelectedValue = f.PrinterID;
                }

                if (this.PrinterListChanged != null)
                {
                    this.Action_Set_btnDelPrinter_Enabled();
                    this.Action_Set_btnModifyPrinter_Enabled();
                    this.PrinterListChanged(sender, e);
                }
            }
        }
        /// <summary>
        /// Selection events are suppressed while the dialog edits the table, since changed rows can
        /// re-sort the bound view. The finally block re-enables them and calls the handler once
        /// itself, so listeners get one notification with null EventArgs even when the dialog is
        /// cancelled or throws.
        /// </summary>
        private void btnModifyPrinter_Click(object sender, EventArgs e)
        {
            try
            {
                this.SetLstPrinter_SelectedIndexChanged_Flag(false);
                BRITETO.Printer.PrinterConfigure.FormPrinterConfigure f = new BRITETO.Printer.PrinterConfigure.FormPrinterConfigure(true, ref this.dtPrinters, this.lstPrinter.SelectedValue.ToString());

                DialogResult dr = f.ShowDialog();
                if (DialogResult.Yes == dr)
                {
                    this.lstPrinter.Refresh();

                    if (this.PrinterListChanged != null)
                    {
                        this.Action_Set_btnDelPrinter_Enabled();
                        this.Action_Set_btnModifyPrinter_Enabled();
                        this.PrinterListChanged(sender, e);
                    }
                }
            }
            finally
            {
                this.SetLstPrinter_SelectedIndexChanged_Flag(true);
                this.lstPrinter_SelectedIndexChanged(this.lstPrinter, null);
            }
        }
        /// <summary>
        /// Nothing is removed without a non-empty list, a selection and a Yes answer to the
        /// confirmation.
        /// </summary>
        private void btnDelPrinter_Click(object sender, EventArgs e)
        {
            string strPrinterDefName_Tmp = "";
            string strBritetoN_Func = "";
            try
            {
                if (lstPrinter.Items.Count == 0)
                {
                    this.ShowMessage(this.printerListIsNull);
                    return;
                }
                if (this.lstPrinter.SelectedIndex < 0)
                {
                    this.ShowMessage(this.hasNoChoicePrinter);
                    return;
                }
                else
                {
                    if (MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.IsSureDelete, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    int n = this.lstPrinter.SelectedIndex;

                    // Removes the row behind the selected view item, then commits and writes the
                    // table so the deletion is persisted at once.
                    this.dtPrinters.Rows.Remove(((System.Data.DataRowView)this.lstPrinter.Items[n]).Row);
                    this.dtPrinters.AcceptChanges();
                    BRITETO.Printer.PrinterConnectSettings.WriteXML(this.dtPrinters, this.tableName);
                    if (this.PrinterListChanged != null)
                    {
                        this.Action_Set_btnDelPrinter_Enabled();
                        this.Action_Set_btnModifyPrinter_Enabled();
                        this.PrinterListChanged(sender, e);

                        // After removal, the list shows another printer or none, so the
                        // connect-test state is recomputed from the new text.
                        strBritetoN_Func = Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text(false), true, ref strPrinterDefName_Tmp);
                        this.btnConnectTest.Enabled = !(GlobalConst.NIsHaveConnectTestPrinterList.Contains("," + strBritetoN_Func + ","));
                        if (GlobalCmnDalnerixVar.OemTC.Permission_PrinterLt_btnDelPrinter_Type == GlobalConstVar.CV_Permission_PrinterLt_btnDelPrinter_Type02 && this.lstPrinter.Items.Count == 0 && this.btnConnectTest.Enabled == true)
                        {
                            this.btnConnectTest.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// An error message from the test is shown and ends the method. On success without a name
        /// check, or when the name check passes, a success text is shown; a failed name check or a
        /// failure without a message shows nothing here.
        /// </summary>
        private void btnConnectTest_Click(object sender, EventArgs e)
        {
            bool blnTmp01 = false;
            bool blnIfGetSuccess = false;
            string strErrMsg = "";
            bool blnChk = true;
            blnIfGetSuccess = GlobalDevBriteto.GetConnectTest(ref strErrMsg, blnChk);
            if (!string.IsNullOrEmpty(strErrMsg))
            {
                ShowMessage(strErrMsg);
                return;
            }
            else if (blnIfGetSuccess)
            {
                blnTmp01 = false;
                if (GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs)
                {
                    try
                    {
                        // After a parameter change, an existing printer object that was not
                        // created as a Briteto object is dropped so that the next line builds a
                        // new one.
                        if (GlobalDevBriteto.BritetoParaChanged && !GlobalDevBriteto.MY_CreateBritetoIs && !GlobalDevBriteto.MYPriObjIsNull())
                        {
                            GlobalDevBriteto.SetMYPriObjToNull();
                        }
                        if (GlobalDevBriteto.MYPriObjIsNull())
                        {
                            GlobalDevBriteto.MY_CreatePrinter();
                        }
                        if (!(GlobalDevBriteto.CheckDevBritetoName()))
                        {
                            blnTmp01 = true;
                        }
                    }
                    finally
                    {
                        // The printer object is destroyed even when creating it or checking its
                        // name throws.
                        GlobalDevBriteto.MY_DestroyPrinter();
                    }
                }

                if (!(blnTmp01))
                {
                    // Models found in PAT_POS get msgPR instead of the usual connect-success text.
                    this.ShowMessage(GlobalConst.PAT_POS.Contains(GlobalDevBriteto.ModelName) ? GlobalLang_ResourceMine.msgPR : GlobalLang_ResourceMine.connectSuccess);
                }
            }
        }
        #endregion End Action
        #region ShowMessage
        /// <summary>
        /// Uses the attached handler with a null sender when there is one; otherwise it falls back
        /// to a message box.
        /// </summary>
        private void ShowMessage(string Message)
        {
            if (ShowMessageHandler == null)
            {
                MessageBox.Show(Message);
                return;
            }
            ShowMessageHandler(null, new ShowMessageEventArgs(Message));
        }
        #endregion
        #region setResourcesMessage
        /// <summary>
        /// Copies localized texts from ResourceMine into the message fields.
        /// </summary>
        private void setResourcesMessage()
        {
            this.hasNoChoicePrinter = BRITETO.Printer.PrinterConfigure.ResourceMine.hasNoChoicePrinter;
            this.printerListIsNull = BRITETO.Printer.PrinterConfigure.ResourceMine.printerListIsNull;
            this.justSupplyComTest = BRITETO.Printer.PrinterConfigure.ResourceMine.justSupplyComTest;
            this.connectSuccess = BRITETO.Printer.PrinterConfigure.ResourceMine.connectSuccess;
            this.connectFailure = BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure;
            this.parameterError = BRITETO.Printer.PrinterConfigure.ResourceMine.parameterError;
            this.communicationfailure = BRITETO.Printer.PrinterConfigure.ResourceMine.communicationfailure;
            this.errorMessage = BRITETO.Printer.PrinterConfigure.ResourceMine.errorMessage;
        }
        #endregion setResourcesMessage
        /// <summary>
        /// Under the Type02 permission, one printer is enough to enable delete; otherwise at least
        /// two are needed, so with a single printer delete stays disabled and the last one can't be
        /// removed.
        /// </summary>
        private void Action_Set_btnDelPrinter_Enabled()
        {
            if (GlobalCmnDalnerixVar.OemTC.Permission_PrinterLt_btnDelPrinter_Type == GlobalConstVar.CV_Permission_PrinterLt_btnDelPrinter_Type02)
            {
                this.btnDelPrinter.Enabled = (this.lstPrinter.Items.Count > 0);
            }
            else
            {
                this.btnDelPrinter.Enabled = (this.lstPrinter.Items.Count > 1);
            }
        }
        /// <summary>
        /// Only the Type02 permission changes the modify button here; under any other permission
        /// its Enabled state is left as it was.
        /// </summary>
        private void Action_Set_btnModifyPrinter_Enabled()
        {
            if (GlobalCmnDalnerixVar.OemTC.Permission_PrinterLt_btnDelPrinter_Type == GlobalConstVar.CV_Permission_PrinterLt_btnDelPrinter_Type02)
            {
                this.btnModifyPrinter.Enabled = (this.lstPrinter.Items.Count > 0);
            }
        }
        /// <summary>
        /// Removes rows behind the list items from the table by index, then commits and writes the
        /// table back to XML. When the list is empty, nothing is written.
        /// </summary>
        private void Action_Clean()
        {
            if (this.lstPrinter.Items.Count > 0)
            {
                for (int i = 0; i <= this.lstPrinter.Items.Count - 1; i++)
                {
                    this.dtPrinters.Rows.Remove(((System.Data.DataRowView)this.lstPrinter.Items[i]).Row);
                }
                this.dtPrinters.AcceptChanges();
                BRITETO.Printer.PrinterConnectSettings.WriteXML(this.dtPrinters, this.tableName);
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer component container, then the base control.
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
        /// Creates the six child controls, applies their localized resources, adds them to the
        /// control and wires the click, selection and load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrinterListWithConfigure));
            this.btnDelPrinter = new System.Windows.Forms.Button();
            this.btnModifyPrinter = new System.Windows.Forms.Button();
            this.btnAddPrinter = new System.Windows.Forms.Button();
            this.lstPrinter = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnConnectTest = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnDelPrinter
            // 
            resources.ApplyResources(this.btnDelPrinter, "btnDelPrinter");
            this.btnDelPrinter.Name = "btnDelPrinter";
            this.btnDelPrinter.UseVisualStyleBackColor = true;
            this.btnDelPrinter.Click += new System.EventHandler(this.btnDelPrinter_Click);
            // 
            // btnModifyPrinter
            // 
            resources.ApplyResources(this.btnModifyPrinter, "btnModifyPrinter");
            this.btnModifyPrinter.Name = "btnModifyPrinter";
            this.btnModifyPrinter.UseVisualStyleBackColor = true;
            this.btnModifyPrinter.Click += new System.EventHandler(this.btnModifyPrinter_Click);
            // 
            // btnAddPrinter
            // 
            resources.ApplyResources(this.btnAddPrinter, "btnAddPrinter");
            this.btnAddPrinter.Name = "btnAddPrinter";
            this.btnAddPrinter.UseVisualStyleBackColor = true;
            this.btnAddPrinter.Click += new System.EventHandler(this.btnAddPrinter_Click);
            // 
            // lstPrinter
            // 
            resources.ApplyResources(this.lstPrinter, "lstPrinter");
            this.lstPrinter.FormattingEnabled = true;
            this.lstPrinter.Name = "lstPrinter";
            this.lstPrinter.SelectedIndexChanged += new System.EventHandler(this.lstPrinter_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnConnectTest
            // 
            resources.ApplyResources(this.btnConnectTest, "btnConnectTest");
            this.btnConnectTest.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnConnectTest.Name = "btnConnectTest";
            this.btnConnectTest.UseVisualStyleBackColor = true;
            this.btnConnectTest.Click += new System.EventHandler(this.btnConnectTest_Click);
            // 
            // ucPrinterListWithConfigure
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDelPrinter);
            this.Controls.Add(this.btnModifyPrinter);
            this.Controls.Add(this.btnAddPrinter);
            this.Controls.Add(this.lstPrinter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnConnectTest);
            this.Name = "ucPrinterListWithConfigure";
            this.Load += new System.EventHandler(this.ucPrinterListWithConfigure_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
