/*
 * Reads and writes a printer's DIP settings through a fixed Windows form. SetPrinter has to run
 * before the form loads, because the Load handler and both buttons use the printer and the two
 * helper objects it builds. For models in GlobalConst.DIPSetting_Newi9A, each setting is read and
 * written as its own keyed value. For other models, the form queries hardware info and the port
 * type, then fetches a DIP byte array. It unpacks that array's bits into int fields and shows them
 * in the controls. Writing reverses this: controls go to the same fields, and the fields are
 * packed into a six-byte buffer that is sent only if it differs from what was last read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    /// <summary>
    /// The read path and the write path share state through the per-setting int fields. Most of
    /// these fields hold a single bit (0 or 1); the rest hold derived indexes, so the same fields
    /// drive both unpacking and packing.
    /// </summary>
    public class FormSetingDIP_i9_806L : Form
    {
        /// <summary>
        /// Static, so every instance of the form shares it. btnWrite_Click replaces it with a new
        /// six-byte array before each write. Indexes 3 to 5 hold the packed DIP bytes that are
        /// compared against dipByte.
        /// </summary>
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Masks indexed by position, with position 0 as the highest bit (128) and position 7 as
        /// the lowest (1). So GetBit(0x01, 7) is 1 and GetBit(0x80, 0) is 1.
        /// </summary>
        private static byte[] bitsHelper = new byte[8] { 128, 64, 32, 16, 8, 4, 2, 1 };
        /// <summary>
        /// Counts the reads that reach the DIP-byte path. The success message appears only when the
        /// count exceeds 1, so the automatic read at load stays silent.
        /// </summary>
        private int isFirstLoad;
        private BasePrinter printer;
        private Command_Key kicd;
        private PrinterGDS P_GDS;
        /// <summary>
        /// Passed as the first argument of every GetVal and SetVal call. It is 0 when
        /// GlobalConst.IsFactory is set and 1 otherwise.
        /// </summary>
        private byte byteLevel;
        /// <summary>
        /// Array returned by GetDIP. GetPortDIP needs more than two bytes, and the write compares
        /// its first three bytes with writeByte[3..5].
        /// </summary>
        private byte[] dipByte;
        /// <summary>
        /// Taken from one bit of the hardware info. A value of 1 changes the second argument passed
        /// to GetDIP.
        /// </summary>
        private int isSoftDIP;
        private bool IsSoftDIPWhenRead;
        /// <summary>
        /// This field and the ones below hold 0 or 1 per setting bit, except the derived indexes
        /// noted separately.
        /// </summary>
        private int rdbLineFeedSelect;
        private int cmbHandshakingSelect;
        private int cmbDataLengthSelect;
        private int cmbParityCheckSelect;
        private int cmbParitySelectionSelect;
        /// <summary>
        /// Index 0 to 6 into cmbBaudRate, derived from the three bits held in the three fields
        /// below.
        /// </summary>
        private int cmbBaundSelectionSelect;
        private int cmbBaundSelectionSelect1;
        private int cmbBaundSelectionSelect2;
        private int cmbBaundSelectionSelect3;
        private int rdcBootMode;
        private int rdcInternalBellControl;
        private int rdcAutoCutter;
        private int rdcBUSYCondition;
        /// <summary>
        /// Density choice 1 to 4, derived from the two density bits below. It stays 0 until a read
        /// sets it.
        /// </summary>
        private int rdcPrintDensity;
        private int rdcPrintDensity1;
        private int rdcPrintDensity2;
        private int rdcNearEndSensorStatus;
        /// <summary>
        /// rdcDPI and rdcNearEndSensorStatus map to the same bit position. IsDPISetting decides
        /// which one is read and written.
        /// </summary>
        private int rdcDPI;
        private int rdcPrintLabel;
        private int rdcFeedAction;
        private bool IsHaveBlackFlag;
        /// <summary>
        /// False only for the two model names checked in the Load handler. It chooses between the
        /// DPI group and the near-end sensor group.
        /// </summary>
        private bool IsDPISetting;
        /// <summary>
        /// Set to true wherever the port check re-enables the serial settings group.
        /// </summary>
        private bool IsCOMPort;
        private bool IsEldatro;
        private bool HaveSoftBK;
        private bool HaveHardBK;
        private IContainer components;
        private Button btnClose;
        private Button btnRead;
        private Button btnWrite;
        private GroupBox groupBox9;
        private ComboBox cmbHandshaking;
        private ComboBox cmbDataLength;
        private ComboBox cmbBaudRate;
        private Label label5;
        private Label label2;
        private Label label1;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private RadioButton rdbLFE;
        private RadioButton rdbLFD;
        private GroupBox gpbPrintDensity;
        private GroupBox gpbBUSYCondition;
        private RadioButton rdbBUSYOff;
        private RadioButton rdbBUSYON;
        private GroupBox gpbAutoCutter;
        private RadioButton rdbCutterEnable;
        private RadioButton rdbCutterDisable;
        private GroupBox gpbInternalbellcontrol;
        private RadioButton rdbBellEnable;
        private RadioButton rdbBellDisable;
        private TextBox txtPort;
        private Label labPort;
        private ComboBox cmbParitySelecttion;
        private Label label3;
        private GroupBox gpbDPI;
        private RadioButton rdo203;
        private RadioButton rdo180;
        private GroupBox groupBox1;
        private GroupBox gpbPrintLabel;
        private RadioButton rdoPLEnable;
        private RadioButton rdoPLDisable;
        private GroupBox gpbNearEndSensorStatus;
        private RadioButton rdbSensorStatusEnable;
        private RadioButton rdbSensorStatusDisable;
        private GroupBox groupBox2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private GroupBox gpbEldatro;
        private RadioButton rdbEnglishMode1;
        private RadioButton rdoPortuguese;
        private RadioButton rdbPrintDensity4;
        private RadioButton rdbPrintDensity3;
        private RadioButton rdbPrintDensity2;
        private RadioButton rdbPrintDensity1;

        public FormSetingDIP_i9_806L()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form is shown, because every handler uses printer, kicd and
        /// P_GDS directly.
        /// </summary>
        public void SetPrinter(BasePrinter pt)
        {
            this.printer = pt;
            this.kicd = new Command_Key(pt);
            this.P_GDS = new PrinterGDS(pt);
            // Factory builds use level 0, all others level 1.
            this.byteLevel = !GlobalConst.IsFactory ? (byte)1 : (byte)0;
        }

        /// <summary>
        /// Picks DPI or near-end sensor handling from the model name and adapts the controls for
        /// keyed-value models. It then reads the current settings at once.
        /// </summary>
        private void FormSetingDIP_Load(object sender, EventArgs e)
        {
            // Only the two listed model names turn DPI handling off. Every other model shows the
            // DPI group.
            IsDPISetting = !(printer.ModelName == "DT-210") && !(printer.ModelName == "DT-230");
            // The model name is wrapped in commas, so the list is matched as whole comma-delimited
            // entries. A name that is only a substring of another entry does not match.
            if (GlobalConst.DIPSetting_Newi9A.Contains("," + this.printer.ModelName + ","))
            {
                this.gpbBUSYCondition.Enabled = false;
                this.gpbEldatro.Enabled = false;
                this.groupBox1.Enabled = false;
                this.groupBox9.Enabled = true;
                // Replaces the parity items with three fixed entries, so the printer's parity
                // value 0, 1 or 2 can be used directly as the index.
                this.cmbParitySelecttion.Items.Clear();
                this.cmbParitySelecttion.Items.Add("None");
                this.cmbParitySelecttion.Items.Add("EVEN");
                this.cmbParitySelecttion.Items.Add("ODD");
            }
            // IsDPISetting must be set before this call, because GetPortDIP uses it to decide
            // which field receives bit position 0 of the second DIP byte.
            this.btnRead_Click(sender,e);
            this.gpbNearEndSensorStatus.Visible = !IsDPISetting;
            this.gpbDPI.Visible = IsDPISetting;
        }

        /// <summary>
        /// Has two paths. Keyed-value models query each setting separately and return early. All
        /// other models go through port detection and then DIP-byte unpacking.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            if (GlobalConst.DIPSetting_Newi9A.Contains("," + this.printer.ModelName + ","))
            {
                // A one-byte buffer reused for every query. Each GetVal call overwrites
                // byteSend1[0].
                byte[] byteSend1 = new byte[1];
                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_auto_line_feed, ref byteSend1, (byte)byteSend1.Length);
                if (byteSend1[0] == (byte)0)
                    this.rdbLFD.Checked = true;
                else
                    this.rdbLFE.Checked = true;

                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_print_density, ref byteSend1, (byte)byteSend1.Length);
                // Values outside 1 to 4 leave the density radio buttons as they were.
                switch (byteSend1[0])
                {
                    case 1:
                        this.rdbPrintDensity1.Checked = true;
                        break;
                    case 2:
                        this.rdbPrintDensity2.Checked = true;
                        break;
                    case 3:
                        this.rdbPrintDensity3.Checked = true;
                        break;
                    case 4:
                        this.rdbPrintDensity4.Checked = true;
                        break;
                }

                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_dpi, ref byteSend1, (byte)byteSend1.Length);
                // 1 selects 180; any other value selects 203. The write path maps the choice back
                // the same way.
                if (byteSend1[0] == (byte)1)
                    this.rdo180.Checked = true;
                else
                    this.rdo203.Checked = true;
                int Baua = 0;
                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_uart_baudrate, ref Baua);
                this.cmbBaudRate.Text = Baua.ToString();

                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_uart_parity, ref byteSend1, (byte)byteSend1.Length);
                // The raw byte is used as the index, so it must be 0 to 2 to match the three items
                // added in the Load handler.
                this.cmbParitySelecttion.SelectedIndex = (int)byteSend1[0];

                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_uart_databits, ref byteSend1, (byte)byteSend1.Length);
                // 8 maps to index 0 and any other value to index 1. The write path turns index 0
                // back into 8 and index 1 into 7.
                this.cmbDataLength.SelectedIndex = byteSend1[0] == (byte)8 ? 0 : 1;

                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_uart_flow_mode, ref byteSend1, (byte)byteSend1.Length);
                this.cmbHandshaking.SelectedIndex = (int)byteSend1[0];

                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_cut_enable, ref byteSend1, (byte)byteSend1.Length);
                if (byteSend1[0] == (byte)0)
                    this.rdbCutterDisable.Checked = true;
                else
                    this.rdbCutterEnable.Checked = true;

                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_buzzer_enable, ref byteSend1, (byte)byteSend1.Length);
                if (byteSend1[0] == (byte)0)
                    this.rdbBellDisable.Checked = true;
                else
                    this.rdbBellEnable.Checked = true;

                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_ActionAfterPaperFeed, ref byteSend1, (byte)byteSend1.Length);
                // 2 selects radioButton2, and anything else selects radioButton1, matching the
                // values 2 and 1 that the write path sends.
                if (byteSend1[0] == (byte)2)
                    this.radioButton2.Checked = true;
                else
                    this.radioButton1.Checked = true;

                // Returns before isFirstLoad is incremented, so this path never shows the
                // read-success message.
                return;
            }

            isFirstLoad++;

            if (!this.printer.IsPortOpen)
            {
                this.printer.OpenPort();
            }

            // Hardware info must be read before GetDIP, because it sets isSoftDIP, which chooses
            // GetDIP's second argument.
            byte[] ResponseBuf = printer.GetPrinterHardwareInfo(Command.GET_HARDWARE_SETTING);
            this.GetHardwareInfo(ResponseBuf);

            this.IsSoftDIPWhenRead = this.isSoftDIP != 0;

            byte[] Sendbytes = new byte[3] { 18, (byte)37, (byte)0 };

            // Only the first two bytes of the three-element array are sent.
            printer.WriteData(Sendbytes, 2);
            // Waits 100 ms so the reply is available before ReadData is called.
            Thread.Sleep(100);
            byte[] Datasend = new byte[1];
            // ReadData returns the byte count. Zero means no reply, and the method stops before
            // any DIP bytes are fetched.
            int num = printer.ReadData(ref Datasend);
            if (num == 0)
            {
                int i = (int)MessageBox.Show("Read Error!");
                return;
            }
            // The serial settings group starts disabled. Only the cases below that also set
            // IsCOMPort enable it again.
            groupBox9.Enabled = false;
            switch (Datasend[0])
            {
                case 0:
                    this.txtPort.Text = MyResources.USB;
                    break;
                case 1:
                    this.txtPort.Text = MyResources.COM;
                    groupBox9.Enabled = true;
                    this.IsCOMPort = true;
                    break;
                case 2:
                    this.txtPort.Text = MyResources.LPT;
                    break;
                case 3:
                    this.txtPort.Text = MyResources.TCP;
                    // A TCP port enables serial settings only for models in the
                    // GlobalConst.TP805_Serial list.
                    if (GlobalConst.TP805_Serial.Contains("," + printer.ModelName + ","))
                    {
                        groupBox9.Enabled = true;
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
                    // Port type 7 sends a second query and uses its one-byte reply to choose the
                    // board text.
                    Sendbytes = new byte[3] { (byte)18, (byte)67, (byte)66 };
                    printer.WriteData(Sendbytes, Sendbytes.Length);
                    Thread.Sleep(100);

                    byte[] byteresp = new byte[1];
                    num = printer.ReadData(ref byteresp, 0, 1);
                    if (num == 0)
                    {
                        int i = (int)MessageBox.Show("Read Error!");
                        return;
                    }
                    else if (GlobalConst.DIP_OnlyEther.Contains("," + printer.ModelName + ","))
                    {
                        this.txtPort.Text = MyResources.EthernetBoard1;
                    }
                    else
                    {
                        // Reply 17 is the only board value that enables serial settings. Reply 32
                        // and reply 33 show the same text. An unknown value shows a message, but
                        // the DIP read still continues.
                        switch (byteresp[0])
                        {
                            case (byte)16:
                                this.txtPort.Text = MyResources.EthernetBoard1;
                                break;
                            case (byte)17:
                                this.txtPort.Text = MyResources.EthernetBoard2;
                                groupBox9.Enabled = true;
                                this.IsCOMPort = true;
                                break;
                            case (byte)32:
                                this.txtPort.Text = MyResources.EthernetBoard3;
                                break;
                            case (byte)33:
                                this.txtPort.Text = MyResources.EthernetBoard3;
                                break;
                            case (byte)48:
                                this.txtPort.Text = MyResources.EthernetBoard4;
                                break;
                            default:
                                int num_2 = (int)MessageBox.Show(MyResources.nOInterFaceBoard);
                                break;
                        }
                    }
                    break;
                default:
                    this.txtPort.Text = MyResources.nOInterFaceBoard;
                    break;
            }

            // When isSoftDIP is 1, the second argument is 3 if GlobalConst.Isi9Cut is set and 2
            // otherwise. In every other case it is 0.
            if (this.isSoftDIP == 1)
            {
                this.dipByte = printer.GetDIP(Command.GET_DIP, GlobalConst.Isi9Cut ? (byte)3 : (byte)2);
            }
            else
            {
                this.dipByte = printer.GetDIP(Command.GET_DIP, (byte)0);
            }

            // Any exception from unpacking or from setting control indexes shows the read-failure
            // message instead.
            try
            {
                this.GetPortDIP(this.dipByte);
                this.SetCmbBoxSelectIndex();
                // For example, the read at load makes the count 1 and shows no message. A later
                // button click makes it 2 and shows the message.
                if (isFirstLoad > 1)
                {
                    int i = (int)MessageBox.Show(MyResources.readDIPSuccess);
                }
            }
            catch (Exception)
            {
                int i = (int)MessageBox.Show(MyResources.readDIPFailure);
            }
        }

        /// <summary>
        /// For keyed-value models, each control value is sent and then saved. For other models, the
        /// controls are packed into DIP bytes and sent with a reply check.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // This try covers only the keyed-value path. If it throws, the exception text is shown
            // and execution continues into the DIP-byte write below.
            try
            {
                if (GlobalConst.DIPSetting_Newi9A.Contains("," + this.printer.ModelName + ","))
                {
                    // The keyed writes are bracketed by the unlock action here and the save action
                    // at the end, in that order.
                    this.P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_auto_line_feed, (this.rdbLFD.Checked ? (byte)0 : (byte)1));
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_buzzer_enable, (this.rdbBellDisable.Checked ? (byte)0 : (byte)1));
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_ActionAfterPaperFeed, (this.radioButton2.Checked ? (byte)2 : (byte)1));
                    // Stays 1 if no density button is checked.
                    byte print_density = (byte)0x01;
                    if (rdbPrintDensity1.Checked)
                    {
                        print_density = 0x01;
                    }
                    else if (rdbPrintDensity2.Checked)
                    {
                        print_density = 0x02;
                    }
                    else if (rdbPrintDensity3.Checked)
                    {
                        print_density = 0x03;
                    }
                    else if (rdbPrintDensity4.Checked)
                    {
                        print_density = 0x04;
                    }
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_print_density, print_density);
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_dpi, (this.rdo180.Checked?(byte)1:(byte)0));
                    // int.Parse throws on non-numeric text, and that exception is caught by the
                    // catch below.
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_uart_baudrate, int.Parse(this.cmbBaudRate.Text));
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_uart_parity, (byte)this.cmbParitySelecttion.SelectedIndex);
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_uart_databits, this.cmbDataLength.SelectedIndex == 0 ? (byte)8 : (byte)7);
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_uart_flow_mode, (byte)this.cmbHandshaking.SelectedIndex);
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_cut_enable, (this.rdbCutterDisable.Checked ? (byte)0 : (byte)1));

                    this.P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            // Copies the control choices into the fields before they are packed.
            this.ReadCmbOrRdbSelectInfo();
            byte[] byteSend = new byte[2];
            writeByte[0] = (byte)0;
            writeByte[1] = (byte)0;
            writeByte[2] = (byte)0;
            writeByte[3] = (byte)0xff;
            writeByte[4] = (byte)0xbe;
            // Bytes 0 to 2 stay 0. Bytes 3 and 4 have every bit rewritten by
            // CreateWriteDIPCommand, except the three baud bits when the baud index is outside 0
            // to 6. Byte 5 only has one bit position set.
            writeByte = new byte[6] {
        (byte) 0,
        (byte) 0,
        (byte) 0,
        (byte) byte.MaxValue,
        (byte) 190,
        (byte) 0
      };
            try
            {
                this.CreateWriteDIPCommand(writeByte);
                // Reads dipByte[2], so it relies on the last read having returned at least three
                // bytes. If there are fewer, the exception goes to the catch below.
                if ((int)this.dipByte[0] == (int)writeByte[3] && (int)this.dipByte[1] == (int)writeByte[4] && (int)this.dipByte[2] == (int)writeByte[5])
                {
                    int num = (int)MessageBox.Show(MyResources.SettingNoModify);
                }
                else
                {
                    // Fills byteSend with a two-byte reply. Success requires exactly 79 followed
                    // by 75, and then the form closes.
                    printer.SetPrinterDIPInfoAndCheck(writeByte, Command.SET_DIP, byteSend);
                    if ((int)byteSend[0] == 79 && (int)byteSend[1] == 75)
                    {
                        int num = (int)MessageBox.Show(MyResources.SavingSettingOK);
                        this.Close();
                    }
                    else
                    {
                        int num = (int)MessageBox.Show(MyResources.writeDIPFailure + Environment.NewLine + MyResources.writeDIPFailure1);
                    }
                }
            }
            catch (Exception)
            {
                int num1 = (int)MessageBox.Show(MyResources.writeDIPFailure);
            }
        }

        /// <summary>
        /// Unpacks the first byte into serial settings and the second into printer options. It
        /// turns multi-bit groups into indexes, and reads the third byte only for Isi9Cut.
        /// </summary>
        private void GetPortDIP(byte[] comByte)
        {
            if (comByte.Length > 2)
            {
                // Because the masks are reversed, position 7 is the lowest bit. For example,
                // comByte[0] = 0xA0 gives position 0 = 1, position 1 = 0 and position 2 = 1, so
                // the baud index is 1.
                rdbLineFeedSelect = GetBit(comByte[0],7);
                cmbHandshakingSelect =GetBit(comByte[0],6);
                cmbDataLengthSelect = GetBit(comByte[0], 5);
                cmbParityCheckSelect = GetBit(comByte[0],4);
                cmbParitySelectionSelect = GetBit(comByte[0],3);
                cmbBaundSelectionSelect3 =GetBit(comByte[0],2);
                cmbBaundSelectionSelect2 = GetBit(comByte[0], 1);
                cmbBaundSelectionSelect1 = GetBit(comByte[0], 0);
                
                // The bit triple (select3, select2, select1) = (1, 1, 0) matches no branch and
                // leaves the previous index unchanged.
                if (cmbBaundSelectionSelect3 == 1 && cmbBaundSelectionSelect2 == 0 && cmbBaundSelectionSelect1 == 0)
                {
                    this.cmbBaundSelectionSelect = 0;
                }
                else if (this.cmbBaundSelectionSelect3 == 1 && this.cmbBaundSelectionSelect2 == 0 && this.cmbBaundSelectionSelect1 == 1)
                {
                    this.cmbBaundSelectionSelect = 1;
                }
                else if (this.cmbBaundSelectionSelect3 == 0 && this.cmbBaundSelectionSelect2 == 1 && this.cmbBaundSelectionSelect1 == 0)
                {
                    this.cmbBaundSelectionSelect = 2;
                }
                else if (this.cmbBaundSelectionSelect3 == 0 && this.cmbBaundSelectionSelect2 == 0 && this.cmbBaundSelectionSelect1 == 0)
                {
                    this.cmbBaundSelectionSelect = 3;
                }
                else if (this.cmbBaundSelectionSelect3 == 0 && this.cmbBaundSelectionSelect2 == 1 && this.cmbBaundSelectionSelect1 == 1)
                {
                    this.cmbBaundSelectionSelect = 4;
                }
                else if (this.cmbBaundSelectionSelect3 == 0 && this.cmbBaundSelectionSelect2 == 0 && this.cmbBaundSelectionSelect1 == 1)
                {
                    this.cmbBaundSelectionSelect = 5;
                }
                else if (this.cmbBaundSelectionSelect3 == 1 && this.cmbBaundSelectionSelect2 == 1 && this.cmbBaundSelectionSelect1 == 1)
                {
                    this.cmbBaundSelectionSelect = 6;
                }

                rdcBootMode= GetBit(comByte[1],7);
                rdcInternalBellControl = GetBit(comByte[1],6);
                rdcAutoCutter =GetBit(comByte[1],5);
                rdcBUSYCondition = GetBit(comByte[1],4);
                rdcPrintDensity1 = GetBit(comByte[1],3);
                rdcPrintDensity2 = GetBit(comByte[1],2);
                rdcPrintLabel = GetBit(comByte[1],1);

                // The mapping is (1,1) to 1, (0,0) to 2, (1,0) to 3 and (0,1) to 4, so every pair
                // of bits gives a density.
                if (rdcPrintDensity1 == 1 && rdcPrintDensity2 == 1)
                {
                    rdcPrintDensity = 1;
                }
                else if (rdcPrintDensity1 == 0 && rdcPrintDensity2 == 0)
                {
                    rdcPrintDensity = 2;
                }
                else if (rdcPrintDensity1 == 1 && rdcPrintDensity2 == 0)
                {
                    rdcPrintDensity = 3;
                }
                else if (rdcPrintDensity1 == 0 && rdcPrintDensity2 == 1)
                {
                    rdcPrintDensity = 4;
                }

                // The same bit goes to either DPI or the near-end sensor. The other field keeps
                // its earlier value.
                if (this.IsDPISetting)
                {
                    rdcDPI = GetBit(comByte[1], 0);
                }
                else
                {
                    rdcNearEndSensorStatus = GetBit(comByte[1],0);
                }
                
                if (GlobalConst.Isi9Cut)
                {
                    // The length guard above ensures comByte[2] exists.
                    rdcFeedAction =GetBit(comByte[2],6);
                }
            }
            else
            {
                // Only shows a message; the fields keep their old values and SetCmbBoxSelectIndex
                // still runs afterward.
                int num = (int)MessageBox.Show("error!");
            }
        }

        /// <summary>
        /// Pushes the unpacked fields into the controls. Bell, cutter and sensor are inverted here:
        /// a bit of 1 checks the Disable button.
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
            // If the parity-check bit is 0, index 2 is chosen. Otherwise the parity-select bit (0
            // or 1) is the index. ReadCmbOrRdbSelectInfo reverses this mapping.
            if (this.cmbParityCheckSelect == 0)
            {
                this.cmbParitySelecttion.SelectedIndex = 2;
            }
            else
            {
                this.cmbParitySelecttion.SelectedIndex = this.cmbParitySelectionSelect;
            }
            // The index is 0 to 6, matching the seven baud items added in InitializeComponent.
            this.cmbBaudRate.SelectedIndex = this.cmbBaundSelectionSelect;
            if (this.rdcBootMode == 0)
            {
                this.rdoPortuguese.Checked = true;
            }
            else
            {
                this.rdbEnglishMode1.Checked = true;
            }

            // rdcFeedAction is only unpacked for Isi9Cut, so the feed-action buttons are only set
            // in that case.
            if (GlobalConst.Isi9Cut)
            {
                if (this.rdcFeedAction == 1)
                {
                    this.radioButton1.Checked = true;
                }
                else
                {
                    this.radioButton2.Checked = true;
                }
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
            // A density of 0, which means no read has set it yet, checks none of the buttons.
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
            // Both the sensor buttons and the DPI buttons are set every time, even though only one
            // group is visible.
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

        public enum port
        {
            LPT = 0,
            USB = 1,
            COM = 2,
            TCP = 3,
            WIFI = 4,
            Fiscal = 5,
        }

        /// <summary>
        /// Returns display text for a port value, or an empty string for values outside the enum.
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
                default:
                    return "";
            }
        }

        /// <summary>
        /// Uses the same reversed masks as GetBit. For example, with data = 0xFF, SetBit(ref data,
        /// 4, false) clears mask 8 (255 - 8 = 247) and leaves 0xF7.
        /// </summary>
        private void SetBit(ref byte data, int pos, bool istrue)
        {
            if (istrue)
                data |= bitsHelper[pos];
            else
                data &= (byte)((int)byte.MaxValue - bitsHelper[pos]);
        }

        /// <summary>
        /// resbyte needs at least two bytes. isSoftDIP comes from mask 2 of byte 1, and
        /// IsHaveBlackFlag from mask 16 of byte 0.
        /// </summary>
        private void GetHardwareInfo(byte[] resbyte)
        {
            this.isSoftDIP = this.GetBit(resbyte[1], 6);
            this.IsHaveBlackFlag = (uint)this.GetBit(resbyte[0], 3) > 0U;
            // The extra query is sent only when the printer is not in soft-DIP mode and the flag
            // bit is set.
            if (this.isSoftDIP != 0 || !this.IsHaveBlackFlag)
                return;
            this.printer.WriteData(new byte[12]
            {
        (byte) 18,
        (byte) 185,
        (byte) 164,
        (byte) 179,
        (byte) 204,
        (byte) 195,
        (byte) 252,
        (byte) 193,
        (byte) 238,
        (byte) 244,
        (byte) 1,
        (byte) 82,
            }, 12);
            Thread.Sleep(100);
            byte[] DataRecive = new byte[10];
            // The reply must be exactly 10 bytes. Any other count shows an error and leaves
            // IsHaveBlackFlag true from the hardware bit.
            if (this.printer.ReadData(ref DataRecive) != 10)
            {
                int num = (int)MessageBox.Show(MyResources.ReciveDataError);
            }
            else
                this.IsHaveBlackFlag = DataRecive[0] > (byte)0;
        }

        /// <summary>
        /// Returns 1 if the masked bit is set and 0 otherwise. pos must be 0 to 7, or the table
        /// index fails.
        /// </summary>
        private int GetBit(byte data, int pos)
        {
            int num = 0;
            bool flag = ((int)data & (int)bitsHelper[pos]) > 0;
            if (flag)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }

            return num;
        }
        /// <summary>
        /// Copies the current control choices into the bit fields that CreateWriteDIPCommand packs.
        /// It is the reverse of SetCmbBoxSelectIndex.
        /// </summary>
        private void ReadCmbOrRdbSelectInfo()
        {
            this.cmbHandshakingSelect = this.cmbHandshaking.SelectedIndex == 0 ? 0 : 1;
            this.cmbDataLengthSelect = this.cmbDataLength.SelectedIndex == 0 ? 0 : 1;
            // Parity index 2 gives check 0 and select 1. Index 0 or 1 gives check 1 and uses that
            // index as select.
            this.cmbParityCheckSelect = this.cmbParitySelecttion.SelectedIndex == 2 ? 0 : 1;
            this.cmbParitySelectionSelect = this.cmbParitySelecttion.SelectedIndex != 2 ? this.cmbParitySelecttion.SelectedIndex : 1;
            // Copies indexes 0 to 6. An index of -1 (nothing selected) leaves the previous baud
            // index unchanged.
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
            this.rdcBootMode = this.rdoPortuguese.Checked ? 0 : 1;

            this.rdbLineFeedSelect = this.rdbLFD.Checked ? 0 : 1;
            this.rdcInternalBellControl = this.rdbBellDisable.Checked ? 1 : 0;
            this.rdcAutoCutter = this.rdbCutterDisable.Checked ? 1 : 0;
            this.rdcBUSYCondition = this.rdbBUSYON.Checked ? 1 : 0;

            // These are separate ifs, not an else chain. If no density button is checked, both
            // density bits keep their earlier values.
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
            this.rdcPrintLabel = this.rdoPLDisable.Checked ? 0 : 1;
            if (GlobalConst.Isi9Cut)
            {
                // Updated only for Isi9Cut, yet CreateWriteDIPCommand always writes this field
                // into byte 5.
                this.rdcFeedAction = this.radioButton2.Checked ? 0 : 1;
            }
        }

        /// <summary>
        /// The parameter hides the static field of the same name. The caller passes that same
        /// array, so the static buffer is changed in place.
        /// </summary>
        private void CreateWriteDIPCommand(byte[] writeByte)
        {
            if (this.rdbLineFeedSelect == 1)
                this.SetBit(ref writeByte[3], 7, true);
            else
                this.SetBit(ref writeByte[3], 7, false);
            if (this.cmbHandshakingSelect == 1)
                this.SetBit(ref writeByte[3], 6, true);
            else
                this.SetBit(ref writeByte[3], 6, false);
            if (this.cmbDataLengthSelect == 1)
                this.SetBit(ref writeByte[3], 5, true);
            else
                this.SetBit(ref writeByte[3], 5, false);
            if (this.cmbParityCheckSelect == 1)
                this.SetBit(ref writeByte[3], 4, true);
            else
                this.SetBit(ref writeByte[3], 4, false);
            if (this.cmbParitySelectionSelect == 1)
                this.SetBit(ref writeByte[3], 3, true);
            else
                this.SetBit(ref writeByte[3], 3, false);
            // The reverse of the GetPortDIP table. For example, index 4 gives positions (2, 1, 0)
            // = (false, true, true), which clears mask 32 and sets masks 64 and 128.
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
            if (this.rdcBootMode == 1)
                this.SetBit(ref writeByte[4], 7, true);
            else
                this.SetBit(ref writeByte[4], 7, false);
            if (this.rdcInternalBellControl == 1)
                this.SetBit(ref writeByte[4], 6, true);
            else
                this.SetBit(ref writeByte[4], 6, false);
            if (this.rdcAutoCutter == 1)
                this.SetBit(ref writeByte[4], 5, true);
            else
                this.SetBit(ref writeByte[4], 5, false);
            if (this.rdcBUSYCondition == 1)
                this.SetBit(ref writeByte[4], 4, true);
            else
                this.SetBit(ref writeByte[4], 4, false);
            if (this.rdcPrintDensity1 == 1)
                this.SetBit(ref writeByte[4], 3, true);
            else
                this.SetBit(ref writeByte[4], 3, false);
            if (this.rdcPrintDensity2 == 1)
                this.SetBit(ref writeByte[4], 2, true);
            else
                this.SetBit(ref writeByte[4], 2, false);
            if (this.rdcPrintLabel == 1)
                this.SetBit(ref writeByte[4], 1, true);
            else
                this.SetBit(ref writeByte[4], 1, false);
            // Writes whichever field IsDPISetting selects, the same choice GetPortDIP made when it
            // unpacked this bit.
            if ((this.IsDPISetting ? this.rdcDPI : this.rdcNearEndSensorStatus) == 1)
                this.SetBit(ref writeByte[4], 0, true);
            else
                this.SetBit(ref writeByte[4], 0, false);
            // The only bit this method touches in byte 5; the other bits keep their initial 0.
            if (this.rdcFeedAction == 1)
                this.SetBit(ref writeByte[5], 6, true);
            else
                this.SetBit(ref writeByte[5], 6, false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// Form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, applies layout and item text from resources, and wires the button
        /// and Load handlers. The combo item counts (2, 3, 2 and 7) fix the index ranges the read
        /// and write code relies on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetingDIP_i9_806L));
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.gpbEldatro = new System.Windows.Forms.GroupBox();
            this.rdbEnglishMode1 = new System.Windows.Forms.RadioButton();
            this.rdoPortuguese = new System.Windows.Forms.RadioButton();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.labPort = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gpbInternalbellcontrol.SuspendLayout();
            this.gpbAutoCutter.SuspendLayout();
            this.gpbBUSYCondition.SuspendLayout();
            this.gpbDPI.SuspendLayout();
            this.gpbNearEndSensorStatus.SuspendLayout();
            this.gpbPrintDensity.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gpbPrintLabel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gpbEldatro.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            this.groupBox9.Controls.Add((System.Windows.Forms.Control)this.cmbHandshaking);
            this.groupBox9.Controls.Add((System.Windows.Forms.Control)this.cmbParitySelecttion);
            this.groupBox9.Controls.Add((System.Windows.Forms.Control)this.cmbDataLength);
            this.groupBox9.Controls.Add((System.Windows.Forms.Control)this.cmbBaudRate);
            this.groupBox9.Controls.Add((System.Windows.Forms.Control)this.label5);
            this.groupBox9.Controls.Add((System.Windows.Forms.Control)this.label3);
            this.groupBox9.Controls.Add((System.Windows.Forms.Control)this.label2);
            this.groupBox9.Controls.Add((System.Windows.Forms.Control)this.label1);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            this.cmbHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHandshaking.FormattingEnabled = true;
            this.cmbHandshaking.Items.AddRange(new object[2]
            {
        resources.GetString("cmbHandshaking.Items"),
        resources.GetString("cmbHandshaking.Items1")
            });
            resources.ApplyResources(this.cmbHandshaking, "cmbHandshaking");
            this.cmbHandshaking.Name = "cmbHandshaking";
            this.cmbParitySelecttion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParitySelecttion.FormattingEnabled = true;
            this.cmbParitySelecttion.Items.AddRange(new object[3]
            {
        resources.GetString("cmbParitySelecttion.Items"),
        resources.GetString("cmbParitySelecttion.Items1"),
        resources.GetString("cmbParitySelecttion.Items2")
            });
            resources.ApplyResources(this.cmbParitySelecttion, "cmbParitySelecttion");
            this.cmbParitySelecttion.Name = "cmbParitySelecttion";
            this.cmbDataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataLength.FormattingEnabled = true;
            this.cmbDataLength.Items.AddRange(new object[2]
            {
        resources.GetString("cmbDataLength.Items"),
        resources.GetString("cmbDataLength.Items1")
            });
            resources.ApplyResources(this.cmbDataLength, "cmbDataLength");
            this.cmbDataLength.Name = "cmbDataLength";
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[7]
            {
        resources.GetString("cmbBaudRate.Items"),
        resources.GetString("cmbBaudRate.Items1"),
        resources.GetString("cmbBaudRate.Items2"),
        resources.GetString("cmbBaudRate.Items3"),
        resources.GetString("cmbBaudRate.Items4"),
        resources.GetString("cmbBaudRate.Items5"),
        resources.GetString("cmbBaudRate.Items6")
            });
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.Name = "cmbBaudRate";
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.groupBox7.Controls.Add((System.Windows.Forms.Control)this.gpbInternalbellcontrol);
            this.groupBox7.Controls.Add((System.Windows.Forms.Control)this.gpbAutoCutter);
            this.groupBox7.Controls.Add((System.Windows.Forms.Control)this.gpbBUSYCondition);
            this.groupBox7.Controls.Add((System.Windows.Forms.Control)this.gpbDPI);
            this.groupBox7.Controls.Add((System.Windows.Forms.Control)this.gpbNearEndSensorStatus);
            this.groupBox7.Controls.Add((System.Windows.Forms.Control)this.gpbPrintDensity);
            this.groupBox7.Controls.Add((System.Windows.Forms.Control)this.groupBox8);
            this.groupBox7.Controls.Add((System.Windows.Forms.Control)this.gpbPrintLabel);
            this.groupBox7.Controls.Add((System.Windows.Forms.Control)this.groupBox2);
            this.groupBox7.Controls.Add((System.Windows.Forms.Control)this.gpbEldatro);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            this.gpbInternalbellcontrol.Controls.Add((System.Windows.Forms.Control)this.rdbBellEnable);
            this.gpbInternalbellcontrol.Controls.Add((System.Windows.Forms.Control)this.rdbBellDisable);
            resources.ApplyResources(this.gpbInternalbellcontrol, "gpbInternalbellcontrol");
            this.gpbInternalbellcontrol.Name = "gpbInternalbellcontrol";
            this.gpbInternalbellcontrol.TabStop = false;
            resources.ApplyResources(this.rdbBellEnable, "rdbBellEnable");
            this.rdbBellEnable.Name = "rdbBellEnable";
            this.rdbBellEnable.TabStop = true;
            this.rdbBellEnable.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rdbBellDisable, "rdbBellDisable");
            this.rdbBellDisable.Name = "rdbBellDisable";
            this.rdbBellDisable.TabStop = true;
            this.rdbBellDisable.UseVisualStyleBackColor = true;
            this.gpbAutoCutter.Controls.Add((System.Windows.Forms.Control)this.rdbCutterEnable);
            this.gpbAutoCutter.Controls.Add((System.Windows.Forms.Control)this.rdbCutterDisable);
            resources.ApplyResources(this.gpbAutoCutter, "gpbAutoCutter");
            this.gpbAutoCutter.Name = "gpbAutoCutter";
            this.gpbAutoCutter.TabStop = false;
            resources.ApplyResources(this.rdbCutterEnable, "rdbCutterEnable");
            this.rdbCutterEnable.Name = "rdbCutterEnable";
            this.rdbCutterEnable.TabStop = true;
            this.rdbCutterEnable.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rdbCutterDisable, "rdbCutterDisable");
            this.rdbCutterDisable.Name = "rdbCutterDisable";
            this.rdbCutterDisable.TabStop = true;
            this.rdbCutterDisable.UseVisualStyleBackColor = true;
            this.gpbBUSYCondition.Controls.Add((System.Windows.Forms.Control)this.rdbBUSYOff);
            this.gpbBUSYCondition.Controls.Add((System.Windows.Forms.Control)this.rdbBUSYON);
            resources.ApplyResources(this.gpbBUSYCondition, "gpbBUSYCondition");
            this.gpbBUSYCondition.Name = "gpbBUSYCondition";
            this.gpbBUSYCondition.TabStop = false;
            resources.ApplyResources(this.rdbBUSYOff, "rdbBUSYOff");
            this.rdbBUSYOff.Name = "rdbBUSYOff";
            this.rdbBUSYOff.TabStop = true;
            this.rdbBUSYOff.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rdbBUSYON, "rdbBUSYON");
            this.rdbBUSYON.Name = "rdbBUSYON";
            this.rdbBUSYON.TabStop = true;
            this.rdbBUSYON.UseVisualStyleBackColor = true;
            this.gpbDPI.Controls.Add((System.Windows.Forms.Control)this.rdo203);
            this.gpbDPI.Controls.Add((System.Windows.Forms.Control)this.rdo180);
            resources.ApplyResources(this.gpbDPI, "gpbDPI");
            this.gpbDPI.Name = "gpbDPI";
            this.gpbDPI.TabStop = false;
            resources.ApplyResources(this.rdo203, "rdo203");
            this.rdo203.Name = "rdo203";
            this.rdo203.TabStop = true;
            this.rdo203.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rdo180, "rdo180");
            this.rdo180.Name = "rdo180";
            this.rdo180.TabStop = true;
            this.rdo180.UseVisualStyleBackColor = true;
            this.gpbNearEndSensorStatus.Controls.Add((System.Windows.Forms.Control)this.rdbSensorStatusEnable);
            this.gpbNearEndSensorStatus.Controls.Add((System.Windows.Forms.Control)this.rdbSensorStatusDisable);
            resources.ApplyResources(this.gpbNearEndSensorStatus, "gpbNearEndSensorStatus");
            this.gpbNearEndSensorStatus.Name = "gpbNearEndSensorStatus";
            this.gpbNearEndSensorStatus.TabStop = false;
            resources.ApplyResources(this.rdbSensorStatusEnable, "rdbSensorStatusEnable");
            this.rdbSensorStatusEnable.Name = "rdbSensorStatusEnable";
            this.rdbSensorStatusEnable.TabStop = true;
            this.rdbSensorStatusEnable.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rdbSensorStatusDisable, "rdbSensorStatusDisable");
            this.rdbSensorStatusDisable.Name = "rdbSensorStatusDisable";
            this.rdbSensorStatusDisable.TabStop = true;
            this.rdbSensorStatusDisable.UseVisualStyleBackColor = true;
            this.gpbPrintDensity.Controls.Add((System.Windows.Forms.Control)this.rdbPrintDensity4);
            this.gpbPrintDensity.Controls.Add((System.Windows.Forms.Control)this.rdbPrintDensity3);
            this.gpbPrintDensity.Controls.Add((System.Windows.Forms.Control)this.rdbPrintDensity2);
            this.gpbPrintDensity.Controls.Add((System.Windows.Forms.Control)this.rdbPrintDensity1);
            resources.ApplyResources(this.gpbPrintDensity, "gpbPrintDensity");
            this.gpbPrintDensity.Name = "gpbPrintDensity";
            this.gpbPrintDensity.TabStop = false;
            resources.ApplyResources(this.rdbPrintDensity4, "rdbPrintDensity4");
            this.rdbPrintDensity4.Name = "rdbPrintDensity4";
            this.rdbPrintDensity4.TabStop = true;
            this.rdbPrintDensity4.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rdbPrintDensity3, "rdbPrintDensity3");
            this.rdbPrintDensity3.Name = "rdbPrintDensity3";
            this.rdbPrintDensity3.TabStop = true;
            this.rdbPrintDensity3.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rdbPrintDensity2, "rdbPrintDensity2");
            this.rdbPrintDensity2.Name = "rdbPrintDensity2";
            this.rdbPrintDensity2.TabStop = true;
            this.rdbPrintDensity2.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rdbPrintDensity1, "rdbPrintDensity1");
            this.rdbPrintDensity1.Name = "rdbPrintDensity1";
            this.rdbPrintDensity1.TabStop = true;
            this.rdbPrintDensity1.UseVisualStyleBackColor = true;
            this.groupBox8.Controls.Add((System.Windows.Forms.Control)this.rdbLFE);
            this.groupBox8.Controls.Add((System.Windows.Forms.Control)this.rdbLFD);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            resources.ApplyResources(this.rdbLFE, "rdbLFE");
            this.rdbLFE.Name = "rdbLFE";
            this.rdbLFE.TabStop = true;
            this.rdbLFE.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rdbLFD, "rdbLFD");
            this.rdbLFD.Name = "rdbLFD";
            this.rdbLFD.TabStop = true;
            this.rdbLFD.UseVisualStyleBackColor = true;
            this.gpbPrintLabel.Controls.Add((System.Windows.Forms.Control)this.rdoPLEnable);
            this.gpbPrintLabel.Controls.Add((System.Windows.Forms.Control)this.rdoPLDisable);
            resources.ApplyResources(this.gpbPrintLabel, "gpbPrintLabel");
            this.gpbPrintLabel.Name = "gpbPrintLabel";
            this.gpbPrintLabel.TabStop = false;
            resources.ApplyResources(this.rdoPLEnable, "rdoPLEnable");
            this.rdoPLEnable.Name = "rdoPLEnable";
            this.rdoPLEnable.TabStop = true;
            this.rdoPLEnable.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rdoPLDisable, "rdoPLDisable");
            this.rdoPLDisable.Name = "rdoPLDisable";
            this.rdoPLDisable.TabStop = true;
            this.rdoPLDisable.UseVisualStyleBackColor = true;
            this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.radioButton1);
            this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.radioButton2);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.gpbEldatro.Controls.Add((System.Windows.Forms.Control)this.rdbEnglishMode1);
            this.gpbEldatro.Controls.Add((System.Windows.Forms.Control)this.rdoPortuguese);
            resources.ApplyResources(this.gpbEldatro, "gpbEldatro");
            this.gpbEldatro.Name = "gpbEldatro";
            this.gpbEldatro.TabStop = false;
            resources.ApplyResources(this.rdbEnglishMode1, "rdbEnglishMode1");
            this.rdbEnglishMode1.Name = "rdbEnglishMode1";
            this.rdbEnglishMode1.TabStop = true;
            this.rdbEnglishMode1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rdoPortuguese, "rdoPortuguese");
            this.rdoPortuguese.Name = "rdoPortuguese";
            this.rdoPortuguese.TabStop = true;
            this.rdoPortuguese.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.Name = "txtPort";
            this.txtPort.ReadOnly = true;
            resources.ApplyResources(this.labPort, "labPort");
            this.labPort.Name = "labPort";
            this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.labPort);
            this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.txtPort);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add((System.Windows.Forms.Control)this.groupBox1);
            this.Controls.Add((System.Windows.Forms.Control)this.groupBox9);
            this.Controls.Add((System.Windows.Forms.Control)this.groupBox7);
            this.Controls.Add((System.Windows.Forms.Control)this.btnWrite);
            this.Controls.Add((System.Windows.Forms.Control)this.btnRead);
            this.Controls.Add((System.Windows.Forms.Control)this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetingDIP_i9_806L";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormSetingDIP_Load);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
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
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gpbEldatro.ResumeLayout(false);
            this.gpbEldatro.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
