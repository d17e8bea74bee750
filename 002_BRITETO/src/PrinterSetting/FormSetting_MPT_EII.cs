/*
 * Reads a 256-byte settings block from a printer through a BasePrinter, shows its fields in a
 * two-tab dialog, and writes the edited block back. On load, the density, paper-type and code-page
 * lists are filled first. ReadSettings then sends a read command, checks the marker byte and the
 * 16-bit checksum, and SplitSetting decodes fixed offsets into the controls. btnWrite_Click
 * validates the input, ReplacePrintSetting encodes the controls into the same array at the same
 * offsets, the checksum is recomputed, and the block goes out after a two-byte write command. Both
 * directions share the dataReceived array, so any byte the form does not edit is sent back exactly
 * as it was read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using BRITETO;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Dialog for reading and writing one printer's stored settings block; SetPrinter must be
    /// called before the form is shown, because the Load handler uses the printer at once.
    /// </summary>
    public class FormSetting_MPT_EII : Form
    {
        /// <summary>
        /// Protocol selectors given to the constructor; InitCodepage compares WhichProtocol only
        /// against STAR_PROTOCOL, and ESC_PROTOCOL is also passed to the version check in InitDes.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;

        /// <summary>
        /// Set by SetPrinter and used by every read, write and lookup in this form; it is not
        /// null-checked before use.
        /// </summary>
        private BasePrinter printer;

        //SendCmd
        private int intSettingCount;

        private IContainer components;
        private Button btnWrite;
        private Button btnClose;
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
        private ComboBox cmbPrintDensity;
        private Label label10;
        private Label label4;
        private CheckBox chkImportPassword;
        private Label label5;
        private TextBox txtPassword;
        private Label label7;
        private Label label1;
        private TextBox txtMinLabelLength;
        private Label label3;
        private ComboBox cmbPaperType;
        private Label label17;
        private TextBox txtVoltageBetweenLabelGap;
        private Label label18;
        private Label label15;
        private TextBox txtValleyThresholdRate;
        private Label label16;
        private Label label13;
        private TextBox txtMaxLabelLength;
        private Label label14;
        private Label label6;
        private TextBox txtLengthBetweenMark;
        private Label label8;
        private ComboBox cmbCodepage;
        private Label label2;
        private ComboBox cmbLanguageMode;
        private Label label23;

        /// <summary>
        /// When true, the Load handler disables the Bluetooth name box, so the name is written back
        /// as it was read.
        /// </summary>
        public bool IsCustomer = true;
        /// <summary>
        /// The whole settings block: bytes 0-253 carry the data and bytes 254-255 carry the
        /// checksum. ReadSettings fills it, SplitSetting decodes it, and ReplacePrintSetting
        /// overwrites only the edited offsets before it is sent back.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        private bool IsESC = true;
        /// <summary>
        /// Stays -1 until the constructor stores the caller's protocol; only InitCodepage reads it.
        /// </summary>
        private int WhichProtocol = -1;

        /// <summary>
        /// InitializeComponent must run first, because it creates every control that the Load
        /// handler later fills.
        /// </summary>
        public FormSetting_MPT_EII(int intWhichProtocol)
        {
            InitializeComponent();
            WhichProtocol = intWhichProtocol;
        }

        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Order matters here: the density and paper lists must be filled before ReadSettings,
        /// because SplitSetting checks each stored index against the item count of its list.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            // Customers can't edit the Bluetooth name.
            txtBluetoothName.Enabled = !IsCustomer;

            //inmallize paper types and print densitys.
            InitDes();

            //inmallize code pages.
            InitCodepage();

            //inmallize settings
            ReadSettings();
        }

        /// <summary>
        /// Picks one of two list sets from the result of printer.CheckVersionESC("1.00.07",
        /// ESC_PROTOCOL). On false it loads four named density levels and three paper types. On
        /// true it loads densities "0" to "9" and a different set of three paper types. The stored
        /// index is read and written by position in these lists, so their order must not change.
        /// </summary>
        private void InitDes()
        {
            bool bolVersion1 = printer.CheckVersionESC("1.00.07", ESC_PROTOCOL);

            if (!bolVersion1)
            {
                cmbPrintDensity.Items.Add(ResourceMine.DesLow);
                cmbPrintDensity.Items.Add(ResourceMine.DesMedium);
                cmbPrintDensity.Items.Add(ResourceMine.DesHigh);
                cmbPrintDensity.Items.Add(ResourceMine.DesSpecial);

                cmbPaperType.Items.Add(ResourceMine.PaperTypeReceipt);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_F);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_B);
            }
            else
            {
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

                cmbPaperType.Items.Add(ResourceMine.PaperTypeReceipt);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark);
                cmbPaperType.Items.Add(ResourceMine.PaperTypeLabel);
            }
        }

        /// <summary>
        /// Opens the port, sends 0x12 followed by 'b', waits 200 ms, then reads into dataReceived.
        /// The block is accepted only if byte 0 is 0x78 and bytes 254-255 match the checksum. Any
        /// failure shows a message, closes the port where it was opened, and closes the form.
        /// </summary>
        private void ReadSettings()
        {
            //cmd char.
            byte[] byteSendCmd = new byte[2];
            byteSendCmd[0] = 0x12;
            byteSendCmd[1] = (byte)'b';

            // The port is opened here and closed again on every exit path below, so the form holds
            // no open port between a read and a write.
            printer.OpenPort(true);

            if (!(printer.IsPortOpen))
            {
                MessageBox.Show(ResourceMine.connectFailure);
                Close();
                return;
            }

            // The 200 ms pause after this write gives the reply time to arrive before the first
            // read.
            printer.WriteData(byteSendCmd, 2);

            //sleep for delay
            System.Threading.Thread.Sleep(200);

            //read 1-256 data
            int intLength = printer.ReadData(ref dataReceived);

            //check 257 if exist.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && intLength != 256)
            {
                // Second read for a reply split over two reads. It runs only when the first read
                // returned fewer than 256 bytes and the checksum bytes are still zero.
                byte[] byteRecAgain = new byte[256];
                int intLength2 = printer.ReadData(ref byteRecAgain);

                // The appended bytes start right after the first read's count and stop at the end
                // of the 256-byte buffer, so any extra data beyond that is dropped.
                for (int i = 0; i < intLength2 && intLength + i < dataReceived.Length; i++)
                {
                    dataReceived[intLength + i] = byteRecAgain[i];
                }
            }

            // The checksum covers bytes 0-253 of whatever was received. Missing bytes stay at the
            // values already in the array.
            int intSumHeader = CreateCKSum();

            // Byte 0 must be 0x78; ReplacePrintSetting writes the same marker back before sending.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                Close();

                return;
            }
            else
            {
                // The checksum is stored low byte first. Example: a sum of 1000 must appear as 232
                // in byte 254 and 3 in byte 255.
                if (dataReceived[254] == ((byte)(intSumHeader % 256)) && dataReceived[255] == (byte)(intSumHeader / 256))
                {
                    SplitSetting();

                    printer.ClosePort();

                    return;
                }
                else
                {
                    MessageBox.Show(ResourceMine.CheckCodeMismatched);
                    printer.ClosePort();

                    Close();

                    return;
                }
            }
        }

        /// <summary>
        /// Decodes fixed offsets. Two-byte values are little-endian (low byte at the lower offset).
        /// The three lengths are stored as raw/8, for example 4000 shows as 500. The voltage is
        /// raw*3.3/4096 rounded to one decimal, for example 1241 shows as 1.0.
        /// </summary>
        private void SplitSetting()
        { 
            //Bluetooth name.
            byte[] byteBluetoothName = new byte[0x10];

            // Bytes 10-25 hold the 16-byte name and bytes 28-31 the 4-byte password; both are
            // decoded with the system's default encoding.
            for (int i = 0; i < 0x10; i++)
            {
                byteBluetoothName[i] = dataReceived[10 + i];
            }

            txtBluetoothName.Text = Encoding.Default.GetString(byteBluetoothName);

            //Bluetooth password
            byte[] byteBluetoothPaswwrod = new byte[4];

            // The password-check flag at byte 88 is inverted: 0x00 means checked, and
            // ReplacePrintSetting writes 0x01 when unchecked.
            for (int i = 0; i < 4; i++)
            {
                byteBluetoothPaswwrod[i] = dataReceived[28 + i];
            }
            
            txtPassword.Text = Encoding.Default.GetString(byteBluetoothPaswwrod);

            //Is check password.
            chkImportPassword.Checked = (dataReceived[88] == 0x00 ? true: false);

            //StandBy time.
            txtStandBy.Text = ((int)dataReceived[199] * 256 + dataReceived[198]).ToString();

            //PowerDown time
            txtPowerDown.Text = ((int)dataReceived[197] * 256 + dataReceived[196]).ToString();
            
            //Language Mode
            cmbLanguageMode.SelectedIndex = ((int)(dataReceived[162] & 0x10) == 0x10 ? 1 : 0);

            //code page.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[169].ToString(), 0);

            //print density.
            if ((dataReceived[166] & 0x0F) < cmbPrintDensity.Items.Count)
            {
                // Density is the low nibble of byte 166 (0-15). An index past the list, such as 5
                // when only the four named levels are loaded, falls back to index 0.
                cmbPrintDensity.SelectedIndex = dataReceived[166] & 0x0F;
            }
            else
            {
                cmbPrintDensity.SelectedIndex = 0;
            }

            //Paper Type
            int intPaperIndex = dataReceived[194] & 3;

            // The paper type is the low two bits of byte 194 (0-3). Both lists hold three items,
            // so a stored 3 shows as index 0.
            if (intPaperIndex < cmbPaperType.Items.Count)
            {
                cmbPaperType.SelectedIndex = intPaperIndex;
            }
            else
            {
                cmbPaperType.SelectedIndex = 0;
            }

            //Length between mark
            txtLengthBetweenMark.Text = ((int)(dataReceived[135] * 256 + dataReceived[134]) / 8).ToString();
            
            //Max Label Length
            txtMaxLabelLength.Text = ((int)(dataReceived[137] * 256 + dataReceived[136]) / 8).ToString();

            //Min Label Length
            txtMinLabelLength.Text = ((int)(dataReceived[131] * 256 + dataReceived[130]) / 8).ToString();

            //Valley Threshold Rate
            txtValleyThresholdRate.Text = dataReceived[132].ToString();

            //Voltage between Label Gap
            txtVoltageBetweenLabelGap.Text = (Math.Round((dataReceived[127] * 256 + dataReceived[126]) * 3.3 / 4096d, 1)).ToString(CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// Rejects the name if any byte in its default-encoding form is above 128. A name made only
        /// of ASCII characters always passes.
        /// </summary>
        private bool CheckValid()
        {
            //validation of bluetooth name contain only 0 - 128 ascii code.
            string bluetoothOriName = txtBluetoothName.Text;
            byte[] bluetoothOriByte = Encoding.Default.GetBytes(bluetoothOriName);

            for (int i = 0; i < bluetoothOriByte.Length; i++)
            {
                if (bluetoothOriByte[i] < 0 || bluetoothOriByte[i] > 128)
                {
                    MessageBox.Show(ResourceMine.BTNameError);
                    return false;
                }
            }

            return true;
        }
        
        //Write
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The password must be exactly four characters after trimming. Its key filter allows
            // only digits and backspace.
            if (txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(ResourceMine.BTPWD4Len);
                return;
            }

            bool bolBack = false;

            if (!CheckValid())
            {
                return;
            }

            // The counter goes to 1 on entry; a further entry while it is still 1 resets it to 0
            // and returns without writing. The finally block clears it after each attempted write.
            intSettingCount++;
            if (intSettingCount > 1)
            {
                intSettingCount = 0;
                return;
            }

            byte[] byteHeader = new byte[2];
            byteHeader[0] = 0x12;
            byteHeader[1] = (byte)'c';

            // The write works on the dataReceived from the last read, so bytes the form does not
            // show keep their read values.
            printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);

                return;
            }

            try
            {
                // The fields must be encoded before the checksum is computed, because the sum
                // covers the edited bytes and the 0x78 marker.
                ReplacePrintSetting();

                // Stored low byte first, as ReadSettings checks it. The largest possible sum,
                // 254*255 = 64770, fits in the two bytes.
                int intCKSum = CreateCKSum();
                dataReceived[254] = (byte)(intCKSum % 256);
                dataReceived[255] = (byte)(intCKSum / 256);

                // The payload is the two-byte command (0x12, 'c') followed by the 256-byte block
                // at offsets 2-257.
                byte[] datatoPrinter = new byte[270];
                datatoPrinter[0] = byteHeader[0];
                datatoPrinter[1] = byteHeader[1];

                for (int i = 0; i < 256; i++)
                {
                    datatoPrinter[i + 2] = dataReceived[i];
                }
                
                // The length passed is 256 + 2 = 258, so only the command and the block are
                // counted, not the whole 270-byte buffer.
                bolBack = printer.WriteData(datatoPrinter, dataReceived.Length + byteHeader.Length);

                if (!bolBack)
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                } 
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                }
                
            }
            finally
            {  
                // Runs even when encoding throws, for example when Convert.ToInt16 meets text it
                // cannot parse. It clears the counter and closes the port if it is open.
                intSettingCount = 0;

                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Mirror of SplitSetting: it writes each control's value back to the same offsets and
        /// scaling. Packed bytes 162, 166 and 194 keep every bit this form does not edit.
        /// </summary>
        private void ReplacePrintSetting()
        {
            //header
            dataReceived[0] = 0x78;

            //Bluetooth name.
            byte[] byteBluetoothName = Encoding.Default.GetBytes(txtBluetoothName.Text);

            // Names shorter than 16 bytes are padded with 0x00, and any bytes past 16 are dropped.
            for (int i = 0; i < 16; i++)
            {
                if (i < byteBluetoothName.Length)
                {
                    dataReceived[10 + i] = byteBluetoothName[i];
                }
                else
                {
                    dataReceived[10 + i] = 0x00;
                }
                
            }

            //Bluetooth password
            byte[] byteBluetoothPaswwrod = Encoding.Default.GetBytes(txtPassword.Text);

            // Same rule for the password: bytes past 4 are dropped and missing bytes become 0x00.
            for (int i = 0; i < 4; i++)
            {
                if (i < byteBluetoothPaswwrod.Length)
                {
                    dataReceived[28 + i] = byteBluetoothPaswwrod[i];
                }
                else
                {
                    dataReceived[28 + i] = 0x00;
                }
                
            }

            //Is checking password.
            dataReceived[88] = (byte)(chkImportPassword.Checked ? 0x00 : 0x01);

            //standby time.
            dataReceived[198] = (byte)(Convert.ToInt32(txtStandBy.Text) % 256);
            // Stored low byte first. Example: 300 gives 44 at offset 198 and 1 at offset 199.
            // CheckValue caps the box at 65535, which is 255 and 255.
            dataReceived[199] = (byte)(Convert.ToInt32(txtStandBy.Text) / 256);

            //PowerDown time
            dataReceived[196] = (byte)(Convert.ToInt32(txtPowerDown.Text) % 256);
            // Same two-byte encoding for the power-down time at offsets 196-197.
            dataReceived[197] = (byte)(Convert.ToInt32(txtPowerDown.Text) / 256);

            //Language mode
            dataReceived[162] = (byte)((cmbLanguageMode.SelectedIndex << 4) | (dataReceived[162] & 0xEF));

            //print density
            dataReceived[166] = (byte)(cmbPrintDensity.SelectedIndex | (dataReceived[166] & 0xF0));

            //codepage
            dataReceived[169] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, "", 0));

            //Paper type
            dataReceived[194] = (byte)(cmbPaperType.SelectedIndex | (dataReceived[194] & 0xFC));

            //Length between mark
            dataReceived[134] = (byte)((Convert.ToInt16(txtLengthBetweenMark.Text) * 8) % 256);
            // Each length is multiplied by 8 before it is split into two bytes. Example: 500 gives
            // 4000, which is 160 in the low byte and 15 in the high byte.
            dataReceived[135] = (byte)((Convert.ToInt16(txtLengthBetweenMark.Text) * 8) / 256);
            
            //Max Label Length
            dataReceived[136] = (byte)((Convert.ToInt16(txtMaxLabelLength.Text) * 8) % 256);
            dataReceived[137] = (byte)((Convert.ToInt16(txtMaxLabelLength.Text) * 8) / 256);

            //Min Label Length
            dataReceived[130] = (byte)((Convert.ToInt16(txtMinLabelLength.Text) * 8) % 256);
            dataReceived[131] = (byte)((Convert.ToInt16(txtMinLabelLength.Text) * 8) / 256);

            //Valley Threshold Rate
            dataReceived[132] = Convert.ToByte(txtValleyThresholdRate.Text);
            
            //Voltage between Label Gap
            int intLaserVoltage = 0;

            // Inverse of the display formula, truncated toward zero. Example: 1.0 gives 4096/3.3 =
            // 1241.2, so 1241, which is 217 in byte 126 and 4 in byte 127.
            intLaserVoltage = (int)(4096f * Convert.ToSingle(txtVoltageBetweenLabelGap.Text, CultureInfo.InvariantCulture) / 3.3);
            dataReceived[126] = (byte)(intLaserVoltage % 256);
            dataReceived[127] = (byte)(intLaserVoltage / 256);
        }

        /// <summary>
        /// Plain sum of bytes 0-253 as an int, with no wrap. Its result is split into bytes 254 and
        /// 255 by both ReadSettings and btnWrite_Click.
        /// </summary>
        private int CreateCKSum()
        {
            int intBack = 0;

            for (int i = 0; i < 254; i++)
            {
                intBack = intBack + dataReceived[i];
            }

            return intBack;
        }

        /// <summary>
        /// Allows digits and backspace (8), and '.' only in the voltage box, the one box that
        /// holds a decimal; the other boxes are parsed as whole numbers by CheckValue.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Keys outside '0'-'9' are swallowed unless they are backspace, or a '.' typed in the
            // voltage box.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if ((e.KeyChar != '.' || sender != txtVoltageBetweenLabelGap) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// TextChanged handler for the numeric boxes. Empty text becomes "0", and values are
        /// clamped: lengths to 0-500, valley rate to 0-100, voltage to 0-3.3, and times to 0-65535.
        /// Each assignment to Text raises TextChanged again, so the handler runs once more on the
        /// clamped value, which is then in range.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text == "")
            {
                (sender as TextBox).Text = "0";
                // Returning here skips the range checks for this call; the assignment above has
                // already re-entered the handler with "0".
                return;
            }

            if (sender == txtLengthBetweenMark)
            {
                // 500 is the display cap. It becomes 4000 when encoded, within the range of the
                // Int16 conversion in ReplacePrintSetting.
                if (int.Parse(txtLengthBetweenMark.Text.Trim()) > 500)
                {
                    txtLengthBetweenMark.Text = "500";
                }
                if (int.Parse(txtLengthBetweenMark.Text.Trim()) < 0)
                {
                    txtLengthBetweenMark.Text = "0";
                }
            }
            else if (sender == txtMaxLabelLength)
            {
                if (int.Parse(txtMaxLabelLength.Text.Trim()) > 500)
                {
                    txtMaxLabelLength.Text = "500";
                }
                if (int.Parse(txtMaxLabelLength.Text.Trim()) < 0)
                {
                    txtMaxLabelLength.Text = "0";
                }
            }
            else if (sender == txtMinLabelLength)
            {
                if (int.Parse(txtMinLabelLength.Text.Trim()) > 500)
                {
                    txtMinLabelLength.Text = "500";
                }
                if (int.Parse(txtMinLabelLength.Text.Trim()) < 0)
                {
                    txtMinLabelLength.Text = "0";
                }
            }
            else if (sender == txtValleyThresholdRate)
            {
                // The valley rate is written to a single byte, and 100 keeps it well inside 0-255.
                if (int.Parse(txtValleyThresholdRate.Text.Trim()) > 100)
                {
                    txtValleyThresholdRate.Text = "100";
                }
                if (int.Parse(txtValleyThresholdRate.Text.Trim()) < 0)
                {
                    txtValleyThresholdRate.Text = "0";
                }
            }
            else if (sender == txtVoltageBetweenLabelGap)
            {
                // Parsed with the invariant culture, so '.' is the decimal separator, matching the
                // key filter and the display in SplitSetting.
                if (float.Parse(txtVoltageBetweenLabelGap.Text.Trim(), CultureInfo.InvariantCulture) > 3.3)
                {
                    txtVoltageBetweenLabelGap.Text = "3.3";
                }
                if (float.Parse(txtVoltageBetweenLabelGap.Text.Trim(), CultureInfo.InvariantCulture) < 0)
                {
                    txtVoltageBetweenLabelGap.Text = "0.0";
                }
            }
            else if (sender == txtStandBy)
            {
                // 65535 is the largest value the two bytes at offsets 198-199 can hold.
                if (int.Parse(txtStandBy.Text.Trim()) > 65535)
                {
                    txtStandBy.Text = "65535";
                }
                if (int.Parse(txtStandBy.Text.Trim()) < 0)
                {
                    txtStandBy.Text = "0";
                }
            }
            else if (sender == txtPowerDown)
            {
                if (int.Parse(txtPowerDown.Text.Trim()) > 65535)
                {
                    txtPowerDown.Text = "65535";
                }
                if (int.Parse(txtPowerDown.Text.Trim()) < 0)
                {
                    txtPowerDown.Text = "0";
                }
            }
        }

        /// <summary>
        /// Fills the code-page list with one of two name sets: one for STAR_PROTOCOL and another
        /// for all other protocols. SplitSetting sets the shown text from printer.GetCodeTableIndex
        /// using the stored byte, and ReplacePrintSetting passes the shown text back to it and
        /// converts the result with Convert.ToByte.
        /// </summary>
        private void InitCodepage()
        {
            cmbCodepage.Items.Clear();

            if (WhichProtocol != STAR_PROTOCOL)
            {
                cmbCodepage.Items.Add("Default");
                cmbCodepage.Items.Add("PC437(USA:Standard Europe)");
                cmbCodepage.Items.Add("Katakana");
                cmbCodepage.Items.Add("PC850(Multilingual)");
                cmbCodepage.Items.Add("PC860(Portuguese)");
                cmbCodepage.Items.Add("PC863(Canadian-French)");
                cmbCodepage.Items.Add("PC865(Nordic)");
                cmbCodepage.Items.Add("PC857(Turkish)");
                cmbCodepage.Items.Add("PC737(Greek)");
                cmbCodepage.Items.Add("ISO8859-7(Greek)");
                cmbCodepage.Items.Add("WPC1252");
                cmbCodepage.Items.Add("PC866(Cyrillic #2)");
                cmbCodepage.Items.Add("PC852(Latin 2)");
                cmbCodepage.Items.Add("PC858(Euro)");
                cmbCodepage.Items.Add("KU42");
                cmbCodepage.Items.Add("TIS11(Thai)");
                cmbCodepage.Items.Add("TIS18(Thai)");
                cmbCodepage.Items.Add("PC720");
                cmbCodepage.Items.Add("WPC775");
                cmbCodepage.Items.Add("PC855(Cyrillic)");
                cmbCodepage.Items.Add("PC862(Hebrew)");
                cmbCodepage.Items.Add("PC864(Arabic)");
                cmbCodepage.Items.Add("ISO8859-2(Latin2)");
                cmbCodepage.Items.Add("ISO8859-15(Latin9)");
                cmbCodepage.Items.Add("WPC1250");
                cmbCodepage.Items.Add("WPC1251(Cyrillic)");
                cmbCodepage.Items.Add("WPC1253");
                cmbCodepage.Items.Add("WPC1254");
                cmbCodepage.Items.Add("WPC1255");
                cmbCodepage.Items.Add("WPC1256");
                cmbCodepage.Items.Add("WPC1257");
                cmbCodepage.Items.Add("WPC1258");
                cmbCodepage.Items.Add("MIK(Cyrillic/Bulgarian)");
                cmbCodepage.Items.Add("CP755(East Europe,Latvian 2)");
                cmbCodepage.Items.Add("Iran");
                cmbCodepage.Items.Add("Iran II");
                cmbCodepage.Items.Add("Latvian");
                cmbCodepage.Items.Add("ISO-8859-1(West Europe)");
                cmbCodepage.Items.Add("ISO-8859-3(Latin 3)");
                cmbCodepage.Items.Add("ISO-8859-4(Baltic)");
                cmbCodepage.Items.Add("ISO-8859-5(Cyrillic)");
                cmbCodepage.Items.Add("ISO-8859-6(Arabic)");
                cmbCodepage.Items.Add("ISO-8859-8(Hebrew)");
                cmbCodepage.Items.Add("ISO-8859-9(Turkish)");
                cmbCodepage.Items.Add("PC856");
                cmbCodepage.Items.Add("ABICOMP");
            }
            else
            {
                cmbCodepage.Items.Add("Normal");
                cmbCodepage.Items.Add("PC437[USA,Std. Europe]");
                cmbCodepage.Items.Add("Katakana");
                cmbCodepage.Items.Add("PC437[USA,Std. Europe]");
                cmbCodepage.Items.Add("PC858 [Multilingual]");
                cmbCodepage.Items.Add("PC852 [Latin-2]");
                cmbCodepage.Items.Add("PC860 [Portuguese]");
                cmbCodepage.Items.Add("PC861 [Icelandic]");
                cmbCodepage.Items.Add("PC863 (Canadian French)");
                cmbCodepage.Items.Add("PC865 (Nordic)");
                cmbCodepage.Items.Add("PC866 (Cyrillic Russian)");
                cmbCodepage.Items.Add("PC855 (Cyrillic Bulgarian)");
                cmbCodepage.Items.Add("PC857 (Turkey)");
                cmbCodepage.Items.Add("PC862 (Israel(Hebrew))");
                cmbCodepage.Items.Add("PC864 (Arabic)");
                cmbCodepage.Items.Add("PC737 (Greek)");
                cmbCodepage.Items.Add("PC851 (Greek)");
                cmbCodepage.Items.Add("PC869 (Greek)");
                cmbCodepage.Items.Add("PC928 (Greek)");
                cmbCodepage.Items.Add("PC772 (Lithuanian)");
                cmbCodepage.Items.Add("PC774 (Lithuanian)");
                cmbCodepage.Items.Add("PC874 (Thai)");
                cmbCodepage.Items.Add("1252(Windows Latin-1)");
                cmbCodepage.Items.Add("1250(Windows Latin-2)");
                cmbCodepage.Items.Add("1251(Windows Cyrillic)");
                cmbCodepage.Items.Add("3840(IBM-Russian)");
                cmbCodepage.Items.Add("3841(Gost)");
                cmbCodepage.Items.Add("3843(Polish)");
                cmbCodepage.Items.Add("3844(CS2)");
                cmbCodepage.Items.Add("3845(Hungarian)");
                cmbCodepage.Items.Add("3846(Turkish)");
                cmbCodepage.Items.Add("3847(Brazil-ABNT)");
                cmbCodepage.Items.Add("3848(Brazil)");
                cmbCodepage.Items.Add("1001(Arabic)");
                cmbCodepage.Items.Add("2001(Lithuanian-KBL)");
                cmbCodepage.Items.Add("3001(Estonian-1)");
                cmbCodepage.Items.Add("3002(Estonian-2)");
                cmbCodepage.Items.Add("3011(Latvian-1)");
                cmbCodepage.Items.Add("3012(Latvian-2)");
                cmbCodepage.Items.Add("3021(Bulgarian)");
                cmbCodepage.Items.Add("3041(Maltese)");
                cmbCodepage.Items.Add("Thai 42");
                cmbCodepage.Items.Add("Thai 11");
                cmbCodepage.Items.Add("Thai 13");
                cmbCodepage.Items.Add("Thai 14");
                cmbCodepage.Items.Add("Thai 16");
                cmbCodepage.Items.Add("Thai 17");
                cmbCodepage.Items.Add("Thai 18");
                cmbCodepage.Items.Add("Blank Code Page");
            }

        }

        /// <summary>
        /// Key filter for the password box: it allows only digits and backspace (8).
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Key filter for the name box: it allows printable ASCII from '!' to '~', plus 0x7f and
        /// backspace. Space and other control characters are swallowed.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '!' || e.KeyChar > '~')
            {
                if (e.KeyChar != 0x7f && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tabs and wires the handlers. Each numeric box gets CheckImportNumber on
        /// KeyPress and CheckValue on TextChanged. The password box uses CheckImportNumber1, the
        /// name box uses CheckImportNumberBTN, and Load runs FormSetting_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSetting_MPT_EII));
            btnWrite = new Button();
            btnClose = new Button();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            chkImportPassword = new CheckBox();
            label5 = new Label();
            txtPassword = new TextBox();
            label7 = new Label();
            label12 = new Label();
            txtBluetoothName = new TextBox();
            label11 = new Label();
            tabPage3 = new TabPage();
            cmbLanguageMode = new ComboBox();
            label23 = new Label();
            cmbCodepage = new ComboBox();
            label2 = new Label();
            label1 = new Label();
            txtMinLabelLength = new TextBox();
            label3 = new Label();
            cmbPaperType = new ComboBox();
            label4 = new Label();
            label21 = new Label();
            txtPowerDown = new TextBox();
            label22 = new Label();
            label19 = new Label();
            txtStandBy = new TextBox();
            label20 = new Label();
            label17 = new Label();
            txtVoltageBetweenLabelGap = new TextBox();
            label18 = new Label();
            label15 = new Label();
            txtValleyThresholdRate = new TextBox();
            label16 = new Label();
            label13 = new Label();
            txtMaxLabelLength = new TextBox();
            label14 = new Label();
            cmbPrintDensity = new ComboBox();
            label10 = new Label();
            label6 = new Label();
            txtLengthBetweenMark = new TextBox();
            label8 = new Label();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(btnWrite, "btnWrite");
            btnWrite.Name = "btnWrite";
            btnWrite.UseVisualStyleBackColor = true;
            btnWrite.Click += new EventHandler(btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.Name = "btnClose";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage3);
            resources.ApplyResources(tabControl1, "tabControl1");
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(chkImportPassword);
            tabPage1.Controls.Add(label5);
            tabPage1.Controls.Add(txtPassword);
            tabPage1.Controls.Add(label7);
            tabPage1.Controls.Add(label12);
            tabPage1.Controls.Add(txtBluetoothName);
            tabPage1.Controls.Add(label11);
            resources.ApplyResources(tabPage1, "tabPage1");
            tabPage1.Name = "tabPage1";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // chkImportPassword
            // 
            resources.ApplyResources(chkImportPassword, "chkImportPassword");
            chkImportPassword.Name = "chkImportPassword";
            chkImportPassword.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(txtPassword, "txtPassword");
            txtPassword.Name = "txtPassword";
            txtPassword.KeyPress += new KeyPressEventHandler(CheckImportNumber1);
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(txtBluetoothName, "txtBluetoothName");
            txtBluetoothName.Name = "txtBluetoothName";
            txtBluetoothName.KeyPress += new KeyPressEventHandler(CheckImportNumberBTN);
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(cmbLanguageMode);
            tabPage3.Controls.Add(label23);
            tabPage3.Controls.Add(cmbCodepage);
            tabPage3.Controls.Add(label2);
            tabPage3.Controls.Add(label1);
            tabPage3.Controls.Add(txtMinLabelLength);
            tabPage3.Controls.Add(label3);
            tabPage3.Controls.Add(cmbPaperType);
            tabPage3.Controls.Add(label4);
            tabPage3.Controls.Add(label21);
            tabPage3.Controls.Add(txtPowerDown);
            tabPage3.Controls.Add(label22);
            tabPage3.Controls.Add(label19);
            tabPage3.Controls.Add(txtStandBy);
            tabPage3.Controls.Add(label20);
            tabPage3.Controls.Add(label17);
            tabPage3.Controls.Add(txtVoltageBetweenLabelGap);
            tabPage3.Controls.Add(label18);
            tabPage3.Controls.Add(label15);
            tabPage3.Controls.Add(txtValleyThresholdRate);
            tabPage3.Controls.Add(label16);
            tabPage3.Controls.Add(label13);
            tabPage3.Controls.Add(txtMaxLabelLength);
            tabPage3.Controls.Add(label14);
            tabPage3.Controls.Add(cmbPrintDensity);
            tabPage3.Controls.Add(label10);
            tabPage3.Controls.Add(label6);
            tabPage3.Controls.Add(txtLengthBetweenMark);
            tabPage3.Controls.Add(label8);
            resources.ApplyResources(tabPage3, "tabPage3");
            tabPage3.Name = "tabPage3";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // cmbLanguageMode
            // 
            cmbLanguageMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLanguageMode.FormattingEnabled = true;
            cmbLanguageMode.Items.AddRange(new object[] {
                resources.GetString("cmbLanguageMode.Items"),
                resources.GetString("cmbLanguageMode.Items1")});
            resources.ApplyResources(cmbLanguageMode, "cmbLanguageMode");
            cmbLanguageMode.Name = "cmbLanguageMode";
            // 
            // label23
            // 
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            // 
            // cmbCodepage
            // 
            cmbCodepage.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCodepage.FormattingEnabled = true;
            resources.ApplyResources(cmbCodepage, "cmbCodepage");
            cmbCodepage.Name = "cmbCodepage";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // txtMinLabelLength
            // 
            resources.ApplyResources(txtMinLabelLength, "txtMinLabelLength");
            txtMinLabelLength.Name = "txtMinLabelLength";
            txtMinLabelLength.TextChanged += new EventHandler(CheckValue);
            txtMinLabelLength.KeyPress += new KeyPressEventHandler(CheckImportNumber);
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // cmbPaperType
            // 
            cmbPaperType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPaperType.FormattingEnabled = true;
            resources.ApplyResources(cmbPaperType, "cmbPaperType");
            cmbPaperType.Name = "cmbPaperType";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // txtPowerDown
            // 
            resources.ApplyResources(txtPowerDown, "txtPowerDown");
            txtPowerDown.Name = "txtPowerDown";
            txtPowerDown.TextChanged += new EventHandler(CheckValue);
            txtPowerDown.KeyPress += new KeyPressEventHandler(CheckImportNumber);
            // 
            // label22
            // 
            resources.ApplyResources(label22, "label22");
            label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            // 
            // txtStandBy
            // 
            resources.ApplyResources(txtStandBy, "txtStandBy");
            txtStandBy.Name = "txtStandBy";
            txtStandBy.TextChanged += new EventHandler(CheckValue);
            txtStandBy.KeyPress += new KeyPressEventHandler(CheckImportNumber);
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // txtVoltageBetweenLabelGap
            // 
            resources.ApplyResources(txtVoltageBetweenLabelGap, "txtVoltageBetweenLabelGap");
            txtVoltageBetweenLabelGap.Name = "txtVoltageBetweenLabelGap";
            txtVoltageBetweenLabelGap.TextChanged += new EventHandler(CheckValue);
            txtVoltageBetweenLabelGap.KeyPress += new KeyPressEventHandler(CheckImportNumber);
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // txtValleyThresholdRate
            // 
            resources.ApplyResources(txtValleyThresholdRate, "txtValleyThresholdRate");
            txtValleyThresholdRate.Name = "txtValleyThresholdRate";
            txtValleyThresholdRate.TextChanged += new EventHandler(CheckValue);
            txtValleyThresholdRate.KeyPress += new KeyPressEventHandler(CheckImportNumber);
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // txtMaxLabelLength
            // 
            resources.ApplyResources(txtMaxLabelLength, "txtMaxLabelLength");
            txtMaxLabelLength.Name = "txtMaxLabelLength";
            txtMaxLabelLength.TextChanged += new EventHandler(CheckValue);
            txtMaxLabelLength.KeyPress += new KeyPressEventHandler(CheckImportNumber);
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // cmbPrintDensity
            // 
            cmbPrintDensity.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPrintDensity.FormattingEnabled = true;
            resources.ApplyResources(cmbPrintDensity, "cmbPrintDensity");
            cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // txtLengthBetweenMark
            // 
            resources.ApplyResources(txtLengthBetweenMark, "txtLengthBetweenMark");
            txtLengthBetweenMark.Name = "txtLengthBetweenMark";
            txtLengthBetweenMark.TextChanged += new EventHandler(CheckValue);
            txtLengthBetweenMark.KeyPress += new KeyPressEventHandler(CheckImportNumber);
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // FormSetting_MPT_EII
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(tabControl1);
            this.Controls.Add(btnWrite);
            this.Controls.Add(btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_MPT_EII";
            this.ShowIcon = false;
            this.Load += new EventHandler(FormSetting_Load);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            this.ResumeLayout(false);
        }

        private static byte[] writeByte = new byte[5];
    }
}
