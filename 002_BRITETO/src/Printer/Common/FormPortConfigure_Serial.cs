/*
 * Modal-style dialog that edits only the baud rate of a SerialPortSettings object handed in by the
 * caller. The parameterless constructor builds the controls and fills the baud list; the settings
 * constructor chains to it and then preselects the current rate. OK writes the parsed choice back
 * into that same settings object and sets DialogResult OK; Cancel sets Cancel.
 */
using System;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;

namespace BRITETO.Printer.Common
{
    public partial class FormPortConfigure_Serial : Form
    {
        private SerialPortSettings serialPortSettings;
        public FormPortConfigure_Serial()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which is what creates cmbBaudRate.
            SerialPortObject.SetBauRateValues(this.cmbBaudRate);
        }

        public FormPortConfigure_Serial(SerialPortSettings portSettings): this()
        {
            this.serialPortSettings = portSettings;
        
            try {

                // The enum is cast to int and turned into digits, e.g. 9600 becomes "9600", so it
                // selects an item only when the list holds that exact text; with no match nothing
                // is selected, and any exception here is swallowed.
                this.cmbBaudRate.SelectedItem = ((int)portSettings.BaudRate).ToString().Trim();
            }
            catch{}
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Enum.Parse takes the enum member name or its numeric text; with no selection
            // the dialog stays open and the settings are left as they are.
            if (cmbBaudRate.SelectedItem == null)
                return;
            this.serialPortSettings.BaudRate = (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), cmbBaudRate.SelectedItem.ToString());
            this.DialogResult=System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
