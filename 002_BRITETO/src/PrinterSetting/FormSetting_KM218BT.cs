/*
 * Shows the settings block of a printer and writes it back after editing. The caller must call
 * SetPrinter, and may set WhichProtocol and IsCustomer, before the form loads. On load,
 * ReadSettings asks the printer for its 256-byte block, checks it and hands it to SplitSetting,
 * which fills the controls from fixed byte offsets. btnWrite_Click does the reverse:
 * ReplacePrintSetting copies the controls into the same dataReceived array, the checksum is
 * recomputed, and the block is sent behind a protocol header. Because dataReceived is shared,
 * bytes that no control covers are sent back exactly as they were read.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_KM218BT : System.Windows.Forms.Form
    {
        #region Field



        /// <summary>
        /// Codes for WhichProtocol: 1 selects the TSPL read request and write header, and 0 the ESC
        /// ones.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        private BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// On the first write this value comes from the caller; on each later write it is replaced
        /// by printer.IsESCProtocol().
        /// </summary>
        public int WhichProtocol;
        /// <summary>
        /// Counts write clicks, starting from 0, so that only the second and later writes query the
        /// printer for its protocol.
        /// </summary>
        int intSettingCount;
        /// <summary>
        /// When true, the factory group (class of device, connection options) is hidden on load.
        /// </summary>
        public bool IsCustomer = true;

        /// <summary>
        /// The printer's settings block: bytes 0 to 253 hold settings, byte 254 holds the checksum
        /// low byte and byte 255 the high byte.
        /// </summary>
        byte[] dataReceived = new byte[256];
         static byte[] writeByte = new byte[5];
     
        #endregion

        #region Constructor

        public FormSetting_KM218BT()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion

        #region Public Methord

        /// <summary>
        /// Must be called before the form is shown, because the Load handler and every read and
        /// write go through this printer.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            printer = print;
        }

        #endregion

        #region Button OnClick Events

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
       
        #endregion

        #region CallBack Method

        /// <summary>
        /// The speed list is filled before ReadSettings, because SplitSetting checks the stored
        /// speed against cmbPrintSpeed.Items.Count.
        /// </summary>
        private void FormSetting_Load(object sender, System.EventArgs e)
        {
            gpbFacotry.Visible = !IsCustomer;
            printer.FillIPSToCombox(cmbPrintSpeed);

            ReadSettings();
        }
        #endregion

        #region Personal method

        /// <summary>
        /// Opens the port, sends a read request and reads the reply into dataReceived. The block
        /// must start with 0x78 and match its checksum before the controls are filled. On any
        /// failure it shows a message and closes the form.
        /// </summary>
        private void ReadSettings()
        {
            int receivedSize = 0;
            
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show( BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure );
                this.Close();
                return;
            }

            // Protocol 1 gets the TSPL read request. Any other value, STAR included, gets the
            // two-byte ESC request.
            if (1 == WhichProtocol) 
                printer.WriteData(new byte[] { 0x5A, 0x5A, 0x5A, 0x43, 0x52, 0x0A }, 6);
            else 
                 printer.WriteData(new byte[] { 0x12, 0x62 }, 2);

            // A TCP/IP port gets a one-second wait before the read; other ports get 200 ms.
            System.Threading.Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            receivedSize = printer.ReadData(ref dataReceived);

           // If settings was received uncompletely, read again.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && receivedSize != dataReceived.Length)
            {
                System.Threading.Thread.Sleep(100);
                byte[] buf = new byte[256];
                int readCount = printer.ReadData(ref buf);
                // Bytes from the second read are appended right after those from the first, so the
                // block stays in order.
                for (int i = 0; i < readCount; i++)
                    dataReceived[receivedSize + i] = buf[i];
            }

            //Calculate checksum value
            int checkSum = CreateCKSum();

            //Used first byte to determine if it's right.
            if (dataReceived[0]!=0x78)
            {
		        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess );
                printer.ClosePort(); Close();
                return;
            }

            // Example: if bytes 0 to 253 sum to 30000, byte 254 must be 48 (30000 % 256) and byte
            // 255 must be 117 (30000 / 256).
            if (dataReceived[254] != (Byte)(checkSum % 256) || dataReceived[255] != (Byte)(checkSum / 256))
            {
		        MessageBox.Show( BRITETO.Printer.PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort(); Close();
                return;
            }

            // Reached only when both checks pass; the failure paths close the port themselves.
            SplitSetting();
            printer.ClosePort();
        }

        private void SplitSetting()
        {
            // Bytes 215 to 230 hold the name, decoded with the system default code page; zero
            // padding ends up as NUL characters in the text.
            byte[] bluetoothNameBinary = new byte[16];
            for (int i = 0; i < 16; i++) bluetoothNameBinary[i] = dataReceived[215 + i];
            txtBluetoothName.Text = System.Text.Encoding.Default.GetString(bluetoothNameBinary);

            byte[] pwdBinary = new byte[4];
            for (int i = 0; i < 4; i++) pwdBinary[i] = dataReceived[231 + i];
            txtPassword.Text = System.Text.Encoding.Default.GetString(pwdBinary);

            // Byte 236 equal to 1 checks the box; any other value clears it.
            chkSimplePairing.Checked = (dataReceived[236] == 1);

            byte[] classOfDevice = new byte[4];
            for (int i = 0; i < 4; i++) classOfDevice[i] = dataReceived[237 + i];
            textBox1.Text = System.Text.Encoding.Default.GetString(classOfDevice);

            // For both byte 242 and byte 243, 0 selects the first option and any nonzero value the
            // second.
            if (dataReceived[242] == 0) rdoMulCon1.Checked = true;
            else rdoMulCon2.Checked = true;

            if (dataReceived[243] == 0) rdoBTSP1.Checked = true;
            else rdoBTSP2.Checked = true;



            // An index past the end of the list falls back to the first entry rather than
            // throwing.
            if (dataReceived[57] < cmbPrintDensity.Items.Count)
                cmbPrintDensity.SelectedIndex = (int)dataReceived[57];
            else cmbPrintDensity.SelectedIndex = 0;

            // Setting these texts fires CheckValue, so a stored byte above 89 is shown as 89 and
            // is written back that way.
            txtPrintToStop.Text = dataReceived[8].ToString();
            txtHOrigin.Text = dataReceived[12].ToString();
            txtVOrigin.Text = dataReceived[14].ToString();
            if (dataReceived[60] < cmbDetectMode.Items.Count)
                cmbDetectMode.SelectedIndex = (int)dataReceived[60];
            else cmbDetectMode.SelectedIndex = 0;

            // A value other than 0 or 1 leaves the option the designer checked (Enable, and for
            // byte 80 the E option).
            if (dataReceived[76] == 0) rdoReprintDisable.Checked = true;
            else if (dataReceived[76] == 1) rdoReprintEnable.Checked = true;

            if (dataReceived[80] == 1) rdoPrintReprintHintE.Checked = true;
            else if (dataReceived[80] == 0) rdoPrintReprintHintD.Checked = true;

            // Byte 85 is a sign flag. When it is nonzero, byte 84 is read as negative: 254 gives
            // -(255 - 254 + 1) = -2.
            if (dataReceived[85] == 0) cmbHeatAdjust.Text = dataReceived[84].ToString();
            else cmbHeatAdjust.Text = (-(255 - dataReceived[84] + 1)).ToString();



            // Speed is stored as the list index plus 2, so stored value 2 selects the first entry.
            // A stored 0 or 1 falls back to the first entry, like a value past the list.
            if (dataReceived[78] >= 2 && dataReceived[78] < (cmbPrintSpeed.Items.Count + 2))
                cmbPrintSpeed.SelectedIndex = (int)dataReceived[78] - 2;
            else cmbPrintSpeed.SelectedIndex = 0;

            txtPreventGluePaper.Text = dataReceived[82].ToString();
        }

        /// <summary>
        /// The password must be exactly four characters after trimming; otherwise nothing is sent.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            bool isSuccessful = false;
            if (txtPassword.Text.Trim().Length!=4)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }
            //If this is first setting, printer decides an protocol corresponding to its current language.
            intSettingCount = intSettingCount + 1;
            // From the second write on, the protocol is asked of the printer again instead of
            // being reused.
            if (intSettingCount > 1)
                WhichProtocol = printer.IsESCProtocol();

            //ESC/POS Mode
            byte[] escModeLabel = new byte[] { 0x12, 0x63 };

            //TSPL Mode
            byte[] tsplModeLabel = new byte[] { 0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20 };

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show( BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure );
                return;
            }
            // The port is opened before this try, so finally closes it even on an early return or
            // an exception.
            try
            {
                // Edited fields must be copied into the block before the checksum is taken, or
                // bytes 254 and 255 would describe the old contents and the printer would see a
                // mismatch. A field that does not parse throws here; finally still closes the port.
                ReplacePrintSetting();

                int checkSum = CreateCKSum();
                dataReceived[254] = (Byte)(checkSum % 256);
                dataReceived[255] = (Byte)(checkSum / 256);

                // 270 bytes fits the largest frame: the 6-byte TSPL header, 256 bytes of block and
                // CR LF make 264 bytes.
                byte[] buffer = new byte[270];

                //ESC/POS Mode
                if (WhichProtocol == ESC_PROTOCOL)
                {
                    buffer[0] = escModeLabel[0];
                    buffer[1] = escModeLabel[1];
                    for (int i = 0; i < 256; i++)
                        buffer[i + 2] = dataReceived[i];
                    // Sends 258 bytes: the 2-byte ESC header followed by the block.
                    isSuccessful = printer.WriteData(buffer, dataReceived.Length + escModeLabel.Length);
                }

                //TSPL Mode
                if (WhichProtocol == TSPL_PROTOCOL)
                {
                    int i;
                    buffer[0] = tsplModeLabel[0];
                    buffer[1] = tsplModeLabel[1];
                    buffer[2] = tsplModeLabel[2];
                    buffer[3] = tsplModeLabel[3];
                    buffer[4] = tsplModeLabel[4];
                    buffer[5] = tsplModeLabel[5];
                    for (i = 0; i < 256; i++)
                        buffer[i + 6] = dataReceived[i];

                    byte[] LF = new byte[] { 0x0D, 0x0A };
                    // CR LF goes at offset 262, just after the header and the block.
                    Array.Copy(LF, 0, buffer, (dataReceived.Length + tsplModeLabel.Length), LF.Length);

                    isSuccessful = printer.WriteData(buffer, dataReceived.Length + tsplModeLabel.Length + LF.Length);
                }

                // If WhichProtocol is neither 0 nor 1, neither branch runs, isSuccessful stays
                // false and the failure message is shown.
                if (!isSuccessful)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure );
                    return;
                }
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess );
            }
            finally
            {
                if (printer.IsPortOpen) printer.ClosePort();
            }
        }

        /// <summary>
        /// Writes each control back to the byte it was read from. Text fields are encoded with the
        /// default code page, cut to the field length and zero-filled: a 20-byte name keeps its
        /// first 16 bytes, and a 2-byte password gets two zeros.
        /// </summary>
        private void ReplacePrintSetting()
        {
            byte[] bluetoothNameBinary = System.Text.Encoding.Default.GetBytes(txtBluetoothName.Text);
            for (int i = 0; i < 16; i++) 
            {
                if (i < bluetoothNameBinary.Length)
                {
                    dataReceived[215 + i] = bluetoothNameBinary[i];
                }
                else
                {
                    dataReceived[215 + i] = 0;
                }
            } 

            byte[] pwdBinary = System.Text.Encoding.Default.GetBytes(txtPassword.Text);
            for (int i = 0; i < 4; i++)
            {
                if (i < pwdBinary.Length)
                {
                    dataReceived[231 + i] = pwdBinary[i];
                }
                else
                {
                    dataReceived[231 + i] = 0;
                }
            }
            dataReceived[236] = (byte)(chkSimplePairing.Checked ? 1 : 0);

            byte[] classOfDevice = System.Text.Encoding.Default.GetBytes(textBox1.Text);
            for (int i = 0; i < 4; i++)
            {
                if (i < classOfDevice.Length)
                {
                    dataReceived[237 + i] = classOfDevice[i];
                }
                else
                {
                    dataReceived[237 + i] = 0;
                }
            }

            dataReceived[242] = (byte)(rdoMulCon1.Checked ? 0 : 1);
            dataReceived[243] = (byte)(rdoBTSP1.Checked ? 0 : 1);

            dataReceived[57] = (byte)cmbPrintDensity.SelectedIndex;
            // CheckValue keeps these three fields within 0 to 89, so each value fits in a byte.
            dataReceived[8] = (Byte)Convert.ToInt16(txtPrintToStop.Text);
            dataReceived[12] = (Byte)Convert.ToInt16(txtHOrigin.Text);
            dataReceived[14] = (Byte)Convert.ToInt16(txtVOrigin.Text);
            dataReceived[60] = (byte)cmbDetectMode.SelectedIndex;

            if (rdoReprintDisable.Checked) dataReceived[76] = 0;
            if (rdoReprintEnable.Checked) dataReceived[76] = 1;

            if (rdoPrintReprintHintE.Checked) dataReceived[80] = 1;
            if (rdoPrintReprintHintD.Checked) dataReceived[80] = 0;


            // Stores the entry's text as a number. On read, the byte is turned into the index byte
            // minus 2, so entry i reads back as itself when its text is i + 2.
            dataReceived[78] = Byte.Parse(cmbPrintSpeed.Text);

            // A negative value is stored as its low byte with 0xFF as the flag: -2 becomes 0xFE
            // with byte 85 set to 0xFF, which SplitSetting reads back as -2.
            if ((int.Parse(cmbHeatAdjust.Text) >= 0))
            {
                dataReceived[84] = Byte.Parse(cmbHeatAdjust.Text);
                dataReceived[85] = 0;
            }
            else
            {
                dataReceived[84] = (byte)(int.Parse(cmbHeatAdjust.Text) & 0xFF);
                dataReceived[85] = 0xFF;
            }

            dataReceived[82] = (Byte)Convert.ToInt16(txtPreventGluePaper.Text);
        }

        /// <summary>
        /// Sums bytes 0 to 253 as unsigned values. The largest sum is 254 × 255 = 64770, so sum /
        /// 256 always fits in the high checksum byte.
        /// </summary>
        private int CreateCKSum()
        {
            int Sum = 0;
            for (int i = 0; i < 254; i++)
                Sum = Sum + dataReceived[i];
            return Sum;
        }

        /// <summary>
        /// Lets through only digits, backspace (8) and DEL (127); any other key is swallowed.
        /// </summary>
        private void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != (char)127) && (e.KeyChar != (char)8))
                e.Handled = true;
        }

        /// <summary>
        /// Empty text is replaced with "0", which fires this handler again with a valid value. The
        /// numeric boxes are capped at 89.
        /// </summary>
        private void CheckValue(object sender, System.EventArgs e)
        {
            if ( ((TextBox)sender).Text.Trim() == "" ) { ((TextBox)sender).Text = "0"; return; }

            if (sender == txtPrintToStop)
            {
                if (int.Parse(txtPrintToStop.Text.Trim()) > 89) txtPrintToStop.Text = "89";
                if (int.Parse(txtPrintToStop.Text.Trim()) < 0) { txtPrintToStop.Text = "0"; return; }
            }
            else if (sender == txtHOrigin)
            {
                if (int.Parse(txtHOrigin.Text.Trim()) > 89) txtHOrigin.Text = "89";
                if (int.Parse(txtHOrigin.Text.Trim()) < 0) { txtHOrigin.Text = "0"; return; }
            }
            else if (sender == txtVOrigin)
            {
                if (int.Parse(txtVOrigin.Text.Trim()) > 89) txtVOrigin.Text = "89";
                if (int.Parse(txtVOrigin.Text.Trim()) < 0) txtVOrigin.Text = "0";
            }
        }

        #endregion

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // Reads the text as hex and writes it back as four uppercase hex digits, for example
            // "1f" becomes "001F". Empty text or text that is not hex is left as it is.
            int classOfDevice;
            if (int.TryParse(textBox1.Text.Trim(), System.Globalization.NumberStyles.AllowHexSpecifier, null, out classOfDevice))
                textBox1.Text = String.Format("{0:X4}", classOfDevice);
        }

        /// <summary>
        /// Allows printable ASCII from '!' to '~' (which excludes space), plus backspace and DEL.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '!' || e.KeyChar > '~') && (e.KeyChar != (char)127) && (e.KeyChar != (char)8))
                e.Handled = true;
        }

        /// <summary>
        /// Used by the password box. It allows digits, '.' and backspace.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '.') && (e.KeyChar != (char)8))
                e.Handled = true;
        }


    }
}
