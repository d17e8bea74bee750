/*
 * Edits a printer's Bluetooth name, four-digit PIN and simple-pairing flag through Command_Key,
 * and can restore the Bluetooth parameters. The name field is 32 bytes and may be blank. The
 * meaning of the pairing flag depends on whether the model name appears in FormBTSetting_TP582L. A
 * save shows a tip and sends no printer reset. Load first runs InitUI, which may send a fixed
 * query and then show or hide the Restore button depending on whether any reply comes back, and
 * then runs ReadPara. SetPrinter must run before the form is shown; in factory mode it switches
 * every read and write to level 0. Port actions open the port only if it was closed and close only
 * a port they opened.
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

    public class FormSetBT_TP585 : Form
    {
        private byte[] bCMD = new byte[] { 0x12, 0xb9, 0xa4, 0xb3, 0xcc, 0xc3, 0xfc, 0xc1, 0xee, 0x42, 0, 0x57, 0x41 };
        private byte[] bData = new byte[0x22];
        /// <summary>
        /// Level for every Command_Key call: 0 in factory mode for any model, otherwise 1. At level
        /// 0, Write sends an unlock first.
        /// </summary>
        private byte byteSetParamLevel = 1;
        private IContainer components = null;
        private Button btnClose;
        private Button btnRestore;
        private Button btnWrite;
        private CheckBox chkSimplePairing;
        private GroupBox groupBox1;
        private Command_Key commandKey;
        private Label label11;
        private Label label12;
        private Label label5;
        private Label label7;
        private PrinterGDS pg;
        private BasePrinter printer;
        private TextBox txtBluetoothName;
        private TextBox txtPassword;

        public FormSetBT_TP585()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            bool wasPortOpen = this.printer.IsPortOpen;
            try
            {
                if (!this.printer.IsPortOpen)
                {
                    this.printer.OpenPort();
                }
                // Restores the Bluetooth parameters only; no reset command follows here. With no
                // catch, an error leaves the handler after finally closes the port.
                this.pg.DoActive(PrinterGDS.DO_bt_para_reset);
                MessageBox.Show(PrinterConfigure.ResourceMine.SavingSettingOK);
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

        private void btnWrite_Click(object sender, EventArgs e)
        {
            this.bCMD[11] = 0x57;
            // Only the PIN length is checked; a blank name is sent as 32 zero bytes.
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.BTPWD4Len);
            }
            else
            {
                bool wasPortOpen = this.printer.IsPortOpen;
                try
                {
                    if (!this.printer.IsPortOpen)
                    {
                        this.printer.OpenPort();
                    }
                    // flag stops the chain at the first write that returns false, and the failure
                    // message is shown.
                    bool flag = true;
                    switch (this.byteSetParamLevel)
                    {
                        case 0:
                            this.commandKey.DoActive(PrinterGDS.PARA_unlock_para);
                            break;
                    }
                    if (flag)
                    {
                        // The name field is 32 bytes here, and ReadPara reads 32 as well, so both
                        // sides agree; longer ASCII text is cut to 32 bytes.
                        byte[] dst = new byte[0x20];
                        byte[] bytes = Encoding.ASCII.GetBytes(this.txtBluetoothName.Text);
                        Array.Copy(bytes, 0, dst, 0, (bytes.Length > dst.Length) ? dst.Length : bytes.Length);
                        flag = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_name, dst);
                    }
                    if (flag)
                    {
                        // The PIN goes out as a 31-byte zero-padded field, for example '1234'
                        // followed by 27 zero bytes.
                        byte[] buffer3 = new byte[0x1f];
                        byte[] buffer4 = Encoding.ASCII.GetBytes(this.txtPassword.Text);
                        Array.Copy(buffer4, 0, buffer3, 0, (buffer4.Length > buffer3.Length) ? buffer3.Length : buffer4.Length);
                        flag = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_pwd, buffer3);
                    }
                    if (flag)
                    {
                        // The flag value is inverted by model: listed models get 1 when the box is
                        // checked, and all other models get 0 when it is checked. ReadPara uses
                        // the same mapping, so reading and then writing keeps the printer's value.
                        // The list is tested with the bare model name, without commas.
                        if (GlobalConst.FormBTSetting_TP582L.Contains(this.printer.ModelName))
                        {
                            if (this.chkSimplePairing.Checked)
                            {
                                flag = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 1);
                            }
                            else
                            {
                                flag = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 0);
                            }
                        }
                        else if (this.chkSimplePairing.Checked)
                        {
                            flag = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 0);
                        }
                        else
                        {
                            flag = this.commandKey.SetValResult(this.byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 1);
                        }
                    }
                    if (flag)
                    {
                        // Save, pause 100 ms and call ReadOldData; no printer reset follows on
                        // this form.
                        this.commandKey.DoActive(PrinterGDS.DO_save_param_zone);
                        Thread.Sleep(100);
                        this.printer.ReadOldData();
                        // The tip style comes from the OEM settings: the unknown-or-old type gets
                        // the plain message, and any other type gets the shared device tip.
                        if (GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == GlobalConstVar.DevSetOkTipType_UnKnownOrOld)
                        {
                            MessageBox.Show(PrinterConfigure.ResourceMine.SavingSettingOK);
                        }
                        else
                        {
                            GlobalDevBriteto.ShowDevSetOkTip();
                        }
                        base.Close();
                    }
                    else
                    {
                        MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                    }
                }
                finally
                {
                    // A failure to close the port is caught here so that it does not escape the
                    // handler after the result message; it is shown only when GIsDebug is set.
                    try
                    {
                        if (!wasPortOpen && this.printer.IsPortOpen)
                        {
                            this.printer.ClosePort();
                        }
                    }
                    catch (Exception exception)
                    {
                        if (GlobalUtilityVar.GIsDebug)
                        {
                            GlobalCmnVar.ShowDefMsg("Test:Close Port Fail! " + exception.Message + "(ERRNO:20200414_085601)");
                        }
                    }
                }
            }
        }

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
        /// InitUI runs before ReadPara and uses the port in whatever state the caller left it.
        /// </summary>
        private void FormSetBT_TP585_Load(object sender, EventArgs e)
        {
            this.InitUI();
            this.ReadPara();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSetBT_TP585));
            this.btnWrite = new Button();
            this.btnClose = new Button();
            this.groupBox1 = new GroupBox();
            this.chkSimplePairing = new CheckBox();
            this.label5 = new Label();
            this.txtPassword = new TextBox();
            this.label7 = new Label();
            this.label12 = new Label();
            this.txtBluetoothName = new TextBox();
            this.label11 = new Label();
            this.btnRestore = new Button();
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
            this.groupBox1.Controls.Add(this.label12);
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
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new KeyPressEventHandler(this.txtBluetoothName_KeyPress);
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            resources.ApplyResources(this.btnRestore, "btnRestore");
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new EventHandler(this.btnRestore_Click);
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.btnRestore);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnWrite);
            base.Controls.Add(this.btnClose);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormSetBT_TP585";
            base.ShowIcon = false;
            base.Load += new EventHandler(this.FormSetBT_TP585_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void InitUI()
        {
            int num = 0;
            // The condition checks for the fixed token ',TP582,' in the setting list rather than
            // the connected model, so it comes out the same for every printer.
            if (GlobalConst.FormConfigurationPrinting_TP582.Contains(",TP582,"))
            {
                // A fixed 33-byte command is written straight to the port; InitUI does not open
                // the port itself.
                byte[] buffer = new byte[0x21];
                buffer[0] = 0x1b;
                buffer[1] = 0x1c;
                buffer[2] = 0x26;
                buffer[3] = 0x20;
                buffer[4] = 0x56;
                buffer[5] = 0x31;
                buffer[6] = 0x20;
                buffer[7] = 0x67;
                buffer[8] = 0x65;
                buffer[9] = 0x74;
                buffer[10] = 0x76;
                buffer[11] = 0x61;
                buffer[12] = 0x6c;
                buffer[13] = 0x20;
                buffer[14] = 0x22;
                buffer[15] = 0x70;
                buffer[0x10] = 0x72;
                buffer[0x11] = 0x69;
                buffer[0x12] = 110;
                buffer[0x13] = 0x74;
                buffer[20] = 0x65;
                buffer[0x15] = 0x72;
                buffer[0x16] = 0x5f;
                buffer[0x17] = 0x76;
                buffer[0x18] = 0x65;
                buffer[0x19] = 0x72;
                buffer[0x1a] = 0x73;
                buffer[0x1b] = 0x69;
                buffer[0x1c] = 0x6f;
                buffer[0x1d] = 110;
                buffer[30] = 0x22;
                buffer[0x1f] = 13;
                buffer[0x20] = 10;
                this.printer.WriteData(buffer, buffer.Length);
                Thread.Sleep(20);
                // Wait 20 ms, then read into a throwaway 256-byte buffer. Any byte that comes back
                // hides Restore, and no reply shows it.
                num = this.printer.ReadDataUtilEOF(new byte[0x100], 0, 0, 0x100);
                if (num > 0)
                {
                    this.btnRestore.Visible = false;
                }
                else
                {
                    this.btnRestore.Visible = true;
                }
            }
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
                // The name is read as 32 bytes and the PIN as 31, matching what Write sends.
                this.txtBluetoothName.Text = this.commandKey.GetVal(this.byteSetParamLevel, Command_Key.PARA_bt_name, 0x20);
                this.txtPassword.Text = this.commandKey.GetVal(this.byteSetParamLevel, Command_Key.PARA_bt_pwd, 0x1f);
                this.commandKey.GetVal(this.byteSetParamLevel, Command_Key.PARA_bt_need_pwd, ref num);
                // The mapping mirrors Write: for listed models 1 means checked, and for all other
                // models 0 means checked. Values other than 0 and 1 leave the box unchanged.
                if (GlobalConst.FormBTSetting_TP582L.Contains(this.printer.ModelName))
                {
                    switch (num)
                    {
                        case 1:
                            this.chkSimplePairing.Checked = true;
                            break;

                        case 0:
                            this.chkSimplePairing.Checked = false;
                            break;
                    }
                }
                else
                {
                    switch (num)
                    {
                        case 1:
                            this.chkSimplePairing.Checked = false;
                            break;

                        case 0:
                            this.chkSimplePairing.Checked = true;
                            break;
                    }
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
            // In factory mode, every model gets level 0, and Write then sends the unlock before
            // the values.
            if (GlobalConst.IsFactory)
            {
                this.byteSetParamLevel = 0;
            }
        }

        private void txtBluetoothName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows characters from space up to 0x7F, plus backspace, so Encoding.ASCII keeps
            // every character of the name.
            if (((e.KeyChar < ' ') || (e.KeyChar > '\x007f')) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }
    }
}
