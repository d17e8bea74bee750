/*
 * Reads a printer's 256-byte settings block over the printer's port, shows selected bytes of it in
 * dialog controls, and writes the edited block back. SetPrinter has to be called before the form
 * loads, because the Load handler and ReadSettings use the printer object it stores. On load,
 * ReadSettings sends a read command chosen by WhichProtocol, checks the reply's first byte and
 * checksum, and hands it to SplitSetting, which fills the controls. The write button runs
 * ReplacePrintSetting to copy control values into the same buffer, recomputes the checksum and
 * sends the block behind a protocol-specific command. Because the buffer is shared, bytes with no
 * control are sent back exactly as they were read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;
using System.Threading;


namespace BRITETO.PrinterSetting
{
    public class FormSetting_118_Seagull : Form
    {
        #region 定义变量
        
        private static byte[] writeByte = new byte[5];

        /// <summary>
        /// The whole settings block. Indexes 0–253 hold the settings and 254–255 hold the checksum.
        /// ReadSettings fills it, ReplacePrintSetting edits it, and btnWrite_Click sends it.
        /// </summary>
        private byte[] dataReceived = new byte[256];

        private BRITETO.Printer.BasePrinter printer;
        private BRITETO.Printer.PrinterGDS P_GDS;
        private string PrinterName="";

        /// <summary>
        /// Set by the caller and re-queried from the second write onward. A value of 1 selects the
        /// six-byte read and write commands; 0 selects the two-byte commands.
        /// </summary>
        public int WhichProtocol;
        public bool IsFactory;
        /// <summary>
        /// Counts clicks on the write button, so the protocol is re-queried from the printer only
        /// after the first write.
        /// </summary>
        private int intSettingCount = 0;

        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;

        /// <summary>
        /// Filled from CheckVersionTSPL only when WhichProtocol is 1. Otherwise it keeps its
        /// earlier value, which starts at 0.
        /// </summary>
        private int iVersionValue = 0;
        /// <summary>
        /// The version threshold compared in InitControls. Load sets it to 102.
        /// </summary>
        private int iPreventGluePaperVer = 0;

        int iCC;
        int iCurPosi;
        float DotPerMM;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton rdoPrintDes2;
        private System.Windows.Forms.RadioButton rdoPrintDes1;
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
        private System.Windows.Forms.RadioButton rdoPrintDes3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoPrintDes5;
        private System.Windows.Forms.RadioButton rdoPrintDes4;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cmbPaperType;
        private System.Windows.Forms.Label lblJudgePaperMode;
        private System.Windows.Forms.GroupBox gpbOther;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPreventGluePaper;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintD;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintE;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.GroupBox gpbSelectSmallLabel;
        private System.Windows.Forms.RadioButton rdoSmallLabelDisable;
        private System.Windows.Forms.RadioButton rdoSmallLabelEnable;
        private System.Windows.Forms.GroupBox gpbReprint;
        private System.Windows.Forms.RadioButton rdoReprintDisable;
        private System.Windows.Forms.RadioButton rdoReprintEnable;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lblPrintSpeed;
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.Label lblHeatAdjust;
        private System.Windows.Forms.ComboBox cmbHeatAdjust;
        private System.Windows.Forms.GroupBox gbxMode;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.GroupBox gbcIsPosition;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormSetting_118_Seagull()
        {
            // Only builds the controls. The printer is still null here, so SetPrinter must follow
            // before the form is shown.
            InitializeComponent();
        }
        #endregion

        #region 打开端口并初始化界面
        /// <summary>
        /// 打开端口并初始化界面
        /// </summary>
        private void InitUI()
        {
            //是否需要选择工作模式
            if (GlobalConst.isNeedChangeMode.Contains("," + printer.ModelName + ","))
                this.gbxMode.Visible = true;
            else
                this.gbxMode.Visible = false;

            //是否需要选择是否闭区定位
            if (GlobalConst.isNeedClosurePositioning.Contains("," + printer.ModelName + ","))
                this.gbcIsPosition.Visible = true;
            else
                this.gbcIsPosition.Visible = false;
        }
        #endregion


        #region SetPrinter(对printer赋值)
        /// <summary>
        /// 对printer赋值
        /// </summary>
        /// <param name="print"></param>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
            this.P_GDS = new BRITETO.Printer.PrinterGDS(printer);

            this.PrinterName = this.printer.ModelName;
            // InitUI shows the mode and closure-positioning groups only for models whose name,
            // wrapped in commas, appears in the matching list. The commas stop partial hits:
            // ",A1," is not found inside ",A12,".
            InitUI();
        }
        #endregion

        #region 关闭窗体
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 窗体装载


        /// <summary>
        /// 窗体装载
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            // Set before ReadSettings and InitControls so the version comparison has a threshold.
            iPreventGluePaperVer = 102;

            //读取机器里的打印速度
            printer.FillIPSToCombox(this.cmbPrintSpeed);

            iCC = 123;		//_T('{')
            // Models listed in DPI300 get 11.8 dots per millimetre; all others get 8.0.
            this.DotPerMM = (GlobalConst.DPI300.Contains("," + PrinterName + ",")) ? (float)11.8 : (float)8.0;

            // On a connection, header or checksum failure, ReadSettings closes the dialog, so the
            // form may close before it is ever shown.
            this.ReadSettings();
            
        }
        #endregion

        #region 根据打印机类型设置界面
        /// <summary>
        /// Opens the port and, for protocol 1, asks the printer for its version. At or above the
        /// threshold it enables the anti-glue field and the reprint-hint group and disables
        /// groupBox2. Below it, it does the reverse and also disables groupBox4.
        /// </summary>
        private void InitControls()
        {
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            // For any protocol other than 1, iVersionValue is not refreshed. With its initial 0
            // this takes the lower branch.
            if (1 == WhichProtocol)
                iVersionValue = printer.CheckVersionTSPL();

            if (iVersionValue >= iPreventGluePaperVer)
            {
                label5.Enabled = true;
                label6.Enabled = true;
                txtPreventGluePaper.Enabled = true;
                groupBox8.Enabled = true;
                rdoPrintReprintHintE.Enabled = true;
                rdoPrintReprintHintD.Enabled = true;
                groupBox2.Enabled = false;
            }
            else
            {
                label5.Enabled = false;
                label6.Enabled = false;
                txtPreventGluePaper.Enabled = false;
                groupBox8.Enabled = false;
                rdoPrintReprintHintE.Enabled = false;
                rdoPrintReprintHintD.Enabled = false;
                groupBox2.Enabled = true;
                groupBox4.Enabled = false;
            }
        }
        #endregion

        #region 通过读指令读取打印机内的存储信息，并用统一界面显示
        /// <summary>
        /// 通过读指令读取打印机内的存储信息，并用统一界面显示
        /// </summary>
        private void ReadSettings()
        {
            int iReadLength = 0;
            // A failed open shows a message and closes the dialog, so SplitSetting never runs with
            // an empty buffer.
            this.printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }

            #region 读指令
            byte[] EscReadCmd = new byte[6];
            EscReadCmd[0] = 90;
            EscReadCmd[1] = 90;
            EscReadCmd[2] = 90;
            EscReadCmd[3] = 67;		//'C'
            EscReadCmd[4] = 82;		//'R'
            EscReadCmd[5] = 10;

            byte[] bteEsc = new byte[2];
            bteEsc[0] = 0x12;
            bteEsc[1] = (byte)0x62;

            // Protocol 1 uses the six-byte read command. Every other value uses the two-byte one.
            if (1 == WhichProtocol)
                printer.WriteData(EscReadCmd, 6);
            else
                printer.WriteData(bteEsc, 2);
            #endregion

            // Network ports get 1000 ms to answer before the read; other port types get 200 ms.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);

            // iReadLength is the number of bytes the first read delivered. It is used below as the
            // offset for a second read.
            iReadLength = this.printer.ReadData(ref dataReceived, 0, 256, 5);

            Thread.Sleep(100);
            // If the checksum bytes are still zero and the reply came up short, a second read is
            // appended after the first. For example, 200 bytes first and 56 next fill indexes
            // 200–255.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && iReadLength != 256)
            {
                int iReadLength2;
                byte[] bytct1 = new byte[256];
                iReadLength2 = this.printer.ReadData(ref bytct1, 0, 256, 5);
                for (int i = 0; i < iReadLength2; i++)
                    dataReceived[iReadLength + i] = bytct1[i];
            }

            // The checksum is taken over the bytes as received, before any control touches them.
            int iCKSum = this.CreateCKSum();
            // A reply whose first byte is not 0x78 is rejected before the checksum is even
            // compared.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                this.printer.ClosePort();
                Close();
                return;
            }
            // The checksum is stored low byte first. A sum of 300 must appear as 44 at index 254
            // and 1 at index 255.
            if (dataReceived[254] != (byte)(iCKSum % 256) ||
                dataReceived[255] != (byte)(iCKSum / 256))
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                this.printer.ClosePort();
                Close();
                return;
            }
            // Controls are filled only after both checks pass. The port is then closed, and every
            // later write opens it again.
            SplitSetting();
            this.printer.ClosePort();
        }
        #endregion

        #region 将读到的数据分解到每个控件上
        /// <summary>
        /// 将读到的数据分解到每个控件上
        /// </summary>
        private void SplitSetting()
        {
            // Byte 58 is the paper-type index. A value past the end of the list selects item 0.
            if (dataReceived[58] < this.cmbPaperType.Items.Count)
                this.cmbPaperType.SelectedIndex = dataReceived[58];
            else
                this.cmbPaperType.SelectedIndex=0;
            // Values above 1 in byte 83 disable the group. ReplacePrintSetting then leaves that
            // byte untouched, so the odd value is written back unchanged.
            if (dataReceived[83] > 0x01)
                grpAutoFeedLabel.Enabled = false;
            else
            {
                grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == 0x00)
                    rdoAutoFeedLabelDisable.Checked = true;
                else if (dataReceived[83] == 0x01)
                    rdoAutoFeedLabelEnable.Checked = true;
            }
            // For values other than 0 or 1, the designer default stays, which is reprint enabled.
            if (dataReceived[100] == 0)
                rdoReprintDisable.Checked = true;
            else if (dataReceived[100] == 1)
                rdoReprintEnable.Checked = true;

            // Byte 101 is read, and later written, only for models named in HLP_SmallLabel.
            if (BRITETO.Printer.GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ",")==true)
            {
                if (dataReceived[101] == 0)
                    rdoSmallLabelDisable.Checked = true;
                else if (dataReceived[101] == 1)
                    rdoSmallLabelEnable.Checked = true;
            }

            if (dataReceived[113] == 1)
                rdoPrintReprintHintE.Checked = true;
            else if (dataReceived[113] == 0)
                rdoPrintReprintHintD.Checked = true;

            // Byte 114 is shown as decimal text. CheckValue and ReplacePrintSetting keep it
            // between 0 and 255.
            this.txtPreventGluePaper.Text = dataReceived[114].ToString();
            // Byte 34 is used as the density index directly.
            this.cmbPrintDensity.SelectedIndex = dataReceived[34];

            // Byte 131 marks the sign. A value of 0 means byte 130 is shown as it is; otherwise
            // byte 130 is a negative value's low byte. For example, 253 gives -(255 - 253 + 1) =
            // -3.
            if (0x00==dataReceived[131])
                this.cmbHeatAdjust.Text = dataReceived[130].ToString();
            else
                this.cmbHeatAdjust.Text = (-(255 - (dataReceived[130]) + 1)).ToString();
            // Stored speeds are offset by two from the list index, so a stored 4 selects item 2.
            // Values below 2 or past the list fall back to item 0.
            if (dataReceived[132] >= 2 && dataReceived[132] < this.cmbPrintSpeed.Items.Count + 2)
                this.cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
            else
                this.cmbPrintSpeed.SelectedIndex = 0;

            //读取打印模式
            if (dataReceived[77] == 1)
                radioButton2.Checked = true;
            else if (dataReceived[77] == 0)
                radioButton1.Checked = true;

            //读取闭区定位
            if (dataReceived[242] == 1)
                radioButton4.Checked = true;
            else if (dataReceived[242] == 0)
                radioButton3.Checked = true;
        }
        #endregion

        #region 向打印机发写参数指令
        /// <summary>
        /// 向打印机发写参数指令
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            //定义写指令
            bool isSucess = false;
            // The first click trusts the WhichProtocol value the caller set. Later clicks ask the
            // printer again.
            this.intSettingCount++;
            if (this.intSettingCount > 1)
                WhichProtocol = printer.IsESCProtocol();

            #region ESC写指令
            byte[] escWriteCmd = new byte[2];
            escWriteCmd[0] = 0x12;
            escWriteCmd[1] = 0x63;
            #endregion

            #region TSPL写指令
            byte[] TsplWriteCmd = new byte[6];
            TsplWriteCmd[0] = 90;
            TsplWriteCmd[1] = 90;
            TsplWriteCmd[2] = 90;
            TsplWriteCmd[3] = 67; 		//'C'
            TsplWriteCmd[4] = 87;		//'W'
            // The six-byte write header is followed by the 256-byte block and a CR LF pair.
            TsplWriteCmd[5] = 0x20;
            #endregion

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            // Only bytes tied to controls are overwritten. Every other byte keeps the value from
            // ReadSettings, so a write depends on a prior successful read.
            ReplacePrintSetting();	//调用函数更换控件设置内容
            
            // The checksum is recomputed after the edit, because changed settings alter the sum
            // the printer will check.
            int iCKSum = this.CreateCKSum();
            this.dataReceived[254] = (byte)(iCKSum % 256);
            this.dataReceived[255] = (byte)(iCKSum / 256);

            try
            {
                // 270 bytes holds the larger frame: 6 header bytes + 256 data bytes + 2 line-end
                // bytes = 264. The two-byte form uses 258.
                byte[] b = new byte[256 + 14];

                // If WhichProtocol is neither 0 nor 1, nothing is sent, isSucess stays false and
                // the failure message is shown.
                if (this.WhichProtocol == 0)
                {
                    b[0] = escWriteCmd[0];
                    b[1] = escWriteCmd[1];
                    for (int i = 0; i < 256; i++)
                        b[i + 2] = dataReceived[i];

                    isSucess = this.printer.WriteData(b, dataReceived.Length + escWriteCmd.Length);
                }
                if (1 == this.WhichProtocol)
                {
                    b[0] = TsplWriteCmd[0];
                    b[1] = TsplWriteCmd[1];
                    b[2] = TsplWriteCmd[2];
                    b[3] = TsplWriteCmd[3];
                    b[4] = TsplWriteCmd[4];
                    b[5] = TsplWriteCmd[5];
                    for (int i = 0; i < 256; i++)
                        b[i + 6] = dataReceived[i];

                    byte[] ret = { 0x0D, 0x0A };//回车换行符
                    // CR LF lands at offset 262, right after the header and data.
                    System.Array.Copy(ret, 0, b, dataReceived.Length + TsplWriteCmd.Length, ret.Length);//在写入数组后加入0D 0A

                    isSucess = this.printer.WriteData(b, dataReceived.Length + TsplWriteCmd.Length + ret.Length);
                }

                if (!isSucess)
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                else
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
            }
            finally
            {
                // The port is closed even if sending throws, and is not closed a second time if it
                // is already shut.
                if (this.printer.IsPortOpen)
                    this.printer.ClosePort();
            }
        }
        #endregion

        #region 将LABEL上的设置取出来替换到dataReceived这个Byte数组中
        /// <summary>
        /// 将LABEL上的设置取出来替换到dataReceived这个Byte数组中
        /// </summary>
        private void ReplacePrintSetting()
        {
            // Every byte written here goes back to the offset SplitSetting read it from, so a read
            // followed by an unchanged write sends the same values.
            this.dataReceived[58] = (byte)cmbPaperType.SelectedIndex;
            // A disabled group means byte 83 held a value above 1, and that value is preserved.
            if (this.grpAutoFeedLabel.Enabled)
                this.dataReceived[83] = (byte)(this.rdoAutoFeedLabelDisable.Checked ? 0x00 : 0x01);

            // Both radio buttons are tested separately. If neither is checked, byte 100 keeps the
            // value that was read.
            if (this.rdoReprintDisable.Checked)
                this.dataReceived[100] = 0x00;
            if (this.rdoReprintEnable.Checked)
                this.dataReceived[100] = 0x01;

            if (BRITETO.Printer.GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ",") == true)
            {
                if (this.rdoSmallLabelDisable.Checked)
                    this.dataReceived[101] = 0x00;

                if (this.rdoSmallLabelEnable.Checked)
                    this.dataReceived[101] = 0x01;
            }

            if (this.rdoPrintReprintHintE.Checked)
                this.dataReceived[113] = 0x01;
            if (this.rdoPrintReprintHintD.Checked)
                this.dataReceived[113] = 0x00;

            // CheckImportNumber allows only digits and CheckValue clamps the text to 0–255 when
            // the field loses focus, so the cast fits in a byte.
            this.dataReceived[114] = (byte)Convert.ToInt16(this.txtPreventGluePaper.Text);

            this.dataReceived[34] = (byte)this.cmbPrintDensity.SelectedIndex;

            //设置打印模式
            if (BRITETO.Printer.GlobalConst.isNeedChangeMode.Contains("," + this.printer.ModelName + ","))
            {
                if (this.radioButton2.Checked)
                    this.dataReceived[77] = 0x01;
                if (this.radioButton1.Checked)
                    this.dataReceived[77] = 0x00;
            }

            //闭区定位
            if (BRITETO.Printer.GlobalConst.isNeedClosurePositioning.Contains("," + this.printer.ModelName + ","))
            {
                if (this.radioButton4.Checked)
                    this.dataReceived[242] = 0x01;
                if (this.radioButton3.Checked)
                    this.dataReceived[242] = 0X00;
            }

            // The speed byte is taken from the displayed item text. SplitSetting, by contrast,
            // chose the item from the stored value minus two.
            this.dataReceived[132] = byte.Parse(this.cmbPrintSpeed.Text);

            // This is the inverse of SplitSetting. A non-negative value is stored as it is with
            // byte 131 set to 0. A negative value stores its low eight bits with 131 set to 0xFF;
            // for example, -3 & 0xFF = 253.
            if (int.Parse(this.cmbHeatAdjust.Text) >= 0)
            {
                this.dataReceived[130] = byte.Parse(this.cmbHeatAdjust.Text);
                this.dataReceived[131] = 0x00;
            }
            else
            {
                this.dataReceived[130] = (byte)(int.Parse(this.cmbHeatAdjust.Text) & 0xFF);
                this.dataReceived[131] = 0xFF;
            }
        }
        #endregion

        #region 校验和
        /// <summary>
        /// 校验和
        /// </summary>
        private int CreateCKSum()
        {
            // Sums indexes 0–253 only, so the two checksum bytes never count toward themselves.
            // The largest sum, 254 × 255 = 64770, still fits in the two bytes.
            int iSum = 0;
            for (int i = 0; i < 254; i++)
                iSum += dataReceived[i];
            return iSum;
        }
        #endregion

        #region 数字校验
        /// <summary>
        /// 数字校验
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0–9 pass, plus Delete (0x7F) and Backspace (0x08). Any other key is
            // marked handled and never reaches the text box.
            if (e.KeyChar < 0x30 || e.KeyChar > 0x39)
            {
                if (0x7F != e.KeyChar && 0x08 != e.KeyChar)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// 判断值是否在合理范围内
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            // Runs when the field is left. An empty field becomes "0", so the later
            // Convert.ToInt16 never sees empty text.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }

            if (sender == this.txtPreventGluePaper)
            {
                // Values above 255 are clamped to 255 so the value fits the single byte at index
                // 114.
                if (Int32.Parse(txtPreventGluePaper.Text.Trim()) > 255) txtPreventGluePaper.Text = "255";
                if (Int32.Parse(txtPreventGluePaper.Text.Trim()) < 0) txtPreventGluePaper.Text = "0";
            }
        }
        #endregion

        #region 允许重打印事件
        /// <summary>
        /// 允许重打印事件
        /// </summary>
        private void EnableRePrint(object sender, EventArgs e)
        {
            // Wired to all four reprint and small-label radio buttons. The hint group is enabled
            // only when reprint is on and small label is off, and in that case the "D" hint is
            // checked.
            groupBox8.Enabled = rdoReprintEnable.Checked && rdoSmallLabelDisable.Checked;
            rdoPrintReprintHintD.Checked = rdoReprintEnable.Checked && rdoSmallLabelDisable.Checked;
        }
        #endregion

        #region 释放资源
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 界面初始化
        /// <summary>
        /// Beyond layout, this sets the defaults that SplitSetting leaves in place for unexpected
        /// byte values, such as reprint enabled and small label disabled. It also hooks Load to
        /// FormSetting_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_118_Seagull));
            this.rdoPrintDes2 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes1 = new System.Windows.Forms.RadioButton();
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes3 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoPrintDes5 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes4 = new System.Windows.Forms.RadioButton();
            this.btnWrite = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.gbxMode = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.gbcIsPosition = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoPrintReprintHintD = new System.Windows.Forms.RadioButton();
            this.rdoPrintReprintHintE = new System.Windows.Forms.RadioButton();
            this.gpbSelectSmallLabel = new System.Windows.Forms.GroupBox();
            this.rdoSmallLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoSmallLabelEnable = new System.Windows.Forms.RadioButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.gpbOther = new System.Windows.Forms.GroupBox();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.lblHeatAdjust = new System.Windows.Forms.Label();
            this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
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
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gbxMode.SuspendLayout();
            this.gbcIsPosition.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gpbSelectSmallLabel.SuspendLayout();
            this.gpbOther.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdoPrintDes2
            // 
            resources.ApplyResources(this.rdoPrintDes2, "rdoPrintDes2");
            this.rdoPrintDes2.Checked = true;
            this.rdoPrintDes2.Name = "rdoPrintDes2";
            this.rdoPrintDes2.TabStop = true;
            this.rdoPrintDes2.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes1
            // 
            resources.ApplyResources(this.rdoPrintDes1, "rdoPrintDes1");
            this.rdoPrintDes1.Name = "rdoPrintDes1";
            this.rdoPrintDes1.UseVisualStyleBackColor = true;
            // 
            // grpAutoFeedLabel
            // 
            resources.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelDisable);
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelEnable);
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
            // rdoPrintDes3
            // 
            resources.ApplyResources(this.rdoPrintDes3, "rdoPrintDes3");
            this.rdoPrintDes3.Name = "rdoPrintDes3";
            this.rdoPrintDes3.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.rdoPrintDes5);
            this.groupBox2.Controls.Add(this.rdoPrintDes4);
            this.groupBox2.Controls.Add(this.rdoPrintDes3);
            this.groupBox2.Controls.Add(this.rdoPrintDes2);
            this.groupBox2.Controls.Add(this.rdoPrintDes1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // rdoPrintDes5
            // 
            resources.ApplyResources(this.rdoPrintDes5, "rdoPrintDes5");
            this.rdoPrintDes5.Name = "rdoPrintDes5";
            this.rdoPrintDes5.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes4
            // 
            resources.ApplyResources(this.rdoPrintDes4, "rdoPrintDes4");
            this.rdoPrintDes4.Name = "rdoPrintDes4";
            this.rdoPrintDes4.UseVisualStyleBackColor = true;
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
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.gbxMode);
            this.groupBox7.Controls.Add(this.gbcIsPosition);
            this.groupBox7.Controls.Add(this.groupBox2);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.gpbSelectSmallLabel);
            this.groupBox7.Controls.Add(this.btnWrite);
            this.groupBox7.Controls.Add(this.btnClose);
            this.groupBox7.Controls.Add(this.gpbOther);
            this.groupBox7.Controls.Add(this.gpbReprint);
            this.groupBox7.Controls.Add(this.groupBox4);
            this.groupBox7.Controls.Add(this.grpAutoFeedLabel);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // gbxMode
            // 
            resources.ApplyResources(this.gbxMode, "gbxMode");
            this.gbxMode.Controls.Add(this.radioButton1);
            this.gbxMode.Controls.Add(this.radioButton2);
            this.gbxMode.Name = "gbxMode";
            this.gbxMode.TabStop = false;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Checked = true;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // gbcIsPosition
            // 
            resources.ApplyResources(this.gbcIsPosition, "gbcIsPosition");
            this.gbcIsPosition.Controls.Add(this.radioButton3);
            this.gbcIsPosition.Controls.Add(this.radioButton4);
            this.gbcIsPosition.Name = "gbcIsPosition";
            this.gbcIsPosition.TabStop = false;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Checked = true;
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintD);
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintE);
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
            resources.ApplyResources(this.gpbSelectSmallLabel, "gpbSelectSmallLabel");
            this.gpbSelectSmallLabel.Controls.Add(this.rdoSmallLabelDisable);
            this.gpbSelectSmallLabel.Controls.Add(this.rdoSmallLabelEnable);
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
            resources.ApplyResources(this.gpbOther, "gpbOther");
            this.gpbOther.Controls.Add(this.lblPrintSpeed);
            this.gpbOther.Controls.Add(this.cmbPrintSpeed);
            this.gpbOther.Controls.Add(this.lblHeatAdjust);
            this.gpbOther.Controls.Add(this.cmbHeatAdjust);
            this.gpbOther.Controls.Add(this.label5);
            this.gpbOther.Controls.Add(this.txtPreventGluePaper);
            this.gpbOther.Controls.Add(this.label6);
            this.gpbOther.Controls.Add(this.lblJudgePaperMode);
            this.gpbOther.Controls.Add(this.cmbPaperType);
            this.gpbOther.Name = "gpbOther";
            this.gpbOther.TabStop = false;
            // 
            // lblPrintSpeed
            // 
            resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.Name = "lblPrintSpeed";
            // 
            // cmbPrintSpeed
            // 
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2"),
            resources.GetString("cmbPrintSpeed.Items3")});
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // lblHeatAdjust
            // 
            resources.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
            this.lblHeatAdjust.Name = "lblHeatAdjust";
            // 
            // cmbHeatAdjust
            // 
            resources.ApplyResources(this.cmbHeatAdjust, "cmbHeatAdjust");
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
            this.cmbHeatAdjust.Name = "cmbHeatAdjust";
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
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2")});
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // gpbReprint
            // 
            resources.ApplyResources(this.gpbReprint, "gpbReprint");
            this.gpbReprint.Controls.Add(this.rdoReprintDisable);
            this.gpbReprint.Controls.Add(this.rdoReprintEnable);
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
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.cmbPrintDensity);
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
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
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
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // FormSetting_118_Seagull
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_118_Seagull";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.gbxMode.ResumeLayout(false);
            this.gbxMode.PerformLayout();
            this.gbcIsPosition.ResumeLayout(false);
            this.gbcIsPosition.PerformLayout();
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
        #endregion

    }
}
