/*
 * Reads a 256-byte settings block from the connected printer, shows its fields in the form's
 * controls, and writes the edited block back. SetPrinter has to be called before the form loads,
 * because the Load handler uses the printer at once. On load, ReadSettings sends a read command
 * framed for TSPL or ESC, reads the reply in one or two chunks, and checks the header byte and the
 * checksum. SplitSetting then copies fixed byte offsets into the controls. On write,
 * ReplacePrintSetting copies the controls back to the same offsets of that same buffer, the
 * checksum is recomputed, and the block is sent behind a save command.
 */
#region


using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

#endregion

namespace BRITETO.PrinterSetting
{
    public class FormSetting_KM118BT : Form
    {
        /// <summary>
        /// Values compared against WhichProtocol when choosing command framing.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        /// <summary>
        /// Assigned by SetPrinter; the Load handler, reads and writes all dereference it.
        /// </summary>
        private BasePrinter printer; //内置打印机类

        /// <summary>
        /// Equal to TSPL_PROTOCOL selects TSPL framing on read; any other value reads with ESC
        /// framing. On write only ESC_PROTOCOL and TSPL_PROTOCOL send anything.
        /// </summary>
        public int WhichProtocol;
        public bool IsFactory;

        /// <summary>
        /// Counts write clicks; from the second click on, the protocol is queried again from the
        /// printer.
        /// </summary>
        private int intSettingCount;

        /// <summary>
        /// The settings image shared by read, display, edit and write. Bytes 254 and 255 hold the
        /// checksum, with the low byte first.
        /// </summary>
        private byte[] dataReceived = new byte[256];

        private static byte[] writeByte = new byte[5];
        private int iVersionValue;
        private int iPreventGluePaperVer;
        private string PrinterName = "";
        private int iCC;
        private int iCurPosi;
        private float DotPerMM;
        private IContainer components;
        public FormSetting_KM118BT()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must run before the form is shown. It caches the model name used for the DPI and
        /// small-label list lookups.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
            this.PrinterName = printer.ModelName;
        }
        /// <summary>
        /// 关闭窗口

        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs once when the form opens; it fills the speed list first and then reads the printer.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            iPreventGluePaperVer = 102;
            iCC = 0x7b;
            // This must come before ReadSettings, because SplitSetting checks the raw speed byte
            // against this list's item count.
            printer.FillIPSToCombox(cmbPrintSpeed);

            // Wrapping the name in commas means only a whole entry of the comma-separated list
            // matches, so "AB" does not match inside ",XABC,". 300-DPI models get 12 dots per mm,
            // others 8.
            DotPerMM = GlobalConst.DPI300.Contains("," + this.PrinterName + ",") ? 12 : 8;

