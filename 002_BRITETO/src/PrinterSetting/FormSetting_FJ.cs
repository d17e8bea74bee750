/*
 * Reads and changes a printer's density and serial-port settings through a fixed dialog.
 * Form3_Load, wired to the form's Load event, opens the port if needed, sends query commands,
 * pauses briefly, reads each reply and picks matching combo-box entries; it also primes the
 * density bytes in bRR. button2_Click then turns the selections into two four-byte commands, one
 * from bRR and one from bR, writes them and closes the form. Both handlers close the port only
 * when they opened it, so a port the caller left open stays open.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_FJ : Form
    {
        Printer.BasePrinter printer;
        /// <summary>
        /// Bit masks indexed most significant first: position 0 is 0x80 and position 7 is 0x01, so
        /// SetBit and GetBit number bits from the top.
        /// </summary>
        static byte[] bitsHelper = new byte[] { 128, 64, 32, 16, 8, 4, 2, 1 };
        /// <summary>
        /// Parameter bytes for the 0x1D 0x46 command; they start at zero and SetBit changes only
        /// the named bits, so bits no case touches stay zero.
        /// </summary>
        byte[] bR = new byte[2];
        /// <summary>
        /// Parameter bytes for the 0x1D 0x47 command; Form3_Load clears them and may set the low
        /// bit of the second byte before button2_Click adds density bits.
        /// </summary>
        byte[] bRR = new byte[2];



        public FormSetting_FJ(Printer.BasePrinter print)
        {
            InitializeComponent();
            printer = print;
        }

        /// <summary>
        /// Closes without sending anything to the printer.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Remembers whether the port was already open so the finally block closes only a port
            // this handler opened.
            bool isFirst = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }

                //浓度
                byte[] sql;

                // The density command goes out as its own write, before the port settings command.
                byte[] time_sql = new byte[] { 0x1D, 0x47, 0x00, 0x00 };
                sql = time_sql;
                //密度
                int cmb = this.cmbDensidy.SelectedIndex;
                // Maps the density list position to bits ORed into bRR[0]: position 0 gives 12
                // (0x0C), 1 adds nothing, 2 gives 4 and 3 gives 8; with no selection nothing is
                // added.
                switch (cmb)
                {
                    case 0:
                        //12
                        bRR[0] |= 12;
                        break;
                    case 1:
                        //00
                        bRR[0] += 0;
                        break;
                    case 2:
                        //04
                        bRR[0] |= 4;
                        break;
                    case 3:
                        //08
                        bRR[0] |= 8;
                        break;
                }


                // The second byte carries whatever Form3_Load placed in bRR[1].
                sql[2] = bRR[0];
                sql[3] = bRR[1];
                printer.WriteData(sql, sql.Length);

                byte[] isqp = new byte[] { 0x1D, 0x46, 0x00, 0x00 };
                sql = isqp;
                //波特率
                switch (cmbBautRate.SelectedIndex)
                {
                    //4800
                    case 0:
                        // Baud rate is coded in three bits: 0x01 of bR[1] and 0x80 and 0x40 of
                        // bR[0]. For example position 1 clears 0x01 in bR[1], sets 0x80 and clears
                        // 0x40 in bR[0].
                        SetBit(ref bR[1], 7, false);
                        SetBit(ref bR[0], 0, true);
                        SetBit(ref bR[0], 1, true);
                        break;
                    //9600
                    case 1:
                        SetBit(ref bR[1], 7, false);
                        SetBit(ref bR[0], 0, true);
                        SetBit(ref bR[0], 1, false);
                        break;
                    //19200
                    case 2:
                        SetBit(ref bR[1], 7, true);
                        SetBit(ref bR[0], 0, true);
                        SetBit(ref bR[0], 1, false);
                        break;
                    //38400
                    case 3:
                        SetBit(ref bR[1], 7, false);
                        SetBit(ref bR[0], 0, false);
                        SetBit(ref bR[0], 1, true);
                        break;
                    //57600
                    case 4:
                        SetBit(ref bR[1], 7, false);
                        SetBit(ref bR[0], 0, false);
                        SetBit(ref bR[0], 1, false);
                        break;
                    //115200
                    case 5:
                        SetBit(ref bR[1], 7, true);
                        SetBit(ref bR[0], 0, false);
                        SetBit(ref bR[0], 1, false);
                        break;
                    //230400
                    case 6:
                        SetBit(ref bR[1], 7, true);
                        SetBit(ref bR[0], 0, false);
                        SetBit(ref bR[0], 1, true);
                        break;
                    //250000
                    case 7:
                        SetBit(ref bR[1], 7, true);
                        SetBit(ref bR[0], 0, true);
                        SetBit(ref bR[0], 1, true);
                        break;
                    // No selection (index -1) lands here and encodes the same bits as position 7.
                    default:
                        SetBit(ref bR[1], 7, true);
                        SetBit(ref bR[0], 0, true);
                        SetBit(ref bR[0], 1, true);
                        break;
                }

                //奇偶校验位
                switch (this.cmbParity.SelectedIndex)
                {
                    //无
                    case 0:
                        // Parity uses bits 0x20 and 0x10 of bR[0]: none clears both, position 1
                        // sets only 0x10, position 2 sets both.
                        SetBit(ref bR[0], 2, false);
                        SetBit(ref bR[0], 3, false);
                        break;
                    //偶效验
                    case 2:
                        SetBit(ref bR[0], 2, true);
                        SetBit(ref bR[0], 3, true);
                        break;
                    //奇校验
                    case 1:
                        SetBit(ref bR[0], 2, false);
                        SetBit(ref bR[0], 3, true);
                        break;
                    // Without a selection the position 1 pattern is used.
                    default:
                        SetBit(ref bR[0], 2, false);
                        SetBit(ref bR[0], 3, true);
                        break;
                }

                //停止位
                switch (this.cmbStopBit.SelectedIndex)
                {
                    //1位
                    case 0:
                        // Stop bits use 0x10 and 0x08 of bR[1]: position 0 clears both, position 2
                        // sets 0x10 only, position 1 sets both; no selection falls to the position
                        // 1 pattern.
                        SetBit(ref bR[1], 3, false);
                        SetBit(ref bR[1], 4, false);
                        break;
                    //2位
                    case 2:
                        SetBit(ref bR[1], 3, true);
                        SetBit(ref bR[1], 4, false);
                        break;
                    //1.5位
                    case 1:
                        SetBit(ref bR[1], 3, true);
                        SetBit(ref bR[1], 4, true);
                        break;
                    default:
                        SetBit(ref bR[1], 3, true);
                        SetBit(ref bR[1], 4, true);
                        break;
                }
                // Example: baud position 1, parity position 0 and stop bit position 0 give bR =
                // {0x80, 0x00}, since no other bits are ever set.
                sql[2] = bR[0];
                sql[3] = bR[1];

                printer.WriteData(sql, sql.Length);

                // Reached only when both writes completed without throwing.
                MessageBox.Show(Printer.PrinterConfigure.ResourceMine.SavingSettingOK);

            }
            catch (Exception ex)
            {
                // A failure while opening or writing is shown as a message box; the finally block
                // still runs.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!isFirst && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
                // The form closes after saving whether or not an error occurred.
                this.Close();
            }
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            bool isFirst = printer.IsPortOpen;
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }


                // Density query; byte 4 of the reply is an ASCII digit: '0' selects list position
                // 1, '4' position 2, '2' position 3 and anything else position 0.
                byte[] buffer = new byte[] { 0x1d, 0x28, 0x45, 0x02, 00, 0x06, 0x05 };
                printer.WriteData(buffer, buffer.Length);

                // The 20 ms pause gives the printer time to answer before reading; each later
                // query repeats this pattern.
                Thread.Sleep(20);
                byte[] data = new byte[8];
                int ret = printer.ReadDataUtilEOF(data, 0, 0x00, data.Length);
                // With four or fewer bytes back, the density list keeps its designer state.
                if (ret > 4)
                {
                    if (data[4] == 48)
                    {
                        cmbDensidy.SelectedIndex = 1;
                    }
                    else if (data[4] == 52)
                    {
                        cmbDensidy.SelectedIndex = 2;
                    }
                    else if (data[4] == 50)
                    {
                        cmbDensidy.SelectedIndex = 3;
                    }
                    else
                    {
                        cmbDensidy.SelectedIndex = 0;
                    }
                }


                // Same query shape with last byte 0x01; the reply text from offset 4 becomes the
                // baud rate combo's text.
                buffer = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x0C, 0x01 };

                printer.WriteData(buffer, buffer.Length);

                Thread.Sleep(20);
                data = new byte[12];
                ret = printer.ReadDataUtilEOF(data, 0, 0x00, data.Length);
                if (ret > 8)
                {
                    // Length is the byte count after the four-byte header, minus one more when the
                    // buffer's last byte is zero; e.g. ret 10 with data[11] == 0 gives five
                    // characters from offset 4.
                    this.cmbBautRate.Text = Encoding.Default.GetString(data, 4, (data[data.Length - 1] == 0 ? ret - 4 - 1 : ret - 4));

                }
                else
                {
                    this.cmbBautRate.SelectedIndex = 0;
                }


                // Reuses the query buffer, changing only its last byte to ask for parity.
                buffer[6] = 0x02;
                printer.WriteData(buffer, buffer.Length);

                Thread.Sleep(20);
                data = new byte[6];
                ret = printer.ReadData(ref data, 0, data.Length);

                if (ret > 4)
                {
                    // Turns the ASCII digit into a list position, so '0' is position 0, '1'
                    // position 1 and '2' position 2; a digit outside that range throws and lands
                    // in the catch block.
                    this.cmbParity.SelectedIndex = data[4] - 48;
                }
                else
                {
                    this.cmbParity.SelectedIndex = 0;
                }

                // Last byte 0x05 asks for stop bits.
                buffer[6] = 0x05;
                printer.WriteData(buffer, buffer.Length);

                Thread.Sleep(20);
                data = new byte[6];
                ret = printer.ReadData(ref data, 0, data.Length);
                if (ret > 4)
                {
                    // '2' maps to position 2, '1' to position 0, any other reply to position 1.
                    if (data[4] == 50)
                    {
                        this.cmbStopBit.SelectedIndex = 2;
                    }
                    else if (data[4] == 49)
                    {
                        this.cmbStopBit.SelectedIndex = 0;
                    }
                    else
                    {
                        this.cmbStopBit.SelectedIndex = 1;
                    }

                }
                else
                {
                    this.cmbStopBit.SelectedIndex = 0;
                }

                ////读取浓度

                bRR[0] = 0;
                // bRR is cleared here so button2_Click starts from the state read at load.
                bRR[1] = 0;
                byte[] param = new byte[] {
                            0x1D, // GS     
                             0x49,  //i
                             0x4a             
                    };
                byte[] data2 = new byte[14];
                printer.WriteData(param, param.Length);
                Thread.Sleep(20);

                int n = printer.ReadDataUtilEOF(data2, 0, 0x00, 0x00, data2.Length);


                // Six bytes from offset 7 are read as text even when fewer arrived; the value is
                // only used when n exceeds 13.
                string temp = Encoding.Default.GetString(data2, 7, 6);

                if (n > 13)
                {
                    // Sets bit 0x01 of bRR[1] unless the text reads ENABLE, so that bit is later
                    // sent in the density command.
                    SetBit(ref bRR[1], 7, "ENABLE" == temp ? false : true);
                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!isFirst && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Sets or clears one bit in place, pos 0 being the top bit; e.g. pos 7 with true ORs in
        /// 0x01, with false ANDs with 0xFE.
        /// </summary>
        void SetBit(ref byte data, int pos, bool istrue)
        {
            if (istrue)
            {
                data = (byte)(data | bitsHelper[pos]);
            }
            else
            {
                data = (byte)(data & (byte)(0xFF - bitsHelper[pos]));
            }
        }

        /// <summary>
        /// Returns 1 when the bit at pos, numbered from the top as in SetBit, is set, else 0.
        /// </summary>
        int GetBit(byte data, int pos)
        {
            int ret = 0;
            bool isSet = false;

            isSet = (data & bitsHelper[pos]) > 0;
            if (isSet)
            {
                ret = 1;
            }
            else
            {
                ret = 0;
            }
            return ret;
        }
    }
}
