/*
 * A Windows Forms dialog that reads a printer's two DIP setting bytes and one Vietnamese-transform
 * parameter, shows them as radio buttons and combo boxes, and writes the user's changes back. On
 * load, btnRead_Click reopens the port and sends its queries. GetPortDIP then unpacks the DIP
 * bytes into int fields, and SetCmbBoxSelectIndex copies those fields into the controls.
 * btnWrite_Click runs the reverse path: ReadCmbOrRdbSelectInfo fills the same fields from the
 * controls, CreateWriteDIPCommand packs them into writeByte[3] and writeByte[4], and the DIP
 * command is sent only when those bytes differ from the last known values. SetPrinter must run
 * before the form loads, because every read and write goes through printer and P_GDS.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;


namespace BRITETO.PrinterSetting
{
    public class FormSetting_Dorvanex : Form
    {
        #region private variable
        /// <summary>
        /// Command buffer for the DIP write, shared by every instance because it is static.
        /// btnWrite_Click resets all five bytes before each use, so nothing carries over between
        /// writes.
        /// </summary>
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Maps a bit position to its mask, with the highest bit first: position 0 is 0x80 and
        /// position 7 is 0x01. GetBit and SetBit both index this table, so GetBit(b, 7) tests the
        /// lowest bit of b.
        /// </summary>
        private static byte[] bitsHelper = new byte[] { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };
        /// <summary>
        /// The two DIP bytes as last read or last written successfully. btnWrite_Click compares
        /// against this copy to skip sending settings that did not change.
        /// </summary>
        byte[] ParamData_Current = new byte[2];
        /// <summary>
        /// The two DIP bytes just packed by CreateWriteDIPCommand, copied from writeByte[3] and
        /// writeByte[4].
        /// </summary>
        byte[] ParamData_Set = new byte[2];
        private int isFirstLoad;
        public enum port { LPT, USB, COM, TCP, WIFI, Fiscal }

        #endregion

        #region private field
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
        private GroupBox gpbPrinterMode;
        private RadioButton rdbEnglishMode;
        private RadioButton rdbChineseMode;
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
        private ComboBox cmbParitySelecttion;
        private Label label3;
        private BasePrinter printer;
        /// <summary>
        /// Raw DIP bytes from the printer. GetPortDIP decodes them only when exactly two bytes come
        /// back.
        /// </summary>
        private byte[] dipByte;
        /// <summary>
        /// First holds the 0/1 bit from the hardware info. When that bit is not 1, btnRead_Click
        /// replaces it with the whole reply byte of the 0x12 0x26 query, so it can hold any byte
        /// value.
        /// </summary>
        private int isSoftDIP;
        /// <summary>
        /// True when the hardware-info bit was 0. It is captured before isSoftDIP can be
        /// overwritten by the query reply.
        /// </summary>
        private bool IsSoftDIPWhenRead;
        private int rdbLineFeedSelect;
        private int cmbHandshakingSelect;
        private int cmbDataLengthSelect;
        private int cmbParityCheckSelect;
        private int cmbParitySelectionSelect;
        /// <summary>
        /// Baud-rate combo index 0 to 6, decoded from the three bits held in the next three fields.
        /// Every assignment to it uses a literal from 0 to 6, so CreateWriteDIPCommand always finds
        /// a matching pattern.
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
        /// Density radio number 1 to 4, decoded from rdcPrintDensity1 and rdcPrintDensity2.
        /// </summary>
        private int rdcPrintDensity;
        private int rdcPrintDensity1;
        private int rdcPrintDensity2;
        private int rdcNearEndSensorStatus;
        private int rdcDPI;
        private int rdcPrintLabel;
        private bool IsHaveBlackFlag;
        /// <summary>
        /// Decides whether position 0 of the second DIP byte is read into rdcDPI or into
        /// rdcNearEndSensorStatus, and which of the two is written back there.
        /// </summary>
        private bool IsDPISetting;
        private bool IsCOMPort;
        private bool IsEldatro;
        private GroupBox gbxVietnameseTransform;
        private RadioButton rbnVietnameseTransformUTF8;
        private RadioButton rbnVietnameseTransformASCII;
        private RadioButton rbnVietnameseTransformDisable;
        private PrinterGDS P_GDS;

        #endregion

        #region public method
        public FormSetting_Dorvanex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form is shown. The Load handler uses printer and P_GDS at
        /// once, and if they are null the resulting exception only surfaces as a message box.
        /// </summary>
        public void SetPrinter(BasePrinter pt)
        {
            printer = pt;
            P_GDS = new PrinterGDS(printer);
        }

        /// <summary>
        /// The dialog opens showing the printer's current settings because Load runs the full read.
        /// </summary>
        private void FormSetingDIP_Load(object sender, EventArgs e)
        {
            btnRead_Click(sender, e);
        }


        /// <summary>
        /// Reopens the port, reads the hardware info, sends two query commands, then reads and
        /// decodes the DIP bytes and the Vietnamese mode. Any exception, such as a reply that is
        /// too short to index, is caught and shown as its message.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                isFirstLoad++;
                // An open port is closed and reopened to get a fresh connection; the next check
                // opens it if it was closed.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                    printer.OpenPort();
                }
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                // GetHardwareInfo indexes resByte[0] and resByte[1], so a reply shorter than two
                // bytes throws and ends the read.
                byte[] resByte = printer.GetPrinterHardwareInfo(Command.GET_HARDWARE_SETTING);
                GetHardwareInfo(resByte);

                IsSoftDIPWhenRead = isSoftDIP == 0 ? true : false;
                // The 0x12 0x26 query runs only when the hardware bit was not 1, and its one-byte
                // reply becomes the new isSoftDIP.
                if (isSoftDIP != 1)
                {
                    // The buffer holds three bytes, but the count of 2 means only the first two
                    // are sent.
                    byte[] byteCmd = new byte[3];
                    byteCmd[0] = 0x12;
                    byteCmd[1] = 0x26;
                    printer.WriteData(byteCmd, 2);
                    // The 100 ms pause gives the printer time to answer before the single ReadData
                    // call.
                    System.Threading.Thread.Sleep(100);
                    byte[] buffers = new byte[1];
                    int bufferReadCount = printer.ReadData(ref buffers);
                    // When no reply arrives, the read stops here. The controls and
                    // ParamData_Current keep their previous values.
                    if (bufferReadCount == 0)
                    {
                        MessageBox.Show("Read Error!");
                        return;
                    }
                    isSoftDIP = (int)buffers[0];
                }
                // The reply to this second query is only checked for being present; its value is
                // not used.
                byte[] byteCmd1 = new byte[3];
                byteCmd1[0] = 0x12;
                byteCmd1[1] = 0x25;
                printer.WriteData(byteCmd1, 2);
                System.Threading.Thread.Sleep(100);
                byte[] buffers1 = new byte[1];
                int bufferReadCount1 = printer.ReadData(ref buffers1);
                if (bufferReadCount1 == 0)
                {
                    MessageBox.Show("Read Error!");
                    return;
                }

                SetDIPControlsStatus();
                dipByte = printer.GetDIP((isSoftDIP == 1) ? Command.GET_DIP : Command.GET_DIP);
                // Decoding must happen before SetCmbBoxSelectIndex, which reads the fields that
                // GetPortDIP sets.
                GetPortDIP(dipByte);
                SetCmbBoxSelectIndex();
                byte[] vietMode750 = P_GDS.GetVal_Bytes(PrinterGDS.PARA_viet_mode);
                // Value 1 selects ASCII, 2 selects UTF8, and any other value selects Disable. A
                // null or empty reply clears all three, so no option is checked.
                if (vietMode750 != null && vietMode750.Length > 0)
                {
                    if (vietMode750[0] == 1)
                    {
                        rbnVietnameseTransformASCII.Checked = true;
                    }
                    else if (vietMode750[0] == 2)
                    {
                        rbnVietnameseTransformUTF8.Checked = true;
                    }
                    else
                    {
                        rbnVietnameseTransformDisable.Checked = true;
                    }
                }
                else
                {
                    rbnVietnameseTransformASCII.Checked = false;
                    rbnVietnameseTransformUTF8.Checked = false;
                    rbnVietnameseTransformDisable.Checked = false;
                }

                // Saves the first two DIP bytes as the baseline for btnWrite_Click's change check;
                // a dipByte shorter than two bytes throws here.
                Array.Copy(dipByte, ParamData_Current, ParamData_Current.Length);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Packs the control state into a DIP command and sends it only if it changed, then writes
        /// the Vietnamese mode. A single message reports whether both steps succeeded.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            ReadCmbOrRdbSelectInfo();

            // Receives the printer's two-byte acknowledgement from SetPrinterDIPInfoAndCheck.
            byte[] resByte = new byte[2];

            // Bytes 0 to 2 are sent as zero. The preset values of bytes 3 and 4 are all
            // overwritten bit by bit in CreateWriteDIPCommand.
            writeByte[0] = 00;
            writeByte[1] = 0x00;
            writeByte[2] = 0x00;
            writeByte[3] = 0xFF;
            writeByte[4] = 0xBE;
            bool success = true;
            try
            {
                CreateWriteDIPCommand(writeByte);
                bool changeDIP = false;

                // Only bytes 3 and 4 carry settings, so only they are compared with the last known
                // DIP bytes.
                Array.Copy(writeByte, 3, ParamData_Set, 0, ParamData_Set.Length);
                for (int i = 0; i < ParamData_Current.Length; i++)
                {
                    if (ParamData_Current[i] != ParamData_Set[i])
                    {
                        changeDIP = true;
                        break;
                    }
                }
                // When nothing changed, success stays true and the flow goes straight to the
                // Vietnamese mode write.
                if (changeDIP)
                {
                    printer.SetPrinterDIPInfoAndCheck(writeByte, Command.SET_DIP, resByte);
                    // The write counts as successful only when the reply is exactly 0x4F followed
                    // by 0x4B.
                    if (resByte[0] == 0x4F && resByte[1] == 0x4B)
                    {
                        success = true;
                        // The baseline is updated only on success, so a failed write is sent again
                        // on the next click even if the user changes nothing.
                        Array.Copy(ParamData_Set, ParamData_Current, ParamData_Current.Length);
                    }
                    else
                    {
                        success = false;
                    }
                }

                // The Vietnamese mode is written only after the DIP step succeeded or was skipped.
                // It sends 0 when neither ASCII nor UTF8 is checked, which covers both Disable and
                // no selection.
                if (success)
                {
                    byte[] curVitMode = new byte[] { 0 };
                    if (rbnVietnameseTransformASCII.Checked)
                    {
                        curVitMode[0] = 1;
                    }
                    else if (rbnVietnameseTransformUTF8.Checked)
                    {
                        curVitMode[0] = 2;
                    }
                    success = P_GDS.SetVal(PrinterGDS.PARA_viet_mode, curVitMode);
                }

                if (success)
                {
                    MessageBox.Show(ResourceMine.SavingSettingOK);
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Unpacks two DIP bytes into the int fields. With the most-significant-first masks, byte 0
        /// holds line feed at 0x01, handshaking at 0x02, data length at 0x04, parity check at 0x08,
        /// parity selection at 0x10 and the baud bits at 0x20, 0x40 and 0x80. Any other length only
        /// shows an error and leaves the fields unchanged.
        /// </summary>
        private void GetPortDIP(byte[] comByte)
        {
            if (comByte.Length == 2)
            {
                rdbLineFeedSelect = GetBit(comByte[0], 7);
                cmbHandshakingSelect = GetBit(comByte[0], 6);
                cmbDataLengthSelect = GetBit(comByte[0], 5);
                cmbParityCheckSelect = GetBit(comByte[0], 4);
                cmbParitySelectionSelect = GetBit(comByte[0], 3);
                cmbBaundSelectionSelect3 = GetBit(comByte[0], 2);
                cmbBaundSelectionSelect2 = GetBit(comByte[0], 1);
                cmbBaundSelectionSelect1 = GetBit(comByte[0], 0);
                // Example: byte 0 = 0xA0 sets masks 0x80 and 0x20 and clears 0x40, so bits 3, 2
                // and 1 read 1, 0, 1 and the index is 0. The pattern 1, 1, 0 has no branch, so it
                // keeps the previous index.
                if (cmbBaundSelectionSelect3 == 1 && cmbBaundSelectionSelect2 == 0 && cmbBaundSelectionSelect1 == 1)
                {
                    cmbBaundSelectionSelect = 0;
                }
                else if (cmbBaundSelectionSelect3 == 0 && cmbBaundSelectionSelect2 == 1 && cmbBaundSelectionSelect1 == 0)
                {
                    cmbBaundSelectionSelect = 1;
                }
                else if (cmbBaundSelectionSelect3 == 0 && cmbBaundSelectionSelect2 == 0 && cmbBaundSelectionSelect1 == 0)
                {
                    cmbBaundSelectionSelect = 2;
                }
                else if (cmbBaundSelectionSelect3 == 0 && cmbBaundSelectionSelect2 == 1 && cmbBaundSelectionSelect1 == 1)
                {
                    cmbBaundSelectionSelect = 3;
                }
                else if (cmbBaundSelectionSelect3 == 0 && cmbBaundSelectionSelect2 == 0 && cmbBaundSelectionSelect1 == 1)
                {
                    cmbBaundSelectionSelect = 4;
                }
                else if (cmbBaundSelectionSelect3 == 1 && cmbBaundSelectionSelect2 == 1 && cmbBaundSelectionSelect1 == 1)
                {
                    cmbBaundSelectionSelect = 5;
                }
                else if (cmbBaundSelectionSelect3 == 1 && cmbBaundSelectionSelect2 == 0 && cmbBaundSelectionSelect1 == 0)
                {
                    cmbBaundSelectionSelect = 6;
                }

                //DIP User Change
                rdcBootMode = GetBit(comByte[1], 7);
                // Byte 1 holds boot mode at 0x01, bell at 0x02, cutter at 0x04, BUSY at 0x08, the
                // density bits at 0x10 and 0x20, and label at 0x40. No control edits the bell or
                // label values, so they are written back exactly as read.
                rdcInternalBellControl = GetBit(comByte[1], 6);
                rdcAutoCutter = GetBit(comByte[1], 5);
                rdcBUSYCondition = GetBit(comByte[1], 4);
                rdcPrintDensity1 = GetBit(comByte[1], 3);
                rdcPrintDensity2 = GetBit(comByte[1], 2);
                rdcPrintLabel = GetBit(comByte[1], 1);
                // All four combinations of the two density bits are covered, for example 1, 0 maps
                // to radio 3.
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

                // Position 0 of the second byte holds DPI or the near-end sensor status, depending
                // on IsDPISetting. On write, the same field is sent back in that position.
                if (IsDPISetting)
                {
                    rdcDPI = GetBit(comByte[1], 0);
                }
                else
                {
                    rdcNearEndSensorStatus = GetBit(comByte[1], 0);
                }
            }
            else
            {
                MessageBox.Show("error!");
            }
        }

        /// <summary>
        /// Copies the decoded fields into the controls. Handshaking and data length use their bit
        /// directly as the combo index. When the parity-check bit is 0, the parity combo is set to
        /// index 2; otherwise its index is the selection bit.
        /// </summary>
        private void SetCmbBoxSelectIndex()
        {
            if (rdbLineFeedSelect == 0)
            {
                rdbLFD.Checked = true;
            }
            else
            {
                rdbLFE.Checked = true;
            }

            cmbHandshaking.SelectedIndex = cmbHandshakingSelect;

            cmbDataLength.SelectedIndex = cmbDataLengthSelect;

            if (cmbParityCheckSelect == 0)
            {
                cmbParitySelecttion.SelectedIndex = 2;
            }
            else
            {
                cmbParitySelecttion.SelectedIndex = cmbParitySelectionSelect;
            }

            cmbBaudRate.SelectedIndex = cmbBaundSelectionSelect;

            if (rdcBootMode == 0)
            {
                rdbChineseMode.Checked = true;
            }
            else
            {
                rdbEnglishMode.Checked = true;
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

            // A density value outside 1 to 4, such as the initial 0, leaves every density radio as
            // it was.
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
        }

        /// <summary>
        /// 根据端口类型取端口字符
        /// </summary>
        /// <param name="portText">端口类型</param>
        /// <returns></returns>
        private string GetPortInfo(port portText)
        {
            switch (portText)
            {
                case port.COM: return "COM";
                case port.USB: return "USB";
                case port.TCP: return "TCP/IP";
                case port.WIFI: return "WIFI";
                case port.Fiscal: return "Fiscal";
                case port.LPT: return "LPT";
                default: return "";
            }
        }

        /// <summary>
        /// Sets or clears one bit using the same position table as GetBit. Clearing ANDs with 255
        /// minus the mask, so position 7 ANDs with 0xFE.
        /// </summary>
        private void SetBit(ref byte data, int pos, bool istrue)
        {
            if (istrue)
            {
                data = (byte)(data | bitsHelper[pos]);
            }
            else
            {
                data = (byte)(data & (255 - bitsHelper[pos]));
            }
        }

        #endregion

        #region private method
        /// <summary>
        /// 分析硬件信息
        /// </summary>
        /// <param name="resbyte">单片机返回的放在数组里的数据</param>
        private void GetHardwareInfo(byte[] resbyte)
        {
            isSoftDIP = GetBit(resbyte[1], 6);

            IsHaveBlackFlag = GetBit(resbyte[0], 3) == 1 ? true : false;
        }

        /// <summary>
        /// Returns 1 when the masked bit is set and 0 otherwise. For example, GetBit(0xA0, 0) is 1
        /// and GetBit(0xA0, 1) is 0.
        /// </summary>
        private int GetBit(byte data, int pos)
        {
            int res = 0;
            bool istrue = false;
            istrue = ((data & bitsHelper[pos]) > 0);
            if (istrue)
            {
                res = 1;
            }
            else
            {
                res = 0;
            }
            return res;
        }

        /// <summary>
        /// 读取ComBox控件,得知选择信息
        /// </summary>
        private void ReadCmbOrRdbSelectInfo()
        {
            // Any index other than 0, including -1 for no selection, is stored as 1.
            cmbHandshakingSelect = (cmbHandshaking.SelectedIndex == 0) ? 0 : 1;

            cmbDataLengthSelect = (cmbDataLength.SelectedIndex == 0) ? 0 : 1;

            // Parity index 2 clears the check bit and stores selection 1; index 0 or 1 sets the
            // check bit and stores the index. An index of -1 stores -1, which packs as a cleared
            // bit because only 1 sets it.
            cmbParityCheckSelect = (cmbParitySelecttion.SelectedIndex == 2) ? 0 : 1;

            cmbParitySelectionSelect = (cmbParitySelecttion.SelectedIndex == 2) ? 1 : cmbParitySelecttion.SelectedIndex;

            // If no baud item is selected, the previous decoded index is kept.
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

            //Read DIP User Change
            rdcBootMode = (rdbChineseMode.Checked) ? 0 : 1;
            // Each radio pair stores 0 or 1. If no density radio is checked, the density bits keep
            // their last values.
            rdbLineFeedSelect = (rdbLFD.Checked) ? 0 : 1;
            rdcAutoCutter = (rdbCutterDisable.Checked) ? 1 : 0;
            rdcBUSYCondition = (rdbBUSYON.Checked) ? 1 : 0;

            if (rdbPrintDensity1.Checked)
            {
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
        }

        /// <summary>
        /// Packs the fields into writeByte[3] and writeByte[4] in place, using the same positions
        /// that GetPortDIP reads, so a read followed by an unchanged write yields the same two
        /// bytes.
        /// </summary>
        private void CreateWriteDIPCommand(byte[] writeByte)
        {
            if (rdbLineFeedSelect == 1)
            {
                SetBit(ref writeByte[3], 7, true);
            }
            else
            {
                SetBit(ref writeByte[3], 7, false);
            }
            if (cmbHandshakingSelect == 1)
            {
                SetBit(ref writeByte[3], 6, true);
            }
            else
            {
                SetBit(ref writeByte[3], 6, false);
            }
            if (cmbDataLengthSelect == 1)
            {
                SetBit(ref writeByte[3], 5, true);
            }
            else
            {
                SetBit(ref writeByte[3], 5, false);
            }
            if (cmbParityCheckSelect == 1)
            {
                SetBit(ref writeByte[3], 4, true);
            }
            else
            {
                SetBit(ref writeByte[3], 4, false);
            }
            if (cmbParitySelectionSelect == 1)
            {
                SetBit(ref writeByte[3], 3, true);
            }
            else
            {
                SetBit(ref writeByte[3], 3, false);
            }
            // These baud patterns mirror GetPortDIP's table. For example, index 3 clears position
            // 2 and sets positions 1 and 0, which sets masks 0x40 and 0x80.
            if (cmbBaundSelectionSelect == 0)
            {
                SetBit(ref writeByte[3], 2, true);
                SetBit(ref writeByte[3], 1, false);
                SetBit(ref writeByte[3], 0, true);
            }
            if (cmbBaundSelectionSelect == 1)
            {
                SetBit(ref writeByte[3], 2, false);
                SetBit(ref writeByte[3], 1, true);
                SetBit(ref writeByte[3], 0, false);
            }
            if (cmbBaundSelectionSelect == 2)
            {
                SetBit(ref writeByte[3], 2, false);
                SetBit(ref writeByte[3], 1, false);
                SetBit(ref writeByte[3], 0, false);
            }
            if (cmbBaundSelectionSelect == 3)
            {
                SetBit(ref writeByte[3], 2, false);
                SetBit(ref writeByte[3], 1, true);
                SetBit(ref writeByte[3], 0, true);
            }
            if (cmbBaundSelectionSelect == 4)
            {
                SetBit(ref writeByte[3], 2, false);
                SetBit(ref writeByte[3], 1, false);
                SetBit(ref writeByte[3], 0, true);
            }
            if (cmbBaundSelectionSelect == 5)
            {
                SetBit(ref writeByte[3], 2, true);
                SetBit(ref writeByte[3], 1, true);
                SetBit(ref writeByte[3], 0, true);
            }
            if (cmbBaundSelectionSelect == 6)
            {
                SetBit(ref writeByte[3], 2, true);
                SetBit(ref writeByte[3], 1, false);
                SetBit(ref writeByte[3], 0, false);
            }
            if (rdcBootMode == 1)
            {
                SetBit(ref writeByte[4], 7, true);
            }
            else
            {
                SetBit(ref writeByte[4], 7, false);
            }
            // The bell bit has no control, so the value decoded by the last read is sent back
            // unchanged.
            if (rdcInternalBellControl == 1)
            {
                SetBit(ref writeByte[4], 6, true);
            }
            else
            {
                SetBit(ref writeByte[4], 6, false);
            }
            if (rdcAutoCutter == 1)
            {
                SetBit(ref writeByte[4], 5, true);
            }
            else
            {
                SetBit(ref writeByte[4], 5, false);
            }
            if (rdcBUSYCondition == 1)
            {
                SetBit(ref writeByte[4], 4, true);
            }
            else
            {
                SetBit(ref writeByte[4], 4, false);
            }
            if (rdcPrintDensity1 == 1)
            {
                SetBit(ref writeByte[4], 3, true);
            }
            else
            {
                SetBit(ref writeByte[4], 3, false);
            }
            if (rdcPrintDensity2 == 1)
            {
                SetBit(ref writeByte[4], 2, true);
            }
            else
            {
                SetBit(ref writeByte[4], 2, false);
            }
            // The label bit has no control either, so it is sent back exactly as it was read.
            if (rdcPrintLabel == 1)
            {
                SetBit(ref writeByte[4], 1, true);
            }
            else
            {
                SetBit(ref writeByte[4], 1, false);
            }
            // Position 0 carries back the field the last read filled, as chosen by IsDPISetting.
            if ((IsDPISetting ? rdcDPI : rdcNearEndSensorStatus) == 1)
            {
                SetBit(ref writeByte[4], 0, true);
            }
            else
            {
                SetBit(ref writeByte[4], 0, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetDIPControlsStatus()
        {
        }
        private void chkMemorySwitchMode_CheckedChanged(object sender, EventArgs e)
        {
            SetDIPControlsStatus();
        }


        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, with item texts taken from resources. The item order defines the
        /// indices that the bit mapping relies on: seven baud items for indices 0 to 6, and three
        /// parity items with index 2 tied to the cleared check bit. The DropDownList style means
        /// SelectedIndex is always an item index or -1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_Dorvanex));
            this.btnClose = new System.Windows.Forms.Button();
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
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdbLFE = new System.Windows.Forms.RadioButton();
            this.rdbLFD = new System.Windows.Forms.RadioButton();
            this.gpbPrintDensity = new System.Windows.Forms.GroupBox();
            this.rdbPrintDensity4 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity3 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity2 = new System.Windows.Forms.RadioButton();
            this.rdbPrintDensity1 = new System.Windows.Forms.RadioButton();
            this.gpbBUSYCondition = new System.Windows.Forms.GroupBox();
            this.rdbBUSYOff = new System.Windows.Forms.RadioButton();
            this.rdbBUSYON = new System.Windows.Forms.RadioButton();
            this.gpbAutoCutter = new System.Windows.Forms.GroupBox();
            this.rdbCutterEnable = new System.Windows.Forms.RadioButton();
            this.rdbCutterDisable = new System.Windows.Forms.RadioButton();
            this.gpbPrinterMode = new System.Windows.Forms.GroupBox();
            this.rdbEnglishMode = new System.Windows.Forms.RadioButton();
            this.rdbChineseMode = new System.Windows.Forms.RadioButton();
            this.gbxVietnameseTransform = new System.Windows.Forms.GroupBox();
            this.rbnVietnameseTransformUTF8 = new System.Windows.Forms.RadioButton();
            this.rbnVietnameseTransformASCII = new System.Windows.Forms.RadioButton();
            this.rbnVietnameseTransformDisable = new System.Windows.Forms.RadioButton();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gpbPrintDensity.SuspendLayout();
            this.gpbBUSYCondition.SuspendLayout();
            this.gpbAutoCutter.SuspendLayout();
            this.gpbPrinterMode.SuspendLayout();
            this.gbxVietnameseTransform.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.groupBox9.Controls.Add(this.cmbHandshaking);
            this.groupBox9.Controls.Add(this.cmbParitySelecttion);
            this.groupBox9.Controls.Add(this.cmbDataLength);
            this.groupBox9.Controls.Add(this.cmbBaudRate);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.label3);
            this.groupBox9.Controls.Add(this.label2);
            this.groupBox9.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // cmbHandshaking
            // 
            this.cmbHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHandshaking.FormattingEnabled = true;
            this.cmbHandshaking.Items.AddRange(new object[] {
            resources.GetString("cmbHandshaking.Items"),
            resources.GetString("cmbHandshaking.Items1")});
            resources.ApplyResources(this.cmbHandshaking, "cmbHandshaking");
            this.cmbHandshaking.Name = "cmbHandshaking";
            // 
            // cmbParitySelecttion
            // 
            this.cmbParitySelecttion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParitySelecttion.FormattingEnabled = true;
            this.cmbParitySelecttion.Items.AddRange(new object[] {
            resources.GetString("cmbParitySelecttion.Items"),
            resources.GetString("cmbParitySelecttion.Items1"),
            resources.GetString("cmbParitySelecttion.Items2")});
            resources.ApplyResources(this.cmbParitySelecttion, "cmbParitySelecttion");
            this.cmbParitySelecttion.Name = "cmbParitySelecttion";
            // 
            // cmbDataLength
            // 
            this.cmbDataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataLength.FormattingEnabled = true;
            this.cmbDataLength.Items.AddRange(new object[] {
            resources.GetString("cmbDataLength.Items"),
            resources.GetString("cmbDataLength.Items1")});
            resources.ApplyResources(this.cmbDataLength, "cmbDataLength");
            this.cmbDataLength.Name = "cmbDataLength";
            // 
            // cmbBaudRate
            // 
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
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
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
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rdbLFE);
            this.groupBox8.Controls.Add(this.rdbLFD);
            resources.ApplyResources(this.groupBox8, "groupBox8");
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
            // gpbPrintDensity
            // 
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity4);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity3);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity2);
            this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity1);
            resources.ApplyResources(this.gpbPrintDensity, "gpbPrintDensity");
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
            // gpbBUSYCondition
            // 
            this.gpbBUSYCondition.Controls.Add(this.rdbBUSYOff);
            this.gpbBUSYCondition.Controls.Add(this.rdbBUSYON);
            resources.ApplyResources(this.gpbBUSYCondition, "gpbBUSYCondition");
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
            // gpbAutoCutter
            // 
            this.gpbAutoCutter.Controls.Add(this.rdbCutterEnable);
            this.gpbAutoCutter.Controls.Add(this.rdbCutterDisable);
            resources.ApplyResources(this.gpbAutoCutter, "gpbAutoCutter");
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
            // gpbPrinterMode
            // 
            this.gpbPrinterMode.Controls.Add(this.rdbEnglishMode);
            this.gpbPrinterMode.Controls.Add(this.rdbChineseMode);
            resources.ApplyResources(this.gpbPrinterMode, "gpbPrinterMode");
            this.gpbPrinterMode.Name = "gpbPrinterMode";
            this.gpbPrinterMode.TabStop = false;
            // 
            // rdbEnglishMode
            // 
            resources.ApplyResources(this.rdbEnglishMode, "rdbEnglishMode");
            this.rdbEnglishMode.Name = "rdbEnglishMode";
            this.rdbEnglishMode.TabStop = true;
            this.rdbEnglishMode.UseVisualStyleBackColor = true;
            // 
            // rdbChineseMode
            // 
            resources.ApplyResources(this.rdbChineseMode, "rdbChineseMode");
            this.rdbChineseMode.Name = "rdbChineseMode";
            this.rdbChineseMode.TabStop = true;
            this.rdbChineseMode.UseVisualStyleBackColor = true;
            // 
            // gbxVietnameseTransform
            // 
            this.gbxVietnameseTransform.Controls.Add(this.rbnVietnameseTransformUTF8);
            this.gbxVietnameseTransform.Controls.Add(this.rbnVietnameseTransformASCII);
            this.gbxVietnameseTransform.Controls.Add(this.rbnVietnameseTransformDisable);
            resources.ApplyResources(this.gbxVietnameseTransform, "gbxVietnameseTransform");
            this.gbxVietnameseTransform.Name = "gbxVietnameseTransform";
            this.gbxVietnameseTransform.TabStop = false;
            // 
            // rbnVietnameseTransformUTF8
            // 
            resources.ApplyResources(this.rbnVietnameseTransformUTF8, "rbnVietnameseTransformUTF8");
            this.rbnVietnameseTransformUTF8.Name = "rbnVietnameseTransformUTF8";
            this.rbnVietnameseTransformUTF8.TabStop = true;
            this.rbnVietnameseTransformUTF8.UseVisualStyleBackColor = true;
            // 
            // rbnVietnameseTransformASCII
            // 
            resources.ApplyResources(this.rbnVietnameseTransformASCII, "rbnVietnameseTransformASCII");
            this.rbnVietnameseTransformASCII.Name = "rbnVietnameseTransformASCII";
            this.rbnVietnameseTransformASCII.TabStop = true;
            this.rbnVietnameseTransformASCII.UseVisualStyleBackColor = true;
            // 
            // rbnVietnameseTransformDisable
            // 
            resources.ApplyResources(this.rbnVietnameseTransformDisable, "rbnVietnameseTransformDisable");
            this.rbnVietnameseTransformDisable.Name = "rbnVietnameseTransformDisable";
            this.rbnVietnameseTransformDisable.TabStop = true;
            this.rbnVietnameseTransformDisable.UseVisualStyleBackColor = true;
            // 
            // FormSetting_Dorvanex
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxVietnameseTransform);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.gpbPrintDensity);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.gpbBUSYCondition);
            this.Controls.Add(this.gpbAutoCutter);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.gpbPrinterMode);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_Dorvanex";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormSetingDIP_Load);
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
            this.gpbPrinterMode.ResumeLayout(false);
            this.gpbPrinterMode.PerformLayout();
            this.gbxVietnameseTransform.ResumeLayout(false);
            this.gbxVietnameseTransform.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
