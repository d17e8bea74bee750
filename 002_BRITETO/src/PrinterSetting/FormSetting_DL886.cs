/*
 * A Windows Forms dialog that reads a 256-byte settings block from a printer, shows some of its
 * bytes in controls, and writes the edited block back. On Load, ReadSettings sends a read request,
 * collects the reply into dataReceived, checks the first byte and the two-byte checksum, then
 * SplitSetting copies the chosen offsets into radio buttons, combo boxes and a text box.
 * btnWrite_Click works on that same buffer: ReplacePrintSetting writes the control values back
 * into their offsets, the checksum is recomputed, and the block is sent between a command header
 * and CR LF. SetPrinter must be called before the form loads, because every port call uses the
 * stored printer without a null check.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_DL886 : System.Windows.Forms.Form
    {
        // 值定义

        // 指定使用的PRINTER协议类型
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        
        private BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// Shared buffer for the read, display, edit and write steps. Bytes 254 and 255 hold the
        /// checksum, low byte first, and byte 0 must be 'x' for the block to count as read.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        private int intSettingCount;
        private bool bln5AutoLocaVer;
        private int PrinterVerLen;
        private bool bSeagullDriver = false;
        private bool ix;
        private byte[] PrinterVersion = new byte[4];
        private byte[] LPQDesVersion = new byte[] { 1, 4, 5, 0 };
        private byte[] LPQSeagullVersion = new byte[] { 2, 5, 17, 0 };
        public int WhichProtocol = -1;

        public FormSetting_DL886()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Stores the printer that ReadSettings and btnWrite_Click open, read, write and close.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            this.printer = print;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A TimeoutException from the first read triggers one more attempt. A second timeout is
        /// not caught here.
        /// </summary>
        private void FormSetting_Load(object sender, System.EventArgs e)
        {
            // to read printer settings at the first time
            try
            {
                ReadSettings();
            }
            catch (System.TimeoutException)
            {
                ReadSettings();
            }
        }

        // 用来持有字节数据
        private static byte[] writeByte = new byte[5];

        /// <summary>
        /// Each failure path shows a message and returns early. The read and checksum failures also
        /// close the port and the form, which can happen while the form is still loading.
        /// </summary>
        private void ReadSettings()
        {
            byte[] bWrite = new byte[6] { 0x5a, 0x5a, 0x5a, 0x43, 0x52, 10 };

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            // the data to printer [x5A][x5A][x5A][x43][x52][x0A]
            printer.WriteData(bWrite, 6);

            // read a printer parameter which known size
            System.Threading.Thread.Sleep((printer.PortType == "TCPIP") ? 1000 : 200);
            // The wait before reading is 1000 ms for the "TCPIP" port type and 200 ms for any
            // other port type.
            int iRes;
            iRes = printer.ReadData(ref this.dataReceived);

            System.Threading.Thread.Sleep(100);

            // If the block came back short and its checksum bytes are still zero, a second read is
            // appended after the first iRes bytes. For example, 200 bytes then 100 bytes copies
            // only 56 more, filling up to index 255.
            if ((dataReceived[254] == 0x00 && dataReceived[255] == 0x00) && (iRes != 256))
            {
                byte[] redataReceived = new byte[256];
                int ixx = printer.ReadData(ref redataReceived);
                for (int k = 0; k < ixx && iRes + k < dataReceived.Length; k++)
                {
                    dataReceived[iRes + k] = redataReceived[k];
                }
            }

            // The checksum is computed before any validation so it can be compared with the stored
            // bytes 254 and 255.
            int iCheckSum = CreateCKSum();

            if (dataReceived[0] != 'x')
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                Close();
                return;
            }

            // The stored checksum is compared as sum mod 256 at 0xFE and sum div 256 at 0xFF. For
            // a sum of 0x1234, byte 254 must be 0x34 and byte 255 must be 0x12.
            if (dataReceived[0xFE] != (byte)(iCheckSum % 0x100) || dataReceived[0xFF] != (byte)(iCheckSum / 0x100))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                Close();
                return;
            }

            SplitSetting(); //将接收到的字节数组分解//

            printer.ClosePort();
        }

        /// <summary>
        /// Maps offsets to controls: 83 auto feed, 100 reprint, 113 reprint hint, 34 density, 58
        /// paper sensor mode, 114 anti-stick distance, 130/131 heat adjust, 132 speed. Values other
        /// than 0 or 1 at 100 and 113 leave the designer's default Enable buttons checked.
        /// </summary>
        private void SplitSetting()
        {
            // Common function
            // 自动卷标
            if (dataReceived[83] == 0)
            {
                this.rdoAutoFeedLabelDisable.Checked = true;
            }
            else
            {
                this.rdoAutoFeedLabelEnable.Checked = true;
            }
            // 重印
            if (dataReceived[100] == 0)
            {
                this.rdoReprintDisable.Checked = true; ;
            }
            else if (dataReceived[100] == 1)
            {
                this.rdoReprintEnable.Checked = true;
            }
            // 重印提示
            if (dataReceived[113] == 0)
            {
                this.rdoPrintReprintHintD.Checked = true;
            }
            else if (dataReceived[113] == 1)
            {
                this.rdoPrintReprintHintE.Checked = true;
            }

            // “0”档是最淡，“15”档最深
            if (dataReceived[34] < this.cmbPrintDensity.Items.Count)
            {
                // Density bytes outside the list fall back to item 0, and the same applies to the
                // sensor mode and speed lists below.
                cmbPrintDensity.SelectedIndex = dataReceived[34];
            }
            else
            {
                cmbPrintDensity.SelectedIndex = 0;
            }

            // .上集中为 Adjust Setting
            // 1. 纸张传感器模式
            // 2. 打印速度
            // 3. 热敏头调节
            // 4. 防粘纸距离
            //-------------------------------------//
            // 纸张传感器模式
            if (dataReceived[58] < this.cmbJudgePaperMode.Items.Count)
            {
                this.cmbJudgePaperMode.SelectedIndex = dataReceived[58];
            }
            else
            {
                this.cmbJudgePaperMode.SelectedIndex = 0;
            }

            // 防粘纸距离
            txtPreventGluePaper.Text = dataReceived[114].ToString();

            // vv v1.38以后有效
            // 热敏头调节  
            //0:正数 其他:负数
            if (dataReceived[131] == 0x00)
            {
                this.cmbHeatAdjust.Text = dataReceived[130].ToString();
            }
            else
            {
                // When byte 131 is nonzero, byte 130 is read as a negative two's-complement value.
                // For example, 0xFE gives -(255 - 254 + 1) = -2. On this DropDownList box, setting
                // Text selects only an item whose text matches.
                this.cmbHeatAdjust.Text = (-(0xFF - dataReceived[130] + 1)).ToString();
            }

            // 打印速度 
            if ((int)dataReceived[132] >= 2 && (int)dataReceived[132] < (int)(this.cmbPrintSpeed.Items.Count + 2))
            {
                // Byte value 2 maps to list index 0. ReplacePrintSetting writes back the parsed
                // item text rather than index + 2, so each item's text must equal its byte value.
                this.cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
            }
            else
            {
                this.cmbPrintSpeed.SelectedIndex = 0;
            }
            //--------------------------------------//
        }

        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            bool iRet = false;

            // The buffer starts as all zeros, so this check blocks writing until a read has
            // passed.
            if (dataReceived[0] != 'x')
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                return;
            }

            // This write request differs from the read request in its fifth byte (0x57 instead of
            // 0x52) and its last byte (32 instead of 10).
            byte[] bWrite = new byte[6] { 0x5a, 0x5a, 0x5a, 0x43, 0x57, 32 };

            printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            try
            {
                // Control values must be copied in before the checksum is taken, so the checksum
                // covers the edited bytes.
                ReplacePrintSetting();    //将设置的值重新赋值//
                int iCals = CreateCKSum();

                dataReceived[254] = (byte)(iCals % 0x100);
                dataReceived[255] = (byte)(iCals / 0x100);

                // Only 6 + 256 + 2 = 264 of the 270 bytes are sent, because the write length is
                // computed from the parts.
                byte[] bas = new byte[270];
                bas[0] = bWrite[0];
                bas[1] = bWrite[1];
                bas[2] = bWrite[2];
                bas[3] = bWrite[3];
                bas[4] = bWrite[4];
                bas[5] = bWrite[5];

                for (int i = 0; i < 256; ++i)
                {
                    bas[i + 6] = dataReceived[i];
                }

                byte[] bEnd = new byte[2] { 0x0d, 0x0a };
                System.Array.Copy(bEnd, 0, bas, dataReceived.Length + bWrite.Length, bEnd.Length);

                // the data to printer: [5A][5A][5A][43][57][20]+[256 bytes settings incl. CKSUM]+[0D][0A]
                iRet = (bool)printer.WriteData(bas, dataReceived.Length + bWrite.Length + bEnd.Length);

                if (!iRet)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
                }
                else
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
                    this.Close();
                }
            }
            finally
            {
                // The port is closed even when parsing a control value throws. The exception still
                // propagates.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Byte.Parse and Convert.ToInt16 throw on text that is not numeric. CheckValue keeps the
        /// glue-distance text between 0 and 255 when focus leaves the box, so the byte cast does
        /// not wrap.
        /// </summary>
        private void ReplacePrintSetting()
        {
            dataReceived[34] = (byte)(this.cmbPrintDensity.SelectedIndex);
            dataReceived[83] = (byte)((this.rdoAutoFeedLabelDisable.Checked) ? 0 : 1);
            dataReceived[58] = (byte)(this.cmbJudgePaperMode.SelectedIndex);
            dataReceived[132] = Byte.Parse(this.cmbPrintSpeed.Text);
            dataReceived[114] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);

            // Each radio button pair is tested with separate ifs. If neither button in a pair is
            // checked, the byte keeps the value read from the printer.
            if (this.rdoReprintDisable.Checked)
            {
                dataReceived[100] = 0x00;
            }
            if (this.rdoReprintEnable.Checked)
            {
                dataReceived[100] = 0x01;
            }
            if (this.rdoPrintReprintHintD.Checked)
            {
                dataReceived[113] = 0x00;
            }
            if (this.rdoPrintReprintHintE.Checked)
            {
                dataReceived[113] = 0x01;
            }

            //vv v1.38以后有效
            if (this.cmbHeatAdjust.SelectedIndex < 0)
            {
                // No list item matched the value read, so bytes 130 and 131 keep the printer's value.
            }
            else if (int.Parse(this.cmbHeatAdjust.Text) >= 0)
            {
                dataReceived[130] = Byte.Parse(this.cmbHeatAdjust.Text);
                dataReceived[131] = 0x00;
            }
            else
            {
                // This is the inverse of the decoding in SplitSetting. For example, -3 & 0xFF =
                // 0xFD is stored with 0xFF in byte 131.
                dataReceived[130] = (byte)(int.Parse(this.cmbHeatAdjust.Text) & 0xFF);
                dataReceived[131] = 0xFF;
            }
        }

        /// <summary>
        /// Sums bytes 0 to 253, which leaves out the two checksum bytes themselves. The largest
        /// possible sum is 254 × 255 = 64770, so it always fits in two bytes.
        /// </summary>
        private int  CreateCKSum()
        {
            int ck_sum = 0;
            for (int i = 0; i < 0xFE; ++i)
            {
                ck_sum += (dataReceived[i]);
            }
            return ck_sum;
        }

        /// <summary>
        /// Rejects every typed character except digits, backspace (8) and 127.
        /// </summary>
        private void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 127 && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs when focus leaves the text box. Empty text becomes "0", and values above 255 are
        /// clamped to 255.
        /// </summary>
        private void CheckValue(object sender, System.EventArgs e)
        {
            System.Windows.Forms.TextBox txtControl = (System.Windows.Forms.TextBox)sender;

            if (txtControl.Text.Trim() == "")
            {
                txtControl.Text = "0";
                return;
            }

            if (sender == this.txtPreventGluePaper)
            {
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) > 255)
                {
                    this.txtPreventGluePaper.Text = "255";
                }
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) < 0)
                {
                    this.txtPreventGluePaper.Text = "0";
                }
            }
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_DL886));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoPrintReprintHintD = new System.Windows.Forms.RadioButton();
            this.rdoPrintReprintHintE = new System.Windows.Forms.RadioButton();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.lblHeatAdjust = new System.Windows.Forms.Label();
            this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbJudgePaperMode = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox8.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPreventGluePaper.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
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
            // 
            // rdoReprintEnable
            // 
            resources.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
            this.rdoReprintEnable.Checked = true;
            this.rdoReprintEnable.Name = "rdoReprintEnable";
            this.rdoReprintEnable.TabStop = true;
            this.rdoReprintEnable.UseVisualStyleBackColor = true;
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
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lblPrintSpeed);
            this.groupBox7.Controls.Add(this.cmbPrintSpeed);
            this.groupBox7.Controls.Add(this.lblHeatAdjust);
            this.groupBox7.Controls.Add(this.cmbHeatAdjust);
            this.groupBox7.Controls.Add(this.cmbPrintDensity);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.cmbJudgePaperMode);
            this.groupBox7.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // lblPrintSpeed
            // 
            resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.Name = "lblPrintSpeed";
            // 
            // cmbPrintSpeed
            // 
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2")});
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // lblHeatAdjust
            // 
            resources.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
            this.lblHeatAdjust.Name = "lblHeatAdjust";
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
            resources.GetString("cmbPrintDensity.Items6"),
            resources.GetString("cmbPrintDensity.Items7"),
            resources.GetString("cmbPrintDensity.Items8"),
            resources.GetString("cmbPrintDensity.Items9"),
            resources.GetString("cmbPrintDensity.Items10"),
            resources.GetString("cmbPrintDensity.Items11"),
            resources.GetString("cmbPrintDensity.Items12"),
            resources.GetString("cmbPrintDensity.Items13"),
            resources.GetString("cmbPrintDensity.Items14"),
            resources.GetString("cmbPrintDensity.Items15")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cmbJudgePaperMode
            // 
            this.cmbJudgePaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgePaperMode.FormattingEnabled = true;
            this.cmbJudgePaperMode.Items.AddRange(new object[] {
            resources.GetString("cmbJudgePaperMode.Items"),
            resources.GetString("cmbJudgePaperMode.Items1")});
            resources.ApplyResources(this.cmbJudgePaperMode, "cmbJudgePaperMode");
            this.cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // FormSetting_DL886
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtPreventGluePaper);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.grpAutoFeedLabel);
            this.Controls.Add(this.gpbReprint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_DL886";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox7;
        /// <summary>
        /// Has two items, so only values 0 and 1 of byte 58 show as read.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbJudgePaperMode;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Has 16 items, matching density levels 0 to 15 stored in byte 34.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
        private System.Windows.Forms.Label lblPrintSpeed;
        /// <summary>
        /// Has three items, covering byte 132 values 2 to 4 under the index mapping in
        /// SplitSetting.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.Label lblHeatAdjust;
        /// <summary>
        /// Has 21 items. A heat value read from the printer that matches none of them leaves
        /// SelectedIndex at -1, and bytes 130 and 131 are then left unchanged on write.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbHeatAdjust;
        private System.Windows.Forms.GroupBox gpbReprint;
        private System.Windows.Forms.RadioButton rdoReprintDisable;
        private System.Windows.Forms.RadioButton rdoReprintEnable;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintD;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintE;
        private System.Windows.Forms.TextBox txtPreventGluePaper;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        #endregion
    }
}
