/*
 * Shows and edits a printer's configuration switches in a dialog, by one of two paths picked by
 * model name. Models listed in GlobalConst.DIPSetting_Newi9A are read and written one parameter at
 * a time through Command_Key GetVal and SetVal, with PrinterGDS unlocking parameters before
 * writing and saving them after. Other models use raw byte commands: GetHardwareInfo sets
 * isSoftDIP and IsHaveBlackFlag, GetPortDIP splits the two switch bytes into int fields, and
 * SetCmbBoxSelectIndex shows those fields in the controls. Writing runs the reverse chain,
 * ReadCmbOrRdbSelectInfo then CreateWriteDIPCommand, into the shared writeByte array. SetPrinter
 * has to run before the form loads, since Load reads printer.ModelName.
 */
using BRITETO.Printer;
namespace JalnoTra
{
	public class FormSetingDIP : System.Windows.Forms.Form
	{
		/// <summary>
		/// Interface kinds that GetPortInfo turns into display text.
		/// </summary>
		public enum port
		{
			LPT,
			USB,
			COM,
			TCP,
			WIFI,
			Fiscal
		}

		/// <summary>
		/// Static, so it is shared by every instance of the form; btnWrite_Click resets all five
		/// bytes before each write, and CreateWriteDIPCommand fills indexes 3 and 4 with the switch
		/// bytes.
		/// </summary>
		private static byte[] writeByte = new byte[5];
		/// <summary>
		/// Masks indexed by bit position with 0 as the high bit, e.g. position 0 gives 128 and
		/// position 7 gives 1; GetBit and SetBit both index it, so pos must be 0 to 7.
		/// </summary>
		private static byte[] bitsHelper = new byte[]
		{
			128,
			64,
			32,
			16,
			8,
			4,
			2,
			1
		};
		/// <summary>
		/// Counts reads on the raw-byte path; the success message shows only when it is above 1, so
		/// the automatic read from Load stays silent.
		/// </summary>
		private int isFirstLoad = 0;
		private BasePrinter printer;
		private Command_Key kicd;
        private PrinterGDS P_GDS;
		/// <summary>
		/// Passed as the first argument of every GetVal and SetVal call: 0 when
		/// GlobalConst.IsFactory is set, otherwise 1.
		/// </summary>
		private byte byteLevel;
		/// <summary>
		/// Switch bytes from the last raw-byte read; btnWrite_Click compares the new bytes against
		/// them to spot an unchanged setting.
		/// </summary>
		private byte[] dipByte = null;
		/// <summary>
		/// Starts from a hardware info bit, is then replaced by the printer's memory-switch reply
		/// and by the checkbox handler; only the value 1 selects Command.GET_DIP at the final read.
		/// </summary>
		private int isSoftDIP = 0;
		/// <summary>
		/// Soft mode as it was at read time, so a write still goes out when only the checkbox
		/// changed and both switch bytes are the same.
		/// </summary>
		private bool IsSoftDIPWhenRead = false;
		/// <summary>
		/// These fields hold one decoded bit each (0 or 1), except cmbBaundSelectionSelect, a baud
		/// combo index 0 to 6, and rdcPrintDensity, a density choice 1 to 4.
		/// </summary>
		private int rdbLineFeedSelect = 0;
		private int cmbHandshakingSelect = 0;
		private int cmbDataLengthSelect = 0;
		private int cmbParityCheckSelect = 0;
		private int cmbParitySelectionSelect = 0;
		private int cmbBaundSelectionSelect = 0;
		private int cmbBaundSelectionSelect1 = 0;
		private int cmbBaundSelectionSelect2 = 0;
		private int cmbBaundSelectionSelect3 = 0;
		private int rdcBootMode = 0;
		private int rdcInternalBellControl = 0;
		private int rdcAutoCutter = 0;
		private int rdcBUSYCondition = 0;
		private int rdcPrintDensity = 0;
		private int rdcPrintDensity1 = 0;
		private int rdcPrintDensity2 = 0;
		private int rdcNearEndSensorStatus = 0;
		private int rdcDPI = 0;
		private int rdcPrintLabel = 0;
		/// <summary>
		/// Decides whether bit 7 of switch byte 1 is shown as the black flag setting or as a
		/// language mode.
		/// </summary>
		private bool IsHaveBlackFlag = false;
		/// <summary>
		/// Decides whether bit 0 of switch byte 1 is read and written as the DPI choice or as the
		/// near-end sensor status.
		/// </summary>
		private bool IsDPISetting = false;
		/// <summary>
		/// Drives the enabled state of the serial settings group through SetDIPControlsStatus; the
		/// code only ever sets it to true, so it stays true across later reads.
		/// </summary>
		private bool IsCOMPort = false;
		private bool IsEldatro = false;
		private bool HaveSoftBK = false;
		private bool HaveHardBK = false;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnRead;
		private System.Windows.Forms.Button btnWrite;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.ComboBox cmbHandshaking;
		private System.Windows.Forms.ComboBox cmbDataLength;
		private System.Windows.Forms.ComboBox cmbBaudRate;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox gpbPrinterMode;
		private System.Windows.Forms.RadioButton rdbEnglishMode;
		private System.Windows.Forms.RadioButton rdbChineseMode;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.RadioButton rdbLFE;
		private System.Windows.Forms.RadioButton rdbLFD;
		private System.Windows.Forms.GroupBox gpbNearEndSensorStatus;
		private System.Windows.Forms.RadioButton rdbSensorStatusEnable;
		private System.Windows.Forms.RadioButton rdbSensorStatusDisable;
		private System.Windows.Forms.GroupBox gpbPrintDensity;
		private System.Windows.Forms.RadioButton rdbPrintDensity4;
		private System.Windows.Forms.RadioButton rdbPrintDensity3;
		private System.Windows.Forms.RadioButton rdbPrintDensity2;
		private System.Windows.Forms.RadioButton rdbPrintDensity1;
		private System.Windows.Forms.GroupBox gpbBUSYCondition;
		private System.Windows.Forms.RadioButton rdbBUSYOff;
		private System.Windows.Forms.RadioButton rdbBUSYON;
		private System.Windows.Forms.GroupBox gpbAutoCutter;
		private System.Windows.Forms.RadioButton rdbCutterEnable;
		private System.Windows.Forms.RadioButton rdbCutterDisable;
		private System.Windows.Forms.GroupBox gpbInternalbellcontrol;
		private System.Windows.Forms.RadioButton rdbBellEnable;
		private System.Windows.Forms.RadioButton rdbBellDisable;
		private System.Windows.Forms.TextBox txtPort;
		private System.Windows.Forms.Label labPort;
		private System.Windows.Forms.GroupBox gpbBlackFlag;
		private System.Windows.Forms.RadioButton rdbBlackFlagEnable;
		private System.Windows.Forms.RadioButton rdbBlackFlagDisable;
		private System.Windows.Forms.ComboBox cmbParitySelecttion;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkMemorySwitchMode;
		private System.Windows.Forms.GroupBox gpbDPI;
		private System.Windows.Forms.RadioButton rdo203;
		private System.Windows.Forms.RadioButton rdo180;
		private System.Windows.Forms.Button btnSetSwitch;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox gpbPrintLabel;
		private System.Windows.Forms.RadioButton rdoPLEnable;
		private System.Windows.Forms.RadioButton rdoPLDisable;
		private System.Windows.Forms.GroupBox gpbEldatro;
		private System.Windows.Forms.RadioButton rdbEnglishMode1;
		private System.Windows.Forms.RadioButton rdoPortuguese;
		public FormSetingDIP()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Has to run before the form is shown: Load and both buttons use printer, kicd and P_GDS,
		/// which are created only here.
		/// </summary>
		public void SetPrinter(BasePrinter pt)
		{
			this.printer = pt;
			this.kicd = new Command_Key(pt);
            this.P_GDS = new PrinterGDS(pt);
			this.byteLevel = (byte)(GlobalConst.IsFactory ? 0 : 1);
		}
		private void FormSetingDIP_Load(object sender, System.EventArgs e)
		{
			try
			{
				// False for two model names only; every other model treats bit 0 of byte 1 as DPI.
				this.IsDPISetting = (!(this.printer.ModelName == "DT-210") && !(this.printer.ModelName == "DT-230"));
				if (this.printer.ModelName == "ELDATRO i7")
				{
					this.IsEldatro = true;
					this.gpbNearEndSensorStatus.Enabled = false;
					this.gpbInternalbellcontrol.Visible = false;
					this.gpbAutoCutter.Enabled = false;
					this.groupBox9.Enabled = false;
					this.gpbPrinterMode.Visible = false;
					this.gpbPrintLabel.Visible = true;
					this.gpbPrintLabel.BringToFront();
					// On the first load IsHaveBlackFlag is still false because GetHardwareInfo has
					// not run yet, so the black flag group hides here; btnRead_Click applies the
					// same rule again once the flag is known.
					this.gpbBlackFlag.Visible = this.IsHaveBlackFlag;
					this.gpbEldatro.Visible = !this.IsHaveBlackFlag;
					// When the black-flag group is hidden, the Eldatro group shares its place and
					// has to be brought to the front to show.
					if (!this.IsHaveBlackFlag)
					{
						this.gpbEldatro.BringToFront();
					}
				}
                // The model name is wrapped in commas before the lookup, so a name matches only as
                // a whole comma-delimited entry and not as part of a longer name.
                if (GlobalConst.DIPSetting_Newi9A.Contains("," + this.printer.ModelName + ","))
                {
                    this.gpbBUSYCondition.Visible = false;
                    this.groupBox1.Visible = false;
                    this.groupBox9.Enabled = true;
                    this.gpbPrinterMode.Visible = true;
                    this.gpbInternalbellcontrol.Visible = false;
                    // The auto cutter group moves into the print label group's place, since the
                    // layout of this path hides other groups.
                    this.gpbAutoCutter.Location = this.gpbPrintLabel.Location;
                    
                }

				// Runs the same read as the Read button; for the per-parameter models it returns
				// early, before any raw-byte command is sent.
				this.btnRead_Click(sender, e);
				// Applied after the read because the DPI and near-end sensor groups share bit 0 of
				// byte 1, and only one of them is shown.
				this.gpbNearEndSensorStatus.Visible = (!this.IsDPISetting);
				this.gpbDPI.Visible = this.IsDPISetting;
			}
			catch (System.Exception ex)
			{
                BRITETO.Printer.CurrentError.ExceptionHandler.ProcessException(this, ex);
				this.Close();
			}
		}
		/// <summary>
		/// Fills the controls from the printer. Per-parameter models get one GetVal call per
		/// setting; other models go through hardware info, a memory-switch query, an interface
		/// query and then the switch bytes, and any step can stop early with a message box.
		/// </summary>
		private void btnRead_Click(object sender, System.EventArgs e)
		{
            if (GlobalConst.DIPSetting_Newi9A.Contains("," + this.printer.ModelName + ","))
            {
                byte[] value = new byte[1];
                // One single-byte buffer is reused for each read, and each result is taken from
                // value[0] just after its own call.
                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_auto_line_feed, ref value, (byte)value.Length);
                if (value[0] == 0)
                {
                    this.rdbLFD.Checked = true;
                }
                else
                {
                    this.rdbLFE.Checked = true;
                }
                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_print_density, ref value, (byte)value.Length);
                // A value outside 0 to 3 leaves every density radio button as it was.
                switch (value[0])
                {
                    case 0:
                        this.rdbPrintDensity1.Checked = true;
                        break;
                    case 1:
                        this.rdbPrintDensity2.Checked = true;
                        break;
                    case 2:
                        this.rdbPrintDensity3.Checked = true;
                        break;
                    case 3:
                        this.rdbPrintDensity4.Checked = true;
                        break;
                }
                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_dpi, ref value, (byte)value.Length);
                if (value[0] == 0)
                {
                    this.rdo180.Checked = true;
                }
                else
                {
                    this.rdo203.Checked = true;
                }
                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_select_encode, ref value, (byte)value.Length);
                if (value[0] == 0)
                {
                    this.rdbChineseMode.Checked = true;
                }
                else
                {
                    this.rdbEnglishMode.Checked = true;
                }
                int val = 0;
                // The baud rate is read through the int overload and shown as the combo text;
                // btnWrite_Click parses that text back with int.Parse.
                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_uart_baudrate, ref val);
                this.cmbBaudRate.Text = val.ToString();

                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_uart_parity, ref value, (byte)value.Length);
                // The raw value becomes the combo index directly; a value above 2 is out of range
                // for the three parity items and throws.
                this.cmbParitySelecttion.SelectedIndex = value[0];
                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_uart_databits, ref value, (byte)value.Length);
                // 8 data bits selects index 0 and any other value selects index 1; btnWrite_Click
                // maps index 0 back to 8 and anything else to 7.
                this.cmbDataLength.SelectedIndex = (value[0] == 8 ? 0 : 1);

                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_uart_flow_mode, ref value, (byte)value.Length);
                this.cmbHandshaking.SelectedIndex = value[0];

                this.kicd.GetVal(this.byteLevel, Command_Key.PARA_cut_enable, ref value, (byte)value.Length);
                if (value[0] == 0)
                {
                    this.rdbCutterDisable.Checked = true;
                }
                else
                {
                    this.rdbCutterEnable.Checked = true;
                }


                return;
            }

			this.isFirstLoad++;
			if (!this.printer.IsPortOpen)
			{
				this.printer.OpenPort();
			}
			// GetHardwareInfo needs at least two bytes in this reply; it sets isSoftDIP and
			// IsHaveBlackFlag, which the rest of this method depends on.
			byte[] printerHardwareInfo = this.printer.GetPrinterHardwareInfo(Command.GET_HARDWARE_SETTING);
			this.GetHardwareInfo(printerHardwareInfo);
			this.IsSoftDIPWhenRead = ((uint)this.isSoftDIP > 0u);
			// When the hardware reports soft mode, the memory-switch query is skipped and its
			// checkbox and button are hidden.
			if (this.isSoftDIP == 1)
			{
				this.chkMemorySwitchMode.Visible = false;
				this.btnSetSwitch.Visible = false;
			}
			else
			{
				this.chkMemorySwitchMode.Visible = true;
				this.btnSetSwitch.Visible = true;
				byte[] array = new byte[]
				{
					18,
					38,
					0
				};
				// Only the first two bytes of the three-byte array are sent; the single-byte reply
				// tells whether memory-switch mode is on.
				this.printer.WriteData(array, 2);
				System.Threading.Thread.Sleep(100);
				byte[] array2 = new byte[1];
				int num = this.printer.ReadData(ref array2);
				if (num == 0)
				{
					System.Windows.Forms.MessageBox.Show("Read Error!");
					return;
				}
				// isSoftDIP takes the raw reply byte; setting Checked next can also rewrite it to
				// 0 or 1 through chkMemorySwitchMode_CheckedChanged when the box state changes.
				this.isSoftDIP = (int)array2[0];
				this.chkMemorySwitchMode.Checked = (array2[0] > 0);
				this.groupBox7.Enabled = this.chkMemorySwitchMode.Checked;
				this.groupBox9.Enabled = this.chkMemorySwitchMode.Checked;
				this.btnRead.Enabled = this.chkMemorySwitchMode.Checked;
				this.btnWrite.Enabled = this.chkMemorySwitchMode.Checked;
				// With memory-switch mode off, the settings groups and both Read and Write stay
				// disabled and no switch bytes are read.
				if (!this.chkMemorySwitchMode.Checked)
				{
					return;
				}
			}
			byte[] array3 = new byte[]
			{
				18,
				37,
				0
			};
			// Again only two bytes are sent; the single-byte reply is an interface code from 0 to
			// 7 that picks the port label below.
			this.printer.WriteData(array3, 2);
			System.Threading.Thread.Sleep(100);
			byte[] array4 = new byte[1];
			int num2 = this.printer.ReadData(ref array4);
			if (num2 == 0)
			{
				System.Windows.Forms.MessageBox.Show("Read Error!");
				return;
			}
			// The serial group starts disabled here, and only serial-capable interface codes below
			// set IsCOMPort.
			this.groupBox9.Enabled = false;
			byte b = array4[0];
			switch (b)
			{
			case 0:
				this.txtPort.Text = MyResources.USB;
				break;
			case 1:
				this.txtPort.Text = MyResources.COM;
				this.IsCOMPort = true;
				break;
			case 2:
				this.txtPort.Text = MyResources.LPT;
				break;
			case 3:
				this.txtPort.Text = MyResources.TCP;
				// For this interface code, only models in GlobalConst.TP805_Serial also get serial
				// settings.
				if (GlobalConst.TP805_Serial.Contains("," + this.printer.ModelName + ","))
				{
					this.groupBox9.Enabled = true;
					this.IsCOMPort = true;
				}
				break;
			case 4:
				this.txtPort.Text = MyResources.WIFI;
				break;
			case 5:
				this.txtPort.Text = MyResources.PortType5;
				break;
			case 6:
				this.txtPort.Text = MyResources.PortType6;
				break;
			// Code 7 needs a second query; its one-byte reply selects which interface board label
			// to show.
			case 7:
			{
				byte[] array5 = new byte[]
				{
					18,
					67,
					66
				};
				this.printer.WriteData(array5, array5.Length);
				System.Threading.Thread.Sleep(100);
				byte[] array6 = new byte[1];
				// Reads exactly one byte, starting at offset 0 of the buffer.
				num2 = this.printer.ReadData(ref array6, 0, 1);
				if (num2 == 0)
				{
					System.Windows.Forms.MessageBox.Show("Read Error!");
					return;
				}
				// Models in GlobalConst.DIP_OnlyEther always show the first board label, whatever
				// the reply byte is.
				if (GlobalConst.DIP_OnlyEther.Contains("," + this.printer.ModelName + ","))
				{
					this.txtPort.Text = MyResources.EthernetBoard1;
				}
				else
				{
					switch (array6[0])
					{
					case 16:
						this.txtPort.Text = MyResources.EthernetBoard1;
						break;
					case 17:
						this.txtPort.Text = MyResources.EthernetBoard2;
						// Only board reply 17 turns on serial settings; 32 and 33 share one label,
						// and an unknown reply shows a message but the read carries on.
						this.groupBox9.Enabled = true;
						this.IsCOMPort = true;
						break;
					case 32:
					case 33:
						this.txtPort.Text = MyResources.EthernetBoard3;
						break;
					case 48:
						this.txtPort.Text = MyResources.EthernetBoard4;
						break;
					default:
						System.Windows.Forms.MessageBox.Show(MyResources.nOInterFaceBoard);
						break;
					}
				}
				break;
			}
			default:
				this.txtPort.Text = MyResources.nOInterFaceBoard;
				break;
			}
			// Recomputes the group states, so groupBox9 ends up enabled exactly when IsCOMPort is
			// true, whatever the cases above set, and groupBox7 is enabled.
			this.SetDIPControlsStatus();
			// The black flag group and the printer mode group share one place on the form;
			// whichever is visible is brought to the front.
			if (this.IsHaveBlackFlag)
			{
				this.gpbBlackFlag.Visible = true;
				this.gpbBlackFlag.BringToFront();
				this.gpbPrinterMode.Visible = false;
			}
			else
			{
				this.gpbPrinterMode.Visible = true;
				this.gpbPrinterMode.BringToFront();
				this.gpbBlackFlag.Visible = false;
			}
			// Runs the layout rule from Load again, now that GetHardwareInfo has set
			// IsHaveBlackFlag.
			if (this.printer.ModelName == "ELDATRO i7")
			{
				this.gpbBlackFlag.Visible = this.IsHaveBlackFlag;
				this.gpbEldatro.Visible = (!this.IsHaveBlackFlag);
				if (!this.IsHaveBlackFlag)
				{
					this.gpbEldatro.BringToFront();
				}
			}
			// GET_DIP is used only when isSoftDIP is exactly 1, otherwise GET_HARDWARE_DIP; the
			// result is kept for the write comparison.
			this.dipByte = this.printer.GetDIP((this.isSoftDIP != 1) ? Command.GET_HARDWARE_DIP : Command.GET_DIP);
			try
			{
				// Must run before SetCmbBoxSelectIndex, which only copies the fields that
				// GetPortDIP fills; any exception in either shows the read failure message.
				this.GetPortDIP(this.dipByte);
				this.SetCmbBoxSelectIndex();
				if (this.isFirstLoad > 1)
				{
					System.Windows.Forms.MessageBox.Show(MyResources.readDIPSuccess);
				}
			}
			catch (System.Exception)
			{
				System.Windows.Forms.MessageBox.Show(MyResources.readDIPFailure);
			}
		}
		/// <summary>
		/// Writes the controls to the printer. Per-parameter models get one SetVal per setting, in
		/// the order shown, between an unlock action and a save action. Other models pack the
		/// controls into two switch bytes, send them with SET_DIP, and close the form after a
		/// matching reply.
		/// </summary>
		private void btnWrite_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (GlobalConst.DIPSetting_Newi9A.Contains("," + this.printer.ModelName + ","))
                {
                    // Parameters are unlocked before the SetVal calls, and DO_save_param_zone runs
                    // after the last one.
                    P_GDS.DoActive(PrinterGDS.PARA_unlock_para);

                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_auto_line_feed, (byte)(this.rdbLFD.Checked ? 0 : 1));
                    byte val = 0;
                    // When no density button is checked val stays 0, the same value as density 1.
                    if (this.rdbPrintDensity1.Checked) { val = 0; }
                    else if (this.rdbPrintDensity2.Checked) { val = 1; }
                    else if (this.rdbPrintDensity3.Checked) { val = 2; }
                    else if (this.rdbPrintDensity4.Checked) { val = 3; }
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_print_density, val);
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_dpi, (byte)(this.rdo180.Checked ? 0 : 1));
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_select_encode, (byte)(this.rdbChineseMode.Checked ? 0 : 1));
                    // Text that is not a number makes int.Parse throw FormatException, and the
                    // handler below shows it in a message box.
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_uart_baudrate, int.Parse(this.cmbBaudRate.Text));
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_uart_parity, (byte)this.cmbParitySelecttion.SelectedIndex);
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_uart_databits, (byte)(this.cmbDataLength.SelectedIndex == 0 ? 8 : 7));
                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_uart_flow_mode, (byte)this.cmbHandshaking.SelectedIndex);

                    this.kicd.SetVal(this.byteLevel, Command_Key.PARA_cut_enable, (byte)(this.rdbCutterDisable.Checked ? 0 : 1));

                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone);

                    return;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show( ex.ToString());
            }


			// Copies the control states into the bit fields that CreateWriteDIPCommand packs next.
			this.ReadCmbOrRdbSelectInfo();
			// Receives the two-byte reply from SetPrinterDIPInfoAndCheck.
			byte[] array = new byte[2];
			FormSetingDIP.writeByte[0] = 0;
			FormSetingDIP.writeByte[1] = 0;
			FormSetingDIP.writeByte[2] = 0;
			// CreateWriteDIPCommand sets or clears every bit of bytes 3 and 4 while
			// cmbBaundSelectionSelect is 0 to 6, so these starting values never reach the printer.
			FormSetingDIP.writeByte[3] = 255;
			FormSetingDIP.writeByte[4] = 190;
			try
			{
				this.CreateWriteDIPCommand(FormSetingDIP.writeByte);
				// Nothing is sent when both switch bytes match the last read and the memory-switch
				// checkbox matches its state at read time.
				if (this.dipByte[0] == FormSetingDIP.writeByte[3] && this.dipByte[1] == FormSetingDIP.writeByte[4] && this.IsSoftDIPWhenRead == this.chkMemorySwitchMode.Checked)
				{
					System.Windows.Forms.MessageBox.Show(MyResources.SettingNoModify);
				}
				else
				{
					this.printer.SetPrinterDIPInfoAndCheck(FormSetingDIP.writeByte, Command.SET_DIP, array);
					// The write counts as done only when the reply is exactly 79 then 75; any
					// other pair shows the two-line failure message.
					if (array[0] == 79 && array[1] == 75)
					{
						System.Windows.Forms.MessageBox.Show(GlobalLangVar.SCmn_ResourceMine_SetOKRestaring);
						// Sent after a successful write, after the user has been told the printer
						// is restarting; the form then closes.
						byte[] array2 = new byte[]
						{
							27,
							28,
							38,
							32,
							86,
							49,
							32,
							100,
							111,
							32,
							34,
							114,
							101,
							115,
							101,
							116,
							95,
							112,
							114,
							105,
							110,
							116,
							101,
							114,
							34,
							13,
							10
						};
						// The port is reopened if needed, since the write above may have left it
						// closed.
						if (!this.printer.IsPortOpen)
						{
							this.printer.OpenPort();
						}
						this.printer.WriteData(array2, 0, array2.Length);
						this.Close();
					}
					else
					{
						System.Windows.Forms.MessageBox.Show(MyResources.writeDIPFailure + System.Environment.NewLine + MyResources.writeDIPFailure1);
					}
				}
			}
			catch (System.Exception)
			{
				System.Windows.Forms.MessageBox.Show(MyResources.writeDIPFailure);
			}
		}
		/// <summary>
		/// Decodes two switch bytes. Byte 0 holds, from low to high bit, line feed, handshaking,
		/// data length, parity check, parity select and three baud bits. Byte 1 holds boot mode,
		/// bell, cutter, busy, two density bits, print label and the DPI or sensor bit.
		/// </summary>
		private void GetPortDIP(byte[] comByte)
		{
			// Any length other than two leaves every field as it was, so SetCmbBoxSelectIndex then
			// shows the previous values.
			if (comByte.Length != 2)
			{
				System.Windows.Forms.MessageBox.Show("error!");
				return;
			}
			// GetBit position 7 is mask 1, the lowest bit, so line feed is the least significant
			// bit of byte 0.
			this.rdbLineFeedSelect = this.GetBit(comByte[0], 7);
			this.cmbHandshakingSelect = this.GetBit(comByte[0], 6);
			this.cmbDataLengthSelect = this.GetBit(comByte[0], 5);
			this.cmbParityCheckSelect = this.GetBit(comByte[0], 4);
			this.cmbParitySelectionSelect = this.GetBit(comByte[0], 3);
			this.cmbBaundSelectionSelect3 = this.GetBit(comByte[0], 2);
			this.cmbBaundSelectionSelect2 = this.GetBit(comByte[0], 1);
			this.cmbBaundSelectionSelect1 = this.GetBit(comByte[0], 0);
			// The three baud bits (positions 2, 1, 0, masks 32, 64, 128) map 100, 101, 010, 000,
			// 011, 001 and 111 to indexes 0 to 6. For example, byte 0 equal to 160 sets masks 32
			// and 128, pattern 101, which gives index 1. Pattern 110 matches nothing and leaves
			// the previous index.
			if (this.cmbBaundSelectionSelect3 == 1 && this.cmbBaundSelectionSelect2 == 0 && this.cmbBaundSelectionSelect1 == 0)
			{
				this.cmbBaundSelectionSelect = 0;
			}
			else
			{
				if (this.cmbBaundSelectionSelect3 == 1 && this.cmbBaundSelectionSelect2 == 0 && this.cmbBaundSelectionSelect1 == 1)
				{
					this.cmbBaundSelectionSelect = 1;
				}
				else
				{
					if (this.cmbBaundSelectionSelect3 == 0 && this.cmbBaundSelectionSelect2 == 1 && this.cmbBaundSelectionSelect1 == 0)
					{
						this.cmbBaundSelectionSelect = 2;
					}
					else
					{
						if (this.cmbBaundSelectionSelect3 == 0 && this.cmbBaundSelectionSelect2 == 0 && this.cmbBaundSelectionSelect1 == 0)
						{
							this.cmbBaundSelectionSelect = 3;
						}
						else
						{
							if (this.cmbBaundSelectionSelect3 == 0 && this.cmbBaundSelectionSelect2 == 1 && this.cmbBaundSelectionSelect1 == 1)
							{
								this.cmbBaundSelectionSelect = 4;
							}
							else
							{
								if (this.cmbBaundSelectionSelect3 == 0 && this.cmbBaundSelectionSelect2 == 0 && this.cmbBaundSelectionSelect1 == 1)
								{
									this.cmbBaundSelectionSelect = 5;
								}
								else
								{
									if (this.cmbBaundSelectionSelect3 == 1 && this.cmbBaundSelectionSelect2 == 1 && this.cmbBaundSelectionSelect1 == 1)
									{
										this.cmbBaundSelectionSelect = 6;
									}
								}
							}
						}
					}
				}
			}
			this.rdcBootMode = this.GetBit(comByte[1], 7);
			this.rdcInternalBellControl = this.GetBit(comByte[1], 6);
			this.rdcAutoCutter = this.GetBit(comByte[1], 5);
			this.rdcBUSYCondition = this.GetBit(comByte[1], 4);
			this.rdcPrintDensity1 = this.GetBit(comByte[1], 3);
			this.rdcPrintDensity2 = this.GetBit(comByte[1], 2);
			this.rdcPrintLabel = this.GetBit(comByte[1], 1);
			// Density bits at positions 3 and 2 (masks 16 and 32) map 11, 00, 10 and 01 to choices
			// 1 to 4. For example, byte 1 with only mask 16 set gives pattern 10, density 3.
			if (this.rdcPrintDensity1 == 1 && this.rdcPrintDensity2 == 1)
			{
				this.rdcPrintDensity = 1;
			}
			else
			{
				if (this.rdcPrintDensity1 == 0 && this.rdcPrintDensity2 == 0)
				{
					this.rdcPrintDensity = 2;
				}
				else
				{
					if (this.rdcPrintDensity1 == 1 && this.rdcPrintDensity2 == 0)
					{
						this.rdcPrintDensity = 3;
					}
					else
					{
						if (this.rdcPrintDensity1 == 0 && this.rdcPrintDensity2 == 1)
						{
							this.rdcPrintDensity = 4;
						}
					}
				}
			}
			// Bit 0 (mask 128, the highest bit) feeds exactly one field, and the other keeps
			// whatever value it held before.
			if (this.IsDPISetting)
			{
				this.rdcDPI = this.GetBit(comByte[1], 0);
				return;
			}
			this.rdcNearEndSensorStatus = this.GetBit(comByte[1], 0);
		}
		/// <summary>
		/// Shows the fields decoded by GetPortDIP in the controls; WriteCmb-side mirror is
		/// ReadCmbOrRdbSelectInfo, which maps each control back to the same bit.
		/// </summary>
		private void SetCmbBoxSelectIndex()
		{
			if (this.rdbLineFeedSelect == 0)
			{
				this.rdbLFD.Checked = true;
			}
			else
			{
				this.rdbLFE.Checked = true;
			}
			this.cmbHandshaking.SelectedIndex = this.cmbHandshakingSelect;
			this.cmbDataLength.SelectedIndex = this.cmbDataLengthSelect;
			// A cleared parity-check bit selects the third item (index 2); otherwise the parity
			// selection bit, 0 or 1, picks index 0 or 1.
			if (this.cmbParityCheckSelect == 0)
			{
				this.cmbParitySelecttion.SelectedIndex = 2;
			}
			else
			{
				this.cmbParitySelecttion.SelectedIndex = this.cmbParitySelectionSelect;
			}
			this.cmbBaudRate.SelectedIndex = this.cmbBaundSelectionSelect;
			// Boot-mode bit 7 of byte 1 has three meanings: black flag when that is present,
			// Portuguese or English on Eldatro, and Chinese or English otherwise.
			if (this.IsHaveBlackFlag)
			{
				if (this.rdcBootMode == 0)
				{
					this.rdbBlackFlagDisable.Checked = true;
				}
				else
				{
					this.rdbBlackFlagEnable.Checked = true;
				}
			}
			else
			{
				if (this.IsEldatro)
				{
					if (this.rdcBootMode == 0)
					{
						this.rdoPortuguese.Checked = true;
					}
					else
					{
						this.rdbEnglishMode1.Checked = true;
					}
				}
				else
				{
					if (this.rdcBootMode == 0)
					{
						this.rdbChineseMode.Checked = true;
					}
					else
					{
						this.rdbEnglishMode.Checked = true;
					}
				}
			}
			// Bell and cutter are inverted: a set bit means disabled. BUSY uses a set bit for on,
			// a set sensor bit means disabled, and a set DPI bit selects 180.
			if (this.rdcInternalBellControl == 1)
			{
				this.rdbBellDisable.Checked = true;
			}
			else
			{
				this.rdbBellEnable.Checked = true;
			}
			if (this.rdcAutoCutter == 1)
			{
				this.rdbCutterDisable.Checked = true;
			}
			else
			{
				this.rdbCutterEnable.Checked = true;
			}
			if (this.rdcBUSYCondition == 1)
			{
				this.rdbBUSYON.Checked = true;
			}
			else
			{
				this.rdbBUSYOff.Checked = true;
			}
			if (this.rdcPrintDensity == 1)
			{
				this.rdbPrintDensity1.Checked = true;
			}
			else
			{
				if (this.rdcPrintDensity == 2)
				{
					this.rdbPrintDensity2.Checked = true;
				}
				else
				{
					if (this.rdcPrintDensity == 3)
					{
						this.rdbPrintDensity3.Checked = true;
					}
					else
					{
						if (this.rdcPrintDensity == 4)
						{
							this.rdbPrintDensity4.Checked = true;
						}
					}
				}
			}
			if (this.rdcNearEndSensorStatus == 1)
			{
				this.rdbSensorStatusDisable.Checked = true;
			}
			else
			{
				this.rdbSensorStatusEnable.Checked = true;
			}
			if (this.rdcDPI == 1)
			{
				this.rdo180.Checked = true;
			}
			else
			{
				this.rdo203.Checked = true;
			}
			// Print label uses the plain polarity: 0 disables and 1 enables.
			if (this.rdcPrintLabel == 0)
			{
				this.rdoPLDisable.Checked = true;
				return;
			}
			this.rdoPLEnable.Checked = true;
		}
		/// <summary>
		/// Any value outside the enum gives an empty string.
		/// </summary>
		private string GetPortInfo(FormSetingDIP.port portTextName)
		{
			switch (portTextName)
			{
			case FormSetingDIP.port.COM:
				return "COM";
			case FormSetingDIP.port.USB:
				return "USB";
			case FormSetingDIP.port.TCP:
				return "TCP/IP";
			case FormSetingDIP.port.WIFI:
				return "WIFI";
			case FormSetingDIP.port.Fiscal:
				return "Fiscal";
			case FormSetingDIP.port.LPT:
				return "LPT";
			default:
				return "";
			}
		}
		/// <summary>
		/// Sets or clears one bit, e.g. clearing position 0 of 255 ANDs it with 127 and gives 127.
		/// </summary>
		private void SetBit(ref byte data, int pos, bool istrue)
		{
			if (istrue)
			{
				data |= FormSetingDIP.bitsHelper[pos];
				return;
			}
			data &= (byte)((byte)255 - FormSetingDIP.bitsHelper[pos]);
		}
		/// <summary>
		/// Takes soft mode from position 6 of byte 1 (mask 2) and the black flag from position 3 of
		/// byte 0 (mask 16). In hardware mode with the flag set, a 12-byte command asks for a
		/// 10-byte reply whose first byte confirms the flag; a reply of any other length shows an
		/// error and leaves the flag true.
		/// </summary>
		private void GetHardwareInfo(byte[] resbyte)
		{
			this.isSoftDIP = this.GetBit(resbyte[1], 6);
			this.IsHaveBlackFlag = (this.GetBit(resbyte[0], 3) == 1);
			if (this.isSoftDIP == 0 && this.IsHaveBlackFlag)
			{
				byte[] array = new byte[]
				{
					18,
					185,
					164,
					179,
					204,
					195,
					252,
					193,
					238,
					244,
					1,
					82
				};
				this.printer.WriteData(array, array.Length);
				System.Threading.Thread.Sleep(100);
				byte[] array2 = new byte[10];
				int num = this.printer.ReadData(ref array2);
				if (num != 10)
				{
					System.Windows.Forms.MessageBox.Show(MyResources.ReciveDataError);
					return;
				}
				this.IsHaveBlackFlag = (array2[0] > 0);
			}
		}
		/// <summary>
		/// Returns 1 when the masked bit is set. For example, with data 129, position 0 tests 129
		/// &amp; 128 and gives 1, while position 1 tests 129 &amp; 64 and gives 0.
		/// </summary>
		private int GetBit(byte data, int pos)
		{
			int result = 0;
			bool flag = false;
			flag = ((data & FormSetingDIP.bitsHelper[pos]) > 0);
			if (flag)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return result;
		}
		/// <summary>
		/// Reverse of SetCmbBoxSelectIndex: each control state goes back into the bit field it was
		/// shown from, with the same polarity.
		/// </summary>
		private void ReadCmbOrRdbSelectInfo()
		{
			// An index of -1, with nothing selected, maps to 1, the same as the second item.
			this.cmbHandshakingSelect = ((this.cmbHandshaking.SelectedIndex == 0) ? 0 : 1);
			this.cmbDataLengthSelect = ((this.cmbDataLength.SelectedIndex == 0) ? 0 : 1);
			// Index 2 means no parity check; its selection bit is then written as 1.
			this.cmbParityCheckSelect = ((this.cmbParitySelecttion.SelectedIndex == 2) ? 0 : 1);
			this.cmbParitySelectionSelect = ((this.cmbParitySelecttion.SelectedIndex == 2) ? 1 : this.cmbParitySelecttion.SelectedIndex);
			// An index of -1 or above 6 leaves cmbBaundSelectionSelect at its previous value.
			if (this.cmbBaudRate.SelectedIndex == 0)
			{
				this.cmbBaundSelectionSelect = 0;
			}
			else
			{
				if (this.cmbBaudRate.SelectedIndex == 1)
				{
					this.cmbBaundSelectionSelect = 1;
				}
				else
				{
					if (this.cmbBaudRate.SelectedIndex == 2)
					{
						this.cmbBaundSelectionSelect = 2;
					}
					else
					{
						if (this.cmbBaudRate.SelectedIndex == 3)
						{
							this.cmbBaundSelectionSelect = 3;
						}
						else
						{
							if (this.cmbBaudRate.SelectedIndex == 4)
							{
								this.cmbBaundSelectionSelect = 4;
							}
							else
							{
								if (this.cmbBaudRate.SelectedIndex == 5)
								{
									this.cmbBaundSelectionSelect = 5;
								}
								else
								{
									if (this.cmbBaudRate.SelectedIndex == 6)
									{
										this.cmbBaundSelectionSelect = 6;
									}
								}
							}
						}
					}
				}
			}
			// Bit 7 of byte 1 comes from whichever group GetPortDIP showed it in: black flag, the
			// IsEldatro language group, or the printer mode group.
			if (this.IsHaveBlackFlag)
			{
				this.rdcBootMode = (this.rdbBlackFlagDisable.Checked ? 0 : 1);
			}
			else
			{
				if (this.IsEldatro)
				{
					this.rdcBootMode = (this.rdoPortuguese.Checked ? 0 : 1);
				}
				else
				{
					this.rdcBootMode = (this.rdbChineseMode.Checked ? 0 : 1);
				}
			}
			this.rdbLineFeedSelect = (this.rdbLFD.Checked ? 0 : 1);
			this.rdcInternalBellControl = (this.rdbBellDisable.Checked ? 1 : 0);
			this.rdcAutoCutter = (this.rdbCutterDisable.Checked ? 1 : 0);
			this.rdcBUSYCondition = (this.rdbBUSYON.Checked ? 1 : 0);
			// If no density button is checked, both density bits keep their earlier values.
			if (this.rdbPrintDensity1.Checked)
			{
				this.rdcPrintDensity1 = 1;
				this.rdcPrintDensity2 = 1;
			}
			if (this.rdbPrintDensity2.Checked)
			{
				this.rdcPrintDensity1 = 0;
				this.rdcPrintDensity2 = 0;
			}
			if (this.rdbPrintDensity3.Checked)
			{
				this.rdcPrintDensity1 = 1;
				this.rdcPrintDensity2 = 0;
			}
			if (this.rdbPrintDensity4.Checked)
			{
				this.rdcPrintDensity1 = 0;
				this.rdcPrintDensity2 = 1;
			}
			this.rdcNearEndSensorStatus = (this.rdbSensorStatusDisable.Checked ? 1 : 0);
			this.rdcDPI = (this.rdo180.Checked ? 1 : 0);
			this.rdcPrintLabel = (this.rdoPLDisable.Checked ? 0 : 1);
		}
		/// <summary>
		/// Packs the bit fields into indexes 3 and 4 of the array it is given, which btnWrite_Click
		/// passes as the static writeByte.
		/// </summary>
		private void CreateWriteDIPCommand(byte[] writeByte)
		{
			if (this.rdbLineFeedSelect == 1)
			{
				this.SetBit(ref writeByte[3], 7, true);
			}
			else
			{
				this.SetBit(ref writeByte[3], 7, false);
			}
			if (this.cmbHandshakingSelect == 1)
			{
				this.SetBit(ref writeByte[3], 6, true);
			}
			else
			{
				this.SetBit(ref writeByte[3], 6, false);
			}
			if (this.cmbDataLengthSelect == 1)
			{
				this.SetBit(ref writeByte[3], 5, true);
			}
			else
			{
				this.SetBit(ref writeByte[3], 5, false);
			}
			if (this.cmbParityCheckSelect == 1)
			{
				this.SetBit(ref writeByte[3], 4, true);
			}
			else
			{
				this.SetBit(ref writeByte[3], 4, false);
			}
			if (this.cmbParitySelectionSelect == 1)
			{
				this.SetBit(ref writeByte[3], 3, true);
			}
			else
			{
				this.SetBit(ref writeByte[3], 3, false);
			}
			// The baud index is the reverse of the GetPortDIP table. For example, index 4 clears
			// position 2 and sets positions 1 and 0, adding masks 64 and 128.
			if (this.cmbBaundSelectionSelect == 0)
			{
				this.SetBit(ref writeByte[3], 2, true);
				this.SetBit(ref writeByte[3], 1, false);
				this.SetBit(ref writeByte[3], 0, false);
			}
			if (this.cmbBaundSelectionSelect == 1)
			{
				this.SetBit(ref writeByte[3], 2, true);
				this.SetBit(ref writeByte[3], 1, false);
				this.SetBit(ref writeByte[3], 0, true);
			}
			if (this.cmbBaundSelectionSelect == 2)
			{
				this.SetBit(ref writeByte[3], 2, false);
				this.SetBit(ref writeByte[3], 1, true);
				this.SetBit(ref writeByte[3], 0, false);
			}
			if (this.cmbBaundSelectionSelect == 3)
			{
				this.SetBit(ref writeByte[3], 2, false);
				this.SetBit(ref writeByte[3], 1, false);
				this.SetBit(ref writeByte[3], 0, false);
			}
			if (this.cmbBaundSelectionSelect == 4)
			{
				this.SetBit(ref writeByte[3], 2, false);
				this.SetBit(ref writeByte[3], 1, true);
				this.SetBit(ref writeByte[3], 0, true);
			}
			if (this.cmbBaundSelectionSelect == 5)
			{
				this.SetBit(ref writeByte[3], 2, false);
				this.SetBit(ref writeByte[3], 1, false);
				this.SetBit(ref writeByte[3], 0, true);
			}
			if (this.cmbBaundSelectionSelect == 6)
			{
				this.SetBit(ref writeByte[3], 2, true);
				this.SetBit(ref writeByte[3], 1, true);
				this.SetBit(ref writeByte[3], 0, true);
			}
			if (this.rdcBootMode == 1)
			{
				this.SetBit(ref writeByte[4], 7, true);
			}
			else
			{
				this.SetBit(ref writeByte[4], 7, false);
			}
			if (this.rdcInternalBellControl == 1)
			{
				this.SetBit(ref writeByte[4], 6, true);
			}
			else
			{
				this.SetBit(ref writeByte[4], 6, false);
			}
			if (this.rdcAutoCutter == 1)
			{
				this.SetBit(ref writeByte[4], 5, true);
			}
			else
			{
				this.SetBit(ref writeByte[4], 5, false);
			}
			if (this.rdcBUSYCondition == 1)
			{
				this.SetBit(ref writeByte[4], 4, true);
			}
			else
			{
				this.SetBit(ref writeByte[4], 4, false);
			}
			if (this.rdcPrintDensity1 == 1)
			{
				this.SetBit(ref writeByte[4], 3, true);
			}
			else
			{
				this.SetBit(ref writeByte[4], 3, false);
			}
			if (this.rdcPrintDensity2 == 1)
			{
				this.SetBit(ref writeByte[4], 2, true);
			}
			else
			{
				this.SetBit(ref writeByte[4], 2, false);
			}
			if (this.rdcPrintLabel == 1)
			{
				this.SetBit(ref writeByte[4], 1, true);
			}
			else
			{
				this.SetBit(ref writeByte[4], 1, false);
			}
			// Bit 0 is written from rdcDPI, or from the near-end sensor on models that read this
			// bit as the near-end sensor.
			if ((this.IsDPISetting ? this.rdcDPI : this.rdcNearEndSensorStatus) == 1)
			{
				this.SetBit(ref writeByte[4], 0, true);
				return;
			}
			this.SetBit(ref writeByte[4], 0, false);
		}
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// The flag is always true, so groupBox7 is always enabled and groupBox9 follows IsCOMPort.
		/// </summary>
		private void SetDIPControlsStatus()
		{
			bool flag = true;
			this.groupBox7.Enabled = flag;
			this.groupBox9.Enabled = (flag && this.IsCOMPort);
		}
		/// <summary>
		/// Also fires when btnRead_Click sets Checked from code and the state changes, and then
		/// rewrites isSoftDIP to 0 or 1.
		/// </summary>
		private void chkMemorySwitchMode_CheckedChanged(object sender, System.EventArgs e)
		{
			this.isSoftDIP = (this.chkMemorySwitchMode.Checked ? 1 : 0);
			this.SetDIPControlsStatus();
		}
		/// <summary>
		/// Does something only when the checkbox is visible, which is when the hardware did not
		/// report soft mode; byte 11 of the command carries the checkbox state, and the form closes
		/// when WriteData returns true.
		/// </summary>
		private void btnSetSwitch_Click(object sender, System.EventArgs e)
		{
			if (this.chkMemorySwitchMode.Visible)
			{
				byte[] array = new byte[]
				{
					18,
					185,
					164,
					179,
					204,
					195,
					252,
					193,
					238,
					83,
					0,
					0
				};
				array[11] = (byte)(this.chkMemorySwitchMode.Checked ? 1 : 0);
				if (this.printer.WriteData(array, array.Length))
				{
					System.Windows.Forms.MessageBox.Show(MyResources.SavingSettingOK);
					this.Close();
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The combo item order matters because indexes are stored as bits: cmbBaudRate's seven
		/// items match baud indexes 0 to 6, and cmbParitySelecttion's third item means no parity
		/// check. chkMemorySwitchMode starts checked, so a read that finds memory-switch mode on
		/// raises no CheckedChanged event.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalnoTra.FormSetingDIP));
			this.btnClose = new System.Windows.Forms.Button();
			this.btnRead = new System.Windows.Forms.Button();
			this.btnWrite = new System.Windows.Forms.Button();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.cmbHandshaking = new System.Windows.Forms.ComboBox();
			this.cmbParitySelecttion = new System.Windows.Forms.ComboBox();
			this.cmbDataLength = new System.Windows.Forms.ComboBox();
			this.cmbBaudRate = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.rdbLFE = new System.Windows.Forms.RadioButton();
			this.rdbLFD = new System.Windows.Forms.RadioButton();
			this.gpbBUSYCondition = new System.Windows.Forms.GroupBox();
			this.rdbBUSYOff = new System.Windows.Forms.RadioButton();
			this.rdbBUSYON = new System.Windows.Forms.RadioButton();
			this.gpbAutoCutter = new System.Windows.Forms.GroupBox();
			this.rdbCutterEnable = new System.Windows.Forms.RadioButton();
			this.rdbCutterDisable = new System.Windows.Forms.RadioButton();
			this.gpbPrintDensity = new System.Windows.Forms.GroupBox();
			this.rdbPrintDensity4 = new System.Windows.Forms.RadioButton();
			this.rdbPrintDensity3 = new System.Windows.Forms.RadioButton();
			this.rdbPrintDensity2 = new System.Windows.Forms.RadioButton();
			this.rdbPrintDensity1 = new System.Windows.Forms.RadioButton();
			this.gpbDPI = new System.Windows.Forms.GroupBox();
			this.rdo203 = new System.Windows.Forms.RadioButton();
			this.rdo180 = new System.Windows.Forms.RadioButton();
			this.gpbNearEndSensorStatus = new System.Windows.Forms.GroupBox();
			this.rdbSensorStatusEnable = new System.Windows.Forms.RadioButton();
			this.rdbSensorStatusDisable = new System.Windows.Forms.RadioButton();
			this.gpbBlackFlag = new System.Windows.Forms.GroupBox();
			this.rdbBlackFlagEnable = new System.Windows.Forms.RadioButton();
			this.rdbBlackFlagDisable = new System.Windows.Forms.RadioButton();
			this.gpbPrintLabel = new System.Windows.Forms.GroupBox();
			this.rdoPLEnable = new System.Windows.Forms.RadioButton();
			this.rdoPLDisable = new System.Windows.Forms.RadioButton();
			this.gpbInternalbellcontrol = new System.Windows.Forms.GroupBox();
			this.rdbBellEnable = new System.Windows.Forms.RadioButton();
			this.rdbBellDisable = new System.Windows.Forms.RadioButton();
			this.gpbPrinterMode = new System.Windows.Forms.GroupBox();
			this.rdbEnglishMode = new System.Windows.Forms.RadioButton();
			this.rdbChineseMode = new System.Windows.Forms.RadioButton();
			this.gpbEldatro = new System.Windows.Forms.GroupBox();
			this.rdbEnglishMode1 = new System.Windows.Forms.RadioButton();
			this.rdoPortuguese = new System.Windows.Forms.RadioButton();
			this.txtPort = new System.Windows.Forms.TextBox();
			this.labPort = new System.Windows.Forms.Label();
			this.chkMemorySwitchMode = new System.Windows.Forms.CheckBox();
			this.btnSetSwitch = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox9.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.gpbBUSYCondition.SuspendLayout();
			this.gpbAutoCutter.SuspendLayout();
			this.gpbPrintDensity.SuspendLayout();
			this.gpbDPI.SuspendLayout();
			this.gpbNearEndSensorStatus.SuspendLayout();
			this.gpbBlackFlag.SuspendLayout();
			this.gpbPrintLabel.SuspendLayout();
			this.gpbInternalbellcontrol.SuspendLayout();
			this.gpbPrinterMode.SuspendLayout();
			this.gpbEldatro.SuspendLayout();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			resources.ApplyResources(this.btnRead, "btnRead");
			this.btnRead.Name = "btnRead";
			this.btnRead.UseVisualStyleBackColor = true;
			this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
			resources.ApplyResources(this.btnWrite, "btnWrite");
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.UseVisualStyleBackColor = true;
			this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
			resources.ApplyResources(this.groupBox9, "groupBox9");
			this.groupBox9.Controls.Add(this.cmbHandshaking);
			this.groupBox9.Controls.Add(this.cmbParitySelecttion);
			this.groupBox9.Controls.Add(this.cmbDataLength);
			this.groupBox9.Controls.Add(this.cmbBaudRate);
			this.groupBox9.Controls.Add(this.label5);
			this.groupBox9.Controls.Add(this.label3);
			this.groupBox9.Controls.Add(this.label2);
			this.groupBox9.Controls.Add(this.label1);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.TabStop = false;
			resources.ApplyResources(this.cmbHandshaking, "cmbHandshaking");
			this.cmbHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHandshaking.FormattingEnabled = true;
			this.cmbHandshaking.Items.AddRange(new object[]
			{
				resources.GetString("cmbHandshaking.Items"),
				resources.GetString("cmbHandshaking.Items1")
			});
			this.cmbHandshaking.Name = "cmbHandshaking";
			resources.ApplyResources(this.cmbParitySelecttion, "cmbParitySelecttion");
			this.cmbParitySelecttion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbParitySelecttion.FormattingEnabled = true;
			this.cmbParitySelecttion.Items.AddRange(new object[]
			{
				resources.GetString("cmbParitySelecttion.Items"),
				resources.GetString("cmbParitySelecttion.Items1"),
				resources.GetString("cmbParitySelecttion.Items2")
			});
			this.cmbParitySelecttion.Name = "cmbParitySelecttion";
			resources.ApplyResources(this.cmbDataLength, "cmbDataLength");
			this.cmbDataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDataLength.FormattingEnabled = true;
			this.cmbDataLength.Items.AddRange(new object[]
			{
				resources.GetString("cmbDataLength.Items"),
				resources.GetString("cmbDataLength.Items1")
			});
			this.cmbDataLength.Name = "cmbDataLength";
			resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
			this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBaudRate.FormattingEnabled = true;
			this.cmbBaudRate.Items.AddRange(new object[]
			{
				resources.GetString("cmbBaudRate.Items"),
				resources.GetString("cmbBaudRate.Items1"),
				resources.GetString("cmbBaudRate.Items2"),
				resources.GetString("cmbBaudRate.Items3"),
				resources.GetString("cmbBaudRate.Items4"),
				resources.GetString("cmbBaudRate.Items5"),
				resources.GetString("cmbBaudRate.Items6")
			});
			this.cmbBaudRate.Name = "cmbBaudRate";
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			resources.ApplyResources(this.groupBox7, "groupBox7");
			this.groupBox7.Controls.Add(this.groupBox8);
			this.groupBox7.Controls.Add(this.gpbBUSYCondition);
			this.groupBox7.Controls.Add(this.gpbAutoCutter);
			this.groupBox7.Controls.Add(this.gpbPrintDensity);
			this.groupBox7.Controls.Add(this.gpbDPI);
			this.groupBox7.Controls.Add(this.gpbNearEndSensorStatus);
			this.groupBox7.Controls.Add(this.gpbBlackFlag);
			this.groupBox7.Controls.Add(this.gpbPrintLabel);
			this.groupBox7.Controls.Add(this.gpbInternalbellcontrol);
			this.groupBox7.Controls.Add(this.gpbPrinterMode);
			this.groupBox7.Controls.Add(this.gpbEldatro);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.TabStop = false;
			resources.ApplyResources(this.groupBox8, "groupBox8");
			this.groupBox8.Controls.Add(this.rdbLFE);
			this.groupBox8.Controls.Add(this.rdbLFD);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.TabStop = false;
			resources.ApplyResources(this.rdbLFE, "rdbLFE");
			this.rdbLFE.Name = "rdbLFE";
			this.rdbLFE.TabStop = true;
			this.rdbLFE.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdbLFD, "rdbLFD");
			this.rdbLFD.Name = "rdbLFD";
			this.rdbLFD.TabStop = true;
			this.rdbLFD.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.gpbBUSYCondition, "gpbBUSYCondition");
			this.gpbBUSYCondition.Controls.Add(this.rdbBUSYOff);
			this.gpbBUSYCondition.Controls.Add(this.rdbBUSYON);
			this.gpbBUSYCondition.Name = "gpbBUSYCondition";
			this.gpbBUSYCondition.TabStop = false;
			resources.ApplyResources(this.rdbBUSYOff, "rdbBUSYOff");
			this.rdbBUSYOff.Name = "rdbBUSYOff";
			this.rdbBUSYOff.TabStop = true;
			this.rdbBUSYOff.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdbBUSYON, "rdbBUSYON");
			this.rdbBUSYON.Name = "rdbBUSYON";
			this.rdbBUSYON.TabStop = true;
			this.rdbBUSYON.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.gpbAutoCutter, "gpbAutoCutter");
			this.gpbAutoCutter.Controls.Add(this.rdbCutterEnable);
			this.gpbAutoCutter.Controls.Add(this.rdbCutterDisable);
			this.gpbAutoCutter.Name = "gpbAutoCutter";
			this.gpbAutoCutter.TabStop = false;
			resources.ApplyResources(this.rdbCutterEnable, "rdbCutterEnable");
			this.rdbCutterEnable.Name = "rdbCutterEnable";
			this.rdbCutterEnable.TabStop = true;
			this.rdbCutterEnable.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdbCutterDisable, "rdbCutterDisable");
			this.rdbCutterDisable.Name = "rdbCutterDisable";
			this.rdbCutterDisable.TabStop = true;
			this.rdbCutterDisable.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.gpbPrintDensity, "gpbPrintDensity");
			this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity4);
			this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity3);
			this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity2);
			this.gpbPrintDensity.Controls.Add(this.rdbPrintDensity1);
			this.gpbPrintDensity.Name = "gpbPrintDensity";
			this.gpbPrintDensity.TabStop = false;
			resources.ApplyResources(this.rdbPrintDensity4, "rdbPrintDensity4");
			this.rdbPrintDensity4.Name = "rdbPrintDensity4";
			this.rdbPrintDensity4.TabStop = true;
			this.rdbPrintDensity4.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdbPrintDensity3, "rdbPrintDensity3");
			this.rdbPrintDensity3.Name = "rdbPrintDensity3";
			this.rdbPrintDensity3.TabStop = true;
			this.rdbPrintDensity3.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdbPrintDensity2, "rdbPrintDensity2");
			this.rdbPrintDensity2.Name = "rdbPrintDensity2";
			this.rdbPrintDensity2.TabStop = true;
			this.rdbPrintDensity2.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdbPrintDensity1, "rdbPrintDensity1");
			this.rdbPrintDensity1.Name = "rdbPrintDensity1";
			this.rdbPrintDensity1.TabStop = true;
			this.rdbPrintDensity1.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.gpbDPI, "gpbDPI");
			this.gpbDPI.Controls.Add(this.rdo203);
			this.gpbDPI.Controls.Add(this.rdo180);
			this.gpbDPI.Name = "gpbDPI";
			this.gpbDPI.TabStop = false;
			resources.ApplyResources(this.rdo203, "rdo203");
			this.rdo203.Name = "rdo203";
			this.rdo203.TabStop = true;
			this.rdo203.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdo180, "rdo180");
			this.rdo180.Name = "rdo180";
			this.rdo180.TabStop = true;
			this.rdo180.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.gpbNearEndSensorStatus, "gpbNearEndSensorStatus");
			this.gpbNearEndSensorStatus.Controls.Add(this.rdbSensorStatusEnable);
			this.gpbNearEndSensorStatus.Controls.Add(this.rdbSensorStatusDisable);
			this.gpbNearEndSensorStatus.Name = "gpbNearEndSensorStatus";
			this.gpbNearEndSensorStatus.TabStop = false;
			resources.ApplyResources(this.rdbSensorStatusEnable, "rdbSensorStatusEnable");
			this.rdbSensorStatusEnable.Name = "rdbSensorStatusEnable";
			this.rdbSensorStatusEnable.TabStop = true;
			this.rdbSensorStatusEnable.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdbSensorStatusDisable, "rdbSensorStatusDisable");
			this.rdbSensorStatusDisable.Name = "rdbSensorStatusDisable";
			this.rdbSensorStatusDisable.TabStop = true;
			this.rdbSensorStatusDisable.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.gpbBlackFlag, "gpbBlackFlag");
			this.gpbBlackFlag.Controls.Add(this.rdbBlackFlagEnable);
			this.gpbBlackFlag.Controls.Add(this.rdbBlackFlagDisable);
			this.gpbBlackFlag.Name = "gpbBlackFlag";
			this.gpbBlackFlag.TabStop = false;
			resources.ApplyResources(this.rdbBlackFlagEnable, "rdbBlackFlagEnable");
			this.rdbBlackFlagEnable.Name = "rdbBlackFlagEnable";
			this.rdbBlackFlagEnable.TabStop = true;
			this.rdbBlackFlagEnable.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdbBlackFlagDisable, "rdbBlackFlagDisable");
			this.rdbBlackFlagDisable.Name = "rdbBlackFlagDisable";
			this.rdbBlackFlagDisable.TabStop = true;
			this.rdbBlackFlagDisable.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.gpbPrintLabel, "gpbPrintLabel");
			this.gpbPrintLabel.Controls.Add(this.rdoPLEnable);
			this.gpbPrintLabel.Controls.Add(this.rdoPLDisable);
			this.gpbPrintLabel.Name = "gpbPrintLabel";
			this.gpbPrintLabel.TabStop = false;
			resources.ApplyResources(this.rdoPLEnable, "rdoPLEnable");
			this.rdoPLEnable.Name = "rdoPLEnable";
			this.rdoPLEnable.TabStop = true;
			this.rdoPLEnable.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdoPLDisable, "rdoPLDisable");
			this.rdoPLDisable.Name = "rdoPLDisable";
			this.rdoPLDisable.TabStop = true;
			this.rdoPLDisable.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.gpbInternalbellcontrol, "gpbInternalbellcontrol");
			this.gpbInternalbellcontrol.Controls.Add(this.rdbBellEnable);
			this.gpbInternalbellcontrol.Controls.Add(this.rdbBellDisable);
			this.gpbInternalbellcontrol.Name = "gpbInternalbellcontrol";
			this.gpbInternalbellcontrol.TabStop = false;
			resources.ApplyResources(this.rdbBellEnable, "rdbBellEnable");
			this.rdbBellEnable.Name = "rdbBellEnable";
			this.rdbBellEnable.TabStop = true;
			this.rdbBellEnable.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdbBellDisable, "rdbBellDisable");
			this.rdbBellDisable.Name = "rdbBellDisable";
			this.rdbBellDisable.TabStop = true;
			this.rdbBellDisable.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.gpbPrinterMode, "gpbPrinterMode");
			this.gpbPrinterMode.Controls.Add(this.rdbEnglishMode);
			this.gpbPrinterMode.Controls.Add(this.rdbChineseMode);
			this.gpbPrinterMode.Name = "gpbPrinterMode";
			this.gpbPrinterMode.TabStop = false;
			resources.ApplyResources(this.rdbEnglishMode, "rdbEnglishMode");
			this.rdbEnglishMode.Name = "rdbEnglishMode";
			this.rdbEnglishMode.TabStop = true;
			this.rdbEnglishMode.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdbChineseMode, "rdbChineseMode");
			this.rdbChineseMode.Name = "rdbChineseMode";
			this.rdbChineseMode.TabStop = true;
			this.rdbChineseMode.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.gpbEldatro, "gpbEldatro");
			this.gpbEldatro.Controls.Add(this.rdbEnglishMode1);
			this.gpbEldatro.Controls.Add(this.rdoPortuguese);
			this.gpbEldatro.Name = "gpbEldatro";
			this.gpbEldatro.TabStop = false;
			resources.ApplyResources(this.rdbEnglishMode1, "rdbEnglishMode1");
			this.rdbEnglishMode1.Name = "rdbEnglishMode1";
			this.rdbEnglishMode1.TabStop = true;
			this.rdbEnglishMode1.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rdoPortuguese, "rdoPortuguese");
			this.rdoPortuguese.Name = "rdoPortuguese";
			this.rdoPortuguese.TabStop = true;
			this.rdoPortuguese.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.txtPort, "txtPort");
			this.txtPort.Name = "txtPort";
			this.txtPort.ReadOnly = true;
			resources.ApplyResources(this.labPort, "labPort");
			this.labPort.Name = "labPort";
			resources.ApplyResources(this.chkMemorySwitchMode, "chkMemorySwitchMode");
			this.chkMemorySwitchMode.Checked = true;
			this.chkMemorySwitchMode.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMemorySwitchMode.Name = "chkMemorySwitchMode";
			this.chkMemorySwitchMode.UseVisualStyleBackColor = true;
			this.chkMemorySwitchMode.CheckedChanged += new System.EventHandler(this.chkMemorySwitchMode_CheckedChanged);
			resources.ApplyResources(this.btnSetSwitch, "btnSetSwitch");
			this.btnSetSwitch.Name = "btnSetSwitch";
			this.btnSetSwitch.UseVisualStyleBackColor = true;
			this.btnSetSwitch.Click += new System.EventHandler(this.btnSetSwitch_Click);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.labPort);
			this.groupBox1.Controls.Add(this.btnSetSwitch);
			this.groupBox1.Controls.Add(this.txtPort);
			this.groupBox1.Controls.Add(this.chkMemorySwitchMode);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.groupBox9);
			base.Controls.Add(this.groupBox7);
			base.Controls.Add(this.btnWrite);
			base.Controls.Add(this.btnRead);
			base.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "FormSetingDIP";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			base.Load += new System.EventHandler(this.FormSetingDIP_Load);
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.gpbBUSYCondition.ResumeLayout(false);
			this.gpbBUSYCondition.PerformLayout();
			this.gpbAutoCutter.ResumeLayout(false);
			this.gpbAutoCutter.PerformLayout();
			this.gpbPrintDensity.ResumeLayout(false);
			this.gpbPrintDensity.PerformLayout();
			this.gpbDPI.ResumeLayout(false);
			this.gpbDPI.PerformLayout();
			this.gpbNearEndSensorStatus.ResumeLayout(false);
			this.gpbNearEndSensorStatus.PerformLayout();
			this.gpbBlackFlag.ResumeLayout(false);
			this.gpbBlackFlag.PerformLayout();
			this.gpbPrintLabel.ResumeLayout(false);
			this.gpbPrintLabel.PerformLayout();
			this.gpbInternalbellcontrol.ResumeLayout(false);
			this.gpbInternalbellcontrol.PerformLayout();
			this.gpbPrinterMode.ResumeLayout(false);
			this.gpbPrinterMode.PerformLayout();
			this.gpbEldatro.ResumeLayout(false);
			this.gpbEldatro.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
