/*
 * Reads three printer settings into comboBox1, comboBox2 and comboBox3 when the form loads and
 * writes them back when OK is clicked. Each handler first checks the global TP582 configuration
 * string. If it contains TP582, the handler sends a fixed probe and reads up to 256 bytes. A
 * non-empty reply selects the key protocol, which builds getkey or setkey frames from the header
 * strings below; otherwise short escape-sequence commands are used. The handlers share the command
 * and reply buffers held in fields, so OK reads its replies into the buffer Load allocated. Each
 * handler opens the port at the start and closes it in finally, whatever its earlier state.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;


namespace BRITETO.Printer.Settings
{
	public partial class FormSetting_Deli_581 : Form
	{
		#region 打印机设置类
		 /// <summary>
		 /// These strings form the start of every key frame: Begin_CMD, then Get_CMD or Set_CMD,
		 /// then CMD_End give 7 + 6 + 2 = 15 characters, so the payload starts at byte 15.
		 /// </summary>
		 public static string CMD_End = "\x0D\x0A";
        public static string Begin_CMD = "\x1B\x1C& V1 ";
        public static string Get_CMD = "getkey" ;
        public static string Set_CMD = "setkey";
		private BasePrinter printer;
		byte[] bCMD;//写发送指令
		/// <summary>
		/// Reply buffer allocated in Load, one byte long when Load finishes, and reused by every
		/// read in btnOK_Click.
		/// </summary>
		byte[] bR;//读取数据长度
		int iRL;//写入数据长度
		string  sW;
		/// <summary>
		/// Value bytes of the setkey frame being built.
		/// </summary>
		byte[] Rk;
		public FormSetting_Deli_581(BasePrinter briteto)
		{
			
			InitializeComponent();
			printer = briteto;
		}


		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				printer.OpenPort();
				#region TP582新指令集
                // Byte count of the probe reply. It stays 0 when the TP582 setting is absent,
                // which sends the handler to the older commands.
                int iY = 0;
                if (GlobalConst.FormConfigurationPrinting_TP582.Contains(",TP582,"))
                {
                    bCMD = new byte[]
			  {0x1B,0x1C,0x26,0x20,0x56,0x31,0x20,0x67,0x65,0x74,0x76,0x61,0x6C,0x20,0x22,0x70,0x72,
                0x69,0x6E,0x74,0x65,0x72,0x5F,0x76,0x65,0x72,0x73,0x69,0x6F,0x6E,0x22,0x0D,0x0A};

                    printer.WriteData(bCMD, bCMD.Length);
                    System.Threading.Thread.Sleep(20);

                    int iLength2 = 0;
                    int iLeng = 256;//iLeng为总长度

                    // With iLeng at 256 the loop runs once and reads a single 256-byte block; iY
                    // keeps the count from that read.
                    for (int i = iLeng; i > 0; i = i - 1024)
                    {
                        iLength2 = i > 1024 ? 1024 : i;//iLength2 一次读取长度。
                        byte[] data = new byte[iLength2];
                        iY = printer.ReadDataS(ref data, 0, iLength2, true);
                    }
                }
                if (GlobalConst.FormConfigurationPrinting_TP582.Contains(",TP582,")
                   && iY > 0)
                {
                    // Parses comboBox1's text as a number and sends only its low byte.
                    Rk = new byte[] { (byte)Convert.ToInt32(comboBox1.Text) };
                    // Appends Rk.Length + 4 zero characters after the 15-byte header. Bytes 15 to
                    // 18 then receive the address, the two-byte parameter ID and the type, and the
                    // value starts at byte 19. A one-byte value gives a 20-byte frame.
                    sW = Begin_CMD + Set_CMD + CMD_End + new string('0', Rk.Length + 4);
                    // gb2312 encodes these ASCII characters as one byte each, so string positions
                    // equal byte positions.
                    bCMD = Encoding.GetEncoding("gb2312").GetBytes(sW);//sW字符串转换成Byte集
                    bCMD[15] = 0x01;//TP的地址（0X01）
                    bCMD[16] = 0xCB;//系统参数ID
                    bCMD[17] = 0x00;//系统参数ID
                    bCMD[18] = 0x01;//类型
                    for (int i = 0; i < Rk.Length; i++)
                    {
                        bCMD[19 + i] = Rk[i];
                    }
                    printer.WriteData(bCMD, bCMD.Length);
                    System.Threading.Thread.Sleep(20);
                    // Each write is followed by a read of the reply into the shared bR buffer;
                    // every later read overwrites the count.
                    iRL = printer.ReadData(ref bR, 0, bR.Length);
                    System.Threading.Thread.Sleep(20);
                    // The second setting uses two bytes, low byte first: 300 becomes 0x2C, 0x01.
                    // The frame grows to 21 bytes, with type 0x02.
                    Rk = intToBytes(Convert.ToInt32(comboBox2.Text));
                    sW = Begin_CMD + Set_CMD + CMD_End + new string('0', Rk.Length + 4);
                    bCMD = Encoding.GetEncoding("gb2312").GetBytes(sW);
                    bCMD[15] = 0x01;
                    bCMD[16] = 0xCC;
                    bCMD[17] = 0x00;
                    bCMD[18] = 0x02;
                    for (int i = 0; i < Rk.Length; i++)
                    {
                        bCMD[19 + i] = Rk[i];
                    }
                    printer.WriteData(bCMD, bCMD.Length);
                    System.Threading.Thread.Sleep(20);
                    iRL = printer.ReadData(ref bR, 0, bR.Length);
                    System.Threading.Thread.Sleep(20);
                    // The third setting sends comboBox3's list position, not its text.
                    Rk = new byte[] { (byte)comboBox3.SelectedIndex };
                    sW = Begin_CMD + Set_CMD + CMD_End + new string('0', Rk.Length + 4);
                    bCMD = Encoding.GetEncoding("gb2312").GetBytes(sW);
                    bCMD[15] = 0x01;
                    bCMD[16] = 0x2C;
                    bCMD[17] = 0x01;
                    bCMD[18] = 0x01;
                    for (int i = 0; i < Rk.Length; i++)
                    {
                        bCMD[19 + i] = Rk[i];
                    }
                    printer.WriteData(bCMD, bCMD.Length);
                    System.Threading.Thread.Sleep(20);
                    iRL = printer.ReadData(ref bR, 0, bR.Length);
                    System.Threading.Thread.Sleep(20);
                    
                    // A fixed command follows the three settings; only the length of its reply
                    // decides which message appears.
                    bCMD = new byte[]
                {0x1B,0x1C,0x26,0x20,0x56,0x31,0x20,0x64,0x6F,0x20,0x22,0x73,0x61,0x76,0x65,0x5F,0x70,0x61,
                    0x72,0x61,0x6D,0x5F,0x7A,0x6F,0x6E,0x65,0x22,0x0D,0x0A};
                    printer.WriteData(bCMD, bCMD.Length);
                    System.Threading.Thread.Sleep(20);
                    iRL = printer.ReadData(ref bR, 0, bR.Length);//无文档
                    System.Threading.Thread.Sleep(20);
                    
                    if (iRL > 0)
                        MessageBox.Show(ResourceMine.SettingsSuccess);
                    else
                        MessageBox.Show(ResourceMine.SettingsFailure);

                }
                else
                {
                    // Older protocol: comboBox1's position goes into the third byte of the first
                    // command.
                    bCMD = new byte[] { 29, 0x79, 0 };
                    bCMD[2] = (byte)comboBox1.SelectedIndex;
                    printer.WriteData(bCMD, bCMD.Length);

                    bCMD = new byte[] { 0x1C, 0 };
                    // comboBox3 position 0 sends 46; any other position sends 38.
                    bCMD[1] = Convert.ToByte(comboBox3.SelectedIndex == 0 ? 46 : 38);//0为46(38,46)
                    printer.WriteData(bCMD, bCMD.Length);

                    // comboBox2's position is passed unchanged; a return value of 1 means success.
                    int i = printer.SetPaperWidth(comboBox2.SelectedIndex);
                    if (i == 1)
                        MessageBox.Show(ResourceMine.SettingsSuccess);
                    else
                        MessageBox.Show(ResourceMine.SettingsFailure);
                }
				#endregion
			}
			catch (Exception error)
			{
				MessageBox.Show(error.Message);
			}
			finally
			{
				// Closes the port even if it was already open before this handler ran.
				printer.ClosePort();
			}


			// The form closes after every attempt, whether it succeeded or not.
			this.Close();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void FormSetting_Deli_581_Load(object sender, EventArgs e)
		{
			try
			{
				printer.OpenPort();
				int iL;
                int iY = 0;
                if (GlobalConst.FormConfigurationPrinting_TP582.Contains(",TP582,"))
                {
                    bCMD = new byte[]
                    { 0x1B,0x1C,0x26,0x20,0x56,0x31,0x20,0x67,0x65,0x74,0x76,0x61,0x6C,0x20,0x22,0x70,0x72,
                     0x69,0x6E,0x74,0x65,0x72,0x5F,0x76,0x65,0x72,0x73,0x69,0x6F,0x6E,0x22,0x0D,0x0A};

                    printer.WriteData(bCMD, bCMD.Length);
                    System.Threading.Thread.Sleep(20);

                    int iLength2 = 0;
                    int iLeng = 256;//iLeng为总长度

                    for (int i = iLeng; i > 0; i = i - 1024)
                    {
                        iLength2 = i > 1024 ? 1024 : i;//iLength2 一次读取长度。
                        byte[] data = new byte[iLength2];
                        iY = printer.ReadDataS(ref data, 0, iLength2, true);
                    }
                }
                if (GlobalConst.FormConfigurationPrinting_TP582.Contains(",TP582,") && iY > 0)
                {
                    // getkey frame: the 15-byte header plus four placeholder characters that bytes
                    // 15 to 18 overwrite, giving 19 bytes with no value part.
                    sW = Begin_CMD + Get_CMD + CMD_End + "0000";
                    bCMD = Encoding.GetEncoding("gb2312").GetBytes(sW);//把String分割成多个的Byte集
                    bCMD[15] = 0x01;//TP的地址（0X01）
                    bCMD[16] = 0xCB;//系统参数ID
                    bCMD[17] = 0x00;//系统参数ID
                    bCMD[18] = 0x01;
                    printer.WriteData(bCMD, bCMD.Length);
                    System.Threading.Thread.Sleep(20);
                    // One-byte reply, shown in decimal as comboBox1's text.
                    bR = new byte[1];
                    iL = printer.ReadData(ref bR, 0, bR.Length);

                    if (iL > 0)
                    {
                        comboBox1.Text = bR[0].ToString();
                    }
                    // The same frame is reused for each query; only the parameter ID and type
                    // bytes change.
                    bCMD[16] = 0xCC;
                    bCMD[17] = 0x00;
                    bCMD[18] = 0x02;
                    printer.WriteData(bCMD, bCMD.Length);
                    System.Threading.Thread.Sleep(20);
                    // Two-byte reply, decoded low byte first by BytesToint.
                    bR = new byte[2];
                    iL = printer.ReadData(ref bR, 0, bR.Length);
                    if (iL > 0)
                    {
                        comboBox2.Text = BytesToint(bR).ToString();
                    }
                    bCMD[16] = 0x2C;
                    bCMD[17] = 0x01;
                    bCMD[18] = 0x01;
                    printer.WriteData(bCMD, bCMD.Length);
                    System.Threading.Thread.Sleep(20);
                    bR = new byte[1];
                    iL = printer.ReadData(ref bR, 0, bR.Length);
                    if (iL > 0)
                    {
                        comboBox3.SelectedIndex = (Int32)bR[0];
                    }
                }
                else
                {
                    // The older protocol's three queries differ only in their last byte, 0, 1 or
                    // 2, one for each combo box.
                    bCMD = new byte[4] { 0x1B, 0x1B, 0, 0 };
                    printer.WriteData(bCMD, bCMD.Length);
                    System.Threading.Thread.Sleep(20);
                    bR = new byte[1];
                    iL = printer.ReadData(ref bR, 0, bR.Length, 3);
                    if (iL > 0)
                    {
                        comboBox1.SelectedIndex = (Int32)bR[0];
                    }

                    bCMD = new byte[] { 0x1B, 0x1B, 0, 1 };
                    printer.WriteData(bCMD, bCMD.Length);
                    System.Threading.Thread.Sleep(20);

                    iL = printer.ReadData(ref bR, 0, bR.Length, 3);
                    if (iL > 0)
                    {
                        // A reply of 1 selects the first entry, so the printer's value is one
                        // above the list position.
                        comboBox2.SelectedIndex = (Int32)(bR[0]) - 1;
                    }
                    bCMD = new byte[] { 0x1B, 0x1B, 0, 2 };
                    printer.WriteData(bCMD, bCMD.Length);
                    System.Threading.Thread.Sleep(20);
                    iL = printer.ReadData(ref bR, 0, bR.Length, 3);   
                    
                    if (iL > 0)
                    {
                        comboBox3.SelectedIndex = (Int32)bR[0];
                    }
                }
			}
			catch (Exception error)
			{
				MessageBox.Show(error.Message);
			}
			finally
			{
				printer.ClosePort();
			}
		}

  /// <summary>
  /// Splits the low 16 bits of value into two bytes, low byte first. Higher bits are dropped, so
  /// 70000 becomes 0x70, 0x11.
  /// </summary>
  public byte[] intToBytes(int value) {
     byte[] src = new byte[2];
     src[1] =  (byte) ((value>>8) & 0xFF);
     src[0] =  (byte) (value & 0xFF);
     return src;
    }

  /// <summary>
  /// Reverses intToBytes: src[0] is the low byte and src[1] the high byte, giving a result from 0
  /// to 65535. src needs at least two elements.
  /// </summary>
  public static int BytesToint(byte[] src) {
  int value = (int)(((src[1] & 0xFF) << 8)
    | (src[0] & 0xFF));
  return value;
     }
		#endregion

	}
}
