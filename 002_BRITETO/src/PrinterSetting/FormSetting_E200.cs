/*
 * Reads a settings block from a printer, shows its fields for editing, and writes the edited block
 * back. On load the form fills its combo lists for the printer model, sends a read request and
 * gathers the reply into dataReceived. It checks the first byte and a two-byte checksum, and only
 * then unpacks the fields into the controls and sets settingsRead. The write button packs the
 * controls back into the same buffer at fixed offsets, recomputes the checksum and sends the block
 * behind a two-byte prefix. SetPrinter must be called before the form loads, and a read must
 * succeed before any write is allowed.
 */
namespace BRITETO.PrinterSetting
{
    using BRITETO;
    using BRITETO.Printer;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using ResourceMine = BRITETO.Printer.PrinterConfigure.ResourceMine;

    public class FormSetting_E200 : Form
    {
        private Button btnClose;
        private Button btnWrite;
        public bool IsCustomer = true;
        private ComboBox cmbCodepage;
        private ComboBox cmbLanguageMode;
        private ComboBox cmbPaperType;
        private ComboBox cmbPrintDensity;
        private IContainer components = null;
        /// <summary>
        /// Length of the settings block in bytes, checksum included. ReadSettings sets it to 0x200
        /// when more than 0x100 bytes arrived and to 0x100 otherwise. CreateCKSum and the write
        /// frame both depend on it.
        /// </summary>
        private int DDDDLLLL = 0x200;
        /// <summary>
        /// Holds the whole settings block. The read fills it, ReplacePrintSetting patches only the
        /// bytes the form edits, and the write sends it back, so every other byte keeps the value
        /// the printer sent.
        /// </summary>
        private byte[] dataReceived = new byte[0x200];
        /// <summary>
        /// Is 1 while a write is running. A click that finds it already at 1 resets it to 0 and
        /// sends nothing, and every path that does send also sets it back to 0.
        /// </summary>
        private int intSettingCount;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label19;
        private Label label2;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private BasePrinter printer;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage3;
        private TextBox txtBluetoothName;
        private TextBox txtLengthBetweenMark;
        private TextBox txtMaxLabelLength;
        private TextBox txtMinLabelLength;
        private TextBox txtPassword;
        private TextBox txtPowerDown;
        private TextBox txtStandBy;
        private CheckBox chkImportPassword;
        /// <summary>
        /// Offset of the language byte that tells mode 1 from mode 2. FormSetting_Load picks 0xe3
        /// or 0xdb from the model name, before ReadSettings uses it.
        /// </summary>
        private int bhid4;
        /// <summary>
        /// Chunk buffer that ReadData fills on each pass of the read loop. Its contents are then
        /// copied into dataReceived at the running offset.
        /// </summary>
        private byte[] bytTemp = new byte[0x100];
        /// <summary>
        /// Set only after a read passes both the first-byte check and the checksum check.
        /// btnWrite_Click refuses to send until it is true.
        /// </summary>
        private bool settingsRead;