            this.ReadSettings();
        }

        /// <summary>
        /// 读取打印机设置
        /// </summary>
        private void ReadSettings()
        {
            // Holds the number of bytes returned by the first read; a second read appends at this
            // index.
            int curReadPosi = 0;
            printer.OpenPort(true);
            // On connect failure the form closes without reading, so no controls are filled.
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                this.Close();
                return;
            }
            // TSPL read command; the ESC variant below is two bytes.
            byte[] TSPL_READ_SETTING = new byte[] { 0x5a, 0x5a, 0x5a, 0x43, 0x52, 0x0a };   //读取数据

            byte[] ESC_READ_SETTING = new byte[] { 0x12, 0x62 };   //读取数据

            if (TSPL_PROTOCOL == WhichProtocol)
            {
                printer.WriteData(TSPL_READ_SETTING, TSPL_READ_SETTING.Length);
            }
            else
            {
                printer.WriteData(ESC_READ_SETTING, ESC_READ_SETTING.Length);
            }

            // Waits longer over TCPIP before reading so the reply has time to arrive.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            curReadPosi = printer.ReadData(ref dataReceived, 0, 256, 5);
            Thread.Sleep(100);

            //数据未读完时继续读取剩余数据
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && curReadPosi != 256)
            {
                // Reached when the first read returned fewer than 256 bytes and the checksum bytes
                // are still zero; the remaining bytes are appended after the first chunk.
                byte[] dataReceiveTemp = new byte[256];
                int tempLen = printer.ReadData(ref dataReceiveTemp, 0, 256, 5);
                for (int i = 0; i < tempLen; i++)
                {
                    dataReceived[curReadPosi + i] = dataReceiveTemp[i];
                }
            }

            // Sum of bytes 0 to 253, compared below with the stored checksum.
            int intSum = CreateCKSum();
            // A block whose first byte is not 0x78 is treated as a failed read, and the form
            // closes.
            if (0x78 != dataReceived[0])
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                Close();
                return;
            }
            // Example: a sum of 1000 must be stored as 232 (1000 % 256) at byte 254 and 3 (1000 /
            // 256) at byte 255. The largest possible sum, 254 × 255 = 64770, fits in two bytes.
            if (dataReceived[254] != (byte)(intSum % 256) || dataReceived[255] != (byte)(intSum / 256))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                Close();
                return;
            }

            // Parsing happens only after both checks pass; the port is closed on every path after
            // opening succeeds.
            SplitSetting();
            printer.ClosePort();

        }


        /// <summary>
        /// Maps fixed offsets of dataReceived onto controls; ReplacePrintSetting writes the same
        /// offsets back.
        /// </summary>
        private void SplitSetting()
        {
            byte[] BluetoothName = new byte[16];
            for (int i = 0; i < 16; i++)
            {
                // The Bluetooth name occupies bytes 203 to 218 and is decoded with the system
                // default code page, so zero padding is decoded as well.
                BluetoothName[i] = dataReceived[203 + i];
            }
            this.txtBluetoothName.Text = Encoding.Default.GetString(BluetoothName);

            byte[] Password = new byte[4];        
            for (int i = 0; i < 4; i++)
            {
                // The password occupies bytes 20 to 23.
                Password[i] = dataReceived[20 + i];
            }
            this.txtPassword.Text = Encoding.Default.GetString(Password);

            // Only the value 1 checks the box; any other value unchecks it.
            this.chkSimplePairing.Checked = dataReceived[158] == 1;

            //选择纸类型 (打印模式)
            //0	单张铜版
            //1	单张非铜版
            //2	连续非铜版

            if (dataReceived[58] < this.cmbPaperType.Items.Count)
            {
                // Byte 58 is used directly as the list index; values past the three entries fall
                // back to the first one.
                this.cmbPaperType.SelectedIndex = dataReceived[58];

            }
            else
            {
                this.cmbPaperType.SelectedIndex = 0;
            }

          // 打印机检测到有标签自动打印
            if (dataReceived[83] > 1)
            {
                // Values above 1 disable the group. ReplacePrintSetting skips byte 83 while the
                // group is disabled, so such a value is written back unchanged.
                this.grpAutoFeedLabel.Enabled = false;
            }
            else
            {
                this.grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == 0)
                {
                    this.rdoAutoFeedLabelDisable.Checked = true;
                }
                else if (dataReceived[83] == 1)
                {
                    this.rdoAutoFeedLabelEnable.Checked = true;
                }
            }

            //重打印功能
            if (dataReceived[100] == 0)
            {
                // Values other than 0 or 1 leave the designer default (enabled) in place.
                this.rdoReprintDisable.Checked = true;
            }
            else if (dataReceived[100] == 1)
            {
                this.rdoReprintEnable.Checked = true;
            }

            //是否开启小标签补打功能
            if (GlobalConst.HLP_SmallLabel.Contains(","+this.printer.ModelName+","))
            {
                // Byte 101 is shown only for models in the small-label list. For other models the
                // radio buttons keep their defaults.
                if (dataReceived[101] == 0)
                {
                    this.rdoSmallLabelDisable.Checked = true;
                }
                else if (dataReceived[101] == 1)
                {
                    this.rdoSmallLabelEnable.Checked = true;
                }
            }

            //启动后默认状态
            if (dataReceived[113] == 1)
            {
                // Checking the reprint and small-label buttons above fires EnableRePrint, which
                // can force the D option. Applying byte 113 after them lets the stored value win.
                this.rdoPrintReprintHintE.Checked = true;
            }
            else if (dataReceived[113] == 0)
            {
                this.rdoPrintReprintHintD.Checked = true;
            }

            //防粘纸灵敏度
            this.txtPreventGluePaper.Text = dataReceived[114].ToString();
            //打印灰度
            this.cmbPrintDensity.SelectedIndex = dataReceived[34];

            //热头调节
            if (dataReceived[131] == 0)
            {
                // Byte 131 is a sign flag. With 0, byte 130 is the value; otherwise byte 130 is a
                // two's-complement negative, e.g. 0xFE gives -(255 - 254 + 1) = -2.
                this.cmbHeatAdjust.Text = dataReceived[130].ToString();
            }
            else
            {
                this.cmbHeatAdjust.Text = (-1 * (0xff - dataReceived[130] + 1)).ToString();
            }
            //打印速度调节.
            if (dataReceived[132] >= 2 && dataReceived[132] < this.cmbPrintSpeed.Items.Count + 2)
            {
                // The speed byte is stored offset by 2, so 4 selects index 2. Values outside [2,
                // Count + 2) select the first entry.
                this.cmbPrintSpeed.SelectedIndex = this.dataReceived[132] - 2;
            }
            else
            {
                this.cmbPrintSpeed.SelectedIndex = 0;
            }


        }

        private void btnWrite_Click(object sender, EventArgs e)
        {

            // The password must be exactly four characters after trimming, matching its four-byte
            // slot.
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(ResourceMine.BTPWD4Len);
                return;
            }

            bool isSucessWrite = false;
            intSettingCount++;
            if (intSettingCount > 1)
            {
                // Re-queries the protocol from the printer before building the frame.
                WhichProtocol = printer.IsESCProtocol();
                
            }
            byte[] ESC_SAVE_SETTING = new byte[] { 0x12, 0x63 };     //写入数据
            byte[] TSPL_SAVE_SETTING = new byte[] { 0x5a, 0x5a, 0x5a, 0x43, 0x57, 0x20 };    //写入数据
            

            //打开端口、
            printer.OpenPort(true);
            // Returns before touching the buffer, so a failed connection changes nothing.
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
            //写入数据

            this.ReplacePrintSetting();

            // Recomputed after the controls are copied in, because any edited byte changes the
            // sum.
            int intSum = CreateCKSum();
            dataReceived[254] = (byte)(intSum % 256); //check 效验码

            dataReceived[255] = (byte)(intSum / 256);
            try
            {
                // 270 bytes cover the longest frame: 6 command bytes, 256 data bytes and CR LF
                // make 264.
                byte[] FinalSettingValue = new byte[256 + 14];

                switch (WhichProtocol)
                {
                    case ESC_PROTOCOL:
                        FinalSettingValue[0] = ESC_SAVE_SETTING[0];
                        FinalSettingValue[1] = ESC_SAVE_SETTING[1];

                        for (int i = 0; i < 256; i++)
                        {
                            FinalSettingValue[i + 2] = dataReceived[i];
                        }

                        // The ESC frame is 258 bytes: the 2-byte command followed by the whole
                        // block, checksum included.
                        isSucessWrite = printer.WriteData(FinalSettingValue, dataReceived.Length + ESC_SAVE_SETTING.Length);

                        break;



                    // The TSPL frame is 264 bytes: the 6-byte command, the block, and CR LF.
                    case TSPL_PROTOCOL:
                        FinalSettingValue[0] = TSPL_SAVE_SETTING[0];
                        FinalSettingValue[1] = TSPL_SAVE_SETTING[1];
                        FinalSettingValue[2] = TSPL_SAVE_SETTING[2];
                        FinalSettingValue[3] = TSPL_SAVE_SETTING[3];
                        FinalSettingValue[4] = TSPL_SAVE_SETTING[4];
                        FinalSettingValue[5] = TSPL_SAVE_SETTING[5];

                        for (int i = 0; i < 256; i++)
                        {
                            FinalSettingValue[i + 6] = dataReceived[i];
                        }
                        byte[] Tail = new byte[] { 0x0D, 0x0a };
                        Array.Copy(Tail, 0, FinalSettingValue, dataReceived.Length + TSPL_SAVE_SETTING.Length, Tail.Length);

                        isSucessWrite = printer.WriteData(FinalSettingValue, dataReceived.Length + TSPL_SAVE_SETTING.Length + Tail.Length);

                        break;
                }

                // The message depends only on WriteData's result; a protocol value matching
                // neither case leaves it false and reports failure.
                if (false == isSucessWrite)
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
                // Closes the port even if the write or a message box throws.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }


        /// <summary>
        /// Copies control values into dataReceived at the offsets SplitSetting reads. Bytes that no
        /// control maps keep the values read from the printer.
        /// </summary>
        private void ReplacePrintSetting()
        {
            byte[] BluetoothName = Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            // The name is truncated to 16 bytes or zero-padded, e.g. "AB" becomes 2 bytes followed
            // by 14 zeros.
            for (int i = 0; i < 16; i++)
            {
                if (i < BluetoothName.Length)
                    dataReceived[203 + i] = BluetoothName[i];
                else
                    dataReceived[203 + i] = 0;
            }

            byte[] Password = Encoding.Default.GetBytes(this.txtPassword.Text);
            // Same truncate-or-pad rule for the four-byte password slot.
            for (int i = 0; i < 4; i++)
            {
                if (i < Password.Length)
                    dataReceived[20 + i] = Password[i];
                else
                    dataReceived[20 + i] = 0;
            }
            dataReceived[158] = (byte)(this.chkSimplePairing.Checked ? 1 : 0);


            dataReceived[58] = (byte)this.cmbPaperType.SelectedIndex;
            // Byte 83 is written only while the group is enabled, which preserves values above 1
            // that were read earlier.
            if (grpAutoFeedLabel.Enabled)
            {
                dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0 : 1);
            }

            //重打印
            if (rdoReprintDisable.Checked)
            {
                // If neither button is checked, byte 100 keeps the value read from the printer;
                // the same holds for bytes 101 and 113 below.
                dataReceived[100] = 0;
            }
            if (rdoReprintEnable.Checked)
            {
                dataReceived[100] = 1;
            }

            //小标签补打打印机
            if (GlobalConst.HLP_SmallLabel.Contains("," + this.printer.ModelName + ","))
            {
                // Written only for models in the small-label list, mirroring SplitSetting.
                if (rdoSmallLabelDisable.Checked)
                {
                    dataReceived[101] = 0;
                }
                if (rdoSmallLabelEnable.Checked)
                {
                    dataReceived[101] = 1;
                }
            }
       
            //开机默认状态
            if (rdoPrintReprintHintE.Checked)
            {
                // Byte 113 is 1 for E and 0 for D; if EnableRePrint unchecked D while E was also
                // unchecked, the read value stays.
                dataReceived[113] = 1;
            }
            if (rdoPrintReprintHintD.Checked)
            {
                dataReceived[113] = 0;
            }

            //防粘纸灵敏度
            dataReceived[114] = (byte)(Convert.ToInt16(txtPreventGluePaper.Text));

            //打印灰度
            dataReceived[34] = (byte)this.cmbPrintDensity.SelectedIndex;

            //打印速度修改

            dataReceived[132] = byte.Parse(this.cmbPrintSpeed.Text);
            //热头调节
            if (int.Parse(this.cmbHeatAdjust.Text) >= 0)
            {
                // Non-negative heat values are stored directly with flag 0. Negative values store
                // their low two's-complement byte with flag 0xFF, e.g. -2 becomes 0xFE, the
                // reverse of SplitSetting.
                dataReceived[130] = byte.Parse(this.cmbHeatAdjust.Text);
                dataReceived[131] = 0;
            }
            else
            {
                dataReceived[130] = (byte)((int.Parse(this.cmbHeatAdjust.Text)) & 0xff);
                dataReceived[131] = 0xff;
            }


        }

        //计算效验码
        private int CreateCKSum()
        {
            // Sums bytes 0 to 253, leaving out the two checksum bytes themselves; both read
            // verification and write use it.
            int sum = 0;
            for (int i = 0; i < 254; i++)
            {
                sum += dataReceived[i];
            }
            return sum;
        }

        /// <summary>
        /// 除退格键和数字外，其余输入禁止
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are let through.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
                e.Handled = false; //数字和 退格键可以输入
            else
                e.Handled = true;
        }

        /// <summary>
        /// Leave handler for the glue-sensitivity box. Empty text becomes "0", and numbers are
        /// clamped to 0 to 255 so the byte cast on write keeps the value.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            //检验输入框输入值是否合法，不合法更正默认值
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
            }
            else
            {
                if (sender == this.txtPreventGluePaper)
                {
                    if (int.Parse(txtPreventGluePaper.Text.Trim()) > 0xff)
                    {
                        txtPreventGluePaper.Text = "255";
                    }
                    if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0)
                    {
                        txtPreventGluePaper.Text = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Fired when the reprint or small-label choice changes. The hint group is enabled only
        /// when reprint is on and small label is off, and the same condition checks or unchecks the
        /// D option.
        /// </summary>
        private void EnableRePrint(object sender, EventArgs e)
        {
            this.groupBox8.Enabled = this.rdoReprintEnable.Checked && this.rdoSmallLabelDisable.Checked;
            this.rdoPrintReprintHintD.Checked = this.rdoReprintEnable.Checked && this.rdoSmallLabelDisable.Checked;
        }

        /// <summary>
        /// 除退格键和数字外，其余输入禁止
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {

            // Used by the password box; besides digits and backspace (8) it also lets through
            // character 127.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9')  || e.KeyChar == 127 || e.KeyChar == 8)
                e.Handled = false; //数字和 退格键可以输入
            else
                e.Handled = true;
        }
        /// <summary>
        /// 除退格键和可见ASCII字符外，其余输入禁止
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {

            // Allows printable ASCII from '!' to '~', which excludes the space, plus characters
            // 127 and 8.
            if (e.KeyChar >= '!' && e.KeyChar <= '~' || e.KeyChar == 127 || e.KeyChar == 8)
                e.Handled = false; //可见字符和 退格键可以输入
            else
                e.Handled = true;
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_KM118BT));
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.btnWrite = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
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
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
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
            this.groupBox7.Controls.Add(this.groupBox6);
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
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chkSimplePairing);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.txtPassword);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.txtBluetoothName);
            this.groupBox6.Controls.Add(this.label28);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // chkSimplePairing
            // 
            resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumberBTN);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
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
            this.gpbOther.Controls.Add(this.lblPrintSpeed);
            this.gpbOther.Controls.Add(this.cmbPrintSpeed);
            this.gpbOther.Controls.Add(this.lblHeatAdjust);
            this.gpbOther.Controls.Add(this.cmbHeatAdjust);
            this.gpbOther.Controls.Add(this.label5);
            this.gpbOther.Controls.Add(this.txtPreventGluePaper);
            this.gpbOther.Controls.Add(this.label6);
            this.gpbOther.Controls.Add(this.lblJudgePaperMode);
            this.gpbOther.Controls.Add(this.cmbPaperType);
            resources.ApplyResources(this.gpbOther, "gpbOther");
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
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2"),
            resources.GetString("cmbPrintSpeed.Items3")});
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
            // FormSetting_KM118BT
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_KM118BT";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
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

        /// <summary>
        /// Controls created in InitializeComponent; SplitSetting and ReplacePrintSetting tie them
        /// to buffer offsets.
        /// </summary>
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
        private Label lblPrintSpeed;
        private ComboBox cmbPrintSpeed;
        private Label lblHeatAdjust;
        private ComboBox cmbHeatAdjust;
        private GroupBox groupBox6;
        private CheckBox chkSimplePairing;
        private Label label25;
        private TextBox txtPassword;
        private Label label26;
        private Label label27;
        private TextBox txtBluetoothName;
        private Label label28;





    }
}
