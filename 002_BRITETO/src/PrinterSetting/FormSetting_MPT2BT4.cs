/*
 * Windows Forms dialog that reads a 256-byte settings block from a printer, shows its Bluetooth,
 * serial, code page, font, density and timing fields for editing, and writes the edited block
 * back. On load, ReadSettings sends a two-byte read command, collects the reply into dataReceived,
 * checks its lead byte and checksum, and passes it to SplitSetting to fill the controls. On write,
 * ReplacePrintSetting patches the edited offsets into that same buffer, the checksum is recomputed
 * into its last two bytes, and a two-byte write command is sent followed by the whole block.
 * SetPrinter must be called before the form loads, because loading and writing both use printer
 * and pg.
 */
namespace BRITETO.PrinterSetting
{
    using BRITETO.Printer;
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using ResourceMine = BRITETO.Printer.PrinterConfigure.ResourceMine;

    public class FormSetting_MPT2BT4 : Form
    {
        private Button btnWrite;
        private Button btnClose;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label12;
        private TextBox txtBluetoothName;
        private Label label11;
        private ComboBox cmbCodepage;
        private Label label2;
        private TabPage tabPage3;
        /// <summary>
        /// Counter that btnWrite_Click raises on entry and resets on every exit path; a click
        /// arriving while it is already above zero only resets it and writes nothing.
        /// </summary>
        private int intSettingCount;
        /// <summary>
        /// When true, the Bluetooth name box is disabled on load, so the name read from the printer
        /// is written back unchanged.
        /// </summary>
        public bool IsCustomer = true;
        private IContainer components;
        private PrinterGDS pg;
        private Label label21;
        private Label label22;
        private TextBox txtPowerDown;
        private Label label19;
        private Label label20;
        private TextBox txtStandBy;
        private Label label10;
        private ComboBox cmbPrintDensity;
        private Label label4;
        private ComboBox cmbEnglishFontMode;
        private Label label5;
        private Label label6;
        private ComboBox cmbBaudRate;
        private Label label9;
        private ComboBox cmbFlowControl;
        private TextBox txtPassword;
        private Label label7;
        private CheckBox chkSimplePairing;
        private GroupBox groupBox2;
        private ComboBox cmbDataBits;
        private ComboBox cmbStopBits;
        private Label label16;
        private Label label15;
        private Label label18;
        private ComboBox cmbParity;
        private const int CODEPAGE_DALNERIX = 1;
        /// <summary>
        /// Image of the printer's 256-byte settings block: bytes 0 to 253 hold settings and bytes
        /// 254 and 255 hold the checksum. It is filled by ReadSettings, edited in place by
        /// ReplacePrintSetting and sent whole by btnWrite_Click, so bytes the form does not edit
        /// are written back exactly as they were read.
        /// </summary>
        private byte[] dataReceived = new byte[0x100];
        private bool IsESC = true;
        private BasePrinter printer;
        private static byte[] writeByte = new byte[5];
        private ComboBox comboBox1;
        private Label label1;