        public FormSetting_E200()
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
            // stores exactly four bytes for it.
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(ResourceMine.BTPWD4Len);
            }
            else
            {
                bool flag = false;
                if (!this.settingsRead)
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                }
                else if (this.CheckValid())
                {
                    this.intSettingCount++;
                    if (this.intSettingCount > 1)
                    {
                        this.intSettingCount = 0;
                    }
                    else
                    {
                        // Two prefix bytes sent ahead of the block. They differ from the two
                        // request bytes that ReadSettings sends.
                        byte[] buffer2 = new byte[] { 0x12, 0x63 };
                        this.printer.OpenPort(true);
                        if (this.printer.IsPortOpen)
                        {
                            try
                            {
                                // The fields must be packed before the checksum is computed,
                                // because the sum covers them. The two checksum bytes are then
                                // written low byte first.
                                this.ReplacePrintSetting();
                                int num2 = this.CreateCKSum();
                                this.dataReceived[this.DDDDLLLL - 2] = (byte)(num2 % 0x100);
                                this.dataReceived[this.DDDDLLLL - 1] = (byte)(num2 / 0x100);
                                // The frame is the prefix plus the block. For example, a
                                // 0x100-byte block gives a 258-byte frame.
                                byte[] buffer3 = new byte[this.DDDDLLLL + 2];
                                buffer3[0] = buffer2[0];
                                buffer3[1] = buffer2[1];
                                for (int i = 0; i < this.DDDDLLLL; i++)
                                {
                                    buffer3[i + 2] = this.dataReceived[i];
                                }
                                flag = this.printer.WriteData(buffer3, buffer3.Length);
                                if (!flag)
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
                                // Runs on success, on failure and on an exception, so the counter
                                // is reset and the port is closed in every case.
                                this.intSettingCount = 0;
                                if (this.printer.IsPortOpen)
                                {
                                    this.printer.ClosePort();
                                }
                            }
                        }
                        else
                        {
                            this.intSettingCount = 0;
                            MessageBox.Show(ResourceMine.connectFailure);
                        }
                    }
                }
            }
        }

        private bool CheckValid()
        {
            string @string = this.txtBluetoothName.Text;
            // Each byte of the name in the system default encoding is checked. A character that
            // encodes to any byte above 0x80 rejects the whole name.
            byte[] bytes = Encoding.Default.GetBytes(@string);
            for (int i = 0; i < bytes.Length; i++)
            {
                if ((bytes[i] < 0) || (bytes[i] > 0x80))
                {
                    MessageBox.Show(ResourceMine.BTNameError);
                    return false;
                }
            }
            return true;
        }

        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Allows digits, '.' and backspace. A '.' that gets through makes the text fail
            // int.TryParse in CheckValue, which turns it into "0".
            if ((((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '.')) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            // Allows printable ASCII from '!' to '~', DEL and backspace. Space is rejected.
            if ((((e.KeyChar < '!') || (e.KeyChar > '~')) && (e.KeyChar != '\x007f')) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Password filter that allows only digits and backspace.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// This runs on every text change. An empty box becomes "0", and each field is clamped to
        /// its range: 0 to 500 for the mark and label lengths, 10 to 9999 for standby, and 0 to
        /// 9999 for power-off. Text that is not a whole number, such as text containing '.', also
        /// becomes "0".
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            int parsed;
            // Assigning Text raises TextChanged again, so each replacement here or below runs
            // CheckValue once more on the new value. Because of that, the int.Parse calls below
            // always see an integer.
            if ((((TextBox) sender).Text.Trim() == "") || !int.TryParse(((TextBox) sender).Text.Trim(), out parsed))
            {
                ((TextBox) sender).Text = "0";
            }
            if (sender == this.txtLengthBetweenMark)
            {
                if (int.Parse(this.txtLengthBetweenMark.Text.Trim()) > 500)
                {
                    this.txtLengthBetweenMark.Text = "500";
                }
                if (int.Parse(this.txtLengthBetweenMark.Text.Trim()) < 0)
                {
                    this.txtLengthBetweenMark.Text = "0";
                }
            }
            else if (sender == this.txtMaxLabelLength)
            {
                if (int.Parse(this.txtMaxLabelLength.Text.Trim()) > 500)
                {
                    this.txtMaxLabelLength.Text = "500";
                }
                if (int.Parse(this.txtMaxLabelLength.Text.Trim()) < 0)
                {
                    this.txtMaxLabelLength.Text = "0";
                }
            }
            else if (sender == this.txtMinLabelLength)
            {
                if (int.Parse(this.txtMinLabelLength.Text.Trim()) > 500)
                {
                    this.txtMinLabelLength.Text = "500";
                }
                if (int.Parse(this.txtMinLabelLength.Text.Trim()) < 0)
                {
                    this.txtMinLabelLength.Text = "0";
                }
            }
            else if (sender == this.txtStandBy)
            {
                if (int.Parse(this.txtStandBy.Text.Trim()) > 0x270f)
                {
                    this.txtStandBy.Text = "9999";
                }
                if (int.Parse(this.txtStandBy.Text.Trim()) < 10)
                {
                    this.txtStandBy.Text = "10";
                }
            }
            else if (sender == this.txtPowerDown)
            {
                if (int.Parse(this.txtPowerDown.Text.Trim()) > 0x270f)
                {
                    this.txtPowerDown.Text = "9999";
                }
                if (int.Parse(this.txtPowerDown.Text.Trim()) < 0)
                {
                    this.txtPowerDown.Text = "0";
                }
            }
        }

        /// <summary>
        /// Adds up every byte before the two checksum bytes into an int. The callers store the sum
        /// as (sum % 256) followed by the high byte cast to byte. For example, a sum of 0x1234 is
        /// stored as 0x34 then 0x12, and only bits 8 to 15 of a larger sum survive the cast.
        /// </summary>
        private int CreateCKSum()
        {
            int num = 0;
            for (int i = 0; i < (this.DDDDLLLL - 2); i++)
            {
                num += this.dataReceived[i];
            }
            return num;
        }

        private void cmbLanguageMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only models in this list tie the code page to the language mode. The code page is
            // editable in mode 0 and locked in modes 1 and 2.
            if (GlobalConst.FTN_ShpPcdLang_02_SimpChin_Engl_TradChin.Contains("," + this.printer.ModelName + ","))
            {
                if (this.cmbLanguageMode.SelectedIndex == 0)
                {
                    this.cmbCodepage.Enabled = true;
                }
                else
                {
                    this.cmbCodepage.Enabled = false;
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

        private void FormSetting_Load(object sender, EventArgs e)
        {
            // Order matters here. InitDes fills the combo items, and bhid4 is set, before
            // ReadSettings runs SplitSetting, which selects items by index and reads the bhid4
            // byte.
            this.InitDes();
            this.printer.FillCodePage(this.cmbCodepage, BasePrinter.CODEPAGE_DALNERIX, "");
            this.bhid4 = GlobalConst.HM_E_LanguagePosi.Contains("," + this.printer.ModelName + ",") ? 0xe3 : 0xdb;
            // The language mode stays locked when permission is read-only, unless the factory flag
            // is set.
            if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_LanguageMode_Type == GlobalConstVar.CV_Permission_LanguageMode_01_ReadOnlyIsY) && !GlobalDalnerixVar.IsFactory)
            {
                this.cmbLanguageMode.Enabled = false;
            }
            this.ReadSettings();
        }

        private void InitDes()
        {
            this.cmbPrintDensity.Items.Add(ResourceMine.DesLow);
            this.cmbPrintDensity.Items.Add(ResourceMine.DesMedium);
            this.cmbPrintDensity.Items.Add(ResourceMine.DesHigh);
            this.cmbPrintDensity.Items.Add(ResourceMine.DesSpecial);
            // The paper-type list order depends on the model, and byte 0x4e stores the index into
            // this list. Changing the order changes which paper type a stored value selects.
            this.cmbPaperType.Items.Clear();
            if (GlobalConst.FTN_Set_PaperType_DataType1.Contains("," + this.printer.ModelName + ","))
            {
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeReceipt);
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeLabel);
            }
            else if (GlobalConst.E200_Serial.Contains("," + this.printer.ModelName + ","))
            {
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeReceipt);
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_LB);
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_LF);
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_RB);
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_RF);
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeLabel);
            }
            else
            {
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeReceipt);
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeLabel);
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_RB);
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_LB);
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_Mid);
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_LF);
                this.cmbPaperType.Items.Add(ResourceMine.PaperTypeBlackMark_RF);
            }
        }

        /// <summary>
        /// Builds the controls. It attaches the KeyPress filters to the text boxes, attaches
        /// CheckValue to TextChanged on the five numeric boxes, and hooks FormSetting_Load to Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormSetting_E200));
            this.btnWrite = new Button();
            this.btnClose = new Button();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.chkImportPassword = new CheckBox();
            this.label5 = new Label();
            this.txtPassword = new TextBox();
            this.label7 = new Label();
            this.label12 = new Label();
            this.txtBluetoothName = new TextBox();
            this.label11 = new Label();
            this.tabPage3 = new TabPage();
            this.cmbLanguageMode = new ComboBox();
            this.label23 = new Label();
            this.cmbCodepage = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.txtMinLabelLength = new TextBox();
            this.label3 = new Label();
            this.cmbPaperType = new ComboBox();
            this.label4 = new Label();
            this.label21 = new Label();
            this.txtPowerDown = new TextBox();
            this.label22 = new Label();
            this.label19 = new Label();
            this.txtStandBy = new TextBox();
            this.label20 = new Label();
            this.label13 = new Label();
            this.txtMaxLabelLength = new TextBox();
            this.label14 = new Label();
            this.cmbPrintDensity = new ComboBox();
            this.label10 = new Label();
            this.label6 = new Label();
            this.txtLengthBetweenMark = new TextBox();
            this.label8 = new Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            base.SuspendLayout();
            manager.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            manager.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            manager.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            manager.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.chkImportPassword);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBluetoothName);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.ToolTipText = ResourceMine.String1;
            this.tabPage1.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.chkImportPassword, "chkImportPassword");
            this.chkImportPassword.ImageKey = ResourceMine.String1;
            this.chkImportPassword.Name = "chkImportPassword";
            this.chkImportPassword.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = ResourceMine.String1;
            this.label5.Name = "label5";
            manager.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new KeyPressEventHandler(this.CheckImportNumber1);
            manager.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = ResourceMine.String1;
            this.label7.Name = "label7";
            manager.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = ResourceMine.String1;
            this.label12.Name = "label12";
            manager.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new KeyPressEventHandler(this.CheckImportNumberBTN);
            manager.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = ResourceMine.String1;
            this.label11.Name = "label11";
            manager.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.cmbLanguageMode);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.cmbCodepage);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.txtMinLabelLength);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.cmbPaperType);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.txtPowerDown);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtStandBy);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.txtMaxLabelLength);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.cmbPrintDensity);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.txtLengthBetweenMark);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.ToolTipText = ResourceMine.String1;
            this.tabPage3.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.cmbLanguageMode, "cmbLanguageMode");
            this.cmbLanguageMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLanguageMode.FormattingEnabled = true;
            this.cmbLanguageMode.Items.AddRange(new object[] { manager.GetString("cmbLanguageMode.Items"), manager.GetString("cmbLanguageMode.Items1"), manager.GetString("cmbLanguageMode.Items2") });
            this.cmbLanguageMode.Name = "cmbLanguageMode";
            this.cmbLanguageMode.SelectedIndexChanged += new EventHandler(this.cmbLanguageMode_SelectedIndexChanged);
            manager.ApplyResources(this.label23, "label23");
            this.label23.ImageKey = ResourceMine.String1;
            this.label23.Name = "label23";
            manager.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Name = "cmbCodepage";
            manager.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = ResourceMine.String1;
            this.label2.Name = "label2";
            manager.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = ResourceMine.String1;
            this.label1.Name = "label1";
            manager.ApplyResources(this.txtMinLabelLength, "txtMinLabelLength");
            this.txtMinLabelLength.Name = "txtMinLabelLength";
            this.txtMinLabelLength.TextChanged += new EventHandler(this.CheckValue);
            this.txtMinLabelLength.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            manager.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = ResourceMine.String1;
            this.label3.Name = "label3";
            manager.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Name = "cmbPaperType";
            manager.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = ResourceMine.String1;
            this.label4.Name = "label4";
            manager.ApplyResources(this.label21, "label21");
            this.label21.ImageKey = ResourceMine.String1;
            this.label21.Name = "label21";
            manager.ApplyResources(this.txtPowerDown, "txtPowerDown");
            this.txtPowerDown.Name = "txtPowerDown";
            this.txtPowerDown.TextChanged += new EventHandler(this.CheckValue);
            this.txtPowerDown.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            manager.ApplyResources(this.label22, "label22");
            this.label22.ImageKey = ResourceMine.String1;
            this.label22.Name = "label22";
            manager.ApplyResources(this.label19, "label19");
            this.label19.ImageKey = ResourceMine.String1;
            this.label19.Name = "label19";
            manager.ApplyResources(this.txtStandBy, "txtStandBy");
            this.txtStandBy.Name = "txtStandBy";
            this.txtStandBy.TextChanged += new EventHandler(this.CheckValue);
            this.txtStandBy.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            manager.ApplyResources(this.label20, "label20");
            this.label20.ImageKey = ResourceMine.String1;
            this.label20.Name = "label20";
            manager.ApplyResources(this.label13, "label13");
            this.label13.ImageKey = ResourceMine.String1;
            this.label13.Name = "label13";
            manager.ApplyResources(this.txtMaxLabelLength, "txtMaxLabelLength");
            this.txtMaxLabelLength.Name = "txtMaxLabelLength";
            this.txtMaxLabelLength.TextChanged += new EventHandler(this.CheckValue);
            this.txtMaxLabelLength.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            manager.ApplyResources(this.label14, "label14");
            this.label14.ImageKey = ResourceMine.String1;
            this.label14.Name = "label14";
            manager.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            manager.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = ResourceMine.String1;
            this.label10.Name = "label10";
            manager.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = ResourceMine.String1;
            this.label6.Name = "label6";
            manager.ApplyResources(this.txtLengthBetweenMark, "txtLengthBetweenMark");
            this.txtLengthBetweenMark.Name = "txtLengthBetweenMark";
            this.txtLengthBetweenMark.TextChanged += new EventHandler(this.CheckValue);
            this.txtLengthBetweenMark.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            manager.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = ResourceMine.String1;
            this.label8.Name = "label8";
            manager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tabControl1);
            base.Controls.Add(this.btnWrite);
            base.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "FormSetting_E200";
            this.ShowIcon = false;
            base.Load += new EventHandler(this.FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            base.ResumeLayout(false);
        }

        private void ReadSettings()
        {
            byte[] data = new byte[] { 0x12, 0x62 };
            this.printer.OpenPort(true);
            if (!this.printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
            }
            else
            {
                // Sends the two request bytes, then waits 1000 ms for TCPIP ports and 200 ms for
                // other ports before reading.
                this.printer.WriteData(data, 2);
                Thread.Sleep((this.printer.PortType == "TCPIP") ? 0x3e8 : 200);
                int num = 0;
                int startIndex = 0;
                int length = 0;
                // Reads at most five chunks, stopping early when a read returns nothing or when
                // more than 0x200 bytes have been gathered. For example, reads of 128, 128 and
                // then 0 bytes give 256 in total.
                do
                {
                    length = this.printer.ReadData(ref this.bytTemp);
                    for (int i = 0; i < length; i++)
                    {
                        this.dataReceived[startIndex + i] = this.bytTemp[i];
                    }
                    startIndex += length;
                    if ((startIndex > 0x200) || (length <= 0))
                    {
                        break;
                    }
                }
                while (++num < 5);
                // Continuing the example, 256 is not above 0x100, so the block length is 0x100 and
                // the checksum sits in bytes 254 and 255. A total of 300 would give 0x200.
                this.DDDDLLLL = (startIndex > 0x100) ? 0x200 : 0x100;
                int num4 = this.CreateCKSum();
                // The first byte must be 120, the same value that ReplacePrintSetting writes.
                // Otherwise the block is rejected before the checksum is checked.
                if (this.dataReceived[0] != 120)
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                    this.printer.ClosePort();
                }
                else if ((this.dataReceived[this.DDDDLLLL - 2] != (byte)(num4 % 0x100)) || (this.dataReceived[this.DDDDLLLL - 1] != (byte)(num4 / 0x100)))
                {
                    MessageBox.Show(ResourceMine.CheckCodeMismatched);
                    this.printer.ClosePort();
                }
                else
                {
                    this.SplitSetting();
                    this.settingsRead = true;
                    this.printer.ClosePort();
                }
            }
        }

        private void ReplacePrintSetting()
        {
            // Lays out the block at fixed offsets. The name takes bytes 10 to 25 and the password
            // takes 0x1c to 0x1f, each cut to length or padded with zeros.
            this.dataReceived[0] = 120;
            byte[] bytes = Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            for (int i = 0; i < 0x10; i++)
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
            byte[] buffer2 = Encoding.Default.GetBytes(this.txtPassword.Text);
            for (int j = 0; j < 4; j++)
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
            // The stored flag is the inverse of the checkbox: checked writes 0 and unchecked
            // writes 1.
            this.dataReceived[0x58] = (byte)(this.chkImportPassword.Checked ? 0 : 1);
            // Each 16-bit value is stored low byte first. For example, a power-off value of 300
            // becomes 0x2C at 0x24 and 0x01 at 0x25.
            this.dataReceived[0x24] = (byte)(Convert.ToInt32(this.txtPowerDown.Text) % 0x100);
            this.dataReceived[0x25] = (byte)(Convert.ToInt32(this.txtPowerDown.Text) / 0x100);
            this.dataReceived[0x22] = (byte)(Convert.ToInt32(this.txtStandBy.Text) % 0x100);
            this.dataReceived[0x23] = (byte)(Convert.ToInt32(this.txtStandBy.Text) / 0x100);
            // Each mode sets both 0x51 and 0x85. Modes 1 and 2 also write 0 or 1 at bhid4, and
            // mode 0 leaves that byte as read.
            switch (this.cmbLanguageMode.SelectedIndex)
            {
                case 0:
                    this.dataReceived[0x51] = 0;
                    this.dataReceived[0x85] = 1;
                    break;

                case 1:
                    this.dataReceived[0x51] = 1;
                    this.dataReceived[0x85] = 0;
                    this.dataReceived[this.bhid4] = 0;
                    break;

                case 2:
                    this.dataReceived[0x51] = 2;
                    this.dataReceived[0x85] = 2;
                    this.dataReceived[this.bhid4] = 1;
                    break;
            }
            // Density and paper type are stored as the selected list index. The code page is
            // stored as the index that the printer maps its name to.
            this.dataReceived[0x2a] = (byte)this.cmbPrintDensity.SelectedIndex;
            this.dataReceived[0x2d] = Convert.ToByte(this.printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));
            this.dataReceived[0x4e] = (byte)this.cmbPaperType.SelectedIndex;
        }

        /// <summary>
        /// Reverses ReplacePrintSetting. The name is decoded from all 16 bytes and the password
        /// from four bytes.
        /// </summary>
        private void SplitSetting()
        {
            byte[] bytes = new byte[0x10];
            for (int i = 0; i < 0x10; i++)
            {
                bytes[i] = this.dataReceived[10 + i];
            }
            this.txtBluetoothName.Text = Encoding.Default.GetString(bytes);
            byte[] buffer2 = new byte[4];
            for (int j = 0; j < 4; j++)
            {
                buffer2[j] = this.dataReceived[0x1c + j];
            }
            this.txtPassword.Text = Encoding.Default.GetString(buffer2);
            this.chkImportPassword.Checked = this.dataReceived[0x58] == 0;
            this.txtPowerDown.Text = ((this.dataReceived[0x25] * 0x100) + this.dataReceived[0x24]).ToString();
            this.txtStandBy.Text = ((this.dataReceived[0x23] * 0x100) + this.dataReceived[0x22]).ToString();
            // Only 0x51 and the bhid4 byte decide the mode: 0x51 equal to 0 means mode 0, and
            // otherwise the bhid4 byte chooses 1 or 2. Byte 0x85 is not read.
            if (this.dataReceived[0x51] == 0)
            {
                this.cmbLanguageMode.SelectedIndex = 0;
            }
            else if (this.dataReceived[this.bhid4] == 0)
            {
                this.cmbLanguageMode.SelectedIndex = 1;
                if (GlobalConst.FTN_ShpPcdLang_02_SimpChin_Engl_TradChin.Contains("," + this.printer.ModelName + ","))
                {
                    this.cmbCodepage.Enabled = false;
                }
            }
            else
            {
                this.cmbLanguageMode.SelectedIndex = 2;
                if (GlobalConst.FTN_ShpPcdLang_02_SimpChin_Engl_TradChin.Contains("," + this.printer.ModelName + ","))
                {
                    this.cmbCodepage.Enabled = false;
                }
            }
            this.cmbCodepage.Text = this.printer.GetCodeTableIndex("", this.dataReceived[0x2d].ToString());
            // A stored index past the end of the list selects the first item. This can happen when
            // the model's list is shorter than the one that wrote the value.
            if (this.dataReceived[0x2a] < this.cmbPrintDensity.Items.Count)
            {
                this.cmbPrintDensity.SelectedIndex = this.dataReceived[0x2a];
            }
            else
            {
                this.cmbPrintDensity.SelectedIndex = 0;
            }
            if (this.dataReceived[0x4e] < this.cmbPaperType.Items.Count)
            {
                this.cmbPaperType.SelectedIndex = this.dataReceived[0x4e];
            }
            else
            {
                this.cmbPaperType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Must be called before the form loads. The Load handler and every read and write go
        /// through this printer.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
        }
    }
}
