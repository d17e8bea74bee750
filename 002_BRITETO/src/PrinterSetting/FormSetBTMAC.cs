/*
 * Lets the user read and rewrite a printer's Bluetooth MAC address as a 12-digit hex string in one
 * text box. SetPrinter must run before the form is shown: it stores the printer, builds a
 * comma-wrapped model name and creates the two command helpers that Load and Write use. On Load
 * the current address is read into the box, and Write sends the box back. Models listed in
 * GlobalConst.IsbtnSetBTMACUseGDS go through PrinterGDS with the text as is; other models go
 * through Command_Key as six bytes in reversed order. Both paths open the port only if it was
 * closed and close only a port they opened themselves.
 */
namespace BRITETO.PrinterSetting
{
    using BRITETO;
    using BRITETO.Printer;
    using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
    using BRITETO.ProvideBase;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class FormSetBTMAC : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Model name wrapped in commas by SetPrinter; it stays empty until then, so the GDS list
        /// check fails before SetPrinter runs.
        /// </summary>
        private string PrinterName = "";
        private int intCurMACValue1;
        private int intCurMACValue2;
        private Button btnClose;
        private Button btnWrite;
        private Label label32;
        /// <summary>
        /// Command_Key helper for models not in the GDS list; it takes and returns the address as
        /// six raw bytes.
        /// </summary>
        private Command_Key P_GDS;
        /// <summary>
        /// PrinterGDS helper for listed models; it takes and returns the address as text.
        /// </summary>
        private PrinterGDS P_K;
        private BasePrinter printer;
        private string strMACFilePath = (BaseLogger.GetWriteableAppDataPath() + @"\MobileBTMACAddress.briteto");
        private TextBox txtMAC1;

        public FormSetBTMAC()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Remember the port state so that the finally block closes the port only if this
            // handler opened it.
            bool wasPortOpen = this.printer.IsPortOpen;
            try
            {
                if (!this.printer.IsPortOpen)
                {
                    this.printer.OpenPort();
                }

                if (GlobalConst.IsbtnSetBTMACUseGDS.Contains(this.PrinterName))
                {
                    this.P_K.SetVal(PrinterGDS.PARA_bt_mac, this.txtMAC1.Text);
                }
                else
                {
                    // The text is read as six hex pairs, last pair first, so 'AABBCCDDEEFF' gives
                    // {FF,EE,DD,CC,BB,AA}. Text shorter than 12 characters or holding non-hex
                    // digits throws, and the catch shows that message while the form stays open.
                    byte[] buffer = new byte[6];
                    buffer[0] = byte.Parse(this.txtMAC1.Text.Substring(10, 2), NumberStyles.AllowHexSpecifier);
                    buffer[1] = byte.Parse(this.txtMAC1.Text.Substring(8, 2), NumberStyles.AllowHexSpecifier);
                    buffer[2] = byte.Parse(this.txtMAC1.Text.Substring(6, 2), NumberStyles.AllowHexSpecifier);
                    buffer[3] = byte.Parse(this.txtMAC1.Text.Substring(4, 2), NumberStyles.AllowHexSpecifier);
                    buffer[4] = byte.Parse(this.txtMAC1.Text.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                    buffer[5] = byte.Parse(this.txtMAC1.Text.Substring(0, 2), NumberStyles.AllowHexSpecifier);
                    this.P_GDS.SetVal(0x00, Command_Key.PARA_bt_mac, buffer);
                }
                // The form closes only after the value was sent without an exception.
                MessageBox.Show(PrinterConfigure.ResourceMine.CodePageOK);
                base.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                if (!wasPortOpen && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }

        private void CheckMAC(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= '0') && (e.KeyChar <= 'F')) || (e.KeyChar == '\b'))
            {
                if ((e.KeyChar >= 'A') || (e.KeyChar <= '9'))
                {
                    return;
                }
                e.Handled = true;
            }
            else
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void EnterSelectAll(object sender, EventArgs e)
        {
            ((TextBox) sender).SelectAll();
        }

        /// <summary>
        /// Fills the box when the form loads, and closes the form after showing any error. The
        /// printer is read before the try block, so SetPrinter must already have run.
        /// </summary>
        private void FormSetNetMAC_Load(object sender, EventArgs e)
        {
            bool wasPortOpen = this.printer.IsPortOpen;
            try
            {
                if (!this.printer.IsPortOpen)
                {
                    this.printer.OpenPort();
                }
                byte[] buffer = new byte[6];
                if (GlobalConst.IsbtnSetBTMACUseGDS.Contains(this.PrinterName))
                {
                    this.txtMAC1.Text = this.P_K.GetVal(PrinterGDS.PARA_bt_mac);
                }
                else
                {
                    // This is the reverse of Write: buffer[5] is printed first, so bytes
                    // {FF,EE,DD,CC,BB,AA} show as 'AABBCCDDEEFF', which Write then sends back
                    // unchanged.
                    this.P_GDS.GetVal(0x00, Command_Key.PARA_bt_mac, ref buffer, (byte) buffer.Length);
                    this.txtMAC1.Text = buffer[5].ToString("X2") + buffer[4].ToString("X2") + buffer[3].ToString("X2") + buffer[2].ToString("X2") + buffer[1].ToString("X2") + buffer[0].ToString("X2");
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                base.Close();
            }
            finally
            {
                if (!wasPortOpen && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSetBTMAC));
            this.label32 = new Label();
            this.btnWrite = new Button();
            this.btnClose = new Button();
            this.txtMAC1 = new TextBox();
            base.SuspendLayout();
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            resources.ApplyResources(this.txtMAC1, "txtMAC1");
            this.txtMAC1.Name = "txtMAC1";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.txtMAC1);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnWrite);
            base.Controls.Add(this.label32);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormSetBTMAC";
            base.ShowIcon = false;
            base.Load += new EventHandler(this.FormSetNetMAC_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Must be called before the form is shown. Wrapping the model name in commas makes the
        /// Contains test match a delimited entry only; for example, ',T30,' is not found in
        /// ',T300,'.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
            this.PrinterName = "," + this.printer.ModelName + ",";
            this.P_GDS = new Command_Key(this.printer);
            this.P_K = new PrinterGDS(this.printer);
        }
    }
}
