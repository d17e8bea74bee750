/*
 * Reads a block of printer settings into the form's controls, lets the user edit it, and writes
 * the block back to the printer. SetPrinter must be called before the form loads, because
 * FormSetting_Load and the methods after it use the printer and PrinterName. Load runs
 * InitControls, which opens the port, reads the firmware version under TSPL and enables the older
 * or newer set of controls. It then runs ReadSettings, which requests the block into dataReceived,
 * checks its header byte and checksum, and has SplitSetting fill the controls. btnWrite_Click
 * writes the control values back into the same array through ReplacePrintSetting, stores a fresh
 * checksum in bytes 254 and 255, and sends the block with a protocol-specific header, while the
 * key and leave handlers keep numeric boxes parseable and in range.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
using System.Threading;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_118 : Form
    {
        #region 设置通讯协议
        /// <summary>
        /// Values that WhichProtocol is compared with. Reading sends the TSPL header for
        /// TSPL_PROTOCOL and the ESC header for any other value; writing sends only for
        /// ESC_PROTOCOL or TSPL_PROTOCOL.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        #endregion

        #region 声明参数
        private BasePrinter printer;
        /// <summary>
        /// Set by the caller before the form loads; from the second write onward btnWrite_Click
        /// replaces it with printer.IsESCProtocol().
        /// </summary>
        public int WhichProtocol = 0;                        //通讯协议
        public bool IsFactory = false;                       //是否工厂设置
        /// <summary>
        /// Counts clicks on the write button, so the protocol is queried again only from the second
        /// write on.
        /// </summary>
        private int intSettingCount = 0;
        /// <summary>
        /// The one settings image shared by reading, display, editing and writing. Bytes 0 to 253
        /// are the payload, byte 0 must be 0x78, and bytes 254 and 255 hold the checksum, low byte
        /// first. Every byte the form does not edit is sent back as it was read.
        /// </summary>
        private byte[] dataReceived = new byte[256];         //打印机返回的打印设定值
        /// <summary>
        /// Stays 0 unless the protocol is TSPL, so other printers always take the older-firmware
        /// branches.
        /// </summary>
        private int iVersionValue = 0;
        /// <summary>
        /// Set to 102 in FormSetting_Load before InitControls compares iVersionValue against it.
        /// </summary>
        private int iPreventGluePaperVer;
        private int iCurPosi;
        private string PrinterName = "";
        private static byte[] writeByte = new byte[5];

        #endregion

        public FormSetting_118()
        {
            InitializeComponent();
        }

        #region 窗口初始化
        /// <summary>
        /// Model names are matched by wrapping them in commas, so a name matches only a whole
        /// comma-delimited entry of the list: ",A1," does not match inside ",A12,".
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            PrinterName = printer.ModelName;
            gpbEthernet.Enabled = !GlobalConst.LPG4_NoEthernet.Contains("," + PrinterName + ",");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The threshold has to be set before InitControls runs. InitControls sets
        /// groupBox1.Enabled again from a different list, so the HaveRibbon result here stays in
        /// effect only if the port fails to open.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            iPreventGluePaperVer = 102;
            groupBox1.Enabled = GlobalConst.HaveRibbon.Contains("," + PrinterName + ",");

            InitControls();
            ReadSettings();
        }
     
        private void InitControls()
        {
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            if (WhichProtocol == TSPL_PROTOCOL)
            {
                // Only TSPL printers are asked for their firmware version.
                iVersionValue = printer.CheckVersionTSPL();
            }

            // Newer firmware gets the glue-paper box and the reprint-hint group, and density is
            // chosen in cmbPrintDensity, so the five density radios are disabled. Older firmware
            // gets the opposite, and the density combo's group is disabled too.
            if (iVersionValue >= iPreventGluePaperVer)
            {
                this.label5.Enabled = true;
                this.label6.Enabled = true;
                this.txtPreventGluePaper.Enabled = true;
                this.groupBox8.Enabled = true;
                this.rdoPrintReprintHintE.Enabled = true;
                this.rdoPrintReprintHintD.Enabled = true;
                this.groupBox2.Enabled = false;
            }
            else
            {
                this.label5.Enabled = false;
                this.label6.Enabled = false;
                this.txtPreventGluePaper.Enabled = false;
                this.groupBox8.Enabled = false;
                this.rdoPrintReprintHintE.Enabled = false;
                this.rdoPrintReprintHintD.Enabled = false;
                groupBox2.Enabled = true;
                groupBox4.Enabled = false;  
            }
             
            // Models that connect only over USB get no serial-port or character-set editing.
            if (GlobalConst.LPG4_OnlyUSB.Contains("," + PrinterName + ","))
            {
                groupBox3.Enabled = false;
                groupBox5.Enabled = false;
            }           

            groupBox1.Enabled = !GlobalConst.LPG4_NoHot.Contains("," + PrinterName + ",");
        }

        //读入打印机中的打印设置
        private void ReadSettings()
        {
            int numberDataRead = 0;

            printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            // The request header differs by protocol: six bytes for TSPL and two bytes otherwise.
            byte[] TSPLbuffer = new byte[6];
            TSPLbuffer[0] = 0x5A;
            TSPLbuffer[1] = 0x5A;
            TSPLbuffer[2] = 0x5A;
            TSPLbuffer[3] = 0x43;
            TSPLbuffer[4] = 0x52;
            TSPLbuffer[5] = 0x0A;

            byte[] ESCbuffer = new byte[2];
            ESCbuffer[0] = 0x12;
            ESCbuffer[1] = 0x62;
            if (WhichProtocol == TSPL_PROTOCOL)
            {
                printer.WriteData(TSPLbuffer, 6);
            }
            else
            {
                printer.WriteData(ESCbuffer, 2);
            }
            // Gives the printer time to answer before reading: 1000 ms on a TCPIP port and 200 ms
            // on any other port.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            // Reads up to 256 bytes straight into dataReceived and keeps the count for the
            // follow-up read below.
            numberDataRead = printer.ReadData(ref dataReceived, 0, 256, 5);

            //防止返回的数据没有256长，做数据补充操作
            Thread.Sleep(100);
            // If the checksum bytes are still zero and the first read was short, a second read is
            // appended after the first. For example, with 200 bytes read first, the second read
            // fills from index 200, and the loop stops at index 255 so the array is never overrun.
            if (dataReceived[254] == 0x00 && dataReceived[255] == 0x00)
            {
                if (numberDataRead != 256)
                {
                    byte[] tempData = new byte[256];
                    int numberTempData = printer.ReadData(ref tempData, 0, 256, 5);
                    for (int i = 0; i < numberTempData && numberDataRead + i < dataReceived.Length; i++)
                    {
                        dataReceived[numberDataRead + i] = tempData[i];
                    }
                }
            }

            // The sum covers bytes 0 to 253 and is compared low byte to byte 254 and high byte to
            // byte 255. A sum of 4660 must appear as 52 in byte 254 and 18 in byte 255.
            int CkSum = CreateCKSum();
            // A bad header or checksum closes both the port and the form, so SplitSetting never
            // runs on a rejected block.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            else if (dataReceived[254] != (byte)(CkSum % 256) || dataReceived[255] != (byte)(CkSum / 256))
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }

            // The controls are filled only after both checks pass.
            SplitSetting();
            printer.ClosePort();
        }

        //根据返回的配置字符串获取并分配相应的控件值
        private void SplitSetting()
        {
            // Each indexed byte is used as a combo index only when it is below the item count;
            // otherwise the first item is chosen. With five baud items, a stored 7 selects index
            // 0. Offsets used: baud 4, parity 105, stop bits 107, character set 56, sensor type
            // 58.
            if (dataReceived[4] < cmbBaudRate.Items.Count)              //波特率
            {
                cmbBaudRate.SelectedIndex = dataReceived[IsFactory ? 4 : 4];
            }
            else
            {
                cmbBaudRate.SelectedIndex = 0;
            }

            if (dataReceived[105] < this.cmbParity.Items.Count)         //奇偶校验
            {
                cmbParity.SelectedIndex = dataReceived[IsFactory ? 105 : 105];
            }
            else
            {
                cmbParity.SelectedIndex = 0;
            }

            if (dataReceived[107] < cmbStopBits.Items.Count)            //停止位
            {
                cmbStopBits.SelectedIndex = dataReceived[IsFactory ? 107 : 107];
            }
            else
            {
                cmbStopBits.SelectedIndex = 0;
            }
                  
            if (dataReceived[56] < cmbInternatCharSet.Items.Count)      //国际字符集
            {
                cmbInternatCharSet.SelectedIndex = dataReceived[IsFactory ? 56 : 56];
            }
            else
            {
                cmbInternatCharSet.SelectedIndex = 0;
            }
            
            // The code-page byte is turned into display text by printer.GetCodeTableIndex and
            // assigned as Text, so it selects the item with matching text. ReplacePrintSetting
            // calls the same method the other way round.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[IsFactory ? 55 : 55].ToString());     //代码页

            if (dataReceived[58] < cmbPaperType.Items.Count)            //感应器的种类
            {
                cmbPaperType.SelectedIndex = dataReceived[IsFactory ? 58 : 58];
            }
            else
            {
                cmbPaperType.SelectedIndex = 0;
            }

            // Values other than 0 or 1 leave the designer default, thermal, checked.
            if (dataReceived[IsFactory ? 76 : 76] == 0)
            {
                this.rdoPrintType1.Checked = true;                      //打印类型为热敏
            }
            else if (dataReceived[IsFactory ? 76 : 76] == 1)
            {
                this.rdoPrintType2.Checked = true;                      //打印类型为热转印
            }

            // A stored auto-feed value above 1 disables the group, and ReplacePrintSetting then
            // leaves byte 83 as read.
            if (dataReceived[83] > 1)
            {
                grpAutoFeedLabel.Enabled = false;
            }
            else
            {
                grpAutoFeedLabel.Enabled = true;
                if (dataReceived[IsFactory ? 83 : 83] == 0)             //自动送纸：禁止
                {
                    rdoAutoFeedLabelDisable.Checked = true;
                }
                else if (dataReceived[IsFactory ? 83 : 83] == 1)        //自动送纸：允许
                {
                    rdoAutoFeedLabelEnable.Checked = true;
                }
            }

            // Both lengths are 16-bit little-endian values in eighths and are divided by 8 with
            // truncation. Bytes 70 = 64 and 71 = 1 give 320 / 8 = 40. A stored value that is not a
            // multiple of 8 loses its remainder when written back.
            txtLabelLength.Text = ((dataReceived[IsFactory ? 71 : 71] * 256 + dataReceived[IsFactory ? 70 : 70]) / 8).ToString();        //标签长度
            txtMaxMarkLength.Text = (((dataReceived[IsFactory ? 69 : 69] * 256 + dataReceived[IsFactory ? 68 : 68]) / 8)).ToString();//最大黑标长度赋值

            // Newer firmware also carries reprint in byte 100, small label in byte 101 (only for
            // models in HLP_SmallLabel), the reprint hint in byte 113, the glue-paper value in
            // byte 114, and density in byte 34 as a combo index.
            if (iVersionValue >= iPreventGluePaperVer)
            {
                if (dataReceived[100] == 0)
                {
                    this.rdoReprintDisable.Checked = true;
                }
                else if (dataReceived[100] == 1)
                {
                    this.rdoReprintEnable.Checked = true;
                }

                if (GlobalConst.HLP_SmallLabel.Contains("," + this.printer.ModelName + ","))
                {
                    if (dataReceived[101] == 0)
                    {
                        this.rdoSmallLabelDisable.Checked = true;
                    }
                    else if (dataReceived[101] == 1)
                    {
                        this.rdoSmallLabelEnable.Checked = true;
                    }
                }

                // The hint is applied after the reprint and small-label radios, whose
                // CheckedChanged handler EnableRePrint may already have changed
                // rdoPrintReprintHintD, so the stored hint is what ends up shown.
                if (dataReceived[IsFactory ? 113 : 113] == 1)
                {
                    this.rdoPrintReprintHintE.Checked = true;
                }
                else if (dataReceived[IsFactory ? 113 : 113] == 0)
                {
                    this.rdoPrintReprintHintD.Checked = true;
                }

                txtPreventGluePaper.Text = dataReceived[IsFactory ? 114 : 114].ToString();

                cmbPrintDensity.SelectedIndex = dataReceived[IsFactory ? 34 : 34];

            }
            else
            {
                // Older firmware maps byte 34 values 0 to 4 onto the five density radios; any
                // other value leaves rdoPrintDes2, the designer default, checked.
                if (dataReceived[IsFactory ? 34 : 34] == 0)               //打印浓度
                {
                    this.rdoPrintDes1.Checked = true;
                }
                else if (dataReceived[IsFactory ? 34 : 34] == 1)
                {
                    this.rdoPrintDes2.Checked = true;
                }
                else if (dataReceived[IsFactory ? 34 : 34] == 2)
                {
                    this.rdoPrintDes3.Checked = true;
                }
                else if (dataReceived[IsFactory ? 34 : 34] == 3)
                {
                    this.rdoPrintDes4.Checked = true;
                }
                else if (dataReceived[IsFactory ? 34 : 34] == 4)
                {
                    this.rdoPrintDes5.Checked = true;
                }

            }

            // Address bytes run from the first octet at the lowest offset: IP 88 to 91, subnet 92
            // to 95, gateway 96 to 99, with box 1 holding the first octet. The minimum label
            // length below is 16-bit little-endian at 134 and 135, scaled by 625/10000, that is,
            // divided by 16.
            cmbDHCP.SelectedIndex = dataReceived[84];     //DHCP

            txtIP4.Text = dataReceived[91].ToString();                 //地址
            txtIP3.Text = dataReceived[90].ToString();
            txtIP2.Text = dataReceived[89].ToString();
            txtIP1.Text = dataReceived[88].ToString();
            txtSubnet4.Text = dataReceived[95].ToString();             //子网掩码
            txtSubnet3.Text = dataReceived[94].ToString();
            txtSubnet2.Text = dataReceived[93].ToString();
            txtSubnet1.Text = dataReceived[92].ToString();
            txtGateway4.Text = dataReceived[99].ToString();            //网关
            txtGateway3.Text = dataReceived[98].ToString();
            txtGateway2.Text = dataReceived[97].ToString();
            txtGateway1.Text = dataReceived[96].ToString();

            //最小标签长度
            txtMinLabelLength.Text = (((dataReceived[135]) * 256 + dataReceived[134]) * 625 / 10000).ToString();     //最小标签长度 
        }

        //写入设定值
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool isSendSucess = false;

            // Writing is refused unless byte 0 holds the 0x78 header from a successful read,
            // because the whole block is sent back, including fields the form never edits.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                return;
            }

            intSettingCount++;

            // The first write uses the protocol the caller set; later writes ask the printer
            // again.
            if (intSettingCount > 1)
            {
                WhichProtocol = printer.IsESCProtocol();
            }

            // The write headers differ from the read headers only in their last bytes.
            byte[] ESCbuffer = new byte[2];
            ESCbuffer[0] = 0x12;
            ESCbuffer[1] = 0x63;

            byte[] TSPLbufer = new byte[6];
            TSPLbufer[0] = 0x5A;
            TSPLbufer[1] = 0x5A;
            TSPLbufer[2] = 0x5A;
            TSPLbufer[3] = 0x43;
            TSPLbufer[4] = 0x57;
            TSPLbufer[5] = 0x20;

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }
            //替换打印设置
            ReplacePrintSetting();
            // The checksum must be computed after ReplacePrintSetting has changed the payload and
            // before the block is copied into sendData.
            int CkSum = CreateCKSum();
            dataReceived[IsFactory ? 254 : 254] = (byte)(CkSum % 256);
            dataReceived[IsFactory ? 255 : 255] = (byte)(CkSum / 256);

            try
            {
                //发送数据字节缓存区
                byte[] sendData = new byte[270];

                // The ESC frame is the 2-byte header plus 256 bytes, so 258 of the 270-byte buffer
                // are sent.
                if (WhichProtocol == ESC_PROTOCOL)
                {
                    sendData[0] = ESCbuffer[0];
                    sendData[1] = ESCbuffer[1];
                    for (int i = 0; i < 256; i++)
                    {
                        sendData[i + 2] = dataReceived[i];
                    }
                    isSendSucess = printer.WriteData(sendData, dataReceived.Length + ESCbuffer.Length);
                }

                // The TSPL frame is the 6-byte header, 256 bytes, then CR LF at offset 262, for
                // 264 bytes in all.
                if (TSPL_PROTOCOL == WhichProtocol)
                {
                    sendData[0] = TSPLbufer[0];
                    sendData[1] = TSPLbufer[1];
                    sendData[2] = TSPLbufer[2];
                    sendData[3] = TSPLbufer[3];
                    sendData[4] = TSPLbufer[4];
                    sendData[5] = TSPLbufer[5];

                    for (int i = 0; i < 256; i++)
                    {
                        sendData[i + 6] = dataReceived[i];
                    }

                    byte[] tailData = new byte[2];
                    tailData[0] = 0x0d;
                    tailData[1] = 0x0a;

                    Array.Copy(tailData, 0, sendData, dataReceived.Length + TSPLbufer.Length, tailData.Length);

                    isSendSucess = printer.WriteData(sendData, dataReceived.Length + TSPLbufer.Length + tailData.Length);
                }

                // A protocol value other than ESC or TSPL sends nothing, leaves isSendSucess false
                // and shows the failure message.
                if (!isSendSucess)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                }
                
                else
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
                }
            }
            finally
            {
                // The port is closed whether the send succeeded, failed or threw.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        //把界面设置的值替换现有设定参数表中相应的值
        private void ReplacePrintSetting()
        {
            // Serial settings are stored as the raw combo indexes, at the same offsets
            // SplitSetting reads.
            dataReceived[4] = (byte)cmbBaudRate.SelectedIndex;                  //波特率
            dataReceived[107] = (byte)cmbStopBits.SelectedIndex;                //停止位
            dataReceived[105] = (byte)cmbParity.SelectedIndex;                  //奇偶校验

            // The character set and code page go through the printer's lookup methods using the
            // item text, not the selected index.
            dataReceived[56] = (byte)printer.GetInternetLanguageIndex(cmbInternatCharSet.Text);      //国际字符集
            dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));      //代码页

            // If neither radio is checked, byte 76 keeps its value from the read.
            if (rdoPrintType1.Checked)
            {
                dataReceived[76] = (byte)0;                                      //打印类型
            }
            if (rdoPrintType2.Checked)
            {
                dataReceived[76] = (byte)1;
            }

            dataReceived[58] = (byte)cmbPaperType.SelectedIndex;                 //感应器的种类

            // When the group was disabled on load because the stored value was above 1, byte 83 is
            // left unchanged.
            if (grpAutoFeedLabel.Enabled)           //自动送纸
            {
                dataReceived[83] = rdoAutoFeedLabelDisable.Checked ? (byte)0 : (byte)1;
            }

            //最大黑标长度赋值
            dataReceived[68] = (byte)((Convert.ToInt16(this.txtMaxMarkLength.Text) * 8) % 256);
            // Lengths are multiplied by 8 and split low byte then high byte. 400 becomes 3200,
            // giving 128 and 12. CheckValue keeps these boxes within 38 to 400 on leave, so the
            // product fits in two bytes.
            dataReceived[69] = (byte)((Convert.ToInt16(this.txtMaxMarkLength.Text) * 8) / 256);
            //标签长度赋值
            dataReceived[70] = (byte)((Convert.ToInt16(this.txtLabelLength.Text) * 8) % 256);           //标签长度
            dataReceived[71] = (byte)((Convert.ToInt16(this.txtLabelLength.Text) * 8)/256) ;           
            
            // The newer branch writes bytes 100, 101, 113, 114 and 34 from the newer controls. The
            // older branch writes only byte 34, from the radios, and leaves the others as read.
            if (iVersionValue >= iPreventGluePaperVer)
            {
                if (rdoReprintDisable.Checked)
                {
                    dataReceived[100] = 0;
                }
                if (rdoReprintEnable.Checked)
                {
                    dataReceived[100] = 1;
                }

                if (GlobalConst.HLP_SmallLabel.Contains("," + this.printer.ModelName + ","))
                {
                    if (rdoSmallLabelDisable.Checked)
                    {
                        dataReceived[101] = 0;
                    }
                    if (rdoSmallLabelEnable.Checked)
                    {
                        dataReceived[101] = 1;
                    }
                }

                if (rdoPrintReprintHintE.Checked)
                {
                    dataReceived[IsFactory ? 113 : 113] = (byte)1;
                }
                if (rdoPrintReprintHintD.Checked)
                {
                    dataReceived[IsFactory ? 113 : 113] = (byte)0;
                }

                // CheckValue clamps this box to 0 to 255, so the cast keeps the value.
                dataReceived[IsFactory ? 114 : 114] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);

                dataReceived[34] = (byte)cmbPrintDensity.SelectedIndex;
            }
            else
            {
                if (rdoPrintDes1.Checked)                                                   //打印浓度
                {
                    dataReceived[34] = (byte)0;
                }
                if (rdoPrintDes2.Checked)
                {
                    dataReceived[34] = (byte)1;
                }
                if (rdoPrintDes3.Checked)
                {
                    dataReceived[34] = (byte)2;
                }
                if (rdoPrintDes4.Checked)
                {
                    dataReceived[34] = (byte)3;
                }
                if (rdoPrintDes5.Checked)
                {
                    dataReceived[34] = (byte)4;
                }
            }
            // Each octet is parsed as a byte; CheckValue has turned empty boxes into 0 and capped
            // values at 255 on leave.
            dataReceived[84] = (byte)cmbDHCP.SelectedIndex;                   //DHCP
            dataReceived[88] = byte.Parse(txtIP1.Text);                              //地址
            dataReceived[89] = byte.Parse(txtIP2.Text);
            dataReceived[90] = byte.Parse(txtIP3.Text);
            dataReceived[91] = byte.Parse(txtIP4.Text);
            dataReceived[92] = byte.Parse(txtSubnet1.Text);                           //子网掩码
            dataReceived[93] = byte.Parse(txtSubnet2.Text);
            dataReceived[94] = byte.Parse(txtSubnet3.Text);
            dataReceived[95] = byte.Parse(txtSubnet4.Text);
            dataReceived[96] = byte.Parse(txtGateway1.Text);                         //网关
            dataReceived[97] = byte.Parse(txtGateway2.Text);
            dataReceived[98] = byte.Parse(txtGateway3.Text);
            dataReceived[99] = byte.Parse(txtGateway4.Text);

            int minLabelLength = 0;

            // The reverse of the read scaling, multiplying by 16. 50 becomes 800, stored as 32 and
            // 3, which read back as (3 × 256 + 32) × 625 / 10000 = 50.
            minLabelLength = int.Parse(txtMinLabelLength.Text.Trim()) * 10000 / 625;
            dataReceived[134] = (byte)(minLabelLength % 256);
            dataReceived[135] = (byte)(minLabelLength / 256);
        }

        //对写入打印机的字节数组进行校验和处理
        private int CreateCKSum()
        {
            // A plain sum of bytes 0 to 253. At most 254 × 255 = 64770, so the quotient by 256 is
            // at most 253 and the high-byte cast loses nothing.
            int sum = 0;
            for (int i = 0; i < 254; i++)
            {
                sum += dataReceived[i];
            }
            return sum;
        }

        //只允许输入数字、"/"和回退键
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Key code 8 is Backspace. "/" is also let through, and CheckValue removes it from the
            // text when focus leaves.
            if (e.KeyChar < '0' || e.KeyChar > '9')              //是否数字
            {
                if (e.KeyChar != '/'	  //是否在纸长度文本框中输入"/"
                    && e.KeyChar != 8)                      //是否按了回退键
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Filter for the address octet boxes. Typing '.' sends a Tab so focus moves on to the next
        /// box, as when typing a dotted address. The '.' itself is then discarded by the digit
        /// check, which lets only digits, Backspace (8) and Delete (127) through.
        /// </summary>
        private void CheckImportNumberNet(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')                               //是否输入"."
            {
                SendKeys.Send("{TAB}");
            }

            if (e.KeyChar < '0' || e.KeyChar > '9')              //是否数字
            {
                if (e.KeyChar != 8 && e.KeyChar != 127)           //是否按了回退键和删除键
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Leave handler for every numeric box. It strips '/' first so the int.Parse calls below
        /// see digits only.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            // An empty box becomes "0" and the range limits below are then applied to it.
            ((TextBox)sender).Text = ((TextBox)sender).Text.Replace("/", "");
            if (((TextBox)sender).Text.Trim() == "")                 //如果内容为空，则赋初值为0
            {
                ((TextBox)sender).Text = "0";
            }

            // Label length, maximum mark length and minimum label length are clamped to 38 to 400,
            // so "500" becomes "400" and "12" becomes "38". The glue-paper box is clamped to 0 to
            // 255, and every other box, the address octets, only has 255 as a ceiling.
            if (sender == this.txtLabelLength)                       //标签长度的数值只能在38-400之间
            {
                if (int.Parse(this.txtLabelLength.Text.Trim()) > 400)
                {
                    this.txtLabelLength.Text = "400";
                }
                if (int.Parse(this.txtLabelLength.Text.Trim()) < 38)
                {
                    this.txtLabelLength.Text = "38";
                }
            }
            else if (sender == (object)txtMaxMarkLength)
            {
                if (int.Parse(txtMaxMarkLength.Text.Trim()) > 400)
                {
                    txtMaxMarkLength.Text = "400";
                }

                if (int.Parse(txtMaxMarkLength.Text.Trim()) < 38)
                {
                    txtMaxMarkLength.Text = "38";
                }
            }

            else if (sender == (object)txtMinLabelLength)
            {
                if (int.Parse(txtMinLabelLength.Text.Trim()) > 400)
                {
                    txtMinLabelLength.Text = "400";
                }

                if (int.Parse(txtMinLabelLength.Text.Trim()) < 38)
                {
                    txtMinLabelLength.Text = "38";
                }
            }

            else if ((sender == (object)txtPreventGluePaper))
            {
                if (int.Parse(txtPreventGluePaper.Text.Trim()) > 255)
                {
                    txtPreventGluePaper.Text = "255";
                }

                if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0)
                {
                    txtPreventGluePaper.Text = "0";
                }
            }
            else if (((TextBox)sender).Text.Trim().Length > 0 && int.Parse(((TextBox)sender).Text.Trim()) > 255)
            {
                ((TextBox)sender).Text = "255";
            }
        }

        /// <summary>
        /// CheckedChanged handler for the reprint and small-label radios. The reprint-hint group is
        /// enabled, and its disable option checked, only when reprint is enabled and small label is
        /// disabled. It can override the enabled state InitControls gave groupBox8 once
        /// SplitSetting changes these radios.
        /// </summary>
        private void EnableRePrint(object sender, EventArgs e)
        {
            this.groupBox8.Enabled = this.rdoReprintEnable.Checked &&
                this.rdoSmallLabelDisable.Checked;

            this.rdoPrintReprintHintD.Checked = this.rdoReprintEnable.Checked &&
                this.rdoSmallLabelDisable.Checked;
        }
        #endregion
    }
}
