/*
 * Reads a printer's DIP switch settings over its port, shows them in combo boxes and radio
 * buttons, and writes the user's choices back. On load, btnRead_Click fetches two DIP bytes and a
 * one-byte mode value, GetPortDIP splits the DIP bytes into 0/1 and index fields, and
 * SetCmbBoxSelectIndex pushes those fields into the controls. Saving runs the other way:
 * ReadCmbOrRdbSelectInfo copies the controls into the same fields, CreateWriteDIPCommand packs
 * them into bytes 3 and 4 of the shared writeByte buffer, and that buffer is sent with SET_DIP.
 * SetPrinter has to be called before the form is shown, because loading reads through printer at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Management;
using System.Windows.Forms;

using System.IO.Ports;
using System.Threading;


using BRITETO.Printer;
namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Shared int fields carry the settings between decoding, the controls and encoding, so each
    /// read or write step relies on the previous one having filled them.
    /// </summary>
    public class FormSetting_PM271 : Form
    {



        #region 变量声明

        /// <summary>
        /// Every read and write in the form goes through this connection; it is assigned only by
        /// SetPrinter.
        /// </summary>
        BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// 系统图形接口
        /// </summary>
        BRITETO.Printer.PrinterGDS pg;
        /// <summary>
        /// 读取打印机DIP指令
        /// </summary>
        private Byte[] dipByte = null;

        private int isSoftDIP;
        private bool IsSoftDIPWhenRead;
        /// <summary>
        /// 写入DIP指令
        /// </summary>
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Maps a bit position to a mask with position 0 as the most significant bit: position 0 is
        /// 0x80 and position 7 is 0x01. GetBit and SetBit both index this table, so every position
        /// in the file uses this order.
        /// </summary>
        private static Byte[] bitsHelper = new Byte[8] { 0x80, 0x40, 0x20, 0x10, 0x8, 0x4, 0x2, 0x1 };

        //this is for com port DIP
        int rdbLineFeedSelect;
        /// <summary>
        /// COM settings decoded from DIP byte 0 and encoded into writeByte[3]. Most hold a single
        /// bit, 0 or 1; cmbBaundSelectionSelect instead holds a baud combo index from 0 to 6.
        /// </summary>
        int cmbHandshakingSelect;
        int cmbDataLengthSelect;
        int cmbParityCheckSelect;
        int cmbParitySelectionSelect;
        int cmbBaundSelectionSelect;
        /// <summary>
        /// The three raw baud bits at positions 0, 1 and 2 (masks 0x80, 0x40 and 0x20); GetPortDIP
        /// combines them into cmbBaundSelectionSelect.
        /// </summary>
        int cmbBaundSelectionSelect1;
        int cmbBaundSelectionSelect2;
        int cmbBaundSelectionSelect3;


        //this is for printer DIP
        int rdcBootMode, rdcInternalBellControl, rdcAutoCutter, rdcBUSYCondition, rdcPrintDensity,
            rdcPrintDensity1, rdcPrintDensity2, rdcNearEndSensorStatus, rdcDPI, rdcPrintLabel;


        bool IsHaveBlackFlag = false;
        bool IsDPISetting = false;
        bool IsCOMPort = false;
        bool IsEldatro = false;


        /// <summary>
        /// Port kinds that GetPortInfo turns into display text.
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
        #endregion

        #region 初始化窗体
        public FormSetting_PM271()
        {
            InitializeComponent();
        }
        public void SetPrinter(BRITETO.Printer.BasePrinter pt)
        {
            this.printer = pt;
            // The PrinterGDS built over the same printer is used by btnRead_Click to read the code
            // page.
            this.pg = new PrinterGDS(this.printer);
        }

        private void FormSetingDIP_Load(object sender, EventArgs e)
        {
            // Reading on load makes the controls show the printer's current settings before the
            // user edits them.
            btnRead_Click();
        }

        /// <summary>
        /// 读取打印机DIP信息
        /// </summary>
        private void btnRead_Click()
        {
            // Records whether the port was already open, so that finally closes the port only if
            // this method opened it.
            bool currStats = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                // GetPortDIP decodes only a reply of exactly two bytes.
                dipByte = printer.GetDIP(Printer.Command.GET_DIP);
                   
                byte[] bytes;
                // Sends 0x12 0x13 and reads a single reply byte. Reply values 0 to 3 check
                // radioButton4 down to radioButton1, in reverse order; any other value leaves
                // those buttons unchanged.
                byte[] rdd = new Byte[] { 0x12, 0x13 };
                byte[] bytesRd;

                bytes = rdd;
                bytesRd = new Byte[1];
                printer.WriteData(bytes, bytes.Length);
                // Gives the printer 20 ms to answer before the one-byte read.
                System.Threading.Thread.Sleep(20);
                printer.ReadData(ref bytesRd);
                switch (bytesRd[0])
                {
                    case 0x0:
                        this.radioButton4.Checked = true;
                        break;
                    case 0x1:
                        this.radioButton3.Checked = true;
                        break;
                    case 0x02:
                        this.radioButton2.Checked = true;
                        break;
                    case 0x03:
                        this.radioButton1.Checked = true;
                        break;
                }

                // Decoding must come first, because SetCmbBoxSelectIndex only copies the fields
                // that GetPortDIP fills.
                GetPortDIP(dipByte);
                SetCmbBoxSelectIndex();

                // A value containing 936 selects index 0, 950 selects index 1, and text containing
                // "code_page" selects index 2; any other value leaves comboBox1 as it was.
                // btnWrite_Click relies on the same three indices.
                string encode = pg.GetVal(PrinterGDS.PARA_code_page);
                if (encode.Contains("936"))
                {
                    comboBox1.SelectedIndex = 0;
                }
                else if(encode.Contains("950"))
                {
                    comboBox1.SelectedIndex = 1;
                }
                else if (encode.Contains("code_page"))
                {
                    comboBox1.SelectedIndex = 2;
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(Printer.PrinterConfigure.ResourceMine.readDIPFailure);
            }
            finally
            {
                if (!currStats && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 写入打印机DIP信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Must run first, because CreateWriteDIPCommand reads only the fields and never the
            // controls. Boot mode, auto cutter, BUSY, label and DPI have no control, so they keep
            // the values from the last read and are written back unchanged.
            ReadCmbOrRdbSelectInfo();
            byte[] checkBytes = new byte[2];
            // Resets the static buffer so that nothing from an earlier save remains.
            writeByte[0] = 0x0;
            writeByte[1] = 0x0;
            writeByte[2] = 0x0;
            writeByte[3] = 0xff;
            writeByte[4] = 0xbe;
            bool currStats = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }
                CreateWriteDIPCommand(writeByte);
                byte[] bytes;
                // Mirrors the 0x12 0x13 read: radioButton4 to radioButton1 send 0 to 3 as the
                // third byte. If no button is checked, the third byte stays 0.
                bytes = new byte[3];
                bytes[0] = 0x12;
                bytes[1] = 0x10;

                if (radioButton4.Checked)
                {
                    bytes[2] = 0x0;
                }
                else if (radioButton3.Checked)
                {
                    bytes[2] = 0x1;
                }
                else if (radioButton2.Checked)
                {
                    bytes[2] = 0x02;
                }
                else if (radioButton1.Checked)
                {
                    bytes[2] = 0x03;
                }
                printer.WriteData(bytes, bytes.Length);

                // Runs after CreateWriteDIPCommand, so the code-page choice replaces the boot-mode
                // bit (mask 0x01 of byte 4) that was just set from rdcBootMode. The bit becomes 1
                // only for comboBox1 index 2.
                SetBit(ref writeByte[4], 7, comboBox1.SelectedIndex == 2 ? true : false);
                printer.SetPrinterDIPInfoAndCheck(writeByte, Command.SET_DIP, checkBytes);
                byte[] tmpConmunication = new byte[5];
                // Indices 0 and 1 are also sent as a separate command 0x12 0x28 83 32 followed by
                // the index. For example, index 1 sends 12 28 53 20 01 in hex. Index 2 is carried
                // only by the DIP bit.
                if (comboBox1.SelectedIndex != 2)
                {
                    tmpConmunication[0] = 0x12;
                    tmpConmunication[1] = 0x28;
                    tmpConmunication[2]= 83;
                    tmpConmunication[3] =32;
                    tmpConmunication[4]= (byte)comboBox1.SelectedIndex ;
                    printer.WriteData(tmpConmunication, tmpConmunication.Length);
                }
                // The form closes only after every write succeeds; on an exception it stays open
                // with the user's choices still shown.
                System.Windows.Forms.MessageBox.Show(Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                this.Close();
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show(Printer.PrinterConfigure.ResourceMine.SettingsFailure);
            }
            finally
            {
                if (!currStats && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        #endregion

        #region 处理字节数据
        /// <summary>
        /// 获取打印机COM端口信息
        /// </summary>
        /// <param name="comByte"></param>
        private void GetPortDIP(Byte[] comByte)
        {
            // Any other length shows "error!" and leaves every field at its previous value. A null
            // array throws, and the caller's catch handles it.
            if (comByte.Length == 2)
            {
                rdbLineFeedSelect = GetBit(comByte[0], 7);
                cmbHandshakingSelect = GetBit(comByte[0], 6);                                         //决定流控制
                cmbDataLengthSelect = GetBit(comByte[0], 5);                               //数据长度
                cmbParityCheckSelect = GetBit(comByte[0], 4);
                cmbParitySelectionSelect = GetBit(comByte[0], 3);

                // Bits written as (select3, select2, select1) map to baud indices: 100 gives 0,
                // 101 gives 1, 010 gives 2, 000 gives 3, 011 gives 4, 001 gives 5 and 111 gives 6.
                // For 110 no branch matches, so the previous index stays. Example: byte 0 = 0xA0
                // sets masks 0x80 and 0x20, which is 101 and gives index 1.
                cmbBaundSelectionSelect3 = GetBit(comByte[0], 2);                     //波特率
                cmbBaundSelectionSelect2 = GetBit(comByte[0], 1);
                cmbBaundSelectionSelect1 = GetBit(comByte[0], 0);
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

                rdcBootMode = GetBit(comByte[1], 7);
                rdcInternalBellControl = GetBit(comByte[1], 6);
                rdcAutoCutter = GetBit(comByte[1], 5);
                rdcBUSYCondition = GetBit(comByte[1], 4);
                rdcPrintDensity1 = GetBit(comByte[1], 3);
                rdcPrintDensity2 = GetBit(comByte[1], 2);
                rdcPrintLabel = GetBit(comByte[1], 1);

                // Density pairs (bit 1, bit 2) map to buttons: 11 gives 1, 00 gives 2, 10 gives 3
                // and 01 gives 4. All four combinations are covered.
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

                rdcDPI = GetBit(comByte[1], 0);
            }
            else
            {
                MessageBox.Show("error!");
            }
        }

        /// <summary>
        /// Handshaking and data-length bits are used directly as combo indices 0 and 1.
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
            this.cmbHandshaking.SelectedIndex = cmbHandshakingSelect;
            this.cmbDataLength.SelectedIndex = cmbDataLengthSelect;
            // A cleared parity-check bit always shows parity index 2. Otherwise the
            // parity-selection bit (0 or 1) becomes the index.
            if (cmbParityCheckSelect == 0)
            {
                this.cmbParitySelecttion.SelectedIndex = 2;
            }
            else
            {
                this.cmbParitySelecttion.SelectedIndex = cmbParitySelectionSelect;
            }
            this.cmbBaudRate.SelectedIndex = cmbBaundSelectionSelect;

            // Bit value 1 shows the disable button and 0 shows the enable button;
            // ReadCmbOrRdbSelectInfo uses the same meaning.
            if (rdcInternalBellControl == 1)
            {
                rdbBellDisable.Checked = true;
            }
            else
            {
                rdbBellEnable.Checked = true;
            }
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
        /// 获取port值
        /// </summary>
        /// <param name="portTextName"></param>
        /// <returns></returns>
        private string GetPortInfo(port portTextName)
        {
            port curPort = portTextName;
            // Any value outside the enum's members returns an empty string.
            switch (curPort)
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
        /// 设置指令指定位置的值
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pos"></param>
        /// <param name="istrue"></param>
        private void SetBit(ref Byte data, int pos, bool istrue)
        {
            // pos must be 0 to 7, or bitsHelper throws. Clearing ANDs with the inverted mask: for
            // pos 3 that is 0xFF - 0x10 = 0xEF, which leaves the other bits untouched.
            if (istrue)
            {
                data |= bitsHelper[pos];
            }
            else
            {
                data &= (Byte)((0xff) - bitsHelper[pos]);
            }
        }
        /// <summary>
        /// 获取指令指定位置的值
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pos"></param>
        private int GetBit(Byte data, int pos)
        {
            int retVal = 0;
            bool isTrue = false;
            // Returns 1 when the masked bit is set and 0 otherwise. For example, GetBit(0x10, 3)
            // is 1 because position 3 is mask 0x10.
            isTrue = (data & bitsHelper[pos]) > 0 ? true : false;
            if (isTrue)
            {
                retVal = 1;
            }
            else
            {
                retVal = 0;
            }
            return retVal;

        }

        /// <summary>
        /// 读取控件值
        /// </summary>
        private void ReadCmbOrRdbSelectInfo()
        {
            // Any non-zero index becomes 1, so a value of -1 (no selection) also encodes as 1.
            cmbHandshakingSelect = cmbHandshaking.SelectedIndex == 0 ? 0 : 1;
            cmbDataLengthSelect = cmbDataLength.SelectedIndex == 0 ? 0 : 1;
            // Index 2 stores parity check 0 and selection 1. Indices 0 and 1 store check 1 and use
            // the index as the selection. Decoding check 0 shows index 2 again, so the round trip
            // matches.
            cmbParityCheckSelect = cmbParitySelecttion.SelectedIndex == 2 ? 0 : 1;
            cmbParitySelectionSelect = cmbParitySelecttion.SelectedIndex == 2 ? 1 : cmbParitySelecttion.SelectedIndex;
            // Indices 0 to 6 are copied unchanged. With no selection (-1), the value decoded on
            // the last read is kept.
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

            rdbLineFeedSelect = rdbLFD.Checked ? 0 : 1;

            //printer dip	
            this.rdcInternalBellControl = rdbBellDisable.Checked ? 1 : 0;
            // Inverse of GetPortDIP's density table. If no density button is checked, both bits
            // keep their decoded values.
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
        /// 构建writebyte指令
        /// </summary>
        private void CreateWriteDIPCommand(Byte[] writeByte)
        {
            // Writes into the array passed in. Each setting both sets and clears its bit, so the
            // result for those bits does not depend on the preset bytes.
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
            // Inverse of the baud table in GetPortDIP. If the index is outside 0 to 6, no branch
            // runs and bits 0 to 2 keep the 1s from the 0xFF preset, the same pattern as index 6.
            if (cmbBaundSelectionSelect == 0)
            {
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
            // Byte 4 uses the same bit positions GetPortDIP reads from DIP byte 1, so unchanged
            // fields are written back bit for bit.
            if (rdcBootMode == 1)
            {
                SetBit(ref writeByte[4], 7, true);
            }
            else
            {
                SetBit(ref writeByte[4], 7, false);
            }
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
            if (rdcPrintLabel == 1)
            {
                SetBit(ref writeByte[4], 1, true);
            }
            else
            {
                SetBit(ref writeByte[4], 1, false);
            }
            if (rdcDPI == 1)
            {
                SetBit(ref writeByte[4], 0, true);
            }
            else
            {
                SetBit(ref writeByte[4], 0, false);
            }
        }

        #endregion

        #region 关闭窗体
        /// <summary>
        /// Closes without sending anything, so the printer keeps its current settings.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 自动生成代码，无需修改
        /// <summary>
        /// 自动生成代码，无需修改
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal, followed by the base Form disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The order of the combo items fixes the indices the DIP code depends on: seven baud
        /// entries for indices 0 to 6, three parity entries where index 2 goes with a cleared
        /// parity-check bit, and three comboBox1 entries that match the code-page indices.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_PM271));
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
            this.gpbInternalbellcontrol = new System.Windows.Forms.GroupBox();
            this.rdbBellEnable = new System.Windows.Forms.RadioButton();
            this.rdbBellDisable = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.gpbPrinterMode = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gpbPrintDensity.SuspendLayout();
            this.gpbInternalbellcontrol.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpbPrinterMode.SuspendLayout();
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
            // gpbInternalbellcontrol
            // 
            this.gpbInternalbellcontrol.Controls.Add(this.rdbBellEnable);
            this.gpbInternalbellcontrol.Controls.Add(this.rdbBellDisable);
            resources.ApplyResources(this.gpbInternalbellcontrol, "gpbInternalbellcontrol");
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // gpbPrinterMode
            // 
            this.gpbPrinterMode.Controls.Add(this.label4);
            this.gpbPrinterMode.Controls.Add(this.comboBox1);
            resources.ApplyResources(this.gpbPrinterMode, "gpbPrinterMode");
            this.gpbPrinterMode.Name = "gpbPrinterMode";
            this.gpbPrinterMode.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // FormSetting_PM271
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpbPrinterMode);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.gpbPrintDensity);
            this.Controls.Add(this.gpbInternalbellcontrol);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_PM271";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetingDIP_Load);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gpbPrintDensity.ResumeLayout(false);
            this.gpbPrintDensity.PerformLayout();
            this.gpbInternalbellcontrol.ResumeLayout(false);
            this.gpbInternalbellcontrol.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpbPrinterMode.ResumeLayout(false);
            this.gpbPrinterMode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ComboBox cmbHandshaking;
        private System.Windows.Forms.ComboBox cmbDataLength;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbParitySelecttion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rdbLFE;
        private System.Windows.Forms.RadioButton rdbLFD;

        private System.Windows.Forms.GroupBox gpbPrintDensity;
        private System.Windows.Forms.RadioButton rdbPrintDensity4;
        private System.Windows.Forms.RadioButton rdbPrintDensity3;
        private System.Windows.Forms.RadioButton rdbPrintDensity2;
        private System.Windows.Forms.RadioButton rdbPrintDensity1;
        private System.Windows.Forms.GroupBox gpbInternalbellcontrol;
        private System.Windows.Forms.RadioButton rdbBellEnable;
        private System.Windows.Forms.RadioButton rdbBellDisable;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.GroupBox gpbPrinterMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox1;
    }
}
