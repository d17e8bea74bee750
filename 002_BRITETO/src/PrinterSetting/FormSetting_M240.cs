/*
 * Reads the printer's 256-byte settings block, shows its fields in the form's controls, and writes
 * the edited block back. On load, ReadSettings sends 0x12 'b' and fills dataReceived. It accepts
 * the block only if the first byte is 0x78 and bytes 254–255 match the checksum; SplitSetting then
 * decodes it into the controls. On write, ReplacePrintSetting overwrites fields in that same
 * buffer, the checksum is recomputed, and 0x12 'c' plus all 256 bytes is sent. Bytes the form does
 * not edit therefore go back exactly as they were read.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_M240 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Read only in FormSetting_Load, where true disables the Bluetooth name box, so it must be
        /// set before the form is shown.
        /// </summary>
        public bool IsCustomer = true;
        private BasePrinter printer;
        /// <summary>
        /// Holds the whole settings block and is also the buffer that gets written back. Offsets
        /// used: 4 baud, 9 language, 10–25 name, 28+ password, 34–37 delays, 42 density, 45
        /// codepage, 63 visibility, 69 sleep, 254–255 checksum.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        /// <summary>
        /// Guards btnWrite_Click. If a click arrives before a running write has reset this to 0, it
        /// reaches 2, is reset, and that click is dropped.
        /// </summary>
        private int intSettingCount;
        private static byte[] writeByte = new byte[5];
        private bool IsESC = true;
        public FormSetting_M240()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must be called before the form loads, because Load uses printer without a null check.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }
       
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// InitCodepage must run before ReadSettings so that SplitSetting can select a codepage
        /// name already in the list.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            txtBluetoothName.Enabled = !IsCustomer;
            InitCodepage();
            ReadSettings();

        }

        private void InitCodepage()
        {
            string[] codePageList = printer.GetCodePageList(BasePrinter.CODEPAGE_DALNERIX);
            cmbCodepage.Items.Clear();
            for (int i = 0; i < codePageList.Length; ++i)
                cmbCodepage.Items.Add(codePageList[i]);
        }
        private void ReadSettings()
        {
            byte[] command = new byte[2];
            command[0] = (byte)'\x12';
            command[1] = (byte)'b';
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                Close();
                return;
            }
            printer.WriteData(command, 2);
            // Gives the printer 200 ms to answer before the first read.
            System.Threading.Thread.Sleep(200);
            int count = printer.ReadData(ref dataReceived);
            // A short first read with zero checksum bytes means the block is incomplete. The
            // second read is appended at offset count; for example, count 200 places the new bytes
            // from index 200 on.
            if ((dataReceived[254] == 0 && dataReceived[255] == 0) && count != 256)
            {
                byte[] additionalData = new byte[256];
                int addCount = printer.ReadData(ref additionalData);
                for (int i = 0; i < addCount; i++)
                {
                    dataReceived[count + i] = additionalData[i];
                }
            }
            int checkSum = this.CreateCKSum();
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                Close();
                return;
            }
            // The checksum is stored low byte first: a sum of 1000 is expected as 232 at 254 and 3
            // at 255. The largest sum, 254×255 = 64770, fits in 16 bits.
            if (dataReceived[254] != (byte)(checkSum % 256) || dataReceived[255] != (byte)(checkSum / 256))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                Close();
                return;
            }
            this.SplitSetting();
            printer.ClosePort();
        }
        private void SplitSetting()
        {
            //蓝牙名
            byte[] nameBytes = new byte[16];
            for (int i = 0; i < 16; i++)
            {
                nameBytes[i] = dataReceived[10 + i];
            }

            // Unused name bytes are zeros, so they become '\0' characters in the text box.
            txtBluetoothName.Text = System.Text.Encoding.Default.GetString(nameBytes);

            //蓝牙密码
            byte[] pwdBytes = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                pwdBytes[i] = dataReceived[28 + i];
            }
            txtPassword.Text = System.Text.Encoding.Default.GetString(pwdBytes);
            //始终可见            
            chkAlwaysVisible.Checked = dataReceived[63] == 0xAA;
            // A stored index beyond the list falls back to the first item; the same applies to the
            // other combo boxes.
            if (dataReceived[4] < cmbBaudRate.Items.Count) cmbBaudRate.SelectedIndex = dataReceived[4];
            else cmbBaudRate.SelectedIndex = 0;

            if (dataReceived[9] < cmbLanguageMode.Items.Count) cmbLanguageMode.SelectedIndex = dataReceived[9];
            else cmbLanguageMode.SelectedIndex = 0;
            //各种延时
            txtStandBy.Text = (dataReceived[35] * 256 + dataReceived[34]).ToString();
            txtPowerDown.Text = (dataReceived[37] * 256 + dataReceived[36]).ToString();
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[45].ToString());

            if (dataReceived[42] < cmbPrintDensity.Items.Count) cmbPrintDensity.SelectedIndex = dataReceived[42];
            else cmbPrintDensity.SelectedIndex = 0;

            if (dataReceived[69] < cmbBluetoothSleepMode.Items.Count) cmbBluetoothSleepMode.SelectedIndex = dataReceived[69];
            else cmbBluetoothSleepMode.SelectedIndex = 0;
        }
        /// <summary>
        /// Rejects any byte above 128 in the name or password after encoding with the system
        /// default encoding.
        /// </summary>
        private bool CheckValid()
        {
            //蓝牙名称的验证
            string strName = txtBluetoothName.Text;
            byte[] name = Encoding.Default.GetBytes(strName);
            for (int i = 0; i < name.Length; ++i)
            {
                if (name[i] < 0 || name[i] > 128)
                {
                    MessageBox.Show(ResourceMine.BTNameError);
                    return false;
                }
            }
            //蓝牙密码验证
            string strPWD = txtPassword.Text;
            byte[] pwd = Encoding.Default.GetBytes(strPWD);
            for (int i = 0; i < pwd.Length; ++i)
            {
                if (pwd[i] < 0 || pwd[i] > 128)
                {
                    MessageBox.Show(ResourceMine.BTPWDeError);
                    return false;
                }
            }
            return true;
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The password must be exactly four characters after trimming. Digits are enforced
            // only at key press, by CheckImportNumber1.
            if (this.txtPassword.Text.Trim().Length!=4)
            {
                MessageBox.Show(ResourceMine.BTPWD4Len);
                return;
            }
            bool Result = false;
            if (!CheckValid())
            {
                return;
            }
            this.intSettingCount = this.intSettingCount + 1;
            if (this.intSettingCount > 1)
            {
                this.intSettingCount = 0;
                return;
            }
            byte[] command = new byte[2];
            command[0] = (byte)'\x12';
            command[1] = (byte)'c';
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                this.intSettingCount = 0;
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
           
            // Must run before CreateCKSum so the checksum covers the edited bytes.
            ReplacePrintSetting();
            int checksum = this.CreateCKSum();
            dataReceived[254] = (byte)(checksum % 256);
            dataReceived[255] = (byte)(checksum / 256);
            try
            {
                // 258 bytes: the two command bytes followed by the full block.
                byte[] bBytes = new byte[dataReceived.Length + command.Length];
                bBytes[0] = command[0];
                bBytes[1] = command[1];
                for (int i = 0; i < 256; i++)
                {
                    bBytes[2 + i] = dataReceived[i];
                }
                Result = printer.WriteData(bBytes, dataReceived.Length + command.Length);
                if (!Result)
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
                // Resets the click guard and closes the port whether the write succeeds or throws.
                this.intSettingCount = 0;
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void ReplacePrintSetting()
        {
            //蓝牙名
            byte[] nameBytes = Encoding.Default.GetBytes(txtBluetoothName.Text);
            // Truncates the name to 16 bytes and pads shorter names with zeros.
            for (int i = 0; i < 16; ++i)
            {
                if (i < nameBytes.Length) dataReceived[10 + i] = nameBytes[i];
                else dataReceived[10 + i] = 0;
            }
            //蓝牙密码
            byte[] pwdBytes = Encoding.Default.GetBytes(txtPassword.Text);
            // Writes bytes 28–33, padding with zeros past the password's length.
            for (int i = 0; i < 6; ++i)
            {
                if (i < pwdBytes.Length) dataReceived[28 + i] = pwdBytes[i];
                else dataReceived[28 + i] = 0;
            }
            //始终可见
            dataReceived[63] = (chkAlwaysVisible.Checked) ? (byte)170 : (byte)85;
            //波特率
            dataReceived[4] = (byte)cmbBaudRate.SelectedIndex;
            //语言包
            dataReceived[9] = (byte)cmbLanguageMode.SelectedIndex;
            //各种延时
            dataReceived[34] = (byte)(Convert.ToInt32(txtStandBy.Text) % 256);
            dataReceived[35] = (byte)(Convert.ToInt32(txtStandBy.Text) / 256);
            dataReceived[36] = (byte)(Convert.ToInt32(txtPowerDown.Text) % 256);
            dataReceived[37] = (byte)(Convert.ToInt32(txtPowerDown.Text) / 256);
            //浓度设置
            dataReceived[42] = (byte)cmbPrintDensity.SelectedIndex;
            dataReceived[45] = Convert.ToByte(this.printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            //休眠模式
            dataReceived[69] = (byte)cmbBluetoothSleepMode.SelectedIndex;
        }

        /// <summary>
        /// Sums bytes 0–253 only, leaving out the two checksum bytes themselves.
        /// </summary>
        private int CreateCKSum()
        {
            int sum = 0;
            for (int i = 0; i < 254; ++i)
                sum += dataReceived[i];
            return sum;
        }
        
        /// <summary>
        /// Allows only digits and backspace; setting Handled drops any other key.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '\b'))
                e.Handled = true;
        }
        /// <summary>
        /// Empty text becomes "0", which raises TextChanged again before the range clamp to 0–65535
        /// runs.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
            }

            if (sender == txtStandBy)
            {
                if (int.Parse(txtStandBy.Text.Trim()) > 65535) txtStandBy.Text = "65535";
                if (int.Parse(txtStandBy.Text.Trim()) < 0) txtStandBy.Text = "0";
            }
            else if (sender == txtPowerDown)
            {
                if (int.Parse(txtPowerDown.Text.Trim()) > 65535) txtPowerDown.Text = "65535";
                if (int.Parse(txtPowerDown.Text.Trim()) < 0) txtPowerDown.Text = "0";
            }
            
        }

        private void cmbLanguageMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The codepage list is editable only when the first language mode is not selected.
            this.cmbCodepage.Enabled = (this.cmbLanguageMode.SelectedIndex != 0);
        }
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '\b'))
                e.Handled = true;
        }

        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            // Allows printable ASCII from '!' to '~', plus DEL and backspace; space is rejected.
            if ((e.KeyChar < '!' || e.KeyChar > '~') && (e.KeyChar != 127 && e.KeyChar != '\b'))
                e.Handled = true;
        }
    }
}
