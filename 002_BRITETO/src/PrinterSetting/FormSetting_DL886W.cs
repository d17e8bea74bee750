/*
 * Lets a user view and change a label printer's stored settings, all held in one 256-byte settings
 * block. When the form loads, a read command goes out over the printer's port. The reply is
 * collected into the shared dataReceived buffer and checked by its leading byte and a two-byte
 * checksum, then SplitSetting copies fixed byte offsets into the controls. On Write,
 * ReplacePrintSetting puts the control values back at the same offsets, the checksum is
 * recomputed, and the whole block is sent behind a write command. The write reuses the block that
 * was read, so bytes the form does not show go back unchanged; SetPrinter and a successful read
 * must come first.
 */
using System;
using System.Net.Sockets;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_DL886W : System.Windows.Forms.Form
    {
        
        private const int ESC_PROTOCOL = 0;										//ESC_Protocol
        private const int TSPL_PROTOCOL = 1;										//TSPL_Protocol
        private const int STAR_PROTOCOL = 2;										//STAR_Protocol
        

        /// <summary>
        /// Port wrapper used for every read and write. It is null until SetPrinter is called, and
        /// the Load handler uses it at once.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;
        private int intSettingCount;
        /// <summary>
        /// Image of the printer's 256-byte settings block, shared by reading, display, editing and
        /// writing. Bytes 0 to 253 carry settings, and bytes 254 and 255 carry the checksum, low
        /// byte first.
        /// </summary>
        byte[] dataReceived = new byte[256];
        private bool bln5AutoLocaVer;
        int PrinterVerLen;
        private bool bSeagullDriver;

        byte[] PrinterVersion = new byte[4];
        byte[] LPQDesVersion = new byte[4] { 1, 4, 5, 0 };
        byte[] LPQSeagullVersion = new byte[4] { 2, 5, 17, 0 };


        public int WhichProtocol = -1;															//which_protocol
        private static byte[] writeByte = new byte[5];

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cmbJudgePaperMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
        private System.Windows.Forms.Label lblPrintSpeed;
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.Label lblHeatAdjust;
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
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chkSimplePairing;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtBluetoothName;
        private System.Windows.Forms.Label label28;


        public FormSetting_DL886W()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
    
        /// <summary>
        /// Call this before the form is shown, since FormSetting_Load opens this printer's port
        /// right away.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            printer = print;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// A timeout on the first read gets one more try. A second TimeoutException is not caught
        /// here and leaves the handler.
        /// </summary>
        private void FormSetting_Load(object sender, System.EventArgs e)
        {
            try
            {
                ReadSettings();
            }
            catch (System.TimeoutException)
            {
                ReadSettings();
            }
        }
        /// <summary>
        /// 读取当前打印机设置并显示
        /// </summary>		
        /// 
        private void ReadSettings()
        {
            // Six-byte command that asks the printer for its settings block. The write command in
            // btnWrite_Click shares its first four bytes and differs only in the last two.
            byte[] instructions = new byte[6];
            instructions[0] = 0x5A;
            instructions[1] = 0x5A;
            instructions[2] = 0x5A;
            instructions[3] = 0x43;
            instructions[4] = 0x52;
            instructions[5] = 0x0A;
           

            // If the port fails to open, the form closes without reading, so no control is filled.
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }


            printer.WriteData(instructions, 6);

            // The pause gives the printer time to answer before reading: a TCPIP port waits 1000
            // ms and any other port 200 ms.
            System.Threading.Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            int iCount = printer.ReadData(ref dataReceived);

            System.Threading.Thread.Sleep(100);

            // A reply can arrive in two parts. If fewer than 256 bytes came in and both checksum
            // bytes are still zero, a second read is appended right after the first, so 200 bytes
            // and then 56 bytes fill positions 0 to 255.
            if ((dataReceived[254] == 0) && (dataReceived[255] == 0) && (iCount != 256))
            {
                byte[] Reaview = new byte[256];
                int nCount = printer.ReadData(ref Reaview);
                for (int i = 0; i < nCount; i++)
                {
                    dataReceived[iCount + i] = Reaview[i];
                }
            }

            // The sum covers bytes 0 to 253 as they stand after both reads.
            int sum = CreateCKSum();

            // The reply must start with this marker byte. Any other value is treated as a failed
            // read, and the port and form are closed.
            if ((dataReceived[0] != 0x78))
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }

            // The stored checksum is compared low byte first. For a sum of 1000, byte 254 must be
            // 232 and byte 255 must be 3.
            if ((dataReceived[254] != (byte)(sum % 256)) || (dataReceived[255] != (byte)(sum / 256)))
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }


            // Only a reply that passed both checks reaches the controls.
            SplitSetting();
            printer.ClosePort();
        }

        /// <summary>
        /// Copies fields from fixed offsets of dataReceived into the controls, so its offsets must
        /// mirror the ones ReplacePrintSetting writes. Out-of-range values fall back to the first
        /// list entry instead of throwing.
        /// </summary>
        private void SplitSetting()
        {
            //bluetooth information setting

            byte[] bluetoothname = new byte[10];
            for (int i = 0; i < 10; i++)
            {
                bluetoothname[i] = dataReceived[199 + i];
            }
            // The name occupies bytes 199 to 208 and the password bytes 20 to 23, both decoded
            // with the system's default code page. Zero bytes in unused positions stay in the
            // decoded text.
            txtBluetoothName.Text = System.Text.Encoding.Default.GetString(bluetoothname);

            byte[] pawword = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                pawword[i] = dataReceived[20 + i];
            }
            txtPassword.Text = System.Text.Encoding.Default.GetString(pawword);
            chkSimplePairing.Checked = dataReceived[162] == 1 ? true : false;

            if(dataReceived[83] == 0x00)
            {
                rdoAutoFeedLabelDisable.Checked = true;
            }
            else
            {
                rdoAutoFeedLabelEnable.Checked = true;
            }

              // Values other than 0 and 1 in bytes 100 and 113 leave the radio buttons as the
              // designer set them, where the Enable buttons start checked.
              if(dataReceived[100] == 0x00)          //100
            {
                rdoReprintDisable.Checked = true;
            }
            else if(dataReceived[100] == 0x01)
            {
                rdoReprintEnable.Checked = true;
            }

                if(dataReceived[113] == 0x00)
            {
                rdoPrintReprintHintD.Checked = true;
            }
            else if(dataReceived[113] == 0x01)
            {
                rdoPrintReprintHintE.Checked = true;
            }


            // Byte 34 is used directly as the list index when it fits the density list.
            if (dataReceived[34] < cmbPrintDensity.Items.Count)
            {
                cmbPrintDensity.SelectedIndex = dataReceived[34];
            }
            else
            {
                cmbPrintDensity.SelectedIndex = 0;
            }

            if (dataReceived[58] == 0x00 || dataReceived[58] == 0x01)
            {
                cmbJudgePaperMode.SelectedIndex = dataReceived[58];
            }
            else
            {
                cmbJudgePaperMode.SelectedIndex = 0;
            }

            txtPreventGluePaper.Text = dataReceived[114].ToString();

            // Byte 131 acts as a sign byte for the heat value in byte 130. With byte 131 nonzero
            // and byte 130 equal to 254, the shown value is -(255 - 254 + 1) = -2.
            if(dataReceived[131] == 0x00)
            {
                cmbHeatAdjust.Text = dataReceived[130].ToString();
            }
            else
            {
                cmbHeatAdjust.Text = (-(0xFF - dataReceived[130] + 1)).ToString();
            }


            // Stored speed values start at 2, so value v selects index v - 2. With three list
            // entries only 2, 3 and 4 are accepted, and anything else selects index 0.
            if(dataReceived[132] >= 2 && dataReceived[132] < this.cmbPrintSpeed.Items.Count + 2)
            {
                cmbPrintSpeed.SelectedIndex = (dataReceived[132] - 2);
            }
            else
            {
                cmbPrintSpeed.SelectedIndex = 0;
            }

        }

      
        /// <summary>
        /// 写设置
        /// </summary>
        /// 
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            bool brtn = false;

            // The password must hold exactly four characters after trimming, matching the four
            // bytes it gets in the block.
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }

            byte[] instructions = new byte[6];
            instructions[0] = 0x5A;
            instructions[1] = 0x5A;
            instructions[2] = 0x5A;
            instructions[3] = 0x43;
            instructions[4] = 0x57;
            instructions[5] = 0x20;

            // The port is opened again here because ReadSettings closed it after reading.
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                return;

            
            }

            try
            {
                // Form values overwrite their offsets in the block read at load time, and every
                // other byte goes back as it was read.
                ReplacePrintSetting();

                // The checksum is recomputed after the edits so bytes 254 and 255 match the new
                // contents.
                int sum = CreateCKSum();

                dataReceived[254] = (byte)(sum % 256);
                dataReceived[255] = (byte)(sum / 256);

                // The frame is the 6-byte command, the 256-byte block and a CR LF pair, 264 bytes
                // in all. The buffer has 270 bytes, but only the first 264 are sent.
                byte[] myData = new byte[270];
                myData[0] = instructions[0];
                myData[1] = instructions[1];
                myData[2] = instructions[2];
                myData[3] = instructions[3];
                myData[4] = instructions[4];
                myData[5] = instructions[5];
                for (int i = 0; i < 256; i++)
                {
                    myData[i + 6] = dataReceived[i];
                }

                byte[] appendData = new byte[2];
                appendData[0] = 0x0D;
                appendData[1] = 0x0A;
                // The CR LF pair lands at offset 256 + 6 = 262.
                Array.Copy(appendData, 0, myData, dataReceived.Length + instructions.Length, appendData.Length);

                brtn = printer.WriteData(myData, dataReceived.Length + instructions.Length + appendData.Length);
                if (!brtn)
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
                // The port is closed whether the write succeeds, fails or throws.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 覆盖原来的DataReceived中的值，准备重新写入打印机
        /// </summary>
        private void ReplacePrintSetting()
        {

            byte[] bluetoothname = new byte[10];
            // Bytes past the tenth are dropped, and a shorter name is padded with zeros up to ten
            // bytes.
            bluetoothname = System.Text.Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            for (int i = 0; i < 10; i++)
            {
                if (i < bluetoothname.Length)
                    dataReceived[199 + i] = bluetoothname[i];
                else
                    dataReceived[199 + i] = 0;
            }

            byte[] pawword = new byte[4];
            pawword = System.Text.Encoding.Default.GetBytes(this.txtPassword.Text);
            // The same truncate-and-pad rule applies to the four password bytes at offsets 20 to
            // 23.
            for (int i = 0; i < 4; i++)
            {
                if (i < pawword.Length)
                    dataReceived[20 + i] = pawword[i];
                else
                    dataReceived[20 + i] = 0;
            }

            dataReceived[162] = (byte)(chkSimplePairing.Checked ? 0x01 : 0x00); 


            dataReceived[34] = (byte)this.cmbPrintDensity.SelectedIndex;
            dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0x00 : 0x01);

            dataReceived[58] = (byte)this.cmbJudgePaperMode.SelectedIndex;
            // Speed is written from the selected item's text, not its index, while SplitSetting
            // reads it back as index plus 2. The two agree only if the items read 2, 3 and 4 in
            // order.
            dataReceived[132] = (byte)(byte.Parse(this.cmbPrintSpeed.Text));

            // Convert.ToInt16 followed by a byte cast keeps the low eight bits. CheckValue clamps
            // the box to 0..255 when it loses focus, so text in that range is stored as is.
            dataReceived[114] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);

            // Each button is tested on its own; if neither is checked, byte 100 keeps the value
            // read from the printer. Byte 113 below follows the same rule.
            if (rdoReprintDisable.Checked == true)
            {
                dataReceived[100] = 0x00;
            }
            if (rdoReprintEnable.Checked == true)
            {
                dataReceived[100] = 0x01;
            }


            if (rdoPrintReprintHintD.Checked == true)
            {
                dataReceived[113] = 0x00;
            }
            if (rdoPrintReprintHintE.Checked == true)
            {
                dataReceived[113] = 0x01;
            }

            // Zero or positive values go into byte 130 with sign byte 0. A negative value is
            // stored as its low eight bits with sign byte 0xFF, so -2 becomes 254 and 0xFF, which
            // SplitSetting turns back into -2.
            if(int.Parse(cmbHeatAdjust.Text)>=0)
            {
                dataReceived[130] = byte.Parse(cmbHeatAdjust.Text);
                dataReceived[131] = 0x00;
            }
            else if(int.Parse(cmbHeatAdjust.Text)<0)
            {
                dataReceived[130] = (byte)((int.Parse(cmbHeatAdjust.Text)) & 0xFF);
                dataReceived[131] = (byte)0xFF; 
            }
		}

        /// <summary>
        /// 计算所有数据的验证和		
        /// </summary>
        /// <returns></returns>
        private int CreateCKSum()
        {
            // Plain sum of bytes 0 to 253. The largest possible total, 254 × 255 = 64770, fits in
            // the two checksum bytes.
            int sum = 0;
            for (int i = 0; i < 254; i++)
                sum += dataReceived[i];

            return sum;
        }

        private void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Lets digits, '/' and backspace through; any other key is swallowed by setting
            // Handled.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                if ((e.KeyChar != 0x2F) && (e.KeyChar != 0x08))
                {
                    e.Handled = true;
                }
            }
        }

        private void CheckImportNumberBTN(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Lets printable ASCII from '!' to '~' through, plus DEL and backspace, so spaces and
            // non-ASCII characters cannot be typed into the Bluetooth name.
            if ((e.KeyChar < '!') || (e.KeyChar > '~'))
            {
                if ((e.KeyChar != 0x7F) && (e.KeyChar != 0x08))
                {
                    e.Handled = true;
                }
            }
        }
        private void CheckImportNumber1(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Digits, '.' and backspace pass. This filter serves both the glue-prevention box and
            // the password box.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                if ((e.KeyChar != 0x2E) && (e.KeyChar != 0x08))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs when a box loses focus. Any blank box becomes "0", and for the glue-prevention box
        /// numbers are clamped to 0..255, so "300" becomes "255".
        /// </summary>
        private void CheckValue(object sender, System.EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }

			if(sender==txtPreventGluePaper)
			{
				// Text that is not a whole number becomes "0", like an empty box.
				int glueValue;
				if(!int.TryParse(txtPreventGluePaper.Text.Trim(), out glueValue))
                    txtPreventGluePaper.Text = "0";

				// Parsing cannot fail here because the step above has already replaced non-numeric
				// text.
				if(int.Parse(txtPreventGluePaper.Text.Trim())>255)
                    txtPreventGluePaper.Text = "255";

                if(int.Parse(txtPreventGluePaper.Text.Trim())<0)
                    txtPreventGluePaper.Text = "0";
			}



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
        /// Texts, positions and list entries come from the form's resource file. This method also
        /// wires the Load handler, the key filters and the CheckValue focus-leave handler. The
        /// lists are drop-down-only, so the user can pick only listed entries.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_DL886W));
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
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox8.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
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
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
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
            // FormSetting_DL886W
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox6);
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
            this.Name = "FormSetting_DL886W";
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
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
