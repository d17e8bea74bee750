/*
 * Reads and writes a printer's server IPv4 address and port through the printer's port. On load it
 * sends a fixed query, waits 100 ms and fills four octet boxes and a port box from a 6-byte reply.
 * The octet boxes filter keys and cap values at 255. The save button sends three fixed-prefix
 * commands, reads a 3-byte reply and closes the form. SetPrinter must be called before the form is
 * shown, because Load uses the printer.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using System.Threading;

namespace JalnoTra
{
    public partial class FormServerSettingEthernet : Form
    {
        BasePrinter printer;
        public FormServerSettingEthernet()
        {
            InitializeComponent();
        }
        public void SetPrinter(BasePrinter prn)
        {
            this.printer = prn;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
        private void FormSettingEthernet_Load(object sender, EventArgs e)
        {
            if (!this.printer.IsPortOpen)
            {
                this.printer.OpenPort();
            }
            byte[] WriteBuffer = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x0b};
            this.printer.WriteData(WriteBuffer ,WriteBuffer.Length);
            Thread.Sleep(100);
            byte[] ReadBuffer = new byte[6];
            this.printer.ReadData(ref ReadBuffer,0, ReadBuffer.Length);
            // Reply bytes 0-3 hold the address in reverse, so byte 3 goes to the first box. Bytes
            // 4 and 5 are the port, high byte first: 0x23,0x28 gives 35*256+40 = 9000.
            this.txtSIP1.Text = ReadBuffer[3].ToString();
            this.txtSIP2.Text = ReadBuffer[2].ToString();
            this.txtSIP3.Text = ReadBuffer[1].ToString();
            this.txtSIP4.Text = ReadBuffer[0].ToString();
            this.txtSIPPort.Text = (ReadBuffer[4] * 256 + ReadBuffer[5]).ToString();
        }
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // A dot sends a Tab keystroke and is then itself rejected below, as are all non-digits
            // except backspace (8).
            if (e.KeyChar == '.')
                SendKeys.Send("{TAB}");
            if ((e.KeyChar < '0' || e.KeyChar > '9') )
            {
                if (e.KeyChar != 8)
                    e.Handled = true;
            }
        }
        private void CheckMAC(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 'F' || e.KeyChar < '0'))
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                    return;
                }
            }
            if ((e.KeyChar < 'A' && e.KeyChar > '9'))
                e.Handled = true;
        }
        private void CheckValue(object sender, EventArgs e)
        {
            // Caps the value at 255 so byte.Parse on save does not overflow; text that does not
            // parse as an int is left as typed.
            int value;
            if (((TextBox)sender).Text.Trim().Length > 0 && int.TryParse(((TextBox)sender).Text.Trim(), out value) && value > 255)
                ((TextBox)sender).Text = "255";
        }
        /// <summary>
        /// Selecting on entry lets a typed value replace the old one.
        /// </summary>
        private void EnterSelectAll(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void btnServerIPSet_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.printer.IsPortOpen)
                {
                    this.printer.OpenPort();
                }

                byte[] WriteBuffer = new byte[] { 0x1d, 0x28, 0x45, 0x03, 0x00, 0x01, 0x49, 0x4e };
                this.printer.WriteData(WriteBuffer, WriteBuffer.Length);
                WriteBuffer = new byte[] { 0x1d, 0x28, 0x45, 0x04, 0x00, 0x05, 0x0b, 0x06, 0x00, 0x00, 0x00,0,0,0,0 };
                // byte.Parse throws on an empty or non-numeric box, which lands in the catch and
                // leaves the form open. Octets go in reverse, matching the load order.
                WriteBuffer[9] = byte.Parse(this.txtSIP4.Text);
                WriteBuffer[10] = byte.Parse(this.txtSIP3.Text);
                WriteBuffer[11] = byte.Parse(this.txtSIP2.Text);
                WriteBuffer[12] = byte.Parse(this.txtSIP1.Text);
                // The port is written low byte first: 9000 gives 40, then 35.
                WriteBuffer[13] = (byte)(int.Parse(this.txtSIPPort.Text.Trim()) % 256);
                WriteBuffer[14] = (byte)(int.Parse(this.txtSIPPort.Text.Trim()) / 256);
                this.printer.WriteData(WriteBuffer, WriteBuffer.Length);

                //O U T
                WriteBuffer = new byte[] { 0x1d, 0x28, 0x45, 0x04, 0x00, 0x02, 0x4f, 0x55 ,0x54};
                this.printer.WriteData(WriteBuffer, WriteBuffer.Length);

                //读取
                byte[] ReadBuffer = new byte[3];
                this.printer.ReadData(ref ReadBuffer, 0, ReadBuffer.Length);

                // The port and the form are closed only after the reply read returns.
                this.printer.ClosePort();
                MessageBox.Show(MyResources.SavingSettingOK);
                this.Close();
            }
            catch (Exception exp)
            {
                if (this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
                MessageBox.Show(exp.Message);
            }
        }
    }
}
