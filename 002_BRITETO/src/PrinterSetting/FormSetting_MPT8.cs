/*
 * Reads a 256-byte settings block from a printer, shows its fields in a tabbed form, and writes
 * the edited block back. On load, ReadSettings sends a read command, validates the reply's first
 * byte and its two trailing checksum bytes, and SplitSetting unpacks fixed offsets into the
 * controls. On Write, the inputs are validated and ReplacePrintSetting packs the controls back
 * into the same buffer at the same offsets. CreateCKSum then restamps bytes 254 and 255, and the
 * command plus the 256 bytes are sent. Key-press and value handlers keep the text boxes to digits
 * or printable ASCII and clamp them to ranges.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// The form never opens the port on its own; each read or write opens and closes it through the
    /// printer object.
    /// </summary>
    public class FormSetting_MPT8 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must be assigned through SetPrinter before the form loads, because the Load handler uses
        /// it at once.
        /// </summary>
        BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// Guards btnWrite_Click against re-entry; it is 1 while a write is running and is reset to
        /// 0 whenever the handler finishes or bails out.
        /// </summary>
        private int intSettingCount;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label12;
        private TextBox txtBluetoothName;
        private Label label11;
        private TabPage tabPage3;
        private Label label21;
        private TextBox txtPowerDown;
        private Label label22;
        private Label label19;
        private TextBox txtStandBy;
        private Label label20;
        private TextBox txtIP3;
        private TextBox txtIP2;
        private ComboBox cmbPrintDensity;
        private Label label10;
        private ComboBox cmbMenuLanguage;
        private Label label4;
        private Label label1;
        private TextBox txtIP1;
        private Label label3;
        private Label label5;
        private TextBox txtPassword;
        private Label label7;
        private TextBox txtIP4;
        private Label label9;
        private Label label8;
        private ComboBox cmbPaperType;
        private Label label6;
        private CheckBox chkImportPassword;
        private ComboBox cmbCodepage;
        private Label label2;

        /// <summary>
        /// When true, a successful write also closes the form.
        /// </summary>
        public bool IsCustomer = true;
        /// <summary>
        /// The full settings image: filled by ReadSettings, edited in place by ReplacePrintSetting,
        /// and sent back by btnWrite_Click, so bytes the form does not show are written back
        /// unchanged.
        /// </summary>
        byte[] dataReceived = new byte[256];

        private bool IsESC = true;
        /// <summary>
        /// Set from GlobalConst.IsFactory on load: 0 in factory mode, otherwise 1.
        /// </summary>
        private byte printerMode = 1;

        /// <summary>
        /// Initializes a new instance of the <see cref="FormSetting_MPT8"/> class.
        /// </summary>
        public FormSetting_MPT8()
        {
            //
            // Windows 窗体设计器支持的必需项
            //
            InitializeComponent();
        }/// <summary> 为连接好打印机的指定端口软件设置界面        
        /// </summary>        
        /// <param name="print">/// </param>        
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        { printer = print; }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Everything the form shows comes from the printer; if the read fails, ReadSettings closes
        /// the form before it appears filled in.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {

            printerMode = Printer.GlobalConst.IsFactory ? (byte)0 : (byte)1;
            ReadSettings();

        }

        #region 各类控制区域及其操作

        private void ReadSettings()
        {

            byte[] readCommand = new byte[2] { 0x12, 0x62 };
            this.printer.OpenPort(true);
            if (!this.printer.IsPortOpen)
            {
                MessageBox.Show(Printer.PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }

            this.printer.WriteData(readCommand, 2);
            // Gives the printer time to answer before the first read.
            Thread.Sleep(500);
            int num = this.printer.ReadData(ref dataReceived);
            int i;
            // A short first read whose checksum bytes are still zero is taken as a partial reply,
            // so a second read is appended directly after the num bytes already received.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && num != 256)
            {
                byte[] dataTemp = new byte[256];
                int count = this.printer.ReadData(ref dataTemp);
                for (i = 0; i < count; i++)
                { dataReceived[num + i] = dataTemp[i]; }
            }
            // A valid reply starts with 0x78; anything else aborts, closes the port and closes the
            // form.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);
                this.printer.ClosePort();
                this.Close();
                return;
            }

            int intCKSum = CreateCKSum();
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);
                this.printer.ClosePort();
                this.Close();
                return;
            }
            // The checksum is stored low byte first, e.g. a sum of 1000 must appear as 232 at byte
            // 254 and 3 at byte 255.
            if (dataReceived[254] != (byte)(intCKSum % 256) || dataReceived[255] != (byte)(intCKSum / 256))
            {
                MessageBox.Show(Printer.PrinterConfigure.ResourceMine.CheckCodeMismatched);
                this.printer.ClosePort();
                this.Close();
                return;
            }

            SplitSetting();
            this.printer.ClosePort();
        }

        /// <summary>
        /// 分拆选项内容到选项变量中
        /// </summary>
        private void SplitSetting()
        {
            byte[] strNameByte = new byte[16];
            int i;
            // Only 15 of the 16 name bytes are copied, so the last byte of strNameByte stays zero.
            for (i = 0; i < 15; i++)
            {
                strNameByte[i] = dataReceived[44 + i];
            }
            this.txtBluetoothName.Text = System.Text.Encoding.Default.GetString(strNameByte);

            byte[] strPassWordByte = new byte[4];
            for (i = 0; i < 4; i++)
            {
                strPassWordByte[i] = dataReceived[66 + i];
            }
            this.txtPassword.Text = System.Text.Encoding.Default.GetString(strPassWordByte);

            // Both timers are little-endian 16-bit values, e.g. byte 6 = 0x2C and byte 7 = 0x01
            // give a power-down of 300.
            this.txtStandBy.Text = (dataReceived[5] * 256 + dataReceived[4]).ToString();
            this.txtPowerDown.Text = (dataReceived[7] * 256 + dataReceived[6]).ToString();

            // The stored byte is passed as the second argument to get the displayed code-page
            // name; ReplacePrintSetting makes the reverse call with the name as the first
            // argument.
            this.cmbCodepage.Text = this.printer.GetCodeTableIndex("", dataReceived[38].ToString());

            if (dataReceived[10] < this.cmbPrintDensity.Items.Count)
            { this.cmbPrintDensity.SelectedIndex = dataReceived[10]; }
            else
            { this.cmbPrintDensity.SelectedIndex = 0; }

            // Bytes 12 and 14 are tested against the item count, so a stored value outside the
            // list falls back to the first item.
            if (dataReceived[12] < this.cmbMenuLanguage.Items.Count)
            { this.cmbMenuLanguage.SelectedIndex = dataReceived[12]; }
            else
            { this.cmbMenuLanguage.SelectedIndex = 0; }

            if ((int)dataReceived[14] < this.cmbPaperType.Items.Count)
            { this.cmbPaperType.SelectedIndex = dataReceived[14]; }
            else
            { this.cmbPaperType.SelectedIndex = 0; }

            // Byte 75 is inverted: zero means the password option is on, and ReplacePrintSetting
            // writes 0 when checked and 1 when not.
            this.chkImportPassword.Checked = (dataReceived[75] == (byte)0) ? true : false;

            byte[] strByte = new byte[12];
            for (i = 0; i < 12; i++)
            {
                strByte[i] = dataReceived[77 + i];
            }
            string strIP = System.Text.Encoding.Default.GetString(strByte);

            // The address is stored as 12 ASCII digits, three per octet, e.g. "192168001010"
            // splits into "192", "168", "001" and "010".
            this.txtIP1.Text = strIP.Substring(0, 3);
            this.txtIP2.Text = strIP.Substring(3, 3);
            this.txtIP3.Text = strIP.Substring(6, 3);
            this.txtIP4.Text = strIP.Substring(9, 3);

        }/// <summary>        /// 检查是否有违反打印机此款的数据。        
        /// 比如蓝牙名称和密码是字母数字组成的。        
        /// </summary>        
        /// <returns></returns>        
        private bool CheckValid()
        {
            string strTemp = txtBluetoothName.Text;
            byte[] temp = System.Text.Encoding.Default.GetBytes(strTemp);
            int i;
            for (i = 0; i < temp.Length; i++)
            {
                // Any encoded byte above 0x80 rejects the whole name before anything is sent.
                if (temp[i] < 0 || temp[i] > 0x80)
                {
                    MessageBox.Show(Printer.PrinterConfigure.ResourceMine.BTNameError);
                    return false;
                }
            }
            String m_strPwd = this.txtPassword.Text.Trim();
            // Only a lower bound is checked here; btnWrite_Click has already insisted on exactly
            // four characters, matching the four bytes at offset 66.
            if (m_strPwd.Length < 4)
            {
                MessageBox.Show(Printer.PrinterConfigure.ResourceMine.BTPWDeError);
                return false;
            }
            byte[] temp2 = System.Text.Encoding.Default.GetBytes(m_strPwd);
            for (i = 0; i < temp2.Length; i++)
            {
                if (temp2[i] < 0 || temp2[i] > 0x80)
                {
                    MessageBox.Show(Printer.PrinterConfigure.ResourceMine.BTPWDeError);
                    return false;
                }
            }
            return true;

        }

        #endregion


        /// <summary>        /// 将设置写入打印机，并检查是否设置成功。        
        /// </summary>        
        /// <param name="sender"></param>        
        /// <param name="e"></param>        
        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(Printer.PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }
            bool blnSettingSuccess = false;

            if (!CheckValid())
            {
                return;
            }
            // On the first click the counter goes to 1 and the write proceeds; a second entry
            // while it is still 1 pushes it to 2, which resets it and returns without writing.
            intSettingCount++;
            if (intSettingCount > 1)
            {
                intSettingCount = 0;
                return;
            }

            byte[] writeCommand = new byte[2] { 0x12, 0x63 };

            this.printer.OpenPort(true);
            if (!this.printer.IsPortOpen)
            {
                // Reset here too, otherwise the next click would be swallowed by the guard above.
                intSettingCount = 0;
                MessageBox.Show(Printer.PrinterConfigure.ResourceMine.connectFailure);
                return;
            }
            try
            {
                ReplacePrintSetting();
                // Must follow ReplacePrintSetting so that the checksum covers the edited bytes
                // rather than the ones read.
                int intCKSum = CreateCKSum();
                dataReceived[254] = (byte)(intCKSum % 256);
                dataReceived[255] = (byte)(intCKSum / 256);
                // Only the first 258 bytes are sent: the two command bytes plus the 256-byte
                // image, matching the length passed to WriteData.
                byte[] writedata = new byte[270];
                //对写入命令的写入
                writedata[0] = writeCommand[0];
                writedata[1] = writeCommand[1];
                int i;
                //copy切出来输入设置到准备写入队列。
                for (i = 0; i < 256; i++)
                {
                    writedata[i + 2] = dataReceived[i];
                }

                // Success is judged only by WriteData's return value; the printer is not read back
                // to confirm.
                blnSettingSuccess = this.printer.WriteData(writedata, dataReceived.Length + writeCommand.Length);
                if (!blnSettingSuccess)
                {
                    MessageBox.Show(Printer.PrinterConfigure.ResourceMine.SettingsFailure + System.Environment.NewLine + Printer.PrinterConfigure.ResourceMine.Prompt_RestartPrinter);
                }
                else
                {
                    MessageBox.Show(Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
                    if (this.IsCustomer)
                    {
                        this.Close();
                    }
                }
            }
            finally
            {
                // The guard and the port are released on every path, including an exception from
                // int.Parse or Convert inside ReplacePrintSetting.
                intSettingCount = 0;
                if (this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }

        }

        /// <summary>
        /// 将特定界面的设定选项写入dataReceived
        /// </summary>
        private void ReplacePrintSetting()
        {
            // The name is cut or zero-padded to 16 bytes at offset 44, e.g. "MPT8" fills four
            // bytes and twelve zeros.
            byte[] bytBTName = System.Text.Encoding.Default.GetBytes(this.txtBluetoothName.Text);

            for (int i = 0; i < 16; i++)
            {
                if (i < bytBTName.Length)
                {
                    dataReceived[44 + i] = bytBTName[i];
                }
                else
                {
                    dataReceived[44 + i] = 0;
                }
            }
            //密码
            byte[] bytPassword = System.Text.Encoding.Default.GetBytes(this.txtPassword.Text);
            // The password gets the same treatment in four bytes at offset 66.
            for (int i = 0; i < 4; i++)
            {
                if (i < bytPassword.Length)
                {
                    dataReceived[66 + i] = bytPassword[i];
                }
                else
                {
                    dataReceived[66 + i] = 0;
                }
            }
            //Password ON OFF
            dataReceived[75] = (byte)(this.chkImportPassword.Checked ? 0 : 1);

            //睡眠时间、关机时间
            dataReceived[4] = (byte)System.Convert.ToInt16(this.txtStandBy.Text);
            // Power-down is split low byte first, e.g. 300 becomes 44 and 1; the standby line
            // above writes only byte 4, and CheckValue keeps that value between 1 and 99.
            dataReceived[6] = (byte)(System.Convert.ToInt16(this.txtPowerDown.Text) % 256);
            dataReceived[7] = (byte)(System.Convert.ToInt16(this.txtPowerDown.Text) / 256);

            //打印浓度
            dataReceived[10] = (byte)this.cmbPrintDensity.SelectedIndex;

            // The returned index string is converted to a byte, so it has to be a number from 0 to
            // 255.
            dataReceived[38] = System.Convert.ToByte(printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));

            dataReceived[12] = (byte)this.cmbMenuLanguage.SelectedIndex;
            dataReceived[14] = (byte)this.cmbPaperType.SelectedIndex;

            //WIFI地址每段用3位数表示，需要加上前导0
            String strIP = String.Format("{0:D3}", int.Parse(this.txtIP1.Text.Trim())) + String.Format("{0:D3}", int.Parse(this.txtIP2.Text.Trim())) + String.Format("{0:D3}", int.Parse(this.txtIP3.Text.Trim())) + String.Format("{0:D3}", int.Parse(this.txtIP4.Text.Trim()));
            // Each octet is zero-padded to three digits, e.g. 192, 168, 1, 10 become
            // "192168001010", which is twelve bytes at offset 77, the same layout SplitSetting
            // reads.
            byte[] strByWIFIAdd = System.Text.Encoding.Default.GetBytes(strIP);
            for (int i = 0; i < strByWIFIAdd.Length; i++)
            {
                dataReceived[77 + i] = strByWIFIAdd[i];
            }
        }

        /// <summary>
        /// Adds bytes 0 to 253 as unsigned values; at most 254 × 255 = 64770, so the result always
        /// fits the two bytes at 254 and 255.
        /// </summary>
        private int CreateCKSum()
        {
            int intSum = 0;
            for (int i = 0; i < 254; i++)
            {
                intSum += dataReceived[i];
            }
            return intSum;
        }

        /// <summary>
        /// Lets through printable ASCII from '!' to '~' plus Delete and Backspace; space and every
        /// other key are discarded.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < 33 || e.KeyChar > 126)
            {
                if (e.KeyChar != 0x7f && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Lets only the digits 0 to 9 and Backspace through.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }

        }

        private void CheckIPNumber(object sender, KeyPressEventArgs e)
        {
            // A typed '.' moves focus to the next box, like tabbing between octets, and is then
            // discarded by the digit check below.
            if (e.KeyChar == 0x2e)
            {
                SendKeys.Send("{TAB}");
            }
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Setting Text inside a TextChanged handler raises TextChanged again, so a cleared standby
        /// box goes from "" to "0" and then to "1".
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            if (((TextBox)sender).Text.Trim().Length > 0)
            {
                if (sender == txtIP1)
                {
                    // Octets above 255 are clamped to 255.
                    if (int.Parse(txtIP1.Text.Trim()) > 255)
                    {
                        txtIP1.Text = "255";
                    }
                    if (int.Parse(txtIP1.Text.Trim()) < 0)
                    {
                        txtIP1.Text = "000";
                        return;
                    }
                }
                else if (sender == txtIP2)
                {
                    if (int.Parse(txtIP2.Text.Trim()) > 255)
                    {
                        txtIP2.Text = "255";
                    }
                    if (int.Parse(txtIP2.Text.Trim()) < 0)
                    {
                        txtIP2.Text = "000";
                        return;
                    }
                }
                else if (sender == txtIP3)
                {
                    if (float.Parse(txtIP3.Text.Trim()) > 255)
                    {
                        txtIP3.Text = "255";
                    }
                    if (float.Parse(txtIP3.Text.Trim()) < 0)
                    {
                        txtIP3.Text = "000";
                        return;
                    }
                }
                else if (sender == txtIP4)
                {
                    if (float.Parse(txtIP4.Text.Trim()) > 255)
                    {
                        txtIP4.Text = "255";
                    }
                    if (float.Parse(txtIP4.Text.Trim()) < 0)
                    {
                        txtIP4.Text = "000";
                        return;
                    }
                }
                else if (sender == txtStandBy)
                {
                    // Standby is held to the range 1 to 99.
                    if (int.Parse(txtStandBy.Text.Trim()) > 99)
                    {
                        txtStandBy.Text = "99";
                    }
                    if (int.Parse(txtStandBy.Text.Trim()) < 1)
                    {
                        txtStandBy.Text = "1";
                        return;
                    }
                }
                else if (sender == txtPowerDown)
                {
                    // Runs only on Validated; power-down is first pushed above standby, then
                    // clamped to 10 to 1000, e.g. standby 30 with power-down 20 becomes 31, and
                    // standby 5 with power-down 3 becomes 6 and then 10.
                    if (int.Parse(txtPowerDown.Text.Trim()) <= int.Parse(txtStandBy.Text.Trim()))
                    {
                        txtPowerDown.Text = (int.Parse(txtStandBy.Text.Trim()) + 1).ToString();
                    }
                    if (int.Parse(txtPowerDown.Text.Trim()) > 1000)
                    {
                        txtPowerDown.Text = "1000";

                    }
                    if (int.Parse(txtPowerDown.Text.Trim()) < 10)
                    {
                        txtPowerDown.Text = "10";
                    }
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_MPT8));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkImportPassword = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIP4 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtIP1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbMenuLanguage = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPowerDown = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtStandBy = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtIP3 = new System.Windows.Forms.TextBox();
            this.txtIP2 = new System.Windows.Forms.TextBox();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.chkImportPassword);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBluetoothName);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.ToolTipText = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chkImportPassword
            // 
            resources.ApplyResources(this.chkImportPassword, "chkImportPassword");
            this.chkImportPassword.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkImportPassword.Name = "chkImportPassword";
            this.chkImportPassword.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label12.Name = "label12";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumberBTN);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label11.Name = "label11";
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.cmbCodepage);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.txtIP4);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.cmbPaperType);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.txtIP1);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.cmbMenuLanguage);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.txtPowerDown);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtStandBy);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.txtIP3);
            this.tabPage3.Controls.Add(this.txtIP2);
            this.tabPage3.Controls.Add(this.cmbPrintDensity);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.ToolTipText = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // cmbCodepage
            // 
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45")});
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // txtIP4
            // 
            resources.ApplyResources(this.txtIP4, "txtIP4");
            this.txtIP4.Name = "txtIP4";
            this.txtIP4.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtIP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckIPNumber);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label8.Name = "label8";
            // 
            // cmbPaperType
            // 
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1")});
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label6.Name = "label6";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // txtIP1
            // 
            resources.ApplyResources(this.txtIP1, "txtIP1");
            this.txtIP1.Name = "txtIP1";
            this.txtIP1.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtIP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckIPNumber);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label3.Name = "label3";
            // 
            // cmbMenuLanguage
            // 
            resources.ApplyResources(this.cmbMenuLanguage, "cmbMenuLanguage");
            this.cmbMenuLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMenuLanguage.FormattingEnabled = true;
            this.cmbMenuLanguage.Items.AddRange(new object[] {
            resources.GetString("cmbMenuLanguage.Items"),
            resources.GetString("cmbMenuLanguage.Items1")});
            this.cmbMenuLanguage.Name = "cmbMenuLanguage";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label4.Name = "label4";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label21.Name = "label21";
            // 
            // txtPowerDown
            // 
            resources.ApplyResources(this.txtPowerDown, "txtPowerDown");
            this.txtPowerDown.Name = "txtPowerDown";
            this.txtPowerDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPowerDown.Validated += new System.EventHandler(this.CheckValue);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label19.Name = "label19";
            // 
            // txtStandBy
            // 
            resources.ApplyResources(this.txtStandBy, "txtStandBy");
            this.txtStandBy.Name = "txtStandBy";
            this.txtStandBy.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtStandBy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label20.Name = "label20";
            // 
            // txtIP3
            // 
            resources.ApplyResources(this.txtIP3, "txtIP3");
            this.txtIP3.Name = "txtIP3";
            this.txtIP3.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtIP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckIPNumber);
            // 
            // txtIP2
            // 
            resources.ApplyResources(this.txtIP2, "txtIP2");
            this.txtIP2.Name = "txtIP2";
            this.txtIP2.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtIP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckIPNumber);
            // 
            // cmbPrintDensity
            // 
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3"),
            resources.GetString("cmbPrintDensity.Items4")});
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label10.Name = "label10";
            // 
            // FormSetting_MPT8
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_MPT8";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        #endregion


        }

        /// <summary>
        /// Static, so a single array is shared by every instance of this form.
        /// </summary>
        private static byte[] writeByte = new byte[5];
    }
}
