/*
 * Edits serial port settings through four drop-down lists and keeps a SerialPortSettings object in
 * step with them. The constructor fills the port and baud-rate lists and creates default settings.
 * Assigning PortSettings copies its values into the lists. Each list's SelectedIndexChanged
 * handler writes the chosen value back into that same object, which PortSettings then returns. On
 * load the first port is selected if nothing is selected yet.
 */
using System;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using System.IO.Ports;

namespace BRITETO.Printer.Common
{
    public partial class uscSerial : UserControl, IPortSettingControl
    {

        #region Porperty
        /// <summary>
        /// Created in the constructor and replaced by the PortSettings setter; the change handlers
        /// write into whichever instance is held here.
        /// </summary>
        private SerialPortSettings portSettings;                  //Saved port setting parameters

        public IPortSettings PortSettings
        {
            get
            {
                return portSettings;
            }
            set
            {
                // The cast throws InvalidCastException for any other IPortSettings type. The field
                // is replaced before the lists change, because each selection below raises a
                // change handler that writes back into portSettings.
                portSettings = (SerialPortSettings)value;
                cmbComPorts.SelectedItem = portSettings.PortName;
                // The enum's numeric value, as text, is matched against the list items;
                // cmbBaudRate_SelectedIndexChanged turns the chosen text back into the enum.
                cmbBaudRate.SelectedItem = ((int)portSettings.BaudRate).ToString();

                // Parity names such as "Odd" are matched against the list items loaded from
                // resources.
                cmbParity.SelectedItem = portSettings.Parity.ToString();
                // Stop bits map to list positions 0, 1 and 2; any other value, such as
                // StopBits.None, falls back to position 0.
                if (portSettings.StopBits == StopBits.One)
                {
                    cmbStopBits.SelectedIndex = 0;
                }
                else if (portSettings.StopBits == StopBits.OnePointFive)
                {
                    cmbStopBits.SelectedIndex = 1;
                }
                else if (portSettings.StopBits == StopBits.Two)
                {
                    cmbStopBits.SelectedIndex = 2;
                }
                else
                {
                    cmbStopBits.SelectedIndex = 0;
                }
            }
        }
        #endregion 

        #region Constructor
        /// <summary>
        /// Default port name chosen at construction; kept apart from portSettings and from the
        /// list's selection.
        /// </summary>
        public string PortName = "";
        public uscSerial()
        {
            InitializeComponent();

            // Set to cmbComPorts
            SerialPortObject.SetPortNameValues(this.cmbComPorts);

            // create this.portSettings
            if (this.portSettings == null)
            {
                // Default settings, so the change handlers have an object to write into before
                // PortSettings is ever assigned.
                this.portSettings = new SerialPortSettings();
            }



            //デフォ
            {
                // Left empty when no ports are listed. PortName is kept separate from portSettings and
                // does not select anything in the combo.
                this.PortName = this.cmbComPorts.Items.Count > 0 ? this.cmbComPorts.Items[0].ToString() : "";
                {
                    // For this company, the first item whose first four characters, upper-cased,
                    // are "COM3" replaces the default. Only that prefix is compared, so "com3" or
                    // "COM31" match as well.
                    if (Standard.company == OemCompany.VL)
                    {
                        for (int i = 0; i < this.cmbComPorts.Items.Count; i++)
                        {
                            if (this.cmbComPorts.Items[i].ToString().Substring(0, 4).ToUpper() == "COM3")
                            {
                                this.PortName = this.cmbComPorts.Items[i].ToString();
                                break;
                            }
                        }

                    }
                }
            }

            // Set baudrate value into cmbBaudRate
            SerialPortObject.SetBauRateValues(this.cmbBaudRate);

            
        }

        /// <summary>
        /// Initial this.portSettings value by a SerialPortSettings instance
        /// </summary>
        /// <param name="serialPortSettings">Port Setting Information</param>
        public uscSerial(SerialPortSettings serialPortSettings)
            : this()
        {
            // Runs after the parameterless constructor, so the lists are already filled when the
            // setter selects items in them.
            this.PortSettings = serialPortSettings;
        }

        #endregion 

        #region Methods > Events
        private void cmbComPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection is ignored; otherwise the settings object is created on demand and
            // takes the item's text as its port name.
            if (this.cmbComPorts.SelectedItem != null)
            {
                if (this.portSettings == null)
                {
                    // Create a new SerialPortSettings instance.
                    this.portSettings = new SerialPortSettings();
                }

                // set this.portSettings.PortName and show on the GUI.
                this.portSettings.PortName = this.cmbComPorts.SelectedItem.ToString();
            }
        }

        private void cmbBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enum.Parse turns the item text back into the enum value; it accepts either a member
            // name or a numeric string.
            this.portSettings.BaudRate = (SerialPortBaudRates)Enum.Parse(
                                         typeof(SerialPortBaudRates),
                                         this.cmbBaudRate.SelectedItem.ToString());

        }

        private void uscSerial_Load(object sender, EventArgs e)
        {

            // Picks the first port only when the list has items and nothing is selected yet. This
            // raises cmbComPorts_SelectedIndexChanged, which stores that port name.
            if ((this.cmbComPorts.Items.Count > 0) && (this.cmbComPorts.SelectedIndex < 0))
            {
                this.cmbComPorts.SelectedIndex = 0;
            }
        }
        private void cmbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches the shown text exactly and case-sensitively; any other text stores
            // Parity.None.
            if (this.cmbParity.Text == "None")
            {
                this.portSettings.Parity = Parity.None;
            }
            else if (this.cmbParity.Text == "Odd")
            {
                this.portSettings.Parity = Parity.Odd;
            }
            else if (this.cmbParity.Text == "Even")
            {
                this.portSettings.Parity = Parity.Even;
            }
            else if (this.cmbParity.Text == "Mark")
            {
                this.portSettings.Parity = Parity.Mark;
            }
            else if (this.cmbParity.Text == "Space")
            {
                this.portSettings.Parity = Parity.Space;
            }
            else
            {
                //default
                this.portSettings.Parity = Parity.None;
            }
        }

        private void cmbStopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text "1", "1.5" and "2" map to the matching StopBits value; anything else stores
            // StopBits.One.
            if (this.cmbStopBits.Text == "1")
            {
                this.portSettings.StopBits = StopBits.One;
            }
            else if (this.cmbStopBits.Text == "1.5")
            {
                this.portSettings.StopBits = StopBits.OnePointFive;
            }
            else if (this.cmbStopBits.Text == "2")
            {
                this.portSettings.StopBits = StopBits.Two;
            }
            else
            {
                //default
                this.portSettings.StopBits = StopBits.One;
            }
        }


        #endregion

        #region Methods
        #endregion
    }
}
