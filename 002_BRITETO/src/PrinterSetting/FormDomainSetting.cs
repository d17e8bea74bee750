/*
 * Reads and writes a domain name and port held by the printer through one ten-byte command buffer
 * that both buttons patch before sending. Reading sends the query form, waits half a second and
 * takes the two length-prefixed strings out of the reply. Setting sends the command with the
 * payload length, then each string as a length byte plus ASCII text, and counts a ten-byte reply
 * as success. Each handler opens the port only if it was closed and closes it again only in that
 * case.
 */
namespace BRITETO.PrinterSetting
{
    // System
    using System;
    using System.Windows.Forms;
    using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;
    using System.Text;
    using System.Threading;

    /// <summary>设置域名和端口
    /// </summary>
    public partial class FormDomainSetting : System.Windows.Forms.Form
    {
        /// <summary>当前打印机
        /// </summary>
        private BasePrinter printer;

        /// <summary>长度
        /// </summary>
        private int iA = 0;

        /// <summary>接收缓存的域名长度
        /// </summary>
        private int iD = 0;

        /// <summary>接收缓存的端口长度
        /// </summary>
        private int iP = 0;

        /// <summary>
        /// 读取时  发送的指令
        /// </summary>
        private byte[] bC = new byte[10] { 0x1B, 0x1C, 0x07, 0x06, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// 接收到的缓存
        /// </summary>
        private byte[] bR = new byte[255];
        #region 窗体构造

        /// <summary>构造窗体
        /// </summary>
        /// <param name="bp">绑定的打印机</param>
        public FormDomainSetting(BasePrinter bp)
        {
            InitializeComponent();
            printer = bp;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>读取域名和端口
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // Remembered so the finally block closes the port only when this handler opened it.
            bool IsOPend = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }

                // Byte 3 selects the read form and bytes 4 to 9 are cleared, because the set
                // handler leaves its payload length in bytes 6 and 7 of the shared buffer.
                bC[3] = 0xFD;
                bC[4] = 0x00;
                bC[5] = 0x00;
                bC[6] = 0x00;
                bC[7] = 0x00;
                bC[8] = 0x00;
                bC[9] = 0x00;
                printer.WriteData(bC, bC.Length);

                bR = new byte[255];
                Thread.Sleep(500);

                int iRead = printer.ReadDataS(ref bR, 0, bR.Length);
                // Replies of 25 bytes or fewer are rejected before any offset below is used.
                if (iRead <= 25)
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                    return;
                }

                // bR[10] is the domain length and the domain starts at offset 11; the next byte is
                // the port length and the port follows it. Example: bR[10] = 3 puts the domain at
                // 11 to 13, the port length at 14 and the port from 15.
                this.txtDomain.Text = Encoding.Default.GetString(this.bR, 11, this.bR[10]);
                this.txtPort.Text = Encoding.Default.GetString(this.bR, 11 + this.bR[10] + 1, this.bR[11 + this.bR[10]]);
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message);
            }
            finally
            {
                if (!IsOPend && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>设置域名和端口
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            bool IsOPend = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }

                byte[] bDAndP = null;
                // Only bytes 3, 6 and 7 are written here; bytes 4, 5, 8 and 9 keep the zeros left
                // by the initial buffer or by the last read.
                bC[3] = 0x06;
                // The 2 covers the two length bytes. Example: domain "abc" and port "9100" give 3
                // + 4 + 2 = 9, so bC[6] = 9 and bC[7] = 0, low byte first.
                iA = this.txtDomain.Text.Trim().Length + this.txtPort.Text.Trim().Length + 2;
                bC[6] = (byte)(iA % 256);
                bC[7] = (byte)(iA / 256);
                printer.WriteData(bC, bC.Length);

                //域名
                string m_String = this.txtDomain.Text.Trim();
                bDAndP = new byte[] { (byte)m_String.Length };
                printer.WriteData(bDAndP, bDAndP.Length);
                printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(m_String), m_String.Length);

                //端口
                m_String = this.txtPort.Text.Trim();
                bDAndP = new byte[] { (byte)m_String.Length };
                printer.WriteData(bDAndP, bDAndP.Length);
                printer.WriteData(Encoding.GetEncoding("ASCII").GetBytes(m_String), m_String.Length);

                Thread.Sleep(500);
                bR = new byte[10];
                int iRead = printer.ReadDataS(ref bR, 0, bR.Length);
                // Success is judged only by receiving exactly ten bytes; their content is not
                // checked.
                if (iRead == 10)
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message);
            }
            finally
            {
                if (!IsOPend && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        #endregion
    }
}
