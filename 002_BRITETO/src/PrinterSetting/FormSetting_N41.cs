/*
 * Reads a 256-byte settings block from the printer, shows chosen bytes in the form's controls, and
 * writes the edited block back. SetPrinter must be called before the form is shown, because
 * FormSetting_Load uses the printer at once. On load, ReadSettings sends a read command framed for
 * WhichProtocol, checks the reply's first byte and its checksum, then SplitSetting copies bytes
 * into the controls. On write, ReplacePrintSetting copies control values back into the same
 * buffer, the checksum is recomputed, and the whole block is sent. Bytes not tied to any control
 * are sent back exactly as they were read.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Threading;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;


namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_N41 : Form
    {
        /// <summary>
        /// Values compared against WhichProtocol. Reading sends the ESC command for any value other
        /// than TSPL, while writing has branches only for ESC and TSPL.
        /// </summary>
        const int ESC_PROTOCOL = 0;
        const int TSPL_PROTOCOL = 1;
        const int STAR_PROTOCOL = 2;

        /// <summary>
        /// Set through SetPrinter; FormSetting_Load dereferences it without a null check.
        /// </summary>
        private BasePrinter printer;
        public bool IsCustomer = true;
        /// <summary>
        /// Settings image shared by read and write: bytes 0..253 are the payload, and 254/255 hold
        /// the checksum low and high bytes.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        /// <summary>
        /// Chosen by the caller before the form loads; it selects the command framing for both
        /// reading and writing.
        /// </summary>
        public int WhichProtocol = 0;
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Counts write clicks; from the second click on, btnWrite_Click asks the printer for its
        /// protocol again instead of trusting WhichProtocol.
        /// </summary>
        private int intSettingCount = 0;

        

        private bool IsKM200 = false;
        private int iVersionValue;
        private int iPreventGluePaperVer = 102;
        /// <summary>
        /// True when the model name appears in GlobalConst.NoWithAir; it gates the Bluetooth bytes
        /// in both SplitSetting and ReplacePrintSetting.
        /// </summary>
        private bool HasBT = false;


        public FormSetting_N41()
        {
            InitializeComponent();

        }

        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
        }

        #region click btn
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }




        #endregion

        /// <summary>
        /// The model name is wrapped in commas before the Contains test, so it matches only a whole
        /// list entry; "AB" matches ",AB," but not ",XAB,".
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            //是否涉及蓝牙
            HasBT = GlobalConst.NoWithAir.Contains("," + printer.ModelName + ",");
            IsKM200 = GlobalConst.R42_KM200_Serial.Contains("," + printer.ModelName + ",");

            this.iPreventGluePaperVer = 102;

            // Must run before ReadSettings, because SplitSetting checks byte 78 against the speed
            // combo's item count.
            this.printer.FillIPSToCombox(this.cmbPrintSpeed);
           
            
            ReadSettings();

            // Bluetooth fields are filled only when HasBT is true, and the group stays disabled
            // otherwise.
            groupBox2.Enabled = HasBT;

        }


        /// <summary>
        /// Opens the port and sends the read command. On any failure it shows a message and closes
        /// the form, even though it is called from Load.
        /// </summary>
        private void ReadSettings()
        {
            int count = 0;
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                this.Close();
                return;
            }

            byte[] pesc = new byte[6];
            pesc[0] = 0x5A;
            pesc[1] = 0x5A;
            pesc[2] = 0x5A;
            pesc[3] = 0x43;
            pesc[4] = 0x52;
            pesc[5] = 0x0A;

            byte[] esc = new byte[2];
            esc[0] = 0x12;
            esc[1] = 0x62;

            if (TSPL_PROTOCOL == WhichProtocol)
            {
                printer.WriteData(pesc, 6);
            }
            else
            {
                printer.WriteData(esc, 2);
            }
            // TCP/IP connections get 1000 ms to answer and other port types get 200 ms before the
            // single read.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            count = printer.ReadData(ref dataReceived);
            // A short reply whose tail bytes are still zero is treated as split: a second read is
            // appended at offset count. For example, 200 bytes first means the next bytes land
            // from index 200 on.
            if (dataReceived[254] == 0x00 && dataReceived[255] == 0x00 && count != 256)
            {
                Thread.Sleep(100);

                byte[] backdata1 = new byte[256];
                int backcount1 = printer.ReadData(ref backdata1);
                for (int i = 0; i < backcount1; i++)
                {
                    dataReceived[count + i] = backdata1[i];
                }
            }

            int checksum = CreateCKSum();

            // The reply must start with 0x78, and bytes 254/255 must equal the low and high bytes
            // of the sum. For example, a sum of 0x1234 needs 0x34 and 0x12.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                Close();
                return;
            }
            else if (dataReceived[254] != (byte)(checksum % 256) ||
                dataReceived[255] != (byte)(checksum / 256))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                Close();
                return;
            }

            // Controls are filled only after both checks pass, and the port is closed only on this
            // path or the failure paths above.
            SplitSetting();
            printer.ClosePort();
        }

        /// <summary>
        /// Maps fixed byte offsets to controls: the Bluetooth name is at 215..230, the password at
        /// 231..234, and the flag at 236, followed by printer settings.
        /// </summary>
        private void SplitSetting()
        {
            if (HasBT)
            {
                byte[] BluName = new byte[16];
                for (int i = 0; i < 16; i++)
                {
                    BluName[i] = dataReceived[215 + i];
                }
                
                // Unused name bytes are zero, and Encoding.Default decodes them as null characters
                // inside the text.
                txtBluetoothName.Text = System.Text.Encoding.Default.GetString(BluName);


                byte[] BluPassword = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    BluPassword[i] = dataReceived[231 + i];
                }

                txtPassword.Text = System.Text.Encoding.Default.GetString(BluPassword);
                checkBox1.Checked = (dataReceived[236] == 1);
            }

            
            // Passes the stored byte as the second argument; ReplacePrintSetting reverses this by
            // passing the combo text as the first.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[58].ToString());
            // An index past the combo's items falls back to the first entry rather than throwing.
            if (dataReceived[57] < this.cmbPrintDensity.Items.Count)
            {
                cmbPrintDensity.SelectedIndex = dataReceived[57];
            }
            else
            {
                cmbPrintDensity.SelectedIndex = 0;
            }
            
            if (dataReceived[60] < this.cmbDetectMode.Items.Count)
                cmbDetectMode.SelectedIndex = dataReceived[60];
            else 
                cmbDetectMode.SelectedIndex = 0;
            // Each value is a single byte, so 0..255 can load; editing runs CheckValue, which caps
            // these three boxes at 89.
            txtPrintToStop.Text = dataReceived[8].ToString();
            txtHOrigin.Text = dataReceived[12].ToString();
             txtVOrigin.Text = dataReceived[14].ToString();
            //启用
            if (dataReceived[76] == 0)
            {
                // If byte 76 is neither 0 nor 1, the designer default (enable) stays checked.
                rdoReprintDisable.Checked = true;
            }
            else if (dataReceived[76] == 1)
            {
                rdoReprintEnable.Checked = true;
            }
            //提示
            if (dataReceived[80] == 1)
            {
                // If byte 80 is neither 0 nor 1, the designer default (hint enabled) stays
                // checked.
                rdoPrintReprintHintE.Checked = true;
            }
            else if (dataReceived[80] == 0)
            {
                rdoPrintReprintHintD.Checked = true;
            }

            // Byte 85 acts as a sign flag for byte 84. With 84 = 254 and 85 nonzero, the value is
            // -(255 - 254 + 1) = -2.
            if (dataReceived[85] == 0)
            {
                cmbHeatAdjust.Text = dataReceived[84].ToString();
            }
            else
            {
                cmbHeatAdjust.Text = (-(255 - dataReceived[84] + 1)).ToString();
            }

            // Byte 78 holds the speed value, and the combo index is that value minus 2, so a
            // stored value of 2 selects the first item. A stored value of 0 or 1 falls back to the
            // first item.
            if (dataReceived[78] >= 2 && dataReceived[78] < this.cmbPrintSpeed.Items.Count + 2)
                cmbPrintSpeed.SelectedIndex = dataReceived[78] - 2;
            else 
                cmbPrintSpeed.SelectedIndex = 0;

            // Shows the raw byte; this box has no KeyPress or TextChanged handler, unlike the
            // origin boxes.
            txtPreventGluePaper.Text = dataReceived[82].ToString();

        }

        /// <summary>
        /// Rebuilds the settings block from the controls and sends it. The first click uses the
        /// caller's WhichProtocol, and later clicks re-query it.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool bResult = false; //
            this.intSettingCount++;
            if (intSettingCount > 1)
            {
                this.WhichProtocol = printer.IsESCProtocol();
                
            }

            byte[] pesc = new byte[2];
            pesc[0] = 0x12;
            pesc[1] = 0x63;

            byte[] tspl = new byte[6];
            tspl[0] = 0x5A;
            tspl[1] = 0x5A;
            tspl[2] = 0x5A;
            tspl[3] = 0x43;
            tspl[4] = 0x57;
            tspl[5] = 0x20;

            // If the port fails to open, the method returns and the form stays open, so the user
            // can retry.
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            // The checksum must be recomputed after the controls are copied in, or bytes 254/255
            // would still describe the data as it was read.
            ReplacePrintSetting();

            int checksum = this.CreateCKSum();
            dataReceived[254] = (byte)(checksum % 256);
            dataReceived[255] = (byte)(checksum / 256);
            try
            {
                // Sized for the largest frame: a 6-byte TSPL header, 256 data bytes and a 2-byte
                // trailer make 264, which fits in 270.
                byte[] writeData = new byte[270];
                if (this.WhichProtocol == ESC_PROTOCOL)
                {
                    writeData[0] = pesc[0];
                    writeData[1] = pesc[1];
                    for (int i = 0; i < 256; i++)
                    {
                        writeData[i + 2] = dataReceived[i];
                    }
                    // Sends 258 bytes: the 2-byte header and the 256-byte block.
                    bResult = this.printer.WriteData(writeData, dataReceived.Length + pesc.Length);
                }
              
                if (TSPL_PROTOCOL == this.WhichProtocol)
                {
                    writeData[0] = tspl[0];
                    writeData[1] = tspl[1];
                    writeData[2] = tspl[2];
                    writeData[3] = tspl[3];
                    writeData[4] = tspl[4];
                    writeData[5] = tspl[5];
                    for (int i = 0; i < 256; i++)
                    {
                        writeData[i + 6] = dataReceived[i];
                    }
                    byte[] end = new byte[2];
                    end[0] = 0x0D;
                    end[1] = 0x0A;
                    // The CR LF trailer goes at offset 262, right after the header and block, for
                    // 264 bytes in all.
                    System.Array.Copy(end, 0, writeData, dataReceived.Length + tspl.Length, end.Length);
                    bResult = this.printer.WriteData(writeData, dataReceived.Length + tspl.Length + end.Length);
                    
                }
                // If WhichProtocol matches neither branch, bResult stays false and the failure
                // message is shown.
                if (!bResult)
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                    return;
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                }
            }
            finally
            {
                // Runs on success, on a failed write and on exceptions, so the port is not left
                // open.
                if (printer.IsPortOpen)
                    printer.ClosePort();
            }
        }


        /// <summary>
        /// The inverse of SplitSetting. Text fields are encoded and cut to their slot size: 16
        /// bytes for the name and 4 for the password, with the rest zero-filled.
        /// </summary>
        private void ReplacePrintSetting()
        {
            if (HasBT)
            {
                byte[] BluName = System.Text.Encoding.Default.GetBytes(txtBluetoothName.Text);
                for (int i = 0; i < 16; i++)
                {
                    if (i < BluName.Length)
                    {
                        dataReceived[215 + i] = BluName[i];
                    }
                    else//20140707
                    {
                        dataReceived[215 + i] = 0x00;
                    }
                }
                

                byte[] BluPassword = System.Text.Encoding.Default.GetBytes(txtPassword.Text);
                for (int i = 0; i < 4; i++)
                {
                    if (i < BluPassword.Length)
                    {
                        dataReceived[231 + i] = BluPassword[i];
                    }
                    else//20140707
                    {
                        dataReceived[231 + i] = 0x00;
                    }
                }


                dataReceived[236] = (byte)(checkBox1.Checked ? 0x01 : 0x00);
            }

            dataReceived[58] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            dataReceived[57] = (byte)cmbPrintDensity.SelectedIndex;
            dataReceived[60] = (byte)cmbDetectMode.SelectedIndex;
            // CheckValue keeps these boxes between 0 and 89 and replaces empty text with "0", so
            // the byte cast does not wrap.
            dataReceived[8] = (byte)Convert.ToInt16(txtPrintToStop.Text);
            dataReceived[12] = (byte)Convert.ToInt16(txtHOrigin.Text);
            dataReceived[14] = (byte)Convert.ToInt16(txtVOrigin.Text);
            if (rdoReprintDisable.Checked)
            {
                dataReceived[76] = 0x00;//不启用
            }
            if (rdoReprintEnable.Checked)
            {
                dataReceived[76] = 0x01;
            }
            if (rdoPrintReprintHintE.Checked)
            {
                dataReceived[80] = 0x01;
            }
            if (rdoPrintReprintHintD.Checked)
            {
                dataReceived[80] = 0x00;

            }

            // Stores the selected item's text parsed as a number, whereas SplitSetting selects by
            // stored value minus 2.
            dataReceived[78] = byte.Parse(cmbPrintSpeed.Text);

            // Negative values are stored in two's complement with a 0xFF flag. For example, -2 &
            // 0xff gives 0xFE, which SplitSetting reads back as -2.
            if (int.Parse(cmbHeatAdjust.Text) >= 0)
            {
                dataReceived[84] = byte.Parse(cmbHeatAdjust.Text);
                dataReceived[85] = 0x00;
            }
            else
            {
                dataReceived[84] = (byte)(int.Parse(cmbHeatAdjust.Text) & 0xff);
                dataReceived[85] = (byte)0xff;
            }


            dataReceived[82] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);
        }

        /// <summary>
        /// Adds bytes 0..253. The maximum, 254 × 255 = 64770, fits in 16 bits, so dividing by 256
        /// gives a valid high byte.
        /// </summary>
        private int CreateCKSum()
        {
            int sum = 0;
            for (int i = 0; i < 254; i++)
            {
                sum += dataReceived[i];
            }
            return sum;
        }


        /// <summary>
        /// Accepts only digits, backspace (8) and DEL (127), so a minus sign or decimal point
        /// cannot be typed.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 127 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts printable ASCII from '!' to '~' plus backspace and DEL; the space character is
        /// rejected.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)//20140703
        {
            if ((e.KeyChar < '!' || e.KeyChar > '~') && e.KeyChar != 127 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 检查TEXTBOX值是否合法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckValue(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged again; the second pass sees "0" and makes no further
            // change.
            if (((TextBox)sender).Text == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }

            if (sender == (object)txtPrintToStop)
            {
                if (int.Parse(txtPrintToStop.Text.Trim()) > 89)
                    txtPrintToStop.Text = "89";
                if (int.Parse(txtPrintToStop.Text.Trim()) < 0)
                {
                    txtPrintToStop.Text = "0";
                    return;
                }
            }
            else if (sender == (object)txtHOrigin)
            {
                if (int.Parse(txtHOrigin.Text.Trim()) > 89)
                    txtHOrigin.Text = "89";
                if (int.Parse(txtHOrigin.Text.Trim()) < 0)
                {
                    txtHOrigin.Text = "0";
                    return;
                }
            }
            else if (sender == (object)txtVOrigin)
            {
                if (int.Parse(txtVOrigin.Text.Trim()) > 89)
                    txtVOrigin.Text = "89";
                if (int.Parse(txtVOrigin.Text.Trim()) < 0)
                    txtVOrigin.Text = "0";
            }
      
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting SelectedIndex in SplitSetting raises this handler, so the two reprint groups
        /// match the loaded mode and are disabled for index 0.
        /// </summary>
        private void cmbDetectMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.gpbReprint.Enabled = cmbDetectMode.SelectedIndex != 0;
            this.groupBox8.Enabled = cmbDetectMode.SelectedIndex != 0;
        }


    }
}
