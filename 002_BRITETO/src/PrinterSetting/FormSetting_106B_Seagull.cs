/*
 * Reads a 256-byte settings block from the printer, shows its fields in the dialog's controls, and
 * writes the edited block back. On load, InitControls opens the port and derives the firmware
 * version into iVersionValue, and ReadSettings then fetches the block into dataReceived, checks it
 * and hands it to SplitSetting. SplitSetting maps bytes to controls, ReplacePrintSetting maps
 * controls back into the same buffer, and CreateCKSum protects bytes 0-253 on both paths.
 * WhichProtocol picks the read and write command framing, so the caller must set it, and call
 * SetPrinter, before the form loads. The buffer is edited in place, so bytes the form never
 * touches go back to the printer unchanged.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;

using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// HLP106B系列打印机的设置
    /// </summary>
    public partial class FormSetting_106B_Seagull : Form
    {
        #region 官方协议
        /// <summary>
        /// 官方ESC协议
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        /// <summary>
        /// TSPL协议
        /// </summary>
        private const int TSPL_PROTOCOL = 1;
        /// <summary>
        /// Star协议
        /// </summary>
        private const int STAR_PROTOCOL = 2;
        #endregion
        #region 变量声明
        /// <summary>
        /// Counts clicks on the write button; from the second click on, btnWrite_Click asks the
        /// printer for its protocol again instead of using the value the caller set.
        /// </summary>
        private int intSettingCount = 0;

        /// <summary>
        /// Derived in InitControls from the version reply; it stays 0 when the port fails or the
        /// protocol is neither ESC nor TSPL, which keeps the byte-104 handling switched off.
        /// </summary>
        private int iVersionValue = 0;

        /// <summary>
        /// Assigned in FormSetting_Load; SplitSetting and ReplacePrintSetting read or write byte
        /// 104 only when iVersionValue reaches this value.
        /// </summary>
        private int iPreventGluePaperVer;

        /// <summary>
        /// 确认是否接纸时检测打印完成的固件版本
        /// </summary>
        private int iTakenPaperVer;

        private int iCurPosi;

        private bool IsBeta;

        public bool IsKM;

        /// <summary>
        /// Supplied through SetPrinter; FormSetting_Load dereferences it at once, so it must be set
        /// before the form is shown.
        /// </summary>
        private BasePrinter printer;

        /// <summary>
        /// Compared with ESC_PROTOCOL and TSPL_PROTOCOL; any other value gets no version query, and
        /// on write it sends nothing and reports failure.
        /// </summary>
        public int WhichProtocol;

        /// <summary>
        /// 打印机设置数据
        /// </summary>
        private byte[] dataReceived = new byte[256];

        /// <summary>
        /// 出厂功能使用的变量
        /// </summary>
        public bool IsFactory=false;

        private int PDLevel = 5; //页操作级别，默认5

        #endregion

        #region 自建函数及事件



        /// <summary>
        /// 构造函数
        /// </summary>
        public FormSetting_106B_Seagull()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// 设置所使用的打印机
        /// </summary>
        /// <param name="print"></param>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 打开窗口时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            this.iPreventGluePaperVer = 150;
            this.iTakenPaperVer = 161;

            // The surrounding commas make the lookup match whole list entries only, so a model
            // "A1" matches ",A1," but is not found inside ",A10,".
            groupBox1.Enabled = GlobalConst.HLP106B_Serial.Contains("," + printer.ModelName.Trim() + ",");

            // 打印速度
            printer.FillIPSToCombox(this.cmbPrintSpeed);


            // InitControls must run before ReadSettings because SplitSetting checks iVersionValue
            // to decide whether byte 104 is shown.
            InitControls();
            // 读取设置
            this.ReadSettings();
        }

        private void InitControls()
        {
            // On a failed open, the method returns before the version-dependent controls and the
            // network group are adjusted, so they keep their designer state.
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
            if (WhichProtocol == ESC_PROTOCOL)
            {
                byte[] VersionReceived = new byte[20];
                byte[] cmdVersion = { 0x1D, 0x49, 0x41 };
                // The reply is read after a fixed 200 ms pause rather than by waiting for a byte
                // count.
                printer.WriteData(cmdVersion, cmdVersion.Length);
                Thread.Sleep(200);
                VersionReceived = new byte[20];
                printer.ReadData(ref VersionReceived);
                // Subtracting 0x30 turns each ASCII digit into its numeric value; positions 1, 3,
                // 4, 6 and 7 are used and 0, 2 and 5 are skipped, so the reply layout must keep
                // the digits at those offsets.
                this.iVersionValue = (VersionReceived[1] - 0x30) * 100 + ((VersionReceived[3] - 0x30) * 10 + (VersionReceived[4] - 0x30)) * 10 + (VersionReceived[6] - 0x30) * 10 + (VersionReceived[7] - 0x30);
            }
            if (TSPL_PROTOCOL == WhichProtocol)
            {
                this.iVersionValue = printer.CheckVersionTSPL();
            }

            // At 157 or above the anti-stick caption labels are made visible and the box enabled;
            // below it the labels and the box are disabled.
            if (this.iVersionValue >= 157)
            {
                this.label5.Visible = true;
                this.label6.Visible = true;
                this.txtPreventGluePaper.Enabled = true;
            }
            else
            {
                this.label5.Enabled = false;
                this.label6.Enabled = false;
                this.txtPreventGluePaper.Enabled = false;
            }

            // 如果是三寸W机型，不存在有线网口的配置
            this.groupBox4.Enabled = !GlobalConst.HLP106B_ParameterSetting_NoEthernet.Contains("," + this.printer.ModelName + ",");
        }

        #endregion

        #region 打印机操作类函数



        /// <summary>
        /// 读取打印机设置
        /// </summary>
        private void ReadSettings()
        {
            int intReadCount = 0;
            // OpenPort is called again here because ReadSettings also runs on its own path after
            // InitControls and closes the port when it finishes.
            printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            #region 数据
            byte[] cmdReadStatus = new byte[6];
            cmdReadStatus[0] = 0x5A;
            cmdReadStatus[1] = 0x5A;
            cmdReadStatus[2] = 0x5A;
            cmdReadStatus[3] = 0x43;
            cmdReadStatus[4] = 0x52;
            cmdReadStatus[5] = 0x0A;

            byte[] cmdHDD = new byte[2];
            cmdHDD[0] = 0x12;
            cmdHDD[1] = 0x62;
            #endregion
            // 判断命令发送类型
            if (TSPL_PROTOCOL == WhichProtocol)
            {
                // TSPL gets the 6-byte read command and all other protocols the 2-byte one,
                // matching the framing that btnWrite_Click uses for writing.
                printer.WriteData(cmdReadStatus, 6);
            }
            else
            {
                printer.WriteData(cmdHDD, 2);
            }
            // Network ports get a 1000 ms pause before the read, other port types 200 ms.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            intReadCount = printer.ReadData(ref this.dataReceived);
            // 因为在网上做网页服务器设置时打印机会自动往网口发送打印机状态信息
            // 但是网口获取信息时只接受到了部分，剩下的数据存放到了下一次接收的数据里
            // 目前是通过判断上一次接收到的数据中是否含有大部分 0 时进行下一次接收
            if (this.dataReceived[254] == 0 && this.dataReceived[255] == 0 && intReadCount != 256)
            {
                // The second read is appended at offset intReadCount, and the loop bound drops
                // anything beyond 256 bytes; for example, 200 bytes first and 80 second copies
                // only 56 bytes, into slots 200-255.
                Thread.Sleep(100);
                byte[] bytReceived = new byte[256];
                int intReceiveCount = printer.ReadData(ref bytReceived);
                for (int i = 0; i < intReceiveCount && intReadCount + i < this.dataReceived.Length; i++)
                {
                    this.dataReceived[intReadCount + i] = bytReceived[i];
                }
            }

            //数据校验
            int intTemp = this.CreateCKSum();
            // Byte 0 must be 0x78 for the block to be accepted; btnWrite_Click checks the same
            // marker before it allows a write.
            if (this.dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }

            // The 16-bit sum is stored low byte first: a sum of 1000 needs 232 at byte 254 and 3
            // at byte 255.
            if (this.dataReceived[254] != intTemp % 256 || this.dataReceived[255] != intTemp / 256)
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }
            
            //解析数据
            SplitSetting();

            // The port is closed here only on the success path; the failure branches above close
            // it themselves before closing the form.
            printer.ClosePort();
        }


        


        /// <summary>
        /// 解析数据
        /// </summary>
        private void SplitSetting()
        {
            //得到打印浓度
            if (this.dataReceived[34] < this.cmbPrintDensity.Items.Count)
            {
                // Byte 34 is used directly as the list index; a value at or above the item count
                // falls back to the first entry.
                this.cmbPrintDensity.SelectedIndex = this.dataReceived[34];
            }
            else
            {
                this.cmbPrintDensity.SelectedIndex = 0;//浓度设置范围错误则设为默认值
            }

            // 得到打印类型
            if (this.dataReceived[76] == 0)
            {
                // Values other than 0 and 1 leave the designer default, in which rdoPrintType1 is
                // checked.
                this.rdoPrintType1.Checked = true;
            }
            else if (this.dataReceived[76] == 1)
            {
                this.rdoPrintType2.Checked = true;
            }

            // 自动接标
            if (this.dataReceived[83] > 1)
            {
                // A value above 1 disables the group, and ReplacePrintSetting then leaves byte 83
                // exactly as it was read.
                this.grpAutoFeedLabel.Enabled = false;
            }
            else
            {
                this.grpAutoFeedLabel.Enabled = true;
                if (this.dataReceived[83] == 0)
                {
                    this.rdoAutoFeedLabelDisable.Checked = true;
                }
                else if (this.dataReceived[83] == 1)
                {
                    this.rdoAutoFeedLabelEnable.Checked = true;
                }

            }


            //在线修改编码页
            this.cmbCodepage.Text = printer.GetCodeTableIndex("", this.dataReceived[55].ToString());

            //缺纸检测模式
            if (this.dataReceived[59] < this.cmbJudgePaperMode.Items.Count + 1)
            {
                // Byte 59 is stored one-based, so 3 selects index 2; a stored 0 passes the check
                // and gives index -1, which leaves the list with no selection.
                this.cmbJudgePaperMode.SelectedIndex = this.dataReceived[59] - 1;
            }
            else
            {
                this.cmbJudgePaperMode.SelectedIndex = 0;//设置值范围错误则设为默认值
            }

            //重打功能
            if (this.dataReceived[100] == 0)
            {
                // Any other value keeps the designer default, in which rdoReprintEnable is
                // checked.
                this.rdoReprintDisable.Checked = true;
            }
            else if (this.dataReceived[100] == 1)
            {
                this.rdoReprintEnable.Checked = true;
            }

            //小标签开关使能
            if (GlobalConst.HLP_SmallLabel.Contains("," + this.printer.ModelName + ","))
            {
                // Byte 101 is read only for models in the small-label list; ReplacePrintSetting
                // uses the same check, so other models keep the value they were read with.
                if (this.dataReceived[101] == 0)
                {
                    this.rdoSmallLabelDisable.Checked = true;
                }
                else if (this.dataReceived[101] == 1)
                {
                    this.rdoSmallLabelEnable.Checked = true;
                }
            }

            //防粘纸打印
            if (this.iVersionValue >= this.iPreventGluePaperVer)
            {
                // Byte 104 is shown as a decimal number; below the threshold the box keeps its
                // designer text.
                this.txtPreventGluePaper.Text = this.dataReceived[104].ToString();
            }

            //使用DHCP
            this.cmbDHCP.SelectedIndex = this.dataReceived[84];

            // Bytes 88-91 hold the address octets, and txtIP1 takes byte 88; the preceding
            // SelectedIndex assignment has already fired cmbDHCP_SelectedIndexChanged, which
            // enables or disables these boxes.
            this.txtIP4.Text = this.dataReceived[91].ToString();
            this.txtIP3.Text = this.dataReceived[90].ToString();
            this.txtIP2.Text = this.dataReceived[89].ToString();
            this.txtIP1.Text = this.dataReceived[88].ToString();

            // Subnet mask octets come from bytes 92-95, with txtSubnet1 taking byte 92.
            this.txtSubnet4.Text = this.dataReceived[95].ToString();
            this.txtSubnet3.Text = this.dataReceived[94].ToString();
            this.txtSubnet2.Text = this.dataReceived[93].ToString();
            this.txtSubnet1.Text = this.dataReceived[92].ToString();

            // Gateway octets come from bytes 96-99, with txtGateway1 taking byte 96.
            this.txtGateway4.Text = this.dataReceived[99].ToString();
            this.txtGateway3.Text = this.dataReceived[98].ToString();
            this.txtGateway2.Text = this.dataReceived[97].ToString();
            this.txtGateway1.Text = this.dataReceived[96].ToString();
            

            //加热调整
            if (this.dataReceived[129] == 0)
            {
                // A zero at byte 129 means byte 128 is a non-negative value and is shown as it is.
                this.cmbHeatAdjust.Text = this.dataReceived[128].ToString();
            }
            else
            {
                // Otherwise byte 128 is read as a negative two's-complement value: 251 gives 255 -
                // 251 + 1 = 5, shown as "-5". Text that matches no list item leaves SelectedIndex
                // at -1.
                this.cmbHeatAdjust.Text = "-" + (255 - this.dataReceived[128] + 1).ToString();
            }

            //打印速度
            if (this.dataReceived[126] < this.cmbPrintSpeed.Items.Count + 2)
            {
                // Byte 126 is offset by 2, so 5 selects index 3; ReplacePrintSetting writes back
                // the item's text, so each item's text must equal its index plus 2 for the value
                // to survive a read and write.
                this.cmbPrintSpeed.SelectedIndex = this.dataReceived[126] - 2;
            }
            else
            {
                this.cmbPrintSpeed.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// 单击“写”按钮处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool res = false;
            // Writes are only allowed after a successful read, because the outgoing block is the
            // read buffer with the form's fields patched in.
            if (this.dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                return;
            }
            this.intSettingCount++;
            if (this.intSettingCount > 1)
            {
                // IsESCProtocol's result is stored as the protocol number and then compared with
                // ESC_PROTOCOL and TSPL_PROTOCOL below.
                this.WhichProtocol = printer.IsESCProtocol();
            }

            byte[] cmdESCWriteConfig = new byte[2];
            cmdESCWriteConfig[0] = 0x12;
            cmdESCWriteConfig[1] = 0x63;

            byte[] cmdTSPLWriteConfig = new byte[6];
            cmdTSPLWriteConfig[0] = 0x5A;
            cmdTSPLWriteConfig[1] = 0x5A;
            cmdTSPLWriteConfig[2] = 0x5A;
            cmdTSPLWriteConfig[3] = 0x43;
            cmdTSPLWriteConfig[4] = 0x57;
            cmdTSPLWriteConfig[5] = 0x20;
            printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            // The patch must come before the checksum so that the sum covers the edited bytes.
            ReplacePrintSetting();

            int intCKSum = CreateCKSum();
            this.dataReceived[254] = (byte)(intCKSum % 256);
            this.dataReceived[255] = (byte)(intCKSum / 256);

            try
            {
                // 270 bytes holds the larger frame, the TSPL one: 6 + 256 + 2 = 264.
                byte[] toSendData = new byte[270];
                if (WhichProtocol == ESC_PROTOCOL)
                {
                    toSendData[0] = cmdESCWriteConfig[0];
                    toSendData[1] = cmdESCWriteConfig[1];
                    for (int i = 0; i < 256; i++)
                    {
                        toSendData[i + 2] = this.dataReceived[i];
                    }

                    // The ESC frame is 258 bytes: the 2-byte command followed by the whole
                    // 256-byte block, checksum included.
                    res = printer.WriteData(toSendData, this.dataReceived.Length + cmdESCWriteConfig.Length);
                }
                if (TSPL_PROTOCOL == WhichProtocol)
                {
                    toSendData[0] = cmdTSPLWriteConfig[0];
                    toSendData[1] = cmdTSPLWriteConfig[1];
                    toSendData[2] = cmdTSPLWriteConfig[2];
                    toSendData[3] = cmdTSPLWriteConfig[3];
                    toSendData[4] = cmdTSPLWriteConfig[4];
                    toSendData[5] = cmdTSPLWriteConfig[5];
                    for (int i = 0; i < 256; i++)
                    {
                        toSendData[i + 6] = this.dataReceived[i];
                    }
                    byte[] CR_LF = { 0x0D, 0x0A };
                    // CR LF goes at offset 262, right after the 6-byte command and the block, for
                    // 264 bytes in all.
                    Array.Copy(CR_LF, 0, toSendData, this.dataReceived.Length + cmdTSPLWriteConfig.Length, CR_LF.Length);
                    res = printer.WriteData(toSendData, this.dataReceived.Length + cmdTSPLWriteConfig.Length + CR_LF.Length);

                }
                // When neither protocol branch ran, res is still false and the failure message is
                // shown.
                if (!res)
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                }
            }
            finally
            {
                // The port is closed whatever the outcome, including when WriteData returned
                // false.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }


        static byte[] writeByte = new byte[5];
        /// <summary>
        /// 根据设置更改数据
        /// </summary>
        private void ReplacePrintSetting()
        {
            #region 存储改变后的值
            //取打印浓度
            this.dataReceived[34] = (byte)this.cmbPrintDensity.SelectedIndex;
            //取打印类型
            if (this.rdoPrintType1.Checked)
            {
                // The two radio buttons are tested separately; when neither is checked, byte 76
                // keeps its read value.
                this.dataReceived[76] = 0;
            }

            if (this.rdoPrintType2.Checked)
            {
                this.dataReceived[76] = 1;
            }
            //取自动接标开关
            if (this.grpAutoFeedLabel.Enabled == true)
            {
                // Runs only when SplitSetting enabled the group, meaning byte 83 was read as 0 or
                // 1.
                this.dataReceived[83] = this.rdoAutoFeedLabelDisable.Checked == true ? (byte)0 : (byte)1;
            }
            //取编码页
            this.dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));
            //缺纸检测模式
            this.dataReceived[59] = (byte)(this.cmbJudgePaperMode.SelectedIndex + 1);
            // Byte 58 is derived from the same selection as byte 59: index 0 gives 1, index 1
            // gives 0, and index 2 gives 2. With no selection (-1), no case matches, so byte 58 is
            // unchanged while byte 59 becomes 0.
            switch (this.cmbJudgePaperMode.SelectedIndex)
            {
                case 0:
                    this.dataReceived[58] = 1;
                    break;
                case 1:
                    this.dataReceived[58] = 0;
                    break;
                case 2:
                    this.dataReceived[58] = 2;
                    break;
            }

            //取重打功能
            if (this.rdoReprintDisable.Checked)
            {
                this.dataReceived[100] = 0;
            }
            if (this.rdoReprintEnable.Checked)
            {
                this.dataReceived[100] = 1;
            }

            //取小标签开关
            if (GlobalConst.HLP_SmallLabel.Contains("," + this.printer.ModelName + ","))
            {
                // Same model-list check as in SplitSetting, so byte 101 is only written for models
                // whose value was shown.
                if (this.rdoSmallLabelDisable.Checked)
                {
                    this.dataReceived[101] = 0;
                }
                if (this.rdoSmallLabelEnable.Checked)
                {
                    this.dataReceived[101] = 1;
                }
            }

            //取防粘纸打印
            if (this.iVersionValue >= this.iPreventGluePaperVer)
            {
                // The Leave handler clamps the box to 0-255, so the cast to byte keeps the typed
                // value.
                this.dataReceived[104] = (byte)Convert.ToInt16(this.txtPreventGluePaper.Text);
            }

            //取使用 DHCP 的 IP 地址
            this.dataReceived[84] = (byte)this.cmbDHCP.SelectedIndex;
            // Address bytes are overwritten only for the static choice at index 0; under DHCP,
            // bytes 88-99 keep the values read from the printer. byte.Parse throws on empty text
            // or values above 255, which the Leave handler prevents by writing "0" or "255".
            if (this.dataReceived[84] == 0)
            {
                this.dataReceived[88] = byte.Parse(this.txtIP1.Text);
                this.dataReceived[89] = byte.Parse(this.txtIP2.Text);
                this.dataReceived[90] = byte.Parse(this.txtIP3.Text);
                this.dataReceived[91] = byte.Parse(this.txtIP4.Text);

                this.dataReceived[92] = byte.Parse(this.txtSubnet1.Text);
                this.dataReceived[93] = byte.Parse(this.txtSubnet2.Text);
                this.dataReceived[94] = byte.Parse(this.txtSubnet3.Text);
                this.dataReceived[95] = byte.Parse(this.txtSubnet4.Text);

                this.dataReceived[96] = byte.Parse(this.txtGateway1.Text);
                this.dataReceived[97] = byte.Parse(this.txtGateway2.Text);
                this.dataReceived[98] = byte.Parse(this.txtGateway3.Text);
                this.dataReceived[99] = byte.Parse(this.txtGateway4.Text);
            }

            //取打印速度
            this.dataReceived[126] = byte.Parse(this.cmbPrintSpeed.Text);


            if (this.cmbHeatAdjust.SelectedIndex < 0)
            {
                // No list item matched the value read, so bytes 128 and 129 keep the printer's value.
            }
            else if (int.Parse(this.cmbHeatAdjust.Text) >= 0)
            {
                // A non-negative value goes into byte 128 with 0 in byte 129, the form
                // SplitSetting reads as positive.
                this.dataReceived[128] = byte.Parse(this.cmbHeatAdjust.Text);
                this.dataReceived[129] = 0X00;
            }
            else
            {
                // A negative value keeps its low 8 bits with 0xFF as the sign byte: -5 & 0xFF =
                // 251, which SplitSetting turns back into "-5".
                this.dataReceived[128] = (byte)(int.Parse(this.cmbHeatAdjust.Text) & 0xff);
                this.dataReceived[129] = 0XFF;
            }
            #endregion
        }

        /// <summary>
        /// 校验打印机设置值
        /// </summary>
        /// <returns></returns>
        private int CreateCKSum()
        {
            // Adds bytes 0-253 as ints; the largest possible sum is 254 × 255 = 64770, so it
            // always fits the two bytes at 254 and 255.
            int iCheckSum = 0;
            for (int i = 0; i < 254; i++)
            {
                iCheckSum += this.dataReceived[i];
            }
            return iCheckSum;
        }

        #endregion

        #region 文本框编辑限制

        /// <summary>
        /// 限制输入为数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // A dot moves focus to the next box with a Tab key so octets can be typed as in a
            // dotted address; the dot itself is then dropped by the digit check below.
            if (e.KeyChar == '.')//让遇到小数就跳转到下一个文本框
            {
                SendKeys.Send("{TAB}");
            }
            // Only digits and backspace get through; every other key is marked handled and never
            // reaches the box.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                if (e.KeyChar != '\b')
                    e.Handled = true;
            }
        }

        /// <summary>
        /// 检查文本框输入值在0-255之间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckValue(object sender, System.EventArgs e)
        {
            // Empty text becomes "0" so that later parsing of the box never sees an empty string.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;// 如果重新输入，就不能正常设置了
            }
            // The anti-stick box is clamped at both ends; every other box is only capped at 255.
            if ((sender) == this.txtPreventGluePaper)
            {
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) > 255)
                {
                    this.txtPreventGluePaper.Text = "255";
                }
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) < 0)
                {
                    this.txtPreventGluePaper.Text = "0";
                    return; // 如果重新输入，就不能正常设置了
                }
            }
            else if (((TextBox)sender).Text.Trim().Length > 0 && int.Parse(((TextBox)sender).Text.Trim()) > 255)
            {
                ((TextBox)sender).Text = "255";
            }
        }

        /// <summary>
        /// 文本框获得焦点后全选内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EnterSelectAll(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }
        #endregion

        private void cmbDHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (static addressing) enables all twelve address, mask and gateway boxes; any
            // other index disables them, matching ReplacePrintSetting, which writes those bytes
            // only for index 0.
            this.txtIP1.Enabled = this.cmbDHCP.SelectedIndex == 0;
            this.txtIP2.Enabled = this.txtIP1.Enabled;
            this.txtIP3.Enabled = this.txtIP1.Enabled;
            this.txtIP4.Enabled = this.txtIP1.Enabled;

            this.txtSubnet1.Enabled = this.txtIP1.Enabled;
            this.txtSubnet2.Enabled = this.txtIP1.Enabled;
            this.txtSubnet3.Enabled = this.txtIP1.Enabled;
            this.txtSubnet4.Enabled = this.txtIP1.Enabled;

            this.txtGateway1.Enabled = this.txtIP1.Enabled;
            this.txtGateway2.Enabled = this.txtIP1.Enabled;
            this.txtGateway3.Enabled = this.txtIP1.Enabled;
            this.txtGateway4.Enabled = this.txtIP1.Enabled;
        }

        /// <summary>
        /// 设置项输入范围校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPreventGluePaper_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by the anti-stick box and all twelve address boxes; it behaves like
            // CheckImportNumber but also lets character 127 through.
            if (e.KeyChar == '.')//让遇到小数就跳转到下一个文本框
            {
                SendKeys.Send("{TAB}");
            }
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                if (e.KeyChar != (char)127 && e.KeyChar != '\b')
                    e.Handled = true;
            }
        }

        /// <summary>
        /// 设置项输入范围校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPreventGluePaper_Leave(object sender, EventArgs e)
        {
            // Shared Leave handler for the same boxes; it turns empty text into "0" and caps
            // values at 255, which keeps the byte.Parse and byte casts in ReplacePrintSetting
            // within range.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            if (int.Parse(((TextBox)sender).Text.Trim()) > 255)
            {
                ((TextBox)sender).Text = "255";
            }
            if (int.Parse(((TextBox)sender).Text.Trim()) < 0)
            {
                ((TextBox)sender).Text = "0";
            }
        }
    }
}
