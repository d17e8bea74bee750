/*
 * Reads a 256-byte settings block from a label printer, shows its fields in the form's controls,
 * and writes the edited block back. Load enables or disables control groups by model name and
 * firmware version, then reads the block and unpacks it into the controls. Clicking write packs
 * the controls back into the same buffer, recomputes its checksum and sends it with a prefix that
 * depends on the protocol. The shared buffer dataReceived carries data from read to write, so
 * SetPrinter must be called before the form is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_LPG4NoNet : Form
    {
        /// <summary>
        /// Values compared against WhichProtocol to choose how the settings block is requested and
        /// how it is framed when written.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;

        /// <summary>
        /// Bytes 0 to 253 hold settings at fixed offsets; bytes 254 and 255 hold the checksum, low
        /// byte first. Bytes the form does not edit keep the values read from the printer and are
        /// sent back unchanged.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        private BasePrinter printer = null;
        private string PrinterName = "";
        /// <summary>
        /// Set by the caller before the form loads; on the second and later writes it is replaced
        /// by what the printer reports.
        /// </summary>
        public int WhichProtocol = 0;
        public bool IsFactory = false;
        /// <summary>
        /// Counts write clicks, so the protocol is asked of the printer again only after the first
        /// write.
        /// </summary>
        private int intSettingCount = 0;
        /// <summary>
        /// iVersionValue stays 0 unless the TSPL version query runs, so for other protocols it
        /// never reaches the threshold set in Load.
        /// </summary>
        private int iVersionValue = 0, iPreventGluePaperVer = 0, iCurPosi = 0;

        public FormSetting_LPG4NoNet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form loads, because Load and every read and write use printer and
        /// PrinterName.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
            this.PrinterName = printer.ModelName;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FormSetting_Load(object sender, EventArgs e)
        {
            iPreventGluePaperVer = 0x66;
            // The model lists are comma-delimited strings, and wrapping the name in commas makes
            // only whole names match, so "A" does not match inside ",AB,". InitControls assigns
            // groupBox1.Enabled again afterwards, and that later value is the one that stays.
            groupBox1.Enabled = GlobalConst.HaveRibbon.Contains("," + PrinterName + ",");
            groupBox5.Enabled = !PrinterName.Contains("DL-");	//DL-系列打印机，不支持字符代码页和国际码设置

            // The speed list has to be filled before ReadSettings, because SplitSetting checks the
            // received speed byte against its item count.
            printer.FillIPSToCombox(cmbPrintSpeed);
            InitControls();
            ReadSettings();
        }

        /// <summary>
        /// 初始化机器信息
        /// </summary>
        private void InitControls()
        {
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }
            // Only the TSPL path asks the printer for its version; otherwise the glue-paper and
            // reprint-hint controls stay disabled.
            if (TSPL_PROTOCOL == WhichProtocol)
            {
                iVersionValue = printer.CheckVersionTSPL();
            }
            if (iVersionValue >= iPreventGluePaperVer)
            {
                label5.Enabled = true;
                label6.Enabled = true;
                //防止粘纸长度
                txtPreventGluePaper.Enabled = true;
                groupBox8.Enabled = true;
                //提示用
                rdoPrintReprintHintE.Enabled = true;
                rdoPrintReprintHintD.Enabled = true;
            }
            else
            {
                label5.Enabled = false;
                label6.Enabled = false;
                //防止粘纸长度
                txtPreventGluePaper.Enabled = false;
                groupBox8.Enabled = false;
                //提示用
                rdoPrintReprintHintE.Enabled = false;
                rdoPrintReprintHintD.Enabled = false;
                // The density group is disabled only in this low-version branch.
                groupBox4.Enabled = false;
            }
            // USB-only models lose the serial and character-set groups even if Load enabled the
            // character-set group.
            if (GlobalConst.LPG4_OnlyUSB.Contains("," + PrinterName + ","))
            {
                groupBox3.Enabled = false;
                groupBox5.Enabled = false;
            }
            groupBox1.Enabled = !GlobalConst.LPG4_NoHot.Contains("," + PrinterName + ",");
            groupBox4.Text = PrinterConfigure.ResourceMine.LPG4SeagullDensity15;
            // Replaces the designer's density items with 0 to 15 so that the density byte read
            // later maps directly to a list index.
            cmbPrintDensity.Items.Clear();
            cmbPrintDensity.Items.Add("0");
            cmbPrintDensity.Items.Add("1");
            cmbPrintDensity.Items.Add("2");
            cmbPrintDensity.Items.Add("3");
            cmbPrintDensity.Items.Add("4");
            cmbPrintDensity.Items.Add("5");
            cmbPrintDensity.Items.Add("6");
            cmbPrintDensity.Items.Add("7");
            cmbPrintDensity.Items.Add("8");
            cmbPrintDensity.Items.Add("9");
            cmbPrintDensity.Items.Add("10");
            cmbPrintDensity.Items.Add("11");
            cmbPrintDensity.Items.Add("12");
            cmbPrintDensity.Items.Add("13");
            cmbPrintDensity.Items.Add("14");
            cmbPrintDensity.Items.Add("15");
        }

        /// <summary>
        /// 读取设置
        /// </summary>
        private void ReadSettings()
        {
            int iLength = 0;
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }
            // The read request is the ASCII text ZZZCR plus a newline on TSPL, and the two bytes
            // 0x12 'b' on any other protocol.
            byte[] read_LPG = { (byte)'Z', (byte)'Z', (byte)'Z', (byte)'C', (byte)'R', (byte)'\n' };
            byte[] read_CPCL = { 0x12, (byte)'b' };
            if (TSPL_PROTOCOL == WhichProtocol)
            {
                printer.WriteData(read_LPG, 6); //protocol：TSPL
            }                
            else
            {
                printer.WriteData(read_CPCL, 2); //protocol ：ESC
            }

            // The pauses give the printer time to answer before reading and before a possible
            // second read.
            System.Threading.Thread.Sleep(100);
            iLength = printer.ReadData(ref dataReceived, 0x00, 256, 5);
            System.Threading.Thread.Sleep(100);
            // A reply shorter than 256 bytes whose last two bytes are still zero is treated as cut
            // short, and a second read is appended after the bytes already received.
            if ((dataReceived[254] == 0) && (dataReceived[255] == 0) && (iLength != 256))
            {
                byte[] data1 = new byte[256];
                int length1 = printer.ReadData(ref data1, 0x00, 256, 5);
                for (int i = 0; i < length1; i++)
                {
                    dataReceived[iLength + i] = data1[i];
                }
            }
            // The checksum is computed over the merged buffer, so both reads count toward it.
            int iCKsum = this.CreateCKSum();

            // The first byte must be 0x78 for the reply to count as a settings block; if it is
            // not, the port is closed and the form shuts.
            if (dataReceived[0] != 0x78) // 'x'
            {
                System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            } // end if
            // Example: bytes 0 to 253 summing to 1000 must give byte 254 = 232 and byte 255 = 3.
            if ((dataReceived[254] != (byte)(iCKsum % 256)) || (dataReceived[255] != (byte)(iCKsum / 256)))
            {
                System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            } // end if
            this.SplitSetting();
            printer.ClosePort();
        }

        /// 分析参数数据
        /// <summary>
        /// 分析设置
        /// </summary>
        private void SplitSetting()
        {
            // 设置波特率
            if (dataReceived[4] < cmbBaudRate.Items.Count)
            {
                // Each combo box index is taken straight from its byte, and a byte past the end of
                // the list falls back to index 0, as in the branches below.
                cmbBaudRate.SelectedIndex = dataReceived[4];
            }
            else
            {
                cmbBaudRate.SelectedIndex = 0;
            }            
            // 设置串口校验
            if (dataReceived[105] < cmbParity.Items.Count)
            {
                cmbParity.SelectedIndex = dataReceived[105];
            }
            else
            {
                cmbParity.SelectedIndex = 0;
            }
            // 设置停止位
            if (dataReceived[107] < cmbStopBits.Items.Count)
            {
                cmbStopBits.SelectedIndex = dataReceived[107];
            }
            else
            {
                cmbStopBits.SelectedIndex = 0;
            }
            // 设置国际字符集
            if (dataReceived[56] < cmbInternatCharSet.Items.Count)
            {
                cmbInternatCharSet.SelectedIndex = dataReceived[56];
            }
            else
            {
                cmbInternatCharSet.SelectedIndex = 0;
            }
            // 设置字符代码页
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());
            // 设置纸张
            if (dataReceived[58] < cmbPaperType.Items.Count)
            {
                cmbPaperType.SelectedIndex = dataReceived[58];
            }
            else
            {
                cmbPaperType.SelectedIndex = 0;
            }
            // 设置撕标时间
            if (dataReceived[76] == 0)
            {
                // Byte 76 is applied only when it is 0 or 1; any other value leaves the designer
                // default checked.
                rdoPrintType1.Checked = true;
            }
            else if (dataReceived[76] == 1)
            {
                rdoPrintType2.Checked = true;
            }
            // 设置进纸动作
            if (dataReceived[83] > 1)
            {
                // A byte 83 above 1 disables the group, and ReplacePrintSetting then leaves that
                // byte as it was read.
                grpAutoFeedLabel.Enabled = false;
            }
            else
            {
                grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == 0)
                {
                    rdoAutoFeedLabelDisable.Checked = true;
                }
                else if (dataReceived[83] == 1)
                {
                    rdoAutoFeedLabelEnable.Checked = true;
                }
            }
            // 设置单张纸长度
            txtLabelLength.Text = ((dataReceived[71] * 0x100 + dataReceived[70]) / 8).ToString();
            // 设置最大纸长度
            txtMaxMarkLength.Text = ((dataReceived[69] * 0x100 + dataReceived[68]) / 8).ToString();
            //补打控制
            if (dataReceived[100] == 0)
            {
                rdoReprintDisable.Checked = true;
            }
            else if (dataReceived[100] == 1)
            {
                rdoReprintEnable.Checked = true;
            }
            // Byte 101 is shown and written back only for models in the small-label list; for
            // others it passes through unchanged.
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                if (dataReceived[101] == 0)
                {
                    rdoSmallLabelDisable.Checked = true;
                }
                else if (dataReceived[101] == 1)
                {
                    rdoSmallLabelEnable.Checked = true;
                }
            }
            //补打提示
            if (dataReceived[113] == 1)
            {
                rdoPrintReprintHintE.Checked = true;
            }
            else if (dataReceived[113] == 0)
            {
                rdoPrintReprintHintD.Checked = true;
            }
            //设置防止粘纸长度
            txtPreventGluePaper.Text = dataReceived[114].ToString();
            //打印浓度
            cmbPrintDensity.SelectedIndex = dataReceived[34];
            //加热调整与打印速度
            if (dataReceived[131] == 0)
            {
                // Bytes 130 and 131 form a signed value: byte 131 is 0 for non-negative values and
                // nonzero for negative ones.
                cmbHeatAdjust.Text = dataReceived[130].ToString();
            }
            else
            {
                // Example: byte 130 = 0xFE with byte 131 nonzero gives -((255 - 254) + 1) = -2.
                cmbHeatAdjust.Text = (-((0xFF - dataReceived[130]) + 1)).ToString();
            }
            if (dataReceived[132] < cmbPrintSpeed.Items.Count + 0x02)
            {
                // The speed byte is stored two above its list index, so a byte of 3 selects index
                // 1.
                cmbPrintSpeed.SelectedIndex = dataReceived[132] - 0x02;
            }
            else
            {
                cmbPrintSpeed.SelectedIndex = 0;
            }
            // Units convert by 625/10000, so raw bytes 0x60, 0x00 give 96 * 625 / 10000 = 6.
            txtMinLabelLength.Text = ((dataReceived[135] * 0x100 + dataReceived[134]) * 625 / 10000).ToString();
        }

        /// <summary>
        /// 设置方式
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool iOK = false;
            intSettingCount += 1;
            if (intSettingCount > 1)
            {
                // After the first write the protocol is asked of the printer again rather than
                // taken from the caller.
                WhichProtocol = printer.IsESCProtocol();
            }
            byte[] GR_ESC = { 0x12, (byte)'c' };
            // The TSPL write header is the ASCII text ZZZCW followed by a space.
            byte[] writeData = { 0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20 };	//ZZZCW
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }
            // The controls are packed into dataReceived before the checksum is computed, so the
            // checksum covers the edited values.
            ReplacePrintSetting();
            int iCKsum = this.CreateCKSum();
            dataReceived[254] = (byte)(iCKsum % 256);
            dataReceived[255] = (byte)(iCKsum / 256);
            try
            {
                // The buffer is larger than either frame: ESC uses 2 + 256 = 258 bytes and TSPL
                // uses 6 + 256 + 2 = 264 bytes.
                byte[] sendBuf = new byte[270];
                if (WhichProtocol == ESC_PROTOCOL) //ESC 协议
                {
                    sendBuf[0] = GR_ESC[0];
                    sendBuf[1] = GR_ESC[1];
                    for (int i = 0; i < 256; i++)
                        sendBuf[i + 2] = dataReceived[i];
                    iOK = printer.WriteData(sendBuf, (dataReceived.Length + GR_ESC.Length));
                }
                if (TSPL_PROTOCOL == WhichProtocol) //TSPL 协议
                {
                    sendBuf[0] = writeData[0];
                    sendBuf[1] = writeData[1];
                    sendBuf[2] = writeData[2];
                    sendBuf[3] = writeData[3];
                    sendBuf[4] = writeData[4];
                    sendBuf[5] = writeData[5];
                    for (int i = 0; i < 256; i++)
                        sendBuf[i + 6] = dataReceived[i];
                    byte[] byteEnd = { 0x0D, 0x0A };
                    // The CR LF terminator goes right after the block, at offset 262.
                    System.Array.Copy(byteEnd, 0, sendBuf, dataReceived.Length + writeData.Length, byteEnd.Length);
                    iOK = printer.WriteData(sendBuf, (dataReceived.Length + writeData.Length + byteEnd.Length));
                }
                // If WhichProtocol matches neither branch, nothing is sent and iOK stays false, so
                // the failure message shows.
                if (!iOK)
                {
                    System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
                }
            }
            finally
            {
                // The finally block closes the port whether the write succeeds, fails or throws.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 设置替换
        /// </summary>
        private void ReplacePrintSetting()
        {
            // Overwrites only the offsets the form edits, in the buffer filled by ReadSettings.
            dataReceived[4] = (byte)cmbBaudRate.SelectedIndex;
            dataReceived[107] = (byte)cmbStopBits.SelectedIndex;
            dataReceived[105] = (byte)cmbParity.SelectedIndex;
            // Both text-to-index lookups go through the printer object; the code page result is
            // parsed with Convert.ToByte, so it must be a numeric string from 0 to 255.
            dataReceived[56] = (byte)printer.GetInternetLanguageIndex(cmbInternatCharSet.Text);
            dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            if (rdoPrintType1.Checked)
            {
                dataReceived[76] = 0;
            }
            if (rdoPrintType2.Checked)
            {
                dataReceived[76] = 1;
            }
            dataReceived[58] = (byte)cmbPaperType.SelectedIndex;
            // A disabled auto-feed group leaves byte 83 as read, which keeps values above 1
            // intact.
            if (grpAutoFeedLabel.Enabled)
            {
                dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0 : 1);
            }
            // Lengths are stored as value * 8, low byte first. Example: a label length of 50 gives
            // 400, so byte 70 = 144 and byte 71 = 1. Reading reverses this: (1 * 256 + 144) / 8 =
            // 50.
            dataReceived[68] = (byte)((Convert.ToInt16(txtMaxMarkLength.Text) * 8) % 256);
            dataReceived[69] = (byte)((Convert.ToInt16(txtMaxMarkLength.Text) * 8) / 256);
            dataReceived[70] = (byte)((Convert.ToInt16(txtLabelLength.Text) * 8) % 256);
            dataReceived[71] = (byte)((Convert.ToInt16(txtLabelLength.Text) * 8) / 256);
            //补打
            if (rdoReprintDisable.Checked)
            {
                dataReceived[100] = 0;
            }
            if (rdoReprintEnable.Checked)
            {
                dataReceived[100] = 1;
            }
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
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
            //补打提示
            if (rdoPrintReprintHintE.Checked)
            {
                dataReceived[113] = 1;
            }
            if (  rdoPrintReprintHintD.Checked)
            {
                dataReceived[113] = 0;
            }
            //防止粘纸补偿长度
            dataReceived[114] = (byte)(Convert.ToInt16(txtPreventGluePaper.Text));
            // The density index is stored directly, matching the 0 to 15 list built in
            // InitControls.
            dataReceived[34] = (byte)cmbPrintDensity.SelectedIndex;
            // The speed byte is parsed from the item's text, while reading maps byte minus two to
            // the index.
            dataReceived[132] = byte.Parse(cmbPrintSpeed.Text);
            if (int.Parse(cmbHeatAdjust.Text) >= 0)
            {
                dataReceived[130] = byte.Parse(cmbHeatAdjust.Text);
                dataReceived[131] = 0;
            }
            else
            {
                // Example: -2 & 255 = 254 with byte 131 = 255, which reading turns back into -2.
                dataReceived[130] = (byte)(int.Parse(cmbHeatAdjust.Text) & 255);
                dataReceived[131] = 255;
            }
            int iValue=0;
            // Example: 6 * 10000 / 625 = 96, so byte 134 = 96 and byte 135 = 0; integer division
            // drops any remainder.
            iValue  = int.Parse(txtMinLabelLength.Text.Trim()) * 10000 / 625;
            dataReceived[134] = (byte)(iValue % 256);
            dataReceived[135] = (byte)(iValue / 256);
        }

        /// <summary>
        /// 创建检验值
        /// </summary>
        /// <returns></returns>
        private int CreateCKSum()
        {
            int iSum = 0;
            // The sum stops before offset 254, so the checksum bytes are not part of their own
            // sum; the total is a plain int, split into low and high bytes by the callers.
            for (int i = 0; i < 254; i++)
            {
                iSum += dataReceived[i];
            }
           return iSum;
        }

        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Only digits, '/' and backspace (8) are allowed through. CheckValue removes any '/'
            // when focus leaves.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '/' && e.KeyChar != 8)
                    e.Handled = true;
            }
        }
        private void CheckValue(object sender, EventArgs e)
        {
            // Empty text becomes "0" so that the later int.Parse calls on save do not throw, and
            // the range limits below are then applied to it.
            ((TextBox)sender).Text = ((TextBox)sender).Text.Replace("/", "");
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
            }
            // Each field is clamped to its own range: label length 0 to 500, maximum mark length
            // 35 to 300, minimum label length 6 to 300, and glue-paper length 0 to 255, which fits
            // the single byte written for it. Example: 600 typed into label length becomes 500.
            if (sender == txtLabelLength)
            {
                if (int.Parse(txtLabelLength.Text.Trim()) > 500)
                {
                    txtLabelLength.Text = "500";
                }
                if (int.Parse(txtLabelLength.Text.Trim()) < 0)
                {
                    txtLabelLength.Text = "0";
                }
            }
            if (sender == txtMaxMarkLength)
            {
                if (int.Parse(txtMaxMarkLength.Text.Trim()) > 300)
                {
                    txtMaxMarkLength.Text = "300";
                }
                if (int.Parse(txtMaxMarkLength.Text.Trim()) < 35)
                {
                    txtMaxMarkLength.Text = "35";
                }
            }
            if (sender == txtMinLabelLength)
            {
                if (int.Parse(txtMinLabelLength.Text.Trim()) > 300)
                {
                    txtMinLabelLength.Text = "300";
                }
                if (int.Parse(txtMinLabelLength.Text.Trim()) < 6)
                {
                    txtMinLabelLength.Text = "6";
                }
            }
            if (sender == txtPreventGluePaper)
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
        }
        private void EnableRePrint(object sender, EventArgs e)
        {
            // The hint group is enabled only when reprint is enabled and small label is disabled.
            // The same condition is also written to the hint-disable button, so it is checked
            // whenever that condition holds.
            groupBox8.Enabled = rdoReprintEnable.Checked && rdoSmallLabelDisable.Checked;
            rdoPrintReprintHintD.Checked = rdoReprintEnable.Checked && rdoSmallLabelDisable.Checked;
        }
    }
}
