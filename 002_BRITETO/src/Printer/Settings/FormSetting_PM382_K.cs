/*
 * A Windows Forms dialog that reads a printer's stored parameters into its controls and writes the
 * edited values back. On load it fills the language- and model-dependent lists, then runs the read
 * handler, which opens the port if needed, pulls each parameter through a Command_Key instance and
 * maps the raw values to combo indexes, texts or check states. The OK handler walks the same
 * parameters in much the same order, turning each control back into a byte, short, int or 4-byte
 * array, optionally commits them with a save action on a PrinterGDS instance, then closes the
 * dialog. Both handlers share the printer, the login flag and the rule that a port they opened is
 * closed again in finally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Text;
using BRITETO.Printer;

namespace BRITETO.Printer.Settings
{
	public class FormSetting_PM382_K : Form
	{ 
		/// <summary>
		/// Printer whose port the handlers open and close and whose model name selects the
		/// model-specific branches; it is also handed to both command helpers.
		/// </summary>
		BasePrinter printer;
		/// <summary>
		/// Passed to every SetVal and GetVal as 1 when true and 0 when false. It starts true and
		/// changes only in DQA builds, where checking radioButton6 makes it false; the value then
		/// stays on the form between reads and writes.
		/// </summary>
		bool bWRCmdAlreadyLogIn = true;
		/// <summary>
		/// Reads and writes single parameters by their PARA_ key.
		/// </summary>
		Command_Key kicd;
		/// <summary>
		/// Issues DoActive actions (unlock, save parameter zone) and reads back the save result.
		/// </summary>
		PrinterGDS P_GDS;
		byte[] bCMD;
		int iRL;
		byte[] bR = new byte[1];

		/// <summary>
		/// Sets the paper-near-detect label and fills its combo from the string dictionary the
		/// current printer supplies. It must run before button1_Click, which selects an entry of
		/// this combo by caption.
		/// </summary>
		public void InitLanguage()
		{
			lblPaperNearDetect.Text = GlobalLangVar.SLang_All_00210006_11;

            System.Collections.Generic.Dictionary<string, string> dictPNP = new System.Collections.Generic.Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetPaperNearDetectInfo(ref dictPNP);

            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dictPNP, cmbPaperNearDetect);
		}

		private System.ComponentModel.IContainer components;

		public FormSetting_PM382_K(BasePrinter briteto)
		{
			// Controls must exist before the visibility changes below touch them.
			InitializeComponent();
			printer = briteto;
			kicd = new Command_Key(briteto);
        
			P_GDS = new PrinterGDS(printer);

			// The read-source radio group and the manual read button are shown only in DQA builds;
			// the read itself still runs once from the Load handler.
			groupBox8.Visible = GlobalConst.IsDQA;
			button1.Visible = GlobalConst.IsDQA;

			// comboBox10 and its label stay hidden even though Load fills the combo.
			this.comboBox10.Visible = false;
			this.label17.Visible = false;
		}

		/// <summary>
		/// Fills the lists that depend on language and model, then reads the printer's current
		/// values into the form by calling the read handler directly.
		/// </summary>
		private void FormSetting_Deli_801_Load(object sender, EventArgs e)
		{
			this.InitLanguage();

			// Wrapping the name in commas matches a whole entry of the comma-separated list, so a
			// model named A1 does not match an entry A12. For these models the serial framing
			// combos are disabled and the OK handler skips writing them.
			if (GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ","))
			{
				this.comboBox10.Enabled = false;
				this.comboBox10.Items.Clear();
				this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB"));

				this.cmbDataLength.Enabled = false;
				this.comboBox6.Enabled = false;	//cmbStopBits
				this.cmbParitySelecttion.Enabled = false;
			}
			else
			{
				this.comboBox10.Enabled = true;
				this.comboBox10.Items.Clear();
				this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB"));
				this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_VirtualCom"));

				this.cmbDataLength.Enabled = true;
				this.comboBox6.Enabled = true;	//cmbStopBits
				this.cmbParitySelecttion.Enabled = true;
			}
			
			// Handshaking captions must be loaded before the read below maps the flow mode to an
			// index in this combo.
			GlobalDalnerixVar.SetComboBoxItems(this.cmbHandshaking, GlobalDalnerixVar.Handshaking_Captions);
			
			// Null event args are passed because the read handler uses neither parameter.
			this.button1_Click(button1, null);
		}

		/// <summary>
		/// Writes every setting shown on the form to the printer, one SetVal per parameter, then
		/// reports success or the message of the first exception. The form closes afterwards
		/// whether or not the write succeeded.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			string captionIndex = "";
			int sub = 0;
			
			int inegative = 0;
			string posValue = "";
			string negtCaption = "";
			
			bool localBWRCmdAlreadyLogIn = true;
			bool blnDev_GDS_C_Res_need_read = false;
			int iRet = GlobalConstVar.CSKRState_Fail;
			
			bool localDevDOActiveRes = false;
			bool localDevReadDOActiveRes = false;
			
			int do_save_param_zone_Res = 0;

			// Remember whether the port was already open so the finally block closes it only if
			// this handler opened it.
			bool isPortOpen = printer.IsPortOpen;

			try
			{
				if (!isPortOpen)	printer.OpenPort();

				if (GlobalConst.IsDQA)
				{
					bWRCmdAlreadyLogIn = this.radioButton6.Checked ? false : true;
				}

				// When writing without the login flag, models in the factory-unlock list get an
				// unlock action first, before any parameter is written.
				if (bWRCmdAlreadyLogIn == false)
				{
					if (GlobalConst.FactoryUnlock_N31BT.Contains("," + printer.ModelName + ","))
					{
						P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
					}
				}

				GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ",");
            
				if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ","))
				{
					localDevReadDOActiveRes = true;
				}

				GlobalDalnerixVar.ClearReadBuffer(printer);

				// Holds the four bytes of the cut-buzzer parameter: enable flag, beep count,
				// beeping time and pause time, in that order.
				byte[] bTemp = new byte[4];

				//阿拉伯打印模式
				kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_arabic_print_mode, (byte)this.comboBox2.SelectedIndex);

				if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);

				//是否越南打印模式
				kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_vietnamese, (byte)this.comboBox11.SelectedIndex);

				if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);
				
				//打印浓度
				kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_print_density, byte.Parse(this.comboBox1.Text));

				if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);

				//中文模式(启用|取消), 编码方式
				if (this.comboBox3.SelectedIndex == 0)
				{
					// Index 0 of comboBox3 turns Chinese mode on (1); any other index turns it off
					// (0).
					kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_chinese_mode, (byte)1);		//中文模式
					if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);

					// Index 0 of comboBox12 sends no encoding at all; index k above 0 sends k - 1,
					// so index 2 writes 1. The read handler adds the 1 back.
					if (comboBox12.SelectedIndex > 0)
					{
						kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_select_encode, (byte)this.comboBox12.SelectedIndex - 1);		//编码方式
						if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);
					}
				}
				else
				{
					kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_chinese_mode, (byte)0);		//中文模式
					if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);
				}

				//打印宽度
				kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_print_width, Int16.Parse(this.cmbPaperWidth.Text.Substring(5, 3)));

				if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);

				//波特率
				kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_uart_baudrate, Int32.Parse(this.cmbBaudRate.Text));

				if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);

				// Models in the USB Type1 list skip data bits, stop bits and parity, matching the
				// combos disabled at load.
				if (!GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ","))
				{
					//数据位
					kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_uart_databits, byte.Parse(this.cmbDataLength.Text));

					if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);

					//停止位
					kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_uart_stopbits, (byte)this.comboBox6.SelectedIndex);

					if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);

					//校验方式
					kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_uart_parity, (byte)this.cmbParitySelecttion.SelectedIndex);

					if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);
				}

				//流控协议
				captionIndex = GlobalDalnerixVar.ItemIndex2ItemValue(this.cmbHandshaking.SelectedIndex,
					GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref sub);
            
				// ItemIndex2ItemValue maps the combo index to a flow-mode value through the
				// handshaking tables and sets sub to 1 only when it finds one; otherwise no flow
				// mode is written.
				if (sub == 1)
				{
					kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_uart_flow_mode, (byte)Convert.ToInt32(captionIndex));

					if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);
				}
            
				//字符代码页
				kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_character_code_page, byte.Parse(printer.GetCodeTableIndex(this.cmbCodepage.Text, "")));

				if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);

				//字符装饰集
				kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_international_character, (byte)this.cmbInternatCharSet.SelectedIndex);
            
				if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);

				//打印行末切纸控制
				kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_cut_enable, checkBox1.Checked ? 1 : 0);

				// Cover cut and power-on cut below are written only while end-of-line cut is
				// checked; otherwise neither is sent.
				if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);

				//切纸方式
				if (checkBox1.Checked)
				{
					//开盖纸切
					kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_cover_cut, this.radioButton1.Checked ? 1 : 0);
            
					if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);

					//开机纸切
					kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_poweron_cut, this.radioButton4.Checked ? 1 : 0);

					if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);
				}

				//打印换行
				kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_auto_line_feed, (byte)this.comboBox7.SelectedIndex);

				if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);
            
				//切纸蜂鸣器
				bTemp[0] = (byte)(this.checkBox2.Checked ? 1 : 0);
				// byte.Parse throws on text outside 0 to 255. CheckValue clamps these boxes when
				// focus leaves them, and any exception goes to the catch below and is shown as a
				// message.
				bTemp[1] = byte.Parse(this.txtBeepTimes.Text);
				bTemp[2] = byte.Parse(this.txtBeepingTime.Text);
				bTemp[3] = byte.Parse(this.txtTimeForStopBeeping.Text);

				// All four buzzer bytes go out as one parameter.
				kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_cut_buzzer_enable, bTemp);

				if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);

				//分辨率
				kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_dpi, (byte)this.comboBox9.SelectedIndex);

				if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);
                
				GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ",");
				
				//内置蜂鸣器
				kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_buzzer_enable, (byte)(this.checkBox3.Checked ? 1 : 0));

				if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);

				//蜂鸣器音量
				kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_buzzer_volum, (byte)(this.comboBox4.SelectedIndex + 1));

				if (blnDev_GDS_C_Res_need_read)		kicd.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, localBWRCmdAlreadyLogIn, ref iRet);

				// The dictionary is fetched again so the selected caption can be turned back into
				// its value; inegative is 1 only when the caption was found, and only then is the
				// parameter written.
				System.Collections.Generic.Dictionary<string, string> dictPNP = new System.Collections.Generic.Dictionary<string, string>();
				GlobalCmnDalnerixVar.CurrBriteto.GetPaperNearDetectInfo(ref dictPNP);

				negtCaption = this.cmbPaperNearDetect.Text;
				posValue = GlobalCmnDalnerixVar.DictCaption2Value(negtCaption, dictPNP, ref inegative);

				if (inegative == 1)		kicd.SetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_paper_near_end_enable, Byte.Parse(posValue));

				//保存SetKey,0;DoActive项

				if (GlobalConst.FTN_DevDOSaveParamZone.Contains("," + printer.ModelName + ","))
				{
					// For models that need an explicit save, the read buffer is cleared and the
					// save action is issued only after all parameter writes.
					GlobalDalnerixVar.ClearReadBuffer(printer);
            
					P_GDS.DoActive(PrinterGDS.DO_save_param_zone);

					// Models in the DoActive-result list also have the save reply checked; a false
					// result throws, so the failure text is shown instead of the success message.
					if (localDevReadDOActiveRes == true)
					{
						localDevDOActiveRes = P_GDS.DevReadDoActiveRes_DoSaveParamZone(ref do_save_param_zone_Res);
						if (!localDevDOActiveRes)	throw new Exception(PrinterConfigure.ResourceMine.SettingsFailure);
					}
				}

				MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
			}
			catch (Exception ex)
			{ 
				MessageBox.Show(ex.Message);
			}
			finally
			{
				// Close the port only if this handler opened it and it is still open.
				if (!isPortOpen && printer.IsPortOpen)	printer.ClosePort();
			}

			// Reached after success or a caught failure alike, so the dialog closes after OK
			// either way.
			Close();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			//cancel
			Close();
		}

		/// <summary>
		/// The cut-mode radio groups are usable only while end-of-line cut is checked; the read
		/// handler also triggers this when it changes Checked.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			this.groupBox2.Enabled = this.checkBox1.Checked;
			this.groupBox3.Enabled = this.checkBox1.Checked;
		}

		private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// 初始化设置界面
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			// Reads each parameter from the printer and shows it in the matching control; called
			// from Load and from the DQA-only button. On any exception it shows the message and
			// closes the form, so values already set before the failure are not left on screen for
			// editing.
			int sub = 0;
			int index = 0;
			int inegative = 0;
			string posValue = "";
			string negtCaption = "";

			bool isPortOpen = printer.IsPortOpen;

			try
			{
				if (!isPortOpen)	printer.OpenPort();
            
				int len = 0;
				// Width is read as a 16-bit value, baud rate into the int len, and most other
				// parameters into the single byte setValue, which each read overwrites.
				Int16 enableValue = 0;
				byte setValue = 0;
				byte[] bTemp = new byte[4];
            
				if (GlobalConst.IsDQA)
				{
					bWRCmdAlreadyLogIn = this.radioButton6.Checked ? false : true;
				}

				//阿拉伯打印模式
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_arabic_print_mode, ref setValue);
				// Raw byte values are used directly as combo indexes; a value outside a combo's
				// range makes the SelectedIndex setter throw, ending the read through the catch.
				this.comboBox2.SelectedIndex = setValue;
            
				//是否越南打印模式
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_vietnamese, ref setValue);
				this.comboBox11.SelectedIndex = setValue;

				//打印浓度
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_print_density, ref setValue);
				this.comboBox1.Text = setValue.ToString();

				//中文模式(启用|取消), 编码方式
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_chinese_mode, ref setValue);
				// Encoding is read only when Chinese mode is 1; the stored value v selects
				// comboBox12 index v + 1, the inverse of the write.
				if (setValue == 1)
				{
					kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_select_encode, ref setValue);
					this.comboBox3.SelectedIndex = 0;
					this.comboBox12.SelectedIndex = setValue + 1;
				}
				else
				{
					this.comboBox3.SelectedIndex = 1;
				}

				//打印宽度
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_print_width, ref enableValue);
				// Selects the first width caption whose text contains the decimal width, so a
				// width of 80 picks the first caption containing "80"; if none matches, the
				// selection is left as it was. The OK handler parses characters 5 to 7 of the
				// caption back into the number.
				int i = 0;
				for (i=0; i<this.cmbPaperWidth.Items.Count;i++)
				{
					if (this.cmbPaperWidth.Items[i].ToString().Contains(enableValue.ToString()))
						break;
				}
				if (i != cmbPaperWidth.Items.Count)
				{
					this.cmbPaperWidth.SelectedIndex = i;
				}
				
				//波特率  
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_uart_baudrate, ref len);
				this.cmbBaudRate.Text = len.ToString();

				//数据位
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_uart_databits, ref setValue);
				this.cmbDataLength.Text = setValue.ToString();

				//停止位
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_uart_stopbits, ref setValue);
				this.comboBox6.SelectedIndex = setValue;
            
				//校验方式
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_uart_parity, ref setValue);
				this.cmbParitySelecttion.SelectedIndex = setValue;
            
				//流控协议
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_uart_flow_mode, ref setValue);
				// ItemValue2ItemIndex is the inverse of the write-side mapping; the combo changes
				// only when sub reports a match.
				index = GlobalDalnerixVar.ItemValue2ItemIndex(setValue.ToString(), GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref sub);
            
				if (sub == 1)
				{
					this.cmbHandshaking.SelectedIndex = index;
				}

				//字符代码页
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_character_code_page, ref setValue);
				// GetCodeTableIndex is called here with the caption argument empty and the value
				// given, turning the numeric code page into a caption, the reverse of the call in
				// the OK handler.
				this.cmbCodepage.Text = printer.GetCodeTableIndex("", setValue.ToString());

				//字符装饰集
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_international_character, ref setValue);
				this.cmbInternatCharSet.SelectedIndex = setValue;

				//打印行末切纸控制
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_cut_enable, ref setValue);
				// setValue still holds the cut-enable value when the following if tests it, so the
				// cut modes are read only when it is 1.
				this.checkBox1.Checked = setValue == 1;

				//切纸方式
				if (setValue == 1)
				{
					//开盖纸切(不检查盖)
					kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_cover_cut, ref setValue);
					// A value of 1 checks radioButton1 and anything else radioButton2; power-on
					// cut below likewise chooses radioButton4 or radioButton3.
					if (setValue == 1)
					{
						this.radioButton1.Checked = true;
					}
					else
					{
						this.radioButton2.Checked = true;
					}

					//开机纸切(不检查盖)
					kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_poweron_cut, ref setValue);
					if (setValue == 1)
					{
						this.radioButton4.Checked = true;
					}
					else
					{
						this.radioButton3.Checked = true;
					}
				}
            
				//打印换行
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_auto_line_feed, ref setValue);
				this.comboBox7.SelectedIndex = setValue;

				//切纸蜂鸣器
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_cut_buzzer_enable, ref bTemp, (byte)bTemp.Length);
				// The array read fills the four buzzer bytes in the same order the OK handler
				// writes them.
				this.checkBox2.Checked = bTemp[0] == 1;
				this.txtBeepTimes.Text = bTemp[1].ToString();
				this.txtBeepingTime.Text = bTemp[2].ToString();
				this.txtTimeForStopBeeping.Text = bTemp[3].ToString();

				//分辨率
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_dpi, ref setValue);
				this.comboBox9.SelectedIndex = setValue;

				GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ",");

				//内置蜂鸣器
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_buzzer_enable, ref setValue);
				this.checkBox3.Checked = setValue == 1;

				//蜂鸣器音量
				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_buzzer_volum, ref setValue);
				// Volume 1 to 4 maps to index 0 to 3, and the OK handler adds 1 back; a value of 0
				// gives index -1, which clears the selection.
				this.comboBox4.SelectedIndex = setValue - 1;

				kicd.GetVal(bWRCmdAlreadyLogIn ? (byte)1 : (byte)0, Command_Key.PARA_paper_near_end_enable, ref setValue);

				System.Collections.Generic.Dictionary<string, string> dictPNP = new System.Collections.Generic.Dictionary<string, string>();
				GlobalCmnDalnerixVar.CurrBriteto.GetPaperNearDetectInfo(ref dictPNP);

				// The stored value is looked up in the paper-near-detect dictionary, and the combo
				// is set by caption only when inegative reports a match.
				posValue = setValue.ToString();
				negtCaption = GlobalCmnDalnerixVar.DictValue2Caption(posValue, dictPNP, ref inegative);
				if (inegative == 1)		GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbPaperNearDetect, negtCaption);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				// A failed read closes the dialog; the finally block still runs and closes a port
				// this handler opened.
				Close();
			}
			finally
			{
				if (!isPortOpen && printer.IsPortOpen)	printer.ClosePort();
			}
		}

		/// <summary>
		/// Lets only digits and backspace (character 8) into the buzzer boxes; any other key is
		/// swallowed by marking it handled.
		/// </summary>
		private void CheckImportNumber(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == 8))
				e.Handled = false;
			else
				e.Handled = true;
		}

		/// <summary>
		/// Runs when a buzzer box loses focus. An empty box becomes 0 and nothing else is checked;
		/// otherwise the beep count is clamped to 1..255 and the two time boxes to 1..64, so 300
		/// becomes 255 in the count box and 0 becomes 1.
		/// </summary>
		private void CheckValue(object sender, EventArgs e)
		{
			if (((TextBox)sender).Text.Trim() == "")
			{
				((TextBox)sender).Text = "0";
			}
			else if (sender == txtBeepTimes)
			{
				if (txtBeepTimes.Text.Trim() == "")
				{
					txtBeepTimes.Text = "1";
				}

				if (PublicFunction.ParseBoxValue(txtBeepTimes.Text.Trim()) > 255)
				{
					txtBeepTimes.Text = "255";
				}
				else if(PublicFunction.ParseBoxValue(txtBeepTimes.Text.Trim()) < 1)
				{
					txtBeepTimes.Text = "1";
				}
			}
			else if (sender == txtBeepingTime)
			{
				if (txtBeepingTime.Text.Trim() == "")
				{
					txtBeepingTime.Text = "1";
				}

				if (PublicFunction.ParseBoxValue(txtBeepingTime.Text.Trim()) > 64)
				{
					txtBeepingTime.Text = "64";
				}
				else if (PublicFunction.ParseBoxValue(txtBeepingTime.Text.Trim()) < 1)
				{
					txtBeepingTime.Text = "1";
				}
			}
			else if (sender == txtTimeForStopBeeping)
			{
				if (txtTimeForStopBeeping.Text.Trim() == "")
				{
					txtTimeForStopBeeping.Text = "1";
				}

				if (PublicFunction.ParseBoxValue(txtTimeForStopBeeping.Text.Trim()) > 64)
				{
					txtTimeForStopBeeping.Text = "64";
				}
				else if (PublicFunction.ParseBoxValue(txtTimeForStopBeeping.Text.Trim()) < 1)
				{
					txtTimeForStopBeeping.Text = "1";
				}
			}
		}

		/// <summary>
		/// 釋放所有正在使用的資源。
		/// </summary>
		/// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit Dispose, not during
			// finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Code generated by the Windows Form Designer
		/// <summary>
		/// 設計工具支援所需的方法 - 不要使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_PM382_K));
			this.btnOK = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.comboBox6 = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.cmbHandshaking = new System.Windows.Forms.ComboBox();
			this.cmbParitySelecttion = new System.Windows.Forms.ComboBox();
			this.cmbDataLength = new System.Windows.Forms.ComboBox();
			this.cmbBaudRate = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cmbPaperNearDetect = new System.Windows.Forms.ComboBox();
            this.lblPaperNearDetect = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.comboBox9 = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.cmbPaperWidth = new System.Windows.Forms.ComboBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbCodepage = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.txtBeepTimes = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.txtTimeForStopBeeping = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.txtBeepingTime = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.lblLang1 = new System.Windows.Forms.Label();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "button2");
			this.button2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// groupBox5
			// 
			resources.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Controls.Add(this.comboBox6);
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Controls.Add(this.cmbHandshaking);
			this.groupBox5.Controls.Add(this.cmbParitySelecttion);
			this.groupBox5.Controls.Add(this.cmbDataLength);
			this.groupBox5.Controls.Add(this.cmbBaudRate);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			// 
			// comboBox6
			// 
			resources.ApplyResources(this.comboBox6, "comboBox6");
			this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox6.FormattingEnabled = true;
			this.comboBox6.Items.AddRange(new object[] {
            resources.GetString("comboBox6.Items"),
            resources.GetString("comboBox6.Items1"),
            resources.GetString("comboBox6.Items2"),
            resources.GetString("comboBox6.Items3")});
			this.comboBox6.Name = "comboBox6";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label12.Name = "label12";
			// 
			// cmbHandshaking
			// 
			resources.ApplyResources(this.cmbHandshaking, "cmbHandshaking");
			this.cmbHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHandshaking.FormattingEnabled = true;
			this.cmbHandshaking.Items.AddRange(new object[] {
            resources.GetString("cmbHandshaking.Items"),
            resources.GetString("cmbHandshaking.Items1"),
            resources.GetString("cmbHandshaking.Items2"),
            resources.GetString("cmbHandshaking.Items3"),
            resources.GetString("cmbHandshaking.Items4")});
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
			// cmbDataLength
			// 
			resources.ApplyResources(this.cmbDataLength, "cmbDataLength");
			this.cmbDataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDataLength.FormattingEnabled = true;
			this.cmbDataLength.Items.AddRange(new object[] {
            resources.GetString("cmbDataLength.Items"),
            resources.GetString("cmbDataLength.Items1")});
			this.cmbDataLength.Name = "cmbDataLength";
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
            resources.GetString("cmbBaudRate.Items6")});
			this.cmbBaudRate.Name = "cmbBaudRate";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label8.Name = "label8";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label9.Name = "label9";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label10.Name = "label10";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label11.Name = "label11";
			// 
			// groupBox6
			// 
			resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.cmbPaperNearDetect);
            this.groupBox6.Controls.Add(this.lblPaperNearDetect);
			this.groupBox6.Controls.Add(this.comboBox10);
			this.groupBox6.Controls.Add(this.label17);
			this.groupBox6.Controls.Add(this.comboBox9);
			this.groupBox6.Controls.Add(this.label16);
			this.groupBox6.Controls.Add(this.comboBox7);
			this.groupBox6.Controls.Add(this.label14);
			this.groupBox6.Controls.Add(this.label13);
			this.groupBox6.Controls.Add(this.cmbPaperWidth);
			this.groupBox6.Controls.Add(this.comboBox1);
			this.groupBox6.Controls.Add(this.label1);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.TabStop = false;
            // 
            // cmbPaperNearDetect
            // 
            resources.ApplyResources(this.cmbPaperNearDetect, "cmbPaperNearDetect");
            this.cmbPaperNearDetect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperNearDetect.FormattingEnabled = true;
            this.cmbPaperNearDetect.Name = "cmbPaperNearDetect";
            // 
            // lblPaperNearDetect
            // 
            resources.ApplyResources(this.lblPaperNearDetect, "lblPaperNearDetect");
            this.lblPaperNearDetect.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblPaperNearDetect.Name = "lblPaperNearDetect";
			// 
			// comboBox10
			// 
			resources.ApplyResources(this.comboBox10, "comboBox10");
			this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox10.FormattingEnabled = true;
			this.comboBox10.Items.AddRange(new object[] {
            resources.GetString("comboBox10.Items"),
            resources.GetString("comboBox10.Items1")});
			this.comboBox10.Name = "comboBox10";
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label17.Name = "label17";
			// 
			// comboBox9
			// 
			resources.ApplyResources(this.comboBox9, "comboBox9");
			this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox9.FormattingEnabled = true;
			this.comboBox9.Items.AddRange(new object[] {
            resources.GetString("comboBox9.Items"),
            resources.GetString("comboBox9.Items1")});
			this.comboBox9.Name = "comboBox9";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label16.Name = "label16";
			// 
			// comboBox7
			// 
			resources.ApplyResources(this.comboBox7, "comboBox7");
			this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox7.FormattingEnabled = true;
			this.comboBox7.Items.AddRange(new object[] {
            resources.GetString("comboBox7.Items"),
            resources.GetString("comboBox7.Items1")});
			this.comboBox7.Name = "comboBox7";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label14.Name = "label14";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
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
            resources.GetString("cmbPaperWidth.Items2"),
            resources.GetString("cmbPaperWidth.Items3"),
            resources.GetString("cmbPaperWidth.Items4")});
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
            resources.GetString("comboBox1.Items3")});
			this.comboBox1.Name = "comboBox1";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label1.Name = "label1";
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.checkBox1);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// groupBox3
			// 
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Controls.Add(this.radioButton3);
			this.groupBox3.Controls.Add(this.radioButton4);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// radioButton3
			// 
			resources.ApplyResources(this.radioButton3, "radioButton3");
			this.radioButton3.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.TabStop = true;
			this.radioButton3.UseVisualStyleBackColor = true;
			// 
			// radioButton4
			// 
			resources.ApplyResources(this.radioButton4, "radioButton4");
			this.radioButton4.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.TabStop = true;
			this.radioButton4.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.radioButton2);
			this.groupBox2.Controls.Add(this.radioButton1);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// radioButton2
			// 
			resources.ApplyResources(this.radioButton2, "radioButton2");
			this.radioButton2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// radioButton1
			// 
			resources.ApplyResources(this.radioButton1, "radioButton1");
			this.radioButton1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.TabStop = true;
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// checkBox1
			// 
			resources.ApplyResources(this.checkBox1, "checkBox1");
			this.checkBox1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// groupBox7
			// 
			resources.ApplyResources(this.groupBox7, "groupBox7");
			this.groupBox7.Controls.Add(this.comboBox12);
			this.groupBox7.Controls.Add(this.label19);
			this.groupBox7.Controls.Add(this.comboBox11);
			this.groupBox7.Controls.Add(this.label18);
			this.groupBox7.Controls.Add(this.comboBox2);
			this.groupBox7.Controls.Add(this.label2);
			this.groupBox7.Controls.Add(this.comboBox3);
			this.groupBox7.Controls.Add(this.label3);
			this.groupBox7.Controls.Add(this.cmbCodepage);
			this.groupBox7.Controls.Add(this.label6);
			this.groupBox7.Controls.Add(this.cmbInternatCharSet);
			this.groupBox7.Controls.Add(this.label7);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.TabStop = false;
			// 
			// comboBox12
			// 
			resources.ApplyResources(this.comboBox12, "comboBox12");
			this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox12.FormattingEnabled = true;
			this.comboBox12.Items.AddRange(new object[] {
            global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1,
            resources.GetString("comboBox12.Items"),
            resources.GetString("comboBox12.Items1")});
			this.comboBox12.Name = "comboBox12";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label19.Name = "label19";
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
			this.label18.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label18.Name = "label18";
			// 
			// comboBox2
			// 
			resources.ApplyResources(this.comboBox2, "comboBox2");
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2"),
            resources.GetString("comboBox2.Items3")});
			this.comboBox2.Name = "comboBox2";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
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
			this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label3.Name = "label3";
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
			this.label6.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label6.Name = "label6";
			// 
			// cmbInternatCharSet
			// 
			resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
			this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInternatCharSet.FormattingEnabled = true;
			this.cmbInternatCharSet.Items.AddRange(new object[] {
            resources.GetString("cmbInternatCharSet.Items"),
            resources.GetString("cmbInternatCharSet.Items1"),
            resources.GetString("cmbInternatCharSet.Items2"),
            resources.GetString("cmbInternatCharSet.Items3"),
            resources.GetString("cmbInternatCharSet.Items4"),
            resources.GetString("cmbInternatCharSet.Items5"),
            resources.GetString("cmbInternatCharSet.Items6"),
            resources.GetString("cmbInternatCharSet.Items7"),
            resources.GetString("cmbInternatCharSet.Items8"),
            resources.GetString("cmbInternatCharSet.Items9"),
            resources.GetString("cmbInternatCharSet.Items10"),
            resources.GetString("cmbInternatCharSet.Items11"),
            resources.GetString("cmbInternatCharSet.Items12"),
            resources.GetString("cmbInternatCharSet.Items13"),
            resources.GetString("cmbInternatCharSet.Items14"),
            resources.GetString("cmbInternatCharSet.Items15")});
			this.cmbInternatCharSet.Name = "cmbInternatCharSet";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label7.Name = "label7";
			// 
			// groupBox8
			// 
			resources.ApplyResources(this.groupBox8, "groupBox8");
			this.groupBox8.Controls.Add(this.radioButton5);
			this.groupBox8.Controls.Add(this.radioButton6);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.TabStop = false;
			// 
			// radioButton5
			// 
			resources.ApplyResources(this.radioButton5, "radioButton5");
			this.radioButton5.Checked = true;
			this.radioButton5.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.TabStop = true;
			this.radioButton5.UseVisualStyleBackColor = true;
			// 
			// radioButton6
			// 
			resources.ApplyResources(this.radioButton6, "radioButton6");
			this.radioButton6.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.UseVisualStyleBackColor = true;
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// groupBox9
			// 
			resources.ApplyResources(this.groupBox9, "groupBox9");
			this.groupBox9.Controls.Add(this.label5);
			this.groupBox9.Controls.Add(this.label15);
			this.groupBox9.Controls.Add(this.label20);
			this.groupBox9.Controls.Add(this.txtBeepTimes);
			this.groupBox9.Controls.Add(this.label21);
			this.groupBox9.Controls.Add(this.label22);
			this.groupBox9.Controls.Add(this.txtTimeForStopBeeping);
			this.groupBox9.Controls.Add(this.label23);
			this.groupBox9.Controls.Add(this.label24);
			this.groupBox9.Controls.Add(this.txtBeepingTime);
			this.groupBox9.Controls.Add(this.label25);
			this.groupBox9.Controls.Add(this.checkBox2);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.TabStop = false;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label5.Name = "label5";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label15.Name = "label15";
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label20.Name = "label20";
			// 
			// txtBeepTimes
			// 
			resources.ApplyResources(this.txtBeepTimes, "txtBeepTimes");
			this.txtBeepTimes.Name = "txtBeepTimes";
			this.txtBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
			this.txtBeepTimes.Leave += new System.EventHandler(this.CheckValue);
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label21.Name = "label21";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label22.Name = "label22";
			// 
			// txtTimeForStopBeeping
			// 
			resources.ApplyResources(this.txtTimeForStopBeeping, "txtTimeForStopBeeping");
			this.txtTimeForStopBeeping.Name = "txtTimeForStopBeeping";
			this.txtTimeForStopBeeping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
			this.txtTimeForStopBeeping.Leave += new System.EventHandler(this.CheckValue);
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label23.Name = "label23";
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label24.Name = "label24";
			// 
			// txtBeepingTime
			// 
			resources.ApplyResources(this.txtBeepingTime, "txtBeepingTime");
			this.txtBeepingTime.Name = "txtBeepingTime";
			this.txtBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
			this.txtBeepingTime.Leave += new System.EventHandler(this.CheckValue);
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label25.Name = "label25";
			// 
			// checkBox2
			// 
			resources.ApplyResources(this.checkBox2, "checkBox2");
			this.checkBox2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// groupBox12
			// 
			resources.ApplyResources(this.groupBox12, "groupBox12");
			this.groupBox12.Controls.Add(this.comboBox4);
			this.groupBox12.Controls.Add(this.label4);
			this.groupBox12.Controls.Add(this.checkBox3);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.TabStop = false;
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
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.label4.Name = "label4";
			// 
			// checkBox3
			// 
			resources.ApplyResources(this.checkBox3, "checkBox3");
			this.checkBox3.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.UseVisualStyleBackColor = true;
			// 
			// lblLang1
			// 
			resources.ApplyResources(this.lblLang1, "lblLang1");
			this.lblLang1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
			this.lblLang1.Name = "lblLang1";
			// 
			// FormSetting_PM382_K
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblLang1);
			this.Controls.Add(this.groupBox12);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSetting_PM382_K";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.FormSetting_Deli_801_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Designer-created controls; their captions and list items come from the form's resources.
		/// </summary>
		private Button btnOK;
		private Button button2;
		private GroupBox groupBox5;
		private ComboBox comboBox6;
		private Label label12;
		private ComboBox cmbHandshaking;
		private ComboBox cmbParitySelecttion;
		private ComboBox cmbDataLength;
		private ComboBox cmbBaudRate;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private GroupBox groupBox6;
		private ComboBox comboBox10;
		private Label label17;
		private ComboBox comboBox9;
		private Label label16;
		private ComboBox comboBox7;
		private Label label14;
		private GroupBox groupBox1;
		private GroupBox groupBox3;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		private GroupBox groupBox2;
		private RadioButton radioButton2;
		private RadioButton radioButton1;
		private CheckBox checkBox1;
		private Label label13;
		private ComboBox cmbPaperWidth;
		private ComboBox comboBox1;
		private Label label1;
		private GroupBox groupBox7;
		private ComboBox comboBox11;
		private Label label18;
		private ComboBox comboBox2;
		private Label label2;
		private ComboBox comboBox3;
		private Label label3;
		private ComboBox cmbCodepage;
		private Label label6;
		private ComboBox cmbInternatCharSet;
		private Label label7;
		private ComboBox comboBox12;
		private Label label19;
		private GroupBox groupBox8;
		private RadioButton radioButton5;
		private RadioButton radioButton6;
		private Button button1;
		private GroupBox groupBox9;
		private CheckBox checkBox2;
		private GroupBox groupBox12;
		private ComboBox comboBox4;
		private Label label4;
		private CheckBox checkBox3;
		private Label label15;
		private Label label20;
		private TextBox txtBeepTimes;
		private Label label21;
		private Label label22;
		private TextBox txtTimeForStopBeeping;
		private Label label23;
		private Label label24;
		private TextBox txtBeepingTime;
		private Label label25;
		private Label label5;
		private Label lblLang1;
        /// <summary>
        /// Unlike the other combos, this one gets its items at run time from the printer's
        /// paper-near-detect dictionary.
        /// </summary>
        private ComboBox cmbPaperNearDetect;
        private Label lblPaperNearDetect;
	}
}
