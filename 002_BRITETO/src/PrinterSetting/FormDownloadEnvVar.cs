/*
 * Sends a fixed 65536-byte environment block to the printer. CreateD builds the block from env.txt
 * in the application folder plus the printer name chosen in the combo box, whose entries come from
 * a list file that the edit button opens for change. The download activates PrinterGDS.DO_dfu and
 * sends a 76-byte header with a checksum and the length. It waits for a one-byte status, then
 * sends the block and polls for a second status. A zero status means accepted, and codes 1 to 6
 * map to resource messages.
 */
namespace BRITETO.PrinterSetting
{
    using System;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using BRITETO.Printer.PrinterConfigure;
    using System.IO;
    using System.Threading;
    using BRITETO.ProvideBase;
    using BRITETO;
    using BRITETO.Printer;

    /// <summary>下载环境变量
    /// </summary>
    public partial class FormDownloadEnvVar : Form
    {
        /// <summary>打印机
        /// </summary>
        private BasePrinter printer;

        /// <summary>
        /// List file read into the combo box by the Load handler and reloaded after the edit
        /// dialog.
        /// </summary>
        private string Path1 = "";
        #region 窗体操作

        /// <summary>构造窗体
        /// </summary>
        public FormDownloadEnvVar()
        {
            InitializeComponent();
            Path1 = BaseLogger.GetWriteableAppDataPath() + "DLEvnPrinterList.txt";
        }

        /// <summary>设置当前打印机
        /// </summary>
        /// <param name="print">打印机指针.
        /// </param>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>窗体加载
        /// </summary>
        private void FormDownloadEnvVar_Load(object sender, EventArgs e)
        {
            PublicFunction.ReadTextToCtlByLine(Path1, cmbPrinterList);
            // Selecting the first entry fills the combo box text, without which the download
            // handler returns at once.
            if (cmbPrinterList.Items.Count > 0)
            {
                cmbPrinterList.SelectedIndex = 0;
            }
        }

        /// <summary>下载
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // A blank printer name ends the download without any message.
            if (cmbPrinterList.Text.Trim().Length == 0)
            {
                return;
            }

            int iLength = 65536;
            uint crc32_value = 0x00000000;
            byte[] bDDDD = new byte[iLength];
            byte[] bRead = new byte[1];
            int iRead = 0;
            string message = "";
            // CreateD shows its own message on failure, so returning here needs none.
            if (!this.CreateD(ref bDDDD))
            {
                return;
            }

            bool IsOPend = this.printer.IsPortOpen;
            try
            {
                if (!IsOPend)
                {
                    this.printer.OpenPort();
                }

                PrinterGDS gds = new PrinterGDS(this.printer);
                gds.DoActive(PrinterGDS.DO_dfu);
                Thread.Sleep(100);

                byte[] bByte = new byte[76];
                // The header checksum comes from crc32_GDL over the whole 65536-byte block,
                // including the checksum CreateD already stored in its first four bytes.
                crc32_value = BasePrinter.crc32_GDL(crc32_value, bDDDD, (uint)bDDDD.Length);
                // Checksum and length are stored low byte first; 65536 = 0x00010000 becomes 0x00,
                // 0x00, 0x01, 0x00 in bytes 4 to 7. Byte 8 is set to 5 and bytes 9 to 75 stay
                // zero.
                bByte[0] = (byte)(crc32_value % 256);
                bByte[1] = (byte)((crc32_value & 0x0000FF00) >> 8);
                bByte[2] = (byte)((crc32_value & 0x00FF0000) >> 16);
                bByte[3] = (byte)((crc32_value & 0xFF000000) >> 24);
                bByte[4] = (byte)(iLength % 256);
                bByte[5] = (byte)((iLength & 0x0000FF00) >> 8);
                bByte[6] = (byte)((iLength & 0x00FF0000) >> 16);
                bByte[7] = (byte)((iLength & 0xFF000000) >> 24);
                bByte[8] = 5; 
                this.printer.WriteData(bByte, bByte.Length);

                Thread.Sleep(100);
                iRead = this.printer.ReadData(ref bRead, 0, 1);

                // A nonzero status stops the run before the block is sent; values outside 1 to 6
                // leave message empty, so an empty box is shown.
                if (iRead > 0 && bRead[0] != 0x00)
                {
                    byte bRead1 = bRead[0];
                    switch (bRead1)
                    {
                        case 0x01:
                            message = ResourceMine.err_Type;
                            break;
                        case 0x02:
                            message = ResourceMine.err_Head;
                            break;
                        case 0x03:
                            message = ResourceMine.err_Crc;
                            break;
                        case 0x04:
                            message = ResourceMine.err_Storage;
                            break;
                        case 0x05:
                            message = ResourceMine.err_StorageCheck;
                            break;
                        case 0x06:
                            message = ResourceMine.err_Name;
                            break;
                    }

                    MessageBox.Show(message);
                    return;
                }
                else if (iRead == 0)
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                    return;
                }

                // The block goes out in one write, only after the header is accepted.
                this.printer.WriteData(bDDDD, bDDDD.Length);

