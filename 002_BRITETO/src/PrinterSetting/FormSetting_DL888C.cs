/*
 * Reads a 256-byte settings block from a label printer, shows its fields in the form's controls,
 * and writes the edited block back. On load the speed and density lists are filled first.
 * ReadSettings then sends a protocol-specific read command, collects the reply into dataReceived,
 * checks its first byte and a two-byte checksum, and SplitSetting maps fixed byte offsets onto the
 * controls. On write, ReplacePrintSetting patches the same offsets from the controls, the checksum
 * is recomputed, and the block is sent behind an ESC or TSPL prefix chosen by WhichProtocol.
 * dataReceived is the one buffer shared by every step, so bytes the form does not edit go back as
 * they were read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_DL888C : Form
    {
        /// <summary>
        /// Holds the printer's settings block. Byte 0 is checked against 0x78 on read, bytes 254
        /// and 255 hold the checksum, and the other fixed offsets are individual settings. A write
        /// sends whatever the last read left here, patched by the controls.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        private static byte[] writeByte = new byte[5];
        private string PrinterName = "";
        private BasePrinter printer;

        #region find setting data index
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        #endregion
        /// <summary>
        /// Set by the caller. On read, 1 selects the TSPL command and any other value the ESC
        /// command. On write, only 0 sends the ESC frame and only 1 sends the TSPL frame.
        /// </summary>
        public int WhichProtocol;
        public bool IsFactory;

        /// <summary> 每次登录,设置窗口自加1,用于判断采用哪种打印模式读取数据 </summary>
        private int intSettingCount; //每次登录：自加1
        private int iVersionValue;
        private int iPreventGluePaperVer;
        int iCurPosi = 0;

        private System.ComponentModel.IContainer components = null;
        private GroupBox grpAutoFeedLabel;
        private RadioButton rdoAutoFeedLabelDisable;
        private RadioButton rdoAutoFeedLabelEnable;
        private Button btnWrite;
        private GroupBox groupBox7;
        private Button btnClose;
        private ComboBox cmbPaperType;
        private Label lblJudgePaperMode;
        private GroupBox gpbOther;
        private Label label5;
        private TextBox txtPreventGluePaper;
        private Label label6;
        private RadioButton rdoPrintReprintHintD;
        private RadioButton rdoPrintReprintHintE;
        private GroupBox groupBox4;
        private Label label8;
        private ComboBox cmbPrintDensity;
        private GroupBox gpbSelectSmallLabel;
        private RadioButton rdoSmallLabelDisable;
        private RadioButton rdoSmallLabelEnable;
        private GroupBox gpbReprint;
        private RadioButton rdoReprintDisable;
        private RadioButton rdoReprintEnable;
        private GroupBox groupBox8;
        private ComboBox cmbPrintSpeed;
        private Label lblPrintSpeed;
        private ComboBox cmbHeatAdjust;
        private Label lblHeatAdjust;

        public FormSetting_DL888C()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must be called before the form is shown, because the Load handler uses printer straight
        /// away.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            PrinterName = printer.ModelName;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Order matters. The speed list is filled first and InitControls rebuilds the density
        /// list, so SplitSetting, reached through ReadSettings, selects indexes in lists that
        /// already hold their items.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            iPreventGluePaperVer = 102;

            //调节打印速度
            printer.FillIPSToCombox(cmbPrintSpeed);
            this.InitControls();
            this.ReadSettings();
        }
        private void InitControls()
        {
            this.printer.OpenPort(true);
            // A failed open here only shows a message and skips the version query and the density
            // list. ReadSettings then tries to open the port again and closes the form if it still
            // fails.
            if (!this.printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                return;
            }
            if (1 == WhichProtocol)
            {
                iVersionValue = printer.CheckVersionTSPL();
            }

            this.groupBox4.Text = BRITETO.Printer.PrinterConfigure.ResourceMine.LPG4SeagullDensity15;
            // Replaces the designer's density items with 0 to 15, so an item's index equals the
            // value stored in byte 34.
            this.cmbPrintDensity.Items.Clear();
            this.cmbPrintDensity.Items.Add("0");
            this.cmbPrintDensity.Items.Add("1");
            this.cmbPrintDensity.Items.Add("2");
            this.cmbPrintDensity.Items.Add("3");
            this.cmbPrintDensity.Items.Add("4");
            this.cmbPrintDensity.Items.Add("5");
            this.cmbPrintDensity.Items.Add("6");
            this.cmbPrintDensity.Items.Add("7");
            this.cmbPrintDensity.Items.Add("8");
            this.cmbPrintDensity.Items.Add("9");
            this.cmbPrintDensity.Items.Add("10");
            this.cmbPrintDensity.Items.Add("11");
            this.cmbPrintDensity.Items.Add("12");
            this.cmbPrintDensity.Items.Add("13");
            this.cmbPrintDensity.Items.Add("14");
            this.cmbPrintDensity.Items.Add("15");
        }
        private void ReadSettings()
        {
            int len = 0;
            this.printer.OpenPort(true);
            if (!this.printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }
            byte[] readbyte_ESC ={ 0x12, 0x62 };
            byte[] readbyte_TSPL ={ 90, 90, 90, 67, 82, 0x0a };
            if (1 == WhichProtocol)
            {
                printer.WriteData(readbyte_TSPL, readbyte_TSPL.Length);
            }
            else
            {
                printer.WriteData(readbyte_ESC, readbyte_ESC.Length);
            }
            // Gives the printer time to answer before reading: 1000 ms on a TCPIP port, 200 ms
            // otherwise.
            System.Threading.Thread.Sleep(this.printer.PortType == "TCPIP" ? 1000 : 200); //TCP需睡眠1s
            len = this.printer.ReadData(ref dataReceived, 0, 256, 5);
            System.Threading.Thread.Sleep(100);
            // A short first read is topped up by a second read appended at offset len, but only
            // while the last two bytes are still zero. For example, if 200 bytes came first, the
            // second read fills from index 200 onward.
            if ((dataReceived[254] == 0) && (dataReceived[255] == 0) && (len != 256))
            {
                byte[] data1 = new byte[256];
                int readLen1 = this.printer.ReadData(ref data1, 0, 256, 5);
                for (int i = 0; i < readLen1; i++)
                {
                    dataReceived[(len + i)] = data1[i];
                }
            }
            int ckSum = this.CreateCKSum();
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            // Byte 254 must equal the low byte of the sum and byte 255 the high byte, so a sum of
            // 1000 must arrive as 232 and 3. Any mismatch closes the form before any control is
            // set.
            if ((dataReceived[(256 - 2)] != (byte)(ckSum % 256)) || (dataReceived[(256 - 1)] != (byte)(ckSum / 256)))
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.CheckCodeMismatched);
                this.printer.ClosePort();
                this.Close();
                return;
            }
            this.SplitSetting();
            printer.ClosePort();
        }
        private void SplitSetting()
        {
            // Byte 58 selects the paper type. A value past the end of the list falls back to the
            // first entry.
            if (dataReceived[58] < this.cmbPaperType.Items.Count)
            {
                this.cmbPaperType.SelectedIndex = dataReceived[58];
            }
            else
            {
                this.cmbPaperType.SelectedIndex = 0;
            }
            //自动走纸
            if (dataReceived[83] > 1)
                this.grpAutoFeedLabel.Enabled = false;
            else
            {
                // Byte 83 values above 1 disable the auto-feed group. ReplacePrintSetting then
                // leaves that byte alone, so an unknown value survives a read and write round
                // trip.
                this.grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == 0x00)
                {
                    this.rdoAutoFeedLabelDisable.Checked = true;
                }
                else if (dataReceived[83] == 0x01)
                {
                    this.rdoAutoFeedLabelEnable.Checked = true;
                }
            }
            //打印补打项
            if (dataReceived[100] == 0x00)
            {
                this.rdoReprintDisable.Checked = true;
            }
            else if (dataReceived[100] == 0x01)
            {
                this.rdoReprintEnable.Checked = true;
            }
            // The small-label byte 101 is used only for models in the comma-separated list.
            // Wrapping the name in commas makes it match a whole entry only, not part of a longer
            // name.
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                if (dataReceived[101] == 0x00)
                {
                    this.rdoSmallLabelDisable.Checked = true;
                }
                else if (dataReceived[101] == 0x01)
                {
                    this.rdoSmallLabelEnable.Checked = true;
                }
            }

            // Byte 113 picks the reprint-hint radio. Values other than 0 and 1 leave the designer
            // default.
            if (dataReceived[113] == 1)
            {
                rdoPrintReprintHintE.Checked = true;
            }
            else if (dataReceived[113] == 0)
            {
                rdoPrintReprintHintD.Checked = true;
            }

            //防粘连
            this.txtPreventGluePaper.Text = dataReceived[114].ToString();

            //打印浓度控制
            this.cmbPrintDensity.SelectedIndex = dataReceived[34];
            //打印热度、速度
            #region 调节温度
            if (dataReceived[131] == 0x00)
            {
                // Byte 131 is a sign flag for byte 130. Zero shows byte 130 as is; anything else
                // shows it as negative, so 253 with a nonzero flag displays -3.
                this.cmbHeatAdjust.Text = ((int)dataReceived[130]).ToString();
            }
            else
            {
                this.cmbHeatAdjust.Text = (-((256 - dataReceived[130]))).ToString();
            }
            #endregion
            #region 调节打印速度

            if (dataReceived[132] >= 2 && dataReceived[132] < (this.cmbPrintSpeed.Items.Count + 2))
            {
                // The stored speed is offset by 2 from the list index, so a stored 2 selects item
                // 0. Values below 2 or past the end of the list fall back to item 0.
                this.cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
            }
            else
            {
                this.cmbPrintSpeed.SelectedIndex = 0;
            }
            #endregion
        }
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool bSucess = false;
            // Counts writes in this form. From the second write on, the protocol is asked from the
            // printer again instead of keeping the value set by the caller.
            this.intSettingCount++;
            if (intSettingCount > 1)
            {
                WhichProtocol = this.printer.IsESCProtocol();
            }
            byte[] writeByte_ESC = { 18, 99 };
            byte[] writeByte_TSPL ={ 90, 90, 90, 67, 87, 32 }; ;

            this.printer.OpenPort(true);
            if (!this.printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                return;
            }
            // The edited fields must be patched in before the checksum is taken, so the checksum
            // covers the new values.
            ReplacePrintSetting();
            int ckSum = this.CreateCKSum();
            // Stored low byte first. The largest possible sum, 254 × 255 = 64770, fits in the two
            // bytes.
            dataReceived[(256 - 2)] = ((byte)(ckSum % 256));
            dataReceived[(256 - 1)] = ((byte)(ckSum / 256));
            try
            {
                // The ESC frame is 2 prefix bytes plus the 256-byte block, 258 bytes in all. The
                // TSPL frame is 6 prefix bytes, the block and a trailing 13,10, 264 bytes in all.
                // Both fit in 270 bytes, and only the stated length is sent.
                byte[] printSettting = new byte[270];
                if (WhichProtocol == 0)
                {
                    printSettting[0] = writeByte_ESC[0];
                    printSettting[1] = writeByte_ESC[1];
                    for (int i = 0; i < 256; i++)
                    {
                        printSettting[(i + 2)] = dataReceived[i];
                    }
                    bSucess = this.printer.WriteData(printSettting, dataReceived.Length + 2);
                }
                if (1 == WhichProtocol)
                {
                    printSettting[0] = writeByte_TSPL[0];
                    printSettting[1] = writeByte_TSPL[1];
                    printSettting[2] = writeByte_TSPL[2];
                    printSettting[3] = writeByte_TSPL[3];
                    printSettting[4] = writeByte_TSPL[4];
                    printSettting[5] = writeByte_TSPL[5];
                    for (int i = 0; i < 256; i++)
                    {
                        printSettting[(i + 6)] = dataReceived[i];
                    }

                    byte[] writeByte2 ={ 13, 10 };
                    Array.Copy(writeByte2, 0, printSettting, dataReceived.Length + writeByte_TSPL.Length, writeByte2.Length);
                    bSucess = this.printer.WriteData(printSettting, dataReceived.Length + writeByte_TSPL.Length + writeByte2.Length);
                }
                // If WhichProtocol is neither 0 nor 1, nothing is sent and bSucess stays false, so
                // the failure message shows.
                if (!bSucess)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
                }
                else
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
                }
            }
            finally
            {
                // Closes the port whether the write succeeded, failed or threw.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        /// <summary>
        /// Writes each control back to the offset SplitSetting read it from. Offsets the form does
        /// not show keep the values that were read.
        /// </summary>
        private void ReplacePrintSetting()
        {
            dataReceived[58] = (byte)this.cmbPaperType.SelectedIndex;
            //自动走纸
            if (this.grpAutoFeedLabel.Enabled)
            {
                if (this.rdoAutoFeedLabelDisable.Checked)
                {
                    dataReceived[83] = 0x00;
                }
                else
                    dataReceived[83] = 0x01;
            }
            //补打项
            if (this.rdoReprintDisable.Checked)
            {
                dataReceived[100] = 0x00;
            }
            if (this.rdoReprintEnable.Checked)
            {
                dataReceived[100] = 0x01;
            }
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                if (this.rdoSmallLabelDisable.Checked)
                {
                    dataReceived[101] = 0x00;
                }
                if (this.rdoSmallLabelEnable.Checked)
                {
                    dataReceived[101] = 0x01;
                }
            }

            if (rdoPrintReprintHintE.Checked)
            {
                dataReceived[113] = 1;
            }
            if (rdoPrintReprintHintD.Checked)
            {
                dataReceived[113] = 0;
            }

            //防粘连
            dataReceived[114] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);

            //打印浓度
            dataReceived[34] = (byte)this.cmbPrintDensity.SelectedIndex;

            //打印热度、速度
            dataReceived[132] = byte.Parse(this.cmbPrintSpeed.Text);
            #region 调节温度
            // Reverse of the mapping in SplitSetting. -3 is stored as 253 (-3 & 0xFF) with flag
            // 0xFF in byte 131, and 5 is stored as 5 with flag 0.
            if (int.Parse(this.cmbHeatAdjust.Text) >= 0)
            {
                dataReceived[130] = byte.Parse(this.cmbHeatAdjust.Text);
                dataReceived[131] = 0x00;
            }
            else
            {
                dataReceived[130] = (byte)(int.Parse(this.cmbHeatAdjust.Text) & 0xFF);
                dataReceived[131] = 0xFF;
            }
            #endregion
            // Bytes 134 and 135 are always written as zero, low byte first.
            int offsetPrintDot = 0;
            dataReceived[134] = (byte)(offsetPrintDot % 256);
            dataReceived[135] = (byte)(offsetPrintDot / 256);
        }
        /// <summary>
        /// Sums bytes 0 to 253, leaving out the two checksum bytes. It is used both to verify a
        /// read and to stamp a write.
        /// </summary>
        private int CreateCKSum()
        {
            int ckSum = 0;
            for (int i = 0; i < 254; i++)
            {
                ckSum += dataReceived[i];
            }
            return ckSum;
        }

        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace reach the text box.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                if (e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Runs when the prevent-glue box loses focus. An empty box becomes 0 and values above 255
        /// become 255, so the byte cast in ReplacePrintSetting keeps the typed number.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }


            if (sender == this.txtPreventGluePaper)
            {
                if (int.Parse(txtPreventGluePaper.Text.Trim()) > 255)
                {
                    txtPreventGluePaper.Text = "255";
                }
                if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0)
                {
                    txtPreventGluePaper.Text = "0";
                }
            }
        }
        /// <summary>
        /// Handles CheckedChanged for both reprint radios and both small-label radios. The
        /// reprint-hint group is usable only when reprint is enabled and small label is disabled.
        /// In that case hint D is selected; otherwise hint D is unchecked.
        /// </summary>
        private void EnableRePrint(object sender, EventArgs e)
        {
            this.groupBox8.Enabled = this.rdoReprintEnable.Checked && this.rdoSmallLabelDisable.Checked;
            this.rdoPrintReprintHintD.Checked = this.rdoReprintEnable.Checked && this.rdoSmallLabelDisable.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing controls, it wires Load to FormSetting_Load, both
        /// buttons, the KeyPress and Leave checks on the prevent-glue box, and the four radios to
        /// EnableRePrint. Reprint enabled and small label disabled start checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_DL888C));
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.btnWrite = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoPrintReprintHintD = new System.Windows.Forms.RadioButton();
            this.rdoPrintReprintHintE = new System.Windows.Forms.RadioButton();
            this.gpbSelectSmallLabel = new System.Windows.Forms.GroupBox();
            this.rdoSmallLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoSmallLabelEnable = new System.Windows.Forms.RadioButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.gpbOther = new System.Windows.Forms.GroupBox();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
            this.lblHeatAdjust = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblJudgePaperMode = new System.Windows.Forms.Label();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gpbSelectSmallLabel.SuspendLayout();
            this.gpbOther.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoFeedLabel
            // 
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelDisable);
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelEnable);
            resources.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
            this.grpAutoFeedLabel.Name = "grpAutoFeedLabel";
            this.grpAutoFeedLabel.TabStop = false;
            // 
            // rdoAutoFeedLabelDisable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelDisable, "rdoAutoFeedLabelDisable");
            this.rdoAutoFeedLabelDisable.Name = "rdoAutoFeedLabelDisable";
            this.rdoAutoFeedLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoAutoFeedLabelEnable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelEnable, "rdoAutoFeedLabelEnable");
            this.rdoAutoFeedLabelEnable.Checked = true;
            this.rdoAutoFeedLabelEnable.Name = "rdoAutoFeedLabelEnable";
            this.rdoAutoFeedLabelEnable.TabStop = true;
            this.rdoAutoFeedLabelEnable.UseVisualStyleBackColor = true;
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.gpbSelectSmallLabel);
            this.groupBox7.Controls.Add(this.btnWrite);
            this.groupBox7.Controls.Add(this.btnClose);
            this.groupBox7.Controls.Add(this.gpbOther);
            this.groupBox7.Controls.Add(this.gpbReprint);
            this.groupBox7.Controls.Add(this.groupBox4);
            this.groupBox7.Controls.Add(this.grpAutoFeedLabel);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintD);
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintE);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // rdoPrintReprintHintD
            // 
            resources.ApplyResources(this.rdoPrintReprintHintD, "rdoPrintReprintHintD");
            this.rdoPrintReprintHintD.Name = "rdoPrintReprintHintD";
            this.rdoPrintReprintHintD.UseVisualStyleBackColor = true;
            // 
            // rdoPrintReprintHintE
            // 
            resources.ApplyResources(this.rdoPrintReprintHintE, "rdoPrintReprintHintE");
            this.rdoPrintReprintHintE.Checked = true;
            this.rdoPrintReprintHintE.Name = "rdoPrintReprintHintE";
            this.rdoPrintReprintHintE.TabStop = true;
            this.rdoPrintReprintHintE.UseVisualStyleBackColor = true;
            // 
            // gpbSelectSmallLabel
            // 
            this.gpbSelectSmallLabel.Controls.Add(this.rdoSmallLabelDisable);
            this.gpbSelectSmallLabel.Controls.Add(this.rdoSmallLabelEnable);
            resources.ApplyResources(this.gpbSelectSmallLabel, "gpbSelectSmallLabel");
            this.gpbSelectSmallLabel.Name = "gpbSelectSmallLabel";
            this.gpbSelectSmallLabel.TabStop = false;
            // 
            // rdoSmallLabelDisable
            // 
            resources.ApplyResources(this.rdoSmallLabelDisable, "rdoSmallLabelDisable");
            this.rdoSmallLabelDisable.Checked = true;
            this.rdoSmallLabelDisable.Name = "rdoSmallLabelDisable";
            this.rdoSmallLabelDisable.TabStop = true;
            this.rdoSmallLabelDisable.UseVisualStyleBackColor = true;
            this.rdoSmallLabelDisable.CheckedChanged += new System.EventHandler(this.EnableRePrint);
            // 
            // rdoSmallLabelEnable
            // 
            resources.ApplyResources(this.rdoSmallLabelEnable, "rdoSmallLabelEnable");
            this.rdoSmallLabelEnable.Name = "rdoSmallLabelEnable";
            this.rdoSmallLabelEnable.UseVisualStyleBackColor = true;
            this.rdoSmallLabelEnable.CheckedChanged += new System.EventHandler(this.EnableRePrint);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gpbOther
            // 
            this.gpbOther.Controls.Add(this.cmbPrintSpeed);
            this.gpbOther.Controls.Add(this.lblPrintSpeed);
            this.gpbOther.Controls.Add(this.cmbHeatAdjust);
            this.gpbOther.Controls.Add(this.lblHeatAdjust);
            this.gpbOther.Controls.Add(this.label5);
            this.gpbOther.Controls.Add(this.txtPreventGluePaper);
            this.gpbOther.Controls.Add(this.label6);
            this.gpbOther.Controls.Add(this.lblJudgePaperMode);
            this.gpbOther.Controls.Add(this.cmbPaperType);
            resources.ApplyResources(this.gpbOther, "gpbOther");
            this.gpbOther.Name = "gpbOther";
            this.gpbOther.TabStop = false;
            // 
            // cmbPrintSpeed
            // 
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items")});
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // lblPrintSpeed
            // 
            resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.Name = "lblPrintSpeed";
            // 
            // cmbHeatAdjust
            // 
            this.cmbHeatAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeatAdjust.FormattingEnabled = true;
            this.cmbHeatAdjust.Items.AddRange(new object[] {
            resources.GetString("cmbHeatAdjust.Items"),
            resources.GetString("cmbHeatAdjust.Items1"),
            resources.GetString("cmbHeatAdjust.Items2"),
            resources.GetString("cmbHeatAdjust.Items3"),
            resources.GetString("cmbHeatAdjust.Items4"),
            resources.GetString("cmbHeatAdjust.Items5"),
            resources.GetString("cmbHeatAdjust.Items6"),
            resources.GetString("cmbHeatAdjust.Items7"),
            resources.GetString("cmbHeatAdjust.Items8"),
            resources.GetString("cmbHeatAdjust.Items9"),
            resources.GetString("cmbHeatAdjust.Items10"),
            resources.GetString("cmbHeatAdjust.Items11"),
            resources.GetString("cmbHeatAdjust.Items12"),
            resources.GetString("cmbHeatAdjust.Items13"),
            resources.GetString("cmbHeatAdjust.Items14"),
            resources.GetString("cmbHeatAdjust.Items15"),
            resources.GetString("cmbHeatAdjust.Items16"),
            resources.GetString("cmbHeatAdjust.Items17"),
            resources.GetString("cmbHeatAdjust.Items18"),
            resources.GetString("cmbHeatAdjust.Items19"),
            resources.GetString("cmbHeatAdjust.Items20")});
            resources.ApplyResources(this.cmbHeatAdjust, "cmbHeatAdjust");
            this.cmbHeatAdjust.Name = "cmbHeatAdjust";
            // 
            // lblHeatAdjust
            // 
            resources.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
            this.lblHeatAdjust.Name = "lblHeatAdjust";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPreventGluePaper.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblJudgePaperMode
            // 
            resources.ApplyResources(this.lblJudgePaperMode, "lblJudgePaperMode");
            this.lblJudgePaperMode.Name = "lblJudgePaperMode";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2")});
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // gpbReprint
            // 
            this.gpbReprint.Controls.Add(this.rdoReprintDisable);
            this.gpbReprint.Controls.Add(this.rdoReprintEnable);
            resources.ApplyResources(this.gpbReprint, "gpbReprint");
            this.gpbReprint.Name = "gpbReprint";
            this.gpbReprint.TabStop = false;
            // 
            // rdoReprintDisable
            // 
            resources.ApplyResources(this.rdoReprintDisable, "rdoReprintDisable");
            this.rdoReprintDisable.Name = "rdoReprintDisable";
            this.rdoReprintDisable.UseVisualStyleBackColor = true;
            this.rdoReprintDisable.CheckedChanged += new System.EventHandler(this.EnableRePrint);
            // 
            // rdoReprintEnable
            // 
            resources.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
            this.rdoReprintEnable.Checked = true;
            this.rdoReprintEnable.Name = "rdoReprintEnable";
            this.rdoReprintEnable.TabStop = true;
            this.rdoReprintEnable.UseVisualStyleBackColor = true;
            this.rdoReprintEnable.CheckedChanged += new System.EventHandler(this.EnableRePrint);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.cmbPrintDensity);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3"),
            resources.GetString("cmbPrintDensity.Items4"),
            resources.GetString("cmbPrintDensity.Items5"),
            resources.GetString("cmbPrintDensity.Items6")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // FormSetting_DL888C
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_DL888C";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gpbSelectSmallLabel.ResumeLayout(false);
            this.gpbSelectSmallLabel.PerformLayout();
            this.gpbOther.ResumeLayout(false);
            this.gpbOther.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
