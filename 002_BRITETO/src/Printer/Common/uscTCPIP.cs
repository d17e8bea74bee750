using System;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;

namespace BRITETO.Printer.Common
{
    /// <summary>
    /// TCP/IP port settings editor: IP address and port number into a TCPIPSettings.
    /// </summary>
    public partial class uscTCPIP : UserControl, IPortSettingControl
    {

        #region Porperty
        private TCPIPSettings portSettings = new TCPIPSettings();   //Saved port setting parameters

        /// <summary>
        /// The getter copies the two boxes into the settings, so what is typed reaches the settings
        /// when PortSettings is read. A box that does not parse is refused with ResourceMine.InvalidIP
        /// (ExceptionData, Prompt), so the dialog's OK stops and the dialog stays open.
        /// </summary>
        public IPortSettings PortSettings
        {
            get
            {
                try { portSettings.SetPortProperties(txtIP.Text.Trim(), txtPort.Text.Trim()); }
                catch (FormatException ex) { throw new ProvideBase.ExceptionData(ex, PrinterConfigure.ResourceMine.InvalidIP, ProvideBase.ExceptionAction.Prompt); }
                return portSettings;
            }
            set
            {
                // Throws if value is not a TCPIPSettings.
                portSettings = (TCPIPSettings)value;
                txtIP.Text = portSettings.IP.ToString();
                txtPort.Text = portSettings.Port.ToString();
            }
        }
        #endregion

        #region Constructor
        public uscTCPIP()
        {
            InitializeComponent();
        }

        public uscTCPIP(TCPIPSettings tcpipSettings)
            : this()
        {
            this.PortSettings = tcpipSettings;
        }
        #endregion
    }
}