                int iR = 0;
                // A fresh zeroed buffer means a timeout leaves bRead[0] at 0, so the status check
                // below passes and the iRead == 0 branch reports the failed read.
                bRead = new byte[1];
                // Up to 100 reads with a one-second pause after each empty one give the printer
                // about 100 seconds to answer.
                for (iR = 0; iR < 100; iR++)
                {
                    iRead = this.printer.ReadDataS(ref bRead, 0, 1);
                    if (iRead > 0)
                    {
                        break;
                    }

                    Thread.Sleep(1000);
                }

                if (bRead[0] != 0x00)
                {
                    switch (bRead[0])
                    {
                        case 0x01:
                            message = BRITETO.Printer.PrinterConfigure.ResourceMine.err_Type;
                            break;
                        case 0x02:
                            message = BRITETO.Printer.PrinterConfigure.ResourceMine.err_Head;
                            break;
                        case 0x03:
                            message = BRITETO.Printer.PrinterConfigure.ResourceMine.err_Crc;
                            break;
                        case 0x04:
                            message = BRITETO.Printer.PrinterConfigure.ResourceMine.err_Storage;
                            break;
                        case 0x05:
                            message = BRITETO.Printer.PrinterConfigure.ResourceMine.err_StorageCheck;
                            break;
                        case 0x06:
                            message = BRITETO.Printer.PrinterConfigure.ResourceMine.err_Name;
                            break;
                    }

                    MessageBox.Show(message);
                    return;
                }
                else if (iRead == 0)
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                    return;
                }

                MessageBox.Show(ResourceMine.downloadSuccess);
                // Closing after success still runs the finally block, which closes the port if
                // this handler opened it.
                this.Close();
            }
            catch (Exception Err)
            {
                // Any exception ends the download with its message shown; the finally block still
                // closes the port.
                MessageBox.Show(Err.Message);
                return;
            }
            finally
            {
                if (!IsOPend && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }
        #endregion

        /// <summary>组合待下载的数据
        /// </summary>
        private bool CreateD(ref byte[] bDDDD)
        {
            try
            {
                // Layout: bytes 0 to 3 hold a checksum of bytes 4 to 65535. From byte 4 come the
                // ASCII text of env.txt, with each CR LF turned into a NUL, and then directly the
                // printer name; the rest stays zero.
                string m_AppPath = AppDomain.CurrentDomain.BaseDirectory;
                m_AppPath += "env.txt";
                if (!File.Exists(m_AppPath))
                {
                    MessageBox.Show(ResourceMine.FileNotExist);
                    return false;
                }
                string strAra = File.ReadAllText(m_AppPath);
                Console.WriteLine(strAra);
                // Example: "A=1\r\nB=2" with printer name "P1" becomes "A=1\0B=2P1", nine bytes
                // written at offsets 4 to 12.
                strAra = strAra.Replace("\r\n", '\0'.ToString());
                strAra = strAra + cmbPrinterList.Text.Trim();
                byte[] crc32 = Encoding.GetEncoding("ASCII").GetBytes(strAra);
                // Text longer than 65532 bytes runs past the buffer and throws; the catch below
                // shows the message and returns false.
                for (int i = 0; i < crc32.Length; i++)
                {
                    bDDDD[i + 4] = crc32[i];
                }
                // Table-driven CRC over all 65532 bytes after the checksum slot, trailing zeros
                // included, starting from 0xffffffff and inverted at the end.
                uint crc32_value = 0xffffffff;
                for (int i = 0; i < bDDDD.Length - 4; i++)
                {
                    crc32_value = (crc32_value >> 8) ^ BasePrinter.crc32_tab[(crc32_value ^ (bDDDD[(i + 4)])) & 0xff];
                }
                crc32_value = crc32_value ^ 0xffffffff;
                // The value is padded to eight hex digits and split into pairs, so bytes 0 to 3
                // get it low byte first: 0x1A2B3C4D gives 0x4D, 0x3C, 0x2B, 0x1A, and 0xABC pads
                // to "00000abc", giving 0xBC, 0x0A, 0, 0.
                String abc = Convert.ToString((long)crc32_value, 16);
                abc = "00000000".Substring(0, 8 - abc.Length) + abc;
                string b4 = abc.Substring(6, 2);
                int need1 = int.Parse(b4.ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                string b3 = abc.Substring(4, 2);
                int need2 = int.Parse(b3.ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                string b2 = abc.Substring(2, 2);
                int need3 = int.Parse(b2.ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                string b1 = abc.Substring(0, 2);
                int need4 = int.Parse(b1.ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                bDDDD[0] = (byte)(need1 & 0xFF);
                bDDDD[1] = (byte)(need2 & 0xFF);
                bDDDD[2] = (byte)(need3 & 0xFF);
                bDDDD[3] = (byte)(need4 & 0xFF);
                return true;
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message);
                return false;
            }
        }

        private void btnEditFN_Click(object sender, EventArgs e)
        {
            FormEditList fel = new FormEditList();
            fel.ItemName = ResourceMine.PN;
            fel.FilePath = this.Path1;
            fel.ShowDialog();
            // The combo box is reloaded only when the editor's IsC is true after the dialog
            // closes.
            if (fel.IsC)
            {
                PublicFunction.ReadTextToCtlByLine(Path1, cmbPrinterList);
            }
        }
    }
}
