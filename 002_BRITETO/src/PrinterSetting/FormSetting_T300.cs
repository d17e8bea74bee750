/*
 * Shows and edits a printer's stored settings over its port, using one of two protocols depending
 * on the model. For models in the T300Pro list, each setting is read and written one key at a time
 * through a Command_Key object. For other models, a 256-byte settings block is read in one
 * response and checked. SplitSetting unpacks it into the controls, and ReplacePrintSetting packs
 * the edited values back before the whole block is sent. SetPrinter must be called before the form
 * loads, because the Load handler and both paths use the printer it stores. Key-press and
 * text-changed handlers limit what the boxes accept and clamp numeric values to fixed ranges.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
using System.Management;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_T300 : Form
    {

        /// <summary>
        /// When true, the Load handler disables the Bluetooth name box.
        /// </summary>
        public bool IsCustomer = true;
        /// <summary>
        /// Holds the whole settings block for the non-Pro path. ReadSettings fills it, SplitSetting
        /// reads fields at fixed offsets, and ReplacePrintSetting overwrites only the offsets the
        /// form edits, so every other byte goes back to the printer as it was read. Bytes 254 and
        /// 255 carry the checksum.
        /// </summary>
        byte[] dataReceived = new byte[256];
        private const int CODEPAGE_DALNERIX = 1;
        static byte[] writeByte = new byte[5];
        bool IsESC = true;
        BasePrinter printer;
        /// <summary>
        /// Counts write attempts on the non-Pro path; btnWrite_Click's finally block sets it back
        /// to zero.
        /// </summary>
        int intSettingCount;
        /// <summary>
        /// Set once in the Load handler; picks the key-by-key path in ReadSettings and
        /// btnWrite_Click.
        /// </summary>
        bool IsT300Pro;
        BRITETO.Printer.Command_Key kicd;
        /// <summary>
        /// Offset of the simple-pairing flag within the 256-byte block. It is public, so a caller
        /// can change it before the form loads.
        /// </summary>
        public int M_Pos_BtSimplePairing = 88; //蓝牙简易配对

        public FormSetting_T300()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form is shown: it stores the printer and builds the Command_Key used
        /// by the Pro read and write paths.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {

            this.printer = print;
            kicd = new Command_Key(print);
        }

        //本地化语言
        public void InitLanguage()
        {
            chkSimplePairing.Text = GlobalLangVar.SLang_Pos_00010034_11;//蓝牙简易配对
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The language and code page lists are filled before ReadSettings sets the combo boxes'
        /// text and indexes from the printer.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            InitLanguage();
            // The model name is wrapped in commas, so it matches only a whole comma-bounded entry:
            // "T300" does not match inside ",T300Pro,".
            IsT300Pro = GlobalConst.HM_T300Pro.Contains("," + printer.ModelName + ",");
            this.txtBluetoothName.Enabled = !IsCustomer;
            this.InitCodepage();
            printer.InitInternetLanguage(cmbInternatCharSet);

            // Pro models show comboBox1 and label4 for density, and hide txtLabelPWM together with
            // label3 and label8.
            this.label4.Visible = IsT300Pro;
            this.comboBox1.Visible = IsT300Pro;
            this.label8.Visible = !IsT300Pro;
            this.txtLabelPWM.Visible = !IsT300Pro;
            this.label3.Visible = !IsT300Pro;

            this.ReadSettings();
        }

        private void InitCodepage()
        {
            string[] codeTable = printer.GetCodePageList(BasePrinter.CODEPAGE_DALNERIX_HMA_T300);
            // Cleared first so that loading again does not duplicate entries.
            cmbCodepage.Items.Clear();
            for (int i = 0; i < codeTable.Length; i++)
            {
                cmbCodepage.Items.Add(codeTable[i]);
            }
        }

        private void ReadSettings()
        {
            short tmpValue;
            byte tmpByte;
            int tmpInt;

            if (IsT300Pro)
            {
                tmpValue = 0;
                tmpByte = 0;
                tmpInt = 0;

                // Remembers whether the caller already had the port open, so the finally block
                // closes only a port this method opened.
                bool bIsPortOpen = printer.IsPortOpen;
                try
                {
                    if (!bIsPortOpen)
                    {
                        printer.OpenPort();
                    }
                    // tmpByte is reused by the later GetVal calls, so each value has to reach its
                    // control before the next call overwrites it.
                    this.txtPassword.Text = kicd.GetVal(1, Command_Key.PARA_bt_pwd, 4);
                    kicd.GetVal(1, Command_Key.PARA_bt_need_pwd, ref tmpByte);
                    kicd.GetVal(1, Command_Key.PARA_print_density, ref tmpByte);
                    this.comboBox1.Text = tmpByte.ToString();
                    kicd.GetVal(1, Command_Key.PARA_character_code_page, ref tmpByte);
                    this.cmbCodepage.Text = printer.GetCodeTableIndex("", tmpByte.ToString());
                    kicd.GetVal(1, Command_Key.PARA_international_character, ref tmpByte);
                    this.cmbInternatCharSet.SelectedIndex = tmpByte;
                    kicd.GetVal(1, Command_Key.PARA_paper_mode, ref tmpByte);
                    // Any nonzero paper mode shows as index 1; btnWrite_Click writes index 1 back
                    // as 2.
                    this.cmbPaperType.SelectedIndex = (tmpByte == 0) ? 0 : 1;
                    kicd.GetVal(1, Command_Key.PARA_suspend_time, ref tmpInt);
                    this.txtStandBy.Text = tmpInt.ToString();
                    kicd.GetVal(1, Command_Key.PARA_power_off_time, ref tmpInt);
                    this.txtPowerDown.Text = tmpInt.ToString();
                    kicd.GetVal(1, Command_Key.PARA_position_to_cut, ref tmpValue);
                    // The stored value is in eighths of the displayed unit: 160 shows as 20, and
                    // integer division drops any remainder.
                    this.txtFeedAfterLocation.Text = (tmpValue / 8).ToString();
                }
                catch (Exception ex)
                {
                    // Any failure while reading ends the dialog; the finally block still runs
                    // afterwards.
                    MessageBox.Show(ex.Message);
                    this.Close();
                }
                finally
                {
                    if (!bIsPortOpen && printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
                return;
            }
            byte[] stateCommand = { 0x12, 0x62 };//0x12,0x62
            // Unlike the Pro path, this path opens the port itself and closes it on every exit
            // below.
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }
            printer.WriteData(stateCommand, 2);

            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);//读值有问题，等待执行完


            // Reads up to 256 bytes into the block from offset 0; countWB is how many arrived.
            int countWB = printer.ReadData(ref dataReceived, 0, dataReceived.Length, 3);

            // Both checksum bytes still zero after a short first read is treated as an incomplete
            // block. After 200 ms, a second read appends its bytes right after the first ones.
            if (dataReceived[254] == 0 && dataReceived[255] == 0)
            {
                if (countWB != dataReceived.Length)
                {
                    System.Threading.Thread.Sleep(200);
                    byte[] tempByte = new byte[dataReceived.Length];
                    int countWBTemp = printer.ReadData(ref tempByte, 0, tempByte.Length, 3);
                    for (int i = 0; i < countWBTemp; i++)
                    {
                        dataReceived[countWB + i] = tempByte[i];
                    }
                }
            }

            // The checksum covers bytes 0 to 253 and is compared as the low byte at 254 and the
            // high byte at 255. A sum of 1000 must appear as 232 followed by 3.
            int checkSumW = CreateCKSum();
            // The first byte must be 0x78 before the checksum is checked.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            if (dataReceived[254] != (byte)(checkSumW % 256) || dataReceived[255] != (byte)(checkSumW / 256))
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }
            SplitSetting();
            printer.ClosePort();
        }

        //将读到的信息分开是否需要初始化
        private void SplitSetting()
        {
            byte bytSelectS = 0; //是否可以修改
            //-----------取出蓝牙的产品名称--------------------------------
            byte[] bytPname = new byte[17];//创建新的数组临时表
            for (int i = 0; i < 16; i++)
            {
                bytPname[i] = dataReceived[10 + i];
            }
            // The name is taken from the 16 bytes at offsets 10 to 25.
            this.txtBluetoothName.Text = System.Text.Encoding.Default.GetString(bytPname);
            //-----------------------------------------------------------

            //----------取出蓝牙的PIN码并显示--------------------------
            byte[] bytPWInfo = new byte[4];//创建新的数组临时表
            for (int i = 0; i < 4; i++)
            {
                bytPWInfo[i] = dataReceived[28 + i];
            }
            // The PIN is taken from the 4 bytes at offsets 28 to 31.
            this.txtPassword.Text = System.Text.Encoding.Default.GetString(bytPWInfo);
            //-----------------------------------------------------------

            //----------蓝牙简易配对--------------------------
            bytSelectS = dataReceived[M_Pos_BtSimplePairing];
            // Only the value 1 checks the box; any other byte clears it.
            if (bytSelectS == 1)
            {
                this.chkSimplePairing.Checked = true;
            }
            else
            {
                this.chkSimplePairing.Checked = false;
            }

            //-----------代码页--------------------------
            this.cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[45].ToString());

            //----------国际字符集--------------------------
            if (dataReceived[64] < cmbInternatCharSet.Items.Count)
            {
                // A stored index beyond the list falls back to the first entry rather than
                // throwing; density and paper type below do the same.
                cmbInternatCharSet.SelectedIndex = dataReceived[64];
            }
            else
            {
                cmbInternatCharSet.SelectedIndex = 0;
            }

            //--------待机时间--------------------
            this.txtStandBy.Text = (dataReceived[35] * 256 + dataReceived[34]).ToString();

            //--------关机时间--------------------
            this.txtPowerDown.Text = (dataReceived[37] * 256 + dataReceived[36]).ToString();

            //----------打印浓度--------------------------
            if (dataReceived[42] < cmbPrintDensity.Items.Count)
            {
                cmbPrintDensity.SelectedIndex = dataReceived[42];
            }
            else
            {
                cmbPrintDensity.SelectedIndex = 0;
            }

            //--------切纸后走纸位置--------------------
            this.txtFeedAfterLocation.Text =
                ((dataReceived[138 + 1] * 256 + dataReceived[138]) / 8).ToString();

            //--------标签检测灵敏度--------------------
            this.txtLabelPWM.Text = dataReceived[212].ToString();

            //-----------纸张检测模式--------------------
            if (dataReceived[78] < cmbPaperType.Items.Count)
            {
                cmbPaperType.SelectedIndex = dataReceived[78];
            }
            else
            {
                cmbPaperType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rejects the name or PIN if any of its bytes, in the system default encoding, is above
        /// 128. An empty string passes.
        /// </summary>
        private bool CheckValid()
        {
            string mess = this.txtBluetoothName.Text;
            byte[] temp = System.Text.Encoding.Default.GetBytes(mess);
            for (int i = 0; i < temp.Length; i++)
            {
                if (temp[i] < 0 || temp[i] > 128)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.BTNameError);
                    return false;
                }
            }
            string mess2 = this.txtPassword.Text;
            byte[] temp2 = System.Text.Encoding.Default.GetBytes(mess2);
            for (int i = 0; i < temp2.Length; i++)
            {
                if (temp2[i] < 0 || temp2[i] > 128)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.BTPWDeError);
                    return false;
                }
            }
            return true;
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool bIsSendSucceed = false;
            // Validation runs before either write path touches the port.
            if (!CheckValid())
            {
                return;
            }
            if (IsT300Pro)
            {
                bool bIsPortOpen = printer.IsPortOpen;
                try
                {
                    if (!bIsPortOpen)
                    {
                        printer.OpenPort();
                    }
                    // The PIN is trimmed and written with the same length of 4 that the Pro read
                    // uses.
                    kicd.SetVal(1, Command_Key.PARA_bt_pwd, txtPassword.Text.Trim(),
                        false, 4);

                    // GetCodeTableIndex is called with its arguments swapped from the read side.
                    // byte.Parse throws on a result that is not a number from 0 to 255, and the
                    // catch reports that.
                    kicd.SetVal(1, Command_Key.PARA_character_code_page,
                        byte.Parse(printer.GetCodeTableIndex(cmbCodepage.Text, "")));

                    kicd.SetVal(1, Command_Key.PARA_international_character,
                        (byte)(cmbInternatCharSet.SelectedIndex));

                    kicd.SetVal(1, Command_Key.PARA_print_density,
                        byte.Parse(comboBox1.Text));

                    kicd.SetVal(1, Command_Key.PARA_paper_mode,
                        (byte)(cmbPaperType.SelectedIndex == 0 ? 0 : 2));//0=连续纸,2=定位纸

                    kicd.SetVal(1, Command_Key.PARA_suspend_time,
                        int.Parse(txtStandBy.Text));

                    kicd.SetVal(1, Command_Key.PARA_power_off_time,
                        int.Parse(txtPowerDown.Text));

                    // Multiplying by 8 undoes the read's division: 20 becomes 160.
                    kicd.SetVal(1, Command_Key.PARA_position_to_cut,
                        (short)(short.Parse(txtFeedAfterLocation.Text) * 8));
                }
                catch (Exception ex)
                {
                    // A failed parse or send ends the dialog, as on the read side.
                    MessageBox.Show(ex.Message);
                    this.Close();
                }
                finally
                {
                    if (!bIsPortOpen && printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
                return;
            }

            intSettingCount++;
            // A call that finds the counter already above zero resets it and returns without
            // writing.
            if (intSettingCount > 1)
            {
                intSettingCount = 0;
                return;
            }

            // The two-byte command is sent first, then after 50 ms the full 256-byte block. A
            // failed send is reported and stops the sequence.
            byte[] stateCommand = { 0x12, 0x63 };//0x12,0x63
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }
            try
            {
                ReplacePrintSetting();//将操作后的数值写回设置数据

                // The checksum is recomputed after ReplacePrintSetting has changed the block, so
                // the two sum bytes match the bytes being sent.
                int sum = CreateCKSum();
                dataReceived[254] = ((byte)(sum % 256));
                dataReceived[255] = ((byte)(sum / 256));
                bIsSendSucceed = printer.WriteData(stateCommand, stateCommand.Length);
                if (!bIsSendSucceed)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                }
                else
                {
                    System.Threading.Thread.Sleep(50);

                    bIsSendSucceed = printer.WriteData(dataReceived, dataReceived.Length);
                    if (!bIsSendSucceed)
                    {
                        MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                    }
                    else
                    {
                        MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
                    }
                }
            }
            finally
            {
                // The counter and port are released even if ReplacePrintSetting throws on a value
                // it cannot convert.
                intSettingCount = 0;
                if (printer.IsPortOpen == true)
                {
                    printer.ClosePort();
                }
            }
        }

        //替换成界面显示的新值
        private void ReplacePrintSetting()
        {
            byte bytSel = 0;
            //---------写入蓝牙名称-----------------
            byte[] tempname = System.Text.Encoding.Default.GetBytes(txtBluetoothName.Text);
            // Writes 18 bytes from offset 10, padding with zeros; a longer name is cut at 18
            // bytes.
            for (int i = 0; i < 18; i++)
            {
                if (i < tempname.Length)
                {
                    dataReceived[10 + i] = tempname[i];
                }
                else
                {
                    dataReceived[10 + i] = 0;
                }
            }
            //---------写入PIN码--------------------
            byte[] temppassword = System.Text.Encoding.Default.GetBytes(txtPassword.Text);
            // Writes 6 bytes from offset 28, padded with zeros.
            for (int i = 0; i < 6; i++)
            {
                if (i < temppassword.Length)
                {
                    dataReceived[28 + i] = temppassword[i];
                }
                else
                {
                    dataReceived[28 + i] = 0;
                }
            }
            //--------蓝牙简易配对--------
            if (this.chkSimplePairing.Checked)
            {
                bytSel = 1;
            }
            else
            {
                bytSel = 0;
            }
            // Stores 1 for checked and 0 for unchecked, the values SplitSetting tests.
            dataReceived[M_Pos_BtSimplePairing] = bytSel;

            //--------代码页--------------------
            dataReceived[45] = Convert.ToByte(printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));

            //--------国际字符集--------------------
            dataReceived[64] = (byte)printer.GetInternetLanguageIndex(this.cmbInternatCharSet.Text);

            //-----------纸张检测模式--------------------
            dataReceived[78] = (byte)this.cmbPaperType.SelectedIndex;

            //--------待机时间--------------------
            dataReceived[34] = (byte)(Convert.ToInt32(txtStandBy.Text) % 256);//低位 
            // Stored low byte first: 300 goes in as 44 at offset 34 and 1 at offset 35, matching
            // how SplitSetting rebuilds it.
            dataReceived[35] = (byte)(Convert.ToInt32(txtStandBy.Text) / 256);//高位

            //--------关机时间--------------------
            dataReceived[36] = (byte)(Convert.ToInt32(txtPowerDown.Text) % 256);//低位
            // Same little-endian layout as standby; CheckValue's cap of 9999 keeps the value
            // within two bytes.
            dataReceived[37] = (byte)(Convert.ToInt32(txtPowerDown.Text) / 256);//高位

            //--------打印浓度--------------------
            dataReceived[42] = (byte)cmbPrintDensity.SelectedIndex;

            //--------切纸后走纸位置--------------------
            dataReceived[138] = (byte)(Convert.ToInt32(txtFeedAfterLocation.Text) * 8 % 256);//低位
            // The value times 8 is split low and high: 20 gives 160 and 0.
            dataReceived[139] = (byte)(Convert.ToInt32(txtFeedAfterLocation.Text) * 8 / 256);//高位

            //--------标签检测灵敏度--------------------
            dataReceived[212] = byte.Parse(txtLabelPWM.Text);
        }

        //求数据和函数
        private int CreateCKSum()
        {
            // A plain sum of bytes 0 to 253. It is at most 254 × 255 = 64770, so it fits the two
            // checksum bytes.
            int iSum = 0;
            for (int i = 0; i < 254; i++)
            {
                iSum += dataReceived[i];
            }
            return iSum;
        }

        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {

            // Lets through printable ASCII from 33 to 126, plus backspace (8) and 127. Space and
            // every other key are swallowed by setting Handled.
            if (e.KeyChar < 33 || e.KeyChar > 126)
            {
                if (e.KeyChar != 127 && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {

            // Lets through digits, '.' (46) and backspace; every other key is swallowed. It serves
            // the password box and the four numeric boxes.
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 46 && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        //判断输入的数值范围
        private void CheckValue(object sender, EventArgs e)
        {
            // Shared TextChanged handler for four boxes; the sender picks which range applies.
            TextBox txtTemp = (TextBox)sender;
            int iValue;
            // A box that is empty or not a whole number becomes "0". Setting Text fires
            // TextChanged again, and that second pass then clamps the value to its range.
            if (txtTemp.Text.Trim() == "" || !int.TryParse(txtTemp.Text.Trim(), out iValue))
            {
                txtTemp.Text = "0";
            }
            else if (sender == txtFeedAfterLocation)
            {
                // Feed position is held to 0..8191.
                if (int.Parse(this.txtFeedAfterLocation.Text.Trim()) > 8191)
                {
                    this.txtFeedAfterLocation.Text = "8191";
                }
                else if (int.Parse(this.txtFeedAfterLocation.Text.Trim()) < 0)
                {
                    this.txtFeedAfterLocation.Text = "0";
                }
            }
            else if (sender == txtStandBy)
            {
                // Standby is held to 10..9999, so the "0" written for an empty box becomes "10" on
                // the following pass.
                if (int.Parse(this.txtStandBy.Text.Trim()) > 9999)
                {
                    this.txtStandBy.Text = "9999";
                }
                else if (int.Parse(this.txtStandBy.Text.Trim()) < 10)
                {
                    this.txtStandBy.Text = "10";
                }
            }
            else if (sender == txtPowerDown)
            {
                // Power-down time is held to 0..9999.
                if (int.Parse(this.txtPowerDown.Text.Trim()) > 9999)
                {
                    this.txtPowerDown.Text = "9999";
                }
                else if (int.Parse(this.txtPowerDown.Text.Trim()) < 0)
                {
                    this.txtPowerDown.Text = "0";
                }
            }
            else if (sender == txtLabelPWM)
            {
                // Label sensitivity is held to 0..100, which byte.Parse in ReplacePrintSetting can
                // always convert.
                if (int.Parse(this.txtLabelPWM.Text.Trim()) > 100)
                {
                    this.txtLabelPWM.Text = "100";
                }
                else if (int.Parse(this.txtLabelPWM.Text.Trim()) < 0)
                {
                    this.txtLabelPWM.Text = "0";
                }
            }

        }
    }
}
