/*
 * Reads a printer's two setting bytes, shows each bit as a radio button or combo box choice, and
 * writes edited choices back. On load, FormSetingDIP_Load fixes IsDPISetting from the model name
 * and runs btnRead_Click. That method queries hardware info, the memory-switch state, the
 * interface type and then the two bytes. GetPortDIP unpacks the bytes into int fields, and
 * SetCmbBoxSelectIndex pushes those fields into the controls. Writing runs in reverse:
 * ReadCmbOrRdbSelectInfo pulls the controls into the same fields, CreateWriteDIPCommand packs them
 * into bytes 3 and 4 of writeByte, and btnWrite_Click sends them only when something changed, so a
 * new setting needs matching edits in all four methods.
 */
namespace JalnoTra
{
    using BRITETO.Printer;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class FormSetingDIP_i9 : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares it. btnWrite_Click resets all five bytes
        /// before each write. Bytes 0 to 2 stay zero, and CreateWriteDIPCommand fills bytes 3 and
        /// 4, which are then compared against dipByte.
        /// </summary>
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Position-to-mask table for GetBit and SetBit. Position 0 is the high bit 0x80 and
        /// position 7 is the low bit 0x01, so "position 7" in this file means the least significant
        /// bit. Example: GetBit(0x01, 7) returns 1 and GetBit(0x01, 0) returns 0.
        /// </summary>
        private static byte[] bitsHelper = new byte[] { 0x80, 0x40, 0x20, 0x10, 8, 4, 2, 1 };
        private Button btnClose;
        private Button btnRead;
        private Button btnSetSwitch;
        private Button btnWrite;
        private ComboBox cmbBaudRate;
        private ComboBox cmbDataLength;
        private ComboBox cmbHandshaking;
        private ComboBox cmbParitySelecttion;
        private CheckBox chkMemorySwitchMode;
        private IContainer components;
        /// <summary>
        /// Counts calls to btnRead_Click. The first call comes from FormSetingDIP_Load, so the
        /// success message appears only for later clicks of the Read button.
        /// </summary>
        private int isFirstLoad;
        /// <summary>
        /// Holds the hardware bit from GetHardwareInfo, then possibly the raw switch reply byte
        /// from btnRead_Click, then 1 or 0 from the checkbox handler. Only the exact value 1
        /// selects read command 0x2b and hides the switch controls.
        /// </summary>
        private int isSoftDIP;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private GroupBox gpbAutoCutter;
        private GroupBox gpbBlackFlag;
        private GroupBox gpbBUSYCondition;
        private GroupBox gpbDPI;
        private GroupBox gpbEldatro;
        private GroupBox gpbInternalbellcontrol;
        private GroupBox gpbNearEndSensorStatus;
        private GroupBox gpbPrintDensity;
        private GroupBox gpbPrintLabel;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label5;
        private Label labPort;
        /// <summary>
        /// Only ever set to true, in btnRead_Click, so once a read sees a serial-capable interface
        /// it stays true for the form's life. SetDIPControlsStatus uses it to decide whether
        /// groupBox9 is enabled.
        /// </summary>
        private bool IsCOMPort;
        /// <summary>
        /// Decides whether position 0 of the second byte is read and written as the DPI choice or
        /// as the near-end sensor choice. It must be set before the first read, which is why
        /// FormSetingDIP_Load assigns it first.
        /// </summary>
        private bool IsDPISetting;
        private bool IsEldatro;
        private bool IsHaveBlackFlag;
        /// <summary>
        /// True when the hardware bit was 0 at read time. btnWrite_Click compares it with the
        /// checkbox, so toggling the checkbox counts as a change even when both bytes match.
        /// </summary>
        private bool IsSoftDIPWhenRead;
        /// <summary>
        /// Baud combo index 0 to 6. The numbered fields 1, 2 and 3 hold the raw bits at positions
        /// 0, 1 and 2 of the first byte, which GetPortDIP decodes into this index.
        /// </summary>
        private int cmbBaundSelectionSelect;
        private int cmbBaundSelectionSelect1;
        private int cmbBaundSelectionSelect2;
        private int cmbBaundSelectionSelect3;
        private int cmbDataLengthSelect;
        private int cmbHandshakingSelect;
        private int cmbParityCheckSelect;
        private int cmbParitySelectionSelect;
        private int rdbLineFeedSelect;
        /// <summary>
        /// The two bytes from the last read. GetPortDIP expects exactly two, and btnWrite_Click
        /// compares index 0 and index 1 against writeByte[3] and writeByte[4].
        /// </summary>
        private byte[] dipByte;
        private BRITETO.Printer.BasePrinter printer;
        private RadioButton rdbBellDisable;
        private RadioButton rdbBellEnable;
        private RadioButton rdbBlackFlagDisable;
        private RadioButton rdbBlackFlagEnable;
        private RadioButton rdbBUSYOff;
        private RadioButton rdbBUSYON;
        private RadioButton rdbCutterDisable;
        private RadioButton rdbCutterEnable;
        private RadioButton rdbEnglishMode1;
        private RadioButton rdbLFD;
        private RadioButton rdbLFE;
        private RadioButton rdbPrintDensity1;
        private RadioButton rdbPrintDensity2;
        private RadioButton rdbPrintDensity3;
        private RadioButton rdbPrintDensity4;
        private RadioButton rdbSensorStatusDisable;
        private RadioButton rdbSensorStatusEnable;
        private RadioButton rdo180;
        private RadioButton rdo203;
        private RadioButton rdoPLDisable;
        private RadioButton rdoPLEnable;
        private RadioButton rdoPortuguese;
        /// <summary>
        /// Each field holds a single bit (0 or 1) of the second byte. The exception is
        /// rdcPrintDensity, the 1 to 4 radio choice decoded from rdcPrintDensity1 and
        /// rdcPrintDensity2.
        /// </summary>
        private int rdcAutoCutter;
        private int rdcBootMode;
        private int rdcBUSYCondition;
        private int rdcDPI;
        private int rdcFeedAction;
        private int rdcInternalBellControl;
        private int rdcNearEndSensorStatus;
        private int rdcPrintDensity;
        private int rdcPrintDensity1;
        private int rdcPrintDensity2;
        private int rdcPrintLabel;
        private bool HaveHardBK = false;
        private bool HaveSoftBK = false;
        private TextBox txtPort;

