/*
 * A user control that lets the user pick one stored printer connection and turns that pick into
 * port settings. On construction it loads message texts, fills the public dtPrinters table from
 * XML and binds the combo box to the table's default view, showing DisplayInfo and keyed by ID.
 * The GetCurrent methods look up the selected ID in dtPrinters and read that row's DriverName,
 * PortType and PortSettings columns. The port-manage button opens FormPrinterPortManage modally,
 * reloads the table and raises PrinterListChanged, which a selection change also raises.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRITETO.ProvideBase;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;


namespace BRITETO.ControlsInfo.Res
{
    public partial class ucPrinterConfigList : UserControl
    {
        #region Private
        /// <summary>
        /// 配置信息列表
        /// </summary>
        public DataTable dtPrinters;        

        /// <summary>
        /// Table name passed to InitDataTableFromXML; dtPrinters is reassigned from it on every
        /// load, not merged.
        /// </summary>
        private string  tableName = "PrinterConnectSettings";

        private string hasNoChoicePrinter = "";
        private string dotNotSupplyCurrentCom = "";
        private string printerListIsNull = "";
        private string justSupplyComTest = "";
        private string connectSuccess = "";
        private string connectFailure = "";
        private string parameterError = "";
        private string communicationfailure = "";
        private string errorMessage = "";

        /// <summary>
        /// 是否允许检查连接
        /// </summary>
        private bool blnCanCheckConnected = true;
        #endregion

        #region ucPrinterConfigList
        /// <summary>
        /// InitializeComponent must run first because initPrinterConfigList binds cmbConfigList,
        /// which InitializeComponent creates.
        /// </summary>
        public ucPrinterConfigList()
        {
            InitializeComponent();

            setResourcesMessage();
            initPrinterConfigList();
        }

        public bool CanCheckConnected
        {
            set
            {
                this.blnCanCheckConnected = value;
            }
        }


        /// <summary>
        /// True only when the list has items and one is selected; an empty list or a SelectedIndex
        /// of -1 gives false.
        /// </summary>
        public bool SelectedPrinter()
        {
            return !(cmbConfigList.Items.Count == 0||cmbConfigList.SelectedIndex<0);
        }

        public int GetPrinterCount()
        {
            return cmbConfigList.Items.Count ;
        }

        private IPort GetCurrentPortObject()
        {
            return PortUtility.CreatePortObjectFromPortSettins(GetCurrentPortSettings());
        }

        /// <summary>
        /// Never return null!
        /// </summary>
        /// <returns></returns>
        public string GetCurrentPrinterType()
        {
            // Unlike GetCurrentPortSettings, a missing selection is reported by a message box and
            // an empty return value, not by an exception.
            if (cmbConfigList.SelectedIndex < 0)
            {
                MessageBox.Show(hasNoChoicePrinter);
                return "";
            }
            // Doubling quotes escapes the ID for DataTable filter syntax, so an ID of a'b becomes
            // ID='a''b'. Taking [0] assumes a row matches. The combo's values come from this
            // table's ID column, so one normally does; an empty result would throw
            // IndexOutOfRangeException.
            DataRow r = dtPrinters.Select("ID='" + cmbConfigList.SelectedValue.ToString().Trim().Replace("'", "''") + "'")[0];
            return r["DriverName"].ToString();
        }

        /// <summary>
        /// Never return null!
        /// </summary>
        /// <returns></returns>
        public IPortSettings GetCurrentPortSettings()
        {
            // Here no selection is an error, thrown as ExceptionData with the no-selection message
            // field.
            if (cmbConfigList.SelectedIndex < 0)
            {
                throw new ExceptionData(new Exception(), this.hasNoChoicePrinter, ExceptionAction.Prompt);
            }
            DataRow drOne = dtPrinters.Select("ID='" + cmbConfigList.SelectedValue.ToString().Trim().Replace("'", "''") + "'")[0];
            // PortType is upper-cased and tested by substring in the order COM, USB, LPT, TCP/IP,
            // and the first hit wins. So "tcp/ip" reaches the fourth branch, and a value
            // containing both COM and USB would be read as serial. Each branch creates the
            // matching settings type and fills it from the row's PortSettings string.
            if (drOne["PortType"].ToString().ToUpper().Contains("COM"))
            {
                SerialPortSettings obj = new SerialPortSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(obj, drOne["PortSettings"].ToString(), "", "");    //add ""," to prevent invoke SetPortSettingsByConfigureString(IPortSettings portSettings, string ConfigureString)
                return obj;
            }
            if (drOne["PortType"].ToString().ToUpper().Contains("USB"))
            {
                USBSettings obj = new USBSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(obj, drOne["PortSettings"].ToString(), "", "");
                return obj;
            }
            if (drOne["PortType"].ToString().ToUpper().Contains("LPT"))
            {
                ParallelPortSettings obj = new ParallelPortSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(obj, drOne["PortSettings"].ToString(), "", "");
                return obj;
            }
            if (drOne["PortType"].ToString().ToUpper().Contains("TCP/IP"))
            {
                TCPIPSettings obj = new TCPIPSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(obj, drOne["PortSettings"].ToString(), "", "");
                return obj;
            }
            // A PortType matching none of the four substrings is rejected with the
            // unsupported-port message field.
            throw new ExceptionData(new Exception(), this.dotNotSupplyCurrentCom, ExceptionAction.Prompt);
        }

        /// <summary>
        /// Same lookup as the parameterless overload, but strPrinterInfo is only checked. A blank
        /// or whitespace value raises the no-selection error even when a row is selected, and null
        /// fails on Trim with NullReferenceException.
        /// </summary>
        public IPortSettings GetCurrentPortSettings(string strPrinterInfo)
        {
            if (strPrinterInfo.Trim().Length == 0 || cmbConfigList.SelectedIndex < 0)
            {
                throw new ExceptionData(new Exception(), this.hasNoChoicePrinter, ExceptionAction.Prompt);
            }
            DataRow drOne = dtPrinters.Select("ID='" + cmbConfigList.SelectedValue.ToString().Trim().Replace("'", "''") + "'")[0];
            if (drOne["PortType"].ToString().ToUpper().Contains("COM"))
            {
                SerialPortSettings obj = new SerialPortSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(obj, drOne["PortSettings"].ToString(), "", "");    //add ""," to prevent invoke SetPortSettingsByConfigureString(IPortSettings portSettings, string ConfigureString)
                return obj;
            }
            if (drOne["PortType"].ToString().ToUpper().Contains("USB"))
            {
                USBSettings obj = new USBSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(obj, drOne["PortSettings"].ToString(), "", "");
                return obj;
            }
            if (drOne["PortType"].ToString().ToUpper().Contains("LPT"))
            {
                ParallelPortSettings obj = new ParallelPortSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(obj, drOne["PortSettings"].ToString(), "", "");
                return obj;
            }
            if (drOne["PortType"].ToString().ToUpper().Contains("TCP/IP"))
            {
                TCPIPSettings obj = new TCPIPSettings();
                PrinterConnectSettings.SetPortSettingsByConfigureString(obj, drOne["PortSettings"].ToString(), "", "");
                return obj;
            }
            throw new ExceptionData(new Exception(), this.dotNotSupplyCurrentCom, ExceptionAction.Prompt);
        }
        #endregion

        #region events
        /// <summary>
        /// Raised after a selection change and after the port-manage dialog reloads the list, with
        /// the originating control as sender.
        /// </summary>
        public event EventHandler PrinterListChanged;

        /// <summary>
        /// Forwards the caller's sender and arguments to PrinterListChanged; the null check avoids
        /// a NullReferenceException when nothing has subscribed.
        /// </summary>
        public void lstPrinter_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (this.PrinterListChanged != null)
            {
                this.PrinterListChanged(sender, e);
            }
        }

        public event ExceptionEventHandle ExceptionOccured;

        public event ShowMessageEvent ShowMessageHandler;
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

        #region Private
        /// <summary>
        /// Copies seven texts from PrinterConfigure.ResourceMine into the matching message fields.
        /// </summary>
        private void setResourcesMessage()
        {
            printerListIsNull = PrinterConfigure.ResourceMine.printerListIsNull;
            justSupplyComTest = PrinterConfigure.ResourceMine.justSupplyComTest;
            connectSuccess = PrinterConfigure.ResourceMine.connectSuccess;
            connectFailure = PrinterConfigure.ResourceMine.connectFailure;
            parameterError = PrinterConfigure.ResourceMine.parameterError;
            communicationfailure = PrinterConfigure.ResourceMine.communicationfailure;
            errorMessage = PrinterConfigure.ResourceMine.errorMessage;
        }

        #region PrinterConfigList相关
        /// <summary>
        /// ShowDialog blocks until the dialog closes, so the reload runs only afterwards and picks
        /// up whatever the stored table holds by then. The event comes after the reload so that
        /// subscribers see the new rows.
        /// </summary>
        private void btnPortManage_Click(object sender, EventArgs e)
        {
            FormPrinterPortManage obj = new FormPrinterPortManage();
            obj.ShowDialog();
            this.initPrinterConfigList();

            if (this.PrinterListChanged != null)
            {
                this.PrinterListChanged(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// Reassigns dtPrinters through the out parameter and rebinds the combo box to the new
        /// table's default view. DisplayInfo is the text shown, and ID is the value the GetCurrent
        /// lookups filter on.
        /// </summary>
        private void initPrinterConfigList()
        {
            this.cmbConfigList.Update();

            PrinterConnectSettings.InitDataTableFromXML(out this.dtPrinters, this.tableName);

            cmbConfigList.DataSource = this.dtPrinters.DefaultView;
            cmbConfigList.DisplayMember = "DisplayInfo";
            cmbConfigList.ValueMember = "ID";
            // Items keep the table's row order.
            cmbConfigList.Sorted = false;
            String strValue = cmbConfigList.ValueMember.ToString();
        }

        /// <summary>
        /// Sets ID as the value member again before raising PrinterListChanged with the combo box
        /// as sender.
        /// </summary>
        private void cmbConfigList_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbConfigList.ValueMember = "ID";
            String strValue = cmbConfigList.ValueMember.ToString();
            cmbConfigList.Refresh();
            if (this.PrinterListChanged != null)
            {
                this.PrinterListChanged(sender, e);
            }
        }
        #endregion
    }
}
