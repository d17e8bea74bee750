/*
 * Dialog that adds or edits one printer connection row in a caller's DataTable of port
 * configurations. The parameterless constructor fills the driver and port-kind lists; the
 * three-argument constructor chains to it, loads the row for an existing ID and replays the
 * port-kind selection so the matching settings control exists and is filled. Switching port kind
 * lazily creates one user control per kind inside groupBox1 and shows only the active one, each
 * bound to its own settings object. OK validates driver, port kind and notes, then appends or
 * overwrites a row, accepts changes and, when asked, writes the table to XML.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRITETO.Printer.Common;
using BRITETO.EntLib.Ports;
using System.Collections.Generic;

namespace BRITETO.Printer.PrinterConfigure
{
    public partial class FormPrinterConfigure : Form
    {
        /// <summary>
        /// The caller's table; rows are found by their ID column and edited in place, so changes
        /// land in the same DataTable object the caller passed.
        /// </summary>
        private DataTable dtPortsConfigure;

        /// <summary>
        /// ID of the row being edited; for a new entry it is set on OK from the first column of the
        /// added row, so the caller can read it back through PrinterID.
        /// </summary>
        private string strPrinterID;
        public string PrinterID { get { return strPrinterID; } }

        /// <summary>
        /// When true, OK also writes the whole table to the PrinterConnectSettings XML; when false,
        /// only the in-memory table changes.
        /// </summary>
        private bool isDirectSave = true;

        /// <summary>
        /// Settings object of the port kind currently shown; reassigned on every call to
        /// ShowCurrentPortTypeUserControl, and used by the edit constructor to parse the stored
        /// configure string.
        /// </summary>
        private IPortSettings portSettings;
        /// <summary>
        /// True when the constructor got a null or empty printer ID; decides whether OK appends a
        /// row or updates one.
        /// </summary>
        private bool isNew;
        /// <summary>
        /// True only while the loading constructor runs, so the port-kind handler skips its
        /// missing-COM-port check during that time.
        /// </summary>
        private bool inInit;

        /// <summary>
        /// Each port control is created on first use and then reused; once created it is added to
        /// portControls and groupBox1 exactly once.
        /// </summary>
        private uscSerial uscSerialPort;
        private uscTCPIP uscTCPIPPort;
        private uscParallel uscParallelPort;
        private uscUSB uscUSBPort;

        private string printerDriver = "";

        /// <summary>
        /// Every port control created so far, used to hide all but the current one;
        /// currentPortControl is the visible one, and OK reads its PortSettings.
        /// </summary>
        private List<IPortSettingControl> portControls = new List<IPortSettingControl>();
        private IPortSettingControl currentPortControl;

        /// <summary>
        /// One settings object per port kind, created with the form, so values entered under one
        /// kind survive switching to another kind and back.
        /// </summary>
        private SerialPortSettings serialPortSettings = new SerialPortSettings();
        private TCPIPSettings tcpipPortSettings = new TCPIPSettings();
        private ParallelPortSettings parallelPortSettings = new ParallelPortSettings();
        private USBSettings usbPortSettings = new USBSettings();

        /// <summary>
        /// Localized messages copied from ResourceMine by MessageFromResourcesMine; they are empty
        /// strings until that call.
        /// </summary>
        private string didnotChoiceMotifyPrinter = "";
        private string motifyPrinter = "";
        private string needChoicePortCategory = "";

        private string notesIsToLong = "";

        public FormPrinterConfigure()
        {
            InitializeComponent();
            MessageFromResourcesMine();

            //用共用函數填入可以換成ComboBox的欄位
            PrinterUtility.SetPrinterList(cmbPrinterDrivers);
            // Selecting the first driver raises cmbPrinterDrivers_SelectedIndexChanged and gives
            // the port-kind choice below a driver to look at; SetPrinterList must have added at
            // least one item for index 0 to be valid.
            cmbPrinterDrivers.SelectedIndex = 0;

            cmbPortKind.Items.Clear();
            // The text before the first '|' is trimmed and compared with one specific model name:
            // that model gets only USB and COM, every other driver gets USB, TCP/IP, COM and LPT.
            // For example, an item "X | info" gives "X".
            if (cmbPrinterDrivers.Text.Split('|')[0].Trim() == "PAT-120") //IF PAT-120 then only USB and COM ports
            {
                cmbPortKind.Items.Add("USB");
                cmbPortKind.Items.Add("COM");
            }
            else
            {                
                cmbPortKind.Items.Add("USB");
                cmbPortKind.Items.Add("TCP/IP");
                cmbPortKind.Items.Add("COM");
                cmbPortKind.Items.Add("LPT");
            }

            // Index 0 is USB in both lists; under the OEM company check below, index 2 is chosen
            // instead, which is COM in the four-item list. Each assignment raises
            // cmbPortKind_SelectedIndexChanged, and inInit is still false here.
            cmbPortKind.SelectedIndex = 0;
            if(Standard.company==OemCompany.VL)
            {
                cmbPortKind.SelectedIndex = 2;
            }

        }

        /// <summary>
        /// A null or empty printerID means a new entry; otherwise the row with that ID must already
        /// exist, or the constructor throws.
        /// </summary>
        public FormPrinterConfigure(bool isDirectSave,ref DataTable portsConfigure,string printerID): this()
        {
            // Set before any selection changes so the port-kind handler does not warn about
            // missing COM ports while a stored COM configuration is being loaded.
            inInit = true;
            this.dtPortsConfigure = portsConfigure;
            this.isDirectSave = isDirectSave;
            isNew = string.IsNullOrEmpty(printerID);

            if (!isNew)
            {
                this.strPrinterID = printerID;

                // Quotes in the ID are doubled so the filter stays a valid string literal, e.g.
                // a'b becomes 'a''b'; the first matching row is used.
                if (dtPortsConfigure.Select("ID='" + printerID.Trim().Replace("'", "''") + "'").Length > 0)
                {
                    DataRow row = dtPortsConfigure.Select("ID='" + printerID.Trim().Replace("'", "''") + "'")[0];
                    // Selecting the stored driver and port kind and then calling the handler
                    // directly ensures that the control and portSettings for that kind exist
                    // before the stored string is parsed; the explicit call also covers the case
                    // where the index did not change and so raised no event.
                    cmbPrinterDrivers.SelectedItem = row["DriverName"].ToString();
                    cmbPortKind.SelectedItem = row["PortType"].ToString();
                    cmbPortKind_SelectedIndexChanged(cmbPortKind, new EventArgs());

                    // COM strings are parsed through PrinterConnectSettings into
                    // serialPortSettings, with two empty extra arguments; every other kind is
                    // parsed by the portSettings object chosen by the handler call above.
                    if (row["PortType"].ToString().ToUpper().Contains("COM"))
                    {
                        PrinterConnectSettings.SetPortSettingsByConfigureString(serialPortSettings, row["PortSettings"].ToString(), "", "");
                    }
                    else
                    {
                        portSettings.SetByConfigureString(row["PortSettings"].ToString());
                    }

                    txtNotes.Text = row["Notes"].ToString();
                    //20190412追加 USB自動検索対応
                    if (GlobalUtilityVar.PortSettingsPosIs 
                        && GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + row["DriverName"].ToString() + ",")
                        && uscUSBPort != null) {
                        // Runs only when the position feature flag is on, the driver is in the
                        // comma-delimited list and the USB control exists. Commas are added around
                        // the name so that, e.g., "A" does not match inside ",AB,".
                        uscUSBPort.SetTxtUsbPosText(row[GlobalConstVar.ColName_PortSettingsPos].ToString());
                        uscUSBPort.SetCmbUsbAutoIsText(row[GlobalConstVar.ColName_PortSettingsPosIs].ToString());
                    }

                }
                else
                {
                    // A non-empty ID with no matching row is an error; the caller gets an
                    // Exception carrying the localized message.
                    throw new Exception(didnotChoiceMotifyPrinter);
                }

                // The caption changes only in edit mode; a new entry keeps the designer title.
                this.Text = motifyPrinter;
            }

            // Runs for both new and edited entries so the visible control matches the final
            // selection; inInit is still true, so no COM warning appears.
            cmbPortKind_SelectedIndexChanged(cmbPortKind, new EventArgs());

            inInit = false;
        }

        #region Functions
        private void FormPrinterConfigure_Load(object sender, EventArgs e)
        {
            // Switching to DropDown at load lets the user type a driver name; CheckPrinterDrivers
            // and the Leave handler map typed text back to a list item.
            cmbPrinterDrivers.DropDownStyle = ComboBoxStyle.DropDown;
            //20190412追加
            cmbPrinterDrivers.Focus();
            // A direct Focus call may not hold while the form is still being shown, so a 50 ms
            // timer retries it in tmSetFocus_Tick.
            tmSetFocus.Interval = 50;
            tmSetFocus.Enabled = true;

        }

        private void ShowMessage(string msg)
        {
            MessageBox.Show(msg);
        }

        private void MessageFromResourcesMine()
        {
            this.didnotChoiceMotifyPrinter = ResourceMine.didnotChoiceMotifyPrinter;
            this.motifyPrinter = ResourceMine.modifyPrinter;
            this.needChoicePortCategory = ResourceMine.needChoicePortCategory;
            this.notesIsToLong = ResourceMine.notesIsToLong;
        }

        /// <summary>
        /// The type is matched by case-insensitive substring in the order COM, LPT, USB, TCP, so
        /// "TCP/IP" takes the TCP branch and an unmatched type changes nothing. Each branch creates
        /// its control on first use at a fixed spot in groupBox1, or reuses it, binds it to that
        /// kind's settings object and makes that object portSettings. isHiddenOthers is raised when
        /// another control existed or was current, so those controls are hidden below.
        /// </summary>
        private void ShowCurrentPortTypeUserControl(string portType)
        {
            bool isHiddenOthers = false;
            //20190412追加
            string printerDriver = this.cmbPrinterDrivers.SelectedItem.ToString();

            if (portType.ToUpper().Contains("COM"))
            {
                if (uscSerialPort == null)
                {
                    this.uscSerialPort = new uscSerial();
                    this.uscSerialPort.Name = "uscSerialPort";
                    this.uscSerialPort.Visible = true;
                    this.currentPortControl = this.uscSerialPort;

                    ((UserControl)this.currentPortControl).Location = new System.Drawing.Point(10, 58);
                    ((UserControl)this.currentPortControl).Size = new System.Drawing.Size(313, 100);
                    ((UserControl)this.currentPortControl).TabIndex = 4;

                    // Hiding is needed only if another control was created earlier; the very first
                    // control is simply shown.
                    if (this.portControls.Count > 0)
                        isHiddenOthers = true;

                    this.portControls.Add(this.currentPortControl);
                   
                    this.groupBox1.Controls.Add(uscSerialPort);

                    // Copies the new serial control's port name into the shared settings right
                    // after creation, before the settings are bound below.
                    this.serialPortSettings.PortName = this.uscSerialPort.PortName;
                    
                }
                else
                {
                    // On reuse, the others are hidden unless this control is already the current
                    // one.
                    if (this.currentPortControl == null)
                    {
                        isHiddenOthers = true;
                    }
                    else
                    {
                        if (this.currentPortControl != this.uscSerialPort)
                        {
                            isHiddenOthers = true;
                        }
                        else
                        {
                            isHiddenOthers = false;
                        }
                    }

                    this.currentPortControl = this.uscSerialPort;
                }

                this.uscSerialPort.PortSettings = this.serialPortSettings;
                this.portSettings = this.serialPortSettings;
            }
            else if (portType.ToUpper().Contains("LPT"))
            {
                if (uscParallelPort == null)
                {
                    this.uscParallelPort = new uscParallel();
                    this.uscParallelPort.Name = "uscuscParallel";
                    this.uscParallelPort.Visible = true;
                    this.currentPortControl = this.uscParallelPort;

                    ((UserControl)this.currentPortControl).Location = new System.Drawing.Point(10, 58);
                    ((UserControl)this.currentPortControl).Size = new System.Drawing.Size(308, 78);
                    ((UserControl)this.currentPortControl).TabIndex = 4;

                    if (this.portControls.Count > 0)
                        isHiddenOthers = true;

                    this.portControls.Add(this.currentPortControl);
                    this.groupBox1.Controls.Add(uscParallelPort);
                }
                else
                {
                    if (this.currentPortControl == null)
                    {
                        isHiddenOthers = true;
                    }
                    else
                    {
                        if (this.currentPortControl != this.uscParallelPort)
                        {
                            isHiddenOthers = true;
                        }
                        else
                        {
                            isHiddenOthers = false;
                        }
                    }

                    this.currentPortControl = this.uscParallelPort;
                }

                this.uscParallelPort.PortSettings = this.parallelPortSettings;
                this.portSettings = this.parallelPortSettings;
            }
            else if (portType.ToUpper().Contains("USB"))
            {
                if (uscUSBPort == null)
                {
                    this.uscUSBPort = new uscUSB();
                    this.uscUSBPort.Name = "uscUSBPort";
                    this.uscUSBPort.Visible = true;
                    // SetShow is called on the USB control both when it is created and on every
                    // later reuse.
                    this.uscUSBPort.SetShow();
                    this.currentPortControl = this.uscUSBPort;

                    ((UserControl)this.currentPortControl).Location = new System.Drawing.Point(10, 58);
                    ((UserControl)this.currentPortControl).Size = new System.Drawing.Size(308, 78);
                    ((UserControl)this.currentPortControl).TabIndex = 4;

                    if (this.portControls.Count > 0)
                        isHiddenOthers = true;

                    this.portControls.Add(this.currentPortControl);
                    this.groupBox1.Controls.Add(uscUSBPort);
                }
                else
                {
                    if (this.currentPortControl == null)
                    {
                        isHiddenOthers = true;
                    }
                    else
                    {
                        if (this.currentPortControl != this.uscUSBPort)
                        {
                            isHiddenOthers = true;
                        }
                        else
                        {
                            isHiddenOthers = false;
                        }
                    }

                    this.currentPortControl = this.uscUSBPort;
                    //20190412追加
                    uscUSBPort.SetShow();
                }

                // ModelName is passed to the USB control only when the flag is on and ",name,"
                // occurs in the list, e.g. ",M," is searched for model M.
                this.uscUSBPort.PortSettings = this.usbPortSettings;
                this.portSettings = this.usbPortSettings;
                //20190412追加 19-27（Back1400）と19-28（Back1400）で自動、手動切替の画面を表示
                if (GlobalUtilityVar.PortSettingsPosIs
                    && GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + printerDriver + ",")
                    ) uscUSBPort.ModelName = printerDriver;
            }
            else if (portType.ToUpper().Contains("TCP"))
            {
                if (uscTCPIPPort == null)
                {
                    this.uscTCPIPPort = new uscTCPIP();
                    this.uscTCPIPPort.Name = "uscTCPIPPort";
                    this.uscTCPIPPort.Visible = true;
                    this.currentPortControl = this.uscTCPIPPort;

                    ((UserControl)this.currentPortControl).Location = new System.Drawing.Point(10, 58);
                    ((UserControl)this.currentPortControl).Size = new System.Drawing.Size(308, 78);
                    ((UserControl)this.currentPortControl).TabIndex = 4;

                    if (this.portControls.Count > 0)
                        isHiddenOthers = true;

                    this.portControls.Add(this.currentPortControl);
                    this.groupBox1.Controls.Add(uscTCPIPPort);
                }
                else
                {
                    if (this.currentPortControl == null)
                    {
                        isHiddenOthers = true;
                    }
                    else
                    {
                        if (this.currentPortControl != this.uscTCPIPPort)
                        {
                            isHiddenOthers = true;
                        }
                        else
                        {
                            isHiddenOthers = false;
                        }
                    }

                    this.currentPortControl = this.uscTCPIPPort;
                }

                this.uscTCPIPPort.PortSettings = this.tcpipPortSettings;
                this.portSettings = this.tcpipPortSettings;
            }

            // Hides every other created control by reference comparison; the current one is set
            // visible explicitly because an earlier switch may have hidden it.
            if (isHiddenOthers)
            {
                foreach (Control control in portControls)
                {
                    if (control != this.currentPortControl)
                    {
                        control.Visible = false;
                    }
                }

                ((UserControl)this.currentPortControl).Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Acts only when nothing is selected, i.e. the user typed text: it first looks for an
        /// exact text match, then a case-insensitive one, and selects the first hit. It returns
        /// true only if it selected an item during this call, so it returns false when an item was
        /// already selected. Example: typed "abc" with item "ABC" is selected on the second pass.
        /// </summary>
        private bool CheckPrinterDrivers()
        {
            bool rtnFlag = false;
            if (cmbPrinterDrivers.SelectedIndex == -1)
            {
                for (int i = 0; i <= cmbPrinterDrivers.Items.Count - 1; i++)
                {
                    if (cmbPrinterDrivers.Items[i].ToString() == cmbPrinterDrivers.Text)
                    {
                        cmbPrinterDrivers.SelectedIndex = i;
                        rtnFlag = true;
                        break;
                    }
                }
                if (!rtnFlag)
                {
                    for (int i = 0; i <= cmbPrinterDrivers.Items.Count - 1; i++)
                    {
                        if (cmbPrinterDrivers.Items[i].ToString().ToUpper() == cmbPrinterDrivers.Text.ToUpper())
                        {
                            cmbPrinterDrivers.SelectedIndex = i;
                            rtnFlag = true;
                            break;
                        }
                    }
                }
            }
            return rtnFlag;
        }

        /// <summary>
        /// Outside the special debug mode the selected item is used; btnOK_Click returns before
        /// calling this when nothing is selected. In that debug mode, typed text is accepted when
        /// nothing is selected, so a model name that is not in the list can be saved.
        /// </summary>
        private string GetInputModelName1()
        {
            string strModel1 = "";
            //F1デバッグのときだけ、機種名を入力させる
            if (GlobalUtilityVar.IsDbgF1OfRealIsY()) {
                if (cmbPrinterDrivers.SelectedItem != null)
                {
                    strModel1 = cmbPrinterDrivers.SelectedItem.ToString();
                }
                else
                {
                    //20190709 テキストボックスに入力された場合、対応IF
                    //選択型式の場合は、SelectedItemに型式が格納される
                    //すでに型式が格納されている場合、値が取得される
                    //手入力型式の場合は、選択肢に型式がないため、テキストボックスに入力する。
                    strModel1 = cmbPrinterDrivers.Text;
                }
            }
            else
            {

                strModel1 = cmbPrinterDrivers.SelectedItem.ToString();
            }

            return strModel1;
        }

        /// <summary>
        /// Checks are made in order: driver, with typed names first resolved through
        /// CheckPrinterDrivers, then port kind, then notes length. Each failure shows a message,
        /// focuses the field and returns with the dialog still open; in the debug mode a missing
        /// driver only shows the message and continues.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strTxtUsbPosText = "";
            // The defaults are an empty position and the "not auto" constant; they are used
            // whenever the USB extras below do not apply.
            string strCmbUsbAutoIsText = GlobalConstVar.UsbAutoIsN;

            string strConfigure = "";

            CheckPrinterDrivers();

            if (cmbPrinterDrivers.SelectedIndex == -1)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_Pos_00010059_11, "{0}", GlobalLangVar.SLang_All_00210017_11));

                //F1デバッグのときだけ、機種名を入力させる
                if (!GlobalUtilityVar.IsDbgF1OfRealIsY()) {
                    cmbPrinterDrivers.Focus();
                    return;
                }
            }

            if (cmbPortKind.SelectedIndex < 0)
            {
                this.ShowMessage(needChoicePortCategory);
                cmbPortKind.Focus();
                return;
            }

            // Notes of 80 or more characters are rejected, so at most 79 are stored: 79 passes and
            // 80 fails.
            if (txtNotes.Text.Length >= 80)
            {
                this.ShowMessage(notesIsToLong);
                txtNotes.Focus();
                return;
            }

            string strPortType = cmbPortKind.SelectedItem.ToString();
            string strmodel1 = "";

            strmodel1 = GetInputModelName1();

            //20190412追加
            if (strPortType.ToUpper().Contains("USB")
                && GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + strmodel1 + ",")
                && uscUSBPort != null) {
                // The USB extras are read from the USB control only for a USB port kind whose
                // model is in the comma-wrapped list; this check does not look at the
                // PortSettingsPosIs flag.
                strTxtUsbPosText = uscUSBPort.GetTxtUsbPosText();
                strCmbUsbAutoIsText = uscUSBPort.GetCmbUsbAutoIsText();
            }
    
            
            // The active control's settings are the source of the configure string; this is
            // whichever kind was shown last.
            portSettings = currentPortControl.PortSettings;
            if (isNew)
            {
                strConfigure = PrinterConnectSettings.GenPortSettingConfigureString(portSettings);

                DataRowView newRow = null;
                // The model name may be typed text in the debug mode; the first column of the
                // returned row is taken as the new ID.
                newRow = PrinterConnectSettings.AddNewRow(
                    dtPortsConfigure, 
                    GetInputModelName1(),
                    cmbPortKind.SelectedItem.ToString(),
                    strConfigure, 
                    txtNotes.Text
                    , strTxtUsbPosText
                    , strCmbUsbAutoIsText);
                strPrinterID = newRow[0].ToString();
            }
            else
            {
                // The row is looked up again by ID; if it is no longer present, nothing is
                // written, but the dialog still closes below.
                if (dtPortsConfigure.Select("ID='" + this.strPrinterID.Trim().Replace("'", "''") + "'").Length > 0)
                {
                    DataRow row = dtPortsConfigure.Select("ID='" + this.strPrinterID.Trim().Replace("'", "''") + "'")[0];

                    //デバッグトレース
                    if (GlobalUtilityVar.GIsDebug)
                    {
                        string m1 = GetInputModelName1();
                        string m2 = row["DriverName"].ToString();
                    }

                    // DriverName and PortType store the selected item objects; PortSettings comes
                    // from the control's GenConfigureString, while DisplayInfo is built from
                    // PrinterConnectSettings.GenPortSettingConfigureString.
                    row["DriverName"] = cmbPrinterDrivers.SelectedItem;
                    row["PortType"] = cmbPortKind.SelectedItem;
                    row["PortSettings"] = currentPortControl.PortSettings.GenConfigureString();
                    row["DisplayInfo"] = PrinterConnectSettings.GetDisplayInfo(cmbPrinterDrivers.SelectedItem.ToString(),
                        cmbPortKind.SelectedItem.ToString(), PrinterConnectSettings.GenPortSettingConfigureString(portSettings), txtNotes.Text
                    , strTxtUsbPosText
                    , strCmbUsbAutoIsText);
                    row["Notes"] = txtNotes.Text;
                    //20190412追加
                    if (GlobalUtilityVar.PortSettingsPosIs
                        && GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + strmodel1 + ",")
                        ) {
                        // The USB extras are written back only when the flag is on and the model
                        // is listed, so other rows keep their existing values in these columns.
                        row[GlobalConstVar.ColName_PortSettingsPos] = strTxtUsbPosText;
                        row[GlobalConstVar.ColName_PortSettingsPosIs] = strCmbUsbAutoIsText;
                    }

                }
            }

            // AcceptChanges marks the added or edited row as unchanged, so the row state no longer
            // shows this edit afterwards.
            dtPortsConfigure.AcceptChanges();

            if (isDirectSave) PrinterConnectSettings.WriteXML(dtPortsConfigure, "PrinterConnectSettings");

            // A save closes with DialogResult.Yes and a cancel with No, rather than OK and Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }


        /// <summary>
        /// Outside init, choosing COM when no serial port exists shows a message and falls back to
        /// USB. Assigning SelectedItem re-enters this handler with USB, and then the outer call
        /// shows USB again, which reuses the same control.
        /// </summary>
        private void cmbPortKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strPortKind = this.cmbPortKind.SelectedItem.ToString();
            if (!this.inInit &&
            strPortKind.ToUpper().Contains("COM") &&
                !SerialPortObject.HasSerialPort())
            {
                ShowMessage(ResourceMine.NoComPortExist);
                strPortKind = "USB";
                this.cmbPortKind.SelectedItem = strPortKind;
            }
            this.ShowCurrentPortTypeUserControl(strPortKind);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Passes the driver text to the USB control if that control exists. Unless the name is in
        /// the comma-wrapped skip list, the name is converted before a short title is looked up,
        /// and a skipped name is looked up as an empty string. Notes are filled only while empty,
        /// so text the user has typed is kept.
        /// </summary>
        private void cmbPrinterDrivers_SelectedIndexChanged(object sender, EventArgs e)
        {
            string notesInit = "";


            if (uscUSBPort != null) {
                uscUSBPort.ModelName = cmbPrinterDrivers.Text;
            }
            if (!GlobalConst.NotNeedTransformModem.Contains(string.Format(",{0},", cmbPrinterDrivers.Text)))
            {
                notesInit = GlobalDalnerixFuncFTN.TransformBritetoName(cmbPrinterDrivers.Text, GlobalConstVar.CV_TransBritetoNType_001) ;
            }
            if (txtNotes.Text == "")
            {
                txtNotes.Text = GlobalCmnDalnerixVar.OemTC.GetBritetoTitle_BritetoTypeShortName(notesInit);
            }


        }

        /// <summary>
        /// When leaving with no matching item, a message is shown. In the debug mode the typed text
        /// is added as a new item and then selected by the second CheckPrinterDrivers call;
        /// otherwise focus returns to the combo so a listed driver has to be picked.
        /// </summary>
        private void cmbPrinterDrivers_Leave(object sender, EventArgs e)
        {
            bool blnRtn = false;
            blnRtn = CheckPrinterDrivers();
            if(cmbPrinterDrivers.SelectedIndex == -1)
            {
                GlobalCmnVar.ShowDefMsg(GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_Pos_00010059_11, "{0}", GlobalLangVar.SLang_All_00210017_11));

                //F1デバッグのときだけ、機種名を入力させる
                if (GlobalUtilityVar.IsDbgF1OfRealIsY()) {
                    if (!blnRtn) {
                        cmbPrinterDrivers.Items.Add(cmbPrinterDrivers.Text);
                        blnRtn = CheckPrinterDrivers();
                        if (!blnRtn) {
                            cmbPrinterDrivers.Focus();
                            return;
                        }
                    } 

                } else
                {
                    cmbPrinterDrivers.Focus();
                }
            }
        }

        //20190412追加
        private void tmSetFocus_Tick(object sender, EventArgs e)
        {
            // On a tick where the combo is not focused, it is focused, its text is selected and
            // the timer is turned off.
            if (!cmbPrinterDrivers.Focused) {
                cmbPrinterDrivers.Focus();
                cmbPrinterDrivers.SelectAll();
                tmSetFocus.Enabled = false;
            }
        }
    }
}
