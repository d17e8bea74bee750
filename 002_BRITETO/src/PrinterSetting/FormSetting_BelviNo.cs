/*
 * Reads and writes a printer's settings over the port of a BasePrinter that is handed in through
 * SetPrinter. On load it fixes the allowed density and speed ranges, shows them in the remark
 * labels, and starts a read through the read button. Both the read and the write handler open the
 * port, call ReadOldData, then run a fixed sequence of request/reply exchanges. Command_BelviNo
 * builds each request and decodes each reply. Each sequence stops at the first failed step with a
 * message that starts with that field's label text, and a finally block closes the port however
 * the handler ends. The byte-array and count fields are scratch state that every exchange
 * overwrites.
 */
using System;
using System.Windows.Forms;

using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_BelviNo : Form
    {

        /// <summary>
        /// One instance builds every request frame and decodes every reply for both handlers.
        /// </summary>
        Command_BelviNo cmd = new Command_BelviNo();
        /// <summary>
        /// Assigned only by SetPrinter; both handlers use it with no null check, so it must be set
        /// before the form loads.
        /// </summary>
        private BasePrinter printer = null;

        /// <summary>
        /// Receive buffer, allocated fresh for each exchange (32 or 64 bytes) and filled by
        /// ReadData through a ref parameter.
        /// </summary>
        private byte[] byteTemp;
        /// <summary>
        /// Byte count returned by the last ReadData; a reply is decoded only when this is above
        /// zero.
        /// </summary>
        private int intTemp;
        /// <summary>
        /// Request frame of the current exchange; its own length is passed to WriteData.
        /// </summary>
        private byte[] byteSend;
        /// <summary>
        /// Exact-length copy of the first intTemp bytes of byteTemp, so the decoder never sees the
        /// unfilled tail of the buffer.
        /// </summary>
        private byte[] byteReceive;
        /// <summary>
        /// These bounds stay zero until FormSetting_Load sets them; the write handler clamps
        /// density and speed against them.
        /// </summary>
        private int PrintDensity_Min = 0;
        private int PrintDensity_Max = 0;
        private int PrintSpeed_Min = 0;
        private int PrintSpeed_Max = 0;

        public FormSetting_BelviNo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form is shown, because Load starts a read that uses this
        /// printer at once.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        /// <summary>
        /// Sets the bounds before anything else, because the remark labels and the clamping in
        /// btnWrite_Click read them; then starts a read so the fields open with the printer's
        /// current values.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            try
            {
                PrintDensity_Min = 0;
                PrintDensity_Max = 100;
                PrintSpeed_Min = 4;
                PrintSpeed_Max = 10;

                // With the bounds set here, the labels read "(0~100)" for density and "(4~10)" for
                // speed.
                lblPrintDensityRemark.Text = string.Format("({0}~{1})", PrintDensity_Min, PrintDensity_Max);
                lblPrintSpeedRemark.Text = string.Format("({0}~{1})", PrintSpeed_Min, PrintSpeed_Max);

                // Goes through the read button rather than calling btnRead_Click directly;
                // btnRead_Click shows its own error messages.
                btnRead.PerformClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends five settings in a fixed order: serial number, power-off time, Bluetooth MAC,
        /// density, then speed. Each step writes a frame, reads the reply into a 32-byte buffer and
        /// decodes it. The first failure shows that field's label with the failure text and
        /// returns. Settings already accepted before that step stay applied on the printer, and
        /// later settings are not sent.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            string strTemp;

            try
            {
                // Success is judged by IsPortOpen just after this call, not by a return value.
                printer.OpenPort(true);
                if (!printer.IsPortOpen)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                    return;
                }

                // Called once after opening and before the first request; the read handler does
                // the same.
                printer.ReadOldData();

                bool blnRt = false;
                // The serial number is sent trimmed. For every set command, the string returned by
                // the decoder is ignored and only the bool decides success.
                byteSend = cmd.Create_SN_Set(tbxSN.Text.Trim());
                blnRt = printer.WriteData(byteSend, byteSend.Length);
                if (blnRt)
                {
                    // Reset after a successful write, so a missing or empty reply counts as a
                    // failure of this step.
                    blnRt = false;
                    byteTemp = new byte[32];
                    intTemp = printer.ReadData(ref byteTemp);
                    if (intTemp > 0)
                    {
                        byteReceive = new byte[intTemp];
                        Array.Copy(byteTemp, 0, byteReceive, 0, byteReceive.Length);
                        blnRt = cmd.Decode_SN_Set(byteReceive, out strTemp);
                    }
                }
                if (!blnRt)
                {
                    MessageBox.Show(lblSN.Text + PrinterConfigure.ResourceMine.SettingsFailure);
                    return;
                }

                // int.Parse throws on empty or non-numeric text. The catch shows the exception
                // message, and the serial number already written stays set.
                byteSend = cmd.Create_PowerOff_Set(int.Parse(tbxCloseTime.Text.Trim()));
                blnRt = printer.WriteData(byteSend, byteSend.Length);
                if (blnRt)
                {
                    blnRt = false;
                    byteTemp = new byte[32];
                    intTemp = printer.ReadData(ref byteTemp);
                    if (intTemp > 0)
                    {
                        byteReceive = new byte[intTemp];
                        Array.Copy(byteTemp, 0, byteReceive, 0, byteReceive.Length);
                        blnRt = cmd.Decode_PowerOff_Set(byteReceive, out strTemp);
                    }
                }
                if (!blnRt)
                {
                    MessageBox.Show(lblCloseTime.Text + PrinterConfigure.ResourceMine.SettingsFailure);
                    return;
                }

                string strMac;
                // Each box is left-padded to two characters and the six are joined. For example,
                // boxes "A", "1B", "2C", "3D", "4E", "5F" give "0A1B2C3D4E5F". Text longer than
                // two characters is passed through untrimmed.
                strMac = string.Format("{0}{1}{2}{3}{4}{5}", 
                    tbxBtMac_1.Text.Trim().PadLeft(2, '0'),
                    tbxBtMac_2.Text.Trim().PadLeft(2, '0'),
                    tbxBtMac_3.Text.Trim().PadLeft(2, '0'),
                    tbxBtMac_4.Text.Trim().PadLeft(2, '0'),
                    tbxBtMac_5.Text.Trim().PadLeft(2, '0'),
                    tbxBtMac_6.Text.Trim().PadLeft(2, '0')
                    );
                byteSend = cmd.Create_BTMAC_Set(strMac);
                blnRt = printer.WriteData(byteSend, byteSend.Length);
                if (blnRt)
                {
                    blnRt = false;
                    byteTemp = new byte[32];
                    intTemp = printer.ReadData(ref byteTemp);
                    if (intTemp > 0)
                    {
                        byteReceive = new byte[intTemp];
                        Array.Copy(byteTemp, 0, byteReceive, 0, byteReceive.Length);
                        blnRt = cmd.Decode_BTMAC_Set(byteReceive, out strTemp);
                    }
                }
                if (!blnRt)
                {
                    MessageBox.Show(lblBtMac.Text + PrinterConfigure.ResourceMine.SettingsFailure);
                    return;
                }

                int intPrintDensity;
                // Out-of-range values are clamped, not rejected. For example, 150 becomes 100 and
                // -5 becomes 0, and the box is rewritten so it shows the value actually sent.
                intPrintDensity = int.Parse(tbxPrintDensity.Text.Trim());
                if (intPrintDensity < PrintDensity_Min)
                {
                    intPrintDensity = PrintDensity_Min;
                    tbxPrintDensity.Text = intPrintDensity.ToString();
                }
                else if (intPrintDensity > PrintDensity_Max)
                {
                    intPrintDensity = PrintDensity_Max;
                    tbxPrintDensity.Text = intPrintDensity.ToString();
                }
                byteSend = cmd.Create_PrintDensity_Set(intPrintDensity);
                blnRt = printer.WriteData(byteSend, byteSend.Length);
                if (blnRt)
                {
                    blnRt = false;
                    byteTemp = new byte[32];
                    intTemp = printer.ReadData(ref byteTemp);
                    if (intTemp > 0)
                    {
                        byteReceive = new byte[intTemp];
                        Array.Copy(byteTemp, 0, byteReceive, 0, byteReceive.Length);
                        blnRt = cmd.Decode_PrintDensity_Set(byteReceive, out strTemp);
                    }
                }
                if (!blnRt)
                {
                    MessageBox.Show(lblPrintDensity.Text + PrinterConfigure.ResourceMine.SettingsFailure);
                    return;
                }

                int intPrintSpeed;
                // Clamped the same way against 4..10. For example, 2 is sent as 4 and 12 is sent
                // as 10, with the box updated to match.
                intPrintSpeed = int.Parse(tbxPrintSpeed.Text.Trim());
                if (intPrintSpeed < PrintSpeed_Min)
                {
                    intPrintSpeed = PrintSpeed_Min;
                    tbxPrintSpeed.Text = intPrintSpeed.ToString();
                }
                else if (intPrintSpeed > PrintSpeed_Max)
                {
                    intPrintSpeed = PrintSpeed_Max;
                    tbxPrintSpeed.Text = intPrintSpeed.ToString();
                }
                byteSend = cmd.Create_PrintSpeed_Set(intPrintSpeed);
                blnRt = printer.WriteData(byteSend, byteSend.Length);
                if (blnRt)
                {
                    blnRt = false;
                    byteTemp = new byte[32];
                    intTemp = printer.ReadData(ref byteTemp);
                    if (intTemp > 0)
                    {
                        byteReceive = new byte[intTemp];
                        Array.Copy(byteTemp, 0, byteReceive, 0, byteReceive.Length);
                        blnRt = cmd.Decode_PrintSpeed_Set(byteReceive, out strTemp);
                    }
                }
                if (!blnRt)
                {
                    MessageBox.Show(lblPrintSpeed.Text + PrinterConfigure.ResourceMine.SettingsFailure);
                    return;
                }

                //参数全部设置成功
                if (blnRt)
                {
                    // Reached only when all five settings were written and acknowledged, since
                    // every failure returns earlier.
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The finally block also runs after each early return, so the port is closed
                // whenever it ended up open, including when a settings step fails.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Reads eight values in a fixed order: serial number, power-off time, hardware version,
        /// software version, maximum length, Bluetooth MAC, density, then speed. A box is updated
        /// only when its decode succeeds. At the first failure the handler stops, so earlier boxes
        /// hold fresh values and later ones keep their old text.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            string strTemp; 
            try
            {
                //打开打印机
                printer.OpenPort(true);
                if (!printer.IsPortOpen)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                    return;
                }

                printer.ReadOldData();

                bool blnRt = false;
                byteSend = cmd.Create_SN_Get();
                blnRt = printer.WriteData(byteSend, byteSend.Length);
                if (blnRt)
                {
                    blnRt = false;
                    // The serial-number, density and speed replies are read into 64-byte buffers;
                    // all other replies use 32 bytes.
                    byteTemp = new byte[64];
                    intTemp = printer.ReadData(ref byteTemp);
                    if (intTemp > 0)
                    {
                        byteReceive = new byte[intTemp];
                        Array.Copy(byteTemp, 0, byteReceive, 0, byteReceive.Length);
                        blnRt = cmd.Decode_SN_Get(byteReceive, out strTemp);
                        // On a failed decode the box keeps its previous text, and the check after
                        // this block reports the failure.
                        if (blnRt)
                        {
                            tbxSN.Text = strTemp;
                        }
                    }
                }
                if (!blnRt)
                {
                    MessageBox.Show(lblSN.Text + PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    return;
                }

                byteSend = cmd.Create_PowerOff_Get();
                blnRt = printer.WriteData(byteSend, byteSend.Length);
                if (blnRt)
                {
                    blnRt = false;
                    byteTemp = new byte[32];
                    intTemp = printer.ReadData(ref byteTemp);
                    if (intTemp > 0)
                    {
                        byteReceive = new byte[intTemp];
                        Array.Copy(byteTemp, 0, byteReceive, 0, byteReceive.Length);
                        blnRt = cmd.Decode_PowerOff_Get(byteReceive, out strTemp);
                        if (blnRt)
                        {
                            tbxCloseTime.Text = strTemp;
                        }
                    }
                }
                if (!blnRt)
                {
                    MessageBox.Show(lblCloseTime.Text + PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    return;
                }

                byteSend = cmd.Create_Hardware_Get();
                blnRt = printer.WriteData(byteSend, byteSend.Length);
                if (blnRt)
                {
                    blnRt = false;
                    byteTemp = new byte[32];
                    intTemp = printer.ReadData(ref byteTemp);
                    if (intTemp > 0)
                    {
                        byteReceive = new byte[intTemp];
                        Array.Copy(byteTemp, 0, byteReceive, 0, byteReceive.Length);
                        blnRt = cmd.Decode_Hardware_Get(byteReceive, out strTemp);
                        if (blnRt)
                        {
                            // The version and maximum-length boxes are read-only in the designer,
                            // and the write handler sends none of them, so they are shown only.
                            tbxHardwareVersion.Text = strTemp;
                        }
                    }
                }
                if (!blnRt)
                {
                    MessageBox.Show(lblHardwareVersion.Text + PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    return;
                }

                byteSend = cmd.Create_Software_Get();
                blnRt = printer.WriteData(byteSend, byteSend.Length);
                if (blnRt)
                {
                    blnRt = false;
                    byteTemp = new byte[32];
                    intTemp = printer.ReadData(ref byteTemp);
                    if (intTemp > 0)
                    {
                        byteReceive = new byte[intTemp];
                        Array.Copy(byteTemp, 0, byteReceive, 0, byteReceive.Length);
                        blnRt = cmd.Decode_Software_Get(byteReceive, out strTemp);
                        if (blnRt)
                        {
                            tbxSoftwareVersion.Text = strTemp;
                        }
                    }
                }
                if (!blnRt)
                {
                    MessageBox.Show(lblSoftwareVersion.Text + PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    return;
                }

                byteSend = cmd.Create_MaxLength();
                blnRt = printer.WriteData(byteSend, byteSend.Length);
                if (blnRt)
                {
                    blnRt = false;
                    byteTemp = new byte[32];
                    intTemp = printer.ReadData(ref byteTemp);
                    if (intTemp > 0)
                    {
                        byteReceive = new byte[intTemp];
                        Array.Copy(byteTemp, 0, byteReceive, 0, byteReceive.Length);
                        blnRt = cmd.Decode_MaxLength(byteReceive, out strTemp);
                        if (blnRt)
                        {
                            tbxMaxPacketSize.Text = strTemp;
                        }
                    }
                }
                if (!blnRt)
                {
                    MessageBox.Show(lblMaxPacketSize.Text + PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    return;
                }

                byteSend = cmd.Create_BTMAC_Get();
                blnRt = printer.WriteData(byteSend, byteSend.Length);
                if (blnRt)
                {
                    blnRt = false;
                    byteTemp = new byte[32];
                    intTemp = printer.ReadData(ref byteTemp);
                    if (intTemp > 0)
                    {
                        byteReceive = new byte[intTemp];
                        Array.Copy(byteTemp, 0, byteReceive, 0, byteReceive.Length);
                        blnRt = cmd.Decode_BTMAC_Get(byteReceive, out strTemp);
                        if (blnRt)
                        {
                            // A decoded MAC shorter than 12 characters is treated as a failure
                            // even though the decoder succeeded; characters after the twelfth are
                            // ignored.
                            if (strTemp.Length >= 12)
                            {
                                // Splits into six two-character pairs. For example, "001A2B3C4D5E"
                                // fills the boxes with "00", "1A", "2B", "3C", "4D", "5E", the
                                // same order in which btnWrite_Click joins them.
                                tbxBtMac_1.Text = strTemp.Substring(0, 2);
                                tbxBtMac_2.Text = strTemp.Substring(2, 2);
                                tbxBtMac_3.Text = strTemp.Substring(4, 2);
                                tbxBtMac_4.Text = strTemp.Substring(6, 2);
                                tbxBtMac_5.Text = strTemp.Substring(8, 2);
                                tbxBtMac_6.Text = strTemp.Substring(10, 2);
                            }
                            else
                            {
                                blnRt = false;
                            }
                        }
                    }
                }
                if (!blnRt)
                {
                    MessageBox.Show(lblBtMac.Text + PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    return;
                }

                byteSend = cmd.Create_PrintDensity_Get();
                blnRt = printer.WriteData(byteSend, byteSend.Length);
                if (blnRt)
                {
                    blnRt = false;
                    byteTemp = new byte[64];
                    intTemp = printer.ReadData(ref byteTemp);
                    if (intTemp > 0)
                    {
                        byteReceive = new byte[intTemp];
                        Array.Copy(byteTemp, 0, byteReceive, 0, byteReceive.Length);
                        blnRt = cmd.Decode_PrintDensity_Get(byteReceive, out strTemp);
                        if (blnRt)
                        {
                            // The value is shown as decoded, with no clamping; clamping to the
                            // range happens only when the value is written.
                            tbxPrintDensity.Text = strTemp;
                        }
                    }
                }
                if (!blnRt)
                {
                    MessageBox.Show(lblPrintDensity.Text + PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    return;
                }

                byteSend = cmd.Create_PrintSpeed_Get();
                blnRt = printer.WriteData(byteSend, byteSend.Length);
                if (blnRt)
                {
                    blnRt = false;
                    byteTemp = new byte[64];
                    intTemp = printer.ReadData(ref byteTemp);
                    if (intTemp > 0)
                    {
                        byteReceive = new byte[intTemp];
                        Array.Copy(byteTemp, 0, byteReceive, 0, byteReceive.Length);
                        blnRt = cmd.Decode_PrintSpeed_Get(byteReceive, out strTemp);
                        if (blnRt)
                        {
                            tbxPrintSpeed.Text = strTemp;
                        }
                    }
                }
                if (!blnRt)
                {
                    MessageBox.Show(lblPrintSpeed.Text + PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // As in the write handler, this runs after every early return, so a read that
                // stops partway still closes the port.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
    }
}
