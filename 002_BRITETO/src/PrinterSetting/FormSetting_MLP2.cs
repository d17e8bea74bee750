/*
 * Reads a printer's 256-byte settings block over its port, shows its fields in the form's
 * controls, and writes the edited block back with a fresh checksum. On load the firmware version
 * is asked for first, because it sets iPosiOffset, which moves every field from the name onward by
 * 8 bytes; ReadSettings then fills dataReceived and SplitSetting decodes it. Writing reuses that
 * same buffer: ReplacePrintSetting overwrites only the bytes the form edits, so all other bytes go
 * back to the printer as they were read. SetPrinter has to be called before the form loads.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_MLP2 : Form
    {
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Set by SetPrinter; each operation opens the port itself.
        /// </summary>
        private BasePrinter printer;
        private int intSettingCount;
        /// <summary>
        /// Either 0 or 8; GetVersion sets 8 when the firmware reports version 114 or higher, and
        /// all name-dependent offsets below add it.
        /// </summary>
        private int iPosiOffset = 0;//蓝牙打印机才有
        /// <summary>
        /// When true, the Bluetooth name box is disabled on load.
        /// </summary>
        public bool IsCustomer = true;

        /// <summary>
        /// Shared between the read and write paths; bytes 0 to 253 are settings and bytes 254 and
        /// 255 hold the checksum, low byte first.
        /// </summary>
        private byte[] dataReceived = new byte[256];

        public FormSetting_MLP2()
        {
            InitializeComponent();
        }
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;

        }

        #region 事件处理
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();

        }



        /// <summary>
        /// GetVersion must run before ReadSettings, since SplitSetting reads at positions that
        /// depend on iPosiOffset.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            txtBluetoothName.Enabled = !IsCustomer;
            GetVersion();
            ReadSettings();

        }

        /// <summary>
        /// Sends a 3-byte query and waits 200 ms. Only a reply of exactly 17 bytes is parsed; any
        /// other count leaves iPosiOffset at 0.
        /// </summary>
        private void GetVersion()
        {
            byte[] cmd = new byte[3];
            cmd[0] = 0x1D;
            cmd[1] = 0x49;
            cmd[2] = 0x41;//'A'
            int offsetVersion = 114;//蓝牙名称最大空间变为18个字符的固件版本为1.1.4
            int revision = 0;
            int small = 0;
            int middule = 0;
            int version = 0;
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
            printer.WriteData(cmd, cmd.Length);
            Thread.Sleep(200);
            int bytesRecived = printer.ReadData(ref dataReceived, 0, 17, 3);
            if (bytesRecived == 17)
            {
                // Digits arrive as ASCII, so 48 ('0') is subtracted. Example: bytes 1, 3, 4, 6, 7
                // being '1','0','1','0','4' give revision 1, middle 1, small 4, and version 1*100
                // + 1*10 + 4 = 114, which reaches offsetVersion.
                revision = dataReceived[1] - 48;
                middule = (dataReceived[3] - 48) * 10 + dataReceived[4] - 48;
                small = (dataReceived[6] - 48) * 10 + dataReceived[7] - 48;
                version = revision * 100 + middule * 10 + small;
                if (version >= offsetVersion)
                {
                    // The larger name area moves every later field 8 bytes back; the label's "9"
                    // becomes "18" and the box accepts up to 17 characters.
                    iPosiOffset = 8;//蓝牙名称最大空间变为18个字符的固件版本为1.1.4 设置内容均后移
                    label12.Text = label12.Text.Replace("9", "18");
                    txtBluetoothName.MaxLength = 17;
                }
            }
        }


        /// <summary>
        /// Sends the read command and collects up to 256 bytes, then checks the header byte and the
        /// checksum before decoding. Any failure shows a message and closes the form.
        /// </summary>
        private void ReadSettings()//读
        {
            byte[] cmd = new byte[2];//发送蓝牙打印机要求的指令
            cmd[0] = 0x12;
            cmd[1] = (byte)'b';
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                this.Close();
                return;
            }
            printer.WriteData(cmd, cmd.Length);
            Thread.Sleep(100);

            int bytesRecived = printer.ReadData(ref dataReceived, 0, 256, 5);
            Thread.Sleep(100);
            // A short first read with the checksum bytes still zero triggers a second read,
            // appended right after the first chunk. Example: 200 bytes then 56 bytes fill
            // positions 0 to 255.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && bytesRecived != 256)
            {
                byte[] data = new byte[256];
                int count = printer.ReadData(ref data, 0, 256, 5);
                for (int i = 0; i < count; i++)
                {
                    dataReceived[bytesRecived + i] = data[i];
                }
            }

            // Sums bytes 0 to 253; the largest possible sum, 254*255 = 64770, fits in the two
            // checksum bytes.
            int myck = CreateCKSum();//计算校验位
            // A valid block starts with 0x78.
            if (dataReceived[0] != 0x78)//判断是否读取到了
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            // Checksum is little-endian. Example: a sum of 1000 must appear as 232 at byte 254 and
            // 3 at byte 255.
            if (dataReceived[254] != (byte)(myck % 256) ||
                        dataReceived[255] != (byte)(myck / 256))//如果计算出的校验位与打印机返回的校验位不匹配
            {

                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }

            //如果以上判断都没有问题，则分开返回打印机的设置值
            SplitSetting();
            printer.ClosePort();
        }

        /// <summary>
        /// Decodes the block into the controls. Baud rate at byte 4 is the only field read without
        /// iPosiOffset. Each combo box index falls back to 0 when the stored byte is not below its
        /// item count.
        /// </summary>
        private void SplitSetting()
        {
            //蓝牙名称
            byte[] btName = new byte[10 + iPosiOffset];
            for (int i = 0; i < 9 + iPosiOffset; i++)
            { btName[i] = dataReceived[10 + i]; }
            txtBluetoothName.Text = System.Text.Encoding.Default.GetString(btName);

            //密码
            byte[] btPassword = new byte[4];
            for (int i = 0; i < 4; i++)
            { btPassword[i] = dataReceived[20 + iPosiOffset + i]; }
            txtPassword.Text = System.Text.Encoding.Default.GetString(btPassword);

            //设备类别
            byte[] btDeviceClass = new byte[6];
            for (int i = 0; i < 6; i++)
            { btDeviceClass[i] = dataReceived[80 + iPosiOffset + i]; }
            txtDeviceClass.Text = System.Text.Encoding.Default.GetString(btDeviceClass);

            //是否始终可见
            chkAlwaysVisible.Checked = (dataReceived[55 + iPosiOffset]) == 0xAA;

            //波特率
            if (dataReceived[4] < cmbBaudRate.Items.Count)
            {
                cmbBaudRate.SelectedIndex = dataReceived[4];
            }
            else
            {
                cmbBaudRate.SelectedIndex = 0;
            }
            //空闲时间
            int idle = dataReceived[27 + iPosiOffset] * 256 + dataReceived[26 + iPosiOffset];
            txtStandBy.Text = idle.ToString();

            //模块电源控制 即模块在供电状态多长时间后，自动关机:
            int powerDown = dataReceived[29 + iPosiOffset] * 256 + dataReceived[28 + iPosiOffset];
            txtPowerDown.Text = powerDown.ToString();



            //代码页
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[37 + iPosiOffset].ToString());

            //打印浓度
            if (dataReceived[34 + iPosiOffset] < cmbPrintDensity.Items.Count)
            {
                this.cmbPrintDensity.SelectedIndex =
                        dataReceived[34 + iPosiOffset];
            }
            else
            {
                this.cmbPrintDensity.SelectedIndex = 0;
            }

            //纸张模式
            if (dataReceived[58 + iPosiOffset] < cmbPaperMode.Items.Count)
            {
                cmbPaperMode.SelectedIndex = dataReceived[58 + iPosiOffset];
            }
            else
            {
                cmbPaperMode.SelectedIndex = 0;
            }





        }

        /// <summary>
        /// Device class must be exactly 6 characters after trimming. Name and password are rejected
        /// if any encoded byte is above 128.
        /// </summary>
        private bool CheckValid()
        {
            if (this.txtDeviceClass.Text.Trim().Length != 6)
            {
                MessageBox.Show(ResourceMine.BTClassError);
                return false;
            }

            string strBT = this.txtBluetoothName.Text;
            byte[] btByte = System.Text.Encoding.Default.GetBytes(strBT);
            for (int i = 0; i < btByte.Length; i++)
            {
                if (btByte[i] < 0 || btByte[i] > 128)
                {
                    MessageBox.Show(ResourceMine.BTNameError);
                    return false;
                }
            }

            string strPass = this.txtPassword.Text;
            byte[] btPasswordByte = System.Text.Encoding.Default.GetBytes(strPass);
            for (int i = 0; i < btPasswordByte.Length; i++)
            {
                if (btPasswordByte[i] < 0 || btPasswordByte[i] > 128)
                {
                    MessageBox.Show(ResourceMine.BTPWDeError);
                    return false;
                }
            }
            return true;

        }
        /// <summary>
        /// Validates input, patches dataReceived, recomputes the checksum and sends the 2-byte
        /// write command followed by the 256-byte block.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool result = false;


            //首先判断输入是否合法，不合法直接返回
            if (!CheckValid())
            { return; }


            intSettingCount++;
            if (intSettingCount > 1)
            {
                intSettingCount = 0;
                return;
            }
            byte[] cmd = new byte[2];//发送蓝牙打印机要求的指令
            cmd[0] = 0x12;//这两个字节表示发送一个参数设置
            cmd[1] = (byte)'c';
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            // The checksum must be computed after ReplacePrintSetting, since the edited bytes
            // change the sum.
            ReplacePrintSetting();
            int ck = CreateCKSum();//计算校验位
            dataReceived[254] = (byte)(ck % 256);
            dataReceived[255] = (byte)(ck / 256);
            byte[] sendCmd = new byte[270];
            sendCmd[0] = cmd[0];
            sendCmd[1] = cmd[1];
            for (int i = 0; i < 256; i++)
            {
                sendCmd[i + 2] = dataReceived[i];
            }

            // Sends 256 + 2 = 258 bytes, so only the front of the 270-byte sendCmd goes out.
            result = printer.WriteData(sendCmd, dataReceived.Length + cmd.Length);

            if (!result)
            {
                MessageBox.Show(ResourceMine.SettingsFailure);
                return;
            }
            else
            {
                MessageBox.Show(ResourceMine.SettingsSuccess);
                return;

            }


        }

        /// <summary>
        /// Writes the control values into dataReceived at the same positions SplitSetting reads.
        /// The name is cut or zero-padded to 10 + iPosiOffset bytes, and the password is
        /// zero-padded to 6 bytes.
        /// </summary>
        private void ReplacePrintSetting()//替换设置到数组
        {
            byte[] btName = System.Text.Encoding.Default.GetBytes(
                        txtBluetoothName.Text);
            for (int i = 0; i < (10 + iPosiOffset); i++)
            {
                if (i < btName.Length)
                {
                    dataReceived[10 + i] = btName[i];
                }
                else
                {
                    dataReceived[10 + i] = 0;
                }
            }

            byte[] btPassword = System.Text.Encoding.Default.GetBytes(
                        txtPassword.Text);
            for (int i = 0; i < 6; i++)
            {
                if (i < btPassword.Length)
                {
                    dataReceived[20 + iPosiOffset + i] = btPassword[i];
                }
                else
                {
                    dataReceived[20 + iPosiOffset + i] = 0;
                }
            }

            byte[] btClass = System.Text.Encoding.Default.GetBytes(
                        txtDeviceClass.Text);
            for (int i = 0; i < 6; i++)//50=80
            {
                // CheckValid has already ensured the device class has at least 6 bytes.
                dataReceived[80 + iPosiOffset + i] = btClass[i];
            }

            //是否始终可见
            dataReceived[55 + iPosiOffset] = (byte)(chkAlwaysVisible.Checked ? 0xaa : 0x55);
            //波特率
            dataReceived[4] = (byte)cmbBaudRate.SelectedIndex;
            //空闲时间
            dataReceived[26 + iPosiOffset] = (byte)(Convert.ToInt32(txtStandBy.Text) % 256);
            // Low byte first. Example: 300 gives 44 (300 % 256) and 1 (300 / 256). CheckValue
            // keeps both boxes between 0 and 65535, so the value fits in two bytes.
            dataReceived[27 + iPosiOffset] = (byte)(Convert.ToInt32(txtStandBy.Text) / 256);
            //模块电源控制 即模块在供电状态多长时间后，自动关机:
            dataReceived[28 + iPosiOffset] = (byte)(Convert.ToInt32(txtPowerDown.Text) % 256);
            dataReceived[29 + iPosiOffset] = (byte)(Convert.ToInt32(txtPowerDown.Text) / 256);

            //打印浓度
            dataReceived[34 + iPosiOffset] = (byte)cmbPrintDensity.SelectedIndex;

            //代码页
            dataReceived[37 + iPosiOffset] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));

            //纸张模式
            dataReceived[58 + iPosiOffset] = (byte)cmbPaperMode.SelectedIndex;
        }


        /// <summary>
        /// 计算校验值
        /// </summary>
        /// <returns></returns>
        private int CreateCKSum()//计算校验和
        {
            int ck = 0;
            for (int i = 0; i < (254); i++)
            {
                ck += dataReceived[i];
            }
            return ck;
        }
        /// <summary>
        /// Accepts printable ASCII 0x21 to 0x7E (space excluded), plus backspace 0x08 and 0x7F.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)//判断蓝牙名称输入是否越界
        {
            if (e.KeyChar < 0x21 || e.KeyChar > 0x7e)
            {
                if (e.KeyChar != 0x7f && e.KeyChar != 0x08)
                {

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Accepts digits 0 to 9, plus backspace 0x08 and 0x7F.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)//检查输入位是否为数字
        {
            if (e.KeyChar < 0x30 || e.KeyChar > 0x39)
            {
                if (e.KeyChar != 0x7f && e.KeyChar != 0x08)
                {

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Accepts digits and uppercase A to F, plus backspace; lowercase letters are rejected.
        /// </summary>
        private void CheckMAC(object sender, KeyPressEventArgs e)//检查设备类别输入位是否合法
        {
            if (e.KeyChar >= 0x30 && e.KeyChar <= 0x39)
            {
                return;
            }
            if (e.KeyChar >= 0x41 && e.KeyChar <= 0x46)
            {
                return;
            }
            if (e.KeyChar == 0x08)
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Runs on TextChanged for the two time boxes. An empty box becomes "0", and values above
        /// 65535 are set to 65535. Each such assignment raises TextChanged again, which then finds
        /// the text in range.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            if (sender == txtStandBy)
            {
                if (int.Parse(txtStandBy.Text.Trim()) > 65535)
                {
                    txtStandBy.Text = "65535";
                }
                if (int.Parse(txtStandBy.Text.Trim()) < 0)
                {
                    txtStandBy.Text = "0";
                }
            }
            else if (sender == txtPowerDown)
            {
                if (int.Parse(txtPowerDown.Text.Trim()) > 65535)
                {
                    txtPowerDown.Text = "65535";
                }
                if (int.Parse(txtPowerDown.Text.Trim()) < 0)
                {
                    txtPowerDown.Text = "0";
                }
            }
            return;
        }

        #endregion
    }
}
