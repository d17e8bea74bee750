/*
 * Reads a 256-byte settings block from a printer, shows selected fields in Windows Forms controls,
 * and writes the edited block back. On load it sends a six-byte read request, reads the reply into
 * dataReceived, checks the first byte and a 16-bit sum, then unpacks the fields into controls with
 * SplitSetting. On write, ReplacePrintSetting packs the controls into the same buffer, the sum is
 * recomputed, and the block is framed with a six-byte header and CR LF before sending. SetPrinter
 * must be called before the form loads, since both handlers use the printer field. The finally
 * blocks close the port only when it was closed on entry.
 */
namespace BRITETO.PrinterSetting
{
    using BRITETO.Printer;
    using BRITETO.Printer.PrinterConfigure;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public class FormSetting_KM108BT : Form
    {
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Settings image shared by load and write, where index 0xFE holds the sum's low byte and
        /// 0xFF its high byte. Write changes only the fields ReplacePrintSetting maps, so every
        /// other byte goes back to the printer as it was read.
        /// </summary>
        private byte[] dataReceived = new byte[0x100];
        private const int ESC_PROTOCOL = 0;
        private PrinterGDS P_GDS;
        private BasePrinter printer;
        private string PrinterName = "";
        private const int STAR_PROTOCOL = 2;
        private const int TSPL_PROTOCOL = 1;

        public FormSetting_KM108BT()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
          // Only the trimmed length is checked here; the KeyPress filter on the box limits typed
          // input to digits, backspace and DEL.
          if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(ResourceMine.BTPWD4Len);
            }
            else
            {
                // Remembers whether the port was already open, so the finally block closes it only
                // if this handler opened it.
                bool flag = this.printer.IsPortOpen;
                try
                {
                    if (!flag)
                    {
                        this.printer.OpenPort();
                    }
                    bool flag2 = false;
                    byte[] sucess = new byte[] { 90, 90, 90, 0x43, 0x57, 0x20 };
                    // Packing must come before the sum, because CreateCKSum reads bytes 0 to 253
                    // of the packed buffer. For a sum of 4660 (0x1234), byte 0xFE gets 0x34 and
                    // byte 0xFF gets 0x12.
                    this.ReplacePrintSetting();
                    int num = this.CreateCKSum();
                    this.dataReceived[0xfe] = (byte) (num % 0x100);
                    this.dataReceived[0xff] = (byte) (num / 0x100);
                    // Frame layout is 6 header bytes, then the 256-byte block at offset 6, then CR
                    // LF at offset 262. The write call sends 264 bytes, so the last six array
                    // entries are not sent.
                    byte[] destinationArray = new byte[270];
                    destinationArray[0] = sucess[0];
                    destinationArray[1] = sucess[1];
                    destinationArray[2] = sucess[2];
                    destinationArray[3] = sucess[3];
                    destinationArray[4] = sucess[4];
                    destinationArray[5] = sucess[5];
                    for (int i = 0; i < 0x100; i++)
                    {
                        destinationArray[i + 6] = this.dataReceived[i];
                    }
                    byte[] buffer2 = new byte[] { 13, 10 };
                    Array.Copy(buffer2, 0, destinationArray, this.dataReceived.Length + sucess.Length, buffer2.Length);
                    flag2 = this.printer.WriteData(destinationArray, (int) ((this.dataReceived.Length + sucess.Length) + buffer2.Length));
                    if (!flag2)
                    {
                        MessageBox.Show(ResourceMine.SettingsFailure);
                    }
                    else
                    {
                        MessageBox.Show(ResourceMine.SettingsSuccess);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                finally
                {
                    if (!flag && this.printer.IsPortOpen)
                    {
                        this.printer.ClosePort();
                    }
                }
            }
        }

        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Allows digits and backspace; other keys are swallowed.
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lets through digits, backspace and DEL, and swallows every other typed key.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if ((((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '\x007f')) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lets through printable ASCII from '!' to '~', backspace and DEL, so a typed space is
        /// rejected.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            if ((((e.KeyChar < '!') || (e.KeyChar > '~')) && (e.KeyChar != '\x007f')) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on Leave, and an empty or blank box becomes "0". For the glue box, a value above
        /// 255 is replaced with "255", so "300" becomes "255" and the later byte cast in
        /// ReplacePrintSetting stays in range.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (((TextBox) sender).Text.Trim() == "")
            {
                ((TextBox) sender).Text = "0";
            }
            else if (sender == this.txtPreventGluePaper)
            {
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) > 0xff)
                {
                    this.txtPreventGluePaper.Text = "255";
                }
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) < 0)
                {
                    this.txtPreventGluePaper.Text = "0";
                }
            }
        }

        /// <summary>
        /// Adds bytes 0 to 253 as unsigned values, leaving out the two sum bytes themselves. The
        /// largest result, 254 × 255 = 64770, fits in 16 bits, so splitting it with % 0x100 and /
        /// 0x100 gives two valid bytes.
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
            // As in the write handler, the finally block closes the port only if this method
            // opened it. The success and failure branches below also close it directly.
            bool flag = this.printer.IsPortOpen;
            try
            {
                int num;
                byte[] buffer;
                int num2;
                int num3;
                if (!flag)
                {
                    this.printer.OpenPort();
                }
                num = 0;
                byte[] writeData = new byte[] { 90, 90, 90, 0x43, 0x52, 10 };
                this.printer.WriteData(writeData, 6);
                // Pauses so the device has time to answer before the read.
                Thread.Sleep(100);
                num = this.printer.ReadData(ref this.dataReceived, 0, 0x100, 5);
                Thread.Sleep(100);
                // A second read runs only when the first returned fewer than 256 bytes and both
                // sum slots are still zero. Its bytes are appended at the first read's count, so a
                // 200-byte read followed by a 56-byte read fills indexes 0 to 255.
                if (((this.dataReceived[0xfe] == 0) && (this.dataReceived[0xff] == 0)) && (num != 0x100))
                {
                    buffer = new byte[0x100];
                    num2 = this.printer.ReadData(ref buffer, 0, 0x100, 5);
                    for (num3 = 0; num3 < num2; num3++)
                    {
                        this.dataReceived[num + num3] = buffer[num3];
                    }
                }
                int num4 = this.CreateCKSum();
                // The reply is accepted only if its first byte is 120 and its stored sum matches
                // the recomputed one. Either failure shows a message, closes the port and closes
                // the form.
                if (this.dataReceived[0] != 120)
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                    this.printer.ClosePort();
                    base.Close();
                }
                else if ((this.dataReceived[0xfe] != ((byte) (num4 % 0x100))) || (this.dataReceived[0xff] != ((byte) (num4 / 0x100))))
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
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                base.Close();
            }
            finally
            {
                if (!flag && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }

        private void InitializeComponent()
        {
          ComponentResourceManager manager = new ComponentResourceManager(typeof (FormSetting_KM108BT));
          this.grpAutoFeedLabel = new GroupBox();
          this.rdoAutoFeedLabelDisable = new RadioButton();
          this.rdoAutoFeedLabelEnable = new RadioButton();
          this.btnWrite = new Button();
          this.groupBox8 = new GroupBox();
          this.rdoPrintReprintHintD = new RadioButton();
          this.rdoPrintReprintHintE = new RadioButton();
          this.btnClose = new Button();
          this.gpbOther = new GroupBox();
          this.label8 = new Label();
          this.cmbPrintDensity = new ComboBox();
          this.lblPrintSpeed = new Label();
          this.cmbPrintSpeed = new ComboBox();
          this.lblHeatAdjust = new Label();
          this.cmbHeatAdjust = new ComboBox();
          this.label5 = new Label();
          this.txtPreventGluePaper = new TextBox();
          this.label6 = new Label();
          this.lblJudgePaperMode = new Label();
          this.cmbPaperType = new ComboBox();
          this.gpbReprint = new GroupBox();
          this.rdoReprintDisable = new RadioButton();
          this.rdoReprintEnable = new RadioButton();
          this.groupBox6 = new GroupBox();
          this.chkSimplePairing = new CheckBox();
          this.label25 = new Label();
          this.txtPassword = new TextBox();
          this.label26 = new Label();
          this.label27 = new Label();
          this.txtBluetoothName = new TextBox();
          this.label28 = new Label();
          this.grpAutoFeedLabel.SuspendLayout();
          this.groupBox8.SuspendLayout();
          this.gpbOther.SuspendLayout();
          this.gpbReprint.SuspendLayout();
          this.groupBox6.SuspendLayout();
          base.SuspendLayout();
          this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelDisable);
          this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelEnable);
          manager.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
          this.grpAutoFeedLabel.Name = "grpAutoFeedLabel";
          this.grpAutoFeedLabel.TabStop = false;
          manager.ApplyResources(this.rdoAutoFeedLabelDisable, "rdoAutoFeedLabelDisable");
          this.rdoAutoFeedLabelDisable.Name = "rdoAutoFeedLabelDisable";
          this.rdoAutoFeedLabelDisable.UseVisualStyleBackColor = true;
          manager.ApplyResources(this.rdoAutoFeedLabelEnable, "rdoAutoFeedLabelEnable");
          this.rdoAutoFeedLabelEnable.Checked = true;
          this.rdoAutoFeedLabelEnable.Name = "rdoAutoFeedLabelEnable";
          this.rdoAutoFeedLabelEnable.TabStop = true;
          this.rdoAutoFeedLabelEnable.UseVisualStyleBackColor = true;
          manager.ApplyResources(this.btnWrite, "btnWrite");
          this.btnWrite.Name = "btnWrite";
          this.btnWrite.UseVisualStyleBackColor = true;
          this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
          this.groupBox8.Controls.Add(this.rdoPrintReprintHintD);
          this.groupBox8.Controls.Add(this.rdoPrintReprintHintE);
          manager.ApplyResources(this.groupBox8, "groupBox8");
          this.groupBox8.Name = "groupBox8";
          this.groupBox8.TabStop = false;
          manager.ApplyResources(this.rdoPrintReprintHintD, "rdoPrintReprintHintD");
          this.rdoPrintReprintHintD.Name = "rdoPrintReprintHintD";
          this.rdoPrintReprintHintD.UseVisualStyleBackColor = true;
          manager.ApplyResources(this.rdoPrintReprintHintE, "rdoPrintReprintHintE");
          this.rdoPrintReprintHintE.Checked = true;
          this.rdoPrintReprintHintE.Name = "rdoPrintReprintHintE";
          this.rdoPrintReprintHintE.TabStop = true;
          this.rdoPrintReprintHintE.UseVisualStyleBackColor = true;
          manager.ApplyResources(this.btnClose, "btnClose");
          this.btnClose.Name = "btnClose";
          this.btnClose.UseVisualStyleBackColor = true;
          this.btnClose.Click += new EventHandler(this.btnClose_Click);
          this.gpbOther.Controls.Add(this.label8);
          this.gpbOther.Controls.Add(this.cmbPrintDensity);
          this.gpbOther.Controls.Add(this.lblPrintSpeed);
          this.gpbOther.Controls.Add(this.cmbPrintSpeed);
          this.gpbOther.Controls.Add(this.lblHeatAdjust);
          this.gpbOther.Controls.Add(this.cmbHeatAdjust);
          this.gpbOther.Controls.Add(this.label5);
          this.gpbOther.Controls.Add(this.txtPreventGluePaper);
          this.gpbOther.Controls.Add(this.label6);
          this.gpbOther.Controls.Add(this.lblJudgePaperMode);
          this.gpbOther.Controls.Add(this.cmbPaperType);
          manager.ApplyResources(this.gpbOther, "gpbOther");
          this.gpbOther.Name = "gpbOther";
          this.gpbOther.TabStop = false;
          manager.ApplyResources(this.label8, "label8");
          this.label8.Name = "label8";
          this.cmbPrintDensity.DropDownStyle = ComboBoxStyle.DropDownList;
          this.cmbPrintDensity.FormattingEnabled = true;
          ComboBox.ObjectCollection items = this.cmbPrintDensity.Items;
          object[] objArray1 = new object[0x10];
          objArray1[0] = manager.GetString("cmbPrintDensity.Items");
          objArray1[1] = manager.GetString("cmbPrintDensity.Items1");
          objArray1[2] = manager.GetString("cmbPrintDensity.Items2");
          objArray1[3] = manager.GetString("cmbPrintDensity.Items3");
          objArray1[4] = manager.GetString("cmbPrintDensity.Items4");
          objArray1[5] = manager.GetString("cmbPrintDensity.Items5");
          objArray1[6] = manager.GetString("cmbPrintDensity.Items6");
          objArray1[7] = manager.GetString("cmbPrintDensity.Items7");
          objArray1[8] = manager.GetString("cmbPrintDensity.Items8");
          objArray1[9] = manager.GetString("cmbPrintDensity.Items9");
          objArray1[10] = manager.GetString("cmbPrintDensity.Items10");
          objArray1[11] = manager.GetString("cmbPrintDensity.Items11");
          objArray1[12] = manager.GetString("cmbPrintDensity.Items12");
          objArray1[13] = manager.GetString("cmbPrintDensity.Items13");
          objArray1[14] = manager.GetString("cmbPrintDensity.Items14");
          objArray1[15] = manager.GetString("cmbPrintDensity.Items15");
          items.AddRange(objArray1);
          manager.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
          this.cmbPrintDensity.Name = "cmbPrintDensity";
          manager.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
          this.lblPrintSpeed.Name = "lblPrintSpeed";
          this.cmbPrintSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
          this.cmbPrintSpeed.FormattingEnabled = true;
          ComboBox.ObjectCollection objects2 = this.cmbPrintSpeed.Items;
          object[] objArray2 = new object[3];
          objArray2[0] = manager.GetString("cmbPrintSpeed.Items");
          objArray2[1] = manager.GetString("cmbPrintSpeed.Items1");
          objArray2[2] = manager.GetString("cmbPrintSpeed.Items2");
          objects2.AddRange(objArray2);
          manager.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
          this.cmbPrintSpeed.Name = "cmbPrintSpeed";
          manager.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
          this.lblHeatAdjust.Name = "lblHeatAdjust";
          this.cmbHeatAdjust.DropDownStyle = ComboBoxStyle.DropDownList;
          this.cmbHeatAdjust.FormattingEnabled = true;
          ComboBox.ObjectCollection objects3 = this.cmbHeatAdjust.Items;
          object[] objArray3 = new object[0x15];
          objArray3[0] = manager.GetString("cmbHeatAdjust.Items");
          objArray3[1] = manager.GetString("cmbHeatAdjust.Items1");
          objArray3[2] = manager.GetString("cmbHeatAdjust.Items2");
          objArray3[3] = manager.GetString("cmbHeatAdjust.Items3");
          objArray3[4] = manager.GetString("cmbHeatAdjust.Items4");
          objArray3[5] = manager.GetString("cmbHeatAdjust.Items5");
          objArray3[6] = manager.GetString("cmbHeatAdjust.Items6");
          objArray3[7] = manager.GetString("cmbHeatAdjust.Items7");
          objArray3[8] = manager.GetString("cmbHeatAdjust.Items8");
          objArray3[9] = manager.GetString("cmbHeatAdjust.Items9");
          objArray3[10] = manager.GetString("cmbHeatAdjust.Items10");
          objArray3[11] = manager.GetString("cmbHeatAdjust.Items11");
          objArray3[12] = manager.GetString("cmbHeatAdjust.Items12");
          objArray3[13] = manager.GetString("cmbHeatAdjust.Items13");
          objArray3[14] = manager.GetString("cmbHeatAdjust.Items14");
          objArray3[15] = manager.GetString("cmbHeatAdjust.Items15");
          objArray3[0x10] = manager.GetString("cmbHeatAdjust.Items16");
          objArray3[0x11] = manager.GetString("cmbHeatAdjust.Items17");
          objArray3[0x12] = manager.GetString("cmbHeatAdjust.Items18");
          objArray3[0x13] = manager.GetString("cmbHeatAdjust.Items19");
          objArray3[20] = manager.GetString("cmbHeatAdjust.Items20");
          objects3.AddRange(objArray3);
          manager.ApplyResources(this.cmbHeatAdjust, "cmbHeatAdjust");
          this.cmbHeatAdjust.Name = "cmbHeatAdjust";
          manager.ApplyResources(this.label5, "label5");
          this.label5.Name = "label5";
          manager.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
          this.txtPreventGluePaper.Name = "txtPreventGluePaper";
          this.txtPreventGluePaper.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
          this.txtPreventGluePaper.Leave += new EventHandler(this.CheckValue);
          manager.ApplyResources(this.label6, "label6");
          this.label6.Name = "label6";
          manager.ApplyResources(this.lblJudgePaperMode, "lblJudgePaperMode");
          this.lblJudgePaperMode.Name = "lblJudgePaperMode";
          this.cmbPaperType.DropDownStyle = ComboBoxStyle.DropDownList;
          this.cmbPaperType.FormattingEnabled = true;
          ComboBox.ObjectCollection objects4 = this.cmbPaperType.Items;
          object[] objArray4 = new object[3];
          objArray4[0] = manager.GetString("cmbPaperType.Items");
          objArray4[1] = manager.GetString("cmbPaperType.Items1");
          objArray4[2] = manager.GetString("cmbPaperType.Items2");
          objects4.AddRange(objArray4);
          manager.ApplyResources(this.cmbPaperType, "cmbPaperType");
          this.cmbPaperType.Name = "cmbPaperType";
          this.gpbReprint.Controls.Add(this.rdoReprintDisable);
          this.gpbReprint.Controls.Add(this.rdoReprintEnable);
          manager.ApplyResources(this.gpbReprint, "gpbReprint");
          this.gpbReprint.Name = "gpbReprint";
          this.gpbReprint.TabStop = false;
          manager.ApplyResources(this.rdoReprintDisable, "rdoReprintDisable");
          this.rdoReprintDisable.Name = "rdoReprintDisable";
          this.rdoReprintDisable.UseVisualStyleBackColor = true;
          manager.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
          this.rdoReprintEnable.Checked = true;
          this.rdoReprintEnable.Name = "rdoReprintEnable";
          this.rdoReprintEnable.TabStop = true;
          this.rdoReprintEnable.UseVisualStyleBackColor = true;
          this.groupBox6.Controls.Add(this.chkSimplePairing);
          this.groupBox6.Controls.Add(this.label25);
          this.groupBox6.Controls.Add(this.txtPassword);
          this.groupBox6.Controls.Add(this.label26);
          this.groupBox6.Controls.Add(this.label27);
          this.groupBox6.Controls.Add(this.txtBluetoothName);
          this.groupBox6.Controls.Add(this.label28);
          manager.ApplyResources(this.groupBox6, "groupBox6");
          this.groupBox6.Name = "groupBox6";
          this.groupBox6.TabStop = false;
          manager.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
          this.chkSimplePairing.Name = "chkSimplePairing";
          this.chkSimplePairing.UseVisualStyleBackColor = true;
          manager.ApplyResources(this.label25, "label25");
          this.label25.Name = "label25";
          manager.ApplyResources(this.txtPassword, "txtPassword");
          this.txtPassword.Name = "txtPassword";
          this.txtPassword.KeyPress += new KeyPressEventHandler(this.CheckImportNumber1);
          manager.ApplyResources(this.label26, "label26");
          this.label26.Name = "label26";
          manager.ApplyResources(this.label27, "label27");
          this.label27.Name = "label27";
          manager.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
          this.txtBluetoothName.Name = "txtBluetoothName";
          this.txtBluetoothName.KeyPress += new KeyPressEventHandler(this.CheckImportNumberBTN);
          manager.ApplyResources(this.label28, "label28");
          this.label28.Name = "label28";
          manager.ApplyResources(this, "$this");
          base.AutoScaleMode = AutoScaleMode.Font;
          base.Controls.Add(this.groupBox6);
          base.Controls.Add(this.groupBox8);
          base.Controls.Add(this.btnWrite);
          base.Controls.Add(this.grpAutoFeedLabel);
          base.Controls.Add(this.btnClose);
          base.Controls.Add(this.gpbReprint);
          base.Controls.Add(this.gpbOther);
          base.FormBorderStyle = FormBorderStyle.FixedSingle;
          base.MaximizeBox = false;
          base.MinimizeBox = false;
          base.Name = "FormSetting_KM108BT";
          base.ShowIcon = false;
          base.Load += new EventHandler(this.FormSetting_Load);
          this.grpAutoFeedLabel.ResumeLayout(false);
          this.grpAutoFeedLabel.PerformLayout();
          this.groupBox8.ResumeLayout(false);
          this.groupBox8.PerformLayout();
          this.gpbOther.ResumeLayout(false);
          this.gpbOther.PerformLayout();
          this.gpbReprint.ResumeLayout(false);
          this.gpbReprint.PerformLayout();
          this.groupBox6.ResumeLayout(false);
          this.groupBox6.PerformLayout();
          base.ResumeLayout(false);
        }

        /// <summary>
        /// Must run before the form is shown. Load and write both use the printer field without a
        /// null check.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
            this.PrinterName = this.printer.ModelName;
            this.P_GDS = new PrinterGDS(this.printer);
        }

        /// <summary>
        /// Byte layout used here and mirrored in ReplacePrintSetting: 9–24 is the name (16 bytes),
        /// 25–28 the password, 0x1F pairing, 0x22 density, 0x3A paper type, 0x53 auto feed, 100
        /// reprint, 0x71 reprint hint, 0x72 glue value, 130–131 heat value and sign flag, and 0x84
        /// speed.
        /// </summary>
        private void SplitSetting()
        {
            byte[] bytes = new byte[0x10];
            for (int i = 0; i < 0x10; i++)
            {
                bytes[i] = this.dataReceived[9 + i];
            }
            this.txtBluetoothName.Text = Encoding.Default.GetString(bytes);
            byte[] buffer2 = new byte[4];
            for (int j = 0; j < 4; j++)
            {
                buffer2[j] = this.dataReceived[0x19 + j];
            }
            this.txtPassword.Text = Encoding.Default.GetString(buffer2);
            this.chkSimplePairing.Checked = this.dataReceived[0x1f] == 1;
            // A paper type index past the list falls back to the first item.
            if (this.dataReceived[0x3a] < this.cmbPaperType.Items.Count)
            {
                this.cmbPaperType.SelectedIndex = this.dataReceived[0x3a];
            }
            else
            {
                this.cmbPaperType.SelectedIndex = 0;
            }
            // Values above 1 disable the whole auto-feed group. Write then leaves that byte
            // untouched, so the device's value survives.
            if (this.dataReceived[0x53] > 1)
            {
                this.grpAutoFeedLabel.Enabled = false;
            }
            else
            {
                this.grpAutoFeedLabel.Enabled = true;
                if (this.dataReceived[0x53] == 0)
                {
                    this.rdoAutoFeedLabelDisable.Checked = true;
                }
                else if (this.dataReceived[0x53] == 1)
                {
                    this.rdoAutoFeedLabelEnable.Checked = true;
                }
            }
            // For the reprint and hint bytes, values other than 0 and 1 leave the radio buttons at
            // their designer defaults.
            if (this.dataReceived[100] == 0)
            {
                this.rdoReprintDisable.Checked = true;
            }
            else if (this.dataReceived[100] == 1)
            {
                this.rdoReprintEnable.Checked = true;
            }
            if (this.dataReceived[0x71] == 1)
            {
                this.rdoPrintReprintHintE.Checked = true;
            }
            else if (this.dataReceived[0x71] == 0)
            {
                this.rdoPrintReprintHintD.Checked = true;
            }
            this.txtPreventGluePaper.Text = this.dataReceived[0x72].ToString();
            this.cmbPrintDensity.SelectedIndex = this.dataReceived[0x22];
            // Byte 0x83 marks the sign. When it is nonzero, byte 130 is read as a negative
            // two's-complement value, so a stored 251 shows as -(255 - 251 + 1) = -5.
            if (this.dataReceived[0x83] == 0)
            {
                this.cmbHeatAdjust.Text = this.dataReceived[130].ToString();
            }
            else
            {
                this.cmbHeatAdjust.Text = (-(0xff - this.dataReceived[130] + 1)).ToString();
            }
            // Speed is stored as the item index plus 2; a stored value of 3 selects index 1.
            // Values below 2 or past the list fall back to index 0.
            if ((this.dataReceived[0x84] >= 2) && (this.dataReceived[0x84] < (this.cmbPrintSpeed.Items.Count + 2)))
            {
                this.cmbPrintSpeed.SelectedIndex = this.dataReceived[0x84] - 2;
            }
            else
            {
                this.cmbPrintSpeed.SelectedIndex = 0;
            }
        }

        private void ReplacePrintSetting()
        {
            // The name is cut or zero-padded to exactly 16 bytes, so "ABC" fills bytes 9–11 and
            // zeroes bytes 12–24. The password is handled the same way over 4 bytes.
            byte[] bytes = Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            for (int i = 0; i < 0x10; i++)
            {
                if (i < bytes.Length)
                {
                    this.dataReceived[9 + i] = bytes[i];
                }
                else
                {
                    this.dataReceived[9 + i] = 0;
                }
            }
            byte[] buffer2 = Encoding.Default.GetBytes(this.txtPassword.Text);
            for (int j = 0; j < 4; j++)
            {
                if (j < buffer2.Length)
                {
                    this.dataReceived[0x19 + j] = buffer2[j];
                }
                else
                {
                    this.dataReceived[0x19 + j] = 0;
                }
            }
            // Unchecked is written as 2. The read side treats any value other than 1 as unchecked.
            this.dataReceived[0x1f] = this.chkSimplePairing.Checked ? ((byte) 1) : ((byte) 2);
            this.dataReceived[0x3a] = (byte) this.cmbPaperType.SelectedIndex;
            if (this.grpAutoFeedLabel.Enabled)
            {
                this.dataReceived[0x53] = this.rdoAutoFeedLabelDisable.Checked ? ((byte) 0) : ((byte) 1);
            }
            if (this.rdoReprintDisable.Checked)
            {
                this.dataReceived[100] = 0;
            }
            if (this.rdoReprintEnable.Checked)
            {
                this.dataReceived[100] = 1;
            }
            if (this.rdoPrintReprintHintE.Checked)
            {
                this.dataReceived[0x71] = 1;
            }
            if (this.rdoPrintReprintHintD.Checked)
            {
                this.dataReceived[0x71] = 0;
            }
            // Relies on CheckValue having clamped the box to 0–255 on Leave, because the cast to
            // byte keeps only the low 8 bits.
            this.dataReceived[0x72] = (byte) Convert.ToInt16(this.txtPreventGluePaper.Text);
            this.dataReceived[0x22] = (byte) this.cmbPrintDensity.SelectedIndex;
            // The speed byte is parsed from the selected item's displayed text, not from its
            // index, so item texts must be numbers from 0 to 255 or the write goes to the failure
            // catch.
            this.dataReceived[0x84] = byte.Parse(this.cmbPrintSpeed.Text);
            // Negative heat values are stored as their low byte with a sign flag of 0xFF, so -5
            // becomes 251. This round-trips with the decoding in SplitSetting.
            if (int.Parse(this.cmbHeatAdjust.Text) >= 0)
            {
                this.dataReceived[130] = byte.Parse(this.cmbHeatAdjust.Text);
                this.dataReceived[0x83] = 0;
            }
            else
            {
                this.dataReceived[130] = (byte) (int.Parse(this.cmbHeatAdjust.Text) & 0xff);
                this.dataReceived[0x83] = 0xff;
            }
        }

        private Button btnClose;
        private Button btnWrite;
        private CheckBox chkSimplePairing;
        private ComboBox cmbHeatAdjust;
        private ComboBox cmbPaperType;
        private ComboBox cmbPrintDensity;
        private ComboBox cmbPrintSpeed;
        private IContainer components;
        private GroupBox gpbOther;
        private GroupBox gpbReprint;
        private GroupBox grpAutoFeedLabel;
        private GroupBox groupBox6;
        private GroupBox groupBox8;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label5;
        private Label label6;
        private Label label8;
        private Label lblHeatAdjust;
        private Label lblJudgePaperMode;
        private Label lblPrintSpeed;
        private RadioButton rdoAutoFeedLabelDisable;
        private RadioButton rdoAutoFeedLabelEnable;
        private RadioButton rdoPrintReprintHintD;
        private RadioButton rdoPrintReprintHintE;
        private RadioButton rdoReprintDisable;
        private RadioButton rdoReprintEnable;
        private TextBox txtBluetoothName;
        private TextBox txtPassword;
        private TextBox txtPreventGluePaper;
        public bool IsFactory;
        private int iCurPosi;
        private int iVersionValue;
        private int intSettingCount;
        public int WhichProtocol;
    }
}
