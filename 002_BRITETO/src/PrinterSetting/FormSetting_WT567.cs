/*
 * Reads a printer's settings into drop-down lists when the dialog loads, and writes the chosen
 * values back when the write button is pressed. Some values come from query commands sent over the
 * printer's port, whose replies are parsed by byte. Others come from the PrinterGDS store through
 * GetVal and SetVal. Both handlers open the port only if it is closed, and close it only if they
 * opened it. The paper-type list decides which speed list is shown and how the speed is converted,
 * both when reading and when writing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
	/// <summary>
	/// Holds one printer connection and one PrinterGDS store for its lifetime, both built from the
	/// BasePrinter passed to the constructor.
	/// </summary>
	public class FormSetting_WT567 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Every command and reply in this dialog passes through this object.
        /// </summary>
        private BasePrinter printer;

        //设置[更改为一致波特率]命令
        private byte[] R1 = new byte[]{0x1D,0x28,0x45,0x02,0x00,0x0C,0x01};
        //[自定义设置ESC P命令使用情况]命令
        private byte[] R2 = new byte[]{0x1D,0x28,0x45,0x02,0x00,0x06,0x05};//读取默认的速度
        /// <summary>
        /// Reply buffer, reallocated before each read to the length that reply is expected to have.
        /// </summary>
        private byte[] bR = new byte[7];
        /// <summary>
        /// Source and destination for the settings that are not queried from the device.
        /// </summary>
        private PrinterGDS pg;

		public FormSetting_WT567(BasePrinter pr)
		{
			InitializeComponent();
            this.printer = pr;
            // pg wraps the same printer, so its GetVal and SetVal calls share the port state
            // managed by the handlers.
            this.pg = new PrinterGDS(pr);
		}

        /// <summary>
        /// All reads share one try block, so the first exception stops every later read. Controls
        /// filled before the failure keep their values.
        /// </summary>
        private void FormSetting_WT567_Load(object sender, System.EventArgs e)
        {
            // True when the port was already open; in that case this handler neither opens nor
            // closes it.
            bool needCloseComm = printer.IsPortOpen;
            string TagValue = "";
            try
            {
                if (!needCloseComm)
                    printer.OpenPort();

                // R1 is sent first with selector byte 6 at 0x01. The reply is read until a 0x00
                // byte, into at most 11 bytes.
                printer.WriteData(R1, R1.Length);
                System.Threading.Thread.Sleep(30);//延迟30毫秒
                bR = new byte[9 + 2]; //数组大小=返回长度位值+9+2 ==>变动位减9减2
                printer.ReadDataUtilEOF(bR, 0, 0x00, bR.Length);
                // Bytes 4 to 10 are decoded with the system default encoding, and trailing NULs
                // are trimmed off.
                String temp = Encoding.Default.GetString(bR, 4, 7);
                String s = temp.TrimEnd(new char[] { '\0' });
                cmbBaudRate.Text = s;

                // R1 is a field, so these overwrites of byte 6 last for the life of the form.
                R1[6] = 0x02;
                printer.WriteData(R1, R1.Length);
                System.Threading.Thread.Sleep(30);//延迟30毫秒
                bR = new byte[1 + 5]; //数组大小=返回长度位值+5 ==>变动位减5
                printer.ReadData(ref bR);

                // Reply byte 4 is an ASCII digit; values below '0' are clamped to index 0. For
                // example, 0x31 gives index 1, and an index past the list's end throws and stops
                // loading.
                if (bR[4] < 0x30) bR[4] = 0x30;
                cmbParitySelecttion.SelectedIndex = bR[4] - 0x30;

                R1[6] = 0x03;
                printer.WriteData(R1, R1.Length);
                System.Threading.Thread.Sleep(30);//延迟30毫秒
                bR = new byte[1 + 5]; //数组大小=返回长度位值+5 ==>变动位减5
                printer.ReadData(ref bR);

                // Same digit-to-index rule as parity, here with selector 0x03.
                if (bR[4] < 0x30) bR[4] = 0x30;
                cmbHandshaking.SelectedIndex = bR[4] - 0x30;

                TagValue = pg.GetVal(PrinterGDS.PARA_fetch_sns);
                // An empty or "disable" stored value counts as 0 and "enable" as 1. Any other
                // non-numeric one makes int.Parse throw, which skips every later read.
                TagValue = (TagValue == "" || TagValue == "disable") ? "0" : (TagValue == "enable") ? "1" : TagValue;
                comboBox3.SelectedIndex = int.Parse(TagValue);

                // Unlike the digit replies, byte 4 here is used as the index directly. For
                // example, a reply of 2 selects the third density entry.
                printer.WriteData(R2, R2.Length);
                System.Threading.Thread.Sleep(30);//延迟30毫秒
                bR = new byte[1 + 5]; //数组大小=返回长度位值+5 ==>变动位减5
                printer.ReadData(ref bR);
                comboBox1.SelectedIndex = (int)bR[4];

                TagValue = pg.GetVal(PrinterGDS.PARA_code_page);
                // "codepage" gives 2, "950" gives 1, and anything else, including "936" or empty,
                // gives 0. This mirrors the strings the write handler stores.
                if (TagValue == "codepage")
                    comboBox2.SelectedIndex = 2;
                else if (TagValue == "950")
                    comboBox2.SelectedIndex = 1;
                else
                    comboBox2.SelectedIndex = 0;

                // R2 byte 6 stays at 0x08 until the speed query below changes it to 0x06.
                R2[6] = 0x08; //codepage 和baud共用此命令
                printer.WriteData(R2, R2.Length);
                System.Threading.Thread.Sleep(30);//延迟30毫秒
                bR = new byte[1 + 5]; //数组大小=返回长度位值+5 ==>变动位减5
                printer.ReadData(ref bR);
                // The reply byte is passed as a decimal string in the second argument. The write
                // handler calls the same method with the text in the first argument and parses the
                // result as a byte.
                cmbCodepage.Text = printer.GetCodeTableIndex("", bR[4].ToString());

                TagValue = pg.GetVal(PrinterGDS.PARA_print_width);
                TagValue = (TagValue == "") ? "160" : TagValue;
                // A stored number other than 160, 360 or 448 falls back to the first width. A
                // non-numeric value throws.
                switch (int.Parse(TagValue))
                {
                    case 160:
                        cmbPaperWidth.SelectedIndex = 0;
                        break;
                    case 360:
                        cmbPaperWidth.SelectedIndex = 1;
                        break;
                    case 448:
                        cmbPaperWidth.SelectedIndex = 2;
                        break;
                    default:
                        cmbPaperWidth.SelectedIndex = 0;
                        break;
                }

                TagValue = pg.GetVal(PrinterGDS.PARA_paper_type);
                // Save stores type 3 as the letter "A", read back here as 3.
                TagValue = (TagValue == "") ? "0" : (TagValue == "A") ? "3" : TagValue;
                // Stored 1 and 2 map to indexes 2 and 1, and stored 0 and 3 map to themselves.
                // Setting comboBox5 here fires its change handler, which rebuilds the speed list
                // before the speed is read below.
                switch (int.Parse(TagValue))
                {
                    case 0:
                        comboBox5.SelectedIndex = 0;
                        break;
                    case 1:
                        comboBox5.SelectedIndex = 2;
                        break;
                    case 2:
                        comboBox5.SelectedIndex = 1;
                        break;
                    case 3:
                        comboBox5.SelectedIndex = 3;
                        break;
                    default:
                        comboBox5.SelectedIndex = 0;
                        break;
                }

                R2[6] = 0x06;
                printer.WriteData(R2, R2.Length);
                System.Threading.Thread.Sleep(30);//延迟30毫秒
                bR = new byte[1 + 5]; //数组大小=返回长度位值+5 ==>变动位减5
                printer.ReadData(ref bR);
                // Speeds start at 0x32 (50) and step by 15 for type 3, by 25 otherwise. For
                // example, 0x64 gives (100-50)/25 = 2, and for type 3 0x50 gives (80-50)/15 = 2.
                // This depends on comboBox5 having been set above.
                if (comboBox5.SelectedIndex == 3)
                    comboBox4.SelectedIndex = (bR[4] - 0x32) / 15;
                else
                    comboBox4.SelectedIndex = (bR[4] - 0x32) / 25;

                TagValue = pg.GetVal(PrinterGDS.PARA_viet_mode);
                TagValue = (TagValue == "") ? "0" : TagValue;
                // Empty counts as 0. Any other value must already be a valid index.
                comboBox11.SelectedIndex = int.Parse(TagValue);
            }
            catch (Exception ex)
            {
                // Only the message is shown; the dialog stays open with whatever was loaded.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Checks IsPortOpen as well, so a port that is already closed is not closed again.
                if (!needCloseComm && printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Commands are sent in a fixed order: start, baud, parity, handshake, width, density,
        /// speed, code table, save, paper type. Then the store values are written. The arrays are
        /// local, so each click starts from the same bytes.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            //________________________________获取串口方式写配置____________________________
            byte[] R9 = new byte[] { 0x1D, 0x28, 0x45, 0x03, 0x00, 0x01, 0x49, 0x4E };
            // Byte 6 selects the setting and byte 7 carries the value; both are overwritten before
            // each send.
            byte[] R0 = new byte[]{0x1D,0x28,0x45,0x03,0x00,0x0B,0x00,0x00};//设置蓝牙配置命令
            byte[] R3 = new byte[] { 0x1D, 0x28, 0x4B, 0x02, 0x00, 0x32, 0x00 };//黑标纸距离下一次打印偏移值0~100)
            byte[] R4 = new byte[] { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x05, 0x00, 0x00, 0x00 };//打印密度
            // Bytes 7 to 12 carry the baud rate as six ASCII digit codes, set by the switch below.
            byte[] R5 = new byte[] { 0x1D, 0x28, 0x45, 0x08, 0x00, 0x0B, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };//波特率

            // Sent after all the set commands and followed by a 3-byte reply read.
            byte[] R7 = new byte[] { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x02, 0x4F, 0x55, 0x54 };

            bool needCloseComm = printer.IsPortOpen;
            try
            {

                if (!needCloseComm)
                    printer.OpenPort();

                /*starts printer*/
                printer.WriteData(R9, R9.Length);
                // The 3-byte reply to the start command is read but not checked.
                System.Threading.Thread.Sleep(30);
                bR = new byte[3];
                printer.ReadData(ref bR);

                // If nothing is selected (index -1), no case runs and bytes 7 to 12 stay 0x00.
                switch (cmbBaudRate.SelectedIndex)
                {
                    case 0:
                        R5[7] = 0x30;
                        R5[8] = 0x30;
                        R5[9] = 0x32;
                        R5[10] = 0x34;
                        R5[11] = 0x30;
                        R5[12] = 0x30;
                        break;
                    case 1:
                        R5[7] = 0x30;
                        R5[8] = 0x30;
                        R5[9] = 0x34;
                        R5[10] = 0x38;
                        R5[11] = 0x30;
                        R5[12] = 0x30;
                        break;
                    case 2:
                        R5[7] = 0x30;
                        R5[8] = 0x30;
                        R5[9] = 0x39;
                        R5[10] = 0x36;
                        R5[11] = 0x30;
                        R5[12] = 0x30;
                        break;
                    case 3:
                        R5[7] = 0x30;
                        R5[8] = 0x31;
                        R5[9] = 0x34;
                        R5[10] = 0x34;
                        R5[11] = 0x30;
                        R5[12] = 0x30;
                        break;
                    case 4:
                        R5[7] = 0x30;
                        R5[8] = 0x31;
                        R5[9] = 0x39;
                        R5[10] = 0x32;
                        R5[11] = 0x30;
                        R5[12] = 0x30;
                        break;
                    case 5:
                        R5[7] = 0x30;
                        R5[8] = 0x33;
                        R5[9] = 0x38;
                        R5[10] = 0x34;
                        R5[11] = 0x30;
                        R5[12] = 0x30;
                        break;
                    case 6:
                        R5[7] = 0x30;
                        R5[8] = 0x35;
                        R5[9] = 0x37;
                        R5[10] = 0x36;
                        R5[11] = 0x30;
                        R5[12] = 0x30;
                        break;
                    case 7:
                        R5[7] = 0x31;
                        R5[8] = 0x31;
                        R5[9] = 0x35;
                        R5[10] = 0x32;
                        R5[11] = 0x30;
                        R5[12] = 0x30;
                        break;
                }
                // Sent without reading any reply, as are the parity, handshake, width, density,
                // speed and code-table commands.
                printer.WriteData(R5, R5.Length);

                //next 读取 和 停止五项 中第二项
                R0[6] = 0x02;
                // Adds 0x30, which reverses the subtraction in the load handler. For example,
                // index 2 is sent as 0x32.
                R0[7] = (byte)(cmbParitySelecttion.SelectedIndex + 0x30);
                printer.WriteData(R0, R0.Length);


                //next 读取 和 停止五项 中第三项
                R0[6] = 0x03;
                R0[7] = (byte)(cmbHandshaking.SelectedIndex + 0x30);
                printer.WriteData(R0, R0.Length);

                //next  设置纸张宽度
                R4[6] = 0x03;
                // The width goes in bytes 7 and 8, low byte first: 0xA0,0x00 = 160; 0x68,0x01 =
                // 360; 0xC0,0x01 = 448. These are the same numbers the load handler maps from the
                // store.
                switch (cmbPaperWidth.SelectedIndex)
                {
                    case 0:
                        R4[7] = 0xA0;
                        R4[8] = 0;    //58mm
                        break;
                    case 1:
                        R4[7] = 0x68;
                        R4[8] = 1;    //80mm
                        break;
                    case 2:
                        R4[7] = 0xC0;
                        R4[8] = 1;    //80mm
                        break;
                }
                printer.WriteData(R4, R4.Length);

                //next: 设置打印密度 默认值为07
                R4[6] = 0x05;
                // The raw index is sent, matching the load handler, which uses the reply byte as
                // the index.
                R4[7] = (byte)comboBox1.SelectedIndex;
                R4[8] = 0;

                printer.WriteData(R4, R4.Length);

                //next: 设置打印速度  value 可选值: 0x32 0x4B 0x64 0x7D 50,75,100,125
                if (comboBox5.SelectedIndex == 3)
                {
                    // For type 3 the speed index itself, 0 to 3, is sent in R3 byte 6 instead of a
                    // speed value in R4.
                    R3[6] = (byte)comboBox4.SelectedIndex;
                    printer.WriteData(R3, R3.Length);
                }
                else
                {
                    R4[6] = 0x06;
                    R4[8] = 0;
                    switch (comboBox4.SelectedIndex)
                    {
                        case 0:
                            R4[7] = 0x32;
                            break;
                        case 1:
                            R4[7] = 0x4B;
                            break;
                        case 2:
                            R4[7] = 0x64;
                            break;
                        case 3:
                            R4[7] = 0x7D;
                            break;
                    }
                    printer.WriteData(R4, R4.Length);
                }

                //最后:设置codepage
                R4[6] = 0x08;
                // byte.Parse throws if the result is not a number from 0 to 255. That aborts the
                // click before the save command is sent.
                R4[7] = byte.Parse(printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));
                R4[8] = 0;
                printer.WriteData(R4, R4.Length);

                //_______________保存配置_____________
                printer.WriteData(R7, R7.Length);
                byte[] t = new byte[3];
                // This read uses a different ReadData overload from the earlier reads; its extra
                // arguments are passed as shown.
                printer.ReadData(ref t, 0, t.Length, 0, false);


                //________________________________获取串口方式写配置____________________________

                //注意此项为最后一项
                if (comboBox5.SelectedIndex == 3)
                    pg.SetVal(PrinterGDS.PARA_paper_type, "A", false);
                else
                {
                    // For types 0 to 2 the list index itself goes in byte 3. Type 3 is only
                    // recorded in the store, as "A", which the load handler reads back as 3.
                    byte[] bt = new byte[] { 0x1b, 0x63, 0x30, 0x00 };
                    bt[3] = (byte)comboBox5.SelectedIndex;
                    printer.WriteData(bt, bt.Length);
                }

                // Stored as the index number, which the load handler parses straight back into an
                // index.
                pg.SetVal(PrinterGDS.PARA_viet_mode, comboBox11.SelectedIndex.ToString());
                // Stores the strings that the load handler maps back to 0 and 1.
                pg.SetVal(PrinterGDS.PARA_fetch_sns, (comboBox3.SelectedIndex == 0) ? "disable" : "enable");


                // This default covers index 2 and also the case where nothing is selected.
                string codePage = "codepage";
                switch (comboBox2.SelectedIndex)
                {
                    case 0: codePage = "936"; break;
                    case 1: codePage = "950"; break;
                }
                pg.SetVal(PrinterGDS.PARA_code_page, codePage);


                // Reached only if every command and store write above completed without throwing.
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!needCloseComm && printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        /// <summary>
        /// Starting at 0 means the first change to type 3 triggers a rebuild, while moves among
        /// types 0 to 2 never do.
        /// </summary>
        int iPY = 0;
        /// <summary>
        /// iPY holds the last paper type. The speed list is rebuilt only when moving into or out of
        /// type 3, because types 0 to 2 share one list. The speed position is kept across the
        /// rebuild.
        /// </summary>
        private void comboBox5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox5.SelectedIndex == iPY) return;
            if (comboBox5.SelectedIndex < 3 && iPY < 3) return;

            // May be -1 when nothing is selected, and restoring -1 leaves the rebuilt list with no
            // selection.
            int iSpeed = comboBox4.SelectedIndex;
            comboBox4.Items.Clear();
            if (comboBox5.SelectedIndex != 3)
            {
                comboBox4.Items.Add("50mm/s");
                comboBox4.Items.Add("75mm/s");
                comboBox4.Items.Add("100mm/s");
                comboBox4.Items.Add("125mm/s");
            }
            else
            {
                comboBox4.Items.Add("50mm/s");
                comboBox4.Items.Add("65mm/s");
                comboBox4.Items.Add("80mm/s");
                comboBox4.Items.Add("95mm/s");
            }
            // The same position maps to a different speed: index 2 is "100mm/s" in one list and
            // "80mm/s" in the other.
            comboBox4.SelectedIndex = iSpeed;

            // Updated only after a rebuild, because the early returns above leave it unchanged.
            iPY = comboBox5.SelectedIndex;
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Managed components are disposed only on an explicit dispose, not from a finalizer.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_WT567));
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.cmbHandshaking = new System.Windows.Forms.ComboBox();
			this.cmbParitySelecttion = new System.Windows.Forms.ComboBox();
			this.cmbBaudRate = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.cmbPaperWidth = new System.Windows.Forms.ComboBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbCodepage = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnWrite = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBox11
			// 
			resources.ApplyResources(this.comboBox11, "comboBox11");
			this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox11.FormattingEnabled = true;
			this.comboBox11.Items.AddRange(new object[] {
											   resources.GetString("comboBox11.Items"),
											   resources.GetString("comboBox11.Items1"),
											   resources.GetString("comboBox11.Items2")});
			this.comboBox11.Name = "comboBox11";
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label18.Name = "label18";
			// 
			// groupBox5
			// 
			resources.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Controls.Add(this.cmbHandshaking);
			this.groupBox5.Controls.Add(this.cmbParitySelecttion);
			this.groupBox5.Controls.Add(this.cmbBaudRate);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			// 
			// cmbHandshaking
			// 
			resources.ApplyResources(this.cmbHandshaking, "cmbHandshaking");
			this.cmbHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHandshaking.FormattingEnabled = true;
			this.cmbHandshaking.Items.AddRange(new object[] {
											   resources.GetString("cmbHandshaking.Items"),
											   resources.GetString("cmbHandshaking.Items1")});
			this.cmbHandshaking.Name = "cmbHandshaking";
			// 
			// cmbParitySelecttion
			// 
			resources.ApplyResources(this.cmbParitySelecttion, "cmbParitySelecttion");
			this.cmbParitySelecttion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbParitySelecttion.FormattingEnabled = true;
			this.cmbParitySelecttion.Items.AddRange(new object[] {
											   resources.GetString("cmbParitySelecttion.Items"),
											   resources.GetString("cmbParitySelecttion.Items1"),
											   resources.GetString("cmbParitySelecttion.Items2")});
			this.cmbParitySelecttion.Name = "cmbParitySelecttion";
			// 
			// cmbBaudRate
			// 
			resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
			this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBaudRate.FormattingEnabled = true;
			this.cmbBaudRate.Items.AddRange(new object[] {
											   resources.GetString("cmbBaudRate.Items"),
											   resources.GetString("cmbBaudRate.Items1"),
											   resources.GetString("cmbBaudRate.Items2"),
											   resources.GetString("cmbBaudRate.Items3"),
											   resources.GetString("cmbBaudRate.Items4"),
											   resources.GetString("cmbBaudRate.Items5"),
											   resources.GetString("cmbBaudRate.Items6"),
											   resources.GetString("cmbBaudRate.Items7")});
			this.cmbBaudRate.Name = "cmbBaudRate";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label8.Name = "label8";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label9.Name = "label9";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label11.Name = "label11";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label13.Name = "label13";
			// 
			// cmbPaperWidth
			// 
			resources.ApplyResources(this.cmbPaperWidth, "cmbPaperWidth");
			this.cmbPaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPaperWidth.FormattingEnabled = true;
			this.cmbPaperWidth.Items.AddRange(new object[] {
											   resources.GetString("cmbPaperWidth.Items"),
											   resources.GetString("cmbPaperWidth.Items1"),
											   resources.GetString("cmbPaperWidth.Items2")});
			this.cmbPaperWidth.Name = "cmbPaperWidth";
			// 
			// comboBox1
			// 
			resources.ApplyResources(this.comboBox1, "comboBox1");
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
											   resources.GetString("comboBox1.Items"),
											   resources.GetString("comboBox1.Items1"),
											   resources.GetString("comboBox1.Items2"),
											   resources.GetString("comboBox1.Items3"),
											   resources.GetString("comboBox1.Items4")});
			this.comboBox1.Name = "comboBox1";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label1.Name = "label1";
			// 
			// cmbCodepage
			// 
			resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
			this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCodepage.FormattingEnabled = true;
			this.cmbCodepage.Items.AddRange(new object[] {
											   resources.GetString("cmbCodepage.Items"),
											   resources.GetString("cmbCodepage.Items1"),
											   resources.GetString("cmbCodepage.Items2"),
											   resources.GetString("cmbCodepage.Items3"),
											   resources.GetString("cmbCodepage.Items4"),
											   resources.GetString("cmbCodepage.Items5"),
											   resources.GetString("cmbCodepage.Items6"),
											   resources.GetString("cmbCodepage.Items7"),
											   resources.GetString("cmbCodepage.Items8"),
											   resources.GetString("cmbCodepage.Items9"),
											   resources.GetString("cmbCodepage.Items10"),
											   resources.GetString("cmbCodepage.Items11"),
											   resources.GetString("cmbCodepage.Items12"),
											   resources.GetString("cmbCodepage.Items13"),
											   resources.GetString("cmbCodepage.Items14"),
											   resources.GetString("cmbCodepage.Items15"),
											   resources.GetString("cmbCodepage.Items16"),
											   resources.GetString("cmbCodepage.Items17"),
											   resources.GetString("cmbCodepage.Items18"),
											   resources.GetString("cmbCodepage.Items19"),
											   resources.GetString("cmbCodepage.Items20"),
											   resources.GetString("cmbCodepage.Items21"),
											   resources.GetString("cmbCodepage.Items22"),
											   resources.GetString("cmbCodepage.Items23"),
											   resources.GetString("cmbCodepage.Items24"),
											   resources.GetString("cmbCodepage.Items25"),
											   resources.GetString("cmbCodepage.Items26"),
											   resources.GetString("cmbCodepage.Items27"),
											   resources.GetString("cmbCodepage.Items28"),
											   resources.GetString("cmbCodepage.Items29"),
											   resources.GetString("cmbCodepage.Items30"),
											   resources.GetString("cmbCodepage.Items31"),
											   resources.GetString("cmbCodepage.Items32"),
											   resources.GetString("cmbCodepage.Items33"),
											   resources.GetString("cmbCodepage.Items34"),
											   resources.GetString("cmbCodepage.Items35"),
											   resources.GetString("cmbCodepage.Items36"),
											   resources.GetString("cmbCodepage.Items37"),
											   resources.GetString("cmbCodepage.Items38"),
											   resources.GetString("cmbCodepage.Items39"),
											   resources.GetString("cmbCodepage.Items40"),
											   resources.GetString("cmbCodepage.Items41"),
											   resources.GetString("cmbCodepage.Items42"),
											   resources.GetString("cmbCodepage.Items43"),
											   resources.GetString("cmbCodepage.Items44"),
											   resources.GetString("cmbCodepage.Items45")});
			this.cmbCodepage.Name = "cmbCodepage";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label6.Name = "label6";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label4.Name = "label4";
			// 
			// comboBox2
			// 
			resources.ApplyResources(this.comboBox2, "comboBox2");
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Items.AddRange(new object[] {
											   resources.GetString("comboBox2.Items"),
											   resources.GetString("comboBox2.Items1"),
											   resources.GetString("comboBox2.Items2")});
			this.comboBox2.Name = "comboBox2";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label2.Name = "label2";
			// 
			// comboBox3
			// 
			resources.ApplyResources(this.comboBox3, "comboBox3");
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Items.AddRange(new object[] {
											   resources.GetString("comboBox3.Items"),
											   resources.GetString("comboBox3.Items1")});
			this.comboBox3.Name = "comboBox3";
			// 
			// comboBox4
			// 
			resources.ApplyResources(this.comboBox4, "comboBox4");
			this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox4.FormattingEnabled = true;
			this.comboBox4.Items.AddRange(new object[] {
											   resources.GetString("comboBox4.Items"),
											   resources.GetString("comboBox4.Items1"),
											   resources.GetString("comboBox4.Items2"),
											   resources.GetString("comboBox4.Items3")});
			this.comboBox4.Name = "comboBox4";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label3.Name = "label3";
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnWrite
			// 
			resources.ApplyResources(this.btnWrite, "btnWrite");
			this.btnWrite.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.UseVisualStyleBackColor = true;
			this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label5.Name = "label5";
			// 
			// comboBox5
			// 
			resources.ApplyResources(this.comboBox5, "comboBox5");
			this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox5.FormattingEnabled = true;
			this.comboBox5.Items.AddRange(new object[] {
											   resources.GetString("comboBox5.Items"),
											   resources.GetString("comboBox5.Items1"),
											   resources.GetString("comboBox5.Items2"),
											   resources.GetString("comboBox5.Items3")});
			this.comboBox5.Name = "comboBox5";
			this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
			// 
			// FormSetting_WT567
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label5);
			this.Controls.Add(this.comboBox5);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnWrite);
			this.Controls.Add(this.comboBox4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBox3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.comboBox2);
			this.Controls.Add(this.cmbCodepage);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.cmbPaperWidth);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.comboBox11);
			this.Controls.Add(this.label18);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSetting_WT567";
			this.ShowIcon = false;
			this.Load += new System.EventHandler(this.FormSetting_WT567_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Value stored under PARA_viet_mode.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cmbHandshaking;
        private System.Windows.Forms.ComboBox cmbParitySelecttion;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbPaperWidth;
        /// <summary>
        /// Print density, read from and written to the device as a raw index.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Selects which string is stored under PARA_code_page.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Index 0 is stored as "disable" and index 1 as "enable" under PARA_fetch_sns.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox3;
        /// <summary>
        /// Speed list; its items are replaced by the paper-type change handler.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Paper type; index 3 selects the alternate speed list and conversion.
        /// </summary>
        private ComboBox comboBox5;



    }
}
