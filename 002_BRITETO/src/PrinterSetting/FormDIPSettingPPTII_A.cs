/*
 * Shows a printer's serial-port, print-density, language and font settings, and reads or writes
 * them over the printer's port. SetPrinter must be called before the form loads, because the Load
 * handler reads printer.ModelName and may query the device through the Command_Key helper built
 * there. On load the form picks one of two write paths. Older models get density and baud rate as
 * two 3-byte SetPPTIIAInfo commands. Models that answer a stop-bits query get every setting
 * written key by key between an unlock and a save command. The read path mirrors the key-based
 * writes, turning stored values back into combo-box selections and a checked density radio button.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
namespace BRITETO.PrinterSetting
{
    public partial class FormDIPSettingPPTII_A : Form
    {
        private BasePrinter printer;
        /// <summary>
        /// Static, so all instances share it; btnWrite_Click replaces it with a new 3-byte array
        /// before each legacy baud-rate write.
        /// </summary>
        private static byte[] writeByte = new byte[5];
        private Command_Key keyCommandManager;
        private PrinterGDS P_GDS;
        private byte[] dataReceived = new byte[256];
        /// <summary>
        /// Set only by the stop-bits probe in the Load handler; it chooses the key-based read/write
        /// path over the legacy commands.
        /// </summary>
        private bool isPPTII_Anew = false;

        public FormDIPSettingPPTII_A()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form is shown, since the Load handler and every button handler use
        /// printer and keyCommandManager.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            keyCommandManager = new Command_Key(print);
            P_GDS = new PrinterGDS(printer);
        }

        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void FormDIPSettingPPTII_A_Load(System.Object sender, System.EventArgs e)
        {
            // Wrapping the name in commas makes the check match a whole comma-delimited entry, so
            // a short model name cannot match inside a longer one.
            this.groupBox9.Enabled = GlobalConst.PPTII_A_COM_ParameterSetting.Contains("," + printer.ModelName + ",");
            // These defaults stay until a read replaces them; data-length index 1 means 8 bits
            // under the mapping used by btnWrite_Click and readRataBits.
            cmbBaudRate.SelectedIndex = 2;
            cmbDataLength.SelectedIndex = 1;
            cmbHandshaking.SelectedIndex = 0;
            cmbParityCheck.SelectedIndex = 0;
            cmbParitySelecttion.SelectedIndex = 0;
            this.rdbPrintDensity5.Checked = true;
            this.gbxLanguage.Text = GlobalLangVar.SLang_All_00210270_11;
            this.btnRead.Text = GlobalLangVar.SLang_Pos_00010048_11;
            this.btnWrite.Text = GlobalLangVar.SLang_Pos_00010049_11;
            InitLangCombobox();
            this.comboBox2.SelectedIndex = 0;
            this.btnWrite.Location = new System.Drawing.Point(295, 306);
            // Only models in this list are probed: the port is opened if needed and the stop-bits
            // key is read.
            if (GlobalConst.PPTII_A_COM_NewParameterSetting.Contains("," + printer.ModelName + ","))
            {
                // An exception anywhere in the probe is swallowed here, which leaves isPPTII_Anew
                // false and the form on the legacy write path.
                try
                {
                    bool open = printer.IsPortOpen;
                    if (!open)
                    {
                        printer.OpenPort();
                    }
                    byte val = 0;
                    this.keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_uart_stopbits, ref val);
                    if (val != -1)
                    {
                        isPPTII_Anew = true;
                    }
                }
                catch
                {
                }
            }
            // When the flag is false, these controls keep their designer state and no read is
            // done.
            if (isPPTII_Anew)
            {
                this.btnRead.Visible = true;
                this.groupBox2.Enabled = true;
                this.groupBox3.Enabled = true;
                this.groupBox4.Enabled = true;
                this.groupBox5.Enabled = true;
                this.groupBox7.Enabled = true;
                this.gbxLanguage.Visible = true;
                // Fills the controls from the device at once; it passes null sender and args,
                // which the handler does not use.
                btnRead_Click(null, null);
            }
        }

        /// <summary>
        /// Item order matters: the selected index is written to and read from the language key as
        /// is, so index 0 and 1 are the stored values.
        /// </summary>
        private void InitLangCombobox()
        {
            this.cbxLanguage.Items.Clear();
            cbxLanguage.Items.Add(GlobalLangVar.SLang_All_00230307_01);
            cbxLanguage.Items.Add(GlobalLangVar.SLang_All_00230307_02);
        }

        private void btnWrite_Click(System.Object sender, System.EventArgs e)
        {
            string baudRateStr = "";
            int baudRateParam = 0;
            int densityParam = 0;
            // An open port is closed and reopened before writing; a closed one is just opened.
            bool open = printer.IsPortOpen;
            if (!open)
            {
                printer.OpenPort();
            }
            else
            {
                printer.ClosePort();
                printer.OpenPort();
            }
            baudRateStr = cmbBaudRate.SelectedItem.ToString();
            baudRateParam = Convert.ToInt32(baudRateStr);
            // Maps the displayed rate to the code the legacy command sends, e.g. 38400 becomes 2
            // and 1200 becomes 6; an unlisted rate keeps its own number.
            switch (baudRateParam)
            {
                case 9600:
                    baudRateParam = 0;
                    break;
                case 19200:
                    baudRateParam = 1;
                    break;
                case 38400:
                    baudRateParam = 2;
                    break;
                case 57600:
                    baudRateParam = 3;
                    break;
                case 115200:
                    baudRateParam = 4;
                    break;
                case 4800:
                    baudRateParam = 5;
                    break;
                case 1200:
                    baudRateParam = 6;
                    break;
            }
            // The legacy payload is two zero bytes followed by the value byte; writePin below uses
            // the same layout for density.
            writeByte = new byte[3];
            writeByte[0] = 0;
            writeByte[1] = 0;
            writeByte[2] = (byte)baudRateParam;
            densityParam = checkedDentityText();
            byte[] writePin = new byte[3];
            writePin[0] = 0;
            writePin[1] = 0;
            writePin[2] = (byte)densityParam;
            try
            {
                if (isPPTII_Anew == false)
                {
                    // Density is sent before baud rate; both go through SetPPTIIAInfo with
                    // different command codes.
                    printer.SetPPTIIAInfo(writePin, Command.SET_PPTIIA_PIN_DENSITY);
                    printer.SetPPTIIAInfo(writeByte, Command.SET_PPTIIA_BAUDRATE);
                    MessageBox.Show(PrinterConfigure.ResourceMine.CodePageOK);
                }
                else
                {
                    // Unlock comes first and DO_save_param_zone comes last; every SetVal between
                    // them writes into the area given by GlobalDalnerixVar.Area.
                    keyCommandManager.DoActive(PrinterGDS.PARA_unlock_para);
                    // Unlike the legacy path, this stores the actual rate, e.g. 115200, not the
                    // index code; readBaudRate reads it back the same way.
                    keyCommandManager.SetVal((byte)(GlobalDalnerixVar.Area), Command_Key.PARA_uart_baudrate, Convert.ToInt32(cmbBaudRate.SelectedItem.ToString()));
                    int i_bits = 8;
                    // Index 0 means 7 data bits and index 1 means 8; readRataBits does the reverse
                    // mapping.
                    switch (cmbDataLength.SelectedIndex)
                    {
                        case 0:
                            i_bits = 7;
                            break;
                        case 1:
                            i_bits = 8;
                            break;
                    }
                    keyCommandManager.SetVal((byte)(GlobalDalnerixVar.Area), Command_Key.PARA_uart_databits, (byte)i_bits);
                    // Parity, stop bits, flow mode, language and font are stored as the raw
                    // combo-box index, so reordering a list's items changes the stored values.
                    keyCommandManager.SetVal((byte)(GlobalDalnerixVar.Area), Command_Key.PARA_uart_parity, (byte)cmbParityCheck.SelectedIndex);
                    keyCommandManager.SetVal((byte)(GlobalDalnerixVar.Area), Command_Key.PARA_uart_stopbits, (byte)cmbParitySelecttion.SelectedIndex);
                    keyCommandManager.SetVal((byte)(GlobalDalnerixVar.Area), Command_Key.PARA_uart_flow_mode, (byte)cmbHandshaking.SelectedIndex);
                    keyCommandManager.SetVal((byte)(GlobalDalnerixVar.Area), Command_Key.PARA_print_density, (byte)densityParam);
                    keyCommandManager.SetVal((byte)(GlobalDalnerixVar.Area), Command_Key.PARA_chinese_mode, (byte)cbxLanguage.SelectedIndex);
                    keyCommandManager.SetVal((byte)(GlobalDalnerixVar.Area), Command_Key.PARA_Font_Set, (byte)comboBox2.SelectedIndex);
                    keyCommandManager.DoActive(PrinterGDS.DO_save_param_zone);
                    MessageBox.Show(GlobalLangVar.SLang_All_00210081_12);
                }
            }
            catch (Exception)
            {
                // Exceptions from the commands in either path end here with the failure message;
                // the port calls above the try are outside it.
                MessageBox.Show(PrinterConfigure.ResourceMine.CodePageFailure);
            }
        }

        /// <summary>
        /// Returns the Text of the first checked density radio, parsed as an integer, so each
        /// radio's resource text must be numeric; when none is checked it returns 0.
        /// </summary>
        private int checkedDentityText()
        {
            if (rdbPrintDensity0.Checked)
                return Convert.ToInt32(rdbPrintDensity0.Text);
            if (rdbPrintDensity1.Checked)
                return Convert.ToInt32(rdbPrintDensity1.Text);
            if (rdbPrintDensity2.Checked)
                return Convert.ToInt32(rdbPrintDensity2.Text);
            if (rdbPrintDensity3.Checked)
                return Convert.ToInt32(rdbPrintDensity3.Text);
            if (rdbPrintDensity4.Checked)
                return Convert.ToInt32(rdbPrintDensity4.Text);
            if (rdbPrintDensity5.Checked)
                return Convert.ToInt32(rdbPrintDensity5.Text);
            if (rdbPrintDensity6.Checked)
                return Convert.ToInt32(rdbPrintDensity6.Text);
            if (rdbPrintDensity7.Checked)
                return Convert.ToInt32(rdbPrintDensity7.Text);
            if (rdbPrintDensity8.Checked)
                return Convert.ToInt32(rdbPrintDensity8.Text);
            if (rdbPrintDensity9.Checked)
                return Convert.ToInt32(rdbPrintDensity9.Text);
            return 0;
        }

        /// <summary>
        /// Reopens the port the same way btnWrite_Click does, then fills each control from the
        /// printer: baud rate, data bits, the index-stored keys, then density.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            bool open = printer.IsPortOpen;
            if (!open)
            {
                printer.OpenPort();
            }
            else
            {
                printer.ClosePort();
                printer.OpenPort();
            }
            readBaudRate(cmbBaudRate, Command_Key.PARA_uart_baudrate);
            readRataBits(cmbDataLength, Command_Key.PARA_uart_databits);
            readParams(cmbParityCheck, Command_Key.PARA_uart_parity);
            readParams(cmbParitySelecttion, Command_Key.PARA_uart_stopbits);
            readParams(cmbHandshaking, Command_Key.PARA_uart_flow_mode);
            readParams(cbxLanguage, Command_Key.PARA_chinese_mode);
            readParams(comboBox2, Command_Key.PARA_Font_Set);
            readPrintDensity();
        }

        /// <summary>
        /// Sets SelectedIndex straight from the stored byte; a value past the item count makes
        /// WinForms throw ArgumentOutOfRangeException.
        /// </summary>
        private void readParams(ComboBox combobox, short keyVal)
        {
            byte val = 0;
            this.keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, keyVal, ref val);
            combobox.SelectedIndex = val;
        }

        /// <summary>
        /// Always reads area 1 rather than GlobalDalnerixVar.Area.
        /// </summary>
        private void readParams(ComboBox combobox, short keyVal, bool leve)
        {
            byte val = 0;
            this.keyCommandManager.GetVal((byte)1, keyVal, ref val);
            combobox.SelectedIndex = val;
        }


        /// <summary>
        /// Uses the int overload of GetVal and sets Text; on a DropDownList combo this selects the
        /// item whose text matches, e.g. 9600.
        /// </summary>
        private void readBaudRate(ComboBox combobox, short keyVal)
        {
            int val = 0;
            this.keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, keyVal, ref val);
            combobox.Text = val.ToString();
        }

        /// <summary>
        /// A value of 7 selects index 0 and 8 selects index 1; any other value gives -1, which
        /// clears the selection.
        /// </summary>
        private void readRataBits(ComboBox combobox, short keyVal)
        {
            byte val = 0;
            this.keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, keyVal, ref val);
            int selIndex = 0;
            switch (val)
            {
                case 7:
                    selIndex = 0;
                    break;
                case 8:
                    selIndex = 1;
                    break;
                default:
                    selIndex = -1;
                    break;
            }
            combobox.SelectedIndex = selIndex;
        }

        /// <summary>
        /// Values 0 to 9 check the radio with that number, which unchecks the others in the group;
        /// any other value keeps the current choice. Writes parse each radio's text while this maps
        /// by number, so the two agree only if radio n shows n.
        /// </summary>
        private void readPrintDensity()
        {
            byte val = 0;
            this.keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_print_density, ref val);
            switch (val)
            {
                case 0:
                    rdbPrintDensity0.Checked = true;
                    break;
                case 1:
                    rdbPrintDensity1.Checked = true;
                    break;
                case 2:
                    rdbPrintDensity2.Checked = true;
                    break;
                case 3:
                    rdbPrintDensity3.Checked = true;
                    break;
                case 4:
                    rdbPrintDensity4.Checked = true;
                    break;
                case 5:
                    rdbPrintDensity5.Checked = true;
                    break;
                case 6:
                    rdbPrintDensity6.Checked = true;
                    break;
                case 7:
                    rdbPrintDensity7.Checked = true;
                    break;
                case 8:
                    rdbPrintDensity8.Checked = true;
                    break;
                case 9:
                    rdbPrintDensity9.Checked = true;
                    break;
            }
        }
    }
}
