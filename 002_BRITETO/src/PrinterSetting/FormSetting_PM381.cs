/*
 * Reads a printer's settings over its port, shows them in radio buttons and combo boxes, and
 * writes edited values back. On Load the form picks whether the auto-cutter group is visible and
 * then calls btnRead_Click. That method fetches a two-byte settings block through GetDIP and sends
 * separate queries for a four-way option and the near-end sensor. GetPortDIP unpacks the block's
 * bits into the int fields, and SetCmbBoxSelectIndex copies those fields to the controls. Writing
 * runs the reverse path: ReadCmbOrRdbSelectInfo fills the same fields from the controls, and
 * CreateWriteDIPCommand packs them into bytes 3 and 4 of the static writeByte before several
 * commands are sent. SetPrinter must be called before the form loads, because Load and both read
 * and write paths use printer and pg.
 */
namespace BRITETO.PrinterSetting
{
    using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public class FormSetting_PM381 : Form
    {
        /// <summary>
        /// Set by SetPrinter; every port open, close, write and read in this form goes through it.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Built from the same printer in SetPrinter and used here only to read the code-page
        /// value.
        /// </summary>
        private PrinterGDS pg;
        /// <summary>
        /// Reply of GetDIP. GetPortDIP accepts it only when it has exactly two bytes: byte 0
        /// carries the line-feed and serial bits, byte 1 the other options.
        /// </summary>
        private byte[] dipByte;
        private int isSoftDIP;
        private bool IsSoftDIPWhenRead;
        /// <summary>
        /// This field and those below it each hold 0 or 1, one bit of the settings block. The
        /// exceptions are cmbBaundSelectionSelect, a baud-rate combo index from 0 to 6, and
        /// rdcPrintDensity, a density choice from 1 to 4.
        /// </summary>
        private int rdbLineFeedSelect;
        private int cmbHandshakingSelect;
        private int cmbDataLengthSelect;
        private int cmbParityCheckSelect;
        private int cmbParitySelectionSelect;
        private int cmbBaundSelectionSelect;
        /// <summary>
        /// The three numbered baud fields hold the bits read at positions 0, 1 and 2 of settings
        /// byte 0.
        /// </summary>
        private int cmbBaundSelectionSelect1;
        private int cmbBaundSelectionSelect2;
        private int cmbBaundSelectionSelect3;
        private int rdcBootMode;
        private int rdcInternalBellControl;
        private int rdcAutoCutter;
        private int rdcBUSYCondition;
        private int rdcPrintDensity;
        private int rdcPrintDensity1;
        private int rdcPrintDensity2;
        private int rdcNearEndSensorStatus;
        private int rdcDPI;
        private int rdcPrintLabel;
        private bool IsHaveBlackFlag;
        private bool IsCOMPort;
        private bool IsEldatro;
        /// <summary>
        /// Maps a position to a mask counted from the most significant bit, so position 0 is 0x80
        /// and position 7 is 0x01. GetBit and SetBit both use this order.
        /// </summary>
        private static byte[] bitsHelper = new byte[] { 0x80, 0x40, 0x20, 0x10, 8, 4, 2, 1 };
        private IContainer components;
        private Button btnClose;
        private Button btnWrite;
        private GroupBox groupBox9;
        private ComboBox cmbHandshaking;
        private ComboBox cmbDataLength;
        private ComboBox cmbBaudRate;
        private Label label5;
        private Label label2;
        private Label label1;
        private ComboBox cmbParitySelecttion;
        private Label label3;
        private GroupBox groupBox8;
        private RadioButton rdbLFE;
        private RadioButton rdbLFD;
        private GroupBox gpbPrintDensity;
        private RadioButton rdbPrintDensity4;
        private RadioButton rdbPrintDensity3;
        private RadioButton rdbPrintDensity2;
        private RadioButton rdbPrintDensity1;
        private GroupBox gpbBUSYCondition;
        private RadioButton rdbBUSYOff;
        private RadioButton rdbBUSYON;
        private GroupBox gpbAutoCutter;
        private RadioButton rdbCutterEnable;
        private RadioButton rdbCutterDisable;
        private GroupBox gpbDPI;
        private RadioButton rdo203;
        private RadioButton rdo180;
        private GroupBox gpbEldatro;
        private Label label4;
        private ComboBox comboBox1;
        private GroupBox gpbInternalbellcontrol;
        private RadioButton rdbBellEnable;
        private RadioButton rdbBellDisable;
        private GroupBox gpbNearEndSensorStatus;
        private RadioButton rdbSensorStatusEnable;
        private RadioButton rdbSensorStatusDisable;
        private GroupBox groupBox1;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        /// <summary>
        /// Shared by every instance of the form because it is static. btnWrite_Click resets it
        /// before each write: bytes 0 to 2 are 0, byte 3 is 0xFF and byte 4 is 190.
        /// </summary>
        private static byte[] writeByte = new byte[5];

        /// <summary>
        /// Only builds the controls; SetPrinter has to run before the form is shown.
        /// </summary>
        public FormSetting_PM381()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Not attached to any button; FormSetingDIP_Load calls it. The port state is recorded
        /// first so that finally closes the port only if this method opened it.
        /// </summary>
        private void btnRead_Click()
        {
            bool isPortOpen = this.printer.IsPortOpen;
            try
            {
                if (!this.printer.IsPortOpen)
                {
                    this.printer.OpenPort();
                }
                this.dipByte = this.printer.GetDIP(Command.GET_DIP);
                byte[] buffer2 = new byte[] { 0x12, 40, 0x53, 0x21 };
                byte[] buffer = new byte[1];
                // The match is on substrings. "936" selects index 0, "950" index 1, and
                // "code_page" index 2. Any other value leaves comboBox1 as it was, which is -1 on
                // the first load.
                string val = this.pg.GetVal(PrinterGDS.PARA_code_page);
                if (val.Contains("936"))
                {
                    this.comboBox1.SelectedIndex = 0;
                }
                else if (val.Contains("950"))
                {
                    this.comboBox1.SelectedIndex = 1;
                }
                else if (val.Contains("code_page"))
                {
                    this.comboBox1.SelectedIndex = 2;
                }
                // Sends a two-byte query, pauses 20 ms, then reads one reply byte. Replies 0, 1, 2
                // and 3 check radioButton4, 3, 2 and 1, in that reverse order. Any other reply
                // leaves the group unchanged.
                buffer2 = new byte[] { 0x12, 0x13 };
                buffer = new byte[1];
                this.printer.WriteData(buffer2, buffer2.Length);
                Thread.Sleep(20);
                this.printer.ReadData(ref buffer);
                if (buffer[0] == 0)
                {
                    this.radioButton4.Checked = true;
                }
                else if (buffer[0] == 1)
                {
                    this.radioButton3.Checked = true;
                }
                else if (buffer[0] == 2)
                {
                    this.radioButton2.Checked = true;
                }
                else if (buffer[0] == 3)
                {
                    this.radioButton1.Checked = true;
                }
                // This query differs from the write command built in btnWrite_Click only in its
                // last byte. A reply of 0 checks Disable, and any nonzero reply checks Enable.
                buffer2 = new byte[] { 
                    0x12, 0xb9, 0xa4, 0xb3, 0xcc, 0xc3, 0xfc, 0xc1, 0xee, 0x4e, 0, 0x52
                 };
                buffer = new byte[1];
                this.printer.WriteData(buffer2, buffer2.Length);
                Thread.Sleep(20);
                this.printer.ReadData(ref buffer);
                if (buffer[0] == 0)
                {
                    this.rdbSensorStatusDisable.Checked = true;
                }
                else
                {
                    this.rdbSensorStatusEnable.Checked = true;
                }
                // Order matters here: GetPortDIP fills the fields that SetCmbBoxSelectIndex then
                // copies to the controls.
                this.GetPortDIP(this.dipByte);
                this.SetCmbBoxSelectIndex();
            }
            catch (Exception)
            {
                MessageBox.Show(ResourceMine.readDIPFailure);
            }
            finally
            {
                if (!isPortOpen && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// ReadCmbOrRdbSelectInfo must run first, because CreateWriteDIPCommand packs the fields
        /// that it fills.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            this.ReadCmbOrRdbSelectInfo();
            byte[] bBuffer1 = new byte[] { 0x12, 0x22, 70, 0 };
            byte[] bBuffer = new byte[2];
            // Before packing, byte 4 is rewritten fully. In byte 3, the three baud bits keep these
            // set bits when the baud index is outside 0 to 6.
            writeByte[0] = 0;
            writeByte[1] = 0;
            writeByte[2] = 0;
            writeByte[3] = 0xff;
            writeByte[4] = 190;
            bool isPortOpen = this.printer.IsPortOpen;
            try
            {
                if (!this.printer.IsPortOpen)
                {
                    this.printer.OpenPort();
                }
                // The parameter refers to the same static array, so the packed bits land in
                // writeByte.
                this.CreateWriteDIPCommand(writeByte);
                // Three-byte command whose third byte mirrors the read mapping: radioButton4 gives
                // 0, radioButton3 gives 1, radioButton2 gives 2 and radioButton1 gives 3. With
                // none checked, the byte stays 0.
                byte[] array = new byte[3];
                array[0] = 0x12;
                array[1] = 0x10;
                byte[] buffer2 = array;
                if (this.radioButton4.Checked)
                {
                    buffer2[2] = 0;
                }
                else if (this.radioButton3.Checked)
                {
                    buffer2[2] = 1;
                }
                else if (this.radioButton2.Checked)
                {
                    buffer2[2] = 2;
                }
                else if (this.radioButton1.Checked)
                {
                    buffer2[2] = 3;
                }
                this.printer.WriteData(buffer2, buffer2.Length);
                byte[] buffer3 = new byte[] {
                    0x12, 0xb9, 0xa4, 0xb3, 0xcc, 0xc3, 0xfc, 0xc1, 0xee, 0x4e, 0, 0
                 };
                // The last byte becomes 1 for Enable and stays 0 otherwise, matching the read
                // side, where a reply of 0 meant Disable.
                if (this.rdbSensorStatusEnable.Checked)
                {
                    buffer3[11] = 1;
                }
                this.printer.WriteData(buffer3, buffer3.Length);
                // Sent before the settings block itself. bBuffer is the two-byte buffer handed to
                // SetPrinterDIPInfoAndCheck.
                this.printer.WriteData(bBuffer1, bBuffer1.Length);
                // Position 7 of byte 4 (mask 0x01) is set exactly when comboBox1 index 2 is
                // chosen.
                this.SetBit(ref writeByte[4], 7, this.comboBox1.SelectedIndex == 2);
                this.printer.SetPrinterDIPInfoAndCheck(writeByte, Command.SET_DIP, bBuffer);
                byte[] buffer4 = new byte[5];
                // For index 0 or 1, the last byte of this five-byte command is the index. If
                // nothing is selected, SelectedIndex is -1, which the cast turns into 255.
                if (this.comboBox1.SelectedIndex != 2)
                {
                    buffer4[0] = 0x12;
                    buffer4[1] = 40;
                    buffer4[2] = 0x53;
                    buffer4[3] = 0x20;
                    buffer4[4] = (byte) this.comboBox1.SelectedIndex;
                    this.printer.WriteData(buffer4, buffer4.Length);
                }
                // The success message appears only after every write has returned without
                // throwing.
                MessageBox.Show(ResourceMine.SavingSettingOK);
            }
            catch (Exception)
            {
                MessageBox.Show(ResourceMine.SettingsFailure);
            }
            finally
            {
                if (!isPortOpen && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Byte 3 layout by position and mask: 7 (0x01) is line feed, 6 (0x02) handshaking, 5
        /// (0x04) data length, 4 (0x08) parity check, 3 (0x10) parity selection, and 2, 1, 0 (0x20,
        /// 0x40, 0x80) the baud code. GetPortDIP decodes the same layout.
        /// </summary>
        private void CreateWriteDIPCommand(byte[] writeByte)
        {
            if (this.rdbLineFeedSelect == 1)
            {
                this.SetBit(ref writeByte[3], 7, true);
            }
            else
            {
                this.SetBit(ref writeByte[3], 7, false);
            }
            if (this.cmbHandshakingSelect == 1)
            {
                this.SetBit(ref writeByte[3], 6, true);
            }
            else
            {
                this.SetBit(ref writeByte[3], 6, false);
            }
            if (this.cmbDataLengthSelect == 1)
            {
                this.SetBit(ref writeByte[3], 5, true);
            }
            else
            {
                this.SetBit(ref writeByte[3], 5, false);
            }
            if (this.cmbParityCheckSelect == 1)
            {
                this.SetBit(ref writeByte[3], 4, true);
            }
            else
            {
                this.SetBit(ref writeByte[3], 4, false);
            }
            if (this.cmbParitySelectionSelect == 1)
            {
                this.SetBit(ref writeByte[3], 3, true);
            }
            else
            {
                this.SetBit(ref writeByte[3], 3, false);
            }
            // Baud index to the bits at positions 2, 1, 0: 0 gives 100, 1 gives 101, 2 gives 010,
            // 3 gives 000, 4 gives 011, 5 gives 001, and 6 gives 111. For example, index 4 sets
            // masks 0x40 and 0x80. An index outside 0 to 6 matches no branch, so the bits keep
            // their reset value.
            if (this.cmbBaundSelectionSelect == 0)
            {
                this.SetBit(ref writeByte[3], 2, true);
                this.SetBit(ref writeByte[3], 1, false);
                this.SetBit(ref writeByte[3], 0, false);
            }
            if (this.cmbBaundSelectionSelect == 1)
            {
                this.SetBit(ref writeByte[3], 2, true);
                this.SetBit(ref writeByte[3], 1, false);
                this.SetBit(ref writeByte[3], 0, true);
            }
            if (this.cmbBaundSelectionSelect == 2)
            {
                this.SetBit(ref writeByte[3], 2, false);
                this.SetBit(ref writeByte[3], 1, true);
                this.SetBit(ref writeByte[3], 0, false);
            }
            if (this.cmbBaundSelectionSelect == 3)
            {
                this.SetBit(ref writeByte[3], 2, false);
                this.SetBit(ref writeByte[3], 1, false);
                this.SetBit(ref writeByte[3], 0, false);
            }
            if (this.cmbBaundSelectionSelect == 4)
            {
                this.SetBit(ref writeByte[3], 2, false);
                this.SetBit(ref writeByte[3], 1, true);
                this.SetBit(ref writeByte[3], 0, true);
            }
            if (this.cmbBaundSelectionSelect == 5)
            {
                this.SetBit(ref writeByte[3], 2, false);
                this.SetBit(ref writeByte[3], 1, false);
                this.SetBit(ref writeByte[3], 0, true);
            }
            if (this.cmbBaundSelectionSelect == 6)
            {
                this.SetBit(ref writeByte[3], 2, true);
                this.SetBit(ref writeByte[3], 1, true);
                this.SetBit(ref writeByte[3], 0, true);
            }
            // Byte 4 layout by position: 7 code page, 6 bell, 5 cutter, 4 BUSY, 3 and 2 the two
            // density bits, 1 print label, 0 DPI.
            if (this.comboBox1.SelectedIndex == 2)
            {
                this.SetBit(ref writeByte[4], 7, true);
            }
            else
            {
                this.SetBit(ref writeByte[4], 7, false);
            }
            if (this.rdcInternalBellControl == 1)
            {
                this.SetBit(ref writeByte[4], 6, true);
            }
            else
            {
                this.SetBit(ref writeByte[4], 6, false);
            }
            if (this.rdcAutoCutter == 1)
            {
                this.SetBit(ref writeByte[4], 5, true);
            }
            else
            {
                this.SetBit(ref writeByte[4], 5, false);
            }
            if (this.rdcBUSYCondition == 1)
            {
                this.SetBit(ref writeByte[4], 4, true);
            }
            else
            {
                this.SetBit(ref writeByte[4], 4, false);
            }
            if (this.rdcPrintDensity1 == 1)
            {
                this.SetBit(ref writeByte[4], 3, true);
            }
            else
            {
                this.SetBit(ref writeByte[4], 3, false);
            }
            if (this.rdcPrintDensity2 == 1)
            {
                this.SetBit(ref writeByte[4], 2, true);
            }
            else
            {
                this.SetBit(ref writeByte[4], 2, false);
            }
            // rdcPrintLabel is set only by GetPortDIP, so this bit echoes the value last read.
            if (this.rdcPrintLabel == 1)
            {
                this.SetBit(ref writeByte[4], 1, true);
            }
            else
            {
                this.SetBit(ref writeByte[4], 1, false);
            }
            if (this.rdcDPI == 1)
            {
                this.SetBit(ref writeByte[4], 0, true);
            }
            else
            {
                this.SetBit(ref writeByte[4], 0, false);
            }
        }

        /// <summary>
        /// Returns 1 when the masked bit is set. For example, GetBit(0x05, 7) tests 0x01 and
        /// returns 1, while GetBit(0x05, 6) tests 0x02 and returns 0.
        /// </summary>
        private int GetBit(byte data, int pos)
        {
            bool flag = false;
            flag = (data & bitsHelper[pos]) > 0;
            if (flag)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Inverse of CreateWriteDIPCommand: comByte[0] matches writeByte[3] and comByte[1] matches
        /// writeByte[4]. For any other length, a message is shown and every field keeps its
        /// previous value.
        /// </summary>
        private void GetPortDIP(byte[] comByte)
        {
            if (comByte.Length == 2)
            {
                this.rdbLineFeedSelect = this.GetBit(comByte[0], 7);
                this.cmbHandshakingSelect = this.GetBit(comByte[0], 6);
                this.cmbDataLengthSelect = this.GetBit(comByte[0], 5);
                this.cmbParityCheckSelect = this.GetBit(comByte[0], 4);
                this.cmbParitySelectionSelect = this.GetBit(comByte[0], 3);
                this.cmbBaundSelectionSelect3 = this.GetBit(comByte[0], 2);
                this.cmbBaundSelectionSelect2 = this.GetBit(comByte[0], 1);
                this.cmbBaundSelectionSelect1 = this.GetBit(comByte[0], 0);
                // Uses the same table as the encoder. The one pattern it leaves out, bits 110 at
                // positions 2, 1, 0, matches no branch, so cmbBaundSelectionSelect keeps its
                // previous value.
                if (((this.cmbBaundSelectionSelect3 == 1) && (this.cmbBaundSelectionSelect2 == 0)) && (this.cmbBaundSelectionSelect1 == 0))
                {
                    this.cmbBaundSelectionSelect = 0;
                }
                else if (((this.cmbBaundSelectionSelect3 == 1) && (this.cmbBaundSelectionSelect2 == 0)) && (this.cmbBaundSelectionSelect1 == 1))
                {
                    this.cmbBaundSelectionSelect = 1;
                }
                else if (((this.cmbBaundSelectionSelect3 == 0) && (this.cmbBaundSelectionSelect2 == 1)) && (this.cmbBaundSelectionSelect1 == 0))
                {
                    this.cmbBaundSelectionSelect = 2;
                }
                else if (((this.cmbBaundSelectionSelect3 == 0) && (this.cmbBaundSelectionSelect2 == 0)) && (this.cmbBaundSelectionSelect1 == 0))
                {
                    this.cmbBaundSelectionSelect = 3;
                }
                else if (((this.cmbBaundSelectionSelect3 == 0) && (this.cmbBaundSelectionSelect2 == 1)) && (this.cmbBaundSelectionSelect1 == 1))
                {
                    this.cmbBaundSelectionSelect = 4;
                }
                else if (((this.cmbBaundSelectionSelect3 == 0) && (this.cmbBaundSelectionSelect2 == 0)) && (this.cmbBaundSelectionSelect1 == 1))
                {
                    this.cmbBaundSelectionSelect = 5;
                }
                else if (((this.cmbBaundSelectionSelect3 == 1) && (this.cmbBaundSelectionSelect2 == 1)) && (this.cmbBaundSelectionSelect1 == 1))
                {
                    this.cmbBaundSelectionSelect = 6;
                }
                this.rdcBootMode = this.GetBit(comByte[1], 7);
                this.rdcInternalBellControl = this.GetBit(comByte[1], 6);
                this.rdcAutoCutter = this.GetBit(comByte[1], 5);
                this.rdcBUSYCondition = this.GetBit(comByte[1], 4);
                this.rdcPrintDensity1 = this.GetBit(comByte[1], 3);
                this.rdcPrintDensity2 = this.GetBit(comByte[1], 2);
                this.rdcPrintLabel = this.GetBit(comByte[1], 1);
                // All four bit pairs are covered: 11 gives 1, 00 gives 2, 10 gives 3 and 01 gives
                // 4. ReadCmbOrRdbSelectInfo packs the same pairs back.
                if ((this.rdcPrintDensity1 == 1) && (this.rdcPrintDensity2 == 1))
                {
                    this.rdcPrintDensity = 1;
                }
                else if ((this.rdcPrintDensity1 == 0) && (this.rdcPrintDensity2 == 0))
                {
                    this.rdcPrintDensity = 2;
                }
                else if ((this.rdcPrintDensity1 == 1) && (this.rdcPrintDensity2 == 0))
                {
                    this.rdcPrintDensity = 3;
                }
                else if ((this.rdcPrintDensity1 == 0) && (this.rdcPrintDensity2 == 1))
                {
                    this.rdcPrintDensity = 4;
                }
                this.rdcDPI = this.GetBit(comByte[1], 0);
            }
            else
            {
                MessageBox.Show("error!");
            }
        }

        /// <summary>
        /// Turns a port value into display text; any value outside the six listed cases gives an
        /// empty string.
        /// </summary>
        private string GetPortInfo(port portTextName)
        {
            switch (portTextName)
            {
                case port.LPT:
                    return "LPT";

                case port.USB:
                    return "USB";

                case port.COM:
                    return "COM";

                case port.TCP:
                    return "TCP/IP";

                case port.WIFI:
                    return "WIFI";

                case port.Fiscal:
                    return "Fiscal";
            }
            return "";
        }

        /// <summary>
        /// Reverse of SetCmbBoxSelectIndex. It turns the state of the controls into the 0/1 fields
        /// and the baud index that CreateWriteDIPCommand packs.
        /// </summary>
        private void ReadCmbOrRdbSelectInfo()
        {
            this.cmbHandshakingSelect = (this.cmbHandshaking.SelectedIndex == 0) ? 0 : 1;
            this.cmbDataLengthSelect = (this.cmbDataLength.SelectedIndex == 0) ? 0 : 1;
            // Parity combo index 2 gives check 0 and selection 1. Index 0 or 1 gives check 1 and a
            // selection equal to the index. For example, index 1 gives check 1, selection 1. Index
            // -1 gives check 1 and selection -1, and -1 then leaves the selection bit clear.
            this.cmbParityCheckSelect = (this.cmbParitySelecttion.SelectedIndex == 2) ? 0 : 1;
            this.cmbParitySelectionSelect = (this.cmbParitySelecttion.SelectedIndex != 2) ? this.cmbParitySelecttion.SelectedIndex : 1;
            // Indexes 0 to 6 are copied. Any other index, such as -1 with nothing selected, keeps
            // the value from the last read.
            if (this.cmbBaudRate.SelectedIndex == 0)
            {
                this.cmbBaundSelectionSelect = 0;
            }
            else if (this.cmbBaudRate.SelectedIndex == 1)
            {
                this.cmbBaundSelectionSelect = 1;
            }
            else if (this.cmbBaudRate.SelectedIndex == 2)
            {
                this.cmbBaundSelectionSelect = 2;
            }
            else if (this.cmbBaudRate.SelectedIndex == 3)
            {
                this.cmbBaundSelectionSelect = 3;
            }
            else if (this.cmbBaudRate.SelectedIndex == 4)
            {
                this.cmbBaundSelectionSelect = 4;
            }
            else if (this.cmbBaudRate.SelectedIndex == 5)
            {
                this.cmbBaundSelectionSelect = 5;
            }
            else if (this.cmbBaudRate.SelectedIndex == 6)
            {
                this.cmbBaundSelectionSelect = 6;
            }
            // Several mappings are inverted relative to the button names: LFD checked gives 0,
            // while BellDisable, CutterDisable and BUSYON checked each give 1.
            this.rdbLineFeedSelect = this.rdbLFD.Checked ? 0 : 1;
            this.rdcInternalBellControl = this.rdbBellDisable.Checked ? 1 : 0;
            this.rdcAutoCutter = this.rdbCutterDisable.Checked ? 1 : 0;
            this.rdcBUSYCondition = this.rdbBUSYON.Checked ? 1 : 0;
            // If no density button is checked, both density bits keep their previous values.
            if (this.rdbPrintDensity1.Checked)
            {
                this.rdcPrintDensity1 = 1;
                this.rdcPrintDensity2 = 1;
            }
            if (this.rdbPrintDensity2.Checked)
            {
                this.rdcPrintDensity1 = 0;
                this.rdcPrintDensity2 = 0;
            }
            if (this.rdbPrintDensity3.Checked)
            {
                this.rdcPrintDensity1 = 1;
                this.rdcPrintDensity2 = 0;
            }
            if (this.rdbPrintDensity4.Checked)
            {
                this.rdcPrintDensity1 = 0;
                this.rdcPrintDensity2 = 1;
            }
            this.rdcNearEndSensorStatus = this.rdbSensorStatusDisable.Checked ? 1 : 0;
            this.rdcDPI = this.rdo180.Checked ? 1 : 0;
        }

        /// <summary>
        /// Sets the bit by OR with the mask, or clears it by AND with the mask's complement. For
        /// example, a value of 0xFF with position 0 cleared becomes 0xFF &amp; 0x7F = 0x7F.
        /// </summary>
        private void SetBit(ref byte data, int pos, bool istrue)
        {
            if (istrue)
            {
                data = (byte) (data | bitsHelper[pos]);
            }
            else
            {
                data = (byte) (data & ((byte) (0xff - bitsHelper[pos])));
            }
        }

        /// <summary>
        /// Handshaking, data length and baud indexes are used directly as combo indexes. They fit
        /// the 2, 2 and 7 items added in InitializeComponent.
        /// </summary>
        private void SetCmbBoxSelectIndex()
        {
            if (this.rdbLineFeedSelect == 0)
            {
                this.rdbLFD.Checked = true;
            }
            else
            {
                this.rdbLFE.Checked = true;
            }
            this.cmbHandshaking.SelectedIndex = this.cmbHandshakingSelect;
            this.cmbDataLength.SelectedIndex = this.cmbDataLengthSelect;
            // A parity check value of 0 shows as index 2, the reverse of the mapping in
            // ReadCmbOrRdbSelectInfo.
            if (this.cmbParityCheckSelect == 0)
            {
                this.cmbParitySelecttion.SelectedIndex = 2;
            }
            else
            {
                this.cmbParitySelecttion.SelectedIndex = this.cmbParitySelectionSelect;
            }
            this.cmbBaudRate.SelectedIndex = this.cmbBaundSelectionSelect;
            if (this.rdcInternalBellControl == 1)
            {
                this.rdbBellDisable.Checked = true;
            }
            else
            {
                this.rdbBellEnable.Checked = true;
            }
            if (this.rdcAutoCutter == 1)
            {
                this.rdbCutterDisable.Checked = true;
            }
            else
            {
                this.rdbCutterEnable.Checked = true;
            }
            if (this.rdcBUSYCondition == 1)
            {
                this.rdbBUSYON.Checked = true;
            }
            else
            {
                this.rdbBUSYOff.Checked = true;
            }
            // rdcPrintDensity stays 0 until GetPortDIP has accepted a two-byte block. In that case
            // no density button is checked.
            if (this.rdcPrintDensity == 1)
            {
                this.rdbPrintDensity1.Checked = true;
            }
            else if (this.rdcPrintDensity == 2)
            {
                this.rdbPrintDensity2.Checked = true;
            }
            else if (this.rdcPrintDensity == 3)
            {
                this.rdbPrintDensity3.Checked = true;
            }
            else if (this.rdcPrintDensity == 4)
            {
                this.rdbPrintDensity4.Checked = true;
            }
            if (this.rdcDPI == 1)
            {
                this.rdo180.Checked = true;
            }
            else
            {
                this.rdo203.Checked = true;
            }
        }

        /// <summary>
        /// Must be called before the form is shown; Load and both read and write paths use printer
        /// and pg.
        /// </summary>
        public void SetPrinter(BasePrinter pt)
        {
            this.printer = pt;
            this.pg = new PrinterGDS(pt);
        }

        private void FormSetingDIP_Load(object sender, EventArgs e)
        {
            // Both the model name and the list are wrapped in commas, so only whole entries match.
            // For example, model "A" does not match inside ",AB,".
            if (GlobalConst.FTN_Setting_AutoCutter_NotVisible.Contains("," + this.printer.ModelName + ","))
            {
                this.gpbAutoCutter.Visible = false;
            }
            else
            {
                this.gpbAutoCutter.Visible = true;
            }
            // Even when the group is hidden, its radio buttons still feed the cutter bit on write.
            this.btnRead_Click();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Item counts set here (handshaking 2, parity 3, data length 2, baud 7, code page 3) bound
        /// the indexes used in the read and write mappings. Only Close, Write and Load are wired to
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormSetting_PM381));
            this.btnClose = new Button();
            this.btnWrite = new Button();
            this.groupBox9 = new GroupBox();
            this.cmbHandshaking = new ComboBox();
            this.cmbParitySelecttion = new ComboBox();
            this.cmbDataLength = new ComboBox();
            this.cmbBaudRate = new ComboBox();
            this.label5 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.groupBox8 = new GroupBox();
            this.rdbLFE = new RadioButton();
            this.rdbLFD = new RadioButton();
            this.gpbPrintDensity = new GroupBox();
            this.rdbPrintDensity4 = new RadioButton();
            this.rdbPrintDensity3 = new RadioButton();
            this.rdbPrintDensity2 = new RadioButton();
            this.rdbPrintDensity1 = new RadioButton();
            this.gpbBUSYCondition = new GroupBox();
            this.rdbBUSYOff = new RadioButton();
            this.rdbBUSYON = new RadioButton();
            this.gpbAutoCutter = new GroupBox();
            this.rdbCutterEnable = new RadioButton();
            this.rdbCutterDisable = new RadioButton();
            this.gpbDPI = new GroupBox();
            this.rdo203 = new RadioButton();
            this.rdo180 = new RadioButton();
            this.gpbEldatro = new GroupBox();
            this.label4 = new Label();
            this.comboBox1 = new ComboBox();
            this.gpbInternalbellcontrol = new GroupBox();
            this.rdbBellEnable = new RadioButton();
            this.rdbBellDisable = new RadioButton();
            this.gpbNearEndSensorStatus = new GroupBox();
            this.rdbSensorStatusEnable = new RadioButton();
            this.rdbSensorStatusDisable = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.radioButton4 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gpbPrintDensity.SuspendLayout();
            this.gpbBUSYCondition.SuspendLayout();
            this.gpbAutoCutter.SuspendLayout();
            this.gpbDPI.SuspendLayout();
            this.gpbEldatro.SuspendLayout();
            this.gpbInternalbellcontrol.SuspendLayout();
            this.gpbNearEndSensorStatus.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            manager.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            manager.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            this.groupBox9.Controls.Add(this.cmbHandshaking);
            this.groupBox9.Controls.Add(this.cmbParitySelecttion);
            this.groupBox9.Controls.Add(this.cmbDataLength);
            this.groupBox9.Controls.Add(this.cmbBaudRate);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.label3);
            this.groupBox9.Controls.Add(this.label2);
            this.groupBox9.Controls.Add(this.label1);
            manager.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            this.cmbHandshaking.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbHandshaking.FormattingEnabled = true;
            this.cmbHandshaking.Items.AddRange(new object[] { manager.GetString("cmbHandshaking.Items"), manager.GetString("cmbHandshaking.Items1") });
            manager.ApplyResources(this.cmbHandshaking, "cmbHandshaking");
            this.cmbHandshaking.Name = "cmbHandshaking";
            this.cmbParitySelecttion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbParitySelecttion.FormattingEnabled = true;
            this.cmbParitySelecttion.Items.AddRange(new object[] { manager.GetString("cmbParitySelecttion.Items"), manager.GetString("cmbParitySelecttion.Items1"), manager.GetString("cmbParitySelecttion.Items2") });
            manager.ApplyResources(this.cmbParitySelecttion, "cmbParitySelecttion");
            this.cmbParitySelecttion.Name = "cmbParitySelecttion";
            this.cmbDataLength.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDataLength.FormattingEnabled = true;
            this.cmbDataLength.Items.AddRange(new object[] { manager.GetString("cmbDataLength.Items"), manager.GetString("cmbDataLength.Items1") });
            manager.ApplyResources(this.cmbDataLength, "cmbDataLength");
            this.cmbDataLength.Name = "cmbDataLength";
            this.cmbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] { manager.GetString("cmbBaudRate.Items"), manager.GetString("cmbBaudRate.Items1"), manager.GetString("cmbBaudRate.Items2"), manager.GetString("cmbBaudRate.Items3"), manager.GetString("cmbBaudRate.Items4"), manager.GetString("cmbBaudRate.Items5"), manager.GetString("cmbBaudRate.Items6") });
            manager.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.Name = "cmbBaudRate";
            manager.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            manager.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            manager.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            manager.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.groupBox8.Controls.Add(this.rdbLFE);
            this.groupBox8.Controls.Add(this.rdbLFD);
            manager.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            manager.ApplyResources(this.rdbLFE, "rdbLFE");
            this.rdbLFE.Name = "rdbLFE";
            this.rdbLFE.TabStop = true;
            this.rdbLFE.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rdbLFD, "rdbLFD");
            this.rdbLFD.Name = "rdbLFD";
            this.rdbLFD.TabStop = true;
            this.rdbLFD.UseVisualStyleBackColor = true;
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity4);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity3);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity2);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity1);
            manager.ApplyResources(this.gpbPrintDensity, "gpbPrintDensity");
            this.gpbPrintDensity.Name = "gpbPrintDensity";
            this.gpbPrintDensity.TabStop = false;
            manager.ApplyResources(this.rdbPrintDensity4, "rdbPrintDensity4");
            this.rdbPrintDensity4.Name = "rdbPrintDensity4";
            this.rdbPrintDensity4.TabStop = true;
            this.rdbPrintDensity4.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rdbPrintDensity3, "rdbPrintDensity3");
            this.rdbPrintDensity3.Name = "rdbPrintDensity3";
            this.rdbPrintDensity3.TabStop = true;
            this.rdbPrintDensity3.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rdbPrintDensity2, "rdbPrintDensity2");
            this.rdbPrintDensity2.Name = "rdbPrintDensity2";
            this.rdbPrintDensity2.TabStop = true;
            this.rdbPrintDensity2.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rdbPrintDensity1, "rdbPrintDensity1");
            this.rdbPrintDensity1.Name = "rdbPrintDensity1";
            this.rdbPrintDensity1.TabStop = true;
            this.rdbPrintDensity1.UseVisualStyleBackColor = true;
            this.gpbBUSYCondition.Controls.Add(this.rdbBUSYOff);
            this.gpbBUSYCondition.Controls.Add(this.rdbBUSYON);
            manager.ApplyResources(this.gpbBUSYCondition, "gpbBUSYCondition");
            this.gpbBUSYCondition.Name = "gpbBUSYCondition";
            this.gpbBUSYCondition.TabStop = false;
            manager.ApplyResources(this.rdbBUSYOff, "rdbBUSYOff");
            this.rdbBUSYOff.Name = "rdbBUSYOff";
            this.rdbBUSYOff.TabStop = true;
            this.rdbBUSYOff.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rdbBUSYON, "rdbBUSYON");
            this.rdbBUSYON.Name = "rdbBUSYON";
            this.rdbBUSYON.TabStop = true;
            this.rdbBUSYON.UseVisualStyleBackColor = true;
            this.gpbAutoCutter.Controls.Add(this.rdbCutterEnable);
            this.gpbAutoCutter.Controls.Add(this.rdbCutterDisable);
            manager.ApplyResources(this.gpbAutoCutter, "gpbAutoCutter");
            this.gpbAutoCutter.Name = "gpbAutoCutter";
            this.gpbAutoCutter.TabStop = false;
            manager.ApplyResources(this.rdbCutterEnable, "rdbCutterEnable");
            this.rdbCutterEnable.Name = "rdbCutterEnable";
            this.rdbCutterEnable.TabStop = true;
            this.rdbCutterEnable.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rdbCutterDisable, "rdbCutterDisable");
            this.rdbCutterDisable.Name = "rdbCutterDisable";
            this.rdbCutterDisable.TabStop = true;
            this.rdbCutterDisable.UseVisualStyleBackColor = true;
            this.gpbDPI.Controls.Add(this.rdo203);
            this.gpbDPI.Controls.Add(this.rdo180);
            manager.ApplyResources(this.gpbDPI, "gpbDPI");
            this.gpbDPI.Name = "gpbDPI";
            this.gpbDPI.TabStop = false;
            manager.ApplyResources(this.rdo203, "rdo203");
            this.rdo203.Name = "rdo203";
            this.rdo203.TabStop = true;
            this.rdo203.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rdo180, "rdo180");
            this.rdo180.Name = "rdo180";
            this.rdo180.TabStop = true;
            this.rdo180.UseVisualStyleBackColor = true;
            this.gpbEldatro.Controls.Add(this.label4);
            this.gpbEldatro.Controls.Add(this.comboBox1);
            manager.ApplyResources(this.gpbEldatro, "gpbEldatro");
            this.gpbEldatro.Name = "gpbEldatro";
            this.gpbEldatro.TabStop = false;
            manager.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] { manager.GetString("comboBox1.Items"), manager.GetString("comboBox1.Items1"), manager.GetString("comboBox1.Items2") });
            manager.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.gpbInternalbellcontrol.Controls.Add(this.rdbBellEnable);
            this.gpbInternalbellcontrol.Controls.Add(this.rdbBellDisable);
            manager.ApplyResources(this.gpbInternalbellcontrol, "gpbInternalbellcontrol");
            this.gpbInternalbellcontrol.Name = "gpbInternalbellcontrol";
            this.gpbInternalbellcontrol.TabStop = false;
            manager.ApplyResources(this.rdbBellEnable, "rdbBellEnable");
            this.rdbBellEnable.Name = "rdbBellEnable";
            this.rdbBellEnable.TabStop = true;
            this.rdbBellEnable.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rdbBellDisable, "rdbBellDisable");
            this.rdbBellDisable.Name = "rdbBellDisable";
            this.rdbBellDisable.TabStop = true;
            this.rdbBellDisable.UseVisualStyleBackColor = true;
            this.gpbNearEndSensorStatus.Controls.Add(this.rdbSensorStatusEnable);
            this.gpbNearEndSensorStatus.Controls.Add(this.rdbSensorStatusDisable);
            manager.ApplyResources(this.gpbNearEndSensorStatus, "gpbNearEndSensorStatus");
            this.gpbNearEndSensorStatus.Name = "gpbNearEndSensorStatus";
            this.gpbNearEndSensorStatus.TabStop = false;
            manager.ApplyResources(this.rdbSensorStatusEnable, "rdbSensorStatusEnable");
            this.rdbSensorStatusEnable.Name = "rdbSensorStatusEnable";
            this.rdbSensorStatusEnable.TabStop = true;
            this.rdbSensorStatusEnable.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rdbSensorStatusDisable, "rdbSensorStatusDisable");
            this.rdbSensorStatusDisable.Name = "rdbSensorStatusDisable";
            this.rdbSensorStatusDisable.TabStop = true;
            this.rdbSensorStatusDisable.UseVisualStyleBackColor = true;
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            manager.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            manager.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            manager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.gpbNearEndSensorStatus);
            base.Controls.Add(this.groupBox8);
            base.Controls.Add(this.gpbPrintDensity);
            base.Controls.Add(this.gpbInternalbellcontrol);
            base.Controls.Add(this.gpbBUSYCondition);
            base.Controls.Add(this.gpbAutoCutter);
            base.Controls.Add(this.gpbDPI);
            base.Controls.Add(this.gpbEldatro);
            base.Controls.Add(this.groupBox9);
            base.Controls.Add(this.btnWrite);
            base.Controls.Add(this.btnClose);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormSetting_PM381";
            base.ShowIcon = false;
            base.Load += new EventHandler(this.FormSetingDIP_Load);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gpbPrintDensity.ResumeLayout(false);
            this.gpbPrintDensity.PerformLayout();
            this.gpbBUSYCondition.ResumeLayout(false);
            this.gpbBUSYCondition.PerformLayout();
            this.gpbAutoCutter.ResumeLayout(false);
            this.gpbAutoCutter.PerformLayout();
            this.gpbDPI.ResumeLayout(false);
            this.gpbDPI.PerformLayout();
            this.gpbEldatro.ResumeLayout(false);
            this.gpbEldatro.PerformLayout();
            this.gpbInternalbellcontrol.ResumeLayout(false);
            this.gpbInternalbellcontrol.PerformLayout();
            this.gpbNearEndSensorStatus.ResumeLayout(false);
            this.gpbNearEndSensorStatus.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Values that GetPortInfo turns into display text.
        /// </summary>
        public enum port
        {
            LPT,
            USB,
            COM,
            TCP,
            WIFI,
            Fiscal
        }
    }
}