        public FormSetting_MPT2BT4()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The password must be exactly four characters after trimming. ReplacePrintSetting
            // still writes six bytes, so the last two are zero-filled.
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(ResourceMine.BTPWD4Len);
            }
            else
            {
                bool flag = false;
                if (this.CheckValid())
                {
                    this.intSettingCount++;
                    // Only the first entry proceeds. The local two-byte command shadows the static
                    // writeByte field and is sent ahead of the block.
                    if (this.intSettingCount <= 1)
                    {
                        byte[] writeByte = new byte[2];
                        writeByte[0] = 0x12;
                        writeByte[1] = 0x63;
                        this.printer.OpenPort(true);
                        if (!this.printer.IsPortOpen)
                        {
                            this.intSettingCount = 0;
                            MessageBox.Show(ResourceMine.connectFailure);
                        }
                        else
                        {
                            // Edits are patched into the buffer first, because the checksum covers
                            // the edited bytes. For example, a byte sum of 700 stores 188 at
                            // offset 254 and 2 at offset 255.
                            this.ReplacePrintSetting();
                            int num = this.CreateCKSum();
                            this.dataReceived[0xfe] = (byte)(num % 0x100);
                            this.dataReceived[0xff] = (byte)(num / 0x100);
                            try
                            {
                                // The command bytes go first and the 256-byte block is sent only
                                // if that write reports success. Either failure shows the same
                                // message.
                                flag = this.printer.WriteData(writeByte, writeByte.Length);
                                if (!flag)
                                {
                                    MessageBox.Show(ResourceMine.SettingsFailure);
                                }
                                else
                                {
                                    flag = this.printer.WriteData(this.dataReceived, this.dataReceived.Length);
                                    if (!flag)
                                    {
                                        MessageBox.Show(ResourceMine.SettingsFailure);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ResourceMine.SettingsSuccess);
                                    }
                                }
                            }
                            finally
                            {
                                // The finally block resets the counter and closes the port even
                                // when a write throws, so the next click starts clean.
                                this.intSettingCount = 0;
                                if (this.printer.IsPortOpen)
                                {
                                    this.printer.ClosePort();
                                }
                            }
                        }
                    }
                    else
                    {
                        this.intSettingCount = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Sums bytes 0 to 253 of dataReceived as unsigned values. The largest possible sum, 254 ×
        /// 255 = 64770, fits in the two checksum bytes that callers split into low (sum % 256) and
        /// high (sum / 256).
        /// </summary>
        private int CreateCKSum()
        {
            int num = 0;
            for (int i = 0; i < 0xfe; i++)
            {
                num += this.dataReceived[i];
            }
            return num;
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            this.txtBluetoothName.Enabled = !this.IsCustomer;
            this.InitCodepage();
            // Remembers whether the port was already open, so the finally block closes it only if
            // this method opened it.
            bool isPortOpen = this.printer.IsPortOpen;
            try
            {
                string str;
                if (!this.printer.IsPortOpen)
                {
                    this.printer.OpenPort();
                }
                // The font-language value decides which font sizes are offered: "0" gives four
                // sizes and disables comboBox1, "1" and "3" give two, "4" gives one. Any other
                // value leaves the list empty. The list must be filled before ReadSettings,
                // because SplitSetting selects an item by index.
                if ((str = this.pg.GetVal(PrinterGDS.PARA_font_language)) == "0")
                {
                    this.cmbEnglishFontMode.Items.Add("12x24");
                    this.cmbEnglishFontMode.Items.Add("8x16");
                    this.cmbEnglishFontMode.Items.Add("9x17");
                    this.cmbEnglishFontMode.Items.Add("9x24");
                    this.comboBox1.Enabled = false;
                }
                else
                {
                    if (str == "1")
                    {
                        this.cmbEnglishFontMode.Items.Add("12x24");
                        this.cmbEnglishFontMode.Items.Add("8x16");
                        this.comboBox1.Enabled = true;
                    }
                    else if (str == "3")
                    {
                        this.cmbEnglishFontMode.Items.Add("12x24");
                        this.cmbEnglishFontMode.Items.Add("8x16");
                        this.comboBox1.Enabled = true;
                    }
                    else if (str == "4")
                    {
                        this.cmbEnglishFontMode.Items.Add("12x24");
                        this.comboBox1.Enabled = true;
                    }
                }
                this.ReadSettings();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                if (!isPortOpen && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Fills the code page list from the printer for the fixed MPTII code page set.
        /// ReplacePrintSetting later maps the selected text back to a table index.
        /// </summary>
        private void InitCodepage()
        {
            string[] codePageList = this.printer.GetCodePageList(BasePrinter.CODEPAGE_DALNERIX_MPTII);
            this.cmbCodepage.Items.Clear();
            for (int i = 0; i < codePageList.Length; i++)
            {
                this.cmbCodepage.Items.Add(codePageList[i]);
            }
        }

        /// <summary>
        /// Builds the controls and loads their text and positions from the form's resources. It
        /// also wires the Load, Click, KeyPress and TextChanged handlers that the rest of the class
        /// depends on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSetting_MPT2BT4));
            this.btnWrite = new Button();
            this.btnClose = new Button();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.chkSimplePairing = new CheckBox();
            this.label5 = new Label();
            this.txtPassword = new TextBox();
            this.label7 = new Label();
            this.label12 = new Label();
            this.txtBluetoothName = new TextBox();
            this.label11 = new Label();
            this.tabPage3 = new TabPage();
            this.comboBox1 = new ComboBox();
            this.label1 = new Label();
            this.cmbCodepage = new ComboBox();
            this.label2 = new Label();
            this.groupBox2 = new GroupBox();
            this.cmbDataBits = new ComboBox();
            this.cmbStopBits = new ComboBox();
            this.label16 = new Label();
            this.label15 = new Label();
            this.label18 = new Label();
            this.cmbParity = new ComboBox();
            this.cmbBaudRate = new ComboBox();
            this.label6 = new Label();
            this.cmbFlowControl = new ComboBox();
            this.label9 = new Label();
            this.cmbEnglishFontMode = new ComboBox();
            this.label4 = new Label();
            this.label21 = new Label();
            this.txtPowerDown = new TextBox();
            this.label22 = new Label();
            this.label19 = new Label();
            this.txtStandBy = new TextBox();
            this.label20 = new Label();
            this.cmbPrintDensity = new ComboBox();
            this.label10 = new Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabPage1.Controls.Add(this.chkSimplePairing);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBluetoothName);
            this.tabPage1.Controls.Add(this.label11);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new KeyPressEventHandler(this.CheckImportNumber1);
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new KeyPressEventHandler(this.CheckImportNumberBTN);
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.tabPage3.Controls.Add(this.comboBox1);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.cmbCodepage);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.cmbEnglishFontMode);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.txtPowerDown);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtStandBy);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.cmbPrintDensity);
            this.tabPage3.Controls.Add(this.label10);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] { resources.GetString("comboBox1.Items"), resources.GetString("comboBox1.Items1") });
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.cmbCodepage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.groupBox2.Controls.Add(this.cmbDataBits);
            this.groupBox2.Controls.Add(this.cmbStopBits);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.cmbParity);
            this.groupBox2.Controls.Add(this.cmbBaudRate);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.cmbFlowControl);
            this.groupBox2.Controls.Add(this.label9);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.cmbDataBits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDataBits.FormattingEnabled = true;
            this.cmbDataBits.Items.AddRange(new object[] { resources.GetString("cmbDataBits.Items"), resources.GetString("cmbDataBits.Items1") });
            resources.ApplyResources(this.cmbDataBits, "cmbDataBits");
            this.cmbDataBits.Name = "cmbDataBits";
            this.cmbStopBits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStopBits.FormattingEnabled = true;
            this.cmbStopBits.Items.AddRange(new object[] { resources.GetString("cmbStopBits.Items"), resources.GetString("cmbStopBits.Items1") });
            resources.ApplyResources(this.cmbStopBits, "cmbStopBits");
            this.cmbStopBits.Name = "cmbStopBits";
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.cmbParity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] { resources.GetString("cmbParity.Items"), resources.GetString("cmbParity.Items1"), resources.GetString("cmbParity.Items2") });
            resources.ApplyResources(this.cmbParity, "cmbParity");
            this.cmbParity.Name = "cmbParity";
            this.cmbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] { resources.GetString("cmbBaudRate.Items"), resources.GetString("cmbBaudRate.Items1"), resources.GetString("cmbBaudRate.Items2"), resources.GetString("cmbBaudRate.Items3"), resources.GetString("cmbBaudRate.Items4") });
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.Name = "cmbBaudRate";
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.cmbFlowControl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFlowControl.FormattingEnabled = true;
            this.cmbFlowControl.Items.AddRange(new object[] { resources.GetString("cmbFlowControl.Items"), resources.GetString("cmbFlowControl.Items1") });
            resources.ApplyResources(this.cmbFlowControl, "cmbFlowControl");
            this.cmbFlowControl.Name = "cmbFlowControl";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.cmbEnglishFontMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEnglishFontMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbEnglishFontMode, "cmbEnglishFontMode");
            this.cmbEnglishFontMode.Name = "cmbEnglishFontMode";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            resources.ApplyResources(this.txtPowerDown, "txtPowerDown");
            this.txtPowerDown.Name = "txtPowerDown";
            this.txtPowerDown.TextChanged += new EventHandler(this.CheckValue);
            this.txtPowerDown.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            resources.ApplyResources(this.txtStandBy, "txtStandBy");
            this.txtStandBy.Name = "txtStandBy";
            this.txtStandBy.TextChanged += new EventHandler(this.CheckValue);
            this.txtStandBy.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.cmbPrintDensity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] { resources.GetString("cmbPrintDensity.Items"), resources.GetString("cmbPrintDensity.Items1"), resources.GetString("cmbPrintDensity.Items2"), resources.GetString("cmbPrintDensity.Items3"), resources.GetString("cmbPrintDensity.Items4"), resources.GetString("cmbPrintDensity.Items5"), resources.GetString("cmbPrintDensity.Items6"), resources.GetString("cmbPrintDensity.Items7"), resources.GetString("cmbPrintDensity.Items8"), resources.GetString("cmbPrintDensity.Items9") });
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tabControl1);
            base.Controls.Add(this.btnWrite);
            base.Controls.Add(this.btnClose);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormSetting_MPT2BT4";
            base.ShowIcon = false;
            base.Load += new EventHandler(this.FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
        }

        private void ReadSettings()
        {
            // The two-byte read command. The matching write command in btnWrite_Click differs only
            // in its second byte.
            byte[] buffer = new byte[] { 0x12, 0x62 };
            this.printer.OpenPort(true);
            if (!this.printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
            }
            else
            {
                this.printer.WriteData(buffer, 2);
                // The 200 ms wait gives the printer time to send before the read.
                Thread.Sleep(200);
                int len = this.printer.ReadData(ref this.dataReceived);
                // If the checksum bytes are still zero and fewer than 256 bytes came back, the
                // reply is taken as incomplete. The method waits again and appends a second read
                // at offset len, so a 100-byte first read puts the rest at 100 onward.
                if (((this.dataReceived[0xfe] == 0) && (this.dataReceived[0xff] == 0)) && (len != 0x100))
                {
                    Thread.Sleep(200);
                    byte[] buffer2 = new byte[0x100];
                    int num2 = this.printer.ReadData(ref buffer2);
                    for (int i = 0; i < num2; i++)
                    {
                        this.dataReceived[len + i] = buffer2[i];
                    }
                }
                int num4 = this.CreateCKSum();
                // A reply is accepted only if its first byte is 120 and its stored checksum
                // matches the recomputed one. Otherwise the port is closed and the whole dialog
                // closes.
                if (this.dataReceived[0] != 120)
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                    this.printer.ClosePort();
                    base.Close();
                }
                else if ((this.dataReceived[0xfe] != (num4 % 0x100)) || (this.dataReceived[0xff] != (num4 / 0x100)))
                {
                    MessageBox.Show(ResourceMine.CheckCodeMismatched);
                    this.printer.ClosePort();
                    base.Close();
                }
                else
                {
                    this.SplitSetting();
                    this.printer.ClosePort();
                }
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

        private void ReplacePrintSetting()
        {
            // Writes the name into bytes 10 to 27 (18 bytes). Longer names are cut at 18 bytes and
            // shorter ones are zero-padded, which is the same layout SplitSetting reads.
            byte[] bytes = Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            for (int i = 0; i < 0x12; i++)
            {
                if (i < bytes.Length)
                {
                    this.dataReceived[10 + i] = bytes[i];
                }
                else
                {
                    this.dataReceived[10 + i] = 0;
                }
            }
            // Writes the password into bytes 28 to 33, zero-padding past its length.
            byte[] buffer2 = Encoding.Default.GetBytes(this.txtPassword.Text);
            for (int j = 0; j < 6; j++)
            {
                if (j < buffer2.Length)
                {
                    this.dataReceived[0x1c + j] = buffer2[j];
                }
                else
                {
                    this.dataReceived[0x1c + j] = 0;
                }
            }
            this.dataReceived[0x2b] = this.chkSimplePairing.Checked ? (byte) 1 : (byte) 0;
            this.dataReceived[0x2d] = Convert.ToByte(this.printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));
            this.dataReceived[9] = (byte) this.comboBox1.SelectedIndex;
            this.dataReceived[4] = (byte) this.cmbBaudRate.SelectedIndex;
            // Flow control is stored as index plus one, so SplitSetting reads 1 as index 0 and
            // anything else as index 1.
            this.dataReceived[5] = (byte) (this.cmbFlowControl.SelectedIndex + 1);
            // Data bits are stored inverted: index 0 writes 2 and index 1 writes 1.
            this.dataReceived[0x42] = (byte) ((this.cmbDataBits.SelectedIndex == 0) ? 2 : 1);
            // Parity index 0 writes 0. Other indices are offset by 7, so index 1 writes 8 and
            // index 2 writes 9; SplitSetting subtracts 7 when reading.
            if (this.cmbParity.SelectedIndex == 0)
            {
                this.dataReceived[0x43] = 0;
            }
            else
            {
                this.dataReceived[0x43] = (byte) (this.cmbParity.SelectedIndex + 7);
            }
            this.dataReceived[0x44] = (byte) this.cmbStopBits.SelectedIndex;
            // Standby and power-down times are 16-bit little-endian values. For example, 300
            // stores 44 in the low byte and 1 in the high byte. CheckValue keeps both boxes within
            // 0 to 65535 so they fit.
            this.dataReceived[0x22] = (byte) (Convert.ToInt32(this.txtStandBy.Text) % 0x100);
            this.dataReceived[0x23] = (byte) (Convert.ToInt32(this.txtStandBy.Text) / 0x100);
            this.dataReceived[0x24] = (byte) (Convert.ToInt32(this.txtPowerDown.Text) % 0x100);
            this.dataReceived[0x25] = (byte) (Convert.ToInt32(this.txtPowerDown.Text) / 0x100);
            this.dataReceived[0x2a] = (byte) this.cmbPrintDensity.SelectedIndex;
            // Each font choice writes a pair of bytes at offsets 0x41 and 0x52. SplitSetting maps
            // only the first byte back to a list position, and an unselected list (index -1) falls
            // to the default 12 and 24 pair.
            switch (this.cmbEnglishFontMode.SelectedIndex)
            {
                case 0:
                    this.dataReceived[0x41] = 12;
                    this.dataReceived[0x52] = 0x18;
                    break;

                case 1:
                    this.dataReceived[0x41] = 8;
                    this.dataReceived[0x52] = 0x10;
                    break;

                case 2:
                    this.dataReceived[0x41] = 9;
                    this.dataReceived[0x52] = 9;
                    break;

                case 3:
                    this.dataReceived[0x41] = 10;
                    this.dataReceived[0x52] = 9;
                    break;

                default:
                    this.dataReceived[0x41] = 12;
                    this.dataReceived[0x52] = 0x18;
                    break;
            }
        }

        /// <summary>
        /// Must be called before the form is shown, because Load, read and write all use printer,
        /// and pg reads the font-language parameter through the same printer.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
            this.pg = new PrinterGDS(this.printer);
        }

        private void SplitSetting()
        {
            // The name is read as all 18 bytes, so zero padding stays in the text as NUL
            // characters.
            byte[] bytes = new byte[0x12];
            for (int i = 0; i < 0x12; i++)
            {
                bytes[i] = this.dataReceived[10 + i];
            }
            this.txtBluetoothName.Text = Encoding.Default.GetString(bytes);
            // Only the first four of the six password bytes are shown, matching the four-character
            // rule enforced on write.
            byte[] buffer2 = new byte[4];
            for (int j = 0; j < 4; j++)
            {
                buffer2[j] = this.dataReceived[0x1c + j];
            }
            this.txtPassword.Text = Encoding.Default.GetString(buffer2);
            this.chkSimplePairing.Checked = this.dataReceived[0x2b] == 1;
            // The same lookup as in ReplacePrintSetting is called the other way round: empty name,
            // stored index as a string, returning the text to select.
            this.cmbCodepage.Text = this.printer.GetCodeTableIndex("", this.dataReceived[0x2d].ToString());
            this.comboBox1.SelectedIndex = this.dataReceived[9];
            // Out-of-range stored values for baud rate, stop bits and density fall back to the
            // first item instead of throwing on SelectedIndex.
            if (this.dataReceived[4] < this.cmbBaudRate.Items.Count)
            {
                this.cmbBaudRate.SelectedIndex = this.dataReceived[4];
            }
            else
            {
                this.cmbBaudRate.SelectedIndex = 0;
            }
            this.cmbFlowControl.SelectedIndex = (this.dataReceived[5] == 1) ? 0 : 1;
            this.cmbDataBits.SelectedIndex = (this.dataReceived[0x42] == 2) ? 0 : 1;
            if ((this.dataReceived[0x43] > 0) && (this.dataReceived[0x43] < 10))
            {
                this.cmbParity.SelectedIndex = this.dataReceived[0x43] - 7;
            }
            else
            {
                this.cmbParity.SelectedIndex = 0;
            }
            if (this.dataReceived[0x44] < this.cmbStopBits.Items.Count)
            {
                this.cmbStopBits.SelectedIndex = this.dataReceived[0x44];
            }
            else
            {
                this.cmbStopBits.SelectedIndex = 0;
            }
            // Rebuilds the 16-bit times as high × 256 + low. For example, high 1 and low 44 give
            // 300.
            this.txtStandBy.Text = ((this.dataReceived[0x23] * 0x100) + this.dataReceived[0x22]).ToString();
            this.txtPowerDown.Text = ((this.dataReceived[0x25] * 0x100) + this.dataReceived[0x24]).ToString();
            if (this.dataReceived[0x2a] < this.cmbPrintDensity.Items.Count)
            {
                this.cmbPrintDensity.SelectedIndex = this.dataReceived[0x2a];
            }
            else
            {
                this.cmbPrintDensity.SelectedIndex = 0;
            }
            // An unknown font width selects the first item. Each matched case returns early to
            // skip that fallback.
            switch (this.dataReceived[0x41])
            {
                case 12:
                    this.cmbEnglishFontMode.SelectedIndex = 0;
                    return;

                case 8:
                    this.cmbEnglishFontMode.SelectedIndex = 1;
                    return;

                case 9:
                    this.cmbEnglishFontMode.SelectedIndex = 2;
                    return;

                case 10:
                    this.cmbEnglishFontMode.SelectedIndex = 3;
                    return;
            }
            this.cmbEnglishFontMode.SelectedIndex = 0;
        }

        /// <summary>
        /// Rejects a name or password whose Default-encoded bytes include any value above 0x80,
        /// showing the matching message. The check runs before any port access.
        /// </summary>
        private bool CheckValid()
        {
            byte[] bytes = Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            for (int i = 0; i < bytes.Length; i++)
            {
                if ((bytes[i] < 0) || (bytes[i] > 0x80))
                {
                    MessageBox.Show(ResourceMine.BTNameError);
                    return false;
                }
            }
            byte[] buffer2 = Encoding.Default.GetBytes(this.txtPassword.Text);
            for (int j = 0; j < buffer2.Length; j++)
            {
                if ((buffer2[j] < 0) || (buffer2[j] > 0x80))
                {
                    MessageBox.Show(ResourceMine.BTPWDeError);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// For the Bluetooth name, allows printable ASCII from '!' to '~', DEL and backspace. Space
        /// and all other characters are swallowed.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            char keyChar;
            if ((((keyChar = e.KeyChar) < '!') || (keyChar > '~')) && ((keyChar != '\x7f') && (keyChar != '\b')))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Allows only digits and backspace in the time boxes, so CheckValue's int.Parse normally
        /// sees digits only.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            char keyChar;
            if ((((keyChar = e.KeyChar) < '0') || (keyChar > '9')) && (keyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on every text change. An empty box becomes "0", which raises the event again.
        /// Values of 65536 or more are clamped to 65535, so typing 70000 leaves 65535.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (((TextBox) sender).Text.Trim() == "")
            {
                ((TextBox) sender).Text = "0";
                return;
            }
            if (sender == this.txtStandBy)
            {
                if (int.Parse(this.txtStandBy.Text.Trim()) >= 0x10000)
                {
                    this.txtStandBy.Text = "65535";
                }
                if (int.Parse(this.txtStandBy.Text.Trim()) < 0)
                {
                    this.txtStandBy.Text = "0";
                }
            }
            else if (sender == this.txtPowerDown)
            {
                if (int.Parse(this.txtPowerDown.Text.Trim()) >= 0x10000)
                {
                    this.txtPowerDown.Text = "65535";
                }
                if (int.Parse(this.txtPowerDown.Text.Trim()) < 0)
                {
                    this.txtPowerDown.Text = "0";
                }
            }
        }

        /// <summary>
        /// Key filter for the password box.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            char keyChar;
            if ((((keyChar = e.KeyChar) != 8) && (keyChar < '0')) || (keyChar > '9'))
            {
                e.Handled = true;
            }
        }
    }
}
