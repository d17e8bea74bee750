/*
 * Edits a printer's Bluetooth name, four-digit PIN and simple-pairing flag through Command_Key,
 * and can restore the Bluetooth parameters. SetPrinter must run before the form is shown: it
 * creates the PrinterGDS and Command_Key helpers and picks the parameter level used by every read
 * and write. Load sets the label and the name length, then ReadPara reads pending input and fills
 * the fields. Write validates the input and sends the three values in order, stopping at the first
 * failure; on success it saves the parameter zone and resets the printer. Each printer action
 * opens the port only if it was closed and closes only a port it opened itself.
 */
namespace BRITETO.PrinterSetting
{
    using BRITETO;
    using BRITETO.Printer;
    using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public class FormSetBT_T300PRO : Form
    {
        private byte[] bCMD = new byte[] { 0x12, 0xb9, 0xa4, 0xb3, 0xcc, 0xc3, 0xfc, 0xc1, 0xee, 0x42, 0, 0x57, 0x41 };
        private byte[] bData = new byte[0x22];
        /// <summary>
        /// Parameter level passed to every Command_Key read and write. It is 1 by default and 0
        /// when SetPrinter sees factory mode and a listed model; at level 0, Write first sends an
        /// unlock.
        /// </summary>
        private byte byteSetParamLevel = 1;
        private IContainer components = null;
        private Button btnClose;
        private Button btnWrite;
        /// <summary>
        /// Used both as the MaxLength of the name box and as the number shown in the name label.
        /// </summary>
        private int BluetoothNameMaxLength = 11;
        private CheckBox chkSimplePairing;
        private GroupBox groupBox1;
        private Command_Key commandKey;
        private Label label11;
        private Label label5;
        private Label label7;
        private Label lblBluetoothName;
        private PrinterGDS pg;
        private BasePrinter printer;
        private Button btnRestorePara;
        private TextBox txtBluetoothName;
        private TextBox txtPassword;

        public FormSetBT_T300PRO()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            this.bCMD[11] = 0x57;
            // The name must not be blank and the PIN must be exactly four characters after
            // trimming, yet the untrimmed text is what gets sent.
            if (this.txtBluetoothName.Text.Trim().Length == 0)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.BTNameEmp);
            }
            else if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.BTPWD4Len);
            }
            else
            {
                // The port opened here is closed in finally. There is no catch, so an exception
                // leaves the handler after the port is closed.
                bool wasPortOpen = this.printer.IsPortOpen;
                try
                {
                    if (!this.printer.IsPortOpen)
                    {
                        this.printer.OpenPort();
                    }
                    // flag carries success between steps: each later value is sent only if the one
                    // before it returned true.
                    bool flag = true;
                    switch (this.byteSetParamLevel)
                    {
                        case 0:
                            this.commandKey.DoActive(PrinterGDS.PARA_unlock_para);
                            break;
                    }
                    if (flag)
                    {
                        // The name goes out as a 31-byte, zero-padded ASCII field. Longer input is
                        // cut to 31 bytes, though MaxLength already limits the box to 11
                        // characters.
                        byte[] dst = new byte[0x1f];
                        byte[] bytes = Encoding.ASCII.GetBytes(this.txtBluetoothName.Text);
                        Array.Copy(bytes, 0, dst, 0, (bytes.Length > dst.Length) ? dst.Length : bytes.Length);
                        flag = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_name, dst);
                    }
                    if (flag)
                    {
                        // The PIN uses the same 31-byte zero-padded layout; for example, '1234'
                        // fills bytes 0-3 and leaves 27 zero bytes.
                        byte[] buffer3 = new byte[0x1f];
                        byte[] buffer4 = Encoding.ASCII.GetBytes(this.txtPassword.Text);
                        Array.Copy(buffer4, 0, buffer3, 0, (buffer4.Length > buffer3.Length) ? buffer3.Length : buffer4.Length);
                        flag = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_pwd, buffer3);
                    }
                    if (flag)
                    {
                        // Checked sends 1 and unchecked sends 0, which matches how ReadPara maps
                        // the value back to the box.
                        if (this.chkSimplePairing.Checked)
                        {
                            flag = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 1);
                        }
                        else
                        {
                            flag = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 0);
                        }
                    }
                    if (!flag)
                    {
                        MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                    }
                    else
                    {
                        // Save the values, pause 100 ms and call ReadOldData before the reset
                        // command, then tell the user to wait for the restart.
                        this.commandKey.DoActive(PrinterGDS.DO_save_param_zone);
                        Thread.Sleep(100);
                        this.printer.ReadOldData();
                        this.pg.DoActive(PrinterGDS.DO_reset_printer);
                        MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess + Environment.NewLine + PrinterConfigure.ResourceMine.WaitForRestaring);
                        base.Close();
                    }
                }
                finally
                {
                    if (!wasPortOpen && this.printer.IsPortOpen)
                    {
                        this.printer.ClosePort();
                    }
                }
            }
        }

        private void btnRestorePara_Click(object sender, EventArgs e)
        {
            bool wasPortOpen = this.printer.IsPortOpen;
            try
            {
                if (!this.printer.IsPortOpen)
                {
                    this.printer.OpenPort();
                }
                // Restore the Bluetooth parameters, then reset the printer; the form closes after
                // the message. With no catch, an error leaves the handler after the port is
                // closed.
                this.pg.DoActive(PrinterGDS.DO_bt_para_reset);
                pg.DoActive(PrinterGDS.DO_reset_printer);
                MessageBox.Show(PrinterConfigure.ResourceMine.ivheus2f9);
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

        /// <summary>
        /// Lets through only digits and backspace, so the PIN box holds digits only.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '\b'))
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

        /// <summary>
        /// InitLanguage and Init1 touch only controls; ReadPara then talks to the printer and
        /// closes the form if it fails.
        /// </summary>
        private void FormSetBT_T300PRO_Load(object sender, EventArgs e)
        {
            this.InitLanguage();
            this.Init1();
            this.ReadPara();
        }

        private void Init1()
        {
            this.txtBluetoothName.MaxLength = this.BluetoothNameMaxLength;
        }

        public void InitLanguage()
        {
            // Replaces '{0}' in the localized label text with the name limit, for example 11.
            this.lblBluetoothName.Text = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210009_11, "{0}", this.BluetoothNameMaxLength.ToString());
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSetBT_T300PRO));
            this.btnWrite = new Button();
            this.btnClose = new Button();
            this.groupBox1 = new GroupBox();
            this.chkSimplePairing = new CheckBox();
            this.label5 = new Label();
            this.txtPassword = new TextBox();
            this.label7 = new Label();
            this.lblBluetoothName = new Label();
            this.txtBluetoothName = new TextBox();
            this.label11 = new Label();
            this.btnRestorePara = new Button();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.chkSimplePairing);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblBluetoothName);
            this.groupBox1.Controls.Add(this.txtBluetoothName);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            resources.ApplyResources(this.lblBluetoothName, "lblBluetoothName");
            this.lblBluetoothName.Name = "lblBluetoothName";
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new KeyPressEventHandler(this.txtBluetoothName_KeyPress);
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            resources.ApplyResources(this.btnRestorePara, "btnRestorePara");
            this.btnRestorePara.Name = "btnRestorePara";
            this.btnRestorePara.UseVisualStyleBackColor = true;
            this.btnRestorePara.Click += new EventHandler(this.btnRestorePara_Click);
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.btnRestorePara);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnWrite);
            base.Controls.Add(this.btnClose);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormSetBT_T300PRO";
            base.ShowIcon = false;
            base.Load += new EventHandler(this.FormSetBT_T300PRO_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void ReadPara()
        {
            bool wasPortOpen = this.printer.IsPortOpen;
            try
            {
                if (!this.printer.IsPortOpen)
                {
                    this.printer.OpenPort();
                }
                byte num = 0;
                byte[] buffer = new byte[0x100];
                // Read 256-byte blocks, each into a freshly zeroed buffer, until a block has zero
                // at index 255; only after that are the parameters queried.
                this.printer.ReadDataS(ref buffer, 0, 0x100);
                do
                {
                    buffer = new byte[0x100];
                    this.printer.ReadDataS(ref buffer, 0, 0x100);
                }
                while (buffer[0xff] != 0);
                // Name and PIN are read as 31-byte fields, the same size Write sends.
                this.txtBluetoothName.Text = this.commandKey.GetVal(this.byteSetParamLevel, Command_Key.PARA_bt_name, 0x1f);
                this.txtPassword.Text = this.commandKey.GetVal(this.byteSetParamLevel, Command_Key.PARA_bt_pwd, 0x1f);
                this.commandKey.GetVal(this.byteSetParamLevel, Command_Key.PARA_bt_need_pwd, ref num);
                // Only 0 and 1 change the box; any other value leaves it in its designer state.
                switch (num)
                {
                    case 0:
                        this.chkSimplePairing.Checked = false;
                        break;

                    case 1:
                        this.chkSimplePairing.Checked = true;
                        break;
                }
            }
            catch (Exception exception)
            {
                // Errors go to the shared exception handler and the form closes, so no values that
                // failed to load are left to edit.
                CurrentError.ExceptionHandler.ProcessException(this, exception);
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

        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
            this.pg = new PrinterGDS(this.printer);
            this.commandKey = new Command_Key(print);
            // Level 0 applies only in factory mode and only for models in SetParam_Level, matched
            // with the comma-wrapped name.
            if (GlobalConst.IsFactory && GlobalConst.SetParam_Level.Contains("," + print.ModelName + ","))
            {
                this.byteSetParamLevel = 0;
            }
        }

        private void txtBluetoothName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows characters from space up to 0x7F, plus backspace, so the whole name stays
            // within ASCII and Encoding.ASCII keeps every character.
            if (((e.KeyChar < ' ') || (e.KeyChar > '\x007f')) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }
    }
}
