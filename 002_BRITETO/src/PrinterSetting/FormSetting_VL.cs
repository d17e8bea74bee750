/*
 * Reads and writes a printer's DIP-style settings through the BasePrinter supplied by SetPrinter.
 * On Load, btnRead_Click fetches a two-byte DIP block and two single-byte replies. GetPortDIP
 * unpacks the block into the int fields, and SetCmbBoxSelectIndex copies those fields onto the
 * combo boxes and radio buttons. Write runs the path backwards: ReadCmbOrRdbSelectInfo turns the
 * controls back into the same fields, CreateWriteDIPCommand packs them into writeByte, and
 * btnWrite_Click sends two extra commands before downloading the block. Both read and write open
 * the port only when it was closed, and close it again afterwards.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
using System.Threading;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_VL : Form
    {
        #region 定义变量
        /// <summary>
        /// Five-byte buffer handed to SetPrinterDIPInfoAndCheck. It is static, so every instance of
        /// the form shares it, which is why btnWrite_Click re-seeds all five bytes before each
        /// write. Only bytes 3 and 4 are then edited bit by bit.
        /// </summary>
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Mask table indexed by bit position for GetBit and SetBit. Position 0 selects mask 128
        /// and position 7 selects mask 1, so position 2, for example, is mask 32.
        /// </summary>
        private static byte[] bitsHelper = new byte[] { (byte)128, (byte)64, (byte)32, (byte)16, (byte)8, (byte)4, (byte)2, (byte)1 };
        BasePrinter printer;
        PrinterGDS pg; 
        /// <summary>
        /// Raw reply of Command.GET_DIP. GetPortDIP accepts it only when it is exactly two bytes
        /// long.
        /// </summary>
        private byte[] dipByte;
        private int isSoftDIP = 0;
        private bool IsSoftDIPWhenRead = false;
        /// <summary>
        /// Unpacked settings shared by the read and write paths. Each holds one bit (0 or 1),
        /// except cmbBaundSelectionSelect, a baud combo index from 0 to 6, and rdcPrintDensity, a
        /// density choice from 1 to 4. They keep their last value when a decode finds no match.
        /// </summary>
        private int rdbLineFeedSelect;
        private int cmbHandshakingSelect;
        private int cmbDataLengthSelect;
        private int cmbParityCheckSelect;
        private int cmbParitySelectionSelect;
        private int cmbBaundSelectionSelect;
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
        /// Port kinds with fixed numeric values 0 to 5. GetPortInfo turns one into a display name.
        /// </summary>
        public enum port 
        {
            LPT = 0,
            USB = 1,
            COM = 2,
            TCP = 3,
            WIFI = 4,
            Fiscal = 5,
        };

        #endregion

        public FormSetting_VL()
        {
            // Creates the controls, fills the combo items from resources and wires Load, Write and
            // Close. SetPrinter must still be called before the form is shown.
            InitializeComponent();
        }
        public void SetPrinter(BasePrinter pt)
        {
            // Stores the printer used by every read and write, and builds pg from it. This must
            // happen before Load, because btnRead_Click reads this.printer.IsPortOpen outside its
            // try block.
            this.printer = pt;
            this.pg = new PrinterGDS(pt);
        }

        #region 表单与控件事件

        private void FormSetingDIP_Load(object sender, EventArgs e)
        {
            // Reads the current settings as soon as the form loads, so the controls start from the
            // printer's values.
            btnRead_Click();
        }

        private void btnRead_Click()
        {
            // Remembers whether the caller already had the port open, so the finally block closes
            // it only when this method opened it. Any exception inside the try shows
            // readDIPFailure and leaves the controls filled only as far as the method got.
            bool portIsOpened = this.printer.IsPortOpen;
            try
            {
                if (!this.printer.IsPortOpen) { this.printer.OpenPort(); }

                dipByte = printer.GetDIP(Command.GET_DIP);
                byte[] wByte = { 0x12, 0x28, 0x53, 0x33 };
                byte[] bfCuts = new byte[1];
                byte[] stand = { 0x12, 0x13 };
                // Only the two-byte stand command is sent. Its one-byte reply of 0, 1, 2 or 3
                // checks radioButton4, 3, 2 or 1 in that order, and any other value leaves the
                // group unchanged. btnWrite_Click sends the same value back with the mapping
                // reversed.
                wByte = stand;
                bfCuts = new byte[1];

                printer.WriteData(wByte, wByte.Length);
                // Gives the printer 20 ms to answer before ReadData fills bfCuts.
                Thread.Sleep(20);
                printer.ReadData(ref bfCuts);
                if (bfCuts[0] == 0)
                {
                    this.radioButton4.Checked = true;
                }
                else if (bfCuts[0] == 1)
                {
                    this.radioButton3.Checked = true;
                }
                else if (bfCuts[0] == 2)
                {
                    this.radioButton2.Checked = true;
                }
                else if (bfCuts[0] == 3)
                {
                    this.radioButton1.Checked = true;
                }

                // Second query with a one-byte reply: 0 checks rdbSensorStatusDisable and any
                // other value checks rdbSensorStatusEnable. The sensor choice comes from this
                // reply, not from the DIP block.
                wByte = new byte[] { 0x12, 0xb9, 0xa4, 0xb3, 0xcc, 0xc3, 0xfc, 0xc1, 0xee, 0x4e, 0x00, 0x52 };
                bfCuts = new byte[1];
                printer.WriteData(wByte, wByte.Length);
                Thread.Sleep(20);
                printer.ReadData(ref bfCuts);
                if (bfCuts[0] == 0)
                {
                    this.rdbSensorStatusDisable.Checked = true;
                }
                else
                {
                    this.rdbSensorStatusEnable.Checked = true;
                }

                // The decode must run before SetCmbBoxSelectIndex, which only reads the fields
                // that GetPortDIP fills.
                GetPortDIP(dipByte);

                SetCmbBoxSelectIndex();
            }
            catch (Exception ex)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.readDIPFailure);
            }
            finally
            {
                if (!portIsOpened && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Must come first, because CreateWriteDIPCommand reads only the fields, not the
            // controls.
            ReadCmbOrRdbSelectInfo();

            byte[] bCmd = new byte[] { 0x12, 0x22, 0x46, 0x00 };
            byte[] dipDownloaded = new byte[2];

            // Re-seeds the shared buffer so that no bit from an earlier write survives.
            // CreateWriteDIPCommand then overwrites all eight bits of byte 3 and seven bits of
            // byte 4. The mask-1 bit of byte 4 keeps its preset value.
            writeByte[0] = 0x00;
            writeByte[1] = 0x00;
            writeByte[2] = 0x00;
            writeByte[3] = 0xff;
            writeByte[4] = 0xbe;
            bool portIsOpened = this.printer.IsPortOpen;
            try
            {
                if (!this.printer.IsPortOpen) { this.printer.OpenPort(); }
                CreateWriteDIPCommand(writeByte);

                // Three-byte command whose last byte carries the same 0 to 3 value that
                // btnRead_Click reads back. If none of the four buttons is checked, it stays 0.
                byte[] bfCuts = new byte[3] { 0x12, 0x10, 0x00 };

                if (radioButton4.Checked)
                {
                    bfCuts[2] = 0x00;
                }
                else if(radioButton3.Checked)
                {
                    bfCuts[2] = 0x01;
                }
                else if(radioButton2.Checked)
                {
                    bfCuts[2] = 0x02;
                }
                else if (radioButton1.Checked)
                {
                    bfCuts[2] = 0x03;
                }
                printer.WriteData(bfCuts, bfCuts.Length);

                // Same 12-byte prefix as the read query. The last byte is 1 when
                // rdbSensorStatusEnable is checked and 0 otherwise.
                bfCuts = new byte[12] { 0x12, 0xb9, 0xa4, 0xb3, 0xcc, 0xc3, 0xfc, 0xc1, 0xee, 0x4e, 0x00, 0x00 };
                if (rdbSensorStatusEnable.Checked)
                {
                    bfCuts[11] = 0x01;
                }
                printer.WriteData(bfCuts, bfCuts.Length);

                printer.WriteData(bCmd, bCmd.Length);
                
                // Downloads writeByte with Command.SET_DIP, after both single-setting commands and
                // bCmd. The success message appears only if this call and every earlier write
                // return without an exception; any exception shows SettingsFailure instead.
                printer.SetPrinterDIPInfoAndCheck(writeByte, Command.SET_DIP, dipDownloaded);
                MessageBox.Show(PrinterConfigure.ResourceMine.SavingSettingOK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
            }
            finally
            {
                if (!portIsOpened && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 解析2字节指令信息
        /// </summary>
        /// <param name="comByte"></param>
        private void GetPortDIP(byte[] comByte)
        {
            // Unpacks the two DIP bytes into the fields. A block of any other length shows
            // "error!" and leaves every field unchanged, and the caller still applies those old
            // values to the controls.
            if (comByte.Length == 2)
            {
                //Byte 0
                //Bit 7  Line feed selection : LFD/LFE
                //Bit 6  Handshaking selection : DTR reverse/ X-ON/X-OFF
                //Bit 5  Date length selection : 7bits/8bits
                //Bit 4  Parity check selection : No/Yes
                rdbLineFeedSelect = GetBit(comByte[0], 7);
                // Like the line above, these positions index bitsHelper. Position 7 tests mask 1,
                // position 6 mask 2, position 5 mask 4 and position 4 mask 8 of byte 0.
                cmbHandshakingSelect = GetBit(comByte[0], 6);
                cmbDataLengthSelect = GetBit(comByte[0], 5);
                cmbParityCheckSelect = GetBit(comByte[0], 4);

                //Bit 3 Parity selection : Odd/Even 
                //Bit 2  Baudrate setting
                //Bit 1  Baudrate setting
                //Bit 0  Baudrate setting
                // 2 1 0
                //1 0 0      9600
                //1 0 1      19200
                //0 1 0      38400
                //0 0 0      57600
                //0 1 1      4800
                //0 0 1      2400
                //1 1 1      1200
                cmbParitySelectionSelect = GetBit(comByte[0], 3);
                // The three baud bits sit at positions 2, 1 and 0, which are masks 32, 64 and 128.
                // They are stored as Select3, Select2 and Select1, the columns of the table above.
                cmbBaundSelectionSelect3 = GetBit(comByte[0], 2);
                cmbBaundSelectionSelect2 = GetBit(comByte[0], 1);
                cmbBaundSelectionSelect1 = GetBit(comByte[0], 0);

                // Maps the 3-bit pattern to a cmbBaudRate index from 0 to 6, in the table's row
                // order. Example: a byte 0 of 0x20 sets only position 2, giving 1 0 0 and index 0.
                // The pattern 1 1 0 has no row, so the index keeps its previous value.
                if (cmbBaundSelectionSelect3 == 1 && cmbBaundSelectionSelect2 == 0 && cmbBaundSelectionSelect1 == 0)
                {
                    cmbBaundSelectionSelect = 0;
                }
                else if (cmbBaundSelectionSelect3 == 1 && cmbBaundSelectionSelect2 == 0 && cmbBaundSelectionSelect1 == 1)
                {
                    cmbBaundSelectionSelect = 1;
                }
                else if (cmbBaundSelectionSelect3 == 0 && cmbBaundSelectionSelect2 == 1 && cmbBaundSelectionSelect1 == 0)
                {
                    cmbBaundSelectionSelect = 2;
                }
                else if (cmbBaundSelectionSelect3 == 0 && cmbBaundSelectionSelect2 == 0 && cmbBaundSelectionSelect1 == 0)
                {
                    cmbBaundSelectionSelect = 3;
                }
                else if (cmbBaundSelectionSelect3 == 0 && cmbBaundSelectionSelect2 == 1 && cmbBaundSelectionSelect1 == 1)
                {
                    cmbBaundSelectionSelect = 4;
                }
                else if (cmbBaundSelectionSelect3 == 0 && cmbBaundSelectionSelect2 == 0 && cmbBaundSelectionSelect1 == 1)
                {
                    cmbBaundSelectionSelect = 5;
                }
                else if (cmbBaundSelectionSelect3 == 1 && cmbBaundSelectionSelect2 == 1 && cmbBaundSelectionSelect1 == 1)
                {
                    cmbBaundSelectionSelect = 6;
                }
                //Byte 1
                //Bit 7  boot mode
                //Bit 6  Internal bell control  : Enable / Disable
                //Bit 5  Auto Cutter selection  : Enable / Disable
                //Bit 4  Busy condition selection : Receive Buffer Full / Offline or Cover open or Cutter Error
                //Bit 3  Print density
                //Bit 2  Print density
                //Bit 1  Print label
                //Bit 0  DPI
                rdcBootMode = GetBit(comByte[1], 7);
                // Position 7 above tests mask 1 of byte 1. That value is not written back, because
                // CreateWriteDIPCommand leaves that bit at its preset. Positions 6, 5 and 4 here
                // test masks 2, 4 and 8.
                rdcInternalBellControl = GetBit(comByte[1], 6);
                rdcAutoCutter = GetBit(comByte[1], 5);
                rdcBUSYCondition = GetBit(comByte[1], 4);

                //00 = 6.2 inch/sec.
                //01 = 5.0 inch/sec.
                //10 = 3.1 inch/sec.
                //11 = 4.0 inch/sec.
                rdcPrintDensity1 = GetBit(comByte[1], 3);
                rdcPrintDensity2 = GetBit(comByte[1], 2);
                rdcPrintLabel = GetBit(comByte[1], 1);

                // Turns the two density bits (positions 3 and 2) into the radio choice 1 to 4: 11
                // gives 1, 00 gives 2, 10 gives 3 and 01 gives 4. ReadCmbOrRdbSelectInfo applies
                // the inverse mapping, so a read followed by a write keeps the pair.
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
                // Position 0 is mask 128 of byte 1. In SetCmbBoxSelectIndex, 1 checks rdo180 and 0
                // checks rdo203.
                rdcDPI = GetBit(comByte[1], 0);

            }
            else
            {
                MessageBox.Show("error!");
            }
        }

        /// <summary>
        /// 设置UI信息
        /// </summary>
        private void SetCmbBoxSelectIndex()
        {
            //判断LFD是否选择
            if (rdbLineFeedSelect == 0)
            {
                // 0 checks rdbLFD and 1 checks rdbLFE; ReadCmbOrRdbSelectInfo reverses this. The
                // handshaking and data-length bits below are used directly as indexes into their
                // two-item combos.
                rdbLFD.Checked = true;
            }
            else
            {
                rdbLFE.Checked = true;
            }
            //判断HandshakingSelection是否选择
            cmbHandshaking.SelectedIndex = cmbHandshakingSelect;
            //判断DataLayt是否选择
            cmbDataLength.SelectedIndex = cmbDataLengthSelect;
            //判断ParitySelection是否选择
            if (cmbParityCheckSelect == 0)
            {
                // With the parity check off, the third item (index 2) is shown whatever the
                // odd/even bit says. With the check on, the odd/even bit is used as the index, 0
                // or 1.
                cmbParitySelecttion.SelectedIndex = 2;
            }
            else
            {
                cmbParitySelecttion.SelectedIndex = cmbParitySelectionSelect;
            }
            //判断baude是否选择
            cmbBaudRate.SelectedIndex = cmbBaundSelectionSelect;
            //Bit 6  Internal bell control  : Enable / Disable
            //Bit 5  Auto Cutter selection  : Enable / Disable
            //Bit 4  Busy condition selection : Receive Buffer Full / Offline or Cover open or Cutter Error
            if (rdcInternalBellControl == 1)
            {
                // For the bell and the cutter, a set bit checks the Disable button. For BUSY, a
                // set bit checks rdbBUSYON.
                rdbBellDisable.Checked = true;
            }
            else
            {
                rdbBellEnable.Checked = true;
            }

            if (rdcAutoCutter == 1)
            {
                rdbCutterDisable.Checked = true;
            }
            else
            {
                rdbCutterEnable.Checked = true;
            }
            if (rdcBUSYCondition == 1)
            {
                rdbBUSYON.Checked = true;
            }
            else
            {
                rdbBUSYOff.Checked = true;
            }
            // A value of 0, which rdcPrintDensity holds until a decode succeeds, leaves all four
            // buttons as they were.
            if (rdcPrintDensity == 1)
            {
                rdbPrintDensity1.Checked = true;
            }
            else if (rdcPrintDensity == 2)
            {
                rdbPrintDensity2.Checked = true;
            }
            else if (rdcPrintDensity == 3)
            {
                rdbPrintDensity3.Checked = true;
            }
            else if (rdcPrintDensity == 4)
            {
                rdbPrintDensity4.Checked = true;
            }
            if (rdcDPI == 1)
            {
                this.rdo180.Checked = true;
            }
            else
            {
                this.rdo203.Checked = true;
            }
        }

        /// <summary>
        /// 设置写入DIP信息。（只需要设置给需要修改的几个信息即可，其他按照原先的数值传入即可）
        /// </summary>
        /// <param name="writeByte"></param>
        private void CreateWriteDIPCommand(byte[] writeByte)
        {
            //Page 0-Byte 0 Setting for RS-232 Interface DIP Switch 1
            //Bit 7 Line feed selection
            if (rdbLineFeedSelect == 1)
            {
                // Writes each field back to the bit position it was read from: 1 sets the mask and
                // 0 clears it. By the end, all eight positions of byte 3 have been written.
                SetBit(ref writeByte[3], 7, true);
            }
            else
            {
                SetBit(ref writeByte[3], 7, false);
            }
            //Bit 6 Handshaking selection
            if (cmbHandshakingSelect == 1)
            {
                SetBit(ref writeByte[3], 6, true);
            }
            else
            {
                SetBit(ref writeByte[3], 6, false);
            }
            //Bit 5 Data length selection
            if (cmbDataLengthSelect == 1)
            {
                SetBit(ref writeByte[3], 5, true);
            }
            else
            {
                SetBit(ref writeByte[3], 5, false);
            }
            //Bit 4   Parity check selection
            if (cmbParityCheckSelect == 1)
            {
                SetBit(ref writeByte[3], 4, true);
            }
            else
            {
                SetBit(ref writeByte[3], 4, false);
            }
            //Bit 3 Parity selection
            if (cmbParitySelectionSelect == 1)
            {
                SetBit(ref writeByte[3], 3, true);
            }
            else
            {
                SetBit(ref writeByte[3], 3, false);
            }
            //Bit 0,2 Bit 7~0  Baudrate setting
            if (cmbBaundSelectionSelect == 0)
            {
                // Turns the baud index back into the 3-bit pattern, the inverse of the table in
                // GetPortDIP. Index 3, for example, clears positions 2, 1 and 0. An index outside
                // 0 to 6 leaves those bits at their preset values.
                SetBit(ref writeByte[3], 2, true);
                SetBit(ref writeByte[3], 1, false);
                SetBit(ref writeByte[3], 0, false);
            }
            if (cmbBaundSelectionSelect == 1)
            {
                SetBit(ref writeByte[3], 2, true);
                SetBit(ref writeByte[3], 1, false);
                SetBit(ref writeByte[3], 0, true);
            }
            if (cmbBaundSelectionSelect == 2)
            {
                SetBit(ref writeByte[3], 2, false);
                SetBit(ref writeByte[3], 1, true);
                SetBit(ref writeByte[3], 0, false);
            }
            if (cmbBaundSelectionSelect == 3)
            {
                SetBit(ref writeByte[3], 2, false);
                SetBit(ref writeByte[3], 1, false);
                SetBit(ref writeByte[3], 0, false);
            }
            if (cmbBaundSelectionSelect == 4)
            {
                SetBit(ref writeByte[3], 2, false);
                SetBit(ref writeByte[3], 1, true);
                SetBit(ref writeByte[3], 0, true);
            }
            if (cmbBaundSelectionSelect == 5)
            {
                SetBit(ref writeByte[3], 2, false);
                SetBit(ref writeByte[3], 1, false);
                SetBit(ref writeByte[3], 0, true);
            }
            if (cmbBaundSelectionSelect == 6)
            {
                SetBit(ref writeByte[3], 2, true);
                SetBit(ref writeByte[3], 1, true);
                SetBit(ref writeByte[3], 0, true);
            }
            //Page 0 - Byte 1 Setting for Parallel Interface and common DIP Switch 1
            //Bit 6 Internal bell control
            if (rdcInternalBellControl == 1)
            {
                // Byte 4 takes the byte-1 fields at positions 6 down to 0, matching the read side
                // position for position.
                SetBit(ref writeByte[4], 6, true);
            }
            else
            {
                SetBit(ref writeByte[4], 6, false);
            }
            //Bit 5  Auto Cutter selection
            if (rdcAutoCutter == 1)
            {
                SetBit(ref writeByte[4], 5, true);
            }
            else
            {
                SetBit(ref writeByte[4], 5, false);
            }
            //Bit 4  Busy condition selection
            if (rdcBUSYCondition == 1)
            {
                SetBit(ref writeByte[4], 4, true);
            }
            else
            {
                SetBit(ref writeByte[4], 4, false);
            }
            //Bit 3   Print density
            if (rdcPrintDensity1 == 1)
            {
                SetBit(ref writeByte[4], 3, true);
            }
            else
            {
                SetBit(ref writeByte[4], 3, false);
            }
            //Bit 2  Print density
            if (rdcPrintDensity2 == 1)
            {
                SetBit(ref writeByte[4], 2, true);
            }
            else
            {
                SetBit(ref writeByte[4], 2, false);
            }
            //Bit 1  Print label
            if (rdcPrintLabel == 1)
            {
                SetBit(ref writeByte[4], 1, true);
            }
            else
            {
                SetBit(ref writeByte[4], 1, false);
            }
            //Bit 0  DPI
            if (rdcDPI == 1)
            {
                SetBit(ref writeByte[4], 0, true);
            }
            else
            {
                SetBit(ref writeByte[4], 0, false);
            }
        }
        //获取串口信息
        private string GetPortInfo(port portTextName)
        {
            // Values without a name, such as (port)9, fall through to the empty string at the end.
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
        /// 设置Bit信息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pos"></param>
        /// <param name="istrue"></param>
        private void SetBit(ref byte data, int pos, bool istrue)
        {
            // Sets a bit by OR with the position's mask and clears it by AND with the mask's
            // complement. Example: data 0x00, pos 2, true gives 0x20; data 0xFF, pos 7, false ANDs
            // with 254 and gives 0xFE. pos must be 0 to 7, or the table lookup throws.
            if (istrue)
            {
                data = (byte)(data | bitsHelper[pos]);
            }
            else
            {
                data = (byte)((data & (255 - bitsHelper[pos])));
            }
        }

        /// <summary>
        /// 获取Bit信息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pos"></param>
        /// <returns></returns>
        private int GetBit(byte data, int pos)
        {
            int rs = 0;
            bool isT = false;
            // Tests the position's mask. For 0x81, pos 0 (mask 128) and pos 7 (mask 1) both give
            // 1, while pos 3 (mask 16) gives 0.
            isT = (data & bitsHelper[pos]) > 0;
            if (isT)
            {
                rs = 1;
            }
            else
            {
                rs = 0;
            }
            return rs;
        }

        /// <summary>
        /// 获取对应界面下拉框及单选按钮的选择信息
        /// </summary>
        private void ReadCmbOrRdbSelectInfo()
        {
            // Any index other than 0, including -1 for no selection, stores 1.
            cmbHandshakingSelect = cmbHandshaking.SelectedIndex == 0 ? 0 : 1;
            cmbDataLengthSelect = cmbDataLength.SelectedIndex == 0 ? 0 : 1;

            // Combo index 2 means no parity check, stored as check 0 with an odd/even bit of 1.
            // Index 0 or 1 means the check is on, with that index as the odd/even bit; index 1,
            // for example, gives check 1 and bit 1.
            cmbParityCheckSelect = cmbParitySelecttion.SelectedIndex == 2 ? 0 : 1;
            cmbParitySelectionSelect = cmbParitySelecttion.SelectedIndex == 2 ? 1 : cmbParitySelecttion.SelectedIndex;

            // Copies the baud index unchanged. With no selection (-1), the field keeps its
            // previous value.
            if (cmbBaudRate.SelectedIndex == 0)
            {
                cmbBaundSelectionSelect = 0;
            }
            else if (cmbBaudRate.SelectedIndex == 1)
            {
                cmbBaundSelectionSelect = 1;
            }
            else if (cmbBaudRate.SelectedIndex == 2)
            {
                cmbBaundSelectionSelect = 2;
            }
            else if (cmbBaudRate.SelectedIndex == 3)
            {
                cmbBaundSelectionSelect = 3;
            }
            else if (cmbBaudRate.SelectedIndex == 4)
            {
                cmbBaundSelectionSelect = 4;
            }
            else if (cmbBaudRate.SelectedIndex == 5)
            {
                cmbBaundSelectionSelect = 5;
            }
            else if (cmbBaudRate.SelectedIndex == 6)
            {
                cmbBaundSelectionSelect = 6;
            }


            // Each radio pair becomes one bit, using the same polarity that SetCmbBoxSelectIndex
            // displays. Reading and then writing unchanged controls therefore reproduces the bits.
            rdbLineFeedSelect = rdbLFD.Checked ? 0 : 1;

            rdcInternalBellControl = rdbBellDisable.Checked ? 1 : 0;
            rdcAutoCutter = rdbCutterDisable.Checked ? 1 : 0;
            rdcBUSYCondition = rdbBUSYON.Checked ? 1 : 0;
            //00 = 6.2 inch/sec.
            //01 = 5.0 inch/sec.
            //10 = 3.1 inch/sec.
            //11 = 4.0 inch/sec.
            if (rdbPrintDensity1.Checked)
            {
                // Maps the density button to a bit pair, the inverse of the decode in GetPortDIP:
                // button 1 gives 11, 2 gives 00, 3 gives 10 and 4 gives 01. If no button is
                // checked, the pair keeps its previous value.
                rdcPrintDensity1 = 1;
                rdcPrintDensity2 = 1;
            }
            if (rdbPrintDensity2.Checked)
            {
                rdcPrintDensity1 = 0;
                rdcPrintDensity2 = 0;
            }
            if (rdbPrintDensity3.Checked)
            {
                rdcPrintDensity1 = 1;
                rdcPrintDensity2 = 0;
            }
            if (rdbPrintDensity4.Checked)
            {
                rdcPrintDensity1 = 0;
                rdcPrintDensity2 = 1;
            }
            rdcNearEndSensorStatus = rdbSensorStatusDisable.Checked ? 1 : 0;
            rdcDPI = rdo180.Checked ? 1 : 0;
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form without writing, so nothing changed on the controls reaches the
            // printer.
            this.Close();
        }
    }
}
