/*
 * Reads a 256-byte parameter block from the printer, shows its fields in the form's controls, and
 * writes the edited block back. On load, ReadSettings opens the port and sends a read request in
 * the format picked by WhichProtocol. It then checks the header byte and the two-byte sum, and
 * SplitSetting maps fixed offsets into controls. btnWrite_Click has ReplacePrintSetting put the
 * control values back at the same offsets of the same dataReceived array, recomputes the sum with
 * CreateCKSum and sends the block behind a protocol-specific prefix. SetPrinter must be called
 * before the form loads, since FormSetting_Load uses printer at once.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// R42 PR40的参数配置界面
    /// </summary>
    public partial class FormSetting_R42 : Form
    {
        #region 定义变量

        private const int ESC_PROTOCOL = 0;//ESC命令协议
        private const int TSPL_PROTOCOL = 1;//TSPL命令协议
        private const int STAR_PROTOCOL = 2;//STAR命令协议
        /// <summary>
        /// Port object supplied by SetPrinter; each read and each write opens its port, does one
        /// exchange and closes it.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Set by the caller before the form loads and compared against the protocol constants
        /// above to choose the request and frame format; on the second and later writes it is asked
        /// from the printer again.
        /// </summary>
        public int WhichProtocol;
        /// <summary>
        /// Counts clicks on the write button; from the second click on, btnWrite_Click queries the
        /// protocol again.
        /// </summary>
        private int intSettingCount = 0;
        private static byte[] writeByte = new byte[5]; //写入数据帧设置指令

        /// <summary>
        /// Holds the whole parameter block: filled by ReadSettings, edited in place by
        /// ReplacePrintSetting and sent back by btnWrite_Click, so bytes that no control maps go
        /// back to the printer as they were read.
        /// </summary>
        private byte[] dataReceived = new byte[256];

        private bool IsKM200 = false;   //是否KM200 KM307机型
        public bool IsCustomer = true;
        public bool IsKM = false;

        private int iVersionValue = 0;
        private int iPreventGluePaperVer = 102;
        #endregion

        public FormSetting_R42()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置端口操作对象
        /// </summary>
        /// <param name="print"></param>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        #region 单击关闭界面事件
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 打开界面初始化事件
        private void FormSetting_Load(object sender, EventArgs e)
        {
            // Wrapping the model name in commas means the search matches only a whole
            // comma-bounded entry of the list, not part of a longer name.
            IsKM200 = GlobalConst.R42_KM200_Serial.Contains("," + printer.ModelName + ",");   //KM200新增7挡浓度
            iPreventGluePaperVer = 102;     //防止粘纸距离的最低版本号
            cmbCodepage.Enabled = !IsKM200;

            // These models get two more density steps, and their device value is 1-based, which
            // SplitSetting and ReplacePrintSetting offset for.
            if (IsKM200)
            {
                cmbPrintDensity.Items.Add("6");
                cmbPrintDensity.Items.Add("7");
            }
            ReadSettings();
        }

        /// <summary>
        /// 屏蔽不需要的选项
        /// </summary>
        private void InitControls()
        {
            //代码页
            this.label2.Visible = false;
            // Hides the code page row and moves every row below it, the buttons and the form
            // height up by 26 pixels, one row's spacing, so no gap is left.
            this.cmbCodepage.Visible = false;

            this.label10.Top = this.label10.Top - 26;
            this.cmbPrintDensity.Top = this.cmbPrintDensity.Top - 26;
            this.label9.Top = this.label9.Top - 26;
            this.cmbBuzzerFrequency.Top = this.cmbBuzzerFrequency.Top - 26;
            this.label11.Top = this.label11.Top - 26;
            this.cmbBackLight.Top = this.cmbBackLight.Top - 26;
            this.label12.Top = this.label12.Top - 26;
            this.cmbSenserLocation.Top = this.cmbSenserLocation.Top - 26;
            this.label20.Top = this.label20.Top - 26;
            this.txtPrintToStop.Top = this.txtPrintToStop.Top - 26;
            this.label19.Top = this.label19.Top - 26;
            this.label22.Top = this.label22.Top - 26;
            this.txtHOrigin.Top = this.txtHOrigin.Top - 26;
            this.label21.Top = this.label21.Top - 26;
            this.label3.Top = this.label3.Top - 26;
            this.txtVOrigin.Top = this.txtVOrigin.Top - 26;
            this.label1.Top = this.label1.Top - 26;
            this.label5.Top = this.label5.Top - 26;
            this.txtPreventGluePaper.Top = this.txtPreventGluePaper.Top - 26;
            this.label4.Top = this.label4.Top - 26;
            this.gpbReprint.Top = this.gpbReprint.Top - 26;
            this.groupBox8.Top = this.groupBox8.Top - 26;

            this.btnWrite.Top = this.btnWrite.Top - 26;
            this.btnClose.Top = this.btnClose.Top - 26;
            this.Height -= 26;
        }
        #endregion

        #region 读取设置参数
        /// <summary>
        /// 读取打印机當前參數
        /// </summary>
        private void ReadSettings()
        {
            int count = 0;
            byte[] getStatus = { (byte)0x5a, (byte)0x5a, (byte)0x5a,
                                 (byte)0x43, (byte)0x52, (byte)0x0a};//发送读取打印机参数指令
            byte[] getStatusR42 = { (byte)0x12, (byte)0x62 };
            // If the port does not open, the form shows the connection message and closes without
            // reading.
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }
            // TSPL gets the text-style request; every other protocol value, ESC and STAR alike,
            // gets the two-byte request.
            if (WhichProtocol == TSPL_PROTOCOL)
                printer.WriteData(getStatus, getStatus.Length);
            else
                printer.WriteData(getStatusR42, getStatusR42.Length);

            // Gives the printer time to answer before reading: 1000 ms over TCP/IP, 200 ms on
            // other port types.
            System.Threading.Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);

            count = printer.ReadData(ref dataReceived);
            // A reply shorter than 256 bytes whose last two bytes are still zero is taken to have
            // arrived in two pieces; the second read is appended right after the first count
            // bytes.
            if (dataReceived[254] == 0x00 && dataReceived[255] == 0x00 && count != 256)
            {
                System.Threading.Thread.Sleep(100);
                byte[] NewData = new byte[256];
                int getOneCut = printer.ReadData(ref NewData);
                for (int cut = 0; cut < getOneCut; cut++)
                {
                    dataReceived[count + cut] = NewData[cut];
                }
            }

            int CKSum = CreateCKSum();

            // A valid block begins with 0x78; otherwise the port is closed and the form closes.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            else
            {
                // The sum is stored little-endian: low byte at 254, high byte at 255.
                if (dataReceived[254] != (byte)(CKSum % 256) || dataReceived[255] != (byte)(CKSum / 256))
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                    printer.ClosePort();
                    this.Close();
                    return;
                }
            }
            SplitSetting();
            printer.ClosePort();
        }

        /// <summary>
        /// 根据打印机返回的设定来设置界面菜单
        /// </summary>
        private void SplitSetting()
        {
            // Each combo box takes the device byte as its index; a value at or past the item count
            // falls back to index 0.
            if (dataReceived[52] < cmbBaudRate.Items.Count)
                cmbBaudRate.SelectedIndex = (int)dataReceived[52];
            else
                cmbBaudRate.SelectedIndex = 0;

            // ReplacePrintSetting calls the same helper with its arguments swapped to turn the
            // shown text back into the device byte.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[58].ToString());
            if (IsKM200)
            {
                // For these models density is 1-based: with 7 items, device value 7 passes 7 < 8
                // and selects index 6.
                if (dataReceived[57] < cmbPrintDensity.Items.Count + 1)
                    cmbPrintDensity.SelectedIndex = dataReceived[57] - 1;
                else
                    cmbPrintDensity.SelectedIndex = 0;
            }
            else
            {
                if (dataReceived[57] < cmbPrintDensity.Items.Count)
                    cmbPrintDensity.SelectedIndex = (int)dataReceived[57];
                else
                    cmbPrintDensity.SelectedIndex = 0;
            }

            if (dataReceived[68] < cmbBuzzerFrequency.Items.Count)
                cmbBuzzerFrequency.SelectedIndex = (int)dataReceived[68];
            else
                cmbBuzzerFrequency.SelectedIndex = 0;

            if (dataReceived[69] < cmbBackLight.Items.Count)
                cmbBackLight.SelectedIndex = (int)dataReceived[69];
            else
                cmbBackLight.SelectedIndex = 0;

            if (dataReceived[79] < cmbSenserLocation.Items.Count)
                cmbSenserLocation.SelectedIndex = (int)dataReceived[79];
            else
                cmbSenserLocation.SelectedIndex = 0;

            // Setting Text raises TextChanged, so CheckValue runs at once: a device byte of 100 is
            // shown and then clamped to 89.
            txtPrintToStop.Text = dataReceived[8].ToString();
            txtHOrigin.Text = dataReceived[12].ToString();
            txtVOrigin.Text = dataReceived[14].ToString();

            // Only 0 and 1 are mapped; any other value leaves the radio button already checked,
            // which is Enable by default from the designer.
            if (dataReceived[76] == 0)
            {
                rdoReprintDisable.Checked = true;
            }
            else if (dataReceived[76] == 1)
            {
                rdoReprintEnable.Checked = true;
            }

            if (dataReceived[80] == 1)
            {
                rdoPrintReprintHintE.Checked = true;
            }
            else if (dataReceived[80] == 0)
            {
                rdoPrintReprintHintD.Checked = true;
            }

            txtPreventGluePaper.Text = dataReceived[82].ToString();
        }
        #endregion

        #region 写入设置参数
        private void btnWrite_Click(object sender, EventArgs e)
        {

            bool flag = false;
            // The first write uses the WhichProtocol the caller set; later writes ask the printer
            // again.
            intSettingCount++;
            if (intSettingCount > 1)
            {
                WhichProtocol = printer.IsESCProtocol();
            }
            byte[] setSuccess = { (byte)0x12, (byte)0x63 };
            byte[] setReadSuccess = { (byte)0x5a, (byte)0x5a, (byte)0x5a,
                                      (byte)0x43, (byte)0x57, (byte)0x20};

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            // Controls are copied into the block before the sum is computed, so the sum covers the
            // edited values.
            ReplacePrintSetting();
            int CKSum = CreateCKSum();
            dataReceived[254] = (byte)(CKSum % 256);
            dataReceived[255] = (byte)(CKSum / 256);

            try
            {
                // 270 bytes covers both frames: ESC sends 2 + 256 = 258 bytes, TSPL sends 6 + 256
                // + 2 = 264.
                byte[] deliverData = new byte[270];
                if (WhichProtocol == ESC_PROTOCOL)
                {
                    deliverData[0] = setSuccess[0];
                    deliverData[1] = setSuccess[1];
                    for (int cut = 0; cut < 256; cut++)
                    {
                        deliverData[cut + 2] = dataReceived[cut];
                    }
                    flag = printer.WriteData(deliverData, dataReceived.Length + setSuccess.Length);
                }
                if (WhichProtocol == TSPL_PROTOCOL)
                {
                    deliverData[0] = setReadSuccess[0];
                    deliverData[1] = setReadSuccess[1];
                    deliverData[2] = setReadSuccess[2];
                    deliverData[3] = setReadSuccess[3];
                    deliverData[4] = setReadSuccess[4];
                    deliverData[5] = setReadSuccess[5];
                    for (int cut = 0; cut < 256; cut++)
                    {
                        deliverData[cut + 6] = dataReceived[cut];
                    }
                    // The TSPL frame ends with CR LF after the block.
                    byte[] end = { 0x0d, 0x0a };
                    Array.Copy(end, 0, deliverData, dataReceived.Length + setReadSuccess.Length, end.Length);
                    flag = printer.WriteData(deliverData, dataReceived.Length + setReadSuccess.Length + end.Length);
                }
                // If WhichProtocol matches neither branch, nothing is written, flag stays false
                // and the failure message is shown.
                if (!flag)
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
                // The port is closed both after a normal write and when the write throws.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void ReplacePrintSetting()
        {
            // Writes each control back to the same offset SplitSetting read it from; if the two
            // methods disagree, a setting lands in a different byte.
            dataReceived[52] = (byte)cmbBaudRate.SelectedIndex;
            dataReceived[58] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            // Adds 1 back for the 1-based density of these models: index 6 is sent as 7.
            dataReceived[57] = (byte)(cmbPrintDensity.SelectedIndex + (IsKM200 ? 1 : 0));
            dataReceived[68] = (byte)cmbBuzzerFrequency.SelectedIndex;
            dataReceived[69] = (byte)cmbBackLight.SelectedIndex;
            dataReceived[79] = (byte)cmbSenserLocation.SelectedIndex;
            // CheckValue keeps these texts within 0..89 and 0..255, so the Int16 value fits in a
            // byte; for example "89" becomes 0x59.
            dataReceived[8] = (byte)Convert.ToInt16(txtPrintToStop.Text);
            dataReceived[12] = (byte)Convert.ToInt16(txtHOrigin.Text);
            dataReceived[14] = (byte)Convert.ToInt16(txtVOrigin.Text);

            // The two radio buttons in each pair exclude each other, so at most one check per pair
            // sets the byte; if neither is checked, the value read from the printer stays.
            if (rdoReprintDisable.Checked == true)
            {
                dataReceived[76] = 0x00;
            }
            if (rdoReprintEnable.Checked == true)
            {
                dataReceived[76] = 0x01;
            }
            if (rdoPrintReprintHintE.Checked == true)
            {
                dataReceived[80] = 0x01;
            }
            if (rdoPrintReprintHintD.Checked == true)
            {
                dataReceived[80] = 0x00;
            }

            dataReceived[82] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);
        }
        #endregion

        #region 创建CKSum
        /// <summary>
        /// 计算数据帧总和
        /// </summary>
        /// <returns></returns>
        private int CreateCKSum()
        {
            // Sums bytes 0 to 253, leaving out the two checksum bytes. The sum is at most 254 ×
            // 255 = 64770, below 65536, so it always fits the two bytes at 254 and 255; a sum of
            // 1000 is stored as 232 and 3.
            int ckSum = 0;
            for (int cut = 0; cut < 254; cut++)
            {
                ckSum += dataReceived[cut];
            }
            return ckSum;
        }
        #endregion

        #region 检测是否含数字

        /// <summary>
        /// 判断输入框中的字符是否为数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) are allowed through. All other
            // keys are swallowed.
            if ((e.KeyChar < '0' | e.KeyChar > '9') && (e.KeyChar != 8))
            {
                // Setting Handled drops the character before it reaches the text box.
                e.Handled = true;
            }
        }
        #endregion

        #region 检测设置值是否合法
        /// <summary>
        /// 检测设置值是否合法
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            // A blank box is set to "0"; that assignment raises TextChanged again, and the second
            // call finds a number.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            if (sender == txtPrintToStop)
            {
                // Values above 89 are replaced; the new text re-enters this handler, which then
                // finds 89 and changes nothing.
                if (int.Parse(txtPrintToStop.Text.Trim()) > 0x59) //89
                {
                    txtPrintToStop.Text = "89";
                }
                if (int.Parse(txtPrintToStop.Text.Trim()) < 0)
                {
                    txtPrintToStop.Text = "0";
                    return;
                }
            }
            else if (sender == txtHOrigin)
            {
                if (int.Parse(txtHOrigin.Text.Trim()) > 0x59) //89
                {
                    txtHOrigin.Text = "89";
                }
                if (int.Parse(txtHOrigin.Text.Trim()) < 0)
                {
                    txtHOrigin.Text = "0";
                    return;
                }
            }
            else if (sender == txtVOrigin)
            {
                if (int.Parse(txtVOrigin.Text.Trim()) > 0x59)
                {
                    txtVOrigin.Text = "89";
                }
                if (int.Parse(txtVOrigin.Text.Trim()) < 0)
                {
                    txtVOrigin.Text = "0";
                    return;
                }
            }
            else if (sender == txtPreventGluePaper)
            {
                // The glue-paper distance is capped at 255, the largest value the single byte at
                // offset 82 holds.
                if (int.Parse(txtPreventGluePaper.Text.Trim()) > 0xFF) //255
                {
                    txtPreventGluePaper.Text = "255";
                }
                if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0)
                {
                    txtPreventGluePaper.Text = "0";
                }
            }
        }
        #endregion
    }
}