        public FormSetingDIP_i9()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must run before the form loads. FormSetingDIP_Load reads printer.ModelName, and every
        /// button handler calls printer without a null check.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter pt)
        {
            this.printer = pt;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Runs a chain of request and reply exchanges: a write, a 100 ms pause on the UI thread,
        /// then a read. A reply count of 0 shows "Read Error!" and abandons the rest of the read,
        /// leaving the controls as they were.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            this.isFirstLoad++;
            if (!this.printer.IsPortOpen)
            {
                this.printer.OpenPort();
            }
            // GetHardwareInfo indexes bytes 0 and 1, so this reply must be at least two bytes
            // long.
            byte[] hardwareInfo = this.printer.GetPrinterHardwareInfo((BRITETO.Printer.Command) 0x24);
            this.GetHardwareInfo(hardwareInfo);
            // Captured here, before the switch reply below can overwrite isSoftDIP, so it reflects
            // the hardware bit alone.
            this.IsSoftDIPWhenRead = this.isSoftDIP == 0;
            // The switch query runs only when the hardware bit is not 1. When it is 1, the
            // checkbox and the Set button are hidden instead.
            if (this.isSoftDIP != 1)
            {
                this.chkMemorySwitchMode.Visible = true;
                this.btnSetSwitch.Visible = true;
                byte[] buffer3 = new byte[] { 0x12, 0x26 };
                this.printer.WriteData(buffer3, 2);
                // Gives the printer time to answer before ReadData runs. The same pause follows
                // every request in this file.
                Thread.Sleep(100);
                byte[] buffer4 = new byte[1];
                if (this.printer.ReadData(ref buffer4) == 0)
                {
                    MessageBox.Show("Read Error!");
                    return;
                }
                else
                {
                    this.isSoftDIP = buffer4[0];
                    // Setting Checked to a new value raises CheckedChanged synchronously. Its
                    // handler sets isSoftDIP to 0 or 1 and enables groupBox7, and the lines after
                    // this run later and override those Enabled values. When the box is already
                    // checked and the reply is nonzero, no event fires and isSoftDIP keeps the raw
                    // reply byte.
                    this.chkMemorySwitchMode.Checked = buffer4[0] != 0;
                    this.groupBox7.Enabled = this.chkMemorySwitchMode.Checked;
                    this.groupBox9.Enabled = this.chkMemorySwitchMode.Checked;
                    this.btnRead.Enabled = this.chkMemorySwitchMode.Checked;
                    this.btnWrite.Enabled = this.chkMemorySwitchMode.Checked;
                    // With the switch off, reading stops here: neither the port type nor the
                    // setting bytes are fetched. Read and Write stay disabled, and ticking the box
                    // and pressing btnSetSwitch is how the switch gets turned back on.
                    if (!this.chkMemorySwitchMode.Checked)
                    {
                        return;
                    }
                }
            }
            else
            {
                this.chkMemorySwitchMode.Visible = false;
                this.btnSetSwitch.Visible = false;
            }
            // Port-type request. The one-byte reply picks the txtPort text and whether the serial
            // group box is enabled.
            byte[] buffer = new byte[] { 0x12, 0x25 };
            this.printer.WriteData(buffer, 2);
            Thread.Sleep(100);
            byte[] resbyte = new byte[1];
            if (this.printer.ReadData(ref resbyte) == 0)
            {
                MessageBox.Show("Read Error!");
                return;
            }
            else
            {
                // Disabled first, then re-enabled only in the branches that report a
                // serial-capable interface: code 1, code 3 on models listed in TP805_Serial, and
                // interface-board reply 0x11.
                this.groupBox9.Enabled = false;
                switch (resbyte[0])
                {
                    case 0:
                        this.txtPort.Text = MyResources.USB;
                        break;

                    case 1:
                        this.txtPort.Text = MyResources.COM;
                        this.groupBox9.Enabled = true;
                        this.IsCOMPort = true;
                        break;

                    case 2:
                        this.txtPort.Text = MyResources.LPT;
                        break;

                    case 3:
                        this.txtPort.Text = MyResources.TCP;
                        // Wrapping the model name in commas matches only a whole entry of a
                        // comma-delimited list that has commas at both ends. For example, model
                        // "X" does not match a list ",X1,", although a bare "X" would.
                        if (GlobalConst.TP805_Serial.Contains("," + this.printer.ModelName + ","))
                        {
                            this.groupBox9.Enabled = true;
                            this.IsCOMPort = true;
                        }
                        break;

                    case 4:
                        this.txtPort.Text = MyResources.WIFI;
                        break;

                    case 5:
                        this.txtPort.Text = MyResources.PortType5;
                        break;

                    case 6:
                        this.txtPort.Text = MyResources.PortType6;
                        break;

                    case 7:
                        {
                            // Interface-board query: a three-byte request, read back as a single
                            // byte into buffer6.
                            byte[] buffer5 = new byte[3];
                            buffer5[0] = 0x12;
                            buffer5[1] = 0x43;
                            buffer5[2] = 0x42;
                            this.printer.WriteData(buffer5, buffer5.Length);
                            Thread.Sleep(100);
                            byte[] buffer6 = new byte[1];
                            if (this.printer.ReadData(ref buffer6, 0, 1) == 0)
                            {
                                MessageBox.Show("Read Error!");
                                return;
                            }
                            // Models listed in DIP_OnlyEther always show EthernetBoard1, whatever
                            // the board reply says.
                            if (GlobalConst.DIP_OnlyEther.Contains("," + this.printer.ModelName + ","))
                            {
                                this.txtPort.Text = MyResources.EthernetBoard1;
                                break;
                            }
                            // Codes 0x20 and 0x21 show the same text. An unlisted code shows a
                            // message box and leaves txtPort with its earlier text.
                            switch (buffer6[0])
                            {
                                case 0x10:
                                    this.txtPort.Text = MyResources.EthernetBoard1;
                                    break;

                                case 0x11:
                                    this.txtPort.Text = MyResources.EthernetBoard2;
                                    this.groupBox9.Enabled = true;
                                    this.IsCOMPort = true;
                                    break;

                                case 0x20:
                                    this.txtPort.Text = MyResources.EthernetBoard3;
                                    break;

                                case 0x21:
                                    this.txtPort.Text = MyResources.EthernetBoard3;
                                    break;

                                case 0x30:
                                    this.txtPort.Text = MyResources.EthernetBoard4;
                                    break;

                                default:
                                    MessageBox.Show(MyResources.nOInterFaceBoard);
                                    break;
                            }
                            break;
                        }
                    // Codes above 7 show the no-interface-board text and keep groupBox9 disabled.
                    default:
                        this.txtPort.Text = MyResources.nOInterFaceBoard;
                        break;
                }
            }
            // BringToFront puts gpbBlackFlag on top of groupBox7's z-order, so it draws over any
            // sibling in the same area. GetPortDIP treats position 7 as either this choice or the
            // gpbEldatro choice.
            if (this.IsHaveBlackFlag)
            {
                this.gpbBlackFlag.Visible = true;
                this.gpbBlackFlag.BringToFront();
            }
            else
            {
                this.gpbBlackFlag.Visible = false;
            }
            // Command 0x2b is used when isSoftDIP is exactly 1, whether it came from the hardware
            // bit or from the switch reply. Any other value uses 0x2a.
            if (this.isSoftDIP != 1)
            {
                this.dipByte = this.printer.GetDIP((BRITETO.Printer.Command) 0x2a);
            }
            else
            {
                this.dipByte = this.printer.GetDIP((BRITETO.Printer.Command) 0x2b);
            }
            // If GetDIP returned null, GetPortDIP throws and the failure message shows. A
            // wrong-length array does not throw: GetPortDIP shows "error!", and
            // SetCmbBoxSelectIndex still fills the controls from whatever the fields already held.
            try
            {
                this.GetPortDIP(this.dipByte);
                this.SetCmbBoxSelectIndex();
                // Skips the message for the silent read that FormSetingDIP_Load triggers.
                if (this.isFirstLoad > 1)
                {
                    MessageBox.Show(MyResources.readDIPSuccess);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(MyResources.readDIPFailure);
            }
        }

        /// <summary>
        /// Does nothing while the checkbox is hidden, which is the isSoftDIP == 1 path. When
        /// WriteData returns false, nothing is shown and the form stays open.
        /// </summary>
        private void btnSetSwitch_Click(object sender, EventArgs e)
        {
            if (this.chkMemorySwitchMode.Visible)
            {
                byte[] buffer = new byte[] { 0x12, 0xb9, 0xa4, 0xb3, 0xcc, 0xc3, 0xfc, 0xc1, 0xee, 0x53, 0, 0 };
                // Replaces the placeholder last byte with the checkbox state. The other eleven
                // bytes are sent exactly as listed.
                buffer[11] = this.chkMemorySwitchMode.Checked ? ((byte) 1) : ((byte) 0);
                if (this.printer.WriteData(buffer, buffer.Length))
                {
                    MessageBox.Show(MyResources.SavingSettingOK);
                    base.Close();
                }
            }
        }

        /// <summary>
        /// Pulls the controls into the fields, rebuilds the two bytes and sends them only if they
        /// or the checkbox differ from what was read. A confirmed write closes the form.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            this.ReadCmbOrRdbSelectInfo();
            byte[] recByte = new byte[2];
            writeByte[0] = 0;
            writeByte[1] = 0;
            writeByte[2] = 0;
            // These starting values are overwritten: CreateWriteDIPCommand sets every position of
            // byte 4. It also sets every position of byte 3, except positions 0 to 2 when the baud
            // index is outside 0 to 6; those three bits then stay 1 from 0xff.
            writeByte[3] = 0xff;
            writeByte[4] = 190;
            try
            {
                this.CreateWriteDIPCommand(writeByte);
                // Unchanged controls rebuild the same bytes, because SetCmbBoxSelectIndex and
                // ReadCmbOrRdbSelectInfo use matching polarities. If dipByte is still null because
                // no bytes were ever read, this comparison throws and ends in the catch below.
                if (((this.dipByte[0] == writeByte[3]) && (this.dipByte[1] == writeByte[4])) && (this.IsSoftDIPWhenRead == this.chkMemorySwitchMode.Checked))
                {
                    MessageBox.Show(MyResources.SettingNoModify);
                }
                else
                {
                    // recByte is filled by the call. The write counts as confirmed only when the
                    // two reply bytes are 0x4f then 0x4b; any other pair shows both failure texts
                    // and keeps the form open.
                    this.printer.SetPrinterDIPInfoAndCheck(writeByte, (BRITETO.Printer.Command) 0x2c, recByte);
                    if ((recByte[0] == 0x4f) && (recByte[1] == 0x4b))
                    {
                        MessageBox.Show(MyResources.SavingSettingOK);
                        base.Close();
                    }
                    else
                    {
                        MessageBox.Show(MyResources.writeDIPFailure + Environment.NewLine + MyResources.writeDIPFailure1);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(MyResources.writeDIPFailure);
            }
        }

        /// <summary>
        /// Fires on user clicks and also when btnRead_Click assigns a different Checked value. It
        /// re-enables the setting groups but leaves btnRead and btnWrite as they were.
        /// </summary>
        private void chkMemorySwitchMode_CheckedChanged(object sender, EventArgs e)
        {
            this.isSoftDIP = this.chkMemorySwitchMode.Checked ? 1 : 0;
            this.SetDIPControlsStatus();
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
        /// pos must be 0 to 7, or indexing bitsHelper throws IndexOutOfRangeException. Any nonzero
        /// masked value yields 1.
        /// </summary>
        private int GetBit(byte data, int pos)
        {
            bool flag = (data & bitsHelper[pos]) > 0;
            if (flag)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// isSoftDIP comes from position 6 of byte 1 (mask 0x02), and the black-flag bit from
        /// position 3 of byte 0 (mask 0x10). Example: {0x10, 0x00} gives isSoftDIP 0 and
        /// IsHaveBlackFlag true, which triggers the extra query below.
        /// </summary>
        private void GetHardwareInfo(byte[] resbyte)
        {
            this.isSoftDIP = this.GetBit(resbyte[1], 6);
            this.IsHaveBlackFlag = this.GetBit(resbyte[0], 3) == 1;
            // The extra query is sent only when the hardware bit is 0 and the black-flag bit is
            // set. Its first nine bytes are the same as those of the command in
            // btnSetSwitch_Click.
            if ((this.isSoftDIP == 0) && this.IsHaveBlackFlag)
            {
                byte[] buffer = new byte[] { 0x12, 0xb9, 0xa4, 0xb3, 0xcc, 0xc3, 0xfc, 0xc1, 0xee, 0x52, 1, 0x52 };
                this.printer.WriteData(buffer, buffer.Length);
                Thread.Sleep(100);
                byte[] buffer2 = new byte[10];
                int num = this.printer.ReadData(ref buffer2);
                // Exactly 10 bytes are required. With any other count the message shows, and
                // IsHaveBlackFlag stays true from the hardware bit.
                if (num != 10)
                {
                    MessageBox.Show(MyResources.ReciveDataError);
                }
                else
                {
                    this.IsHaveBlackFlag = buffer2[0] != 0;
                }
            }
        }

        /// <summary>
        /// Byte 0 gives line feed (pos 7), handshaking (6), data length (5), parity check (4),
        /// parity selection (3) and three baud bits (2 to 0). Byte 1 gives the boot mode or
        /// black-flag bit, bell, cutter, BUSY, two density bits, print label, and DPI or sensor at
        /// position 0.
        /// </summary>
        private void GetPortDIP(byte[] comByte)
        {
            if (comByte.Length != 2)
            {
                MessageBox.Show("error!");
            }
            else
            {
                this.rdbLineFeedSelect = this.GetBit(comByte[0], 7);
                this.cmbHandshakingSelect = this.GetBit(comByte[0], 6);
                this.cmbDataLengthSelect = this.GetBit(comByte[0], 5);
                this.cmbParityCheckSelect = this.GetBit(comByte[0], 4);
                this.cmbParitySelectionSelect = this.GetBit(comByte[0], 3);
                this.cmbBaundSelectionSelect3 = this.GetBit(comByte[0], 2);
                this.cmbBaundSelectionSelect2 = this.GetBit(comByte[0], 1);
                this.cmbBaundSelectionSelect1 = this.GetBit(comByte[0], 0);
                // Baud bits at positions 2, 1, 0 map as 100 to 0, 101 to 1, 010 to 2, 000 to 3,
                // 011 to 4, 001 to 5 and 111 to 6. Example: byte 0x20 sets only position 2, giving
                // index 0. The pattern 110 matches no branch, so the index keeps its earlier
                // value.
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
                // Position 7 of this byte is the black mark when the model has one. Otherwise it
                // is the other choice in gpbEldatro.
                this.rdcBootMode = this.GetBit(comByte[1], 7);
                this.rdcInternalBellControl = this.GetBit(comByte[1], 6);
                this.rdcAutoCutter = this.GetBit(comByte[1], 5);
                this.rdcBUSYCondition = this.GetBit(comByte[1], 4);
                this.rdcPrintDensity1 = this.GetBit(comByte[1], 3);
                this.rdcPrintDensity2 = this.GetBit(comByte[1], 2);
                this.rdcPrintLabel = this.GetBit(comByte[1], 1);
                // Density bits at positions 3 and 2 map as 11 to 1, 00 to 2, 10 to 3 and 01 to 4.
                // All four combinations are covered, so a successful decode always sets 1 to 4.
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
                // Only one of rdcDPI and rdcNearEndSensorStatus is refreshed. The other keeps its
                // earlier value, and CreateWriteDIPCommand never reads it.
                if (this.IsDPISetting)
                {
                    this.rdcDPI = this.GetBit(comByte[1], 0);
                }
                else
                {
                    this.rdcNearEndSensorStatus = this.GetBit(comByte[1], 0);
                }
            }
        }

        /// <summary>
        /// Builds the controls from the form's resources, which supply all texts and combo items.
        /// The item order in each combo box is what the index-to-bit mappings rely on.
        /// chkMemorySwitchMode starts checked, so CheckedChanged fires only when something clears
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetingDIP_i9));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cmbHandshaking = new System.Windows.Forms.ComboBox();
            this.cmbParitySelecttion = new System.Windows.Forms.ComboBox();
            this.cmbDataLength = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.gpbEldatro = new System.Windows.Forms.GroupBox();
            this.rdbEnglishMode1 = new System.Windows.Forms.RadioButton();
            this.rdoPortuguese = new System.Windows.Forms.RadioButton();
            this.gpbInternalbellcontrol = new System.Windows.Forms.GroupBox();
            this.rdbBellEnable = new System.Windows.Forms.RadioButton();
            this.rdbBellDisable = new System.Windows.Forms.RadioButton();
            this.gpbAutoCutter = new System.Windows.Forms.GroupBox();
            this.rdbCutterEnable = new System.Windows.Forms.RadioButton();
            this.rdbCutterDisable = new System.Windows.Forms.RadioButton();
            this.gpbBUSYCondition = new System.Windows.Forms.GroupBox();
            this.rdbBUSYOff = new System.Windows.Forms.RadioButton();
            this.rdbBUSYON = new System.Windows.Forms.RadioButton();
            this.gpbDPI = new System.Windows.Forms.GroupBox();
            this.rdo203 = new System.Windows.Forms.RadioButton();
            this.rdo180 = new System.Windows.Forms.RadioButton();
            this.gpbNearEndSensorStatus = new System.Windows.Forms.GroupBox();
            this.rdbSensorStatusEnable = new System.Windows.Forms.RadioButton();
            this.rdbSensorStatusDisable = new System.Windows.Forms.RadioButton();
            this.gpbPrintDensity = new System.Windows.Forms.GroupBox();
            this.rdbPrintDensity4 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity3 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity2 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity1 = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdbLFE = new System.Windows.Forms.RadioButton();
            this.rdbLFD = new System.Windows.Forms.RadioButton();
            this.gpbPrintLabel = new System.Windows.Forms.GroupBox();
            this.rdoPLEnable = new System.Windows.Forms.RadioButton();
            this.rdoPLDisable = new System.Windows.Forms.RadioButton();
            this.gpbBlackFlag = new System.Windows.Forms.GroupBox();
            this.rdbBlackFlagEnable = new System.Windows.Forms.RadioButton();
            this.rdbBlackFlagDisable = new System.Windows.Forms.RadioButton();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.labPort = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSetSwitch = new System.Windows.Forms.Button();
            this.chkMemorySwitchMode = new System.Windows.Forms.CheckBox();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gpbEldatro.SuspendLayout();
            this.gpbInternalbellcontrol.SuspendLayout();
            this.gpbAutoCutter.SuspendLayout();
            this.gpbBUSYCondition.SuspendLayout();
            this.gpbDPI.SuspendLayout();
            this.gpbNearEndSensorStatus.SuspendLayout();
            this.gpbPrintDensity.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gpbPrintLabel.SuspendLayout();
            this.gpbBlackFlag.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // groupBox9
            // 
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.cmbHandshaking);
            this.groupBox9.Controls.Add(this.cmbParitySelecttion);
            this.groupBox9.Controls.Add(this.cmbDataLength);
            this.groupBox9.Controls.Add(this.cmbBaudRate);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.label3);
            this.groupBox9.Controls.Add(this.label2);
            this.groupBox9.Controls.Add(this.label1);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // cmbHandshaking
            // 
            resources.ApplyResources(this.cmbHandshaking, "cmbHandshaking");
            this.cmbHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHandshaking.FormattingEnabled = true;
            this.cmbHandshaking.Items.AddRange(new object[] {
            resources.GetString("cmbHandshaking.Items"),
            resources.GetString("cmbHandshaking.Items1")});
            this.cmbHandshaking.Name = "cmbHandshaking";
            // 
            // cmbParitySelecttion
            // 
            resources.ApplyResources(this.cmbParitySelecttion, "cmbParitySelecttion");
            this.cmbParitySelecttion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParitySelecttion.FormattingEnabled = true;
            this.cmbParitySelecttion.Items.AddRange(new object[] {
            resources.GetString("cmbParitySelecttion.Items"),
            resources.GetString("cmbParitySelecttion.Items1"),
            resources.GetString("cmbParitySelecttion.Items2")});
            this.cmbParitySelecttion.Name = "cmbParitySelecttion";
            // 
            // cmbDataLength
            // 
            resources.ApplyResources(this.cmbDataLength, "cmbDataLength");
            this.cmbDataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataLength.FormattingEnabled = true;
            this.cmbDataLength.Items.AddRange(new object[] {
            resources.GetString("cmbDataLength.Items"),
            resources.GetString("cmbDataLength.Items1")});
            this.cmbDataLength.Name = "cmbDataLength";
            // 
            // cmbBaudRate
            // 
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cmbBaudRate.Items"),
            resources.GetString("cmbBaudRate.Items1"),
            resources.GetString("cmbBaudRate.Items2"),
            resources.GetString("cmbBaudRate.Items3"),
            resources.GetString("cmbBaudRate.Items4"),
            resources.GetString("cmbBaudRate.Items5"),
            resources.GetString("cmbBaudRate.Items6")});
            this.cmbBaudRate.Name = "cmbBaudRate";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.gpbEldatro);
            this.groupBox7.Controls.Add(this.gpbInternalbellcontrol);
            this.groupBox7.Controls.Add(this.gpbAutoCutter);
            this.groupBox7.Controls.Add(this.gpbBUSYCondition);
            this.groupBox7.Controls.Add(this.gpbDPI);
            this.groupBox7.Controls.Add(this.gpbNearEndSensorStatus);
            this.groupBox7.Controls.Add(this.gpbPrintDensity);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.gpbPrintLabel);
            this.groupBox7.Controls.Add(this.gpbBlackFlag);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // gpbEldatro
            // 
            resources.ApplyResources(this.gpbEldatro, "gpbEldatro");
            this.gpbEldatro.Controls.Add(this.rdbEnglishMode1);
            this.gpbEldatro.Controls.Add(this.rdoPortuguese);
            this.gpbEldatro.Name = "gpbEldatro";
            this.gpbEldatro.TabStop = false;
            // 
            // rdbEnglishMode1
            // 
            resources.ApplyResources(this.rdbEnglishMode1, "rdbEnglishMode1");
            this.rdbEnglishMode1.Name = "rdbEnglishMode1";
            this.rdbEnglishMode1.TabStop = true;
            this.rdbEnglishMode1.UseVisualStyleBackColor = true;
            // 
            // rdoPortuguese
            // 
            resources.ApplyResources(this.rdoPortuguese, "rdoPortuguese");
            this.rdoPortuguese.Name = "rdoPortuguese";
            this.rdoPortuguese.TabStop = true;
            this.rdoPortuguese.UseVisualStyleBackColor = true;
            // 
            // gpbInternalbellcontrol
            // 
            resources.ApplyResources(this.gpbInternalbellcontrol, "gpbInternalbellcontrol");
            this.gpbInternalbellcontrol.Controls.Add(this.rdbBellEnable);
            this.gpbInternalbellcontrol.Controls.Add(this.rdbBellDisable);
            this.gpbInternalbellcontrol.Name = "gpbInternalbellcontrol";
            this.gpbInternalbellcontrol.TabStop = false;
            // 
            // rdbBellEnable
            // 
            resources.ApplyResources(this.rdbBellEnable, "rdbBellEnable");
            this.rdbBellEnable.Name = "rdbBellEnable";
            this.rdbBellEnable.TabStop = true;
            this.rdbBellEnable.UseVisualStyleBackColor = true;
            // 
            // rdbBellDisable
            // 
            resources.ApplyResources(this.rdbBellDisable, "rdbBellDisable");
            this.rdbBellDisable.Name = "rdbBellDisable";
            this.rdbBellDisable.TabStop = true;
            this.rdbBellDisable.UseVisualStyleBackColor = true;
            // 
            // gpbAutoCutter
            // 
            resources.ApplyResources(this.gpbAutoCutter, "gpbAutoCutter");
            this.gpbAutoCutter.Controls.Add(this.rdbCutterEnable);
            this.gpbAutoCutter.Controls.Add(this.rdbCutterDisable);
            this.gpbAutoCutter.Name = "gpbAutoCutter";
            this.gpbAutoCutter.TabStop = false;
            // 
            // rdbCutterEnable
            // 
            resources.ApplyResources(this.rdbCutterEnable, "rdbCutterEnable");
            this.rdbCutterEnable.Name = "rdbCutterEnable";
            this.rdbCutterEnable.TabStop = true;
            this.rdbCutterEnable.UseVisualStyleBackColor = true;
            // 
            // rdbCutterDisable
            // 
            resources.ApplyResources(this.rdbCutterDisable, "rdbCutterDisable");
            this.rdbCutterDisable.Name = "rdbCutterDisable";
            this.rdbCutterDisable.TabStop = true;
            this.rdbCutterDisable.UseVisualStyleBackColor = true;
            // 
            // gpbBUSYCondition
            // 
            resources.ApplyResources(this.gpbBUSYCondition, "gpbBUSYCondition");
            this.gpbBUSYCondition.Controls.Add(this.rdbBUSYOff);
            this.gpbBUSYCondition.Controls.Add(this.rdbBUSYON);
            this.gpbBUSYCondition.Name = "gpbBUSYCondition";
            this.gpbBUSYCondition.TabStop = false;
            // 
            // rdbBUSYOff
            // 
            resources.ApplyResources(this.rdbBUSYOff, "rdbBUSYOff");
            this.rdbBUSYOff.Name = "rdbBUSYOff";
            this.rdbBUSYOff.TabStop = true;
            this.rdbBUSYOff.UseVisualStyleBackColor = true;
            // 
            // rdbBUSYON
            // 
            resources.ApplyResources(this.rdbBUSYON, "rdbBUSYON");
            this.rdbBUSYON.Name = "rdbBUSYON";
            this.rdbBUSYON.TabStop = true;
            this.rdbBUSYON.UseVisualStyleBackColor = true;
            // 
            // gpbDPI
            // 
            resources.ApplyResources(this.gpbDPI, "gpbDPI");
            this.gpbDPI.Controls.Add(this.rdo203);
            this.gpbDPI.Controls.Add(this.rdo180);
            this.gpbDPI.Name = "gpbDPI";
            this.gpbDPI.TabStop = false;
            // 
            // rdo203
            // 
            resources.ApplyResources(this.rdo203, "rdo203");
            this.rdo203.Name = "rdo203";
            this.rdo203.TabStop = true;
            this.rdo203.UseVisualStyleBackColor = true;
            // 
            // rdo180
            // 
            resources.ApplyResources(this.rdo180, "rdo180");
            this.rdo180.Name = "rdo180";
            this.rdo180.TabStop = true;
            this.rdo180.UseVisualStyleBackColor = true;
            // 
            // gpbNearEndSensorStatus
            // 
            resources.ApplyResources(this.gpbNearEndSensorStatus, "gpbNearEndSensorStatus");
            this.gpbNearEndSensorStatus.Controls.Add(this.rdbSensorStatusEnable);
            this.gpbNearEndSensorStatus.Controls.Add(this.rdbSensorStatusDisable);
            this.gpbNearEndSensorStatus.Name = "gpbNearEndSensorStatus";
            this.gpbNearEndSensorStatus.TabStop = false;
            // 
            // rdbSensorStatusEnable
            // 
            resources.ApplyResources(this.rdbSensorStatusEnable, "rdbSensorStatusEnable");
            this.rdbSensorStatusEnable.Name = "rdbSensorStatusEnable";
            this.rdbSensorStatusEnable.TabStop = true;
            this.rdbSensorStatusEnable.UseVisualStyleBackColor = true;
            // 
            // rdbSensorStatusDisable
            // 
            resources.ApplyResources(this.rdbSensorStatusDisable, "rdbSensorStatusDisable");
            this.rdbSensorStatusDisable.Name = "rdbSensorStatusDisable";
            this.rdbSensorStatusDisable.TabStop = true;
            this.rdbSensorStatusDisable.UseVisualStyleBackColor = true;
            // 
            // gpbPrintDensity
            // 
            resources.ApplyResources(this.gpbPrintDensity, "gpbPrintDensity");
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity4);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity3);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity2);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity1);
            this.gpbPrintDensity.Name = "gpbPrintDensity";
            this.gpbPrintDensity.TabStop = false;
            // 
            // rdbPrintDensity4
            // 
            resources.ApplyResources(this.rdbPrintDensity4, "rdbPrintDensity4");
            this.rdbPrintDensity4.Name = "rdbPrintDensity4";
            this.rdbPrintDensity4.TabStop = true;
            this.rdbPrintDensity4.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity3
            // 
            resources.ApplyResources(this.rdbPrintDensity3, "rdbPrintDensity3");
            this.rdbPrintDensity3.Name = "rdbPrintDensity3";
            this.rdbPrintDensity3.TabStop = true;
            this.rdbPrintDensity3.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity2
            // 
            resources.ApplyResources(this.rdbPrintDensity2, "rdbPrintDensity2");
            this.rdbPrintDensity2.Name = "rdbPrintDensity2";
            this.rdbPrintDensity2.TabStop = true;
            this.rdbPrintDensity2.UseVisualStyleBackColor = true;
            // 
            // rdbPrintDensity1
            // 
            resources.ApplyResources(this.rdbPrintDensity1, "rdbPrintDensity1");
            this.rdbPrintDensity1.Name = "rdbPrintDensity1";
            this.rdbPrintDensity1.TabStop = true;
            this.rdbPrintDensity1.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.rdbLFE);
            this.groupBox8.Controls.Add(this.rdbLFD);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // rdbLFE
            // 
            resources.ApplyResources(this.rdbLFE, "rdbLFE");
            this.rdbLFE.Name = "rdbLFE";
            this.rdbLFE.TabStop = true;
            this.rdbLFE.UseVisualStyleBackColor = true;
            // 
            // rdbLFD
            // 
            resources.ApplyResources(this.rdbLFD, "rdbLFD");
            this.rdbLFD.Name = "rdbLFD";
            this.rdbLFD.TabStop = true;
            this.rdbLFD.UseVisualStyleBackColor = true;
            // 
            // gpbPrintLabel
            // 
            resources.ApplyResources(this.gpbPrintLabel, "gpbPrintLabel");
            this.gpbPrintLabel.Controls.Add(this.rdoPLEnable);
            this.gpbPrintLabel.Controls.Add(this.rdoPLDisable);
            this.gpbPrintLabel.Name = "gpbPrintLabel";
            this.gpbPrintLabel.TabStop = false;
            // 
            // rdoPLEnable
            // 
            resources.ApplyResources(this.rdoPLEnable, "rdoPLEnable");
            this.rdoPLEnable.Name = "rdoPLEnable";
            this.rdoPLEnable.TabStop = true;
            this.rdoPLEnable.UseVisualStyleBackColor = true;
            // 
            // rdoPLDisable
            // 
            resources.ApplyResources(this.rdoPLDisable, "rdoPLDisable");
            this.rdoPLDisable.Name = "rdoPLDisable";
            this.rdoPLDisable.TabStop = true;
            this.rdoPLDisable.UseVisualStyleBackColor = true;
            // 
            // gpbBlackFlag
            // 
            resources.ApplyResources(this.gpbBlackFlag, "gpbBlackFlag");
            this.gpbBlackFlag.Controls.Add(this.rdbBlackFlagEnable);
            this.gpbBlackFlag.Controls.Add(this.rdbBlackFlagDisable);
            this.gpbBlackFlag.Name = "gpbBlackFlag";
            this.gpbBlackFlag.TabStop = false;
            // 
            // rdbBlackFlagEnable
            // 
            resources.ApplyResources(this.rdbBlackFlagEnable, "rdbBlackFlagEnable");
            this.rdbBlackFlagEnable.Name = "rdbBlackFlagEnable";
            this.rdbBlackFlagEnable.TabStop = true;
            this.rdbBlackFlagEnable.UseVisualStyleBackColor = true;
            // 
            // rdbBlackFlagDisable
            // 
            resources.ApplyResources(this.rdbBlackFlagDisable, "rdbBlackFlagDisable");
            this.rdbBlackFlagDisable.Name = "rdbBlackFlagDisable";
            this.rdbBlackFlagDisable.TabStop = true;
            this.rdbBlackFlagDisable.UseVisualStyleBackColor = true;
            // 
            // txtPort
            // 
            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.Name = "txtPort";
            this.txtPort.ReadOnly = true;
            // 
            // labPort
            // 
            resources.ApplyResources(this.labPort, "labPort");
            this.labPort.Name = "labPort";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.btnSetSwitch);
            this.groupBox1.Controls.Add(this.chkMemorySwitchMode);
            this.groupBox1.Controls.Add(this.labPort);
            this.groupBox1.Controls.Add(this.txtPort);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnSetSwitch
            // 
            resources.ApplyResources(this.btnSetSwitch, "btnSetSwitch");
            this.btnSetSwitch.Name = "btnSetSwitch";
            this.btnSetSwitch.UseVisualStyleBackColor = true;
            this.btnSetSwitch.Click += new System.EventHandler(this.btnSetSwitch_Click);
            // 
            // chkMemorySwitchMode
            // 
            resources.ApplyResources(this.chkMemorySwitchMode, "chkMemorySwitchMode");
            this.chkMemorySwitchMode.Checked = true;
            this.chkMemorySwitchMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMemorySwitchMode.Name = "chkMemorySwitchMode";
            this.chkMemorySwitchMode.UseVisualStyleBackColor = true;
            this.chkMemorySwitchMode.CheckedChanged += new System.EventHandler(this.chkMemorySwitchMode_CheckedChanged);
            // 
            // FormSetingDIP_i9
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetingDIP_i9";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormSetingDIP_Load);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.gpbEldatro.ResumeLayout(false);
            this.gpbEldatro.PerformLayout();
            this.gpbInternalbellcontrol.ResumeLayout(false);
            this.gpbInternalbellcontrol.PerformLayout();
            this.gpbAutoCutter.ResumeLayout(false);
            this.gpbAutoCutter.PerformLayout();
            this.gpbBUSYCondition.ResumeLayout(false);
            this.gpbBUSYCondition.PerformLayout();
            this.gpbDPI.ResumeLayout(false);
            this.gpbDPI.PerformLayout();
            this.gpbNearEndSensorStatus.ResumeLayout(false);
            this.gpbNearEndSensorStatus.PerformLayout();
            this.gpbPrintDensity.ResumeLayout(false);
            this.gpbPrintDensity.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gpbPrintLabel.ResumeLayout(false);
            this.gpbPrintLabel.PerformLayout();
            this.gpbBlackFlag.ResumeLayout(false);
            this.gpbBlackFlag.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Inverse of SetCmbBoxSelectIndex. It must use the same polarity for every control, or
        /// unchanged controls would rebuild different bytes and defeat the no-change check.
        /// </summary>
        private void ReadCmbOrRdbSelectInfo()
        {
            this.cmbHandshakingSelect = (this.cmbHandshaking.SelectedIndex == 0) ? 0 : 1;
            this.cmbDataLengthSelect = (this.cmbDataLength.SelectedIndex == 0) ? 0 : 1;
            // Parity combo index 2 gives check 0 and selection 1. Indexes 0 and 1 give check 1
            // with selection equal to the index; for example, index 1 sets both positions 4 and 3.
            this.cmbParityCheckSelect = (this.cmbParitySelecttion.SelectedIndex == 2) ? 0 : 1;
            this.cmbParitySelectionSelect = (this.cmbParitySelecttion.SelectedIndex == 2) ? 1 : this.cmbParitySelecttion.SelectedIndex;
            // The combo index maps straight to the same baud index. With nothing selected (index
            // -1), the value from the last read is kept.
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
            // The same field feeds position 7 from either the black-flag radios or the gpbEldatro
            // radios, chosen by IsHaveBlackFlag.
            if (this.IsHaveBlackFlag)
            {
                this.rdcBootMode = this.rdbBlackFlagDisable.Checked ? 0 : 1;
            }
            else
            {
                this.rdcBootMode = this.rdoPortuguese.Checked ? 0 : 1;
            }
            // Polarity varies by setting: a 1 bit means line feed enabled, bell disabled, cutter
            // disabled, BUSY on, sensor disabled, 180 selected and print label enabled.
            this.rdbLineFeedSelect = this.rdbLFD.Checked ? 0 : 1;
            this.rdcInternalBellControl = this.rdbBellDisable.Checked ? 1 : 0;
            this.rdcAutoCutter = this.rdbCutterDisable.Checked ? 1 : 0;
            this.rdcBUSYCondition = this.rdbBUSYON.Checked ? 1 : 0;
            // The four checks are independent ifs. When no density radio is checked, both density
            // fields keep their values from the last read.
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
            // Both DPI and sensor are captured, and CreateWriteDIPCommand writes whichever one
            // IsDPISetting selects.
            this.rdcNearEndSensorStatus = this.rdbSensorStatusDisable.Checked ? 1 : 0;
            this.rdcDPI = this.rdo180.Checked ? 1 : 0;
            this.rdcPrintLabel = this.rdoPLDisable.Checked ? 0 : 1;
        }

        /// <summary>
        /// Sets with OR and clears with AND of the inverted mask. Example: data 0xff, pos 7, false
        /// uses mask 0x01, and 0xff &amp; 0xfe gives 0xfe.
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
        /// Writes the decoded fields into the controls. Checking one radio clears its partner in
        /// the same group box, so each branch sets just one radio.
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
            // Parity check 0 always shows index 2, whatever the selection bit. Otherwise the
            // selection bit (0 or 1) is the index.
            if (this.cmbParityCheckSelect == 0)
            {
                this.cmbParitySelecttion.SelectedIndex = 2;
            }
            else
            {
                this.cmbParitySelecttion.SelectedIndex = this.cmbParitySelectionSelect;
            }
            this.cmbBaudRate.SelectedIndex = this.cmbBaundSelectionSelect;
            if (this.IsHaveBlackFlag)
            {
                if (this.rdcBootMode == 0)
                {
                    this.rdbBlackFlagDisable.Checked = true;
                }
                else
                {
                    this.rdbBlackFlagEnable.Checked = true;
                }
            }
            else if (this.rdcBootMode == 0)
            {
                this.rdoPortuguese.Checked = true;
            }
            else
            {
                this.rdbEnglishMode1.Checked = true;
            }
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
            // A value outside 1 to 4, such as the initial 0, leaves the density radios untouched.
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
            if (this.rdcNearEndSensorStatus == 1)
            {
                this.rdbSensorStatusDisable.Checked = true;
            }
            else
            {
                this.rdbSensorStatusEnable.Checked = true;
            }
            if (this.rdcDPI == 1)
            {
                this.rdo180.Checked = true;
            }
            else
            {
                this.rdo203.Checked = true;
            }
            if (this.rdcPrintLabel == 0)
            {
                this.rdoPLDisable.Checked = true;
            }
            else
            {
                this.rdoPLEnable.Checked = true;
            }
        }

        /// <summary>
        /// Returns an empty string for any value outside the enum. The enum's numeric values do not
        /// match the port codes in btnRead_Click (there 0 is USB), so the two cannot be cast into
        /// each other.
        /// </summary>
        private string GetPortInfo(port portTextName)
        {
            switch (portTextName)
            {
                case port.COM:
                    return "COM";

                case port.USB:
                    return "USB";

                case port.TCP:
                    return "TCP/IP";

                case port.WIFI:
                    return "WIFI";

                case port.Fiscal:
                    return "Fiscal";

                case port.LPT:
                    return "LPT";
            }
            return "";
        }

        /// <summary>
        /// Packs the fields into two bytes. Example: line feed 1, handshaking 0, data length 1,
        /// parity check 1, parity selection 0 and baud index 2 set masks 0x01, 0x04, 0x08 and 0x40,
        /// so byte 3 becomes 0x4D.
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
            // Inverse of the baud table in GetPortDIP. The ifs are separate, but the index values
            // are exclusive, so at most one of them runs.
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
            // Byte 4 takes boot mode or black flag, bell, cutter, BUSY, the two density bits and
            // print label at positions 7 to 1, matching GetPortDIP.
            if (this.rdcBootMode == 1)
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
            if (this.rdcPrintLabel == 1)
            {
                this.SetBit(ref writeByte[4], 1, true);
            }
            else
            {
                this.SetBit(ref writeByte[4], 1, false);
            }
            // Position 0 takes the DPI field, or the near-end sensor field on models where that
            // bit is the near-end sensor.
            if ((this.IsDPISetting ? this.rdcDPI : this.rdcNearEndSensorStatus) == 1)
            {
                this.SetBit(ref writeByte[4], 0, true);
            }
            else
            {
                this.SetBit(ref writeByte[4], 0, false);
            }
        }

        /// <summary>
        /// groupBox7 is always enabled, while groupBox9 follows IsCOMPort. btnRead and btnWrite are
        /// left unchanged.
        /// </summary>
        private void SetDIPControlsStatus()
        {
            this.groupBox7.Enabled = true;
            this.groupBox9.Enabled = this.IsCOMPort;
        }

        private void FormSetingDIP_Load(object sender, EventArgs e)
        {
            // Only the models "DT-210" and "DT-230" use position 0 as the near-end sensor. This
            // assignment must precede the read, because GetPortDIP and CreateWriteDIPCommand both
            // depend on it.
            this.IsDPISetting = !(this.printer.ModelName == "DT-210") && !(this.printer.ModelName == "DT-230");
            this.btnRead_Click(sender, e);
            // Set after the read so that exactly one of the two groups for position 0 is visible.
            // The read itself does not touch their visibility.
            this.gpbNearEndSensorStatus.Visible = !this.IsDPISetting;
            this.gpbDPI.Visible = this.IsDPISetting;
        }

        /// <summary>
        /// Members take the default values 0 to 5 in the order listed, and GetPortInfo is the only
        /// consumer in this file.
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
