/*
 * Reads a 256-byte settings block from a printer, shows some of its bytes in the form's controls,
 * and writes the edited block back. SetPrinter must be called before the form loads, because the
 * Load handler calls ReadSettings, which uses the printer. ReadSettings sends a 6-byte request and
 * reads the reply into dataReceived, checks the header byte and the checksum, and then
 * SplitSetting maps fixed byte offsets onto the controls. btnWrite_Click patches that same buffer
 * through ReplacePrintSetting, recomputes the checksum, wraps the block in a 6-byte prefix and a
 * two-byte terminator, and sends it. Because the write reuses the buffer that was read, any bytes
 * the form does not show go back to the printer unchanged.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_D21 : Form
    {
        #region 打印机协议类型。
        public int WhichProtocol = -1;
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        #endregion
        #region private variables

        /// <summary>
        /// 打印机对象，用来读写数据
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Shared settings block: byte 0 must be 120, and bytes 254 and 255 hold the low and high
        /// bytes of the sum of bytes 0 to 253.
        /// </summary>
        byte[] dataReceived = new byte[256];
        private int intSettingCount;
        bool bln5AutoLocaVer;
        private byte[] PrinterVersion = new byte[4];
        private byte[] LPQDesVersion = new byte[] { 0x01, 0x04, 0x05, 0x00 };
        private byte[] LPQSeagullVersion = new byte[] { 0x02, 0x05, 0x11, 0x00 };
        private int PrinterVerLen = 0;
        private bool bSeagullDriver = false;
        private static byte[] writeByte = new byte[5];

        #endregion

        /// <summary>
        /// 将BasePrinter设为本类属性
        /// </summary>
        /// <param name="print"></param>
        public void SetPrinter(BasePrinter print)
        {
            // FormSetting_Load dereferences this field, so it must be set before the form is
            // shown.
            printer = print;
        }

        public FormSetting_D21()
        {
            InitializeComponent();
        }

        #region event
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {

            // A TimeoutException from the first read leads to exactly one more attempt; an
            // exception from that second attempt is not caught here.
            try
            {
                ReadSettings();
            }
            catch (TimeoutException)
            {
                ReadSettings();
            }
        }

        private void ReadSettings()
        {
            byte[] readByte = new byte[6] { 90, 90, 90, 67, 82, 10 };
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            printer.WriteData(readByte, 6);
            // Waits 1000 ms on a TCPIP port and 200 ms on any other port, so the reply can arrive
            // before ReadData runs.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);

            int intResult = printer.ReadData(ref dataReceived);
            
            Thread.Sleep(100);
            // Zero checksum bytes together with a short first read mean the reply arrived in
            // pieces. A second read is then appended at offset intResult and capped at 256 bytes,
            // so a first read of 200 bytes and a second of 56 fill offsets 200 to 255.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && intResult != 256)
            {
                byte[] dataReceived1 = new byte[256];
                int tempcount = printer.ReadData(ref dataReceived1);
                int j;
                for (j = 0; j < tempcount && intResult + j < this.dataReceived.Length; j++)
                {
                    this.dataReceived[intResult + j] = dataReceived1[j];
                }
            }

            // The sum covers bytes 0 to 253 only, so the two stored checksum bytes do not count
            // toward it.
            int CKSum = CreateCKSum();
            if (dataReceived[0] != 120)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            // For example, a sum of 30000 must be stored as 48 at byte 254 (30000 % 256) and 117
            // at byte 255 (30000 / 256).
            if (dataReceived[254] != (byte)(CKSum % 256) || dataReceived[255] != (byte)(CKSum / 256))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }

            // The controls are filled only after both the header check and the checksum check
            // pass.
            SplitSetting();
            printer.ClosePort();
        }

        /// <summary>
        /// 给控件赋初始值
        /// </summary>
        private void SplitSetting()
        {
            // Byte values used directly as list indexes fall back to item 0 when they are beyond
            // the item count.
            if (dataReceived[56] < cmbInternatCharSet.Items.Count)
            {
                cmbInternatCharSet.SelectedIndex = this.dataReceived[56];
            }
            else
            {
                cmbInternatCharSet.SelectedIndex = 0;
            }

            // The read goes through GetCodeTableIndex with the byte value as the second argument;
            // ReplacePrintSetting calls the same method with the arguments swapped.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());
            //撕纸贴标复位模式
            if (dataReceived[83] == 0)
            {
                rdoAutoFeedLabelDisable.Checked = true;
            }
            else
            {
                rdoAutoFeedLabelEnable.Checked = true;

            }

            //重打选项
            switch (dataReceived[100])
            {
                // Values other than 0 or 1 leave the radio buttons as the designer set them, with
                // Enable checked.
                case 0:
                    this.rdoReprintDisable.Checked = true;
                    break;
                case 1:
                    this.rdoReprintEnable.Checked = true;
                    break;
            }

            //重打提示
            switch (dataReceived[113])
            {
                // Values other than 0 or 1 likewise keep the designer default,
                // rdoPrintReprintHintE.
                case 0:
                    this.rdoPrintReprintHintD.Checked = true;
                    break;
                case 1:
                    this.rdoPrintReprintHintE.Checked = true;
                    break;
            }

            if (dataReceived[34] < cmbPrintDensity.Items.Count)
            {
                cmbPrintDensity.SelectedIndex = dataReceived[34];
            }
            else
            {
                cmbPrintDensity.SelectedIndex = 0;
            }
            if (this.dataReceived[58] < this.cmbJudgePaperMode.Items.Count)
            {
                cmbJudgePaperMode.SelectedIndex = this.dataReceived[58];
            }
            else
            {
                cmbJudgePaperMode.SelectedIndex = 0;
            }
            // Shown as a decimal number from 0 to 255, the same range that CheckValue enforces.
            this.txtPreventGluePaper.Text = ((int)dataReceived[114]).ToString();
            // Byte 131 acts as a sign flag for byte 130. When it is non-zero, byte 130 is read as
            // a negative number: 251 gives -(255 - 251 + 1) = -5. If that text matches no list
            // item, SelectedIndex stays at -1.
            if (dataReceived[131] == 0)
            {
                this.cmbHeatAdjust.Text = dataReceived[130].ToString();
            }
            else
            {
                this.cmbHeatAdjust.Text = (-(255 - dataReceived[130] + 1)).ToString();
            }
            // The stored speed is offset by 2 from the list index: value 2 selects item 0 and
            // value 4 selects item 2. Any value outside that range selects item 0.
            if (dataReceived[132] >= 2 && dataReceived[132] < this.cmbPrintSpeed.Items.Count + 2)
            {
                this.cmbPrintSpeed.SelectedIndex = (int)(dataReceived[132] - 2);
            }
            else
            {
                this.cmbPrintSpeed.SelectedIndex = 0;
            }
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool flag = false;
            byte[] writeByte = new byte[6] { 90, 90, 90, 67, 87, 32 }; 
            // Refuses to write unless a valid block has been read, because the whole buffer is
            // sent back to the printer.
            if (dataReceived[0] != 120)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                return;
            }
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            try
            {
                // The controls must be copied into the buffer before the checksum is computed, so
                // that the sum covers the new values.
                ReplacePrintSetting();

                int CKSum = CreateCKSum();
                dataReceived[254] = (byte)(CKSum % 256);
                dataReceived[255] = (byte)(CKSum / 256);

                // 6 prefix bytes, 256 data bytes and 2 terminator bytes use 264 of the 270 bytes;
                // the length passed to WriteData stops at 264.
                byte[] buffer = new byte[270];
                buffer[0] = writeByte[0];
                buffer[1] = writeByte[1];
                buffer[2] = writeByte[2];
                buffer[3] = writeByte[3];
                buffer[4] = writeByte[4];
                buffer[5] = writeByte[5];

                for (int i = 0; i < 256; i++)
                {
                    buffer[i + 6] = dataReceived[i];
                }

                //写回，发送结束符\r\n
                byte[] endbyte = new byte[2] { 13, 10 };
                // The terminator goes at offset 256 + 6 = 262, right after the data.
                Array.Copy(endbyte, 0, buffer, dataReceived.Length + writeByte.Length, endbyte.Length);

                flag = printer.WriteData(buffer, dataReceived.Length + writeByte.Length + endbyte.Length);

                if (!flag)
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);

                    this.Close();
                }
            }
            finally
            {
                // The port is closed both after a completed write and after an exception, such as
                // a parse failure in ReplacePrintSetting.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 保存参数到打印机中
        /// </summary>
        private void ReplacePrintSetting()
        {
            this.dataReceived[34] = (byte)(cmbPrintDensity.SelectedIndex);
            // The character set is written from the item text through the printer's lookup, while
            // SplitSetting reads it back as a plain index.
            dataReceived[56] = (byte)printer.GetInternetLanguageIndex(cmbInternatCharSet.Text);
            dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0 : 1);

            // Both byte 59 and byte 58 receive the same index, but SplitSetting reads only byte
            // 58.
            dataReceived[59] = (byte)cmbJudgePaperMode.SelectedIndex;
            dataReceived[58] = (byte)cmbJudgePaperMode.SelectedIndex;
            //打印速度
            dataReceived[132] = byte.Parse(cmbPrintSpeed.Text);
            //第114个字节撕纸后回纸到位后的走纸量
            dataReceived[114] = byte.Parse(txtPreventGluePaper.Text);

            //重打选项
            if (this.rdoReprintDisable.Checked)
            {
                dataReceived[100] = 0;
            }
            if (this.rdoReprintEnable.Checked)
            {
                dataReceived[100] = 1;
            }

            //重打提示
            if (this.rdoPrintReprintHintD.Checked)
            {
                dataReceived[113] = 0;
            }
            if (this.rdoPrintReprintHintE.Checked)
            {
                dataReceived[113] = 1;
            }
            //热敏打印头初始值
            if (this.cmbHeatAdjust.SelectedIndex < 0)
            {
                // No list item matched the value read, so bytes 130 and 131 keep the printer's value.
            }
            else if (int.Parse(this.cmbHeatAdjust.Text) >= 0)
            {
                dataReceived[130] = (byte)(byte.Parse(this.cmbHeatAdjust.Text));
                dataReceived[131] = 0;
            }
            else
            {
                // Masking with 0xff stores the two's-complement low byte, so -5 is stored as 251
                // with byte 131 set to 0xff, the reverse of SplitSetting.
                dataReceived[130] = (byte)(int.Parse(this.cmbHeatAdjust.Text) & 0xff);
                dataReceived[131] = 0xff;
            }
        }

        /// <summary>
        /// The largest possible sum is 254 × 255 = 64770, so it always fits in the two checksum
        /// bytes.
        /// </summary>
        private int CreateCKSum()
        {
            int CKSum = 0;
            for (int i = 0; i < 254; i++)
            {
                CKSum += dataReceived[i];
            }
            return CKSum;
        }

        #region check import value

        /// <summary>
        /// 只允许输入数字
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Rejects every key except the digits and the control codes 127 and 8 (backspace), by
            // marking the key press as handled.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 127) && (e.KeyChar != 8))
            {
                e.Handled = true;

            }
        }
        //字符判断，除了  0--32 
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            // Accepts only codes 33 to 126 plus 127 and 8, so space and other control codes are
            // blocked.
            if ((e.KeyChar < 33 || e.KeyChar > 126) && (e.KeyChar != 127) && (e.KeyChar != 8))
            {
                e.Handled = true;

            }
        }

        /// <summary>
        /// 只允许输入数字，为空时自动为0
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            // An empty or all-blank box becomes "0", so later parsing always finds a number.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            if (sender == this.txtPreventGluePaper)
            {
                // Clamps the typed value to the range 0 to 255, so byte.Parse in
                // ReplacePrintSetting accepts it.
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) > 255)
                {
                    this.txtPreventGluePaper.Text = "255";
                }
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) < 0)
                {
                    this.txtPreventGluePaper.Text = "0";
                }

            }
        }

        /// <summary>
        /// 只允许输入数字
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            // Uses the same key filter as CheckImportNumber.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 127) && (e.KeyChar != 8))
            {
                e.Handled = true;

            }

        }
        #endregion
        #endregion

    }
}
